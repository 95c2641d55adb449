/*
 * Models the pacientType record as fifteen XML attributes with no child content, each held in a
 * property whose setter raises change notifications. Deserialize reads the attributes from an
 * XmlReaderEx and logs unknown attributes and any child node as exceptions on the reader;
 * Serialize writes the attributes back. Validate checks length, range and pattern limits and
 * reports each breach to a ValidationContext instead of throwing. GetActions diffs two instances
 * into update actions and ProcessDocumentAction applies one such action by path. CopyTo, Clone and
 * ToNode copy the values or expose them, with code-list lookups, as a Node tree.
 */
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Numerics;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Dasta4;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using ValidationContext = obvaRel.Xsd.ValidationContext;


namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki
{
	/// <summary>
	/// The DataContract name and namespace match the element that SerializeAsElement writes. The
	/// limits repeated in each property's FieldAttribute are not read by the Validate methods,
	/// which hard-code them, so a changed limit has to be edited in both places.
	/// </summary>
	[FieldAttribute(Label = "*nrki:pacient - pacient - platné od 1.1.2024",Description="",NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
	[DataContract(Name="pacientType",Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
	public class pacientType : INativeSerializable, IValidatable, IVersioned<pacientType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// The parameterless constructor always runs InitDefaults. Deserialize and Clone both use
		/// it.
		/// </summary>
		public pacientType() { InitDefaults(); }
		/// <summary>
		/// Passing false skips InitDefaults. GetActions uses this to get a baseline with every
		/// property unset, which stays blank even if a derived type overrides InitDefaults to seed
		/// values.
		/// </summary>
		public pacientType(bool initDefaults) { if (initDefaults) InitDefaults(); }

		/// <summary>
		/// Sets nothing here, so both constructors give the same state for this class. It is
		/// virtual so a derived type can fill in defaults.
		/// </summary>
		public virtual void InitDefaults()
		{
		}

		/// <summary>
		/// Raised through NotifyPropertyChanged by every attribute setter, and only when the
		/// assigned value differs from the stored one.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>This function is invoked when some property in the object changes.
		/// It calls both this.PropertyChanged and any other object listening on this.Listener interface.</summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = ""){
			// Exceptions from subscribers are caught and written to Trace. A throwing handler
			// therefore cannot abort the property setter that called this, or skip the listener
			// call below.
			try
			{
				 if (PropertyChanged != null) {PropertyChanged(this, new PropertyChangedEventArgs(propertyName));}
			}	
			catch (Exception ex) {
				Trace.WriteLine(ex.ToString());
			}

			// Runs after the event whether or not a handler threw, so listeners reached through
			// NotifyListener still see every change.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Writes attributes only, onto whatever element the writer is currently inside. The caller
		/// must already have opened that element, as SerializeAsElement does. Numeric and date
		/// properties go through XmlConvertAtomic.ToString to get their XML text.
		/// </summary>
		public virtual void Serialize(XmlWriter xw){

			XmlUtil.WriteAttribute(xw, jmeno,"jmeno","");
			XmlUtil.WriteAttribute(xw, prijmeni,"prijmeni","");
			XmlUtil.WriteAttribute(xw, rc,"rc","");
			XmlUtil.WriteAttribute(xw, obec,"obec","");
			XmlUtil.WriteAttribute(xw, obcanstvi,"obcanstvi","");
			XmlUtil.WriteAttribute(xw, stat_bydliste,"stat_bydliste","");
			XmlUtil.WriteAttribute(xw, pojistovna,"pojistovna","");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(vyska),"vyska","");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(vaha),"vaha","");
			XmlUtil.WriteAttribute(xw, tavi_indikace,"tavi_indikace","");
			XmlUtil.WriteAttribute(xw, tmvr_indikace,"tmvr_indikace","");
			XmlUtil.WriteAttribute(xw, ttvi_indikace,"ttvi_indikace","");
			XmlUtil.WriteAttribute(xw, vykon_indikace,"vykon_indikace","");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(vykon_ablace),"vykon_ablace","");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(datum_indikace),"datum_indikace","");
		}

		/// <summary>
		/// Opens the pacientType element in its namespace, lets Serialize add the attributes, then
		/// closes it. This matches the name in the DataContract attribute.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw){
			xw.WriteStartElement("pacientType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader to sit on the start of the element. Builds the result with the
		/// default constructor and returns with the reader moved past the element. Problems are
		/// collected on the reader as exceptions rather than thrown from here.
		/// </summary>
		public static pacientType Deserialize(XmlReaderEx xr){
			pacientType o = new pacientType();

			// The first pass only checks attribute names; the values are read in the second pass
			// below.
			if (xr.MoveToFirstAttribute())
			{
				// Keys are the namespace URI, a colon and the local name. An attribute in no
				// namespace has an empty URI, so jmeno becomes ":jmeno". The same name in any
				// namespace does not match and is reported.
				HashSet<string> knownAttrs = new HashSet<string>(){":jmeno",":prijmeni",":rc",":obec",":obcanstvi",":stat_bydliste",":pojistovna",":vyska",":vaha",":tavi_indikace",":tmvr_indikace",":ttvi_indikace",":vykon_indikace",":vykon_ablace",":datum_indikace"};
				do
				{
					// Namespace declarations and XML Schema instance attributes are exempt. Each
					// other unknown attribute adds one UnexpectedAttributeException and the loop
					// continues, so every stray attribute is reported in one pass and parsing
					// still goes on.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
						if (!knownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
							xr.AddException(new UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",XsdLineNr=154});
				} while (xr.MoveToNextAttribute());
			}
			// Each known attribute is looked up by name in the empty namespace; an absent one
			// leaves its property null. Every assignment runs inside xr.Try together with a schema
			// file and line reference.
			if (xr.MoveToAttribute("jmeno","")) xr.Try(() => o.jmeno=xr.ReadContentAsString()
				,"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",155);
			if (xr.MoveToAttribute("prijmeni","")) xr.Try(() => o.prijmeni=xr.ReadContentAsString()
				,"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",160);
			if (xr.MoveToAttribute("rc","")) xr.Try(() => o.rc=xr.ReadContentAsString()
				,"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",165);
			if (xr.MoveToAttribute("obec","")) xr.Try(() => o.obec=xr.ReadContentAsString()
				,"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",170);
			if (xr.MoveToAttribute("obcanstvi","")) xr.Try(() => o.obcanstvi=xr.ReadContentAsString()
				,"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",175);
			if (xr.MoveToAttribute("stat_bydliste","")) xr.Try(() => o.stat_bydliste=xr.ReadContentAsString()
				,"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",180);
			if (xr.MoveToAttribute("pojistovna","")) xr.Try(() => o.pojistovna=xr.ReadContentAsString()
				,"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",185);
			// vyska and vaha are parsed as BigInteger with no range check here. A value such as
			// 999 loads fine and is only flagged later by ValidateVyska or ValidateVaha.
			if (xr.MoveToAttribute("vyska","")) xr.Try(() => o.vyska=TypeParser.ParseBigInteger(xr.ReadContentAsString())
				,"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",190);
			if (xr.MoveToAttribute("vaha","")) xr.Try(() => o.vaha=TypeParser.ParseBigInteger(xr.ReadContentAsString())
				,"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",195);
			if (xr.MoveToAttribute("tavi_indikace","")) xr.Try(() => o.tavi_indikace=xr.ReadContentAsString()
				,"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",200);
			if (xr.MoveToAttribute("tmvr_indikace","")) xr.Try(() => o.tmvr_indikace=xr.ReadContentAsString()
				,"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",205);
			if (xr.MoveToAttribute("ttvi_indikace","")) xr.Try(() => o.ttvi_indikace=xr.ReadContentAsString()
				,"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",210);
			if (xr.MoveToAttribute("vykon_indikace","")) xr.Try(() => o.vykon_indikace=xr.ReadContentAsString()
				,"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",215);
			if (xr.MoveToAttribute("vykon_ablace","")) xr.Try(() => o.vykon_ablace=TypeParser.ParseBigInteger(xr.ReadContentAsString()));
			// datum_indikace is parsed by AtomicTypes.Date.Parse from the raw attribute text.
			if (xr.MoveToAttribute("datum_indikace","")) xr.Try(() => o.datum_indikace=AtomicTypes.Date.Parse(xr.ReadContentAsString())
				,"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",220);
			// Moves from the last attribute visited back to the element node. IsEmptyElement and
			// Depth below must be read from the element itself, not from an attribute.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// This is the element's own depth. Its closing tag comes back to this same depth,
				// which is how the skip loop below finds it.
				int depth = xr.Depth;
				// ObjectParsingStart is called in both branches before the final Read.
				// ObjectParsingEnd comes only after the reader has left the element.
				xr.ObjectParsingStart(o);
				xr.Read();
				// The type allows no child content, so anything other than the closing tag, such
				// as a child element or text, gets one UnexpectedNodeException. The reader then
				// advances until it is back at the element's depth, which skips the whole
				// unexpected subtree.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",XsdLineNr=154});
					while (xr.Read() && xr.Depth != depth);
				}
			}
			else
			    xr.ObjectParsingStart(o);
			// Steps past the closing tag, or past the self-closing element, so the caller resumes
			// on the following node.
			xr.Read();

			xr.ObjectParsingEnd(o);

			return o;
		}
		/// <summary>
		/// True only when the reader is on a start element whose local name and namespace equal the
		/// given ones. The caller supplies the names, so this type can be matched under whatever
		/// element name its parent uses.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns){
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>Validate this object with respect to its XSD schema. All unexpected, missing elements, disallowed nulls, regexp violations, etc. are
		/// collected in ctx. You should enclose each inner object (e.g. child elements) in their own BeginScope() section, so that you can see
		/// the hierarchy of the violations in the ctx.TreeView window.</summary>
		/// <param name="ctx">Place where to write violations to.</param>
		/// <param name="path">XPath of this object in the document being validated (if known). For example: /tlapa[3]/source/@origin, or /tlapa[3]/source if no attribute is
		/// being validated. Notice indices are 1 based.</param>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// A derived Validate passes calledFromDerived true. The before-hook and the closing
			// ctx.Validate then run once, from the derived call, and not again here.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			// The checks run in attribute order and only append violations, so every problem in
			// the object is collected in one call. Each reported path is path plus "[@name]"; for
			// example "/x" becomes "/x[@jmeno]".
			ValidateJmeno(ctx, path);
			ValidatePrijmeni(ctx, path);
			ValidateRc(ctx, path);
			ValidateObec(ctx, path);
			ValidateObcanstvi(ctx, path);
			ValidateStat_bydliste(ctx, path);
			ValidatePojistovna(ctx, path);
			ValidateVyska(ctx, path);
			ValidateVaha(ctx, path);
			ValidateTavi_indikace(ctx, path);
			ValidateTmvr_indikace(ctx, path);
			ValidateTtvi_indikace(ctx, path);
			ValidateVykon_indikace(ctx, path);
			ValidateVykon_ablace(ctx, path);
			ValidateDatum_indikace(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// A null jmeno is accepted. A set value must have 1 to 50 characters: an empty string
		/// gives MinLength, and 51 characters gives MaxLength with the actual length 51 as the
		/// reported value.
		/// </summary>
		public void ValidateJmeno(ValidationContext ctx, string path = null){
			if (jmeno != null){
				if (jmeno.Length < 1)
					ctx.AddViolation(new SchemaViolation(path+"[@jmeno]","MinLength","1",jmeno.Length,jmeno){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",XsdLineNr=155});
				if (jmeno.Length > 50)
					ctx.AddViolation(new SchemaViolation(path+"[@jmeno]","MaxLength","50",jmeno.Length,jmeno){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",XsdLineNr=155});
			}
		}

		/// <summary>
		/// Same rule as jmeno: null passes, otherwise the length must be from 1 to 50.
		/// </summary>
		public void ValidatePrijmeni(ValidationContext ctx, string path = null){
			if (prijmeni != null){
				if (prijmeni.Length < 1)
					ctx.AddViolation(new SchemaViolation(path+"[@prijmeni]","MinLength","1",prijmeni.Length,prijmeni){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",XsdLineNr=160});
				if (prijmeni.Length > 50)
					ctx.AddViolation(new SchemaViolation(path+"[@prijmeni]","MaxLength","50",prijmeni.Length,prijmeni){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",XsdLineNr=160});
			}
		}

		/// <summary>
		/// rc is the only attribute whose absence is a violation, reported as Required. A set value
		/// must be exactly 9 or 10 digits in total: "123456789" passes, while "12345678" and
		/// "123456/789" fail the Pattern check.
		/// </summary>
		public void ValidateRc(ValidationContext ctx, string path = null){
			if (rc != null){
				if (!System.Text.RegularExpressions.Regex.IsMatch(rc ?? "", @"^([0-9]{9,10})$", System.Text.RegularExpressions.RegexOptions.Singleline))
					ctx.AddViolation(new SchemaViolation(path+"[@rc]","Pattern","@\"^([0-9]{9,10})$\"",rc,rc){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",XsdLineNr=165});
			}
			else
				ctx.AddViolation(new SchemaViolation(path+"[@rc]","Required",null,null,null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",XsdLineNr=165});
		}

		/// <summary>
		/// obec may be null; otherwise it must have 1 to 6 characters, so "" and "1234567" each
		/// give one violation.
		/// </summary>
		public void ValidateObec(ValidationContext ctx, string path = null){
			if (obec != null){
				if (obec.Length < 1)
					ctx.AddViolation(new SchemaViolation(path+"[@obec]","MinLength","1",obec.Length,obec){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",XsdLineNr=170});
				if (obec.Length > 6)
					ctx.AddViolation(new SchemaViolation(path+"[@obec]","MaxLength","6",obec.Length,obec){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",XsdLineNr=170});
			}
		}

		/// <summary>
		/// obcanstvi and stat_bydliste share the rule of 1 to 2 characters when set. An empty
		/// string fails MinLength.
		/// </summary>
		public void ValidateObcanstvi(ValidationContext ctx, string path = null){
			if (obcanstvi != null){
				if (obcanstvi.Length < 1)
					ctx.AddViolation(new SchemaViolation(path+"[@obcanstvi]","MinLength","1",obcanstvi.Length,obcanstvi){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",XsdLineNr=175});
				if (obcanstvi.Length > 2)
					ctx.AddViolation(new SchemaViolation(path+"[@obcanstvi]","MaxLength","2",obcanstvi.Length,obcanstvi){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",XsdLineNr=175});
			}
		}

		/// <summary>
		/// Same 1 to 2 character limit as obcanstvi, reported against the stat_bydliste path.
		/// </summary>
		public void ValidateStat_bydliste(ValidationContext ctx, string path = null){
			if (stat_bydliste != null){
				if (stat_bydliste.Length < 1)
					ctx.AddViolation(new SchemaViolation(path+"[@stat_bydliste]","MinLength","1",stat_bydliste.Length,stat_bydliste){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",XsdLineNr=180});
				if (stat_bydliste.Length > 2)
					ctx.AddViolation(new SchemaViolation(path+"[@stat_bydliste]","MaxLength","2",stat_bydliste.Length,stat_bydliste){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",XsdLineNr=180});
			}
		}

		/// <summary>
		/// pojistovna has only a maximum of 3, so unlike jmeno or obec an empty string passes.
		/// </summary>
		public void ValidatePojistovna(ValidationContext ctx, string path = null){
			if (pojistovna != null){
				if (pojistovna.Length > 3)
					ctx.AddViolation(new SchemaViolation(path+"[@pojistovna]","MaxLength","3",pojistovna.Length,pojistovna){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",XsdLineNr=185});
			}
		}

		/// <summary>
		/// Uses lifted BigInteger comparisons with an inclusive range of 10 to 250. So 9 gives
		/// MinInclusive, 10 and 250 pass, and 251 gives MaxInclusive.
		/// </summary>
		public void ValidateVyska(ValidationContext ctx, string path = null){
			if (vyska != null){
				if (vyska < 10)
					ctx.AddViolation(new SchemaViolation(path+"[@vyska]","MinInclusive","10",vyska,vyska){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",XsdLineNr=190});
				if (vyska > 250)
					ctx.AddViolation(new SchemaViolation(path+"[@vyska]","MaxInclusive","250",vyska,vyska){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",XsdLineNr=190});
			}
		}

		/// <summary>
		/// Inclusive range of 1 to 300: 0 fails MinInclusive and 301 fails MaxInclusive.
		/// </summary>
		public void ValidateVaha(ValidationContext ctx, string path = null){
			if (vaha != null){
				if (vaha < 1)
					ctx.AddViolation(new SchemaViolation(path+"[@vaha]","MinInclusive","1",vaha,vaha){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",XsdLineNr=195});
				if (vaha > 300)
					ctx.AddViolation(new SchemaViolation(path+"[@vaha]","MaxInclusive","300",vaha,vaha){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",XsdLineNr=195});
			}
		}

		/// <summary>
		/// The four indikace-style attributes here and below allow at most 2 characters and have no
		/// minimum, so "" passes.
		/// </summary>
		public void ValidateTavi_indikace(ValidationContext ctx, string path = null){
			if (tavi_indikace != null){
				if (tavi_indikace.Length > 2)
					ctx.AddViolation(new SchemaViolation(path+"[@tavi_indikace]","MaxLength","2",tavi_indikace.Length,tavi_indikace){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",XsdLineNr=200});
			}
		}

		/// <summary>
		/// Same 2-character maximum, checked against tmvr_indikace.
		/// </summary>
		public void ValidateTmvr_indikace(ValidationContext ctx, string path = null){
			if (tmvr_indikace != null){
				if (tmvr_indikace.Length > 2)
					ctx.AddViolation(new SchemaViolation(path+"[@tmvr_indikace]","MaxLength","2",tmvr_indikace.Length,tmvr_indikace){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",XsdLineNr=205});
			}
		}

		/// <summary>
		/// Same 2-character maximum, checked against ttvi_indikace.
		/// </summary>
		public void ValidateTtvi_indikace(ValidationContext ctx, string path = null){
			if (ttvi_indikace != null){
				if (ttvi_indikace.Length > 2)
					ctx.AddViolation(new SchemaViolation(path+"[@ttvi_indikace]","MaxLength","2",ttvi_indikace.Length,ttvi_indikace){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",XsdLineNr=210});
			}
		}

		/// <summary>
		/// Same 2-character maximum, checked against vykon_indikace.
		/// </summary>
		public void ValidateVykon_indikace(ValidationContext ctx, string path = null){
			if (vykon_indikace != null){
				if (vykon_indikace.Length > 2)
					ctx.AddViolation(new SchemaViolation(path+"[@vykon_indikace]","MaxLength","2",vykon_indikace.Length,vykon_indikace){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",XsdLineNr=215});
			}
		}

		/// <summary>
		/// vykon_ablace comes from a later schema version; no facet of it is known here.
		/// </summary>
		public void ValidateVykon_ablace(ValidationContext ctx, string path = null){
		}

		public void ValidateDatum_indikace(ValidationContext ctx, string path = null){
			if (datum_indikace != null){
			}
		}

		#region Block
		/// <summary>
		/// Marked NotMapped and XmlIgnore, so Block takes no part in the XML attributes or in
		/// storage mapping.
		/// </summary>
		private BlockType _Block;
		[NotMapped][XmlIgnore]
		public BlockType Block { get { return _Block; } set { _Block = value; } }
		#endregion

		#region AccessControl
		/// <summary>
		/// Created on first read, so the getter never returns null. There is no setter; callers
		/// change the returned object in place.
		/// </summary>
		private AccessControl _AccessControl;
		[NotMapped][XmlIgnore]
		public AccessControl AccessControl { get {return _AccessControl ?? (_AccessControl = new AccessControl()); } }

		/// <summary>
		/// Follows the same lazy pattern as AccessControl, with its own separate instance.
		/// </summary>
		private AccessControl _AccessControlPrev;
		[NotMapped][XmlIgnore]
		public AccessControl AccessControlPrev { get {return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
		#endregion

		/// <summary>
		/// Sets one property chosen by action.Path, taking the typed member of
		/// action.Value._choice_0 that matches the property type. A null path becomes "" and, like
		/// any unknown path, matches no case and changes nothing. Assignments go through the
		/// setters, so change notifications fire.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			switch (action.Path ?? "")
			{
				case "jmeno": this.jmeno = action.Value._choice_0.StringValue; break;
				case "prijmeni": this.prijmeni = action.Value._choice_0.StringValue; break;
				case "pojistovna": this.pojistovna = action.Value._choice_0.StringValue; break;
				case "rc": this.rc = action.Value._choice_0.StringValue; break;
				case "obec": this.obec = action.Value._choice_0.StringValue; break;
				case "obcanstvi": this.obcanstvi = action.Value._choice_0.StringValue; break;
				case "stat_bydliste": this.stat_bydliste = action.Value._choice_0.StringValue; break;
				// vyska and vaha are BigInteger? properties, so they take IntegerValue rather than
				// StringValue.
				case "vyska": this.vyska = action.Value._choice_0.IntegerValue; break;
				case "vaha": this.vaha = action.Value._choice_0.IntegerValue; break;
				case "tavi_indikace": this.tavi_indikace = action.Value._choice_0.StringValue; break;
				case "tmvr_indikace": this.tmvr_indikace = action.Value._choice_0.StringValue; break;
				case "ttvi_indikace": this.ttvi_indikace = action.Value._choice_0.StringValue; break;
				case "vykon_indikace": this.vykon_indikace = action.Value._choice_0.StringValue; break;
				case "datum_indikace": this.datum_indikace = action.Value._choice_0.DateValue; break;
			}
		}

		/// <summary>
		/// Serves the non-generic interface. The cast throws InvalidCastException for an object of
		/// another type, while null passes through and takes the creation path.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return this.GetActions(ctx, (pacientType)newVersion);
		}

		/// <summary>
		/// Compares this instance, as the old state, with newVersion and returns one update per
		/// property that differs. Equal instances give an empty list.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, pacientType newVersion)
		{
			var list = new List<DocumentAction>();
			pacientType old = this;
			// With no newVersion, this object is treated as newly created. A create action is
			// added first, then a blank baseline is diffed against this, so every set property
			// appears as an update from null. For example, with only rc set the list holds the
			// create action and one rc update.
			if (newVersion == null)
			{
				old = new pacientType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(list, this);
				// The recursive call has a non-null newVersion, so it goes straight to the
				// comparisons and the recursion stops after one level.
				list.AddRange(old.GetActions(ctx, newVersion));
				return list;
			}

			// String != compares text, not references, so equal values held in different string
			// instances produce no update. The BigInteger? and Date? comparisons below are lifted,
			// so null against a value counts as a change.
			if (old.jmeno != newVersion.jmeno) UtilIVersioned.AddUpdate(list, "jmeno", old.jmeno, newVersion.jmeno);
			if (old.prijmeni != newVersion.prijmeni) UtilIVersioned.AddUpdate(list, "prijmeni", old.prijmeni, newVersion.prijmeni);
			if (old.rc != newVersion.rc) UtilIVersioned.AddUpdate(list, "rc", old.rc, newVersion.rc);
			if (old.obec != newVersion.obec) UtilIVersioned.AddUpdate(list, "obec", old.obec, newVersion.obec);
			if (old.obcanstvi != newVersion.obcanstvi) UtilIVersioned.AddUpdate(list, "obcanstvi", old.obcanstvi, newVersion.obcanstvi);
			if (old.stat_bydliste != newVersion.stat_bydliste) UtilIVersioned.AddUpdate(list, "stat_bydliste", old.stat_bydliste, newVersion.stat_bydliste);
			if (old.pojistovna != newVersion.pojistovna) UtilIVersioned.AddUpdate(list, "pojistovna", old.pojistovna, newVersion.pojistovna);
			if (old.vyska != newVersion.vyska) UtilIVersioned.AddUpdate(list, "vyska", old.vyska, newVersion.vyska);
			if (old.vaha != newVersion.vaha) UtilIVersioned.AddUpdate(list, "vaha", old.vaha, newVersion.vaha);
			if (old.tavi_indikace != newVersion.tavi_indikace) UtilIVersioned.AddUpdate(list, "tavi_indikace", old.tavi_indikace, newVersion.tavi_indikace);
			if (old.tmvr_indikace != newVersion.tmvr_indikace) UtilIVersioned.AddUpdate(list, "tmvr_indikace", old.tmvr_indikace, newVersion.tmvr_indikace);
			if (old.ttvi_indikace != newVersion.ttvi_indikace) UtilIVersioned.AddUpdate(list, "ttvi_indikace", old.ttvi_indikace, newVersion.ttvi_indikace);
			if (old.vykon_indikace != newVersion.vykon_indikace) UtilIVersioned.AddUpdate(list, "vykon_indikace", old.vykon_indikace, newVersion.vykon_indikace);
			if (old.datum_indikace != newVersion.datum_indikace) UtilIVersioned.AddUpdate(list, "datum_indikace", old.datum_indikace, newVersion.datum_indikace);
			return list;
		}

		#region Attributes
		/// <summary>Jméno pacienta pro ztotožnění, neukládá se</summary>
		[FieldAttribute(Label="Jméno pacienta pro ztotožnění, neukládá se",Description="",MinLength=1,MaxLength=50,Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:jmeno",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name="jmeno")]
		[XmlAttribute(AttributeName="jmeno")]
		[MaxLength(50)]
		public string jmeno
		{
			get { return _jmeno; }
			// Stores the value and notifies only when it differs, so assigning the current value
			// raises nothing. All attribute setters follow this pattern.
			set { if (value != _jmeno) { _jmeno = value; NotifyPropertyChanged("jmeno"); } }
		} protected string _jmeno;

		/// <summary>Příjmení pacienta pro ztotožnění, neukládá se</summary>
		[FieldAttribute(Label="Příjmení pacienta pro ztotožnění, neukládá se",Description="",MinLength=1,MaxLength=50,Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:prijmeni",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name="prijmeni")]
		[XmlAttribute(AttributeName="prijmeni")]
		[MaxLength(50)]
		public string prijmeni
		{
			get { return _prijmeni; }
			set { if (value != _prijmeni) { _prijmeni = value; NotifyPropertyChanged("prijmeni"); } }
		} protected string _prijmeni;

		/// <summary>Rodné číslo</summary>
		[FieldAttribute(Label="Rodné číslo",Description="",Pattern=@"^([0-9]{9,10})$",Required=true,Optional=false,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:rc",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name="rc")]
		[XmlAttribute(AttributeName="rc")]
		public string rc
		{
			get { return _rc; }
			set { if (value != _rc) { _rc = value; NotifyPropertyChanged("rc"); } }
		} protected string _rc;

		/// <summary>Místo bydliště dle číselníku Obec</summary>
		[FieldAttribute(Label="Místo bydliště dle číselníku Obec",Description="",MinLength=1,MaxLength=6,Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:obec",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name="obec")]
		[XmlAttribute(AttributeName="obec")]
		[MaxLength(6)]
		public string obec
		{
			get { return _obec; }
			// Also raises obec_RefResolver, because that property is derived from obec and its
			// result changes with it.
			set { if (value != _obec) { _obec = value; NotifyPropertyChanged("obec"); NotifyPropertyChanged("obec_RefResolver"); } }
		} protected string _obec;

		/// <summary>Státní občanství pro ztotožnění dle číselníku Zeme</summary>
		[FieldAttribute(Label="Státní občanství pro ztotožnění dle číselníku Zeme",Description="",MinLength=1,MaxLength=2,Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:obcanstvi",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name="obcanstvi")]
		[XmlAttribute(AttributeName="obcanstvi")]
		[MaxLength(2)]
		public string obcanstvi
		{
			get { return _obcanstvi; }
			// obcanstvi has a value set but no resolver property, so only its own name is raised.
			set { if (value != _obcanstvi) { _obcanstvi = value; NotifyPropertyChanged("obcanstvi");  } }
		} protected string _obcanstvi;

		/// <summary>Stát bydliště dle číselníku Zeme</summary>
		[FieldAttribute(Label="Stát bydliště dle číselníku Zeme",Description="",MinLength=1,MaxLength=2,Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:stat_bydliste",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name="stat_bydliste")]
		[XmlAttribute(AttributeName="stat_bydliste")]
		[MaxLength(2)]
		public string stat_bydliste
		{
			get { return _stat_bydliste; }
			set { if (value != _stat_bydliste) { _stat_bydliste = value; NotifyPropertyChanged("stat_bydliste");  } }
		} protected string _stat_bydliste;

		/// <summary>Pojišťovna dle číselníku ZdravotniPojistovna</summary>
		[FieldAttribute(Label="Pojišťovna dle číselníku ZdravotniPojistovna",Description="",MaxLength=3,Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:pojistovna",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name="pojistovna")]
		[XmlAttribute(AttributeName="pojistovna")]
		[MaxLength(3)]
		public string pojistovna
		{
			get { return _pojistovna; }
			// Raises pojistovna_RefResolver as well, since that lookup is keyed by pojistovna.
			set { if (value != _pojistovna) { _pojistovna = value; NotifyPropertyChanged("pojistovna"); NotifyPropertyChanged("pojistovna_RefResolver"); } }
		} protected string _pojistovna;

		/// <summary>Výška [cm]</summary>
		[FieldAttribute(Label="Výška [cm]",Description="",MinInclusive=10,MaxInclusive=250,Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:vyska",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name="vyska")]
		public BigInteger? vyska
		{
			// BigInteger? inequality is lifted: null to 5 and 5 to null both count as changes and
			// notify.
			get { return _vyska; }
			set { if (value != _vyska) { _vyska = value; NotifyPropertyChanged("vyska");  } }
		} protected BigInteger? _vyska;

		/// <summary>Váha [kg]</summary>
		[FieldAttribute(Label="Váha [kg]",Description="",MinInclusive=1,MaxInclusive=300,Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:vaha",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name="vaha")]
		public BigInteger? vaha
		{
			get { return _vaha; }
			set { if (value != _vaha) { _vaha = value; NotifyPropertyChanged("vaha");  } }
		} protected BigInteger? _vaha;

		/// <summary>Indikace k výkonu TAVI dle číselníku TaviIndikaceKVykonu</summary>
		[FieldAttribute(Label="Indikace k výkonu TAVI dle číselníku TaviIndikaceKVykonu",Description="pouze pro typ výkonu 4",MaxLength=2,Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:tavi_indikace",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name="tavi_indikace")]
		[XmlAttribute(AttributeName="tavi_indikace")]
		[MaxLength(2)]
		public string tavi_indikace
		{
			get { return _tavi_indikace; }
			// Raises tavi_indikace_RefResolver too, keeping any binding to the resolved row
			// current.
			set { if (value != _tavi_indikace) { _tavi_indikace = value; NotifyPropertyChanged("tavi_indikace"); NotifyPropertyChanged("tavi_indikace_RefResolver"); } }
		} protected string _tavi_indikace;

		/// <summary>Indikace k výkonu TMVR dle číselníku TmvrIndikaceKVykonu</summary>
		[FieldAttribute(Label="Indikace k výkonu TMVR dle číselníku TmvrIndikaceKVykonu",Description="pouze pro typ výkonu 5",MaxLength=2,Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:tmvr_indikace",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name="tmvr_indikace")]
		[XmlAttribute(AttributeName="tmvr_indikace")]
		[MaxLength(2)]
		public string tmvr_indikace
		{
			get { return _tmvr_indikace; }
			// Raises tmvr_indikace_RefResolver too, for the same reason.
			set { if (value != _tmvr_indikace) { _tmvr_indikace = value; NotifyPropertyChanged("tmvr_indikace"); NotifyPropertyChanged("tmvr_indikace_RefResolver"); } }
		} protected string _tmvr_indikace;

		/// <summary>Indikace k výkonu TTVI dle číselníku TtviIndikaceKVykonu</summary>
		[FieldAttribute(Label="Indikace k výkonu TTVI dle číselníku TtviIndikaceKVykonu",Description="pouze pro typ výkonu 6",MaxLength=2,Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:ttvi_indikace",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name="ttvi_indikace")]
		[XmlAttribute(AttributeName="ttvi_indikace")]
		[MaxLength(2)]
		public string ttvi_indikace
		{
			get { return _ttvi_indikace; }
			// Raises ttvi_indikace_RefResolver too, for the same reason.
			set { if (value != _ttvi_indikace) { _ttvi_indikace = value; NotifyPropertyChanged("ttvi_indikace"); NotifyPropertyChanged("ttvi_indikace_RefResolver"); } }
		} protected string _ttvi_indikace;

		/// <summary>Typ výkonu ablace, dle číselníku TypVykonuAblace</summary>
		[FieldAttribute(Label="Typ výkonu ablace, dle číselníku TypVykonuAblace",Description="pouze pro typ výkonu 8",MaxLength=2,Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:vykon_indikace",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name="vykon_indikace")]
		[XmlAttribute(AttributeName="vykon_indikace")]
		[MaxLength(2)]
		public string vykon_indikace
		{
			get { return _vykon_indikace; }
			// Raises vykon_indikace_RefResolver too, whose lookup uses the TYPVYKONUABLACE list.
			set { if (value != _vykon_indikace) { _vykon_indikace = value; NotifyPropertyChanged("vykon_indikace"); NotifyPropertyChanged("vykon_indikace_RefResolver"); } }
		} protected string _vykon_indikace;

		/// <summary>Typ výkonu ablace, dle číselníku</summary>
		[FieldAttribute(Label="vykon_ablace",Description="Typ výkonu ablace, dle číselníku",Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:vykon_ablace")]
		[DataMember(Name="vykon_ablace")]
		public BigInteger? vykon_ablace
		{
			get { return _vykon_ablace; }
			set { if (value != _vykon_ablace) { _vykon_ablace = value; NotifyPropertyChanged("vykon_ablace");  } }
		} protected BigInteger? _vykon_ablace;

		/// <summary>Datum indikace</summary>
		[FieldAttribute(Label="Datum indikace",Description="pouze pro typ výkonu 4, 5, 6 a 8",Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:datum_indikace",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name="datum_indikace")]
		public Date? datum_indikace
		{
			get { return _datum_indikace; }
			// Date? inequality decides whether to notify, with null against a value counting as a
			// change.
			set { if (value != _datum_indikace) { _datum_indikace = value; NotifyPropertyChanged("datum_indikace");  } }
		} protected Date? _datum_indikace;

		/// <summary>Místo bydliště dle číselníku Obec</summary>
		[NotMapped][DataMember(Name="obec_RefResolver")][XmlIgnore]
		[FieldAttribute(Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:obec_RefResolver")]
		[XmlElement(ElementName="obec_RefResolver")]
		public global::Dasta4.Uzis.ciselnikObecVetaType obec_RefResolver
		{
			get
			{
				// Recomputed on every read with nothing cached. A null obec gives null; otherwise
				// obec is passed to GetValue on OBEC.VETA with a key selector that applies
				// StringUtil.TrimOrNull to each row's zujedn.
				return obec == null ? null : DataProvider.CiselnikUzis.OBEC.VETA.GetValue(obec, x => StringUtil.TrimOrNull(x.zujedn));
			}
		}

		[FieldAttribute(Optional=false,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:obec_ValueSet",MaxOccurs=Int32.MaxValue)][DataMember(Name="obec_ValueSet")][NotMapped][XmlIgnore][XmlElement(ElementName="obec_ValueSet")]
		public BindingList<global::Dasta4.Uzis.ciselnikObecVetaType> obec_ValueSet {get{ return DataProvider.CiselnikUzis.OBEC.VETA; }}

		/// <summary>
		/// obcanstvi and stat_bydliste both draw on the same ZEME code list.
		/// </summary>
		[FieldAttribute(Optional=false,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:obcanstvi_ValueSet",MaxOccurs=Int32.MaxValue)][DataMember(Name="obcanstvi_ValueSet")][NotMapped][XmlIgnore][XmlElement(ElementName="obcanstvi_ValueSet")]
		public BindingList<global::Dasta4.Uzis.ciselnikCzemVetaType> obcanstvi_ValueSet {get{ return DataProvider.CiselnikUzis.ZEME.VETA; }}

		[FieldAttribute(Optional=false,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:stat_bydliste_ValueSet",MaxOccurs=Int32.MaxValue)][DataMember(Name="stat_bydliste_ValueSet")][NotMapped][XmlIgnore][XmlElement(ElementName="stat_bydliste_ValueSet")]
		public BindingList<global::Dasta4.Uzis.ciselnikCzemVetaType> stat_bydliste_ValueSet {get{ return DataProvider.CiselnikUzis.ZEME.VETA; }}

		/// <summary>Pojišťovna dle číselníku ZdravotniPojistovna</summary>
		[NotMapped][DataMember(Name="pojistovna_RefResolver")][XmlIgnore]
		[FieldAttribute(Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:pojistovna_RefResolver")]
		[XmlElement(ElementName="pojistovna_RefResolver")]
		public global::Dasta4.Uzis.ciselnikZdrpojVetaType pojistovna_RefResolver
		{
			get
			{
				// Same lookup scheme as obec_RefResolver, but against ZDRAVOTNIPOJISTOVNA.VETA,
				// keyed by each row's kod after StringUtil.TrimOrNull.
				return pojistovna == null ? null : DataProvider.CiselnikUzis.ZDRAVOTNIPOJISTOVNA.VETA.GetValue(pojistovna, x => StringUtil.TrimOrNull(x.kod));
			}
		}

		[FieldAttribute(Optional=false,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:pojistovna_ValueSet",MaxOccurs=Int32.MaxValue)][DataMember(Name="pojistovna_ValueSet")][NotMapped][XmlIgnore][XmlElement(ElementName="pojistovna_ValueSet")]
		public BindingList<global::Dasta4.Uzis.ciselnikZdrpojVetaType> pojistovna_ValueSet {get{ return DataProvider.CiselnikUzis.ZDRAVOTNIPOJISTOVNA.VETA; }}

		/// <summary>Indikace k výkonu TAVI dle číselníku TaviIndikaceKVykonu</summary>
		[NotMapped][DataMember(Name="tavi_indikace_RefResolver")][XmlIgnore]
		[FieldAttribute(Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:tavi_indikace_RefResolver")]
		[XmlElement(ElementName="tavi_indikace_RefResolver")]
		public global::Dasta4.Uzis.ciselnikVetaType tavi_indikace_RefResolver
		{
			get
			{
				// Looks up tavi_indikace in TAVIINDIKACEKVYKONU.VETA by trimmed kod, and returns
				// null when the field is null.
				return tavi_indikace == null ? null : DataProvider.CiselnikUzis.TAVIINDIKACEKVYKONU.VETA.GetValue(tavi_indikace, x => StringUtil.TrimOrNull(x.kod));
			}
		}

		[FieldAttribute(Optional=false,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:tavi_indikace_ValueSet",MaxOccurs=Int32.MaxValue)][DataMember(Name="tavi_indikace_ValueSet")][NotMapped][XmlIgnore][XmlElement(ElementName="tavi_indikace_ValueSet")]
		public BindingList<global::Dasta4.Uzis.ciselnikVetaType> tavi_indikace_ValueSet {get{ return DataProvider.CiselnikUzis.TAVIINDIKACEKVYKONU.VETA; }}

		/// <summary>Indikace k výkonu TMVR dle číselníku TmvrIndikaceKVykonu</summary>
		[NotMapped][DataMember(Name="tmvr_indikace_RefResolver")][XmlIgnore]
		[FieldAttribute(Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:tmvr_indikace_RefResolver")]
		[XmlElement(ElementName="tmvr_indikace_RefResolver")]
		public global::Dasta4.Uzis.ciselnikVetaType tmvr_indikace_RefResolver
		{
			get
			{
				// Looks up tmvr_indikace in TMVRINDIKACEKVYKONU.VETA by trimmed kod, and returns
				// null when the field is null.
				return tmvr_indikace == null ? null : DataProvider.CiselnikUzis.TMVRINDIKACEKVYKONU.VETA.GetValue(tmvr_indikace, x => StringUtil.TrimOrNull(x.kod));
			}
		}

		[FieldAttribute(Optional=false,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:tmvr_indikace_ValueSet",MaxOccurs=Int32.MaxValue)][DataMember(Name="tmvr_indikace_ValueSet")][NotMapped][XmlIgnore][XmlElement(ElementName="tmvr_indikace_ValueSet")]
		public BindingList<global::Dasta4.Uzis.ciselnikVetaType> tmvr_indikace_ValueSet {get{ return DataProvider.CiselnikUzis.TMVRINDIKACEKVYKONU.VETA; }}

		/// <summary>Indikace k výkonu TTVI dle číselníku TtviIndikaceKVykonu</summary>
		[NotMapped][DataMember(Name="ttvi_indikace_RefResolver")][XmlIgnore]
		[FieldAttribute(Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:ttvi_indikace_RefResolver")]
		[XmlElement(ElementName="ttvi_indikace_RefResolver")]
		public global::Dasta4.Uzis.ciselnikVetaType ttvi_indikace_RefResolver
		{
			get
			{
				// Looks up ttvi_indikace in TTVIINDIKACEKVYKONU.VETA by trimmed kod, and returns
				// null when the field is null.
				return ttvi_indikace == null ? null : DataProvider.CiselnikUzis.TTVIINDIKACEKVYKONU.VETA.GetValue(ttvi_indikace, x => StringUtil.TrimOrNull(x.kod));
			}
		}

		[FieldAttribute(Optional=false,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:ttvi_indikace_ValueSet",MaxOccurs=Int32.MaxValue)][DataMember(Name="ttvi_indikace_ValueSet")][NotMapped][XmlIgnore][XmlElement(ElementName="ttvi_indikace_ValueSet")]
		public BindingList<global::Dasta4.Uzis.ciselnikVetaType> ttvi_indikace_ValueSet {get{ return DataProvider.CiselnikUzis.TTVIINDIKACEKVYKONU.VETA; }}

		/// <summary>Typ výkonu ablace, dle číselníku TypVykonuAblace</summary>
		[NotMapped][DataMember(Name="vykon_indikace_RefResolver")][XmlIgnore]
		[FieldAttribute(Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:vykon_indikace_RefResolver")]
		[XmlElement(ElementName="vykon_indikace_RefResolver")]
		public global::Dasta4.Uzis.ciselnikVetaType vykon_indikace_RefResolver
		{
			get
			{
				// vykon_indikace resolves against TYPVYKONUABLACE.VETA by trimmed kod.
				// vykon_ablace has no resolver.
				return vykon_indikace == null ? null : DataProvider.CiselnikUzis.TYPVYKONUABLACE.VETA.GetValue(vykon_indikace, x => StringUtil.TrimOrNull(x.kod));
			}
		}

		[FieldAttribute(Optional=false,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:vykon_indikace_ValueSet",MaxOccurs=Int32.MaxValue)][DataMember(Name="vykon_indikace_ValueSet")][NotMapped][XmlIgnore][XmlElement(ElementName="vykon_indikace_ValueSet")]
		public BindingList<global::Dasta4.Uzis.ciselnikVetaType> vykon_indikace_ValueSet {get{ return DataProvider.CiselnikUzis.TYPVYKONUABLACE.VETA; }}

		/// <summary>
		/// An untyped link that nothing in this class assigns. It is excluded from XML, left alone
		/// by CopyToAtomic, and not rendered by ToNode.
		/// </summary>
		[FieldAttribute(Optional=false,Required=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:__Parent")][DataMember(Name="__Parent")][NotMapped][XmlIgnore][XmlElement(ElementName="__Parent")]
		public object __Parent { get; set; }
		#endregion

		public pacientType CopyTo(pacientType dest, MappingContext ctx) {
			// DestInstances.Add returns false when dest is already registered in this context. The
			// copy is then skipped, so a destination reached twice during one mapping is filled
			// only once.
			if (!ctx.DestInstances.Add(dest)) return dest;

			CopyToAtomic(dest);

			// AfterCopy runs only after the values are in place, so the context's hook sees a
			// complete copy.
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Uses a fresh default instance and a fresh context, so the duplicate guard in CopyTo
		/// never triggers here.
		/// </summary>
		public object Clone() { return CopyTo(new pacientType(), new MappingContext()); }

		/// <summary>
		/// Copies only the fifteen attribute values, through dest's setters, so dest raises
		/// PropertyChanged for each one that differs. Block, AccessControl and __Parent on dest are
		/// left as they are.
		/// </summary>
		public pacientType CopyToAtomic(pacientType dest)
		{
			dest.jmeno = this.jmeno;
			dest.prijmeni = this.prijmeni;
			dest.rc = this.rc;
			dest.obec = this.obec;
			dest.obcanstvi = this.obcanstvi;
			dest.stat_bydliste = this.stat_bydliste;
			dest.pojistovna = this.pojistovna;
			dest.vyska = this.vyska;
			dest.vaha = this.vaha;
			dest.tavi_indikace = this.tavi_indikace;
			dest.tmvr_indikace = this.tmvr_indikace;
			dest.ttvi_indikace = this.ttvi_indikace;
			dest.vykon_indikace = this.vykon_indikace;
			dest.vykon_ablace = this.vykon_ablace;
			dest.datum_indikace = this.datum_indikace;
			return dest;
		}

		public override string ToString()
		{
			// Joins the non-empty values with ", ". For example, jmeno "A", rc "123456789" and
			// vyska 180 give "A, 123456789, 180". A null BigInteger? or Date? turns into ""
			// through + "" and is dropped.
			return new string[]{jmeno ?? "",prijmeni ?? "",rc ?? "",obec ?? "",obcanstvi ?? "",stat_bydliste ?? "",pojistovna ?? "",vyska + "",vaha + "",tavi_indikace ?? "",tmvr_indikace ?? "",ttvi_indikace ?? "",vykon_indikace ?? "",datum_indikace + ""}.Where(o => o != "").Join(", ");
		}
		/// <summary>
		/// Builds a display tree of this object, creating a node named pacientType when none is
		/// passed in. Passing the same ctx through nested calls makes an object that appears twice
		/// map to one node.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// A fresh MappingContextBase is used when none is given, so a call from outside starts
			// with no shared state.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) { _n = new Node(){Name="pacientType"};  }

			Node typeNode;
			// If this object was already mapped in this context, the earlier node's children are
			// copied into _n instead of rebuilding them. This also stops endless recursion on
			// cyclic references.
			if (ctx.TryGetNode(this,out typeNode))
			{
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			// Registers _n before any children are built, so a nested ToNode that reaches this
			// object again finds it through TryGetNode.
			ctx.AddNode(this, _n);
			if (jmeno != null) _n.Add(new Node(){Name="jmeno",Label="Jméno pacienta pro ztotožnění, neukládá se",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYS.htm",Value=jmeno ?? "", ValueObj=jmeno, MinOccurs=0, MaxOccurs=1});
			if (prijmeni != null) _n.Add(new Node(){Name="prijmeni",Label="Příjmení pacienta pro ztotožnění, neukládá se",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYS.htm",Value=prijmeni ?? "", ValueObj=prijmeni, MinOccurs=0, MaxOccurs=1});
			// rc is always added, with Value "" when it is null and MinOccurs 1. Every other
			// attribute is added only when it is set.
			_n.Add(new Node(){Name="rc",Label="Rodné číslo",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYS.htm",Value=rc ?? "", ValueObj=rc, MinOccurs=1, MaxOccurs=1});
			if (obec != null) _n.Add(new Node(){Name="obec",Label="Místo bydliště dle číselníku Obec",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYS.htm",Value=obec ?? "", ValueObj=obec, MinOccurs=0, MaxOccurs=1});
			if (obcanstvi != null) _n.Add(new Node(){Name="obcanstvi",Label="Státní občanství pro ztotožnění dle číselníku Zeme",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYS.htm",Value=obcanstvi ?? "", ValueObj=obcanstvi, MinOccurs=0, MaxOccurs=1});
			if (stat_bydliste != null) _n.Add(new Node(){Name="stat_bydliste",Label="Stát bydliště dle číselníku Zeme",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYS.htm",Value=stat_bydliste ?? "", ValueObj=stat_bydliste, MinOccurs=0, MaxOccurs=1});
			if (pojistovna != null) _n.Add(new Node(){Name="pojistovna",Label="Pojišťovna dle číselníku ZdravotniPojistovna",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYS.htm",Value=pojistovna ?? "", ValueObj=pojistovna, MinOccurs=0, MaxOccurs=1});
			// Numeric and date values get their text from + "" and keep the typed value in
			// ValueObj.
			if (vyska != null) _n.Add(new Node(){Name="vyska",Label="Výška [cm]",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYS.htm",Value=vyska + "", ValueObj=vyska, MinOccurs=0, MaxOccurs=1});
			if (vaha != null) _n.Add(new Node(){Name="vaha",Label="Váha [kg]",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYS.htm",Value=vaha + "", ValueObj=vaha, MinOccurs=0, MaxOccurs=1});
			if (tavi_indikace != null) _n.Add(new Node(){Name="tavi_indikace",Label="Indikace k výkonu TAVI dle číselníku TaviIndikaceKVykonu",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYS.htm",Description="pouze pro typ výkonu 4",Value=tavi_indikace ?? "", ValueObj=tavi_indikace, MinOccurs=0, MaxOccurs=1});
			if (tmvr_indikace != null) _n.Add(new Node(){Name="tmvr_indikace",Label="Indikace k výkonu TMVR dle číselníku TmvrIndikaceKVykonu",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYS.htm",Description="pouze pro typ výkonu 5",Value=tmvr_indikace ?? "", ValueObj=tmvr_indikace, MinOccurs=0, MaxOccurs=1});
			if (ttvi_indikace != null) _n.Add(new Node(){Name="ttvi_indikace",Label="Indikace k výkonu TTVI dle číselníku TtviIndikaceKVykonu",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYS.htm",Description="pouze pro typ výkonu 6",Value=ttvi_indikace ?? "", ValueObj=ttvi_indikace, MinOccurs=0, MaxOccurs=1});
			if (vykon_indikace != null) _n.Add(new Node(){Name="vykon_indikace",Label="Typ výkonu ablace, dle číselníku TypVykonuAblace",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYS.htm",Description="pouze pro typ výkonu 8",Value=vykon_indikace ?? "", ValueObj=vykon_indikace, MinOccurs=0, MaxOccurs=1});
			if (vykon_ablace != null) _n.Add(new Node(){Name="vykon_ablace",Label="vykon_ablace",Description="Typ výkonu ablace, dle číselníku",Value=vykon_ablace + "", ValueObj=vykon_ablace, MinOccurs=0, MaxOccurs=1});
			if (datum_indikace != null) _n.Add(new Node(){Name="datum_indikace",Label="Datum indikace",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYS.htm",Description="pouze pro typ výkonu 4, 5, 6 a 8",Value=datum_indikace + "", ValueObj=datum_indikace, MinOccurs=0, MaxOccurs=1});
			// Each resolver is evaluated twice here, once for the null check and once to build the
			// child, and each evaluation does a lookup. The resolved row is rendered by its own
			// ToNode under a named wrapper node with the shared ctx.
			if (obec_RefResolver != null) _n.Add(obec_RefResolver.ToNode(new Node{Name="obec_RefResolver",Label="obec_RefResolver", ValueObj=obec_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
			if (pojistovna_RefResolver != null) _n.Add(pojistovna_RefResolver.ToNode(new Node{Name="pojistovna_RefResolver",Label="pojistovna_RefResolver", ValueObj=pojistovna_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
			if (tavi_indikace_RefResolver != null) _n.Add(tavi_indikace_RefResolver.ToNode(new Node{Name="tavi_indikace_RefResolver",Label="tavi_indikace_RefResolver", ValueObj=tavi_indikace_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
			if (tmvr_indikace_RefResolver != null) _n.Add(tmvr_indikace_RefResolver.ToNode(new Node{Name="tmvr_indikace_RefResolver",Label="tmvr_indikace_RefResolver", ValueObj=tmvr_indikace_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
			if (ttvi_indikace_RefResolver != null) _n.Add(ttvi_indikace_RefResolver.ToNode(new Node{Name="ttvi_indikace_RefResolver",Label="ttvi_indikace_RefResolver", ValueObj=ttvi_indikace_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
			if (vykon_indikace_RefResolver != null) _n.Add(vykon_indikace_RefResolver.ToNode(new Node{Name="vykon_indikace_RefResolver",Label="vykon_indikace_RefResolver", ValueObj=vykon_indikace_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));

			// ValueObj is set last and points back to this object for consumers of the tree.
			_n.ValueObj = this;
			return _n;
		}

	}
}
