namespace Rulex.https___ezprava_net_ns
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.Threading.Tasks;
	using System.IO;
	using System.Runtime.CompilerServices;
	using obvaRel.Xsd;
	using System.Xml;
	using System.Text.RegularExpressions;
	using JetBrains.Annotations;
	using obvaRel.Util;
	using Rulex;
	using System.ComponentModel;
	
	/// <summary>
	/// Generated model of the rule document's root content: an optional namespace declaration, any
	/// number of using strings, and one or more rules. It supports XML reading and writing,
	/// schema-pattern validation, change notification for bound views, and deep copies.
	/// </summary>
	[obvaRel.Util.FieldAttribute(NodeUri="https://ezprava.net/ns:RulexType", XsdFile="C:\\git\\ezprava\\AST\\xsd\\rulex.xsd")]
	public class RulexType : INativeSerializable, IValidatable, INotifyPropertyChanged
	{
		/// <summary>
		/// Value of attribute .NamespaceDecl.
		/// </summary>
		private string __NamespaceDecl;
		/// <summary>
		/// Notification event about value change of a property.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Notify, that value of proprerty has changed.
		/// </summary>
		/// <param name="propertyName">Which property has changed.</param>
		protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
		{
			// With no subscribers the event is null, so raising it without this check would throw.
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Value of attribute &lt;NamespaceDecl&gt;.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="NamespaceDecl", Pattern="^(.+)$", Required=true, Optional=false, NodeUri="https://ezprava.net/ns:RulexType:NamespaceDecl")]
		public string NamespaceDecl
		{
			get
			{
				return (this.__NamespaceDecl);
			}
			set
			{
				// Assigning the same string raises no event, so bound views are not refreshed for
				// a value that did not change.
				if (value != this.__NamespaceDecl)
				{
					this.__NamespaceDecl = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		/// <summary>
		/// Value of attribute &lt;Usings&gt;.
		/// </summary>
		private System.ComponentModel.BindingList<string> __Usings = new System.ComponentModel.BindingList<string>();

		/// <summary>
		/// Value of attribute &lt;Usings&gt;.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="Usings", Pattern="^(.+)$", Optional=true, NodeUri="https://ezprava.net/ns:RulexType:Usings")]
		public System.ComponentModel.BindingList<string> Usings
		{
			get
			{
				return (this.__Usings);
			}
			set
			{
				// This is a reference comparison. Assigning a different list with the same items
				// still raises the event, but changing items in the current list raises only the
				// list's own events.
				if (value != this.__Usings)
				{
					this.__Usings = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		/// <summary>
		/// Value of attribute .Rules.
		/// </summary>
		private System.ComponentModel.BindingList<Rulex.https___ezprava_net_ns.RuleType> __Rules = new System.ComponentModel.BindingList<Rulex.https___ezprava_net_ns.RuleType>();
		
		/// <summary>
		/// Value of attribute &lt;Rules&gt;.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="Rules", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="https://ezprava.net/ns:RulexType:Rules")]
		public System.ComponentModel.BindingList<Rulex.https___ezprava_net_ns.RuleType> Rules
		{
			get
			{
				return (this.__Rules);
			}
			set
			{
				if (value != this.__Rules)
				{
					this.__Rules = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		/// <summary>
		/// Copy all contents from this type, to destination type.
		/// </summary>
		/// <param name="dest">Copy contents into.</param>
		/// <returns>The copied object.</returns>
		public RulexType CopyTo(RulexType dest)
		{
			// Strings are immutable, so sharing the reference is enough here.
			dest.NamespaceDecl = this.NamespaceDecl;
			// The using strings are copied into a new list, so changes to the copy's list do not
			// affect this object's list.
			dest.Usings = this.Usings.Select(o => o).ToBindingList();
			if (this.Rules != null)
				dest.Rules = this.Rules.Select(o => o.CopyTo(new RuleType())).ToBindingList();
			return (dest);
		}
		
		public override string ToString()
		{
			// Null parts become empty strings and are then filtered out, so the result has no
			// stray separators. For example, "A", no usings and one rule "R" gives "A, R".
			string[] precheck = new string[] { NamespaceDecl??"", Usings==null ? "" : Usings.Select(o => o??"").Join(", "), Rules==null ? "" : (Rules.Select(o => ""+(o)).Join(", ")) };
			return (precheck.Where(o => o!="").Join(", "));
		}

		#region Serialization / deserialization
		public virtual void Serialize(XmlWriter xw)
		{
			((XmlWriter)xw).WriteElement(this.NamespaceDecl, "NamespaceDecl", "https://ezprava.net/ns");
			// Usings are written as repeated sibling elements with no wrapper, in list order.
			// Deserialize reads them back in the same order.
			if (this.Usings!=null)
			{
				foreach (var a in this.Usings)
				{
					((XmlWriter)xw).WriteElement(a, "Usings", "https://ezprava.net/ns");
				}
			}
			if (this.Rules!=null)
			{
				foreach (var a in this.Rules)
				{
					((XmlWriter)xw).WriteSerializableElement(a, "Rules", "https://ezprava.net/ns");
				}
			}
		}
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			throw (new Exception());
		}
		/// <summary>
		/// Deserialize an element.
		/// </summary>
		/// <param name="xr">Deserialize from.</param>
		/// <returns>The deserialized node.</returns>
		public static RulexType Deserialize(XmlReaderEx xr)
		{
			// Only namespace declarations and schema-instance attributes are allowed on this
			// element. Only the first attribute is checked here.
			if (xr.MoveToFirstAttribute())
			{
				if ((xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance"))
					throw (new UnexpectedAttributeException(xr));
			}
			var ret = new RulexType();
			
			
			xr.MoveToElement();
			// An empty element such as <x/> has no end tag to read past. In that case every list
			// stays at its default and the parse start is still signalled.
			if (!xr.IsEmptyElement)
			{
				var depth = xr.Depth;
				// This steps from the start tag onto the first child, so the child checks below
				// look at content, not at the parent.
				xr.Read();
				xr.ObjectParsingStart(ret);
				// The children must appear in schema order: NamespaceDecl, then Usings, then
				// Rules. An element out of that order stops the loops and reaches the end-element
				// check.
				if (string.Equals(xr.NamespaceURI, "https://ezprava.net/ns", StringComparison.OrdinalIgnoreCase) && string.Equals(xr.LocalName, "NamespaceDecl", StringComparison.OrdinalIgnoreCase) && xr.NodeType==XmlNodeType.Element)
					ret.NamespaceDecl = xr.ReadElementContentAsString("NamespaceDecl", "https://ezprava.net/ns");
				var _Usings_tmp = new System.ComponentModel.BindingList<string>();
				while (string.Equals(xr.NamespaceURI, "https://ezprava.net/ns", StringComparison.OrdinalIgnoreCase) && string.Equals(xr.LocalName, "Usings", StringComparison.OrdinalIgnoreCase) && xr.NodeType==XmlNodeType.Element)
				{
					_Usings_tmp.Add(xr.ReadElementContentAsString("Usings", "https://ezprava.net/ns"));
				}
				// The list is built locally and assigned once, so a bound view gets one change
				// event instead of one per item.
				ret.Usings = (_Usings_tmp);
				var _Rules_tmp = new System.ComponentModel.BindingList<Rulex.https___ezprava_net_ns.RuleType>();
				while (global::Rulex.https___ezprava_net_ns.RuleType.CanDeserialize(xr, "Rules", "https://ezprava.net/ns"))
				{
					_Rules_tmp.Add(global::Rulex.https___ezprava_net_ns.RuleType.Deserialize(xr));
				}
				ret.Rules = (_Rules_tmp);
				// Any leftover child that no loop consumed is rejected here.
				if (xr.NodeType!=XmlNodeType.EndElement)
					throw (new UnexpectedNodeException(xr));
			} else xr.ObjectParsingStart(ret);
			
			xr.ObjectParsingEnd(ret);
			// This moves past the end tag, or past the empty element, so the caller's reader is on
			// the next sibling.
			xr.Read();
			
			return (ret);
		}
		/// <summary>
		/// Deserialize from input stream.
		/// </summary>
		/// <param name="sr">The input stream to parse from.</param>
		/// <returns>The deserialized node.</returns>
		public static RulexType Deserialize(Stream sr)
		{
			// External resolution and DTD handling are turned off, and whitespace and comments are
			// skipped, so the element checks see only element nodes.
			using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings() 
			{
				IgnoreWhitespace = true, 
				IgnoreComments = true, 
				XmlResolver = null, 
				DtdProcessing = DtdProcessing.Ignore
			}))
			{
				((XmlReaderEx)xr).MoveToContent();
				RulexType ret;
				try
				{
					ret = RulexType.Deserialize(xr);
				}
				catch (Exception exn)
				{
					// The original error is wrapped with the reader's position information.
					throw (ParsingException.ReThrow(exn, xr));
				}
				// Anything left after the root element is treated as an error, not ignored.
				if (!xr.EOF) throw (new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				return (ret);
			}
		}
		/// <summary>
		/// Deserialize a string to a node.
		/// </summary>
		/// <param name="s">The string to deserialize.</param>
		/// <returns>Deserialized node.</returns>
		public static RulexType Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes before parsing.
			return (RulexType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s))));
		}
		/// <summary>
		/// Deserialize file to node.
		/// </summary>
		/// <param name="path">Path to file.</param>
		/// <returns>The deserialized node.</returns>
		public static RulexType DeserializeFromFile(string path)
		{
			using (FileStream fs = File.OpenRead(path))
			{
				return(RulexType.Deserialize(fs));
			}
		}

		/// <summary>
		/// Deserialize file to node, asynchronously.
		/// </summary>
		/// <param name="path">Path to file.</param>
		/// <returns>The deserialized node.</returns>
		[PublicAPI]
		public static async Task<RulexType> DeserializeFromFileAsync(string path)
		{
			// The file is read fully into memory, then parsed synchronously from position zero.
			using (var ms = new MemoryStream())
			{
				using (var fs = File.OpenRead(path))
					await fs.CopyToAsync(ms); // performance optimization: copy this stream to memory (reduces number of send/receive calls)
				ms.Position=0;
				return (RulexType.Deserialize(ms));
			}
		}

		/// <summary>
		/// Is local name, namespace, node element?
		/// </summary>
		/// <param name="xr">Test read.</param>
		/// <param name="localName">Test for this local name.</param>
		/// <param name="ns">Test for this namespace.</param>
		/// <returns>True if node matches local name, namespace, has a node element.</returns>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Unlike the element checks inside Deserialize, this comparison is ordinal and
			// case-sensitive.
			return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType==XmlNodeType.Element);
		}
		#endregion
		#region Validation
		/// <summary>
		/// Validates the object.
		/// </summary>
		/// <param name="ctx">Whatever we are validating.</param>
		/// <param name="path">The XPath of the validating element.</param>
		/// <param name="anonymous">Is the type anonymous? e.g. not declared by xsd:element nor xsd:complexType.</param>
		/// <param name="calledFromDerived">If called from derived object, do not call Validate again.</param>
		/// <param name="index">Some schema's allow unlimited length for unnamed type. Some code generation tools generate __Arr_ classes,
		/// when several xsd:elements are declared with the same name without maxOccurs. If set, index represents which number
		/// the element in __Arr_ class is being validated.</param>
		public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			// Only an anonymous object adds its own step to the path. A caller that passes
			// anonymous=false has already built the full path.
			if (anonymous) path = (path==null ? "" : (path+"/"))+"Q{https://ezprava.net/ns}rulex";
			ValidateNamespaceDecl(ctx, path);
			ValidateUsings(ctx, path);
			ValidateRules(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		
		/// <summary>
		/// Validates the object field.
		/// </summary>
		/// <param name="ctx">Whatever we are validating.</param>
		/// <param name="path">The XPath of the validating element.</param>
		public void ValidateNamespaceDecl(ValidationContext ctx, string path=null)
		{
			if (NamespaceDecl!=null)
			{
				// The pattern requires at least one character. Singleline lets "." match line
				// breaks, so values that span several lines still pass.
				if (!Regex.IsMatch((NamespaceDecl??""), @"^(.+)$", RegexOptions.Singleline))
					ctx.AddViolation(new SchemaViolation(path+"/Q{https://ezprava.net/ns}NamespaceDecl", "Pattern", "@\"^(.+)$\"", NamespaceDecl, NamespaceDecl));
			}
			else ctx.AddViolation(new SchemaViolation(path+"/Q{https://ezprava.net/ns}NamespaceDecl", "Required", null, null, null));
		}
		
		
		/// <summary>
		/// Validates the object field.
		/// </summary>
		/// <param name="ctx">Whatever we are validating.</param>
		/// <param name="path">The XPath of the validating element.</param>
		public void ValidateUsings(ValidationContext ctx, string path=null)
		{
			if (Usings!=null && Usings.Count>0)
			{
				var __item_index = 0;
				foreach (var a in Usings)
				{
					if (!Regex.IsMatch((a??""), @"^(.+)$", RegexOptions.Singleline))
						ctx.AddViolation(new SchemaViolation(path+"/Usings["+(__item_index+1)+"]", "Pattern", "@\"^(.+)$\"", a, a));
					__item_index = checked((int)(__item_index+1));
				}
			}
		}
		
		
		/// <summary>
		/// Validates the object field.
		/// </summary>
		/// <param name="ctx">Whatever we are validating.</param>
		/// <param name="path">The XPath of the validating element.</param>
		public void ValidateRules(ValidationContext ctx, string path=null)
		{
			if (Rules!=null && Rules.Count>0)
			{
				var __item_index = 0;
				foreach (var a in Rules)
				{
					// Each rule gets its own indexed path and is validated as a named element with
					// its zero-based position.
					a.Validate(ctx, (path==null ? "" : (path+"/"))+"Q{https://ezprava.net/ns}Rules["+(__item_index+1)+"]", false, false, __item_index);
					__item_index = checked((int)(__item_index+1));
				}
			}
			else ctx.AddViolation(new SchemaViolation(path+"/Q{https://ezprava.net/ns}Rules", "Required", null, null, null));
		}
		#endregion
	}
}
