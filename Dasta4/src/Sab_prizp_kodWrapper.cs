    /*
     * Holds the single string code sab_prizp_kod of a Sab_prizp_kodWrapper element and moves it
     * between XML, validation, change tracking and a display tree. Deserialize builds an instance
     * from an XmlReaderEx positioned on the wrapper element. Serialize or SerializeAsElement write
     * it back, with the child in the ds_ip namespace. Validate checks that the code is present and
     * 1 to 32 characters long, reporting problems to the ValidationContext instead of throwing.
     * GetActions diffs two versions into document actions, ProcessDocumentAction applies such an
     * action back, and the property setter raises change notifications only when the value
     * actually changes.
     */
    namespace Dasta4 {
        using System;
        using System.ComponentModel;
        using System.ComponentModel.DataAnnotations;
        using ValidationContext = obvaRel.Xsd.ValidationContext;
        using System.ComponentModel.DataAnnotations.Schema;
        using System.Xml.Serialization;
        using System.Linq;
        using System.Linq.Expressions;
        using System.Collections.Generic;
        using System.Xml;
        using System.Runtime.Serialization;
        using obvaRel.Util;
        using obvaRel.Xsd;
        using obvaRel.Xsd.https___ezprava_net_xsd;
        using System.Runtime.ExceptionServices;
        using System.Xml.Schema;
        using global::Dasta4;
        /// <summary>
        /// Třída pro DS_IP.Sab_prizp_kod_Wrapper
        ///     <xs:complexType name="Sab_prizp_kodWrapper">
        ///         <xs:sequence>
        ///             <xs:element name="sab_prizp_kod" type="ds:z_prizpVetaType" minOccurs="0">
        ///                 <xs:annotation>
        ///                     <xs:documentation>
        ///                         <ds:source>SNOMED CT: 467158009| Bath/shower chair 465153004| Stairlift, chair 465302005| Assistive toilet 705401004| Assistive bed 705390009| Home and premises assistive furnishing/adaptation 360303004| Hand rail (volitelné)</ds:source>
        ///                         <ds:specVersion>DS 2.002</ds:specVersion>
        ///                         <ds:priority>0</ds:priority>
        ///                         <ds:isActive>true</ds:isActive>
        ///                         <ds:deprecated>false</ds:deprecated>
        ///                     </xs:documentation>
        ///                 </xs:annotation>
        ///             </xs:element>
        ///         </xs:sequence>
        ///     </xs:complexType>
        /// </summary>
        [DataContract(Name = "Sab_prizp_kodWrapper", Namespace = "")]
        [obvaRel.Util.Field(NodeUri = "Sab_prizp_kodWrapper")]
        public class Sab_prizp_kodWrapper : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<Sab_prizp_kodWrapper>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
            
        {
            /// <summary>
            /// Created lazily by the AccessControl and AccessControlPrev getters, so both stay null
            /// until first read.
            /// </summary>
            private AccessControl _AccessControl;
            private AccessControl _AccessControlPrev;
            /// <summary>
            /// Backing field of sab_prizp_kod; assign through the property so change notifications
            /// fire.
            /// </summary>
            protected string _sab_prizp_kod;
            
            /// <summary>
            /// Runs InitDefaults, which is empty here; the bool overload lets GetActions build a
            /// blank baseline instance without defaults.
            /// </summary>
            public Sab_prizp_kodWrapper() 
            {InitDefaults();}

            public Sab_prizp_kodWrapper(bool initDefaults) 
            {if (initDefaults) InitDefaults();}
            
            /// <summary>
            /// Prostor pro nastavení defaultních hodnot.
            /// </summary>
            virtual public void InitDefaults() {
                
            }

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Exceptions thrown by PropertyChanged subscribers are caught and traced, so a faulty
            /// handler cannot abort the setter and NotifyListener is still called afterwards. When
            /// no name is passed, the caller's member name is filled in.
            /// </summary>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]  string propertyName = "") {
                try {
                    PropertyChanged?.Invoke(this,new PropertyChangedEventArgs(propertyName));
                } catch (Exception e) {
                    System.Diagnostics.Trace.WriteLine(e.ToString());
                }
                this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }




            /// <summary>
            /// Serializuje sám sebe.
            /// </summary>
            virtual public void Serialize(System.Xml.XmlWriter xw) {
                // Writes only the inner sab_prizp_kod element; the wrapper tag itself is added by
                // SerializeAsElement, so call that when the surrounding element is needed.
                xw.WriteElement(this.sab_prizp_kod, "sab_prizp_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }

            /// <summary>
            /// Serializuje sebe sama jako element Sab_prizp_kodWrapper.
            /// </summary>
            virtual public void SerializeAsElement(System.Xml.XmlWriter xw) {
                // The wrapper element gets an empty namespace while its child uses the ds_ip
                // namespace, matching what Deserialize looks for.
                xw.WriteStartElement("Sab_prizp_kodWrapper", "");
                this.Serialize(xw);
                xw.WriteEndElement();
            }

            /// <summary>
            /// Deserializuje z XmlReaderExu sebe sama (volá nejníže postavenou deserializaci, tj. této třidy)
            /// Nemělo by se volat dřív než MoveToFirstElementContent
            /// </summary>
            public static Sab_prizp_kodWrapper Deserialize(XmlReaderEx xr) {
                // Only the first attribute is inspected: namespace declarations and xsi attributes
                // are tolerated, anything else is recorded on the reader as an error rather than
                // thrown, and parsing continues.
                if (xr.MoveToFirstAttribute()) {
                if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                    xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr));
                }

                var o = new global::Dasta4.Sab_prizp_kodWrapper();
                // Returns from the attribute to the element itself so IsEmptyElement and Depth
                // refer to the wrapper.
                xr.MoveToElement();
                if(!xr.IsEmptyElement) {
                // Depth of the wrapper element, used below to skip forward to its matching end tag
                // if unexpected content appears.
                int __d = xr.Depth;
                xr.ObjectParsingStart(o);
#line 2736 "C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd"
                // Moves onto the first child node; if it is not sab_prizp_kod the property stays
                // null, and only Validate later reports the missing value as Required.
                xr.Read();
                if(xr.IsElement("sab_prizp_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    // A nil child leaves the property null; reading is wrapped in Try so a read
                    // failure is recorded with its schema location instead of aborting the whole
                    // parse.
                    if(!xr.SkipNill())
                        xr.Try(() => {
#line 2736 "C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd"
                            o.sab_prizp_kod = xr.ReadElementContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2736);
                }
                // After the optional child only the wrapper's end tag may follow; any other node
                // is reported once, and the reader then skips ahead until it is back at the
                // wrapper's depth, which is its end tag.
                if(xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr));
                    while(xr.Read() && xr.Depth != __d) {}
                }
                }
                else xr.ObjectParsingStart(o);
                // Steps past the wrapper's end tag, or past the self-closing element in the empty
                // case, so the caller continues with the next sibling.
                xr.Read();
#line 2728 "C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd"
                // ObjectParsingStart and ObjectParsingEnd bracket every instance, including empty
                // elements, so the reader can track the object being built.
                xr.ObjectParsingEnd(o);

                return o;
            }
            /// <summary>
            /// Zjistí, zda je aktuální uzel element daného jména a jmenného prostoru.
            /// </summary>
            new public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                // Does not move the reader; true only when the current node is an element whose
                // local name and namespace match exactly.
                return xr.NamespaceURI == ns
                    && xr.LocalName == localName
                    && xr.NodeType == System.Xml.XmlNodeType.Element;
            }





            
            virtual public void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                // calledFromDerived suppresses the context's before and after hooks, so when a
                // derived type calls this method they fire only once, from the outermost call.
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                this.ValidateSab_prizp_kod(ctx, path);
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }
            public void ValidateSab_prizp_kod(ValidationContext ctx, string path = null) {
                // Violation paths append the qualified child name to path, e.g. path "/doc" gives
                // "/doc/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}sab_prizp_kod"; a null path just yields
                // the part from the slash on.
                if(this.sab_prizp_kod != null) {
                    
                    // The bounds match the MaxLength attribute on the property: an empty string
                    // fails MinLength 1, and a 40-character code fails MaxLength 32 with 40
                    // recorded as the actual length. A null code gets only the Required violation
                    // below.
                    if(this.sab_prizp_kod.Length < 1) ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}sab_prizp_kod", "MinLength", "1", this.sab_prizp_kod.Length, this.sab_prizp_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2736 } );
                    if(this.sab_prizp_kod.Length > 32) ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}sab_prizp_kod", "MaxLength", "32", this.sab_prizp_kod.Length, this.sab_prizp_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2736 } );
                }
                else ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}sab_prizp_kod", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2736 } );
            }


            [NotMapped]
            [XmlIgnore]
            public BlockType Block {
                get ;
                set ;
            }

            [NotMapped]
            [XmlIgnore]
            public AccessControl AccessControl {
                // Creates the object on first access, so callers never get null, but even a plain
                // read allocates an instance.
                get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
            }
            [NotMapped]
            [XmlIgnore]
            public AccessControl AccessControlPrev {
                get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
            }

            /// <summary>
            /// Applies one incoming action: the path is compared character by character with
            /// "sab_prizp_kod" and must match exactly in length and case. Any other path, including
            /// null, which becomes an empty string, is ignored without error.
            /// </summary>
            public void ProcessDocumentAction(DocumentActionType action) {
                string path = action.Path ?? "";
                if (path.Length == 13 && path[0] == 's' && path[1] == 'a' && path[2] == 'b' && path[3] == '_' && path[4] == 'p' && path[5] == 'r' && path[6] == 'i' && path[7] == 'z' && path[8] == 'p' && path[9] == '_' && path[10] == 'k' && path[11] == 'o' && path[12] == 'd') {
                    this.sab_prizp_kod = action.Value._choice_0.StringValue;
                }
            }
            /// <summary>
            /// Non-generic overload for IVersioned; a newVersion of another type makes the cast
            /// throw InvalidCastException, while null is passed on and handled as creation.
            /// </summary>
            public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (Sab_prizp_kodWrapper)newVersion); }
            public List<DocumentAction> GetActions(ActionsContext ctx, Sab_prizp_kodWrapper newVersion) {
                var actions = new List<DocumentAction>();
                var oldVersion = this;
                // A null newVersion means this object is new: a create action is emitted, then
                // this is diffed against a blank instance built without defaults. E.g. with
                // sab_prizp_kod "X" the result is the create action followed by one update from
                // null to "X"; with a null code only the create action remains.
                if (newVersion == null) {
                    oldVersion = new Sab_prizp_kodWrapper(false);
                    newVersion = this;
                    UtilIVersioned.AddCreateAction(actions, this);
                    actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                    return actions;
                }
                // Strings are compared by value, and null and empty count as different, so
                // changing null to "" produces an update.
                if (oldVersion.sab_prizp_kod != newVersion.sab_prizp_kod)
                    UtilIVersioned.AddUpdate(actions, "sab_prizp_kod", oldVersion.sab_prizp_kod, newVersion.sab_prizp_kod);
                return actions;
            }

            [XmlElement(ElementName = "sab_prizp_kod")]
            [obvaRel.Util.Field(NodeUri = "Sab_prizp_kodWrapper:sab_prizp_kod", Label = "přizpůsobení domácnosti - kód", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", MinLength = 1, MaxLength = 32, Required = true, Optional = false, Description = "SNOMED CT: 467158009| Bath/shower chair 465153004| Stairlift, chair 465302005| Assistive toilet 705401004| Assistive bed 705390009| Home and premises assistive furnishing/adaptation 360303004| Hand rail (volitelné)")]
            [DataMember(Name = "sab_prizp_kod")]
            [MaxLength(32)]
            public string sab_prizp_kod {
                get {
                    return _sab_prizp_kod;
                }
                set {
                    // Notifies only on an actual change, and also raises a notification for
                    // sab_prizp_kod_RefResolver so listeners bound to that property are told to
                    // refresh.
                    if (value != _sab_prizp_kod) {
                        _sab_prizp_kod = value;
                        NotifyPropertyChanged();
                        NotifyPropertyChanged("sab_prizp_kod_RefResolver");
                    }
                }
            }

            [obvaRel.Util.Field(NodeUri = "Sab_prizp_kodWrapper:sab_prizp_kod_ValueSet", MaxOccurs = 2147483647, Optional = false)]
            [DataMember(Name="sab_prizp_kod_ValueSet")]
            [XmlElement(ElementName = "sab_prizp_kod_ValueSet")]
            [NotMapped]
            [XmlIgnore]
            public System.ComponentModel.BindingList<Dasta4.z_prizpVetaType> sab_prizp_kod_ValueSet {
                get {
                    // Reads the list from DataProvider on each access; the instance stores no list
                    // of its own.
                    return DataProvider.CiselnikDs.Z_PRIZP.VETA;
                }
            }

            [obvaRel.Util.Field(NodeUri = "Sab_prizp_kodWrapper:sab_prizp_kod_RefResolver", Optional = true)]
            [NotMapped]
            [XmlIgnore]
            [XmlElement(ElementName = "sab_prizp_kod_RefResolver")]
            [DataMember(Name="sab_prizp_kod_RefResolver")]
            public Dasta4.z_prizpVetaType sab_prizp_kod_RefResolver {
                get {
                    return null;
                }
            }
            [XmlElement(ElementName = "__Parent")]
            [DataMember(Name="__Parent")]
            [XmlIgnore]
            [NotMapped]
            [obvaRel.Util.Field(NodeUri = "Sab_prizp_kodWrapper:__Parent", Required = true, Optional = false)]
            public object __Parent {
                get ;
                set ;
            }

            public override string ToString() {
                // Yields the code, or an empty string when the code is null or empty, since empty
                // entries are filtered out before joining.
                return new string[]{ this.sab_prizp_kod ?? ""}.Where(o => o != "").Join(", ");
            }
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
                // A missing context or node is created, so a plain ToNode() call builds a fresh
                // tree rooted at a node named Sab_prizp_kodWrapper.
                if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
                if (_n == null) _n = new obvaRel.Xsd.Node() {Name = "Sab_prizp_kodWrapper"};
                obvaRel.Xsd.Node clone;
                // If this object is already mapped in the context, the children of its existing
                // node are copied instead of rebuilt, so repeated or cyclic references are not
                // expanded again.
                if (ctx.TryGetNode(this, out clone)) {
                    _n.AddChildrenFromTypeNode(clone);
                    return _n;
                }
                // Registered before the children are added, so any nested lookup of this object
                // during the build finds this node.
                ctx.AddNode(this, _n);
                // Value uses an empty string for a null code while ValueObj keeps the raw null, so
                // consumers can tell the two apart.
                _n.Add(new obvaRel.Xsd.Node {Name = "sab_prizp_kod", Label = "přizpůsobení domácnosti - kód", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFO.htm", Description = "SNOMED CT: 467158009| Bath/shower chair 465153004| Stairlift, chair 465302005| Assistive toilet 705401004| Assistive bed 705390009| Home and premises assistive furnishing/adaptation 360303004| Hand rail (volitelné)", Value = (this.sab_prizp_kod ?? ""), ValueObj = this.sab_prizp_kod, MinOccurs = 1, MaxOccurs = 1});
                if (this.sab_prizp_kod_RefResolver != null)
                    _n.Add((this.sab_prizp_kod_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node {Name = "sab_prizp_kod_RefResolver", Label = "sab_prizp_kod_RefResolver", ValueObj = this.sab_prizp_kod_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
                // The root node carries this object so the tree can be mapped back to it.
                _n.ValueObj = this;
                return _n;
            }
        }
    }
