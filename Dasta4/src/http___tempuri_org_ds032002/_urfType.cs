/*
 * Maps one element type of the ds032002 namespace onto an object with two string attributes
 * (dat_ab, ind_oprav_sd), a required text child u_rf and three optional child objects (autor,
 * dat_du, dat_ak). Deserialize reads the attributes and then the children in that fixed order,
 * recording problems on the reader and continuing, while Serialize writes them back in the same
 * order. Property setters raise change notifications and point each child's __Parent back at this
 * object, which builds the tree that Validate, ToNode and the CopyTo methods walk. Validate
 * reports a missing u_rf and a missing or unknown ind_oprav_sd, and one CopyTo maps onto urfType
 * of another namespace, parsing dat_ab as a date.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
	using System.Xml.Serialization;
	using obvaRel.Xsd;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.IO;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization.Formatters;
	using System.Security.Permissions;
	using System.Text;
	using System.Threading.Tasks;
	using System.Xml;
	using System.Xml.Schema;
	using obvaRel.Util;
	[obvaRel.Util.Field(NodeUri="http://tempuri.org/ds032002:_urfType",XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class _urfType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
				/// <summary>
				/// Backing delegate for PropertyChanged; it is replaced only through the
				/// compare-and-swap loops below.
				/// </summary>
				private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			// Builds the combined delegate and publishes it with CompareExchange; if another
			// thread changed the field after it was read, the returned value differs from prev and
			// the loop retries on that newer delegate, so a concurrent subscription is not lost.
			add {
				PropertyChangedEventHandler handler = this.propertyChanged;
				PropertyChangedEventHandler prev;
				do {
					prev = handler;
					PropertyChangedEventHandler next = (PropertyChangedEventHandler)Delegate.Combine(prev, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, next, prev);
				} while (handler != (object)prev);
			}
			// Same retry loop as add, using Delegate.Remove to build the replacement delegate.
			remove {
				PropertyChangedEventHandler handler = this.propertyChanged;
				PropertyChangedEventHandler prev;
				do {
					prev = handler;
					PropertyChangedEventHandler next = (PropertyChangedEventHandler)Delegate.Remove(prev, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, next, prev);
				} while (handler != (object)prev);
			}
		}
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try {
				// Reading the field into a local first means an unsubscribe on another thread
				// cannot null it between the check and the call.
				var __handler = this.propertyChanged;
				if (__handler != null) {
					__handler(this, new PropertyChangedEventArgs(propertyName));
				}
			} catch (Exception e) {
				// A throwing subscriber is only traced, so the setter that raised the event still
				// completes.
				Trace.WriteLine(e.ToString());
			}
			// Runs outside the try block, so tree listeners are told of the change even when no
			// one subscribed or a subscriber threw.
			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}
		protected string _u_rf;
		protected autor _autor;
		protected dat_du _dat_du;
		protected dat_ak _dat_ak;
		protected string _dat_ab;
		protected string _ind_oprav_sd;
		/// <summary>
		/// The parameterless constructor, which Deserialize and Clone use, always runs
		/// InitDefaults; the bool overload lets a caller skip it.
		/// </summary>
		public _urfType() {
			InitDefaults();
		}
		public _urfType(bool initDefaults) {
			if( initDefaults ) InitDefaults();
		}
		public virtual void InitDefaults() {
		}
		/// <summary>
		/// Writes attributes before any child element, because an XmlWriter accepts attributes only
		/// while the start tag is still open; the caller must have opened the element, as
		/// SerializeAsElement does.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			xw.WriteAttribute(this.dat_ab, "dat_ab", "");
			xw.WriteAttribute(this.ind_oprav_sd, "ind_oprav_sd", "");
			xw.WriteElement(this.u_rf, "u_rf", "http://tempuri.org/ds032002");
			xw.WriteSerializableElement(this.autor, "autor", "http://tempuri.org/ds032002");
			xw.WriteSerializableElement(this.dat_du, "dat_du", "http://tempuri.org/ds032002");
			xw.WriteSerializableElement(this.dat_ak, "dat_ak", "http://tempuri.org/ds032002");
		}
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("_urfType", "http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader on this element's start tag and leaves it on the node after the
		/// matching end tag.
		/// </summary>
		public static _urfType Deserialize(XmlReaderEx xr) {
			if( xr.MoveToFirstAttribute() ) {
				// Keys are namespace, colon, local name; unqualified attributes have an empty
				// namespace, so dat_ab yields ":dat_ab". Namespace declarations and xsi attributes
				// are skipped, and any other attribute is recorded as an exception while parsing
				// continues.
				HashSet<String> allowedAttributes = new HashSet<String>{":dat_ab", ":ind_oprav_sd"};
				do {
					if( xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && 
						xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
						!allowedAttributes.Contains(xr.NamespaceURI+":"+xr.LocalName)
					) xr.AddException(new UnexpectedAttributeException(xr){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 889});
				} while( xr.MoveToNextAttribute() );
			}
			var o = new _urfType();
			if( xr.MoveToAttribute("dat_ab", "") ) xr.Try(()=>o.dat_ab = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 897);
			if( xr.MoveToAttribute("ind_oprav_sd", "") ) xr.Try(()=>o.ind_oprav_sd = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 898);
			// Returns from the attribute nodes to the element itself, so IsEmptyElement and Read
			// act on the element.
			xr.MoveToElement();
			if( !xr.IsEmptyElement ) {
				// Depth of this element, used below to skip ahead to its own end tag.
				int curDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Each check looks only at the current node, so children must come in the order
				// u_rf, autor, dat_du, dat_ak. Example: if dat_du comes before autor, the autor
				// check fails, dat_du is read, and the later autor is left for the unexpected-node
				// branch.
				if( xr.IsElement("u_rf", "http://tempuri.org/ds032002") && !xr.SkipNill() ) xr.Try(()=>o.u_rf = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2998);
				if( Dasta4.http___tempuri_org_ds032002.autor.CanDeserialize(xr, "autor", "http://tempuri.org/ds032002") ) o.autor = Dasta4.http___tempuri_org_ds032002.autor.Deserialize(xr);
				if( Dasta4.http___tempuri_org_ds032002.dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002") ) o.dat_du = Dasta4.http___tempuri_org_ds032002.dat_du.Deserialize(xr);
				if( Dasta4.http___tempuri_org_ds032002.dat_ak.CanDeserialize(xr, "dat_ak", "http://tempuri.org/ds032002") ) o.dat_ak = Dasta4.http___tempuri_org_ds032002.dat_ak.Deserialize(xr);
				if( xr.NodeType != XmlNodeType.EndElement ) {
					// Any leftover content is reported once, and the reader advances until it is
					// back at this element's depth, the end tag, discarding the rest.
					xr.AddException(new UnexpectedNodeException(xr){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 889});
					while( xr.Read() && xr.Depth != curDepth ) {}
				}
			} else xr.ObjectParsingStart(o);
			// Steps past the end tag, or past the self-closing element, so the caller resumes at
			// the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static _urfType Deserialize(Stream sr, String path = null) {
			// The path goes to XmlReaderEx.Create, and the using block disposes the reader on
			// return or throw.
			using ( XmlReaderEx xr = XmlReaderEx.Create(sr, null, path) ) {
				_urfType o = null;
				try {
					o = _urfType.Deserialize(xr);
					// After the root element the reader should be at end of input; trailing
					// content is recorded instead of silently ignored.
					if( !xr.EOF ) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(Exception e) { xr.AddException(e); }
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static _urfType Deserialize(String s)
			=> Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		public static _urfType DeserializeFromFile(String path) {
			using ( var sr = File.OpenRead(path) ) {
				return Deserialize(sr, null);
			}
		}
		/// <summary>
		/// Copies the whole file into memory asynchronously and then parses synchronously from that
		/// buffer, so memory use grows with file size.
		/// </summary>
		public static async Task<_urfType> DeserializeFromFileAsync(String path) {
			_urfType o;
			using( var ms = new MemoryStream() ) {
				using( var sr = File.OpenRead(path) ) {
					await sr.CopyToAsync(ms);
				}
				ms.Position = 0;
				o = _urfType.Deserialize(ms);
			}
			return o;
		}
		/// <summary>
		/// Matches only an element node with exactly this namespace and local name.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns)
		=>	xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		public virtual void Validate(ValidationContext ctx, String path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 ) {
			// calledFromDerived suppresses the before and after hooks so a derived class can run
			// them once around its own checks.
			if( !calledFromDerived ) ctx.OnBeforeValidate(this, path, anonymous);
			if( anonymous ) {
			index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}urf");			path +=(path == null ? "" : "/")+"Q{http://tempuri.org/ds032002}urf"+(index != null ? "["+(index+1)+"]" : "");			}
			ValidateU_rf(ctx, path);
			ValidateAutor(ctx, path);
			ValidateDat_du(ctx, path);
			ValidateDat_ak(ctx, path);
			ValidateDat_ab(ctx, path);
			ValidateInd_oprav_sd(ctx, path);
			if( !calledFromDerived ) ctx.Validate(this, path, anonymous);
		}
		public void ValidateU_rf(ValidationContext ctx, String path = null) {
			// Only null counts as missing; an empty string passes.
			if(this.u_rf == null) ctx.AddViolation(new SchemaViolation(path+"/Q{http://tempuri.org/ds032002}u_rf", "Required"){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2998});
		}
		public void ValidateAutor(ValidationContext ctx, String path = null) {
			if( this.autor != null ) {
				// Children are validated as named, not anonymous, under their own path segment, so
				// no counter is consumed for them.
				this.autor.Validate(ctx, (path == null ? "" : path+"/")+"Q{http://tempuri.org/ds032002}autor", false, false, 0);
			}
		}
		public void ValidateDat_du(ValidationContext ctx, String path = null) {
			if( this.dat_du != null ) {
				this.dat_du.Validate(ctx, (path == null ? "" : path+"/")+"Q{http://tempuri.org/ds032002}dat_du", false, false, 0);
			}
		}
		public void ValidateDat_ak(ValidationContext ctx, String path = null) {
			if( this.dat_ak != null ) {
				this.dat_ak.Validate(ctx, (path == null ? "" : path+"/")+"Q{http://tempuri.org/ds032002}dat_ak", false, false, 0);
			}
		}
		public void ValidateDat_ab(ValidationContext ctx, String path = null) {
			if( this.dat_ab != null ) {
			}
		}
		public void ValidateInd_oprav_sd(ValidationContext ctx, String path = null) {
			// Null reports Required; otherwise the value must equal one of the five letters
			// exactly, so "n" or "N " is an Enumeration violation.
			if( this.ind_oprav_sd != null ) {
				string[] enumValues = new string[]{"N", "E", "S", "U", "Z"};
				if( !enumValues.Contains(this.ind_oprav_sd ?? "") ) ctx.AddViolation(new SchemaViolation(path+"[@ind_oprav_sd]", "Enumeration", "new []{\"N\", \"E\", \"S\", \"U\", \"Z\"}", this.ind_oprav_sd, this.ind_oprav_sd){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 898});
			} else ctx.AddViolation(new SchemaViolation(path+"[@ind_oprav_sd]", "Required"){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 898});
		}
		[obvaRel.Util.Field(Label="u_rf",Required=true,Optional=false,NodeUri="http://tempuri.org/ds032002:_urfType:u_rf",XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string u_rf {
			get { return this._u_rf; }
			// Notifies only when the value differs, so assigning the same string again raises no
			// event.
			set {
				if( value != this._u_rf ) {
					this._u_rf = value;
					this.NotifyPropertyChanged("u_rf");
				}
			}
		}
		[obvaRel.Util.Field(Label="autor",Optional=true,NodeUri="http://tempuri.org/ds032002:_urfType:autor",XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public Dasta4.http___tempuri_org_ds032002.autor autor {
			get { return this._autor; }
			set {
				if( value != this._autor ) {
					this._autor = value;
					// Pointing the child at this object lets tree code walk upward from autor.
					if( value != null ) value.__Parent = this;
					this.NotifyPropertyChanged("autor");
				}
			}
		}
		[obvaRel.Util.Field(Label="dat_du",Optional=true,NodeUri="http://tempuri.org/ds032002:_urfType:dat_du",XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public Dasta4.http___tempuri_org_ds032002.dat_du dat_du {
			get { return this._dat_du; }
			set {
				if( value != this._dat_du ) {
					this._dat_du = value;
					if( value != null ) value.__Parent = this;
					this.NotifyPropertyChanged("dat_du");
				}
			}
		}
		[obvaRel.Util.Field(Label="dat_ak",Optional=true,NodeUri="http://tempuri.org/ds032002:_urfType:dat_ak",XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public Dasta4.http___tempuri_org_ds032002.dat_ak dat_ak {
			get { return this._dat_ak; }
			set {
				if( value != this._dat_ak ) {
					this._dat_ak = value;
					if( value != null ) value.__Parent = this;
					this.NotifyPropertyChanged("dat_ak");
				}
			}
		}
		[obvaRel.Util.Field(Label="dat_ab",Optional=true,NodeUri="http://tempuri.org/ds032002:_urfType:dat_ab",XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string dat_ab {
			get { return this._dat_ab; }
			set {
				if( value != this._dat_ab ) {
					this._dat_ab = value;
					this.NotifyPropertyChanged("dat_ab");
				}
			}
		}
		[obvaRel.Util.Field(Label="ind_oprav_sd",Enumeration=new String[]{"N", "E", "S", "U", "Z"},Required=true,Optional=false,NodeUri="http://tempuri.org/ds032002:_urfType:ind_oprav_sd",XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string ind_oprav_sd {
			get { return this._ind_oprav_sd; }
			set {
				if( value != this._ind_oprav_sd ) {
					this._ind_oprav_sd = value;
					this.NotifyPropertyChanged("ind_oprav_sd");
				}
			}
		}
		/// <summary>
		/// Holds whatever owner was assigned; setting it raises no change notification.
		/// </summary>
		private Object parent;
		[XmlIgnore]
[NotMapped]
[obvaRel.Util.Field(Required=true,Optional=false,NodeUri="http://tempuri.org/ds032002:_urfType:__Parent")]
		public object __Parent { get => this.parent; set => this.parent = value; }
		/// <summary>
		/// Used by ToString to drop parts that came out empty.
		/// </summary>
		static Func<string, bool> notEmpty = (o => o != "");
		/// <summary>
		/// Copies autor, dat_du, dat_ab and ind_oprav_sd into the other namespace's type, turning
		/// dat_ab into a date through TypeParser. The first exception skips the remaining
		/// assignments, is recorded on ctx, and the partly filled dest is still returned.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType dest, MappingContext ctx) {
			try {
				if( this.autor != null ) {
					dest.autor = autor.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType(), ctx);
				}
				if( this.dat_du != null ) {
					dest.dat_du = dat_du.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType(), ctx);
				}
				if( this.dat_ab != null ) {
					dest.dat_ab = TypeParser.ParseDateTime(this.dat_ab);
				}
				dest.ind_oprav_sd = this.ind_oprav_sd;
			} catch ( Exception ex ) {
				ctx.AddException(ex);
			}
			return dest;
		}
		public _urfType CopyTo(_urfType dest, MappingContext ctx) {
			// If dest was already visited in this context the copy stops here, which keeps shared
			// or cyclic references from being copied again or looping forever.
			if( !ctx.DestInstances.Add(dest) ) return dest;
			CopyToAtomic(dest);
			if( this.autor != null ) dest.autor = this.autor.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.autor>(this.autor), ctx);
			else dest.autor = null;
			if( this.dat_du != null ) dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.dat_du>(this.dat_du), ctx);
			else dest.dat_du = null;
			if( this.dat_ak != null ) dest.dat_ak = this.dat_ak.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.dat_ak>(this.dat_ak), ctx);
			else dest.dat_ak = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Deep copy into a new instance with a fresh context, so no visited set is shared with
		/// other copies.
		/// </summary>
		public object Clone() => CopyTo(new _urfType(), new MappingContext());
		/// <summary>
		/// Copies only the string members; child objects are handled by CopyTo.
		/// </summary>
		public _urfType CopyToAtomic(_urfType dest) {
			dest.u_rf = this.u_rf;
			dest.dat_ab = this.dat_ab;
			dest.ind_oprav_sd = this.ind_oprav_sd;
			return dest;
		}
		public override string ToString() {
			// Null strings become "" and are dropped, and children render through their own
			// ToString. Example: u_rf "A", ind_oprav_sd "N", all else null gives "A, N".
			return new []{this.u_rf ?? "", ""+this.autor, ""+this.dat_du, ""+this.dat_ak, this.dat_ab ?? "", this.ind_oprav_sd ?? ""}.Where(notEmpty).Join(", ");
		}
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if( ctx == null ) ctx = new obvaRel.Util.MappingContextBase();
			if( _n == null ) _n = new Node{ Name = "_urfType"};
			Node existing;
			// An object already mapped in this context is not expanded again; its node's children
			// are copied into _n instead.
			if( ctx.TryGetNode(this, out existing) ) {
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			// Registered before recursing into the children, so a cycle back to this object finds
			// the existing node.
			ctx.AddNode(this, _n);
			if( this.dat_ab != null ) _n.Add(new Node{ Name = "dat_ab", Label = "dat_ab", Value = this.dat_ab ?? "", ValueObj = this.dat_ab, MinOccurs = 0, MaxOccurs = 1});
			// Required members are always added, with Value "" when null, while dat_ab and the
			// child objects appear only when set.
			_n.Add(new Node{ Name = "ind_oprav_sd", Label = "ind_oprav_sd", Value = this.ind_oprav_sd ?? "", ValueObj = this.ind_oprav_sd, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new Node{ Name = "u_rf", Label = "u_rf", Value = this.u_rf ?? "", ValueObj = this.u_rf, MinOccurs = 1, MaxOccurs = 1});
			if( this.autor != null ) _n.Add(this.autor.ToNode(new Node{ Name = "autor", Label = "autor", ValueObj = this.autor, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if( this.dat_du != null ) _n.Add(this.dat_du.ToNode(new Node{ Name = "dat_du", Label = "dat_du", ValueObj = this.dat_du, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if( this.dat_ak != null ) _n.Add(this.dat_ak.ToNode(new Node{ Name = "dat_ak", Label = "dat_ak", ValueObj = this.dat_ak, MinOccurs = 0, MaxOccurs = 1}, ctx));
			_n.ValueObj = this;
			return _n;
		}
				}
}
