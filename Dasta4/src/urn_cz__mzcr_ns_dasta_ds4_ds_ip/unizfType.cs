namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Threading;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// <span class="doc-description">Urgentní informace o pacientovi - náhrady, implantáty, zařízení.</span>
    /// <span class="doc-appinfo">komponenta *unizf<br/>
    /// *unizf - obsah bloku urgentní informace - náhrady, implantáty, zařízení - formalizovaně<br/>
    /// *mpn - množina prvků: urgentní informace o pacientovi - náhrady, implantáty, zařízení<br/>
    /// Strukturovaný zápis přehledu náhrad (kloubních náhrad, cévních náhrad, kardiostimulátorů...)<br/>
    /// Veškerá komunikace a sdílení informací je omezeno do LIS a RIS (Laboratorní a <br/>
    /// radiologické informační systémy).<br/>
    /// Obsahuje prvky sdílející informace o dalších neškodných zařízeních, která pacient může <br/>
    /// nést v těle. Jedná se o zařízení, která mají kompatibilní materiál s materiálem <br/>
    /// prostředí v těle, kde se nachází. Je to např. silikonový drén nebo polohovací zařízení. <br/>
    /// Stejně tak je tam obsažena informace o chirurgickém zákroku, pokud si pacient nese <br/>
    /// kompatibilní stehy od dříve provedené operace.<br/>
    /// Informace sdílená pomocí prvků je záznam o existenci náhrady, implantátu nebo zařízení.<br/>
    /// Obsahuje textový řetězec zápisu názvu implantátu, jeho umístění a další informace. <br/>
    /// Jde zejména o preventivní opatření při diagnostice.<br/>
    /// Struktura dokumentu je otevřený formáťt a je proto možné informaci doplňovat do <br/>
    /// archivu pacienta v elektronické podobě (PACS) a rozšiřovaní o příslušenství.<br/>
    /// 									<br/>
    /// Obsah bloku urgentní informace - náhrady, implantáty, zařízení zahrnuje tento obsah:<br/>
    /// - prvky pro formalizovaný zápis typu ‚klíč -&gt; hodnota‘ (kategorie prvků: E),<br/>
    /// - prostor pro firemní bloky (subkategorie prvků: ELF).<br/>
    /// 									<br/>
    /// </span>
    /// <span class="doc-usage">typ prvku: typ.prv<br/>
    /// Pokyny pro vytvoření instance prvku<XMLTAG>unizf</XMLTAG>segmentu *unizf_s*unizf</span>
    /// </summary>
    [DataContract(Name="unizfType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [Field(Label="*unizf - obsah bloku urgentní informace - náhrady, implantáty, zařízení - formalizovaně", Description="Urgentní informace o pacientovi - náhrady, implantáty, zařízení sdělované formalizovaně.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizfType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public class unizfType : INativeSerializable, IValidatable, IVersioned<unizfType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        
        /// <summary>
        /// The property changed event
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;
        
        /// <summary>
        /// The parent object
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="unizfType"/> class.
        /// </summary>
        public unizfType()
        {
            InitDefaults();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="unizfType" /> class.
        /// </summary>
        /// <param name="initDefaults">if set to <c>true</c> [init defaults].</param>
        public unizfType(bool initDefaults)
        {
            if (initDefaults)
            {
                InitDefaults();

            }
        }
        
        /// <summary>
        /// Inits the defaults.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        /// <summary>
        /// Occurs when property changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Adds the handler without a lock: the delegate is combined and published with
            // CompareExchange, and the loop retries if another thread changed the field in
            // between. A handler added at the same time by another thread is therefore never lost.
            add
            {
                PropertyChangedEventHandler current = this._propertyChanged;
                PropertyChangedEventHandler previous;
                do
                {
                    previous = current;
                    var combined = (PropertyChangedEventHandler) Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref this._propertyChanged, combined, previous);
                }
                while (current != previous);
            }
            // Removes the handler with the same compare-and-swap retry loop as add, so a
            // concurrent add or remove is not overwritten.
            remove
            {
                PropertyChangedEventHandler current = this._propertyChanged;
                PropertyChangedEventHandler previous;
                do
                {
                    previous = current;
                    var combined = (PropertyChangedEventHandler) Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref this._propertyChanged, combined, previous);
                }
                while (current != previous);
            }
        }
        
        /// <summary>
        /// Notifies the property changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                // An exception thrown by a handler is only traced, so a failing subscriber cannot
                // stop the property setter. NotifyListener below is still called in that case.
                if (this._propertyChanged != null)
                {
                    this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));

                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());

            }
            // Runs whether or not there are subscribers, and also after a handler has thrown.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Serializes the specified xw.
        /// </summary>
        /// <param name="xw">The xw.</param>
        public virtual void Serialize(XmlWriter xw)
        {
            // Attributes are written before the child element, because XmlWriter needs every
            // attribute of an element before its content.
            xw.WriteAttribute(this.niz_klic, "niz_klic", "");
            xw.WriteAttribute(this.niz_text, "niz_text", "");
            xw.WriteAttribute(this.niz_ident, "niz_ident", "");
            xw.WriteAttribute(this.info_text, "info_text", "");
            xw.WriteSerializableElement(this.unizfAny, "unizfAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <summary>
        /// Serializes as element.
        /// </summary>
        /// <param name="xw">The xw.</param>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // Wraps the attributes and child in an element named unizfType. Serialize alone
            // expects the caller to have opened the element already.
            xw.WriteStartElement("unizfType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Deserializes the specified xr.
        /// </summary>
        /// <param name="xr">The xr.</param>
        /// <returns>unizfType.</returns>
		public static unizfType Deserialize(XmlReaderEx xr)
        {
			if (xr.MoveToFirstAttribute())
			{
				// The keys start with a colon because the lookup key is built as NamespaceURI +
				// ":" + LocalName, and the four attributes have no namespace, so the URI part is
				// empty.
				var allowedAttributes = new System.Collections.Generic.HashSet<string>() { ":niz_klic", ":niz_text", ":niz_ident", ":info_text" };
				do
				{
					// Attributes in the xmlns and XML Schema instance namespaces are always
					// accepted; any other attribute must be one of the four unqualified names,
					// matched as "namespace:localName", so an unqualified one gives ":niz_klic".
					// An unknown attribute is recorded on the reader as an exception and reading
					// carries on instead of stopping.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 669 });
				} while (xr.MoveToNextAttribute());
			}
            var o = new unizfType();
            // Each attribute is read inside xr.Try, so a bad value is recorded against its schema
            // line and the remaining attributes are still read.
            if (xr.MoveToAttribute("niz_klic", "")) xr.Try(() => o.niz_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 673);
            if (xr.MoveToAttribute("niz_text", "")) xr.Try(() => o.niz_text = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 674);
            if (xr.MoveToAttribute("niz_ident", "")) xr.Try(() => o.niz_ident = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 675);
            if (xr.MoveToAttribute("info_text", "")) xr.Try(() => o.info_text = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 676);
            // Moves the reader back from the attributes to the element, so IsEmptyElement and
            // Depth below refer to the element itself.
            xr.MoveToElement();
			if (!xr.IsEmptyElement)
            {
                // The element's depth is saved so that on unexpected content the reader can skip
                // forward until it comes back to this element's level.
                var _startDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Only one optional child, unizfAny, is allowed. After it, or straight away if it
                // is missing, the reader must be on this element's end tag.
                if (AnyType.CanDeserialize(xr, "unizfAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.unizfAny = AnyType.Deserialize(xr);
                // Any other child counts as unexpected: it is recorded, and the reader skips nodes
                // until it returns to the start depth, so parsing can go on after this element.
                if (!(xr.NodeType == XmlNodeType.EndElement))
                {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 669 });
					while (xr.Read() && xr.Depth != _startDepth);

                }
            }
			else xr.ObjectParsingStart(o);
			// Both branches end here, on this element's end tag or on an empty element, and this
			// Read moves past it so the caller continues with the next sibling.
			xr.Read();
			// ObjectParsingStart is called for every object, in both the empty and the non-empty
			// branch, so every start has a matching ObjectParsingEnd.
			xr.ObjectParsingEnd(o);
			return o;
        }
        
        /// <summary>
        /// Determines whether this instance can deserialize the specified xr.
        /// </summary>
        /// <param name="xr">The xr.</param>
        /// <param name="localName">Name of the local.</param>
        /// <param name="ns">The ns.</param>
        /// <returns>true if this instance can deserialize the specified xr; otherwise, false.</returns>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        /// <summary>
        /// Validates the specified path.
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        /// <param name="path">The path.</param>
        /// <param name="anonymous">if set to <c>true</c> [anonymous].</param>
        /// <param name="index">The index.</param>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // When a derived type calls this, the derived type runs OnBeforeValidate and
            // ctx.Validate itself, so this call skips them to avoid running them twice.
            if (!calledFromDerived)
            {
                ctx.OnBeforeValidate(this, path, anonymous);

            }
            this.ValidateUnizfAny(ctx, path);
            this.ValidateNiz_klic(ctx, path);
            this.ValidateNiz_text(ctx, path);
            this.ValidateNiz_ident(ctx, path);
            this.ValidateInfo_text(ctx, path);
            if (!calledFromDerived)
            {
                ctx.Validate(this, path, anonymous);

            }
        }
        
        /// <summary>
        /// Validates the specified path.
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        /// <param name="path">The path.</param>
        public void ValidateUnizfAny(ValidationContext ctx, string path = null)
        {
            if (this.unizfAny != null)
            {
                // The child path is built as "path/Q{namespace}unizfAny". With a null path it is
                // just "Q{namespace}unizfAny", with no leading slash.
                this.unizfAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}unizfAny", false, false, 0);
                
            }
        }
        
        /// <summary>
        /// Validates the specified path.
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        /// <param name="path">The path.</param>
        public void ValidateNiz_klic(ValidationContext ctx, string path = null)
        {
            // niz_klic is required. A null value is reported as "Required", and a non-null value
            // must be 1 to 10 characters long: an empty string breaks MinLength, and 11 characters
            // break MaxLength.
            if (this.niz_klic != null)
            {
                if (this.niz_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@niz_klic]", "MinLength", "1", this.niz_klic.Length, this.niz_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 673 });
                if (this.niz_klic.Length > 10) ctx.AddViolation(new SchemaViolation(path + "[@niz_klic]", "MaxLength", "10", this.niz_klic.Length, this.niz_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 673 });
                
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@niz_klic]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 673 });
        }
        
        /// <summary>
        /// Validates the specified path.
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        /// <param name="path">The path.</param>
        public void ValidateNiz_text(ValidationContext ctx, string path = null)
        {
            // niz_text is optional: null produces no violation, but a value that is present must
            // be 1 to 50 characters, so an empty string is still a violation.
            if (this.niz_text != null)
            {
                if (this.niz_text.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@niz_text]", "MinLength", "1", this.niz_text.Length, this.niz_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 674 });
                if (this.niz_text.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@niz_text]", "MaxLength", "50", this.niz_text.Length, this.niz_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 674 });
                
            }
        }
        
        /// <summary>
        /// Validates the specified path.
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        /// <param name="path">The path.</param>
        public void ValidateNiz_ident(ValidationContext ctx, string path = null)
        {
            // niz_ident is optional. A value that is present must be 1 to 50 characters long.
            if (this.niz_ident != null)
            {
                if (this.niz_ident.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@niz_ident]", "MinLength", "1", this.niz_ident.Length, this.niz_ident) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 675 });
                if (this.niz_ident.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@niz_ident]", "MaxLength", "50", this.niz_ident.Length, this.niz_ident) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 675 });
                
            }
        }
        
        /// <summary>
        /// Validates the specified path.
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        /// <param name="path">The path.</param>
        public void ValidateInfo_text(ValidationContext ctx, string path = null)
        {
            // info_text is optional. A value that is present must be 1 to 255 characters long, so
            // 256 characters breaks MaxLength.
            if (this.info_text != null)
            {
                if (this.info_text.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@info_text]", "MinLength", "1", this.info_text.Length, this.info_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 676 });
                if (this.info_text.Length > 255) ctx.AddViolation(new SchemaViolation(path + "[@info_text]", "MaxLength", "255", this.info_text.Length, this.info_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 676 });
                
            }
        }
        
        /// <summary>
        /// The block
        /// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;

        /// <summary>
        /// Block na urovni 
		/// Umozni vyhledani a nacteni bloku k tomu patricimu + zpetne propojeni
        /// Gets or sets the block.
        /// </summary>
        /// <value>The block.</value>
        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
        {
            get
            {
                return this._block;
            }
            set
            {
                this._block = value;
            }
        }

        /// <summary>
        /// The _access control
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// Gets the access control.
        /// </summary>
        /// <value>The access control.</value>
        [NotMapped()]
        [XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                // Created the first time it is read, so callers never get null. This lazy creation
                // is not thread-safe.
                return this._AccessControl ?? (this._AccessControl = new AccessControl());
            }
        }
        
        /// <summary>
        /// The _access control prev
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Gets the access control prev.
        /// </summary>
        /// <value>The access control prev.</value>
        [NotMapped()]
        [XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                return this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl());
            }
        }
        
        /// <summary>
        /// Processes the document action.
        /// </summary>
        /// <param name="action">The action.</param>
        public void ProcessDocumentAction(DocumentActionType action)
        {
			// The path is compared character by character against "unizfAny", "niz_klic",
			// "niz_text", "niz_ident" and "info_text". A null path becomes "", which matches none
			// of them, so nothing happens.
			var p = action.Path ?? "";
			if (p.Length == 8 && p[0] == 'u' && p[1] == 'n' && p[2] == 'i' && p[3] == 'z' && p[4] == 'f' && p[5] == 'A' && p[6] == 'n' && p[7] == 'y')
			{

				// Only unizfAny accepts delete, set and update. Any other action kind on it
				// throws.
				if (action.ActionKind == "delete") this.unizfAny = null;
				else if (action.ActionKind == "set") this.unizfAny = action.GetValue<AnyType>();
				else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<AnyType>(this.unizfAny);
				else throw new Exception("Invalid action kind: " + action.ActionKind);

			}
			else if (p.Length >= 4 && p[0] == 'n' && p[1] == 'i' && p[2] == 'z' && p[3] == '_')
			{
				if (p.Length == 8 && p[4] == 'k' && p[5] == 'l' && p[6] == 'i' && p[7] == 'c')
				{
					// Scalar fields ignore ActionKind and always take the string from the first
					// value choice.
					this.niz_klic = action.Value._choice_0.StringValue;
				}
				else if (p.Length == 8 && p[4] == 't' && p[5] == 'e' && p[6] == 'x' && p[7] == 't')
				{
					this.niz_text = action.Value._choice_0.StringValue;
				}
				else if (p.Length == 9 && p[4] == 'i' && p[5] == 'd' && p[6] == 'e' && p[7] == 'n' && p[8] == 't')
				{
					this.niz_ident = action.Value._choice_0.StringValue;
				}
			}
			else if (p.Length == 9 && p[0] == 'i' && p[1] == 'n' && p[2] == 'f' && p[3] == 'o' && p[4] == '_' && p[5] == 't' && p[6] == 'e' && p[7] == 'x' && p[8] == 't')
			{
				this.info_text = action.Value._choice_0.StringValue;
			}

		}
        
        /// <summary>
        /// Gets the actions.
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        /// <param name="newVersion">The new version.</param>
        /// <returns>List&lt;DocumentAction&gt;.</returns>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return this.GetActions(ctx, (unizfType) newVersion);
        }
        
        /// <summary>
        /// Gets the actions.
        /// </summary>
        /// <param name="ctx">The CTX.</param>
		/// <param name="newVersion">null = delete</param>
        /// <returns>List&lt;DocumentAction&gt;.</returns>
		public List<DocumentAction> GetActions(ActionsContext ctx, unizfType newVersion)
        {
			var l = new List<DocumentAction>();
			var oldVersion = this;
			// A null new version means this object was deleted. The diff is turned round: a create
			// action for this object is added, and then the diff from an empty instance (built
			// without defaults) to this one.
			if (newVersion == null)
			{
				// delete
				oldVersion = new unizfType(false);
				newVersion = this;
				l.AddCreateAction(this);
				l.AddRange(oldVersion.GetActions(ctx, newVersion));
				return l;
			}
			// The object update is added whenever either side has unizfAny, even when both are the
			// same instance, so AddObjectUpdate decides whether anything really changed.
			if (oldVersion.unizfAny != null || newVersion.unizfAny != null) l.AddObjectUpdate(ctx, "unizfAny", oldVersion.unizfAny, newVersion.unizfAny);
			// Plain string comparison by value, so null and "" count as different and produce an
			// update.
			if (oldVersion.niz_klic != newVersion.niz_klic) l.AddUpdate("niz_klic", oldVersion.niz_klic, newVersion.niz_klic);
			if (oldVersion.niz_text != newVersion.niz_text) l.AddUpdate("niz_text", oldVersion.niz_text, newVersion.niz_text);
			if (oldVersion.niz_ident != newVersion.niz_ident) l.AddUpdate("niz_ident", oldVersion.niz_ident, newVersion.niz_ident);
			if (oldVersion.info_text != newVersion.info_text) l.AddUpdate("info_text", oldVersion.info_text, newVersion.info_text);
			return l;
		}


        /// <summary>
        /// firemní blok
        /// </summary>
        /// <value>unizfAny</value>
        [XmlElement(ElementName="unizfAny")]
        [Field(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizfType:unizfAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="unizfAny")]
		public AnyType unizfAny
        {
            get
            {
                return this._unizfAny;
            }
            set
            {
                // The setter reacts only to a new reference. When the value is not null, it points
                // the child's __Parent back at this object before raising the change.
                if (value != this._unizfAny)
                {
                    this._unizfAny = value;
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged("unizfAny");
                    
                }
            }
        }
		protected AnyType _unizfAny;

        /// <summary>
        /// klíčové slovo pro hledání v číselníku
        /// </summary>
        /// <value>niz_klic</value>
        [DataMember(Name="niz_klic")]
        [MaxLength(10)]
        [Field(Label="náhrada, implantát, zařízení - klíč", MinLength=1, MaxLength=10, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGD.htm#niz_klic_pok\">niz_klic - pokyny</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizfType:niz_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [XmlAttribute(AttributeName="niz_klic")]
        public string niz_klic
        {
            get
            {
                return this._niz_klic;
            }
            set
            {
                if (value != this._niz_klic)
                {
                    this._niz_klic = value;
                    this.NotifyPropertyChanged("niz_klic");
                    // niz_klic_RefResolver is computed from niz_klic, so bound views are told it
                    // changed as well.
                    NotifyPropertyChanged("niz_klic_RefResolver");
                    
                }
            }
        }
		protected string _niz_klic;
        /// <summary>
        /// hodnota náhrady, implantátu, zařízení
        /// </summary>
        /// <value>niz_text</value>
        [XmlAttribute(AttributeName="niz_text")]
        [MaxLength(50)]
        [Field(Label="náhrada, implantát, zařízení - text", MinLength=1, MaxLength=50, Description="pokyny: název z číselníku odpovídající sdělovanému \"niz_klic\"", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizfType:niz_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="niz_text")]
		public string niz_text
        {
            get
            {
                return this._niz_text;
            }
            set
            {
                if (value != this._niz_text)
                {
                    this._niz_text = value;
                    this.NotifyPropertyChanged("niz_text");
                    
                }
            }
        }
		protected string _niz_text;
        /// <summary>
        /// Pokyny: Normalizovaný identifikátor, např. UDI, dle nařízení EU 2017/745.
        /// </summary>
        /// <value>niz_ident</value>
        [MaxLength(50)]
        [XmlAttribute(AttributeName="niz_ident")]
        [Field(Label="identifikátor prostředku", MinLength=1, MaxLength=50, Description="pokyny: Normalizovaný identifikátor, např. UDI, dle nařízení EU 2017/745.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizfType:niz_ident", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="niz_ident")]
		public string niz_ident
        {
            get
            {
                return this._niz_ident;
            }
            set
            {
                if (value != this._niz_ident)
                {
                    this._niz_ident = value;
                    this.NotifyPropertyChanged("niz_ident");
                    
                }
            }
        }
		protected string _niz_ident;
        /// <summary>
        /// doplňující informace a poznámky k náhradě, implantátu, zařízení
        /// </summary>
        /// <value>info_text</value>
        [DataMember(Name="info_text")]
        [MaxLength(255)]
        [XmlAttribute(AttributeName="info_text")]
        [Field(Label="doplňující informace a poznámky", MinLength=1, MaxLength=255, Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizfType:info_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string info_text
        {
            get
            {
                return this._info_text;
            }
            set
            {
                if (value != this._info_text)
                {
                    this._info_text = value;
                    this.NotifyPropertyChanged("info_text");
                    
                }
            }
        }
		protected string _info_text;
        /// <summary>
        /// Gets the niz_klic_ ref resolver.
        /// </summary>
        /// <value>The niz_klic_ ref resolver.</value>
        [XmlElement(ElementName="niz_klic_RefResolver")]
        [NotMapped()]
        [XmlIgnore()]
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizfType:niz_klic_RefResolver")]
        [DataMember(Name="niz_klic_RefResolver")]
        public enahradyVetaType niz_klic_RefResolver
        {
            get
            {
                // Looks up the code-list row whose klic, trimmed, matches niz_klic. A null
                // niz_klic gives null without a lookup.
                return this.niz_klic == null ? null : DataProvider.CiselnikDs.ENAHRADY.VETA.GetValue(this.niz_klic, (x => x.klic.TrimOrNull()));
            }
        }
        
        /// <summary>
        /// Gets the niz_klic_ value set.
        /// </summary>
        /// <value>The niz_klic_ value set.</value>
        [DataMember(Name="niz_klic_ValueSet")]
        [XmlElement(ElementName="niz_klic_ValueSet")]
        [NotMapped()]
        [XmlIgnore()]
        [Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizfType:niz_klic_ValueSet")]
        public System.ComponentModel.BindingList<enahradyVetaType> niz_klic_ValueSet
        {
            get
            {
                // Both value-set properties return the same shared code-list collection, not a
                // copy per instance.
                return DataProvider.CiselnikDs.ENAHRADY.VETA;
            }
        }
        
        /// <summary>
        /// Gets the niz_text_ value set.
        /// </summary>
        /// <value>The niz_text_ value set.</value>
        [XmlElement(ElementName="niz_text_ValueSet")]
        [NotMapped()]
        [XmlIgnore()]
        [Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizfType:niz_text_ValueSet")]
        [DataMember(Name="niz_text_ValueSet")]
        public System.ComponentModel.BindingList<enahradyVetaType> niz_text_ValueSet
        {
            get
            {
                return DataProvider.CiselnikDs.ENAHRADY.VETA;
            }
        }
        
        /// <summary>
        /// Gets or sets the parent.
        /// </summary>
        /// <value>The parent.</value>
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizfType:__Parent")]
        [NotMapped()]
        [XmlIgnore()]
        [DataMember(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        public object __Parent
        {
            get
            {
                return this._parent;
            }
            set
            {
                this._parent = value;
            }
        }
        
        /// <summary>
        /// Copies to.
        /// </summary>
        /// <param name="dest">The dest.</param>
        /// <param name="ctx">The CTX.</param>
        /// <returns>unizfType.</returns>
        public unizfType CopyTo(unizfType dest, MappingContext ctx)
        {
            // The destination is recorded first, so a destination that has already been filled is
            // returned at once. This stops endless recursion when the object graph has cycles or
            // shared references.
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            // The child is copied into the instance the context gives for the source child, so one
            // source object shared in several places still maps to one copy.
            if (this.unizfAny != null) dest.unizfAny = this.unizfAny.CopyTo(ctx.GetInstance<AnyType>(this.unizfAny), ctx);
            else dest.unizfAny = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>System.Object.</returns>
        public object Clone()
        {
            // A deep copy built with a fresh mapping context. Block, AccessControl and __Parent
            // are not copied.
            return this.CopyTo(new unizfType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies to atomic.
        /// </summary>
        /// <param name="dest">The dest.</param>
        /// <returns>unizfType.</returns>
        public unizfType CopyToAtomic(unizfType dest)
        {
            // Copies only the four string attributes. Strings are immutable, so sharing the
            // references is enough.
            dest.niz_klic = this.niz_klic;
            dest.niz_text = this.niz_text;
            dest.niz_ident = this.niz_ident;
            dest.info_text = this.info_text;
            return dest;
        }
        
        /// <summary>
        /// Converts to string.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // unizfAny + "" turns null into "", so empty parts are dropped. Example: only niz_klic
            // "A1" and niz_text "kyčel" set gives "A1, kyčel".
            var v = new string[] { this.unizfAny + "", this.niz_klic ?? "", this.niz_text ?? "", this.niz_ident ?? "", this.info_text ?? "" };
            return v.Where(o => o != "").Join(", ");
        }
        
        /// <summary>
        /// Converts to node.
        /// </summary>
        /// <param name="_n">The n.</param>
        /// <param name="ctx">The CTX.</param>
        /// <returns>Node.</returns>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "unizfType" };
            // If this object already has a node in the map, only its children are attached, which
            // avoids building a repeated or cyclic subtree again.
            if (ctx.TryGetNode(this, out var typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // The node is registered before the children are built, so a cycle that leads back
            // here finds it through TryGetNode.
            ctx.AddNode(this, _n);
            // niz_klic is always added, with MinOccurs 1, even when it is null; its Value is then
            // "". The optional attributes are added only when set.
            _n.Add(new Node() { Name = "niz_klic", Label = "náhrada, implantát, zařízení - klíč", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGD.htm", Description ="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGD.htm#niz_klic_pok\">niz_klic - pokyny</a>", Value = niz_klic ?? "", ValueObj = niz_klic, MinOccurs=1, MaxOccurs=1 });
            if (niz_text != null) _n.Add(new Node() { Name = "niz_text", Label = "náhrada, implantát, zařízení - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGD.htm", Description ="pokyny: název z číselníku odpovídající sdělovanému \"niz_klic\"", Value = niz_text ?? "", ValueObj = niz_text, MinOccurs=0, MaxOccurs=1 });
            if (niz_ident != null) _n.Add(new Node() { Name = "niz_ident", Label = "identifikátor prostředku", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGD.htm", Description ="pokyny: Normalizovaný identifikátor, např. UDI, dle nařízení EU 2017/745.", Value = niz_ident ?? "", ValueObj = niz_ident, MinOccurs=0, MaxOccurs=1 });
            if (info_text != null) _n.Add(new Node() { Name = "info_text", Label = "doplňující informace a poznámky", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGD.htm", Value = info_text ?? "", ValueObj = info_text, MinOccurs=0, MaxOccurs=1 });
            if (unizfAny != null) _n.Add(((ITree)this.unizfAny).ToNode(new Node() { Name = "unizfAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description ="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = unizfAny, MinOccurs=0, MaxOccurs=1 }, ctx));
            // Adds the resolved code-list row as a child only when the lookup finds a match.
            if (niz_klic_RefResolver != null) _n.Add(((ITree)this.niz_klic_RefResolver).ToNode(new Node() { Name = "niz_klic_RefResolver", Label = "niz_klic_RefResolver", ValueObj = niz_klic_RefResolver, MinOccurs=1, MaxOccurs=1 }, ctx));
            _n.ValueObj = this;
            return _n;
        }
    }
}
