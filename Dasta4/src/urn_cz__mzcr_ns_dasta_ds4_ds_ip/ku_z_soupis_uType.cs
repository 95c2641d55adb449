/*
 * Maps one record of a message listing to and from XML and keeps it editable and versionable.
 * Deserialize reads the element's attributes first and then its child elements in a fixed order,
 * and reports unknown attributes and stray nodes to the reader instead of throwing. Serialize
 * writes the same attributes and elements back in that order. Every property setter follows one
 * pattern: store the value, link the child back through __Parent, and raise change notifications,
 * which the RefResolver properties rely on. Validate collects schema violations in a
 * ValidationContext, GetActions diffs two instances into document actions, and
 * ProcessDocumentAction applies such actions by matching the field path. CopyTo, Clone and ToNode
 * walk the same fields with a context that remembers objects it has already visited.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;
using Util = obvaRel.Util;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
/// <summary>
/// <para>&lt;p&gt;Sdělování vlastností jedné ze zpráv zahrnuté do soupisu zpráv.&lt;/p&gt;</para>
/// </summary>
[System.Runtime.Serialization.DataContractAttribute(Name="ku_z_soupis_uType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
[Util.Field(Label = "*ku_z_soupis_u - soupis zpráv dle zadaných kriterií - záznam jedné zprávy (pro DS4)", Description = "Sdělování vlastností jedné ze zpráv zahrnuté do soupisu zpráv.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupis_uType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
public class ku_z_soupis_uType : INativeSerializable, IValidatable, IVersioned<ku_z_soupis_uType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{
    /// <summary>
    /// Builds a record ready to be filled: it creates the empty dg_vys list and then calls
    /// InitDefaults, so the three required child objects already exist. Deserialize and Clone both
    /// start from this constructor.
    /// </summary>
    public ku_z_soupis_uType()
    {
        // Only this constructor creates the list. The bool overload leaves dg_vys null, and
        // Serialize, Validate, ToString and ToNode all check for null before using it.
        this.dg_vys = new BindingList<dgzType>();
        InitDefaults();
    }

    /// <summary>
    /// With false, every field stays null, including dg_vys and the required children. GetActions
    /// uses this form to build an empty baseline when there is no new version to diff against.
    /// </summary>
    public ku_z_soupis_uType(bool initDefaults)
    {
        if (initDefaults) InitDefaults();
    }

    /// <summary>
    /// Virtual, so a derived type can add its own defaults. It fills dat_prov, dat_vydani and
    /// p_pracoviste, which are exactly the element fields that ValidateDat_prov, ValidateDat_vydani
    /// and ValidateP_pracoviste report as Required when null. Assigning through the setters also
    /// sets each child's __Parent and raises PropertyChanged for each.
    /// </summary>
    public virtual void InitDefaults()
    {
        this.dat_prov = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
        this.dat_vydani = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
        this.p_pracoviste = new pracovisteType();
    }


    /// <summary>
    /// Raised by NotifyPropertyChanged for each stored change. It is also raised for the derived
    /// RefResolver names when their source attribute changes.
    /// </summary>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Every property setter calls this after its backing field changes. The CallerMemberName
    /// default would supply the caller's name, but the setters pass the name explicitly, which lets
    /// fazespec, urgentni and duverne raise a second event for their RefResolver property.
    /// </summary>
    protected void NotifyPropertyChanged(
        [System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
    {
        // An exception thrown by a handler is caught and written to the trace, so a failing
        // subscriber cannot abort a setter that has already stored its new value.
        try
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        catch (Exception exc)
        {
            System.Diagnostics.Trace.WriteLine(exc.ToString());
        }

        // Runs after the event and outside the try, so it is reached whether or not a subscriber
        // threw.
        this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Writes this object's content into an element the caller has already opened;
    /// SerializeAsElement supplies that element when the record stands alone. All nine attributes
    /// go first, because an XmlWriter accepts attributes only before any child content. Child
    /// elements follow in the order Deserialize reads them, so reordering them here would make
    /// round-tripped XML fail to read back.
    /// </summary>
    public virtual void Serialize(XmlWriter xw)
    {
        // Attributes are written with an empty namespace, matching Deserialize, which looks them
        // up with "" and keys them as ":name".
        xw.WriteAttribute(this.typku, "typku", "");
        xw.WriteAttribute(this.typkuspeclok, "typkuspeclok", "");
        xw.WriteAttribute(this.fazespec, "fazespec", "");
        xw.WriteAttribute(this.idku, "idku", "");
        xw.WriteAttribute(this.idsub, "idsub", "");
        xw.WriteAttribute(this.idkulok, "idkulok", "");
        xw.WriteAttribute(this.urgentni, "urgentni", "");
        xw.WriteAttribute(this.duvernost, "duvernost", "");
        xw.WriteAttribute(this.duverne, "duverne", "");
        // Elements use the record's own namespace. Each write call receives the field as it is,
        // including null for an absent optional child.
        xw.WriteElement(this.nazev, "nazev", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        xw.WriteSerializableElement(this.dat_prov, "dat_prov", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        xw.WriteSerializableElement(this.dat_real_od, "dat_real_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        xw.WriteSerializableElement(this.dat_real_do, "dat_real_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        xw.WriteSerializableElement(this.dat_vydani, "dat_vydani", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        xw.WriteSerializableElement(this.p_pracoviste, "p_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        xw.WriteSerializableElement(this.p_pracovnik, "p_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        // Writes one dg_vys element per list item, in list order. A null list and an empty list
        // both produce no dg_vys elements.
        if (this.dg_vys != null)
            foreach (var o in this.dg_vys)
            {
                xw.WriteSerializableElement(o, "dg_vys", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }

        xw.WriteSerializableElement(this.kuzAny, "kuzAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
    }

    /// <summary>
    /// Wraps Serialize in a start and end element named after the type, for writing this record
    /// when it has no parent element.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw)
    {
        xw.WriteStartElement("ku_z_soupis_uType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        Serialize(xw);
        xw.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on the record's start element and leaves it on the node after the
    /// record's end tag, or after the empty element. Problems are recorded through xr.AddException
    /// and xr.Try instead of being thrown, so parsing continues past a bad attribute or a stray
    /// child. ObjectParsingStart and ObjectParsingEnd bracket the object on both the empty and the
    /// non-empty path.
    /// </summary>
    public static ku_z_soupis_uType Deserialize(XmlReaderEx xr)
    {
        // This first pass over the attributes only looks for unknown ones; the values are read in
        // the second pass below.
        if (xr.MoveToFirstAttribute())
        {
            // Keys are the namespace, a colon and the local name. Unqualified attributes have an
            // empty namespace, so a plain typku attribute gives ":typku". A typku attribute in
            // some other namespace gives a different key and is reported.
            var knownAttrs = new HashSet<string>()
            {
                ":typku"
                ,":typkuspeclok"
                ,":fazespec"
                ,":idku"
                ,":idsub"
                ,":idkulok"
                ,":urgentni"
                ,":duvernost"
                ,":duverne"
            };

            do
            {
                // Namespace declarations and XML Schema instance attributes, such as a nil marker,
                // are passed over here and never count as unexpected.
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                    && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                    && !knownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1904 });
            }
            while (xr.MoveToNextAttribute());
        }


        // The default constructor runs InitDefaults, so dat_prov, dat_vydani and p_pracoviste
        // start as empty objects. If the XML lacks those elements, the fields keep these empty
        // objects, and validation later runs their own checks instead of the Required branch.
        var o = new ku_z_soupis_uType();
        // Each known attribute is read only if it is present; an absent one keeps the
        // constructor's null. xr.Try receives the schema location to attach if the read fails.
        if (xr.MoveToAttribute("typku", ""))
            xr.Try(() => o.typku = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1916);
        if (xr.MoveToAttribute("typkuspeclok", ""))
            xr.Try(() => o.typkuspeclok = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1917);
        if (xr.MoveToAttribute("fazespec", ""))
            xr.Try(() => o.fazespec = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1918);
        if (xr.MoveToAttribute("idku", ""))
            xr.Try(() => o.idku = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1930);
        if (xr.MoveToAttribute("idsub", ""))
            xr.Try(() => o.idsub = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1931);
        if (xr.MoveToAttribute("idkulok", ""))
            xr.Try(() => o.idkulok = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1932);
        if (xr.MoveToAttribute("urgentni", ""))
            xr.Try(() => o.urgentni = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1933);
        if (xr.MoveToAttribute("duvernost", ""))
            xr.Try(() => o.duvernost = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1942);
        if (xr.MoveToAttribute("duverne", ""))
            xr.Try(() => o.duverne = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1951);
        // Moves from the attribute nodes back to the element itself, so IsEmptyElement and Depth
        // describe the element.
        xr.MoveToElement();

        // A self-closing element has no children to read. It still gets ObjectParsingStart in the
        // else branch, so the start and end calls stay paired.
        if (!xr.IsEmptyElement)
        {
            // This is the depth of the record's start element. The recovery loop below reads until
            // the reader is back at this depth, which is where the matching end element sits.
            int outerDepth = xr.Depth;
            xr.ObjectParsingStart(o);
            
            // Moves from the start element onto its first child, so the checks below look at child
            // nodes.
            xr.Read();
            // nazev is read only when it is the current element. If SkipNill returns true, the
            // read is skipped and nazev stays null.
            if (xr.IsElement("nazev", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")
                && !xr.SkipNill())
                xr.Try(() => o.nazev = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1906);
                        // Each single child is tried once, in schema order, and only when it is
                        // the current element, so an element out of order is not consumed here.
                        // For example, if dat_vydani comes before dat_prov, dat_vydani is read at
                        // its own check, dat_prov is then left over, and the end-of-content check
                        // below reports it.
                        if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_prov", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                o.dat_prov = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
            if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_real_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                o.dat_real_od = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
            if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_real_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                o.dat_real_do = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
            if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_vydani", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                o.dat_vydani = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
            
            if (pracovisteType.CanDeserialize(xr, "p_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                o.p_pracoviste = pracovisteType.Deserialize(xr);
            if (pracovnikType.CanDeserialize(xr, "p_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                o.p_pracovnik = pracovnikType.Deserialize(xr);
    
            
            // dg_vys may repeat, so the loop reads consecutive dg_vys elements until some other
            // node comes up; when none match, the list stays empty.
            var dg_vys = new System.ComponentModel.BindingList<dgzType>();
            while ( dgzType.CanDeserialize(xr, "dg_vys", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
            {
                dg_vys.Add(dgzType.Deserialize(xr));
            }

            // Assigned even when empty, so a parsed record always has a non-null dg_vys, and the
            // setter attaches its ListChanged handler to that list.
            o.dg_vys = dg_vys;
            if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "kuzAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                o.kuzAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
            
            // Anything left before the end element is reported once. The reader then skips ahead
            // until the depth returns to the record's own, which is where its end element is.
            if (xr.NodeType != XmlNodeType.EndElement)
            {
                xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1904 });
                while (xr.Read() && xr.Depth != outerDepth);
            }
        } else xr.ObjectParsingStart(o);
        
        // Steps past the end element, or past the empty element, so the caller's reader is on the
        // next node after this record.
        xr.Read();
        xr.ObjectParsingEnd(o);
        return o;
    }

    /// <summary>
    /// Returns true only when the current node is a start element with exactly this local name and
    /// namespace; text, whitespace and end nodes give false. The name is a parameter because the
    /// same type can appear under different element names.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
        // A derived class that overrides Validate and calls this one passes calledFromDerived as
        // true. The before-hook and the final ctx.Validate then run once, from the derived call,
        // instead of twice.
        if (!calledFromDerived)
            ctx.OnBeforeValidate(this, path, anonymous);
        // Element checks run in schema order before the attribute checks, so violations follow the
        // order of the serialized element.
        ValidateNazev(ctx, path);
        ValidateDat_prov(ctx, path);
        ValidateDat_real_od(ctx, path);
        ValidateDat_real_do(ctx, path);
        ValidateDat_vydani(ctx, path);
        ValidateP_pracoviste(ctx, path);
        ValidateP_pracovnik(ctx, path);
        ValidateDg_vys(ctx, path);
        ValidateKuzAny(ctx, path);
        ValidateTypku(ctx, path);
        ValidateTypkuspeclok(ctx, path);
        ValidateFazespec(ctx, path);
        ValidateIdku(ctx, path);
        ValidateIdsub(ctx, path);
        ValidateIdkulok(ctx, path);
        ValidateUrgentni(ctx, path);
        ValidateDuvernost(ctx, path);
        ValidateDuverne(ctx, path);
        if (!calledFromDerived)
            ctx.Validate(this, path, anonymous);
    }

    /// <summary>
    /// Only a present name is checked; null means the element is absent, which is allowed. An empty
    /// string adds a MinLength violation and an 81-character name adds a MaxLength violation;
    /// lengths from 1 to 80 pass.
    /// </summary>
    public void ValidateNazev(ValidationContext ctx, string path = null)
    {
        if (this.nazev != null)
        {
            if (nazev.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazev", "MinLength", "1", nazev.Length, nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1906 });
            if (nazev.Length > 80) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazev", "MaxLength", "80", nazev.Length, nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1906 });
        }
    }

    /// <summary>
    /// dat_prov is required: null adds a Required violation, and otherwise the child validates
    /// itself under the extended path. With a null path, the child's path has no leading slash, but
    /// the Required violation's path starts with "/".
    /// </summary>
    public void ValidateDat_prov(ValidationContext ctx, string path = null)
    {
        if (this.dat_prov != null)
        {
            this.dat_prov.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_prov", false, index: 0);
        }
        else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_prov", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1907 });
    }

    /// <summary>
    /// Optional: a null dat_real_od is not reported, and a present one validates itself.
    /// ValidateDat_real_do below applies the same rule.
    /// </summary>
    public void ValidateDat_real_od(ValidationContext ctx, string path = null)
    {
        if (this.dat_real_od != null)
        {
            this.dat_real_od.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_real_od", false, index: 0);
        }
    }

    public void ValidateDat_real_do(ValidationContext ctx, string path = null)
    {
        if (this.dat_real_do != null)
        {
            this.dat_real_do.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_real_do", false, index: 0);
        }
    }

    /// <summary>
    /// Uses the same required rule as dat_prov. Without the else branch, a record with no
    /// dat_vydani would pass validation.
    /// </summary>
    public void ValidateDat_vydani(ValidationContext ctx, string path = null)
    {
        if (this.dat_vydani != null)
        {
            this.dat_vydani.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vydani", false, index: 0);
        }
        else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vydani", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1910 });
    }

    /// <summary>
    /// Required like dat_prov. Because InitDefaults fills it, the Required violation normally shows
    /// up only after an explicit removal, such as a "delete" action on p_pracoviste, or after
    /// construction with false.
    /// </summary>
    public void ValidateP_pracoviste(ValidationContext ctx, string path = null)
    {
        if (this.p_pracoviste != null)
        {
            this.p_pracoviste.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}p_pracoviste", false, index: 0);
        }
        else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}p_pracoviste", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1911 });
    }

    /// <summary>
    /// Optional: a null value adds nothing, and a present one validates itself under the extended
    /// path.
    /// </summary>
    public void ValidateP_pracovnik(ValidationContext ctx, string path = null)
    {
        if (this.p_pracovnik != null)
        {
            this.p_pracovnik.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}p_pracovnik", false, index: 0);
        }
    }

    /// <summary>
    /// A null list and an empty list both pass. Each item validates itself with a 1-based position
    /// in its path and a 0-based index: the third item gets the path ending "dg_vys[3]" and index
    /// 2.
    /// </summary>
    public void ValidateDg_vys(ValidationContext ctx, string path = null)
    {
        if (this.dg_vys != null && dg_vys.Count() > 0)
        {
            int __itDg_vys__ = 0;
            foreach (var o in this.dg_vys)
            {
                o.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dg_vys[" + (__itDg_vys__ + 1) + "]", false, index: __itDg_vys__);
                
            // checked makes an overflow of the counter throw, so it never wraps around to a
            // negative index.
            checked { __itDg_vys__++; }
            }
        }
    }

    /// <summary>
    /// Optional; kuzAny validates itself only when present.
    /// </summary>
    public void ValidateKuzAny(ValidationContext ctx, string path = null)
    {
        if (this.kuzAny != null)
        {
            this.kuzAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kuzAny", false, index: 0);
        }
    }

    /// <summary>
    /// typku is required and must be 1 to 20 characters long. Null adds Required, "" adds
    /// MinLength, and a 21-character value adds MaxLength.
    /// </summary>
    public void ValidateTypku(ValidationContext ctx, string path = null)
    {
        if (this.typku != null)
        {
            if (typku.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@typku]", "MinLength", "1", typku.Length, typku) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1916 });
            if (typku.Length > 20) ctx.AddViolation(new SchemaViolation(path + "[@typku]", "MaxLength", "20", typku.Length, typku) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1916 });
        }
        else ctx.AddViolation(new SchemaViolation(path + "[@typku]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1916 });
    }

    /// <summary>
    /// Optional; when present it must be 1 to 40 characters long.
    /// </summary>
    public void ValidateTypkuspeclok(ValidationContext ctx, string path = null)
    {
        if (this.typkuspeclok != null)
        {
            if (typkuspeclok.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@typkuspeclok]", "MinLength", "1", typkuspeclok.Length, typkuspeclok) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1917 });
            if (typkuspeclok.Length > 40) ctx.AddViolation(new SchemaViolation(path + "[@typkuspeclok]", "MaxLength", "40", typkuspeclok.Length, typkuspeclok) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1917 });
        }
    }

    /// <summary>
    /// Required and limited to the six listed codes, compared case-sensitively: "ZF" passes, while
    /// "zf" or "ZX" add an Enumeration violation. Null adds Required instead.
    /// </summary>
    public void ValidateFazespec(ValidationContext ctx, string path = null)
    {
        if (this.fazespec != null)
        {
            if (!(new[] { "ZP", "ZF", "ZO", "ZK", "ZR", "ZS" }.Contains(fazespec ?? ""))) ctx.AddViolation(new SchemaViolation(path + "[@fazespec]", "Enumeration", "new []{\"ZP\", \"ZF\", \"ZO\", \"ZK\", \"ZR\", \"ZS\"}", fazespec, fazespec) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1918 });
        }
        else ctx.AddViolation(new SchemaViolation(path + "[@fazespec]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1918 });
    }

    /// <summary>
    /// Optional, but a present value must match the pattern: at least eight characters from
    /// letters, digits, '_', ':', '.' and '-', then a dot and 1 to 10 digits. "ABCDEFGH.12" passes
    /// and "ABC.1" fails. Because '.' is in the first class, "ab.cd.efg.3" also passes.
    /// </summary>
    public void ValidateIdku(ValidationContext ctx, string path = null)
    {
        if (this.idku != null)
        {
            if (!(global::System.Text.RegularExpressions.Regex.IsMatch(idku ?? "", @"^([_0-9A-Za-z:.\-]{8,}\.[0-9]{1,10})$", System.Text.RegularExpressions.RegexOptions.Singleline))) ctx.AddViolation(new SchemaViolation(path + "[@idku]", "Pattern", "@\"^([_0-9A-Za-z:.\\-]{8,}\\.[0-9]{1,10})$\"", idku, idku) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1930 });
            // The pattern already needs at least ten characters, so an empty string adds both a
            // Pattern and a MinLength violation. A matching value of 41 or more characters adds
            // only MaxLength.
            if (idku.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@idku]", "MinLength", "1", idku.Length, idku) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1930 });
            if (idku.Length > 40) ctx.AddViolation(new SchemaViolation(path + "[@idku]", "MaxLength", "40", idku.Length, idku) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1930 });
        }
    }

    /// <summary>
    /// Applies the same pattern and the same 1 to 40 length limits as idku, to idsub when it is
    /// present.
    /// </summary>
    public void ValidateIdsub(ValidationContext ctx, string path = null)
    {
        if (this.idsub != null)
        {
            if (!(global::System.Text.RegularExpressions.Regex.IsMatch(idsub ?? "", @"^([_0-9A-Za-z:.\-]{8,}\.[0-9]{1,10})$", System.Text.RegularExpressions.RegexOptions.Singleline))) ctx.AddViolation(new SchemaViolation(path + "[@idsub]", "Pattern", "@\"^([_0-9A-Za-z:.\\-]{8,}\\.[0-9]{1,10})$\"", idsub, idsub) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1931 });
            if (idsub.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@idsub]", "MinLength", "1", idsub.Length, idsub) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1931 });
            if (idsub.Length > 40) ctx.AddViolation(new SchemaViolation(path + "[@idsub]", "MaxLength", "40", idsub.Length, idsub) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1931 });
        }
    }

    /// <summary>
    /// Applies the same pattern and length limits as idku, to idkulok when it is present.
    /// </summary>
    public void ValidateIdkulok(ValidationContext ctx, string path = null)
    {
        if (this.idkulok != null)
        {
            if (!(global::System.Text.RegularExpressions.Regex.IsMatch(idkulok ?? "", @"^([_0-9A-Za-z:.\-]{8,}\.[0-9]{1,10})$", System.Text.RegularExpressions.RegexOptions.Singleline))) ctx.AddViolation(new SchemaViolation(path + "[@idkulok]", "Pattern", "@\"^([_0-9A-Za-z:.\\-]{8,}\\.[0-9]{1,10})$\"", idkulok, idkulok) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1932 });
            if (idkulok.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@idkulok]", "MinLength", "1", idkulok.Length, idkulok) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1932 });
            if (idkulok.Length > 40) ctx.AddViolation(new SchemaViolation(path + "[@idkulok]", "MaxLength", "40", idkulok.Length, idkulok) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1932 });
        }
    }

    /// <summary>
    /// Optional; a present value must be exactly "V", "S" or "N", otherwise an Enumeration
    /// violation is added.
    /// </summary>
    public void ValidateUrgentni(ValidationContext ctx, string path = null)
    {
        if (this.urgentni != null)
        {
            if (!(new[] { "V", "S", "N" }.Contains(urgentni ?? ""))) ctx.AddViolation(new SchemaViolation(path + "[@urgentni]", "Enumeration", "new []{\"V\", \"S\", \"N\"}", urgentni, urgentni) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1933 });
        }
    }

    /// <summary>
    /// Optional; the value is compared as a string, so only "1", "2" or "3" pass, and " 1" or "01"
    /// fail.
    /// </summary>
    public void ValidateDuvernost(ValidationContext ctx, string path = null)
    {
        if (this.duvernost != null)
        {
            if (!(new[] { "1", "2", "3" }.Contains(duvernost ?? ""))) ctx.AddViolation(new SchemaViolation(path + "[@duvernost]", "Enumeration", "new []{\"1\", \"2\", \"3\"}", duvernost, duvernost) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1942 });
        }
    }

    /// <summary>
    /// Optional; the anchored pattern allows exactly one character, "A" or "N", so "AN" and "a"
    /// fail.
    /// </summary>
    public void ValidateDuverne(ValidationContext ctx, string path = null)
    {
        if (this.duverne != null)
        {
            if (!(global::System.Text.RegularExpressions.Regex.IsMatch(duverne ?? "", @"^(A|N)$", System.Text.RegularExpressions.RegexOptions.Singleline))) ctx.AddViolation(new SchemaViolation(path + "[@duverne]", "Pattern", "@\"^(A|N)$\"", duverne, duverne) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1951 });
        }
    }

    [NotMapped] [XmlIgnore]
    public https___ezprava_net_xsd.BlockType Block { get; set; }

    /// <summary>
    /// Created on the first read of AccessControl, so the getter never returns null. There is no
    /// setter, so callers change the object the getter returns.
    /// </summary>
    private https___ezprava_net_xsd.AccessControl _AccessControl;
    [NotMapped] [XmlIgnore]
    public https___ezprava_net_xsd.AccessControl AccessControl
    {
        get
        {
            return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl());
        }
    }

    /// <summary>
    /// Created lazily like AccessControl, but kept in its own field, so the two properties never
    /// share one instance.
    /// </summary>
    private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
    [NotMapped] [XmlIgnore]
    public https___ezprava_net_xsd.AccessControl AccessControlPrev
    {
        get
        {
            return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl());
        }
    }

    /// <summary>
    /// Applies one action, such as one produced by GetActions, to this object. The path is matched
    /// character by character through nested prefix tests: "dat_real_od" goes through the 'd'
    /// branch, then "at_", then "real_", then length 11 ending in "od". A path that matches no
    /// field falls through and changes nothing. Attribute paths and nazev take the action's string
    /// value whatever the kind, while object paths act on delete, set and update.
    /// </summary>
    public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
    {
        // A null path becomes "", which matches no branch, so the call does nothing.
        var p = action.Path ?? "";
		
		// nazev is handled like an attribute: the new string comes from the first choice of
		// action.Value, and ActionKind is not checked.
		if ((p.Length == 5) && (p[0] == 'n') && (p[1] == 'a') && (p[2] == 'z') && (p[3] == 'e') && (p[4] == 'v'))
		{
			this.nazev = action.Value._choice_0.StringValue;
		}
		else if ((p.Length >= 1) && (p[0] == 'd'))
		{
			// Groups the four dat_ fields under one prefix test. dg_vys, duvernost and duverne
			// share the same leading 'd' branch.
			if ((p.Length >= 4) && (p[1] == 'a') && (p[2] == 't') && (p[3] == '_'))
			{
				if ((p.Length == 8) && (p[4] == 'p') && (p[5] == 'r') && (p[6] == 'o') && (p[7] == 'v'))
				{
					// "delete" clears the field, "set" replaces it with the action's value, and
					// "update" hands the existing object to ApplyChanges so it keeps the same
					// instance. Any other kind throws.
					if (action.ActionKind == "delete") this.dat_prov = null;
                    else if (action.ActionKind == "set") this.dat_prov = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
		            else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_prov);
            		else throw new Exception("Invalid action kind: " + action.ActionKind);
				}
				else if ((p.Length >= 9) && (p[4] == 'r') && (p[5] == 'e') && (p[6] == 'a') && (p[7] == 'l') && (p[8] == '_'))
				{
					// After "dat_real_", both remaining fields are 11 characters long, so the last
					// two characters alone decide between dat_real_od and dat_real_do.
					if ((p.Length == 11) && (p[9] == 'o') && (p[10] == 'd'))
					{
						if (action.ActionKind == "delete") this.dat_real_od = null;
                        else if (action.ActionKind == "set") this.dat_real_od = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
		                else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_real_od);
            		    else throw new Exception("Invalid action kind: " + action.ActionKind);
					}
					else if ((p.Length == 11) && (p[9] == 'd') && (p[10] == 'o'))
					{
						if (action.ActionKind == "delete") this.dat_real_do = null;
                        else if (action.ActionKind == "set") this.dat_real_do = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
		                else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_real_do);
            		    else throw new Exception("Invalid action kind: " + action.ActionKind);
					}
				}
				else if ((p.Length == 10) && (p[4] == 'v') && (p[5] == 'y') && (p[6] == 'd') && (p[7] == 'a') && (p[8] == 'n') && (p[9] == 'i'))
				{
					if (action.ActionKind == "delete") this.dat_vydani = null;
                    else if (action.ActionKind == "set") this.dat_vydani = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
		            else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_vydani);
            		else throw new Exception("Invalid action kind: " + action.ActionKind);
				}
			}
			else if ((p.Length == 6) && (p[1] == 'g') && (p[2] == '_') && (p[3] == 'v') && (p[4] == 'y') && (p[5] == 's'))
			{
				// dg_vys supports only "insert", which appends the action's values to the end of
				// the list, and "delete". Any other kind is ignored without an exception, unlike
				// on the single-object fields.
				if (action.ActionKind == "insert")
                {
                    this.dg_vys.AddRange(action.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType>());
                }
                else if (action.ActionKind == "delete")
                {
                    // The item to remove comes from the first entry of the action's previous
                    // value, so a delete action must carry the old item itself, not a position.
                    var val = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType)action.PrevValue._choice_0.AnyValue[0];

                    // Finds the matching list item by diffing: an item whose GetActions against
                    // the old value returns no actions counts as the same item. Single throws when
                    // no item matches, or when more than one does, for example with two identical
                    // items in the list.
                    var item = this.dg_vys.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
                    this.dg_vys.Remove(item);
                }
			}
			else if ((p.Length >= 6) && (p[1] == 'u') && (p[2] == 'v') && (p[3] == 'e') && (p[4] == 'r') && (p[5] == 'n'))
			{
				// duvernost (9 characters) and duverne (7 characters) share the "duvern" prefix
				// and are told apart by their length and the next character.
				if ((p.Length == 9) && (p[6] == 'o') && (p[7] == 's') && (p[8] == 't'))
				{
					this.duvernost = action.Value._choice_0.StringValue;
				}
				else if ((p.Length == 7) && (p[6] == 'e'))
				{
					this.duverne = action.Value._choice_0.StringValue;
				}
			}
		}
		else if ((p.Length >= 8) && (p[0] == 'p') && (p[1] == '_') && (p[2] == 'p') && (p[3] == 'r') && (p[4] == 'a') && (p[5] == 'c') && (p[6] == 'o') && (p[7] == 'v'))
		{
			// p_pracoviste (12 characters) and p_pracovnik (11 characters) share "p_prac" and are
			// told apart by their length and the following characters.
			if ((p.Length == 12) && (p[8] == 'i') && (p[9] == 's') && (p[10] == 't') && (p[11] == 'e'))
			{
				if (action.ActionKind == "delete") this.p_pracoviste = null;
                else if (action.ActionKind == "set") this.p_pracoviste = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType>();
		        else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType>(this.p_pracoviste);
            	else throw new Exception("Invalid action kind: " + action.ActionKind);
			}
			else if ((p.Length == 11) && (p[8] == 'n') && (p[9] == 'i') && (p[10] == 'k'))
			{
				if (action.ActionKind == "delete") this.p_pracovnik = null;
                else if (action.ActionKind == "set") this.p_pracovnik = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType>();
		        else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType>(this.p_pracovnik);
            	else throw new Exception("Invalid action kind: " + action.ActionKind);
			}
		}
		else if ((p.Length == 6) && (p[0] == 'k') && (p[1] == 'u') && (p[2] == 'z') && (p[3] == 'A') && (p[4] == 'n') && (p[5] == 'y'))
		{
			// kuzAny accepts the same three kinds as the other child objects and throws on any
			// other kind.
			if (action.ActionKind == "delete") this.kuzAny = null;
            else if (action.ActionKind == "set") this.kuzAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
		    else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.kuzAny);
            else throw new Exception("Invalid action kind: " + action.ActionKind);
		}
		else if ((p.Length >= 5) && (p[0] == 't') && (p[1] == 'y') && (p[2] == 'p') && (p[3] == 'k') && (p[4] == 'u'))
		{
			// typku and typkuspeclok share the "typku" prefix: length 5 means the bare typku, and
			// length 12 ending in "speclok" means the longer name.
			if (p.Length == 5)
			{
				this.typku = action.Value._choice_0.StringValue;
			}
			else if ((p.Length == 12) && (p[5] == 's') && (p[6] == 'p') && (p[7] == 'e') && (p[8] == 'c') && (p[9] == 'l') && (p[10] == 'o') && (p[11] == 'k'))
			{
				this.typkuspeclok = action.Value._choice_0.StringValue;
			}
		}
		else if ((p.Length == 8) && (p[0] == 'f') && (p[1] == 'a') && (p[2] == 'z') && (p[3] == 'e') && (p[4] == 's') && (p[5] == 'p') && (p[6] == 'e') && (p[7] == 'c'))
        {
            // The code is stored without being checked here; an unknown code is reported later by
            // ValidateFazespec.
            this.fazespec = action.Value._choice_0.StringValue;
        }
        else if ((p.Length >= 2) && (p[0] == 'i') && (p[1] == 'd'))
		{
			// idku, idkulok and idsub share "id". After "idku", length 4 selects idku and length 7
			// ending in "lok" selects idkulok.
			if ((p.Length >= 4) && (p[2] == 'k') && (p[3] == 'u'))
			{
				if (p.Length == 4)
				{
					this.idku = action.Value._choice_0.StringValue;
				}
				else if ((p.Length == 7) && (p[4] == 'l') && (p[5] == 'o') && (p[6] == 'k'))
				{
					this.idkulok = action.Value._choice_0.StringValue;
				}
			}
			else if ((p.Length == 5) && (p[2] == 's') && (p[3] == 'u') && (p[4] == 'b'))
			{
				this.idsub = action.Value._choice_0.StringValue;
			}
		}
		else if ((p.Length == 8) && (p[0] == 'u') && (p[1] == 'r') && (p[2] == 'g') && (p[3] == 'e') && (p[4] == 'n') && (p[5] == 't') && (p[6] == 'n') && (p[7] == 'i'))
		{
			// Set like the other attributes, without any check of the allowed codes.
			this.urgentni = action.Value._choice_0.StringValue;
		}
    }

    /// <summary>
    /// Non-generic entry point for IVersioned callers. The cast throws InvalidCastException when
    /// newVersion is some other type, while null passes through and is treated as a creation.
    /// </summary>
    public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
	    return GetActions(ctx, (ku_z_soupis_uType)newVersion);
    }
	
	/// <summary>
	/// Compares this instance, the previous version, with newVersion and returns the actions that
	/// turn one into the other, field by field in the same order as Validate. Strings are compared
	/// with !=, which is value equality for string, and each difference gives one AddUpdate. Child
	/// objects and the dg_vys list go to the UtilIVersioned helpers with ctx, which build the
	/// nested actions.
	/// </summary>
	public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ku_z_soupis_uType newVersion)
    {
        var actions = new List<https___ezprava_net_xsd.DocumentAction>();

        var prev = this;

        // With no new version, the record counts as new: a create action is emitted, then the diff
        // of an empty instance against this one, so every set field shows up as a change. For
        // example, a record whose only non-null strings are typku and fazespec yields string
        // updates for exactly those two.
        if (newVersion == null)
        {
            // The bool constructor with false leaves every field null. The three fields
            // InitDefaults would fill are also set to null here, so the baseline holds nothing.
            prev = new ku_z_soupis_uType(false);
            prev.dat_prov = null;
            prev.dat_vydani = null;
            prev.p_pracoviste = null;
            newVersion = this;

            // In the nested call, prev is the empty baseline and newVersion is this, so it takes
            // the normal diff path below and does not recurse again.
            UtilIVersioned.AddCreateAction(actions, this);
            actions.AddRange(prev.GetActions(ctx, newVersion));
            return actions;
        }
        // null and "" differ under !=, so changing nazev from null to "" produces an update.
        if (prev.nazev != newVersion.nazev)
            UtilIVersioned.AddUpdate(actions, "nazev", prev.nazev, newVersion.nazev);
        // Skipped only when both sides are null; a change from present to absent, or from absent
        // to present, still reaches AddObjectUpdate.
        if (prev.dat_prov != null || newVersion.dat_prov != null)
            UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(actions, ctx, "dat_prov", prev.dat_prov, newVersion.dat_prov);
        if (prev.dat_real_od != null || newVersion.dat_real_od != null)
            UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(actions, ctx, "dat_real_od", prev.dat_real_od, newVersion.dat_real_od);
        if (prev.dat_real_do != null || newVersion.dat_real_do != null)
            UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(actions, ctx, "dat_real_do", prev.dat_real_do, newVersion.dat_real_do);
        if (prev.dat_vydani != null || newVersion.dat_vydani != null)
            UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(actions, ctx, "dat_vydani", prev.dat_vydani, newVersion.dat_vydani);
        if (prev.p_pracoviste != null || newVersion.p_pracoviste != null)
            UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType>(actions, ctx, "p_pracoviste", prev.p_pracoviste, newVersion.p_pracoviste);
        if (prev.p_pracovnik != null || newVersion.p_pracovnik != null)
            UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType>(actions, ctx, "p_pracovnik", prev.p_pracovnik, newVersion.p_pracovnik);
        // Called even when both lists are null or empty; that case is left to the helper.
        UtilIVersioned.AddObjectCollectionUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType>(actions, ctx, "dg_vys", prev.dg_vys, newVersion.dg_vys);
        if (prev.kuzAny != null || newVersion.kuzAny != null)
            UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(actions, ctx, "kuzAny", prev.kuzAny, newVersion.kuzAny);
        if (prev.typku != newVersion.typku)
            UtilIVersioned.AddUpdate(actions, "typku", prev.typku, newVersion.typku);
        if (prev.typkuspeclok != newVersion.typkuspeclok)
            UtilIVersioned.AddUpdate(actions, "typkuspeclok", prev.typkuspeclok, newVersion.typkuspeclok);
        if (prev.fazespec != newVersion.fazespec)
            UtilIVersioned.AddUpdate(actions, "fazespec", prev.fazespec, newVersion.fazespec);
        if (prev.idku != newVersion.idku)
            UtilIVersioned.AddUpdate(actions, "idku", prev.idku, newVersion.idku);
        if (prev.idsub != newVersion.idsub)
            UtilIVersioned.AddUpdate(actions, "idsub", prev.idsub, newVersion.idsub);
        if (prev.idkulok != newVersion.idkulok)
            UtilIVersioned.AddUpdate(actions, "idkulok", prev.idkulok, newVersion.idkulok);
        if (prev.urgentni != newVersion.urgentni)
            UtilIVersioned.AddUpdate(actions, "urgentni", prev.urgentni, newVersion.urgentni);
        if (prev.duvernost != newVersion.duvernost)
            UtilIVersioned.AddUpdate(actions, "duvernost", prev.duvernost, newVersion.duvernost);
        if (prev.duverne != newVersion.duverne)
            UtilIVersioned.AddUpdate(actions, "duverne", prev.duverne, newVersion.duverne);

        return actions;
    }


	/// <summary>
	/// Writing this backing field directly skips the setter's change notification.
	/// </summary>
	protected string _nazev;

    [Util.Field(Label = "název zprávy", MinLength = 1, MaxLength = 80, Description = "pokyny: Název zprávy vytvořený nejčastěji autorem zprávy nebo generovaný systémem.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupis_uType:nazev", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [System.ComponentModel.DataAnnotations.MaxLength(80)]
    [System.Runtime.Serialization.DataMemberAttribute(Name="nazev")]
    [System.Xml.Serialization.XmlElement(ElementName="nazev")]
    public string nazev
    {
        get
        {
            return this._nazev;
        }
        set
        {
            // The setter stores and notifies only when the value differs, so assigning the same
            // string again raises no PropertyChanged.
            if (value != this._nazev)
            {
                this._nazev = value;
                this.NotifyPropertyChanged("nazev");
            }
        }
    }

    protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_prov;

    [System.Xml.Serialization.XmlElement(ElementName="dat_prov")]
    [Util.Field(Label = "datum a čas provedení (datum a čas události)", Description = "pokyny: jedná se o datum a čas události; viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#dat_pok\">datumy a časy - pokyny</a>", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupis_uType:dat_prov", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="dat_prov")]
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_prov
    {
        get
        {
            return this._dat_prov;
        }
        set
        {
            if (value != this._dat_prov)
            {
                this._dat_prov = value;
				// Links the new child back to this record. Assigning null only clears the field;
				// the old child's __Parent is not changed.
				if (value != null) value.__Parent = this;
                this.NotifyPropertyChanged("dat_prov");
            }
        }
    }

    protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_real_od;

    [System.Xml.Serialization.XmlElement(ElementName="dat_real_od")]
    [Util.Field(Label = "datum a čas realizace - od", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#dat_pok\">datumy a časy - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupis_uType:dat_real_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="dat_real_od")]
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_real_od
    {
        get
        {
            return this._dat_real_od;
        }
        set
        {
            if (value != this._dat_real_od)
            {
                this._dat_real_od = value;
				if (value != null) value.__Parent = this;
                this.NotifyPropertyChanged("dat_real_od");
            }
        }
    }

    protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_real_do;

    [System.Xml.Serialization.XmlElement(ElementName="dat_real_do")]
    [Util.Field(Label = "datum a čas realizace - do", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#dat_pok\">datumy a časy - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupis_uType:dat_real_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="dat_real_do")]
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_real_do
    {
        get
        {
            return this._dat_real_do;
        }
        set
        {
            if (value != this._dat_real_do)
            {
                this._dat_real_do = value;
				if (value != null) value.__Parent = this;
                this.NotifyPropertyChanged("dat_real_do");
            }
        }
    }

    protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_vydani;

    [System.Xml.Serialization.XmlElement(ElementName="dat_vydani")]
    [Util.Field(Label = "datum a čas vydání zakázky", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#dat_pok\">datumy a časy - pokyny</a>", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupis_uType:dat_vydani", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="dat_vydani")]
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_vydani
    {
        get
        {
            return this._dat_vydani;
        }
        set
        {
            if (value != this._dat_vydani)
            {
                this._dat_vydani = value;
				if (value != null) value.__Parent = this;
                this.NotifyPropertyChanged("dat_vydani");
            }
        }
    }

    protected pracovisteType _p_pracoviste;

    [Util.Field(Label = "provádějící pracoviště (váže se k celé k. u.)", Description = "poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a> 2. pro SR může být připraven blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVB.htm\">pracoviste_sk</a>", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupis_uType:p_pracoviste", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="p_pracoviste")]
    [System.Xml.Serialization.XmlElement(ElementName="p_pracoviste")]
    public pracovisteType p_pracoviste
    {
        get
        {
            return this._p_pracoviste;
        }
        set
        {
            if (value != this._p_pracoviste)
            {
                this._p_pracoviste = value;
				if (value != null) value.__Parent = this;
                this.NotifyPropertyChanged("p_pracoviste");
            }
        }
    }

    protected pracovnikType _p_pracovnik;

    [Util.Field(Label = "provádějící osoba (váže se k celé k. u.)", Description = "poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a> 2. pracovník, odborník, lékař...", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupis_uType:p_pracovnik", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="p_pracovnik")]
    [System.Xml.Serialization.XmlElement(ElementName="p_pracovnik")]
    public pracovnikType p_pracovnik
    {
        get
        {
            return this._p_pracovnik;
        }
        set
        {
            if (value != this._p_pracovnik)
            {
                this._p_pracovnik = value;
				if (value != null) value.__Parent = this;
                this.NotifyPropertyChanged("p_pracovnik");
            }
        }
    }

    /// <summary>
    /// Backing field for the dg_vys list; the setter below attaches a change handler to whatever
    /// list is assigned.
    /// </summary>
    protected System.ComponentModel.BindingList<dgzType> _dg_vys;

    [Util.Field(Label = "blok diagnózy - z vyšetření", Description = "pokyny: 1. diagnózy, které vyplývají ze zprávy (vázané k tomuto vyšetření) poznámky: řeší se pomocí bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm\">dgz</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupis_uType:dg_vys", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="dg_vys")]
    [System.Xml.Serialization.XmlElement(ElementName="dg_vys")]
    public System.ComponentModel.BindingList<dgzType> dg_vys
    {
        get
        {
            return this._dg_vys;
        }
        set
        {
            // BindingList does not overload !=, so this compares references, and assigning the
            // same list again does nothing.
            if (value != this._dg_vys)
            {
                this._dg_vys = value;
				if (value != null) {
				    foreach (var o in value)
				    {
				        o.__Parent = this;
				    }
				    
				    // The handler sets __Parent on items added later through the list. It forwards
				    // every list change, including removals and item changes, to NotifyListener as
				    // a dg_vys change, while PropertyChanged is raised only when the whole list is
				    // replaced.
				    dg_vys.ListChanged += (sender, e) => 
				    {
				        // For ItemAdded, NewIndex is the position of the new item; a null item is
				        // skipped, so the handler does not throw on it.
				        if (e.ListChangedType == ListChangedType.ItemAdded
	                        && dg_vys[e.NewIndex] != null)
	                    {
	                        dg_vys[e.NewIndex].__Parent = this;
	                    }
				        
				        this.NotifyListener(new PropertyChangedEventArgs("dg_vys"));
				    };
				}
                this.NotifyPropertyChanged("dg_vys");
            }
        }
    }

    protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _kuzAny;

    [Util.Field(Label = "firemní blok", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupis_uType:kuzAny", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [System.Xml.Serialization.XmlElement(ElementName="kuzAny")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="kuzAny")]
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType kuzAny
    {
        get
        {
            return this._kuzAny;
        }
        set
        {
            if (value != this._kuzAny)
            {
                this._kuzAny = value;
				if (value != null) value.__Parent = this;
                this.NotifyPropertyChanged("kuzAny");
            }
        }
    }

    protected string _typku;

    [System.ComponentModel.DataAnnotations.MaxLength(20)]
    [Util.Field(Label = "typku", MinLength = 1, MaxLength = 20, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupis_uType:typku", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="typku")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="typku")]
    public string typku
    {
        get
        {
            return this._typku;
        }
        set
        {
            if (value != this._typku)
            {
                this._typku = value;
                this.NotifyPropertyChanged("typku");
            }
        }
    }

    protected string _typkuspeclok;

    [Util.Field(Label = "specifikace k typu k.u. lokální", MinLength = 1, MaxLength = 40, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#typkuspeclok_pok\">typkuspeclok - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupis_uType:typkuspeclok", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="typkuspeclok")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="typkuspeclok")]
    [System.ComponentModel.DataAnnotations.MaxLength(40)]
    public string typkuspeclok
    {
        get
        {
            return this._typkuspeclok;
        }
        set
        {
            if (value != this._typkuspeclok)
            {
                this._typkuspeclok = value;
                this.NotifyPropertyChanged("typkuspeclok");
            }
        }
    }

    protected string _fazespec;

    [Util.Field(Label = "specifikace fáze", Enumeration = new string[]{
            "ZP"
            ,"ZF"
            ,"ZO"
            ,"ZK"
            ,"ZR"
            ,"ZS"}, Description = "", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupis_uType:fazespec", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="fazespec")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="fazespec")]
    public string fazespec
    {
        get
        {
            return this._fazespec;
        }
        set
        {
            if (value != this._fazespec)
            {
                this._fazespec = value;
                this.NotifyPropertyChanged("fazespec");
				// fazespec_RefResolver is computed from fazespec, so listeners are also told that
				// it changed.
				this.NotifyPropertyChanged("fazespec_RefResolver");
            }
        }
    }

    protected string _idku;

    [System.ComponentModel.DataAnnotations.MaxLength(40)]
    [Util.Field(Label = "ID klinické události", Pattern = "^([_0-9A-Za-z:.\\-]{8,}\\.[0-9]{1,10})$", MinLength = 1, MaxLength = 40, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#idku_pok\">idku - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupis_uType:idku", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="idku")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="idku")]
    public string idku
    {
        get
        {
            return this._idku;
        }
        set
        {
            if (value != this._idku)
            {
                this._idku = value;
                this.NotifyPropertyChanged("idku");
            }
        }
    }

    protected string _idsub;

    [Util.Field(Label = "ID dílčího úkolu", Pattern = "^([_0-9A-Za-z:.\\-]{8,}\\.[0-9]{1,10})$", MinLength = 1, MaxLength = 40, Description = "pokyny: 1. povinnost/nepovinnost určuje číselník typů klinických událostí 2. je ve vazbě na číselník <a href=\"https://www.dastacr.cz/dasta/hypertext/WWAUI.htm\">[TYP_KU]</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#idsub_pok\">idsub - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupis_uType:idsub", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="idsub")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="idsub")]
    [System.ComponentModel.DataAnnotations.MaxLength(40)]
    public string idsub
    {
        get
        {
            return this._idsub;
        }
        set
        {
            if (value != this._idsub)
            {
                this._idsub = value;
                this.NotifyPropertyChanged("idsub");
            }
        }
    }

    protected string _idkulok;

    [System.ComponentModel.DataAnnotations.MaxLength(40)]
    [Util.Field(Label = "ID klinické události lokální", Pattern = "^([_0-9A-Za-z:.\\-]{8,}\\.[0-9]{1,10})$", MinLength = 1, MaxLength = 40, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#idkulok_pok\">idkulok - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupis_uType:idkulok", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="idkulok")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="idkulok")]
    public string idkulok
    {
        get
        {
            return this._idkulok;
        }
        set
        {
            if (value != this._idkulok)
            {
                this._idkulok = value;
                this.NotifyPropertyChanged("idkulok");
            }
        }
    }

    protected string _urgentni;

    [Util.Field(Label = "urgentní zpráva", Enumeration = new string[]{
            "V"
            ,"S"
            ,"N"}, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#urgentni_pok\">urgentni - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupis_uType:urgentni", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="urgentni")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="urgentni")]
    public string urgentni
    {
        get
        {
            return this._urgentni;
        }
        set
        {
            if (value != this._urgentni)
            {
                this._urgentni = value;
                this.NotifyPropertyChanged("urgentni");
				// urgentni_RefResolver depends on urgentni, so it is announced along with it.
				this.NotifyPropertyChanged("urgentni_RefResolver");
            }
        }
    }

    protected string _duvernost;

    [Util.Field(Label = "stupeň důvěrnosti zprávy", Enumeration = new string[]{
            "1"
            ,"2"
            ,"3"}, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#duvernost_pok\">duvernost - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupis_uType:duvernost", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="duvernost")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="duvernost")]
    public string duvernost
    {
        get
        {
            return this._duvernost;
        }
        set
        {
            if (value != this._duvernost)
            {
                this._duvernost = value;
                this.NotifyPropertyChanged("duvernost");
            }
        }
    }

    protected string _duverne;

    [Util.Field(Label = "důvěrná informace pro lékaře", Pattern = "^(A|N)$", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#duverne_pok\">duverne - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupis_uType:duverne", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="duverne")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="duverne")]
    public string duverne
    {
        get
        {
            return this._duverne;
        }
        set
        {
            if (value != this._duverne)
            {
                this._duverne = value;
                this.NotifyPropertyChanged("duverne");
				// duverne_RefResolver depends on duverne, so it is announced along with it.
				this.NotifyPropertyChanged("duverne_RefResolver");
            }
        }
    }

    [Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupis_uType:fazespec_RefResolver")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [System.Xml.Serialization.XmlElement(ElementName="fazespec_RefResolver")]
    [System.Xml.Serialization.XmlIgnore]
    [System.Runtime.Serialization.DataMemberAttribute(Name="fazespec_RefResolver")]
    public string fazespec_RefResolver
    {
        get
        {
            // Maps each of the six allowed codes to a fixed description and returns null for null
            // or any other value. It is marked XmlIgnore, so it is not serialized, but ToNode
            // still lists it.
            if (this._fazespec == "ZP")
    			return "zpracovávání zakázky (průběžné sdělování dílčích výsledků nebo zpráv) - může se v čase opakovat, bude následovat ZF;";
    		else if (this._fazespec == "ZF")
    			return "zpracování zakázky finální (finální sdělení a ukončení zakázky) - sděluje se jen jednou, po ZF není možné další ZF nebo ZP";
    		else if (this._fazespec == "ZO")
    			return "oprava zpracované zakázky (na popud dodavatele) - vše původně zaslané bude zrušeno a nahrazeno zasílaným obsahem";
    		else if (this._fazespec == "ZK")
    			return "finálně zpracovaná zakázka je v\u00A0kopii zasílána jako součást objednávky nebo na vyžádání (výpis dat)";
    		else if (this._fazespec == "ZR")
    			return "rozpracovaná zakázka je předávána k\u00A0dalšímu zpracovávání";
    		else if (this._fazespec == "ZS")
    			return "storno zpracované zakázky (na popud dodavatele) - vše původně zaslané bude zrušeno (bez dodání nových dat)";
			else return null;
        }
    }

    [Util.Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupis_uType:urgentni_RefResolver")]
    [System.Xml.Serialization.XmlElement(ElementName="urgentni_RefResolver")]
    [System.Xml.Serialization.XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [System.Runtime.Serialization.DataMemberAttribute(Name="urgentni_RefResolver")]
    public string urgentni_RefResolver
    {
        get
        {
            // Looks up urgentni's three codes the same way; any other value gives null, and ToNode
            // then leaves the node out.
            if (this._urgentni == "V")
    			return "jedná se o\u00A0 urgentní zprávu typu \"vitální indikace\"";
    		else if (this._urgentni == "S")
    			return "jedná se urgentní zprávu typu \"statim\"";
    		else if (this._urgentni == "N")
    			return "není urgentní (implicitní)";
			else return null;
        }
    }

    [Util.Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupis_uType:duverne_RefResolver")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [System.Xml.Serialization.XmlIgnore]
    [System.Xml.Serialization.XmlElement(ElementName="duverne_RefResolver")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="duverne_RefResolver")]
    public string duverne_RefResolver
    {
        get
        {
            // Covers the two codes "A" and "N"; any other value gives null.
            if (this._duverne == "A")
    			return "jedná se o důvěrné sdělení pouze lékaři = zpráva je určena jen pro lékaře, ne pro pacienta";
    		else if (this._duverne == "N")
    			return "není důvěrné (implicitní)";
			else return null;
        }
    }

    /// <summary>
    /// Back-reference to the owning object, set by the setters of whichever parent holds this
    /// record; it is excluded from XML.
    /// </summary>
    private object _XsdParent;

    [Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupis_uType:__Parent")]
    [System.Xml.Serialization.XmlIgnore]
    [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
    public object __Parent
    {
        get
        {
            return this._XsdParent;
        }
        set
        {
            this._XsdParent = value;
        }
    }

    /// <summary>
    /// Deep-copies this record into dest and uses ctx to keep object identity. String fields go
    /// through CopyToAtomic, and each child object is copied into the instance that ctx.GetInstance
    /// supplies for it. A null child on the source becomes null on dest, except for dg_vys.
    /// </summary>
    public ku_z_soupis_uType CopyTo(ku_z_soupis_uType dest, MappingContext ctx)
    {
        // When ctx already holds dest, it is returned unchanged, which stops recursion on cycles
        // and avoids copying a shared child twice.
        if (!ctx.DestInstances.Add(dest))
            return dest;
        // The ten string fields are copied first, through dest's setters.
        CopyToAtomic(dest);
        // Each child copy is assigned through dest's setter, which sets the copy's __Parent to
        // dest.
        if (this.dat_prov != null)
            dest.dat_prov = this.dat_prov.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_prov), ctx);
        else dest.dat_prov = null;
        if (this.dat_real_od != null)
            dest.dat_real_od = this.dat_real_od.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_real_od), ctx);
        else dest.dat_real_od = null;
        if (this.dat_real_do != null)
            dest.dat_real_do = this.dat_real_do.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_real_do), ctx);
        else dest.dat_real_do = null;
        if (this.dat_vydani != null)
            dest.dat_vydani = this.dat_vydani.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_vydani), ctx);
        else dest.dat_vydani = null;
        if (this.p_pracoviste != null)
            dest.p_pracoviste = this.p_pracoviste.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType>(this.p_pracoviste), ctx);
        else dest.p_pracoviste = null;
        if (this.p_pracovnik != null)
            dest.p_pracovnik = this.p_pracovnik.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType>(this.p_pracovnik), ctx);
        else dest.p_pracovnik = null;
        // dg_vys is replaced only when the source list has items. For a null or empty source, dest
        // keeps the list it had, which for Clone is the empty list from the default constructor.
        // The new BindingList goes through the setter, which re-parents the copies and attaches
        // the change handler.
        if (this.dg_vys != null && this.dg_vys.Any())
            dest.dg_vys = new BindingList<dgzType>(this.dg_vys.Select(o=>o.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType>(o), ctx)).ToList());
        if (this.kuzAny != null)
            dest.kuzAny = this.kuzAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.kuzAny), ctx);
        else dest.kuzAny = null;
        // AfterCopy runs only after all fields are on dest.
        ctx.AfterCopy(this, dest);
        return dest;
    }

    /// <summary>
    /// Starts from a default-constructed record and a fresh MappingContext, so the copy shares no
    /// mapping state with other copies. Required children that were null on the source are set back
    /// to null on the copy.
    /// </summary>
    public object Clone()
    {
        return CopyTo(new ku_z_soupis_uType(), new MappingContext());
    }

    /// <summary>
    /// Copies only the string fields, through their setters, so dest raises a change notification
    /// for each value that differs.
    /// </summary>
    public ku_z_soupis_uType CopyToAtomic(ku_z_soupis_uType dest)
    {
        dest.nazev = this.nazev;
        dest.typku = this.typku;
        dest.typkuspeclok = this.typkuspeclok;
        dest.fazespec = this.fazespec;
        dest.idku = this.idku;
        dest.idsub = this.idsub;
        dest.idkulok = this.idkulok;
        dest.urgentni = this.urgentni;
        dest.duvernost = this.duvernost;
        dest.duverne = this.duverne;
        return dest;
    }

    /// <summary>
    /// Lists the text of every field in field order; child objects contribute their own ToString,
    /// and dg_vys items are joined with ", ". For example, nazev "A", typku "T" and fazespec "ZF"
    /// with every other field null give "A, T, ZF".
    /// </summary>
    public override string ToString()
    {
        var l = new string[]
        {
            this.nazev ?? ""
            ,"" + this.dat_prov
            ,"" + this.dat_real_od
            ,"" + this.dat_real_do
            ,"" + this.dat_vydani
            ,"" + this.p_pracoviste
            ,"" + this.p_pracovnik
            ,this.dg_vys == null ? "" : this.dg_vys.Select(o => "" + o).Join(", ")
            ,"" + this.kuzAny
            ,this.typku ?? ""
            ,this.typkuspeclok ?? ""
            ,this.fazespec ?? ""
            ,this.idku ?? ""
            ,this.idsub ?? ""
            ,this.idkulok ?? ""
            ,this.urgentni ?? ""
            ,this.duvernost ?? ""
            ,this.duverne ?? ""
        };
        // Empty parts are dropped, so absent fields leave no ", , " gaps.
        return l.Where(o => o != "").Join(", ");
    }


    /// <summary>
    /// Builds a display tree for this record: one child node for each set attribute and element,
    /// plus the resolved code descriptions. ctx maps objects to the nodes already built for them,
    /// and a missing ctx or _n is created fresh. Attribute nodes come before element nodes, which
    /// is the reverse of Validate.
    /// </summary>
    public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
    {
        if (ctx == null) ctx = new Util.MappingContextBase();
        if (_n == null) _n = new Node() { Name = "ku_z_soupis_uType" };
        Node _nPrev;
        // On a second visit to the same object, the earlier node's children are added to _n
        // instead of walking the object again, which ends recursion on shared or cyclic
        // references.
        if (ctx.TryGetNode(this, out _nPrev))
        {
            _n.AddChildrenFromTypeNode(_nPrev);
            return _n;
        }
		// Registered before the children are built, so a child that refers back to this record
		// finds this node.
		ctx.AddNode(this, _n);
        // typku is always added, even when null, with "" as its display value and MinOccurs 1. The
        // other attributes appear only when they are set.
        _n.Add(new Node() { Name = "typku", Label = "typku", Value = this.typku ?? "", ValueObj = this.typku, MinOccurs = 1, MaxOccurs = 1});
        // Optional attributes are skipped when null. fazespec is also added only when it is
        // non-null, even though its node carries MinOccurs 1.
        if (this.typkuspeclok != null)
            _n.Add(new Node() { Name = "typkuspeclok", Label = "specifikace k typu k.u. lokální", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAXY.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#typkuspeclok_pok\">typkuspeclok - pokyny</a>", Value = this.typkuspeclok ?? "", ValueObj = this.typkuspeclok, MinOccurs = 0, MaxOccurs = 1});
        if (this.fazespec != null)
            _n.Add(new Node() { Name = "fazespec", Label = "specifikace fáze", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAXY.htm", Value = this.fazespec ?? "", ValueObj = this.fazespec ?? "", MinOccurs = 1, MaxOccurs = 1});
        if (this.idku != null)
            _n.Add(new Node() { Name = "idku", Label = "ID klinické události", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAXY.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#idku_pok\">idku - pokyny</a>", Value = this.idku ?? "", ValueObj = this.idku, MinOccurs = 0, MaxOccurs = 1});
        if (this.idsub != null)
            _n.Add(new Node() { Name = "idsub", Label = "ID dílčího úkolu", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAXY.htm", Description = "pokyny: 1. povinnost/nepovinnost určuje číselník typů klinických událostí 2. je ve vazbě na číselník <a href=\"https://www.dastacr.cz/dasta/hypertext/WWAUI.htm\">[TYP_KU]</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#idsub_pok\">idsub - pokyny</a>", Value = this.idsub ?? "", ValueObj = this.idsub, MinOccurs = 0, MaxOccurs = 1});
        if (this.idkulok != null)
            _n.Add(new Node() { Name = "idkulok", Label = "ID klinické události lokální", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAXY.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#idkulok_pok\">idkulok - pokyny</a>", Value = this.idkulok ?? "", ValueObj = this.idkulok, MinOccurs = 0, MaxOccurs = 1});
        if (this.urgentni != null)
            _n.Add(new Node() { Name = "urgentni", Label = "urgentní zpráva", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAXY.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#urgentni_pok\">urgentni - pokyny</a>", Value = this.urgentni ?? "", ValueObj = this.urgentni ?? "", MinOccurs = 0, MaxOccurs = 1});
        if (this.duvernost != null)
            _n.Add(new Node() { Name = "duvernost", Label = "stupeň důvěrnosti zprávy", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAXY.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#duvernost_pok\">duvernost - pokyny</a>", Value = this.duvernost ?? "", ValueObj = this.duvernost, MinOccurs = 0, MaxOccurs = 1});
        if (this.duverne != null)
            _n.Add(new Node() { Name = "duverne", Label = "důvěrná informace pro lékaře", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAXY.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#duverne_pok\">duverne - pokyny</a>", Value = this.duverne ?? "", ValueObj = this.duverne ?? "", MinOccurs = 0, MaxOccurs = 1});
        if (this.nazev != null)
            _n.Add(new Node() { Name = "nazev", Label = "název zprávy", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAXY.htm", Description = "pokyny: Název zprávy vytvořený nejčastěji autorem zprávy nebo generovaný systémem.", Value = this.nazev ?? "", ValueObj = this.nazev, MinOccurs = 0, MaxOccurs = 1});
        // Each child object builds its own subtree into a prepared node that carries its label and
        // occurrence limits. MinOccurs 1 marks dat_prov, dat_vydani and p_pracoviste as required.
        if (this.dat_prov != null)
            _n.Add(this.dat_prov.ToNode(new obvaRel.Xsd.Node() { Name = "dat_prov", Label = "datum a čas provedení (datum a čas události)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "pokyny: jedná se o datum a čas události; viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#dat_pok\">datumy a časy - pokyny</a>", ValueObj = this.dat_prov, MinOccurs = 1, MaxOccurs = 1 }, ctx));
        if (this.dat_real_od != null)
            _n.Add(this.dat_real_od.ToNode(new obvaRel.Xsd.Node() { Name = "dat_real_od", Label = "datum a čas realizace - od", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#dat_pok\">datumy a časy - pokyny</a>", ValueObj = this.dat_real_od, MinOccurs = 0, MaxOccurs = 1 }, ctx));
        if (this.dat_real_do != null)
            _n.Add(this.dat_real_do.ToNode(new obvaRel.Xsd.Node() { Name = "dat_real_do", Label = "datum a čas realizace - do", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#dat_pok\">datumy a časy - pokyny</a>", ValueObj = this.dat_real_do, MinOccurs = 0, MaxOccurs = 1 }, ctx));
        if (this.dat_vydani != null)
            _n.Add(this.dat_vydani.ToNode(new obvaRel.Xsd.Node() { Name = "dat_vydani", Label = "datum a čas vydání zakázky", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#dat_pok\">datumy a časy - pokyny</a>", ValueObj = this.dat_vydani, MinOccurs = 1, MaxOccurs = 1 }, ctx));
        if (this.p_pracoviste != null)
            _n.Add(this.p_pracoviste.ToNode(new obvaRel.Xsd.Node() { Name = "p_pracoviste", Label = "provádějící pracoviště (váže se k celé k. u.)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", Description = "poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a> 2. pro SR může být připraven blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVB.htm\">pracoviste_sk</a>", ValueObj = this.p_pracoviste, MinOccurs = 1, MaxOccurs = 1 }, ctx));
        if (this.p_pracovnik != null)
            _n.Add(this.p_pracovnik.ToNode(new obvaRel.Xsd.Node() { Name = "p_pracovnik", Label = "provádějící osoba (váže se k celé k. u.)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description = "poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a> 2. pracovník, odborník, lékař...", ValueObj = this.p_pracovnik, MinOccurs = 0, MaxOccurs = 1 }, ctx));
        // A null list adds no nodes.
        if (this.dg_vys != null)
        {
            int __itdg_vys__ = 0;
            // Only items that implement ITree are added. Index is 0-based here, unlike the 1-based
            // position in validation paths.
            foreach (var _child in this.dg_vys.OfType<ITree>())
            {
                _n.Add(_child.ToNode(new obvaRel.Xsd.Node() { Name = "dg_vys", Label = "blok diagnózy - z vyšetření", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABC.htm", Description = "pokyny: 1. diagnózy, které vyplývají ze zprávy (vázané k tomuto vyšetření) poznámky: řeší se pomocí bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm\">dgz</a>", ValueObj = _child, Index = __itdg_vys__, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                checked { __itdg_vys__++; }
            }
        }

        if (this.kuzAny != null)
            _n.Add(this.kuzAny.ToNode(new obvaRel.Xsd.Node() { Name = "kuzAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = this.kuzAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
        // Always added, even when fazespec is null or unknown and the description is null.
        _n.Add(new Node() { Name = "fazespec_RefResolver", Label = "fazespec_RefResolver", Value = fazespec_RefResolver ?? "", ValueObj = fazespec_RefResolver, MinOccurs = 1, MaxOccurs = 1});
        if (this.urgentni_RefResolver != null)
            _n.Add(new Node() { Name = "urgentni_RefResolver", Label = "urgentni_RefResolver", Value = urgentni_RefResolver ?? "", ValueObj = urgentni_RefResolver, MinOccurs = 0, MaxOccurs = 1});
        if (this.duverne_RefResolver != null)
            _n.Add(new Node() { Name = "duverne_RefResolver", Label = "duverne_RefResolver", Value = duverne_RefResolver ?? "", ValueObj = duverne_RefResolver, MinOccurs = 0, MaxOccurs = 1});
        // The root node's ValueObj points back at this record, so code working on the tree can
        // reach the object.
        _n.ValueObj = this;
        return _n;
    }

	
	/// <summary>
	/// Looks typku up in DataProvider.CiselnikDs.TYP_KU.VETA through GetValue, which is given a key
	/// selector that applies TrimOrNull to each entry's klic.
	/// </summary>
	public typ_kuVetaType typku_RefResolver
	{
		get
		{
			// A null typku returns null without a lookup.
			if (this.typku == null) return null;
			else
			return DataProvider.CiselnikDs.TYP_KU.VETA.GetValue(this.typku, o => o.klic.TrimOrNull());
		}
	}
}
}
