/*
 * Holds the list of kodOdbornosti string codes that sits inside registracePojistenceTyp, and moves
 * it between XML, a validation context, a copy and a display tree. Serialize writes one element
 * per code. Deserialize reads consecutive kodOdbornosti children into a BindingList and then skips
 * anything else up to the closing tag. Validate reports a Required violation for a missing or
 * empty list, and an Enumeration violation for each code outside the four allowed values. Property
 * changes go both to PropertyChanged subscribers and to the tree listener, and the parent's
 * seznamOdbornosti setter fills __Parent so the list can reach the object that holds it.
 */
using System.Linq;

namespace CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1 {
    public partial class registracePojistenceTyp {
        [global::obvaRel.Util.FieldAttribute(NodeUri="http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:registracePojistenceTyp:_seznamOdbornostiType", XsdFile="C:\\git\\ezprava\\CYDEVEX\\doc\\b2b_rozhrani_registrace_pojistence_pzs\\RegistracePojistencePZSB2B.xsd")]
        public class _seznamOdbornostiType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::System.ComponentModel.INotifyPropertyChanged, global::obvaRel.Xsd.ITree, global::System.ICloneable {
            
            /// <summary>
            /// Starts as an empty list rather than null, so a new instance serializes no elements
            /// and can be added to directly until the property is replaced.
            /// </summary>
            protected global::System.ComponentModel.BindingList<string> _kodOdbornosti = new global::System.ComponentModel.BindingList<string>();
            
            /// <summary>
            /// Runs InitDefaults, which is empty here but virtual, so a derived type can set its
            /// own defaults.
            /// </summary>
            public _seznamOdbornostiType() {
                this.InitDefaults();
            }
            
            /// <summary>
            /// Lets callers such as a copy routine skip InitDefaults when every value is about to
            /// be overwritten anyway.
            /// </summary>
            public _seznamOdbornostiType(bool initDefaults) {
                if (initDefaults) this.InitDefaults();
            }
            
            public virtual void InitDefaults() {
            }
            
            public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            /// <summary>
            /// CallerMemberName fills propertyName with the calling property's name. An exception
            /// thrown by a subscriber is caught and traced, so a failing handler cannot abort the
            /// setter that raised the event. The tree listener is notified even when no handler is
            /// attached.
            /// </summary>
            protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
                if (this.PropertyChanged != null) {
                    try {
                        this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                    } 
                    catch (global::System.Exception ex) { 
                        global::System.Diagnostics.Trace.WriteLine(ex.ToString());
                    }
                }
                global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            /// Writes only the child elements, with no wrapper. The parent or SerializeAsElement
            /// supplies the enclosing tag. A null or empty list writes nothing. For example, the
            /// list ["001","014"] gives two kodOdbornosti elements in that order.
            /// </summary>
            public virtual void Serialize(global::System.Xml.XmlWriter xw) {
                // Write elements of this object
                var v_kodOdbornosti = this.kodOdbornosti;
                if (v_kodOdbornosti != null) {
                    foreach (var o in v_kodOdbornosti) {
                        global::obvaRel.Util.XmlUtil.WriteElement(xw, o, "kodOdbornosti", @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");
                    }
                }
            }
            
            /// <summary>
            /// Wraps the child elements in an element named after the type itself, for use when
            /// this object is the root being written.
            /// </summary>
            public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
                xw.WriteStartElement("_seznamOdbornostiType", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <summary>
            /// Expects the reader on the start tag of the wrapping element. On return, the reader
            /// has moved past that element's end tag, so the caller's next IsElement check sees the
            /// following sibling.
            /// </summary>
            public static global::CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp._seznamOdbornostiType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
                var o = new global::CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp._seznamOdbornostiType();
                if (!xr.IsEmptyElement) {
                    // The depth of the wrapping start tag is saved so that the skip loop below
                    // stops exactly at this element's own end tag.
                    int depth = xr.Depth;
                    xr.ObjectParsingStart(o);
                    xr.Read();  // Move from <myClass> to first child element or </myClass>.
                    
                    var xl_kodOdbornosti = new global::System.ComponentModel.BindingList<string>();
                    // Only kodOdbornosti elements that come first and in a row are gathered.
                    // ReadElementContentAsString moves past each one, so the loop advances. The
                    // first other element ends the loop, and the skip loop below discards it and
                    // everything after it, including any later kodOdbornosti.
                    while (xr.IsElement("kodOdbornosti", @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1")) {
                        xl_kodOdbornosti.Add(xr.ReadElementContentAsString());
                    }
                    // Assigning through the property raises PropertyChanged for kodOdbornosti on
                    // the new object.
                    o.kodOdbornosti = global::obvaRel.Util.LinqUtil.ToBindingList(xl_kodOdbornosti);

                    // If unread children remain, this reads forward until the depth drops back to
                    // the saved value, which is this element's end tag.
                    if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) {
                      while (xr.Read() && xr.Depth != depth) ;
                    }
                }
                else xr.ObjectParsingStart(o); // empty element has attributes!
                // Both branches leave the reader on either the end tag or the self-closing
                // element. This read moves past it to the next node.
                xr.Read();  // Step over end element or empty element.            
                
              // Pairs with the ObjectParsingStart call made in whichever branch ran.
              xr.ObjectParsingEnd(o);
              return o;
            }
            
            /// <summary>
            /// Returns true if specified element and namespace can be deserialized as this type.
            /// </summary>
            public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                // Looks only at the current node's name, namespace and type. Attributes and
                // content are not examined.
                return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
            }
            
            /// <summary>
            /// When calledFromDerived is true, the before and after context hooks are skipped so a
            /// derived type can run them once itself. The path is passed on unchanged, because the
            /// parent has already appended seznamOdbornosti.
            /// </summary>
            public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                
                
                // Validate elements
                this.ValidateKodOdbornosti(ctx, path);
                
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }
            
            
            /// <summary>
            /// A null or empty list produces a single Required violation. Otherwise each item is
            /// checked against the allowed set. The position in the path is 1-based: for
            /// ["001","999"], one Enumeration violation is reported at path/kodOdbornosti[2] with
            /// actual value 999.
            /// </summary>
            public void ValidateKodOdbornosti(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.kodOdbornosti != null && this.kodOdbornosti.Count() > 0) {
                    int xi_kodOdbornosti = 0;
                    foreach (var x in this.kodOdbornosti) {
                        // A null item is compared as the empty string, so it never matches and is
                        // reported as an Enumeration violation.
                        if (!(new[] {"001", "002", "014", "603"}.Contains(x ?? ""))) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + @"/kodOdbornosti[" + (xi_kodOdbornosti + 1) + "]", "Enumeration", "new []{\"001\", \"002\", \"014\", \"603\"}", x, x) { XsdPath = "C:\\git\\ezprava\\CYDEVEX\\doc\\b2b_rozhrani_registrace_pojistence_pzs\\RegistracePojistencePZSB2B.xsd", XsdLineNr = 39 });
                        xi_kodOdbornosti++;
                    }
                } else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + @"/Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}kodOdbornosti", "Required") { XsdPath = "C:\\git\\ezprava\\CYDEVEX\\doc\\b2b_rozhrani_registrace_pojistence_pzs\\RegistracePojistencePZSB2B.xsd", XsdLineNr = 39 });
            }
            
            /// <summary>
            /// The setter compares list references. Setting the same instance raises no event, and
            /// adding or removing items in the list does not pass through this setter.
            /// </summary>
            [global::obvaRel.Util.FieldAttribute(Label="kodOdbornosti", MinOccurs=1, MaxOccurs=int.MaxValue, Description=" Kod odbornosti pro registraci, povolen je nize uvedeny vycet ", Enumeration=new string[] {"001", "002", "014", "603"}, Optional=false, NodeUri="http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:registracePojistenceTyp:_seznamOdbornostiType:kodOdbornosti")]
            public global::System.ComponentModel.BindingList<string> kodOdbornosti {
                get {
                    return this._kodOdbornosti;
                }
                set {
                    if (value != this._kodOdbornosti) {
                        this._kodOdbornosti = value;
                        this.NotifyPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// Copies the list into dest, then lets the mapping context run any bindings that were
            /// waiting on this source object. The filled dest is returned.
            /// </summary>
            public global::CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp._seznamOdbornostiType CopyTo(global::CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp._seznamOdbornostiType dest, MappingContext ctx) {
                this.CopyToAtomic(dest);

                // Let context execute delayed bindings, binding to this object.
                ctx.AfterCopy(this, dest);

                return dest;
            }
            
            /// <summary>
            /// Each call uses a fresh MappingContext, so separate clones share no mapping state.
            /// </summary>
            public object Clone() {
                return this.CopyTo(new registracePojistenceTyp._seznamOdbornostiType(), new MappingContext());
            }
            
            public global::CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp._seznamOdbornostiType CopyToAtomic(global::CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp._seznamOdbornostiType dest) {
                // Builds a new BindingList holding the same strings, so dest gets its own list and
                // adding to one list does not change the other.
                dest.kodOdbornosti = global::obvaRel.Util.LinqUtil.ToBindingList(this.kodOdbornosti.Select(o => o));
                return dest;
            }
            
            /// <summary>
            /// Excluded from XmlSerializer and from Entity Framework mapping by its attributes. It
            /// is set by the parent's seznamOdbornosti setter.
            /// </summary>
            [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:registracePojistenceTyp:_seznamOdbornostiType:__Parent")]
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public object __Parent { get; set; }

            public override string ToString() {
                // The codes are joined with ", ", and null codes become empty text. For example,
                // ["001","014"] gives "001, 014". A null list gives "", and the outer filter drops
                // that empty part.
                return global::obvaRel.Util.LinqUtil.Join((global::System.Collections.IEnumerable)new string[] {this.kodOdbornosti == null ? "" : global::obvaRel.Util.LinqUtil.Join(this.kodOdbornosti.Select(o => o ?? ""), ", ")}.Where(o => o != ""), ", ");
            }

            /// <summary>
            /// Builds a display node for this list, or fills the one the parent passes in, and
            /// registers it in ctx.
            /// </summary>
            public global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
                if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();

                global::obvaRel.Xsd.Node _ret;
                // If ctx already has a node for this object, that node is returned, so an object
                // reached twice maps to a single node.
                if (ctx.TryGetNode(this, out _ret)) return _ret;
                
                // The parent passes a preset node named after its property. A new node is created
                // only when this object is the root.
                if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "_seznamOdbornostiType" };
                // The child node is added only for a non-empty list. Both Value and ValueObj hold
                // the joined text rather than the list itself.
                if (this.kodOdbornosti != null && this.kodOdbornosti.Any()) _n.Add(new obvaRel.Xsd.Node { Name = "kodOdbornosti", Label = "kodOdbornosti", Description = "Kod odbornosti pro registraci, povolen je nize uvedeny vycet", Value = this.kodOdbornosti == null ? "" : global::obvaRel.Util.LinqUtil.Join(this.kodOdbornosti.Select(o => o ?? ""), ", "), ValueObj = this.kodOdbornosti == null ? "" : global::obvaRel.Util.LinqUtil.Join(this.kodOdbornosti.Select(o => o ?? ""), ", "), MinOccurs = 1, MaxOccurs = int.MaxValue });

                // The wrapper node keeps a reference to this object so the tree can lead back to
                // the data.
                _n.ValueObj = this;

                // Registers the node under this object in ctx and returns what AddNode returns.
                return ctx.AddNode(this, _n);
            }
        }
    }
}
