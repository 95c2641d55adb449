/*
 * Models one record with a three-character `kod` identifier, optional code and name strings, and
 * optional `plati_od`/`plati_do` dates. The record can be written to and read from XML attributes,
 * checked against length limits, compared between versions to produce update actions, and have
 * those actions replayed onto it. Every property setter raises change notifications, so edits made
 * through `ProcessDocumentAction` or `Deserialize` reach both `PropertyChanged` subscribers and
 * `NotifyListener`. `ToNode` and `ToString` give read-only views of the same field values.
 */
namespace Dasta4.Uzis {
	using System;
	using System.Windows;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.IO;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml;
	using obvaRel.Util;
	using obvaRel;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.ComponentModel.DataAnnotations.Schema;
	[DataContract(Name="ciselnikCzemVetaType",Namespace="")]
		[Field(NodeUri="ciselnikCzemVetaType",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public class ciselnikCzemVetaType: INativeSerializable,IValidatable,IVersioned<ciselnikCzemVetaType>,IVersioned,IProcessActions,ITree, INotifyPropertyChanged {
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Exceptions thrown by `PropertyChanged` handlers are caught and only traced, so a failing
		/// subscriber cannot stop the setter or keep `NotifyListener` from being called afterwards.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			try {
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception ex) {
				Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		/// <summary>
		/// The parameterless constructor always runs `InitDefaults`. Passing false skips it, which
		/// `GetActions` uses to build a blank baseline to compare against.
		/// </summary>
		public ciselnikCzemVetaType() { InitDefaults(); }
		public ciselnikCzemVetaType(bool initDefaults) { if (initDefaults) InitDefaults(); }
		public virtual void InitDefaults() {
		}

		/// <summary>
		/// Writes only attributes, so the caller must already have opened an element on the writer.
		/// Date fields are turned into text through `XmlConvertAtomic` first.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			XmlUtil.WriteAttribute(xw,kod,"kod","");
			XmlUtil.WriteAttribute(xw,a2,"a2","");
			XmlUtil.WriteAttribute(xw,a3,"a3","");
			XmlUtil.WriteAttribute(xw,cnazevpl,"cnazevpl","");
			XmlUtil.WriteAttribute(xw,cnazevzk,"cnazevzk","");
			XmlUtil.WriteAttribute(xw,anazevpl,"anazevpl","");
			XmlUtil.WriteAttribute(xw,anazevzk,"anazevzk","");
			XmlUtil.WriteAttribute(xw,XmlConvertAtomic.ToString(plati_od),"plati_od","");
			XmlUtil.WriteAttribute(xw,XmlConvertAtomic.ToString(plati_do),"plati_do","");
		}
		/// <summary>
		/// Wraps the attributes from `Serialize` in a `ciselnikCzemVetaType` element with an empty
		/// namespace.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("ciselnikCzemVetaType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader to be on the start tag, and leaves it on the node after the element's
		/// end. Each attribute that is present is read inside `xr.Try` with its schema location, so
		/// a parse failure, such as an unparsable date, is handled there rather than stopping the
		/// remaining attributes. An absent attribute leaves its property null.
		/// </summary>
		public static ciselnikCzemVetaType Deserialize(XmlReaderEx xr) {
			var o = new ciselnikCzemVetaType();
			if (xr.MoveToAttribute("kod","")) xr.Try(() => o.kod = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 922);
			if (xr.MoveToAttribute("a2","")) xr.Try(() => o.a2 = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 927);
			if (xr.MoveToAttribute("a3","")) xr.Try(() => o.a3 = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 932);
			if (xr.MoveToAttribute("cnazevpl","")) xr.Try(() => o.cnazevpl = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 937);
			if (xr.MoveToAttribute("cnazevzk","")) xr.Try(() => o.cnazevzk = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 942);
			if (xr.MoveToAttribute("anazevpl","")) xr.Try(() => o.anazevpl = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 947);
			if (xr.MoveToAttribute("anazevzk","")) xr.Try(() => o.anazevzk = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 952);
			if (xr.MoveToAttribute("plati_od","")) xr.Try(() => o.plati_od = (Date.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 957);
			if (xr.MoveToAttribute("plati_do","")) xr.Try(() => o.plati_do = (Date.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 958);
			// Attribute navigation moves the reader off the element, so it must return before
			// checking `IsEmptyElement` and `Depth`.
			xr.MoveToElement(); // Moves the reader back to the element node.
			if (!xr.IsEmptyElement) {
				// The element's own depth marks where the skip loop below must stop.
				var outerDepth = xr.Depth;
				// `ObjectParsingStart` runs before any child node is read, in both the empty and
				// non-empty branches, so the reader always sees start and end calls paired around
				// this object.
				xr.ObjectParsingStart(o);
					xr.Read();
					if (xr.NodeType!=XmlNodeType.EndElement) {
				// Child content is read and discarded until the reader comes back to the element's
				// depth, which is its end tag. For example, an element at depth 2 with nested
				// children stops at the depth-2 end element.
				while (xr.Read() && xr.Depth!=outerDepth) {
				}
					}
			} else xr.ObjectParsingStart(o);
			// Steps past the end tag, or past the self-closing element, so the caller resumes at
			// the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);

			return o;
		}
		/// <summary>
		/// Matches only a start element whose local name and namespace both equal the arguments, so
		/// a caller can test the current node before calling `Deserialize`.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return (xr.NamespaceURI == ns && xr.LocalName==localName && xr.NodeType == XmlNodeType.Element);
		}
		/// <summary>
		/// When `calledFromDerived` is true, the context's before and after hooks are skipped so
		/// that a derived type can run them once around its own checks. Each field check only adds
		/// violations to `ctx`; none throws or returns early.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path,anonymous);
			ValidateKod(ctx, path);
			ValidateA2(ctx, path);
			ValidateA3(ctx, path);
			ValidateCnazevpl(ctx, path);
			ValidateCnazevzk(ctx, path);
			ValidateAnazevpl(ctx, path);
			ValidateAnazevzk(ctx, path);
			ValidatePlati_od(ctx, path);
			ValidatePlati_do(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path,anonymous);
		}
		/// <summary>
		/// `kod` is the only field whose null value is itself a violation ("Required"). Otherwise
		/// its length must be 1 to 3: "ABCD" yields a MaxLength violation carrying limit "3" and
		/// actual length 4, and "" yields MinLength.
		/// </summary>
		public void ValidateKod(ValidationContext ctx, string path=null) {
			if (kod!=null) {
				if (kod.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@kod]", "MinLength", "1", kod.Length, kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 922 });
				if (kod.Length>3) ctx.AddViolation(new SchemaViolation(path+"[@kod]", "MaxLength", "3", kod.Length, kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 922 });
			} else ctx.AddViolation(new SchemaViolation(path+"[@kod]","Required",null,null,null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 922 });
		}
		/// <summary>
		/// Null is allowed. A non-null value must have 1 or 2 characters, so an empty string is
		/// reported as MinLength.
		/// </summary>
		public void ValidateA2(ValidationContext ctx, string path=null) {
			if (a2!=null) {
				if (a2.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@a2]", "MinLength", "1", a2.Length, a2) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 927 });
				if (a2.Length>2) ctx.AddViolation(new SchemaViolation(path+"[@a2]", "MaxLength", "2", a2.Length, a2) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 927 });
			}
		}
		/// <summary>
		/// Optional. A non-null value must have 1 to 3 characters.
		/// </summary>
		public void ValidateA3(ValidationContext ctx, string path=null) {
			if (a3!=null) {
				if (a3.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@a3]", "MinLength", "1", a3.Length, a3) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 932 });
				if (a3.Length>3) ctx.AddViolation(new SchemaViolation(path+"[@a3]", "MaxLength", "3", a3.Length, a3) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 932 });
			}
		}
		/// <summary>
		/// Optional. A non-null value must have 1 to 255 characters.
		/// </summary>
		public void ValidateCnazevpl(ValidationContext ctx, string path=null) {
			if (cnazevpl!=null) {
				if (cnazevpl.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@cnazevpl]", "MinLength", "1", cnazevpl.Length, cnazevpl) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 937 });
				if (cnazevpl.Length>255) ctx.AddViolation(new SchemaViolation(path+"[@cnazevpl]", "MaxLength", "255", cnazevpl.Length, cnazevpl) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 937 });
			}
		}
		/// <summary>
		/// Same 1 to 255 limit as `cnazevpl`, and null also passes.
		/// </summary>
		public void ValidateCnazevzk(ValidationContext ctx, string path=null) {
			if (cnazevzk!=null) {
				if (cnazevzk.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@cnazevzk]", "MinLength", "1", cnazevzk.Length, cnazevzk) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 942 });
				if (cnazevzk.Length>255) ctx.AddViolation(new SchemaViolation(path+"[@cnazevzk]", "MaxLength", "255", cnazevzk.Length, cnazevzk) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 942 });
			}
		}
		/// <summary>
		/// Optional. A non-null value must have 1 to 255 characters.
		/// </summary>
		public void ValidateAnazevpl(ValidationContext ctx, string path=null) {
			if (anazevpl!=null) {
				if (anazevpl.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@anazevpl]", "MinLength", "1", anazevpl.Length, anazevpl) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 947 });
				if (anazevpl.Length>255) ctx.AddViolation(new SchemaViolation(path+"[@anazevpl]", "MaxLength", "255", anazevpl.Length, anazevpl) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 947 });
			}
		}
		/// <summary>
		/// Optional. A non-null value must have 1 to 255 characters.
		/// </summary>
		public void ValidateAnazevzk(ValidationContext ctx, string path=null) {
			if (anazevzk!=null) {
				if (anazevzk.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@anazevzk]", "MinLength", "1", anazevzk.Length, anazevzk) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 952 });
				if (anazevzk.Length>255) ctx.AddViolation(new SchemaViolation(path+"[@anazevzk]", "MaxLength", "255", anazevzk.Length, anazevzk) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 952 });
			}
		}
		/// <summary>
		/// Adds no violation for any value, whether null or set.
		/// </summary>
		public void ValidatePlati_od(ValidationContext ctx, string path=null) {
			if (plati_od!=null) {
			}
		}
		/// <summary>
		/// Adds no violation for any value, whether null or set.
		/// </summary>
		public void ValidatePlati_do(ValidationContext ctx, string path=null) {
			if (plati_do!=null) {
			}
		}
		[NotMapped, XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {get; set; }
		/// <summary>
		/// Created lazily on first read, so the getter never returns null.
		/// </summary>
		AccessControl _AccessControl;
		[NotMapped, XmlIgnore]
		public AccessControl AccessControl { get	{	return _AccessControl ?? (_AccessControl = new AccessControl());	 }}
		/// <summary>
		/// Created lazily on first read, in the same way as `AccessControl`.
		/// </summary>
		AccessControl _AccessControlPrev;
		[NotMapped, XmlIgnore] public AccessControl AccessControlPrev {
			get { return _AccessControlPrev??(_AccessControlPrev = new AccessControl()); }
		}
		/// <summary>
		/// Picks the target field by comparing the path character by character. For example,
		/// "anazevzk" has length 8, starts with 'a', has "nazev" at positions 1 to 5 and "zk" at 6
		/// to 7, so it sets `anazevzk`. A null path is treated as empty, and any path that matches
		/// no field is ignored. String fields take `StringValue` and the two dates take
		/// `DateValue`. Assignment goes through the setters, so notifications fire.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			var p = action.Path ?? "";
			if (p.Length==3 && p[0]=='k' && p[1]=='o' && p[2]=='d') {
				this.kod = action.Value._choice_0.StringValue;
			} else if (p.Length>=1 && p[0]=='a') {
				if (p.Length==2 && p[1]=='2') {
					this.a2 = action.Value._choice_0.StringValue;
				} else if (p.Length==2 && p[1]=='3') {
					this.a3 = action.Value._choice_0.StringValue;
				} else if (p.Length>=6 && p[1]=='n' && p[2]=='a' && p[3]=='z' && p[4]=='e' && p[5]=='v') {
					if (p.Length==8 && p[6]=='p' && p[7]=='l') {
						this.anazevpl = action.Value._choice_0.StringValue;
					} else if (p.Length==8 && p[6]=='z' && p[7]=='k') {
						this.anazevzk = action.Value._choice_0.StringValue;
					}
				}
			} else if (p.Length>=6 && p[0]=='c' && p[1]=='n' && p[2]=='a' && p[3]=='z' && p[4]=='e' && p[5]=='v') {
				if (p.Length==8 && p[6]=='p' && p[7]=='l') {
					this.cnazevpl = action.Value._choice_0.StringValue;
				} else if (p.Length==8 && p[6]=='z' && p[7]=='k') {
					this.cnazevzk = action.Value._choice_0.StringValue;
				}
			} else if (p.Length>=6 && p[0]=='p' && p[1]=='l' && p[2]=='a' && p[3]=='t' && p[4]=='i' && p[5]=='_') {
				if (p.Length==8 && p[6]=='o' && p[7]=='d') {
					this.plati_od = action.Value._choice_0.DateValue;
				} else if (p.Length==8 && p[6]=='d' && p[7]=='o') {
					this.plati_do = action.Value._choice_0.DateValue;
				}
			}
		}
		/// <summary>
		/// Untyped entry point. A null argument passes through the cast and goes to the creation
		/// branch, while an object of another type throws `InvalidCastException`.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx,(ciselnikCzemVetaType)newVersion);
		}
		/// <summary>
		/// Produces one update action for each field that differs between this instance and
		/// `newVersion`. Strings are compared by value, and dates through nullable equality, so a
		/// change from null to a date counts as a difference.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, ciselnikCzemVetaType newVersion) { 
			var actions = new List<DocumentAction>();
			var old = this;
			// With no new version, the record is treated as newly created. A create action comes
			// first, then the diff of a blank, defaults-free instance against this one, which
			// gives an update for every non-null field. For example, only `kod` = "CZ" set yields
			// a create action plus one `kod` update.
			if (newVersion==null) { old=new ciselnikCzemVetaType(false);
				newVersion=this;
				UtilIVersioned.AddCreateAction(actions,this);
				actions.AddRange(old.GetActions(ctx,newVersion));
				return actions;
			}
			if (old.kod!=newVersion.kod) UtilIVersioned.AddUpdate(actions, "kod", old.kod, newVersion.kod);
			if (old.a2!=newVersion.a2) UtilIVersioned.AddUpdate(actions, "a2", old.a2, newVersion.a2);
			if (old.a3!=newVersion.a3) UtilIVersioned.AddUpdate(actions, "a3", old.a3, newVersion.a3);
			if (old.cnazevpl!=newVersion.cnazevpl) UtilIVersioned.AddUpdate(actions, "cnazevpl", old.cnazevpl, newVersion.cnazevpl);
			if (old.cnazevzk!=newVersion.cnazevzk) UtilIVersioned.AddUpdate(actions, "cnazevzk", old.cnazevzk, newVersion.cnazevzk);
			if (old.anazevpl!=newVersion.anazevpl) UtilIVersioned.AddUpdate(actions, "anazevpl", old.anazevpl, newVersion.anazevpl);
			if (old.anazevzk!=newVersion.anazevzk) UtilIVersioned.AddUpdate(actions, "anazevzk", old.anazevzk, newVersion.anazevzk);
			if (old.plati_od!=newVersion.plati_od) UtilIVersioned.AddUpdate(actions, "plati_od", old.plati_od, newVersion.plati_od);
			if (old.plati_do!=newVersion.plati_do) UtilIVersioned.AddUpdate(actions, "plati_do", old.plati_do, newVersion.plati_do);
			return actions;
		}
		/// <summary>
		/// The protected backing fields can be written directly by derived types, but such writes
		/// raise no change notification. Each setter below notifies only when the value actually
		/// changes.
		/// </summary>
		protected string _kod;
		[DataMember(Name="kod"),Field(Label="kod",Description="Id",MinLength=1,MaxLength=3,Required=true,Optional=false,NodeUri="ciselnikCzemVetaType:kod",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd"), MaxLength(3), XmlAttribute(AttributeName="kod")]
		public string kod { get	{	return _kod;	} set { if (value!=_kod) { _kod=value; NotifyPropertyChanged("kod"); } } }
		protected string _a2;
		[DataMember(Name="a2"),Field(Label="a2",Description="Kod",MinLength=1,MaxLength=2,Optional=true,NodeUri="ciselnikCzemVetaType:a2",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd"), MaxLength(2), XmlAttribute(AttributeName="a2")]
		public string a2 { get	{	return _a2;	} set { if (value!=_a2) { _a2=value; NotifyPropertyChanged("a2"); } } }
		protected string _a3;
		[DataMember(Name="a3"),Field(Label="a3",Description="IsoKod",MinLength=1,MaxLength=3,Optional=true,NodeUri="ciselnikCzemVetaType:a3",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd"), MaxLength(3), XmlAttribute(AttributeName="a3")]
		public string a3 { get	{	return _a3;	} set { if (value!=_a3) { _a3=value; NotifyPropertyChanged("a3"); } } }
		protected string _cnazevpl;
		[DataMember(Name="cnazevpl"),Field(Label="cnazevpl",Description="NazevPlny",MinLength=1,MaxLength=255,Optional=true,NodeUri="ciselnikCzemVetaType:cnazevpl",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd"), MaxLength(255), XmlAttribute(AttributeName="cnazevpl")]
		public string cnazevpl { get	{	return _cnazevpl;	} set { if (value!=_cnazevpl) { _cnazevpl=value; NotifyPropertyChanged("cnazevpl"); } } }
		protected string _cnazevzk;
		[DataMember(Name="cnazevzk"),Field(Label="cnazevzk",Description="Nazev",MinLength=1,MaxLength=255,Optional=true,NodeUri="ciselnikCzemVetaType:cnazevzk",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd"), MaxLength(255), XmlAttribute(AttributeName="cnazevzk")]
		public string cnazevzk { get	{	return _cnazevzk;	} set { if (value!=_cnazevzk) { _cnazevzk=value; NotifyPropertyChanged("cnazevzk"); } } }
		protected string _anazevpl;
		[DataMember(Name="anazevpl"),Field(Label="anazevpl",Description="AnglickyNazevPlny",MinLength=1,MaxLength=255,Optional=true,NodeUri="ciselnikCzemVetaType:anazevpl",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd"), MaxLength(255), XmlAttribute(AttributeName="anazevpl")]
		public string anazevpl { get	{	return _anazevpl;	} set { if (value!=_anazevpl) { _anazevpl=value; NotifyPropertyChanged("anazevpl"); } } }
		protected string _anazevzk;
		[DataMember(Name="anazevzk"),Field(Label="anazevzk",Description="AnglickyNazev",MinLength=1,MaxLength=255,Optional=true,NodeUri="ciselnikCzemVetaType:anazevzk",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd"), MaxLength(255), XmlAttribute(AttributeName="anazevzk")]
		public string anazevzk { get	{	return _anazevzk;	} set { if (value!=_anazevzk) { _anazevzk=value; NotifyPropertyChanged("anazevzk"); } } }
		protected Date? _plati_od;
		[DataMember(Name="plati_od"),Field(Label="plati_od",Optional=true,NodeUri="ciselnikCzemVetaType:plati_od",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		public Date? plati_od { get	{	return _plati_od;	} set { if (value!=_plati_od) { _plati_od=value; NotifyPropertyChanged("plati_od"); } } }
		protected Date? _plati_do;
		[DataMember(Name="plati_do"),Field(Label="plati_do",Optional=true,NodeUri="ciselnikCzemVetaType:plati_do",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		public Date? plati_do { get	{	return _plati_do;	} set { if (value!=_plati_do) { _plati_do=value; NotifyPropertyChanged("plati_do"); } } }
		[DataMember(Name="__Parent"),Field(Required=true,Optional=false,NodeUri="ciselnikCzemVetaType:__Parent"), XmlIgnore, NotMapped, XmlElement(ElementName="__Parent")]
		public object __Parent { get; set; }

		/// <summary>
		/// Joins the field values with ", " after mapping nulls to "" and dropping empty entries.
		/// For example, `kod` "CZ", `a2` null and `a3` "CZE" give "CZ, CZE". A null date also
		/// becomes "" and is dropped.
		/// </summary>
		public override string ToString() {
			return (new string[] {kod==null ? "" : kod,a2==null ? "" : a2,a3==null ? "" : a3,cnazevpl==null ? "" : cnazevpl,cnazevzk==null ? "" : cnazevzk,anazevpl==null ? "" : anazevpl,anazevzk==null ? "" : anazevzk,""+plati_od,""+plati_do}).Where(o => o!="").Join( ", "); 
		}
		/// <summary>
		/// Builds a display tree whose children are the field values. Both the node and the mapping
		/// context are created when not supplied.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx==null) ctx=new MappingContextBase();
			if (_n==null) _n=new Node() { Name="ciselnikCzemVetaType"};
			Node typeNode;
			// An object already mapped in this context is not expanded again. Its earlier node's
			// children are copied into `_n` instead.
			if (ctx.TryGetNode(this, out typeNode)) {
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			// The object is registered before its children are added, so the context maps it to
			// this node from here on.
			ctx.AddNode(this,_n);
			// `kod` is always added, even when null, with `Value` "" and `MinOccurs` 1. Every
			// other field is added only when non-null.
			_n.Add(new Node() { Name="kod", Label="kod", Description="Id", Value=(kod ?? ""),ValueObj=kod,MinOccurs=1,MaxOccurs=1});
			if (a2!=null) _n.Add(new Node() { Name="a2", Label="a2", Description="Kod", Value=(a2 ?? ""),ValueObj=a2,MinOccurs=0,MaxOccurs=1});
			if (a3!=null) _n.Add(new Node() { Name="a3", Label="a3", Description="IsoKod", Value=(a3 ?? ""),ValueObj=a3,MinOccurs=0,MaxOccurs=1});
			if (cnazevpl!=null) _n.Add(new Node() { Name="cnazevpl", Label="cnazevpl", Description="NazevPlny", Value=(cnazevpl ?? ""),ValueObj=cnazevpl,MinOccurs=0,MaxOccurs=1});
			if (cnazevzk!=null) _n.Add(new Node() { Name="cnazevzk", Label="cnazevzk", Description="Nazev", Value=(cnazevzk ?? ""),ValueObj=cnazevzk,MinOccurs=0,MaxOccurs=1});
			if (anazevpl!=null) _n.Add(new Node() { Name="anazevpl", Label="anazevpl", Description="AnglickyNazevPlny", Value=(anazevpl ?? ""),ValueObj=anazevpl,MinOccurs=0,MaxOccurs=1});
			if (anazevzk!=null) _n.Add(new Node() { Name="anazevzk", Label="anazevzk", Description="AnglickyNazev", Value=(anazevzk ?? ""),ValueObj=anazevzk,MinOccurs=0,MaxOccurs=1});
			if (plati_od!=null) _n.Add(new Node() { Name="plati_od", Label="plati_od",Value=""+plati_od,ValueObj=plati_od,MinOccurs=0,MaxOccurs=1});
			if (plati_do!=null) _n.Add(new Node() { Name="plati_do", Label="plati_do",Value=""+plati_do,ValueObj=plati_do,MinOccurs=0,MaxOccurs=1});
			// The node keeps a reference to this record itself, alongside the per-field values.
			_n.ValueObj=this;
			return _n;
		}
	}


}
