/*
 * Holds the three string attributes of one XML element and moves them between XML, a validation
 * context, a generic Node tree and other instances. Deserialize(XmlReaderEx) reads from a reader
 * positioned on the element and records unexpected attributes or child content on the reader
 * rather than throwing. The Stream overload then raises all collected problems together. Setters
 * notify only on a real change. Validate enforces only obj_mv_kod, and the copy methods track
 * destinations through a MappingContext.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4.http___tempuri_org_ds032002
{
    [Field(NodeUri = "http://tempuri.org/ds032002:_lopokType", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public class _lopokType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Backing delegate for PropertyChanged, replaced atomically by the add and remove
        /// accessors.
        /// </summary>
        PropertyChangedEventHandler propertyChangedHandler;
        protected String _obj_mv_kod;
        protected String _obj_mv_text;
        protected String _upresneni;
        /// <summary>
        /// Parent reference is not serialized, validated, copied or cloned by any method here.
        /// </summary>
        object __Parent_;
        #region constructor chain
        /// <summary>
        /// Used by Deserialize and Clone, so InitDefaults runs for every object they create.
        /// </summary>
        public _lopokType()
          {
            InitDefaults();
          }
        
        public _lopokType(bool initDefaults)
          {
            if (initDefaults) InitDefaults();
          }
        
        /// <summary>
        /// Empty here. Because constructors call it, an override runs before a derived
        /// constructor's body.
        /// </summary>
        public virtual void InitDefaults()
          {
          }
        #endregion
            #region public events
        ///<summary>
        /// Notifikace, že je svoláno NotifyPropertyChanged. Hodnota parametru e.PropertyName je název properties.
        ///</summary>
        public event PropertyChangedEventHandler PropertyChanged
          {
            add
              {
                PropertyChangedEventHandler prev, current;
                // Compare-and-swap loop: builds the combined delegate from a snapshot and
                // publishes it only if no other thread changed the field meanwhile, otherwise
                // retries, so concurrent subscriptions are not lost.
                do
                  {
                    prev = propertyChangedHandler;
                    current = (PropertyChangedEventHandler)Delegate.Combine(prev, value);
                  } while (Interlocked.CompareExchange(ref propertyChangedHandler, current, prev) != prev);
              }
            remove
              {
                PropertyChangedEventHandler prev, current;
                do
                  {
                    prev = propertyChangedHandler;
                    // Delegate.Remove yields null once the last handler is gone, returning the
                    // field to its empty state.
                    current = (PropertyChangedEventHandler)Delegate.Remove(prev, value);
                  } while (Interlocked.CompareExchange(ref propertyChangedHandler, current, prev) != prev);
              }
          }
        #endregion
        #region notify property changed
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
          {
            // A throwing subscriber is only traced, so the setter still completes. Handlers after
            // it in the multicast chain are not invoked.
            try
              {
                if(propertyChangedHandler!=null)
                    propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
              }
            catch (Exception e)
              {
                System.Diagnostics.Trace.WriteLine(e.ToString());
              }
            // Runs whether or not there are subscribers and even if a handler threw.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
          }
        #endregion
        #region read/write xml
        public virtual void Serialize(XmlWriter xw)
          {
            // Each value is written as an attribute in the empty namespace, matching what
            // Deserialize reads back.
            xw.WriteAttribute(obj_mv_kod, "obj_mv_kod", "");
            xw.WriteAttribute(obj_mv_text, "obj_mv_text", "");
            xw.WriteAttribute(upresneni, "upresneni", "");
          }
        
        public virtual void SerializeAsElement(XmlWriter xw)
          {
            xw.WriteStartElement("_lopokType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
          }
        
        ///<summary>Viz <see cref="Deserialize(Stream, string)"/> </summary>
        public static _lopokType Deserialize(XmlReaderEx xr)
          {
            // Precondition: the reader is on the element's start tag. Keys are namespace plus ":"
            // plus local name, so an unqualified attribute foo becomes ":foo", is not in the set,
            // and is recorded as unexpected while parsing continues. Namespace declarations and
            // xsi attributes are skipped.
            if (xr.MoveToFirstAttribute())
              {
                var allowed = new HashSet<String>()
                {
                  ":obj_mv_kod", 
                  ":obj_mv_text", 
                  ":upresneni", 
                };
                   do
                     if (
                       xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                       xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                       !allowed.Contains(xr.NamespaceURI + ":" + xr.LocalName)
                      )
                       xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1992 });
                   while(xr.MoveToNextAttribute());
              }
            var o = new _lopokType();
            // Each present attribute is read as text inside xr.Try, which receives the schema
            // location for its reporting.
            if (xr.MoveToAttribute("obj_mv_kod", "")) xr.Try(() => o.obj_mv_kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1994);
            if (xr.MoveToAttribute("obj_mv_text", "")) xr.Try(() => o.obj_mv_text = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1995);
            if (xr.MoveToAttribute("upresneni", "")) xr.Try(() => o.upresneni = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1996);
            // Returns from the attribute to the element so IsEmptyElement and Depth describe the
            // element itself.
            xr.MoveToElement();
            if(!xr.IsEmptyElement)
              {
                // The element allows no content. For <lopok ...><x/></lopok>, Read lands on <x/>
                // one level deeper, which is recorded, and the loop reads until the reader is back
                // at the element's depth, on its end tag.
                var thisDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if (xr.NodeType != XmlNodeType.EndElement)
                  {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1992 });
                    while (xr.Read() && xr.Depth != thisDepth);
                  }
              }
            else
                xr.ObjectParsingStart(o);
            // Consumes the end tag or the empty element, leaving the reader on the following node
            // before ObjectParsingEnd.
            xr.Read();
            xr.ObjectParsingEnd(o);

            return o;
          }
        
        public static _lopokType Deserialize(Stream sr, string path = null)
          {
            using (var xr = XmlReaderEx.Create(sr, null, path))
              {
                _lopokType o = null;
                try
                  {
                    o = Deserialize(xr);
                    // The object must be the whole document; anything left after it is recorded as
                    // not fully parsed.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                  }
                catch(Exception e)
                  {
                    // Thrown exceptions join the recorded ones, so every problem reaches the
                    // caller through ThrowExceptionsIfAny.
                    xr.AddException(e);
                  }
                xr.ThrowExceptionsIfAny();

                return o;
              }
          }
        
        public static _lopokType Deserialize(string s)
          {
            // The text is encoded as UTF-8 bytes before parsing.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
          }

        public static _lopokType DeserializeFromFile(string path)
          {
            using (var fs = File.OpenRead(path))
              {
                return Deserialize(fs);
              }
          }

        public static async Task<_lopokType> DeserializeFromFileAsync(string path)
          {
            // Copies the whole file into memory asynchronously, rewinds the buffer, then parses it
            // synchronously.
            using (var ms = new MemoryStream())
              using (var fs = File.OpenRead(path))
                {
                  await fs.CopyToAsync(ms);
                  ms.Position = 0;
                  return Deserialize(ms);
                }
          }

        /// <summary>
        /// Checks only the current node's kind, name and namespace; attributes and content are not
        /// examined.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
          {
            return (xr.NamespaceURI == ns &&
                      xr.LocalName == localName &&
                      xr.NodeType == XmlNodeType.Element);
          }
        #endregion
        #region Validate
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
          {
            if(!calledFromDerived)
              ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
              {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}lopok");
                path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}lopok" + (index == null ? "" : "[" + (index+1) + "]");
              }
            ValidateObj_mv_kod(ctx, path);
            ValidateObj_mv_text(ctx, path);
            ValidateUpresneni(ctx, path);
            if(!calledFromDerived)
              ctx.Validate(this, path, anonymous);
          }

        public void ValidateObj_mv_kod(ValidationContext ctx, string path = null)
          {
            if (obj_mv_kod != null) { }
            else
              ctx.AddViolation(new SchemaViolation(path + "[@obj_mv_kod]", "Required", null, null, null){ XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1994 });
          }
        /// <summary>
        /// This attribute and upresneni carry no constraints, so their checks do nothing.
        /// </summary>
        public void ValidateObj_mv_text(ValidationContext ctx, string path = null)
          {
            if (obj_mv_text != null) { }
          }
        public void ValidateUpresneni(ValidationContext ctx, string path = null)
          {
            if (upresneni != null) { }
          }
        #endregion
        #region properties
        #region obj_mv_kod
        [Field(Label = "obj_mv_kod",
           Required = true,
           Optional = false,
           NodeUri = "http://tempuri.org/ds032002:_lopokType:obj_mv_kod",
           XsdFile = @"C:\hg\dasta4\ds032002.xsd")
        ]
        public String obj_mv_kod
          {
            set
              {
                // Ordinal string comparison, so assigning the same text again raises no
                // notification. CallerMemberName supplies "obj_mv_kod" as the property name.
                if (value != _obj_mv_kod)
                  {
                    _obj_mv_kod = value;
                    NotifyPropertyChanged();
                  }
              }
            get { return _obj_mv_kod; }
          }
        #endregion
        #region obj_mv_text
        [Field(Label = "obj_mv_text",
           Optional = true,
           NodeUri = "http://tempuri.org/ds032002:_lopokType:obj_mv_text",
           XsdFile = @"C:\hg\dasta4\ds032002.xsd")
        ]
        public String obj_mv_text
          {
            set
              {
                if (value != _obj_mv_text)
                  {
                    _obj_mv_text = value;
                    NotifyPropertyChanged();
                  }
              }
            get { return _obj_mv_text; }
          }
        #endregion
        #region upresneni
        [Field(Label = "upresneni",
           Optional = true,
           NodeUri = "http://tempuri.org/ds032002:_lopokType:upresneni",
           XsdFile = @"C:\hg\dasta4\ds032002.xsd")
        ]
        public String upresneni
          {
            set
              {
                if (value != _upresneni)
                  {
                    _upresneni = value;
                    NotifyPropertyChanged();
                  }
              }
            get { return _upresneni; }
          }
        #endregion
        /// <summary>
        /// Excluded from XmlSerializer and entity mapping. Its setter raises no notification.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        [Field(
           Required = true,
           Optional = false,
           NodeUri = "http://tempuri.org/ds032002:_lopokType:__Parent")
        ]
        public object __Parent
          {
            set
              {
                  __Parent_ = value;
              }
            get { return __Parent_; }
            }

        #endregion
        #region copy
        /// <summary>
        /// Copies into the type of the other namespace without registering dest in ctx. A setter
        /// exception is recorded in ctx, and dest is returned with whatever was assigned before the
        /// failure.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopokType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopokType dest, MappingContext ctx)
          {
            try
              {
                dest.obj_mv_kod = obj_mv_kod;
                dest.obj_mv_text = obj_mv_text;
                dest.upresneni = upresneni;
              }
            catch (Exception e)
              {
                ctx.AddException(e);
              }

            return dest;
          }
        public _lopokType CopyTo(_lopokType dest, MappingContext ctx)
          {
            // If dest is already in DestInstances, it was handled in this context, so it is
            // returned unchanged instead of being copied again.
            if (!ctx.DestInstances.Add(dest))
              return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
          }
        /// <summary>
        /// A fresh instance and a fresh context; the strings are shared, the parent is left unset.
        /// </summary>
        public object Clone()
          {
            return CopyTo(new _lopokType(), new MappingContext());
          }
        /// <summary>
        /// Plain assignment with no tracking. The setters on dest still raise notifications for
        /// changed values.
        /// </summary>
        public _lopokType CopyToAtomic(_lopokType dest)
          {
            dest.obj_mv_kod = obj_mv_kod;
            dest.obj_mv_text = obj_mv_text;
            dest.upresneni = upresneni;

            return dest;
          }
        #endregion
        #region to string
        public override string ToString()
          {
            // Nulls become "" and are then dropped with real empty values, so kod "A", text null
            // and upresneni "x" give "A, x".
            string[] arrayO = { obj_mv_kod ?? "", obj_mv_text ?? "", upresneni ?? "",  };
            return LinqUtil.Join(arrayO.Where(o => o != ""), ", ");
          }
        #endregion
        #region ToNode
        /// <summary>
        /// Creates a context and a root node when none are given. An object already mapped in ctx
        /// contributes the children of its existing node instead of being rebuilt, and this object
        /// is registered before its children are added.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
          {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node() { Name = "_lopokType" };
            Node refNode;
            if(ctx.TryGetNode(this, out refNode))
              {
                _n.AddChildrenFromTypeNode(refNode);
                return _n;
              }
            ctx.AddNode(this, _n);
            // obj_mv_kod is always added, with Value "" and ValueObj null when unset. The other
            // two are added only when non-null, so their ?? "" never applies.
            _n.Add(new Node() { Name = "obj_mv_kod", Label = "obj_mv_kod", Value = obj_mv_kod ?? "", ValueObj = obj_mv_kod, MinOccurs = 1, MaxOccurs = 1 });
            if (obj_mv_text != null)
                _n.Add(new Node() { Name = "obj_mv_text", Label = "obj_mv_text", Value = obj_mv_text ?? "", ValueObj = obj_mv_text, MinOccurs = 0, MaxOccurs = 1 });
            if (upresneni != null)
                _n.Add(new Node() { Name = "upresneni", Label = "upresneni", Value = upresneni ?? "", ValueObj = upresneni, MinOccurs = 0, MaxOccurs = 1 });
            // Links the node back to this object.
            _n.ValueObj = this;
            return _n;
          }
        #endregion

      }
}
