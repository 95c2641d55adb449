/*
 * Models one element with two required generation stamps (date and time), two required version
 * strings, optional user and system strings, and a list of VETA items. XML comes in through the
 * Deserialize overloads, which read the attributes and then the run of VETA children, and goes out
 * through Serialize or SerializeAsElement. Validate collects rule violations into a
 * ValidationContext. GetActions compares two instances and emits document actions, and
 * ProcessDocumentAction applies such actions back onto an instance. Property setters raise change
 * notifications, and VETA items get this object as __Parent when the list is assigned or an item
 * is added to it.
 */
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
    /// <summary>
    ///Vypracovaný zákonem zavazený ŘP<br></br><br></br>Dles zhotoveného ŘP<br></br> 
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "_ezavazType", Namespace = "")]
    [obvaRel.Util.Field(NodeUri = @"_ezavazType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class _ezavazType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_ezavazType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        /// <summary>
        /// Creates an empty VETA list before InitDefaults runs, so a default-constructed instance
        /// starts with a list rather than null. The list goes through the VETA setter, which also
        /// attaches the ListChanged handler.
        /// </summary>
        public _ezavazType()
        {
            VETA = new System.ComponentModel.BindingList<ezavazVetaType>();
            InitDefaults();
        }

        /// <summary>
        /// Skips creating the VETA list, so VETA stays null and every attribute is null. GetActions
        /// uses this with false to get a blank baseline to diff against.
        /// </summary>
        public _ezavazType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Empty here. Both constructors call it, and in the bool constructor it runs while VETA is
        /// still null.
        /// </summary>
        public virtual void InitDefaults()
        {
        }


        /// <summary>
        /// Backing delegate for PropertyChanged. It is only replaced through the compare-and-swap
        /// loops in add and remove, and read once per notification.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Allows to get notified about change of any property
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Lock-free subscribe: build a combined delegate from the value last seen and
                // publish it only if the field still holds that value. CompareExchange returns
                // what it found, so a mismatch with b means another thread changed the field, and
                // the loop retries from that newer delegate.
                System.ComponentModel.PropertyChangedEventHandler a = _propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler b;
                System.ComponentModel.PropertyChangedEventHandler c;
                do
                {
                    b = a;
                    c = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(b, value);
                    a = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, c, b);
                }
                while ((object)a != b);
            }
            remove
            {
                // Same retry loop for unsubscribing. If value is not in the chain, Delegate.Remove
                // returns the chain unchanged and the swap writes back the same delegate.
                System.ComponentModel.PropertyChangedEventHandler a = _propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler b;
                System.ComponentModel.PropertyChangedEventHandler c;
                do
                {
                    b = a;
                    c = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(b, value);
                    a = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, c, b);
                }
                while ((object)a != b);
            }
        }

        /// <summary>
        /// Notifies registered listeners about change of specified property.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
        {
            // A throwing handler is caught and written to Trace, so the property setter that
            // called this still completes. Handlers later in the multicast chain than the one that
            // threw are not invoked for this change.
            try
            {
                _propertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs after and outside the try, so an exception from NotifyListener reaches the
            // caller. propertyName comes from CallerMemberName when omitted; for example, the
            // ver_ds setter reports "ver_ds".
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }


        /// <summary>
        /// Serializes all members that shall be serialized as node attributes
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            
            // All attributes are written before any child element, since an XmlWriter can only add
            // attributes while the start tag is still open. The date and time go through
            // XmlConvertAtomic to get their XML text; the strings are passed as they are.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
            
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
            
			obvaRel.Util.XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
            
			obvaRel.Util.XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
            
			obvaRel.Util.XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
            
			obvaRel.Util.XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
            
			obvaRel.Util.XmlUtil.WriteAttribute(xw, e_vsid, "e_vsid", "");
            
			obvaRel.Util.XmlUtil.WriteAttribute(xw, e_vsname, "e_vsname", "");
            
			obvaRel.Util.XmlUtil.WriteAttribute(xw, e_vsverid, "e_vsverid", "");
            
		
			// A null VETA list writes no children. Otherwise each item becomes its own VETA
			// element with an empty namespace, in list order, and each item must implement
			// INativeSerializable for the cast in the foreach.
			if(VETA != null) {
				foreach(obvaRel.Util.INativeSerializable ds in VETA) {
					obvaRel.Util.XmlUtil.WriteSerializableElement(xw, ds, @"VETA", @"");
				}
			}
		}

        /// <summary>
        /// Serializes itself as a XML element
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            // Wraps the attributes and children in a _ezavazType element. Serialize alone writes
            // into whatever element the caller already has open, which is how a parent embeds this
            // under its own element name.
            xw.WriteStartElement(@"_ezavazType", @"");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserializes object from XML
        /// </summary>
        public static _ezavazType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            // The default constructor gives VETA an empty list up front. Each attribute that is
            // present is parsed inside xr.Try together with its schema location for error
            // reporting; an absent attribute leaves its property null.
            _ezavazType o = new _ezavazType();
            // Date.Parse and Time.Parse turn the attribute text into the atomic types; a parse
            // failure is handled by xr.Try instead of escaping here directly.
            if(xr.MoveToAttribute(@"dat_gen", @""))
                xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
            
            if(xr.MoveToAttribute(@"cas_gen", @""))
                xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
            
            if(xr.MoveToAttribute(@"ver_nclp", @""))
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
            
            if(xr.MoveToAttribute(@"ver_ds", @""))
                xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
            
            if(xr.MoveToAttribute(@"uzivatel", @""))
                xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
            
            if(xr.MoveToAttribute(@"cis_klic", @""))
                xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
            
            if(xr.MoveToAttribute(@"e_vsid", @""))
                xr.Try(() => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
            
            if(xr.MoveToAttribute(@"e_vsname", @""))
                xr.Try(() => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
            
            if(xr.MoveToAttribute(@"e_vsverid", @""))
                xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
            
            // Returns the reader from the last attribute visited to the element node itself, which
            // IsEmptyElement and Depth need to read correctly.
            xr.MoveToElement();
            if(!xr.IsEmptyElement)
			{
				// Keeps the element's own depth so the skip loop below can stop at the node back
				// at this depth, which is this element's end tag.
				int d = xr.Depth;
                xr.ObjectParsingStart(o);
				// Steps into the first child node. ObjectParsingStart runs before any child is
				// read, and ObjectParsingEnd runs after the end tag, so the two bracket the whole
				// element.
				xr.Read();
				// SEZNAM
				System.ComponentModel.BindingList<ezavazVetaType> l_VETA = new System.ComponentModel.BindingList<ezavazVetaType>();
				// Consumes consecutive VETA elements with an empty namespace. The run ends at the
				// first node that is not such an element, for example the end tag or an element
				// with another name.
				while(ezavazVetaType.CanDeserialize(xr, @"VETA", @""))
				{
					l_VETA.Add(ezavazVetaType.Deserialize(xr));
				}
				// The list is assigned through the setter as a whole, so the parsed items get this
				// object as __Parent. An element with no VETA children ends up with an empty list,
				// not null.
				o.VETA = l_VETA;
				// SEZNAM
				if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					// Anything other than the end tag after the VETA run is recorded on the reader
					// instead of thrown. The reader then skips forward to the node at this
					// element's depth so parsing of the parent can carry on.
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr)
                                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 193 });
					while(xr.Read() && !(xr.Depth == d));
				}
			}
			else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past a self-closing element, leaving the reader on the
            // next node for the caller. A nested caller relies on this position when it checks
            // CanDeserialize for the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
		}

        /// <summary>
        /// Deserializes object from XML stream
        /// </summary>
        public static _ezavazType Deserialize(System.IO.Stream sr, string path = null)
        {
            // Errors recorded during parsing and any exception thrown by Deserialize are gathered
            // on the reader and raised together by ThrowExceptionsIfAny. If parsing threw, o is
            // still null when that call runs with the recorded exception.
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, path: path))
            {
                _ezavazType o = null;
				try
				{
	                o = Deserialize(xr);
					// Any node left after the root element, such as a second top-level element, is
					// reported as an incomplete parse.
					if(!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException(
                        @"XML file wasn't fully parsed.", xr));
				}
				catch(System.Exception ex)
				{
					// Catches every exception type so that errors recorded earlier and the thrown
					// exception are reported in one place.
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
            }
        }

        /// <summary>
        /// Deserializes object from XML stream
        /// </summary>
        public static _ezavazType Deserialize(string s)
        {
            // Goes through the stream overload with the text encoded as UTF-8 bytes, so error
            // collection works the same way. No path is given to the reader.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

	        /// <summary>
	        /// Deserializes object from XML file
	        /// </summary>
	        public static _ezavazType DeserializeFromFile(string path)
	        {
                // Opens the file read-only and parses it synchronously through the stream
                // overload; the stream is disposed once parsing returns or throws.
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                {
	                return Deserialize(fs);
                }
	        }

            /// <summary>
            /// Deserializes object from the specified XML file asynchronously
            /// </summary>
            public async static System.Threading.Tasks.Task<_ezavazType> DeserializeFromFileAsync(string path)
            {
                // Only the file read is asynchronous. The whole file is buffered in memory, and
                // the file handle is closed before the buffer is parsed synchronously by the
                // stream overload.
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                    {
                        await fs.CopyToAsync(ms);
                    }
                    // CopyToAsync leaves the position at the end of the buffer, so without this
                    // rewind the reader would see no data.
                    ms.Position = 0;
                    return Deserialize(ms);
                }
            }

	        /// <summary>
	        /// Indicates whether specified element can be parsed as this instance type
	        /// </summary>
	        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
	        {
                // All three conditions must hold, so an end tag or a text node with the same local
                // name does not qualify. Deserialize uses this with ezavazVetaType to decide when
                // the VETA run ends.
                return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
	        }

        /// <summary>
        /// VETA items are validated first, then each attribute in turn. When anonymous is true, the
        /// element counter on ctx supplies a 0-based index that is written 1-based. For example, if
        /// the counter returns 0 for parent path "a", the path becomes "a/ezavaz[1]"; a null index
        /// adds no brackets.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // When calledFromDerived is true, the before and final hooks are skipped, leaving both
            // to the calling override so they run once.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            // When anonymous is true, the incoming index argument is discarded in favour of the
            // counter's value.
            if(anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement(@"ezavaz");
                path = (path == null ? @"" : path + @"/") + @"ezavaz" + (index == null ? @"" : @"[" + (index + 1) + "]");
            }
            ValidateVETA(ctx, path);
            ValidateDat_gen(ctx, path);
            ValidateCas_gen(ctx, path);
            ValidateVer_nclp(ctx, path);
            ValidateVer_ds(ctx, path);
            ValidateUzivatel(ctx, path);
            ValidateCis_klic(ctx, path);
            ValidateE_vsid(ctx, path);
            ValidateE_vsname(ctx, path);
            ValidateE_vsverid(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        //reference _ezavazType.VETA
        public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Items get 1-based positions in their path; for example, the second item under
            // "ezavaz[1]" validates at "ezavaz[1]/VETA[2]". Each item receives anonymous false
            // with that path and index set to its 0-based position. A null or empty list adds no
            // violations.
            if(VETA != null && VETA.Count() > 0)
            {
                int i = 0;
                foreach(obvaRel.Xsd.IValidatable o in VETA)
                {
                    o.Validate(ctx, (path == null ? @"" : path + @"/") + @"VETA" + @"[" + (i + 1) + "]", false, index: i);
                    ++i;
                }
            }
        }

        //reference _ezavazType.dat_gen
        public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Required attribute: only presence is checked, and the violation path names the
            // attribute as path + "[@dat_gen]".
            if(dat_gen == null)
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@dat_gen]", @"Required", null, null, null) {
                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 869 });
            }
        }

        //reference _ezavazType.cas_gen
        public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if(cas_gen == null)
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@cas_gen]", @"Required", null, null, null) {
                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 870 });
            }
        }

        //reference _ezavazType.ver_nclp
        public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Required, 1 to 8 characters. Null gives Required, "" gives MinLength with actual
            // length 0, and a 9-character value gives MaxLength with actual length 9. Length
            // counts UTF-16 chars.
            if(ver_nclp != null)
            {
                if(ver_nclp.Length < 1)
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@ver_nclp]", @"MinLength", @"1", ver_nclp.Length, ver_nclp) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
                }
                if(ver_nclp.Length > 8)
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@ver_nclp]", @"MaxLength", @"8", ver_nclp.Length, ver_nclp) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
                }
            }
            else
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@ver_nclp]", @"Required", null, null, null) {
                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
            }
        }

        //reference _ezavazType.ver_ds
        public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if(ver_ds != null)
            {
                // Same required 1 to 8 rule as ver_nclp, reported under "[@ver_ds]".
                if(ver_ds.Length < 1)
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@ver_ds]", @"MinLength", @"1", ver_ds.Length, ver_ds) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
                }
                if(ver_ds.Length > 8)
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@ver_ds]", @"MaxLength", @"8", ver_ds.Length, ver_ds) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
                }
            }
            else
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@ver_ds]", @"Required", null, null, null) {
                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
            }
        }

        //reference _ezavazType.uzivatel
        public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Optional: null passes with no violation. A non-null value must be 1 to 50
            // characters, so "" is reported as MinLength rather than treated as absent.
            if(uzivatel != null)
            {
                if(uzivatel.Length < 1)
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@uzivatel]", @"MinLength", @"1", uzivatel.Length, uzivatel) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 });
                }
                if(uzivatel.Length > 50)
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@uzivatel]", @"MaxLength", @"50", uzivatel.Length, uzivatel) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 });
                }
            }
        }

        //reference _ezavazType.cis_klic
        public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Same optional 1 to 50 rule as uzivatel, reported under "[@cis_klic]".
            if(cis_klic != null)
            {
                if(cis_klic.Length < 1)
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@cis_klic]", @"MinLength", @"1", cis_klic.Length, cis_klic) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 });
                }
                if(cis_klic.Length > 50)
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@cis_klic]", @"MaxLength", @"50", cis_klic.Length, cis_klic) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 });
                }
            }
        }

        //reference _ezavazType.e_vsid
        public void ValidateE_vsid(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Optional, 1 to 80 characters when present; e_vsname and e_vsverid below follow the
            // same rule.
            if(e_vsid != null)
            {
                if(e_vsid.Length < 1)
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@e_vsid]", @"MinLength", @"1", e_vsid.Length, e_vsid) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 });
                }
                if(e_vsid.Length > 80)
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@e_vsid]", @"MaxLength", @"80", e_vsid.Length, e_vsid) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 });
                }
            }
        }

        //reference _ezavazType.e_vsname
        public void ValidateE_vsname(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if(e_vsname != null)
            {
                if(e_vsname.Length < 1)
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@e_vsname]", @"MinLength", @"1", e_vsname.Length, e_vsname) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 });
                }
                if(e_vsname.Length > 80)
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@e_vsname]", @"MaxLength", @"80", e_vsname.Length, e_vsname) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 });
                }
            }
        }

        //reference _ezavazType.e_vsverid
        public void ValidateE_vsverid(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if(e_vsverid != null)
            {
                if(e_vsverid.Length < 1)
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@e_vsverid]", @"MinLength", @"1", e_vsverid.Length, e_vsverid) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 });
                }
                if(e_vsverid.Length > 80)
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@e_vsverid]", @"MaxLength", @"80", e_vsverid.Length, e_vsverid) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 });
                }
            }
        }


        /// <summary>
        /// Its attributes exclude it from XmlSerializer and database mapping. Serialize, CopyTo,
        /// GetActions and ToNode here do not touch it either.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped, System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
		
        /// <summary>
        /// Both access-control objects are created lazily on first read, so the getters never
        /// return null. There is no setter, and neither object is copied or serialized by this
        /// class.
        /// </summary>
        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        [System.ComponentModel.DataAnnotations.Schema.NotMapped, System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped, System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }



        /// <summary>
        /// Applies one action addressed by a path relative to this element. VETA actions insert,
        /// update or delete items located by action.Key with a selector that builds "klic nazev";
        /// for example, klic "A1" and nazev "X" give "A1 X". Other recognised paths overwrite a
        /// single attribute. An unrecognised path or action kind changes nothing.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            // A null path becomes "", which matches none of the branches.
            string path = action.Path ?? ""; //reference /ezavaz
            // Paths are matched by exact length and by comparing characters one by one, with
            // shared first letters grouped together. The VETA branch needs exactly "VETA", so a
            // longer path such as "VETA/x" reaches no branch.
            if(path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A')
            {
                if(action.ActionKind == "insert")
                    VETA.AddRange(action.GetValues<ezavazVetaType>());
                else if(action.ActionKind == "update")
                    action.ChildBlocks.ApplyChanges<ezavazVetaType>(VETA.GetValue(action.Key, (x) => { return "" + x.klic + " " + x.nazev; }));
                else if(action.ActionKind == "delete")
                {
                    ezavazVetaType toRemove = VETA.GetValue(action.Key, (x) => { return "" + x.klic + " " + x.nazev; });
                    // Removes the item found by key; the list's ListChanged handler forwards the
                    // removal as a VETA change.
                    VETA.Remove(toRemove);
                }
            }
            else if(path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') // ezavaz/dat_gen
            {
                // Reads .Value of the nullable date, which throws InvalidOperationException if the
                // action carries no date value.
                dat_gen = action.Value._choice_0.DateValue.Value; //reference _ezavazType.dat_gen
            }
            else if(path.Length >= 1 && path[0] == 'c')
            {
                // Under 'c', the path length separates cas_gen (7) from cis_klic (8) before the
                // remaining characters are compared.
                if(path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') // ezavaz/cas_gen
                {
                    cas_gen = action.Value._choice_0.TimeValue.Value; //reference _ezavazType.cas_gen
                }
                else if(path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c') // ezavaz/cis_klic
                {
                    cis_klic = action.Value._choice_0.StringValue; //reference _ezavazType.cis_klic
                }
            }
            else if(path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_')
            {
                // After the "ver_" prefix, length 8 selects ver_nclp and length 6 selects ver_ds.
                if(path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p') // ezavaz/ver_nclp
                {
                    ver_nclp = action.Value._choice_0.StringValue; //reference _ezavazType.ver_nclp
                }
                else if(path.Length == 6 && path[4] == 'd' && path[5] == 's') // ezavaz/ver_ds
                {
                    ver_ds = action.Value._choice_0.StringValue; //reference _ezavazType.ver_ds
                }
            }
            else if(path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l') // ezavaz/uzivatel
            {
                // String values are assigned as the action supplies them, through the setter, so a
                // changed value raises a notification.
                uzivatel = action.Value._choice_0.StringValue; //reference _ezavazType.uzivatel
            }
            else if(path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's')
            {
                // The three "e_vs" attributes are told apart by length: 6 for e_vsid, 8 for
                // e_vsname and 9 for e_vsverid.
                if(path.Length == 6 && path[4] == 'i' && path[5] == 'd') // ezavaz/e_vsid
                {
                    e_vsid = action.Value._choice_0.StringValue; //reference _ezavazType.e_vsid
                }
                else if(path.Length == 8 && path[4] == 'n' && path[5] == 'a' && path[6] == 'm' && path[7] == 'e') // ezavaz/e_vsname
                {
                    e_vsname = action.Value._choice_0.StringValue; //reference _ezavazType.e_vsname
                }
                else if(path.Length == 9 && path[4] == 'v' && path[5] == 'e' && path[6] == 'r' && path[7] == 'i' && path[8] == 'd') // ezavaz/e_vsverid
                {
                    e_vsverid = action.Value._choice_0.StringValue; //reference _ezavazType.e_vsverid
                }
            }
        }

        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            // Untyped entry point. A newVersion of another class makes the cast throw
            // InvalidCastException; null passes through and triggers the create path.
            return GetActions(ctx, (_ezavazType)newVersion);
        }


		/// <summary>
		/// Lists the changes that turn this instance into newVersion, in a fixed order: the VETA
		/// collection first, then each attribute. For example, if only ver_ds differs ("A" to "B"),
		/// the result holds the VETA diff result plus one update for ver_ds.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _ezavazType newVersion)
		{
			System.Collections.Generic.List< obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> 
				actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            _ezavazType currentVersion = this;
            if (newVersion == null)
            {
                // With no new version, this object is described from scratch: a create action,
                // then the diff from a blank instance (all attributes null, VETA null) to this
                // one. Each non-null attribute therefore appears as an update.
                currentVersion = new _ezavazType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(currentVersion.GetActions(ctx, newVersion));
                return actions;
            }
			
			// VETA items are paired by the same "klic nazev" key that ProcessDocumentAction uses
			// to locate them. Both selectors must stay identical, or the actions produced here
			// will not find their items when applied.
			actions.AddObjectCollectionUpdate<ezavazVetaType, string>(ctx, "VETA",
			                           currentVersion.VETA, newVersion.VETA, (x) => { return "" + x.klic + " " + x.nazev; });
			// != compares values: strings by content, and the nullable Date through its lifted
			// operator. A change from null to a value counts, but equal values produce no action.
			if(currentVersion.dat_gen != newVersion.dat_gen)
				actions.AddUpdate("dat_gen", currentVersion.dat_gen, newVersion.dat_gen);
			if(currentVersion.cas_gen != newVersion.cas_gen)
				actions.AddUpdate("cas_gen", currentVersion.cas_gen, newVersion.cas_gen);
			if(currentVersion.ver_nclp != newVersion.ver_nclp)
				actions.AddUpdate("ver_nclp", currentVersion.ver_nclp, newVersion.ver_nclp);
			if(currentVersion.ver_ds != newVersion.ver_ds)
				actions.AddUpdate("ver_ds", currentVersion.ver_ds, newVersion.ver_ds);
			if(currentVersion.uzivatel != newVersion.uzivatel)
				actions.AddUpdate("uzivatel", currentVersion.uzivatel, newVersion.uzivatel);
			if(currentVersion.cis_klic != newVersion.cis_klic)
				actions.AddUpdate("cis_klic", currentVersion.cis_klic, newVersion.cis_klic);
			if(currentVersion.e_vsid != newVersion.e_vsid)
				actions.AddUpdate("e_vsid", currentVersion.e_vsid, newVersion.e_vsid);
			if(currentVersion.e_vsname != newVersion.e_vsname)
				actions.AddUpdate("e_vsname", currentVersion.e_vsname, newVersion.e_vsname);
			if(currentVersion.e_vsverid != newVersion.e_vsverid)
				actions.AddUpdate("e_vsverid", currentVersion.e_vsverid, newVersion.e_vsverid);
			return actions;
		}


        /// <summary>
        /// The same "VETA" name is used for the XML element, the DataMember, the action path and
        /// the node name in ToNode.
        /// </summary>
        [obvaRel.Util.Field(Label = @"VETA", Optional = true, NodeUri = @"_ezavazType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"), System.Xml.Serialization.XmlElement(ElementName = "VETA"), System.Runtime.Serialization.DataMember(Name = "VETA")]
        public System.ComponentModel.BindingList<ezavazVetaType> VETA
        {
            get { return _VETA; }
            set {
                // Reassigning the same list does nothing. For a new list, every item gets this as
                // __Parent, and a handler is attached to the list's ListChanged event.
                if(value != _VETA)
                {
                       _VETA = value;
                    if(value != null) {
                        foreach(ezavazVetaType o in value)
                            o.__Parent = this;
                        // Items added later are parented here as well. Every kind of list change
                        // is forwarded to NotifyListener as a "VETA" change, but not to
                        // PropertyChanged subscribers.
                        VETA.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) => {
                            if(e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
                            {
                                // Null entries may sit in the list; they are simply not parented.
                                if(VETA[e.NewIndex] != null) {
                                    VETA[e.NewIndex].__Parent = this;
                                }
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA"));
                        };
                    }
                    // Also raised when null is assigned; CallerMemberName supplies "VETA".
                    NotifyPropertyChanged();
                }
            }
        }
        protected System.ComponentModel.BindingList<ezavazVetaType> _VETA;

        [obvaRel.Util.Field(Label = @"dat_gen", Required = true, Optional = false, NodeUri = @"_ezavazType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"), System.Runtime.Serialization.DataMember(Name = "dat_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen
        {
            get { return _dat_gen; }
            set {
                // Compares before assigning, so setting an equal value raises no notification.
                // Each attribute property below follows the same pattern.
                if(value != _dat_gen)
                {
                       _dat_gen = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;

        [obvaRel.Util.Field(Label = @"cas_gen", Required = true, Optional = false, NodeUri = @"_ezavazType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"), System.Runtime.Serialization.DataMember(Name = "cas_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen
        {
            get { return _cas_gen; }
            set {
                if(value != _cas_gen)
                {
                       _cas_gen = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;

        /// <summary>
        /// The setter accepts any length; the 1 to 8 limit in these attributes is only reported by
        /// ValidateVer_nclp, not enforced on assignment.
        /// </summary>
        [obvaRel.Util.Field(Label = @"ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = @"_ezavazType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"), System.ComponentModel.DataAnnotations.MaxLength(8), System.Runtime.Serialization.DataMember(Name = "ver_nclp"), System.Xml.Serialization.XmlAttribute(AttributeName = "ver_nclp")]
        public string ver_nclp
        {
            get { return _ver_nclp; }
            set {
                if(value != _ver_nclp)
                {
                       _ver_nclp = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected string _ver_nclp;

        [obvaRel.Util.Field(Label = @"ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = @"_ezavazType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"), System.ComponentModel.DataAnnotations.MaxLength(8), System.Runtime.Serialization.DataMember(Name = "ver_ds"), System.Xml.Serialization.XmlAttribute(AttributeName = "ver_ds")]
        public string ver_ds
        {
            get { return _ver_ds; }
            set {
                if(value != _ver_ds)
                {
                       _ver_ds = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected string _ver_ds;

        [obvaRel.Util.Field(Label = @"uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = @"_ezavazType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"), System.ComponentModel.DataAnnotations.MaxLength(50), System.Runtime.Serialization.DataMember(Name = "uzivatel"), System.Xml.Serialization.XmlAttribute(AttributeName = "uzivatel")]
        public string uzivatel
        {
            get { return _uzivatel; }
            set {
                if(value != _uzivatel)
                {
                       _uzivatel = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected string _uzivatel;

        [obvaRel.Util.Field(Label = @"cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = @"_ezavazType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"), System.ComponentModel.DataAnnotations.MaxLength(50), System.Runtime.Serialization.DataMember(Name = "cis_klic"), System.Xml.Serialization.XmlAttribute(AttributeName = "cis_klic")]
        public string cis_klic
        {
            get { return _cis_klic; }
            set {
                if(value != _cis_klic)
                {
                       _cis_klic = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected string _cis_klic;

        [obvaRel.Util.Field(Label = @"e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = @"_ezavazType:e_vsid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"), System.ComponentModel.DataAnnotations.MaxLength(80), System.Runtime.Serialization.DataMember(Name = "e_vsid"), System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsid")]
        public string e_vsid
        {
            get { return _e_vsid; }
            set {
                if(value != _e_vsid)
                {
                       _e_vsid = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected string _e_vsid;

        [obvaRel.Util.Field(Label = @"e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = @"_ezavazType:e_vsname", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"), System.ComponentModel.DataAnnotations.MaxLength(80), System.Runtime.Serialization.DataMember(Name = "e_vsname"), System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsname")]
        public string e_vsname
        {
            get { return _e_vsname; }
            set {
                if(value != _e_vsname)
                {
                       _e_vsname = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected string _e_vsname;

        [obvaRel.Util.Field(Label = @"e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = @"_ezavazType:e_vsverid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"), System.ComponentModel.DataAnnotations.MaxLength(80), System.Runtime.Serialization.DataMember(Name = "e_vsverid"), System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsverid")]
        public string e_vsverid
        {
            get { return _e_vsverid; }
            set {
                if(value != _e_vsverid)
                {
                       _e_vsverid = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected string _e_vsverid;

        /// <summary>
        /// Parent node of this node or null if this node is the root
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = @"_ezavazType:__Parent")]
        [System.Runtime.Serialization.DataMember(Name = "__Parent")]
        public object __Parent { get; set; }

        /// <summary>
        /// Deep copy that tolerates shared and cyclic references. ctx.DestInstances records
        /// destinations already filled, so a repeated destination is returned at once. After the
        /// attributes, the VETA items are copied, and ctx.AfterCopy runs last. Block, the
        /// access-control objects and __Parent are not copied.
        /// </summary>
        public _ezavazType CopyTo(_ezavazType dest, MappingContext ctx)
        {
            // Add returns false when dest was already recorded, which stops recursion when an
            // object graph loops back here.
            if(!ctx.DestInstances.Add(dest))
                return dest; // Already copied
            CopyToAtomic(dest);

            // A null or empty source list leaves dest.VETA as it was. Otherwise each item is
            // copied into the instance ctx.GetInstance supplies, and the new list is assigned
            // through the setter, which parents the copies to dest.
            if(VETA != null && VETA.Any())
                dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<ezavazVetaType>(o), ctx)).ToBindingList<ezavazVetaType>();
            ctx.AfterCopy(this, dest);
            return dest;
        }

		public object Clone()
		{
			// Uses the default constructor, so a source with no VETA items gives a clone with an
			// empty list, not null. Each call starts a fresh MappingContext, so nothing is shared
			// with earlier clones.
			return CopyTo(new _ezavazType(), new MappingContext());
		}

        /// <summary>
        /// Copies only the scalar attributes, without touching VETA. Each assignment goes through
        /// dest's setters, so dest notifies for every value that differs from its current one.
        /// </summary>
        public _ezavazType CopyToAtomic(_ezavazType dest)
        {
            dest.dat_gen = dat_gen;
            dest.cas_gen = cas_gen;
            dest.ver_nclp = ver_nclp;
            dest.ver_ds = ver_ds;
            dest.uzivatel = uzivatel;
            dest.cis_klic = cis_klic;
            dest.e_vsid = e_vsid;
            dest.e_vsname = e_vsname;
            dest.e_vsverid = e_vsverid;
		return dest;}

                /// <summary>
                /// Checks each item of DataProvider.CiselnikDs.EZAVAZ.VETA against five attribute
                /// rules of other types: klic against szp_klic, szrf_klic and zavaz_dg, and nazev
                /// against szp_text and szrf_text. Each value is set on a reused holder object and
                /// validated on its own. Violations are only written to Trace; nothing is thrown or
                /// returned.
                /// </summary>
                public static void ValidateKeys()
                {
                    Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uafType o1 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uafType();
                    foreach(ezavazVetaType o in DataProvider.CiselnikDs.EZAVAZ.VETA)
                    {
                        o1.szp_klic = o.klic; //reference /ezavaz:VETA/uaf:szp_klic
                        // A fresh context per item keeps each item's violations separate from the
                        // items before it.
                        obvaRel.Xsd.ValidationContext ctx1 = new obvaRel.Xsd.ValidationContext();
                        o1.ValidateSzp_klic(ctx1, null);
                        if(ctx1.Violations.Any())
                            System.Diagnostics.Trace.WriteLine(@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:szp_klic: " + ctx1.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + @" (EZAVAZ.klic: " + o.klic + @")");
                    }
                    Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uafType o2 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uafType();
                    foreach(ezavazVetaType o in DataProvider.CiselnikDs.EZAVAZ.VETA)
                    {
                        o2.szp_text = o.nazev; //reference /ezavaz:VETA/uaf:szp_text
                        obvaRel.Xsd.ValidationContext ctx2 = new obvaRel.Xsd.ValidationContext();
                        o2.ValidateSzp_text(ctx2, null);
                        if(ctx2.Violations.Any())
                            System.Diagnostics.Trace.WriteLine(@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:szp_text: " + ctx2.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + @" (EZAVAZ.nazev: " + o.nazev + @")");
                    }
                    Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urffType o3 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urffType();
                    foreach(ezavazVetaType o in DataProvider.CiselnikDs.EZAVAZ.VETA)
                    {
                        o3.szrf_klic = o.klic; //reference /ezavaz:VETA/urff:szrf_klic
                        obvaRel.Xsd.ValidationContext ctx3 = new obvaRel.Xsd.ValidationContext();
                        o3.ValidateSzrf_klic(ctx3, null);
                        if(ctx3.Violations.Any())
                            System.Diagnostics.Trace.WriteLine(@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:urffType:szrf_klic: " + ctx3.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + @" (EZAVAZ.klic: " + o.klic + @")");
                    }
                    Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urffType o4 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urffType();
                    foreach(ezavazVetaType o in DataProvider.CiselnikDs.EZAVAZ.VETA)
                    {
                        o4.szrf_text = o.nazev; //reference /ezavaz:VETA/urff:szrf_text
                        obvaRel.Xsd.ValidationContext ctx4 = new obvaRel.Xsd.ValidationContext();
                        o4.ValidateSzrf_text(ctx4, null);
                        if(ctx4.Violations.Any())
                            System.Diagnostics.Trace.WriteLine(@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:urffType:szrf_text: " + ctx4.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + @" (EZAVAZ.nazev: " + o.nazev + @")");
                    }
                    Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType o5 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType();
                    foreach(ezavazVetaType o in DataProvider.CiselnikDs.EZAVAZ.VETA)
                    {
                        o5.zavaz_dg = o.klic; //reference /ezavaz:VETA/dgz:zavaz_dg
                        obvaRel.Xsd.ValidationContext ctx5 = new obvaRel.Xsd.ValidationContext();
                        o5.ValidateZavaz_dg(ctx5, null);
                        if(ctx5.Violations.Any())
                            System.Diagnostics.Trace.WriteLine(@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:zavaz_dg: " + ctx5.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + @" (EZAVAZ.klic: " + o.klic + @")");
                    }
                }

		public override string ToString()
		{
            // Builds the parts in a fixed order: the VETA items by their own ToString, then each
            // attribute. Null attributes become "", and a null list gives "".
            var v = new string[]
			{
				VETA == null ? "" : VETA.Select(o => ""+o).Join(", "), 
				"" + dat_gen, 
				"" + cas_gen, 
				ver_nclp ?? "",
				ver_ds ?? "",
				uzivatel ?? "",
				cis_klic ?? "",
				e_vsid ?? "",
				e_vsname ?? "",
				e_vsverid ?? "",
			};
			// Empty parts are dropped before joining. For example, with VETA null and only
			// ver_nclp "A" and uzivatel "B" set, the result is "A, B".
			return v.Where(o => o != "").Join(", ");
		}

        /// <summary>
        /// Converts current object to the generic Node-based tree.
        /// First call should be done without passing _n and ctx notwithstanding this is a method where you would normally
        /// expect this in such case.
        /// This method works only for non-atomic types, it can't be called for values.
        /// Node's ValueObj is set to this instance.
        /// A potentially expensive process (its execution time is proportional to the size of the subtree to be converted).
        /// </summary>
        /// <param name="_n">Node to be filled. If null, new Node is created.</param>
        /// <param name="ctx">Context of the conversion</param>
        /// <returns>Tree-filled Node</returns>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            // The first call creates a context; recursive calls pass theirs on, which lets shared
            // and cyclic references be recognised.
            if(ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();
            if(_n == null)
                _n = new obvaRel.Xsd.Node { Name = @"_ezavazType" };
            obvaRel.Xsd.Node currentNode;
            // An object already converted in this context is not walked again. _n receives the
            // children of the node made earlier, which stops recursion on cycles.
            if(ctx.TryGetNode(this, out currentNode))
            {
                _n.AddChildrenFromTypeNode(currentNode);
                return _n;
            }
            // The object is registered before its children are converted, so a VETA item that
            // leads back here hits the lookup above.
            ctx.AddNode(this, _n);
            // Required attributes always get a node with 1..1 occurrence and "" text when null.
            // The optional ones below get a 0..1 node only when non-null.
            _n.Add(new obvaRel.Xsd.Node { Name = @"dat_gen",  Label = @"dat_gen", Value = "" + dat_gen, ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node { Name = @"cas_gen",  Label = @"cas_gen", Value = "" + cas_gen, ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node { Name = @"ver_nclp",  Label = @"ver_nclp", Value = "" + (ver_nclp ?? ""), ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node { Name = @"ver_ds",  Label = @"ver_ds", Value = "" + (ver_ds ?? ""), ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            if(uzivatel != null)
                _n.Add(new obvaRel.Xsd.Node { Name = @"uzivatel",  Label = @"uzivatel", Value = "" + (uzivatel ?? ""), ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            if(cis_klic != null)
                _n.Add(new obvaRel.Xsd.Node { Name = @"cis_klic",  Label = @"cis_klic", Value = "" + (cis_klic ?? ""), ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            if(e_vsid != null)
                _n.Add(new obvaRel.Xsd.Node { Name = @"e_vsid",  Label = @"e_vsid", Value = "" + (e_vsid ?? ""), ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1 });
            if(e_vsname != null)
                _n.Add(new obvaRel.Xsd.Node { Name = @"e_vsname",  Label = @"e_vsname", Value = "" + (e_vsname ?? ""), ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1 });
            if(e_vsverid != null)
                _n.Add(new obvaRel.Xsd.Node { Name = @"e_vsverid",  Label = @"e_vsverid", Value = "" + (e_vsverid ?? ""), ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
            if(VETA != null)
            {
                int i = 0;
                // Only items that implement ITree are added, and Index counts only those, starting
                // at 0. Each item fills its own VETA node using the same ctx; MaxOccurs
                // int.MaxValue marks the list as unbounded.
                foreach(obvaRel.Xsd.ITree it in VETA.OfType<obvaRel.Xsd.ITree>())
                {
                    _n.Add(it.ToNode(new obvaRel.Xsd.Node { Name = @"VETA",  Label = @"VETA", ValueObj = it, Index = i, MinOccurs = 0, MaxOccurs = 2147483647 }, ctx));
                    ++i;
                }
            }
            // Set after the children are built, so the returned root points back at this object.
            _n.ValueObj = this;
            return _n;
        }
    }
}
