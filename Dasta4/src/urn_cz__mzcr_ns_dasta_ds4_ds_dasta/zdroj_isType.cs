/*
 * Holds a record of the program that produced the data: four string attributes and one optional
 * nested block. It converts the record to and from XML, checks it against a validation context,
 * turns it into change actions and a display tree, and copies it to itself or to another schema's
 * type. Deserialize reads the attributes first and then the optional child element, recording
 * unexpected content on the reader instead of throwing. Serialize writes the same items back in
 * that order. Every property setter skips equal values and otherwise notifies listeners.
 * GetActions compares two instances and produces actions that ProcessDocumentAction can apply by
 * path.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.Runtime.CompilerServices;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Linq;
	using System.Xml;
	using System.IO;
	using System.Collections.Generic;
	using System.Collections.Specialized;  // StringCollection
	using System.Xml.Schema;
	using obvaRel.Util;
	using obvaRel.Xsd;  // IValidatable, Violation, SchemaViolation, ParseException

			
	/// <summary>
	/// *zdroj_is – zdroj, ze kterého pochází používaný informační systém nebo program
	/// <p/>
	/// Jednoznačné určení firmy, programu a jeho verze (nebo licenčního čísla).
	/// </summary>
	[DataContract(Name="zdroj_isType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_dasta")]
	[obvaRel.Util.Field(Label="*zdroj_is – zdroj, ze kterého pochází používaný informační systém nebo program", Description="Jednoznačné určení firmy, programu a jeho verze (nebo licenčního čísla).", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:zdroj_isType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")]
	public class zdroj_isType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<zdroj_isType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
	{
	
		/// <summary>
		/// InitDefaults is empty here, so defaults come only from an override in a derived type.
		/// </summary>
		public zdroj_isType()
		{
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false leaves every member null; GetActions uses this form to build an empty
		/// baseline.
		/// </summary>
		public zdroj_isType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		
		public virtual void InitDefaults()
		{
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// An exception from a PropertyChanged subscriber is traced and swallowed, so
		/// TreeExtensions.NotifyListener below still runs on every change. CallerMemberName fills
		/// in the name of the calling property.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
			if (PropertyChanged != null)
			PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
			System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Writes onto an element the caller has already opened, which SerializeAsElement does. The
		/// attributes go first because XmlWriter accepts attributes only until element content has
		/// started.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			// Lookup table
			//    DataType               Serialize
			//    -------------------------------------------------
			//    xs:anyType             20 WriteSerializableElement
			//    dst:KOD_F              1  WriteAttribute
			//    dst:KOD_PROG           1  WriteAttribute
			//    dst:VERZEPROG          1  WriteAttribute
			//    dst:LICPROG            1  WriteAttribute
			// Attributes
			XmlUtil.WriteAttribute(xw, kod_firmy, "kod_firmy", "");
			XmlUtil.WriteAttribute(xw, kod_prog, "kod_prog", "");
			XmlUtil.WriteAttribute(xw, verze_prog, "verze_prog", "");
			XmlUtil.WriteAttribute(xw, liccis_prog, "liccis_prog", "");
			// Elements
			XmlUtil.WriteSerializableElement(xw, zdrojisAny, "zdrojisAny", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
		}
		
		// </Serialize>
		
		/// <summary>
		/// Wraps this object in an element named "zdroj_isType" in the "urn:cz-mzcr:ns:dasta:ds4:ds_dasta" namespace
		/// and serializes everything to the given XmlWriter.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("zdroj_isType", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");  // xmlns='urn:cz-mzcr:ns:dasta:ds4:ds_dasta'
			// Runs while the start tag is still open, so the attributes Serialize writes attach to
			// this element.
			Serialize(xw);
			xw.WriteEndElement();
		}

		// </SerializeAsElement>
		
		public static zdroj_isType Deserialize(XmlReaderEx xr)
		{
			// Uses the defaulting constructor, so an InitDefaults override applies before any
			// parsed values are set.
			var o = new zdroj_isType();
			if (xr.MoveToFirstAttribute())
			{
				// Keys are the namespace URI, a colon and the local name. Unqualified attributes
				// have an empty namespace, so kod_firmy is checked as ":kod_firmy". Namespace
				// declarations and xsi attributes are skipped before this lookup.
				var allowedAttributes = new HashSet<string>
				{":kod_firmy", 
				                         ":kod_prog", 
				                         ":verze_prog", 
				                         ":liccis_prog"};
				do
				{
					// Ignore attributes like xml:lang, xsi:*
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && 
				        xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && 
				        !allowedAttributes.Contains(xr.NamespaceURI+":"+xr.LocalName))
					{
						// An unknown attribute is only recorded on the reader; parsing goes on and
						// the attribute is otherwise ignored.
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=186 });
					}
				}
				while (xr.MoveToNextAttribute());
			}
			// Attributes
			if (xr.MoveToAttribute("kod_firmy", ""))
				xr.Try(() => o.kod_firmy = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 190);
			if (xr.MoveToAttribute("kod_prog", ""))
				xr.Try(() => o.kod_prog = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 191);
			if (xr.MoveToAttribute("verze_prog", ""))
				xr.Try(() => o.verze_prog = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 192);
			if (xr.MoveToAttribute("liccis_prog", ""))
				xr.Try(() => o.liccis_prog = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 193);
			// Moves the reader back from the attribute it last visited to the element itself, so
			// IsEmptyElement and Depth below describe the element.
			xr.MoveToElement();
			// Elements
			if (!xr.IsEmptyElement)
			{
				// Remembers the depth of this element's start tag. The recovery loop below reads
				// until it is back at that depth, which is this element's end tag.
				var baseDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Steps from the start tag to the first child node.
				xr.Read();
				// The child is optional and is read only when both its local name and namespace
				// match. Otherwise the reader stays where it is for the check below.
				if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "zdrojisAny", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta"))  // zdrojisAny
					o.zdrojisAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);  // zdrojisAny
				// ! False for example due to text in an element
				if (xr.NodeType != XmlNodeType.EndElement) 
				{
					// Text or any other unexpected node is recorded. The loop then skips forward
					// to this element's end tag, so the caller still gets the reader at a known
					// position.
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=186 });
					while (xr.Read() && xr.Depth != baseDepth);
				}
			}
			else xr.ObjectParsingStart(o);
			// Consumes the end tag, or the self-closing element, so on return the reader is on
			// whatever follows this element. ObjectParsingStart was called on both branches before
			// this point.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		} // </Deserialize>
		
		/// <summary>
		/// Samotne volani se generuje do Deserialize()
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Matches only a start tag with the given local name and namespace; an end tag with
			// the same name does not match.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		/// <summary>Check if the object has valid data.
		/// The method registers violations to the ValidationContext:
		/// missing value of mandatory attribute
		/// missing value of mandatory element
		/// see http://www.dasta.cz/dasta/hypertext/DSBGF.htm
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
		{
			// When a derived type calls this with calledFromDerived true, the before and after
			// context hooks are skipped here so they are not run twice.
			if (!calledFromDerived) 
				ctx.OnBeforeValidate(this, path, anonymous);
			// The child block is validated first, then the attributes, which is the order in which
			// violations are added to the context.
			ValidateZdrojisAny(ctx, path);
			ValidateKod_firmy(ctx, path);
			ValidateKod_prog(ctx, path);
			ValidateVerze_prog(ctx, path);
			ValidateLiccis_prog(ctx, path);
			if (!calledFromDerived) 
				ctx.Validate(this, path, anonymous);
		} // </Validate>
		
		public void ValidateZdrojisAny(ValidationContext ctx, string path=null)
		{  // xs:anyType
			if (zdrojisAny != null) // DbXdValidate_Complex
			{
				// The child path is the parent path, a slash, then the namespace-qualified name. A
				// null path gives just the qualified name. The child is validated as non-anonymous
				// with its own hooks.
				zdrojisAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}zdrojisAny", false, false, 0);
			} // !zdrojisAny == null
		} 

		public void ValidateKod_firmy(ValidationContext ctx, string path=null)
		{  // dst:KOD_F, *Attribute, RegisterViolation
			if (kod_firmy == null) ;
			else
			{
				if (kod_firmy.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@kod_firmy]", "MinLength", "1", kod_firmy.Length, kod_firmy) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=190 });
				if (kod_firmy.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@kod_firmy]", "MaxLength", "8", kod_firmy.Length, kod_firmy) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=190 });
			}
			if (kod_firmy == null)
				ctx.AddViolation(new SchemaViolation(path + "[@kod_firmy]", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=190 });
		} 

		/// <summary>
		/// Same rules as kod_firmy: length 1 to 8 when present, and a Required violation when null.
		/// </summary>
		public void ValidateKod_prog(ValidationContext ctx, string path=null)
		{  // dst:KOD_PROG, *Attribute, RegisterViolation
			if (kod_prog == null) ;
			else
			{
				if (kod_prog.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@kod_prog]", "MinLength", "1", kod_prog.Length, kod_prog) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=191 });
				if (kod_prog.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@kod_prog]", "MaxLength", "8", kod_prog.Length, kod_prog) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=191 });
			}
			if (kod_prog == null)
				ctx.AddViolation(new SchemaViolation(path + "[@kod_prog]", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=191 });
		} 

		/// <summary>
		/// Only the length range 1 to 8 is checked; null adds no violation because this attribute
		/// has no Required check.
		/// </summary>
		public void ValidateVerze_prog(ValidationContext ctx, string path=null)
		{  // dst:VERZEPROG, *Attribute, RegisterViolation
			if (verze_prog == null) ;
			else
			{
				if (verze_prog.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@verze_prog]", "MinLength", "1", verze_prog.Length, verze_prog) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=192 });
				if (verze_prog.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@verze_prog]", "MaxLength", "8", verze_prog.Length, verze_prog) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=192 });
			}
		} 

		/// <summary>
		/// Like verze_prog, only the length range is checked and null is accepted.
		/// </summary>
		public void ValidateLiccis_prog(ValidationContext ctx, string path=null)
		{  // dst:LICPROG, *Attribute, RegisterViolation
			if (liccis_prog == null) ;
			else
			{
				if (liccis_prog.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@liccis_prog]", "MinLength", "1", liccis_prog.Length, liccis_prog) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=193 });
				if (liccis_prog.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@liccis_prog]", "MaxLength", "8", liccis_prog.Length, liccis_prog) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=193 });
			}
		} 
	
		/// <summary>Block</summary>
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {get; set;}

		/// <summary>
		/// Created on the first read of AccessControl, so that getter never returns null.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		
		/// <summary>AccessControl</summary>
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
		get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}

		/// <summary>
		/// Lazily created in the same way as _AccessControl.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		
		/// <summary>AccessControlPrev</summary>
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
		get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}

		/// <summary>
		/// Compares the path character by character against the exact member names, and a path that
		/// matches none of them changes nothing. Only zdrojisAny looks at ActionKind, and an
		/// unknown kind there throws. The attribute branches assign Value._choice_0.StringValue
		/// whatever the kind is.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			// A null path becomes empty, which matches no branch.
			var path = action.Path ?? "";
			// This branch matches exactly "zdrojisAny", which is 10 characters.
			if (path.Length == 10 && path[0] == 'z' && path[1] == 'd' && path[2] == 'r' && path[3] == 'o' && path[4] == 'j' && path[5] == 'i' && path[6] == 's' && path[7] == 'A' && path[8] == 'n' && path[9] == 'y' && true) {
				// delete clears the child and set replaces it; both go through the setter, which
				// links the new child's __Parent. update applies the child blocks to the existing
				// object in place.
				if (action.ActionKind == "delete") zdrojisAny = null;
				else if (action.ActionKind == "set") zdrojisAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
				else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(zdrojisAny);
				else throw new Exception("Invalid action kind: " + action.ActionKind);
			}
			else if (path.Length >= 4 && path[0] == 'k' && path[1] == 'o' && path[2] == 'd' && path[3] == '_' && true) {	// non-recursive
				// After the shared "kod_" prefix, a length of 9 selects kod_firmy and a length of
				// 8 selects kod_prog.
				if (path.Length == 9 && path[4] == 'f' && path[5] == 'i' && path[6] == 'r' && path[7] == 'm' && path[8] == 'y' && true) {	// non-recursive
					kod_firmy = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 8 && path[4] == 'p' && path[5] == 'r' && path[6] == 'o' && path[7] == 'g' && true) {	// non-recursive
					kod_prog = action.Value._choice_0.StringValue;
				}
			}
			else if (path.Length == 10 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == 'z' && path[4] == 'e' && path[5] == '_' && path[6] == 'p' && path[7] == 'r' && path[8] == 'o' && path[9] == 'g' && true) {	// non-recursive
				verze_prog = action.Value._choice_0.StringValue;
			}
			else if (path.Length == 11 && path[0] == 'l' && path[1] == 'i' && path[2] == 'c' && path[3] == 'c' && path[4] == 'i' && path[5] == 's' && path[6] == '_' && path[7] == 'p' && path[8] == 'r' && path[9] == 'o' && path[10] == 'g' && true) {	// non-recursive
				liccis_prog = action.Value._choice_0.StringValue;
			}
		}
		
		/// <summary>
		/// Casts and forwards. A null argument stays null and is treated as a delete; an object of
		/// another type throws InvalidCastException.
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (zdroj_isType)newVersion);
		}
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, zdroj_isType newVersion)
		{
			var list = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			var oldVersion = this;
			// For a delete, an empty baseline is compared against this instance. The result is a
			// create action followed by updates from null to every value that is set.
			if (newVersion == null) 
			{ // delete
				// With defaults skipped, the baseline holds only nulls, so each non-null member of
				// this instance produces an update.
				oldVersion = new zdroj_isType(false);  // noDefaults to avoid GetActions()
				newVersion = this;  // all values in Update created actions are marked as deleted
				list.AddCreateAction(this);
				// The recursive call gets a non-null newVersion, so it takes the comparison path
				// and does not recurse again.
				list.AddRange(oldVersion.GetActions(ctx, newVersion));
				return list;
			}
			// AddObjectUpdate runs whenever either side has a child. Strings use value equality,
			// so "AB" compared with "AB" adds no action, while "AB" compared with null adds one.
			if (oldVersion.zdrojisAny != null || newVersion.zdrojisAny != null ) list.AddObjectUpdate(ctx, "zdrojisAny", oldVersion.zdrojisAny, newVersion.zdrojisAny);
			if (oldVersion.kod_firmy != newVersion.kod_firmy) list.AddUpdate("kod_firmy", oldVersion.kod_firmy, newVersion.kod_firmy);
			if (oldVersion.kod_prog != newVersion.kod_prog) list.AddUpdate("kod_prog", oldVersion.kod_prog, newVersion.kod_prog);
			if (oldVersion.verze_prog != newVersion.verze_prog) list.AddUpdate("verze_prog", oldVersion.verze_prog, newVersion.verze_prog);
			if (oldVersion.liccis_prog != newVersion.liccis_prog) list.AddUpdate("liccis_prog", oldVersion.liccis_prog, newVersion.liccis_prog);
			return list;
		}
		
		/// <summary>
		/// Backing field for zdrojisAny; the setter also sets the assigned child's __Parent to this
		/// object.
		/// </summary>
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _zdrojisAny;
		
		// Documentation: zdroj_is/zdrojisAny
		// note Presence: https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm
		// note Index: https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm
		/// <summary>
		/// firemní blok
		/// <p/>
		/// pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a>
		/// </summary>
		[XmlElement(ElementName="zdrojisAny")]
		[DataMember(Name="zdrojisAny")]
		[obvaRel.Util.Field(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:zdroj_isType:zdrojisAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType zdrojisAny
		{				
			get { return _zdrojisAny; }		
			set { 
				// An equal value returns without notifying. A new non-null child gets its __Parent
				// set, while the replaced child keeps whatever __Parent it had.
				if (value == this._zdrojisAny) return;
				this._zdrojisAny = value;
				if (value != null) value.__Parent = this;
				this.NotifyPropertyChanged();
			}
		}

		protected string _kod_firmy;
		
		// Documentation: zdroj_is/kod_firmy
		/// <summary>
		/// kód firmy, jejímž programem byl vytvořen (tento) soubor
		/// <p/>
		/// Valid example(s): 
		///    123
		///    ABCD
		///    1234-ABCD
		/// <p/>
		/// pokyny: 1. informace důležité pro prohlížecí programy a pro tvorbu ”id_soubor” 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#kod_firmy_pok">kod_firmy - pokyny</a>
		/// </summary>
		[XmlAttribute(AttributeName="kod_firmy")]
		[DataMember(Name="kod_firmy")]
		[MaxLength(8)]
		[obvaRel.Util.Field(Label="kód firmy, jejímž programem byl vytvořen (tento) soubor", MinLength=1, MaxLength=8, Description="pokyny: 1. informace důležité pro prohlížecí programy a pro tvorbu ”id_soubor” 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#kod_firmy_pok\">kod_firmy - pokyny</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:zdroj_isType:kod_firmy", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")]
		public string kod_firmy {
			get { return _kod_firmy; }
			set { 
				// String comparison is by value, so assigning the same text does not notify.
				if (value == this._kod_firmy) return;
				this._kod_firmy = value;
				this.NotifyPropertyChanged();
				// Also notifies for kod_firmy_RefResolver, because that property is computed from
				// kod_firmy.
				this.NotifyPropertyChanged("kod_firmy_RefResolver");
			}
		}
				
		protected string _kod_prog;
		
		// Documentation: zdroj_is/kod_prog
		/// <summary>
		/// kód programu, kterým je soubor vytvořen
		/// <p/>
		/// Valid example(s): 
		///    ABCD123
		///    ABCD
		///    1234ABCD
		/// <p/>
		/// pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#kod_prog_pok">kod_prog - pokyny</a> poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#spozn01">01</a>
		/// </summary>
		[XmlAttribute(AttributeName="kod_prog")]
		[DataMember(Name="kod_prog")]
		[MaxLength(8)]
		[obvaRel.Util.Field(Label="kód programu, kterým je soubor vytvořen", MinLength=1, MaxLength=8, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#kod_prog_pok\">kod_prog - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#spozn01\">01</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:zdroj_isType:kod_prog", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")]
		public string kod_prog {
			get { return _kod_prog; }
			set { 
				if (value == this._kod_prog) return;
				this._kod_prog = value;
				this.NotifyPropertyChanged();
			}
		}
				
		protected string _verze_prog;
		
		// Documentation: zdroj_is/verze_prog
		/// <summary>
		/// verze programu, kterým je soubor vytvořen
		/// <p/>
		/// Valid example(s): 
		///    ABCD
		///    ABCD123
		///    1234.1234
		/// <p/>
		/// pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#verze_prog_pok">verze_prog - pokyny</a> poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#spozn01">01</a>
		/// </summary>
		[XmlAttribute(AttributeName="verze_prog")]
		[DataMember(Name="verze_prog")]
		[MaxLength(8)]
		[obvaRel.Util.Field(Label="verze programu, kterým je soubor vytvořen", MinLength=1, MaxLength=8, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#verze_prog_pok\">verze_prog - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#spozn01\">01</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:zdroj_isType:verze_prog", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")]
		public string verze_prog {
			get { return _verze_prog; }
			set { 
				if (value == this._verze_prog) return;
				this._verze_prog = value;
				this.NotifyPropertyChanged();
			}
		}
				
		protected string _liccis_prog;
		
		// Documentation: zdroj_is/liccis_prog
		/// <summary>
		/// licenční číslo programu, kterým je soubor vytvořen
		/// <p/>
		/// Valid example(s): 
		///    ABCD
		///    ABCD123
		///    1234.1234
		/// <p/>
		/// poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#liccis_prog_pozn">liccis_prog - poznámky</a>
		/// </summary>
		[XmlAttribute(AttributeName="liccis_prog")]
		[DataMember(Name="liccis_prog")]
		[MaxLength(8)]
		[obvaRel.Util.Field(Label="licenční číslo programu, kterým je soubor vytvořen", MinLength=1, MaxLength=8, Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#liccis_prog_pozn\">liccis_prog - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:zdroj_isType:liccis_prog", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")]
		public string liccis_prog {
			get { return _liccis_prog; }
			set { 
				if (value == this._liccis_prog) return;
				this._liccis_prog = value;
				this.NotifyPropertyChanged();
			}
		}
				
		[XmlElement(ElementName="kod_firmy_RefResolver")]
		[obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:zdroj_isType:kod_firmy_RefResolver")]
		[NotMapped]  // Ignore for EF
		[DataMember(Name="kod_firmy_RefResolver")]
		[XmlIgnore]
		public tab_kfVetaType kod_firmy_RefResolver
		{
		get
		{
			// With no code there is no lookup. Otherwise the TAB_KF rows are searched by matching
			// kod_firmy against each row's klic through the given key selector.
			if (kod_firmy == null) return null;
			return DataProvider.CiselnikDs.TAB_KF.VETA.GetValue(kod_firmy, ((x) => x.klic.TrimOrNull()));
		}
		}

		[XmlIgnore]
		[XmlElement(ElementName="kod_firmy_ValueSet")]
		[NotMapped]  // Ignore for EF
		[DataMember(Name="kod_firmy_ValueSet")]
		[obvaRel.Util.Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:zdroj_isType:kod_firmy_ValueSet")]
		public System.ComponentModel.BindingList<tab_kfVetaType> kod_firmy_ValueSet
		{
			// Reads through to DataProvider every time and keeps no list of its own.
			get { return DataProvider.CiselnikDs.TAB_KF.VETA; }
		}

		/// <summary>
		/// Backing field for __Parent; the zdrojisAny setter of a containing object fills the
		/// child's copy of this field.
		/// </summary>
		private object __Parent1;
		
		[XmlIgnore]
		[DataMember(Name="__Parent")]
		[XmlElement(ElementName="__Parent")]
		[NotMapped] // Ignore for EF
		[obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:zdroj_isType:__Parent")]
		public object __Parent { get => __Parent1; set => __Parent1 = value; }

		/// <summary>
		/// Copies only the four attributes; zdrojisAny is not carried to this type.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002.zdroj_is CopyTo(Dasta4.http___tempuri_org_ds032002.zdroj_is dest, MappingContext ctx)
		{
			CopyTo((Dasta4.http___tempuri_org_ds032002._zdroj_isType)dest, ctx);
			return dest;
		}

		public Dasta4.http___tempuri_org_ds032002._zdroj_isType CopyTo(Dasta4.http___tempuri_org_ds032002._zdroj_isType dest, MappingContext ctx)
		{
			// An exception from any destination setter is added to ctx instead of thrown, and the
			// assignments after the failing one are skipped.
			try {
				dest.kod_firmy = kod_firmy;
				dest.kod_prog = kod_prog;
				dest.verze_prog = verze_prog;
				dest.liccis_prog = liccis_prog;
			}
			catch (Exception ex) { ctx.AddException(ex); }
			return dest;
		}
	
		// xs:anyType
		public zdroj_isType CopyTo(zdroj_isType dest, MappingContext ctx)
		{
			// If dest has already been filled in this context, it is returned unchanged. This
			// stops cycles and repeated copies of shared objects.
			if (!ctx.DestInstances.Add(dest)) return dest;  // to avoid infinite recursion
			CopyToAtomic(dest);
			// The child's destination comes from ctx.GetInstance, and the child copies itself with
			// the same context, so the visited set covers the whole graph.
			if (zdrojisAny != null) dest.zdrojisAny = zdrojisAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(zdrojisAny), ctx);
			else dest.zdrojisAny = null;
			// Runs the context's after-copy step only once both the attributes and the child are
			// in place.
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Deep copy into a new instance with a fresh context, so no earlier copy state is shared.
		/// </summary>
		public object Clone()
		{
			return this.CopyTo(new zdroj_isType(), new MappingContext());
		}
		
		/// <summary>
		/// Copies the four strings only, with no context or recursion; the full CopyTo calls it
		/// before handling the child.
		/// </summary>
		public zdroj_isType CopyToAtomic(zdroj_isType dest)
		{
			dest.kod_firmy = kod_firmy;
			dest.kod_prog = kod_prog;
			dest.verze_prog = verze_prog;
			dest.liccis_prog = liccis_prog;
			return dest;
		}

		public override string ToString()
		{				
			// Nulls become empty strings and are filtered out. For example, kod_firmy "123",
			// kod_prog "AB" and everything else null gives "123, AB".
			return new string[] {zdrojisAny+"", 
			kod_firmy+"", 
			kod_prog+"", 
			verze_prog+"", 
			liccis_prog+""}.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// ctx maps objects to nodes. When this object was already mapped, the children of its
		/// existing node are copied into _n instead of being built again, which keeps shared or
		/// cyclic objects from expanding repeatedly.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, INodeMap ctx=null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node() { Name="zdroj_isType" };
			obvaRel.Xsd.Node _n1;
			if (ctx.TryGetNode(this, out _n1)) // already serialized
			{
				_n.AddChildrenFromTypeNode(_n1);
				return _n;
			} 
			ctx.AddNode(this, _n);
			// kod_firmy and kod_prog are always added, with an empty Value when null. The two
			// optional attributes below are added only when set.
			_n.Add(new Node() { Name="kod_firmy", Label="kód firmy, jejímž programem byl vytvořen (tento) soubor", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAB.htm", Description="pokyny: 1. informace důležité pro prohlížecí programy a pro tvorbu ”id_soubor” 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#kod_firmy_pok\">kod_firmy - pokyny</a>", Value=kod_firmy == null ? "" : kod_firmy+"", ValueObj=kod_firmy, MinOccurs=1, MaxOccurs=1 });
			_n.Add(new Node() { Name="kod_prog", Label="kód programu, kterým je soubor vytvořen", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAB.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#kod_prog_pok\">kod_prog - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#spozn01\">01</a>", Value=kod_prog == null ? "" : kod_prog+"", ValueObj=kod_prog, MinOccurs=1, MaxOccurs=1 });
			if (verze_prog != null) _n.Add(new Node() { Name="verze_prog", Label="verze programu, kterým je soubor vytvořen", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAB.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#verze_prog_pok\">verze_prog - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#spozn01\">01</a>", Value=verze_prog == null ? "" : verze_prog+"", ValueObj=verze_prog, MinOccurs=0, MaxOccurs=1 });
			if (liccis_prog != null) _n.Add(new Node() { Name="liccis_prog", Label="licenční číslo programu, kterým je soubor vytvořen", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAB.htm", Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#liccis_prog_pozn\">liccis_prog - poznámky</a>", Value=liccis_prog == null ? "" : liccis_prog+"", ValueObj=liccis_prog, MinOccurs=0, MaxOccurs=1 });
			if (zdrojisAny != null) _n.Add(((ITree)zdrojisAny).ToNode(new Node() { Name="zdrojisAny", Label="firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj=zdrojisAny , MinOccurs=0, MaxOccurs=1 }, ctx));
			// The resolver node appears only when the code-list lookup finds a row. Each read of
			// kod_firmy_RefResolver repeats that lookup.
			if (kod_firmy_RefResolver != null) _n.Add(((ITree)kod_firmy_RefResolver).ToNode(new Node() { Name="kod_firmy_RefResolver", Label="kod_firmy_RefResolver", ValueObj=kod_firmy_RefResolver , MinOccurs=1, MaxOccurs=1 }, ctx));
			// ValueObj points back at this instance so users of the tree can reach the source
			// object.
			_n.ValueObj = this;
			return _n;
		}
	}
}
