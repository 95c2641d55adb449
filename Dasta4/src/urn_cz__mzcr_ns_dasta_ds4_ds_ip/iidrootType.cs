/*
 * Holds one identifier that is either a dotted-number string in the dsip_oid member or a
 * hyphenated 8-4-4-4-12 string in the dsip_uuid member. Serialization, validation and ToNode give
 * dsip_oid precedence when both are set. Text enters through DeserializeFromString, which tries
 * the dotted pattern first, then the hyphenated one, and reports a UnionParseException to the
 * tracker when neither fits. Property setters raise change notifications. GetActions and
 * ProcessDocumentAction record and replay member changes by path name, and CopyTo and Clone
 * duplicate both strings.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
	using System;
	using System.Linq;
	using System.IO;
	using System.Xml;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Collections.Generic;
	using System.Text.RegularExpressions;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.https___ezprava_net_xsd;

	[obvaRel.Util.Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:iidrootType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Label = "dsip:oid; dsip:uuid")]
	[System.Runtime.Serialization.DataContract(Name = @"iidrootType", Namespace = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	public class iidrootType: INativeSerializable, IValidatable, IVersioned<iidrootType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable, IChoice
	{
		/// <summary>
		/// Runs the virtual InitDefaults hook, which does nothing here but can be overridden.
		/// </summary>
		public iidrootType()
		{
			InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults, which only matters for a derived class that overrides
		/// it.
		/// </summary>
		public iidrootType(bool initDefaults)
		{
			if(initDefaults) InitDefaults();
		}

		public virtual void InitDefaults()
		{
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				// Lock-free subscribe: builds the combined delegate from a snapshot and swaps it
				// in only if the field still holds that snapshot. If another thread changed it
				// meanwhile, CompareExchange returns the newer value and the loop retries with it.
				PropertyChangedEventHandler _h = _PropertyChanged;
				PropertyChangedEventHandler _t;
				do
				{
					_t = _h;
					PropertyChangedEventHandler _h2 = (PropertyChangedEventHandler)Delegate.Combine(_t, value);
					_h = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _PropertyChanged, _h2, _t);
				} while(_h != _t);
			}
			remove
			{
				// Same compare-and-swap retry as add, but removes the handler from the snapshot.
				PropertyChangedEventHandler _h = _PropertyChanged;
				PropertyChangedEventHandler _t;
				do
				{
					_t = _h;
					PropertyChangedEventHandler _h2 = (PropertyChangedEventHandler)Delegate.Remove(_t, value);
					_h = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _PropertyChanged, _h2, _t);
				} while(_h != _t);
			}
		}
		private PropertyChangedEventHandler _PropertyChanged;

		/// <summary>
		/// Handler exceptions are caught and written to the trace, so a failing subscriber cannot
		/// stop NotifyListener from receiving the same event afterwards.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try
			{
				if(_PropertyChanged != null)
					_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception e) { System.Diagnostics.Trace.WriteLine(e.ToString()); }

			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Returns dsip_oid if set, otherwise dsip_uuid, and null when neither is set.
		/// </summary>
		public virtual string SerializeToString()
		{
			if(this.dsip_oid != null) return this.dsip_oid;
			if(this.dsip_uuid != null) return this.dsip_uuid;
			return null;
		}

		public virtual void Serialize(XmlWriter xw)
		{
			// Writes only the text value with no wrapping element; SerializeAsElement supplies
			// one.
			XmlUtil.WriteValue(xw, this.SerializeToString());
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("iidrootType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Fills o, or a new instance, from text. "1.2.840" matches the dotted pattern, since each
		/// part after a dot is 0 or has no leading zero, so "1.02" fails it. Null is treated as "",
		/// which matches neither pattern, so the later Length calls only run on a non-null match. A
		/// dotted string longer than 64 characters matches the pattern but fails the length test,
		/// then fails the hyphenated test and is reported. On failure a passed-in o keeps whatever
		/// values it already had.
		/// </summary>
		public static iidrootType DeserializeFromString(string val, iidrootType o = null, IExceptionTracker xr = null, object src = null)
		{
			if(o == null) o = new iidrootType();
			if(Regex.IsMatch(val ?? "", @"^([0-2](\.(0|[1-9][0-9]*))*)$", RegexOptions.Singleline) && val.Length >= 1 && val.Length <= 64) { o.dsip_oid = val; return o; }
			if(Regex.IsMatch(val ?? "", @"^([0-9a-zA-Z]{8}-[0-9a-zA-Z]{4}-[0-9a-zA-Z]{4}-[0-9a-zA-Z]{4}-[0-9a-zA-Z]{12})$", RegexOptions.Singleline) && val.Length >= 1 && val.Length <= 64) { o.dsip_uuid = val; return o; }
			// With no tracker, a value that fits neither form is dropped silently and o is
			// returned unchanged.
			if(xr != null) xr.AddException(new UnionParseException(val, xr as XmlReaderEx, o, src) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2515 });
			return o;
		}

		public static iidrootType Deserialize(XmlReaderEx xr)
		{
			var o = new iidrootType();
			// Returns the reader to the element if it sits on an attribute.
			// ReadElementContentAsString then consumes the element, and parsing is bracketed by
			// ObjectParsingStart and ObjectParsingEnd.
			xr.MoveToElement();
			xr.ObjectParsingStart(o);
			DeserializeFromString(xr.ReadElementContentAsString(), o, xr);
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Only checks the reader's current node; it does not move the reader.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// calledFromDerived suppresses the OnBeforeValidate and Validate context hooks so a
		/// derived class can call them once itself. When dsip_oid is set, dsip_uuid is not checked
		/// at all, and an empty string yields both a Pattern and a MinLength violation.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if(this.dsip_oid != null)
			{
				if(!Regex.IsMatch(this.dsip_oid ?? "", @"^([0-2](\.(0|[1-9][0-9]*))*)$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path, "Pattern", @"@""^([0-2](\.(0|[1-9][0-9]*))*)$""", this.dsip_oid, this.dsip_oid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2515 });
				if(this.dsip_oid.Length < 1) ctx.AddViolation(new SchemaViolation(path, "MinLength", "1", this.dsip_oid.Length, this.dsip_oid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2515 });
				if(this.dsip_oid.Length > 64) ctx.AddViolation(new SchemaViolation(path, "MaxLength", "64", this.dsip_oid.Length, this.dsip_oid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2515 });
			}
			else if(this.dsip_uuid != null)
			{
				if(!Regex.IsMatch(this.dsip_uuid ?? "", @"^([0-9a-zA-Z]{8}-[0-9a-zA-Z]{4}-[0-9a-zA-Z]{4}-[0-9a-zA-Z]{4}-[0-9a-zA-Z]{12})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path, "Pattern", @"@""^([0-9a-zA-Z]{8}-[0-9a-zA-Z]{4}-[0-9a-zA-Z]{4}-[0-9a-zA-Z]{4}-[0-9a-zA-Z]{12})$""", this.dsip_uuid, this.dsip_uuid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2515 });
				if(this.dsip_uuid.Length < 1) ctx.AddViolation(new SchemaViolation(path, "MinLength", "1", this.dsip_uuid.Length, this.dsip_uuid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2515 });
				if(this.dsip_uuid.Length > 64) ctx.AddViolation(new SchemaViolation(path, "MaxLength", "64", this.dsip_uuid.Length, this.dsip_uuid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2515 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2515 });
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// Checks dsip_oid alone without the context hooks, and adds nothing when it is null.
		/// </summary>
		public void ValidateDsip_oid(ValidationContext ctx, string path = null)
		{
			if(this.dsip_oid != null)
			{
				if(!Regex.IsMatch(this.dsip_oid ?? "", @"^([0-2](\.(0|[1-9][0-9]*))*)$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path, "Pattern", @"@""^([0-2](\.(0|[1-9][0-9]*))*)$""", this.dsip_oid, this.dsip_oid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2515 });
				if(this.dsip_oid.Length < 1) ctx.AddViolation(new SchemaViolation(path, "MinLength", "1", this.dsip_oid.Length, this.dsip_oid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2515 });
				if(this.dsip_oid.Length > 64) ctx.AddViolation(new SchemaViolation(path, "MaxLength", "64", this.dsip_oid.Length, this.dsip_oid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2515 });
			}
		}

		/// <summary>
		/// Counterpart of ValidateDsip_oid for dsip_uuid.
		/// </summary>
		public void ValidateDsip_uuid(ValidationContext ctx, string path = null)
		{
			if(this.dsip_uuid != null)
			{
				if(!Regex.IsMatch(this.dsip_uuid ?? "", @"^([0-9a-zA-Z]{8}-[0-9a-zA-Z]{4}-[0-9a-zA-Z]{4}-[0-9a-zA-Z]{4}-[0-9a-zA-Z]{12})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path, "Pattern", @"@""^([0-9a-zA-Z]{8}-[0-9a-zA-Z]{4}-[0-9a-zA-Z]{4}-[0-9a-zA-Z]{4}-[0-9a-zA-Z]{12})$""", this.dsip_uuid, this.dsip_uuid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2515 });
				if(this.dsip_uuid.Length < 1) ctx.AddViolation(new SchemaViolation(path, "MinLength", "1", this.dsip_uuid.Length, this.dsip_uuid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2515 });
				if(this.dsip_uuid.Length > 64) ctx.AddViolation(new SchemaViolation(path, "MaxLength", "64", this.dsip_uuid.Length, this.dsip_uuid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2515 });
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public BlockType Block
		{
			get { return _Block; }
			set { _Block = value; }
		}
		private BlockType _Block;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
		private AccessControl _AccessControl;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
		private AccessControl _AccessControlPrev;

		/// <summary>
		/// Compares the path one character at a time and acts only on exactly "dsip_oid" or
		/// "dsip_uuid". A null path is treated as empty and ignored, like any other path.
		/// Assignment goes through the property, so PropertyChanged fires.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			var p = (action.Path ?? "");
			if(p.Length >= 5 && p[0] == 'd' && p[1] == 's' && p[2] == 'i' && p[3] == 'p' && p[4] == '_')
			{
				if(p.Length == 8 && p[5] == 'o' && p[6] == 'i' && p[7] == 'd') dsip_oid = action.Value._choice_0.StringValue;
				else if(p.Length == 9 && p[5] == 'u' && p[6] == 'u' && p[7] == 'i' && p[8] == 'd') dsip_uuid = action.Value._choice_0.StringValue;
			}
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// A non-null argument of another type throws InvalidCastException; null passes through
			// as a creation.
			return GetActions(ctx, (iidrootType)newVersion);
		}

		/// <summary>
		/// A null newVersion means this object is new. It adds a create action, then diffs a blank
		/// instance against this, so dsip_oid "1.2" yields a create plus an update from null to
		/// "1.2". Strings are compared by value.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, iidrootType newVersion)
		{
			var acts = new List<DocumentAction>();
			var oldVersion = this;
			if(newVersion == null)
			{
				oldVersion = new iidrootType();
				newVersion = this;
				acts.AddCreateAction(this);
				acts.AddRange(((IVersioned)oldVersion).GetActions(ctx, newVersion));
				return acts;
			}

			if(oldVersion.dsip_oid != newVersion.dsip_oid) acts.AddUpdate("dsip_oid", oldVersion.dsip_oid, newVersion.dsip_oid);
			if(oldVersion.dsip_uuid != newVersion.dsip_uuid) acts.AddUpdate("dsip_uuid", oldVersion.dsip_uuid, newVersion.dsip_uuid);
			return acts;
		}

		[obvaRel.Util.Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:iidrootType:dsip_oid", Label = "dsComm:str64", Optional = false, MinLength = 1, MaxLength = 64, Pattern = @"^([0-2](\.(0|[1-9][0-9]*))*)$")]
		[System.Xml.Serialization.XmlElement(ElementName = "dsip_oid")]
		[System.ComponentModel.DataAnnotations.MaxLength(64)]
		[System.Runtime.Serialization.DataMember(Name = "dsip_oid")]
		public string dsip_oid
		{
			get { return _dsip_oid; }
			// Notifies only on a real change, by string value equality.
			set { if(value != _dsip_oid) { _dsip_oid = value; NotifyPropertyChanged(); } }
		}
		protected string _dsip_oid;

		[obvaRel.Util.Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:iidrootType:dsip_uuid", Label = "dsComm:str64", Optional = false, MinLength = 1, MaxLength = 64, Pattern = @"^([0-9a-zA-Z]{8}-[0-9a-zA-Z]{4}-[0-9a-zA-Z]{4}-[0-9a-zA-Z]{4}-[0-9a-zA-Z]{12})$")]
		[System.Xml.Serialization.XmlElement(ElementName = "dsip_uuid")]
		[System.ComponentModel.DataAnnotations.MaxLength(64)]
		[System.Runtime.Serialization.DataMember(Name = "dsip_uuid")]
		public string dsip_uuid
		{
			get { return _dsip_uuid; }
			set { if(value != _dsip_uuid) { _dsip_uuid = value; NotifyPropertyChanged(); } }
		}
		protected string _dsip_uuid;

		/// <summary>
		/// XmlIgnore keeps it out of XmlSerializer output despite the XmlElement attribute.
		/// CopyToAtomic does not copy it.
		/// </summary>
		[obvaRel.Util.Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:iidrootType:__Parent", Optional = false)]
		[System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Runtime.Serialization.DataMember(Name = "__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		public object __Parent
		{
			get { return _Parent; }
			set { _Parent = value; }
		}
		private object _Parent;

		public iidrootType CopyTo(iidrootType dest, MappingContext ctx)
		{
			// If Add reports dest as already recorded in this context, dest is returned as is, so
			// shared or cyclic references are copied once.
			if(!ctx.DestInstances.Add(dest)) return dest;
			this.CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			// Uses a fresh MappingContext on each call.
			return CopyTo(new iidrootType(), new MappingContext());
		}

		/// <summary>
		/// Copies only the two strings; Block, AccessControl and __Parent are not copied, and no
		/// context is involved.
		/// </summary>
		public iidrootType CopyToAtomic(iidrootType dest)
		{
			dest.dsip_oid = dsip_oid;
			dest.dsip_uuid = dsip_uuid;
			return dest;
		}

		public object GetValue()
		{
			if(this.dsip_oid != null) return this.dsip_oid;
			if(this.dsip_uuid != null) return this.dsip_uuid;
			return null;
		}

		public override string ToString()
		{
			// Unlike SerializeToString this shows both members, dropping empty ones: dsip_oid
			// "1.2" with a null dsip_uuid gives "1.2", and both null gives "".
			var vals = new string[] { dsip_oid ?? "", dsip_uuid ?? "" }.Where(o => o != "");
			return vals.Join(", ");
		}

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// The context remembers objects already mapped. For a repeat visit, the existing
			// node's children are added to _n instead of registering this object again.
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node() {
				Name = "iidrootType"
			};
			Node __n;
			if(ctx.TryGetNode(this, out __n)) { _n.AddChildrenFromTypeNode(__n); return _n; }
			ctx.AddNode(this, _n);
			_n.ValueObj = this;
			// Sets Value from dsip_oid if present, else dsip_uuid; with neither set, the node
			// keeps only ValueObj.
			if(this.dsip_oid != null)
			{
				_n.Value = this.dsip_oid ?? "";
				return _n;
			}
			if(this.dsip_uuid != null)
			{
				_n.Value = this.dsip_uuid ?? "";
				return _n;
			}
			return _n;
		}
	}
}
