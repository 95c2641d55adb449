/*
 * Models a named group definition from the XML Schema namespace as a mutable object tree.
 * namedGroup holds the id and name attributes, open attributes, an optional annotation and a
 * nested holder for one of three content branches: all, choice or sequence. Deserialize moves an
 * XmlReaderEx forward through the attributes and then the child elements, and Serialize writes
 * them back in the same attribute-then-element order. Setters for annotation, the choice holder
 * and its branches point the child's __Parent back at the owner, which links the tree used by
 * ToNode, CopyTo and Validate. Validate builds a path of Q{namespace}local segments and reports
 * problems into a shared ValidationContext.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
/// <summary>
/// The default constructor starts with an empty choice holder, and Deserialize replaces it only
/// when an all, choice or sequence element is found, so a parsed namedGroup has a non-null
/// _choice_0.
/// </summary>
[FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:namedGroup", XsdFile="C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd")]
public class namedGroup: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs
{
    /// <summary>
    /// The backing fields are protected, but writes should go through the properties so that change
    /// events and __Parent links stay in step.
    /// </summary>
    protected string _id;
    protected string _name;
    protected AnyAttribute _anyAttribute;
    protected http___www_w3_org_2001_XMLSchema.annotation _annotation;
    /// <summary>
    /// This is the field behind the _choice_0 property; note the double underscore, while
    /// InitDefaults, CopyTo and the validators use the single-underscore property.
    /// </summary>
    protected __choiceType_0 __choice_0;
    public namedGroup()
    {
        InitDefaults();
    }
    /// <summary>
    /// Passing false leaves _choice_0 null, so a later Validate reports a Required violation for it
    /// instead of the holder's NonEmptyChoiceRequired.
    /// </summary>
    public namedGroup(bool initDefaults)
    {
        if (initDefaults)
            InitDefaults();
    }
    /// <summary>
    /// Virtual, so a derived type can preset more defaults; it runs from the constructor before any
    /// handler can be attached to PropertyChanged.
    /// </summary>
    public virtual void InitDefaults()
    {
        // Goes through the property setter, so the new holder's __Parent is set to this object and
        // a change notification for _choice_0 is raised.
        _choice_0 = new __choiceType_0();
    }
    
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Copies the delegate to a local before the null check, so a handler removed between the check
    /// and the call does not cause a null invocation. Exceptions from handlers are traced and
    /// swallowed, so the setter that raised the event still completes and the tree listener below
    /// is still notified.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
    {        
        try
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (null != handler)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        catch (Exception e)
        {
            Trace.WriteLine(e.ToString());
        }
        TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
    }
    /// <summary>
    /// Writes attributes before any child element, because XmlWriter accepts attributes only while
    /// the start tag is open. The caller must already have started the element, as
    /// SerializeAsElement does. Open attributes from anyAttribute follow id and name.
    /// </summary>
    public virtual void Serialize(XmlWriter xw)
    {
        XmlUtil.WriteAttribute(xw, id, "id");
        XmlUtil.WriteAttribute(xw, name, "name");
        if (anyAttribute != null)
            anyAttribute.WriteAttrs(xw);
        XmlUtil.WriteSerializableElement(xw, annotation, "annotation", "http://www.w3.org/2001/XMLSchema");
        // Deserialize expects the all, choice or sequence element directly under namedGroup, with
        // no _choice_0 element around it, so this opaque write has to produce that layout for a
        // round trip to work.
        XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);
    }
    /// <summary>
    /// Wraps Serialize in a namedGroup element in the schema namespace. Use this for a standalone
    /// element, and use Serialize when the caller has already opened the element.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw)
    {
        xw.WriteStartElement("namedGroup", "http://www.w3.org/2001/XMLSchema");
        Serialize(xw);        
        xw.WriteEndElement();
    }
    /// <summary>
    /// Expects the reader on the namedGroup start element. It leaves the reader on the node after
    /// that element's end tag, or after the element itself if it is empty.
    /// </summary>
    public static namedGroup Deserialize(XmlReaderEx xr)
    {
        namedGroup o = new namedGroup();
        // Attributes are looked up by local name with an empty namespace, so a namespace-qualified
        // id or name attribute is not read.
        if (xr.MoveToAttribute("id", ""))
            xr.Try(()=>o.id = xr.ReadContentAsString());
        if (xr.MoveToAttribute("name", ""))
            xr.Try(()=>o.name = xr.ReadContentAsString());
        
        // Returns from the last attribute to the element node, so that IsEmptyElement and Depth
        // describe the element itself.
        xr.MoveToElement();
        if (!xr.IsEmptyElement)
        {
            // Remembers the element's depth so the skip loop below can find the matching end tag.
            var depth = xr.Depth;            
            // ObjectParsingStart comes after the attributes are set and before the children are
            // read, and ObjectParsingEnd only after the final Read, so the two calls bracket the
            // parsing of o's children.
            xr.ObjectParsingStart(o);
            // Steps onto the first child. Each CanDeserialize check below looks only at the
            // current node, so children are matched strictly in order: annotation first, then the
            // choice branch.
            xr.Read();
            if (http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
                o.annotation = http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
            // The local name passed here is not what gets matched: __choiceType_0.CanDeserialize
            // tests for all, choice or sequence elements instead.
            if (namedGroup.__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema"))
                o._choice_0 = namedGroup.__choiceType_0.Deserialize(xr);            
            // If the reader did not land on an end element, unrecognized content remains. Reading
            // on until the depth returns to the start depth skips that content and stops on
            // namedGroup's end tag. For example, with namedGroup at depth 1 and an unknown child
            // at depth 2, reading stops at the depth-1 end tag.
            if (xr.NodeType != XmlNodeType.EndElement)
                while (xr.Read() && xr.Depth != depth)
                    ;
        } 
        else
        {
            // An empty element has no children, so o keeps only its attributes and the empty
            // choice holder from the constructor.
            xr.ObjectParsingStart(o);
        }
        // Moves past the end tag or the empty element, so the caller sees the next sibling.
        xr.Read();
        xr.ObjectParsingEnd(o);

        return o;
    }
    /// <summary>
    /// Parses the whole stream as one namedGroup. Exceptions thrown while parsing, and a reader
    /// that did not reach end of file, are both collected on the reader and handed to
    /// ThrowExceptionsIfAny together before o is returned.
    /// </summary>
    public static namedGroup Deserialize(Stream sr, string path = null)
    {
        using (var xr = XmlReaderEx.Create(sr, null, path))
        {
            namedGroup o = null;        
            try
            {
                o = Deserialize(xr);
                // Any content still unread after the namedGroup element is recorded as a
                // NotFullyParsedException.
                if (!xr.EOF)
                    xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
            }
            catch (Exception e)
            {
                xr.AddException(e);
            }
            xr.ThrowExceptionsIfAny();
            
            return o;
        }
    }
    public static namedGroup Deserialize(string s)
    {
        // Converts the text to UTF-8 bytes and parses them through the stream overload, so the
        // same error collection applies.
        return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }
    public static namedGroup DeserializeFromFile(string path)
    {
        using (var stream = File.OpenRead(path))
        {
            return Deserialize(stream);
        }
    }
    /// <summary>
    /// Only the file read is asynchronous; parsing runs synchronously on the in-memory copy, so the
    /// whole file is held in memory first.
    /// </summary>
    public static async Task<namedGroup> DeserializeFromFileAsync(string path)
    {
        using (var memoryStream = new MemoryStream())
        {
            using (var fileStream = File.OpenRead(path))
            {
                await fileStream.CopyToAsync(memoryStream);
            }
            // CopyToAsync leaves the position at the end of the stream; without rewinding to 0 the
            // parser would start at the end and find no content.
            memoryStream.Position = 0;
            return Deserialize(memoryStream);
        }
    }    
    /// <summary>
    /// Matches only when the reader is on a start element with exactly this namespace and local
    /// name; an end tag with the same name does not match.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    /// <summary>
    /// calledFromDerived skips the context's before and after hooks. The index parameter is
    /// replaced by a counter value when anonymous is true, and otherwise it is not used here.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
        if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
        if (anonymous)
        {
            index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}group");
            path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}group" + (index != null ? "[" + (index + 1) + "]" : "");
        }
         
        ValidateId(ctx, path);
        ValidateName(ctx, path);
        ValidateAnyAttribute(ctx, path);
        ValidateAnnotation(ctx, path);
        Validate_choice_0(ctx, path);
        // The after hook runs only once every member check has added its violations.
        if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    public void ValidateId(ValidationContext ctx, string path = null)
    {if (id == null)
    {}
    }
    public void ValidateName(ValidationContext ctx, string path = null)
    {if (name == null)
    {
        ctx.AddViolation(new SchemaViolation(path + "[@name]", "Required", null, null, null)
        {
            XsdPath = "C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd", XsdLineNr = 758
        });
    }
    else{}}
    public void ValidateAnyAttribute(ValidationContext ctx, string path = null)
    {}
    /// <summary>
    /// annotation is optional, so null adds nothing. A present annotation is validated as
    /// non-anonymous under an annotation segment with no index.
    /// </summary>
    public void ValidateAnnotation(ValidationContext ctx, string path = null)
    {
        if (annotation != null)
        {
            annotation.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}annotation", false, false, 0);
        }
    }
    /// <summary>
    /// After the default constructor, _choice_0 is null only if it was later set to null or came
    /// from a null source in CopyTo. An empty holder is reported by the holder itself as
    /// NonEmptyChoiceRequired, not here.
    /// </summary>
    public void Validate_choice_0(ValidationContext ctx, string path = null)
    {
        if (_choice_0 != null)
        {
            // Passes index 0, so the holder's Validate gives the branch segment the suffix "[1]".
            _choice_0.Validate(ctx, path, true, false, 0);
        }
        else
        {
            ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2001/XMLSchema}_choice_0", "Required", null, null, null)
            {
                XsdPath = "C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd", XsdLineNr = 758
            });
        }
    }
    /// <summary>
    /// Strings are compared with Object.Equals, so assigning an equal value raises no change event.
    /// </summary>
    [FieldAttribute(Label="id", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:annotated:id")]
    public string id
    {
         get
        { return _id; } set
        {
            if (!Object.Equals(value, _id)) 
            {
                _id = value;
                NotifyPropertyChanged();
            }
        }
    }
    [FieldAttribute(Label="name", Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:namedGroup:name")]
    public string name
    {
         get
        { return _name; } set
        {
            if (!Object.Equals(value, _name)) 
            {
                _name = value;
                NotifyPropertyChanged();
            }
        }
    }
    /// <summary>
    /// Compared by reference, so assigning a different object with the same attributes still raises
    /// a change event; unlike annotation, it gets no __Parent.
    /// </summary>
    [FieldAttribute(Label="anyAttribute", Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:namedGroup:anyAttribute")]
    public AnyAttribute anyAttribute
    {
         get
        { return _anyAttribute; } set
        {
            if (!Object.ReferenceEquals(value,_anyAttribute)) 
            {
                _anyAttribute = value;
                NotifyPropertyChanged();
            }
        }
    }
    [FieldAttribute(Label="xs:annotation", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:namedGroup:annotation")]
    public http___www_w3_org_2001_XMLSchema.annotation annotation
    {
         get
        { return _annotation; } set
        {
            // A non-null annotation has its __Parent linked to this object before the change event
            // fires, so handlers already see the link.
            if (!Object.ReferenceEquals(value,_annotation)) 
            {
                _annotation = value;
                if (value != null)
                    value.__Parent = this;
                NotifyPropertyChanged();
            }
        }
    }
    [FieldAttribute(Label="_choice_0", Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:namedGroup:_choice_0")]
    public __choiceType_0 _choice_0
    {
         get
        { return __choice_0; } set
        {
            if (!Object.ReferenceEquals(value,__choice_0)) 
            {
                __choice_0 = value;
                if (value != null)
                    value.__Parent = this;
                NotifyPropertyChanged();
            }
        }
    }
    /// <summary>
    /// Set by the owning object's setter, not by this class. XmlIgnore and NotMapped keep this
    /// back-reference out of XML serialization and Entity Framework mapping.
    /// </summary>
    [XmlIgnore]
    [FieldAttribute(Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:namedGroup:__Parent")]
    [NotMapped]
    public Object __Parent { get; set; }
    /// <summary>
    /// The annotation and the choice holder each get a new or mapped instance from ctx, so the
    /// source's children keep their own __Parent.
    /// </summary>
    public namedGroup CopyTo(namedGroup dest, MappingContext ctx)
    {
        // Copies the plain attributes first and the children next, and calls ctx.AfterCopy last,
        // once dest is complete. Because dest's setters run, each copied child gets dest as its
        // __Parent, and dest raises change events.
        CopyToAtomic(dest);
        if (annotation != null)
            dest.annotation = annotation.CopyTo(ctx.GetInstance<http___www_w3_org_2001_XMLSchema.annotation>(annotation), ctx);
        else
            dest.annotation = null;
        if (_choice_0 != null)
            dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<namedGroup.__choiceType_0>(_choice_0), ctx);
        else
            dest._choice_0 = null;
        ctx.AfterCopy(this, dest);
        return dest;
    }
    public Object Clone()
    {
        // Deep-copies annotation and the choice holder through CopyTo with a new MappingContext,
        // but the clone shares anyAttribute with the source.
        return CopyTo(new namedGroup(), new MappingContext());
    }
    /// <summary>
    /// Copies values without ctx: id and name are strings, and anyAttribute is assigned by
    /// reference, so source and copy hold the same AnyAttribute object.
    /// </summary>
    public namedGroup CopyToAtomic(namedGroup dest)
    {
        dest.id = id;
        dest.name = name;
        dest.anyAttribute = anyAttribute;
        return dest;
    }
    public override string ToString()
    {
        // Null parts become "" and are dropped by the filter. For example, a null id, name "g1",
        // no annotation, a holder whose text is "s" and no anyAttribute yield "g1, s".
        var l = new [] { this.id ?? "", this.name ?? "", "" + annotation, "" + _choice_0, "" + anyAttribute };
        return l.Where(o => o != "").Join(", ");
    }
    /// <summary>
    /// When ctx already holds a node for this object, that node's children are added to _n and the
    /// walk stops there, so an object reached a second time is not expanded again.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
        if (ctx == null)
            ctx = new MappingContextBase();

        if (_n == null) 
            _n = new Node { Name = "namedGroup" };

        if (ctx.TryGetNode(this, out Node _r))
        {
            _n.AddChildrenFromTypeNode(_r);
            return _n;
        }
        // Registered before any children are built, so a child that leads back to this object
        // finds the entry and stops instead of recursing.
        ctx.AddNode(this, _n);

        // id is added only when present, but name and anyAttribute are always added, with Value ""
        // when null, to match MinOccurs 1.
        if (id != null)
            _n.Add(new Node { Name = "id", Label = "id", Value = id ?? "", ValueObj = id, MinOccurs = 0, MaxOccurs = 1 } );
        _n.Add(new Node { Name = "name", Label = "name", Value = name ?? "", ValueObj = name, MinOccurs = 1, MaxOccurs = 1 } );
        if (annotation != null)
            _n.Add(annotation.ToNode(new Node { Name = "annotation", Label = "xs:annotation", ValueObj = annotation, MinOccurs = 0, MaxOccurs = 1 }, ctx));
        if (_choice_0 != null)
            _n.Add(_choice_0.ToNode(new Node { Name = "_choice_0", Label = "_choice_0", ValueObj = _choice_0, MinOccurs = 1, MaxOccurs = 1 }, ctx));
        // Value is the text of anyAttribute's ToString, or "" when anyAttribute is null.
        _n.Add(new Node { Name = "anyAttribute", Label = "anyAttribute", Value = "" + anyAttribute, ValueObj = anyAttribute, MinOccurs = 1, MaxOccurs = 1 } );
        _n.ValueObj = this;
        return _n;
    }
    /// <summary>
    /// Deserialize fills at most one branch: all, or else choice, or else sequence. The setters
    /// allow several at once. Validate, GetValue, ToString and ToNode use only the first non-null
    /// branch in the order all, choice, sequence, while Serialize and CopyTo handle every branch.
    /// </summary>
    [FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:namedGroup:_choice_0")]
    public class __choiceType_0: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IChoice
    {
        protected _allType _all;
        protected simpleExplicitGroup _choice;
        protected simpleExplicitGroup _sequence;
        
        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
        {        
            try
            {
                PropertyChangedEventHandler handler = PropertyChanged;
                if (null != handler)
                    handler(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
            }
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// All three branches are passed to the writer in the order all, choice, sequence; the
        /// holder itself writes no element.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteSerializableElement(xw, all, "all", "http://www.w3.org/2001/XMLSchema");
            XmlUtil.WriteSerializableElement(xw, choice, "choice", "http://www.w3.org/2001/XMLSchema");
            XmlUtil.WriteSerializableElement(xw, sequence, "sequence", "http://www.w3.org/2001/XMLSchema");
        }
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_choice_0", "http://www.w3.org/2001/XMLSchema");
            Serialize(xw);        
            xw.WriteEndElement();
        }
        /// <summary>
        /// Reads the branch element at the reader's current position and has no element of its own
        /// to enter or leave. If no branch name matches, the holder comes back empty and this
        /// method has not moved the reader.
        /// </summary>
        public static namedGroup.__choiceType_0 Deserialize(XmlReaderEx xr)
        {
            namedGroup.__choiceType_0 o = new namedGroup.__choiceType_0();
            xr.ObjectParsingStart(o);
            if (_allType.CanDeserialize(xr, "all", "http://www.w3.org/2001/XMLSchema"))
                o.all = _allType.Deserialize(xr);
            // Stops at the first match. Once all is read, the reader's next node is not tried as
            // choice or sequence.
            if (o.all == null)
            {
                if (simpleExplicitGroup.CanDeserialize(xr, "choice", "http://www.w3.org/2001/XMLSchema"))
                    o.choice = simpleExplicitGroup.Deserialize(xr);
                if (o.choice == null)
                {
                    if (simpleExplicitGroup.CanDeserialize(xr, "sequence", "http://www.w3.org/2001/XMLSchema"))
                        o.sequence = simpleExplicitGroup.Deserialize(xr);
                }
            }
            xr.ObjectParsingEnd(o);


            return o;
        }
        /// <summary>
        /// Ignores localName and ns and tests the three branch names in the schema namespace, so
        /// the caller's "_choice_0" never has to appear in the document.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return _allType.CanDeserialize(xr, "all", "http://www.w3.org/2001/XMLSchema") || simpleExplicitGroup.CanDeserialize(xr, "choice", "http://www.w3.org/2001/XMLSchema") || simpleExplicitGroup.CanDeserialize(xr, "sequence", "http://www.w3.org/2001/XMLSchema");
        }
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            
            if (all != null)
                all.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}all" + (index != null ? "[" + (index + 1) + "]" : ""), false, false, 0);
            else if (choice != null)
                choice.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}choice" + (index != null ? "[" + (index + 1) + "]" : ""), false, false, 0);
            else if (sequence != null)
                sequence.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}sequence" + (index != null ? "[" + (index + 1) + "]" : ""), false, false, 0);
            else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));
    
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// ValidateAll, ValidateChoice and ValidateSequence each check their own branch with no
        /// index suffix and without the first-non-null rule, so their paths differ from the ones
        /// Validate builds.
        /// </summary>
        public void ValidateAll(ValidationContext ctx, string path = null)
        {
            if (all != null)
            {
                all.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}all", false, false, 0);
            }
        }
        public void ValidateChoice(ValidationContext ctx, string path = null)
        {
            if (choice != null)
            {
                choice.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}choice", false, false, 0);
            }
        }
        public void ValidateSequence(ValidationContext ctx, string path = null)
        {
            if (sequence != null)
            {
                sequence.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}sequence", false, false, 0);
            }
        }
	/// <summary>
	/// Setting one branch leaves the other two as they are.
	/// </summary>
	[FieldAttribute(Label="all", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:namedGroup:_choice_0:all")]
        public _allType all
        {
             get
            { return _all; } set
            {
                if (!Object.ReferenceEquals(value,_all)) 
                {
                    _all = value;
                    if (value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
	[FieldAttribute(Label="choice", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:namedGroup:_choice_0:choice")]
        public simpleExplicitGroup choice
        {
             get
            { return _choice; } set
            {
                if (!Object.ReferenceEquals(value,_choice)) 
                {
                    _choice = value;
                    if (value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
	[FieldAttribute(Label="sequence", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:namedGroup:_choice_0:sequence")]
        public simpleExplicitGroup sequence
        {
             get
            { return _sequence; } set
            {
                if (!Object.ReferenceEquals(value,_sequence)) 
                {
                    _sequence = value;
                    if (value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        [FieldAttribute(Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:namedGroup:_choice_0:__Parent")]
        [NotMapped]
        [XmlIgnore]
        public Object __Parent { get; set; }
        /// <summary>
        /// Each branch gets a new or mapped instance from ctx, so the source's branches keep their
        /// own __Parent.
        /// </summary>
        public namedGroup.__choiceType_0 CopyTo(namedGroup.__choiceType_0 dest, MappingContext ctx)
        {
            // All three branches are copied, not just the first non-null one, so a holder with
            // several set branches keeps all of them in dest.
            if (all != null)
                dest.all = all.CopyTo(ctx.GetInstance<namedGroup.__choiceType_0._allType>(all), ctx);
            else
                dest.all = null;
            if (choice != null)
                dest.choice = choice.CopyTo(ctx.GetInstance<simpleExplicitGroup>(choice), ctx);
            else
                dest.choice = null;
            if (sequence != null)
                dest.sequence = sequence.CopyTo(ctx.GetInstance<simpleExplicitGroup>(sequence), ctx);
            else
                dest.sequence = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public Object Clone()
        {
            return CopyTo(new namedGroup.__choiceType_0(), new MappingContext());
        }
        /// <summary>
        /// The holder has no plain values of its own, so there is nothing to copy here; CopyTo
        /// handles the branches.
        /// </summary>
        public namedGroup.__choiceType_0 CopyToAtomic(namedGroup.__choiceType_0 dest)
        {
            return dest;
        }
        /// <summary>
        /// Returns the active branch using the same all, choice, sequence priority as Validate, or
        /// null for an empty holder.
        /// </summary>
        public object GetValue()
        {
            if (all != null) return all;
            else if (choice != null) return choice;
            else if (sequence != null) return sequence;
            else return null;
        }
        /// <summary>
        /// An empty holder returns null. namedGroup.ToString turns that into "" with "" +
        /// _choice_0, and its filter then drops it.
        /// </summary>
        public override string ToString()
        {
            if (all != null) return all.ToString();
            else if (choice != null) return choice.ToString();
            else if (sequence != null) return sequence.ToString();
            else return null;
        }
        /// <summary>
        /// When a branch is set, this returns the branch's own node, so the caller adds an "all",
        /// "choice" or "sequence" node directly. _n is registered in ctx but is returned only for
        /// an empty holder or a repeated visit.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();

            if (_n == null) 
                _n = new Node { Name = "_choice_0" };

            if (ctx.TryGetNode(this, out Node _r))
            {
                _n.AddChildrenFromTypeNode(_r);
                return _n;
            }
            ctx.AddNode(this, _n);
            _n.ValueObj = this;
            if (all != null)
                return all.ToNode(new Node { Name = "all", Label = "all", ValueObj = all, MinOccurs = 1, MaxOccurs = 1 }, ctx);
            else if (choice != null)
                return choice.ToNode(new Node { Name = "choice", Label = "choice", ValueObj = choice, MinOccurs = 1, MaxOccurs = 1 }, ctx);
            else if (sequence != null)
                return sequence.ToNode(new Node { Name = "sequence", Label = "sequence", ValueObj = sequence, MinOccurs = 1, MaxOccurs = 1 }, ctx);
            else return _n;
        }
        /// <summary>
        /// Models the all branch: an optional id, open attributes and one optional allModel child.
        /// It is read and written the same way as namedGroup, but it has no name or annotation.
        /// </summary>
        [FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:namedGroup:_choice_0:_allType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd")]
        public class _allType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs
        {
            protected string _id;
            protected AnyAttribute _anyAttribute;
            protected allModel_group _xs_allModel;
            public _allType()
            {
                InitDefaults();
            }
            public _allType(bool initDefaults)
            {
                if (initDefaults)
                    InitDefaults();
            }
            /// <summary>
            /// Nothing to preset: xs_allModel stays null until a matching child is read or
            /// assigned.
            /// </summary>
            public virtual void InitDefaults()
            {
            }
            
            public event PropertyChangedEventHandler PropertyChanged;
            protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
            {        
                try
                {
                    PropertyChangedEventHandler handler = PropertyChanged;
                    if (null != handler)
                        handler(this, new PropertyChangedEventArgs(propertyName));
                }
                catch (Exception e)
                {
                    Trace.WriteLine(e.ToString());
                }
                TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
            }
            /// <summary>
            /// Writes the attributes first, then the allModel content through the opaque writer,
            /// for the same start-tag reason as namedGroup.Serialize.
            /// </summary>
            public virtual void Serialize(XmlWriter xw)
            {
                XmlUtil.WriteAttribute(xw, id, "id");
                if (anyAttribute != null)
                    anyAttribute.WriteAttrs(xw);
                XmlUtil.WriteOpaqueSerializableElement(xw, xs_allModel);
            }
            public virtual void SerializeAsElement(XmlWriter xw)
            {
                xw.WriteStartElement("_allType", "http://www.w3.org/2001/XMLSchema");
                Serialize(xw);        
                xw.WriteEndElement();
            }
            /// <summary>
            /// Follows the same pattern as namedGroup.Deserialize: read the attributes, then at
            /// most one allModel child, then skip to the matching end tag and Read once past it.
            /// </summary>
            public static _allType Deserialize(XmlReaderEx xr)
            {
                _allType o = new _allType();
                if (xr.MoveToAttribute("id", ""))
                    xr.Try(()=>o.id = xr.ReadContentAsString());
                
                xr.MoveToElement();
                if (!xr.IsEmptyElement)
                {
                    var depth = xr.Depth;            
                    xr.ObjectParsingStart(o);
                    xr.Read();
                    // allModel_group.CanDeserialize receives "allModel", but that type decides
                    // what it actually matches.
                    if (allModel_group.CanDeserialize(xr, "allModel", "http://www.w3.org/2001/XMLSchema"))
                        o.xs_allModel = allModel_group.Deserialize(xr);            
                    if (xr.NodeType != XmlNodeType.EndElement)
                        while (xr.Read() && xr.Depth != depth)
                            ;
                } 
                else
                {
                    xr.ObjectParsingStart(o);
                }
                xr.Read();
                xr.ObjectParsingEnd(o);
        
                return o;
            }
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
            {
                return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
            }
            /// <summary>
            /// Unlike namedGroup.Validate, anonymous does not change the path here. The caller's
            /// path, such as ".../all[1]", is used as given, and index is not read.
            /// </summary>
            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
            {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                 
                ValidateId(ctx, path);
                ValidateAnyAttribute(ctx, path);
                ValidateXs_allModel(ctx, path);
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }
            public void ValidateId(ValidationContext ctx, string path = null)
            {if (id == null)
            {}
            }
            public void ValidateAnyAttribute(ValidationContext ctx, string path = null)
            {}
            /// <summary>
            /// Optional child: a null xs_allModel adds no violation.
            /// </summary>
            public void ValidateXs_allModel(ValidationContext ctx, string path = null)
            {
                if (xs_allModel != null)
                {
                    xs_allModel.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}xs:allModel", false, false, 0);
                }
            }
        [FieldAttribute(Label="id", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:annotated:id")]
            public string id
            {
                 get
                { return _id; } set
                {
                    if (!Object.Equals(value, _id)) 
                    {
                        _id = value;
                        NotifyPropertyChanged();
                    }
                }
            }
        [FieldAttribute(Label="anyAttribute", Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:namedGroup:_choice_0:_allType:anyAttribute")]
            public AnyAttribute anyAttribute
            {
                 get
                { return _anyAttribute; } set
                {
                    if (!Object.ReferenceEquals(value,_anyAttribute)) 
                    {
                        _anyAttribute = value;
                        NotifyPropertyChanged();
                    }
                }
            }
        [FieldAttribute(Label="xs:allModel", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:namedGroup:_choice_0:_allType:xs:allModel")]
            public allModel_group xs_allModel
            {
                 get
                { return _xs_allModel; } set
                {
                    if (!Object.ReferenceEquals(value,_xs_allModel)) 
                    {
                        _xs_allModel = value;
                        if (value != null)
                            value.__Parent = this;
                        NotifyPropertyChanged();
                    }
                }
            }
            [NotMapped]
            [XmlIgnore]
            [FieldAttribute(Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:namedGroup:_choice_0:_allType:__Parent")]
            public Object __Parent { get; set; }
            /// <summary>
            /// Like annotation in namedGroup, xs_allModel is copied through ctx, so the
            /// destination gets its own or mapped instance. id and anyAttribute are still shared
            /// through CopyToAtomic.
            /// </summary>
            public namedGroup.__choiceType_0._allType CopyTo(namedGroup.__choiceType_0._allType dest, MappingContext ctx)
            {
                CopyToAtomic(dest);
                if (xs_allModel != null)
                    dest.xs_allModel = xs_allModel.CopyTo(ctx.GetInstance<allModel_group>(xs_allModel), ctx);
                else
                    dest.xs_allModel = null;
                ctx.AfterCopy(this, dest);
                return dest;
            }
            public Object Clone()
            {
                return CopyTo(new namedGroup.__choiceType_0._allType(), new MappingContext());
            }
            public namedGroup.__choiceType_0._allType CopyToAtomic(namedGroup.__choiceType_0._allType dest)
            {
                dest.id = id;
                dest.anyAttribute = anyAttribute;
                return dest;
            }
            public override string ToString()
            {
                // Empty parts are dropped, so an _allType with only id "a1" prints "a1";
                // anyAttribute comes last, as in namedGroup.
                var l = new [] { this.id ?? "", "" + xs_allModel, "" + anyAttribute };
                return l.Where(o => o != "").Join(", ");
            }
            /// <summary>
            /// Uses the same visit-once pattern as namedGroup.ToNode: id and xs_allModel appear
            /// only when set, and anyAttribute is always added.
            /// </summary>
            public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
            {
                if (ctx == null)
                    ctx = new MappingContextBase();
        
                if (_n == null) 
                    _n = new Node { Name = "_allType" };
        
                if (ctx.TryGetNode(this, out Node _r))
                {
                    _n.AddChildrenFromTypeNode(_r);
                    return _n;
                }
                ctx.AddNode(this, _n);
        
                if (id != null)
                    _n.Add(new Node { Name = "id", Label = "id", Value = id ?? "", ValueObj = id, MinOccurs = 0, MaxOccurs = 1 } );
                if (xs_allModel != null)
                    _n.Add(xs_allModel.ToNode(new Node { Name = "xs:allModel", Label = "xs:allModel", ValueObj = xs_allModel, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                _n.Add(new Node { Name = "anyAttribute", Label = "anyAttribute", Value = "" + anyAttribute, ValueObj = anyAttribute, MinOccurs = 1, MaxOccurs = 1 } );
                _n.ValueObj = this;
                return _n;
            }
        }
    }
}
}
