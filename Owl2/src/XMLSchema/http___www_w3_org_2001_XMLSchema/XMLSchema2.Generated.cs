/*
 * Models the XML Schema pattern facet and the annotation element as observable objects that move
 * between XML, a validation pass, a generic Node tree and deep copies. Deserialize reads
 * attributes first, moves back to the element, then descends one level for child elements, telling
 * the reader when parsing of each object starts and ends. The stream, string and file overloads
 * all lead into the reader-based one and raise collected errors at the end. Property setters raise
 * change notifications, and the annotation setter also sets the child's parent link. annotation
 * relies on _annotationType for its id, anyAttribute and _choice_0 members and for most of its
 * behaviour.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Threading.Tasks;
using System.IO;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Linq.Expressions;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
	/// <summary>
	/// Holds one pattern facet: a value attribute marked required, an optional id, open attributes
	/// and an optional annotation child, plus a back link to its owner.
	/// </summary>
	[FieldAttribute(NodeUri = "http://www.w3.org/2001/XMLSchema:_patternType", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd")]
	public class _patternType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs
	{
		/// <summary>
		/// Backing fields are written through the properties below, which skip unchanged values and
		/// raise PropertyChanged.
		/// </summary>
		protected String _id;
		protected String _value;
		protected AnyAttribute _anyAttribute;
		protected annotation _annotation;
		/// <summary>
		/// Link to the owning object; the attributes on __Parent keep it out of XML serialization
		/// and database mapping.
		/// </summary>
		private object __parent;
		/// <summary>
		/// InitDefaults is empty here but virtual, so a subclass can fill defaults; the bool
		/// overload lets a caller skip that step.
		/// </summary>
		public _patternType() 
		{
			InitDefaults();
		}
		public _patternType(bool initDefaults)
		{
			if(initDefaults) InitDefaults();
		}
		public virtual void InitDefaults()
		{
		}
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Exceptions from subscribers are caught and traced so a failing handler cannot abort the
		/// setter, and NotifyListener still runs afterwards.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		/// <summary>
		/// Attributes must go out before the annotation element, because XmlWriter accepts no
		/// attributes once child content is written; the empty namespace writes them unqualified.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, this.id, "id", "");
			XmlUtil.WriteAttribute(xw, this.value, "value", "");
			if(this.anyAttribute != null) this.anyAttribute.WriteAttrs(xw);
			XmlUtil.WriteSerializableElement(
				xw
				, this.annotation
				, "annotation"
				, "http://www.w3.org/2001/XMLSchema"
			);
		}
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("_patternType", "http://www.w3.org/2001/XMLSchema");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader to sit on the pattern element itself; each attribute read goes
		/// through xr.Try.
		/// </summary>
		public static _patternType Deserialize(XmlReaderEx xr)
		{
			var o = new _patternType();
			if(xr.MoveToAttribute("id", ""))
				xr.Try(() => o.id = xr.ReadContentAsString(), null, 0);

			if(xr.MoveToAttribute("value", ""))
				xr.Try(() => o.value = xr.ReadContentAsString(), null, 0);
			/* required attribute value 'anyAttribute' - can't be deserialized */
			/* complex element - 'annotation' */
			xr.MoveToElement();
			// After returning from the attribute nodes, IsEmptyElement describes the element, so a
			// self-closing element gets only the start notification and no child read.
			if(!xr.IsEmptyElement)
			{
				// d is the element's depth; if the reader is not on an end tag after the optional
				// annotation, it reads forward until it is back at depth d, which skips any
				// unrecognised children.
				int d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if(annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
					o.annotation = annotation.Deserialize(xr);
				// unread terminal node or skip to its end if needed
				if(xr.NodeType != XmlNodeType.EndElement)
					while(xr.Read() && xr.Depth != d) continue;
			}
			else
			{
				xr.ObjectParsingStart(o);
			}
			// Consuming the end tag or self-closing element leaves the caller's reader on the next
			// sibling.
			xr.Read()/*eat the end element or empty element*/;
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Exceptions thrown while parsing are added to those the reader recorded, along with a
		/// NotFullyParsedException when content follows the root, and ThrowExceptionsIfAny gets the
		/// chance to raise them before o is returned.
		/// </summary>
		public static _patternType Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_patternType o = null;
				try
				{
					o = _patternType.Deserialize(xr);
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		public static _patternType Deserialize(string s)
		{
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static _patternType DeserializeFromFile(string path)
		{
			using (var sr = System.IO.File.OpenRead(path))
			{
				return Deserialize(sr);
			}
		}
		
		/// <summary>
		/// The whole file is copied into memory asynchronously and then parsed synchronously;
		/// resetting Position to 0 matters, or the reader would start at the end and find nothing.
		/// </summary>
		public static async Task<_patternType> DeserializeFromFileAsync(string path)
		{
			using(var ms = new MemoryStream())
			using(var sr = System.IO.File.OpenRead(path))
			{
				await sr.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		/// <summary>
		/// Matches only an element node with this exact local name and namespace; text, whitespace
		/// and end tags give false.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return
				xr.NamespaceURI == ns &&
				xr.LocalName == localName &&
				xr.NodeType == XmlNodeType.Element;
		}
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if(anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}pattern");
				path = 
				(path == null ? "" : path + "/") 
				+ "Q{http://www.w3.org/2001/XMLSchema}pattern" 
				+ (index == null ? "" : "["+(index + 1) + "]");
			}
			ValidateId(ctx, path);
			ValidateValue(ctx, path);
			ValidateAnyAttribute(ctx, path);
			/* annotation is validated by xsd:element http://www.w3.org/2001/XMLSchema:_patternType/http://www.w3.org/2001/XMLSchema:annotation */ 
			ValidateAnnotation(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/* optional attribute -> string/attribute */
		public void ValidateId(ValidationContext ctx, string path = null)
		{
			/* string/attribute */
			if(id != null)
			{
				/* string/attribute/handleFacets - not generated - not implemented */
			}
			/* string/attribute */
		}

		/* required attribute -> string/attribute */
		public void ValidateValue(ValidationContext ctx, string path = null)
		{
			/* string/attribute */
			if(value != null)
			{
				/* string/attribute/handleFacets - not generated - not implemented */
			}
			else
			{
				// A null value records a Required violation at the attribute's path, such as
				// ".../pattern[1][@value]", and validation goes on with the remaining members.
				ctx.AddViolation(new SchemaViolation(path + "[@value]", "Required")
					{ XsdPath = "C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd", XsdLineNr = 2521});
			}
			/* string/attribute */
		}

		/// <summary>
		/// Performs no checks on the open attributes.
		/// </summary>
		public void ValidateAnyAttribute(ValidationContext ctx, string path = null)
		{
		}

		/* optional element */
		public void ValidateAnnotation(ValidationContext ctx, string path = null)
		{
			if(annotation != null)
			{
				// Passing anonymous false gives the child a fixed path with no counter, and
				// calledFromDerived false lets its own hooks run.
				annotation.Validate(ctx, 
				(path == null ? "" : path + "/") 
				+ "Q{http://www.w3.org/2001/XMLSchema}annotation"
				, false
				, false
				, 0);
			}
		}

		[FieldAttribute(Label = "id", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:annotated:id")]
		public String id 
		{
			get
			{
				return _id;
			}
			set
			{
				// Equal strings return early, so a redundant set raises no notification.
				if(value == _id) return;
				_id = value;
				this.NotifyPropertyChanged("id");
			}
		}
		[FieldAttribute(Label = "value", Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:_patternType:value")]
		public String value 
		{
			get
			{
				return _value;
			}
			set
			{
				if(value == _value) return;
				_value = value;
				this.NotifyPropertyChanged("value");
			}
		}
		[FieldAttribute(
			Label = "anyAttribute"
			, Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:_patternType:anyAttribute"
		)]
		public AnyAttribute anyAttribute 
		{
			get
			{
				return _anyAttribute;
			}
			set
			{
				// Reference comparison: an equal but distinct object still replaces the field and
				// notifies.
				if((object)value == (object)_anyAttribute) return;
				_anyAttribute = value;
				this.NotifyPropertyChanged("anyAttribute");
			}
		}
		[FieldAttribute(Label = "xs:annotation", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:_patternType:annotation")]
		public annotation annotation 
		{
			get
			{
				return _annotation;
			}
			set
			{
				if((object)value == (object)_annotation) return;
				_annotation = value;
				// The new child's __Parent is pointed at this object; setting null clears the
				// field without touching any parent link.
				if (value != null)
					value.__Parent = this;
				this.NotifyPropertyChanged("annotation");
			}
		}
		[FieldAttribute(Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:_patternType:__Parent")]
		[XmlIgnore]
		[NotMapped]
		public object __Parent { get => __parent; set => __parent = value; }
		/// <summary>
		/// CopyToAtomic assigns the anyAttribute reference, so source and copy share that object,
		/// while AfterCopy runs last, once dest is complete.
		/// </summary>
		public _patternType CopyTo(_patternType dest, MappingContext ctx)
		{
			CopyToAtomic(dest);
			// The annotation is deep copied through ctx, and the copy's parent link is set to dest
			// through the setter.
			if(this.annotation != null) dest.annotation = this.annotation.CopyTo(ctx.GetInstance<annotation>(this.annotation), ctx);
			else dest.annotation = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// A fresh MappingContext makes each clone independent of earlier copy operations.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new _patternType(), new MappingContext());
		}
		public _patternType CopyToAtomic(_patternType dest)
		{
			dest.id = this.id;
			dest.value = this.value;
			dest.anyAttribute = this.anyAttribute;
			return dest;
		}
		public override string ToString()
		{
			// Null or empty parts are dropped, e.g. id null, value "[a-z]+", no annotation and
			// anyAttribute null give just "[a-z]+".
			return new[] {id ??  "",value ??  "",this.annotation + "",this.anyAttribute + ""}.Where(o => o != "").Join(", ");
		}


		/// <summary>
		/// ctx remembers objects already converted; reaching one again copies the children of its
		/// earlier node instead of expanding it a second time.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node{Name = "_patternType"};
			Node already;
			if(ctx.TryGetNode(this, out already))
			{
				_n.AddChildrenFromTypeNode(already);
				return _n;
			}
			ctx.AddNode(this, _n);
			/* nonstandard, we serialize as xml attribute */
			if (id != null)
				_n.Add(new Node {Name = "id", Label = "id", Value = id + "", ValueObj = id, MinOccurs = 0, MaxOccurs = 1});
			/* nonstandard, we serialize as xml attribute */ 
			_n.Add(new Node {Name = "value", Label = "value", Value = value + "", ValueObj = value, MinOccurs = 1, MaxOccurs = 1});
			// value and anyAttribute nodes are added even when null, with Value "", matching their
			// MinOccurs of 1, while id and annotation appear only when set.
			if (annotation != null)
				_n.Add((annotation as ITree).ToNode(new Node(){ Name="annotation", Label = "xs:annotation", ValueObj = annotation, MinOccurs = 0, MaxOccurs = 1}, ctx));
			/* nonstandard, we serialize as xml attribute */ 
			_n.Add(new Node {Name = "anyAttribute", Label = "anyAttribute", Value = anyAttribute + "", ValueObj = anyAttribute, MinOccurs = 1, MaxOccurs = 1});
			_n.ValueObj = this;
			return _n;
		}
	}
}
namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
	/// <summary>
	/// The annotation element; its own code covers the element name and the handling of the
	/// _choice_0 list.
	/// </summary>
	[FieldAttribute(NodeUri = "http://www.w3.org/2001/XMLSchema:annotation")]
	public class annotation : _annotationType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs
	{
		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("annotation", "http://www.w3.org/2001/XMLSchema");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Unlike _patternType, the position is checked first, but a mismatch is only recorded
		/// through AddException and parsing carries on.
		/// </summary>
		public static new annotation Deserialize(XmlReaderEx xr)
		{
			if(!annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")) 
				xr.AddException(new UnexpectedNodeException($"'http://www.w3.org/2001/XMLSchema:annotation'", xr));
			var o = new annotation();
			if(xr.MoveToAttribute("id", ""))
				xr.Try(() => o.id = xr.ReadContentAsString(), null, 0);
			/* optional attribute id 'id' */
			/* complex element - '_choice_0' */
			xr.MoveToElement();
			if(!xr.IsEmptyElement)
			{
				int d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Children are gathered while __choiceType_0.CanDeserialize accepts the current
				// node, and the first node it rejects ends the loop, so the list is assigned even
				// when empty.
				var addTo = new System.ComponentModel.BindingList<__choiceType_0>();
				while(__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema"))
				{
					addTo.Add(__choiceType_0.Deserialize(xr));
				}
				o._choice_0 = addTo;
				// unread terminal node or skip to its end if needed
				if(xr.NodeType != XmlNodeType.EndElement)
					while(xr.Read() && xr.Depth != d) continue;
			}
			else
			{
				xr.ObjectParsingStart(o);
			}
			xr.Read()/*eat the end element or empty element*/;
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		public static new annotation Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				annotation o = null;
				try
				{
					o = annotation.Deserialize(xr);
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		public static new annotation Deserialize(string s)
		{
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static new annotation DeserializeFromFile(string path)
		{
			using (var sr = System.IO.File.OpenRead(path))
			{
				return Deserialize(sr);
			}
		}
		
		public static new async Task<annotation> DeserializeFromFileAsync(string path)
		{
			using(var ms = new MemoryStream())
			using(var sr = System.IO.File.OpenRead(path))
			{
				await sr.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		public new static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return
				xr.NamespaceURI == ns &&
				xr.LocalName == localName &&
				xr.NodeType == XmlNodeType.Element;
		}
		/// <summary>
		/// A non-empty source list is rebuilt as a new BindingList of copies obtained through ctx;
		/// a null or empty source clears dest's list in place rather than replacing it.
		/// </summary>
		public annotation CopyTo(annotation dest, MappingContext ctx)
		{
			CopyToAtomic(dest);
			if(this._choice_0 != null && this._choice_0.Any()) dest._choice_0 = this._choice_0.Select(o => o.CopyTo(ctx.GetInstance<__choiceType_0>(o), ctx)).ToBindingList();
			else if(dest._choice_0 != null) dest._choice_0.Clear();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Declared new, so a call through a _annotationType variable reaches the base Clone, while
		/// ICloneable, listed again on this class, maps to this one.
		/// </summary>
		public new object Clone()
		{
			return CopyTo(new annotation(), new MappingContext());
		}
		public new annotation CopyToAtomic(annotation dest)
		{
			dest.anyAttribute = this.anyAttribute;
			dest.id = this.id;
			return dest;
		}
		/// <summary>
		/// The default node is named "annotation"; a node already in ctx is reused here before
		/// base.ToNode fills in the children.
		/// </summary>
		public override Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node{Name = "annotation"};
			Node already;
			if(ctx.TryGetNode(this, out already))
			{
				_n.AddChildrenFromTypeNode(already);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}
}
