/*
 * Holds one error record made of four string attributes (kod, lokalizace, osetreni, popis) and a
 * required text Value, and moves it between XML, validation, change tracking and a display tree.
 * Deserialize checks the element's attributes and then reads its text, while Serialize writes the
 * same parts back. Validate checks each field against fixed code lists or length limits. Property
 * setters raise change events that feed the listener, and GetActions and ProcessDocumentAction
 * turn the differences between two versions into actions and apply them back. The CopyTo methods
 * and ToNode build copies and trees from the same five fields.
 */
#define TRACE
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
#pragma warning disable 0169
#pragma warning disable 0219
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta {
	#region Data Contracts
	/// <summary>
	/// The data contract name and namespace are the same ones SerializeAsElement uses for the
	/// wrapping element.
	/// </summary>
	[DataContract(Name="chyba_pdType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_dasta")]
	[Field(Label="*chyba_pd – popis chyby v přijatém souboru", Description="Hlášení příjemce s lokalizací a popisem chyby.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:chyba_pdType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")]
	public class chyba_pdType : INativeSerializable, IValidatable, IVersioned<chyba_pdType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// InitDefaults is empty here but virtual, so a derived type can seed defaults that every
		/// parameterless construction picks up.
		/// </summary>
		public chyba_pdType() { InitDefaults(); }
		/// <summary>
		/// Passing false skips InitDefaults, which lets GetActions build a truly blank baseline to
		/// diff against.
		/// </summary>
		public chyba_pdType(bool initDefaults) { if (initDefaults) InitDefaults(); }
		public virtual void InitDefaults() {
		}
	
		#region INotifyPropertyChanged
		PropertyChangedEventHandler propertyChanged;
		/// <summary>
		/// Add and remove use a compare-exchange loop: read the current delegate, build the
		/// combined or reduced one, and store it only if nobody changed the field meanwhile,
		/// otherwise retry, so concurrent subscribers are not lost.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged {
			add { var nv = value; while (true) { var ov = propertyChanged; var cv = Interlocked.CompareExchange(ref propertyChanged, (PropertyChangedEventHandler)Delegate.Combine(ov, value), ov); if (ov == cv) break; } } 
			remove { var nv = value; while (true) { var ov = propertyChanged; var cv = Interlocked.CompareExchange(ref propertyChanged, (PropertyChangedEventHandler)Delegate.Remove(ov, value), ov); if (ov == cv) break; } }
		}
		protected void NotifyPropertyChanged([CallerMemberName]string propertyName="")
		{
			// Handler exceptions are caught and written to Trace, which is compiled in because
			// TRACE is defined at the top, so one failing subscriber does not stop the setter.
			try { if (propertyChanged != null) propertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
			catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
			// The listener is notified even when a handler threw, because the catch above swallows
			// the exception.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion
	
		/// <summary>
		/// Only Value is returned, so the four attributes are lost in this string form.
		/// </summary>
		public virtual string SerializeToString() { return Value; }
		/// <summary>
		/// Attributes must be written before the text value, since an XmlWriter cannot add
		/// attributes once content has started.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw) {
			xw.WriteAttribute(kod, "kod", "");
			xw.WriteAttribute(lokalizace, "lokalizace", "");
			xw.WriteAttribute(osetreni, "osetreni", "");
			xw.WriteAttribute(popis, "popis", "");
			xw.WriteValue(Value);
		}
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) { xw.WriteStartElement("chyba_pdType", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta"); Serialize(xw); xw.WriteEndElement(); }
		/// <summary>
		/// Only Value is set; if an existing object is passed in, its attributes are left as they
		/// were.
		/// </summary>
		public static chyba_pdType DeserializeFromString(string val, chyba_pdType o = null, IExceptionTracker xr = null, object src = null) { if (o == null) o = new chyba_pdType(); 
			o.Value = val;
			return o; }
		/// <summary>
		/// Expects the reader on the element's start tag. The first pass records every attribute
		/// outside the allowed set as an exception and keeps going; namespace declarations and xsi
		/// attributes are skipped. An unqualified kod attribute has an empty namespace, so its key
		/// is ":kod", which matches the set.
		/// </summary>
		public static chyba_pdType Deserialize(XmlReaderEx xr) {
			if (xr.MoveToFirstAttribute()) {
				var valid = new HashSet<string>(){":kod", ":lokalizace", ":osetreni", ":popis"};
				do {
					if (xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" && !valid.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=232});
				} while (xr.MoveToNextAttribute());
			}
			// The second pass reads each known attribute by name; Try records a read failure
			// against the schema line instead of aborting the parse.
			var o = new chyba_pdType();
			if (xr.MoveToAttribute("kod","")) xr.Try(()=>o.kod = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 235);
			if (xr.MoveToAttribute("lokalizace","")) xr.Try(()=>o.lokalizace = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 255);
			if (xr.MoveToAttribute("osetreni","")) xr.Try(()=>o.osetreni = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 256);
			if (xr.MoveToAttribute("popis","")) xr.Try(()=>o.popis = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 264);
			// Returns from the attributes to the element itself so IsEmptyElement and Depth refer
			// to the element.
			xr.MoveToElement();
			// For a non-empty element the start depth is saved and the text content is read. If
			// the reader is not then at the end tag, for example because a child element follows,
			// an exception is recorded and reading skips ahead until it is back at the element's
			// own depth, that is, its end tag. The final Read runs in both branches and moves past
			// the end tag or the empty element.
			if (!xr.IsEmptyElement) { var depth = xr.Depth; xr.ObjectParsingStart(o);
				xr.Read();
				o.Value = xr.ReadContentAsString();
				if (xr.NodeType != XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=232});
				while (xr.Read() && xr.Depth != depth);
				} } else xr.ObjectParsingStart(o); xr.Read();
			// Pairs with ObjectParsingStart, which is called in both the empty and the non-empty
			// branch.
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Matches only namespace, local name and node type; attributes are not checked here.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		/// <summary>
		/// When a derived type calls this with calledFromDerived true, the before and after context
		/// calls are skipped so they run only once for the object.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateKod(ctx, path); ValidateLokalizace(ctx, path); ValidateOsetreni(ctx, path); ValidatePopis(ctx, path); Validate_Value(ctx, path); if (!calledFromDerived) ctx.Validate(this, path, anonymous); }
		/// <summary>
		/// kod is required: null adds a Required violation. Otherwise it must be one of the 14
		/// listed codes, case-sensitive, so "X06" or an empty string adds an Enumeration violation.
		/// </summary>
		public void ValidateKod(ValidationContext ctx, string path = null) {
			if (kod != null) {
				if (!new []{"000", "X01", "X02", "X03", "X04", "X05", "X99", "D01", "D02", "D03", "D04", "D99", "A01", "A99"}.Contains(kod ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "Enumeration", "new []{\"000\", \"X01\", \"X02\", \"X03\", \"X04\", \"X05\", \"X99\", \"D01\", \"D02\", \"D03\", \"D04\", \"D99\", \"A01\", \"A99\"}", kod, kod){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=235});
		} else ctx.AddViolation(new SchemaViolation(path + "[@kod]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=235});
		}
		/// <summary>
		/// lokalizace is optional and null is skipped; an empty string adds a MinLength violation
		/// with length 0, and 65 characters adds a MaxLength violation.
		/// </summary>
		public void ValidateLokalizace(ValidationContext ctx, string path = null) {
			if (lokalizace != null) {
				if (lokalizace.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@lokalizace]", "MinLength", "1", lokalizace.Length, lokalizace){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=255});
				if (lokalizace.Length>64) ctx.AddViolation(new SchemaViolation(path + "[@lokalizace]", "MaxLength", "64", lokalizace.Length, lokalizace){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=255});
		}}
		/// <summary>
		/// Only "I" or "O" pass; "i" fails because the comparison is case-sensitive.
		/// </summary>
		public void ValidateOsetreni(ValidationContext ctx, string path = null) {
			if (osetreni != null) {
				if (!new []{"I", "O"}.Contains(osetreni ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@osetreni]", "Enumeration", "new []{\"I\", \"O\"}", osetreni, osetreni){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=256});
		}}
		/// <summary>
		/// Same shape as lokalizace but with a 255-character upper limit.
		/// </summary>
		public void ValidatePopis(ValidationContext ctx, string path = null) {
			if (popis != null) {
				if (popis.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MinLength", "1", popis.Length, popis){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=264});
				if (popis.Length>255) ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MaxLength", "255", popis.Length, popis){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=264});
		}}
		/// <summary>
		/// Value only has to be non-null; an empty string passes.
		/// </summary>
		public void Validate_Value(ValidationContext ctx, string path = null) {
			if (Value != null) {
			} else ctx.AddViolation(new SchemaViolation(path, "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=232});
		}
	
		#region Derived Runtime Submodel
		BlockType block;
		[NotMapped] [XmlIgnore] public BlockType Block { set { block = value; } get { return block; } } 
	
		AccessControl _AccessControl;
		/// <summary>
		/// Created on first read and then reused; the same holds for AccessControlPrev below.
		/// </summary>
		[NotMapped] [XmlIgnore] public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
		AccessControl _AccessControlPrev;
		[NotMapped] [XmlIgnore] public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
	
		/// <summary>
		/// Applies one action by its Path, reading the new value from the action's first choice as
		/// a string. Unknown paths are ignored, and the setters raise change events only when the
		/// value really differs.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			switch (action.Path ?? "") {
				case "kod": kod = action.Value._choice_0.StringValue; break; 
				case "lokalizace": lokalizace = action.Value._choice_0.StringValue; break; 
				case "osetreni": osetreni = action.Value._choice_0.StringValue; break; 
				case "popis": popis = action.Value._choice_0.StringValue; break; 
				case "Value": Value = action.Value._choice_0.StringValue; break; 
			}
		}
	
		/// <summary>
		/// A null argument casts to null and takes the create path; an object of any other type
		/// throws InvalidCastException.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (chyba_pdType)newVersion); }
		/// <summary>
		/// Diffs this object (old) against newVersion field by field with string equality and adds
		/// one update per change. When newVersion is null, this object is treated as new: a create
		/// action is added, then a blank instance is diffed against it. For example, with kod "X01"
		/// and everything else null, the result is a create action plus one update of kod from null
		/// to "X01".
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, chyba_pdType newVersion) {
			var l = new List<DocumentAction>();
			var old = this;
			if (newVersion == null) {
				old = new chyba_pdType(false); newVersion = this; l.AddCreateAction(this); l.AddRange(old.GetActions(ctx, newVersion)); return l; }
			if (old.kod != newVersion.kod) l.AddUpdate("kod", old.kod, newVersion.kod);
			if (old.lokalizace != newVersion.lokalizace) l.AddUpdate("lokalizace", old.lokalizace, newVersion.lokalizace);
			if (old.osetreni != newVersion.osetreni) l.AddUpdate("osetreni", old.osetreni, newVersion.osetreni);
			if (old.popis != newVersion.popis) l.AddUpdate("popis", old.popis, newVersion.popis);
			if (old.Value != newVersion.Value) l.AddUpdate("Value", old.Value, newVersion.Value);
			return l;
		}
		#endregion
		#region Fields
		/// <summary>
		/// Each setter stores the value and raises PropertyChanged only when the new value differs
		/// from the current one.
		/// </summary>
		protected string _kod; [DataMember(Name="kod")] [Field(Label="kód chyby", Enumeration=new []{"000", "X01", "X02", "X03", "X04", "X05", "X99", "D01", "D02", "D03", "D04", "D99", "A01", "A99"}, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAG.htm#kod_pok\">kod - pokyny</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:chyba_pdType:kod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")] [XmlAttribute(AttributeName="kod")]
		public string kod { get { return _kod; } set { if (value != _kod) { _kod = value; NotifyPropertyChanged("kod"); } } }
		
		protected string _lokalizace; [MaxLength(64)] [DataMember(Name="lokalizace")] [Field(Label="specifikace, případně lokalizace chyby v souboru", MinLength=1, MaxLength=64, Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAG.htm#lokalizace_pozn\">lokalizace - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:chyba_pdType:lokalizace", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")] [XmlAttribute(AttributeName="lokalizace")]
		public string lokalizace { get { return _lokalizace; } set { if (value != _lokalizace) { _lokalizace = value; NotifyPropertyChanged("lokalizace"); } } }
		
		/// <summary>
		/// Also raises a change for osetreni_RefResolver, because that read-only value is derived
		/// from osetreni.
		/// </summary>
		protected string _osetreni; [DataMember(Name="osetreni")] [Field(Label="ošetření chyby", Enumeration=new []{"I", "O"}, Description="pokyny: stav (způsob) zpracování chyby v IS příjemce (jak byla kolize řešena)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:chyba_pdType:osetreni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")] [XmlAttribute(AttributeName="osetreni")]
		public string osetreni { get { return _osetreni; } set { if (value != _osetreni) { _osetreni = value; NotifyPropertyChanged("osetreni"); NotifyPropertyChanged("osetreni_RefResolver"); } } }
		
		protected string _popis; [MaxLength(255)] [DataMember(Name="popis")] [Field(Label="popis chyby", MinLength=1, MaxLength=255, Description="pokyny: popis chyby vytvářený přímo informatikem příjemce", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:chyba_pdType:popis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")] [XmlAttribute(AttributeName="popis")]
		public string popis { get { return _popis; } set { if (value != _popis) { _popis = value; NotifyPropertyChanged("popis"); } } }
		
		protected string _Value; [DataMember(Name="Value")] [XmlElement(ElementName="Value")] [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:chyba_pdType:Value")]
		public string Value { get { return _Value; } set { if (value != _Value) { _Value = value; NotifyPropertyChanged("Value"); } } }
		
		/// <summary>
		/// Maps "I" and "O" to fixed display texts, the first containing a non-breaking space; any
		/// other value, including null, gives null.
		/// </summary>
		[NotMapped] [XmlIgnore] [Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:chyba_pdType:osetreni_RefResolver")] [DataMember(Name="osetreni_RefResolver")] [XmlElement(ElementName="osetreni_RefResolver")] public string osetreni_RefResolver { get { if (_osetreni == "I") return "ignorováno (zpracováno i s\u00A0chybou)"; if (_osetreni == "O") return "odmítnuto (nezpracováno)"; return null; } }
		
		object _parent; [XmlIgnore] [NotMapped] [XmlElement(ElementName="__Parent")] [DataMember(Name="__Parent")] [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:chyba_pdType:__Parent")]
		public object __Parent { set { _parent = value; } get { return _parent; } }
	
		#endregion
		#region Mapping
		public Dasta4.http___tempuri_org_ds032002.chyba_pd CopyTo(Dasta4.http___tempuri_org_ds032002.chyba_pd dest, MappingContext ctx) { CopyTo((Dasta4.http___tempuri_org_ds032002._chyba_pdType)dest, ctx); return dest; }
		/// <summary>
		/// Copies all five fields. An exception is recorded in the context rather than thrown, so
		/// dest may be partly filled, but it is returned either way.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002._chyba_pdType CopyTo(Dasta4.http___tempuri_org_ds032002._chyba_pdType dest, MappingContext ctx) { try { 
			dest.kod = kod;
			dest.lokalizace = lokalizace;
			dest.osetreni = osetreni;
			dest.popis = popis;
			dest.Value = Value;
		} catch (Exception ex) { ctx.AddException(ex); } return dest; }
		/// <summary>
		/// The context's DestInstances set ensures each destination is filled at most once per
		/// context; a repeat call returns dest without copying or calling AfterCopy.
		/// </summary>
		public chyba_pdType CopyTo(chyba_pdType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// A fresh context is used, so the clone is never treated as already copied.
		/// </summary>
		public object Clone() { return CopyTo(new chyba_pdType(), new MappingContext()); }
		/// <summary>
		/// Copies the fields directly, with no context tracking and no AfterCopy hook.
		/// </summary>
		public chyba_pdType CopyToAtomic(chyba_pdType dest) {
			dest.kod = kod;
			dest.lokalizace = lokalizace;
			dest.osetreni = osetreni;
			dest.popis = popis;
			dest.Value = Value;
			return dest;
		}
		#endregion
		
		/// <summary>
		/// Joins the non-empty fields with ", " in declaration order; with kod "X01", popis "bad"
		/// and the rest null, the result is "X01, bad".
		/// </summary>
		public override string ToString() { var values = new []{kod ?? "", lokalizace ?? "", osetreni ?? "", popis ?? "", Value ?? ""}; return values.Where(o=>o!="").Join(", "); }
		#region ToNode
		/// <summary>
		/// If this object already has a node in the map, its children are copied into _n and the
		/// method returns, so the same object is expanded only once. Otherwise the node is
		/// registered before its children are added. kod and Value are always added, with null
		/// shown as an empty string; optional fields and the resolver text are added only when they
		/// are non-null.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node{Name="chyba_pdType"};
			Node existing;
			if (ctx.TryGetNode(this, out existing)) { _n.AddChildrenFromTypeNode(existing); return _n; } ctx.AddNode(this, _n);
			_n.Add(new Node{Name="kod", Label="kód chyby", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAG.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAG.htm#kod_pok\">kod - pokyny</a>", Value=kod ?? "", ValueObj=kod, MinOccurs=1, MaxOccurs=1});
			if (lokalizace != null) _n.Add(new Node{Name="lokalizace", Label="specifikace, případně lokalizace chyby v souboru", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAG.htm", Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAG.htm#lokalizace_pozn\">lokalizace - poznámky</a>", Value=lokalizace ?? "", ValueObj=lokalizace, MinOccurs=0, MaxOccurs=1});
			if (osetreni != null) { string o = osetreni;
				_n.Add(new Node{Name="osetreni", Label="ošetření chyby", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAG.htm", Description="pokyny: stav (způsob) zpracování chyby v IS příjemce (jak byla kolize řešena)", Value=o ?? "", ValueObj=o ?? "", MinOccurs=0, MaxOccurs=1});
			}
			if (popis != null) _n.Add(new Node{Name="popis", Label="popis chyby", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAG.htm", Description="pokyny: popis chyby vytvářený přímo informatikem příjemce", Value=popis ?? "", ValueObj=popis, MinOccurs=0, MaxOccurs=1});
			_n.Add(new Node{Name="Value", Label="Value", Value=Value ?? "", ValueObj=Value, MinOccurs=1, MaxOccurs=1});
			if (osetreni_RefResolver != null) _n.Add(new Node{Name="osetreni_RefResolver", Label="osetreni_RefResolver", Value=osetreni_RefResolver ?? "", ValueObj=osetreni_RefResolver, MinOccurs=0, MaxOccurs=1});
			// Points the node back at this object so tree consumers can reach the source record.
			_n.ValueObj = this;
			return _n;
		}
		#endregion
	}
	#endregion
}
