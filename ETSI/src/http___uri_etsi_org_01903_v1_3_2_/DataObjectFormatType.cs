/*
 * Holds one data-object-format record, which is a required ObjectReference attribute plus optional
 * Description, ObjectIdentifier, MimeType and Encoding, and moves it between XML, a validation
 * pass and a generic Node tree. Property setters raise change events only when a value actually
 * changes, and they attach an assigned ObjectIdentifier to this instance through its __Parent.
 * Deserialize reads the attribute first and then the child elements in a fixed order, and
 * Serialize writes them in that same order. Validate builds a path string for each child and
 * reports a missing ObjectReference. ToNode reuses a node already mapped in the context instead of
 * building it again.
 */
using System;
using System.ComponentModel;

using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Threading.Tasks;
using obvaRel.Util;

using obvaRel.Xsd;
using System.Diagnostics.Contracts;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.Numerics;

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
	/// <summary>
	/// http://uri.etsi.org/01903/v1.3.2#:DataObjectFormatType
	///
	/// C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd (301)
	/// </summary>
	[Field(NodeUri="http://uri.etsi.org/01903/v1.3.2#:DataObjectFormatType", XsdFile=@"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
	public class DataObjectFormatType: global::obvaRel.Util.INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Any exception from a PropertyChanged subscriber is written to Trace and swallowed, so a
		/// failing handler cannot stop the ITree listener notification that follows.
		/// CallerMemberName fills in the property name, so setters pass nothing.
		/// </summary>
		protected void NotifyPropertyChanged(
			[CallerMemberName] string propertyName = "")
		{
			try { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
			catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
			((ITree) this).NotifyListener(new PropertyChangedEventArgs(propertyName));
		}


		/// <summary>
		/// C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd (301)
		/// </summary>
		public DataObjectFormatType()
		{
			// The parameterless constructor always runs InitDefaults; the bool overload runs it
			// only when asked.
			this.InitDefaults();
		}

		public DataObjectFormatType(bool initDefaults)
		{
			if (initDefaults) this.InitDefaults();
		}

		/// <summary>
		/// Empty here and virtual, so a derived type can supply defaults that run from the
		/// constructor before any parsed value is assigned.
		/// </summary>
		public virtual void InitDefaults()
		{ }

		/// <summary>
		/// Serializes current instance of DataObjectFormatType to OXmlWriter from C# object hierarchy.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			// The attribute is written before any child element, because XmlWriter accepts
			// attributes only while the start tag is still open. The children follow the same
			// order Deserialize expects.
			xw.WriteAttribute(this.ObjectReference, "ObjectReference", "");
			xw.WriteElement(this.Description, "Description", "http://uri.etsi.org/01903/v1.3.2#");
			xw.WriteSerializableElement(this.ObjectIdentifier, "ObjectIdentifier", "http://uri.etsi.org/01903/v1.3.2#");
			xw.WriteElement(this.MimeType, "MimeType", "http://uri.etsi.org/01903/v1.3.2#");
			xw.WriteElement(this.Encoding, "Encoding", "http://uri.etsi.org/01903/v1.3.2#");
		}

		/// <summary>
		/// Serializes current instance of DataObjectFormatType as root element to OXmlWriter from C# object hierarchy.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			// Wraps the members in a DataObjectFormatType start and end tag for use as a root
			// element.
			xw.WriteStartElement("DataObjectFormatType", "http://uri.etsi.org/01903/v1.3.2#");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Deserializes current instance of DataObjectFormatType from XmlReaderEx to C# object hierarchy.
		/// </summary>
		public static DataObjectFormatType Deserialize(XmlReaderEx xr)
		{
			// The public constructor is used here, so InitDefaults runs before any parsed value is
			// assigned.
			var o = new DataObjectFormatType();
			// The attribute must be read while the reader is on the start tag. The number passed
			// to Try is the schema line that the summary for this field cites.
			if (xr.MoveToAttribute("ObjectReference", "")) xr.Try(() => o.ObjectReference = xr.ReadContentAsString(), @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 301);
			// MoveToElement brings the reader back from the attribute to the element, so that
			// IsEmptyElement and Depth describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Records the depth of the start tag; the skip loop below uses it to find the
				// matching end tag.
				var __depth__ = xr.Depth;
				xr.ObjectParsingStart(o);
				
				
				// Steps onto the first child node.
				xr.Read();
				// Each child is tested once, in schema order. An element that arrives out of order
				// does not match its test here and is passed over by the skip loop below.
				if (xr.IsElement("Description", "http://uri.etsi.org/01903/v1.3.2#") && !xr.SkipNill()) xr.Try(() => o.Description = xr.ReadElementContentAsString(), @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 296);
				if (ObjectIdentifierType.CanDeserialize(xr, "ObjectIdentifier", "http://uri.etsi.org/01903/v1.3.2#")) o.ObjectIdentifier = ObjectIdentifierType.Deserialize(xr);
				if (xr.IsElement("MimeType", "http://uri.etsi.org/01903/v1.3.2#") && !xr.SkipNill()) xr.Try(() => o.MimeType = xr.ReadElementContentAsString(), @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 298);
				if (xr.IsElement("Encoding", "http://uri.etsi.org/01903/v1.3.2#") && !xr.SkipNill()) xr.Try(() => o.Encoding = xr.ReadElementContentAsString(), @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 299);
				
				// If parsing did not stop on the end tag, the remaining content is read until the
				// depth returns to the start tag's depth. For example, with the start tag at depth
				// 2, the children sit at depth 3 and the loop stops on the end tag at depth 2.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					while (xr.Read() && xr.Depth != __depth__)
					{ }
				}
			}
			else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the empty element, so the caller's reader lands on
			// the next node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Deserializes current instance of DataObjectFormatType from stream or file to C# object hierarchy.
		/// </summary>
		public static DataObjectFormatType Deserialize(Stream sr, string path = null)
		{
			// Parse errors are collected on the reader rather than thrown at once, and
			// ThrowExceptionsIfAny raises them together after parsing finishes.
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
			{
				DataObjectFormatType o = null;
				try
				{
					o = DataObjectFormatType.Deserialize(xr);
					// Content left after the root element is recorded as an error even when the
					// object itself parsed.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex) { xr.AddException(ex); }
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		/// <summary>
		/// Deserializes current instance of DataObjectFormatType from string to C# object hierarchy.
		/// </summary>
		public static DataObjectFormatType Deserialize(string s)
		{ return DataObjectFormatType.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null); }

		/// <summary>
		/// Deserializes current instance of DataObjectFormatType from XML file to C# object hierarchy.
		/// </summary>
		public static DataObjectFormatType DeserializeFromFile(string path)
		{
			using (FileStream fs = File.OpenRead(path))
			{
				return DataObjectFormatType.Deserialize(fs, null);
			}
		}

		/// <summary>
		/// Deserializes current instance of DataObjectFormatType from XML file to C# object hierarchy asynchronously.
		/// </summary>
		public static async Task<DataObjectFormatType> DeserializeFromFileAsync(string path)
		{
			// Only the file read is asynchronous: the whole file is buffered in memory and then
			// parsed synchronously.
			using (MemoryStream mem = new MemoryStream())
			using (FileStream fs = File.OpenRead(path))
			{
				await fs.CopyToAsync(mem);
				// Rewinds the buffer, which CopyToAsync leaves positioned at its end.
				mem.Position = 0;
				return DataObjectFormatType.Deserialize(mem, null);
			}
		}
		/// <summary>
		/// Determine if current instanct of XmlReaderEx can to be deserialized into type DataObjectFormatType.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Matches only an element start node with the given local name and namespace; an
			// attribute, text or end tag returns false.
			return xr.NamespaceURI == ns &&
				xr.LocalName == localName &&
				xr.NodeType == XmlNodeType.Element;
		}
		
		
		/// <summary>
		/// Validates an instance of DataObjectFormatType and logs violations to a "ctx".
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// OnBeforeValidate here and ctx.Validate at the end are called only when
			// calledFromDerived is false.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				// In anonymous mode, the index passed in is replaced by a per-context counter and
				// the path gets a 1-based suffix. For example, a counter value of 2 yields "[3]"
				// appended to the path.
				index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/01903/v1.3.2#}DataObjectFormat");
				path = (path == null ? "" : (path + "/")) + "Q{http://uri.etsi.org/01903/v1.3.2#}DataObjectFormat" + (index == null ? "" : ("[" + (index + 1) + "]"));
			}
			// The members are checked in schema order, with the attribute checked last.
			this.ValidateDescription(ctx, path);
			this.ValidateObjectIdentifier(ctx, path);
			this.ValidateMimeType(ctx, path);
			this.ValidateEncoding(ctx, path);
			this.ValidateObjectReference(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateDescription(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.Description != null)
			{
			}
		}

		public void ValidateObjectIdentifier(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.ObjectIdentifier != null)
			{
				// The child is validated with anonymous set to false, and its path is already
				// extended with its own element name.
				this.ObjectIdentifier.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://uri.etsi.org/01903/v1.3.2#}ObjectIdentifier", false, false, 0);
			}
		}

		public void ValidateMimeType(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.MimeType != null)
			{
			}
		}

		public void ValidateEncoding(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.Encoding != null)
			{
			}
		}

		public void ValidateObjectReference(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			// A null reference adds a "Required" violation at path + "[@ObjectReference]". With a
			// null path, the violation path is just "[@ObjectReference]".
			if (this.ObjectReference != null)
			{
			}
			else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ObjectReference]", "Required")
			{
				XsdPath = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd",
				XsdLineNr = 301,
			});
		}

		/// <summary>
		/// http://uri.etsi.org/01903/v1.3.2#:DataObjectFormatType:Description
		///
		/// C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd (296)
		/// </summary>
		[Field(Label="Description", Optional=true, NodeUri="http://uri.etsi.org/01903/v1.3.2#:DataObjectFormatType:Description", XsdFile=@"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				// The new value is compared with the current one using string equality, so
				// assigning an equal value raises no notification.
				if(value != this._Description)
				{
					this._Description = value;
					this.NotifyPropertyChanged();
				}
			}
		}
		protected string _Description;

		/// <summary>
		/// http://uri.etsi.org/01903/v1.3.2#:DataObjectFormatType:ObjectIdentifier
		///
		/// C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd (297)
		/// </summary>
		[Field(Label="ObjectIdentifier", Optional=true, NodeUri="http://uri.etsi.org/01903/v1.3.2#:DataObjectFormatType:ObjectIdentifier", XsdFile=@"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
		public ObjectIdentifierType ObjectIdentifier
		{
			get
			{
				return this._ObjectIdentifier;
			}
			set
			{
				if(value != this._ObjectIdentifier)
				{
					this._ObjectIdentifier = value;
					// Assigning a child sets its __Parent to this instance. Replacing the child or
					// setting null leaves the old child's __Parent unchanged.
					if (value != null) value.__Parent = this;
					this.NotifyPropertyChanged();
				}
			}
		}
		protected ObjectIdentifierType _ObjectIdentifier;

		/// <summary>
		/// http://uri.etsi.org/01903/v1.3.2#:DataObjectFormatType:MimeType
		///
		/// C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd (298)
		/// </summary>
		[Field(Label="MimeType", Optional=true, NodeUri="http://uri.etsi.org/01903/v1.3.2#:DataObjectFormatType:MimeType", XsdFile=@"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
		public string MimeType
		{
			get
			{
				return this._MimeType;
			}
			set
			{
				if(value != this._MimeType)
				{
					this._MimeType = value;
					this.NotifyPropertyChanged();
				}
			}
		}
		protected string _MimeType;

		/// <summary>
		/// http://uri.etsi.org/01903/v1.3.2#:DataObjectFormatType:Encoding
		///
		/// C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd (299)
		/// </summary>
		[Field(Label="Encoding", Optional=true, NodeUri="http://uri.etsi.org/01903/v1.3.2#:DataObjectFormatType:Encoding", XsdFile=@"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
		public string Encoding
		{
			get
			{
				return this._Encoding;
			}
			set
			{
				if(value != this._Encoding)
				{
					this._Encoding = value;
					this.NotifyPropertyChanged();
				}
			}
		}
		protected string _Encoding;

		/// <summary>
		/// http://uri.etsi.org/01903/v1.3.2#:DataObjectFormatType:ObjectReference
		///
		/// C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd (301)
		/// </summary>
		[Field(Label="ObjectReference", Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:DataObjectFormatType:ObjectReference", XsdFile=@"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
		public string ObjectReference
		{
			get
			{
				return this._ObjectReference;
			}
			set
			{
				if(value != this._ObjectReference)
				{
					this._ObjectReference = value;
					this.NotifyPropertyChanged();
				}
			}
		}
		protected string _ObjectReference;
		/// <summary>
		/// http://uri.etsi.org/01903/v1.3.2#:DataObjectFormatType:__Parent
		/// </summary>
		[Field(Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:DataObjectFormatType:__Parent")]
		[NotMapped]
		[XmlIgnore]
		public object __Parent { get; set; }

		public override string ToString()
		{
			// Concatenating ObjectIdentifier with "" gives "" when it is null. Empty members are
			// then dropped, so an instance that holds only ObjectReference "r1" prints "r1".
			string[] members = new[] { Description ?? "", this.ObjectIdentifier + "", MimeType ?? "", Encoding ?? "", ObjectReference ?? "", };
			return members.Where(o=>o!="").Join(", ");
		}

		
		
		/// <summary>
		/// Serializes this node to XML.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// With no context or target node supplied, a fresh MappingContextBase and a node named
			// DataObjectFormatType are created.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "DataObjectFormatType" };
			Node existingNode;
			// If ctx already maps this instance, the children of the existing node are added to _n
			// through AddChildrenFromTypeNode and nothing is rebuilt.
			if (ctx.TryGetNode(this, out existingNode))
			{
				_n.AddChildrenFromTypeNode(existingNode);
				return _n;
			}
			// The instance is registered before its children are built, so a nested path that
			// leads back to this object finds it in ctx.
			ctx.AddNode(this, _n);
			// The ObjectReference node is always added, even when the value is null, to match
			// MinOccurs 1. The optional members are added only when they are non-null.
			_n.Add(new Node()
			{
				Name = "ObjectReference",
				Label = "ObjectReference",
				Value = (this.ObjectReference + "" ?? "".Trim()),
				ValueObj = this.ObjectReference,
				MinOccurs = 1,
				MaxOccurs = 1,
			});
			
			if (this.Description != null)
			_n.Add(new Node()
			{
				Name = "Description",
				Label = "Description",
				Value = (this.Description + "" ?? "".Trim()),
				ValueObj = this.Description,
				MinOccurs = 0,
				MaxOccurs = 1,
			});
			// The identifier fills in a prepared node with its own subtree and shares the same
			// ctx, so mapping-based reuse also applies inside it.
			if (this.ObjectIdentifier != null) _n.Add((this.ObjectIdentifier as ITree).ToNode(new Node()
			{
				Name = "ObjectIdentifier",
				Label = "ObjectIdentifier",
				ValueObj = this.ObjectIdentifier,
				MinOccurs = 0,
				MaxOccurs = 1,
			}, ctx));
			if (this.MimeType != null)
			_n.Add(new Node()
			{
				Name = "MimeType",
				Label = "MimeType",
				Value = (this.MimeType + "" ?? "".Trim()),
				ValueObj = this.MimeType,
				MinOccurs = 0,
				MaxOccurs = 1,
			});
			if (this.Encoding != null)
			_n.Add(new Node()
			{
				Name = "Encoding",
				Label = "Encoding",
				Value = (this.Encoding + "" ?? "".Trim()),
				ValueObj = this.Encoding,
				MinOccurs = 0,
				MaxOccurs = 1,
			});
			// ValueObj on the container node points back to this instance.
			_n.ValueObj = this;
			return _n;
		}
	}
}
