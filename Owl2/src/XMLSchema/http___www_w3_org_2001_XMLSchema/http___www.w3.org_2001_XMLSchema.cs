/*
 * Maps the XML Schema `restrictionType` element onto an object tree that can be read from XML,
 * written back, validated, copied and shown as a generic node tree. The nested choice class holds
 * the two alternatives of the restriction, a type-definition particle or a simple-restriction
 * model, and is handled inline inside the outer element. Reading goes through the static
 * CanDeserialize/Deserialize pairs, which consume a reader positioned on the element. Writing goes
 * through Serialize. Each property setter stores a back-reference in the child's `__Parent` and
 * raises change notifications, so the tree stays linked as values are replaced.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{    
/// <summary>
/// Defines an element of complexType "restrictionType" in schema "C:\git\ezprava\Data\xsd\XMLSchema.xsd". Contained in elements "complexContent", "restriction".
/// </summary>
    [FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:restrictionType", XsdFile=@"C:\git\ezprava\Data\xsd\XMLSchema.xsd")]
    public class restrictionType : annotated, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs 
    {
        /// <summary>
        /// Backing store for the `_choice_0` property; assign through the property so the parent
        /// link and notification are applied.
        /// </summary>
        protected __choiceType_0 __choice_0;
        /// <summary>
/// Defines an element of complexType "restrictionType/_choice_0" in schema "C:\git\ezprava\Data\xsd\XMLSchema.xsd".
/// </summary>
        [FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:restrictionType:_choice_0")]
        public class __choiceType_0 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IChoice
        {
            /// <summary>
            /// Raised by NotifyPropertyChanged whenever a property setter actually changes a value.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;
            ///<summary>Invokes the PropertyChanged event and notifies the tree listener.</summary>
            protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
            {try {if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));} catch (Exception ex) {System.Diagnostics.Trace.WriteLine(ex);}this.NotifyListener(new PropertyChangedEventArgs(propertyName));}


            /// <summary>
            /// Writes the two alternatives in order, typeDefParticle then simpleRestrictionModel,
            /// with no wrapper element, so their content appears directly inside the enclosing
            /// restriction element.
            /// </summary>
            public virtual void Serialize(XmlWriter xw)
            {
                XmlUtil.WriteOpaqueSerializableElement(xw, xs_typeDefParticle);
                XmlUtil.WriteOpaqueSerializableElement(xw, xs_simpleRestrictionModel);
            }

            /// <summary>
            /// Wraps the inline content in a `_choice_0` element in the XML Schema namespace for
            /// callers that need the choice as a standalone element.
            /// </summary>
            public virtual void SerializeAsElement(XmlWriter xw)
            {
                xw.WriteStartElement("_choice_0", "http://www.w3.org/2001/XMLSchema");
                Serialize(xw);
                xw.WriteEndElement();
            }

            /// <summary>
            /// Reads from the current reader position without consuming a wrapper element.
            /// typeDefParticle is tried first, and simpleRestrictionModel is tried only when that
            /// left the first branch null, so a successful first branch leaves the second unset.
            /// </summary>
            public static restrictionType.__choiceType_0 Deserialize(XmlReaderEx xr)
            {
                restrictionType.__choiceType_0 o = new restrictionType.__choiceType_0();
                xr.ObjectParsingStart(o);
                // The group's CanDeserialize decides whether the current node can start a
                // typeDefParticle.
                if (typeDefParticle_group.CanDeserialize(xr, "typeDefParticle", "http://www.w3.org/2001/XMLSchema"))
                    o.xs_typeDefParticle = typeDefParticle_group.Deserialize(xr)
                    ;
                if (o.xs_typeDefParticle == null) {
                    if (simpleRestrictionModel_group.CanDeserialize(xr, "simpleRestrictionModel", "http://www.w3.org/2001/XMLSchema"))
                        o.xs_simpleRestrictionModel = simpleRestrictionModel_group.Deserialize(xr)
                        ;
                }
                xr.ObjectParsingEnd(o);
                return o;
            }

            /// <summary>
            /// The choice has no element name of its own, so the answer depends only on whether
            /// either alternative can start at the current node; the given name and namespace are
            /// not consulted.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, 
                string localName, string ns)
            {
                return typeDefParticle_group.CanDeserialize(xr, "typeDefParticle", "http://www.w3.org/2001/XMLSchema")
                     || simpleRestrictionModel_group.CanDeserialize(xr, "simpleRestrictionModel", "http://www.w3.org/2001/XMLSchema")
                     ;
            }
            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0){
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                if (xs_typeDefParticle!=null){
                    xs_typeDefParticle.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}xs:typeDefParticle" + ( index.HasValue ? "[" + (index+1) + "]" : ""), false, default(bool));
                }
                else if (xs_simpleRestrictionModel!=null){
                    xs_simpleRestrictionModel.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}xs:simpleRestrictionModel" + ( index.HasValue ? "[" + (index+1) + "]" : ""), false, default(bool));
                }
                else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired"));
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }
            /// <summary>
            /// Standalone check for one branch. Unlike Validate it appends no index suffix, and it
            /// does nothing when the branch is null.
            /// </summary>
            public void ValidateXs_typeDefParticle(ValidationContext ctx, string path = null) {
                if (xs_typeDefParticle!=null){
                    xs_typeDefParticle.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}xs:typeDefParticle", false);
                }
            }
            public void ValidateXs_simpleRestrictionModel(ValidationContext ctx, string path = null) {
                if (xs_simpleRestrictionModel!=null){
                    xs_simpleRestrictionModel.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}xs:simpleRestrictionModel", false);
                }
            }
            protected typeDefParticle_group _xs_typeDefParticle;
            protected simpleRestrictionModel_group _xs_simpleRestrictionModel;
                /// <summary>
                /// Defines an element of "*:xs:typeDefParticle" in schema "http://www.w3.org/2001/XMLSchema". Contained in element "_choice_0".
                /// </summary><value>contains "xs:typeDefParticle" sequence.</value>
            [FieldAttribute(Label = "xs:typeDefParticle", Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:restrictionType:_choice_0:xs:typeDefParticle")]
            public typeDefParticle_group xs_typeDefParticle
            {
                get { return _xs_typeDefParticle; }
                // Only a real change updates the field. A non-null value gets this choice as its
                // parent, and then listeners are notified. Setting null does not clear the parent
                // link on the previously held group.
                set { if (value != _xs_typeDefParticle) { 
	            _xs_typeDefParticle = value; 
	            if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();}}
            }
                /// <summary>
                /// Defines an element of "*:xs:simpleRestrictionModel" in schema "http://www.w3.org/2001/XMLSchema". Contained in element "_choice_0".
                /// </summary><value>contains "xs:simpleRestrictionModel" sequence.</value>
            [FieldAttribute(Label = "xs:simpleRestrictionModel", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:restrictionType:_choice_0:xs:simpleRestrictionModel")]
            public simpleRestrictionModel_group xs_simpleRestrictionModel
            {
                get { return _xs_simpleRestrictionModel; }
                // Same pattern as the typeDefParticle setter: assign, link the new child to this
                // choice, then notify.
                set { if (value != _xs_simpleRestrictionModel) { 
	            _xs_simpleRestrictionModel = value; 
	            if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();}}
            }

                /// <summary>
                /// Plain upward link in the tree, set by the owning object's setters. It raises no
                /// notification and is excluded from XML serialization and from mapping by its
                /// attributes.
                /// </summary>
                private Object  _parent;
                /// <summary>
                /// Holds the Parent object in the tree
                /// </summary>
                [XmlIgnore]
                [FieldAttribute(Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:restrictionType:_choice_0:__Parent")]  
                [NotMapped]
                public object __Parent {get{return _parent;} set{_parent = value;} }

            /// <summary> Copy all elements into fresh instance.</summary>
            /// <param name='dest'>The target that this content gets copied to.</param>
            /// <param name='ctx'>The mapping context that keeps track of document elements.</param>
			public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx) {
                // Each set branch is copied into the instance the mapping context supplies for it.
                // An unset branch explicitly nulls the destination, so a reused destination keeps
                // no stale branch.
                if (xs_typeDefParticle != null)
                    dest.xs_typeDefParticle = xs_typeDefParticle.CopyTo(ctx.GetInstance<typeDefParticle_group>(xs_typeDefParticle), ctx)
                    ;
                else dest.xs_typeDefParticle = null;
                if (xs_simpleRestrictionModel != null)
                    dest.xs_simpleRestrictionModel = xs_simpleRestrictionModel.CopyTo(ctx.GetInstance<simpleRestrictionModel_group>(xs_simpleRestrictionModel), ctx)
                    ;
                else dest.xs_simpleRestrictionModel = null;
                // Lets the context record the source/destination pair after all members are
                // copied.
                ctx.AfterCopy(this, dest);
                return dest;
            }

            /// <summary>
            /// Copy all elements of this into a new instance of __choiceType_0
            /// </summary>
            public  object Clone() {
                // Each clone uses its own fresh MappingContext, so no mapping state is shared
                // between separate Clone calls.
                return CopyTo(new restrictionType.__choiceType_0(), new MappingContext());
            }
            /// <summary>
            /// The choice has no attribute-level values, so there is nothing to copy and the
            /// destination is returned unchanged.
            /// </summary>
            public  __choiceType_0 CopyToAtomic(__choiceType_0 dest) {
                return dest;
            }

            /// <summary>Returns one of the groups contained by this Choice, depending on which value was set.</summary>
            /// <return>One of the groups contained by this Choice, depending on which value was set.</return>	
            public object GetValue(){
                // Uses the same preference order as Validate and Deserialize; an empty choice
                // yields null.
                if (xs_typeDefParticle != null) return xs_typeDefParticle;
                if (xs_simpleRestrictionModel != null) return xs_simpleRestrictionModel;
				return null;
			}	
			
            ///<summary>Returns a string representation of the object.</summary>
            /// <return>String representation of the object.</return>
            public override string ToString()
            {
                if (xs_typeDefParticle != null) return xs_typeDefParticle.ToString();
                if (xs_simpleRestrictionModel != null) return xs_simpleRestrictionModel.ToString();
			    // Returning null lets the outer ToString turn an empty choice into an empty string
			    // that its filter then drops.
			    return null;
            }

            /// <returns>Node containing this data.</returns>
            /// <summary>Interface to Tree</summary>
            public virtual Node ToNode(Node _n=null, INodeMap ctx = null) {
                // A null context starts a fresh mapping, so nodes are shared only within one
                // ToNode call chain that passes the context along.
                if (ctx == null)
                    ctx = new MappingContextBase();
				if (_n == null) 
                    _n = new Node {Name = "_choice_0"}
                    ;                	
				Node tn;
                // An object already mapped in this context does not get a second subtree; the
                // existing node's children are copied onto the supplied node instead.
                if (ctx.TryGetNode(this, out tn)) {
                    _n.AddChildrenFromTypeNode(tn);
                    return _n;
                }
                ctx.AddNode(this, _n);
                _n.ValueObj = this;
                // When a branch is set, the node built for that group is returned in place of
                // `_n`, so the caller attaches the branch node directly and the choice node only
                // stands in when the choice is empty.
                if (xs_typeDefParticle != null) {
                    return xs_typeDefParticle.ToNode(new Node{ Name="xs:typeDefParticle", Label="xs:typeDefParticle", ValueObj = xs_typeDefParticle, MinOccurs = 1, MaxOccurs = 1}, ctx)
                        ;
                }
                else if (xs_simpleRestrictionModel != null) {
                    return xs_simpleRestrictionModel.ToNode(new Node{ Name="xs:simpleRestrictionModel", Label="xs:simpleRestrictionModel", ValueObj = xs_simpleRestrictionModel, MinOccurs = 0, MaxOccurs = 1}, ctx)
                        ;
                }
				return _n;
			}
		}
        /// <summary>Effectively, public no-arg constructor</summary>
        public restrictionType() {
            InitDefaults();
        }
        /// <summary>
        /// Passing false skips InitDefaults, leaving every field at its language default.
        /// </summary>
        public restrictionType (
            bool initDefaults
            ) {
            if (initDefaults)
                InitDefaults();
        }
        public override void InitDefaults() {
            base.InitDefaults();
        }
                    /// <summary>
                    /// Filter used by ToString to drop parts whose text is empty.
                    /// </summary>
                    static Func<string, bool> nonEmpty = o => o != "";
        public override void Serialize(XmlWriter xw) {
            // The base attribute is written first, while the writer is still inside the start tag;
            // XmlWriter does not accept attributes after child content has been written.
            XmlUtil.WriteAttribute(xw, @base, "base", "");
            base.Serialize (xw);
            XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);
            XmlUtil.WriteOpaqueSerializableElement(xw, xs_attrDecls);
        }

        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("restrictionType", "http://www.w3.org/2001/XMLSchema");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static restrictionType Deserialize(XmlReaderEx xr) {
            // Attributes are read before moving into content. Each assignment runs inside xr.Try,
            // so a failed read is handled by the reader rather than thrown from here.
            restrictionType o = new restrictionType();if (xr.MoveToAttribute("id", "")) xr.Try(()=>o.id = (xr.ReadContentAsString()), null);
            // The base value is resolved through DeserializerMapper.Qualify with the reader, so a
            // prefixed name is interpreted while the element's namespace declarations are in
            // scope.
            if (xr.MoveToAttribute("base", "")) xr.Try(()=>o.@base = (DeserializerMapper.Qualify(xr, xr.ReadContentAsString())), null);
            // Returns from the attribute to the element node so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps onto the first child node. The optional parts are then tried in schema
                // order: annotation, the choice, attribute declarations.
                xr.Read();
                if (annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
                    o.annotation = annotation.Deserialize(xr);
                if (__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema"))
                    o._choice_0 = __choiceType_0.Deserialize(xr)
                    ;
                if (attrDecls_group.CanDeserialize(xr, "attrDecls", "http://www.w3.org/2001/XMLSchema"))
                    o.xs_attrDecls = attrDecls_group.Deserialize(xr)
                    ;
                // Any content not consumed above is skipped until the reader comes back to the
                // starting depth, which is the element's end tag.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    while (xr.Read() && xr.Depth != depth) { }
                }
            } else {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the empty element in the self-closing case, leaving
            // the reader on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static bool CanDeserialize(XmlReaderEx xr, 
            string localName, string ns) {
            // Matches only an element node whose local name and namespace equal the requested
            // ones; attributes and text never match.
            return xr.NamespaceURI == ns &&
                xr.LocalName   == localName &&
                xr.NodeType == XmlNodeType.Element;
        }


                    public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0){
            // The base class validates its inherited members with calledFromDerived set to true,
            // so the before/after hooks fire once, from this level.
            base.Validate(ctx, path, anonymous, true);
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

            // Checks run in the order choice, attribute declarations, required base attribute.
            Validate_choice_0(ctx, path);
            ValidateXs_attrDecls(ctx, path);
            Validate_base(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void Validate_choice_0(ValidationContext ctx, string path = null) {
            if (_choice_0!=null){
                // The choice is validated with the restriction's own path and anonymous set, so
                // its branch paths hang directly under the restriction rather than under a
                // `_choice_0` step.
                _choice_0.Validate(ctx, path, true);
            }
        }
        public void ValidateXs_attrDecls(ValidationContext ctx, string path = null) {
            if (xs_attrDecls!=null){
                xs_attrDecls.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}xs:attrDecls", false);
            }
        }
        public void Validate_base(ValidationContext ctx, string path = null) {
            // base is required; a null value records a Required violation at the path plus
            // "[@base]", for example "r[@base]", or just "[@base]" when path is null.
            if (@base != null) {
            }
            else ctx.AddViolation(new SchemaViolation(
                path + "[@base]", "Required") {XsdLineNr = 493, XsdPath = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd"});
        }

    /// <summary>
    /// Storage for the base attribute's qualified name text.
    /// </summary>
    protected string __base;
            [FieldAttribute(Label = "_choice_0", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:restrictionType:_choice_0")]  
            public  __choiceType_0 _choice_0 {
                // Same setter pattern as the other children: change check, parent link for a
                // non-null value, notification.
                get{return __choice_0;} set{if (value != __choice_0) { __choice_0 = value;  if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();}} }
            protected attrDecls_group _xs_attrDecls;
                /// <summary>
                /// Defines an element of "*:xs:attrDecls" in schema "http://www.w3.org/2001/XMLSchema". Contained in element "restrictionType".
                /// </summary><value>contains "xs:attrDecls" sequence.</value>
            [FieldAttribute(Label = "xs:attrDecls", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:restrictionType:xs:attrDecls")]
            public attrDecls_group xs_attrDecls
            {
                get { return _xs_attrDecls; }
                // Assign, link the new attribute-declaration group to this restriction, then
                // notify.
                set { if (value != _xs_attrDecls) { 
	            _xs_attrDecls = value; 
	            if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();}}
            }
            [FieldAttribute(Label = "base", Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:restrictionType:base")]   
            public  string @base {get{return __base;} set{if (value != this.__base) {this.__base = value; NotifyPropertyChanged();}} }

            /// <summary> Copy all elements into fresh instance.</summary>
            /// <param name='dest'>The target that this content gets copied to.</param>
            /// <param name='ctx'>The mapping context that keeps track of document elements.</param>
			public restrictionType CopyTo(restrictionType dest, MappingContext ctx) {
                // Attribute-level values are copied first. The annotation is assigned by
                // reference, so source and copy share it, while the choice and attribute
                // declarations are deep-copied through the context.
                CopyToAtomic(dest);
                if (this.annotation != null) dest.annotation = this.annotation; else dest.annotation = null;
                if (_choice_0 != null)
                    dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(_choice_0), ctx)
                    ;
                else dest._choice_0 = null;
                if (xs_attrDecls != null)
                    dest.xs_attrDecls = xs_attrDecls.CopyTo(ctx.GetInstance<attrDecls_group>(xs_attrDecls), ctx)
                    ;
                else dest.xs_attrDecls = null;
                ctx.AfterCopy(this, dest);
                return dest;
            }

            /// <summary>
            /// Copy all elements of this into a new instance of restrictionType
            /// </summary>
            public object Clone() {
                // A fresh MappingContext per clone. The destination is built with the no-argument
                // constructor, so defaults are applied before copying.
                return CopyTo(new restrictionType(), new MappingContext());
            }
            public restrictionType CopyToAtomic(restrictionType dest) {
                // Copies anyAttribute, id and base by plain assignment.
                dest.anyAttribute = this.anyAttribute;dest.id = id;dest.@base = @base;
                return dest;
            }

            ///<summary>Returns a string representation of the object.</summary>
            /// <return>String representation of the object.</return>
            public override string ToString()
            {
                // Each part becomes text, and null parts become empty strings that nonEmpty
                // removes. For example, id "r1" and base "xs:string" with every other part empty
                // gives "r1, xs:string".
                string[] parts = {"" + anyAttribute, "" + annotation, "" + id, "" + _choice_0, "" + xs_attrDecls, "" + @base};return LinqUtil.Join(parts.Where(nonEmpty), ", ")
                    ;
            }

            /// <returns>Node containing this data.</returns>
            /// <summary>Interface to Tree</summary>
            public virtual Node ToNode(Node _n=null, INodeMap ctx = null) {
                // Builds or reuses the node for this restriction using the same context-sharing
                // rule as the choice's ToNode.
                if (ctx == null)
                    ctx = new MappingContextBase();
				if (_n == null) 
                    _n = new Node {Name = "restrictionType"}
                    ;                	
				Node tn;
                if (ctx.TryGetNode(this, out tn)) {
                    _n.AddChildrenFromTypeNode(tn);
                    return _n;
                }
                ctx.AddNode(this, _n);
				// id is added only when present, while base and anyAttribute are always added. A
				// null base still appears, with an empty Value, because it is required.
				if (id != null) 
                    _n.Add(new Node { Name = "id", Label="id", Value = id ?? "", ValueObj = id, MinOccurs = 0, MaxOccurs = 1}
                    );               
				_n.Add(new Node { Name = "base", Label="base", Value = @base ?? "", ValueObj = @base, MinOccurs = 1, MaxOccurs = 1}
                    );               
				_n.Add(new Node { Name = "anyAttribute", Label="anyAttribute", Value = "" + anyAttribute, ValueObj = anyAttribute, MinOccurs = 1, MaxOccurs = 1}
                    );               
					if (this.annotation != null) 
                    _n.Add(this.annotation.ToNode(new Node{ Name="annotation", Label="xs:annotation", ValueObj = this.annotation, MinOccurs = 0, MaxOccurs = 1}, ctx)
                        ); 					
					// The choice's ToNode may return a branch node, which is then what gets
					// attached here.
					if (_choice_0 != null) 
                    _n.Add(_choice_0.ToNode(new Node{ Name="_choice_0", Label="_choice_0", ValueObj = _choice_0, MinOccurs = 0, MaxOccurs = 1}, ctx)
                        ); 					
					if (xs_attrDecls != null) 
                    _n.Add(xs_attrDecls.ToNode(new Node{ Name="xs:attrDecls", Label="xs:attrDecls", ValueObj = xs_attrDecls, MinOccurs = 0, MaxOccurs = 1}, ctx)
                        ); 				
				// ValueObj is set only after the children are built, so the finished node refers
				// back to this object.
				_n.ValueObj = this; // for validation or error logging.
				return _n;
			}
      }
}
