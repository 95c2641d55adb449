/*
 * Holds one _estavType record, made of nine scalar attributes and a VETA list of estavVetaType
 * children, and moves it between XML, validation, change actions, copies and a node tree.
 * Deserialize reads the attributes and then the VETA children through XmlReaderEx, gathering
 * errors and handing them over at the end; Serialize writes the same attributes and children back.
 * Validate checks the children first and then each attribute against its required and length
 * rules, building slash-separated paths. GetActions diffs two versions into document actions, and
 * ProcessDocumentAction applies such actions by attribute path. The property setters and the VETA
 * list raise change notifications and set each child's __Parent to this record.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using MaxLengthAttribute = System.ComponentModel.DataAnnotations.MaxLengthAttribute;

namespace Dasta4
{
	/// <summary>
	/// Each public scalar property raises PropertyChanged only when its value actually changes, and
	/// VETA is the only child collection the record serializes, validates, diffs and copies.
	/// </summary>
	[FieldAttribute(NodeUri="_estavType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[DataContractAttribute(Name="_estavType", Namespace="")]
	public class _estavType : INativeSerializable, IValidatable, IVersioned<_estavType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		
		/// <summary>
		/// Backing delegate for the PropertyChanged event; add and remove replace it with
		/// compare-exchange, and NotifyPropertyChanged invokes it directly.
		/// </summary>
		private PropertyChangedEventHandler PropertyChangedEvent;
		/// <summary>
		/// Plain stored value with no change notification, kept out of XML and database mapping.
		/// </summary>
		[XmlIgnore()]
		[NotMapped()]
		public BlockType Block
		{
			get
			{
				return _Block;
			}
			set
			{
				_Block = value;
			}
		}
		private BlockType _Block;
		/// <summary>
		/// 	Data security control.
		/// </summary>
		[XmlIgnore()]
		[NotMapped()]
		public AccessControl AccessControl
		{
			// Created on first read, so the getter never returns null; there is no setter, so
			// callers change its contents rather than replace it.
			get
			{
				return _AccessControl ?? (_AccessControl = new AccessControl());
			}
		}
		private AccessControl _AccessControl;
		/// <summary>
		/// 	Data security control.
		/// </summary>
		[XmlIgnore()]
		[NotMapped()]
		public AccessControl AccessControlPrev
		{
			// Same lazy creation as AccessControl, held as a separate instance.
			get
			{
				return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
			}
		}
		private AccessControl _AccessControlPrev;

		/// <summary>
		/// Starts VETA as an empty list through the setter, so the ListChanged handler is already
		/// attached, and then runs InitDefaults; Deserialize keeps this list for a self-closing
		/// element.
		/// </summary>
		public _estavType()
		{
			this.VETA = new BindingList<estavVetaType>();
			InitDefaults();
		}
		
		/// <summary>
		/// VETA stays null here; with false nothing is initialized, which GetActions uses as a
		/// blank baseline to diff against.
		/// </summary>
		public _estavType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		
		/// <summary>
		/// Empty hook run by the default constructor; derived types can override it to set starting
		/// values.
		/// </summary>
		public virtual void InitDefaults()
		{
		}
		
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				// Lock-free add: read the current delegate, build the combined one and publish it
				// only if the field still holds what was read; if another thread changed it
				// meanwhile, CompareExchange returns the newer value and the loop retries with it.
				PropertyChangedEventHandler handler = PropertyChangedEvent;
				PropertyChangedEventHandler newHandler;
				do
				{
					newHandler = handler;
					PropertyChangedEventHandler newHandlerValue = (PropertyChangedEventHandler)Delegate.Combine(newHandler, value);
					handler = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, newHandlerValue, newHandler);
				} while (handler != newHandler);
			}
			remove
			{
				// Same retry loop as add, using Delegate.Remove; removing a handler that was never
				// added leaves the invocation list unchanged.
				PropertyChangedEventHandler handler = PropertyChangedEvent;
				PropertyChangedEventHandler newHandler;
				do
				{
					newHandler = handler;
					PropertyChangedEventHandler newHandlerValue = (PropertyChangedEventHandler)Delegate.Remove(newHandler, value);
					handler = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, newHandlerValue, newHandler);
				} while (handler != newHandler);
			}
		}
		
		/// <summary>
		/// propertyName defaults to the caller's member name, so a setter that calls this with no
		/// argument reports its own property, e.g. "ver_ds".
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "")
		{
			// An exception from a handler is caught and written to Trace so it does not escape the
			// setter, though handlers after it in the invocation list are not called;
			// NotifyListener still runs afterwards.
			try
			{
				if ((PropertyChangedEvent != null))
				{
					PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
				}
			}
			catch (Exception e)
			{
				Trace.WriteLine(e.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Writes only attributes and child elements, not the enclosing tag, so the caller must
		/// have just written a start element; SerializeAsElement supplies one. Attributes come
		/// first because XmlWriter accepts attributes only before any child content.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			// Date and Time values are converted with XmlConvertAtomic; the other attributes are
			// written as the stored strings.
			obvaRel.Util.XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid", "");
			// Each VETA item writes itself inside a VETA element; a null list writes no children.
			if ((this.VETA != null))
			{
				foreach (INativeSerializable x in this.VETA)
				{
					obvaRel.Util.XmlUtil.WriteSerializableElement(xw, x, "VETA", "");
				}
			}
		}
		
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_estavType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on this element's start tag and leaves it past the end tag. Each
		/// attribute is parsed inside xr.Try, so a bad value is recorded against its schema line
		/// (the same numbers the matching Validate methods use) instead of stopping the parse.
		/// </summary>
		public static _estavType Deserialize(XmlReaderEx xr)
		{
			_estavType o = new _estavType();
			// A missing attribute leaves its property null; required ones are reported later by
			// Validate, not here.
			if (xr.MoveToAttribute("dat_gen", ""))
				xr.Try(delegate()
				{
					o.dat_gen = Date.Parse(xr.ReadContentAsString());
				}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", ""))
				xr.Try(delegate()
				{
					o.cas_gen = Time.Parse(xr.ReadContentAsString());
				}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", ""))
				xr.Try(delegate()
				{
					o.ver_nclp = xr.ReadContentAsString();
				}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", ""))
				xr.Try(delegate()
				{
					o.ver_ds = xr.ReadContentAsString();
				}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", ""))
				xr.Try(delegate()
				{
					o.uzivatel = xr.ReadContentAsString();
				}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", ""))
				xr.Try(delegate()
				{
					o.cis_klic = xr.ReadContentAsString();
				}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", ""))
				xr.Try(delegate()
				{
					o.e_vsid = xr.ReadContentAsString();
				}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", ""))
				xr.Try(delegate()
				{
					o.e_vsname = xr.ReadContentAsString();
				}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", ""))
				xr.Try(delegate()
				{
					o.e_vsverid = xr.ReadContentAsString();
				}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
			// Returns from the attribute nodes to the element so IsEmptyElement and Depth describe
			// the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Depth of this start tag; after an unexpected child the reader skips forward
				// until it is back at this depth, which is the matching end tag.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Moves from the start tag to the first child node.
				xr.Read();
				BindingList<estavVetaType> children = new BindingList<estavVetaType>();
				// Consumes consecutive VETA elements in the empty namespace; the loop stops at the
				// first node that is not one.
				while (estavVetaType.CanDeserialize(xr, "VETA", ""))
				{
					children.Add(estavVetaType.Deserialize(xr));
				}
				// Replaces the constructor's list, so an element with no VETA children ends up
				// with a new empty list, not null.
				o.VETA = children;
				// Anything other than the end tag at this point, such as another element or text,
				// is recorded as an error and skipped rather than thrown.
				if ((xr.NodeType != System.Xml.XmlNodeType.EndElement))
				{
					xr.AddException(new UnexpectedNodeException(xr) {
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
								XsdLineNr = 157
							});
					while (xr.Read() && xr.Depth != depth) {	}
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Steps past the end tag, or past the self-closing element, so the caller's reader
			// sits on the next node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Errors found while parsing, including any exception the parse throws, are added to the
		/// reader and passed to ThrowExceptionsIfAny before the result is returned.
		/// </summary>
		public static _estavType Deserialize(Stream sr, string path = null)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
			{
				_estavType item =null;
				try
				{
					item = _estavType.Deserialize(xr);
					// Anything left after the root element is recorded as not fully parsed.
					if ((!xr.EOF))
					{
						xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
					}
				}
				catch (Exception ex)
				{
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return item;
			}
		}
		
		/// <summary>
		/// Wraps the text's UTF-8 bytes in a MemoryStream and parses that with no path.
		/// </summary>
		public static _estavType Deserialize(string s)
		{
			return _estavType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		/// <summary>
		/// Parses synchronously from the open file; the stream is disposed when parsing returns or
		/// throws.
		/// </summary>
		public static _estavType DeserializeFromFile(string path)
		{
			using (Stream sr = System.IO.File.OpenRead(path))
			{
				return _estavType.Deserialize(sr);
			}
		}
		
		/// <summary>
		/// Only the file read is asynchronous: the whole file is copied into memory first, then
		/// parsed synchronously.
		/// </summary>
		public static async Task<_estavType> DeserializeFromFileAsync(string path)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				using (FileStream f = System.IO.File.OpenRead(path))
				{
					await f.CopyToAsync(ms);
				}
				// CopyToAsync leaves the memory stream at its end; rewinding to 0 lets the parser
				// start at the first byte.
				ms.Position = 0;
				_estavType res = _estavType.Deserialize(ms);
				return res;
			}
		}
		
		/// <summary>
		/// True only when the reader is on a start or self-closing element with exactly this local
		/// name and namespace; attributes, text and end tags never match.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return (((xr.NamespaceURI == ns) 
						&& ((xr.LocalName == localName) 
							&& (xr.NodeType == System.Xml.XmlNodeType.Element))));
		}
		
		/// <summary>
		/// With calledFromDerived set, the ctx hooks before and after are skipped and only the
		/// field checks run. When anonymous is false, path is used exactly as the caller gave it.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			// Anonymous mode builds this record's own path segment from a per-name counter: with
			// path "doc" and a counter value of 0 the path becomes "doc/estav[1]", and with a null
			// path it is just "estav[1]". The counter value replaces the index parameter.
			if (anonymous)
			{
				// Create anonymous name from count of elements with the same name.;
				index = ctx.GetCountOfElementAndIncrement("estav");
				path = (((path == null) 
								? "" 
								: (path + "/")) + "estav" + ((index == null) 
								? "" 
								: (("[" + (index + 1)) + "]")));
				
			}
			// Children are validated before this record's attributes, so their violations reach
			// ctx first.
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
		
		/// <summary>
		/// Each child gets a 1-based segment, e.g. "doc/estav[1]" gives "doc/estav[1]/VETA[1]",
		/// then "VETA[2]", and is validated with anonymous false so it keeps that path. Its 0-based
		/// position goes in index, and a null or empty list adds nothing.
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, string path = null)
		{
			if (((this.VETA != null) 
						&& (this.VETA.Count() > 0)))
			{
				int index = 0;
				foreach (IValidatable el in this.VETA)
				{
					el.Validate(ctx, ((((path == null) 
									? "" 
									: (path + "/")) + "VETA[" + (index + 1)) + "]"), false, index: index);
					index = (index + 1);
				}
			}
		}
		
		public void ValidateDat_gen(ValidationContext ctx, string path = null)
		{
			if (this.dat_gen.HasValue)
			{
			}
			else
				ctx.AddViolation(new SchemaViolation((path + "[@dat_gen]"), "Required", null, null, null) {
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
							XsdLineNr = 869
						});
		}
		
		/// <summary>
		/// Same presence-only check as dat_gen, applied to cas_gen.
		/// </summary>
		public void ValidateCas_gen(ValidationContext ctx, string path = null)
		{
			if (this.cas_gen.HasValue)
			{
			}
			else
				ctx.AddViolation(new SchemaViolation((path + "[@cas_gen]"), "Required", null, null, null) {
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
							XsdLineNr = 870
						});
		}
		
		/// <summary>
		/// Required, with a length of 1 to 8. A null value gives a Required violation, "" gives
		/// MinLength with length 0, and "123456789" gives MaxLength reporting limit 8 and length 9.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx, string path = null)
		{
			if ((this.ver_nclp != null))
			{
				if ((this.ver_nclp.Length < 1))
					ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) {
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
								XsdLineNr = 871
							});
				if ((this.ver_nclp.Length > 8))
					ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) {
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
								XsdLineNr = 871
							});
			}
			else
				ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "Required", null, null, null) {
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
							XsdLineNr = 871
						});
		}
		
		/// <summary>
		/// Same rules and limits as ver_nclp, applied to ver_ds.
		/// </summary>
		public void ValidateVer_ds(ValidationContext ctx, string path = null)
		{
			if ((this.ver_ds != null))
			{
				if ((this.ver_ds.Length < 1))
					ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "MinLength", "1", this.ver_ds.Length, this.ver_ds) {
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
								XsdLineNr = 872
							});
				if ((this.ver_ds.Length > 8))
					ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "MaxLength", "8", this.ver_ds.Length, this.ver_ds) {
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
								XsdLineNr = 872
							});
			}
			else
				ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "Required", null, null, null) {
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
							XsdLineNr = 872
						});
		}
		
		/// <summary>
		/// Optional, so null passes with no violation; a set value must have 1 to 50 characters, so
		/// an empty string still fails MinLength.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, string path = null)
		{
			if ((this.uzivatel != null))
			{
				if ((this.uzivatel.Length < 1))
					ctx.AddViolation(new SchemaViolation((path + "[@uzivatel]"), "MinLength", "1", this.uzivatel.Length, this.uzivatel) {
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
								XsdLineNr = 873
							});
				if ((this.uzivatel.Length > 50))
					ctx.AddViolation(new SchemaViolation((path + "[@uzivatel]"), "MaxLength", "50", this.uzivatel.Length, this.uzivatel) {
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
								XsdLineNr = 873
							});
			}
		}
		
		/// <summary>
		/// Same optional 1 to 50 character rule as uzivatel.
		/// </summary>
		public void ValidateCis_klic(ValidationContext ctx, string path = null)
		{
			if ((this.cis_klic != null))
			{
				if ((this.cis_klic.Length < 1))
					ctx.AddViolation(new SchemaViolation((path + "[@cis_klic]"), "MinLength", "1", this.cis_klic.Length, this.cis_klic) {
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
								XsdLineNr = 874
							});
				if ((this.cis_klic.Length > 50))
					ctx.AddViolation(new SchemaViolation((path + "[@cis_klic]"), "MaxLength", "50", this.cis_klic.Length, this.cis_klic) {
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
								XsdLineNr = 874
							});
			}
		}
		
		/// <summary>
		/// Optional, with 1 to 80 characters; the e_vsname and e_vsverid checks below use the same
		/// limits.
		/// </summary>
		public void ValidateE_vsid(ValidationContext ctx, string path = null)
		{
			if ((this.e_vsid != null))
			{
				if ((this.e_vsid.Length < 1))
					ctx.AddViolation(new SchemaViolation((path + "[@e_vsid]"), "MinLength", "1", this.e_vsid.Length, this.e_vsid) {
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
								XsdLineNr = 875
							});
				if ((this.e_vsid.Length > 80))
					ctx.AddViolation(new SchemaViolation((path + "[@e_vsid]"), "MaxLength", "80", this.e_vsid.Length, this.e_vsid) {
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
								XsdLineNr = 875
							});
			}
		}
		
		public void ValidateE_vsname(ValidationContext ctx, string path = null)
		{
			if ((this.e_vsname != null))
			{
				if ((this.e_vsname.Length < 1))
					ctx.AddViolation(new SchemaViolation((path + "[@e_vsname]"), "MinLength", "1", this.e_vsname.Length, this.e_vsname) {
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
								XsdLineNr = 876
							});
				if ((this.e_vsname.Length > 80))
					ctx.AddViolation(new SchemaViolation((path + "[@e_vsname]"), "MaxLength", "80", this.e_vsname.Length, this.e_vsname) {
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
								XsdLineNr = 876
							});
			}
		}
		
		public void ValidateE_vsverid(ValidationContext ctx, string path = null)
		{
			if ((this.e_vsverid != null))
			{
				if ((this.e_vsverid.Length < 1))
					ctx.AddViolation(new SchemaViolation((path + "[@e_vsverid]"), "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) {
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
								XsdLineNr = 877
							});
				if ((this.e_vsverid.Length > 80))
					ctx.AddViolation(new SchemaViolation((path + "[@e_vsverid]"), "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) {
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
								XsdLineNr = 877
							});
			}
		}
		
		/// <summary>
		/// Applies one change action, chosen by comparing action.Path character by character. A
		/// null path is treated as "" and, like any unrecognized path, changes nothing. Scalar
		/// paths take their new value from action.Value._choice_0 and assign it through the
		/// property, so PropertyChanged fires when the value differs.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			string name = action.Path ?? "";
			// For VETA, insert appends the action's values; update and delete first look up the
			// entry whose klic equals action.Key, comparing a null klic as "".
			if (((name.Length == 4) && ((name[0] == 'V') && ((name[1] == 'E') && ((name[2] == 'T') && (name[3] == 'A'))))))
			{
				if ((action.ActionKind == "insert"))
					this.VETA.AddRange(action.GetValues<estavVetaType>());
				else if ((action.ActionKind == "update"))
				{
					action.ChildBlocks.ApplyChanges<estavVetaType>(this.VETA.GetValue<estavVetaType, string>(action.Key, (x => (x.klic ?? ""))));
				}
				else if ((action.ActionKind == "delete"))
				{
					estavVetaType val = this.VETA.GetValue<estavVetaType, string>(action.Key, (x => (x.klic ?? "")));
					this.VETA.Remove(val);
				}
			}
			else if (((name.Length == 7) && ((name[0] == 'd') && ((name[1] == 'a') && ((name[2] == 't') && ((name[3] == '_') && ((name[4] == 'g') && ((name[5] == 'e') && (name[6] == 'n')))))))))
			{
				this.dat_gen = action.Value._choice_0.DateValue.Value;
			}
			else if (((name.Length >= 1) && (name[0] == 'c')))
			{
				if (((name.Length == 7) && ((name[1] == 'a') && ((name[2] == 's') && ((name[3] == '_') && ((name[4] == 'g') && ((name[5] == 'e') && (name[6] == 'n'))))))))
				{
					this.cas_gen = action.Value._choice_0.TimeValue.Value;
				}
				else if (((name.Length == 8) && ((name[1] == 'i') && ((name[2] == 's') && ((name[3] == '_') && ((name[4] == 'k') && ((name[5] == 'l') && ((name[6] == 'i') && (name[7] == 'c')))))))))
				{
					this.cis_klic = action.Value._choice_0.StringValue;
				}
			}
			else if (((name.Length >= 4) && ((name[0] == 'v') && ((name[1] == 'e') && ((name[2] == 'r') && (name[3] == '_'))))))
			{
				if (((name.Length == 8) && ((name[4] == 'n') && ((name[5] == 'c') && ((name[6] == 'l') && (name[7] == 'p'))))))
				{
					this.ver_nclp = action.Value._choice_0.StringValue;
				}
				else if (((name.Length == 6) && ((name[4] == 'd') && (name[5] == 's'))))
				{
					this.ver_ds = action.Value._choice_0.StringValue;
				}
			}
			else if (((name.Length == 8) && ((name[0] == 'u') && ((name[1] == 'z') && ((name[2] == 'i') && ((name[3] == 'v') && ((name[4] == 'a') && ((name[5] == 't') && ((name[6] == 'e') && (name[7] == 'l'))))))))))
			{
				this.uzivatel = action.Value._choice_0.StringValue;
			}
			else if (((name.Length >= 4) && ((name[0] == 'e') && ((name[1] == '_') && ((name[2] == 'v') && (name[3] == 's'))))))
			{
				if (((name.Length == 6) && ((name[4] == 'i') && (name[5] == 'd'))))
				{
					this.e_vsid = action.Value._choice_0.StringValue;
				}
				else if (((name.Length == 8) && ((name[4] == 'n') && ((name[5] == 'a') && ((name[6] == 'm') && (name[7] == 'e'))))))
				{
					this.e_vsname = action.Value._choice_0.StringValue;
				}
				else if (((name.Length == 9) && ((name[4] == 'v') && ((name[5] == 'e') && ((name[6] == 'r') && ((name[7] == 'i') && (name[8] == 'd')))))))
				{
					this.e_vsverid = action.Value._choice_0.StringValue;
				}
			}
		}
		
		/// <summary>
		/// Casts the untyped new version; an object of another type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, ((_estavType)(newVersion)));
		}
		
		/// <summary>
		/// Lists the actions that turn this record, the old version, into newVersion.
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, _estavType newVersion)
		{
			List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			_estavType prevVersion = this;
			// A null newVersion means this record is new. The method emits a create action and
			// then diffs a blank instance against this one; that instance is built without
			// defaults, so VETA and every field are null, and each field set here becomes an
			// update.
			if ((newVersion == null))
			{
				prevVersion = new _estavType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(prevVersion.GetActions(ctx, newVersion));
				return actions;
			}
			// VETA entries are matched between versions by klic, with null treated as ""; the list
			// diff is added before the scalar updates.
			actions.AddObjectCollectionUpdate(ctx, "VETA", prevVersion.VETA, newVersion.VETA, (x => (x.klic ?? "")));
			// Each field yields an update only when the old and new values differ; strings compare
			// by content, so equal text in different string objects produces no action.
			if ((prevVersion.dat_gen != newVersion.dat_gen))
				actions.AddUpdate("dat_gen", prevVersion.dat_gen, newVersion.dat_gen);
			if ((prevVersion.cas_gen != newVersion.cas_gen))
				actions.AddUpdate("cas_gen", prevVersion.cas_gen, newVersion.cas_gen);
			if ((prevVersion.ver_nclp != newVersion.ver_nclp))
				actions.AddUpdate("ver_nclp", prevVersion.ver_nclp, newVersion.ver_nclp);
			if ((prevVersion.ver_ds != newVersion.ver_ds))
				actions.AddUpdate("ver_ds", prevVersion.ver_ds, newVersion.ver_ds);
			if ((prevVersion.uzivatel != newVersion.uzivatel))
				actions.AddUpdate("uzivatel", prevVersion.uzivatel, newVersion.uzivatel);
			if ((prevVersion.cis_klic != newVersion.cis_klic))
				actions.AddUpdate("cis_klic", prevVersion.cis_klic, newVersion.cis_klic);
			if ((prevVersion.e_vsid != newVersion.e_vsid))
				actions.AddUpdate("e_vsid", prevVersion.e_vsid, newVersion.e_vsid);
			if ((prevVersion.e_vsname != newVersion.e_vsname))
				actions.AddUpdate("e_vsname", prevVersion.e_vsname, newVersion.e_vsname);
			if ((prevVersion.e_vsverid != newVersion.e_vsverid))
				actions.AddUpdate("e_vsverid", prevVersion.e_vsverid, newVersion.e_vsverid);
			return actions;
		}
		
		[XmlElement(ElementName="VETA")]
		[DataMemberAttribute(Name="VETA")]
		[FieldAttribute(Label="VETA", Optional=true, NodeUri="_estavType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public BindingList<estavVetaType> VETA
		{
			get
			{
				return this._VETA;
			}
			set
			{
				// Reference comparison: assigning the list instance already held skips the parent
				// wiring and the notification.
				if ((value != this._VETA))
				{
					this._VETA = value;
					if ((value != null))
					{
						// Existing items of the new list are pointed at this record before the
						// list is used.
						foreach (estavVetaType item in value)
						{
							item.__Parent = this;
						}
						// Items added later are re-parented on ItemAdded; removals and other
						// change kinds only notify the listener. The handler captures value, the
						// list it was attached to.
						this.VETA.ListChanged += ((sender, e) => {
						    if ((e.ListChangedType == ListChangedType.ItemAdded) && (value[e.NewIndex] != null))
						    {
						        value[e.NewIndex].__Parent = this;
						    }
						    this.NotifyListener(new PropertyChangedEventArgs("VETA"));
						});
					}
					// Called with no argument, so the event reports "VETA"; assigning null also
					// reaches this point.
					this.NotifyPropertyChanged();
				}
			}
		}
		protected BindingList<estavVetaType> _VETA;
		
		[DataMemberAttribute(Name="dat_gen")]
		[FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="_estavType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public Date? dat_gen
		{
			get
			{
				return this._dat_gen;
			}
			// Required by the schema but nullable here, so an unread or unset value stays null
			// until Validate flags it.
			set
			{
				// Setter pattern shared by every scalar property: store and notify only when the
				// value differs, so assigning the current value raises no event.
				if ((value != this._dat_gen))
				{
					this._dat_gen = value;
					this.NotifyPropertyChanged();
				}
			}
		}
		protected Date? _dat_gen;
		
		[DataMemberAttribute(Name="cas_gen")]
		[FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="_estavType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public Time? cas_gen
		{
			get
			{
				return this._cas_gen;
			}
			set
			{
				if ((value != this._cas_gen))
				{
					this._cas_gen = value;
					this.NotifyPropertyChanged();
				}
			}
		}
		protected Time? _cas_gen;
		
		[XmlAttribute(AttributeName="ver_nclp")]
		[DataMemberAttribute(Name="ver_nclp")]
		[MaxLength(8)]
		[FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_estavType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public string ver_nclp
		{
			get
			{
				return this._ver_nclp;
			}
			set
			{
				if ((value != this._ver_nclp))
				{
					this._ver_nclp = value;
					this.NotifyPropertyChanged();
				}
			}
		}
		protected string _ver_nclp;
		
		[XmlAttribute(AttributeName="ver_ds")]
		[DataMemberAttribute(Name="ver_ds")]
		[MaxLength(8)]
		[FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_estavType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public string ver_ds
		{
			get
			{
				return this._ver_ds;
			}
			set
			{
				if ((value != this._ver_ds))
				{
					this._ver_ds = value;
					this.NotifyPropertyChanged();
				}
			}
		}
		protected string _ver_ds;
		
		[XmlAttribute(AttributeName="uzivatel")]
		[DataMemberAttribute(Name="uzivatel")]
		[MaxLength(50)]
		[FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_estavType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public string uzivatel
		{
			get
			{
				return this._uzivatel;
			}
			set
			{
				if ((value != this._uzivatel))
				{
					this._uzivatel = value;
					this.NotifyPropertyChanged();
				}
			}
		}
		protected string _uzivatel;
		
		[XmlAttribute(AttributeName="cis_klic")]
		[DataMemberAttribute(Name="cis_klic")]
		[MaxLength(50)]
		[FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_estavType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public string cis_klic
		{
			get
			{
				return this._cis_klic;
			}
			set
			{
				if ((value != this._cis_klic))
				{
					this._cis_klic = value;
					this.NotifyPropertyChanged();
				}
			}
		}
		protected string _cis_klic;
		
		[XmlAttribute(AttributeName="e_vsid")]
		[DataMemberAttribute(Name="e_vsid")]
		[MaxLength(80)]
		[FieldAttribute(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_estavType:e_vsid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public string e_vsid
		{
			get
			{
				return this._e_vsid;
			}
			set
			{
				if ((value != this._e_vsid))
				{
					this._e_vsid = value;
					this.NotifyPropertyChanged();
				}
			}
		}
		protected string _e_vsid;
		
		[XmlAttribute(AttributeName="e_vsname")]
		[DataMemberAttribute(Name="e_vsname")]
		[MaxLength(80)]
		[FieldAttribute(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="_estavType:e_vsname", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public string e_vsname
		{
			get
			{
				return this._e_vsname;
			}
			set
			{
				if ((value != this._e_vsname))
				{
					this._e_vsname = value;
					this.NotifyPropertyChanged();
				}
			}
		}
		protected string _e_vsname;
		
		[XmlAttribute(AttributeName="e_vsverid")]
		[DataMemberAttribute(Name="e_vsverid")]
		[MaxLength(80)]
		[FieldAttribute(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_estavType:e_vsverid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public string e_vsverid
		{
			get
			{
				return this._e_vsverid;
			}
			set
			{
				if ((value != this._e_vsverid))
				{
					this._e_vsverid = value;
					this.NotifyPropertyChanged();
				}
			}
		}
		protected string _e_vsverid;
		
		/// <summary>
		/// 	Reference to a parent node in object hierarchy.
		/// </summary>
		[XmlElement(ElementName="__Parent")]
		[DataMemberAttribute(Name="__Parent")]
		[XmlIgnore()]
		[NotMapped()]
		[FieldAttribute(Required=true, Optional=false, NodeUri="_estavType:__Parent")]
		public object __Parent
		{
			// Untyped owner reference, set from outside in the same way this class's VETA setter
			// sets it on each estavVetaType; it is excluded from XML.
			get
			{
				return this.___Parent;
			}
			set
			{
				this.___Parent = value;
			}
		}
		private object ___Parent;
		
		/// <summary>
		/// Copies into dest and returns it. ctx.DestInstances records the destinations already
		/// filled; when Add reports that dest is already there, the method returns at once, which
		/// stops repeated or cyclic copying.
		/// </summary>
		public _estavType CopyTo(_estavType dest, MappingContext ctx)
		{
			if ((ctx.DestInstances.Add(dest) == false))
				return dest;
			this.CopyToAtomic(dest);
			// Children are copied only when the source has at least one; with a null or empty
			// source list, dest keeps the VETA it already had. Each child copies into the instance
			// that ctx.GetInstance gives for it, and the new list goes through the setter so the
			// copies get dest as __Parent.
			if (((this.VETA != null) 
						&& this.VETA.Any()))
				dest.VETA = this.VETA.Select(x => x.CopyTo(ctx.GetInstance<estavVetaType>(x), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Uses a fresh destination and a fresh context, so the clone shares no mapping state with
		/// other copies; it returns object, as ICloneable requires.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new _estavType(), new MappingContext());
		}
		
		/// <summary>
		/// Copies the nine scalar fields through the setters, so dest raises PropertyChanged for
		/// each field that changes; VETA is untouched.
		/// </summary>
		public _estavType CopyToAtomic(_estavType dest)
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
		/// Checks each klic in DataProvider.CiselnikDs.ESTAV.VETA against the stav_dg validation of
		/// dgzType. One temporary dgzType is reused: its stav_dg list is cleared and given the
		/// single key, then validated in a fresh context so violations from earlier keys do not
		/// carry over. Failures are written to Trace, not thrown.
		/// </summary>
		public static void ValidateKeys()
		{
			Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType stav_dgTempForValidation = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType();
			foreach (estavVetaType obj in DataProvider.CiselnikDs.ESTAV.VETA)
			{
				stav_dgTempForValidation.stav_dg.Clear();
				stav_dgTempForValidation.stav_dg.Add(obj.klic);
				ValidationContext ctx = new ValidationContext();
				stav_dgTempForValidation.ValidateStav_dg(ctx, null);
				if (ctx.Violations.Any())
					Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgzType:stav_dg: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (ESTAV.klic: " + obj.klic + ")");
			}
		}

		/// <summary>
		/// Joins the non-empty parts with ", ": the VETA items first, then the fields in
		/// declaration order, with null values turned into "" and dropped. Example: ver_nclp "1"
		/// and ver_ds "2", with VETA and the other fields null, gives "1, 2".
		/// </summary>
		public override string ToString()
		{
			var items = new string[] {
			(VETA==null) ? "" : VETA.Select(o => o + "").Join(", "),
			dat_gen+"",
			cas_gen+"",
			ver_nclp??"",
			ver_ds??"",
			uzivatel??"",
			cis_klic??"",
			e_vsid??"",
			e_vsname??"",
			e_vsverid??""
			};
			return items.Where(o => o != "").Join(", ");
		}
		
		/// <summary>
		/// Builds a tree node for this record; pass a node to fill, or null to get a new one named
		/// "_estavType". ctx remembers which objects already have nodes.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null)
				_n = new Node() {Name = "_estavType"};
			Node foundNode;
			// An object that is already mapped is not expanded again: its earlier node's children
			// are copied into _n, which also stops endless recursion through cycles.
			if (ctx.TryGetNode(this, out foundNode))
			{
				_n.AddChildrenFromTypeNode(foundNode);
				return _n;
			}
			// Registered before the children are built, so a child that leads back to this record
			// finds it in ctx instead of recursing.
			ctx.AddNode(this, _n);
			// The four required fields get a node even when null, with Value ""; the optional ones
			// below are added only when set, with MinOccurs 0.
			_n.Add(new Node() {Name = "dat_gen", Label = "dat_gen", Value=dat_gen+"", ValueObj=dat_gen, MinOccurs=1, MaxOccurs=1});
			_n.Add(new Node() {Name = "cas_gen", Label = "cas_gen", Value=cas_gen+"", ValueObj=cas_gen, MinOccurs=1, MaxOccurs=1});
			_n.Add(new Node() {Name = "ver_nclp", Label = "ver_nclp", Value=ver_nclp??"", ValueObj=ver_nclp, MinOccurs=1, MaxOccurs=1});
			_n.Add(new Node() {Name = "ver_ds", Label = "ver_ds", Value=ver_ds??"", ValueObj=ver_ds, MinOccurs=1, MaxOccurs=1});
			if ((this.uzivatel != null))
                _n.Add(new Node() {Name = "uzivatel", Label = "uzivatel", Value=uzivatel??"", ValueObj=uzivatel, MinOccurs=0, MaxOccurs=1});
			if ((this.cis_klic != null))
                _n.Add(new Node() {Name = "cis_klic", Label = "cis_klic", Value=cis_klic??"", ValueObj=cis_klic, MinOccurs=0, MaxOccurs=1});
			if ((this.e_vsid != null))
                _n.Add(new Node() {Name = "e_vsid", Label = "e_vsid", Value=e_vsid??"", ValueObj=e_vsid, MinOccurs=0, MaxOccurs=1});
			if ((this.e_vsname != null))
                _n.Add(new Node() {Name = "e_vsname", Label = "e_vsname", Value=e_vsname??"", ValueObj=e_vsname, MinOccurs=0, MaxOccurs=1});
			if ((this.e_vsverid != null))
                _n.Add(new Node() {Name = "e_vsverid", Label = "e_vsverid", Value=e_vsverid??"", ValueObj=e_vsverid, MinOccurs=0, MaxOccurs= 1});
			// Only items implementing ITree become nodes; Index counts those items from 0, so it
			// gives the position among them.
			if ((this.VETA != null))
			{
				int _VETAcount = 0;
				foreach (ITree item in VETA.OfType<ITree>())
				{
					_n.Add(item.ToNode(new Node() {Name = "VETA", Label = "VETA", ValueObj = item, Index=_VETAcount, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
					_VETAcount++;
				}
			}
			_n.ValueObj = this;
			return _n;
		}
	}
	
}
