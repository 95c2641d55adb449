/*
 * Holds one z_zpbydl record, a list of VETA rows plus nine attributes, and moves it between XML, a
 * validation pass, change-action lists, deep copies and a display tree. Deserialize reads the
 * attributes first and then consecutive VETA children, and it records problems on the reader;
 * Serialize writes them back in the same order. The property setters raise change notifications,
 * and the VETA setter also sets each row's __Parent, which keeps parent links right after parsing,
 * copying or action replay. GetActions compares two instances and produces actions whose paths
 * match the ones ProcessDocumentAction dispatches on, with VETA rows keyed by klic.
 */
#pragma warning disable 1591
#define TRACE
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using _ns=Dasta4;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Dasta4 {
	// @@@ path:  /z_zpbydl/@dat_gen
	// @@@ path:  /z_zpbydl/@cas_gen
	// @@@ path:  /z_zpbydl/@ver_nclp
	// @@@ path:  /z_zpbydl/@ver_ds
	// @@@ path:  /z_zpbydl/@uzivatel
	// @@@ path:  /z_zpbydl/@cis_klic
	// @@@ path:  /z_zpbydl/@e_vsid
	// @@@ path:  /z_zpbydl/@e_vsname
	// @@@ path:  /z_zpbydl/@e_vsverid
	[global::obvaRel.Util.FieldAttribute(NodeUri="_z_zpbydlType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[DataContract(Name="_z_zpbydlType", Namespace="")]
	public class _z_zpbydlType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_z_zpbydlType>, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable  {
		/// <summary>
		/// Starts VETA as an empty list so a default instance can take rows at once; the bool
		/// overload below leaves it null.
		/// </summary>
		public _z_zpbydlType() {
			VETA = new System.ComponentModel.BindingList<_ns.z_zpbydlVetaType>();
			InitDefaults();
		}
		/// <summary>
		/// Leaves every field, VETA included, null; GetActions uses it with false as a blank
		/// baseline, so every set value of the other instance shows up as a difference.
		/// </summary>
		public _z_zpbydlType(bool initDefaults) {
			if(initDefaults)
				InitDefaults();
		}
		public virtual void InitDefaults() {
		}

		#region property changed notification support
		
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Handler exceptions are caught and traced so a failing subscriber cannot break the setter
		/// that called this; NotifyListener runs afterwards in either case.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try {
				if(this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch(Exception ex) {
				Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		#endregion
		
		#region fields
		
		/// <summary>
		/// Backing fields behind the notifying properties; writing them directly skips change
		/// notification and, for _VETA, the parent linking done by the VETA setter.
		/// </summary>
		protected BindingList<_ns.z_zpbydlVetaType> _VETA;
		protected Date? _dat_gen;
		protected Time? _cas_gen;
		protected global::System.String _ver_nclp;
		protected global::System.String _ver_ds;
		protected global::System.String _uzivatel;
		protected global::System.String _cis_klic;
		protected global::System.String _e_vsid;
		protected global::System.String _e_vsname;
		protected global::System.String _e_vsverid;
		
		#endregion
		
		/// <summary>
		/// Writes the nine attributes before any VETA child, since an XmlWriter accepts attributes
		/// only before the element's content; the caller must already have opened the element, as
		/// SerializeAsElement does.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw) {
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
			XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
			XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
			XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
			XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
			XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid", "");
			XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname", "");
			XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid", "");
			// A null list writes no VETA elements, and an empty one gives the same output.
			if(VETA != null) 
				foreach(var item in VETA)
					XmlUtil.WriteSerializableElement(xw, item, "VETA", "");
		}
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("_z_zpbydlType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader on the z_zpbydl start tag and leaves it just past that element's end
		/// tag, or past the empty tag, so a caller can go on with the next sibling.
		/// </summary>
		public static _z_zpbydlType Deserialize(XmlReaderEx xr) {
			var o = new _z_zpbydlType();
			// @@@ attribute:  /z_zpbydl/@dat_gen
			if(xr.MoveToAttribute("dat_gen", ""))
				xr.Try(
					delegate() {
						// A missing attribute leaves the property null; a present one is parsed
						// inside xr.Try, which also receives the schema file and line of that
						// attribute.
						o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
					}
					, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"
					, 869
				);
			// @@@ attribute:  /z_zpbydl/@cas_gen
			if(xr.MoveToAttribute("cas_gen", ""))
				xr.Try(
					delegate() {
						o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString());
					}
					, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"
					, 870
				);
			// @@@ attribute:  /z_zpbydl/@ver_nclp
			if(xr.MoveToAttribute("ver_nclp", ""))
				xr.Try(
					delegate() {
						// String attributes are taken as read, with no length check here; Validate
						// applies the length ranges later.
						o.ver_nclp = xr.ReadContentAsString();
					}
					, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"
					, 871
				);
			// @@@ attribute:  /z_zpbydl/@ver_ds
			if(xr.MoveToAttribute("ver_ds", ""))
				xr.Try(
					delegate() {
						o.ver_ds = xr.ReadContentAsString();
					}
					, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"
					, 872
				);
			// @@@ attribute:  /z_zpbydl/@uzivatel
			if(xr.MoveToAttribute("uzivatel", ""))
				xr.Try(
					delegate() {
						o.uzivatel = xr.ReadContentAsString();
					}
					, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"
					, 873
				);
			// @@@ attribute:  /z_zpbydl/@cis_klic
			if(xr.MoveToAttribute("cis_klic", ""))
				xr.Try(
					delegate() {
						o.cis_klic = xr.ReadContentAsString();
					}
					, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"
					, 874
				);
			// @@@ attribute:  /z_zpbydl/@e_vsid
			if(xr.MoveToAttribute("e_vsid", ""))
				xr.Try(
					delegate() {
						o.e_vsid = xr.ReadContentAsString();
					}
					, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"
					, 875
				);
			// @@@ attribute:  /z_zpbydl/@e_vsname
			if(xr.MoveToAttribute("e_vsname", ""))
				xr.Try(
					delegate() {
						o.e_vsname = xr.ReadContentAsString();
					}
					, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"
					, 876
				);
			// @@@ attribute:  /z_zpbydl/@e_vsverid
			if(xr.MoveToAttribute("e_vsverid", ""))
				xr.Try(
					delegate() {
						o.e_vsverid = xr.ReadContentAsString();
					}
					, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"
					, 877
				);
			// @@@ element:  /z_zpbydl
			xr.MoveToElement();
			// An empty element has no children, so VETA keeps the empty list from the constructor,
			// and only the start notification is needed before the final Read.
			if(!xr.IsEmptyElement) {
				// Depth of the z_zpbydl element itself, used below to find its end tag when
				// unknown content is skipped.
				var curElementDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Moves off the start tag onto the first child node.
				xr.Read();
				// children
				
				// @@@ repeating elements:  /z_zpbydl/VETA
					var tmp0 = new BindingList<_ns.z_zpbydlVetaType>();
					// Takes VETA rows only while they come one after another, so a VETA placed
					// after any other element is not collected and falls into the skipping branch
					// below. The loop relies on each row's Deserialize moving the reader past that
					// row.
					while(_ns.z_zpbydlVetaType.CanDeserialize(xr, "VETA", ""))
						tmp0.Add(z_zpbydlVetaType.Deserialize(xr));
					// Always assigns a new list, so zero rows give an empty VETA rather than a
					// null one, and the setter links each parsed row to this object.
					o.VETA = tmp0;
				// @@@ xsd:any (hmm)
				if(xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					// Anything left before the end tag is recorded rather than thrown. For
					// example, with <VETA/><VETA/><X/> the two rows are kept, X is reported, and
					// reading goes on until the depth drops back to curElementDepth, which is the
					// z_zpbydl end tag.
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=859});
					while(xr.Read()) 
						if(xr.Depth == curElementDepth)
							break;
				}
				
			
				} else xr.ObjectParsingStart(o);
			// Steps past the end tag, or past the empty tag, so the reader sits on whatever
			// follows the element.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o; 
		}
		/// <summary>
		/// path is handed to XmlReaderEx.Create. Parse errors and trailing content are gathered on
		/// the reader instead of propagating one by one, and they are passed to
		/// ThrowExceptionsIfAny before the result is returned.
		/// </summary>
		public static _z_zpbydlType Deserialize(Stream sr, string path=null) {
			using(var xr = XmlReaderEx.Create(sr, null, path)) {
				_z_zpbydlType o = null;
				try {
					o = Deserialize(xr);
					// Content left after the root element counts as a separate problem.
					if(!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch(Exception ex) {
					// Any exception from the parse joins the same collection; o is still null if
					// the exception came from inside Deserialize.
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o; 
			}
		}
		/// <summary>
		/// Encodes the text as UTF-8 bytes and runs the stream overload, so it uses the same error
		/// gathering.
		/// </summary>
		public static _z_zpbydlType Deserialize(string s) {
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		/// <summary>
		/// Reads the file synchronously; the stream is closed whether parsing ends normally or
		/// fails.
		/// </summary>
		public static _z_zpbydlType DeserializeFromFile(string path) {
			using(var fs = System.IO.File.OpenRead(path))
				return _z_zpbydlType.Deserialize(fs);
		}
		/// <summary>
		/// Only the file read is asynchronous: the whole file is copied into memory and then parsed
		/// synchronously.
		/// </summary>
		public static async Task<_z_zpbydlType> DeserializeFromFileAsync(string path) {
			using(var ms = new MemoryStream()) {
				using(var fs = System.IO.File.OpenRead(path))
					await fs.CopyToAsync(ms);
				// CopyToAsync leaves the memory stream at its end, so without this rewind the
				// parser would see no content.
				ms.Position = 0;
				return _z_zpbydlType.Deserialize(ms);
			}
		}
		/// <summary>
		/// True only when the reader is on an element start with that local name and namespace; it
		/// serves as the loop test when repeated children are read.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}


		/// <summary>
		/// With anonymous true, the element counter in ctx decides this record's index and the path
		/// gains a segment. calledFromDerived skips the before and after hooks so that a derived
		/// type can run them once itself.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if(anonymous){
				index = ctx.GetCountOfElementAndIncrement("z_zpbydl");
				// Worked path: path "root" and a counter result of 0 give "root/z_zpbydl[1]". A
				// null path gives "z_zpbydl[1]", and a null index adds no brackets.
				path = (path == null ? "" : path + "/") + "z_zpbydl" + (index == null ? "" : "[" + (index+1) + "]");
			}
				
			// Rows are checked before the attributes, so their violations are added first.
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
			if(!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		
		/// <summary>
		/// Each row gets a 1-based path such as "p/VETA[2]" for the second item, and it is passed
		/// anonymous false together with its 0-based index.
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, string path=null) {
			if(this.VETA != null) {
				if(this.VETA.Count() > 0) {
					int index = 0;
					foreach(var item in this.VETA) {
						item.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (index+1) + "]", false, false, index);
						index++;
					}
				}
		
			}			
		}
		public void ValidateDat_gen(ValidationContext ctx, string path=null) {
			if(dat_gen == null) {
				ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required"){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=869});
			}				
		}
		public void ValidateCas_gen(ValidationContext ctx, string path=null) {
			if(cas_gen == null) {
				ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required"){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=870});
			}				
		}
		/// <summary>
		/// Required, 1 to 8 characters: null gives only Required, "" gives MinLength, and a
		/// 9-character value gives MaxLength. The same rules hold for ver_ds.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx, string path=null) {
			if(ver_nclp != null) {
				if(ver_nclp.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=871});
		
				if(ver_nclp.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=871});
		
			} else {
				ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required"){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=871});
			}				
		}
		public void ValidateVer_ds(ValidationContext ctx, string path=null) {
			if(ver_ds != null) {
				if(ver_ds.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=872});
		
				if(ver_ds.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=872});
		
			} else {
				ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required"){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=872});
			}				
		}
		/// <summary>
		/// Optional: null passes without a violation, but an empty string fails MinLength. Up to 50
		/// characters are allowed, as for cis_klic.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, string path=null) {
			if(uzivatel != null) {
				if(uzivatel.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=873});
		
				if(uzivatel.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=873});
		
			}				
		}
		public void ValidateCis_klic(ValidationContext ctx, string path=null) {
			if(cis_klic != null) {
				if(cis_klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=874});
		
				if(cis_klic.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=874});
		
			}				
		}
		/// <summary>
		/// Optional like uzivatel, with an upper bound of 80 characters that e_vsname and e_vsverid
		/// share.
		/// </summary>
		public void ValidateE_vsid(ValidationContext ctx, string path=null) {
			if(e_vsid != null) {
				if(e_vsid.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=875});
		
				if(e_vsid.Length > 80)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=875});
		
			}				
		}
		public void ValidateE_vsname(ValidationContext ctx, string path=null) {
			if(e_vsname != null) {
				if(e_vsname.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=876});
		
				if(e_vsname.Length > 80)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=876});
		
			}				
		}
		public void ValidateE_vsverid(ValidationContext ctx, string path=null) {
			if(e_vsverid != null) {
				if(e_vsverid.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=877});
		
				if(e_vsverid.Length > 80)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=877});
		
			}				
		}

		#pragma warning restore 1591
		#region properties
		
		/// <summary>
		/// Not written by Serialize, and kept out of XmlSerializer output and mapping by its
		/// attributes.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public BlockType Block { get; set; }
		
		/// <summary>
		/// Created on first read, so the getter never returns null; nothing in this class resets
		/// it.
		/// </summary>
		private AccessControl _AccessControl;
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
		
		private AccessControl _AccessControlPrev;
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
		
		/// <summary>
		/// Applies one action to this object by matching action.Path character by character. A path
		/// that matches none of the branches changes nothing.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
			var path = action.Path ?? "";
			if(path.Length==4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A') {
				// Insert appends rows to the current list. Update and delete look up the row whose
				// klic equals action.Key, treating a null klic as an empty string; any other
				// ActionKind is ignored.
				if(action.ActionKind == "insert") {
					VETA.AddRange(action.GetValues<_ns.z_zpbydlVetaType>());
				} else if(action.ActionKind == "update") {
					action.ChildBlocks.ApplyChanges<_ns.z_zpbydlVetaType>(VETA.GetValue(action.Key, (x) => x.klic ?? ""));
				} else if(action.ActionKind == "delete") {
					_ns.z_zpbydlVetaType toDelete = VETA.GetValue(action.Key, (x) => x.klic ?? "");
					VETA.Remove(toDelete);
				}
			// @@@ DocumentAction union type_str
			} else if(path.Length==7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
				// Only the first choice of the action value is read: the date for dat_gen, the
				// time for cas_gen and the string for the text attributes.
				this.dat_gen = action.Value._choice_0.DateValue.Value;
			// @@@ DocumentAction union type_str
			} else if(path.Length >=1 && path[0] == 'c') {
			if(path.Length==7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
				this.cas_gen = action.Value._choice_0.TimeValue.Value;
			} else if(path.Length==8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c') {
				this.cis_klic = action.Value._choice_0.StringValue;
			}
			// @@@ DocumentAction union type_str
			} else if(path.Length >=4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_') {
			if(path.Length==8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p') {
				this.ver_nclp = action.Value._choice_0.StringValue;
			} else if(path.Length==6 && path[4] == 'd' && path[5] == 's') {
				this.ver_ds = action.Value._choice_0.StringValue;
			}
			// @@@ DocumentAction union type_str
			} else if(path.Length==8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l') {
				this.uzivatel = action.Value._choice_0.StringValue;
			// @@@ DocumentAction union type_str
			} else if(path.Length >=4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's') {
			if(path.Length==6 && path[4] == 'i' && path[5] == 'd') {
				this.e_vsid = action.Value._choice_0.StringValue;
			} else if(path.Length==8 && path[4] == 'n' && path[5] == 'a' && path[6] == 'm' && path[7] == 'e') {
				this.e_vsname = action.Value._choice_0.StringValue;
			} else if(path.Length==9 && path[4] == 'v' && path[5] == 'e' && path[6] == 'r' && path[7] == 'i' && path[8] == 'd') {
				this.e_vsverid = action.Value._choice_0.StringValue;
			}
			}
		}

		#endregion
		
		/// <summary>
		/// Non-generic entry point. A newVersion of another type fails the cast with
		/// InvalidCastException, while null passes through and takes the create path.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (_z_zpbydlType)newVersion);
		}
		
		public List<DocumentAction> GetActions(ActionsContext ctx, _z_zpbydlType newVersion) {
			var actions = new List<DocumentAction>();	
			var oldVersion = this;
			
			// With no new version, this instance is treated as newly created, which gives a create
			// action and then the differences between a blank instance, with all fields null, and
			// this one. For example, if only dat_gen and ver_ds are set, the result is the create
			// action plus two updates, besides whatever the VETA comparison adds for the rows.
			if(newVersion == null) {
				oldVersion = new _z_zpbydlType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
		
			// Rows are matched between the two versions by klic, with null taken as an empty
			// string. Each scalar field then adds one update, only when its value differs, named
			// by the path ProcessDocumentAction expects.
			actions.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, (x) => x.klic ?? "");
			if(oldVersion.dat_gen != newVersion.dat_gen)
				actions.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
			if(oldVersion.cas_gen != newVersion.cas_gen)
				actions.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
			if(oldVersion.ver_nclp != newVersion.ver_nclp)
				actions.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
			if(oldVersion.ver_ds != newVersion.ver_ds)
				actions.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
			if(oldVersion.uzivatel != newVersion.uzivatel)
				actions.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
			if(oldVersion.cis_klic != newVersion.cis_klic)
				actions.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
			if(oldVersion.e_vsid != newVersion.e_vsid)
				actions.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
			if(oldVersion.e_vsname != newVersion.e_vsname)
				actions.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
			if(oldVersion.e_vsverid != newVersion.e_vsverid)
				actions.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
			return actions;
		}
		
		#region ITreeMembers

		#pragma warning restore 1591
		[DataMember(Name="VETA")]
		[XmlElement(ElementName="VETA")]
		[Field(Label="VETA", NodeUri="_z_zpbydlType:VETA", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public BindingList<_ns.z_zpbydlVetaType> VETA {
			get {
				return _VETA;
			}
			set {
				// This is a reference comparison: assigning the list already held does nothing,
				// while a different list with the same rows still relinks and notifies.
				if(value != _VETA) {
					_VETA = value;
					if(value != null) {
						// Every row in the new list gets this object as __Parent, and the list's
						// ListChanged handler keeps that true for rows added later.
						foreach(var item in value)
							item.__Parent = this;
						VETA.ListChanged += delegate(object sender, ListChangedEventArgs e) {
							// Only ItemAdded relinks a row. Other change kinds, including the
							// ItemChanged that BindingList raises when an item is replaced, only
							// forward the notification.
							if(e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
								value[e.NewIndex].__Parent = this;
							this.NotifyListener(new PropertyChangedEventArgs("VETA"));
						};
					}
					// Raised after the parent links are set, so listeners see a list whose rows
					// already point here.
					NotifyPropertyChanged("VETA");
				}
			}				
		}
	
		[DataMember(Name="dat_gen")]
		[Field(Label="dat_gen", Required=true, Optional=false, NodeUri="_z_zpbydlType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public Date? dat_gen {
			get {
				return _dat_gen;
			}
			set { 
				// Notification is raised only when the value actually changes, so setting the same
				// date again is silent.
				if(value != _dat_gen) {
					_dat_gen = value;
					NotifyPropertyChanged("dat_gen");
				}
			}				
		}
	
		[DataMember(Name="cas_gen")]
		[Field(Label="cas_gen", Required=true, Optional=false, NodeUri="_z_zpbydlType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public Time? cas_gen {
			get {
				return _cas_gen;
			}
			set { 
				if(value != _cas_gen) {
					_cas_gen = value;
					NotifyPropertyChanged("cas_gen");
				}
			}				
		}
	
		[DataMember(Name="ver_nclp")]
		[XmlAttribute(AttributeName="ver_nclp")]
		[MaxLength(8)]
		[Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_z_zpbydlType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public global::System.String ver_nclp {
			get {
				return _ver_nclp;
			}
			set {
				// String != compares contents, so setting an equal string taken from another
				// instance raises no notification.
				if(value!=_ver_nclp) {
					_ver_nclp = value;
					NotifyPropertyChanged("ver_nclp");
				}
			}				
		}
	
		[DataMember(Name="ver_ds")]
		[XmlAttribute(AttributeName="ver_ds")]
		[MaxLength(8)]
		[Field(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_z_zpbydlType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public global::System.String ver_ds {
			get {
				return _ver_ds;
			}
			set {
				if(value!=_ver_ds) {
					_ver_ds = value;
					NotifyPropertyChanged("ver_ds");
				}
			}				
		}
	
		[DataMember(Name="uzivatel")]
		[XmlAttribute(AttributeName="uzivatel")]
		[MaxLength(50)]
		[Field(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_z_zpbydlType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public global::System.String uzivatel {
			get {
				return _uzivatel;
			}
			set {
				if(value!=_uzivatel) {
					_uzivatel = value;
					NotifyPropertyChanged("uzivatel");
				}
			}				
		}
	
		[DataMember(Name="cis_klic")]
		[XmlAttribute(AttributeName="cis_klic")]
		[MaxLength(50)]
		[Field(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_z_zpbydlType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public global::System.String cis_klic {
			get {
				return _cis_klic;
			}
			set {
				if(value!=_cis_klic) {
					_cis_klic = value;
					NotifyPropertyChanged("cis_klic");
				}
			}				
		}
	
		[DataMember(Name="e_vsid")]
		[XmlAttribute(AttributeName="e_vsid")]
		[MaxLength(80)]
		[Field(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_z_zpbydlType:e_vsid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public global::System.String e_vsid {
			get {
				return _e_vsid;
			}
			set {
				if(value!=_e_vsid) {
					_e_vsid = value;
					NotifyPropertyChanged("e_vsid");
				}
			}				
		}
	
		[DataMember(Name="e_vsname")]
		[XmlAttribute(AttributeName="e_vsname")]
		[MaxLength(80)]
		[Field(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="_z_zpbydlType:e_vsname", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public global::System.String e_vsname {
			get {
				return _e_vsname;
			}
			set {
				if(value!=_e_vsname) {
					_e_vsname = value;
					NotifyPropertyChanged("e_vsname");
				}
			}				
		}
	
		[DataMember(Name="e_vsverid")]
		[XmlAttribute(AttributeName="e_vsverid")]
		[MaxLength(80)]
		[Field(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_z_zpbydlType:e_vsverid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public global::System.String e_vsverid {
			get {
				return _e_vsverid;
			}
			set {
				if(value!=_e_vsverid) {
					_e_vsverid = value;
					NotifyPropertyChanged("e_vsverid");
				}
			}				
		}
	

		#pragma warning restore 1591
		/// <summary>
		/// Not set anywhere in this class, and neither CopyTo nor Clone copies it.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[Field(Required=true, Optional=false, NodeUri="_z_zpbydlType:__Parent")]
		[XmlElement(ElementName="__Parent")]
		[DataMember(Name="__Parent")]
		public object __Parent { get; set; }

		#pragma warning restore 1591
		#endregion


		#pragma warning restore 1591
		/// <summary>
		/// Returns at once when dest is already in ctx.DestInstances, so a destination reached
		/// twice in one copy is filled only once.
		/// </summary>
		public _z_zpbydlType CopyTo(_z_zpbydlType dest, MappingContext ctx) {
			if(!ctx.DestInstances.Add(dest))
				return dest;
			this.CopyToAtomic(dest);
			// Rows are copied only when the source has some; otherwise dest keeps its own VETA,
			// which for a fresh instance is an empty list. Each row is copied into the instance
			// that ctx.GetInstance gives for it, and assigning through the setter links each copy
			// to dest.
			if(VETA != null && VETA.Any())
				dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<_ns.z_zpbydlVetaType>(o), ctx)).ToBindingList();
			
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Each call uses a fresh MappingContext, so a clone shares no destination instances with
		/// earlier copies.
		/// </summary>
		public object Clone() {
			return this.CopyTo(new _z_zpbydlType(), new MappingContext());
		}

		#pragma warning restore 1591
		/// <summary>
		/// Copies the nine attributes through the properties, so dest raises a notification for
		/// each value that changes; VETA and __Parent are left untouched.
		/// </summary>
		public _z_zpbydlType CopyToAtomic(_z_zpbydlType dest) {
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

		#pragma warning restore 1591
		/// <summary>
		/// Checks every klic in the DataProvider Z_ZPBYDL table against the sab_zpbydl_kod rules of
		/// anam_saType and traces each failing value. It throws nothing and returns nothing.
		/// </summary>
		public static void ValidateKeys() {
			var o = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_saType();
			
			foreach(var item in DataProvider.CiselnikDs.Z_ZPBYDL.VETA) {
				// One anam_saType is reused for all rows and only this property changes; the new
				// context for each row keeps violations from piling up across rows.
				o.sab_zpbydl_kod = item.klic;
		
				var ctx = new obvaRel.Xsd.ValidationContext();
				o.ValidateSab_zpbydl_kod(ctx);
				
				if(ctx.Violations.Any())
					Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:sab_zpbydl_kod: " + ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (Z_ZPBYDL.klic: " + item.klic + ")");
			
			}
		}
		#pragma warning restore 1591

		/// <summary>
		/// Empty and null parts are dropped. For example, an empty VETA, null dat_gen and cas_gen,
		/// ver_nclp "A" and ver_ds "B" give "A, B".
		/// </summary>
		public override string ToString() {
			var fields = new string[] {	VETA == null ? "" : VETA.Select(o => "" + o).Join(", "), "" + dat_gen, "" + cas_gen, ver_nclp ?? "", ver_ds ?? "", uzivatel ?? "", cis_klic ?? "", e_vsid ?? "", e_vsname ?? "", e_vsverid ?? "" };

			return fields.Where(o => o != "").Join(", ");
		}
		
		/// <summary>
		/// If ctx already holds a node for this instance, its children are copied into _n instead
		/// of walking the instance again.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if(ctx == null)
				ctx = new obvaRel.Util.MappingContextBase();
			if(_n == null)
				_n = new Node(){Name="_z_zpbydlType"};
			Node typeNode;
			if(ctx.TryGetNode(this, out typeNode)) {
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			// The instance is registered before its children are added, so a later visit to it
			// during the same walk finds the node. Required attributes, dat_gen to ver_ds, are
			// always added, with Value "" when null; optional ones are added only when set.
			ctx.AddNode(this, _n);
			// -attribute- Date? dat_gen
			_n.Add(new Node(){Name="dat_gen", Label="dat_gen", Value="" + dat_gen, ValueObj=dat_gen, MinOccurs=1, MaxOccurs=1});
			// -attribute- Time? cas_gen
			_n.Add(new Node(){Name="cas_gen", Label="cas_gen", Value="" + cas_gen, ValueObj=cas_gen, MinOccurs=1, MaxOccurs=1});
			// -attribute- System.String ver_nclp
			_n.Add(new Node(){Name="ver_nclp", Label="ver_nclp", Value="" + ver_nclp, ValueObj=ver_nclp, MinOccurs=1, MaxOccurs=1});
			// -attribute- System.String ver_ds
			_n.Add(new Node(){Name="ver_ds", Label="ver_ds", Value="" + ver_ds, ValueObj=ver_ds, MinOccurs=1, MaxOccurs=1});
			// -attribute- System.String uzivatel
			if(uzivatel != null)
				_n.Add(new Node(){Name="uzivatel", Label="uzivatel", Value="" + uzivatel, ValueObj=uzivatel, MinOccurs=0, MaxOccurs=1});
			// -attribute- System.String cis_klic
			if(cis_klic != null)
				_n.Add(new Node(){Name="cis_klic", Label="cis_klic", Value="" + cis_klic, ValueObj=cis_klic, MinOccurs=0, MaxOccurs=1});
			// -attribute- System.String e_vsid
			if(e_vsid != null)
				_n.Add(new Node(){Name="e_vsid", Label="e_vsid", Value="" + e_vsid, ValueObj=e_vsid, MinOccurs=0, MaxOccurs=1});
			// -attribute- System.String e_vsname
			if(e_vsname != null)
				_n.Add(new Node(){Name="e_vsname", Label="e_vsname", Value="" + e_vsname, ValueObj=e_vsname, MinOccurs=0, MaxOccurs=1});
			// -attribute- System.String e_vsverid
			if(e_vsverid != null)
				_n.Add(new Node(){Name="e_vsverid", Label="e_vsverid", Value="" + e_vsverid, ValueObj=e_vsverid, MinOccurs=0, MaxOccurs=1});
			//-element- BindingList<z_zpbydlVetaType> VETA
			if(VETA!=null) {
				int index = 0;
				// OfType skips null rows and rows that are not ITree, and index counts only the
				// rows actually added, so the indexes stay contiguous.
				foreach(var item in VETA.OfType<ITree>()) {
					// MaxOccurs equals int.MaxValue and serves as the upper bound on rows, against
					// MinOccurs 0.
					_n.Add(item.ToNode(new Node(){Name="VETA", Label="VETA", ValueObj=item, Index=index, MinOccurs=0, MaxOccurs=2147483647}, ctx));
					index++;
				}
			}
			_n.ValueObj = this;
			return _n;
		}
	}
}
