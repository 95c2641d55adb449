/*
 * Holds one Windows group entry (a name or SID, an optional note and a list of
 * IcpAuthorizationType items) and moves it between XML, validation, the service's Group type,
 * copies and a display tree. Setters notify only on real changes, and the Authorization setter
 * makes this object the __Parent of each item, also of items added later. Deserialize reads
 * children in schema order, Validate reports a missing name and checks each item under an indexed
 * path, and the CopyTo overloads rebuild the item list through a shared MappingContext.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml;

namespace rensaVik.https___ezprava_net_eZpravaWindowsServiceGui {
    /// <summary>
    /// Skupina Windows (jméno nebo SID) s přístupem do webového rozhraní a IČP, ke kterým smí přistupovat.
    /// </summary>
    [Field (NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:GroupType", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
    public class GroupType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// The default constructor starts with an empty Authorization list; the bool overload
        /// leaves it null, so the members below check it for null.
        /// </summary>
        public GroupType() {
            Authorization = new BindingList<IcpAuthorizationType>();
            InitDefaults();
        } // GroupType

        public GroupType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        } // GroupType

        public virtual void InitDefaults() {

        } // InitDefaults

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// An exception from a PropertyChanged subscriber is only traced, so NotifyListener still
        /// runs and the setter completes.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception e) { System.Diagnostics.Trace.WriteLine (e.ToString()); }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        } // NotifyPropertyChanged
        /// <summary>
        /// Writes the children in schema order: name, note, then one Authorization element per
        /// item; SerializeAsElement wraps them in a GroupType element.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteElement(GroupNameOrSID, "GroupNameOrSID", "https://ezprava.net/eZpravaWindowsServiceGui");
            xw.WriteElement(Note, "Note", "https://ezprava.net/eZpravaWindowsServiceGui");
            if (Authorization != null)
                foreach (var a in Authorization)
                    xw.WriteSerializableElement(a, "Authorization", "https://ezprava.net/eZpravaWindowsServiceGui");
        } // Serialize
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("GroupType", "https://ezprava.net/eZpravaWindowsServiceGui");
            Serialize(xw);
            xw.WriteEndElement();
        } // SerializeAsElement
        /// <summary>
        /// Reads one GroupType element from its start tag and leaves the reader past its end. For
        /// example a GroupNameOrSID of Admins followed by two Authorization elements gives
        /// GroupNameOrSID "Admins", a null Note and a two-item list; an absent child stays unset.
        /// </summary>
        public static GroupType Deserialize(XmlReaderEx xr)
         {
            var o = new GroupType();
            // An empty element has no children, so the object keeps the empty list from its
            // constructor.
            if (!xr.IsEmptyElement) {
                int itemDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read ();
                if (xr.IsElement ("GroupNameOrSID", "https://ezprava.net/eZpravaWindowsServiceGui") && !xr.SkipNill()) xr.Try(() => o.GroupNameOrSID = xr.ReadElementContentAsString(), "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd");
                if (xr.IsElement ("Note", "https://ezprava.net/eZpravaWindowsServiceGui") && !xr.SkipNill()) xr.Try(() => o.Note = xr.ReadElementContentAsString(), "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd");
                // Items collect in a fresh list assigned through the setter, which makes this
                // object their __Parent and hooks the change handler.
                var Authorization = new BindingList<IcpAuthorizationType>();
                while (IcpAuthorizationType.CanDeserialize(xr, "Authorization", "https://ezprava.net/eZpravaWindowsServiceGui"))
                    Authorization.Add(IcpAuthorizationType.Deserialize(xr));
                o.Authorization = Authorization;
                // Whatever follows the known children, such as an element out of order, is skipped
                // until the reader is back at this element's depth.
                if (xr.NodeType != XmlNodeType.EndElement)
                while (xr.Read() && xr.Depth != itemDepth) { }
            } // if !xr.IsEmptyElement
            else
                xr.ObjectParsingStart(o);
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        } // Deserialize
        /// <summary>
        /// True only on a start element with the given name and namespace; the item version of this
        /// test ends the Authorization loop above.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; }

        /// <summary>
        /// Runs the three field checks in order; the context's before and after hooks run only when
        /// calledFromDerived is false.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

            ValidateGroupNameOrSID(ctx, path);
            ValidateNote(ctx, path);
            ValidateAuthorization(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        } // Validate

        public void ValidateGroupNameOrSID(ValidationContext ctx, string path=null) {
            // Only null counts as missing here; an empty string passes. A null path concatenates
            // as empty, so the path then starts with "/Q{".
            if (GroupNameOrSID == null) ctx.AddViolation(new SchemaViolation (path + "/Q{https://ezprava.net/eZpravaWindowsServiceGui}GroupNameOrSID", "Required", null, null, null) { XsdPath = "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd" });
        } // ValidateGroupNameOrSID

        public void ValidateNote(ValidationContext ctx, string path=null) {
        } // ValidateNote

        /// <summary>
        /// Item paths are 1-based while the index passed on is 0-based: under path "/a" the second
        /// item is checked at "/a/" plus the qualified Authorization name and "[2]", with index 1;
        /// a null path drops the "/a/" part.
        /// </summary>
        public void ValidateAuthorization(ValidationContext ctx, string path=null) {
            if (Authorization != null) {
                int i = 0;
                foreach (var o in Authorization) {
                    o.Validate(ctx, (path == null?"":path+"/") + "Q{https://ezprava.net/eZpravaWindowsServiceGui}Authorization[" + (i+1) + "]", false, false, i); i++;
                }
            }
        } // ValidateAuthorization

        [System.ComponentModel.DataAnnotations.Display (Name="Jméno skupiny, nebo její SID")]
        [Field (Label="Jméno skupiny, nebo její SID", Required=true, Optional=false, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:GroupType:GroupNameOrSID", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
        public string GroupNameOrSID {
            get {
                return _GroupNameOrSID;
            } // get
            set {
                // Strings compare by value, so assigning equal text raises nothing.
                if (value != _GroupNameOrSID) {
                    _GroupNameOrSID = value;
                    NotifyPropertyChanged("GroupNameOrSID");
                } // if value != _GroupNameOrSID
            } // set
        } // GroupNameOrSID

        protected string _GroupNameOrSID;

        [System.ComponentModel.DataAnnotations.Display (Name="Poznámka")]
        [Field (Label="Poznámka", Optional=true, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:GroupType:Note", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
        public string Note {
            get {
                return _Note;
            } // get
            set {
                if (value != _Note) {
                    _Note = value;
                    NotifyPropertyChanged("Note");
                } // if value != _Note
            } // set
        } // Note

        protected string _Note;

        [System.ComponentModel.DataAnnotations.Display (Name="Autorizace")]
        [Field (Label="Autorizace", Description="Nastavte, ke kterým IČP smí tento uživatel přistupovat. Není-li nastaveno žadné, pak může uživatel přistupovat ke všem.", Optional=true, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:GroupType:Authorization", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
        public BindingList<IcpAuthorizationType> Authorization {
            get {
                return _Authorization;
            } // get
            set {
                // Lists compare by reference: assigning the same instance again does nothing.
                if (value != _Authorization) {
                    _Authorization = value;
                    if (value != null) {
                        foreach (var o in value)
                            o.__Parent = this;
                        // Later additions also get this object as __Parent; any list change goes
                        // to NotifyListener only, not to PropertyChanged subscribers.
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
        [Field (Required=true, Optional=false, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:GroupType:__Parent")]
        public object __Parent { get; set; }

        /// <summary>
        /// Fills this object from the service's Group; a null source list keeps the current list,
        /// otherwise each item is copied into a new IcpAuthorizationType.
        /// </summary>
        public GroupType CopyFrom(Group src) {
            GroupNameOrSID = src.GroupNameOrSID;
            Note = src.Note;
            if (src.Authorization != null)
                Authorization = src.Authorization.Select(o => new IcpAuthorizationType().CopyFrom(o)).ToBindingList();
            return this;
        } // CopyFrom
        public Group CopyTo(Group dest, MappingContext ctx) {
            CopyToAtomic (dest);
            // An empty or null list clears the destination's list when it has one, so no earlier
            // entries remain in the Group.
            if (Authorization != null && Authorization.Any())
                dest.Authorization = Authorization.Select(o => o.CopyTo(ctx.GetInstance<IcpAuthorization>(o), ctx)).ToBindingList();
            else if (dest.Authorization != null) dest.Authorization.Clear();
            ctx.AfterCopy(this, dest);
            return dest;
        } // CopyTo
        public Group CopyToAtomic(Group dest) {
            dest.GroupNameOrSID = GroupNameOrSID;
            dest.Note = Note;
            return dest;
        } // CopyToAtomic

        public GroupType CopyTo(GroupType dest, MappingContext ctx) {
            // A destination already recorded in DestInstances (Add returns false) is returned as
            // it is, so an object reached twice is copied once.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic (dest);
            // Here an empty source list leaves the destination's list as it was.
            if (Authorization != null && Authorization.Any())
                dest.Authorization = Authorization.Select(o => o.CopyTo(ctx.GetInstance<IcpAuthorizationType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        } // CopyTo
        /// <summary>
        /// Builds the clone through CopyTo with a new GroupType and a fresh MappingContext.
        /// </summary>
        public object Clone() {
            return CopyTo(new GroupType(), new MappingContext());
        }

        public GroupType CopyToAtomic(GroupType dest) {
            dest.GroupNameOrSID = GroupNameOrSID;
            dest.Note = Note;
            return dest;
        } // CopyToAtomic

        public override string ToString() {
            var s = new [] {
                GroupNameOrSID+"",
                Note+"",
                (Authorization == null ? "" : Authorization.Select(o => o + "").Join(", "))
            };
            // Joins the non-empty parts with ", ": a group "Admins" with no note and no items
            // gives "Admins", with note "test" it gives "Admins, test".
            return s.Where(o => o != "").Join(", ");
        } // ToString
        public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new Node() { Name="GroupType" };
            Node typeNode;
            // An object already mapped in ctx only gets the children of its earlier node, so a
            // shared or cyclic reference is expanded once.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // Registered before its children are built, so a path leading back to this object
            // takes the branch above.
            ctx.AddNode(this, _n);
            _n.Add(new Node() { Name="GroupNameOrSID", Label="Jméno skupiny, nebo její SID", Value=GroupNameOrSID+"", ValueObj=GroupNameOrSID, MinOccurs=1,MaxOccurs=1});
            _n.Add(new Node() { Name="Note", Label="Poznámka", Value=Note+"", ValueObj=Note, MinOccurs=0,MaxOccurs=1});
            if (Authorization != null) {
                int index = 0;
                foreach (var o in Authorization.OfType<ITree>()) {
                    // Items that are not ITree are skipped; Index counts the added items from 0,
                    // and MaxOccurs int.MaxValue marks the list as unbounded.
                    _n.Add(o.ToNode(new Node(){ Name = "Authorization", Label = "Autorizace", ValueObj = o, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx)); index++;
                }
            }
            _n.ValueObj = this;
            return _n;
        } // ToNode
    } // GroupType
} // rensaVik.https___ezprava_net_eZpravaWindowsServiceGui
