/*
 * Holds one summary record: a required text child, the optional children garant_dat, autor,
 * dat_ak, iid and anAny, and an optional dat_ab date carried as an attribute. Deserialize reads
 * these from an XmlReaderEx in a fixed element order, and Serialize writes them back in that same
 * order. Validate walks each child and builds a path for every reported violation. GetActions
 * diffs two versions into a list of DocumentAction, and ProcessDocumentAction applies such actions
 * by path. CopyTo and ToNode both use a context so that an instance already visited is not
 * processed again.
 */
#pragma warning disable 109
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Dasta4;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	//
	// <complexType name="anType">
	//

	[DataContract(Name="anType",Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip"), Field(Label="*an - anamnéza souhrnná neformalizovaná", Description="Souhrnná anamnéza společná pro všechny obory medicíny.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	public class anType: INativeSerializable, IValidatable, IVersioned<anType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Deserialize also uses this constructor, so a parsed object keeps a fresh default text
		/// child when the input has no text element.
		/// </summary>
		public anType(): this(true)
		{
		}

		/// <summary>
		/// Passing false leaves every child null and dat_ab unset; GetActions relies on this to get
		/// an empty baseline to diff against.
		/// </summary>
		public anType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}

		/// <summary>
		/// Creates only the text child, the one member that ValidateText reports as Required when
		/// it is null.
		/// </summary>
		public virtual void InitDefaults()
		{
			// Assigning through the property sets the child's __Parent to this and raises
			// PropertyChanged before the child's own defaults are filled in.
			this.text=new textType();
			this.text.InitDefaults();
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// CallerMemberName fills in the calling property's name, so the setters pass no argument.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			// An exception thrown by a subscriber is caught and written to the trace, so a failing
			// handler cannot abort the property setter that raised the event.
			try {
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}

			// Runs even when a handler threw, because it sits outside the try block.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		//
		// virtual attribute serialization methods
		//
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			// Writes only the content of an element that the caller has already started;
			// SerializeAsElement is one such caller. dat_ab must come first because XmlWriter
			// cannot add attributes once child content has been written. The child order matches
			// the sequence Deserialize checks.
			XmlUtil.WriteAttribute(xw,dat_ab,"dat_ab","");
			XmlUtil.WriteSerializableElement(xw,garant_dat,"garant_dat","urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			XmlUtil.WriteSerializableElement(xw,this.text,"text","urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			XmlUtil.WriteSerializableElement(xw,autor,"autor","urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			XmlUtil.WriteSerializableElement(xw,dat_ak,"dat_ak","urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			XmlUtil.WriteSerializableElement(xw,iid,"iid","urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			XmlUtil.WriteSerializableElement(xw,anAny,"anAny","urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}

		/// <summary>
		/// Wraps the content in an anType element in the ds_ip namespace.
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("anType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		}

		//
		// static attribute deserialization methods
		//
		public static anType Deserialize(XmlReaderEx xr)
		{
			{
				// Each attribute is keyed as namespace + ":" + local name, so an unprefixed dat_ab
				// becomes ":dat_ab". Namespace declarations and xsi attributes are skipped. Any
				// other attribute, for example an unprefixed foo keyed as ":foo", is recorded as
				// an UnexpectedAttributeException, and parsing continues.
				var validAttributes=new HashSet<string>{":dat_ab"};
				if (xr.MoveToFirstAttribute()) {
					do {
						if (xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" && !validAttributes.Contains(xr.NamespaceURI+":"+xr.LocalName))
							xr.AddException(new UnexpectedAttributeException(xr){XsdPath= @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr= 724});
					} while(xr.MoveToNextAttribute());
				}
			}
			// Runs InitDefaults, so o.text already holds a new textType before any child element
			// is read.
			var o=new anType();
			// The DateTime parse runs inside xr.Try, which is given the schema line, instead of
			// letting a parse error escape directly.
			if (xr.MoveToAttribute("dat_ab","")) xr.Try(()=>o.dat_ab=TypeParser.ParseDateTime(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 733); // DateTime

			// Returns the reader from the attributes to the element, so IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// The start depth is kept so that unexpected content can be skipped up to this
				// element's end tag.
				var depth=xr.Depth;
				xr.ObjectParsingStart(o);
				// Moves to the first child. Each child is tested once, in schema order, so
				// out-of-order input falls through. For example, with autor before text, the text
				// test fails and autor matches. The later tests then miss text, which reaches the
				// unexpected-node branch below.
				xr.Read();
				if (garant_datType.CanDeserialize(xr,"garant_dat","urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.garant_dat=garant_datType.Deserialize(xr);
				if (textType.CanDeserialize(xr,"text","urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.text=textType.Deserialize(xr);
				if (autorType.CanDeserialize(xr,"autor","urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.autor=autorType.Deserialize(xr);
				if (dat_xxType.CanDeserialize(xr,"dat_ak","urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_ak=dat_xxType.Deserialize(xr);
				if (iidType.CanDeserialize(xr,"iid","urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.iid=iidType.Deserialize(xr);
				if (AnyType.CanDeserialize(xr,"anAny","urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.anAny=AnyType.Deserialize(xr);
				// Anything left that is not the end tag is reported once. The loop then reads
				// until the depth is back at the element's own depth, which discards the rest of
				// its content.
				if (xr.NodeType!=System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr){XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr= 724});
					while (xr.Read() && xr.Depth!=depth) {}
				}
			} else
				xr.ObjectParsingStart(o);
			// Consumes the end tag, or the empty element, so the caller's reader stands after this
			// element when ObjectParsingEnd is called.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Matches only element nodes whose local name and namespace are both equal; parent types
		/// call it before calling Deserialize.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr,string localName,string ns)
		{
			return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==System.Xml.XmlNodeType.Element;
		}

		//
		// virtual validation
		//
		public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
		{
			// A derived type passes calledFromDerived=true and makes the before and after context
			// calls once for itself. Children are checked first, dat_ab last.
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this,path,anonymous);
			ValidateGarant_dat(ctx, path);
			ValidateText(ctx, path);
			ValidateAutor(ctx, path);
			ValidateDat_ak(ctx, path);
			ValidateIid(ctx, path);
			ValidateAnAny(ctx, path);
			ValidateDat_ab(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this,path,anonymous);
		}
		public void ValidateGarant_dat(ValidationContext ctx, string path=null)
		{
			if (garant_dat!=null) {
				// With a null path the child path is
				// "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}garant_dat"; with the path "x" it becomes
				// "x/Q{…}garant_dat". The same scheme is used for every child. A null child is
				// skipped because it is optional.
				garant_dat.Validate(ctx, (path==null ? "" : path+"/")+@"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}garant_dat", false, false, 0);
			}
		}

		/// <summary>
		/// A null text adds a Required violation. Its path is built as path + "/Q{…}text", so a
		/// null path gives "/Q{…}text" with a leading slash.
		/// </summary>
		public void ValidateText(ValidationContext ctx, string path=null)
		{
			if (this.text!=null) {
				this.text.Validate(ctx, (path==null ? "" : path+"/")+@"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text", false, false, 0);
			} else
				ctx.AddViolation(new SchemaViolation(path+@"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text", "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=727});
		}

		public void ValidateAutor(ValidationContext ctx, string path=null)
		{
			if (autor!=null) {
				autor.Validate(ctx, (path==null ? "" : path+"/")+@"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor", false, false, 0);
			}
		}

		public void ValidateDat_ak(ValidationContext ctx, string path=null)
		{
			if (dat_ak!=null) {
				dat_ak.Validate(ctx, (path==null ? "" : path+"/")+@"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_ak", false, false, 0);
			}
		}

		public void ValidateIid(ValidationContext ctx, string path=null)
		{
			if (iid!=null) {
				iid.Validate(ctx, (path==null ? "" : path+"/")+@"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}iid", false, false, 0);
			}
		}

		public void ValidateAnAny(ValidationContext ctx, string path=null)
		{
			if (anAny!=null) {
				anAny.Validate(ctx, (path==null ? "" : path+"/")+@"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anAny", false, false, 0);
			}
		}

		/// <summary>
		/// Performs no check, so a null or any DateTime value passes.
		/// </summary>
		public void ValidateDat_ab(ValidationContext ctx, string path=null)
		{
		}

		//
		// versioned interface methods
		//
		[XmlIgnore, NotMapped]
		public BlockType Block { get; set; }

		/// <summary>
		/// Created lazily on the first read and reused afterwards; there is no setter.
		/// </summary>
		[XmlIgnore, NotMapped] public AccessControl AccessControl
		{
			get { return _AccessControl = _AccessControl ?? new AccessControl(); }
		}
		private AccessControl _AccessControl;

		[XmlIgnore, NotMapped] public AccessControl AccessControlPrev
		{
			// Same lazy creation as AccessControl, held in a separate instance.
			get { return _AccessControlPrev = _AccessControlPrev ?? new AccessControl(); }
		}
		private AccessControl _AccessControlPrev;

		/// <summary>
		/// A null Path is treated as "" and, like any unknown path, matches no case, so the action
		/// is ignored. For child paths, delete clears the child, set replaces it, update changes
		/// the existing child in place, and any other kind throws.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			switch (action.Path??"") {
				case "garant_dat":
					switch (action.ActionKind) {
						case "delete": garant_dat=null; break;
						case "set": garant_dat=action.GetValue<garant_datType>(); break;
						case "update": UtilIVersioned.ApplyChanges<garant_datType>(action.ChildBlocks, garant_dat); break;
						default: throw new Exception("Invalid action kind: "+action.ActionKind);
					}
					break;
				case "text":
					switch (action.ActionKind) {
						case "delete": this.text=null; break;
						case "set": this.text=action.GetValue<textType>(); break;
						case "update": UtilIVersioned.ApplyChanges<textType>(action.ChildBlocks, this.text); break;
						default: throw new Exception("Invalid action kind: "+action.ActionKind);
					}
					break;
				case "autor":
					switch (action.ActionKind) {
						case "delete": autor=null; break;
						case "set": autor=action.GetValue<autorType>(); break;
						case "update": UtilIVersioned.ApplyChanges<autorType>(action.ChildBlocks, autor); break;
						default: throw new Exception("Invalid action kind: "+action.ActionKind);
					}
					break;
				case "dat_ak":
					switch (action.ActionKind) {
						case "delete": dat_ak=null; break;
						case "set": dat_ak=action.GetValue<dat_xxType>(); break;
						case "update": UtilIVersioned.ApplyChanges<dat_xxType>(action.ChildBlocks, dat_ak); break;
						default: throw new Exception("Invalid action kind: "+action.ActionKind);
					}
					break;
				case "dat_ab":
					// Read from the action value whatever ActionKind is, so a delete on dat_ab
					// also goes through this assignment.
					dat_ab=action.Value._choice_0.DateTimeValue;
					break;
				case "iid":
					switch (action.ActionKind) {
						case "delete": iid=null; break;
						case "set": iid=action.GetValue<iidType>(); break;
						case "update": UtilIVersioned.ApplyChanges<iidType>(action.ChildBlocks, iid); break;
						default: throw new Exception("Invalid action kind: "+action.ActionKind);
					}
					break;
				case "anAny":
					switch (action.ActionKind) {
						case "delete": anAny=null; break;
						case "set": anAny=action.GetValue<AnyType>(); break;
						case "update": UtilIVersioned.ApplyChanges<AnyType>(action.ChildBlocks, anAny); break;
						default: throw new Exception("Invalid action kind: "+action.ActionKind);
					}
					break;
			}
		}

		/// <summary>
		/// A null argument passes through as null and is treated as creation; a non-null object of
		/// another type throws InvalidCastException.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (anType)newVersion);
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, anType newVersion)
		{
			var actions=new List<DocumentAction>();
			var it=this;
			// A null newVersion means this object is new. One create action is emitted, then this
			// object is diffed against an empty baseline. Every non-null child and a set dat_ab
			// therefore also yield an action, and the nested call has a non-null argument, so it
			// does not recurse again.
			if (newVersion==null) {
				it=new anType(false); it.text=null;
				newVersion=this;
				UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(it.GetActions(ctx,newVersion));
				return actions;
			}
			// A child pair is passed on only when at least one side is non-null; both null yields
			// no action.
			if (it.garant_dat!=null || newVersion.garant_dat!=null) UtilIVersioned.AddObjectUpdate(actions,ctx,"garant_dat",it.garant_dat,newVersion.garant_dat);
			if (it.text!=null || newVersion.text!=null) UtilIVersioned.AddObjectUpdate(actions,ctx,"text",it.text,newVersion.text);
			if (it.autor!=null || newVersion.autor!=null) UtilIVersioned.AddObjectUpdate(actions,ctx,"autor",it.autor,newVersion.autor);
			if (it.dat_ak!=null || newVersion.dat_ak!=null) UtilIVersioned.AddObjectUpdate(actions,ctx,"dat_ak",it.dat_ak,newVersion.dat_ak);
			if (it.iid!=null || newVersion.iid!=null) UtilIVersioned.AddObjectUpdate(actions,ctx,"iid",it.iid,newVersion.iid);
			if (it.anAny!=null || newVersion.anAny!=null) UtilIVersioned.AddObjectUpdate(actions,ctx,"anAny",it.anAny,newVersion.anAny);
			// Compares as Nullable<DateTime>: two nulls or two equal values add nothing, and a
			// change in either direction adds an update.
			if (it.dat_ab!=newVersion.dat_ab) UtilIVersioned.AddUpdate(actions, "dat_ab", it.dat_ab,newVersion.dat_ab);
			return actions;
		}

		//
		// properties
		//
		protected garant_datType _garant_dat;
		/// <summary>
		/// Backing fields for the properties below. Each setter does nothing when given the current
		/// reference, so no event is raised. Otherwise it stores the value, points a non-null
		/// child's __Parent at this object, and raises the change notification.
		/// </summary>
		protected textType _text;
		protected autorType _autor;
		protected dat_xxType _dat_ak;
		protected iidType _iid;
		protected AnyType _anAny;
		protected DateTime? _dat_ab;

		/// <summary>garant ručící za správnost dat odesílaných jinému systému</summary>
		/// <remarks><para> pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAW.htm#garant_dat_pok">garant_dat - pokyny</a> </para></remarks>
		[DataMember(Name="garant_dat"), XmlElement(ElementName="garant_dat"), Field(Optional = true, Label = "garant ručící za správnost dat odesílaných jinému systému", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAW.htm#garant_dat_pok\">garant_dat - pokyny</a>", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anType:garant_dat", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType garant_dat { get { return _garant_dat; } set { if (value!=_garant_dat) { _garant_dat=value; if (value!=null) value.__Parent=this; NotifyPropertyChanged(); }} }
		/// <summary>obsah anamnézy souhrnné, vlastní text</summary>
		/// <remarks><para> pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAW.htm#text_pok">text - pokyny</a> </para></remarks>
		[DataMember(Name="text"), XmlElement(ElementName="text"), Field(Required = true, Optional = false, Label = "obsah anamnézy souhrnné, vlastní text", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAW.htm#text_pok\">text - pokyny</a>", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anType:text", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public textType text { get { return _text; } set { if (value!=_text) { _text=value; if (value!=null) value.__Parent=this; NotifyPropertyChanged(); }} }
		/// <summary>autor odpovědný za obsah</summary>
		/// <remarks><para> pokyny: kdo vytvořil, nebo autor poslední úpravy </para></remarks>
		[DataMember(Name="autor"), XmlElement(ElementName="autor"), Field(Optional = true, Label = "autor odpovědný za obsah", Description="pokyny: kdo vytvořil, nebo autor poslední úpravy", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anType:autor", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor { get { return _autor; } set { if (value!=_autor) { _autor=value; if (value!=null) value.__Parent=this; NotifyPropertyChanged(); }} }
		/// <summary>datum a čas aktualizace na elektronické kartě</summary>
		/// <remarks><para> nevyužívá se, projekt nebyl realizován </para></remarks>
		[DataMember(Name="dat_ak"), XmlElement(ElementName="dat_ak"), Field(Optional = true, Label = "datum a čas aktualizace na elektronické kartě", Description="nevyužívá se, projekt nebyl realizován", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anType:dat_ak", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_ak { get { return _dat_ak; } set { if (value!=_dat_ak) { _dat_ak=value; if (value!=null) value.__Parent=this; NotifyPropertyChanged(); }} }
		/// <summary>datum a čas aktualizace anamnézy společné</summary>
		/// <remarks><para> pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAW.htm#dat_ab_pok">dat_ab - pokyny</a> </para></remarks>
		[XmlAttribute(AttributeName = "dat_ab"), DataMember(Name="dat_ab"), Field(Optional = true, Label = "datum a čas aktualizace anamnézy společné", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAW.htm#dat_ab_pok\">dat_ab - pokyny</a>", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anType:dat_ab", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public DateTime? dat_ab { get { return _dat_ab; } set { if (value!=_dat_ab) { _dat_ab=value; NotifyPropertyChanged(); }} }
		/// <summary>instance identifikátor</summary>
		/// <remarks><para> pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele </para></remarks>
		[DataMember(Name="iid"), XmlElement(ElementName="iid"), Field(Optional = true, Label = "instance identifikátor", Description="pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anType:iid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public iidType iid { get { return _iid; } set { if (value!=_iid) { _iid=value; if (value!=null) value.__Parent=this; NotifyPropertyChanged(); }} }
		/// <summary>firemní blok</summary>
		/// <remarks><para> pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a> </para></remarks>
		[DataMember(Name="anAny"), XmlElement(ElementName="anAny"), Field(Optional = true, Label = "firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anType:anAny", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType anAny { get { return _anAny; } set { if (value!=_anAny) { _anAny=value; if (value!=null) value.__Parent=this; NotifyPropertyChanged(); }} }

		/// <summary>
		/// Set by the owning object's property setters whenever a child is assigned.
		/// </summary>
		[XmlIgnore, Field(Required = true, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anType:__Parent"), DataMember(Name="__Parent"), XmlElement(ElementName="__Parent"), NotMapped] public object __Parent{get;set;}

		#pragma warning disable 108

		//
		// CopyTo methods
		//
		public Dasta4.http___tempuri_org_ds032002.an CopyTo(Dasta4.http___tempuri_org_ds032002.an dest, MappingContext ctx)
		{
			// Delegates to the _anType overload and returns the same dest instance.
			CopyTo((Dasta4.http___tempuri_org_ds032002._anType)dest, ctx);
			return dest;
		}

		/// <summary>
		/// Only garant_dat, text, dat_ak and dat_ab are copied; autor, iid and anAny are not
		/// written to dest. dat_ab is stored as its XmlConvert string form. An exception is handed
		/// to ctx and dest is returned partly filled. For example, if the text copy throws, dat_ak
		/// and dat_ab stay unset.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002._anType CopyTo(Dasta4.http___tempuri_org_ds032002._anType dest, MappingContext ctx)
		{
			try {
				if (garant_dat!=null) {
					dest.garant_dat=garant_dat.CopyTo(new Dasta4.http___tempuri_org_ds032002.garant_dat(), ctx);
				}
				if (this.text!=null) {
					dest.text=this.text.CopyTo(new Dasta4.http___tempuri_org_ds032002.text(), ctx);
				}
				if (dat_ak!=null) {
					dest.dat_ak=dat_ak.CopyTo(new Dasta4.http___tempuri_org_ds032002.dat_ak(), ctx);
				}
			if (dat_ab!=null)
				dest.dat_ab=dat_ab.HasValue ? System.Xml.XmlConvert.ToString(dat_ab.Value) : null;
			} catch (Exception ex) {
				ctx.AddException(ex);
			}
			return dest;
		}

		/// <summary>
		/// A deep copy. dat_ab is copied first, then each child is copied into the instance that
		/// ctx.GetInstance supplies, and a null child clears the destination. AfterCopy runs last.
		/// </summary>
		public anType CopyTo(anType dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest)) return dest; // prevence proti zacykleni
			CopyToAtomic(dest);
			if (garant_dat!=null) dest.garant_dat=garant_dat.CopyTo(ctx.GetInstance<garant_datType>(garant_dat), ctx); else dest.garant_dat=null;
			if (this.text!=null) dest.text=this.text.CopyTo(ctx.GetInstance<textType>(this.text), ctx); else dest.text=null;
			if (autor!=null) dest.autor=autor.CopyTo(ctx.GetInstance<autorType>(autor), ctx); else dest.autor=null;
			if (dat_ak!=null) dest.dat_ak=dat_ak.CopyTo(ctx.GetInstance<dat_xxType>(dat_ak), ctx); else dest.dat_ak=null;
			if (iid!=null) dest.iid=iid.CopyTo(ctx.GetInstance<iidType>(iid), ctx); else dest.iid=null;
			if (anAny!=null) dest.anAny=anAny.CopyTo(ctx.GetInstance<AnyType>(anAny), ctx); else dest.anAny=null;
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Uses a fresh context, so nothing is shared with earlier copies. The default text of the
		/// new object is overwritten or nulled by CopyTo.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new anType(), new MappingContext());
		}

		/// <summary>
		/// Copies only dat_ab, the one member that is not a child object.
		/// </summary>
		public anType CopyToAtomic(anType dest)
		{
			dest.dat_ab=dat_ab;
			return dest;
		}
		public override string ToString()
		{
			// String concatenation turns null members into "", and those are dropped. With only
			// text and dat_ab set, the result is their two strings joined by ", ".
			return new[]{""+garant_dat,""+this.text,""+autor,""+dat_ak,""+iid,""+anAny,""+dat_ab}.Where(o => o!="").Join(", ");
		}

		#region ToNode

		/// <summary>
		/// Creates a default context and node when none are given. If this object was already
		/// mapped, the earlier node's children are copied instead of being rebuilt, so a shared or
		/// cyclic reference is expanded only once.
		/// </summary>
		public virtual Node ToNode(Node _n=null, INodeMap ctx=null)
		{
			if (ctx==null) ctx=new MappingContextBase();
			if (_n==null) _n=new Node{Name="anType"};
			Node node1;
			if (ctx.TryGetNode(this, out node1)) {
				_n.AddChildrenFromTypeNode(node1);
				return _n;
			}
			// Registered before any child is visited, so a child that leads back to this object
			// finds the node and stops.
			ctx.AddNode(this, _n);
			// Only dat_ab gets a string Value; the children get nested nodes instead. MinOccurs is
			// 1 only for text, matching the Required check in ValidateText.
			if (dat_ab!=null) _n.Add(new Node{Name="dat_ab", Label="datum a čas aktualizace anamnézy společné", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAW.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAW.htm#dat_ab_pok\">dat_ab - pokyny</a>", Value=""+dat_ab, ValueObj=dat_ab, MinOccurs=0, MaxOccurs=1});
			if (garant_dat!=null) _n.Add(((ITree)garant_dat).ToNode(new Node{Name="garant_dat", Label="garant ručící za správnost dat odesílaných jinému systému", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEC.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAW.htm#garant_dat_pok\">garant_dat - pokyny</a>", ValueObj=garant_dat, MinOccurs=0, MaxOccurs=1}, ctx));
			if (this.text!=null) _n.Add(((ITree)this.text).ToNode(new Node{Name="text", Label="obsah anamnézy souhrnné, vlastní text", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACS.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAW.htm#text_pok\">text - pokyny</a>", ValueObj=this.text, MinOccurs=1, MaxOccurs=1}, ctx));
			if (autor!=null) _n.Add(((ITree)autor).ToNode(new Node{Name="autor", Label="autor odpovědný za obsah", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", Description="pokyny: kdo vytvořil, nebo autor poslední úpravy", ValueObj=autor, MinOccurs=0, MaxOccurs=1}, ctx));
			if (dat_ak!=null) _n.Add(((ITree)dat_ak).ToNode(new Node{Name="dat_ak", Label="datum a čas aktualizace na elektronické kartě", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description="nevyužívá se, projekt nebyl realizován", ValueObj=dat_ak, MinOccurs=0, MaxOccurs=1}, ctx));
			if (iid!=null) _n.Add(((ITree)iid).ToNode(new Node{Name="iid", Label="instance identifikátor", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAZY.htm", Description="pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", ValueObj=iid, MinOccurs=0, MaxOccurs=1}, ctx));
			if (anAny!=null) _n.Add(((ITree)anAny).ToNode(new Node{Name="anAny", Label="firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj=anAny, MinOccurs=0, MaxOccurs=1}, ctx));
			// Set after all children are added, so the node points back to this object.
			_n.ValueObj=this;
			return _n;
		}

		#endregion ToNode
	}

	#pragma warning restore 108
	#pragma warning restore 109
}
