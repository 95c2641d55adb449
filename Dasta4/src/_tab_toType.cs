/*
 * Holds one record with nine attribute values and an ordered list of VETA child records, and
 * carries it between XML, a schema check, a tree of Node objects, and lists of document actions.
 * Deserialize reads the attributes first and then the VETA children, and it records problems on
 * the reader instead of throwing; the Stream overload then calls ThrowExceptionsIfAny. Validate
 * appends violations to a ValidationContext. GetActions turns the differences between two
 * instances into actions, and ProcessDocumentAction applies one action back onto an instance.
 * Setters raise PropertyChanged only when a value really changes, and the VETA setter points each
 * child's __Parent at this instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
	[System.Runtime.Serialization.DataContract(Name="_tab_toType", Namespace="")]
	[obvaRel.Util.Field(NodeUri="_tab_toType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public class _tab_toType 
		: obvaRel.Util.INativeSerializable, 
			obvaRel.Xsd.IValidatable, 
			obvaRel.Xsd.IVersioned<_tab_toType>, 
			obvaRel.Xsd.IVersioned, 
			obvaRel.Xsd.IProcessActions, 
			obvaRel.Xsd.ITree, 
			System.ComponentModel.INotifyPropertyChanged,
			System.ICloneable 
	{
		
		#region PropertyChanged
		/// <summary>
		/// Backing delegate for the event. The explicit add and remove accessors combine handlers
		/// into this field, and NotifyPropertyChanged invokes it.
		/// </summary>
		System.ComponentModel.PropertyChangedEventHandler _PropertyChanged = null;
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged 
		{ 
			add 
			{
				this._PropertyChanged = (System.ComponentModel.PropertyChangedEventHandler)Delegate.Combine(this._PropertyChanged, value);
			}
			remove 
			{
				this._PropertyChanged = (System.ComponentModel.PropertyChangedEventHandler)Delegate.Remove(this._PropertyChanged, value);
			}
		}	
	
		/// <summary>
		/// CallerMemberName fills in the calling property's name. An exception thrown by a
		/// subscriber is caught and written to Trace, so a failing handler does not abort the
		/// setter that called this. TreeExtensions.NotifyListener runs afterwards in every case,
		/// even when there are no subscribers.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") 
		{
			try 
			{
				if (this._PropertyChanged != null)
					this._PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex) 
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		#endregion		

		/// <summary>
		/// Creates VETA as an empty list through the setter, so the ListChanged hook is attached
		/// before InitDefaults runs.
		/// </summary>
		public _tab_toType() 
		{ 			VETA = new System.ComponentModel.BindingList<tab_toVetaType>();
 
			InitDefaults();
		}
		
		/// <summary>
		/// With false, VETA stays null and InitDefaults is skipped. GetActions uses this to build a
		/// baseline in which every value is null.
		/// </summary>
		public _tab_toType(bool initDefaults) { if (initDefaults) InitDefaults(); }
	
		/// <summary>
		/// Empty hook that derived classes can override to set starting values.
		/// </summary>
		public virtual void InitDefaults() 
		{
		}

		/// <summary>
		/// Writes only attributes and child elements, so the caller must already have opened the
		/// enclosing element, as SerializeAsElement does. dat_gen and cas_gen pass through
		/// XmlConvertAtomic, and the strings are written as they are.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, e_vsid, "e_vsid", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, e_vsname, "e_vsname", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, e_vsverid, "e_vsverid", "");
			// Each VETA item is written as its own "VETA" element in list order. A null list
			// writes no children.
			if (this.VETA != null) foreach (obvaRel.Util.INativeSerializable VETA in this.VETA) obvaRel.Util.XmlUtil.WriteSerializableElement(xw, VETA, "VETA", "");
		}

		/// <summary>
		/// Wraps Serialize in an element named "_tab_toType" with an empty namespace.
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) 
		{ 
			xw.WriteStartElement("_tab_toType", ""); 
			Serialize(xw);
			xw.WriteEndElement(); 
		}
		
		/// <summary>
		/// Expects the reader to sit on this type's start element. The result comes from the
		/// default constructor, so VETA is an empty list unless children are read. Each attribute
		/// is parsed inside xr.Try, which receives a schema line number for its error report.
		/// </summary>
		public static _tab_toType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
			_tab_toType o = new _tab_toType();
	
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => { o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => { o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => { o.ver_nclp = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => { o.ver_ds = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => { o.uzivatel = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => { o.cis_klic = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => { o.e_vsid = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => { o.e_vsname = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => { o.e_vsverid = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
			// Returns from the last attribute to the element node, so that IsEmptyElement and Read
			// below act on the element itself.
			xr.MoveToElement(); //Moves the reader back to the element node.

			// An empty element has no children to read. ObjectParsingStart is still called in the
			// else branch, so the start and end notifications stay paired.
			if (!xr.IsEmptyElement)
			{
				// Saves the element's own depth so that the recovery loop below can skip forward
				// to its matching end tag.
				int tgtDepth = xr.Depth;
				xr.ObjectParsingStart(o);

				// Moves onto the first child node.
				xr.Read();

				{
					// Collects consecutive VETA elements and stops at the first node that is not
					// one. Assigning o.VETA replaces the default list, and the setter sets each
					// child's __Parent.
					System.ComponentModel.BindingList<tab_toVetaType> l = new System.ComponentModel.BindingList<tab_toVetaType>();
					while(tab_toVetaType.CanDeserialize(xr, "VETA", "")) l.Add(tab_toVetaType.Deserialize(xr));
					o.VETA = l;
				}

				#region check for children at incorrect order
				// After the VETA run, the only node allowed is this element's end tag. For
				// example, with <_tab_toType><VETA/><X/></_tab_toType> the loop stops at X, an
				// UnexpectedNodeException is recorded, and the reader skips forward until the
				// depth falls back to tgtDepth.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=688} );
					while (xr.Read() && xr.Depth != tgtDepth){}
				}
				#endregion //check for children at incorrect order
			}
			else xr.ObjectParsingStart(o);
		
			// Consumes the end tag, or the empty element, so the reader rests on the next sibling.
			// A parent's CanDeserialize loop depends on this position.
			xr.Read();
			xr.ObjectParsingEnd(o);

			return o;
		}	
		
		/// <summary>
		/// Every exception, including one from the parser itself, is added to the reader. A
		/// document that still has content after the object adds NotFullyParsedException.
		/// ThrowExceptionsIfAny then raises whatever was collected, so obj is returned only when
		/// nothing was recorded.
		/// </summary>
		public static _tab_toType Deserialize(System.IO.Stream sr, string path = null) 
		{ 
			using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, path: path))
			{
				_tab_toType obj = null;
				try 
				{ 
					obj = Deserialize(xr); 
					if (!xr.EOF) 
						xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr)); 
				}
				catch (Exception ex) { xr.AddException(ex); }
				xr.ThrowExceptionsIfAny();
				return obj;
			}
		}
		
		/// <summary>
		/// Encodes the string as UTF-8 bytes and parses it through the Stream overload.
		/// </summary>
		public static _tab_toType Deserialize(string s) { return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)))	 ; }
		
		
		public static _tab_toType DeserializeFromFile(string path) { using (var fs = System.IO.File.OpenRead(path)) return Deserialize(fs); }

		/// <summary>
		/// Copies the whole file into memory asynchronously and then parses it synchronously, so
		/// memory use grows with the file size.
		/// </summary>
		public static async System.Threading.Tasks.Task<_tab_toType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new System.IO.MemoryStream())
			using (var fs = System.IO.File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
	
		/// <summary>
		/// True only when the reader is on an element node whose local name and namespace match
		/// exactly. Parent types use this to decide whether the next node belongs to this type.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}


		/// <summary>
		/// When calledFromDerived is true, OnBeforeValidate and ctx.Validate are skipped, so a
		/// derived class can call this without running those hooks twice. In anonymous mode the
		/// path gets a per-context counter. For example, path "root" with a counter value of 2
		/// gives "root/tab_to[3]", and a null index drops the bracket.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) 
			{
				index = ctx.GetCountOfElementAndIncrement("tab_to");
				path = (path == null ? "" : path + "/") +  "tab_to" + (index.HasValue ? ("[" +  (index + 1) + "]") : "");
			}
		
			// This call order fixes the order of violations: the VETA children first, then each
			// attribute.
			ValidateVETA(ctx, path: path);
			ValidateDat_gen(ctx, path: path);
			ValidateCas_gen(ctx, path: path);
			ValidateVer_nclp(ctx, path: path);
			ValidateVer_ds(ctx, path: path);
			ValidateUzivatel(ctx, path: path);
			ValidateCis_klic(ctx, path: path);
			ValidateE_vsid(ctx, path: path);
			ValidateE_vsname(ctx, path: path);
			ValidateE_vsverid(ctx, path: path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
	
		/// <summary>
		/// Each child gets a 1-based path such as ".../VETA[2]" for index 1. anonymous is false, so
		/// the child keeps that path instead of counting its own. The checked increment throws on
		/// overflow.
		/// </summary>
		public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null) 
		{
			if (VETA != null && VETA.Count() > 0)
			{
				int index = 0;
				foreach(obvaRel.Xsd.IValidatable o in VETA)
				{
					o.Validate(ctx, path: (path == null ? "" : path + "/") + "VETA" + "[" + (index + 1) + "]", anonymous: false, calledFromDerived: false, index: index);
					index = checked(index + 1);
				}
			}
		}	 

		public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) 
		{
			if (dat_gen != null) 
			{
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required"){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=869} );
		}
	
		/// <summary>
		/// Same rule as dat_gen: a null cas_gen is the only violation.
		/// </summary>
		public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) 
		{
			if (cas_gen != null) 
			{
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required"){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=870} );
		}
	
		/// <summary>
		/// ver_nclp is required and its length must be 1 to 8. "" adds MinLength, a 9-character
		/// value adds MaxLength, and null adds only Required.
		/// </summary>
		public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null) 
		{
			if (ver_nclp != null) 
			{
				if (ver_nclp.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=871} );
				if (ver_nclp.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=871} );
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required"){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=871} );
		}
	
		/// <summary>
		/// Same rules as ver_nclp: required, with a length of 1 to 8.
		/// </summary>
		public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null) 
		{
			if (ver_ds != null) 
			{
				if (ver_ds.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=872} );
				if (ver_ds.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=872} );
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required"){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=872} );
		}
	
		/// <summary>
		/// Optional, so null passes. A non-null value must have a length of 1 to 50.
		/// </summary>
		public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null) 
		{
			if (uzivatel != null) 
			{
				if (uzivatel.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=873} );
				if (uzivatel.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=873} );
			}
		}
	
		/// <summary>
		/// Optional, with a length of 1 to 50 when present.
		/// </summary>
		public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) 
		{
			if (cis_klic != null) 
			{
				if (cis_klic.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=874} );
				if (cis_klic.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=874} );
			}
		}
	
		/// <summary>
		/// Optional, with a length of 1 to 80 when present.
		/// </summary>
		public void ValidateE_vsid(obvaRel.Xsd.ValidationContext ctx, string path = null) 
		{
			if (e_vsid != null) 
			{
				if (e_vsid.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=875} );
				if (e_vsid.Length > 80) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=875} );
			}
		}
	
		/// <summary>
		/// Optional, with a length of 1 to 80 when present.
		/// </summary>
		public void ValidateE_vsname(obvaRel.Xsd.ValidationContext ctx, string path = null) 
		{
			if (e_vsname != null) 
			{
				if (e_vsname.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=876} );
				if (e_vsname.Length > 80) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=876} );
			}
		}
	
		/// <summary>
		/// Optional, with a length of 1 to 80 when present.
		/// </summary>
		public void ValidateE_vsverid(obvaRel.Xsd.ValidationContext ctx, string path = null) 
		{
			if (e_vsverid != null) 
			{
				if (e_vsverid.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=877} );
				if (e_vsverid.Length > 80) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=877} );
			}
		}
	


		/// <summary>
		/// Marked to be left out of XML serialization and database mapping. It is a plain stored
		/// reference with no change notification.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
		{
			get { return _Block; }
			set { _Block = value; }
		}


		/// <summary>
		/// Created on the first get, so the getter never returns null. There is no setter, so the
		/// instance is replaced only from inside this class.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public  obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
			get
			{
				if (_AccessControl == null) _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
				return _AccessControl;
			}
		}

		/// <summary>
		/// Same lazy creation as AccessControl, held as a separate instance.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			get
			{
				if (_AccessControlPrev == null) _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
				return _AccessControlPrev;
			}
		}

				
		/// <summary>
		/// Dispatches on action.Path, where null is treated as "". A path that matches no branch is
		/// ignored without error. Attribute branches take the value from action.Value._choice_0.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			string path = action.Path ?? "";
			if (path == "VETA")
			{
				// VETA children are found by their klic key, with a null klic matched as "".
				// insert adds the action's values, update applies ChildBlocks to the matched
				// child, and delete removes it.
				if (action.ActionKind == "insert") VETA.AddRange(action.GetValues<tab_toVetaType>());
				else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<tab_toVetaType>(VETA.GetValue(action.Key, x => x.klic ?? ""));
				else if (action.ActionKind == "delete") VETA.Remove(VETA.GetValue(action.Key, x => x.klic ?? ""));	
			}
			#region dat_gen
			else if (path == "dat_gen") 
			{
				// dat_gen and cas_gen read the typed DateValue and TimeValue. The string
				// attributes below read StringValue.
				dat_gen = action.Value._choice_0.DateValue.Value;
			}
			#endregion dat_gen
			#region cas_gen
			else if (path == "cas_gen") 
			{
				cas_gen = action.Value._choice_0.TimeValue.Value;
			}
			#endregion cas_gen
			#region ver_nclp
			else if (path == "ver_nclp") 
			{
				ver_nclp = action.Value._choice_0.StringValue;
			}
			#endregion ver_nclp
			#region ver_ds
			else if (path == "ver_ds") 
			{
				ver_ds = action.Value._choice_0.StringValue;
			}
			#endregion ver_ds
			#region uzivatel
			else if (path == "uzivatel") 
			{
				uzivatel = action.Value._choice_0.StringValue;
			}
			#endregion uzivatel
			#region cis_klic
			else if (path == "cis_klic") 
			{
				cis_klic = action.Value._choice_0.StringValue;
			}
			#endregion cis_klic
			#region e_vsid
			else if (path == "e_vsid") 
			{
				e_vsid = action.Value._choice_0.StringValue;
			}
			#endregion e_vsid
			#region e_vsname
			else if (path == "e_vsname") 
			{
				e_vsname = action.Value._choice_0.StringValue;
			}
			#endregion e_vsname
			#region e_vsverid
			else if (path == "e_vsverid") 
			{
				e_vsverid = action.Value._choice_0.StringValue;
			}
			#endregion e_vsverid
		}

		/// <summary>
		/// Casts newVersion to this type, so an object of another type throws InvalidCastException,
		/// while null passes through.
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (_tab_toType)newVersion);
		}	
	
		/// <summary>
		/// Compares this instance as the old version with newVersion and adds one update for each
		/// attribute that differs. For example, ver_ds "1" against "2" adds AddUpdate("ver_ds",
		/// "1", "2"). VETA is compared item by item, matched on klic.
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _tab_toType newVersion)
		{
			List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions  = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			var oldVersion = this;

			if (newVersion == null)
			{
				// A null newVersion means this instance is new. It emits a create action and then
				// compares a blank instance against this one, so every non-null value and every
				// VETA child appears as a change.
				oldVersion = new _tab_toType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}

			// The key selector maps a null klic to "", so children without a key are matched under
			// the same empty key.
			actions.AddObjectCollectionUpdate<tab_toVetaType, string>(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");
			// Nullable comparison: null against a value counts as a change, and two nulls do not.
			if (oldVersion.dat_gen != newVersion.dat_gen) actions.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
			if (oldVersion.cas_gen != newVersion.cas_gen) actions.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
			if (oldVersion.ver_nclp != newVersion.ver_nclp) actions.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
			if (oldVersion.ver_ds != newVersion.ver_ds) actions.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
			if (oldVersion.uzivatel != newVersion.uzivatel) actions.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
			if (oldVersion.cis_klic != newVersion.cis_klic) actions.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
			if (oldVersion.e_vsid != newVersion.e_vsid) actions.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
			if (oldVersion.e_vsname != newVersion.e_vsname) actions.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
			if (oldVersion.e_vsverid != newVersion.e_vsverid) actions.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);

			return actions;
		}
	
 
		/// <summary>
		/// The setter does nothing when given the same list instance. On a new list it points
		/// existing items' __Parent here and subscribes to ListChanged, so later additions are
		/// parented too, and every list change reaches the tree listener. Setting null attaches no
		/// handler but still raises PropertyChanged.
		/// </summary>
		protected System.ComponentModel.BindingList<tab_toVetaType> _VETA;
		[System.Xml.Serialization.XmlElementAttribute(ElementName="VETA")]
		[obvaRel.Util.Field(Label="VETA", Optional=true, NodeUri="_tab_toType:VETA", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[System.Runtime.Serialization.DataMember(Name="VETA")]
		public System.ComponentModel.BindingList<tab_toVetaType> VETA
		{
			get { return _VETA; }
			set 
			{
				if (value != this._VETA)
				{
					this._VETA = value;
					if (value != null)
					{
						foreach(var o in value) o.__Parent = this;
						this.VETA.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) =>
						{
							// Only ItemAdded sets a parent. e.NewIndex is the added item's
							// position, and null entries are skipped.
							if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
							{
								VETA[e.NewIndex].__Parent = this;
							}
							TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(VETA)));
						};
					}
					NotifyPropertyChanged();
				}
			}
		}
	
		/// <summary>
		/// Nullable, so null means absent. ValidateDat_gen reports it as required. The setter
		/// raises PropertyChanged only when the value differs.
		/// </summary>
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
		[System.Runtime.Serialization.DataMember(Name="dat_gen")]
		[obvaRel.Util.Field(Label="dat_gen", Required=true, Optional=false, NodeUri="_tab_toType:dat_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen
		{
			get { return _dat_gen; }
			set 
			{
				if (value != this._dat_gen)
				{
					this._dat_gen = value;
					NotifyPropertyChanged();
				}
			}
		}
	
		/// <summary>
		/// Same change check as dat_gen. Null is reported as missing during validation.
		/// </summary>
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
		[System.Runtime.Serialization.DataMember(Name="cas_gen")]
		[obvaRel.Util.Field(Label="cas_gen", Required=true, Optional=false, NodeUri="_tab_toType:cas_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen
		{
			get { return _cas_gen; }
			set 
			{
				if (value != this._cas_gen)
				{
					this._cas_gen = value;
					NotifyPropertyChanged();
				}
			}
		}
	
		/// <summary>
		/// The setter does not enforce the 1 to 8 length. Only ValidateVer_nclp checks it.
		/// </summary>
		protected string _ver_nclp;
		[System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
		[System.Runtime.Serialization.DataMember(Name="ver_nclp")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[obvaRel.Util.Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_tab_toType:ver_nclp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string ver_nclp
		{
			get { return _ver_nclp; }
			set 
			{
				if (value != this._ver_nclp)
				{
					this._ver_nclp = value;
					NotifyPropertyChanged();
				}
			}
		}
	
		/// <summary>
		/// Length limits are checked only in ValidateVer_ds, not in the setter.
		/// </summary>
		protected string _ver_ds;
		[System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
		[System.Runtime.Serialization.DataMember(Name="ver_ds")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[obvaRel.Util.Field(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_tab_toType:ver_ds", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string ver_ds
		{
			get { return _ver_ds; }
			set 
			{
				if (value != this._ver_ds)
				{
					this._ver_ds = value;
					NotifyPropertyChanged();
				}
			}
		}
	
		/// <summary>
		/// Optional, so null is allowed. The 1 to 50 length is checked only during validation.
		/// </summary>
		protected string _uzivatel;
		[System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
		[System.Runtime.Serialization.DataMember(Name="uzivatel")]
		[System.ComponentModel.DataAnnotations.MaxLength(50)]
		[obvaRel.Util.Field(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_tab_toType:uzivatel", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string uzivatel
		{
			get { return _uzivatel; }
			set 
			{
				if (value != this._uzivatel)
				{
					this._uzivatel = value;
					NotifyPropertyChanged();
				}
			}
		}
	
		/// <summary>
		/// Optional, with its length checked only during validation.
		/// </summary>
		protected string _cis_klic;
		[System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
		[System.Runtime.Serialization.DataMember(Name="cis_klic")]
		[System.ComponentModel.DataAnnotations.MaxLength(50)]
		[obvaRel.Util.Field(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_tab_toType:cis_klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string cis_klic
		{
			get { return _cis_klic; }
			set 
			{
				if (value != this._cis_klic)
				{
					this._cis_klic = value;
					NotifyPropertyChanged();
				}
			}
		}
	
		/// <summary>
		/// Optional, with the 1 to 80 length checked only in ValidateE_vsid.
		/// </summary>
		protected string _e_vsid;
		[System.Xml.Serialization.XmlAttribute(AttributeName="e_vsid")]
		[System.Runtime.Serialization.DataMember(Name="e_vsid")]
		[System.ComponentModel.DataAnnotations.MaxLength(80)]
		[obvaRel.Util.Field(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_tab_toType:e_vsid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string e_vsid
		{
			get { return _e_vsid; }
			set 
			{
				if (value != this._e_vsid)
				{
					this._e_vsid = value;
					NotifyPropertyChanged();
				}
			}
		}
	
		/// <summary>
		/// Optional, with its length checked only in ValidateE_vsname.
		/// </summary>
		protected string _e_vsname;
		[System.Xml.Serialization.XmlAttribute(AttributeName="e_vsname")]
		[System.Runtime.Serialization.DataMember(Name="e_vsname")]
		[System.ComponentModel.DataAnnotations.MaxLength(80)]
		[obvaRel.Util.Field(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="_tab_toType:e_vsname", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string e_vsname
		{
			get { return _e_vsname; }
			set 
			{
				if (value != this._e_vsname)
				{
					this._e_vsname = value;
					NotifyPropertyChanged();
				}
			}
		}
	
		/// <summary>
		/// Optional, with its length checked only in ValidateE_vsverid.
		/// </summary>
		protected string _e_vsverid;
		[System.Xml.Serialization.XmlAttribute(AttributeName="e_vsverid")]
		[System.Runtime.Serialization.DataMember(Name="e_vsverid")]
		[System.ComponentModel.DataAnnotations.MaxLength(80)]
		[obvaRel.Util.Field(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_tab_toType:e_vsverid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string e_vsverid
		{
			get { return _e_vsverid; }
			set 
			{
				if (value != this._e_vsverid)
				{
					this._e_vsverid = value;
					NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// The owner holding this object in a tree. The VETA setter and ListChanged handler fill
		/// this in on children. XmlIgnore keeps it out of XML output.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
		[System.Runtime.Serialization.DataMember(Name = "__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "_tab_toType:__Parent")]
		public System.Object __Parent { get; set; }

		
		
		/// <summary>
		/// ctx.DestInstances is a set: if dest was already added, the method returns at once, which
		/// stops repeated or cyclic copying. It copies the atomic values, then builds new VETA
		/// children using the destination instance that ctx supplies for each source child. A null
		/// or empty source VETA leaves dest.VETA untouched.
		/// </summary>
		public  _tab_toType CopyTo(_tab_toType dest, MappingContext ctx) 		{
			if (!ctx.DestInstances.Add(dest)) return dest;

			CopyToAtomic(dest);

			if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<tab_toVetaType>(o), ctx)).ToBindingList();
			
			ctx.AfterCopy(this, dest);
			return dest;
		}	
		
		/// <summary>
		/// Deep copy into a fresh instance with a fresh context, so the VETA children are copied
		/// too, not shared.
		/// </summary>
		public object Clone() {
			return this.CopyTo(new _tab_toType(), new MappingContext());
		}

		/// <summary>
		/// Copies the nine scalar values through the setters, so dest raises PropertyChanged for
		/// each one that changes. VETA, __Parent and the access-control members are not copied.
		/// </summary>
		public  _tab_toType CopyToAtomic(_tab_toType dest) 		{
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
		/// For every klic in DataProvider.CiselnikDs.TAB_TO.VETA, it assigns the key to typ_odesm
		/// on a _dastaType and runs that property's check, writing any violations to Trace. A new
		/// ValidationContext per key keeps each key's violations separate.
		/// </summary>
		public static void ValidateKeys()
		{
			var o = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta._dastaType();
			foreach(var k in DataProvider.CiselnikDs.TAB_TO.VETA)
			{
				o.typ_odesm = k.klic;
				var ctx = new obvaRel.Xsd.ValidationContext();
				o.ValidateTyp_odesm(ctx);
				if (ctx.Violations.Any())
					System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:typ_odesm: " + ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (TAB_TO.klic: " + k.klic + ")");
			}
		}
		
		/// <summary>
		/// Joins the non-empty parts with ", ", with VETA items joined inside the first part. Nulls
		/// format as "" and are dropped. For example, VETA empty, dat_gen null, ver_nclp "A" and
		/// ver_ds "B" give "A, B".
		/// </summary>
		public override string ToString()
		{
			return new string[] { 
				VETA == null ? "" :  VETA.Select(o => $"{o}").Join(", "),$"{dat_gen}",$"{cas_gen}",(ver_nclp ?? ""),(ver_ds ?? ""),(uzivatel ?? ""),(cis_klic ?? ""),(e_vsid ?? ""),(e_vsname ?? ""),(e_vsverid ?? "")
			}.Where(o => o != "").Join(", ");
		}	
		
		/// <summary>
		/// ctx maps instances to nodes. If this object already has a node, its children are copied
		/// into _n and nothing is rebuilt, which keeps shared or cyclic references finite. The four
		/// required values are always added with MinOccurs 1, and the optional ones only when
		/// non-null.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{

			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "_tab_toType" };
			obvaRel.Xsd.Node node;
			int i;
			if (ctx.TryGetNode(this, out node))
			{
				_n.AddChildrenFromTypeNode(node);
				return _n;
			}

			// Registered before the children are added, so a child that reaches back to this
			// object finds the existing node.
			ctx.AddNode(this, _n);
			_n.Add(new obvaRel.Xsd.Node(){ Name ="dat_gen", Label = "dat_gen", Value = $"{dat_gen}", ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new obvaRel.Xsd.Node(){ Name ="cas_gen", Label = "cas_gen", Value = $"{cas_gen}", ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new obvaRel.Xsd.Node(){ Name ="ver_nclp", Label = "ver_nclp", Value = (ver_nclp ?? ""), ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new obvaRel.Xsd.Node(){ Name ="ver_ds", Label = "ver_ds", Value = (ver_ds ?? ""), ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1});
			if (uzivatel != null) _n.Add(new obvaRel.Xsd.Node(){ Name ="uzivatel", Label = "uzivatel", Value = (uzivatel ?? ""), ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1});
			if (cis_klic != null) _n.Add(new obvaRel.Xsd.Node(){ Name ="cis_klic", Label = "cis_klic", Value = (cis_klic ?? ""), ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1});
			if (e_vsid != null) _n.Add(new obvaRel.Xsd.Node(){ Name ="e_vsid", Label = "e_vsid", Value = (e_vsid ?? ""), ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1});
			if (e_vsname != null) _n.Add(new obvaRel.Xsd.Node(){ Name ="e_vsname", Label = "e_vsname", Value = (e_vsname ?? ""), ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1});
			if (e_vsverid != null) _n.Add(new obvaRel.Xsd.Node(){ Name ="e_vsverid", Label = "e_vsverid", Value = (e_vsverid ?? ""), ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1});
			if (VETA != null)
			{
				i = 0;
				// Only items that implement ITree are included. Index is 0-based and counts only
				// those items, and each child builds its subtree through the shared ctx.
				foreach(var o in VETA.OfType<obvaRel.Xsd.ITree>())
				{
					_n.Add(o.ToNode(new obvaRel.Xsd.Node() { Name = nameof(this.VETA), Label = nameof(this.VETA), ValueObj = o, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
					i = checked(i+1);
				}
			}
			_n.ValueObj = this;
			return _n;
		}
	}
}
