#pragma warning disable CS0108 // xxx property hides inherited member yyy. Use the new keyword if hiding was intended.
#pragma warning disable CS1572 // XML comment has a param tag for 'xxx', but there is no parameter by that name
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member xxx
using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Linq.Expressions;
using obvaRel.Util;
using obvaRel.Xsd;
using TT = obvaRel.Xsd.TreeExtensions;
namespace Dasta4.http___tempuri_org_ds032002 {
		///<summary>type _prot_komType</summary>
	[Field(NodeUri = "http://tempuri.org/ds032002:_prot_komType", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class _prot_komType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable {
		/// <summary>Occurs when a property value changes.</summary>
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>Notifies listeners of property change.</summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "") {
			try {
				// Exceptions thrown by handlers are only traced, so a faulty listener cannot break
				// a property set.
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception e) {
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}

			// Runs even when a handler threw, so listeners are notified in every case.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		/// <summary>	
		/// Serializes part of element _prot_komType (e.g. writes as attributes). You should probably call it in your custom serialization routines. </summary>
		/// <param name="xw">Parameter for the method. </param>
		public virtual void Serialize(System.Xml.XmlWriter xw) {
			xw.WriteAttribute(pd_n, "pd_n", "");

		}

		/// <summary>
		/// Serializes element _prot_komType as element XML element. 
		/// </summary>
		/// <param name="xw">Parameter for the method. </param>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("_prot_komType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Deserializes element _prot_komType. 
		/// </summary>
		/// <param name="xr">Parameter for the method. </param>
		/// <returns>Deserialized object.</returns>
		public static _prot_komType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
			HashSet<string> knownAttributes;
			if (xr.MoveToFirstAttribute()) {
				knownAttributes = new System.Collections.Generic.HashSet<string>() { ":pd_n" };
				do {
					// Namespace declarations and xsi attributes are never reported; any other
					// attribute is checked as "namespace:localName", so the unqualified pd_n
					// matches ":pd_n".
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
						xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 63 });
					}
				} while (xr.MoveToNextAttribute());
			}
			var result = new _prot_komType();

			// A failing read is recorded by Try against the schema line rather than thrown, so
			// parsing continues and the attribute stays null.
			if (xr.MoveToAttribute(@"pd_n", @"")) xr.Try(() => { result.pd_n = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 65);
			// Must return to the element node before checking IsEmptyElement, because the reader
			// may still be sitting on an attribute.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// Depth of the start tag, used below to find the matching end tag.
				int depth = xr.Depth;
				// Both branches signal parsing start, but only after the attributes are read, so
				// listeners see pd_n already set.
				xr.ObjectParsingStart(result);
				xr.Read();
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 63 });
					// Skips every node below this element until the reader climbs back to the
					// element's own depth, which should leave it on the end tag so the Read below
					// moves past it.
					while (xr.Read() && xr.Depth != depth)
						continue;
				}
			} else xr.ObjectParsingStart(result);
			// Moves past the end tag, or past the element itself when it is empty, so the caller's
			// reader stays on the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(result);
			return result;
		}

		/// <summary>
		/// Deserializes element _prot_komType. 
		/// </summary>
		/// <param name="sr">Parameter for the method. </param>
		/// <param name="path">Parameter for the method. </param>
		/// <returns>Deserialized object.</returns>
		public static _prot_komType Deserialize(Stream sr, string path = null) {
			using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, path: path)) {
				_prot_komType result = null;
				try {
					result = _prot_komType.Deserialize(xr);
					// A reader that has not reached EOF means there is content after the root
					// element, which is recorded as an error.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception ex) {
					// Exceptions are collected together with reader errors so that
					// ThrowExceptionsIfAny reports them all at once.
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return result;
			}
		}
		/// <summary>
		/// Deserializes element _prot_komType. 
		/// </summary>
		/// <param name="s">Parameter for the method. </param>
		/// <returns>Deserialized object.</returns>
		public static _prot_komType Deserialize(string s) {
			return _prot_komType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>
		/// Deserializes element _prot_komType. 
		/// </summary>
		/// <param name="path">Parameter for the method. </param>
		/// <returns>Deserialized object.</returns>
		public static _prot_komType DeserializeFromFile(string path) {
			using (Stream s = File.OpenRead(path)) {
				return _prot_komType.Deserialize(s);
			}
		}
		/// <summary>
		/// Deserializes element _prot_komType with async/await pattern.
		/// </summary>
		/// <param name="path">Parameter for the method. </param>
		/// <returns>Deserialized object in Task.</returns>
		async public static Task<_prot_komType> DeserializeFromFileAsync(string path) {
			using (var m = new MemoryStream())
			using (Stream s = File.OpenRead(path)) {
				// The whole file is buffered in memory asynchronously; the parsing itself then
				// runs synchronously on the buffer.
				await s.CopyToAsync(m);
				// Rewinds the buffer to the start before parsing, since the copy left the position
				// at the end.
				m.Position = 0;
				return _prot_komType.Deserialize(m);
			}
		}
		/// <summary>
		/// Allows you to check before deserializing. 
		/// </summary>
		/// <param name="xr">Parameter for the method. </param>
		/// <param name="localName">Parameter for the method. </param>
		/// <param name="ns">Parameter for the method. </param>
		/// <returns>True if the XmlReaderExtended can deserialize element.</returns>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		/// <summary>Validates _prot_komType.</summary>
		/// <param name="ctx">Validation context.</param>
		/// <param name="path">Path to upper elements.</param>
		/// <param name="anonymous">Is the type anonymous?</param>
		/// <param name="calledFromDerived">If not called from derived type we need to add temporary type's last element 
		/// to the path and add element validation to pre(.NET Framework 3.5) backward compatible code. As soon as pre-.NET Framework 
		/// support is abandoned this argument and references to it will be removed.</param>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				// Anonymous use numbers repeated prot_kom elements in the path; with index 0 the
				// path ends in "prot_kom[1]", since the index is zero-based.
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}prot_kom");
				path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}prot_kom" + (index == null ? "" : "[" + (index + 1) + "]");
			}
			ValidatePd_n(ctx, path);

			// optional inline simple types validation
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		/// <summary>Validates pd_n.</summary>
		/// <param name="ctx">Validation context.</param>
		/// <param name="path">Path to upper elements.</param>
		public void ValidatePd_n(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// validation of 'pd_n' attribute
			if (pd_n != null) {
				// A null value is never checked, because the attribute is optional; only a
				// non-null value outside A, E, N is reported.
				string[] allowedValues = {"A", "E", "N"};
				if (!allowedValues.Contains(pd_n ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@pd_n]", @"Enumeration", @"new []{""A"", ""E"", ""N""}", pd_n, pd_n) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 65 });
			}
		}
		protected string _pd_n;
    	/// <summary>optional value of attribute Enumeration {"A","E","N"} (string) </summary>
		[global::obvaRel.Util.Field(Label = "pd_n", Enumeration = new string[]{"A","E","N"}, Optional = true, NodeUri = "http://tempuri.org/ds032002:_prot_komType:pd_n", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		public string pd_n {
			get {
				return this._pd_n;
			}
			set {
				// Assigning an equal value raises no notification.
				if (value != _pd_n) {
					this._pd_n = value;
					NotifyPropertyChanged();
				}
			}
		}


		/// <summary>
		/// Initializes default value or collection. This method is called in the default constructor. 
		/// </summary>
		public virtual void InitDefaults() {
		}
		/// <summary>
		/// Creates a new instance of _prot_komType and sets its default values.
		/// </summary>
		public _prot_komType() {
			InitDefaults();
		}
		/// <summary>
		/// Creates a new instance of _prot_komType and sets its default values if initDefaults parameter is true.
		/// </summary>
 		public _prot_komType(bool initDefaults) {
			// Passing false skips InitDefaults, which lets a caller create an instance without
			// defaults.
			if (initDefaults) InitDefaults();
		}
		private object __Parent_;

		/// <summary>Gets or sets the __Parent_. (Not set when anonymous, playing role or redefining.)</summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		[global::obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_prot_komType:__Parent")]
		public object __Parent {
			get {
				return this.__Parent_;
			}
			set {
				this.__Parent_ = value;
			}
		}
        /// <summary>
        ///  Copies instance to destination.
        /// </summary>
        /// <param name="dest">Destination.</param>
        /// <param name="ctx">Mapping context.</param>
        /// <returns>My destination.</returns>
        public _prot_komType CopyTo(_prot_komType dest, MappingContext ctx) {
            // Add returns false when this destination was already filled in this context, which
            // stops repeated copies through shared or cyclic references.
            if (!ctx.DestInstances.Add(dest)) return dest;
            
		dest.pd_n = this.pd_n;

            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Clones itself.
        /// </summary>
        /// <returns>Clone.</returns>
        public object Clone() { return CopyTo(new _prot_komType(), new MappingContext()); }
		/// <summary>
		/// Copies _prot_komType to destination.
		/// </summary>
		/// <param name="dest">Destination.</param>
		/// <returns>My destination.</returns>
		public _prot_komType CopyToAtomic(_prot_komType dest) {

			dest.pd_n = pd_n;

			return dest;
		}

        /// <summary>
        /// Returns string representation of _prot_komType type that can help with debugging.
        /// </summary>
        public override string ToString() {
            // With pd_n null or empty the result is an empty string.
            return new string[] {this.pd_n ?? ""}.Where(o=>o!="").Join(", ");
        }
        /// <summary>
        ///  Converts instance to node.
        /// </summary>
        /// <param name="_n">Node we want to serialize into.</param>
        /// <param name="ctx">Node mapping context.</param>
        /// <returns>Node.</returns>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node { Name = "_prot_komType" };
            obvaRel.Xsd.Node _atn;
            // A node already mapped for this instance is reused by copying its children, which
            // stops infinite recursion on cycles.
            if(ctx.TryGetNode( this,out _atn)) {
                _n.AddChildrenFromTypeNode(_atn);
                return _n;
            }
            ctx.AddNode(this, _n);
            // A null attribute yields no child node, so an absent attribute stays absent in the
            // tree.
            if(this.pd_n!=null) _n.Add(new obvaRel.Xsd.Node { Name = "pd_n", Label = "pd_n", Value = pd_n??"", ValueObj = pd_n, MinOccurs = 0, MaxOccurs = 1});
            _n.ValueObj = this;
            return _n;
        }
	}

}
