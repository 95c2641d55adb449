/*
 * Maps one XML element, made of a required text value and three string attributes (id_garant
 * required, odbornost and id_clk optional), to and from an object. Deserialize checks the
 * attributes, reads the known ones and the text, and records problems on the reader instead of
 * throwing. The stream overload then throws them together. Setters notify listeners only on real
 * changes. Validate builds an indexed path and reports missing required parts, while CopyTo,
 * Clone, ToString and ToNode carry the same four values elsewhere.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Linq;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;

using U4 = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using N1 = Dasta4.http___tempuri_org_ds032002;
namespace Dasta4.http___tempuri_org_ds032002 {
[Field(NodeUri  = "http://tempuri.org/ds032002:_garant_datType",XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
public class _garant_datType: INativeSerializable, IValidatable, ITree
, INotifyPropertyChanged
, ICloneable
{
	#region CTM

	public _garant_datType()
	{
		// InitDefaults is virtual, so a subclass override runs here too, before that subclass's
		// own constructor body.
		InitDefaults();
	}

	public _garant_datType(bool initDefaults)
	{
		// Passing false leaves every field at its default, with no InitDefaults call.
		if (initDefaults) InitDefaults();
	}

	public virtual void InitDefaults()
	{

	}
	#endregion CTM

	#region Notification
	public event PropertyChangedEventHandler PropertyChanged;
	protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
	{
		// A failing subscriber is caught and traced so the setter and the tree listener call below
		// still complete.
		try
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		catch (Exception exc)
		{
			Trace.WriteLine(exc.ToString());
		}

		// This sits outside the try, so it runs even after a handler threw, and its own exceptions
		// reach the setter's caller.
		TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
	}
	#endregion Notification



	#region Serialization

	public virtual string SerializeToString()
	{
		// Only the text content is returned; the three attributes are not included, so a round
		// trip through DeserializeFromString keeps Value alone.
		return Value;
	}


	public virtual void Serialize(XmlWriter xw)
	{
		// Attributes go first because an XmlWriter cannot add attributes once element content has
		// been written.
		XmlUtil.WriteAttribute(xw, id_garant, "id_garant", "");
		XmlUtil.WriteAttribute(xw, odbornost, "odbornost", "");
		XmlUtil.WriteAttribute(xw, id_clk, "id_clk", "");
		XmlUtil.WriteValue(xw, Value);

	}

	/// <summary>
	/// Serializes element including the rootnote and namespace.
	/// This method will be called when there is a datacontract which has a member typed as _garant_datType.
	/// </summary>
	/// <param name="xw"></param>
	public virtual void SerializeAsElement(XmlWriter xw)
	{
		// The caller supplies the wrapping element here; Serialize alone writes only attributes
		// and text into whatever element is open.
		xw.WriteStartElement("_garant_datType", "http://tempuri.org/ds032002");
		Serialize(xw);
		xw.WriteEndElement();
	}



	public static _garant_datType DeserializeFromString(string val, _garant_datType o = null, IExceptionTracker xr = null, object src = null)
	{
		// When o is given, only its Value is replaced and its attributes keep their current
		// values.
		if (o == null)
			o = new _garant_datType();

		o.Value = val;

		return o;
	}

	public static _garant_datType Deserialize(XmlReaderEx xr)
	{
		// The reader must be on the element. Keys are namespace plus ":" plus local name, so an
		// unqualified id_garant becomes ":id_garant". Namespace declarations and schema-instance
		// attributes are skipped.
		if (xr.MoveToFirstAttribute())
		{
			var validAttrs = new HashSet<string>
			{
				":id_garant",
				":odbornost",
				":id_clk",
			};
			do
			{
				// An unknown attribute is recorded as an exception and parsing goes on.
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
					&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
					&& !validAttrs.Contains((xr.NamespaceURI + ":" + xr.LocalName)))
					xr.AddException(new UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=2944});
			}
			while (xr.MoveToNextAttribute());

		}

		var o = new _garant_datType();
	
		if (xr.MoveToAttribute("id_garant", ""))
		{
			xr.Try(()=> o.id_garant = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds032002.xsd",2948);
	
		}

		if (xr.MoveToAttribute("odbornost", ""))
		{
			xr.Try(()=> o.odbornost = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds032002.xsd",2949);
	
		}

		if (xr.MoveToAttribute("id_clk", ""))
		{
			xr.Try(()=> o.id_clk = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds032002.xsd",2950);
	
		}


		
		
		// This returns from the last attribute to the element, so IsEmptyElement and Depth
		// describe the element itself.
		xr.MoveToElement();
		if (!xr.IsEmptyElement)
		{
			// The element's depth lets the loop below skip forward to its matching end tag.
			int curdepth = xr.Depth;

			xr.ObjectParsingStart(o);

			xr.Read();


			
			

			// This concatenates text and CDATA up to the first child element or end tag and skips
			// comments, so ab<!--c-->d reads as "abd".
			o.Value = xr.ReadContentAsString();

			
			// A child element stops the read early. It is reported, and reading continues until
			// the depth is back at the element's, which is its end tag.
			if (xr.NodeType != XmlNodeType.EndElement )
			{
				
				xr.AddException(new UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=2944});
				while (xr.Read())
				{
					if (xr.Depth == curdepth)
						break;
				}
				
			}

		}
		else
			xr.ObjectParsingStart(o);

		// This consumes the end tag, or the empty element, so the caller's reader sits on the next
		// sibling.
		xr.Read();

		
		xr.ObjectParsingEnd(o);

		return o;
	}

	public static _garant_datType Deserialize(System.IO.Stream sr, string path = null)
	{
		// Errors gathered while parsing, plus any thrown, surface together through
		// ThrowExceptionsIfAny. If Deserialize threw, o stays null.
		using (var xr = XmlReaderEx.Create(sr, null, path))
		{
	
			_garant_datType o = null;
			try
			{
				o = Deserialize(xr);
				// Any content left after the element is reported as not fully parsed.
				if (!xr.EOF)
					xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			}
			catch (Exception exc)
			{
				xr.AddException(exc);
			}

			xr.ThrowExceptionsIfAny();

			return o;
			
		}
	}

	public static _garant_datType Deserialize(string s)
	{
		// The string is encoded as UTF-8 and goes through the stream overload, so it throws the
		// same way.
		var byteArray = Encoding.UTF8.GetBytes(s);
		var stream = new MemoryStream(byteArray);
		return Deserialize(stream);
	}

	public static _garant_datType DeserializeFromFile(string path)
	{
		using (var fl = File.OpenRead(path))
		{
			return Deserialize(fl, null);
		}
	}

	/// Async
	public static async Task<_garant_datType> DeserializeFromFileAsync(string path)
	{
		using (var s = new MemoryStream())
		{
			using (var fl = File.OpenRead(path))
			{
				// The file is copied into memory asynchronously, but parsing then runs
				// synchronously on that buffer.
				await fl.CopyToAsync(s);
			}
			// CopyToAsync leaves the position at the end, so the parse would otherwise see an
			// empty stream.
			s.Position = 0;

			return Deserialize(s, null);
		}
	}


	/// <summary>
	/// Checks if current node can be parsed using Deserialize method.
	/// </summary>
	/// <param name="xr"></param>
	/// <param name="localName"></param>
	/// <param name="ns"></param>
	/// <returns></returns>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		// An end tag with the same name and namespace returns false because only element nodes
		// match.
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}

	#endregion Serialization

	#region Validation

	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
	{
		// calledFromDerived suppresses these hooks so a derived Validate calling this one fires
		// them only once.
		if (!calledFromDerived)
			ctx.OnBeforeValidate(this, path, anonymous);

		if (anonymous)
		{
			// For anonymous use the incoming index is replaced by a per-name counter, which is
			// 0-based, and the path gets it 1-based. With path "root" and one earlier element, the
			// result is root/Q{…}garant_dat[2].
			index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}garant_dat");
			path =
				(path == null ? ""
				:path + "/")
				+ "Q{http://tempuri.org/ds032002}garant_dat" 
				+ (index != null ? "[" + (index + 1) + "]" : "");
		}
	
		// Only id_garant and Value can add violations; the optional attribute checks add none.
		ValidateId_garant(ctx, path);
		ValidateOdbornost(ctx, path);
		ValidateId_clk(ctx, path);
		Validate_Value(ctx, path);

		if (!calledFromDerived)
			ctx.Validate(this, path, anonymous);

	}


	public void ValidateId_garant(ValidationContext ctx, string path = null)
	{
		// Only null is reported, at path + "[@id_garant]". An empty string passes.
		if (this.id_garant != null)
		{
			
		}
		else
				ctx.AddViolation(new SchemaViolation(path + "[@id_garant]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=2948});


	}

	public void ValidateOdbornost(ValidationContext ctx, string path = null)
	{
		if (this.odbornost != null)
		{
			
		}
	
	}

	public void ValidateId_clk(ValidationContext ctx, string path = null)
	{
		if (this.id_clk != null)
		{
			
		}
	
	}

	public void Validate_Value(ValidationContext ctx, string path = null)
	{
		// A missing value is reported at the element's own path, without an attribute suffix.
		if (this.Value != null)
		{
			
		}
		else
				ctx.AddViolation(new SchemaViolation(path, "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=2944});


	}

	#endregion Validation


	#region Members

	protected string _id_garant;
	[Field(Label = "id_garant", Required=true,Optional=false,NodeUri="http://tempuri.org/ds032002:_garant_datType:id_garant",XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string id_garant
	{
		get
		{
			return _id_garant;
		}
		set
		{
			// String inequality compares contents, so assigning an equal string raises no
			// notification. CallerMemberName passes "id_garant".
			if (value != _id_garant)
			{
				_id_garant = value;
				NotifyPropertyChanged();
			}
	
		}
	}
	protected string _odbornost;
	[Field(Label = "odbornost", Optional=true,NodeUri="http://tempuri.org/ds032002:_garant_datType:odbornost",XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string odbornost
	{
		get
		{
			return _odbornost;
		}
		set
		{
			if (value != _odbornost)
			{
				_odbornost = value;
				NotifyPropertyChanged();
			}
	
		}
	}
	protected string _id_clk;
	[Field(Label = "id_clk", Optional=true,NodeUri="http://tempuri.org/ds032002:_garant_datType:id_clk",XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string id_clk
	{
		get
		{
			return _id_clk;
		}
		set
		{
			if (value != _id_clk)
			{
				_id_clk = value;
				NotifyPropertyChanged();
			}
	
		}
	}
	protected string _Value;
	[Field(Required=true,Optional=false,NodeUri="http://tempuri.org/ds032002:_garant_datType:Value")]
	public string Value
	{
		get
		{
			return _Value;
		}
		set
		{
			if (value != _Value)
			{
				_Value = value;
				NotifyPropertyChanged();
			}
	
		}
	}

	/// <summary>
	/// Kept out of XML serialization and mapping. CopyToAtomic does not copy it, so a clone's
	/// parent is null.
	/// </summary>
	[XmlIgnore]
	[NotMapped]
	[Field(Required=true,Optional=false, NodeUri = "http://tempuri.org/ds032002:_garant_datType:__Parent")]
	public object __Parent { get; set; }


	#endregion Members



	#region Converters


	public U4.garant_datType CopyTo(U4.garant_datType dest, MappingContext ctx)
	{
	
		try
		{
			// If a destination setter throws, the exception goes to ctx, the remaining assignments
			// are skipped, and dest is still returned.
			dest.id_garant = id_garant;
			dest.odbornost = odbornost;
			dest.id_clk = id_clk;
			dest.Value = Value;
		}
		catch (Exception exc) { ctx.AddException(exc); }
	
		return dest;

	}


	public _garant_datType CopyTo(_garant_datType dest, MappingContext ctx)
	{

		// When dest is already in this context's set, it was filled earlier, so it is returned
		// unchanged.
		if (!ctx.DestInstances.Add(dest))
			return dest;

		CopyToAtomic(dest);

		ctx.AfterCopy(this, dest);

		return dest;
	}

	public object Clone()
	{
		// Each clone uses a fresh MappingContext, so the early return in CopyTo never applies
		// here.
		return CopyTo(new _garant_datType(), new MappingContext());
	}

	public _garant_datType CopyToAtomic(_garant_datType dest)
	{
		dest.id_garant = id_garant;
		dest.odbornost = odbornost;
		dest.id_clk = id_clk;
		dest.Value = Value;
		return dest;
	}

	public override string ToString()
	{
		var values = new[] {
	
			id_garant ?? "",
			odbornost ?? "",
			id_clk ?? "",
			Value ?? "",
		};

		// Nulls become "" and then empty values are dropped. For "A1", null, "" and "x", the
		// result is "A1, x".
		return LinqUtil.Join(values.Where(o => o != ""), ", ");
	}

	#endregion Converters

	/// <summary>
	/// ToNode and binding - BEGIN
	/// </summary>
	/// <param name="_n"></param>
	/// <param name="ctx"></param>
	/// <returns></returns>
	public virtual Node ToNode(Node _n = null, INodeMap ctx = null) 
	{
		if (ctx == null)
			ctx = new MappingContextBase();

		if (_n == null)
			_n = new Node{Name = "_garant_datType"};

		Node typeNode;
		// An object that already has a node only takes children from that earlier node, so
		// repeated references are not expanded twice.
		if (ctx.TryGetNode(this, out typeNode))
		{
			_n.AddChildrenFromTypeNode(typeNode);
			return _n;
		}
		else
			ctx.AddNode(this, _n);
		
		// Required parts are always added with MinOccurs 1, even when null, and then show "".
		// Optional ones appear only when non-null.
		_n.Add(new Node
		{
			Name = "id_garant",
			Label = "id_garant",
			Value = id_garant ?? "",
			ValueObj = id_garant,
			MinOccurs = 1,
			MaxOccurs = 1,
		});
	
		if (this.odbornost != null)
			_n.Add(new Node
			{
				Name = "odbornost",
				Label = "odbornost",
				Value = odbornost ?? "",
				ValueObj = odbornost,
				MinOccurs = 0,
				MaxOccurs = 1,
			});
	
		if (this.id_clk != null)
			_n.Add(new Node
			{
				Name = "id_clk",
				Label = "id_clk",
				Value = id_clk ?? "",
				ValueObj = id_clk,
				MinOccurs = 0,
				MaxOccurs = 1,
			});
	
		_n.Add(new Node
		{
			Name = "Value",
			Label = "Value",
			Value = Value ?? "",
			ValueObj = Value,
			MinOccurs = 1,
			MaxOccurs = 1,
		});
	

		// The node's ValueObj points back to this object.
		_n.ValueObj = this;
	
		return _n;

	}
	/// <summary>
	/// ToNode and binding - END
	/// </summary>
}

}
