/*
 * Maps the WS-Security UsernameTokenType onto a change-notifying class that holds a Username, a
 * list of extension elements, an Id and an anyAttribute. Deserialize reads the Id attribute, then
 * an optional Username child, then any run of elements that DeserializerMapper accepts, and
 * rejects anything else before the end tag. Serialize writes the same parts in the same order.
 * Each property setter raises PropertyChanged only when the value actually changes. Validate
 * builds a path string and hands it down to the Username check and to each validatable item in the
 * any list.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Xsd = obvaRel.Util.FieldAttribute;

namespace http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd
{
	/// <summary>
	/// UsernameTokenType
	/// Simple UsernameToken type definition
	/// 
	/// http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:UsernameTokenType
	/// </summary>
	[Xsd(XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\oasis-200401-wss-wssecurity-secext-1.0.xsd", NodeUri = @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:UsernameTokenType")]
	public partial class UsernameTokenType: INativeSerializable, IValidatable, INotifyPropertyChanged
	{
		private AttributedString __Username;
		/// <summary>
		/// The any list starts empty rather than null. Serialize, ToString and ValidateAny tolerate
		/// a null list, but CopyTo throws on one, because Enumerable.Select rejects a null source.
		/// </summary>
		private BindingList<object> __any = new BindingList<object>();
		private string __Id;
		private AnyAttribute __anyAttribute;
		// UsernameTokenType
		/// <summary>
		/// Element Username
		/// </summary>
		[Xsd(Label = "Username", Required = true, Optional = false, NodeUri = @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:UsernameTokenType:Username")]
		public AttributedString Username
		{
			get
			{
				return __Username;
			}
			set
			{
				if (value != __Username)
				{
					__Username = value;
					NotifyPropertyChanged("Username");
				}
			}
		}

		// UsernameTokenType
		/// <summary>
		/// Element any(#any)
		/// Property can contain list of required elements defined by any|####any|1|unbounded.
		/// </summary>
		[Xsd(Label = "any", Optional = true, NodeUri = @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:UsernameTokenType:any")]
		public BindingList<object> any
		{
			get
			{
				return __any;
			}
			set
			{
				// BindingList does not overload !=, so this is a reference comparison. Assigning a
				// new list always notifies, even if it holds the same items, while adding to or
				// removing from the current list raises nothing here.
				if (value != __any)
				{
					__any = value;
					NotifyPropertyChanged("any");
				}
			}
		}


		// UsernameTokenType
		/// <summary>
		/// Attribute Id
		/// This global attribute supports annotating arbitrary elements with an ID.
		/// </summary>
		[Xsd(Description = " This global attribute supports annotating arbitrary elements with an ID. ", Label = "wsu:Id", Optional = true, NodeUri = @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:UsernameTokenType:Id")]
		public string Id
		{
			get
			{
				return __Id;
			}
			set
			{
				if (value != __Id)
				{
					__Id = value;
					NotifyPropertyChanged("Id");
				}
			}
		}

		// UsernameTokenType
		/// <summary>
		/// Attribute any(##other)
		/// </summary>
		[Xsd(Label = "anyAttribute", Required = true, Optional = false, NodeUri = @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:UsernameTokenType:anyAttribute")]
		public AnyAttribute anyAttribute
		{
			get
			{
				return __anyAttribute;
			}
			set
			{
				if (value != __anyAttribute)
				{
					__anyAttribute = value;
					NotifyPropertyChanged("anyAttribute");
				}
			}
		}


		/// <summary>
		/// Creates a copy of itself.
		/// </summary>
		/// <param name="dest">Destination object to store a copy.</param>
		public UsernameTokenType CopyTo(UsernameTokenType dest)
		{
			// Username is copied deeply into a new AttributedString. When it is null, the
			// destination keeps its own Username, which for a fresh destination is the
			// constructor's empty one.
			if (Username != null)
				dest.Username = Username.CopyTo(new AttributedString());
			// Select(o => o) keeps the item references, so source and copy share the items but not
			// the list itself.
			dest.any = any.Select(o => o).ToBindingList();
			dest.Id = Id;
			// anyAttribute is shared by reference, not copied.
			dest.anyAttribute = anyAttribute;
			return dest;
		}

		/// <summary>
		/// Returns a string primitive data.
		/// </summary>
		public override string ToString()
		{
			// Null parts interpolate to "" and are filtered out, so only parts with text appear,
			// separated by ", ".
			string[] ss = { $"{Username}", any==null?"":any.Select(o=>$"{o}").Join(", "), Id??"", $"{anyAttribute}", };
			return ss.Where(o=>o!="").Join(", ");
		}

		public UsernameTokenType()
		{
			// Because of this, a token parsed without a Username element still holds an empty one.
			// ValidateUsername reports Required only if Username is later set to null.
			Username = new AttributedString();
		}
		public event PropertyChangedEventHandler PropertyChanged;
		protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}

	/// UsernameTokenType
	public partial class UsernameTokenType
	{
		/// <param name="xw">Object of type XmlWriter serializer.</param>
		public virtual void Serialize(XmlWriter xw)
		{
			// The Id attribute comes first because attributes must precede child elements, then
			// Username, then the any items in list order. The foreach casts each any item to
			// INativeSerializable, so an item that does not implement it throws
			// InvalidCastException.
			xw.WriteAttribute(Id, "Id", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");
			xw.WriteSerializableElement(Username, "Username", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
			// element 'any'
			if (any != null)
				foreach (INativeSerializable any_i in any)
					DeserializerMapper.Serialize(any_i, xw);
		}

		/// <summary>
		/// This method serializing class instance (e.g. Variable) with Xml namespace UsernameTokenType.
		/// </summary>
		/// <param name="xw">Object of type XmlWriter serializer.</param>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			throw new Exception();
		}

		/// <summary>
		/// Deserializes object 'UsernameTokenType'.
		/// </summary>
		/// <param name="xr">Input XmlReader document.</param>
		/// <returns>A new object of type UsernameTokenType</returns>
		public static UsernameTokenType Deserialize(XmlReaderEx xr)
		{
			UsernameTokenType g = new UsernameTokenType();
			// Attribute Id
			if (xr.MoveToAttribute("Id", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd"))
				g.Id = xr.ReadContentAsString();

			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				int depth = xr.Depth;
				// Read moves from the start tag to the first child. Username is optional: if the
				// first child is not Username in the secext namespace, the constructor's empty
				// value stays.
				xr.Read();
				xr.ObjectParsingStart(g);
				// UsernameTokenType
				// Element Username?
				if (AttributedString.CanDeserialize(xr, "Username", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd"))
					g.Username = AttributedString.Deserialize(xr);
				// Element any*
				var any_1 = new BindingList<object>();
				// Consecutive elements accepted by DeserializerMapper.CanDeserialize, called with
				// an empty local name and the secext namespace, are parsed and added in document
				// order. The loop stops at the first node it rejects.
				while (DeserializerMapper.CanDeserialize(xr, "", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd"))
				{
					any_1.Add(DeserializerMapper.Deserialize(xr));
				}
				// any is replaced even when nothing matched, so a parsed token always has a list,
				// possibly empty. Any node left before the end tag that neither read consumed
				// raises UnexpectedNodeException.
				g.any = any_1;
				if (g.any.Count > Int32.MaxValue)
					throw new Exception();
				// any anyAttribute
				if (xr.NodeType != XmlNodeType.EndElement)
					throw new UnexpectedNodeException(xr);
			}
			else
				xr.ObjectParsingStart(g);
			xr.ObjectParsingEnd(g);
			// This steps past the end tag or the empty element so the caller continues at the next
			// node.
			xr.Read();
			return g;
		}

		public static UsernameTokenType Deserialize(Stream sr)
		{
			// The reader skips whitespace and comments, resolves no external resources and ignores
			// any DTD.
			using (var xr = XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings()
			{
				IgnoreWhitespace = true,
				IgnoreComments = true,
				XmlResolver = null,
				DtdProcessing = System.Xml.DtdProcessing.Ignore
			}, null))
			{
				xr.MoveToContent();
				UsernameTokenType result = null;
				try
				{
					result = Deserialize(xr);
				}
				catch (Exception ex)
				{
					// Any failure is replaced by the exception that ParsingException.ReThrow
					// builds from it and the reader.
					throw ParsingException.ReThrow(ex, xr);
				}
				// Any node remaining after the root element fails the parse.
				if (!xr.EOF)
					throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return result;
			}
		}

		public static UsernameTokenType Deserialize(string s)
		{
			// converting string -> Stream -> DeserializeUsernameTokenType (Stream)
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static UsernameTokenType DeserializeFromFile(String path)
		{
			using (var sr = File.OpenRead(path))
				return Deserialize(sr);
		}

		public static async Task<UsernameTokenType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			{
				using (var ft = File.OpenRead(path)) await ft.CopyToAsync(ms);
				// The stream is rewound because the async copy leaves the position at the end.
				ms.Position = 0;
				var result = Deserialize(ms);
				return result;
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// This is a probe of the current node only; nothing is consumed.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
	}

	/// <summary>
	/// This class contains validation methods for class: UsernameTokenType.
	/// </summary>
	public partial class UsernameTokenType
	{
		// Validates instance for violation.
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// The hooks run only when the call does not come from a derived type. This class has
			// no base Validate to call first.
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
				path = (path == null ? "" : path + "/") + @"Q{http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd}UsernameToken";
			ValidateUsername(ctx, path);
			ValidateAny(ctx, path);
			ValidateId(ctx, path);
			ValidateAnyAttribute(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		// validates element Username
		public void ValidateUsername(ValidationContext ctx, string path = null)
		{
			if (Username != null)
			{
				// Username gets a child path ending in its qualified name and is validated with
				// anonymous set to false. In the Validate methods shown, that flag means no
				// further name is appended. calledFromDerived is false, so its own hooks fire.
				Username.Validate(ctx, ((path == null) ? "" : path + "/") + @"Q{http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd}Username", false, calledFromDerived: false, index: 0);
			}
			else
				ctx.AddViolation(new SchemaViolation($"{path}/Q{{http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd}}Username", "Required"));
		}

		// validates element any
		public void ValidateAny(ValidationContext ctx, string path = null)
		{
			if (any != null && any.Count > 0)
			{
				// Cast throws InvalidCastException for any item lacking IValidatable. Each item
				// receives the token's path unchanged with anonymous set to true, so it appends
				// its own element name.
				foreach (IValidatable e in any.Cast<IValidatable>()) e.Validate(ctx, path, true, false, 0);
			}
		}

		// validates element Id
		public void ValidateId(ValidationContext ctx, string path = null)
		{
			if (Id != null)
			{
			}
		}

		// validates attribute anyAttribute
		public void ValidateAnyAttribute(ValidationContext ctx, string path = null)
		{
		}
	}
}
