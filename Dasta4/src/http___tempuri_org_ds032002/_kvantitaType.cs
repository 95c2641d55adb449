/*
 * Holds one schema element made of a required "priznak" attribute and a required text value, and
 * converts it between XML, strings, validation reports, copies and display nodes. All the reading
 * paths (string, stream, file, async file) end in `Deserialize(XmlReaderEx)`, which records
 * problems on the reader instead of throwing. The stream overload then hands those problems to
 * `ThrowExceptionsIfAny` before returning the object. Property setters raise change notifications
 * only when the value differs. `Validate`, `CopyTo` and `ToNode` take caller-owned context objects
 * that carry counters, visited instances and node maps across a larger object graph.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Threading.Tasks;
using System.IO;
using System.Text;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002
{
	#region class _kvantitaType
	[Field(NodeUri = "http://tempuri.org/ds032002:_kvantitaType",XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class _kvantitaType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		#region objectParams of _kvantitaType


		// class _kvantitaType
		#endregion

		#region constructors of _kvantitaType

		public _kvantitaType()
		{
			InitDefaults();

		}

		/// <summary>
		/// Passing false skips `InitDefaults`; the method is virtual, so a derived class can put
		/// its defaults there.
		/// </summary>
		public _kvantitaType(bool initDefaults)
		{
			if(initDefaults) InitDefaults();
			
		}
		#endregion

		#region InitDefaults of _kvantitaType

		public virtual void InitDefaults()
		{

		}
		#endregion

		#region witnesses of _kvantitaType: INotifyPropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Exceptions thrown by subscribers are caught and traced, so a failing handler cannot
		/// abort the setter, and `NotifyListener` still runs afterwards.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				if(PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion

		#region fields of _kvantitaType


		protected string _priznak;


		protected string _Value;

		#endregion

		#region serialize _kvantitaType

		/// <summary>
		/// Only `Value` is returned, so a round trip through `DeserializeFromString` loses
		/// `priznak`.
		/// </summary>
		public virtual string SerializeToString()
		{
			return (this).Value;
		}

	
		/// <summary>
		/// The attribute is written before the text because `XmlWriter` accepts attributes only
		/// before element content. The caller must already have opened the element, as
		/// `SerializeAsElement` does.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, this.priznak, @"priznak");
			XmlUtil.WriteValue(xw, this.Value);
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement(@"_kvantitaType", @"http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		#endregion

		#region deserialize _kvantitaType

		/// <summary>
		/// When an existing instance is passed in, it is reused and only its `Value` is
		/// overwritten.
		/// </summary>
		public static _kvantitaType DeserializeFromString(string val, _kvantitaType o = null, IExceptionTracker xr = null, object src = null)
		{
			if(o == null) o = new _kvantitaType();
			o.Value = val;
		return o;
		}

		public static _kvantitaType Deserialize(XmlReaderEx xr)
		{
			{
				// Keys have the form "namespace:localname", and an unprefixed attribute has an
				// empty namespace, hence ":priznak". Namespace declarations and xsi attributes are
				// skipped, and any other attribute is recorded as unexpected rather than thrown.
				var registeredAttributes = new HashSet<string>{":priznak"};
				if(xr.MoveToFirstAttribute())
				do
				{
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !registeredAttributes.Contains(xr.NamespaceURI+":"+xr.LocalName)) xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd",XsdLineNr=2426});
				} while (xr.MoveToNextAttribute());
			}
			var o = new _kvantitaType();


			if(xr.MoveToAttribute(@"priznak", "")) xr.Try(()=>o.priznak = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2430);

			// This returns the reader from the attribute to the element, so `IsEmptyElement`
			// describes the element itself.
			xr.MoveToElement();
			if(!xr.IsEmptyElement)
			{
				var d = xr.Depth;
				xr.ObjectParsingStart(o);
						// The reader steps into the content. `ReadContentAsString` then joins the
						// text nodes and stops at the first non-text node, normally the end tag.
						xr.Read();
				
				o.Value = xr.ReadContentAsString();
				// If a child element stopped the read, the error is recorded and the reader
				// advances until the depth is back at the element's own level, which is its end
				// tag.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) 
				{
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd",XsdLineNr=2426});

					// unexpected child element, let's try to recover and jump after the _kvantitaType elem
					while (xr.Read() && xr.Depth != d); // scan-to-close
				}
			}
			else
			{
				// just move outside
				xr.ObjectParsingStart(o);
				
			}
			// This moves past the end tag or the empty element, leaving the reader on the
			// following node so the calling parser can continue.
			xr.Read();
			xr.ObjectParsingEnd(o);

			return o;	
		}


		public static _kvantitaType Deserialize(Stream sr, string path = null)
		{
			using(var xr = XmlReaderEx.Create(sr, null, path))
			{
				_kvantitaType o = null;
				try
				{
					o = Deserialize(xr);
					// Content left after the root element is reported as a separate problem,
					// alongside any exception caught below.
					if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(Exception e)
				{
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			} 
			
		}


		public static _kvantitaType Deserialize(string s)
		{
			// The string is encoded as UTF-8 before being parsed as a stream.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static _kvantitaType DeserializeFromFile(string path)
		{
			using(var @in = File.OpenRead(path))
			{
				return Deserialize(@in);
			}
			
		}

		/// <summary>
		/// The file is copied asynchronously into memory and then parsed synchronously; the rewind
		/// to position 0 is required, or parsing would start at the end.
		/// </summary>
		public async static Task<_kvantitaType> DeserializeFromFileAsync(string path)
		{

			using (var lMemoryStream = new System.IO.MemoryStream())
			{
							using (var fileStream = System.IO.File.OpenRead(path))
			{
				await fileStream.CopyToAsync(lMemoryStream);
				
			}

			lMemoryStream.Position = 0;
			return Deserialize(lMemoryStream);
			}

		}

		/// <summary>
		/// This matches only an element node with the given local name and namespace, and does not
		/// move the reader.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		#endregion


		#region validate of _kvantitaType

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if(anonymous) 
			{
				index = ctx.GetCountOfElementAndIncrement(@"Q{http://tempuri.org/ds032002}kvantita");
				path = (path == null ? "" : path + "/") +  (@"Q{http://tempuri.org/ds032002}kvantita")+(index == null ? "" : @"["+(index + 1)+@"]");
			}  

			ValidatePriznak(ctx, path);
			
			Validate_Value(ctx, path);


			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		#region Validate _kvantitaType.priznak

				
		public void ValidatePriznak(ValidationContext ctx, string path = null)
		{

			if(this.priznak != null) 
			{
				// A non-null `priznak` must be exactly "R", "M" or "V". A null value produces a
				// Required violation instead, and both are reported at path + "[@priznak]".
				if(!(new []{"R", "M", "V"}).Contains(this.priznak)) ctx.AddViolation(new SchemaViolation(path + "[@priznak]", "Enumeration", "new []{\"R\", \"M\", \"V\"}", this.priznak, this.priznak)  { XsdPath="C:\\hg\\dasta4\\ds032002.xsd",XsdLineNr=2430 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@priznak]", "Required", null, null, null)  { XsdPath="C:\\hg\\dasta4\\ds032002.xsd",XsdLineNr=2430 });


		}
		#endregion


		#region Validate _kvantitaType.Value

				
		public void Validate_Value(ValidationContext ctx, string path = null)
		{
			// Only null is rejected; an empty string passes.
			if(this.Value != null) 
			{
			}
			else
				ctx.AddViolation(new SchemaViolation(path, "Required", null, null, null)  { XsdPath="C:\\hg\\dasta4\\ds032002.xsd",XsdLineNr=2426 });


		}
		#endregion


		#endregion
		#region _kvantitaType.priznak

		[Field(Label = "priznak", Enumeration = new []{"R", "M", "V"}, Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_kvantitaType:priznak",XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string priznak
		{
			get 
			{
				return this._priznak;
			}
			set
			{
				// String `!=` compares contents, so assigning an equal string raises no
				// notification.
				if(value != this._priznak)
				{
					this._priznak = value;
					NotifyPropertyChanged();
				}
			}
		}
		#endregion

		#region _kvantitaType.Value

		[Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_kvantitaType:Value")]
		public string Value
		{
			get 
			{
				return this._Value;
			}
			set
			{
				if(value != this._Value)
				{
					this._Value = value;
					NotifyPropertyChanged();
				}
			}
		}
		#endregion

		#region _kvantitaType.__Parent

		[NotMapped]
		[Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_kvantitaType:__Parent")]
		[XmlIgnore]
		public object __Parent
		{
		 // This is a plain back-reference that is excluded from XML and from mapping, and
		 // `CopyToAtomic` does not copy it.
		 get {return _parent;}
		 set {_parent = value;}
		} object _parent;

		#endregion


        #region CopyTo _kvantitaType

        /// <summary>
        /// Only `priznak` is carried over to the other namespace's type. A failure is recorded in
        /// the context rather than thrown, and `dest` is still returned.
        /// </summary>
        public   Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.kvantitaType CopyTo(
           Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.kvantitaType dest, MappingContext ctx)
        {
            try{
			dest.priznak = (this.priznak);
			} catch(Exception ex) {ctx.AddException(ex);}
            return dest;
        } //end CopyTo

        #endregion

        #region CopyTo _kvantitaType

        public _kvantitaType CopyTo(_kvantitaType dest, MappingContext ctx)
        {
            // A destination already present in the context set is returned untouched, so a cyclic
            // graph is copied once.
            if(!ctx.DestInstances.Add(dest)) return dest; // was already visited, avoid circular references

            CopyToAtomic(dest);

            ctx.AfterCopy(this, dest);
            return dest;
        }
        #endregion
        #region Clone

		public object Clone()
		{
			// A fresh context is used for each clone, so no visited set is shared with earlier
			// copies.
			return this.CopyTo(new _kvantitaType(), new MappingContext());
		}

		#endregion

		#region _kvantitaType CopyToAtomic

		public _kvantitaType CopyToAtomic(_kvantitaType dest)
		{
			dest.priznak = this.priznak;
			dest.Value = this.Value;
			return dest;
		}
		#endregion

        #region ToString of _kvantitaType

        public override string ToString()
        {
            // Null or empty parts are dropped. For example, `priznak` "R" with `Value` "5" gives
            // "R, 5", while a null `priznak` gives "5".
            return (new [] {priznak ?? "", Value ?? ""}).Where(o => o != "").Join(", ");
        }
		#endregion


		#region ToNode of _kvantitaType

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node {Name="_kvantitaType"};
			Node n;
			
			// An object already mapped in `ctx` has the children of its existing node added to
			// `_n` instead of being rebuilt. Registration happens before the children are added,
			// so the mapping stops at cycles.
			if(ctx.TryGetNode(this, out n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			else ctx.AddNode(this, _n);
			// A null value is shown as an empty string, while `ValueObj` keeps the null.
			_n.Add(new Node { Name="priznak", Label = "priznak", Value=this.priznak == null ? "" : this.priznak + "", ValueObj=this.priznak, MinOccurs=1, MaxOccurs=1}); /*leaf*/
			_n.Add(new Node { Name="Value", Label = "Value", Value=this.Value == null ? "" : this.Value + "", ValueObj=this.Value, MinOccurs=1, MaxOccurs=1}); /*leaf*/
			_n.ValueObj = this;
			
			return _n;
		}
		#endregion
	}
	#endregion
}
