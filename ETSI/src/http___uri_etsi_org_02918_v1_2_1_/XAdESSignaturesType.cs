/*
 * Holds a list of XML digital-signature Signature elements and supports reading and writing them
 * as XML, schema validation, deep copying and conversion to a node tree. Deserialize reads
 * matching Signature children in order, skips whatever else is left inside the element, and
 * reports the start and end of parsing to the reader; the stream, string and file overloads wrap
 * it and collect errors on the reader. Validate builds an indexed path and hands it to
 * ValidateSignature, which checks each child or records a Required violation. The Signature setter
 * links children back to this object and subscribes to list changes, while CopyTo and ToNode use a
 * context to reuse objects already handled.
 */
#pragma warning disable 1591

using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
using XmlDSig.http___www_w3_org_2000_09_xmldsig_;

namespace http___uri_etsi_org_02918_v1_2_1_
{
	
	
	///<summary>
	/// ds:Signature
	///</summary>
	[global::obvaRel.Util.FieldAttribute(NodeUri = "http://uri.etsi.org/02918/v1.2.1#:XAdESSignaturesType", XsdFile = @"C:\git\ezprava\Data\xsd\ETSI\ASIC\en_31916201v010101.xsd")]
	public class XAdESSignaturesType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
	{
		
		/// <summary>
		/// Backing delegate for PropertyChanged, updated only through the compare-exchange loops in
		/// the add and remove accessors.
		/// </summary>
		private global::System.ComponentModel.PropertyChangedEventHandler __PropertyChanged;
		
		protected global::System.ComponentModel.BindingList<global::XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature> _Signature;
		
		private global::System.Object _parent;
		
		/// <summary>
		/// The list starts empty, so validation reports Signature as Required until at least one
		/// item is added.
		/// </summary>
		public XAdESSignaturesType()
		{
			Signature = new global::System.ComponentModel.BindingList<global::XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature>();
			InitDefaults();
		}
		
		/// <summary>
		/// This constructor leaves Signature null; Serialize then writes nothing and
		/// ValidateSignature reports it missing.
		/// </summary>
		public XAdESSignaturesType(bool initDefaults)
		{
			if(initDefaults)
				InitDefaults();
		}
		
		public virtual void InitDefaults()
		{
		}
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			add {
				global::System.ComponentModel.PropertyChangedEventHandler handler = __PropertyChanged;
				global::System.ComponentModel.PropertyChangedEventHandler last;
				// Combines the handler into the current delegate and publishes it only if no other
				// thread changed the field meanwhile; otherwise it retries with the newer value,
				// so concurrent subscriptions are not lost.
				do {
					last = handler;
					global::System.ComponentModel.PropertyChangedEventHandler newHandler = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(last, value);
					handler = global::System.Threading.Interlocked.CompareExchange(ref __PropertyChanged,
					                                                               newHandler, last);
				} while(handler != last);
				
			}
			remove {
				global::System.ComponentModel.PropertyChangedEventHandler handler = __PropertyChanged;
				global::System.ComponentModel.PropertyChangedEventHandler last;
				// Same retry loop as add, using Delegate.Remove so concurrent unsubscriptions do
				// not overwrite each other.
				do
				{
					last = handler;
					global::System.ComponentModel.PropertyChangedEventHandler newHandler = (global::System.ComponentModel.PropertyChangedEventHandler) global::System.Delegate.Remove(last, value);
					handler = global::System.Threading.Interlocked.CompareExchange(ref __PropertyChanged,
					                                                               newHandler, last);
				} while (handler != last);
			}
		}
		
		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
		{
			// A handler that throws is traced rather than propagated, so the listener notification
			// below still runs.
			try {
				if(__PropertyChanged != null)
					__PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			} catch (global::System.Exception exc) {
				global::System.Diagnostics.Trace.WriteLine(exc.ToString());	
			}
			
			this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Writes only the children, each as a Signature element in the xmldsig namespace, with no
		/// wrapping element; SerializeAsElement adds the wrapper.
		/// </summary>
		public virtual void Serialize(global::System.Xml.XmlWriter xw)
		{
			if(Signature != null)
				foreach(global::obvaRel.Util.INativeSerializable i in Signature) {
					global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, i, "Signature", "http://www.w3.org/2000/09/xmldsig#");
				}
		}
		
		public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("XAdESSignaturesType", "http://uri.etsi.org/02918/v1.2.1#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static new XAdESSignaturesType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
		{
			XAdESSignaturesType parsedObj = new XAdESSignaturesType();
			
			if(!xr.IsEmptyElement) {
				// The start depth lets the skip loop below find this element's own closing tag.
				int startElementDepth = xr.Depth;
				
				xr.ObjectParsingStart(parsedObj);
				
				// Go to inner elements.
				xr.Read();
				{
					var list = new global::System.ComponentModel.BindingList<global::XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature>();
					// Reading stops at the first node that is not a Signature start tag in the
					// xmldsig namespace; the list is assigned even when empty.
					while (global::XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature.CanDeserialize(xr, "Signature", "http://www.w3.org/2000/09/xmldsig#")) {
						list.Add(global::XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature.Deserialize(xr));
					}
					parsedObj.Signature = list;
				}
				
				// If unread content remains, the reader advances until it returns to the start
				// depth, which is the closing tag, discarding any unknown children and their
				// subtrees.
				if(xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
					while(xr.Read() && xr.Depth != startElementDepth)
						;   // skip rest of child elements including subtree
				
			} else {
				xr.ObjectParsingStart(parsedObj);
			}
			
			// Moves past the closing tag, or past the self-closing element in the empty case, so
			// the caller's reader sits on the next sibling.
			xr.Read();   // move to next element

			xr.ObjectParsingEnd(parsedObj);

			return parsedObj;
		}
		
		/// <summary>
		/// Parses element, including subelements. Either overriden or default parser is invoked.
		/// </summary>
		/// <param name="sr">String reader</param>
		/// <returns>Parsed object</returns>
		public static new XAdESSignaturesType Deserialize(global::System.IO.Stream sr, string path = null)
		{
			using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
				XAdESSignaturesType parsedObj = null;
				try {
					parsedObj = Deserialize(xr); 
					// Anything left after the root element counts as an error, recorded on the
					// reader rather than thrown immediately.
					if(!xr.EOF)
						xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(global::System.Exception exc) {
					xr.AddException(exc);
				}
				// Errors from parsing and the leftover check are gathered first, and
				// ThrowExceptionsIfAny is called before the result is returned.
				xr.ThrowExceptionsIfAny();
				return parsedObj;
			}
		}
		
		/// <summary>
		/// Parses element, including subelements from a string. Either overriden or default parser is invoked.
		/// </summary>
		/// <param name="s">String</param>
		/// <returns>Parsed object</returns>
		public static new XAdESSignaturesType Deserialize(string s)
		{
			// The string is encoded as UTF-8 before parsing.
			return Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)), null);
		}
		
		/// <summary>
		/// Parses element from a file.
		/// </summary>
		/// <param name="path">Path to a file</param>
		/// <returns>Parsed object</returns>
		public static new XAdESSignaturesType DeserializeFromFile(string path)
		{
			using(global::System.IO.FileStream sr = global::System.IO.File.OpenRead(path)) {
				return Deserialize(sr, null);
			}
		}
		
		/// <summary>
		/// Parses element from a file asynchronously.
		/// </summary>
		/// <param name="path">Path to a file</param>
		/// <returns>Task with parsed object</returns>
		public static async new global::System.Threading.Tasks.Task<XAdESSignaturesType> DeserializeFromFileAsync(string path)
		{
			// The file is copied into memory asynchronously, and the parse itself then runs
			// synchronously on that copy.
			using(var ms = new global::System.IO.MemoryStream())
			using(global::System.IO.FileStream sr = global::System.IO.File.OpenRead(path)) {
				await sr.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms, null);
			}
		}
		
		/// <summary>
		/// Determines whether object can deserialize given element.
		/// </summary>
		/// <param name="xr">XmlReader that is positioned at start element that should be parsed</param>
		/// <param name="localName">Local name of start element tag</param>
		/// <param name="ns">Namespace of start element tag</param>
		/// <returns>true iff current element can be deserialized</returns>
		public static new bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			// All three conditions must hold; for example, an end tag with the right name and
			// namespace returns false.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
		}
		
		public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// When a derived type calls in, it raises these context hooks itself, so they run only
			// once per object.
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			
			if(anonymous) {
				// For an anonymous element, the path gets a 1-based position from the context
				// counter; if the counter returns 0, the segment ends in [1].
				index = (int?) ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02918/v1.2.1#}XAdESSignatures");
				path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02918/v1.2.1#}XAdESSignatures" + (index.HasValue ? "["+((int?)(index+1))+"]" : "");
			}

			this.ValidateSignature(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateSignature(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			// Each child is validated as non-anonymous with its own 1-based path index; the third
			// signature gets Signature[3] and index 2.
			if(Signature != null && Signature.Count() > 0) {
				int i = 0;
				foreach(var __i in Signature) {
					((global::obvaRel.Xsd.IValidatable)__i).Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}Signature" + ("["+((int)(i+1))+"]"), false, index: i);
					++i;
				}
			}
			else {
				// A null or empty list gives one violation; with a null path, the concatenation
				// yields a path starting at "/".
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}Signature", "Required"){XsdPath = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\xmldsig-core-schema.xsd", XsdLineNr = 43});
			}
		}
		
		///<summary>
		/// ds:Signature
		///</summary>
		[global::obvaRel.Util.FieldAttribute(Label = "ds:Signature", MinOccurs = 1, MaxOccurs = 2147483647, Optional = false, NodeUri = "http://uri.etsi.org/02918/v1.2.1#:XAdESSignaturesType:Signature", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\xmldsig-core-schema.xsd")]
		public global::System.ComponentModel.BindingList<global::XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature> Signature {
			get {
				return _Signature;
			}
			set {
				// Assigning the same list again returns early, so the change handler is not
				// subscribed twice and no notification is raised.
				if(object.ReferenceEquals(value, _Signature)) return;
				_Signature = value;
				if(value != null) {
					foreach(var o in value) {
						((global::XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignatureType)o).__Parent = this;
					}
					// The handler sets the parent of each newly added non-null item and forwards
					// every list change to the listener.
					Signature.ListChanged += (object sender, global::System.ComponentModel.ListChangedEventArgs e) => {
						if(e.ListChangedType == global::System.ComponentModel.ListChangedType.ItemAdded)
							if(Signature[e.NewIndex] != null) {
								((global::XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignatureType)Signature[e.NewIndex]).__Parent = this;
							}
						this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs("Signature"));
					};
				}
				// Raised for null assignments too.
				NotifyPropertyChanged("Signature");
			}
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02918/v1.2.1#:XAdESSignaturesType:__Parent")]
		public global::System.Object __Parent {
			get {
				return this._parent;
			}
			set {
				this._parent = value;
			}
		}
		
		public XAdESSignaturesType CopyTo(XAdESSignaturesType dest, MappingContext ctx)
		{
			// If dest is already in the context, it has been or is being filled, so it is returned
			// unchanged; this stops cycles and repeated copies.
			if(!ctx.DestInstances.Add(dest))
				return dest;
			
			// Items are copied only when the source list has entries; otherwise dest keeps its own
			// list, which is empty for a newly constructed default instance.
			if(Signature != null && Signature.Any())
				dest.Signature = Signature.Select(o => o.CopyTo(ctx.GetInstance(o), ctx.GetOtherContext<global::XmlDSig.MappingContext>())).ToBindingList();
			
			ctx.AfterCopy(this, dest);
			
			return dest;
		}
		
		public object Clone()
		{
			// A fresh context per Clone, so shared items are copied once within this clone only.
			return CopyTo(new XAdESSignaturesType(), new MappingContext());
		}
		
		public XAdESSignaturesType CopyToAtomic(XAdESSignaturesType dest)
		{
			return dest;
		}
		
		public override string ToString()
		{
			// A null list contributes an empty string, which the filter below drops.
			var objs = new string[] {
				Signature == null ? "" : Signature.Select( o => $"{o}" ).Join(", "),
			};
			return objs.Where( o => o != "").Join(", ");
		}
		
		public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
		{
			if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if(_n == null) _n = new global::obvaRel.Xsd.Node() { Name = "XAdESSignaturesType" };
			
			global::obvaRel.Xsd.Node existingNode;
			// An object already mapped has its children reused under the new node instead of being
			// built again, which keeps cycles finite.
			if(ctx.TryGetNode(this, out existingNode)) {
				_n.AddChildrenFromTypeNode(existingNode);
				return _n;
			}
			// The node is registered before the children are visited, so a child that refers back
			// to this object hits the lookup above.
			ctx.AddNode(this, _n);

			if(Signature != null) {
				int i = 0;
				// OfType skips null items and items that do not implement ITree, and the index
				// counts only the items that are kept.
				foreach(global::obvaRel.Xsd.ITree item in Signature.OfType<global::obvaRel.Xsd.ITree>()) {
					_n.Add(item.ToNode(
						new global::obvaRel.Xsd.Node() { Name = "Signature", Label = "ds:Signature", ValueObj = item, Index = i, MinOccurs = 1, MaxOccurs = 2147483647 }, ctx
					));
					++i;
				}
			}
			_n.ValueObj = this;
			return _n;
		}
		
	}
}

#pragma warning restore 1591
