using System;
using System.Xml;
using obvaRel.Xsd;
using System.Collections.Generic;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using obvaRel.Util;
using System.ComponentModel;

using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4 {
    [DataContract(Name = "duprp", Namespace = "")]
    [Field(NodeUri = "duprp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class duprp : _duprpType, INativeSerializable, IValidatable, IVersioned<duprp>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        private object _Parent;

        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("duprp", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserialize the object from a streaming XML reader. This implementation is the most
        /// effective, as it is able to read XML contents incrementally, without allocating
        /// full XML string or DOM representation in the memory.
        /// </summary>
        /// <param name="xr">Input XML reader</param>
        /// <returns>Deserialized object.</returns>
        public static duprp Deserialize(XmlReaderEx xr)
        {
            // A root name or namespace mismatch is only recorded, and parsing goes on so that
            // later errors are collected in the same pass.
            if (!CanDeserialize(xr, "duprp", "")) xr.AddException(new UnexpectedNodeException("':duprp'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 40 });

            if (xr.MoveToFirstAttribute()) 
            {
                // Keys are namespace + ":" + local name. Unprefixed attributes have an empty
                // namespace, so "dat_gen" is looked up as ":dat_gen".
                var expectedAttributes = new HashSet<string> { ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid" };
                do { 
                    // Namespace declarations and xsi attributes (for example xsi:schemaLocation)
                    // are let through without an error.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 40 });
                } while (xr.MoveToNextAttribute()); 
            }

        
            var _this = new duprp();
#region attributes
            // Attempt to parse attribute dat_gen
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => _this.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);

            // Attempt to parse attribute cas_gen
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => _this.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);

            // Attempt to parse attribute ver_nclp
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => _this.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);

            // Attempt to parse attribute ver_ds
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => _this.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);

            // Attempt to parse attribute uzivatel
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => _this.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);

            // Attempt to parse attribute cis_klic
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => _this.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);

            // Attempt to parse attribute e_vsid
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => _this.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);

            // Attempt to parse attribute e_vsname
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => _this.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);

            // Attempt to parse attribute e_vsverid
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => _this.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
#endregion attributes
            // The reader is still on the last attribute here. It must go back to the element
            // before IsEmptyElement and Depth give the element's own values.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) 
            {
                // The element's depth is kept so that leftover content can be skipped up to its
                // own end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(_this);
                xr.Read();
 
#region elements
                // Children elements parsing
                {
                    var items = new BindingList<duprpVetaType>();
                    // Only consecutive VETA elements are read. The first node of any other kind
                    // ends the loop and is handled below.
                    while (duprpVetaType.CanDeserialize(xr, "VETA", "")) 
                    {
                        items.Add(duprpVetaType.Deserialize(xr));
                    }
                    // VETA is always set here, even to an empty list when the element has no VETA
                    // children.
                    _this.VETA = items;
                }
#endregion elements
                // Anything but the closing tag here is unexpected content. It is recorded and then
                // skipped until the reader is back at the element's depth.
                if (xr.NodeType != XmlNodeType.EndElement) 
                { 
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 40 });
                    while (xr.Read() && (xr.Depth != depth));
                }
            }
            else xr.ObjectParsingStart(_this);
            
            // This steps past the end tag, or past the self-closing element, so the caller resumes
            // at the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(_this);

            return _this;
        }

        /// <summary>
        /// Deserialize object from an input stream. 
        /// </summary>
        /// <param name="sr">Input stream to read the XML data from.</param>
        /// <param name="path">Path to input stream used for exceptions. If sr is XmlReaderEx, it can be null</param>
        /// <returns>Parsed object.</returns>
        public static duprp Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                duprp _this = null;
                try
                {
                    _this = Deserialize(xr);
                    // Content left after the root element counts as an error.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // Exceptions are added to the reader's collection, so they are reported
                    // together with the parse errors gathered so far.
                    xr.AddException(ex);
                }

                // When any error was collected this throws, so the caller never gets a partly
                // filled object alongside errors.
                xr.ThrowExceptionsIfAny();
                return _this;
            }
        }

        /// <summary>
        /// Deserialize object from an arbitrary string containing the XML data. To parse from a
        /// file, use System.IO.File.ReadAllText() method.
        /// </summary>
        /// <param name="s">String with XML data.</param>
        /// <returns>Deserialized object.</returns>
        public static duprp Deserialize(string s)
        {
            // The string is encoded as UTF-8 before it is read through the stream overload.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// Deserialize object from a XML file given by its path. 
        /// </summary>
        /// <param name="path">Path to the input file to read the XML data from.</param>
        /// <returns>Parsed object.</returns>
        public static duprp DeserializeFromFile(string path)
        {
            using (var sr = System.IO.File.OpenRead(path)) return Deserialize(sr);
        }

        /// <summary>
        /// Deserialize object asynchronously from a XML file given by its path. 
        /// </summary>
        /// <param name="path">Path to the input file to read the XML data from.</param>
        /// <returns>Parsed object.</returns>
        public static async System.Threading.Tasks.Task<duprp> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                // Only the file read is asynchronous. The whole file is buffered in memory, then
                // parsed synchronously.
                using (var sr = System.IO.File.OpenRead(path)) await sr.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // A newVersion that is not a duprp makes the cast throw InvalidCastException.
            return GetActions(ctx, (duprp)newVersion);
        }

        public new List<DocumentAction> GetActions(ActionsContext ctx, duprp newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }
#region Ownership
        
        [XmlElement(ElementName = "__Parent"), DataMember(Name = "__Parent"), XmlIgnore, Field(Required = true, Optional = false, NodeUri = "duprp:__Parent"), NotMapped]
        public object __Parent { get => _Parent; set => _Parent = value; }
#endregion
		public duprp CopyTo(duprp dest, MappingContext ctx)
		{ 
			// Add returns false when dest was already filled in this context. It is then returned
			// as is, which stops endless copying of shared or cyclic references.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// When the source VETA is null or empty, dest.VETA is left unchanged rather than
			// cleared.
			var VETA_nill = this.VETA == null || !this.VETA.Any();
			// GetInstance gives each source row its destination from the context, so a row
			// referenced twice maps to a single copy.
			if (!VETA_nill) dest.VETA = obvaRel.Util.LinqUtil.ToBindingList(from i_VETA in this.VETA select i_VETA.CopyTo(ctx.GetInstance<duprpVetaType>(i_VETA), ctx));
			ctx.AfterCopy(this, dest);
			return dest;
		} 

		public object Clone()
		{ 
			// A fresh context makes each Clone an independent deep copy.
			return this.CopyTo(new duprp(), new MappingContext());
		} 

		/// <summary>
		/// Copies only the attribute values. Child rows are handled by CopyTo.
		/// </summary>
		public duprp CopyToAtomic(duprp dest)
		{ 
			dest.dat_gen = this.dat_gen; 
			dest.cas_gen = this.cas_gen; 
			dest.ver_nclp = this.ver_nclp; 
			dest.ver_ds = this.ver_ds; 
			dest.uzivatel = this.uzivatel; 
			dest.cis_klic = this.cis_klic; 
			dest.e_vsid = this.e_vsid; 
			dest.e_vsname = this.e_vsname; 
			dest.e_vsverid = this.e_vsverid;
			return dest;
		} 

        /// <summary>
        /// Convert the object to a node tree.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Without a caller context a new one is used, so objects are not shared with any other
            // conversion.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) { _n = new Node() { Name = "duprp" }; }

            Node myType;
            // When this object was already converted in this context, its existing node's children
            // are reused instead of being built again.
            if (ctx.TryGetNode(this, out myType))
            {
                _n.AddChildrenFromTypeNode(myType);
                return _n;
            }
            else return base.ToNode(_n, ctx);
        }

	}
}
