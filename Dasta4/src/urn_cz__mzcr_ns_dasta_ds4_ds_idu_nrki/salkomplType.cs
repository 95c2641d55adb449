/*
 * Holds one set of eleven optional attributes: eight string flags limited to "0" or "1" and three
 * nullable BigInteger codes limited to two digits. It moves them between XML, a validation
 * context, a list of change actions, copies and a display node tree. Deserialize checks and reads
 * the attributes from an XmlReaderEx, reports unexpected attributes or content on the reader
 * instead of throwing, and leaves the reader past the element; Serialize writes the same eleven
 * attributes back. Every property setter raises PropertyChanged and the listener notification only
 * when the value really changes. GetActions turns the difference between two versions into update
 * actions, and ProcessDocumentAction applies one such action by field path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki
{
	/// <summary>
	/// Komplikace na sále
	/// </summary>
    [DataContract(Name="salkomplType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
    [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:salkomplType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
	public class salkomplType: INativeSerializable, IValidatable, IVersioned<salkomplType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Deserialize and Clone both construct through this constructor, so any value InitDefaults
		/// sets is in place first; an attribute absent from the XML keeps that default rather than
		/// null.
		/// </summary>
		public salkomplType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses this to get an all-null baseline, so
        /// diffing it against a new object yields one update for every field that object has set.
        /// </summary>
        public salkomplType(bool initDefaults)
        {
            if(initDefaults)
                InitDefaults();
        }
		
		/// <summary>
		/// Empty here, so a default-constructed instance has all eleven fields null; virtual so a
		/// derived type can supply starting values.
		/// </summary>
		public virtual void InitDefaults()
		{
		}
		

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A handler that throws is caught and traced so the setter that raised the event still
        /// completes, and NotifyListener runs after the event in either case.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
            this.NotifyListener (new PropertyChangedEventArgs(propertyName));
        }
		
		
		/// <summary>
		/// Writes attributes only, without a start or end tag, so the caller must already have
		/// opened the element; SerializeAsElement does that. The three BigInteger fields go through
		/// XmlConvertAtomic.ToString before being written.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(sal_komplikace, "sal_komplikace", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(sal_tamponada), "sal_tamponada", "");
			xw.WriteAttribute(sal_kardiosok, "sal_kardiosok", "");
			xw.WriteAttribute(sal_im, "sal_im", "");
			xw.WriteAttribute(sal_pci, "sal_pci", "");
			xw.WriteAttribute(sal_konverze, "sal_konverze", "");
			xw.WriteAttribute(sal_krvaceni, "sal_krvaceni", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(sal_krvaceni_trida), "sal_krvaceni_trida", "");
			xw.WriteAttribute(sal_transfuze, "sal_transfuze", "");
			xw.WriteAttribute(sal_cmp, "sal_cmp", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(sal_cmp_etiologie), "sal_cmp_etiologie", "");
		}

        /// <summary>
        /// Wraps the attributes in an element named salkomplType in the schema namespace, so the
        /// output can be read back by Deserialize.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("salkomplType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			Serialize(xw);
			xw.WriteEndElement();
		}
		

		/// <summary>
		/// Expects the reader on the start tag of the element. A first pass over all attributes
		/// reports unknown ones, a second pass reads the known ones by name, and the reader ends
		/// one node past this element.
		/// </summary>
		public static salkomplType Deserialize(XmlReaderEx xr)
		{
			if(xr.MoveToFirstAttribute())			
			{
				// Keys are namespace plus ":" plus local name; the allowed attributes are
				// unqualified, so their namespace is empty and every key begins with a colon.
				var ats = new HashSet<string>{":sal_komplikace", ":sal_tamponada", ":sal_kardiosok", ":sal_im", ":sal_pci", ":sal_konverze", ":sal_krvaceni", ":sal_krvaceni_trida", ":sal_transfuze", ":sal_cmp", ":sal_cmp_etiologie"};
				do
				{
					// Namespace declarations and xsi attributes are skipped; anything else not in
					// the set, for example sal_im in some other namespace, builds a key such as
					// "ns:sal_im" that misses the set and is reported through AddException while
					// reading carries on.
					if(xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" && !ats.Contains(xr.NamespaceURI+":"+xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1614});
				} while(xr.MoveToNextAttribute());
			}

			// Second pass: each known attribute is looked up with an empty namespace, and each
			// read runs inside xr.Try together with the schema file and line for that attribute.
			var o = new salkomplType();
			if(xr.MoveToAttribute("sal_komplikace", ""))
				xr.Try(() => o.sal_komplikace = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1615);
			// Numeric attributes are read as text and then converted by
			// TypeParser.ParseBigInteger.
			if(xr.MoveToAttribute("sal_tamponada", ""))
				xr.Try(() => o.sal_tamponada = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1620);
			if(xr.MoveToAttribute("sal_kardiosok", ""))
				xr.Try(() => o.sal_kardiosok = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1625);
			if(xr.MoveToAttribute("sal_im", ""))
				xr.Try(() => o.sal_im = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1630);
			if(xr.MoveToAttribute("sal_pci", ""))
				xr.Try(() => o.sal_pci = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1635);
			if(xr.MoveToAttribute("sal_konverze", ""))
				xr.Try(() => o.sal_konverze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1640);
			if(xr.MoveToAttribute("sal_krvaceni", ""))
				xr.Try(() => o.sal_krvaceni = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1645);
			if(xr.MoveToAttribute("sal_krvaceni_trida", ""))
				xr.Try(() => o.sal_krvaceni_trida = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1650);
			if(xr.MoveToAttribute("sal_transfuze", ""))
				xr.Try(() => o.sal_transfuze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1655);
			if(xr.MoveToAttribute("sal_cmp", ""))
				xr.Try(() => o.sal_cmp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1660);
			if(xr.MoveToAttribute("sal_cmp_etiologie", ""))
				xr.Try(() => o.sal_cmp_etiologie = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1665);

			// Returns from the attribute nodes to the element itself, so IsEmptyElement and Depth
			// describe the element and not the last attribute visited.
			xr.MoveToElement();
			if(!xr.IsEmptyElement)
			{
				// The type has no child content. d is the element's depth, so the skip loop stops
				// on the first node back at that depth, which is the element's own end tag.
				int d = xr.Depth;
				// ObjectParsingStart is called in both branches before any content is consumed,
				// and ObjectParsingEnd is called after the final Read.
				xr.ObjectParsingStart(o);
				xr.Read();
				// Any node other than the immediate end tag, text or a child element alike, is
				// reported once, and then everything up to the end tag is skipped.
				if(xr.NodeType!=XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1614});
					while(xr.Read() && xr.Depth != d);
				}
			}
			else
				xr.ObjectParsingStart(o);

			// Moves past the end tag, or past the self-closing element, so the caller resumes on
			// the following sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
            return o;
		}
        /// <summary>
        /// Only inspects the current node and never moves the reader; it is true only on an element
        /// start with exactly this name and namespace.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Runs the OnBeforeValidate hook, then the eleven field checks, then ctx.Validate. A
        /// derived type can pass calledFromDerived true to run the field checks without the two
        /// context hooks.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
			ValidateSal_komplikace(ctx, path);
			ValidateSal_tamponada(ctx, path);
			ValidateSal_kardiosok(ctx, path);
			ValidateSal_im(ctx, path);
			ValidateSal_pci(ctx, path);
			ValidateSal_konverze(ctx, path);
			ValidateSal_krvaceni(ctx, path);
			ValidateSal_krvaceni_trida(ctx, path);
			ValidateSal_transfuze(ctx, path);
			ValidateSal_cmp(ctx, path);
			ValidateSal_cmp_etiologie(ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
		}

		public void ValidateSal_komplikace(ValidationContext ctx, string path = null)
		{
			if (sal_komplikace != null)
			{			
				var a = new []{"0", "1"};
				if(!a.Contains(sal_komplikace ?? ""))
					ctx.AddViolation(new SchemaViolation(path + "[@sal_komplikace]", "Enumeration", "new []{\"0\", \"1\"}", sal_komplikace, sal_komplikace) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1615});
			}
		}

		/// <summary>
		/// TotalDigits 2 is checked by stripping every non-digit from the decimal text and counting
		/// what is left, so the minus sign is ignored: -42 gives "42" and passes, while 100 gives
		/// length 3 and that 3 is reported as the actual value.
		/// </summary>
		public void ValidateSal_tamponada(ValidationContext ctx, string path = null)
		{
			if (sal_tamponada != null)
			{			
				if (Regex.Replace(sal_tamponada.ToString(), @"\D", string.Empty).Length>2)
					ctx.AddViolation(new SchemaViolation(path + "[@sal_tamponada]", "TotalDigits", "2", Regex.Replace(sal_tamponada.ToString(), @"\D", string.Empty).Length, sal_tamponada) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1620});
			}
		}

		/// <summary>
		/// Same 0/1 rule as sal_komplikace, applied to sal_kardiosok.
		/// </summary>
		public void ValidateSal_kardiosok(ValidationContext ctx, string path = null)
		{
			if (sal_kardiosok != null)
			{			
				var a = new []{"0", "1"};
				if(!a.Contains(sal_kardiosok ?? ""))
					ctx.AddViolation(new SchemaViolation(path + "[@sal_kardiosok]", "Enumeration", "new []{\"0\", \"1\"}", sal_kardiosok, sal_kardiosok) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1625});
			}
		}

		/// <summary>
		/// Same 0/1 rule, applied to sal_im.
		/// </summary>
		public void ValidateSal_im(ValidationContext ctx, string path = null)
		{
			if (sal_im != null)
			{			
				var a = new []{"0", "1"};
				if(!a.Contains(sal_im ?? ""))
					ctx.AddViolation(new SchemaViolation(path + "[@sal_im]", "Enumeration", "new []{\"0\", \"1\"}", sal_im, sal_im) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1630});
			}
		}

		/// <summary>
		/// Same 0/1 rule, applied to sal_pci.
		/// </summary>
		public void ValidateSal_pci(ValidationContext ctx, string path = null)
		{
			if (sal_pci != null)
			{			
				var a = new []{"0", "1"};
				if(!a.Contains(sal_pci ?? ""))
					ctx.AddViolation(new SchemaViolation(path + "[@sal_pci]", "Enumeration", "new []{\"0\", \"1\"}", sal_pci, sal_pci) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1635});
			}
		}

		/// <summary>
		/// Same 0/1 rule, applied to sal_konverze.
		/// </summary>
		public void ValidateSal_konverze(ValidationContext ctx, string path = null)
		{
			if (sal_konverze != null)
			{			
				var a = new []{"0", "1"};
				if(!a.Contains(sal_konverze ?? ""))
					ctx.AddViolation(new SchemaViolation(path + "[@sal_konverze]", "Enumeration", "new []{\"0\", \"1\"}", sal_konverze, sal_konverze) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1640});
			}
		}

		/// <summary>
		/// Same 0/1 rule, applied to sal_krvaceni.
		/// </summary>
		public void ValidateSal_krvaceni(ValidationContext ctx, string path = null)
		{
			if (sal_krvaceni != null)
			{			
				var a = new []{"0", "1"};
				if(!a.Contains(sal_krvaceni ?? ""))
					ctx.AddViolation(new SchemaViolation(path + "[@sal_krvaceni]", "Enumeration", "new []{\"0\", \"1\"}", sal_krvaceni, sal_krvaceni) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1645});
			}
		}

		/// <summary>
		/// Same two-digit rule as sal_tamponada: 99 and -99 pass, while 123 is reported with length
		/// 3.
		/// </summary>
		public void ValidateSal_krvaceni_trida(ValidationContext ctx, string path = null)
		{
			if (sal_krvaceni_trida != null)
			{			
				if (Regex.Replace(sal_krvaceni_trida.ToString(), @"\D", string.Empty).Length>2)
					ctx.AddViolation(new SchemaViolation(path + "[@sal_krvaceni_trida]", "TotalDigits", "2", Regex.Replace(sal_krvaceni_trida.ToString(), @"\D", string.Empty).Length, sal_krvaceni_trida) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1650});
			}
		}

		/// <summary>
		/// Same 0/1 rule, applied to sal_transfuze.
		/// </summary>
		public void ValidateSal_transfuze(ValidationContext ctx, string path = null)
		{
			if (sal_transfuze != null)
			{			
				var a = new []{"0", "1"};
				if(!a.Contains(sal_transfuze ?? ""))
					ctx.AddViolation(new SchemaViolation(path + "[@sal_transfuze]", "Enumeration", "new []{\"0\", \"1\"}", sal_transfuze, sal_transfuze) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1655});
			}
		}

		/// <summary>
		/// Same 0/1 rule, applied to sal_cmp.
		/// </summary>
		public void ValidateSal_cmp(ValidationContext ctx, string path = null)
		{
			if (sal_cmp != null)
			{			
				var a = new []{"0", "1"};
				if(!a.Contains(sal_cmp ?? ""))
					ctx.AddViolation(new SchemaViolation(path + "[@sal_cmp]", "Enumeration", "new []{\"0\", \"1\"}", sal_cmp, sal_cmp) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1660});
			}
		}

		/// <summary>
		/// Same two-digit rule, applied to sal_cmp_etiologie.
		/// </summary>
		public void ValidateSal_cmp_etiologie(ValidationContext ctx, string path = null)
		{
			if (sal_cmp_etiologie != null)
			{			
				if (Regex.Replace(sal_cmp_etiologie.ToString(), @"\D", string.Empty).Length>2)
					ctx.AddViolation(new SchemaViolation(path + "[@sal_cmp_etiologie]", "TotalDigits", "2", Regex.Replace(sal_cmp_etiologie.ToString(), @"\D", string.Empty).Length, sal_cmp_etiologie) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1665});
			}
		}

        [XmlIgnore]
        [NotMapped]
        public BlockType Block { get; set; }
        
        // Returns existing or new AccessControl element
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
        /// <summary>
        /// Both backing fields stay null until their property is first read; from then on the same
        /// instance is kept, so neither getter ever returns null.
        /// </summary>
        AccessControl _AccessControl, _AccessControlPrev;

        /// <summary>
        /// Created on first read in the same way as AccessControl. Nothing in this class assigns
        /// one AccessControl instance to the other.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }

        /// <summary>
        /// Path selects the field; string fields take StringValue and the three numeric fields take
        /// IntegerValue from _choice_0. A null path becomes "" and, like any unknown path, leaves
        /// the object unchanged. Assigning through the property raises PropertyChanged only when
        /// the value differs.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            switch (action.Path ?? "")
            {
				case "sal_komplikace": this.sal_komplikace = action.Value._choice_0.StringValue; break;
				case "sal_tamponada": this.sal_tamponada = action.Value._choice_0.IntegerValue; break;
				case "sal_kardiosok": this.sal_kardiosok = action.Value._choice_0.StringValue; break;
				case "sal_im": this.sal_im = action.Value._choice_0.StringValue; break;
				case "sal_pci": this.sal_pci = action.Value._choice_0.StringValue; break;
				case "sal_konverze": this.sal_konverze = action.Value._choice_0.StringValue; break;
				case "sal_krvaceni": this.sal_krvaceni = action.Value._choice_0.StringValue; break;
				case "sal_krvaceni_trida": this.sal_krvaceni_trida = action.Value._choice_0.IntegerValue; break;
				case "sal_transfuze": this.sal_transfuze = action.Value._choice_0.StringValue; break;
				case "sal_cmp": this.sal_cmp = action.Value._choice_0.StringValue; break;
				case "sal_cmp_etiologie": this.sal_cmp_etiologie = action.Value._choice_0.IntegerValue; break;
            }
        }

        /// <summary>
        /// Casts and delegates. A null argument stays null and leads to the creation branch, while
        /// an object of another type makes the cast throw.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (salkomplType)newVersion);
        }

        /// <summary>
        /// this is treated as the old version. With no new version, this object counts as newly
        /// created: a create action comes first, then a diff from an empty instance built without
        /// defaults. The inner call has a non-null argument, so it ends after one diff. Example: if
        /// only sal_im is "1", the result is the create action followed by one update for sal_im
        /// from null to "1".
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, salkomplType newVersion)
        {
            var actions = new List<DocumentAction>();
            salkomplType prevVersion = this;
            if (newVersion == null)
            {
                prevVersion = new salkomplType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(prevVersion.GetActions(ctx, newVersion));
                return actions;
            }

			// Strings are compared by value and the BigInteger? fields with lifted equality, so
			// two nulls are equal and null against 5 differs. Updates are appended in the fixed
			// field order below.
			if(this.sal_komplikace != newVersion.sal_komplikace) actions.AddUpdate("sal_komplikace", this.sal_komplikace, newVersion.sal_komplikace);
			if(this.sal_tamponada != newVersion.sal_tamponada) actions.AddUpdate("sal_tamponada", this.sal_tamponada, newVersion.sal_tamponada);
			if(this.sal_kardiosok != newVersion.sal_kardiosok) actions.AddUpdate("sal_kardiosok", this.sal_kardiosok, newVersion.sal_kardiosok);
			if(this.sal_im != newVersion.sal_im) actions.AddUpdate("sal_im", this.sal_im, newVersion.sal_im);
			if(this.sal_pci != newVersion.sal_pci) actions.AddUpdate("sal_pci", this.sal_pci, newVersion.sal_pci);
			if(this.sal_konverze != newVersion.sal_konverze) actions.AddUpdate("sal_konverze", this.sal_konverze, newVersion.sal_konverze);
			if(this.sal_krvaceni != newVersion.sal_krvaceni) actions.AddUpdate("sal_krvaceni", this.sal_krvaceni, newVersion.sal_krvaceni);
			if(this.sal_krvaceni_trida != newVersion.sal_krvaceni_trida) actions.AddUpdate("sal_krvaceni_trida", this.sal_krvaceni_trida, newVersion.sal_krvaceni_trida);
			if(this.sal_transfuze != newVersion.sal_transfuze) actions.AddUpdate("sal_transfuze", this.sal_transfuze, newVersion.sal_transfuze);
			if(this.sal_cmp != newVersion.sal_cmp) actions.AddUpdate("sal_cmp", this.sal_cmp, newVersion.sal_cmp);
			if(this.sal_cmp_etiologie != newVersion.sal_cmp_etiologie) actions.AddUpdate("sal_cmp_etiologie", this.sal_cmp_etiologie, newVersion.sal_cmp_etiologie);
            return actions;
        }
        /// <summary>
        /// Backing fields are protected, so a derived type can set them directly without raising
        /// change notifications.
        /// </summary>
        protected string _sal_komplikace;

		/// <summary>
		/// Komplikace na sále (pro typ výkonů 4, 5 a 6)
		/// Enumerations: 0, 1
		/// </summary>
        [DataMember(Name="sal_komplikace")]
        [XmlAttribute(AttributeName="sal_komplikace")]
        [Field(Label="sal_komplikace", Description="Komplikace na sále (pro typ výkonů 4, 5 a 6)", Enumeration=new []{"0", "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:salkomplType:sal_komplikace", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public string sal_komplikace
		{
			get
			{
				return _sal_komplikace;
			}
			set
			{
				// Compares by string value, so assigning an equal string raises no notification;
				// changing to or from null does.
				if (value != _sal_komplikace)
				{
					_sal_komplikace = value;
					NotifyPropertyChanged ("sal_komplikace");
				}
			}
		}
        /// <summary>
        /// Unlike the string fields, this property has no XmlAttribute attribute; the hand-written
        /// Serialize and Deserialize still write and read it as the sal_tamponada attribute.
        /// </summary>
        protected BigInteger? _sal_tamponada;

		/// <summary>
		/// Tamponáda, dle číselníku
		/// </summary>
        [DataMember(Name="sal_tamponada")]
        [Field(Label="sal_tamponada", Description="Tamponáda, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:salkomplType:sal_tamponada", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? sal_tamponada
		{
			get
			{
				return _sal_tamponada;
			}
			set
			{
				// Lifted nullable comparison: setting 5 over null, or null over 5, counts as a
				// change, while setting 5 over 5 stays silent.
				if (value != _sal_tamponada)
				{
					_sal_tamponada = value;
					NotifyPropertyChanged ("sal_tamponada");
				}
			}
		}
        protected string _sal_kardiosok;

		/// <summary>
		/// Kardiogenní šok (pro typ výkonů 4, 5 a 6)
		/// Enumerations: 0, 1
		/// </summary>
        [DataMember(Name="sal_kardiosok")]
        [XmlAttribute(AttributeName="sal_kardiosok")]
        [Field(Label="sal_kardiosok", Description="Kardiogenní šok (pro typ výkonů 4, 5 a 6)", Enumeration=new []{"0", "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:salkomplType:sal_kardiosok", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public string sal_kardiosok
		{
			get
			{
				return _sal_kardiosok;
			}
			set
			{
				if (value != _sal_kardiosok)
				{
					_sal_kardiosok = value;
					// Notifies under the fixed property name, so a subscriber gets the same string
					// that ProcessDocumentAction and GetActions use as the path.
					NotifyPropertyChanged ("sal_kardiosok");
				}
			}
		}
        protected string _sal_im;

		/// <summary>
		/// Infarkt myokardu (pro typ výkonů 4, 5 a 6)
		/// Enumerations: 0, 1
		/// </summary>
        [DataMember(Name="sal_im")]
        [XmlAttribute(AttributeName="sal_im")]
        [Field(Label="sal_im", Description="Infarkt myokardu (pro typ výkonů 4, 5 a 6)", Enumeration=new []{"0", "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:salkomplType:sal_im", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public string sal_im
		{
			get
			{
				return _sal_im;
			}
			set
			{
				if (value != _sal_im)
				{
					_sal_im = value;
					NotifyPropertyChanged ("sal_im");
				}
			}
		}
        protected string _sal_pci;

		/// <summary>
		/// Záchranný PCI (pro typ výkonů 4, 5 a 6)
		/// Enumerations: 0, 1
		/// </summary>
        [DataMember(Name="sal_pci")]
        [XmlAttribute(AttributeName="sal_pci")]
        [Field(Label="sal_pci", Description="Záchranný PCI (pro typ výkonů 4, 5 a 6)", Enumeration=new []{"0", "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:salkomplType:sal_pci", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public string sal_pci
		{
			get
			{
				return _sal_pci;
			}
			set
			{
				if (value != _sal_pci)
				{
					_sal_pci = value;
					NotifyPropertyChanged ("sal_pci");
				}
			}
		}
        protected string _sal_konverze;

		/// <summary>
		/// Konverze na operaci chlopně (pro typ výkonů 4, 5 a 6)
		/// Enumerations: 0, 1
		/// </summary>
        [DataMember(Name="sal_konverze")]
        [XmlAttribute(AttributeName="sal_konverze")]
        [Field(Label="sal_konverze", Description="Konverze na operaci chlopně (pro typ výkonů 4, 5 a 6)", Enumeration=new []{"0", "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:salkomplType:sal_konverze", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public string sal_konverze
		{
			get
			{
				return _sal_konverze;
			}
			set
			{
				if (value != _sal_konverze)
				{
					_sal_konverze = value;
					NotifyPropertyChanged ("sal_konverze");
				}
			}
		}
        protected string _sal_krvaceni;

		/// <summary>
		/// Krvácení (pro typ výkonů 4, 5 a 6)
		/// Enumerations: 0, 1
		/// </summary>
        [DataMember(Name="sal_krvaceni")]
        [XmlAttribute(AttributeName="sal_krvaceni")]
        [Field(Label="sal_krvaceni", Description="Krvácení (pro typ výkonů 4, 5 a 6)", Enumeration=new []{"0", "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:salkomplType:sal_krvaceni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public string sal_krvaceni
		{
			get
			{
				return _sal_krvaceni;
			}
			set
			{
				if (value != _sal_krvaceni)
				{
					_sal_krvaceni = value;
					NotifyPropertyChanged ("sal_krvaceni");
				}
			}
		}
        protected BigInteger? _sal_krvaceni_trida;

		/// <summary>
		/// Třída krvácení, dle číselníku
		/// </summary>
        [DataMember(Name="sal_krvaceni_trida")]
        [Field(Label="sal_krvaceni_trida", Description="Třída krvácení, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:salkomplType:sal_krvaceni_trida", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? sal_krvaceni_trida
		{
			get
			{
				return _sal_krvaceni_trida;
			}
			set
			{
				// Same lifted comparison as sal_tamponada; only a real change updates the field
				// and notifies.
				if (value != _sal_krvaceni_trida)
				{
					_sal_krvaceni_trida = value;
					NotifyPropertyChanged ("sal_krvaceni_trida");
				}
			}
		}
        protected string _sal_transfuze;

		/// <summary>
		/// Transfuze červených krvinek (pro typ výkonů 4, 5 a 6)
		/// Enumerations: 0, 1
		/// </summary>
        [DataMember(Name="sal_transfuze")]
        [XmlAttribute(AttributeName="sal_transfuze")]
        [Field(Label="sal_transfuze", Description="Transfuze červených krvinek (pro typ výkonů 4, 5 a 6)", Enumeration=new []{"0", "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:salkomplType:sal_transfuze", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public string sal_transfuze
		{
			get
			{
				return _sal_transfuze;
			}
			set
			{
				if (value != _sal_transfuze)
				{
					_sal_transfuze = value;
					NotifyPropertyChanged ("sal_transfuze");
				}
			}
		}
        protected string _sal_cmp;

		/// <summary>
		/// CMP (pro typ výkonů 4, 5 a 6)
		/// Enumerations: 0, 1
		/// </summary>
        [DataMember(Name="sal_cmp")]
        [XmlAttribute(AttributeName="sal_cmp")]
        [Field(Label="sal_cmp", Description="CMP (pro typ výkonů 4, 5 a 6)", Enumeration=new []{"0", "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:salkomplType:sal_cmp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public string sal_cmp
		{
			get
			{
				return _sal_cmp;
			}
			set
			{
				if (value != _sal_cmp)
				{
					_sal_cmp = value;
					NotifyPropertyChanged ("sal_cmp");
				}
			}
		}
        protected BigInteger? _sal_cmp_etiologie;

		/// <summary>
		/// Etiologie CMP, dle číselníku
		/// </summary>
        [DataMember(Name="sal_cmp_etiologie")]
        [Field(Label="sal_cmp_etiologie", Description="Etiologie CMP, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:salkomplType:sal_cmp_etiologie", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? sal_cmp_etiologie
		{
			get
			{
				return _sal_cmp_etiologie;
			}
			set
			{
				if (value != _sal_cmp_etiologie)
				{
					_sal_cmp_etiologie = value;
					NotifyPropertyChanged ("sal_cmp_etiologie");
				}
			}
		}
        /// <summary>
        /// Excluded from the XML serializer and from mapping. CopyToAtomic does not copy it and
        /// GetActions does not compare it, so changing it creates no action.
        /// </summary>
        [NotMapped]
        [XmlElement(ElementName="__Parent")]
        [XmlIgnore]
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:salkomplType:__Parent")]
        [DataMember(Name="__Parent")]
        public object __Parent { get; set; }
	
		
		// COPY
		
		public salkomplType CopyTo(salkomplType dest, MappingContext ctx)
		{
			// If this context already contains dest, the copy returns at once, so the same
			// destination is filled at most once per MappingContext.
			if (!ctx.DestInstances.Add (dest))
				return dest;
			
            CopyToAtomic(dest);
			
            // Runs only after all eleven fields are on dest, so the AfterCopy hook sees the
            // finished copy.
            ctx.AfterCopy (this, dest);
			return dest;
		}
		
		/// <summary>
		/// The clone is built through the default constructor with a new context; Block,
		/// AccessControl, AccessControlPrev and __Parent are not carried over.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new salkomplType(), new MappingContext());
		}
		
		
		
		
		/// <summary>
		/// Assigns through the properties, so dest raises PropertyChanged for each field that
		/// actually changes; it does no context or identity tracking.
		/// </summary>
		public salkomplType CopyToAtomic(salkomplType dest)
		{
			dest.sal_komplikace = sal_komplikace;
			dest.sal_tamponada = sal_tamponada;
			dest.sal_kardiosok = sal_kardiosok;
			dest.sal_im = sal_im;
			dest.sal_pci = sal_pci;
			dest.sal_konverze = sal_konverze;
			dest.sal_krvaceni = sal_krvaceni;
			dest.sal_krvaceni_trida = sal_krvaceni_trida;
			dest.sal_transfuze = sal_transfuze;
			dest.sal_cmp = sal_cmp;
			dest.sal_cmp_etiologie = sal_cmp_etiologie;
			return dest;
		}
		
		public override string ToString()
		{
			// Null strings become "" and an empty BigInteger? turns into "" through its ToString.
			// Empty entries are dropped before joining, so with sal_tamponada 12, sal_im "1" and
			// everything else null, the remaining values are "12" then "1".
			var vals = new[] { sal_komplikace ?? "", sal_tamponada.ToString(), sal_kardiosok ?? "", sal_im ?? "", sal_pci ?? "", sal_konverze ?? "", sal_krvaceni ?? "", sal_krvaceni_trida.ToString(), sal_transfuze ?? "", sal_cmp ?? "", sal_cmp_etiologie.ToString() };
			return vals.Where(o => o!="").Join(", ");
		}

		/// <summary>
		/// Builds a display tree. A missing context or node is created here. If the context already
		/// holds a node for this object, that node's children are reused through
		/// AddChildrenFromTypeNode and no new child nodes are built.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new MappingContextBase();

			if (_n == null)
				_n = new obvaRel.Xsd.Node { Name = "salkomplType" };

			obvaRel.Xsd.Node tn;
			if (ctx.TryGetNode(this, out tn))
			{
				_n.AddChildrenFromTypeNode(tn);
				return _n;
			}
			// Registered before the children are added, so a later request for this same object in
			// this context takes the reuse branch above.
			ctx.AddNode(this, _n);
			
			// Only non-null fields get a child node, so an all-null object yields a node with no
			// children; every child is marked MinOccurs 0 and MaxOccurs 1.
			if (sal_komplikace != null)
				_n.Add(new obvaRel.Xsd.Node { Name = "sal_komplikace", Label = "sal_komplikace", Description = "Komplikace na sále (pro typ výkonů 4, 5 a 6)", Value = sal_komplikace ?? "", ValueObj = sal_komplikace, MinOccurs = 0, MaxOccurs = 1 });
			
			// Numeric children carry the decimal text in Value and the BigInteger? itself in
			// ValueObj.
			if (sal_tamponada != null)
				_n.Add(new obvaRel.Xsd.Node { Name = "sal_tamponada", Label = "sal_tamponada", Description = "Tamponáda, dle číselníku", Value = sal_tamponada.ToString(), ValueObj = sal_tamponada, MinOccurs = 0, MaxOccurs = 1 });
			
			if (sal_kardiosok != null)
				_n.Add(new obvaRel.Xsd.Node { Name = "sal_kardiosok", Label = "sal_kardiosok", Description = "Kardiogenní šok (pro typ výkonů 4, 5 a 6)", Value = sal_kardiosok ?? "", ValueObj = sal_kardiosok, MinOccurs = 0, MaxOccurs = 1 });
			
			if (sal_im != null)
				_n.Add(new obvaRel.Xsd.Node { Name = "sal_im", Label = "sal_im", Description = "Infarkt myokardu (pro typ výkonů 4, 5 a 6)", Value = sal_im ?? "", ValueObj = sal_im, MinOccurs = 0, MaxOccurs = 1 });
			
			if (sal_pci != null)
				_n.Add(new obvaRel.Xsd.Node { Name = "sal_pci", Label = "sal_pci", Description = "Záchranný PCI (pro typ výkonů 4, 5 a 6)", Value = sal_pci ?? "", ValueObj = sal_pci, MinOccurs = 0, MaxOccurs = 1 });
			
			if (sal_konverze != null)
				_n.Add(new obvaRel.Xsd.Node { Name = "sal_konverze", Label = "sal_konverze", Description = "Konverze na operaci chlopně (pro typ výkonů 4, 5 a 6)", Value = sal_konverze ?? "", ValueObj = sal_konverze, MinOccurs = 0, MaxOccurs = 1 });
			
			if (sal_krvaceni != null)
				_n.Add(new obvaRel.Xsd.Node { Name = "sal_krvaceni", Label = "sal_krvaceni", Description = "Krvácení (pro typ výkonů 4, 5 a 6)", Value = sal_krvaceni ?? "", ValueObj = sal_krvaceni, MinOccurs = 0, MaxOccurs = 1 });
			
			if (sal_krvaceni_trida != null)
				_n.Add(new obvaRel.Xsd.Node { Name = "sal_krvaceni_trida", Label = "sal_krvaceni_trida", Description = "Třída krvácení, dle číselníku", Value = sal_krvaceni_trida.ToString(), ValueObj = sal_krvaceni_trida, MinOccurs = 0, MaxOccurs = 1 });
			
			if (sal_transfuze != null)
				_n.Add(new obvaRel.Xsd.Node { Name = "sal_transfuze", Label = "sal_transfuze", Description = "Transfuze červených krvinek (pro typ výkonů 4, 5 a 6)", Value = sal_transfuze ?? "", ValueObj = sal_transfuze, MinOccurs = 0, MaxOccurs = 1 });
			
			if (sal_cmp != null)
				_n.Add(new obvaRel.Xsd.Node { Name = "sal_cmp", Label = "sal_cmp", Description = "CMP (pro typ výkonů 4, 5 a 6)", Value = sal_cmp ?? "", ValueObj = sal_cmp, MinOccurs = 0, MaxOccurs = 1 });
			
			if (sal_cmp_etiologie != null)
				_n.Add(new obvaRel.Xsd.Node { Name = "sal_cmp_etiologie", Label = "sal_cmp_etiologie", Description = "Etiologie CMP, dle číselníku", Value = sal_cmp_etiologie.ToString(), ValueObj = sal_cmp_etiologie, MinOccurs = 0, MaxOccurs = 1 });
			// The returned node also points back to this object through ValueObj.
			_n.ValueObj = this;
			return _n;
		}
	}
}
