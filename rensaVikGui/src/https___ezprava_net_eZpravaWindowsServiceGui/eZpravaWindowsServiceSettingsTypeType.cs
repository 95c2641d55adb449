/*
 * Holds the service settings: a list of accounts, a required web-server configuration and an
 * optional data directory. The class writes itself to XML and reads itself back in a fixed element
 * order: Accounts, then WebServer, then DataDirectory. It checks schema rules through a
 * ValidationContext, notifies bound UI when properties change, and links child objects back to it
 * through __Parent. It also makes deep copies through a MappingContext and builds a node tree for
 * display. Both copying and tree building record the instances they have visited, so an object
 * reached twice is only processed once.
 */
namespace rensaVik.https___ezprava_net_eZpravaWindowsServiceGui
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Text;
    using System.Xml;
    using obvaRel.Util;
    using MappingContext = rensaVik.MappingContext;
    using obvaRel.Xsd;
    using System.Windows.Forms;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    [obvaRel.Util.FieldAttribute(NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:eZpravaWindowsServiceSettingsTypeType", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
    public class eZpravaWindowsServiceSettingsTypeType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        /// <summary>
        /// Starts with an empty account list and a fresh WebServer, so a new instance has no null
        /// members. Deserialize relies on this, because WebServer keeps this default when its
        /// element is missing.
        /// </summary>
        public eZpravaWindowsServiceSettingsTypeType()
        {
            this.Accounts = new System.ComponentModel.BindingList<AccountConfigType>();
            this.InitDefaults();
        }
        /// <summary>
        /// Unlike the parameterless constructor, this one never creates the Accounts list, so
        /// Accounts stays null. With initDefaults false, WebServer also stays null.
        /// </summary>
        public eZpravaWindowsServiceSettingsTypeType(bool initDefaults)
        {
            if (initDefaults)
            {
                this.InitDefaults();
            }
        }
        public virtual void InitDefaults()
        {
            this.WebServer = new ConfigType();
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// An exception thrown by a PropertyChanged handler is only traced, so one failing
        /// subscriber cannot break the setter. NotifyListener runs afterwards in every case.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "")
        {
            try
            {
                if ((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        protected System.ComponentModel.BindingList<AccountConfigType> _Accounts;
        
        protected ConfigType _WebServer;
        
        protected string _DataDirectory;
        
        /// <summary>
        /// Writes the content only, without a wrapping element. Each account becomes its own
        /// repeated "Accounts" element. The order written here must match the order Deserialize
        /// reads in, or elements will be skipped on reading.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            if ((this.Accounts != null))
            {
                foreach (obvaRel.Util.INativeSerializable o in this.Accounts)
                {
                    XmlUtil.WriteSerializableElement(xw, o, "Accounts", "https://ezprava.net/eZpravaWindowsServiceGui");
                }
            }
            XmlUtil.WriteSerializableElement(xw, this.WebServer, "WebServer", "https://ezprava.net/eZpravaWindowsServiceGui");
            XmlUtil.WriteElement(xw, this.DataDirectory, "DataDirectory", "https://ezprava.net/eZpravaWindowsServiceGui");
        }
        
        /// <summary>
        /// Wraps Serialize in the type's own element name, for use when this object is the document
        /// root.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("eZpravaWindowsServiceSettingsTypeType", "https://ezprava.net/eZpravaWindowsServiceGui");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be on this object's start element and leaves it just after the
        /// matching end element. The children are read strictly in sequence: all consecutive
        /// Accounts elements, then an optional WebServer, then an optional DataDirectory. An
        /// element that is out of order is not matched. It is skipped by the closing loop instead.
        /// </summary>
        public static eZpravaWindowsServiceSettingsTypeType Deserialize(XmlReaderEx xr)
        {
            int depth;
            eZpravaWindowsServiceSettingsTypeType o = new eZpravaWindowsServiceSettingsTypeType();
            if ((xr.IsEmptyElement == false))
            {
                depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // The list is filled first and assigned once, so the property setter runs a single
                // time. Even when no Accounts elements are present, the default list is replaced
                // with this empty one.
                System.ComponentModel.BindingList<AccountConfigType> list = new System.ComponentModel.BindingList<AccountConfigType>();
                while (AccountConfigType.CanDeserialize(xr, "Accounts", "https://ezprava.net/eZpravaWindowsServiceGui"))
                {
                    list.Add(AccountConfigType.Deserialize(xr));
                }
                o.Accounts = list;
                if (ConfigType.CanDeserialize(xr, "WebServer", "https://ezprava.net/eZpravaWindowsServiceGui"))
                {
                    o.WebServer = ConfigType.Deserialize(xr);
                }
                if (xr.IsElement("DataDirectory", "https://ezprava.net/eZpravaWindowsServiceGui"))
                {
                    // If the element is marked nil, DataDirectory is left null. Otherwise a read
                    // failure is reported against the schema location passed to Try.
                    if ((xr.SkipNill() == false))
                    {
                        xr.Try(delegate ()
                        {
                            o.DataDirectory = xr.ReadElementContentAsString();
                        }, "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd", 990);
                    }
                }
                // Anything left over inside this element is read past until the reader returns to
                // the starting depth, which is this element's end tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement))
                {
                    while ((xr.Read() && (xr.Depth != depth)))
                    {
                    }
                }
            }
            else
            {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the self-closing element, so the caller's reader is
            // on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Parse errors are collected on the reader rather than thrown at once, and then raised
        /// together by ThrowExceptionsIfAny. Content remaining after the root element is added as a
        /// NotFullyParsedException. The optional path is passed to XmlReaderEx.Create.
        /// </summary>
        public static eZpravaWindowsServiceSettingsTypeType Deserialize(System.IO.Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                eZpravaWindowsServiceSettingsTypeType o = null;
                try
                {
                    o = eZpravaWindowsServiceSettingsTypeType.Deserialize(xr);
                    if ((xr.EOF == false))
                    {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception xe)
                {
                    xr.AddException(xe);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        public static eZpravaWindowsServiceSettingsTypeType Deserialize(string s)
        {
            // The string is encoded as UTF-8 before parsing.
            return eZpravaWindowsServiceSettingsTypeType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static eZpravaWindowsServiceSettingsTypeType DeserializeFromFile(string path)
        {
            using (FileStream fs = System.IO.File.OpenRead(path))
            {
                return eZpravaWindowsServiceSettingsTypeType.Deserialize(fs);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
        /// synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<eZpravaWindowsServiceSettingsTypeType> DeserializeFromFileAsync(string path)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (FileStream fs = System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                }
                // Rewinds the buffer, since CopyToAsync leaves it at the end and the parser would
                // otherwise see no data.
                ms.Position = 0;
                return eZpravaWindowsServiceSettingsTypeType.Deserialize(ms);
            }
        }
        
        /// <summary>
        /// True only when the reader is on an element start tag whose name and namespace both
        /// match. Deserialize uses this as its loop and branch test.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0)
        {
            if ((calledFromDerived == false))
            {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if ((anonymous == true))
            {
                index = ctx.GetCountOfElementAndIncrement("Q{https://ezprava.net/eZpravaWindowsServiceGui}eZpravaWindowsServiceSettingsType");
                path = (((path == null) 
                            ? "" 
                            : (path + "/")) 
                            + ("Q{https://ezprava.net/eZpravaWindowsServiceGui}eZpravaWindowsServiceSettingsType" + ((index == null) 
                            ? "" 
                            : ("[" + ((index + 1) + "]")))));
            }
            this.ValidateAccounts(ctx, path);
            this.ValidateWebServer(ctx, path);
            this.ValidateDataDirectory(ctx, path);
            if ((calledFromDerived == false))
            {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// A null or empty list counts as missing, which matches MinOccurs 1. Each item gets a
        /// 1-based position in its path but a 0-based index argument. For example, with path "P"
        /// the second account is validated at "P/Q{...}Accounts[2]" with index 1.
        /// </summary>
        public void ValidateAccounts(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (((this.Accounts != null) 
                        && (this.Accounts.Count() > 0)))
            {
                int i = 0;
                foreach (obvaRel.Xsd.IValidatable o in this.Accounts)
                {
                    o.Validate(ctx, ((path == null) 
                                    ? "" 
                                    : (path + "/")) 
                                    + ("Q{https://ezprava.net/eZpravaWindowsServiceGui}Accounts" + ("[" + ((i + 1) + "]"))), false, false, i);
                    i = (i + 1);
                }
            }
            else
            {
                // Unlike the item paths, this path is built without a null check. When path is
                // null the violation path starts with "/Q{...}Accounts".
                ctx.AddViolation(new SchemaViolation((path + "/Q{https://ezprava.net/eZpravaWindowsServiceGui}Accounts"), "Required")
                        {
                            XsdPath = "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd"
                            , XsdLineNr = 969
                        });
            }
        }
        
        public void ValidateWebServer(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.WebServer != null))
            {
                this.WebServer.Validate(ctx, (((path == null) 
                                    ? "" 
                                    : (path + "/")) 
                                    + "Q{https://ezprava.net/eZpravaWindowsServiceGui}WebServer"), false, false, 0);
            }
            else
            {
                // A null WebServer is reported as a Required violation at the schema location
                // given below.
                ctx.AddViolation(new SchemaViolation((path + "/Q{https://ezprava.net/eZpravaWindowsServiceGui}WebServer"), "Required")
                        {
                            XsdPath = "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd"
                            , XsdLineNr = 980
                        });
            }
        }
        
        /// <summary>
        /// DataDirectory is optional, so null produces no violation. A set value must name a
        /// directory that exists.
        /// </summary>
        public void ValidateDataDirectory(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.DataDirectory != null))
            {
                ctx.ValidateRule<string>(DefaultRules.RuleDirectoryExists, (path + "/Q{https://ezprava.net/eZpravaWindowsServiceGui}DataDirectory"), this.DataDirectory);
            }
        }
        
        [Display(Name= "Účet")]
        [obvaRel.Util.FieldAttribute(Label="Účet", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:eZpravaWindowsServiceSettingsTypeT" +
            "ype:Accounts", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
        public System.ComponentModel.BindingList<AccountConfigType> Accounts
        {
            get
            {
                return this._Accounts;
            }
            // Every item in an assigned list is pointed back to this object. A ListChanged handler
            // on the new list then sets the parent for each later-added item and notifies the
            // listener. Assigning the same list instance again does nothing.
            set
            {
                if ((value != this._Accounts))
                {
                    this._Accounts = value;
                    if ((value != null))
                    {
                        foreach (AccountConfigType o in value)
                        {
                            o.__Parent = this;
                        }
                        // The handler reads from the captured value, which is the list being
                        // assigned. It calls NotifyListener directly, so list edits do not raise
                        // PropertyChanged.
                        this.Accounts.ListChanged += delegate (object sender, System.ComponentModel.ListChangedEventArgs e)
                        {
                            if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null)))
                            {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("Accounts"));
                        }
                        ;
                    }
                    this.NotifyPropertyChanged("Accounts");
                }
            }
        }
        
        [Display(Name= "Webové rozhraní")]
        [obvaRel.Util.FieldAttribute(Label="Webové rozhraní", Required=true, Optional=false, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:eZpravaWindowsServiceSettingsTypeT" +
            "ype:WebServer", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
        public ConfigType WebServer
        {
            get
            {
                return this._WebServer;
            }
            // A non-null WebServer gets this object as its parent. Nothing is changed when the
            // same instance is assigned again.
            set
            {
                if ((value != this._WebServer))
                {
                    this._WebServer = value;
                    if ((value != null))
                    {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("WebServer");
                }
            }
        }
        
        [Display(Name= "Pracovní adresář")]
        [obvaRel.Util.FieldAttribute(Label="Pracovní adresář", Description="Adresář, kam služba ukládá data. Není-li nastaveno jinak, použije se %appdata%\\\\\\\\" +
            "eZpravaService.", Optional=true, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:eZpravaWindowsServiceSettingsTypeT" +
            "ype:DataDirectory", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
        public string DataDirectory
        {
            get
            {
                return this._DataDirectory;
            }
            set
            {
                if ((value != this._DataDirectory))
                {
                    this._DataDirectory = value;
                    this.NotifyPropertyChanged("DataDirectory");
                }
            }
        }
        
        /// <summary>
        /// Back-reference set by the owning object. It is not written to XML, so it is empty after
        /// Deserialize until the parent's setter assigns it.
        /// </summary>
        object _Parent;
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:eZpravaWindowsServiceSettingsTypeT" +
            "ype:__Parent")]
        public object __Parent
        {
            get
            {
                return this._Parent;
            }
            set
            {
                this._Parent = value;
            }
        }
        
        /// <summary>
        /// If dest has already been visited in this context, it is returned unchanged, which stops
        /// repeated or cyclic copying. ctx.GetInstance supplies the target object for each child,
        /// and AfterCopy runs once everything has been copied.
        /// </summary>
        public eZpravaWindowsServiceSettingsTypeType CopyTo(eZpravaWindowsServiceSettingsTypeType dest, MappingContext ctx)
        {
            if ((ctx.DestInstances.Add(dest) == false))
            {
                return dest;
            }
            this.CopyToAtomic(dest);
            // Accounts are copied only when the source has at least one. If the source list is
            // null or empty, the accounts on dest are left as they were.
            if (((this.Accounts != null) 
                        && this.Accounts.Any()))
            {
                dest.Accounts = new System.ComponentModel.BindingList<AccountConfigType>(this.Accounts.Select(o => o.CopyTo(ctx.GetInstance<AccountConfigType>(o), ctx)).ToList());
            }
            if ((this.WebServer != null))
            {
                // In contrast to Accounts, a null WebServer does overwrite dest, setting it to
                // null.
                dest.WebServer = this.WebServer.CopyTo(ctx.GetInstance<ConfigType>(this.WebServer), ctx);
            }
            else
            {
                dest.WebServer = null;
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone()
        {
            // The target comes from the default constructor, so when the source has no accounts
            // the clone keeps an empty list rather than null.
            return this.CopyTo(new eZpravaWindowsServiceSettingsTypeType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the value members, which here is just DataDirectory. Child objects are
        /// handled by CopyTo.
        /// </summary>
        public eZpravaWindowsServiceSettingsTypeType CopyToAtomic(eZpravaWindowsServiceSettingsTypeType dest)
        {
            dest.DataDirectory = this.DataDirectory;
            return dest;
        }
        
        /// <summary>
        /// Empty parts are dropped before joining with ", ", and string.Concat turns a null
        /// WebServer into "". For example, with no accounts, a WebServer that prints "w" and
        /// DataDirectory "D:\x", the result is "w, D:\x".
        /// </summary>
        public override string ToString()
        {
            return LinqUtil.Join(new[] {
                    ((this.Accounts == null) 
                                ? "" 
                                : LinqUtil.Join(this.Accounts.Select(o => string.Concat(o)), ", "))
                    , string.Concat(this.WebServer)
                    , ((this.DataDirectory == null) 
                                ? "" 
                                : this.DataDirectory)
                }.Where(o => o != "" ), ", ");
        }
        
        /// <summary>
        /// Without a ctx, a fresh map is created, and without _n, a node named after the type is
        /// created. An object that is already mapped has its existing children copied into _n
        /// instead of being walked again. This node is registered before the children are added, so
        /// a cycle back to this object ends at that check. Members that are null add no child node.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {
            if ((ctx == null))
            {
                ctx = new MappingContextBase();
            }
            if ((_n == null))
            {
                _n = new Node();
                _n.Name = "eZpravaWindowsServiceSettingsTypeType";
            }
            obvaRel.Xsd.Node __n;
            if (ctx.TryGetNode(this, out __n))
            {
                _n.AddChildrenFromTypeNode(__n);
                return _n;
            }
            ctx.AddNode(this, _n);
            int j;
            if ((this.Accounts != null))
            {
                j = 0;
                foreach (obvaRel.Xsd.ITree _c in System.Linq.Enumerable.OfType<obvaRel.Xsd.ITree>(this.Accounts))
                {
                    // Each account node carries its 0-based position and the occurrence bounds of
                    // the Accounts field.
                    _n.Add(_c.ToNode(new Node{Name = "Accounts", Label = "Účet", ValueObj = _c, Index = j, MinOccurs = 1, MaxOccurs = 2147483647}, ctx));
                    j = (j + 1);
                }
            }
            if ((this.WebServer != null))
            {
                _n.Add(this.WebServer.ToNode(new Node{Name = "WebServer", Label = "Webové rozhraní", ValueObj = this.WebServer, MinOccurs = 1, MaxOccurs = 1}, ctx));
            }
            if ((this.DataDirectory != null))
            {
                _n.Add(new Node{Name = "DataDirectory", Label = "Pracovní adresář", Description = "Adresář, kam služba ukládá data. Není-li nastaveno jinak, použije se %appdata%eZ" +
                        "pravaService.", Value = (this.DataDirectory == null ? "" : this.DataDirectory), ValueObj = this.DataDirectory, MinOccurs = 0, MaxOccurs = 1});
            }
            _n.ValueObj = this;
            return _n;
        }
    }
}
