/*
 * Holds a timestamping unit's settings, a required server URL and optional credentials, together
 * with two empty context classes. The settings can be read from and written to XML, checked
 * against schema rules, copied to and from the `rensaVik.TimestampingUnit` model, cloned, and
 * turned into a display node tree. Each property setter raises a change notification. The
 * `Credentials` setter also points the child's `__Parent` back at this object. `Deserialize`
 * expects the reader on the element's start tag and leaves it past the matching end. The copy
 * methods use a `MappingContext` to get destination instances and to avoid refilling a
 * destination.
 */
#pragma warning disable 1591

namespace rensaVik {
	using global::System;
	using global::System.Collections;
	using global::System.ComponentModel;
	using global::System.ComponentModel.DataAnnotations;
	using global::System.ComponentModel.DataAnnotations.Schema;
	using global::System.Diagnostics;
	using global::System.IO;
	using global::System.Linq;
	using global::System.Linq.Expressions;
	using global::System.Runtime.CompilerServices;
	using global::System.Text.RegularExpressions;
	using global::System.Threading;
	using global::System.Xml;
	using global::System.Xml.Schema;
	using global::System.Xml.Serialization;
	using global::System.Xml.XPath;

	using global::obvaRel.Controls;
	using global::obvaRel.Util;
	using global::obvaRel.Xsd;
	
	/// <summary>
	/// Adds no members to `AbstractCtx`; `Ctx` in turn adds none to this class.
	/// </summary>
	public class CtxBase : AbstractCtx {
	}
	
	public class Ctx : CtxBase {
	}

}




namespace rensaVik.https___ezprava_net_eZpravaWindowsServiceGui {
	using ValidationContext = global::obvaRel.Xsd.ValidationContext;
	using global::System;
	using global::System.Collections;
	using global::System.ComponentModel;
	using global::System.ComponentModel.DataAnnotations;
	using global::System.ComponentModel.DataAnnotations.Schema;
	using global::System.Diagnostics;
	using global::System.IO;
	using global::System.Linq;
	using global::System.Linq.Expressions;
	using global::System.Runtime.CompilerServices;
	using global::System.Text.RegularExpressions;
	using global::System.Threading;
	using global::System.Xml;
	using global::System.Xml.Schema;
	using global::System.Xml.Serialization;
	using global::System.Xml.XPath;

	using global::obvaRel.Util;
	using MappingContext = global::rensaVik.MappingContext;
	using global::obvaRel.Xsd;

	[obvaRel.Util.FieldAttribute(NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:TimestampingUnitType", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
	public class TimestampingUnitType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
		public TimestampingUnitType() {
			InitDefaults();
		}
		public TimestampingUnitType(bool initDefaults) {
			if ( initDefaults ) this.InitDefaults();
		}
		public virtual void InitDefaults() {
		}

		#region Property System.String Url

		/// <summary>
		/// The setter compares strings by value, so assigning equal text raises no change event.
		/// </summary>
		protected string _Url;

		[Display(Name="URL serveru")]
		[global::obvaRel.Util.FieldAttribute(Label="URL serveru", Required=true, Optional=false, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:TimestampingUnitType:Url", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
		public string Url {
			get { return this._Url; }
			set { 
				if ( value != this._Url ) {
					this._Url = value;
					NotifyPropertyChanged("Url");
				}
			}
		}

		#endregion

		#region Property CredentialsType Credentials

		/// <summary>
		/// Setting a new value stores it, sets its `__Parent`, and notifies; the replaced object
		/// keeps whatever `__Parent` it had.
		/// </summary>
		protected CredentialsType _Credentials;

		[Display(Name="Autentifikace")]
		[global::obvaRel.Util.FieldAttribute(Label="Autentifikace", Optional=true, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:TimestampingUnitType:Credentials", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
		public CredentialsType Credentials {
			get { return this._Credentials; }
			set { 
				if ( value != this._Credentials ) {
					this._Credentials = value;
					if ( value != null )
						value.__Parent = this;
					NotifyPropertyChanged("Credentials");
				}
			}
		}
		#endregion

		#region Property System.Object __Parent

		/// <summary>
		/// Excluded from XML serialization and from entity mapping, so the back-reference is never
		/// written out with the data.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		[global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:TimestampingUnitType:__Parent")]
		public object __Parent { get; set; }
		#endregion

		#region event System.ComponentModel.PropertyChangedEventHandler PropertyChanged

		[NonSerialized]
		private PropertyChangedEventHandler PropertyChangedEvent;
		public event PropertyChangedEventHandler PropertyChanged {
			// Lock-free subscribe: it builds a combined delegate from the current one and swaps it
			// in only if the field is still unchanged, retrying otherwise, so concurrent
			// subscribers are not lost.
			add { for ( Thread.MemoryBarrier(); ; ) { var handler1 = this.PropertyChangedEvent; PropertyChangedEventHandler handler2 = (PropertyChangedEventHandler)Delegate.Combine(handler1, value); if ( Interlocked.CompareExchange(ref this.PropertyChangedEvent, handler2, handler1) == handler1 ) { break; } } }
			remove { for ( Thread.MemoryBarrier(); ; ) { var handler1 = this.PropertyChangedEvent; PropertyChangedEventHandler handler2 = (PropertyChangedEventHandler)Delegate.Remove(handler1, value); if ( Interlocked.CompareExchange(ref this.PropertyChangedEvent, handler2, handler1) == handler1 ) { break; } } }
		}
		/// <summary>
		/// Exceptions from subscribers are traced and swallowed, so the tree listener below is
		/// still notified, even when nothing is subscribed.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try {
				if ( this.PropertyChangedEvent != null )
					this.PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
			} catch ( Exception ex ) {
				Trace.WriteLine(ex.ToString());
			}
			((ITree)this).NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion




		/// <summary>
		/// Writes only the child elements, `Url` then `Credentials`, in the order `Deserialize`
		/// reads them; `SerializeAsElement` adds the wrapping element.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			xw.WriteElement(this.Url, "Url", @"https://ezprava.net/eZpravaWindowsServiceGui");
			xw.WriteSerializableElement(this.Credentials, "Credentials", @"https://ezprava.net/eZpravaWindowsServiceGui");
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("TimestampingUnitType", @"https://ezprava.net/eZpravaWindowsServiceGui");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// For an empty element such as `&lt;x/&gt;`, no children are read and `Url` stays null.
		/// Otherwise it records the depth and steps onto the first child. It reads `Url` and then
		/// `Credentials` when they are present, and skips any leftover children. The final `Read`
		/// moves past the end tag.
		/// </summary>
		public static TimestampingUnitType Deserialize(XmlReaderEx xr) {
			int depth;
			TimestampingUnitType o = new TimestampingUnitType();
			if ( ! xr.IsEmptyElement ) {
				depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Reading the element content advances the reader past `Url`, so the `Credentials`
				// check sees the next sibling.
				if ( xr.IsElement("Url", @"https://ezprava.net/eZpravaWindowsServiceGui") && ! xr.SkipNill() )
					xr.Try(() => o.@Url = xr.ReadElementContentAsString(), @"C:\git\ezprava\eZpravaWindowsServiceGui\generated\eZpravaWindowsService.xsd", 32);
				if ( CredentialsType.CanDeserialize(xr, "Credentials", @"https://ezprava.net/eZpravaWindowsServiceGui") )
					o.@Credentials = CredentialsType.Deserialize(xr);
				// Unknown or extra children are skipped until the reader is back at the starting
				// depth, which is this element's end tag.
				if ( xr.NodeType != XmlNodeType.EndElement ) {
					while ( xr.Read() && xr.Depth != depth ) { }
				}
			} else
				xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Matches only an element start tag with both the exact local name and namespace.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
		}

		/// <summary>
		/// When a derived type calls this method with `calledFromDerived` set, the before and after
		/// context hooks are left to the caller, so they fire once per object.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if ( ! calledFromDerived ) ctx.OnBeforeValidate(this, path, anonymous);
			this.ValidateUrl(ctx, path);
			this.ValidateCredentials(ctx, path);
			if ( ! calledFromDerived ) ctx.Validate(this, path, anonymous);
		}

		public void ValidateUrl(ValidationContext ctx, string path = null) {
			// Only null counts as missing; an empty string passes. With a null path, the violation
			// path becomes `/Q{…}Url`, because a null string concatenates as empty.
			if ( this.Url != null ) { } else
				ctx.AddViolation(new SchemaViolation(path + "/Q{https://ezprava.net/eZpravaWindowsServiceGui}Url", "Required", null, null, null) { XsdPath=@"C:\git\ezprava\eZpravaWindowsServiceGui\generated\eZpravaWindowsService.xsd", XsdLineNr=32 });
		}
		public void ValidateCredentials(ValidationContext ctx, string path = null) {
			// `Credentials` is optional and checked only when present. A null path gives
			// `Q{…}Credentials`, while a path of `/a` gives `/a/Q{…}Credentials`.
			if ( this.Credentials != null ) {
				this.Credentials.Validate(ctx, (path == null ? "" : path + "/") + "Q{https://ezprava.net/eZpravaWindowsServiceGui}Credentials", false, false, 0);
			}
		}



		/// <summary>
		/// When the source has no credentials, this object's current `Credentials` is left
		/// unchanged rather than cleared; the method returns `this` for chaining.
		/// </summary>
		public TimestampingUnitType CopyFrom(global::rensaVik.TimestampingUnit src) {
			this.Url = src.Url;
			if ( src.Credentials != null )
				this.Credentials = new CredentialsType().CopyFrom(src.Credentials);
			return this;
		}

		/// <summary>
		/// Unlike the overload below, this one does not consult `DestInstances`. A null
		/// `Credentials` clears the destination's credentials.
		/// </summary>
		public global::rensaVik.TimestampingUnit CopyTo(global::rensaVik.TimestampingUnit dest, MappingContext ctx) {
			this.CopyToAtomic(dest);
			if ( this.Credentials != null )
				dest.Credentials = this.Credentials.CopyTo(ctx.GetInstance<global::rensaVik.Credentials>(this.Credentials), ctx);
			else
				dest.Credentials = null;

			ctx.AfterCopy(this, dest);
			return dest;
		}

		public global::rensaVik.TimestampingUnit CopyToAtomic(global::rensaVik.TimestampingUnit dest) {
			dest.Url = this.Url;
			return dest;
		}


		public TimestampingUnitType CopyTo(TimestampingUnitType dest, MappingContext ctx) {
			// If this destination was already added to the context, it is returned untouched, so
			// an object reached twice is filled only once.
			if ( !ctx.DestInstances.Add(dest) )
				return dest;
			this.CopyToAtomic(dest);
			if ( this.Credentials != null )
				dest.Credentials = this.Credentials.CopyTo(ctx.GetInstance<global::rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.CredentialsType>(this.Credentials), ctx);
			else
				dest.Credentials = null;

			ctx.AfterCopy(this, dest);
			return dest;
		}
		public Object Clone() {
			// A fresh context is used, so instance sharing applies only within this one clone.
			return this.CopyTo(new TimestampingUnitType(), new MappingContext());
		}
		public TimestampingUnitType CopyToAtomic(TimestampingUnitType dest) {
			dest.Url = this.Url;
			return dest;
		}

		/// <summary>
		/// For example, `Url` "srv" with null `Credentials` gives the parts "srv" and "". The empty
		/// part is dropped, so the result is "srv".
		/// </summary>
		public override string ToString() {
			string[] parts = {
				this.Url ?? "",
				"" + this.Credentials
			};
			return LinqUtil.Join(parts.Where(o => o != ""), ", ");
		}

		public virtual obvaRel.Xsd.Node ToNode(Node _n = null, INodeMap ctx = null) {
			Node t2;

			if ( ctx == null )
				ctx = new obvaRel.Util.MappingContextBase();
			if ( _n == null )
				_n = new obvaRel.Xsd.Node {
					Name = "TimestampingUnitType"
				};
			// An object already mapped in this context is not rebuilt; its earlier node's children
			// are attached instead, which stops repeated or cyclic references from recursing.
			if ( ctx.TryGetNode(this, out t2) ) {
				_n.AddChildrenFromTypeNode(t2);
				return _n;
			}
			ctx.AddNode(this, _n);

			// The `Url` node is always added, with `Value` "" when `Url` is null; the
			// `Credentials` node is added only when credentials exist.
			_n.Add(new obvaRel.Xsd.Node{Name="Url", Label="URL serveru", Value=""+this.Url, ValueObj=this.Url, MinOccurs=1, MaxOccurs=1});
			if ( this.Credentials != null )
				_n.Add(((ITree)this.Credentials).ToNode(new obvaRel.Xsd.Node { Name = "Credentials", Label = "Autentifikace", ValueObj = this.Credentials, MinOccurs = 0, MaxOccurs = 1 }, ctx));

			_n.ValueObj = this;
			return _n;
		}
	}
}
