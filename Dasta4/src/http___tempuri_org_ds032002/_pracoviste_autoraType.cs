/*
 * Maps one XML element, with the five optional string attributes ico, icz, icp, odb and nazev, to
 * an object and back. Deserialize reads the attributes from an XmlReaderEx and records problems on
 * the reader instead of throwing, and the stream overload throws whatever was collected once
 * parsing ends. Serialize and SerializeAsElement write the same attributes back, and Validate
 * walks each attribute under an indexed path. Each property setter raises change notifications.
 * CopyTo, Clone and ToNode copy the five values into another instance, into a pracovisteType, or
 * into a Node tree, using a context to handle instances that were already visited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dasta4.http___tempuri_org_ds032002
{

    

    ///<summary>Přijemce zdravotní péče. Pracoviště autora zdravotní dokumentace.<para>Path: ns:_pracoviste_autoraType</para></summary>
    [FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_pracoviste_autoraType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    
    public class _pracoviste_autoraType : INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
    {

        
        /// <summary>
        /// Runs InitDefaults, which is virtual and empty here, so a derived class can set defaults.
        /// Deserialize uses this constructor, so any defaults are in place before attributes
        /// overwrite them.
        /// </summary>
        public _pracoviste_autoraType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults, leaving every property null.
        /// </summary>
        public _pracoviste_autoraType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        public virtual void InitDefaults()
        {
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// If a PropertyChanged handler throws, the exception is traced and swallowed, so
        /// NotifyListener still runs and the setter that called this finishes normally.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex);
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }


        /// <summary>
        /// Writes only the attributes, with an empty namespace. The caller owns the enclosing
        /// element; SerializeAsElement is the variant that opens and closes it.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            xw.WriteAttribute(ico, "ico", "");
            xw.WriteAttribute(icz, "icz", "");
            xw.WriteAttribute(icp, "icp", "");
            xw.WriteAttribute(odb, "odb", "");
            xw.WriteAttribute(nazev, "nazev", "");
        }

        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement(@"_pracoviste_autoraType", @"http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Works in two passes over the attributes. The first pass flags unknown attributes, and
        /// the second pass reads the five known ones. Errors go to the reader's exception list so
        /// parsing can continue. The reader ends up past the element's end tag.
        /// </summary>
        public static _pracoviste_autoraType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            var o = new _pracoviste_autoraType();
            
            if (xr.MoveToFirstAttribute())
            {
                // Unqualified attributes have an empty NamespaceURI, so the lookup key for ico is
                // "" + ":" + "ico" = ":ico". An ico attribute in any other namespace yields a
                // different key and is reported as unexpected.
                var namespaces = new HashSet<string>() {":ico", ":icz", ":icp", ":odb", ":nazev" };
                do
                {
                    // Namespace declarations and XMLSchema-instance attributes, such as xsi:type,
                    // are accepted without being listed.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                        && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                        && !namespaces.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdLineNr = 2925, XsdPath = "C:\\hg\\dasta4\\ds032002.xsd" });
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // Try reports a failed read, together with its schema location, on the reader, and the
            // remaining attributes are still read.
            if (xr.MoveToAttribute("ico", "")) xr.Try(() => o.ico = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2927);
            if (xr.MoveToAttribute("icz", "")) xr.Try(() => o.icz = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2928);
            if (xr.MoveToAttribute("icp", "")) xr.Try(() => o.icp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2929);
            if (xr.MoveToAttribute("odb", "")) xr.Try(() => o.odb = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2930);
            if (xr.MoveToAttribute("nazev", "")) xr.Try(() => o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2931);
            // Returns from the attribute nodes to the element itself, so the IsEmptyElement test
            // and Depth refer to the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                
                xr.Read();
                // The element may hold no content of any kind. Any node before the end tag is
                // reported once, and the loop below skips ahead until the reader is back at the
                // element's own depth, which is the matching end tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                  xr.AddException(new UnexpectedNodeException(xr) { XsdLineNr = 2925, XsdPath = "C:\\hg\\dasta4\\ds032002.xsd" });
                  while (xr.Read() && xr.Depth != depth) ;
                }
            }
            else xr.ObjectParsingStart(o);
            // Steps past the end tag, or past the self-closing element, so the caller sees the
            // next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Any exception thrown while parsing, and any root element not followed by end of input,
        /// is added to the same list as the non-fatal problems. ThrowExceptionsIfAny then decides
        /// whether the call fails, and o is returned only if it does not throw.
        /// </summary>
        public static _pracoviste_autoraType Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                _pracoviste_autoraType o = null;
                try
                {
                    o = Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static _pracoviste_autoraType Deserialize(string s)
        {
            // The string is encoded as UTF-8 before parsing.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static _pracoviste_autoraType DeserializeFromFile(string path)
        {
            using (var f = System.IO.File.OpenRead(path))
                return Deserialize(f);
        }

        /// <summary>
        /// Reads the whole file asynchronously into memory and then parses it synchronously.
        /// Position is reset to 0 so the reader starts at the first byte rather than at the end of
        /// the copied data.
        /// </summary>
        public static async System.Threading.Tasks.Task<_pracoviste_autoraType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                using (var f = System.IO.File.OpenRead(path))
                    await f.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>
        /// Matches only an element node whose namespace and local name are both equal to the ones
        /// given.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}pracoviste_autora");
                path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}pracoviste_autora" + (index != null ? "[" + (index + 1) + "]" : "");
            }
            
                ValidateIco(ctx, path);
            
                ValidateIcz(ctx, path);
            
                ValidateIcp(ctx, path);
            
                ValidateOdb(ctx, path);
            
                ValidateNazev(ctx, path);
            
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void ValidateIco(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (ico != null)
            {
            }
        }

        public void ValidateIcz(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (icz != null)
            {
            }
        }

        public void ValidateIcp(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (icp != null)
            {
            }
        }

        public void ValidateOdb(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (odb != null)
            {
            }
        }

        public void ValidateNazev(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (nazev != null)
            {
            }
        }


        /// <summary>Otisk IČO</summary>
        protected string _ico;
        /// <summary>Otisk IČZ</summary>
        protected string _icz;
        /// <summary>Otisk IČP</summary>
        protected string _icp;
        /// <summary>Pracoviště odběru vzorku</summary>
        protected string _odb;
        /// <summary>Název pracoviště</summary>
        protected string _nazev;



        /// <summary>Otisk IČO *<para>Path: ns:_pracoviste_autoraType/@ns:ico</para></summary>
        [FieldAttribute(Label = "ico", Optional = true, NodeUri = "http://tempuri.org/ds032002:_pracoviste_autoraType:ico", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public System.String ico
        {
            get
            {
                    return _ico;
            }
            set
            {
                
                    // String != compares the text, so assigning an equal string raises no
                    // notification. The other four setters follow the same rule.
                    if (value != _ico)
                    {
                    
                        _ico = value;
                        NotifyPropertyChanged("ico");
                    }
            }
        }

        /// <summary>Otisk IČZ *<para>Path: ns:_pracoviste_autoraType/@ns:icz</para></summary>
        [FieldAttribute(Label = "icz", Optional = true, NodeUri = "http://tempuri.org/ds032002:_pracoviste_autoraType:icz", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public System.String icz
        {
            get
            {
                    return _icz;
            }
            set
            {
                
                    if (value != _icz)
                    {
                    
                        _icz = value;
                        NotifyPropertyChanged("icz");
                    }
            }
        }

        /// <summary>Otisk IČP *<para>Path: ns:_pracoviste_autoraType/@ns:icp</para></summary>
        [FieldAttribute(Label = "icp", Optional = true, NodeUri = "http://tempuri.org/ds032002:_pracoviste_autoraType:icp", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public System.String icp
        {
            get
            {
                    return _icp;
            }
            set
            {
                
                    if (value != _icp)
                    {
                    
                        _icp = value;
                        NotifyPropertyChanged("icp");
                    }
            }
        }

        /// <summary>Pracoviště odběru vzorku *<para>Path: ns:_pracoviste_autoraType/@ns:odb</para></summary>
        [FieldAttribute(Label = "odb", Optional = true, NodeUri = "http://tempuri.org/ds032002:_pracoviste_autoraType:odb", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public System.String odb
        {
            get
            {
                    return _odb;
            }
            set
            {
                
                    if (value != _odb)
                    {
                    
                        _odb = value;
                        NotifyPropertyChanged("odb");
                    }
            }
        }

        /// <summary>Název pracoviště *<para>Path: ns:_pracoviste_autoraType/@ns:nazev</para></summary>
        [FieldAttribute(Label = "nazev", Optional = true, NodeUri = "http://tempuri.org/ds032002:_pracoviste_autoraType:nazev", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public System.String nazev
        {
            get
            {
                    return _nazev;
            }
            set
            {
                
                    if (value != _nazev)
                    {
                    
                        _nazev = value;
                        NotifyPropertyChanged("nazev");
                    }
            }
        }


        /// <summary>
        /// Back reference to the owning object. It is excluded from XML and from the database
        /// mapping, and setting it raises no notification.
        /// </summary>
        private object _parent;

        /// <summary>Path: ns:_pracoviste_autoraType/@ns:__Parent</summary>
        [XmlIgnore]
        [NotMapped]
        [FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_pracoviste_autoraType:__Parent")]
        public object __Parent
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
        /// Copies the five values into the other schema's type. If an assignment throws, the
        /// exception goes to ctx, the values assigned before it stay set, and dest is still
        /// returned.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType dest, MappingContext ctx)
        {
try
{
dest.ico = ico;
dest.icz = icz;
dest.icp = icp;
dest.odb = odb;
dest.nazev = nazev;
}
catch (Exception ex)
{
ctx.AddException(ex);
}
                return dest;
        }

        public _pracoviste_autoraType CopyTo(_pracoviste_autoraType dest, MappingContext ctx)
        {
            // If dest was already added to DestInstances, it is returned unchanged. This way each
            // destination is filled only once per context, even when it is reached repeatedly.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // Called only after the values have been copied, so ctx sees the finished destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            // Uses a fresh MappingContext, so DestInstances starts empty and the copy always
            // happens.
            return CopyTo(new _pracoviste_autoraType(), new MappingContext());
        }

        /// <summary>
        /// Copies the five values without using any context. The strings are shared by reference,
        /// which is harmless because strings are immutable.
        /// </summary>
        public _pracoviste_autoraType CopyToAtomic(_pracoviste_autoraType dest)
        {
dest.ico = ico;
dest.icz = icz;
dest.icp = icp;
dest.odb = odb;
dest.nazev = nazev;
            return dest;
        }

        public override string ToString()
        {
            // Null values and empty strings are both dropped. For example, ico "1", icz null and
            // nazev "A" produce "1, A".
            string[] fs = new string[] { ico ?? "", icz ?? "", icp ?? "", odb ?? "", nazev ?? "" };
            return string.Join(", ", fs.Where(o => o != ""));
        }



        /// <summary>
        /// Both arguments are optional, and a fresh context and node are created when they are
        /// null. The context maps objects to nodes, so an object reached a second time reuses its
        /// first node's children instead of being expanded again.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node{Name = "_pracoviste_autoraType"};
            Node _orphan;
            if (ctx.TryGetNode(this, out _orphan))
            {
                // Copies the children of the node already built for this object into _n and
                // returns without adding any attributes.
                _n.AddChildrenFromTypeNode(_orphan);
                return _n;
            }
            // The node is registered before its children are added, so a later path that reaches
            // this object finds it already mapped.
            ctx.AddNode(this, _n);
            // Only non-null values become child nodes, each one marked as optional and single
            // (0..1).
            if (ico != null) _n.Add(new Node{Name = @"ico", Label = @"ico", Value = ico ?? "", ValueObj = ico, MinOccurs = 0, MaxOccurs = 1});
            if (icz != null) _n.Add(new Node{Name = @"icz", Label = @"icz", Value = icz ?? "", ValueObj = icz, MinOccurs = 0, MaxOccurs = 1});
            if (icp != null) _n.Add(new Node{Name = @"icp", Label = @"icp", Value = icp ?? "", ValueObj = icp, MinOccurs = 0, MaxOccurs = 1});
            if (odb != null) _n.Add(new Node{Name = @"odb", Label = @"odb", Value = odb ?? "", ValueObj = odb, MinOccurs = 0, MaxOccurs = 1});
            if (nazev != null) _n.Add(new Node{Name = @"nazev", Label = @"nazev", Value = nazev ?? "", ValueObj = nazev, MinOccurs = 0, MaxOccurs = 1});
            _n.ValueObj = this;                return _n;
            }

    }
}
