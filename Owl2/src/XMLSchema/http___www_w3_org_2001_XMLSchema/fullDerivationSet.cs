/*
 * Models the XML Schema fullDerivationSet value as a two-way choice: either the literal token
 * "#all" held in Value0, or a space-separated list of derivation keywords held as a string list in
 * the nested Value1Type. Deserialization sends the text to Value0 when it equals "#all" and
 * otherwise splits it into Value1. Serialization, validation, GetValue, ToString and ToNode all
 * test Value0 first, so a non-null Value0 hides Value1. Both classes raise PropertyChanged from
 * their setters and keep a __Parent back-reference, which the Value1 setter assigns; copying
 * copies the string directly and the nested list through a MappingContext.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Threading;
using XMLSchema.http___www_w3_org_2001_XMLSchema;
using obvaRel.Util;
using obvaRel.Xsd;
namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
	/// <summary>
	/// Element 'fullDerivationSet', type '' (anonymous).
	/// </summary>
	[global::obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:fullDerivationSet", XsdFile=@"C:\git\belrolix\Data\xsd\XMLSchema.xsd")]
	public partial class fullDerivationSet : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IChoice
	{
		/// <summary>
		/// Backing delegate for PropertyChanged, changed only through the compare-exchange loops in
		/// the event accessors.
		/// </summary>
		private PropertyChangedEventHandler _PropertyChanged;
		protected string _Value0;
		protected Value1Type _Value1;
		private object _Parent;
		/// <summary>
		/// InitDefaults gives a new object an empty Value1, so its SerializeToString returns ""
		/// rather than null.
		/// </summary>
		public fullDerivationSet()
		{
			InitDefaults();
		}
		/// <summary>
		/// Passing false leaves Value1 null, so the object has neither branch set and Validate
		/// reports NonEmptyChoiceRequired until one is assigned.
		/// </summary>
		public fullDerivationSet(bool initDefaults)
		{
			if(initDefaults)
				InitDefaults();
		}
		
		public virtual void InitDefaults()
		{
			Value1 = new Value1Type();
		}
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler ph;
				PropertyChangedEventHandler newPh;
				// Lock-free subscribe: combines the handler with the delegate read at the start of
				// the pass and retries if another thread replaced _PropertyChanged before the
				// exchange.
				do
				{
					ph = _PropertyChanged;
					newPh = (PropertyChangedEventHandler)Delegate.Combine(ph, value);
				}
				while(Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _PropertyChanged, newPh, ph) != ph);
			}
			remove
			{
				PropertyChangedEventHandler ph;
				PropertyChangedEventHandler newPh;
				// Same retry loop for unsubscribing, so concurrent add and remove calls do not
				// lose each other's changes.
				do
				{
					ph = _PropertyChanged;
					newPh = (PropertyChangedEventHandler)Delegate.Remove(ph, value);
				}
				while(Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _PropertyChanged, newPh, ph) != ph);
			}
		}
		/// <summary>
		/// Exceptions thrown by subscribers are caught and written to Trace, so NotifyListener
		/// still runs after a failing handler.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				PropertyChangedEventHandler handler = _PropertyChanged;
				if(handler != null)
					handler(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception exc)
			{
				Trace.WriteLine(exc.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Value0 wins over Value1; for example Value0 "#all" returns "#all" whatever Value1 holds,
		/// and Value0 null with Values [extension, list] returns "extension list".
		/// </summary>
		public string SerializeToString()
		{
			if(Value0 != null)
						return Value0;
					else if(Value1 != null)
						return Value1.SerializeToString();
					else
						return null;
		}
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteValue(xw, SerializeToString());
		}
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("fullDerivationSet", "http://www.w3.org/2001/XMLSchema");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Fills o in place when one is given, otherwise a new instance; the xr tracker and src are
		/// only passed on to the nested parser.
		/// </summary>
		public static fullDerivationSet DeserializeFromString(string val, fullDerivationSet o = null, IExceptionTracker xr = null, object src = null)
		{
			if(o == null)
				o = new fullDerivationSet();
			// The val ?? "" keeps null out of Contains; only the exact, case-sensitive text "#all"
			// selects the Value0 branch.
			if(new[]{"#all"}.Contains(val ?? ""))
			{
				o.Value0 = val;
				return o;
			}
			// Any other text replaces Value1 with a newly parsed list; on a reused o, Value0 keeps
			// whatever it held.
			o.Value1 = Value1Type.DeserializeFromString(val, null, xr, null);
			return o;
		}
		/// <summary>
		/// Reads the element's text content and parses it between ObjectParsingStart and
		/// ObjectParsingEnd on the reader.
		/// </summary>
		public static fullDerivationSet Deserialize(XmlReaderEx xr)
		{
			var r = new fullDerivationSet();
			xr.ObjectParsingStart(r);
			DeserializeFromString(xr.ReadElementContentAsString(), r, xr, null);
			xr.ObjectParsingEnd(r);
			return r;
		}
		
		/// <summary>
		/// Only inspects the reader's current node; it does not move the reader.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		/// <summary>
		/// The calledFromDerived flag skips the OnBeforeValidate and ctx.Validate hooks so a caller
		/// that already ran them does not run them twice.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if(Value0 != null)
			{
				if(new[]{"#all"}.Contains(Value0 ?? ""))
				{}
				else
					ctx.AddViolation(new SchemaViolation(path, "Enumeration", "new []{\"#all\"}", Value0, Value0) {XsdPath = @"C:\git\belrolix\Data\xsd\XMLSchema.xsd", XsdLineNr = 215});
			}
			else if(Value1 != null)
			{
				Value1.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}Value1" + (index != null ? ("[" + (index + 1) + "]") : ""), false, false, 0);
			}
			else
				ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));
			if(!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// Checks only the Value0 branch, whether or not Value1 is also set.
		/// </summary>
		public void ValidateValue0(ValidationContext ctx, string path = null)
		{
			if(Value0 != null)
			{
				if(new[]{"#all"}.Contains(Value0 ?? ""))
				{}
				else
					ctx.AddViolation(new SchemaViolation(path, "Enumeration", "new []{\"#all\"}", Value0, Value0) {XsdPath = @"C:\git\belrolix\Data\xsd\XMLSchema.xsd", XsdLineNr = 215});
			}
		}
		/// <summary>
		/// Unlike Validate, the child path here never gets an index suffix.
		/// </summary>
		public void ValidateValue1(ValidationContext ctx, string path = null)
		{
			if(Value1 != null)
			{
				Value1.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}Value1", false, false, 0);
			}
		}
		
		/// <summary>
		/// Element 'xs:token'
		/// </summary>
		[global::obvaRel.Util.FieldAttribute(Label="xs:token", Enumeration=new[]{"#all"}, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:fullDerivationSet:Value0")]
		
		public string Value0
		{
			get
			{
				return this._Value0;
			}
			set
			{
				if (value != this._Value0)
				{
					this._Value0 = value;
					this.NotifyPropertyChanged("Value0");
				}
			}
		}
		/// <summary>
		/// Element 'Value1'
		/// </summary>
		[global::obvaRel.Util.FieldAttribute(Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:fullDerivationSet:Value1")]
		
		public Value1Type Value1
		{
			get
			{
				return this._Value1;
			}
			set
			{
				if (value != this._Value1)
				{
					this._Value1 = value;
					// Links the new child back to this object; a null value is stored without a
					// parent update.
					if(value != null)
						value.__Parent = this;
					this.NotifyPropertyChanged("Value1");
				}
			}
		}
		
		/// <summary>
		/// Returns the XmlElement that contains this element or attribute.
		/// </summary>
		[global::obvaRel.Util.FieldAttribute(Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:fullDerivationSet:__Parent")]
		[XmlIgnore()]
		[NotMapped()]
		public object __Parent
		{
		
			get
			{
				return this._Parent;
			}
			set
			{
				this._Parent = value;
			}
		}
		
		/// <summary>
		/// Value0 is copied as a string, while Value1 is copied into the instance ctx.GetInstance
		/// supplies for it, then ctx.AfterCopy runs on the pair.
		/// </summary>
		public fullDerivationSet CopyTo(fullDerivationSet dest, MappingContext ctx)
		{
			CopyToAtomic(dest);
			if(Value1 != null)
				dest.Value1 = Value1.CopyTo(ctx.GetInstance<fullDerivationSet.Value1Type>(Value1), ctx);
			else
				dest.Value1 = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// The fresh target's default Value1 is replaced during the copy, and a new MappingContext
		/// is used for each clone.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new fullDerivationSet(), new MappingContext());
		}
		public fullDerivationSet CopyToAtomic(fullDerivationSet dest)
		{
			dest.Value0 = Value0;
			return dest;
		}
		
		/// <summary>
		/// Returns the raw branch object: the string for Value0, the Value1Type instance otherwise,
		/// or null when neither is set.
		/// </summary>
		public object GetValue()
		{
			if(Value0 != null)
					return Value0;
				else if(Value1 != null)
					return Value1;
				else
					return null;
		}
		public override string ToString()
		{
			// string.Concat turns a null Value1 into "", and empty parts are dropped; Value0 null
			// with Values [extension, list] gives "extension, list".
			var all = new[]{(Value0 ?? ""), string.Concat(Value1)};
			return all.Where(o => o != "").Join(", ");
		}
		
		/// <summary>
		/// Nodes already registered in ctx are reused by copying their children, so an object met
		/// twice is not expanded again.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if(ctx == null)
			    ctx = new MappingContextBase();
			if(_n == null)
				_n = new Node {Name = "fullDerivationSet"};
				
			Node typeNode;
			if(ctx.TryGetNode(this, out typeNode))
			{
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			ctx.AddNode(this, _n);
			_n.ValueObj = this;
			// In both branches the returned node is the branch's own node, not _n.
			if(Value0 != null)
			{
				return ctx.AddNode(this, new Node {Name = "Value0", Label="xs:token", Value=(Value0 ?? ""), ValueObj=Value0, MinOccurs=1, MaxOccurs=1});
			}
			else if(Value1 != null)
			{
				return Value1.ToNode(new Node {Name = "Value1", Label="Value1", ValueObj=Value1, MinOccurs=1, MaxOccurs=1}, ctx);
			}
			else
				return _n;
		}
	
		/// <summary>
		/// Type 'fullDerivationSet/Value1Type'.
		/// </summary>
		[global::obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:fullDerivationSet:Value1Type", XsdFile=@"C:\git\belrolix\Data\xsd\XMLSchema.xsd")]
		public partial class Value1Type : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
		{
			private PropertyChangedEventHandler _PropertyChanged;
			private object _Parent;
			/// <summary>
			/// Starts as an empty list, so Values is non-null unless set to null.
			/// </summary>
			protected BindingList<string> _Values = new BindingList<string>();
			public Value1Type()
			{
				InitDefaults();
			}
			public Value1Type(bool initDefaults)
			{
				if(initDefaults)
					InitDefaults();
			}
			
			public virtual void InitDefaults()
			{
			}
			public event PropertyChangedEventHandler PropertyChanged
			{
				add
				{
					PropertyChangedEventHandler ph;
					PropertyChangedEventHandler newPh;
					do
					{
						ph = _PropertyChanged;
						newPh = (PropertyChangedEventHandler)Delegate.Combine(ph, value);
					}
					while(Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _PropertyChanged, newPh, ph) != ph);
				}
				remove
				{
					PropertyChangedEventHandler ph;
					PropertyChangedEventHandler newPh;
					do
					{
						ph = _PropertyChanged;
						newPh = (PropertyChangedEventHandler)Delegate.Remove(ph, value);
					}
					while(Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _PropertyChanged, newPh, ph) != ph);
				}
			}
			protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
			{
				try
				{
					PropertyChangedEventHandler handler = _PropertyChanged;
					if(handler != null)
						handler(this, new PropertyChangedEventArgs(propertyName));
				}
				catch(Exception exc)
				{
					Trace.WriteLine(exc.ToString());
				}
				this.NotifyListener(new PropertyChangedEventArgs(propertyName));
			}
			
			/// <summary>
			/// Joins with single spaces, the form that DeserializeFromString splits on.
			/// </summary>
			public string SerializeToString()
			{
				return Values.Join(" ");
			}
			public virtual void Serialize(XmlWriter xw)
			{
				XmlUtil.WriteValue(xw, SerializeToString());
			}
			public virtual void SerializeAsElement(XmlWriter xw)
			{
				xw.WriteStartElement("Value1Type", "http://www.w3.org/2001/XMLSchema");
				this.Serialize(xw);
				xw.WriteEndElement();
			}
			public static Value1Type DeserializeFromString(string val, Value1Type o = null, IExceptionTracker xr = null, object src = null)
			{
				if(o == null)
					o = new Value1Type();
				// Splits on spaces and drops empty entries, so "list  union" becomes [list, union]
				// and "" becomes an empty list.
				o.Values = new BindingList<string>(val.Split(new[]{' '}, StringSplitOptions.RemoveEmptyEntries));
				return o;
			}
			public static Value1Type Deserialize(XmlReaderEx xr)
			{
				var r = new Value1Type();
				xr.ObjectParsingStart(r);
				DeserializeFromString(xr.ReadElementContentAsString(), r, xr, null);
				xr.ObjectParsingEnd(r);
				return r;
			}
			
			public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
			{
				return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
			}
			/// <summary>
			/// Called from the parent with anonymous false; the hooks follow the same
			/// calledFromDerived rule as in the outer class.
			/// </summary>
			public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
			{
				if(!calledFromDerived)
					ctx.OnBeforeValidate(this, path, anonymous);
				ValidateValues(ctx, path);
				if(!calledFromDerived)
					ctx.Validate(this, path, anonymous);
			}
			public void ValidateValues(ValidationContext ctx, string path = null)
			{
				if(Values != null && Values.Count() > 0)
				{
				}
			}
			
			/// <summary>
			/// Element 'Values'. A utility type, not for public use
			/// </summary>
			[global::obvaRel.Util.FieldAttribute(Label="xs:derivationControl", Enumeration=new[]{"extension", "restriction", "list", "union"}, Description=" A utility type, not for public use", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:fullDerivationSet:Value1Type:Values")]
			
			public BindingList<string> Values
			{
				get
				{
					return this._Values;
				}
				set
				{
					if (value != this._Values)
					{
						this._Values = value;
						// Fires only when the list instance is replaced; adding to or removing
						// from the existing list does not pass through this setter.
						this.NotifyPropertyChanged("Values");
					}
				}
			}
			
			/// <summary>
			/// Returns the XmlElement that contains this element or attribute.
			/// </summary>
			[global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:fullDerivationSet:Value1Type:__Parent")]
			[NotMapped()]
			[XmlIgnore()]
			public object __Parent
			{
			
				get
				{
					return this._Parent;
				}
				set
				{
					this._Parent = value;
				}
			}
			
			public Value1Type CopyTo(Value1Type dest, MappingContext ctx)
			{
				CopyToAtomic(dest);
				ctx.AfterCopy(this, dest);
				return dest;
			}
			public object Clone()
			{
				return CopyTo(new Value1Type(), new MappingContext());
			}
			public Value1Type CopyToAtomic(Value1Type dest)
			{
				// Values goes through Select and ToBindingList rather than being assigned
				// directly, so dest does not get the source's list reference.
				dest.Values = Values.Select(o => o).ToBindingList();
				return dest;
			}
			public override string ToString()
			{
				// Joins entries with ", " for display, unlike the single spaces used when
				// serializing; null entries show as "".
				var all = new[]{Values == null ? "" : Values.Select(o => o ?? "").Join(", ")};
				return all.Where(o => o != "").Join(", ");
			}
			
			public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
			{
				if(ctx == null)
				    ctx = new MappingContextBase();
				if(_n == null)
					_n = new Node {Name = "Value1Type"};
					
				Node typeNode;
				if(ctx.TryGetNode(this, out typeNode))
				{
					_n.AddChildrenFromTypeNode(typeNode);
					return _n;
				}
				ctx.AddNode(this, _n);
				// Adds a Values child only for a non-empty list, with its display text joined by
				// ", ".
				if(Values != null && Values.Any())
					_n.Add(new Node {Name = "Values", Label="xs:derivationControl", Description="A utility type, not for public use", Value=(Values.Select(o => o ?? "").Join(", ") ?? ""), ValueObj=Values.Select(o => o ?? "").Join(", "), MinOccurs=0, MaxOccurs=int.MaxValue});
				_n.ValueObj = this;
				return _n;
			}
		}
	}
}
