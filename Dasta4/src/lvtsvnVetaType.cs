namespace Dasta4
{
	using obvaRel.Util;
	using System;
	using System.Collections.Generic;
#if !MDS_AUTONOMNI
	using System.Linq;
#endif
	using System.Xml.Serialization;
	using System.Xml;
	using System.Xml.Schema;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;

		using obvaRel.Xsd;
		using obvaRel.Xsd.https___ezprava_net_xsd;
		using obvaRel.Xsd.AtomicTypes;

	[System.Runtime.Serialization.DataContract(Name = "lvtsvnVetaType", Namespace = "")]
	[Field(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "lvtsvnVetaType")]
	public class lvtsvnVetaType : INativeSerializable, IValidatable, IVersioned<lvtsvnVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		public lvtsvnVetaType()
		{
			InitDefaults();
		}
		public lvtsvnVetaType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		public virtual void InitDefaults()
		{
		}
#region NotifyPropertyChanged member

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try { // Blbne se nam někdy na konzoli, když jsou nějaké běžící thready. Tohle by to mělo vyřešit. Prostě se to nedividuje.
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception e) {
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
#endregion

		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(this.klic, "klic", @"");
			xw.WriteAttribute(this.n32, "n32", @"");
			xw.WriteAttribute(this.n55, "n55", @"");
			xw.WriteAttribute(this.poradi, "poradi", @"");
				xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), "plati_od", @"");
				xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), "plati_do", @"");
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("lvtsvnVetaType", @"");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		public static lvtsvnVetaType Deserialize(XmlReaderEx xr)
		{
			#region Check unexpected attributes
			if (xr.MoveToFirstAttribute())
			{
				var xns_allowed = new System.Collections.Generic.HashSet<string> { ":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do" };
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"/*xmlns:*/
							&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"/*xsi:*/
							&& !xns_allowed.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr)
							{XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1557});
				} while (xr.MoveToNextAttribute());
			}
			#endregion

			lvtsvnVetaType o = new lvtsvnVetaType();
			if (xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1558);
			if (xr.MoveToAttribute("n32", "")) xr.Try(() => o.n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1559);
			if (xr.MoveToAttribute("n55", "")) xr.Try(() => o.n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1560);
			if (xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1561);
			if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1562);
			if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1563);
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				var initialDepth = xr.Depth; // We need to do this, because we must not move further than the lvtsvnVetaType element
				xr.ObjectParsingStart(o);
				xr.Read();
				if (xr.NodeType != XmlNodeType.EndElement) {
					#region Skip 0 longer name
					xr.AddException(new UnexpectedNodeException(xr)
						{XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1557});
					while (xr.Read() && xr.Depth != initialDepth) {}
					#endregion
				}
			}
			else xr.ObjectParsingStart(o);
			xr.Read();

			xr.ObjectParsingEnd(o);
			return o;
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			this.ValidateKlic(ctx, path);
			this.ValidateN32(ctx, path);
			this.ValidateN55(ctx, path);
			this.ValidatePoradi(ctx, path);
			this.ValidatePlati_od(ctx, path);
			this.ValidatePlati_do(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateKlic(ValidationContext ctx, string path = null)
		{
			if (this.klic != null) {
				if (this.klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic)
						{XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1558});
				if (this.klic.Length > 1)
					ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "1", this.klic.Length, this.klic)
						{XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1558});
			} else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null)
				{XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1558});
		}
		public void ValidateN32(ValidationContext ctx, string path = null)
		{
			if (this.n32 != null) {
				if (this.n32.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", this.n32.Length, this.n32)
						{XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1559});
				if (this.n32.Length > 32)
					ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", this.n32.Length, this.n32)
						{XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1559});
			}
		}
		public void ValidateN55(ValidationContext ctx, string path = null)
		{
			if (this.n55 != null) {
				if (this.n55.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", this.n55.Length, this.n55)
						{XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1560});
				if (this.n55.Length > 55)
					ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", this.n55.Length, this.n55)
						{XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1560});
			}
		}
		public void ValidatePoradi(ValidationContext ctx, string path = null)
		{
			if (this.poradi != null) {
				if (this.poradi.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi)
						{XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1561});
				if (this.poradi.Length > 6)
					ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi)
						{XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1561});
			}
		}
		public void ValidatePlati_od(ValidationContext ctx, string path = null)
		{
			if (this.plati_od != null) {
			}
		}
		public void ValidatePlati_do(ValidationContext ctx, string path = null)
		{
			if (this.plati_do != null) {
			}
		}
		
				[XmlIgnore]
				[System.ComponentModel.DataAnnotations.Schema.NotMapped]
				public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
				
				[XmlIgnore]
				[System.ComponentModel.DataAnnotations.Schema.NotMapped]
				public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
					get {
						return _AccessControl ?? (_AccessControl = new AccessControl());
					}
				}
				obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
				[XmlIgnore]
				[System.ComponentModel.DataAnnotations.Schema.NotMapped]
				public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
						get {
							return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
					}
				}
				obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
				
				public void ProcessDocumentAction(DocumentActionType action) {
					var path = action.Path ?? "";
					if (path.Length == 4 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c') {
						klic = action.Value._choice_0.StringValue;
					}
					else if (path.Length >= 1 && path[0] == 'n') {
						if (path.Length == 3 && path[1] == '3' && path[2] == '2') { n32 = action.Value._choice_0.StringValue; }
						else if (path.Length == 3 && path[1] == '5' && path[2] == '5') { n55 = action.Value._choice_0.StringValue; }
					}
					else if (path.Length >= 1 && path[0] == 'p') {
						if (path.Length == 6 && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i') { poradi = action.Value._choice_0.StringValue; }
						else if (path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_') {
							if (path.Length == 8 && path[6] == 'o' && path[7] == 'd') { plati_od = action.Value._choice_0.DateValue; }
							else if (path.Length == 8 && path[6] == 'd' && path[7] == 'o') { plati_do = action.Value._choice_0.DateValue; }
						}
					}
				} // ProcessDocumentAction

				public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
					return GetActions(ctx, (lvtsvnVetaType)newVersion);
				}
				public List<DocumentAction> GetActions(ActionsContext ctx, lvtsvnVetaType newVersion) {
					var result = new List<DocumentAction>();
					var oldInstance = this;
					if (newVersion == null) { // Create
						oldInstance = new lvtsvnVetaType(false);
						newVersion = this;
						result.AddCreateAction(this);
						result.AddRange(oldInstance.GetActions(ctx, newVersion));
						return result;
					}
					if (oldInstance.klic != newVersion.klic) result.AddUpdate("klic", oldInstance.klic, newVersion.klic);
					if (oldInstance.n32 != newVersion.n32) result.AddUpdate("n32", oldInstance.n32, newVersion.n32);
					if (oldInstance.n55 != newVersion.n55) result.AddUpdate("n55", oldInstance.n55, newVersion.n55);
					if (oldInstance.poradi != newVersion.poradi) result.AddUpdate("poradi", oldInstance.poradi, newVersion.poradi);
					if (oldInstance.plati_od.HasValue != newVersion.plati_od.HasValue || oldInstance.plati_od.HasValue && oldInstance.plati_od.Value != newVersion.plati_od.Value ) result.AddUpdate("plati_od", oldInstance.plati_od, newVersion.plati_od);
					if (oldInstance.plati_do.HasValue != newVersion.plati_do.HasValue || oldInstance.plati_do.HasValue && oldInstance.plati_do.Value != newVersion.plati_do.Value ) result.AddUpdate("plati_do", oldInstance.plati_do, newVersion.plati_do);
					return result;
				}
		
		protected string _klic;
		[System.ComponentModel.DataAnnotations.MaxLength(1)]
		[Field(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "lvtsvnVetaType:klic", Label="klic", Optional=false, Required=true, MinLength=1, MaxLength=1)]
		[System.Runtime.Serialization.DataMember(Name = "klic")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "klic")]
		public string klic {
			get {
				return this._klic;
			}
			set {
				if (value != this._klic) {
					this._klic = value;
					this.NotifyPropertyChanged("klic");
				}
			}
		}
		protected string _n32;
		[System.ComponentModel.DataAnnotations.MaxLength(32)]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "n32")]
		[Field(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "lvtsvnVetaType:n32", Label="n32", Optional=true, MinLength=1, MaxLength=32)]
		[System.Runtime.Serialization.DataMember(Name = "n32")]
		public string n32 {
			get {
				return this._n32;
			}
			set {
				if (value != this._n32) {
					this._n32 = value;
					this.NotifyPropertyChanged("n32");
				}
			}
		}
		protected string _n55;
		[System.ComponentModel.DataAnnotations.MaxLength(55)]
		[Field(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "lvtsvnVetaType:n55", Label="n55", Optional=true, MinLength=1, MaxLength=55)]
		[System.Runtime.Serialization.DataMember(Name = "n55")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "n55")]
		public string n55 {
			get {
				return this._n55;
			}
			set {
				if (value != this._n55) {
					this._n55 = value;
					this.NotifyPropertyChanged("n55");
				}
			}
		}
		protected string _poradi;
		[System.ComponentModel.DataAnnotations.MaxLength(6)]
		[Field(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "lvtsvnVetaType:poradi", Label="poradi", Optional=true, MinLength=1, MaxLength=6)]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "poradi")]
		[System.Runtime.Serialization.DataMember(Name = "poradi")]
		public string poradi {
			get {
				return this._poradi;
			}
			set {
				if (value != this._poradi) {
					this._poradi = value;
					this.NotifyPropertyChanged("poradi");
				}
			}
		}
		protected System.Nullable<Date> _plati_od;
		[Field(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "lvtsvnVetaType:plati_od", Label="plati_od", Optional=true)]
		[System.Runtime.Serialization.DataMember(Name = "plati_od")]
		public System.Nullable<Date> plati_od {
			get {
				return this._plati_od;
			}
			set {
				Nullable<Date> _value = value;
				Nullable<Date> x = this._plati_od;
				if (_value.HasValue != x.HasValue || _value.HasValue && _value.Value != x.Value) {
					this._plati_od = value;
					this.NotifyPropertyChanged("plati_od");
				}
			}
		}
		protected System.Nullable<Date> _plati_do;
		[Field(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "lvtsvnVetaType:plati_do", Label="plati_do", Optional=true)]
		[System.Runtime.Serialization.DataMember(Name = "plati_do")]
		public System.Nullable<Date> plati_do {
			get {
				return this._plati_do;
			}
			set {
				Nullable<Date> _value = value;
				Nullable<Date> x = this._plati_do;
				if (_value.HasValue != x.HasValue || _value.HasValue && _value.Value != x.Value) {
					this._plati_do = value;
					this.NotifyPropertyChanged("plati_do");
				}
			}
		}
		
				[Field(NodeUri = "lvtsvnVetaType:__Parent", Optional = false, Required = true)]
				[System.ComponentModel.DataAnnotations.Schema.NotMapped]
				[System.Runtime.Serialization.DataMember(Name = "__Parent")]
				[XmlElement(ElementName = "__Parent")]
				[XmlIgnore]
				public object __Parent { get; set; }

				public lvtsvnVetaType CopyTo(lvtsvnVetaType dest, MappingContext ctx) {
					if (!ctx.DestInstances.Add(dest)) return dest;
					CopyToAtomic(dest);
					ctx.AfterCopy(this, dest);
					return dest;
				}
				
				public object Clone() {
					return CopyTo(new lvtsvnVetaType(), new MappingContext());
				}
				
		public lvtsvnVetaType CopyToAtomic(lvtsvnVetaType dest) {
				dest.klic = this.klic;
				dest.n32 = this.n32;
				dest.n55 = this.n55;
				dest.poradi = this.poradi;
				dest.plati_od = this.plati_od;
				dest.plati_do = this.plati_do;
				return dest;
		}
		public override string ToString()
		{
				return new string[] {this.klic ?? "", this.n32 ?? "", this.n55 ?? "", this.poradi ?? "", string.Concat(this.plati_od), string.Concat(this.plati_do)}.Where(o => o != "").Join(", ").ToString();
		}
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node {Name = "lvtsvnVetaType"};
			Node existing;
			if (ctx.TryGetNode(this, out existing)) {
				_n.AddChildrenFromTypeNode(existing); // Early exit. We have seen this ctx.
				return _n;
			}
			ctx.AddNode(this, _n);
			_n.Add(new Node {Name = "klic", Label="klic", Value = this.klic ?? "", ValueObj = this.klic, MinOccurs = 1, MaxOccurs = 1});
				if (n32 != null) _n.Add(new Node {Name = "n32", Label="n32", Value = this.n32 ?? "", ValueObj = this.n32, MinOccurs = 0, MaxOccurs = 1});
				if (n55 != null) _n.Add(new Node {Name = "n55", Label="n55", Value = this.n55 ?? "", ValueObj = this.n55, MinOccurs = 0, MaxOccurs = 1});
				if (poradi != null) _n.Add(new Node {Name = "poradi", Label="poradi", Value = this.poradi ?? "", ValueObj = this.poradi, MinOccurs = 0, MaxOccurs = 1});
				if (plati_od.HasValue) _n.Add(new Node {Name = "plati_od", Label="plati_od", Value = this.plati_od.ToString(), ValueObj = this.plati_od, MinOccurs = 0, MaxOccurs = 1});
				if (plati_do.HasValue) _n.Add(new Node {Name = "plati_do", Label="plati_do", Value = this.plati_do.ToString(), ValueObj = this.plati_do, MinOccurs = 0, MaxOccurs = 1});
			_n.ValueObj = this;
			return _n;
		}
	}
}
