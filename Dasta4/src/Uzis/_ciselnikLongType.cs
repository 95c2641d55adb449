/*
 * Holds one code-list document: a list of VETA rows plus required and optional attributes, which
 * can be read and written as XML, checked against presence and length rules, compared between
 * versions and edited through actions. Deserialize reads the attributes and then the VETA children
 * from a positioned XmlReaderEx, while the Stream, string and file overloads wrap it and gather
 * all parse errors before rethrowing them. Validate appends violations to a ValidationContext
 * under an XPath-like path. GetActions and ProcessDocumentAction produce and apply changes, and
 * both match rows by one shared key built from kod, plati_od and plati_do. The VETA setter and its
 * ListChanged handler keep each row's __Parent pointing at this object and forward changes to
 * listeners, and ToNode mirrors the same data as a Node tree.
 */
#pragma warning disable 0219, 1591 // defined but not used variable, missing XML comment

using System;
using System.Diagnostics;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dasta4.Uzis
{
    /*
    // <documentation>
    <doc:concept version="4.2.1">
        <doc:id>b9a1aea6-1c0c-4fc2-8e6f-f833fd055583</doc:id>
        <doc:name>JTP_DIS_NEMOCNICE:_ciselnikLongType</doc:name>
        <doc:cNamespace>uzis</doc:cNamespace>
        <doc:element name="_ciselnikLong" type="_ciselnikLongType">
            <doc:description>Kořenový dokument s výsledkem nebo požadavkem na číselník dlouhého typu</doc:description>
            <doc:present minOccurs="1" maxOccurs="1"/>
            <doc:namespace uri="" default="true">
                <doc:element name="VETA">
                    <doc:description>Větná struktura číselníku</doc:description>
                    <doc:present minOccurs="1" maxOccurs="unbounded"/>
                </doc:element>
                <doc:attributes>
                    <doc:attribute name="dat_gen">
                        <doc:description>Datum generování XML souboru</doc:description>
                        <doc:simpleType base="date" opt="no"/>
                    </doc:attribute>
                    <doc:attribute name="cas_gen">
                        <doc:description>Čas generování XML souboru</doc:description>
                        <doc:simpleType base="time" opt="no"/>
                    </doc:attribute>
                    <doc:attribute name="ver_nclp">
                        <doc:description>verze dodávaného NCLP</doc:description>
                        <doc:simpleType base="nonEmptyString" opt="no"/>
                    </doc:attribute>
                    <doc:attribute name="ver_ds">
                        <doc:description>verze dodací specifikace JTP</doc:description>
                        <doc:simpleType base="nonEmptyString" opt="no"/>
                    </doc:attribute>
                    <doc:attribute name="uzivatel">
                        <doc:description>uživatel anebo odesílatel XML souboru</doc:description>
                        <doc:simpleType base="string50" opt="yes"/>
                    </doc:attribute>
                    <doc:attribute name="cis_klic">
                        <doc:description>!!! pokud je cis_klic vyplněn, jedná se o požadavek v datové procedně 2.43.08 (parametr @xml_request). Jinak výsledek.</doc:description>
                        <doc:simpleType base="string50" opt="yes"/>
                    </doc:attribute>
                    <doc:attribute name="uzis_verze">
                        <doc:description>rokcilovectvrtleti 201520</doc:description>
                        <doc:simpleType base="string20" opt="no"/>
                    </doc:attribute>
                    <doc:attribute name="zkratka">
                        <doc:description>Původní název číselníku do 8 znaků</doc:description>
                        <doc:simpleType base="string8" opt="yes"/>
                    </doc:attribute>
                    <doc:attribute name="u_plati_od">
                        <doc:description>první den čtvrtletí</doc:description>
                        <doc:simpleType base="date" opt="no"/>
                    </doc:attribute>
                    <doc:attribute name="nazev">
                        <doc:description>Název číselníku v JTP</doc:description>
                        <doc:simpleType base="string50" opt="no"/>
                    </doc:attribute>
                    <doc:attribute name="popis">
                        <doc:description>Popis číselníku pro zobrazení v DASTA jako vysvětlení</doc:description>
                        <doc:simpleType base="string255" opt="no"/>
                    </doc:attribute>
                    <doc:attribute name="popis_eng">
                        <doc:description>Volitelně popis v angličtině</doc:description>
                        <doc:simpleType base="string255" opt="yes"/>
                    </doc:attribute>
                    <doc:attribute name="spravce">
                        <doc:description>Správce obsahu číselníku - ISIN, DUSIL, DASTA</doc:description>
                        <doc:simpleType base="spravceType" opt="no"/>
                    </doc:attribute>
                </doc:attributes>
            </doc:namespace>
        </doc:element>
        <doc:source>C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd</doc:source>
    </doc:concept>
    // </documentation>
    */

    /// <summary>
    /// Kořenový dokument s výsledkem nebo požadavkem na číselník dlouhého typu
    /// </summary>
    [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri="_ciselnikLongType")]
    [DataContract(Name = "_ciselnikLongType", Namespace = "")]
    public class _ciselnikLongType: INativeSerializable, IValidatable, IVersioned<_ciselnikLongType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    {
        public _ciselnikLongType()
        {
            // Assigning through the VETA property rather than the field attaches the ListChanged
            // handler and raises PropertyChanged for VETA. An instance built this way therefore
            // always has an empty, non-null list, which Validate still reports as Required until a
            // row is added.
            VETA = new BindingList<ciselnikLongVetaType>();
            InitDefaults();
        }

        /// <summary>
        /// Leaves every field null, VETA included, and passing false also skips InitDefaults;
        /// GetActions uses this form to obtain an empty baseline to diff against.
        /// </summary>
        public _ciselnikLongType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Empty here. Because it is virtual and called from the constructors, an override runs
        /// before a derived class's constructor body has executed.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        #region INotifyPropertyChanged Members

        // NOTE: some tools may annoy you with compiles warning not using this event, but it cannot be removed to
        // satisfy the implemented interfaces.
        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // A handler that throws is caught and traced, so the property setter that raised the
            // change still completes normally.
            try
            {
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }

            // Reached whether or not there are PropertyChanged subscribers and whether or not a
            // handler threw, so the listener path does not depend on the event.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region INativeSerializable Member

        /// <summary>
        /// Writes only the content of an already opened element: attributes first, then one VETA
        /// child per list item. XmlWriter accepts attributes only before child content, so the
        /// attribute calls must stay ahead of the loop. SerializeAsElement opens and closes the
        /// element around this call.
        /// </summary>
        public virtual void Serialize( XmlWriter xw )
        {
             // Date and time values go through XmlConvertAtomic.ToString, while string attributes
             // are passed as they are.
             XmlUtil.WriteAttribute( xw, XmlConvertAtomic.ToString( dat_gen ), "dat_gen", "" );
             XmlUtil.WriteAttribute( xw, XmlConvertAtomic.ToString( cas_gen ), "cas_gen", "" );
             XmlUtil.WriteAttribute( xw, ver_nclp, "ver_nclp", "" );
             XmlUtil.WriteAttribute( xw, ver_ds, "ver_ds", "" );
             XmlUtil.WriteAttribute( xw, uzivatel, "uzivatel", "" );
             XmlUtil.WriteAttribute( xw, cis_klic, "cis_klic", "" );
             XmlUtil.WriteAttribute( xw, uzis_verze, "uzis_verze", "" );
             XmlUtil.WriteAttribute( xw, zkratka, "zkratka", "" );
             XmlUtil.WriteAttribute( xw, XmlConvertAtomic.ToString( u_plati_od ), "u_plati_od", "" );
             XmlUtil.WriteAttribute( xw, nazev, "nazev", "" );
             XmlUtil.WriteAttribute( xw, popis, "popis", "" );
             XmlUtil.WriteAttribute( xw, popis_eng, "popis_eng", "" );
             XmlUtil.WriteAttribute( xw, spravce, "spravce", "" );
             // A null VETA writes no children, which gives the same output as an empty list.
             if (VETA != null)
             {
                // Each row is written as an element named VETA in the empty namespace, which is
                // exactly what Deserialize tests for when reading it back.
                foreach (INativeSerializable se in VETA)
                {
                    XmlUtil.WriteSerializableElement(xw, se, "VETA", "");
                }
            }
        }
        
        public virtual void SerializeAsElement( XmlWriter xw )
        {
            // The wrapping element is named after the type, _ciselnikLongType, with no namespace.
            // Deserialize does not check the element name, so whatever element the reader is on is
            // read the same way.
            xw.WriteStartElement( "_ciselnikLongType", "" );
            Serialize( xw );
            xw.WriteEndElement();
        }

        /// <summary>
        /// Precondition: the reader is on the start tag of the element to read. Attributes are read
        /// first, then the leading run of VETA children. Afterwards the reader sits just past the
        /// element's end tag, or past the empty element, so a parent can continue with the next
        /// sibling.
        /// </summary>
        public static _ciselnikLongType Deserialize( XmlReaderEx xr )
        {
            // Built with the default constructor, so VETA starts as an empty list and any
            // attribute absent from the XML stays null.
            var o = new _ciselnikLongType();
            
            //Attributes
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
            // Each present attribute is parsed inside xr.Try together with its schema location, so
            // a malformed date or time is handed to the reader instead of being parsed unguarded
            // here. Attributes that are missing are simply not visited.
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
            if (xr.MoveToAttribute("uzis_verze", "")) xr.Try(() => o.uzis_verze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
            if (xr.MoveToAttribute("zkratka", "")) xr.Try(() => o.zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
            if (xr.MoveToAttribute("u_plati_od", "")) xr.Try(() => o.u_plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
            if (xr.MoveToAttribute("nazev", "")) xr.Try(() => o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
            if (xr.MoveToAttribute("popis", "")) xr.Try(() => o.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
            if (xr.MoveToAttribute("popis_eng", "")) xr.Try(() => o.popis_eng = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
            if (xr.MoveToAttribute("spravce", "")) xr.Try(() => o.spravce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);

            // Move to first or default element or text node
            xr.MoveToElement();
            // MoveToElement returns the reader from the last visited attribute to the element, so
            // IsEmptyElement and Depth describe the element itself. For an empty element no
            // children are read and VETA stays the empty list from the constructor.
            if (!xr.IsEmptyElement)
            {
                // Depth of the start tag. The matching end tag has the same depth, which the skip
                // loop below uses to find it.
                int nodeDepth = xr.Depth;
                // ObjectParsingStart is called before any child is read in both branches, and
                // ObjectParsingEnd only after the final Read, so the object spans its whole
                // element.
                xr.ObjectParsingStart(o);
                // Skip element
                xr.Read();
                
                // Rows are collected into a fresh list and assigned once through the property, so
                // the setter sets __Parent on every parsed row in one pass.
                var VETA = new BindingList<ciselnikLongVetaType>();
                // Each ciselnikLongVetaType.Deserialize call has to leave the reader after its own
                // element for this loop to advance. The first node that is not a VETA start tag in
                // the empty namespace ends the loop: text, a comment, another element or the end
                // tag. Only the VETA children before that node are kept.
                while (ciselnikLongVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    VETA.Add(ciselnikLongVetaType.Deserialize(xr));
                }
                o.VETA = VETA;
                
                
                // Reached when something other than VETA stopped the loop; everything up to the
                // root's end tag is then skipped without being parsed.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    // Skip to end element of parsed root element
                    while (xr.Read()
                        && xr.Depth != nodeDepth);
                }
            }
            else
            {
                xr.ObjectParsingStart(o);
            }

            // Consumes the end tag, or the empty element itself in the else branch.
            xr.Read();
            xr.ObjectParsingEnd(o);

            return o;
        }
        
        /// <summary>
        /// Parses a whole document from a stream. Exceptions raised while parsing are collected on
        /// the reader and rethrown together by ThrowExceptionsIfAny instead of escaping one at a
        /// time.
        /// </summary>
        public static _ciselnikLongType Deserialize( Stream sr, string path = null )
        {
            // NOTE: the passed stream should not be closed (for instance by using a using statement),
            // since it is the responsibility of the caller, and it may need the stream further.
            using ( var xr = XmlReaderEx.Create( sr, null, path ) )
            {
                // Stays null if Deserialize throws before returning.
                _ciselnikLongType res = null;
                try
                {
                    res = Deserialize( xr );
                    // If the root was parsed but input remains, a NotFullyParsedException is
                    // recorded in the same list rather than thrown immediately.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    // Any exception is added instead of propagated here, so it is reported
                    // together with whatever was already recorded on the reader.
                    xr.AddException(e);
                }

                // Runs after both the success and the failure path; res is returned only if this
                // call does not throw.
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }
        
        public static _ciselnikLongType Deserialize( String s )
        {
            // The string is encoded as UTF-8 bytes and read from a MemoryStream, so it goes
            // through the same error collection as the stream overload.
            return Deserialize( new MemoryStream( Encoding.UTF8.GetBytes( s ) ) );
        }
        
        public static _ciselnikLongType DeserializeFromFile( String path )
        {
            // The file is disposed when Deserialize returns or throws.
            using (var file = File.OpenRead(path))
            {
                return Deserialize(file);
            }
        }

        public static async Task<_ciselnikLongType> DeserializeFromFileAsync(string path)
        {
            // NOTE: the entire file is loaded in memory before it is deserialized.
            using (var memoryStream = new MemoryStream())
            {
                using (var file = File.OpenRead(path))
                {
                    // Only the file read is asynchronous; parsing below runs synchronously on the
                    // buffered copy.
                    await file.CopyToAsync(memoryStream);
                }

                // CopyToAsync leaves the position at the end of the copied data. Without
                // rewinding, the reader would start at end of stream and find nothing to parse.
                memoryStream.Position = 0;
                return Deserialize(memoryStream);
            }
        }
        
        public static bool CanDeserialize( XmlReaderEx xr, string localName, string ns )
        {
            // True only when the reader is on a start tag, empty elements included, whose local
            // name and namespace URI match exactly. This is the same kind of test Deserialize
            // applies to rows through ciselnikLongVetaType.CanDeserialize with "VETA" and "".
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        #endregion
        
        #region IValidatable
        
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // Violations are appended to ctx instead of thrown, so every failing rule is reported
            // in one pass. OnBeforeValidate and ctx.Validate bracket the checks only when
            // calledFromDerived is false; passing true skips both.
            if ( !calledFromDerived ) ctx.OnBeforeValidate( this, path, anonymous );

            // Anonymous elements take their position from a counter in ctx, and the index argument
            // is overwritten. With path null and a counter value of 0 the path becomes
            // ciselnikLong[1]; with path "doc" and 2 it becomes doc/ciselnikLong[3]. A null index
            // leaves the brackets off.
            if ( anonymous )
            {
                index = ctx.GetCountOfElementAndIncrement( "ciselnikLong" );
                path = (path == null ? "" : path + "/") + "ciselnikLong" + (index != null ? "[" + (index + 1) + "]" : "");
            }

            // Rows are checked first and then the attributes in schema order, which fixes the
            // order in which violations appear in ctx.
            ValidateVETA(ctx, path);
            ValidateDat_gen(ctx, path);
            ValidateCas_gen(ctx, path);
            ValidateVer_nclp(ctx, path);
            ValidateVer_ds(ctx, path);
            ValidateUzivatel(ctx, path);
            ValidateCis_klic(ctx, path);
            ValidateUzis_verze(ctx, path);
            ValidateZkratka(ctx, path);
            ValidateU_plati_od(ctx, path);
            ValidateNazev(ctx, path);
            ValidatePopis(ctx, path);
            ValidatePopis_eng(ctx, path);
            ValidateSpravce(ctx, path);

            // Receives the path computed above, after all field checks have run.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateVETA(ValidationContext ctx, string path = null)
        {
            // Each row is validated as non-anonymous with a 1-based path segment. For example, the
            // second row under ciselnikLong[1] gets ciselnikLong[1]/VETA[2] and index 1. A null or
            // empty list yields one Required violation, because at least one row is required.
            if (VETA != null && VETA.Count() > 0)
            {
                var index_VETA = 0;
                foreach (var _VETA in VETA)
                {
                    _VETA.Validate(ctx, (path == null ? "" : path + "/") + string.Format("{0}[{1}]", "VETA", index_VETA + 1), false, false, index_VETA);
                    index_VETA ++;
                }                
            }
            else
            {
                // When path is null, string concatenation treats it as empty, so the violation
                // path is just /VETA.
                ctx.AddViolation(new SchemaViolation(path + "/VETA".ToString(), "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 984 });
            }
                
        }
        
        public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
            // Dates and times are only checked for presence; their values are not range-checked
            // here.
            if (dat_gen == null)
            {
                ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]".ToString(), "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 123 });
            }
                
        }
        
        public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
            if (cas_gen == null)
            {
                ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]".ToString(), "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 124 });
            }
                
        }
        
        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
            if (ver_nclp != null)
            {
                // MinLength and MaxLength are independent tests that cannot both fire. An empty
                // string counts as present, so it yields MinLength rather than Required. A
                // 9-character value yields MaxLength with limit "8", actual length 9 and the value
                // itself.
                if ( ver_nclp.Length < 1 ) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]".ToString(), "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 } );
                if ( ver_nclp.Length > 8 ) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]".ToString(), "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 } );
            }
            else
            {
                // This attribute is required: null produces a Required violation with no limit or
                // value, located at path[@ver_nclp].
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]".ToString(), "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
            }
                
        }
        
        public void ValidateVer_ds(ValidationContext ctx, string path = null)
        {
            if (ver_ds != null)
            {
                if ( ver_ds.Length < 1 ) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]".ToString(), "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 } );
                if ( ver_ds.Length > 8 ) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]".ToString(), "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 } );
            }
            else
            {
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]".ToString(), "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
            }
                
        }
        
        public void ValidateUzivatel(ValidationContext ctx, string path = null)
        {
            // This attribute is optional: null is accepted silently, and only a present value is
            // length-checked, from 1 to 50 characters.
            if (uzivatel != null)
            {
                if ( uzivatel.Length < 1 ) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]".ToString(), "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 127 } );
                if ( uzivatel.Length > 50 ) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]".ToString(), "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 127 } );
            }
        }
        
        public void ValidateCis_klic(ValidationContext ctx, string path = null)
        {
            if (cis_klic != null)
            {
                if ( cis_klic.Length < 1 ) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]".ToString(), "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 128 } );
                if ( cis_klic.Length > 50 ) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]".ToString(), "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 128 } );
            }
        }
        
        public void ValidateUzis_verze(ValidationContext ctx, string path = null)
        {
            // Required, 1 to 20 characters.
            if (uzis_verze != null)
            {
                if ( uzis_verze.Length < 1 ) ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]".ToString(), "MinLength", "1", uzis_verze.Length, uzis_verze) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 } );
                if ( uzis_verze.Length > 20 ) ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]".ToString(), "MaxLength", "20", uzis_verze.Length, uzis_verze) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 } );
            }
            else
            {
                ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]".ToString(), "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 });
            }
                
        }
        
        public void ValidateZkratka(ValidationContext ctx, string path = null)
        {
            // Optional, 1 to 8 characters when present.
            if (zkratka != null)
            {
                if ( zkratka.Length < 1 ) ctx.AddViolation(new SchemaViolation(path + "[@zkratka]".ToString(), "MinLength", "1", zkratka.Length, zkratka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 134 } );
                if ( zkratka.Length > 8 ) ctx.AddViolation(new SchemaViolation(path + "[@zkratka]".ToString(), "MaxLength", "8", zkratka.Length, zkratka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 134 } );
            }
        }
        
        public void ValidateU_plati_od(ValidationContext ctx, string path = null)
        {
            if (u_plati_od == null)
            {
                ctx.AddViolation(new SchemaViolation(path + "[@u_plati_od]".ToString(), "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 139 });
            }
                
        }
        
        public void ValidateNazev(ValidationContext ctx, string path = null)
        {
            if (nazev != null)
            {
                if ( nazev.Length < 1 ) ctx.AddViolation(new SchemaViolation(path + "[@nazev]".ToString(), "MinLength", "1", nazev.Length, nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 } );
                if ( nazev.Length > 50 ) ctx.AddViolation(new SchemaViolation(path + "[@nazev]".ToString(), "MaxLength", "50", nazev.Length, nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 } );
            }
            else
            {
                ctx.AddViolation(new SchemaViolation(path + "[@nazev]".ToString(), "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 });
            }
                
        }
        
        public void ValidatePopis(ValidationContext ctx, string path = null)
        {
            // Required, 1 to 255 characters.
            if (popis != null)
            {
                if ( popis.Length < 1 ) ctx.AddViolation(new SchemaViolation(path + "[@popis]".ToString(), "MinLength", "1", popis.Length, popis) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 } );
                if ( popis.Length > 255 ) ctx.AddViolation(new SchemaViolation(path + "[@popis]".ToString(), "MaxLength", "255", popis.Length, popis) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 } );
            }
            else
            {
                ctx.AddViolation(new SchemaViolation(path + "[@popis]".ToString(), "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 });
            }
                
        }
        
        public void ValidatePopis_eng(ValidationContext ctx, string path = null)
        {
            // Optional, with the same 255-character limit as popis.
            if (popis_eng != null)
            {
                if ( popis_eng.Length < 1 ) ctx.AddViolation(new SchemaViolation(path + "[@popis_eng]".ToString(), "MinLength", "1", popis_eng.Length, popis_eng) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 154 } );
                if ( popis_eng.Length > 255 ) ctx.AddViolation(new SchemaViolation(path + "[@popis_eng]".ToString(), "MaxLength", "255", popis_eng.Length, popis_eng) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 154 } );
            }
        }
        
        public void ValidateSpravce(ValidationContext ctx, string path = null)
        {
            // Required, 1 to 20 characters; only the length is checked, not which text is given.
            if (spravce != null)
            {
                if ( spravce.Length < 1 ) ctx.AddViolation(new SchemaViolation(path + "[@spravce]".ToString(), "MinLength", "1", spravce.Length, spravce) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 } );
                if ( spravce.Length > 20 ) ctx.AddViolation(new SchemaViolation(path + "[@spravce]".ToString(), "MaxLength", "20", spravce.Length, spravce) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 } );
            }
            else
            {
                ctx.AddViolation(new SchemaViolation(path + "[@spravce]".ToString(), "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 });
            }
                
        }
        #endregion

        #region Table

        /// <summary>
        /// Plain backing field with no change notification. The property is marked NotMapped and
        /// XmlIgnore, so neither the mapping layer nor XmlSerializer sees it.
        /// </summary>
        private BlockType _Block;
        
        [NotMapped]
        [XmlIgnore]
        public BlockType Block { get { return _Block; } set { _Block = value; } }


        /// <summary>
        /// Created lazily on the first read of AccessControl and kept afterwards. There is no
        /// setter, so the property never returns null and the instance cannot be replaced from
        /// outside.
        /// </summary>
        private AccessControl _AccessControl;
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl { get { return _AccessControl != null ? _AccessControl : (_AccessControl = new AccessControl()); } }


        /// <summary>
        /// Lazily created in the same way as AccessControl, but as a separate instance.
        /// </summary>
        private AccessControl _AccessControlPrev;
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev { get { return _AccessControlPrev != null ? _AccessControlPrev : (_AccessControlPrev = new AccessControl()); } }


        #endregion

        #region IProocessActions

        public void ProcessDocumentAction(DocumentActionType action)
        {
            // action.Path selects the member to change. A null path becomes "" and, like any
            // unknown path or unknown ActionKind, changes nothing. Scalar updates go through the
            // property setters, so they raise change notifications.
            var blockPath = action.Path ?? "";
            if ("VETA".Equals(blockPath))
            {
                if ("insert".Equals(action.ActionKind))
                {
                    // Inserted rows go through the list, so the ListChanged handler attached by
                    // the VETA setter gives each one its __Parent. VETA must be non-null here,
                    // which holds for instances from the default constructor or Deserialize.
                    VETA.AddRange(action.GetValues<ciselnikLongVetaType>());
                }
                else if ("update".Equals(action.ActionKind))
                {
                    // Rows are located by the key kod + " " + plati_od + " " + plati_do; for
                    // example, kod A with dates printed as D1 and D2 gives "A D1 D2". The same
                    // expression is used for delete and in GetActions, so all three must change
                    // together.
                    action.ChildBlocks.ApplyChanges<ciselnikLongVetaType>(VETA.GetValue(action.Key, a => a.kod + " " + a.plati_od + " " + a.plati_do));
                }
                else if ("delete".Equals(action.ActionKind))
                {
                    // Located with the same key as update and then removed from the list. The
                    // removal fires ListChanged and therefore the listener notification.
                    var obj = VETA.GetValue(action.Key, a => a.kod + " " + a.plati_od + " " + a.plati_do);
                    VETA.Remove(obj);
                }
            }
            else if ("dat_gen".Equals(blockPath))
            {
                // Date, time and string actions each read a different member of
                // action.Value._choice_0, so the path must name an attribute of the matching type.
                dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else if ("cas_gen".Equals(blockPath))
            {
                cas_gen = action.Value._choice_0.TimeValue.Value;
            }
            else if ("ver_nclp".Equals(blockPath))
            {
                ver_nclp = action.Value._choice_0.StringValue;
            }
            else if ("ver_ds".Equals(blockPath))
            {
                ver_ds = action.Value._choice_0.StringValue;
            }
            else if ("uzivatel".Equals(blockPath))
            {
                uzivatel = action.Value._choice_0.StringValue;
            }
            else if ("cis_klic".Equals(blockPath))
            {
                cis_klic = action.Value._choice_0.StringValue;
            }
            else if ("uzis_verze".Equals(blockPath))
            {
                uzis_verze = action.Value._choice_0.StringValue;
            }
            else if ("zkratka".Equals(blockPath))
            {
                zkratka = action.Value._choice_0.StringValue;
            }
            else if ("u_plati_od".Equals(blockPath))
            {
                u_plati_od = action.Value._choice_0.DateValue.Value;
            }
            else if ("nazev".Equals(blockPath))
            {
                nazev = action.Value._choice_0.StringValue;
            }
            else if ("popis".Equals(blockPath))
            {
                popis = action.Value._choice_0.StringValue;
            }
            else if ("popis_eng".Equals(blockPath))
            {
                popis_eng = action.Value._choice_0.StringValue;
            }
            else if ("spravce".Equals(blockPath))
            {
                spravce = action.Value._choice_0.StringValue;
            }
        }

        #endregion

        #region IVersioned

        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // The explicit cast throws InvalidCastException for a non-null argument of another
            // type, while null passes through and selects the creation path.
            return GetActions(ctx, (_ciselnikLongType)newVersion);
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, _ciselnikLongType newVersion)
        {
            var list = new List<DocumentAction>();
            // this is the previous version; it is swapped out only in the creation path below.
            var prevVersion = this;

            // No new version means this object is being created. A create action is followed by
            // the diff from an empty instance, with all fields and VETA null, to this one, so
            // every non-null attribute and every row appear as changes. The inner call gets a
            // non-null newVersion, so it recurses only once.
            if (newVersion == null)
            {
                prevVersion = new _ciselnikLongType(false);
                newVersion = this;

                list.AddCreateAction(this);
                list.AddRange(prevVersion.GetActions(ctx, newVersion));
                return list;
            }
		   	// Rows are matched by the same kod/plati_od/plati_do key that ProcessDocumentAction
		   	// uses to find them. Actions for VETA are listed before those for the attributes.
		   	list.AddObjectCollectionUpdate(ctx, "VETA", prevVersion.VETA, newVersion.VETA, x => x.kod + " " + x.plati_od + " " + x.plati_do);
            // Scalars are compared with !=, and only differing ones produce an update carrying
            // both the old and the new value. Strings compare by content, so unchanged text
            // produces nothing.
            if (prevVersion.dat_gen != newVersion.dat_gen) list.AddUpdate("dat_gen", prevVersion.dat_gen, newVersion.dat_gen);
            if (prevVersion.cas_gen != newVersion.cas_gen) list.AddUpdate("cas_gen", prevVersion.cas_gen, newVersion.cas_gen);
            if (prevVersion.ver_nclp != newVersion.ver_nclp) list.AddUpdate("ver_nclp", prevVersion.ver_nclp, newVersion.ver_nclp);
            if (prevVersion.ver_ds != newVersion.ver_ds) list.AddUpdate("ver_ds", prevVersion.ver_ds, newVersion.ver_ds);
            if (prevVersion.uzivatel != newVersion.uzivatel) list.AddUpdate("uzivatel", prevVersion.uzivatel, newVersion.uzivatel);
            if (prevVersion.cis_klic != newVersion.cis_klic) list.AddUpdate("cis_klic", prevVersion.cis_klic, newVersion.cis_klic);
            if (prevVersion.uzis_verze != newVersion.uzis_verze) list.AddUpdate("uzis_verze", prevVersion.uzis_verze, newVersion.uzis_verze);
            if (prevVersion.zkratka != newVersion.zkratka) list.AddUpdate("zkratka", prevVersion.zkratka, newVersion.zkratka);
            if (prevVersion.u_plati_od != newVersion.u_plati_od) list.AddUpdate("u_plati_od", prevVersion.u_plati_od, newVersion.u_plati_od);
            if (prevVersion.nazev != newVersion.nazev) list.AddUpdate("nazev", prevVersion.nazev, newVersion.nazev);
            if (prevVersion.popis != newVersion.popis) list.AddUpdate("popis", prevVersion.popis, newVersion.popis);
            if (prevVersion.popis_eng != newVersion.popis_eng) list.AddUpdate("popis_eng", prevVersion.popis_eng, newVersion.popis_eng);
            if (prevVersion.spravce != newVersion.spravce) list.AddUpdate("spravce", prevVersion.spravce, newVersion.spravce);
            
            return list;
        }

        #endregion
        #region Properties

        /// <summary>
        /// Backing field. The setter below is the only place that wires list events and parent
        /// links, so assigning _VETA directly bypasses both.
        /// </summary>
        protected BindingList<ciselnikLongVetaType> _VETA;
        
        /// <summary>
        /// Větná struktura číselníku
        /// </summary>
        [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri="_ciselnikLongType:VETA", Label="VETA", MinOccurs=1, MaxOccurs=2147483647, Optional=false)]
        [DataMember(Name = "VETA")]
        [XmlElement("VETA")]
        public System.ComponentModel.BindingList<ciselnikLongVetaType> VETA
        {
            get { return _VETA; }

            set
            {
                // Reassigning the same list returns early, so the ListChanged handler is not
                // attached twice to one list.
                if (object.ReferenceEquals(value, _VETA)) return;

                _VETA = value;
                if (value != null)
                {
                    // Rows already in the list get __Parent here; rows added later get it from the
                    // ListChanged handler.
                    foreach (var o in value)
                    {
                        o.__Parent = this;
                    }
                    VETA.ListChanged += (sender, e) =>
                    {
                        // Only additions set __Parent, and only for non-null items. Every change
                        // kind, including removals and resets, notifies the listener under the
                        // name VETA.
                        if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
                        {
    var o = VETA[e.NewIndex];
    o.__Parent = this;

                        }

                        // Goes to NotifyListener directly, so edits inside the list do not raise
                        // the PropertyChanged event; only replacing the whole list does.
                        this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                    };
                }

          // Raised even when the new value is null; CallerMemberName fills in VETA as the property
          // name.
          NotifyPropertyChanged();
    }
       }
    

        protected Date? _dat_gen;
        
        /// <summary>
        /// Datum vygenerování souboru
        /// </summary>
        [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri="_ciselnikLongType:dat_gen", Label="dat_gen", Required=true, Optional=false)]
        [DataMember(Name = "dat_gen")]
        public Nullable<Date> dat_gen
        {
            get { return _dat_gen; }

            set
            {
                // Equal values return before notifying, so setting a property to its current value
                // raises nothing. Every scalar property below follows the same pattern.
                if (value == _dat_gen) return;
                _dat_gen = value;
                NotifyPropertyChanged();
            }
        }
    

        protected Time? _cas_gen;
        
        /// <summary>
        /// Čas vygenerování souboru
        /// </summary>
        [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri="_ciselnikLongType:cas_gen", Label="cas_gen", Required=true, Optional=false)]
        [DataMember(Name = "cas_gen")]
        public Nullable<Time> cas_gen
        {
            get { return _cas_gen; }

            set
            {
                if (value == _cas_gen) return;
                _cas_gen = value;
                NotifyPropertyChanged();
            }
        }
    

        protected string _ver_nclp;
        
        /// <summary>
        /// verze dodávaného NCLP
        /// </summary>
        [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri="_ciselnikLongType:ver_nclp", Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false)]
        [DataMember(Name = "ver_nclp")]
        [MaxLength(8)]
        [XmlAttribute(AttributeName = "ver_nclp")]
        public string ver_nclp
        {
            get { return _ver_nclp; }

            set
            {
                if (value == _ver_nclp) return;
                _ver_nclp = value;
                NotifyPropertyChanged();
            }
        }
    

        protected string _ver_ds;
        
        /// <summary>
        /// verze dodací specifikace JTP
        /// </summary>
        [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri="_ciselnikLongType:ver_ds", Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false)]
        [DataMember(Name = "ver_ds")]
        [MaxLength(8)]
        [XmlAttribute(AttributeName = "ver_ds")]
        public string ver_ds
        {
            get { return _ver_ds; }

            set
            {
                if (value == _ver_ds) return;
                _ver_ds = value;
                NotifyPropertyChanged();
            }
        }
    

        protected string _uzivatel;
        
        /// <summary>
        /// uživatel anebo odesílatel XML souboru
        /// </summary>
        [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri="_ciselnikLongType:uzivatel", Label="uzivatel", MinLength=1, MaxLength=50, Optional=true)]
        [DataMember(Name = "uzivatel")]
        [MaxLength(50)]
        [XmlAttribute(AttributeName = "uzivatel")]
        public string uzivatel
        {
            get { return _uzivatel; }

            set
            {
                if (value == _uzivatel) return;
                _uzivatel = value;
                NotifyPropertyChanged();
            }
        }
    

        protected string _cis_klic;
        
        /// <summary>
        /// !!! pokud je cis_klic vyplněn, jedná se o požadavek v datové procedně 2.43.08 (parametr @xml_request). Jinak výsledek.
        /// </summary>
        [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri="_ciselnikLongType:cis_klic", Label="cis_klic", MinLength=1, MaxLength=50, Optional=true)]
        [DataMember(Name = "cis_klic")]
        [MaxLength(50)]
        [XmlAttribute(AttributeName = "cis_klic")]
        public string cis_klic
        {
            get { return _cis_klic; }

            set
            {
                if (value == _cis_klic) return;
                _cis_klic = value;
                NotifyPropertyChanged();
            }
        }
    

        protected string _uzis_verze;
        
        /// <summary>
        /// rokcilovectvrtleti 201520
        /// </summary>
        [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri="_ciselnikLongType:uzis_verze", Label="uzis_verze", Description="rokcilovectvrtleti 201520", MinLength=1, MaxLength=20, Required=true, Optional=false)]
        [DataMember(Name = "uzis_verze")]
        [MaxLength(20)]
        [XmlAttribute(AttributeName = "uzis_verze")]
        public string uzis_verze
        {
            get { return _uzis_verze; }

            set
            {
                if (value == _uzis_verze) return;
                _uzis_verze = value;
                NotifyPropertyChanged();
            }
        }
    

        protected string _zkratka;
        
        /// <summary>
        /// Původní název číselníku do 8 znaků
        /// </summary>
        [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri="_ciselnikLongType:zkratka", Label="zkratka", Description="Původní název číselníku do 8 znaků", MinLength=1, MaxLength=8, Optional=true)]
        [DataMember(Name = "zkratka")]
        [MaxLength(8)]
        [XmlAttribute(AttributeName = "zkratka")]
        public string zkratka
        {
            get { return _zkratka; }

            set
            {
                if (value == _zkratka) return;
                _zkratka = value;
                NotifyPropertyChanged();
            }
        }
    

        protected Nullable<Date> _u_plati_od;
        
        /// <summary>
        /// první den čtvrtletí
        /// </summary>
        [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri="_ciselnikLongType:u_plati_od", Label="u_plati_od", Description="první den čtvrtletí", Required=true, Optional=false)]
        [DataMember(Name = "u_plati_od")]
        public Nullable<Date> u_plati_od
        {
            get { return _u_plati_od; }

            set
            {
                if (value == _u_plati_od) return;
                _u_plati_od = value;
                NotifyPropertyChanged();
            }
        }
    

        protected string _nazev;
        
        /// <summary>
        /// Název číselníku v JTP
        /// </summary>
        [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri="_ciselnikLongType:nazev", Label="nazev", Description="Název číselníku v JTP", MinLength=1, MaxLength=50, Required=true, Optional=false)]
        [DataMember(Name = "nazev")]
        [MaxLength(50)]
        [XmlAttribute(AttributeName = "nazev")]
        public string nazev
        {
            get { return _nazev; }

            set
            {
                if (value == _nazev) return;
                _nazev = value;
                NotifyPropertyChanged();
            }
        }
    

        protected string _popis;
        
        /// <summary>
        /// Popis číselníku pro zobrazení v DASTA jako vysvětlení
        /// </summary>
        [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri="_ciselnikLongType:popis", Label="popis", Description="Popis číselníku pro zobrazení v DASTA jako vysvětlení", MinLength=1, MaxLength=255, Required=true, Optional=false)]
        [DataMember(Name = "popis")]
        [MaxLength(255)]
        [XmlAttribute(AttributeName = "popis")]
        public string popis
        {
            get { return _popis; }

            set
            {
                if (value == _popis) return;
                _popis = value;
                NotifyPropertyChanged();
            }
        }
    

        protected string _popis_eng;
        
        /// <summary>
        /// Volitelně popis v angličtině
        /// </summary>
        [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri="_ciselnikLongType:popis_eng", Label="popis_eng", Description="Volitelně popis v angličtině", MinLength=1, MaxLength=255, Optional=true)]
        [DataMember(Name = "popis_eng")]
        [MaxLength(255)]
        [XmlAttribute(AttributeName = "popis_eng")]
        public string popis_eng
        {
            get { return _popis_eng; }

            set
            {
                if (value == _popis_eng) return;
                _popis_eng = value;
                NotifyPropertyChanged();
            }
        }
    

        protected string _spravce;
        
        /// <summary>
        /// Správce obsahu číselníku - ISIN, DUSIL, DASTA
        /// </summary>
        [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri="_ciselnikLongType:spravce", Label="spravce", MinLength=1, MaxLength=20, Required=true, Optional=false)]
        [DataMember(Name = "spravce")]
        [MaxLength(20)]
        [XmlAttribute(AttributeName = "spravce")]
        public string spravce
        {
            get { return _spravce; }

            set
            {
                if (value == _spravce) return;
                _spravce = value;
                NotifyPropertyChanged();
            }
        }
    

    /// <summary>
    /// Owner link that the VETA setter and its handler assign on each row. XmlIgnore and NotMapped
    /// exclude it from XmlSerializer and from mapping.
    /// </summary>
    [DataMember(Name = "__Parent")]
    [NotMapped]
    [XmlIgnore]
    [XmlElement("__Parent")]
    [Field(NodeUri="_ciselnikLongType:__Parent", Required=true, Optional=false)]
    public object __Parent { get; set; }
        #endregion

        #region Extension methods

        /// <summary>
        /// Vrací textovou reprezentace objektu
        /// </summary>
        public override string ToString()
        {
            // Each member contributes one string. Rows use their own ToString joined by ", ",
            // nullable dates and times go through string.Concat, where null gives "", and null
            // strings are replaced by "".
            string[] s =
            {
                this.VETA == null ? "" : this.VETA.Select(o => string.Concat(o)).Join(", "), 
                string.Concat(this.dat_gen), 
                string.Concat(this.cas_gen), 
                this.ver_nclp ?? "", 
                this.ver_ds ?? "", 
                this.uzivatel ?? "", 
                this.cis_klic ?? "", 
                this.uzis_verze ?? "", 
                this.zkratka ?? "", 
                string.Concat(this.u_plati_od), 
                this.nazev ?? "", 
                this.popis ?? "", 
                this.popis_eng ?? "", 
                this.spravce ?? "", 
            };
            // Empty parts are dropped before joining. With only nazev "N" and spravce "S" set and
            // no rows, the result is "N, S".
            return s.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// Vrací in-memory reprezentaci s podporou procházení na základě xsd schématu.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Without a context a fresh MappingContextBase is used, so repeated objects are then
            // detected only within this call tree.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() {Name = "_ciselnikLongType"};

            Node typeNode;
            // An object already mapped in ctx is not expanded again; instead its existing node's
            // children are copied into _n. This keeps shared or cyclic references from recursing
            // endlessly.
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // Registered before the children are built, so a row that leads back to this object
            // finds it in ctx.
            ctx.AddNode(this, _n);

            // Required attributes always get a node, with Value "" when unset and MinOccurs 1.
            _n.Add(new Node { Name = "dat_gen", Label = "dat_gen", Value = string.Concat(dat_gen), ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name = "cas_gen", Label = "cas_gen", Value = string.Concat(cas_gen), ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            // Optional attributes get a node only when non-null, with MinOccurs 0.
            if (uzivatel != null) _n.Add(new Node { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            if (cis_klic != null) _n.Add(new Node { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new Node { Name = "uzis_verze", Label = "uzis_verze", Description = "rokcilovectvrtleti 201520", Value = uzis_verze ?? "", ValueObj = uzis_verze, MinOccurs = 1, MaxOccurs = 1 });
            if (zkratka != null) _n.Add(new Node { Name = "zkratka", Label = "zkratka", Description = "Původní název číselníku do 8 znaků", Value = zkratka ?? "", ValueObj = zkratka, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new Node { Name = "u_plati_od", Label = "u_plati_od", Description = "první den čtvrtletí", Value = string.Concat(u_plati_od), ValueObj = u_plati_od, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name = "nazev", Label = "nazev", Description = "Název číselníku v JTP", Value = nazev ?? "", ValueObj = nazev, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name = "popis", Label = "popis", Description = "Popis číselníku pro zobrazení v DASTA jako vysvětlení", Value = popis ?? "", ValueObj = popis, MinOccurs = 1, MaxOccurs = 1 });
            if (popis_eng != null) _n.Add(new Node { Name = "popis_eng", Label = "popis_eng", Description = "Volitelně popis v angličtině", Value = popis_eng ?? "", ValueObj = popis_eng, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new Node { Name = "spravce", Label = "spravce", Value = spravce ?? "", ValueObj = spravce, MinOccurs = 1, MaxOccurs = 1 });
            // Here rows come after the attributes, unlike in Validate and GetActions. Only items
            // implementing ITree are mapped, and Index counts only those, starting at 0.
            if (VETA != null) {
            {
                int cnt = 0;
                var list = VETA.OfType<ITree>();
                foreach (var el in list)
                {
                    // Each row fills a pre-named VETA node and shares ctx with this call.
                    _n.Add(el.ToNode(new Node { Name = "VETA", Label = "VETA", ValueObj = el, Index = cnt++, MinOccurs = 1, MaxOccurs = 2147483647, }, ctx));
                }
            }
            }
            // ValueObj points at this object, replacing any value the caller set on _n.
            _n.ValueObj = this;
            return _n;

        }

        #endregion
    }
}
