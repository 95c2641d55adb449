/*
 * Holds one enahrady record for XML exchange: nine header attributes (generation date and time,
 * versions, user, key and e_vs fields) plus a list of VETA child items. Deserialize reads the
 * attributes and VETA elements into a new instance, and Serialize writes them back in the same
 * order. Property setters raise change notifications and give each VETA item a back-reference to
 * its owner. Validate checks the stored values against the schema limits repeated in the property
 * attributes. GetActions and ProcessDocumentAction form a pair: one turns the difference between
 * two versions into path-keyed actions, and the other applies such actions to an instance.
 */
using Dasta4;
using obvaRel.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Xml;
using System.Xml.Serialization;
namespace Dasta4
{
	/// <summary>
	/// Each attribute is a nullable value or string, so absence is represented as null. VETA is the
	/// only child collection, and its items are told apart by the key "klic nazev".
	/// </summary>
	[DataContract(Name = "_enahradyType", Namespace = "")]
	[Field(NodeUri = "_enahradyType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public class _enahradyType : 
		INativeSerializable, 
		IValidatable, 
		IVersioned<_enahradyType>, 
		IProcessActions, 
		ITree,
		INotifyPropertyChanged,
		ICloneable
	{
	    #region Constructors 
		
		/// <summary>
		/// Starts with an empty VETA list, so a default-built instance, including one built by
		/// Deserialize or Clone, never has a null collection.
		/// </summary>
		public _enahradyType() 
		{
			VETA = new BindingList<enahradyVetaType>();
			InitDefaults();
		}
		/// <summary>
		/// Leaves VETA null whatever the flag is. GetActions relies on this to get a fully empty
		/// baseline to diff against.
		/// </summary>
		public _enahradyType(bool  initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		#endregion Constructors

		#region Defaults and Initializations 
	
		public virtual void InitDefaults()
		{
		}
	    #endregion Defaults and Initializations

		#region Support Code 
	
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Subscriber exceptions are caught and traced, so one failing handler cannot abort the
		/// setter that called this. NotifyListener sits outside the try and runs even after such a
		/// failure.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string /*!*/ propertyName = "")
		{
			try
			{
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
        #endregion Support Code

		#region Serialization Support
	
		/// <summary>
		/// Writes only attributes and child elements, with no wrapping element. Callers either open
		/// the element themselves or use SerializeAsElement.
		/// </summary>
		public virtual void Serialize( /*!*/XmlWriter /*!*/ xw)
		{
			xw.WriteAttribute(XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
			xw.WriteAttribute(ver_nclp, "ver_nclp", "");
			xw.WriteAttribute(ver_ds, "ver_ds", "");
			xw.WriteAttribute(uzivatel, "uzivatel", "");
			xw.WriteAttribute(cis_klic, "cis_klic", "");
			xw.WriteAttribute(e_vsid, "e_vsid", "");
			xw.WriteAttribute(e_vsname, "e_vsname", "");
			xw.WriteAttribute(e_vsverid, "e_vsverid", "");
	
			// A null VETA writes no children, which gives the same output as an empty list.
			if (VETA != null) {
				foreach(INativeSerializable el in VETA)
					xw.WriteSerializableElement(el, "VETA", "");
			}
		}
	
	
		public virtual void SerializeAsElement( /*!*/XmlWriter /*!*/ xw)
		{
			xw.WriteStartElement("_enahradyType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader to be on the enahrady element. It returns with the reader moved past
		/// that element, including its end tag, so a parent can go straight on to the next sibling.
		/// </summary>
		public static _enahradyType Deserialize( /*!*/XmlReaderEx /*!*/ xr)
		{
			_enahradyType o = new _enahradyType();
			
			// Each attribute is optional in the input. Parse failures go through xr.Try with a
			// schema reference instead of stopping the read, so one bad value still leaves the
			// other attributes filled.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", 877);

			// Moves back from the attribute nodes to the element, so that IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			if( !xr.IsEmptyElement) 
			{
				// Stores the element depth for the recovery loop below, which reads until the
				// reader comes back to this depth.
				var parentDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				
				{
					// Collects only a consecutive run of VETA elements. The first node that is not
					// a VETA element ends the loop. The fresh list replaces the one made by the
					// constructor.
					BindingList<enahradyVetaType> al = new BindingList<enahradyVetaType>();
					while(enahradyVetaType.CanDeserialize(xr, "VETA", ""))
						al.Add(enahradyVetaType.Deserialize(xr));
					o.VETA = al;
				}

				// Anything other than the end tag here means an unexpected child. It is recorded,
				// and the rest of the element's content is skipped so parsing can go on after it.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr)
					{
						XsdPath = @"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd",
						XsdLineNr = 103
					});
					while(xr.Read() && xr.Depth != parentDepth) ;
				}
			}
			else
				xr.ObjectParsingStart(o);
			
			// Consumes the end tag, or the self-closing element when there is no content.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
	
		/// <summary>
		/// Errors are gathered instead of thrown during parsing. Trailing content after the root
		/// element adds a NotFullyParsedException. All collected problems are then raised together
		/// through ThrowExceptionsIfAny before the result is returned.
		/// </summary>
		public static _enahradyType Deserialize( /*!*/Stream /*!*/ sr, string path = null)
		{
    		using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
			{
				_enahradyType result = null;
                try
                {
   					result = _enahradyType.Deserialize(xr);
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
				catch (Exception ex)
				{
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return result;
			}
		}

	
		/// <summary>
		/// The string is encoded as UTF-8 bytes, and parsing then goes through the stream overload,
		/// with the same error collection.
		/// </summary>
		public static _enahradyType Deserialize( /*!*/string /*!*/ s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		public static _enahradyType DeserializeFromFile( /*!*/string /*!*/ path)
		{
			using (FileStream s = File.OpenRead(path))
			{
				return Deserialize(s);
			}
		}
		
		/// <summary>
		/// Only the file read is asynchronous. The file is buffered in memory and then parsed
		/// synchronously.
		/// </summary>
		public static async Task<_enahradyType> DeserializeFromFileAsync( /*!*/string /*!*/ path)
		{
			using (var inp = new MemoryStream())
			using (var srcFile = File.OpenRead(path))
			{
				await srcFile.CopyToAsync(inp);
				// CopyToAsync leaves the buffer positioned at its end, so it must be rewound or
				// the parser would see an empty stream.
				inp.Position = 0;
				return Deserialize(inp);
			}
		}
		
		
		/// <summary>
		/// True only when the reader is on an element start with exactly this local name and
		/// namespace. An empty namespace string matches unqualified elements.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
	
    	#endregion Serialization Support

		#region Validation 

		/// <summary>
		/// Builds the element path, checks the children first and then each attribute, and reports
		/// problems to ctx instead of throwing. The before-hook and the extended validation run
		/// only when the call does not come from a derived type, so each happens once per object.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			if (anonymous)
			{
				// In anonymous mode the index comes from a counter in ctx. For example, parent
				// path "root" with counter 0 gives "root/enahrady[1]", and a null index leaves out
				// the brackets.
				index = ctx.GetCountOfElementAndIncrement("enahrady");
				path = (path == null ? "" : (path + "/")) + "enahrady" + (index != null ? ("[" + (index + 1) + "]") : "");
			}
			// 'this' child nodes:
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

			// Extended validation:
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// Child paths are numbered from 1 while the index passed down counts from 0. Two items
		/// under "x" become "x/VETA[1]" and "x/VETA[2]". Children are validated as non-anonymous,
		/// so they keep the path given here.
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, string path = null)
		{
			if (VETA != null && VETA.Count() > 0)
			{
				int i=0;
				foreach (IValidatable o in VETA)
				{
					o.Validate(ctx, (path == null ? "" : (path + "/")) + "VETA[" + (i+1) + "]", false, false, i++);
				}
			}		
		}
		
		public void ValidateDat_gen(ValidationContext ctx, string path = null)
		{
			// dat_gen is required, so an unset value adds a Required violation at
			// "path[@dat_gen]".
			if (!dat_gen.HasValue) // minOccurs=1, maxOccurs=1
				ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = @"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 869 });
		}
		
		public void ValidateCas_gen(ValidationContext ctx, string path = null)
		{
			if (!cas_gen.HasValue) // minOccurs=1, maxOccurs=1
				ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = @"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 870 });
		}
		
		public void ValidateVer_nclp(ValidationContext ctx, string path = null)
		{
			// ver_nclp is required and must be 1 to 8 characters long. An empty string gives
			// MinLength, and "123456789" (9 characters) gives MaxLength with limit "8".
			if (ver_nclp != null) // check only singular values.
			{
				if (ver_nclp.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = @"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 871 });
				if (ver_nclp.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = @"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 871 });
			}
			else 
				ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = @"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 871 });
		}
		
		public void ValidateVer_ds(ValidationContext ctx, string path = null)
		{
			// Same rule as ver_nclp: required, length 1 to 8.
			if (ver_ds != null) // check only singular values.
			{
				if (ver_ds.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = @"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 872 });
				if (ver_ds.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = @"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 872 });
			}
			else 
				ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = @"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 872 });
		}
		
		public void ValidateUzivatel(ValidationContext ctx, string path = null)
		{
			// uzivatel is optional, so null passes. A value that is present must have 1 to 50
			// characters.
			if (uzivatel != null) // check only singular values.
			{
				if (uzivatel.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = @"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 873 });
				if (uzivatel.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = @"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 873 });
			}
		}
		
		public void ValidateCis_klic(ValidationContext ctx, string path = null)
		{
			// Optional. When present it must have 1 to 50 characters.
			if (cis_klic != null) // check only singular values.
			{
				if (cis_klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = @"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 874 });
				if (cis_klic.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = @"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 874 });
			}
		}
		
		public void ValidateE_vsid(ValidationContext ctx, string path = null)
		{
			// Optional. When present it must have 1 to 80 characters.
			if (e_vsid != null) // check only singular values.
			{
				if (e_vsid.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid) { XsdPath = @"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 875 });
				if (e_vsid.Length > 80)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid) { XsdPath = @"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 875 });
			}
		}
		
		public void ValidateE_vsname(ValidationContext ctx, string path = null)
		{
			// Optional. When present it must have 1 to 80 characters.
			if (e_vsname != null) // check only singular values.
			{
				if (e_vsname.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname) { XsdPath = @"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 876 });
				if (e_vsname.Length > 80)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname) { XsdPath = @"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 876 });
			}
		}
		
		public void ValidateE_vsverid(ValidationContext ctx, string path = null)
		{
			// Optional. When present it must have 1 to 80 characters.
			if (e_vsverid != null) // check only singular values.
			{
				if (e_vsverid.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid) { XsdPath = @"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 877 });
				if (e_vsverid.Length > 80)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid) { XsdPath = @"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 877 });
			}
		}
		
		#endregion Validation

		#region Doc properties
		
		/// <summary>
		/// Backing fields for the lazily created access-control objects. They are excluded from
		/// serialization.
		/// </summary>
		[NonSerialized]
		private AccessControl _AccessControl;
		[NonSerialized]
		private AccessControl _AccessControlPrev;
		[NotMapped]
		[XmlIgnore]
		public BlockType Block { get; set; }
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl
		{
			get
			{
				// Created on first read, so callers always get a non-null object.
				return _AccessControl ?? (_AccessControl = new AccessControl());
			}
		}
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControlPrev
		{
			get
			{
				return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
			}
		}
		
		#endregion Doc properties
		
		#region IProcessActions Members

		/// <summary>
		/// Applies one action by matching its path character by character, grouped by first letter
		/// and length. A path that matches no field is ignored with no effect. For VETA, insert
		/// appends the values, and update and delete find the item by the key "klic nazev"; for
		/// example, klic "A" and nazev "B" give "A B".
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			var path = (action.Path ?? "");
			if (path.Length == 4 && path[0]=='V' && path[1]=='E' && path[2]=='T' && path[3]=='A'){
				if (action.ActionKind == "insert"){
					VETA.AddRange(action.GetValues<enahradyVetaType>());
				}
				else if (action.ActionKind == "update"){
					UtilIVersioned.ApplyChanges<enahradyVetaType>(action.ChildBlocks, VETA.GetValue(action.Key, x => x.klic + " " + x.nazev));
				}
				else if (action.ActionKind == "delete"){
					var myVal = VETA.GetValue(action.Key, x => x.klic + " " + x.nazev);
					VETA.Remove(myVal);
				}
			}
			else if (path.Length == 7 && path[0]=='d' && path[1]=='a' && path[2]=='t' && path[3]=='_' && path[4]=='g' && path[5]=='e' && path[6]=='n')	// dat_gen
			{
				// Scalar fields take their new value from the first choice of action.Value, as a
				// date, a time or a string depending on the field.
				dat_gen = action.Value._choice_0.DateValue.Value;
			}
			else if (path.Length >= 1 && path[0]=='c')
			{
				if (path.Length == 7 && path[1]=='a' && path[2]=='s' && path[3]=='_' && path[4]=='g' && path[5]=='e' && path[6]=='n')	// cas_gen
				{
					cas_gen = action.Value._choice_0.TimeValue.Value;
				}
				else if (path.Length == 8 && path[1]=='i' && path[2]=='s' && path[3]=='_' && path[4]=='k' && path[5]=='l' && path[6]=='i' && path[7]=='c')	// cis_klic
				{
					cis_klic = action.Value._choice_0.StringValue;
				}
			}
			else if (path.Length >= 4 && path[0]=='v' && path[1]=='e' && path[2]=='r' && path[3]=='_')
			{
				if (path.Length == 8 && path[4]=='n' && path[5]=='c' && path[6]=='l' && path[7]=='p')	// ver_nclp
				{
					ver_nclp = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 6 && path[4]=='d' && path[5]=='s')	// ver_ds
				{
					ver_ds = action.Value._choice_0.StringValue;
				}
			}
			else if (path.Length == 8 && path[0]=='u' && path[1]=='z' && path[2]=='i' && path[3]=='v' && path[4]=='a' && path[5]=='t' && path[6]=='e' && path[7]=='l')	// uzivatel
			{
				uzivatel = action.Value._choice_0.StringValue;
			}
			else if (path.Length >= 4 && path[0]=='e' && path[1]=='_' && path[2]=='v' && path[3]=='s')
			{
				if (path.Length == 6 && path[4]=='i' && path[5]=='d')	// e_vsid
				{
					e_vsid = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 8 && path[4]=='n' && path[5]=='a' && path[6]=='m' && path[7]=='e')	// e_vsname
				{
					e_vsname = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 9 && path[4]=='v' && path[5]=='e' && path[6]=='r' && path[7]=='i' && path[8]=='d')	// e_vsverid
				{
					e_vsverid = action.Value._choice_0.StringValue;
				}
			}
		}
		#endregion

		#region IVersioned<_enahradyType> Members

		/// <summary>
		/// Untyped entry point for IVersioned. It casts directly, so a newVersion of another type
		/// throws InvalidCastException.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (_enahradyType)newVersion);
		}

		/// <summary>
		/// Compares this object with newVersion and returns one update per changed attribute, plus
		/// collection actions for VETA matched by "klic nazev". A null newVersion means creation: a
		/// create action is emitted, and then this object is diffed against an empty instance, so
		/// each set value shows up as an update.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, _enahradyType newVersion)
		{
			List<DocumentAction> actions = new List<DocumentAction>();
			_enahradyType o = this;
			if (newVersion == null)
			{
				// The false flag leaves VETA null, so no child appears as already present in the
				// baseline.
				o = new _enahradyType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(o.GetActions(ctx, newVersion));
				return actions;
			}

			// start 'this' element
			UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "VETA", o.VETA, newVersion.VETA, x => x.klic + " " + x.nazev);
			// Uses the == operator on the nullable value, so a change between null and a value
			// counts as a change.
			if (o.dat_gen != newVersion.dat_gen) 
				UtilIVersioned.AddUpdate(actions, "dat_gen", o.dat_gen, newVersion.dat_gen);
			if (o.cas_gen != newVersion.cas_gen) 
				UtilIVersioned.AddUpdate(actions, "cas_gen", o.cas_gen, newVersion.cas_gen);
			if (o.ver_nclp != newVersion.ver_nclp) 
				UtilIVersioned.AddUpdate(actions, "ver_nclp", o.ver_nclp, newVersion.ver_nclp);
			if (o.ver_ds != newVersion.ver_ds) 
				UtilIVersioned.AddUpdate(actions, "ver_ds", o.ver_ds, newVersion.ver_ds);
			if (o.uzivatel != newVersion.uzivatel) 
				UtilIVersioned.AddUpdate(actions, "uzivatel", o.uzivatel, newVersion.uzivatel);
			if (o.cis_klic != newVersion.cis_klic) 
				UtilIVersioned.AddUpdate(actions, "cis_klic", o.cis_klic, newVersion.cis_klic);
			if (o.e_vsid != newVersion.e_vsid) 
				UtilIVersioned.AddUpdate(actions, "e_vsid", o.e_vsid, newVersion.e_vsid);
			if (o.e_vsname != newVersion.e_vsname) 
				UtilIVersioned.AddUpdate(actions, "e_vsname", o.e_vsname, newVersion.e_vsname);
			if (o.e_vsverid != newVersion.e_vsverid) 
				UtilIVersioned.AddUpdate(actions, "e_vsverid", o.e_vsverid, newVersion.e_vsverid);
			return actions;
		}
		#endregion

		#region Properties
		
		/// <summary>
		/// Backing fields. They are protected, so derived types can read them, but writing them
		/// directly skips notification and VETA parent wiring.
		/// </summary>
		protected BindingList<enahradyVetaType> _VETA;
		protected Date? _dat_gen;
		protected Time? _cas_gen;
		protected string _ver_nclp;
		protected string _ver_ds;
		protected string _uzivatel;
		protected string _cis_klic;
		protected string _e_vsid;
		protected string _e_vsname;
		protected string _e_vsverid;

		[XmlElement(ElementName = "VETA")]
		[DataMember(Name = "VETA")]
		[Field(Label = "VETA", Optional = true, NodeUri = "_enahradyType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public BindingList<enahradyVetaType> VETA
		{
			get { return _VETA; }
			// Setting the same list reference does nothing. A new list gets each existing item's
			// __Parent set to this object, and a ListChanged handler sets __Parent on items added
			// later. Both list changes and the replacement itself are reported as "VETA".
			set 
			{ 
				if( value == _VETA) return;
				_VETA = value; 
				if (value != null) {
					foreach (var i in value){
						i.__Parent = this;
					}
					VETA.ListChanged += (sender, e) =>
					{
						// NewIndex is checked for a null item before __Parent is set, because the
						// list may hold null entries.
						if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
						{
                            VETA[e.NewIndex].__Parent = this;
						}
						// List changes reach NotifyListener but do not raise PropertyChanged; only
						// replacing the list does that.
						this.NotifyListener(new PropertyChangedEventArgs("VETA"));
					};
				}
				NotifyPropertyChanged("VETA"); 
			}
		}

		[DataMember(Name = "dat_gen")]
		[Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_enahradyType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public Date? dat_gen
		{
			get { return _dat_gen; }
			set
			{
				// Equal values return early, so handlers see only real changes. The same pattern
				// is used by every scalar setter below.
				if (value == _dat_gen)
					return;
				_dat_gen = value;
				NotifyPropertyChanged("dat_gen");
			}
		}
		
		[DataMember(Name = "cas_gen")]
		[Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_enahradyType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public Time? cas_gen
		{
			get { return _cas_gen; }
			set
			{
				if (value == _cas_gen)
					return;
				_cas_gen = value;
				NotifyPropertyChanged("cas_gen");
			}
		}
		
		[DataMember(Name = "ver_nclp")]
		[Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_enahradyType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(8)]
		[XmlAttribute(AttributeName = "ver_nclp")]
		public string ver_nclp
		{
			get { return _ver_nclp; }
			set
			{
				if (value == _ver_nclp)
					return;
				_ver_nclp = value;
				NotifyPropertyChanged("ver_nclp");
			}
		}
		
		[DataMember(Name = "ver_ds")]
		[Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_enahradyType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(8)]
		[XmlAttribute(AttributeName = "ver_ds")]
		public string ver_ds
		{
			get { return _ver_ds; }
			set
			{
				if (value == _ver_ds)
					return;
				_ver_ds = value;
				NotifyPropertyChanged("ver_ds");
			}
		}
		
		[DataMember(Name = "uzivatel")]
		[Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_enahradyType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(50)]
		[XmlAttribute(AttributeName = "uzivatel")]
		public string uzivatel
		{
			get { return _uzivatel; }
			set
			{
				if (value == _uzivatel)
					return;
				_uzivatel = value;
				NotifyPropertyChanged("uzivatel");
			}
		}
		
		[DataMember(Name = "cis_klic")]
		[Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_enahradyType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(50)]
		[XmlAttribute(AttributeName = "cis_klic")]
		public string cis_klic
		{
			get { return _cis_klic; }
			set
			{
				if (value == _cis_klic)
					return;
				_cis_klic = value;
				NotifyPropertyChanged("cis_klic");
			}
		}
		
		[DataMember(Name = "e_vsid")]
		[Field(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_enahradyType:e_vsid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(80)]
		[XmlAttribute(AttributeName = "e_vsid")]
		public string e_vsid
		{
			get { return _e_vsid; }
			set
			{
				if (value == _e_vsid)
					return;
				_e_vsid = value;
				NotifyPropertyChanged("e_vsid");
			}
		}
		
		[DataMember(Name = "e_vsname")]
		[Field(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_enahradyType:e_vsname", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(80)]
		[XmlAttribute(AttributeName = "e_vsname")]
		public string e_vsname
		{
			get { return _e_vsname; }
			set
			{
				if (value == _e_vsname)
					return;
				_e_vsname = value;
				NotifyPropertyChanged("e_vsname");
			}
		}
		
		[DataMember(Name = "e_vsverid")]
		[Field(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_enahradyType:e_vsverid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(80)]
		[XmlAttribute(AttributeName = "e_vsverid")]
		public string e_vsverid
		{
			get { return _e_vsverid; }
			set
			{
				if (value == _e_vsverid)
					return;
				_e_vsverid = value;
				NotifyPropertyChanged("e_vsverid");
			}
		}

		/// <summary>
		/// Owner reference, set by the parent's collection setter. It is marked NotMapped and
		/// XmlIgnore.
		/// </summary>
		[NotMapped]
		[Field(Required=true, Optional=false, NodeUri="_enahradyType:__Parent")]
		[DataMember(Name="__Parent")]
		[XmlElement(ElementName="__Parent")]
		[XmlIgnore]
		public object __Parent { get; set; }

		#endregion

		#region ToString methods
	
		/// <summary>
		/// Checks every VETA record in DataProvider.CiselnikDs.ENAHRADY: klic through unizfType's
		/// niz_klic rule, then nazev through its niz_text rule. Each failure is traced with the
		/// offending value. A new ValidationContext per record keeps the messages of one record
		/// separate from the others.
		/// </summary>
		public static void ValidateKeys() {
			#pragma warning disable 219
			urn_cz__mzcr_ns_dasta_ds4_ds_ip.unizfType unizfType = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.unizfType();
			enahradyVetaType o;
			ValidationContext vctx;
			foreach (var v in DataProvider.CiselnikDs.ENAHRADY.VETA)
			{
				{
					o = v;
					{
						unizfType.niz_klic = o.klic;
						vctx = new ValidationContext();
						unizfType.ValidateNiz_klic(vctx);
						if (vctx.Violations.Any())
							Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizfType:niz_klic: " + vctx.Violations.Select(x => x.MappedStandaloneMessage).Join(", ") + " (ENAHRADY.klic: " + o.klic + ")");
					}
				}
			}

			{
				urn_cz__mzcr_ns_dasta_ds4_ds_ip.unizfType unizfTextType = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.unizfType();
				foreach (var v in DataProvider.CiselnikDs.ENAHRADY.VETA)
				{
					{
						o = v;
						{
							unizfTextType.niz_text = o.nazev;
							vctx = new ValidationContext();
							unizfTextType.ValidateNiz_text(vctx);
							if (vctx.Violations.Any())
								Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizfType:niz_text: " + vctx.Violations.Select(x => x.MappedStandaloneMessage).Join(", ") + " (ENAHRADY.nazev: " + o.nazev + ")");
						}
					}
				}
			}
			#pragma warning restore 219
		}
		#endregion ToString methods
		#region Copy/Clone Methods

		/// <summary>
		/// ctx.DestInstances makes each destination be filled only once. A repeat returns dest at
		/// once, which stops endless recursion on shared or cyclic references. A null or empty
		/// source VETA leaves dest.VETA as it was.
		/// </summary>
		public _enahradyType CopyTo(_enahradyType dest, MappingContext /*!*/ ctx)
		{
			if(!ctx.DestInstances.Add(dest))
				return dest;
			CopyToAtomic(dest);
			if (this.VETA != null && this.VETA.Any())
				dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<enahradyVetaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		public object Clone()
		{
			// The new instance already has an empty VETA, so a source with no items still clones
			// to an empty list, not to null.
			return CopyTo(new _enahradyType(), new MappingContext());
		}
		
		/// <summary>
		/// Copies only the nine attribute values. Children and __Parent are not touched.
		/// </summary>
		public _enahradyType CopyToAtomic(_enahradyType dest)
		{
			dest.dat_gen = dat_gen;
			dest.cas_gen = cas_gen;
			dest.ver_nclp = ver_nclp;
			dest.ver_ds = ver_ds;
			dest.uzivatel = uzivatel;
			dest.cis_klic = cis_klic;
			dest.e_vsid = e_vsid;
			dest.e_vsname = e_vsname;
			dest.e_vsverid = e_vsverid;
			return dest;
		}
		#endregion Copy/Clone Methods
		
		public override string ToString()
		{
			// The VETA items come first, joined by ", ", followed by each attribute. Parts that
			// are null or empty are dropped, so an instance with only dat_gen set prints just that
			// date.
			var strings = new string[]{VETA == null ? "" : VETA.Select(o => "" + o).Join(", "), "" + dat_gen, "" + cas_gen, "" + ver_nclp, "" + ver_ds, "" + uzivatel, "" + cis_klic, "" + e_vsid, "" + e_vsname, "" + e_vsverid};
			return strings.Where(o => o != "").Join(", ");
		}

		#region INode Members

		/// <summary>
		/// Builds a display tree. If ctx already maps this object to a node, that node's children
		/// are attached instead of being built again, which avoids repeating shared objects.
		/// Required attributes always get a node, even when empty, while optional ones appear only
		/// when they are not null. VETA children are indexed from 0.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null)
				_n = new Node(){Name = "_enahradyType"};
			Node n;
			if (ctx.TryGetNode(this, out n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			// The node is registered before its children are built, so a reference back to this
			// object finds it and does not recurse without end.
			ctx.AddNode(this, _n);
			_n.Add(new Node(){Name="dat_gen", Label="dat_gen", Value="" + this.dat_gen, ValueObj=this.dat_gen, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new Node(){Name="cas_gen", Label="cas_gen", Value="" + this.cas_gen, ValueObj=this.cas_gen, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new Node(){Name="ver_nclp", Label="ver_nclp", Value="" + (this.ver_nclp ?? ""), ValueObj=this.ver_nclp, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new Node(){Name="ver_ds", Label="ver_ds", Value="" + (this.ver_ds ?? ""), ValueObj=this.ver_ds, MinOccurs = 1, MaxOccurs = 1});
			if (this.uzivatel != null)
				_n.Add(new Node(){Name="uzivatel", Label="uzivatel", Value="" + (this.uzivatel ?? ""), ValueObj=this.uzivatel, MinOccurs = 0, MaxOccurs = 1});
			if (this.cis_klic != null)
				_n.Add(new Node(){Name="cis_klic", Label="cis_klic", Value="" + (this.cis_klic ?? ""), ValueObj=this.cis_klic, MinOccurs = 0, MaxOccurs = 1});
			if (this.e_vsid != null)
				_n.Add(new Node(){Name="e_vsid", Label="e_vsid", Value="" + (this.e_vsid ?? ""), ValueObj=this.e_vsid, MinOccurs = 0, MaxOccurs = 1});
			if (this.e_vsname != null)
				_n.Add(new Node(){Name="e_vsname", Label="e_vsname", Value="" + (this.e_vsname ?? ""), ValueObj=this.e_vsname, MinOccurs = 0, MaxOccurs = 1});
			if (this.e_vsverid != null)
				_n.Add(new Node(){Name="e_vsverid", Label="e_vsverid", Value="" + (this.e_vsverid ?? ""), ValueObj=this.e_vsverid, MinOccurs = 0, MaxOccurs = 1});
			if (this.VETA != null)
			{
				int VETAIndex = 0;
				foreach (ITree child in this.VETA.OfType<ITree>())
				{
                    _n.Add(child.ToNode(new Node(){Name="VETA", Label="VETA", ValueObj=child, Index=VETAIndex++, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
				}
			}
            _n.ValueObj=this;
			return _n;
		}

		#endregion
	}
}
