#define TRACE

using System;                 
using System.Collections.Generic;
using System.ComponentModel;  
using System.Linq;            
using System.Xml;             
using System.Xml.Serialization;
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4
{
#pragma warning disable 414, 3021
    /// <summary>
    /// Komplexní typ
    /// </summary>
    [DataContract(Name = "_typ_anamType", Namespace = "")]
    [FieldAttribute (NodeUri = "_typ_anamType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class _typ_anamType: INativeSerializable, IValidatable,
	                   IVersioned<_typ_anamType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        const string XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd";

        /// <summary>
        /// Initializes a new instance of the <see cref="_typ_anamType"/> class.
        /// </summary>
        public _typ_anamType()
        {
            // Only this constructor creates an empty VETA list. The bool constructor leaves VETA
            // null.
            VETA = new BindingList<typ_anamVetaType>
            ();
            InitDefaults();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="_typ_anamType"/> class.
        /// </summary>
        /// <param name="initDefaults">if set to <c>true</c> default values are initialized.</param>
        public _typ_anamType(bool initDefaults)
        {
            // InitDefaults runs only on request. VETA stays null either way with this constructor.
            if (initDefaults)
                InitDefaults();
        }

    
        /// <summary>
        /// Inicializace defaultnich hodnot
        /// </summary>
        public virtual void InitDefaults()
        {
        }


        /// <summary>
        /// Nastává, když je změněna hodnota atributu.
        /// </summary>
		public event PropertyChangedEventHandler PropertyChanged;


		/// <summary>
		/// Vyvolá událost PropertyChanged.
		/// </summary>
		/// <param name = "propertyName">
		/// The property Name.
		/// </param>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			// Exceptions from subscribers are traced and swallowed, so a failing handler cannot
			// stop a setter. The listener is still notified after a failure.
			try
			{
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			// Runs on every change, whether or not anyone subscribes to PropertyChanged.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}


        /// <summary>
        /// Serializuje data instance do XML.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            //attributes
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
            // Attributes are written in schema order. How null values are handled is left to
            // WriteAttribute.
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
            XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
            XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
            XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
            XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
            XmlUtil.WriteAttribute(xw, e_vsid, "e_vsid", "");
            XmlUtil.WriteAttribute(xw, e_vsname, "e_vsname", "");
            XmlUtil.WriteAttribute(xw, e_vsverid, "e_vsverid", "");

            //elements
            if (VETA != null)
            {
                // Each entry becomes its own VETA element in list order. A null list writes no
                // elements.
                foreach (var x in VETA)
                {
                    XmlUtil.WriteSerializableElement(xw, x, "VETA", "");
                }
            }
        }


        /// <summary>
        /// Serializes the instance as an XML element.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("_typ_anamType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }


        /// <summary>
        /// Deserializes the instance from an XML reader.
        /// </summary>
        public static _typ_anamType Deserialize (obvaRel.Xsd.XmlReaderEx xr)
        {
            var o = new _typ_anamType ();

            //atributes
            if (xr.MoveToAttribute ("dat_gen", "")) xr.Try (() => o.dat_gen = AtomicTypes.Date.Parse (xr.ReadContentAsString ()), XsdPath, 869);
            if (xr.MoveToAttribute ("cas_gen", "")) xr.Try (() => o.cas_gen = AtomicTypes.Time.Parse (xr.ReadContentAsString ()), XsdPath, 870);
            if (xr.MoveToAttribute ("ver_nclp", "")) xr.Try (() => o.ver_nclp = xr.ReadContentAsString (), XsdPath, 871);
            if (xr.MoveToAttribute ("ver_ds", "")) xr.Try (() => o.ver_ds = xr.ReadContentAsString (), XsdPath, 872);
            if (xr.MoveToAttribute ("uzivatel", "")) xr.Try (() => o.uzivatel = xr.ReadContentAsString (), XsdPath, 873);
            if (xr.MoveToAttribute ("cis_klic", "")) xr.Try (() => o.cis_klic = xr.ReadContentAsString (), XsdPath, 874);
            if (xr.MoveToAttribute ("e_vsid", "")) xr.Try (() => o.e_vsid = xr.ReadContentAsString (), XsdPath, 875);
            if (xr.MoveToAttribute ("e_vsname", "")) xr.Try (() => o.e_vsname = xr.ReadContentAsString (), XsdPath, 876);
            if (xr.MoveToAttribute ("e_vsverid", "")) xr.Try (() => o.e_vsverid = xr.ReadContentAsString (), XsdPath, 877);
            
            // Back from the attributes to the element, so IsEmptyElement and Depth refer to the
            // element itself.
            xr.MoveToElement ();

            //elements
            if (!xr.IsEmptyElement) 
            {
                // Depth of the start tag. On an unexpected node the loop below reads until it
                // returns to this depth.
                int depth = xr.Depth;
                xr.ObjectParsingStart (o);
                xr.Read ();

                // VETA is rebuilt from the input, replacing the list made by the constructor. An
                // element with no VETA children gets an empty list, not null.
                var c1 = new BindingList<typ_anamVetaType>
                ();
                // Stops at the first node that is not a VETA element in the empty namespace.
                // Anything after that is an unexpected node.
                while (typ_anamVetaType.CanDeserialize (xr, "VETA", ""))
                {
                    c1.Add(typ_anamVetaType.Deserialize(xr));
                }
                o.VETA = c1;
                

                // Reports the extra content and skips it, so reading can go on past this element.
                if (xr.NodeType != XmlNodeType.EndElement) 
                { 
                    xr.AddException (new obvaRel.Xsd.UnexpectedNodeException (xr) { XsdPath = XsdPath, XsdLineNr = 697 }); 
                    while (xr.Read () && xr.Depth != depth); 
                }
            } 
            else
            {
                // A self-closing element still marks parsing start, so start and end calls always
                // pair.
                xr.ObjectParsingStart (o);
            }

            // Moves past the end tag, or past the empty element, leaving the reader on the next
            // sibling.
            xr.Read (); // read the EndElement

            xr.ObjectParsingEnd (o);
            return o;
        }
        


        /// <summary>Deserializes an XML stream to a <see cref="_typ_anamType"/> object.</summary>
        /// <param name="sr">XML stream</param>
        public static _typ_anamType Deserialize (System.IO.Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create (sr, null, path)) 
            {
                _typ_anamType o = null;
                try
                {
                    o = Deserialize(xr);

                    // Anything left after the root element is reported, not ignored.
                    if (!xr.EOF) 
                        xr.AddException (new obvaRel.Xsd.NotFullyParsedException ("XML file wasn't fully parsed.", xr));
                }
                catch (System.Exception ex)
                {
                    // Errors are collected and thrown together below, so a partial object is never
                    // returned silently.
                    xr.AddException (ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }


        /// <summary>Deserializes an XML string to a <see cref="_typ_anamType"/> object.</summary>
        /// <param name="s">XML formated to string.</param>
        public static _typ_anamType Deserialize (string s)
        {
            // The string is turned into UTF-8 bytes. An encoding declaration in the XML that
            // differs from this may be read differently.
            return Deserialize (new System.IO.MemoryStream (System.Text.Encoding.UTF8.GetBytes (s)));
        }


        /// <summary>Deserializes an XML file to a <see cref="_typ_anamType"/> object.</summary>
        /// <param name="path">Path to the file.</param>
        public static _typ_anamType DeserializeFromFile (string path)
        {
            using (var f = System.IO.File.OpenRead (path))
                return Deserialize (f);
        }


        /// <summary>Deserializes an XML file to a <see cref="_typ_anamType"/> object.</summary>
        /// <param name="path">Path to the file.</param>
        public async static System.Threading.Tasks.Task<_typ_anamType> DeserializeFromFileAsync (string path)
        {
            // The whole file is buffered in memory asynchronously, then parsed synchronously from
            // the buffer.
            using (var a = new System.IO.MemoryStream ())
            {
                using (var f = new System.IO.FileStream (path, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    await f.CopyToAsync (a);

                // Rewinds after the copy, or the parser would start at the end of the buffer.
                a.Position = 0;
                return Deserialize (a);
            }
        }


        /// <summary>Checks if _typ_anamType.Deserialize can parse the element.</summary>
        /// <param name="xr">XML reader</param>
        public static bool CanDeserialize (obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            // Checks the element name and namespace only. It does not look at the content.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        

		/// <summary>Validates the instance.</summary>
        /// <param name="ctx">Usually a one instance per thread singleton. You can use one of this: <see cref="ValidationContextFactory"/></param>
		/// <param name="path">Relative path to instance in XML document.</param>
        /// <param name="anonymous">Instance is anonymous and not an element in document.</param>
        /// <param name="calledFromDerived">method is called from derived class</param>
        /// <param name="index">Index in collection, for file name</param>
        public virtual void Validate (ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // Hooks run only for the outermost call, so a derived class calling this base does not
            // trigger them twice.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                // Anonymous instances get a running index from the context. For example, the third
                // one under "x" gets path "x/typ_anam[3]".
                index = ctx.GetCountOfElementAndIncrement("typ_anam");
                path = (path == null? "": path + "/") + "typ_anam" + (index.HasValue? "[" + (index + 1) + "]": "");
            }
            // Children are checked before the attributes, so their violations come first.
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
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        


		/// <summary>Validates VETA element.</summary>
        /// <param name="ctx">Usually a one instance per thread singleton. You can use one of this: <see cref="ValidationContextFactory"/></param>
		/// <param name = "path">
		/// Relative path to instance in XML document.
		/// </param>
        public void ValidateVETA (ValidationContext ctx, string path = null)
        {
            // An empty or null VETA is fine because the element is optional.
            if (VETA != null && VETA.Count() > 0)
            {
                int i = 0;
                foreach (var x in VETA)
                {
                    // Paths are 1-based while the index passed on is 0-based. For example, the
                    // first entry is VETA[1] with index 0.
                    x.Validate(ctx, (path == null? "": path + "/") + "VETA" + "[" + (i + 1) + "]", false, false, i);
                    ++i;
                }
            }
        }


        /// <summary>Validates dat_gen element.
        /// <para>Constraints:</para>
        /// <para>Required</para></summary>
        /// <param name="ctx">Usually a one instance per thread singleton. You can use one of this: <see cref="ValidationContextFactory"/></param>
        /// <param name = "path">Relative path to instance in XML document.</param>
        public void ValidateDat_gen (ValidationContext ctx, string path = null)
        {
            // Only presence is checked. The date value itself is not checked here.
            if (dat_gen == null) 
                ctx.AddViolation (new SchemaViolation (path + "[@dat_gen]", "Required") { XsdPath = XsdPath, XsdLineNr = 869 });
        }


        /// <summary>Validates cas_gen element.
        /// <para>Constraints:</para>
        /// <para>Required</para></summary>
        /// <param name="ctx">Usually a one instance per thread singleton. You can use one of this: <see cref="ValidationContextFactory"/></param>
        /// <param name = "path">Relative path to instance in XML document.</param>
        public void ValidateCas_gen (ValidationContext ctx, string path = null)
        {
            if (cas_gen == null) 
                ctx.AddViolation (new SchemaViolation (path + "[@cas_gen]", "Required") { XsdPath = XsdPath, XsdLineNr = 870 });
        }


        /// <summary>Validates ver_nclp element.
        /// <para>Constraints:</para>
        /// <para>Required, MinLength: 1, MaxLength: 8</para></summary>
        /// <param name="ctx">Usually a one instance per thread singleton. You can use one of this: <see cref="ValidationContextFactory"/></param>
        /// <param name = "path">Relative path to instance in XML document.</param>
        public void ValidateVer_nclp (ValidationContext ctx, string path = null)
        {
            if (ver_nclp != null)
            {
                // Reached only by the empty string. A null value gets Required instead.
                if (ver_nclp.Length < 1) 
                    ctx.AddViolation (new SchemaViolation (path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = XsdPath, XsdLineNr = 871 });

                if (ver_nclp.Length > 8) 
                    ctx.AddViolation (new SchemaViolation (path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = XsdPath, XsdLineNr = 871 });
            } 
            else
                ctx.AddViolation (new SchemaViolation (path + "[@ver_nclp]", "Required") { XsdPath = XsdPath, XsdLineNr = 871 });
        }


        /// <summary>Validates ver_ds element.
        /// <para>Constraints:</para>
        /// <para>Required, MinLength: 1, MaxLength: 8</para></summary>
        /// <param name="ctx">Usually a one instance per thread singleton. You can use one of this: <see cref="ValidationContextFactory"/></param>
        /// <param name = "path">Relative path to instance in XML document.</param>
        public void ValidateVer_ds (ValidationContext ctx, string path = null)
        {
            if (ver_ds != null)
            {
                if (ver_ds.Length < 1) 
                    ctx.AddViolation (new SchemaViolation (path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = XsdPath, XsdLineNr = 872 });

                if (ver_ds.Length > 8) 
                    ctx.AddViolation (new SchemaViolation (path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = XsdPath, XsdLineNr = 872 });
            } 
            else
                ctx.AddViolation (new SchemaViolation (path + "[@ver_ds]", "Required") { XsdPath = XsdPath, XsdLineNr = 872 });
        }


        /// <summary>Validates uzivatel element.
        /// <para>Constraints:</para>
        /// <para>MinLength: 1, MaxLength: 50</para></summary>
        /// <param name="ctx">Usually a one instance per thread singleton. You can use one of this: <see cref="ValidationContextFactory"/></param>
        /// <param name = "path">Relative path to instance in XML document.</param>
        public void ValidateUzivatel (ValidationContext ctx, string path = null)
        {
            // Optional, so null is accepted. An empty string still breaks MinLength 1.
            if (uzivatel != null)
            {
                if (uzivatel.Length < 1) 
                    ctx.AddViolation (new SchemaViolation (path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = XsdPath, XsdLineNr = 873 });

                if (uzivatel.Length > 50) 
                    ctx.AddViolation (new SchemaViolation (path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = XsdPath, XsdLineNr = 873 });
            }
        }


        /// <summary>Validates cis_klic element.
        /// <para>Constraints:</para>
        /// <para>MinLength: 1, MaxLength: 50</para></summary>
        /// <param name="ctx">Usually a one instance per thread singleton. You can use one of this: <see cref="ValidationContextFactory"/></param>
        /// <param name = "path">Relative path to instance in XML document.</param>
        public void ValidateCis_klic (ValidationContext ctx, string path = null)
        {
            if (cis_klic != null)
            {
                if (cis_klic.Length < 1) 
                    ctx.AddViolation (new SchemaViolation (path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = XsdPath, XsdLineNr = 874 });

                if (cis_klic.Length > 50) 
                    ctx.AddViolation (new SchemaViolation (path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = XsdPath, XsdLineNr = 874 });
            }
        }


        /// <summary>Validates e_vsid element.
        /// <para>Constraints:</para>
        /// <para>MinLength: 1, MaxLength: 80</para></summary>
        /// <param name="ctx">Usually a one instance per thread singleton. You can use one of this: <see cref="ValidationContextFactory"/></param>
        /// <param name = "path">Relative path to instance in XML document.</param>
        public void ValidateE_vsid (ValidationContext ctx, string path = null)
        {
            if (e_vsid != null)
            {
                if (e_vsid.Length < 1) 
                    ctx.AddViolation (new SchemaViolation (path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid) { XsdPath = XsdPath, XsdLineNr = 875 });

                if (e_vsid.Length > 80) 
                    ctx.AddViolation (new SchemaViolation (path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid) { XsdPath = XsdPath, XsdLineNr = 875 });
            }
        }


        /// <summary>Validates e_vsname element.
        /// <para>Constraints:</para>
        /// <para>MinLength: 1, MaxLength: 80</para></summary>
        /// <param name="ctx">Usually a one instance per thread singleton. You can use one of this: <see cref="ValidationContextFactory"/></param>
        /// <param name = "path">Relative path to instance in XML document.</param>
        public void ValidateE_vsname (ValidationContext ctx, string path = null)
        {
            if (e_vsname != null)
            {
                if (e_vsname.Length < 1) 
                    ctx.AddViolation (new SchemaViolation (path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname) { XsdPath = XsdPath, XsdLineNr = 876 });

                if (e_vsname.Length > 80) 
                    ctx.AddViolation (new SchemaViolation (path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname) { XsdPath = XsdPath, XsdLineNr = 876 });
            }
        }


        /// <summary>Validates e_vsverid element.
        /// <para>Constraints:</para>
        /// <para>MinLength: 1, MaxLength: 80</para></summary>
        /// <param name="ctx">Usually a one instance per thread singleton. You can use one of this: <see cref="ValidationContextFactory"/></param>
        /// <param name = "path">Relative path to instance in XML document.</param>
        public void ValidateE_vsverid (ValidationContext ctx, string path = null)
        {
            if (e_vsverid != null)
            {
                if (e_vsverid.Length < 1) 
                    ctx.AddViolation (new SchemaViolation (path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid) { XsdPath = XsdPath, XsdLineNr = 877 });

                if (e_vsverid.Length > 80) 
                    ctx.AddViolation (new SchemaViolation (path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid) { XsdPath = XsdPath, XsdLineNr = 877 });
            }
        }
        

 #region Datove polozky
        /// <summary>Informace o LOGICKÉM bloku.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]		
		public BlockType Block { get; set; }


		/// <summary>Access to the node... for edit actions</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public AccessControl AccessControl { get { return _AccessControl?? (_AccessControl = new AccessControl()); } }
		/// <summary>
		/// Created on first access, so the getter never returns null.
		/// </summary>
		AccessControl _AccessControl;


		/// <summary>Access to the node... for edit actions</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public AccessControl AccessControlPrev { get { return _AccessControlPrev?? (_AccessControlPrev = new AccessControl()); } }
		AccessControl _AccessControlPrev;


		/// <summary>Applies document action (insert, update, save)</summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			var path = action.Path?? "";

			// Paths are matched with a few quick character tests before the full string compare. A
			// path that matches no branch, including an empty or null path, is ignored.
			if (path == "VETA")
			{
				if (action.ActionKind == "insert")
				{
					// Insert appends at the end of the list. Adding through the list raises
					// ListChanged, which sets __Parent on each new entry.
					VETA.AddRange(action.GetValues<typ_anamVetaType>());
				}
				else if (action.ActionKind == "delete")
				{
					// The removed entry is read from the previous value, not from Value, because a
					// delete carries what was there before.
					var val = (typ_anamVetaType)action.PrevValue._choice_0.AnyValue[0];
					// Picks the one entry for which GetActions against the removed value yields no
					// actions, so matching is by content rather than by reference. Single throws
					// if no entry matches or if two entries have equal content.
					var i = VETA.Single(o => o.GetActions(new ActionsContext(), val).Count() == 0);
					VETA.Remove(i);
				}
			}

			else if (path == "dat_gen")
			{
				// Value is read without a null check, so a dat_gen action with no date throws here
				// instead of clearing the field.
				dat_gen = action.Value._choice_0.DateValue.Value;
			}

			else if (path.Length >= 1 && path[0] == 'c')
			{
				if (path == "cas_gen")
				{
					// As with dat_gen, a missing time throws rather than setting cas_gen to null.
					cas_gen = action.Value._choice_0.TimeValue.Value;
				}

				else if (path == "cis_klic")
				{
					cis_klic = action.Value._choice_0.StringValue;
				}

			}

			else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_')
			{
				if (path == "ver_nclp")
				{
					ver_nclp = action.Value._choice_0.StringValue;
				}

				else if (path == "ver_ds")
				{
					ver_ds = action.Value._choice_0.StringValue;
				}
			}

			else if (path == "uzivatel")
			{
				uzivatel = action.Value._choice_0.StringValue;
			}

			else if (path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's')
			{
				if (path == "e_vsid")
				{
					e_vsid = action.Value._choice_0.StringValue;
				}

				else if (path == "e_vsname")
				{
					e_vsname = action.Value._choice_0.StringValue;
				}

				else if (path == "e_vsverid")
				{
					e_vsverid = action.Value._choice_0.StringValue;
				}

			}

		}


		/// <summary>Gets document actions.</summary>
		/// <param name="newVersion">New version of instance == parameter.</param>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// Throws InvalidCastException if the object is not of this type. A null goes through
			// as a create.
			return GetActions(ctx, (_typ_anamType)newVersion);
		}
		

		/// <summary>Gets document actions.</summary>
		/// <param name="newVersion">New version of instance == parameter.</param>
		public List<DocumentAction> GetActions(ActionsContext ctx, _typ_anamType newVersion)
		{
			var actions = new List<DocumentAction>();

			// object create
			if (newVersion == null)
			{
				// Built with initDefaults false so its fields and VETA start null. Any set value
				// here then differs and produces an update.
				_typ_anamType old = new _typ_anamType(false); 
				newVersion = this;
				// The create action comes before the field updates, so they apply to the new
				// object.
				actions.AddCreateAction(this);
				actions.AddRange(old.GetActions(ctx, newVersion));
			}

			// object update
			else
			{
				var old = this;

				// The collection diff runs before the attribute updates, so VETA actions come
				// first in the list.
				actions.AddObjectCollectionUpdate<typ_anamVetaType>(ctx, "VETA", old.VETA, newVersion.VETA);


				// Nullable Date and Time compare with the type's own equality. Two nulls are equal
				// and give no action.
				if (old.dat_gen != newVersion.dat_gen) 
					actions.AddUpdate("dat_gen", old.dat_gen, newVersion.dat_gen);

				if (old.cas_gen != newVersion.cas_gen) 
					actions.AddUpdate("cas_gen", old.cas_gen, newVersion.cas_gen);

				// String compare is by value, so a null and an empty string differ and produce an
				// update.
				if (old.ver_nclp != newVersion.ver_nclp) 
					actions.AddUpdate("ver_nclp", old.ver_nclp, newVersion.ver_nclp);

				if (old.ver_ds != newVersion.ver_ds) 
					actions.AddUpdate("ver_ds", old.ver_ds, newVersion.ver_ds);

				if (old.uzivatel != newVersion.uzivatel) 
					actions.AddUpdate("uzivatel", old.uzivatel, newVersion.uzivatel);

				if (old.cis_klic != newVersion.cis_klic) 
					actions.AddUpdate("cis_klic", old.cis_klic, newVersion.cis_klic);

				if (old.e_vsid != newVersion.e_vsid) 
					actions.AddUpdate("e_vsid", old.e_vsid, newVersion.e_vsid);

				if (old.e_vsname != newVersion.e_vsname) 
					actions.AddUpdate("e_vsname", old.e_vsname, newVersion.e_vsname);

				if (old.e_vsverid != newVersion.e_vsverid) 
					actions.AddUpdate("e_vsverid", old.e_vsverid, newVersion.e_vsverid);

			}

			return actions;
		}
		
		

		
        /// <summary>
        /// VETA
        /// </summary>
		[DataMember(Name = "VETA")]
        [FieldAttribute (Label = "VETA", Optional = true, NodeUri = "_typ_anamType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [XmlElement(ElementName = "VETA")]
       public BindingList<typ_anamVetaType> VETA 
        {
             get { return _VETA; }
            // Setting the same list instance again does nothing: no re-parenting, no event, and no
            // extra ListChanged handler.
            set
            {
                if (value != _VETA)
                {
                    _VETA = value;

                    if (value != null)
                    {
                        // Entries already in the list get this object as their parent. Entries
                        // added later are handled by the ListChanged handler below.
                        foreach (var x in value)
                        { 
                            x.__Parent = this; 
                        }

                        (VETA).ListChanged += (sender, e) => 
                        {
                            // Only additions set the parent. Removed entries keep their old
                            // __Parent. The null test covers a null item being added.
                            if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
                            { 
                                VETA[e.NewIndex].__Parent = this; 
                            }
                            // Any list change, including removal or reorder, is reported to the
                            // listener as a VETA change. PropertyChanged is not raised.
                            this.NotifyListener(new PropertyChangedEventArgs("VETA")); 
                        };

                    }
					
					// Raised even when set to null, after the parents are set.
					NotifyPropertyChanged("VETA");   
                }
            }
        }
        protected BindingList<typ_anamVetaType> _VETA;

        /// <summary>
        /// dat_gen
        /// </summary>
		[FieldAttribute (Label = "dat_gen", Required = true, Optional = false, NodeUri = "_typ_anamType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name = "dat_gen")]
        public AtomicTypes.Date? dat_gen
        {
            get {return _dat_gen; }
            set
            {
                // Assigning an equal value raises no event.
                if (value != _dat_gen)
                {
                    _dat_gen = value;
					NotifyPropertyChanged("dat_gen");   
                }
            }
        }
        protected AtomicTypes.Date? _dat_gen;

        
        /// <summary>
        /// cas_gen
        /// </summary>
		[FieldAttribute (Label = "cas_gen", Required = true, Optional = false, NodeUri = "_typ_anamType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name = "cas_gen")]
        public AtomicTypes.Time? cas_gen
        {
            get {return _cas_gen; }
            set
            {
                if (value != _cas_gen)
                {
                    _cas_gen = value;
					NotifyPropertyChanged("cas_gen");   
                }
            }
        }
        protected AtomicTypes.Time? _cas_gen;

        
        /// <summary>
        /// data#ver_nclpType
        /// </summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "ver_nclp")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[FieldAttribute (Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_typ_anamType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name = "ver_nclp")]
        public string ver_nclp
        {
            get {return _ver_nclp; }
            set
            {
                // The compare is by value, so assigning an equal string raises nothing.
                if (value != _ver_nclp)
                {
                    _ver_nclp = value;
					NotifyPropertyChanged("ver_nclp");   
                }
            }
        }
        protected string _ver_nclp;

        
        /// <summary>
        /// data#ver_dsType
        /// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[FieldAttribute (Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_typ_anamType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name = "ver_ds")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "ver_ds")]
        public string ver_ds
        {
            get {return _ver_ds; }
            set
            {
                if (value != _ver_ds)
                {
                    _ver_ds = value;
					NotifyPropertyChanged("ver_ds");   
                }
            }
        }
        protected string _ver_ds;

        
        /// <summary>
        /// Jmeno vypracovatele
        /// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(50)]
		[FieldAttribute (Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_typ_anamType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name = "uzivatel")]
        [XmlAttribute(AttributeName = "uzivatel")]
        public string uzivatel
        {
            get {return _uzivatel; }
            set
            {
                if (value != _uzivatel)
                {
                    _uzivatel = value;
					NotifyPropertyChanged("uzivatel");   
                }
            }
        }
        protected string _uzivatel;

        
        /// <summary>
        /// cis_klic
        /// </summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "cis_klic")]
		[System.ComponentModel.DataAnnotations.MaxLength(50)]
		[FieldAttribute (Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_typ_anamType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name = "cis_klic")]
        public string cis_klic
        {
            get {return _cis_klic; }
            set
            {
                if (value != _cis_klic)
                {
                    _cis_klic = value;
					NotifyPropertyChanged("cis_klic");   
                }
            }
        }
        protected string _cis_klic;

        
        /// <summary>
        /// data#e_vsid - Element Id
        /// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(80)]
		[FieldAttribute (Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_typ_anamType:e_vsid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name = "e_vsid")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsid")]
        public string e_vsid
        {
            get {return _e_vsid; }
            set
            {
                if (value != _e_vsid)
                {
                    _e_vsid = value;
					NotifyPropertyChanged("e_vsid");   
                }
            }
        }
        protected string _e_vsid;

        
        /// <summary>
        /// data#e_vsname - Element Name
        /// </summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsname")]
		[System.ComponentModel.DataAnnotations.MaxLength(80)]
		[FieldAttribute (Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_typ_anamType:e_vsname", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name = "e_vsname")]
        public string e_vsname
        {
            get {return _e_vsname; }
            set
            {
                if (value != _e_vsname)
                {
                    _e_vsname = value;
					NotifyPropertyChanged("e_vsname");   
                }
            }
        }
        protected string _e_vsname;

        
        /// <summary>
        /// data#e_vsverid - verze Elementu
        /// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(80)]
		[FieldAttribute (Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_typ_anamType:e_vsverid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name = "e_vsverid")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsverid")]
        public string e_vsverid
        {
            get {return _e_vsverid; }
            set
            {
                if (value != _e_vsverid)
                {
                    _e_vsverid = value;
					NotifyPropertyChanged("e_vsverid");   
                }
            }
        }
        protected string _e_vsverid;

        
        /// <summary>Parent object</summary>
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[FieldAttribute (Required = true, Optional = false, NodeUri = "_typ_anamType:__Parent")]
		[DataMember(Name = "__Parent")]
        public object __Parent { get; set; }

#endregion

#region Copy, Clone, Equals, ToString ...
		/// <summary>
		/// Copies the current instance into the destination instance.
		/// </summary>
		public _typ_anamType CopyTo(_typ_anamType dest, MappingContext ctx)
		{
			// DestInstances records each destination. If dest was already filled in this copy run,
			// it is returned at once, which stops cycles and repeated work when one object is
			// reached twice.
			if (!ctx.DestInstances.Add(dest)) return dest;
			
			// Atomic fields are copied before the children, so a handler reacting to a VETA change
			// on dest sees the attributes already set.
			CopyToAtomic(dest);
			// Each entry is copied into the instance that the context maps for it, so shared
			// entries stay shared in the copy. An empty or null source list leaves dest.VETA as it
			// was.
			if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<typ_anamVetaType>(o), ctx)).ToBindingList();

			// Runs after all fields and children are copied.
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance with new instances.
		/// </summary>
		public object Clone()
		{
			// A fresh context per Clone means no instances are shared with earlier copies.
			return CopyTo(new _typ_anamType(), new MappingContext());
		}

		/// <summary>
		/// Copies all atomic atributes only, without references and lists.
		/// </summary>
		public _typ_anamType CopyToAtomic(_typ_anamType dest)
		{
			// Setters are used, so dest raises change events for each field that differs.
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


		/// <summary>Text representation of instance.</summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Follows schema order: VETA, then dates, then strings.
			string[] all = new string[] 
			{
				VETA == null? "": VETA.Select(o => o + "").Join(", "),
				dat_gen + "",
				cas_gen + "",
				ver_nclp?? "",
				ver_ds?? "",
				uzivatel?? "",
				cis_klic?? "",
				e_vsid?? "",
				e_vsname?? "",
				e_vsverid?? "",
				};
			// Empty parts are left out. For example, ver_ds "1" and ver_nclp "2" with nothing else
			// set give "2, 1".
			return all.Where(o => o != "").Join(", ");
		}


		/// <summary>Converts its to a node.</summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{ 
			// With no map given, a fresh one is used, so sharing is detected only within this
			// call.
			if (ctx == null) ctx = new MappingContextBase();
			// A caller's node is filled in place, which lets the parent set its name and index
			// first.
			if (_n == null) _n = new Node() { Name = "_typ_anamType" };

			Node typenode;
			// If this object already has a node in the map, its children are reused, so shared or
			// cyclic references do not recurse forever.
			if (ctx.TryGetNode(this, out typenode))
			{
				_n.AddChildrenFromTypeNode(typenode);
				return _n;
			}
			// The node is registered before the children are built, so a child that points back
			// here finds it and stops.
			ctx.AddNode(this, _n);

			_n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = dat_gen + "", ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = cas_gen + "", ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
			// Optional attributes appear in the tree only when set. The four required ones always
			// appear, even when null.
			if (uzivatel != null) 
				_n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
			if (cis_klic != null) 
				_n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
			if (e_vsid != null) 
				_n.Add(new Node() { Name = "e_vsid", Label = "e_vsid", Value = e_vsid?? "", ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1 });
			if (e_vsname != null) 
				_n.Add(new Node() { Name = "e_vsname", Label = "e_vsname", Value = e_vsname?? "", ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1 });
			if (e_vsverid != null) 
				_n.Add(new Node() { Name = "e_vsverid", Label = "e_vsverid", Value = e_vsverid?? "", ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1 });

			if (VETA != null)
			{
				var i3 = 0; 
				// Entries that do not implement ITree are skipped, and they do not advance the
				// index.
				foreach (var o in VETA.OfType<ITree>())
				{
					// MaxOccurs uses Int32.MaxValue to mean unbounded.
					_n.Add(o.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = o, Index = i3, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx));
					i3++;
				}
			}

			// Set last, so the node points back to this instance even when a caller supplied it.
			_n.ValueObj = this;
			return _n;
		}
#endregion

    }
#pragma warning restore 414, 3021
}
