/*
 * Holds one record as eleven optional attribute values, of which only klic is required, and can
 * move that record between XML, a validated object, change actions and a display tree. Deserialize
 * reads the attributes and reports unknown attributes or child content through the reader.
 * Serialize writes the values back as attributes. Every property setter raises change
 * notifications, and those same setters are used by action replay, copying and deserialization.
 * GetActions compares two instances and lists per-property updates, and ProcessDocumentAction
 * applies such an update by property name. Validate and ToNode only read the values and report on
 * them.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Numerics;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4
{
    /// <summary>
    /// Maps the type to an element with no namespace; SerializeAsElement and the Deserialize name
    /// checks rely on that empty namespace.
    /// </summary>
    [DataContractAttribute(Name=@"ezpVetaType", Namespace="")]
    [Field(NodeUri=@"ezpVetaType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class ezpVetaType : INativeSerializable, IValidatable, IVersioned<ezpVetaType>, IVersioned, INotifyPropertyChanged, ICloneable, IProcessActions, ITree
    {
        #pragma warning disable
        public event PropertyChangedEventHandler PropertyChanged;
    
        /// <summary>
        /// Called by every property setter; the CallerMemberName default passes the setter's
        /// property name, so for example setting klic announces "klic".
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") 
        {
            // A handler that throws is written to the trace and not rethrown, so one failing
            // subscriber cannot abort the setter or stop the listener call below.
            try { if( PropertyChanged != null ) PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) ); } catch( Exception ex ) { System.Diagnostics.Trace.WriteLine( ex.ToString() ); }
            // The same change is always forwarded to the extension listener, even when no
            // PropertyChanged handler is attached.
            this.NotifyListener( new PropertyChangedEventArgs( propertyName ) );
        }
        #pragma warning restore
        
        
        #pragma warning disable 0169
        /// <summary>
        /// Backing field that the AccessControl getter creates lazily on first read; until then it
        /// stays null.
        /// </summary>
        private https___ezprava_net_xsd.AccessControl _AccessControl;
        #pragma warning restore
        #pragma warning disable 0169
        private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        #pragma warning restore
        /// <summary>
        /// The protected backing fields hold raw values without validation; only the matching
        /// properties raise notifications, so derived code that writes these fields directly raises
        /// no change event.
        /// </summary>
        protected string _klic;
        protected string _nazev;
        protected string _e_ccode;
        protected string _e_desc;
        protected string _e_csid;
        protected string _e_csver;
        /// <summary>
        /// Nullable so that a missing plati_od or plati_do attribute stays distinct from any real
        /// date; null means the attribute was absent.
        /// </summary>
        protected Date? _plati_od;
        protected Date? _plati_do;
        protected string _poradi;
        /// <summary>
        /// Arbitrary-size integers, so large numeric attribute values are not truncated.
        /// </summary>
        protected BigInteger? _ne_epscis;
        protected BigInteger? _ne_dasta;
    
        /// <summary>
        /// The parameterless constructor always runs InitDefaults, and Deserialize and Clone both
        /// build their instances through it.
        /// </summary>
        public ezpVetaType()
        {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults and leaves every property null; GetActions uses this to
        /// get an empty baseline to compare against.
        /// </summary>
        public ezpVetaType( bool initDefaults ) 
        { 
            if( initDefaults ) this.InitDefaults();
        }
        
        
        #pragma warning disable
        /// <summary>
        /// Empty here, so defaults are all null unless a derived class overrides it.
        /// </summary>
        virtual public void InitDefaults(){}
		#pragma warning restore
    
        #pragma warning disable 677
        /// <summary>
        /// Writes only attributes, so the writer must already be inside an open start element with
        /// no content written; SerializeAsElement opens that element first.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
        #pragma warning restore
            // Values go out in declaration order, and each uses the empty namespace so they match
            // the keys Deserialize accepts.
            xw.WriteAttribute( klic, @"klic", @"" );
            xw.WriteAttribute( nazev, @"nazev", @"" );
            xw.WriteAttribute( e_ccode, @"e_ccode", @"" );
            xw.WriteAttribute( e_desc, @"e_desc", @"" );
            xw.WriteAttribute( e_csid, @"e_csid", @"" );
            xw.WriteAttribute( e_csver, @"e_csver", @"" );
            // Dates and big integers are converted to text through XmlConvertAtomic before being
            // written, while the string properties are passed through unchanged.
            xw.WriteAttribute( XmlConvertAtomic.ToString( plati_od ), @"plati_od", @"" );
            xw.WriteAttribute( XmlConvertAtomic.ToString( plati_do ), @"plati_do", @"" );
            xw.WriteAttribute( poradi, @"poradi", @"" );
            xw.WriteAttribute( XmlConvertAtomic.ToString( ne_epscis ), @"ne_epscis", @"" );
            xw.WriteAttribute( XmlConvertAtomic.ToString( ne_dasta ), @"ne_dasta", @"" );
        }
        
        #pragma warning disable 677
        /// <summary>
        /// Wraps the attributes in an element named ezpVetaType with no namespace, so the result
        /// can be read back by Deserialize.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
        #pragma warning restore
            xw.WriteStartElement( @"ezpVetaType", @"" );
            this.Serialize( xw );
            xw.WriteEndElement();
        }
        
        #pragma warning disable 1591
        /// <summary>
        /// Expects the reader on the start tag of this element. When it returns, the reader has
        /// moved past the element's end, or past the element itself if it is empty. Problems are
        /// added to the reader as exceptions rather than thrown, so parsing continues and returns a
        /// partly filled object.
        /// </summary>
        public static ezpVetaType Deserialize( XmlReaderEx xr )
        {
            // First pass over every attribute only checks names; values are read in a second pass
            // below.
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace URI plus colon plus local name, and unqualified attributes
                // have an empty namespace, so klic with no prefix gives the key ":klic".
                var attrs = new HashSet<string>
                {
                    ":klic"
                    , ":nazev"
                    , ":e_ccode"
                    , ":e_desc"
                    , ":e_csid"
                    , ":e_csver"
                    , ":plati_od"
                    , ":plati_do"
                    , ":poradi"
                    , ":ne_epscis"
                    , ":ne_dasta"
                };
                do
                {
                    // Namespace declarations and XML Schema instance attributes such as xsi:type
                    // are skipped. Anything else not in the set is flagged; for example an
                    // unqualified attribute foo gives ":foo" and is reported, while a prefixed
                    // klic in another namespace also fails because its key carries that namespace.
                    if( xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" 
                      && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" 
                      && !attrs.Contains( xr.NamespaceURI + @":" + xr.LocalName ) )
                    {
                        // The unknown attribute is recorded and the loop goes on, so all
                        // unexpected attributes are reported in one pass.
                        xr.AddException( new UnexpectedAttributeException( xr ){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1180 } );
                    }
                } while( xr.MoveToNextAttribute() );
            }            
            // The instance is built before values are read, so InitDefaults runs first and parsed
            // attributes then replace any defaults.
            ezpVetaType o = new ezpVetaType();
            // Each attribute is looked up by name in the empty namespace; a missing attribute
            // leaves the property null. The Try wrapper ties any parse error to its schema
            // location, so one bad value does not stop the others.
            if( xr.MoveToAttribute( @"klic", @"" ) ) xr.Try(()=>
            {
                o.klic = xr.ReadContentAsString();
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1181 );
            if( xr.MoveToAttribute( @"nazev", @"" ) ) xr.Try(()=>
            {
                o.nazev = xr.ReadContentAsString();
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1182 );
            if( xr.MoveToAttribute( @"e_ccode", @"" ) ) xr.Try(()=>
            {
                o.e_ccode = xr.ReadContentAsString();
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1183 );
            if( xr.MoveToAttribute( @"e_desc", @"" ) ) xr.Try(()=>
            {
                o.e_desc = xr.ReadContentAsString();
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1184 );
            if( xr.MoveToAttribute( @"e_csid", @"" ) ) xr.Try(()=>
            {
                o.e_csid = xr.ReadContentAsString();
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1185 );
            if( xr.MoveToAttribute( @"e_csver", @"" ) ) xr.Try(()=>
            {
                o.e_csver = xr.ReadContentAsString();
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1186 );
            // Date.Parse receives the raw attribute text; if it fails inside Try, plati_od keeps
            // its previous value, null unless a default set it.
            if( xr.MoveToAttribute( @"plati_od", @"" ) ) xr.Try(()=>
            {
                o.plati_od = Date.Parse( xr.ReadContentAsString() );
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1187 );
            if( xr.MoveToAttribute( @"plati_do", @"" ) ) xr.Try(()=>
            {
                o.plati_do = Date.Parse( xr.ReadContentAsString() );
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1188 );
            if( xr.MoveToAttribute( @"poradi", @"" ) ) xr.Try(()=>
            {
                o.poradi = xr.ReadContentAsString();
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1189 );
            // TypeParser turns the text into a BigInteger, so values beyond the long range are
            // still kept.
            if( xr.MoveToAttribute( @"ne_epscis", @"" ) ) xr.Try(()=>
            {
                o.ne_epscis = TypeParser.ParseBigInteger( xr.ReadContentAsString() );
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1190 );
            if( xr.MoveToAttribute( @"ne_dasta", @"" ) ) xr.Try(()=>
            {
                o.ne_dasta = TypeParser.ParseBigInteger( xr.ReadContentAsString() );
            }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1191 );
            // Returns the reader from the attribute list to the element node so that
            // IsEmptyElement and Depth describe the element itself.
            xr.MoveToElement();
            // An element written as <x></x> is not empty in the XML sense, so the reader must step
            // inside and check that nothing lies between the tags.
            if( !xr.IsEmptyElement )
            {
                // The element's own depth marks its end tag, which the skip loop below uses to
                // stop.
                int parentDepth = xr.Depth;
                // ObjectParsingStart is called in both branches before any content is consumed, so
                // listeners see the object before ObjectParsingEnd.
                xr.ObjectParsingStart( o );
                xr.Read();
                // This type allows no content, so any node other than the immediate end tag, such
                // as a child element or text, is reported once.
                if( xr.NodeType != XmlNodeType.EndElement )
                {
                    xr.AddException( new UnexpectedNodeException( xr ){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1180 } );
                    // Skips the whole unexpected content, leaving the reader on the node back at
                    // the element's depth, which is its end tag, so the Read below moves past it.
                    while( xr.Read() && xr.Depth != parentDepth ){}
                }
            }else{
                xr.ObjectParsingStart( o );
            }
            // Moves past the end tag, or past the self-closing element, so the caller resumes at
            // the next sibling.
            xr.Read();
            xr.ObjectParsingEnd( o );
            return o;
        }
        
        #pragma warning restore 1591 
        
        /// <summary>
        /// Only inspects the current node, an element with the given local name and namespace, and
        /// does not move the reader.
        /// </summary>
        public static bool CanDeserialize( XmlReaderEx xr, string localName, string ns )
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        
        #pragma warning disable 109
        /// <summary>
        /// Adds violations to ctx instead of throwing and checks every property even after a
        /// failure. A derived class passes calledFromDerived as true, so the before-hook and the
        /// final ctx.Validate run once, from the derived class, and not twice.
        /// </summary>
        public virtual new void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index = 0)
        {
            // The before-hook runs before any property check, so ctx knows the object and path
            // when the violations below arrive.
            if( !calledFromDerived ) ctx.OnBeforeValidate( this, path, anonymous );
            // The checks run in declaration order, so violations are collected in the same order
            // as the attributes.
            this.ValidateKlic( ctx, path );
            this.ValidateNazev( ctx, path );
            this.ValidateE_ccode( ctx, path );
            this.ValidateE_desc( ctx, path );
            this.ValidateE_csid( ctx, path );
            this.ValidateE_csver( ctx, path );
            this.ValidatePlati_od( ctx, path );
            this.ValidatePlati_do( ctx, path );
            this.ValidatePoradi( ctx, path );
            this.ValidateNe_epscis( ctx, path );
            this.ValidateNe_dasta( ctx, path );
            // The whole-object validation by ctx runs after every property-level violation has
            // been added.
            if( !calledFromDerived ) ctx.Validate( this, path, anonymous );
        }
        
        /// <summary>
        /// klic is the only property whose absence is an error. A null value adds a Required
        /// violation, and a value that is set must have from 1 to 32 characters.
        /// </summary>
        public void ValidateKlic(ValidationContext ctx, string path=null)
        {
            if( klic != null ) 
            {
                // An empty string counts as set, not missing, so it is caught here: "" gives a
                // MinLength violation with actual length 0. A 33-character value gives a MaxLength
                // violation with 33.
                if( klic.Length < 1 ) ctx.AddViolation( new SchemaViolation( path + @"[@klic]", @"MinLength", @"1", klic.Length, klic ){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1181 } );
                if( klic.Length > 32 ) ctx.AddViolation( new SchemaViolation( path + @"[@klic]", @"MaxLength", @"32", klic.Length, klic ){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1181 } );
            }
            else ctx.AddViolation( new SchemaViolation( path + @"[@klic]", @"Required", null, null, null ){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1181 } );
        }
        
        /// <summary>
        /// nazev is optional, so null passes without a violation. A value that is set must have
        /// from 1 to 250 characters, and the other optional strings below follow the same pattern
        /// with their own upper limits.
        /// </summary>
        public void ValidateNazev(ValidationContext ctx, string path=null)
        {
            if( nazev != null ) 
            {
                if( nazev.Length < 1 ) ctx.AddViolation( new SchemaViolation( path + @"[@nazev]", @"MinLength", @"1", nazev.Length, nazev ){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1182 } );
                if( nazev.Length > 250 ) ctx.AddViolation( new SchemaViolation( path + @"[@nazev]", @"MaxLength", @"250", nazev.Length, nazev ){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1182 } );
            }
        }
        
        public void ValidateE_ccode(ValidationContext ctx, string path=null)
        {
            if( e_ccode != null ) 
            {
                if( e_ccode.Length < 1 ) ctx.AddViolation( new SchemaViolation( path + @"[@e_ccode]", @"MinLength", @"1", e_ccode.Length, e_ccode ){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1183 } );
                if( e_ccode.Length > 32 ) ctx.AddViolation( new SchemaViolation( path + @"[@e_ccode]", @"MaxLength", @"32", e_ccode.Length, e_ccode ){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1183 } );
            }
        }
        
        public void ValidateE_desc(ValidationContext ctx, string path=null)
        {
            if( e_desc != null ) 
            {
                if( e_desc.Length < 1 ) ctx.AddViolation( new SchemaViolation( path + @"[@e_desc]", @"MinLength", @"1", e_desc.Length, e_desc ){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1184 } );
                if( e_desc.Length > 250 ) ctx.AddViolation( new SchemaViolation( path + @"[@e_desc]", @"MaxLength", @"250", e_desc.Length, e_desc ){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1184 } );
            }
        }
        
        public void ValidateE_csid(ValidationContext ctx, string path=null)
        {
            if( e_csid != null ) 
            {
                if( e_csid.Length < 1 ) ctx.AddViolation( new SchemaViolation( path + @"[@e_csid]", @"MinLength", @"1", e_csid.Length, e_csid ){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1185 } );
                if( e_csid.Length > 80 ) ctx.AddViolation( new SchemaViolation( path + @"[@e_csid]", @"MaxLength", @"80", e_csid.Length, e_csid ){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1185 } );
            }
        }
        
        public void ValidateE_csver(ValidationContext ctx, string path=null)
        {
            if( e_csver != null ) 
            {
                if( e_csver.Length < 1 ) ctx.AddViolation( new SchemaViolation( path + @"[@e_csver]", @"MinLength", @"1", e_csver.Length, e_csver ){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1186 } );
                if( e_csver.Length > 32 ) ctx.AddViolation( new SchemaViolation( path + @"[@e_csver]", @"MaxLength", @"32", e_csver.Length, e_csver ){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1186 } );
            }
        }
        
        public void ValidatePlati_od(ValidationContext ctx, string path=null)
        {
            if( plati_od.HasValue ) 
            {
            }
        }
        
        public void ValidatePlati_do(ValidationContext ctx, string path=null)
        {
            if( plati_do.HasValue ) 
            {
            }
        }
        
        /// <summary>
        /// poradi has the tightest limit. "1234567" is seven characters and gives a MaxLength
        /// violation, and "" gives a MinLength violation.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path=null)
        {
            if( poradi != null ) 
            {
                if( poradi.Length < 1 ) ctx.AddViolation( new SchemaViolation( path + @"[@poradi]", @"MinLength", @"1", poradi.Length, poradi ){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1189 } );
                if( poradi.Length > 6 ) ctx.AddViolation( new SchemaViolation( path + @"[@poradi]", @"MaxLength", @"6", poradi.Length, poradi ){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1189 } );
            }
        }
        
        public void ValidateNe_epscis(ValidationContext ctx, string path=null)
        {
            if( ne_epscis.HasValue ) 
            {
            }
        }
        
        public void ValidateNe_dasta(ValidationContext ctx, string path=null)
        {
            if( ne_dasta.HasValue ) 
            {
            }
        }
        
        /// <summary>
        /// Required in the Field metadata, matching ValidateKlic, but the setter accepts null or
        /// any length; limits are checked only by Validate.
        /// </summary>
        [DataMemberAttribute(Name=@"klic")]
        [XmlAttributeAttribute(AttributeName=@"klic")]
        [Field(Label=@"klic", MinLength=1, MaxLength=32, Required=true, Optional=false, NodeUri=@"ezpVetaType:klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        public string klic
        {
            get{ return _klic; }
            // Setters of all eleven properties share this shape: store and notify only when the
            // value differs.
            set
            {
                // String != compares contents, so assigning an equal string raises no
                // PropertyChanged event; assigning null over a value does raise it.
                if( value != _klic )
                {
                    _klic = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        [DataMemberAttribute(Name=@"nazev")]
        [XmlAttributeAttribute(AttributeName=@"nazev")]
        [Field(Label=@"nazev", MinLength=1, MaxLength=250, Optional=true, NodeUri=@"ezpVetaType:nazev", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(250)]
        public string nazev
        {
            get{ return _nazev; }
            set
            {
                if( value != _nazev )
                {
                    _nazev = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        [DataMemberAttribute(Name=@"e_ccode")]
        [XmlAttributeAttribute(AttributeName=@"e_ccode")]
        [Field(Label=@"e_ccode", MinLength=1, MaxLength=32, Optional=true, NodeUri=@"ezpVetaType:e_ccode", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        public string e_ccode
        {
            get{ return _e_ccode; }
            set
            {
                if( value != _e_ccode )
                {
                    _e_ccode = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        [DataMemberAttribute(Name=@"e_desc")]
        [XmlAttributeAttribute(AttributeName=@"e_desc")]
        [Field(Label=@"e_desc", MinLength=1, MaxLength=250, Optional=true, NodeUri=@"ezpVetaType:e_desc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(250)]
        public string e_desc
        {
            get{ return _e_desc; }
            set
            {
                if( value != _e_desc )
                {
                    _e_desc = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        [DataMemberAttribute(Name=@"e_csid")]
        [XmlAttributeAttribute(AttributeName=@"e_csid")]
        [Field(Label=@"e_csid", MinLength=1, MaxLength=80, Optional=true, NodeUri=@"ezpVetaType:e_csid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        public string e_csid
        {
            get{ return _e_csid; }
            set
            {
                if( value != _e_csid )
                {
                    _e_csid = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        [DataMemberAttribute(Name=@"e_csver")]
        [XmlAttributeAttribute(AttributeName=@"e_csver")]
        [Field(Label=@"e_csver", MinLength=1, MaxLength=32, Optional=true, NodeUri=@"ezpVetaType:e_csver", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        public string e_csver
        {
            get{ return _e_csver; }
            set
            {
                if( value != _e_csver )
                {
                    _e_csver = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Has no XmlAttribute mapping, unlike the string properties; in this class's own Serialize
        /// and Deserialize it is still handled as an attribute.
        /// </summary>
        [DataMemberAttribute(Name=@"plati_od")]
        [Field(Label=@"plati_od", Optional=true, NodeUri=@"ezpVetaType:plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public Date? plati_od
        {
            get{ return _plati_od; }
            set
            {
                if( value != _plati_od )
                {
                    _plati_od = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        [DataMemberAttribute(Name=@"plati_do")]
        [Field(Label=@"plati_do", Optional=true, NodeUri=@"ezpVetaType:plati_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public Date? plati_do
        {
            get{ return _plati_do; }
            set
            {
                if( value != _plati_do )
                {
                    _plati_do = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        [DataMemberAttribute(Name=@"poradi")]
        [XmlAttributeAttribute(AttributeName=@"poradi")]
        [Field(Label=@"poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri=@"ezpVetaType:poradi", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(6)]
        public string poradi
        {
            get{ return _poradi; }
            set
            {
                if( value != _poradi )
                {
                    _poradi = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable comparison in the setter is lifted, so null to null raises nothing and null to
        /// 0 raises a change.
        /// </summary>
        [DataMemberAttribute(Name=@"ne_epscis")]
        [Field(Label=@"ne_epscis", Optional=true, NodeUri=@"ezpVetaType:ne_epscis", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public BigInteger? ne_epscis
        {
            get{ return _ne_epscis; }
            set
            {
                if( value != _ne_epscis )
                {
                    _ne_epscis = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        [DataMemberAttribute(Name=@"ne_dasta")]
        [Field(Label=@"ne_dasta", Optional=true, NodeUri=@"ezpVetaType:ne_dasta", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public BigInteger? ne_dasta
        {
            get{ return _ne_dasta; }
            set
            {
                if( value != _ne_dasta )
                {
                    _ne_dasta = value;
                    NotifyPropertyChanged();
                }
            }
        }
    
        #region Special members
        
        /// <summary>
        /// Not written by Serialize, not copied by CopyToAtomic, and not part of the action diff.
        /// </summary>
        private https___ezprava_net_xsd.BlockType _Block;
        /// <summary>
        /// Parent link kept only in memory; it is XmlIgnore and is not copied by CopyTo.
        /// </summary>
        private object _Parent;
		
		[XmlIgnore]
        [NotMapped]
        public https___ezprava_net_xsd.BlockType Block
        {
            get{ return _Block; }
            set { _Block=value; }
        }
        
        [XmlIgnore]
        [NotMapped]
        public https___ezprava_net_xsd.AccessControl AccessControl
        {
            // Lazily created, so the getter never returns null, and it is never replaced after
            // that.
            get{ return _AccessControl ?? ( _AccessControl = new https___ezprava_net_xsd.AccessControl() ); }
        }
                
        [XmlIgnore]
        [NotMapped]
        public https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get{ return _AccessControlPrev ?? ( _AccessControlPrev = new https___ezprava_net_xsd.AccessControl() ); }
        }
        
        /// <summary>
        /// Plain stored reference, but metadata marks it Required, so code that reads Field
        /// attributes may expect it to be set.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        [Field(Required=true, Optional=false, NodeUri=@"ezpVetaType:__Parent")]
        [DataMemberAttribute(Name=@"__Parent")]
        [XmlElementAttribute(ElementName=@"__Parent")]
        public object __Parent
        {
            get{ return _Parent; }
            set { _Parent=value; }
        }
        
        /// <summary>
        /// Applies one recorded change by writing the named property through its setter, so the
        /// change notification fires as it would for a direct assignment.
        /// </summary>
        public void ProcessDocumentAction( https___ezprava_net_xsd.DocumentActionType action )
        {
			// A null path becomes "" and, like any unknown path, falls to the default branch and
			// changes nothing.
			switch( (action.Path??"") )
			{
			case "klic":
                // The string accessor of the first choice is used for the string properties; the
                // action must carry a value of the matching kind.
                klic = action.Value._choice_0.StringValue;
				break;
			case "nazev":
                nazev = action.Value._choice_0.StringValue;
				break;
			case "e_ccode":
                e_ccode = action.Value._choice_0.StringValue;
				break;
			case "e_desc":
                e_desc = action.Value._choice_0.StringValue;
				break;
			case "e_csid":
                e_csid = action.Value._choice_0.StringValue;
				break;
			case "e_csver":
                e_csver = action.Value._choice_0.StringValue;
				break;
			case "plati_od":
                // Date properties read the date accessor, so a create or update action for
                // plati_od must carry a date value.
                plati_od = action.Value._choice_0.DateValue;
				break;
			case "plati_do":
                plati_do = action.Value._choice_0.DateValue;
				break;
			case "poradi":
                poradi = action.Value._choice_0.StringValue;
				break;
			case "ne_epscis":
                // The numeric properties read IntegerValue, which is assigned to the nullable
                // BigInteger properties.
                ne_epscis = action.Value._choice_0.IntegerValue;
				break;
			case "ne_dasta":
                ne_dasta = action.Value._choice_0.IntegerValue;
				break;
			default: break;
			}
        }
        
        /// <summary>
        /// Untyped entry point; a null argument stays null after the cast and takes the creation
        /// branch, while an object of another type throws on the cast.
        /// </summary>
        public List<DocumentAction> GetActions( ActionsContext ctx, object newVersion )
        {
            return GetActions( ctx, (ezpVetaType)newVersion);
        }
        
        /// <summary>
        /// Compares this instance as the old state with newVersion as the new one, adding one
        /// update for each property that differs. Properties that are equal add nothing, so
        /// identical instances give an empty list.
        /// </summary>
        public List<DocumentAction> GetActions( ActionsContext ctx, ezpVetaType newVersion)
        {
            var actions = new List<DocumentAction>();
            var p = this;
            // A missing new version means this object is being described as newly created.
            if( newVersion == null )
            {
                // The baseline is built without InitDefaults, so every property starts null and
                // each set value of this instance shows up as a difference.
                p = new ezpVetaType( false );
                newVersion = this;
                // The create action comes first, before the property updates, so replaying the
                // list in order creates the object before filling it.
                UtilIVersioned.AddCreateAction( actions, this );
                // The recursive call has a non-null newVersion, so it takes the diff branch. For
                // example, with only klic set to "A" the result is the create action followed by
                // one update for klic.
                actions.AddRange( p.GetActions( ctx, newVersion ) );
                return actions;
            }
            // Each property is compared with its type's != operator: content for strings, lifted
            // equality for dates and big integers.
            if( p.klic != newVersion.klic ) UtilIVersioned.AddUpdate( actions, "klic", p.klic, newVersion.klic );
            if( p.nazev != newVersion.nazev ) UtilIVersioned.AddUpdate( actions, "nazev", p.nazev, newVersion.nazev );
            if( p.e_ccode != newVersion.e_ccode ) UtilIVersioned.AddUpdate( actions, "e_ccode", p.e_ccode, newVersion.e_ccode );
            if( p.e_desc != newVersion.e_desc ) UtilIVersioned.AddUpdate( actions, "e_desc", p.e_desc, newVersion.e_desc );
            if( p.e_csid != newVersion.e_csid ) UtilIVersioned.AddUpdate( actions, "e_csid", p.e_csid, newVersion.e_csid );
            if( p.e_csver != newVersion.e_csver ) UtilIVersioned.AddUpdate( actions, "e_csver", p.e_csver, newVersion.e_csver );
            if( p.plati_od != newVersion.plati_od ) UtilIVersioned.AddUpdate( actions, "plati_od", p.plati_od, newVersion.plati_od );
            if( p.plati_do != newVersion.plati_do ) UtilIVersioned.AddUpdate( actions, "plati_do", p.plati_do, newVersion.plati_do );
            if( p.poradi != newVersion.poradi ) UtilIVersioned.AddUpdate( actions, "poradi", p.poradi, newVersion.poradi );
            if( p.ne_epscis != newVersion.ne_epscis ) UtilIVersioned.AddUpdate( actions, "ne_epscis", p.ne_epscis, newVersion.ne_epscis );
            if( p.ne_dasta != newVersion.ne_dasta ) UtilIVersioned.AddUpdate( actions, "ne_dasta", p.ne_dasta, newVersion.ne_dasta );
            return actions;
        }
                
        #region CopyTo
        
        /// <summary>
        /// Copies the eleven values into dest and returns dest. The context lets one copy pass
        /// visit each destination once.
        /// </summary>
        public ezpVetaType CopyTo(ezpVetaType dest, MappingContext ctx)
        {
            // If dest was already recorded in this context, it is returned as it is, which stops
            // repeated or circular copies within one pass.
            if( !ctx.DestInstances.Add( dest ) ) return dest;
            // Assigns through dest's setters, so dest raises PropertyChanged for each value that
            // actually changes.
            this.CopyToAtomic( dest );
            // The after-copy hook runs only once the values are in place.
            ctx.AfterCopy( this, dest );
            return dest;
        }
        
        /// <summary>
        /// shallow clone of this instance
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // A fresh context is used for each call, so an earlier copy never suppresses this one.
            // The new instance runs InitDefaults before the values are copied over it.
            return CopyTo( new ezpVetaType(), new MappingContext() );
        }
        
        /// <summary>
        /// Copies only the eleven value properties. Block, __Parent and both AccessControl objects
        /// stay as they are on dest. Strings and BigIntegers are immutable, so sharing them between
        /// instances is harmless.
        /// </summary>
        public ezpVetaType CopyToAtomic( ezpVetaType dest )
        {
            dest.klic = this.klic;
            dest.nazev = this.nazev;
            dest.e_ccode = this.e_ccode;
            dest.e_desc = this.e_desc;
            dest.e_csid = this.e_csid;
            dest.e_csver = this.e_csver;
            dest.plati_od = this.plati_od;
            dest.plati_do = this.plati_do;
            dest.poradi = this.poradi;
            dest.ne_epscis = this.ne_epscis;
            dest.ne_dasta = this.ne_dasta;
            return dest;
        }
        
        #endregion //CopyTo
        
        /// <summary>
        /// Builds a short label from the set values only.
        /// </summary>
        public override string ToString()
        {
            // Null strings map to "" with ??, and concatenating a null nullable with "" also gives
            // "", so every unset property becomes an empty entry.
            var props = new String[]{
                klic ?? "",
                nazev ?? "",
                e_ccode ?? "",
                e_desc ?? "",
                e_csid ?? "",
                e_csver ?? "",
                plati_od+"",
                plati_do+"",
                poradi ?? "",
                ne_epscis+"",
                ne_dasta+"",
            };
            // Empty entries are dropped before joining, so klic "A", poradi "3" and all else null
            // gives "A, 3". An empty-string property also disappears here.
            return props.Where(o=>o!="").Join(", ");
        }
        
        /// <summary>
        /// Adds one child node per value to _n, or to a new node named ezpVetaType, and returns it.
        /// The map in ctx makes repeated visits of the same object reuse its earlier node.
        /// </summary>
        public virtual Node ToNode(Node _n=null, INodeMap ctx=null)
        {
            // Without a caller's context a fresh one is made, so repeat detection then covers this
            // call only.
            if( ctx == null ) ctx = new MappingContextBase();
            if( _n == null ) _n = new Node{ Name = "ezpVetaType" };
            Node n0;
            // When this object was already mapped, the earlier node's children are copied into _n
            // instead of rebuilding, which keeps shared or circular references from recursing.
            if( ctx.TryGetNode( this, out n0 ) )
            {
                _n.AddChildrenFromTypeNode( n0 );
                return _n;
            }
            // The object is registered before its children are added, so a later visit during the
            // same mapping finds it.
            ctx.AddNode( this, _n );
            
            // klic is always added, with Value "" when null, matching its MinOccurs of 1; the
            // optional properties below appear only when set.
            _n.Add( new Node{ Name="klic", Label="klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1} );
            // For optional strings only a null value is skipped, so an empty string still produces
            // a node with Value "".
            if( nazev != null ) _n.Add( new Node{ Name="nazev", Label="nazev", Value = nazev ?? "", ValueObj = nazev, MinOccurs = 0, MaxOccurs = 1} );
            if( e_ccode != null ) _n.Add( new Node{ Name="e_ccode", Label="e_ccode", Value = e_ccode ?? "", ValueObj = e_ccode, MinOccurs = 0, MaxOccurs = 1} );
            if( e_desc != null ) _n.Add( new Node{ Name="e_desc", Label="e_desc", Value = e_desc ?? "", ValueObj = e_desc, MinOccurs = 0, MaxOccurs = 1} );
            if( e_csid != null ) _n.Add( new Node{ Name="e_csid", Label="e_csid", Value = e_csid ?? "", ValueObj = e_csid, MinOccurs = 0, MaxOccurs = 1} );
            if( e_csver != null ) _n.Add( new Node{ Name="e_csver", Label="e_csver", Value = e_csver ?? "", ValueObj = e_csver, MinOccurs = 0, MaxOccurs = 1} );
            if( plati_od.HasValue ) _n.Add( new Node{ Name="plati_od", Label="plati_od", Value = plati_od+"", ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1} );
            if( plati_do.HasValue ) _n.Add( new Node{ Name="plati_do", Label="plati_do", Value = plati_do+"", ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1} );
            if( poradi != null ) _n.Add( new Node{ Name="poradi", Label="poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1} );
            if( ne_epscis.HasValue ) _n.Add( new Node{ Name="ne_epscis", Label="ne_epscis", Value = ne_epscis+"", ValueObj = ne_epscis, MinOccurs = 0, MaxOccurs = 1} );
            if( ne_dasta.HasValue ) _n.Add( new Node{ Name="ne_dasta", Label="ne_dasta", Value = ne_dasta+"", ValueObj = ne_dasta, MinOccurs = 0, MaxOccurs = 1} );
            
            // The node keeps a reference to this instance, not a copy, so later changes to the
            // object are visible through ValueObj.
            _n.ValueObj = this;
            return _n;
        }
        
        #endregion //Special members
    }
}
