/*
 * Handles XML reading and writing, copying and node-tree mapping for the AccessControlAction
 * element, which holds an optional Deny flag followed by any number of Identity children. Two
 * standalone wrapper types below follow the same pattern, each holding one required byte array
 * written as base64. Parsing walks an XmlReaderEx forward. Errors are added to the reader instead
 * of thrown at once, and each Deserialize leaves the reader positioned just past its own element.
 * The Stream overload is the entry point that raises the collected errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.IO;
using System.Threading.Tasks;
using obvaRel.Util;

namespace obvaRel.Xsd.https___ezprava_net_xsd {
	/// <summary>
	/// Element-level members of the belrolix AccessControlAction element; Deny, Identity and their
	/// base handling come from AccessControlActionType.
	/// </summary>
	[obvaRel.Util.Field(NodeUri="https://belrolix.net/xsd:AccessControlAction")]
	public class AccessControlAction: AccessControlActionType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {


		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}

		/// <summary>
		/// Writes the enclosing element in the belrolix namespace and lets Serialize fill in the
		/// content.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("AccessControlAction", "https://belrolix.net/xsd");

			this.Serialize(xw);

			xw.WriteEndElement();
		} 

		/// <summary>
		/// A name mismatch is recorded on the reader and parsing still goes on, so a wrong element
		/// yields an object alongside the stored error.
		/// </summary>
		public static new AccessControlAction Deserialize(XmlReaderEx xr) {
			if (!CanDeserialize(xr, "AccessControlAction", "https://belrolix.net/xsd"))
				xr.AddException(new UnexpectedNodeException("'https://belrolix.net/xsd:AccessControlAction'", xr));

			var o = new AccessControlAction();
			if (!xr.IsEmptyElement) {
				var depth = xr.Depth;

				xr.ObjectParsingStart(o);
				xr.Read();

				// Deny is read only when it is the first child. If it appears after an Identity,
				// it is skipped by the trailing loop below.
				if (xr.IsElement("Deny", "https://belrolix.net/xsd"))
					{
						xr.Try(() => o.Deny = xr.ReadElementContentAsBoolean());
					}

				// Identity elements are consumed while consecutive ones keep matching. With none,
				// Identity becomes an empty list, never null.
				var identity = new BindingList<obvaRel.Xsd.https___ezprava_net_xsd.IdentityType>();
				while (IdentityType.CanDeserialize(xr, "Identity", "https://belrolix.net/xsd")) {
					identity.Add(IdentityType.Deserialize(xr));
				}
				o.Identity = identity;

				// Any unrecognised content is skipped by reading until the reader returns to the
				// starting depth, which is this element's end tag.
				if (xr.NodeType != XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != depth);
			}
			else
				xr.ObjectParsingStart(o);
			// This read moves past the end tag, or past the self-closing tag, so the caller's next
			// check sees the following sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);

			return o;
		}

		/// <summary>
		/// Parse errors and trailing content are both added to the reader, then raised together by
		/// ThrowExceptionsIfAny. The object is returned only if that call does not throw.
		/// </summary>
		public static AccessControlAction Deserialize(Stream sr, string path = null) {
			using (var xr = XmlReaderEx.Create(sr, null, path)) {
				AccessControlAction o = null;

				try {
					o = AccessControlAction.Deserialize(xr);
					// Any content left after the root element is reported as
					// NotFullyParsedException.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex) {
					xr.AddException(ex);
				}

				xr.ThrowExceptionsIfAny();

				return o;
			}
		}

		public static AccessControlAction Deserialize(string s) {
			// The string is encoded as UTF-8 bytes before parsing.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static AccessControlAction DeserializeFromFile(string path) {
			using (var fs = File.OpenRead(path)) {
				return Deserialize(fs);
			}
		}

		/// <summary>
		/// The file is copied into memory asynchronously, then parsed synchronously from that
		/// buffer once the file stream is closed.
		/// </summary>
		public async static Task<AccessControlAction> DeserializeFromFileAsync(string path) {
			using (var ms = new MemoryStream()) {
				using (var fs = File.OpenRead(path)) {
					await fs.CopyToAsync(ms);
				}

				ms.Position = 0;
				return AccessControlAction.Deserialize(ms);
			}
		}
		/// <summary>
		/// Matches on namespace, local name and element node type; the Identity loop above uses
		/// this as its guard.
		/// </summary>
		public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}


		/// <summary>
		/// Deny is copied directly. Each Identity is copied into the instance ctx.GetInstance
		/// supplies for it. An empty or null source clears dest's existing list rather than
		/// replacing it.
		/// </summary>
		public new AccessControlAction CopyTo(AccessControlAction dest, MappingContext ctx) {
			this.CopyToAtomic(dest);
			if (this.Identity != null && this.Identity.Any()) dest.Identity = this.Identity.Select(o => o.CopyTo(ctx.GetInstance<IdentityType>(o), ctx)).ToBindingList();
			else if (dest.Identity != null) dest.Identity.Clear();

			ctx.AfterCopy(this, dest);
			return dest;
		}
		public object Clone() {
			// A fresh MappingContext means nothing from earlier copies is reused.
			return this.CopyTo(new AccessControlAction(), new MappingContext());
		}
		public AccessControlAction CopyToAtomic(AccessControlAction dest) {
			dest.Deny = this.Deny;
			return dest;
		}

		/// <summary>
		/// If ctx has already mapped this object, its cached node is returned. Otherwise a node
		/// named AccessControlAction is created and the base class fills it. With no ctx, a new
		/// MappingContextBase is used.
		/// </summary>
		public new Node ToNode(Node _n = null, INodeMap ctx = null) {
			Node n;
			if (ctx == null) ctx = new MappingContextBase();
			if (ctx.TryGetNode(this, out n))
				return n;

			else {
				if (_n == null) _n = new Node {Name = "AccessControlAction"};
				// The base call receives the same context.
				return base.ToNode(_n, ctx);
			}
		}
	}
}

namespace obvaRel.Xsd {
	/// <summary>
	/// Wraps a single PrevBlockHashes value in an element that has no namespace, while the inner
	/// element lives in the belrolix namespace.
	/// </summary>
	[obvaRel.Util.Field(NodeUri="PrevBlockHashesWrapper")]
	public class PrevBlockHashesWrapper: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
		/// <summary>
		/// The parameterless constructor always runs InitDefaults; the bool overload lets a caller
		/// skip it.
		/// </summary>
		public PrevBlockHashesWrapper() {
			InitDefaults();
		}

		public PrevBlockHashesWrapper(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}

		public virtual void InitDefaults() {

		}


		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Exceptions thrown by PropertyChanged handlers are traced and swallowed, so
		/// NotifyListener still runs afterwards.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
			try {
				if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}

			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		protected byte[] _PrevBlockHashes;

		public virtual void Serialize(XmlWriter xw) {

			// A null value is written as an empty element. Deserialize reads that back as a
			// zero-length array, not null, so it then passes ValidatePrevBlockHashes.
			XmlUtil.WriteElement(xw, this.PrevBlockHashes == null ? "" : Convert.ToBase64String(this.PrevBlockHashes), "PrevBlockHashes", "https://belrolix.net/xsd");
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("PrevBlockHashesWrapper", "");

			this.Serialize(xw);

			xw.WriteEndElement();
		}

		/// <summary>
		/// Unlike AccessControlAction.Deserialize, this method makes no check of the current
		/// element's name.
		/// </summary>
		public static PrevBlockHashesWrapper Deserialize(XmlReaderEx xr) {
			var o = new PrevBlockHashesWrapper();
			if (!xr.IsEmptyElement) {
				var depth = xr.Depth;

				xr.ObjectParsingStart(o);
				xr.Read();

				// PrevBlockHashes is read only if it is the first child; otherwise the trailing
				// loop skips everything up to the end tag.
				if (xr.IsElement("PrevBlockHashes", "https://belrolix.net/xsd"))
					{
						xr.Try(() => o.PrevBlockHashes = Convert.FromBase64String(xr.ReadElementContentAsString()));
					}

				if (xr.NodeType != XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != depth);
			}
			else
				xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o);

			return o;
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// When calledFromDerived is true, only the field check runs, without the OnBeforeValidate
		/// and ctx.Validate hooks.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			this.ValidatePrevBlockHashes(ctx, path);

			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// Only null is rejected; a zero-length array passes.
		/// </summary>
		public void ValidatePrevBlockHashes(ValidationContext ctx, string path = null) {
			if (this.PrevBlockHashes == null)
				ctx.AddViolation(new SchemaViolation(path + "/Q{https://belrolix.net/xsd}PrevBlockHashes", "Required"));
		}


		[Field(Label = "PrevBlockHashes", Required = true, Optional = false, NodeUri = "PrevBlockHashesWrapper:PrevBlockHashes")]
		public byte[] PrevBlockHashes {
			get { return this._PrevBlockHashes; }
			// Arrays are compared by reference, so assigning a new array with the same bytes still
			// raises PropertyChanged.
			set { if (value == this._PrevBlockHashes) return; this._PrevBlockHashes = value; NotifyPropertyChanged("PrevBlockHashes"); }
		}

		object ___parent;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[Field(Required = true, Optional = false, NodeUri = "PrevBlockHashesWrapper:__Parent")]
		public object __Parent { get { return this.___parent;  } set { this.___parent = value; } }
		/// <summary>
		/// Concatenating a byte array gives its type name, not its bytes. A null array gives "",
		/// which the filter drops, leaving an empty result.
		/// </summary>
		public override string ToString() {
			var a = new string[] { this.PrevBlockHashes + "" };
			return a.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// Returns the cached node when ctx already has one. Otherwise it adds a single
		/// PrevBlockHashes child with MinOccurs and MaxOccurs of 1 and registers the node through
		/// ctx.AddNode.
		/// </summary>
		public Node ToNode(Node _n = null, INodeMap ctx = null) {
			Node n;
			if (ctx.TryGetNode(this, out n))
				return n;

			else {
				if (_n == null) _n = new Node {Name = "PrevBlockHashesWrapper"};

				_n.Add(new Node {
					Name = "PrevBlockHashes",
					Label = "PrevBlockHashes",
					Value = this.PrevBlockHashes + "",
					ValueObj = this.PrevBlockHashes,
					MinOccurs = 1,
					MaxOccurs = 1
				});

				_n.ValueObj = this;
				return ctx.AddNode(this, _n);
			}
		}
	}
}

namespace obvaRel.Xsd {
	/// <summary>
	/// Mirrors PrevBlockHashesWrapper for ChildBlockHashes: an unnamespaced wrapper element around
	/// one belrolix ChildBlockHashes element holding base64 bytes.
	/// </summary>
	[obvaRel.Util.Field(NodeUri="ChildBlockHashesWrapper")]
	public class ChildBlockHashesWrapper: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
		public ChildBlockHashesWrapper() {
			InitDefaults();
		}

		public ChildBlockHashesWrapper(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}

		public virtual void InitDefaults() {

		}


		public event PropertyChangedEventHandler PropertyChanged;
		protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
			try {
				if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}

			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		protected byte[] _ChildBlockHashes;

		public virtual void Serialize(XmlWriter xw) {

			// As with PrevBlockHashes, null is written as an empty element and reads back as a
			// zero-length array.
			XmlUtil.WriteElement(xw, this.ChildBlockHashes == null ? "" : Convert.ToBase64String(this.ChildBlockHashes), "ChildBlockHashes", "https://belrolix.net/xsd");
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("ChildBlockHashesWrapper", "");

			this.Serialize(xw);

			xw.WriteEndElement();
		}

		public static ChildBlockHashesWrapper Deserialize(XmlReaderEx xr) {
			var o = new ChildBlockHashesWrapper();
			if (!xr.IsEmptyElement) {
				var depth = xr.Depth;

				xr.ObjectParsingStart(o);
				xr.Read();

				if (xr.IsElement("ChildBlockHashes", "https://belrolix.net/xsd"))
					{
						xr.Try(() => o.ChildBlockHashes = Convert.FromBase64String(xr.ReadElementContentAsString()));
					}

				if (xr.NodeType != XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != depth);
			}
			else
				xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o);

			return o;
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			this.ValidateChildBlockHashes(ctx, path);

			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateChildBlockHashes(ValidationContext ctx, string path = null) {
			if (this.ChildBlockHashes == null)
				ctx.AddViolation(new SchemaViolation(path + "/Q{https://belrolix.net/xsd}ChildBlockHashes", "Required"));
		}


		[Field(Label = "ChildBlockHashes", Required = true, Optional = false, NodeUri = "ChildBlockHashesWrapper:ChildBlockHashes")]
		public byte[] ChildBlockHashes {
			get { return this._ChildBlockHashes; }
			// Reference comparison, as in PrevBlockHashes: a new array with equal contents still
			// notifies.
			set { if (value == this._ChildBlockHashes) return; this._ChildBlockHashes = value; NotifyPropertyChanged("ChildBlockHashes"); }
		}

		object ___parent;
		[System.Xml.Serialization.XmlIgnore]
		[obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "ChildBlockHashesWrapper:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent { get { return this.___parent;  } set { this.___parent = value; } }
		/// <summary>
		/// Yields the array's type name, or an empty string when the array is null.
		/// </summary>
		public override string ToString() {
			var a = new string[] { this.ChildBlockHashes + "" };
			return a.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// Uses ctx without a null default, unlike AccessControlAction.ToNode, so callers pass a
		/// context here.
		/// </summary>
		public Node ToNode(Node _n = null, INodeMap ctx = null) {
			Node n;
			if (ctx.TryGetNode(this, out n))
				return n;

			else {
				if (_n == null) _n = new Node {Name = "ChildBlockHashesWrapper"};

				_n.Add(new Node {
					Name = "ChildBlockHashes",
					Label = "ChildBlockHashes",
					Value = this.ChildBlockHashes + "",
					ValueObj = this.ChildBlockHashes,
					MinOccurs = 1,
					MaxOccurs = 1
				});

				_n.ValueObj = this;
				return ctx.AddNode(this, _n);
			}
		}
	}
}
