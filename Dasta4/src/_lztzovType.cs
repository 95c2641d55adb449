/*
 * Maps one XML element type, with nine attributes and a repeated VETA child list, onto an object
 * with change notification. Deserialize reads the attributes, then the VETA children, collecting
 * problems on the reader and throwing them together once parsing ends; Serialize writes the same
 * shape back out. Validate and its per-field helpers collect schema violations into a context
 * instead of throwing. GetActions diffs two instances into document actions and
 * ProcessDocumentAction applies single actions by path. CopyTo, Clone and ToNode walk the object
 * graph with a context that records visited instances so cycles stop.
 */
using System;
using System.IO;
using obvaRel.Util;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Runtime.Serialization;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Xml;
using System.Linq;
using System.Collections.Generic;
using AccessControl = obvaRel.Xsd.https___ezprava_net_xsd.AccessControl;
using BlockType = obvaRel.Xsd.https___ezprava_net_xsd.BlockType;
using DocumentAction = obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction;
using DocumentActionType = obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4
{
  /// <summary>
  /// Each VETA item gets this object as its __Parent through the VETA setter, which links the
  /// children back to their container.
  /// </summary>
  [DataContract(Name = "_lztzovType", Namespace = "")]
  [Field(NodeUri = "_lztzovType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  public class _lztzovType : INativeSerializable, IValidatable, IVersioned<_lztzovType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
  {
    /// <summary>
    /// Starts with an empty VETA list that is assigned through the property, so the list-change
    /// subscription is in place before any items are added.
    /// </summary>
    public _lztzovType() {
      VETA = new BindingList<lztzovVetaType>();
      InitDefaults();
    }

    /// <summary>
    /// Leaves VETA null and the attributes unset. GetActions uses this with false as a blank
    /// baseline to diff a whole object against.
    /// </summary>
    public _lztzovType(bool initDefaults) {
      if (initDefaults) InitDefaults();
    }

    /// <summary>
    /// Empty here; virtual so a derived type can preset values, which then run from the
    /// parameterless constructor.
    /// </summary>
    public virtual void InitDefaults() {
    }

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Handler exceptions are caught and traced so a failing subscriber cannot break a setter, and
    /// NotifyListener runs whether or not a handler threw.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
      try {
        if (PropertyChanged != null)
          PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception ex) {
        Trace.WriteLine(ex.ToString());
      }
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Writes attribute content only and expects the caller to have opened the element. Attributes
    /// come before the VETA children because an XmlWriter accepts attributes only before child
    /// content; date and time go through XmlConvertAtomic to get their XML text form.
    /// </summary>
    public virtual void Serialize(XmlWriter xw) {
      xw.WriteAttribute(XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
      xw.WriteAttribute(XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
      xw.WriteAttribute(ver_nclp, "ver_nclp", "");
      xw.WriteAttribute(ver_ds, "ver_ds", "");
      xw.WriteAttribute(uzivatel, "uzivatel", "");
      xw.WriteAttribute(cis_klic, "cis_klic", "");
      xw.WriteAttribute(e_vsid, "e_vsid", "");
      xw.WriteAttribute(e_vsname, "e_vsname", "");
      xw.WriteAttribute(e_vsverid, "e_vsverid", "");
      if (VETA != null) {
        foreach (var o in VETA) {
          xw.WriteSerializableElement(o, "VETA", "");
        }
      }
    }

    /// <summary>
    /// Opens an element named after the type in the empty namespace around Serialize, for use as a
    /// document root.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("_lztzovType", "");
      Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on this element's start tag and leaves it just past the element. Each
    /// attribute parse runs inside xr.Try tagged with its schema location, so a bad value is
    /// handled there with its location attached.
    /// </summary>
    public static _lztzovType Deserialize(XmlReaderEx xr) {
      var o = new _lztzovType();
      if (xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>o.dat_gen = ( Date.Parse(xr.ReadContentAsString()) ), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
      if (xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>o.cas_gen = ( Time.Parse(xr.ReadContentAsString()) ), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
      if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>o.ver_nclp = ( xr.ReadContentAsString() ), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
      if (xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>o.ver_ds = ( xr.ReadContentAsString() ), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
      if (xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>o.uzivatel = ( xr.ReadContentAsString() ), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
      if (xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>o.cis_klic = ( xr.ReadContentAsString() ), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
      if (xr.MoveToAttribute("e_vsid", "")) xr.Try(()=>o.e_vsid = ( xr.ReadContentAsString() ), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
      if (xr.MoveToAttribute("e_vsname", "")) xr.Try(()=>o.e_vsname = ( xr.ReadContentAsString() ), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
      if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(()=>o.e_vsverid = ( xr.ReadContentAsString() ), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
      // Returns from the attribute nodes to the element so that IsEmptyElement and Depth describe
      // the element itself.
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {

        // The start tag's depth; the matching end tag has the same depth, so the skip loop below
        // uses it to find this element's end.
        int d1 = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        var _lztzov_a0 = new BindingList<lztzovVetaType>();
        // Collects consecutive VETA elements only. For a body such as VETA, VETA, foo, two items
        // are read and the loop stops on foo.
        while (lztzovVetaType.CanDeserialize(xr, "VETA", "")) {
          _lztzov_a0.Add(lztzovVetaType.Deserialize(xr));
        }
        o.VETA = _lztzov_a0;
        // Anything left that is not the end tag, such as foo in that example, is recorded as
        // unexpected, and the reader skips forward until it is back at depth d1, which is this
        // element's end tag.
        if (xr.NodeType != XmlNodeType.EndElement) {
          xr.AddException(new UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 661});
          while (xr.Read() && xr.Depth != d1);
        }
      }
      else 
        xr.ObjectParsingStart(o);
      // Moves past the end tag, or past the self-closing element, so the caller's reader sits on
      // the next sibling.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }

    /// <summary>
    /// Parses a whole document with this type as its root. Content left after the root adds a
    /// not-fully-parsed error, and a thrown exception is collected rather than let through;
    /// ThrowExceptionsIfAny then raises everything gathered. The reader is disposed by the using
    /// block, but the stream is left to the caller.
    /// </summary>
    public static _lztzovType Deserialize(Stream sr, string path = null) {
      using (var xr = XmlReaderEx.Create(sr, null, path)) {
        _lztzovType o = null;
        try {
          o = Deserialize(xr);
          if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
        }
        catch (Exception e) {
          xr.AddException(e);
        }
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }

    /// <summary>
    /// Encodes the text as UTF-8 into a memory stream and parses it as a whole document.
    /// </summary>
    public static _lztzovType Deserialize(string s) {
      return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }

    public static _lztzovType DeserializeFromFile(string path) {
      using (Stream sr = File.OpenRead(path)) {
        return Deserialize(sr);
      }
    }

    /// <summary>
    /// Only the file read is asynchronous: the file is copied into memory, and the parse then runs
    /// synchronously on that copy.
    /// </summary>
    public static async Task<_lztzovType> DeserializeFromFileAsync(string path) {
      using (var ms = new MemoryStream()) {
        using (Stream ar = File.OpenRead(path)) 
          await ar.CopyToAsync(ms);
        // CopyToAsync leaves the position at the end of the copied data, so without resetting it
        // the parser would see an empty stream.
        ms.Position = 0;
        return Deserialize(ms);
      }
    }

    /// <summary>
    /// Matches only element nodes whose local name and namespace URI both match, so the VETA loop
    /// stops at text, an end tag or any other element.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// Backing field for VETA; assigning it directly skips the parent links and the change
    /// subscription that the property sets up.
    /// </summary>
    protected System.ComponentModel.BindingList<lztzovVetaType> _VETA;

    /// <summary>
    /// Adds violations to ctx and never throws for bad data, so every check runs. When anonymous,
    /// the index comes from a per-name counter in ctx: for a first occurrence with path "root" the
    /// path becomes "root/lztzov[1]", with a null path just "lztzov[1]", and with a null index no
    /// brackets are added. The before and final context hooks are skipped when a derived type calls
    /// in, so they run once per object.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      if (anonymous) {
        index = ctx.GetCountOfElementAndIncrement("lztzov");
        path = ((path == null) ? "" : (path + "/")) + "lztzov" + ((index != null) ? ("[" + (index + 1) + "]") : "");
      }
      ValidateVETA(ctx, path);
      ValidateDat_gen(ctx, path);
      ValidateCas_gen(ctx, path);
      ValidateVer_nclp(ctx, path);
      ValidateVer_ds(ctx, path);
      ValidateUzivatel(ctx, path);
      ValidateCis_klic(ctx, path);
      ValidateE_vsid(ctx, path);
      ValidateE_vsname(ctx, path);
      ValidateE_vsverid(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    /// <summary>
    /// Children are validated with anonymous set to false, so they keep the path given here, for
    /// example "lztzov[1]/VETA[2]" for the second item, with a 1-based position.
    /// </summary>
    public void ValidateVETA(ValidationContext ctx, string path = null) {
      if (VETA != null && VETA.Count() > 0) {
        int i = 0;
        foreach (var o in VETA) {
          o.Validate(ctx, ((path == null) ? "" : (path + "/")) + "VETA[" + (i+1) + "]", false, false, i);
          i++;
        }
      }
    }

    /// <summary>
    /// dat_gen and cas_gen are required and only checked for presence; a value that is set adds no
    /// violation.
    /// </summary>
    public void ValidateDat_gen(ValidationContext ctx, string path = null) {
      if (dat_gen != null) {
      }
      else {
        ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869});
      }
    }

    public void ValidateCas_gen(ValidationContext ctx, string path = null) {
      if (cas_gen != null) {
      }
      else {
        ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870});
      }
    }

    /// <summary>
    /// Required attribute of 1 to 8 characters. Null adds a Required violation, while an empty
    /// string adds MinLength because Length is 0; at most one of the two length checks can fire.
    /// </summary>
    public void ValidateVer_nclp(ValidationContext ctx, string path = null) {
      if (ver_nclp != null) {
        if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
        if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
      }
      else {
        ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
      }
    }

    public void ValidateVer_ds(ValidationContext ctx, string path = null) {
      if (ver_ds != null) {
        if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
        if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
      }
      else {
        ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
      }
    }

    /// <summary>
    /// Optional: null is accepted, but once set the value must be 1 to 50 characters, so an empty
    /// string is a violation.
    /// </summary>
    public void ValidateUzivatel(ValidationContext ctx, string path = null) {
      if (uzivatel != null) {
        if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873});
        if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873});
      }
    }

    public void ValidateCis_klic(ValidationContext ctx, string path = null) {
      if (cis_klic != null) {
        if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874});
        if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874});
      }
    }

    /// <summary>
    /// The e_vs attributes are optional and allow 1 to 80 characters when set.
    /// </summary>
    public void ValidateE_vsid(ValidationContext ctx, string path = null) {
      if (e_vsid != null) {
        if (e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875});
        if (e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875});
      }
    }

    public void ValidateE_vsname(ValidationContext ctx, string path = null) {
      if (e_vsname != null) {
        if (e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876});
        if (e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876});
      }
    }

    public void ValidateE_vsverid(ValidationContext ctx, string path = null) {
      if (e_vsverid != null) {
        if (e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877});
        if (e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877});
      }
    }

    /// <summary>
    /// Block and the access-control objects carry no schema data and are excluded from XML and from
    /// database mapping.
    /// </summary>
    private BlockType _Block;

    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [XmlIgnore]
    public BlockType Block { get { return _Block; } set { _Block = value; } }

    private AccessControl _AccessControl;

    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [XmlIgnore]
    public AccessControl AccessControl {
      get {
        return _AccessControl ?? ( _AccessControl = new AccessControl() );
      }
    }

    private AccessControl _AccessControlPrev;
    
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [XmlIgnore]
    public AccessControl AccessControlPrev {
      get {
        return _AccessControlPrev ?? ( _AccessControlPrev = new AccessControl() );
      }
    }

    /// <summary>
    /// Applies one action, chosen by comparing the path character by character and grouped by first
    /// letter. A path that matches nothing, for example "ver_x", which enters the ver_ branch but
    /// matches neither name, is ignored without error.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action) {
      var path = action.Path ?? "";
      if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A') {
        // Insert expects VETA to be non-null; a delete finds the item to remove by value rather
        // than by reference or position.
        if( action.ActionKind == "insert" ) 
          VETA.AddRange(action.GetValues<lztzovVetaType>());
        else if( action.ActionKind == "delete" ) {
          var val = (lztzovVetaType)action.PrevValue._choice_0.AnyValue[0];
          // An item matches when its diff against the previous value yields no actions, that is,
          // when it is equal in content. Single requires exactly one such item, so if none or more
          // than one match, it throws and nothing is removed.
          VETA.Remove(VETA.Single(o => o.GetActions(new ActionsContext(), val).Count == 0));
        }
      }
      else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
        // Reading Value on the nullable throws when the action carries no date, so a date action
        // needs DateValue set; the time action below has the same precondition.
        dat_gen = action.Value._choice_0.DateValue.Value;
      }
      else if (path.Length >= 1 && path[0] == 'c') {
        if (path.Length == 7 && path[0] == 'c' && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
          cas_gen = action.Value._choice_0.TimeValue.Value;
        }
        else if (path.Length == 8 && path[0] == 'c' && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c') {
          cis_klic = action.Value._choice_0.StringValue;
        }
      }
      else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_') {
        if (path.Length == 8 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_' && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p') {
          ver_nclp = action.Value._choice_0.StringValue;
        }
        else if (path.Length == 6 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_' && path[4] == 'd' && path[5] == 's') {
          ver_ds = action.Value._choice_0.StringValue;
        }
      }
      else if (path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l') {
        uzivatel = action.Value._choice_0.StringValue;
      }
      else if (path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's') {
        if (path.Length == 6 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's' && path[4] == 'i' && path[5] == 'd') {
          e_vsid = action.Value._choice_0.StringValue;
        }
        else if (path.Length == 8 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's' && path[4] == 'n' && path[5] == 'a' && path[6] == 'm' && path[7] == 'e') {
          e_vsname = action.Value._choice_0.StringValue;
        }
        else if (path.Length == 9 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's' && path[4] == 'v' && path[5] == 'e' && path[6] == 'r' && path[7] == 'i' && path[8] == 'd') {
          e_vsverid = action.Value._choice_0.StringValue;
        }
      }
    }

    /// <summary>
    /// Untyped entry point for callers that only know the IVersioned interface; it casts the
    /// argument, so an object of another type throws InvalidCastException.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
      return this.GetActions(ctx, (_lztzovType)newVersion);
    }

    /// <summary>
    /// Lists the changes that turn this object into newVersion. A null newVersion means this object
    /// is being created: a create action is added, then a blank instance is diffed against this
    /// one, so every set attribute and every VETA item appears as an action.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, _lztzovType newVersion) {
      var actions = new List<DocumentAction>();
      var _this = this;
      if (newVersion == null) {
        _this = new _lztzovType(false);
        newVersion = this;
        UtilIVersioned.AddCreateAction(actions, this);
        actions.AddRange(_this.GetActions(ctx, newVersion));
        return actions;
      }

      // The collection diff runs first, so its actions come before the attribute updates, which
      // follow in a fixed order.
      UtilIVersioned.AddObjectCollectionUpdate<lztzovVetaType>(actions, ctx, "VETA", _this.VETA, newVersion.VETA);

      // Each attribute becomes an update only when the values differ by !=; strings compare by
      // content, and the date and time use the lifted nullable operator.
      if (_this.dat_gen != newVersion.dat_gen) UtilIVersioned.AddUpdate(actions, "dat_gen", _this.dat_gen, newVersion.dat_gen);
      if (_this.cas_gen != newVersion.cas_gen) UtilIVersioned.AddUpdate(actions, "cas_gen", _this.cas_gen, newVersion.cas_gen);
      if (_this.ver_nclp != newVersion.ver_nclp) UtilIVersioned.AddUpdate(actions, "ver_nclp", _this.ver_nclp, newVersion.ver_nclp);
      if (_this.ver_ds != newVersion.ver_ds) UtilIVersioned.AddUpdate(actions, "ver_ds", _this.ver_ds, newVersion.ver_ds);
      if (_this.uzivatel != newVersion.uzivatel) UtilIVersioned.AddUpdate(actions, "uzivatel", _this.uzivatel, newVersion.uzivatel);
      if (_this.cis_klic != newVersion.cis_klic) UtilIVersioned.AddUpdate(actions, "cis_klic", _this.cis_klic, newVersion.cis_klic);
      if (_this.e_vsid != newVersion.e_vsid) UtilIVersioned.AddUpdate(actions, "e_vsid", _this.e_vsid, newVersion.e_vsid);
      if (_this.e_vsname != newVersion.e_vsname) UtilIVersioned.AddUpdate(actions, "e_vsname", _this.e_vsname, newVersion.e_vsname);
      if (_this.e_vsverid != newVersion.e_vsverid) UtilIVersioned.AddUpdate(actions, "e_vsverid", _this.e_vsverid, newVersion.e_vsverid);
      return actions;
    }

    [System.Xml.Serialization.XmlElement(ElementName = "VETA")]
    [DataMember(Name="VETA")]
    [Field(Label = "VETA", Optional = true, NodeUri = "_lztzovType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public System.ComponentModel.BindingList<lztzovVetaType> VETA {
      get {
        return _VETA;
      }
      // Does nothing when the same list reference is assigned again. A new list has its current
      // items pointed at this object, and a ListChanged handler attaches later additions and
      // notifies the listener on every list change. Assigning null only raises the notification.
      set {
        if (value != _VETA) {
          _VETA = value;
          if (value != null) {
            foreach (var o in value) {
              o.__Parent = this;
            }
            VETA.ListChanged += (sender, e) =>
            {
              // Only additions are linked here; a removed item keeps its __Parent value.
              if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) {
                VETA[e.NewIndex].__Parent = this;
              }
              this.NotifyListener(new PropertyChangedEventArgs("VETA"));
            };
          }
          NotifyPropertyChanged("VETA");
        }
      }
    }
    
    protected Date? _dat_gen;
    
    [DataMember(Name="dat_gen")]
    [Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_lztzovType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public Date? dat_gen
    {
      get
      {
        return _dat_gen;
      }
      set
      {
        // The value is stored and the notification raised only on a real change, so assigning the
        // current value is silent; every setter below follows the same rule.
        if (value != _dat_gen)
        {
          _dat_gen = value;
          NotifyPropertyChanged();
        }
      }
    }
    
    protected Time? _cas_gen;
    
    [DataMember(Name="cas_gen")]
    [Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_lztzovType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public Time? cas_gen
    {
      get
      {
        return _cas_gen;
      }
      set
      {
        if (value != _cas_gen)
        {
          _cas_gen = value;
          NotifyPropertyChanged();
        }
      }
    }
    
    protected string _ver_nclp;
    
    [System.Xml.Serialization.XmlAttribute(AttributeName = "ver_nclp")]
    [DataMember(Name="ver_nclp")]
    [Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_lztzovType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [MaxLength(8)]
    public string ver_nclp
    {
      get
      {
        return _ver_nclp;
      }
      set
      {
        if (value != _ver_nclp)
        {
          _ver_nclp = value;
          NotifyPropertyChanged();
        }
      }
    }
    
    protected string _ver_ds;
    
    [System.Xml.Serialization.XmlAttribute(AttributeName = "ver_ds")]
    [DataMember(Name="ver_ds")]
    [Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_lztzovType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [MaxLength(8)]
    public string ver_ds
    {
      get
      {
        return _ver_ds;
      }
      set
      {
        if (value != _ver_ds)
        {
          _ver_ds = value;
          NotifyPropertyChanged();
        }
      }
    }
    
    protected string _uzivatel;
    
    [System.Xml.Serialization.XmlAttribute(AttributeName = "uzivatel")]
    [DataMember(Name="uzivatel")]
    [Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_lztzovType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [MaxLength(50)]
    public string uzivatel
    {
      get
      {
        return _uzivatel;
      }
      set
      {
        if (value != _uzivatel)
        {
          _uzivatel = value;
          NotifyPropertyChanged();
        }
      }
    }
    
    protected string _cis_klic;
    
    [System.Xml.Serialization.XmlAttribute(AttributeName = "cis_klic")]
    [DataMember(Name="cis_klic")]
    [Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_lztzovType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [MaxLength(50)]
    public string cis_klic
    {
      get
      {
        return _cis_klic;
      }
      set
      {
        if (value != _cis_klic)
        {
          _cis_klic = value;
          NotifyPropertyChanged();
        }
      }
    }
    
    protected string _e_vsid;
    
    [System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsid")]
    [DataMember(Name="e_vsid")]
    [Field(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lztzovType:e_vsid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [MaxLength(80)]
    public string e_vsid
    {
      get
      {
        return _e_vsid;
      }
      set
      {
        if (value != _e_vsid)
        {
          _e_vsid = value;
          NotifyPropertyChanged();
        }
      }
    }
    
    protected string _e_vsname;
    
    [System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsname")]
    [DataMember(Name="e_vsname")]
    [Field(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lztzovType:e_vsname", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [MaxLength(80)]
    public string e_vsname
    {
      get
      {
        return _e_vsname;
      }
      set
      {
        if (value != _e_vsname)
        {
          _e_vsname = value;
          NotifyPropertyChanged();
        }
      }
    }
    
    protected string _e_vsverid;
    
    [System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsverid")]
    [DataMember(Name="e_vsverid")]
    [Field(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lztzovType:e_vsverid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [MaxLength(80)]
    public string e_vsverid
    {
      get
      {
        return _e_vsverid;
      }
      set
      {
        if (value != _e_vsverid)
        {
          _e_vsverid = value;
          NotifyPropertyChanged();
        }
      }
    }
    
    /// <summary>
    /// Back-reference to the containing object, set by a parent's collection setter; it is excluded
    /// from XML so serializing does not loop back up the tree.
    /// </summary>
    private object ___Parent;
    
    [XmlIgnore]
    [Field(Required = true, Optional = false, NodeUri = "_lztzovType:__Parent")]
    [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
    [DataMember(Name = "__Parent")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public object __Parent
    {
      get { return ___Parent; }
      set { ___Parent = value; }
    }
    
    /// <summary>
    /// ctx.DestInstances records each destination already filled; if dest is already there, it is
    /// returned at once, which ends recursion through cycles. VETA items are copied into instances
    /// obtained from ctx. A null or empty VETA leaves dest's own list as it was.
    /// </summary>
    public _lztzovType CopyTo(_lztzovType dest, MappingContext ctx)
    {
      if (!ctx.DestInstances.Add(dest)) return dest; // prevent cyclic recursion
      CopyToAtomic(dest);
      if (VETA != null && VETA.Any()) dest.VETA = (VETA.Select(o => o.CopyTo(ctx.GetInstance<lztzovVetaType>(o), ctx))).ToBindingList();
      ctx.AfterCopy(this, dest);
      return dest;
    }
    
    /// <summary>
    /// Deep copy with a fresh mapping context; the new object starts with an empty VETA list from
    /// the parameterless constructor.
    /// </summary>
    public object Clone()
    {
      return CopyTo(new _lztzovType(), new MappingContext());
    }
    
    /// <summary>
    /// Copies the nine attributes through dest's setters, so dest raises change notifications for
    /// each value that differs; VETA is not touched.
    /// </summary>
    public _lztzovType CopyToAtomic(_lztzovType dest)
    {
      dest.dat_gen = this.dat_gen;
      dest.cas_gen = this.cas_gen;
      dest.ver_nclp = this.ver_nclp;
      dest.ver_ds = this.ver_ds;
      dest.uzivatel = this.uzivatel;
      dest.cis_klic = this.cis_klic;
      dest.e_vsid = this.e_vsid;
      dest.e_vsname = this.e_vsname;
      dest.e_vsverid = this.e_vsverid;
      return dest;
    }
    
    /// <summary>
    /// Builds text from the VETA items, then the attributes in declaration order, dropping empty
    /// parts before joining with ", ". With no VETA items, ver_nclp "A", ver_ds "B" and everything
    /// else null, the result is "A, B".
    /// </summary>
    public override string ToString()
    {
      return (new [] { (VETA == null) ? "" : (VETA.Select(o => "" + o).Join(", ")), "" + dat_gen, "" + cas_gen, "" + ver_nclp, "" + ver_ds, "" + uzivatel, "" + cis_klic, "" + e_vsid, "" + e_vsname, "" + e_vsverid}).Where(o => o != "").Join(", ");
    }
    
    /// <summary>
    /// Builds a display tree. If ctx already holds a node for this object, the children are copied
    /// from that node rather than rebuilt, which ends recursion through cycles and shared
    /// references. The object is registered before its children are built, so a child that refers
    /// back finds it.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node() { Name = "_lztzovType" };
      Node typeNode;
      if (ctx.TryGetNode(this, out typeNode)) {
        _n.AddChildrenFromTypeNode(typeNode);
        return _n;
      }
      else ctx.AddNode(this, _n);
      // Required attributes are always added, with empty text when null, and carry MinOccurs 1;
      // optional ones are added only when set.
      _n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = "" + dat_gen, ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
      _n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = "" + cas_gen, ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
      _n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
      _n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
      if (uzivatel != null) _n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
      if (cis_klic != null) _n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
      if (e_vsid != null) _n.Add(new Node() { Name = "e_vsid", Label = "e_vsid", Value = e_vsid ?? "", ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1 });
      if (e_vsname != null) _n.Add(new Node() { Name = "e_vsname", Label = "e_vsname", Value = e_vsname ?? "", ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1 });
      if (e_vsverid != null) _n.Add(new Node() { Name = "e_vsverid", Label = "e_vsverid", Value = e_vsverid ?? "", ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
      if (VETA != null) {
        int i = 0;
        // Only items that implement ITree become nodes, and i counts only those items. MaxOccurs
        // int.MaxValue marks the list as unbounded.
        foreach (var o in VETA.OfType<ITree>()) {
          _n.Add(o.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = o, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
          i++;
        }
      }
      _n.ValueObj = this;
      return _n;
    }
  }
}
