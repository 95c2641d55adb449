/*
 * Maps one XML element, nine attributes plus a repeated VETA child list, onto an editable object,
 * and moves that object between XML text, a validation context, lists of change actions, deep
 * copies and a Node tree. Deserialize reads the attributes first and then the VETA children; parse
 * problems are added to the XmlReaderEx, and the stream overload raises them together at the end.
 * Every property setter does its work only when the new value differs, raising PropertyChanged and
 * NotifyListener, and the VETA setter also points each item's __Parent back at this object.
 * GetActions turns the difference between two instances into actions, and ProcessDocumentAction
 * applies such actions by property path.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4
{
    /// <summary>
    /// Type generated for node _loctoType
    /// </summary>
    [Field(NodeUri="_loctoType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    [System.Runtime.Serialization.DataContract(Name="_loctoType", Namespace="")]    public class _loctoType : INativeSerializable , 
                                                            IValidatable, 
                                                            IVersioned<_loctoType>, IProcessActions, ITree, INotifyPropertyChanged, System.ICloneable
    {
        /// <summary>
        /// Passed with every parse error and schema violation below, so each report can name the
        /// schema it came from.
        /// </summary>
        private const string XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd";

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Exceptions from PropertyChanged subscribers are caught and written to Trace, so one
        /// failing handler cannot abort the setter that called this. NotifyListener sits outside
        /// the try and runs even after a handler fails.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]String propertyName = "")
        {
            try
            {
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// VETA is set through its property, so the empty list already has the ListChanged hookup
        /// that parents added items. Serialize, ProcessDocumentAction and ToNode therefore start
        /// from an empty list, not null, and InitDefaults runs after the list exists.
        /// </summary>
        public _loctoType()
        {
            // type instance initialization, override if needed
            this.VETA = new System.ComponentModel.BindingList<loctoVetaType>();

            InitDefaults();
        }
        
        /// <summary>
        /// Leaves VETA null and runs InitDefaults only when asked. GetActions builds its blank
        /// "old" baseline with false, so no defaults appear as spurious differences.
        /// </summary>
        public _loctoType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }
        
        /// <summary>
        /// objekt je prisluchajuci stavovy blok pre editovatelný dokument. Dokument, ktorý nie je generovaný je vždy to isté ako datový blok. Tento atribút je vždy prítomný pre všetky objety typu BlockType, ale nie pre written dokument.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public BlockType Block { get; set; }

        /// <summary>
        /// Created on first read, so the getter never returns null. There is no setter, and the
        /// same instance is returned for the object's lifetime.
        /// </summary>
        private AccessControl _AccessControl;
        /// <summary>
        /// Nodes with security - can be null if not specified - use in placess when security is important
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public AccessControl AccessControl
        {
            get 
            {
            	return this._AccessControl ?? (this._AccessControl = new AccessControl()); 
            }
        }
        
        /// <summary>
        /// Kept separate from AccessControl and created lazily in the same way.
        /// </summary>
        private AccessControl _AccessControlPrev;
        /// <summary>
        /// Nodes with security - can be null if not specified - use in placess when security is important
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public AccessControl AccessControlPrev
        {
            get 
            {
            	return this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl()); 
            }
        }
        
        /// <summary>
        /// Empty hook run by the default constructor and by the bool constructor when it is passed
        /// true. An override sees VETA already set when it is called from the default constructor.
        /// </summary>
        public virtual void InitDefaults()
        {
            
        }
        
		/// <summary>
		/// Writes only the attributes and children, not the enclosing start and end tags, so the
		/// caller must already have opened the element (SerializeAsElement does this). Attributes
		/// are written before any child element because XmlWriter rejects attributes once element
		/// content has started. Date and time values are converted through XmlConvertAtomic, while
		/// strings are passed as they are.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.dat_gen), "dat_gen");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.cas_gen), "cas_gen");
			XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp");
			XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds");
			XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel");
			XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic");
			XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid");
			XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname");
			XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid");
			// A null VETA writes no children. Otherwise each item becomes its own VETA element, in
			// list order.
			if (this.VETA != null)
			{
				foreach (var o in this.VETA)
				{
					XmlUtil.WriteSerializableElement(xw, o, "VETA");
				}
			}
		}

		/// <summary>
		/// Wraps Serialize in a start and end tag named _loctoType.
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("_loctoType");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

		/// <summary>
		/// Expects the reader on this element's start tag. Each attribute is read only if present,
		/// so an absent one leaves the property null and ValidateX reports it later if it is
		/// required. Values go through xr.Try together with the schema reference.
		/// </summary>
		public static _loctoType Deserialize(XmlReaderEx xr)
		{
			var o = new _loctoType();

			if (xr.MoveToAttribute("dat_gen")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), XsdFile, 869);
			if (xr.MoveToAttribute("cas_gen")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), XsdFile, 870);
			if (xr.MoveToAttribute("ver_nclp")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), XsdFile, 871);
			if (xr.MoveToAttribute("ver_ds")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), XsdFile, 872);
			if (xr.MoveToAttribute("uzivatel")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), XsdFile, 873);
			if (xr.MoveToAttribute("cis_klic")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), XsdFile, 874);
			if (xr.MoveToAttribute("e_vsid")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), XsdFile, 875);
			if (xr.MoveToAttribute("e_vsname")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), XsdFile, 876);
			if (xr.MoveToAttribute("e_vsverid")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), XsdFile, 877);
			
			// Returns the reader from the last attribute it visited to the element node itself.
			// Without this, IsEmptyElement and Depth would describe an attribute.
			xr.MoveToElement();
			
			if (!xr.IsEmptyElement)
			{
				// The element's depth is kept so that, on an unexpected child, the reader can be
				// skipped forward to this element's own end tag.
				var parentDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();

				{
					// Collects consecutive VETA children in document order. The loop stops at the
					// first node that is not an element named VETA with an empty namespace. If
					// there are no VETA children, the result is an empty list, not null.
					var list = new BindingList<loctoVetaType>();
					while (loctoVetaType.CanDeserialize(xr, "VETA", ""))
					{
						list.Add(loctoVetaType.Deserialize(xr));
					}
					
					// Assigned through the property, which replaces the constructor's empty list,
					// sets __Parent on every parsed item and hooks ListChanged.
					o.VETA = list;
				}
				
				// After the VETA run the reader should stand on this element's end tag. For
				// example, in <_loctoType><VETA/><X/></_loctoType> the reader stops at X, so an
				// UnexpectedNodeException is recorded. The loop then reads until the depth equals
				// parentDepth, which is the closing tag, and everything in between is discarded.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = XsdFile, XsdLineNr = 346 });
					while (xr.Read() && xr.Depth != parentDepth) { };
				}
			}
			else
			{
				// An empty element has no children to read, but ObjectParsingStart is still called
				// so every ObjectParsingEnd has a matching start.
				xr.ObjectParsingStart(o);
			}
			// Steps past the end tag, or past the self-closing element, so the caller's next check
			// sees the following sibling.
			xr.Read();
			
			xr.ObjectParsingEnd(o);
			
			return o;
		}
        
		/// <summary>
		/// Any exception thrown while parsing is added to the reader's collection instead of
		/// escaping. Text left after the root element is recorded as NotFullyParsedException.
		/// ThrowExceptionsIfAny then decides, from everything collected, whether the call throws.
		/// </summary>
		public static _loctoType Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                _loctoType o = null;
                
                try
                {
                    o = _loctoType.Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception exc)
                {
                    xr.AddException(exc);
                }

                xr.ThrowExceptionsIfAny();

                return o;
            }
        }

        public static _loctoType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes so that it can go through the same stream path
            // and its error collection.
            return _loctoType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static _loctoType DeserializeFromFile(string path)
        {
            // The file stream is disposed once parsing returns or throws.
            using (var stream = System.IO.File.OpenRead(path))
            {
                return _loctoType.Deserialize(stream);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous. The whole file is copied into memory and the file is
        /// closed; parsing then runs synchronously from the buffer.
        /// </summary>
        public static async System.Threading.Tasks.Task<_loctoType> DeserializeFromFileAsync(string path)
        {
            using (var stream = new System.IO.MemoryStream())
            {
                using (var fileStream = System.IO.File.OpenRead(path))
                {
                    await fileStream.CopyToAsync(stream);
                }

                // CopyToAsync leaves the position at the end. Without this rewind the parser would
                // see an empty stream.
                stream.Position = 0;
                
                return _loctoType.Deserialize(stream);
            }
        }

		/// <summary>
		/// True only when the reader is on a start element with exactly this local name and
		/// namespace; an empty namespace string matches only unqualified elements.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		/// <summary>
		/// The order is: context pre-hook, each VETA item, each attribute, then ctx.Validate for
		/// the whole object. When calledFromDerived is true both context hooks are skipped. When
		/// anonymous is true, a "locto" step is appended using the context's 1-based counter: with
		/// path "root" and a counter of 0 the path becomes "root/locto[1]", and a null counter
		/// gives "root/locto". When anonymous is false the path is used unchanged.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			if (anonymous)
			{
			    index = ctx.GetCountOfElementAndIncrement("locto");
				path = (path == null ? "" : path + "/") + "locto" + (index == null ? "" : "[" + (index+1) + "]");
			}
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
			
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// A null or empty list yields no violations. Each item receives a 1-based path step and a
		/// 0-based index: with path "x", items get "x/VETA[1]", "x/VETA[2]" and so on. anonymous is
		/// false so that an item does not append a step of its own.
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, string path = null)
		{
			if (this.VETA != null)
			if (this.VETA.Count() > 0)
			{
				var i = 0;
				foreach (var o in this.VETA)
				{
					o.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (i + 1) + "]", false, false, i);
                i++;
				}
			}
		}
		
        /// <summary>
        /// Checks presence only; the date value itself is not range-checked here.
        /// </summary>
        public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
            if (this.dat_gen == null)
            {
                ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required") { XsdPath = XsdFile, XsdLineNr = 869 });
            }
        }

        /// <summary>
        /// Like dat_gen, only presence is checked.
        /// </summary>
        public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
            if (this.cas_gen == null)
            {
                ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required") { XsdPath = XsdFile, XsdLineNr = 870 });
            }
        }

        /// <summary>
        /// Required and 1 to 8 characters long. A null value gives a single "Required" violation.
        /// An empty string gives MinLength with length 0. A 9-character value gives MaxLength with
        /// 9.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
            if (this.ver_nclp != null)
            {
                if (this.ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) { XsdPath = XsdFile, XsdLineNr = 871 });
                if (this.ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) { XsdPath = XsdFile, XsdLineNr = 871 });
            }
            else
            {
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required") { XsdPath = XsdFile, XsdLineNr = 871 });
            }
        }

        /// <summary>
        /// Same rule as ver_nclp: required, 1 to 8 characters.
        /// </summary>
        public void ValidateVer_ds(ValidationContext ctx, string path = null)
        {
            if (this.ver_ds != null)
            {
                if (this.ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) { XsdPath = XsdFile, XsdLineNr = 872 });
                if (this.ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) { XsdPath = XsdFile, XsdLineNr = 872 });
            }
            else
            {
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required") { XsdPath = XsdFile, XsdLineNr = 872 });
            }
        }

        /// <summary>
        /// Optional: null passes silently, and only a present value is checked against 1 to 50
        /// characters, so an empty string still counts as a violation.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null)
        {
            if (this.uzivatel != null)
            {
                if (this.uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) { XsdPath = XsdFile, XsdLineNr = 873 });
                if (this.uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) { XsdPath = XsdFile, XsdLineNr = 873 });
            }
        }

        /// <summary>
        /// Optional, 1 to 50 characters when present.
        /// </summary>
        public void ValidateCis_klic(ValidationContext ctx, string path = null)
        {
            if (this.cis_klic != null)
            {
                if (this.cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) { XsdPath = XsdFile, XsdLineNr = 874 });
                if (this.cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) { XsdPath = XsdFile, XsdLineNr = 874 });
            }
        }

        /// <summary>
        /// Optional, 1 to 80 characters when present; the two following attributes share this rule.
        /// </summary>
        public void ValidateE_vsid(ValidationContext ctx, string path = null)
        {
            if (this.e_vsid != null)
            {
                if (this.e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", this.e_vsid.Length, this.e_vsid) { XsdPath = XsdFile, XsdLineNr = 875 });
                if (this.e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", this.e_vsid.Length, this.e_vsid) { XsdPath = XsdFile, XsdLineNr = 875 });
            }
        }

        public void ValidateE_vsname(ValidationContext ctx, string path = null)
        {
            if (this.e_vsname != null)
            {
                if (this.e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", this.e_vsname.Length, this.e_vsname) { XsdPath = XsdFile, XsdLineNr = 876 });
                if (this.e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", this.e_vsname.Length, this.e_vsname) { XsdPath = XsdFile, XsdLineNr = 876 });
            }
        }

        public void ValidateE_vsverid(ValidationContext ctx, string path = null)
        {
            if (this.e_vsverid != null)
            {
                if (this.e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) { XsdPath = XsdFile, XsdLineNr = 877 });
                if (this.e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) { XsdPath = XsdFile, XsdLineNr = 877 });
            }
        }

        /// <summary>
        /// A null path is treated as empty and matches no branch. An unknown path, or an unknown
        /// ActionKind under VETA, changes nothing. For VETA, insert appends the carried values, and
        /// update and delete find the item whose klic equals action.Key, with a null klic compared
        /// as "". The other paths overwrite one attribute from action.Value._choice_0.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            var path = action.Path ?? "";
            
            if (path == "VETA")
            {
                if (action.ActionKind == "insert")
                {
                    // Items appended here pass through the ListChanged handler installed by the
                    // VETA setter, which sets their __Parent.
                    this.VETA.AddRange(action.GetValues<loctoVetaType>());
                }
                else if (action.ActionKind == "update")
                {
                    action.ChildBlocks.ApplyChanges<loctoVetaType>(this.VETA.GetValue(action.Key, x => x.klic ?? ""));
                }
                else if (action.ActionKind == "delete")
                {
                    var o = this.VETA.GetValue(action.Key, x => x.klic ?? "");
                    this.VETA.Remove(o);
                }
            }

            if (path == "dat_gen")
            {
                // Reads .Value from DateValue, so the action must carry a date for this path.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            }

            if (path == "cas_gen")
            {
                // Reads .Value from TimeValue, so the action must carry a time for this path.
                this.cas_gen = action.Value._choice_0.TimeValue.Value;
            }

            if (path == "ver_nclp")
            {
                // String attributes take StringValue as given, null included, with no length
                // check; validation runs separately.
                this.ver_nclp = action.Value._choice_0.StringValue;
            }

            if (path == "ver_ds")
            {
                this.ver_ds = action.Value._choice_0.StringValue;
            }

            if (path == "uzivatel")
            {
                this.uzivatel = action.Value._choice_0.StringValue;
            }

            if (path == "cis_klic")
            {
                this.cis_klic = action.Value._choice_0.StringValue;
            }

            if (path == "e_vsid")
            {
                this.e_vsid = action.Value._choice_0.StringValue;
            }

            if (path == "e_vsname")
            {
                this.e_vsname = action.Value._choice_0.StringValue;
            }

            if (path == "e_vsverid")
            {
                this.e_vsverid = action.Value._choice_0.StringValue;
            }

        }

        /// <summary>
        /// Casts the untyped argument, so an object of another type throws InvalidCastException,
        /// while null passes through to the creation branch.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return this.GetActions(ctx, (_loctoType) newVersion);
        }

        /// <summary>
        /// Produces the actions that turn this object into newVersion, comparing VETA by klic and
        /// each attribute with !=. A null newVersion means "create this": a create action is
        /// recorded, then a blank instance is diffed against this. For example, if only ver_ds is
        /// "4", that yields a create action plus one update from null to "4".
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _loctoType newVersion)
        {
            var actions = new List<DocumentAction>();
            var old = this;

            if (newVersion == null)
            {
                // Built with false, so InitDefaults does not run and VETA is null; every value set
                // on this therefore shows up as a difference.
                old = new _loctoType(false);
                newVersion = this;
                
                actions.AddCreateAction(this);
                actions.AddRange(old.GetActions(ctx, newVersion));
                return actions;
            }
            
            // Items are matched by klic, with null treated as "", so two items without a klic
            // share the same key.
            actions.AddObjectCollectionUpdate(ctx, "VETA", old.VETA, newVersion.VETA, x => x.klic ?? "");
            if (old.dat_gen != newVersion.dat_gen) actions.AddUpdate("dat_gen", old.dat_gen, newVersion.dat_gen);
            if (old.cas_gen != newVersion.cas_gen) actions.AddUpdate("cas_gen", old.cas_gen, newVersion.cas_gen);
            if (old.ver_nclp != newVersion.ver_nclp) actions.AddUpdate("ver_nclp", old.ver_nclp, newVersion.ver_nclp);
            if (old.ver_ds != newVersion.ver_ds) actions.AddUpdate("ver_ds", old.ver_ds, newVersion.ver_ds);
            if (old.uzivatel != newVersion.uzivatel) actions.AddUpdate("uzivatel", old.uzivatel, newVersion.uzivatel);
            if (old.cis_klic != newVersion.cis_klic) actions.AddUpdate("cis_klic", old.cis_klic, newVersion.cis_klic);
            if (old.e_vsid != newVersion.e_vsid) actions.AddUpdate("e_vsid", old.e_vsid, newVersion.e_vsid);
            if (old.e_vsname != newVersion.e_vsname) actions.AddUpdate("e_vsname", old.e_vsname, newVersion.e_vsname);
            if (old.e_vsverid != newVersion.e_vsverid) actions.AddUpdate("e_vsverid", old.e_vsverid, newVersion.e_vsverid);

            return actions;            
        }

        /// <summary>
        /// Backing list for VETA; assign through the property so that parent links and change
        /// forwarding are set up.
        /// </summary>
        protected BindingList<loctoVetaType> _VETA;
		[obvaRel.Util.Field(Label="VETA", Optional=true, NodeUri="_loctoType:VETA", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="VETA")]
        [System.Runtime.Serialization.DataMember(Name="VETA")]
        public BindingList<loctoVetaType> VETA
        {
            get 
            {
                return this._VETA;
            }
            set
            {
                // Only a different list instance triggers work. Every item in the new list gets
                // __Parent set to this, and a ListChanged handler is attached to that list, which
                // is captured as value.
                if (value != this._VETA)
                {
					this._VETA = value;
					if (value != null) 
					foreach (var o in value) o.__Parent = this;

					if (value != null)
					{
						this.VETA.ListChanged += (sender, e) =>
						{
							// Items added later get __Parent too; a null item is skipped.
							if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) value[e.NewIndex].__Parent = this;
							// Every kind of list change, including removals and resets, is
							// forwarded to NotifyListener under "VETA", but PropertyChanged is not
							// raised for them.
							this.NotifyListener(new PropertyChangedEventArgs("VETA"));
						};
					}
					
					this.NotifyPropertyChanged("VETA");
                }
            }
        }

        /// <summary>
        /// Nullable, so an attribute missing from the XML stays null and ValidateDat_gen reports it
        /// as Required.
        /// </summary>
        protected Date? _dat_gen;
        [obvaRel.Util.Field(Label="dat_gen", Required = true, Optional=false, NodeUri="_loctoType:dat_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="dat_gen")]
        public Date? dat_gen
        {
            get 
            {
                return this._dat_gen;
            }
            set
            {
                if (value != this._dat_gen)
                {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged("dat_gen");
                }
            }
        }

        /// <summary>
        /// Nullable for the same reason as dat_gen.
        /// </summary>
        protected Time? _cas_gen;
        [obvaRel.Util.Field(Label="cas_gen", Required = true, Optional=false, NodeUri="_loctoType:cas_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="cas_gen")]
        public Time? cas_gen
        {
            get 
            {
                return this._cas_gen;
            }
            set
            {
                if (value != this._cas_gen)
                {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged("cas_gen");
                }
            }
        }

        /// <summary>
        /// The setter accepts any string; the 1–8 length limit is enforced only by
        /// ValidateVer_nclp.
        /// </summary>
        protected string _ver_nclp;
        [obvaRel.Util.Field(Label="ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional=false, NodeUri="_loctoType:ver_nclp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Runtime.Serialization.DataMember(Name="ver_nclp")]
        public string ver_nclp
        {
            get 
            {
                return this._ver_nclp;
            }
            set
            {
                if (value != this._ver_nclp)
                {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged("ver_nclp");
                }
            }
        }

        /// <summary>
        /// Like ver_nclp, the limits apply only during validation.
        /// </summary>
        protected string _ver_ds;
        [obvaRel.Util.Field(Label="ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional=false, NodeUri="_loctoType:ver_ds", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Runtime.Serialization.DataMember(Name="ver_ds")]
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
                    this.NotifyPropertyChanged("ver_ds");
                }
            }
        }

        /// <summary>
        /// Optional; ToNode adds a node for it only when it is non-null.
        /// </summary>
        protected string _uzivatel;
        [obvaRel.Util.Field(Label="uzivatel", MinLength = 1, MaxLength = 50, Required = false, Optional=true, NodeUri="_loctoType:uzivatel", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Runtime.Serialization.DataMember(Name="uzivatel")]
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
                    this.NotifyPropertyChanged("uzivatel");
                }
            }
        }

        /// <summary>
        /// Optional, 1–50 characters, and checked only during validation.
        /// </summary>
        protected string _cis_klic;
        [obvaRel.Util.Field(Label="cis_klic", MinLength = 1, MaxLength = 50, Required = false, Optional=true, NodeUri="_loctoType:cis_klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Runtime.Serialization.DataMember(Name="cis_klic")]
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
                    this.NotifyPropertyChanged("cis_klic");
                }
            }
        }

        /// <summary>
        /// Optional, 1–80 characters, and checked only during validation.
        /// </summary>
        protected string _e_vsid;
        [obvaRel.Util.Field(Label="e_vsid", MinLength = 1, MaxLength = 80, Required = false, Optional=true, NodeUri="_loctoType:e_vsid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsid")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [System.Runtime.Serialization.DataMember(Name="e_vsid")]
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
                    this.NotifyPropertyChanged("e_vsid");
                }
            }
        }

        /// <summary>
        /// Optional, 1–80 characters, and checked only during validation.
        /// </summary>
        protected string _e_vsname;
        [obvaRel.Util.Field(Label="e_vsname", MinLength = 1, MaxLength = 80, Required = false, Optional=true, NodeUri="_loctoType:e_vsname", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsname")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [System.Runtime.Serialization.DataMember(Name="e_vsname")]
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
                    this.NotifyPropertyChanged("e_vsname");
                }
            }
        }

        /// <summary>
        /// Optional, 1–80 characters, and checked only during validation.
        /// </summary>
        protected string _e_vsverid;
        [obvaRel.Util.Field(Label="e_vsverid", MinLength = 1, MaxLength = 80, Required = false, Optional=true, NodeUri="_loctoType:e_vsverid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsverid")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [System.Runtime.Serialization.DataMember(Name="e_vsverid")]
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
                    this.NotifyPropertyChanged("e_vsverid");
                }
            }
        }

        /// <summary>
        /// Set by the VETA setter and its ListChanged handler on child items. XmlIgnore keeps it
        /// out of XmlSerializer output, and neither Serialize nor the copy methods touch it.
        /// </summary>
        [obvaRel.Util.Field(Label=null, Required = true, Optional=false, NodeUri="_loctoType:__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.DataMember(Name="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent { get; set; }
        
        /// <summary>
        /// If the context's DestInstances.Add reports false, dest was already registered, so it is
        /// returned at once without being filled again. Attributes are copied first. VETA items are
        /// copied into instances supplied by ctx.GetInstance, and the new list is assigned through
        /// the property, so the copies' __Parent points to dest. A null or empty source list leaves
        /// dest.VETA as it was.
        /// </summary>
        public _loctoType CopyTo(_loctoType dest, MappingContext ctx)
        {
            if (ctx.DestInstances.Add(dest) == false) return dest;
            
            this.CopyToAtomic(dest);

			if (this.VETA != null && this.VETA.Any()) dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<loctoVetaType>(o), ctx)).ToBindingList();
			
            ctx.AfterCopy(this, dest);
            
            return dest;
        }
        
        /// <summary>
        /// Uses a fresh context on each call, and a destination from the default constructor, so an
        /// empty source still yields an empty, non-null VETA.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new _loctoType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the nine attributes, through the setters, so dest raises PropertyChanged for
        /// each one that differs. VETA and __Parent are left alone.
        /// </summary>
        public _loctoType CopyToAtomic(_loctoType dest)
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
		/// Runs every klic in DataProvider.CiselnikDs.LOCTO.VETA through oczType.ValidateTyp_oc_kod
		/// and writes each failure to Trace. One oczType object is reused, but each key gets a new
		/// context, so violations never carry over from one key to the next. Nothing is thrown or
		/// returned.
		/// </summary>
		public static void ValidateKeys()
		{
			var i = new oczType();
			foreach (var o in DataProvider.CiselnikDs.LOCTO.VETA)
			{
				i.typ_oc_kod = o.klic;
				
				var ctx = new ValidationContext();
				i.ValidateTyp_oc_kod(ctx, null);
				
				if (ctx.Violations.Any())
				{
					System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:oczType:typ_oc_kod: " + ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (LOCTO.klic: " + o.klic + ")");
				}
			}
		}

		/// <summary>
		/// VETA items come first as one comma-joined string, then the attributes in declaration
		/// order, with empty parts dropped. For example, ver_nclp "A" and ver_ds "B" with nothing
		/// else set gives "A, B". A null date or time also becomes "" and is dropped.
		/// </summary>
		public override string ToString()
		{
			var strings = new [] 
			{
				this.VETA == null ? "" : this.VETA.Select(o => "" + string.Format("{0}", o)).Join(", "),
				"" + this.dat_gen,
				"" + this.cas_gen,
				this.ver_nclp ?? "",
				this.ver_ds ?? "",
				this.uzivatel ?? "",
				this.cis_klic ?? "",
				this.e_vsid ?? "",
				this.e_vsname ?? "",
				this.e_vsverid ?? "",
			};
			return strings.Where(o => o != "").Join(", ");
		}
		/// <returns>Node</returns>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
		    // The context maps objects to nodes: an object already visited has its cached node's
		    // children copied into _n instead of being built again. This object is registered
		    // before its children are built, so a cycle back to it ends in the cache.
		    if (ctx == null) ctx = new MappingContextBase();
		    if (_n == null) _n = new Node { Name = "_loctoType" };
		    
		    Node cachedNode;
		    if (ctx.TryGetNode(this, out cachedNode))
		    {
		        _n.AddChildrenFromTypeNode(cachedNode);
		        return _n;
		    }
		    ctx.AddNode(this, _n);
			// Required attributes always get a node, with "" as Value when null. Optional ones are
			// added only when non-null.
			_n.Add(new Node { Name = "dat_gen", Label = "dat_gen", Value = "" + this.dat_gen, ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new Node { Name = "cas_gen", Label = "cas_gen", Value = "" + this.cas_gen, ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new Node { Name = "ver_nclp", Label = "ver_nclp", Value = this.ver_nclp ?? "", ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new Node { Name = "ver_ds", Label = "ver_ds", Value = this.ver_ds ?? "", ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1});
			if (this.uzivatel != null)
			_n.Add(new Node { Name = "uzivatel", Label = "uzivatel", Value = this.uzivatel ?? "", ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1});
			if (this.cis_klic != null)
			_n.Add(new Node { Name = "cis_klic", Label = "cis_klic", Value = this.cis_klic ?? "", ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1});
			if (this.e_vsid != null)
			_n.Add(new Node { Name = "e_vsid", Label = "e_vsid", Value = this.e_vsid ?? "", ValueObj = this.e_vsid, MinOccurs = 0, MaxOccurs = 1});
			if (this.e_vsname != null)
			_n.Add(new Node { Name = "e_vsname", Label = "e_vsname", Value = this.e_vsname ?? "", ValueObj = this.e_vsname, MinOccurs = 0, MaxOccurs = 1});
			if (this.e_vsverid != null)
			_n.Add(new Node { Name = "e_vsverid", Label = "e_vsverid", Value = this.e_vsverid ?? "", ValueObj = this.e_vsverid, MinOccurs = 0, MaxOccurs = 1});
			// Only items that implement ITree are added, each with a 0-based Index. A skipped item
			// does not advance i.
			if (this.VETA != null)
			{
		        var i = 0;
				foreach (var sub in this.VETA.OfType<ITree>())
				{
					_n.Add(sub.ToNode(new Node { Name = "VETA", Label = "VETA", ValueObj = sub, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
					i++;
				}
			}
		    _n.ValueObj = this;
		    return _n;
		}
    }
    
}
