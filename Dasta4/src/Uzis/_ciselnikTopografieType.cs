/*
 * Holds one topography code list, made of header attributes (generation date and time, versions,
 * names, descriptions, manager) and a required list of VETA items, and moves it between XML,
 * validation, version diffs and a display tree. Deserialize reads the attributes from an
 * XmlReaderEx, then the VETA children that follow one another, and brackets the object with
 * ObjectParsingStart and ObjectParsingEnd; Serialize writes the same data back as attributes and
 * child elements. Validate runs the VETA check and then one check per attribute, adding
 * SchemaViolations to a shared ValidationContext. GetActions diffs two instances into
 * DocumentActions, matching VETA items by a text key, and ProcessDocumentAction applies such
 * actions to an instance. Every property setter raises change notification, and the VETA setter
 * also links each item back to this object through __Parent.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4.Uzis 
{
    /// <summary>
    /// With an empty namespace, DataContract sets the name the data contract serializers use for
    /// this type. Field ties the class to its schema node, and the same schema reference is
    /// attached to every parse error and violation below.
    /// </summary>
    [DataContract(Name = "_ciselnikTopografieType", Namespace="")]
    [Field(NodeUri="_ciselnikTopografieType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public class _ciselnikTopografieType : INativeSerializable, IValidatable, IVersioned<_ciselnikTopografieType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    {
    	
		/// <summary>
		/// Raised by the setters only when the new value differs from the stored one, with the
		/// property's name as the argument.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// A failure in an outside PropertyChanged handler is only traced, so the internal listener
		/// below is always told.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
			try { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch (Exception exc) { System.Diagnostics.Trace.WriteLine(exc.ToString()); }
			// This call sits outside the try, so an exception thrown by the internal listener does
			// reach the setter's caller.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
    	
    	
        /// <summary>
        /// Deserialize uses this constructor, so every parsed object starts with a list even before
        /// its VETA children are read.
        /// </summary>
        public _ciselnikTopografieType()
        {
            // The parameterless constructor always starts with an empty VETA list; the bool
            // overload below leaves it null.
            VETA = new System.ComponentModel.BindingList<ciselnikTopografieVetaType>();
            // Runs after VETA is created, so an override of InitDefaults can already add items to
            // the list.
            InitDefaults();
        }
        
        /// <summary>
        /// Used for blank instances when diffing; VETA stays null and defaults run only when asked.
        /// </summary>
        public _ciselnikTopografieType(bool initDefaults)
        {
            // InitDefaults is virtual, so any override runs here before a derived constructor's
            // own body.
            if (initDefaults) InitDefaults();
        }
        
        /// <summary>
        /// Does nothing in this class; both constructors call it, so a derived class can override
        /// it to preset fields.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        /// <summary>
        /// Writes only attributes and VETA children into an element the caller has already opened.
        /// Attributes are all written first because XML does not allow attributes after child
        /// content.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            // Date and time values are turned into text by XmlConvertAtomic; Deserialize reads the
            // same attributes back with Date.Parse and Time.Parse.
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            // String attributes are written as they are stored, with no length check; the limits
            // are enforced only by Validate.
            XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            XmlUtil.WriteAttribute(xw, this.uzis_verze, "uzis_verze", "");
            XmlUtil.WriteAttribute(xw, this.zkratka, "zkratka", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.u_plati_od), "u_plati_od", "");
            XmlUtil.WriteAttribute(xw, this.nazev, "nazev", "");
            XmlUtil.WriteAttribute(xw, this.popis, "popis", "");
            XmlUtil.WriteAttribute(xw, this.popis_eng, "popis_eng", "");
            XmlUtil.WriteAttribute(xw, this.spravce, "spravce", "");
            // A null VETA writes no children, just like an empty list, although Validate reports
            // both as a missing VETA.
            if (this.VETA != null) 
                {
                foreach (var item in this.VETA)
                {
                        // Each item is written as a VETA element in the empty namespace, which is
                        // the name and namespace the VETA loop in Deserialize tests for.
                        XmlUtil.WriteSerializableElement(xw, item, "VETA", "");
                }
            }
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // The wrapper element is named after the type itself, in the empty namespace; the
            // attributes and children come from Serialize.
            xw.WriteStartElement("_ciselnikTopografieType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        #region _ciselnikTopografieType parsing functions


        /// <summary>
        /// Expects the reader on this element's start tag and returns with the reader on the node
        /// after its end tag. That is the contract the VETA loop in a containing parser relies on.
        /// </summary>
        public static _ciselnikTopografieType Deserialize(XmlReaderEx xr)
        {


            // The parameterless constructor runs here, so InitDefaults has already run and VETA is
            // a non-null list before any attribute is read.
            var o = new _ciselnikTopografieType();

            #region Process attributes
            // Each attribute is read only if present; a failure to parse is handed to xr.Try
            // together with the schema file and line, so parsing goes on and the error is reported
            // with that location.
            if (xr.MoveToAttribute("dat_gen", ""))
                xr.Try(() =>
                o.dat_gen = Date.Parse(xr.ReadContentAsString())
                , @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 123);

            // An attribute that is absent leaves its property null, and Validate later reports
            // that as Required for cas_gen and the other mandatory fields.
            if (xr.MoveToAttribute("cas_gen", ""))
                xr.Try(() =>
                o.cas_gen = Time.Parse(xr.ReadContentAsString())
                , @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 124);

            // String attributes are taken as read, with no trimming and no length limit; a value
            // longer than 8 chars is stored and only flagged by ValidateVer_nclp.
            if (xr.MoveToAttribute("ver_nclp", ""))
                xr.Try(() =>
                o.ver_nclp = xr.ReadContentAsString()
                , @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 125);

            if (xr.MoveToAttribute("ver_ds", ""))
                xr.Try(() =>
                o.ver_ds = xr.ReadContentAsString()
                , @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 126);

            if (xr.MoveToAttribute("uzivatel", ""))
                xr.Try(() =>
                o.uzivatel = xr.ReadContentAsString()
                , @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 127);

            // cis_klic is optional, so when it is absent it stays null and ValidateCis_klic
            // accepts that.
            if (xr.MoveToAttribute("cis_klic", ""))
                xr.Try(() =>
                o.cis_klic = xr.ReadContentAsString()
                , @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 128);

            if (xr.MoveToAttribute("uzis_verze", ""))
                xr.Try(() =>
                o.uzis_verze = xr.ReadContentAsString()
                , @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 129);

            if (xr.MoveToAttribute("zkratka", ""))
                xr.Try(() =>
                o.zkratka = xr.ReadContentAsString()
                , @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 134);

            // Parsed like dat_gen; MoveToAttribute finds attributes by name, so their order in the
            // XML does not matter.
            if (xr.MoveToAttribute("u_plati_od", ""))
                xr.Try(() =>
                o.u_plati_od = Date.Parse(xr.ReadContentAsString())
                , @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 139);

            if (xr.MoveToAttribute("nazev", ""))
                xr.Try(() =>
                o.nazev = xr.ReadContentAsString()
                , @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 144);

            if (xr.MoveToAttribute("popis", ""))
                xr.Try(() =>
                o.popis = xr.ReadContentAsString()
                , @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 149);

            if (xr.MoveToAttribute("popis_eng", ""))
                xr.Try(() =>
                o.popis_eng = xr.ReadContentAsString()
                , @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 154);

            // spravce is the last attribute looked up; the reader is still on this attribute node
            // when the region ends.
            if (xr.MoveToAttribute("spravce", ""))
                xr.Try(() =>
                o.spravce = xr.ReadContentAsString()
                , @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 159);

            #endregion // attributes
            // Return from the attribute nodes to the element itself; IsEmptyElement and Depth
            // below are only meaningful on the element node.
            xr.MoveToElement();
            

            // An empty element such as <x .../> has no children and no end tag, so the VETA loop
            // and the skip are bypassed.
            if (!xr.IsEmptyElement)
            {
            	// Depth of this element's start tag, used below to find its matching end tag after
            	// skipping unknown children.
            	var depth = xr.Depth;
                // Called before xr.Read moves into the children, so this object's start is
                // signalled before any VETA item is parsed.
                xr.ObjectParsingStart(o);
                	// Moves from the start tag to the first child node, which is the node the
                	// CanDeserialize test below looks at.
                	xr.Read();


                    #region VETA
                    // This replaces the empty list made by the constructor; with no VETA children
                    // the object ends up with an empty but non-null list.
                    var __VETA = new System.ComponentModel.BindingList<ciselnikTopografieVetaType>();
                    // VETA elements must come one after another straight after the attributes; the
                    // first node that is not a VETA element in the empty namespace ends the list.
                    while (ciselnikTopografieVetaType.CanDeserialize(xr, "VETA", ""))
                    {
                    	// The item parser has to leave the reader on the node after that item;
                    	// otherwise the loop condition would keep testing the same node.
                    	__VETA.Add(ciselnikTopografieVetaType.Deserialize(xr));
                    }
                    // The list is assigned once it is complete, so the VETA setter sets __Parent
                    // on every item and hooks ListChanged a single time.
                    o.VETA = __VETA;
                    #endregion



	            // If the VETA loop stopped on an unrecognised node rather than the end tag, skip
	            // forward until the reader returns to this element's depth, so unknown content is
	            // passed over instead of misread.
	            if (xr.NodeType != XmlNodeType.EndElement)
                	while (xr.Read() && xr.Depth != depth);
            }
            else
                xr.ObjectParsingStart(o);

            // Step past the end tag (or the empty element) so the caller's reader sits on the next
            // sibling; ObjectParsingStart and ObjectParsingEnd always run as a pair on both
            // branches.
            xr.Read();
            // Called once the reader is already past this element, as the closing half of the
            // ObjectParsingStart call made on either branch above.
            xr.ObjectParsingEnd(o);

            return o;

        }
       
        /// <summary>
        /// Creates an instance of _ciselnikTopografieType from a stream
        /// </summary>
        public static _ciselnikTopografieType Deserialize(Stream sr, string path = null)
        {
            // The reader is disposed when parsing returns or throws, including when
            // ThrowExceptionsIfAny throws the collected errors.
            using (var xr = XmlReaderEx.Create(sr, null, path))
            { 
                // Stays null if the element parser throws, in which case only the error list comes
                // out of this method.
                _ciselnikTopografieType newObject = null;
                try
                {
                    newObject = _ciselnikTopografieType.Deserialize(xr);
                    // A reader not at EOF means content followed the root element; this is
                    // recorded as an error instead of being silently ignored.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception exc)
                {
                    // An exception that escapes the element parser ends parsing at that point,
                    // unlike the per-attribute failures that xr.Try records and continues past.
                    xr.AddException(exc);
                }
                // All errors gathered while reading, including those logged by xr.Try, are thrown
                // together here, so the caller gets either an object or the full list of problems.
                xr.ThrowExceptionsIfAny();
                return newObject;
            }
        }

        /// <summary>
        /// Creates an instance of _ciselnikTopografieType from a string
        /// </summary>
        public static _ciselnikTopografieType Deserialize(string s)
        {
        	// The text is encoded as UTF-8 bytes so the stream overload can parse it; no path is
        	// passed in, so the reader gets null for it.
        	return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static _ciselnikTopografieType DeserializeFromFile(string path)
        {
            // The file stays open until parsing finishes and is closed even when the collected
            // errors are thrown.
            using (var sr = File.OpenRead(path))
                return _ciselnikTopografieType.Deserialize(sr);
        }

        /// <summary>
        /// Only the file read is awaited; errors are collected and thrown exactly as in the
        /// synchronous stream overload.
        /// </summary>
        public async static Task<_ciselnikTopografieType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            using (var sr = File.OpenRead(path))
            {
                // The file is copied into memory asynchronously and then parsed synchronously from
                // the buffer; parsing itself does not await anything.
                await sr.CopyToAsync(ms);
                // CopyToAsync leaves the buffer's position at its end; without this rewind the
                // reader would see an empty stream.
                ms.Position = 0;
                return _ciselnikTopografieType.Deserialize(ms);
            }
        }
        #endregion

        #region CanDeserialize
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Only the current node is tested: it has to be an element start with this local name
            // and namespace URI. End tags, text and attributes fail, so a loop using this test
            // stops at the parent's end tag.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion

        #region _ciselnikTopografieType validation functions

        /// <summary>
        /// Checks VETA first, then every attribute in declaration order, adding violations to ctx
        /// without throwing. When called from a derived class, the before and after hooks are left
        /// to that class.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            #region Before Validate

            // Both hooks are skipped when a derived class calls in, so OnBeforeValidate and
            // ctx.Validate run once per object.
            if (!calledFromDerived)
            {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            
            #endregion
            
			

			#region AnonymPath
            // Anonymous calls build their own indexed path, e.g. the first list under "doc"
            // becomes "doc/ciselnikTopografie[1]", because index is zero based.
            if (anonymous)
            {
				// The counter is kept in ctx per element name, so sibling lists get increasing
				// indexes; a null index leaves the bracket off the path.
				index = ctx.GetCountOfElementAndIncrement("ciselnikTopografie");
	            path = (path==null? "" : path + "/") + "ciselnikTopografie"+(index==null ? "" : "["+(index+1)+"]");
            }
            #endregion
            #region VETA
            // VETA is checked first, so violations from the items come before the attribute
            // violations in ctx.
            ValidateVETA(ctx, path);
            #endregion
            
            // Every attribute check runs even when earlier ones fail, so a single call reports all
            // problems at once.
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
            
   		   #region After Validate

            if (!calledFromDerived)
            {                
	            // Receives the same final path the field checks used, after all of them have added
	            // their violations.
	            ctx.Validate(this, path, anonymous);
            }
            #endregion
        }
        public void ValidateVETA(ValidationContext ctx, string path = null)
		{
            // At least one VETA item is required; a null or empty list gives one Required
            // violation and no item checks.
            if (VETA != null && VETA.Count() > 0)
            {
                // A separate counter is kept because a foreach over the BindingList gives no
                // position.
                var i = 0;
                foreach (var item in VETA)
                {
                    	// Items get 1-based paths such as "VETA[3]" for the third item but their
                    	// 0-based index is passed on.
                    	item.Validate(ctx, (path==null? "" : path + "/") + "VETA"+"["+(i + 1)+"]", false, false, i);
                        i++;
                }
            } else
                ctx.AddViolation(new SchemaViolation(path + "/VETA", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 1184 });
			}
        
        
        /// <summary>
        /// Date and time fields are only checked for being present; their values are not checked.
        /// </summary>
        public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
            // Violation paths add "[@name]" to path: for example, path "doc/ciselnikTopografie[1]"
            // gives "doc/ciselnikTopografie[1][@dat_gen]", and a null path gives just
            // "[@dat_gen]".
            if (this.dat_gen.HasValue)
            {
			} else
                ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 123 });
		}
        
        public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
            // Same presence rule as dat_gen: a null cas_gen gives one Required violation and a set
            // value gives none.
            if (this.cas_gen.HasValue)
            {
			} else
                ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 124 });
		}
        
        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
            // ver_nclp is required and must be 1 to 8 chars long: a 9-char value such as
            // "ABCDEFGHI" gives one MaxLength violation that carries the length 9 and the value.
            if (this.ver_nclp != null)
            {
            	// The length limits count UTF-16 chars; an empty string fails MinLength 1 even
            	// though it is not null.
            	if (this.ver_nclp.Length < 1)
            	    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 125 });
            	// The two limits are tested separately, but no string can break both, so a
            	// non-null value yields at most one violation.
            	if (this.ver_nclp.Length > 8)
            	    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 125 });
			} else
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 125 });
		}
        
        public void ValidateVer_ds(ValidationContext ctx, string path = null)
        {
            // Same rule as ver_nclp: required, and 1 to 8 chars when present.
            if (this.ver_ds != null)
            {
            	if (this.ver_ds.Length < 1)
            	    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 126 });
            	if (this.ver_ds.Length > 8)
            	    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 126 });
			} else
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 126 });
		}
        
        /// <summary>
        /// uzivatel, cis_klic, zkratka and popis_eng are optional, so null is accepted and only
        /// lengths are checked; the other string attributes also report Required when null.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null)
        {
            // Null is skipped with no violation; a present value must be 1 to 50 chars, so an
            // empty string still fails MinLength.
            if (this.uzivatel != null)
            {
            	if (this.uzivatel.Length < 1)
            	    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 127 });
            	if (this.uzivatel.Length > 50)
            	    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 127 });
			}
		}
        
        public void ValidateCis_klic(ValidationContext ctx, string path = null)
        {
            // Optional like uzivatel, with the same limit of 1 to 50 chars when present.
            if (this.cis_klic != null)
            {
            	if (this.cis_klic.Length < 1)
            	    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 128 });
            	if (this.cis_klic.Length > 50)
            	    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 128 });
			}
		}
        
        public void ValidateUzis_verze(ValidationContext ctx, string path = null)
        {
            // Required, with a limit of 20 chars, so a 21-char value gives a MaxLength violation
            // with the length 21.
            if (this.uzis_verze != null)
            {
            	if (this.uzis_verze.Length < 1)
            	    ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]", "MinLength", "1", this.uzis_verze.Length, this.uzis_verze) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 129 });
            	if (this.uzis_verze.Length > 20)
            	    ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]", "MaxLength", "20", this.uzis_verze.Length, this.uzis_verze) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 129 });
			} else
                ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 129 });
		}
        
        public void ValidateZkratka(ValidationContext ctx, string path = null)
        {
            // Optional, with a limit of 8 chars when present.
            if (this.zkratka != null)
            {
            	if (this.zkratka.Length < 1)
            	    ctx.AddViolation(new SchemaViolation(path + "[@zkratka]", "MinLength", "1", this.zkratka.Length, this.zkratka) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 134 });
            	if (this.zkratka.Length > 8)
            	    ctx.AddViolation(new SchemaViolation(path + "[@zkratka]", "MaxLength", "8", this.zkratka.Length, this.zkratka) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 134 });
			}
		}
        
        public void ValidateU_plati_od(ValidationContext ctx, string path = null)
        {
            // Presence only, as for dat_gen; the date's value is not checked here.
            if (this.u_plati_od.HasValue)
            {
			} else
                ctx.AddViolation(new SchemaViolation(path + "[@u_plati_od]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 139 });
		}
        
        public void ValidateNazev(ValidationContext ctx, string path = null)
        {
            // Required, 1 to 50 chars; a null value gives Required and skips the length checks.
            if (this.nazev != null)
            {
            	if (this.nazev.Length < 1)
            	    ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MinLength", "1", this.nazev.Length, this.nazev) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 144 });
            	if (this.nazev.Length > 50)
            	    ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MaxLength", "50", this.nazev.Length, this.nazev) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 144 });
			} else
                ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 144 });
		}
        
        public void ValidatePopis(ValidationContext ctx, string path = null)
        {
            // Required, with the longest limit in this type: 255 chars.
            if (this.popis != null)
            {
            	if (this.popis.Length < 1)
            	    ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MinLength", "1", this.popis.Length, this.popis) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 149 });
            	if (this.popis.Length > 255)
            	    ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MaxLength", "255", this.popis.Length, this.popis) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 149 });
			} else
                ctx.AddViolation(new SchemaViolation(path + "[@popis]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 149 });
		}
        
        public void ValidatePopis_eng(ValidationContext ctx, string path = null)
        {
            // Optional, with a limit of 255 chars like popis; null gives no violation.
            if (this.popis_eng != null)
            {
            	if (this.popis_eng.Length < 1)
            	    ctx.AddViolation(new SchemaViolation(path + "[@popis_eng]", "MinLength", "1", this.popis_eng.Length, this.popis_eng) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 154 });
            	if (this.popis_eng.Length > 255)
            	    ctx.AddViolation(new SchemaViolation(path + "[@popis_eng]", "MaxLength", "255", this.popis_eng.Length, this.popis_eng) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 154 });
			}
		}
        
        public void ValidateSpravce(ValidationContext ctx, string path = null)
        {
            // Required, 1 to 20 chars; this is the last check before the after-validate hook.
            if (this.spravce != null)
            {
            	if (this.spravce.Length < 1)
            	    ctx.AddViolation(new SchemaViolation(path + "[@spravce]", "MinLength", "1", this.spravce.Length, this.spravce) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 159 });
            	if (this.spravce.Length > 20)
            	    ctx.AddViolation(new SchemaViolation(path + "[@spravce]", "MaxLength", "20", this.spravce.Length, this.spravce) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 159 });
			} else
                ctx.AddViolation(new SchemaViolation(path + "[@spravce]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 159 });
		}
        #endregion

        /// <summary>
        /// Excluded from XML serialization and from database mapping; nothing in this class reads
        /// or writes it.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public BlockType Block { get; set; }
 

        #region AccessControl

        /// <summary>
        /// Stays null until AccessControl is first read.
        /// </summary>
        AccessControl _AccessControl;

        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl
        {
            // Created on first read, so the getter never returns null.
            get { return _AccessControl ?? (_AccessControl=new AccessControl()); }
        }
        
        /// <summary>
        /// A second, separate instance; nothing in this class copies data between AccessControl and
        /// AccessControlPrev.
        /// </summary>
        AccessControl _AccessControlPrev;

        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev
        {
            // Also created lazily on first read, so it is never null to callers.
            get { return _AccessControlPrev ?? (_AccessControlPrev=new AccessControl()); }
        }

        #endregion      

        #region IVersioned
        /// <summary>
        /// Each field is set through its property, so applying an action raises PropertyChanged
        /// just as a direct assignment would.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            // Action paths are single field names or "VETA"; an unknown path is ignored without
            // error.
            var path = action.Path ?? "";

            // Paths and action kinds are compared as exact, case-sensitive strings; an action on
            // VETA of any other kind does nothing.
            if (path == "VETA") 
            {
                if (action.ActionKind == "insert")
                {
                    // insert adds the action's values to the current VETA list as given, without
                    // checking for items that already have the same key.
                    LinqUtil.AddRange<ciselnikTopografieVetaType>(VETA, action.GetValues<ciselnikTopografieVetaType>());
                } else if (action.ActionKind == "update") 
                {
                    // Updates to existing VETA items are applied through the action's child blocks
                    // to the item found by the action's key.
                    action.ChildBlocks.ApplyChanges<ciselnikTopografieVetaType>(LinqUtil.GetValue<ciselnikTopografieVetaType, string>(VETA, action.Key, x => x.kod + " " + x.plati_od + " " + x.plati_do));
                } else if (action.ActionKind == "delete")
                {
                    // Same key format as in GetActions; a delete whose key matches no item passes
                    // GetValue's result straight to Remove.
                    var target = LinqUtil.GetValue<ciselnikTopografieVetaType, string>(VETA, action.Key, x => x.kod + " " + x.plati_od + " " + x.plati_do);
                    VETA.Remove(target);
                }
            } 
            else if (path == "dat_gen")
            {
                // Date and time actions read .Value on the nullable payload, so an action with no
                // value throws here instead of clearing the field.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            } 
            else if (path == "cas_gen")
            {
                // Time payloads follow the same rule as dates: .Value throws when the action
                // carries no time.
                this.cas_gen = action.Value._choice_0.TimeValue.Value;
            } 
            else if (path == "ver_nclp")
            {
                // String payloads are assigned as they are, so a null StringValue clears the
                // attribute.
                this.ver_nclp = action.Value._choice_0.StringValue;
            } 
            else if (path == "ver_ds")
            {
                this.ver_ds = action.Value._choice_0.StringValue;
            } 
            else if (path == "uzivatel")
            {
                this.uzivatel = action.Value._choice_0.StringValue;
            } 
            else if (path == "cis_klic")
            {
                this.cis_klic = action.Value._choice_0.StringValue;
            } 
            else if (path == "uzis_verze")
            {
                this.uzis_verze = action.Value._choice_0.StringValue;
            } 
            else if (path == "zkratka")
            {
                this.zkratka = action.Value._choice_0.StringValue;
            } 
            else if (path == "u_plati_od")
            {
                // Like dat_gen, this reads .Value and throws if the action has no date.
                this.u_plati_od = action.Value._choice_0.DateValue.Value;
            } 
            else if (path == "nazev")
            {
                this.nazev = action.Value._choice_0.StringValue;
            } 
            else if (path == "popis")
            {
                this.popis = action.Value._choice_0.StringValue;
            } 
            else if (path == "popis_eng")
            {
                this.popis_eng = action.Value._choice_0.StringValue;
            } 
            else if (path == "spravce")
            {
                this.spravce = action.Value._choice_0.StringValue;
            } 
        }    
                    
                                
          
        /// <summary>
        /// Untyped entry point: null passes through and yields a create diff, while an object of
        /// another type makes the cast throw InvalidCastException.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (_ciselnikTopografieType)newVersion);
        }


        /// <summary>
        /// Attributes are compared one by one and only differing ones give an update action; VETA
        /// items are compared as a keyed collection.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _ciselnikTopografieType newVersion)
        {
            var res = new List<DocumentAction>();
            
            var oldVersion = this;
            // With no new version, this object is diffed against a blank instance built without
            // defaults, so the result is a create action followed by updates that set every filled
            // field.
            if (newVersion == null) 
            {
                // The bool constructor also leaves VETA null, so the blank side has no items and
                // every current VETA item is reported as new.
                oldVersion = new _ciselnikTopografieType(false); 
                newVersion = this;
                // The create action goes in before the field updates, so applying res in order
                // creates the object before its fields are set.
                res.AddCreateAction(this);
                // The nested call has a non-null newVersion, so it takes the else branch once and
                // cannot recurse further.
                res.AddRange(oldVersion.GetActions(ctx, newVersion));
                return res;
            }
            else 
            {       
                // VETA items are matched between versions by the key "kod plati_od plati_do", e.g.
                // code C50 valid from 2015-01-01 with no end date gives "C50 2015-01-01 " (null
                // formats as empty). ProcessDocumentAction uses the same key for deletes, so both
                // places must change together.
                res.AddObjectCollectionUpdate<ciselnikTopografieVetaType, string>(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.kod + " " + x.plati_od + " " + x.plati_do);
                
                                                    
                                {
                // Date values are compared with Date's != lifted to nullable: null against a date
                // counts as a change, and two nulls do not.
                var o = oldVersion.dat_gen;
                var n = newVersion.dat_gen;
                if (o != n)
                    res.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
                }
                                            
                                {
                var o = oldVersion.cas_gen;
                var n = newVersion.cas_gen;
                if (o != n)
                    res.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
                }
                                            
                                // String != compares content, so null and "" are different and
                                // give an update.
                                if (oldVersion.ver_nclp != newVersion.ver_nclp)
                    res.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
                                            
                                if (oldVersion.ver_ds != newVersion.ver_ds)
                    res.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
                                            
                                if (oldVersion.uzivatel != newVersion.uzivatel)
                    res.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
                                            
                                if (oldVersion.cis_klic != newVersion.cis_klic)
                    res.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
                                            
                                if (oldVersion.uzis_verze != newVersion.uzis_verze)
                    res.AddUpdate("uzis_verze", oldVersion.uzis_verze, newVersion.uzis_verze);
                                            
                                if (oldVersion.zkratka != newVersion.zkratka)
                    res.AddUpdate("zkratka", oldVersion.zkratka, newVersion.zkratka);
                                            
                                {
                var o = oldVersion.u_plati_od;
                var n = newVersion.u_plati_od;
                if (o != n)
                    res.AddUpdate("u_plati_od", oldVersion.u_plati_od, newVersion.u_plati_od);
                }
                                            
                                if (oldVersion.nazev != newVersion.nazev)
                    res.AddUpdate("nazev", oldVersion.nazev, newVersion.nazev);
                                            
                                if (oldVersion.popis != newVersion.popis)
                    res.AddUpdate("popis", oldVersion.popis, newVersion.popis);
                                            
                                if (oldVersion.popis_eng != newVersion.popis_eng)
                    res.AddUpdate("popis_eng", oldVersion.popis_eng, newVersion.popis_eng);
                                            
                                if (oldVersion.spravce != newVersion.spravce)
                    res.AddUpdate("spravce", oldVersion.spravce, newVersion.spravce);
                }   
            
            // res holds VETA changes first, then the attribute updates in declaration order.
            return res;
        }    
        #endregion  

        #region Properties

        /// <summary>
        /// Assigned only in the VETA setter, which is also what Deserialize uses, so parent links
        /// and the change handler are always set.
        /// </summary>
        protected BindingList<ciselnikTopografieVetaType> _VETA;

        [DataMember(Name = "VETA")]
        [XmlElement(ElementName = "VETA")]
        [Field(Label = "VETA", MinOccurs = 1, MaxOccurs = int.MaxValue, Optional = false, NodeUri = "_ciselnikTopografieType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        public BindingList<ciselnikTopografieVetaType> VETA
        {
            get { return _VETA; }
            // Assigning a new list sets __Parent on its current items and on items added later;
            // the handler on an older list is not removed and keeps notifying.
            set
            {
                // The check compares references, so assigning the same list instance again does
                // nothing and adds no second handler.
                if (value != _VETA)
                {
                    _VETA = value;
                    if (value != null)
                    {
                        foreach (var item in value)
                            item.__Parent = this;
                        // Only ItemAdded sets the parent; items put in by other change kinds keep
                        // whatever __Parent they had.
                        VETA.ListChanged += (sender, e) =>
                        {
                            // e.NewIndex is the position of the added item; a null item gets no
                            // parent link but still triggers the notification.
                            if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
                                VETA[e.NewIndex].__Parent = this;
                            // Every list change, not only additions, notifies the internal
                            // listener under the name VETA; PropertyChanged itself is not raised
                            // for item changes.
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        };
                    }
                    // Raised for any new list, null included, after the handler has been attached.
                    NotifyPropertyChanged("VETA");
                }
            }
        }

        /// <summary>
        /// Null means the attribute was absent or never set, which is the state ValidateDat_gen
        /// reports as Required.
        /// </summary>
        protected Date? _dat_gen;

        [DataMember(Name = "dat_gen")]
        [Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_ciselnikTopografieType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        public Date? dat_gen
        {
            get { return _dat_gen; }
            set
            {
                // Compares with Date's equality lifted to nullable, so setting an equal date
                // raises no notification.
                if (value != _dat_gen)
                {
                    _dat_gen = value;
                    NotifyPropertyChanged("dat_gen");
                }
            }
        }

        protected Time? _cas_gen;

        [DataMember(Name = "cas_gen")]
        [Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_ciselnikTopografieType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        public Time? cas_gen
        {
            get { return _cas_gen; }
            set
            {
                if (value != _cas_gen)
                {
                    _cas_gen = value;
                    NotifyPropertyChanged("cas_gen");
                }
            }
        }

        /// <summary>
        /// The limit of 8 in MaxLength and in Field is the same one that ValidateVer_nclp checks by
        /// hand.
        /// </summary>
        protected string _ver_nclp;

        [XmlAttribute(AttributeName = "ver_nclp")]
        [MaxLength(8)]
        [Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_ciselnikTopografieType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [DataMember(Name = "ver_nclp")]
        public string ver_nclp
        {
            get { return _ver_nclp; }
            set
            {
                if (value != _ver_nclp)
                {
                    _ver_nclp = value;
                    NotifyPropertyChanged("ver_nclp");
                }
            }
        }

        protected string _ver_ds;

        [Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_ciselnikTopografieType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [XmlAttribute(AttributeName = "ver_ds")]
        [MaxLength(8)]
        [DataMember(Name = "ver_ds")]
        public string ver_ds
        {
            get { return _ver_ds; }
            set
            {
                if (value != _ver_ds)
                {
                    _ver_ds = value;
                    NotifyPropertyChanged("ver_ds");
                }
            }
        }

        protected string _uzivatel;

        [Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_ciselnikTopografieType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [XmlAttribute(AttributeName = "uzivatel")]
        [MaxLength(50)]
        [DataMember(Name = "uzivatel")]
        public string uzivatel
        {
            get { return _uzivatel; }
            set
            {
                if (value != _uzivatel)
                {
                    _uzivatel = value;
                    NotifyPropertyChanged("uzivatel");
                }
            }
        }

        protected string _cis_klic;

        [DataMember(Name = "cis_klic")]
        [MaxLength(50)]
        [Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_ciselnikTopografieType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [XmlAttribute(AttributeName = "cis_klic")]
        public string cis_klic
        {
            get { return _cis_klic; }
            set
            {
                if (value != _cis_klic)
                {
                    _cis_klic = value;
                    NotifyPropertyChanged("cis_klic");
                }
            }
        }

        /// <summary>
        /// Its Description text is repeated on the node that ToNode builds for this field.
        /// </summary>
        protected string _uzis_verze;

        [Field(Label = "uzis_verze", Description = "rokcilovectvrtleti 201520", MinLength = 1, MaxLength = 20, Required = true, Optional = false, NodeUri = "_ciselnikTopografieType:uzis_verze", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [XmlAttribute(AttributeName = "uzis_verze")]
        [MaxLength(20)]
        [DataMember(Name = "uzis_verze")]
        public string uzis_verze
        {
            get { return _uzis_verze; }
            set
            {
                if (value != _uzis_verze)
                {
                    _uzis_verze = value;
                    NotifyPropertyChanged("uzis_verze");
                }
            }
        }

        protected string _zkratka;

        [MaxLength(8)]
        [Field(Label = "zkratka", Description = "Původní název číselníku do 8 znaků", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "_ciselnikTopografieType:zkratka", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [DataMember(Name = "zkratka")]
        [XmlAttribute(AttributeName = "zkratka")]
        public string zkratka
        {
            get { return _zkratka; }
            set
            {
                if (value != _zkratka)
                {
                    _zkratka = value;
                    NotifyPropertyChanged("zkratka");
                }
            }
        }

        protected Date? _u_plati_od;

        [DataMember(Name = "u_plati_od")]
        [Field(Label = "u_plati_od", Description = "první den čtvrtletí", Required = true, Optional = false, NodeUri = "_ciselnikTopografieType:u_plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        public Date? u_plati_od
        {
            get { return _u_plati_od; }
            set
            {
                if (value != _u_plati_od)
                {
                    _u_plati_od = value;
                    NotifyPropertyChanged("u_plati_od");
                }
            }
        }

        protected string _nazev;

        [MaxLength(50)]
        [Field(Label = "nazev", Description = "Název číselníku v JTP", MinLength = 1, MaxLength = 50, Required = true, Optional = false, NodeUri = "_ciselnikTopografieType:nazev", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [DataMember(Name = "nazev")]
        [XmlAttribute(AttributeName = "nazev")]
        public string nazev
        {
            get { return _nazev; }
            set
            {
                if (value != _nazev)
                {
                    _nazev = value;
                    NotifyPropertyChanged("nazev");
                }
            }
        }

        protected string _popis;

        [MaxLength(255)]
        [DataMember(Name = "popis")]
        [XmlAttribute(AttributeName = "popis")]
        [Field(Label = "popis", Description = "Popis číselníku pro zobrazení v DASTA jako vysvětlení", MinLength = 1, MaxLength = 255, Required = true, Optional = false, NodeUri = "_ciselnikTopografieType:popis", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        public string popis
        {
            get { return _popis; }
            set
            {
                if (value != _popis)
                {
                    _popis = value;
                    NotifyPropertyChanged("popis");
                }
            }
        }

        protected string _popis_eng;

        [MaxLength(255)]
        [DataMember(Name = "popis_eng")]
        [XmlAttribute(AttributeName = "popis_eng")]
        [Field(Label = "popis_eng", Description = "Volitelně popis v angličtině", MinLength = 1, MaxLength = 255, Optional = true, NodeUri = "_ciselnikTopografieType:popis_eng", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        public string popis_eng
        {
            get { return _popis_eng; }
            set
            {
                if (value != _popis_eng)
                {
                    _popis_eng = value;
                    NotifyPropertyChanged("popis_eng");
                }
            }
        }

        protected string _spravce;

        [DataMember(Name = "spravce")]
        [XmlAttribute(AttributeName = "spravce")]
        [MaxLength(20)]
        [Field(Label = "spravce", MinLength = 1, MaxLength = 20, Required = true, Optional = false, NodeUri = "_ciselnikTopografieType:spravce", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        public string spravce
        {
            get { return _spravce; }
            set
            {
                if (value != _spravce)
                {
                    _spravce = value;
                    NotifyPropertyChanged("spravce");
                }
            }
        }

        /// <summary>
        /// XmlIgnore sits beside XmlElement, and Serialize never writes it, so the back link never
        /// shows up in the XML output.
        /// </summary>
        [NotMapped]
        [Field(Required = true, Optional = false, NodeUri = "_ciselnikTopografieType:__Parent")]
        [DataMember(Name = "__Parent")]
        [XmlElement(ElementName = "__Parent")]
        [XmlIgnore]
        public object __Parent { get; set; }

        #endregion

 
        /// <summary>
        /// Checks that every code in the loaded topography list is accepted by the topo field of
        /// two message types that use it; mismatches are only written to the trace, nothing is
        /// thrown or returned.
        /// </summary>
        public static void ValidateKeys()
        {
            {
                // One instance is reused for every code, with only topo overwritten on each pass.
                var dk = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType();
                {
                    // Reads the list kept in DataProvider; if that list or its VETA is null, the
                    // foreach throws NullReferenceException.
                    foreach (ciselnikTopografieVetaType topo in Dasta4.DataProvider.CiselnikUzis.MKNO3TOPOGRAFIE.VETA)
                    {
                        ciselnikTopografieVetaType value = topo;
                        dk.topo = value.kod;
                        // A fresh context per code, so each trace line lists only the violations
                        // for that one code.
                        var vc = new ValidationContext();
                        dk.ValidateTopo(vc);

                        if (vc.Violations.Any())
                        {
                            // Each line names the checked field, the joined violation messages and
                            // the offending code, so a code rejected by both types appears twice.
                            System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:topo: " + vc.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (MKNO3Topografie.kod: " + value.kod + ")");
                        }
                    }
                }
            }
            {
                // The same check is repeated against a second message type, so a code is tested by
                // both types independently.
                var dk = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType();
                {
                    foreach (ciselnikTopografieVetaType topo in Dasta4.DataProvider.CiselnikUzis.MKNO3TOPOGRAFIE.VETA)
                    {
                        ciselnikTopografieVetaType value = topo;
                        dk.topo = value.kod;
                        // As in the first block, a fresh context per code keeps each trace line
                        // limited to that code.
                        var vc = new ValidationContext();
                        dk.ValidateTopo(vc);

                        if (vc.Violations.Any())
                        {
                            System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:topo: " + vc.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (MKNO3Topografie.kod: " + value.kod + ")");
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Joins the non-empty parts with ", "; null and empty fields are dropped, so positions do
        /// not show which field a value came from.
        /// </summary>
        public override string ToString()
        {
			// VETA items use their own ToString and are joined with ", " into a single part; an
			// empty list gives an empty part that is dropped later.
			var arr = new string[] { this.VETA == null ? "" : this.VETA.Select(o => ""+(o)).Join(", "),
            	""+(this.dat_gen),
            	""+(this.cas_gen),
            	(this.ver_nclp==null ? "" : this.ver_nclp),
            	(this.ver_ds==null ? "" : this.ver_ds),
            	(this.uzivatel==null ? "" : this.uzivatel),
            	(this.cis_klic==null ? "" : this.cis_klic),
            	(this.uzis_verze==null ? "" : this.uzis_verze),
            	(this.zkratka==null ? "" : this.zkratka),
            	""+(this.u_plati_od),
            	(this.nazev==null ? "" : this.nazev),
            	(this.popis==null ? "" : this.popis),
            	(this.popis_eng==null ? "" : this.popis_eng),
            	(this.spravce==null ? "" : this.spravce),
            	 };
            // Example: nazev "A", popis "B", every other field null and VETA empty give "A, B",
            // because null dates also turn into "".
            return arr.Where(o => o != "").Join(", ");
        }

        #region Mapping  
        /// <summary>
        /// Builds the display tree for this object; ctx remembers nodes already built so a cycle
        /// reuses them instead of recursing without end.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // A top-level call gets a fresh context; recursive calls pass theirs down, so repeats
            // are detected across the whole tree.
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase(); 

            // A caller may pass its own node, as the VETA loop below does for each item; otherwise
            // a node named after the type is made.
            if (_n == null)
                _n = new Node() { Name = "_ciselnikTopografieType" };

            Node _node;
            // After this check the object is registered, then nodes are added: required attributes
            // always get one, with an empty Value when null, and uzivatel, cis_klic, zkratka and
            // popis_eng get one only when set.
            bool _cyclic = ctx.TryGetNode(this, out _node);

            // For an object seen before, its existing children are copied onto the new node and it
            // is not walked again.
            if (_cyclic)
            {
                // The children of the node built earlier are copied, so the same subtree can
                // appear twice without being walked again.
                _n.AddChildrenFromTypeNode(_node);
                return _n;
            }

            // Registered before the children are built so any reference back to this object is
            // caught as cyclic.
            ctx.AddNode(this, _n);




            //dat_gen

            _n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = "" + this.dat_gen, ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            //cas_gen

            _n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = "" + this.cas_gen, ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            //ver_nclp

            _n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = this.ver_nclp == null ? "" : this.ver_nclp, ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            //ver_ds

            _n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = this.ver_ds == null ? "" : this.ver_ds, ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            //uzivatel
            if (this.uzivatel != null)

            _n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = this.uzivatel == null ? "" : this.uzivatel, ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            //cis_klic
            if (this.cis_klic != null)

            _n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = this.cis_klic == null ? "" : this.cis_klic, ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            //uzis_verze

            _n.Add(new Node() { Name = "uzis_verze", Label = "uzis_verze", Description = "rokcilovectvrtleti 201520", Value = this.uzis_verze == null ? "" : this.uzis_verze, ValueObj = uzis_verze, MinOccurs = 1, MaxOccurs = 1 });
            //zkratka
            if (this.zkratka != null)

            _n.Add(new Node() { Name = "zkratka", Label = "zkratka", Description = "Původní název číselníku do 8 znaků", Value = this.zkratka == null ? "" : this.zkratka, ValueObj = zkratka, MinOccurs = 0, MaxOccurs = 1 });
            //u_plati_od

            _n.Add(new Node() { Name = "u_plati_od", Label = "u_plati_od", Description = "první den čtvrtletí", Value = "" + this.u_plati_od, ValueObj = u_plati_od, MinOccurs = 1, MaxOccurs = 1 });
            //nazev

            _n.Add(new Node() { Name = "nazev", Label = "nazev", Description = "Název číselníku v JTP", Value = this.nazev == null ? "" : this.nazev, ValueObj = nazev, MinOccurs = 1, MaxOccurs = 1 });
            //popis

            _n.Add(new Node() { Name = "popis", Label = "popis", Description = "Popis číselníku pro zobrazení v DASTA jako vysvětlení", Value = this.popis == null ? "" : this.popis, ValueObj = popis, MinOccurs = 1, MaxOccurs = 1 });
            //popis_eng
            if (this.popis_eng != null)

            _n.Add(new Node() { Name = "popis_eng", Label = "popis_eng", Description = "Volitelně popis v angličtině", Value = this.popis_eng == null ? "" : this.popis_eng, ValueObj = popis_eng, MinOccurs = 0, MaxOccurs = 1 });
            //spravce

            _n.Add(new Node() { Name = "spravce", Label = "spravce", Value = this.spravce == null ? "" : this.spravce, ValueObj = spravce, MinOccurs = 1, MaxOccurs = 1 });






            //VETA
            if (this.VETA != null)
            {
                // Index counts only the items that implement ITree, so it can differ from the
                // item's position in VETA if any item does not.
                var _VETA_i = 0; 
                // Each item fills a VETA node made here and receives the shared ctx, so an item
                // already seen elsewhere in the tree is copied instead of rebuilt.
                foreach (var item in this.VETA.OfType<ITree>())
                    _n.Add(item.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = item, Index = _VETA_i++, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
            }


            // Set at the end so the returned node always points back to this object, even when the
            // caller passed in its own node.
            _n.ValueObj = this;
	        // Returns the node with its children attached, whether it was made here or passed in.
	        return _n;
         }       
         #endregion
    }
}
