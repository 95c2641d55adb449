/*
 * Models one schema element with nine attributes (two date/time values and seven strings) and a
 * repeated list of VETA child items. It can read and write itself as XML, check itself against
 * required and length rules, compare two versions into a list of document actions and apply such
 * actions back, copy or clone itself, and turn itself into a Node tree. Every property setter
 * raises PropertyChanged and notifies a listener only when the value really changes. The VETA
 * setter also sets each item's __Parent to this object and keeps doing so for items added later.
 * Attributes are always handled before child elements, both when reading and when writing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4
{
	[System.Runtime.Serialization.DataContract(Name = "_evztahType", Namespace = "")]
	[Field(NodeUri = "_evztahType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public class _evztahType : INativeSerializable, IValidatable, IVersioned<_evztahType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Backing delegate for PropertyChanged. Only the CompareExchange loops in the accessors
		/// write it, and NotifyPropertyChanged reads it.
		/// </summary>
		System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add
			{
                #region Volatile | Sync
				// Lock-free subscribe. It retries until CompareExchange sees that _propertyChanged did not
				// change between the read and the swap, so two threads subscribing at once cannot
				// lose each other's handler.
				System.ComponentModel.PropertyChangedEventHandler localHandler = _propertyChanged;
				System.ComponentModel.PropertyChangedEventHandler localHandlerResult;
				do
				{
					localHandlerResult = localHandler;
					// Combining delegates builds a new multicast delegate and leaves the old one
					// unchanged, so the candidate can be built outside any lock and thrown away if
					// another thread wins the race.
					System.ComponentModel.PropertyChangedEventHandler op = localHandlerResult + value;
					// CompareExchange stores op only if the field still holds the snapshot, and it
					// returns what the field held. A mismatch means another thread changed it, so
					// the loop retries with that newer value.
					localHandler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, op, localHandlerResult);
				} while (localHandler != localHandlerResult);
				#endregion
			}
			remove
			{
                #region Volatile | Sync
				// The same retry loop as subscribe, but it subtracts the handler. Removing a
				// handler that was never added leaves the delegate unchanged, and removing the
				// last one leaves null.
				System.ComponentModel.PropertyChangedEventHandler localHandler = _propertyChanged;
				System.ComponentModel.PropertyChangedEventHandler localHandlerResult;
				do
				{
					localHandlerResult = localHandler;
					System.ComponentModel.PropertyChangedEventHandler op = localHandlerResult - value;
					localHandler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, op, localHandlerResult);
				} while (localHandler != localHandlerResult);
				#endregion
			}
		}
		/// <summary>
		/// Raises PropertyChanged and then sends the same property name to NotifyListener.
		/// CallerMemberName fills in the name when it is omitted, but every setter in this class
		/// passes it explicitly.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
		{
			// An exception from a subscriber is written to Trace instead of escaping into the
			// setter that raised the event. A throwing handler still stops the handlers after it
			// in the same invocation list.
			try
			{
				if (_propertyChanged != null) _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			// Runs whether or not a handler threw, so the listener sees every change even when an
			// event subscriber fails.
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
        
		/// <summary>
		/// Always starts with an empty VETA list assigned through the property, which subscribes
		/// its ListChanged hook, and then applies InitDefaults.
		/// </summary>
		public _evztahType()
		{
			VETA = new System.ComponentModel.BindingList<evztahVetaType >();
			this.InitDefaults();
		}

		/// <summary>
		/// Leaves VETA null and skips InitDefaults when passed false. GetActions uses this form to
		/// get a blank baseline to compare against.
		/// </summary>
		public _evztahType(System.Boolean initDefaults)
		{
			if (initDefaults) this.InitDefaults();
		}

		/// <summary>
		/// Empty hook that derived classes can override to preset values. It is called from the
		/// constructors, so an override runs before the body of a derived constructor.
		/// </summary>
		public virtual void InitDefaults()
		{
		} 
		
		/// <summary>
		/// Writes into an element the caller has already opened; SerializeAsElement or a parent
		/// writes the start and end tags. Attributes must come before any child element in an
		/// XmlWriter, which is why the VETA items are written last.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen),  "dat_gen", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen),  "cas_gen", "");
			XmlUtil.WriteAttribute(xw, this.ver_nclp,  "ver_nclp", "");
			XmlUtil.WriteAttribute(xw, this.ver_ds,  "ver_ds", "");
			XmlUtil.WriteAttribute(xw, this.uzivatel,  "uzivatel", "");
			XmlUtil.WriteAttribute(xw, this.cis_klic,  "cis_klic", "");
			XmlUtil.WriteAttribute(xw, this.e_vsid,  "e_vsid", "");
			XmlUtil.WriteAttribute(xw, this.e_vsname,  "e_vsname", "");
			XmlUtil.WriteAttribute(xw, this.e_vsverid,  "e_vsverid", "");
			if (this.VETA != null) 
			{
				// Each item becomes its own VETA element in list order. Deserialize reads them
				// back in document order, so the order survives a round trip.
				foreach (var o in this.VETA) 
				{
					XmlUtil.WriteSerializableElement(xw, o,  "VETA", "");
				}
			}
		}
		
		/// <summary>
		/// Wraps Serialize in a start and end tag named after the type, with an empty namespace.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_evztahType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on this element's start tag. It reads each known attribute that is
		/// present, then returns to the element and collects consecutive VETA children. Last, it
		/// consumes the end tag, or the empty element, so the reader ends on the next node. Parse
		/// failures go through xr.Try, which is given the schema location for its report.
		/// </summary>
		public static _evztahType Deserialize(XmlReaderEx xr)
		{
			// The parameterless constructor runs InitDefaults and gives an empty VETA list before
			// any attribute is read.
			var o = new _evztahType();
			// A missing attribute leaves its property at the default. Missing required values
			// (dat_gen, cas_gen, ver_nclp, ver_ds) are not reported here, only later by Validate.
			if (xr.MoveToAttribute("dat_gen", ""))
			xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", ""))
			xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", ""))
			xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", ""))
			xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", ""))
			xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", ""))
			xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", ""))
			xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", ""))
			xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", ""))
			xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
			// MoveToAttribute leaves the reader on an attribute node. Moving back to the element
			// is needed before IsEmptyElement and Depth describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The depth of the start tag, kept so the reader can skip forward to the matching
				// end tag after unexpected content.
				var initialDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Steps from the start tag to its first child node.
				xr.Read();
				{
					// A new list replaces the constructor's list. The loop stops at the first node
					// that is not a VETA element in the empty namespace. Each
					// evztahVetaType.Deserialize call must move the reader past its own element,
					// or the loop would not end.
					var x = new BindingList<evztahVetaType>();
					while (evztahVetaType.CanDeserialize(xr,  "VETA", ""))
					{
						x.Add(evztahVetaType.Deserialize(xr));
					}
					// Assigning through the property sets __Parent on every parsed item and
					// subscribes ListChanged.
					o.VETA = x;
				}
				// Anything other than the closing tag here, such as an unknown element or text, is
				// recorded rather than thrown. The reader then skips until it is back at the start
				// tag's depth. For example, with the start tag at depth 2 and a stray child at
				// depth 3, reading stops on the depth-2 end tag.
				if (!(xr.NodeType == XmlNodeType.EndElement))
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 184 });
				    while (xr.Read() && xr.Depth != initialDepth) { }
				}
			}
			else xr.ObjectParsingStart(o);
			// Consumes the end tag or the empty element itself, so a parent parser continues with
			// the following node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Top-level entry point. Problems found during the parse and any thrown exception are
		/// collected in the reader and raised together by ThrowExceptionsIfAny. Only if none were
		/// collected is the object returned.
		/// </summary>
		public static _evztahType Deserialize(Stream sr, String path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_evztahType o = null;
				try
				{
					o = Deserialize(xr);
					// If the reader has not reached EOF after the root element, the remaining
					// content is reported as not fully parsed.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					// A thrown exception ends parsing. Because o is assigned only when Deserialize
					// returns, it stays null in that case.
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		/// <summary>
		/// Encodes the string as UTF-8 bytes and parses them from memory through the stream
		/// overload, so it gets the same error collection.
		/// </summary>
		public static _evztahType Deserialize(String s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static _evztahType DeserializeFromFile(String path)
		{
			using (var fs = File.OpenRead(path))
			{
				return Deserialize(fs, null);
			}
		}

		/// <summary>
		/// Copies the whole file into memory asynchronously, then parses it synchronously. Memory
		/// use therefore grows with the file size.
		/// </summary>
		public static async System.Threading.Tasks.Task<_evztahType> DeserializeFromFileAsync(String path)
		{
			using (var memoryStream = new MemoryStream())
			using (var fs = File.OpenRead(path))
			{
				await fs.CopyToAsync(memoryStream);
				// CopyToAsync leaves the position at the end of the stream, so it is reset to 0 or
				// the parser would see no data.
				memoryStream.Position = 0;
				return Deserialize(memoryStream, null);
			}
		}

		/// <summary>
		/// True only when the reader is on an element start tag whose local name and namespace both
		/// match. Parent parsers use it to decide whether the next child belongs to this type.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// OnBeforeValidate and ctx.Validate run only when the call does not come from a derived
		/// class, so a derived override that passes calledFromDerived true brackets the checks once
		/// by itself. When anonymous is true, a counter kept in ctx replaces index and the path is
		/// extended. For example, with path "doc" and a counter value of 0 the path becomes
		/// "doc/evztah[1]"; a value of 1 gives "doc/evztah[2]".
		/// </summary>
		public virtual void Validate(ValidationContext ctx, String path = null, bool anonymous = true, bool calledFromDerived=false, int? index=0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
			// If the counter returns null, no bracketed position is added to the path.
			index = ctx.GetCountOfElementAndIncrement("evztah");
				path = (path == null ? "" : path + "/") + "evztah" + (index != null ? "[" + (index + 1) + "]" : "");
			}
			// Children are checked first, then attributes. Every violation is added to ctx, and
			// none of them stops the later checks.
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
		/// Null or empty VETA adds nothing, because the element is optional. Each item gets a
		/// 1-based position and anonymous false, so it keeps this path instead of counting its own.
		/// For example, under "evztah[1]" the second item is checked as "evztah[1]/VETA[2]".
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, String path = null)
		{
			if (VETA != null && VETA.Count() > 0) 
			{
				var index = 0;
				foreach (var x in VETA) 
				{
					x.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (index + 1) + "]", false, false, index);
					++index;
				}
			}
		}

		public void ValidateDat_gen(ValidationContext ctx, String path = null)
		{
			if (!dat_gen.HasValue) { ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869 }); }
		}

		/// <summary>
		/// The same presence-only check for the required time value.
		/// </summary>
		public void ValidateCas_gen(ValidationContext ctx, String path = null)
		{
			if (!cas_gen.HasValue) { ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870 }); }
		}

		/// <summary>
		/// Required string. Null gives a Required violation, and a non-null value must be 1 to 8
		/// characters long. For example, "" gives MinLength and a 9-character value gives
		/// MaxLength.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx, String path = null)
		{
			if (ver_nclp != null) 
			{
				if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
				if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
		}

		/// <summary>
		/// The same required 1-to-8 character rule as ver_nclp.
		/// </summary>
		public void ValidateVer_ds(ValidationContext ctx, String path = null)
		{
			if (ver_ds != null) 
			{
				if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
				if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
		}

		/// <summary>
		/// Optional string, so null passes. A non-null value must still be 1 to 50 characters,
		/// which means an empty string is a violation.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, String path = null)
		{
			if (uzivatel != null) 
			{
				if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
				if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
			}
		}

		/// <summary>
		/// The same optional rule with a 50-character limit.
		/// </summary>
		public void ValidateCis_klic(ValidationContext ctx, String path = null)
		{
			if (cis_klic != null) 
			{
				if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
				if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
			}
		}

		/// <summary>
		/// Optional, with a limit of 1 to 80 characters when present. e_vsname and e_vsverid below
		/// follow the same rule.
		/// </summary>
		public void ValidateE_vsid(ValidationContext ctx, String path = null)
		{
			if (e_vsid != null) 
			{
				if (e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
				if (e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
			}
		}

		public void ValidateE_vsname(ValidationContext ctx, String path = null)
		{
			if (e_vsname != null) 
			{
				if (e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
				if (e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
			}
		}

		public void ValidateE_vsverid(ValidationContext ctx, String path = null)
		{
			if (e_vsverid != null) 
			{
				if (e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
				if (e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
			}
		}
        /// <summary>
        /// Excluded from XML and from mapping, and unlike the schema properties it raises no change
        /// notification.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore]
        public BlockType Block
		{
			get { return block; }
			set { block = value; }
		}
        BlockType block;
                
        /// <summary>
        /// Created on first read and never replaced, since there is no setter. Every caller
        /// therefore gets the same instance for this object.
        /// </summary>
        AccessControl _AccessControl;
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore]
        public AccessControl AccessControl
        {
            get 
			{
				return _AccessControl ?? (_AccessControl = new AccessControl());
			}
            
        }
        /// <summary>
        /// Separate instance from AccessControl, created the same lazy way.
        /// </summary>
        AccessControl _AccessControlPrev;
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public AccessControl AccessControlPrev
        {
            get 
			{
				return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
			}
        }

		protected BindingList<evztahVetaType > _VETA;
		#region XML
			[XmlElement(ElementName = "VETA")]
			[FieldAttribute(Label = "VETA", NodeUri = "_evztahType:VETA", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
			[DataMember(Name = "VETA")]
			#endregion
		public BindingList<evztahVetaType > VETA
		{
			get { return _VETA; }
			set 
			{ 
				// Reference comparison, so assigning the same list again does nothing. A new list
				// has its current items adopted through __Parent and gets a ListChanged hook that
				// adopts items added later. Every later list change is sent to NotifyListener as a
				// VETA change, but only the assignment itself raises PropertyChanged. Assigning
				// null skips the hook and still notifies.
				if (value != _VETA)
				{
					_VETA = value;
					if (value != null)
					{
						foreach (var x in value) x.__Parent = this;
						VETA.ListChanged += delegate(object sender, ListChangedEventArgs e) 
						                                  {
							// e.NewIndex is the position of the added item. Only additions are
							// adopted; the handler does not change __Parent of removed items.
							if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) VETA[e.NewIndex].__Parent = this;
    						this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA"));
						};
					}
				    NotifyPropertyChanged("VETA");
				}
			}
			
		}

		/// <summary>
		/// Nullable so that an absent value can be told apart from a set one. Validate reports null
		/// as Required.
		/// </summary>
		protected System.Nullable<Date> _dat_gen;
		#region XML
			[DataMember(Name = "dat_gen")]
			[FieldAttribute(Label = "dat_gen", NodeUri = "_evztahType:dat_gen", Optional = false, Required = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
			#endregion
		public System.Nullable<Date> dat_gen
		{
			get { return _dat_gen; }
			set 
			{ 
				// Nullable comparison treats null and a value as different, so clearing or setting
				// the value raises the event, and an equal value does not.
				if (value != _dat_gen)
				{
					_dat_gen = value;
				    NotifyPropertyChanged("dat_gen");
				}
			}
			
		}

		protected System.Nullable<Time> _cas_gen;
		#region XML
			[DataMember(Name = "cas_gen")]
			[FieldAttribute(Label = "cas_gen", NodeUri = "_evztahType:cas_gen", Optional = false, Required = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
			#endregion
		public System.Nullable<Time> cas_gen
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

		protected String _ver_nclp;
		#region XML
			[DataMember(Name = "ver_nclp")]
			[XmlAttribute(AttributeName = "ver_nclp")]
			[FieldAttribute(Label = "ver_nclp", MinLength = 1, MaxLength = 8, NodeUri = "_evztahType:ver_nclp", Optional = false, Required = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
			#endregion
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		public String ver_nclp
		{
			get { return _ver_nclp; }
			set 
			{ 
				// String != compares contents, so assigning an equal string held in a different
				// instance raises no event.
				if (value != _ver_nclp)
				{
					_ver_nclp = value;
				    NotifyPropertyChanged("ver_nclp");
				}
			}
			
		}

		protected String _ver_ds;
		#region XML
			[DataMember(Name = "ver_ds")]
			[XmlAttribute(AttributeName = "ver_ds")]
			[FieldAttribute(Label = "ver_ds", MinLength = 1, MaxLength = 8, NodeUri = "_evztahType:ver_ds", Optional = false, Required = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
			#endregion
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		public String ver_ds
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

		protected String _uzivatel;
		#region XML
			[DataMember(Name = "uzivatel")]
			[XmlAttribute(AttributeName = "uzivatel")]
			[FieldAttribute(Label = "uzivatel", MinLength = 1, MaxLength = 50, NodeUri = "_evztahType:uzivatel", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
			#endregion
		[System.ComponentModel.DataAnnotations.MaxLength(50)]
		public String uzivatel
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

		protected String _cis_klic;
		#region XML
			[DataMember(Name = "cis_klic")]
			[XmlAttribute(AttributeName = "cis_klic")]
			[FieldAttribute(Label = "cis_klic", MinLength = 1, MaxLength = 50, NodeUri = "_evztahType:cis_klic", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
			#endregion
		[System.ComponentModel.DataAnnotations.MaxLength(50)]
		public String cis_klic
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

		protected String _e_vsid;
		#region XML
			[DataMember(Name = "e_vsid")]
			[XmlAttribute(AttributeName = "e_vsid")]
			[FieldAttribute(Label = "e_vsid", MinLength = 1, MaxLength = 80, NodeUri = "_evztahType:e_vsid", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
			#endregion
		[System.ComponentModel.DataAnnotations.MaxLength(80)]
		public String e_vsid
		{
			get { return _e_vsid; }
			set 
			{ 
				if (value != _e_vsid)
				{
					_e_vsid = value;
				    NotifyPropertyChanged("e_vsid");
				}
			}
			
		}

		protected String _e_vsname;
		#region XML
			[DataMember(Name = "e_vsname")]
			[XmlAttribute(AttributeName = "e_vsname")]
			[FieldAttribute(Label = "e_vsname", MinLength = 1, MaxLength = 80, NodeUri = "_evztahType:e_vsname", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
			#endregion
		[System.ComponentModel.DataAnnotations.MaxLength(80)]
		public String e_vsname
		{
			get { return _e_vsname; }
			set 
			{ 
				if (value != _e_vsname)
				{
					_e_vsname = value;
				    NotifyPropertyChanged("e_vsname");
				}
			}
			
		}

		protected String _e_vsverid;
		#region XML
			[DataMember(Name = "e_vsverid")]
			[XmlAttribute(AttributeName = "e_vsverid")]
			[FieldAttribute(Label = "e_vsverid", MinLength = 1, MaxLength = 80, NodeUri = "_evztahType:e_vsverid", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
			#endregion
		[System.ComponentModel.DataAnnotations.MaxLength(80)]
		public String e_vsverid
		{
			get { return _e_vsverid; }
			set 
			{ 
				if (value != _e_vsverid)
				{
					_e_vsverid = value;
				    NotifyPropertyChanged("e_vsverid");
				}
			}
			
		}


		/// <summary>
		/// Dispatches on action.Path by comparing characters, grouped by the first letter, and
		/// ignores paths it does not know. For VETA, an item's key is klic + " " + nazev. Attribute
		/// paths take their new value from the matching typed member of action.Value._choice_0.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			// A null path becomes empty, fails every length check, and does nothing.
			var path = action.Path ?? "";
			// This character test is the same as comparing path with "VETA".
			if (path.Length == 4 && path[0]=='V' && path[1]=='E' && path[2]=='T' && path[3]=='A') 
			{
				if (action.ActionKind == "insert") 
				{
  					// Insert adds the action's values to the end of the list in order.
  					this.VETA.AddRange(action.GetValues<evztahVetaType>());
				}
				else if (action.ActionKind == "update")
				{
					// Finds the item whose key matches action.Key and applies the child changes to
					// it. For example, klic "A" and nazev "B" give the key "A B".
					action.ChildBlocks.ApplyChanges<evztahVetaType>(VETA.GetValue(action.Key, x => x.klic + " " + x.nazev));
				}
				else if (action.ActionKind == "delete")
				{
  					// Finds the item by the same key and removes it from the list.
  					var o = VETA.GetValue(action.Key, x => x.klic + " " + x.nazev);
  					VETA.Remove(o);
				}
			}
			else    if (path.Length == 7 && path[0]=='d' && path[1]=='a' && path[2]=='t' && path[3]=='_' && path[4]=='g' && path[5]=='e' && path[6]=='n')
			{
			    dat_gen = action.Value._choice_0.DateValue.Value;
			}
			else if (path.Length >= 1 && path[0]=='c')
			{
				if (path.Length == 7 && path[1]=='a' && path[2]=='s' && path[3]=='_' && path[4]=='g' && path[5]=='e' && path[6]=='n')
			    {
					cas_gen = action.Value._choice_0.TimeValue.Value;
			    }
			    else if (path.Length == 8 && path[1]=='i' && path[2]=='s' && path[3]=='_' && path[4]=='k' && path[5]=='l' && path[6]=='i' && path[7]=='c')
			    {
					cis_klic = action.Value._choice_0.StringValue;
			    }
		    }
			else if (path.Length >= 4 && path[0]=='v' && path[1]=='e' && path[2]=='r' && path[3]=='_')
			{
				if (path.Length == 8 && path[4]=='n' && path[5]=='c' && path[6]=='l' && path[7]=='p')
			    {
					ver_nclp = action.Value._choice_0.StringValue;
			    }
			    else if (path.Length == 6 && path[4]=='d' && path[5]=='s')
			    {
					ver_ds = action.Value._choice_0.StringValue;
			    }
		    }
			else    if (path.Length == 8 && path[0]=='u' && path[1]=='z' && path[2]=='i' && path[3]=='v' && path[4]=='a' && path[5]=='t' && path[6]=='e' && path[7]=='l')
			{
			    uzivatel = action.Value._choice_0.StringValue;
			}
			else if (path.Length >= 4 && path[0]=='e' && path[1]=='_' && path[2]=='v' && path[3]=='s')
			{
				if (path.Length == 6 && path[4]=='i' && path[5]=='d')
			    {
					e_vsid = action.Value._choice_0.StringValue;
			    }
			    else if (path.Length == 8 && path[4]=='n' && path[5]=='a' && path[6]=='m' && path[7]=='e')
			    {
					e_vsname = action.Value._choice_0.StringValue;
			    }
			    else if (path.Length == 9 && path[4]=='v' && path[5]=='e' && path[6]=='r' && path[7]=='i' && path[8]=='d')
			    {
					e_vsverid = action.Value._choice_0.StringValue;
			    }
		    }
		}
        /// <summary>
        /// Untyped entry point. A newVersion of another type throws InvalidCastException, and null
        /// is passed on as null.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (_evztahType)newVersion);
        }
        /// <summary>
        /// Treats this as the old version and lists a VETA collection diff matched by key, plus one
        /// update for each attribute that differs. A null newVersion means creation: a create
        /// action is recorded, then a blank instance is compared with this one. That makes every
        /// non-null field an update from null; for example, a lone ver_ds "x" becomes an update of
        /// ver_ds from null to "x". The inner call gets a non-null argument, so the recursion stops
        /// after one level.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _evztahType newVersion)
        {
            var list = new List<DocumentAction>();
            var oldVersion = this;
            if (newVersion == null) 
            {
                oldVersion = new  _evztahType(false);
                newVersion = this;
                list.AddCreateAction(this);
                list.AddRange(oldVersion.GetActions(ctx, newVersion));
                return list;
            }
			list.AddObjectCollectionUpdate<evztahVetaType,String>(ctx,  "VETA",  oldVersion.VETA,  newVersion.VETA, x => x.klic + " " + x.nazev);
			if (oldVersion.dat_gen != newVersion.dat_gen)
				list.AddUpdate( "dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
			if (oldVersion.cas_gen != newVersion.cas_gen)
				list.AddUpdate( "cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
			if (oldVersion.ver_nclp != newVersion.ver_nclp)
				list.AddUpdate( "ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
			if (oldVersion.ver_ds != newVersion.ver_ds)
				list.AddUpdate( "ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
			if (oldVersion.uzivatel != newVersion.uzivatel)
				list.AddUpdate( "uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
			if (oldVersion.cis_klic != newVersion.cis_klic)
				list.AddUpdate( "cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
			if (oldVersion.e_vsid != newVersion.e_vsid)
				list.AddUpdate( "e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
			if (oldVersion.e_vsname != newVersion.e_vsname)
				list.AddUpdate( "e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
			if (oldVersion.e_vsverid != newVersion.e_vsverid)
				list.AddUpdate( "e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
			return list;
		}

		/// <summary>
		/// Set by the VETA setter on child items, so a child can reach the object that holds it.
		/// XmlIgnore keeps it out of XmlSerializer output.
		/// </summary>
		object _parent;
		#region XML
			[FieldAttribute(Optional = false, Required = true, NodeUri = "_evztahType:__Parent")]
			[XmlElement(ElementName = "__Parent")]
			[DataMember(Name = "__Parent")]
			[XmlIgnore]
			#endregion
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent 
		{ 
			get { return _parent; } 
			set { _parent = value; } 
		}

		/// <summary>
		/// DestInstances works as a visited set: if dest was already added, the copy is skipped,
		/// which stops repeated work and cycles. Attributes are copied first. Each VETA item is
		/// then copied into the destination instance that ctx supplies for it, and ctx.AfterCopy
		/// runs last. A null or empty VETA leaves dest.VETA unchanged.
		/// </summary>
		public _evztahType CopyTo(_evztahType dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest)) return dest;
			this.CopyToAtomic(dest);
			if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<evztahVetaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Uses a new MappingContext for every call. The VETA items are copied through their own
		/// CopyTo rather than shared with the clone.
		/// </summary>
		public object Clone()
		{
			return this.CopyTo(new _evztahType(), new MappingContext());
		}

		/// <summary>
		/// Copies the nine attributes through the setters, so dest raises change events for the
		/// values that differ. VETA and __Parent are not touched here.
		/// </summary>
		public _evztahType CopyToAtomic(_evztahType dest)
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
		/// For every row of DataProvider.CiselnikDs.EVZTAH.VETA, puts klic and nazev into fields of
		/// other schema types that take these values and runs those fields' validators. Violations
		/// are written to Trace rather than thrown. One scratch object per target field is reused
		/// for all rows, and each row gets a new ValidationContext so messages from earlier rows do
		/// not carry over.
		/// </summary>
		public static void ValidateKeys()
		{
			var x_k_osoba_klic = new urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType() ;
			foreach (var x in DataProvider.CiselnikDs.EVZTAH.VETA)
			{
				// a:k_osoba_klic <- EVZTAH.klic
				x_k_osoba_klic.k_osoba_klic = x.klic;
				var v_k_osoba_klic = new ValidationContext();
				x_k_osoba_klic.ValidateK_osoba_klic(v_k_osoba_klic);
				if (v_k_osoba_klic.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:k_osoba_klic: " + v_k_osoba_klic.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (EVZTAH.klic: " + x.klic + ")");
			}
			var x_k_osoba_text = new urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType() ;
			foreach (var x in DataProvider.CiselnikDs.EVZTAH.VETA)
			{
				// a:k_osoba_text <- EVZTAH.nazev
				x_k_osoba_text.k_osoba_text = x.nazev;
				var v_k_osoba_text = new ValidationContext();
				x_k_osoba_text.ValidateK_osoba_text(v_k_osoba_text);
				if (v_k_osoba_text.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:k_osoba_text: " + v_k_osoba_text.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (EVZTAH.nazev: " + x.nazev + ")");
			}
			var x_rao_vztah_kod = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_raoType() ;
			foreach (var x in DataProvider.CiselnikDs.EVZTAH.VETA)
			{
				// anam_raoType:rao_vztah_kod <- EVZTAH.klic
				x_rao_vztah_kod.rao_vztah_kod = x.klic;
				var v_rao_vztah_kod = new ValidationContext();
				x_rao_vztah_kod.ValidateRao_vztah_kod(v_rao_vztah_kod);
				if (v_rao_vztah_kod.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_raoType:rao_vztah_kod: " + v_rao_vztah_kod.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (EVZTAH.klic: " + x.klic + ")");
			}
		}
		
		/// <summary>
		/// Joins the non-empty parts with ", ". A null nullable concatenated with "" gives "", so
		/// unset values are dropped. For example, ver_nclp "1", ver_ds "2", an empty VETA and
		/// nothing else set gives "1, 2".
		/// </summary>
		public override String ToString()
		{
			var stringArray = new[] { 
				VETA == null ? "" : VETA.Select(o => "" + o).Join(", "), 				dat_gen + "", 				cas_gen + "", 				ver_nclp ?? "", 				ver_ds ?? "", 				uzivatel ?? "", 				cis_klic ?? "", 				e_vsid ?? "", 				e_vsname ?? "", 				e_vsverid ?? "" 			}; return stringArray.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// Builds a tree of nodes for this object. The four required attributes are always added
		/// with MinOccurs 1, even when null, with Value "" in that case. The optional ones are
		/// added only when non-null. VETA items become nodes numbered from 0, and items that do not
		/// implement ITree are skipped.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "_evztahType" };
			Node _en;
			// If this object already has a node in ctx, its children are copied into the given
			// node instead of being built again. This stops endless recursion when objects are
			// shared or refer back to each other.
			if (ctx.TryGetNode(this, out _en))
			{
				_n.AddChildrenFromTypeNode(_en);
				return _n;
			}
			// Registered before any child is built, so a path that leads back to this object takes
			// the TryGetNode branch.
			ctx.AddNode(this, _n);
			_n.Add(new Node { Name = "dat_gen",  Label = "dat_gen", Value = dat_gen + "",  MinOccurs = 1, MaxOccurs = 1, ValueObj = this.dat_gen }); 
			_n.Add(new Node { Name = "cas_gen",  Label = "cas_gen", Value = cas_gen + "",  MinOccurs = 1, MaxOccurs = 1, ValueObj = this.cas_gen }); 
			_n.Add(new Node { Name = "ver_nclp",  Label = "ver_nclp", Value = ver_nclp ?? "",  MinOccurs = 1, MaxOccurs = 1, ValueObj = this.ver_nclp}); 
			_n.Add(new Node { Name = "ver_ds",  Label = "ver_ds", Value = ver_ds ?? "",  MinOccurs = 1, MaxOccurs = 1, ValueObj = this.ver_ds}); 
			if (this.uzivatel != null)
			_n.Add(new Node { Name = "uzivatel",  Label = "uzivatel", Value = uzivatel ?? "",  MinOccurs = 0, MaxOccurs = 1, ValueObj = this.uzivatel}); 
			if (this.cis_klic != null)
			_n.Add(new Node { Name = "cis_klic",  Label = "cis_klic", Value = cis_klic ?? "",  MinOccurs = 0, MaxOccurs = 1, ValueObj = this.cis_klic}); 
			if (this.e_vsid != null)
			_n.Add(new Node { Name = "e_vsid",  Label = "e_vsid", Value = e_vsid ?? "",  MinOccurs = 0, MaxOccurs = 1, ValueObj = this.e_vsid}); 
			if (this.e_vsname != null)
			_n.Add(new Node { Name = "e_vsname",  Label = "e_vsname", Value = e_vsname ?? "",  MinOccurs = 0, MaxOccurs = 1, ValueObj = this.e_vsname}); 
			if (this.e_vsverid != null)
			_n.Add(new Node { Name = "e_vsverid",  Label = "e_vsverid", Value = e_vsverid ?? "",  MinOccurs = 0, MaxOccurs = 1, ValueObj = this.e_vsverid}); 
			if (VETA != null) 
			{
				var index = 0;
				foreach (var on in VETA.OfType<ITree>())
				{
					_n.Add(on.ToNode(new Node() { Name = "VETA",  Label = "VETA", MinOccurs = 0, MaxOccurs = int.MaxValue, Index = index, ValueObj = on }, ctx));
					++index;
				}
			}
			// The finished node points back at this object.
			_n.ValueObj = this;
			return _n;
		}
	}
}
