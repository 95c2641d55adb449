/*
 * Represents one XML element of type _druh_kuType: nine attributes (a date, a time and seven
 * strings) plus a list of VETA child records of type druh_kuVetaType. The class moves that data
 * between XML, a validation report, a list of change actions, deep copies and a display tree.
 * Deserialize reads the attributes first and then consumes the VETA child elements, recording
 * problems on the XmlReaderEx; the stream overloads raise them once the whole parse has finished.
 * Validate and GetActions both walk the VETA items and then the attributes. VETA items are matched
 * by their klic key when changes are diffed and replayed. Property setters raise change events,
 * and the VETA setter links each item back to this object through __Parent.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dasta4
{
[Field(NodeUri = "_druh_kuType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
[DataContract(Name = "_druh_kuType", Namespace = "")]
public  class  _druh_kuType 
    : 
        INativeSerializable, 
        IValidatable, 
        IVersioned<_druh_kuType>, 
        IVersioned,
        IProcessActions,
        ITree, 
        INotifyPropertyChanged,
        ICloneable {
        /// <summary>
        /// Creates an empty VETA list before InitDefaults runs, so an object from this constructor
        /// never starts with a null VETA.
        /// </summary>
        public _druh_kuType() {
        VETA = new BindingList<druh_kuVetaType>();            InitDefaults();
}

        /// <summary>
        /// Leaves VETA and every attribute null, and calls InitDefaults only when asked to.
        /// GetActions uses this as a blank "old" version to compare against.
        /// </summary>
        public _druh_kuType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
/// <summary>
/// Empty hook for derived classes. It is called from the constructors, so an override runs before
/// the derived constructor body.
/// </summary>
public virtual void InitDefaults() {}
#region NotifyPropertyChanged stuff
    /// <summary>
    /// Event se vyvola po zmene hodnoty nejake vlastnosti
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Vyvola event PropertyChanged pokud je nejaky zaregistrovany posluchac
    /// </summary>
    /// <param name="propertyName">Nazev zmenene vlastnosti, v setteru se da vynechat</param>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
        // A subscriber that throws is caught and traced, so a faulty handler cannot abort the
        // setter that raised the event.
        try {if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));}
        catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
        // Runs whether or not PropertyChanged has any subscribers, and it is not inside the try,
        // so its own exceptions still propagate.
        this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }
#endregion NotifyPropertyChanged stuff

/// <summary>
/// Writes only attributes and child elements into an element the caller has already opened;
/// SerializeAsElement opens one. Attributes come first because XmlWriter accepts no attributes
/// after child content has been written. Date and time values are turned into strings through
/// XmlConvertAtomic.
/// </summary>
public virtual void Serialize(XmlWriter xw) {
XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
XmlUtil.WriteAttribute(xw, e_vsid, "e_vsid", "");
XmlUtil.WriteAttribute(xw, e_vsname, "e_vsname", "");
XmlUtil.WriteAttribute(xw, e_vsverid, "e_vsverid", "");

            // A null VETA writes no children. Each item is written as its own VETA element in the
            // empty namespace.
            if (VETA != null) {
                foreach (INativeSerializable o in VETA) {
XmlUtil.WriteSerializableElement(xw, o, "VETA", "");
                }
            }
}

/// <summary>
/// Wraps Serialize in an element named after the type, in the empty namespace.
/// </summary>
public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("_druh_kuType", "");
                Serialize(xw);
            xw.WriteEndElement();
}

/// <summary>
/// Expects the reader to be positioned on the element start. Using the default constructor means
/// VETA is an empty list, not null, even when the element has no children.
/// </summary>
public static _druh_kuType Deserialize(XmlReaderEx xr) { var o = new _druh_kuType();

            // Each attribute is optional at read time. Each parse runs through xr.Try with the
            // schema location, using the same location numbers that the matching Validate method
            // reports.
            if (xr.MoveToAttribute("dat_gen", "")) 
                xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) 
                xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) 
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) 
                xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) 
                xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) 
                xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) 
                xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) 
                xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) 
                xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
// Returns the reader from the last attribute it visited to the element itself, so IsEmptyElement
// and Read act on the element.
xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {
// Remembers the element's depth so the recovery loop below can skip forward to this element's own
// end tag.
int d0 = xr.Depth; 
xr.ObjectParsingStart(o);

// Steps into the content, onto the first child node.
xr.Read();
            var j_VETA = new BindingList<druh_kuVetaType>();
                // Consumes consecutive VETA elements and stops at the first node that is not a
                // VETA element in the empty namespace.
                while (druh_kuVetaType.CanDeserialize(xr, "VETA", "")) {
                    j_VETA.Add(druh_kuVetaType.Deserialize(xr));
                }
            // Goes through the VETA setter, so every parsed item gets its __Parent set and the
            // list change handler is attached.
            o.VETA = j_VETA;
                // Anything other than the closing tag at this point is recorded as an
                // UnexpectedNodeException, and the reader then skips to depth d0. Example: in
                // <x><VETA/><Y/></x>, Y stops the loop, is reported, and reading resumes at </x>.
                if (xr.NodeType != XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 31}); while (xr.Read() && xr.Depth != d0){} }
            }
            else 
                xr.ObjectParsingStart(o);
// Moves past the end tag, or past the empty element, leaving the reader on whatever follows.
xr.Read();

// Closes the ObjectParsingStart call made in either branch above.
xr.ObjectParsingEnd(o);
            return o; 
}

/// <summary>
/// Wraps the reader so it is disposed after parsing. Parse errors and thrown exceptions are
/// collected on it and only raised by ThrowExceptionsIfAny. If parsing threw, x remains null.
/// </summary>
public static _druh_kuType Deserialize(Stream sr, string path = null) { using (var xr = XmlReaderEx.Create(sr, null, path)) {
   _druh_kuType x = null;
            try {
                x = Deserialize(xr);
                // Content left over after the root element counts as an error even when the
                // element itself parsed cleanly.
                if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));             
            }
            catch (Exception ex) {
                // A thrown exception is added to the same collection as the recorded problems, so
                // all of them are reported together.
                xr.AddException(ex);
            }
            xr.ThrowExceptionsIfAny();
            
            return x;
        }
}

/// <summary>
/// Encodes the string as UTF-8 bytes before parsing, so the text must be complete XML.
/// </summary>
public static _druh_kuType Deserialize(string s) {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
}

/// <summary>
/// Opens the file read-only and closes it once parsing returns or throws.
/// </summary>
public static _druh_kuType DeserializeFromFile(string path) {
            using (var fs = File.OpenRead(path)) {
                return Deserialize(fs, null);
            }
        }

/// <summary>
/// Reads the whole file into memory asynchronously, then parses the in-memory copy synchronously.
/// </summary>
public static async Task<_druh_kuType> DeserializeFromFileAsync(string path)
        { using (var ms = new MemoryStream())
          { using (var fs = File.OpenRead(path))
            { await fs.CopyToAsync(ms);
              // CopyToAsync leaves the position at the end of the copied data, so the stream must
              // be rewound or the parser would see no data.
              ms.Position = 0;
              return Deserialize(ms, null);
            }
          }
        }

/// <summary>
/// Matches only an element node whose local name and namespace are both exactly equal to the
/// arguments, so attributes, text and end tags never match.
/// </summary>
public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
}

///Kontroluje validitu (struktura + jednotlive datove typy)
/// <param name="ctx">Kontext validace, popis chyb, ...</param>
/// <param name="path">XPath, mozno vynechat</param>
/// <param name="anonymous">Pokud true prida do XPath hranate zavorky s poradim elementu, klasickase xss [1] nepouziva</param>
public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, 
    bool calledFromDerived = false, int? index = 0
    ) {
            // Skipped when a derived class is calling in, so OnBeforeValidate runs only once per
            // object.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // In anonymous mode the path gets a druh_ku segment with a 1-based position taken from
            // the context counter. Example: with path "root" and a counter value of 0, the path
            // becomes "root/druh_ku[1]"; a null counter value adds no brackets.
            if (anonymous) {index = ctx.GetCountOfElementAndIncrement("druh_ku"); path = (path == null ? "" : path + "/") + "druh_ku" + (index==null ? "" : "["+(index+1)+"]") ; }
                // Child records are checked before the object's own attributes. The final
                // ctx.Validate call is likewise reserved for the outermost caller.
                ValidateVETA(ctx, path);
                        ValidateDat_gen(ctx, path ); ValidateCas_gen(ctx, path ); ValidateVer_nclp(ctx, path ); ValidateVer_ds(ctx, path ); ValidateUzivatel(ctx, path ); ValidateCis_klic(ctx, path ); ValidateE_vsid(ctx, path ); ValidateE_vsname(ctx, path ); ValidateE_vsverid(ctx, path );            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

/// <summary>
/// Each item gets the path ".../VETA[n]" with n starting at 1, plus anonymous=false so it does not
/// add its own segment, and a 0-based index. Example: the third item under "druh_ku[1]" gets
/// "druh_ku[1]/VETA[3]" and index 2.
/// </summary>
public void ValidateVETA(ValidationContext ctx, string path = null) {
            if (VETA != null && VETA.Count() > 0) {
            int i0 = 0; foreach (var o in VETA) {
                (o as IValidatable).Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (i0+1) + "]", false, false, i0);                i0++;
            }
            }
}

public void ValidateDat_gen(ValidationContext ctx, string path = null)  {
            if (dat_gen != null) {} else ctx.AddViolation(new SchemaViolation( path + "[@dat_gen]", "Required", null, null, null){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869}); //Required
}
/// <summary>
/// cas_gen is required in the same way as dat_gen.
/// </summary>
public void ValidateCas_gen(ValidationContext ctx, string path = null)  {
            if (cas_gen != null) {} else ctx.AddViolation(new SchemaViolation( path + "[@cas_gen]", "Required", null, null, null){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870}); //Required
}
/// <summary>
/// Required, with a length of 1 to 8. A null value gives only Required; an empty string gives
/// MinLength; a 9-character value gives MaxLength.
/// </summary>
public void ValidateVer_nclp(ValidationContext ctx, string path = null)  {
            if (ver_nclp != null) {
                if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation( path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871}); //MinLength
                if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation( path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871}); //MaxLength
            }
            else ctx.AddViolation(new SchemaViolation( path + "[@ver_nclp]", "Required", null, null, null){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871}); //Required
}
/// <summary>
/// Same rules as ver_nclp: required, with a length of 1 to 8.
/// </summary>
public void ValidateVer_ds(ValidationContext ctx, string path = null)  {
            if (ver_ds != null) {
                if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation( path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872}); //MinLength
                if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation( path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872}); //MaxLength
            }
            else ctx.AddViolation(new SchemaViolation( path + "[@ver_ds]", "Required", null, null, null){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872}); //Required
}
/// <summary>
/// Optional, so a null value is fine. Any value that is present must be 1 to 50 characters long.
/// </summary>
public void ValidateUzivatel(ValidationContext ctx, string path = null)  {
            if (uzivatel != null) {
                if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation( path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873}); //MinLength
                if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation( path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873}); //MaxLength
            }
            //Optional
}
/// <summary>
/// Optional, with a length of 1 to 50 when present.
/// </summary>
public void ValidateCis_klic(ValidationContext ctx, string path = null)  {
            if (cis_klic != null) {
                if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation( path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874}); //MinLength
                if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation( path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874}); //MaxLength
            }
            //Optional
}
/// <summary>
/// Optional, with a length of 1 to 80 when present. The two methods that follow apply the same
/// limits to their attributes.
/// </summary>
public void ValidateE_vsid(ValidationContext ctx, string path = null)  {
            if (e_vsid != null) {
                if (e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation( path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875}); //MinLength
                if (e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation( path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875}); //MaxLength
            }
            //Optional
}
public void ValidateE_vsname(ValidationContext ctx, string path = null)  {
            if (e_vsname != null) {
                if (e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation( path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876}); //MinLength
                if (e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation( path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876}); //MaxLength
            }
            //Optional
}
public void ValidateE_vsverid(ValidationContext ctx, string path = null)  {
            if (e_vsverid != null) {
                if (e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation( path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877}); //MinLength
                if (e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation( path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877}); //MaxLength
            }
            //Optional
}

/// <summary>
/// Excluded from XML serialization and from database mapping. It is a plain get/set slot.
/// </summary>
private BlockType _block;
[XmlIgnore] [NotMapped] public BlockType Block { get { return _block; } set { _block = value; } }

private AccessControl _AccessControl;
/// <summary>
/// Created on the first read and never replaced, so callers always get the same non-null instance.
/// There is no setter.
/// </summary>
[XmlIgnore] [NotMapped] public AccessControl AccessControl
        {
            get
            {
                if (_AccessControl == null) _AccessControl = new AccessControl();
                return _AccessControl;
            }
        }

private AccessControl _AccessControlPrev;
/// <summary>
/// Lazily created in the same way as AccessControl, and kept separately from it.
/// </summary>
[XmlIgnore] [NotMapped] public AccessControl AccessControlPrev
        {
            get
            {
                if (_AccessControlPrev == null) _AccessControlPrev = new AccessControl();
                return _AccessControlPrev;
            }
        }

/// <summary>
/// Applies one change action by comparing action.Path character by character with the property
/// names. A null path becomes "" and, like any unknown path, changes nothing. For VETA, update and
/// delete look the item up by action.Key against each item's klic, with a null klic treated as "".
/// </summary>
public void ProcessDocumentAction(DocumentActionType action) {var path = action.Path ?? "";
if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A') {
   if (action.ActionKind == "insert") 
        this.VETA.AddRange(action.GetValues<druh_kuVetaType>());
   else if (action.ActionKind == "update") 
        action.ChildBlocks.ApplyChanges<druh_kuVetaType>(this.VETA.GetValue(action.Key, x => x.klic ?? ""));
   else if (action.ActionKind == "delete") {
        var o = this.VETA.GetValue(action.Key, x => x.klic ?? "");
        this.VETA.Remove(o);
   }
}
else
if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
   // Reads the date from the action's value, so a dat_gen action must carry a DateValue.
   this.dat_gen = action.Value._choice_0.DateValue.Value;
}
else if (path.Length >= 1 && path[0] == 'c')
{
   if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
   this.cas_gen = action.Value._choice_0.TimeValue.Value;
}
else if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c') {
   this.cis_klic = action.Value._choice_0.StringValue;
}

}
else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_')
{
   if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p') {
   this.ver_nclp = action.Value._choice_0.StringValue;
}
else if (path.Length == 6 && path[4] == 'd' && path[5] == 's') {
   this.ver_ds = action.Value._choice_0.StringValue;
}

}
else
if (path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l') {
   this.uzivatel = action.Value._choice_0.StringValue;
}
else if (path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's')
{
   if (path.Length == 6 && path[4] == 'i' && path[5] == 'd') {
   this.e_vsid = action.Value._choice_0.StringValue;
}
else if (path.Length == 8 && path[4] == 'n' && path[5] == 'a' && path[6] == 'm' && path[7] == 'e') {
   this.e_vsname = action.Value._choice_0.StringValue;
}
else if (path.Length == 9 && path[4] == 'v' && path[5] == 'e' && path[6] == 'r' && path[7] == 'i' && path[8] == 'd') {
   this.e_vsverid = action.Value._choice_0.StringValue;
}

}}
/// <summary>
/// Casts to this type, so passing an object of any other type throws InvalidCastException. Null
/// passes through unchanged.
/// </summary>
public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (_druh_kuType)newVersion); }
public List<DocumentAction> GetActions(ActionsContext ctx, _druh_kuType newVersion) {var l = new List<DocumentAction>(); 
var oldVersion = this;
// A null newVersion means "describe creating this object". The method emits a create action and
// then diffs a blank instance, which has no VETA list, against this one, so every non-null
// attribute becomes an update.
if (newVersion == null) { oldVersion = new _druh_kuType(false); newVersion = this; l.AddCreateAction(this); l.AddRange(oldVersion.GetActions(ctx, newVersion)); return l; }
// VETA items in the two versions are paired by klic, with null keys treated as "".
l.AddObjectCollectionUpdate<druh_kuVetaType, string>(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");
// Each attribute produces an update only when the old and new values differ. Strings compare by
// value, so equal text yields no action.
if (oldVersion.dat_gen != newVersion.dat_gen) l.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
if (oldVersion.cas_gen != newVersion.cas_gen) l.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
if (oldVersion.ver_nclp != newVersion.ver_nclp) l.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
if (oldVersion.ver_ds != newVersion.ver_ds) l.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
if (oldVersion.uzivatel != newVersion.uzivatel) l.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
if (oldVersion.cis_klic != newVersion.cis_klic) l.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
if (oldVersion.e_vsid != newVersion.e_vsid) l.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
if (oldVersion.e_vsname != newVersion.e_vsname) l.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
if (oldVersion.e_vsverid != newVersion.e_vsverid) l.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);

return l;
}
#region Properties
/// <summary>
/// Backing list for VETA. It is reached through the property so that parent links and change events
/// stay in place.
/// </summary>
protected BindingList<druh_kuVetaType> _VETA;

[XmlElement(ElementName = "VETA")]
[Field(Label = "VETA", NodeUri = "_druh_kuType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Optional = true)] 
    [DataMember(Name = "VETA")]
public BindingList<druh_kuVetaType> VETA
{
            get {return _VETA;}
            // Acts only when a different list instance is assigned. It links every current item's
            // __Parent to this object and subscribes to the list, so items added later get linked
            // too, then raises PropertyChanged for VETA.
            set { if (value != _VETA)
                { _VETA = value;
                    if (value != null) {
                    foreach (var o in value) o.__Parent = this;
                    value.ListChanged += (sender, e) => {
                 // Only added items get their parent set. Every list change of any kind is
                 // forwarded to NotifyListener as a "VETA" change.
                 if (e.ListChangedType == ListChangedType.ItemAdded) if (VETA[e.NewIndex] != null) VETA[e.NewIndex].__Parent = this; this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                    };
                    }
                    NotifyPropertyChanged();} }
}
protected Date? _dat_gen;

[Field(Label = "dat_gen", NodeUri = "_druh_kuType:dat_gen", Required = true, Optional = false, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name = "dat_gen")]
    public Date? dat_gen
{
            get {return _dat_gen;}
            // Assigning an equal value does nothing, so no event fires. The remaining setters
            // follow the same pattern.
            set { if (value != _dat_gen)
                { _dat_gen = value;
                    NotifyPropertyChanged();} }
}
protected Time? _cas_gen;

[Field(Label = "cas_gen", NodeUri = "_druh_kuType:cas_gen", Required = true, Optional = false, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name = "cas_gen")]
    public Time? cas_gen
{
            get {return _cas_gen;}
            set { if (value != _cas_gen)
                { _cas_gen = value;
                    NotifyPropertyChanged();} }
}
protected string _ver_nclp;

[XmlAttribute(AttributeName = "ver_nclp")]
[Field(Label = "ver_nclp", NodeUri = "_druh_kuType:ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name = "ver_nclp")]
    [MaxLength(8)]
    public string ver_nclp
{
            get {return _ver_nclp;}
            set { if (value != _ver_nclp)
                { _ver_nclp = value;
                    NotifyPropertyChanged();} }
}
protected string _ver_ds;

[XmlAttribute(AttributeName = "ver_ds")]
[Field(Label = "ver_ds", NodeUri = "_druh_kuType:ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name = "ver_ds")]
    [MaxLength(8)]
    public string ver_ds
{
            get {return _ver_ds;}
            set { if (value != _ver_ds)
                { _ver_ds = value;
                    NotifyPropertyChanged();} }
}
/// <summary>
/// Optional attribute; Validate checks its length only when it is set.
/// </summary>
protected string _uzivatel;

/// <summary>Identifikace uživatele</summary>
[XmlAttribute(AttributeName = "uzivatel")]
[Field(Label = "uzivatel", NodeUri = "_druh_kuType:uzivatel", MinLength = 1, MaxLength = 50, Optional = true, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name = "uzivatel")]
    [MaxLength(50)]
    public string uzivatel
{
            get {return _uzivatel;}
            set { if (value != _uzivatel)
                { _uzivatel = value;
                    NotifyPropertyChanged();} }
}
protected string _cis_klic;

/// <summary>Poradove cislo alikvotni casti, ci casti publikace, u ktere se zapis poridil. Napr. 4/3, 4-18/3, 4-18b. Pole je dovoleno pouze pri pouzivani jmennych prostoru DS</summary>
[XmlAttribute(AttributeName = "cis_klic")]
[Field(Label = "cis_klic", NodeUri = "_druh_kuType:cis_klic", MinLength = 1, MaxLength = 50, Optional = true, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name = "cis_klic")]
    [MaxLength(50)]
    public string cis_klic
{
            get {return _cis_klic;}
            set { if (value != _cis_klic)
                { _cis_klic = value;
                    NotifyPropertyChanged();} }
}
protected string _e_vsid;

[XmlAttribute(AttributeName = "e_vsid")]
[Field(Label = "e_vsid", NodeUri = "_druh_kuType:e_vsid", MinLength = 1, MaxLength = 80, Optional = true, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name = "e_vsid")]
    [MaxLength(80)]
    public string e_vsid
{
            get {return _e_vsid;}
            set { if (value != _e_vsid)
                { _e_vsid = value;
                    NotifyPropertyChanged();} }
}
protected string _e_vsname;

[XmlAttribute(AttributeName = "e_vsname")]
[Field(Label = "e_vsname", NodeUri = "_druh_kuType:e_vsname", MinLength = 1, MaxLength = 80, Optional = true, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name = "e_vsname")]
    [MaxLength(80)]
    public string e_vsname
{
            get {return _e_vsname;}
            set { if (value != _e_vsname)
                { _e_vsname = value;
                    NotifyPropertyChanged();} }
}
protected string _e_vsverid;

[XmlAttribute(AttributeName = "e_vsverid")]
[Field(Label = "e_vsverid", NodeUri = "_druh_kuType:e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name = "e_vsverid")]
    [MaxLength(80)]
    public string e_vsverid
{
            get {return _e_vsverid;}
            set { if (value != _e_vsverid)
                { _e_vsverid = value;
                    NotifyPropertyChanged();} }
}

/// <summary>
/// Holds the owning object. The VETA setter fills it in on child records, and XmlIgnore keeps it
/// out of XML output.
/// </summary>
[XmlElement(ElementName = "__Parent")] [DataMember(Name = "__Parent")] [Field(NodeUri = "_druh_kuType:__Parent", Required = true, Optional = false)] [NotMapped] [XmlIgnore] 
            public object  __Parent { get; set; }

#endregion Properties

/// <summary>
/// Returns at once if dest was already handled in this context, which stops repeated or cyclic
/// copying. Child records come from ctx.GetInstance, so one source item shared in several places
/// maps to one copy.
/// </summary>
public _druh_kuType CopyTo(_druh_kuType dest, MappingContext ctx)
        { if (!ctx.DestInstances.Add(dest)) return dest;CopyToAtomic(dest);

            // A null or empty VETA leaves dest.VETA as it was, so the copy keeps whatever list
            // dest already had.
            if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<druh_kuVetaType>(o), ctx)).ToBindingList();

// AfterCopy runs only after the atomic values and the VETA list have been copied.
ctx.AfterCopy(this, dest);return dest;
        }
/// <summary>
/// A fresh context means nothing is shared with earlier copies. The new instance starts with an
/// empty VETA list.
/// </summary>
public object Clone() { return CopyTo(new _druh_kuType(), new MappingContext()); }

        /// <summary>copies only atomic types</summary>
        public _druh_kuType CopyToAtomic(_druh_kuType dest)
            {
                // Copies the nine attribute values through the setters, so dest raises change
                // events for those that differ. VETA and __Parent are not touched.
                dest.dat_gen = dat_gen;
                dest.cas_gen = cas_gen;
                dest.ver_nclp = ver_nclp;
                dest.ver_ds = ver_ds;
                dest.uzivatel = uzivatel;
                dest.cis_klic = cis_klic;
                dest.e_vsid = e_vsid;
                dest.e_vsname = e_vsname;
                dest.e_vsverid = e_vsverid;
                return dest;
            }

/// <summary>
/// Runs the druh_ku check of typ_kuVetaType against the klic of every record in
/// DataProvider.CiselnikDs.DRUH_KU.VETA. Each record uses a fresh context, and any violations are
/// traced together with the key. Nothing is thrown or returned.
/// </summary>
public static void ValidateKeys() {var parent = new typ_kuVetaType();
        foreach (var item in DataProvider.CiselnikDs.DRUH_KU.VETA) { 
            parent.druh_ku = item.klic;
            var ctx = new ValidationContext();
            parent.ValidateDruh_ku(ctx);
            if (ctx.Violations.Any()) Trace.WriteLine("typ_kuVetaType:druh_ku: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (DRUH_KU.klic: " + item.klic + ")");
        }}

        /// <summary>
        /// Joins the VETA items and then the attributes with ", ", dropping empty parts. Example:
        /// with ver_nclp "1", ver_ds "2", everything else null and an empty VETA, the result is "1,
        /// 2".
        /// </summary>
        public override string ToString() {
            return new string[] {
                    VETA == null ? "" : VETA.Select(o => "" + o).Join(", "),
                "" + dat_gen, 
                "" + cas_gen, 
                ver_nclp ?? "", 
                ver_ds ?? "", 
            uzivatel ?? "", cis_klic ?? "", e_vsid ?? "", e_vsname ?? "", e_vsverid ?? ""}.Where(o => o != "").Join(", ");
        }
        /// <summary>
        /// Builds a display tree. The context remembers the node created for each object, so an
        /// object met again has its children copied from that node instead of being walked a second
        /// time.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {   if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "_druh_kuType" };
            Node typeNode;
            if (ctx.TryGetNode(this, out typeNode)) { _n.AddChildrenFromTypeNode(typeNode); return _n; }
            ctx.AddNode(this, _n);

            // Required attributes always get a node with MinOccurs 1, even when their value is
            // null. Optional ones below are added only when set.
            _n.Add(new Node { Name = "dat_gen", Label = "dat_gen", Value = "" + dat_gen, ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name = "cas_gen", Label = "cas_gen", Value = "" + cas_gen, ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            if (uzivatel != null) _n.Add(new Node { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            if (cis_klic != null) _n.Add(new Node { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            if (e_vsid != null) _n.Add(new Node { Name = "e_vsid", Label = "e_vsid", Value = e_vsid ?? "", ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1 });
            if (e_vsname != null) _n.Add(new Node { Name = "e_vsname", Label = "e_vsname", Value = e_vsname ?? "", ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1 });
            if (e_vsverid != null) _n.Add(new Node { Name = "e_vsverid", Label = "e_vsverid", Value = e_vsverid ?? "", ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
            if (VETA != null) { 
                int i0 = 0;
                // Only items implementing ITree are included, and i0 counts only those items,
                // starting at 0.
                foreach (var o in VETA.OfType<ITree>()){ 
                  _n.Add(o.ToNode(new Node { Name = "VETA", Label = "VETA", ValueObj = o, Index = i0, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx));
                  i0 = i0 + 1;
                }}               
            // ValueObj is set on the root node after its children have been added.
            _n.ValueObj = this;return _n;
        }
}//end of class

} //ns
