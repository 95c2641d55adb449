/*
 * Maps two XML Schema content-model types to objects that can be read from and written to XML,
 * validated, cloned and turned into a node tree. simpleExplicitGroup is a wrapped element:
 * Deserialize consumes its start tag, its id attribute, an optional annotation, repeated nested
 * particle groups and then its end tag. allModel_group is read straight from the parent's content
 * and has no wrapper of its own. Both follow one pattern: setters raise change notifications and
 * set __Parent on child objects, Validate walks children while building slash-separated paths,
 * CopyTo rebuilds child lists through a MappingContext, and ToNode registers each object in an
 * INodeMap before recursing into its children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using XMLSchema;

namespace XMLSchema
{
    namespace http___www_w3_org_2001_XMLSchema {


        /// <summary>
        /// Object form of a simpleExplicitGroup element: an optional id attribute, open attributes
        /// held in anyAttribute, an optional annotation and any number of nested particle groups,
        /// in that document order.
        /// </summary>
        [Field(NodeUri = @"http://www.w3.org/2001/XMLSchema:simpleExplicitGroup", XsdFile = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd")]
        public class simpleExplicitGroup: INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs
        {
            
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// PropertyChanged is raised inside a try, so a throwing handler is only traced and
            /// cannot abort the setter that called this; NotifyListener is then called with the
            /// same property name whether or not a handler threw.
            /// </summary>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                try
                {
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
                catch (Exception exc)
                {
                    System.Diagnostics.Trace.WriteLine(exc.ToString());
                }
                this.NotifyListener(new PropertyChangedEventArgs(propertyName));
            }


            /// <summary>
            /// The default constructor assigns an empty list through the setter, so the ListChanged
            /// hook is installed; Deserialize and Clone both create instances through this
            /// constructor.
            /// </summary>
            public simpleExplicitGroup()
            {
                xs_nestedParticle = new BindingList<nestedParticle_group>();
                InitDefaults();
            }

            /// <summary>
            /// Unlike the default constructor, this one leaves xs_nestedParticle null; Serialize,
            /// Validate, ToNode and ToString all check for null before using the list.
            /// </summary>
            public simpleExplicitGroup(bool initDefaults)
            {
                if (initDefaults)
                    InitDefaults();
            }

            public virtual void InitDefaults()
            {
            
            }


            /// <summary>
            /// Writes only the content of an element that is already open: attributes first,
            /// because XmlWriter accepts attributes only before any child content, then the
            /// annotation and each nested particle group in list order.
            /// </summary>
            public virtual void Serialize(XmlWriter xw)
            {
            
                // The empty namespace argument writes id as an unqualified attribute, the same way
                // Deserialize looks it up.
                XmlUtil.WriteAttribute(xw, this.id, "id", @"");
                if (this.anyAttribute != null)
                    this.anyAttribute.WriteAttrs(xw);
                XmlUtil.WriteSerializableElement(xw, this.annotation, "annotation", @"http://www.w3.org/2001/XMLSchema");
                if (this.xs_nestedParticle != null)
                    foreach (var i in this.xs_nestedParticle)
                        XmlUtil.WriteOpaqueSerializableElement(xw, i);
            
            }

            /// <summary>
            /// Wraps Serialize in a simpleExplicitGroup start and end tag in the XML Schema
            /// namespace, for when the object is the element itself rather than the content of an
            /// open element.
            /// </summary>
            public virtual void SerializeAsElement(XmlWriter xw)
            {
                xw.WriteStartElement("simpleExplicitGroup", @"http://www.w3.org/2001/XMLSchema");
                Serialize(xw);
                xw.WriteEndElement();
            }

            /// <summary>
            /// Expects the reader on the simpleExplicitGroup start tag and leaves it on the node
            /// after the matching end tag, or after the empty element, so a parent can go on
            /// reading siblings.
            /// </summary>
            public static simpleExplicitGroup Deserialize(XmlReaderEx xr)
            {
                var o = new simpleExplicitGroup();
                // Reading the attribute moves the reader onto it; MoveToElement below returns to
                // the element, so IsEmptyElement and Depth refer to the element itself.
                if (xr.MoveToAttribute("id", @""))
                    xr.Try(() => o.id = xr.ReadContentAsString(), null, 0);
                xr.MoveToElement();
                if (!xr.IsEmptyElement)
                {
                    // Depth of the start tag; the matching end tag has the same depth, and the
                    // skip loop below waits for it.
                    int exitDepth = xr.Depth;
                    xr.ObjectParsingStart(o);
                    xr.Read();

                    // Children are matched in schema order: at most one annotation first, then
                    // consecutive nestedParticle groups until the next node does not start one.
                    if (XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", @"http://www.w3.org/2001/XMLSchema"))
                        o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
                    // The items are collected in a local list and assigned once, so the setter
                    // sets __Parent on every item and installs a single ListChanged hook.
                    var _xs_nestedParticle = new BindingList<nestedParticle_group>();
                    while (nestedParticle_group.CanDeserialize(xr, "nestedParticle", @"http://www.w3.org/2001/XMLSchema"))
                    {
                        _xs_nestedParticle.Add(nestedParticle_group.Deserialize(xr));
                    }
                    o.xs_nestedParticle = _xs_nestedParticle;

                    // Content not consumed above, such as an unexpected child, is skipped by
                    // reading until the reader is back at the start tag's depth, which is this
                    // element's end tag.
                    if (xr.NodeType != XmlNodeType.EndElement)
                    {
                        while (xr.Read() && xr.Depth != exitDepth) { };
                    }
                }
                else
                    xr.ObjectParsingStart(o);
                // Moves past the end tag, or past the self-closing element in the empty case,
                // before ObjectParsingEnd is reported.
                xr.Read();

                xr.ObjectParsingEnd(o);
                return o;
            }
            /// <summary>
            /// True only when the reader is on an element start node with exactly the given local
            /// name and namespace; attributes, text and end tags never match.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
            {
                return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
            }

            /// <summary>
            /// Checks attributes, then the annotation, then each nested particle. When
            /// calledFromDerived is true, the OnBeforeValidate and ctx.Validate calls are left to
            /// the caller, so a derived type calling this method does not report the object twice.
            /// </summary>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
            {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                ValidateId(ctx, path);
                ValidateAnyAttribute(ctx, path);
                ValidateAnnotation(ctx, path);
                ValidateXs_nestedParticle(ctx, path);
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }

            public void ValidateId(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if (this.id != null)
                {
                }
            }

            public void ValidateAnyAttribute(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
            }

            public void ValidateAnnotation(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
            
                if (this.annotation != null)
                {
                    this.annotation.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://www.w3.org/2001/XMLSchema}annotation", anonymous: false, calledFromDerived: false);
                }
            }

            public void ValidateXs_nestedParticle(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if (this.xs_nestedParticle != null && this.xs_nestedParticle.Count() > 0)
                {
                    int i = 0;
                    foreach (var _v in this.xs_nestedParticle)
                    {
                        // The path uses a 1-based position while index is passed 0-based: the
                        // third item gets "[3]" in its path and index 2.
                        _v.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://www.w3.org/2001/XMLSchema}xs:nestedParticle[" + (i + 1).ToString() + @"]", anonymous: false, calledFromDerived: false, index: i);
                        i++;
                    }
                }
            }

            protected string _id;
            [obvaRel.Util.Field(Label = @"id", Optional = true, NodeUri = @"http://www.w3.org/2001/XMLSchema:annotated:id")]
            public string id
            {
                get
                {
                    return _id;
                }
            
                set
                {
                    // Strings compare by value here, so assigning an equal id raises no
                    // notification.
                    if (value != _id)
                    {
                        _id = value;
                        NotifyPropertyChanged("id");
                    }
                }
            }
        
            protected obvaRel.Xsd.AtomicTypes.AnyAttribute _anyAttribute;
            [obvaRel.Util.Field(Label = @"anyAttribute", Required = true, Optional = false, NodeUri = @"http://www.w3.org/2001/XMLSchema:simpleExplicitGroup:anyAttribute")]
            public obvaRel.Xsd.AtomicTypes.AnyAttribute anyAttribute
            {
                get
                {
                    return _anyAttribute;
                }
            
                set
                {
                    if (value != _anyAttribute)
                    {
                        _anyAttribute = value;
                        NotifyPropertyChanged("anyAttribute");
                    }
                }
            }
        
            protected annotation _annotation;
            [obvaRel.Util.Field(Label = @"xs:annotation", Optional = true, NodeUri = @"http://www.w3.org/2001/XMLSchema:simpleExplicitGroup:annotation")]
            public annotation annotation
            {
                get
                {
                    return _annotation;
                }
            
                set
                {
                    // Only a changed value is stored; a non-null annotation gets this object as
                    // its __Parent.
                    if (value != _annotation)
                    {
                        _annotation = value;
                        if (value != null) value.__Parent = this;
                        NotifyPropertyChanged("annotation");
                    }
                }
            }
        
            protected BindingList< nestedParticle_group > _xs_nestedParticle;
            [obvaRel.Util.Field(Label = @"xs:nestedParticle", Optional = true, NodeUri = @"http://www.w3.org/2001/XMLSchema:simpleExplicitGroup:xs:nestedParticle")]
            public BindingList< nestedParticle_group > xs_nestedParticle
            {
                get
                {
                    return _xs_nestedParticle;
                }
            
                set
                {
                    // Every item already in the new list gets this object as __Parent, and the
                    // ListChanged hook does the same for items added later. Any list change is
                    // forwarded to NotifyListener under the name xs_nestedParticle, but only
                    // replacing the list itself raises PropertyChanged.
                    if (value != _xs_nestedParticle)
                    {
                        _xs_nestedParticle = value;
                        if (value != null)
                        {
                            foreach (var _v in value)
                                _v.__Parent = this;
                            this.xs_nestedParticle.ListChanged += (sender, e) =>
                            {
                                // The lambda captures value, which is the same list whose
                                // ListChanged event fired, so NewIndex indexes into that list.
                                if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
                                {
                                    value[e.NewIndex].__Parent = this;
                                }
                                this.NotifyListener(new PropertyChangedEventArgs("xs_nestedParticle"));
                            };
                        }
                        NotifyPropertyChanged("xs_nestedParticle");
                    }
                }
            }
        
            object _parent;
            /// <summary>
            /// Back-reference filled in by the owning object's setters. Serialize never writes it,
            /// XmlIgnore keeps it out of XmlSerializer output, and NotMapped keeps it out of entity
            /// mapping.
            /// </summary>
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            [System.Xml.Serialization.XmlIgnore]
            [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = @"http://www.w3.org/2001/XMLSchema:simpleExplicitGroup:__Parent")]
            public  object __Parent
            {
                get
                {
                    return _parent;
                }
                set
                {
                    _parent = value;
                }
            }

            /// <summary>
            /// Copies the attribute values through CopyToAtomic and then the children. The
            /// annotation instance is shared, not copied, and assigning it to dest makes dest its
            /// __Parent. Each nested particle is copied into an instance supplied by ctx, and the
            /// new list goes through the setter, so the copies get dest as parent.
            /// </summary>
            public simpleExplicitGroup CopyTo(simpleExplicitGroup dest, MappingContext ctx)
            {
                CopyToAtomic(dest);
                if (this.annotation != null)
                    dest.annotation = this.annotation;
                else
                    dest.annotation = null;
                if (this.xs_nestedParticle != null && this.xs_nestedParticle.Any())
                    dest.xs_nestedParticle = this.xs_nestedParticle.Select(o=>o.CopyTo(ctx.GetInstance<nestedParticle_group>(o), ctx)).ToBindingList();
                else
                    if (dest.xs_nestedParticle != null) dest.xs_nestedParticle.Clear();
                // AfterCopy runs last, once dest is fully populated.
                ctx.AfterCopy(this, dest);
                return dest;
            }

            /// <summary>
            /// Clone goes through the default constructor and a fresh MappingContext.
            /// </summary>
            public object Clone()
            {
                return CopyTo(new simpleExplicitGroup(), new MappingContext());
            }

            /// <summary>
            /// Assigns only the attribute-level values id and anyAttribute; children are handled by
            /// CopyTo.
            /// </summary>
            public simpleExplicitGroup CopyToAtomic(simpleExplicitGroup dest)
            {
                dest.id = this.id;
                dest.anyAttribute = this.anyAttribute;
                return dest;
            }

            /// <summary>
            /// Joins id, annotation, nested particles and anyAttribute with ", " and drops empty
            /// parts; a null annotation interpolates to "" and is dropped. For example, id "g1"
            /// with no annotation, particles printing "a" and "b", and an anyAttribute printing ""
            /// gives "g1, a, b".
            /// </summary>
            public override string ToString()
            {
                var l = new string[]
                {
                    this.id == null ? "" : this.id,
                    $"{this.annotation}",
                    this.xs_nestedParticle == null ? "" : this.xs_nestedParticle.Select(o=>$"{o}").Join(", "),
                    $"{this.anyAttribute}"
                };
                return l.Where(o => o != "").Join(", ");
            }

            /// <summary>
            /// Builds a display tree; ctx defaults to a new MappingContextBase and _n to a node
            /// named simpleExplicitGroup.
            /// </summary>
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
            {
                if (ctx == null) ctx = new MappingContextBase();
                if (_n == null) _n = new Node { Name = "simpleExplicitGroup" };
                obvaRel.Xsd.Node _n2;
                // If ctx already holds a node for this object, children are taken from that node
                // instead of visiting the object again. The node is registered before the children
                // are visited below, so a repeated or cyclic reference stops here.
                if (ctx.TryGetNode(this, out _n2))
                {
                    _n.AddChildrenFromTypeNode(_n2);
                    return _n;
                }
                ctx.AddNode(this, _n);
                if (this.id != null)
                    _n.Add(new Node{Name = "id", Label = "id", Value = (this.id == null)  ? "" : this.id, ValueObj = this.id, MinOccurs = 0, MaxOccurs = 1});
                if (this.annotation != null)
                    _n.Add(this.annotation.ToNode(new Node { Name = "annotation", Label = "xs:annotation", ValueObj = this.annotation, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                if (this.xs_nestedParticle != null)
                {
                    var index = 0;
                    // OfType skips items that are null or do not implement ITree, and index counts
                    // only the items actually added.
                    foreach (ITree _o in this.xs_nestedParticle.OfType<ITree>())
                    {
                        _n.Add(_o.ToNode(new Node { Name = "xs:nestedParticle", Label = "xs:nestedParticle", ValueObj = _o, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                        index++;
                    }
                }
                // anyAttribute is always added with MinOccurs 1, even when it is null, unlike id
                // and annotation.
                _n.Add(new Node{Name = "anyAttribute", Label = "anyAttribute", Value = $"{this.anyAttribute}", ValueObj = this.anyAttribute, MinOccurs = 1, MaxOccurs = 1});
                _n.ValueObj = this;
                return _n;
            }
        

            
        
        }





        /// <summary>
        /// Inline content of the allModel group: an optional annotation followed by any number of
        /// element declarations, read from and written into the enclosing element's content without
        /// a wrapper element.
        /// </summary>
        [obvaRel.Util.Field(Description = @"This choice with min/max is here to avoid a pblm with the Elt:All/Choice/Seq Particle derivation constraint", NodeUri = @"http://www.w3.org/2001/XMLSchema:allModel", XsdFile = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd")]
        public class allModel_group: INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable
        {
            
            public event PropertyChangedEventHandler PropertyChanged;

            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                try
                {
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
                catch (Exception exc)
                {
                    System.Diagnostics.Trace.WriteLine(exc.ToString());
                }
                this.NotifyListener(new PropertyChangedEventArgs(propertyName));
            }


            /// <summary>
            /// Assigns an empty element list through the setter so the ListChanged hook is in
            /// place; the bool constructor below leaves element null.
            /// </summary>
            public allModel_group()
            {
                this.element = new BindingList<narrowMaxMin>();
                InitDefaults();
            }

            public allModel_group(bool initDefaults)
            {
                if (initDefaults)
                    InitDefaults();
            }

            public virtual void InitDefaults()
            {
            
            }


            /// <summary>
            /// This group has no attributes, so only child content is written: the annotation, then
            /// each item as an "element" child in the XML Schema namespace.
            /// </summary>
            public virtual void Serialize(XmlWriter xw)
            {
            
                XmlUtil.WriteSerializableElement(xw, this.annotation, "annotation", @"http://www.w3.org/2001/XMLSchema");
                if (this.element != null)
                    foreach (var i in this.element)
                        XmlUtil.WriteSerializableElement(xw, i, "element", @"http://www.w3.org/2001/XMLSchema");
            
            }

            /// <summary>
            /// Wraps Serialize output in an allModel start and end tag in the XML Schema namespace.
            /// </summary>
            public virtual void SerializeAsElement(XmlWriter xw)
            {
                xw.WriteStartElement("allModel", @"http://www.w3.org/2001/XMLSchema");
                Serialize(xw);
                xw.WriteEndElement();
            }

            /// <summary>
            /// Reads from the reader's current position inside the parent's content without
            /// consuming any start or end tag: an optional annotation, then consecutive element
            /// children, stopping at the first node that matches neither. If nothing matches, the
            /// result has no annotation and an empty list.
            /// </summary>
            public static allModel_group Deserialize(XmlReaderEx xr)
            {
                var o = new allModel_group();
                xr.ObjectParsingStart(o);

                if (XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", @"http://www.w3.org/2001/XMLSchema"))
                    o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
                // The items are collected locally and assigned once, so the setter sets each
                // item's __Parent and hooks the list a single time.
                var element = new BindingList<narrowMaxMin>();
                while (narrowMaxMin.CanDeserialize(xr, "element", @"http://www.w3.org/2001/XMLSchema"))
                {
                    element.Add(narrowMaxMin.Deserialize(xr));
                }
                o.element = element;
                xr.ObjectParsingEnd(o);
                return o;
            }
            /// <summary>
            /// localName and ns are not used. The group counts as present when the current node
            /// starts an annotation or an element in the XML Schema namespace, which lets a parent
            /// test for it before calling Deserialize.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
            {
                return
                    XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", @"http://www.w3.org/2001/XMLSchema")
                        || narrowMaxMin.CanDeserialize(xr, "element", @"http://www.w3.org/2001/XMLSchema")
                        ;
            }

            /// <summary>
            /// Validates the annotation, then each element item; as in simpleExplicitGroup,
            /// calledFromDerived leaves the before and after context calls to the caller.
            /// </summary>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
            {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                ValidateAnnotation(ctx, path);
                ValidateElement(ctx, path);
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }

            public void ValidateAnnotation(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
            
                if (this.annotation != null)
                {
                    this.annotation.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://www.w3.org/2001/XMLSchema}annotation", anonymous: false, calledFromDerived: false);
                }
            }

            public void ValidateElement(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if (this.element != null && this.element.Count() > 0)
                {
                    int i = 0;
                    foreach (var _v in this.element)
                    {
                        _v.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://www.w3.org/2001/XMLSchema}element[" + (i + 1).ToString() + @"]", anonymous: false, calledFromDerived: false, index: i);
                        i++;
                    }
                }
            }
        
            protected annotation _annotation;
            [obvaRel.Util.Field(Label = @"xs:annotation", Optional = true, NodeUri = @"http://www.w3.org/2001/XMLSchema:allModel:annotation")]
            public annotation annotation
            {
                get
                {
                    return _annotation;
                }
            
                set
                {
                    if (value != _annotation)
                    {
                        _annotation = value;
                        if (value != null) value.__Parent = this;
                        NotifyPropertyChanged("annotation");
                    }
                }
            }

            protected BindingList< narrowMaxMin > _element;
            [obvaRel.Util.Field(Label = @"element", Optional = true, NodeUri = @"http://www.w3.org/2001/XMLSchema:allModel:element")]
            public BindingList< narrowMaxMin > element
            {
                get
                {
                    return _element;
                }
            
                set
                {
                    // Items already in the new list and items added later get this object as
                    // __Parent. List changes reach NotifyListener as "element", while
                    // PropertyChanged fires only when the list itself is replaced.
                    if (value != _element)
                    {
                        _element = value;
                        if (value != null)
                        {
                            foreach (var _v in value)
                                _v.__Parent = this;
                            this.element.ListChanged += (sender, e) =>
                            {
                                if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
                                {
                                    value[e.NewIndex].__Parent = this;
                                }
                                this.NotifyListener(new PropertyChangedEventArgs("element"));
                            };
                        }
                        NotifyPropertyChanged("element");
                    }
                }
            }
        
            object _parent;
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            [System.Xml.Serialization.XmlIgnore]
            [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = @"http://www.w3.org/2001/XMLSchema:allModel:__Parent")]
            public  object __Parent
            {
                get
                {
                    return _parent;
                }
                set
                {
                    _parent = value;
                }
            }

            /// <summary>
            /// The annotation instance is shared with dest, which becomes its __Parent. Element
            /// items are copied into instances from ctx, and an empty or null source clears dest's
            /// existing list instead of replacing it.
            /// </summary>
            public allModel_group CopyTo(allModel_group dest, MappingContext ctx)
            {
                if (this.annotation != null)
                    dest.annotation = this.annotation;
                else
                    dest.annotation = null;
                // Each narrowMaxMin item is copied into an instance supplied by the mapping
                // context, so the source items keep their own parent.
                if (this.element != null && this.element.Any())
                    dest.element = this.element.Select(o=>o.CopyTo(ctx.GetInstance<narrowMaxMin>(o), ctx)).ToBindingList();
                else
                    if (dest.element != null) dest.element.Clear();
                ctx.AfterCopy(this, dest);
                return dest;
            }

            public object Clone()
            {
                return CopyTo(new allModel_group(), new MappingContext());
            }

            /// <summary>
            /// The group has no attribute values, so there is nothing atomic to copy and dest is
            /// returned unchanged.
            /// </summary>
            public allModel_group CopyToAtomic(allModel_group dest)
            {
                return dest;
            }

            /// <summary>
            /// Joins the annotation and the element items with ", ", dropping empty parts; with no
            /// annotation and items printing "x" and "y" the result is "x, y".
            /// </summary>
            public override string ToString()
            {
                var l = new string[]
                {
                    $"{this.annotation}",
                    this.element == null ? "" : this.element.Select(o=>$"{o}").Join(", ")
                };
                return l.Where(o => o != "").Join(", ");
            }

            /// <summary>
            /// Follows the same tree-building pattern as simpleExplicitGroup: a node already known
            /// to ctx supplies the children, and the object is registered before its annotation and
            /// ITree element items are visited. There are no attribute nodes.
            /// </summary>
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
            {
                if (ctx == null) ctx = new MappingContextBase();
                if (_n == null) _n = new Node { Name = "allModel" };
                obvaRel.Xsd.Node _n2;
                if (ctx.TryGetNode(this, out _n2))
                {
                    _n.AddChildrenFromTypeNode(_n2);
                    return _n;
                }
                ctx.AddNode(this, _n);
                if (this.annotation != null)
                    _n.Add(this.annotation.ToNode(new Node { Name = "annotation", Label = "xs:annotation", ValueObj = this.annotation, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                if (this.element != null)
                {
                    var index = 0;
                    foreach (ITree _o in this.element.OfType<ITree>())
                    {
                        _n.Add(_o.ToNode(new Node { Name = "element", Label = "element", ValueObj = _o, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                        index++;
                    }
                }
                _n.ValueObj = this;
                return _n;
            }
        

            
        
        }





    }
}
