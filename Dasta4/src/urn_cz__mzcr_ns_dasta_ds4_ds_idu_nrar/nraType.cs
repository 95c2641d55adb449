/*
 * Models an XML element that carries four required string attributes and one or more nested nrar
 * records, and moves that data between XML text, schema checks, change actions and a display tree.
 * The string, file and stream overloads of Deserialize all reach the reader-based overload, which
 * reads the attributes first and then the nrar children in order; Serialize writes them back in
 * the same order. Validate walks the children and then each attribute, adding violations to a
 * shared ValidationContext instead of stopping at the first one. Property setters raise change
 * notifications and set each child's __Parent to this object, so events can travel up the tree.
 * GetActions compares two versions as a list of actions, and ProcessDocumentAction applies such
 * actions back onto an instance.
 */
using System;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml;
using System.IO;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
//
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;
/// <summary>
/// urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar
/// </summary>

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar
{ 
    [DataContract(Name="nraType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar")]
    [obvaRel.Util.Field(Label="*nrar:nra - národní registr asistované reprodukce", Description="", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nraType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd")]
    public class nraType : INativeSerializable, IValidatable, IVersioned<nraType>, IVersioned, INotifyPropertyChanged, IProcessActions, ITree, ICloneable
    {
        /// <summary>
        /// The parameterless constructor always starts with an empty child list, so a deserialized
        /// element that has no children still gets a non-null nrar.
        /// </summary>
        public nraType() 
        {
            nrar = new BindingList<nrarType>();
            InitDefaults(); 
        }
        /// <summary>
        /// Passing false leaves nrar and every attribute null; GetActions relies on this to build a
        /// blank baseline.
        /// </summary>
        public nraType(bool initDefaults) 
        {
            if (initDefaults)
                InitDefaults(); 
        }
        public virtual void InitDefaults()
        {
        }
        
        // PropertyChanged notification
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Handler exceptions are caught and traced so that one failing subscriber cannot stop
        /// NotifyListener from running for the same change.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        { 
            try
            { 
                if (PropertyChanged != null)
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); 
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Tree notification
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }  
        
        /*Serialize object to XML stream*/
        public virtual void Serialize(XmlWriter xw)
        {
            // Attributes must be written before any child element, because XmlWriter cannot add
            // attributes once element content has started.
            xw.WriteAttribute(aico, "aico");
            xw.WriteAttribute(apcz, "apcz");
            xw.WriteAttribute(apcpd, "apcpd");
            xw.WriteAttribute(aodd, "aodd");
            // A null list writes no children, while an empty list also writes none; both later
            // fail ValidateNrar as Required.
            if (nrar != null) 
            {
                foreach (var o in nrar)
                    xw.WriteSerializableElement(o, "nrar", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar");
            }
 
        }
        
        /*Serialize object as element (calls method Serialize)*/
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // Serialize writes only attributes and children, so this wrapper is what adds the
            // enclosing start and end tags.
            xw.WriteStartElement("nraType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar"); 
            Serialize(xw);  
            xw.WriteEndElement();
        }
         
        /*Deserialize instance from XmlReaderEx*/   
        public static nraType Deserialize(XmlReaderEx xr)
        {
            // Keys are namespace + ":" + local name; unqualified attributes have an empty
            // namespace, so aico is looked up as ":aico".
            HashSet<string> valids = new HashSet<string> {":aico", ":apcz", ":apcpd", ":aodd"};

            if (xr.MoveToFirstAttribute())
            {
                do
                {
                    // Namespace declarations and xsi attributes are allowed on any element, so
                    // only other unknown attributes are recorded as unexpected.
                    if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") &&
                        (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") &&
                        (!valids.Contains(xr.NamespaceURI + ":" + xr.LocalName)))
                    {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 5 } );
                    } 
                } while (xr.MoveToNextAttribute());
            }
           
     
            // Each known attribute is read inside xr.Try, so a failing read is handed to the
            // reader together with its schema line instead of aborting the rest of the parse.
            nraType o = new nraType();     
            if (xr.MoveToAttribute("aico", "")) xr.Try(() => o.aico = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", 13);
            if (xr.MoveToAttribute("apcz", "")) xr.Try(() => o.apcz = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", 18);
            if (xr.MoveToAttribute("apcpd", "")) xr.Try(() => o.apcpd = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", 23);
            if (xr.MoveToAttribute("aodd", "")) xr.Try(() => o.aodd = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", 28);
            xr.MoveToElement(); 
            // An empty element such as <nra .../> has no children or end tag to read, so only the
            // parsing-start hook runs for it.
            if (!xr.IsEmptyElement)
            { 
                // The depth is saved so that, after unexpected content, the reader can skip
                // forward until it is back at this element's own end tag.
                int d = xr.Depth; 
                xr.ObjectParsingStart(o);  
                xr.Read();
                var nrar_coll = new BindingList<nrarType>();
                // The loop runs only while the current node is an nrar element in the expected
                // namespace, so each nrarType.Deserialize call must leave the reader past the
                // element it consumed.
                while (nrarType.CanDeserialize(xr, "nrar", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar")) 
                {
                    nrar_coll.Add(nrarType.Deserialize(xr));
                } 
                o.nrar = nrar_coll;
                // Anything other than the end tag after the children is reported once, and the
                // rest of the content is skipped.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 5 }); 
                    while (xr.Read() && (xr.Depth != d));   
                } 
            }
            else xr.ObjectParsingStart(o);   
   
            // Moves past the end tag, or past the empty element, so the caller's reader stands on
            // the next sibling.
            xr.Read();  
            xr.ObjectParsingEnd(o);  
            return o;
        }
        
        public static nraType Deserialize(Stream sr, string path = null) 
        { 
            // Exceptions thrown during parsing are added to the reader's collection instead of
            // leaving here, so ThrowExceptionsIfAny reports them together with the ones already
            // recorded.
            using(var xr = XmlReaderEx.Create(sr, null, path))
            {
                nraType temp = null; 
                try
                {
                    temp = Deserialize(xr);
                    // Content left after the root element counts as a parse problem even when the
                    // object itself was built.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return temp;
            }
        }  
      
        /*Deserialize object instance from XML string (XmlSerializable)*/
        public static nraType Deserialize(string s)  
        { 
            // The string is encoded as UTF-8 bytes before parsing, so the text is read back as
            // UTF-8.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);  
        }    
        
        public static nraType DeserializeFromFile(String path)
        {
            using (var file = File.OpenRead(path))
                return Deserialize(file);
        }
        /// <summary>
        /// The file is first copied into memory asynchronously, and the parse itself then runs
        /// synchronously on that memory stream.
        /// </summary>
        public static async Task<nraType> DeserializeFromFileAsync(String path)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                using (var file = File.OpenRead(path))
                    await file.CopyToAsync(ms);
                // Without rewinding, the reader would start at the end of the copied data and find
                // no content.
                ms.Position = 0;
                return nraType.Deserialize(ms);
            }
        }
        
        /*Test if specified node can be deserialized with this instance*/
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (xr.NamespaceURI == ns &&
                    xr.LocalName == localName && 
                    xr.NodeType == XmlNodeType.Element);
        }

        /*Validate instance according to W3C XML Schema standard and throw exception with violation list if any found*/
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // A derived type that calls this base method passes true, so the before and after
            // hooks on the context run only once per object.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                // The index parameter is replaced here; for example, if the counter returns 0 and
                // path is "x", the path becomes "x/Q{...}nra[1]".
                index = ctx.GetCountOfElementAndIncrement("Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar}nra");
                path = (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar}nra" + (index == null ? "" : "[" + (index + 1) + "]");
            }
            // Children are checked before the attributes, so their violations are listed first in
            // the context.
            ValidateNrar(ctx, path);
            ValidateAico(ctx, path);
            ValidateApcz(ctx, path);
            ValidateApcpd(ctx, path);
            ValidateAodd(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        } 

        public void ValidateNrar(ValidationContext ctx, string path = null)
        {
            // Missing or empty child lists produce a single Required violation, which enforces the
            // minimum of one nrar.
            if (nrar != null && nrar.Count() > 0)
            {
                int nrar__i = 0;
                foreach (IValidatable o in nrar)
                {
                    (o).Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar}nrar" + "[" + (nrar__i + 1) + "]", false, false, nrar__i);
                    nrar__i++;
                }
            }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar}nrar", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 7 });
        }

        /// <summary>
        /// A null value is reported as Required; a non-null value must be exactly eight digits, so
        /// "01234567" passes and "1234567" or "0123456a" fails.
        /// </summary>
        public void ValidateAico(ValidationContext ctx, string path = null)
        {
            if (aico != null)
            { 
                if (!System.Text.RegularExpressions.Regex.IsMatch(aico ?? "", @"^([0-9]{8})$", System.Text.RegularExpressions.RegexOptions.Singleline))
                    ctx.AddViolation(new SchemaViolation(path + $"[@aico]", "Pattern", @"@""^([0-9]{8})$""", aico, aico) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 13 });
            }
            else ctx.AddViolation(new SchemaViolation(path + $"[@aico]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 13 });
        }

        /// <summary>
        /// The pattern allows an optional minus sign and then exactly three digits: "001" and
        /// "-001" pass, while "12" or "0001" fail.
        /// </summary>
        public void ValidateApcz(ValidationContext ctx, string path = null)
        {
            if (apcz != null)
            { 
                if (!System.Text.RegularExpressions.Regex.IsMatch(apcz ?? "", @"^(-?[0-9]{3})$", System.Text.RegularExpressions.RegexOptions.Singleline))
                    ctx.AddViolation(new SchemaViolation(path + $"[@apcz]", "Pattern", @"@""^(-?[0-9]{3})$""", apcz, apcz) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 18 });
            }
            else ctx.AddViolation(new SchemaViolation(path + $"[@apcz]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 18 });
        }

        public void ValidateApcpd(ValidationContext ctx, string path = null)
        {
            if (apcpd != null)
            { 
                if (!System.Text.RegularExpressions.Regex.IsMatch(apcpd ?? "", @"^(-?[0-9]{3})$", System.Text.RegularExpressions.RegexOptions.Singleline))
                    ctx.AddViolation(new SchemaViolation(path + $"[@apcpd]", "Pattern", @"@""^(-?[0-9]{3})$""", apcpd, apcpd) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 23 });
            }
            else ctx.AddViolation(new SchemaViolation(path + $"[@apcpd]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 23 });
        }

        /// <summary>
        /// Null is reported as Required, and "" gives a MinLength violation; "ABCDEF" (6
        /// characters) gives MaxLength, while 1 to 5 characters pass.
        /// </summary>
        public void ValidateAodd(ValidationContext ctx, string path = null)
        {
            if (aodd != null)
            { 
                if (aodd.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + $"[@aodd]", "MinLength", "1", aodd.Length, aodd) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 28 });
                if (aodd.Length > 5)
                    ctx.AddViolation(new SchemaViolation(path + $"[@aodd]", "MaxLength", "5", aodd.Length, aodd) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 28 });
            }
            else ctx.AddViolation(new SchemaViolation(path + $"[@aodd]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 28 });
        }
                  

        [XmlAttribute(AttributeName="aico")]
        [DataMember(Name="aico")]
        [obvaRel.Util.Field(Label="IČO (identifikační číslo zdravotnického zařízení)", Description="", Pattern="^([0-9]{8})$", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nraType:aico", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd")]
        public string aico
        {
            get => _aico;
            // The new value is compared by string content, so setting an equal string raises no
            // notification.
            set
            {
                if (value != _aico)
                {
                    _aico = value;
                    NotifyPropertyChanged("aico");
                }
            }
        } 
        protected string _aico;

        [XmlAttribute(AttributeName="apcz")]
        [DataMember(Name="apcz")]
        [obvaRel.Util.Field(Label="PČZ (pořadové číslo zdravotnického zařízení)", Description="", Pattern="^(-?[0-9]{3})$", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nraType:apcz", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd")]
        public string apcz
        {
            get => _apcz;
            set
            {
                if (value != _apcz)
                {
                    _apcz = value;
                    NotifyPropertyChanged("apcz");
                }
            }
        } 
        protected string _apcz;

        [XmlAttribute(AttributeName="apcpd")]
        [DataMember(Name="apcpd")]
        [obvaRel.Util.Field(Label="PČDP (pořadové číslo detašovaného pracoviště)", Description="", Pattern="^(-?[0-9]{3})$", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nraType:apcpd", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd")]
        public string apcpd
        {
            get => _apcpd;
            set
            {
                if (value != _apcpd)
                {
                    _apcpd = value;
                    NotifyPropertyChanged("apcpd");
                }
            }
        } 
        protected string _apcpd;

        [System.ComponentModel.DataAnnotations.MaxLength(5)]
        [XmlAttribute(AttributeName="aodd")]
        [DataMember(Name="aodd")]
        [obvaRel.Util.Field(Label="5-znakový kód oddělení", Description="", MinLength=1, MaxLength=5, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nraType:aodd", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd")]
        public string aodd
        {
            get => _aodd;
            set
            {
                if (value != _aodd)
                {
                    _aodd = value;
                    NotifyPropertyChanged("aodd");
                }
            }
        } 
        protected string _aodd;

        [XmlElement(ElementName="nrar")]
        [DataMember(Name="nrar")] 
        [obvaRel.Util.Field(Label="Záznam cyklu AR", MinOccurs=1, MaxOccurs=int.MaxValue, Description="", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nraType:nrar", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd")]
        public BindingList<nrarType> nrar
        {
            get => _nrar;
            // Replacing the list sets __Parent on every existing item and subscribes to the new
            // list's events, so later additions are linked to this object too.
            set
            {
                if (value != _nrar)
                {
                    _nrar = value;
                    if (value != null)
                    {
                        foreach (var o in value)
                            o.__Parent = this;
                        // An ItemAdded event links the new item to this object, and any list
                        // change is passed to the tree listener as a change of "nrar".
                        nrar.ListChanged += (sender, e) => { if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && nrar[e.NewIndex] != null) { nrar[e.NewIndex].__Parent = this; } this.NotifyListener(new PropertyChangedEventArgs("nrar")); };
                    }
                    NotifyPropertyChanged("nrar");
                }
            } 
        } 
        protected System.ComponentModel.BindingList<nrarType> _nrar;
        
        /*Holds container for block properties (bubble up, not serializable field)*/
        [XmlIgnore]
        [NotMapped]
        public BlockType Block { get; set; }
        
        /*Holds container for access control properties (bubble up, not serializable field)*/
        [XmlIgnore] 
        [NotMapped]
        public AccessControl AccessControl => _AccessControl ?? (_AccessControl = new AccessControl());
        /// <summary>
        /// AccessControl and AccessControlPrev are created on first access, so reading them never
        /// returns null.
        /// </summary>
        AccessControl _AccessControl;
       
        /*Holds access control properties of object in previous version (not serializable)*/
        [XmlIgnore] 
        [NotMapped]
        public AccessControl AccessControlPrev => _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
        AccessControl _AccessControlPrev;
         
        /// <summary>
        /// The action path is matched one character at a time; paths that match none of the
        /// branches are ignored without error.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {  
              // A null path is treated as empty, so it falls through every branch and changes
              // nothing.
              string p = action.Path ?? "";
              // o:nra/*:nrar 
              if (p.Length == 4 && p[0] == 'n' && p[1] == 'r' && p[2] == 'a' && p[3] == 'r') 
              { 
                if (action.ActionKind == "insert") 
                { 
                    // Insert appends every value that the action carries to the end of the list.
                    nrar.AddRange(action.GetValues<nrarType>());
                }
                else if (action.ActionKind == "delete")
                { 
                    // Delete finds the item whose comparison with the previous value yields no
                    // actions, which is the item equal in content; Single throws if there is no
                    // match or more than one.
                    var val = (nrarType)action.PrevValue._choice_0.AnyValue[0];
                    var item = nrar.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
                    nrar.Remove(item);
                } 
            } 
            else if (p.Length >= 1 && p[0] == 'a') 
            { 
                  // The first letter 'a' has already matched here; for example, "apcpd" has length
                  // 5 with "pc" at positions 1-2 and "pd" at 3-4, so it sets apcpd.
                  if (p.Length == 4 && p[1] == 'i' && p[2] == 'c' && p[3] == 'o') 
                  {
                    aico = action.Value._choice_0.StringValue; 
                  }
                  else if (p.Length >= 3 && p[1] == 'p' && p[2] == 'c')
                  { 
                      if (p.Length == 4 && p[3] == 'z') 
                      {
                        apcz = action.Value._choice_0.StringValue; 
                      }
                      else if (p.Length == 5 && p[3] == 'p' && p[4] == 'd') 
                      {
                        apcpd = action.Value._choice_0.StringValue; 
                      }
                  }
                  else if (p.Length == 4 && p[1] == 'o' && p[2] == 'd' && p[3] == 'd') 
                  {
                    aodd = action.Value._choice_0.StringValue; 
                  }
            }
        }
        
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (nraType)newVersion);
        }
        /// <summary>
        /// The result lists actions that turn this object into newVersion: an update for the child
        /// collection first, then one update for each attribute that differs.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, nraType newVersion)
        { 
            var res = new List<DocumentAction>();
            var oldVersion = this;
            // A null newVersion means "describe creating this object": a create action, then a
            // comparison of a blank instance (nrar and all attributes null) against this one, so
            // each non-null attribute appears as an update.
            if (newVersion == null)
            {
                oldVersion = new nraType(false);
                newVersion = this;
                res.AddCreateAction(this);
                res.AddRange(oldVersion.GetActions(ctx, newVersion));
                return res;
            }
            else
            { // o:nra/*:nrar 
                 res.AddObjectCollectionUpdate(ctx, "nrar", oldVersion.nrar, newVersion.nrar);
            }
            // The string comparison is by value, and null versus "" counts as different, so it
            // produces an update.
            if (oldVersion.aico != newVersion.aico) res.AddUpdate("aico", oldVersion.aico, newVersion.aico); 
            if (oldVersion.apcz != newVersion.apcz) res.AddUpdate("apcz", oldVersion.apcz, newVersion.apcz); 
            if (oldVersion.apcpd != newVersion.apcpd) res.AddUpdate("apcpd", oldVersion.apcpd, newVersion.apcpd); 
            if (oldVersion.aodd != newVersion.aodd) res.AddUpdate("aodd", oldVersion.aodd, newVersion.aodd); 
            return res;
        }
        
        /* Parent object instance for bubbling event propagation up to the root node (not serializable)*/
        [XmlIgnore]
        [XmlElement(ElementName="__Parent")]
        [DataMember(Name="__Parent")]
        [NotMapped]
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nraType:__Parent")]
        public object __Parent { get; set; }
         
        public nraType CopyTo(nraType dest, MappingContext ctx)
        {  
            if (!ctx.DestInstances.Add(dest)) return dest; // Prevent stack overflow in circular references
            // The attributes are copied first; then the children are copied into instances
            // supplied by the mapping context.
            CopyToAtomic(dest);
            // When the source list is null or empty, dest keeps whatever list it already had
            // instead of getting an empty one.
            if (nrar != null && nrar.Any()) dest.nrar = nrar.Select(o => o.CopyTo(ctx.GetInstance<nrarType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone()
        {
            // The new instance starts with an empty list, so a clone of an object that has no
            // children still has a non-null nrar.
            return CopyTo(new nraType(),  new MappingContext());
        } 
        
        public nraType CopyToAtomic(nraType dest) 
        {
            dest.aico = aico;
            dest.apcz = apcz;
            dest.apcpd = apcpd;
            dest.aodd = aodd; 
            return dest;
        }
        
        public override string ToString() 
        {
            // Parts are listed children first, then the attributes, and empty parts are dropped;
            // for example, aico "12345678", apcz "001", no children and the other fields null give
            // "12345678, 001".
            var props = new string[] { (nrar == null ? "" : nrar.Select(o => o + "").Join(", ")), aico ?? "", apcz ?? "", apcpd ?? "", aodd ?? "" };
            return props.Where(o => o != "").Join(", ");
        }  
        
        /// <summary>
        /// Both arguments are optional; without them, a fresh mapping context and a node named
        /// "nraType" are created.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
			if (ctx == null) 
				ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) 
				_n = new Node() { Name = "nraType" }; 
			Node typeNode;
			// An object that is already mapped is not expanded again; its existing node's children
			// are reused, which stops shared or circular references from recursing.
			if (ctx.TryGetNode(this, out typeNode)) 
			{
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
            // This object is registered before its children are built, so a child that refers back
            // to it hits the lookup above instead of recursing.
            ctx.AddNode(this, _n);
            _n.Add(new Node { Name = "aico", Label = "IČO (identifikační číslo zdravotnického zařízení)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBPM.htm", Value = aico ?? "", ValueObj = aico, MinOccurs = 1, MaxOccurs = 1 } );
            _n.Add(new Node { Name = "apcz", Label = "PČZ (pořadové číslo zdravotnického zařízení)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBPM.htm", Value = apcz ?? "", ValueObj = apcz, MinOccurs = 1, MaxOccurs = 1 } );
            _n.Add(new Node { Name = "apcpd", Label = "PČDP (pořadové číslo detašovaného pracoviště)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBPM.htm", Value = apcpd ?? "", ValueObj = apcpd, MinOccurs = 1, MaxOccurs = 1 } );
            _n.Add(new Node { Name = "aodd", Label = "5-znakový kód oddělení", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBPM.htm", Value = aodd ?? "", ValueObj = aodd, MinOccurs = 1, MaxOccurs = 1 } );
            if (nrar != null)
            {
                int nrar__i = 0;
                // OfType skips null entries and any item that is not ITree; the Index stays
                // 0-based and counts only the items that were added.
                foreach (var o in nrar.OfType<ITree>())
                {
                    _n.Add(o.ToNode(new Node { Name = "nrar", Label = "Záznam cyklu AR", ValueObj = o, Index = nrar__i, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
                    nrar__i++;
                }
            }
            // The node keeps a reference to this object, so the tree can reach the live instance.
            _n.ValueObj = this;
            return _n;
        }
    }
}
