/*
 * Maps part of the WSDL XML schema onto C# classes that read themselves from an XmlReaderEx, write
 * themselves to an XmlWriter, deep-copy themselves and report schema violations to a
 * ValidationContext. anyTopLevelOptionalElement_group wraps a nested choice type whose six members
 * (import, types, message, portType, binding, service) stand for the wsdl elements that may appear
 * at that point, and at most one of them is filled when read. tImport and tTypes extend documented
 * base types: they handle their own attributes or content and leave the inherited parts to the
 * base class. Deserialize expects the reader to be on the element that CanDeserialize has just
 * accepted, and leaves the reader past that element's end. Validate passes calledFromDerived=true
 * to base classes so the context's before and after hooks fire only once per object.
 */
using obvaRel.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;

// Describes XML Schema WSDL 

namespace http___schemas_xmlsoap_org_wsdl_
{
	#region anyTopLevelOptionalElement_group
	
	/// <summary>
	/// Group holding one required choice; it writes no element of its own and only forwards
	/// reading, writing, copying and validation to the choice.
	/// </summary>
	[obvaRel.Util.Field(NodeUri="http://schemas.xmlsoap.org/wsdl/:anyTopLevelOptionalElement", XsdFile="C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\wsdl.xsd")]
	public class anyTopLevelOptionalElement_group : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, INotifyPropertyChanged
	{
		#region Properties
		
		/// <summary>
		/// Backing field for _choice_0; the constructor fills it, so it starts non-null.
		/// </summary>
		private __choiceType_0 ___choice_0;
		
		[obvaRel.Util.Field(Label="_choice_0", Required=true, Optional=false, NodeUri="http://schemas.xmlsoap.org/wsdl/:anyTopLevelOptionalElement:_choice_0")]
		public __choiceType_0 _choice_0 {
			get { return ___choice_0; }
			set
			{
				// Raises PropertyChanged only when the new value differs under !=, so assigning
				// the current value again sends no event.
				if(value != ___choice_0)
				{
					___choice_0 = value;
					NotifyPropertyChanged("_choice_0");
				}
			}
		}
		
		#endregion
		
		/// <summary>
		/// Copies into a fresh choice instance rather than sharing the reference, so later edits to
		/// the copy do not reach this object; when _choice_0 is null, dest keeps whatever it held.
		/// </summary>
		public anyTopLevelOptionalElement_group CopyTo(anyTopLevelOptionalElement_group dest) {
			if (_choice_0 != null) dest._choice_0 = _choice_0.CopyTo(new __choiceType_0());
			return dest;
		}
				
		public override string ToString()
		{
			// Concatenating with "" turns a null choice, or a choice whose ToString returns null,
			// into "", which the filter below then drops.
			string[] items = { _choice_0 + "" };
			return items.Where(o => o != "").Join(", ");
		}
		
		/// <summary>
		/// An empty choice is created up front; validating it unchanged still yields
		/// NonEmptyChoiceRequired, because none of its six members is set.
		/// </summary>
		public anyTopLevelOptionalElement_group() {
			_choice_0 = new __choiceType_0();
		}
		
		#region INotifyPropertyChanged
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Setters pass their property name explicitly, so the CallerMemberName default matters
		/// only for calls that omit it.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		
		#endregion
		
		#region Serialization
		
		/// <summary>
		/// Hands the choice to the opaque writer helper and writes no start or end tag around it.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			
			obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);
		}
		
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			throw new Exception();
		}
		
		/// <summary>
		/// Does not read past any element itself: the choice consumes the single wsdl element it
		/// recognises. If none of the six names matches, the empty choice made by the constructor
		/// stays in place.
		/// </summary>
		public static anyTopLevelOptionalElement_group Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			anyTopLevelOptionalElement_group obj = new anyTopLevelOptionalElement_group();
			
			xr.MoveToElement();
			xr.ObjectParsingStart(obj);
			
			if (__choiceType_0.CanDeserialize(xr, "_choice_0", "http://schemas.xmlsoap.org/wsdl/"))
				obj._choice_0 = __choiceType_0.Deserialize(xr);
			xr.ObjectParsingEnd(obj);
			return obj;
		}
		
		/// <summary>
		/// Ignores localName and ns and asks the choice whether the current node is one of its six
		/// wsdl elements.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return __choiceType_0.CanDeserialize(xr, "_choice_0", "http://schemas.xmlsoap.org/wsdl/");
		}
		
		#endregion Serialization

		#region Validation

		/// <summary>
		/// The before hook runs, then the choice is checked, then ctx.Validate; a subclass that
		/// passes calledFromDerived=true skips both hooks.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			
			Validate_choice_0(ctx, path);
			
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// A null _choice_0 is reported as Required at path plus "/Q{wsdl namespace}_choice_0";
		/// otherwise the choice validates under the same path.
		/// </summary>
		public void Validate_choice_0(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (_choice_0 != null)
			{
					_choice_0.Validate(ctx, path, true, false, 0);
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://schemas.xmlsoap.org/wsdl/}_choice_0", "Required"));
		}
		#endregion
		
		#region __choiceType_0
		
		/// <summary>
		/// Choice among six wsdl elements, each held in its own nullable property; one filled
		/// member stands for the element that was read.
		/// </summary>
		[obvaRel.Util.Field(NodeUri="http://schemas.xmlsoap.org/wsdl/:anyTopLevelOptionalElement:_choice_0")]
		public class __choiceType_0 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, INotifyPropertyChanged
		{
			#region Properties
			
			private tImport __import;
			
			[obvaRel.Util.Field(Label="import", Optional=false, NodeUri="http://schemas.xmlsoap.org/wsdl/:anyTopLevelOptionalElement:_choice_0:import")]
			public tImport import {
				get { return __import; }
				set
				{
					if(value != __import)
					{
						__import = value;
						NotifyPropertyChanged("import");
					}
				}
			}
			private tTypes __types;
			
			[obvaRel.Util.Field(Label="types", Optional=false, NodeUri="http://schemas.xmlsoap.org/wsdl/:anyTopLevelOptionalElement:_choice_0:types")]
			public tTypes types {
				get { return __types; }
				set
				{
					if(value != __types)
					{
						__types = value;
						NotifyPropertyChanged("types");
					}
				}
			}
			private tMessage __message;
			
			[obvaRel.Util.Field(Label="message", Optional=false, NodeUri="http://schemas.xmlsoap.org/wsdl/:anyTopLevelOptionalElement:_choice_0:message")]
			public tMessage message {
				get { return __message; }
				set
				{
					if(value != __message)
					{
						__message = value;
						NotifyPropertyChanged("message");
					}
				}
			}
			private tPortType __portType;
			
			[obvaRel.Util.Field(Label="portType", Optional=false, NodeUri="http://schemas.xmlsoap.org/wsdl/:anyTopLevelOptionalElement:_choice_0:portType")]
			public tPortType portType {
				get { return __portType; }
				set
				{
					if(value != __portType)
					{
						__portType = value;
						NotifyPropertyChanged("portType");
					}
				}
			}
			private tBinding __binding;
			
			[obvaRel.Util.Field(Label="binding", Optional=false, NodeUri="http://schemas.xmlsoap.org/wsdl/:anyTopLevelOptionalElement:_choice_0:binding")]
			public tBinding binding {
				get { return __binding; }
				set
				{
					if(value != __binding)
					{
						__binding = value;
						NotifyPropertyChanged("binding");
					}
				}
			}
			private tService __service;
			
			[obvaRel.Util.Field(Label="service", Optional=false, NodeUri="http://schemas.xmlsoap.org/wsdl/:anyTopLevelOptionalElement:_choice_0:service")]
			public tService service {
				get { return __service; }
				set
				{
					if(value != __service)
					{
						__service = value;
						NotifyPropertyChanged("service");
					}
				}
			}
			
			#endregion
			
			/// <summary>
			/// Each non-null member gets a new instance filled by its own CopyTo, so nested objects
			/// are not shared between source and dest.
			/// </summary>
			public __choiceType_0 CopyTo(__choiceType_0 dest) {
				if (import != null) dest.import = import.CopyTo(new tImport());
				if (types != null) dest.types = types.CopyTo(new tTypes());
				if (message != null) dest.message = message.CopyTo(new tMessage());
				if (portType != null) dest.portType = portType.CopyTo(new tPortType());
				if (binding != null) dest.binding = binding.CopyTo(new tBinding());
				if (service != null) dest.service = service.CopyTo(new tService());
				return dest;
			}
					
			/// <summary>
			/// Returns the text of the first non-null member in the order import, types, message,
			/// portType, binding, service, and null when all six are null.
			/// </summary>
			public override string ToString()
			{
			  if (import != null) return import.ToString();
					else if (types != null) return types.ToString();
					else if (message != null) return message.ToString();
					else if (portType != null) return portType.ToString();
					else if (binding != null) return binding.ToString();
					else if (service != null) return service.ToString();
					else return null;
			}
			
			#region INotifyPropertyChanged
			
			public event PropertyChangedEventHandler PropertyChanged;
			
			protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
			{
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			
			#endregion
			
			#region Serialization
			
			/// <summary>
			/// All six members are passed in fixed order, each under its wsdl element name; what
			/// the helper writes for a null member is decided there.
			/// </summary>
			public virtual void Serialize(XmlWriter xw)
			{
				
				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, import, "import", "http://schemas.xmlsoap.org/wsdl/");
				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, types, "types", "http://schemas.xmlsoap.org/wsdl/");
				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, message, "message", "http://schemas.xmlsoap.org/wsdl/");
				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, portType, "portType", "http://schemas.xmlsoap.org/wsdl/");
				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, binding, "binding", "http://schemas.xmlsoap.org/wsdl/");
				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, service, "service", "http://schemas.xmlsoap.org/wsdl/");
			}
			
			public virtual void SerializeAsElement(XmlWriter xw)
			{
				throw new Exception();
			}
			
			/// <summary>
			/// Tries the six element names in order and returns as soon as one is read, so at most
			/// one member is ever set; for example a wsdl:message node fails the import and types
			/// tests and fills only message.
			/// </summary>
			public static __choiceType_0 Deserialize(obvaRel.Xsd.XmlReaderEx xr)
			{
				__choiceType_0 obj = new __choiceType_0();
				
				xr.MoveToElement();
				xr.ObjectParsingStart(obj);
				
				
				// CanDeserialize checks namespace, local name and node type; only on a match does
				// tImport.Deserialize consume the element.
				if (tImport.CanDeserialize(xr, "import", "http://schemas.xmlsoap.org/wsdl/"))
					obj.import = tImport.Deserialize(xr);
				if (obj.import != null) return obj;
				else {
				
				  if (tTypes.CanDeserialize(xr, "types", "http://schemas.xmlsoap.org/wsdl/"))
						obj.types = tTypes.Deserialize(xr);
				if (obj.types != null) return obj;
				else {
				
				  if (tMessage.CanDeserialize(xr, "message", "http://schemas.xmlsoap.org/wsdl/"))
						obj.message = tMessage.Deserialize(xr);
				if (obj.message != null) return obj;
				else {
				
				  if (tPortType.CanDeserialize(xr, "portType", "http://schemas.xmlsoap.org/wsdl/"))
						obj.portType = tPortType.Deserialize(xr);
				if (obj.portType != null) return obj;
				else {
				
				  if (tBinding.CanDeserialize(xr, "binding", "http://schemas.xmlsoap.org/wsdl/"))
						obj.binding = tBinding.Deserialize(xr);
				if (obj.binding != null) return obj;
				else {
				
				  if (tService.CanDeserialize(xr, "service", "http://schemas.xmlsoap.org/wsdl/"))
						obj.service = tService.Deserialize(xr);
				if (obj.service != null) return obj;
				else{				xr.ObjectParsingEnd(obj);
				return obj;
				}}}}}}
			}
			
			/// <summary>
			/// True when the current node is any one of the six wsdl elements; the localName and ns
			/// arguments are not used.
			/// </summary>
			public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
				return tImport.CanDeserialize(xr, "import", "http://schemas.xmlsoap.org/wsdl/") || tTypes.CanDeserialize(xr, "types", "http://schemas.xmlsoap.org/wsdl/") || tMessage.CanDeserialize(xr, "message", "http://schemas.xmlsoap.org/wsdl/") || tPortType.CanDeserialize(xr, "portType", "http://schemas.xmlsoap.org/wsdl/") || tBinding.CanDeserialize(xr, "binding", "http://schemas.xmlsoap.org/wsdl/") || tService.CanDeserialize(xr, "service", "http://schemas.xmlsoap.org/wsdl/");
			}
			
			#endregion Serialization

			#region Validation

			/// <summary>
			/// Only the first non-null member in declaration order is validated, with its element
			/// name added to path; for example, when both types and message are set, only types is
			/// checked. With all six null, one NonEmptyChoiceRequired violation is added at path
			/// itself.
			/// </summary>
			public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
			{
				if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				
				// Child path is built as path + "/" + "Q{namespace}name", or just
				// "Q{namespace}import" when path is null.
				if (import != null)
				{
						import.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{http://schemas.xmlsoap.org/wsdl/}import", false, false, 0);
				}
				else if (types != null)
				{
						types.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{http://schemas.xmlsoap.org/wsdl/}types", false, false, 0);
				}
				else if (message != null)
				{
						message.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{http://schemas.xmlsoap.org/wsdl/}message", false, false, 0);
				}
				else if (portType != null)
				{
						portType.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{http://schemas.xmlsoap.org/wsdl/}portType", false, false, 0);
				}
				else if (binding != null)
				{
						binding.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{http://schemas.xmlsoap.org/wsdl/}binding", false, false, 0);
				}
				else if (service != null)
				{
						service.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{http://schemas.xmlsoap.org/wsdl/}service", false, false, 0);
				}
				else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired"));
				
				if (!calledFromDerived) ctx.Validate(this, path, anonymous);
			}
			
			/// <summary>
			/// Each ValidateX helper checks one member alone and adds nothing when that member is
			/// null, unlike Validate, which reports an empty choice.
			/// </summary>
			public void ValidateImport(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (import != null)
				{
						import.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{http://schemas.xmlsoap.org/wsdl/}import", false, false, 0);
				}
			}
			
			public void ValidateTypes(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (types != null)
				{
						types.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{http://schemas.xmlsoap.org/wsdl/}types", false, false, 0);
				}
			}
			
			public void ValidateMessage(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (message != null)
				{
						message.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{http://schemas.xmlsoap.org/wsdl/}message", false, false, 0);
				}
			}
			
			public void ValidatePortType(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (portType != null)
				{
						portType.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{http://schemas.xmlsoap.org/wsdl/}portType", false, false, 0);
				}
			}
			
			public void ValidateBinding(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (binding != null)
				{
						binding.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{http://schemas.xmlsoap.org/wsdl/}binding", false, false, 0);
				}
			}
			
			public void ValidateService(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (service != null)
				{
						service.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{http://schemas.xmlsoap.org/wsdl/}service", false, false, 0);
				}
			}
			#endregion
		} // __choiceType_0
		
		#endregion __choiceType_0
	}
	#endregion anyTopLevelOptionalElement_group
	
	#region tImport
	
	/// <summary>
	/// wsdl import element: two required string attributes on top of the documented,
	/// attribute-extensible base.
	/// </summary>
	[obvaRel.Util.Field(NodeUri="http://schemas.xmlsoap.org/wsdl/:tImport", XsdFile="C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\wsdl.xsd")]
	public class tImport : tExtensibleAttributesDocumented, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, INotifyPropertyChanged
	{
		#region Properties
		
		private string ___namespace;
		
		[obvaRel.Util.Field(Label="namespace", Required=true, Optional=false, NodeUri="http://schemas.xmlsoap.org/wsdl/:tImport:namespace")]
		public string @namespace {
			get { return ___namespace; }
			set
			{
				if(value != ___namespace)
				{
					___namespace = value;
					NotifyPropertyChanged("namespace");
				}
			}
		}
		private string __location;
		
		[obvaRel.Util.Field(Label="location", Required=true, Optional=false, NodeUri="http://schemas.xmlsoap.org/wsdl/:tImport:location")]
		public string location {
			get { return __location; }
			set
			{
				if(value != __location)
				{
					__location = value;
					NotifyPropertyChanged("location");
				}
			}
		}
		
		#endregion
		
		/// <summary>
		/// Strings are copied as references, and anyAttribute is assigned directly without making a
		/// new instance; documentation gets a fresh tDocumentation.
		/// </summary>
		public tImport CopyTo(tImport dest) {
			if (documentation != null) dest.documentation = documentation.CopyTo(new tDocumentation());
			dest.anyAttribute = anyAttribute;
			dest.@namespace = @namespace;
			dest.location = location;
			return dest;
		}
				
		public override string ToString()
		{
			// Null or empty parts are left out; an import with namespace "a", location "b" and no
			// documentation or anyAttribute text gives "a, b".
			string[] items = { documentation + "", anyAttribute + "", @namespace ?? "", location ?? "" };
			return items.Where(o => o != "").Join(", ");
		}
		
		public tImport()
		: base()
		{
		}
		
		#region Serialization
		
		/// <summary>
		/// Own attributes are written before base.Serialize, since XmlWriter accepts attributes
		/// only while the start tag is still open.
		/// </summary>
		public override void Serialize(XmlWriter xw)
		{
			obvaRel.Util.XmlUtil.WriteAttribute(xw, @namespace, "namespace", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, location, "location", "");
			base.Serialize(xw);
		}
		
		public override void SerializeAsElement(XmlWriter xw)
		{
			throw new Exception();
		}
		
		/// <summary>
		/// Reads attributes first, while the reader sits on the element, then steps inside for the
		/// optional documentation child.
		/// </summary>
		public static new tImport Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			tImport obj = new tImport();
			
			// A missing attribute leaves the property null, which Validate later reports as
			// Required.
			if (xr.MoveToAttribute("namespace", ""))
				obj.@namespace = xr.ReadContentAsString();
			if (xr.MoveToAttribute("location", ""))
				obj.location = xr.ReadContentAsString();
			
			// Returns from the attribute node to the element so IsEmptyElement and Depth describe
			// the element itself.
			xr.MoveToElement();
			// For <import .../> with no content there is no end tag, so the child step is skipped
			// and the single Read below moves past the element.
			if (!xr.IsEmptyElement)
			{
				int depth = xr.Depth;
				xr.Read();
				
				xr.ObjectParsingStart(obj);
				
				
				if (tDocumentation.CanDeserialize(xr, "documentation", "http://schemas.xmlsoap.org/wsdl/"))
					obj.documentation = tDocumentation.Deserialize(xr);
				// After the optional documentation the reader must sit on this element's end tag;
				// any other child node throws UnexpectedNodeException.
				if (xr.NodeType != XmlNodeType.EndElement) throw new obvaRel.Xsd.UnexpectedNodeException(xr);
			}
			else xr.ObjectParsingStart(obj);
			xr.ObjectParsingEnd(obj);
			// Moves past the end tag or the empty element, leaving the reader on the next sibling
			// for the caller.
			xr.Read();
			return obj;
		}
		
		/// <summary>
		/// Matches only an element node whose namespace and local name equal the given ones
		/// exactly.
		/// </summary>
		public static new bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		#endregion Serialization

		#region Validation

		/// <summary>
		/// base.Validate runs first with calledFromDerived=true, so inherited checks happen without
		/// firing the context hooks twice; the hooks then fire once for this object.
		/// </summary>
		public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			base.Validate(ctx, path, anonymous, true, 0);
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			
			Validate_namespace(ctx, path);
			ValidateLocation(ctx, path);
			
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// Only presence is checked; any non-null string, including "", passes.
		/// </summary>
		public void Validate_namespace(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (@namespace != null)
			{
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@namespace]", "Required"));
		}
		public void ValidateLocation(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (location != null)
			{
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@location]", "Required"));
		}
		#endregion
	}
	#endregion tImport
	
	#region tTypes
	
	/// <summary>
	/// wsdl types element: optional documentation followed by any number of child elements, kept in
	/// order in the any list.
	/// </summary>
	[obvaRel.Util.Field(NodeUri="http://schemas.xmlsoap.org/wsdl/:tTypes", XsdFile="C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\wsdl.xsd")]
	public class tTypes : tExtensibleDocumented, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, INotifyPropertyChanged
	{
		public tTypes CopyTo(tTypes dest) {
			if (documentation != null) dest.documentation = documentation.CopyTo(new tDocumentation());
			// Builds a new list of the same item references; the items themselves are not copied.
			dest.any = any.Select(o => o).ToBindingList();
			return dest;
		}
				
		public override string ToString()
		{
			// A null any list contributes "", which the filter drops; otherwise the items' texts
			// are joined with ", ".
			string[] items = { documentation + "", (any == null) ? "" : any.Select(o => o + "").Join(", ") };
			return items.Where(o => o != "").Join(", ");
		}
		
		public tTypes()
		: base()
		{
		}
		
		#region Serialization
		
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		
		public override void SerializeAsElement(XmlWriter xw)
		{
			throw new Exception();
		}
		
		/// <summary>
		/// tTypes defines no attributes of its own, so only the namespace-declaration and XML
		/// Schema instance namespaces are tolerated on the first attribute.
		/// </summary>
		public static new tTypes Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			// Only the first attribute is inspected; when it lies in another namespace,
			// UnexpectedAttributeException is thrown before any object is built.
			if (xr.MoveToFirstAttribute())
			{
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
					throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
			}
			
			tTypes obj = new tTypes();
			
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				int depth = xr.Depth;
				xr.Read();
				
				xr.ObjectParsingStart(obj);
				
				
				if (tDocumentation.CanDeserialize(xr, "documentation", "http://schemas.xmlsoap.org/wsdl/"))
					obj.documentation = tDocumentation.Deserialize(xr);
				
				// Collects the foreign child elements in document order; a types element with only
				// documentation ends with an empty list, not null.
				var any_list = new BindingList<object>();
				// Loops while the mapper accepts the current node under the ##other wildcard,
				// which in XML Schema means elements from a namespace other than the target one.
				while (obvaRel.Xsd.DeserializerMapper.CanDeserialize(xr, "##other", "http://schemas.xmlsoap.org/wsdl/"))
				{
					any_list.Add(obvaRel.Xsd.DeserializerMapper.Deserialize(xr));
				}
				obj.any = any_list;
				if (obj.any.Count > int.MaxValue) throw new Exception();
				// Anything left before the end tag, such as a second documentation element, throws
				// UnexpectedNodeException.
				if (xr.NodeType != XmlNodeType.EndElement) throw new obvaRel.Xsd.UnexpectedNodeException(xr);
			}
			else xr.ObjectParsingStart(obj);
			xr.ObjectParsingEnd(obj);
			xr.Read();
			return obj;
		}
		
		public static new bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		#endregion Serialization

		#region Validation

		/// <summary>
		/// Adds no checks of its own: everything comes from base.Validate, and the hooks fire here
		/// only when no subclass is calling.
		/// </summary>
		public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			base.Validate(ctx, path, anonymous, true, 0);
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			
			
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		#endregion
	}
	#endregion tTypes
}
