/*
 * Holds one asfirma record, made of nine attributes (dat_gen, cas_gen, ver_nclp, ver_ds, uzivatel,
 * cis_klic, e_vsid, e_vsname, e_vsverid) and a list of VETA child rows, and moves it between XML,
 * schema validation, change actions, copies and a display tree. Deserialize reads the attributes
 * and then the VETA children from an XmlReaderEx, and Serialize writes them back in the same
 * order. The VETA and attribute setters skip equal values and otherwise raise PropertyChanged and
 * NotifyListener. The VETA setter also points each row's __Parent at this object. GetActions turns
 * the differences between two versions into DocumentAction entries, and ProcessDocumentAction
 * applies actions addressed by the same names, keying VETA rows by klic plus a space plus n55.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using System.Xml;
using System.Text;
using System.Threading.Tasks;
using System.Diagnostics;
using obvaRel.Util;
using System.Linq;
using System.Runtime.Serialization;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.ComponentModel.DataAnnotations.Schema;

// ReSharper disable InconsistentNaming
// ReSharper restore RedundantUsingDirective
#pragma warning disable 105
#pragma warning restore 105

namespace Dasta4
{
   /// <summary>
   /// Root record type. Its values sit in protected backing fields behind notifying properties, and
   /// the methods below implement the serialization, validation, versioning, tree and cloning
   /// interfaces it declares.
   /// </summary>
   [DataContract(Name="_asfirmaType", Namespace="")]
   [Field(NodeUri="_asfirmaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
   public class _asfirmaType : 
    INativeSerializable,IValidatable,
   #pragma warning restore 108
   	IVersioned<_asfirmaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
   {
      
   	
   	
   	/// <summary>
   	/// The empty list is assigned through the VETA setter, so it is already hooked for parent links
   	/// and change notification before InitDefaults runs.
   	/// </summary>
   	public _asfirmaType()
   	{
   			VETA=new BindingList<asfirmaVetaType>();
   		InitDefaults();
   	}

   	/// <summary>
   	/// Leaves VETA null. GetActions uses this overload to build a bare baseline, and Serialize,
   	/// ValidateVETA, ToString, ToNode and CopyTo all check for the null list before touching it.
   	/// </summary>
   	public _asfirmaType(bool initDefaults)
   	{
   		if(initDefaults)
   		{
   			InitDefaults();
   		}
   	}
   	
      /// <summary>
      /// Empty hook for derived types. The parameterless constructor always calls it, and the bool
      /// overload calls it only when asked.
      /// </summary>
      public virtual void InitDefaults()
   	{
   	}
   	
   	public event PropertyChangedEventHandler PropertyChanged;
   	
   	#region Notify
   	
   	/// <summary>
   	/// Raises PropertyChanged and then the NotifyListener extension. An exception thrown by a
   	/// PropertyChanged handler is written to Trace and swallowed, so NotifyListener still runs.
   	/// When no name is passed, the caller's member name fills propertyName.
   	/// </summary>
   	protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName="")
   	{
   	
   		try
   		{
            if (PropertyChanged != null)
               PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
   		}catch(Exception ex)
   		{
   			Trace.WriteLine(ex.ToString());
   		}
   		this.NotifyListener(new PropertyChangedEventArgs(propertyName));
   	}
   	#endregion
   	#region Serialization
   	/// <summary>
   	/// Writes only the attributes and VETA children of the current element, so the caller must
   	/// already have opened the element, as SerializeAsElement does. The attributes are written
   	/// before any VETA element because an XmlWriter cannot add attributes once child content has
   	/// started.
   	/// </summary>
   	public virtual void Serialize(XmlWriter xw)
      {
        	// dat_gen and cas_gen are nullable atomic values, so they get their text form from
        	// XmlConvertAtomic. The string attributes are passed as they are.
        	XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(dat_gen),"dat_gen","");
        	XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(cas_gen),"cas_gen","");
        	XmlUtil.WriteAttribute(xw,ver_nclp,"ver_nclp","");
        	XmlUtil.WriteAttribute(xw,ver_ds,"ver_ds","");
        	XmlUtil.WriteAttribute(xw,uzivatel,"uzivatel","");
        	XmlUtil.WriteAttribute(xw,cis_klic,"cis_klic","");
        	XmlUtil.WriteAttribute(xw,e_vsid,"e_vsid","");
        	XmlUtil.WriteAttribute(xw,e_vsname,"e_vsname","");
        	XmlUtil.WriteAttribute(xw,e_vsverid,"e_vsverid","");
        	// A null VETA writes no children. Each row is written as a VETA element through its
        	// own INativeSerializable implementation.
        	if(VETA!=null)
        	{
        		foreach(INativeSerializable ser in VETA)
            {
            	XmlUtil.WriteSerializableElement(xw,ser,"VETA","");
      		}
      	}
   }
      
   /// <summary>
   /// Wraps the Serialize output in an unqualified _asfirmaType start tag and end tag.
   /// </summary>
   public virtual void SerializeAsElement(XmlWriter xw)
   {
   	xw.WriteStartElement("_asfirmaType","");
   	Serialize(xw);
   	xw.WriteEndElement();
   	}
        /// <summary>
        /// Expects the reader on this object's start element. It reads the nine attributes, then
        /// the VETA children, and leaves the reader on the node after this element's end tag.
        /// </summary>
        public static _asfirmaType Deserialize(XmlReaderEx xr)
        {
         _asfirmaType o = new _asfirmaType();
   	
        	// Each attribute is read only when it is present. The parse runs as a lambda inside
        	// xr.Try, which is also given the schema file and a schema reference for that
        	// attribute.
        	if (xr.MoveToAttribute("dat_gen",""))
        		xr.Try(()=>o.dat_gen=obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",869);
        	if (xr.MoveToAttribute("cas_gen",""))
        		xr.Try(()=>o.cas_gen=obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",870);
        	if (xr.MoveToAttribute("ver_nclp",""))
        		xr.Try(()=>o.ver_nclp=xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",871);
        	if (xr.MoveToAttribute("ver_ds",""))
        		xr.Try(()=>o.ver_ds=xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",872);
        	if (xr.MoveToAttribute("uzivatel",""))
        		xr.Try(()=>o.uzivatel=xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",873);
        	if (xr.MoveToAttribute("cis_klic",""))
        		xr.Try(()=>o.cis_klic=xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",874);
        	if (xr.MoveToAttribute("e_vsid",""))
        		xr.Try(()=>o.e_vsid=xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",875);
        	if (xr.MoveToAttribute("e_vsname",""))
        		xr.Try(()=>o.e_vsname=xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",876);
        	if (xr.MoveToAttribute("e_vsverid",""))
        		xr.Try(()=>o.e_vsverid=xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",877);
        	// Returns from the attribute nodes to the element itself, so that IsEmptyElement and
        	// Depth below describe the element.
        	xr.MoveToElement();
        	if(!xr.IsEmptyElement)
        	{
            // d is the element's own depth. It is used below to skip forward to this element's end
            // tag when unexpected content appears.
            int d=xr.Depth;
	         xr.ObjectParsingStart(o);
        	    // Moves onto the first child node.
        	    xr.Read();
         		
        	    // The rows are gathered into a new list and assigned once, so the setter links all
        	    // of them to o in one pass. With no VETA children, o.VETA becomes an empty list
        	    // that replaces the one from the constructor.
        	    var veta = new BindingList<asfirmaVetaType>();
        	    // Stops as soon as the current node is not an unqualified VETA element, for
        	    // example at the end tag or at any other element.
        	    while (asfirmaVetaType.CanDeserialize(xr, "VETA", ""))
        	    {
        	        veta.Add(asfirmaVetaType.Deserialize(xr));
               }
        	    o.VETA = veta;
           // Any node other than the end tag after the run of VETA rows is recorded as an
           // UnexpectedNodeException. The reader then reads forward until it is back at depth d,
           // which is this element's end tag, and the skipped content is dropped.
           if (xr.NodeType != XmlNodeType.EndElement)
           {
              xr.AddException(new UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=13});
           
              while (xr.Read()&& xr.Depth!=d)
             		;
           }
           } else xr.ObjectParsingStart(o);
        	
           // Steps past the end tag, or past the self-closing element when it was empty, before
           // ObjectParsingEnd is signalled.
           xr.Read();
         	xr.ObjectParsingEnd(o);
         	return o;
      	}
      	
   	/// <summary>
   	/// Parses a whole document from a stream. An exception thrown during parsing is added to the
   	/// reader instead of escaping, and content left after the root adds a NotFullyParsedException.
   	/// ThrowExceptionsIfAny is called before o is returned, and o stays null if parsing threw.
   	/// </summary>
   	public static _asfirmaType Deserialize(Stream sr,string path=null)
   	{
	      using (XmlReaderEx xr=XmlReaderEx.Create(sr,null,path))
	      {
	    		_asfirmaType o = null;
	      	try
	      	{
	         	o = Deserialize(xr);
	         	if(!xr.EOF)xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.",xr));
	        	}catch(Exception ex)
	        	{
	        		xr.AddException(ex);
	      	}
	      	xr.ThrowExceptionsIfAny();
	        	return o;
	      }
   	}
   	
   	public static _asfirmaType Deserialize(string s)
   	{
   		// Encodes the string as UTF-8 bytes and parses it from memory through the stream overload.
   		return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
   	}
   	
   	public static _asfirmaType DeserializeFromFile(string path)
   	{
   		// The file stream is disposed once parsing ends, whether or not it throws.
   		using(var fs = File.OpenRead(path))return Deserialize(fs);
   	}
   	
   	/// <summary>
   	/// Only the file read is asynchronous. The whole file is copied into memory first and then
   	/// parsed synchronously by the stream overload.
   	/// </summary>
   	public static async Task<_asfirmaType> DeserializeFromFileAsync(string path)
   	{
   	     using(MemoryStream stm = new MemoryStream())
   	     {
	         	using(FileStream fs = File.OpenRead(path))
	         	{
	         		await fs.CopyToAsync(stm);
	         		// Rewinds the buffer, because after CopyToAsync its position is at the end and
	         		// the reader would find no content.
	         		stm.Position=0;
	         		return Deserialize(stm);
	         	}
	      }
   	}

        /// <summary>
        /// True only for an element start whose local name and namespace match exactly. Text,
        /// whitespace and end tags return false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
   #endregion
   	#region General
   	/// <summary>
   	/// Checks the VETA rows first and then each attribute, adding violations to ctx. When anonymous
   	/// is true, the path gets an asfirma segment with a 1-based position from the context counter:
   	/// path "doc" with a counter result of 0 gives "doc/asfirma[1]", and a null path gives
   	/// "asfirma[1]". The before-hook and the final ctx.Validate run only when calledFromDerived is
   	/// false.
   	/// </summary>
   	public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived = false,int? index = 0)
	{
	  if(!calledFromDerived)ctx.OnBeforeValidate(this,path,anonymous);
		if (anonymous)
		{
			index=ctx.GetCountOfElementAndIncrement("asfirma");
			path = (path == null ? "" : path + "/") + "asfirma" + (index.HasValue ? "[" + (index + 1) + "]" : ""); 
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
	
		if(!calledFromDerived)ctx.Validate(this, path, anonymous);
	}
	
	/// <summary>
	/// Each row is validated with anonymous false, so it keeps the path built here, such as
	/// "doc/asfirma[1]/VETA[2]" for the second row. It also receives its 0-based position as index.
	/// A null or empty list adds nothing.
	/// </summary>
	public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null)
	{
		if (VETA!=null  &&  VETA.Count()>0)
		{
			int index=0;
			foreach (obvaRel.Xsd.IValidatable item in VETA)
			{
				item.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (index+1) + "]",false, false, index++);
			}
		}
	}

	public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
	{
		if (dat_gen==null)
			ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=869});
	}

	public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
	{
		if (cas_gen==null)
			ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=870});
	}

	/// <summary>
	/// ver_nclp is required and must be 1 to 8 characters long. Null gives Required, "" gives
	/// MinLength, and a 9-character value gives MaxLength with the actual length and the value
	/// attached.
	/// </summary>
	public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null)
	{
		if (ver_nclp!=null)
		{
			if (ver_nclp.Length < 1)
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=871});
			if (ver_nclp.Length > 8)
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=871});
		}
		else
			ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=871});
	}

	/// <summary>
	/// Same required 1-to-8-character rule as ver_nclp.
	/// </summary>
	public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null)
	{
		if (ver_ds!=null)
		{
			if (ver_ds.Length < 1)
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=872});
			if (ver_ds.Length > 8)
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=872});
		}
		else
			ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=872});
	}

	/// <summary>
	/// Optional attribute: null passes, but a set value must be 1 to 50 characters long, so an
	/// empty string is a MinLength violation.
	/// </summary>
	public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null)
	{
		if (uzivatel!=null)
		{
			if (uzivatel.Length < 1)
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=873});
			if (uzivatel.Length > 50)
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=873});
		}
	}

	/// <summary>
	/// Same optional 1-to-50-character rule as uzivatel.
	/// </summary>
	public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null)
	{
		if (cis_klic!=null)
		{
			if (cis_klic.Length < 1)
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=874});
			if (cis_klic.Length > 50)
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=874});
		}
	}

	/// <summary>
	/// e_vsid, e_vsname and e_vsverid are optional with a 1-to-80-character limit, so an
	/// 81-character value yields MaxLength.
	/// </summary>
	public void ValidateE_vsid(obvaRel.Xsd.ValidationContext ctx, string path = null)
	{
		if (e_vsid!=null)
		{
			if (e_vsid.Length < 1)
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=875});
			if (e_vsid.Length > 80)
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=875});
		}
	}

	public void ValidateE_vsname(obvaRel.Xsd.ValidationContext ctx, string path = null)
	{
		if (e_vsname!=null)
		{
			if (e_vsname.Length < 1)
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=876});
			if (e_vsname.Length > 80)
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=876});
		}
	}

	public void ValidateE_vsverid(obvaRel.Xsd.ValidationContext ctx, string path = null)
	{
		if (e_vsverid!=null)
		{
			if (e_vsverid.Length < 1)
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=877});
			if (e_vsverid.Length > 80)
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=877});
		}
	}

 
   /// <summary>
   /// Excluded from database mapping and from XmlSerializer output.
   /// </summary>
   [NotMapped]
   [System.Xml.Serialization.XmlIgnore()]
   public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {get;set;}

   /// <summary>
   /// Created on first read and only assigned inside this getter, so it never returns null. There
   /// is no setter.
   /// </summary>
   [NotMapped]
   [System.Xml.Serialization.XmlIgnore()]
   public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
      get
      {
         if (_AccessControl == null)
            _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
         return _AccessControl;
      }
   }
   private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;


   /// <summary>
   /// Uses the same lazy creation as AccessControl but keeps a separate instance of its own.
   /// </summary>
   [NotMapped]
   [System.Xml.Serialization.XmlIgnore()]
   public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
      get
      {
         if (_AccessControlPrev == null)
            _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
         return _AccessControlPrev;
      }
   }
   private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
   /// <summary>
   /// Applies one change action to this object. The path is compared character by character with
   /// "VETA" and the nine attribute names; a null path becomes "", and an unmatched path changes
   /// nothing. Attribute paths take the new value from the first choice of action.Value, as a date,
   /// a time or a string.
   /// </summary>
   public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
   {
        string path = action.Path ?? "";
        // What happens to VETA depends on ActionKind, and any kind other than insert, update or
        // delete is ignored.
        if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A')
        {
            if (action.ActionKind == "insert")
            {
                // Insert appends every value the action carries to the current list.
                VETA.AddRange(action.GetValues<asfirmaVetaType>());
            }
            else if (action.ActionKind == "update")
            {
                // Update finds the row whose key klic + " " + n55 equals action.Key and applies
                // the action's child blocks to that row. For example, klic "12" and n55 "A" give
                // the key "12 A".
                action.ChildBlocks.ApplyChanges<asfirmaVetaType>(VETA.GetValue<asfirmaVetaType, string>(action.Key, x => x.klic + " " + x.n55));
            }
            else if (action.ActionKind == "delete")
            {
                // Delete looks the row up by the same key and removes it from the list.
                asfirmaVetaType removeItemVETA = VETA.GetValue<asfirmaVetaType, string>(action.Key, x => x.klic + " " + x.n55);
                VETA.Remove(removeItemVETA);
            }
        }
        
        else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
        {
            // The setter raises a change notification only if the new date differs.
            dat_gen = action.Value._choice_0.DateValue.Value;
        }
        else if (path.Length >= 1 && path[0] == 'c')
        {
            // cas_gen and cis_klic both start with 'c', so they share this branch and are told
            // apart by length (7 against 8) and by the remaining characters.
            if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
            {
                cas_gen = action.Value._choice_0.TimeValue.Value;
            }
            else if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c')
            {
                cis_klic = action.Value._choice_0.StringValue;
            }
        }
        
        else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_')
        {
            // ver_nclp and ver_ds share the ver_ prefix and are told apart by length, 8 against 6.
            if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p')
            {
                ver_nclp = action.Value._choice_0.StringValue;
            }
            else if (path.Length == 6 && path[4] == 'd' && path[5] == 's')
            {
                ver_ds = action.Value._choice_0.StringValue;
            }
        }
        
        else if (path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l')
        {
            uzivatel = action.Value._choice_0.StringValue;
        }
        else if (path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's')
        {
            // The e_vs prefix covers e_vsid, e_vsname and e_vsverid, which have lengths 6, 8 and
            // 9.
            if (path.Length == 6 && path[4] == 'i' && path[5] == 'd')
            {
                e_vsid = action.Value._choice_0.StringValue;
            }
            else if (path.Length == 8 && path[4] == 'n' && path[5] == 'a' && path[6] == 'm' && path[7] == 'e')
            {
                e_vsname = action.Value._choice_0.StringValue;
            }
            else if (path.Length == 9 && path[4] == 'v' && path[5] == 'e' && path[6] == 'r' && path[7] == 'i' && path[8] == 'd')
            {
                e_vsverid = action.Value._choice_0.StringValue;
            }
        }
   }
   
   /// <summary>
   /// Untyped entry point. newVersion is cast to _asfirmaType, so a null passes through, while an
   /// object of another type throws InvalidCastException.
   /// </summary>
   public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
   {
      	return GetActions(ctx, (_asfirmaType)newVersion);
   }
   
   /// <summary>
   /// Lists the actions that turn this object, the old version, into newVersion. With a null
   /// newVersion it emits a create action for this. It then compares a blank object, built without
   /// defaults and with VETA null, against this, so every set attribute and every VETA row shows up
   /// as a change.
   /// </summary>
   public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _asfirmaType newVersion)
   {
      	List <DocumentAction> ret = new List <DocumentAction>();
      	var o = this;
      	if (newVersion == null)
         {
         	o = new _asfirmaType(false);
				newVersion = this;
      		ret.AddCreateAction(this);
				ret.AddRange(o.GetActions(ctx, newVersion));
				return ret;
			}
			// Rows are matched between the two versions by klic + " " + n55, the same key
			// ProcessDocumentAction uses to find rows.
			ret.AddObjectCollectionUpdate<asfirmaVetaType, string>(ctx, "VETA", o.VETA, newVersion.VETA,  x=>x.klic + " " + x.n55  );

      		
   
   // Nullable values count as different when only one side has a value, or when both have values
   // that are unequal. Null against a date is an update; null against null is not.
   if (o.dat_gen.HasValue != newVersion.dat_gen.HasValue || (o.dat_gen.HasValue && o.dat_gen.Value != newVersion.dat_gen.Value)  )
			ret.AddUpdate("dat_gen",o.dat_gen,newVersion.dat_gen);

      		
   
   if (o.cas_gen.HasValue != newVersion.cas_gen.HasValue || (o.cas_gen.HasValue && o.cas_gen.Value != newVersion.cas_gen.Value)  )
			ret.AddUpdate("cas_gen",o.cas_gen,newVersion.cas_gen);

      		
   // The string attributes use the string != operator, which compares contents, so null and ""
   // count as different.
   if (o.ver_nclp != newVersion.ver_nclp)
				ret.AddUpdate("ver_nclp",o.ver_nclp,newVersion.ver_nclp);

      		
   if (o.ver_ds != newVersion.ver_ds)
				ret.AddUpdate("ver_ds",o.ver_ds,newVersion.ver_ds);

      		
   if (o.uzivatel != newVersion.uzivatel)
				ret.AddUpdate("uzivatel",o.uzivatel,newVersion.uzivatel);

      		
   if (o.cis_klic != newVersion.cis_klic)
				ret.AddUpdate("cis_klic",o.cis_klic,newVersion.cis_klic);

      		
   if (o.e_vsid != newVersion.e_vsid)
				ret.AddUpdate("e_vsid",o.e_vsid,newVersion.e_vsid);

      		
   if (o.e_vsname != newVersion.e_vsname)
				ret.AddUpdate("e_vsname",o.e_vsname,newVersion.e_vsname);

      		
   if (o.e_vsverid != newVersion.e_vsverid)
				ret.AddUpdate("e_vsverid",o.e_vsverid,newVersion.e_vsverid);

      
      return ret;
   }



		#endregion
   	#region Members
   	
   				protected BindingList<asfirmaVetaType> _VETA;
   		[obvaRel.Util.Field(Label="VETA",  Optional=true, NodeUri="_asfirmaType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
   	   [System.Xml.Serialization.XmlElement("VETA")]
   		[System.Runtime.Serialization.DataMemberAttribute(Name="VETA")]
   	   public BindingList<asfirmaVetaType> VETA
   	   {
   	      
   	      get
   			{return _VETA;}
   	      
   	      // Replacing the list sets __Parent on every row and hooks ListChanged on the new list,
   	      // so rows added later get this object as parent and each list change calls
   	      // NotifyListener. Assigning the same list instance does nothing, and assigning null only
   	      // raises the notification.
   	      set
   			{
   				
   				if(value==_VETA)return;
   					_VETA=value; 
   				if(value!=null)
   				{
   					foreach(var o in value)
   					{
   						o.__Parent=this;
   					}
   					VETA.ListChanged+=	(sender,e)=>
   					{
            			// Only ItemAdded updates __Parent, and a null entry at the new index is
            			// skipped. NotifyListener runs for every list change type, including
            			// removals and resets.
            			if(e.ListChangedType == ListChangedType.ItemAdded)
   						if(VETA[e.NewIndex]!=null)
   						{
   							VETA[e.NewIndex].__Parent=this;
   						}
   						this.NotifyListener(new PropertyChangedEventArgs("VETA"));
   					};
   				}
   				NotifyPropertyChanged("VETA");
   				}
   	   }
   				protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
   		[obvaRel.Util.Field(Label="dat_gen", Required=true, Optional=false, NodeUri="_asfirmaType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
   	   
   		[System.Runtime.Serialization.DataMemberAttribute(Name="dat_gen")]
   	   public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen
   	   {
   	      get
   			{return _dat_gen;}
   	      
   	      set
   			{
   				
   				// Equal values return early, so no notification fires when nothing changes. The
   				// other attribute setters below follow the same pattern.
   				if(value==_dat_gen)return;
   					_dat_gen=value; 
   				
   				NotifyPropertyChanged("dat_gen");
   				}
   	   }
   				protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
   		[obvaRel.Util.Field(Label="cas_gen", Required=true, Optional=false, NodeUri="_asfirmaType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
   	   
   		[System.Runtime.Serialization.DataMemberAttribute(Name="cas_gen")]
   	   public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen
   	   {
   	      get
   			{return _cas_gen;}
   	      
   	      set
   			{
   				
   				if(value==_cas_gen)return;
   					_cas_gen=value; 
   				
   				NotifyPropertyChanged("cas_gen");
   				}
   	   }
   				protected string _ver_nclp;
   		/// <summary>
   		/// MinLength and MaxLength here mirror the 1-to-8 checks in ValidateVer_nclp, while the
   		/// DataAnnotations MaxLength(8) carries only the upper bound.
   		/// </summary>
   		[obvaRel.Util.Field(Label="ver_nclp",MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_asfirmaType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
   	   	   [System.ComponentModel.DataAnnotations.MaxLength(8)]
   		[System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
   		[System.Runtime.Serialization.DataMemberAttribute(Name="ver_nclp")]
   	   public string ver_nclp
   	   {
   	      get
   			{return _ver_nclp;}
   	      
   	      set
   			{
   				
   				if(value==_ver_nclp)return;
   					_ver_nclp=value; 
   				
   				NotifyPropertyChanged("ver_nclp");
   				}
   	   }
   				protected string _ver_ds;
   		[obvaRel.Util.Field(Label="ver_ds",MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_asfirmaType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
   	   	   [System.ComponentModel.DataAnnotations.MaxLength(8)]
   		[System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
   		[System.Runtime.Serialization.DataMemberAttribute(Name="ver_ds")]
   	   public string ver_ds
   	   {
   	      get
   			{return _ver_ds;}
   	      
   	      set
   			{
   				
   				if(value==_ver_ds)return;
   					_ver_ds=value; 
   				
   				NotifyPropertyChanged("ver_ds");
   				}
   	   }
   				protected string _uzivatel;
   		[obvaRel.Util.Field(Label="uzivatel",MinLength=1, MaxLength=50,  Optional=true, NodeUri="_asfirmaType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
   	   	   [System.ComponentModel.DataAnnotations.MaxLength(50)]
   		[System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
   		[System.Runtime.Serialization.DataMemberAttribute(Name="uzivatel")]
   	   public string uzivatel
   	   {
   	      get
   			{return _uzivatel;}
   	      
   	      set
   			{
   				
   				if(value==_uzivatel)return;
   					_uzivatel=value; 
   				
   				NotifyPropertyChanged("uzivatel");
   				}
   	   }
   				protected string _cis_klic;
   		[obvaRel.Util.Field(Label="cis_klic",MinLength=1, MaxLength=50,  Optional=true, NodeUri="_asfirmaType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
   	   	   [System.ComponentModel.DataAnnotations.MaxLength(50)]
   		[System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
   		[System.Runtime.Serialization.DataMemberAttribute(Name="cis_klic")]
   	   public string cis_klic
   	   {
   	      get
   			{return _cis_klic;}
   	      
   	      set
   			{
   				
   				if(value==_cis_klic)return;
   					_cis_klic=value; 
   				
   				NotifyPropertyChanged("cis_klic");
   				}
   	   }
   				protected string _e_vsid;
   		[obvaRel.Util.Field(Label="e_vsid",MinLength=1, MaxLength=80,  Optional=true, NodeUri="_asfirmaType:e_vsid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
   	   	   [System.ComponentModel.DataAnnotations.MaxLength(80)]
   		[System.Xml.Serialization.XmlAttribute(AttributeName="e_vsid")]
   		[System.Runtime.Serialization.DataMemberAttribute(Name="e_vsid")]
   	   public string e_vsid
   	   {
   	      get
   			{return _e_vsid;}
   	      
   	      set
   			{
   				
   				if(value==_e_vsid)return;
   					_e_vsid=value; 
   				
   				NotifyPropertyChanged("e_vsid");
   				}
   	   }
   				protected string _e_vsname;
   		[obvaRel.Util.Field(Label="e_vsname",MinLength=1, MaxLength=80,  Optional=true, NodeUri="_asfirmaType:e_vsname", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
   	   	   [System.ComponentModel.DataAnnotations.MaxLength(80)]
   		[System.Xml.Serialization.XmlAttribute(AttributeName="e_vsname")]
   		[System.Runtime.Serialization.DataMemberAttribute(Name="e_vsname")]
   	   public string e_vsname
   	   {
   	      get
   			{return _e_vsname;}
   	      
   	      set
   			{
   				
   				if(value==_e_vsname)return;
   					_e_vsname=value; 
   				
   				NotifyPropertyChanged("e_vsname");
   				}
   	   }
   				protected string _e_vsverid;
   		[obvaRel.Util.Field(Label="e_vsverid",MinLength=1, MaxLength=80,  Optional=true, NodeUri="_asfirmaType:e_vsverid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
   	   	   [System.ComponentModel.DataAnnotations.MaxLength(80)]
   		[System.Xml.Serialization.XmlAttribute(AttributeName="e_vsverid")]
   		[System.Runtime.Serialization.DataMemberAttribute(Name="e_vsverid")]
   	   public string e_vsverid
   	   {
   	      get
   			{return _e_vsverid;}
   	      
   	      set
   			{
   				
   				if(value==_e_vsverid)return;
   					_e_vsverid=value; 
   				
   				NotifyPropertyChanged("e_vsverid");
   				}
   	   }

      /// <summary>
      /// Holds the owning object as a plain object. CopyTo, CopyToAtomic and GetActions neither
      /// copy nor compare it.
      /// </summary>
      [NotMapped]
      [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
      [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="_asfirmaType:__Parent")]
      [System.Xml.Serialization.XmlElement("__Parent")]
      [System.Xml.Serialization.XmlIgnore()]
      public object __Parent
      {get;set;}

      #endregion
   	/// <summary>
   	/// Copies instance to another one. Same as Clone, but returns instance of strongly typed type.
   	/// </summary>
   	public _asfirmaType CopyTo(_asfirmaType dest, MappingContext ctx)
   	{
	    	// When Add returns false, dest was already filled during this mapping, so an object
	    	// reached twice, shared or cyclic, is copied once and the same dest is returned.
	    	if (!ctx.DestInstances.Add(dest))//instance uz prevedena
	    		return dest;
      		
		    // The attributes are copied through dest's setters, so dest raises its own change
		    // notifications.
		    CopyToAtomic(dest);
   		
   		
	    	// Rows are copied only when the source list has items, so a null or empty source
	    	// leaves dest.VETA as it was. Each row is copied into the instance ctx.GetInstance
	    	// supplies for it. The new list is assigned through the setter, so dest becomes the
	    	// parent of the copied rows.
	    	if (this.VETA!=null  && this.VETA.Any())dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<asfirmaVetaType>(o), ctx)).ToBindingList();
   		ctx.AfterCopy(this, dest);
   		return dest;
   	}
   	
   	/// <summary>
   	/// Makes a deep copy through CopyTo with a fresh MappingContext. The target comes from the
   	/// default constructor, so when this VETA is empty the clone keeps its own empty list.
   	/// </summary>
   	public object Clone()
   	{
   		return CopyTo(new _asfirmaType(), new MappingContext());
   	}
   	
   	/// <summary>
   	/// Copies the nine attribute values only and leaves VETA and __Parent untouched.
   	/// </summary>
   	public _asfirmaType CopyToAtomic(_asfirmaType dest)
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
        /// Runs every ASFIRMA VETA row from DataProvider.CiselnikDs through the assetVetaType
        /// checks for vklic and vn55. Each failure is written to Trace together with the offending
        /// klic or n55, and nothing is thrown or returned.
        /// </summary>
        public static void ValidateKeys()
        {
            var assetVeta = new assetVetaType();
            foreach (var veta in DataProvider.CiselnikDs.ASFIRMA.VETA)
            {
                var item = veta;
                assetVeta.vklic = item.klic;
                // A fresh ValidationContext for each row keeps one row's violations out of the
                // next row's report. The single assetVetaType is reused, and only its vklic is
                // overwritten each time.
                ValidationContext ctx = new ValidationContext();
                assetVeta.ValidateVklic(ctx, null);
                if (ctx.Violations.Any())
                    Trace.WriteLine("assetVetaType:vklic: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (ASFIRMA.klic: " + item.klic + ")");
            }


            var assetVetaV55 = new assetVetaType();
            foreach (var veta in DataProvider.CiselnikDs.ASFIRMA.VETA)
            {
                var item = veta;
                assetVetaV55.vn55 = item.n55;
                ValidationContext ctx = new ValidationContext();
                assetVetaV55.ValidateVn55(ctx, null);
                if (ctx.Violations.Any())
                    Trace.WriteLine("assetVetaType:vn55: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (ASFIRMA.n55: " + item.n55 + ")");
            }
        }
        
        /// <summary>
        /// Joins the VETA rows and the attribute values with ", " and drops empty parts. With only
        /// ver_ds "4" and uzivatel "x" set, the result is "4, x". A null dat_gen or cas_gen becomes
        /// "" through string concatenation and is dropped as well.
        /// </summary>
        public override string ToString()
        {
            string[] items =
            {
               VETA==null ?  "" : VETA.Select(o=>""+o).Join(", "),""+dat_gen,""+cas_gen,ver_nclp??"",ver_ds??"",uzivatel??"",cis_klic??"",e_vsid??"",e_vsname??"",e_vsverid??""
            };
   
            
            return items.Where(o=>o!="").Join(", ");
        }
        
        /// <summary>
        /// Builds a display tree node for this object. ctx remembers the node made for each object,
        /// so a second visit copies the children of the earlier node instead of walking the object
        /// again, which keeps repeated or cyclic references from recursing.
        /// </summary>
        public virtual Node ToNode(Node _n=null, INodeMap ctx=null)
        {
            if(ctx==null)ctx=new MappingContextBase();
            if(_n==null)_n=new Node{Name="_asfirmaType"};
            Node existingNode;
            if(ctx.TryGetNode(this, out existingNode))
            {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            }else
            {
                ctx.AddNode(this, _n);
                // The four required attributes are always added with MinOccurs 1, even when they
                // are null. The five optional ones are added only when set.
                _n.Add(new Node{Name="dat_gen",Label="dat_gen", Value=""+dat_gen,ValueObj=dat_gen,MinOccurs=1,MaxOccurs=1});
                _n.Add(new Node{Name="cas_gen",Label="cas_gen", Value=""+cas_gen,ValueObj=cas_gen,MinOccurs=1,MaxOccurs=1});
                _n.Add(new Node{Name="ver_nclp",Label="ver_nclp", Value=ver_nclp??"",ValueObj=ver_nclp,MinOccurs=1,MaxOccurs=1});
                _n.Add(new Node{Name="ver_ds",Label="ver_ds", Value=ver_ds??"",ValueObj=ver_ds,MinOccurs=1,MaxOccurs=1});
                if(uzivatel != null)
                    _n.Add(new Node{Name="uzivatel",Label="uzivatel", Value=uzivatel??"",ValueObj=uzivatel,MinOccurs=0,MaxOccurs=1});
                if(cis_klic != null)
                    _n.Add(new Node{Name="cis_klic",Label="cis_klic", Value=cis_klic??"",ValueObj=cis_klic,MinOccurs=0,MaxOccurs=1});
                if(e_vsid != null)
                    _n.Add(new Node{Name="e_vsid",Label="e_vsid", Value=e_vsid??"",ValueObj=e_vsid,MinOccurs=0,MaxOccurs=1});
                if(e_vsname != null)
                    _n.Add(new Node{Name="e_vsname",Label="e_vsname", Value=e_vsname??"",ValueObj=e_vsname,MinOccurs=0,MaxOccurs=1});
                if(e_vsverid != null)
                    _n.Add(new Node{Name="e_vsverid",Label="e_vsverid", Value=e_vsverid??"",ValueObj=e_vsverid,MinOccurs=0,MaxOccurs=1});
                if (VETA != null)
                {
                    int index = 0;
                    // OfType<ITree> skips null rows. Each row gets its own VETA node with a
                    // 0-based Index, and that node is filled by the row's ToNode using the shared
                    // ctx.
                    foreach (var tnode in VETA.OfType<ITree>())
                    {
                        _n.Add(tnode.ToNode(new Node{Name="VETA", Label="VETA", ValueObj=tnode, Index=index,MinOccurs=0, MaxOccurs=int.MaxValue},ctx));
                        index++;
                    }
      
                }
                // ValueObj links the finished node back to this object.
                _n.ValueObj=this;
                return _n;
            }
        }
      
      
   	}
}
