/*
 * Holds one XML element made of attributes and a list of VETA child entries, and moves it between
 * XML, the object graph, validation reports, change-action lists and a display tree. Deserialize
 * reads the attributes first and then the consecutive VETA elements. Serialize writes them back in
 * the same attribute-then-element order. Validate walks the list and then checks each attribute
 * for presence and length, adding violations to a shared ValidationContext instead of throwing.
 * GetActions turns the difference between two instances into update actions, and
 * ProcessDocumentAction applies such actions back; both identify list entries by the same zujedn,
 * plati_od and plati_do key. Property setters raise change notifications and keep each VETA
 * entry's __Parent pointing at this object.
 */
namespace Dasta4.Uzis
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using Xml = obvaRel.Xsd.XmlReaderEx;
    using obvaRel.Xsd.AtomicTypes;
    using MdsXsd = obvaRel.Xsd.https___ezprava_net_xsd;
    /// <summary>
    /// The data-contract name is the literal type name with an empty namespace. SerializeAsElement
    /// writes the same name, and Deserialize reads attributes in that same empty namespace.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="_ciselnikObecType", Namespace="")]
    [obvaRel.Util.FieldAttribute(NodeUri="_ciselnikObecType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public class _ciselnikObecType :
        obvaRel.Util.INativeSerializable
        ,obvaRel.Xsd.IValidatable
        ,obvaRel.Xsd.IVersioned<_ciselnikObecType>
        ,obvaRel.Xsd.IVersioned
        ,obvaRel.Xsd.IProcessActions
        ,obvaRel.Xsd.ITree
        ,System.ComponentModel.INotifyPropertyChanged
    {
                
        /// <summary>
        /// Raised only by NotifyPropertyChanged. Changes inside the VETA list do not raise it; the
        /// list handler forwards them to NotifyListener instead.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Subscriber exceptions are caught and traced, so a failing handler cannot abort the
        /// setter that called this. The listener notification after the try runs whether or not
        /// anyone subscribed and whether or not a handler threw.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try{ if(PropertyChanged!=null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }catch(Exception ex){ System.Diagnostics.Trace.WriteLine(ex.ToString()); }
            // NotifyListener receives every property change as well as the VETA list changes
            // forwarded by the handler attached in the VETA setter.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            
        }    /// <summary>Serializes itself as subtree of current node in provided instance of <See cref="System.Xml.XmlWriter"/>.</summary>
        /// <summary>
        /// Writes only this element's content, so the caller must already have opened the element,
        /// as SerializeAsElement does. All attributes are written before any VETA child because
        /// XmlWriter accepts attributes only until element content starts; moving the loop above
        /// them would make the attribute writes fail. Date and time values go through
        /// XmlConvertAtomic to get their XML text form.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            
        obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
        obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
        // String attributes are passed as they are. An unset value reaches WriteAttribute as null,
        // and that helper decides whether anything is written.
        obvaRel.Util.XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
        obvaRel.Util.XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
        obvaRel.Util.XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
        obvaRel.Util.XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
        obvaRel.Util.XmlUtil.WriteAttribute(xw, uzis_verze, "uzis_verze", "");
        obvaRel.Util.XmlUtil.WriteAttribute(xw, zkratka, "zkratka", "");
        obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(u_plati_od), "u_plati_od", "");
        obvaRel.Util.XmlUtil.WriteAttribute(xw, nazev, "nazev", "");
        obvaRel.Util.XmlUtil.WriteAttribute(xw, popis, "popis", "");
        obvaRel.Util.XmlUtil.WriteAttribute(xw, popis_eng, "popis_eng", "");
        obvaRel.Util.XmlUtil.WriteAttribute(xw, spravce, "spravce", "");
        // A null list writes no VETA elements. Each entry serializes its own content inside a VETA
        // element that WriteSerializableElement opens for it.
        if(VETA!=null)
        	foreach(INativeSerializable o in VETA)
        	{
        		obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "VETA", "");
        	}

        }
        
        /// <summary>Serializes itself along with document root element into XML into provided instance of <See cref="System.Xml.XmlWriter"/>.</summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            // Opens the element under the type name in the empty namespace and closes it after
            // Serialize, so the result is one complete element.
            xw.WriteStartElement("_ciselnikObecType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>Deserializes itself from source instance of <see cref="obvaRel.Xsd.XmlReaderEx"/>.</summary>
        public static _ciselnikObecType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            // Expects the reader on this element's start tag and leaves it on the node after the
            // matching end tag, so a caller can go on reading siblings. Attributes are looked up
            // by name, and any that are absent leave their property null. Each parse runs inside
            // xr.Try together with a schema location; the reader, not this method, decides what
            // happens when a value fails to parse.
            _ciselnikObecType o = new _ciselnikObecType();
            // dat_gen and u_plati_od go through Date.Parse and cas_gen goes through Time.Parse.
            // All other attributes are kept as raw strings, with their length limits left to
            // Validate. Attributes with other names or in another namespace are never read.
            if (xr.MoveToAttribute("dat_gen", ""))
                	xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 123);
            if (xr.MoveToAttribute("cas_gen", ""))
                	xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 124);
            if (xr.MoveToAttribute("ver_nclp", ""))
                	xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 125);
            if (xr.MoveToAttribute("ver_ds", ""))
                	xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 126);
            if (xr.MoveToAttribute("uzivatel", ""))
                	xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 127);
            if (xr.MoveToAttribute("cis_klic", ""))
                	xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 128);
            if (xr.MoveToAttribute("uzis_verze", ""))
                	xr.Try(() => o.uzis_verze = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 129);
            if (xr.MoveToAttribute("zkratka", ""))
                	xr.Try(() => o.zkratka = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 134);
            if (xr.MoveToAttribute("u_plati_od", ""))
                	xr.Try(() => o.u_plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 139);
            if (xr.MoveToAttribute("nazev", ""))
                	xr.Try(() => o.nazev = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 144);
            if (xr.MoveToAttribute("popis", ""))
                	xr.Try(() => o.popis = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 149);
            if (xr.MoveToAttribute("popis_eng", ""))
                	xr.Try(() => o.popis_eng = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 154);
            if (xr.MoveToAttribute("spravce", ""))
                	xr.Try(() => o.spravce = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 159);
            // read inner elements
            xr.MoveToElement();
            // MoveToElement returned the reader from the attribute list to the element itself,
            // which IsEmptyElement and Depth need. A self-closing element has no end tag, so it
            // skips the child loop and keeps the empty VETA list the constructor created.
            if (!xr.IsEmptyElement)
            {
                // The element's depth is saved so that trailing content can later be skipped until
                // the reader is back at this depth. Read then steps from the start tag onto the
                // first child.
                int d__depth = xr.Depth; xr.ObjectParsingStart(o);xr.Read();
                // Only VETA elements that come one after another at the start are collected. The
                // first node that is not a VETA start element ends the loop.
                var veta = new System.ComponentModel.BindingList<ciselnikObecVetaType>();
                while(ciselnikObecVetaType.CanDeserialize(xr, "VETA", ""))
                    veta.Add(ciselnikObecVetaType.Deserialize(xr));
                // The list is assigned whole through the setter. This replaces the constructor's
                // empty list, sets each entry's __Parent to this object and attaches the change
                // handler once.
                o.VETA = veta;

                // Anything after the VETA run, such as unknown elements, is skipped by reading
                // until the depth equals the saved one, which is this element's end tag. If the
                // loop already stopped on an end tag, that tag is taken as this element's own.
                if(xr.NodeType != System.Xml.XmlNodeType.EndElement) while(xr.Read() && xr.Depth != d__depth);
            }
            else xr.ObjectParsingStart(o);
            // Steps past the end tag, or past the self-closing element in the other branch, so the
            // caller sees the following node. ObjectParsingEnd runs only after that.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        
        }
        
        /// <summary>Deserializes instance from source <see cref="System.IO.Stream"/> wrapped into instance of <see cref="obvaRel.Xsd.XmlReaderEx"/>.</summary>
        public static _ciselnikObecType Deserialize(System.IO.Stream sr, string path=null)
        {
            // The reader built over the stream is disposed when the method leaves, whether the
            // object is returned or an exception escapes.
            using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
            _ciselnikObecType o = null;
            // Exceptions from the parse are not rethrown directly. They go into the same list as
            // other parse problems, so ThrowExceptionsIfAny deals with all of them in one place.
            try
            {
            	o = Deserialize(xr);
            	// Input the reader has not consumed after the root element is recorded as a
            	// NotFullyParsedException, not ignored.
            	if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
            }
            catch(Exception exc){ xr.AddException(exc); }
            xr.ThrowExceptionsIfAny(); // throw Exceptions if any error occured during parsing.
            // o stays null only when Deserialize threw. Whether that null reaches the caller
            // depends on ThrowExceptionsIfAny.
            return o;
            }
        }

        /// <summary>Deserializes itself from source string calling <see cref="Deserialize(System.IO.Stream)"/>.</summary>
        public static _ciselnikObecType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes and parsed through the stream overload with no
            // path, so its errors are collected and raised the same way as for files.
            return (Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))));
        }

        /// <summary>Deserializes itself from file specified by path by calling <see cref="Deserialize(System.IO.Stream)"/>.</summary>
        public static _ciselnikObecType DeserializeFromFile(string path)
        {
            // The file stays open for the whole parse and is closed by using even when parsing
            // throws.
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }

        /// <summary>Deserializes itself from file specified by path by calling <see cref="Deserialize(System.IO.Stream)"/>..</summary>
        public static async System.Threading.Tasks.Task<_ciselnikObecType> DeserializeFromFileAsync(string path)
        {
            // Only the file read is asynchronous. The whole file is copied into memory first and
            // then parsed synchronously, so memory use grows with file size.
            using (var ms = new System.IO.MemoryStream())
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                // CopyToAsync leaves the memory stream positioned at its end; without rewinding,
                // the reader would see no data.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

                
        /// <summary>
        /// True only when the reader is on a start tag with exactly this local name and namespace
        /// URI; attributes, text and end tags all give false. Deserialize uses the same kind of
        /// check on the VETA type to decide when its child loop ends.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element);
        }
                
        /// <summary>
        /// The before and after hooks on ctx run only when calledFromDerived is false, so a derived
        /// validator can pass true here and run the hooks once itself. For anonymous calls the
        /// index comes from ctx's per-name counter and is shown one-based: with path "root" and a
        /// counter returning 0, path becomes "root/ciselnikObec[1]". A null index adds no brackets.
        /// Non-anonymous callers supply the path unchanged.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 )
        {
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if(anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("ciselnikObec");
                path = ( path == null ? "" : path + "/" ) + "ciselnikObec" + ( index == null ? "" : "[" + (index + 1) + "]" );
            }
            // The checks run in a fixed order, VETA entries first and then each attribute, so
            // violations reach ctx in that order. No check stops the ones after it.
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
            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
                    		
        /// <summary>
        /// Null and empty lists are treated alike and give one Required violation, because at least
        /// one entry is required. Each entry is validated as non-anonymous with a one-based
        /// position in its path. Three entries under path "p" get "p/VETA[1]" through "p/VETA[3]",
        /// while index receives the zero-based 0, 1 and 2.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null)
        {
        if(this.VETA != null && this.VETA.Count() > 0) // IValidatable
        {
        	var i = 0;
            foreach(IValidatable o in this.VETA)
            {
                o.Validate(ctx, ( path == null ? "" : path + "/" ) + "VETA" + string.Format("[{0}]", i + 1), anonymous: false, calledFromDerived: false, index: i);
                i++;
            }
        }
         else // is MinOccurs>0 && Type.IsClass
        {
        	ctx.AddViolation(new SchemaViolation(path + "/VETA", "Required")
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 1056 }); 
        }}
        		
        /// <summary>
        /// Presence is the only check for this date: null gives a Required violation and any
        /// non-null date passes.
        /// </summary>
        public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
        if(this.dat_gen != null)
        {         	// MinValue/MaxValue are not validated because they don't change validity.
         }
        else // is MinOccurs>0 && Type.IsClass
        {
        	ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required")
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 123 }); 
        }}
        		
        /// <summary>
        /// Required time value; only presence is checked, as for dat_gen.
        /// </summary>
        public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
        if(this.cas_gen != null)
        {         	// MinValue/MaxValue are not validated because they don't change validity.
         }
        else // is MinOccurs>0 && Type.IsClass
        {
        	ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required")
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 124 }); 
        }}
        		
        /// <summary>
        /// Required string of 1 to 8 characters. Null gives Required, while an empty string counts
        /// as present and gives MinLength. A 9-character value gives MaxLength with limit "8",
        /// actual length 9 and the value itself. At most one of the two length checks can fire for
        /// a given value.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
        if(this.ver_nclp != null)
        {            if(this.ver_nclp.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", (int?)this.ver_nclp.Length, this.ver_nclp)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 125 });
            if(this.ver_nclp.Length > 8)
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", (int?)this.ver_nclp.Length, this.ver_nclp)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 125 });
         }
        else // is MinOccurs>0 && Type.IsClass
        {
        	ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required")
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 125 }); 
        }}
        		
        /// <summary>
        /// Same rules as ver_nclp, required with 1 to 8 characters, reported under the ver_ds
        /// attribute path.
        /// </summary>
        public void ValidateVer_ds(ValidationContext ctx, string path = null)
        {
        if(this.ver_ds != null)
        {            if(this.ver_ds.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", (int?)this.ver_ds.Length, this.ver_ds)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 126 });
            if(this.ver_ds.Length > 8)
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", (int?)this.ver_ds.Length, this.ver_ds)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 126 });
         }
        else // is MinOccurs>0 && Type.IsClass
        {
        	ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required")
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 126 }); 
        }}
        		
        /// <summary>
        /// Optional, so null adds nothing. A non-null value must have 1 to 50 characters, which
        /// means an empty string still fails MinLength.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null)
        {
        if(this.uzivatel != null)
        {            if(this.uzivatel.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", (int?)this.uzivatel.Length, this.uzivatel)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 127 });
            if(this.uzivatel.Length > 50)
                ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", (int?)this.uzivatel.Length, this.uzivatel)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 127 });
         }
        	
        }
        		
        /// <summary>
        /// Optional like uzivatel, with the same limit of 1 to 50 characters.
        /// </summary>
        public void ValidateCis_klic(ValidationContext ctx, string path = null)
        {
        if(this.cis_klic != null)
        {            if(this.cis_klic.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", (int?)this.cis_klic.Length, this.cis_klic)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 128 });
            if(this.cis_klic.Length > 50)
                ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", (int?)this.cis_klic.Length, this.cis_klic)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 128 });
         }
        	
        }
        		
        /// <summary>
        /// Required, 1 to 20 characters. Length is counted in UTF-16 code units, as in every string
        /// check in this class.
        /// </summary>
        public void ValidateUzis_verze(ValidationContext ctx, string path = null)
        {
        if(this.uzis_verze != null)
        {            if(this.uzis_verze.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]", "MinLength", "1", (int?)this.uzis_verze.Length, this.uzis_verze)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 129 });
            if(this.uzis_verze.Length > 20)
                ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]", "MaxLength", "20", (int?)this.uzis_verze.Length, this.uzis_verze)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 129 });
         }
        else // is MinOccurs>0 && Type.IsClass
        {
        	ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]", "Required")
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 129 }); 
        }}
        		
        /// <summary>
        /// Optional, 1 to 8 characters; null passes and an empty string fails MinLength.
        /// </summary>
        public void ValidateZkratka(ValidationContext ctx, string path = null)
        {
        if(this.zkratka != null)
        {            if(this.zkratka.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@zkratka]", "MinLength", "1", (int?)this.zkratka.Length, this.zkratka)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 134 });
            if(this.zkratka.Length > 8)
                ctx.AddViolation(new SchemaViolation(path + "[@zkratka]", "MaxLength", "8", (int?)this.zkratka.Length, this.zkratka)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 134 });
         }
        	
        }
        		
        /// <summary>
        /// Required date; as with dat_gen, only presence is checked.
        /// </summary>
        public void ValidateU_plati_od(ValidationContext ctx, string path = null)
        {
        if(this.u_plati_od != null)
        {         	// MinValue/MaxValue are not validated because they don't change validity.
         }
        else // is MinOccurs>0 && Type.IsClass
        {
        	ctx.AddViolation(new SchemaViolation(path + "[@u_plati_od]", "Required")
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 139 }); 
        }}
        		
        /// <summary>
        /// Required, 1 to 50 characters.
        /// </summary>
        public void ValidateNazev(ValidationContext ctx, string path = null)
        {
        if(this.nazev != null)
        {            if(this.nazev.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MinLength", "1", (int?)this.nazev.Length, this.nazev)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 144 });
            if(this.nazev.Length > 50)
                ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MaxLength", "50", (int?)this.nazev.Length, this.nazev)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 144 });
         }
        else // is MinOccurs>0 && Type.IsClass
        {
        	ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "Required")
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 144 }); 
        }}
        		
        /// <summary>
        /// Required, 1 to 255 characters.
        /// </summary>
        public void ValidatePopis(ValidationContext ctx, string path = null)
        {
        if(this.popis != null)
        {            if(this.popis.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MinLength", "1", (int?)this.popis.Length, this.popis)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 149 });
            if(this.popis.Length > 255)
                ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MaxLength", "255", (int?)this.popis.Length, this.popis)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 149 });
         }
        else // is MinOccurs>0 && Type.IsClass
        {
        	ctx.AddViolation(new SchemaViolation(path + "[@popis]", "Required")
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 149 }); 
        }}
        		
        /// <summary>
        /// Optional counterpart of popis with the same limit of 1 to 255 characters.
        /// </summary>
        public void ValidatePopis_eng(ValidationContext ctx, string path = null)
        {
        if(this.popis_eng != null)
        {            if(this.popis_eng.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@popis_eng]", "MinLength", "1", (int?)this.popis_eng.Length, this.popis_eng)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 154 });
            if(this.popis_eng.Length > 255)
                ctx.AddViolation(new SchemaViolation(path + "[@popis_eng]", "MaxLength", "255", (int?)this.popis_eng.Length, this.popis_eng)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 154 });
         }
        	
        }
        		
        /// <summary>
        /// Required, 1 to 20 characters; this is the last check Validate runs.
        /// </summary>
        public void ValidateSpravce(ValidationContext ctx, string path = null)
        {
        if(this.spravce != null)
        {            if(this.spravce.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@spravce]", "MinLength", "1", (int?)this.spravce.Length, this.spravce)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 159 });
            if(this.spravce.Length > 20)
                ctx.AddViolation(new SchemaViolation(path + "[@spravce]", "MaxLength", "20", (int?)this.spravce.Length, this.spravce)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 159 });
         }
        else // is MinOccurs>0 && Type.IsClass
        {
        	ctx.AddViolation(new SchemaViolation(path + "[@spravce]", "Required")
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 159 }); 
        }}
                
        /// <summary>
        /// Plain stored value with no change notification. It is left out of XML serialization and
        /// entity mapping, and nothing else in this class reads it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
        {
            get { return this._Block; }
            set { this._Block = value; }
        }

        /// <summary>
        /// Created on first read, so the getter never returns null. There is no setter, so callers
        /// change its contents instead of replacing it.
        /// </summary>
        private MdsXsd.AccessControl _AccessControl;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public MdsXsd.AccessControl AccessControl
        {
            get { return _AccessControl ?? ( _AccessControl = new MdsXsd.AccessControl() ); }
        }
        
        /// <summary>
        /// Created lazily like AccessControl but as a separate instance; this class never copies
        /// one into the other.
        /// </summary>
        private MdsXsd.AccessControl _AccessControlPrev;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public MdsXsd.AccessControl AccessControlPrev
        {
            get { return _AccessControlPrev ?? ( _AccessControlPrev = new MdsXsd.AccessControl() ); }
        }     
    
        /// <summary>
        /// Applies one change action by matching action.Path exactly against "VETA" or an attribute
        /// name. The nested character tests do the same as those string comparisons, grouped by
        /// shared prefixes. A null path becomes empty and, like any unknown name, changes nothing.
        /// Scalar values come from action.Value._choice_0 and are assigned through the property
        /// setters, so change notifications fire.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            var path = action.Path ?? "";
            // VETA entries are found by zujedn, plati_od and plati_do joined with single spaces;
            // values A, B and C give the key "A B C". GetActions builds the same key, so the
            // actions it produces can be applied here.
            if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A') {
                // Action kinds are matched case-sensitively. Any other kind leaves VETA untouched
                // and still returns.
                if (action.ActionKind == "insert") {
                    VETA.AddRange(action.GetValues<ciselnikObecVetaType>());
                }
                else if (action.ActionKind == "update") {
                    // The entry found by action.Key is passed to ApplyChanges together with the
                    // action's child blocks.
                    action.ChildBlocks.ApplyChanges<ciselnikObecVetaType>(VETA.GetValue(action.Key, (x) => x.zujedn + " " + x.plati_od + " " + x.plati_do));
                }
                else if (action.ActionKind== "delete") {
                    // Removal goes through BindingList.Remove, which raises ListChanged and so
                    // reaches NotifyListener through the handler attached in the VETA setter.
                    var item = VETA.GetValue(action.Key, (x) => x.zujedn + " " + x.plati_od + " " + x.plati_do);
                    VETA.Remove(item);
                }
                return;

            }
            else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
                // Date and time attributes read the typed DateValue or TimeValue of the value
                // choice; the string attributes below use StringValue.
                dat_gen = action.Value._choice_0.DateValue.Value;
                return;

            }
            else if (path.Length >= 1 && path[0] == 'c') {
                // A path that starts with c can only be cas_gen or cis_klic; any other such path
                // leaves the method with no effect.
                if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
                    cas_gen = action.Value._choice_0.TimeValue.Value;
                    return;

                }
                else if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c') {
                    cis_klic = action.Value._choice_0.StringValue;
                    return;

                }
            }
            else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_') {
                if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p') {
                    ver_nclp = action.Value._choice_0.StringValue;
                    return;

                }
                else if (path.Length == 6 && path[4] == 'd' && path[5] == 's') {
                    ver_ds = action.Value._choice_0.StringValue;
                    return;

                }
            }
            else if (path.Length >= 1 && path[0] == 'u') {
                if (path.Length >= 3 && path[1] == 'z' && path[2] == 'i') {
                    if (path.Length == 8 && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l') {
                        uzivatel = action.Value._choice_0.StringValue;
                        return;

                    }
                    else if (path.Length == 10 && path[3] == 's' && path[4] == '_' && path[5] == 'v' && path[6] == 'e' && path[7] == 'r' && path[8] == 'z' && path[9] == 'e') {
                        uzis_verze = action.Value._choice_0.StringValue;
                        return;

                    }
                }
                else if (path.Length == 10 && path[1] == '_' && path[2] == 'p' && path[3] == 'l' && path[4] == 'a' && path[5] == 't' && path[6] == 'i' && path[7] == '_' && path[8] == 'o' && path[9] == 'd') {
                    u_plati_od = action.Value._choice_0.DateValue.Value;
                    return;

                }
            }
            else if (path.Length == 7 && path[0] == 'z' && path[1] == 'k' && path[2] == 'r' && path[3] == 'a' && path[4] == 't' && path[5] == 'k' && path[6] == 'a') {
                zkratka = action.Value._choice_0.StringValue;
                return;

            }
            else if (path.Length == 5 && path[0] == 'n' && path[1] == 'a' && path[2] == 'z' && path[3] == 'e' && path[4] == 'v') {
                nazev = action.Value._choice_0.StringValue;
                return;

            }
            else if (path.Length >= 5 && path[0] == 'p' && path[1] == 'o' && path[2] == 'p' && path[3] == 'i' && path[4] == 's') {
                if (path.Length == 5) {
                    popis = action.Value._choice_0.StringValue;
                    return;

                }
                else if (path.Length == 9 && path[5] == '_' && path[6] == 'e' && path[7] == 'n' && path[8] == 'g') {
                    popis_eng = action.Value._choice_0.StringValue;
                    return;

                }
            }
            else if (path.Length == 7 && path[0] == 's' && path[1] == 'p' && path[2] == 'r' && path[3] == 'a' && path[4] == 'v' && path[5] == 'c' && path[6] == 'e') {
                spravce = action.Value._choice_0.StringValue;
                return;

            }
        }
    
        /// <summary>
        /// Non-generic entry point that casts newVersion to this type and forwards it to the typed
        /// overload. Null passes through the cast and means the object is being created. An object
        /// of another type makes the cast throw InvalidCastException.
        /// </summary>
        public List<MdsXsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return ((IVersioned<_ciselnikObecType>)this).GetActions(ctx,(_ciselnikObecType)newVersion);
        }
        
        /// <summary>
        /// t is the old state and newVersion the new one. Each update action carries the old and
        /// the new value in that order.
        /// </summary>
        public List<MdsXsd.DocumentAction> GetActions(ActionsContext ctx, _ciselnikObecType newVersion)
        {
            List<MdsXsd.DocumentAction> actions = new List<MdsXsd.DocumentAction>();
            _ciselnikObecType t = this;
            // With no new version, the result describes creating this object: a create action,
            // then the difference between a blank instance and this one. The blank instance skips
            // InitDefaults and has a null VETA, so every field set here produces an update. The
            // recursive call passes a non-null newVersion, so the recursion goes only one level
            // deep.
            if (newVersion == null)
            {
                t = new _ciselnikObecType(false);
                newVersion = this;
        
                actions.AddCreateAction(this);
        
                actions.AddRange(t.GetActions(ctx, newVersion));
                return actions;
            }
            else
            {
                // List differences come first and are matched by the same space-joined key as
                // ProcessDocumentAction. AddObjectCollectionUpdate works out the inserts, updates
                // and deletes.
                actions.AddObjectCollectionUpdate<ciselnikObecVetaType, string>(ctx, "VETA", t.VETA, newVersion.VETA, x => x.zujedn + " " + x.plati_od + " " + x.plati_do);

                // A nullable date or time has changed when exactly one side is null, or when both
                // are set with different Value; two nulls count as equal. An old null and a new
                // set value give an update carrying null and the new value.
                if ((t.dat_gen == null) != (newVersion.dat_gen == null) || (t.dat_gen != null && (t.dat_gen.Value != newVersion.dat_gen.Value))) actions.AddUpdate("dat_gen", t.dat_gen, newVersion.dat_gen);
                if ((t.cas_gen == null) != (newVersion.cas_gen == null) || (t.cas_gen != null && (t.cas_gen.Value != newVersion.cas_gen.Value))) actions.AddUpdate("cas_gen", t.cas_gen, newVersion.cas_gen);
                // Strings compare by content with C# ==, so null and an empty string count as
                // different and produce an update.
                if (t.ver_nclp != newVersion.ver_nclp) actions.AddUpdate("ver_nclp", t.ver_nclp, newVersion.ver_nclp);
                if (t.ver_ds != newVersion.ver_ds) actions.AddUpdate("ver_ds", t.ver_ds, newVersion.ver_ds);
                if (t.uzivatel != newVersion.uzivatel) actions.AddUpdate("uzivatel", t.uzivatel, newVersion.uzivatel);
                if (t.cis_klic != newVersion.cis_klic) actions.AddUpdate("cis_klic", t.cis_klic, newVersion.cis_klic);
                if (t.uzis_verze != newVersion.uzis_verze) actions.AddUpdate("uzis_verze", t.uzis_verze, newVersion.uzis_verze);
                if (t.zkratka != newVersion.zkratka) actions.AddUpdate("zkratka", t.zkratka, newVersion.zkratka);
                if ((t.u_plati_od == null) != (newVersion.u_plati_od == null) || (t.u_plati_od != null && (t.u_plati_od.Value != newVersion.u_plati_od.Value))) actions.AddUpdate("u_plati_od", t.u_plati_od, newVersion.u_plati_od);
                if (t.nazev != newVersion.nazev) actions.AddUpdate("nazev", t.nazev, newVersion.nazev);
                if (t.popis != newVersion.popis) actions.AddUpdate("popis", t.popis, newVersion.popis);
                if (t.popis_eng != newVersion.popis_eng) actions.AddUpdate("popis_eng", t.popis_eng, newVersion.popis_eng);
                if (t.spravce != newVersion.spravce) actions.AddUpdate("spravce", t.spravce, newVersion.spravce);
                return actions;
            }
        }
    
        /// <summary>
        /// Backing list for VETA. Code that assigns this field directly skips the __Parent links
        /// and the change handler that the property setter adds.
        /// </summary>
        protected System.ComponentModel.BindingList<ciselnikObecVetaType> _VETA;
        /// <summary>
        /// The field attribute records at least one and at most int.MaxValue entries, the same
        /// bounds ToNode gives each VETA node.
        /// </summary>
        [obvaRel.Util.FieldAttribute(NodeUri="_ciselnikObecType:VETA", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",MinOccurs=1,MaxOccurs=2147483647,Optional=false,Label="VETA")]
        [System.Xml.Serialization.XmlElement(ElementName="VETA")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VETA")]
        public System.ComponentModel.BindingList<ciselnikObecVetaType> VETA
        {
            get { return _VETA; }
            // Assigning the same list again does nothing. A new list has every existing entry's
            // __Parent set to this object, and it gets a ListChanged handler that sets __Parent on
            // each later addition and forwards every list change to NotifyListener. Null is
            // accepted: no handler is attached, but PropertyChanged is still raised.
            set { if(!ReferenceEquals(_VETA, value))
            { _VETA = value;
            if(value != null) foreach(ciselnikObecVetaType item in value) item.__Parent = this;
            if(_VETA != null) _VETA.ListChanged += (sender, e) => 
            {
                // Only additions reassign the parent, and a null entry is allowed and skipped.
                // Entries changed by other list operations keep whatever __Parent they had.
                if(e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && _VETA[e.NewIndex] != null) _VETA[e.NewIndex].__Parent = this;
                this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA"));
            };
            NotifyPropertyChanged("VETA"); } }
        }    
        
        protected obvaRel.Xsd.AtomicTypes.Date? _dat_gen;
        [obvaRel.Util.FieldAttribute(NodeUri="_ciselnikObecType:dat_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",Required=true,Optional=false,Label="dat_gen")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="dat_gen")]
        public obvaRel.Xsd.AtomicTypes.Date? dat_gen
        {
            get { return _dat_gen; }
            // Notifies only when the value actually changes under Date's equality, so assigning an
            // equal date again raises nothing. The other scalar setters follow the same pattern.
            set { if(_dat_gen != value)
            { _dat_gen = value;
            NotifyPropertyChanged("dat_gen"); } }
        }    
        
        protected obvaRel.Xsd.AtomicTypes.Time? _cas_gen;
        [obvaRel.Util.FieldAttribute(NodeUri="_ciselnikObecType:cas_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",Required=true,Optional=false,Label="cas_gen")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="cas_gen")]
        public obvaRel.Xsd.AtomicTypes.Time? cas_gen
        {
            get { return _cas_gen; }
            set { if(_cas_gen != value)
            { _cas_gen = value;
            NotifyPropertyChanged("cas_gen"); } }
        }    
        
        protected string _ver_nclp;
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [obvaRel.Util.FieldAttribute(NodeUri="_ciselnikObecType:ver_nclp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",Required=true,Optional=false,Label="ver_nclp",MinLength=1,MaxLength=8)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ver_nclp")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
        public string ver_nclp
        {
            get { return _ver_nclp; }
            // String setters compare by content, so assigning an equal string raises no
            // notification.
            set { if(_ver_nclp != value)
            { _ver_nclp = value;
            NotifyPropertyChanged("ver_nclp"); } }
        }    
        
        protected string _ver_ds;
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [obvaRel.Util.FieldAttribute(NodeUri="_ciselnikObecType:ver_ds", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",Required=true,Optional=false,Label="ver_ds",MinLength=1,MaxLength=8)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ver_ds")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
        public string ver_ds
        {
            get { return _ver_ds; }
            set { if(_ver_ds != value)
            { _ver_ds = value;
            NotifyPropertyChanged("ver_ds"); } }
        }    
        
        protected string _uzivatel;
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [obvaRel.Util.FieldAttribute(NodeUri="_ciselnikObecType:uzivatel", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",Optional=true,Label="uzivatel",MinLength=1,MaxLength=50)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="uzivatel")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
        public string uzivatel
        {
            get { return _uzivatel; }
            set { if(_uzivatel != value)
            { _uzivatel = value;
            NotifyPropertyChanged("uzivatel"); } }
        }    
        
        protected string _cis_klic;
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [obvaRel.Util.FieldAttribute(NodeUri="_ciselnikObecType:cis_klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",Optional=true,Label="cis_klic",MinLength=1,MaxLength=50)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="cis_klic")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
        public string cis_klic
        {
            get { return _cis_klic; }
            set { if(_cis_klic != value)
            { _cis_klic = value;
            NotifyPropertyChanged("cis_klic"); } }
        }    
        
        protected string _uzis_verze;
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        [obvaRel.Util.FieldAttribute(NodeUri="_ciselnikObecType:uzis_verze", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",Required=true,Optional=false, Description="rokcilovectvrtleti 201520",Label="uzis_verze",MinLength=1,MaxLength=20)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="uzis_verze")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="uzis_verze")]
        public string uzis_verze
        {
            get { return _uzis_verze; }
            set { if(_uzis_verze != value)
            { _uzis_verze = value;
            NotifyPropertyChanged("uzis_verze"); } }
        }    
        
        protected string _zkratka;
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [obvaRel.Util.FieldAttribute(NodeUri="_ciselnikObecType:zkratka", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",Optional=true, Description="Původní název číselníku do 8 znaků",Label="zkratka",MinLength=1,MaxLength=8)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zkratka")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="zkratka")]
        public string zkratka
        {
            get { return _zkratka; }
            set { if(_zkratka != value)
            { _zkratka = value;
            NotifyPropertyChanged("zkratka"); } }
        }    
        
        protected obvaRel.Xsd.AtomicTypes.Date? _u_plati_od;
        [obvaRel.Util.FieldAttribute(NodeUri="_ciselnikObecType:u_plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",Required=true,Optional=false, Description="první den čtvrtletí",Label="u_plati_od")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="u_plati_od")]
        public obvaRel.Xsd.AtomicTypes.Date? u_plati_od
        {
            get { return _u_plati_od; }
            set { if(_u_plati_od != value)
            { _u_plati_od = value;
            NotifyPropertyChanged("u_plati_od"); } }
        }    
        
        protected string _nazev;
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [obvaRel.Util.FieldAttribute(NodeUri="_ciselnikObecType:nazev", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",Required=true,Optional=false, Description="Název číselníku v JTP",Label="nazev",MinLength=1,MaxLength=50)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nazev")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="nazev")]
        public string nazev
        {
            get { return _nazev; }
            set { if(_nazev != value)
            { _nazev = value;
            NotifyPropertyChanged("nazev"); } }
        }    
        
        protected string _popis;
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [obvaRel.Util.FieldAttribute(NodeUri="_ciselnikObecType:popis", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",Required=true,Optional=false, Description="Popis číselníku pro zobrazení v DASTA jako vysvětlení",Label="popis",MinLength=1,MaxLength=255)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="popis")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="popis")]
        public string popis
        {
            get { return _popis; }
            set { if(_popis != value)
            { _popis = value;
            NotifyPropertyChanged("popis"); } }
        }    
        
        protected string _popis_eng;
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [obvaRel.Util.FieldAttribute(NodeUri="_ciselnikObecType:popis_eng", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",Optional=true, Description="Volitelně popis v angličtině",Label="popis_eng",MinLength=1,MaxLength=255)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="popis_eng")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="popis_eng")]
        public string popis_eng
        {
            get { return _popis_eng; }
            set { if(_popis_eng != value)
            { _popis_eng = value;
            NotifyPropertyChanged("popis_eng"); } }
        }    
        
        protected string _spravce;
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        [obvaRel.Util.FieldAttribute(NodeUri="_ciselnikObecType:spravce", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",Required=true,Optional=false,Label="spravce",MinLength=1,MaxLength=20)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="spravce")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="spravce")]
        public string spravce
        {
            get { return _spravce; }
            set { if(_spravce != value)
            { _spravce = value;
            NotifyPropertyChanged("spravce"); } }
        }    
        
        /// <summary>
        /// Holds whatever owner was assigned to this instance. This class never reads it and only
        /// sets the property of the same name on its VETA entries.
        /// </summary>
        private object _e__Parent;
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        [obvaRel.Util.FieldAttribute(NodeUri="_ciselnikObecType:__Parent",Required=true,Optional=false)]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        public object __Parent
        {
            get { return _e__Parent; }
            set { _e__Parent = value; }
        }
        /// <summary>
        /// Starts with an empty VETA list, assigned through the setter so that the change handler
        /// is attached, and then runs InitDefaults. Deserialize relies on this empty list for
        /// elements without children.
        /// </summary>
        public _ciselnikObecType()
        {
            VETA = new System.ComponentModel.BindingList<ciselnikObecVetaType>();
            InitDefaults();
        }    

        /// <summary>
        /// With false, both the empty list and InitDefaults are skipped, leaving VETA null;
        /// GetActions uses this as a blank baseline. With true, InitDefaults runs but VETA still
        /// stays null.
        /// </summary>
        public _ciselnikObecType(bool initDefaults)
        {
            if(initDefaults) InitDefaults();
        }    

        /// <summary>
        /// Empty here. A derived class can override it to preset values; it runs from both
        /// constructors unless false was passed.
        /// </summary>
        public virtual void InitDefaults()
        {
            
            
            
        }
    
        // ToString is overriden for ease of debugging in Visual Studio.
        public override string ToString()
        {
            // Parts follow declaration order with VETA first. Null values become empty strings and
            // are filtered out before joining, so unset fields leave no extra separators.
            string[] a = {
            (VETA       == null) ? "" : VETA.Select(o => "" + o).Join(", ")
            ,"" + dat_gen
            ,"" + cas_gen
            ,"" + ver_nclp
            ,"" + ver_ds
            ,"" + uzivatel
            ,"" + cis_klic
            ,"" + uzis_verze
            ,"" + zkratka
            ,"" + u_plati_od
            ,"" + nazev
            ,"" + popis
            ,"" + popis_eng
            ,"" + spravce
            
            }; return a.Where(o => o != "").Join(", ");
        }    
        /// <summary>
        /// Checks each zujedn in the OBEC list held by DataProvider.CiselnikUzis against the
        /// validators of three fields in other types that take that value. Violations go to trace
        /// output together with the key that failed; nothing is thrown or returned. One instance
        /// per type is reused, but each key gets a fresh ValidationContext so reports do not pile
        /// up across entries.
        /// </summary>
        public static void ValidateKeys()
        {
            var root = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
            foreach(var rItem0 in DataProvider.CiselnikUzis.OBEC.VETA) {
                var key = rItem0.zujedn;
                root.hobec = key;
                var violations = new ValidationContext();
                // Only that one field's validator runs, not the whole object's Validate, so the
                // instance's other empty required fields produce no violations.
                root.ValidateHobec(violations);
                if(violations.Violations.Any())
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hobec: " + violations.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (Obec.zujedn: " + rItem0.zujedn + ")");
            }
            var dg = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType();
            foreach(var rItem0 in DataProvider.CiselnikUzis.OBEC.VETA) {
                var key = rItem0.zujedn;
                dg.obec = key;
                var violations = new ValidationContext();
                dg.ValidateObec(violations);
                if(violations.Violations.Any())
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:obec: " + violations.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (Obec.zujedn: " + rItem0.zujedn + ")");
            }
            var pacient = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pacientType();
            foreach(var rItem0 in DataProvider.CiselnikUzis.OBEC.VETA) {
                var key = rItem0.zujedn;
                pacient.obec = key;
                var violations = new ValidationContext();
                pacient.ValidateObec(violations);
                if(violations.Violations.Any())
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:obec: " + violations.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (Obec.zujedn: " + rItem0.zujedn + ")");
            }
        }
        /// <summary>
        /// Builds a display tree of this object under _n, creating a node named after the type when
        /// none is given. ctx remembers the node built for each object, so meeting the same
        /// instance again copies that node's children instead of walking the object again.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if( ctx == null ) ctx = new obvaRel.Util.MappingContextBase();
            if( _n == null ) _n = new obvaRel.Xsd.Node() { Name = "_ciselnikObecType" };
            obvaRel.Xsd.Node tn;
            if(ctx.TryGetNode(this, out tn)) { _n.AddChildrenFromTypeNode(tn); return _n; }
            else ctx.AddNode(this, _n);
            // Required attributes always get a node, with an empty Value when unset because
            // concatenating null with "" gives "". Optional attributes get a node only when they
            // are non-null.
            _n.Add(new obvaRel.Xsd.Node { Name = "dat_gen", Label = "dat_gen", Value = "" + dat_gen, ValueObj = dat_gen, MinOccurs=1, MaxOccurs=1 });
            _n.Add(new obvaRel.Xsd.Node { Name = "cas_gen", Label = "cas_gen", Value = "" + cas_gen, ValueObj = cas_gen, MinOccurs=1, MaxOccurs=1 });
            _n.Add(new obvaRel.Xsd.Node { Name = "ver_nclp", Label = "ver_nclp", Value = "" + ver_nclp, ValueObj = ver_nclp, MinOccurs=1, MaxOccurs=1 });
            _n.Add(new obvaRel.Xsd.Node { Name = "ver_ds", Label = "ver_ds", Value = "" + ver_ds, ValueObj = ver_ds, MinOccurs=1, MaxOccurs=1 });
            if(uzivatel != null) _n.Add(new obvaRel.Xsd.Node { Name = "uzivatel", Label = "uzivatel", Value = "" + uzivatel, ValueObj = uzivatel, MinOccurs=0, MaxOccurs=1 });
            if(cis_klic != null) _n.Add(new obvaRel.Xsd.Node { Name = "cis_klic", Label = "cis_klic", Value = "" + cis_klic, ValueObj = cis_klic, MinOccurs=0, MaxOccurs=1 });
            _n.Add(new obvaRel.Xsd.Node { Name = "uzis_verze", Label = "uzis_verze", Description = "rokcilovectvrtleti 201520", Value = "" + uzis_verze, ValueObj = uzis_verze, MinOccurs=1, MaxOccurs=1 });
            if(zkratka != null) _n.Add(new obvaRel.Xsd.Node { Name = "zkratka", Label = "zkratka", Description = "Původní název číselníku do 8 znaků", Value = "" + zkratka, ValueObj = zkratka, MinOccurs=0, MaxOccurs=1 });
            _n.Add(new obvaRel.Xsd.Node { Name = "u_plati_od", Label = "u_plati_od", Description = "první den čtvrtletí", Value = "" + u_plati_od, ValueObj = u_plati_od, MinOccurs=1, MaxOccurs=1 });
            _n.Add(new obvaRel.Xsd.Node { Name = "nazev", Label = "nazev", Description = "Název číselníku v JTP", Value = "" + nazev, ValueObj = nazev, MinOccurs=1, MaxOccurs=1 });
            _n.Add(new obvaRel.Xsd.Node { Name = "popis", Label = "popis", Description = "Popis číselníku pro zobrazení v DASTA jako vysvětlení", Value = "" + popis, ValueObj = popis, MinOccurs=1, MaxOccurs=1 });
            if(popis_eng != null) _n.Add(new obvaRel.Xsd.Node { Name = "popis_eng", Label = "popis_eng", Description = "Volitelně popis v angličtině", Value = "" + popis_eng, ValueObj = popis_eng, MinOccurs=0, MaxOccurs=1 });
            _n.Add(new obvaRel.Xsd.Node { Name = "spravce", Label = "spravce", Value = "" + spravce, ValueObj = spravce, MinOccurs=1, MaxOccurs=1 });
            // Entries that are not ITree are dropped by OfType, and Index counts only the entries
            // that remain, starting at 0, so the indices stay consecutive. Each entry builds its
            // subtree with the same ctx.
            if(VETA != null) { int iVETA = 0; foreach(var o in VETA.OfType<ITree>()) _n.Add(o.ToNode(new Node { Name = "VETA", Label = "VETA", ValueObj = o, Index = iVETA++, MinOccurs=1, MaxOccurs=int.MaxValue }, ctx)); }
            // ValueObj on the returned node points back to this object, even when the caller
            // passed the node in; the reuse branch above returns before reaching this line.
            _n.ValueObj = this;
            return _n;
        }
        
    }
}
