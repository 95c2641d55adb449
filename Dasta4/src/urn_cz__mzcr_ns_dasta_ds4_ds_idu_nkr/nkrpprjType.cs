/*
 * Holds one schema complexType with three attributes: a required date d_prijeti and two optional
 * strings, chorobopis and obec. Deserialize reads them from the attributes of an XmlReaderEx
 * element and records unknown attributes or child content as exceptions on the reader instead of
 * throwing, while Serialize writes them back as attributes. Validate reports the missing date and
 * string length errors to a ValidationContext. GetActions turns the difference between two
 * versions into update actions, and ProcessDocumentAction applies one action by its path. CopyTo,
 * Clone, ToString and ToNode produce copies, a short text and a node tree.
 */
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr
{
	using obvaRel.Util;
	using obvaRel.Xsd;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using obvaRel.Xsd.AtomicTypes;
	using System.Xml;

	// <complexType name="nkrpprjType">
	[Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpprjType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd")]
	[System.Runtime.Serialization.DataContract(Name = "nkrpprjType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")]
	public class nkrpprjType : System.ComponentModel.INotifyPropertyChanged, INativeSerializable, IValidatable, IVersioned<nkrpprjType>, IVersioned, IProcessActions, ICloneable, obvaRel.Xsd.ITree
	{
		public nkrpprjType() { InitDefaults(); }
		public nkrpprjType(bool initDefaults) { if (initDefaults) InitDefaults(); }
		public virtual void InitDefaults() { }

		//<notify_property_changed>

#pragma warning disable 67
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// A handler that throws is caught and traced, so the setter still completes, and
		/// NotifyListener runs in either case; the assert catches explicit calls that pass an empty
		/// name.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			Debug.Assert(propertyName != "");
			// The delegate is copied to a local so that an unsubscribe between the null check and
			// the call cannot leave it null.
			var e = PropertyChanged;
			try { if (e != null) e(this, new PropertyChangedEventArgs(propertyName)); }
			catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
#pragma warning restore 67

		//</notify_property_changed>

		//<Serialize>
		/// <summary>
		/// Native serialization interface.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			// Writes only attributes, all without a namespace, so the caller must have opened the
			// element first, as SerializeAsElement does.
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(d_prijeti), "d_prijeti", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, chorobopis, "chorobopis", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obec, "obec", "");
		}
		//</Serialize>

		//<SerializeAsElement>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("nkrpprjType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		//</SerializeAsElement>

		//<Deserialize>
		public static nkrpprjType Deserialize(XmlReaderEx xr)
		{
			// The parameterless constructor runs InitDefaults before any attribute values are
			// assigned.
			nkrpprjType o = new nkrpprjType();

			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace + ":" + local name, so unqualified attributes look like
				// ":obec"; xmlns declarations and xsi attributes are skipped, and any other
				// attribute is recorded as an exception while reading carries on.
				var knownAttributes = new HashSet<string>{":d_prijeti",":chorobopis",":obec"};
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
						xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
						!knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr){
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd",
						XsdLineNr = 127
					});
				}
				while (xr.MoveToNextAttribute());
			}

			// Each attribute is read inside xr.Try, tagged with the schema file and the line of
			// its declaration; an absent attribute leaves the property null.
			if (xr.MoveToAttribute("d_prijeti", "")) xr.Try(()=>
			{
				o.d_prijeti = AtomicTypes.Date.Parse(xr.ReadContentAsString());
			},@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 128);
			if (xr.MoveToAttribute("chorobopis", "")) xr.Try(()=>
			{
				o.chorobopis = xr.ReadContentAsString();
			},@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 133);
			if (xr.MoveToAttribute("obec", "")) xr.Try(()=>
			{
				o.obec = xr.ReadContentAsString();
			},@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 138);
			// Moves the reader from the attributes back to the element node, so IsEmptyElement and
			// Depth refer to the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The type has no content. If any child node appears, it is reported once and the
				// reader skips forward to the element's own depth: for
				// <nkrpprjType><x/></nkrpprjType> at depth 3, Read lands on <x/> at depth 4, and
				// the loop stops at the end tag at depth 3.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				// empty <nkrpprjType/> element

				xr.Read();
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr){
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd",
						XsdLineNr = 127
					});
					while (xr.Read() && !(xr.Depth == depth));
				}
			}
			else xr.ObjectParsingStart(o);

			// Steps past the end tag, or past the empty element, so the caller resumes at the next
			// sibling node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		//</Deserialize>

		//<CanDeserialize>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Checks only the node type, name and namespace; attributes are not examined.
			return
				xr.NamespaceURI == ns &&
				xr.LocalName == localName &&
				xr.NodeType == XmlNodeType.Element;
		}
		//</CanDeserialize>

		//<validation>
		public virtual void Validate(
			ValidationContext ctx, string path = null, bool anonymous = true,
			bool calledFromDerived = false, int? index = 0
		) {
			// When calledFromDerived is true, both context hooks are skipped and left to the
			// caller.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateD_prijeti(ctx, path);
			ValidateChorobopis(ctx, path);
			ValidateObec(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateD_prijeti(ValidationContext ctx, string path = null)
		{
			// A null path concatenates as empty, so the reported path is then just "[@d_prijeti]".
			if (!d_prijeti.HasValue) ctx.AddViolation(new SchemaViolation(path + "[@d_prijeti]", "Required", null, null, null){
				XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd",
				XsdLineNr = 128
			});
		}
		public void ValidateChorobopis(ValidationContext ctx, string path = null)
		{
			// Null is accepted because the attribute is optional; an empty string gives a
			// MinLength violation with length 0, and 51 characters give a MaxLength violation.
			if (chorobopis != null)
			{
				if (chorobopis.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@chorobopis]", "MinLength", "1", chorobopis.Length, chorobopis){
					XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd",
					XsdLineNr = 133
				});
				if (chorobopis.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@chorobopis]", "MaxLength", "50", chorobopis.Length, chorobopis){
					XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd",
					XsdLineNr = 133
				});
			}
		}
		public void ValidateObec(ValidationContext ctx, string path = null)
		{
			if (obec != null)
			{
				if (obec.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@obec]", "MinLength", "1", obec.Length, obec){
					XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd",
					XsdLineNr = 138
				});
				// obec must have 1 to 6 characters when present; "1234567" is reported as
				// MaxLength with actual length 7.
				if (obec.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@obec]", "MaxLength", "6", obec.Length, obec){
					XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd",
					XsdLineNr = 138
				});
			}
		}
		//</validation>

		//<props_with_virtual>

		private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get { return this._block; } set { this._block = value; } }


		obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
			// Created lazily on the first get and kept from then on; there is no setter.
			get { return _AccessControl = _AccessControl ?? new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl(); }
		}

		obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			get { return _AccessControlPrev = _AccessControlPrev ?? new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl(); }
		}

		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			// A null path is treated as "", which matches no case, and unknown paths are ignored;
			// d_prijeti reads DateValue.Value, so that action must carry a date.
			switch (action.Path ?? "")
			{
			case "d_prijeti":d_prijeti = action.Value._choice_0.DateValue.Value;break;
			case "chorobopis":chorobopis = action.Value._choice_0.StringValue;break;
			case "obec":obec = action.Value._choice_0.StringValue;break;
			}
		}

		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
			// A null argument passes through the cast and leads to the create branch below.
			return GetActions(ctx, (nkrpprjType)newVersion);
		}

		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nkrpprjType newVersion)
		{
			var res = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			var o = this;

			// With no new version, this object is treated as newly created: a create action is
			// added, then a blank instance without defaults is diffed against this. For example,
			// if only obec = "1234" is set, the result is the create action plus one update from
			// null to "1234".
			if (newVersion == null)
			{
				o = new nkrpprjType(initDefaults:false);
				newVersion = this;

				// Create
				res.AddCreateAction(this);

				res.AddRange(o.GetActions(ctx, newVersion));
				return res;
			}

			// Each field that differs becomes an update with its old and new value, in the fixed
			// order d_prijeti, chorobopis, obec.
			if (o.d_prijeti != newVersion.d_prijeti) // Primitive type d_prijeti : date
				res.AddUpdate("d_prijeti", o.d_prijeti, newVersion.d_prijeti);
			if (o.chorobopis != newVersion.chorobopis) res.AddUpdate("chorobopis", o.chorobopis, newVersion.chorobopis);
			if (o.obec != newVersion.obec) res.AddUpdate("obec", o.obec, newVersion.obec);

			return res;
		}
		//</props_with_virtual>
		//<members>public

		// <attribute name="d_prijeti" type="Datum" use="required">
		// 128 ds042604/xsd/ds_idu_nkr-4.02.11.xsd
		[DataMember(Name = "d_prijeti")]
		[Field(Label="d_prijeti",Description="Datum přijetí",Required=true,Optional=false,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpprjType:d_prijeti",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> d_prijeti
		{
			get { return _d_prijeti; }
			// The setter compares before assigning, so setting the same value raises no
			// notification.
			set { if (value != _d_prijeti) { _d_prijeti = value; NotifyPropertyChanged("d_prijeti"); } }
		} protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _d_prijeti;
		//</members>

		//<members>public

		// <attribute name="chorobopis" type="Text base:token subset:Minimal">
		// 133 ds042604/xsd/ds_idu_nkr-4.02.11.xsd
		[XmlAttribute(AttributeName = "chorobopis")]
		[DataMember(Name = "chorobopis")]
		[System.ComponentModel.DataAnnotations.MaxLength(50)]
		[Field(Label="chorobopis",Description="Chorobopis",MinLength=1,MaxLength=50,Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpprjType:chorobopis",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd")]
		public string chorobopis
		{
			get { return _chorobopis; }
			set { if (value != _chorobopis) { _chorobopis = value; NotifyPropertyChanged("chorobopis"); } }
		} protected string _chorobopis = default(string);
		//</members>

		//<members>public

		// <attribute name="obec" type="Text base:token subset:Minimal">
		// 138 ds042604/xsd/ds_idu_nkr-4.02.11.xsd
		[XmlAttribute(AttributeName = "obec")]
		[DataMember(Name = "obec")]
		[System.ComponentModel.DataAnnotations.MaxLength(6)]
		[Field(Label="obec",Description="Místo bydliště dle číselníku Obec ",MinLength=1,MaxLength=6,Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpprjType:obec",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd")]
		public string obec
		{
			get { return _obec; }
			set { if (value != _obec) { _obec = value; NotifyPropertyChanged("obec"); } }
		} protected string _obec = default(string);
		//</members>
		//<members>public
		[XmlIgnore]
		[Field(Required=true,Optional=false,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpprjType:__Parent")]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent { get { return _parent; } set { _parent = value; } } object _parent;
		//</members>

		// <copy_to_instances_with_virtual_on>
		public nkrpprjType CopyTo(nkrpprjType dest, MappingContext ctx)
		{
			// If the context already holds dest, it returns without copying again, which keeps
			// shared or repeated targets from being copied twice.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			// Copies only the three attributes into a fresh instance with a new context; Block,
			// AccessControl and __Parent are not carried over.
			return this.CopyTo(new nkrpprjType(), new MappingContext());
		}

		public nkrpprjType CopyToAtomic(nkrpprjType dest)
		{
			dest.d_prijeti = this.d_prijeti;
			dest.chorobopis = this.chorobopis;
			dest.obec = this.obec;
			return dest;
		}

		// </copy_to_instances_with_virtual_on>

		// <tostring>
		public override string ToString()
		{
			// Empty parts are dropped: with no date, chorobopis "A1" and obec null, the result is
			// "A1".
			return String.Join(", ", new string[] {
				string.Concat(this.d_prijeti),
				this.chorobopis ?? "",
				this.obec ?? ""
			}.Where(o => o != ""));
		}
		// </tostring>

		//<tonode>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			ctx = ctx ?? new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new Node { Name = "nkrpprjType" };
			Node existing;
			if (ctx.TryGetNode(this, out existing)) { _n.AddChildrenFromTypeNode(existing); return _n; }
			// If this object is already mapped, the existing node's children are reused instead of
			// being built again. Registering before adding children means a repeated visit finds
			// the node. d_prijeti is always added, even when null, while the strings are added
			// only when non-null.
			ctx.AddNode(this, _n);

			// <attribute name="d_prijeti" type="Datum" use="required">
			_n.Add(new Node {
				Name = "d_prijeti", Label = "d_prijeti", Description = "Datum přijetí",
				Value = string.Concat(this.d_prijeti),
				ValueObj = this.d_prijeti,
				MinOccurs = 1, MaxOccurs = 1
			});

			// <attribute name="chorobopis" type="Text base:token subset:Minimal">
			if (this.chorobopis != null) _n.Add(new Node {
				Name = "chorobopis", Label = "chorobopis", Description = "Chorobopis",
				Value = this.chorobopis ?? "",
				ValueObj = this.chorobopis,
				MinOccurs = 0, MaxOccurs = 1
			});

			// <attribute name="obec" type="Text base:token subset:Minimal">
			if (this.obec != null) _n.Add(new Node {
				Name = "obec", Label = "obec", Description = "Místo bydliště dle číselníku Obec",
				Value = this.obec ?? "",
				ValueObj = this.obec,
				MinOccurs = 0, MaxOccurs = 1
			});

			// The finished node keeps a reference to this instance as its value.
			_n.ValueObj = this;
			return _n;
		}
		//</tonode>
	}
}
#pragma warning restore 108, 162, 168
