/*
 * Holds one element made of nine attributes and a list of VETA child records, and moves it between
 * XML, validation, change tracking, node trees and copies. Deserialize reads the attributes and
 * then a run of VETA elements through XmlReaderEx, which records errors as it goes; Serialize
 * writes the same attributes and children back. Validate walks the children first and then checks
 * required attributes and length limits against a shared ValidationContext. GetActions diffs two
 * instances into document actions keyed by attribute name, and ProcessDocumentAction applies
 * actions keyed the same way. Property setters skip unchanged values, raise PropertyChanged and
 * keep each VETA item's __Parent pointing at this object.
 */
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Channels;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using System.Data.Common;
using System.IO;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Linq.Expressions;
using obvaRel.Util;
using obvaRel.Xsd;

#pragma warning disable 162

namespace Dasta4 // end ns def
{




// {n} type scope: /XS/complexType[@name='ku_lokalType']

[FieldAttribute(NodeUri="_ku_lokalType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
[DataContract(Name="_ku_lokalType", Namespace="")]
public partial class _ku_lokalType: INativeSerializable, IValidatable, IVersioned<_ku_lokalType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{
	
	#region PropertyChanged & AccessControl
	
	/// <summary>
	/// Backing delegate for PropertyChanged; the add and remove accessors below change it only
	/// through compare-and-swap, so concurrent subscribers are not lost.
	/// </summary>
	PropertyChangedEventHandler _propertyChanged;
	public event PropertyChangedEventHandler PropertyChanged
	{
	  add
	  {
	    PropertyChangedEventHandler propertyChanged, exchanged;
	    propertyChanged = _propertyChanged;
	    for(;;)
	    {
	      // Delegate.Combine returns a new delegate and leaves the snapshot untouched, so a failed
	      // swap can simply retry.
	      PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(propertyChanged, value);
        // Installs value2 only if the field still holds the snapshot; otherwise it returns the
        // value another thread stored.
        exchanged = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, value2, propertyChanged);
	      if (exchanged == propertyChanged)
	      {
	        break;
        }
	      // Another thread changed the handler list in between, so combine again from its newer
	      // value.
	      propertyChanged = exchanged;
	    }
  	}
	  remove
	  {
	    PropertyChangedEventHandler propertyChanged, exchanged;
      propertyChanged = _propertyChanged; 
      for(;;)
      {
        // Same retry loop as add; Delegate.Remove on a handler that was never added returns the
        // list unchanged, so the swap still succeeds.
        PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(propertyChanged, value);
        exchanged = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, value2, propertyChanged);
        if (exchanged == propertyChanged)
        {
          break;
        }
        propertyChanged = exchanged;
	    }
	  }
  }
	
	/// <summary>
	/// CallerMemberName fills propertyName with the calling setter's name, so a bare call from the
	/// ver_ds setter reports "ver_ds".
	/// </summary>
	protected void NotifyPropertyChanged([ CallerMemberName ]string propertyName = "")
	{
	  try
	  {
  	  // Copying the field first means a handler removed on another thread between the null check
  	  // and the call cannot leave a null delegate to invoke.
  	  var eh = _propertyChanged;
	    if (eh != null)
	      eh(this, new PropertyChangedEventArgs(propertyName));
	  }
	  catch(Exception e)
	  {
	    // An exception thrown by a subscriber is traced and swallowed, so the setter that raised
	    // the event still completes.
	    Trace.WriteLine(e.ToString());
	  }
	  // Runs after the handlers and whether or not one of them threw.
	  this.NotifyListener(new PropertyChangedEventArgs(propertyName));
	}
	
  /// <summary>
  /// Backing fields for the lazily created AccessControl and AccessControlPrev properties below.
  /// </summary>
  obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
  obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

	#endregion PropertyChanged & AccessControl
	
	#region constructors

	/// <summary>
	/// Assigning VETA through its setter attaches the ListChanged handler that sets __Parent on
	/// items added later.
	/// </summary>
	public _ku_lokalType()
	{ 
	  VETA = new System.ComponentModel.BindingList<ku_lokalVetaType>();
		InitDefaults();
  }
  /// <summary>
  /// Used by GetActions to build an empty baseline; VETA here keeps the list from the field
  /// initializer, so the setter's ListChanged handler is not attached.
  /// </summary>
  public _ku_lokalType(bool initDefaults)
    {
        if (initDefaults)
		InitDefaults();

    }
	/// <summary>
	/// Hook for subclasses of this partial class; the base version does nothing.
	/// </summary>
	public virtual void InitDefaults() {}

	#endregion constructors
  
  #region Serialization


  public virtual void Serialize(XmlWriter xw)
    {
        // The nullable date and time are turned into text by XmlConvertAtomic; the string
        // attributes are passed as they are.
        xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(dat_gen), "dat_gen");
        xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(cas_gen), "cas_gen");
        xw.WriteAttribute(ver_nclp, "ver_nclp");
        xw.WriteAttribute(ver_ds, "ver_ds");
        xw.WriteAttribute(uzivatel, "uzivatel");
        xw.WriteAttribute(cis_klic, "cis_klic");
        xw.WriteAttribute(e_vsid, "e_vsid");
        xw.WriteAttribute(e_vsname, "e_vsname");
        xw.WriteAttribute(e_vsverid, "e_vsverid");
        // Children are written after every attribute because XmlWriter accepts attributes only
        // before element content.
        if(VETA != null)
          foreach(var o in VETA)
            xw.WriteSerializableElement(o, "VETA");

    }

    /// <summary>
    /// Wraps the attribute and child output in an element named after the type, in the empty
    /// namespace.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw)
    { 
        xw.WriteStartElement("_ku_lokalType", "");

        Serialize(xw);

        xw.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on the element's start tag and leaves it on the node after the element's
    /// end, so callers can read siblings in a loop.
    /// </summary>
    public static _ku_lokalType Deserialize(XmlReaderEx xr)
    { 
        // The default constructor gives o an empty VETA list, and an absent attribute is skipped,
        // leaving its property null.
        _ku_lokalType o = new _ku_lokalType();
        
        // deserialize attributes
        if(xr.MoveToAttribute("dat_gen")) xr.Try(()=>o.dat_gen = AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
        // Each parse is handed to xr.Try together with the schema line number that belongs to that
        // attribute.
        if(xr.MoveToAttribute("cas_gen")) xr.Try(()=>o.cas_gen = AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
        if(xr.MoveToAttribute("ver_nclp")) xr.Try(()=>o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
        if(xr.MoveToAttribute("ver_ds")) xr.Try(()=>o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
        if(xr.MoveToAttribute("uzivatel")) xr.Try(()=>o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
        if(xr.MoveToAttribute("cis_klic")) xr.Try(()=>o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
        if(xr.MoveToAttribute("e_vsid")) xr.Try(()=>o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
        if(xr.MoveToAttribute("e_vsname")) xr.Try(()=>o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
        if(xr.MoveToAttribute("e_vsverid")) xr.Try(()=>o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            
        
        xr.MoveToElement(); //Moves the reader back to the element node.
        // A self-closing element has no end tag, so the child reading is skipped and the single
        // Read at the end moves past it.
        if(!xr.IsEmptyElement)
        { 
            // Depth of the start tag; the recovery loop below reads until the reader is back at
            // this depth, which is the matching end tag.
            var initialDepth = xr.Depth;
            xr.ObjectParsingStart(o);

                // Moves from the start tag onto the first child node.
                xr.Read(); 
                { var l = new System.ComponentModel.BindingList<ku_lokalVetaType>();
                  // Only an unbroken run of VETA elements in the empty namespace is collected; the
                  // first other node ends the loop.
                  while(ku_lokalVetaType.CanDeserialize(xr, "VETA", ""))
                      l.Add(ku_lokalVetaType.Deserialize(xr));
                  // Set through the property so the new items get __Parent and the list gets its
                  // change handler; with no VETA children o still receives an empty list.
                  o.VETA = l;
                }
        
            // Any node other than the end tag here was not expected by the schema; it is recorded
            // and skipped rather than parsed.
            if(xr.NodeType != XmlNodeType.EndElement)
            {
              xr.AddException(new UnexpectedNodeException(xr){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 220});
      
              while(xr.Read() && xr.Depth != initialDepth);
            }
        }
        else
            xr.ObjectParsingStart(o);
        
        // Steps past the end tag, or past the self-closing element, so the caller's reader sits on
        // the next node.
        xr.Read();    
        xr.ObjectParsingEnd(o);

        return o;
    }
    

    /// <summary>
    /// Top-level entry: parses one root element and then checks that nothing follows it.
    /// </summary>
    public static _ku_lokalType Deserialize(Stream sr, string path = null)
    { 
        using(var xr = XmlReaderEx.Create(sr, path: path))
        { 
            _ku_lokalType o = null;
            
            try 
            {
                o = Deserialize(xr);
        
                // After the root element the reader should be at end of input; trailing content is
                // recorded as not fully parsed.
                if(!xr.EOF)
                  xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
            }
            catch (Exception e)
            { 
                // An exception thrown while parsing is recorded with the others instead of
                // propagating here, so every collected error reaches ThrowExceptionsIfAny at once.
                xr.AddException(e);
            }
        
            xr.ThrowExceptionsIfAny();
            return o;
        }
    }
    
    public static _ku_lokalType Deserialize(string s)
    {
      // The string is encoded as UTF-8 bytes and parsed like any other stream.
      return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }
    
    public static _ku_lokalType DeserializeFromFile(string path)
    {
      using(var fs = File.OpenRead(path))
        return Deserialize(fs);
    }
    
    public static async Task<_ku_lokalType> DeserializeFromFileAsync(string path)
    {
      using(var ms = new MemoryStream())
      using(var fs = File.OpenRead(path))
      {
        // Only the file read is asynchronous; parsing runs synchronously on the in-memory copy.
        await fs.CopyToAsync(ms);
        // CopyToAsync leaves the position at the end, so without rewinding the parser would see an
        // empty stream.
        ms.Position = 0;
        return Deserialize(ms);
      }
    }
    
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      // Namespace, local name and node type must all match; an end tag with the same name does not
      // count.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    
	  #endregion Serialization

  #region IValidatable
  /// <summary>
  /// With anonymous true the path gets a counted segment from the context; with false the caller's
  /// path is used as given, as ValidateVETA does for its items.
  /// </summary>
  public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
  {
    if(!calledFromDerived)
      ctx.OnBeforeValidate(this, path, anonymous);

    if(anonymous)
    {
      // Example: with path "root" and a counter that returns 0, the path becomes
      // "root/ku_lokal[1]"; a null index gives "root/ku_lokal" without brackets.
      index = ctx.GetCountOfElementAndIncrement("ku_lokal");
      path = path == null ? "" : path + "/";
      path = path + "ku_lokal" + (index.HasValue ? ("[" + (index+1) + "]") : "");
    }

    // Children are validated before the attributes, so their violations are added to the context
    // first.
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

    // A derived type calling with calledFromDerived true skips both context hooks, leaving them to
    // its own Validate.
    if(!calledFromDerived)
      ctx.Validate(this, path, anonymous);
  }

  /// <summary>
  /// Each item gets a 1-based path segment and its 0-based index, with anonymous false so it does
  /// not build its own segment.
  /// </summary>
  public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null)
  {
    if(VETA != null && VETA.Count() > 0)
    {
      var ix = 0;
      foreach(var o in VETA)
      {
        // Example: the second item under path "x" is validated at "x/VETA[2]" with index 1.
        o.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (ix+1) + "]", false, calledFromDerived: false, index: ix);
        ix++;
      }
    }
  }
  public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      // The attribute is required, so an unset date is reported; the path gets a suffix such as
      // "root/ku_lokal[1][@dat_gen]".
      if(!dat_gen.HasValue)
        ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required"){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869});
    }
  public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(!cas_gen.HasValue)
        ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required"){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870});
    }
  public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      // A null value is reported as Required, while an empty string is present and fails MinLength
      // instead; length must be 1 to 8.
      if(ver_nclp != null)
      {
        if(ver_nclp.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
        if(ver_nclp.Length > 8)
          ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
      }
      else ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required"){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
    }
  public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(ver_ds != null)
      {
        if(ver_ds.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
        if(ver_ds.Length > 8)
          ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
      }
      else ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required"){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
    }
  /// <summary>
  /// Optional attribute: null produces no violation, but a present value must have 1 to 50
  /// characters.
  /// </summary>
  public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(uzivatel != null)
      {
        if(uzivatel.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873});
        if(uzivatel.Length > 50)
          ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873});
      }
    }
  public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(cis_klic != null)
      {
        if(cis_klic.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874});
        if(cis_klic.Length > 50)
          ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874});
      }
    }
  /// <summary>
  /// The three e_vs attributes share the same rule: optional, and 1 to 80 characters when present.
  /// </summary>
  public void ValidateE_vsid(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(e_vsid != null)
      {
        if(e_vsid.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875});
        if(e_vsid.Length > 80)
          ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875});
      }
    }
  public void ValidateE_vsname(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(e_vsname != null)
      {
        if(e_vsname.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876});
        if(e_vsname.Length > 80)
          ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876});
      }
    }
  public void ValidateE_vsverid(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(e_vsverid != null)
      {
        if(e_vsverid.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877});
        if(e_vsverid.Length > 80)
          ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877});
      }
    }
  #endregion IValidatable	

  #region IVersioned
  #region ITree - extra properties
  
  /// <summary>
  /// Runtime-only block data, kept out of XML serialization and database mapping.
  /// </summary>
  [XmlIgnore, System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
	
  /// <summary>
  /// Created on first read, so the getter never returns null.
  /// </summary>
  [XmlIgnore, System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
	}

  [XmlIgnore, System.ComponentModel.DataAnnotations.Schema.NotMapped]
  public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
  }
  #endregion ITree - extra properties

  /// <summary>
  /// Applies one action whose Path names a single attribute or VETA; a null Path is treated as
  /// empty and matches nothing, so the action is ignored.
  /// </summary>
  public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
  {
    var path = action.Path ?? "";

    // Paths are matched character by character; any path not listed, including ones with a prefix
    // such as "VETA/..." or an unknown name, falls through every branch and changes nothing.
    if(path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A')
    {
      if(action.ActionKind == "insert")
      { 
        // Insert appends the values carried by the action to the end of VETA.
        VETA.AddRange(UtilIVersioned.GetValues<ku_lokalVetaType>(action));
      }
      else if(action.ActionKind == "delete")
      { 
        // Delete takes the first value of the action's previous value as the item to remove.
        var val = (ku_lokalVetaType)action.PrevValue._choice_0.AnyValue[0];
        // The matching item is the one whose diff against that value yields no actions; Single
        // throws unless exactly one item matches, so duplicates or a missing item stop the
        // removal.
        var item = VETA.Single(o => o.GetActions(new ActionsContext(), val).Count() == 0);
        VETA.Remove(item);
      }
    }
    else if(path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
    {
      // Update actions carry the new value in the field that fits the attribute's type: DateValue
      // here, TimeValue for cas_gen, StringValue for the string attributes.
      dat_gen = action.Value._choice_0.DateValue.Value;
    }
    else if(path.Length >= 1 && path[0] == 'c')
    {
      if(path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
      {
        cas_gen = action.Value._choice_0.TimeValue.Value;
      }
      else if(path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c')
      {
        cis_klic = action.Value._choice_0.StringValue;
      }
    }
    else if(path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_')
    {
      if(path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p')
      {
        ver_nclp = action.Value._choice_0.StringValue;
      }
      else if(path.Length == 6 && path[4] == 'd' && path[5] == 's')
      {
        ver_ds = action.Value._choice_0.StringValue;
      }
    }
    else if(path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l')
    {
      uzivatel = action.Value._choice_0.StringValue;
    }
    else if(path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's')
    {
      if(path.Length == 6 && path[4] == 'i' && path[5] == 'd')
      {
        e_vsid = action.Value._choice_0.StringValue;
      }
      else if(path.Length == 8 && path[4] == 'n' && path[5] == 'a' && path[6] == 'm' && path[7] == 'e')
      {
        e_vsname = action.Value._choice_0.StringValue;
      }
      else if(path.Length == 9 && path[4] == 'v' && path[5] == 'e' && path[6] == 'r' && path[7] == 'i' && path[8] == 'd')
      {
        e_vsverid = action.Value._choice_0.StringValue;
      }
    }
  }

  /// <summary>
  /// Casts to this type, so an object of another type throws InvalidCastException, while null takes
  /// the creation path.
  /// </summary>
  public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
  {
      return GetActions(ctx, (_ku_lokalType)newVersion);
  }

  /// <summary>
  /// Compares this instance with newVersion and returns actions whose paths are the same names
  /// ProcessDocumentAction accepts.
  /// </summary>
  public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, _ku_lokalType newVersion)
  {
      var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();

      var curVersion = this;

      // With no new version the result describes creating this object: a create action, then the
      // diff from an empty baseline to this, so every set attribute and every VETA item appears.
      if(newVersion == null)
      {
        curVersion = new _ku_lokalType(false);
        newVersion = this;
        actions.AddCreateAction(this);
        actions.AddRange(curVersion.GetActions(ctx, newVersion));
      }
      else
      {
          // The VETA lists are compared first, so their actions come before the attribute updates.
          actions.AddObjectCollectionUpdate<ku_lokalVetaType>(ctx, "VETA", curVersion.VETA, newVersion.VETA);
          // A null current value counts as changed only when the new one is set; otherwise the
          // current value's Equals decides.
          if(curVersion.dat_gen == null ? newVersion.dat_gen != null : !curVersion.dat_gen.Value.Equals(newVersion.dat_gen)) actions.AddUpdate("dat_gen", curVersion.dat_gen, newVersion.dat_gen);
          if(curVersion.cas_gen == null ? newVersion.cas_gen != null : !curVersion.cas_gen.Value.Equals(newVersion.cas_gen)) actions.AddUpdate("cas_gen", curVersion.cas_gen, newVersion.cas_gen);
          // C# string != compares contents, so equal text in different string objects produces no
          // update.
          if(curVersion.ver_nclp != newVersion.ver_nclp) actions.AddUpdate("ver_nclp", curVersion.ver_nclp, newVersion.ver_nclp);
          if(curVersion.ver_ds != newVersion.ver_ds) actions.AddUpdate("ver_ds", curVersion.ver_ds, newVersion.ver_ds);
          if(curVersion.uzivatel != newVersion.uzivatel) actions.AddUpdate("uzivatel", curVersion.uzivatel, newVersion.uzivatel);
          if(curVersion.cis_klic != newVersion.cis_klic) actions.AddUpdate("cis_klic", curVersion.cis_klic, newVersion.cis_klic);
          if(curVersion.e_vsid != newVersion.e_vsid) actions.AddUpdate("e_vsid", curVersion.e_vsid, newVersion.e_vsid);
          if(curVersion.e_vsname != newVersion.e_vsname) actions.AddUpdate("e_vsname", curVersion.e_vsname, newVersion.e_vsname);
          if(curVersion.e_vsverid != newVersion.e_vsverid) actions.AddUpdate("e_vsverid", curVersion.e_vsverid, newVersion.e_vsverid);
      }

      return actions;
  }
    
    
    #endregion IVersioned
    
  #region Fields & Navigation Properties
  

  /// <summary>
  /// The field initializer gives a list even to instances built with the bool constructor.
  /// </summary>
  protected System.ComponentModel.BindingList<ku_lokalVetaType> _VETA = new System.ComponentModel.BindingList<ku_lokalVetaType>(); 
  [FieldAttribute(Optional = true, Label = "VETA", NodeUri = "_ku_lokalType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  [XmlElement(ElementName="VETA")]
  [DataMember(Name="VETA")]
  public System.ComponentModel.BindingList<ku_lokalVetaType> VETA
  {
    get { return _VETA; }
    set 
    {
        // Reassigning the same list object returns early, so handlers are not added twice and
        // nothing is raised.
        if(ReferenceEquals(value, _VETA)) return;
        _VETA = value; 
        
        if(value != null)
        { 
          // Items already in the assigned list get their parent set now; the handler below covers
          // items added later.
          foreach(var o in value)
            o.__Parent = this;

          // On ItemAdded the new item at e.NewIndex gets this as parent; any list change,
          // including removal or reset, is passed on to the listener.
          value.ListChanged += (sender, e) => {
            if(e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
              VETA[e.NewIndex].__Parent = this;
            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
          };
         }
         // Raised for "VETA" even when the new value is null.
         NotifyPropertyChanged();
    }
  }
  
  /// <summary>
  /// Null means the required attribute is unset, which Validate reports.
  /// </summary>
  protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen = null;
  [FieldAttribute(Label = "dat_gen", Optional = false, Required = true, NodeUri = "_ku_lokalType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  [DataMember(Name="dat_gen")]
  public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen
  {
    get { return _dat_gen; }
    // Nullable Equals treats two empty values as equal, so setting null over null raises no event.
    set { if(value.Equals(_dat_gen)) return;  _dat_gen = value; NotifyPropertyChanged();  }
  }

  protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen = null;
  [FieldAttribute(Label = "cas_gen", Optional = false, Required = true, NodeUri = "_ku_lokalType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  [DataMember(Name="cas_gen")]
  public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen
  {
    get { return _cas_gen; }
    set { if(value.Equals(_cas_gen)) return;  _cas_gen = value; NotifyPropertyChanged();  }
  }

  protected System.String _ver_nclp = null;
  [FieldAttribute(Label = "ver_nclp", MinLength=1, MaxLength=8, Optional = false, Required = true, NodeUri = "_ku_lokalType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  [XmlAttribute(AttributeName="ver_nclp")]
  [MaxLength(8)]
  [DataMember(Name="ver_nclp")]
  public System.String ver_nclp
  {
    get { return _ver_nclp; }
    // String equality here is by contents, so assigning an equal string raises nothing.
    set { if(value == _ver_nclp) return;  _ver_nclp = value; NotifyPropertyChanged();  }
  }

  protected System.String _ver_ds = null;
  [FieldAttribute(Label = "ver_ds", MinLength=1, MaxLength=8, Optional = false, Required = true, NodeUri = "_ku_lokalType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  [XmlAttribute(AttributeName="ver_ds")]
  [MaxLength(8)]
  [DataMember(Name="ver_ds")]
  public System.String ver_ds
  {
    get { return _ver_ds; }
    set { if(value == _ver_ds) return;  _ver_ds = value; NotifyPropertyChanged();  }
  }

  protected System.String _uzivatel = null;
  [FieldAttribute(Label = "uzivatel", MinLength=1, MaxLength=50, Optional = true, NodeUri = "_ku_lokalType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  [XmlAttribute(AttributeName="uzivatel")]
  [MaxLength(50)]
  [DataMember(Name="uzivatel")]
  public System.String uzivatel
  {
    get { return _uzivatel; }
    set { if(value == _uzivatel) return;  _uzivatel = value; NotifyPropertyChanged();  }
  }

  protected System.String _cis_klic = null;
  [FieldAttribute(Label = "cis_klic", MinLength=1, MaxLength=50, Optional = true, NodeUri = "_ku_lokalType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  [XmlAttribute(AttributeName="cis_klic")]
  [MaxLength(50)]
  [DataMember(Name="cis_klic")]
  public System.String cis_klic
  {
    get { return _cis_klic; }
    set { if(value == _cis_klic) return;  _cis_klic = value; NotifyPropertyChanged();  }
  }

  protected System.String _e_vsid = null;
  [FieldAttribute(Label = "e_vsid", MinLength=1, MaxLength=80, Optional = true, NodeUri = "_ku_lokalType:e_vsid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  [XmlAttribute(AttributeName="e_vsid")]
  [MaxLength(80)]
  [DataMember(Name="e_vsid")]
  public System.String e_vsid
  {
    get { return _e_vsid; }
    set { if(value == _e_vsid) return;  _e_vsid = value; NotifyPropertyChanged();  }
  }

  protected System.String _e_vsname = null;
  [FieldAttribute(Label = "e_vsname", MinLength=1, MaxLength=80, Optional = true, NodeUri = "_ku_lokalType:e_vsname", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  [XmlAttribute(AttributeName="e_vsname")]
  [MaxLength(80)]
  [DataMember(Name="e_vsname")]
  public System.String e_vsname
  {
    get { return _e_vsname; }
    set { if(value == _e_vsname) return;  _e_vsname = value; NotifyPropertyChanged();  }
  }

  protected System.String _e_vsverid = null;
  [FieldAttribute(Label = "e_vsverid", MinLength=1, MaxLength=80, Optional = true, NodeUri = "_ku_lokalType:e_vsverid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  [XmlAttribute(AttributeName="e_vsverid")]
  [MaxLength(80)]
  [DataMember(Name="e_vsverid")]
  public System.String e_vsverid
  {
    get { return _e_vsverid; }
    set { if(value == _e_vsverid) return;  _e_vsverid = value; NotifyPropertyChanged();  }
  }

  
  /// <summary>
  /// Set by the VETA setter and its list handler on child items; this type only stores it.
  /// </summary>
  object _parent = null;
  [FieldAttribute(Optional = false, Required = true, NodeUri = "_ku_lokalType:__Parent")]
  [DataMember(Name="__Parent")]
  [XmlElement(ElementName="__Parent")]
  [XmlIgnore, System.ComponentModel.DataAnnotations.Schema.NotMapped]
  public object __Parent {
  get { return _parent; } set { _parent = value; } }

	#endregion Fields & Navigation Properties
	
  /// <summary>
  /// Copies into dest using ctx to track work already done, so an object reached twice during one
  /// copy is filled only once.
  /// </summary>
  public _ku_lokalType CopyTo(_ku_lokalType dest, MappingContext ctx)
  {
    // When dest is already recorded, Add returns false and dest is returned as it stands, without
    // copying again.
    if(!ctx.DestInstances.Add(dest))
      return dest;
      
    // The attributes go through dest's setters, so dest raises its own change events.
    CopyToAtomic(dest);

    // VETA is deep-copied only when it has items; for an empty or null source, dest keeps whatever
    // list it had.
    if(VETA != null && VETA.Any())
      dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<ku_lokalVetaType>(o), ctx)).ToBindingList();

    // Called after attributes and children are copied, so hooks see a filled dest.
    ctx.AfterCopy(this, dest);

    return dest;
  }

  /// <summary>
  /// Returns a deep copy with a fresh context, so it shares no VETA items with this object.
  /// </summary>
  public object Clone()
  { 
    return CopyTo(new Dasta4._ku_lokalType(), new MappingContext());
  }

	/// <summary>
	/// Copies the nine attributes only; VETA, __Parent and the access control data are left as they
	/// are on dest.
	/// </summary>
	public _ku_lokalType CopyToAtomic(_ku_lokalType dest)
	{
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
  /// Non-empty parts are joined with ", ": VETA items, date, time, then the strings. Example: only
  /// ver_nclp "A" and ver_ds "B" set gives "A, B".
  /// </summary>
  public override string ToString()
  {
    return (new[]{VETA == null ? "" : VETA.Select(o => o + "").Join(", "), "" + dat_gen, "" + cas_gen, ver_nclp ?? "", ver_ds ?? "", uzivatel ?? "", cis_klic ?? "", e_vsid ?? "", e_vsname ?? "", e_vsverid ?? ""}).Where(o => o != "").Join(", ");
  }

  /// <summary>
  /// Builds a tree of nodes for this object; the context remembers every object already turned into
  /// a node.
  /// </summary>
  public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
  {
  	if(ctx == null) { ctx = new MappingContextBase(); }
    if(_n == null) _n = new obvaRel.Xsd.Node{Name="_ku_lokalType"};

	  obvaRel.Xsd.Node typeNode;
	  // An object already mapped gets its earlier node's children copied instead of a fresh walk,
	  // which stops loops through shared objects.
	  if(ctx.TryGetNode(this, out typeNode)) { _n.AddChildrenFromTypeNode(typeNode); return _n; }
		// Registered before the children are added, so a cycle back to this object takes the
		// branch above.
		ctx.AddNode(this, _n);

	  // The four required attributes always get a node with MinOccurs 1, even when null and shown
	  // as ""; the five optional ones are added only when they are set.
	  _n.Add(new obvaRel.Xsd.Node(){Name="dat_gen", Label="dat_gen", Value = "" + dat_gen, ValueObj = dat_gen, MinOccurs=1, MaxOccurs = 1});_n.Add(new obvaRel.Xsd.Node(){Name="cas_gen", Label="cas_gen", Value = "" + cas_gen, ValueObj = cas_gen, MinOccurs=1, MaxOccurs = 1});_n.Add(new obvaRel.Xsd.Node(){Name="ver_nclp", Label="ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs=1, MaxOccurs = 1});_n.Add(new obvaRel.Xsd.Node(){Name="ver_ds", Label="ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs=1, MaxOccurs = 1});if(uzivatel != null) _n.Add(new obvaRel.Xsd.Node(){Name="uzivatel", Label="uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs=0, MaxOccurs = 1});if(cis_klic != null) _n.Add(new obvaRel.Xsd.Node(){Name="cis_klic", Label="cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs=0, MaxOccurs = 1});if(e_vsid != null) _n.Add(new obvaRel.Xsd.Node(){Name="e_vsid", Label="e_vsid", Value = e_vsid ?? "", ValueObj = e_vsid, MinOccurs=0, MaxOccurs = 1});if(e_vsname != null) _n.Add(new obvaRel.Xsd.Node(){Name="e_vsname", Label="e_vsname", Value = e_vsname ?? "", ValueObj = e_vsname, MinOccurs=0, MaxOccurs = 1});if(e_vsverid != null) _n.Add(new obvaRel.Xsd.Node(){Name="e_vsverid", Label="e_vsverid", Value = e_vsverid ?? "", ValueObj = e_vsverid, MinOccurs=0, MaxOccurs = 1});
      // Each VETA item that implements ITree gets its own node carrying a 0-based Index, with an
      // upper bound of int.MaxValue on occurrences.
      if (VETA != null) { var i=0; foreach (var m in VETA.OfType<obvaRel.Xsd.ITree>()) { _n.Add(m.ToNode(new obvaRel.Xsd.Node{Name="VETA", Label="VETA", ValueObj = m, Index = i, MinOccurs=0, MaxOccurs = int.MaxValue}, ctx)); i = i + 1; }  }

    // Links the finished node back to this object, including when the caller supplied _n.
    _n.ValueObj = this;
    return _n;
  }
} // end class


} // end ns
