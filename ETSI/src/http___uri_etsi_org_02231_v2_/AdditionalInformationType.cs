#pragma warning disable 108

namespace ETSI.http___uri_etsi_org_02231_v2_
{
	using System.Xml.Serialization;
	using System.Runtime.CompilerServices;
	using System.Linq;
	using System;
	using System.Xml;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations.Schema;

	[obvaRel.Util.Field(NodeUri="http://uri.etsi.org/02231/v2#:AdditionalInformationType", XsdFile="C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
	public class AdditionalInformationType : IValidatable, ITree, INotifyPropertyChanged, INativeSerializable
	{
	
		
		public AdditionalInformationType()
		{
			// This goes through the property setter, so the list gets its ListChanged handler and
			// a change notification is raised while __Parent is still null.
			_choice_0 = new BindingList<__choiceType_0>();

			InitDefaults();
		}
		/// <summary>
		/// Invokes initializatin itself. For performance reasons. Otherwise constructor will do.
		/// </summary>
		public AdditionalInformationType(bool initDefaults)
		{
			// This overload never creates the list, so _choice_0 stays null. That is why
			// Serialize, Validate and ToNode test for null.
			if( initDefaults )
				InitDefaults();
		}
		// allows for polymorphism
		public virtual void InitDefaults()
		{
		}

	
		
		#region INotifyPropertyChanged stuff
		[field:NonSerialized]
		///<summary>
		///All changes in child properties will bubble up to parent, till root parent is reached.
		///If any of the parent properties has registered eventhanlder and non homogenous types
		///are encountered those objects won't gets notified.
		///Root parent can be obtained by checking IChild.__Parent.
		///</summary>		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This method is called by the set accessor of each property.  
		/// The CallerMemberName attribute that is applied to the optional propertyName 
		/// parameter causes the property name of the caller to be substituted as an argument.
		/// </summary> 
		protected void NotifyPropertyChanged( [CallerMemberName] string propertyName = "" )
		{	
			// Exceptions from subscribers are traced and swallowed, so the bubbling to the parent
			// below still runs.
			try
			{
				if( PropertyChanged != null )
					PropertyChanged( this, new PropertyChangedEventArgs(propertyName) );
			}
			catch( Exception ex )
			{
				 System.Diagnostics.Trace.WriteLine( ex.ToString() );
			}
			// 'bubbles' changes to parent object
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion
	
	
		
		#region Serialization
		/// <summary>
		/// Serializes the current instance without its opening and closing element.
		/// This is used for serializing choices.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			if( _choice_0 != null )
				foreach (INativeSerializable e in _choice_0) {
					// choice can have multiple properties with same schema type
					XmlUtil.WriteOpaqueSerializableElement( xw, e );
				}
		}
		/// <summary>
		/// Serializes the current instance into its opening and closing element.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("AdditionalInformationType", "http://uri.etsi.org/02231/v2#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Deserializes the current instance from its opening and closing element.
		/// </summary>
		public static AdditionalInformationType Deserialize(XmlReaderEx xr)
		{
			// Expects the reader on this type's opening element. For an empty element the list
			// stays as the constructor left it, empty, and only one Read is made.
			AdditionalInformationType o = new  AdditionalInformationType();
			if( !xr.IsEmptyElement ) {
				int depth__ = xr.Depth;
				xr.ObjectParsingStart(o);
				// move to contents
				xr.Read();
				// Items are collected into a new list and assigned through the property. That way
				// the setter sets every item's __Parent and hooks ListChanged once, replacing the
				// empty list made by the constructor.
				BindingList<__choiceType_0> _choice_01 = new BindingList<__choiceType_0>();
				// The choice type's CanDeserialize ignores its name arguments, so null is passed.
				// The loop runs while the current node is a TextualInformation or OtherInformation
				// element in this namespace.
				while(__choiceType_0.CanDeserialize(xr,null,null)) {
					_choice_01.Add(__choiceType_0.Deserialize(xr)); // eats underlying element as well
				}
				o._choice_0 = _choice_01;
				// move past eof
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					// The single & is deliberate: Read runs on every pass, even at the target
					// depth. The loop skips any content the choice loop did not accept until the
					// reader is back at the opening element's depth, which is its end tag, or
					// until Read returns false at end of input.
					while( xr.Read() & xr.Depth != depth__ ) {}
				}
			}
			else
				xr.ObjectParsingStart(o);
			
			// Moves past the end tag, or past the self-closed element, so the caller's reader sits
			// on the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static AdditionalInformationType Deserialize(System.IO.Stream sr, string path = null)
		{
			using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
				AdditionalInformationType o = null;
				try {
					o = AdditionalInformationType.Deserialize(xr);
					// Content left after the root element counts as a parse error. All collected
					// errors are thrown together at ThrowExceptionsIfAny, so o is returned only
					// when none occurred.
					if( ! xr.EOF )
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(Exception ex) {
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static AdditionalInformationType Deserialize(string s)
		{
			return Deserialize(new System.IO.MemoryStream( System.Text.Encoding.UTF8.GetBytes(s) ));
		}
		public static AdditionalInformationType DeserializeFromFile(string path)
		{
			using( System.IO.FileStream fs = System.IO.File.OpenRead(path) ) {
				return AdditionalInformationType.Deserialize(fs, null);
			}
		}
		public static async System.Threading.Tasks.Task< AdditionalInformationType > DeserializeFromFileAsync(string path)
		{
			using( System.IO.MemoryStream ms = new System.IO.MemoryStream() ) {
				using( System.IO.FileStream fs = System.IO.File.OpenRead(path) ) {
					await fs.CopyToAsync(ms);
				}
				// CopyToAsync leaves the position at the end, so without this reset the parser
				// would see no input.
				ms.Position = 0;
				var o = AdditionalInformationType.Deserialize(ms);
				return o;
			}
		}
		// method works for both, anonymous and named type, when xsi:type is not used
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Single & evaluates all three tests. The result is true only for an element whose
			// name and namespace both match.
			return xr.NamespaceURI == ns
				& xr.LocalName == localName 
				& xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		#endregion Serialization
		
		#region Validation
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false
			, int? index = 0)
		{
			// A derived class passes true so the before and after hooks of the context run only
			// once, from its own Validate.
			if( !calledFromDerived )
				ctx.OnBeforeValidate(this, path, anonymous) ;
			if( anonymous ) {
				// The index comes from a per-element counter in the context and is shown 1-based.
				// For example, counter value 0 gives ".../Q{...}AdditionalInformation[1]". A null
				// index leaves the suffix off.
				index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02231/v2#}AdditionalInformation" );
				path = (path == null ? "" : path+"/") + "Q{http://uri.etsi.org/02231/v2#}AdditionalInformation" + (index == null ? "" : "["+(index+1)+"]") ;
			}
			Validate_choice_0(ctx,path);
			if( !calledFromDerived )
				ctx.Validate(this, path, anonymous) ;
		}
		// validates only single property, all occurs are taken into account
		public void Validate_choice_0(ValidationContext ctx, string path = null)
		{
			
			// At least one choice is required. A null or empty list gives a single "Required"
			// violation.
			if( _choice_0 != null && _choice_0.Count() > 0 ) {
				var __index = 0;
				// Each choice gets its 0-based position. The choice's Validate turns it into a
				// 1-based path suffix.
				foreach (IValidatable e in _choice_0)
				{
					// minOccurs, maxOccurs plus array validation
						e.Validate(ctx, path,index: __index++);
					
				}
			} else {
				ctx.AddViolation(new SchemaViolation(path+"/Q{http://uri.etsi.org/02231/v2#}_choice_0", "Required") {
					XsdPath = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd"
					,XsdLineNr = 293
				});
			}
			
		}
	
		#endregion
	
		[obvaRel.Util.Field(Label = "_choice_0", MinOccurs = 1, MaxOccurs = 2147483647  // int.MaxValue
			, Optional=false, NodeUri="http://uri.etsi.org/02231/v2#:AdditionalInformationType:_choice_0", XsdFile="C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
		public System.ComponentModel.BindingList< __choiceType_0 > _choice_0
		{
			get {
				return  __choice_0 ;
			}
			set {
				// Reference comparison: assigning the same list again does nothing, with no new
				// handler and no notification.
				if( value != this.__choice_0 )
				{
					this.__choice_0 = value;
					if( value != null ) {
						foreach(var i in value)
							i.__Parent = this;
						// Items added later get their __Parent set here. List changes are bubbled
						// through NotifyListener only and do not raise this object's own
						// PropertyChanged.
						_choice_0.ListChanged += new ListChangedEventHandler( (sender, e) => {
							if( e.ListChangedType == ListChangedType.ItemAdded && _choice_0[e.NewIndex] != null )
								_choice_0[e.NewIndex].__Parent = this;
							this.NotifyListener(new PropertyChangedEventArgs("_choice_0"));
						} );
					}
					// call notification
					NotifyPropertyChanged("_choice_0");
				}
			}
		}
		
		protected System.ComponentModel.BindingList< __choiceType_0 > __choice_0;
		#region Custom properties
		// those are kept even when property is serialized, normally all properties
		// with XmlIgnore() attributes are serialized according to specified rules by host object
		// for convinience there are 'Parent' properties all over the model
	
		
	
		[field:NonSerialized]
		[System.Xml.Serialization.XmlIgnore]
		[NotMapped]
		[obvaRel.Util.Field(Required = true, Optional=false, NodeUri="http://uri.etsi.org/02231/v2#:AdditionalInformationType:__Parent")]
		public object __Parent { get; set;}
		#endregion
		
		#region ToString
		public override string ToString()
		{
			// o + "" turns a choice whose ToString is null into "". For example, items "a" and "b"
			// give "a, b", and an empty list gives "".
			string[] _f = new string[] {(_choice_0 == null ? "" : _choice_0.Select(o=> o + "").Join(", "))}
				.Where(o=> o != "").ToArray();
			return string.Join(", ", _f);
		}
		#endregion
		
		#region Tree mapping, ITree implementation
		/// <summary>
		/// Maps a class to a tree structure for visualization in the UI.
		/// Each instance can have it's form what doesn't need to comply with schema.
		/// </summary>
		public virtual Node ToNode( Node _n = null, INodeMap ctx = null )
		{
			if( ctx == null )
				ctx = new obvaRel.Util.MappingContextBase();
			
			// root instance
			if( _n == null ) {
				_n = new Node(){Name = "AdditionalInformationType"};
			}
			
			
			// cycle for already visited object
			Node n;
			// An object already mapped is not walked again. Its earlier node's children are
			// copied, which keeps cycles from recursing forever.
			if( ctx.TryGetNode(this, out n) ) {
				// clone children
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			// Registered before the children are mapped so a cycle back to this object hits the
			// lookup above.
			ctx.AddNode(this, _n);
			if( _choice_0 != null) { // multiplicity n				
				int __index = 0;
				// member of type ITree
				foreach (var item in this._choice_0.OfType< ITree >()) {
					_n.Add(item.ToNode(
						
						new Node() {Name = "_choice_0", Label="_choice_0", ValueObj = item, Index = __index++, MinOccurs = 1, MaxOccurs = 2147483647 // int.MaxValue
						}, ctx));
				}
			}

			_n.ValueObj = this;
		
			return _n;
		}
		#endregion
	
		
		////////////////////////////////////////////////////////
		//////////////   STATIC GENERATED ON XSD            ////
		////////////////////////////////////////////////////////
		
	
		[obvaRel.Util.Field(NodeUri="http://uri.etsi.org/02231/v2#:AdditionalInformationType:_choice_0", XsdFile="C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
		public class __choiceType_0 : IValidatable, ITree, INotifyPropertyChanged, INativeSerializable, IChoice
		{
		
			
			public __choiceType_0()
			{
			}
		
			
			#region INotifyPropertyChanged stuff
			[field:NonSerialized]
			///<summary>
			///All changes in child properties will bubble up to parent, till root parent is reached.
			///If any of the parent properties has registered eventhanlder and non homogenous types
			///are encountered those objects won't gets notified.
			///Root parent can be obtained by checking IChild.__Parent.
			///</summary>		
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
			
			/// <summary>
			/// This method is called by the set accessor of each property.  
			/// The CallerMemberName attribute that is applied to the optional propertyName 
			/// parameter causes the property name of the caller to be substituted as an argument.
			/// </summary> 
			protected void NotifyPropertyChanged( [CallerMemberName] string propertyName = "" )
			{	
				try
				{
					if( PropertyChanged != null )
						PropertyChanged( this, new PropertyChangedEventArgs(propertyName) );
				}
				catch( Exception ex )
				{
					 System.Diagnostics.Trace.WriteLine( ex.ToString() );
				}
				// 'bubbles' changes to parent object
				this.NotifyListener(new PropertyChangedEventArgs(propertyName));
			}
			#endregion
		
		
			
			#region Serialization
			/// <summary>
			/// Serializes the current instance without its opening and closing element.
			/// This is used for serializing choices.
			/// </summary>
			public virtual void Serialize(XmlWriter xw)
			{
				{
				
				
					obvaRel.Util.XmlUtil.WriteSerializableElement(xw, TextualInformation, "TextualInformation", "http://uri.etsi.org/02231/v2#");
				}
				{
				
				
					obvaRel.Util.XmlUtil.WriteSerializableElement(xw, OtherInformation, "OtherInformation", "http://uri.etsi.org/02231/v2#");
				}
			}
			/// <summary>
			/// Serializes the current instance into its opening and closing element.
			/// </summary>
			public virtual void SerializeAsElement(XmlWriter xw)
			{
				xw.WriteStartElement("_choice_0", "http://uri.etsi.org/02231/v2#");
				Serialize(xw);
				xw.WriteEndElement();
			}
			/// <summary>
			/// Deserializes the current instance from its opening and closing element.
			/// </summary>
			public static __choiceType_0 Deserialize(XmlReaderEx xr)
			{
				__choiceType_0 o = new  __choiceType_0();
				xr.ObjectParsingStart(o);
				
				
				// read and test acceptance in one expression for incorrect (defected) serializations
				// ignore unknown
				if(MultiLangStringType.CanDeserialize(xr,"TextualInformation", "http://uri.etsi.org/02231/v2#"))
					o.TextualInformation = MultiLangStringType.Deserialize(xr);
				// TextualInformation is tried first. OtherInformation is read only when no
				// TextualInformation element was accepted. The member element is read directly,
				// with no _choice_0 wrapper around it.
				if(o.TextualInformation != null) {
					
					
				} else {
					// read and test acceptance in one expression for incorrect (defected) serializations
					// ignore unknown
					if(AnyType.CanDeserialize(xr,"OtherInformation", "http://uri.etsi.org/02231/v2#"))
						o.OtherInformation = AnyType.Deserialize(xr);
					if(o.OtherInformation != null) {
						
						
					}
				}
				
				xr.ObjectParsingEnd(o);
				return o;
			}
			// method works for both, anonymous and named type, when xsi:type is not used
			public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
			{
				return (
					MultiLangStringType.CanDeserialize(xr, "TextualInformation", "http://uri.etsi.org/02231/v2#")
					 || AnyType.CanDeserialize(xr, "OtherInformation", "http://uri.etsi.org/02231/v2#")
				);
			}
			#endregion Serialization
			
			#region Validation
			public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false
				, int? index = 0)
			{
				if( !calledFromDerived )
					ctx.OnBeforeValidate(this, path, anonymous) ;
				// choice
				if(TextualInformation != null) {
					// When both members are set, only TextualInformation is validated. With
					// neither set, a NonEmptyChoiceRequired violation is added at the choice's
					// path. Index 0 gives the suffix "[1]".
					TextualInformation.Validate(ctx,(path == null ? "" : path+"/")+"Q{http://uri.etsi.org/02231/v2#}TextualInformation" + (index == null ? "" : "["+(index+1)+"]"), false, false, 0);
				} else if(OtherInformation != null) {
					OtherInformation.Validate(ctx,(path == null ? "" : path+"/")+"Q{http://uri.etsi.org/02231/v2#}OtherInformation" + (index == null ? "" : "["+(index+1)+"]"), false, false, 0);
				} else {
					ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired") {
					XsdPath = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd"
					,XsdLineNr = 295
					});
				}
				if( !calledFromDerived )
					ctx.Validate(this, path, anonymous) ;
			}
			// validates only single property, all occurs are taken into account
			public void ValidateTextualInformation(ValidationContext ctx, string path = null)
			{
				if(TextualInformation != null) {
					// Unlike Validate, this adds no index suffix to the path.
					TextualInformation.Validate(ctx, (path == null ? "" : path+"/")+ "Q{http://uri.etsi.org/02231/v2#}TextualInformation", false, false);
				}
				
			}
			// validates only single property, all occurs are taken into account
			public void ValidateOtherInformation(ValidationContext ctx, string path = null)
			{
				if(OtherInformation != null) {
					OtherInformation.Validate(ctx, (path == null ? "" : path+"/")+ "Q{http://uri.etsi.org/02231/v2#}OtherInformation", false, false);
				}
				
			}
			#endregion
		
			[obvaRel.Util.Field(Label = "TextualInformation"
				, Optional=false, NodeUri="http://uri.etsi.org/02231/v2#:AdditionalInformationType:_choice_0:TextualInformation", XsdFile="C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
			public MultiLangStringType TextualInformation
			{
				get {
					return  _TextualInformation ;
				}
				set {
					// Reference comparison. A new non-null value takes this choice as its __Parent
					// before the notification goes out.
					if( value != this._TextualInformation )
					{
						this._TextualInformation = value;
						if( value != null )
							value.__Parent = this;
						// call notification
						NotifyPropertyChanged("TextualInformation");
					}
				}
			}
					
			protected MultiLangStringType _TextualInformation;
			
		
			
			[obvaRel.Util.Field(Label = "OtherInformation"
				, Optional=false, NodeUri="http://uri.etsi.org/02231/v2#:AdditionalInformationType:_choice_0:OtherInformation", XsdFile="C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
			public AnyType OtherInformation
			{
				get {
					return  _OtherInformation ;
				}
				set {
					if( value != this._OtherInformation )
					{
						this._OtherInformation = value;
						if( value != null )
							value.__Parent = this;
						// call notification
						NotifyPropertyChanged("OtherInformation");
					}
				}
			}
					
			protected AnyType _OtherInformation;
			#region Custom properties
			// those are kept even when property is serialized, normally all properties
			// with XmlIgnore() attributes are serialized according to specified rules by host object
			// for convinience there are 'Parent' properties all over the model
		
			
		
			[field:NonSerialized]
			[obvaRel.Util.Field(Optional=false, NodeUri="http://uri.etsi.org/02231/v2#:AdditionalInformationType:_choice_0:__Parent")]
			[System.Xml.Serialization.XmlIgnore]
			[NotMapped]
			public object __Parent { get; set;}
			#endregion
		
			 public object GetValue()
			{
				// Same precedence as Validate: TextualInformation first, and null when neither is
				// set.
				if(TextualInformation != null) return TextualInformation;
				else if(OtherInformation != null) return OtherInformation;
				
				return null;
			} 
			
			#region ToString
			public override string ToString()
			{
				{
					if(TextualInformation != null) return TextualInformation.ToString();
					else if(OtherInformation != null) return OtherInformation.ToString();
					
					// Returns null for an empty choice. The outer ToString turns that into "".
					return null;
				}
			}
			#endregion
			
			#region Tree mapping, ITree implementation
			/// <summary>
			/// Maps a class to a tree structure for visualization in the UI.
			/// Each instance can have it's form what doesn't need to comply with schema.
			/// </summary>
			public virtual Node ToNode( Node _n = null, INodeMap ctx = null )
			{
				if( ctx == null )
					ctx = new obvaRel.Util.MappingContextBase();
				
				// root instance
				if( _n == null ) {
					_n = new Node(){Name = "_choice_0"};
				}
				
				
				// cycle for already visited object
				Node n;
				if( ctx.TryGetNode(this, out n) ) {
					// clone children
					_n.AddChildrenFromTypeNode(n);
					return _n;
				}
				ctx.AddNode(this, _n);
				{
					_n.ValueObj = this;
					if( TextualInformation != null) {
						// The chosen member's node is returned in place of _n, so the caller adds
						// that node and no _choice_0 level appears. _n is returned only when
						// neither member is set.
						return TextualInformation.ToNode(
							new Node() {Name = "TextualInformation", Label = "TextualInformation", ValueObj = TextualInformation, MinOccurs = 1, MaxOccurs = 1}, ctx);
					} else if( OtherInformation != null) {
						return OtherInformation.ToNode(
							new Node() {Name = "OtherInformation", Label = "OtherInformation", ValueObj = OtherInformation, MinOccurs = 1, MaxOccurs = 1}, ctx);
					}
				}
						
				return _n;
			}
			#endregion
		
		}
	
	}
}
#pragma warning restore 108
