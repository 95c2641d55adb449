/*
 * Maps one XML element type, with nine attributes and a repeated VETA child element, onto a .NET
 * object that can read and write XML, validate, diff and copy itself. The static Deserialize
 * overloads all funnel into the XmlReaderEx overload. That overload reads the attributes first,
 * then the VETA children, and gathers parse errors on the reader instead of throwing at once.
 * Validate and the Validate* methods report schema violations to a ValidationContext under an
 * XPath-like path. GetActions turns the difference between two versions into a list of document
 * actions, and ProcessDocumentAction applies one such action back onto an instance. Property
 * setters raise change notifications and keep each VETA item's __Parent pointing at this object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4
{
	[obvaRel.Util.FieldAttribute(NodeUri="_lgkbnType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[DataContract(Name="_lgkbnType", Namespace="")]
	public class _lgkbnType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_lgkbnType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Backing delegate for PropertyChanged, updated by the lock-free add and remove accessors
		/// below.
		/// </summary>
		PropertyChangedEventHandler _e_PropertyChanged;
		public event PropertyChangedEventHandler PropertyChanged
		{
			// Compare-and-swap loop: if another thread replaced the delegate between the read and
			// the swap, CompareExchange returns a different value and the combine is retried on
			// the newer delegate, so no subscription is lost.
			add
			{
				PropertyChangedEventHandler prevHandler;
				PropertyChangedEventHandler newHandler;
				do {
					prevHandler = _e_PropertyChanged;
					newHandler = (PropertyChangedEventHandler)Delegate.Combine(prevHandler, value);
				} while (Interlocked.CompareExchange(ref _e_PropertyChanged, newHandler, prevHandler) != prevHandler);
			}
			// Same retry loop as add, with Delegate.Remove; removing a handler that was never
			// added leaves the delegate unchanged.
			remove
			{
				PropertyChangedEventHandler prevHandler;
				PropertyChangedEventHandler newHandler;
				do {
					prevHandler = _e_PropertyChanged;
					newHandler = (PropertyChangedEventHandler)Delegate.Remove(prevHandler, value);
				} while (Interlocked.CompareExchange(ref _e_PropertyChanged, newHandler, prevHandler) != prevHandler);
			}
		}
		/// <summary>
		/// Raises PropertyChanged for subscribers and then forwards the same event arguments to
		/// NotifyListener. The property name defaults to the calling member through
		/// CallerMemberName.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			// A throwing subscriber is only traced, so the setter that called this still completes
			// and NotifyListener still runs.
			try
			{
				if (_e_PropertyChanged != null) _e_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception e) { Trace.WriteLine(e.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Created lazily by the AccessControl getter, so reading the property never returns null.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
	
		/// <summary>
		/// Assigns VETA through its setter, so the new empty list already has the ListChanged
		/// wiring that sets __Parent on items added later.
		/// </summary>
		public _lgkbnType()
		{
			this.VETA = new BindingList<lgkbnVetaType>();
	
			this.InitDefaults();
		}
	
		/// <summary>
		/// Skips the VETA list, so VETA stays null here. GetActions uses an instance built this way
		/// as the empty side of a diff.
		/// </summary>
		public _lgkbnType(bool initDefaults)
		{
			if (initDefaults) this.InitDefaults();
		}
	
		public virtual void InitDefaults()
		{}

		protected BindingList<lgkbnVetaType> _VETA;

		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;

		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;

		protected string _ver_nclp;

		protected string _ver_ds;

		protected string _uzivatel;

		protected string _cis_klic;

		protected string _e_vsid;

		protected string _e_vsname;

		protected string _e_vsverid;
	
		/// <summary>
		/// Carries no XML or mapping role (XmlIgnore, NotMapped) and is not read anywhere in this
		/// class.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
	
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
			get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}
	
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}

		/// <summary>
		/// Writes only the attributes and the VETA children into the element the caller has already
		/// opened; SerializeAsElement supplies the element itself. Attributes must come before any
		/// child element, because XmlWriter accepts attributes only while the start tag is still
		/// open.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen),"dat_gen","");
			xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen),"cas_gen","");
			xw.WriteAttribute(this.ver_nclp,"ver_nclp","");
			xw.WriteAttribute(this.ver_ds,"ver_ds","");
			xw.WriteAttribute(this.uzivatel,"uzivatel","");
			xw.WriteAttribute(this.cis_klic,"cis_klic","");
			xw.WriteAttribute(this.e_vsid,"e_vsid","");
			xw.WriteAttribute(this.e_vsname,"e_vsname","");
			xw.WriteAttribute(this.e_vsverid,"e_vsverid","");
			// Each list item is written as its own VETA element, in list order; a null VETA writes
			// no children.
			if (this.VETA != null) { foreach (var val in this.VETA) { xw.WriteSerializableElement(val,"VETA",""); } }
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_lgkbnType","");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader to be positioned on the element start. It leaves the reader on the
		/// node after this element's end. Attribute parse failures go through xr.Try, which carries
		/// the schema location for error reports, so one bad value does not stop the rest of the
		/// parse.
		/// </summary>
		public static _lgkbnType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			// The parameterless constructor already creates an empty VETA list and runs
			// InitDefaults; the list is replaced below once the children have been read.
			var o = new _lgkbnType();
	
			if (xr.MoveToAttribute("dat_gen","")) xr.Try(()=>{o.dat_gen=obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());},"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",869);
			if (xr.MoveToAttribute("cas_gen","")) xr.Try(()=>{o.cas_gen=obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString());},"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",870);
			if (xr.MoveToAttribute("ver_nclp","")) xr.Try(()=>o.ver_nclp=xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",871);
			if (xr.MoveToAttribute("ver_ds","")) xr.Try(()=>o.ver_ds=xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",872);
			if (xr.MoveToAttribute("uzivatel","")) xr.Try(()=>o.uzivatel=xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",873);
			if (xr.MoveToAttribute("cis_klic","")) xr.Try(()=>o.cis_klic=xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",874);
			if (xr.MoveToAttribute("e_vsid","")) xr.Try(()=>o.e_vsid=xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",875);
			if (xr.MoveToAttribute("e_vsname","")) xr.Try(()=>o.e_vsname=xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",876);
			if (xr.MoveToAttribute("e_vsverid","")) xr.Try(()=>o.e_vsverid=xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",877);
			// Returns from the last attribute visited to the element node, so IsEmptyElement and
			// Depth below describe the element itself.
			xr.MoveToElement();
	
			if (!xr.IsEmptyElement)
			{
				// The element's depth, kept so that recovery can skip any unexpected content until
				// the reader is back at this level, which is the matching end tag.
				int nodeDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				var _VETA_list = new BindingList<lgkbnVetaType>();
				// Consumes consecutive VETA elements only. The loop stops at the first node that
				// is not a VETA element start, and the next line checks what that node is.
				while (lgkbnVetaType.CanDeserialize(xr,"VETA","")) { _VETA_list.Add(lgkbnVetaType.Deserialize(xr)); }
				o.VETA = _VETA_list;
				// Anything other than the end tag here, such as a foreign element, is recorded as
				// an UnexpectedNodeException. The reader then skips forward until its depth equals
				// nodeDepth again, which puts it on this element's end tag.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) { xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=265}); while (xr.Read() && xr.Depth != nodeDepth) {} }
			}
			else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the self-closing element in the empty case, so the
			// caller resumes at the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Parses a whole document whose root is this type. Errors from parsing, and content left
		/// after the root, are collected on the reader and then thrown together by
		/// ThrowExceptionsIfAny, so a caller sees all of them at once.
		/// </summary>
		public static _lgkbnType Deserialize(Stream sr, string path = null)
		{
			using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				_lgkbnType obj = null;
				try
				{
					obj = Deserialize(xr);
			
					// The root has been read but the stream is not at its end, for example when a
					// second root-level element follows; this is reported instead of being
					// silently dropped.
					if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e) { xr.AddException(e); }
				xr.ThrowExceptionsIfAny();
				return obj;
			}
		}

		/// <summary>
		/// Encodes the string as UTF-8 bytes before parsing, so the text is read from a byte stream
		/// like a file would be.
		/// </summary>
		public static _lgkbnType Deserialize(string s)
		{
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
		}

		public static _lgkbnType DeserializeFromFile(string path)
		{
			using (var fr = System.IO.File.OpenRead(path))
			{
				return Deserialize(fr);
			}
		}

		/// <summary>
		/// Only the file read is asynchronous. The file is buffered fully in memory and then parsed
		/// synchronously by the Stream overload, rewound to position 0 first because CopyToAsync
		/// leaves the stream at its end.
		/// </summary>
		public static async Task<_lgkbnType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			{
				using (var fr = System.IO.File.OpenRead(path))
				{
					await fr.CopyToAsync(ms);
				}
				ms.Position = 0;
				return _lgkbnType.Deserialize(ms);
			}
		}

		/// <summary>
		/// True only when the reader is on an element start whose local name and namespace match
		/// exactly. For example, Deserialize passes "VETA" and "", so a VETA element in any other
		/// namespace ends the child loop.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// Runs every field check into ctx. The OnBeforeValidate and Validate hooks run only when
		/// calledFromDerived is false, so a derived class calling this base method does not trigger
		/// them a second time.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			// With anonymous set, the element name and a 1-based counter from ctx are appended to
			// the path. For example, path "root" and counter 0 give "root/lgkbn[1]", and a null
			// counter gives "root/lgkbn".
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("lgkbn");
				path = (path == null ? "" : path + "/") + "lgkbn" + (index == null ? "" : "[" + (index + 1) + "]");
			}
			this.ValidateVETA(ctx,path);
			this.ValidateDat_gen(ctx,path);
			this.ValidateCas_gen(ctx,path);
			this.ValidateVer_nclp(ctx,path);
			this.ValidateVer_ds(ctx,path);
			this.ValidateUzivatel(ctx,path);
			this.ValidateCis_klic(ctx,path);
			this.ValidateE_vsid(ctx,path);
			this.ValidateE_vsname(ctx,path);
			this.ValidateE_vsverid(ctx,path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}


		/// <summary>
		/// Validates each VETA item under path/VETA[n], with n counted from 1. anonymous is passed
		/// as false because the index is already in the path, so the item does not append a name of
		/// its own; a null or empty list adds nothing.
		/// </summary>
		public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.VETA != null && this.VETA.Count() > 0)
		 	{
				int i = 0;
				foreach (var value in this.VETA)
				{ 
					value.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (i+1) + "]", false, false, index:i);
					i++;
				}
			}
		}

		public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
    		// Required
			{ if (!(this.dat_gen != null)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]","Required",null,null,null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=869}); }
		}

		/// <summary>
		/// cas_gen is required in the same way as dat_gen.
		/// </summary>
		public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
    		// Required
			{ if (!(this.cas_gen != null)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]","Required",null,null,null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=870}); }
		}

		/// <summary>
		/// Required string of 1 to 8 characters. For example, a 9-character value gives a MaxLength
		/// violation with limit "8" and actual 9, "" gives a MinLength violation, and null gives a
		/// Required violation.
		/// </summary>
		public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
    		// Required
    		if (this.ver_nclp != null)
		 	{ 
    			// MaxLength
        		if (this.ver_nclp.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=871}); 
    			// MinLength
        		if (this.ver_nclp.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=871}); 
		 	}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]","Required",null,null,null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=871});
		}

		/// <summary>
		/// Same rules as ver_nclp: required, 1 to 8 characters.
		/// </summary>
		public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
    		// Required
    		if (this.ver_ds != null)
		 	{ 
    			// MaxLength
        		if (this.ver_ds.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=872}); 
    			// MinLength
        		if (this.ver_ds.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=872}); 
		 	}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]","Required",null,null,null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=872});
		}

		/// <summary>
		/// Optional: null adds no violation, but a value that is set must be 1 to 50 characters, so
		/// an empty string is still reported.
		/// </summary>
		public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
    		// Optional
    		if (this.uzivatel != null)
		 	{ 
    			// MaxLength
        		if (this.uzivatel.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=873}); 
    			// MinLength
        		if (this.uzivatel.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=873}); 
		 	}
		}

		/// <summary>
		/// Optional, 1 to 50 characters when set, as for uzivatel.
		/// </summary>
		public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
    		// Optional
    		if (this.cis_klic != null)
		 	{ 
    			// MaxLength
        		if (this.cis_klic.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=874}); 
    			// MinLength
        		if (this.cis_klic.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=874}); 
		 	}
		}

		/// <summary>
		/// Optional, 1 to 80 characters when set.
		/// </summary>
		public void ValidateE_vsid(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
    		// Optional
    		if (this.e_vsid != null)
		 	{ 
    			// MaxLength
        		if (this.e_vsid.Length > 80) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", this.e_vsid.Length, this.e_vsid){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=875}); 
    			// MinLength
        		if (this.e_vsid.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MinLength", "1", this.e_vsid.Length, this.e_vsid){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=875}); 
		 	}
		}

		/// <summary>
		/// Optional, 1 to 80 characters when set.
		/// </summary>
		public void ValidateE_vsname(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
    		// Optional
    		if (this.e_vsname != null)
		 	{ 
    			// MaxLength
        		if (this.e_vsname.Length > 80) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", this.e_vsname.Length, this.e_vsname){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=876}); 
    			// MinLength
        		if (this.e_vsname.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MinLength", "1", this.e_vsname.Length, this.e_vsname){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=876}); 
		 	}
		}

		/// <summary>
		/// Optional, 1 to 80 characters when set.
		/// </summary>
		public void ValidateE_vsverid(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
    		// Optional
    		if (this.e_vsverid != null)
		 	{ 
    			// MaxLength
        		if (this.e_vsverid.Length > 80) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=877}); 
    			// MinLength
        		if (this.e_vsverid.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", this.e_vsverid.Length, this.e_vsverid){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=877}); 
		 	}
		}

		/// <summary>
		/// Applies one action to the field named by action.Path, matching the path one character at
		/// a time, with names that share a prefix grouped under one branch. A null path becomes "",
		/// and a path that matches no field changes nothing.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			var path = action.Path ?? "";
			if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A')
			{
				// Insert appends the action's values to the end of the list, whatever their
				// position was in the version they came from.
				if (action.ActionKind == "insert")
				{
					this.VETA.AddRange(action.GetValues<lgkbnVetaType>());
				}
				else if (action.ActionKind == "delete")
				{
					// Delete finds the item to remove by content, not by reference: it takes the
					// item whose diff against the previous value yields no actions.
					// Enumerable.Single requires exactly one such item in the list.
					var val = (lgkbnVetaType)action.PrevValue._choice_0.AnyValue[0];
					var item = this.VETA.Single(o => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0);
					this.VETA.Remove(item);
				}
			}
			else
			if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
			{
				// Date and time actions take their value from the typed DateValue or TimeValue;
				// the string fields below take StringValue.
				this.dat_gen = action.Value._choice_0.DateValue.Value;
			}
			else
			if (path.Length >= 1 && path[0] == 'c')
			{
				if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
				{
					this.cas_gen = action.Value._choice_0.TimeValue.Value;
				}
				else
				if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c')
				{
					this.cis_klic = action.Value._choice_0.StringValue;
				}
			}
			else
			if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_')
			{
				if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p')
				{
					this.ver_nclp = action.Value._choice_0.StringValue;
				}
				else
				if (path.Length == 6 && path[4] == 'd' && path[5] == 's')
				{
					this.ver_ds = action.Value._choice_0.StringValue;
				}
			}
			else
			if (path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l')
			{
				this.uzivatel = action.Value._choice_0.StringValue;
			}
			else
			if (path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's')
			{
				if (path.Length == 6 && path[4] == 'i' && path[5] == 'd')
				{
					this.e_vsid = action.Value._choice_0.StringValue;
				}
				else
				if (path.Length == 8 && path[4] == 'n' && path[5] == 'a' && path[6] == 'm' && path[7] == 'e')
				{
					this.e_vsname = action.Value._choice_0.StringValue;
				}
				else
				if (path.Length == 9 && path[4] == 'v' && path[5] == 'e' && path[6] == 'r' && path[7] == 'i' && path[8] == 'd')
				{
					this.e_vsverid = action.Value._choice_0.StringValue;
				}
			}
		}
	
		/// <summary>
		/// Non-generic entry for IVersioned; the cast throws if newVersion is neither null nor this
		/// type.
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) { return this.GetActions(ctx, (_lgkbnType)newVersion); }

		/// <summary>
		/// Lists the actions that turn this instance into newVersion. The VETA list is compared
		/// item-wise, and each attribute that differs adds one update holding its old and new
		/// value.
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _lgkbnType newVersion)
		{
			var acts = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
	
			var val = this;
			// A null newVersion means this object is new. A create action is added, and then a
			// blank instance, built without defaults so every field is null, is diffed against
			// this, so every field that is set appears as an update.
			if (newVersion == null)
			{
				val = new _lgkbnType(false);
				newVersion = this;
				acts.AddCreateAction(this);
				acts.AddRange(val.GetActions(ctx, newVersion));
			}
			else
			{
				acts.AddObjectCollectionUpdate<lgkbnVetaType>(ctx, "VETA", val.VETA, newVersion.VETA);
				// String fields use value equality, so only a change in content produces an
				// update; a field that changes from null to "" still counts as a change.
				if (val.dat_gen != newVersion.dat_gen) acts.AddUpdate("dat_gen", val.dat_gen, newVersion.dat_gen);
				if (val.cas_gen != newVersion.cas_gen) acts.AddUpdate("cas_gen", val.cas_gen, newVersion.cas_gen);
				if (val.ver_nclp != newVersion.ver_nclp) acts.AddUpdate("ver_nclp", val.ver_nclp, newVersion.ver_nclp);
				if (val.ver_ds != newVersion.ver_ds) acts.AddUpdate("ver_ds", val.ver_ds, newVersion.ver_ds);
				if (val.uzivatel != newVersion.uzivatel) acts.AddUpdate("uzivatel", val.uzivatel, newVersion.uzivatel);
				if (val.cis_klic != newVersion.cis_klic) acts.AddUpdate("cis_klic", val.cis_klic, newVersion.cis_klic);
				if (val.e_vsid != newVersion.e_vsid) acts.AddUpdate("e_vsid", val.e_vsid, newVersion.e_vsid);
				if (val.e_vsname != newVersion.e_vsname) acts.AddUpdate("e_vsname", val.e_vsname, newVersion.e_vsname);
				if (val.e_vsverid != newVersion.e_vsverid) acts.AddUpdate("e_vsverid", val.e_vsverid, newVersion.e_vsverid);
			}
			return acts;
		}
		
		[obvaRel.Util.Field(Label="VETA", Optional= true, NodeUri="_lgkbnType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlElement(ElementName="VETA")]
		[DataMember(Name="VETA")]
		public BindingList<lgkbnVetaType> VETA
		{
			get { return this._VETA; }
			// Compares by reference: assigning the same list again does nothing, while assigning
			// an equal but different list rewires it and raises a notification.
			set
			{
				if (value != this._VETA)
				{
					this._VETA = value;
					if (value != null)
					{
						// Items already in the assigned list get this object as their parent
						// straight away; the handler on the next line covers items added later.
						foreach (var v in value) { v.__Parent = this; }
						// For ItemAdded events, the new item at NewIndex gets its __Parent set.
						// Every kind of list change, including removals, is forwarded to
						// NotifyListener as a "VETA" change.
						VETA.ListChanged += (sender,e)=> { if(e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) { VETA[e.NewIndex].__Parent = this; } this.NotifyListener(new PropertyChangedEventArgs("VETA")); };
					}
					this.NotifyPropertyChanged("VETA");
				}
			}
		}
	
		[obvaRel.Util.FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="_lgkbnType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="dat_gen")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen
		{
			get { return this._dat_gen; }
			set
			{
				// Nullable comparison: setting null over null, or the same date again, raises no
				// notification.
				if (value != this._dat_gen)
				{
					this._dat_gen = value;
					this.NotifyPropertyChanged("dat_gen");
				}
			}
		}
	
		[obvaRel.Util.FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="_lgkbnType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="cas_gen")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen
		{
			get { return this._cas_gen; }
			set
			{
				if (value != this._cas_gen)
				{
					this._cas_gen = value;
					this.NotifyPropertyChanged("cas_gen");
				}
			}
		}

		[obvaRel.Util.FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_lgkbnType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="ver_nclp")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[DataMember(Name="ver_nclp")]
		public string ver_nclp
		{
			// Each string setter below notifies only when the new value differs in content from
			// the old one.
			get { return this._ver_nclp; }
			set
			{
				if (value != this._ver_nclp)
				{
					this._ver_nclp = value;
					this.NotifyPropertyChanged("ver_nclp");
				}
			}
		}
	
		[obvaRel.Util.FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_lgkbnType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="ver_ds")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[DataMember(Name="ver_ds")]
		public string ver_ds
		{
			get { return this._ver_ds; }
			set
			{
				if (value != this._ver_ds)
				{
					this._ver_ds = value;
					this.NotifyPropertyChanged("ver_ds");
				}
			}
		}
	
		[obvaRel.Util.FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional= true, NodeUri="_lgkbnType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="uzivatel")]
		[System.ComponentModel.DataAnnotations.MaxLength(50)]
		[DataMember(Name="uzivatel")]
		public string uzivatel
		{
			get { return this._uzivatel; }
			set
			{
				if (value != this._uzivatel)
				{
					this._uzivatel = value;
					this.NotifyPropertyChanged("uzivatel");
				}
			}
		}
	
		[obvaRel.Util.FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional= true, NodeUri="_lgkbnType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="cis_klic")]
		[System.ComponentModel.DataAnnotations.MaxLength(50)]
		[DataMember(Name="cis_klic")]
		public string cis_klic
		{
			get { return this._cis_klic; }
			set
			{
				if (value != this._cis_klic)
				{
					this._cis_klic = value;
					this.NotifyPropertyChanged("cis_klic");
				}
			}
		}
	
		[obvaRel.Util.FieldAttribute(Label="e_vsid", MinLength=1, MaxLength=80, Optional= true, NodeUri="_lgkbnType:e_vsid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="e_vsid")]
		[System.ComponentModel.DataAnnotations.MaxLength(80)]
		[DataMember(Name="e_vsid")]
		public string e_vsid
		{
			get { return this._e_vsid; }
			set
			{
				if (value != this._e_vsid)
				{
					this._e_vsid = value;
					this.NotifyPropertyChanged("e_vsid");
				}
			}
		}
	
		[obvaRel.Util.FieldAttribute(Label="e_vsname", MinLength=1, MaxLength=80, Optional= true, NodeUri="_lgkbnType:e_vsname", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="e_vsname")]
		[System.ComponentModel.DataAnnotations.MaxLength(80)]
		[DataMember(Name="e_vsname")]
		public string e_vsname
		{
			get { return this._e_vsname; }
			set
			{
				if (value != this._e_vsname)
				{
					this._e_vsname = value;
					this.NotifyPropertyChanged("e_vsname");
				}
			}
		}
	
		[obvaRel.Util.FieldAttribute(Label="e_vsverid", MinLength=1, MaxLength=80, Optional= true, NodeUri="_lgkbnType:e_vsverid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="e_vsverid")]
		[System.ComponentModel.DataAnnotations.MaxLength(80)]
		[DataMember(Name="e_vsverid")]
		public string e_vsverid
		{
			get { return this._e_vsverid; }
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
		/// Set by the VETA setter on the items of the owning list. The XmlIgnore attribute
		/// overrides the XmlElement name, so XmlSerializer does not emit it.
		/// </summary>
		[XmlElement(ElementName="__Parent")]
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="_lgkbnType:__Parent")]
		[DataMember(Name="__Parent")]
		public object __Parent { get; set; }

		/// <summary>
		/// Copies this object into dest. The context tracks destinations already visited: if dest
		/// is already in ctx.DestInstances, it is returned as it is, which stops repeated copying
		/// when the same object is reached twice in the graph.
		/// </summary>
		public _lgkbnType CopyTo(_lgkbnType dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest)) { return dest; }

			this.CopyToAtomic(dest);
			// Items are copied into the instances that ctx provides for each source item, and then
			// replace dest's list. An empty or null source list leaves dest.VETA untouched.
			if (this.VETA != null && this.VETA.Any()) dest.VETA = this.VETA.Select(o=>o.CopyTo(ctx.GetInstance<lgkbnVetaType>(o), ctx)).ToBindingList();

			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Produces a copy with a new context; because the copy is built with the parameterless
		/// constructor, it has an empty VETA list even when the source list is empty.
		/// </summary>
		public object Clone() { return this.CopyTo(new _lgkbnType(), new MappingContext()); }

		/// <summary>
		/// Copies only the nine attribute values through the property setters, so dest raises a
		/// change notification for each one that differs.
		/// </summary>
		public _lgkbnType CopyToAtomic(_lgkbnType dest)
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
		/// Joins the items and the field values with ", " and leaves out empty parts. For example,
		/// with VETA empty, ver_nclp "A", ver_ds "B" and everything else null, the result is "A,
		/// B".
		/// </summary>
		public override string ToString()
		{
			var s = new string[] { this.VETA == null ? "" : this.VETA.Select(o=>""+o).Join(", "), ""+this.dat_gen, ""+this.cas_gen, ""+this.ver_nclp, ""+this.ver_ds, ""+this.uzivatel, ""+this.cis_klic, ""+this.e_vsid, ""+this.e_vsname, ""+this.e_vsverid };
			return s.Where(o=>o != "").Join(", ");
		}

		/// <summary>
		/// Builds a generic tree of this object's values. The context maps each object to its node,
		/// so an object reached a second time reuses the children of its first node instead of
		/// being walked again.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node(){Name="_lgkbnType"};
			obvaRel.Xsd.Node typeNode;
			if (ctx.TryGetNode(this, out typeNode)) { _n.AddChildrenFromTypeNode(typeNode); return _n; }
			// Registered before the children are added, so a cycle that leads back to this object
			// finds it in the context and stops.
			ctx.AddNode(this, _n);
			// The four required fields always get a node, with MinOccurs 1, even when null; the
			// optional ones below are added only when they are set.
			_n.Add(new obvaRel.Xsd.Node(){Name="dat_gen",Label="dat_gen",Value=""+this.dat_gen,ValueObj=this.dat_gen,MinOccurs=1,MaxOccurs=1});
			_n.Add(new obvaRel.Xsd.Node(){Name="cas_gen",Label="cas_gen",Value=""+this.cas_gen,ValueObj=this.cas_gen,MinOccurs=1,MaxOccurs=1});
			_n.Add(new obvaRel.Xsd.Node(){Name="ver_nclp",Label="ver_nclp",Value=this.ver_nclp ?? "",ValueObj=this.ver_nclp,MinOccurs=1,MaxOccurs=1});
			_n.Add(new obvaRel.Xsd.Node(){Name="ver_ds",Label="ver_ds",Value=this.ver_ds ?? "",ValueObj=this.ver_ds,MinOccurs=1,MaxOccurs=1});
			if (this.uzivatel != null) _n.Add(new obvaRel.Xsd.Node(){Name="uzivatel",Label="uzivatel",Value=this.uzivatel ?? "",ValueObj=this.uzivatel,MinOccurs=0,MaxOccurs=1});
			if (this.cis_klic != null) _n.Add(new obvaRel.Xsd.Node(){Name="cis_klic",Label="cis_klic",Value=this.cis_klic ?? "",ValueObj=this.cis_klic,MinOccurs=0,MaxOccurs=1});
			if (this.e_vsid != null) _n.Add(new obvaRel.Xsd.Node(){Name="e_vsid",Label="e_vsid",Value=this.e_vsid ?? "",ValueObj=this.e_vsid,MinOccurs=0,MaxOccurs=1});
			if (this.e_vsname != null) _n.Add(new obvaRel.Xsd.Node(){Name="e_vsname",Label="e_vsname",Value=this.e_vsname ?? "",ValueObj=this.e_vsname,MinOccurs=0,MaxOccurs=1});
			if (this.e_vsverid != null) _n.Add(new obvaRel.Xsd.Node(){Name="e_vsverid",Label="e_vsverid",Value=this.e_vsverid ?? "",ValueObj=this.e_vsverid,MinOccurs=0,MaxOccurs=1});
			// Each item that implements ITree gets its own "VETA" child node, with Index counting
			// from 0 over those items only.
			if (this.VETA != null) { int i=0; foreach (var val in this.VETA.OfType<obvaRel.Xsd.ITree>()) { _n.Add(val.ToNode(new obvaRel.Xsd.Node(){Name="VETA",Label="VETA",ValueObj=val,Index=i,MinOccurs=0,MaxOccurs=int.MaxValue}, ctx)); i++; } }
			_n.ValueObj = this;
			return _n;
		}
	}
}
