/*
 * Maps the XML Schema realGroup construct to an object that can be read from and written to XML,
 * validated, copied and turned into a display tree. realGroup holds the id, name, ref, minOccurs
 * and maxOccurs attributes, open attributes, an optional annotation and the nested __choiceType_0,
 * which carries an all, choice or sequence particle. Deserialize reads attributes first, then
 * child elements in document order, handing each child to its type's CanDeserialize and
 * Deserialize pair; Serialize writes attributes, open attributes, annotation and choice in that
 * order. Property setters raise change notifications and set each child's __Parent, so the object
 * graph can be walked upward, and ToNode shares one mapping context so an object reached twice is
 * mapped once.
 */
namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Numerics;

    using obvaRel.Crypto;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using XmlSerializableAttribute = obvaRel.Util.FieldAttribute;
    using FieldAttribute = obvaRel.Util.FieldAttribute;
    
    /// <summary>
    /// The NodeUri ties the class to the realGroup type of the XML Schema namespace, and the class
    /// takes part in serialization, validation, tree mapping, change notification and cloning
    /// through the listed interfaces.
    /// </summary>
    [FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:realGroup", XsdFile=@"C:\git\belrolix\Data\xsd\XMLSchema.xsd")]
    public class realGroup : INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs {
        /// <summary>
        /// Sets the schema defaults: minOccurs 1 and maxOccurs parsed from "1". Serialize compares
        /// against these same values to leave defaults out of the output.
        /// </summary>
        public virtual void InitDefaults() {
            minOccurs = 1;
            maxOccurs = allNNI.DeserializeFromString("1");
        }
        
        /// <summary>
        /// Deserialize uses this constructor, so attributes absent from the XML keep the defaults
        /// of 1.
        /// </summary>
        public realGroup() {
            InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults, leaving minOccurs and maxOccurs null until they are
        /// set.
        /// </summary>
        public realGroup(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Exceptions thrown by PropertyChanged subscribers are caught and traced, so the setter
        /// that called this still completes; NotifyListener runs afterwards outside the try, so its
        /// exceptions reach the caller. The compiler supplies the calling setter's name.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
            try {
                if(PropertyChanged != null)
            		PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception e) {
            	System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes the attributes and child content of an element whose start tag is already open,
        /// as SerializeAsElement arranges. Order matters for XmlWriter: every attribute, including
        /// open ones from anyAttribute, must be written before the annotation and choice elements.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, id, "id", ""); // string
            XmlUtil.WriteAttribute(xw, name, "name", ""); // string
            XmlUtil.WriteAttribute(xw, @ref, "ref", ""); // string
            // Compares string forms, so a minOccurs of 1 is omitted as the default while any other
            // value, including null (which renders as ""), reaches the write call. For example
            // minOccurs 3 gives "3" != "1" and writes minOccurs="3".
            if ("" + minOccurs != "" + 1) XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(minOccurs), "minOccurs", ""); // BigInteger
            // A null maxOccurs is skipped; otherwise it is written only when its string form
            // differs from that of a freshly parsed "1", so a default maxOccurs is left out.
            if (maxOccurs != null && "" + maxOccurs != "" + allNNI.DeserializeFromString("1")) XmlUtil.WriteAttribute(xw, maxOccurs.SerializeToString(), "maxOccurs", ""); // allNNI
            if(this.anyAttribute != null) this.anyAttribute.WriteAttrs(xw);
            XmlUtil.WriteSerializableElement(xw, this.annotation, "annotation", "http://www.w3.org/2001/XMLSchema"); // annotation
            // The choice is written through WriteOpaqueSerializableElement with no element name,
            // unlike annotation; Deserialize in turn reads the all, choice or sequence element
            // directly, with no _choice_0 wrapper.
            XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0); // __choiceType_0
        }
        
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("realGroup", "http://www.w3.org/2001/XMLSchema");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the realGroup start element. After the attributes it returns to
        /// the element and, for a non-empty element, reads annotation and the choice in that order,
        /// skips any remaining children, then moves past the end tag, so on return the reader sits
        /// on the node after this element.
        /// </summary>
        public static realGroup Deserialize(XmlReaderEx xr) {
            int startingDepth;
            
            var o = new realGroup();
            // Each attribute found is read inside xr.Try; attributes that are absent leave the
            // constructor's values in place.
            if(xr.MoveToAttribute("id", "")) xr.Try(() => o.id = xr.ReadContentAsString()); // string
            if(xr.MoveToAttribute("name", "")) xr.Try(() => o.name = xr.ReadContentAsString()); // string
            // Unlike id and name, the ref text is passed together with the reader to
            // DeserializerMapper.Qualify before it is stored.
            if(xr.MoveToAttribute("ref", "")) xr.Try(() => o.@ref = DeserializerMapper.Qualify(xr, xr.ReadContentAsString())); // string
            if(xr.MoveToAttribute("minOccurs", "")) xr.Try(() => o.minOccurs = TypeParser.ParseBigInteger(xr.ReadContentAsString())); // BigInteger
            if(xr.MoveToAttribute("maxOccurs", "")) xr.Try(() => o.maxOccurs = allNNI.DeserializeFromString(xr.ReadContentAsString(), null, xr)); // allNNI
            
            // Returns from the last attribute to the element node, which IsEmptyElement and Depth
            // must be read from.
            xr.MoveToElement();
            if(!xr.IsEmptyElement) {
                // Depth of the realGroup element itself; the skip loop below stops when the reader
                // comes back to this depth, which is its matching end tag.
                startingDepth = xr.Depth;
            
            	xr.ObjectParsingStart(o);
            	// Steps from the start tag to the first child node so the CanDeserialize tests
            	// below can look at it.
            	xr.Read();
                if(XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")) o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr); // annotation
                // The choice type's CanDeserialize ignores the name arguments and accepts any all,
                // choice or sequence element at the current position.
                if(__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema")) o._choice_0 = __choiceType_0.Deserialize(xr); // __choiceType_0
                
                // Children not consumed above are skipped by reading until the reader is back at
                // the starting depth; if it already stands on an end tag nothing is skipped. For
                // <realGroup><annotation/><sequence/><foo/></realGroup> the loop starts on foo and
                // stops on </realGroup>.
                if(xr.NodeType != XmlNodeType.EndElement)
                	while(xr.Read() && xr.Depth != startingDepth)
                	;
            } else {
            	xr.ObjectParsingStart(o);
            }
            
            // Moves past the end tag, or past the empty element in the else branch, before
            // ObjectParsingEnd is signalled.
            xr.Read();
            xr.ObjectParsingEnd(o);
            
            return o;
        }

        /// <summary>
        /// Matches only an element node with the given local name and namespace; attribute and text
        /// nodes never match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
        	return xr.NamespaceURI == ns && xr.LocalName == localName
                   && xr.NodeType == XmlNodeType.Element;
        }
        
        /// <summary>
        /// Runs the per-member checks in declaration order. The ctx hooks before and after are
        /// skipped when calledFromDerived is set, leaving them to the derived caller; the index
        /// argument is not used here.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateId(ctx, path);
            ValidateName(ctx, path);
            Validate_ref(ctx, path);
            ValidateMinOccurs(ctx, path);
            ValidateMaxOccurs(ctx, path);
            ValidateAnyAttribute(ctx, path);
            ValidateAnnotation(ctx, path);
            Validate_choice_0(ctx, path);
            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateId(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (id != null) {}
        }
        
        public void ValidateName(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (name != null) {}
        }
        
        public void Validate_ref(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (@ref != null) {}
        }
        
        public void ValidateMinOccurs(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (minOccurs != null) {}
        }
        
        public void ValidateMaxOccurs(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // maxOccurs is validated under the path with [@maxOccurs] appended: path "/g" gives
            // "/g[@maxOccurs]", and a null path gives "[@maxOccurs]".
            if (maxOccurs != null) {
                maxOccurs.Validate(ctx, path + "[@maxOccurs]", true, false, 0);
            }
        }
        
        public void ValidateAnyAttribute(obvaRel.Xsd.ValidationContext ctx, string path = null) {
        }

        public void ValidateAnnotation(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.annotation != null) {
                // The child path is the parent path, a slash and the expanded name
                // Q{namespace}annotation; with a null path it is the expanded name alone, without
                // a leading slash.
                this.annotation.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}annotation", false, false, 0);
            }
        }

        public void Validate_choice_0(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (_choice_0 != null) {
                // The choice is validated at this object's own path rather than a child path, with
                // index 0, so its particle path ends in [1].
                _choice_0.Validate(ctx, path, true, false, 0);
            }
        }

        protected string _id;
        [FieldAttribute(Label="id", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:annotated:id")]
        public string id {
        	get { return _id; }
        	// Raises PropertyChanged only when the value really changes; assigning the same string
        	// is silent. The other setters follow the same rule.
        	set {
                if(value != _id) {
                	_id = value;
                	NotifyPropertyChanged();
                }
            }
        }
        
        protected string _name;
        [FieldAttribute(Label="name", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:groupType:name")]
        public string name {
        	get { return _name; }
        	set {
                if(value != _name) {
                	_name = value;
                	NotifyPropertyChanged();
                }
            }
        }
        
        protected string __ref;
        [FieldAttribute(Label="ref", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:groupType:ref")]
        public string @ref {
        	get { return __ref; }
        	set {
                if(value != __ref) {
                	__ref = value;
                	NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable because the constructor taking false leaves it unset; null compares unequal to
        /// 1 both in this setter and in Serialize.
        /// </summary>
        protected BigInteger? _minOccurs;
        [FieldAttribute(Label="minOccurs", Default="1", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:groupType:minOccurs")]
        public BigInteger? minOccurs {
        	get { return _minOccurs; }
        	set {
                if(value != _minOccurs) {
                	_minOccurs = value;
                	NotifyPropertyChanged();
                }
            }
        }
        
        protected allNNI _maxOccurs;
        [FieldAttribute(Label="maxOccurs", Default="1", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:groupType:maxOccurs")]
        public allNNI maxOccurs {
        	get { return _maxOccurs; }
        	set {
                if(value != _maxOccurs) {
                	_maxOccurs = value; 
                	// Links the new allNNI back to this object; a replaced value keeps its
                	// __Parent pointing here.
                	if(value != null) value.__Parent = this;
                	NotifyPropertyChanged();
                }
            }
        }
        
        protected obvaRel.Xsd.AtomicTypes.AnyAttribute _anyAttribute;
        /// <summary>
        /// Marked required, and ToNode always emits an anyAttribute node with MinOccurs 1; when the
        /// property is null that node's Value is an empty string.
        /// </summary>
        [FieldAttribute(Label="anyAttribute", Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:realGroup:anyAttribute")]
        public obvaRel.Xsd.AtomicTypes.AnyAttribute anyAttribute {
        	get { return _anyAttribute; }
        	set {
                if(value != _anyAttribute) {
                	_anyAttribute = value;
                	NotifyPropertyChanged();
                }
            }
        }

        protected annotation _annotation;
        [FieldAttribute(Label="xs:annotation", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:realGroup:annotation")]
        public annotation annotation {
        	get { return _annotation; }
        	set {
                if(value != _annotation) {
                	_annotation = value; 
                	if(value != null) value.__Parent = this;
                	NotifyPropertyChanged();
                }
            }
        }
        
        protected __choiceType_0 __choice_0;
        [FieldAttribute(Label="_choice_0", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:realGroup:_choice_0")]
        public __choiceType_0 _choice_0 {
        	get { return __choice_0; }
        	set {
                if(value != __choice_0) {
                	__choice_0 = value; 
                	if(value != null) value.__Parent = this;
                	NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Set by whichever owner property assigns this object; XmlIgnore and NotMapped keep it out
        /// of XML serialization and data mapping.
        /// </summary>
        private Object _parent;
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:realGroup:__Parent")]
        [NotMapped]
        [XmlIgnore]
	public object __Parent { get{ return _parent; } set{ _parent = value;} }
        
        /// <summary>
        /// CopyToAtomic copies the scalars and anyAttribute first; maxOccurs and the choice are
        /// copied recursively into instances from ctx.GetInstance, while annotation is assigned by
        /// reference, so source and copy share one annotation and the setter moves its __Parent to
        /// dest. AfterCopy is called last, after every member is set.
        /// </summary>
        public realGroup CopyTo(realGroup dest, MappingContext ctx) {
            this.CopyToAtomic(dest);
            if(maxOccurs != null) dest.maxOccurs = maxOccurs.CopyTo(ctx.GetInstance<allNNI>(maxOccurs), ctx); else dest.maxOccurs = null;
            if(this.annotation != null) dest.annotation = this.annotation; else dest.annotation = null;
            if(_choice_0 != null) dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(_choice_0), ctx); else dest._choice_0 = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Starts from a default-initialized realGroup and a fresh MappingContext; CopyTo then
        /// overwrites every copied member.
        /// </summary>
        public Object Clone() {
            return this.CopyTo(new realGroup(), new MappingContext());
        }
        
        public realGroup CopyToAtomic(realGroup dest) {
            dest.id = id;
            dest.name = name;
            dest.@ref = @ref;
            dest.minOccurs = minOccurs;
            dest.anyAttribute = this.anyAttribute;
            return dest;
        }
        public override string ToString() {
            // Null strings become "" and the Where drops them, so only set members appear, joined
            // with ", "; for id null, name "items", ref null and minOccurs 2 the result begins
            // "items, 2".
            var values = new[] {id ?? "", name ?? "", @ref ?? "", "" + minOccurs, "" + maxOccurs, "" + this.annotation, "" + _choice_0, "" + this.anyAttribute};
            return values.Where(o => o != "").Join(", ");
        }
        
        /// <summary>
        /// If ctx already holds a node for this object, that node's children are copied onto _n
        /// instead of mapping the members again. Otherwise this object is registered before its
        /// children are mapped, so a later ToNode call on it with the same ctx takes the first
        /// branch.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node {Name = "realGroup"};
            obvaRel.Xsd.Node existingNode;
            
            if(ctx.TryGetNode(this, out existingNode)) {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            } else {
                ctx.AddNode(this, _n);
                
                if (id != null) _n.Add(new obvaRel.Xsd.Node {Name = "id", Label = "id", Value = id ?? "", ValueObj = id, MinOccurs = 0, MaxOccurs = 1});
                if (name != null) _n.Add(new obvaRel.Xsd.Node {Name = "name", Label = "name", Value = name ?? "", ValueObj = name, MinOccurs = 0, MaxOccurs = 1});
                if (@ref != null) _n.Add(new obvaRel.Xsd.Node {Name = "ref", Label = "ref", Value = @ref ?? "", ValueObj = @ref, MinOccurs = 0, MaxOccurs = 1});
                if (minOccurs != null) _n.Add(new obvaRel.Xsd.Node {Name = "minOccurs", Label = "minOccurs", Value = "" + minOccurs, ValueObj = minOccurs, MinOccurs = 0, MaxOccurs = 1});
                // Object-valued members are mapped by their own ToNode into a pre-labelled node
                // that shares ctx; scalar members get their Value string directly.
                if (maxOccurs != null) _n.Add(maxOccurs.ToNode(new obvaRel.Xsd.Node {Name = "maxOccurs", Label = "maxOccurs", ValueObj = maxOccurs, MinOccurs = 0, MaxOccurs = 1}, ctx));
                if (this.annotation != null) _n.Add(this.annotation.ToNode(new obvaRel.Xsd.Node {Name = "annotation", Label = "xs:annotation", ValueObj = this.annotation, MinOccurs = 0, MaxOccurs = 1}, ctx));
                if (_choice_0 != null) _n.Add(_choice_0.ToNode(new obvaRel.Xsd.Node {Name = "_choice_0", Label = "_choice_0", ValueObj = _choice_0, MinOccurs = 0, MaxOccurs = 1}, ctx));
                _n.Add(new obvaRel.Xsd.Node {Name = "anyAttribute", Label = "anyAttribute", Value = "" + this.anyAttribute, ValueObj = this.anyAttribute, MinOccurs = 1, MaxOccurs = 1});
                _n.ValueObj = this;
                return _n;
            }
        }

        /// <summary>
        /// Holds the xs:all, xs:choice or xs:sequence particle of a realGroup. The setters do not
        /// clear the other two, so code can set more than one; Validate, GetValue, ToString and
        /// ToNode each use the first non-null in the order all, choice, sequence.
        /// </summary>
        [FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:realGroup:_choice_0")]
        public class __choiceType_0 : INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable, obvaRel.Xsd.IChoice {
            public event PropertyChangedEventHandler PropertyChanged;
            
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
                try {
                    if(PropertyChanged != null)
                    	PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                } catch (Exception e) {
                	System.Diagnostics.Trace.WriteLine(e.ToString());
                }
                
            	this.NotifyListener(new PropertyChangedEventArgs(propertyName));
            }
        
            /// <summary>
            /// Passes all three particles to XmlUtil.WriteSerializableElement in the order all,
            /// choice, sequence, with no wrapper element of its own.
            /// </summary>
            public virtual void Serialize(XmlWriter xw) {
                XmlUtil.WriteSerializableElement(xw, this.all, "all", "http://www.w3.org/2001/XMLSchema"); // all
                XmlUtil.WriteSerializableElement(xw, this.choice, "choice", "http://www.w3.org/2001/XMLSchema"); // choice
                XmlUtil.WriteSerializableElement(xw, this.sequence, "sequence", "http://www.w3.org/2001/XMLSchema"); // sequence
            }
            
            public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
                xw.WriteStartElement("_choice_0", "http://www.w3.org/2001/XMLSchema");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <summary>
            /// Reads no wrapper element: it inspects the reader's current node and deserializes at
            /// most one particle, trying choice only when no all was read and sequence only when
            /// neither was. If none matches, an empty object is returned and nothing is read here.
            /// </summary>
            public static __choiceType_0 Deserialize(XmlReaderEx xr) {
                var o = new __choiceType_0();
                xr.ObjectParsingStart(o);
                if(XMLSchema.http___www_w3_org_2001_XMLSchema.all.CanDeserialize(xr, "all", "http://www.w3.org/2001/XMLSchema")) o.all = XMLSchema.http___www_w3_org_2001_XMLSchema.all.Deserialize(xr); // all
                if(o.all == null) {
                    if(XMLSchema.http___www_w3_org_2001_XMLSchema.choice.CanDeserialize(xr, "choice", "http://www.w3.org/2001/XMLSchema")) o.choice = XMLSchema.http___www_w3_org_2001_XMLSchema.choice.Deserialize(xr); // choice
                    if(o.choice == null) {
                        if(XMLSchema.http___www_w3_org_2001_XMLSchema.sequence.CanDeserialize(xr, "sequence", "http://www.w3.org/2001/XMLSchema")) o.sequence = XMLSchema.http___www_w3_org_2001_XMLSchema.sequence.Deserialize(xr); // sequence
                    }
                }
                xr.ObjectParsingEnd(o);
            
                return o;
            }
        
            /// <summary>
            /// Ignores localName and ns and reports whether the current node is an all, choice or
            /// sequence element in the XML Schema namespace, which lets realGroup.Deserialize call
            /// it with the name _choice_0.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                return XMLSchema.http___www_w3_org_2001_XMLSchema.all.CanDeserialize(xr, "all", "http://www.w3.org/2001/XMLSchema") 
                || XMLSchema.http___www_w3_org_2001_XMLSchema.choice.CanDeserialize(xr, "choice", "http://www.w3.org/2001/XMLSchema") 
                || XMLSchema.http___www_w3_org_2001_XMLSchema.sequence.CanDeserialize(xr, "sequence", "http://www.w3.org/2001/XMLSchema");
            }
        
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                if (this.all != null) {
                    this.all.Validate(ctx, (path == null ? "" : path + "/" ) + "Q{http://www.w3.org/2001/XMLSchema}all" + (index != null ? "[" + (index + 1) + "]" : ""), false, false, 0);
                } else if (this.choice != null) {
                    this.choice.Validate(ctx, (path == null ? "" : path + "/" ) + "Q{http://www.w3.org/2001/XMLSchema}choice" + (index != null ? "[" + (index + 1) + "]" : ""), false, false, 0);
                } else if (this.sequence != null) {
                    this.sequence.Validate(ctx, (path == null ? "" : path + "/" ) + "Q{http://www.w3.org/2001/XMLSchema}sequence" + (index != null ? "[" + (index + 1) + "]" : ""), false, false, 0);
                } else {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));
                }
                if(!calledFromDerived) ctx.Validate(this, path, anonymous);
            }
        
            /// <summary>
            /// These single-member checks build the path without a position, and Validate above
            /// does not call them.
            /// </summary>
            public void ValidateAll(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.all != null) {
                    this.all.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}all", false, false, 0);
                }
            }

            public void ValidateChoice(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.choice != null) {
                    this.choice.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}choice", false, false, 0);
                }
            }

            public void ValidateSequence(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.sequence != null) {
                    this.sequence.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}sequence", false, false, 0);
                }
            }

            protected all _all;
            [FieldAttribute(Label="xs:all", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:realGroup:_choice_0:all")]
            public all all {
            	get { return _all; }
            	set {
                    if(value != _all) {
                    	_all = value; 
                    	if(value != null) value.__Parent = this;
                    	NotifyPropertyChanged();
                    }
                }
            }
            
            protected choice _choice;
            [FieldAttribute(Label="xs:choice", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:realGroup:_choice_0:choice")]
            public choice choice {
            	get { return _choice; }
            	set {
                    if(value != _choice) {
                    	_choice = value; 
                    	if(value != null) value.__Parent = this;
                    	NotifyPropertyChanged();
                    }
                }
            }
            
            protected sequence _sequence;
            [FieldAttribute(Label="xs:sequence", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:realGroup:_choice_0:sequence")]
            public sequence sequence {
            	get { return _sequence; }
            	set {
                    if(value != _sequence) {
                    	_sequence = value; 
                    	if(value != null) value.__Parent = this;
                    	NotifyPropertyChanged();
                    }
                }
            }

            private Object _parent;
            [FieldAttribute(Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:realGroup:_choice_0:__Parent")]
            [NotMapped]
            [XmlIgnore]
            public object __Parent { get{ return _parent; } set{ _parent = value;} }
        
            /// <summary>
            /// Assigns the particles by reference, so the copy shares them with the source and each
            /// setter moves the shared particle's __Parent to dest.
            /// </summary>
            public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx) {
                if(this.all != null) dest.all = this.all; else dest.all = null;
                if(this.choice != null) dest.choice = this.choice; else dest.choice = null;
                if(this.sequence != null) dest.sequence = this.sequence; else dest.sequence = null;
                ctx.AfterCopy(this, dest);
                return dest;
            }
            
            public Object Clone() {
                return this.CopyTo(new __choiceType_0(), new MappingContext());
            }
            
            /// <summary>
            /// Returns dest unchanged, as this type has no scalar members to copy.
            /// </summary>
            public __choiceType_0 CopyToAtomic(__choiceType_0 dest) {
                return dest;
            }
        
            /// <summary>
            /// Returns the first set particle in the order all, choice, sequence, or null when none
            /// is set.
            /// </summary>
            public Object GetValue() {
                if (this.all != null) return this.all; if (this.choice != null) return this.choice; if (this.sequence != null) return this.sequence; 
                return null;
            }
        
            public override string ToString() {
                // Returns null rather than an empty string when no particle is set;
                // realGroup.ToString turns that into "" and drops it.
                if (this.all != null) return this.all.ToString(); if (this.choice != null) return this.choice.ToString(); if (this.sequence != null) return this.sequence.ToString(); 
                return null;
            }
            
            /// <summary>
            /// Registers _n for this object and sets its ValueObj before branching. For all or
            /// choice it returns a new node from the particle's ToNode instead of _n; for sequence
            /// it fills and returns _n itself; with no particle it returns _n with only ValueObj
            /// set.
            /// </summary>
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
                if (ctx == null) ctx = new MappingContextBase();
                if (_n == null) _n = new obvaRel.Xsd.Node {Name = "_choice_0"};
                
                obvaRel.Xsd.Node existingNode;
                if(ctx.TryGetNode(this, out existingNode)) {
                    _n.AddChildrenFromTypeNode(existingNode);
                    return _n;
                } else {
                    ctx.AddNode(this, _n);
                    _n.ValueObj = this;

                    if (this.all != null) {
                        return this.all.ToNode(new obvaRel.Xsd.Node {Name = "all", Label = "xs:all", ValueObj = this.all, MinOccurs = 1, MaxOccurs = 1}, ctx);
                    } else if (this.choice != null) {
                        return this.choice.ToNode(new obvaRel.Xsd.Node {Name = "choice", Label = "xs:choice", ValueObj = this.choice, MinOccurs = 1, MaxOccurs = 1}, ctx);
                    } else if (this.sequence != null) {
                        return this.sequence.ToNode(_n, ctx);
                    }
                    return _n;
                }
            }
            
        }
    }

    
    
}
