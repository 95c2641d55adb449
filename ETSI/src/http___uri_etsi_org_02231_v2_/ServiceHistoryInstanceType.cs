/*
 * Holds one history entry of a service as six typed values and moves it between XML, a validation
 * pass and a generic Node tree. Each property setter raises PropertyChanged and, for object-typed
 * children, sets the child's __Parent back to this instance, so edits flow upward to listeners.
 * Serialize and Deserialize handle the children in the same fixed sequence, and Deserialize relies
 * on that order. Validate walks every child in that order to collect schema violations in a
 * ValidationContext. ToNode builds a labelled tree and registers the instance in a map so a
 * repeated object reuses its existing node.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;

using obvaRel.Util;
using obvaRel.Xsd;
using XmlDSig.http___www_w3_org_2000_09_xmldsig_;

namespace ETSI.http___uri_etsi_org_02231_v2_
{
	[Field(NodeUri = "http://uri.etsi.org/02231/v2#:ServiceHistoryInstanceType", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
	public class ServiceHistoryInstanceType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
	{
		/// <summary>
		/// Fills ServiceName and ServiceDigitalIdentity with empty instances and StatusStartingTime
		/// with the current local time. Deserialize uses this constructor, so any of these children
		/// absent from the XML keep these defaults rather than staying null.
		/// </summary>
		public ServiceHistoryInstanceType()
		{
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false leaves the required references null, so a later Validate reports Required
		/// violations for ServiceName and ServiceDigitalIdentity.
		/// </summary>
		public ServiceHistoryInstanceType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}
		
		/// <summary>
		/// Assigns through the properties, not the fields, so PropertyChanged fires and the new
		/// children get their __Parent set.
		/// </summary>
		public virtual void InitDefaults()
		{
			this.ServiceName = new InternationalNamesType();
			this.ServiceDigitalIdentity = new ServiceDigitalIdentity();
			this.StatusStartingTime = DateTime.Now;
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// CallerMemberName supplies the calling property's name. A handler that throws is caught
		/// and written to Trace, so the setter still completes and NotifyListener still receives
		/// the same event args.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
		{
			try
			{
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		protected string _ServiceTypeIdentifier = default(string);
		[Field(Label = "tsl:ServiceTypeIdentifier", MinLength = 1, Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:ServiceHistoryInstanceType:ServiceTypeIdentifier", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
		public string ServiceTypeIdentifier
		{
			get
			{
				return _ServiceTypeIdentifier;
			}
			set
			{
				// Strings compare by value here, so assigning equal text raises no notification.
				if (value != _ServiceTypeIdentifier)
				{
					_ServiceTypeIdentifier = value;
					this.NotifyPropertyChanged();
				}
			}
		}

		protected InternationalNamesType _ServiceName = default(InternationalNamesType);
		[Field(Label = "ServiceName", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:ServiceHistoryInstanceType:ServiceName", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
		public InternationalNamesType ServiceName
		{
			get
			{
				return _ServiceName;
			}
			set
			{
				// Besides storing the child, points its __Parent at this object; the previously
				// held child's __Parent is not cleared by this setter.
				if (value != _ServiceName)
				{
					_ServiceName = value;
					if (value != null)
						value.__Parent = this;
					this.NotifyPropertyChanged();
				}
			}
		}

		protected ServiceDigitalIdentity _ServiceDigitalIdentity = default(ServiceDigitalIdentity);
		[Field(Label = "tsl:ServiceDigitalIdentity", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:ServiceHistoryInstanceType:ServiceDigitalIdentity", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
		public ServiceDigitalIdentity ServiceDigitalIdentity
		{
			get
			{
				return _ServiceDigitalIdentity;
			}
			set
			{
				if (value != _ServiceDigitalIdentity)
				{
					_ServiceDigitalIdentity = value;
					if (value != null)
						value.__Parent = this;
					this.NotifyPropertyChanged();
				}
			}
		}

		protected string _ServiceStatus = default(string);
		[Field(Label = "tsl:ServiceStatus", MinLength = 1, Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:ServiceHistoryInstanceType:ServiceStatus", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
		public string ServiceStatus
		{
			get
			{
				return _ServiceStatus;
			}
			set
			{
				if (value != _ServiceStatus)
				{
					_ServiceStatus = value;
					this.NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// The field starts at DateTime.MinValue; only InitDefaults or a setter replaces it.
		/// </summary>
		protected DateTime _StatusStartingTime = default(DateTime);
		[Field(Label = "StatusStartingTime", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:ServiceHistoryInstanceType:StatusStartingTime", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
		public DateTime StatusStartingTime
		{
			get
			{
				return _StatusStartingTime;
			}
			set
			{
				// DateTime equality compares ticks only, so a value differing only in Kind counts
				// as unchanged and is not stored.
				if (value != _StatusStartingTime)
				{
					_StatusStartingTime = value;
					this.NotifyPropertyChanged();
				}
			}
		}

		protected ExtensionsListType _ServiceInformationExtensions = default(ExtensionsListType);
		[Field(Label = "ServiceInformationExtensions", Optional = true, NodeUri = "http://uri.etsi.org/02231/v2#:ServiceHistoryInstanceType:ServiceInformationExtensions", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
		public ExtensionsListType ServiceInformationExtensions
		{
			get
			{
				return _ServiceInformationExtensions;
			}
			set
			{
				if (value != _ServiceInformationExtensions)
				{
					_ServiceInformationExtensions = value;
					if (value != null)
						value.__Parent = this;
					this.NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Excluded from XmlSerializer output and from entity mapping; it is set only by the child
		/// setters.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:ServiceHistoryInstanceType:__Parent")]
		public object __Parent { get; set; }
		
		/// <summary>
		/// Writes only the child elements, in schema sequence order, with no wrapping element; the
		/// caller or SerializeAsElement must open and close the enclosing element.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteElement(this.ServiceTypeIdentifier, "ServiceTypeIdentifier", "http://uri.etsi.org/02231/v2#");
			xw.WriteSerializableElement(this.ServiceName, "ServiceName", "http://uri.etsi.org/02231/v2#");
			xw.WriteSerializableElement(this.ServiceDigitalIdentity, "ServiceDigitalIdentity", "http://uri.etsi.org/02231/v2#");
			xw.WriteElement(this.ServiceStatus, "ServiceStatus", "http://uri.etsi.org/02231/v2#");
			// XmlConvert turns the DateTime into the XML Schema dateTime text form before writing.
			xw.WriteElement(XmlConvert.ToString(this.StatusStartingTime), "StatusStartingTime", "http://uri.etsi.org/02231/v2#");
			xw.WriteSerializableElement(this.ServiceInformationExtensions, "ServiceInformationExtensions", "http://uri.etsi.org/02231/v2#");
		}

		/// <summary>
		/// Wraps the children in an element named after the type, in the same namespace.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("ServiceHistoryInstanceType", "http://uri.etsi.org/02231/v2#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on this type's start element. Each child is tested once in schema
		/// order, so a child that appears out of order is not read and is consumed by the skip loop
		/// below.
		/// </summary>
		public static ServiceHistoryInstanceType Deserialize(XmlReaderEx xr)
		{
			var o = new ServiceHistoryInstanceType();
			if(!xr.IsEmptyElement)
			{
				// Remembered so the skip loop can tell when it is back at this element's end tag.
				var depth = xr.Depth;
				
				xr.ObjectParsingStart(o);
				
				// Steps from the start tag onto the first child.
				xr.Read();
				// Element content is read as a string; the read is passed to Try along with the
				// schema path and a number.
				if(xr.IsElement("ServiceTypeIdentifier", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill())
					xr.Try(() => o.ServiceTypeIdentifier = xr.ReadElementContentAsString(), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 397);
					
				if(InternationalNamesType.CanDeserialize(xr, "ServiceName", "http://uri.etsi.org/02231/v2#"))
					o.ServiceName = InternationalNamesType.Deserialize(xr);
					
				if(ETSI.http___uri_etsi_org_02231_v2_.ServiceDigitalIdentity.CanDeserialize(xr, "ServiceDigitalIdentity", "http://uri.etsi.org/02231/v2#"))
					o.ServiceDigitalIdentity = ETSI.http___uri_etsi_org_02231_v2_.ServiceDigitalIdentity.Deserialize(xr);
					
				if(xr.IsElement("ServiceStatus", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill())
					xr.Try(() => o.ServiceStatus = xr.ReadElementContentAsString(), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 379);
					
				// The text is converted with TypeParser.ParseDateTime; if this element is absent,
				// the constructor's current-time default stays.
				if(xr.IsElement("StatusStartingTime", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill())
					xr.Try(() => o.StatusStartingTime = TypeParser.ParseDateTime(xr.ReadElementContentAsString()), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 437);
					
				if(ExtensionsListType.CanDeserialize(xr, "ServiceInformationExtensions", "http://uri.etsi.org/02231/v2#"))
					o.ServiceInformationExtensions = ExtensionsListType.Deserialize(xr);
				
				// Any unread content remains, for example an unknown element after ServiceStatus:
				// StatusStartingTime and ServiceInformationExtensions are then not matched, and
				// this loop reads forward until the depth equals the start tag's depth, i.e. this
				// element's end tag.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					while (xr.Read() && xr.Depth != depth) { }
				}
			}
			else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the empty element, so the caller continues at the
			// next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Exceptions from parsing are recorded on the reader instead of propagating here, and the
		/// result stays null in that case. Whether the call then throws is decided by
		/// ThrowExceptionsIfAny.
		/// </summary>
		public static ServiceHistoryInstanceType Deserialize(Stream sr, string path = null)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
			{
				ServiceHistoryInstanceType res = null;
				try
				{
					res = Deserialize(xr);
					// Content left after the root element is recorded as a
					// NotFullyParsedException.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return res;
			}
		}

		public static ServiceHistoryInstanceType Deserialize(string s)
		{
			// The text is encoded as UTF-8 bytes and parsed through the Stream overload.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static ServiceHistoryInstanceType DeserializeFromFile(string path)
		{
			using (FileStream fs = File.OpenRead(path))
			{
				return Deserialize(fs);
			}
		}

		/// <summary>
		/// Copies the whole file into memory asynchronously, then parses synchronously from the
		/// copy.
		/// </summary>
		public static async System.Threading.Tasks.Task<ServiceHistoryInstanceType> DeserializeFromFileAsync(string path)
		{
			using (MemoryStream ms = new MemoryStream())
			using (FileStream fs = File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				// CopyToAsync leaves the position at the end; without the rewind the reader would
				// see an empty stream.
				ms.Position = 0;
				return ServiceHistoryInstanceType.Deserialize(ms);
			}
		}
		
		/// <summary>
		/// True only when the reader sits on an element node whose namespace and local name both
		/// match.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		/// <summary>
		/// With calledFromDerived false, OnBeforeValidate and ctx.Validate run around the child
		/// checks; a derived class passes true so these hooks run once, from its own Validate. With
		/// anonymous false, path and index are used exactly as given.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if(anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02231/v2#}ServiceHistoryInstance");
				path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}ServiceHistoryInstance" + (index.HasValue ? "[" + (index + 1) + "]" : "");
			}
			
			ValidateServiceTypeIdentifier(ctx, path);
			ValidateServiceName(ctx, path);
			ValidateServiceDigitalIdentity(ctx, path);
			ValidateServiceStatus(ctx, path);
			ValidateStatusStartingTime(ctx, path);
			ValidateServiceInformationExtensions(ctx, path);

			if(!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// A null value gives a Required violation; an empty string gives a MinLength violation
		/// carrying length 0 and the value.
		/// </summary>
		public void ValidateServiceTypeIdentifier(ValidationContext ctx, string path = null)
		{
			if(ServiceTypeIdentifier != null)
			{
				if(ServiceTypeIdentifier.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}ServiceTypeIdentifier", "MinLength", "1", ServiceTypeIdentifier.Length, ServiceTypeIdentifier) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 397 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}ServiceTypeIdentifier", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 397 });
		}
		
		public void ValidateServiceName(ValidationContext ctx, string path = null)
		{
			if(ServiceName != null)
			{
				// The child gets a path already ending in its own element name and anonymous
				// false, so it does not append an indexed segment.
				ServiceName.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}ServiceName", false, false, 0);
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}ServiceName", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 431 });
		}

		public void ValidateServiceDigitalIdentity(ValidationContext ctx, string path = null)
		{
			if(ServiceDigitalIdentity != null)
			{
				ServiceDigitalIdentity.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}ServiceDigitalIdentity", false, false, 0);
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}ServiceDigitalIdentity", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 400 });
		}

		public void ValidateServiceStatus(ValidationContext ctx, string path = null)
		{
			if(ServiceStatus != null)
			{
				if(ServiceStatus.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}ServiceStatus", "MinLength", "1", ServiceStatus.Length, ServiceStatus) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 379 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}ServiceStatus", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 379 });
		}
		
		/// <summary>
		/// The body is empty, so StatusStartingTime never produces a violation.
		/// </summary>
		public void ValidateStatusStartingTime(ValidationContext ctx, string path = null)
		{
		}
		
		/// <summary>
		/// Optional child: null adds no violation, while a present value is validated under its own
		/// path.
		/// </summary>
		public void ValidateServiceInformationExtensions(ValidationContext ctx, string path = null)
		{
			if(ServiceInformationExtensions != null)
			{
				ServiceInformationExtensions.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}ServiceInformationExtensions", false, false, 0);
			}
		}

		/// <summary>
		/// Null members format as empty strings and are dropped before joining; StatusStartingTime
		/// always formats to a non-empty text, so the result is never empty.
		/// </summary>
		public override string ToString()
		{
			var res = new [] { $"{this.ServiceTypeIdentifier}", $"{this.ServiceName}", $"{this.ServiceDigitalIdentity}", $"{this.ServiceStatus}", $"{this.StatusStartingTime}", $"{this.ServiceInformationExtensions}" };
			return LinqUtil.Join(res.Where(o => o != ""), ", ");
		}
		
		/// <summary>
		/// Creates a mapping context and a root node named after the type when none are supplied.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if(ctx == null)
				ctx = new MappingContextBase();
			if(_n == null)
				_n = new Node() { Name = "ServiceHistoryInstanceType" };			
				
			//use it for lists, already have all childs added by list node
			Node tmpNode;
			// If this instance was already mapped, its existing node's children are copied into _n
			// instead of rebuilding them.
			if(ctx.TryGetNode(this, out tmpNode))
			{
				_n.AddChildrenFromTypeNode(tmpNode);
				return _n;
			}
			// Registered before the children are built, so a descendant that reaches this instance
			// again finds the node through TryGetNode.
			ctx.AddNode(this, _n);
			
			// A null string is shown as "" in Value, while ValueObj keeps the null.
			_n.Add(new Node() { Name = "ServiceTypeIdentifier", Label = "tsl:ServiceTypeIdentifier", Value = this.ServiceTypeIdentifier ?? "", ValueObj = this.ServiceTypeIdentifier, 
				MinOccurs = 1, MaxOccurs = 1 });
			// A null required child is left out of the tree instead of being added as an empty
			// node.
			if(ServiceName != null)
				_n.Add(ServiceName.ToNode(new Node() { Name = "ServiceName", Label = "ServiceName", ValueObj = ServiceName, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			if(this.ServiceDigitalIdentity != null)
				_n.Add(this.ServiceDigitalIdentity.ToNode(new Node() { Name = "ServiceDigitalIdentity", Label = "tsl:ServiceDigitalIdentity", ValueObj = this.ServiceDigitalIdentity, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			_n.Add(new Node() { Name = "ServiceStatus", Label = "tsl:ServiceStatus", Value = this.ServiceStatus ?? "", ValueObj = this.ServiceStatus, 
				MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "StatusStartingTime", Label = "StatusStartingTime", Value = $"{this.StatusStartingTime}", ValueObj = this.StatusStartingTime, 
				MinOccurs = 1, MaxOccurs = 1 });
			if(ServiceInformationExtensions != null)
				_n.Add(ServiceInformationExtensions.ToNode(new Node() { Name = "ServiceInformationExtensions", Label = "ServiceInformationExtensions", ValueObj = ServiceInformationExtensions, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			
			// The node's ValueObj is set to this instance before the node is returned.
			_n.ValueObj = this;
			return _n;
		}
	}
}
