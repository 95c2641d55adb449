/*
 * Models an XML element whose text is a required string Value, with an optional unqualified
 * "format" attribute that may only be "D". The Deserialize overloads all end in the XmlReaderEx
 * version, which records problems on the reader instead of stopping at the first one. The stream
 * overload then passes the recorded problems to ThrowExceptionsIfAny before returning the object.
 * Validate reports a missing Value or a non-"D" format to a ValidationContext, and the property
 * setters raise PropertyChanged only on a real change. CopyTo copies the value either into another
 * instance or into dath_xxType, where the text is parsed as a date.
 */
#pragma warning disable 1591
#pragma warning disable 169

#region Designer generated code
using System;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4.http___tempuri_org_ds032002
{
	[Field(NodeUri = "http://tempuri.org/ds032002:_dath_vyType", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class _dath_vyType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		public _dath_vyType() { InitDefaults(); }
		public _dath_vyType(Boolean initDefaults) { if(initDefaults) InitDefaults(); }
		public virtual void InitDefaults() {
		}
		public event PropertyChangedEventHandler PropertyChanged;

		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			// Exceptions thrown by subscribers are caught and traced, so a faulty handler cannot
			// stop the NotifyListener call that follows.
			try{ if(PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }catch(Exception ex){ System.Diagnostics.Trace.WriteLine(ex.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#region INativeSerializable Members

		public virtual string SerializeToString()
		{
			return Value;
		}

		public virtual void Serialize(XmlWriter xw)
		{
			// The attribute has to be written before the text, because an XmlWriter cannot add
			// attributes to an element once content has been written.
			XmlUtil.WriteAttribute(xw, format, "format", @"");
			XmlUtil.WriteValue(xw, Value);
		}
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("_dath_vyType", @"http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// The xr and src parameters are not used here; a supplied o is filled in place, and a new
		/// instance is created only when o is null.
		/// </summary>
		public static _dath_vyType DeserializeFromString(string val, _dath_vyType o = null, IExceptionTracker xr = null, object src = null)
		{
			if(o == null) o = new _dath_vyType();
			o.Value = val;
			return o;
		}
		public static _dath_vyType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			{
				// Each key is built as namespace + ":" + local name, so the unqualified format
				// attribute becomes ":format". Namespace declarations and xsi attributes are
				// always accepted. Any other attribute is recorded, and parsing goes on.
				HashSet<string> allowedAttrs = new HashSet<string>() { ":format" };
				if(xr.MoveToFirstAttribute())
					do 
					{
						if(!(xr.NamespaceURI == "http://www.w3.org/2000/xmlns/" || xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance" || allowedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)))
							xr.AddException(new UnexpectedAttributeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 603});
					} while(xr.MoveToNextAttribute());
			}
			_dath_vyType o = new _dath_vyType();
			if(xr.MoveToAttribute("format", "")){
				xr.Try(() => o.format = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 607);
			}
			// This moves the reader back from the attributes to the element, so IsEmptyElement and
			// Depth describe the element itself.
			xr.MoveToElement();
			if(!xr.IsEmptyElement)
			{
				// The saved depth lets the loop below skip any unexpected child content until the
				// reader is back at this element's end tag.
				int xruDepth_ = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// ReadContentAsString stops at the first node that is not text, so if that node is
				// not the end tag, the element held a child element or similar markup.
				o.Value = xr.ReadContentAsString();
				if(xr.NodeType != XmlNodeType.EndElement) 
				{
					xr.AddException(new UnexpectedNodeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 603});
					while(xr.Read() && xr.Depth != xruDepth_) ;
				}
			}
			else xr.ObjectParsingStart(o);
			// This final Read steps past the end tag or the empty element, leaving the caller on
			// whatever follows.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static _dath_vyType Deserialize(Stream sr, string path = null)
		{
			using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
				_dath_vyType o = null;
				try{
					o = Deserialize(xr);
					// Anything left after the root element is reported as not fully parsed rather
					// than silently ignored.
					if(!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}catch(Exception ex){ 
					// Parse errors are added to the reader instead of being rethrown, so they are
					// reported together with any recorded problems.
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static _dath_vyType Deserialize(string s)
		{
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static _dath_vyType DeserializeFromFile(string path)
		{
			using(FileStream fileStream = File.OpenRead(path)) 
			return Deserialize(fileStream);
		}
		public static async System.Threading.Tasks.Task<_dath_vyType> DeserializeFromFileAsync(string path)
		{
			// Only the file read is asynchronous; the file is buffered in memory and then parsed
			// synchronously.
			using(var ms = new MemoryStream()){
				using(var fileStream = File.OpenRead(path))
					await fileStream.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns
				&& xr.LocalName == localName
				&& xr.NodeType == XmlNodeType.Element;
		}
		#endregion INativeSerializable Members

		#region IValidatable Members
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			
			if(anonymous){
				// The index comes from a per-name counter in the context and is shown 1-based. For
				// example, a third occurrence gets index 2 and the path suffix "[3]".
				index = ctx.GetCountOfElementAndIncrement(@"Q{http://tempuri.org/ds032002}dath_vy");
				path = (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}dath_vy" + (index != null ? "[" + (index+1) + "]" : "" );
			}
			ValidateFormat(ctx, path);
			Validate_Value(ctx, path);
						
			if(!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		public void ValidateFormat(ValidationContext ctx, string path = null) { 
			// A null format is allowed because the attribute is optional. Any other value must
			// match "D" exactly, so "d" is a violation.
			if(format != null) {
				var values = new[] {"D"};
				if(!(values.Contains(format ?? ""))) ctx.AddViolation(new SchemaViolation(path + "[@format]", "Enumeration", "new []{\"D\"}", format, format){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 607});
			} 
		}
		public void Validate_Value(ValidationContext ctx, string path = null) { 
			// Only presence is checked, so an empty string passes.
			if(Value != null) {
			} else ctx.AddViolation(new SchemaViolation(path, "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 603});
		}
		#endregion IValidatable Members
		[Field(Label = "format", Enumeration = new string[] {"D"}, Optional = true, NodeUri = "http://tempuri.org/ds032002:_dath_vyType:format", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		public string format {
			get { return _format;  }
			set {
				if(value != _format){
					_format = value;
					NotifyPropertyChanged("format");
				}
			}
		}
		protected string _format;
		[Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_dath_vyType:Value")]
		public string Value {
			get { return _Value;  }
			set {
				// The string comparison is by value, so assigning equal text raises no event.
				if(value != _Value){
					_Value = value;
					NotifyPropertyChanged("Value");
				}
			}
		}
		protected string _Value;
		[Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_dath_vyType:__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent { 
			get { return parent; } 
			set { parent = value; }
		}
		object parent;
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType dest, MappingContext ctx) {
			try {			
				dest.format = this.format;
				// A date parse failure is caught and added to ctx. By then format has already been
				// copied, so dest can be left partly updated.
				if(Value != null) dest.Value = new obvaRel.Xsd.AtomicTypes.Date?( TypeParser.ParseDate(Value) );
				
			} catch(Exception ex) { ctx.AddException(ex); }
			return dest;
		}
		public _dath_vyType CopyTo(_dath_vyType dest, MappingContext ctx) {
			// If dest was already registered in this context, it is returned unchanged, so
			// repeated copies to the same target do no work.
			if(!ctx.DestInstances.Add(dest)) return dest;
			this.CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;			
		}
		public object Clone()
		{
			return this.CopyTo(new _dath_vyType(), new MappingContext());
		}
		public _dath_vyType CopyToAtomic(_dath_vyType dest) {
			dest.format = format;
			dest.Value = Value;			
			return dest;
		}


		public override string ToString()
		{
			// Empty parts are dropped before joining. For example, format "D" and Value "x" give
			// "D, x", while a null format gives just "x".
			return new[]{format ?? "", Value ?? ""}.Where(o => o != "").Join(", ");
		}
		#region ITree Members
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node{ Name="_dath_vyType" };
			Node __n;
			// An object that is already mapped has its existing node's children copied into _n and
			// is not expanded again. A new object is registered before its children are added.
			if(ctx.TryGetNode(this, out __n)) {
				_n.AddChildrenFromTypeNode(__n);
				return _n;
			}
			ctx.AddNode(this, _n);
			// The format node appears only when format is set, whereas the Value node is always
			// added with MinOccurs 1.
			if(format != null)
			_n.Add(new Node{ Name="format", Label=@"format", Value = format ?? "", ValueObj = format, MinOccurs = 0, MaxOccurs=1 });
			_n.Add(new Node{ Name="Value", Label=@"Value", Value = Value ?? "", ValueObj = Value, MinOccurs = 1, MaxOccurs=1 });
			
			_n.ValueObj = this;
			return _n;
		}
		#endregion ITree Members
	}
}

#pragma warning restore 414, 168, 219, 436
#pragma warning restore 1591
#endregion Designer generated code
