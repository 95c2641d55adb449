    /*
     * Wraps one free-text string, sar_dite, and carries it through XML reading and writing,
     * validation, versioning and tree display. Deserialize fills a new instance from an
     * XmlReaderEx and records unexpected attributes or nodes on the reader rather than throwing.
     * Serialize or SerializeAsElement write it back. Validate only requires the text to be
     * present, with no length limits, so an empty string passes. GetActions turns differences
     * between two versions into update actions, ProcessDocumentAction applies such an action back
     * to the property, and the setter notifies listeners only on a real change.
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
        /// Třída pro DS_IP.Sar_dite_Wrapper
        ///     <xs:complexType name="Sar_diteWrapper">
        ///         <xs:sequence>
        ///             <xs:element name="sar_dite" type="xs:string">
        ///                 <xs:annotation>
        ///                     <xs:documentation>
        ///                         <ds:source>(volitelné)</ds:source>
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
        [DataContract(Name = "Sar_diteWrapper", Namespace = "")]
        [obvaRel.Util.Field(NodeUri = "Sar_diteWrapper")]
        public class Sar_diteWrapper : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<Sar_diteWrapper>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
            
        {
            /// <summary>
            /// Created lazily by its getter, so the field stays null until AccessControl is first
            /// read.
            /// </summary>
            private AccessControl _AccessControl;
            private AccessControl _AccessControlPrev;
            /// <summary>
            /// Backing field of sar_dite; assign through the property so notifications are raised.
            /// </summary>
            protected string _sar_dite;
            
            /// <summary>
            /// Runs InitDefaults, which is empty here; the bool overload lets GetActions make a
            /// blank baseline that skips it.
            /// </summary>
            public Sar_diteWrapper() 
            {InitDefaults();}

            public Sar_diteWrapper(bool initDefaults) 
            {if (initDefaults) InitDefaults();}
            
            /// <summary>
            /// Prostor pro nastavení defaultních hodnot.
            /// </summary>
            virtual public void InitDefaults() {
                
            }

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// A throwing subscriber is caught and traced, so the setter finishes and
            /// NotifyListener still runs.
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
                // Writes the sar_dite child only; SerializeAsElement adds the enclosing
                // Sar_diteWrapper tag.
                xw.WriteElement(this.sar_dite, "sar_dite", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }

            /// <summary>
            /// Serializuje sebe sama jako element Sar_diteWrapper.
            /// </summary>
            virtual public void SerializeAsElement(System.Xml.XmlWriter xw) {
                xw.WriteStartElement("Sar_diteWrapper", "");
                this.Serialize(xw);
                xw.WriteEndElement();
            }

            /// <summary>
            /// Deserializuje z XmlReaderExu sebe sama (volá nejníže postavenou deserializaci, tj. této třidy)
            /// Nemělo by se volat dřív než MoveToFirstElementContent
            /// </summary>
            public static Sar_diteWrapper Deserialize(XmlReaderEx xr) {
                // Only the first attribute is checked; any attribute outside the xmlns and xsi
                // namespaces is recorded as an error and parsing goes on.
                if (xr.MoveToFirstAttribute()) {
                if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                    xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr));
                }

                var o = new global::Dasta4.Sar_diteWrapper();
                // Back on the element so the empty-element test and Depth apply to the wrapper.
                xr.MoveToElement();
                if(!xr.IsEmptyElement) {
                // Wrapper depth, the stopping point when skipping unexpected content below.
                int __d = xr.Depth;
                xr.ObjectParsingStart(o);
#line 2744 "C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd"
                // Moves to the first child; if it is not sar_dite the property stays null and
                // Validate later reports Required.
                xr.Read();
                if(xr.IsElement("sar_dite", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    // A nil child leaves the property null; Try records a read failure with its
                    // schema location instead of aborting.
                    if(!xr.SkipNill())
                        xr.Try(() => {
#line 2744 "C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd"
                            o.sar_dite = xr.ReadElementContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2744);
                }
                // Anything other than the wrapper's end tag here is reported once, and the reader
                // skips until it returns to the wrapper's depth.
                if(xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr));
                    while(xr.Read() && xr.Depth != __d) {}
                }
                }
                else xr.ObjectParsingStart(o);
                // Consumes the end tag or the self-closing element so the reader is left after
                // this wrapper.
                xr.Read();
#line 2730 "C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd"
                // Ends the bracket opened by ObjectParsingStart, which both branches above call.
                xr.ObjectParsingEnd(o);

                return o;
            }
            /// <summary>
            /// Zjistí, zda je aktuální uzel element daného jména a jmenného prostoru.
            /// </summary>
            new public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                // Does not move the reader; requires an element with exactly this local name and
                // namespace.
                return xr.NamespaceURI == ns
                    && xr.LocalName == localName
                    && xr.NodeType == System.Xml.XmlNodeType.Element;
            }





            
            virtual public void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                // With calledFromDerived set, only the field check runs and the context hooks are
                // left to the outermost caller.
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                this.ValidateSar_dite(ctx, path);
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }
            public void ValidateSar_dite(ValidationContext ctx, string path = null) {
                // Only null is rejected; any non-null string, including an empty one, passes
                // because no length rule is checked.
                if(this.sar_dite != null) {
                }
                else ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}sar_dite", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2744 } );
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
                // Never returns null; the first read allocates the instance.
                get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
            }
            [NotMapped]
            [XmlIgnore]
            public AccessControl AccessControlPrev {
                get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
            }

            /// <summary>
            /// Only the exact path "sar_dite" is applied; any other path, including a null one,
            /// which becomes an empty string, is silently ignored.
            /// </summary>
            public void ProcessDocumentAction(DocumentActionType action) {
                string path = action.Path ?? "";
                if (path.Length == 8 && path[0] == 's' && path[1] == 'a' && path[2] == 'r' && path[3] == '_' && path[4] == 'd' && path[5] == 'i' && path[6] == 't' && path[7] == 'e') {
                    this.sar_dite = action.Value._choice_0.StringValue;
                }
            }
            /// <summary>
            /// Casts to Sar_diteWrapper, so another type throws InvalidCastException, while null is
            /// handled as creation.
            /// </summary>
            public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (Sar_diteWrapper)newVersion); }
            public List<DocumentAction> GetActions(ActionsContext ctx, Sar_diteWrapper newVersion) {
                var actions = new List<DocumentAction>();
                var oldVersion = this;
                // With no newVersion this object is treated as new: a create action, then a diff
                // against a blank instance. E.g. sar_dite "abc" yields the create action plus an
                // update from null to "abc".
                if (newVersion == null) {
                    oldVersion = new Sar_diteWrapper(false);
                    newVersion = this;
                    UtilIVersioned.AddCreateAction(actions, this);
                    actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                    return actions;
                }
                // Value comparison of strings; null versus "" counts as a change.
                if (oldVersion.sar_dite != newVersion.sar_dite)
                    UtilIVersioned.AddUpdate(actions, "sar_dite", oldVersion.sar_dite, newVersion.sar_dite);
                return actions;
            }

            [XmlElement(ElementName = "sar_dite")]
            [obvaRel.Util.Field(NodeUri = "Sar_diteWrapper:sar_dite", Label = "podrobnosti o dítěti", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", Required = true, Optional = false, Description = "(volitelné)")]
            [DataMember(Name = "sar_dite")]
            public string sar_dite {
                get {
                    return _sar_dite;
                }
                set {
                    // Raises a single notification, for sar_dite only, and only when the value
                    // changes.
                    if (value != _sar_dite) {
                        _sar_dite = value;
                        NotifyPropertyChanged();
                    }
                }
            }
            [XmlElement(ElementName = "__Parent")]
            [obvaRel.Util.Field(NodeUri = "Sar_diteWrapper:__Parent", Required = true, Optional = false)]
            [DataMember(Name="__Parent")]
            [XmlIgnore]
            [NotMapped]
            public object __Parent {
                get ;
                set ;
            }

            public override string ToString() {
                // Returns the text, or an empty string when it is null or empty.
                return new string[]{ this.sar_dite ?? ""}.Where(o => o != "").Join(", ");
            }
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
                // Missing arguments are created, so ToNode() with no arguments starts a new tree
                // and mapping context.
                if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
                if (_n == null) _n = new obvaRel.Xsd.Node() {Name = "Sar_diteWrapper"};
                obvaRel.Xsd.Node clone;
                // An object already in the context reuses its node's children, so shared or cyclic
                // references are not built twice.
                if (ctx.TryGetNode(this, out clone)) {
                    _n.AddChildrenFromTypeNode(clone);
                    return _n;
                }
                ctx.AddNode(this, _n);
                // A null text shows as an empty Value while ValueObj stays null.
                _n.Add(new obvaRel.Xsd.Node {Name = "sar_dite", Label = "podrobnosti o dítěti", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFO.htm", Description = "(volitelné)", Value = (this.sar_dite ?? ""), ValueObj = this.sar_dite, MinOccurs = 1, MaxOccurs = 1});
                _n.ValueObj = this;
                return _n;
            }
        }
    }
