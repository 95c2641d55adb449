/*
 * Maps the XML Schema keybase element (a name, one selector and one or more field elements) to an
 * object that reads and writes XML, validates, clones and builds a Node tree. Deserialize reads
 * the id and name attributes, then the annotation, selector and field children in that order, and
 * skips anything left before the end tag. Property setters set __Parent on child objects and raise
 * change notifications, so CopyTo and Deserialize assign through the properties rather than the
 * backing fields.
 */
using obvaRel.Xsd;
using obvaRel.Util;
using System.Linq;
using System.ComponentModel;
using System;
using System.IO;
using System.Xml;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Crypto;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
	[Field(XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd", NodeUri="http://www.w3.org/2001/XMLSchema:keybase")]
	public class keybase : annotated, INativeSerializable, IValidatable, 
		ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs
	{
		
		protected selector _selector;
		
		protected BindingList<field> _field;
		
		protected string _name;
		
		public keybase()
		{
			// The field list is created here but not in the bool constructor, so an instance built
			// with keybase(false) has a null field list until one is assigned.
			this.field = new BindingList<field>();
			InitDefaults();
		}
		
		public keybase(bool initDefaults)
		{
			if (initDefaults)
			{
				InitDefaults();
			}
		}
		
		public override void InitDefaults()
		{
			// Because Deserialize builds its result with the parameterless constructor, a parsed
			// element with no selector child keeps this default selector rather than null.
			this.selector = new selector();
			base.InitDefaults();
		}
		
		public override void Serialize(XmlWriter xw)
		{
			// The name attribute goes out before base.Serialize, since attributes must be written
			// before any child element such as the annotation.
			XmlUtil.WriteAttribute(xw, this.name, "name");
			base.Serialize(xw);
			XmlUtil.WriteSerializableElement(xw, this.selector, "selector", "http://www.w3.org/2001/XMLSchema");
			if ((this.field != null))
			{
				foreach (INativeSerializable o in this.field.Cast<INativeSerializable>())
				{
					XmlUtil.WriteSerializableElement(xw, o, "field", "http://www.w3.org/2001/XMLSchema");
				}
			}
		}
		
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("keybase", "http://www.w3.org/2001/XMLSchema");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static keybase Deserialize(XmlReaderEx xr)
		{
			keybase o = new keybase();
			if ((xr.MoveToAttribute("id")))
			{
				xr.Try(delegate
				{
					o.id = xr.ReadContentAsString();
				});
			}
			
			if ((xr.MoveToAttribute("name")))
			{
				xr.Try(delegate
				{
					o.name = xr.ReadContentAsString();
				});
			}
			
			xr.MoveToElement();
			// For an empty element there are no children to read, so only the parse start is
			// recorded and the final Read steps past the tag.
			if ((false == xr.IsEmptyElement))
			{
				// The depth of the start tag is saved so that unknown trailing children can be
				// skipped until the reader climbs back to this depth.
				int outerDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if ((annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")))
				{
					o.annotation = annotation.Deserialize(xr);
				}
				
				if ((selector.CanDeserialize(xr, "selector", "http://www.w3.org/2001/XMLSchema")))
				{
					o.selector = selector.Deserialize(xr);
				}
				
				// Collects every consecutive field element; a new list is assigned even when none
				// are found, so the setter reparents the parsed items.
				BindingList<field> xxfield = new BindingList<field>();
				while ((XMLSchema.http___www_w3_org_2001_XMLSchema.field.CanDeserialize(xr, "field", "http://www.w3.org/2001/XMLSchema")))
				{
					xxfield.Add(XMLSchema.http___www_w3_org_2001_XMLSchema.field.Deserialize(xr));
				}
				
				o.field = xxfield;
				// If the reader is not already on the end tag, unrecognised content is read past
				// until the depth equals outerDepth again, which leaves it on this element's end
				// tag.
				if ((xr.NodeType != XmlNodeType.EndElement))
				{
					while ((xr.Read() && (xr.Depth != outerDepth)))
					{
					}
				}
				
			}
			else
			{
				xr.ObjectParsingStart(o);
			}
			
			// Moves the reader past the end tag (or the empty element), so the caller continues
			// with the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		public static keybase Deserialize(System.IO.Stream sr, string path = default(string))
		{
			using (XmlReaderEx _xr = XmlReaderEx.Create(sr, path: path))
			{
				keybase _schema = null;
				try
				{
					_schema = Deserialize(_xr);
					// Content left after the root element is recorded as an error instead of being
					// ignored.
					if (!_xr.EOF)
					{ 
						_xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", _xr));
					}
				}
				catch (Exception _e) 
				{
					// Errors are collected on the reader rather than thrown directly, so a parse
					// failure and an incomplete parse are reported together by
					// ThrowExceptionsIfAny.
					_xr.AddException(_e);
				}
				
				_xr.ThrowExceptionsIfAny();
				return _schema;
			}
		}
		
		public static keybase Deserialize(System.String s)
		{
			// The string is encoded as UTF-8 bytes before being parsed from a stream.
			return keybase.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static keybase DeserializeFromFile(string path)
		{
			using (System.IO.FileStream fs = File.OpenRead(path))
			{
				return Deserialize(fs);
			}
		}
		
		public async static System.Threading.Tasks.Task<keybase> DeserializeFromFileAsync(string path)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				using (System.IO.FileStream fs = File.OpenRead(path))
				{
					// The file is copied asynchronously into memory; the parse itself then runs
					// synchronously on that copy.
					await fs.CopyToAsync(ms);
					ms.Position = 0;
					return Deserialize(ms);
				}
			}
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Matches only an element start node whose namespace and local name both equal the
			// requested values.
			return ((xr.NamespaceURI == ns) 
						&& ((xr.LocalName == localName) 
						&& (xr.NodeType == XmlNodeType.Element)));
		}
		
		public override void Validate(ValidationContext ctx, string path = default(string), bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// The base class is validated with calledFromDerived true, so the context callbacks
			// run only once, from this most-derived call.
			base.Validate(ctx, path, anonymous, true, 0);
			if ((calledFromDerived == false))
			{
				ctx.OnBeforeValidate(this, path, anonymous);
			}
			
			if ((anonymous == true))
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}unique");
				path = (((path == null) 
							? "" 
							: (path + "/")) + ("Q{http://www.w3.org/2001/XMLSchema}unique" 
							+ (((index != null) 
							? ("[" + (index + 1)) + "]" 
							: ""))));
			}
			
			this.ValidateSelector(ctx, path);
			this.ValidateField(ctx, path);
			this.ValidateName(ctx, path);
			if ((calledFromDerived == false))
			{
				ctx.Validate(this, path, anonymous);
			}
			
		}
		
		public void ValidateSelector(ValidationContext ctx, string path = default(string))
		{
			if ((this.selector != null))
			{
				this.selector.Validate(ctx, (((path == null) 
								? "" 
								: (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}selector"), false, false, 0);
			}
			else
			{
				// A missing selector is reported as Required; a null path yields "/Q{...}selector"
				// because concatenating null with a string gives the string.
				ctx.AddViolation(new SchemaViolation((path + "/Q{http://www.w3.org/2001/XMLSchema}selector"), "Required")
					{
						XsdPath = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd",
						XsdLineNr = 1182});
			}
			
		}
		
		public void ValidateField(ValidationContext ctx, string path = default(string))
		{
			// A null list and an empty list are treated alike: both give a Required violation,
			// matching the one-or-more occurrence rule on the property.
			if (((this.field != null) 
						&& (this.field.Count() > 0)))
			{
				int i_field = 0;
				foreach (IValidatable o in this.field)
				{
					// Each item gets a 1-based path position and a 0-based index: with two fields
					// under path "p" they are "p/Q{...}field[1]" with index 0 and
					// "p/Q{...}field[2]" with index 1.
					o.Validate(ctx, (((path == null) 
									? "" 
									: (path + "/")) + ("Q{http://www.w3.org/2001/XMLSchema}field[" 
									+ ((i_field + 1) + "]"))), false, false, index: i_field);
					i_field = (i_field + 1);
				}
				
			}
			else
			{
				ctx.AddViolation(new SchemaViolation((path + "/Q{http://www.w3.org/2001/XMLSchema}field"), "Required")
					{
						XsdPath = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd",
						XsdLineNr = 1182});
			}
			
		}
		
		public void ValidateName(ValidationContext ctx, string path = default(string))
		{
			if ((null != this.name))
			{
			}
			else
			{
				// A missing name is reported against the element path with "[@name]" appended.
				ctx.AddViolation(new SchemaViolation((path + "[@name]"), "Required")
					{
						XsdPath = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd",
						XsdLineNr = 1182});
			}
			
		}
		
		[Field(Label="xs:selector", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:keybase:selector", Required=true)]
		public selector selector
		{
			get
			{
				return this._selector;
			}
			set
			{
				if ((value != this._selector))
				{
					this._selector = value;
					if ((value != null))
					{
						// Assigning a selector makes this object its parent; the old selector's
						// __Parent is left unchanged.
						value.__Parent = this;
					}
					
					this.NotifyPropertyChanged("selector");
				}
				
			}
		}
		
		[Field(Label="xs:field", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:keybase:field")]
		public BindingList<field> field
		{
			get
			{
				return this._field;
			}
			set
			{
				if ((value != this._field))
				{
					this._field = value;
					if ((value != null))
					{
						foreach (field __item in value)
						{
							__item.__Parent = this;
						}
						
						// The handler is attached to each newly assigned list so that later-added
						// items are reparented and listeners hear of any list change; a list
						// replaced later keeps its handler.
						this.field.ListChanged += delegate (object sender, ListChangedEventArgs e)
						{
							if (((e.ListChangedType == ListChangedType.ItemAdded) 
										&& (value[e.NewIndex] != null)))
							{
								value[e.NewIndex].__Parent = this;
							}
							
							this.NotifyListener(new PropertyChangedEventArgs("field"));
						};
					}
					
					this.NotifyPropertyChanged("field");
				}
				
			}
		}
		
		[Field(Label="name", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:keybase:name", Required=true)]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				if ((value != this._name))
				{
					this._name = value;
					this.NotifyPropertyChanged("name");
				}
				
			}
		}
		
		public keybase CopyTo(keybase dest, MappingContext ctx)
		{
			this.CopyToAtomic(dest);
			if ((this.annotation != null))
			{
				// Annotation and selector are assigned by reference, not copied, so the source and
				// dest share the same instances; the selector setter then makes dest its parent.
				dest.annotation = this.annotation;
			}
			else
			{
				dest.annotation = null;
			}
			
			if ((this.selector != null))
			{
				dest.selector = this.selector;
			}
			else
			{
				dest.selector = null;
			}
			
			if (((this.field != null) 
						&& this.field.Any()))
			{
				// A new list is built, but it holds the same field objects; the setter reparents
				// each one to dest.
				dest.field = this.field.Select(o => o).ToBindingList();
			}
			else
			{
				// When the source has no fields, dest keeps its existing list object but empties
				// it rather than receiving null.
				if ((dest.field != null))
				{
					dest.field.Clear();
				}
				
			}
			
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone()
		{
			return CopyTo(new keybase(), new MappingContext());
		}
		
		public keybase CopyToAtomic(keybase dest)
		{
			dest.anyAttribute = this.anyAttribute;
			dest.id = this.id;
			dest.name = this.name;
			return dest;
		}
		
		public override string ToString()
		{
			// Null parts become empty strings and are then filtered out, so only non-empty values
			// are joined with ", ".
			System.String[] data = new System.String[] {string.Concat(anyAttribute), 
					string.Concat(annotation), 
					(this.id ?? ""), string.Concat(selector), 
					((this.field == null) 
					? "" 
					: LinqUtil.Join(this.field.Select(o => string.Concat(o)), ", ")), (this.name ?? "")};
			return LinqUtil.Join(from o in data
											   where (o 
															!= "")
											   select o, ", ");
		}
		
		public virtual Node ToNode(Node _n = default(Node), INodeMap ctx = default(INodeMap))
		{
			if ((ctx == null))
			{
				ctx = new MappingContextBase();
			}
			
			if ((_n == null))
			{
				_n = new Node() {
						Name = "keybase"};
			}
			
			Node ntype;
			// A node already registered for this object is reused by copying its children, so a
			// shared or cyclic object is expanded only once.
			if ((ctx.TryGetNode(this, out ntype) == true))
			{
				_n.AddChildrenFromTypeNode(ntype);
				return _n;
			}
			
			// The node is registered before the children are built so that a recursive reference
			// back to this object finds it in the context.
			ctx.AddNode(this, _n);
			// id - local - anon
			if ((this.id != null))
			{
				_n.Add(new Node()
					{
						Name = "id", 
						Label = "id", 
						Value = (this.id ?? ""), 
						ValueObj = this.id, 
						MinOccurs = 0, 
						MaxOccurs = 1});
			}
			
			// name - local - anon
			_n.Add(new Node()
				{
					Name = "name", 
					Label = "name", 
					Value = (this.name ?? ""), 
					ValueObj = this.name, 
					MinOccurs = 1, 
					MaxOccurs = 1});
			// anyAttribute - local - anon
			{
				_n.Add(new Node()
					{
						Name = "anyAttribute", 
						Label = "anyAttribute", 
						Value = string.Concat(anyAttribute), 
						ValueObj = this.anyAttribute, 
						MinOccurs = 1, 
						MaxOccurs = 1});
			}
			
			// annotation - ref - anon
			{
				if ((this.annotation != null))
				{
					_n.Add(((ITree)(this.annotation)).ToNode(new Node()
						{
							Name = "annotation", 
							Label = "xs:annotation", 
							ValueObj = this.annotation, 
							MinOccurs = 0, 
							MaxOccurs = 1}, ctx));
				}
				
			}
			
			// selector - ref - anon
			{
				if ((this.selector != null))
				{
					_n.Add(((ITree)(this.selector)).ToNode(new Node()
						{
							Name = "selector", 
							Label = "xs:selector", 
							ValueObj = this.selector, 
							MinOccurs = 1, 
							MaxOccurs = 1}, ctx));
				}
				
			}
			
			// field - ref - anon
			{
				if ((this.field != null))
				{
					int i_field = 0;
					// Only items that implement ITree are added; the counter follows those items,
					// so Index values are consecutive starting at 0.
					foreach (ITree _item in this.field.OfType<ITree>())
					{
						_n.Add(_item.ToNode(new Node()
							{
								Name = "field", 
								Label = "xs:field", 
								ValueObj = _item, 
								Index = i_field, 
								MinOccurs = 1, 
								MaxOccurs = Int32.MaxValue}, ctx));
						i_field = (i_field + 1);
					}
					
				}
				
			}
			
			_n.ValueObj = this;
			return _n;
		}
	}
}
