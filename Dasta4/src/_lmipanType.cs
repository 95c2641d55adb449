using System.Linq;
using obvaRel.Util;

namespace Dasta4
{
    /// <summary>
    /// Class providing binding to element LMIPAN.
    /// XPath of the node: /_lmipanType.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="_lmipanType", Namespace="")]
    [obvaRel.Util.Field(NodeUri  = "_lmipanType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class _lmipanType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_lmipanType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    #region Inheritance
    #endregion
    {
        #region Fields
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        protected global::System.ComponentModel.BindingList<lmipanVetaType> _VETA;
        protected global::System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
        protected global::System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
        protected string _ver_nclp;
        protected string _ver_ds;
        protected string _uzivatel;
        protected string _cis_klic;
        protected string _e_vsid;
        protected string _e_vsname;
        protected string _e_vsverid;
        #endregion

        #region Constructors
        public _lmipanType() 
        {
            // The parameterless constructor always creates an empty VETA list. The bool
            // constructor never creates one, so VETA stays null there.
            VETA = new global::System.ComponentModel.BindingList<lmipanVetaType>();
            InitDefaults();
        }
        public _lmipanType(bool initDefaults) 
        {
            // Passing false skips InitDefaults as well, which gives a bare instance for diffing in
            // GetActions.
            if (initDefaults) InitDefaults();
        }
		#endregion

		#region Init Defaults
        public virtual void InitDefaults() 
        {
        }
		#endregion

		#region Inheritance
		#endregion

		#region Property Change Handling

		/// <summary>
		/// Occurs when one of the properties was changed.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				// The add and remove accessors are lock-free. They combine the delegates and retry
				// the compare-exchange until no other thread has swapped the field in between.
				System.ComponentModel.PropertyChangedEventHandler handler = propertyChanged;
				System.ComponentModel.PropertyChangedEventHandler newHandler;

				do {
					newHandler = handler;
					System.ComponentModel.PropertyChangedEventHandler d = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(
                    newHandler, value);
					handler = System.Threading.Interlocked.CompareExchange(
                    ref propertyChanged, d, newHandler);
				} while(handler != newHandler);
			}
			remove
			{
				System.ComponentModel.PropertyChangedEventHandler handler = propertyChanged;
				System.ComponentModel.PropertyChangedEventHandler newHandler;

				do
				{
					newHandler = handler;
					System.ComponentModel.PropertyChangedEventHandler d = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(
					(System.Delegate)newHandler, (System.Delegate)value);
					handler = System.Threading.Interlocked.CompareExchange(
					ref propertyChanged, d, newHandler);
				}
				while (handler != newHandler);
			}
		}

		/// <summary>
		/// Raises <see cref="PropertyChanged"/> notification event.
		/// </summary>
		/// <param name="propertyName"></param>
		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try
			{
			    // The null check works on the field directly. A handler removed on another thread
			    // between the check and the call can still be invoked.
			    if (propertyChanged != null) {
				    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
				}
			}
			catch (System.Exception ex)
			{
			    // Exceptions from subscribers are only traced, so one failing handler cannot stop
			    // the tree listener below from being notified.
			    global::System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
		    // The tree listener is notified even when there are no subscribers and even after a
		    // subscriber threw.
		    obvaRel.Xsd.TreeExtensions.NotifyListener(this, 
                new System.ComponentModel.PropertyChangedEventArgs(propertyName)); 
		}
		#endregion

		#region Serialization
		/// <summary>
		/// 	Serializes this object.
		/// </summary>
		public virtual void Serialize(global::System.Xml.XmlWriter xw)
		{
			// Attributes are written before any child element, as XmlWriter requires. Null values
			// go through WriteAttribute.
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, e_vsid, "e_vsid", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, e_vsname, "e_vsname", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, e_vsverid, "e_vsverid", "");

            // Each VETA item is written as its own VETA element, in list order.
            if (VETA != null) foreach(obvaRel.Util.INativeSerializable item in VETA) { obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "VETA", ""); }
		}

		/// <summary>
		/// Serializes the object as an ELEMENT node.
		/// </summary>
		/// <param name="xw"></param>
		public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
		{
		    // The element name is the type name itself with no namespace. Serialize on its own
		    // writes only attributes and children into an element that is already open.
		    xw.WriteStartElement("_lmipanType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// 	Deserializes workflow markup into an object.
		/// </summary>
		/// <param name="xr">XmlReaderEx</param>
		/// <returns>Object</returns>
		public static _lmipanType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			_lmipanType o;
			o = new _lmipanType();

			// Each attribute is parsed inside Try. A malformed value is recorded against its
			// schema location and does not stop the parse.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);

            // The reader must be back on the element before IsEmptyElement is tested, because the
            // attribute reads moved it.
            xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The starting depth is kept so that unexpected content can be skipped until the
				// reader returns to this element's end tag.
				int d0 = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();

				{ // VETA
					global::System.ComponentModel.BindingList<lmipanVetaType> col = new global::System.ComponentModel.BindingList<lmipanVetaType>();
					// Only consecutive VETA elements are read. The first other node ends the loop
					// and is handled as unexpected content.
					while (lmipanVetaType.CanDeserialize(xr, "VETA", "")) {
						lmipanVetaType item;
						item = lmipanVetaType.Deserialize(xr);
						col.Add(item);
					}
					// The new list goes through the VETA setter, so the parents are set and the
					// change handler is attached.
					o.VETA = col;
        }

				// Skip rest of the content if any.
				if (!(xr.NodeType == global::System.Xml.XmlNodeType.EndElement)) {
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 310 });
                    // After recording the unexpected node, the reader skips to the end tag at the
                    // starting depth so that parsing of the enclosing element can continue.
                    while (xr.Read() && xr.Depth != d0) {}
                }
			} else
				xr.ObjectParsingStart(o);
            // This consumes the end tag, or the empty element, so the reader is left on the next
            // sibling.
            xr.Read();

			xr.ObjectParsingEnd(o);
	        return o;
		}

		/// <summary>
		/// 	Deserializes workflow markup into an object.
		/// </summary>
		/// <param name="sr">Input stream to deserialize markup from.</param>
		/// <returns>Object</returns>
		public static _lmipanType Deserialize(global::System.IO.Stream sr, string path = null)
		{
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, path: path))
            {
            	_lmipanType ret = null;
				try
				{
					ret = Deserialize(xr);
    				// Content left after the root element is recorded as not fully parsed.
    				if (!xr.EOF)
	    				xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
	        		}
	        		catch (global::System.Exception ex)
	        		{
				    	// Exceptions are collected and then thrown together, so one call reports
				    	// every parse problem, including those added by Try.
				    	xr.AddException(ex);
				    }
                    xr.ThrowExceptionsIfAny();
                return ret;
            }
		}

		/// <summary>
		/// Deserializes workflow markup into an object.
		/// </summary>
		/// <param name="s">string workflow markup to deserialize</param>
		/// <returns>Object</returns>
		public static _lmipanType Deserialize(string s)
		{
			// The string is encoded as UTF-8 before reading, so an encoding declaration inside the
			// text does not change how it is decoded.
			return Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>
		/// Deserializes workflow markup into an object.
		/// </summary>
		/// <param name="path">string path where reads the XML file.</param>
		/// <returns>Object</returns>
		public static _lmipanType DeserializeFromFile(string path)
		{
			using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path)) {
				return Deserialize(fs);
			}
		}

		/// <summary>
		/// Deserializes workflow markup into an object.
		/// </summary>
		/// <param name="path">string path where reads the XML file.</param>
		/// <returns>Object</returns>
		public async static global::System.Threading.Tasks.Task<_lmipanType> DeserializeFromFileAsync(string path)
		{
            _lmipanType ret = null;
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path)) {
			    // The whole file is read into memory asynchronously, and parsing then runs
			    // synchronously on the copy.
			    await fs.CopyToAsync(ms);
			    ms.Position = 0;
				ret = _lmipanType.Deserialize(ms);
			}
            return ret;
		}

        /// <summary>
        /// Returns true if xr is at a start tag that can be parsed into this type.
        /// </summary>
		/// <param name="xr">XmlReader</param>
		/// <param name="localName">Name of an element</param>
		/// <param name="ns">ns namespace</param>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
	        // The reader must be on a start tag with exactly this local name and namespace. An
	        // empty string means no namespace.
	        return xr.NamespaceURI == ns
				&& xr.LocalName == localName 
				&& xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }
        #endregion

        #region Validation
        /// <summary>
        /// Validates _lmipanType object against XML schema.
        /// </summary>
		/// <param name="ctx">ValidationContext that collects violations. For a new instance use <code>new ValidationContext(); <see cref="obvaRel.Xsd.ValidationContext"/></code></param>
		/// <param name="path">path to this instance, by default it's the root node.</param>
		/// <param name="anonymous">true if the node is anonymous; <see cref="obvaRel.Util.FieldAttribute"/></param>
		/// <param name="calledFromDerived">(optional) true indicates it was called from derived class..</param>
		/// <param name="index">(optional) index</param>
        public virtual void Validate(
			obvaRel.Xsd.ValidationContext ctx, 
			string path = null, 
			bool anonymous = true, 
			bool calledFromDerived = false, 
			int? index = 0)
        {
			// A derived class calls this with calledFromDerived true, so the before and after
			// hooks run only once, in the most derived call.
			if (!calledFromDerived)
			    ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				// An anonymous node gets a 1-based position from the per-context counter. The
				// first lmipan gives the path "lmipan[1]".
				index = ctx.GetCountOfElementAndIncrement("lmipan");
    		    path = (path == null ? "" : path + "/") + "lmipan" + (index == null ? "" : "[" + (index + 1) + "]");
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

			if (!calledFromDerived) {
				ctx.Validate(this, path, anonymous);
            }
        }

        /// <summary>
        /// Validates VETA
        /// <p>XPath of the node being validated: _lmipanType/VETA.</p>
		/// <p>The method validates the object against the following requirements:
		/// 	<ul>
		/// 		<li>
		/// 		Multiple occurences of the element are not prohibited.
		/// 		</li>
		/// 	</ul>
		/// </p>
		/// </summary>
		/// <param name="ctx">ValidationContext that collects violations.</param>
		/// <param name="path">path to this instance, by default it's the root node.</param>
        public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
			if (VETA != null && VETA.Count() > 0)
			{
				int ctr = 0;
				foreach (obvaRel.Xsd.IValidatable item in VETA)
				{
					// Child paths are 1-based while the index passed on is 0-based. The second
					// item gets the path "VETA[2]" and the index 1.
					item.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (ctr + 1) + "]", false, false, ctr);
					ctr++;
				}
			}
        }

        /// <summary>
        /// Validates dat_gen
        /// <p>XPath of the node being validated: _lmipanType/@dat_gen.</p>
		/// <p>The method validates the object against the following requirements:
		/// 	<ul>
		/// 		<li>
		/// 		Attribute dat_gen is mandatory.
		/// 		</li>
		///		</ul>
		///	</p>
		/// </summary>
		/// <param name="ctx">ValidationContext that collects violations.</param>
		/// <param name="path">path to this instance, by default it's the root node.</param>
        public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
			// Only absence is checked. Date values need no length checks.
			if (dat_gen != null) {
			} else {
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
					path + "[@dat_gen]", 
					"Required", 
					null, 
					null, 
					null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869 });
			}
        }

        /// <summary>
        /// Validates cas_gen
        /// <p>XPath of the node being validated: _lmipanType/@cas_gen.</p>
		/// <p>The method validates the object against the following requirements:
		/// 	<ul>
		/// 		<li>
		/// 		Attribute cas_gen is mandatory.
		/// 		</li>
		///		</ul>
		///	</p>
		/// </summary>
		/// <param name="ctx">ValidationContext that collects violations.</param>
		/// <param name="path">path to this instance, by default it's the root node.</param>
        public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
			if (cas_gen != null) {
			} else {
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
					path + "[@cas_gen]", 
					"Required", 
					null, 
					null, 
					null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870 });
			}
        }

        /// <summary>
        /// Validates ver_nclp
        /// <p>XPath of the node being validated: _lmipanType/@ver_nclp.</p>
		/// <p>The method validates the object against the following requirements:
		/// 	<ul>
		/// 		<li>
		/// 		Attribute ver_nclp is mandatory.
		/// 		</li><li>
		/// 		Length of the value must be at least 1 characters.
		/// 		</li><li>
		/// 		Length of the value must be at most 8 characters.
		/// 		</li>
		///		</ul>
		///	</p>
		/// </summary>
		/// <param name="ctx">ValidationContext that collects violations.</param>
		/// <param name="path">path to this instance, by default it's the root node.</param>
        public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
			// A null value is reported as Required. A present value is checked against both length
			// bounds, so an empty string is reported as MinLength and not as Required.
			if (ver_nclp != null) {
				if (ver_nclp.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
				    path + "[@ver_nclp]", 
				    "MinLength", 
				    "1", 
				    ver_nclp.Length, 
				    ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 } );
				if (ver_nclp.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
				    path + "[@ver_nclp]", 
				    "MaxLength", 
				    "8", 
				    ver_nclp.Length, 
				    ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 } );
			} else {
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
					path + "[@ver_nclp]", 
					"Required", 
					null, 
					null, 
					null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
			}
        }

        /// <summary>
        /// Validates ver_ds
        /// <p>XPath of the node being validated: _lmipanType/@ver_ds.</p>
		/// <p>The method validates the object against the following requirements:
		/// 	<ul>
		/// 		<li>
		/// 		Attribute ver_ds is mandatory.
		/// 		</li><li>
		/// 		Length of the value must be at least 1 characters.
		/// 		</li><li>
		/// 		Length of the value must be at most 8 characters.
		/// 		</li>
		///		</ul>
		///	</p>
		/// </summary>
		/// <param name="ctx">ValidationContext that collects violations.</param>
		/// <param name="path">path to this instance, by default it's the root node.</param>
        public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
			if (ver_ds != null) {
				if (ver_ds.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
				    path + "[@ver_ds]", 
				    "MinLength", 
				    "1", 
				    ver_ds.Length, 
				    ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 } );
				if (ver_ds.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
				    path + "[@ver_ds]", 
				    "MaxLength", 
				    "8", 
				    ver_ds.Length, 
				    ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 } );
			} else {
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
					path + "[@ver_ds]", 
					"Required", 
					null, 
					null, 
					null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
			}
        }

        /// <summary>
        /// Validates uzivatel
        /// <p>XPath of the node being validated: _lmipanType/@uzivatel.</p>
		/// <p>The method validates the object against the following requirements:
		/// 	<ul>
		/// 		<li>
		/// 		Length of the value must be at least 1 characters.
		/// 		</li><li>
		/// 		Length of the value must be at most 50 characters.
		/// 		</li>
		///		</ul>
		///	</p>
		/// </summary>
		/// <param name="ctx">ValidationContext that collects violations.</param>
		/// <param name="path">path to this instance, by default it's the root node.</param>
        public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
			// This attribute is optional. Null is accepted silently, and only a value that is
			// present is checked for a length from 1 to 50.
			if (uzivatel != null) {
				if (uzivatel.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
				    path + "[@uzivatel]", 
				    "MinLength", 
				    "1", 
				    uzivatel.Length, 
				    uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 } );
				if (uzivatel.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
				    path + "[@uzivatel]", 
				    "MaxLength", 
				    "50", 
				    uzivatel.Length, 
				    uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 } );
			}
        }

        /// <summary>
        /// Validates cis_klic
        /// <p>XPath of the node being validated: _lmipanType/@cis_klic.</p>
		/// <p>The method validates the object against the following requirements:
		/// 	<ul>
		/// 		<li>
		/// 		Length of the value must be at least 1 characters.
		/// 		</li><li>
		/// 		Length of the value must be at most 50 characters.
		/// 		</li>
		///		</ul>
		///	</p>
		/// </summary>
		/// <param name="ctx">ValidationContext that collects violations.</param>
		/// <param name="path">path to this instance, by default it's the root node.</param>
        public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
			if (cis_klic != null) {
				if (cis_klic.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
				    path + "[@cis_klic]", 
				    "MinLength", 
				    "1", 
				    cis_klic.Length, 
				    cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 } );
				if (cis_klic.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
				    path + "[@cis_klic]", 
				    "MaxLength", 
				    "50", 
				    cis_klic.Length, 
				    cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 } );
			}
        }

        /// <summary>
        /// Validates e_vsid
        /// <p>XPath of the node being validated: _lmipanType/@e_vsid.</p>
		/// <p>The method validates the object against the following requirements:
		/// 	<ul>
		/// 		<li>
		/// 		Length of the value must be at least 1 characters.
		/// 		</li><li>
		/// 		Length of the value must be at most 80 characters.
		/// 		</li>
		///		</ul>
		///	</p>
		/// </summary>
		/// <param name="ctx">ValidationContext that collects violations.</param>
		/// <param name="path">path to this instance, by default it's the root node.</param>
        public void ValidateE_vsid(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
			if (e_vsid != null) {
				if (e_vsid.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
				    path + "[@e_vsid]", 
				    "MinLength", 
				    "1", 
				    e_vsid.Length, 
				    e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 } );
				if (e_vsid.Length > 80) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
				    path + "[@e_vsid]", 
				    "MaxLength", 
				    "80", 
				    e_vsid.Length, 
				    e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 } );
			}
        }

        /// <summary>
        /// Validates e_vsname
        /// <p>XPath of the node being validated: _lmipanType/@e_vsname.</p>
		/// <p>The method validates the object against the following requirements:
		/// 	<ul>
		/// 		<li>
		/// 		Length of the value must be at least 1 characters.
		/// 		</li><li>
		/// 		Length of the value must be at most 80 characters.
		/// 		</li>
		///		</ul>
		///	</p>
		/// </summary>
		/// <param name="ctx">ValidationContext that collects violations.</param>
		/// <param name="path">path to this instance, by default it's the root node.</param>
        public void ValidateE_vsname(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
			if (e_vsname != null) {
				if (e_vsname.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
				    path + "[@e_vsname]", 
				    "MinLength", 
				    "1", 
				    e_vsname.Length, 
				    e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 } );
				if (e_vsname.Length > 80) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
				    path + "[@e_vsname]", 
				    "MaxLength", 
				    "80", 
				    e_vsname.Length, 
				    e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 } );
			}
        }

        /// <summary>
        /// Validates e_vsverid
        /// <p>XPath of the node being validated: _lmipanType/@e_vsverid.</p>
		/// <p>The method validates the object against the following requirements:
		/// 	<ul>
		/// 		<li>
		/// 		Length of the value must be at least 1 characters.
		/// 		</li><li>
		/// 		Length of the value must be at most 80 characters.
		/// 		</li>
		///		</ul>
		///	</p>
		/// </summary>
		/// <param name="ctx">ValidationContext that collects violations.</param>
		/// <param name="path">path to this instance, by default it's the root node.</param>
        public void ValidateE_vsverid(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
			if (e_vsverid != null) {
				if (e_vsverid.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
				    path + "[@e_vsverid]", 
				    "MinLength", 
				    "1", 
				    e_vsverid.Length, 
				    e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 } );
				if (e_vsverid.Length > 80) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
				    path + "[@e_vsverid]", 
				    "MaxLength", 
				    "80", 
				    e_vsverid.Length, 
				    e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 } );
			}
        }

        #endregion

        #region Properties
        /// <summary>
        /// Name: Block, Label: , Type: BlockType
        /// The node's XPath is: */_lmipanType:Block
        /// Min Occurences: 0
        /// Max Occurences: 1
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get { return _Block; }
            set { _Block = value; }
        }

        /// <summary>
        /// Name: AccessControl, Label: , Type: AccessControl
        /// The node's XPath is: */_lmipanType:AccessControl
        /// Min Occurences: 0
        /// Max Occurences: 1
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // The getter creates an AccessControl on first read, so it never returns null. There
            // is no setter.
            get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }


        /// <summary>
        /// Name: AccessControlPrev, Label: AccessControlPrev, Type: AccessControl
        /// The node's XPath is: */_lmipanType:AccessControlPrev
        /// Min Occurences: 0
        /// Max Occurences: 1
        /// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }

        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            // A null path is treated as the empty string, which matches no branch, so the action
            // is ignored and no error is raised.
            var path = action.Path ?? "";
            if (path == "VETA") {
                if (action.ActionKind == "insert") {
                    VETA.AddRange(obvaRel.Xsd.UtilIVersioned.GetValues<lmipanVetaType>(action));
                }
                else if (action.ActionKind == "update") {
obvaRel.Xsd.UtilIVersioned.ApplyChanges<lmipanVetaType>(action.ChildBlocks, VETA.GetValue(action.Key, x => x.klic ?? ""));
                }
                else if (action.ActionKind == "delete") {
                    lmipanVetaType oVETA;
                    // The item to delete is found by klic, with null treated as the empty string,
                    // the same key that GetActions uses for VETA. The key rule must stay the same
                    // in both places.
                    oVETA = VETA.GetValue(action.Key, x => x.klic ?? "");
                    VETA.Remove(oVETA);
                }
            }
            else if (path == "dat_gen") {
                // Assumes the action carries a date value. A missing Value, _choice_0 or DateValue
                // throws here and does not fall back to null.
                dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else if (path == "cas_gen") {
                // Assumes the action carries a time value, in the same way as for dat_gen.
                cas_gen = action.Value._choice_0.TimeValue.Value;
            }
            else if (path == "ver_nclp") {
                // A null StringValue clears the attribute. The length rules are not checked here;
                // they are only reported later by Validate.
                ver_nclp = action.Value._choice_0.StringValue;
            }
            else if (path == "ver_ds") {
                ver_ds = action.Value._choice_0.StringValue;
            }
            else if (path == "uzivatel") {
                uzivatel = action.Value._choice_0.StringValue;
            }
            else if (path == "cis_klic") {
                cis_klic = action.Value._choice_0.StringValue;
            }
            else if (path == "e_vsid") {
                e_vsid = action.Value._choice_0.StringValue;
            }
            else if (path == "e_vsname") {
                e_vsname = action.Value._choice_0.StringValue;
            }
            else if (path == "e_vsverid") {
                e_vsverid = action.Value._choice_0.StringValue;
            }
        }

        public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (_lmipanType)newVersion);
        }

        public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _lmipanType newVersion)
        {
            var ret = new global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            // A null newVersion means "this object is new": diff against an empty instance built
            // with initDefaults false, so VETA is null there and every field that is set in this
            // object shows up as a change after the create action.
            if (newVersion == null) {
                oldVersion = new _lmipanType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(ret, this);
                // The recursive call gets a non-null argument, so it takes the field-by-field
                // branch below and cannot recurse again.
                ret.AddRange(oldVersion.GetActions(ctx, newVersion));
                return ret;
            }

    		// VETA items are matched between versions by klic, with a null klic treated as the
    		// empty string. Two items with the same klic therefore count as one key.
    		obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<lmipanVetaType, string>(ret, ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");

			// Each attribute is compared with the == operator, so a string change is detected by
			// value and a Date or Time change by nullable equality. Null to value and value to
			// null both produce an update.
			if (oldVersion.dat_gen != newVersion.dat_gen)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            if (oldVersion.cas_gen != newVersion.cas_gen)
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            if (oldVersion.ver_nclp != newVersion.ver_nclp)
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            if (oldVersion.ver_ds != newVersion.ver_ds)
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            if (oldVersion.uzivatel != newVersion.uzivatel)
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            if (oldVersion.cis_klic != newVersion.cis_klic)
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            if (oldVersion.e_vsid != newVersion.e_vsid)
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
            if (oldVersion.e_vsname != newVersion.e_vsname)
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
            if (oldVersion.e_vsverid != newVersion.e_vsverid)
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);

            return ret;
        }

        /// <summary>
        /// Property for the element VETA.<br />
        /// Name: VETA, Label: VETA, Type: lmipanVetaType
        /// The node's XPath is: */_lmipanType/VETA
        /// Min Occurences: 0
        /// Max Occurences: -1
		/// </summary>
        [global::System.Xml.Serialization.XmlElement(ElementName="VETA")]
        [global::System.Runtime.Serialization.DataMember(Name="VETA")]
        [obvaRel.Util.Field(Label  = "VETA" , Optional = true, NodeUri = "_lmipanType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public global::System.ComponentModel.BindingList<lmipanVetaType> VETA {
            get {
                return _VETA;
            }
            set {
                // Assigning the same list instance again does nothing, so no new handler is
                // attached and no notification is raised.
                if(object.ReferenceEquals(value, _VETA))
                    return;

                _VETA = value;
                if (value != null) {
                    foreach(lmipanVetaType i in value) {
                        // Every item already in the new list gets this object as its parent. Items
                        // added later get their parent from the ListChanged handler below.
                        i.__Parent = this;
                    }
                    this.VETA.ListChanged += (sender, e) => {
				    // Only ItemAdded sets the parent. Replacing or removing items leaves __Parent
				    // as it was on those items.
				    if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && VETA[e.NewIndex] != null) {
					    VETA[e.NewIndex].__Parent = this;
	                }
	                // Any change to the list contents is reported to the tree listener as a change
	                // of VETA. PropertyChanged is not raised for these changes.
	                obvaRel.Xsd.TreeExtensions.NotifyListener(this, 
                        new System.ComponentModel.PropertyChangedEventArgs("VETA")); 
	            };
                }
                // This notification is raised even when the new value is null.
                NotifyPropertyChanged("VETA");
            }
        }

        /// <summary>
        /// Property for the attribute dat_gen.<br />
        /// Name: dat_gen, Label: dat_gen, Type: Date
        /// The node's XPath is: */_lmipanType/@dat_gen
        /// The attribute is mandatory.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name="dat_gen")]
		[obvaRel.Util.Field(Label  = "dat_gen" , Required = true, Optional = false, NodeUri = "_lmipanType:dat_gen", 
		XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public global::System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen {
            get {
                return _dat_gen;
            }
            set {
                // An equal value returns before assignment, so no event is raised for a no-op set.
                if(value == _dat_gen)
                    return;

                _dat_gen = value;
                NotifyPropertyChanged("dat_gen");
            }
        }

        /// <summary>
        /// Property for the attribute cas_gen.<br />
        /// Name: cas_gen, Label: cas_gen, Type: Time
        /// The node's XPath is: */_lmipanType/@cas_gen
        /// The attribute is mandatory.
		/// </summary>
		[obvaRel.Util.Field(Label  = "cas_gen" , Required = true, Optional = false, NodeUri = "_lmipanType:cas_gen", 
		XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[global::System.Runtime.Serialization.DataMember(Name="cas_gen")]
		public global::System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen {
            get {
                return _cas_gen;
            }
            set {
                if(value == _cas_gen)
                    return;

                _cas_gen = value;
                NotifyPropertyChanged("cas_gen");
            }
        }

        /// <summary>
        /// Property for the attribute ver_nclp.<br />
        /// Name: ver_nclp, Label: ver_nclp, Type: string
        /// The node's XPath is: */_lmipanType/@ver_nclp
        /// The attribute is mandatory.
		/// <br />
		/// <p>The XSD documentation of this node:</p>
		/// <p>
		/// <p>verze NCLP, ve které je instance zpracována.</p></p>
		/// </summary>
		[obvaRel.Util.Field(Label  = "ver_nclp" , MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_lmipanType:ver_nclp", 
		XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
		[global::System.Runtime.Serialization.DataMember(Name="ver_nclp")]
		public string ver_nclp {
            get {
                return _ver_nclp;
            }
            set {
                if(value == _ver_nclp)
                    return;

                _ver_nclp = value;
                NotifyPropertyChanged("ver_nclp");
            }
        }

        /// <summary>
        /// Property for the attribute ver_ds.<br />
        /// Name: ver_ds, Label: ver_ds, Type: string
        /// The node's XPath is: */_lmipanType/@ver_ds
        /// The attribute is mandatory.
		/// <br />
		/// <p>The XSD documentation of this node:</p>
		/// <p>
		/// <p>verze DS, ve které je instance zpracována.</p></p>
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
		[global::System.Runtime.Serialization.DataMember(Name="ver_ds")]
		[obvaRel.Util.Field(Label  = "ver_ds" , MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_lmipanType:ver_ds", 
		XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
		public string ver_ds {
            get {
                return _ver_ds;
            }
            set {
                if(value == _ver_ds)
                    return;

                _ver_ds = value;
                NotifyPropertyChanged("ver_ds");
            }
        }

        /// <summary>
        /// Property for the attribute uzivatel.<br />
        /// Name: uzivatel, Label: uzivatel, Type: string
        /// The node's XPath is: */_lmipanType/@uzivatel
        /// The attribute is optional.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
		[obvaRel.Util.Field(Label  = "uzivatel" , MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_lmipanType:uzivatel", 
		XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
		[global::System.Runtime.Serialization.DataMember(Name="uzivatel")]
		public string uzivatel {
            get {
                return _uzivatel;
            }
            set {
                if(value == _uzivatel)
                    return;

                _uzivatel = value;
                NotifyPropertyChanged("uzivatel");
            }
        }

        /// <summary>
        /// Property for the attribute cis_klic.<br />
        /// Name: cis_klic, Label: cis_klic, Type: string
        /// The node's XPath is: */_lmipanType/@cis_klic
        /// The attribute is optional.
		/// </summary>
		[obvaRel.Util.Field(Label  = "cis_klic" , MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_lmipanType:cis_klic", 
		XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[global::System.Runtime.Serialization.DataMember(Name="cis_klic")]
		[global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
		public string cis_klic {
            get {
                return _cis_klic;
            }
            set {
                if(value == _cis_klic)
                    return;

                _cis_klic = value;
                NotifyPropertyChanged("cis_klic");
            }
        }

        /// <summary>
        /// Property for the attribute e_vsid.<br />
        /// Name: e_vsid, Label: e_vsid, Type: string
        /// The node's XPath is: */_lmipanType/@e_vsid
        /// The attribute is optional.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(80)]
		[obvaRel.Util.Field(Label  = "e_vsid" , MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lmipanType:e_vsid", 
		XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[global::System.Runtime.Serialization.DataMember(Name="e_vsid")]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="e_vsid")]
		public string e_vsid {
            get {
                return _e_vsid;
            }
            set {
                if(value == _e_vsid)
                    return;

                _e_vsid = value;
                NotifyPropertyChanged("e_vsid");
            }
        }

        /// <summary>
        /// Property for the attribute e_vsname.<br />
        /// Name: e_vsname, Label: e_vsname, Type: string
        /// The node's XPath is: */_lmipanType/@e_vsname
        /// The attribute is optional.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(80)]
		[obvaRel.Util.Field(Label  = "e_vsname" , MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lmipanType:e_vsname", 
		XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="e_vsname")]
		[global::System.Runtime.Serialization.DataMember(Name="e_vsname")]
		public string e_vsname {
            get {
                return _e_vsname;
            }
            set {
                if(value == _e_vsname)
                    return;

                _e_vsname = value;
                NotifyPropertyChanged("e_vsname");
            }
        }

        /// <summary>
        /// Property for the attribute e_vsverid.<br />
        /// Name: e_vsverid, Label: e_vsverid, Type: string
        /// The node's XPath is: */_lmipanType/@e_vsverid
        /// The attribute is optional.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="e_vsverid")]
		[global::System.Runtime.Serialization.DataMember(Name="e_vsverid")]
		[obvaRel.Util.Field(Label  = "e_vsverid" , MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lmipanType:e_vsverid", 
		XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(80)]
		public string e_vsverid {
            get {
                return _e_vsverid;
            }
            set {
                if(value == _e_vsverid)
                    return;

                _e_vsverid = value;
                NotifyPropertyChanged("e_vsverid");
            }
        }

		/// <summary>
		/// Property for '__Parent'. Not mapped to the DB.
		/// XPath for the node is: _lmipanType/@__Parent
		/// </summary>
		[global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore]
		[obvaRel.Util.Field(Required  = true, Optional  = false, NodeUri = "_lmipanType:__Parent")]
		[global::System.Runtime.Serialization.DataMember(Name="__Parent")]
		public object __Parent { 
		    // __Parent is set by the owning collection or by the VETA setter. It is excluded from
		    // XML and from database mapping.
		    get; 
		    set; 
		}

        #endregion

        #region Copy and Clone Methods

        public _lmipanType CopyTo(_lmipanType dest, MappingContext ctx)
        {
            // MappingContext keeps the set of destinations already filled. A repeated destination
            // returns at once, so shared or cyclic references are copied only once.
            if (!ctx.DestInstances.Add(dest)) {
                return dest; // prevent infinite recursion
            }

            // Scalar attributes are copied before the collection, so the destination already has
            // its own values when AfterCopy runs.
            CopyToAtomic(dest);

            // An empty or null source VETA leaves dest.VETA as it was. Clone starts from a new
            // instance that holds an empty list, so the clone gets an empty list and not null.
            if (VETA != null && VETA.Any())
                dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<lmipanVetaType>(o), ctx)).ToBindingList();

            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Returns a new instance of _lmipanType that is a copy of this instance.
        /// </summary>
        public object Clone()
        {
            // This is a deep copy through a new MappingContext, so the VETA items are copied as
            // well and not shared with this instance.
            return this.CopyTo(new _lmipanType(), new MappingContext());
        }

        public _lmipanType CopyToAtomic(_lmipanType dest)
        {
            // Date and Time are copied by assignment. Each setter raises PropertyChanged on the
            // destination only when the value actually differs.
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

        #endregion

        #region Key references

        public static void ValidateKeys()
        {
            // Each of these enumeration keys must appear as a klic in the loaded LMIPAN list. A
            // missing key is only written to the trace and is not thrown.
            foreach (var key in new[] { "M", "P", "O", "N" })
                if (! DataProvider.CiselnikDs.LMIPAN.VETA.ContainsValue(key, o => o.klic))
                    global::System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:pritomnost: key '" + key + "' from enumeration not found in LMIPAN.klic");

            // One vrkpaType instance is reused for every row. Only pritomnost is assigned and
            // validated, and each row gets a fresh context so that violations do not pile up
            // across rows.
            var dest = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType();
            foreach (var veta in DataProvider.CiselnikDs.LMIPAN.VETA) {
                dest.pritomnost = veta.klic;
                var ctx = new obvaRel.Xsd.ValidationContext();
                dest.ValidatePritomnost(ctx);
                if (ctx.Violations.Any())
                    global::System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:pritomnost: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (LMIPAN.klic: " + veta.klic + ")"); 
            }
        }

        #endregion

		/// <summary>
		/// Returns a string that represents this object.
		/// </summary>
		/// <returns>String</returns>
        public override string ToString()
        {
			// Empty parts are dropped before joining, so unset fields leave no stray separators.
			// For example, with only ver_nclp "1" and ver_ds "2" set, the result is "1, 2".
			return (new [] {
				VETA != null ? VETA.Select(o => "" + o).Join(", ") : "",
				"" + dat_gen,
				"" + cas_gen,
				ver_nclp ?? "",
				ver_ds ?? "",
				uzivatel ?? "",
				cis_klic ?? "",
				e_vsid ?? "",
				e_vsname ?? "",
				e_vsverid ?? "",
            }).Where(o => o != "").Join(", ");
        }

        #region INode
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            ctx = ctx ?? new obvaRel.Util.MappingContextBase();
            _n = _n ?? new obvaRel.Xsd.Node() { Name = "_lmipanType" };
            obvaRel.Xsd.Node node;
            // An object that is already mapped is not expanded again. Its existing children are
            // attached to this node, which keeps cyclic or shared graphs finite.
            if (ctx.TryGetNode(this, out node))
            {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }
            // The node is registered before the children are built, so a cycle back to this object
            // finds it through TryGetNode.
            ctx.AddNode(this, _n);

            // Required attributes always get a node, even when null, and show an empty Value.
            // Optional attributes get a node only when they are set.
            _n.Add(new obvaRel.Xsd.Node { Name = "dat_gen", Label = "dat_gen", Value = "" + dat_gen, ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node { Name = "cas_gen", Label = "cas_gen", Value = "" + cas_gen, ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            if (uzivatel != null) _n.Add(new obvaRel.Xsd.Node { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            if (cis_klic != null) _n.Add(new obvaRel.Xsd.Node { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            if (e_vsid != null) _n.Add(new obvaRel.Xsd.Node { Name = "e_vsid", Label = "e_vsid", Value = e_vsid ?? "", ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1 });
            if (e_vsname != null) _n.Add(new obvaRel.Xsd.Node { Name = "e_vsname", Label = "e_vsname", Value = e_vsname ?? "", ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1 });
            if (e_vsverid != null) _n.Add(new obvaRel.Xsd.Node { Name = "e_vsverid", Label = "e_vsverid", Value = e_vsverid ?? "", ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
            if (VETA != null) {
                var i = 0;
                foreach (var n in VETA.OfType<obvaRel.Xsd.ITree>())
                {
                    // Index counts only the items that implement ITree, so it can differ from the
                    // position in VETA when some items do not.
                    _n.Add(n.ToNode(new obvaRel.Xsd.Node { Name = "VETA", Label = "VETA", ValueObj = n, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx)); 
                    i++;
                }
            }

            // ValueObj is set last, so it also holds when _n was passed in by the caller.
            _n.ValueObj = this;
            return _n;
        }
        #endregion
    }
}
