/*
 * Holds one table of VETA rows plus its generation date, time, version and optional user and
 * system attributes, and moves it between XML, a validation context, a change-action list, a copy
 * and a display tree. Reading XML fills the attributes first, then gathers consecutive VETA child
 * elements into a fresh list; writing emits the attributes before the child elements. Every
 * property setter raises change notifications only when the value differs. Assigning the VETA list
 * also makes the table the __Parent of each row, both now and for rows added later. GetActions
 * diffs two instances into actions keyed by each row's klic, and ProcessDocumentAction applies
 * such actions back using the same path names and key.
 */
namespace Dasta4
{
  #pragma warning disable 219, 162
  
  using System;
  using System.IO;
  using System.Xml;
  using System.Text;
  using System.Linq;
  using System.Threading.Tasks;
  using System.Collections.Generic;
  using System.ComponentModel;
  using obvaRel.Xsd;
  using obvaRel.Util;
  using obvaRel.Xsd.AtomicTypes;
  using obvaRel.Xsd.https___ezprava_net_xsd;
  using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
  using System.Xml.Serialization;
  using System.Runtime.Serialization;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.ComponentModel.DataAnnotations;
  using ValidationContext = obvaRel.Xsd.ValidationContext;
  using System.Runtime.CompilerServices;

  #region _tab_taType

  /*F

  Formal model

  _tab_taType / container
     VETA* [optional occurrence allowed] / tab_taVetaType
     @dat_gen / atomic:Date
     @cas_gen / atomic:Time
     @ver_nclp / String
     @ver_ds / String
     @uzivatel / String [optional attribute allowed]
     @cis_klic / String [optional attribute allowed]
     @e_vsid / String [optional attribute allowed]
     @e_vsname / String [optional attribute allowed]
     @e_vsverid / String [optional attribute allowed]

  F*/

  [obvaRel.Util.Field(NodeUri="_tab_taType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  [DataContract(Name="_tab_taType", Namespace="")]
  public class _tab_taType: INativeSerializable, IValidatable, IVersioned<_tab_taType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
  {
    #region Constructors
    
    #line 1147 "ds-4.08.01.cs"

    /// <summary>
    /// Default constructor: starts with an empty VETA list assigned through the property setter, so
    /// the list-change handler is attached from the start, then runs InitDefaults.
    /// </summary>
    public _tab_taType()
    {
      VETA = new BindingList<tab_taVetaType>();
      InitDefaults();
    }
    
    /// <summary>
    /// Leaves VETA null, because the setter is never called here, and runs InitDefaults only when
    /// asked; GetActions uses this form with false to get a blank baseline with no fields and no
    /// rows to diff against.
    /// </summary>
    public _tab_taType(bool initDefaults)
    {
      if (initDefaults) InitDefaults();
    }
    
    
    #line 1161 "ds-4.08.01.cs"

    /// <summary>
    /// Initialize dafault values
    /// </summary>
    public virtual void InitDefaults()
    {
    }
    #endregion

    #region INotifyPropertyChanged implementation

    public event PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// Raises PropertyChanged and then always passes the same event args to NotifyListener. A
    /// subscriber that throws is caught and only written to the trace, so one failing handler
    /// cannot stop the listener call or propagate into the property setter that called this.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
      try
      {
        if (PropertyChanged != null)    
          PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
      catch(Exception e)
      {
        System.Diagnostics.Trace.WriteLine(e.ToString());
      }

      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }
    #endregion

    #region Serialization

    /// <summary>
    /// Writes only the content of the element: the nine attributes first, then one VETA element per
    /// row. The element must already be open, and attributes have to go out before any child
    /// element, since XmlWriter refuses attributes once element content has started;
    /// SerializeAsElement supplies the wrapping element.
    /// </summary>
    public virtual void Serialize(XmlWriter xw)
    {
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), "dat_gen");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), "cas_gen");
      XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp");
      XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds");
      XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel");
      XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic");
      XmlUtil.WriteAttribute(xw, e_vsid, "e_vsid");
      XmlUtil.WriteAttribute(xw, e_vsname, "e_vsname");
      XmlUtil.WriteAttribute(xw, e_vsverid, "e_vsverid");

      // A null list writes no rows; the default constructor sets an empty list, so this case
      // mainly arises for instances built with the bool constructor.
      if (VETA != null)
      {
        foreach(INativeSerializable o in VETA)
        {
          XmlUtil.WriteSerializableElement(xw, o, "VETA");
        }
      }
      #line 1326 "ds-4.08.01.cs"
    }
    
    /// <summary>
    /// Wraps Serialize in a _tab_taType element, giving the shape that Deserialize(XmlReaderEx)
    /// expects to start on.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("_tab_taType");

      Serialize(xw);

      xw.WriteEndElement();
    }
        
    /// <summary>
    /// Reads one element, starting with the reader on its start tag and leaving it on the node
    /// after its end tag. Attributes are looked up by name in any order, and each missing one stays
    /// unset; every assignment goes through xr.Try together with a schema location for reporting.
    /// The result always has a VETA list, which is empty when the element has no rows.
    /// </summary>
    public static _tab_taType Deserialize(XmlReaderEx xr)
    {
      var o = new _tab_taType();

      if (xr.MoveToAttribute("dat_gen"))
        xr.Try(()=> o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
      if (xr.MoveToAttribute("cas_gen"))
        xr.Try(()=> o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
      if (xr.MoveToAttribute("ver_nclp"))
        xr.Try(()=> o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
      if (xr.MoveToAttribute("ver_ds"))
        xr.Try(()=> o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
      if (xr.MoveToAttribute("uzivatel"))
        xr.Try(()=> o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
      if (xr.MoveToAttribute("cis_klic"))
        xr.Try(()=> o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
      if (xr.MoveToAttribute("e_vsid"))
        xr.Try(()=> o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
      if (xr.MoveToAttribute("e_vsname"))
        xr.Try(()=> o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
      if (xr.MoveToAttribute("e_vsverid"))
        xr.Try(()=> o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);

      // Returns from the last attribute to the element node; IsEmptyElement and Depth below must
      // be read on the element, not on an attribute.
      xr.MoveToElement();
      if (!xr.IsEmptyElement)
      {
        // The element's own depth marks where the skip loop below must stop: for a root element at
        // depth 0, the loop reads until it is back at depth 0, which is the matching end tag.
        var __currentDepth = xr.Depth;
        // Both branches call ObjectParsingStart before any children are read and ObjectParsingEnd
        // after the final Read, so the reader's start and end hooks pair up for empty and
        // non-empty elements alike.
        xr.ObjectParsingStart(o);
        xr.Read();
        
      
        #line 1372 "ds-4.08.01.cs"

        // Rows are gathered into a new list and assigned once, so the VETA setter runs a single
        // time and marks each row read with this table as its parent.
        var oVETAList = new BindingList<tab_taVetaType>();
        // Only consecutive unqualified VETA elements are taken; the loop ends at the first node
        // that is not one, which is normally the end tag.
        while(tab_taVetaType.CanDeserialize(xr, "VETA", ""))
        {
          oVETAList.Add(tab_taVetaType.Deserialize(xr));
        }
        o.VETA = oVETAList;

        // Anything else left before the end tag is reported once as an unexpected node, then
        // skipped together with its following siblings up to the end tag, so a bad child does not
        // throw the caller's reading out of position.
        if (xr.NodeType != XmlNodeType.EndElement)
        {
          xr.AddException(new UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=679});
          while(xr.Read() && xr.Depth != __currentDepth) {}
        }
      }
      else 
        xr.ObjectParsingStart(o);
      // Moves past the end tag, or past the self-closing element in the empty case, so the caller
      // continues with the next sibling.
      xr.Read();
      xr.ObjectParsingEnd(o);

      return o;
    }
    
    /// <summary>
    /// Parses a whole document whose root is this type. Parse errors, trailing content after the
    /// root and any thrown exception are all collected in the reader and handed to
    /// ThrowExceptionsIfAny before the result is returned; path is given to the reader for use in
    /// reports.
    /// </summary>
    public static _tab_taType Deserialize(Stream sr, string path = null)
    {
      #pragma warning disable 162

      using(var xr = XmlReaderEx.Create(sr, null, path))
      {
        _tab_taType o=null;

        try
        {
          o = _tab_taType.Deserialize(xr);

          // Once the root has been read the reader should be at end of file; anything left over,
          // such as trailing nodes, is recorded as not fully parsed rather than ignored.
          if (!xr.EOF)
            xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));

        }
        catch(Exception e)
        {  
          xr.AddException(e);
        }

        xr.ThrowExceptionsIfAny();

        return o;
      }
    }
    
    /// <summary>
    /// Encodes the string as UTF-8 without a byte-order mark and parses it through the stream
    /// overload, so the same error collection applies.
    /// </summary>
    public static _tab_taType Deserialize(string s)
    {
      return _tab_taType.Deserialize(new MemoryStream((new UTF8Encoding()).GetBytes(s)));
    }

    public static _tab_taType DeserializeFromFile(string path)
    {
      using(FileStream fs = System.IO.File.OpenRead(path)) 
        return _tab_taType.Deserialize(fs);
    }

    /// <summary>
    /// Only the file read is asynchronous: the whole file is buffered in memory and then parsed
    /// synchronously, so memory use grows with file size.
    /// </summary>
    public async static Task<_tab_taType> DeserializeFromFileAsync(string path)
    {
      using(var ms = new MemoryStream())      
      using(var fs = File.OpenRead(path))
      {
        await fs.CopyToAsync(ms);
        // CopyToAsync leaves the memory stream positioned at its end; without rewinding, the
        // parser would see empty input.
        ms.Position = 0;
        return Deserialize(ms);
      }
    }
    
    /// <summary>
    /// True only when the reader is on an element start whose local name and namespace both match
    /// exactly; pass an empty ns for unqualified elements, as the VETA loop does.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    
    #line 1454 "ds-4.08.01.cs"

    #endregion   
    
    #region Validation

    /// <summary>
    /// Checks the rows first, then each attribute, adding violations to ctx. When calledFromDerived
    /// is true, the before and final ctx hooks are skipped so that a derived type can run them once
    /// around its own checks. When anonymous, the index comes from the context's per-name counter
    /// and is appended one-based: with path "doc" and a count of 0 the path becomes
    /// "doc/tab_ta[1]", and with a null path just "tab_ta[1]". Otherwise path and index are used as
    /// given.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if (!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);

      if(anonymous) 
      {
        index = ctx.GetCountOfElementAndIncrement("tab_ta");
        path = (path==null? null : path + "/") + "tab_ta" + (index.HasValue? "[" + (index+1) + "]" : "");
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
      
      #line 1506 "ds-4.08.01.cs"

      if (!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }
    
    /// <summary>
    /// Validates each row as a named, non-anonymous child with a one-based path segment, for
    /// example "doc/tab_ta[1]/VETA[2]" for the second row, while the index argument stays
    /// zero-based. A null or empty list adds nothing, since rows are optional.
    /// </summary>
    public void ValidateVETA(ValidationContext ctx, string path = null)
    {
      if (VETA != null && VETA.Count() > 0)
      {
        int vETAIndex = 0;
        foreach(IValidatable o in VETA)
        {
          o.Validate(ctx, (path==null? null : path + "/") + "VETA[" + (vETAIndex + 1) + "]", false, false, vETAIndex);
          vETAIndex++;
        }
      }
    }
    
    public void ValidateDat_gen(ValidationContext ctx, string path = null)

    {
      #region DataType rules for dat_gen

      #line 1547 "ds-4.08.01.cs"
      #endregion

      #region Occurrence rules for dat_gen

      if (dat_gen != null)

      {

      }
      else

        ctx.AddViolation(new SchemaViolation(path+"[@dat_gen]", "Required", null, null, null)
          {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=869});

      #endregion

    }
    
    
    /// <summary>
    /// Same as dat_gen: a null cas_gen is the only violation, reported as Required.
    /// </summary>
    public void ValidateCas_gen(ValidationContext ctx, string path = null)

    {
      #region DataType rules for cas_gen

      #line 1570 "ds-4.08.01.cs"
      #endregion

      #region Occurrence rules for cas_gen

      if (cas_gen != null)

      {

      }
      else

        ctx.AddViolation(new SchemaViolation(path+"[@cas_gen]", "Required", null, null, null)
          {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=870});

      #endregion

    }
    
    
    /// <summary>
    /// ver_nclp is required and must be 1 to 8 characters long. Length rules run only on a non-null
    /// value and presence is checked separately, so null gives one Required violation, an empty
    /// string gives MinLength with actual length 0, and a 9-character value gives MaxLength with
    /// actual length 9.
    /// </summary>
    public void ValidateVer_nclp(ValidationContext ctx, string path = null)

    {
      #region DataType rules for ver_nclp

      if (ver_nclp!=null)
      {
        if (ver_nclp.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp)
            {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
        if (ver_nclp.Length > 8)
          ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp)
            {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
      }
      #endregion

      #region Occurrence rules for ver_nclp

      if (ver_nclp != null)

      {

      }
      else

        ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]", "Required", null, null, null)
          {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=871});

      #endregion

    }
    
    
    /// <summary>
    /// Same rules as ver_nclp: required, and 1 to 8 characters long.
    /// </summary>
    public void ValidateVer_ds(ValidationContext ctx, string path = null)

    {
      #region DataType rules for ver_ds

      if (ver_ds!=null)
      {
        if (ver_ds.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds)
            {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
        if (ver_ds.Length > 8)
          ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds)
            {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
      }
      #endregion

      #region Occurrence rules for ver_ds

      if (ver_ds != null)

      {

      }
      else

        ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]", "Required", null, null, null)
          {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=872});

      #endregion

    }
    
    
    /// <summary>
    /// Optional attribute: null passes without any violation, but a present value must be 1 to 50
    /// characters long, so an empty string still fails with MinLength.
    /// </summary>
    public void ValidateUzivatel(ValidationContext ctx, string path = null)

    {
      #region DataType rules for uzivatel

      if (uzivatel!=null)
      {
        if (uzivatel.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel)
            {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873});
        if (uzivatel.Length > 50)
          ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel)
            {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873});
      }
      #endregion

    }
    
    #line 1766 "ds-4.08.01.cs"
    
    /// <summary>
    /// Optional like uzivatel, with the same range of 1 to 50 characters.
    /// </summary>
    public void ValidateCis_klic(ValidationContext ctx, string path = null)

    {
      #region DataType rules for cis_klic

      if (cis_klic!=null)
      {
        if (cis_klic.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic)
            {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874});
        if (cis_klic.Length > 50)
          ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic)
            {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874});
      }
      #endregion

    }
    #line 1789 "ds-4.08.01.cs"
    
    /// <summary>
    /// Optional; a present value must be 1 to 80 characters long, the same range used for e_vsname
    /// and e_vsverid.
    /// </summary>
    public void ValidateE_vsid(ValidationContext ctx, string path = null)

    {
      #region DataType rules for e_vsid

      if (e_vsid!=null)
      {
        if (e_vsid.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid)
            {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875});
        if (e_vsid.Length > 80)
          ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid)
            {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875});
      }
      #endregion

    }
    #line 1811 "ds-4.08.01.cs"
    
    /// <summary>
    /// Optional; must be 1 to 80 characters long when present.
    /// </summary>
    public void ValidateE_vsname(ValidationContext ctx, string path = null)

    {
      #region DataType rules for e_vsname

      if (e_vsname!=null)
      {
        if (e_vsname.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname)
            {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876});
        if (e_vsname.Length > 80)
          ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname)
            {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876});
      }
      #endregion

    }
    #line 1833 "ds-4.08.01.cs"
    
    public void ValidateE_vsverid(ValidationContext ctx, string path = null)

    {
      #region DataType rules for e_vsverid

      if (e_vsverid!=null)
      {
        if (e_vsverid.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid)
            {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877});
        if (e_vsverid.Length > 80)
          ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid)
            {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877});
      }
      #endregion

    }
    #endregion

    #region Properties
    
    [NotMapped, XmlIgnore]
    public BlockType Block { get; set; }
    
    
    /// <summary>
    /// Created on first read and cached, so the getter never returns null and repeated reads return
    /// the same instance; it is excluded from mapping and XML.
    /// </summary>
    [NotMapped, XmlIgnore]
    public AccessControl AccessControl =>
        _AccessControl != null ? _AccessControl : _AccessControl = new AccessControl();
    AccessControl _AccessControl;
    
    /// <summary>
    /// A separate instance from AccessControl, created in the same lazy way and kept independently.
    /// </summary>
    [NotMapped, XmlIgnore]
    public AccessControl AccessControlPrev =>
        _AccessControlPrev != null ? _AccessControlPrev : _AccessControlPrev = new AccessControl();
    AccessControl _AccessControlPrev;
    /// <summary>
    /// Applies one action by its field path; an unknown path is silently ignored. Row actions match
    /// the action's Key against each row's klic, with a null klic treated as an empty string, which
    /// is the same key rule GetActions uses, so actions produced there can be replayed here. Field
    /// assignments go through the setters and raise change notifications.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action)
    {
      var path = action.Path ?? "";
      
      
      // insert appends the supplied rows; update finds one row by key and applies the child
      // changes to it; delete finds the row by key and removes it from the list.
      if (path == "VETA")      
      {
        if (action.ActionKind == "insert")
        {
          VETA.AddRange(action.GetValues<tab_taVetaType>());
        }
        else if (action.ActionKind == "update")
        {
          action.ChildBlocks.ApplyChanges<tab_taVetaType>(VETA.GetValue<tab_taVetaType, string>(action.Key, x=>x.klic ?? ""));
        }
        else if (action.ActionKind == "delete")
        {
          tab_taVetaType item = VETA.GetValue<tab_taVetaType, string>(action.Key, x=>x.klic ?? "");
          VETA.Remove(item);
        }
      }
      else if (path == "dat_gen")      
          dat_gen = (action.Value._choice_0.DateValue.Value);
      else if (path == "cas_gen")      
          cas_gen = (action.Value._choice_0.TimeValue.Value);
      else if (path == "ver_nclp")      
          ver_nclp = (action.Value._choice_0.StringValue);
      else if (path == "ver_ds")      
          ver_ds = (action.Value._choice_0.StringValue);
      else if (path == "uzivatel")      
          uzivatel = (action.Value._choice_0.StringValue);
      else if (path == "cis_klic")      
          cis_klic = (action.Value._choice_0.StringValue);
      else if (path == "e_vsid")      
          e_vsid = (action.Value._choice_0.StringValue);
      else if (path == "e_vsname")      
          e_vsname = (action.Value._choice_0.StringValue);
      else if (path == "e_vsverid")      
          e_vsverid = (action.Value._choice_0.StringValue);
    }
    #endregion
    
    #region IDocumentActions

    /// <summary>
    /// Untyped entry point: newVersion is cast, so passing another type throws
    /// InvalidCastException, while null passes through to the creation case.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
      return GetActions(ctx, (_tab_taType)newVersion);
    }

    /// <summary>
    /// Produces the actions that turn this instance into newVersion: row changes keyed by klic,
    /// then one update per attribute whose old and new values differ, carrying both values. Strings
    /// compare by content, so equal text yields no update.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, _tab_taType newVersion)
    {
      var l = new List<DocumentAction>();

      _tab_taType o = this;

      // With no new version, the result is a create action for this object followed by the diff
      // from a blank instance to this one, so every set field and every row appears as a change.
      // The blank comes from the bool constructor, which runs no defaults and has a null row list;
      // the nested call gets a non-null newVersion, so it recurses only once.
      if (newVersion == null)
      {
        o = new _tab_taType(false);
        newVersion = this;
        l.AddCreateAction(this);
        l.AddRange(o.GetActions(ctx, newVersion));

        return l;
      }
      
      
      #region Update object colections

      // Rows are paired between the two versions by klic, with null treated as an empty key;
      // ProcessDocumentAction uses the same key to find rows.
      l.AddObjectCollectionUpdate<tab_taVetaType, string>(
        ctx, "VETA", o.VETA, newVersion.VETA, x=>x.klic ?? "");

      #endregion
      
      #region Update object atomic fields(dat_gen)

      if (o.dat_gen != newVersion.dat_gen)

        l.AddUpdate(fieldName: "dat_gen", oldValue: o.dat_gen, newValue: newVersion.dat_gen);

      #endregion
      
      #region Update object atomic fields(cas_gen)

      if (o.cas_gen != newVersion.cas_gen)

        l.AddUpdate(fieldName: "cas_gen", oldValue: o.cas_gen, newValue: newVersion.cas_gen);

      #endregion
      
      #region Update object atomic fields(ver_nclp)

      if (o.ver_nclp != newVersion.ver_nclp)

        l.AddUpdate(fieldName: "ver_nclp", oldValue: o.ver_nclp, newValue: newVersion.ver_nclp);

      #endregion
      
      #region Update object atomic fields(ver_ds)

      if (o.ver_ds != newVersion.ver_ds)

        l.AddUpdate(fieldName: "ver_ds", oldValue: o.ver_ds, newValue: newVersion.ver_ds);

      #endregion
      
      #region Update object atomic fields(uzivatel)

      if (o.uzivatel != newVersion.uzivatel)

        l.AddUpdate(fieldName: "uzivatel", oldValue: o.uzivatel, newValue: newVersion.uzivatel);

      #endregion
      
      #region Update object atomic fields(cis_klic)

      if (o.cis_klic != newVersion.cis_klic)

        l.AddUpdate(fieldName: "cis_klic", oldValue: o.cis_klic, newValue: newVersion.cis_klic);

      #endregion
      
      #region Update object atomic fields(e_vsid)

      if (o.e_vsid != newVersion.e_vsid)

        l.AddUpdate(fieldName: "e_vsid", oldValue: o.e_vsid, newValue: newVersion.e_vsid);

      #endregion
      
      #region Update object atomic fields(e_vsname)

      if (o.e_vsname != newVersion.e_vsname)

        l.AddUpdate(fieldName: "e_vsname", oldValue: o.e_vsname, newValue: newVersion.e_vsname);

      #endregion
      
      #region Update object atomic fields(e_vsverid)

      if (o.e_vsverid != newVersion.e_vsverid)

        l.AddUpdate(fieldName: "e_vsverid", oldValue: o.e_vsverid, newValue: newVersion.e_vsverid);

      #endregion
      

      return l;
    }
    
    #endregion
    
    #region Properties

    /// <summary>
    /// Setting a different list makes this table the parent of every row in it and subscribes to
    /// the list's changes. Each added non-null row gets this table as parent, and every list
    /// change, not only additions, is forwarded to NotifyListener under the name VETA. Changes
    /// inside the list do not raise PropertyChanged; only replacing the list does. Assigning the
    /// same list again does nothing, and assigning null raises the notification without
    /// subscribing.
    /// </summary>
    [obvaRel.Util.Field(Label="VETA", Optional=true, NodeUri="_tab_taType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name="VETA")]
    [XmlElement(ElementName="VETA")]
    public BindingList<tab_taVetaType> VETA
    {
      get
      {
        return _VETA;
      }
      set
      {
        if (value != _VETA)
        {
          _VETA = value;
          if (value != null)
          {
            foreach(var o in value)
            {
              o.__Parent = this;
            }
          
            VETA.ListChanged += (object sender, ListChangedEventArgs e) => 
            {
              if (e.ListChangedType == ListChangedType.ItemAdded
                && VETA[e.NewIndex] != null)
              {
                VETA[e.NewIndex].__Parent = this;
              }
              this.NotifyListener(new PropertyChangedEventArgs("VETA"));
            }; 
          }
              
          NotifyPropertyChanged("VETA");
        }
      }
    }
    protected BindingList<tab_taVetaType> _VETA;
    
    /// <summary>
    /// Required attribute held as a nullable value, so an absent attribute can be told apart from a
    /// set one; ValidateDat_gen reports null as Required.
    /// </summary>
    [obvaRel.Util.Field(Label="dat_gen", Required=true, Optional=false, NodeUri="_tab_taType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name="dat_gen")]
    public Date? dat_gen
    {
      get
      {
        return _dat_gen;
      }
      set
      {
        if (value != _dat_gen)
        {
          _dat_gen = value;
          NotifyPropertyChanged("dat_gen");
        }
      }
    }
    protected Date? _dat_gen;
    
    
    /// <summary>
    /// Required generation time; null means the attribute is absent, which ValidateCas_gen reports.
    /// </summary>
    [obvaRel.Util.Field(Label="cas_gen", Required=true, Optional=false, NodeUri="_tab_taType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name="cas_gen")]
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
          NotifyPropertyChanged("cas_gen");
        }
      }
    }
    protected Time? _cas_gen;
    
    
    /// <summary>
    /// <para>_tab_taType.ver_nclp</para>
    /// <para>ver_nclp</para>
    /// </summary>
    [MaxLength(8)]
    [obvaRel.Util.Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_tab_taType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name="ver_nclp")]
    [XmlAttribute(AttributeName="ver_nclp")]
    public string ver_nclp
    {
      get
      {
        return _ver_nclp;
      }
      // The comparison is by string content, so assigning equal text raises no notification; the
      // other string properties behave the same way.
      set
      {
        if (value != _ver_nclp)
        {
          _ver_nclp = value;
          NotifyPropertyChanged("ver_nclp");
        }
      }
    }
    protected string _ver_nclp;
    
    
    /// <summary>
    /// <para>_tab_taType.ver_ds</para>
    /// <para>ver_ds</para>
    /// </summary>
    [MaxLength(8)]
    [obvaRel.Util.Field(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_tab_taType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name="ver_ds")]
    [XmlAttribute(AttributeName="ver_ds")]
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
          NotifyPropertyChanged("ver_ds");
        }
      }
    }
    protected string _ver_ds;
    
    
    /// <summary>
    /// [MaxLength] carries only the upper bound of 50; the lower bound of 1 appears only in the
    /// Field attribute and is enforced by ValidateUzivatel.
    /// </summary>
    [MaxLength(50)]
    [obvaRel.Util.Field(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_tab_taType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name="uzivatel")]
    [XmlAttribute(AttributeName="uzivatel")]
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
          NotifyPropertyChanged("uzivatel");
        }
      }
    }
    protected string _uzivatel;
    #line 2429 "ds-4.08.01.cs"
    
    [MaxLength(50)]
    [obvaRel.Util.Field(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_tab_taType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name="cis_klic")]
    [XmlAttribute(AttributeName="cis_klic")]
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
          NotifyPropertyChanged("cis_klic");
        }
      }
    }
    protected string _cis_klic;
    
    #line 2457 "ds-4.08.01.cs"
    
    [MaxLength(80)]
    [obvaRel.Util.Field(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_tab_taType:e_vsid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name="e_vsid")]
    [XmlAttribute(AttributeName="e_vsid")]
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
          NotifyPropertyChanged("e_vsid");
        }
      }
    }
    protected string _e_vsid;
    
    
    [MaxLength(80)]
    [obvaRel.Util.Field(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="_tab_taType:e_vsname", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name="e_vsname")]
    [XmlAttribute(AttributeName="e_vsname")]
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
          NotifyPropertyChanged("e_vsname");
        }
      }
    }
    protected string _e_vsname;
    
    
    [MaxLength(80)]
    [obvaRel.Util.Field(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_tab_taType:e_vsverid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMember(Name="e_vsverid")]
    [XmlAttribute(AttributeName="e_vsverid")]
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
          NotifyPropertyChanged("e_vsverid");
        }
      }
    }
    protected string _e_vsverid;
    #endregion

    #region ICloneable and copy
    
    /// <summary>
    /// Back reference to the owning object: rows receive this table through the VETA setter, and
    /// this table's own parent is set by whatever holds it. CopyTo and CopyToAtomic do not copy it.
    /// </summary>
    [NotMapped, XmlIgnore]
    [XmlElement(ElementName="__Parent")]
    [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="_tab_taType:__Parent")]
    [DataMember(Name="__Parent")]
    public object __Parent { get; set; }
    
    /// <summary>
    /// Copies into dest and returns it. The context records destinations, so a dest already seen
    /// returns at once without being copied again, which keeps shared or repeated references from
    /// being copied twice. Rows are copied into the instances the context provides for each source
    /// row and assigned as a new list through the setter, so their parent becomes dest. An empty or
    /// null row list leaves dest's list untouched. AfterCopy runs last, once the copy is complete.
    /// </summary>
    public _tab_taType CopyTo(_tab_taType dest, MappingContext ctx)
    {
      if (!ctx.DestInstances.Add(dest)) return dest;

            
      CopyToAtomic(dest);

      if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o=>o.CopyTo(ctx.GetInstance<tab_taVetaType>(o), ctx)).ToBindingList();
      
      ctx.AfterCopy(this, dest);

      return dest;
    }

    /// <summary>
    /// Copies into a fresh default instance with a new context, so no destination bookkeeping is
    /// shared with other copies; dest starts with an empty row list, which stays empty when this
    /// table has no rows.
    /// </summary>
    public object Clone()
    {
      return CopyTo(new _tab_taType(), new MappingContext());
    }

    /// <summary>
    /// Assigns only the nine attribute values through dest's setters, which raise dest's
    /// notifications for changed values; rows, parent, Block and access control are left alone.
    /// </summary>
    public _tab_taType CopyToAtomic(_tab_taType dest)
    {
      #region Datatype

      
      #line 2527 "ds-4.08.01.cs"

      dest.dat_gen = dat_gen;
      
      #line 2535 "ds-4.08.01.cs"

      dest.cas_gen = cas_gen;
      
      #line 2541 "ds-4.08.01.cs"

      dest.ver_nclp = ver_nclp;
      
      #line 2547 "ds-4.08.01.cs"

      dest.ver_ds = ver_ds;
      
      #line 2553 "ds-4.08.01.cs"

      dest.uzivatel = uzivatel;
      
      #line 2559 "ds-4.08.01.cs"

      dest.cis_klic = cis_klic;
      
      #line 2565 "ds-4.08.01.cs"

      dest.e_vsid = e_vsid;
      
      #line 2571 "ds-4.08.01.cs"

      dest.e_vsname = e_vsname;
      
      #line 2577 "ds-4.08.01.cs"

      dest.e_vsverid = e_vsverid;
      #endregion

      return dest;
    }
    #endregion

    #region Query

    /// <summary>
    /// Validate some field's values that need validation.
    /// </summary>
    public static void ValidateKeys()
    {
      // Checks every klic in the shared TAB_TA table against aType's typ rules and writes each
      // failure to the trace together with the key; nothing is thrown or returned. One aType
      // instance is reused for every row, but each check gets a fresh context, so violations never
      // carry over from one key to the next.
      var typ = new aType();
      
      foreach (tab_taVetaType o in DataProvider.CiselnikDs.TAB_TA.VETA)
      {
        typ.typ = o.klic;
        
        var ctx = new obvaRel.Xsd.ValidationContext();
        typ.ValidateTyp(ctx);
          
        if (ctx.Violations.Any())
          System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:typ: "
            + ctx.Violations.Select(v=>v.MappedStandaloneMessage).Join(", ")
            + " ("
            + "TAB_TA.klic: " + o.klic
            + ")");
      }
    }

    #endregion
    
    #region ToString

    /// <summary>
    /// Joins the non-empty values with ", ": rows first by their own ToString, then the attributes
    /// in declaration order, with nulls turned into empty strings and dropped. For example,
    /// ver_nclp "1", ver_ds "2", no rows and nothing else set gives "1, 2".
    /// </summary>
    public override string ToString()
    {
      var values = new string[]{
        VETA == null ? "" : (VETA.Select(o=>o+"").Join(", ")),
        dat_gen+"",
        cas_gen+"",
        ver_nclp ?? "",
        ver_ds ?? "",
        uzivatel ?? "",
        cis_klic ?? "",
        e_vsid ?? "",
        e_vsname ?? "",
        e_vsverid ?? ""};

      return values.Where(o=>o!="").Join(", ");
    }
    
    /// <summary>
    /// Builds a display tree for this table, either into _n or into a new node named _tab_taType.
    /// The mapping context records which object produced which node. An object already mapped gets
    /// its earlier node's children copied in rather than being walked again. This object is
    /// registered before its children are added, so a reference back to it from a row stops there
    /// instead of recursing.
    /// </summary>
    public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
    {
      if (ctx == null) ctx = new MappingContextBase();

      if (_n == null) _n = new obvaRel.Xsd.Node{Name = "_tab_taType"};

      Node node;
      if (ctx.TryGetNode(this, out node)) 
      { 
        _n.AddChildrenFromTypeNode(node);
        return _n; 
      }
      ctx.AddNode(this, _n);
      
      // Required attributes always get a node with MinOccurs 1, even when null, in which case
      // Value is empty; the optional ones below get a node only when set.
      _n.Add(new Node{Name="dat_gen", Label="dat_gen", Value=dat_gen+"", ValueObj=dat_gen, MinOccurs=1, MaxOccurs=1});
      
      _n.Add(new Node{Name="cas_gen", Label="cas_gen", Value=cas_gen+"", ValueObj=cas_gen, MinOccurs=1, MaxOccurs=1});
      
      _n.Add(new Node{Name="ver_nclp", Label="ver_nclp", Value=(ver_nclp ?? ""), ValueObj=ver_nclp, MinOccurs=1, MaxOccurs=1});
      
      _n.Add(new Node{Name="ver_ds", Label="ver_ds", Value=(ver_ds ?? ""), ValueObj=ver_ds, MinOccurs=1, MaxOccurs=1});
      if (uzivatel != null) _n.Add(new Node{Name="uzivatel", Label="uzivatel", Value=(uzivatel ?? ""), ValueObj=uzivatel, MinOccurs=0, MaxOccurs=1});
      if (cis_klic != null) _n.Add(new Node{Name="cis_klic", Label="cis_klic", Value=(cis_klic ?? ""), ValueObj=cis_klic, MinOccurs=0, MaxOccurs=1});
      if (e_vsid != null) _n.Add(new Node{Name="e_vsid", Label="e_vsid", Value=(e_vsid ?? ""), ValueObj=e_vsid, MinOccurs=0, MaxOccurs=1});
      if (e_vsname != null) _n.Add(new Node{Name="e_vsname", Label="e_vsname", Value=(e_vsname ?? ""), ValueObj=e_vsname, MinOccurs=0, MaxOccurs=1});
      if (e_vsverid != null) _n.Add(new Node{Name="e_vsverid", Label="e_vsverid", Value=(e_vsverid ?? ""), ValueObj=e_vsverid, MinOccurs=0, MaxOccurs=1});
      // Rows get zero-based indices, counted only over rows that implement ITree; OfType also
      // skips null rows.
      if (VETA != null)
      {
        int i = 0;
        foreach(var o in VETA.OfType<obvaRel.Xsd.ITree>())
        {
          _n.Add(o.ToNode(new obvaRel.Xsd.Node{Name="VETA", Label="VETA", ValueObj=o, Index=i, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
          i++;
        }
      }
      
      
      // Set last, this also replaces any ValueObj the caller put on _n.
      _n.ValueObj = this;

      return _n;
    }
    #endregion
    
  }

  #endregion

  
  #pragma warning restore 219, 162
}
