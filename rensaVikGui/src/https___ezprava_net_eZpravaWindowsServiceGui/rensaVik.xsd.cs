/*
 * Maps an XML element named WindowsLoginType, in the namespace given in its attribute, to an
 * object with Domain, Username and Password strings, writing it through XmlWriter and reading it
 * through XmlReaderEx. The reader-based Deserialize does the parsing; the stream, string and file
 * overloads all funnel into it and raise collected errors only at the end. Copying goes through
 * CopyTo with a MappingContext that remembers filled destinations, and ToNode builds a tree node,
 * reusing one the context already holds for this instance. The MappingContext classes at the end
 * add no members of their own.
 */
namespace rensaVik.https___ezprava_net_eZpravaWindowsServiceGui {

	[obvaRel.Util.FieldAttribute(XsdFile = @"C:\git\ezprava\eZpravaWindowsServiceGui\generated\eZpravaWindowsService.xsd", NodeUri = @"https://ezprava.net/eZpravaWindowsServiceGui:WindowsLoginType")]
	public class WindowsLoginType : WindowsLoginTypeType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
		private object _parent;






		/// <summary>
		/// Writes only the content through the base class; the surrounding element comes from
		/// SerializeAsElement.
		/// </summary>
		public override void Serialize(global::System.Xml.XmlWriter xw) {
#pragma warning disable CS0162
			base.Serialize(xw);
#pragma warning restore CS0162
		}
		public override void SerializeAsElement(global::System.Xml.XmlWriter xw) {
#pragma warning disable CS0162
			xw.WriteStartElement("WindowsLoginType", "https://ezprava.net/eZpravaWindowsServiceGui");
			this.Serialize(xw);
			xw.WriteEndElement();
#pragma warning restore CS0162
		}
		public static new rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.WindowsLoginType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
			// A name mismatch is recorded on the reader instead of thrown, so parsing still goes
			// on and builds an object from whatever node is current.
			if(!CanDeserialize(xr, "WindowsLoginType", @"https://ezprava.net/eZpravaWindowsServiceGui")) {
				{
				var e_0000 = new obvaRel.Xsd.UnexpectedNodeException("'https://ezprava.net/eZpravaWindowsServiceGui:WindowsLoginType'", xr); 
				e_0000.XsdPath = "" +"C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd"; e_0000.XsdLineNr = 5; 
				xr.AddException(e_0000); 
				}
			}
			var _0000 = new rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.WindowsLoginType();
			// For an empty element no children are read, but ObjectParsingStart is still called so
			// it pairs with ObjectParsingEnd below.
			if(!xr.IsEmptyElement) {
				// The starting depth lets the loop further down skip any leftover children.
				int _d = xr.Depth;
				xr.ObjectParsingStart(_0000);
				xr.Read();
				// Children are matched in the fixed order Domain, Username, Password, each test
				// looking only at the current node, so an element out of that order is not
				// assigned and gets skipped; a nil element is skipped by SkipNill and leaves its
				// property unset.
				if(xr.IsElement("Domain", @"https://ezprava.net/eZpravaWindowsServiceGui") && !xr.SkipNill()) { xr.Try(() => { _0000.Domain = xr.ReadElementContentAsString(); }, @"" +"C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd", 1058); }
				if(xr.IsElement("Username", @"https://ezprava.net/eZpravaWindowsServiceGui") && !xr.SkipNill()) { xr.Try(() => { _0000.Username = xr.ReadElementContentAsString(); }, @"" +"C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd", 1069); }
				if(xr.IsElement("Password", @"https://ezprava.net/eZpravaWindowsServiceGui") && !xr.SkipNill()) { xr.Try(() => { _0000.Password = xr.ReadElementContentAsString(); }, @"" +"C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd", 1080); }
				// If unread children remain, reading continues until the reader is back at the
				// starting depth.
				if(xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					while(xr.Read() && xr.Depth != _d) {
					}
				}
			}
			else
				xr.ObjectParsingStart(_0000);
			// Moves past the end tag, or past the empty element, so the caller sees the next node.
			xr.Read();
			xr.ObjectParsingEnd(_0000);
			return _0000;
		}
		public static new rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.WindowsLoginType Deserialize(System.IO.Stream sr, string path=null) {
			using(var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
				rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.WindowsLoginType e = null;
				// Errors thrown during parsing are added to those the reader already collected,
				// and ThrowExceptionsIfAny runs before the result is returned.
				try {
					e = rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.WindowsLoginType.Deserialize(xr);
					// Content left after the root element counts as an error.
					if(!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch(global::System.Exception e2) {xr.AddException(e2);}
				{ xr.ThrowExceptionsIfAny(); return e; }
			}
		}
		public static new rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.WindowsLoginType Deserialize(string s) {
			// The string is encoded as UTF-8 bytes, and no path is passed.
			return rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.WindowsLoginType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
		}
		public static new rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.WindowsLoginType DeserializeFromFile(string path) {
			using(var stream = global::System.IO.File.OpenRead(path)) return rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.WindowsLoginType.Deserialize(stream);
		}
		public static async new System.Threading.Tasks.Task<rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.WindowsLoginType> DeserializeFromFileAsync(string path) {
			using(var stream = new System.IO.MemoryStream()) {
				// The file is copied into memory asynchronously and closed before the synchronous
				// parse starts.
				using(var inputStream = System.IO.File.OpenRead(path)) await inputStream.CopyToAsync(stream);
				stream.Position = 0;
				return rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.WindowsLoginType.Deserialize(stream);
			}
		}
		/// <summary>
		/// Checks whether the current node is of the specified name and can be deserialized to the <see cref="WindowsLoginType"/> type.</summary>
		/// <param name="ns">The namespace URI to use when deserializing.</param>
		/// <param name="localName">The local name.</param>
		/// <param name="xr">Xml reader instance.</param>
		/// <returns><c>true</c> if it can be deserialized; otherwise, <c>false</c>.</returns>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			// True only when namespace, local name and an element node type all match.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}


		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[System.Xml.Serialization.XmlIgnore()]
		[obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:WindowsLoginType:__Parent")]
		public new object __Parent {
			get { return this._parent; }
			set {
				this._parent = value;
			}
		}
		public rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.WindowsLoginType CopyTo(rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.WindowsLoginType dest, rensaVik.MappingContext ctx) {
			// If dest is already in ctx.DestInstances it is returned unchanged, which stops the
			// same target being filled twice.
			if(!(ctx.DestInstances.Add(dest))) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Creates a deep copy of the current <see cref="WindowsLoginType"/> object.
		/// </summary>
		/// <returns>The copied object.</returns>
		public new object Clone()
		{
			// Each call uses a fresh context, so no state is shared between clones.
			return CopyTo(new rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.WindowsLoginType(), new rensaVik.MappingContext());
		}
		/// <summary>
		/// Strings are immutable, so copying the three references is enough; the parent link is not
		/// copied.
		/// </summary>
		public rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.WindowsLoginType CopyToAtomic(rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.WindowsLoginType dest) {
			dest.Domain = this.Domain;
			dest.Username = this.Username;
			dest.Password = this.Password;
			return dest;
		}
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			ctx = ctx ?? new obvaRel.Util.MappingContextBase();
			_n = _n ?? new obvaRel.Xsd.Node() {Name = "WindowsLoginType"};
			obvaRel.Xsd.Node _n_0;
			// A node already mapped for this instance is reused by copying its children; otherwise
			// the base class builds the node.
			if(ctx.TryGetNode(this, out _n_0)) {
				_n.AddChildrenFromTypeNode(_n_0);
				return _n;
			}
			else
				return base.ToNode(_n, ctx);

		}
	}
}
namespace rensaVik {







	/// <summary>
	/// CopyTo and Clone pass this type around for its DestInstances set and AfterCopy hook.
	/// </summary>
	public class MappingContext : obvaRel.Util.MappingContextBase {



	}
	public class MappingContextImp : rensaVik.MappingContext {
	}
}
