/*
 * Reads and writes the lotdv XML element, copies it, and turns it into a node tree, with field
 * handling shared with the base type _lotdvType. The reader-based Deserialize checks the element
 * name and rejects attributes outside an allowed set. It then reads nine attributes and the run of
 * VETA children that follows. Problems are recorded on the XmlReaderEx and parsing goes on; the
 * Stream overload raises them together at the end. The string and file overloads all pass through
 * the Stream overload.
 */
using System;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.Threading.Tasks;
namespace Dasta4 { 

[Field(XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri="lotdv")][DataContract(Name="lotdv", Namespace="")]public class lotdv : _lotdvType, INativeSerializable, IValidatable, IVersioned<lotdv>, IProcessActions, ITree, ICloneable
{
   public override void Serialize(XmlWriter xw)
   {
      base.Serialize(xw);
   }
public override void SerializeAsElement(XmlWriter xw)
{
   // Serialize writes only the content, so this adds the wrapping element in the empty namespace.
   xw.WriteStartElement("lotdv", "");
      this.Serialize(xw);
   xw.WriteEndElement();
}
public static lotdv Deserialize(XmlReaderEx xr)
{
   // A wrong element is only recorded; parsing continues anyway.
   if (!CanDeserialize(xr, "lotdv", ""))
   {
      xr.AddException(new UnexpectedNodeException("\':lotdv\'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 391 });
   }
   if (xr.MoveToFirstAttribute())
   {
      // Keys are namespace, colon, local name, so the unqualified attribute dat_gen is matched as
      // ":dat_gen".
      HashSet<string> allowedAttrs = new HashSet<string>{":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid"};
      do
      {
         // Namespace declarations and XML Schema instance attributes are accepted without being
         // listed.
         if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
         {
            xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 391 });
         }
      } while (xr.MoveToNextAttribute());
   }
   var o = new lotdv();
   // Each value is parsed inside Try with its schema line, so one bad value, such as an unparsable
   // date, is recorded and the other attributes are still read.
   if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
   if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
   if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
   if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
   if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
   if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
   if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
   if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
   if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
   // Moves back from the attributes to the element, so IsEmptyElement and Depth describe lotdv
   // itself.
   xr.MoveToElement();
   if (!xr.IsEmptyElement)
   {
      // Depth of lotdv, used below to skip forward to its matching end tag.
      int startDepth = xr.Depth;
      #region childs
      xr.ObjectParsingStart(o);
      xr.Read();
      {
         // For a non-empty element VETA is always assigned, as an empty list when no VETA child
         // comes first.
         BindingList<lotdvVetaType> tmp = new BindingList<lotdvVetaType>();
         while (lotdvVetaType.CanDeserialize(xr, "VETA", ""))
         {
            tmp.Add(lotdvVetaType.Deserialize(xr));
         }
         o.VETA = tmp;
      }
      // Any node after the VETA run other than the end tag is recorded, and the reader skips
      // forward until it is back at the starting depth.
      if (xr.NodeType != XmlNodeType.EndElement)
      {
         xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 391 });
         while(xr.Read() && xr.Depth != startDepth) {}
      }
      #endregion childs
   }
   else
   {
      xr.ObjectParsingStart(o);
   }
   // Consumes the end tag, or the empty element itself, leaving the reader on the next node.
   xr.Read();
   xr.ObjectParsingEnd(o);
   return o;
}
public static lotdv Deserialize(Stream sr, string path = null)
{
   using (var xr = XmlReaderEx.Create(sr, null, path))
   {
      lotdv o = null;
      try
      {
         o = Deserialize(xr);
         // Content left unread after the root is counted as an error.
         if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
      }
      catch (Exception ex)
      {
         // A thrown exception joins the recorded ones, so ThrowExceptionsIfAny reports everything
         // at once.
         xr.AddException(ex);
      }
      xr.ThrowExceptionsIfAny();
      return o;
   }
}
public static lotdv Deserialize(string s)
{
   // The text is encoded as UTF-8 bytes before parsing.
   return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
}
public static lotdv DeserializeFromFile(string path)
{
   using (var fs = File.OpenRead(path))
   return Deserialize(fs);
}
public static async Task<lotdv> DeserializeFromFileAsync(string path)
{
   lotdv result;
   using (var ms = new MemoryStream())
   using (var fs = File.OpenRead(path))
   {
      // The whole file is buffered in memory asynchronously and then parsed synchronously.
      await fs.CopyToAsync(ms);
      ms.Position = 0;
      result = Deserialize(ms);
   }
   return result;
}
public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
{
   return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
}
	public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
	{
		// The cast throws InvalidCastException when newVersion is not a lotdv.
		return GetActions(ctx, (lotdv)newVersion);
	}
public List<DocumentAction> GetActions(ActionsContext ctx, lotdv newVersion)
{
   return base.GetActions(ctx, newVersion);
}
[XmlElement(ElementName="__Parent")]
[Field(Required=true, Optional=false, NodeUri="lotdv:__Parent")][DataMember(Name="__Parent")][NotMapped][XmlIgnore]
																																																																public object __Parent { get; set; }

public lotdv CopyTo(lotdv dest, MappingContext ctx)
{
   // A dest already copied in this context is returned unchanged, which stops cycles and repeated
   // copies.
   if (!ctx.DestInstances.Add(dest)) return dest;
   CopyToAtomic(dest);
   if (VETA != null && VETA.Any())
      dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<lotdvVetaType>(o), ctx)).ToBindingList();
   ctx.AfterCopy(this, dest);
   return dest;
}
public object Clone()
{
   // A fresh MappingContext per clone keeps this copy's instance tracking separate from other
   // copies.
   return this.CopyTo(new lotdv(), new MappingContext());
}
/// <summary>
/// Copies only the nine attribute values, not VETA or __Parent.
/// </summary>
public lotdv CopyToAtomic(lotdv dest)
{
   dest.dat_gen = dat_gen;
   dest.cas_gen = cas_gen;
   dest.ver_nclp = ver_nclp;
   dest.ver_ds = ver_ds;
   dest.uzivatel = uzivatel;
   dest.cis_klic = cis_klic;
   dest.e_vsid = e_vsid;
   dest.e_vsname = e_vsname;
   dest.e_vsverid = e_vsverid;
   return dest;
}
public override Node ToNode(Node _n = null, INodeMap ctx = null)
{
   if(ctx == null) ctx = new MappingContextBase();
   if(_n == null) _n = new Node{ Name = "lotdv" };
   // If ctx already holds a node for this object, its children are attached to _n instead of
   // building the node again.
   if(ctx.TryGetNode(this, out var node))
	{
		_n.AddChildrenFromTypeNode(node);
		return _n;
	}
   return base.ToNode(_n, ctx);
}
}

}
