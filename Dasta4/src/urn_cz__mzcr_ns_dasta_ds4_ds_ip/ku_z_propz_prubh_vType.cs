/*
 * Binds one XML element type to a change-notifying object graph. Deserialize reads the children in
 * a fixed order into properties, Serialize writes them back in that same order, and Validate
 * reports missing required values, length, pattern and allowed-value failures with path strings
 * into a ValidationContext. GetActions diffs two versions into document actions and
 * ProcessDocumentAction replays them field by field, so both must use the same path names. Setters
 * set each child's __Parent and raise notifications, and CopyTo, Clone and ToNode walk the same
 * fields. Deserialize and Validate use only the first non-empty alternative of the nested
 * __choiceType_0.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text.RegularExpressions;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
// ku_z_propz_prubh_vType [Type]
#pragma warning disable
[Field(Label="*ku_z_propz_prubh_v - propouštěcí zpráva - průběh hospitalizace", Description="Propouštěcí zpráva pacienta - A.2.7.6 - průběh hospitalizace - výsledky významných vyšetření", 
	NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_vType",
	XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
[System.Runtime.Serialization.DataContract(Name="ku_z_propz_prubh_vType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
public class ku_z_propz_prubh_vType : INativeSerializable, IValidatable, IVersioned<ku_z_propz_prubh_vType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{
    /// <summary>
    /// Creates pracovnik through its setter, so the ListChanged hook that reparents added workers
    /// is attached, and then runs InitDefaults. Deserialize and Clone both start from this
    /// constructor, so the objects they produce begin with non-null dat_vys, text_puvod and
    /// pracovnik. idku_ref is non-null in every constructor because of its field initializer.
    /// </summary>
    public ku_z_propz_prubh_vType()
    {
        pracovnik = new BindingList<pracovnikType>();
        InitDefaults();
    }

    /// <summary>
    /// With false, dat_vys and text_puvod stay null. Even with true, this constructor never creates
    /// pracovnik, so that list stays null here. GetActions uses the false form to get a blank
    /// baseline when it diffs a newly created object.
    /// </summary>
    public ku_z_propz_prubh_vType(bool initDefaults)
    {
        if (initDefaults) InitDefaults();
    }

    /// <summary>
    /// Fills dat_vys and text_puvod, the two object fields that Validate reports as Required when
    /// null, with fresh instances. text_puvod also gets its own defaults. Calling it again replaces
    /// any existing values through the setters, which raises change notifications for both.
    /// </summary>
    public virtual void InitDefaults()
    {
        dat_vys = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
        text_puvod = new textType();
        text_puvod.InitDefaults();
    }

    #region Notify

    /// <summary>
    /// The backing delegate field is excluded from field-based serialization, so subscribers do not
    /// travel with a serialized object.
    /// </summary>
    [field: NonSerialized()]
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raises PropertyChanged for the given name, which defaults to the calling member's name. An
    /// exception thrown by any subscriber is caught and written to Trace, so a failing handler
    /// cannot abort the setter that called this. The NotifyListener extension runs afterwards in
    /// every case, including when a handler threw.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
        try {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        catch (Exception ex) {
            Trace.WriteLine(ex);
        }
        this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }
    #endregion Notify

    #region OpaqueMethods

    /// <summary>
    /// Writes only the children of this element, without its own start or end tag, in exactly the
    /// order Deserialize checks for them. Deserialize never looks back, so an element written out
    /// of that order is reported on reading as an unexpected node. Strings go through WriteElement
    /// and nested types through WriteSerializableElement.
    /// </summary>
    public virtual void Serialize(System.Xml.XmlWriter xw)
    {
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw, dat_vys, "dat_vys", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        obvaRel.Util.XmlUtil.WriteElement(xw, idku, "idku", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw, iid, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        obvaRel.Util.XmlUtil.WriteElement(xw, typku, "typku", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        obvaRel.Util.XmlUtil.WriteElement(xw, nazev, "nazev", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        obvaRel.Util.XmlUtil.WriteElement(xw, vys_stav, "vys_stav", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw, text_puvod, "text_puvod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw, text_uprav, "text_uprav", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        // The choice is written with no element name of its own. This matches Deserialize, which
        // reads the choice's alternatives as direct children of this element rather than inside a
        // wrapper.
        obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);

        // Each reference becomes its own repeated idku_ref element, so a null list and an empty
        // list both write nothing.
        if (idku_ref != null)
            foreach (var value in idku_ref) {
                obvaRel.Util.XmlUtil.WriteElement(xw, value, "idku_ref", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }

        // Each worker is cast to INativeSerializable for the generic element writer. Items are
        // written in list order, and Deserialize restores that order.
        if (pracovnik != null)
            foreach (var value in pracovnik) {
                INativeSerializable _value = value;
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, _value, "pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }

        // pracoviste comes last, after the repeated lists, which is also where Deserialize looks
        // for it.
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw, pracoviste, "pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
    }

    /// <summary>
    /// Wraps Serialize in an element named after the type, for callers that need a standalone
    /// element rather than content inside a parent element.
    /// </summary>
    public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
    {
        xw.WriteStartElement("ku_z_propz_prubh_vType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        Serialize(xw);
        xw.WriteEndElement();
    }

    /// <summary>
    /// Starts with the reader on this element's start tag and leaves it on the node after the end
    /// tag. Children are matched strictly in schema order: each step consumes an element only when
    /// the current node is that element, so an absent optional element is skipped. Problems are
    /// recorded on the reader with AddException and parsing goes on past them.
    /// </summary>
    public static ku_z_propz_prubh_vType Deserialize(XmlReaderEx xr)
    {
        // Only the first attribute is examined. Namespace declarations and schema-instance
        // attributes pass; any other namespace is recorded as an unexpected attribute. Attribute
        // values are never read.
        if (xr.MoveToFirstAttribute()) {
            if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                xr.AddException(new UnexpectedAttributeException(xr) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2943 });
        }

        // The parameterless constructor runs InitDefaults, so dat_vys and text_puvod already hold
        // fresh instances. When the XML omits those elements, the default instances stay in place.
        var o = new ku_z_propz_prubh_vType();

        // Moves back from the attribute to the element node, so that IsEmptyElement and Depth
        // below describe the element itself.
        xr.MoveToElement();

        // A self-closing element has no children and no separate end tag. In that case the else
        // branch only registers the object, and the final Read steps past it.
        if (!xr.IsEmptyElement) {
            // Records this element's depth so leftover content can be skipped until the reader is
            // back at this level.
            var depth = xr.Depth;
            // Opens the bracket that ObjectParsingEnd closes below, before any child is parsed.
            xr.ObjectParsingStart(o);
            // Moves from the start tag onto the first child node.
            xr.Read();

            // dat_vys is optional while parsing even though Validate requires it. When it is
            // absent, the constructor's default instance remains.
            if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_vys", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                o.dat_vys = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);

            // The string is read only when the element is present and SkipNill returns false. The
            // read runs inside xr.Try, which receives the schema location to attach to any
            // failure.
            if (xr.IsElement("idku", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                xr.Try(() => o.idku = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2946);

            if (iidType.CanDeserialize(xr, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                o.iid = iidType.Deserialize(xr);

            if (xr.IsElement("typku", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                xr.Try(() => o.typku = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2948);

            if (xr.IsElement("nazev", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                xr.Try(() => o.nazev = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2949);

            if (xr.IsElement("vys_stav", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                xr.Try(() => o.vys_stav = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2950);

            if (textType.CanDeserialize(xr, "text_puvod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                o.text_puvod = textType.Deserialize(xr);

            if (textType.CanDeserialize(xr, "text_uprav", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                o.text_uprav = textType.Deserialize(xr);

            // The choice has no wrapper element. Its CanDeserialize ignores the null name and
            // namespace and instead tests whether the current node is any one of the four
            // alternative elements.
            if (__choiceType_0.CanDeserialize(xr, null, null))
                o._choice_0 = __choiceType_0.Deserialize(xr);

            // Collects consecutive idku_ref elements until the reader reaches another element, or
            // one for which SkipNill returns true. When nothing matches, the result is an empty
            // list, not null.
            var idku_ref = new BindingList<string>();
            while (xr.IsElement("idku_ref", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) {
                idku_ref.Add(xr.ReadElementContentAsString());
            }
            o.idku_ref = idku_ref.ToBindingList();

            // Reads workers while the current node is a pracovnik element. Assigning the finished
            // list through the setter gives each worker its __Parent and attaches the ListChanged
            // hook, and it replaces the list the constructor created.
            var pracovnik = new BindingList<pracovnikType>();
            while (pracovnikType.CanDeserialize(xr, "pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                pracovnik.Add(pracovnikType.Deserialize(xr));
            }
            o.pracovnik = pracovnik;

            if (pracovisteType.CanDeserialize(xr, "pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                o.pracoviste = pracovisteType.Deserialize(xr);

            // Any node left at this point falls outside the expected sequence, such as an
            // out-of-order, repeated or unknown child. For example, a second dat_vys after idku
            // fails every check above and lands here. The problem is recorded once, then the loop
            // reads forward until the depth equals this element's depth again, which is at its end
            // tag, and everything in between is discarded.
            if (xr.NodeType != XmlNodeType.EndElement) {
                xr.AddException(new UnexpectedNodeException(xr) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2943 });
                while (xr.Read() && xr.Depth != depth) {
                }
            }
        }
        else
            xr.ObjectParsingStart(o);

        // Steps past the end tag, or past the self-closing element, so the reader rests on the
        // parent's next node as the calling Deserialize expects.
        xr.Read();
        // Closes the ObjectParsingStart bracket on both the empty and the non-empty path.
        xr.ObjectParsingEnd(o);
        return o;
    }

    /// <summary>
    /// Returns true only when the reader is on a start element with the given local name and
    /// namespace. Callers pass the name under which this type appears inside their own content.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// Validates each field in schema order under the same parent path. When calledFromDerived is
    /// false, the checks are framed by OnBeforeValidate and ctx.Validate. A derived type validating
    /// its base part passes true, so that framing happens only once, in the derived call.
    /// </summary>
    public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
        if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

        ValidateDat_vys(ctx, path);
        ValidateIdku(ctx, path);
        ValidateIid(ctx, path);
        ValidateTypku(ctx, path);
        ValidateNazev(ctx, path);
        ValidateVys_stav(ctx, path);
        ValidateText_puvod(ctx, path);
        ValidateText_uprav(ctx, path);
        Validate_choice_0(ctx, path);
        ValidateIdku_ref(ctx, path);
        ValidatePracovnik(ctx, path);
        ValidatePracoviste(ctx, path);

        if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    /// <summary>
    /// Child paths join the parent path and the qualified name with a slash, or use the bare
    /// qualified name when path is null; with path "/root" the child gets "/root/Q{…}dat_vys".
    /// Violations instead append "/Q{…}…" directly to path, so a null path gives a path with a
    /// leading slash.
    /// </summary>
    public void ValidateDat_vys(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
        if (dat_vys != null)
            dat_vys.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vys", false, false, 0);
        else
            ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vys", "Required") { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2945 });
    }
    /// <summary>
    /// idku is required. A present value must match the pattern and be 1 to 40 characters long, and
    /// each failed check adds its own violation, so one value can produce several.
    /// </summary>
    public void ValidateIdku(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
        if (idku != null) {
            // The pattern needs at least eight characters from letters, digits, underscore, colon,
            // dot or hyphen, then a dot and 1 to 10 digits, with nothing else. "ABCD1234.17"
            // matches. "AB.17" fails because only two characters come before the final dot. A
            // matching value 41 characters long still fails MaxLength below.
            if (!Regex.IsMatch(idku ?? "", @"^([_0-9A-Za-z:.\-]{8,}\.[0-9]{1,10})$", RegexOptions.Singleline))
                ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}idku", "Pattern", @"@""^([_0-9A-Za-z:.\-]{8,}\.[0-9]{1,10})$""", idku, idku) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2946 });
            if (idku.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}idku", "MinLength", "1", idku.Length, idku) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2946 });
            if (idku.Length > 40)
                ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}idku", "MaxLength", "40", idku.Length, idku) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2946 });
        }
        else
            ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}idku", "Required") { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2946 });
    }
    /// <summary>
    /// iid is optional, so it is validated only when present, under its own path segment.
    /// </summary>
    public void ValidateIid(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
        if (iid != null)
            iid.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}iid", false, false, 0);
    }
    /// <summary>
    /// typku is required and must be 1 to 20 characters long. Its value is not compared here with
    /// the code list that typku_RefResolver searches.
    /// </summary>
    public void ValidateTypku(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
        if (typku != null) {
            if (typku.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}typku", "MinLength", "1", typku.Length, typku) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2948 });
            if (typku.Length > 20)
                ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}typku", "MaxLength", "20", typku.Length, typku) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2948 });
        }
        else
            ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}typku", "Required") { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2948 });
    }
    /// <summary>
    /// nazev is optional, so null adds nothing. A present empty string, however, produces a
    /// MinLength violation, and more than 80 characters produces a MaxLength violation.
    /// </summary>
    public void ValidateNazev(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
        if (nazev != null) {
            if (nazev.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazev", "MinLength", "1", nazev.Length, nazev) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2949 });
            if (nazev.Length > 80)
                ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazev", "MaxLength", "80", nazev.Length, nazev) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2949 });
        }
    }
    /// <summary>
    /// vys_stav is optional. A present value must equal one of the four letters exactly, with
    /// case-sensitive comparison, so both "r" and "R " are reported as Enumeration violations.
    /// </summary>
    public void ValidateVys_stav(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
        if (vys_stav != null) {
            var allowed = new string[] { "R", "P", "F", "Z" };
            if (!allowed.Contains(vys_stav ?? ""))
                ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_stav", "Enumeration", "new []{\"R\", \"P\", \"F\", \"Z\"}", vys_stav, vys_stav) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2950 });
        }
    }
    /// <summary>
    /// text_puvod is required, unlike text_uprav. InitDefaults fills it, so this Required violation
    /// appears only after an explicit null assignment or a delete action.
    /// </summary>
    public void ValidateText_puvod(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
        if (text_puvod != null)
            text_puvod.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text_puvod", false, false, 0);
        else
            ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text_puvod", "Required") { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2960 });
    }
    public void ValidateText_uprav(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
        if (text_uprav != null)
            text_uprav.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text_uprav", false, false, 0);
    }
    /// <summary>
    /// The choice is validated under this element's own path with anonymous set to true, because
    /// its alternatives appear directly inside this element. The choice's own Validate reports the
    /// case where no alternative has items.
    /// </summary>
    public void Validate_choice_0(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
        if (_choice_0 != null)
            _choice_0.Validate(ctx, path, true, false, 0);
    }
    public void ValidateIdku_ref(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
    }
    /// <summary>
    /// Each worker is validated under a 1-based path while its 0-based position is passed as the
    /// index: the second worker gets "…pracovnik[2]" and index 1. A null or empty list adds
    /// nothing, because workers are optional.
    /// </summary>
    public void ValidatePracovnik(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
        if (pracovnik != null && pracovnik.Count() > 0) {
            int n = 0;
            foreach (IValidatable o in pracovnik) {
                o.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pracovnik[" + (n+1) + "]", false, false, n);
                n = n+1;
            }
        }
    }
    /// <summary>
    /// pracoviste is optional and is validated only when present.
    /// </summary>
    public void ValidatePracoviste(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
        if (pracoviste != null)
            pracoviste.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pracoviste", false, false, 0);
    }

    #endregion OpaqueMethods

    /// <summary>
    /// Excluded from both XML serialization and entity mapping.
    /// </summary>
    [XmlIgnore]
    [NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
        get;
        set;
    }
    
    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
    
    [XmlIgnore]
    [NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
        // Created on first read, so this getter never returns null, and an object whose access
        // control is never read never allocates one.
        get { return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
    }
    
    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
    
    [XmlIgnore]
    [NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
        // Created on first read like AccessControl, but kept as a separate instance.
        get { return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
    }
    
    /// <summary>
    /// Applies one recorded change to this object, with the action's Path selecting the field.
    /// Object fields accept delete, set and update, and any other kind throws. String fields take
    /// the action's string value whatever the kind is. A path not listed here is ignored without
    /// error. Paths must match the names GetActions emits.
    /// </summary>
    public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
    {
        // A null path becomes empty, which matches no case, so such an action changes nothing.
        var path = action.Path ?? "";
        
        switch (path) {
            case "dat_vys":
                switch (action.ActionKind) {
                    // delete sets the field to null through the setter, which still raises a
                    // change notification.
                    case "delete": { this.dat_vys = null; break; }
                    // set replaces the whole child with the value taken from the action, and the
                    // setter makes this object its parent.
                    case "set": { this.dat_vys = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action); break; }
                    // An update passes the nested blocks to the helper, which applies them to the
                    // object held in the field. The field itself is not reassigned.
                    case "update": { UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.dat_vys); break; }
                    // An unknown kind on an object field throws, which stops the replay at this
                    // action.
                    default: throw new Exception("Invalid action kind: " + action.ActionKind);
                }
                break;
            case "idku":
                // Overwrites the string from Value._choice_0.StringValue regardless of ActionKind,
                // so every action kind on idku becomes an assignment of the string the action
                // carries.
                this.idku = action.Value._choice_0.StringValue;
                break;
            case "iid":
                switch (action.ActionKind) {
                    case "delete": { this.iid = null; break; }
                    case "set": { this.iid = UtilIVersioned.GetValue<iidType>(action); break; }
                    case "update": { UtilIVersioned.ApplyChanges<iidType>(action.ChildBlocks, this.iid); break; }
                    default: throw new Exception("Invalid action kind: " + action.ActionKind);
                }
                break;
            case "typku":
                this.typku = action.Value._choice_0.StringValue;
                break;
            case "text_puvod":
                switch (action.ActionKind) {
                    case "delete": { this.text_puvod = null; break; }
                    case "set": { this.text_puvod = UtilIVersioned.GetValue<textType>(action); break; }
                    case "update": { UtilIVersioned.ApplyChanges<textType>(action.ChildBlocks, this.text_puvod); break; }
                    default: throw new Exception("Invalid action kind: " + action.ActionKind);
                }
                break;
            case "text_uprav":
                switch (action.ActionKind) {
                    case "delete": { this.text_uprav = null; break; }
                    case "set": { this.text_uprav = UtilIVersioned.GetValue<textType>(action); break; }
                    case "update": { UtilIVersioned.ApplyChanges<textType>(action.ChildBlocks, this.text_uprav); break; }
                    default: throw new Exception("Invalid action kind: " + action.ActionKind);
                }
                break;
            case "nazev":
                this.nazev = action.Value._choice_0.StringValue;
                break;
            case "vys_stav":
                this.vys_stav = action.Value._choice_0.StringValue;
                break;
            case "_choice_0":
                switch (action.ActionKind) {
                    case "delete": { this._choice_0 = null; break; }
                    case "set": { this._choice_0 = UtilIVersioned.GetValue<__choiceType_0>(action); break; }
                    case "update": { UtilIVersioned.ApplyChanges<__choiceType_0>(action.ChildBlocks, this._choice_0); break; }
                    default: throw new Exception("Invalid action kind: " + action.ActionKind);
                }
                break;
            case "pracovnik":
                // Workers form an unkeyed list. insert appends every value carried by the action.
                // delete takes the previous value stored in the action and removes the one worker
                // whose diff against it yields no actions; Single throws when no worker or more
                // than one worker matches. Any other kind is ignored.
                if (action.ActionKind == "insert") { pracovnik.AddRange(UtilIVersioned.GetValues<pracovnikType>(action)); }
                else if (action.ActionKind == "delete") { var val = (pracovnikType)((BindingList<object>)action.PrevValue._choice_0.AnyValue)[0]; var oldVal = pracovnik.Single(o => o.GetActions(new ActionsContext(), val).Count == 0); pracovnik.Remove(oldVal); }
                break;
            case "pracoviste":
                switch (action.ActionKind) {
                    case "delete": { this.pracoviste = null; break; }
                    case "set": { this.pracoviste = UtilIVersioned.GetValue<pracovisteType>(action); break; }
                    case "update": { UtilIVersioned.ApplyChanges<pracovisteType>(action.ChildBlocks, this.pracoviste); break; }
                    default: throw new Exception("Invalid action kind: " + action.ActionKind);
                }
                break;
        }
    }

    /// <summary>
    /// Untyped entry point for the versioning interface. The cast throws InvalidCastException for
    /// another type, while null passes through to the creation branch.
    /// </summary>
    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
    {
        return GetActions(ctx, (ku_z_propz_prubh_vType)newVersion);
    }
    /// <summary>
    /// Computes the actions that turn this object into newVersion. A null newVersion means this
    /// object is being created. The result is then a create action followed by the diff from an
    /// empty baseline to this object, so replaying it rebuilds every field the diff covers.
    /// </summary>
    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ku_z_propz_prubh_vType newVersion)
    {
        var res = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
        ku_z_propz_prubh_vType old = this;
        if (newVersion == null) {
            // The baseline is built without defaults and with the two defaulted fields forced to
            // null, so every field this object has set shows up as a change.
            old = new ku_z_propz_prubh_vType(false) {
        	    dat_vys = null,
			    text_puvod = null
            	};
            newVersion = this;
            // The create action goes first so that a replay creates the object before it applies
            // the field actions.
            UtilIVersioned.AddCreateAction(res, this);
            // The recursive call has a non-null newVersion, so it takes the diff branch below
            // exactly once.
            res.AddRange(old.GetActions(ctx, newVersion));
        }
        else {
			// An object field is compared only when at least one side is present. Both sides,
			// including a null one, go to AddObjectUpdate together with the context for nested
			// diffing.
			if (old.dat_vys != null || newVersion.dat_vys != null) UtilIVersioned.AddObjectUpdate(res, ctx, "dat_vys", old.dat_vys, newVersion.dat_vys);

			// String inequality in C# compares contents, so an update is added only when the text
			// differs, and null versus empty string counts as a difference.
			if (old.idku != newVersion.idku) UtilIVersioned.AddUpdate(res, "idku", old.idku, newVersion.idku);
			if (old.iid != null || newVersion.iid != null) UtilIVersioned.AddObjectUpdate(res, ctx, "iid", old.iid, newVersion.iid);

			if (old.typku != newVersion.typku) UtilIVersioned.AddUpdate(res, "typku", old.typku, newVersion.typku);
			if (old.nazev != newVersion.nazev) UtilIVersioned.AddUpdate(res, "nazev", old.nazev, newVersion.nazev);
			if (old.vys_stav != newVersion.vys_stav) UtilIVersioned.AddUpdate(res, "vys_stav", old.vys_stav, newVersion.vys_stav);
			if (old.text_puvod != null || newVersion.text_puvod != null) UtilIVersioned.AddObjectUpdate(res, ctx, "text_puvod", old.text_puvod, newVersion.text_puvod);

			if (old.text_uprav != null || newVersion.text_uprav != null) UtilIVersioned.AddObjectUpdate(res, ctx, "text_uprav", old.text_uprav, newVersion.text_uprav);
			if (old._choice_0 != null || newVersion._choice_0 != null) UtilIVersioned.AddObjectUpdate(res, ctx, "_choice_0", old._choice_0, newVersion._choice_0);

			// The worker lists are always passed to the collection helper, even when one or both
			// are null. No key selector is given, unlike the keyed lists in the choice type.
			UtilIVersioned.AddObjectCollectionUpdate(res, ctx, "pracovnik", old.pracovnik, newVersion.pracovnik);
			if (old.pracoviste != null || newVersion.pracoviste != null) UtilIVersioned.AddObjectUpdate(res, ctx, "pracoviste", old.pracoviste, newVersion.pracoviste);
        }
        return res;
    }
        
    [XmlElement(ElementName="dat_vys", IsNullable=false)]
    [FieldAttribute(Label="datum a čas vyšetření A.2.7.6.1", Description="Datový blok dat_xx. V terminologii DASTA se jedná o datum a čas události (čas odběru vzorku, čas provedení rentgenu, čas vyšetření lékařem atd.) - čas vázaný k pacientovi. V DS4 - ku_z: dat_prov. (požadované)", 
    	Required=true,
    	Optional=false,
    	NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_vType:dat_vys",
    	XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [DataMemberAttribute(Name="dat_vys")]
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_vys {
        // Every setter here follows the same pattern. Assigning the same reference again does
        // nothing. Otherwise the value is stored, a non-null child gets this object as __Parent,
        // and a change notification follows.
        get { return this._dat_vys; }
        set {
            if ((value!=this._dat_vys)) {
                this._dat_vys = value;
                if (value != null) value.__Parent = this;
                NotifyPropertyChanged("dat_vys");
            }
        }
    }
    protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_vys;

    [XmlElement(ElementName="idku", IsNullable=false)]
    [FieldAttribute(Label="ID klinické události", Pattern=@"^([_0-9A-Za-z:.\-]{8,}\.[0-9]{1,10})$", MinLength=1, MaxLength=40, Description="V DS4 - ku_z: idku", 
    	Required=true,
    	Optional=false,
    	NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_vType:idku",
    	XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [DataMemberAttribute(Name="idku")]
    [MaxLength(40)]
    public string idku {
        get { return this._idku; }
        set {
            if ((value!=this._idku)) {
                this._idku = value;
                NotifyPropertyChanged("idku");
            }
        }
    }
    protected string _idku;

    [XmlElement(ElementName="iid", IsNullable=false)]
    [FieldAttribute(Label="instance identifikátor", Description="V DS4 - ku_z: iid", 
    	Optional=true,
    	NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_vType:iid",
    	XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [DataMemberAttribute(Name="iid")]
    public iidType iid {
        get { return this._iid; }
        set {
            if ((value!=this._iid)) {
                this._iid = value;
                if (value != null) value.__Parent = this;
                NotifyPropertyChanged("iid");
            }
        }
    }
    protected iidType _iid;

    [XmlElement(ElementName="typku", IsNullable=false)]
    [FieldAttribute(Label="typ klinické události", MinLength=1, MaxLength=20, Description="V DS4 - ku_z: typku", 
    	Required=true,
    	Optional=false,
    	NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_vType:typku",
    	XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [DataMemberAttribute(Name="typku")]
    [MaxLength(20)]
    public string typku {
        get { return this._typku; }
        set {
            if ((value!=this._typku)) {
                this._typku = value;
                // typku_RefResolver is computed from typku, so it is announced as changed together
                // with it, and bindings to the resolved entry refresh when the code changes.
                NotifyPropertyChanged("typku");
                    NotifyPropertyChanged("typku_RefResolver");
            }
        }
    }
    protected string _typku;

    [XmlElement(ElementName="nazev", IsNullable=false)]
    [FieldAttribute(Label="název zprávy", MinLength=1, MaxLength=80, Description="V DS4 - ku_z: nazev", 
    	Optional=true,
    	NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_vType:nazev",
    	XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [DataMemberAttribute(Name="nazev")]
    [MaxLength(80)]
    public string nazev {
        get { return this._nazev; }
        set {
            if ((value!=this._nazev)) {
                this._nazev = value;
                NotifyPropertyChanged("nazev");
            }
        }
    }
    protected string _nazev;

    [XmlElement(ElementName="vys_stav", IsNullable=false)]
    [FieldAttribute(Label="stav vyšetření či zprávy A.2.7.6.2", Enumeration=new string[] {
        @"R",
        @"P",
        @"F",
        @"Z"}, Description="Interní číselník: R, P, F, Z. Mapování: R=registered =dosud nedodaný P=preliminary F=final Z=amended (požadované)", 
    	Optional=true,
    	NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_vType:vys_stav",
    	XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [DataMemberAttribute(Name="vys_stav")]
    public string vys_stav {
        get { return this._vys_stav; }
        set {
            if ((value!=this._vys_stav)) {
                this._vys_stav = value;
                NotifyPropertyChanged("vys_stav");
            }
        }
    }
    protected string _vys_stav;

    [XmlElement(ElementName="text_puvod", IsNullable=false)]
    [FieldAttribute(Label="text zprávy původní, vlastní obsah sdělení", Description="Datový blok text. Předává se původní originální text zprávy. V DS4 - ku_z: text", 
    	Required=true,
    	Optional=false,
    	NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_vType:text_puvod",
    	XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [DataMemberAttribute(Name="text_puvod")]
    public textType text_puvod {
        get { return this._text_puvod; }
        set {
            if ((value!=this._text_puvod)) {
                this._text_puvod = value;
                if (value != null) value.__Parent = this;
                NotifyPropertyChanged("text_puvod");
            }
        }
    }
    protected textType _text_puvod;

    [XmlElement(ElementName="text_uprav", IsNullable=false)]
    [FieldAttribute(Label="text zprávy upravený pro propouštěcí zprávu", Description="Datový blok text. Pro propouštěcí zprávu může být původní zpráva redukovaná nebo jinak korektně upravená.", 
    	Optional=true,
    	NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_vType:text_uprav",
    	XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [DataMemberAttribute(Name="text_uprav")]
    public textType text_uprav {
        get { return this._text_uprav; }
        set {
            if ((value!=this._text_uprav)) {
                this._text_uprav = value;
                if (value != null) value.__Parent = this;
                NotifyPropertyChanged("text_uprav");
            }
        }
    }
    protected textType _text_uprav;

    [XmlElement(ElementName="_choice_0", IsNullable=false)]
    [FieldAttribute(Label="_choice_0", Optional=true,
    	NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_vType:_choice_0",
    	XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [DataMemberAttribute(Name="_choice_0")]
    public __choiceType_0 _choice_0 {
        get { return this.__choice_0; }
        set {
            if ((value!=this.__choice_0)) {
                this.__choice_0 = value;
                if (value != null) value.__Parent = this;
                NotifyPropertyChanged("_choice_0");
            }
        }
    }
    protected __choiceType_0 __choice_0;

    [XmlElement(ElementName="idku_ref", IsNullable=false)]
    [FieldAttribute(Label="reference na příslušné ku_z", Description="Reference na příslušný blok ku_z, v němž je tato zpráva kompletní.", 
    	Optional=true,
    	NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_vType:idku_ref",
    	XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [DataMemberAttribute(Name="idku_ref")]
    public BindingList<string> idku_ref {
        get { return this._idku_ref; }
        set {
            if ((value!=this._idku_ref)) {
                this._idku_ref = value;
                NotifyPropertyChanged("idku_ref");
            }
        }
    }
    /// <summary>
    /// Initialised at the field, so both constructors and the no-defaults baseline start with an
    /// empty, non-null list.
    /// </summary>
    protected BindingList<string> _idku_ref = new BindingList<string>();

    [XmlElement(ElementName="pracovnik", IsNullable=false)]
    [FieldAttribute(Label="provádějící osoba A.2.7.6.6", Description="Datový blok pracovník. V DS4 - ku_z: p_pracovnik (provádějící pracovník). (požadované)", 
    	Optional=true,
    	NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_vType:pracovnik",
    	XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [DataMemberAttribute(Name="pracovnik")]
    public BindingList<pracovnikType> pracovnik {
        // Besides reparenting the items already in the new list, the setter subscribes to the
        // list's ListChanged event. Items added later then also get this object as parent, and any
        // list change is forwarded to NotifyListener under the name pracovnik. The handler indexes
        // the list it was attached to, which it captures as value.
        get { return this._pracovnik; }
        set {
            if ((value!=this._pracovnik)) {
                this._pracovnik = value;
                if (value != null) {
                    foreach (var item in value) {
                        item.__Parent = this;
                    }

                    this.pracovnik.ListChanged += (sender, e) => {
                        if (e.ListChangedType == ListChangedType.ItemAdded
                            && value[e.NewIndex] != null) {
                                value[e.NewIndex].__Parent = this;
                        }
                        this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("pracovnik"));
                    };
                }
                NotifyPropertyChanged("pracovnik");
            }
        }
    }
    protected BindingList<pracovnikType> _pracovnik;

    [XmlElement(ElementName="pracoviste", IsNullable=false)]
    [FieldAttribute(Label="provádějící pracoviště", Description="Datový blok pracoviště. V DS4 - ku_z: p_pracoviste", 
    	Optional=true,
    	NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_vType:pracoviste",
    	XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [DataMemberAttribute(Name="pracoviste")]
    public pracovisteType pracoviste {
        get { return this._pracoviste; }
        set {
            if ((value!=this._pracoviste)) {
                this._pracoviste = value;
                if (value != null) value.__Parent = this;
                NotifyPropertyChanged("pracoviste");
            }
        }
    }
    protected pracovisteType _pracoviste;

    [XmlIgnore]
    [DataMemberAttribute(Name="typku_RefResolver")]
    [XmlElement(ElementName="typku_RefResolver", IsNullable=false)]
    [FieldAttribute(Required=true,
    	Optional=false,
    	NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_vType:typku_RefResolver")]
    [NotMapped]
    public typ_kuVetaType typku_RefResolver {
        // Looks up the entry in the shared TYP_KU code list whose trimmed key matches typku. A
        // null typku returns null without any lookup. The property has no setter and is excluded
        // from XML and mapping.
        get { return (typku == null) ?  null : DataProvider.CiselnikDs.TYP_KU.VETA.GetValue(typku, x => x.klic.TrimOrNull()); }
    }

    [XmlIgnore]
    [DataMemberAttribute(Name="typku_ValueSet")]
    [XmlElement(ElementName="typku_ValueSet", IsNullable=false)]
    [FieldAttribute(MaxOccurs=int.MaxValue,
    	Optional=false,
    	NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_vType:typku_ValueSet")]
    [NotMapped]
    public BindingList<typ_kuVetaType> typku_ValueSet {
        // Exposes the full code list that typku_RefResolver searches.
        get { return DataProvider.CiselnikDs.TYP_KU.VETA;  }
    }

    /// <summary>
    /// Back-reference filled by the owning object's setter or list hook. It is excluded from XML
    /// and mapping, so after deserialization it holds a value only because those setters ran.
    /// </summary>
    [FieldAttribute(Required=true,
    	Optional=false,
    	NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_vType:__Parent")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
    [XmlElement(ElementName="__Parent")]
    [XmlIgnore]
    [NotMapped]
    public object __Parent { get; set; }

	/// <summary>
	/// Copies this object into dest and returns dest. The mapping context records each destination
	/// it has filled, and an already filled dest is returned at once, which stops endless recursion
	/// when the graph refers back to itself. Strings and idku_ref go through CopyToAtomic, each
	/// object child is copied into the instance that ctx.GetInstance supplies, and ctx.AfterCopy
	/// runs last.
	/// </summary>
	public ku_z_propz_prubh_vType CopyTo(ku_z_propz_prubh_vType dest, MappingContext ctx)
	{
		if (!ctx.DestInstances.Add(dest)) return dest;

		CopyToAtomic(dest);

		// A null source child sets the destination child to null as well, so copying onto a reused
		// instance clears its old child.
		if (dat_vys != null) dest.dat_vys = dat_vys.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_vys), ctx); else dest.dat_vys = null; // dat_xxType

		if (iid != null) dest.iid = iid.CopyTo(ctx.GetInstance<iidType>(iid), ctx); else dest.iid = null; // iidType

		if (text_puvod != null) dest.text_puvod = text_puvod.CopyTo(ctx.GetInstance<textType>(text_puvod), ctx); else dest.text_puvod = null; // textType

		if (text_uprav != null) dest.text_uprav = text_uprav.CopyTo(ctx.GetInstance<textType>(text_uprav), ctx); else dest.text_uprav = null; // textType

		if (_choice_0 != null) dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(_choice_0), ctx); else dest._choice_0 = null; // __choiceType_0

		// Workers are copied only when there is at least one. For an empty or null source list,
		// dest keeps the list it already had, which for a fresh instance is the constructor's
		// empty list.
		if (pracovnik != null && pracovnik.Any()) dest.pracovnik = pracovnik.Select(o => o.CopyTo(ctx.GetInstance<pracovnikType>(o), ctx)).ToBindingList();

		if (pracoviste != null) dest.pracoviste = pracoviste.CopyTo(ctx.GetInstance<pracovisteType>(pracoviste), ctx); else dest.pracoviste = null; // pracovisteType

		ctx.AfterCopy(this, dest);
		return dest;
	}

    /// <summary>
    /// Deep copy through CopyTo with a new mapping context, so the result shares no instances with
    /// any earlier copy.
    /// </summary>
    public object Clone()
    {
        return CopyTo(new ku_z_propz_prubh_vType(), new MappingContext());
    }
    /// <summary>
    /// Copies the four strings and builds a new idku_ref list holding the same strings. Adding or
    /// removing references on the copy therefore leaves this object's list unchanged.
    /// </summary>
    public ku_z_propz_prubh_vType CopyToAtomic(ku_z_propz_prubh_vType dest)
    {
        dest.idku = this.idku;
        dest.typku = this.typku;
        dest.nazev = this.nazev;
        dest.vys_stav = this.vys_stav;

        dest.idku_ref = idku_ref.Select(o => o).ToBindingList();

        return dest;
    }
    public override string ToString()
    {
        // Every part is turned into text, empty parts are dropped, and the rest are joined with a
        // comma and a space. With idku "X", vys_stav "F" and every other part empty, the result is
        // "X, F". Null object parts become empty strings and vanish.
        var arr = new[]
        {
            "" + dat_vys,
            idku ?? "",
            "" + iid,
            typku ?? "",
            nazev ?? "",
            vys_stav ?? "",
            "" + text_puvod,
            "" + text_uprav,
			"" + _choice_0,
            idku_ref == null ? "" : string.Join(", ", idku_ref.Select(o => o ?? "")),
            pracovnik == null ? "" : string.Join(", ", pracovnik.Select(o => "" + o)),
            "" + pracoviste,
        }.Where(o => o != "");
        return string.Join(", ", arr);
    }

    /// <summary>
    /// Builds a labelled Node tree for this object, reusing _n when one is given. The map records
    /// which objects already have a node. For an object mapped earlier, its existing children are
    /// copied into _n and the method returns, so shared or cyclic references are not expanded
    /// twice.
    /// </summary>
    public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
    {
        // Without a supplied map a fresh one is used, so repeated references are detected only
        // within this single call tree.
        if (ctx == null) ctx = new MappingContextBase();
        if (_n == null) _n = new obvaRel.Xsd.Node { Name="ku_z_propz_prubh_vType" };
        obvaRel.Xsd.Node _x;
        if (ctx.TryGetNode(this, out _x)) { _n.AddChildrenFromTypeNode(_x); return _n; }
        // The object is registered before its children are visited, which lets the check above
        // catch a cycle that leads back here.
        ctx.AddNode(this, _n);
 
        if (dat_vys != null) _n.Add( dat_vys.ToNode(new obvaRel.Xsd.Node { Name = "dat_vys", Label="datum a čas vyšetření A.2.7.6.1", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description="Datový blok dat_xx. V terminologii DASTA se jedná o datum a čas události (čas odběru vzorku, čas provedení rentgenu, čas vyšetření lékařem atd.) - čas vázaný k pacientovi. V DS4 - ku_z: dat_prov. (požadované)", ValueObj = dat_vys, MinOccurs=1, MaxOccurs=1 }, ctx));

		// idku and typku are always added because their minimum occurrence is 1. A null value
		// shows as an empty Value while ValueObj stays null. The optional strings below are added
		// only when present.
		_n.Add(new obvaRel.Xsd.Node { Name = "idku", Label="ID klinické události", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBFY.htm", Description="V DS4 - ku_z: idku", Value = idku ?? "", ValueObj = idku, MinOccurs=1, MaxOccurs=1 });

        if (iid != null) _n.Add( iid.ToNode(new obvaRel.Xsd.Node { Name = "iid", Label="instance identifikátor", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAZY.htm", Description="V DS4 - ku_z: iid", ValueObj = iid, MinOccurs=0, MaxOccurs=1 }, ctx));

		_n.Add(new obvaRel.Xsd.Node { Name = "typku", Label="typ klinické události", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBFY.htm", Description="V DS4 - ku_z: typku", Value = typku ?? "", ValueObj = typku, MinOccurs=1, MaxOccurs=1 });

        if (nazev != null) _n.Add(new obvaRel.Xsd.Node { Name = "nazev", Label="název zprávy", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBFY.htm", Description="V DS4 - ku_z: nazev", Value = nazev ?? "", ValueObj = nazev, MinOccurs=0, MaxOccurs=1 });

        if (vys_stav != null) _n.Add(new obvaRel.Xsd.Node { Name = "vys_stav", Label="stav vyšetření či zprávy A.2.7.6.2", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBFY.htm", Description="Interní číselník: R, P, F, Z. Mapování: R=registered =dosud nedodaný P=preliminary F=final Z=amended (požadované)", Value = vys_stav ?? "", ValueObj = vys_stav, MinOccurs=0, MaxOccurs=1 });

        if (text_puvod != null) _n.Add( text_puvod.ToNode(new obvaRel.Xsd.Node { Name = "text_puvod", Label="text zprávy původní, vlastní obsah sdělení", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACS.htm", Description="Datový blok text. Předává se původní originální text zprávy. V DS4 - ku_z: text", ValueObj = text_puvod, MinOccurs=1, MaxOccurs=1 }, ctx));

        if (text_uprav != null) _n.Add( text_uprav.ToNode(new obvaRel.Xsd.Node { Name = "text_uprav", Label="text zprávy upravený pro propouštěcí zprávu", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACS.htm", Description="Datový blok text. Pro propouštěcí zprávu může být původní zpráva redukovaná nebo jinak korektně upravená.", ValueObj = text_uprav, MinOccurs=0, MaxOccurs=1 }, ctx));

		if (_choice_0 != null) _n.Add(_choice_0.ToNode(new obvaRel.Xsd.Node { Name="_choice_0", Label="_choice_0", ValueObj = _choice_0, MinOccurs=0, MaxOccurs=1 }, ctx));

        // All references are shown as a single node whose value joins them with a comma and a
        // space, for instance "A.1, B.2", instead of one node per reference.
        if (idku_ref != null && idku_ref.Any()) _n.Add(new obvaRel.Xsd.Node { Name = "idku_ref", Label="reference na příslušné ku_z", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBFY.htm", Description="Reference na příslušný blok ku_z, v němž je tato zpráva kompletní.", Value = string.Join(", ", idku_ref.Select(o => o ?? "")) ?? "", ValueObj = string.Join(", ", idku_ref.Select(o => o ?? "")), MinOccurs=0, MaxOccurs=int.MaxValue });

        if (pracovnik != null)
        {
            var i = 0;
            // Workers get one node each, indexed from 0. Items that do not implement ITree are
            // skipped by OfType and do not advance the index.
            foreach(var x in pracovnik.OfType<ITree>()) {
                _n.Add( x.ToNode(new obvaRel.Xsd.Node { Name = "pracovnik", Label="provádějící osoba A.2.7.6.6", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description="Datový blok pracovník. V DS4 - ku_z: p_pracovnik (provádějící pracovník). (požadované)", ValueObj = x, Index=i, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx));
                i = i + 1;
            }
        }

        if (pracoviste != null) _n.Add( pracoviste.ToNode(new obvaRel.Xsd.Node { Name = "pracoviste", Label="provádějící pracoviště", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", Description="Datový blok pracoviště. V DS4 - ku_z: p_pracoviste", ValueObj = pracoviste, MinOccurs=0, MaxOccurs=1 }, ctx));

        // The resolved code-list entry is added only when the lookup returns one, so a typku value
        // that is not in the list leaves no resolver node.
        if (typku_RefResolver != null) _n.Add( typku_RefResolver.ToNode(new obvaRel.Xsd.Node { Name = "typku_RefResolver", Label="typku_RefResolver", ValueObj = typku_RefResolver, MinOccurs=1, MaxOccurs=1 }, ctx));

		// ValueObj is set last, so the node points to this object even when the caller supplied _n
		// with another value.
		_n.ValueObj = this;
        return _n;
    }

    /// <summary>
    /// Holds the alternatives of an unnamed choice as four lists, of which Deserialize and Validate
    /// use only the first non-empty one. It has no element of its own inside the parent, so its
    /// alternatives sit directly in the parent's content and its validation paths are the parent's.
    /// It repeats the parent's notification, copying and versioning logic for its four list fields.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="_choice_0", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_vType:_choice_0",
    	XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    public class __choiceType_0 : INativeSerializable, IValidatable, IVersioned<__choiceType_0>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable, IChoice
    {
	    [XmlIgnore]
	    [NotMapped]
	    public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
	        get;
	        set;
	    }
	    
	    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
	    
	    [XmlIgnore]
	    [NotMapped]
	    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
	        // Created on first read, so it is never null.
	        get { return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
	    }
	    
	    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
	    
	    [XmlIgnore]
	    [NotMapped]
	    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
	        get { return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
	    }
	    
    	/// <summary>
    	/// Applies a recorded change to one of the four lists. ku_z_lab and vys_v_snomed are keyed
    	/// by klic_nclp and kod, with a null key treated as empty, and update and delete find their
    	/// item by that key. ku_z_pat_n and ku_z_rdg are unkeyed, so delete removes the single item
    	/// equal to the action's previous value. Unknown paths are ignored.
    	/// </summary>
    	public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
    	{
    	    var path = action.Path ?? "";

	        switch (path) {
	            case "ku_z_lab":
					// insert creates the list through the setter when it is null, which attaches
					// the parent hook, and then appends the action's values.
					if (action.ActionKind == "insert") { if (ku_z_lab == null) ku_z_lab = new BindingList<ku_z_labType>(); ku_z_lab.AddRange(UtilIVersioned.GetValues<ku_z_labType>(action)); }
					else if (action.ActionKind == "update") { UtilIVersioned.ApplyChanges<ku_z_labType>(action.ChildBlocks, ku_z_lab.GetValue(action.Key, x => x.klic_nclp ?? "")); }
					else if (action.ActionKind == "delete") { var oldVal = ku_z_lab.GetValue(action.Key, x => x.klic_nclp ?? ""); ku_z_lab.Remove(oldVal); }
	                break;
	            case "ku_z_pat_n":
					if (action.ActionKind == "insert") { if (ku_z_pat_n == null) ku_z_pat_n = new BindingList<ku_z_pat_nType>(); ku_z_pat_n.AddRange(UtilIVersioned.GetValues<ku_z_pat_nType>(action)); }
					else if (action.ActionKind == "delete") { var val = (ku_z_pat_nType)((BindingList<object>)action.PrevValue._choice_0.AnyValue)[0]; var oldVal = ku_z_pat_n.Single(o => o.GetActions(new ActionsContext(), val).Count == 0); ku_z_pat_n.Remove(oldVal); }
	                break;
	            case "ku_z_rdg":
					if (action.ActionKind == "insert") { if (ku_z_rdg == null) ku_z_rdg = new BindingList<ku_z_rdgType>(); ku_z_rdg.AddRange(UtilIVersioned.GetValues<ku_z_rdgType>(action)); }
					else if (action.ActionKind == "delete") { var val = (ku_z_rdgType)((BindingList<object>)action.PrevValue._choice_0.AnyValue)[0]; var oldVal = ku_z_rdg.Single(o => o.GetActions(new ActionsContext(), val).Count == 0); ku_z_rdg.Remove(oldVal); }
	                break;
	            case "vys_v_snomed":
					if (action.ActionKind == "insert") { if (vys_v_snomed == null) vys_v_snomed = new BindingList<vys_v_snomedType>(); vys_v_snomed.AddRange(UtilIVersioned.GetValues<vys_v_snomedType>(action)); }
					else if (action.ActionKind == "update") { UtilIVersioned.ApplyChanges<vys_v_snomedType>(action.ChildBlocks, vys_v_snomed.GetValue(action.Key, x => x.kod ?? "")); }
					else if (action.ActionKind == "delete") { var oldVal = vys_v_snomed.GetValue(action.Key, x => x.kod ?? ""); vys_v_snomed.Remove(oldVal); }
	                break;
	        }
    	}

        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (__choiceType_0)newVersion); }
        /// <summary>
        /// Diffs the four lists between versions. A null newVersion gives a create action followed
        /// by the diff from an empty choice, the same scheme the parent uses.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, __choiceType_0 newVersion)
        {
            var res = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            __choiceType_0 old = this;
            if (newVersion == null) {
                old = new __choiceType_0 { };
                newVersion = this;
                UtilIVersioned.AddCreateAction(res, this);
                res.AddRange(old.GetActions(ctx, newVersion));
            }
			else {
				// The key selectors here, klic_nclp and kod with null taken as empty, are the same
				// ones ProcessDocumentAction uses to find items again, so changed items map to
				// updates of the matching key. The other two lists are compared as whole items.
				UtilIVersioned.AddObjectCollectionUpdate(res, ctx, "ku_z_lab", old.ku_z_lab, newVersion.ku_z_lab, x => x.klic_nclp ?? "");
				UtilIVersioned.AddObjectCollectionUpdate(res, ctx, "ku_z_pat_n", old.ku_z_pat_n, newVersion.ku_z_pat_n);
				UtilIVersioned.AddObjectCollectionUpdate(res, ctx, "ku_z_rdg", old.ku_z_rdg, newVersion.ku_z_rdg);
				UtilIVersioned.AddObjectCollectionUpdate(res, ctx, "vys_v_snomed", old.vys_v_snomed, newVersion.vys_v_snomed, x => x.kod ?? "");
			}
            return res;
        }
        
    
		#region OpaqueMethods

	    /// <summary>
	    /// Writes the items of every non-null list as repeated elements, in the fixed order
	    /// ku_z_lab, ku_z_pat_n, ku_z_rdg, vys_v_snomed, with no wrapper. If more than one list is
	    /// filled, all of them are written, but Deserialize reads back only the first non-empty
	    /// one.
	    /// </summary>
	    public virtual void Serialize(System.Xml.XmlWriter xw)
	    {
			if (ku_z_lab != null)
				foreach (var value in ku_z_lab) {
					INativeSerializable _value = value;
					obvaRel.Util.XmlUtil.WriteSerializableElement(xw, _value, "ku_z_lab", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				}

			if (ku_z_pat_n != null)
				foreach (var value in ku_z_pat_n) {
					INativeSerializable _value = value;
					obvaRel.Util.XmlUtil.WriteSerializableElement(xw, _value, "ku_z_pat_n", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				}

			if (ku_z_rdg != null)
				foreach (var value in ku_z_rdg) {
					INativeSerializable _value = value;
					obvaRel.Util.XmlUtil.WriteSerializableElement(xw, _value, "ku_z_rdg", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				}

			if (vys_v_snomed != null)
				foreach (var value in vys_v_snomed) {
					INativeSerializable _value = value;
					obvaRel.Util.XmlUtil.WriteSerializableElement(xw, _value, "vys_v_snomed", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				}
		}
	    
        /// <summary>
        /// Wraps the content in an element named "_choice_0" for callers that need a standalone
        /// element.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
        	xw.WriteStartElement("_choice_0", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
        }

	    /// <summary>
	    /// Reads alternatives from the current position without consuming a start or end tag of its
	    /// own. Alternatives are tried in order, and once one yields at least one element the rest
	    /// are not tried. When none matches, the reader does not move and all four lists stay null.
	    /// </summary>
	    public static __choiceType_0 Deserialize(XmlReaderEx xr)
	    {
	        var o = new __choiceType_0();

	        xr.MoveToElement();

			// Called unconditionally, because a choice without its own tag has no self-closing
			// case to handle separately.
			xr.ObjectParsingStart(o);
			

			var ku_z_lab = new BindingList<ku_z_labType>();
				while (ku_z_labType.CanDeserialize(xr, "ku_z_lab", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					ku_z_lab.Add(ku_z_labType.Deserialize(xr));
				}
			// Only a non-empty result is stored, so an absent alternative stays null rather than
			// becoming an empty list. GetValue, ToString and ToNode test for that null.
			if (ku_z_lab.Count > 0)
				o.ku_z_lab = ku_z_lab.ToBindingList();
			else {

				var ku_z_pat_n = new BindingList<ku_z_pat_nType>();
				while (ku_z_pat_nType.CanDeserialize(xr, "ku_z_pat_n", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					ku_z_pat_n.Add(ku_z_pat_nType.Deserialize(xr));
				}
				if (ku_z_pat_n.Count > 0)
					o.ku_z_pat_n = ku_z_pat_n.ToBindingList();
				else {

					var ku_z_rdg = new BindingList<ku_z_rdgType>();
					while (ku_z_rdgType.CanDeserialize(xr, "ku_z_rdg", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
						ku_z_rdg.Add(ku_z_rdgType.Deserialize(xr));
					}
					if (ku_z_rdg.Count > 0)
						o.ku_z_rdg = ku_z_rdg.ToBindingList();
					else {

						var vys_v_snomed = new BindingList<vys_v_snomedType>();
						while (vys_v_snomedType.CanDeserialize(xr, "vys_v_snomed", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
							vys_v_snomed.Add(vys_v_snomedType.Deserialize(xr));
						}
						if (vys_v_snomed.Count > 0)
							o.vys_v_snomed = vys_v_snomed.ToBindingList();
					}
				}
			}
	        
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Ignores both arguments and reports whether the current node starts any of the four
		/// alternatives; the parent passes null for both.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return false 
            	|| ku_z_labType.CanDeserialize(xr, "ku_z_lab", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")
            	|| ku_z_pat_nType.CanDeserialize(xr, "ku_z_pat_n", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")
            	|| ku_z_rdgType.CanDeserialize(xr, "ku_z_rdg", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")
            	|| vys_v_snomedType.CanDeserialize(xr, "vys_v_snomed", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")
            	;
        }
        
		/// <summary>
		/// Validates the first non-empty alternative, indexing each item from 1 in its path; a null
		/// or empty list falls through to the next one. When all four are null or empty, a
		/// NonEmptyChoiceRequired violation is reported at the given path itself, which is the
		/// parent's path because the choice is validated as anonymous.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			if (ku_z_lab != null && ku_z_lab.Count() > 0) {
				int n = 0;
				foreach (IValidatable o in ku_z_lab) {
					o.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_lab[" + (n+1) + "]", false, false, n);
					n = n+1;
				}
			}
			else
				if (ku_z_pat_n != null && ku_z_pat_n.Count() > 0) {
					int n = 0;
					foreach (IValidatable o in ku_z_pat_n) {
						o.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_pat_n[" + (n+1) + "]", false, false, n);
						n = n+1;
					}
				}
				else
					if (ku_z_rdg != null && ku_z_rdg.Count() > 0) {
						int n = 0;
						foreach (IValidatable o in ku_z_rdg) {
							o.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_rdg[" + (n+1) + "]", false, false, n);
							n = n+1;
						}
					}
					else
						if (vys_v_snomed != null && vys_v_snomed.Count() > 0) {
							int n = 0;
							foreach (IValidatable o in vys_v_snomed) {
								o.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_v_snomed[" + (n+1) + "]", false, false, n);
								n = n+1;
							}
						}
						else
							ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired") { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2966 });

			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// Validates every ku_z_lab item on its own terms. Unlike Validate, it ignores the other
		/// alternatives and reports nothing for an empty or missing list.
		/// </summary>
		public void ValidateKu_z_lab(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (ku_z_lab != null) {
				int n = 0;
				foreach (IValidatable o in ku_z_lab) {
					o.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_lab[" + (n+1) + "]", false, false, n);
					n = n+1;
				}
			}
		}
		/// <summary>
		/// Same per-item validation as above, for ku_z_pat_n only.
		/// </summary>
		public void ValidateKu_z_pat_n(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (ku_z_pat_n != null) {
				int n = 0;
				foreach (IValidatable o in ku_z_pat_n) {
					o.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_pat_n[" + (n+1) + "]", false, false, n);
					n = n+1;
				}
			}
		}
		/// <summary>
		/// Same per-item validation, for ku_z_rdg only.
		/// </summary>
		public void ValidateKu_z_rdg(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (ku_z_rdg != null) {
				int n = 0;
				foreach (IValidatable o in ku_z_rdg) {
					o.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_rdg[" + (n+1) + "]", false, false, n);
					n = n+1;
				}
			}
		}
		/// <summary>
		/// Same per-item validation, for vys_v_snomed only.
		/// </summary>
		public void ValidateVys_v_snomed(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (vys_v_snomed != null) {
				int n = 0;
				foreach (IValidatable o in vys_v_snomed) {
					o.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_v_snomed[" + (n+1) + "]", false, false, n);
					n = n+1;
				}
			}
		}

		#endregion OpaqueMethods
	    
		#region Notify
	
	    [field: NonSerialized()]
	    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
	    
	    /// <summary>
	    /// Works like the parent's version: subscriber exceptions are traced, and the listener is
	    /// notified afterwards in every case.
	    /// </summary>
	    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
	    {
	        try {
	            if (PropertyChanged != null)
	                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
	        }
	        catch (Exception ex) {
	            Trace.WriteLine(ex);
	        }
	        this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
	    } 
		#endregion Notify

		[System.Xml.Serialization.XmlElement(ElementName="ku_z_lab", IsNullable=false)]
		[FieldAttribute(Label="blok pro k. u. LAB.VYS (laboratoř)", Description="Slouží pro formalizované sdělení všech lab. výsledků uvedených v elementu text_puvod; může být volán opakovaně. V DS4 - ku_z: ku_z_lab", 
			Optional=true,
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_vType:_choice_0:ku_z_lab",
			XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="ku_z_lab")]
		public BindingList<ku_z_labType> ku_z_lab {
			// Each list setter follows the parent's pracovnik pattern. It reparents the existing
			// items, hooks ListChanged so items added later are reparented too, and forwards every
			// list change to the listener under this list's name.
			get { return this._ku_z_lab; }
			set {
				if ((value!=this._ku_z_lab)) {
					this._ku_z_lab = value;
					if (value != null) {
						foreach (var item in value) {
							item.__Parent = this;
						}

						this.ku_z_lab.ListChanged += (sender, e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded
								&& value[e.NewIndex] != null) {
									value[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("ku_z_lab"));
						};
					}
					NotifyPropertyChanged("ku_z_lab");
				}
			}
		}
		protected BindingList<ku_z_labType> _ku_z_lab;

		[System.Xml.Serialization.XmlElement(ElementName="ku_z_pat_n", IsNullable=false)]
		[FieldAttribute(Label="blok pro k. u. PAT.HISTOLOG PAT.CYTOLOG", Description="Slouží pro formalizované sdělení lab. výsledků.vyšetření nádorů; může být volán opakovaně. V DS4 - ku_z: ku_z_pat_n", 
			Optional=true,
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_vType:_choice_0:ku_z_pat_n",
			XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="ku_z_pat_n")]
		public BindingList<ku_z_pat_nType> ku_z_pat_n {
			get { return this._ku_z_pat_n; }
			set {
				if ((value!=this._ku_z_pat_n)) {
					this._ku_z_pat_n = value;
					if (value != null) {
						foreach (var item in value) {
							item.__Parent = this;
						}

						this.ku_z_pat_n.ListChanged += (sender, e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded
								&& value[e.NewIndex] != null) {
									value[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("ku_z_pat_n"));
						};
					}
					NotifyPropertyChanged("ku_z_pat_n");
				}
			}
		}
		protected BindingList<ku_z_pat_nType> _ku_z_pat_n;

		[System.Xml.Serialization.XmlElement(ElementName="ku_z_rdg", IsNullable=false)]
		[FieldAttribute(Label="*blok pro k. u. RDG (obecně)", Description="Fakultativně slouží pro zaslání RDG vyšetření, pokud není zasíláno v příloze textové zprávy. V DS4 - ku_z: ku_z_rdg", 
			Optional=true,
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_vType:_choice_0:ku_z_rdg",
			XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="ku_z_rdg")]
		public BindingList<ku_z_rdgType> ku_z_rdg {
			get { return this._ku_z_rdg; }
			set {
				if ((value!=this._ku_z_rdg)) {
					this._ku_z_rdg = value;
					if (value != null) {
						foreach (var item in value) {
							item.__Parent = this;
						}

						this.ku_z_rdg.ListChanged += (sender, e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded
								&& value[e.NewIndex] != null) {
									value[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("ku_z_rdg"));
						};
					}
					NotifyPropertyChanged("ku_z_rdg");
				}
			}
		}
		protected BindingList<ku_z_rdgType> _ku_z_rdg;

		[System.Xml.Serialization.XmlElement(ElementName="vys_v_snomed", IsNullable=false)]
		[FieldAttribute(Label="formalizovaný zápis výsledku dle SNOMED CT", Description="Fakultativně slouží pro zaslání formalizovaných výsledků svázaných se zprávou text_puvod. Návrh řešení, předloženo k debatě, zda lze takto připustit a realizovat.", 
			Optional=true,
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_vType:_choice_0:vys_v_snomed",
			XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="vys_v_snomed")]
		public BindingList<vys_v_snomedType> vys_v_snomed {
			get { return this._vys_v_snomed; }
			set {
				if ((value!=this._vys_v_snomed)) {
					this._vys_v_snomed = value;
					if (value != null) {
						foreach (var item in value) {
							item.__Parent = this;
						}

						this.vys_v_snomed.ListChanged += (sender, e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded
								&& value[e.NewIndex] != null) {
									value[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("vys_v_snomed"));
						};
					}
					NotifyPropertyChanged("vys_v_snomed");
				}
			}
		}
		protected BindingList<vys_v_snomedType> _vys_v_snomed;
		/// <summary>
		/// Set to the owning object by the parent's _choice_0 setter.
		/// </summary>
		[FieldAttribute(Optional=false,
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_prubh_vType:_choice_0:__Parent")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[NotMapped]
		public object __Parent { get; set; }

		/// <summary>
		/// Copies each non-empty list into dest through the mapping context, and returns early when
		/// dest was already filled during this copy run. Empty or null lists are skipped, so dest
		/// keeps its own values for them.
		/// </summary>
		public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest)) return dest;

			if (ku_z_lab != null && ku_z_lab.Any()) dest.ku_z_lab = ku_z_lab.Select(o => o.CopyTo(ctx.GetInstance<ku_z_labType>(o), ctx)).ToBindingList();

			if (ku_z_pat_n != null && ku_z_pat_n.Any()) dest.ku_z_pat_n = ku_z_pat_n.Select(o => o.CopyTo(ctx.GetInstance<ku_z_pat_nType>(o), ctx)).ToBindingList();

			if (ku_z_rdg != null && ku_z_rdg.Any()) dest.ku_z_rdg = ku_z_rdg.Select(o => o.CopyTo(ctx.GetInstance<ku_z_rdgType>(o), ctx)).ToBindingList();

			if (vys_v_snomed != null && vys_v_snomed.Any()) dest.vys_v_snomed = vys_v_snomed.Select(o => o.CopyTo(ctx.GetInstance<vys_v_snomedType>(o), ctx)).ToBindingList();

			ctx.AfterCopy(this, dest);
			return dest;
		}
		public object Clone()
		{
			return CopyTo(new __choiceType_0(), new MappingContext());
		}
		/// <summary>
		/// The choice has no scalar fields, so nothing is copied and dest is returned unchanged.
		/// </summary>
		public __choiceType_0 CopyToAtomic(__choiceType_0 dest)
		{
			return dest;
		}
		/// <summary>
		/// Returns the first non-null list in declaration order, even when that list is empty, or
		/// null when all four are null.
		/// </summary>
		public object GetValue() {
			if (ku_z_lab != null) return ku_z_lab;
			if (ku_z_pat_n != null) return ku_z_pat_n;
			if (ku_z_rdg != null) return ku_z_rdg;
			if (vys_v_snomed != null) return vys_v_snomed;
			return null;
		}

		/// <summary>
		/// Returns the ToString of the first non-null list, or null when all four are null.
		/// </summary>
		public override string ToString()
		{
			if (ku_z_lab != null) return ku_z_lab.ToString();
			if (ku_z_pat_n != null) return ku_z_pat_n.ToString();
			if (ku_z_rdg != null) return ku_z_rdg.ToString();
			if (vys_v_snomed != null) return vys_v_snomed.ToString();
			return null;
		}

		/// <summary>
		/// Uses the same node-map caching as the parent's ToNode, but sets ValueObj before any
		/// child is added.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node { Name="_choice_0" };
            obvaRel.Xsd.Node _x;
            if (ctx.TryGetNode(this, out _x)) { _n.AddChildrenFromTypeNode(_x); return _n; }
            ctx.AddNode(this, _n);
			_n.ValueObj = this;
			// Lists are checked for null in declaration order, and only the first non-null one is
			// expanded, with one child node per item indexed from 0.
			if (ku_z_lab != null)
				for (var i = 0; i < ku_z_lab.Count; i++)
					_n.Add(ku_z_lab[i].ToNode(new obvaRel.Xsd.Node { Name = "ku_z_lab", Label="blok pro k. u. LAB.VYS (laboratoř)", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAVE.htm", Description="Slouží pro formalizované sdělení všech lab. výsledků uvedených v elementu text_puvod; může být volán opakovaně. V DS4 - ku_z: ku_z_lab", ValueObj = ku_z_lab[i], Index=i, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx));
            else if (ku_z_pat_n != null)
				for (var i = 0; i < ku_z_pat_n.Count; i++)
					_n.Add(ku_z_pat_n[i].ToNode(new obvaRel.Xsd.Node { Name = "ku_z_pat_n", Label="blok pro k. u. PAT.HISTOLOG PAT.CYTOLOG", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGA.htm", Description="Slouží pro formalizované sdělení lab. výsledků.vyšetření nádorů; může být volán opakovaně. V DS4 - ku_z: ku_z_pat_n", ValueObj = ku_z_pat_n[i], Index=i, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx));
            else if (ku_z_rdg != null)
				for (var i = 0; i < ku_z_rdg.Count; i++)
					_n.Add(ku_z_rdg[i].ToNode(new obvaRel.Xsd.Node { Name = "ku_z_rdg", Label="*blok pro k. u. RDG (obecně)", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAVJ.htm", Description="Fakultativně slouží pro zaslání RDG vyšetření, pokud není zasíláno v příloze textové zprávy. V DS4 - ku_z: ku_z_rdg", ValueObj = ku_z_rdg[i], Index=i, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx));
            else if (vys_v_snomed != null)
				for (var i = 0; i < vys_v_snomed.Count; i++)
					_n.Add(vys_v_snomed[i].ToNode(new obvaRel.Xsd.Node { Name = "vys_v_snomed", Label="formalizovaný zápis výsledku dle SNOMED CT", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBFD.htm", Description="Fakultativně slouží pro zaslání formalizovaných výsledků svázaných se zprávou text_puvod. Návrh řešení, předloženo k debatě, zda lze takto připustit a realizovat.", ValueObj = vys_v_snomed[i], Index=i, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx));
			return _n;
        }
    }
}
#pragma warning restore
}
