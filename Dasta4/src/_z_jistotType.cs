/*
 * Holds one element made of nine attributes and a list of VETA child records, and moves it between
 * XML, validation, change actions, copies and a display tree. Deserialize reads the attributes,
 * then the VETA children, through XmlReaderEx and collects errors on the reader; the Stream
 * overload throws them once parsing ends. Property setters act only when the value really changes,
 * and then notify both PropertyChanged subscribers and NotifyListener. The VETA setter also points
 * each item's __Parent at this object. GetActions turns the difference between two instances into
 * DocumentActions, and ProcessDocumentAction applies such actions back by matching their path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4 {
	[FieldAttribute(NodeUri = "_z_jistotType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[DataContract(Name="_z_jistotType", Namespace = "")]
	public class _z_jistotType : INativeSerializable, IValidatable, IVersioned<_z_jistotType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		#region Dependency properties

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// An exception thrown by any subscriber is written to the trace and swallowed, so a
		/// failing handler cannot break the setter that raised it. NotifyListener runs whether or
		/// not anyone is subscribed.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
			if (PropertyChanged != null) {
				try {
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				} catch(Exception ex) {
					Trace.WriteLine(ex.ToString());
				}
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion
		/// <summary>
		/// Starts with an empty VETA list, assigned through the setter so the list-change handler
		/// is attached. Deserialized and cloned instances therefore never begin with a null list.
		/// </summary>
		public _z_jistotType() {
			VETA = new BindingList<z_jistotVetaType>();
			InitDefaults();
		}
		/// <summary>
		/// Leaves VETA null. GetActions uses this form as the empty baseline, so a new object's
		/// list is compared against nothing.
		/// </summary>
		public _z_jistotType(bool initDefaults) {
			if(initDefaults) InitDefaults();
		}
		public virtual void InitDefaults() {
		}

		/// <summary>
		/// Attributes must be written before any child element, because the XmlWriter cannot add
		/// attributes once element content has started.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
			xw.WriteAttribute(this.ver_nclp, "ver_nclp", "");
			xw.WriteAttribute(this.ver_ds, "ver_ds", "");
			xw.WriteAttribute(this.uzivatel, "uzivatel", "");
			xw.WriteAttribute(this.cis_klic, "cis_klic", "");
			xw.WriteAttribute(this.e_vsid, "e_vsid", "");
			xw.WriteAttribute(this.e_vsname, "e_vsname", "");
			xw.WriteAttribute(this.e_vsverid, "e_vsverid", "");
			// A null list writes no children. Otherwise each item is written as a "VETA" element,
			// in list order.
			if(this.VETA != null)
				foreach(INativeSerializable o in this.VETA)
					xw.WriteSerializableElement(o, "VETA", "");
		}
		/// <summary>
		/// Wraps the attributes and children in an element named "_z_jistotType" in the empty
		/// namespace.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("_z_jistotType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader to be on this element's start tag. Each attribute that is present is
		/// parsed inside xr.Try with its schema location, so a bad value goes to the reader's error
		/// handling instead of being read without checks.
		/// </summary>
		public static _z_jistotType Deserialize(XmlReaderEx xr) {
			_z_jistotType o = new _z_jistotType();
			if(xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
			if(xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
			if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
			if(xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
			if(xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
			if(xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
			if(xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
			if(xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
			if(xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
			// Moves back from the last attribute to the element itself, so that IsEmptyElement and
			// Depth describe the element and not an attribute.
			xr.MoveToElement();
			if(!xr.IsEmptyElement) { // - 'z_jistot'
				// The element's depth marks where its end tag sits. The recovery loop below stops
				// at that depth.
				int parentDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Moves onto the first child node. The loop then reads consecutive VETA start
				// elements only, and each item's Deserialize leaves the reader just past its own
				// element.
				xr.Read();
				BindingList<z_jistotVetaType> a = new BindingList<z_jistotVetaType>();
				while(z_jistotVetaType.CanDeserialize(xr, "VETA", "")) {
					a.Add(z_jistotVetaType.Deserialize(xr));
				}
				// Assigning through the setter replaces the constructor's empty list and sets
				// __Parent on every parsed item.
				o.VETA = a;
				// Anything other than the closing tag is reported. For example, in an element
				// holding a VETA and then a foo, the loop stops on foo, one exception is added,
				// and reading skips ahead to the closing tag at parentDepth.
				if(xr.NodeType != XmlNodeType.EndElement) { // Nenačtené prvky: ~VETA
					xr.AddException(new UnexpectedNodeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=814});
					while(xr.Read() && xr.Depth != parentDepth); // Přeskočit obsah, který se nepodařilo načíst.
				} 
			} 
			else xr.ObjectParsingStart(o);
			// Steps past the end tag, or past the empty element, so the caller's reader is left on
			// the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
        }
		/// <summary>
		/// Puts both exceptions thrown during parsing and content left after the root on the
		/// reader's list. ThrowExceptionsIfAny then reports them together before any result is
		/// returned.
		/// </summary>
		public static _z_jistotType Deserialize(Stream sr, String path = null) {
			using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
				_z_jistotType o = null;
				try {
					o = Deserialize(xr);
					if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch(Exception e) {
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		/// <summary>
		/// The string is encoded as UTF-8 bytes before parsing.
		/// </summary>
		public static _z_jistotType Deserialize(String s) {
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static _z_jistotType DeserializeFromFile(String path) {
			using(FileStream fs = File.OpenRead(path)) {
				return Deserialize(fs);
			}
		}

		/// <summary>
		/// Only the file read is asynchronous: the whole file is buffered in memory, rewound to
		/// position 0, and parsed synchronously.
		/// </summary>
		public static async Task<_z_jistotType> DeserializeFromFileAsync(string path) {
			using (MemoryStream getStream = new MemoryStream()) {
				using (FileStream fs = File.OpenRead(path)) {
					await fs.CopyToAsync(getStream);
				}
				getStream.Position = 0;
				return Deserialize(getStream);
			}
		}

		/// <summary>
		/// True only on a start element whose name and namespace both match. Because of this, end
		/// tags, text and other elements end the child loops.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// An anonymous call builds its own path from a counter kept in the context. For example,
		/// path "root" and a counter result of 0 give "root/z_jistot[1]"; a null counter result
		/// adds no brackets. calledFromDerived skips the before and after hooks, so a derived type
		/// can run them itself.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, String path = null, Boolean anonymous = true, Boolean calledFromDerived = false, Int32? index = 0) {
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if(anonymous) {
				index = ctx.GetCountOfElementAndIncrement("z_jistot");
                path = (path==null ? "" : path+"/")+"z_jistot" + (index != null ? "["+(index + 1) + "]" : "");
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
		/// Each item is validated with an explicit 1-based path and a 0-based index. The third
		/// item, for example, gets ".../VETA[3]" and index 2.
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, String path = null) {
			if(VETA != null && VETA.Count() > 0) {
				Int32 i = 0;
				foreach(IValidatable o in VETA) {
					o.Validate(ctx, (path==null?"":path+"/")+"VETA[" + (i + 1) + "]", anonymous:false, calledFromDerived:false, index:i);
					i++;
				}
			}
		}
		public void ValidateDat_gen(ValidationContext ctx, String path = null) {
			if(this.dat_gen != null) {
			} else ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required") {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=869});
		}
		public void ValidateCas_gen(ValidationContext ctx, String path = null) {
			if(this.cas_gen != null) {
			} else ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required") {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=870});
		}
		/// <summary>
		/// Required string with 1 to 8 characters. Null gives "Required", "" gives "MinLength", and
		/// a 9-character value gives "MaxLength". The same rules apply to ver_ds.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx, String path = null) {
			if(this.ver_nclp != null) {
				if(this.ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=871});
				if(this.ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=871});
			} else ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required") {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=871});
		}
		public void ValidateVer_ds(ValidationContext ctx, String path = null) {
			if(this.ver_ds != null) {
				if(this.ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=872});
				if(this.ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=872});
			} else ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required") {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=872});
		}
		/// <summary>
		/// An optional attribute: null adds no violation, but an empty string still breaks
		/// MinLength 1 and more than 50 characters breaks MaxLength. cis_klic follows the same
		/// rules.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, String path = null) {
			if(this.uzivatel != null) {
				if(this.uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=873});
				if(this.uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=873});
			} 
		}
		public void ValidateCis_klic(ValidationContext ctx, String path = null) {
			if(this.cis_klic != null) {
				if(this.cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=874});
				if(this.cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=874});
			} 
		}
		/// <summary>
		/// Optional, with a length of 1 to 80 characters. The same rules apply to e_vsname and
		/// e_vsverid.
		/// </summary>
		public void ValidateE_vsid(ValidationContext ctx, String path = null) {
			if(this.e_vsid != null) {
				if(this.e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", this.e_vsid.Length, this.e_vsid) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=875});
				if(this.e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", this.e_vsid.Length, this.e_vsid) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=875});
			} 
		}
		public void ValidateE_vsname(ValidationContext ctx, String path = null) {
			if(this.e_vsname != null) {
				if(this.e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", this.e_vsname.Length, this.e_vsname) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=876});
				if(this.e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", this.e_vsname.Length, this.e_vsname) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=876});
			} 
		}
		public void ValidateE_vsverid(ValidationContext ctx, String path = null) {
			if(this.e_vsverid != null) {
				if(this.e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=877});
				if(this.e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=877});
			} 
		}
		#region Serializable fields
		#region Attribute
		/// <summary>
		/// Block and both access-control objects are left out of XML output and data mapping.
		/// </summary>
		[NotMapped]
		[XmlIgnore]
		public BlockType Block { get; set; }

		/// <summary>
		/// Created on first read and never replaced, so callers always get the same non-null
		/// instance.
		/// </summary>
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControl {
			get {
				return _AccessControl ?? (_AccessControl = new AccessControl());
			}
		}
		AccessControl _AccessControl;

		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControlPrev {
			get {
				return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
			}
		}
		AccessControl _AccessControlPrev;

		/// <summary>
		/// Compares the path character by character, grouped by shared prefixes. A null path
		/// becomes "" and, like any path that matches nothing, changes nothing. VETA actions find
		/// an existing item by its klic, with a null klic treated as "": update applies child-block
		/// changes to that item, delete removes it, and insert appends the supplied values.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			string path = action.Path ?? "";
			if(path.Length==4 && path[0]=='V' && path[1]=='E' && path[2]=='T' && path[3]=='A') { // 'VETA'
				if(action.ActionKind == "insert") {
					VETA.AddRange(action.GetValues<z_jistotVetaType>());
				} else if(action.ActionKind == "update") {
					action.ChildBlocks.ApplyChanges<z_jistotVetaType>(VETA.GetValue<z_jistotVetaType, string>(action.Key, x=>x.klic??""));
				} else if(action.ActionKind == "delete") {
					z_jistotVetaType itm = VETA.GetValue<z_jistotVetaType, string>(action.Key, x=>x.klic??"");
					VETA.Remove(itm);
				}
			} else if(path.Length==7 && path[0]=='d' && path[1]=='a' && path[2]=='t' && path[3]=='_' && path[4]=='g' && path[5]=='e' && path[6]=='n') { // dat_gen
				dat_gen = action.Value._choice_0.DateValue.Value;
			} else if(path.Length>=1 && path[0]=='c') { // 4-4,3-3
				if(path.Length==7 && path[1]=='a' && path[2]=='s' && path[3]=='_' && path[4]=='g' && path[5]=='e' && path[6]=='n') { // cas_gen
					cas_gen = action.Value._choice_0.TimeValue.Value;
				} else if(path.Length==8 && path[1]=='i' && path[2]=='s' && path[3]=='_' && path[4]=='k' && path[5]=='l' && path[6]=='i' && path[7]=='c') { // cis_klic
					cis_klic = action.Value._choice_0.StringValue;
				} 
			} else if(path.Length>=4 && path[0]=='v' && path[1]=='e' && path[2]=='r' && path[3]=='_') { // 8-8,2-2
				if(path.Length==8 && path[4]=='n' && path[5]=='c' && path[6]=='l' && path[7]=='p') { // ver_nclp
					ver_nclp = action.Value._choice_0.StringValue;
				} else if(path.Length==6 && path[4]=='d' && path[5]=='s') { // ver_ds
					ver_ds = action.Value._choice_0.StringValue;
				} 
			} else if(path.Length==8 && path[0]=='u' && path[1]=='z' && path[2]=='i' && path[3]=='v' && path[4]=='a' && path[5]=='t' && path[6]=='e' && path[7]=='l') { // uzivatel
				uzivatel = action.Value._choice_0.StringValue;
			} else if(path.Length>=4 && path[0]=='e' && path[1]=='_' && path[2]=='v' && path[3]=='s') { // 4-4,4-5,4-6
				if(path.Length==6 && path[4]=='i' && path[5]=='d') { // e_vsid
					e_vsid = action.Value._choice_0.StringValue;
				} else if(path.Length==8 && path[4]=='n' && path[5]=='a' && path[6]=='m' && path[7]=='e') { // e_vsname
					e_vsname = action.Value._choice_0.StringValue;
				} else if(path.Length==9 && path[4]=='v' && path[5]=='e' && path[6]=='r' && path[7]=='i' && path[8]=='d') { // e_vsverid
					e_vsverid = action.Value._choice_0.StringValue;
				} 
			} 
		}

		/// <summary>
		/// The cast throws InvalidCastException for any other type. A null argument passes through
		/// and leads to the creation branch.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (_z_jistotType)newVersion);
		}
		/// <summary>
		/// With no new version, this object counts as newly created. A create action is emitted,
		/// and then an empty instance, built without defaults, is compared against this one, so
		/// every non-null field and every VETA item shows up as a change. Otherwise this object is
		/// the old state; for example, ver_ds "1" against "2" adds exactly one update.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, _z_jistotType newVersion) {
			List<DocumentAction> actions = new List<DocumentAction>();
			_z_jistotType old = this;
			if(newVersion == null) {
				old = new _z_jistotType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(old.GetActions(ctx, newVersion));
				return actions;
			}
			actions.AddObjectCollectionUpdate<z_jistotVetaType, string>(ctx, "VETA", old.VETA, newVersion.VETA, x => x.klic??"");
			{
			Date? pv=old.dat_gen, nv=newVersion.dat_gen;
			// An update is added when exactly one side is null, or when both have values that
			// differ. Two nulls count as equal.
			if(pv != null && nv != null ? pv != nv : pv != nv) actions.AddUpdate("dat_gen", old.dat_gen, newVersion.dat_gen);
			}
			{
			Time? pv=old.cas_gen, nv=newVersion.cas_gen;
			if(pv != null && nv != null ? pv != nv : pv != nv) actions.AddUpdate("cas_gen", old.cas_gen, newVersion.cas_gen);
			}
			// String != compares contents ordinally, so equal text held in two different string
			// objects gives no action.
			if(old.ver_nclp != newVersion.ver_nclp) actions.AddUpdate("ver_nclp", old.ver_nclp, newVersion.ver_nclp);
			if(old.ver_ds != newVersion.ver_ds) actions.AddUpdate("ver_ds", old.ver_ds, newVersion.ver_ds);
			if(old.uzivatel != newVersion.uzivatel) actions.AddUpdate("uzivatel", old.uzivatel, newVersion.uzivatel);
			if(old.cis_klic != newVersion.cis_klic) actions.AddUpdate("cis_klic", old.cis_klic, newVersion.cis_klic);
			if(old.e_vsid != newVersion.e_vsid) actions.AddUpdate("e_vsid", old.e_vsid, newVersion.e_vsid);
			if(old.e_vsname != newVersion.e_vsname) actions.AddUpdate("e_vsname", old.e_vsname, newVersion.e_vsname);
			if(old.e_vsverid != newVersion.e_vsverid) actions.AddUpdate("e_vsverid", old.e_vsverid, newVersion.e_vsverid);
			return actions;
		}
		#endregion

		#region Attribute
		[XmlElement(ElementName="VETA")]
		[DataMember(Name="VETA")]
		[FieldAttribute(Label="VETA", Optional=true, NodeUri="_z_jistotType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public BindingList<z_jistotVetaType> VETA {
			// Assigning a different list points __Parent of every current item at this object. It
			// also subscribes to ListChanged, so later additions get the same parent and every
			// list change notifies the "VETA" listener. Assigning the same instance does nothing,
			// and null clears the list without adding a handler.
			get {
				return _VETA;
			} 
			set {
				if(value != _VETA) {
					_VETA = value;
					if(value != null) {
						foreach(var _item in value) _item.__Parent = this;
						VETA.ListChanged += (sender,e)=>{
							if(e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) {
								value[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("VETA"));
						};
					}
					NotifyPropertyChanged();
				} 
			} 
		}
		protected BindingList<z_jistotVetaType> _VETA;
		#endregion

		#region Attribute
		[FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="_z_jistotType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="dat_gen")]
		public Date? dat_gen {
			get {
				return _dat_gen;
			} 
			set {
				Date? _tmp = value;
				Date? _tmp2 = _dat_gen;
				// Null and a value count as different, so clearing or setting the field raises a
				// notification, while two nulls do not.
				if(_tmp != null && _tmp2 != null ? _tmp != _tmp2 : _tmp != _tmp2) {
					_dat_gen = value;
					NotifyPropertyChanged();
				} 
			} 
		}
		protected Date? _dat_gen;
		#endregion

		#region Attribute
		[FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="_z_jistotType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="cas_gen")]
		public Time? cas_gen {
			get {
				return _cas_gen;
			} 
			set {
				Time? _tmp = value;
				Time? _tmp2 = _cas_gen;
				if(_tmp != null && _tmp2 != null ? _tmp != _tmp2 : _tmp != _tmp2) {
					_cas_gen = value;
					NotifyPropertyChanged();
				} 
			} 
		}
		protected Time? _cas_gen;
		#endregion

		#region Attribute
		[XmlAttribute(AttributeName = "ver_nclp")]
		[MaxLength(8)]
		[FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_z_jistotType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="ver_nclp")]
		public String ver_nclp {
			get {
				return _ver_nclp;
			} 
			set {
				// An equal string, even one held in a different object, raises no notification.
				if(value != _ver_nclp) {
					_ver_nclp = value;
					NotifyPropertyChanged();
				} 
			} 
		}
		protected String _ver_nclp;
		#endregion

		#region Attribute
		[XmlAttribute(AttributeName = "ver_ds")]
		[MaxLength(8)]
		[FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_z_jistotType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="ver_ds")]
		public String ver_ds {
			get {
				return _ver_ds;
			} 
			set {
				if(value != _ver_ds) {
					_ver_ds = value;
					NotifyPropertyChanged();
				} 
			} 
		}
		protected String _ver_ds;
		#endregion

		#region Attribute
		[XmlAttribute(AttributeName = "uzivatel")]
		[MaxLength(50)]
		[FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_z_jistotType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="uzivatel")]
		public String uzivatel {
			get {
				return _uzivatel;
			} 
			set {
				if(value != _uzivatel) {
					_uzivatel = value;
					NotifyPropertyChanged();
				} 
			} 
		}
		protected String _uzivatel;
		#endregion

		#region Attribute
		[XmlAttribute(AttributeName = "cis_klic")]
		[MaxLength(50)]
		[FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_z_jistotType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="cis_klic")]
		public String cis_klic {
			get {
				return _cis_klic;
			} 
			set {
				if(value != _cis_klic) {
					_cis_klic = value;
					NotifyPropertyChanged();
				} 
			} 
		}
		protected String _cis_klic;
		#endregion

		#region Attribute
		[XmlAttribute(AttributeName = "e_vsid")]
		[MaxLength(80)]
		[FieldAttribute(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_z_jistotType:e_vsid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="e_vsid")]
		public String e_vsid {
			get {
				return _e_vsid;
			} 
			set {
				if(value != _e_vsid) {
					_e_vsid = value;
					NotifyPropertyChanged();
				} 
			} 
		}
		protected String _e_vsid;
		#endregion

		#region Attribute
		[XmlAttribute(AttributeName = "e_vsname")]
		[MaxLength(80)]
		[FieldAttribute(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="_z_jistotType:e_vsname", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="e_vsname")]
		public String e_vsname {
			get {
				return _e_vsname;
			} 
			set {
				if(value != _e_vsname) {
					_e_vsname = value;
					NotifyPropertyChanged();
				} 
			} 
		}
		protected String _e_vsname;
		#endregion

		#region Attribute
		[XmlAttribute(AttributeName = "e_vsverid")]
		[MaxLength(80)]
		[FieldAttribute(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_z_jistotType:e_vsverid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="e_vsverid")]
		public String e_vsverid {
			get {
				return _e_vsverid;
			} 
			set {
				if(value != _e_vsverid) {
					_e_vsverid = value;
					NotifyPropertyChanged();
				} 
			} 
		}
		protected String _e_vsverid;
		#endregion

		#region Element
		/// <summary>
		/// The VETA setter assigns this on child items. For this object it holds whichever
		/// container set it.
		/// </summary>
		[XmlElement(ElementName="__Parent")]
		[XmlIgnore]
		[NotMapped]
		[DataMember(Name="__Parent")]
		[FieldAttribute(Required=true, Optional=false, NodeUri="_z_jistotType:__Parent")]
		public object __Parent { get; set; }
		#endregion

		#endregion
		#region Cloning
		/// <summary>
		/// The first time a destination is used it is recorded in the context, and a repeated
		/// request returns it at once, which stops copying that is cyclic or repeated. Each VETA
		/// item is copied into the instance the context maps to that source item, so an item shared
		/// by two lists gets a single copy. A null or empty list leaves dest.VETA as it was.
		/// </summary>
		public _z_jistotType CopyTo(_z_jistotType dest, MappingContext ctx) {
			if(!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			if(VETA != null && VETA.Any())	dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<z_jistotVetaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// A fresh instance, with its own empty list, and a fresh context, so no earlier mappings
		/// are reused.
		/// </summary>
		public object Clone() {
			return this.CopyTo(new _z_jistotType(), new MappingContext());
		}
		/// <summary>
		/// Copies only the nine attribute values, through the setters, so dest raises a
		/// notification for each value that differs. VETA and __Parent are not touched.
		/// </summary>
		public _z_jistotType CopyToAtomic(_z_jistotType dest) {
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
		#endregion

		/// <summary>
		/// Puts each klic from the shared Z_JISTOT list into a scratch uaType and runs that type's
		/// jistota_kod check. A new context per key keeps violations from piling up, and problems
		/// are only written to the trace.
		/// </summary>
		public static void ValidateKeys() {
			urn_cz__mzcr_ns_dasta_ds4_ds_ip.uaType ua = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.uaType();
			foreach(z_jistotVetaType z_jistot in DataProvider.CiselnikDs.Z_JISTOT.VETA) {
				ua.jistota_kod = z_jistot.klic;
				var ctx = new ValidationContext();
				ua.ValidateJistota_kod(ctx);
				if(ctx.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType:jistota_kod: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (Z_JISTOT.klic: " + z_jistot.klic + ")");
			}
		}

        /// <summary>
        /// Joins the VETA item texts and the attribute values with ", " and drops empty parts. With
        /// an empty list, null dates, ver_nclp "1", ver_ds "2" and the rest null, the result is "1,
        /// 2".
        /// </summary>
        public override string ToString()
        {
            return new[] { 
VETA == null ? "": VETA.Select(o => o+"").Join(", "), 
dat_gen+"", 
cas_gen+"", 
ver_nclp ?? "", 
ver_ds ?? "", 
uzivatel ?? "", 
cis_klic ?? "", 
e_vsid ?? "", 
e_vsname ?? "", 
e_vsverid ?? "" 
            }.Where(o => o != "").Join(", ");
        }
        /// <summary>
        /// The context remembers nodes already built. A repeat visit copies the earlier node's
        /// children into _n instead of recursing, which keeps shared or cyclic references from
        /// looping.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if(ctx == null) ctx = new MappingContextBase();
            if(_n == null) _n = new Node() {Name="_z_jistotType"};
            Node n;
            if(ctx.TryGetNode(this, out n)) {
                 _n.AddChildrenFromTypeNode(n);
                 return _n;
            }
            // Registered before the children are built, so a child that points back to this object
            // finds the existing node.
            ctx.AddNode(this, _n);
            // The four required attributes always get a node, with empty text when null. The
            // optional ones below get a node only when they are non-null.
            _n.Add(new Node {Name="dat_gen", Label="dat_gen", Value=dat_gen+"", ValueObj=dat_gen, MinOccurs=1, MaxOccurs=1});
            _n.Add(new Node {Name="cas_gen", Label="cas_gen", Value=cas_gen+"", ValueObj=cas_gen, MinOccurs=1, MaxOccurs=1});
            _n.Add(new Node {Name="ver_nclp", Label="ver_nclp", Value=ver_nclp ?? "", ValueObj=ver_nclp, MinOccurs=1, MaxOccurs=1});
            _n.Add(new Node {Name="ver_ds", Label="ver_ds", Value=ver_ds ?? "", ValueObj=ver_ds, MinOccurs=1, MaxOccurs=1});
            if(uzivatel != null) _n.Add(new Node {Name="uzivatel", Label="uzivatel", Value=uzivatel ?? "", ValueObj=uzivatel, MinOccurs=0, MaxOccurs=1});
            if(cis_klic != null) _n.Add(new Node {Name="cis_klic", Label="cis_klic", Value=cis_klic ?? "", ValueObj=cis_klic, MinOccurs=0, MaxOccurs=1});
            if(e_vsid != null) _n.Add(new Node {Name="e_vsid", Label="e_vsid", Value=e_vsid ?? "", ValueObj=e_vsid, MinOccurs=0, MaxOccurs=1});
            if(e_vsname != null) _n.Add(new Node {Name="e_vsname", Label="e_vsname", Value=e_vsname ?? "", ValueObj=e_vsname, MinOccurs=0, MaxOccurs=1});
            if(e_vsverid != null) _n.Add(new Node {Name="e_vsverid", Label="e_vsverid", Value=e_vsverid ?? "", ValueObj=e_vsverid, MinOccurs=0, MaxOccurs=1});
            // Only items that implement ITree become children. Index counts those items from 0 in
            // list order, and each is converted with the same context.
            if(VETA != null) {
                Int32 j=0;
                foreach(ITree o in VETA.OfType<ITree>())
                {
                    _n.Add(o.ToNode(new Node(){ Name ="VETA", Label="VETA", ValueObj=o, Index = j++, MinOccurs =0, MaxOccurs=Int32.MaxValue}, ctx));
                }
            }
            _n.ValueObj = this;
            return _n;
        }
	}
}
