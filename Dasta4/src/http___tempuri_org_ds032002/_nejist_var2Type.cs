#pragma warning disable 1591

#if DEBUG
#define TRACE
#endif

#if (!DEBUG && !TRACE)
#pragma warning disable 169, 414, 219
#endif

namespace Dasta4.http___tempuri_org_ds032002 {
using System.Linq;
using System.Collections.Generic;
using System;
using System.Text;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.Threading.Tasks;
using obvaRel.Xsd;
using obvaRel.Util;
using System.Xml;
using System.Diagnostics;
using System.IO;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using XsdChoice = System.Object;
using XsdAll = System.Object;

    #region _nejist_var2Type

[Field(NodeUri="http://tempuri.org/ds032002:_nejist_var2Type", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
public class _nejist_var2Type: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
{
public event PropertyChangedEventHandler PropertyChanged;

protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
{
try { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); } catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
this.NotifyListener(new PropertyChangedEventArgs(propertyName));
}

	public 		_nejist_var2Type()
	{
		InitDefaults();
	}
	public 		_nejist_var2Type(bool initDefaults)
	{
		if (initDefaults) InitDefaults();
	}
	
	public virtual void InitDefaults()
	{
	}

	public virtual void Serialize(XmlWriter xw)
	{
		xw.WriteAttribute(t_nejist_n, "t_nejist_n", "");
		xw.WriteAttribute(h_nejist_n, "h_nejist_n", "");
		xw.WriteAttribute(k_anal_n, "k_anal_n", "");
		xw.WriteAttribute(t_nejist_v, "t_nejist_v", "");
		xw.WriteAttribute(h_nejist_v, "h_nejist_v", "");
		xw.WriteAttribute(k_anal_v, "k_anal_v", "");
	}
	
	public virtual void SerializeAsElement(XmlWriter xw)
	{
		xw.WriteStartElement("_nejist_var2Type", "http://tempuri.org/ds032002");
		Serialize(xw);
		xw.WriteEndElement();
	}
	
	public static _nejist_var2Type Deserialize(XmlReaderEx xr)
	{
		var o = new _nejist_var2Type();
		var expectedAttributes = new HashSet<string>();
		expectedAttributes.Add(":t_nejist_n");
		expectedAttributes.Add(":h_nejist_n");
		expectedAttributes.Add(":k_anal_n");
		expectedAttributes.Add(":t_nejist_v");
		expectedAttributes.Add(":h_nejist_v");
		expectedAttributes.Add(":k_anal_v");
		if (xr.MoveToFirstAttribute())
			do
			{
				if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && // xmlns can be used even though not in XSD
					xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" && // xsi:nil stuff etc
				    !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)
				)
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1930});
			} while (xr.MoveToNextAttribute());
		if (xr.MoveToAttribute("t_nejist_n", "")) xr.Try(() => o.t_nejist_n = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1932); 
		if (xr.MoveToAttribute("h_nejist_n", "")) xr.Try(() => o.h_nejist_n = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1940); 
		if (xr.MoveToAttribute("k_anal_n", "")) xr.Try(() => o.k_anal_n = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1941); 
		if (xr.MoveToAttribute("t_nejist_v", "")) xr.Try(() => o.t_nejist_v = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1942); 
		if (xr.MoveToAttribute("h_nejist_v", "")) xr.Try(() => o.h_nejist_v = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1950); 
		if (xr.MoveToAttribute("k_anal_v", "")) xr.Try(() => o.k_anal_v = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1951); 
		xr.MoveToElement(); //Moves the reader back to the element node.
		if (!xr.IsEmptyElement)
		{
			var outerDepth = xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
			if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
			{
				xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1930});
				while (xr.Read() && xr.Depth != outerDepth);
			}
		} else xr.ObjectParsingStart(o);
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}


	/// <summary>sr is disposed</summary>
	public static _nejist_var2Type Deserialize(Stream sr, string path = null)
	{
		using (var xr = XmlReaderEx.Create(sr, null, path))
		{
			_nejist_var2Type e = null;
			try
			{
				e = Deserialize(xr);
				if (!xr.EOF) xr.AddException(new NotFullyParsedException(@"XML file wasn't fully parsed.", xr));
			}
			catch (Exception ex)
			{
				xr.AddException(ex);
			}
			xr.ThrowExceptionsIfAny();
			return e;
		}
	}
	public static _nejist_var2Type Deserialize(string s)
	{
		using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(s)))
		{
			return Deserialize(ms);
		}
	}
	public static _nejist_var2Type DeserializeFromFile(string path)
	{
		using (var ms = File.OpenRead(path))
		{
			return Deserialize(ms, null);
		}
	}
	public static async Task<_nejist_var2Type> DeserializeFromFileAsync(string path)
	{
		using (var ms = new MemoryStream())
		using (var fs = File.OpenRead(path))
		{
			await fs.CopyToAsync(ms);
			ms.Position = 0;
			return Deserialize(ms);
		}
	}
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}
	
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
	{
		if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
		if (anonymous)
		{
			index = ctx.GetCountOfElementAndIncrement(@"Q{http://tempuri.org/ds032002}nejist_var2");
			path = (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}nejist_var2" + (index.HasValue ? ("[" + (index + 1) + "]") : "");
		}

		ValidateT_nejist_n(ctx, path);
		ValidateH_nejist_n(ctx, path);
		ValidateK_anal_n(ctx, path);
		ValidateT_nejist_v(ctx, path);
		ValidateH_nejist_v(ctx, path);
		ValidateK_anal_v(ctx, path);
		if (!calledFromDerived) ctx.Validate(this, path, anonymous);
	}
		
	public void ValidateT_nejist_n(ValidationContext ctx, string path = null)
	{
		if (t_nejist_n != null)
		{
			string[] availableEnumValues = new []{"1", "2"};
			if (!availableEnumValues.Contains(t_nejist_n ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@t_nejist_n]", @"Enumeration", @"new []{""1"", ""2""}",t_nejist_n,t_nejist_n) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1932});
		}
	}
		
	public void ValidateH_nejist_n(ValidationContext ctx, string path = null)
	{
		if (h_nejist_n != null)
		{
		} else ctx.AddViolation(new SchemaViolation(path + "[@h_nejist_n]", @"Required", null,null,null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1940});
	}
		
	public void ValidateK_anal_n(ValidationContext ctx, string path = null)
	{
		if (k_anal_n != null)
		{
		} else ctx.AddViolation(new SchemaViolation(path + "[@k_anal_n]", @"Required", null,null,null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1941});
	}
		
	public void ValidateT_nejist_v(ValidationContext ctx, string path = null)
	{
		if (t_nejist_v != null)
		{
			string[] availableEnumValues = new []{"1", "2"};
			if (!availableEnumValues.Contains(t_nejist_v ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@t_nejist_v]", @"Enumeration", @"new []{""1"", ""2""}",t_nejist_v,t_nejist_v) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1942});
		}
	}
		
	public void ValidateH_nejist_v(ValidationContext ctx, string path = null)
	{
		if (h_nejist_v != null)
		{
		} else ctx.AddViolation(new SchemaViolation(path + "[@h_nejist_v]", @"Required", null,null,null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1950});
	}
		
	public void ValidateK_anal_v(ValidationContext ctx, string path = null)
	{
		if (k_anal_v != null)
		{
		} else ctx.AddViolation(new SchemaViolation(path + "[@k_anal_v]", @"Required", null,null,null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1951});
	}
	
    protected string _t_nejist_n;
    [Field(Label="t_nejist_n", Enumeration=new string[]{"1","2"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_nejist_var2Type:t_nejist_n", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string t_nejist_n
    {
        get => _t_nejist_n;
        set 
        {
            if (value == _t_nejist_n) return;
            _t_nejist_n = value;
            NotifyPropertyChanged();
        }
    }
    protected string _h_nejist_n;
    [Field(Label="h_nejist_n", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_nejist_var2Type:h_nejist_n", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string h_nejist_n
    {
        get => _h_nejist_n;
        set 
        {
            if (value == _h_nejist_n) return;
            _h_nejist_n = value;
            NotifyPropertyChanged();
        }
    }
    protected string _k_anal_n;
    [Field(Label="k_anal_n", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_nejist_var2Type:k_anal_n", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string k_anal_n
    {
        get => _k_anal_n;
        set 
        {
            if (value == _k_anal_n) return;
            _k_anal_n = value;
            NotifyPropertyChanged();
        }
    }
    protected string _t_nejist_v;
    [Field(Label="t_nejist_v", Enumeration=new string[]{"1","2"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_nejist_var2Type:t_nejist_v", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string t_nejist_v
    {
        get => _t_nejist_v;
        set 
        {
            if (value == _t_nejist_v) return;
            _t_nejist_v = value;
            NotifyPropertyChanged();
        }
    }
    protected string _h_nejist_v;
    [Field(Label="h_nejist_v", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_nejist_var2Type:h_nejist_v", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string h_nejist_v
    {
        get => _h_nejist_v;
        set 
        {
            if (value == _h_nejist_v) return;
            _h_nejist_v = value;
            NotifyPropertyChanged();
        }
    }
    protected string _k_anal_v;
    [Field(Label="k_anal_v", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_nejist_var2Type:k_anal_v", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string k_anal_v
    {
        get => _k_anal_v;
        set 
        {
            if (value == _k_anal_v) return;
            _k_anal_v = value;
            NotifyPropertyChanged();
        }
    }
    
	[Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_nejist_var2Type:__Parent")]
	[System.Xml.Serialization.XmlIgnore]
	[NotMapped]
	public object __Parent { get; set; }
	

	public urn_cz__mzcr_ns_dasta_ds4_ds_ip.nejistotaType._nejist_var2Type CopyTo(urn_cz__mzcr_ns_dasta_ds4_ds_ip.nejistotaType._nejist_var2Type dest, MappingContext ctx)
	{
		try
		{
			dest.t_nejist_n = t_nejist_n;
			if (h_nejist_n != null)
			{
				dest.h_nejist_n = XmlConvert.ToDecimal(h_nejist_n);
			}
			if (k_anal_n != null)
			{
				dest.k_anal_n = XmlConvert.ToDecimal(k_anal_n);
			}
			dest.t_nejist_v = t_nejist_v;
			if (h_nejist_v != null)
			{
				dest.h_nejist_v = XmlConvert.ToDecimal(h_nejist_v);
			}
			if (k_anal_v != null)
			{
				dest.k_anal_v = XmlConvert.ToDecimal(k_anal_v);
			}
		}
		catch (Exception ex) { ctx.AddException(ex); }
		return dest;
	}


	public _nejist_var2Type CopyTo(_nejist_var2Type dest, MappingContext ctx)
	{
	    if (!ctx.DestInstances.Add(dest)) return dest;
		CopyToAtomic(dest);
		ctx.AfterCopy(this, dest);
		return dest;
	}



	public object Clone()
	{
		
		{
			return this.CopyTo(new _nejist_var2Type(), new MappingContext());
		}
	}


	public _nejist_var2Type CopyToAtomic(_nejist_var2Type dest)
	{
		dest.t_nejist_n = t_nejist_n;
		dest.h_nejist_n = h_nejist_n;
		dest.k_anal_n = k_anal_n;
		dest.t_nejist_v = t_nejist_v;
		dest.h_nejist_v = h_nejist_v;
		dest.k_anal_v = k_anal_v;
		return dest;
	}
	public override string ToString()
	{
		var items = new []{
				t_nejist_n ?? "",
				h_nejist_n ?? "",
				k_anal_n ?? "",
				t_nejist_v ?? "",
				h_nejist_v ?? "",
				k_anal_v ?? "",
		}.Where(o => o != "");
		return items.Join(", ");
	}
	public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
	{
		if (ctx == null) ctx = new MappingContextBase();
		if (_n == null) _n = new Node { Name = "_nejist_var2Type" };
		if (ctx.TryGetNode(this, out var existing))
		{
			_n.AddChildrenFromTypeNode(existing);
			return _n;
		}
		else ctx.AddNode(this, _n);
			if (t_nejist_n != null)_n.Add(new Node { Name="t_nejist_n", Label="t_nejist_n", Value=t_nejist_n ?? "", ValueObj=t_nejist_n, MinOccurs=0, MaxOccurs=1 });
			_n.Add(new Node { Name="h_nejist_n", Label="h_nejist_n", Value=h_nejist_n ?? "", ValueObj=h_nejist_n, MinOccurs=1, MaxOccurs=1 });
			_n.Add(new Node { Name="k_anal_n", Label="k_anal_n", Value=k_anal_n ?? "", ValueObj=k_anal_n, MinOccurs=1, MaxOccurs=1 });
			if (t_nejist_v != null)_n.Add(new Node { Name="t_nejist_v", Label="t_nejist_v", Value=t_nejist_v ?? "", ValueObj=t_nejist_v, MinOccurs=0, MaxOccurs=1 });
			_n.Add(new Node { Name="h_nejist_v", Label="h_nejist_v", Value=h_nejist_v ?? "", ValueObj=h_nejist_v, MinOccurs=1, MaxOccurs=1 });
			_n.Add(new Node { Name="k_anal_v", Label="k_anal_v", Value=k_anal_v ?? "", ValueObj=k_anal_v, MinOccurs=1, MaxOccurs=1 });
		_n.ValueObj = this;
		return _n;
	}
	
}

#endregion


}
