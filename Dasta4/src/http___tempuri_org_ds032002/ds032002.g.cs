namespace Dasta4.http___tempuri_org_ds032002
{
	using System;
	using System.Linq;

	/// <summary>
	/// Datum
	/// </summary>
	[global::obvaRel.Util.Field(NodeUri=@"http://tempuri.org/ds032002:_dat_orType", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
	public class _dat_orType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
	{
		private global::System.ComponentModel.PropertyChangedEventHandler __PropertyChangedHandlers;
		
		/// <summary>Create instance of the class with all the members instantiated to their default values or generate value if specified</summary>
		public _dat_orType() { InitDefaults(); }
		
		/// <summary>Create instance of the class with all the members instantiated to their default values or generate value if specified</summary>
		public _dat_orType(bool initDefaults) { if (initDefaults) InitDefaults();  }
		
		/// <summary>Initialize all the members to their default values or generate value if specified</summary>
		public virtual void InitDefaults() {}
		
		/// <summary>
		/// dat_xxType
		/// </summary>
		protected string _format;
		
		/// <summary>
		/// dat_xxType
		/// </summary>
		protected string _Value;
		
		/// <summary>
		/// Event that notifies that a property of this instance has changed.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			add {
				global::System.ComponentModel.PropertyChangedEventHandler handler = __PropertyChangedHandlers;
				global::System.ComponentModel.PropertyChangedEventHandler handler2;
				do {
					handler2 = handler;
					global::System.ComponentModel.PropertyChangedEventHandler value2 = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(handler2, value);
					handler = global::System.Threading.Interlocked.CompareExchange(ref __PropertyChangedHandlers, value2, handler2);
				} while((object)handler != handler2);
			}
			remove {
				global::System.ComponentModel.PropertyChangedEventHandler handler = __PropertyChangedHandlers;
				global::System.ComponentModel.PropertyChangedEventHandler handler2;
				do {
					handler2 = handler;
					global::System.ComponentModel.PropertyChangedEventHandler value2 = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(handler2, value);
					handler = global::System.Threading.Interlocked.CompareExchange(ref __PropertyChangedHandlers, value2, handler2);
				} while((object)handler != handler2);
			}
		}
		
		/// <summary>Send PropertyChanged event to all the subscribers.</summary>
		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			try {
				if (__PropertyChangedHandlers != null)
					this.__PropertyChangedHandlers(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			 } catch(global::System.Exception ex) {
				global::System.Diagnostics.Trace.WriteLine( ex.ToString() );
			}
			
			global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		
		/// <override/>
		public virtual string SerializeToString() 
		{
			return this.Value;
		}
		/// <override/>
		public virtual void Serialize(global::System.Xml.XmlWriter xw) 
		{
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.format, "format", "");
			global::obvaRel.Util.XmlUtil.WriteValue(xw, this.Value);
		}
		/// <override/>
		public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement(@"_dat_orType", @"http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		
		/// <override/>
		public static _dat_orType DeserializeFromString(string val, _dat_orType o = null, global::obvaRel.Xsd.IExceptionTracker xr = null, object src = null) 
		{
			if(o == null) o = new _dat_orType();
			o.Value = val;
			return o;
		}
		
		/// <summary>Deserialize instance from the XML file during reading of larger XML file.</summary>
		public static _dat_orType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
		{
			var localNames = new System.Collections.Generic.HashSet<string> {":format"};
			if (xr.MoveToFirstAttribute()) {
				do {
					if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" 
						&& xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" 
						&& !localNames.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
							xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 347 });
					}
				} while (xr.MoveToNextAttribute());
			}
			
			var __o = new _dat_orType();
			if (xr.MoveToAttribute("format", "")) {   xr.Try(() => __o.format = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 351); }
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				var depth1= xr.Depth;
				xr.ObjectParsingStart(__o);
				xr.Read();
				__o.Value = xr.ReadContentAsString();
				if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 347 });
					for(;;) { if (!xr.Read() || xr.Depth == depth1) break; }
				}
			}
			else xr.ObjectParsingStart(__o);
			xr.Read();
			xr.ObjectParsingEnd(__o);
			return __o;
		}


		/// <summary>Deserialize instance from the XML file.</summary>
		/// <param name="sr"></param>
		/// <param name="path"></param>
		public static _dat_orType Deserialize (global::System.IO.Stream sr, string path = null)
		{
			using (var xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
				_dat_orType __o = null;
				try {
					__o = Deserialize(xr);
					if (!xr.EOF) xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch(global::System.Exception ex) {
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return __o;
			}
		}
		
		/// <summary>Deserialize instance from the XML file specified as a string.</summary>
		/// <param name="s"></param>
		public static _dat_orType Deserialize (string s)
		{
			return Deserialize (new global::System.IO.MemoryStream (global::System.Text.Encoding.UTF8.GetBytes (s)), null);
		}
		
		/// <summary>Deserialize instance from the XML file at [path] on disc.</summary>
		/// <param name="path">Path to XML file</param>
		public static _dat_orType DeserializeFromFile (string path)
		{
			using (var fr = global::System.IO.File.OpenRead(path)) {
				return Deserialize (fr, null);
			}
		}
		
		/// <summary>Asynchronously deserialize instance from the XML file at [path] on disc.</summary>
		/// <param name="path">Path to XML file</param>
		public static async global::System.Threading.Tasks.Task<_dat_orType> DeserializeFromFileAsync(string path) {
			using (var ms = new global::System.IO.MemoryStream()) {
				using (var fr = global::System.IO.File.OpenRead(path)) {
					await fr.CopyToAsync(ms);
				}
				ms.Position = 0;
				return Deserialize(ms, null);
			}
		}
		
		// <summary>
		// dat_xxType
		// </summary>
		[global::obvaRel.Util.Field(Label="format", Enumeration = new string[]{"D", "DT"}, Optional=true, NodeUri=@"http://tempuri.org/ds032002:_dat_orType:format", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]	
		public string format { 
			get { 
				return _format; 
			} 
			set { 
				if (value != this._format) {
					this._format = value;
					this.NotifyPropertyChanged("format"); 
				}
			} 
		}
		
		/// <summary>
		/// Datum ve formátu: den.měsíc.rok
		/// 
		/// dat_xxType
		/// </summary>
		[global::obvaRel.Util.Field(Required=true, Optional=false, NodeUri=@"http://tempuri.org/ds032002:_dat_orType:Value")]	
		public string Value { 
			get { 
				return _Value; 
			} 
			set { 
				if (value != this._Value) {
					this._Value = value;
					this.NotifyPropertyChanged("Value"); 
				}
			} 
		}
		
		/// <override/>
		public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
		}
		/// <override/>
		public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) 
		{
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}dat_or");
				path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_or" + (index.HasValue ? "["+(index+1)+"]" : "");
			}
			
			this.ValidateFormat(ctx, path);
			this.Validate_Value(ctx, path);
			
			if(!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		/// <override/>
		public void ValidateFormat(global::obvaRel.Xsd.ValidationContext ctx, string path=null)
		{
			if (this.format != null && !(new []{"D", "DT"}.Contains(this.format ?? ""))) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@format]", "Enumeration", "new []{\"D\", \"DT\"}", this.format, this.format) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 351 });
		}
		
		/// <override/>
		public void Validate_Value(global::obvaRel.Xsd.ValidationContext ctx, string path=null)
		{
			if (this.Value != null) {				
			}

			else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path, "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 347 });
		}
		
		
		#region Parent and related members
		
		/// <summary>Pointer to parent base node in XML tree.</summary>
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::obvaRel.Util.Field(Required=true, Optional=false, NodeUri=@"http://tempuri.org/ds032002:_dat_orType:__Parent")]
		[global::System.Xml.Serialization.XmlIgnore]
		public object __Parent { get; set; }
		#endregion
		
		#region Copying members
		
		
		/// <summary>Create a deep copy of the instance with proper mapping to a new type.</summary>
		/// <param name="dest">Instance of an object to map values into. If null then a new instance of an object is created and returned.</param>
		/// <param name="ctx">Context with additional mapping rules.</param>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dest, MappingContext ctx)
		{ 
			try {
				Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.DeserializeFromString(this.Value, dest, ctx, this);
				dest.format = this.format;
			} catch(global::System.Exception ex) {
				ctx.AddException(ex);
			}
			return dest;
		}
		
		/// <summary>Create a deep copy of the instance.</summary>
		/// <param name="dest">Instance of an object to copy into. If null then a new instance of an object is created and returned.</param>
		/// <param name="ctx">Context with additional mapping rules.</param>
		public _dat_orType CopyTo(_dat_orType dest, MappingContext ctx)
		{ 
			if (!ctx.DestInstances.Add(dest)) return dest;
		
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <override/>
		public object Clone()
		{
			return CopyTo(new _dat_orType(), new MappingContext());
		}
		
		/// <summary>Copy [this] value to the [dest] object not following the references.</summary>
		/// <param name="dest">Copy all the values onto an instance of the destination object.</param>
		public _dat_orType CopyToAtomic(_dat_orType dest)
		{
			dest.format = this.format;
			dest.Value = this.Value;
			return dest;
		}
		#endregion
		
		/// <summary>Converts the value of this instance to a <see cref="System.String"/>.</summary>
		/// <returns>A <see cref="System.String"/> that represents the value of this instance.</returns>
		public override string ToString()
		{
			var list = new System.Collections.Generic.List<object>{this.format, this.Value};
			return global::obvaRel.Util.LinqUtil.Join(list.Where(o=>(o+"") != ""), ", ");
		}
		
		public virtual obvaRel.Xsd.Node ToNode
			(
				global::obvaRel.Xsd.Node _n = null,
				obvaRel.Xsd.INodeMap ctx = null)
		{
			// init mapping context
			if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			// init node
			if(_n == null) _n = new obvaRel.Xsd.Node(){ Name = @"_dat_orType"  };
			
			// mapping existing
			obvaRel.Xsd.Node mapped;
			if(ctx.TryGetNode(this, out mapped))
				{ _n.AddChildrenFromTypeNode(mapped); return _n; }
			
			ctx.AddNode(this, _n);
			
			/* Attribute */
			if ((this.format) != null)
				_n.Add(new obvaRel.Xsd.Node(){
					Name = @"format",
					Label = "format",
					Value = this.format ?? "",
					ValueObj = this.format,
					MinOccurs = 0, 
					MaxOccurs = 1
				});
			/* Value */
			_n.Add(new obvaRel.Xsd.Node(){
				Name = @"Value",
				Label = "Value",
				Value = this.Value ?? "",
				ValueObj = this.Value,
				MinOccurs = 1, 
				MaxOccurs = 1
			});
			
			/* _dat_orType */
			_n.ValueObj = this;
			return _n;
		}
	}
}
