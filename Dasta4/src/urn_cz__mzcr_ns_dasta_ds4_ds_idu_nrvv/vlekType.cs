/*
 * Holds one optional three-attribute record (typ, kod, atc) and moves it between XML, validation,
 * change actions, copies and a display tree. Deserialize reads the three attributes and reports
 * any other attribute or child content to the reader as exceptions without stopping. Serialize
 * writes them back. Validate checks the enumeration and length rules. GetActions turns differences
 * between two instances into update actions, and ProcessDocumentAction applies one such action by
 * path. Every property setter raises change notifications only when the value really changes.
 */
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;



using System.Numerics;


namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv {
	[Field(Description=@" Lék v těhotenství (vyplňuje se právě jeden z atributů typ, kod nebo atc) ", NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:vlekType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd")]
	[DataContract(Name=@"vlekType", Namespace=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv")]
	public class vlekType : INativeSerializable, IValidatable, IVersioned<vlekType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		public vlekType() {
			InitDefaults();
		}
		/// <summary>
		/// With false, no defaults are set up; GetActions uses this to get a blank instance to
		/// compare against.
		/// </summary>
		public vlekType(bool initDefaults) {
			if (initDefaults)
				InitDefaults();
		}
		public virtual void InitDefaults() {
		}
		#region INotifyPropertyChanged implementation
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// An exception from a subscriber is caught and traced so the setter that called this still
		/// finishes, and the listener notification below still runs.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
			try {
				var handler = PropertyChanged;
				if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception ex) {
				Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion
		#region Serializer
		/// Serializace do XML
		/// pozor XML utf-8 se nekóduje na & < > ale na &amp; &lt; &gt; ap.
		/// @throws IOException 
		public virtual void Serialize(XmlWriter xw) {
			xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(typ), "typ", "");
			xw.WriteAttribute(kod, "kod", "");
			xw.WriteAttribute(atc, "atc", "");
		}
		/// Serializace do XML
		/// @throws IOException 
		public virtual void SerializeAsElement(XmlWriter xw) {
			// Wraps the attributes written by Serialize in an element named vlekType in the schema
			// namespace.
			xw.WriteStartElement("vlekType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		/// Deserializace instance
		/// @throws IOException 
		public static vlekType Deserialize(XmlReaderEx xr) {
			{
				// Keys are namespace plus ":" plus local name; unqualified attributes have an
				// empty namespace, so they appear as ":typ". Namespace declarations and
				// XMLSchema-instance attributes are skipped. Any other unknown attribute is
				// recorded and reading goes on.
				var _Attrs = new HashSet<string> { ":typ", ":kod", ":atc" };
				if (xr.MoveToFirstAttribute())
					do {
						if ((xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance") && !_Attrs.Contains(xr.NamespaceURI+":"+xr.LocalName))
							xr.AddException(new UnexpectedAttributeException(xr) { XsdLineNr=417, XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd" });
					} while (xr.MoveToNextAttribute());
			} // ./ATTR
			var o = new vlekType();
			// Each attribute is read inside xr.Try together with its schema location; typ is
			// parsed as a BigInteger, while kod and atc are kept as raw strings.
			if (xr.MoveToAttribute("typ", "")) xr.Try(delegate{o.typ = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd", 423);
			if (xr.MoveToAttribute("kod", "")) xr.Try(delegate{o.kod = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd", 435);
			if (xr.MoveToAttribute("atc", "")) xr.Try(delegate{o.atc = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd", 442);
			// Returns the reader from the last attribute to the element itself, which the
			// IsEmptyElement check needs.
			xr.MoveToElement();
			// Any child content is unexpected: it is reported once and skipped until the depth is
			// back at the element's own. The else covers only ObjectParsingStart. The Read after
			// it runs in both cases and moves past the end tag or empty element, so the reader
			// ends on the following node.
			if (!xr.IsEmptyElement) { var _parentDepth = xr.Depth; xr.ObjectParsingStart(o);
				xr.Read();
				if (xr.NodeType!=XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdLineNr=417, XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd" }); while (xr.Read() && xr.Depth!=_parentDepth) { } // Neznámý obsah v tomto sekvenci, přeskočíme
				}
			} else xr.ObjectParsingStart(o); xr.Read(); xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Only tests the current node; the caller supplies the expected name and namespace.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return (xr.NamespaceURI == ns) && (xr.LocalName==localName) && (xr.NodeType==XmlNodeType.Element);
		}
		#endregion
		#region Validace
		/// Validace instance (vyhodnotí, že je objekt validní a strukturu dostupnou přes uzly).
		///
		/// @param ctx Kontext validace.
		/// @param path Cesta, která se připojuje k chybám validity.
		/// @param anonymous Je špatná validita vnitřního objektu anonymní (default = true). Pokud je zavolán rodičem, je nastaven na 'false'  a pak je zavolán InternalValidityOk pro kontrolu s aktuální cestou.
		/// @param calledFromDerived Pokud je zavolán zděděnou třídou, aby se předešlo nekonečnu rekurzí (* base.Validate* je vždy jako první, mohlo by si odchytávat tuto metodu znovu)  (default = false).
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// A derived class calling this passes calledFromDerived so the context hooks before
			// and after validation run once, from the derived call.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateTyp(ctx, path);
			ValidateKod(ctx, path);
			ValidateAtc(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		} //Validate
		
		public void ValidateTyp(ValidationContext ctx, string path = null) {
			if (typ != null) {
				// String.Concat renders the number in decimal, so only 0 and 9 pass. For example,
				// typ = 5 gives "5", and an Enumeration violation is added at path + "[@typ]". A
				// null typ is skipped as optional.
				if (!(new[] { "0", "9" }).Contains(String.Concat(typ))) ctx.AddViolation(new SchemaViolation(path + "[@typ]", "Enumeration", "new []{\"0\", \"9\"}", typ, typ) { XsdLineNr=423, XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd" });
			}
		} // ValidateTyp
		
		public void ValidateKod(ValidationContext ctx, string path = null) {
			if (kod != null) {
				// Allowed length is 1 to 7. An empty string fails MinLength and eight characters
				// fail MaxLength. Violations are collected in ctx, not thrown.
				if (kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MinLength", "1", kod.Length, kod) { XsdLineNr=435, XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd" });
				if (kod.Length > 7) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MaxLength", "7", kod.Length, kod) { XsdLineNr=435, XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd" });
			}
		} // ValidateKod
		
		public void ValidateAtc(ValidationContext ctx, string path = null) {
			if (atc != null) {
				// Same 1 to 7 length rule as kod; a null atc is not checked.
				if (atc.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@atc]", "MinLength", "1", atc.Length, atc) { XsdLineNr=442, XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd" });
				if (atc.Length > 7) ctx.AddViolation(new SchemaViolation(path + "[@atc]", "MaxLength", "7", atc.Length, atc) { XsdLineNr=442, XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd" });
			}
		} // ValidateAtc
		#endregion

		#region IDocumentAction
		/// <summary>Bločnost hierarchie (onr,agendy) </summary>
		[XmlIgnore, NotMapped]
		public BlockType Block { get; set; }
		/// <summary>
		/// Both access-control objects are created on first read, so callers never get null.
		/// </summary>
		AccessControl _AccessControl;
		[XmlIgnore, NotMapped]
		public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
		AccessControl _AccessControlPrev;
		[XmlIgnore, NotMapped]
		public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
		public void ProcessDocumentAction (DocumentActionType action) {
			// A null path becomes "" and matches no case; unknown paths are ignored. typ takes the
			// integer value of the first choice, and kod and atc take its string value.
			switch (action.Path??"") {
				case "typ": typ = action.Value._choice_0.IntegerValue;
				break;
				case "kod": kod = action.Value._choice_0.StringValue;
				break;
				case "atc": atc = action.Value._choice_0.StringValue;
				break;
			}
		} //ProcessDocumentAction
		/// <summary>
		/// A null argument passes through the cast as null; any other type than vlekType makes the
		/// cast throw.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, Object newVersion) { return GetActions(ctx, (vlekType)newVersion); }
		public List<DocumentAction> GetActions(ActionsContext ctx, vlekType newVersion) {
			var actions= new List<DocumentAction>();
			var oldVersion = this;
			// A null newVersion means creation. A create action is added, then a blank instance is
			// diffed against this one, so each non-null attribute adds an update. For example, typ
			// = 9, kod = null and atc = "X1" give a create action plus updates for typ and atc.
			if (newVersion == null) {
				oldVersion = new vlekType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			// Object.Equals compares the nullable numbers by value and treats two nulls as equal;
			// != on strings also compares by value.
			if (!Object.Equals(oldVersion.typ, newVersion.typ)) actions.AddUpdate("typ", oldVersion.typ, newVersion.typ); // Nové typ
			if (oldVersion.kod != newVersion.kod) actions.AddUpdate("kod", oldVersion.kod, newVersion.kod); // Nové kod
			if (oldVersion.atc != newVersion.atc) actions.AddUpdate("atc", oldVersion.atc, newVersion.atc); // Nové atc
			return actions;
		} // ./GetActions
		#endregion

		protected System.Numerics.BigInteger? _typ;
		/// Typ léku v těhotenství dle číselníku TypLekuVTehotenstvi
		[DataMember(Name=@"typ"), Field(Label=@"typ", Description=@" Typ léku v těhotenství dle číselníku TypLekuVTehotenstvi ", NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:vlekType:typ", Enumeration=new string[] { @"0", @"9" }, Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd")]
		public System.Numerics.BigInteger? typ {
			get { return _typ; }
			// The lifted comparison treats null and null as equal, so setting the same value
			// raises no notification.
			set { if (value != _typ) { _typ = value; NotifyPropertyChanged(); }
			}
		}
		protected string _kod;
		/// Kód léku v těhotenství dle číselníku Leky
		[DataMember(Name=@"kod"), Field(Label=@"kod", Description=@" Kód léku v těhotenství dle číselníku Leky ", NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:vlekType:kod", MinLength=1, MaxLength=7, Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd"), XmlAttribute(AttributeName="kod"), MaxLength(7)]
		public string kod {
			get { return _kod; }
			set { if (value != _kod) { _kod = value; NotifyPropertyChanged(); }
			}
		}
		protected string _atc;
		/// ATC skupina léku v těhotenství dle číselníku Leky
		[DataMember(Name=@"atc"), MaxLength(7), Field(Label=@"atc", Description=@" ATC skupina léku v těhotenství dle číselníku Leky ", NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:vlekType:atc", MinLength=1, MaxLength=7, Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd"), XmlAttribute(AttributeName="atc")]
		public string atc {
			get { return _atc; }
			set { if (value != _atc) { _atc = value; NotifyPropertyChanged(); }
			}
		}
		/// <summary>
		/// Plain storage with no change notification, unlike the data properties.
		/// </summary>
		private Object ___Parent;
		[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:vlekType:__Parent"), XmlElement(ElementName="__Parent"), NotMapped, XmlIgnore, DataMember(Name="__Parent")]
		public Object __Parent {
			get { return ___Parent; }
			set { ___Parent = value; }
		}

		
		public vlekType CopyTo(vlekType dest, MappingContext ctx) { // vlekType
			// A destination already filled in this context is returned at once, so the same target
			// is filled only once per copy operation.
			if (ctx.DestInstances.Contains(dest)) return dest; else ctx.DestInstances.Add(dest);
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		} // CopyTo
		public object Clone() {
			// Uses a fresh context, so the clone shares no recorded destinations with any other
			// copy.
			return this.CopyTo(new vlekType(), new MappingContext());
		}
		public vlekType CopyToAtomic(vlekType dest) {
			// Assignment goes through dest's setters, so dest raises its own notifications.
			// BigInteger is a value type and strings are immutable, so dest holds no mutable state
			// in common with the source.
			dest.typ = typ;
			dest.kod = kod;
			dest.atc = atc;
			return dest;
		} // CopyToAtomic

		public override String ToString() {
			// A null typ becomes "" through concatenation, and all empty values are filtered out.
			// For example, typ = 9, kod = null and atc = "X1" give "9, X1".
			return String.Join(", ", (new[] { typ + "", kod??"", atc??"" }).Where(o => o != ""));
		}
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "vlekType" };
			Node existing;
			// An instance already mapped in ctx is not expanded again; the children of its
			// existing node are copied in instead.
			if (ctx.TryGetNode(this, out existing)) { _n.AddChildrenFromTypeNode(existing); return _n; }
			// Registered before children are added, so a later lookup of the same instance finds
			// this node.
			ctx.AddNode(this, _n);
			// Only non-null attributes become child nodes, each marked as optional and single.
			if (typ != null) _n.Add(new Node { Name = "typ", Label = "typ", Description = @"Typ léku v těhotenství dle číselníku TypLekuVTehotenstvi", Value = typ + "", ValueObj = typ, MinOccurs = 0, MaxOccurs = 1 });
			if (kod != null) _n.Add(new Node { Name = "kod", Label = "kod", Description = @"Kód léku v těhotenství dle číselníku Leky", Value = kod ?? "", ValueObj = kod, MinOccurs = 0, MaxOccurs = 1 });
			if (atc != null) _n.Add(new Node { Name = "atc", Label = "atc", Description = @"ATC skupina léku v těhotenství dle číselníku Leky", Value = atc ?? "", ValueObj = atc, MinOccurs = 0, MaxOccurs = 1 });
			_n.ValueObj = this;
			return _n;
		}
		
	} // vlekType
	
} // Namespace
