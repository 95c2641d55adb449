/*
 * Holds one nrhh record from the ds032002 schema: six required string attributes plus a list of
 * nrhi child elements, which must hold at least one item. XML comes in through the Deserialize
 * overloads. Each overload funnels into the XmlReaderEx version, which records problems on the
 * reader instead of stopping at the first one. Property setters raise PropertyChanged and forward
 * to NotifyListener, and the nrhi list setter links each child back through __Parent. Validate,
 * Serialize, CopyTo/Clone, ToString and ToNode all walk the same six attributes and the child list
 * in the same order.
 */
#pragma warning disable 1591 // Missing XML comment

// This file was created by CSXSD XML Schema C# Data Binding Library (csxsd.exe) from 'C:\hg\dasta4\ds032002.xsd', 12:16, 24. 09. 2021 UTC

namespace Dasta4.http___tempuri_org_ds032002
{
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using System.ComponentModel.DataAnnotations.Schema;
    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.Text;
    
    
    /// <summary>
    ///<para><b>XsdPath:</b> C:\hg\dasta4\ds032002.xsd</para>
    ///<para><b>Line:</b> 3027</para>
    ///</summary>
    [FieldAttribute(NodeUri="http://tempuri.org/ds032002:_nrhhType", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public class _nrhhType :  INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Backing list for the nrhi children. Assign it through the nrhi property, so that parent
        /// links and change forwarding are set up.
        /// </summary>
        protected BindingList<nrhi/*nrhi*/> _nrhi;
        
        /// <summary>
        /// Backing fields for the six string attributes. In this class they are written only
        /// through their properties, so every change that passes the equality check raises a
        /// notification.
        /// </summary>
        protected System.String _hobd;
        
        protected System.String _hico;
        
        protected System.String _hpcz;
        
        protected System.String _hodd;
        
        protected System.String _hpoch;
        
        protected System.String _hpocv;

        /// <summary>
        ///<para><b>Implements:</b> INotifyPropertyChanged</para>
        ///</summary>
        private System.ComponentModel.PropertyChangedEventHandler __propertyChanged;
        
        [FieldAttribute(Label="nrhi", MinOccurs=1, MaxOccurs=int.MaxValue, Optional=false, NodeUri="http://tempuri.org/ds032002:_nrhhType:nrhi", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public BindingList<nrhi/*nrhi*/> nrhi
        {
            get
            {
                return _nrhi;
            }
            set
            {
                // This is a reference comparison on the list. Assigning the same list instance
                // again does nothing, so no second ListChanged handler is attached to it.
                if ((value != _nrhi))
                {
                    _nrhi = value;
                    if ((value != null))
                    {
                        // Existing items get their parent link at assignment time. Items added
                        // later are linked by the ListChanged handler below.
                        foreach (nrhi/*nrhi*/ inst in value)
                        {
                            inst.__Parent = this;
                        }
                        // The handler is attached to the newly assigned list, which is the same
                        // object as value here. An ItemAdded event sets the new item's parent, and
                        // every kind of list change (add, remove, reset) is forwarded to
                        // NotifyListener under the name "nrhi".
                        this.nrhi.ListChanged+= (sender, e) =>
                            {
                                if (e.ListChangedType == ListChangedType.ItemAdded)
                                {
                                    // The null check lets a null entry be added to the list
                                    // without a NullReferenceException. That entry simply gets no
                                    // parent.
                                    if (value[e.NewIndex] != null)
                                    {
                                        value[e.NewIndex].__Parent = this;
                                    }
                                }
                                this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("nrhi"));
                            };
                    }
                    // This notification runs for null assignments too, so listeners learn when the
                    // list is cleared to null.
                    this.NotifyPropertyChanged("nrhi");
                }
            }
        }
        
        /// <summary>
        /// Going through the property setter means the empty list already carries the
        /// parent-linking handler before InitDefaults runs.
        /// </summary>
        public _nrhhType()
        {
            this.nrhi = new BindingList<nrhi/*nrhi*/>();
            this.InitDefaults();
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one leaves nrhi null. InitDefaults runs only
        /// when initDefaults is true.
        /// </summary>
        public _nrhhType(bool initDefaults)
        {
            if (initDefaults)
            {
                this.InitDefaults();
            }
        }

        /// <summary>
        /// An empty hook that derived classes can override to seed values. Both constructors call
        /// it after the list, if any, is set up.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        /// <summary>
        ///<para><b>Implements or overriden interface:</b> INotifyPropertyChanged.PropertyChanged</para>
        ///<para><b>See:</b> <see cref="http://msdn.microsoft.com/en-us/library/system.componentmodel.inotifypropertychanged.propertychanged.aspx" /></para>
        ///<para><b>Link:</b> Dasta4/http___tempuri_org_ds032002/_nrhhType.cs</para>
        ///</summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // This is a lock-free subscribe. It reads the current delegate, builds the
                // combined delegate, and publishes it only if no other thread has changed the
                // field in the meantime; otherwise it retries with the fresh value.
                for (; ; )
                {
                    var assumed1 = this.__propertyChanged;
                    var wanted1 = (System.ComponentModel.PropertyChangedEventHandler)(Delegate.Combine(assumed1, value));
                    if (System.Threading.Interlocked.CompareExchange(ref this.__propertyChanged, wanted1, assumed1) == assumed1) break;
                }
            }
            remove
            {
                // This is the same compare-and-swap retry loop as add, using Delegate.Remove.
                // Removing a handler that was never added leaves the delegate unchanged.
                for (; ; )
                {
                    var assumed1 = this.__propertyChanged;
                    var wanted1 = (System.ComponentModel.PropertyChangedEventHandler)(Delegate.Remove(assumed1, value));
                    if (System.Threading.Interlocked.CompareExchange(ref this.__propertyChanged, wanted1, assumed1) == assumed1) break;
                }
            }
        }

        /// <summary>
        /// CallerMemberName fills in the calling property's name when none is passed. The setters
        /// here all pass the name explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                // The handler is copied into a local before the null check, so a concurrent
                // unsubscribe cannot null it between the check and the call.
                var handler = this.__propertyChanged;
                if (handler != null)
                {
                    handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception ex)
            {
                // An exception from any subscriber is written to Trace and swallowed. The setter
                // still completes, and NotifyListener below still runs.
                Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        ///<para><b>XsdPath:</b> C:\hg\dasta4\ds032002.xsd</para>
        ///<para><b>Line:</b> 3032</para>
        ///<para><b>Value:</b> <c>hobd=" ... "</c></para>
        ///</summary>
        /// <remarks>
        ///<para><b>XsdLineNr:</b> 3032</para>
        ///</remarks>
        [FieldAttribute(Label="hobd", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_nrhhType:hobd", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public System.String hobd
        {
            get
            {
                return this._hobd;
            }
            set
            {
                // For strings, != compares values. Assigning "abc" over an existing "abc" raises
                // no notification, while null to "" does count as a change.
                if ((value != this._hobd))
                {
                    this._hobd = value;
                    this.NotifyPropertyChanged("hobd");
                }
            }
        }
        
        /// <summary>
        ///<para><b>XsdPath:</b> C:\hg\dasta4\ds032002.xsd</para>
        ///<para><b>Line:</b> 3033</para>
        ///<para><b>Value:</b> <c>hico=" ... "</c></para>
        ///</summary>
        /// <remarks>
        ///<para><b>XsdLineNr:</b> 3033</para>
        ///</remarks>
        [FieldAttribute(Label="hico", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_nrhhType:hico", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public System.String hico
        {
            get
            {
                return this._hico;
            }
            set
            {
                if ((value != this._hico))
                {
                    this._hico = value;
                    this.NotifyPropertyChanged("hico");
                }
            }
        }
        
        /// <summary>
        ///<para><b>XsdPath:</b> C:\hg\dasta4\ds032002.xsd</para>
        ///<para><b>Line:</b> 3034</para>
        ///<para><b>Value:</b> <c>hpcz=" ... "</c></para>
        ///</summary>
        /// <remarks>
        ///<para><b>XsdLineNr:</b> 3034</para>
        ///</remarks>
        [FieldAttribute(Label="hpcz", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_nrhhType:hpcz", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public System.String hpcz
        {
            get
            {
                return this._hpcz;
            }
            set
            {
                if ((value != this._hpcz))
                {
                    this._hpcz = value;
                    this.NotifyPropertyChanged("hpcz");
                }
            }
        }
        
        /// <summary>
        ///<para><b>XsdPath:</b> C:\hg\dasta4\ds032002.xsd</para>
        ///<para><b>Line:</b> 3035</para>
        ///<para><b>Value:</b> <c>hodd=" ... "</c></para>
        ///</summary>
        /// <remarks>
        ///<para><b>XsdLineNr:</b> 3035</para>
        ///</remarks>
        [FieldAttribute(Label="hodd", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_nrhhType:hodd", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public System.String hodd
        {
            get
            {
                return this._hodd;
            }
            set
            {
                if ((value != this._hodd))
                {
                    this._hodd = value;
                    this.NotifyPropertyChanged("hodd");
                }
            }
        }
        
        /// <summary>
        ///<para><b>XsdPath:</b> C:\hg\dasta4\ds032002.xsd</para>
        ///<para><b>Line:</b> 3036</para>
        ///<para><b>Value:</b> <c>hpoch=" ... "</c></para>
        ///</summary>
        /// <remarks>
        ///<para><b>XsdLineNr:</b> 3036</para>
        ///</remarks>
        [FieldAttribute(Label="hpoch", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_nrhhType:hpoch", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public System.String hpoch
        {
            get
            {
                return this._hpoch;
            }
            set
            {
                if ((value != this._hpoch))
                {
                    this._hpoch = value;
                    this.NotifyPropertyChanged("hpoch");
                }
            }
        }
        
        /// <summary>
        ///<para><b>XsdPath:</b> C:\hg\dasta4\ds032002.xsd</para>
        ///<para><b>Line:</b> 3037</para>
        ///<para><b>Value:</b> <c>hpocv=" ... "</c></para>
        ///</summary>
        /// <remarks>
        ///<para><b>XsdLineNr:</b> 3037</para>
        ///</remarks>
        [FieldAttribute(Label="hpocv", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_nrhhType:hpocv", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public System.String hpocv
        {
            get
            {
                return this._hpocv;
            }
            set
            {
                if ((value != this._hpocv))
                {
                    this._hpocv = value;
                    this.NotifyPropertyChanged("hpocv");
                }
            }
        }

        /// <summary>
        /// Holds the owning object. The nrhi setter assigns it for each child. XmlIgnore and
        /// NotMapped keep this back-reference out of XML serialization and out of the Entity
        /// Framework mapping.
        /// </summary>
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_nrhhType:__Parent")]
        [NotMapped()]
        [XmlIgnore()]
        public object __Parent
        {
            get;
            set;
        }
        
        /// <summary>
        /// Deep-copies this object into dest, using ctx to remember destinations already filled. If
        /// dest was already added to DestInstances, it is returned untouched; this stops shared or
        /// cyclic graphs from being copied twice or looping forever.
        /// </summary>
        public _nrhhType CopyTo(_nrhhType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest)) return dest; /* This instance was already processed. */
            
            this.CopyToAtomic(dest);
            // When the source list is null or empty, dest.nrhi is left as it was. A freshly
            // constructed dest therefore keeps its own empty list.
            if (((this.nrhi != null) 
                        && this.nrhi.Any()))
            {
                // Each child is copied into the nrhi instance that ctx hands back for it, and the
                // results are wrapped in a new BindingList. Assigning through the property sets
                // every copied child's __Parent to dest.
                dest.nrhi = LinqUtil.ToBindingList(this.nrhi.Select(o => o.CopyTo(ctx.GetInstance<nrhi>(o), ctx)));
            }
            // AfterCopy runs only once both the attributes and the children are in place on dest.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Uses a fresh MappingContext on each call, so no destination state is shared between two
        /// clones.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new _nrhhType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the six string attributes, not the child list. Going through the
        /// destination's setters raises its change notifications.
        /// </summary>
        public _nrhhType CopyToAtomic(_nrhhType dest)
        {
            dest.hobd = this.hobd;
            dest.hico = this.hico;
            dest.hpcz = this.hpcz;
            dest.hodd = this.hodd;
            dest.hpoch = this.hpoch;
            dest.hpocv = this.hpocv;
            return dest;
        }
        
        /// <remarks>
        ///<para><b>XsdLineNr:</b> 3027</para>
        ///</remarks>
        public static _nrhhType Deserialize(XmlReaderEx xr)
        {
            // The first pass only checks attribute names. It collects an error for each unknown
            // one and carries on; the values themselves are read in the second pass below.
            if (xr.MoveToFirstAttribute())
            {
                // Keys take the form namespace + ":" + local name. Unqualified attributes have an
                // empty namespace, so hobd="x" is looked up as ":hobd" and passes.
                var attrAllowed = new HashSet<string>
                {
                    ":hobd",
                    ":hico",
                    ":hpcz",
                    ":hodd",
                    ":hpoch",
                    ":hpocv"
                };
                do
                {
                    // Namespace declarations and xsi attributes are always accepted. For example,
                    // an unqualified foo="1" becomes ":foo", which is not in the set, so an
                    // UnexpectedAttributeException is recorded.
                    if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/")
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                                && !attrAllowed.Contains((xr.NamespaceURI + (":" + xr.LocalName)))))
                    {
                        xr.AddException(new UnexpectedAttributeException(xr)
                        {
                                XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                                XsdLineNr = 3027});
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // The parameterless constructor gives o an empty nrhi list, so an element without
            // child content still deserializes with an empty, non-null list.
            _nrhhType o = new _nrhhType();
            // Attributes missing from the XML leave their property null, and ValidateHobd and its
            // siblings later report them as Required. Each read goes through xr.Try together with
            // the schema line it belongs to.
            if (xr.MoveToAttribute("hobd", ""))
            {
                xr.Try(()=>o.hobd = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3032);
            }
            if (xr.MoveToAttribute("hico", ""))
            {
                xr.Try(()=>o.hico = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3033);
            }
            if (xr.MoveToAttribute("hpcz", ""))
            {
                xr.Try(()=>o.hpcz = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3034);
            }
            if (xr.MoveToAttribute("hodd", ""))
            {
                xr.Try(()=>o.hodd = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3035);
            }
            if (xr.MoveToAttribute("hpoch", ""))
            {
                xr.Try(()=>o.hpoch = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3036);
            }
            if (xr.MoveToAttribute("hpocv", ""))
            {
                xr.Try(()=>o.hpocv = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3037);
            }
            // The reader must move back from the attributes to the element itself; otherwise
            // IsEmptyElement and Depth would describe an attribute node.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Remembers the element's own depth. Its end tag sits at the same depth, and the
                // recovery loop below uses this to know when to stop.
                int depth0 = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                BindingList<nrhi/*nrhi*/> tmp1 = new BindingList<nrhi/*nrhi*/>();
                // Reads consecutive nrhi children in the schema namespace. The loop stops at the
                // first node that is not such an element, whether that is the end tag or
                // unexpected content.
                while (Dasta4.http___tempuri_org_ds032002.nrhi.CanDeserialize(xr, "nrhi", "http://tempuri.org/ds032002"))
                {
                    tmp1.Add(Dasta4.http___tempuri_org_ds032002.nrhi.Deserialize(xr));
                }
                // Assigning the list to the property links every parsed child to o through
                // __Parent.
                o.nrhi = tmp1;
                // Anything left after the nrhi run, such as a foreign element, is recorded once.
                // The reader then skips forward until it returns to depth0, which is this
                // element's end tag, so the caller can continue parsing after it.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement))
                {
                    UnexpectedNodeException unexpectedNode = new UnexpectedNodeException(xr);
                    unexpectedNode.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
                    unexpectedNode.XsdLineNr = 3027;
                    xr.AddException(unexpectedNode);
                    while ((xr.Read() && (xr.Depth != depth0)))
                    {
                    }
                }
            }
            else
            {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the self-closing element, so the reader rests on the
            // following sibling or the parent's content.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        ///<para><b>Code snippet:</b></para>
        ///<para>          <![CDATA[
        ///Stream sr = (...);
        ///XmlReaderEx xr = null;
        ///_nrhhType instance = null;
        ///try
        ///{
        ///    xr = XmlReaderEx.Create(sr, null, path);
        ///    instance = Dasta4.http___tempuri_org_ds032002._nrhhType.Deserialize(xr);
        ///    if (!xr.EOF)
        ///        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed."));
        ///}
        ///catch (Exception ex)
        ///{
        ///    xr?.AddException(ex);
        ///}
        ///xr?.ThrowExceptionsIfAny();
        /// ]]>
        ///</para>
        ///</summary>
        public static _nrhhType Deserialize(System.IO.Stream sr, string path = null)
        {
            // The reader is disposed when this returns or throws. A parse that reads only part of
            // the input also records NotFullyParsedException, because EOF is not reached.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                _nrhhType __result = null;
                try
                {
                    __result = http___tempuri_org_ds032002._nrhhType.Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // Exceptions that escape the parse are added to the same collection as
                    // recorded problems, and ThrowExceptionsIfAny runs either way before anything
                    // is returned.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return __result;
            }
        }
        
        public static _nrhhType Deserialize(string s)
        {
            // The string is encoded as UTF-8 before parsing, so the reader sees UTF-8 bytes
            // whatever the string's XML declaration says.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        
        public static _nrhhType DeserializeFromFile(string path)
        {
            using (var fs = File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }
        
        /// <summary>
        /// The file is read into memory asynchronously. Parsing that buffer is synchronous, and it
        /// runs while the file is still held open.
        /// </summary>
        public static async Task<_nrhhType> DeserializeFromFileAsync(string path)
        {
            using (var stream = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                {
                    await fs.CopyToAsync(stream);
                    
                    // The copy leaves the position at the end of the buffer. It is rewound to 0 so
                    // parsing starts at the first byte.
                    stream.Position = 0;
                    return Deserialize(stream);
                }
            }
        }
        
        /// <summary>
        /// Matches only element nodes, by exact local name and namespace. It returns false on end
        /// tags, text and attributes, which is how the child loop in Deserialize ends.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }

        /// <summary>
        ///<para><b>XsdPath:</b> C:\hg\dasta4\ds032002.xsd</para>
        ///<para><b>Line:</b> 3027</para>
        ///</summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // calledFromDerived skips the before and after context hooks. A derived type's
            // Validate can then reuse this body while running those hooks once itself.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                // Anonymous use numbers this element from a per-context counter and adds a 1-based
                // step to the path. For example, path "a" with a counter value of 2 becomes "a/" +
                // the qualified nrhh name + "[3]".
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}nrhh");
                path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}nrhh" + (index != null ? "[" + (index + 1) + "]" : "");
            }
            
            // The list is checked first and then the six attributes. All violations are added to
            // ctx, and none stops the later checks.
            this.ValidateNrhi(ctx, path);
            this.ValidateHobd(ctx, path);
            this.ValidateHico(ctx, path);
            this.ValidateHpcz(ctx, path);
            this.ValidateHodd(ctx, path);
            this.ValidateHpoch(ctx, path);
            this.ValidateHpocv(ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        ///<para><b>XsdPath:</b> C:\hg\dasta4\ds032002.xsd</para>
        ///<para><b>Line:</b> 3040</para>
        ///</summary>
        public void ValidateNrhi(ValidationContext ctx, string path = null)
        {
            // A null list and an empty list both produce the same single Required violation. That
            // violation points at the nrhi step under path.
            if (((this.nrhi == null) 
                        || (this.nrhi.Count() == 0)))
            {
                ctx.AddViolation(new SchemaViolation((path + "/Q{http://tempuri.org/ds032002}nrhi"), "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                    XsdLineNr = 3040});
            }
            else
            {
                int index = 0;
                foreach (IValidatable child in this.nrhi)
                {
                    // Children are validated as non-anonymous, with a 1-based position in the path
                    // and a 0-based index. For example, three children give the steps nrhi[1],
                    // nrhi[2] and nrhi[3] with indexes 0, 1 and 2.
                    child.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}nrhi" + "[" + (index + 1) + "]", anonymous: false, index: index);
                    ++index;
                }
            }
        }

        /// <summary>
        ///<para><b>XsdPath:</b> C:\hg\dasta4\ds032002.xsd</para>
        ///<para><b>Line:</b> 3032</para>
        ///</summary>
        /// <remarks>
        ///<para><b>XsdLineNr:</b> 3032</para>
        ///</remarks>
        public void ValidateHobd(ValidationContext ctx, string path = null)
        {
            // Only null is treated as missing. An empty string passes this check. The violation
            // path marks an attribute by adding [@hobd] to the element path.
            if ((this.hobd == null))
            {
                ctx.AddViolation(new SchemaViolation((path + "[@hobd]"), "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                    XsdLineNr = 3032});
            }
        }

        /// <summary>
        ///<para><b>XsdPath:</b> C:\hg\dasta4\ds032002.xsd</para>
        ///<para><b>Line:</b> 3033</para>
        ///</summary>
        /// <remarks>
        ///<para><b>XsdLineNr:</b> 3033</para>
        ///</remarks>
        public void ValidateHico(ValidationContext ctx, string path = null)
        {
            if ((this.hico == null))
            {
                ctx.AddViolation(new SchemaViolation((path + "[@hico]"), "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                    XsdLineNr = 3033});
            }
        }

        /// <summary>
        ///<para><b>XsdPath:</b> C:\hg\dasta4\ds032002.xsd</para>
        ///<para><b>Line:</b> 3034</para>
        ///</summary>
        /// <remarks>
        ///<para><b>XsdLineNr:</b> 3034</para>
        ///</remarks>
        public void ValidateHpcz(ValidationContext ctx, string path = null)
        {
            if ((this.hpcz == null))
            {
                ctx.AddViolation(new SchemaViolation((path + "[@hpcz]"), "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                    XsdLineNr = 3034});
            }
        }

        /// <summary>
        ///<para><b>XsdPath:</b> C:\hg\dasta4\ds032002.xsd</para>
        ///<para><b>Line:</b> 3035</para>
        ///</summary>
        /// <remarks>
        ///<para><b>XsdLineNr:</b> 3035</para>
        ///</remarks>
        public void ValidateHodd(ValidationContext ctx, string path = null)
        {
            if ((this.hodd == null))
            {
                ctx.AddViolation(new SchemaViolation((path + "[@hodd]"), "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                    XsdLineNr = 3035});
            }
        }

        /// <summary>
        ///<para><b>XsdPath:</b> C:\hg\dasta4\ds032002.xsd</para>
        ///<para><b>Line:</b> 3036</para>
        ///</summary>
        /// <remarks>
        ///<para><b>XsdLineNr:</b> 3036</para>
        ///</remarks>
        public void ValidateHpoch(ValidationContext ctx, string path = null)
        {
            if ((this.hpoch == null))
            {
                ctx.AddViolation(new SchemaViolation((path + "[@hpoch]"), "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                    XsdLineNr = 3036});
            }
        }

        /// <summary>
        ///<para><b>XsdPath:</b> C:\hg\dasta4\ds032002.xsd</para>
        ///<para><b>Line:</b> 3037</para>
        ///</summary>
        /// <remarks>
        ///<para><b>XsdLineNr:</b> 3037</para>
        ///</remarks>
        public void ValidateHpocv(ValidationContext ctx, string path = null)
        {
            if ((this.hpocv == null))
            {
                ctx.AddViolation(new SchemaViolation((path + "[@hpocv]"), "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                    XsdLineNr = 3037});
            }
        }

        /// <summary>
        /// Writes only the attributes and child elements. The caller must already have opened this
        /// object's element, as SerializeAsElement does. Attributes are written before children
        /// because XmlWriter needs them on the open start tag.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, this.hobd, "hobd", "");
            XmlUtil.WriteAttribute(xw, this.hico, "hico", "");
            XmlUtil.WriteAttribute(xw, this.hpcz, "hpcz", "");
            XmlUtil.WriteAttribute(xw, this.hodd, "hodd", "");
            XmlUtil.WriteAttribute(xw, this.hpoch, "hpoch", "");
            XmlUtil.WriteAttribute(xw, this.hpocv, "hpocv", "");
            if ((this.nrhi != null))
            {
                // Each child is written as its own nrhi element in the schema namespace, in list
                // order. A null list writes no children.
                foreach (INativeSerializable item in this.nrhi)
                {
                    XmlUtil.WriteSerializableElement(xw, item, "nrhi", "http://tempuri.org/ds032002");
                }
            }
        }

        /// <summary>
        /// Wraps Serialize in a start and end element named after the type, in the schema
        /// namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_nrhhType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public override string ToString()
        {
            // Joins the children's text and then the six attributes with ", ", dropping empty
            // parts. For example, with no children, hobd "1", hico "2" and the rest null, the
            // result is "1, 2".
            return LinqUtil.Join(new string[]{((this.nrhi == null) 
                                ? "" 
                                : LinqUtil.Join(this.nrhi.Select(o => (o + "")), ", ")), ((this.hobd != null) 
                                ? this.hobd 
                                : ""), ((this.hico != null) 
                                ? this.hico 
                                : ""), ((this.hpcz != null) 
                                ? this.hpcz 
                                : ""), ((this.hodd != null) 
                                ? this.hodd 
                                : ""), ((this.hpoch != null) 
                                ? this.hpoch 
                                : ""), ((this.hpocv != null) 
                                ? this.hpocv 
                                : "")}.Where(o => (o != "")), ", ");
        }
        
        /// <summary>
        /// Builds a display tree for this object. When no context or node is given, it creates
        /// fresh ones, so a single call still works without setup.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if ((ctx == null))
            {
                ctx = new MappingContextBase();
            }
            
            if ((_n == null))
            {
                _n = new Node()
                {
                        Name = "_nrhhType"};
            }
            
            Node typeNode;
            // If this object was already mapped in ctx, its existing node's children are reused
            // instead of walking it again. This keeps shared or cyclic references from recursing
            // without end.
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            
            // The node is registered before the children are built, so a child that leads back to
            // this object finds it in the TryGetNode check above.
            ctx.AddNode(this, _n);
            // Each attribute becomes a leaf node. Value shows "" for null, while ValueObj keeps
            // the raw value, so null is still distinguishable there.
            _n.Add(new Node()
            {
                    Name = "hobd",
                    Label = "hobd",
                    Value = (this.hobd != null) 
                        ? this.hobd 
                        : "",
                    ValueObj = this.hobd,
                    MinOccurs = 1,
                    MaxOccurs = 1});
            _n.Add(new Node()
            {
                    Name = "hico",
                    Label = "hico",
                    Value = (this.hico != null) 
                        ? this.hico 
                        : "",
                    ValueObj = this.hico,
                    MinOccurs = 1,
                    MaxOccurs = 1});
            _n.Add(new Node()
            {
                    Name = "hpcz",
                    Label = "hpcz",
                    Value = (this.hpcz != null) 
                        ? this.hpcz 
                        : "",
                    ValueObj = this.hpcz,
                    MinOccurs = 1,
                    MaxOccurs = 1});
            _n.Add(new Node()
            {
                    Name = "hodd",
                    Label = "hodd",
                    Value = (this.hodd != null) 
                        ? this.hodd 
                        : "",
                    ValueObj = this.hodd,
                    MinOccurs = 1,
                    MaxOccurs = 1});
            _n.Add(new Node()
            {
                    Name = "hpoch",
                    Label = "hpoch",
                    Value = (this.hpoch != null) 
                        ? this.hpoch 
                        : "",
                    ValueObj = this.hpoch,
                    MinOccurs = 1,
                    MaxOccurs = 1});
            _n.Add(new Node()
            {
                    Name = "hpocv",
                    Label = "hpocv",
                    Value = (this.hpocv != null) 
                        ? this.hpocv 
                        : "",
                    ValueObj = this.hpocv,
                    MinOccurs = 1,
                    MaxOccurs = 1});
            if ((this.nrhi != null))
            {
                var index = 0;
                // OfType skips null entries and any that are not ITree. Index counts only the
                // items that are kept, so it can differ from list positions when nulls are
                // present.
                foreach (ITree obj in this.nrhi.OfType<ITree>())
                {
                    _n.Add(obj.ToNode(new Node()
                            {
                                    Name = "nrhi",
                        Label = "nrhi",
                        ValueObj = obj,
                        Index = index,
                        MinOccurs = 1,
                        MaxOccurs = int.MaxValue}, ctx));
                    ++index;
                }
            }
            _n.ValueObj = this;
            return _n;
        }
    }
}
