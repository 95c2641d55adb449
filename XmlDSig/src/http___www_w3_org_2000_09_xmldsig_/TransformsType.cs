/*
 * Models the XML Signature TransformsType as a mutable tree node that holds a binding list of
 * Transform children, and each child gets this object as its parent. The string, file and async
 * file readers all pass into the stream overload of Deserialize. That overload wraps an
 * XmlReaderEx and calls the reader-based overload, which reads Transform elements and skips
 * everything else. Writing emits each child as a Transform element, optionally wrapped in a
 * TransformsType element. Validation, deep copying through MappingContext and conversion to a Node
 * tree all walk the same list. Property changes go both to PropertyChanged subscribers and to
 * TreeExtensions listeners.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;

namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_
{
    [Field(NodeUri = "http://www.w3.org/2000/09/xmldsig#:TransformsType", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\xmldsig-core-schema.xsd")]
    public class TransformsType : INativeSerializable, IValidatable, INotifyPropertyChanged, ITree, ICloneable
    {
        #region Constructors and initialization
        /// <summary>
        /// Backing delegate for the explicitly written PropertyChanged event, so that
        /// NotifyPropertyChanged can invoke it directly.
        /// </summary>
        private PropertyChangedEventHandler PropertyChangedEventHandler;

        /// <summary>
        /// Starts with an empty list, so Serialize writes nothing and Validate reports a missing
        /// required Transform until items are added.
        /// </summary>
        public TransformsType()
        {
            Transform = new BindingList<Transform>();
            InitDefaults();
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one leaves Transform null. Clone and
        /// Deserialize use the parameterless form.
        /// </summary>
        public TransformsType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }

        public virtual void InitDefaults()
        {

        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add { PropertyChangedEventHandler += value; }
            remove { PropertyChangedEventHandler -= value; }
        }

        /// <summary>
        /// Exceptions thrown by subscribers are traced and swallowed, so the tree listener
        /// notification at the end still runs when a handler fails.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChangedEventHandler != null)
                    PropertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception xe)
            {
                Trace.WriteLine(xe.ToString());
            }
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Serialization and Deserialization

        /// <summary>
        /// Writes only the child content, not an enclosing element, so callers supply the wrapper
        /// as SerializeAsElement does. A null or empty list writes nothing.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            if (Transform != null)
            {
                foreach (var x in Transform)
                {
                    XmlUtil.WriteSerializableElement(xw, x, "Transform", @"http://www.w3.org/2000/09/xmldsig#");
                }
            }
        }

        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("TransformsType", @"http://www.w3.org/2000/09/xmldsig#");
            Serialize(xw);
            xw.WriteEndElement();
         }

        /// <summary>
        /// Expects the reader on the opening element. For Transforms containing Transform,
        /// Transform, Extra, the loop reads two items and stops at Extra, the skip loop reads until
        /// it is back at the starting depth, and the final Read moves past the end tag. A
        /// self-closing element yields the empty list made by the constructor.
        /// </summary>
        public static TransformsType Deserialize(XmlReaderEx xr)
        {
            var o = new TransformsType();
            if (!xr.IsEmptyElement)
            {
                // Records the level of the opening tag, so skipping stops at its matching end tag.
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

                // Collection stops at the first node that is not a Transform element in the
                // xmldsig namespace, and any later Transform elements are skipped along with the
                // rest.
                var transformList = new BindingList<XmlDSig.http___www_w3_org_2000_09_xmldsig_.Transform>();
                while (XmlDSig.http___www_w3_org_2000_09_xmldsig_.Transform.CanDeserialize(xr, "Transform", @"http://www.w3.org/2000/09/xmldsig#"))
                {
                    transformList.Add(XmlDSig.http___www_w3_org_2000_09_xmldsig_.Transform.Deserialize(xr));
                }

                // Assigned only once the list is full, so the setter sets __Parent on every item
                // in one pass.
                o.Transform = transformList;



                // When the reader already sits on the end tag, there is nothing to skip.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != depth)
                    {
                        // про-пуск неиз-вестных элементов.
                    }
            }
            else
                xr.ObjectParsingStart(o);

            // Steps past the end tag or the self-closing element.
            xr.Read();

            xr.ObjectParsingEnd(o);

            return o;
        }


        /// <summary>
        /// Parse errors, and content left unread after the root, are collected on the reader and
        /// handed to ThrowExceptionsIfAny before the result is returned.
        /// </summary>
        public static TransformsType Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                TransformsType res = null;
                try
                {
                    res = TransformsType.Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception x)
                {
                    xr.AddException(x);
                }
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }

        public static TransformsType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes and parsed through the stream overload.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static TransformsType DeserializeFromFile(string path)
        {
            using (var fs = File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }

        /// <summary>
        /// Copies the whole file into memory asynchronously, then parses it synchronously.
        /// Rewinding to 0 is needed because CopyToAsync leaves the position at the end.
        /// </summary>
        public static async Task<TransformsType> DeserializeFromFileAsync(string path)
        {
            TransformsType res = null;
            using (var ms = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    res = TransformsType.Deserialize(ms);
                }
            }
            return res;
        }

        /// <summary>
        /// True only when the reader is on a start element with the given local name and namespace
        /// URI. The prefix is not compared.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// When anonymous, the path gets a Transforms step with a 1-based counter taken from the
        /// context. For example, parent path "a" and a counter of 0 give "a/Q{...}Transforms[1]".
        /// When calledFromDerived is true, the OnBeforeValidate and ctx.Validate calls are skipped.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement(@"Q{http://www.w3.org/2000/09/xmldsig#}Transforms");
                path = (path == null ? "" : path + "/") + @"Q{http://www.w3.org/2000/09/xmldsig#}Transforms" + (index == null ? "" : "[" + (index + 1) + "]");
            }


            ValidateTransform(ctx, path);


            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Each item is validated with a path ending in Transform[n], where n is its index plus
        /// one, and with anonymous set to false. A null or empty list adds a Required violation,
        /// because at least one Transform must occur.
        /// </summary>
        public void ValidateTransform(ValidationContext ctx, string path = null)
        {
            // Элемент ds:Transform
            if (Transform != null && Transform.Count() > 0)
            {
                var itemIndex = 0;
                foreach (var x in Transform)
                {
                    x.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://www.w3.org/2000/09/xmldsig#}Transform[" + (1 + itemIndex) + "]", false, false, itemIndex);
                    itemIndex++;
                }
            }
            else ctx.AddViolation(new SchemaViolation(path + @"/Q{http://www.w3.org/2000/09/xmldsig#}Transform", "Required", null, null, null) { XsdPath = "C:\\git\\belrolix\\Data\\xsd\\xmldsig-core-schema.xsd", XsdLineNr = 99, });

        }




        #endregion

        #region Sub-Nodes

        [Field(Label = @"ds:Transform", MinOccurs = 1, MaxOccurs = 2147483647, Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:TransformsType:Transform")]
        public BindingList<XmlDSig.http___www_w3_org_2000_09_xmldsig_.Transform> Transform
        {
            get { return _Transform;  }
            set
            {
                // Assigning the same reference does nothing and raises no event.
                if (value != _Transform)
                {
                    _Transform = value; 
                    if (value != null)
                    {
                        foreach (var o in value)
                        {
                            o.__Parent = this;
                        }
                        // The handler captures value, the newly assigned list, and reparents items
                        // added to it. Every list change is forwarded to tree listeners under the
                        // name Transform.
                        this.Transform.ListChanged += (sender, e) =>
                        {
                            if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
                            {
                                value[e.NewIndex].__Parent = this;
                                
                            }
                            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("Transform"));
                        };
                    }// xsd path = C:\git\belrolix\Data\xsd\xmldsig-core-schema.xsd
                    NotifyPropertyChanged("Transform"); 

                }
            }
        }


        protected BindingList<XmlDSig.http___www_w3_org_2000_09_xmldsig_.Transform> _Transform;
        #endregion

        /// <summary>
        /// Each item is copied into the instance that ctx.GetInstance returns for it, and the
        /// results form a new list. When the source has no items, the destination's existing list
        /// is cleared in place rather than replaced.
        /// </summary>
        public TransformsType CopyTo(TransformsType dest, MappingContext ctx)
        {

            if ((this.Transform != null) && this.Transform.Any())
                dest.Transform = (from o in this.Transform select o.CopyTo(ctx.GetInstance<Transform>(o), ctx)).ToBindingList();
            else if (dest.Transform != null) dest.Transform.Clear();


            ctx.AfterCopy(this, dest);

            return dest;
        }

        /// <summary>
        /// Deep copy through CopyTo with a fresh MappingContext.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new TransformsType(), new MappingContext());
        }

        /// <summary>
        /// Returns dest untouched, since this type has no scalar fields to copy.
        /// </summary>
        public TransformsType CopyToAtomic(TransformsType dest)
        {

            return dest;
        }



        #region Properties
        /// <summary>
        /// Back-reference to the owning object, set by a parent's setter. The attributes keep it
        /// out of XML serialization and mapping.
        /// </summary>
        [Field(Required = true, Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:TransformsType:__Parent")]
        [XmlIgnore]
        [NotMapped]
        public object __Parent { get => _Parent; set => _Parent = value; }

        protected object _Parent;
        #endregion

        /// <summary>
        /// Joins the item strings with ", ". A null or empty list gives an empty string.
        /// </summary>
        public override string ToString()
        {
            string[] s0 =
            {
                (Transform == null ? "" : Transform.Select(o => $"{o}").Join(", ")) + "",
            };
            return (s0.Where(o => o != "")).Join(", ");
        }

        /// <summary>
        /// ctx caches one node per object, so an object that is already mapped returns its existing
        /// node and is not expanded twice. Items that do not implement ITree are dropped by OfType,
        /// and index counts only the items that are kept.
        /// </summary>
        public Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            Node node;
            if (ctx.TryGetNode(this, out node))
                return node;

            if (_n == null)
                _n = new Node() { Name = @"TransformsType" };

            if (Transform != null)
            {
                var index = 0;
                foreach (var el in Transform.OfType<ITree>())
                {
                    _n.Add(el.ToNode(new Node() { Name = @"Transform", Label = @"ds:Transform", ValueObj = el, Index = index, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx)); index++;
                }
            }

            _n.ValueObj = this;
            return ctx.AddNode(this, _n);
        }
    }
}
