/*
 * Holds one coded diagnosis entry made of three strings (coding system, code and display text) and
 * moves it between XML, validation, change tracking and a display tree. Deserialize reads the
 * three child elements in a fixed order from an XmlReaderEx, and Serialize writes them back in
 * that same order; unexpected attributes or trailing nodes are recorded on the reader instead of
 * thrown. Validate checks each string for presence and length. GetActions diffs two instances into
 * update actions, and ProcessDocumentAction applies those actions by path. Property setters raise
 * change notifications that also reach NotifyListener, and kod_syst is looked up in a code list
 * through DataProvider to produce kod_syst_RefResolver.
 */
using obvaRel;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
#pragma warning disable 117, 618, 659, 660, 1587, 1591
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    /// <summary>
    /// complexType over element "mknorpha" (urn:cz-mzcr:ns:dasta:ds4:ds_ip/mknorphaType)
    /// 
    /// Information about the element "mknorpha":
    ///     documentation: 
    ///     type: mknorphaType
    /// 
    /// </summary>
    [FieldAttribute(Label = "*mknorpha - sdělování kódu dle MKN-10, nebo ORPHA"
				, Description = "Kódy onemocnění s uvedením kódovacího systému"
				, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:mknorphaType"
				, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"
				)]
	[DataContract(Name="mknorphaType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	public class mknorphaType : INativeSerializable, IValidatable, IVersioned<mknorphaType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Backing delegate for PropertyChanged, written only through the compare-and-swap
		/// accessors below.
		/// </summary>
		private PropertyChangedEventHandler _PropertyChanged;

		/// <summary>
		/// Runs InitDefaults, which is empty here but virtual, so a derived type can seed values
		/// during construction.
		/// </summary>
		public mknorphaType()
		{
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to build a blank baseline to diff
		/// against.
		/// </summary>
		public mknorphaType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		
		public virtual void InitDefaults()
		{
		}
		
		//INotifyPropertyChanged Members
		public event PropertyChangedEventHandler PropertyChanged
		{
			// Compare-and-swap loop: combine the new handler with a snapshot of the field and
			// publish the result only if the field still holds that snapshot; otherwise retry with
			// the value another thread stored, so concurrent subscribers do not overwrite each
			// other's handlers.
			add
			{
				var orginalValue = _PropertyChanged;
				var assumedValue = default(PropertyChangedEventHandler);
				do
				{
					assumedValue = orginalValue;
					var desiredValue = (PropertyChangedEventHandler) Delegate.Combine(assumedValue, value);
					orginalValue = Interlocked.CompareExchange(ref _PropertyChanged, desiredValue, assumedValue);
				}
				while (orginalValue != assumedValue);
			}
			// Same loop with Delegate.Remove; removing a handler that is not subscribed yields the
			// same delegate, so the exchange succeeds on the first pass and nothing changes.
			remove
			{
				var orginalValue = _PropertyChanged;
				var assumedValue = default(PropertyChangedEventHandler);
				do
				{
					assumedValue = orginalValue;
					var desiredValue = (PropertyChangedEventHandler) Delegate.Remove(assumedValue, value);
					orginalValue = Interlocked.CompareExchange(ref _PropertyChanged, desiredValue, assumedValue);
			  	}
          		while (orginalValue != assumedValue);
			}
		}
		
		//INotifyPropertyChanged Helper
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			// A handler that throws is written to the trace and swallowed, so the setter completes
			// and the listener call below still runs.
			try
			{
				if (_PropertyChanged != null)
					_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception e)
			{
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}
			
			// Runs whether or not there are PropertyChanged subscribers and whether or not a
			// handler threw.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Serialize the object in native manner
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			// The order kod_syst, kod, kod_text must match the sequential checks in Deserialize,
			// which read each child once in this order.
			xw.WriteElement(kod_syst, "kod_syst", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteElement(kod, "kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteElement(kod_text, "kod_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			// Wraps the children in an element named after the type; callers that have already
			// written their own start tag call Serialize instead.
			xw.WriteStartElement("mknorphaType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Deserialize <see cref="mknorphaType"/> object instance from native XML.
		/// </summary>
		public static mknorphaType Deserialize(XmlReaderEx xr)
		{
			#region initial validations
			// Only the first attribute is inspected: namespace declarations and xsi attributes
			// pass, and anything else is recorded on the reader while parsing continues.
			if (xr.MoveToFirstAttribute())
			{
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
				{
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2544 });
				}
			}
			// Moves back from the attribute to the element so that IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			#endregion
			// Built with the default constructor, so InitDefaults runs before any child is read.
			mknorphaType o = new mknorphaType();
			// An empty element gives an instance whose three strings are all null; Validate then
			// reports each of them as Required.
			if (!xr.IsEmptyElement)
			{
				// Depth of the start tag, kept so the recovery loop can find the matching end tag.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Steps onto the first child. Out-of-order children are lost: for kod, kod_syst,
				// kod_text, the kod_syst test fails, kod is read, the kod_text test fails on
				// kod_syst, and the rest is reported as unexpected.
				xr.Read();
				
				// Read n-th chilren of element "mknorpha", globaly accecssible as "o"
				if (xr.IsElement("kod_syst", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
				{
					// When SkipNill returns true the read is skipped and the property stays null;
					// ReadElementContentAsString leaves the reader on the next sibling, ready for
					// the following test.
					xr.Try(delegate () { o.kod_syst = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2546);
				}
				if (xr.IsElement("kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
				{
					xr.Try(delegate () { o.kod = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2547);
				}
				if (xr.IsElement("kod_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
				{
					xr.Try(delegate () { o.kod_text = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2548);
				}
				
				// unexpected content of element "mknorpha"
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					// Leftover content is reported once and then skipped wholesale rather than
					// parsed.
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2544 });
					// Reads until the depth returns to the start tag's depth, which is its end
					// tag; the Read after the branch moves past it.
					while (xr.Read())
						if (xr.Depth == depth) break;
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Both branches end here: this consumes the end tag or empty element, leaving the
			// caller on the next sibling, then closes the bracket opened by ObjectParsingStart.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Indicates, whether <see cref="mknorphaType"/> could be deserialized from given xr
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Matches name, namespace and node type only; attributes and content are not examined.
			return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element);
		}

		/// <summary>
		/// Validate the whole object along with all its children
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// generated code: idref ValidateBefore
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			// Each check appends its own violations to ctx, so one instance can yield several;
			// path is the prefix for each "/Q{ns}name" location.
			ValidateKod_syst(ctx, path);
			ValidateKod(ctx, path);
			ValidateKod_text(ctx, path);
			
			// generated code: idref Validate
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// 
		/// </summary>
		public void ValidateKod_syst(ValidationContext ctx, string path = null)
		{
			// Null gives a Required violation; otherwise Length must be 1 to 10, so "" reports
			// MinLength with actual 0 and an 11-character string reports MaxLength with 11.
			if (kod_syst != null)
			{
				if (kod_syst.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kod_syst", "MinLength", "1", kod_syst.Length, kod_syst) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2546 });
				if (kod_syst.Length > 10)
					ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kod_syst", "MaxLength", "10", kod_syst.Length, kod_syst) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2546 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kod_syst", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2546 });
		}
		
		/// <summary>
		/// 
		/// </summary>
		public void ValidateKod(ValidationContext ctx, string path = null)
		{
			// Same rules as kod_syst: required, length 1 to 10.
			if (kod != null)
			{
				if (kod.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kod", "MinLength", "1", kod.Length, kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2547 });
				if (kod.Length > 10)
					ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kod", "MaxLength", "10", kod.Length, kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2547 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kod", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2547 });
		}
		
		/// <summary>
		/// 
		/// </summary>
		public void ValidateKod_text(ValidationContext ctx, string path = null)
		{
			// Required, with length 1 to 80; an 81-character text reports MaxLength with actual
			// 81.
			if (kod_text != null)
			{
				if (kod_text.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kod_text", "MinLength", "1", kod_text.Length, kod_text) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2548 });
				if (kod_text.Length > 80)
					ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kod_text", "MaxLength", "80", kod_text.Length, kod_text) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2548 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kod_text", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2548 });
		}
		
		/// <summary>
		/// Excluded from XML serialization and entity mapping; nothing in this class reads or
		/// writes it.
		/// </summary>
		[XmlIgnore, NotMapped]
		public BlockType Block { get; set; }
		
		/// <summary>
		/// Access control structure.
		/// </summary>
		[XmlIgnore, NotMapped]
		public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
		/// <summary>
		/// Created lazily on first read, so the AccessControl property never returns null.
		/// </summary>
		private AccessControl _AccessControl;
		
		/// <summary>
		/// Access control structure of last commited version.
		/// </summary>
		[XmlIgnore, NotMapped]
		public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
		/// <summary>
		/// Created lazily in the same way; nothing in this class copies state into it or compares
		/// against it.
		/// </summary>
		private AccessControl _AccessControlPrev;
		
		public void ProcessDocumentAction(DocumentActionType action)
		{
			// A null path becomes empty and matches nothing, so the action is ignored.
			string path = action.Path ?? "";
			             // Paths are matched character by character: "kod" sets kod, "kod_syst"
			             // and "kod_text" set the other two, and anything else, such as "kodx" or
			             // "kod_x", is silently ignored.
			             if (path.Length >= 3 && path[0] == 'k' && path[1] == 'o' && path[2] == 'd')
			{
				#region
				             if (path.Length == 3)
			{
				#region
				// Reference to "this"
				this.kod = action.Value._choice_0.StringValue;
				#endregion
				// end if (path.Length == 3)
			}
			             else
			             if (path.Length >= 4 && path[3] == '_')
			{
				#region
				             if (path.Length == 8 && path[4] == 's' && path[5] == 'y' && path[6] == 's' && path[7] == 't')
			{
				#region
				this.kod_syst = action.Value._choice_0.StringValue;
				#endregion
				// end if (path.Length == 8 && path[4] == 's' && path[5] == 'y' && path[6] == 's' && path[7] == 't')
			}
			             else
			             if (path.Length == 8 && path[4] == 't' && path[5] == 'e' && path[6] == 'x' && path[7] == 't')
			{
				#region
				this.kod_text = action.Value._choice_0.StringValue;
				#endregion
				// end if (path.Length == 8 && path[4] == 't' && path[5] == 'e' && path[6] == 'x' && path[7] == 't')
			}
				#endregion
				// end if (path.Length >= 4 && path[3] == '_')
			}
				#endregion
				// end if (path.Length >= 3 && path[0] == 'k' && path[1] == 'o' && path[2] == 'd')
			}
		}
		
		/// <summary>
		/// Casts to the typed overload; an object of another type throws InvalidCastException,
		/// while null falls through to the create branch.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (mknorphaType) newVersion);
		}
		
		public List<DocumentAction> GetActions(ActionsContext ctx, mknorphaType newVersion)
		{
			List<DocumentAction> actions = new List<DocumentAction>();
			mknorphaType oldVersion = this;
			// A null newVersion means this instance is new: a create action is recorded, then a
			// blank instance is diffed against this one. If only kod = "X" is set, the result is
			// the create action plus one update for kod from null to "X".
			if (newVersion == null)
			{
				oldVersion = new mknorphaType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			// String inequality is an ordinal value comparison, so a change of case alone produces
			// an update; the field names used here are the paths ProcessDocumentAction accepts.
			if (oldVersion.kod_syst != newVersion.kod_syst)
				actions.AddUpdate("kod_syst", oldVersion.kod_syst, newVersion.kod_syst);
			if (oldVersion.kod != newVersion.kod)
				actions.AddUpdate("kod", oldVersion.kod, newVersion.kod);
			if (oldVersion.kod_text != newVersion.kod_text)
				actions.AddUpdate("kod_text", oldVersion.kod_text, newVersion.kod_text);
			return actions;
		}
		
		/// <summary>
		/// Simple type "kodSystemType" (urn:cz-mzcr:ns:dasta:ds4:ds_ip/kodSystemType).
		/// 
		/// Information about the element "kod_syst":
		///     occurs: 1..1 (required element of "mknorphaType")
		///     documentation: 
		/// 
		/// -- simple type information --
		/// Annotation: kódovací systém
		/// Base (built-in): "string"
		/// Values: MKN-10 MKN-O Orphacode SNOMED CT TNM IPS OMIM
		/// Nillable: No
		/// MinLength: 1
		/// MaxLength: 10
		/// 
		/// </summary>
		[FieldAttribute(Label = "kódovací systém"
				, MinLength = 1
				, MaxLength = 10
				, Description = "Pracuje se systémy: MKN-10 MKN-O Orphacode SNOMED CT TNM IPS OMIM"
				, Required = true,
				Optional = false
				, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:mknorphaType:kod_syst"
				, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"
				)]
		[DataMember(Name="kod_syst"), XmlElement(ElementName="kod_syst"), MaxLength(10)]
		public string kod_syst
		{
			get { return _kod_syst; }
			set
			{
				// Notifications fire only on a real change. kod_syst_RefResolver is announced too
				// because that property is computed from kod_syst.
				if (value != _kod_syst)
				{
					_kod_syst = value;
                    this.NotifyPropertyChanged("kod_syst");
                    this.NotifyPropertyChanged("kod_syst_RefResolver");
				}
			}
		}
		protected string _kod_syst;
		
		/// <summary>
		/// Simple type "kódTextType" (urn:cz-mzcr:ns:dasta:ds4:ds_ip/kódTextType).
		/// 
		/// Information about the element "kod":
		///     occurs: 1..1 (required element of "mknorphaType")
		///     documentation: 
		/// 
		/// -- simple type information --
		/// Annotation: kód z uvedeného kódovacího systému
		/// Base (built-in): "string"
		/// Nillable: No
		/// MinLength: 1
		/// MaxLength: 10
		/// 
		/// </summary>
		[FieldAttribute(Label = "kód z uvedeného kódovacího systému"
				, MinLength = 1
				, MaxLength = 10
				, Description = ""
				, Required = true,
				Optional = false
				, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:mknorphaType:kod"
				, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"
				)]
		[DataMember(Name="kod"), XmlElement(ElementName="kod"), MaxLength(10)]
		public string kod
		{
			get { return _kod; }
			set
			{
				// The setter does not check length; a value longer than 10 is stored and reported
				// later by ValidateKod.
				if (value != _kod)
				{
					_kod = value;
                    this.NotifyPropertyChanged("kod");
				}
			}
		}
		protected string _kod;
		
		/// <summary>
		/// Simple type "textKódTextType" (urn:cz-mzcr:ns:dasta:ds4:ds_ip/textKódTextType).
		/// 
		/// Information about the element "kod_text":
		///     occurs: 1..1 (required element of "mknorphaType")
		///     documentation: 
		/// 
		/// -- simple type information --
		/// Annotation: text k příslušnému kódu
		/// Documentation: Povinně připojený text ke kódu z uvedeného kódovacího systému - slouží k zobrazení v prohlížecích nástrojích.
		/// Base (built-in): "string"
		/// Nillable: No
		/// MinLength: 1
		/// MaxLength: 80
		/// 
		/// </summary>
		[FieldAttribute(Label = "text k příslušnému kódu"
				, MinLength = 1
				, MaxLength = 80
				, Description = "Povinně připojený text ke kódu z uvedeného kódovacího systému - slouží k zobrazení v prohlížecích nástrojích."
				, Required = true,
				Optional = false
				, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:mknorphaType:kod_text"
				, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"
				)]
		[DataMember(Name="kod_text"), XmlElement(ElementName="kod_text"), MaxLength(80)]
		public string kod_text
		{
			get { return _kod_text; }
			set
			{
				// A value longer than 80 characters is accepted here and reported only by
				// ValidateKod_text.
				if (value != _kod_text)
				{
					_kod_text = value;
                    this.NotifyPropertyChanged("kod_text");
				}
			}
		}
		protected string _kod_text;
		
		/// <summary>
		/// Reference (virtual element, generated for convenience)
		/// 
		/// </summary>
		[NotMapped]
		[DataMember(Name="kod_syst_RefResolver")]
		[XmlIgnore, FieldAttribute (NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:mknorphaType:kod_syst_RefResolver",
				Required = true,
				Optional = false
				), XmlElement(ElementName="kod_syst_RefResolver")]
		public z_mknorpVetaType kod_syst_RefResolver
		{
			get
			{
				// Recomputed on every read with no caching: a null code skips the lookup, and
				// otherwise the code-list row is found by its klic, trimmed through TrimOrNull,
				// against kod_syst.
				if (kod_syst == null) return null;
				return DataProvider.CiselnikDs.Z_MKNORP.VETA.GetValue(
					kod_syst, x => x.klic.TrimOrNull());
			}
		}
			
		/// <summary>
		/// Wrapper around "urn:cz-mzcr:ns:dasta:ds4:ds_cis:z_mknorpVetaType"[]
		/// </summary>
		[NotMapped]
		[XmlIgnore, FieldAttribute ( MaxOccurs = int.MaxValue
				, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:mknorphaType:kod_syst_ValueSet",
				Optional = false
				), XmlElement(ElementName="kod_syst_ValueSet")]
		[DataMember(Name="kod_syst_ValueSet")]
		public System.ComponentModel.BindingList<z_mknorpVetaType> kod_syst_ValueSet
		{ get { return DataProvider.CiselnikDs.Z_MKNORP.VETA; } }
		
		/// <summary>
		/// Excluded from XML serialization, and not copied by CopyTo or Clone.
		/// </summary>
		[XmlElement(ElementName="__Parent")]
		[XmlIgnore, NotMapped, FieldAttribute (NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:mknorphaType:__Parent", Required = true,
				Optional = false
				)]
		[DataMember(Name="__Parent")]
		public object __Parent { get; set; }

		#region Generic Copy-Clone

		public mknorphaType CopyTo(mknorphaType dest, MappingContext ctx)
		{
			// If ctx.DestInstances.Add reports that dest is already registered, dest is returned
			// without copying, so a destination reached twice is filled once.
			if (!ctx.DestInstances.Add(dest)) return dest;

			// The three string references are shared with dest, since strings are immutable;
			// dest's setters raise their own notifications.
			CopyToAtomic(dest);

			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone()
		{
			// A fresh context per Clone; AccessControl, Block and __Parent are not carried over.
			return CopyTo(new mknorphaType(), new MappingContext());
		}
		
		/// <summary>
		/// Copy all atomic properties (i.e. except lists and objects)
		/// </summary>
		public mknorphaType CopyToAtomic(mknorphaType dest)
		{
			dest.kod_syst = kod_syst;
			dest.kod = kod;
			dest.kod_text = kod_text;
			return dest;
		}
		#endregion
		
		/// <summary>
		/// Return concatenated string from all fields
		/// </summary>
		public override string ToString()
		{
			string[] strings = new string[] {
			kod_syst ?? "",
			kod ?? "",
			kod_text ?? "" };
			// Null and empty fields are dropped before joining, so kod_syst "A", kod null and
			// kod_text "B" give "A, B".
			return strings.Where(o => o != "").Join(", ");
		}

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// Without a caller-supplied context a new one is used, so cycle detection covers only
			// this call's subtree.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "mknorphaType" };
			Node __n;
			// An object already mapped in ctx contributes copies of its existing node's children
			// instead of being walked again.
			if (ctx.TryGetNode(this, out __n))
			{
				_n.AddChildrenFromTypeNode(__n);
				return _n; // to prevent from circular references
			}
			// Registered before any children are added, so a path that leads back to this object
			// takes the branch above.
			ctx.AddNode(this, _n);

			// Value substitutes "" for null for display, while ValueObj keeps the null so an unset
			// field stays distinguishable.
			_n.Add(new Node()
			{
				Name = "kod_syst"
				, Label = "kódovací systém"
				, DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEY.htm"
				, Description = "Pracuje se systémy: MKN-10 MKN-O Orphacode SNOMED CT TNM IPS OMIM"
				, Value = kod_syst ?? ""
				, ValueObj = kod_syst
				, MinOccurs = 1
				, MaxOccurs = 1
				});
			_n.Add(new Node()
			{
				Name = "kod"
				, Label = "kód z uvedeného kódovacího systému"
				, DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEY.htm"
				, Value = kod ?? ""
				, ValueObj = kod
				, MinOccurs = 1
				, MaxOccurs = 1
				});
			_n.Add(new Node()
			{
				Name = "kod_text"
				, Label = "text k příslušnému kódu"
				, DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEY.htm"
				, Description = "Povinně připojený text ke kódu z uvedeného kódovacího systému - slouží k zobrazení v prohlížecích nástrojích."
				, Value = kod_text ?? ""
				, ValueObj = kod_text
				, MinOccurs = 1
				, MaxOccurs = 1
				});
			// The resolver runs a fresh lookup on each of its reads here; a child node is added
			// only when the code resolves, and ctx is passed on so the row shares the same cycle
			// map.
			if (kod_syst_RefResolver != null)
				_n.Add((kod_syst_RefResolver as ITree).ToNode(new Node()
				{
				Name = "kod_syst_RefResolver"
				, Label = "kod_syst_RefResolver"
				, ValueObj = kod_syst_RefResolver
				, MinOccurs = 1
				, MaxOccurs = 1
				}, ctx));
			// Links the finished node back to this instance.
			_n.ValueObj = this;
			return _n;
		}
	}
}
