using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Xml.XPath;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using Dasta4;
/////////////////////////////////////////////
/// Použité XSD schéma: ds032002.xsd
/////////////////////////////////////////////
namespace Dasta4.http___tempuri_org_ds032002
{
    /// <summary>
    /// Root element Datové zprávy vrd
    /// </summary>
    [FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_vrdType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class _vrdType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        // ---------------------------------------
        // Constructors
        // ---------------------------------------

        public _vrdType()
        {
            // The parameterless constructor always runs InitDefaults, so new objects, including
            // those made by Deserialize, start with a dat_dv instance.
            InitDefaults();
        }

        /// <param name="initDefaults"></param>
        public _vrdType(bool initDefaults)
        {
            // Passing false leaves dat_dv null, and ValidateDat_dv then reports a Required
            // violation unless something is assigned.
            if (initDefaults)
                InitDefaults();
        }


        /// <summary>
        /// This creates dat_dv because the schema requires it. If the parsed XML has no dat_dv
        /// element, Deserialize keeps this default instance rather than null.
        /// </summary>
        public virtual void InitDefaults()
        {
            dat_dv = new dat_dv();
        }

        // ---------------------------------------
        // Events
        // ---------------------------------------
        private PropertyChangedEventHandler FieldPropertyChanged;

        /// <summary>
        /// The event is backed by a private field, and add and remove use a lock-free
        /// compare-and-swap loop in place of a lock.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // This takes a snapshot of the current delegate list.
                PropertyChangedEventHandler now = FieldPropertyChanged;
                PropertyChangedEventHandler pre;
                do
                {
                    pre = now;
                    // Delegate.Combine returns a new list and leaves the snapshot unchanged, so a
                    // failed swap can be retried safely.
                    PropertyChangedEventHandler combined = (PropertyChangedEventHandler)System.Delegate.Combine(pre, value);
                    // The new list is stored only if the field still holds the snapshot.
                    // CompareExchange returns what was actually there, and a mismatch means
                    // another thread changed the list, so the loop tries again with that value.
                    now = System.Threading.Interlocked.CompareExchange(ref FieldPropertyChanged, combined, pre);
                }
                while (now != (object)pre);
            }
            // This mirrors add, with Delegate.Remove in place of Combine.
            remove
            {
                PropertyChangedEventHandler now = FieldPropertyChanged;
                PropertyChangedEventHandler pre;
                do
                {
                    pre = now;
                    PropertyChangedEventHandler removed = (PropertyChangedEventHandler)System.Delegate.Remove(pre, value);
                    now = System.Threading.Interlocked.CompareExchange(ref FieldPropertyChanged, removed, pre);
                }
                while (now != (object)pre);
            }
        }

        // ---------------------------------------
        // Notification methods
        // ---------------------------------------

        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
        {
            // An exception thrown by a subscriber is traced and swallowed, so one bad handler
            // cannot stop a property assignment or skip the NotifyListener call below.
            try
            {
                if (FieldPropertyChanged != null)
                    FieldPropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
            // This runs whether or not anyone subscribed to PropertyChanged and whether or not a
            // handler threw. The name comes from CallerMemberName, which gives the setter's
            // property name.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }




        // ---------------------------------------
        // Serializers
        // ---------------------------------------	

        public virtual void Serialize(XmlWriter xw)
        {
            // Children are written in schema sequence order, nazvy then dat_dv, because
            // Deserialize reads them in that fixed order.
            XmlUtil.WriteSerializableElement(xw, nazvy, "nazvy", "http://tempuri.org/ds032002");
            XmlUtil.WriteSerializableElement(xw, dat_dv, "dat_dv", "http://tempuri.org/ds032002");
        }

        /// <summary>
        /// This wraps the content in an element named _vrdType, while the validation paths below
        /// use vrd.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_vrdType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// This expects the reader to be on the start tag. It returns with the reader past the
        /// matching end tag, or past a self-closing tag, so a parent can read on to its next child.
        /// </summary>
        public static _vrdType Deserialize(XmlReaderEx xr)
        {
            // Namespace declarations and xsi attributes are allowed. Any other attribute is
            // recorded on the reader as an exception rather than thrown, so parsing continues.
            if (xr.MoveToFirstAttribute())
            {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                {
                    xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2497 });
                }
            }

            _vrdType newObj = new _vrdType();
            // MoveToFirstAttribute may have left the reader on an attribute, so this returns to
            // the element before IsEmptyElement and Depth are read.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The start tag's depth is kept so the recovery loop can find its matching end
                // tag.
                int level = xr.Depth;
                xr.ObjectParsingStart(newObj);
                // This moves onto the first child node, or onto the end tag if the element has no
                // children.
                xr.Read();
                // Each optional child is taken only if the reader is on an element with exactly
                // that name and namespace. A child in the wrong order is left unread and trips the
                // check below.
                if (nazvy.CanDeserialize(xr, "nazvy", "http://tempuri.org/ds032002"))
                    newObj.nazvy = http___tempuri_org_ds032002.nazvy.Deserialize(xr);
                if (dat_dv.CanDeserialize(xr, "dat_dv", "http://tempuri.org/ds032002"))
                    newObj.dat_dv = http___tempuri_org_ds032002.dat_dv.Deserialize(xr);
                // After the known children, only the element's own end tag should remain. Anything
                // else, such as an unknown or out-of-order element, is recorded once.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2497 });
                    // This skips the rest of the element's content by reading until depth returns
                    // to the start tag's level, which puts the reader on the end tag.
                    while (xr.Read() && xr.Depth != level)
                    {
                    }
                }
            }
            else
            {
                // A self-closing element still gets ObjectParsingStart, so every parsed object is
                // paired with one ObjectParsingEnd.
                xr.ObjectParsingStart(newObj);
            }
            // This steps past the end tag, or past the self-closing tag.
            xr.Read();
            xr.ObjectParsingEnd(newObj);

            return newObj;
        }

        /// <summary>
        /// This is the top-level entry point: it parses one root element, then checks that the
        /// reader reached end of input.
        /// </summary>
        public static _vrdType Deserialize(Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                _vrdType ret = null;
                try
                {
                    ret = Deserialize(xr);
                    // Trailing content after the root element is treated as an error rather than
                    // ignored.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (System.Exception ex)
                {
                    // An unexpected failure is added to the same list as schema problems instead
                    // of escaping directly, so it is reported by the call below together with
                    // anything collected earlier.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return ret;
            }
        }

        /// <summary>
        /// The string is encoded as UTF-8 bytes before parsing.
        /// </summary>
        public static _vrdType Deserialize(string s)
        {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        public static _vrdType DeserializeFromFile(string path)
        {
            // The file stream is closed when parsing returns or throws.
            using (var fs = File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }
        /// <summary>
        /// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
        /// synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<_vrdType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms).ConfigureAwait(false);
                }
                // The copy leaves the position at the end of the buffer, so it is rewound, or the
                // parser would see no data.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        /// <summary>
        /// Name, namespace and node type must all match; an end tag with the same name returns
        /// false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// anonymous true means the caller has not built this element's path, so it is built here
        /// from a per-name counter. Children are validated with anonymous false because their paths
        /// are built for them.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true,
            bool calledFromDerived = false, int? index = 0)
        {
            // This code is in every Validate() method, don't change something here!!!
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            // Create new path
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}vrd");
                path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}vrd"
                       + (index != null ? "[" + (index + 1) + "]" : "");
            }

            // Validate its children
            ValidateNazvy(ctx, path);
            // Children are validated before ctx.Validate checks this object, so their results are
            // recorded first.
            ValidateDat_dv(ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// nazvy is optional, so a null value produces no violation.
        /// </summary>
        public void ValidateNazvy(ValidationContext ctx, string path = null)
        {
            if (nazvy != null)
            {
                nazvy.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}nazvy", false/*always no name*/,
                    false, 0);
            }
        }
        /// <summary>
        /// dat_dv is required: a null value adds a Required violation at the dat_dv path instead of
        /// validating a child.
        /// </summary>
        public void ValidateDat_dv(ValidationContext ctx, string path = null)
        {
            if (dat_dv != null)
            {
                dat_dv.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_dv", false/*always no name*/,
                    false, 0);
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "/Q{http://tempuri.org/ds032002}dat_dv", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 316 });
        }

        // ---------------------------------------
        // Public properties
        // ---------------------------------------
        protected nazvy _nazvy;
        /// <summary>
        /// These fields back the properties below. Set values through the properties so that
        /// __Parent and change notifications stay in step.
        /// </summary>
        protected dat_dv _dat_dv;

        /// <summary>
        /// The attribute marks this child optional, matching the null-tolerant checks in
        /// ValidateNazvy, CopyTo and ToNode.
        /// </summary>
        [FieldAttribute(Label = "nazvy", Optional = true, NodeUri = "http://tempuri.org/ds032002:_vrdType:nazvy", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public nazvy nazvy
        {
            get
            {
                return _nazvy;
            }
            set
            {
                // Assigning the instance that is already stored does nothing and raises no
                // notification. A different instance, or null, is stored and announced.
                if (!ReferenceEquals(value, _nazvy))
                {
                    _nazvy = value;
                    // The new child's back-link is set to this object. A null value is stored
                    // without a back-link.
                    if (value != null)
                        value.__Parent = this;

                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The attribute marks this child required, matching the Required violation in
        /// ValidateDat_dv and MinOccurs 1 in ToNode.
        /// </summary>
        [FieldAttribute(Label = "dat_dv", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_vrdType:dat_dv", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public dat_dv dat_dv
        {
            get
            {
                return _dat_dv;
            }
            set
            {
                // This behaves like the nazvy setter: an identical reference is ignored, and a new
                // one is linked to its parent and announced.
                if (!ReferenceEquals(value, _dat_dv))
                {
                    _dat_dv = value;
                    if (value != null)
                        value.__Parent = this;

                    NotifyPropertyChanged();
                }
            }
        }

		/// <summary>
		/// Reference on the parent object. <see cref="obvaRel.Xsd.ITree"/> implementation.
		/// </summary>       
        [System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_vrdType:__Parent")]
        public object __Parent
        {
            // This is set by a parent property setter when this object is assigned as that
            // parent's child. It is left out of XML serialization and of database mapping.
            get;
            set;
        }

        // ---------------------------------------
        // Mapping
        // ---------------------------------------
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrdType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrdType dest, MappingContext ctx)
        {
            // Any failure while copying is added to ctx instead of being thrown, so the caller
            // gets a partly filled dest and checks ctx for errors.
            try
            {
                // nazvy is mapped into a new nazvyType of the target model.
                if (nazvy != null)
                    dest.nazvy = nazvy.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType(), ctx);
                // The target stores dat_dv as a parsed date, so the text in dat_dv.Value is
                // converted with TypeParser.ParseDate. A value that cannot be parsed ends up in
                // ctx through the catch.
                if (this.dat_dv != null)
                    dest.dat_dv = TypeParser.ParseDate(this.dat_dv.Value);
            }
            catch (System.Exception exc)
            {
                ctx.AddException(exc);
            }

            return dest;
        }

        /// <summary>
        /// DestInstances tracks targets already filled during this copy. If dest is already there,
        /// it is returned as it stands, which stops repeat work and endless recursion in shared or
        /// cyclic graphs.
        /// </summary>
        public _vrdType CopyTo(_vrdType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
                return dest;

            // The child's target object comes from ctx.GetInstance, and the child then copies
            // itself into it. A null child is copied as null, so existing values on dest are
            // cleared.
            if (nazvy != null)
                dest.nazvy = nazvy.CopyTo(ctx.GetInstance<nazvy>(nazvy), ctx);
            else
                dest.nazvy = null;
            if (dat_dv != null)
                dest.dat_dv = dat_dv.CopyTo(ctx.GetInstance<dat_dv>(dat_dv), ctx);
            else
                dest.dat_dv = null;
            // AfterCopy runs only after every child has been assigned.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// A fresh MappingContext gives each clone its own tracking. The new _vrdType starts with a
        /// default dat_dv, which CopyTo replaces or clears.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new _vrdType(), new MappingContext());
        }

        /// <summary>
        /// This returns dest as given and copies nothing into it.
        /// </summary>
        public _vrdType CopyToAtomic(_vrdType dest)
        {
            return dest;
        }



        public override string ToString()
        {
            // Each child goes through its own ToString, and a null child becomes an empty string.
            string[] a = { $"{nazvy}", $"{dat_dv}" };
            // Empty parts are dropped before joining, so with only dat_dv present no leading ", "
            // appears.
            return LinqUtil.Join(a.Where(o => o != ""), ", ");
        }

        // ---------------------------------------
        // ITree Implementation
        // ---------------------------------------
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // A missing map or node is created here, so the method can start a tree on its own.
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node { Name = "_vrdType" };
            
            Node _existingNode;
			// If this object already has a node in ctx, that node's children are copied into _n
			// and recursion stops. An object reached twice is therefore not expanded twice.
			if (ctx.TryGetNode(this, out _existingNode))
			{				
				_n.AddChildrenFromTypeNode(_existingNode);
				return _n;
			}
			
            // This object is registered before its children are visited, so a path that leads back
            // to it finds the node above.
            ctx.AddNode(this, _n);
			
            // Each present child gets a node whose MinOccurs and MaxOccurs repeat the schema: 0..1
            // for nazvy and 1..1 for dat_dv. Null children add no node.
            if (nazvy != null)
                _n.Add(((ITree)nazvy).ToNode(new Node { Name = "nazvy", Label = "nazvy", ValueObj = nazvy, MinOccurs = 0, MaxOccurs = 1}, ctx));
            if (dat_dv != null)
                _n.Add(((ITree)dat_dv).ToNode(new Node { Name = "dat_dv", Label = "dat_dv", ValueObj = dat_dv, MinOccurs = 1, MaxOccurs = 1}, ctx));

            // ValueObj is set last and points at this object.
            _n.ValueObj = this;
            return _n;
        }

    }


    /// <summary>
    /// This type has no child elements or attributes. It keeps the same serialize, validate, copy
    /// and tree contract as _vrdType so it can stand wherever that contract is expected.
    /// </summary>
    [FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_vrcType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class _vrcType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        // ---------------------------------------
        // Constructors
        // ---------------------------------------

        public _vrcType()
        {
            // InitDefaults is empty here, so both constructors give the same object.
            InitDefaults();
        }

        /// <param name="initDefaults"></param>
        public _vrcType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }


        public virtual void InitDefaults()
        {
        }

        // ---------------------------------------
        // Events
        // ---------------------------------------
        private PropertyChangedEventHandler FieldPropertyChanged;

        /// <summary>
        /// This uses the same compare-and-swap add and remove loops as _vrdType.PropertyChanged,
        /// retrying until no other thread changed the list in between.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler now = FieldPropertyChanged;
                PropertyChangedEventHandler pre;
                do
                {
                    pre = now;
                    PropertyChangedEventHandler combined = (PropertyChangedEventHandler)System.Delegate.Combine(pre, value);
                    now = System.Threading.Interlocked.CompareExchange(ref FieldPropertyChanged, combined, pre);
                }
                while (now != (object)pre);
            }
            remove
            {
                PropertyChangedEventHandler now = FieldPropertyChanged;
                PropertyChangedEventHandler pre;
                do
                {
                    pre = now;
                    PropertyChangedEventHandler removed = (PropertyChangedEventHandler)System.Delegate.Remove(pre, value);
                    now = System.Threading.Interlocked.CompareExchange(ref FieldPropertyChanged, removed, pre);
                }
                while (now != (object)pre);
            }
        }

        // ---------------------------------------
        // Notification methods
        // ---------------------------------------

        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
        {
            // Handler exceptions are traced and swallowed so that NotifyListener below still runs.
            try
            {
                if (FieldPropertyChanged != null)
                    FieldPropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }





        // ---------------------------------------
        // Serializers
        // ---------------------------------------	

        public virtual void Serialize(XmlWriter xw)
        {
        }

        /// <summary>
        /// With Serialize writing nothing, this produces an empty _vrcType element.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_vrcType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// This follows the same steps as _vrdType.Deserialize, except that no child element is
        /// accepted.
        /// </summary>
        public static _vrcType Deserialize(XmlReaderEx xr)
        {
            if (xr.MoveToFirstAttribute())
            {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                {
                    xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2505 });
                }
            }

            _vrcType newObj = new _vrcType();
            xr.MoveToElement();
            // An element written as a start tag and end tag with nothing between is accepted like
            // a self-closing one, because Read lands straight on the end tag.
            if (!xr.IsEmptyElement)
            {
                int level = xr.Depth;
                xr.ObjectParsingStart(newObj);
                xr.Read();
                // Any content at all, an element or text, is recorded as unexpected. It is then
                // skipped up to this element's end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2505 });
                    while (xr.Read() && xr.Depth != level)
                    {
                    }
                }
            }
            else
            {
                xr.ObjectParsingStart(newObj);
            }
            xr.Read();
            xr.ObjectParsingEnd(newObj);

            return newObj;
        }

        /// <summary>
        /// Any problem is recorded on the reader, and ThrowExceptionsIfAny runs before the result
        /// is returned.
        /// </summary>
        public static _vrcType Deserialize(Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                _vrcType ret = null;
                try
                {
                    ret = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (System.Exception ex)
                {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return ret;
            }
        }

        public static _vrcType Deserialize(string s)
        {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        public static _vrcType DeserializeFromFile(string path)
        {
            using (var fs = File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }
        /// <summary>
        /// The whole file is read into memory asynchronously, the buffer is rewound, and it is
        /// parsed synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<_vrcType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms).ConfigureAwait(false);
                }
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// There are no children, so validation only builds the path and hands the object to ctx.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true,
            bool calledFromDerived = false, int? index = 0)
        {
            // This code is in every Validate() method, don't change something here!!!
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            // Create new path
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}vrc");
                path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}vrc"
                       + (index != null ? "[" + (index + 1) + "]" : "");
            }


            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        // ---------------------------------------
        // Public properties
        // ---------------------------------------

		/// <summary>
		/// Reference on the parent object. <see cref="obvaRel.Xsd.ITree"/> implementation.
		/// </summary>       
        [System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_vrcType:__Parent")]
        public object __Parent
        {
            // This is set by a parent's setter when this object is assigned as a child.
            get;
            set;
        }

        // ---------------------------------------
        // Mapping
        // ---------------------------------------
        public _vrcType CopyTo(_vrcType dest, MappingContext ctx)
        {
            // Returning early when dest was already filled keeps repeat copies of shared instances
            // cheap. There is nothing else to copy apart from the AfterCopy call.
            if (!ctx.DestInstances.Add(dest))
                return dest;

            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            // Each clone is a new, empty _vrcType passed through CopyTo with a fresh context.
            return CopyTo(new _vrcType(), new MappingContext());
        }

        public _vrcType CopyToAtomic(_vrcType dest)
        {
            return dest;
        }

        // ---------------------------------------
        // ITree Implementation
        // ---------------------------------------
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // As in _vrdType.ToNode, a repeat visit reuses the node already in ctx. Otherwise the
            // node is registered and returned without children.
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node { Name = "_vrcType" };
            
            Node _existingNode;
			if (ctx.TryGetNode(this, out _existingNode))
			{				
				_n.AddChildrenFromTypeNode(_existingNode);
				return _n;
			}
			
            ctx.AddNode(this, _n);
			
            return _n;
        }

    }


}
