/*
 * Holds one string value with an optional format attribute, and moves it between XML, strings, a
 * validation context, a node tree and mapped types. Deserialize(XmlReaderEx) reads the attributes
 * first and then the text content, recording problems on the reader instead of throwing. The
 * Stream overload gathers those problems and throws them together at the end. The setters raise
 * change events only when the value actually changes. Validate checks format against its single
 * allowed value and requires Value, and CopyTo and Clone copy both fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002
{
	[Field(NodeUri="http://tempuri.org/ds032002:_dat_psType",XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class _dat_psType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		#region ITree members
		
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Exceptions from subscribers are caught and traced so that a failing handler does not
		/// abort the setter, and NotifyListener still runs afterwards because it sits outside the
		/// try.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") 
		{
			try 
			{
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); 
			}
			catch (Exception ex) 
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString()); 
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion

		protected string _format;
		protected string  _Value;

		
		public _dat_psType() { InitDefaults(); }
		/// <summary>
		/// Passing false skips InitDefaults, which is virtual so that derived types can supply
		/// defaults.
		/// </summary>
		public _dat_psType(bool initDefaults) { if (initDefaults) InitDefaults(); }
		public virtual void InitDefaults() {}
		public virtual string SerializeToString() { return Value; }
		public virtual void Serialize(XmlWriter xw)
		{                                                                        
			// The attribute is written before the value because attributes must precede text
			// content in an XmlWriter.
			xw.WriteAttribute(format,"format","");
			xw.WriteValue(Value);
		}

		public virtual void SerializeAsElement(XmlWriter xw)                                                             
		{
			xw.WriteStartElement("_dat_psType","http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// When o is supplied, its Value is overwritten in place and the same instance is returned,
		/// so a caller can fill an existing object.
		/// </summary>
		public static _dat_psType  DeserializeFromString(string val, _dat_psType o=null, IExceptionTracker xr = null, object src=null)
		{
			if (o==null) 
				o = new _dat_psType();
			o.Value = val;
			return o;
		}
		public static _dat_psType  Deserialize(XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace plus ":" plus local name, and format has no namespace, so its
				// key is ":format". An attribute named foo gives ":foo", which is reported as
				// unexpected, while xmlns and xsi attributes are skipped.
				HashSet<string> ValidAttributes = new HashSet<string> { ":format" };
				while(true)
				{
					if (xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" && !ValidAttributes.Contains(xr.NamespaceURI+":"+xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=408 });

					if (!xr.MoveToNextAttribute()) 
						break;
				}
			}                                                                    

			var o = new _dat_psType();
			if (xr.MoveToAttribute("format",""))
				xr.Try(()=>{o.format= xr.ReadContentAsString();}                                                           
				, "C:\\hg\\dasta4\\ds032002.xsd", 412);
			
			// The reader is returned from the attribute to the element node before IsEmptyElement
			// is checked.
			xr.MoveToElement();
            if (!xr.IsEmptyElement) 
            {
            	var depth = xr.Depth;
				xr.ObjectParsingStart(o);
            	xr.Read(); // go to first child
            	
				// ReadContentAsString stops at the first node that is not text. If that node is
				// not the end tag, a child element is present, and it is reported and then skipped
				// by reading until the depth returns to the element's own depth.
				o.Value=xr.ReadContentAsString();
            	if (xr.NodeType != XmlNodeType.EndElement)
	            {   					
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=408 });
                	while (xr.Read() && xr.Depth != depth);
	            }
            } 
            else
            	xr.ObjectParsingStart(o);

            // This moves past the end tag or the empty element, so the reader is left on whatever
            // follows.
            xr.Read(); // move past o                                                                 
			xr.ObjectParsingEnd(o);
			return o;
        }

		public static _dat_psType Deserialize(Stream sr, string path=null)
		{
            using(var xr = XmlReaderEx.Create(sr,null,path))
            {
            	_dat_psType o = null;
            	try 
	          	{
		          	o =(_dat_psType)Deserialize(xr);
		          	// After the root element the reader should be at EOF, and any trailing content
		          	// is recorded as not fully parsed.
		          	if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
	            } 
	            catch(Exception ex)
	            {
					xr.AddException(ex);
	            } 
	            // Recorded problems and caught exceptions surface here together, and o is returned
	            // only when none were recorded.
	            xr.ThrowExceptionsIfAny();

	            return o;
            }
        }
		public static _dat_psType Deserialize(string s) => Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));

		public static _dat_psType  DeserializeFromFile(string path)
		{
			using (FileStream fs = File.OpenRead(path))
				return Deserialize(fs, null); 
		}
		public static async Task<_dat_psType> DeserializeFromFileAsync(string path)
		{
			using (MemoryStream ms = new MemoryStream())
			using (FileStream fs = File.OpenRead(path)) {
				await fs.CopyToAsync(ms);
				// CopyToAsync leaves the position at the end, so the stream is rewound before
				// parsing.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) => xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;


		public virtual void Validate( ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
		{
			// Skipping these calls when invoked from a derived type ensures they run only once per
			// object.
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			if (anonymous) 
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}dat_ps");
				path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_ps" + (index == null ? "" : "[" + (index + 1 )+ "]");
				
			}

  			ValidateFormat(ctx, path);

  			Validate_Value(ctx, path);	
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}   

		public void ValidateFormat( ValidationContext ctx, string path = null)
		{
			if (format != null) 
				if ((new []{"DTS"}).Contains(format ?? ""))
				{}
				else ctx.AddViolation(new SchemaViolation( path + "[@format]", "Enumeration", /*Expected:*/ "new []{\"DTS\"}", /*Got:*/ format, /*Value:*/ format) {XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=412});
		}                                                                        
		/// <summary>
		/// Only null fails, and an empty string counts as present.
		/// </summary>
		public void Validate_Value( ValidationContext ctx, string path = null)
		{
			if (Value != null)
			{}
			else ctx.AddViolation(new SchemaViolation( path, "Required") {XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=408});
		}                                                                        

		[Field(Label="format",
			Enumeration=new string[]{"DTS"},
			Optional=true,
			NodeUri="http://tempuri.org/ds032002:_dat_psType:format",
			XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string format {get{ 
			
			return _format;
			}set{ 
			 // Assigning the current value again raises no event.
			 if (value != _format) {
				_format=value;
				NotifyPropertyChanged("format");
			} 
			}}
		[Field(Required=true,
			Optional=false,
			NodeUri="http://tempuri.org/ds032002:_dat_psType:Value")]
		public string Value {get{ 
			
			return _Value;
			}set{ 
			 if (value != _Value) {
				_Value=value;
				NotifyPropertyChanged("Value");
			} 
			}}


		#region Composite properties


		/// <summary>
		/// Kept out of XML serialization and database mapping.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		[Field(Required=true,
			Optional=false,
			NodeUri="http://tempuri.org/ds032002:_dat_psType:__Parent")]
		public object __Parent {get; set;}
 		#endregion Composite properties

		#region Mapping

		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dest, MappingContext ctx)
		{
			try {
				// Value is parsed into dest through its own DeserializeFromString before format is
				// copied. Any exception is added to ctx, and dest is still returned.
				Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.DeserializeFromString(this.Value, dest, ctx, this); 


				dest.format= this.format;            
			} catch (Exception ex) {
				ctx.AddException(ex);
			}
			return dest;
		}

		public _dat_psType CopyTo(_dat_psType dest, MappingContext ctx)
		{	
			// the object was already created. We just set it's properties now and return it
			if (!ctx.DestInstances.Add(dest))
				return dest;

			// CopyToAtomic copies both strings, and AfterCopy then receives the source and the
			// destination.
			CopyToAtomic(dest);

			ctx.AfterCopy(this, dest);        
			return dest;
		}
		#endregion

		public object Clone()
		{
			// A fresh MappingContext starts with an empty DestInstances set, so the copy always
			// runs.
			return CopyTo(new _dat_psType(), new MappingContext());
		}
		public _dat_psType CopyToAtomic(_dat_psType dest)     
		{  
			dest.format= this.format;            
			dest.Value=this.Value;
			return dest;
		}

		#region ToString + ValuesEnum
		public override string ToString() 
		{
			// Null and empty parts are dropped: format "DTS" with Value "x" gives "DTS, x", and a
			// null format with Value "x" gives "x".
			string[] vals = { format??"", Value??"",};
			return LinqUtil.Join(vals.Where(o=>o!=""), ", ");
		}
		#endregion

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) 
		{
			if (ctx == null)
				ctx = new MappingContextBase();
			
			if (_n==null) _n = new Node { Name = "_dat_psType" };

			Node n;
			// If this object already has a node in ctx, that node's children are added to _n
			// instead of being rebuilt, so an object reached twice is expanded only once.
			if (ctx.TryGetNode(this, out n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}

			ctx.AddNode(this, _n);

		
			// The format node is added only when format is set, whereas the Value node is always
			// added, using "" when Value is null.
			if (format!=null) _n.Add(new Node { Name="format", Label="format", Value = format ?? "", ValueObj = format, MinOccurs=0, MaxOccurs=1 });
			_n.Add(new Node { Name="Value", Label="Value", Value = Value ?? "", ValueObj = Value, MinOccurs=1, MaxOccurs=1 });            
			_n.ValueObj = this;
			return _n;
		}
	}
}
