/*
 * Gives the record its behaviour: construction, change notification, XML writing, schema
 * validation, change-action generation and replay, display text and tree mapping. Property setters
 * call NotifyPropertyChanged, which informs both PropertyChanged subscribers and NotifyListener.
 * Validate runs one check per value and reports each breach to a ValidationContext instead of
 * throwing. GetActions turns differences between two instances into update actions named by field,
 * and ProcessDocumentAction applies one such action back by its Path, so the names used in both
 * places must match. ToNode builds a labelled Node tree and uses an INodeMap so each instance is
 * mapped once.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;
using System.Collections.Generic;
using Dasta4;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4.Uzis {
	/// <summary>
	/// Sada služeb OKPSZ - služba 9zp62 ciselnikOdbornostVZP
	/// </summary>
	public partial class ciselnikOdbornostVZPVetaType {

		/// <summary>
		/// Runs InitDefaults, which is empty here but virtual, so a derived class can preset
		/// values.
		/// </summary>
		public ciselnikOdbornostVZPVetaType() {
			InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to get a blank instance as the
		/// baseline for a create.
		/// </summary>
		public ciselnikOdbornostVZPVetaType( bool initDefaults ) { if( initDefaults ) InitDefaults(); }
		/// <summary>
		/// InitDefaults is called by constructor
		/// </summary>
		public virtual void InitDefaults() {}

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// CallerMemberName fills propertyName with the calling setter's name, such as kod.
		/// </summary>
		protected void NotifyPropertyChanged( [System.Runtime.CompilerServices.CallerMemberName] string propertyName = "" ) {
			// An exception thrown by a subscriber is written to Trace and swallowed, so the setter
			// that called this still completes and NotifyListener below still runs.
			try { if( PropertyChanged!=null ) PropertyChanged(this, new PropertyChangedEventArgs( propertyName )); }
			catch( Exception ex ) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Writes the values as attributes of the current element in the empty namespace, in
		/// declaration order, and converts the dates with XmlConvertAtomic.ToString first. The
		/// caller must already have opened the element, as SerializeAsElement does.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			xw.WriteAttribute(kod, "kod", "");
			xw.WriteAttribute(popis, "popis", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od), "plati_od", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do), "plati_do", "");
			xw.WriteAttribute(poradi, "poradi", "");
			xw.WriteAttribute(nazev, "nazev", "");
			xw.WriteAttribute(kategorie, "kategorie", "");
			xw.WriteAttribute(trida, "trida", "");
			xw.WriteAttribute(typ, "typ", "");
			xw.WriteAttribute(hospitalizace, "hospitalizace", "");
		}

		/// <summary>
		/// Wraps Serialize in a start and end tag named after the type, using the same attribute
		/// names that Deserialize looks for.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("ciselnikOdbornostVZPVetaType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Passing calledFromDerived as true skips the OnBeforeValidate and ctx.Validate hooks, so
		/// that caller runs only the field checks. Every field check runs even after earlier
		/// violations, so one call reports all breaches.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
			if( !calledFromDerived )
				ctx.OnBeforeValidate(this, path, anonymous);
			ValidateKod(ctx, path);
			ValidatePopis(ctx, path);
			ValidatePlati_od(ctx, path);
			ValidatePlati_do(ctx, path);
			ValidatePoradi(ctx, path);
			ValidateNazev(ctx, path);
			ValidateKategorie(ctx, path);
			ValidateTrida(ctx, path);
			ValidateTyp(ctx, path);
			ValidateHospitalizace(ctx, path);
			
			if( !calledFromDerived )
				ctx.Validate( this, path, anonymous );
		}
		

		public void ValidateKod(ValidationContext ctx, string path=null) {
			if(kod!=null) {
				if(kod.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@kod]", "MinLength", "1", kod.Length, kod) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=177});
				if(kod.Length > 30) ctx.AddViolation(new SchemaViolation(path+"[@kod]", "MaxLength", "30", kod.Length, kod) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=177});
				
			} else ctx.AddViolation(new SchemaViolation(path+"[@kod]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=177});
		}

		public void ValidatePopis(ValidationContext ctx, string path=null) {
			if(popis!=null) {
				if(popis.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@popis]", "MinLength", "1", popis.Length, popis) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=182});
				if(popis.Length > 255) ctx.AddViolation(new SchemaViolation(path+"[@popis]", "MaxLength", "255", popis.Length, popis) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=182});
				
			} else ctx.AddViolation(new SchemaViolation(path+"[@popis]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=182});
		}

		/// <summary>
		/// Validace pole plati_od
		/// </summary>
		public void ValidatePlati_od(ValidationContext ctx, string path=null) {
			// Only presence is checked; any Date value passes.
			if(plati_od!=null) {
				
			} else ctx.AddViolation(new SchemaViolation(path+"[@plati_od]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=187});
		}

		/// <summary>
		/// Validace pole plati_do
		/// </summary>
		public void ValidatePlati_do(ValidationContext ctx, string path=null) {
			// plati_do is optional and has no length or other facet checks, so this method never
			// adds a violation.
			if(plati_do!=null) {
				
			}
		}

		/// <summary>
		/// Optional: null passes, while a set value must be 1 to 6 characters long, so an empty
		/// string still fails MinLength.
		/// </summary>
		public void ValidatePoradi(ValidationContext ctx, string path=null) {
			if(poradi!=null) {
				if(poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=193});
				if(poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path+"[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=193});
				
			}
		}

		public void ValidateNazev(ValidationContext ctx, string path=null) {
			if(nazev!=null) {
				if(nazev.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@nazev]", "MinLength", "1", nazev.Length, nazev) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=399});
				if(nazev.Length > 25) ctx.AddViolation(new SchemaViolation(path+"[@nazev]", "MaxLength", "25", nazev.Length, nazev) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=399});
				
			}
		}

		public void ValidateKategorie(ValidationContext ctx, string path=null) {
			if(kategorie!=null) {
				if(kategorie.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@kategorie]", "MinLength", "1", kategorie.Length, kategorie) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=404});
				if(kategorie.Length > 50) ctx.AddViolation(new SchemaViolation(path+"[@kategorie]", "MaxLength", "50", kategorie.Length, kategorie) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=404});
				
			}
		}

		public void ValidateTrida(ValidationContext ctx, string path=null) {
			if(trida!=null) {
				if(trida.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@trida]", "MinLength", "1", trida.Length, trida) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=405});
				if(trida.Length > 50) ctx.AddViolation(new SchemaViolation(path+"[@trida]", "MaxLength", "50", trida.Length, trida) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=405});
				
			}
		}

		public void ValidateTyp(ValidationContext ctx, string path=null) {
			if(typ!=null) {
				if(typ.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@typ]", "MinLength", "1", typ.Length, typ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=406});
				if(typ.Length > 50) ctx.AddViolation(new SchemaViolation(path+"[@typ]", "MaxLength", "50", typ.Length, typ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=406});
				
			}
		}

		/// <summary>
		/// Validace pole hospitalizace
		/// </summary>
		public void ValidateHospitalizace(ValidationContext ctx, string path=null) {
			// Never adds a violation: null, true and false are all accepted.
			if(hospitalizace!=null) {
				
			}
		}
		
		
		/* *** Interface-fields *** */
		[XmlIgnore, NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get { return __block; } set { __block=value; } }
		// AccessControl
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		/// <summary>
		/// Created on first read, so the getter never returns null and repeated reads share one
		/// instance.
		/// </summary>
		[XmlIgnore, NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl??(_AccessControl=new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
		/// <summary>
		/// AccessControlPrev follows the same lazy pattern with its own instance, separate from
		/// AccessControl.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[NotMapped, XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev  { get { return _AccessControlPrev??(_AccessControlPrev=new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
		/// <summary>
		/// Dispatches on Path character by character instead of a string switch. For Path poradi,
		/// p[0] is p, p[1] is o, the length is 6 and p[2] is r, so poradi is set from StringValue.
		/// A null Path becomes empty and, like an unknown name, changes nothing. plati_do takes
		/// DateValue as a nullable, so an action can set it to null, while plati_od takes
		/// DateValue.Value. Each assignment goes through the property and raises notification.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			var p = action.Path ?? "";
			// In the k branch, kod is matched at length 3 and kategorie at length 9. The p branch
			// after it splits popis from poradi after p[1] is o, and plati_od from plati_do on the
			// seventh and eighth characters.
			if(p.Length>=1 && p[0]=='k') { if(p.Length==3 && p[1]=='o' && p[2]=='d') { kod=(string)action.Value._choice_0.StringValue; } else if(p.Length==9 && p[1]=='a' && p[2]=='t' && p[3]=='e' && p[4]=='g' && p[5]=='o' && p[6]=='r' && p[7]=='i' && p[8]=='e') { kategorie=(string)action.Value._choice_0.StringValue; } }
			else if(p.Length>=1 && p[0]=='p') { if(p.Length>=2 && p[1]=='o') { if(p.Length==5 && p[2]=='p' && p[3]=='i' && p[4]=='s') { popis=(string)action.Value._choice_0.StringValue; } else if(p.Length==6 && p[2]=='r' && p[3]=='a' && p[4]=='d' && p[5]=='i') { poradi=(string)action.Value._choice_0.StringValue; } } else if(p.Length>=6 && p[1]=='l' && p[2]=='a' && p[3]=='t' && p[4]=='i' && p[5]=='_') { if(p.Length==8 && p[6]=='o' && p[7]=='d') { plati_od=action.Value._choice_0.DateValue.Value; } else if(p.Length==8 && p[6]=='d' && p[7]=='o') { plati_do=action.Value._choice_0.DateValue; } } }
			else if(p.Length==5 && p[0]=='n' && p[1]=='a' && p[2]=='z' && p[3]=='e' && p[4]=='v') { nazev=(string)action.Value._choice_0.StringValue; }
			else if(p.Length>=1 && p[0]=='t') { if(p.Length==5 && p[1]=='r' && p[2]=='i' && p[3]=='d' && p[4]=='a') { trida=(string)action.Value._choice_0.StringValue; } else if(p.Length==3 && p[1]=='y' && p[2]=='p') { typ=(string)action.Value._choice_0.StringValue; } }
			else if(p=="hospitalizace") { hospitalizace=(bool?)action.Value._choice_0.BooleanValue; }
		}
		
		/// <summary>
		/// The cast throws InvalidCastException for another type, while null passes through and
		/// leads to the create case.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (ciselnikOdbornostVZPVetaType) newVersion); 
		}
		
		/// <summary>
		/// Compares this instance, as the old version, with newVersion field by field in
		/// declaration order, and adds one update holding the old and new values for each
		/// difference. With a null newVersion, this instance is treated as newly created:
		/// GetActions adds a create action, then the differences from a blank instance to this one.
		/// An object with only kod set to 101 yields the create action plus a single kod update
		/// from null to 101.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, ciselnikOdbornostVZPVetaType newVersion) {
			var actions = new List<DocumentAction>();
			var oldObj = this;

			if(newVersion==null) {
				oldObj = new ciselnikOdbornostVZPVetaType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				// The recursive call has a non-null newVersion, so it returns the plain field
				// comparison and does not recurse again.
				actions.AddRange(oldObj.GetActions(ctx,newVersion));
				return actions;
			}
			// Strings compare by value and nullables by the lifted operator, so null to an empty
			// string, or null to false, counts as a change.
			if(oldObj.kod != newVersion.kod) actions.AddUpdate("kod", oldObj.kod, newVersion.kod);
			if(oldObj.popis != newVersion.popis) actions.AddUpdate("popis", oldObj.popis, newVersion.popis);
			if(oldObj.plati_od != newVersion.plati_od) actions.AddUpdate("plati_od", oldObj.plati_od, newVersion.plati_od);
			if(oldObj.plati_do != newVersion.plati_do) actions.AddUpdate("plati_do", oldObj.plati_do, newVersion.plati_do);
			if(oldObj.poradi != newVersion.poradi) actions.AddUpdate("poradi", oldObj.poradi, newVersion.poradi);
			if(oldObj.nazev != newVersion.nazev) actions.AddUpdate("nazev", oldObj.nazev, newVersion.nazev);
			if(oldObj.kategorie != newVersion.kategorie) actions.AddUpdate("kategorie", oldObj.kategorie, newVersion.kategorie);
			if(oldObj.trida != newVersion.trida) actions.AddUpdate("trida", oldObj.trida, newVersion.trida);
			if(oldObj.typ != newVersion.typ) actions.AddUpdate("typ", oldObj.typ, newVersion.typ);
			if(oldObj.hospitalizace != newVersion.hospitalizace) actions.AddUpdate("hospitalizace", oldObj.hospitalizace, newVersion.hospitalizace);
			return actions;
		
		}
		
		
		/* *** Interface-fields of base elements *** */
		
		// kod
		protected string _kod;
		
		// popis
		protected string _popis;
		
		// plati_od
		protected Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;
		
		// plati_do
		protected Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;
		
		// poradi
		protected string _poradi;
		
		// nazev
		protected string _nazev;
		
		// kategorie
		protected string _kategorie;
		
		// trida
		protected string _trida;
		
		// typ
		protected string _typ;
		
		// hospitalizace
		protected Nullable<bool> _hospitalizace;
		
		// Block
		private obvaRel.Xsd.https___ezprava_net_xsd.BlockType __block;

		
		
		/* *** Interface-fields of base attributes *** */
		
		// __Parent:object
		private object __Parent_=null;
		/// <summary>
		/// XmlIgnore keeps __Parent out of XML and NotMapped keeps it out of mapping; the property
		/// stores any object without checks.
		/// </summary>
		[DataMember( Name = "__Parent" ), XmlElement( ElementName = "__Parent" )]
		[NotMapped, XmlIgnore]
		[Field( Required = true, Optional = false, NodeUri = "ciselnikOdbornostVZPVetaType:__Parent" )]
		public object __Parent { get { return __Parent_; } set { __Parent_=value; } }
		

		/// <summary>
		/// Joins the non-empty values with a comma and space, so explicitly empty strings are
		/// dropped as well. hospitalizace adds the word hospitalizace only when true. For kod 101,
		/// popis Interna, plati_od null and hospitalizace true, the result is 101, Interna,
		/// hospitalizace.
		/// </summary>
		public override string ToString() {
			return LinqUtil.Join( new [] {
				kod ?? ""
				, popis ?? ""
				, plati_od?.ToString() ?? ""
				, plati_do?.ToString() ?? ""
				, poradi ?? ""
				, nazev ?? ""
				, kategorie ?? ""
				, trida ?? ""
				, typ ?? ""
				, hospitalizace==true ? "hospitalizace" : ""
				  }.Where(o=>o!="")
				     , ", "
				      );
		}

		/// <summary>
		/// Registers this object in ctx before adding children, so a cycle that reaches the object
		/// again copies its children instead of recursing. kod, popis and plati_od are always
		/// added, with an empty Value when null. The optional strings and plati_do are added only
		/// when set. hospitalizace is always added, as Ano when true and Ne for false or null.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null ) {
			// Without a supplied ctx, a fresh MappingContextBase limits cycle detection to this
			// call.
			ctx = ctx ?? new MappingContextBase();
			_n = _n ?? new Node { Name="ciselnikOdbornostVZPVetaType" };
			Node n;
			if(ctx.TryGetNode(this, out n))
			{	// This object is already mapped somewhere => to prevent infinite cycling, copy its children instead of binding it recursively
				_n.AddChildrenFromTypeNode(n);	//Copy all children of the already mapped object into this node
				return _n;
			}
			ctx.AddNode(this, _n);
			_n.Add(new Node { Name="kod", Label="kod", Description="Kód položky", Value=kod ?? "", ValueObj=kod, MinOccurs=1, MaxOccurs=1 });
			_n.Add(new Node { Name="popis", Label="popis", Description="Popis položky", Value=popis ?? "", ValueObj=popis, MinOccurs=1, MaxOccurs=1 });
			_n.Add(new Node { Name="plati_od", Label="plati_od", Description="Platnost od", Value=plati_od.ToString() ?? "", ValueObj=plati_od, MinOccurs=1, MaxOccurs=1 });
			if(plati_do!=null) _n.Add(new Node { Name="plati_do", Label="plati_do", Value=plati_do.ToString() ?? "", ValueObj=plati_do, MinOccurs=0, MaxOccurs=1 });
			if(poradi!=null) _n.Add(new Node { Name="poradi", Label="poradi", Description="Logické pořadí", Value=poradi ?? "", ValueObj=poradi, MinOccurs=0, MaxOccurs=1 });
			if(nazev!=null) _n.Add(new Node { Name="nazev", Label="nazev", Description="Zkrácený název", Value=nazev ?? "", ValueObj=nazev, MinOccurs=0, MaxOccurs=1 });
			if(kategorie!=null) _n.Add(new Node { Name="kategorie", Label="kategorie", Value=kategorie ?? "", ValueObj=kategorie, MinOccurs=0, MaxOccurs=1 });
			if(trida!=null) _n.Add(new Node { Name="trida", Label="trida", Value=trida ?? "", ValueObj=trida, MinOccurs=0, MaxOccurs=1 });
			if(typ!=null) _n.Add(new Node { Name="typ", Label="typ", Value=typ ?? "", ValueObj=typ, MinOccurs=0, MaxOccurs=1 });
			_n.Add(new Node { Name="hospitalizace", Label="hospitalizace", Value=hospitalizace==true ? "Ano" : "Ne", ValueObj=hospitalizace==true ? "Ano" : "Ne", MinOccurs=0, MaxOccurs=1 });
			// Lets code that walks the tree reach the record itself from its node.
			_n.ValueObj = this;
			return _n;
		}
	}
}
