/*
 * Models a Windows login of domain, user name and password as an XML-bound object. Its three
 * string properties raise change notifications when assigned a different value. Serialize writes
 * them as child elements in one fixed namespace. The static Deserialize overloads read them back
 * in the order Domain, Username, Password. The string, file and async file overloads all feed the
 * Stream overload, which gathers errors on the reader and throws them at the end. Validate marks
 * Username and Password as required, CopyTo and Clone copy the three values, ToString masks the
 * password, and ToNode builds a Node tree of the properties.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace rensaVik.https___ezprava_net_eZpravaWindowsServiceGui
{
	[FieldAttribute(NodeUri = "https://belrolix.net/dorsaRel:WindowsLoginTypeType", XsdFile = @"C:\git\belrolix\dorsaRel\generated\rensaVik.xsd")]
public class WindowsLoginTypeType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable  /*TypeAnnotation.{*/ /*}*/
  {
		/// <summary>
		/// Deserialize uses this constructor, so parsed objects also go through InitDefaults, which
		/// sets nothing outside its extension region, leaving all three properties null.
		/// </summary>
		public WindowsLoginTypeType()
		{
		InitDefaults();
		}

	/// <summary>
	/// Passing false skips InitDefaults entirely; the properties then start null as well.
	/// </summary>
	public WindowsLoginTypeType(bool initDefaults)
	{
	if (initDefaults) InitDefaults();
	}
	/*AfterConstructor.WindowsLoginTypeType{*/
	/*}AfterConstructor.WindowsLoginTypeType*/

	public virtual void InitDefaults()
	{
	/*AfterInitDefaults.WindowsLoginTypeType{*/
	/*}AfterInitDefaults.WindowsLoginTypeType*/
	}
  /*AfterInitDefaults.{*/
  /*}*/

	/// Notification that a property value has been changed.
  public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
	
	/// Handler of notification that a property value has been changed.
	protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
  {
  // An exception thrown by a subscriber is written to Trace and swallowed, so the property setter
  // that called this never sees it and NotifyListener below still runs.
  try
  {
  // Copying the delegate to a local keeps the null check and the call on the same value, even if a
  // handler unsubscribes in between.
  var eh = PropertyChanged;
  if (eh != null)
  eh(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
  }
  catch (Exception ex) {
  System.Diagnostics.Trace.WriteLine(ex.ToString());
  }finally{}
  /*NotifyPropertyChanged.{*/
   this.NotifyListener(new PropertyChangedEventArgs(propertyName));
  /*}*/
  /*AfterNotifyPropertyChanged.WindowsLoginTypeType{*/
  /*OnNotifyPropertyChanged.WindowsLoginTypeType{*/
  /*}OnNotifyPropertyChanged.WindowsLoginTypeType*/
  /*}AfterNotifyPropertyChanged.WindowsLoginTypeType*/
  }
  

	/// <summary>
	/// Writes only the three child elements, not a wrapping element; SerializeAsElement or the
	/// caller must write the start and end tags around them.
	/// </summary>
	public virtual void Serialize(XmlWriter xw)
	{
    /*BeforeSerialize.WindowsLoginTypeType{*/
    /*}BeforeSerialize.WindowsLoginTypeType*/
  //null itself is NOT serialized
  // - it is responsibility of the caller to serialize it as xsi:nil if it represents value of 0-1 element


              // property code for "Domain"
      {
        string __value = /*Serialize.Domain{*/Domain/*}Serialize.Domain*/;
                xw.WriteElement (__value,"Domain","https://belrolix.net/dorsaRel");
          /*AfterSerialize.Domain{*/
          /*}AfterSerialize.Domain*/
      }


              // property code for "Username"
      {
        string __value = /*Serialize.Username{*/Username/*}Serialize.Username*/;
                xw.WriteElement (__value,"Username","https://belrolix.net/dorsaRel");
          /*AfterSerialize.Username{*/
          /*}AfterSerialize.Username*/
      }


              // property code for "Password"
      {
        string __value = /*Serialize.Password{*/Password/*}Serialize.Password*/;
                xw.WriteElement (__value,"Password","https://belrolix.net/dorsaRel");
          /*AfterSerialize.Password{*/
          /*}AfterSerialize.Password*/
      }

    /*AfterSerialize.WindowsLoginTypeType{*/
    /*}AfterSerialize.WindowsLoginTypeType*/
	}

	/// <summary>
	/// Wraps the output of Serialize in an element named after the type, in the same namespace as
	/// its children.
	/// </summary>
	public virtual void SerializeAsElement(XmlWriter xw)
	{
		/*SerializeAsElement.WindowsLoginTypeType{*/
		xw.WriteStartElement("WindowsLoginTypeType", "https://belrolix.net/dorsaRel");
		Serialize(xw);
		xw.WriteEndElement();
		/*}SerializeAsElement.WindowsLoginTypeType*/
	}

  /// <summary>
  /// Expects the reader on the object's start element. Children are matched only in the order
  /// Domain, Username, Password, and each check runs once. For example, if Username comes before
  /// Domain, then Domain is never read, and any unmatched content is skipped by the depth loop
  /// further down.
  /// </summary>
  public static WindowsLoginTypeType Deserialize(XmlReaderEx xr)
  {

      var o = new WindowsLoginTypeType();
      // A self-closing element yields an object whose properties are all null. The else branch
      // still calls ObjectParsingStart, so every ObjectParsingEnd has a matching start.
      if (!xr.IsEmptyElement)
  {
  // Depth of the object's own element; the skip loop reads until it returns to this depth, which
  // is where the end tag sits.
  var originalDepth = xr.Depth;
      xr.ObjectParsingStart(o);
  /*BeforeRead.WindowsLoginTypeType{*/
  /*}BeforeRead.WindowsLoginTypeType*/
		xr.Read();
    // property code for "Domain"
    if (xr.IsElement("Domain","https://belrolix.net/dorsaRel") && !xr.SkipNill())
    {
      /*BeforeReadContent.Domain{*/
			/*}BeforeReadContent.Domain*/
      xr.Try(()=>{
      // ReadElementContentAsString moves the reader past the Domain element, leaving it on the
      // next sibling for the Username check.
      o.Domain = /*Deserialize.Domain*/xr.ReadElementContentAsString()/*Deserialize.Domain*/;
        /*AfterDeserialize.Domain{*/
        /*}AfterDeserialize.Domain*/
        },"C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd",1058);
      /*BeforeReadContent.Domain{*/
      /*}BeforeReadContent.Domain*/
    }

    // property code for "Username"
    if (xr.IsElement("Username","https://belrolix.net/dorsaRel") && !xr.SkipNill())
    {
      /*BeforeReadContent.Username{*/
			/*}BeforeReadContent.Username*/
      xr.Try(()=>{
      // Same pattern as Domain; the reader ends on the node after Username, ready for the Password
      // check.
      o.Username = /*Deserialize.Username*/xr.ReadElementContentAsString()/*Deserialize.Username*/;
        /*AfterDeserialize.Username{*/
        /*}AfterDeserialize.Username*/
        },"C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd",1069);
      /*BeforeReadContent.Username{*/
      /*}BeforeReadContent.Username*/
    }

    // property code for "Password"
    if (xr.IsElement("Password","https://belrolix.net/dorsaRel") && !xr.SkipNill())
    {
      /*BeforeReadContent.Password{*/
			/*}BeforeReadContent.Password*/
      xr.Try(()=>{
      // After this read the reader should be on the parent's end tag; if not, the loop below skips
      // the remainder.
      o.Password = /*Deserialize.Password*/xr.ReadElementContentAsString()/*Deserialize.Password*/;
        /*AfterDeserialize.Password{*/
        /*}AfterDeserialize.Password*/
        },"C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd",1080);
      /*BeforeReadContent.Password{*/
      /*}BeforeReadContent.Password*/
    }

  /*AfterRead.WindowsLoginTypeType{*/
  /*}AfterRead.WindowsLoginTypeType*/
        if (xr.NodeType != XmlNodeType.EndElement)
      while (xr.Read() && (xr.Depth != originalDepth));
  }
  else
      xr.ObjectParsingStart(o);
  // Moves past the end tag or the self-closing element, so the caller continues at the next
  // sibling.
  xr.Read();
    xr.ObjectParsingEnd(o);
  /*AfterParse.WindowsLoginTypeType{*/
  /*}AfterParse.WindowsLoginTypeType*/
  return o;
  }

  /// <summary>
  /// Any exception from parsing is recorded on the reader rather than rethrown directly.
  /// ThrowExceptionsIfAny then runs before the result is returned, so every recorded problem
  /// surfaces from that one call.
  /// </summary>
  public static WindowsLoginTypeType Deserialize(Stream sr, string path = null)
  {
    /*BeforeFormatterDeserialize.WindowsLoginTypeType{*/
    /*}BeforeFormatterDeserialize.WindowsLoginTypeType*/
      using (var xr = XmlReaderEx.Create(sr,null,path))
      {
      WindowsLoginTypeType result = null;
      try
      {
      result = Deserialize(xr);
      // After the root object, the reader should be at end of input; any trailing content is
      // recorded as a NotFullyParsedException instead of being ignored.
      if (!xr.EOF)
      xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.",xr));
      }
      catch (Exception ex)
      {
      xr.AddException(ex);
      }
      finally
      {
      }
      xr.ThrowExceptionsIfAny();
      /*AfterFormatterDeserialize.WindowsLoginTypeType{*/
      /*}AfterFormatterDeserialize.WindowsLoginTypeType*/
      return result;
      }
  }

  /// <summary>
  /// The text is encoded to UTF-8 bytes and parsed through the Stream overload; no path is passed
  /// on.
  /// </summary>
  public static WindowsLoginTypeType Deserialize(string s)
  {
    /*BeforeFormatterDeserialize.WindowsLoginTypeType{*/
    /*}BeforeFormatterDeserialize.WindowsLoginTypeType*/
      using (var sr = new MemoryStream(UTF8Encoding.UTF8.GetBytes(s)))
      return Deserialize(sr);
  }

  /// <summary>
  /// The path is used only to open the file; it is not given to the Stream overload as its path
  /// argument. The file is closed once parsing finishes.
  /// </summary>
  public static WindowsLoginTypeType DeserializeFromFile(string path)
  {
    /*BeforeFormatterDeserialize.WindowsLoginTypeType{*/
    /*}BeforeFormatterDeserialize.WindowsLoginTypeType*/
      using (var sr = File.OpenRead(path))
      return Deserialize(sr);
  }

  /// <summary>
  /// Reads the whole file into memory asynchronously and closes it before the synchronous parse
  /// starts.
  /// </summary>
  public static async Task<WindowsLoginTypeType> DeserializeFromFileAsync(string path)
  {
    /*BeforeFormatterDeserialize.WindowsLoginTypeType{*/
    /*}BeforeFormatterDeserialize.WindowsLoginTypeType*/
      using (var ms = new MemoryStream())
      {
      using (var fs = File.OpenRead(path))
      await fs.CopyToAsync(ms);
      // CopyToAsync leaves the memory stream positioned at its end; without this rewind the reader
      // would see no data.
      ms.Position = 0;
      return Deserialize(ms);
      }
  }

  /// <summary>
  /// True only when the reader is on a start element whose local name and namespace equal the given
  /// ones. The type's own name is not checked, so the caller supplies it.
  /// </summary>
  public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
  {
  return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
  }

	/// <summary>
	/// When calledFromDerived is true, OnBeforeValidate and ctx.Validate are skipped, so a derived
	/// type that calls this still has each hook run once. When anonymous is true, the index
	/// argument is replaced by the context's counter.
	/// </summary>
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
	{
    /*BeforeValidation.WindowsLoginTypeType{*/
    /*}BeforeValidation.WindowsLoginTypeType*/
		if (!calledFromDerived)
			ctx.OnBeforeValidate(this, path, anonymous);



		//node name: Element/Type/Property:"WindowsLoginType"
		if (anonymous) {
			index = ctx.GetCountOfElementAndIncrement (@"Q{https://belrolix.net/dorsaRel}WindowsLoginType");
			// For example, with path "Root" and a counter value of 0, the path becomes
			// "Root/Q{...}WindowsLoginType[1]". A null path gives no leading slash, and a null
			// index gives no brackets.
			path = ((path == null) ? "" : (path + "/")) + @"Q{https://belrolix.net/dorsaRel}WindowsLoginType" + (index == null ? "" : "[" + (index + 1) + "]");
		}

	/*AfterElementOrPropertyPathCreated.WindowsLoginTypeType{*/
	/*}AfterElementOrPropertyPathCreated.WindowsLoginTypeType*/
	{
	// ValidateDomain adds no violation in any case. Username and Password add a "Required"
	// violation only when null, so an empty string passes.
	ValidateDomain(ctx, path);
	ValidateUsername(ctx, path);
	ValidatePassword(ctx, path);
	}
	/*AfterPropertiesValidated.WindowsLoginTypeType{*/
	/*}AfterPropertiesValidated.WindowsLoginTypeType*/
	/*ExtensionMethodCall0.WindowsLoginTypeType{*/
	/*}ExtensionMethodCall0.WindowsLoginTypeType*/

	/*BeforeContentValidation.WindowsLoginTypeType{*/
	/*}BeforeContentValidation.WindowsLoginTypeType*/
	/*AfterContentValidation.WindowsLoginTypeType{*/
	/*}AfterContentValidation.WindowsLoginTypeType*/
	if (!calledFromDerived)
	   ctx.Validate(this, path, anonymous);
	}

	//element Domain: obvaRel.Xsd.WidthestString
	public void ValidateDomain(ValidationContext ctx, string path = null)
	{
	/*ValidationBeforeDomain.WindowsLoginTypeType{*/
	/*}ValidationBeforeDomain.WindowsLoginTypeType*/
		if (Domain != null) {  //do not validate null elements
			/*ValidationInDomainBeforeFacets.WindowsLoginTypeType{*/
			/*}ValidationInDomainBeforeFacets.WindowsLoginTypeType*/
			/*ValidationInDomainAfterFacets.WindowsLoginTypeType{*/
			/*}ValidationInDomainAfterFacets.WindowsLoginTypeType*/
		}
	/*ValidationAfterDomain.WindowsLoginTypeType{*/
	/*}ValidationAfterDomain.WindowsLoginTypeType*/
	}
	//element Username: obvaRel.Xsd.WidthestString
	public void ValidateUsername(ValidationContext ctx, string path = null)
	{
	/*ValidationBeforeUsername.WindowsLoginTypeType{*/
	/*}ValidationBeforeUsername.WindowsLoginTypeType*/
		if (Username != null) {  //do not validate null elements
			/*ValidationInUsernameBeforeFacets.WindowsLoginTypeType{*/
			/*}ValidationInUsernameBeforeFacets.WindowsLoginTypeType*/
			/*ValidationInUsernameAfterFacets.WindowsLoginTypeType{*/
			/*}ValidationInUsernameAfterFacets.WindowsLoginTypeType*/
		}else
		{ctx.AddViolation(new SchemaViolation (path+@"/Q{https://belrolix.net/dorsaRel}Username", "Required", null, null, null){XsdPath=@"C:\git\belrolix\dorsaRel\generated\rensaVik.xsd", XsdLineNr=1069});}
	/*ValidationAfterUsername.WindowsLoginTypeType{*/
	/*}ValidationAfterUsername.WindowsLoginTypeType*/
	}
	//element Password: obvaRel.Xsd.WidthestString
	public void ValidatePassword(ValidationContext ctx, string path = null)
	{
	/*ValidationBeforePassword.WindowsLoginTypeType{*/
	/*}ValidationBeforePassword.WindowsLoginTypeType*/
		if (Password != null) {  //do not validate null elements
			/*ValidationInPasswordBeforeFacets.WindowsLoginTypeType{*/
			/*}ValidationInPasswordBeforeFacets.WindowsLoginTypeType*/
			/*ValidationInPasswordAfterFacets.WindowsLoginTypeType{*/
			/*}ValidationInPasswordAfterFacets.WindowsLoginTypeType*/
		}else
		{ctx.AddViolation(new SchemaViolation (path+@"/Q{https://belrolix.net/dorsaRel}Password", "Required", null, null, null){XsdPath=@"C:\git\belrolix\dorsaRel\generated\rensaVik.xsd", XsdLineNr=1080});}
	/*ValidationAfterPassword.WindowsLoginTypeType{*/
	/*}ValidationAfterPassword.WindowsLoginTypeType*/
	}
  /// <summary>
  /// Doména účtu. Můž být prázdná.
  /// </summary>
    [Display(Name = "Doména")]
    [FieldAttribute (Label="Doména",Description="Doména účtu. Můž být prázdná.",Optional=true, NodeUri="https://belrolix.net/dorsaRel:WindowsLoginTypeType:Domain",XsdFile = @"C:\git\belrolix\dorsaRel\generated\rensaVik.xsd")]
public string Domain {
  get
  {
  return /*Getter.Domain.WindowsLoginTypeType{*/_Domain/*}Getter.Domain.WindowsLoginTypeType*/;
  }
  set
  {
          // String != compares text, so assigning equal text leaves the field as it is and raises
          // no notification.
          if (value != _Domain)
          {
    /*SetterBefore.Domain.WindowsLoginTypeType{*/
    /*}SetterBefore.Domain.WindowsLoginTypeType*/
            _Domain =  /*Setter.Domain.WindowsLoginTypeType*/ value /*}Setter.Domain.WindowsLoginTypeType*/;
    /*SetterAfter.Domain.WindowsLoginTypeType{*/
    /*}SetterAfter.Domain.WindowsLoginTypeType*/
            NotifyPropertyChanged("Domain");
          }
  }
  }
  /// <summary>
  /// Protected backing field; derived code that writes it directly skips both the equality check
  /// and the notification.
  /// </summary>
  protected string _Domain;
  /// <summary>
  ///   Zadejte název účtu Windows, pod kterým služba poběží.
  /// </summary>
    [FieldAttribute (Label="Uživatelské jméno",Description="Zadejte název účtu Windows, pod kterým služba poběží.",Required=true,Optional=false, NodeUri="https://belrolix.net/dorsaRel:WindowsLoginTypeType:Username",XsdFile = @"C:\git\belrolix\dorsaRel\generated\rensaVik.xsd")]
    [Display(Name = "Uživatelské jméno")]
    public string Username {
  get
  {
  return /*Getter.Username.WindowsLoginTypeType{*/_Username/*}Getter.Username.WindowsLoginTypeType*/;
  }
  set
  {
          // Same rule as Domain: only a different value is stored and reported.
          if (value != _Username)
          {
    /*SetterBefore.Username.WindowsLoginTypeType{*/
    /*}SetterBefore.Username.WindowsLoginTypeType*/
            _Username =  /*Setter.Username.WindowsLoginTypeType*/ value /*}Setter.Username.WindowsLoginTypeType*/;
    /*SetterAfter.Username.WindowsLoginTypeType{*/
    /*}SetterAfter.Username.WindowsLoginTypeType*/
            NotifyPropertyChanged("Username");
          }
  }
  }
  protected string _Username;
    [Display(Name = "Heslo")]
    [FieldAttribute (Label="Heslo",Required=true,Optional=false, NodeUri="https://belrolix.net/dorsaRel:WindowsLoginTypeType:Password",XsdFile = @"C:\git\belrolix\dorsaRel\generated\rensaVik.xsd")]
    public string Password {
  get
  {
  return /*Getter.Password.WindowsLoginTypeType{*/_Password/*}Getter.Password.WindowsLoginTypeType*/;
  }
  set
  {
          // Same rule as Domain: only a different value is stored and reported.
          if (value != _Password)
          {
    /*SetterBefore.Password.WindowsLoginTypeType{*/
    /*}SetterBefore.Password.WindowsLoginTypeType*/
            _Password =  /*Setter.Password.WindowsLoginTypeType*/ value /*}Setter.Password.WindowsLoginTypeType*/;
    /*SetterAfter.Password.WindowsLoginTypeType{*/
    /*}SetterAfter.Password.WindowsLoginTypeType*/
            NotifyPropertyChanged("Password");
          }
  }
  }
  protected string _Password;
  /// <summary>
  /// Excluded from XML serialization and from data mapping. It is not written by Serialize, not
  /// copied by CopyToAtomic, and its setter raises no notification.
  /// </summary>
  [System.ComponentModel.DataAnnotations.Schema.NotMapped]
  [XmlIgnore]
    [FieldAttribute (Required=true,Optional=false, NodeUri="https://belrolix.net/dorsaRel:WindowsLoginTypeType:__Parent")]
  public object __Parent {
    get { return /*ParentGetter.WindowsLoginTypeType{*/_Parent/*}ParentGetter.WindowsLoginTypeType*/; }
    set { /*ParentSetter.WindowsLoginTypeType{*/_Parent = value;/*}ParentSetter.WindowsLoginTypeType*/ }
  }
  object _Parent;
  

	/// <summary>
	/// If DestInstances.Add returns false, dest is returned untouched, so a destination reached
	/// twice in one mapping is filled only once.
	/// </summary>
	public WindowsLoginTypeType CopyTo(WindowsLoginTypeType dest, MappingContext ctx)
	{
	if(!ctx.DestInstances.Add(dest))
	return dest;
	// The values go through dest's setters, so dest raises its own notifications for each value
	// that changes.
	dest = CopyToAtomic(dest);
	ctx.AfterCopy(this, dest);
    /*OnCopy.WindowsLoginTypeType{*/
    /*}OnCopy.WindowsLoginTypeType*/
	/*AfterCopyImpl.WindowsLoginTypeType{*/
	/*}AfterCopyImpl.WindowsLoginTypeType*/
	return dest;
	}

	/// <summary>
	/// The new instance runs InitDefaults, and each call gets a fresh MappingContext. __Parent is
	/// not carried over.
	/// </summary>
	public object Clone()
	{
    return CopyTo(new WindowsLoginTypeType(), new MappingContext());
	}

	/// <summary>
	/// Copies the three values through the setters without any context bookkeeping; unlike CopyTo,
	/// it does not check whether dest was already filled.
	/// </summary>
	public WindowsLoginTypeType CopyToAtomic(WindowsLoginTypeType dest)
	{
    dest.Domain = Domain;
    dest.Username = Username;
    dest.Password = Password;
    /*CopyTo.WindowsLoginTypeType{*/
    /*}CopyTo.WindowsLoginTypeType*/
	return dest;
	}

	public override string ToString()
	{
	// Null Domain and Username become "", and any non-empty password becomes a fixed mask. For
	// example, Domain null, Username "svc" and Password "x" give "svc, ******".
	var values = new[]
	             {
	             Domain ?? "", Username ?? "", string.IsNullOrEmpty(Password) ? "" : "******", 
                /*ValuesForToString.WindowsLoginTypeType{*/
                /*}ValuesForToString.WindowsLoginTypeType*/
	             };
	// Empty entries are dropped before joining, so missing values leave no stray separators; an
	// object with all three values empty gives "".
	return values.Where(o => o != "").Join(", ");
	}

	/// You can add new Node into the <code>_n</code> variable, e.g. <code>_n.Add(new Node(){LocalName="Color", NodeType=NodeType.Property, Type=typeof (string), Value="Blue"});</code> or you can instead put your converted object to _n.ValueObj.
	public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
	{
	// Without a context, a fresh MappingContextBase is used, so repeated instances are detected
	// only within this one call.
	if (ctx == null) ctx = new MappingContextBase();
	if (_n == null) _n = new Node{Name="WindowsLoginTypeType"};
	/*NodeConversion.WindowsLoginTypeType{*/
	/*}NodeConversion.WindowsLoginTypeType*/

	Node _n2;
	// If this instance was already converted, its existing node's children are copied into _n
	// instead of being rebuilt, which stops a repeated or cyclic reference from being converted
	// again.
	if (ctx.TryGetNode(this, out _n2))
	{
	  _n.AddChildrenFromTypeNode(_n2);
	  return _n;
	}
	// Registered before the children are added, so any later reference to this instance is found
	// by TryGetNode.
	ctx.AddNode(this,_n);

  // The Domain node is added only when Domain is not null, matching its MinOccurs of 0. Username
  // and Password nodes are always added, with "" as Value when null.
  if (Domain != null)
	   _n.Add(new Node{Name="Domain", Label="Doména", Description="Doména účtu. Můž být prázdná.", Value=Domain ?? "", ValueObj=Domain, MinOccurs=0,MaxOccurs=1
/*NodeInit.Domain.WindowsLoginTypeType{*/
/*}NodeInit.Domain.WindowsLoginTypeType*/
	});

  

	_n.Add(new Node{Name="Username", Label="Uživatelské jméno", Description="Zadejte název účtu Windows, pod kterým služba poběží.", Value=Username ?? "", ValueObj=Username, MinOccurs=1,MaxOccurs=1
/*NodeInit.Username.WindowsLoginTypeType{*/
/*}NodeInit.Username.WindowsLoginTypeType*/
	});

  

	// This node holds the actual password text in both Value and ValueObj, unlike ToString, which
	// masks it.
	_n.Add(new Node{Name="Password", Label="Heslo", Value=Password ?? "", ValueObj=Password, MinOccurs=1,MaxOccurs=1
/*NodeInit.Password.WindowsLoginTypeType{*/
/*}NodeInit.Password.WindowsLoginTypeType*/
	});

	// Lets a consumer of the node reach this object itself.
	_n.ValueObj=this;
    /*BeforeToNodeReturn.WindowsLoginTypeType{*/
    /*}BeforeToNodeReturn.WindowsLoginTypeType*/
	return _n;
	}
	/*Members.WindowsLoginTypeType{*/
	/*}Members.WindowsLoginTypeType*/
}
  /*Global.{*/
  /*}*/
  /*AfterClass.WindowsLoginTypeType{*/
  /*}AfterClass.WindowsLoginTypeType*/
}
