/*
 * Holds a text value with an optional format attribute and converts it to and from XML, validates
 * it, copies it and builds a display node tree from it. Property setters raise PropertyChanged and
 * also notify the tree listener. Deserialize(XmlReaderEx) first checks the attributes, then reads
 * the text content, collecting problems on the reader instead of throwing them. The stream, string
 * and file overloads wrap that method and throw everything collected once parsing ends. Validate
 * checks format against its one allowed value and requires Value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4.http___tempuri_org_ds032002
{
	[FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_dat_vvType",XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
	public class _dat_vvType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
																	, ICloneable
	{
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Handler exceptions are caught and traced, so the tree listener below is still notified,
		/// even when no handler is subscribed.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				if (this.PropertyChanged != null)
				{
					this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			}
			catch (System.Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
			((ITree)this).NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		protected string _format;
		protected string _Value;

		public _dat_vvType()
		{
			InitDefaults();
		}
		public _dat_vvType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		public virtual void InitDefaults()
		{

		}
		/// <summary>
		/// The setters compare strings by value, so assigning the same text twice raises only one
		/// notification.
		/// </summary>
		[FieldAttribute(Label="format",Enumeration=new[] { "DTS" },
			Optional=true, NodeUri = "http://tempuri.org/ds032002:_dat_vvType:format", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string format { get { return this._format; } set { if (value != this._format) { this._format = value; NotifyPropertyChanged();} } }
		[FieldAttribute(Required=true,
			Optional=false, NodeUri = "http://tempuri.org/ds032002:_dat_vvType:Value")]
		public string Value { get { return this._Value; } set { if (value != this._Value) { this._Value = value; NotifyPropertyChanged();} } }

		/// <summary>
		/// Back-reference excluded from XML and from database mapping; nothing in this class
		/// assigns it.
		/// </summary>
		[NotMapped]
		[FieldAttribute(Required=true,
			Optional=false, NodeUri = "http://tempuri.org/ds032002:_dat_vvType:__Parent")]
		[XmlIgnoreAttribute()]
		public object __Parent { get; set; }
		/// <summary>
		/// Only the text is returned and format is dropped, so DeserializeFromString cannot restore
		/// format.
		/// </summary>
		public virtual String SerializeToString()
		{
			return Value;
		}
		/// <summary>
		/// Writes into an element the caller has already opened, which SerializeAsElement supplies;
		/// the attribute has to be written before the content.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, format, "format", "");
			XmlUtil.WriteValue(xw, Value);
		}
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_dat_vvType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// A passed-in o is reused and only its Value is replaced, so its format stays as it was;
		/// xr and src are not used here.
		/// </summary>
		public static _dat_vvType DeserializeFromString(string val, _dat_vvType o = null,
				IExceptionTracker xr = null, object src = null)
		{
			if (o==null) o = new _dat_vvType();
			o.Value = val;
			return o;
		}
		public static _dat_vvType Deserialize(XmlReaderEx xr)
		{
			{
				// An attribute with no namespace produces a key like ":format", because the empty
				// namespace URI is joined to the name with a colon.
				var allowedAttributes = new HashSet<string>(new[] { ":format" });
				if (xr.MoveToFirstAttribute())
				{
					do
					{
						if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
							xr.NamespaceURI != XmlSchema.InstanceNamespace &&
									!allowedAttributes.Contains(xr.NamespaceURI+":"+xr.LocalName))
						{
							xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 423});
						}
					} while (xr.MoveToNextAttribute());
				}
			}

			_dat_vvType o = new _dat_vvType();
			if (xr.MoveToAttribute("format", "")) xr.Try(()=>o.format = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds032002.xsd",427);
			// Moves back from the attribute to the element, so IsEmptyElement and Depth describe
			// the element itself.
			xr.MoveToElement();
			if (xr.IsEmptyElement)
			{
				xr.ObjectParsingStart(o);
			}
			else
			{
				// Captures the element's own depth; the skip loop below reads until the reader is
				// back at that depth, which is the end tag.
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();

				// For <_dat_vvType>abc</_dat_vvType> this reads "abc" and stops on the end tag; an
				// empty element leaves Value null, which Validate_Value reports.
				o.Value = xr.ReadContentAsString();
				if(xr.NodeType!=XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 423 });
					while (xr.Read() && xr.Depth != depth) ;
				}
			}
			// Consumes the end tag or the empty element, leaving the reader on whatever follows.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static _dat_vvType Deserialize(Stream sr,
			string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr,null, path))
			{
				_dat_vvType o = null;
				try
				{
					o = Deserialize(xr);
					// Content left after the root element is recorded as not fully parsed.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex){xr.AddException(ex);}
				// Parse problems and caught exceptions are thrown here together; if there are
				// none, o is returned.
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static _dat_vvType Deserialize(String s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		public static _dat_vvType DeserializeFromFile(string path)
		{
			using (var f = File.OpenRead(path))
			{
				return Deserialize(f);
			}
		}
		/// <summary>
		/// Buffers the whole file in memory asynchronously, then parses it synchronously.
		/// </summary>
		public static async Task<_dat_vvType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			{
				using (var fs = File.OpenRead(path))
				{
					await fs.CopyToAsync(ms);
					ms.Position = 0;
					return Deserialize(ms);
				}
			}
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// With calledFromDerived set, the before and after hooks are skipped so a derived
			// validator can run them once itself.
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement(@"Q{http://tempuri.org/ds032002}dat_vv");
				path = $@"{(path == null ? "" : path + "/")}Q{{http://tempuri.org/ds032002}}dat_vv{(index == null ? "" : $"[{index + 1}]")}";
			}
			ValidateFormat(ctx, path);
			Validate_Value(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateFormat(ValidationContext ctx, string path = null)
		{
			if(format!=null)
			{
				if(!(new[] { "DTS" }.Contains(format)))
					ctx.AddViolation(new SchemaViolation($"{path}[@format]",
						@"Enumeration", @"new []{""DTS""}",
						format, format) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 427 });
			}
		}
		public void Validate_Value(ValidationContext ctx, string path = null)
		{
			if(Value==null)
				ctx.AddViolation(new SchemaViolation(path,
					@"Required", null,
					null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 423 });
		}
		/// <summary>Tranlates to Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dest, MappingContext ctx)
		{
			// Value is parsed into dest by the target type's string deserializer before format is
			// copied; a failure goes to ctx and leaves dest partly filled.
			try
			{
				Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.DeserializeFromString(Value, dest, ctx, this);
				dest.format = format;
			}
			catch (Exception ex) { ctx.AddException(ex);}
			return dest;
		}
		public _dat_vvType CopyTo(_dat_vvType dest, MappingContext ctx)
		{
			// DestInstances works as a visited set, so a dest that was already copied is returned
			// unchanged.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);ctx.AfterCopy(this, dest);
			return dest;
		}
		public object Clone()
		{
			// A fresh context means the visited set starts empty, so the copy always runs.
			return CopyTo(new _dat_vvType(), new MappingContext());
		}
		public _dat_vvType CopyToAtomic(_dat_vvType dest)
		{
			dest.format = this.format;dest.Value = this.Value;
			return dest;
		}
		public override string ToString()
		{
			// Null and empty parts are skipped: format "DTS" with Value "5" gives "DTS, 5", and
			// Value alone gives "5".
			return new string[] { format??"", Value??"" }.Where(o=>o!="").Join(", ");
		}
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "_dat_vvType" };
			// An object the context has already mapped reuses that node's children; registering _n
			// before adding children sends later visits down this branch.
			Node overrideRes;if (ctx.TryGetNode(this, out overrideRes))
			{
				_n.AddChildrenFromTypeNode(overrideRes);
				return _n;
			}
			ctx.AddNode(this, _n);
			// The format node is added only when format is set, matching MinOccurs 0, while Value
			// always gets a node.
			if(format != null)
				_n.Add(new Node() { Name = "format", Label = "format", Value = format??"", ValueObj=format, MinOccurs=0, MaxOccurs=1 });
			_n.Add(new Node() { Name = "Value", Label = "Value", Value = Value??"", ValueObj=Value, MinOccurs=1, MaxOccurs=1 });
			_n.ValueObj = this;
			return _n;
		}
	}
}
