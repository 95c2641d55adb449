using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
	/// <summary>
	///				This type is extended by almost all schema types to allow attributes from other namespaces to be added to user schemas.
	/// 		</summary>
	///				<field name="THIS" ref="http://www.w3.org/2001/XMLSchema:openAttrs">
	/// 			This type is extended by almost all schema types to allow attributes from other namespaces to be added to user schemas.
	/// 		</field>
	[Field(Description = " This type is extended by almost all schema types to allow attributes from other namespaces to be added to user schemas. ", NodeUri = "http://www.w3.org/2001/XMLSchema:openAttrs", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
	public class openAttrs : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs
	{
		public openAttrs() => InitDefaults();


		public openAttrs(bool initDefaults)
		{
			if (initDefaults)
			{
				InitDefaults();
			}
		}
		public virtual void InitDefaults()
		{
		}
		public event PropertyChangedEventHandler PropertyChanged;

		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try
			{
				if (PropertyChanged != null)
				{
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
// The listener is notified even when a PropertyChanged handler threw, because handler exceptions
// are only traced and never rethrown.
this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			// A null anyAttribute writes nothing, so an empty element stays valid.
			if (this.anyAttribute != null)
			{
				this.anyAttribute.WriteAttrs(xw);
			}
		}
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("openAttrs", @"http://www.w3.org/2001/XMLSchema");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Reads one openAttrs element and leaves the reader on the node after its end tag. Its
		/// attributes, other than namespace declarations and xsi ones, go into anyAttribute, which
		/// stays null when there are none.
		/// </summary>
		public static openAttrs Deserialize(XmlReaderEx xr)
		{
			var ret = new openAttrs();
			if (xr.MoveToFirstAttribute())
			{
				do
				{
					if (xr.NamespaceURI == XmlReaderEx.XmlnsNamespace || xr.NamespaceURI == XmlReaderEx.XsiNamespace) continue;
					if (ret.anyAttribute == null) ret.anyAttribute = new obvaRel.Xsd.AtomicTypes.AnyAttribute();
					ret.anyAttribute.Attrs.Add(new obvaRel.Xsd.AtomicTypes.AnyAttribute.AttrDef { Prefix = xr.Prefix, Ns = xr.NamespaceURI, Name = xr.LocalName, Value = xr.Value });
				} while (xr.MoveToNextAttribute());
				xr.MoveToElement();
			}
			if (!xr.IsEmptyElement)
			{
				var depth = xr.Depth;
				xr.ObjectParsingStart(ret);
				xr.Read();
				if (xr.NodeType == System.Xml.XmlNodeType.EndElement)
				{
				}
				else
				{
					// Skips every descendant until the reader comes back to the start element's
					// depth, which is its end tag, so unknown content is passed over without being
					// parsed.
					while (xr.Read() && xr.Depth != depth)
					{
					}
				}
			} else xr.ObjectParsingStart(ret);
			// Steps past the end tag, or past the empty element, so the caller resumes at the next
			// sibling.
			xr.Read();
		xr.ObjectParsingEnd(ret);
			return ret;
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) => (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element);
		/// <summary>
		///		Validates field limitations.
		/// </summary
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
			{
				ctx.OnBeforeValidate(this, path, anonymous);
			}
			this.ValidateAnyAttribute(ctx, path);
			if (!calledFromDerived)
			{
				ctx.Validate(this, path, anonymous);
			}
		}
		/// <summary>
		///		Validates field limitations.
		/// </summary
		public void ValidateAnyAttribute(ValidationContext ctx, string path = null)
		{
		}
		protected obvaRel.Xsd.AtomicTypes.AnyAttribute _anyAttribute;
		/// <summary>
		///
		/// 			Lax property
		/// 			anyAttribute
		/// 		</summary>
		[Field(Label = "anyAttribute", Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:openAttrs:anyAttribute")]
		public obvaRel.Xsd.AtomicTypes.AnyAttribute anyAttribute
		{
			get => _anyAttribute;
			set
			{
				// Raises a change only when a different instance is assigned; assigning the same
				// reference again raises nothing.
				if (!ReferenceEquals(value, _anyAttribute))
				{
					_anyAttribute = value;
					NotifyPropertyChanged("anyAttribute");
				}
			}
		}
		object XMLSchema_http___www_w3_org_2001_XMLSchema_openAttrs___Parent;
		[Field(Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:openAttrs:__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent
		{
			get => XMLSchema_http___www_w3_org_2001_XMLSchema_openAttrs___Parent;
			set => XMLSchema_http___www_w3_org_2001_XMLSchema_openAttrs___Parent = value;
		}
		public openAttrs CopyTo(openAttrs dest, MappingContext ctx)
		{
			this.CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		public object Clone() => CopyTo(new openAttrs(), new MappingContext());
		/// <summary>
		///		Copies only own fields, no references to other objects.
		/// 	</summary>
		public openAttrs CopyToAtomic(openAttrs dest)
		{
			// The AnyAttribute reference is shared and not cloned, so a clone and its source point
			// to the same attribute set.
			dest.anyAttribute = anyAttribute;
			return dest;
		}
		/// <summary>
		///		Returns string representation of the object.
		/// 	</summary>
		public override string ToString()
		{
			// Empty parts are dropped, so a null anyAttribute gives an empty string.
			return LinqUtil.Join(new string[]
			{
this.anyAttribute + ""}.Where(o => o != ""), ", ");
		}
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
			{
				ctx = new MappingContextBase();
			}
			if (_n == null)
			{
				_n = new Node { Name = "openAttrs" };
			}
			// An object already in the map is not expanded again, which stops cycles and repeated
			// subtrees; the given node only receives the children of the earlier node.
			if (ctx.TryGetNode(this, out Node n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			// The node is registered before its children are added, so any later reference back to
			// this object is found by TryGetNode.
			ctx.AddNode(this, _n);
			_n.Add(new Node { Name = "anyAttribute", Label = "anyAttribute", Value = this.anyAttribute + "", ValueObj = this.anyAttribute, MinOccurs = 1, MaxOccurs = 1 });
			_n.ValueObj = this;
			return _n;
		}
	}
}
