using System.ComponentModel;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
	
	/// <summary>
	/// XSD Type: NOTATION
	/// </summary>
	[global::obvaRel.Util.FieldAttribute(Label="xs:anySimpleType", MinOccurs=1, MaxOccurs=1, WhiteSpace="collapse", NodeUri="http://www.w3.org/2001/XMLSchema:NOTATION", XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
	public class NOTATION
			: global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, INotifyPropertyChanged, global::System.ICloneable {
		
		
		public NOTATION() {
			InitDefaults();
		}
		
		public NOTATION(bool initDefaults) {
			if(initDefaults)
				InitDefaults();
		}
		
		
		/// <summary>
		/// Initializes the default property values.
		/// </summary>
		public virtual void InitDefaults() {
		}
		
		private PropertyChangedEventHandler _PropertyChanged;
		public event PropertyChangedEventHandler PropertyChanged { add {
			var a = _PropertyChanged;
			PropertyChangedEventHandler b;
			do {
				b = a;
				var c = (PropertyChangedEventHandler)global::System.Delegate.Combine(b, value);
				a = global::System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, c, b);
			} while(!ReferenceEquals(a, b));
		} remove {
			var a = _PropertyChanged;
			PropertyChangedEventHandler b;
			do {
				b = a;
				var c = (PropertyChangedEventHandler)global::System.Delegate.Remove(b, value);
				a = global::System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, c, b);
			} while(!ReferenceEquals(a, b));
		}}
		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName]string propertyName = "") {
			try {
				if(_PropertyChanged != null)
					_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(global::System.Exception ex) {
				global::System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		
		
		public virtual void Serialize(global::System.Xml.XmlWriter xw) {
		}
		
		public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
			xw.WriteStartElement("NOTATION", "http://www.w3.org/2001/XMLSchema");
			
			Serialize(xw);
			
			xw.WriteEndElement();
		}
		/// <summary>
		/// NOTATION carries no content of its own here. Parsing only marks the start and end of the
		/// object, and the reader is not advanced past the element.
		/// </summary>
		public static NOTATION Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
			var o = new NOTATION();
			xr.ObjectParsingStart(o);
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Can deserialize the xmlReader position to <see cref="NOTATION" />?
		/// </summary>
		/// <returns><c>true</c> if the NOTATION has xsd:type="NOTATION" ; <c>false</c> otherwise.</returns>
		public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			// The reader must already be positioned on the start tag. Text, end tags and
			// attributes never match, even when their names do.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
		}
		
		
		
		/// <summary>
		/// Validate this instance against all validation rules.
		/// </summary>
		/// <param name="ctx">The context.</param>
		/// <param name="path">The path to this instance.</param>
		/// <param name="anonymous">Used to control if a violation message should contain the path to this instance.</param>
		/// <param name="calledFromDerived">Used to avoid multiple calls from derived types to OnBeforeValidate() and Validate(). Call with <c>true</c> from derived types after custom validation of the derived type.</param>
		/// <param name="index">The index, if used in an array, otherwise <c>null</c>.</param>
		public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if(!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// the parent object
		/// </summary>
		[global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:NOTATION:__Parent")]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore()]
		public object __Parent { get { return _Parent; } set { _Parent = value; } }
		private object _Parent;
		/// <summary>
		/// Copies the property values of this object to the object passed in as parameter.
		/// </summary>
		/// <param name="dest">The destination object to receive the property values.</param>
		/// <returns>The destination object.</returns>
		/// <remarks>The derived types also copy all the 'Collection of ...' in any object reference.</remarks>
		public NOTATION CopyTo(NOTATION dest, MappingContext ctx) {
			// This type has no values of its own, so copying only runs the context hook and hands
			// back the destination unchanged.
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		/// <remarks>The derived types also copy all the 'Collection of ...' in any object reference.</remarks>
		public object Clone() {
			return CopyTo(new NOTATION(), new MappingContext());
		}
		
		/// <summary>
		/// Copies only the atomic property values of this object to the object passed in as parameter. If a NOTATION also extends a
		/// NOTATION and this method is called then only the atomic properties defined in this
		/// NOTATION will be copied! Call this method on the specific
		/// NOTATION to get all its atomic properties copied.
		/// </summary>
		/// <param name="dest">The destination object to receive the property values.</param>
		/// <returns>The destination object.</returns>
		public NOTATION CopyToAtomic(NOTATION dest) {
			return dest;
		}
		
		/// <summary>
		/// Converts the XML instance to a tree
		/// </summary>
		/// <param name="_n">A node to add the data to - or null if a new node should be created.</param>
		/// <param name="ctx">A context that can be used to track circular references - or null.</param>
		/// <returns>A Node in the tree</returns>
		public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
			if(ctx == null)
				ctx = new global::obvaRel.Util.MappingContextBase();
			if(_n == null)
				_n = new global::obvaRel.Xsd.Node() { Name = "NOTATION" };
			
			global::obvaRel.Xsd.Node nx;
			// The context remembers every instance already turned into a node. When the same
			// instance is met again, its existing children are attached instead of being rebuilt.
			// This keeps shared or circular references from recursing without end.
			if(ctx.TryGetNode(this, out nx)) {
				_n.AddChildrenFromTypeNode(nx);
				return _n;
			}
			else {
				ctx.AddNode(this, _n);
				return _n;
			}
		}
	}
	
	/// <summary>
	/// XSD Type: IDREFS
	/// </summary>
	[global::obvaRel.Util.FieldAttribute(MinOccurs=1, MaxOccurs=1, MinLength=1, NodeUri="http://www.w3.org/2001/XMLSchema:IDREFS", XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
	public class IDREFS
			: global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, INotifyPropertyChanged, global::System.ICloneable {
		
		protected global::System.ComponentModel.BindingList<string> _Values = new global::System.ComponentModel.BindingList<string>();
		
		
		/// <summary>
		/// The parameterless constructor always applies defaults. Use the bool overload to skip
		/// them when every value is about to be overwritten, for example by deserialization or
		/// copying.
		/// </summary>
		public IDREFS() {
			InitDefaults();
		}
		
		public IDREFS(bool initDefaults) {
			if(initDefaults)
				InitDefaults();
		}
		
		
		/// <summary>
		/// Initializes the default property values.
		/// </summary>
		public virtual void InitDefaults() {
		}
		
		private PropertyChangedEventHandler _PropertyChanged;
		/// <summary>
		/// The add accessor is lock-free. It builds a new combined delegate from a snapshot and
		/// publishes it only if the field still holds that same snapshot. If another thread changed
		/// the field in between, CompareExchange returns that newer value and the loop retries with
		/// it, so no concurrent subscription is lost.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged { add {
			var a = _PropertyChanged;
			PropertyChangedEventHandler b;
			do {
				b = a;
				var c = (PropertyChangedEventHandler)global::System.Delegate.Combine(b, value);
				a = global::System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, c, b);
			} while(!ReferenceEquals(a, b));
		} remove {
			var a = _PropertyChanged;
			PropertyChangedEventHandler b;
			do {
				b = a;
				var c = (PropertyChangedEventHandler)global::System.Delegate.Remove(b, value);
				a = global::System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, c, b);
			} while(!ReferenceEquals(a, b));
		}}
		/// <summary>
		/// An exception thrown by any handler is written to the trace and swallowed. NotifyListener
		/// therefore always runs, even when a subscriber fails. Because the invocation list stops
		/// at the first throwing handler, later handlers are skipped in that case.
		/// </summary>
		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName]string propertyName = "") {
			try {
				if(_PropertyChanged != null)
					_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(global::System.Exception ex) {
				global::System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// The list is written as one space-separated string, so ["a", "b"] becomes "a b". An entry
		/// that itself contains a space is read back as two entries, and an empty list gives an
		/// empty string.
		/// </summary>
		public string SerializeToString() {
			return Values.Join(" ");
		}
		
		public virtual void Serialize(global::System.Xml.XmlWriter xw) {
			global::obvaRel.Util.XmlUtil.WriteValue(xw, SerializeToString());
		}
		
		/// <summary>
		/// Serialize writes the value without an enclosing element. SerializeAsElement is the
		/// method to use when a standalone element is needed.
		/// </summary>
		public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
			// The element is always written in the XML Schema namespace under the type's own name.
			// Serialize then writes only the text content inside it.
			xw.WriteStartElement("IDREFS", "http://www.w3.org/2001/XMLSchema");
			
			Serialize(xw);
			
			xw.WriteEndElement();
		}
		public static IDREFS DeserializeFromString(string val, IDREFS o = null, global::obvaRel.Xsd.IExceptionTracker xr = null, object src = null) {
			if(o == null)
				o = new IDREFS();
			// The text is split only on the plain space character, and empty pieces are dropped,
			// so "a  b " gives ["a", "b"]. Tabs and line breaks are not separators here. The value
			// must not be null, because Split is called on it directly. The list is replaced with
			// a new one, so a caller holding the old list no longer sees this object's values.
			o.Values = new global::System.ComponentModel.BindingList<string>(val.Split(new char[] { ' ' }, global::System.StringSplitOptions.RemoveEmptyEntries));
			return o;
		}
		public static IDREFS Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
			var o = new IDREFS();
			xr.ObjectParsingStart(o);
			// ReadElementContentAsString consumes the whole element and moves the reader past its
			// end tag. ObjectParsingStart must come before this read and ObjectParsingEnd after
			// it, so the reader's bookkeeping brackets the content it consumed.
			DeserializeFromString(xr.ReadElementContentAsString(), o, xr);
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Can deserialize the xmlReader position to <see cref="IDREFS" />?
		/// </summary>
		/// <returns><c>true</c> if the IDREFS has xsd:type="IDREFS" ; <c>false</c> otherwise.</returns>
		public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			// Only the element's name, namespace and node type are checked. Any element with the
			// expected name is accepted, whatever type attribute it carries.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
		}
		
		
		
		/// <summary>
		/// Validate this instance against all validation rules.
		/// </summary>
		/// <param name="ctx">The context.</param>
		/// <param name="path">The path to this instance.</param>
		/// <param name="anonymous">Used to control if a violation message should contain the path to this instance.</param>
		/// <param name="calledFromDerived">Used to avoid multiple calls from derived types to OnBeforeValidate() and Validate(). Call with <c>true</c> from derived types after custom validation of the derived type.</param>
		/// <param name="index">The index, if used in an array, otherwise <c>null</c>.</param>
		public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// OnBeforeValidate and the context's Validate are skipped when a derived type calls in
			// with calledFromDerived set. That way each runs once per instance, while
			// ValidateValues still runs in every case.
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			
			ValidateValues(ctx, path);
			if(!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// The MinLength check runs only when the list has at least one entry, so an empty list
		/// never produces a violation here. It fires when every entry is an empty string. For
		/// example, [""] joins to "", whose length 0 is below the minimum of 1.
		/// </summary>
		public void ValidateValues(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			
			// Count() goes through LINQ, but for a BindingList it resolves to the collection's own
			// count without enumerating the items.
			if(Values != null && Values.Count() > 0) {
				var MinLength = Values == null ? "" : SerializeToString();
				if((MinLength).Length < 1)
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path, "MinLength", "1", MinLength, MinLength) { XsdPath="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd", XsdLineNr=1873 });
			}
		}
		
		[global::obvaRel.Util.FieldAttribute(Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:IDREFS:Values")]
		public global::System.ComponentModel.BindingList<string> Values { get { return _Values; } set { if(value != _Values) { _Values = value; NotifyPropertyChanged("Values"); } } }
		/// <summary>
		/// the parent object
		/// </summary>
		[global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:IDREFS:__Parent")]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore()]
		public object __Parent { get { return _Parent; } set { _Parent = value; } }
		private object _Parent;
		/// <summary>
		/// Copies the property values of this object to the object passed in as parameter.
		/// </summary>
		/// <param name="dest">The destination object to receive the property values.</param>
		/// <returns>The destination object.</returns>
		/// <remarks>The derived types also copy all the 'Collection of ...' in any object reference.</remarks>
		public IDREFS CopyTo(IDREFS dest, MappingContext ctx) {
			// The atomic values are copied before AfterCopy, so the context already sees a
			// populated destination when its hook runs.
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		/// <remarks>The derived types also copy all the 'Collection of ...' in any object reference.</remarks>
		public object Clone() {
			// Each Clone uses a fresh MappingContext, so nothing tracked during one clone carries
			// over into another.
			return CopyTo(new IDREFS(), new MappingContext());
		}
		
		/// <summary>
		/// Copies only the atomic property values of this object to the object passed in as parameter. If a IDREFS also extends a
		/// IDREFS and this method is called then only the atomic properties defined in this
		/// IDREFS will be copied! Call this method on the specific
		/// IDREFS to get all its atomic properties copied.
		/// </summary>
		/// <param name="dest">The destination object to receive the property values.</param>
		/// <returns>The destination object.</returns>
		public IDREFS CopyToAtomic(IDREFS dest) {
			// A new list is built for the destination, so later edits to either object's list do
			// not show up in the other. The strings themselves are shared, which is harmless
			// because strings are immutable. Values must not be null here.
			dest.Values = Values.Select(o => o).ToBindingList();
			return dest;
		}
		
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>
		/// A string that represents the current object.
		/// </returns>
		public override string ToString() {
			// ToString joins entries with ", " and drops the result when it is empty, so an empty
			// or null list gives "".
			var s = new string[] {
				(Values == null ? "" : Values.Select(o=>o ?? "").Join(", ")),
			};
			return s.Where(o => o != "").Join(", ");
		}
		
		/// <summary>
		/// Converts the XML instance to a tree
		/// </summary>
		/// <param name="_n">A node to add the data to - or null if a new node should be created.</param>
		/// <param name="ctx">A context that can be used to track circular references - or null.</param>
		/// <returns>A Node in the tree</returns>
		public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
			if(ctx == null)
				ctx = new global::obvaRel.Util.MappingContextBase();
			if(_n == null)
				_n = new global::obvaRel.Xsd.Node() { Name = "IDREFS" };
			
			global::obvaRel.Xsd.Node nx;
			if(ctx.TryGetNode(this, out nx)) {
				_n.AddChildrenFromTypeNode(nx);
				return _n;
			}
			else {
				ctx.AddNode(this, _n);
				// Null entries are shown as empty text, and entries are joined with ", " for
				// display. For example, ["a", null] shows as "a, ". This display form is not the
				// space-separated XML form.
				if(Values != null && Values.Any())
					_n.Add(new global::obvaRel.Xsd.Node() { Name = "Values", Label = "Values", Value = Values.Select(o=>o ?? "").Join(", ") ?? "", ValueObj = Values.Select(o=>o ?? "").Join(", "), MinOccurs = 0, MaxOccurs=int.MaxValue });
				// ValueObj points back to this instance, so a consumer of the tree can reach the
				// data object from its node.
				_n.ValueObj = this;
				return _n;
			}
		}
	}
	
	/// <summary>
	/// XSD Type: IDREFS_2
	/// </summary>
	[global::obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:IDREFS_2", XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
	public class IDREFS_2
			: global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, INotifyPropertyChanged, global::System.ICloneable {
		
		protected global::System.ComponentModel.BindingList<string> _Values = new global::System.ComponentModel.BindingList<string>();
		
		
		public IDREFS_2() {
			InitDefaults();
		}
		
		public IDREFS_2(bool initDefaults) {
			if(initDefaults)
				InitDefaults();
		}
		
		
		/// <summary>
		/// Initializes the default property values.
		/// </summary>
		public virtual void InitDefaults() {
		}
		
		private PropertyChangedEventHandler _PropertyChanged;
		public event PropertyChangedEventHandler PropertyChanged { add {
			var a = _PropertyChanged;
			PropertyChangedEventHandler b;
			do {
				b = a;
				var c = (PropertyChangedEventHandler)global::System.Delegate.Combine(b, value);
				a = global::System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, c, b);
			} while(!ReferenceEquals(a, b));
		} remove {
			var a = _PropertyChanged;
			PropertyChangedEventHandler b;
			do {
				b = a;
				var c = (PropertyChangedEventHandler)global::System.Delegate.Remove(b, value);
				a = global::System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, c, b);
			} while(!ReferenceEquals(a, b));
		}}
		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName]string propertyName = "") {
			try {
				if(_PropertyChanged != null)
					_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(global::System.Exception ex) {
				global::System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		public string SerializeToString() {
			return Values.Join(" ");
		}
		
		public virtual void Serialize(global::System.Xml.XmlWriter xw) {
			global::obvaRel.Util.XmlUtil.WriteValue(xw, SerializeToString());
		}
		
		public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
			xw.WriteStartElement("IDREFS_2", "http://www.w3.org/2001/XMLSchema");
			
			Serialize(xw);
			
			xw.WriteEndElement();
		}
		public static IDREFS_2 DeserializeFromString(string val, IDREFS_2 o = null, global::obvaRel.Xsd.IExceptionTracker xr = null, object src = null) {
			if(o == null)
				o = new IDREFS_2();
			o.Values = new global::System.ComponentModel.BindingList<string>(val.Split(new char[] { ' ' }, global::System.StringSplitOptions.RemoveEmptyEntries));
			return o;
		}
		public static IDREFS_2 Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
			var o = new IDREFS_2();
			xr.ObjectParsingStart(o);
			DeserializeFromString(xr.ReadElementContentAsString(), o, xr);
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Can deserialize the xmlReader position to <see cref="IDREFS_2" />?
		/// </summary>
		/// <returns><c>true</c> if the IDREFS_2 has xsd:type="IDREFS_2" ; <c>false</c> otherwise.</returns>
		public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
		}
		
		
		
		/// <summary>
		/// Validate this instance against all validation rules.
		/// </summary>
		/// <param name="ctx">The context.</param>
		/// <param name="path">The path to this instance.</param>
		/// <param name="anonymous">Used to control if a violation message should contain the path to this instance.</param>
		/// <param name="calledFromDerived">Used to avoid multiple calls from derived types to OnBeforeValidate() and Validate(). Call with <c>true</c> from derived types after custom validation of the derived type.</param>
		/// <param name="index">The index, if used in an array, otherwise <c>null</c>.</param>
		public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			
			ValidateValues(ctx, path);
			if(!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// The list goes through the same non-empty guard as in IDREFS. This type adds no length
		/// rule inside it, so only the context's own validation applies.
		/// </summary>
		public void ValidateValues(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			
			if(Values != null && Values.Count() > 0) {
			}
		}
		
		[global::obvaRel.Util.FieldAttribute(Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:IDREFS_2:Values")]
		public global::System.ComponentModel.BindingList<string> Values { get { return _Values; } set { if(value != _Values) { _Values = value; NotifyPropertyChanged("Values"); } } }
		/// <summary>
		/// the parent object
		/// </summary>
		[global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:IDREFS_2:__Parent")]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore()]
		public object __Parent { get { return _Parent; } set { _Parent = value; } }
		private object _Parent;
		/// <summary>
		/// Copies the property values of this object to the object passed in as parameter.
		/// </summary>
		/// <param name="dest">The destination object to receive the property values.</param>
		/// <returns>The destination object.</returns>
		/// <remarks>The derived types also copy all the 'Collection of ...' in any object reference.</remarks>
		public IDREFS_2 CopyTo(IDREFS_2 dest, MappingContext ctx) {
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		/// <remarks>The derived types also copy all the 'Collection of ...' in any object reference.</remarks>
		public object Clone() {
			return CopyTo(new IDREFS_2(), new MappingContext());
		}
		
		/// <summary>
		/// Copies only the atomic property values of this object to the object passed in as parameter. If a IDREFS_2 also extends a
		/// IDREFS_2 and this method is called then only the atomic properties defined in this
		/// IDREFS_2 will be copied! Call this method on the specific
		/// IDREFS_2 to get all its atomic properties copied.
		/// </summary>
		/// <param name="dest">The destination object to receive the property values.</param>
		/// <returns>The destination object.</returns>
		public IDREFS_2 CopyToAtomic(IDREFS_2 dest) {
			dest.Values = Values.Select(o => o).ToBindingList();
			return dest;
		}
		
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>
		/// A string that represents the current object.
		/// </returns>
		public override string ToString() {
			var s = new string[] {
				(Values == null ? "" : Values.Select(o=>o ?? "").Join(", ")),
			};
			return s.Where(o => o != "").Join(", ");
		}
		
		/// <summary>
		/// Converts the XML instance to a tree
		/// </summary>
		/// <param name="_n">A node to add the data to - or null if a new node should be created.</param>
		/// <param name="ctx">A context that can be used to track circular references - or null.</param>
		/// <returns>A Node in the tree</returns>
		public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
			if(ctx == null)
				ctx = new global::obvaRel.Util.MappingContextBase();
			if(_n == null)
				_n = new global::obvaRel.Xsd.Node() { Name = "IDREFS_2" };
			
			global::obvaRel.Xsd.Node nx;
			if(ctx.TryGetNode(this, out nx)) {
				_n.AddChildrenFromTypeNode(nx);
				return _n;
			}
			else {
				ctx.AddNode(this, _n);
				if(Values != null && Values.Any())
					_n.Add(new global::obvaRel.Xsd.Node() { Name = "Values", Label = "Values", Value = Values.Select(o=>o ?? "").Join(", ") ?? "", ValueObj = Values.Select(o=>o ?? "").Join(", "), MinOccurs = 0, MaxOccurs=int.MaxValue });
				_n.ValueObj = this;
				return _n;
			}
		}
	}
}
