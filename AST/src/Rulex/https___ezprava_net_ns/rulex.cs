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
	/// Root element 'rulex'. It adds the start and end element around the inherited content and
	/// refuses to parse any other root name.
	/// </summary>
	[obvaRel.Util.FieldAttribute(NodeUri="https://ezprava.net/ns:rulex")]
	public class rulex : RulexType, INativeSerializable, IValidatable, INotifyPropertyChanged
	{
		#region Serialization / deserialization
		public override void Serialize(XmlWriter xw)
		{
			// The content is the same as the base type. Only the surrounding element differs.
			base.Serialize(xw);
		}
		public override void SerializeAsElement(XmlWriter xw)
		{
			// Serialize writes only child elements, so the enclosing tag is written here.
			xw.WriteStartElement("rulex", "https://ezprava.net/ns");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Deserialize an element.
		/// </summary>
		/// <param name="xr">Deserialize from.</param>
		/// <returns>The deserialized node.</returns>
		public static new rulex Deserialize(XmlReaderEx xr)
		{
			// Unlike the base method, this checks that the reader is on the 'rulex' element before
			// it reads anything.
			if (!CanDeserialize(xr, "rulex", "https://ezprava.net/ns"))
				throw (new UnexpectedNodeException("'https://ezprava.net/ns:rulex'", xr));
			if (xr.MoveToFirstAttribute())
			{
				if ((xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance"))
					throw (new UnexpectedAttributeException(xr));
			}
			// The method builds a rulex rather than calling the base Deserialize, because that
			// method returns a plain RulexType.
			var ret = new rulex();
			
			
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				var depth = xr.Depth;
				// This steps onto the first child. A non-empty element with no children lands
				// directly on its end tag.
				xr.Read();
				xr.ObjectParsingStart(ret);
				if (string.Equals(xr.NamespaceURI, "https://ezprava.net/ns", StringComparison.OrdinalIgnoreCase) && string.Equals(xr.LocalName, "NamespaceDecl", StringComparison.OrdinalIgnoreCase) && xr.NodeType==XmlNodeType.Element)
					ret.NamespaceDecl = xr.ReadElementContentAsString("NamespaceDecl", "https://ezprava.net/ns");
				var _Usings_tmp = new System.ComponentModel.BindingList<string>();
				while (string.Equals(xr.NamespaceURI, "https://ezprava.net/ns", StringComparison.OrdinalIgnoreCase) && string.Equals(xr.LocalName, "Usings", StringComparison.OrdinalIgnoreCase) && xr.NodeType==XmlNodeType.Element)
				{
					_Usings_tmp.Add(xr.ReadElementContentAsString("Usings", "https://ezprava.net/ns"));
				}
				ret.Usings = (_Usings_tmp);
				var _Rules_tmp = new System.ComponentModel.BindingList<Rulex.https___ezprava_net_ns.RuleType>();
				while (global::Rulex.https___ezprava_net_ns.RuleType.CanDeserialize(xr, "Rules", "https://ezprava.net/ns"))
				{
					_Rules_tmp.Add(global::Rulex.https___ezprava_net_ns.RuleType.Deserialize(xr));
				}
				ret.Rules = (_Rules_tmp);
				// Children that are not recognised, or are out of order, are rejected.
				if (xr.NodeType!=XmlNodeType.EndElement)
					throw (new UnexpectedNodeException(xr));
			} else xr.ObjectParsingStart(ret);
			
			xr.ObjectParsingEnd(ret);
			// This leaves the reader after the root, so the EOF check in the stream overload can
			// succeed.
			xr.Read();
			
			return (ret);
		}
		/// <summary>
		/// Deserialize from input stream.
		/// </summary>
		/// <param name="sr">The input stream to parse from.</param>
		/// <returns>The deserialized node.</returns>
		public static new rulex Deserialize(Stream sr)
		{
			// These are the same reader settings as the base type's stream parsing.
			using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings() 
			{
				IgnoreWhitespace = true, 
				IgnoreComments = true, 
				XmlResolver = null, 
				DtdProcessing = DtdProcessing.Ignore
			}))
			{
				((XmlReaderEx)xr).MoveToContent();
				rulex ret;
				try
				{
					ret = rulex.Deserialize(xr);
				}
				catch (Exception exn)
				{
					throw (ParsingException.ReThrow(exn, xr));
				}
				// Content after the closing 'rulex' tag makes the parse fail.
				if (!xr.EOF) throw (new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				return (ret);
			}
		}
		/// <summary>
		/// Deserialize a string to a node.
		/// </summary>
		/// <param name="s">The string to deserialize.</param>
		/// <returns>Deserialized node.</returns>
		public static new rulex Deserialize(string s)
		{
			return (rulex.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s))));
		}
		/// <summary>
		/// Deserialize file to node.
		/// </summary>
		/// <param name="path">Path to file.</param>
		/// <returns>The deserialized node.</returns>
		public static new rulex DeserializeFromFile(string path)
		{
			using (FileStream fs = File.OpenRead(path))
			{
				return(rulex.Deserialize(fs));
			}
		}

		/// <summary>
		/// Deserialize file to node, asynchronously.
		/// </summary>
		/// <param name="path">Path to file.</param>
		/// <returns>The deserialized node.</returns>
		[PublicAPI]
		public static async Task<rulex> DeserializeFromFileAsync(string path)
		{
			// The file is buffered in memory first, then parsed synchronously.
			using (var ms = new MemoryStream())
			{
				using (var fs = File.OpenRead(path))
					await fs.CopyToAsync(ms); // performance optimization: copy this stream to memory (reduces number of send/receive calls)
				ms.Position=0;
				return (rulex.Deserialize(ms));
			}
		}

		/// <summary>
		/// Is local name, namespace, node element?
		/// </summary>
		/// <param name="xr">Test read.</param>
		/// <param name="localName">Test for this local name.</param>
		/// <param name="ns">Test for this namespace.</param>
		/// <returns>True if node matches local name, namespace, has a node element.</returns>
		public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType==XmlNodeType.Element);
		}
		#endregion
		#region Copy
		/// <summary>
		/// This hides, rather than overrides, the base CopyTo. A call made through a RulexType
		/// reference runs the base method and still returns dest.
		/// </summary>
		public new rulex CopyTo(rulex dest)
		{
			dest.NamespaceDecl = this.NamespaceDecl;
			// The list is copied so the two objects do not share the same using list.
			dest.Usings = this.Usings.Select(o => o).ToBindingList();
			if (this.Rules != null)
				dest.Rules = this.Rules.Select(o => o.CopyTo(new RuleType())).ToBindingList();
			return (dest);
		}
		#endregion
	}
}
namespace Rulex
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
	using Rulex.https___ezprava_net_ns;
	using System.ComponentModel;
	
	/// <summary>
	/// This holds a single required using string, validated with the same pattern as the list items
	/// in RulexType.
	/// </summary>
	[obvaRel.Util.FieldAttribute(NodeUri="UsingsWrapper")]
	public class UsingsWrapper : INativeSerializable, IValidatable, INotifyPropertyChanged
	{
		/// <summary>
		/// Value of attribute .Usings.
		/// </summary>
		private string __Usings;
		/// <summary>
		/// Notification event about value change of a property .Usings.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Notify, that value of proprerty has changed.
		/// </summary>
		/// <param name="propertyName">Which property has changed.</param>
		protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Value of attribute &lt;Usings&gt;.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="Usings", Pattern="^(.+)$", Required=true, Optional=false, NodeUri="UsingsWrapper:Usings")]
		public string Usings
		{
			get
			{
				return (this.__Usings);
			}
			set
			{
				// Assigning an equal string does not raise PropertyChanged.
				if (value != this.__Usings)
				{
					this.__Usings = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		public override string ToString()
		{
			// A null value gives an empty string.
			string[] precheck = new string[] { Usings??"" };
			return (precheck.Where(o => o!="").Join(", "));
		}

		#region Serialization / deserialization
		public virtual void Serialize(XmlWriter xw)
		{
			((XmlWriter)xw).WriteElement(this.Usings, "Usings", "https://ezprava.net/ns");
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
		public static UsingsWrapper Deserialize(XmlReaderEx xr)
		{
			// As in the other types, only namespace and schema-instance attributes are allowed on
			// the first attribute.
			if (xr.MoveToFirstAttribute())
			{
				if ((xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance"))
					throw (new UnexpectedAttributeException(xr));
			}
			var ret = new UsingsWrapper();
			
			
			xr.MoveToElement();
			// An empty element leaves Usings null, and validation then reports it as missing.
			if (!xr.IsEmptyElement)
			{
				var depth = xr.Depth;
				xr.Read();
				xr.ObjectParsingStart(ret);
				if (string.Equals(xr.NamespaceURI, "https://ezprava.net/ns", StringComparison.OrdinalIgnoreCase) && string.Equals(xr.LocalName, "Usings", StringComparison.OrdinalIgnoreCase) && xr.NodeType==XmlNodeType.Element)
					ret.Usings = xr.ReadElementContentAsString("Usings", "https://ezprava.net/ns");
				// Only a single Usings child may appear before the end tag.
				if (xr.NodeType!=XmlNodeType.EndElement)
					throw (new UnexpectedNodeException(xr));
			} else xr.ObjectParsingStart(ret);
			
			xr.ObjectParsingEnd(ret);
			// This moves past the end tag, or past the empty element, for the caller.
			xr.Read();
			
			return (ret);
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
			// There is no anonymous path step here. The path is used exactly as the caller gives
			// it.
			ValidateUsings(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		
		/// <summary>
		/// Validates the object field.
		/// </summary>
		/// <param name="ctx">Whatever we are validating.</param>
		/// <param name="path">The XPath of the validating element.</param>
		public void ValidateUsings(ValidationContext ctx, string path=null)
		{
			if (Usings!=null)
			{
				// At least one character is required. A newline-only value also matches, because
				// of the Singleline option.
				if (!Regex.IsMatch((Usings??""), @"^(.+)$", RegexOptions.Singleline))
					ctx.AddViolation(new SchemaViolation(path+"/Q{https://ezprava.net/ns}Usings", "Pattern", "@\"^(.+)$\"", Usings, Usings));
			}
			else ctx.AddViolation(new SchemaViolation(path+"/Q{https://ezprava.net/ns}Usings", "Required", null, null, null));
		}
		#endregion
	}
}
