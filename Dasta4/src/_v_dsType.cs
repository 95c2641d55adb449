/*
 * Holds the nine attributes and the repeated VETA children of a _v_dsType element, and moves them
 * between XML, validation, change actions, copies and a Node tree. Deserialize reads the
 * attributes and then the run of VETA elements through v_dsVetaType. Serialize writes them back in
 * the same order. Validate checks the VETA items first and then each attribute's presence and
 * length, reporting to a ValidationContext rather than throwing. GetActions compares two instances
 * to build path-named changes of the kind ProcessDocumentAction applies, and every setter raises
 * PropertyChanged only when its value actually differs.
 */
namespace Dasta4
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System.Xml;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml.Linq;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.Threading.Tasks;
    using System.IO;

    /// <summary>
    /// The Field attribute ties the type to its schema node _v_dsType, and DataContract gives it an
    /// empty namespace for data-contract serialization.
    /// </summary>
    [Field(XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri="_v_dsType")]
    [DataContract(Name="_v_dsType", Namespace="")]
  public class _v_dsType : INativeSerializable, IValidatable, IVersioned<_v_dsType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
    /// <summary>
    /// Backing delegate for PropertyChanged; in this class only the custom accessors below and
    /// NotifyPropertyChanged read or write it.
    /// </summary>
    private event PropertyChangedEventHandler propertyChanged;
    /// <summary>
    /// Subscribes and unsubscribes without a lock. Each accessor builds a new combined delegate
    /// from the value it last read and publishes it with Interlocked.CompareExchange, retrying
    /// until no other thread has changed the field in between, so concurrent add and remove calls
    /// do not overwrite each other.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged
    {
      add { 
        PropertyChangedEventHandler handler = propertyChanged;
        PropertyChangedEventHandler assumed;
        do {
          assumed = handler;
          PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(assumed, value);
          // CompareExchange returns the field's prior value; if that is not the delegate the new
          // one was built from, the loop rebuilds from the fresher value.
          handler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newHandler, assumed);
        }
        while (handler != assumed);
      }
      remove {
        PropertyChangedEventHandler handler = propertyChanged;
        PropertyChangedEventHandler assumed;
        do {
          assumed = handler;
          PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(assumed, value);
          handler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newHandler, assumed);
        }
        while (handler != assumed);
      }
    }
    
    /// <summary>
    /// Raises PropertyChanged for propertyName, which is the caller's member name when omitted, and
    /// then passes the same event args to NotifyListener. An exception from a handler is caught and
    /// written to Trace, so a failing subscriber neither breaks the setter nor stops NotifyListener
    /// from running.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "") {
        try {
            if(propertyChanged != null) propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        } catch(Exception ex) {
            System.Diagnostics.Trace.WriteLine(ex.ToString());
        }
        this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Starts with an empty VETA list, assigned through the setter so its ListChanged handler is
    /// wired, and then runs InitDefaults.
    /// </summary>
    public _v_dsType() {
        VETA = new BindingList<@v_dsVetaType>();
			InitDefaults();
    }

    /// <summary>
    /// Leaves VETA null and runs InitDefaults only when asked; GetActions uses new _v_dsType(false)
    /// as an empty baseline to diff against.
    /// </summary>
    public _v_dsType(bool initDefaults) {
        if (initDefaults) InitDefaults();
    }

    /// <summary>
    /// Empty here, so neither constructor presets any attribute value.
    /// </summary>
    public virtual void InitDefaults() {
    }

    #pragma warning disable 1591

    /// <summary>
    /// Writes into an element the caller has already opened: the nine attributes first, then one
    /// VETA element per list item. SerializeAsElement supplies the surrounding element. Date and
    /// time values are converted with XmlConvertAtomic.ToString; strings are passed unchanged.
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
      // A null VETA and an empty one produce the same output: no child elements.
      if(VETA != null) foreach(var item in VETA) xw.WriteSerializableElement(item, "VETA", "");
    }

    /// <summary>
    /// Wraps Serialize in a start and end tag named _v_dsType with an empty namespace.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("_v_dsType", "");
      Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// Reads one element at the reader's current position: attributes first, then the VETA
    /// children, and finally the end tag. No attribute is required while reading. Each present one
    /// is parsed inside xr.Try along with a schema line number used for error reporting.
    /// </summary>
    public static _v_dsType Deserialize(XmlReaderEx xr) {
      // The parameterless constructor is used, so VETA starts as an empty list and InitDefaults
      // runs before any attribute is read.
      var o = new _v_dsType();
      if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
      if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
      if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
      if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
      if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
      if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
      if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
      if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
      if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
      // Moves the reader back from the last attribute to the element itself, which IsEmptyElement
      // and Depth below depend on.
      xr.MoveToElement();
      if(!xr.IsEmptyElement) {
        // Depth of this element's start tag; its end tag has the same depth, which is how
        // unexpected content is skipped below.
        var initialDepth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        var list1 = new BindingList<@v_dsVetaType>();
        // Collects consecutive VETA elements in the empty namespace and stops at the first node
        // that is not one. It relies on v_dsVetaType.Deserialize to leave the reader after each
        // item.
        while(v_dsVetaType.CanDeserialize(xr, "VETA", "")) {
          list1.Add(v_dsVetaType.Deserialize(xr));
        }
        // Assigning the finished list goes through the setter, which makes this object the
        // __Parent of every item and replaces the constructor's list. An element with no VETA
        // children still ends with an empty, non-null list.
        o.VETA = list1;
        // Anything other than the end tag after the VETA run, such as text or another element, is
        // recorded as UnexpectedNodeException. The reader then advances until it is back at
        // initialDepth, which is this element's end tag.
        if(xr.NodeType != XmlNodeType.EndElement) { 
          xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 715 });
          while (xr.Read())
            if (xr.Depth == initialDepth)
              break;
        } 
      } else {
        // A self-closing element has no children, but ObjectParsingStart is still called so it
        // pairs with the ObjectParsingEnd below.
        xr.ObjectParsingStart(o);
      }
      xr.Read(); // Read the end element / element with no contents
      xr.ObjectParsingEnd(o);
      return o;
    }

    /// <summary>
    /// Parses a whole document from a stream. An exception from parsing, and a reader that has not
    /// reached EOF after the root element, are both added to the reader, and ThrowExceptionsIfAny
    /// then raises whatever was collected. Trailing content after a well-parsed root therefore
    /// still counts as an error.
    /// </summary>
    public static _v_dsType Deserialize(Stream sr, string path = null) {
      using (var xr = XmlReaderEx.Create(sr, null, path)) {
        _v_dsType result = null;
        try {
          result = Deserialize(xr);
          if (!xr.EOF)
            xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        } catch(Exception ex) {
          xr.AddException(ex);
        }
        xr.ThrowExceptionsIfAny();
        return result;
      }
    }

    /// <summary>
    /// Encodes the string as UTF-8 without a byte order mark and parses it through the stream
    /// overload.
    /// </summary>
    public static _v_dsType Deserialize(string s) {
      return Deserialize(new System.IO.MemoryStream(new System.Text.UTF8Encoding(false).GetBytes(s)));
    }

    ///<summary>Deserializes XML file.</summary><exception cref="System.IO.IOException">e.g. DirectoryNotFoundException, FileNotFoundException</exception>
    public static _v_dsType DeserializeFromFile(string path) {
        using(var file = System.IO.File.OpenRead(path)) { // IOException is not wrapped by XmlParsingException, since it is directly related to the file operation
          var result = Deserialize(file, null);
          return result;
        }
    }

    ///<summary>Same as DeserializeFromFile, but asynchronous!</summary><exception cref="System.IO.IOException">e.g. DirectoryNotFoundException, FileNotFoundException</exception>
    public async static Task<_v_dsType> DeserializeFromFileAsync(string path) {
        // Copies the whole file into memory asynchronously, then rewinds and parses. Only the file
        // read is awaited; the parse itself is not asynchronous.
        using(var memoryStream = new MemoryStream())
        using(var fileStream = System.IO.File.OpenRead(path)) {
          await fileStream.CopyToAsync(memoryStream);
          // Without rewinding, the parser would start at the end of the copied data and find no
          // content.
          memoryStream.Position = 0;

          var result = Deserialize(memoryStream, null);
          return result;
        }
    }

    /// <summary>
    /// True only when the reader is on a start element whose local name and namespace both match
    /// exactly.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    

    /// <summary>
    /// Runs every check and reports to ctx rather than throwing. For an anonymous call the path
    /// gains a v_ds step with a 1-based index from the context's counter. With path "root" and a
    /// count of 0, the path becomes "root/v_ds[1]"; with a null path it is "v_ds[1]".
    /// OnBeforeValidate and ctx.Validate bracket the checks only when calledFromDerived is false.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
        if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
        if (anonymous) {
            index = ctx.GetCountOfElementAndIncrement("v_ds");
            path = (path == null ? "" : (path + "/")) + "v_ds" + (index.HasValue ? ("[" + (index + 1) + "]") : "");
        }
        // The VETA items are checked before this element's own attributes.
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
        if(!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    /// <summary>
    /// Gives each item the path segment VETA[n] with n counting from 1 and validates it as
    /// non-anonymous with index n-1. For path "v_ds[1]", the second item is checked at
    /// "v_ds[1]/VETA[2]". A null or empty list adds no violations.
    /// </summary>
    public void ValidateVETA(ValidationContext ctx, string path = null) {
      if(VETA != null && VETA.Count() > 0) {
        int index = 0;
        foreach(var item in VETA) {
          item.Validate(ctx, (path == null ? "" : (path + "/")) + "VETA" + "[" + (index + 1) + "]", false, false, index);
          index++;
        }
      }
    }
    public void ValidateDat_gen(ValidationContext ctx, string path = null) {
      if (dat_gen != null) {
      } else ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869 });
    }
    public void ValidateCas_gen(ValidationContext ctx, string path = null) {
      if (cas_gen != null) {
      } else ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870 });
    }
    /// <summary>
    /// ver_nclp and ver_ds are required and must be 1 to 8 characters long. An empty string is
    /// reported as MinLength with actual length 0, not as Required.
    /// </summary>
    public void ValidateVer_nclp(ValidationContext ctx, string path = null) {
      if(ver_nclp != null) {
        if(ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
        if(ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
      } else
        ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
    }
    public void ValidateVer_ds(ValidationContext ctx, string path = null) {
      if(ver_ds != null) {
        if(ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
        if(ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
      } else
        ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
    }
    /// <summary>
    /// The remaining string attributes are optional: null passes, while a present value must be 1
    /// to 50 characters here and in cis_klic, or 1 to 80 in e_vsid, e_vsname and e_vsverid. A
    /// 51-character uzivatel adds one MaxLength violation carrying the limit "50" and the actual
    /// length 51.
    /// </summary>
    public void ValidateUzivatel(ValidationContext ctx, string path = null) {
      if(uzivatel != null) {
        if(uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
        if(uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
      }
    }
    public void ValidateCis_klic(ValidationContext ctx, string path = null) {
      if(cis_klic != null) {
        if(cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
        if(cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
      }
    }
    public void ValidateE_vsid(ValidationContext ctx, string path = null) {
      if(e_vsid != null) {
        if(e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
        if(e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
      }
    }
    public void ValidateE_vsname(ValidationContext ctx, string path = null) {
      if(e_vsname != null) {
        if(e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
        if(e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
      }
    }
    public void ValidateE_vsverid(ValidationContext ctx, string path = null) {
      if(e_vsverid != null) {
        if(e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
        if(e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
      }
    }

    /// <summary>
    /// Block and the two AccessControl properties are kept out of XML and entity mapping, and this
    /// class does not serialize, validate or copy them.
    /// </summary>
    private https___ezprava_net_xsd.BlockType _Block;
    [NotMapped]
    [XmlIgnore]
    public https___ezprava_net_xsd.BlockType Block { get { return _Block; } set { _Block = value; } }

    /// <summary>
    /// Created on first read, so the getter never returns null; there is no setter.
    /// </summary>
    private AccessControl _AccessControl;
    [NotMapped]
    [XmlIgnore]
    public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }

    private AccessControl _AccessControlPrev;
    [NotMapped]
    [XmlIgnore]
    public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }

    /// <summary>
    /// Applies one change chosen by action.Path. For VETA, insert, update and delete work on items
    /// matched by their klic, with null matched as "". Every other listed path overwrites that
    /// attribute from action.Value. A path that matches nothing, including a null or empty one,
    /// changes nothing.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action) {
      var path = action.Path ?? "";
      if(path == "VETA") { // len: 4
        if(action.ActionKind == "insert") {
          // Appends the action's values to the existing VETA list.
          VETA.AddRange(action.GetValues<v_dsVetaType>());
        } else if(action.ActionKind == "update") {
          // Finds the item whose klic matches action.Key and lets the action's child blocks apply
          // their changes to it.
          action.ChildBlocks.ApplyChanges<v_dsVetaType>(VETA.GetValue(action.Key, x => x.klic ?? ""));
        } else if(action.ActionKind == "delete") {
          var obj = VETA.GetValue(action.Key, x => x.klic ?? "");
          VETA.Remove(obj);
        }
      } else if(path == "dat_gen") { // len: 7
        // dat_gen and cas_gen take the value of a nullable date or time from the first choice of
        // action.Value, so these actions must carry that value.
        dat_gen = action.Value._choice_0.DateValue.Value;
      } else if(path == "cas_gen") { // len: 7
        cas_gen = action.Value._choice_0.TimeValue.Value;
      } else if(path == "cis_klic") { // len: 8
        cis_klic = action.Value._choice_0.StringValue;
      } else if(path == "ver_nclp") { // len: 8
        ver_nclp = action.Value._choice_0.StringValue;
      } else if(path == "ver_ds") { // len: 6
        ver_ds = action.Value._choice_0.StringValue;
      } else if(path == "uzivatel") { // len: 8
        uzivatel = action.Value._choice_0.StringValue;
      } else if(path == "e_vsid") { // len: 6
        e_vsid = action.Value._choice_0.StringValue;
      } else if(path == "e_vsname") { // len: 8
        e_vsname = action.Value._choice_0.StringValue;
      } else if(path == "e_vsverid") { // len: 9
        e_vsverid = action.Value._choice_0.StringValue;
      }
    }

    /// <summary>
    /// Untyped entry point. A newVersion of another type fails the cast with InvalidCastException,
    /// while null passes through to the typed overload.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
        return GetActions(ctx, (_v_dsType)newVersion);
    }

    /// <summary>
    /// Lists the changes that turn this instance into newVersion. With a null newVersion the roles
    /// flip: this becomes the new version and an empty _v_dsType(false) the old one. The result is
    /// then a create action followed by every difference from that empty baseline, which is one
    /// update per non-null attribute plus whatever the collection comparison reports for VETA.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, _v_dsType newVersion) {
      var result = new List<DocumentAction>();
      var oldVersion = this;
      if(newVersion == null) {
          oldVersion = new _v_dsType(false);
          newVersion = this;
          result.AddCreateAction(this);
          result.AddRange(oldVersion.GetActions(ctx, newVersion));
      return result;
      }

      // VETA items in the two lists are matched by klic, with null treated as "".
      result.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");
      // Attributes are compared with !=, which compares string content and uses lifted equality
      // for the nullable Date and Time. A change from null to a value, or from a value to null,
      // counts as a change.
      if(oldVersion.dat_gen != newVersion.dat_gen) result.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
      if(oldVersion.cas_gen != newVersion.cas_gen) result.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
      if(oldVersion.ver_nclp != newVersion.ver_nclp) result.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
      if(oldVersion.ver_ds != newVersion.ver_ds) result.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
      if(oldVersion.uzivatel != newVersion.uzivatel) result.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
      if(oldVersion.cis_klic != newVersion.cis_klic) result.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
      if(oldVersion.e_vsid != newVersion.e_vsid) result.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
      if(oldVersion.e_vsname != newVersion.e_vsname) result.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
      if(oldVersion.e_vsverid != newVersion.e_vsverid) result.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
      return result;
    }

  #pragma warning restore 1591

    /// <summary>
    /// Setting a different list makes this object the __Parent of each item and subscribes to the
    /// list's ListChanged event. Items added later get the same parent, and every list change is
    /// passed to NotifyListener under the name VETA. Assigning the same list again does nothing.
    /// Assigning null stores null and raises PropertyChanged.
    /// </summary>
    [FieldAttribute(Label = "VETA", Optional = true, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_v_dsType:VETA")]
    [XmlElement(ElementName = "VETA")]
    [DataMember(Name = "VETA")]
    public BindingList<@v_dsVetaType> VETA {
      get { return _VETA; }
      set {
        if(value != _VETA) {
          _VETA = value;
          if(value != null) {
            foreach (var item in value)
  					  item.__Parent = this;
            VETA.ListChanged += (sender, e) => {
              // Only ItemAdded with a non-null item sets the parent; removals, resets and item
              // changes are still passed on to NotifyListener below.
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
    protected System.ComponentModel.BindingList<@v_dsVetaType> _VETA;

    /// <summary>
    /// Nullable so that a missing dat_gen can be detected and reported as Required. Like every
    /// attribute setter here, it raises PropertyChanged only when the value changes.
    /// </summary>
    [FieldAttribute(Label = "dat_gen", Required = true, Optional = false, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_v_dsType:dat_gen")]
    [DataMember(Name = "dat_gen")]
    public Date? dat_gen {
      get { return _dat_gen; }
      set {
        if(value != _dat_gen) {
          _dat_gen = value;
          NotifyPropertyChanged("dat_gen");
        }
      }
    }
  protected System.Nullable<Date> _dat_gen;

    [FieldAttribute(Label = "cas_gen", Required = true, Optional = false, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_v_dsType:cas_gen")]
    [DataMember(Name = "cas_gen")]
    public Time? cas_gen {
      get { return _cas_gen; }
      set {
        if(value != _cas_gen) {
          _cas_gen = value;
          NotifyPropertyChanged("cas_gen");
        }
      }
    }
    protected System.Nullable<Time> _cas_gen;

  /// <summary>
  /// [MaxLength(8)] repeats the limit that ValidateVer_nclp checks; the setter itself accepts
  /// longer values.
  /// </summary>
  [MaxLength(8)]
    [FieldAttribute(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_v_dsType:ver_nclp")]
    [DataMember(Name = "ver_nclp")]
    [XmlAttribute(AttributeName = "ver_nclp")]
    public string ver_nclp {
      get { return _ver_nclp; }
      set {
        if(value != _ver_nclp) {
          _ver_nclp = value;
          NotifyPropertyChanged("ver_nclp");
        }
      }
    }
    protected System.String _ver_nclp;

  [MaxLength(8)]
    [FieldAttribute(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_v_dsType:ver_ds")]
    [DataMember(Name = "ver_ds")]
    [XmlAttribute(AttributeName = "ver_ds")]
    public string ver_ds {
      get { return _ver_ds; }
      set {
        if(value != _ver_ds) {
          _ver_ds = value;
          NotifyPropertyChanged("ver_ds");
        }
      }
    }
    protected System.String _ver_ds;

  [MaxLength(50)]
    [FieldAttribute(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_v_dsType:uzivatel")]
    [DataMember(Name = "uzivatel")]
    [XmlAttribute(AttributeName = "uzivatel")]
    public string uzivatel {
      get { return _uzivatel; }
      set {
        if(value != _uzivatel) {
          _uzivatel = value;
          NotifyPropertyChanged("uzivatel");
        }
      }
    }
    protected System.String _uzivatel;

  [MaxLength(50)]
    [FieldAttribute(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_v_dsType:cis_klic")]
    [DataMember(Name = "cis_klic")]
    [XmlAttribute(AttributeName = "cis_klic")]
    public string cis_klic {
      get { return _cis_klic; }
      set {
        if(value != _cis_klic) {
          _cis_klic = value;
          NotifyPropertyChanged("cis_klic");
        }
      }
    }
    protected System.String _cis_klic;

  [MaxLength(80)]
    [FieldAttribute(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_v_dsType:e_vsid")]
    [DataMember(Name = "e_vsid")]
    [XmlAttribute(AttributeName = "e_vsid")]
    public string e_vsid {
      get { return _e_vsid; }
      set {
        if(value != _e_vsid) {
          _e_vsid = value;
          NotifyPropertyChanged("e_vsid");
        }
      }
    }
    protected System.String _e_vsid;

  [MaxLength(80)]
    [FieldAttribute(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_v_dsType:e_vsname")]
    [DataMember(Name = "e_vsname")]
    [XmlAttribute(AttributeName = "e_vsname")]
    public string e_vsname {
      get { return _e_vsname; }
      set {
        if(value != _e_vsname) {
          _e_vsname = value;
          NotifyPropertyChanged("e_vsname");
        }
      }
    }
    protected System.String _e_vsname;

  [MaxLength(80)]
    [FieldAttribute(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_v_dsType:e_vsverid")]
    [DataMember(Name = "e_vsverid")]
    [XmlAttribute(AttributeName = "e_vsverid")]
    public string e_vsverid {
      get { return _e_vsverid; }
      set {
        if(value != _e_vsverid) {
          _e_vsverid = value;
          NotifyPropertyChanged("e_vsverid");
        }
      }
    }
    protected System.String _e_vsverid;

  /// <summary>
  /// Holds whatever object owns this one. This class never assigns its own __Parent, only that of
  /// its VETA items, and CopyTo does not copy it.
  /// </summary>
  [NotMapped]
    [FieldAttribute(Required = true, Optional = false, NodeUri="_v_dsType:__Parent")]
    [XmlElement(ElementName = "__Parent")]
    [DataMember(Name = "__Parent")]
    [XmlIgnore]
    public object __Parent { get; set; }

    #pragma warning disable 1591
  
    /// <summary>
    /// Deep-copies into dest, using ctx to stop loops. If dest is already in ctx.DestInstances, the
    /// method returns at once, so a target reached twice is filled only once. Attributes are copied
    /// by CopyToAtomic. Each VETA item is copied into the instance that ctx.GetInstance returns for
    /// it, and ctx.AfterCopy runs last.
    /// </summary>
    public _v_dsType CopyTo(_v_dsType dest, MappingContext ctx) {
      if(!ctx.DestInstances.Add(dest)) return dest; //omit tree circles
      CopyToAtomic(dest);
      // A null or empty source VETA leaves dest.VETA untouched, so a dest that already has items
      // keeps them.
      if(VETA != null && VETA.Any())
        dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<v_dsVetaType>(o), ctx)).ToBindingList();
      ctx.AfterCopy(this, dest);
      return dest;
    }

    /// <summary>
    /// Starts from a fresh instance with its own empty VETA and a fresh MappingContext, so the
    /// clone never shares this object's list.
    /// </summary>
    public object Clone() {
      return CopyTo(new _v_dsType(), new MappingContext());
    }

    /// <summary>
    /// Copies only the nine attributes, through their setters, which raise PropertyChanged on dest
    /// for each value that differs. VETA and __Parent are left unchanged.
    /// </summary>
    public _v_dsType CopyToAtomic(_v_dsType dest) {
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
    
    #pragma warning restore 1591

/// <summary>
/// Checks the klic of every VETA entry in DataProvider.CiselnikDs.V_DS against the verze_ds rules
/// of _dastaType. One _dastaType is reused, but each key gets a fresh ValidationContext so
/// violations do not carry over between keys. Failures are only written to Trace together with the
/// offending klic; nothing is thrown or returned.
/// </summary>
public static void ValidateKeys() {
var ds = new urn_cz__mzcr_ns_dasta_ds4_ds_dasta._dastaType();
foreach(var x in DataProvider.CiselnikDs.V_DS.VETA) {
ds.verze_ds = x.klic;
var vc = new ValidationContext();
ds.ValidateVerze_ds(vc);
if(vc.Violations.Any()) System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:verze_ds: " + vc.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (V_DS.klic: " + x.klic + ")");
}
}

/// <summary>
/// Joins the non-empty parts with ", ": first the VETA items by their own ToString, then the
/// attributes in declaration order. With VETA null, only ver_nclp "A" and ver_ds "B" set and
/// everything else null, the result is "A, B".
/// </summary>
public override string ToString() {
string[] attributes = new[] {
VETA == null ? "" : VETA.Select(o => "" + o).Join(", "),
"" + dat_gen,
"" + cas_gen,
ver_nclp ?? "",
ver_ds ?? "",
uzivatel ?? "",
cis_klic ?? "",
e_vsid ?? "",
e_vsname ?? "",
e_vsverid ?? ""
};
return attributes.Where(o => o != "").Join(", ");
}

/// <summary>
/// Builds a display tree. The four required attributes always get a child node, with an empty Value
/// when null. The five optional ones get a node only when non-null. Each VETA item becomes a VETA
/// node with a 0-based Index. If ctx has already mapped this object, _n is filled from the existing
/// node through AddChildrenFromTypeNode and returned without recursing, which stops reference
/// cycles.
/// </summary>
public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
if(ctx == null) ctx = new MappingContextBase();
if(_n == null) { _n = new Node() {Name = "_v_dsType"}; }
Node existingNode;
if(ctx.TryGetNode(this, out existingNode)) { // make cycle
_n.AddChildrenFromTypeNode(existingNode);
return _n;
}
// Registering before the children are added means a VETA item that leads back to this object finds
// it in ctx.
ctx.AddNode(this, _n);
_n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = "" + dat_gen, ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
_n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = "" + cas_gen, ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
_n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = "" + ver_nclp, ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
_n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = "" + ver_ds, ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
if(uzivatel != null) _n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = "" + uzivatel, ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
if(cis_klic != null) _n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = "" + cis_klic, ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
if(e_vsid != null) _n.Add(new Node() { Name = "e_vsid", Label = "e_vsid", Value = "" + e_vsid, ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1 });
if(e_vsname != null) _n.Add(new Node() { Name = "e_vsname", Label = "e_vsname", Value = "" + e_vsname, ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1 });
if(e_vsverid != null) _n.Add(new Node() { Name = "e_vsverid", Label = "e_vsverid", Value = "" + e_vsverid, ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
// Only items implementing ITree are mapped, and Index counts only those, so Index equals the list
// position only when every item qualifies.
if (VETA != null) { int i = 0; foreach(var item in VETA.OfType<ITree>()) { _n.Add(item.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = item, Index = i++, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx)); } }
_n.ValueObj = this;
return _n;
}
  }
}
