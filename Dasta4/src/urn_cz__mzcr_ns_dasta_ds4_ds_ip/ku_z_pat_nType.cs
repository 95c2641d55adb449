/*
 * Represents one XML element type of the ds_ip schema namespace as a mutable object with nineteen
 * attribute fields, thirteen of them strings and six nullable BigIntegers, plus one optional child
 * element named kuzpatnAny. Deserialize builds an instance from an XmlReaderEx, Serialize writes
 * it back, and Validate reports length, digit-count, enumeration and required-field breaches to a
 * ValidationContext rather than throwing. GetActions diffs two versions into a list of document
 * actions, and ProcessDocumentAction applies such an action back onto an instance by its path
 * string. Every property setter raises PropertyChanged and forwards the change to the tree
 * listener. CopyTo/Clone, ToString and ToNode give copies, a one-line summary and a labelled
 * display tree.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    /// <summary>
    /// These attributes attach the data-contract name and namespace and the library's field
    /// metadata to the class. The element-specific XML work is done by the hand-written Serialize
    /// and Deserialize methods below, not by reading these attributes.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ku_z_pat_nType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [global::obvaRel.Util.FieldAttribute(Label="*ku_z_pat_n - vyšetření patologické - nádory", Description="Sdělované cytologické nebo histologické vyšetření nádorů realizované patologem.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    public class ku_z_pat_nType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<ku_z_pat_nType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
    {
	#region Notify Property Changed
	public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
	/// <summary>
	/// Every property setter funnels through this method. It first raises the local PropertyChanged
	/// event and then always notifies the tree listener with the same property name, so parent
	/// objects hear of the change even when no local handler is subscribed. CallerMemberName fills
	/// the name only when the argument is omitted; the setters in this class pass it explicitly.
	/// </summary>
	protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
	{
	    // Call the PropertyChanged event:
	    try
	    {
		// The delegate is read into a local once, so the null test and the invoke see the same
		// subscriber list even if another thread unsubscribes in between.
		var temp = this.PropertyChanged;
		if( temp != null ) temp(this,new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
	    } catch( global::System.Exception e ) {
		// An exception thrown by any subscriber is written to the trace output and swallowed. The
		// setter that triggered it still completes, and the parent notification below still runs.
		global::System.Diagnostics.Trace.WriteLine( e.ToString() );
	    }

	    // Notify parents:
	    global::obvaRel.Xsd.TreeExtensions.NotifyListener( this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName) );
	}
	#endregion


	#region Constructor



	/// <summary>
	/// The parameterless constructor runs InitDefaults. Deserialize and Clone both create instances
	/// through this constructor.
	/// </summary>
	public ku_z_pat_nType()
	{this.InitDefaults();}

	/// <summary>
	/// Passing false skips InitDefaults and leaves every field null. GetActions relies on this to
	/// get a completely blank baseline when it emits a creation diff.
	/// </summary>
	public ku_z_pat_nType( bool initDefaults )
	{
	    if( initDefaults ) this.InitDefaults();
	}

	/// <summary>
	/// Empty in this class. It is virtual so a derived type can seed defaults, which the
	/// one-argument constructor can then skip.
	/// </summary>
	public virtual void InitDefaults() {
	}
	#endregion


	#region Serialization

	/// <summary>
	/// Writes only the attributes and child content of an element whose start tag the caller has
	/// already opened. The nineteen attributes come in a fixed order under the empty namespace, and
	/// the kuzpatnAny child comes last. XmlWriter accepts attributes only before any child content
	/// of the current element, so the child write must remain after every attribute write.
	/// </summary>
	public virtual void Serialize( global::System.Xml.XmlWriter xw )
	{
	    global::obvaRel.Util.XmlUtil.WriteAttribute( xw, @verze_mkn, "verze_mkn", "" );

	    global::obvaRel.Util.XmlUtil.WriteAttribute( xw, @verze_mkno, "verze_mkno", "" );

	    global::obvaRel.Util.XmlUtil.WriteAttribute( xw, @verze_tnm, "verze_tnm", "" );

	    global::obvaRel.Util.XmlUtil.WriteAttribute( xw, @dg_nov, "dg_nov", "" );

	    global::obvaRel.Util.XmlUtil.WriteAttribute( xw, @morfo, "morfo", "" );

	    global::obvaRel.Util.XmlUtil.WriteAttribute( xw, @grade, "grade", "" );

	    global::obvaRel.Util.XmlUtil.WriteAttribute( xw, @topo, "topo", "" );

	    global::obvaRel.Util.XmlUtil.WriteAttribute( xw, @pt, "pt", "" );

	    // The BigInteger-valued fields pnrn, pvu, ppu, ptmm, gleason1 and gleason2 are turned into
	    // text by XmlConvertAtomic.ToString before being handed to WriteAttribute. The string
	    // fields are passed through as they are.
	    global::obvaRel.Util.XmlUtil.WriteAttribute( xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(@pnrn), "pnrn", "" );

	    global::obvaRel.Util.XmlUtil.WriteAttribute( xw, @pn, "pn", "" );

	    global::obvaRel.Util.XmlUtil.WriteAttribute( xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(@pvu), "pvu", "" );

	    global::obvaRel.Util.XmlUtil.WriteAttribute( xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(@ppu), "ppu", "" );

	    global::obvaRel.Util.XmlUtil.WriteAttribute( xw, @pm, "pm", "" );

	    global::obvaRel.Util.XmlUtil.WriteAttribute( xw, @rn, "rn", "" );

	    global::obvaRel.Util.XmlUtil.WriteAttribute( xw, @sdyspl, "sdyspl", "" );

	    global::obvaRel.Util.XmlUtil.WriteAttribute( xw, @info_text, "info_text", "" );

	    global::obvaRel.Util.XmlUtil.WriteAttribute( xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(@ptmm), "ptmm", "" );

	    global::obvaRel.Util.XmlUtil.WriteAttribute( xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(@gleason1), "gleason1", "" );

	    global::obvaRel.Util.XmlUtil.WriteAttribute( xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(@gleason2), "gleason2", "" );


	    // The only child element, written in the ds_ip namespace under the name kuzpatnAny. It
	    // must stay after all WriteAttribute calls above.
	    global::obvaRel.Util.XmlUtil.WriteSerializableElement( xw, this.@kuzpatnAny, "kuzpatnAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip" );
	}

	/// <summary>
	/// Wraps Serialize in a start and end element named after the type in the ds_ip namespace. Use
	/// this when the caller has not opened the element itself.
	/// </summary>
	public virtual void SerializeAsElement( global::System.Xml.XmlWriter xw )
	{
	    xw.WriteStartElement( "ku_z_pat_nType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip" );
	    Serialize( xw );
	    xw.WriteEndElement();
	}

	/// <summary>
	/// Expects the reader to be positioned on this element's start tag. It makes two passes over
	/// the attributes: the first only reports unknown ones, and the second reads each known one by
	/// name. It then parses the optional child and leaves the reader on the node after this
	/// element. Problems are recorded on the reader through AddException or handed to xr.Try with a
	/// schema location, and the partially filled object is still returned.
	/// </summary>
	public static ku_z_pat_nType Deserialize( global::obvaRel.Xsd.XmlReaderEx xr )
	{
	    if( xr.MoveToFirstAttribute() )
	    {
		// Keys have the form namespace + ":" + local name. Every schema attribute is unqualified,
		// so its namespace is empty and its key starts with a bare colon, for example ":grade".
		var knownAttributes = new global::System.Collections.Generic.HashSet<string>
		{
		    ":verze_mkn",
		    ":verze_mkno",
		    ":verze_tnm",
		    ":dg_nov",
		    ":morfo",
		    ":grade",
		    ":topo",
		    ":pt",
		    ":pnrn",
		    ":pn",
		    ":pvu",
		    ":ppu",
		    ":pm",
		    ":rn",
		    ":sdyspl",
		    ":info_text",
		    ":ptmm",
		    ":gleason1",
		    ":gleason2",

		};

		do
		{
		    // Namespace declarations and XML Schema instance attributes such as xsi:type are
		    // exempt. Any other attribute whose key is missing from the set is reported as
		    // unexpected but does not stop parsing. For example, an unqualified foo="1" gives the
		    // key ":foo" and is reported, while an xmlns:x declaration is skipped.
		    if(xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI+":"+xr.LocalName)) xr.AddException( new global::obvaRel.Xsd.UnexpectedAttributeException(xr){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1785 });
		} while( xr.MoveToNextAttribute() );
	    }


	    // Created through the parameterless constructor, so InitDefaults runs before any attribute
	    // is assigned. Each assignment below goes through a property setter and therefore raises
	    // change notifications during parsing.
	    var o = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType();


	    // Each attribute is looked up directly by name in the empty namespace. Absent attributes
	    // leave their property untouched, so null in this class. Each assignment is wrapped in
	    // xr.Try together with the schema location that is passed to it.
	    if(xr.MoveToAttribute( "verze_mkn", "")) xr.Try(()=>o.@verze_mkn = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",1789);

	    if(xr.MoveToAttribute( "verze_mkno", "")) xr.Try(()=>o.@verze_mkno = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",1790);

	    if(xr.MoveToAttribute( "verze_tnm", "")) xr.Try(()=>o.@verze_tnm = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",1791);

	    if(xr.MoveToAttribute( "dg_nov", "")) xr.Try(()=>o.@dg_nov = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",1792);

	    if(xr.MoveToAttribute( "morfo", "")) xr.Try(()=>o.@morfo = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",1793);

	    if(xr.MoveToAttribute( "grade", "")) xr.Try(()=>o.@grade = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",1794);

	    if(xr.MoveToAttribute( "topo", "")) xr.Try(()=>o.@topo = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",1805);

	    if(xr.MoveToAttribute( "pt", "")) xr.Try(()=>o.@pt = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",1806);

	    // Numeric attributes are read as strings and converted with TypeParser.ParseBigInteger
	    // inside the same xr.Try call, so a parse failure for one attribute goes through that
	    // call's handling.
	    if(xr.MoveToAttribute( "pnrn", "")) xr.Try(()=>o.@pnrn = global::obvaRel.Xsd.TypeParser.ParseBigInteger( xr.ReadContentAsString() ),@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",1807);

	    if(xr.MoveToAttribute( "pn", "")) xr.Try(()=>o.@pn = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",1808);

	    if(xr.MoveToAttribute( "pvu", "")) xr.Try(()=>o.@pvu = global::obvaRel.Xsd.TypeParser.ParseBigInteger( xr.ReadContentAsString() ),@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",1809);

	    if(xr.MoveToAttribute( "ppu", "")) xr.Try(()=>o.@ppu = global::obvaRel.Xsd.TypeParser.ParseBigInteger( xr.ReadContentAsString() ),@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",1810);

	    if(xr.MoveToAttribute( "pm", "")) xr.Try(()=>o.@pm = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",1811);

	    if(xr.MoveToAttribute( "rn", "")) xr.Try(()=>o.@rn = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",1812);

	    if(xr.MoveToAttribute( "sdyspl", "")) xr.Try(()=>o.@sdyspl = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",1813);

	    if(xr.MoveToAttribute( "info_text", "")) xr.Try(()=>o.@info_text = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",1821);

	    if(xr.MoveToAttribute( "ptmm", "")) xr.Try(()=>o.@ptmm = global::obvaRel.Xsd.TypeParser.ParseBigInteger( xr.ReadContentAsString() ),@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",1822);

	    if(xr.MoveToAttribute( "gleason1", "")) xr.Try(()=>o.@gleason1 = global::obvaRel.Xsd.TypeParser.ParseBigInteger( xr.ReadContentAsString() ),@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",1823);

	    if(xr.MoveToAttribute( "gleason2", "")) xr.Try(()=>o.@gleason2 = global::obvaRel.Xsd.TypeParser.ParseBigInteger( xr.ReadContentAsString() ),@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",1824);


	    // Returns the reader from the last attribute visited to the owning element. Without this,
	    // IsEmptyElement and Depth would describe an attribute instead of the element.
	    xr.MoveToElement();
	    // For a start tag with content, the element's depth is stored so the recovery loop below
	    // can skip to the matching end tag. The self-closing case in the else branch only marks
	    // the start of object parsing.
	    if(!xr.IsEmptyElement) {
		int depth = xr.Depth;
		xr.ObjectParsingStart( o );

		// Steps into the element's content, onto its first child node or its end tag.
		xr.Read(); // Move from start element to next node


		// The child is optional. It is parsed only when the current node is an element named
		// kuzpatnAny in the ds_ip namespace, and AnyType.Deserialize is expected to leave the
		// reader after that child.
		if(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize( xr, "kuzpatnAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip" )) o.@kuzpatnAny = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize( xr );
		// After the optional child, only this element's end tag may follow. Anything else is
		// reported once, and reading then continues until the depth returns to the stored value,
		// which is this element's end tag. Further unexpected content is consumed without separate
		// reports.
		if(!(xr.NodeType == global::System.Xml.XmlNodeType.EndElement))
		{
		    xr.AddException( new global::obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1785} );
		    while(xr.Read() && xr.Depth!=depth);
		}
	    }
	    else xr.ObjectParsingStart( o );

	    // In both branches the reader is now on this element's end tag or on the self-closing
	    // element. One Read moves past it, so the caller resumes at the following sibling.
	    xr.Read(); // Move over EndElement or empty Element
	    xr.ObjectParsingEnd( o );
	    return o;
	}

	/// <summary>
	/// Tests whether the reader's current node is an element with the given local name and
	/// namespace. Both checks are exact string comparisons. Callers use it to decide whether to
	/// call Deserialize, as this class does for its child with AnyType.CanDeserialize.
	/// </summary>
	public static bool CanDeserialize( global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns )
	{
	    return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==global::System.Xml.XmlNodeType.Element;
	}
	#endregion



	#region Validation

	/// <summary>
	/// Collects violations into ctx and never throws for bad data. When calledFromDerived is true,
	/// the before and after context hooks are skipped, so a derived type's Validate can call this
	/// one and still fire those hooks only once itself. The index parameter is not used in this
	/// method.
	/// </summary>
	public virtual void Validate( global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 )
	{
	    if(!calledFromDerived) ctx.OnBeforeValidate(this,path,anonymous);


	    // The child is validated first, then the attributes in declaration order. Violations are
	    // therefore added to ctx in this order.
	    this.ValidateKuzpatnAny( ctx, path );
	    this.ValidateVerze_mkn( ctx, path );
	    this.ValidateVerze_mkno( ctx, path );
	    this.ValidateVerze_tnm( ctx, path );
	    this.ValidateDg_nov( ctx, path );
	    this.ValidateMorfo( ctx, path );
	    this.ValidateGrade( ctx, path );
	    this.ValidateTopo( ctx, path );
	    this.ValidatePt( ctx, path );
	    this.ValidatePnrn( ctx, path );
	    this.ValidatePn( ctx, path );
	    this.ValidatePvu( ctx, path );
	    this.ValidatePpu( ctx, path );
	    this.ValidatePm( ctx, path );
	    this.ValidateRn( ctx, path );
	    this.ValidateSdyspl( ctx, path );
	    this.ValidateInfo_text( ctx, path );
	    this.ValidatePtmm( ctx, path );
	    this.ValidateGleason1( ctx, path );
	    this.ValidateGleason2( ctx, path );

	    if(!calledFromDerived) ctx.Validate(this,path,anonymous);
	}

	/// <summary>
	/// Validates the child only when it is present, because an absent kuzpatnAny is allowed.
	/// </summary>
	public void ValidateKuzpatnAny( global::obvaRel.Xsd.ValidationContext ctx, string path = null )
	{
	    if( this.@kuzpatnAny != null )
	    {
		{
		    // The child's path is the parent path plus "/" and the qualified child name, or just
		    // the qualified name when path is null. For example, a path of "x" gives
		    // "x/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kuzpatnAny". The child is validated as
		    // non-anonymous.
		    this.@kuzpatnAny.Validate( ctx, (path==null ? "" : path+"/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kuzpatnAny", false, false, 0 );
		}
	    }
	}

	/// <summary>
	/// verze_mkn is required and must have 1 to 4 characters. A null value gives a Required
	/// violation, and the length rules are applied only to a non-null value. verze_mkno, verze_tnm,
	/// dg_nov and topo follow the same pattern with their own limits.
	/// </summary>
	public void ValidateVerze_mkn( global::obvaRel.Xsd.ValidationContext ctx, string path = null )
	{
	    if(this.@verze_mkn!=null)
	    {
		// The two length checks are independent. The empty string "" has length 0 and gives a
		// MinLength violation but no Required one. A value of "10000" has length 5 and gives a
		// MaxLength violation that records 5 as the actual value.
		if(this.@verze_mkn.Length<1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@verze_mkn]","MinLength","1",this.@verze_mkn.Length,this.@verze_mkn){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1789});
		if(this.@verze_mkn.Length>4) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@verze_mkn]","MaxLength","4",this.@verze_mkn.Length,this.@verze_mkn){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1789});
	    }
	    else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@verze_mkn]","Required",null,null,null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1789});
	}

	public void ValidateVerze_mkno( global::obvaRel.Xsd.ValidationContext ctx, string path = null )
	{
	    if(this.@verze_mkno!=null)
	    {
		if(this.@verze_mkno.Length<1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@verze_mkno]","MinLength","1",this.@verze_mkno.Length,this.@verze_mkno){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1790});
		if(this.@verze_mkno.Length>4) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@verze_mkno]","MaxLength","4",this.@verze_mkno.Length,this.@verze_mkno){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1790});
	    }
	    else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@verze_mkno]","Required",null,null,null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1790});
	}

	public void ValidateVerze_tnm( global::obvaRel.Xsd.ValidationContext ctx, string path = null )
	{
	    if(this.@verze_tnm!=null)
	    {
		if(this.@verze_tnm.Length<1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@verze_tnm]","MinLength","1",this.@verze_tnm.Length,this.@verze_tnm){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1791});
		if(this.@verze_tnm.Length>4) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@verze_tnm]","MaxLength","4",this.@verze_tnm.Length,this.@verze_tnm){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1791});
	    }
	    else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@verze_tnm]","Required",null,null,null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1791});
	}

	public void ValidateDg_nov( global::obvaRel.Xsd.ValidationContext ctx, string path = null )
	{
	    if(this.@dg_nov!=null)
	    {
		if(this.@dg_nov.Length<1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@dg_nov]","MinLength","1",this.@dg_nov.Length,this.@dg_nov){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1792});
		if(this.@dg_nov.Length>4) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@dg_nov]","MaxLength","4",this.@dg_nov.Length,this.@dg_nov){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1792});
	    }
	    else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@dg_nov]","Required",null,null,null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1792});
	}

	/// <summary>
	/// morfo is optional, so null adds nothing. A non-null value must have 1 to 5 characters. pt
	/// uses the same 1 to 5 limit, while pn and pm allow 1 to 4.
	/// </summary>
	public void ValidateMorfo( global::obvaRel.Xsd.ValidationContext ctx, string path = null )
	{
	    if(this.@morfo!=null)
	    {
		if(this.@morfo.Length<1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@morfo]","MinLength","1",this.@morfo.Length,this.@morfo){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1793});
		if(this.@morfo.Length>5) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@morfo]","MaxLength","5",this.@morfo.Length,this.@morfo){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1793});
	    }
	}

	/// <summary>
	/// An optional enumeration. Null is accepted, and any other value must equal one of the five
	/// listed codes.
	/// </summary>
	public void ValidateGrade( global::obvaRel.Xsd.ValidationContext ctx, string path = null )
	{
	    if(this.@grade!=null)
	    {
		var values = new [] {"GX","G1","G2","G3","G4"};
		// Enumerable.Contains uses ordinal string equality here, so matching is case-sensitive and
		// exact. "G1" passes, while "g1" or " G1" adds an Enumeration violation carrying the
		// offending value.
		if(!global::System.Linq.Enumerable.Contains(values,@grade??"")) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@grade]","Enumeration",@"new []{""GX"", ""G1"", ""G2"", ""G3"", ""G4""}",@grade,@grade){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1794});
	    }
	}

	public void ValidateTopo( global::obvaRel.Xsd.ValidationContext ctx, string path = null )
	{
	    if(this.@topo!=null)
	    {
		if(this.@topo.Length<1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@topo]","MinLength","1",this.@topo.Length,this.@topo){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1805});
		if(this.@topo.Length>4) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@topo]","MaxLength","4",this.@topo.Length,this.@topo){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1805});
	    }
	    else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@topo]","Required",null,null,null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1805});
	}

	public void ValidatePt( global::obvaRel.Xsd.ValidationContext ctx, string path = null )
	{
	    if(this.@pt!=null)
	    {
		if(this.@pt.Length<1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@pt]","MinLength","1",this.@pt.Length,this.@pt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1806});
		if(this.@pt.Length>5) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@pt]","MaxLength","5",this.@pt.Length,this.@pt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1806});
	    }
	}

	/// <summary>
	/// TotalDigits is enforced by formatting the value, deleting every non-digit character and
	/// counting what remains. The minus sign therefore does not count as a digit.
	/// </summary>
	public void ValidatePnrn( global::obvaRel.Xsd.ValidationContext ctx, string path = null )
	{
	    if(this.@pnrn!=null)
	    {
		// Example: pnrn = 12345 formats as "12345", which has 5 digits, more than 4, so one
		// violation is added. pnrn = -999 becomes "999" with 3 digits and passes. The stripped
		// string is built a second time to report the digit count.
		if(global::System.Text.RegularExpressions.Regex.Replace(@pnrn.ToString(),@"\D",string.Empty).Length>4) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@pnrn]","TotalDigits","4",global::System.Text.RegularExpressions.Regex.Replace(@pnrn.ToString(),@"\D",string.Empty).Length,@pnrn){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1807});
	    }
	}

	public void ValidatePn( global::obvaRel.Xsd.ValidationContext ctx, string path = null )
	{
	    if(this.@pn!=null)
	    {
		if(this.@pn.Length<1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@pn]","MinLength","1",this.@pn.Length,this.@pn){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1808});
		if(this.@pn.Length>4) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@pn]","MaxLength","4",this.@pn.Length,this.@pn){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1808});
	    }
	}

	/// <summary>
	/// Same digit-count rule as pnrn with a limit of 2. The value 99 passes and 100 fails. ppu
	/// below uses the same limit.
	/// </summary>
	public void ValidatePvu( global::obvaRel.Xsd.ValidationContext ctx, string path = null )
	{
	    if(this.@pvu!=null)
	    {
		if(global::System.Text.RegularExpressions.Regex.Replace(@pvu.ToString(),@"\D",string.Empty).Length>2) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@pvu]","TotalDigits","2",global::System.Text.RegularExpressions.Regex.Replace(@pvu.ToString(),@"\D",string.Empty).Length,@pvu){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1809});
	    }
	}

	public void ValidatePpu( global::obvaRel.Xsd.ValidationContext ctx, string path = null )
	{
	    if(this.@ppu!=null)
	    {
		if(global::System.Text.RegularExpressions.Regex.Replace(@ppu.ToString(),@"\D",string.Empty).Length>2) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@ppu]","TotalDigits","2",global::System.Text.RegularExpressions.Regex.Replace(@ppu.ToString(),@"\D",string.Empty).Length,@ppu){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1810});
	    }
	}

	public void ValidatePm( global::obvaRel.Xsd.ValidationContext ctx, string path = null )
	{
	    if(this.@pm!=null)
	    {
		if(this.@pm.Length<1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@pm]","MinLength","1",this.@pm.Length,this.@pm){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1811});
		if(this.@pm.Length>4) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@pm]","MaxLength","4",this.@pm.Length,this.@pm){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1811});
	    }
	}

	public void ValidateRn( global::obvaRel.Xsd.ValidationContext ctx, string path = null )
	{
	    if(this.@rn!=null)
	    {
		if(this.@rn.Length<1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@rn]","MinLength","1",this.@rn.Length,this.@rn){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1812});
		if(this.@rn.Length>2) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@rn]","MaxLength","2",this.@rn.Length,this.@rn){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1812});
	    }
	}

	/// <summary>
	/// An optional two-value enumeration with an exact, case-sensitive match against "LG" or "HG".
	/// sdyspl_RefResolver recognises the same two values.
	/// </summary>
	public void ValidateSdyspl( global::obvaRel.Xsd.ValidationContext ctx, string path = null )
	{
	    if(this.@sdyspl!=null)
	    {
		var values = new [] {"LG","HG"};
		if(!global::System.Linq.Enumerable.Contains(values,@sdyspl??"")) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@sdyspl]","Enumeration",@"new []{""LG"", ""HG""}",@sdyspl,@sdyspl){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1813});
	    }
	}

	/// <summary>
	/// info_text is optional. When it is present it must have 1 to 255 characters, so the empty
	/// string is reported as too short.
	/// </summary>
	public void ValidateInfo_text( global::obvaRel.Xsd.ValidationContext ctx, string path = null )
	{
	    if(this.@info_text!=null)
	    {
		if(this.@info_text.Length<1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@info_text]","MinLength","1",this.@info_text.Length,this.@info_text){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1821});
		if(this.@info_text.Length>255) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@info_text]","MaxLength","255",this.@info_text.Length,this.@info_text){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1821});
	    }
	}

	public void ValidatePtmm( global::obvaRel.Xsd.ValidationContext ctx, string path = null )
	{
	    if(this.@ptmm!=null)
	    {
		if(global::System.Text.RegularExpressions.Regex.Replace(@ptmm.ToString(),@"\D",string.Empty).Length>3) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@ptmm]","TotalDigits","3",global::System.Text.RegularExpressions.Regex.Replace(@ptmm.ToString(),@"\D",string.Empty).Length,@ptmm){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1822});
	    }
	}

	/// <summary>
	/// A digit-count limit of 1 means that only single-digit values pass. For example, 9 passes,
	/// while 10 strips to "10" with two digits and is reported. gleason2 follows the same rule.
	/// </summary>
	public void ValidateGleason1( global::obvaRel.Xsd.ValidationContext ctx, string path = null )
	{
	    if(this.@gleason1!=null)
	    {
		if(global::System.Text.RegularExpressions.Regex.Replace(@gleason1.ToString(),@"\D",string.Empty).Length>1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@gleason1]","TotalDigits","1",global::System.Text.RegularExpressions.Regex.Replace(@gleason1.ToString(),@"\D",string.Empty).Length,@gleason1){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1823});
	    }
	}

	public void ValidateGleason2( global::obvaRel.Xsd.ValidationContext ctx, string path = null )
	{
	    if(this.@gleason2!=null)
	    {
		if(global::System.Text.RegularExpressions.Regex.Replace(@gleason2.ToString(),@"\D",string.Empty).Length>1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@gleason2]","TotalDigits","1",global::System.Text.RegularExpressions.Regex.Replace(@gleason2.ToString(),@"\D",string.Empty).Length,@gleason2){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=1824});
	    }
	}
	#endregion




	#region Properties

	/// <summary>
	/// Block is kept outside both the XML and the data mapping. It is not read or written anywhere
	/// else in this class.
	/// </summary>
	private global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
	[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[global::System.Xml.Serialization.XmlIgnore]
	public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
	{
	    get { return _Block; }
	    set { _Block = value; }
	}

	private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
	[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[global::System.Xml.Serialization.XmlIgnore]
	public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
	{
	    // The getter creates an AccessControl the first time it is read and then returns the same
	    // instance every time. It therefore never returns null, and with no setter it cannot be
	    // replaced from outside.
	    get { return this._AccessControl ?? (this._AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
	}

	private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
	[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[global::System.Xml.Serialization.XmlIgnore]
	public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
	{
	    // This is a second lazily created AccessControl, held separately from AccessControl and
	    // created in the same way.
	    get { return this._AccessControlPrev ?? (this._AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
	}
	#endregion



	#region Process Actions

	/// <summary>
	/// Applies one document action by matching action.Path character by character against the field
	/// names, in a nested branch tree keyed on first letters and lengths. Only the kuzpatnAny path
	/// looks at ActionKind. Every attribute path ignores ActionKind and simply assigns from
	/// action.Value._choice_0. Paths that match no field fall through every branch and change
	/// nothing.
	/// </summary>
	public void ProcessDocumentAction( global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action )
	{
	    // A null path becomes the empty string, so all the length tests below can run and none of
	    // them match.
	    string p = action.Path ?? "";
	    // Requires exactly the 10 characters of "kuzpatnAny", so a longer path starting with the
	    // same letters is not treated as this child.
	    if( p.Length==10 && p[0]=='k' && p[1]=='u' && p[2]=='z' && p[3]=='p' && p[4]=='a' && p[5]=='t' && p[6]=='n' && p[7]=='A' && p[8]=='n' && p[9]=='y' )
	    {
		// "delete" clears the child and "set" replaces it with the value carried by the action.
		// "update" passes the action's child blocks to ApplyChanges together with the current
		// child object. Any other kind throws, and this is the only path that throws for an
		// unknown kind.
		if( action.ActionKind=="delete" ) this.@kuzpatnAny = null;
		else if( action.ActionKind=="set" ) this.@kuzpatnAny = global::obvaRel.Xsd.UtilIVersioned.GetValue<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
		else if( action.ActionKind=="update" ) global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.@kuzpatnAny);
		else throw new global::System.Exception("Invalid action kind: "+action.ActionKind);
	    }
	    else if( p.Length>=6 && p[0]=='v' && p[1]=='e' && p[2]=='r' && p[3]=='z' && p[4]=='e' && p[5]=='_' )
	    {
		// Under the shared prefix "verze_", the next three characters "mkn" select between
		// "verze_mkn" with length 9 and "verze_mkno" with length 10 ending in 'o'. For example,
		// "verze_mkno" passes the prefix test, matches "mkn" at positions 6 to 8, and sets
		// verze_mkno.
		if( p.Length>=9 && p[6]=='m' && p[7]=='k' && p[8]=='n' )
		{
		    if( p.Length==9 )
		    {
			this.@verze_mkn = action.Value._choice_0.StringValue;
		    }
		    else if( p.Length==10 && p[9]=='o' )
		    {
			this.@verze_mkno = action.Value._choice_0.StringValue;
		    }
		}
		else if( p.Length==9 && p[6]=='t' && p[7]=='n' && p[8]=='m' )
		{
		    this.@verze_tnm = action.Value._choice_0.StringValue;
		}
	    }
	    else if( p.Length==6 && p[0]=='d' && p[1]=='g' && p[2]=='_' && p[3]=='n' && p[4]=='o' && p[5]=='v' )
	    {
		this.@dg_nov = action.Value._choice_0.StringValue;
	    }
	    else if( p.Length==5 && p[0]=='m' && p[1]=='o' && p[2]=='r' && p[3]=='f' && p[4]=='o' )
	    {
		this.@morfo = action.Value._choice_0.StringValue;
	    }
	    else if( p.Length>=1 && p[0]=='g' )
	    {
		// Paths starting with 'g' are split by length and letters: "grade" has 5 characters and is
		// a string, while "gleason1" and "gleason2" have 8 characters and take IntegerValue. A
		// path such as "gleason3" matches none of these branches and is ignored.
		if( p.Length==5 && p[1]=='r' && p[2]=='a' && p[3]=='d' && p[4]=='e' )
		{
		    this.@grade = action.Value._choice_0.StringValue;
		}
		else if( p.Length>=7 && p[1]=='l' && p[2]=='e' && p[3]=='a' && p[4]=='s' && p[5]=='o' && p[6]=='n' )
		{
		    if( p.Length==8 && p[7]=='1' )
		    {
			this.@gleason1 = action.Value._choice_0.IntegerValue;
		    }
		    else if( p.Length==8 && p[7]=='2' )
		    {
			this.@gleason2 = action.Value._choice_0.IntegerValue;
		    }
		}
	    }
	    else if( p.Length==4 && p[0]=='t' && p[1]=='o' && p[2]=='p' && p[3]=='o' )
	    {
		this.@topo = action.Value._choice_0.StringValue;
	    }
	    else if( p.Length>=1 && p[0]=='p' )
	    {
		// Paths starting with 'p' are split on their second letter. "pt" and "pn" are 2-character
		// string fields, and their 4-character extensions "ptmm" and "pnrn" are integer fields.
		// "pvu", "ppu" and "pm" are checked after those.
		if( p.Length>=2 && p[1]=='t' )
		{
		    if( p.Length==2 )
		    {
			this.@pt = action.Value._choice_0.StringValue;
		    }
		    else if( p.Length==4 && p[2]=='m' && p[3]=='m' )
		    {
			this.@ptmm = action.Value._choice_0.IntegerValue;
		    }
		}
		else if( p.Length>=2 && p[1]=='n' )
		{
		    if( p.Length==2 )
		    {
			this.@pn = action.Value._choice_0.StringValue;
		    }
		    else if( p.Length==4 && p[2]=='r' && p[3]=='n' )
		    {
			this.@pnrn = action.Value._choice_0.IntegerValue;
		    }
		}
		else if( p.Length==3 && p[1]=='v' && p[2]=='u' )
		{
		    this.@pvu = action.Value._choice_0.IntegerValue;
		}
		else if( p.Length==3 && p[1]=='p' && p[2]=='u' )
		{
		    this.@ppu = action.Value._choice_0.IntegerValue;
		}
		else if( p.Length==2 && p[1]=='m' )
		{
		    this.@pm = action.Value._choice_0.StringValue;
		}
	    }
	    else if( p.Length==2 && p[0]=='r' && p[1]=='n' )
	    {
		this.@rn = action.Value._choice_0.StringValue;
	    }
	    else if( p.Length==6 && p[0]=='s' && p[1]=='d' && p[2]=='y' && p[3]=='s' && p[4]=='p' && p[5]=='l' )
	    {
		this.@sdyspl = action.Value._choice_0.StringValue;
	    }
	    else if( p.Length==9 && p[0]=='i' && p[1]=='n' && p[2]=='f' && p[3]=='o' && p[4]=='_' && p[5]=='t' && p[6]=='e' && p[7]=='x' && p[8]=='t' )
	    {
		this.@info_text = action.Value._choice_0.StringValue;
	    }
	}

	/// <summary>
	/// The untyped interface overload casts and delegates. A null argument stays null and takes the
	/// creation branch, while an object of another type throws InvalidCastException.
	/// </summary>
	public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions( global::obvaRel.Xsd.ActionsContext ctx, object newVersion )
	{
	    return GetActions( ctx, ((ku_z_pat_nType)newVersion) );
	}
	/// <summary>
	/// Treats this instance as the old version and the argument as the new one. It returns one
	/// action per changed field, in declaration order, with the child first.
	/// </summary>
	public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions( global::obvaRel.Xsd.ActionsContext ctx, ku_z_pat_nType newVersion )
	{
	    var actions = new global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();

	    var oldVersion = this;
	    // With no new version, this instance is described as newly created. A create action comes
	    // first, followed by the diff from a blank instance, built without InitDefaults, to this
	    // one. That diff yields an update for every field that is not null here.
	    if(newVersion==null)
	    {
		oldVersion = new ku_z_pat_nType(false);
		newVersion = this;

		global::obvaRel.Xsd.UtilIVersioned.AddCreateAction( actions, this );
		// The recursive call passes a non-null newVersion, so it takes the else branch and cannot
		// loop back into this one.
		actions.AddRange( oldVersion.GetActions(ctx,newVersion) );
		return actions;
	    }
	    else
	    {


		// The child is handed to AddObjectUpdate whenever either side has one, even if both sides
		// hold the same object. That helper decides what, if anything, to emit.
		if(oldVersion.@kuzpatnAny!=null || newVersion.@kuzpatnAny!=null) global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate( actions, ctx, @"kuzpatnAny", oldVersion.@kuzpatnAny, newVersion.@kuzpatnAny );
		// Strings compare by value with != and the nullable BigIntegers use lifted equality.
		// Changing null to "" or 5 to null therefore counts as a change, while two separate but
		// equal strings do not.
		if(oldVersion.@verze_mkn!=newVersion.@verze_mkn) global::obvaRel.Xsd.UtilIVersioned.AddUpdate( actions, @"verze_mkn", oldVersion.@verze_mkn, newVersion.@verze_mkn );
		if(oldVersion.@verze_mkno!=newVersion.@verze_mkno) global::obvaRel.Xsd.UtilIVersioned.AddUpdate( actions, @"verze_mkno", oldVersion.@verze_mkno, newVersion.@verze_mkno );
		if(oldVersion.@verze_tnm!=newVersion.@verze_tnm) global::obvaRel.Xsd.UtilIVersioned.AddUpdate( actions, @"verze_tnm", oldVersion.@verze_tnm, newVersion.@verze_tnm );
		if(oldVersion.@dg_nov!=newVersion.@dg_nov) global::obvaRel.Xsd.UtilIVersioned.AddUpdate( actions, @"dg_nov", oldVersion.@dg_nov, newVersion.@dg_nov );
		if(oldVersion.@morfo!=newVersion.@morfo) global::obvaRel.Xsd.UtilIVersioned.AddUpdate( actions, @"morfo", oldVersion.@morfo, newVersion.@morfo );
		if(oldVersion.@grade!=newVersion.@grade) global::obvaRel.Xsd.UtilIVersioned.AddUpdate( actions, @"grade", oldVersion.@grade, newVersion.@grade );
		if(oldVersion.@topo!=newVersion.@topo) global::obvaRel.Xsd.UtilIVersioned.AddUpdate( actions, @"topo", oldVersion.@topo, newVersion.@topo );
		if(oldVersion.@pt!=newVersion.@pt) global::obvaRel.Xsd.UtilIVersioned.AddUpdate( actions, @"pt", oldVersion.@pt, newVersion.@pt );
		if(oldVersion.@pnrn!=newVersion.@pnrn) global::obvaRel.Xsd.UtilIVersioned.AddUpdate( actions, @"pnrn", oldVersion.@pnrn, newVersion.@pnrn );
		if(oldVersion.@pn!=newVersion.@pn) global::obvaRel.Xsd.UtilIVersioned.AddUpdate( actions, @"pn", oldVersion.@pn, newVersion.@pn );
		if(oldVersion.@pvu!=newVersion.@pvu) global::obvaRel.Xsd.UtilIVersioned.AddUpdate( actions, @"pvu", oldVersion.@pvu, newVersion.@pvu );
		if(oldVersion.@ppu!=newVersion.@ppu) global::obvaRel.Xsd.UtilIVersioned.AddUpdate( actions, @"ppu", oldVersion.@ppu, newVersion.@ppu );
		if(oldVersion.@pm!=newVersion.@pm) global::obvaRel.Xsd.UtilIVersioned.AddUpdate( actions, @"pm", oldVersion.@pm, newVersion.@pm );
		if(oldVersion.@rn!=newVersion.@rn) global::obvaRel.Xsd.UtilIVersioned.AddUpdate( actions, @"rn", oldVersion.@rn, newVersion.@rn );
		if(oldVersion.@sdyspl!=newVersion.@sdyspl) global::obvaRel.Xsd.UtilIVersioned.AddUpdate( actions, @"sdyspl", oldVersion.@sdyspl, newVersion.@sdyspl );
		if(oldVersion.@info_text!=newVersion.@info_text) global::obvaRel.Xsd.UtilIVersioned.AddUpdate( actions, @"info_text", oldVersion.@info_text, newVersion.@info_text );
		if(oldVersion.@ptmm!=newVersion.@ptmm) global::obvaRel.Xsd.UtilIVersioned.AddUpdate( actions, @"ptmm", oldVersion.@ptmm, newVersion.@ptmm );
		if(oldVersion.@gleason1!=newVersion.@gleason1) global::obvaRel.Xsd.UtilIVersioned.AddUpdate( actions, @"gleason1", oldVersion.@gleason1, newVersion.@gleason1 );
		if(oldVersion.@gleason2!=newVersion.@gleason2) global::obvaRel.Xsd.UtilIVersioned.AddUpdate( actions, @"gleason2", oldVersion.@gleason2, newVersion.@gleason2 );

		

		// The list is empty when every field compared equal.
		return actions;
	    }
	}

	#endregion


	[global::System.Xml.Serialization.XmlElement(ElementName="kuzpatnAny")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="kuzpatnAny")]
	[global::obvaRel.Util.FieldAttribute(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:kuzpatnAny", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType @kuzpatnAny {
	    // The setter does nothing when given the same reference it already holds. Otherwise it
	    // stores the value and sets the new child's __Parent to this instance, then notifies.
	    // Assigning null stores null and notifies.
	    get{return _kuzpatnAny;}
	    set{if(!ReferenceEquals(value,_kuzpatnAny)) { this._kuzpatnAny = value; if(value!=null) value.__Parent = this; this.NotifyPropertyChanged("kuzpatnAny");}}
	}
	protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _kuzpatnAny;

	[global::System.Xml.Serialization.XmlAttribute(AttributeName="verze_mkn")]
	[global::obvaRel.Util.FieldAttribute(Label="verze použitého číselníku MKN", MinLength=1, MaxLength=4, Description="Pokyny: aktuálně verze 10", Required=true, Optional=false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:verze_mkn", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="verze_mkn")]
	[global::System.ComponentModel.DataAnnotations.MaxLength(4)]
	public string @verze_mkn {
	    get{return _verze_mkn;}
	    // Strings compare by value, so assigning an equal string raises no notification. The same
	    // rule holds for every string setter below.
	    set{if(value!=_verze_mkn) { this._verze_mkn = value; this.NotifyPropertyChanged("verze_mkn");}}
	}
	protected string _verze_mkn;

	[global::System.Xml.Serialization.XmlAttribute(AttributeName="verze_mkno")]
	[global::obvaRel.Util.FieldAttribute(Label="verze použitého číselníku MKNO", MinLength=1, MaxLength=4, Description="Pokyny: aktuálně verze 03", Required=true, Optional=false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:verze_mkno", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="verze_mkno")]
	[global::System.ComponentModel.DataAnnotations.MaxLength(4)]
	public string @verze_mkno {
	    get{return _verze_mkno;}
	    set{if(value!=_verze_mkno) { this._verze_mkno = value; this.NotifyPropertyChanged("verze_mkno");}}
	}
	protected string _verze_mkno;

	[global::System.Xml.Serialization.XmlAttribute(AttributeName="verze_tnm")]
	[global::obvaRel.Util.FieldAttribute(Label="verze použitého číselníku TNM", MinLength=1, MaxLength=4, Description="Pokyny: aktuálně verze 07", Required=true, Optional=false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:verze_tnm", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="verze_tnm")]
	[global::System.ComponentModel.DataAnnotations.MaxLength(4)]
	public string @verze_tnm {
	    get{return _verze_tnm;}
	    set{if(value!=_verze_tnm) { this._verze_tnm = value; this.NotifyPropertyChanged("verze_tnm");}}
	}
	protected string _verze_tnm;

	[global::System.Xml.Serialization.XmlAttribute(AttributeName="dg_nov")]
	[global::obvaRel.Util.FieldAttribute(Label="diagnóza novotvaru", MinLength=1, MaxLength=4, Description="Pokyny: údaj z číselníku MKN10 (ÚZIS)", Required=true, Optional=false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:dg_nov", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="dg_nov")]
	[global::System.ComponentModel.DataAnnotations.MaxLength(4)]
	public string @dg_nov {
	    get{return _dg_nov;}
	    // Besides its own name, the setter also announces dg_nov_RefResolver, because that
	    // getter's result is recomputed from dg_nov. The morfo, grade, topo, rn and sdyspl setters
	    // do the same for their _RefResolver properties.
	    set{if(value!=_dg_nov) { this._dg_nov = value; this.NotifyPropertyChanged("dg_nov");this.NotifyPropertyChanged("dg_nov_RefResolver");}}
	}
	protected string _dg_nov;

	[global::System.Xml.Serialization.XmlAttribute(AttributeName="morfo")]
	[global::obvaRel.Util.FieldAttribute(Label="morfologie", MinLength=1, MaxLength=5, Description="Pokyny: údaj z číselníku MKNO3Morfologie (ÚZIS)", Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:morfo", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="morfo")]
	[global::System.ComponentModel.DataAnnotations.MaxLength(5)]
	public string @morfo {
	    get{return _morfo;}
	    set{if(value!=_morfo) { this._morfo = value; this.NotifyPropertyChanged("morfo");this.NotifyPropertyChanged("morfo_RefResolver");}}
	}
	protected string _morfo;

	[global::System.Xml.Serialization.XmlAttribute(AttributeName="grade")]
	[global::obvaRel.Util.FieldAttribute(Label="grade (stupeň diferenciace)", Enumeration=new [] {"GX", "G1", "G2", "G3", "G4"}, Description="Pokyny: 1. pro cytologii nemůže být povinný 2. G9 se nepoužívá, volí se GX Poznámky: řešeno pouze interním číselníkem", Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:grade", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="grade")]
	public string @grade {
	    get{return _grade;}
	    set{if(value!=_grade) { this._grade = value; this.NotifyPropertyChanged("grade");this.NotifyPropertyChanged("grade_RefResolver");}}
	}
	protected string _grade;

	[global::System.Xml.Serialization.XmlAttribute(AttributeName="topo")]
	[global::obvaRel.Util.FieldAttribute(Label="topografie", MinLength=1, MaxLength=4, Description="Pokyny: údaj z číselníku MKNO3Topografie (ÚZIS)", Required=true, Optional=false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:topo", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="topo")]
	[global::System.ComponentModel.DataAnnotations.MaxLength(4)]
	public string @topo {
	    get{return _topo;}
	    set{if(value!=_topo) { this._topo = value; this.NotifyPropertyChanged("topo");this.NotifyPropertyChanged("topo_RefResolver");}}
	}
	protected string _topo;

	[global::System.Xml.Serialization.XmlAttribute(AttributeName="pt")]
	[global::obvaRel.Util.FieldAttribute(Label="pT (rozsah primárního nádoru)", MinLength=1, MaxLength=5, Description="Pokyny: údaj z číselníku TNM_T, položka patkod (ÚZIS)", Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:pt", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="pt")]
	[global::System.ComponentModel.DataAnnotations.MaxLength(5)]
	public string @pt {
	    get{return _pt;}
	    set{if(value!=_pt) { this._pt = value; this.NotifyPropertyChanged("pt");}}
	}
	protected string _pt;

	[global::obvaRel.Util.FieldAttribute(Label="největší rozměr nádoru (v mm) zadávaný patologem", TotalDigits=4, Description="Poznámka: Je nutné rozlišovat údaj od klinika (nrn) a od patologa (pnrn) - důležité pro registr NOR!", Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:pnrn", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="pnrn")]
	public global::System.Nullable<global::System.Numerics.BigInteger> @pnrn {
	    // Nullable BigInteger setters compare with lifted equality, so null to null and 5 to 5
	    // raise nothing. pnrn, pvu, ppu, ptmm, gleason1 and gleason2 have no XmlAttribute
	    // attribute, but Serialize and Deserialize still handle them as XML attributes.
	    get{return _pnrn;}
	    set{if(value!=_pnrn) { this._pnrn = value; this.NotifyPropertyChanged("pnrn");}}
	}
	protected global::System.Nullable<global::System.Numerics.BigInteger> _pnrn;

	[global::System.Xml.Serialization.XmlAttribute(AttributeName="pn")]
	[global::obvaRel.Util.FieldAttribute(Label="pN (nepřítomnost, či přítomnost a rozsah metastáz v regionálních mízních uzlinách)", MinLength=1, MaxLength=4, Description="Pokyny: údaj z číselníku TNM_N, položka patkod (ÚZIS)", Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:pn", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="pn")]
	[global::System.ComponentModel.DataAnnotations.MaxLength(4)]
	public string @pn {
	    get{return _pn;}
	    set{if(value!=_pn) { this._pn = value; this.NotifyPropertyChanged("pn");}}
	}
	protected string _pn;

	[global::obvaRel.Util.FieldAttribute(Label="počet vyšetřených uzlin", TotalDigits=2, Description="", Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:pvu", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="pvu")]
	public global::System.Nullable<global::System.Numerics.BigInteger> @pvu {
	    get{return _pvu;}
	    set{if(value!=_pvu) { this._pvu = value; this.NotifyPropertyChanged("pvu");}}
	}
	protected global::System.Nullable<global::System.Numerics.BigInteger> _pvu;

	[global::obvaRel.Util.FieldAttribute(Label="počet pozitivních uzlin", TotalDigits=2, Description="", Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:ppu", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="ppu")]
	public global::System.Nullable<global::System.Numerics.BigInteger> @ppu {
	    get{return _ppu;}
	    set{if(value!=_ppu) { this._ppu = value; this.NotifyPropertyChanged("ppu");}}
	}
	protected global::System.Nullable<global::System.Numerics.BigInteger> _ppu;

	[global::System.Xml.Serialization.XmlAttribute(AttributeName="pm")]
	[global::obvaRel.Util.FieldAttribute(Label="pM (nepřítomnost, či přítomnost vzdálených metastáz)", MinLength=1, MaxLength=4, Description="Pokyny: údaj z číselníku TNM_M, položka patkod (ÚZIS)", Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:pm", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="pm")]
	[global::System.ComponentModel.DataAnnotations.MaxLength(4)]
	public string @pm {
	    get{return _pm;}
	    set{if(value!=_pm) { this._pm = value; this.NotifyPropertyChanged("pm");}}
	}
	protected string _pm;

	[global::System.Xml.Serialization.XmlAttribute(AttributeName="rn")]
	[global::obvaRel.Util.FieldAttribute(Label="reziduální nádor", MinLength=1, MaxLength=2, Description="Pokyny: údaj z číselníku TNM_R (ÚZIS)", Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:rn", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="rn")]
	[global::System.ComponentModel.DataAnnotations.MaxLength(2)]
	public string @rn {
	    get{return _rn;}
	    set{if(value!=_rn) { this._rn = value; this.NotifyPropertyChanged("rn");this.NotifyPropertyChanged("rn_RefResolver");}}
	}
	protected string _rn;

	[global::System.Xml.Serialization.XmlAttribute(AttributeName="sdyspl")]
	[global::obvaRel.Util.FieldAttribute(Label="prekanceróza – stupeň dysplázie", Enumeration=new [] {"LG", "HG"}, Description="Pokyny: u prekanceróz v topografii C53 cervix uteri a C18–C20 tlusté střevo a konečník se uvede stupeň (LG nebo HG).", Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:sdyspl", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="sdyspl")]
	public string @sdyspl {
	    get{return _sdyspl;}
	    set{if(value!=_sdyspl) { this._sdyspl = value; this.NotifyPropertyChanged("sdyspl");this.NotifyPropertyChanged("sdyspl_RefResolver");}}
	}
	protected string _sdyspl;

	[global::System.Xml.Serialization.XmlAttribute(AttributeName="info_text")]
	[global::obvaRel.Util.FieldAttribute(Label="doplňující informace", MinLength=1, MaxLength=255, Description="", Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:info_text", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="info_text")]
	[global::System.ComponentModel.DataAnnotations.MaxLength(255)]
	public string @info_text {
	    get{return _info_text;}
	    set{if(value!=_info_text) { this._info_text = value; this.NotifyPropertyChanged("info_text");}}
	}
	protected string _info_text;

	[global::obvaRel.Util.FieldAttribute(Label="velikost tumoru (v mm)", TotalDigits=3, Description="Pokyny: Zadává se pouze u histopatologických vyšetření solidních nádorů", Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:ptmm", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="ptmm")]
	public global::System.Nullable<global::System.Numerics.BigInteger> @ptmm {
	    get{return _ptmm;}
	    set{if(value!=_ptmm) { this._ptmm = value; this.NotifyPropertyChanged("ptmm");}}
	}
	protected global::System.Nullable<global::System.Numerics.BigInteger> _ptmm;

	[global::obvaRel.Util.FieldAttribute(Label="Gleason diferenciace 1", TotalDigits=1, Description="Pokyny: Zadává se pouze u nádoru prostaty (C61)", Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:gleason1", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="gleason1")]
	public global::System.Nullable<global::System.Numerics.BigInteger> @gleason1 {
	    get{return _gleason1;}
	    set{if(value!=_gleason1) { this._gleason1 = value; this.NotifyPropertyChanged("gleason1");}}
	}
	protected global::System.Nullable<global::System.Numerics.BigInteger> _gleason1;

	[global::obvaRel.Util.FieldAttribute(Label="Gleason diferenciace 2", TotalDigits=1, Description="Pokyny: Zadává se pouze u nádoru prostaty (C61)", Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:gleason2", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="gleason2")]
	public global::System.Nullable<global::System.Numerics.BigInteger> @gleason2 {
	    get{return _gleason2;}
	    set{if(value!=_gleason2) { this._gleason2 = value; this.NotifyPropertyChanged("gleason2");}}
	}
	protected global::System.Nullable<global::System.Numerics.BigInteger> _gleason2;

	// Referencing field 'grade' of the same entity in xsd at line 1794
	[global::obvaRel.Util.FieldAttribute(Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:grade_RefResolver")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="grade_RefResolver")]
	[global::System.Xml.Serialization.XmlElement(ElementName="grade_RefResolver")]
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public string grade_RefResolver
	{
	    // Maps the five grade codes to display text by reading the backing field. "GX" maps to a
	    // separate phrase and G1 to G4 map to themselves. Null or any other value, including a
	    // lowercase code, gives null.
	    get
	    {
		if(_grade == "GX") return "nelze stanovit";
		else if(_grade == "G1") return "G1";
		else if(_grade == "G2") return "G2";
		else if(_grade == "G3") return "G3";
		else if(_grade == "G4") return "G4";
		else return null;
	    }
	}

	// Referencing field 'sdyspl' of the same entity in xsd at line 1813
	[global::obvaRel.Util.FieldAttribute(Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:sdyspl_RefResolver")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="sdyspl_RefResolver")]
	[global::System.Xml.Serialization.XmlElement(ElementName="sdyspl_RefResolver")]
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public string sdyspl_RefResolver
	{
	    get
	    {
		// Maps "LG" and "HG" to their display phrases. Any other value, null included, gives null.
		if(_sdyspl == "LG") return "low grade léze";
		else if(_sdyspl == "HG") return "high grade léze";
		else return null;
	    }
	}

	// Referencing field 'dg_nov' of the same entity in xsd at line 1792
	[global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:dg_nov_RefResolver")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="dg_nov_RefResolver")]
	[global::System.Xml.Serialization.XmlElement(ElementName="dg_nov_RefResolver")]
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public global::Dasta4.Uzis.ciselnikMkn10_5VetaType dg_nov_RefResolver
	{
	    get 
	    {
		// Each read searches the DataProvider.CiselnikUzis.MKN10_5.VETA list for an entry whose
		// kod, after TrimOrNull, matches dg_nov. Null dg_nov returns null without searching, and
		// the result is not cached.
		if( this.dg_nov == null ) return null;
		else return global::obvaRel.Util.LinqUtil.GetValue<global::Dasta4.Uzis.ciselnikMkn10_5VetaType,string>( DataProvider.CiselnikUzis.MKN10_5.VETA, @dg_nov, v => global::obvaRel.Util.StringUtil.TrimOrNull(v.kod) );
	    }
	}

	[global::obvaRel.Util.FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:dg_nov_ValueSet")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="dg_nov_ValueSet")]
	[global::System.Xml.Serialization.XmlElement(ElementName="dg_nov_ValueSet")]
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikMkn10_5VetaType> dg_nov_ValueSet 
	{
	    // Exposes the same code list that dg_nov_RefResolver searches, read from
	    // DataProvider.CiselnikUzis.MKN10_5.VETA on each access.
	    get { return DataProvider.CiselnikUzis.MKN10_5.VETA; }
	}

	// Referencing field 'morfo' of the same entity in xsd at line 1793
	[global::System.Xml.Serialization.XmlElement(ElementName="morfo_RefResolver")]
	[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[global::System.Xml.Serialization.XmlIgnore]
	[global::obvaRel.Util.FieldAttribute(Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:morfo_RefResolver")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="morfo_RefResolver")]
	public global::Dasta4.Uzis.ciselnikVetaType morfo_RefResolver
	{
	    get 
	    {
		// Works like dg_nov_RefResolver but searches the MKNO3MORFOLOGIE list by trimmed kod.
		if( this.morfo == null ) return null;
		else return global::obvaRel.Util.LinqUtil.GetValue<global::Dasta4.Uzis.ciselnikVetaType,string>( DataProvider.CiselnikUzis.MKNO3MORFOLOGIE.VETA, @morfo, v => global::obvaRel.Util.StringUtil.TrimOrNull(v.kod) );
	    }
	}

	[global::obvaRel.Util.FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:morfo_ValueSet")]
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[global::System.Xml.Serialization.XmlElement(ElementName="morfo_ValueSet")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="morfo_ValueSet")]
	public global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikVetaType> morfo_ValueSet 
	{
	    get { return DataProvider.CiselnikUzis.MKNO3MORFOLOGIE.VETA; }
	}

	// Referencing field 'topo' of the same entity in xsd at line 1805
	[global::System.Xml.Serialization.XmlElement(ElementName="topo_RefResolver")]
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="topo_RefResolver")]
	[global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:topo_RefResolver")]
	public global::Dasta4.Uzis.ciselnikTopografieVetaType topo_RefResolver
	{
	    get 
	    {
		// Works like dg_nov_RefResolver but searches the MKNO3TOPOGRAFIE list by trimmed kod.
		if( this.topo == null ) return null;
		else return global::obvaRel.Util.LinqUtil.GetValue<global::Dasta4.Uzis.ciselnikTopografieVetaType,string>( DataProvider.CiselnikUzis.MKNO3TOPOGRAFIE.VETA, @topo, v => global::obvaRel.Util.StringUtil.TrimOrNull(v.kod) );
	    }
	}

	[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[global::System.Xml.Serialization.XmlElement(ElementName="topo_ValueSet")]
	[global::System.Xml.Serialization.XmlIgnore]
	[global::obvaRel.Util.FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:topo_ValueSet")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="topo_ValueSet")]
	public global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikTopografieVetaType> topo_ValueSet 
	{
	    get { return DataProvider.CiselnikUzis.MKNO3TOPOGRAFIE.VETA; }
	}

	// Referencing field 'pt' of the same entity in xsd at line 1806
	[global::System.Xml.Serialization.XmlElement(ElementName="pt_ValueSet")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="pt_ValueSet")]
	[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[global::System.Xml.Serialization.XmlIgnore]
	[global::obvaRel.Util.FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:pt_ValueSet")]
	public global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikTNMVetaType> pt_ValueSet 
	{
	    // pt, pn and pm each expose their code list, TNM_T, TNM_N and TNM_M respectively, but they
	    // have no resolver property. Their setters therefore raise only their own name.
	    get { return DataProvider.CiselnikUzis.TNM_T.VETA; }
	}

	// Referencing field 'pn' of the same entity in xsd at line 1808
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="pn_ValueSet")]
	[global::System.Xml.Serialization.XmlElement(ElementName="pn_ValueSet")]
	[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[global::System.Xml.Serialization.XmlIgnore]
	[global::obvaRel.Util.FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:pn_ValueSet")]
	public global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikTNMVetaType> pn_ValueSet 
	{
	    get { return DataProvider.CiselnikUzis.TNM_N.VETA; }
	}

	// Referencing field 'pm' of the same entity in xsd at line 1811
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="pm_ValueSet")]
	[global::System.Xml.Serialization.XmlElement(ElementName="pm_ValueSet")]
	[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[global::obvaRel.Util.FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:pm_ValueSet")]
	public global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikTNMVetaType> pm_ValueSet 
	{
	    get { return DataProvider.CiselnikUzis.TNM_M.VETA; }
	}

	// Referencing field 'rn' of the same entity in xsd at line 1812
	[global::obvaRel.Util.FieldAttribute(Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:rn_RefResolver")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="rn_RefResolver")]
	[global::System.Xml.Serialization.XmlElement(ElementName="rn_RefResolver")]
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public global::Dasta4.Uzis.ciselnikVetaType rn_RefResolver
	{
	    get 
	    {
		// Works like dg_nov_RefResolver but searches the TNM_R list by trimmed kod. rn_ValueSet
		// below exposes the same list.
		if( this.rn == null ) return null;
		else return global::obvaRel.Util.LinqUtil.GetValue<global::Dasta4.Uzis.ciselnikVetaType,string>( DataProvider.CiselnikUzis.TNM_R.VETA, @rn, v => global::obvaRel.Util.StringUtil.TrimOrNull(v.kod) );
	    }
	}

	[global::System.Xml.Serialization.XmlElement(ElementName="rn_ValueSet")]
	[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[global::System.Xml.Serialization.XmlIgnore]
	[global::obvaRel.Util.FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:rn_ValueSet")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="rn_ValueSet")]
	public global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikVetaType> rn_ValueSet 
	{
	    get { return DataProvider.CiselnikUzis.TNM_R.VETA; }
	}

	/// <summary>
	/// Holds the containing object. In this class it is assigned only by the kuzpatnAny setter,
	/// which sets its child's __Parent to this instance. It is excluded from both the XML and the
	/// data mapping.
	/// </summary>
	private object _Parent;
	[global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
	[global::System.Xml.Serialization.XmlIgnore]
	[global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:__Parent")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
	[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public object __Parent
	{
	    get{return _Parent;}
	    set{_Parent = value;}
	}




	#region IVersioned<ku_z_pat_nType> Members

	/// <summary>
	/// Copies this object into dest under a mapping context shared across a whole object graph. The
	/// attribute fields are assigned first, then the child is copied into the destination instance
	/// that the context supplies, and finally the context's AfterCopy hook runs.
	/// </summary>
	public ku_z_pat_nType CopyTo( ku_z_pat_nType dest, MappingContext ctx )
	{
	    // If the context reports that dest is already registered, dest is returned untouched. A
	    // destination reached twice in one copy is therefore filled only once.
	    if(!ctx.DestInstances.Add(dest)) return dest;
	    this.CopyToAtomic(dest);


	    // The child is not shared. The context supplies the destination instance for this source
	    // child, and the child's own CopyTo fills it with the same context, so repeated references
	    // can map to one copy.
	    if(this.@kuzpatnAny!=null) dest.@kuzpatnAny = this.@kuzpatnAny.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.@kuzpatnAny),ctx);
	    else dest.@kuzpatnAny = null;

	    // Runs only after both the attribute fields and the child have been copied, so the hook
	    // sees a fully populated dest.
	    ctx.AfterCopy( this, dest );
	    return dest;
	}

	public object Clone()
	{
	    // Copies into a fresh instance, which has had InitDefaults run, under a fresh context. The
	    // result has its own child copy, while the attribute values are strings and BigIntegers
	    // assigned as they are.
	    return this.CopyTo(new ku_z_pat_nType(),new MappingContext());
	}

	public ku_z_pat_nType CopyToAtomic( ku_z_pat_nType dest )
	{
	    // Assigns the nineteen attribute fields through their setters, so dest raises
	    // PropertyChanged for each value that differs. The child, Block, the AccessControl pair
	    // and __Parent are left alone.
	    dest.@verze_mkn = this.@verze_mkn;
	    dest.@verze_mkno = this.@verze_mkno;
	    dest.@verze_tnm = this.@verze_tnm;
	    dest.@dg_nov = this.@dg_nov;
	    dest.@morfo = this.@morfo;
	    dest.@grade = this.@grade;
	    dest.@topo = this.@topo;
	    dest.@pt = this.@pt;
	    dest.@pnrn = this.@pnrn;
	    dest.@pn = this.@pn;
	    dest.@pvu = this.@pvu;
	    dest.@ppu = this.@ppu;
	    dest.@pm = this.@pm;
	    dest.@rn = this.@rn;
	    dest.@sdyspl = this.@sdyspl;
	    dest.@info_text = this.@info_text;
	    dest.@ptmm = this.@ptmm;
	    dest.@gleason1 = this.@gleason1;
	    dest.@gleason2 = this.@gleason2;
	    return dest;
	}
	#endregion


	#region ToString
	public override string ToString()
	{
	    // Null strings become "" through ??, and null numbers and a null child become "" through
	    // string concatenation, so absent fields yield empty entries.
	    string [] lp = {
		@kuzpatnAny+"",
		@verze_mkn??"",
		@verze_mkno??"",
		@verze_tnm??"",
		@dg_nov??"",
		@morfo??"",
		@grade??"",
		@topo??"",
		@pt??"",
		@pnrn+"",
		@pn??"",
		@pvu+"",
		@ppu+"",
		@pm??"",
		@rn??"",
		@sdyspl??"",
		@info_text??"",
		@ptmm+"",
		@gleason1+"",
		@gleason2+"",
	    };
	    // Empty entries are dropped before joining with ", ". For example, verze_mkn = "10" and
	    // dg_nov = "X1" with every other field null give "10, X1", and an all-null object gives
	    // "".
	    return global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Where(lp,o=>o!=""),", ");
	}
	#endregion


	#region ITree Members

	/// <summary>
	/// Builds a display tree for this object, creating a default mapping context and a root node
	/// named after the type when none is supplied. The same context is passed to the child and the
	/// resolved entries, so an object reached twice maps to a single node.
	/// </summary>
	public virtual global::obvaRel.Xsd.Node ToNode( global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null )
	{
	    if(ctx==null) ctx = new global::obvaRel.Util.MappingContextBase();
	    if(_n==null) _n = new global::obvaRel.Xsd.Node{ Name="ku_z_pat_nType" };

	    global::obvaRel.Xsd.Node typeNode;
	    // If this object was already mapped in this context, the earlier node's children are
	    // copied into _n and the method returns without rebuilding anything.
	    if(ctx.TryGetNode(this,out typeNode))
	    {
		_n.AddChildrenFromTypeNode(typeNode);
		return _n;
	    }
	    // The node is registered before any children are added. A nested call that reaches this
	    // same object again therefore finds it and takes the early return above.
	    ctx.AddNode(this,_n);



	    // Required fields are always added with MinOccurs 1, and a null value shows as an empty
	    // string. verze_mkn, verze_mkno, verze_tnm, dg_nov and topo are handled this way.
	    _n.Add(new global::obvaRel.Xsd.Node{Name="verze_mkn", Label="verze použitého číselníku MKN", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGA.htm", Description="Pokyny: aktuálně verze 10", Value=verze_mkn??"", ValueObj=verze_mkn, MinOccurs=1, MaxOccurs=1});
	    _n.Add(new global::obvaRel.Xsd.Node{Name="verze_mkno", Label="verze použitého číselníku MKNO", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGA.htm", Description="Pokyny: aktuálně verze 03", Value=verze_mkno??"", ValueObj=verze_mkno, MinOccurs=1, MaxOccurs=1});
	    _n.Add(new global::obvaRel.Xsd.Node{Name="verze_tnm", Label="verze použitého číselníku TNM", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGA.htm", Description="Pokyny: aktuálně verze 07", Value=verze_tnm??"", ValueObj=verze_tnm, MinOccurs=1, MaxOccurs=1});
	    _n.Add(new global::obvaRel.Xsd.Node{Name="dg_nov", Label="diagnóza novotvaru", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGA.htm", Description="Pokyny: údaj z číselníku MKN10 (ÚZIS)", Value=dg_nov??"", ValueObj=dg_nov, MinOccurs=1, MaxOccurs=1});
	    // Optional fields get a node only when they are non-null, with MinOccurs 0.
	    if(morfo!=null)                      _n.Add(new global::obvaRel.Xsd.Node{Name="morfo", Label="morfologie", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGA.htm", Description="Pokyny: údaj z číselníku MKNO3Morfologie (ÚZIS)", Value=morfo??"", ValueObj=morfo, MinOccurs=0, MaxOccurs=1});
	    // grade and sdyspl set ValueObj to "" instead of null. Inside the null check this has the
	    // same effect as passing the value itself.
	    if(grade!=null)                      _n.Add(new global::obvaRel.Xsd.Node{Name="grade", Label="grade (stupeň diferenciace)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGA.htm", Description="Pokyny: 1. pro cytologii nemůže být povinný 2. G9 se nepoužívá, volí se GX Poznámky: řešeno pouze interním číselníkem", Value=grade??"", ValueObj=grade??"", MinOccurs=0, MaxOccurs=1});
	    _n.Add(new global::obvaRel.Xsd.Node{Name="topo", Label="topografie", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGA.htm", Description="Pokyny: údaj z číselníku MKNO3Topografie (ÚZIS)", Value=topo??"", ValueObj=topo, MinOccurs=1, MaxOccurs=1});
	    if(pt!=null)                         _n.Add(new global::obvaRel.Xsd.Node{Name="pt", Label="pT (rozsah primárního nádoru)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGA.htm", Description="Pokyny: údaj z číselníku TNM_T, položka patkod (ÚZIS)", Value=pt??"", ValueObj=pt, MinOccurs=0, MaxOccurs=1});
	    if(pnrn!=null)                       _n.Add(new global::obvaRel.Xsd.Node{Name="pnrn", Label="největší rozměr nádoru (v mm) zadávaný patologem", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGA.htm", Description="Poznámka: Je nutné rozlišovat údaj od klinika (nrn) a od patologa (pnrn) - důležité pro registr NOR!", Value=pnrn+"", ValueObj=pnrn, MinOccurs=0, MaxOccurs=1});
	    if(pn!=null)                         _n.Add(new global::obvaRel.Xsd.Node{Name="pn", Label="pN (nepřítomnost, či přítomnost a rozsah metastáz v regionálních mízních uzlinách)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGA.htm", Description="Pokyny: údaj z číselníku TNM_N, položka patkod (ÚZIS)", Value=pn??"", ValueObj=pn, MinOccurs=0, MaxOccurs=1});
	    if(pvu!=null)                        _n.Add(new global::obvaRel.Xsd.Node{Name="pvu", Label="počet vyšetřených uzlin", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGA.htm", Value=pvu+"", ValueObj=pvu, MinOccurs=0, MaxOccurs=1});
	    if(ppu!=null)                        _n.Add(new global::obvaRel.Xsd.Node{Name="ppu", Label="počet pozitivních uzlin", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGA.htm", Value=ppu+"", ValueObj=ppu, MinOccurs=0, MaxOccurs=1});
	    if(pm!=null)                         _n.Add(new global::obvaRel.Xsd.Node{Name="pm", Label="pM (nepřítomnost, či přítomnost vzdálených metastáz)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGA.htm", Description="Pokyny: údaj z číselníku TNM_M, položka patkod (ÚZIS)", Value=pm??"", ValueObj=pm, MinOccurs=0, MaxOccurs=1});
	    if(rn!=null)                         _n.Add(new global::obvaRel.Xsd.Node{Name="rn", Label="reziduální nádor", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGA.htm", Description="Pokyny: údaj z číselníku TNM_R (ÚZIS)", Value=rn??"", ValueObj=rn, MinOccurs=0, MaxOccurs=1});
	    if(sdyspl!=null)                     _n.Add(new global::obvaRel.Xsd.Node{Name="sdyspl", Label="prekanceróza – stupeň dysplázie", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGA.htm", Description="Pokyny: u prekanceróz v topografii C53 cervix uteri a C18–C20 tlusté střevo a konečník se uvede stupeň (LG nebo HG).", Value=sdyspl??"", ValueObj=sdyspl??"", MinOccurs=0, MaxOccurs=1});
	    if(info_text!=null)                  _n.Add(new global::obvaRel.Xsd.Node{Name="info_text", Label="doplňující informace", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGA.htm", Value=info_text??"", ValueObj=info_text, MinOccurs=0, MaxOccurs=1});
	    if(ptmm!=null)                       _n.Add(new global::obvaRel.Xsd.Node{Name="ptmm", Label="velikost tumoru (v mm)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGA.htm", Description="Pokyny: Zadává se pouze u histopatologických vyšetření solidních nádorů", Value=ptmm+"", ValueObj=ptmm, MinOccurs=0, MaxOccurs=1});
	    if(gleason1!=null)                   _n.Add(new global::obvaRel.Xsd.Node{Name="gleason1", Label="Gleason diferenciace 1", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGA.htm", Description="Pokyny: Zadává se pouze u nádoru prostaty (C61)", Value=gleason1+"", ValueObj=gleason1, MinOccurs=0, MaxOccurs=1});
	    if(gleason2!=null)                   _n.Add(new global::obvaRel.Xsd.Node{Name="gleason2", Label="Gleason diferenciace 2", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGA.htm", Description="Pokyny: Zadává se pouze u nádoru prostaty (C61)", Value=gleason2+"", ValueObj=gleason2, MinOccurs=0, MaxOccurs=1});

	    // The child's subtree is built by its own ToNode, called with a prepared node and the
	    // shared context, and then added here.
	    if( this.@kuzpatnAny != null) _n.Add( ((global::obvaRel.Xsd.ITree)this.@kuzpatnAny).ToNode(new global::obvaRel.Xsd.Node(){ Name="kuzpatnAny", Label="firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj=this.@kuzpatnAny, MinOccurs=0, MaxOccurs=1}, ctx) );


	    // The resolver getters run once for the null check and again for the value. For the
	    // code-list resolvers, this means the list is searched twice.
	    if(grade_RefResolver!=null) _n.Add(new global::obvaRel.Xsd.Node{ Name="grade_RefResolver", Label="grade_RefResolver", Value= grade_RefResolver ?? "", ValueObj=grade_RefResolver, MinOccurs=0, MaxOccurs=1});
	    if(sdyspl_RefResolver!=null) _n.Add(new global::obvaRel.Xsd.Node{ Name="sdyspl_RefResolver", Label="sdyspl_RefResolver", Value= sdyspl_RefResolver ?? "", ValueObj=sdyspl_RefResolver, MinOccurs=0, MaxOccurs=1});
	    // A matched code-list entry becomes its own subtree through its ITree.ToNode, using the
	    // same context. dg_nov and topo are marked MinOccurs 1, while morfo and rn are marked
	    // MinOccurs 0.
	    if(dg_nov_RefResolver!=null) _n.Add(((global::obvaRel.Xsd.ITree)dg_nov_RefResolver).ToNode(new global::obvaRel.Xsd.Node(){ Name="dg_nov_RefResolver", Label="dg_nov_RefResolver", ValueObj=dg_nov_RefResolver, MinOccurs=1, MaxOccurs=1}, ctx));
	    if(morfo_RefResolver!=null) _n.Add(((global::obvaRel.Xsd.ITree)morfo_RefResolver).ToNode(new global::obvaRel.Xsd.Node(){ Name="morfo_RefResolver", Label="morfo_RefResolver", ValueObj=morfo_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
	    if(topo_RefResolver!=null) _n.Add(((global::obvaRel.Xsd.ITree)topo_RefResolver).ToNode(new global::obvaRel.Xsd.Node(){ Name="topo_RefResolver", Label="topo_RefResolver", ValueObj=topo_RefResolver, MinOccurs=1, MaxOccurs=1}, ctx));
	    if(rn_RefResolver!=null) _n.Add(((global::obvaRel.Xsd.ITree)rn_RefResolver).ToNode(new global::obvaRel.Xsd.Node(){ Name="rn_RefResolver", Label="rn_RefResolver", ValueObj=rn_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));

	    // The finished node points back to this object, including when it was supplied by the
	    // caller.
	    _n.ValueObj = this;
	    return _n;
	}
	#endregion
    }
}
