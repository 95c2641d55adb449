/*
 * Represents an XML Schema top-level complexType as a bindable object that can be read from XML,
 * written back to XML, validated, deep-copied and turned into a generic display tree. Deserialize
 * reads the attributes first, then the optional annotation and complexTypeModel children, and
 * skips anything else up to the element's end tag; Serialize writes them out in the same order.
 * Each property setter raises a change notification only when the value really changes, and for
 * child objects it points the child's __Parent back at this instance. The helper properties in the
 * middle walk the nested model down to its sequence or choice list of local elements, so they
 * expect xs_complexTypeModel to be set.
 */
#pragma warning disable 1591

namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
    using obvaRel.Util;
    using MappingContext = XMLSchema.MappingContext;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___belrolix_net_ns;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Serialization;
    

    /// <summary>
    /// Holds the schema attributes and the two optional child elements of a named complex type, and
    /// implements the change-notification, cloning, validation and tree interfaces used by the rest
    /// of the model.
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:topLevelComplexType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd")]
    public class topLevelComplexType : obvaRel.Xsd.IAnnotated, global::obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs {

        public string FullName;

        public string OriginalName;

        [obvaRel.Util.FieldAttribute(Label="id", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:annotated:id")]
        public string id {
			get {
				return this._id;
			}
			set {
                // Strings compare by content here, so assigning an equal string raises no
                // PropertyChanged event.
                if ((value != this._id)) {
					this._id = value;
					this.NotifyPropertyChanged("id");
				}
			}
		}
        
		protected string _id;

        
        [obvaRel.Util.FieldAttribute(Label="name", Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:topLevelComplexType:name")]
        public string name {
			get {
				return this._name;
			}
			set {
                // name is the only attribute that ValidateName treats as required; a null name
                // produces a violation rather than an exception.
                if ((value != this._name)) {
					this._name = value;
					this.NotifyPropertyChanged("name");
				}
			}
		}
        
		protected string _name;

        
        [obvaRel.Util.FieldAttribute(Label="mixed", Default="false", Description=" Not allowed if simpleContent child is chosen. May be overriden by setting on com" +
            "plexContent child.", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:complexTypeType:mixed")]
        public System.Nullable<bool> mixed {
			get {
				return this._mixed;
			}
			set {
                // Nullable comparison is lifted, so a change from null to false counts as a change
                // and notifies, while false to false does not.
                if ((value != this._mixed)) {
					this._mixed = value;
					this.NotifyPropertyChanged("mixed");
				}
			}
		}
        
		protected System.Nullable<bool> _mixed;

        
        [obvaRel.Util.FieldAttribute(Label="abstract", Default="false", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:complexTypeType:abstract")]
        public System.Nullable<bool> @abstract {
			get {
				return this.__abstract;
			}
			set {
                if ((value != this.__abstract)) {
					this.__abstract = value;
					this.NotifyPropertyChanged("abstract");
				}
			}
		}
        
		protected System.Nullable<bool> __abstract;

        
        [obvaRel.Util.FieldAttribute(Label="final", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:complexTypeType:final")]
        public derivationSet final {
			get {
				return this._final;
			}
			set {
                if ((value != this._final)) {
					this._final = value;
                    // Only a non-null new child gets its back-pointer set; the replaced child
                    // keeps whatever __Parent it already had.
                    if ((value != null)) {
                        value.__Parent = this;
                    }
					this.NotifyPropertyChanged("final");
				}
			}
		}
        
		protected derivationSet _final;

        
        [obvaRel.Util.FieldAttribute(Label="block", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:complexTypeType:block")]
        public derivationSet block {
			get {
				return this._block;
			}
			set {
                if ((value != this._block)) {
					this._block = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
					this.NotifyPropertyChanged("block");
				}
			}
		}
        
		protected derivationSet _block;

        
        /// <summary>
        /// Any attribute, not from this namespace.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="anyAttribute", Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:topLevelComplexType:anyAttribute")]
        public obvaRel.Xsd.AtomicTypes.AnyAttribute anyAttribute {
			get {
				return this._anyAttribute;
			}
			set {
				// Unlike the child-object setters, this one sets no __Parent on the assigned
				// value.
				if ((value != this._anyAttribute)) {
					this._anyAttribute = value;
					this.NotifyPropertyChanged("anyAttribute");
				}
			}
		}
        
		protected obvaRel.Xsd.AtomicTypes.AnyAttribute _anyAttribute;
        
        [obvaRel.Util.FieldAttribute(Label="xs:annotation", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:topLevelComplexType:annotation")]
        public annotation annotation {
			get {
				return this._annotation;
			}
			set {
                if ((value != this._annotation)) {
					this._annotation = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
					this.NotifyPropertyChanged("annotation");
				}
			}
		}
        
		protected annotation _annotation;

        
        [obvaRel.Util.FieldAttribute(Label="xs:complexTypeModel", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:topLevelComplexType:xs:complexTypeModel")]
        public complexTypeModel_group xs_complexTypeModel {
			get {
				return this._xs_complexTypeModel;
			}
			set {
                if ((value != this._xs_complexTypeModel)) {
					this._xs_complexTypeModel = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
					this.NotifyPropertyChanged("xs_complexTypeModel");
				}
			}
		}
        
		protected complexTypeModel_group _xs_complexTypeModel;

        /// <summary>
        /// Kept out of XML serialization and database mapping so that the back-reference is neither
        /// written out nor persisted; the setter has no change check and raises no event.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:topLevelComplexType:__Parent")]
        public object __Parent {
            get {
                return this.____Parent;
            }
            set {
                this.____Parent = value;
            }
        }
        
        private object ____Parent;

        /// <summary>
        /// Documentation, GuiMarkup and Label are computed by helper calls on every read; nothing
        /// is cached in fields.
        /// </summary>
        public string Documentation {
            get {
                return this.GetDocumentation();
            }
        }

        public obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup GuiMarkup {
            get {
                return this.GetGuiMarkup();
            }
        }

        public string Label {
            get {
                return this.GetLabel();
            }
        }

        /// <summary>
        /// Falls back to the schema name only when Label is null; an empty Label is still returned
        /// as is. Example: Label null and name "T" gives "T".
        /// </summary>
        public string LabelOrName {
            get {
                return ((this.Label == null) 
                            ? this.name
                            : this.Label);
            }
        }

        /// <summary>
        /// True only when markup exists and its Hidden flag is exactly true; GetGuiMarkup runs
        /// twice per read.
        /// </summary>
        public bool Hidden {
            get {
                return ((this.GuiMarkup != null) 
                            && (this.GuiMarkup.Hidden == true));
            }
        }

        /// <summary>
        /// Wraps the element in a new particle group and appends it to the choice list when the
        /// content model is a choice, otherwise to the sequence list; xs_complexTypeModel must
        /// already be set, because IsChoice reads it directly.
        /// </summary>
        public void AddLocalElement(localElement localElement) {
            nestedParticle_group e = new nestedParticle_group() {
                                        _choice_0 = new nestedParticle_group.__choiceType_0() { element = localElement } };
            if (this.IsChoice) {
                this.Choice.Add(e);
            }
            else {
                this.Sequence.Add(e);
            }
        }

        public bool IsChoice {
            get {
                // Every link of the chain from the model down to the choice particle must be
                // non-null for this to return true.
                return (((((this.xs_complexTypeModel._choice_0 != null) 
                            && (this.xs_complexTypeModel._choice_0._sequence_0 != null)) 
                            && (this.xs_complexTypeModel._choice_0._sequence_0.xs_typeDefParticle != null)) 
                            && (this.xs_complexTypeModel._choice_0._sequence_0.xs_typeDefParticle._choice_0 != null)) 
                            && (this.xs_complexTypeModel._choice_0._sequence_0.xs_typeDefParticle._choice_0.choice != null));
            }
        }

        public System.ComponentModel.BindingList<nestedParticle_group> Sequence {
            get {
                // Returns the live list rather than a copy, so adding to it changes the model;
                // null when any link is missing or the particle is not a sequence.
                return ((((((this.xs_complexTypeModel._choice_0 != null) 
                            && (this.xs_complexTypeModel._choice_0._sequence_0 != null)) 
                            && (this.xs_complexTypeModel._choice_0._sequence_0.xs_typeDefParticle != null)) 
                            && (this.xs_complexTypeModel._choice_0._sequence_0.xs_typeDefParticle._choice_0 != null)) 
                            && (this.xs_complexTypeModel._choice_0._sequence_0.xs_typeDefParticle._choice_0.sequence != null)) 
                            ? this.xs_complexTypeModel._choice_0._sequence_0.xs_typeDefParticle._choice_0.sequence.xs_nestedParticle
                            : null);
            }
        }

        public System.ComponentModel.BindingList<nestedParticle_group> Choice {
            get {
                // Uses IsChoice as the guard, so this yields the live choice list or null.
                return (this.IsChoice 
                            ? this.xs_complexTypeModel._choice_0._sequence_0.xs_typeDefParticle._choice_0.choice.xs_nestedParticle
                            : null);
            }
        }

        public nestedParticle_group.__choiceType_0[] NestedParticles {
            get {
                // Projects each sequence entry to its inner choice wrapper; gives an empty array
                // when the sequence group or the sequence itself is absent.
                return (((this.xs_complexTypeModel._choice_0._sequence_0 != null) 
                            && (this.xs_complexTypeModel._choice_0._sequence_0.xs_typeDefParticle._choice_0.sequence != null)) 
                            ? this.xs_complexTypeModel._choice_0._sequence_0.xs_typeDefParticle._choice_0.sequence.xs_nestedParticle.Select(
                                o => o._choice_0).ToArray()
                            : new nestedParticle_group.__choiceType_0[0]);
            }
        }

        public localElement[] Elements {
            get {
                // Keeps only the entries whose wrapper holds a local element, so nested groups,
                // choices and wildcards are dropped. Example: a sequence of element, choice,
                // element yields two elements.
                return (((((this.xs_complexTypeModel != null) 
                            && (this.xs_complexTypeModel._choice_0._sequence_0 != null)) 
                            && (this.xs_complexTypeModel._choice_0._sequence_0.xs_typeDefParticle != null)) 
                            && (this.xs_complexTypeModel._choice_0._sequence_0.xs_typeDefParticle._choice_0.sequence != null)) 
                            ? this.xs_complexTypeModel._choice_0._sequence_0.xs_typeDefParticle._choice_0.sequence.xs_nestedParticle.Where(
                                o => (o._choice_0.element != null)).Select(o => o._choice_0.element).ToArray()
                            : new localElement[0]);
            }
        }

        public System.Collections.Generic.List<localElement> Parents = new System.Collections.Generic.List<localElement>();
        
        /// <summary>
        /// The parameterless constructor applies the schema defaults, so mixed and abstract start
        /// as false rather than null.
        /// </summary>
        public topLevelComplexType() {
            this.InitDefaults();
        }

        /// <summary>
        /// Passing false leaves mixed and abstract null, which differs from the defaulted state in
        /// serialization and ToString.
        /// </summary>
        public topLevelComplexType(bool initDefaults) {
            if (initDefaults) { this.InitDefaults(); };
        }
        
        /// <summary>
        /// Virtual so that derived types can extend the defaults; setting through the properties
        /// raises change events, but no handler can be attached yet during construction.
        /// </summary>
        public virtual void InitDefaults() {
            this.mixed = false;
            this.@abstract = false;
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {

            // Exceptions thrown by subscribers are only traced, so a failing handler neither
            // reaches the setter nor stops NotifyListener from running.
            try {
                if ((this.PropertyChanged != null)) {
				    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }

            } catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }

            // Runs after the event whether or not a handler exists or a handler threw.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// This method is called by the Serialize extension method when the type child element.
        /// The method does not generate the element name and root namespace attributes.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw) {
    		global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.id, "id");
    		global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.name, "name");
    		// The nullable values are compared as text: false gives "False" and is skipped, true
    		// gives "True" and is written, and null gives "", which differs and is passed on to
    		// WriteAttribute.
    		if ((this.mixed.ToString() != false.ToString())) {
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.mixed, "mixed");
            }
    		if ((this.@abstract.ToString() != false.ToString())) {
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.@abstract, "abstract");
            }
    		// final and block are written as a single attribute string produced by their own
    		// SerializeToString.
    		if ((this.final != null)) {
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, 
                                        this.final.SerializeToString(), "final");
            }
    		if ((this.block != null)) {
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, 
                                        this.block.SerializeToString(), "block");
            }
    		// Wildcard attributes are written after the named attributes and before any child
    		// element, because XmlWriter accepts attributes only before element content.
    		if ((this.anyAttribute != null)) {
                this.anyAttribute.WriteAttrs(xw);
            }
            // Children follow the attributes: annotation as a named element in the XML Schema
            // namespace, then the content model written without a wrapper element of its own.
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.annotation, "annotation", "http://www.w3.org/2001/XMLSchema");
            global::obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this.xs_complexTypeModel);
        }

        /// <summary>
        /// Writes element including the element name and root namespace attributes.
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            // Adds the start and end tags around Serialize, which writes only the attributes and
            // the content.
            xw.WriteStartElement("topLevelComplexType", "http://www.w3.org/2001/XMLSchema");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Deserializes XML from an XmlReader beginning at the XML node representing this type.
        /// </summary>
        public static topLevelComplexType Deserialize(XmlReaderEx xr) {
            // Declarations
            int initialDepth;
            
            // Provide temporary instance - only partial result can be constructed when error didn't stop deserialization
            topLevelComplexType o = new topLevelComplexType();
            
            // Deserialization of attributes, which are on this node.
            if (xr.MoveToAttribute("id", "")) {
                xr.Try(() => o.id = xr.ReadContentAsString(), null);
            }
            if (xr.MoveToAttribute("name", "")) {
                xr.Try(() => o.name = xr.ReadContentAsString(), null);
            }
            if (xr.MoveToAttribute("mixed", "")) {
                // ReadContentAsBoolean accepts the xs:boolean forms true, false, 1 and 0.
                xr.Try(() => o.mixed = xr.ReadContentAsBoolean(), null);
            }
            if (xr.MoveToAttribute("abstract", "")) {
                xr.Try(() => o.@abstract = @xr.ReadContentAsBoolean(), null);
            }
            if (xr.MoveToAttribute("final", "")) {
                // The attribute text is parsed into a derivationSet, and the setter then points
                // its __Parent at o.
                xr.Try(() => o.final = global::XMLSchema.http___www_w3_org_2001_XMLSchema.derivationSet.DeserializeFromString(@xr.ReadContentAsString(), null, @xr, null), null);
            }
            if (xr.MoveToAttribute("block", "")) {
                xr.Try(() => o.block = global::XMLSchema.http___www_w3_org_2001_XMLSchema.derivationSet.DeserializeFromString(@xr.ReadContentAsString(), null, @xr, null), null);
            }
            
            // Moves back from the last attribute to the element node, so that IsEmptyElement and
            // Depth describe the element itself.
            xr.MoveToElement();
            // If current node is empty (e.g. <command />), children can't exist.
            if ((xr.IsEmptyElement == false)) {
                // The element's own depth marks where skipping stops: the first node back at this
                // depth after reading children is this element's end tag.
                initialDepth = xr.Depth;
                
                // This will be used for detecting notUnderstood elements
                xr.ObjectParsingStart(o);
                
                // Switch to the first child element.
                xr.Read();
            

                // Deserialization of XML elements:
                
                // Deserialization of <xs:annotation/>.
                if (XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")) {
                    o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
                }

                // Deserialization of <xs:complexTypeModel/>.
                if (XMLSchema.http___www_w3_org_2001_XMLSchema.complexTypeModel_group.CanDeserialize(xr, "complexTypeModel", "http://www.w3.org/2001/XMLSchema")) {
                    o.xs_complexTypeModel = XMLSchema.http___www_w3_org_2001_XMLSchema.complexTypeModel_group.Deserialize(xr);
                }

                // The end check and skip any unknown elements
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    // Reads past unmatched content until the end tag at the starting depth is
                    // reached, discarding unknown elements and their subtrees.
                    while (xr.Read()) {
                        if ((xr.Depth == initialDepth)) {
                            break;
                        }
                    }
                }
            }
            else {
                // An empty element still gets ObjectParsingStart, so that each start is paired
                // with the ObjectParsingEnd below.
                xr.ObjectParsingStart(o);
            }

            // Move to next markup
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Main entry point to deserialization
        /// </summary>
        public static topLevelComplexType Deserialize(System.IO.Stream sr, string path = null) {
            
            // The reader gets the optional path, and it gathers errors so that they can be raised
            // together after parsing.
            using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                topLevelComplexType result = null;
                try {
                    result = topLevelComplexType.Deserialize(xr);
                    // Content left after the root element is recorded as not fully parsed rather
                    // than ignored.
                    if (!xr.EOF) {
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                    }
                } catch (Exception ex) {
                    // An exception from parsing is added to the reader's collection instead of
                    // escaping directly, so ThrowExceptionsIfAny reports it together with any
                    // earlier problems.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }

        public static topLevelComplexType Deserialize(string s) {
            // The string is encoded as UTF-8 bytes and parsed through the stream overload.
            return topLevelComplexType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// Deserializes file
        /// </summary>
        public static topLevelComplexType DeserializeFromFile(string path) {
            // The file stream is disposed after parsing, including when parsing throws.
            using(var fs = File.OpenRead(path)) {
                return topLevelComplexType.Deserialize(fs);
            }
        }

        /// <summary>
        /// Deserializes file
        /// </summary>
        async public static Task<topLevelComplexType> DeserializeFromFileAsync(string path) {
            // Only the file read is asynchronous: the whole file is copied into memory first, and
            // then parsed synchronously from there.
            using(var ms = new MemoryStream())
            using(var fs = File.OpenRead(path)) {
                await fs.CopyToAsync(ms);
                // Rewinds the memory stream after the copy; without this the parser would start at
                // the end and find no content.
                ms.Position = 0;
                return topLevelComplexType.Deserialize(ms);
            }
        }
        
        /// <summary>
        /// Determines wether the reader can deserialize XML element given by name and namespace.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			// True only when the reader is on a start element whose local name and namespace both
			// match exactly; text, whitespace or end tags give false.
			return (((xr.NamespaceURI == ns) 
						&& (xr.LocalName == localName)) 
						&& (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// This method is used for validation of XML document. It can be used programmaticaly after setting of all properties manualy.
        /// After the method finishes, ValidationContext instance contains all the violations.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {

            // beforeValidate
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

            // Construct path to this element
            if(anonymous) {
                // An anonymous element takes its position from the context's running counter for
                // complexType. Example: a counter value of 2 under path "s" gives
                // "s/Q{...}complexType[3]", since the index is shown one-based.
                index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}complexType");
                path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}complexType" + (index != null ? "[" + (index + 1) + "]" : "");
            }

            // validate attributes, which come from this namespace
            this.ValidateId(ctx, path);
            this.ValidateName(ctx, path);
            this.ValidateMixed(ctx, path);
            this.Validate_abstract(ctx, path);
            this.ValidateFinal(ctx, path);
            this.ValidateBlock(ctx, path);
            this.ValidateAnyAttribute(ctx, path);

            // validate child elements, which come from this namespace
            this.ValidateAnnotation(ctx, path);
            this.ValidateXs_complexTypeModel(ctx, path);

            // afterValidate
            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Validates attribute id
        /// </summary>
        public void ValidateId(ValidationContext ctx, string path = null) {
            if (this.id != null) {
            }
        }
        
        /// <summary>
        /// Validates attribute name
        /// </summary>
        public void ValidateName(ValidationContext ctx, string path = null) {
            if (this.name != null) {
            } else {
                // The violation path points at the attribute, for example
                // "s/Q{...}complexType[1][@name]".
                ctx.AddViolation(new SchemaViolation(path + "[@name]", "Required", null, null, null) {
                                XsdPath="C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd", 
                                XsdLineNr=464, 
                            });
            }
            
        }
        
        /// <summary>
        /// Validates attribute mixed
        /// </summary>
        public void ValidateMixed(ValidationContext ctx, string path = null) {
            if (this.mixed != null) {
            }
        }
        
        /// <summary>
        /// Validates attribute _abstract
        /// </summary>
        public void Validate_abstract(ValidationContext ctx, string path = null) {
            if (this.@abstract != null) {
            }
        }
        
        /// <summary>
        /// Validates attribute final
        /// </summary>
        public void ValidateFinal(ValidationContext ctx, string path = null) {
            if (this.final != null) {
                this.final.Validate(ctx, path + "[@final]");
            }
        }
        
        /// <summary>
        /// Validates attribute block
        /// </summary>
        public void ValidateBlock(ValidationContext ctx, string path = null) {
            if (this.block != null) {
                this.block.Validate(ctx, path + "[@block]");
            }
        }
        
        /// <summary>
        /// Validates attribute anyAttribute
        /// </summary>
        public void ValidateAnyAttribute(ValidationContext ctx, string path = null) {
        }
        
        /// <summary>
        /// Validates child element annotation
        /// </summary>
        public void ValidateAnnotation(ValidationContext ctx, string path = null) {
            if (this.annotation != null) {
                // The child is validated with anonymous false, so it uses the path built here
                // instead of asking the context for an indexed one.
                this.annotation.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}annotation", false);
            }
        }
        
        /// <summary>
        /// Validates child element xs_complexTypeModel
        /// </summary>
        public void ValidateXs_complexTypeModel(ValidationContext ctx, string path = null) {
            if (this.xs_complexTypeModel != null) {
                // The path segment keeps the group's prefixed name "xs:complexTypeModel" inside
                // the qualified form.
                this.xs_complexTypeModel.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}xs:complexTypeModel", false);
            }
        }
        
        /// <summary>
        /// Copies the scalar members first, then deep-copies each child into the instance that the
        /// mapping context supplies for that source child; a null child clears the matching member
        /// on dest, so a reused destination keeps no stale children.
        /// </summary>
        public topLevelComplexType CopyTo(topLevelComplexType dest, MappingContext ctx) {
            this.CopyToAtomic(dest);
            if ((this.final != null)) {
                dest.final = this.final.CopyTo(ctx.GetInstance<derivationSet>(this.final), ctx);
            }
            else {
            	dest.final = null;
            }
            if ((this.block != null)) {
                dest.block = this.block.CopyTo(ctx.GetInstance<derivationSet>(this.block), ctx);
            }
            else {
            	dest.block = null;
            }
            if ((this.annotation != null)) {
                dest.annotation = this.annotation.CopyTo(ctx.GetInstance<global::XMLSchema.http___www_w3_org_2001_XMLSchema.annotation>(this.annotation), ctx);
            }
            else {
                dest.annotation = null;
            }
            if ((this.xs_complexTypeModel != null)) {
                dest.xs_complexTypeModel = this.xs_complexTypeModel.CopyTo(ctx.GetInstance<complexTypeModel_group>(this.xs_complexTypeModel), ctx);
            }
            else {
            	dest.xs_complexTypeModel = null;
            }
            // AfterCopy runs only after every member and child has been copied onto dest.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Performs a deep copy of this instance.
        /// </summary>
        public object Clone() {
			// Each clone uses a fresh mapping context and a new instance whose defaults are then
			// overwritten by CopyTo.
			return CopyTo(new topLevelComplexType(), new MappingContext());
        }

        /// <summary>
        /// topLevelComplexType CopyToAtomic
        /// </summary>
        public topLevelComplexType CopyToAtomic(topLevelComplexType dest) {
            // The assignments go through the property setters, so dest raises change events for
            // each value that differs.
            dest.id = this.id;
            dest.name = this.name;
            dest.mixed = this.mixed;
            dest.@abstract = this.@abstract;
           // anyAttribute is assigned directly rather than copied through the mapping context like
           // the child elements.
           dest.anyAttribute = this.anyAttribute;
            return dest;
        }

        /// <summary>
        /// Returns string generated by all atomic members and elements and anyAttribute.
        /// All child markups are not included.
        /// </summary>
        public override string ToString() {
            // Builds the parts, drops the empty ones and joins the rest with comma and space;
            // string.Concat turns a null child into "". Example: id null, name "T", mixed true and
            // abstract false give "T, mixed".
            return (new[] {
                            this.id ?? "",
                            this.name ?? "",
                            (this.mixed ?? false) ? "mixed" : "", 
                            (this.@abstract ?? false) ? "abstract" : "", 
                            string.Concat(this.final),
                            string.Concat(this.block),
                            string.Concat(this.annotation),
                            string.Concat(this.xs_complexTypeModel),
                            string.Concat(this.anyAttribute)
                            }.Where(o => o != "").Join(", "));
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            // A missing context or node is created here, so a top-level call needs no arguments.
            if(ctx == null) { ctx = new obvaRel.Util.MappingContextBase(); };
            if(_n == null) { _n = new Node(){ Name="topLevelComplexType" }; };

            // For recursion
            Node n;
            // If this object has already been mapped, its existing node's children are reused
            // instead of being expanded again, which stops endless recursion on cyclic references;
            // otherwise the node is registered before its children are built.
            if(ctx.TryGetNode(this, out n)) { _n.AddChildrenFromTypeNode(n); return _n; } else { ctx.AddNode(this, _n); }

            if(this.id != null) {
                _n.Add(new Node(){ Name="id", Label="id", Value=this.id??"", ValueObj=this.id, MinOccurs=0, MaxOccurs=1});
            }
            // name is always added, with an empty Value when null, because it is required
            // (MinOccurs 1); id is added only when it is set.
            _n.Add(new Node(){ Name="name", Label="name", Value=this.name??"", ValueObj=this.name, MinOccurs=1, MaxOccurs=1});
            // The flag is shown as "Ano" when true and "Ne" when false or null.
            _n.Add(new Node(){ Name="mixed", Label="mixed", Description="Not allowed if simpleContent child is chosen. May be overriden by setting on complexContent child.", Value=((this.mixed??false) ? "Ano" : "Ne"), ValueObj=((this.mixed??false) ? "Ano" : "Ne"), MinOccurs=0, MaxOccurs=1});
            _n.Add(new Node(){ Name="abstract", Label="abstract", Value=((this.@abstract??false) ? "Ano" : "Ne"), ValueObj=((this.@abstract??false) ? "Ano" : "Ne"), MinOccurs=0, MaxOccurs=1});
            if(this.final != null) {
                _n.Add(((ITree)this.final).ToNode(new Node(){ Name="final", Label="final", ValueObj=this.final, MinOccurs=0, MaxOccurs=1}, ctx));
            }

            if(this.block != null) {
                _n.Add(((ITree)this.block).ToNode(new Node(){ Name="block", Label="block", ValueObj=this.block, MinOccurs=0, MaxOccurs=1}, ctx));
            }

            if(this.annotation != null) {
                _n.Add(((ITree)this.annotation).ToNode(new Node(){ Name="annotation", Label="xs:annotation", ValueObj=this.annotation, MinOccurs=0, MaxOccurs=1}, ctx));
            }

            if(this.xs_complexTypeModel != null) {
                _n.Add(((ITree)this.xs_complexTypeModel).ToNode(new Node(){ Name="xs:complexTypeModel", Label="xs:complexTypeModel", ValueObj=this.xs_complexTypeModel, MinOccurs=0, MaxOccurs=1}, ctx));
            }

            // anyAttribute is always added as a required entry, with its text from string.Concat,
            // which is empty when it is null.
            _n.Add(new Node(){ Name="anyAttribute", Label="anyAttribute", Value=string.Concat(this.anyAttribute), ValueObj=this.anyAttribute, MinOccurs=1, MaxOccurs=1});

            // The node ends up pointing at this instance, so a consumer can reach the model object
            // from the tree.
            _n.ValueObj = this;
            return _n;
        }
    }
}
#pragma warning restore 1591
