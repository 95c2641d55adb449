/*
 * Models an XML Schema top-level simpleType element as a mutable tree node that can be read from
 * and written to XML, validated, deep-copied and turned into a generic Node tree. Deserialize
 * reads the id, final and name attributes, then an optional annotation followed by a
 * simpleDerivation group, and skips any other content up to the closing tag. Serialize writes the
 * same parts back in the same order. Setters raise change notifications and give child objects a
 * __Parent link to this instance, so the deserialize and copy paths go through the properties.
 * TRACE is defined so that the Trace.WriteLine call is compiled in.
 */
#define TRACE
#pragma warning disable 1591, 0108

namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
	using System;
	using System.Text;
	using System.Collections.Generic;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Diagnostics;
	using System.Threading;
	
	
	
	using obvaRel.Util;
	using MappingContext = XMLSchema.MappingContext;
	using obvaRel.Xsd.AtomicTypes;
	using obvaRel.Xsd;
	using obvaRel.Crypto;
	
	
	
	
	[global::obvaRel.Util.FieldAttribute(NodeUri = @"http://www.w3.org/2001/XMLSchema:topLevelSimpleType", XsdFile = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd")]
	public partial  class topLevelSimpleType: global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable, global::obvaRel.Xsd.AtomicTypes.IOpenAttrs
	{
		/// <summary>
		/// Holds the combined PropertyChanged delegate, which the event accessors below update
		/// without a lock.
		/// </summary>
		private PropertyChangedEventHandler col;
		protected System.String _id;
		protected XMLSchema.http___www_w3_org_2001_XMLSchema.simpleDerivationSet _final;
		protected System.String _name;
		protected global::obvaRel.Xsd.AtomicTypes.AnyAttribute _anyAttribute;
		protected XMLSchema.http___www_w3_org_2001_XMLSchema.annotation _annotation;
		protected XMLSchema.http___www_w3_org_2001_XMLSchema.simpleDerivation_group _xs_simpleDerivation;
		
		/// <summary>
		/// Runs InitDefaults, so a new instance already holds an empty simpleDerivation group.
		/// Deserialize uses this constructor, so if the XML has no simpleDerivation child, that
		/// default group stays and no Required violation is raised for it.
		/// </summary>
		public topLevelSimpleType()
		{
			this.InitDefaults();
		}
		
		/// <summary>
		/// Passing false leaves xs_simpleDerivation null, which ValidateXs_simpleDerivation then
		/// reports as a Required violation.
		/// </summary>
		public topLevelSimpleType(bool initDefaults)
		{
			if(initDefaults) this.InitDefaults();
		}
		
		/// <summary>
		/// Assigning through the property sets the group's __Parent before the group initialises
		/// its own defaults.
		/// </summary>
		public virtual void InitDefaults()
		{
			this.xs_simpleDerivation = new XMLSchema.http___www_w3_org_2001_XMLSchema.simpleDerivation_group();
			this.xs_simpleDerivation.InitDefaults();
		}
		
		#region INotifyPropertyChanged Members
		public event PropertyChangedEventHandler PropertyChanged {
            // Compare-and-swap loop: combines the handler with a snapshot and publishes the result
            // only if col still equals that snapshot. Otherwise it retries with the value another
            // thread stored, so concurrent subscriptions are not lost.
            add { PropertyChangedEventHandler handler = this.col;
                  PropertyChangedEventHandler cand;
                  do
                  {
                      cand = handler;
                      PropertyChangedEventHandler depl = (PropertyChangedEventHandler)Delegate.Combine(cand, value);
                      handler = Interlocked.CompareExchange(ref this.col, depl, cand);
                  } while (handler != cand); }
            // Same retry loop as add, using Delegate.Remove to unsubscribe.
            remove { PropertyChangedEventHandler handler = this.col;
                     PropertyChangedEventHandler cand;
                     do
                     {
                         cand = handler;
                         PropertyChangedEventHandler depl = (PropertyChangedEventHandler)Delegate.Remove(cand, value);
                         handler = Interlocked.CompareExchange(ref this.col, depl, cand);
                     } while (handler != cand); }
        }
		
		/// <summary>
		/// Exceptions from subscribers are caught and traced, so a failing handler does not abort
		/// the setter that raised the event. NotifyListener still runs afterwards.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
        	try
        	{
				if(this.col != null)
					this.col(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception e)
			{
				Trace.WriteLine(e.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion INotifyPropertyChanged Members
		
		/// <summary>
		/// All attributes are written before any child element, because XmlWriter accepts
		/// attributes only before element content. The annotation comes before the simpleDerivation
		/// group, which is the order Deserialize expects. final is written only when it is
		/// non-null, since its string form needs an instance.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(this.id, @"id", @"");
			if(this.final != null)
				xw.WriteAttribute(this.final.SerializeToString(), @"final", @"");
			xw.WriteAttribute(this.name, @"name", @"");
			if(anyAttribute != null)
				anyAttribute.WriteAttrs(xw);
			xw.WriteSerializableElement(annotation, @"annotation", @"http://www.w3.org/2001/XMLSchema");
			xw.WriteOpaqueSerializableElement(xs_simpleDerivation);
		}
		
		/// <summary>
		/// Serialize writes only attributes and content, so this wraps it in the topLevelSimpleType
		/// start and end tags of the XML Schema namespace.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement(@"topLevelSimpleType", @"http://www.w3.org/2001/XMLSchema");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on the element's start tag. Each attribute read is wrapped in xr.Try.
		/// MoveToElement then returns the reader from the attributes to the element, so
		/// IsEmptyElement is tested on the element itself.
		/// </summary>
		public static topLevelSimpleType Deserialize(XmlReaderEx xr)
		{
			topLevelSimpleType o = new topLevelSimpleType();
			if(xr.MoveToAttribute(@"id",@""))
				xr.Try(()=>o.id = xr.ReadContentAsString());
			if(xr.MoveToAttribute(@"final",@""))
				xr.Try(()=>o.final = XMLSchema.http___www_w3_org_2001_XMLSchema.simpleDerivationSet.DeserializeFromString(xr.ReadContentAsString(), null, xr, null));
			if(xr.MoveToAttribute(@"name",@""))
				xr.Try(()=>o.name = xr.ReadContentAsString());
			xr.MoveToElement();
			if(!xr.IsEmptyElement)
			{
				// Records the element's depth. If the reader is not on an end tag after the known
				// children, the loop reads forward until the depth comes back to this value, which
				// skips unrecognised children. Example: an element at depth 1 has children at
				// depth 2, and the loop stops at the end tag at depth 1.
				int index = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Children are matched in a fixed order, so an annotation is recognised only if it
				// precedes the simpleDerivation group.
				if(XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, @"annotation", @"http://www.w3.org/2001/XMLSchema"))
					o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
				if (XMLSchema.http___www_w3_org_2001_XMLSchema.simpleDerivation_group.CanDeserialize(xr, @"simpleDerivation", @"http://www.w3.org/2001/XMLSchema"))
					o.xs_simpleDerivation = XMLSchema.http___www_w3_org_2001_XMLSchema.simpleDerivation_group.Deserialize(xr);
				if(xr.NodeType != XmlNodeType.EndElement)
					while(xr.Read() && xr.Depth != index) ;
			}
			else
				xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the empty element, so the caller's reader lands on
			// the next node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Failures are gathered on the reader instead of being thrown at once. Trailing content
		/// after the root, seen as not EOF, adds a NotFullyParsedException. ThrowExceptionsIfAny
		/// raises them only after parsing ends, and the result is returned only when none were
		/// recorded.
		/// </summary>
		public static topLevelSimpleType Deserialize(System.IO.Stream sr, string path = null)
		{
			using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
			{
				topLevelSimpleType __ret = null;
				try
				{
					__ret = Deserialize(xr);
					if(! xr.EOF)
						xr.AddException(new NotFullyParsedException(@"XML file wasn't fully parsed.", xr));
				}
				catch(Exception e)
				{
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return __ret;
			}
		}
		
		/// <summary>
		/// The string is encoded to UTF-8 bytes and parsed from an in-memory stream.
		/// </summary>
		public static topLevelSimpleType Deserialize(string s)
		{
			return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		public static topLevelSimpleType DeserializeFromFile(string path)
		{
			using(var fs = System.IO.File.OpenRead(path))
				return Deserialize(fs, null);
		}
		
		/// <summary>
		/// Copies the whole file into memory asynchronously, then parses it synchronously. Position
		/// is reset to 0 because the copy leaves the stream at its end.
		/// </summary>
		public static async System.Threading.Tasks.Task<topLevelSimpleType> DeserializeFromFileAsync(string path)
		{
			using(var ms = new System.IO.MemoryStream())
            {
                using(var fs = System.IO.File.OpenRead(path))
                	await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms, null);
            }
		}
		
		/// <summary>
		/// True only when the reader is on an element start tag whose local name and namespace both
		/// match.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(! calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if(anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}simpleType");
				path = (path!=null?path + "/":"") + "Q{http://www.w3.org/2001/XMLSchema}simpleType" + (index.HasValue ? "[" + (index+1) + "]" : "");
			}
			ValidateId(ctx, path);
			ValidateFinal(ctx, path);
			ValidateName(ctx, path);
			ValidateAnyAttribute(ctx, path);
			ValidateAnnotation(ctx, path);
			ValidateXs_simpleDerivation(ctx, path);
			if(! calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// No check is made for id, even when it is set.
		/// </summary>
		public void ValidateId(ValidationContext ctx, string path = null)
		{
			if(id != null)
			{
			}
		}
		
		public void ValidateFinal(ValidationContext ctx, string path = null)
		{
			if(final != null)
			{
				final.Validate(ctx, path + "[@final]", true, false, 0);
			}
		}
		
		public void ValidateName(ValidationContext ctx, string path = null)
		{
			if(name != null)
			{
			}
			else
                ctx.AddViolation(new SchemaViolation(path + "[@name]", "Required") { XsdPath = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd", XsdLineNr = 2238 });
		}
		
		/// <summary>
		/// Empty: no check is made on extra attributes.
		/// </summary>
		public void ValidateAnyAttribute(ValidationContext ctx, string path = null)
		{
		}
		
		public void ValidateAnnotation(ValidationContext ctx, string path = null)
		{
			if(this.annotation != null)
			{
				this.annotation.Validate(ctx, (path!=null?path + "/":"") + "Q{http://www.w3.org/2001/XMLSchema}annotation", false, false, 0);
			}
		}
		
		/// <summary>
		/// The simpleDerivation group is required, so null adds a Required violation. Otherwise the
		/// group validates itself under its own path step.
		/// </summary>
		public void ValidateXs_simpleDerivation(ValidationContext ctx, string path = null)
		{
			if(xs_simpleDerivation != null)
			{
				xs_simpleDerivation.Validate(ctx, (path!=null?path + "/":"") + "Q{http://www.w3.org/2001/XMLSchema}xs:simpleDerivation", false, false, 0);
			}
			else
                ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2001/XMLSchema}xs:simpleDerivation", "Required") { XsdPath = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd", XsdLineNr = 2238 });
		}
		
		[global::obvaRel.Util.FieldAttribute(Label="id", Optional = true, NodeUri = @"http://www.w3.org/2001/XMLSchema:annotated:id")]
		public System.String id
		{
			get
			{
				return _id;
			}
			set
			{
				// The notification fires only when the value actually changes, so setting the same
				// value again raises no event.
				if(value != _id)
				{
					this._id = value;
					this.NotifyPropertyChanged(@"id");
				}
			}
		}
		
		[global::obvaRel.Util.FieldAttribute(Label="final", Optional = true, NodeUri = @"http://www.w3.org/2001/XMLSchema:simpleTypeType:final")]
		public XMLSchema.http___www_w3_org_2001_XMLSchema.simpleDerivationSet final
		{
			get
			{
				return _final;
			}
			set
			{
				if(value != this._final)
				{
					this._final = value;
					// Keeps the child's back-reference pointing at its current owner.
					if(value != null)
						value.__Parent = this;
					this.NotifyPropertyChanged(@"final");
				}
			}
		}
		
		[global::obvaRel.Util.FieldAttribute(Label="name",Description=@" Required at the top level ", Required = true, Optional = false, NodeUri = @"http://www.w3.org/2001/XMLSchema:topLevelSimpleType:name")]
		public System.String name
		{
			get
			{
				return _name;
			}
			set
			{
				if(value != _name)
				{
					this._name = value;
					this.NotifyPropertyChanged(@"name");
				}
			}
		}
		
		[global::obvaRel.Util.FieldAttribute(Label="anyAttribute", Required = true, Optional = false, NodeUri = @"http://www.w3.org/2001/XMLSchema:topLevelSimpleType:anyAttribute")]
		public global::obvaRel.Xsd.AtomicTypes.AnyAttribute anyAttribute
		{
			get
			{
				return _anyAttribute;
			}
			set
			{
				if(value != this._anyAttribute)
				{
					this._anyAttribute = value;
					this.NotifyPropertyChanged(@"anyAttribute");
				}
			}
		}
		
		[global::obvaRel.Util.FieldAttribute(Label="xs:annotation", Optional = true, NodeUri = @"http://www.w3.org/2001/XMLSchema:topLevelSimpleType:annotation")]
		public XMLSchema.http___www_w3_org_2001_XMLSchema.annotation annotation
		{
			get
			{
				return _annotation;
			}
			set
			{
				if(value != this._annotation)
				{
					this._annotation = value;
					if(value != null)
						value.__Parent = this;
					this.NotifyPropertyChanged(@"annotation");
				}
			}
		}
		
		[global::obvaRel.Util.FieldAttribute(Label="xs:simpleDerivation", Required = true, Optional = false, NodeUri = @"http://www.w3.org/2001/XMLSchema:topLevelSimpleType:xs:simpleDerivation")]
		public XMLSchema.http___www_w3_org_2001_XMLSchema.simpleDerivation_group xs_simpleDerivation
		{
			get
			{
				return _xs_simpleDerivation;
			}
			set
			{
				if(value != this._xs_simpleDerivation)
				{
					this._xs_simpleDerivation = value;
					if(value != null)
						value.__Parent = this;
					this.NotifyPropertyChanged(@"xs_simpleDerivation");
				}
			}
		}
		
		/// <summary>
		/// Back-reference to the owning object, set by a parent's child setters. It is excluded
		/// from XML serialization and from mapping.
		/// </summary>
		private object _parent;
		[NotMapped]
        [XmlIgnore]
		[global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = @"http://www.w3.org/2001/XMLSchema:topLevelSimpleType:__Parent")]
		public object __Parent { 
			get { return this._parent; } 
			set { this._parent = value; } 
		}
		
		
		
		/// <summary>
		/// Copies simple members through CopyToAtomic. Each non-null child is copied into the
		/// instance ctx.GetInstance supplies, and a null child leaves null on the destination.
		/// AfterCopy runs last, once dest is complete.
		/// </summary>
		public topLevelSimpleType CopyTo(topLevelSimpleType dest, MappingContext ctx)
		{
			this.CopyToAtomic(dest);
			if(this.final != null)
				dest.final = this.final.CopyTo(ctx.GetInstance<simpleDerivationSet>(this.final), ctx);
			else
				dest.final = null;
			// annotation is copied into an instance the mapping context supplies, like final.
			if(this.annotation != null)
				dest.annotation = this.annotation.CopyTo(ctx.GetInstance<XMLSchema.http___www_w3_org_2001_XMLSchema.annotation>(this.annotation), ctx);
			else
				dest.annotation = null;
			if(this.xs_simpleDerivation != null)
				dest.xs_simpleDerivation = this.xs_simpleDerivation.CopyTo(ctx.GetInstance<simpleDerivation_group>(this.xs_simpleDerivation), ctx);
			else
				dest.xs_simpleDerivation = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// A fresh MappingContext is used for each clone, so no instances are shared with earlier
		/// copies.
		/// </summary>
		public object Clone()
			{ return this.CopyTo(new topLevelSimpleType(), new MappingContext()); }
		
		public topLevelSimpleType CopyToAtomic(topLevelSimpleType dest)
		{
			dest.id = this.id;
			dest.name = this.name;
			// anyAttribute is assigned as is rather than being copied through a mapping context.
			dest.anyAttribute = this.anyAttribute;
			return dest;
		}
		
		/// <summary>
		/// Nulls become "" and are dropped before joining. For example, id "a" and name "b" with
		/// every other member null give "a, b".
		/// </summary>
		public override string ToString()
		{
			string[] arr = new string[] {this.id??"", ""+this.final, this.name??"", ""+this.annotation, ""+this.xs_simpleDerivation, ""+this.anyAttribute};
			return arr.Where(o => o != "").Join(", ");
		}
		
		/// <summary>
		/// If ctx has already mapped this object, the children of that node are copied into _n and
		/// returned instead of walking the object again. The object is registered before its
		/// children are added, so a reference back to it during recursion takes that early exit.
		/// name and anyAttribute are always added, with MinOccurs 1, even when they are null.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if(ctx == null)
				ctx = new MappingContextBase();
			if(_n == null)
				_n = new Node() { Name = @"topLevelSimpleType" };
			Node n;
			if(ctx.TryGetNode(this, out n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			ctx.AddNode(this, _n);
			if(this.id != null)
				_n.Add(new obvaRel.Xsd.Node { Name = @"id", Label = @"id", Value = this.id + "" , ValueObj = this.id, MinOccurs = 0, MaxOccurs = 1 });
			if(this.final != null)
				_n.Add(((obvaRel.Xsd.ITree)this.final).ToNode(new obvaRel.Xsd.Node { Name = @"final", Label = @"final", ValueObj = this.final, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			_n.Add(new obvaRel.Xsd.Node { Name = @"name", Label = @"name", Description = @"Required at the top level", Value = this.name + "" , ValueObj = this.name, MinOccurs = 1, MaxOccurs = 1 });
			if(this.annotation != null)
				_n.Add(((obvaRel.Xsd.ITree)this.annotation).ToNode(new obvaRel.Xsd.Node { Name = @"annotation", Label = @"xs:annotation", ValueObj = this.annotation, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if(this.xs_simpleDerivation != null)
				_n.Add(((obvaRel.Xsd.ITree)this.xs_simpleDerivation).ToNode(new obvaRel.Xsd.Node { Name = @"xs:simpleDerivation", Label = @"xs:simpleDerivation", ValueObj = this.xs_simpleDerivation, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			_n.Add(new obvaRel.Xsd.Node { Name = @"anyAttribute", Label = @"anyAttribute", Value = this.anyAttribute + "" , ValueObj = this.anyAttribute, MinOccurs = 1, MaxOccurs = 1 });
			_n.ValueObj = this;
			return _n;
		}
	}
}
#pragma warning restore 1591
