/*
 * Holds an ASiC manifest in memory as one SigReference, a list of DataObjectReference items and an
 * optional extensions element, and converts it to and from XML in that fixed child order. Reading
 * walks an XmlReaderEx forward, taking each child only when CanDeserialize matches its name and
 * namespace, then skips any leftover content up to the closing tag. Property setters point each
 * child's __Parent back at this object and raise change notifications. Validate reports missing
 * required children under XPath-like paths, while CopyTo and ToNode record visited objects in a
 * context so an object reached twice is not processed twice.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Schema;

namespace http___uri_etsi_org_02918_v1_2_1_
{
	/// <summary>
	/// Metadata structure referencing the electronic CAdES or XAdES signatures in an ASiC container.
	/// </summary>
	[Field(NodeUri = "http://uri.etsi.org/02918/v1.2.1#:ASiCManifestType", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ASIC\en_31916201v010101.xsd")]
	public class ASiCManifestType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Starts with an empty DataObjectReference list and a new SigReference from InitDefaults;
		/// an empty list still fails validation, which needs at least one item.
		/// </summary>
		public ASiCManifestType()
		{
			DataObjectReference = new System.ComponentModel.BindingList<DataObjectReference>();
			InitDefaults();
		}
		
		/// <summary>
		/// Unlike the default constructor, this leaves DataObjectReference null, and with false it
		/// leaves SigReference null as well.
		/// </summary>
		public ASiCManifestType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		public virtual void InitDefaults()
		{
			SigReference = new SigReference();
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// A subscriber exception is only traced, so NotifyListener still runs afterwards.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try
			{
				if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception exc)
			{
				Trace.WriteLine(exc.ToString());
			}
			
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Writes the children but not a wrapping element; the order SigReference,
		/// DataObjectReference items, ASiCManifestExtensions is the order Deserialize reads them
		/// in.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteSerializableElement(SigReference, "SigReference", "http://uri.etsi.org/02918/v1.2.1#");
			if (DataObjectReference != null)
			{
				foreach(INativeSerializable o8 in DataObjectReference)
				{
					xw.WriteSerializableElement(o8, "DataObjectReference", "http://uri.etsi.org/02918/v1.2.1#");
				}
			}
			xw.WriteSerializableElement(ASiCManifestExtensions, "ASiCManifestExtensions", "http://uri.etsi.org/02918/v1.2.1#");
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("ASiCManifestType", "http://uri.etsi.org/02918/v1.2.1#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on this element's start tag. Depth d is recorded so that unrecognised
		/// content after the known children can be skipped by reading until the reader is back at
		/// that depth, i.e. on the end tag. The final Read then moves past the end tag, or past the
		/// element itself when it is empty.
		/// </summary>
		public static ASiCManifestType Deserialize(XmlReaderEx xr)
		{
			var o = new ASiCManifestType();
			if (xr.IsEmptyElement)
			{
				xr.ObjectParsingStart(o);
			}
			else
			{
				var d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// When no SigReference element is present, the instance created by the
				// constructor's InitDefaults stays in place.
				if (http___uri_etsi_org_02918_v1_2_1_.SigReference.CanDeserialize(xr, "SigReference", "http://uri.etsi.org/02918/v1.2.1#")) o.SigReference = http___uri_etsi_org_02918_v1_2_1_.SigReference.Deserialize(xr);
				var o8_0 = new System.ComponentModel.BindingList<http___uri_etsi_org_02918_v1_2_1_.DataObjectReference>();
				// Consumes consecutive DataObjectReference siblings; the loop stops at the first
				// node that is not one of them.
				while (http___uri_etsi_org_02918_v1_2_1_.DataObjectReference.CanDeserialize(xr, "DataObjectReference", "http://uri.etsi.org/02918/v1.2.1#"))
				{
					o8_0.Add(http___uri_etsi_org_02918_v1_2_1_.DataObjectReference.Deserialize(xr));
				}
				// The list is assigned even when no items were read, replacing the constructor's
				// list with a new empty one.
				o.DataObjectReference = o8_0;
				if (http___uri_etsi_org_02918_v1_2_1_.ExtensionsListType.CanDeserialize(xr, "ASiCManifestExtensions", "http://uri.etsi.org/02918/v1.2.1#")) o.ASiCManifestExtensions = http___uri_etsi_org_02918_v1_2_1_.ExtensionsListType.Deserialize(xr);
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					while (xr.Read())
					{
						if (xr.Depth == d) break;
					}
				}
			}
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Errors thrown while parsing are collected on the reader instead of propagating at once.
		/// Content left after the root adds a NotFullyParsedException. Everything collected goes to
		/// ThrowExceptionsIfAny before anything is returned.
		/// </summary>
		public static ASiCManifestType Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				ASiCManifestType o = null;
				try
				{
					o = http___uri_etsi_org_02918_v1_2_1_.ASiCManifestType.Deserialize(xr);
					if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(Exception e) { xr.AddException(e); }
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		public static ASiCManifestType Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes before parsing.
			return http___uri_etsi_org_02918_v1_2_1_.ASiCManifestType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static ASiCManifestType DeserializeFromFile(string path)
		{
			using(FileStream fs = File.OpenRead(path))
			{
				return http___uri_etsi_org_02918_v1_2_1_.ASiCManifestType.Deserialize(fs);
			}
		}
		public async static Task<ASiCManifestType> DeserializeFromFileAsync(string path)
		{
			// The whole file is copied into memory asynchronously and then parsed synchronously
			// from the copy.
			using (var ms = new MemoryStream())
			using (FileStream fs = File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				// CopyToAsync leaves the memory stream at its end, so it is rewound before
				// parsing.
				ms.Position = 0;
				return http___uri_etsi_org_02918_v1_2_1_.ASiCManifestType.Deserialize(ms);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// True only for a start element whose local name and namespace both match exactly; the
			// prefix plays no part.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// calledFromDerived suppresses the before and after hooks on the context.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02918/v1.2.1#}ASiCManifest");
				path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02918/v1.2.1#}ASiCManifest" + (index.HasValue ? "[" + (index + 1) + "]" : "");
			}
			ValidateSigReference(ctx, path);
			ValidateDataObjectReference(ctx, path);
			ValidateASiCManifestExtensions(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateSigReference(ValidationContext ctx, string path = null)
		{
			if (SigReference != null)
			{
				this.SigReference.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02918/v1.2.1#}SigReference", false, false, 0);
			}
			else ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02918/v1.2.1#}SigReference", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Data\xsd\ETSI\ASIC\en_31916201v010101.xsd", XsdLineNr = 20 });
		}

		public void ValidateDataObjectReference(ValidationContext ctx, string path = null)
		{
			// A null list and an empty list both produce a single Required violation.
			if (DataObjectReference != null && (DataObjectReference).Count() > 0)
			{
				int i = 0;
				foreach(IValidatable o8 in DataObjectReference)
				{
					// Each item gets a 1-based step in its path but a 0-based index argument; the
					// second item gets "[2]" and index 1.
					o8.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02918/v1.2.1#}DataObjectReference[" + (i + 1) + "]", false, false, i);
					i++;
				}
			}
			else ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02918/v1.2.1#}DataObjectReference", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Data\xsd\ETSI\ASIC\en_31916201v010101.xsd", XsdLineNr = 25 });
		}

		public void ValidateASiCManifestExtensions(ValidationContext ctx, string path = null)
		{
			// The element is optional, so a null value adds no violation.
			if (ASiCManifestExtensions != null)
			{
				this.ASiCManifestExtensions.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02918/v1.2.1#}ASiCManifestExtensions", false, false, 0);
			}
		}

		/// <summary>
		/// Element that points to (i.e. identifies) the signature file used as input for generating this manifest file. If more than one signature file is to be included in the container, there should be the appropriate number of manifest files with SigReference pointing to each signature file. The targeted signature file shall be in the container. Its URI shall be relative to the URI of the  manifest file containing the reference.
		/// </summary>
		[Field(Label = "SigReference", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02918/v1.2.1#:ASiCManifestType:SigReference", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ASIC\en_31916201v010101.xsd")]
		public SigReference SigReference
		{
			get { return _SigReference; }
			set
			{
				// Assigning the instance already held does nothing and raises no notification.
				if (value != _SigReference)
				{
					_SigReference = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("SigReference");
				}
			}
		}
		protected SigReference _SigReference;
		
		/// <summary>
		/// [1..*] An element pointing to a single signed data object in the container to be protected by the ASiC electronic signature and being referred to by the signature. The array of DataObjectReference elements forms the list of the signed data objects in the container. The list shall comply with the signature element ds:SignedInfo defined in W3C XML-DSig [3], if any signatures are present.
		/// </summary>
		[Field(Label = "DataObjectReference", MinOccurs = 1, MaxOccurs = 2147483647, Optional = false, NodeUri = "http://uri.etsi.org/02918/v1.2.1#:ASiCManifestType:DataObjectReference", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ASIC\en_31916201v010101.xsd")]
		public BindingList<DataObjectReference> DataObjectReference
		{
			get { return _DataObjectReference; }
			set
			{
				if (value != _DataObjectReference)
				{
					_DataObjectReference = value;
					if (value != null) 
					{
						foreach(var o8 in value) o8.__Parent = this;
						// The handler on the new list gives items added later their __Parent and
						// forwards every list change to NotifyListener, though not to
						// PropertyChanged.
						DataObjectReference.ListChanged += (sender, e) =>
						{
							if (e.ListChangedType == ListChangedType.ItemAdded)
							{
								// Null entries in the list are skipped.
								if (DataObjectReference[e.NewIndex] != null) DataObjectReference[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("DataObjectReference"));
						};
					}
					NotifyPropertyChanged("DataObjectReference");
				}
			}
		}
		protected BindingList<DataObjectReference> _DataObjectReference;
		
		/// <summary>
		/// [0..1] An element may be used to represent a list of extensions (zero, one or more) of the ASiC metadata structure.
		/// </summary>
		[Field(Label = "ASiCManifestExtensions", Optional = true, NodeUri = "http://uri.etsi.org/02918/v1.2.1#:ASiCManifestType:ASiCManifestExtensions", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ASIC\en_31916201v010101.xsd")]
		public ExtensionsListType ASiCManifestExtensions
		{
			get { return _ASiCManifestExtensions; }
			set
			{
				if (value != _ASiCManifestExtensions)
				{
					_ASiCManifestExtensions = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("ASiCManifestExtensions");
				}
			}
		}
		protected ExtensionsListType _ASiCManifestExtensions;
		/// <summary>
		/// [m..m] Reference to the parent object.
		/// </summary>
		[Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02918/v1.2.1#:ASiCManifestType:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public object __Parent
		{
			get { return ___Parent; }
			set { ___Parent = value; }
		}
		protected object ___Parent;
		public ASiCManifestType CopyTo(ASiCManifestType dest, MappingContext ctx)
		{
			// Add returns false when dest was already filled during this copy, so returning early
			// stops the recursion on shared or cyclic references.
			if (!ctx.DestInstances.Add(dest)) return dest;
			if (SigReference != null) dest.SigReference = SigReference.CopyTo(ctx.GetInstance<SigReference>(SigReference), ctx); else dest.SigReference = null;
			// When the source list is null or empty, dest keeps whatever list it had, whereas the
			// other two children are set to null on dest when null on the source.
			if (this.DataObjectReference != null) if (DataObjectReference.Any()) dest.DataObjectReference = new System.ComponentModel.BindingList<DataObjectReference>(DataObjectReference.Select(o =>  { return o.CopyTo(ctx.GetInstance<DataObjectReference>(o), ctx); }).ToList());
			if (ASiCManifestExtensions != null) dest.ASiCManifestExtensions = ASiCManifestExtensions.CopyTo(ctx.GetInstance<ExtensionsListType>(ASiCManifestExtensions), ctx); else dest.ASiCManifestExtensions = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		public object Clone()
		{
			// A fresh MappingContext means the copy shares no instances with earlier copies.
			return CopyTo(new ASiCManifestType(), new MappingContext());
		}
		public ASiCManifestType CopyToAtomic(ASiCManifestType dest)
		{
			// Copies no fields and returns dest as given.
			return dest;
		}
		public override string ToString()
		{
			// Non-empty string forms are joined with ", ". Example: SigReference "s", items "a"
			// and "b", no extensions gives "s, a, b".
			var ol = new []{ SigReference + "", (DataObjectReference == null ? "" : DataObjectReference.Select(o  => { return o + ""; }).Join(", ")), ASiCManifestExtensions + ""};
			return ol.Where(o => o != "").Join(", ");
		}
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "ASiCManifestType" };
		 	// When this object is already mapped in ctx, the existing node's children are attached
		 	// to _n instead of walking the subtree again.
		 	if (ctx.TryGetNode(this, out var _tn))
			{
				_n.AddChildrenFromTypeNode(_tn);
				return _n;
			}
			// Registering before the children are visited means a cycle back to this object ends
			// at the check above.
			ctx.AddNode(this, _n);
			if (SigReference != null) _n.Add(((ITree)SigReference).ToNode(new  Node { Name = "SigReference", Label = "SigReference", ValueObj = SigReference, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			if (this.DataObjectReference != null)
			{
				int i = 0;
				// OfType skips null entries, and i counts only the items actually emitted.
				foreach(var o8 in DataObjectReference.OfType<ITree>())
				{
					_n.Add(o8.ToNode(new  Node { Name = "DataObjectReference", Label = "DataObjectReference", ValueObj = o8, Index = i, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
					i++;
				}
			}
			if (ASiCManifestExtensions != null) _n.Add(((ITree)ASiCManifestExtensions).ToNode(new  Node { Name = "ASiCManifestExtensions", Label = "ASiCManifestExtensions", ValueObj = ASiCManifestExtensions, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			// ValueObj is set to this object last, after all children have been added to _n.
			_n.ValueObj = this;
			return _n;
		}
	}
}
