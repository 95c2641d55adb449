/*
 * Holds one record made of a required date and time (dat_gen, cas_gen), two required short
 * strings, five optional strings and a list of VETA rows, and moves it between XML, a validation
 * pass, a display node tree, copies and change actions. Property setters raise change
 * notifications only when a value really changes, and every VETA row placed in the list gets
 * __Parent set to its owner. Deserialize reads the attributes first, then consecutive VETA child
 * elements, and records errors on the reader instead of stopping at the first one; Serialize
 * writes the same layout back. GetActions diffs two versions into path-based actions, matching
 * rows by their klic, and ProcessDocumentAction applies one such action to one member.
 */
#pragma warning disable 1591

namespace Dasta4
{
    using System.Linq;
    using obvaRel.Util;
    using obvaRel.Xsd;


    /// <summary>
    /// Each instance is one node of an object tree whose VETA rows point back through __Parent;
    /// CopyTo and ToNode walk down into the rows and pass one shared context, so an object reached
    /// twice is handled once.
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri="_z_abdrgType")]
    [global::System.Runtime.Serialization.DataContract(Name="_z_abdrgType", Namespace="")]
    public class _z_abdrgType :
    	global::obvaRel.Util.INativeSerializable,
    	global::obvaRel.Xsd.IValidatable,
        global::obvaRel.Xsd.IVersioned<_z_abdrgType>,
        global::obvaRel.Xsd.IVersioned,
        global::obvaRel.Xsd.IProcessActions,
        global::obvaRel.Xsd.ITree,
    	global::System.ComponentModel.INotifyPropertyChanged,
    	global::System.ICloneable
    {
		/// <summary>
		/// Combined delegate behind PropertyChanged; it is replaced only by the add and remove
		/// accessors, and NotifyPropertyChanged reads it.
		/// </summary>
		private global::System.ComponentModel.PropertyChangedEventHandler _listeners;

		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			// Lock-free subscribe: the combined delegate is built from a snapshot and published
			// with CompareExchange only if _listeners still equals that snapshot; if another
			// thread changed it in between, the returned value differs and the loop retries with
			// the fresh value, so no concurrent subscription is lost.
			add
			{
				global::System.ComponentModel.PropertyChangedEventHandler handler;
				global::System.ComponentModel.PropertyChangedEventHandler handler2 = this._listeners;
				do
				{
					handler = handler2;
					global::System.ComponentModel.PropertyChangedEventHandler value2 = (global::System.ComponentModel.PropertyChangedEventHandler) global::System.Delegate.Combine(handler, value);
					handler2 = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref this._listeners, value2, handler);
				}
				while (handler2 != handler);
			}
			// Same compare-and-retry loop as add, but with Delegate.Remove; removing a handler
			// that was never added leaves the list as it was.
			remove
			{
				global::System.ComponentModel.PropertyChangedEventHandler handler;
				global::System.ComponentModel.PropertyChangedEventHandler handler2 = this._listeners;
				do
				{
					handler = handler2;
					global::System.ComponentModel.PropertyChangedEventHandler value2 = (global::System.ComponentModel.PropertyChangedEventHandler) global::System.Delegate.Remove(handler, value);
					handler2 = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref this._listeners, value2, handler);
				}
				while (handler2 != handler);
			}
		}

        /// <summary>
        /// CallerMemberName fills in the calling member, e.g. "ver_ds" from that setter; the same
        /// name goes to PropertyChanged and then to NotifyListener.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // A throwing handler is caught and written to Trace, so it cannot break the setter or
            // skip the NotifyListener call below; handlers after the failing one in the invocation
            // list do not run.
            try
            {
                if (this._listeners != null)
                    this._listeners(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (global::System.Exception ex)
            {
                global::System.Diagnostics.Trace.WriteLine(ex);
            }

			this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /* ATTRIBUTES */

        /// <summary>ver_nclp</summary>
    	protected string _ver_nclp;

        /// <summary>ver_ds</summary>
    	protected string _ver_ds;

        /// <summary>uzivatel</summary>
    	protected string _uzivatel;

        /// <summary>cis_klic</summary>
    	protected string _cis_klic;

        /// <summary>e_vsid</summary>
    	protected string _e_vsid;

        /// <summary>e_vsname</summary>
    	protected string _e_vsname;

        /// <summary>e_vsverid</summary>
    	protected string _e_vsverid;

        /// <summary>
        /// Empty hook, called by the parameterless constructor and by the bool constructor when
        /// asked; because it is virtual, an override runs before a derived class's own constructor
        /// body.
        /// </summary>
        public virtual void InitDefaults()
        {
			
        }

        /// <summary>
        /// Starts with an empty, non-null VETA list, so rows can be added to a fresh instance at
        /// once.
        /// </summary>
        public _z_abdrgType()
        {
			this.VETA = new System.ComponentModel.BindingList<global::Dasta4.z_abdrgVetaType>();
            this.InitDefaults();
        }

        /// <summary>
        /// Leaves VETA null and, when initDefaults is false, skips InitDefaults as well; GetActions
        /// uses this form to get a bare baseline to diff against.
        /// </summary>
        public _z_abdrgType(bool initDefaults)
        {
            if (initDefaults)
                this.InitDefaults();
        }

        /* ELEMENTS AND ATTRIBUTES */

        [global::obvaRel.Util.FieldAttribute(NodeUri = "_z_abdrgType:VETA",XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", Optional = true, Label = "VETA")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "VETA")]
        [global::System.Xml.Serialization.XmlElement(ElementName = "VETA")]
        public global::System.ComponentModel.BindingList<global::Dasta4.z_abdrgVetaType> VETA
        {
            get
            {
                return _VETA;
            }
            // Acts only on a different list instance; assigning the same list again does nothing,
            // not even a notification.
            set
            {
                if (!object.ReferenceEquals(value, _VETA))
                {
                    this._VETA = value;

                    // Each row already in the new list gets this object as its __Parent; a null
                    // list is stored as it is.
                    if (value != null)
                    {
                        foreach (var o in value)
                        {
                            o.__Parent = this;
                        }

                        // Rows added to the list later also get __Parent, found through ItemAdded
                        // and NewIndex; every list change the BindingList reports is forwarded to
                        // NotifyListener under the name VETA.
                        value.ListChanged += (sender, e) =>
                        {
                            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null)
                            {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs("VETA"));
                        };
                    }

                    // The notification for VETA itself goes out only after the new list is wired.
                    this.NotifyPropertyChanged();
                }
            }
		}
    	/// <summary>
    	/// Backing list; it can be null after the bool constructor or an explicit null assignment.
    	/// </summary>
    	protected global::System.ComponentModel.BindingList<global::Dasta4.z_abdrgVetaType> _VETA;
    
        [global::obvaRel.Util.FieldAttribute(NodeUri = "_z_abdrgType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", Required = true, Optional = false, Label = "dat_gen")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "dat_gen")]
        public global::obvaRel.Xsd.AtomicTypes.Date? dat_gen
        {
            get
            {
                return this._dat_gen;
            }
            set
            {
                // Nullable change test: a change in HasValue, or two present values that differ,
                // counts as a change; null to null or an equal date raises nothing.
                if (value.HasValue != this._dat_gen.HasValue || (value.HasValue && value.GetValueOrDefault() != this._dat_gen.GetValueOrDefault()))
                {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged();
                }
            }
		}
    	/// <summary>
    	/// Null means unset, which ValidateDat_gen reports as Required.
    	/// </summary>
    	protected global::obvaRel.Xsd.AtomicTypes.Date? _dat_gen;

        [global::obvaRel.Util.FieldAttribute(NodeUri = "_z_abdrgType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", Required = true, Optional = false, Label = "cas_gen")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "cas_gen")]
        public global::obvaRel.Xsd.AtomicTypes.Time? cas_gen
        {
            get
            {
                return this._cas_gen;
            }
            set
            {
                // Same presence-then-value test as dat_gen, for a time value.
                if (value.HasValue != this._cas_gen.HasValue || (value.HasValue && value.GetValueOrDefault() != this._cas_gen.GetValueOrDefault()))
                {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged();
                }
            }
		}
    	/// <summary>
    	/// Null means unset, which ValidateCas_gen reports as Required.
    	/// </summary>
    	protected global::obvaRel.Xsd.AtomicTypes.Time? _cas_gen;

        /// <summary>
        /// Required attribute of 1 to 8 characters; the setter accepts any string, and the limits
        /// are checked only in ValidateVer_nclp.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(NodeUri = "_z_abdrgType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", Required = true, Optional = false, MaxLength=8, MinLength=1, Label = "ver_nclp")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(8)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "ver_nclp")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName = "ver_nclp")]
        public string ver_nclp
        {
            get
            {
                return this._ver_nclp;
            }
            set
            {
                // String != compares content, so assigning equal text held in another string
                // object raises no notification.
                if (value != this._ver_nclp)
                {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged();
                }
            }
		}

        /// <summary>
        /// Required attribute of 1 to 8 characters, enforced in ValidateVer_ds rather than in the
        /// setter.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(NodeUri = "_z_abdrgType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", Required = true, Optional = false, MaxLength=8, MinLength=1, Label = "ver_ds")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(8)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "ver_ds")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName = "ver_ds")]
        public string ver_ds
        {
            get
            {
                return this._ver_ds;
            }
            set
            {
                if (value != this._ver_ds)
                {
                    this._ver_ds = value;
                    this.NotifyPropertyChanged();
                }
            }
		}

        /// <summary>
        /// Optional attribute: null is allowed, but a present value must have 1 to 50 characters,
        /// so an empty string fails validation.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(NodeUri = "_z_abdrgType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", Optional = true, MaxLength=50, MinLength=1, Label = "uzivatel")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "uzivatel")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName = "uzivatel")]
        public string uzivatel
        {
            get
            {
                return this._uzivatel;
            }
            set
            {
                if (value != this._uzivatel)
                {
                    this._uzivatel = value;
                    this.NotifyPropertyChanged();
                }
            }
		}

        /// <summary>
        /// Optional attribute with the same 1 to 50 character limits as uzivatel.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(NodeUri = "_z_abdrgType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", Optional = true, MaxLength=50, MinLength=1, Label = "cis_klic")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "cis_klic")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName = "cis_klic")]
        public string cis_klic
        {
            get
            {
                return this._cis_klic;
            }
            set
            {
                if (value != this._cis_klic)
                {
                    this._cis_klic = value;
                    this.NotifyPropertyChanged();
                }
            }
		}

        /// <summary>
        /// Optional attribute; a present value must have 1 to 80 characters.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(NodeUri = "_z_abdrgType:e_vsid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", Optional = true, MaxLength=80, MinLength=1, Label = "e_vsid")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(80)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "e_vsid")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsid")]
        public string e_vsid
        {
            get
            {
                return this._e_vsid;
            }
            set
            {
                if (value != this._e_vsid)
                {
                    this._e_vsid = value;
                    this.NotifyPropertyChanged();
                }
            }
		}

        /// <summary>
        /// Optional attribute; a present value must have 1 to 80 characters.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(NodeUri = "_z_abdrgType:e_vsname", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", Optional = true, MaxLength=80, MinLength=1, Label = "e_vsname")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(80)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "e_vsname")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsname")]
        public string e_vsname
        {
            get
            {
                return this._e_vsname;
            }
            set
            {
                if (value != this._e_vsname)
                {
                    this._e_vsname = value;
                    this.NotifyPropertyChanged();
                }
            }
		}

        /// <summary>
        /// Optional attribute; a present value must have 1 to 80 characters.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(NodeUri = "_z_abdrgType:e_vsverid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", Optional = true, MaxLength=80, MinLength=1, Label = "e_vsverid")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(80)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "e_vsverid")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsverid")]
        public string e_vsverid
        {
            get
            {
                return this._e_vsverid;
            }
            set
            {
                if (value != this._e_vsverid)
                {
                    this._e_vsverid = value;
                    this.NotifyPropertyChanged();
                }
            }
		}

        /// <summary>
        /// Writes into an element the caller has already opened. All nine attributes come first,
        /// because an XmlWriter cannot add attributes once child content has been written; the VETA
        /// elements follow.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw)
        {
            // Date and time are turned into their XML text form by XmlConvertAtomic.ToString; the
            // string attributes are passed as they are.
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString((dat_gen)), "dat_gen", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString((cas_gen)), "cas_gen", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, (ver_nclp), "ver_nclp", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, (ver_ds), "ver_ds", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, (uzivatel), "uzivatel", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, (cis_klic), "cis_klic", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, (e_vsid), "e_vsid", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, (e_vsname), "e_vsname", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, (e_vsverid), "e_vsverid", "");
            // Each row becomes its own VETA element, in list order; a null list writes no rows.
            if (this.VETA != null)
			{
			   foreach (global::obvaRel.Util.INativeSerializable o in this.VETA)
			   {
                   global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "VETA", "");
			   }
			}
        }

        /// <summary>
        /// Wraps Serialize in an element named _z_abdrgType in the empty namespace, for when this
        /// object is the element itself rather than content inside the caller's element.
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("_z_abdrgType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. Attributes are read in a fixed order,
        /// each inside xr.Try; attributes that are missing keep the values of a fresh instance, so
        /// VETA is empty and every scalar is null.
        /// </summary>
        public static global::Dasta4._z_abdrgType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
		{
            var o = new global::Dasta4._z_abdrgType();

            // If Parse throws inside the lambda, the assignment never happens, so dat_gen keeps
            // its earlier value.
            if (xr.MoveToAttribute("dat_gen", ""))
				xr.Try(() => o.dat_gen = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", ""))
				xr.Try(() => o.cas_gen = global::obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", ""))
				xr.Try(() => o.ver_nclp = (xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", ""))
				xr.Try(() => o.ver_ds = (xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", ""))
				xr.Try(() => o.uzivatel = (xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", ""))
				xr.Try(() => o.cis_klic = (xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", ""))
				xr.Try(() => o.e_vsid = (xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", ""))
				xr.Try(() => o.e_vsname = (xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", ""))
				xr.Try(() => o.e_vsverid = (xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
            // Returns from the last attribute to the element node, so IsEmptyElement and Depth
            // below refer to the element itself.
            xr.MoveToElement();

            // A self-closing element has no content and no end tag, so the child loop is skipped;
            // the else branch still calls ObjectParsingStart, so the start and end calls stay
            // paired on both paths.
            if (!xr.IsEmptyElement)
            {
                // Depth of the start element, used to find its matching end tag if unexpected
                // content has to be skipped.
                var startElementDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps from the start element to its first child node.
                xr.Read();

                // Rows are collected in a new list and assigned once, so the setter sets __Parent
                // in a single pass; an element without VETA children still ends up with an empty,
                // non-null list.
                var VETA = new global::System.ComponentModel.BindingList<global::Dasta4.z_abdrgVetaType>();
                // Loops while the reader sits on a VETA element in the empty namespace; each row's
                // Deserialize must move the reader past its row, or the loop would never end.
                while (
                       (global::Dasta4.z_abdrgVetaType.CanDeserialize(xr, "VETA", ""))
                    )
                {
                    VETA.Add(global::Dasta4.z_abdrgVetaType.Deserialize(xr));
                }

                o.VETA = VETA;

    			// After the rows the reader should be on this element's end tag; anything else,
    			// such as an unknown child element or text, is recorded as UnexpectedNodeException
    			// and skipped.
    			if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
    			{
    	            xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 760});

    				// Reads until Depth returns to the start depth, which first happens at the
    				// matching end tag, since every node inside the element is deeper; if the
    				// input ends first, Read returns false and the loop stops.
    				while (xr.Read() && (xr.Depth != startElementDepth) )
    					;
    			}
            }
            else
        	    xr.ObjectParsingStart(o);

            // Moves past the end tag or the empty element, leaving the reader on the node after
            // this object for the caller.
            xr.Read();

            // Closes the ObjectParsingStart call made on either branch above.
            xr.ObjectParsingEnd(o); 

            return o;
		}

        /// <summary>
        /// Top-level entry: it opens an XmlReaderEx on the stream, handing path to Create, and
        /// parses one root element. Leftover input becomes NotFullyParsedException, and any
        /// exception thrown while parsing is added to the same reader list, so ThrowExceptionsIfAny
        /// sees parse failures and recorded errors together.
        /// </summary>
        public static global::Dasta4._z_abdrgType Deserialize(System.IO.Stream sr, string path = null)
		{
		    using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
		    {
		        // Stays null if Deserialize throws before returning.
		        global::Dasta4._z_abdrgType o = null;
			    try
			    {
			        o = Dasta4._z_abdrgType.Deserialize(xr);
			        // If EOF is false after the root element, more input follows, such as a second
			        // root or trailing nodes.
			        if (!xr.EOF)
			        	xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));

			    }
			    catch (global::System.Exception ex)
			    {
			        xr.AddException(ex);
			    }

		        xr.ThrowExceptionsIfAny();
			    return o;
		    }
		}

        /// <summary>
        /// Encodes s as UTF-8 and reads it through the stream overload, so the same error
        /// collection and full-parse check apply.
        /// </summary>
        public static global::Dasta4._z_abdrgType Deserialize(string s)
        {
            return global::Dasta4._z_abdrgType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// The file is opened read-only and closed when parsing returns or throws.
        /// </summary>
        public static global::Dasta4._z_abdrgType DeserializeFromFile(string path)
		{
	        using(var file = System.IO.File.OpenRead(path))
			    return Dasta4._z_abdrgType.Deserialize(file);
		}

        /// <summary>
        /// Only the file read is asynchronous: the whole file is copied into memory, then parsed
        /// synchronously from there.
        /// </summary>
        public static async System.Threading.Tasks.Task<global::Dasta4._z_abdrgType> DeserializeFromFileAsync(string path)
		{
	        using(var memoryStream = new System.IO.MemoryStream())
            using (var streamFromFile = System.IO.File.OpenRead(path))
	        {
                await streamFromFile.CopyToAsync(memoryStream);
                // CopyToAsync leaves the memory stream at its end; without this reset the parser
                // would see no input.
                memoryStream.Position = 0;
                return Dasta4._z_abdrgType.Deserialize(memoryStream);
		    }
		}

        /// <summary>
        /// True only on a start element whose local name and namespace equal the given ones;
        /// attributes, text and end tags give false.
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// Checks this object and its rows and adds each problem to ctx instead of stopping at the
        /// first. With calledFromDerived true, the OnBeforeValidate and ctx.Validate calls are
        /// skipped and left to the caller.
        /// </summary>
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

            // Anonymous use builds the path here from the z_abdrg counter, shown 1-based: path
            // "doc" with a counter value of 2 gives "doc/z_abdrg[3]", and a null path with 0 gives
            // "z_abdrg[1]"; a null index adds no brackets.
            if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("z_abdrg");
			    path = (path == null ? "" : path + "/") + "z_abdrg" + (index == null ? "" : "[" + (index + 1) + "]");
			}

            // Each member check below runs on its own and adds its own violations; none of them
            // stops the others.
            this.ValidateVETA(ctx, path);
            this.ValidateDat_gen(ctx, path);
            this.ValidateCas_gen(ctx, path);
            this.ValidateVer_nclp(ctx, path);
            this.ValidateVer_ds(ctx, path);
            this.ValidateUzivatel(ctx, path);
            this.ValidateCis_klic(ctx, path);
            this.ValidateE_vsid(ctx, path);
            this.ValidateE_vsname(ctx, path);
            this.ValidateE_vsverid(ctx, path);

            // The whole object goes to ctx after the member checks, matching the OnBeforeValidate
            // call above.
            if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Validates each row as a non-anonymous child with a 1-based path and 0-based index: the
        /// second row under "doc/z_abdrg[1]" gets "doc/z_abdrg[1]/VETA[2]" and index 1. A null or
        /// empty list adds nothing, since VETA is optional.
        /// </summary>
        public void ValidateVETA(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (VETA != null && VETA.Count() > 0)
            {
                int objectIndex = 0;
                foreach (var o in VETA)
                {
                    o.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (objectIndex + 1) + "]", false, false, index: objectIndex);
                    objectIndex++;
                }
            }
        }

        public void ValidateDat_gen(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
             if (dat_gen == null)
             {
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 869});
             }
            
        }

        /// <summary>
        /// Same Required rule for cas_gen, with no further checks on a present time.
        /// </summary>
        public void ValidateCas_gen(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
             if (cas_gen == null)
             {
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 870});
             }
            
        }

        /// <summary>
        /// A present value is checked against both limits, and null is a Required violation: ""
        /// gives MinLength (0 &lt; 1), a 9-character string gives MaxLength (9 &gt; 8), and each
        /// violation carries the actual length and text.
        /// </summary>
        public void ValidateVer_nclp(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
             if (this.ver_nclp != null)
             {
                if (this.ver_nclp.Length < (1))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871});

                if (this.ver_nclp.Length > (8))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871});

             }
             else
             {
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871});
             }
            
        }

        /// <summary>
        /// Same rules as ver_nclp: required, with 1 to 8 characters.
        /// </summary>
        public void ValidateVer_ds(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
             if (this.ver_ds != null)
             {
                if (this.ver_ds.Length < (1))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872});

                if (this.ver_ds.Length > (8))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872});

             }
             else
             {
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872});
             }
            
        }

        /// <summary>
        /// Optional: null adds nothing, while a present value must have 1 to 50 characters, so ""
        /// gives a MinLength violation.
        /// </summary>
        public void ValidateUzivatel(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
             if (this.uzivatel != null)
             {
                if (this.uzivatel.Length < (1))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873});

                if (this.uzivatel.Length > (50))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873});

             }
            
        }

        /// <summary>
        /// Optional, with 1 to 50 characters when present.
        /// </summary>
        public void ValidateCis_klic(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
             if (this.cis_klic != null)
             {
                if (this.cis_klic.Length < (1))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874});

                if (this.cis_klic.Length > (50))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874});

             }
            
        }

        /// <summary>
        /// Optional, with 1 to 80 characters when present; a length of 81 gives MaxLength.
        /// </summary>
        public void ValidateE_vsid(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
             if (this.e_vsid != null)
             {
                if (this.e_vsid.Length < (1))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MinLength", "1", this.e_vsid.Length, this.e_vsid){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875});

                if (this.e_vsid.Length > (80))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", this.e_vsid.Length, this.e_vsid){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875});

             }
            
        }

        /// <summary>
        /// Optional, with 1 to 80 characters when present.
        /// </summary>
        public void ValidateE_vsname(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
             if (this.e_vsname != null)
             {
                if (this.e_vsname.Length < (1))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MinLength", "1", this.e_vsname.Length, this.e_vsname){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876});

                if (this.e_vsname.Length > (80))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", this.e_vsname.Length, this.e_vsname){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876});

             }
            
        }

        /// <summary>
        /// Optional, with 1 to 80 characters when present.
        /// </summary>
        public void ValidateE_vsverid(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
             if (this.e_vsverid != null)
             {
                if (this.e_vsverid.Length < (1))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", this.e_vsverid.Length, this.e_vsverid){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877});

                if (this.e_vsverid.Length > (80))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877});

             }
            
        }
        
		/// <summary>
		/// NotMapped and XmlIgnore keep Block out of mapping and XmlSerializer output.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore]
		public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }


		/// <summary>
		/// Created on first read and kept afterwards, so callers never get null.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore]
		public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
			get { return this._AccessControl ?? (this._AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}
		private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

		/// <summary>
		/// Same lazy creation as AccessControl, with its own separate instance.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore]
		public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			get { return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}
		private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

		/// <summary>
		/// Applies one action to the member its Path names, matched character by character; a null
		/// Path is treated as empty and, like any unknown path, changes nothing. Scalar paths take
		/// their value from action.Value._choice_0 in the member's type, while VETA handles insert,
		/// update and delete.
		/// </summary>
		public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
            string path = action.Path ?? "";

            // Exact match on "VETA": length 4 and each character.
            if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A')
            {
                // ActionKind is compared case-sensitively; any other kind leaves VETA unchanged
                // but still returns.
                if (action.ActionKind == "insert")
                {
                    // Appends all rows carried by the action to the existing list.
                    this.VETA.AddRange(global::obvaRel.Xsd.UtilIVersioned.GetValues<global::Dasta4.z_abdrgVetaType>(action));
                }
                else if (action.ActionKind == "update")
                {
                    // Update applies the child blocks to the row found by its klic key (null as ""),
                    // as delete does.
                    global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<global::Dasta4.z_abdrgVetaType>(action.ChildBlocks, this.VETA.GetValue(action.Key, x => x.klic ?? ""));
                }
                else if (action.ActionKind == "delete")
                {
                    // Finds the row whose klic, with null read as "", equals action.Key, and
                    // removes it from the list.
                    var removedObject = this.VETA.GetValue(action.Key, x => x.klic ?? "");
                    this.VETA.Remove(removedObject);
                }
                return;
            }
            else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
            {
            	this.dat_gen = action.Value._choice_0.DateValue.Value;
            	return;
            }
            else if (path.Length >= 1 && path[0] == 'c')
            {
                if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
                {
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                    return;
                }
                else if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c')
                {
                    this.cis_klic = action.Value._choice_0.StringValue;
                    return;
                }
            }
            else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_')
            {
                if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p')
                {
                    this.ver_nclp = action.Value._choice_0.StringValue;
                    return;
                }
                else if (path.Length == 6 && path[4] == 'd' && path[5] == 's')
                {
                    this.ver_ds = action.Value._choice_0.StringValue;
                    return;
                }
            }
            else if (path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l')
            {
            	this.uzivatel = action.Value._choice_0.StringValue;
            	return;
            }
            else if (path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's')
            {
                if (path.Length == 6 && path[4] == 'i' && path[5] == 'd')
                {
                    this.e_vsid = action.Value._choice_0.StringValue;
                    return;
                }
                else if (path.Length == 8 && path[4] == 'n' && path[5] == 'a' && path[6] == 'm' && path[7] == 'e')
                {
                    this.e_vsname = action.Value._choice_0.StringValue;
                    return;
                }
                else if (path.Length == 9 && path[4] == 'v' && path[5] == 'e' && path[6] == 'r' && path[7] == 'i' && path[8] == 'd')
                {
                    this.e_vsverid = action.Value._choice_0.StringValue;
                    return;
                }
            }

		}

        /// <summary>
        /// Untyped entry: newVersion is cast, so null stays null and takes the create path, while
        /// an object of another type throws InvalidCastException.
        /// </summary>
        public System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (_z_abdrgType) newVersion);
		}
        /// <summary>
        /// Lists the actions that turn this version into newVersion: one collection update for
        /// VETA, with rows matched by klic (null as ""), plus one update for each scalar attribute
        /// whose value differs.
        /// </summary>
        public System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, _z_abdrgType newVersion)
        {
            var result = new System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();

            _z_abdrgType current = this;

            // With no new version, a create action is recorded for this object, then a bare
            // instance (VETA null, all attributes unset) is diffed against this one, so each
            // non-null attribute appears as an update from null.
            if (newVersion == null)
            {
                current = new global::Dasta4._z_abdrgType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(result, this);
                result.AddRange(current.GetActions(ctx, newVersion));
                return result;
            }

			// Scalars are compared with !=: nullable date and time compare presence and value, and
			// strings compare content, so equal text produces no action.
			global::obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<global::Dasta4.z_abdrgVetaType, System.String>(result, ctx, "VETA", current.VETA, newVersion.VETA, x => x.klic ?? "");if (current.dat_gen != newVersion.dat_gen) UtilIVersioned.AddUpdate(result, "dat_gen", current.dat_gen, newVersion.dat_gen);if (current.cas_gen != newVersion.cas_gen) UtilIVersioned.AddUpdate(result, "cas_gen", current.cas_gen, newVersion.cas_gen);if (current.ver_nclp != newVersion.ver_nclp) UtilIVersioned.AddUpdate(result, "ver_nclp", current.ver_nclp, newVersion.ver_nclp);if (current.ver_ds != newVersion.ver_ds) UtilIVersioned.AddUpdate(result, "ver_ds", current.ver_ds, newVersion.ver_ds);if (current.uzivatel != newVersion.uzivatel) UtilIVersioned.AddUpdate(result, "uzivatel", current.uzivatel, newVersion.uzivatel);if (current.cis_klic != newVersion.cis_klic) UtilIVersioned.AddUpdate(result, "cis_klic", current.cis_klic, newVersion.cis_klic);if (current.e_vsid != newVersion.e_vsid) UtilIVersioned.AddUpdate(result, "e_vsid", current.e_vsid, newVersion.e_vsid);if (current.e_vsname != newVersion.e_vsname) UtilIVersioned.AddUpdate(result, "e_vsname", current.e_vsname, newVersion.e_vsname);if (current.e_vsverid != newVersion.e_vsverid) UtilIVersioned.AddUpdate(result, "e_vsverid", current.e_vsverid, newVersion.e_vsverid);

			return result;
		}

        /// <summary>
        /// Owner link; for this type's rows, the VETA setter fills their __Parent with this object.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(NodeUri = "_z_abdrgType:__Parent", Required = true, Optional = false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
		public object __Parent { get; set; }
	    /// <summary>
	    /// Copies into dest while ctx tracks identity: a dest already in DestInstances is returned
	    /// at once, which stops repeated or circular copies. Rows are copied into the instance
	    /// ctx.GetInstance returns for each source row; when this.VETA is null or empty, dest.VETA
	    /// is left as it was.
	    /// </summary>
	    public _z_abdrgType CopyTo(_z_abdrgType dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest)) 
				return dest;

			this.CopyToAtomic(dest);

			if (this.VETA != null && this.VETA.Any())
				dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<global::Dasta4.z_abdrgVetaType>(o), ctx)).ToBindingList();

			// AfterCopy runs only once the scalars and rows are in place.
			ctx.AfterCopy(this, dest);
			return dest;
		}
        /// <summary>
        /// Deep copy through CopyTo with a fresh context; the new target starts with an empty VETA
        /// list, which it keeps if this object has no rows.
        /// </summary>
        public object Clone()
		{
		    return this.CopyTo(new global::Dasta4._z_abdrgType(), new MappingContext());
		}

        /// <summary>
        /// Copies only the nine scalar attributes, not VETA, __Parent, Block or the access
        /// controls; the values go through the setters, so dest raises its own change
        /// notifications.
        /// </summary>
        public _z_abdrgType CopyToAtomic(_z_abdrgType dest)
		{
			dest.dat_gen = this.dat_gen;
			dest.cas_gen = this.cas_gen;
			dest.ver_nclp = this.ver_nclp;
			dest.ver_ds = this.ver_ds;
			dest.uzivatel = this.uzivatel;
			dest.cis_klic = this.cis_klic;
			dest.e_vsid = this.e_vsid;
			dest.e_vsname = this.e_vsname;
			dest.e_vsverid = this.e_vsverid;
			return dest;
		}

        /// <summary>
        /// Checks each klic in the shared Z_ABDRG table against the abd_stav_kod rules of
        /// anam_abdType, using one reused instance and a fresh ValidationContext per key. Failures
        /// are only written to Trace; nothing is returned or thrown.
        /// </summary>
        public static void ValidateKeys()
        {
            var val = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abdType();
            foreach (var o in global::Dasta4.DataProvider.CiselnikDs.Z_ABDRG.VETA)
            {
                val.abd_stav_kod = o.klic;
                var ctx = new global::obvaRel.Xsd.ValidationContext();
                val.ValidateAbd_stav_kod(ctx, null);
                if (ctx.Violations.Any())
                {
                    // The line lists every violation for the key, joined by ", ", and ends with
                    // the key itself.
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abdType:abd_stav_kod: " + ctx.Violations.Select(violation => violation.MappedStandaloneMessage).Join(", ") + " (Z_ABDRG.klic: " + o.klic + ")");
                }
            }
        }

	    /// <summary>
	    /// Joins the non-empty parts with ", ": rows first, then attributes in declaration order.
	    /// E.g. no rows, dat_gen and cas_gen null, ver_nclp "A", ver_ds "B" and the rest null gives
	    /// "A, B".
	    /// </summary>
	    public override string ToString()
		{
		    return new string[] { this.VETA == null ? "" : VETA.Select(o => o + "").Join(", "), this.dat_gen + "", this.cas_gen + "", this.ver_nclp ?? "", this.ver_ds ?? "", this.uzivatel ?? "", this.cis_klic ?? "", this.e_vsid ?? "", this.e_vsname ?? "", this.e_vsverid ?? "" }.Where(o => o != "").Join(", ");
		}


        /// <summary>
        /// Builds a display tree: one child node per attribute (the required ones always, the
        /// optional ones only when not null), then one VETA node per row with a 0-based Index. ctx
        /// remembers each object's node, and on a second visit the children of the earlier node are
        /// added to _n, so shared or circular references do not recurse again.
        /// </summary>
        public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new global::obvaRel.Util.MappingContextBase();

            if (_n == null)
                _n = new obvaRel.Xsd.Node() { Name = "_z_abdrgType" };

            global::obvaRel.Xsd.Node typeNode;
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // Registered before the children are built, so a path that leads back to this object
            // hits the lookup above.
            ctx.AddNode(this, _n);

            _n.Add(new obvaRel.Xsd.Node { Name = "dat_gen", Label = "dat_gen", Value = this.dat_gen + "", ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node { Name = "cas_gen", Label = "cas_gen", Value = this.cas_gen + "", ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node { Name = "ver_nclp", Label = "ver_nclp", Value =  this.ver_nclp ?? "", ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node { Name = "ver_ds", Label = "ver_ds", Value =  this.ver_ds ?? "", ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            if (this.uzivatel != null)
				_n.Add(new obvaRel.Xsd.Node { Name = "uzivatel", Label = "uzivatel", Value =  this.uzivatel ?? "", ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            if (this.cis_klic != null)
				_n.Add(new obvaRel.Xsd.Node { Name = "cis_klic", Label = "cis_klic", Value =  this.cis_klic ?? "", ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            if (this.e_vsid != null)
				_n.Add(new obvaRel.Xsd.Node { Name = "e_vsid", Label = "e_vsid", Value =  this.e_vsid ?? "", ValueObj = this.e_vsid, MinOccurs = 0, MaxOccurs = 1 });
            if (this.e_vsname != null)
				_n.Add(new obvaRel.Xsd.Node { Name = "e_vsname", Label = "e_vsname", Value =  this.e_vsname ?? "", ValueObj = this.e_vsname, MinOccurs = 0, MaxOccurs = 1 });
            if (this.e_vsverid != null) 
				_n.Add(new obvaRel.Xsd.Node { Name = "e_vsverid", Label = "e_vsverid", Value =  this.e_vsverid ?? "", ValueObj = this.e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
			if (this.VETA != null)
			{
				int objectIndex = 0;
				// OfType skips null rows and rows that do not implement ITree, and objectIndex
				// counts only the rows that are included.
				foreach (var o in this.VETA.OfType<global::obvaRel.Xsd.ITree>())
				{
					_n.Add(o.ToNode(new obvaRel.Xsd.Node { Name = "VETA", Label = "VETA", ValueObj = o, Index = objectIndex, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					objectIndex++;
				}
			}
            // ValueObj points at this object, so the node leads back to its source.
            _n.ValueObj = this;
            return _n;
        }
    }

}

#pragma warning restore 1591
