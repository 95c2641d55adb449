/*
 * Maps one element of the urn:cz-mzcr:ns:dasta:ds4:ds_ip namespace to an object and back: string
 * fields hold its thirteen attributes and its simple child elements, and typed fields and lists
 * hold its nested child objects. Deserialize checks the attributes, reads them, then reads the
 * child elements in one fixed order, and reports problems to the XmlReaderEx instead of throwing.
 * Serialize writes the same data back, attributes first and then children in that same order.
 * Validate runs one check per member against a ValidationContext, and each check adds a
 * SchemaViolation that names the path of the offending node.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Numerics;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	public partial class vrkpaType : INativeSerializable, IValidatable, IVersioned<vrkpaType>, IVersioned, IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// These two lists are created by field initializers, so they are non-null even when the
		/// Boolean constructor leaves the other lists unset.
		/// </summary>
		protected BindingList<String> _multiplex = new BindingList<String>();
		protected BindingList<String> _antigen = new BindingList<String>();
		
		/// <summary>
		/// The vrav, vrac and autor lists below get values only from the parameterless constructor
		/// or from Deserialize; with the Boolean constructor they stay null until assigned.
		/// </summary>
		protected kvantitaType _kvantita;
		protected BindingList<vrkpaType._vravType> _vrav;
		protected BindingList<vrkpaType._vracType> _vrac;
		protected String _dourceni;
		protected String _vrmahn;
		protected String _vrmlpn;
		protected String _vrmzhl;
		protected BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType> _autor;
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _vrkpaAny;
		protected String _agens_kod;
		protected String _agens_text;
		protected String _agens_snmd_k;
		protected String _dalsi_vys;
		protected String _pritomnost;
		protected String _v_mikro;
		protected String _v_kultiv;
		protected String _v_pcr;
		protected String _v_seq;
		protected String _v_antig;
		protected String _druh_veliciny;
		protected String _jednotka;
		protected String _sez;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// A handler that throws is caught and traced, so one faulty subscriber cannot stop the
		/// setter, and NotifyListener is still called afterwards in every case.
		/// </summary>
		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try {
				if(PropertyChanged != null)
					this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			catch(Exception e) {
				global::System.Diagnostics.Trace.WriteLine(e.ToString());
			}
			
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		private AccessControl _AccessControl;
		private AccessControl _AccessControlPrev;
		
		private BlockType _lastmsg;
		private Object _issuer;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="vrkpaType"/> class with default values
		/// </summary>
		public vrkpaType() {
			// Deserialize relies on this constructor, so a parsed object always has non-null lists
			// even when the matching child elements are absent.
			this.vrav = new BindingList<vrkpaType._vravType>();
			this.vrac = new BindingList<vrkpaType._vracType>();
			this.autor = new BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>();
			this.InitDefaults();
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="vrkpaType"/> class with optional initialization of default values
		/// </summary>
		/// <param name="initDefaults">Specify, whether default values should be initialized</param>
		public vrkpaType(Boolean initDefaults) {
			// Unlike the parameterless constructor, this one does not create the vrav, vrac and
			// autor lists.
			if(initDefaults) { this.InitDefaults(); }
		}
		
		/// <summary>
		/// Initializes all default values
		/// </summary>
		public virtual void InitDefaults() {
		}
		
		/// <summary>
		/// Save object as XML
		/// </summary>
		/// <param name="xw"></param>
		public virtual void Serialize(XmlWriter xw) {
			// All attributes go out before any child element, because XmlWriter accepts attributes
			// only while the start tag is still open; moving an attribute write below the first
			// element write would fail.
			XmlUtil.WriteAttribute(xw, this.agens_kod, @"agens_kod", "");
			XmlUtil.WriteAttribute(xw, this.agens_text, @"agens_text", "");
			XmlUtil.WriteAttribute(xw, this.agens_snmd_k, @"agens_snmd_k", "");
			XmlUtil.WriteAttribute(xw, this.dalsi_vys, @"dalsi_vys", "");
			XmlUtil.WriteAttribute(xw, this.pritomnost, @"pritomnost", "");
			XmlUtil.WriteAttribute(xw, this.v_mikro, @"v_mikro", "");
			XmlUtil.WriteAttribute(xw, this.v_kultiv, @"v_kultiv", "");
			XmlUtil.WriteAttribute(xw, this.v_pcr, @"v_pcr", "");
			XmlUtil.WriteAttribute(xw, this.v_seq, @"v_seq", "");
			XmlUtil.WriteAttribute(xw, this.v_antig, @"v_antig", "");
			XmlUtil.WriteAttribute(xw, this.druh_veliciny, @"druh_veliciny", "");
			XmlUtil.WriteAttribute(xw, this.jednotka, @"jednotka", "");
			XmlUtil.WriteAttribute(xw, this.sez, @"sez", "");
			// Each string in the list becomes its own repeated element, in list order; a null list
			// writes nothing.
			if(this.multiplex != null) {
				foreach(String __value in this.multiplex) {
					String __item = __value;
					XmlUtil.WriteElement(xw, __item, @"multiplex", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				}
			}
			if(this.antigen != null) {
				foreach(String __value in this.antigen) {
					String __item = __value;
					XmlUtil.WriteElement(xw, __item, @"antigen", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				}
			}
// Nested objects write their own content through INativeSerializable, under the element name given
// here.
XmlUtil.WriteSerializableElement(xw, this.kvantita, @"kvantita", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			if(this.vrav != null) {
				foreach(vrkpaType._vravType __value in this.vrav) {
					INativeSerializable __item = __value;
					XmlUtil.WriteSerializableElement(xw, __item, @"vrav", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				}
			}
			if(this.vrac != null) {
				foreach(vrkpaType._vracType __value in this.vrac) {
					INativeSerializable __item = __value;
					XmlUtil.WriteSerializableElement(xw, __item, @"vrac", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				}
			}
			XmlUtil.WriteElement(xw, this.dourceni, @"dourceni", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			XmlUtil.WriteElement(xw, this.vrmahn, @"vrmahn", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			XmlUtil.WriteElement(xw, this.vrmlpn, @"vrmlpn", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			XmlUtil.WriteElement(xw, this.vrmzhl, @"vrmzhl", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			if(this.autor != null) {
				foreach(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType __value in this.autor) {
					INativeSerializable __item = __value;
					XmlUtil.WriteSerializableElement(xw, __item, @"autor", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				}
			}
XmlUtil.WriteSerializableElement(xw, this.vrkpaAny, @"vrkpaAny", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}
		/// <summary>
		/// Serialize writes only attributes and children, so this wrapper supplies the enclosing
		/// start and end tags; callers that already wrote the start tag should call Serialize
		/// directly.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("vrkpaType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Read object from XML and return as a new instance of vrkpaType
		/// </summary>
		/// <param name="xr"></param>
		/// <returns>New instance of vrkpaType</returns>
		public static vrkpaType Deserialize(XmlReaderEx xr) {
			// Each attribute is matched by the key namespace + ":" + local name; unqualified
			// attributes have an empty namespace, so they are listed with a leading colon. For
			// example, x in namespace urn:a gives the key "urn:a:x", which is not in the set and
			// is reported. Namespace declarations and xsi attributes are skipped.
			if(xr.MoveToFirstAttribute()) {
				HashSet<String> expectedAttributes = new HashSet<String>() { ":agens_kod", ":agens_text", ":agens_snmd_k", ":dalsi_vys", ":pritomnost", ":v_mikro", ":v_kultiv", ":v_pcr", ":v_seq", ":v_antig", ":druh_veliciny", ":jednotka", ":sez" };
				do {
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1393 });
				} while(xr.MoveToNextAttribute());
			}
			// The object is created only after the attribute scan, and attributes are then fetched
			// by name, so their order in the input does not matter.
			vrkpaType __oo_o = new vrkpaType();
			if(xr.MoveToAttribute("agens_kod", ""))
				xr.Try(() => __oo_o.agens_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1429);
			if(xr.MoveToAttribute("agens_text", ""))
				xr.Try(() => __oo_o.agens_text = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1430);
			if(xr.MoveToAttribute("agens_snmd_k", ""))
				xr.Try(() => __oo_o.agens_snmd_k = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1431);
			if(xr.MoveToAttribute("dalsi_vys", ""))
				xr.Try(() => __oo_o.dalsi_vys = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1432);
			if(xr.MoveToAttribute("pritomnost", ""))
				xr.Try(() => __oo_o.pritomnost = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1433);
			if(xr.MoveToAttribute("v_mikro", ""))
				xr.Try(() => __oo_o.v_mikro = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1434);
			if(xr.MoveToAttribute("v_kultiv", ""))
				xr.Try(() => __oo_o.v_kultiv = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1435);
			if(xr.MoveToAttribute("v_pcr", ""))
				xr.Try(() => __oo_o.v_pcr = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1436);
			if(xr.MoveToAttribute("v_seq", ""))
				xr.Try(() => __oo_o.v_seq = xr.ReadContentAsString());
			if(xr.MoveToAttribute("v_antig", ""))
				xr.Try(() => __oo_o.v_antig = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1437);
			if(xr.MoveToAttribute("druh_veliciny", ""))
				xr.Try(() => __oo_o.druh_veliciny = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1438);
			if(xr.MoveToAttribute("jednotka", ""))
				xr.Try(() => __oo_o.jednotka = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1439);
			if(xr.MoveToAttribute("sez", ""))
				xr.Try(() => __oo_o.sez = xr.ReadContentAsString());
			// Returns the reader from the last attribute to the element node, so that the
			// IsEmptyElement test and Depth refer to the element itself.
			xr.MoveToElement();
			if(!xr.IsEmptyElement) {
				// The element's depth is saved so that recovery from unexpected content can skip
				// forward to this element's end tag.
				int __oo_depth = xr.Depth;
				xr.ObjectParsingStart(__oo_o);
				// Moves onto the first child node; the blocks below then expect the children in
				// this fixed order.
				xr.Read();
				BindingList<String> __oo_in_multiplex = new BindingList<String>();
				// Each loop takes consecutive matching elements and stops at the first one that
				// does not match, or when SkipNill returns true; an element that comes out of
				// order is therefore not read here and is left for the end-element check.
				while(xr.IsElement("multiplex", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) {
					__oo_in_multiplex.Add(xr.ReadElementContentAsString());
				}
				__oo_o.multiplex = __oo_in_multiplex.ToBindingList();
				BindingList<String> __oo_in_antigen = new BindingList<String>();
				while(xr.IsElement("antigen", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) {
					__oo_in_antigen.Add(xr.ReadElementContentAsString());
				}
				__oo_o.antigen = __oo_in_antigen.ToBindingList();
// An optional single child: it is read only when the reader is on a kvantita element in this
// namespace, and otherwise the field stays null.
if(kvantitaType.CanDeserialize(xr, "kvantita", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					__oo_o.kvantita = kvantitaType.Deserialize(xr);
				BindingList<vrkpaType._vravType> __oo_in_vrav = new BindingList<vrkpaType._vravType>();
				while(vrkpaType._vravType.CanDeserialize(xr, "vrav", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					__oo_in_vrav.Add(vrkpaType._vravType.Deserialize(xr));
				}
				__oo_o.vrav = __oo_in_vrav;
				BindingList<vrkpaType._vracType> __oo_in_vrac = new BindingList<vrkpaType._vracType>();
				while(vrkpaType._vracType.CanDeserialize(xr, "vrac", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					__oo_in_vrac.Add(vrkpaType._vracType.Deserialize(xr));
				}
				__oo_o.vrac = __oo_in_vrac;
				// A simple element that is absent leaves its field null, which later tells the
				// validators that the element was not present.
				if(xr.IsElement("dourceni", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
					xr.Try(() => __oo_o.dourceni = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1422);
				if(xr.IsElement("vrmahn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
					xr.Try(() => __oo_o.vrmahn = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1423);
				if(xr.IsElement("vrmlpn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
					xr.Try(() => __oo_o.vrmlpn = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1424);
				if(xr.IsElement("vrmzhl", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
					xr.Try(() => __oo_o.vrmzhl = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1425);
				BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType> __oo_in_autor = new BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>();
				while(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.CanDeserialize(xr, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					__oo_in_autor.Add(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.Deserialize(xr));
				}
				__oo_o.autor = __oo_in_autor;
if(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "vrkpaAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					__oo_o.vrkpaAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
				// Any node still left after the last expected child is reported once, and the
				// reader then advances until it is back at the saved depth, which is this
				// element's own end tag.
				if(xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1393 });
					while(xr.Read() && xr.Depth != __oo_depth);
				}
			}
			else xr.ObjectParsingStart(__oo_o);
			// Steps past the end tag, or past a self-closing element, so that the caller's reader
			// is on the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(__oo_o);
			return __oo_o;
		}
		/// <summary>
		/// Check if there's an object vrkpaType at the current position
		/// </summary>
		/// <param name="xr"></param>
		/// <param name="localName"></param>
		/// <param name="ns"></param>
		/// <returns>True if there's a object vrkpaType at the current position</returns>
		public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns) {
			// All three tests must pass; an end tag or text node with the same name does not
			// count, which keeps the repeating loops in Deserialize from running past the last
			// item.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		/// <summary>
		/// Validates the object against allowed occurrence and content specification
		/// </summary>
		/// <param name="ctx">Validation context holding list of validation violations and trees without corresponding elements</param>
		/// <param name="path">Path to the validated element, used to report validation violation</param>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// A derived class that calls this with calledFromDerived set opens and closes the
			// validation itself, so the context hooks run only once per object.
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			// Element members are checked first and attributes after them, so violations are
			// reported in that order.
			this.ValidateMultiplex(ctx, path);
			this.ValidateAntigen(ctx, path);
			this.ValidateKvantita(ctx, path);
			this.ValidateVrav(ctx, path);
			this.ValidateVrac(ctx, path);
			this.ValidateDourceni(ctx, path);
			this.ValidateVrmahn(ctx, path);
			this.ValidateVrmlpn(ctx, path);
			this.ValidateVrmzhl(ctx, path);
			this.ValidateAutor(ctx, path);
			this.ValidateVrkpaAny(ctx, path);
			this.ValidateAgens_kod(ctx, path);
			this.ValidateAgens_text(ctx, path);
			this.ValidateAgens_snmd_k(ctx, path);
			this.ValidateDalsi_vys(ctx, path);
			this.ValidatePritomnost(ctx, path);
			this.ValidateV_mikro(ctx, path);
			this.ValidateV_kultiv(ctx, path);
			this.ValidateV_pcr(ctx, path);
			this.ValidateV_seq(ctx, path);
			this.ValidateV_antig(ctx, path);
			this.ValidateDruh_veliciny(ctx, path);
			this.ValidateJednotka(ctx, path);
			this.ValidateSez(ctx, path);
			if(!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// Every string must be between 1 and 255 characters long. The path uses a one-based index,
		/// so a third item of 300 characters is reported as path/multiplex[3] with MaxLength 255
		/// and actual length 300.
		/// </summary>
		public void ValidateMultiplex(ValidationContext ctx, string path = null) {;
			// A null or empty list produces no violations, because the list as a whole has no
			// occurrence check here.
			if(this.multiplex != null && this.multiplex.Count() > 0) {
				int __ii_counter = 0;
				foreach(String __value in this.multiplex) {
					if(__value.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"/multiplex[" + (__ii_counter + 1) + "]", "MinLength", @"1", __value.Length, __value) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1395 });
					if(__value.Length > 255) ctx.AddViolation(new SchemaViolation(path + @"/multiplex[" + (__ii_counter + 1) + "]", "MaxLength", @"255", __value.Length, __value) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1395 });
					__ii_counter++;
				}
			}
		}
		public void ValidateAntigen(ValidationContext ctx, string path = null) {;
			if(this.antigen != null && this.antigen.Count() > 0) {
				int __ii_counter = 0;
				foreach(String __value in this.antigen) {
					if(__value.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"/antigen[" + (__ii_counter + 1) + "]", "MinLength", @"1", __value.Length, __value) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1396 });
					if(__value.Length > 255) ctx.AddViolation(new SchemaViolation(path + @"/antigen[" + (__ii_counter + 1) + "]", "MaxLength", @"255", __value.Length, __value) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1396 });
					__ii_counter++;
				}
			}
		}
		/// <summary>
		/// Passing anonymous as false makes the child report under its element name. With a null
		/// path the child path is just Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kvantita, and otherwise it
		/// is path + "/" + that name.
		/// </summary>
		public void ValidateKvantita(ValidationContext ctx, string path = null) {;
        if(this.kvantita != null) {
          this.kvantita.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kvantita", false, false, 0);
        }
		}
		/// <summary>
		/// Each item validates itself recursively. The path index is one-based while the index
		/// argument is zero-based, so the second item gets path .../vrav[2] and index 1.
		/// </summary>
		public void ValidateVrav(ValidationContext ctx, string path = null) {
			if(this.vrav != null && this.vrav.Count() > 0) {
				int __i_counter = 0;
				foreach(IValidatable __item in this.vrav) {
					__item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrav[" + (__i_counter + 1) + "]", false, false, __i_counter);
					__i_counter++;
				}
			}
		}
		/// <summary>
		/// Works the same way as ValidateVrav: each item's path gets a one-based position, and the
		/// zero-based counter is passed as the index.
		/// </summary>
		public void ValidateVrac(ValidationContext ctx, string path = null) {
			if(this.vrac != null && this.vrac.Count() > 0) {
				int __i_counter = 0;
				foreach(IValidatable __item in this.vrac) {
					__item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrac[" + (__i_counter + 1) + "]", false, false, __i_counter);
					__i_counter++;
				}
			}
		}
		/// <summary>
		/// A null value means the element is absent and is not checked, but an empty string is
		/// present and breaks MinLength 1. When path is null, concatenation treats it as empty, so
		/// the reported path starts with "/Q{".
		/// </summary>
		public void ValidateDourceni(ValidationContext ctx, string path = null) {;
			if(this.dourceni != null && this.dourceni.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dourceni", "MinLength", @"1", dourceni.Length, dourceni) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1422 });
			if(this.dourceni != null && this.dourceni.Length > 255) ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dourceni", "MaxLength", @"255", dourceni.Length, dourceni) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1422 });
		}
		/// <summary>
		/// Uses the same 1–255 length rule and null-means-absent handling as dourceni.
		/// </summary>
		public void ValidateVrmahn(ValidationContext ctx, string path = null) {;
			if(this.vrmahn != null && this.vrmahn.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrmahn", "MinLength", @"1", vrmahn.Length, vrmahn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1423 });
			if(this.vrmahn != null && this.vrmahn.Length > 255) ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrmahn", "MaxLength", @"255", vrmahn.Length, vrmahn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1423 });
		}
		/// <summary>
		/// Uses the same 1–255 length rule and null-means-absent handling as dourceni; reports a
		/// violation for an empty or overlong string and skips a null one.
		/// </summary>
		public void ValidateVrmlpn(ValidationContext ctx, string path = null) {;
			if(this.vrmlpn != null && this.vrmlpn.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrmlpn", "MinLength", @"1", vrmlpn.Length, vrmlpn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1424 });
			if(this.vrmlpn != null && this.vrmlpn.Length > 255) ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrmlpn", "MaxLength", @"255", vrmlpn.Length, vrmlpn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1424 });
		}
	}
}
