#pragma warning disable CA1806

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Linq;
using System.Numerics;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
    /// <summary>
    /// Only elements allowed inside
    /// </summary>
    [FieldAttribute(Description=@" Only elements allowed inside", NodeUri=@"http://www.w3.org/2001/XMLSchema:allType", XsdFile=@"C:\git\ezprava\Data\xsd\XMLSchema.xsd")]
    public class allType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs
    {
        
        

        /// <summary>
        /// Runs InitDefaults, so a new object starts with minOccurs 1 and maxOccurs holding the
        /// integer 1.
        /// </summary>
        public  allType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Passing false leaves every field null; use it only when all fields will be assigned
        /// afterwards.
        /// </summary>
        public  allType(bool initDefaults)
        {
            if(initDefaults) InitDefaults();
        }

        /// <summary>
        /// Initializes fields of the object with XSD schema's defaults specified in schema, otherwise initialized with default value of the type
        /// </summary>
        public virtual void InitDefaults()
        {
            // These are the schema defaults; Serialize compares against the same "1" values to
            // decide which attributes it can leave out.
            minOccurs = 1;
            // Parsing "1" through the union parser puts it in the integer branch
            // (xs_nonNegativeInteger = 1), not in Value0.
            maxOccurs = _maxOccursType.DeserializeFromString("1");
        }

        #region INotifyPropertyChanged
        /// <summary>
        /// Backing delegate for PropertyChanged; the accessors below replace it only through
        /// Interlocked.CompareExchange.
        /// </summary>
        PropertyChangedEventHandler _PropertyChanged;

        /// <summary>
        /// CAUTION: only check for PropertyChanged events of directly these children. Cascading through tree will be done using Tree notifications.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free subscribe: build the combined delegate from a snapshot and publish it only
            // if no other thread has changed the field meanwhile.
            add
            {
                var _d = _PropertyChanged;
                PropertyChangedEventHandler _d_prev;
                do
                {
                    _d_prev = _d;
                    var _d_new = (PropertyChangedEventHandler)Delegate.Combine(_d_prev, value);
                    // If another thread swapped the delegate first, CompareExchange returns that
                    // newer value, the loop condition fails and the combine is retried on it, so
                    // no concurrent subscription is lost.
                    _d = Interlocked.CompareExchange(ref _PropertyChanged, _d_new, _d_prev);
                } while(_d != _d_prev);
            }

            // Same compare-and-swap retry loop as add, using Delegate.Remove instead of
            // Delegate.Combine.
            remove
            {
                var _d = _PropertyChanged;
                PropertyChangedEventHandler _d_prev;
                do
                {
                    _d_prev = _d;
                    var _d_new = (PropertyChangedEventHandler)Delegate.Remove(_d_prev, value);
                    _d = Interlocked.CompareExchange(ref _PropertyChanged, _d_new, _d_prev);
                } while(_d != _d_prev);
            }
        }
        #endregion
        
        /// <summary>
        /// Assign to a separate protected field instead of auto-property to reduce load on GC
        /// </summary>
        
 protected string _id;

        /// <summary>
        /// id
        /// </summary>
        [FieldAttribute(Label=@"id", Optional=true, NodeUri=@"http://www.w3.org/2001/XMLSchema:annotated:id")]
public string id
        {
            get
            {
                return _id;
            }
            set
            {
                // Assigning the value the property already holds raises no notification.
                if(value != _id)
                {
                    _id = value;
                    NotifyPropertyChanged("id");
                }
            }
        }

        /// <summary>
        /// Assign to a separate protected field instead of auto-property to reduce load on GC
        /// </summary>
        
 protected BigInteger? _minOccurs;

        /// <summary>
        /// minOccurs
        /// </summary>
        [FieldAttribute(Label=@"minOccurs", Default=@"1", Enumeration=new string[]{@"0",@"1"}, Optional=true, NodeUri=@"http://www.w3.org/2001/XMLSchema:allType:minOccurs")]
public BigInteger? minOccurs
        {
            get
            {
                return _minOccurs;
            }
            set
            {
                // any difference in current value and new value
                if(value != _minOccurs)
                {
                    _minOccurs = value;
                    NotifyPropertyChanged("minOccurs");
                }
            }
        }

        /// <summary>
        /// Assign to a separate protected field instead of auto-property to reduce load on GC
        /// </summary>
        
 protected _maxOccursType _maxOccurs;

        /// <summary>
        /// maxOccurs
        /// </summary>
        [FieldAttribute(Label=@"maxOccurs", Default=@"1", Optional=true, NodeUri=@"http://www.w3.org/2001/XMLSchema:allType:maxOccurs")]
public _maxOccursType maxOccurs
        {
            get
            {
                return _maxOccurs;
            }
            set
            {
                if(value != _maxOccurs)
                {
                    // Linking the child to this object lets notifications raised inside the child
                    // find their way up the tree.
                    _maxOccurs = value;if(value != null) value.__Parent = this; // link with parent
                    NotifyPropertyChanged("maxOccurs");
                }
            }
        }

        /// <summary>
        /// Assign to a separate protected field instead of auto-property to reduce load on GC
        /// </summary>
        
 protected AnyAttribute _anyAttribute;

        /// <summary>
        /// anyAttribute
        /// </summary>
        [FieldAttribute(Label=@"anyAttribute", Required=true, Optional=false, NodeUri=@"http://www.w3.org/2001/XMLSchema:allType:anyAttribute")]
public AnyAttribute anyAttribute
        {
            get
            {
                return _anyAttribute;
            }
            set
            {
                if(value != _anyAttribute)
                {
                    // Unlike maxOccurs and xs_allModel, anyAttribute gets no __Parent link.
                    _anyAttribute = value;
                    NotifyPropertyChanged("anyAttribute");
                }
            }
        }

        /// <summary>
        /// Assign to a separate protected field instead of auto-property to reduce load on GC
        /// </summary>
        
 protected allModel_group _xs_allModel;

        /// <summary>
        /// xs:allModel
        /// </summary>
        [FieldAttribute(Label=@"xs:allModel", Optional=true, NodeUri=@"http://www.w3.org/2001/XMLSchema:allType:xs:allModel")]
public allModel_group xs_allModel
        {
            get
            {
                return _xs_allModel;
            }
            set
            {
                if(value != _xs_allModel)
                {
                    _xs_allModel = value;if(value != null) value.__Parent = this; // link with parent
                    NotifyPropertyChanged("xs_allModel");
                }
            }
        }

        /// <summary>
        /// Writes only attributes and child content, not the start or end tag; the caller must
        /// already have opened the element. Attributes go first because XmlWriter accepts them only
        /// before any child content.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            // attributes (only those with non-default value)
            XmlUtil.WriteAttribute(xw, id, "id");
            // The values are compared as strings: minOccurs 1 gives "1" == "1" and is omitted,
            // while 0 gives "0" and is written.
            if(minOccurs + "" != 1 + "")
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(minOccurs), "minOccurs");
            // maxOccurs is compared through its ToString: the integer 1 prints "1" and is omitted,
            // while "unbounded" or 3 differ from "1" and are written.
            if(maxOccurs + "" != _maxOccursType.DeserializeFromString("1") + "")
            if(maxOccurs != null) XmlUtil.WriteAttribute(xw, maxOccurs.SerializeToString(), "maxOccurs");
            // special serialization of anyAttribute
            if(this.anyAttribute != null) this.anyAttribute.WriteAttrs(xw);
            // children
            XmlUtil.WriteOpaqueSerializableElement(xw, xs_allModel);
        }

        /// <summary>
        /// Wraps Serialize in an element named allType in the XML Schema namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("allType", "http://www.w3.org/2001/XMLSchema");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserializer allType
        /// </summary>
        public static allType Deserialize(XmlReaderEx xr)
        {
            // The constructor applies the defaults, so an attribute missing from the XML reads
            // back as 1.
            var o = new allType();
            #region read attributes

            // Attributes are looked up by local name with an empty namespace, so only unqualified
            // attributes are read.
            if(xr.MoveToAttribute("id", "")) xr.Try(() => { o.id = xr.ReadContentAsString(); }); // id
            if(xr.MoveToAttribute("minOccurs", "")) xr.Try(() => { o.minOccurs = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }); // minOccurs
            // Passing xr lets the union parser record an unparsable maxOccurs as a
            // UnionParseException on the reader.
            if(xr.MoveToAttribute("maxOccurs", "")) xr.Try(() => { o.maxOccurs = _maxOccursType.DeserializeFromString(xr.ReadContentAsString(), xr: xr); }); // maxOccurs
            #endregion
            #region Element parsing
            // Returns from the last attribute to the element node; IsEmptyElement and Depth apply
            // only there.
            xr.MoveToElement();
            if(!xr.IsEmptyElement)
            {
                // Depth of this element itself, used below to find its end tag when skipping
                // content.
                int d1 = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves onto the first child node.
                xr.Read();
                // Only an allModel element in the XML Schema namespace is taken, and only at this
                // first position.
                if(allModel_group.CanDeserialize(xr, "allModel", "http://www.w3.org/2001/XMLSchema")) { o.xs_allModel = allModel_group.Deserialize(xr); } // elem1 xs_allModel
                // Any content not consumed above is skipped until the reader is back at this
                // element's depth, that is, on its end tag.
                if(!xr.NodeType.Equals(XmlNodeType.EndElement))
                    while(xr.Read() && xr.Depth != d1) {}
            }
            else xr.ObjectParsingStart(o);
            // Steps past the end tag, or past the empty element, so the caller's reader stands on
            // the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            #endregion
            return o;
        }
        
        
        /// <summary>
        /// Parses a whole document: exceptions thrown while parsing are caught and recorded on the
        /// reader, content left after the root is recorded as NotFullyParsedException, and
        /// everything recorded is thrown together before returning.
        /// </summary>
        public static allType Deserialize(Stream sr, string path = null) { using(var xr = XmlReaderEx.Create(sr, null, path)) { allType o = null;
        try { o=Deserialize(xr); if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.",xr)); } catch(Exception e) { xr.AddException(e); } xr.ThrowExceptionsIfAny(); return o; } }
        
        
        /// <summary>
        /// Encodes the string as UTF-8 bytes and parses them as a stream.
        /// </summary>
        public static allType Deserialize(string s) { return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))); }
        
        
        public static
        allType DeserializeFromFile(string path)
        {
            // The file stream is disposed once parsing returns or throws.
            using (System.IO.FileStream fs = File.OpenRead(path)) return Deserialize(fs);
        }
        
        /// <summary>
        /// Only the file read is asynchronous; the whole file is buffered in memory and then parsed
        /// synchronously.
        /// </summary>
        public static async Task<allType> DeserializeFromFileAsync(string path)
        {
            using (MemoryStream ms = new MemoryStream())
{
            using (FileStream sourceStream = File.OpenRead(path))
{
    await sourceStream.CopyToAsync(ms);
    // Rewinds the buffer, because CopyToAsync leaves the position at its end.
    ms.Position = 0;
    return Deserialize(ms);
}
}
    }

        
        /// <summary>
        /// Can raise an exception
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; }
        
#region IValidatable
        /// <summary>
        /// Recursive validation of the whole data tree.
        /// </summary>
        /// <param name="anonymous">true to append this element's name and index to the violation path</param>
        /// <param name="calledFromDerived">true to skip the before and after validation callbacks on the context</param>
        /// <param name="index">used to print index in brackets in violation path, if a child element has maxOccurs=unbounded</param>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // XSD attributes of this type
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous: anonymous);
            if(anonymous) {index = ctx.GetCountOfElementAndIncrement(@"Q{http://www.w3.org/2001/XMLSchema}all");path = (path == null ? "" : path + "/") + @"Q{http://www.w3.org/2001/XMLSchema}all" + (index != null ? "[" + ((0 + 1) + (int) index) + "]" : "");}
            ValidateId(ctx, path);
            ValidateMinOccurs(ctx, path);
            ValidateMaxOccurs(ctx, path);
            ValidateAnyAttribute(ctx, path);
            ValidateXs_allModel(ctx, path);
            // The context's own check runs after all attributes and children are validated, and
            // only when not called from a derived type.
            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        
            public void ValidateId(ValidationContext ctx, string path = null)
            {
                // value constructor for complexContent.RestrictionORExtension:allType
                if(id != null) { }
            }
            public void ValidateMinOccurs(ValidationContext ctx, string path = null)
            {
                // value constructor for complexContent.RestrictionORExtension:allType
                {
                if(minOccurs != null) {
                // Checks the string form: 0 and 1 pass, while 2 adds an Enumeration violation at
                // path + "[@minOccurs]".
                if(!new[]{@"0",@"1"}.Contains(minOccurs+""))ctx.AddViolation(new SchemaViolation(path + "[@minOccurs]","Enumeration", "new []{\"0\", \"1\"}", minOccurs, minOccurs) { XsdPath = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd", XsdLineNr = 884});} }
            }
            public void ValidateMaxOccurs(ValidationContext ctx, string path = null)
            {
                // value constructor for complexContent.RestrictionORExtension:allType
                if(maxOccurs != null) {
                // The union validates itself under the attribute's path, including its own choice
                // and enumeration checks.
                maxOccurs.Validate(ctx, path + "[@maxOccurs]", true, false); }
            }
            public void ValidateAnyAttribute(ValidationContext ctx, string path = null)
            {
                // value constructor for complexContent.RestrictionORExtension:allType
                // anyAttribute
            }
            public void ValidateXs_allModel(ValidationContext ctx, string path = null)
            {
                // value constructor for complexContent.RestrictionORExtension:allType
                if(xs_allModel != null) {
                // The child's path gets a "Q{…}xs:allModel" step, and anonymous is false, so the
                // child adds no index of its own.
                xs_allModel.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://www.w3.org/2001/XMLSchema}xs:allModel", false, false); }
            }
        #endregion

#region INotifyPropertyChanged
        /// <summary>
        /// An exception thrown by a subscriber is caught and traced, so it never reaches the
        /// setter, and the tree listener is notified in either case.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") { try { _PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); } catch(Exception e) { System.Diagnostics.Trace.WriteLine(e.ToString()); } obvaRel.Xsd.TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName)); }
#endregion
        /// <summary>
        /// Set by a containing object's setter; excluded from XML serialization and from data
        /// mapping.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
                    [System.Xml.Serialization.XmlIgnore]
                    [FieldAttribute(Required=true, Optional=false, NodeUri=@"http://www.w3.org/2001/XMLSchema:allType:__Parent")]
public object __Parent {
get;set;
}
        
        #region CopyTo methods
        /// <summary>
        /// Deep copy
        /// </summary>
        /// <param name="dest"></param>
        public allType CopyTo(allType dest, MappingContext ctx)
        {
            // Copies the plain fields first, then deep-copies each nested object into the instance
            // the mapping context supplies for it; a null source field sets the destination field
            // to null.
            CopyToAtomic(dest);if (maxOccurs != null) dest.maxOccurs=maxOccurs.CopyTo(ctx.GetInstance<_maxOccursType>(maxOccurs), ctx); else dest.maxOccurs=null;if (xs_allModel != null) dest.xs_allModel=xs_allModel.CopyTo(ctx.GetInstance<allModel_group>(xs_allModel), ctx); else dest.xs_allModel=null;
            // Called after every field is copied, so the context sees the finished destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            // The new allType() applies defaults first, but CopyTo then overwrites every field.
            return CopyTo(new allType(), new MappingContext());
        }
        
        
            /// <summary>
            /// Clones only atomic fields (root field of type restriction or extension is complexType, which this is not)
            /// </summary>
            public allType CopyToAtomic(allType dest)
            {
                // Only the plain values are copied here; the nested objects are left to CopyTo.
                dest.id=this.id;dest.minOccurs=this.minOccurs;
                // anyAttribute is assigned directly, not through a CopyTo.
                dest.anyAttribute = this.anyAttribute;
                return dest;
            }

            public override string ToString()
            {
                // Fields whose string form is empty are dropped. For example, only minOccurs 1 and
                // maxOccurs 1 set gives "1, 1".
                var stra = new[] {
                    id ?? "",
                    minOccurs + "",
                    maxOccurs + "",
                    xs_allModel + "",
                    anyAttribute + ""};
                return LinqUtil.Join(stra.Where(o => o != ""), ", ");
            }
        
        

        #endregion CopyTo
        #region ToNode
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {
          // Without a mapping context a new one is made, and without a target node a node named
          // allType is made.
          if (ctx==null) ctx=new MappingContextBase(); if (_n==null) _n = new obvaRel.Xsd.Node { Name = "allType" };
          // If this object was already mapped in this context, the existing node's children are
          // reused instead of building it again, so shared or cyclic references stay finite.
          if (ctx.TryGetNode(this, out var exists)) { _n.AddChildrenFromTypeNode(exists); return _n; }
                   // Registered before the children are built, so a child that leads back to this
                   // object finds it in the map.
                   ctx.AddNode(this, _n);            
                // Optional attributes appear only when set, with MinOccurs 0 and MaxOccurs 1.
                if(id != null) _n.Add(new obvaRel.Xsd.Node { Name = "id", Label = "id", Value = id ?? "",ValueObj=id,MinOccurs=0,MaxOccurs=1});
            if(minOccurs != null) _n.Add(new obvaRel.Xsd.Node { Name = "minOccurs", Label = "minOccurs", Value = minOccurs + "",ValueObj=minOccurs,MinOccurs=0,MaxOccurs=1});
                if(maxOccurs != null) _n.Add(((ITree)maxOccurs).ToNode(new obvaRel.Xsd.Node { Name = "maxOccurs", Label = "maxOccurs", ValueObj = maxOccurs, MinOccurs=0,MaxOccurs=1},ctx));
                if(xs_allModel != null) _n.Add(((ITree)xs_allModel).ToNode(new obvaRel.Xsd.Node { Name = "xs:allModel", Label = "xs:allModel", ValueObj = xs_allModel, MinOccurs=0,MaxOccurs=1},ctx));
                // anyAttribute is always added, even when null (its Value is then ""), and is
                // marked as required with MinOccurs 1.
                _n.Add(new obvaRel.Xsd.Node { Name = "anyAttribute", Label = "anyAttribute", Value = anyAttribute + "",ValueObj=anyAttribute,MinOccurs=1,MaxOccurs=1});
            // The node keeps a reference back to this object.
            _n.ValueObj = this;
            return _n;
        }
        #endregion
        #region restriction or extension
        

            #region restriction xs:NMTOKEN of complexContent.choice:_maxOccursType->parent:allType
            /// <summary>
            /// Type allType._maxOccursType
            /// </summary>
            [FieldAttribute(Label=@"xs:allNNI", MinOccurs=1, MaxOccurs=1, Enumeration=new string[]{@"1"}, NodeUri=@"http://www.w3.org/2001/XMLSchema:allType:_maxOccursType", XsdFile=@"C:\git\ezprava\Data\xsd\XMLSchema.xsd")]
            public class _maxOccursType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IChoice
            {
                
                

                // InitDefaults does nothing here, so both branches stay null until one is set.
                public  _maxOccursType()
                {
                    InitDefaults();
                }

                public  _maxOccursType(bool initDefaults)
                {
                    if(initDefaults) InitDefaults();
                }

                /// <summary>
                /// Initializes fields of the object with XSD schema's defaults specified in schema, otherwise initialized with default value of the type
                /// </summary>
                public virtual void InitDefaults()
                {
                }

                #region INotifyPropertyChanged
                // Backing delegate used by the same compare-and-swap add and remove loops as in
                // allType.
                PropertyChangedEventHandler _PropertyChanged;

                /// <summary>
                /// CAUTION: only check for PropertyChanged events of directly these children. Cascading through tree will be done using Tree notifications.
                /// </summary>
                public event PropertyChangedEventHandler PropertyChanged
                {
                    add
                    {
                        var _d = _PropertyChanged;
                        PropertyChangedEventHandler _d_prev;
                        do
                        {
                            _d_prev = _d;
                            var _d_new = (PropertyChangedEventHandler)Delegate.Combine(_d_prev, value);
                            // If another thread changed the delegate first, the loop retries with
                            // the newer value.
                            _d = Interlocked.CompareExchange(ref _PropertyChanged, _d_new, _d_prev);
                        } while(_d != _d_prev);
                    }

                    remove
                    {
                        var _d = _PropertyChanged;
                        PropertyChangedEventHandler _d_prev;
                        do
                        {
                            _d_prev = _d;
                            var _d_new = (PropertyChangedEventHandler)Delegate.Remove(_d_prev, value);
                            // Removal retries the same way until the swap succeeds.
                            _d = Interlocked.CompareExchange(ref _PropertyChanged, _d_new, _d_prev);
                        } while(_d != _d_prev);
                    }
                }
                #endregion
                
                /// <summary>
                /// Assign to a separate protected field instead of auto-property to reduce load on GC
                /// </summary>
                
                
 protected string _Value0;

                /// <summary>
                /// -
                /// </summary>
                [FieldAttribute(Label=@"xs:NMTOKEN", Enumeration=new string[]{@"unbounded"}, Required=true, Optional=false, NodeUri=@"http://www.w3.org/2001/XMLSchema:allType:_maxOccursType:Value0")]
                public string Value0
                {
                    get
                    {
                        return _Value0;
                    }
                    set
                    {
                        // Setting Value0 leaves xs_nonNegativeInteger as it is; the setter itself
                        // does not clear the other branch.
                        if(value != _Value0)
                        {
                            _Value0 = value;
                            NotifyPropertyChanged("Value0");
                        }
                    }
                }

                /// <summary>
                /// Assign to a separate protected field instead of auto-property to reduce load on GC
                /// </summary>
                
                
 protected BigInteger? _xs_nonNegativeInteger;

                /// <summary>
                /// -
                /// </summary>
                [FieldAttribute(Required=true, Optional=false, NodeUri=@"http://www.w3.org/2001/XMLSchema:allType:_maxOccursType:xs_nonNegativeInteger")]
                public BigInteger? xs_nonNegativeInteger
                {
                    get
                    {
                        return _xs_nonNegativeInteger;
                    }
                    set
                    {
                        // Lifted comparison: switching between null and a number notifies.
                        if(value != _xs_nonNegativeInteger)
                        {
                            _xs_nonNegativeInteger = value;
                            NotifyPropertyChanged("xs_nonNegativeInteger");
                        }
                    }
                }

                // Only allows either one of: @Value0 or xs_nonNegativeInteger

                public string SerializeToString()
                {
                    // Value0 takes precedence: if both branches are set, the token is written and
                    // the integer is ignored.
                    if(Value0 != null) return Value0; else
                    if(xs_nonNegativeInteger != null) return XmlConvertAtomic.ToString((BigInteger)xs_nonNegativeInteger); else
                    return null;
                }

                public virtual void Serialize(XmlWriter xw)
                {
                    XmlUtil.WriteValue(xw, SerializeToString());
                }

                public virtual void SerializeAsElement(XmlWriter xw)
                {
                    xw.WriteStartElement("_maxOccursType", "http://www.w3.org/2001/XMLSchema");
                    Serialize(xw);
                    xw.WriteEndElement();
                }
                
                
                // Fills the supplied object, or a new one, with whichever branch the text matches.
                // For example, "unbounded" sets Value0, "5" sets xs_nonNegativeInteger to 5, and
                // "abc" sets neither and reports a UnionParseException if a tracker is given.
                public static _maxOccursType DeserializeFromString(string val, _maxOccursType o = null, IExceptionTracker xr = null, object src = null)
                {
                    
                    // A caller may pass an existing object so it is filled in place, as the nested
                    // Deserialize does.
                    if(o == null) o = new _maxOccursType();
                    // A null input is checked as "", so it never matches "unbounded" and falls
                    // through to the integer attempt.
                    if(new string[]{"unbounded"}.Contains(val??"")) {o.Value0 = val; return o; }
                    { if(BigInteger.TryParse(val,out var _a)) { o.xs_nonNegativeInteger = (BigInteger?)_a; return o; }; xr?.AddException(new UnionParseException(val, xr as XmlReaderEx, o, src)); }
                    // On a failed parse the object is still returned, with both branches
                    // unchanged.
                    return o;
                }
                

                /// <summary>
                /// Deserializer allType._maxOccursType
                /// </summary>
                public static _maxOccursType Deserialize(XmlReaderEx xr)
                {
                    // Created before reading so that the parse start and end events refer to the
                    // same instance that is filled.
                    var o = new _maxOccursType();
                    xr.ObjectParsingStart(o);
                    // ReadElementContentAsString consumes the whole element, so the reader ends up
                    // after its end tag; the return value is the same object o.
                    DeserializeFromString(xr.ReadElementContentAsString(), o, xr);
                    xr.ObjectParsingEnd(o);
                    return o;
                }
                
                /// <summary>
                /// Can raise an exception
                /// </summary>
                public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
                {
                    // True only when the reader is on a start element whose local name and
                    // namespace both match.
                    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
                }

                #region IValidatable
                /// <summary>
                /// Recursive validation of the whole data tree.
                /// </summary>
                /// <param name="anonymous">passed on to the validation callbacks of the context</param>
                /// <param name="calledFromDerived">true to skip the before and after validation callbacks on the context</param>
                /// <param name="index">used to print index in brackets in violation path, if a child element has maxOccurs=unbounded</param>
                public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
                {
                    // XSD attributes of this type
                    if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous: anonymous);
                    { if(Value0 != null) {if(!new[]{@"unbounded"}.Contains(Value0+""))ctx.AddViolation(new SchemaViolation(path,"Enumeration", "new []{\"unbounded\"}", Value0, Value0) { XsdPath = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd", XsdLineNr =901});}
                    else if(xs_nonNegativeInteger != null) {}
                    else ctx.AddViolation(new SchemaViolation(path,"NonEmptyChoiceRequired",null, null, null)); }
    // The whole value must also serialize to "1": the integer 1 passes, while 2, or an empty union
    // (serialized as ""), adds an Enumeration violation at the path.
    if(!new[]{@"1"}.Contains(SerializeToString()+""))ctx.AddViolation(new SchemaViolation(path,"Enumeration", "new []{\"1\"}", this, this));
                    // The context's own check runs last, and only when not called from a derived
                    // type.
                    if(!calledFromDerived) ctx.Validate(this, path, anonymous);
                }
                
                
                    // Repeats the Value0 check from Validate for callers that validate this branch
                    // alone; Validate does not call it.
                    public void ValidateValue0(ValidationContext ctx, string path = null)
                    {
                        // value constructor for rstr.restriction.action.simple:xs:NMTOKEN:restriction/allType->parent:_maxOccursType->parent:allType
                        if(Value0 != null) {
                        if(!new[]{@"unbounded"}.Contains(Value0+""))ctx.AddViolation(new SchemaViolation(path,"Enumeration", "new []{\"unbounded\"}", Value0, Value0) { XsdPath = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd", XsdLineNr =901});}
                    }
                    public void ValidateXs_nonNegativeInteger(ValidationContext ctx, string path = null)
                    {
                        // value constructor for rstr.restriction.action.simple:nonNegativeInteger:restriction/allType->parent:_maxOccursType->parent:allType
                        if(xs_nonNegativeInteger != null) { }
                    }
                #endregion

#region INotifyPropertyChanged
                // Subscriber exceptions are caught and traced, and the tree listener is notified
                // in either case.
                protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") { try { _PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); } catch(Exception e) { System.Diagnostics.Trace.WriteLine(e.ToString()); } obvaRel.Xsd.TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName)); }
#endregion
                [System.ComponentModel.DataAnnotations.Schema.NotMapped]
                    [System.Xml.Serialization.XmlIgnore]
                    [FieldAttribute(Required=true, Optional=false, NodeUri=@"http://www.w3.org/2001/XMLSchema:allType:_maxOccursType:__Parent")]
                public object __Parent {
get;set;
    }
                
                #region CopyTo methods
                /// <summary>
                /// Deep copy
                /// </summary>
                /// <param name="dest"></param> 
                 
                public _maxOccursType CopyTo(_maxOccursType dest, MappingContext ctx)
                {
                    // Both branches are plain values, so CopyTo needs nothing beyond the atomic
                    // copy before AfterCopy.
                    CopyToAtomic(dest);
                    ctx.AfterCopy(this, dest);
                    return dest;
                }

                public object Clone()
                {
                    return CopyTo(new _maxOccursType(), new MappingContext());
                }
                
                
                    /// <summary>
                    /// Clones only atomic fields (root field of type restriction or extension is complexType, which this is not)
                    /// </summary>
                    public _maxOccursType CopyToAtomic(_maxOccursType dest)
                    {
                        // Both branches are copied, so a source holding both keeps both.
                        dest.Value0=this.Value0;dest.xs_nonNegativeInteger=this.xs_nonNegativeInteger;
                        return dest;
                    }
                    
                    
                    
                    public object GetValue()
                    {
                      // Returns the active branch using the same precedence as SerializeToString;
                      // the integer is returned boxed as a BigInteger.
                      if(Value0 != null) return Value0; else if(xs_nonNegativeInteger != null) return xs_nonNegativeInteger; return null;
                    }

                    public override string ToString()
                    {
                        var stra = new[] {
                            Value0 ?? "",
                            xs_nonNegativeInteger + ""};
                        // Joins the non-empty branches, so normally one value such as "unbounded"
                        // or "3" appears.
                        return LinqUtil.Join(stra.Where(o => o != ""), ", ");
                    }
                
                

                #endregion CopyTo
                #region ToNode
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {
          // Same defaults as allType.ToNode: a new mapping context and a node named _maxOccursType
          // when none are given.
          if (ctx==null) ctx=new MappingContextBase(); if (_n==null) _n = new obvaRel.Xsd.Node { Name = "_maxOccursType" };
          // A value already mapped in this context reuses the existing node's children.
          if (ctx.TryGetNode(this, out var exists)) { _n.AddChildrenFromTypeNode(exists); return _n; }
                   ctx.AddNode(this, _n);
        _n.ValueObj = this;
        
        // The node's Value is the active branch's text, Value0 first; with neither branch set,
        // Value stays unset.
        if (Value0 != null) { _n.Value = Value0 ?? ""; return _n; }
        else
                              if (xs_nonNegativeInteger != null) { _n.Value = xs_nonNegativeInteger + ""; return _n; }
                              else
          return _n;
        }
        #endregion
    }  
        

            #endregion restriction
        #endregion of restriction/extension
    }
}
