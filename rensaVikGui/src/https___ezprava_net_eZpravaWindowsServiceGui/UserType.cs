/*
 * Holds one web interface user (a username, a password and a list of IcpAuthorizationType items)
 * and carries it between XML, validation, the service's User type, copies and a display tree.
 * Setters raise notifications only on real changes, and the Authorization setter ties each item,
 * including ones added later, to this object through __Parent. Deserialize expects children in
 * schema order, Validate requires both name and password and checks each item under a numbered
 * path, and the CopyTo overloads rebuild items through one MappingContext.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml;

namespace rensaVik.https___ezprava_net_eZpravaWindowsServiceGui {
    /// <summary>
    /// Uživatel webového rozhraní (jméno a heslo) a IČP, ke kterým smí přistupovat.
    /// </summary>
    [Field (NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:UserType", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
    public class UserType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// Only this constructor creates the Authorization list; the bool overload leaves it null,
        /// which every use of the list below allows for.
        /// </summary>
        public UserType() {
            Authorization = new BindingList<IcpAuthorizationType>();
            InitDefaults();
        } // UserType

        public UserType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        } // UserType

        public virtual void InitDefaults() {

        } // InitDefaults

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// A failing PropertyChanged subscriber is traced and swallowed, so NotifyListener is still
        /// reached.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception e) { System.Diagnostics.Trace.WriteLine (e.ToString()); }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        } // NotifyPropertyChanged
        /// <summary>
        /// Writes Username, Password and then each Authorization item as its own element, in that
        /// order; SerializeAsElement adds the enclosing UserType element.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteElement(Username, "Username", "https://ezprava.net/eZpravaWindowsServiceGui");
            xw.WriteElement(Password, "Password", "https://ezprava.net/eZpravaWindowsServiceGui");
            if (Authorization != null)
                foreach (var a in Authorization)
                    xw.WriteSerializableElement(a, "Authorization", "https://ezprava.net/eZpravaWindowsServiceGui");
        } // Serialize
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("UserType", "https://ezprava.net/eZpravaWindowsServiceGui");
            Serialize(xw);
            xw.WriteEndElement();
        } // SerializeAsElement
        /// <summary>
        /// Reads one UserType element, starting on its start tag and ending past its end tag. With
        /// a Username of jan, a Password element and no Authorization elements, the result has both
        /// strings set and an empty list; a missing child stays null.
        /// </summary>
        public static UserType Deserialize(XmlReaderEx xr)
         {
            var o = new UserType();
            // For an empty element there is nothing to read, and the list from the constructor
            // stays empty.
            if (!xr.IsEmptyElement) {
                int itemDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read ();
                if (xr.IsElement ("Username", "https://ezprava.net/eZpravaWindowsServiceGui") && !xr.SkipNill()) xr.Try(() => o.Username = xr.ReadElementContentAsString(), "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd");
                if (xr.IsElement ("Password", "https://ezprava.net/eZpravaWindowsServiceGui") && !xr.SkipNill()) xr.Try(() => o.Password = xr.ReadElementContentAsString(), "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd");
                // Collected into a new list and assigned through the setter, so each item gets
                // this object as __Parent and later additions are tracked.
                var Authorization = new BindingList<IcpAuthorizationType>();
                while (IcpAuthorizationType.CanDeserialize(xr, "Authorization", "https://ezprava.net/eZpravaWindowsServiceGui"))
                    Authorization.Add(IcpAuthorizationType.Deserialize(xr));
                o.Authorization = Authorization;
                // Unknown or out-of-order children after the expected ones are read over until the
                // depth returns to this element's own.
                if (xr.NodeType != XmlNodeType.EndElement)
                while (xr.Read() && xr.Depth != itemDepth) { }
            } // if !xr.IsEmptyElement
            else
                xr.ObjectParsingStart(o);
            // Moves past the end tag or the empty element, so the caller's next read starts at the
            // following sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        } // Deserialize
        /// <summary>
        /// Matches only a start element with this local name and namespace; the loop above stops at
        /// the first child failing the item version of this test.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; }

        /// <summary>
        /// Checks Username, Password and the items in that order; OnBeforeValidate and ctx.Validate
        /// are skipped when calledFromDerived is true.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

            ValidateUsername(ctx, path);
            ValidatePassword(ctx, path);
            ValidateAuthorization(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        } // Validate

        public void ValidateUsername(ValidationContext ctx, string path=null) {
            // Only a null Username is reported as Required; "" passes. The path is built as path
            // plus "/Q{", so a null path yields a path starting with "/".
            if (Username == null) ctx.AddViolation(new SchemaViolation (path + "/Q{https://ezprava.net/eZpravaWindowsServiceGui}Username", "Required", null, null, null) { XsdPath = "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd" });
        } // ValidateUsername

        public void ValidatePassword(ValidationContext ctx, string path=null) {
            // The same Required rule as for Username: null fails, an empty string does not.
            if (Password == null) ctx.AddViolation(new SchemaViolation (path + "/Q{https://ezprava.net/eZpravaWindowsServiceGui}Password", "Required", null, null, null) { XsdPath = "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd" });
        } // ValidatePassword

        /// <summary>
        /// Each item is validated under path "/" qualified Authorization "[n]" with n counting from
        /// 1, while the index argument counts from 0; for the first item under "/u" that is "[1]"
        /// with index 0.
        /// </summary>
        public void ValidateAuthorization(ValidationContext ctx, string path=null) {
            if (Authorization != null) {
                int i = 0;
                foreach (var o in Authorization) {
                    o.Validate(ctx, (path == null?"":path+"/") + "Q{https://ezprava.net/eZpravaWindowsServiceGui}Authorization[" + (i+1) + "]", false, false, i); i++;
                }
            }
        } // ValidateAuthorization

        [System.ComponentModel.DataAnnotations.Display (Name="Uživatelské jméno")]
        [Field (Label="Uživatelské jméno", Required=true, Optional=false, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:UserType:Username", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
        public string Username {
            get {
                return _Username;
            } // get
            set {
                // Equal strings count as no change, so no notification is raised.
                if (value != _Username) {
                    _Username = value;
                    NotifyPropertyChanged("Username");
                } // if value != _Username
            } // set
        } // Username

        protected string _Username;

        [System.ComponentModel.DataAnnotations.Display (Name="Heslo")]
        [Field (Label="Heslo", Required=true, Optional=false, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:UserType:Password", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
        public string Password {
            get {
                return _Password;
            } // get
            set {
                if (value != _Password) {
                    _Password = value;
                    NotifyPropertyChanged("Password");
                } // if value != _Password
            } // set
        } // Password

        protected string _Password;

        [System.ComponentModel.DataAnnotations.Display (Name="Autorizace")]
        [Field (Label="Autorizace", Description="Nastavte, ke kterým IČP smí tento uživatel přistupovat. Není-li nastaveno žadné, pak může uživatel přistupovat ke všem.", Optional=true, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:UserType:Authorization", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
        public BindingList<IcpAuthorizationType> Authorization {
            get {
                return _Authorization;
            } // get
            set {
                // Reference comparison: reassigning the same list does nothing, not even
                // renotifying.
                if (value != _Authorization) {
                    _Authorization = value;
                    if (value != null) {
                        foreach (var o in value)
                            o.__Parent = this;
                        // Items added later also get __Parent set; every list change is reported
                        // through NotifyListener only, never through the PropertyChanged event.
                        Authorization.ListChanged += (sender, e) => {
                            if (e.ListChangedType == ListChangedType.ItemAdded && Authorization[e.NewIndex] != null)
                                Authorization[e.NewIndex].__Parent = this;
                            this.NotifyListener(new PropertyChangedEventArgs("Authorization")); };
                    }
                    NotifyPropertyChanged("Authorization");
                } // if value != _Authorization
            } // set
        } // Authorization

        protected BindingList<IcpAuthorizationType> _Authorization;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field (Required=true, Optional=false, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:UserType:__Parent")]
        public object __Parent { get; set; }

        /// <summary>
        /// Copies from the service's User; when its list is null the current list is left as it is,
        /// otherwise every item is copied into a new IcpAuthorizationType.
        /// </summary>
        public UserType CopyFrom(User src) {
            Username = src.Username;
            Password = src.Password;
            if (src.Authorization != null)
                Authorization = src.Authorization.Select(o => new IcpAuthorizationType().CopyFrom(o)).ToBindingList();
            return this;
        } // CopyFrom
        public User CopyTo(User dest, MappingContext ctx) {
            CopyToAtomic (dest);
            // With no items here the destination's list, if present, is cleared, so the User ends
            // with exactly the entries of this object.
            if (Authorization != null && Authorization.Any())
                dest.Authorization = Authorization.Select(o => o.CopyTo(ctx.GetInstance<IcpAuthorization>(o), ctx)).ToBindingList();
            else if (dest.Authorization != null) dest.Authorization.Clear();
            ctx.AfterCopy(this, dest);
            return dest;
        } // CopyTo
        public User CopyToAtomic(User dest) {
            dest.Username = Username;
            dest.Password = Password;
            return dest;
        } // CopyToAtomic

        public UserType CopyTo(UserType dest, MappingContext ctx) {
            // When DestInstances already holds dest, Add returns false and dest comes back as it
            // is, so an object met twice is copied only once.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic (dest);
            // This overload does not clear the destination's list when the source has no items.
            if (Authorization != null && Authorization.Any())
                dest.Authorization = Authorization.Select(o => o.CopyTo(ctx.GetInstance<IcpAuthorizationType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        } // CopyTo
        /// <summary>
        /// The clone is built by CopyTo into a new UserType with a fresh MappingContext.
        /// </summary>
        public object Clone() {
            return CopyTo(new UserType(), new MappingContext());
        }

        public UserType CopyToAtomic(UserType dest) {
            dest.Username = Username;
            dest.Password = Password;
            return dest;
        } // CopyToAtomic

        public override string ToString() {
            var s = new [] {
                Username+"",
                (Authorization == null ? "" : Authorization.Select(o => o + "").Join(", "))
            };
            // Only Username and the items are joined, with ", ", and empty parts dropped; the
            // password is left out. User "jan" with no items gives "jan".
            return s.Where(o => o != "").Join(", ");
        } // ToString
        public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new Node() { Name="UserType" };
            Node typeNode;
            // An object already in ctx copies the children of its earlier node and stops, so a
            // shared or cyclic reference is expanded only once.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // Added to ctx before its children, so any way back to this object ends in the branch
            // above.
            ctx.AddNode(this, _n);
            _n.Add(new Node() { Name="Username", Label="Uživatelské jméno", Value=Username+"", ValueObj=Username, MinOccurs=1,MaxOccurs=1});
            // Unlike ToString, the tree carries the Password value.
            _n.Add(new Node() { Name="Password", Label="Heslo", Value=Password+"", ValueObj=Password, MinOccurs=1,MaxOccurs=1});
            if (Authorization != null) {
                int index = 0;
                foreach (var o in Authorization.OfType<ITree>()) {
                    // Non-ITree items are skipped; Index counts the added nodes from 0, and
                    // MaxOccurs int.MaxValue marks the list as unbounded.
                    _n.Add(o.ToNode(new Node(){ Name = "Authorization", Label = "Autorizace", ValueObj = o, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx)); index++;
                }
            }
            _n.ValueObj = this;
            return _n;
        } // ToNode
    } // UserType
} // rensaVik.https___ezprava_net_eZpravaWindowsServiceGui
