/*
 * A data class for a trust service's information block. It holds the block's fields, raises change
 * notifications, writes the fields to XML, records schema rule breaks in a validation context, and
 * builds a tree of Node objects. Every setter that takes a child object sets that child's __Parent
 * to this instance. The constructor runs InitDefaults, so ServiceName and ServiceDigitalIdentity
 * start as empty objects and StatusStartingTime starts as the current local time.
 * ServiceTypeIdentifier and ServiceStatus stay null, so Validate reports them as Required until
 * they are assigned.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using ValidationContext = obvaRel.Xsd.ValidationContext;

using obvaRel.Util;
using obvaRel.Xsd;

namespace ETSI.http___uri_etsi_org_02231_v2_
{
	[Field(NodeUri = "http://uri.etsi.org/02231/v2#:TSPServiceInformationType", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
	public class TSPServiceInformationType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
	{
		/// <summary>
		/// InitDefaults is virtual, so an override in a derived class runs here before that class's
		/// own constructor body has run.
		/// </summary>
		public TSPServiceInformationType()
		{
			InitDefaults();
		}

		public virtual void InitDefaults()
		{
			this.ServiceName = new InternationalNamesType();
			this.ServiceDigitalIdentity = new ServiceDigitalIdentity();
			// DateTime.Now has Kind Local, so Serialize's round-trip format writes this default
			// with the local UTC offset.
			this.StatusStartingTime = DateTime.Now;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// CallerMemberName fills in the calling property's name when a setter calls this with no
		/// argument. An exception thrown by a subscriber is traced rather than rethrown, so the
		/// setter that raised the event still completes.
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
			// This call happens after the try block, so it still runs when a PropertyChanged
			// handler threw.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		protected string _ServiceTypeIdentifier;
		[Field(Label = "tsl:ServiceTypeIdentifier", MinLength = 1, Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:TSPServiceInformationType:ServiceTypeIdentifier", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
		public string ServiceTypeIdentifier
		{
			get { return _ServiceTypeIdentifier; }
			// String != compares content, so assigning an equal string raises no notification.
			set { if (value != _ServiceTypeIdentifier) { _ServiceTypeIdentifier = value; this.NotifyPropertyChanged(); } }
		}

		protected InternationalNamesType _ServiceName;
		[Field(Label = "ServiceName", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:TSPServiceInformationType:ServiceName", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
		public InternationalNamesType ServiceName
		{
			get { return _ServiceName; }
			// A non-null child gets its back-link to this object. Assigning null stores null and
			// touches no parent link.
			set { if (value != _ServiceName) { _ServiceName = value; if (value != null) value.__Parent = this; this.NotifyPropertyChanged(); } }
		}

		protected ServiceDigitalIdentity _ServiceDigitalIdentity;
		[Field(Label = "tsl:ServiceDigitalIdentity", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:TSPServiceInformationType:ServiceDigitalIdentity", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
		public ServiceDigitalIdentity ServiceDigitalIdentity
		{
			get { return _ServiceDigitalIdentity; }
			set { if (value != _ServiceDigitalIdentity) { _ServiceDigitalIdentity = value; if (value != null) value.__Parent = this; this.NotifyPropertyChanged(); } }
		}

		protected string _ServiceStatus;
		[Field(Label = "tsl:ServiceStatus", MinLength = 1, Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:TSPServiceInformationType:ServiceStatus", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
		public string ServiceStatus
		{
			get { return _ServiceStatus; }
			set { if (value != _ServiceStatus) { _ServiceStatus = value; this.NotifyPropertyChanged(); } }
		}

		protected DateTime _StatusStartingTime;
		[Field(Label = "StatusStartingTime", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:TSPServiceInformationType:StatusStartingTime", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
		public DateTime StatusStartingTime
		{
			get { return _StatusStartingTime; }
			// DateTime equality compares ticks only. A value with the same ticks but a different
			// Kind is neither stored nor announced.
			set { if (value != _StatusStartingTime) { _StatusStartingTime = value; this.NotifyPropertyChanged(); } }
		}

		protected NonEmptyMultiLangURIListType _SchemeServiceDefinitionURI;
		[Field(Label = "SchemeServiceDefinitionURI", Optional = true, NodeUri = "http://uri.etsi.org/02231/v2#:TSPServiceInformationType:SchemeServiceDefinitionURI", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
		public NonEmptyMultiLangURIListType SchemeServiceDefinitionURI
		{
			get { return _SchemeServiceDefinitionURI; }
			set { if (value != _SchemeServiceDefinitionURI) { _SchemeServiceDefinitionURI = value; if (value != null) value.__Parent = this; this.NotifyPropertyChanged(); } }
		}

		protected ServiceSupplyPoints _ServiceSupplyPoints;
		[Field(Label = "tsl:ServiceSupplyPoints", Optional = true, NodeUri = "http://uri.etsi.org/02231/v2#:TSPServiceInformationType:ServiceSupplyPoints", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
		public ServiceSupplyPoints ServiceSupplyPoints
		{
			get { return _ServiceSupplyPoints; }
			set { if (value != _ServiceSupplyPoints) { _ServiceSupplyPoints = value; if (value != null) value.__Parent = this; this.NotifyPropertyChanged(); } }
		}

		protected NonEmptyMultiLangURIListType _TSPServiceDefinitionURI;
		[Field(Label = "TSPServiceDefinitionURI", Optional = true, NodeUri = "http://uri.etsi.org/02231/v2#:TSPServiceInformationType:TSPServiceDefinitionURI", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
		public NonEmptyMultiLangURIListType TSPServiceDefinitionURI
		{
			get { return _TSPServiceDefinitionURI; }
			set { if (value != _TSPServiceDefinitionURI) { _TSPServiceDefinitionURI = value; if (value != null) value.__Parent = this; this.NotifyPropertyChanged(); } }
		}

		protected ExtensionsListType _ServiceInformationExtensions;
		[Field(Label = "ServiceInformationExtensions", Optional = true, NodeUri = "http://uri.etsi.org/02231/v2#:TSPServiceInformationType:ServiceInformationExtensions", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
		public ExtensionsListType ServiceInformationExtensions
		{
			get { return _ServiceInformationExtensions; }
			set { if (value != _ServiceInformationExtensions) { _ServiceInformationExtensions = value; if (value != null) value.__Parent = this; this.NotifyPropertyChanged(); } }
		}

		/// <summary>
		/// __Parent is not written to XML and is not mapped to a database column. It is filled in
		/// by the setters of the owning object.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:TSPServiceInformationType:__Parent")]
		public object __Parent { get; set; }

		/// <summary>
		/// Only the child elements are written, in schema sequence order. The enclosing element
		/// comes from the caller or from SerializeAsElement.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteElement(this.ServiceTypeIdentifier, "ServiceTypeIdentifier", "http://uri.etsi.org/02231/v2#");
			xw.WriteSerializableElement(this.ServiceName, "ServiceName", "http://uri.etsi.org/02231/v2#");
			xw.WriteSerializableElement(this.ServiceDigitalIdentity, "ServiceDigitalIdentity", "http://uri.etsi.org/02231/v2#");
			xw.WriteElement(this.ServiceStatus, "ServiceStatus", "http://uri.etsi.org/02231/v2#");
			// With RoundtripKind, a Utc value gets a trailing Z, a Local value gets its offset,
			// and an Unspecified value gets no zone.
			xw.WriteElement(XmlConvert.ToString(this.StatusStartingTime, XmlDateTimeSerializationMode.RoundtripKind), "StatusStartingTime", "http://uri.etsi.org/02231/v2#");
			xw.WriteSerializableElement(this.SchemeServiceDefinitionURI, "SchemeServiceDefinitionURI", "http://uri.etsi.org/02231/v2#");
			xw.WriteSerializableElement(this.ServiceSupplyPoints, "ServiceSupplyPoints", "http://uri.etsi.org/02231/v2#");
			xw.WriteSerializableElement(this.TSPServiceDefinitionURI, "TSPServiceDefinitionURI", "http://uri.etsi.org/02231/v2#");
			xw.WriteSerializableElement(this.ServiceInformationExtensions, "ServiceInformationExtensions", "http://uri.etsi.org/02231/v2#");
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("TSPServiceInformationType", "http://uri.etsi.org/02231/v2#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Violations are collected in ctx; nothing is thrown. When calledFromDerived is true, both
		/// the OnBeforeValidate and the ctx.Validate hooks are skipped, so a caller that runs them
		/// itself does not trigger them twice. The index argument is only used when anonymous is
		/// true, and then it is replaced by the context's counter.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02231/v2#}ServiceInformation");
				path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}ServiceInformation" + (index.HasValue ? "[" + (index + 1) + "]" : "");
			}
			// The prefix ends in the namespace braces, so appending a local name yields a
			// Q{namespace}Name step for each child.
			var p = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}";
			// A null string is reported as Required, and an empty string as MinLength with its
			// actual length 0. StatusStartingTime has no check because a DateTime cannot be null.
			if (ServiceTypeIdentifier == null)
				ctx.AddViolation(new SchemaViolation(p + "ServiceTypeIdentifier", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 397 });
			else if (ServiceTypeIdentifier.Length < 1)
				ctx.AddViolation(new SchemaViolation(p + "ServiceTypeIdentifier", "MinLength", "1", ServiceTypeIdentifier.Length, ServiceTypeIdentifier) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 397 });
			// A required child object is validated recursively with anonymous false, so its path
			// is exactly p plus its element name. A null child is reported as Required.
			if (ServiceName != null)
				ServiceName.Validate(ctx, p + "ServiceName", false, false, 0);
			else
				ctx.AddViolation(new SchemaViolation(p + "ServiceName", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 357 });
			if (ServiceDigitalIdentity != null)
				ServiceDigitalIdentity.Validate(ctx, p + "ServiceDigitalIdentity", false, false, 0);
			else
				ctx.AddViolation(new SchemaViolation(p + "ServiceDigitalIdentity", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 358 });
			if (ServiceStatus == null)
				ctx.AddViolation(new SchemaViolation(p + "ServiceStatus", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 379 });
			else if (ServiceStatus.Length < 1)
				ctx.AddViolation(new SchemaViolation(p + "ServiceStatus", "MinLength", "1", ServiceStatus.Length, ServiceStatus) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 379 });
			// Optional children are validated only when present. A null optional child adds no
			// violation.
			if (SchemeServiceDefinitionURI != null)
				SchemeServiceDefinitionURI.Validate(ctx, p + "SchemeServiceDefinitionURI", false, false, 0);
			if (ServiceSupplyPoints != null)
				ServiceSupplyPoints.Validate(ctx, p + "ServiceSupplyPoints", false, false, 0);
			if (TSPServiceDefinitionURI != null)
				TSPServiceDefinitionURI.Validate(ctx, p + "TSPServiceDefinitionURI", false, false, 0);
			if (ServiceInformationExtensions != null)
				ServiceInformationExtensions.Validate(ctx, p + "ServiceInformationExtensions", false, false, 0);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// When no context or node is given, fresh ones are created, so a top-level call needs no
		/// arguments. The context maps each object to its node so shared objects are mapped once.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				_n = new Node() { Name = "TSPServiceInformationType" };
			Node tmpNode;
			// If this object was already mapped, the earlier node's children are copied instead of
			// walking the object again. This stops endless recursion on cycles and avoids
			// rebuilding repeated subtrees.
			if (ctx.TryGetNode(this, out tmpNode))
			{
				_n.AddChildrenFromTypeNode(tmpNode);
				return _n;
			}
			// The object is registered before its children are visited, so a cycle that leads back
			// here takes the early return above.
			ctx.AddNode(this, _n);
			// String fields always get a node. A null becomes "" in Value but stays null in
			// ValueObj. Object children get a node only when non-null, and MinOccurs and MaxOccurs
			// are 1/1 for required and 0/1 for optional.
			_n.Add(new Node() { Name = "ServiceTypeIdentifier", Label = "tsl:ServiceTypeIdentifier", Value = this.ServiceTypeIdentifier ?? "", ValueObj = this.ServiceTypeIdentifier, MinOccurs = 1, MaxOccurs = 1 });
			if (ServiceName != null)
				_n.Add(ServiceName.ToNode(new Node() { Name = "ServiceName", Label = "ServiceName", ValueObj = ServiceName, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			if (ServiceDigitalIdentity != null)
				_n.Add(ServiceDigitalIdentity.ToNode(new Node() { Name = "ServiceDigitalIdentity", Label = "tsl:ServiceDigitalIdentity", ValueObj = ServiceDigitalIdentity, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			_n.Add(new Node() { Name = "ServiceStatus", Label = "tsl:ServiceStatus", Value = this.ServiceStatus ?? "", ValueObj = this.ServiceStatus, MinOccurs = 1, MaxOccurs = 1 });
			// String interpolation formats the time with the current culture's default format, not
			// the round-trip format Serialize uses.
			_n.Add(new Node() { Name = "StatusStartingTime", Label = "StatusStartingTime", Value = $"{this.StatusStartingTime}", ValueObj = this.StatusStartingTime, MinOccurs = 1, MaxOccurs = 1 });
			if (SchemeServiceDefinitionURI != null)
				_n.Add(SchemeServiceDefinitionURI.ToNode(new Node() { Name = "SchemeServiceDefinitionURI", Label = "SchemeServiceDefinitionURI", ValueObj = SchemeServiceDefinitionURI, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (ServiceSupplyPoints != null)
				_n.Add(ServiceSupplyPoints.ToNode(new Node() { Name = "ServiceSupplyPoints", Label = "tsl:ServiceSupplyPoints", ValueObj = ServiceSupplyPoints, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (TSPServiceDefinitionURI != null)
				_n.Add(TSPServiceDefinitionURI.ToNode(new Node() { Name = "TSPServiceDefinitionURI", Label = "TSPServiceDefinitionURI", ValueObj = TSPServiceDefinitionURI, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (ServiceInformationExtensions != null)
				_n.Add(ServiceInformationExtensions.ToNode(new Node() { Name = "ServiceInformationExtensions", Label = "ServiceInformationExtensions", ValueObj = ServiceInformationExtensions, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			// ValueObj is set last, so it points at this object whether _n was passed in or
			// created here.
			_n.ValueObj = this;
			return _n;
		}
	}
}
