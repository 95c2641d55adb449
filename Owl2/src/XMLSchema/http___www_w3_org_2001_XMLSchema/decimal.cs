/*
 * Models the XML Schema decimal type as an object that holds no value, only a parent link.
 * SerializeAsElement wraps Serialize in a decimal element of the XML Schema namespace. Deserialize
 * places a fresh instance between the reader's start and end parsing calls. Validation, copying
 * and node building each hand the instance to a context object.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using obvaRel.Xsd;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using obvaRel.Util;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
	/// <summary>
	/// xs:anySimpleType
	/// </summary>
	[Field(Label="xs:anySimpleType", 
		MinOccurs=1, 
		MaxOccurs=1,
		WhiteSpace = "collapse",
		NodeUri="http://www.w3.org/2001/XMLSchema:decimal",
		XsdFile = "C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
     public class @decimal : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		public event PropertyChangedEventHandler PropertyChanged;
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			// The listener call below runs whether or not anyone subscribed. A subscriber's
			// exception is traced and swallowed so that it cannot block that call.
			if (PropertyChanged != null)				
			{
				try
				{
					PropertyChanged (this, new PropertyChangedEventArgs(propertyName));
				}
				catch (Exception ex)
				{
					Trace.WriteLine(ex.ToString());
				}
			}			
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		public @decimal()
		{
			InitDefaults();
		}
		public @decimal(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}
		public virtual void InitDefaults()
		{
		}
							
		#region Serialization
		public virtual void Serialize (System.Xml.XmlWriter xw)
		{
		}
		
		public virtual void SerializeAsElement(XmlWriter xw)
		{			
			xw.WriteStartElement("decimal", "http://www.w3.org/2001/XMLSchema");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Nothing is read here between the two reader calls, so any advance past the element is
		/// left to the reader.
		/// </summary>
		public static @decimal Deserialize(XmlReaderEx xr)
		{
			var result = new @decimal();
			xr.ObjectParsingStart(result);
			xr.ObjectParsingEnd(result);
			return result;
		}
		
		/// <summary>
		/// String == compares ordinally, so the names must match case for case. Any node other than
		/// an element start gives false.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns
				&& xr.LocalName == localName
				&& xr.NodeType == XmlNodeType.Element;				 
		}
		#endregion

		#region Validation
		/// <summary>
		/// Passing calledFromDerived as true skips both context calls; otherwise OnBeforeValidate
		/// always runs before Validate.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		#endregion		
		
	#region ITree implementation
		
		object _valueContainer;

		[Field(Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:decimal:__Parent", Required = true)]
		[NotMapped]
		[XmlIgnore]
		public object __Parent {
			get {
				return _valueContainer;
			}

			set {
				_valueContainer = value;
			}
		}
		
		public @decimal CopyToAtomic(@decimal dest)
		{
			return dest;
		}

		public @decimal CopyTo (@decimal dest, MappingContext ctx)
		{
			ctx.AfterCopy(this, dest);
			return dest;
		} 

		public object Clone()
		{			
			return CopyTo (new @decimal (), new MappingContext());
		}

		/// <summary>
		/// With no ctx, a fresh MappingContextBase finds nothing, so _n is registered and returned.
		/// With a shared ctx, a second call for this instance passes the first registered node to
		/// AddChildrenFromTypeNode instead.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new MappingContextBase();

			if (_n == null)
				_n = new Node { Name = "decimal" };

			Node tmpl;
			if (ctx.TryGetNode(this, out tmpl))
			{
				_n.AddChildrenFromTypeNode(tmpl);
				return _n;
			}
			else
			{
				ctx.AddNode(this, _n);
			}			
			
			return _n;
		}
		#endregion
	}
}
