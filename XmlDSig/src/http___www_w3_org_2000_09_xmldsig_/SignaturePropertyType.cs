/*
 * Maps the XML Signature SignatureProperty element type to an object with a required Target
 * attribute, an optional Id attribute, a list of wildcard child elements and mixed text. Reading
 * runs through the XmlReaderEx overload, which the stream, string and file overloads wrap. It
 * reads the attributes, collects children while the mapper accepts them for the "##other"
 * wildcard, then skips any remaining content. Serialize writes the attributes, the children and
 * the text into an element the caller has already opened, and SerializeAsElement supplies that
 * element. Validate, CopyTo, ToString and ToNode work over the same three members, and each
 * property setter raises a change notification only when the value differs.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Xs = XmlDSig.http___www_w3_org_2000_09_xmldsig_;


namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_
{
#pragma warning disable 169, 414, 1591, 8019, 8981
 	[FieldAttribute(NodeUri = @"http://www.w3.org/2000/09/xmldsig#:SignaturePropertyType", XsdFile = @"C:\git\belrolix\Data\xsd\xmldsig-core-schema.xsd")]
	public class SignaturePropertyType
	:
		INativeSerializable,
		IValidatable,
		ITree,
		System.ComponentModel.INotifyPropertyChanged,
		IMixedContent,
		System.ICloneable
	 {
		/// <summary>
		/// Backing list for the wildcard children. The parameterless constructor sets it to an
		/// empty list, while the bool constructor leaves it null, which the null checks in
		/// Serialize, ToString and ToNode allow for.
		/// </summary>
		protected BindingList<object> _any;
		protected string _Target;
		protected string _Id;

		public string __MixedContent { get; set; }

		public SignaturePropertyType()
		{
			any = new BindingList<object>();
			InitDefaults();

		}
		/// <summary>
		/// Leaves any null until it is assigned; passing false also skips InitDefaults.
		/// </summary>
		public SignaturePropertyType(bool initDefaults)
		{

			if (initDefaults)
				InitDefaults();

		}

		/// <summary>
		/// Called from constructor 
		/// </summary>
		public virtual void InitDefaults()
		{
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Handler exceptions are caught and traced so a throwing subscriber cannot abort the
		/// setter. NotifyListener runs afterwards whether or not a handler threw. CallerMemberName
		/// supplies the calling property's name.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
		{
			try
			{
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex);
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));


		}
		/// <summary>
		/// Writes only content, so the caller must have started the element. Attributes have to be
		/// written before any child, which is why they come first. Each non-null item is cast to
		/// INativeSerializable, so an item of another type makes the loop throw.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, this.Target, "Target", "");
			XmlUtil.WriteAttribute(xw, this.Id, "Id", "");
			if (this.any != null)
			{
				foreach(INativeSerializable c in this.any)
				{
					if (c != null)
					{
						DeserializerMapper.Serialize(c, xw);
					}
				}
			}
			if (!String.IsNullOrEmpty(this.__MixedContent))
				XmlUtil.WriteValue(xw, this.__MixedContent);
		}
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("SignaturePropertyType", "http://www.w3.org/2000/09/xmldsig#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}


		/// <summary>
		/// Expects the reader on the start tag. Attributes are read first, and MoveToElement
		/// returns the reader to the element so that IsEmptyElement and Read act on it again.
		/// </summary>
		public static SignaturePropertyType Deserialize(XmlReaderEx xr)
		{
			int SignaturePropertyType_i;
			SignaturePropertyType SignaturePropertyType_loc990_o3;
			BindingList<object> any_res;
			SignaturePropertyType_loc990_o3 = new Xs.SignaturePropertyType();
			if (xr.MoveToAttribute("Target", ""))
			{
				xr.Try(() => SignaturePropertyType_loc990_o3.Target = xr.ReadContentAsString());
			}
			if (xr.MoveToAttribute("Id", ""))
			{
				xr.Try(() => SignaturePropertyType_loc990_o3.Id = xr.ReadContentAsString());
			}
			xr.MoveToElement();

			if (!xr.IsEmptyElement)
			{
				// The start tag's depth bounds the skip loop below. For example, if the start tag
				// is at depth 2, reading continues through children at depth 3 or deeper and stops
				// at the end tag at depth 2.
				SignaturePropertyType_i = xr.Depth;
				xr.ObjectParsingStart(SignaturePropertyType_loc990_o3);
				xr.Read();
				xr.SkipNonElement();
				any_res = new BindingList<object>();
				// Children are collected only while the mapper accepts the current node for the
				// wildcard. The new list then replaces whatever the constructor put in any.
				while(DeserializerMapper.CanDeserialize(xr, "##other", "http://www.w3.org/2000/09/xmldsig#")
				)
				{
					any_res.Add(DeserializerMapper.Deserialize(xr));
				}
				SignaturePropertyType_loc990_o3.any = any_res.ToBindingList();
				// If the wildcard loop stopped on something other than the end tag, the rest of
				// the content is skipped rather than read.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth > SignaturePropertyType_i);
			}
			else
			{
				xr.ObjectParsingStart(SignaturePropertyType_loc990_o3);
			}
			// Moves past the end tag, or past the empty element, so the caller's reader lands on
			// the following node.
			xr.Read();
			xr.ObjectParsingEnd(SignaturePropertyType_loc990_o3);
			return SignaturePropertyType_loc990_o3;
		} // method Deserialize
		/// <summary>
		/// Parse errors and leftover input are handed to the reader, and ThrowExceptionsIfAny is
		/// called before d is returned.
		/// </summary>
		public static SignaturePropertyType Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, settings: null, path: path))
			{
				SignaturePropertyType d = null;
				try
				{
					d = Deserialize(xr);
					// Any input left after the root element is reported as not fully parsed.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return d;
			}
		}
		public static SignaturePropertyType Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes before parsing.
			return SignaturePropertyType.Deserialize(new System.IO.MemoryStream(System.Text.UTF8Encoding.UTF8.GetBytes(s)));
		}

		public static SignaturePropertyType DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
			{
					return SignaturePropertyType.Deserialize(fs);
			}
		}
		/// <summary>
		/// Copies the whole file into memory asynchronously, then parses synchronously from the
		/// buffer. Position is reset to 0 so parsing starts at the first byte.
		/// </summary>
		public static async System.Threading.Tasks.Task<SignaturePropertyType> DeserializeFromFileAsync(string path)
		{
			SignaturePropertyType d;
			using (var ms = new System.IO.MemoryStream())
			{
				using (var fs = System.IO.File.OpenRead(path))
				{
					await fs.CopyToAsync(ms);
				}
				ms.Position = 0;
				d = XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignaturePropertyType.Deserialize(ms);
			}
			return d;
		}
		/// <summary>
		/// Matches only an element node whose namespace and local name both equal the arguments.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}



    /// <summary>
    /// When anonymous, the path gets a 1-based position from a per-name counter: if the counter
    /// returns 0 under parent path p, the path becomes p/Q{...}SignatureProperty[1].
    /// calledFromDerived suppresses the before and after hooks, so a derived type can run them once
    /// itself.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
	{	
		if (!calledFromDerived)
			ctx.OnBeforeValidate(this, path, anonymous);
		if (anonymous)
		{
			index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2000/09/xmldsig#}SignatureProperty");
			path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}SignatureProperty" + (index != null ? "[" + (index + 1) + "]"  : "");
		}
		ValidateAny(ctx, path);
		ValidateTarget(ctx, path);
		ValidateId(ctx, path);
		if (!calledFromDerived)
			ctx.Validate(this, path, anonymous);
	}
	/// <summary>
	/// A null or empty list is reported as Required because the schema sequence needs at least one
	/// child. Items that do not implement IValidatable are skipped, and the push/pop pair brackets
	/// the children's validation with a counter scope on the context.
	/// </summary>
	public void ValidateAny(ValidationContext ctx, string path = null)
	{
		if (any != null && any.Count() > 0)
		{
			ctx.PushCountPerAnyElement();
			foreach(IValidatable item in any.OfType<IValidatable>())
			{
			item.Validate(ctx, path, true, false, 0);
			}
			ctx.PopCountPerAnyElement();
		}
		else
			ctx.AddViolation(new SchemaViolation(path, "Required")
			{
				XsdPath = @"C:\git\belrolix\Data\xsd\xmldsig-core-schema.xsd",
				XsdLineNr = 260
			}
			);
	}
	/// <summary>
	/// Only null counts as missing; an empty string passes.
	/// </summary>
	public void ValidateTarget(ValidationContext ctx, string path = null)
	{
		if (Target!=null)
		{
		}
		else
			ctx.AddViolation(new SchemaViolation(path+"[@Target]", "Required")
			{
				XsdPath = @"C:\git\belrolix\Data\xsd\xmldsig-core-schema.xsd",
				XsdLineNr = 260
			}
			);
	}
	public void ValidateId(ValidationContext ctx, string path = null)
	{
		if (Id!=null)
		{
		
		}
	}
		/// <summary>
		/// <sequence minOccurs="1" maxOccurs="unbounded" />
		/// </summary>
		[FieldAttribute(Label=@"any", MinOccurs=1, MaxOccurs=int.MaxValue, Optional=false
		, NodeUri= @"http://www.w3.org/2000/09/xmldsig#:SignaturePropertyType:any")]
		public BindingList<object> any
		{
			get
			{
				return this._any;
			}
			set
			{
				// The comparison is by reference, so assigning the same list instance, or changing
				// the list's contents, raises no event.
				if (value!=this._any)
				{
					this._any = value;
					this.NotifyPropertyChanged();
				} // if has changed
			} // set
		} // property any
		/// <summary>
		/// <attribute optional="false" />
		/// </summary>
		[FieldAttribute(Label=@"Target", Required=true, Optional=false
		, NodeUri= @"http://www.w3.org/2000/09/xmldsig#:SignaturePropertyType:Target")]
		public string Target
		{
			get
			{
				return this._Target;
			}
			set
			{
				// Uses string equality, so setting an equal value raises nothing.
				if (value!=this._Target)
				{
					this._Target = value;
					this.NotifyPropertyChanged();
				} // if has changed
			} // set
		} // property Target
		/// <summary>
		/// <attribute optional="true" />
		/// </summary>
		[FieldAttribute(Label=@"Id", Optional=true
		, NodeUri= @"http://www.w3.org/2000/09/xmldsig#:SignaturePropertyType:Id")]
		public string Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if (value!=this._Id)
				{
					this._Id = value;
					this.NotifyPropertyChanged();
				} // if has changed
			} // set
		} // property Id
		/// <summary>
		/// Copies the attributes, then gives dest a new list holding the same item objects, without
		/// cloning the items. A null or empty source list instead clears dest's existing list, and
		/// a null dest list stays null.
		/// </summary>
		public SignaturePropertyType CopyTo(SignaturePropertyType dest, MappingContext ctx)
		{
			this.CopyToAtomic(dest);
			if (this.any != null && this.any.Any()) 
				dest.any = this.any.Select(o => o).ToBindingList();
			else if (dest.any != null) dest.any.Clear();
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Clone uses a fresh MappingContext; the tree parent is not copied.
		/// </summary>
		public object Clone() => this.CopyTo(new SignaturePropertyType(), new MappingContext());
		public SignaturePropertyType CopyToAtomic(SignaturePropertyType dest)
		{
			dest.Target = this.Target;
			dest.Id = this.Id;
			return dest;
		}

		/// <summary>
		/// Exposed through __Parent; Serialize, CopyTo and Clone do not touch it.
		/// </summary>
		object treeParent;


		[FieldAttribute(Required=true, Optional=false, NodeUri= @"http://www.w3.org/2000/09/xmldsig#:SignaturePropertyType:__Parent")]
		[NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public object __Parent 
		{ 
			get
			{
				return treeParent;
			}
			set
			{
				treeParent = value;
			}
		}

		/// <summary>
		/// Joins the children's text forms and Target with commas, dropping empty parts. For
		/// example, no children and Target "#s" give "#s"; Id never appears.
		/// </summary>
		public override string ToString() => new string[] {this.any == null? "":  this.any.Select(o => string.Concat(o)).Join(", "), 
this.Target??"" }.Where(o => o != "").Join(", ");
		public Node ToNode(Node _n = null, INodeMap ctx = null)
		{			
			if (ctx == null)
				ctx = new MappingContextBase();
			
			Node existingNode;
			
			// A repeat visit returns the node already stored for this object instead of building a
			// second one.
			if (ctx.TryGetNode(this, out existingNode)) 
				return existingNode;		
			if (_n == null)
				_n = new Node() { Name = @"SignaturePropertyType" };
			// Target is always added, with an empty Value when it is null, while Id is added only
			// when set, matching their minimum occurrences.
			_n.Add(new Node{Name = "Target", Label = "Target", Value = this.Target??"", ValueObj=this.Target, MinOccurs=1,MaxOccurs=1});
			if (Id!=null)
				_n.Add(new Node{Name = "Id", Label = "Id", Value = this.Id??"", ValueObj=this.Id, MinOccurs=0,MaxOccurs=1});
			if (this.any != null)
			{
				var n=0;
				// Only items that implement ITree become child nodes.
				foreach(ITree c in this.any.OfType<ITree>())
				{
					_n.Add(c.ToNode(null, ctx));
					n++;
				}
			}
			_n.ValueObj = this;
			// Registers the finished node, so later lookups of this object return it.
			return ctx.AddNode(this, _n);
		}

	}
}
