/*
 * Represents an XML element whose text content is held in Value and which carries two string
 * attributes, format and typ. The class reads and writes that element with XmlReaderEx and
 * XmlWriter, checks the attributes and text against fixed value lists and required rules, copies
 * the data to other instances and builds an obvaRel Node tree from it. Deserialize records
 * problems on the reader and keeps parsing; the stream overload then hands the collected problems
 * to ThrowExceptionsIfAny. Each property setter raises a change notification only when the value
 * actually changes, and the copy and tree methods use a context to handle each instance once.
 */
using System.Linq;

namespace Dasta4.http___tempuri_org_ds032002
{
	#pragma warning disable 1591
	
	/// <summary>
	/// <para xml:lang="cs">
	/// XML Schema:
	/// <strong>complexType</strong>
	/// </para>
	/// <para>
	/// 
	/// 		ds032002:_dat_duType XSDObjectType
	/// </para>
	/// </summary>
	[global::obvaRel.Util.Field(NodeUri="http://tempuri.org/ds032002:_dat_duType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class _dat_duType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
	{
		#region Constructors
		/// <summary>
		/// InitDefaults is virtual and empty here, so a derived override runs before the derived
		/// constructor body has run.
		/// </summary>
		public _dat_duType()
		{
			InitDefaults();
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Microsoft bug")]
		public _dat_duType(bool initDefaults) 
		{
			if (initDefaults) InitDefaults();
		}
		#endregion Constructors
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Microsoft bug")]
		public virtual void InitDefaults() 
		{
		}
		
		#region change tracking
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// A failing subscriber is traced and swallowed, so the tree listener call after it still
		/// runs, whether or not any handler is attached.
		/// </summary>
		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") 
		{
			try {
				if (PropertyChanged != null)
					PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			} catch (global::System.Exception ex) {
				global::System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		#endregion change tracking

		#region Serialization
		public virtual string SerializeToString()
		{
			// Only the text content is returned and the attributes are dropped, so this method and
			// DeserializeFromString round-trip Value alone.
			return Value;
		}
		
		/// <summary>
		/// The attributes are written before the text because XmlWriter accepts attributes only
		/// before any content of the open element.
		/// </summary>
		public virtual void Serialize(global::System.Xml.XmlWriter xw)
		{	
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.format, @"format", @"");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.typ, @"typ", @"");
			global::obvaRel.Util.XmlUtil.WriteValue(xw, this.Value);
		}
		
		public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement(@"_dat_duType", @"http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Microsoft bug")]
		public static _dat_duType DeserializeFromString(string val, _dat_duType o=null, global::obvaRel.Xsd.IExceptionTracker xr=null, object src=null)
		{	
			// When an existing o is passed, only its Value is replaced; its format and typ keep
			// their current values.
			if (o == null)
				o = new _dat_duType();
			
			o.Value = val;

			return o;
		}
		
		public static _dat_duType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
		{	if (xr.MoveToFirstAttribute()) {
				// Keys take the form namespace plus ":" plus local name, and unqualified
				// attributes have an empty namespace, so format becomes ":format". Namespace
				// declarations and xsi attributes are passed over, and any other attribute is
				// recorded as an exception without stopping the parse.
				var xsdKnownAttrs = new global::System.Collections.Generic.HashSet<string>
					{
						":format", ":typ"
					};
				do {
					if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" 
						&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
						&& !xsdKnownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
							xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=468});
					}
				} while (xr.MoveToNextAttribute());
			}
			var o = new _dat_duType();

			// Try runs the read and records a failure against the schema position instead of
			// letting it end the whole parse.
			if (xr.MoveToAttribute("format", "")) xr.Try(delegate 
			{
					o.format = xr.ReadContentAsString();
			},"C:\\hg\\dasta4\\ds032002.xsd",472);

			if (xr.MoveToAttribute("typ", "")) xr.Try(delegate 
			{
					o.typ = xr.ReadContentAsString();
			},"C:\\hg\\dasta4\\ds032002.xsd",483);

			// Moves back from the attribute nodes to the element, so that IsEmptyElement and the
			// following Read refer to the element itself.
			xr.MoveToElement();
			
			if (!xr.IsEmptyElement) {
				// The element depth is saved so the recovery loop can skip to this element's end
				// tag. For example, with typ="A" and content 12<b/>, Value becomes "12", the
				// reader stops on b, an UnexpectedNodeException is added, and the loop reads up to
				// the closing tag.
				var __listDepth = xr.Depth;
				
				xr.ObjectParsingStart(o);
				
				xr.Read();
				
				o.Value = xr.ReadContentAsString();

			if (!(xr.NodeType == global::System.Xml.XmlNodeType.EndElement)) {
				xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=468});
				while (xr.Read() && xr.Depth != __listDepth) {}
			}

			}
			else {
				// An empty element leaves Value null, which Validate_Value later reports as
				// Required.
				xr.ObjectParsingStart(o);
			}
			
			// Moves past the end tag or the empty element, so the caller's reader rests on the
			// next node.
			xr.Read();
			
			xr.ObjectParsingEnd(o);

			return o;
		}
		
		public static _dat_duType Deserialize(global::System.IO.Stream sr, string path=null)
		{	using (var xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
				_dat_duType o = null;
				try {
					o = Deserialize(xr);
					
					// A root element followed by further content leaves the reader short of EOF,
					// and that case is recorded as not fully parsed.
					if (!xr.EOF)
						xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (global::System.Exception ex) {
					// A thrown exception joins the recorded ones instead of propagating directly.
					xr.AddException(ex);	
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		public static _dat_duType Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes before it is parsed.
			return Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static _dat_duType DeserializeFromFile(string path)
		{
			using (var stream = global::System.IO.File.OpenRead(path)) {
				return Deserialize(stream, null);
			}
		}

		public static async global::System.Threading.Tasks.Task<_dat_duType> DeserializeFromFileAsync(string path)
		{
			// Only the file copy is awaited; the whole file is buffered in memory and then parsed
			// synchronously.
			using (var stream = new global::System.IO.MemoryStream()) {
				using (var src = global::System.IO.File.OpenRead(path)) {
					await src.CopyToAsync(stream);
				}
				stream.Position = 0;
				return Deserialize(stream);
			}
		}
		#endregion Serialization
		
		#region Misc

		public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			// Deserialize(XmlReaderEx) expects the reader to sit on the start element that this
			// method checks.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
		}
		#endregion Misc

		#region Validation
		public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}dat_du");
				path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_du" + (index != null ? "[" + (index + 1) + "]" : "");
			}

			ValidateFormat(ctx, path);
			ValidateTyp(ctx, path);
			Validate_Value(ctx, path);
			
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateFormat(global::obvaRel.Xsd.ValidationContext ctx, string path=null)
		{
			// format is optional, so null skips the check; any other value must match one of the
			// five entries exactly and case-sensitively, so "d" is reported.
			if (format != null) {
				var __enum = new [] {"D", "DT", "DTS", "R", "MR"};
				
				if (!__enum.Contains(format ?? ""))
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@format]", "Enumeration", "new []{\"D\", \"DT\", \"DTS\", \"R\", \"MR\"}", format, format){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=472});
					
			}
		}
		
		public void ValidateTyp(global::obvaRel.Xsd.ValidationContext ctx, string path=null)
		{
			// typ is required: null yields a Required violation, while an empty string passes the
			// null test and then fails the value list.
			if (typ != null) {
				var __enum = new [] {"A", "O", "L", "I", "P"};
				
				if (!__enum.Contains(typ ?? ""))
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@typ]", "Enumeration", "new []{\"A\", \"O\", \"L\", \"I\", \"P\"}", typ, typ){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=483});
					
			}
			else
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@typ]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=483});
		}
		
		public void Validate_Value(global::obvaRel.Xsd.ValidationContext ctx, string path=null)
		{
			// Only presence is checked, so an empty string passes.
			if (Value != null) {
			}
			else
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path, "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=468});
		}
		#endregion Validation

		#region Properties
		[global::obvaRel.Util.Field(Label="format", Enumeration=new string[]{"D", "DT", "DTS", "R", "MR"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_dat_duType:format", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string format
		{
			get
			{
				return _format;
			}
			set
			{
				// The string comparison is by value, so assigning an equal string raises no
				// notification.
				if (value != _format) {
					_format = value;
					NotifyPropertyChanged("format");
				}
			}
		}
		
		protected string _format;
			
		[global::obvaRel.Util.Field(Label="typ", Enumeration=new string[]{"A", "O", "L", "I", "P"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_dat_duType:typ", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string typ
		{
			get
			{
				return _typ;
			}
			set
			{
				if (value != _typ) {
					_typ = value;
					NotifyPropertyChanged("typ");
				}
			}
		}
		
		protected string _typ;
			
		[global::obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_dat_duType:Value")]
		public string Value
		{
			get
			{
				return _Value;
			}
			set
			{
				if (value != _Value) {
					_Value = value;
					NotifyPropertyChanged("Value");
				}
			}
		}
		
		protected string _Value;
			
		///<summary>
		/// Parent tree object
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_dat_duType:__Parent")]
		public object __Parent
		{
			get;
			set;
		}
		#endregion Properties
		#region Copying

		/// <summary>
		/// Value goes into dest through that type's DeserializeFromString, with ctx and this as the
		/// source; the attributes are assigned directly. An exception is added to ctx, and dest is
		/// returned in whatever state it reached.
		/// </summary>
		public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType CopyTo(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType dest, MappingContext ctx)
		{

			try {
				global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.DeserializeFromString(Value, dest, ctx, this);
				dest.format = format;
				global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.DeserializeFromString(Value, dest, ctx, this);
				dest.typ = typ;
			} catch (global::System.Exception ex) {
				ctx.AddException(ex);
			}
			return dest;
		}

		public _dat_duType CopyTo(_dat_duType dest, MappingContext ctx)
		{
			// Add returns false when dest was already filled in this context; returning at once
			// stops repeated copying and endless loops through shared or cyclic references.
			if (!ctx.DestInstances.Add(dest))
				return dest;
			CopyToAtomic(dest);

			ctx.AfterCopy(this, dest);

			return dest;
		}

		public object Clone()
		{
			// A fresh context means a new instance receives the three strings; __Parent is not
			// copied, because CopyToAtomic does not set it.
			var res = CopyTo(new _dat_duType(), new MappingContext());

			return res;
		}

		public _dat_duType CopyToAtomic(_dat_duType dest)
		{
			dest.format = format;
			dest.typ = typ;
			dest.Value = Value;

			return dest;
		}
		#endregion Copying
		
		public override string ToString()
		{
			// Empty and null parts are dropped: with format null, typ "A" and Value "12", the
			// result is "A, 12".
			return obvaRel.Util.LinqUtil.Join(new []{format ?? "", typ ?? "", Value ?? ""}.Where(o => o != ""), ", ");
		}

		#region Tree
		public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new global::obvaRel.Util.MappingContextBase();
			if (_n == null)
				_n = new global::obvaRel.Xsd.Node(){Name="_dat_duType"};
			global::obvaRel.Xsd.Node node;
			// If the context already maps this object, its existing node's children are copied
			// into _n instead of being rebuilt. Registering before adding children lets nested
			// references find this node.
			if (ctx.TryGetNode(this, out node)) {
				_n.AddChildrenFromTypeNode(node) ;
				return _n;
			}

			ctx.AddNode(this, _n);

			{
				var inst = format;
				// format gets a child only when it is set, matching MinOccurs 0; typ and Value are
				// always added, with null shown as "".
				if (inst != null)
					_n.Add(new global::obvaRel.Xsd.Node(){Name="format", Label="format", Value=format ?? "", ValueObj=format, MinOccurs=0, MaxOccurs=1});
			}
			
			_n.Add(new global::obvaRel.Xsd.Node(){Name="typ", Label="typ", Value=typ ?? "", ValueObj=typ, MinOccurs=1, MaxOccurs=1});
			
			_n.Add(new global::obvaRel.Xsd.Node(){Name="Value", Label="Value", Value=Value ?? "", ValueObj=Value, MinOccurs=1, MaxOccurs=1});
			_n.ValueObj = this;
			return _n;
		}
		#endregion Tree
	}
}
#pragma warning restore 1591
