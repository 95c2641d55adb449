using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;
using System.Text;
using System.Xml;
using System.Runtime.CompilerServices;

using Z = obvaRel.Xsd;
using ZUtil = obvaRel.Util;
using System.Threading.Tasks;

namespace ETSI.http___uri_etsi_org_02231_v2_ {
[ZUtil.Field(XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", NodeUri="http://uri.etsi.org/02231/v2#:PostalAddressListType")]
public class PostalAddressListType: ZUtil.INativeSerializable, Z.IValidatable, Z.ITree, System.ComponentModel.INotifyPropertyChanged
{
    /// <summary>
    /// Starts with an empty list, so a new instance serializes no children but fails the Required
    /// check until an address is added.
    /// </summary>
    public PostalAddressListType()
    {
        PostalAddress = new BindingList<PostalAddress>();

        InitDefaults();
    }

    /// <summary>
    /// Leaves PostalAddress null even when initDefaults is true; only InitDefaults runs.
    /// </summary>
    public PostalAddressListType(bool initDefaults)
    {
        if (initDefaults == false) {
            return;
        }

        InitDefaults();
    }
    #region Custom code

    public virtual void InitDefaults()
    {

    }

    #endregion

    

    #region INotifyPropertyChanged impl.
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Exceptions thrown by PropertyChanged subscribers are caught and traced, so a failing handler
    /// cannot stop the tree listener call that follows.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
        try {
            var ch = PropertyChanged;
            if (ch != null) {
                ch (this, new PropertyChangedEventArgs(propertyName));
            }
        } catch (Exception ex) {
            Trace.WriteLine(ex.ToString());
        }
        
        Z.TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
    }

    #endregion

    #region Serialization code.

    /// <summary>
    /// Writes only the child PostalAddress elements, with no wrapping element, so a caller can
    /// place them inside an element of its own.
    /// </summary>
    public virtual void Serialize(XmlWriter xw)
    {
        if (PostalAddress != null)    {
            foreach (var i in PostalAddress) {
                ZUtil.XmlUtil.WriteSerializableElement(xw, i, "PostalAddress", "http://uri.etsi.org/02231/v2#");
            }
        }        
    }

    public virtual void SerializeAsElement(XmlWriter xw)
    {
        xw.WriteStartElement("PostalAddressListType", "http://uri.etsi.org/02231/v2#");

        Serialize(xw);

        xw.WriteEndElement();
    }

    /// <summary>
    /// The reader must be positioned on this type's start element, and on return it sits on the
    /// node after the matching end element or after the empty element.
    /// </summary>
    public static PostalAddressListType Deserialize(Z.XmlReaderEx xr)
    {
        PostalAddressListType node = new PostalAddressListType();
    
        // A self-closing element has no children and leaves the list as built by the constructor,
        // which is empty.
        if (!xr.IsEmptyElement) {
            var startDepth = xr.Depth;
            xr.ObjectParsingStart(node);

            xr.Read();

            var localPostalAddressLocal = new BindingList<PostalAddress>();

            // Reads consecutive PostalAddress elements and stops at the first node that is not a
            // PostalAddress element in this namespace.
            while (ETSI.http___uri_etsi_org_02231_v2_.PostalAddress.CanDeserialize(xr, "PostalAddress", "http://uri.etsi.org/02231/v2#"))
                {
                    localPostalAddressLocal.Add(ETSI.http___uri_etsi_org_02231_v2_.PostalAddress.Deserialize(xr));
                }
            node.PostalAddress = localPostalAddressLocal;

            // If unknown content follows the addresses, this skips nodes until the depth returns
            // to the start element's depth, which lands on its end element.
            if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                while (xr.Read() && (xr.Depth != startDepth)) ;
        } else 
            xr.ObjectParsingStart(node);

        // Moves past the end element, or past the empty element, so the caller continues at the
        // next sibling.
        xr.Read();

        xr.ObjectParsingEnd(node);
            
        return node;
    }

    /// <summary>
    /// Errors are gathered in the reader, including content left unread after the root element, and
    /// are thrown together only after parsing stops.
    /// </summary>
    public static PostalAddressListType Deserialize(System.IO.Stream sr, string path = null)
    {
        using (Z.XmlReaderEx xr = Z.XmlReaderEx.Create(sr, null, path)) {
            PostalAddressListType o = null;
        
            try {
                o = Deserialize(xr); 	

                if (!xr.EOF)
                    xr.AddException(new Z.NotFullyParsedException("XML file wasn't fully parsed.", xr));
            } catch (Exception ex) {
                xr.AddException(ex);
            }
        
            // When any exception was recorded, this throws, so o is returned only on a clean
            // parse.
            xr.ThrowExceptionsIfAny();
        
            return o;            
        }
    }

    /// <summary>
    /// Encodes the string as UTF-8 bytes, so an XML declaration naming another encoding is read
    /// against UTF-8 bytes.
    /// </summary>
    public static PostalAddressListType Deserialize(string s)
    {
        var a = new System.IO.MemoryStream( Encoding.UTF8.GetBytes( s ) );

    	return Deserialize( a );
    }

    public static PostalAddressListType DeserializeFromFile(string path)
    {
        using (var a = System.IO.File.OpenRead(path)) {
            return Deserialize( a );
        }
    }
    
    /// <summary>
    /// Only the file copy is asynchronous; the whole file is buffered in memory and then parsed
    /// synchronously.
    /// </summary>
    public static async Task<PostalAddressListType> DeserializeFromFileAsync(string path)
    {
        using (var a = new System.IO.MemoryStream()) {
            using (var fs = System.IO.File.OpenRead(path)) {
                await fs.CopyToAsync(a);
            }

            // Rewinds the buffer after the copy, which left the position at the end.
            a.Position = 0;
            return Deserialize( a );
        }
    }

    /// <summary>
    /// Matches only an element start with the given local name and namespace, not text, comments or
    /// end tags.
    /// </summary>
    public static bool CanDeserialize(Z.XmlReaderEx xr, string localName, string ns)
    {
        return xr.NamespaceURI == ns && xr.LocalName == localName && 
            xr.NodeType == System.Xml.XmlNodeType.Element;
    }
    #endregion
    #region Validation code.

    public virtual void Validate(Z.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
        if (calledFromDerived == false) {
            ctx.OnBeforeValidate(this, path, anonymous);
        }

        if (anonymous) {            
            index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02231/v2#}PostalAddresses");
            path = ((path == null) ? "" : (path + "/")) + "Q{http://uri.etsi.org/02231/v2#}PostalAddresses" + ((index != null) ? ("["+(index + 1)+"]") : "");
        }
        

        ValidatePostalAddress(ctx, path);
        // ctx.Validate runs last, after the children, and only when no derived type is handling
        // that step.
        if (calledFromDerived == false) {
            ctx.Validate(this, path, anonymous);
        }
    }

    

	/// <summary>
	/// A null or empty list yields one Required violation; otherwise each item is validated as a
	/// named, non-anonymous element with a 1-based position in its path and a 0-based index.
	/// </summary>
	public void ValidatePostalAddress(Z.ValidationContext ctx, string path = null)
	{
		if (PostalAddress != null && PostalAddress.Count() > 0)
		{
			int Pos = 0;

			foreach (var i in PostalAddress)
			{
				i.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://uri.etsi.org/02231/v2#}PostalAddress" + "[" + (Pos + 1) + "]", false, false, Pos);
				Pos++;
			}
		}
		else
			ctx.AddViolation(new Z.SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}PostalAddress", "Required", null, null, null)
			{
				XsdLineNr = 71,
				XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd"
			});

	}

    #endregion
    
    
    #region Getter / Setters

    

    /// <summary>
    /// 
    /// Label: tsl:PostalAddress
    /// Type: PostalAddress (1:Inf)
    /// </summary>
    
    [ZUtil.Field(Optional=false, Label="tsl:PostalAddress", MinOccurs=1, MaxOccurs=2147483647, NodeUri="http://uri.etsi.org/02231/v2#:PostalAddressListType:PostalAddress", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
    public System.ComponentModel.BindingList<PostalAddress> PostalAddress
    {
        get
        {
            return _PostalAddress;
        }

        // Assigning the same list instance returns at once, so no second ListChanged handler is
        // added to it.
        set
        {
            if (value == _PostalAddress) {
                return;
            }
        
            _PostalAddress = value;

            if (value != null) {
                foreach (var i in value) {
                    i.__Parent = this;
                }

                ListChangedEventHandler ListChanged = null;

                // Any list change notifies the tree listener, and an added non-null item also gets
                // this object as its __Parent.
                PostalAddress.ListChanged += ListChanged = (sender, e) => {
                    if (e.ListChangedType == ListChangedType.ItemAdded && PostalAddress[e.NewIndex] != null) {
                        PostalAddress[e.NewIndex].__Parent = this;
                    }

                    Z.TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("PostalAddress"));
                };
            }

            NotifyPropertyChanged("PostalAddress");
        }
    }

    protected BindingList<PostalAddress> _PostalAddress;

    
    [XmlIgnore]
    [ZUtil.Field(Optional=false, Required=true, NodeUri="http://uri.etsi.org/02231/v2#:PostalAddressListType:__Parent")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public object __Parent { get; set; }

    #endregion

    #region Misc

    /// <summary>
    /// Joins the items' strings with ", "; a null or empty list yields an empty string.
    /// </summary>
    public override string ToString() {
        return ZUtil.LinqUtil.Join(new[] {(PostalAddress == null) ? "" : ZUtil.LinqUtil.Join(PostalAddress.Select(o => "" + o), ", ")}.Where(o => o != ""), ", ");
    }

	#endregion

	#region Tree
	/// <summary>
	/// The context records each mapped object, so an object that is reached again reuses its first
	/// node's children instead of being walked a second time.
	/// </summary>
	public virtual Z.Node ToNode(Z.Node _n = null, Z.INodeMap ctx = null)
	{
        if (ctx == null)
        	ctx = new ZUtil.MappingContextBase();
        
        if (_n == null)
        	_n = new Z.Node { Name = "PostalAddressListType" };
	
		Z.Node _typeNode;
		// When this object is already mapped, the existing node's children are copied into _n and
		// no further traversal happens.
		if (ctx.TryGetNode(this, out _typeNode)) {
			_n.AddChildrenFromTypeNode(_typeNode);
			return _n;
		}
		
		ctx.AddNode(this, _n);

		if (PostalAddress != null) {
			int i = 0;
			// Items that are not Z.ITree are skipped, and Index counts only the items that are
			// mapped.
			foreach (var _v in PostalAddress.OfType<Z.ITree>()) {
				_n.Add(_v.ToNode(new Z.Node { Name = "PostalAddress", Label="tsl:PostalAddress", ValueObj = _v, Index = i, MinOccurs=1, MaxOccurs=Int32.MaxValue}, ctx));
				i++;
			}
		}			
		
		_n.ValueObj = this;
		
		return _n;
	}
	#endregion
}
}
