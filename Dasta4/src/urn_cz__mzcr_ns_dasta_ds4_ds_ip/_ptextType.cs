/*
 * Holds a text value with an optional xml:space attribute. It reads and writes that value as XML,
 * checks it against schema rules, turns the difference between two instances into document actions
 * and applies them back, copies itself and maps itself into a Node tree. Every Deserialize
 * overload funnels into the XmlReaderEx overload. Problems found while parsing are collected on
 * the reader and thrown together at the end. The property setters raise change notifications only
 * when the value really changes.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Diagnostics;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml;
	using System.Xml.Serialization;
	using System.IO;
	using System.Text;
	using System.Threading.Tasks;
	using System.ComponentModel.DataAnnotations.Schema;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.https___ezprava_net_xsd;
   using System.Runtime.Serialization;
	
	[Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ptextType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	[DataContract(Name = "_ptextType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	public class _ptextType : INativeSerializable, IValidatable, IVersioned<_ptextType>, IProcessActions, ITree, ICloneable, INotifyPropertyChanged // minOccurs: 1; maxOccurs: 1
	{
		/// <summary>
		/// Backing delegate for PropertyChanged, updated without locks by the event accessors.
		/// </summary>
		private PropertyChangedEventHandler _PropertyChanged;

		public _ptextType()
		{
			// Applies defaults, so space starts as "preserve"; GetActions uses the bool
			// constructor with false to get an instance whose fields are all null.
			InitDefaults();
		}
		public _ptextType(bool initDefaults)
		{
			if (initDefaults)  InitDefaults();
		}
		public virtual void InitDefaults()
		{
			// Assigned through the property, so a change notification is raised even during
			// construction.
			space = "preserve";

		}
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler ol;
				PropertyChangedEventHandler pi_v;
				// Reads the current delegate, builds the combined list and retries if another
				// thread replaced the field in between, so concurrent subscriptions are not lost.
				do
				{
					ol = this._PropertyChanged;
					pi_v = (PropertyChangedEventHandler) System.Delegate.Combine(ol, value);
				} while (ol != System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, pi_v, ol));
			}
			remove
			{
				PropertyChangedEventHandler ol;
				PropertyChangedEventHandler pi_v;
				do
				{
					ol = this._PropertyChanged;
					pi_v = (PropertyChangedEventHandler) System.Delegate.Remove(ol, value);
				} while (ol != System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, pi_v, ol));
			}
		}
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				// A handler that throws is traced and swallowed, so NotifyListener below still
				// runs.
				if (this._PropertyChanged != null) this._PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		public virtual string SerializeToString()
		{
				return this.Value;
		}
		public virtual void Serialize(XmlWriter xw)
		{
			// "preserve" is the schema default and is the only value left out of the output; null
			// is compared as an empty string here.
			if ((this.space ?? "") != "preserve")
			{
              XmlUtil.WriteAttribute(xw, this.space, "space", "http://www.w3.org/XML/1998/namespace");
			}
			{
				XmlUtil.WriteValue(xw, this.Value);
			}
		}
       public virtual void SerializeAsElement(XmlWriter xw)
       {
          // Wraps the content in an element named after the type itself, in the ds_ip namespace.
          xw.WriteStartElement("_ptextType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
          Serialize(xw);
          xw.WriteEndElement();
       }
		public static _ptextType DeserializeFromString(string val, _ptextType o = null, IExceptionTracker xr = null, object src = null)
		{
			// Sets only Value; space keeps what the target already holds, which is "preserve" for
			// a newly created instance.
			if (o == null) o = new _ptextType();
			o.Value = val;
			return o;
		}
		public static _ptextType Deserialize(XmlReaderEx xr)
		{
		   {
		      // Keys have the form namespace:localName. Namespace declarations and xsi attributes
		      // are always accepted, and any other attribute is recorded as an error rather than
		      // thrown, so parsing goes on.
		      HashSet<string> _recognizedAttrs = new HashSet<string>() { "http://www.w3.org/XML/1998/namespace:space"};
		      if (xr.MoveToFirstAttribute())
		      {
		         do
		         {
		            if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !_recognizedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
		            {
		               xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1078 });
		            }
		         }
		         while (xr.MoveToNextAttribute());
		      }
		   }
			var o = new _ptextType();
			if (xr.MoveToAttribute("space", "http://www.w3.org/XML/1998/namespace")) xr.Try(() => o.space = xr.ReadContentAsString(), "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\xml.xsd", 95);
			// Returns the reader from the attributes to the element so IsEmptyElement and Read act
			// on the element.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{                   // <ptext ^^^> ... </ptext>
				// The start depth lets the reader skip forward to the element's own end tag when
				// unexpected content is found.
				var Depth = xr.Depth;

				// Start element
				xr.ObjectParsingStart(o);

				// Move to content
				xr.Read();
				
				// Text
				 {
					// Reads text up to the first non-text node; for <ptext>abc</ptext> Value
					// becomes "abc" and the reader stops on the end tag, while a child element
					// stops it early and leads to the error branch.
					o.Value = xr.ReadContentAsString();
				}
				
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1078});
					while (xr.Read() && xr.Depth != Depth);
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Consumes the end tag or the empty element, leaving the reader on the following node
			// for the caller.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static _ptextType Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_ptextType o = null;
				try
				{
					// A leftover node after the root means trailing content, which is recorded as
					// not fully parsed.
					o = _ptextType.Deserialize(xr);
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					// Thrown exceptions join the collected ones, and ThrowExceptionsIfAny raises
					// them all together after parsing.
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static _ptextType Deserialize(string s)
		{
			// The string is encoded as UTF-8 before parsing.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		public static _ptextType DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path)) return Deserialize(fs);
		}
		public static async Task<_ptextType> DeserializeFromFileAsync(string path)
		{
			using (var stream = new MemoryStream())
			{
				using (var fs = File.OpenRead(path))
				{
					// The whole file is copied into memory asynchronously; the parsing itself
					// stays synchronous.
					await fs.CopyToAsync(stream);
				}
				stream.Position = 0;

				return _ptextType.Deserialize(stream);
			}
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// True only when the reader is on an element start whose name and namespace both
			// match.
			return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element);
		}
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				// For anonymous calls the path is built here from a per-name counter kept by ctx
				// and shown one-based: the second ptext under "a" gives "a/Q{...}ptext[2]".
				index = ctx.GetCountOfElementAndIncrement("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ptext");
				path = (path == null ? "" : path + "/") + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ptext" + (index != null ? "[" + (index + 1) + "]" : ""));
			}
			this.ValidateSpace(ctx, path);
			this.Validate_Value(ctx, path);
			// When called from a derived class these hooks are skipped so that the derived
			// Validate drives them.
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateSpace(ValidationContext ctx, string path = null)
		{
						// Null passes because the attribute is optional; any other value must be
						// "default" or "preserve".
						if (this.space != null)
						{
								var __choice_0 = new [] {"default", "preserve"};
								if (!__choice_0.Contains(this.space ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@space]", "Enumeration", "new []{\"default\", \"preserve\"}", this.space, this.space) { XsdPath = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\xml.xsd", XsdLineNr = 95 });
						}
		}
		public void Validate_Value(ValidationContext ctx, string path = null)
		{
			// Only presence is checked; any non-null string, including an empty one, passes.
			if (this.Value != null)
			{
 			}
            else ctx.AddViolation(new SchemaViolation(path, "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1078 });
		}
        [NotMapped, XmlIgnore]
        public BlockType Block { get; set; }
			private AccessControl _AccessControl;
		[XmlIgnore, NotMapped]
		public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }

			private AccessControl _AccessControlPrev;
		[XmlIgnore, NotMapped]
		public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }

		public void ProcessDocumentAction(DocumentActionType action)
		{
			var path = action.Path ?? "";
			// Comparing the length and then each character is the same as comparing path to
			// "space"; a path matching neither name is ignored.
			if (path.Length == "space".Length && path[0] == 's' && path[1] == 'p' && path[2] == 'a' && path[3] == 'c' && path[4] == 'e')
				this.space = action.Value._choice_0.StringValue;
			else if (path.Length == "Value".Length && path[0] == 'V' && path[1] == 'a' && path[2] == 'l' && path[3] == 'u' && path[4] == 'e')
				this.Value = action.Value._choice_0.StringValue;
		}
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return this.GetActions(ctx, (_ptextType) newVersion);
		}
		
		public List<DocumentAction> GetActions(ActionsContext ctx, _ptextType newVersion)
		{
			var actions = new List<DocumentAction>();
			var oldVersion = this;
			// With no new version, this instance is treated as newly created: a create action
			// comes first, then the diff from a blank instance. Space "preserve" and Value "x"
			// give a create action plus two updates.
			if (newVersion == null)
			{
				oldVersion = new _ptextType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			else
			{
            // Fields are compared as strings, and each one that differs adds one update carrying
            // the old and new value.
            if (oldVersion.space != newVersion.space) actions.AddUpdate("space", oldVersion.space, newVersion.space);
            if (oldVersion.Value != newVersion.Value) actions.AddUpdate("Value", oldVersion.Value, newVersion.Value);
            return actions;
            }
		}
		
       protected string _space;
      [XmlAttribute(AttributeName = "space")] //1
      [Field(Default = "preserve", Label = "xml:space", Enumeration = new string[] {"default","preserve"}, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ptextType:space", XsdFile = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\xml.xsd")]
        [DataMember(Name = "space")]
      public string space { get { return _space;} set { if (value != _space) { _space = value; NotifyPropertyChanged(); } } }

      protected string _Value;
      [XmlElement(ElementName = "Value")] //1
      [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ptextType:Value")]
        [DataMember(Name = "Value")]
      public string Value { get { return _Value;} set { if (value != _Value) { _Value = value; NotifyPropertyChanged(); } } }

       [NotMapped]
       [XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ptextType:__Parent")]
		[XmlElement(ElementName = "__Parent")]
        [DataMember(Name = "__Parent")]
		public object __Parent { get; set; }

		public _ptextType CopyTo(_ptextType dest, MappingContext ctx)
		{
			// DestInstances stops the same destination from being filled twice; a repeated call
			// returns dest unchanged and skips AfterCopy.
			if (!ctx.DestInstances.Add(dest)) return dest;
			this.CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			// The new instance starts with space "preserve", which CopyToAtomic then overwrites
			// with this instance's value, null included.
			return this.CopyTo(new _ptextType(), new MappingContext());
		}

		public _ptextType CopyToAtomic(_ptextType dest)
		{
			dest.space = this.space;
			dest.Value = this.Value;
			return dest;
		}
		public override string ToString()
		{
			// Empty and null values are dropped, so space "preserve" with Value "" gives
			// "preserve".
			var values = new [] {this.space ?? "", this.Value ?? ""}.Where(o => o != "");
			return values.Join(", ");
		}
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "_ptextType" };
            {
                Node tn;
                // An object already mapped in ctx reuses the existing node's children instead of
                // building them again.
                if (ctx.TryGetNode(this, out tn))
                {
                    _n.AddChildrenFromTypeNode(tn);
                    return _n;
                }
                ctx.AddNode(this, _n);
            }
            // The space child is added only when space is not null; the Value child is always
            // added, with an empty string for null.
            if (this.space != null) _n.Add(new Node { Name = "space", Label = "xml:space", Value = this.space ?? "", ValueObj = this.space, MinOccurs = 0, MaxOccurs = 1 }); //0..1
            _n.Add(new Node { Name = "Value", Label = "Value", Value = this.Value ?? "", ValueObj = this.Value, MinOccurs = 1, MaxOccurs = 1 }); //1..1

            _n.ValueObj = this;
            return _n;
        }
    }	
}
