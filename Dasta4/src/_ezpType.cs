/*
 * Holds one record of this schema type as a bindable object and moves it between XML, validation
 * reports, change lists and a display tree. Deserialize reads the attributes and the repeated VETA
 * child elements from an XmlReaderEx and collects errors on the reader instead of stopping at the
 * first one; Serialize writes the same attributes and children back. Validate checks the required
 * and length rules for each field and pushes violations into a ValidationContext. GetActions diffs
 * two instances into DocumentAction entries, and ProcessDocumentAction applies one such action, so
 * a change list taken from one copy can be replayed onto another. Property setters raise change
 * notifications and keep each VETA item's __Parent pointing at this object.
 */
namespace Dasta4 {
	using System;
	using System.Linq;
	using System.Text;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using System.Collections.Generic;
	using SdfField = obvaRel.Util.FieldAttribute;
	using obvaRel.Xsd.AtomicTypes;
	
	using obvaRel.Xsd.https___ezprava_net_xsd;
	
	using Attribute = System.Attribute;
	using DataAnnotations = System.ComponentModel.DataAnnotations;
	using DataContractAttribute = System.Runtime.Serialization.DataContractAttribute;
	using DataMemberAttribute = System.Runtime.Serialization.DataMemberAttribute;
	using KeyAttribute = System.ComponentModel.DataAnnotations.KeyAttribute;
	using XmlAttribute = System.Xml.Serialization.XmlAttributeAttribute;
	using XmlElementAttribute = System.Xml.Serialization.XmlElementAttribute;
	using XmlIgnoreAttribute = System.Xml.Serialization.XmlIgnoreAttribute;
	using XmlWriter = System.Xml.XmlWriter;
	
	[DataContractAttribute(Name="_ezpType", Namespace="")]
	[global::obvaRel.Util.FieldAttribute(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_ezpType")]
	public class _ezpType : INativeSerializable, IValidatable, IVersioned<_ezpType>, System.ComponentModel.INotifyPropertyChanged, ICloneable, IProcessActions, ITree
	{
		/// <summary>
		/// Created on first read of AccessControl, so callers never get null; _AccessControlPrev
		/// and AccessControlPrev follow the same rule.
		/// </summary>
		private AccessControl _AccessControl;
		private AccessControl _AccessControlPrev;
		/// <summary>
		/// Backing list for VETA. The parameterless constructor sets it to an empty list, but the
		/// bool constructor leaves it null, so code that reads VETA must allow for null.
		/// </summary>
		protected System.ComponentModel.BindingList<ezpVetaType> _VETA;
		protected Date? _dat_gen;
		protected Time? _cas_gen;
		protected string _ver_nclp;
		protected string _ver_ds;
		protected string _uzivatel;
		protected string _cis_klic;
		protected string _e_vsid;
		protected string _e_vsname;
		protected string _e_vsverid;
		private BlockType block;
		/// <summary>
		/// Owner of this object in the tree. VETA's setter and its list handler set the matching
		/// field on each child item to this instance.
		/// </summary>
		private object ___Parent;
		
		/// <summary>
		/// Goes through the VETA setter, so the new empty list already has the ListChanged handler
		/// that sets __Parent on added items before InitDefaults runs.
		/// </summary>
		public _ezpType() 
		{
			VETA = new System.ComponentModel.BindingList<ezpVetaType>(); 
			InitDefaults();
		}
		/// <summary>
		/// Used where a blank instance is wanted, such as the baseline in GetActions. VETA stays
		/// null here, and InitDefaults runs only when initDefaults is true.
		/// </summary>
		public _ezpType(bool initDefaults) 
		{
			if (initDefaults) InitDefaults();
		}
		
		/// <summary>
		/// Empty here. An override runs from the constructors before any derived constructor body,
		/// so it must not rely on fields that a derived class sets in its own constructor.
		/// </summary>
		public virtual void InitDefaults() 
		{}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected void NotifyPropertyChanged(
		[System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			// A throwing subscriber is caught and written to Trace, so the setter that called this
			// still finishes and the listener notification below still runs.
			try {
				if (PropertyChanged != null)
					PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			} catch (Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			
			
			// Placed outside the try, so it runs whether or not a PropertyChanged handler failed
			// and whether or not any handler is attached.
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Writes only attributes and child elements, not the start or end tag; SerializeAsElement
		/// or a parent type supplies the enclosing element. Attributes must come first because
		/// XmlWriter rejects attributes once child content has been written.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) 
		{
			
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
			xw.WriteAttribute(this.ver_nclp, "ver_nclp", "");
			xw.WriteAttribute(this.ver_ds, "ver_ds", "");
			xw.WriteAttribute(this.uzivatel, "uzivatel", "");
			xw.WriteAttribute(this.cis_klic, "cis_klic", "");
			xw.WriteAttribute(this.e_vsid, "e_vsid", "");
			xw.WriteAttribute(this.e_vsname, "e_vsname", "");
			xw.WriteAttribute(this.e_vsverid, "e_vsverid", "");
			
			// A null list and an empty list both write no VETA elements, so on reading both come
			// back as an empty list.
			if (this.VETA != null)
				foreach (var f in this.VETA )
					xw.WriteSerializableElement(f, "VETA", "");
			
		}
		
		/// <summary>
		/// Wraps the attribute and child output in an element named _ezpType in the empty
		/// namespace.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_ezpType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader to be on this type's start element. Each attribute is read only when
		/// present, so a missing one leaves its property null, and Validate later reports the
		/// required ones.
		/// </summary>
		public static _ezpType Deserialize(XmlReaderEx xr)
		{
			var o = new _ezpType();
			
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
			
			// Returns from the last attribute to the element node, so that IsEmptyElement, Depth
			// and Read below refer to the element and not to an attribute.
			xr.MoveToElement();
			
			if (!xr.IsEmptyElement)
			{
				// This is the depth of the start tag, and the matching end tag sits at the same
				// depth. The recovery loop below uses it to find the end of this element.
				var startDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				
				# region Content
				
				// VETA deserialization
				var valueVETA = new System.ComponentModel.BindingList<ezpVetaType>();
				
				// Reads consecutive VETA elements in the empty namespace and stops at the first
				// node that is not one. The loop relies on each ezpVetaType.Deserialize call
				// leaving the reader past its own element; otherwise the loop would not advance.
				while (ezpVetaType.CanDeserialize(xr, "VETA", ""))
				{ 
					valueVETA.Add(ezpVetaType.Deserialize(xr));
				}
				// Assigning through the setter sets __Parent on every item read and hooks the
				// list's change handler.
				o.VETA = valueVETA;
				
				
				# endregion
					
				// After the run of VETA elements, only this element's end tag may follow. Anything
				// else, such as an unknown element, is recorded as UnexpectedNodeException, and
				// the reader reads on until it is back at startDepth, which is the end tag.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 211 });
					
					// skip to the end of failed unit
					while (xr.Read() && xr.Depth != startDepth) ;
				}
			}
			else xr.ObjectParsingStart(o);
			
			//... reads the end tag
			xr.Read();
			// By this point the reader has consumed the end tag, or the self-closing tag if the
			// element was empty, so the caller continues after this element.
			xr.ObjectParsingEnd(o);
			
			return o;
		}
		
		/// <summary>
		/// Parses a whole document from a stream; path is passed to XmlReaderEx.Create. Problems
		/// found while parsing, including exceptions thrown during the parse, are added to the
		/// reader and raised together by ThrowExceptionsIfAny.
		/// </summary>
		public static _ezpType Deserialize(System.IO.Stream sr, string path = null) 
		{
			using (var r = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				_ezpType o = null;
				try {
					o = Deserialize(r);
	
					// Any nodes left after the root element are recorded as
					// NotFullyParsedException rather than ignored.
					if (!r.EOF)
						r.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", r));
	
				} catch(Exception ex) {
					r.AddException(ex);
				}
				r.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		/// <summary>
		/// Encodes the string as UTF-8 bytes and parses them through the stream overload.
		/// </summary>
		public static _ezpType Deserialize(string s) 
		{
			using(var sr = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)))
			{
				return Deserialize(sr);
			}
		}
		
		public static _ezpType DeserializeFromFile(string path)
		{
			using(var sr = System.IO.File.OpenRead(path))
			{
				return Deserialize(sr);
			}
		}
		
		/// <summary>
		/// Only the file read is asynchronous. The whole file is first copied into memory and then
		/// parsed synchronously by the stream overload, so memory use grows with file size.
		/// </summary>
		public static async System.Threading.Tasks.Task<_ezpType> DeserializeFromFileAsync(string path)
		{
			using(var msr = new System.IO.MemoryStream())
			{
				using(var sr = System.IO.File.OpenRead(path))
					await sr.CopyToAsync(msr);
				
				// Rewinds the copy, because CopyToAsync leaves the position at the end and parsing
				// from there would read nothing.
				msr.Position = 0;
				var result = Deserialize(msr);
				return result;
			}
		}
		
		/// <summary>
		/// True only when the current node is an element with the given local name and namespace;
		/// an attribute or text node with the same name does not match.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		
		/// <summary>
		/// The order of calls is OnBeforeValidate, then the per-field checks, then ctx.Validate. A
		/// caller that passes calledFromDerived as true skips both context calls and gets only the
		/// field checks.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) 
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			
			// For an anonymous element, the path gains an ezp step with a 1-based index taken from
			// the context's counter. With path null and a counter value of 0 it becomes "ezp[1]";
			// with path "a" and a value of 2 it becomes "a/ezp[3]". When anonymous is false, path
			// is used as given and index is not used.
			if (anonymous) { 
				index = ctx.GetCountOfElementAndIncrement("ezp");
				
				path = (path == null ? "" : path + "/") + "ezp" + (index != null ? "[" + (index + 1) + "]" : "");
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
		
		public void ValidateVETA(ValidationContext ctx, string path = null) 
		{
			// Each item is validated as non-anonymous with its own 1-based path. For example, the
			// second item under "a/ezp[1]" gets "a/ezp[1]/VETA[2]" and receives index 1. A null or
			// empty list adds no violation.
			if (VETA != null && VETA.Count() > 0) // one or more
			{
				var valueVETA_index = 0;
				foreach (var v in this.VETA) {
					v.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (valueVETA_index + 1) + "]", false, false, valueVETA_index);
					valueVETA_index++;
				}
			}
		}
		public void ValidateDat_gen(ValidationContext ctx, string path = null) 
		{
			
			// Required: only a missing value is reported, and a present date gets no further
			// checks. cas_gen below follows the same rule.
			if (this.dat_gen != null) 
			{
			
			}
			else ctx.AddViolation(new SchemaViolation(path + @"[@dat_gen]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 869 } );
			
			
		}
		public void ValidateCas_gen(ValidationContext ctx, string path = null) 
		{
			
			if (this.cas_gen != null) 
			{
			
			}
			else ctx.AddViolation(new SchemaViolation(path + @"[@cas_gen]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 870 } );
			
			
		}
		public void ValidateVer_nclp(ValidationContext ctx, string path = null) 
		{
			
			if (this.ver_nclp != null) 
			{
				// Length must be 1 to 8. An empty string gives a MinLength violation, a
				// 9-character value gives MaxLength, and null gives Required instead.
				if (this.ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 } );
				if (this.ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + @"[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 } );
			}
			else ctx.AddViolation(new SchemaViolation(path + @"[@ver_nclp]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 } );
			
			
		}
		public void ValidateVer_ds(ValidationContext ctx, string path = null) 
		{
			
			if (this.ver_ds != null) 
			{
				// Same required 1 to 8 rule as ver_nclp.
				if (this.ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 } );
				if (this.ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + @"[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 } );
			}
			else ctx.AddViolation(new SchemaViolation(path + @"[@ver_ds]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 } );
			
			
		}
		public void ValidateUzivatel(ValidationContext ctx, string path = null) 
		{
			
			// Optional: null adds nothing, but an empty string still fails MinLength. The upper
			// limit is 50 characters.
			if (this.uzivatel != null) 
			{
				if (this.uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 } );
				if (this.uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + @"[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 } );
			}
			
			
			
		}
		public void ValidateCis_klic(ValidationContext ctx, string path = null) 
		{
			
			// Same optional 1 to 50 rule as uzivatel.
			if (this.cis_klic != null) 
			{
				if (this.cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 } );
				if (this.cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + @"[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 } );
			}
			
			
			
		}
		public void ValidateE_vsid(ValidationContext ctx, string path = null) 
		{
			
			// Optional with a limit of 1 to 80; e_vsname and e_vsverid below use the same bounds.
			if (this.e_vsid != null) 
			{
				if (this.e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@e_vsid]", "MinLength", "1", this.e_vsid.Length, this.e_vsid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 } );
				if (this.e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path + @"[@e_vsid]", "MaxLength", "80", this.e_vsid.Length, this.e_vsid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 } );
			}
			
			
			
		}
		public void ValidateE_vsname(ValidationContext ctx, string path = null) 
		{
			
			if (this.e_vsname != null) 
			{
				if (this.e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@e_vsname]", "MinLength", "1", this.e_vsname.Length, this.e_vsname) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 } );
				if (this.e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path + @"[@e_vsname]", "MaxLength", "80", this.e_vsname.Length, this.e_vsname) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 } );
			}
			
			
			
		}
		public void ValidateE_vsverid(ValidationContext ctx, string path = null) 
		{
			
			if (this.e_vsverid != null) 
			{
				if (this.e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@e_vsverid]", "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 } );
				if (this.e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path + @"[@e_vsverid]", "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 } );
			}
			
			
			
		}
		
		
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		
		public BlockType Block {
			get { return block; }
			set { block = value; }
		}
		
		
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		public AccessControl AccessControl
		{
			// Created on first access. There is no setter, so callers change the object's contents
			// rather than replace it.
			get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
		}
		
		
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		public AccessControl AccessControlPrev
		{
			get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
		}
		
		/// <summary>
		/// Applies one recorded change by matching action.Path exactly against a field name. A null
		/// path becomes empty and, like any unknown path, changes nothing.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) 
		{
			var path = action.Path ?? "";
			
			{
				if (path == @"VETA")
				{
					if (action.ActionKind == "insert")
					{
						// New items are appended after the existing ones in VETA.
						VETA.AddRange(action.GetValues<ezpVetaType>());
					}
					else if (action.ActionKind == "delete")
					{
						// delete
						var val = (ezpVetaType)action.PrevValue._choice_0.AnyValue[0];
						
						// Finds the existing item that diffs to zero actions against the removed
						// value, that is, one that matches it field for field. Single throws if no
						// item matches or if more than one does, for example when two identical
						// VETA entries exist.
						var old = VETA.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
						
						VETA.Remove(old);
					}
				} 
				else if( path == @"dat_gen" )
				{ 
					// dat_gen and cas_gen read .Value from the action's first choice, so the
					// action must carry a date or time. The string fields take StringValue as it
					// is, so a null there sets the field to null.
					this.dat_gen = action.Value._choice_0.DateValue.Value; 
				}
				else if( path == @"cas_gen" )
				{ 
					this.cas_gen = action.Value._choice_0.TimeValue.Value; 
				}
				else if( path == @"ver_nclp" )
				{ 
					this.ver_nclp = action.Value._choice_0.StringValue; 
				}
				else if( path == @"ver_ds" )
				{ 
					this.ver_ds = action.Value._choice_0.StringValue; 
				}
				else if( path == @"uzivatel" )
				{ 
					this.uzivatel = action.Value._choice_0.StringValue; 
				}
				else if( path == @"cis_klic" )
				{ 
					this.cis_klic = action.Value._choice_0.StringValue; 
				}
				else if( path == @"e_vsid" )
				{ 
					this.e_vsid = action.Value._choice_0.StringValue; 
				}
				else if( path == @"e_vsname" )
				{ 
					this.e_vsname = action.Value._choice_0.StringValue; 
				}
				else if( path == @"e_vsverid" )
				{ 
					this.e_vsverid = action.Value._choice_0.StringValue; 
				}
			}
			
		}
		
		/// <summary>
		/// The cast lets the version-tracking interface pass any object. A null becomes the
		/// creation case below, and an object of another type throws InvalidCastException.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return this.GetActions(ctx, (_ezpType)newVersion);
		}
		
		public List<DocumentAction> GetActions(ActionsContext ctx, _ezpType newVersion) 
		{
			var actions = new List<DocumentAction>();
			
			var prev = this;
			// With no new version, this instance counts as newly created. A create action is
			// added, then a blank instance is diffed against this one, so every set field appears
			// as an update. For example, if only dat_gen is set, the result is a create action,
			// then whatever the VETA helper yields, then one dat_gen update.
			if (newVersion == null) {
				
				prev = new _ezpType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(prev.GetActions(ctx, newVersion));
				return actions;
			}
			
			// VETA is compared first, through the collection helper with the context. The scalar
			// fields follow, and each produces an update only when the old and new values differ
			// by !=.
			actions.AddObjectCollectionUpdate(ctx, "VETA", prev.VETA, newVersion.VETA);
			
			// For strings, != compares content, so equal text held in different string objects
			// yields no action.
			if (prev.dat_gen != newVersion.dat_gen) actions.AddUpdate("dat_gen", prev.dat_gen, newVersion.dat_gen);
			if (prev.cas_gen != newVersion.cas_gen) actions.AddUpdate("cas_gen", prev.cas_gen, newVersion.cas_gen);
			if (prev.ver_nclp != newVersion.ver_nclp) actions.AddUpdate("ver_nclp", prev.ver_nclp, newVersion.ver_nclp);
			if (prev.ver_ds != newVersion.ver_ds) actions.AddUpdate("ver_ds", prev.ver_ds, newVersion.ver_ds);
			if (prev.uzivatel != newVersion.uzivatel) actions.AddUpdate("uzivatel", prev.uzivatel, newVersion.uzivatel);
			if (prev.cis_klic != newVersion.cis_klic) actions.AddUpdate("cis_klic", prev.cis_klic, newVersion.cis_klic);
			if (prev.e_vsid != newVersion.e_vsid) actions.AddUpdate("e_vsid", prev.e_vsid, newVersion.e_vsid);
			if (prev.e_vsname != newVersion.e_vsname) actions.AddUpdate("e_vsname", prev.e_vsname, newVersion.e_vsname);
			if (prev.e_vsverid != newVersion.e_vsverid) actions.AddUpdate("e_vsverid", prev.e_vsverid, newVersion.e_vsverid);
			
			return actions;
		}
		
		
		[DataMemberAttribute(Name="VETA")]
		[global::System.Xml.Serialization.XmlElementAttribute(ElementName="VETA")]
		[global::obvaRel.Util.FieldAttribute(Label="VETA", NodeUri="_ezpType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",  Optional=true  )]
		public System.ComponentModel.BindingList<ezpVetaType> VETA { 
			get { return _VETA; }
			set { 
				// Reassigning the same list does nothing. A new list gets __Parent set on its
				// existing items and a ListChanged handler. Setting null only raises the
				// notification.
				if (value != this._VETA) {
					_VETA = value;
					if (value != null) {
						foreach (ezpVetaType obj in value) {
							obj.__Parent = this;
						}
						
						// Items added to this list later get __Parent set here, and every change
						// the list reports is forwarded to the listener as a VETA change.
						VETA.ListChanged += (sender, e) => {
							if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) {
								// The list can hold a null item, so it is checked before __Parent
								// is set.
								if (VETA[e.NewIndex] != null)
								{
									VETA[e.NewIndex].__Parent = this;
								}
							}
							
							this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA"));
						};
					}
					NotifyPropertyChanged("VETA");
				}
			} 
		} 
		
		
		[DataMemberAttribute(Name="dat_gen")]
		[global::obvaRel.Util.FieldAttribute(Label="dat_gen", NodeUri="_ezpType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",  Required=true , Optional=false  )]
		public Date? dat_gen { 
			get { return _dat_gen; }
			set { 
				// The notification fires only on a real change, so assigning the same value again
				// raises no event. Each setter below follows the same pattern.
				if (value != _dat_gen) {
					_dat_gen = value;
					NotifyPropertyChanged("dat_gen");
				}
			} 
		} 
		
		
		[DataMemberAttribute(Name="cas_gen")]
		[global::obvaRel.Util.FieldAttribute(Label="cas_gen", NodeUri="_ezpType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",  Required=true , Optional=false  )]
		public Time? cas_gen { 
			get { return _cas_gen; }
			set { 
				if (value != _cas_gen) {
					_cas_gen = value;
					NotifyPropertyChanged("cas_gen");
				}
			} 
		} 
		
		
		[DataMemberAttribute(Name="ver_nclp")]
		[global::obvaRel.Util.FieldAttribute(Label="ver_nclp", NodeUri="_ezpType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",  Required=true , Optional=false  , MinLength=1, MaxLength=8 )]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
		[DataAnnotations.MaxLength(8)]
		public string ver_nclp { 
			get { return _ver_nclp; }
			set { 
				if (value != _ver_nclp) {
					_ver_nclp = value;
					NotifyPropertyChanged("ver_nclp");
				}
			} 
		} 
		
		
		[DataMemberAttribute(Name="ver_ds")]
		[global::obvaRel.Util.FieldAttribute(Label="ver_ds", NodeUri="_ezpType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",  Required=true , Optional=false  , MinLength=1, MaxLength=8 )]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
		[DataAnnotations.MaxLength(8)]
		public string ver_ds { 
			get { return _ver_ds; }
			set { 
				if (value != _ver_ds) {
					_ver_ds = value;
					NotifyPropertyChanged("ver_ds");
				}
			} 
		} 
		
		
		[DataMemberAttribute(Name="uzivatel")]
		[global::obvaRel.Util.FieldAttribute(Label="uzivatel", NodeUri="_ezpType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",  Optional=true , MinLength=1, MaxLength=50  )]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
		[DataAnnotations.MaxLength(50)]
		public string uzivatel { 
			get { return _uzivatel; }
			set { 
				if (value != _uzivatel) {
					_uzivatel = value;
					NotifyPropertyChanged("uzivatel");
				}
			} 
		} 
		
		
		[DataMemberAttribute(Name="cis_klic")]
		[global::obvaRel.Util.FieldAttribute(Label="cis_klic", NodeUri="_ezpType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",  Optional=true , MinLength=1, MaxLength=50  )]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
		[DataAnnotations.MaxLength(50)]
		public string cis_klic { 
			get { return _cis_klic; }
			set { 
				if (value != _cis_klic) {
					_cis_klic = value;
					NotifyPropertyChanged("cis_klic");
				}
			} 
		} 
		
		
		[DataMemberAttribute(Name="e_vsid")]
		[global::obvaRel.Util.FieldAttribute(Label="e_vsid", NodeUri="_ezpType:e_vsid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",  Optional=true , MinLength=1, MaxLength=80  )]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="e_vsid")]
		[DataAnnotations.MaxLength(80)]
		public string e_vsid { 
			get { return _e_vsid; }
			set { 
				if (value != _e_vsid) {
					_e_vsid = value;
					NotifyPropertyChanged("e_vsid");
				}
			} 
		} 
		
		
		[DataMemberAttribute(Name="e_vsname")]
		[global::obvaRel.Util.FieldAttribute(Label="e_vsname", NodeUri="_ezpType:e_vsname", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",  Optional=true , MinLength=1, MaxLength=80  )]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="e_vsname")]
		[DataAnnotations.MaxLength(80)]
		public string e_vsname { 
			get { return _e_vsname; }
			set { 
				if (value != _e_vsname) {
					_e_vsname = value;
					NotifyPropertyChanged("e_vsname");
				}
			} 
		} 
		
		
		[DataMemberAttribute(Name="e_vsverid")]
		[global::obvaRel.Util.FieldAttribute(Label="e_vsverid", NodeUri="_ezpType:e_vsverid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",  Optional=true , MinLength=1, MaxLength=80  )]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="e_vsverid")]
		[DataAnnotations.MaxLength(80)]
		public string e_vsverid { 
			get { return _e_vsverid; }
			set { 
				if (value != _e_vsverid) {
					_e_vsverid = value;
					NotifyPropertyChanged("e_vsverid");
				}
			} 
		} 
		
		
		/// <summary>
		/// Serialize never writes this back reference, and XmlIgnore keeps XmlSerializer from
		/// following it from child to parent.
		/// </summary>
		[DataMemberAttribute(Name="__Parent")]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		[global::System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
		[global::obvaRel.Util.FieldAttribute(NodeUri="_ezpType:__Parent", Required=true , Optional=false )]
		public object __Parent { 
			get { return ___Parent; }
			set { ___Parent = value; }
		} 
		public _ezpType CopyTo(_ezpType dest, MappingContext ctx) 
		{
			// dest is recorded first, so a second visit to the same target during one copy run
			// returns at once, and shared or cyclic references are filled only once.
			if (!ctx.DestInstances.Add(dest)) return dest;
			
			this.CopyToAtomic(dest);
			
			// Children are copied only when VETA has items. A null or empty source leaves
			// dest.VETA unchanged, which for Clone's new instance is an empty list. The result
			// goes through dest's setter, so each copied item gets dest as __Parent.
			if (this.VETA != null && this.VETA.Any())
				dest.VETA = VETA.Select((o) => o.CopyTo(ctx.GetInstance<ezpVetaType>(o), ctx)).ToBindingList();
			
			
			
			ctx.AfterCopy(this, dest);
			
			return dest;
		}
		
		/// <summary>
		/// Makes a deep copy through CopyTo with a fresh MappingContext, so nothing recorded by an
		/// earlier copy run affects it.
		/// </summary>
		public object Clone() {
			return this.CopyTo(new _ezpType(), new MappingContext());
		}
		
		/// <summary>
		/// Copies only the scalar attributes through the setters, so dest raises a notification for
		/// each value that differs. VETA is left as it is.
		/// </summary>
		public _ezpType CopyToAtomic(_ezpType dest)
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
		
		public override string ToString() {
			// Parts that render as empty strings are dropped before joining. With only dat_gen and
			// ver_ds set, the result is those two values separated by ", ". An empty VETA list
			// renders as "" and is dropped as well.
			var all = new string[] {
			VETA == null ? "" : VETA.Select(o => o + "").Join(", "),
			dat_gen + "",
			cas_gen + "",
			ver_nclp + "",
			ver_ds + "",
			uzivatel + "",
			cis_klic + "",
			e_vsid + "",
			e_vsname + "",
			e_vsverid + ""
			}.Where(o => o != "");
			return string.Join(", ", all);
		}
		
		/// <summary>
		/// Builds a tree view. The required attributes always appear with MinOccurs 1, the optional
		/// ones only when not null, and then one child node follows for each VETA item.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "_ezpType" };
			
			Node prev;
			// An object already mapped in this context reuses the children of its earlier node
			// instead of being walked again. This stops endless recursion when the object graph
			// refers back to itself.
			if (ctx.TryGetNode(this, out prev)) {
				_n.AddChildrenFromTypeNode(prev);
				return _n;
			}
			
			// Registered before the children are built, so a reference back to this object from a
			// VETA item is caught by the lookup above.
			ctx.AddNode(this, _n);
			
			_n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = dat_gen + "", ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = cas_gen + "", ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
			if (uzivatel != null) _n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
			if (cis_klic != null) _n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
			if (e_vsid != null) _n.Add(new Node() { Name = "e_vsid", Label = "e_vsid", Value = e_vsid ?? "", ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1 });
			if (e_vsname != null) _n.Add(new Node() { Name = "e_vsname", Label = "e_vsname", Value = e_vsname ?? "", ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1 });
			if (e_vsverid != null) _n.Add(new Node() { Name = "e_vsverid", Label = "e_vsverid", Value = e_vsverid ?? "", ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
			
			
			if (VETA != null)
			{
				var idx = 0;
				// OfType skips null entries and items that do not implement ITree. idx counts only
				// the items kept, so the Index values stay consecutive.
				foreach (var obj in VETA.OfType<ITree>())
				{
					_n.Add(obj.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = obj, Index = idx, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					idx++;
				}
			}
			
			
			// Set last, because _n may be a node passed in by a parent, as the VETA child nodes
			// above are.
			_n.ValueObj = this;
			
			return _n;
		}
	}
}
