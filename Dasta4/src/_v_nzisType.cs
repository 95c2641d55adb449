/*
 * Holds one XML element with a required generation date and time, two required version strings,
 * several optional strings and a list of VETA child records. The static Deserialize overloads read
 * it from XML and collect parse problems on the reader, raising them at the end. Serialize writes
 * it back, attributes first and then the VETA children. Validate records missing required
 * attributes and length violations in a ValidationContext. GetActions diffs two versions into
 * document actions, and ProcessDocumentAction applies such actions by path, with VETA items keyed
 * by their kod. Setters raise change notifications and keep every VETA item's __Parent pointing at
 * this object.
 */
namespace Dasta4
{
    using System;

    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using obvaRel.Xsd;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Util;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using AtomicTypes = obvaRel.Xsd.AtomicTypes;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel;
    using System.IO;
    using System.Threading.Tasks;

    /// <summary>
    /// The DataContract name and the Field node URI both use the type name, and the implemented
    /// interfaces cover XML serialization, validation, version diffing, applying actions, tree
    /// export, change notification and cloning.
    /// </summary>
    [DataContract(Name="_v_nzisType", Namespace="")]
    [Field(NodeUri="_v_nzisType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class _v_nzisType : INativeSerializable, IValidatable, IVersioned<_v_nzisType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        
        /// <summary>
        /// Backing list for VETA; assign it only through the VETA property, because the setter
        /// attaches the parent links and the ListChanged handler.
        /// </summary>
        protected BindingList<v_nzisVetaType> _VETA;
                
        /// <summary>
        /// Stays null until an attribute is parsed or set; Validate then reports it as Required.
        /// </summary>
        protected System.Nullable<AtomicTypes.Date> _dat_gen = default(System.Nullable<AtomicTypes.Date>);
        
        /// <summary>
        /// Same as dat_gen: null means missing and is reported as Required by ValidateCas_gen.
        /// </summary>
        protected System.Nullable<AtomicTypes.Time> _cas_gen = default(System.Nullable<AtomicTypes.Time>);
        
        protected string _ver_nclp;
        
        protected string _ver_ds;
        
        protected string _uzivatel;
        
        protected string _cis_klic;
        
        protected string _e_vsid;
        
        protected string _e_vsname;
        
        protected string _e_vsverid;
        

        /// <summary>
        /// Assigns an empty list through the VETA property so the ListChanged handler is attached
        /// before any item is added, then runs InitDefaults; Deserialize relies on this
        /// constructor.
        /// </summary>
        public _v_nzisType()
        {
            VETA = new BindingList<v_nzisVetaType>();
            InitDefaults();
        }

        /// <summary>
        /// Leaves VETA null, unlike the parameterless constructor; GetActions uses this form with
        /// false as an empty baseline when diffing a brand-new object.
        /// </summary>
        public _v_nzisType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
		}

        public event PropertyChangedEventHandler PropertyChanged = null;
        
		/// <summary>
		/// An exception thrown by a PropertyChanged subscriber is written to Trace and swallowed,
		/// so the NotifyListener call after it still runs for every change.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
			catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Empty hook for subclasses. The parameterless constructor always calls it, and the bool
        /// constructor calls it only when asked to.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        /// <summary>
        /// Writes this object's content into an element the caller has already opened. The
        /// attributes must come before the VETA child elements, because an XmlWriter cannot add
        /// attributes once child content has started.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            
            XmlUtil.WriteAttribute(xw,  AtomicTypes.XmlConvertAtomic.ToString(dat_gen),  "dat_gen", "");
            
            XmlUtil.WriteAttribute(xw,  AtomicTypes.XmlConvertAtomic.ToString(cas_gen),  "cas_gen", "");
            
            XmlUtil.WriteAttribute(xw,  ver_nclp,  "ver_nclp", "");
            
            XmlUtil.WriteAttribute(xw,  ver_ds,  "ver_ds", "");
            
            XmlUtil.WriteAttribute(xw,  uzivatel,  "uzivatel", "");
            
            XmlUtil.WriteAttribute(xw,  cis_klic,  "cis_klic", "");
            
            XmlUtil.WriteAttribute(xw,  e_vsid,  "e_vsid", "");
            
            XmlUtil.WriteAttribute(xw,  e_vsname,  "e_vsname", "");
            
            XmlUtil.WriteAttribute(xw,  e_vsverid,  "e_vsverid", "");
            
            // A null VETA writes no child elements, so it is written the same way as an empty
            // list.
            if ((this.VETA != null))
            {
                foreach (var _e_VETA in this.VETA)
                {
                    XmlUtil.WriteSerializableElement(xw, _e_VETA, "VETA", "");
                }
            }
        }
		
        /// <summary>
        /// Wraps Serialize in an element named after the type with an empty namespace; use
        /// Serialize directly when the caller has already written the enclosing element.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
			xw.WriteStartElement("_v_nzisType", "");
            this.Serialize(xw);
			xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. Each attribute is
        /// optional on read and parsed inside xr.Try with a schema reference, and date and time
        /// text goes through the Date and Time parsers. After this the reader stands just past the
        /// element's end tag, or just past it if the element is empty.
        /// </summary>
        public static _v_nzisType Deserialize(XmlReaderEx xr)
        {
			_v_nzisType o = new _v_nzisType();
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = (AtomicTypes.Date.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = (AtomicTypes.Time.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // MoveToElement returns the reader from the last attribute to the element itself, so
            // the IsEmptyElement and Depth values describe the element. The depth d0 is saved so
            // the skip loop below can find the matching end tag.
            xr.MoveToElement(); if (!xr.IsEmptyElement) { int d0 = xr.Depth; xr.ObjectParsingStart(o);
			// Moves from the start tag to the first child node.
			xr.Read();
			var VETA_col = new BindingList<v_nzisVetaType>();
			
			{
				// Only VETA elements that come one after another at the start of the content are
				// collected; the first node that is not a VETA element ends the loop.
				while (v_nzisVetaType.CanDeserialize(xr, "VETA", ""))
				{
					VETA_col.Add(v_nzisVetaType.Deserialize(xr));
				}
			}
            // Assigning through the property sets each item's __Parent and attaches the change
            // handler. An empty element never reaches this line and keeps the empty list from the
            // constructor.
            o.VETA = VETA_col;
			
			// Content that is neither VETA nor the end tag is recorded as an
			// UnexpectedNodeException rather than thrown. The reader then skips forward until it
			// is back at depth d0, which is the element's own end tag.
			if(!(xr.NodeType == XmlNodeType.EndElement)) {xr.AddException(new UnexpectedNodeException(xr){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=742});
				while (xr.Read() && xr.Depth != d0);}
            }
            else { xr.ObjectParsingStart(o); }
			
			// Consumes the end tag, or the self-closing element, so the caller's loop sees the
			// next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
            
			return o;
        }
		

		/// <summary>
		/// Runs the reader-based parser and turns every problem into one exit point. A thrown
		/// exception and a document with content left after the root are both added to the reader's
		/// list, and ThrowExceptionsIfAny raises them afterwards. The optional path is passed on to
		/// XmlReaderEx.Create with the stream.
		/// </summary>
		public static _v_nzisType Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_v_nzisType o = null;
				try
				{
					o = Deserialize(xr);
					// After the root element has been parsed the reader should be at end of input;
					// any remaining content makes a NotFullyParsedException.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(Exception xe)
				{
					xr.AddException(xe);
				}
				xr.ThrowExceptionsIfAny();
				// o stays null when Deserialize threw before returning.
				return o;
            }
        }
		
        /// <summary>
        /// Encodes the text as UTF-8 bytes and parses them through the stream overload, so the same
        /// error collection applies.
        /// </summary>
        public static _v_nzisType Deserialize(string s)
        {
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }                

        public static _v_nzisType DeserializeFromFile(string path)
        {
            using (FileStream fs = File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }        
        
        /// <summary>
        /// Reads the whole file into memory asynchronously, rewinds the buffer to position 0 so
        /// parsing starts at the first byte, and then parses synchronously. Memory use grows with
        /// the file size.
        /// </summary>
        public static async Task<_v_nzisType> DeserializeFromFileAsync(string path)
        {
			using(var ms = new MemoryStream())
			using (FileStream fs = File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);				
			}
        }
        
        /// <summary>
        /// True only when the reader is on an element start node with exactly this local name and
        /// namespace. Deserialize uses this test to decide whether the next node is another VETA
        /// item.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
			return ((xr.NamespaceURI == ns) && (xr.LocalName == localName) && xr.NodeType == XmlNodeType.Element);
        }
        
        /// <summary>
        /// OnBeforeValidate and ctx.Validate run only when calledFromDerived is false, so a
        /// subclass calling this base method does not trigger them twice. VETA children are
        /// validated before this object's own attributes. For an anonymous call the path is built
        /// from a per-name counter: a null path with counter 0 gives v_nzis[1], and path root with
        /// counter 2 gives root/v_nzis[3].
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if(anonymous)
			{
			    index = ctx.GetCountOfElementAndIncrement("v_nzis");
				// The counter is zero-based and the path index is one-based; if the returned index
				// has no value, no bracket is added.
				path = ((path == null) ? string.Empty : path + "/") + "v_nzis" + (index.HasValue ? "["+(index+1)+"]":"");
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
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
        /// <summary>
        /// Validates each VETA item under path/VETA[n] with n counted from 1. The items are passed
        /// anonymous false, so they use this index instead of drawing one from the context's
        /// counter.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null)
		{
            if ((this.VETA != null) && (this.VETA.Count() > 0))
            {
				var index = 0;
                foreach (var val in this.VETA)
                {
					val.Validate(ctx, (path == null ? string.Empty : path + "/") + "VETA[" + (index+1) + "]", anonymous: false, calledFromDerived: false, index: index);
					index++;
                }
            }
		}
        public void ValidateDat_gen(ValidationContext ctx, string path = null)
		{
			#region rules

			// A Required violation is the only rule for this date; a present value is not checked
			// further.
			if(!dat_gen.HasValue)
			{
		    	ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required")
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=869
                });
			}
			#endregion rules
		}
        public void ValidateCas_gen(ValidationContext ctx, string path = null)
		{
			#region rules

			if(!cas_gen.HasValue)
			{
		    	ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required")
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=870
                });
			}
			#endregion rules
		}
        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
		{
			#region rules

			// ver_nclp is required and must be 1 to 8 characters. An empty string gives a
			// MinLength violation and a 9-character string gives MaxLength, while null gives only
			// Required.
			if(ver_nclp != null)
			{
                if(ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=871
                });
                if(ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=871
                });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required")
            {
                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=871
            });
			#endregion rules
		}
        public void ValidateVer_ds(ValidationContext ctx, string path = null)
		{
			#region rules

			// Same rules as ver_nclp: required, 1 to 8 characters.
			if(ver_ds != null)
			{
                if(ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=872
                });
                if(ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=872
                });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required")
            {
                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=872
            });
			#endregion rules
		}
        public void ValidateUzivatel(ValidationContext ctx, string path = null)
		{
			#region rules

			// Optional: null passes, but a present value must be 1 to 50 characters, so an empty
			// string is reported as MinLength.
			if(uzivatel != null)
			{
                if(uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=873
                });
                if(uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=873
                });
			}
			#endregion rules
		}
        public void ValidateCis_klic(ValidationContext ctx, string path = null)
		{
			#region rules

			// Optional with the same 1 to 50 character limit as uzivatel.
			if(cis_klic != null)
			{
                if(cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=874
                });
                if(cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=874
                });
			}
			#endregion rules
		}
        public void ValidateE_vsid(ValidationContext ctx, string path = null)
		{
			#region rules

			// Optional: null passes, and a present value must be 1 to 80 characters.
			if(e_vsid != null)
			{
                if(e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=875
                });
                if(e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=875
                });
			}
			#endregion rules
		}
        public void ValidateE_vsname(ValidationContext ctx, string path = null)
		{
			#region rules

			// Optional, 1 to 80 characters when present.
			if(e_vsname != null)
			{
                if(e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=876
                });
                if(e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=876
                });
			}
			#endregion rules
		}
        public void ValidateE_vsverid(ValidationContext ctx, string path = null)
		{
			#region rules

			// Optional, 1 to 80 characters when present.
			if(e_vsverid != null)
			{
                if(e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=877
                });
                if(e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=877
                });
			}
			#endregion rules
		}

		[XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.BlockType Block { get; set; }
		
		
		
		/// <summary>
		/// Created lazily on first read of AccessControl, so the getter never returns null.
		/// </summary>
		https___ezprava_net_xsd.AccessControl _AccessControl = null;
		[XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.AccessControl AccessControl
		{
			get
			{
				if (_AccessControl == null) _AccessControl = new https___ezprava_net_xsd.AccessControl();
				return _AccessControl;
			}
		}
		

		
		/// <summary>
		/// Created lazily the same way as _AccessControl, but as a separate instance.
		/// </summary>
		https___ezprava_net_xsd.AccessControl _AccessControlPrev = null;
		[XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			get
			{
				if (_AccessControlPrev == null) _AccessControlPrev = new https___ezprava_net_xsd.AccessControl();
				return _AccessControlPrev;
			}
		}
		
		/// <summary>
		/// Dispatches on action.Path, where a null path counts as an empty string. For VETA, insert
		/// appends the action's values, while update and delete find the item whose kod matches
		/// action.Key, with a null kod matched as the empty string. Any other path sets the
		/// matching scalar from the action's first value choice. An unknown path, or an unknown
		/// action kind under VETA, changes nothing.
		/// </summary>
		public void ProcessDocumentAction( https___ezprava_net_xsd.DocumentActionType action)
		{
			var path = action.Path ?? "";
			
	    	if (path == "VETA")
			{
			
			    if (action.ActionKind == "insert")
				{
				    this.VETA.AddRange(action.GetValues<v_nzisVetaType>());
				}
			
			    else if (action.ActionKind == "update")
				{
					// The item is found with the same kod-or-empty key that GetActions uses, so
					// actions produced by a diff apply to the right item.
					action.ChildBlocks.ApplyChanges<v_nzisVetaType>(this.VETA.GetValue<v_nzisVetaType, string>(action.Key, v => v.kod ?? ""));
				}
			    
			    else if (action.ActionKind == "delete") 
				{
	    			var x = this.VETA.GetValue<v_nzisVetaType, string>(action.Key, v => v.kod ?? "");
					this.VETA.Remove(x);
				}
			
			
			}
			
			else if (path == "dat_gen")
			{
			    // Reads the value with .Value, so the action is expected to carry a date for this
			    // path.
			    this.dat_gen = action.Value._choice_0.DateValue.Value;
			}
			
			else if (path == "cas_gen")
			{
			    this.cas_gen = action.Value._choice_0.TimeValue.Value;
			}
			
			else if (path == "ver_nclp")
			{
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
			
			else if (path == "e_vsid")
			{
			    this.e_vsid = action.Value._choice_0.StringValue;
			}
			
			else if (path == "e_vsname")
			{
			    this.e_vsname = action.Value._choice_0.StringValue;
			}
			
			else if (path == "e_vsverid")
			{
			    this.e_vsverid = action.Value._choice_0.StringValue;
			}
			
		}
		
		/// <summary>
		/// Non-generic entry point for the version interface; it casts newVersion, so an object of
		/// another type throws InvalidCastException.
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (_v_nzisType)newVersion);
		}
		
		/// <summary>
		/// With a null newVersion, the result describes creating this object: a create action,
		/// followed by the diff from an empty instance (built without defaults, so its VETA is
		/// null) to this one. The recursive call gets a non-null argument, so it goes straight to
		/// the field comparisons. Otherwise the VETA collection is diffed by kod, and an update is
		/// added for each scalar that differs, in declaration order.
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, _v_nzisType newVersion)
		{
			var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			
			var old = this;
			
			if (newVersion == null)
			{
			    old = new _v_nzisType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(old.GetActions(ctx, newVersion));
				return actions;
			}
			
		    // Items are matched across versions by kod, with null treated as the empty string, the
		    // same key ProcessDocumentAction uses.
		    actions.AddObjectCollectionUpdate<v_nzisVetaType, string>(ctx, "VETA", old.VETA, newVersion.VETA, x => x.kod ?? "");
			
			// The comparisons use the equality operator, so strings are compared by value and a
			// change from null to a value, or back, also counts.
			if(old.dat_gen != newVersion.dat_gen)
			actions.AddUpdate("dat_gen", old.dat_gen, newVersion.dat_gen);
			
			if(old.cas_gen != newVersion.cas_gen)
			actions.AddUpdate("cas_gen", old.cas_gen, newVersion.cas_gen);
			
			if(old.ver_nclp != newVersion.ver_nclp)
			actions.AddUpdate("ver_nclp", old.ver_nclp, newVersion.ver_nclp);
			
			if(old.ver_ds != newVersion.ver_ds)
			actions.AddUpdate("ver_ds", old.ver_ds, newVersion.ver_ds);
			
			if(old.uzivatel != newVersion.uzivatel)
			actions.AddUpdate("uzivatel", old.uzivatel, newVersion.uzivatel);
			
			if(old.cis_klic != newVersion.cis_klic)
			actions.AddUpdate("cis_klic", old.cis_klic, newVersion.cis_klic);
			
			if(old.e_vsid != newVersion.e_vsid)
			actions.AddUpdate("e_vsid", old.e_vsid, newVersion.e_vsid);
			
			if(old.e_vsname != newVersion.e_vsname)
			actions.AddUpdate("e_vsname", old.e_vsname, newVersion.e_vsname);
			
			if(old.e_vsverid != newVersion.e_vsverid)
			actions.AddUpdate("e_vsverid", old.e_vsverid, newVersion.e_vsverid);
			
			return actions;
		}
		
#region Properties
        [DataMember(Name="VETA")]
        [System.Xml.Serialization.XmlElement(ElementName="VETA")]
		[Field(Label="VETA", Optional=true, NodeUri="_v_nzisType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public BindingList<v_nzisVetaType> VETA 
        {
			
            // Returns the list itself, so callers can change it in place; additions still reach
            // this object through the ListChanged handler.
            get
            {
                return _VETA;
			}
            
			
            set
            {
				// Assigning the same list instance again does nothing, so no second handler is
				// attached and no event is raised.
				if ((value != _VETA)) 
				{
					_VETA = value;
					if(value!=null)
					{
						// Items already in the new list get this object as parent, and the handler
						// below does the same for items added later. A null assignment skips both
						// but still raises the property change.
						foreach(var el in value) el.__Parent = this;
						VETA.ListChanged += (sender,e) => {
						   // Only ItemAdded sets a parent, and only for a non-null item; every
						   // kind of list change is reported to the listener under the name VETA.
						   if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
							{
							  VETA[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("VETA"));
						};
					}
                    NotifyPropertyChanged("VETA");
				}
			}
        }
        
        [DataMember(Name="dat_gen")]
		[Field(Label="dat_gen", Required=true, Optional=false, NodeUri="_v_nzisType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public System.Nullable<AtomicTypes.Date> dat_gen 
        {
            get
            {
                return _dat_gen;
            }
            set
            {
				// Setters raise a change only when the value really differs; this pattern repeats
				// for every scalar property below.
				if ((value != _dat_gen)) 
				{
					_dat_gen = value;
                    NotifyPropertyChanged("dat_gen");
				}
            }
        }
        
        [DataMember(Name="cas_gen")]
		[Field(Label="cas_gen", Required=true, Optional=false, NodeUri="_v_nzisType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public System.Nullable<AtomicTypes.Time> cas_gen 
        {
            get
            {
                return _cas_gen;
            }
            set
            {
				if ((value != _cas_gen)) 
				{
					_cas_gen = value;
                    NotifyPropertyChanged("cas_gen");
				}
            }
        }
        
        /// <summary>
        /// The MaxLength attribute states the upper bound of 8 characters for other consumers; this
        /// setter does not enforce it, and the length checks are in ValidateVer_nclp.
        /// </summary>
        [DataMember(Name="ver_nclp")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
		[Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_v_nzisType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(8)]
        public string ver_nclp 
        {
            get
            {
                return _ver_nclp;
            }
            set
            {
				if ((value != _ver_nclp)) 
				{
					_ver_nclp = value;
                    NotifyPropertyChanged("ver_nclp");
				}
            }
        }
        
        [DataMember(Name="ver_ds")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
		[Field(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_v_nzisType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(8)]
        public string ver_ds 
        {
            get
            {
                return _ver_ds;
            }
            set
            {
				if ((value != _ver_ds)) 
				{
					_ver_ds = value;
                    NotifyPropertyChanged("ver_ds");
				}
            }
        }
        
        /// <summary>
        /// Optional in the Field metadata, matching ValidateUzivatel, which allows null.
        /// </summary>
        [DataMember(Name="uzivatel")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
		[Field(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_v_nzisType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(50)]
        public string uzivatel 
        {
            get
            {
                return _uzivatel;
            }
            set
            {
				if ((value != _uzivatel)) 
				{
					_uzivatel = value;
                    NotifyPropertyChanged("uzivatel");
				}
            }
        }
        
        [DataMember(Name="cis_klic")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
		[Field(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_v_nzisType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(50)]
        public string cis_klic 
        {
            get
            {
                return _cis_klic;
            }
            set
            {
				if ((value != _cis_klic)) 
				{
					_cis_klic = value;
                    NotifyPropertyChanged("cis_klic");
				}
            }
        }
        
        [DataMember(Name="e_vsid")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsid")]
		[Field(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_v_nzisType:e_vsid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(80)]
        public string e_vsid 
        {
            get
            {
                return _e_vsid;
            }
            set
            {
				if ((value != _e_vsid)) 
				{
					_e_vsid = value;
                    NotifyPropertyChanged("e_vsid");
				}
            }
        }
        
        [DataMember(Name="e_vsname")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsname")]
		[Field(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="_v_nzisType:e_vsname", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(80)]
        public string e_vsname 
        {
            get
            {
                return _e_vsname;
            }
            set
            {
				if ((value != _e_vsname)) 
				{
					_e_vsname = value;
                    NotifyPropertyChanged("e_vsname");
				}
            }
        }
        
        [DataMember(Name="e_vsverid")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsverid")]
		[Field(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_v_nzisType:e_vsverid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(80)]
        public string e_vsverid 
        {
            get
            {
                return _e_vsverid;
            }
            set
            {
				if ((value != _e_vsverid)) 
				{
					_e_vsverid = value;
                    NotifyPropertyChanged("e_vsverid");
				}
            }
        }
        
        object _Parent;
        /// <summary>
        /// Parent link set by the owning object's VETA setter or list handler. It has no change
        /// notification, and CopyToAtomic does not copy it.
        /// </summary>
        [DataMember(Name="__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[NotMapped]
        [XmlIgnore]
		[Field(Required=true, Optional=false, NodeUri="_v_nzisType:__Parent")]
        public object __Parent
        {
            get
            {
                return _Parent;
            }
            set
            {
                _Parent = value;
            }
        }
#endregion
        
        /// <summary>
        /// Deep copy that works with cyclic graphs: if dest is already in ctx.DestInstances, it is
        /// returned at once instead of being filled again. Scalars are copied first, and then each
        /// VETA item is copied into the instance that ctx.GetInstance supplies for it. When the
        /// source VETA is null or empty, dest keeps the list it already had. ctx.AfterCopy runs
        /// last.
        /// </summary>
        public _v_nzisType CopyTo(_v_nzisType dest, MappingContext ctx)
        {
			if (!ctx.DestInstances.Add(dest)) return dest; // for cyclical graph
			
            this.CopyToAtomic(dest);
            if ((this.VETA != null) && (this.VETA.Any()))
                dest.VETA = new BindingList<v_nzisVetaType>(this.VETA.Select<v_nzisVetaType, v_nzisVetaType>((v_nzisVetaType o) => o.CopyTo(ctx.GetInstance<v_nzisVetaType>(o), ctx)).ToList<v_nzisVetaType>());
			ctx.AfterCopy(this, dest);
			return dest;
        }
        
        public object Clone()
        {
            // A fresh MappingContext per call keeps instance mapping limited to this one clone.
            return this.CopyTo(new _v_nzisType(), new MappingContext());            
        }
        
        /// <summary>
        /// Copies only the scalar properties, through their setters, so dest raises change
        /// notifications for the values that differ. VETA and __Parent are not touched.
        /// </summary>
        public _v_nzisType CopyToAtomic(_v_nzisType dest)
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
            
        public override string ToString()
        {
            // Joins the non-empty parts with commas, in declaration order: the VETA items, the
            // date, the time and the strings. Null or empty parts are dropped, so with an empty
            // VETA, no date or time, ver_nclp "A", ver_ds "B" and the others null, the result is
            // "A, B".
            return (new[] {(this.VETA == null) ? "" : this.VETA.Select(o => $"{o}").Join(", "),  $"{this.dat_gen}",  $"{this.cas_gen}",  (this.ver_nclp == null) ? "" : $"{this.ver_nclp}",  (this.ver_ds == null) ? "" : $"{this.ver_ds}",  (this.uzivatel == null) ? "" : $"{this.uzivatel}",  (this.cis_klic == null) ? "" : $"{this.cis_klic}",  (this.e_vsid == null) ? "" : $"{this.e_vsid}",  (this.e_vsname == null) ? "" : $"{this.e_vsname}",  (this.e_vsverid == null) ? "" : $"{this.e_vsverid}"}).Where(o => o != "").Join(", ");
	}

        /// <summary>
        /// Builds a tree node for this object, registering it in ctx before adding children. If
        /// this object was already mapped, its children are copied from the existing node and
        /// nothing is built again, which ends recursion on shared or cyclic references. A missing
        /// ctx or node is created here.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx= null)
        {
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node(){ Name = "_v_nzisType" };

            {
				Node tn;
				// The early return comes before the AddNode call, so the same object is never
				// registered twice.
				if (ctx.TryGetNode(this, out tn)) { _n.AddChildrenFromTypeNode(tn); return _n;}
				ctx.AddNode(this, _n);
			}
            {_n.Add(new Node{Name = "dat_gen", Label = "dat_gen", Value = $"{dat_gen}", ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1});}
            {_n.Add(new Node{Name = "cas_gen", Label = "cas_gen", Value = $"{cas_gen}", ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1});}
            {_n.Add(new Node{Name = "ver_nclp", Label = "ver_nclp", Value = (ver_nclp == null) ? "" : $"{ver_nclp}", ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1});}
            {_n.Add(new Node{Name = "ver_ds", Label = "ver_ds", Value = (ver_ds == null) ? "" : $"{ver_ds}", ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1});}
            // Optional strings get a node only when non-null, with MinOccurs 0; the four required
            // values above are always added, even when empty.
            if (uzivatel != null) {_n.Add(new Node{Name = "uzivatel", Label = "uzivatel", Value = (uzivatel == null) ? "" : $"{uzivatel}", ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1});}
            if (cis_klic != null) {_n.Add(new Node{Name = "cis_klic", Label = "cis_klic", Value = (cis_klic == null) ? "" : $"{cis_klic}", ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1});}
            if (e_vsid != null) {_n.Add(new Node{Name = "e_vsid", Label = "e_vsid", Value = (e_vsid == null) ? "" : $"{e_vsid}", ValueObj = this.e_vsid, MinOccurs = 0, MaxOccurs = 1});}
            if (e_vsname != null) {_n.Add(new Node{Name = "e_vsname", Label = "e_vsname", Value = (e_vsname == null) ? "" : $"{e_vsname}", ValueObj = this.e_vsname, MinOccurs = 0, MaxOccurs = 1});}
            if (e_vsverid != null) {_n.Add(new Node{Name = "e_vsverid", Label = "e_vsverid", Value = (e_vsverid == null) ? "" : $"{e_vsverid}", ValueObj = this.e_vsverid, MinOccurs = 0, MaxOccurs = 1});}
            if (VETA != null) 
			{
				int idx_VETA  = 0; 
				
				// OfType keeps only items that implement ITree and drops null items. The index
				// counts only the items kept and starts at 0.
				foreach(var o in VETA.OfType<ITree>())
				{
					_n.Add(o.ToNode(new Node{Name = "VETA", Label = "VETA", ValueObj= o, Index = idx_VETA, MinOccurs = 0, MaxOccurs = int.MaxValue},ctx));
					// checked makes overflow past int.MaxValue throw OverflowException instead of
					// wrapping to a negative index.
					idx_VETA = checked(idx_VETA+1);
				}
			}
			// The node keeps a reference to this object, not a copy, so later changes to the
			// object are visible through ValueObj.
			_n.ValueObj = this;
			return _n;
        }
	}
}
