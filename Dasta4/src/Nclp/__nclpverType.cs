/*
 * Maps one XML element to an object and back: attributes for generation date and time, two version
 * strings, a user and a key string, plus a list of VETA child records. The static Deserialize
 * overloads all end up in the reader-based one, which fills the attributes first and then the
 * children. Validate checks required attributes and length ranges and recurses into every VETA
 * item. GetActions compares two instances field by field, ProcessDocumentAction applies such
 * changes back by path, and ToNode builds a tree of the same data. Each property setter raises
 * change notifications only when the value really changes.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
#pragma warning disable 1591        
using String = System.String;
using Enum = System.Enum;
namespace Dasta4.Nclp
{
	/// <summary>
	/// Serializable, validatable, versioned node type; VETA items hold a back-reference to it
	/// through __Parent, which the VETA setter and list handler maintain.
	/// </summary>
	[global::obvaRel.Util.FieldAttribute(NodeUri = "__nclpverType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[System.Runtime.Serialization.DataContractAttribute(Name = "__nclpverType", Namespace = "")]
	public class __nclpverType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<__nclpverType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree,  System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Default construction starts with an empty VETA list, so parsing and
		/// ProcessDocumentAction can append at once, and then runs InitDefaults.
		/// </summary>
		public __nclpverType()
		{
			VETA = new System.ComponentModel.BindingList<global::Dasta4.Nclp._nclpverVetaType>();
			InitDefaults();
		}

		/// <summary>
		/// Unlike the parameterless constructor, this one leaves VETA null; GetActions uses it with
		/// false to get a blank baseline to diff against.
		/// </summary>
		public __nclpverType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}

		public virtual void InitDefaults() {}
				
		#region INotifyPropertyChanged Members
		[field: NonSerialized]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Handler exceptions are written to the trace and swallowed, so one failing subscriber
		/// cannot stop a setter; NotifyListener still runs afterwards.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				if (this.PropertyChanged != null)
        			this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			catch(Exception ex)
			{
        		System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		#endregion
		#region Serialize	
		/// <summary>
		/// Attributes are written before any child element, as XmlWriter requires; the caller owns
		/// the start and end tags, see SerializeAsElement.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
			xw.WriteAttribute(global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
			xw.WriteAttribute(this.ver_nclp, "ver_nclp", "");
			xw.WriteAttribute(this.ver_ds, "ver_ds", "");
			xw.WriteAttribute(this.uzivatel, "uzivatel", "");
			xw.WriteAttribute(this.cis_klic, "cis_klic", "");
			// A null VETA writes no children, the same output as an empty list.
			if (this.VETA != null)
			{
				foreach (global::obvaRel.Util.INativeSerializable d in this.VETA)
				{
					global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, d, "VETA", "");
				}
			}
		}		
		
		/// <summary>
		/// Wraps the attributes and children in a start and end tag named after the type, with an
		/// empty namespace.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("__nclpverType", "");
			this.Serialize(xw);			
			xw.WriteEndElement();
		}
		
		#endregion Serialize
		
		#region DeserializeStatic
		/// <summary>
		/// Expects the reader positioned on this element's start tag and leaves it on the node
		/// after the element's end. Attributes are read first because MoveToAttribute moves off the
		/// element; MoveToElement returns to it before the children.
		/// </summary>
		public static __nclpverType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
		{
			var o = new __nclpverType();
			// Each parse runs inside xr.Try with a schema line number, so one bad attribute value
			// is reported against that location instead of ending the whole parse.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = global::obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
			// An empty element such as <x .../> has no end tag, so only the non-empty branch reads
			// children.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The start depth is kept so unknown trailing content can be skipped until the
				// reader is back at this element's end tag, which has the same depth.
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				var VETAs = new System.ComponentModel.BindingList<global::Dasta4.Nclp._nclpverVetaType>();
				// Only consecutive VETA elements are consumed; the loop stops at the first node
				// that is not a VETA element.
				while(_nclpverVetaType.CanDeserialize(xr, "VETA", ""))
				{
					VETAs.Add(_nclpverVetaType.Deserialize(xr));
				}
				o.VETA = VETAs;

				// Not on the end tag means unrecognised nodes follow the VETA items; they are read
				// past and discarded.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					while (xr.Read() && xr.Depth != depth);
				}
			}
			else
			{
				xr.ObjectParsingStart(o);            					
			}
			// Moves past the end tag, or past the empty element, so the caller continues with the
			// next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Parse errors, and a root that does not reach end of file, are collected on the reader
		/// and thrown together by ThrowExceptionsIfAny; if nothing was collected the parsed object
		/// is returned.
		/// </summary>
		public static __nclpverType Deserialize(Stream sr, string path = null)
		{			
			using (var r = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))			
			{
				__nclpverType o = null;
				try
				{
					o = Deserialize(r);
					// Anything left after the root element, for example a second root, is reported
					// as not fully parsed.
					if (!r.EOF)
						r.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", r));
				}	
				catch(Exception e)
				{
					r.AddException(e);
				}				
				r.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		/// <summary>
		/// The string is encoded as UTF-8 bytes and parsed through the stream overload.
		/// </summary>
		public static __nclpverType Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));	
		}
				
		public static __nclpverType DeserializeFromFile(string path)
		{
			using (Stream sr = File.OpenRead(path))
			{
				return Deserialize(sr);
			}
		}

		/// <summary>
		/// Only the file read is asynchronous: the whole file is copied into memory, rewound to
		/// position 0, then parsed synchronously.
		/// </summary>
		public static async System.Threading.Tasks.Task<__nclpverType> DeserializeFromFileAsync(string path)
		{
			using (var sr = new MemoryStream())
			{			    
				using (var fs = File.OpenRead(path))
				{
					await fs.CopyToAsync(sr);
				}
				sr.Position = 0;
				return Deserialize(sr);
			}
		}


	
		/// <summary>
		/// True only when the reader is on an element node whose local name and namespace both
		/// match exactly.
		/// </summary>
		public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		#endregion DeserializeStatic

		#region Validate
		/// <summary>
		/// With anonymous true the path gets a numbered _nclpver segment from a per-context
		/// counter; if the counter returns 0 and path is "r", the path becomes "r/_nclpver[1]".
		/// calledFromDerived skips the before and after context hooks so a derived type can run
		/// them once itself.
		/// </summary>
		public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
			index = ctx.GetCountOfElementAndIncrement("_nclpver");
				path = (path == null ? "" : path + "/") + "_nclpver" + (index.HasValue ? "["+(index + 1)+"]" : "");	
			}
			
			// Children are checked before this object's own attributes, so their violations are
			// added to the context first.
			this.ValidateVETA(ctx, path);

			ValidateDat_gen(ctx, path);


			ValidateCas_gen(ctx, path);
			ValidateVer_nclp(ctx, path);
			ValidateVer_ds(ctx, path);
			ValidateUzivatel(ctx, path);
			ValidateCis_klic(ctx, path);

			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// Items get 1-based paths with anonymous false, so the second item is checked as
		/// "p/VETA[2]" with index 1.
		/// </summary>
		public void ValidateVETA(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{			
			if (VETA != null && VETA.Count() > 0)
			{
				var i = 0;
				foreach (var n in this.VETA)
				{
					n.Validate(ctx, ((path == null ? "" : path + "/") + "VETA" + "[" + (i + 1) + "]"), false, false, i);
					i++;
				}
			}
		}

		/// <summary>
		/// dat_gen and cas_gen carry no facets, so only a missing value is reported, as Required.
		/// </summary>
		public void ValidateDat_gen(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.dat_gen.HasValue)
			{
			}
			else
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required", null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 428 });
		}

		public void ValidateCas_gen(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.cas_gen.HasValue)
			{
			}
			else
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required", null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 429 });
		}

		/// <summary>
		/// ver_nclp and ver_ds are required and must hold 1 to 8 characters: an empty string yields
		/// MinLength, a nine-character string yields MaxLength, and null yields Required.
		/// </summary>
		public void ValidateVer_nclp(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.ver_nclp != null)
			{
				if (this.ver_nclp.Length < 1)
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 });
				if (this.ver_nclp.Length > 8)
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 });
			}
			else
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required", null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 });
		}

		public void ValidateVer_ds(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.ver_ds != null)
			{
				if (this.ver_ds.Length < 1)
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 });
				if (this.ver_ds.Length > 8)
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 });
			}
			else
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required", null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 });
		}

		/// <summary>
		/// uzivatel and cis_klic are optional, so null adds nothing; a present value must hold 1 to
		/// 50 characters.
		/// </summary>
		public void ValidateUzivatel(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.uzivatel != null)
			{
				if (this.uzivatel.Length < 1)
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 432 });
				if (this.uzivatel.Length > 50)
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 432 });
			}
		}

		public void ValidateCis_klic(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.cis_klic != null)
			{
				if (this.cis_klic.Length < 1)
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 433 });
				if (this.cis_klic.Length > 50)
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 433 });
			}
		}

		#endregion Validate
		#region Block
		[XmlIgnore]
		[NotMapped]
		public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
		#endregion Block
		
		#region AccessControl
		private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		[XmlIgnore]
		[NotMapped]
		public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
			get { 
				// Created lazily on first read, so the getter never returns null;
				// AccessControlPrev below works the same way.
				return this._AccessControl ?? (this._AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}
		private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[XmlIgnore]
		[NotMapped]
		public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			get { 
				return this._AccessControlPrev ?? (this._AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}
		#endregion AccessControl


		#region ProcessDocumentAction
		/// <summary>
		/// Applies one change, such as a GetActions result, chosen by comparing action.Path one
		/// character at a time; a null path is treated as empty, and a path matching no field is
		/// ignored.
		/// </summary>
		public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			var p = action.Path ?? "";
			if (p.Length == 4 && p[0]=='V' && p[1]=='E' && p[2]=='T' && p[3]=='A')
			{
				// insert appends all values from the action; delete removes one matching item; any
				// other kind on VETA does nothing.
				if (action.ActionKind == "insert")
				{
					VETA.AddRange(action.GetValues<_nclpverVetaType>());
				}
				else if (action.ActionKind == "delete")
				{
					// The removed item is found by content: it is the VETA entry whose GetActions
					// against the previous value yields no actions. Single throws if no entry, or
					// more than one, matches.
					var val = (_nclpverVetaType)action.PrevValue._choice_0.AnyValue[0];
					var toRemove = VETA.Where(o => o.GetActions(new global::obvaRel.Xsd.ActionsContext(), val).Count == 0).Single();
					VETA.Remove(toRemove);
				}
			}
			else if (p.Length == 7 && p[0]=='d' && p[1]=='a' && p[2]=='t' && p[3]=='_' && p[4]=='g' && p[5]=='e' && p[6]=='n')
			{
				this.dat_gen = action.Value._choice_0.DateValue.Value;
			}
			else if (p.Length >= 1 && p[0]=='c') 
			{
				 if (p.Length == 7 && p[1]=='a' && p[2]=='s' && p[3]=='_' && p[4]=='g' && p[5]=='e' && p[6]=='n')
				{
					this.cas_gen = action.Value._choice_0.TimeValue.Value;
				} else if (p.Length == 8 && p[1]=='i' && p[2]=='s' && p[3]=='_' && p[4]=='k' && p[5]=='l' && p[6]=='i' && p[7]=='c')
				{
					this.cis_klic = action.Value._choice_0.StringValue;
				}
			}
			else if (p.Length >= 4 && p[0]=='v' && p[1]=='e' && p[2]=='r' && p[3]=='_') 
			{
				 // After the ver_ prefix, length 8 selects ver_nclp and length 6 selects ver_ds.
				 if (p.Length == 8 && p[4]=='n' && p[5]=='c' && p[6]=='l' && p[7]=='p')
				{
					this.ver_nclp = action.Value._choice_0.StringValue;
				} else if (p.Length == 6 && p[4]=='d' && p[5]=='s')
				{
					this.ver_ds = action.Value._choice_0.StringValue;
				}
			}
			else if (p.Length == 8 && p[0]=='u' && p[1]=='z' && p[2]=='i' && p[3]=='v' && p[4]=='a' && p[5]=='t' && p[6]=='e' && p[7]=='l')
			{
				this.uzivatel = action.Value._choice_0.StringValue;
			}
		}
		#endregion ProcessDocumentAction
		#region GetActions
		/// <summary>
		/// The object overload casts, so passing a different type throws InvalidCastException.
		/// </summary>
		public List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (__nclpverType)newVersion);
		}
		public List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, __nclpverType newVersion)
		{
			var a = new List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			var oldVersion = this;
			// A null newVersion means this object is new: a create action is emitted, then a blank
			// instance is diffed against this one, so each set field also produces an update.
			if (newVersion == null)
			{
				oldVersion = new __nclpverType(false);
				newVersion = this;
				a.AddCreateAction(this);
				a.AddRange(oldVersion.GetActions(ctx, newVersion));
				return a;
			}

			// The collection diff comes first, so VETA actions come before attribute updates in
			// the returned list.
			a.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA);

			// Each field is compared with !=, so strings differ by content; e.g. ver_ds changing
			// from "A" to "B" adds one update with both values.
			if (oldVersion.dat_gen != newVersion.dat_gen)	a.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
			if (oldVersion.cas_gen != newVersion.cas_gen)	a.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
			if (oldVersion.ver_nclp != newVersion.ver_nclp)	a.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
			if (oldVersion.ver_ds != newVersion.ver_ds)	a.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
			if (oldVersion.uzivatel != newVersion.uzivatel)	a.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
			if (oldVersion.cis_klic != newVersion.cis_klic)	a.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
			return a;
		}
		#endregion GetActions
		#region Properties
		/// <summary>
		/// Backing list for VETA, exposed through the property, whose setter wires parent links and
		/// change events.
		/// </summary>
		protected System.ComponentModel.BindingList<global::Dasta4.Nclp._nclpverVetaType> _VETA;

		[global::System.Runtime.Serialization.DataMember(Name = "VETA")]
		[global::System.Xml.Serialization.XmlElement(ElementName = "VETA")]
		[global::obvaRel.Util.FieldAttribute(Label = "VETA", Optional = true, NodeUri = "__nclpverType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public System.ComponentModel.BindingList<global::Dasta4.Nclp._nclpverVetaType> VETA
		{
			get
			{
				return this._VETA;
			}
			set
			{
				// Assigning the same list again does nothing, so no second ListChanged handler is
				// subscribed.
				if (value != this._VETA)
				{
					this._VETA = value;
					if (value != null)
					{
						// Existing items get this object as parent; the handler below does the
						// same for items added later.
						foreach (var o in value)
						{
							o.__Parent = this;
						}

						// The handler forwards every list change, including removals and edits, to
						// NotifyListener under the name VETA; only ItemAdded also sets the new
						// item's parent.
						this.VETA.ListChanged += (sender, e) => 
						{
							if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null)
							{
								value[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("VETA"));
						};
					}
					NotifyPropertyChanged("VETA");
				}
			}
		}
		protected System.Nullable<global::obvaRel.Xsd.AtomicTypes.Date> _dat_gen;

		[global::obvaRel.Util.FieldAttribute(Label = "dat_gen", Required = true, Optional = false, NodeUri = "__nclpverType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.Runtime.Serialization.DataMember(Name = "dat_gen")]
		public System.Nullable<global::obvaRel.Xsd.AtomicTypes.Date> dat_gen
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
					NotifyPropertyChanged("dat_gen");
				}
			}
		}
		protected System.Nullable<global::obvaRel.Xsd.AtomicTypes.Time> _cas_gen;

		[global::System.Runtime.Serialization.DataMember(Name = "cas_gen")]
		[global::obvaRel.Util.FieldAttribute(Label = "cas_gen", Required = true, Optional = false, NodeUri = "__nclpverType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public System.Nullable<global::obvaRel.Xsd.AtomicTypes.Time> cas_gen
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
					NotifyPropertyChanged("cas_gen");
				}
			}
		}
		protected string _ver_nclp;

		[global::obvaRel.Util.FieldAttribute(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "__nclpverType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.Runtime.Serialization.DataMember(Name = "ver_nclp")]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName = "ver_nclp")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(8)]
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
					NotifyPropertyChanged("ver_nclp");
				}
			}
		}
		protected string _ver_ds;

		[global::obvaRel.Util.FieldAttribute(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "__nclpverType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.Runtime.Serialization.DataMember(Name = "ver_ds")]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName = "ver_ds")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(8)]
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
					NotifyPropertyChanged("ver_ds");
				}
			}
		}
		protected string _uzivatel;

		[global::obvaRel.Util.FieldAttribute(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "__nclpverType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.Runtime.Serialization.DataMember(Name = "uzivatel")]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName = "uzivatel")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(50)]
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
					NotifyPropertyChanged("uzivatel");
				}
			}
		}
		protected string _cis_klic;

		[global::obvaRel.Util.FieldAttribute(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "__nclpverType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.Runtime.Serialization.DataMember(Name = "cis_klic")]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName = "cis_klic")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(50)]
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
					NotifyPropertyChanged("cis_klic");
				}
			}
		}
		/// <summary>
		/// Back-reference to the owning object; set by the owner's collection when this instance is
		/// one of its items.
		/// </summary>
		[global::System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
		[global::System.Runtime.Serialization.DataMember(Name = "__Parent")]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore]
		[global::obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "__nclpverType:__Parent")]
		public object __Parent { get; set; }

		#endregion Properties
 
		#region ToString
		/// <summary>
		/// Joins the non-empty parts with ", ". With only ver_nclp "A" and ver_ds "B" set the
		/// result is "A, B"; null dates and times become "" and are dropped.
		/// </summary>
		public override string ToString()
		{
			var a = new[]
			{
				VETA == null ? "" : VETA.Select(o => o + "").Join(", "),
				dat_gen+"",
				cas_gen+"",
				ver_nclp ?? "",
				ver_ds ?? "",
				uzivatel ?? "",
				cis_klic ?? ""
			};
			return a.Where(o => o != "").Join(", ");
		}		
		#endregion	ToString
		#region ToNode
		/// <summary>
		/// Builds a tree node for this object and its VETA items. ctx maps objects to nodes already
		/// built, so each object is expanded only once per call tree.
		/// </summary>
		public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new global::obvaRel.Util.MappingContextBase();
			if (_n == null)
				_n = new global::obvaRel.Xsd.Node() { Name = "__nclpverType", };

			global::obvaRel.Xsd.Node typeNode;
			// An object met again gets the children of its first node copied in, rather than being
			// walked a second time.
			if (ctx.TryGetNode(this, out typeNode))
			{
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}

			// The object is registered before its children are built, so a child that leads back
			// to it finds the entry instead of recursing without end.
			ctx.AddNode(this, _n);
			_n.Add(new global::obvaRel.Xsd.Node() { Name = "dat_gen", Label = "dat_gen", Value = dat_gen+"", ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1,  });
			_n.Add(new global::obvaRel.Xsd.Node() { Name = "cas_gen", Label = "cas_gen", Value = cas_gen+"", ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1,  });
			_n.Add(new global::obvaRel.Xsd.Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1,  });
			_n.Add(new global::obvaRel.Xsd.Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1,  });
			// Required attributes always get a node, even when null with an empty Value; the
			// optional uzivatel and cis_klic get one only when set.
			if (uzivatel != null)
				_n.Add(new global::obvaRel.Xsd.Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1,  });
			if (cis_klic != null)
				_n.Add(new global::obvaRel.Xsd.Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1,  });
			if (VETA != null)
			{	int i = 0;
				// Only items implementing ITree are added, and i counts only those, so Index is
				// their 0-based position among the added nodes.
				foreach (global::obvaRel.Xsd.ITree o in VETA.OfType<global::obvaRel.Xsd.ITree>())
				{
					_n.Add(o.ToNode(new global::obvaRel.Xsd.Node() { Name = "VETA", Label = "VETA", ValueObj = o, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					i++;
				}
			}
			_n.ValueObj = this;
			return _n;
		}
		#endregion ToNode
	}
}
#pragma warning restore 1591
