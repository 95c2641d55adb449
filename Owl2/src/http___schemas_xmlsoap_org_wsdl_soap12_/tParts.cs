/*
 * Holds a whitespace-separated list of strings, stored in the bindable Values list. Deserialize
 * reads the whole element text and splits it on any run of whitespace, and Serialize writes the
 * values back joined by single spaces. For example, "a  b\tc" reads as three items and is written
 * back as "a b c". Setting Values raises PropertyChanged through a handler chain that is updated
 * without locks. Copying, ToString and ToNode all read the same list.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Linq;
using System.Xml;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace http___schemas_xmlsoap_org_wsdl_soap12_
{

	[Field(
		NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:tParts"
	)]
	public partial class tParts : INativeSerializable, IValidatable, INotifyPropertyChanged, ICloneable
	{

		private PropertyChangedEventHandler PropertyChangedHandler;

		private BindingList<object> _Parent;

		protected BindingList<string> _Values = new BindingList<string>();



		public tParts()
		{
		}



		public tParts(bool initDefaults)
		{
		}



		public virtual void InitDefaults()
		{
		}



		public event PropertyChangedEventHandler PropertyChanged {
			add {
				// Compare-and-swap loop: if another thread changes the handler between the read
				// and the exchange, CompareExchange returns the newer handler and the combine is
				// retried on it.
				PropertyChangedEventHandler propertyChangedEventHandler1 = PropertyChangedHandler;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do {
					propertyChangedEventHandler2 = propertyChangedEventHandler1;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(propertyChangedEventHandler2, value);
					propertyChangedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref PropertyChangedHandler, value2, propertyChangedEventHandler2);
				}
				while (propertyChangedEventHandler1 != propertyChangedEventHandler2);
			}
			remove {
				PropertyChangedEventHandler propertyChangedEventHandler1 = PropertyChangedHandler;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do {
					propertyChangedEventHandler2 = propertyChangedEventHandler1;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(propertyChangedEventHandler2, value);
					propertyChangedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref PropertyChangedHandler, value2, propertyChangedEventHandler2);
				}
				while (propertyChangedEventHandler1 != propertyChangedEventHandler2);
			}
		}

		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			// Exceptions thrown by subscribers are written to Trace and not passed on, so a
			// failing listener cannot break the setter that raised the event.
			try
			{
				if (PropertyChangedHandler != null)
					PropertyChangedHandler.Invoke(this, new PropertyChangedEventArgs(propertyName));

			}
			catch (Exception err)
			{
				Trace.WriteLine(err.ToString());
			}
		}



		public string SerializeToString()
		{
			return LinqUtil.Join(Values, " ");
		}

		public virtual void Serialize(XmlWriter xw)
		{
			// Collection
			if (Values != null)
			{
				xw.WriteString(SerializeToString());
			}
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("tParts", "http://schemas.xmlsoap.org/wsdl/soap12/");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static tParts DeserializeFromString(string val, tParts o = null, XmlReaderEx xr = null)
		{
			if (o == null) o = new tParts();
			// Splits on any run of whitespace; empty entries are dropped, so an empty string gives
			// an empty list. val must not be null.
			o.Values = new BindingList<string>(val.Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
			return o;
		}

		public static tParts Deserialize(XmlReaderEx xr)
		{
			tParts o = new();
			xr.ObjectParsingStart(o);
			// ReadElementContentAsString takes the whole element and leaves the reader after it,
			// so no separate skip is needed.
			DeserializeFromString(xr.ReadElementContentAsString(), o, xr);
			xr.ObjectParsingEnd(o);
			return o;
		}



		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			ValidateValues(ctx, path);



			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateValues(ValidationContext ctx, string path = null)
		{
			// Values
			{
				if (this.Values != null && this.Values.Count() > 0)
				{
					int idx = 0;
					foreach (var item in this.Values)
					{
						idx++;
					}
				}
			}
		}



		// XML elements
		[Field(Optional = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:tParts:Values")]
		public BindingList<string> Values {
			get {
				return _Values;
			}
			set {
				// Only reference equality is checked, so replacing the list with another one that
				// has the same contents still raises a notification. Changes made inside the list
				// do not go through this setter.
				if (value == _Values) return;
				_Values = value;
				NotifyPropertyChanged();
			}
		}



		// mapping
		public tParts CopyTo(tParts dest, MappingContext ctx)
		{
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			return CopyTo(new tParts(), new MappingContext());
		}

		public tParts CopyToAtomic(tParts dest)
		{
			// Copies Values through Select and ToBindingList. __Parent is not copied.
			dest.Values = Values.Select(o => o).ToBindingList();
			return dest;
		}



		#region __Parent
		/// <summary>
		/// Excluded from mapping and XML serialization. It has no notification and is not touched
		/// by copying, serialization or ToNode.
		/// </summary>
		[Field(Required = true, Optional = false, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:tParts:__Parent")]
		[NotMapped]
		[XmlIgnore]
		public BindingList<object> __Parent {
			get => _Parent;
			set => _Parent = value;
		}
		#endregion // __Parent



		public override string ToString()
		{
			// Null items show as empty text but keep their place in the ", "-joined string.
			string[] strs = new string[] {
				Values == null
				? ""
				: LinqUtil.Join(Values.Select(o => o ?? ""), ", "),

			};
			return LinqUtil.Join(strs.Where(o => o != ""), ", ");
		}



		public Node ToNode(Node _n = null)
		{
			if (_n == null) _n = new Node()
			{
				Name = "tParts",
			};

			// The Values node is added only when the list has at least one item.
			if (Values != null && Values.Any())
				_n.Add(new Node() { Name = "Values", Label = "Values", Value = LinqUtil.Join(Values.Select(o => o ?? ""), ", ") ?? "", ValueObj = LinqUtil.Join(Values.Select(o => o ?? ""), ", "), MinOccurs = 0, MaxOccurs = int.MaxValue });
			_n.ValueObj = this;
			return _n;
		}

	} // class tParts

} // namespace http___schemas_xmlsoap_org_wsdl_soap12_
