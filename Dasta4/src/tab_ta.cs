/*
 * Adds XML reading and writing, deep copying and node mapping on top of _tab_taType for the tab_ta
 * element. Deserialize(XmlReaderEx) checks the element name, rejects unknown attributes, reads
 * nine attributes and then a run of VETA children into a BindingList. Parse problems are recorded
 * on the reader with AddException instead of stopping the parse. The Stream overload raises them
 * together at the end, and the string, file and async file overloads all go through it. CopyTo
 * shares a MappingContext across the object graph so each destination instance is filled only
 * once.
 */
using System.ComponentModel;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Xsd.https___ezprava_net_xsd;

using obvaRel.Xsd;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;


namespace Dasta4
{
    [Field(NodeUri = "tab_ta", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    [DataContract(Name = "tab_ta", Namespace = "")]
    public class tab_ta : _tab_taType, INativeSerializable
    {
        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }

        /// <summary>
        /// Wraps the base output in a tab_ta start and end tag in the empty namespace, so Serialize
        /// alone writes only the element's content.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("tab_ta", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static tab_ta Deserialize(XmlReaderEx xr)
        {
#region Deserialization

		
			// A wrong element here is only recorded, and reading then continues as if it were
			// tab_ta.
			if (!CanDeserialize(xr, "tab_ta", "")) 
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("':tab_ta'", xr)
                {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 679});

            // Attributes are keyed as "namespace:localname", and since these have an empty
            // namespace each key starts with a colon. xmlns declarations and xsi attributes are
            // skipped, and any other name outside the set is recorded as an error.
            if (xr.MoveToFirstAttribute())
                                {
                                    var expectedAttributes = new HashSet<string>()
                                    {
":dat_gen",":cas_gen",":ver_nclp",":ver_ds",":uzivatel",":cis_klic",":e_vsid",":e_vsname",":e_vsverid"
                                    };
                                    do
                                    {
                                        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                                            xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath =  @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 679 });
                                    }
                                    while (xr.MoveToNextAttribute());
                                }

			var o = new tab_ta();

// Each attribute is read only if present, so missing ones keep their default. Each read passes its
// schema file and line to xr.Try for error reporting.
if (xr.MoveToAttribute("dat_gen", "")) xr.Try(()=> { o.dat_gen =  obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);

if (xr.MoveToAttribute("cas_gen", "")) xr.Try(()=> { o.cas_gen =  obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);

if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=> { o.ver_nclp = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);

if (xr.MoveToAttribute("ver_ds", "")) xr.Try(()=> { o.ver_ds = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);

if (xr.MoveToAttribute("uzivatel", "")) xr.Try(()=> { o.uzivatel = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);

if (xr.MoveToAttribute("cis_klic", "")) xr.Try(()=> { o.cis_klic = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);

if (xr.MoveToAttribute("e_vsid", "")) xr.Try(()=> { o.e_vsid = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);

if (xr.MoveToAttribute("e_vsname", "")) xr.Try(()=> { o.e_vsname = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);

if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(()=> { o.e_vsverid = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);

			// Moves the reader back from the attributes to the element, so IsEmptyElement and
			// Depth describe the element itself.
			xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The depth is saved so the recovery loop below can skip ahead to this element's
                // end tag.
                var thisDepth = xr.Depth;
                xr.ObjectParsingStart(o);
				xr.Read();

 
           BindingList<tab_taVetaType> tmp;
           // Consecutive VETA elements are read, and each nested Deserialize must leave the reader
           // past its element for the loop to advance. With no VETA children, VETA becomes an
           // empty list, not null.
           for (tmp = new BindingList<tab_taVetaType>(); tab_taVetaType.CanDeserialize(xr, "VETA", ""); )
           {
               tmp.Add(tab_taVetaType.Deserialize(xr));
           }
           o.VETA = tmp;
           

                // Any node other than the end tag after the VETA run is unexpected. It is
                // recorded, and the reader skips forward until it is back at this element's depth.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath =  @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 679 });
                    while (xr.Read() && xr.Depth != thisDepth) { }
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Steps past the end tag or empty element, so the caller is left on the following
            // node.
            xr.Read();
            xr.ObjectParsingEnd(o);

            return o;
            #endregion
        }


         public static tab_ta Deserialize(System.IO.Stream sr, string path = null)
        {
			using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                tab_ta r = null;
                try
                {
                    r = Deserialize(xr);
                    // Once the root is read, anything left before end of input counts as trailing
                    // content and is recorded.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // A thrown exception joins the recorded ones, so all of them surface through
                    // the one ThrowExceptionsIfAny call.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                
                return r;
            }
        }

        public static tab_ta Deserialize(string s)
        {
            // The text is encoded as UTF-8 before parsing.
            return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

         public static tab_ta DeserializeFromFile(string path)
        {
            using (var f = System.IO.File.OpenRead(path))
            {
                return Deserialize(f);
            }

        }

         public async static Task<tab_ta> DeserializeFromFileAsync(string path)
         {
             // The file is copied into memory asynchronously, but parsing itself runs
             // synchronously on that buffer.
             using (var ms = new System.IO.MemoryStream())
             {
                 using (var f = System.IO.File.OpenRead(path))
                 {
                     await f.CopyToAsync(ms);
                     // CopyToAsync leaves the position at the end, so without this reset the
                     // parser would see no input.
                     ms.Position = 0;
                     return Deserialize(ms);
                 }
             }
         }


         public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
         {
             return xr.NamespaceURI == ns && xr.LocalName == localName &&
                    xr.NodeType == XmlNodeType.Element;
         }

         public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
         {
             // A newVersion that is not a tab_ta throws InvalidCastException, while null passes
             // through as null.
             return GetActions(ctx, (tab_ta)newVersion);
         }

         public List<DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, tab_ta newVersion)
         {
             return base.GetActions(ctx, newVersion);
         }


         [DataMember(Name = "__Parent")]
         [XmlElement("__Parent")]
         [XmlIgnore]
         [Field(Optional = false, Required = true, NodeUri = "tab_ta:__Parent")]
		 [NotMapped()]
         public new object __Parent { get; set; }


         public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
         {
             if (ctx == null)
                 ctx = new MappingContextBase();

             if (_n == null)
                 _n = new Node {Name = "tab_ta"};

             Node existingTypeNode;
             // If the context already holds a node for this instance, its children are reused, so
             // an object reached twice is mapped only once.
             if (ctx.TryGetNode(this,out existingTypeNode))
             {
                 _n.AddChildrenFromTypeNode(existingTypeNode);
                 return _n;
             }
             else
                return base.ToNode(_n, ctx);
         }
        
		
		public new tab_ta CopyTo(tab_ta dest, MappingContext ctx)
		{
		    // DestInstances.Add returns false for a destination already seen, which stops repeated
		    // copying and endless recursion on cycles.
		    if (!ctx.DestInstances.Add(dest))
		        return dest;

			CopyToAtomic(dest);
// ctx.GetInstance supplies each target item, so one source item shared twice maps to one
// destination item. A null or empty VETA leaves dest.VETA as it was.
if (VETA!=null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<tab_taVetaType>(o),ctx)).ToBindingList();

			ctx.AfterCopy(this, dest);
			return dest;
		}

		public new object Clone()
		{
			// A fresh MappingContext means the clone shares no tracked instances with any earlier
			// copy.
			return this.CopyTo(new tab_ta(), new MappingContext());
		}

        /// <summary>
        /// Copies only the nine attribute values, and VETA is left untouched.
        /// </summary>
        public tab_ta CopyToAtomic(tab_ta dest)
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
    }
}
