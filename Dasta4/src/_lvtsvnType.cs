/*
 * Holds one _lvtsvnType record, which has nine attributes and a BindingList of lvtsvnVetaType rows
 * named VETA, and converts it to and from XML, a Node tree and lists of document actions.
 * Deserialize reads the attributes and then the VETA children from an XmlReaderEx, collecting
 * problems on the reader instead of stopping, and Serialize writes the same shape back. Validate
 * checks the VETA rows and then each attribute, adding schema violations to a shared
 * ValidationContext under an XPath-like path. The attribute and VETA setters raise change
 * notification, and the VETA setter also points each row's __Parent at this object. GetActions
 * diffs two instances into actions keyed by klic, and ProcessDocumentAction replays such actions
 * onto an instance.
 */
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
 
namespace Dasta4
{
    /// <summary>
    /// Source file: xsd/ds-4.08.01.xsd
    /// </summary>
    [DataContract(Name="_lvtsvnType", Namespace="")]
    [FieldAttribute(NodeUri = "_lvtsvnType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class _lvtsvnType: INativeSerializable, IValidatable, IVersioned<_lvtsvnType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
                /// <summary>
                /// Raised by NotifyPropertyChanged whenever an attribute or VETA assignment changes
                /// the stored value.
                /// </summary>
                public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        /// <summary>
        /// Raises PropertyChanged with the given name, which is the caller's member name when
        /// omitted. An exception from a handler is written to trace and swallowed, so a failing
        /// subscriber does not stop NotifyListener from running or propagate into the setter.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch(Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs even when PropertyChanged has no subscribers; the VETA ListChanged handler
            // makes the same call for changes inside the list.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        
        /// <summary>
        /// Serializes all members of this instance to <see cref="XmlWriter"/>.
        /// Can be overriden in derived classes to serialize other things also.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
                  // Attributes are written before any child element, as XmlWriter requires; dates
                  // and times go through XmlConvertAtomic, and strings are passed as they are.
                  xw.WriteAttribute(XmlConvertAtomic.ToString(dat_gen), "dat_gen");
                  xw.WriteAttribute(XmlConvertAtomic.ToString(cas_gen), "cas_gen");
                  xw.WriteAttribute(ver_nclp, "ver_nclp");
                  xw.WriteAttribute(ver_ds, "ver_ds");
                  xw.WriteAttribute(uzivatel, "uzivatel");
                  xw.WriteAttribute(cis_klic, "cis_klic");
                  xw.WriteAttribute(e_vsid, "e_vsid");
                  xw.WriteAttribute(e_vsname, "e_vsname");
                  xw.WriteAttribute(e_vsverid, "e_vsverid");
            
                  // A null VETA writes no children; otherwise each row is written as its own VETA
                  // element, in list order.
                  if(VETA != null)
  foreach(INativeSerializable o in VETA)
                        xw.WriteSerializableElement(o, "VETA");
        }

        /// <summary>
        /// Serializes the class, with including its XML root element.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // Wraps Serialize in an element named _lvtsvnType; Serialize on its own expects the
            // caller to have opened the element already.
            xw.WriteStartElement("_lvtsvnType");
            Serialize(xw);
            xw.WriteEndElement();
        }
    
        /// <summary>
        /// Loads from <see cref="XmlReader"/>.
        /// </summary>
        public static _lvtsvnType Deserialize(XmlReaderEx xr)
        {
                        // Starts from the parameterless constructor, so VETA is an empty list and
                        // InitDefaults has already run before any attribute is read.
                        var o = new _lvtsvnType();
          // Each attribute is read only when present; its parse is handed to xr.Try together with
          // the schema location that is used when a failure is reported.
          if(xr.MoveToAttribute("dat_gen")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
          if(xr.MoveToAttribute("cas_gen")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
          if(xr.MoveToAttribute("ver_nclp")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
          if(xr.MoveToAttribute("ver_ds")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
          if(xr.MoveToAttribute("uzivatel")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
          if(xr.MoveToAttribute("cis_klic")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
          if(xr.MoveToAttribute("e_vsid")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
          if(xr.MoveToAttribute("e_vsname")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
          if(xr.MoveToAttribute("e_vsverid")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
          // Returns from the last attribute to the element itself, because IsEmptyElement and
          // Depth below must be read from the element.
          xr.MoveToElement();

          // A self-closing element has no children, so only ObjectParsingStart runs before the
          // shared Read below, and VETA stays the constructor's empty list.
          if(!xr.IsEmptyElement)
          {
                        // d1 is this element's own depth. The recovery loop below reads until it
                        // is back at this depth, which is this element's end tag.
                        int d1 = xr.Depth;
            xr.ObjectParsingStart(o);
            // Moves from the start tag onto the first child node.
            xr.Read();
                        
            {
        // VETA rows must form one contiguous run with an empty namespace. The loop stops at the
        // first node that is not a VETA start element, and it relies on each
        // lvtsvnVetaType.Deserialize call to leave the reader past its row.
        var list = new System.ComponentModel.BindingList<lvtsvnVetaType>();
        while (lvtsvnVetaType.CanDeserialize(xr, "VETA", ""))
          list.Add(lvtsvnVetaType.Deserialize(xr));

        // Replaces the constructor's list through the setter, which sets __Parent on every row and
        // subscribes to ListChanged.
        o.VETA = list;}
            
            
                        // Any node other than the end tag here, such as an unknown element, is
                        // recorded as an UnexpectedNodeException and skipped until the reader is
                        // back at depth d1.
                        if(xr.NodeType != XmlNodeType.EndElement)
            {
              xr.AddException(new UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 580});
              while(xr.Read() && xr.Depth != d1) ;
            }
          }
          else
                        xr.ObjectParsingStart(o);
          // Steps past the end tag, or past the empty element, so the caller continues with the
          // following node.
          xr.Read();
          
          // Pairs with the ObjectParsingStart call made in whichever branch ran.
          xr.ObjectParsingEnd(o);
                    return o;        }

    
        /// <summary>
        /// Deserializes stream.
        /// </summary>
        public static _lvtsvnType Deserialize(System.IO.Stream sr, string path = null)
        {
                        // Errors go onto the reader's collection instead of being thrown at once.
                        // Content left after the root adds a NotFullyParsedException, and any
                        // exception thrown during parsing is caught and added as well.
                        using(var reader = XmlReaderEx.Create(sr, null, path = path))
            {
              _lvtsvnType o = null;
              try
              {
                o = Deserialize(reader);
                // EOF is false when something follows the root element that Deserialize did not
                // consume.
                if(!reader.EOF) reader.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", reader));
              }
              catch (Exception ex)
              {
                reader.AddException(ex);
              }
              // Hands everything gathered to ThrowExceptionsIfAny. If parsing threw before o was
              // assigned, o is still null at the return.
              reader.ThrowExceptionsIfAny();
              return o;
            }
        }
    
        
        /// <summary>
        /// Deserializes string.
        /// </summary>
        public static _lvtsvnType Deserialize(string s)
        {
                        // Encodes the string as UTF-8 bytes and parses them through the stream
                        // overload, so the same error collection applies.
                        return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes((s))), path: null);
        }

        /// <summary>
        /// Opens a file and deserializes its contents.
        /// </summary>
        public static _lvtsvnType DeserializeFromFile(string path)
        {
                        // The file stream stays open for the whole parse and is closed when
                        // Deserialize returns or throws.
                        using(var stream = System.IO.File.OpenRead(path))
              return Deserialize(stream, path: null);
        }

        /// <summary>
        /// Async version of <see cref="DeserializeFromFile"/>.
        /// Opens a file and deserializes its contents.
        /// </summary>
        public async static System.Threading.Tasks.Task<_lvtsvnType> DeserializeFromFileAsync(string path)
        {
                        // Only the file read is asynchronous: the whole file is first copied into
                        // memory and then parsed synchronously from there.
                        using(var memStream = new System.IO.MemoryStream())
              using(var fileStream = System.IO.File.OpenRead(path))
              {
                await fileStream.CopyToAsync(memStream);
                // Rewinds after the copy; without this the reader would start at the end of the
                // stream and find no content.
                memStream.Position = 0;
                return Deserialize(memStream, path: null);
              }
        }
    
        /// <summary>
        /// Returns true if the <see cref="XmlReaderEx"/> is positioned on an element defined by <see cref = "localName"/> and <see cref = "ns"/>.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
          // All three checks must hold, so an end tag or text node with the same name gives false.
          // The namespace must match exactly, which means an element in no namespace needs ns "".
          return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        /// <summary>
        /// Validates if the instance is valid against optionality, cardinality and simple type restrictions.
        /// Noncompliance to these restrictions results in the object not being serializable or deserializable from XML.
        /// </summary>
        /// <param name="ctx">Validation context used to keep track of visited instances. You can reset it explicitly by calling <see cref="ValidationContext.Reset"/> method.</param>
        /// <param name="path">Source file location path to be included in exceptions.</param>
        /// <param name="anonymous">Used internally.</param>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
          // OnBeforeValidate here and ctx.Validate at the end run only when calledFromDerived is
          // false. A caller that passes true therefore has to make those calls itself around this
          // member validation.
          if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

          // In anonymous use the index argument is replaced by a counter kept in ctx. For example,
          // with path "doc" and the counter returning 0, path becomes "doc/lvtsvn[1]". A null
          // index leaves the bracket off, and a null path drops the prefix.
          if(anonymous)
          {
            index = ctx.GetCountOfElementAndIncrement("lvtsvn");
            path = (path == null ? "" : path + "/")
                      + "lvtsvn"
                      + (!index.HasValue ? "" : "["+(index+1)+"]");
          }
          // VETA rows are checked first and the attributes after them in a fixed order, so
          // violations are added in that order.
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
        
        public void ValidateVETA(ValidationContext ctx, string path = null)
        {
        // A null or empty VETA adds no violation. Otherwise each row is validated with anonymous
        // false and a one-based path, while index passes the zero-based i. For example,
        // "doc/lvtsvn[1]" gives "doc/lvtsvn[1]/VETA[2]" for the second row.
        if(VETA != null && VETA.Count() > 0)
        {
            int i = 0;
            foreach(var obj in VETA)
            {
              obj.Validate(ctx, $"{(path == null ? "" : path + "/")}{"VETA"}[{i+1}]", anonymous: false, index: i);
              i++;
            }
          } 
        }     
        public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
          // dat_gen is required, so a null value is the only thing reported; the attribute path
          // takes the form path[@dat_gen].
          if(dat_gen == null) ctx.AddViolation(new SchemaViolation($"{path}[@{"dat_gen"}]", $"Required"){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 869});
        }    
        public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
          // Same required-only check as dat_gen.
          if(cas_gen == null) ctx.AddViolation(new SchemaViolation($"{path}[@{"cas_gen"}]", $"Required"){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 870});
        }    
        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
          // ver_nclp is required and must have 1 to 8 characters. Null gives Required, "" gives
          // MinLength and a 9-character string gives MaxLength; the two length checks cannot both
          // fire.
          if(ver_nclp != null)
          {
            if(ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation($"{path}[@{"ver_nclp"}]", "MinLength", "1", ver_nclp.Length, ver_nclp){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871});
            if(ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation($"{path}[@{"ver_nclp"}]", "MaxLength", "8", ver_nclp.Length, ver_nclp){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871});
          }
          else ctx.AddViolation(new SchemaViolation($"{path}[@{"ver_nclp"}]", $"Required"){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871});
        }    
        public void ValidateVer_ds(ValidationContext ctx, string path = null)
        {
          // Same rule as ver_nclp: the value is required and must have 1 to 8 characters.
          if(ver_ds != null)
          {
            if(ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation($"{path}[@{"ver_ds"}]", "MinLength", "1", ver_ds.Length, ver_ds){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872});
            if(ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation($"{path}[@{"ver_ds"}]", "MaxLength", "8", ver_ds.Length, ver_ds){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872});
          }
          else ctx.AddViolation(new SchemaViolation($"{path}[@{"ver_ds"}]", $"Required"){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872});
        }    
        public void ValidateUzivatel(ValidationContext ctx, string path = null)
        {
          // Optional, so null is accepted. A present value must have 1 to 50 characters, which
          // means an empty string is still reported as MinLength.
          if(uzivatel != null)
          {
            if(uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation($"{path}[@{"uzivatel"}]", "MinLength", "1", uzivatel.Length, uzivatel){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873});
            if(uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation($"{path}[@{"uzivatel"}]", "MaxLength", "50", uzivatel.Length, uzivatel){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873});
          }
        }    
        public void ValidateCis_klic(ValidationContext ctx, string path = null)
        {
          // Same optional rule as uzivatel: 1 to 50 characters when present.
          if(cis_klic != null)
          {
            if(cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation($"{path}[@{"cis_klic"}]", "MinLength", "1", cis_klic.Length, cis_klic){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874});
            if(cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation($"{path}[@{"cis_klic"}]", "MaxLength", "50", cis_klic.Length, cis_klic){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874});
          }
        }    
        public void ValidateE_vsid(ValidationContext ctx, string path = null)
        {
          // Optional; a present value must have 1 to 80 characters, and null passes.
          if(e_vsid != null)
          {
            if(e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation($"{path}[@{"e_vsid"}]", "MinLength", "1", e_vsid.Length, e_vsid){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875});
            if(e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation($"{path}[@{"e_vsid"}]", "MaxLength", "80", e_vsid.Length, e_vsid){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875});
          }
        }    
        public void ValidateE_vsname(ValidationContext ctx, string path = null)
        {
          // Same optional 1 to 80 character rule as e_vsid.
          if(e_vsname != null)
          {
            if(e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation($"{path}[@{"e_vsname"}]", "MinLength", "1", e_vsname.Length, e_vsname){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876});
            if(e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation($"{path}[@{"e_vsname"}]", "MaxLength", "80", e_vsname.Length, e_vsname){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876});
          }
        }    
        public void ValidateE_vsverid(ValidationContext ctx, string path = null)
        {
          // Same optional 1 to 80 character rule as e_vsid.
          if(e_vsverid != null)
          {
            if(e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation($"{path}[@{"e_vsverid"}]", "MinLength", "1", e_vsverid.Length, e_vsverid){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877});
            if(e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation($"{path}[@{"e_vsverid"}]", "MaxLength", "80", e_vsverid.Length, e_vsverid){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877});
          }
        }
    
        /// <summary>
        /// Initializes members marked with soapenc:arrayType attribute with empty instances.
        /// </summary>
        public _lvtsvnType()
        {
          // This constructor creates an empty VETA list, so objects from Deserialize and Clone
          // start with a list instead of null. Assigning it through the setter also hooks
          // ListChanged.
          this.VETA = new System.ComponentModel.BindingList<lvtsvnVetaType>();
                    InitDefaults();
        }
        /// <summary>
        /// Leaves VETA null and all fields unset. GetActions uses new _lvtsvnType(false) as its
        /// blank baseline, so InitDefaults is skipped there.
        /// </summary>
        public _lvtsvnType(bool initDefaults)
        {
          if (initDefaults)InitDefaults();
        }
    
        /// <summary>
        /// Initializes member fields with default values. Can be overriden in derived class.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        /// <summary>
        /// Kept in memory only. The attributes exclude it from XML and mapping, and Serialize,
        /// CopyTo and ToNode never touch it.
        /// </summary>
        private BlockType _Block;
                [NotMapped]
        [XmlIgnore]
        public BlockType Block {get => _Block; set => _Block = value;}

        /// <summary>
        /// Created on the first read of AccessControl, so the getter never returns null; the
        /// property has no setter.
        /// </summary>
        AccessControl _AccessControl;
        [NotMapped, XmlIgnore]
        public AccessControl AccessControl {get{return _AccessControl ?? (_AccessControl = new AccessControl());}}

    
        /// <summary>
        /// Created lazily in the same way as AccessControl, but as a separate instance.
        /// </summary>
        AccessControl _AccessControlPrev;
        [NotMapped, XmlIgnore]
        public AccessControl AccessControlPrev {get{return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());}}
    
        /// <summary>
        /// Updates this instance by DocumentAction.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
                // Only the exact paths handled below have any effect; any other path changes
                // nothing. The same applies to a VETA action whose kind is not insert, update or
                // delete. Update and delete find the row by klic, with null read as "", which is
                // the same key GetActions uses. Attribute paths assign through the setters, so
                // PropertyChanged fires when the value differs.
                if (action.Path == "VETA")
                {
              if(action.ActionKind == "insert")
              {
                VETA.AddRange(action.GetValues<lvtsvnVetaType>());
              }
              else if(action.ActionKind == "update")
                action.ChildBlocks.ApplyChanges<lvtsvnVetaType>(VETA.GetValue(action.Key, (x) => x.klic ?? ""));
            
              else if(action.ActionKind == "delete")
              {	var itemToDelete = VETA.GetValue(action.Key, (x) => x.klic ?? "");
                // Removes whatever GetValue returned for action.Key; a removal from the
                // BindingList raises ListChanged and so reaches NotifyListener.
                VETA.Remove(itemToDelete);}
                }
            
            else if(action.Path == "dat_gen") dat_gen = action.Value._choice_0.DateValue.Value;
            else if(action.Path == "cas_gen") cas_gen = action.Value._choice_0.TimeValue.Value;
            else if(action.Path == "ver_nclp") ver_nclp = action.Value._choice_0.StringValue;
            else if(action.Path == "ver_ds") ver_ds = action.Value._choice_0.StringValue;
            else if(action.Path == "uzivatel") uzivatel = action.Value._choice_0.StringValue;
            else if(action.Path == "cis_klic") cis_klic = action.Value._choice_0.StringValue;
            else if(action.Path == "e_vsid") e_vsid = action.Value._choice_0.StringValue;
            else if(action.Path == "e_vsname") e_vsname = action.Value._choice_0.StringValue;
            else if(action.Path == "e_vsverid") e_vsverid = action.Value._choice_0.StringValue;
        }
    
                /// <summary>
        /// Compares this instance to another and returns a list of DocumentAction.
        /// If version is not specified, will assume an empty newer instance, generating a set of actions that fully build this instance.
        /// </summary>
        public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
          // A null argument stays null through the cast and so produces the full create set. An
          // object of any other type throws InvalidCastException.
          return GetActions(ctx, (_lvtsvnType)newVersion);
        }
    
        /// <summary>
        /// Compares this instance to another and returns a list of DocumentAction.
        /// If version is not specified, will assume an empty newer instance, generating a set of actions that fully build this instance.
        /// </summary>
        public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, _lvtsvnType newVersion)
        {
          var list = new System.Collections.Generic.List<DocumentAction>();
          var oldVersion = this;
          // With no newer version, the diff runs from a blank instance to this one. The list
          // starts with a create action for this object, and each field that is set then differs
          // from the blank and becomes an update.
          if(newVersion == null)
          {
            // Built with initDefaults false, so its VETA and every field are null.
            oldVersion = new _lvtsvnType(false);
            newVersion = this;
            list.AddCreateAction(this);
          }
                  // VETA rows are paired by klic, with null keys read as ""; ProcessDocumentAction
                  // looks rows up with the same key.
                  list.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");
            // Each attribute yields an update only when the old and new values differ. Strings
            // compare by value, so unchanged text produces no action.
            if(oldVersion.dat_gen != newVersion.dat_gen) list.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            if(oldVersion.cas_gen != newVersion.cas_gen) list.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            if(oldVersion.ver_nclp != newVersion.ver_nclp) list.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            if(oldVersion.ver_ds != newVersion.ver_ds) list.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            if(oldVersion.uzivatel != newVersion.uzivatel) list.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            if(oldVersion.cis_klic != newVersion.cis_klic) list.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            if(oldVersion.e_vsid != newVersion.e_vsid) list.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
            if(oldVersion.e_vsname != newVersion.e_vsname) list.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
            if(oldVersion.e_vsverid != newVersion.e_vsverid) list.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
          return list;
        }
        
        protected System.ComponentModel.BindingList<lvtsvnVetaType> _VETA;
                [DataMember(Name = "VETA")]
        [System.Xml.Serialization.XmlElement(ElementName = "VETA")]
        [obvaRel.Util.Field(Label = "VETA", Optional = true, NodeUri = "_lvtsvnType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public System.ComponentModel.BindingList<lvtsvnVetaType> VETA
        {
          get{return _VETA;}
          set
          {
            // Assigning the same list again does nothing, so its ListChanged handler is not
            // attached twice.
            if(value != _VETA)
            {
              _VETA = value;
              if(value != null)
              {
                // Rows already in the new list get __Parent here; rows added later get it from the
                // ListChanged handler.
                foreach(var item in value)
                  item.__Parent = this;
                VETA.ListChanged += (sender, e) =>
                {
                  // Only ItemAdded sets __Parent, and a null item is skipped. Every list change,
                  // including removals and resets, notifies listeners under the name VETA.
                  if(e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
                  {VETA[e.NewIndex].__Parent = this;}
                  this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA"));
                };
              }
              // Also raised when VETA is set to null.
              NotifyPropertyChanged("VETA");
            }
          }
        }        
        /// <summary>
        /// Required by ValidateDat_gen but nullable here, so an unset value can be detected and
        /// reported. The setter notifies only when the value actually changes.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
        [FieldAttribute(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_lvtsvnType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "dat_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen
        {
          get{return _dat_gen;}
          set
          {
            if(value != _dat_gen)
            {
              _dat_gen = value;
              NotifyPropertyChanged("dat_gen");
            }
          }
        }        
        /// <summary>
        /// Follows the same pattern as dat_gen: it is required, nullable until set, and notifies
        /// only on change.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
        [FieldAttribute(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_lvtsvnType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "cas_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen
        {
          get{return _cas_gen;}
          set
          {
            if(value != _cas_gen)
            {
              _cas_gen = value;
              NotifyPropertyChanged("cas_gen");
            }
          }
        }        
        /// <summary>
        /// The MaxLength and FieldAttribute limits are metadata only. The setter accepts any
        /// string, and the length is checked only by ValidateVer_nclp.
        /// </summary>
        protected string _ver_nclp;
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [FieldAttribute(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_lvtsvnType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "ver_nclp")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "ver_nclp")]
        public string ver_nclp
        {
          get{return _ver_nclp;}
          set
          {
            if(value != _ver_nclp)
            {
              _ver_nclp = value;
              NotifyPropertyChanged("ver_nclp");
            }
          }
        }        
        protected string _ver_ds;
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [FieldAttribute(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_lvtsvnType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "ver_ds")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "ver_ds")]
        public string ver_ds
        {
          get{return _ver_ds;}
          set
          {
            if(value != _ver_ds)
            {
              _ver_ds = value;
              NotifyPropertyChanged("ver_ds");
            }
          }
        }        
        /// <summary>
        /// uzivatel, cis_klic, e_vsid, e_vsname and e_vsverid share one pattern. Each is optional,
        /// its setter accepts any length, and its limits are checked only during Validate.
        /// </summary>
        protected string _uzivatel;
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [FieldAttribute(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_lvtsvnType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "uzivatel")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "uzivatel")]
        public string uzivatel
        {
          get{return _uzivatel;}
          set
          {
            if(value != _uzivatel)
            {
              _uzivatel = value;
              NotifyPropertyChanged("uzivatel");
            }
          }
        }        
        protected string _cis_klic;
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [FieldAttribute(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_lvtsvnType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "cis_klic")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "cis_klic")]
        public string cis_klic
        {
          get{return _cis_klic;}
          set
          {
            if(value != _cis_klic)
            {
              _cis_klic = value;
              NotifyPropertyChanged("cis_klic");
            }
          }
        }        
        protected string _e_vsid;
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [FieldAttribute(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lvtsvnType:e_vsid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "e_vsid")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsid")]
        public string e_vsid
        {
          get{return _e_vsid;}
          set
          {
            if(value != _e_vsid)
            {
              _e_vsid = value;
              NotifyPropertyChanged("e_vsid");
            }
          }
        }        
        protected string _e_vsname;
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [FieldAttribute(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lvtsvnType:e_vsname", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "e_vsname")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsname")]
        public string e_vsname
        {
          get{return _e_vsname;}
          set
          {
            if(value != _e_vsname)
            {
              _e_vsname = value;
              NotifyPropertyChanged("e_vsname");
            }
          }
        }        
        protected string _e_vsverid;
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [FieldAttribute(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lvtsvnType:e_vsverid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "e_vsverid")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsverid")]
        public string e_vsverid
        {
          get{return _e_vsverid;}
          set
          {
            if(value != _e_vsverid)
            {
              _e_vsverid = value;
              NotifyPropertyChanged("e_vsverid");
            }
          }
        }        
                /// <summary>
                /// A plain field with no notification. The VETA setter sets the same-named member
                /// on child rows, and nothing in this class sets it on this object.
                /// </summary>
                private object _parent;
                [NotMapped]
        [XmlIgnore]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [DataMember(Name = "__Parent")]
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "_lvtsvnType:__Parent")]
        public object __Parent
        {get => _parent;set => _parent = value;}
        
        /// <summary>
        /// Copies all properties of this instance to <paramref name="dest"/>. Already copied instances are reused according the <paramref name="ctx"/> object.
        /// </summary>
        public _lvtsvnType CopyTo(_lvtsvnType dest, MappingContext ctx)
        {
          // DestInstances remembers every destination already filled. If dest is already there, it
          // is returned untouched, which stops repeated or cyclic copying within one
          // MappingContext.
          if(!ctx.DestInstances.Add(dest)) return dest;
          CopyToAtomic(dest);
          // Rows are copied only when VETA has at least one item, and ctx.GetInstance supplies the
          // target for each source row. With an empty or null VETA, dest keeps whatever list it
          // already had.
          if(VETA != null && VETA.Any()) dest.VETA = VETA.Select((o) => o.CopyTo(ctx.GetInstance<lvtsvnVetaType>(o), ctx)).ToBindingList();
          ctx.AfterCopy(this, dest);
          return dest;
        }        
        
        /// <summary>
        /// Creates a copy of this instance.
        /// </summary>
        public object Clone()
        {
          // Each call uses a new MappingContext, so nothing is shared with earlier clones. When
          // this instance has no rows, the copy keeps the empty VETA list from its constructor.
          return CopyTo(new _lvtsvnType(), new MappingContext());
        }

                /// <summary>
        /// Copies only simple properties of this instance to <paramref name="dest"/>.
        /// </summary>
        public _lvtsvnType CopyToAtomic(_lvtsvnType dest)
        {
          // The assignments go through the setters, so dest raises PropertyChanged for each value
          // that differs. VETA and __Parent are not copied here.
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
        /// Used internally in serializer source code.
        /// </summary>
        public static void ValidateKeys()
        {
                  // Checks that each of the five literal keys appears as klic in
                  // DataProvider.CiselnikDs.LVTSVN.VETA and traces any that are missing. Results
                  // go to trace output only; nothing is thrown or returned.
                  foreach(var key in new [] {"N", "A", "D", "V","L"})
          {if(!DataProvider.CiselnikDs.LVTSVN.VETA.ContainsValue(key, o => o.klic)) System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:typ_sdel_vys: key '" + key + "' from enumeration not found in LVTSVN.klic");}
          // Each row's klic is then put into typ_sdel_vys of one reused ku_z_labType and validated
          // on its own with a new ValidationContext. This keeps violations from different rows
          // apart, and any that are found are traced together with that row's klic.
          var val = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType();
          foreach(var item in DataProvider.CiselnikDs.LVTSVN.VETA)
          {
            val.typ_sdel_vys = item.klic;
            var context = new ValidationContext();
            val.ValidateTyp_sdel_vys(context);
            if(context.Violations.Any()) System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:typ_sdel_vys: " + context.Violations.Select((o) => o.MappedStandaloneMessage).Join(", ") + " (LVTSVN.klic: " + item.klic + ")");
          }
        }
    
        public override string ToString()
        {
          // VETA rows are joined with ", " using each row's ToString, followed by the attributes
          // in declaration order, and empty parts are dropped. For example, no rows, ver_nclp
          // "A1", ver_ds "B2" and everything else null gives "A1, B2".
          var temp = new[] {VETA == null ? "" : VETA.Select((o) => o + "").Join(", "),
dat_gen +"",cas_gen +"",ver_nclp ?? "",ver_ds ?? "",uzivatel ?? "",cis_klic ?? "",e_vsid ?? "",e_vsname ?? "",e_vsverid ?? ""};
return temp.Where((o) => o != "").Join(", ");
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
          // The defaults let a caller start a tree with no arguments; ctx maps objects already
          // visited to their nodes.
          if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
          if(_n == null) _n = new Node(){Name = "_lvtsvnType"};
          Node typeNode;
          // If this object was already turned into a node in this ctx, its children are copied
          // from that node instead of being built again. This prevents endless recursion when the
          // same object is reached more than once.
          if(ctx.TryGetNode(this, out typeNode))
          {
            _n.AddChildrenFromTypeNode(typeNode);
            return _n;
          }
          // Registered before the children are built, so a later reference back to this object
          // finds the node already there.
          ctx.AddNode(this, _n);
          // Required attributes are always added with MinOccurs 1, and a null value gives Value
          // "". Optional attributes below are added only when they are set.
          _n.Add(new Node(){Name="dat_gen", Label="dat_gen", Value = dat_gen +"", ValueObj = dat_gen , MinOccurs = 1, MaxOccurs = 1});
          _n.Add(new Node(){Name="cas_gen", Label="cas_gen", Value = cas_gen +"", ValueObj = cas_gen , MinOccurs = 1, MaxOccurs = 1});
          _n.Add(new Node(){Name="ver_nclp", Label="ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp , MinOccurs = 1, MaxOccurs = 1});
          _n.Add(new Node(){Name="ver_ds", Label="ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds , MinOccurs = 1, MaxOccurs = 1});
          if(uzivatel != null) _n.Add(new Node(){Name="uzivatel", Label="uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel , MinOccurs = 0, MaxOccurs = 1});
          if(cis_klic != null) _n.Add(new Node(){Name="cis_klic", Label="cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic , MinOccurs = 0, MaxOccurs = 1});
          if(e_vsid != null) _n.Add(new Node(){Name="e_vsid", Label="e_vsid", Value = e_vsid ?? "", ValueObj = e_vsid , MinOccurs = 0, MaxOccurs = 1});
          if(e_vsname != null) _n.Add(new Node(){Name="e_vsname", Label="e_vsname", Value = e_vsname ?? "", ValueObj = e_vsname , MinOccurs = 0, MaxOccurs = 1});
          if(e_vsverid != null) _n.Add(new Node(){Name="e_vsverid", Label="e_vsverid", Value = e_vsverid ?? "", ValueObj = e_vsverid , MinOccurs = 0, MaxOccurs = 1});
          // OfType skips null rows and rows that are not ITree, and i counts only the rows that
          // are added, so Index is zero-based among them. Each row is built into its own VETA node
          // with the shared ctx.
          if(VETA != null) {var i=0; foreach(var o in VETA.OfType<ITree>()) { _n.Add(o.ToNode(new Node(){Name="VETA", Label="VETA", ValueObj = o, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx: ctx)); i++;}}
          _n.ValueObj = this;
          return _n;
        }
    }}
