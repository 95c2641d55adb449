/*
 * Maps the lvvist XML element to an object and back. Reading checks the element name and its
 * attributes, parses the nine attribute values, and collects the leading run of VETA children into
 * a new instance. Writing wraps the base serializer's output in an lvvist element. Problems found
 * while reading are added to the XmlReaderEx instead of being thrown at once. The string, file and
 * async file entry points all pass through the Stream overload, which raises them together at the
 * end. Copy, Clone, ToNode and GetActions build on a MappingContext or on the base _lvvistType.
 */
namespace Dasta4
{

    using global::System;
    using global::System.Collections.Generic;
    using global::System.IO;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Xml;
    using global::System.ComponentModel;
    using global::System.ComponentModel.DataAnnotations.Schema;
    using global::System.Globalization;
    using global::System.Diagnostics;
    using global::System.Runtime.CompilerServices;
    using global::System.Xml.Serialization;
    using global::System.Runtime.Serialization;
    using global::obvaRel.Xsd;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
    using global::obvaRel.Xsd.AtomicTypes;
    using global::obvaRel.Util;
    using global::System.Threading.Tasks;
    using Date = global::obvaRel.Xsd.AtomicTypes.Date;
    using Time = global::obvaRel.Xsd.AtomicTypes.Time;

[DataContract(Name="lvvist", Namespace="")]
    
    [Field(NodeUri="lvvist", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class lvvist : _lvvistType, INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<lvvist>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable 

    {
    
        /// <summary>
        /// Backing store for __Parent. CopyToAtomic does not copy it, so a copy or clone starts
        /// with no parent.
        /// </summary>
        private object _parent;
        
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            // The base Serialize writes everything between these two calls, so the output element
            // is always named lvvist in the empty namespace.
            xw.WriteStartElement("lvvist", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        #region Deserialization

                /// <summary>
                /// Reads one lvvist element at the reader's current node and leaves the reader on
                /// the node after it. A wrong name, stray attributes or unexpected content are
                /// recorded on the reader and parsing goes on, so an instance is returned even for
                /// flawed input.
                /// </summary>
                public static new lvvist Deserialize(XmlReaderEx xr) {
            System.Collections.Generic.HashSet<string> allowed; UnexpectedAttributeException e; int start_depth; global::System.ComponentModel.BindingList<lvvistVetaType>  tmp_list; UnexpectedNodeException neturi; UnexpectedNodeException eue; lvvist r;
            
            
                
                
                // A mismatched element name is only recorded; the node is still parsed as lvvist.
                if (!CanDeserialize(xr, "lvvist", ""))
                { 
                    eue = new UnexpectedNodeException("':lvvist'", xr); 
                    eue.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"; 
                    eue.XsdLineNr = 625; 
                    xr.AddException(eue); 
                }
                if (xr.MoveToFirstAttribute())
                {
                    // Keys are namespace URI, a colon, then local name. Because these attributes
                    // are unqualified, dat_gen gives the key ":dat_gen". Namespace declarations
                    // and xsi attributes are skipped by the test below.
                    allowed = new global::System.Collections.Generic.HashSet<string>{":dat_gen",":cas_gen",":ver_nclp",":ver_ds",":uzivatel",":cis_klic",":e_vsid",":e_vsname",":e_vsverid"};
                    do {
                        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowed.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        {  
                            e = new UnexpectedAttributeException(xr);
                            e.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"; 
                            e.XsdLineNr = 625; 
                            xr.AddException(e);    
                        }
                    } while (xr.MoveToNextAttribute());
                    
                }
                
                                r = new lvvist();
                // Each attribute that is present is parsed inside xr.Try, with the schema file and
                // the attribute's position passed along. Attributes that are absent are not
                // assigned at all.
                if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => r.dat_gen = new global::obvaRel.Xsd.AtomicTypes.Date?(Date.Parse(xr.ReadContentAsString()))
            , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869); if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => r.cas_gen = new global::obvaRel.Xsd.AtomicTypes.Time?(Time.Parse(xr.ReadContentAsString()))
            , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870); if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => r.ver_nclp = xr.ReadContentAsString()
            , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871); if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => r.ver_ds = xr.ReadContentAsString()
            , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872); if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => r.uzivatel = xr.ReadContentAsString()
            , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873); if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => r.cis_klic = xr.ReadContentAsString()
            , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874); if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => r.e_vsid = xr.ReadContentAsString()
            , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875); if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => r.e_vsname = xr.ReadContentAsString()
            , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876); if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => r.e_vsverid = xr.ReadContentAsString()
            , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877); 
                // MoveToAttribute left the reader on an attribute; returning to the element makes
                // IsEmptyElement and Depth describe the element itself.
                xr.MoveToElement();
                if (!xr.IsEmptyElement)
                {
                    // Kept so the recovery loop below can skip forward to this element's own
                    // closing tag.
                    start_depth = xr.Depth;
                    xr.ObjectParsingStart(r);
                    
                    
                    // Steps from the start tag onto the first child node.
                    xr.Read();
                    tmp_list = new BindingList<lvvistVetaType>();
                    // Only consecutive VETA elements at the start are collected, and the loop ends
                    // at the first node that is not one. Each lvvistVetaType.Deserialize call has
                    // to move the reader past its element, or this loop would not end.
                    while (lvvistVetaType.CanDeserialize(xr, "VETA", "")) {
                        
                        tmp_list.Add(lvvistVetaType.Deserialize(xr)); 
                         
                    }
                    // Assigned even when no VETA was found, so non-empty content yields an empty
                    // list. A self-closing <lvvist/> leaves VETA unassigned.
                    r.VETA = tmp_list; 
                      
                
                    // If the element wasn't completed, it means that there is an
                    // unexpected element or unexpected text inside.
                    if (!(xr.NodeType == XmlNodeType.EndElement))
                    {
                        // For example, with <lvvist><X/></lvvist> the VETA loop stops on X, which
                        // is not an EndElement. The error is recorded and the reader reads on
                        // until it is back at start_depth, on </lvvist>.
                        neturi = new UnexpectedNodeException(xr); 
                        neturi.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"; 
                        neturi.XsdLineNr = 625; 
                        xr.AddException(neturi);
                        while (xr.Read() && xr.Depth != start_depth);
                    }
                    
                } else xr.ObjectParsingStart(r);
                xr.Read(); // Move from e.g. <lvvist/> or </lvvist> to the next node.
                
                // Pairs with ObjectParsingStart, which is called on both the empty and the
                // non-empty path.
                xr.ObjectParsingEnd(r);

                return r;
                


        }


        /// <summary>
        /// Any exception thrown while parsing is caught and joins the errors already recorded on
        /// the reader, so callers get them all at once.
        /// </summary>
        public static new lvvist Deserialize(Stream sr, string path=null) { 
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
             
                lvvist result = null;
                try {
                    result = Deserialize(xr);
                    // If the reader is not at EOF after the root element, nodes follow it in the
                    // input.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny(); // This is the only exception that is thrown out of this method.

                return result;
            }
        }

        
        
        /// <summary>
        /// Deserializes the Wrapper class instance from the XML in the parameter.
        /// </summary>
        /// <param name="s">String with XML data.</param>
        /// <returns>New instance of the Wrapper class.</returns>
        
        public static new lvvist Deserialize(string s) {
            // Encodes the text as UTF-8 bytes and parses it through the Stream overload, so errors
            // surface the same way.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// Deserializes the Wrapper class instance from a file.
        /// </summary>
        /// <param name="path">Path to the file.</param>
        /// <returns>New instance of the Wrapper class.</returns>
        
        public static new lvvist DeserializeFromFile(string path) {
         
            using (var fs = File.OpenRead(path))
                return Deserialize(fs);
        }

        
        public static new async Task<lvvist> DeserializeFromFileAsync(string path) {
            // Reads the whole file into memory asynchronously, then parses the buffer
            // synchronously.
            using (var fileStream = new MemoryStream()) {
                using (var fs = File.OpenRead(path))
                    await fs.CopyToAsync(fileStream);
                // Without rewinding, the reader would start at the end of the copied data and find
                // no element.
                fileStream.Position = 0;

                lvvist z = Deserialize(fileStream);
                    
                return z;
            }
        }


        #endregion  // Deserialization

                /// <summary>
        /// Determines if the (current node in the reader) XML Element can be deserialized 
        /// into an instance of the type lvvist.
        /// </summary>
        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // Needs an element node with the exact local name and namespace; attributes are not
            // checked here.
            return (
                xr.NamespaceURI == ns &&
                xr.LocalName == localName &&
                xr.NodeType == XmlNodeType.Element &&
                true
            );
        }
        
    
        public new List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            // A non-null argument that is not an lvvist throws InvalidCastException; null passes
            // through to the typed overload.
            return GetActions(ctx, (lvvist)newVersion);
        }

        public new List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lvvist newVersion) {
            return base.GetActions(ctx, (_lvvistType)newVersion);
        }

        /// <summary>
       /// Parent element retained as object (used for document creation)
       /// </summary>
        [XmlElement(ElementName = "__Parent")]
        [NotMapped]
        
        [Field(Required = true, Optional = false, NodeUri = "lvvist:__Parent")]
        [DataMember(Name = "__Parent")] 
        [XmlIgnore()]
        public new object __Parent {
            get { return _parent; }
            set { _parent = value; }
        }
    


        #region Copy & Clone

        public new lvvist CopyTo(lvvist dest, MappingContext ctx)
        {
            // DestInstances acts as a visited set. If dest was already added, it is returned
            // without copying, which stops cycles and repeat work on shared objects.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            // Scalar attributes are copied first, then the VETA children.
            CopyToAtomic(dest);
            
            // A null or empty VETA leaves dest.VETA as it was. Otherwise each item is copied into
            // the instance that ctx.GetInstance supplies for it.
            if (VETA != null && VETA.Any()) 
                dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<lvvistVetaType>(o), ctx)).ToBindingList();
             
            

            ctx.AfterCopy(this, dest);
            return dest;
        }

        public new object Clone() {
            // A fresh MappingContext per call means nothing is shared with earlier copies.
            return CopyTo(new lvvist(), new MappingContext());
        }

        /// <summary>
        /// Copies only the nine attribute values; VETA and __Parent are not touched.
        /// </summary>
        public new lvvist CopyToAtomic(lvvist dest)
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

        #endregion  // Copy & Clone 

        public override Node ToNode(Node _n = null, INodeMap ctx = null) {            
            // Defaults let callers omit both arguments; a missing node gets the name lvvist.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "lvvist" };
            
            global::obvaRel.Xsd.Node existingTypeNode; 
            if (ctx.TryGetNode(this, out existingTypeNode)) {
                // If this object already has a node in the context, its children are added to _n
                // instead of being built again.
                _n.AddChildrenFromTypeNode(existingTypeNode);
            } else {
                // With no existing node, the base type builds the node into _n and its result is
                // returned.
                return base.ToNode(_n, ctx);
            }
            
            return _n;
        }
    }

}
