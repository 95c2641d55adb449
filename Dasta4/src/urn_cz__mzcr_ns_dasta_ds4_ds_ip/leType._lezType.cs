/*
 * Models one medication entry inside a DASTA 4 ds_ip leType block. It converts between XML and
 * objects, validates the data and tells listeners about changes. Serialize writes attributes first
 * and then child elements in a fixed order. Deserialize reads attributes and then child elements
 * in that same order, and it records unexpected attributes or nodes on the reader instead of
 * throwing. Validate runs one check per member between the context's begin and end hooks.
 * NotifyPropertyChanged reaches both PropertyChanged subscribers and the tree listener. Defining
 * TRACE keeps the Trace.WriteLine call in the change notification compiled in.
 */
#define TRACE

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
  public partial class leType {
    /// <summary>
    /// NodeUri: urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType
    /// </summary>
    [Field(Label = "*lez - obsah bloku podávané léky", Description = "Informace o jednom trvale nebo přechodně podávaném léku včetně dávkování.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [DataContract(Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip", Name = "_lezType")]
    public partial class _lezType : INativeSerializable, IValidatable, IVersioned<leType._lezType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
      private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
      private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

      /// <summary>
      /// Serialize writes the fields from here through _lezAny as child elements, and the string
      /// fields after them as unqualified attributes.
      /// </summary>
      protected string _ind_m_text;
      protected BindingList<mknorphaType> _ind_m_kod;
      protected string _zmena_m_text;
      protected string _zmena_m_kod;
      protected BindingList<lez_alType> _aktivni_latka;
      protected leType._lezType._lez_obal_lekuType _lez_obal_leku;
      protected urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_od;
      protected urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_do;
      protected string _rozpis_v;
      protected string _magistraliter;
      protected string _pozn;
      protected string _instrukce_pac;
      protected string _delka_vyb;
      protected urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType _autor;
      protected urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_vb;
      protected iidType _iid;
      protected urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _lezAny;
      protected string _typ_med;
      protected string _ind_oprav_sd;
      protected string _nazev_lek;
      protected string _gene_lek;
      protected string _kod_lek;
      protected string _cis_kod_lek;
      protected string _cis_kod_lek_v;
      protected string _kod_atc;
      protected string _kod_atb;
      protected string _apl_cesta_klic;
      protected string _apl_cesta_text;
      protected string _misto_apl_klic;
      protected string _misto_apl_text;
      protected string _forma_klic;
      protected string _forma_text;
      protected string _sila_leku;
      protected string _velikost_baleni;

      /// <summary>
      /// Creates empty lists so that a fresh object serializes and validates with zero list items.
      /// InitDefaults runs last, so an override can rely on the lists already existing.
      /// </summary>
      public _lezType() {
        ind_m_kod = new BindingList<mknorphaType>();
        aktivni_latka = new BindingList<lez_alType>();
        InitDefaults();
      }

      /// <summary>
      /// With this overload the two list fields stay null. Serialize and ValidateInd_m_kod check
      /// for null, so a null list writes and validates nothing.
      /// </summary>
      public _lezType(bool initDefaults) {
        if (initDefaults) InitDefaults();
      }

      /// <summary>
      /// Does nothing here. A derived class can override it to set default values; the
      /// parameterless constructor calls it once the lists exist.
      /// </summary>
      public virtual void InitDefaults() {
      }

      public event PropertyChangedEventHandler PropertyChanged;

      /// <summary>
      /// Copying the handler into a local keeps an unsubscribe between the null check and the call
      /// from causing a null invocation. A subscriber that throws is only traced, so
      /// TreeExtensions.NotifyListener still runs. CallerMemberName fills in the calling member's
      /// name when no name is passed.
      /// </summary>
      protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
        try {
          var handler = PropertyChanged;
          if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        } catch (Exception ex) {
          Trace.WriteLine(ex.ToString());
        }
        TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
      }

      /// <summary>
      /// Writes only the attributes and content, not the enclosing element, so the caller must
      /// already have opened the element. Attributes must come first because XmlWriter rejects
      /// attributes after child content. The element order must match the sequence Deserialize
      /// expects.
      /// </summary>
      public virtual void Serialize(XmlWriter xw) {
        const string ns = "urn:cz-mzcr:ns:dasta:ds4:ds_ip";
        XmlUtil.WriteAttribute(xw, typ_med, "typ_med", "");
        XmlUtil.WriteAttribute(xw, ind_oprav_sd, "ind_oprav_sd", "");
        XmlUtil.WriteAttribute(xw, nazev_lek, "nazev_lek", "");
        XmlUtil.WriteAttribute(xw, gene_lek, "gene_lek", "");
        XmlUtil.WriteAttribute(xw, kod_lek, "kod_lek", "");
        XmlUtil.WriteAttribute(xw, cis_kod_lek, "cis_kod_lek", "");
        XmlUtil.WriteAttribute(xw, cis_kod_lek_v, "cis_kod_lek_v", "");
        XmlUtil.WriteAttribute(xw, kod_atc, "kod_atc", "");
        XmlUtil.WriteAttribute(xw, kod_atb, "kod_atb", "");
        XmlUtil.WriteAttribute(xw, apl_cesta_klic, "apl_cesta_klic", "");
        XmlUtil.WriteAttribute(xw, apl_cesta_text, "apl_cesta_text", "");
        XmlUtil.WriteAttribute(xw, misto_apl_klic, "misto_apl_klic", "");
        XmlUtil.WriteAttribute(xw, misto_apl_text, "misto_apl_text", "");
        XmlUtil.WriteAttribute(xw, forma_klic, "forma_klic", "");
        XmlUtil.WriteAttribute(xw, forma_text, "forma_text", "");
        XmlUtil.WriteAttribute(xw, sila_leku, "sila_leku", "");
        XmlUtil.WriteAttribute(xw, velikost_baleni, "velikost_baleni", "");
        XmlUtil.WriteElement(xw, ind_m_text, "ind_m_text", ns);
        // Each list item becomes its own repeated ind_m_kod element. An empty list writes nothing.
        if (ind_m_kod != null) {
          foreach (INativeSerializable item in ind_m_kod) {
            XmlUtil.WriteSerializableElement(xw, item, "ind_m_kod", ns);
          }
        }
        XmlUtil.WriteElement(xw, zmena_m_text, "zmena_m_text", ns);
        XmlUtil.WriteElement(xw, zmena_m_kod, "zmena_m_kod", ns);
        if (aktivni_latka != null) {
          foreach (INativeSerializable item in aktivni_latka) {
            XmlUtil.WriteSerializableElement(xw, item, "aktivni_latka", ns);
          }
        }
        XmlUtil.WriteSerializableElement(xw, lez_obal_leku, "lez_obal_leku", ns);
        XmlUtil.WriteSerializableElement(xw, dat_od, "dat_od", ns);
        XmlUtil.WriteSerializableElement(xw, dat_do, "dat_do", ns);
        XmlUtil.WriteElement(xw, rozpis_v, "rozpis_v", ns);
        XmlUtil.WriteElement(xw, magistraliter, "magistraliter", ns);
        XmlUtil.WriteElement(xw, pozn, "pozn", ns);
        XmlUtil.WriteElement(xw, instrukce_pac, "instrukce_pac", ns);
        XmlUtil.WriteElement(xw, delka_vyb, "delka_vyb", ns);
        XmlUtil.WriteSerializableElement(xw, autor, "autor", ns);
        XmlUtil.WriteSerializableElement(xw, dat_vb, "dat_vb", ns);
        XmlUtil.WriteSerializableElement(xw, iid, "iid", ns);
        XmlUtil.WriteSerializableElement(xw, lezAny, "lezAny", ns);
      }

      /// <summary>
      /// Wraps Serialize in a _lezType element in the ds_ip namespace, for when no parent supplies
      /// the element name.
      /// </summary>
      public virtual void SerializeAsElement(XmlWriter xw) {
        xw.WriteStartElement("_lezType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        Serialize(xw);
        xw.WriteEndElement();
      }

      /// <summary>
      /// Expects the reader on this element's start tag. It returns with the reader past the
      /// element's end, so the caller continues at the next sibling.
      /// </summary>
      public static leType._lezType Deserialize(XmlReaderEx xr) {
        const string ns = "urn:cz-mzcr:ns:dasta:ds4:ds_ip";
        const string xsd = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd";
        if (xr.MoveToFirstAttribute()) {
          // Keys are namespace + ":" + local name, and unqualified attributes have an empty
          // namespace. For example, kod_atc with no prefix gives ":kod_atc", which is known. An
          // unknown foo gives ":foo", which is recorded as an UnexpectedAttributeException, and
          // reading continues. Namespace declarations and xsi attributes are skipped.
          var knownAttributes = new HashSet<string>() { ":typ_med", ":ind_oprav_sd", ":nazev_lek", ":gene_lek", ":kod_lek", ":cis_kod_lek", ":cis_kod_lek_v", ":kod_atc", ":kod_atb", ":apl_cesta_klic", ":apl_cesta_text", ":misto_apl_klic", ":misto_apl_text", ":forma_klic", ":forma_text", ":sila_leku", ":velikost_baleni" };
          do {
            if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
              xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = xsd, XsdLineNr = 878 });
            }
          } while (xr.MoveToNextAttribute());
        }
        // The default constructor gives o empty lists. These lists are replaced below when the
        // element has content.
        var o = new leType._lezType();
        // Each attribute is read only if it is present, and the assignment is handed to xr.Try
        // together with the schema path and line number.
        if (xr.MoveToAttribute("typ_med", "")) xr.Try(() => o.typ_med = xr.Value, xsd, 914);
        if (xr.MoveToAttribute("ind_oprav_sd", "")) xr.Try(() => o.ind_oprav_sd = xr.Value, xsd, 921);
        if (xr.MoveToAttribute("nazev_lek", "")) xr.Try(() => o.nazev_lek = xr.Value, xsd, 922);
        if (xr.MoveToAttribute("gene_lek", "")) xr.Try(() => o.gene_lek = xr.Value, xsd, 923);
        if (xr.MoveToAttribute("kod_lek", "")) xr.Try(() => o.kod_lek = xr.Value, xsd, 924);
        if (xr.MoveToAttribute("cis_kod_lek", "")) xr.Try(() => o.cis_kod_lek = xr.Value, xsd, 925);
        if (xr.MoveToAttribute("cis_kod_lek_v", "")) xr.Try(() => o.cis_kod_lek_v = xr.Value, xsd, 937);
        if (xr.MoveToAttribute("kod_atc", "")) xr.Try(() => o.kod_atc = xr.Value, xsd, 938);
        if (xr.MoveToAttribute("kod_atb", "")) xr.Try(() => o.kod_atb = xr.Value, xsd, 939);
        if (xr.MoveToAttribute("apl_cesta_klic", "")) xr.Try(() => o.apl_cesta_klic = xr.Value, xsd, 940);
        if (xr.MoveToAttribute("apl_cesta_text", "")) xr.Try(() => o.apl_cesta_text = xr.Value, xsd, 941);
        if (xr.MoveToAttribute("misto_apl_klic", "")) xr.Try(() => o.misto_apl_klic = xr.Value, xsd, 942);
        if (xr.MoveToAttribute("misto_apl_text", "")) xr.Try(() => o.misto_apl_text = xr.Value, xsd, 943);
        if (xr.MoveToAttribute("forma_klic", "")) xr.Try(() => o.forma_klic = xr.Value, xsd, 944);
        if (xr.MoveToAttribute("forma_text", "")) xr.Try(() => o.forma_text = xr.Value, xsd, 945);
        if (xr.MoveToAttribute("sila_leku", "")) xr.Try(() => o.sila_leku = xr.Value, xsd, 946);
        if (xr.MoveToAttribute("velikost_baleni", "")) xr.Try(() => o.velikost_baleni = xr.Value, xsd, 947);
        // Moves the reader back from the attributes to the element, so that IsEmptyElement and
        // Depth describe the element itself.
        xr.MoveToElement();
        // An empty element such as <_lezType/> has no children and no separate end tag. The else
        // branch only starts the object, and the shared Read below moves past it.
        if (!xr.IsEmptyElement) {
          // The element's depth is kept so that unexpected content can be skipped up to its end
          // tag.
          int depth = xr.Depth;
          xr.ObjectParsingStart(o);
          xr.Read();
          // Children are matched strictly in schema order, and each check looks only at the
          // current node. An element that appears out of order is not picked up here and ends up
          // at the unexpected-node check below. A text element is read only if SkipNill returns
          // false.
          if (xr.IsElement("ind_m_text", ns) && !xr.SkipNill()) xr.Try(() => o.ind_m_text = xr.ReadElementContentAsString(), xsd, 882);
          // The loop consumes consecutive ind_m_kod elements into a new list, which is assigned
          // once at the end. If there are no such elements, the list is empty, not null.
          var indMKod = new BindingList<mknorphaType>();
          while (mknorphaType.CanDeserialize(xr, "ind_m_kod", ns)) {
            indMKod.Add(mknorphaType.Deserialize(xr));
          }
          o.ind_m_kod = indMKod;
          if (xr.IsElement("zmena_m_text", ns) && !xr.SkipNill()) xr.Try(() => o.zmena_m_text = xr.ReadElementContentAsString(), xsd, 884);
          if (xr.IsElement("zmena_m_kod", ns) && !xr.SkipNill()) xr.Try(() => o.zmena_m_kod = xr.ReadElementContentAsString(), xsd, 885);
          // Collects the run of aktivni_latka elements the same way as ind_m_kod above.
          var aktivniLatka = new BindingList<lez_alType>();
          while (lez_alType.CanDeserialize(xr, "aktivni_latka", ns)) {
            aktivniLatka.Add(lez_alType.Deserialize(xr));
          }
          o.aktivni_latka = aktivniLatka;
          if (leType._lezType._lez_obal_lekuType.CanDeserialize(xr, "lez_obal_leku", ns)) o.lez_obal_leku = leType._lezType._lez_obal_lekuType.Deserialize(xr);
          if (urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_od", ns)) o.dat_od = urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
          if (urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_do", ns)) o.dat_do = urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
          if (xr.IsElement("rozpis_v", ns) && !xr.SkipNill()) xr.Try(() => o.rozpis_v = xr.ReadElementContentAsString(), xsd, 904);
          if (xr.IsElement("magistraliter", ns) && !xr.SkipNill()) xr.Try(() => o.magistraliter = xr.ReadElementContentAsString(), xsd, 905);
          if (xr.IsElement("pozn", ns) && !xr.SkipNill()) xr.Try(() => o.pozn = xr.ReadElementContentAsString(), xsd, 906);
          if (xr.IsElement("instrukce_pac", ns) && !xr.SkipNill()) xr.Try(() => o.instrukce_pac = xr.ReadElementContentAsString(), xsd, 907);
          if (xr.IsElement("delka_vyb", ns) && !xr.SkipNill()) xr.Try(() => o.delka_vyb = xr.ReadElementContentAsString(), xsd, 908);
          if (urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.CanDeserialize(xr, "autor", ns)) o.autor = urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.Deserialize(xr);
          if (urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_vb", ns)) o.dat_vb = urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
          if (iidType.CanDeserialize(xr, "iid", ns)) o.iid = iidType.Deserialize(xr);
          if (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "lezAny", ns)) o.lezAny = urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
          // After all expected children, the reader should sit on this element's end tag. If it
          // does not, the node is recorded and the reader moves forward until Depth equals the
          // saved depth, which is the end tag. Example: an unknown child at depth+1 is skipped,
          // and the loop stops on the closing tag at depth. The loop also stops if the input ends.
          if (xr.NodeType != XmlNodeType.EndElement) {
            xr.AddException(new UnexpectedNodeException(xr) { XsdPath = xsd, XsdLineNr = 878 });
            while (xr.Read() && xr.Depth != depth) {
            }
          }
        } else xr.ObjectParsingStart(o);
        // Consumes the end tag or the empty element. ObjectParsingEnd is called only after the
        // reader has left the element.
        xr.Read();
        xr.ObjectParsingEnd(o);
        return o;
      }

      /// <summary>
      /// True only when the current node is a start element with the given local name and
      /// namespace. Parents use it to decide whether to call Deserialize.
      /// </summary>
      public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
      }

      /// <summary>
      /// Passing calledFromDerived as true skips OnBeforeValidate and ctx.Validate, so a derived
      /// override can call this and run those hooks itself. Element members are checked first, then
      /// attributes, all with the same parent path.
      /// </summary>
      public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
        if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
        ValidateInd_m_text(ctx, path);
        ValidateInd_m_kod(ctx, path);
        ValidateZmena_m_text(ctx, path);
        ValidateZmena_m_kod(ctx, path);
        ValidateAktivni_latka(ctx, path);
        ValidateLez_obal_leku(ctx, path);
        ValidateDat_od(ctx, path);
        ValidateDat_do(ctx, path);
        ValidateRozpis_v(ctx, path);
        ValidateMagistraliter(ctx, path);
        ValidatePozn(ctx, path);
        ValidateInstrukce_pac(ctx, path);
        ValidateDelka_vyb(ctx, path);
        ValidateAutor(ctx, path);
        ValidateDat_vb(ctx, path);
        ValidateIid(ctx, path);
        ValidateLezAny(ctx, path);
        ValidateTyp_med(ctx, path);
        ValidateInd_oprav_sd(ctx, path);
        ValidateNazev_lek(ctx, path);
        ValidateGene_lek(ctx, path);
        ValidateKod_lek(ctx, path);
        ValidateCis_kod_lek(ctx, path);
        ValidateCis_kod_lek_v(ctx, path);
        ValidateKod_atc(ctx, path);
        ValidateKod_atb(ctx, path);
        ValidateApl_cesta_klic(ctx, path);
        ValidateApl_cesta_text(ctx, path);
        ValidateMisto_apl_klic(ctx, path);
        ValidateMisto_apl_text(ctx, path);
        ValidateForma_klic(ctx, path);
        ValidateForma_text(ctx, path);
        ValidateSila_leku(ctx, path);
        ValidateVelikost_baleni(ctx, path);
        if (!calledFromDerived) ctx.Validate(this, path, anonymous);
      }

      /// <summary>
      /// A null value counts as absent and is not checked. Otherwise the length must be between 1
      /// and 80. For example, "" records MinLength with actual length 0, and an 81-character text
      /// records MaxLength with 81. If path is null, the node path starts with "/Q{...}".
      /// </summary>
      public void ValidateInd_m_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
        if (ind_m_text != null) {
          string nodePath = path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ind_m_text";
          if (ind_m_text.Length < 1) ctx.AddViolation(new SchemaViolation(nodePath, "MinLength", "1", ind_m_text.Length, ind_m_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 882 });
          if (ind_m_text.Length > 80) ctx.AddViolation(new SchemaViolation(nodePath, "MaxLength", "80", ind_m_text.Length, ind_m_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 882 });
        }
      }

      /// <summary>
      /// Validates each item under a path with a 1-based position, and passes anonymous as false
      /// and the 0-based index. For example, with path "/a" the second item gets
      /// "/a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ind_m_kod[2]" and index 1. With a null path, the
      /// prefix and slash are omitted.
      /// </summary>
      public void ValidateInd_m_kod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
        if (ind_m_kod != null && ind_m_kod.Count() > 0) {
          int i = 0;
          foreach (IValidatable item in ind_m_kod) {
            item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ind_m_kod[" + (i + 1) + "]", false, false, i);
            i++;
          }
        }
      }

      public void ValidateZmena_m_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
        if (zmena_m_text != null) {
          string nodePath = path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}zmena_m_text";
          if (zmena_m_text.Length < 1) ctx.AddViolation(new SchemaViolation(nodePath, "MinLength", "1", zmena_m_text.Length, zmena_m_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 884 });
          if (zmena_m_text.Length > 80) ctx.AddViolation(new SchemaViolation(nodePath, "MaxLength", "80", zmena_m_text.Length, zmena_m_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 884 });
        }
      }
    }
  }
}
