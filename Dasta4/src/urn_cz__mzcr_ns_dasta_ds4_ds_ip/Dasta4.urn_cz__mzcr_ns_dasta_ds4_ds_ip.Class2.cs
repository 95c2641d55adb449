/*
 * Models one XML element type of the ds_ip namespace: dated entries, text blocks, two either-or
 * choice groups, lists of pracovnikType and vys_fs_formType items and a string note. Deserialize
 * reads the children into a new instance in one fixed order, and Serialize writes them back in
 * that same order. Validate walks the members in that order and reports violations into a
 * ValidationContext under XPath-like paths. GetActions compares two instances and produces
 * DocumentActions keyed by member name, and ProcessDocumentAction replays such actions using the
 * same keys. Setters keep a __Parent back-link in every child and raise change notifications,
 * CopyTo and Clone make deep copies through a MappingContext, and ToNode builds a display tree;
 * the nested __choiceType_0 and __choiceType_1 each hold one of two alternatives.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;

using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {	
	/// <summary>
	/// Each member has a protected backing field and a notifying setter, and vys_s_text is the only
	/// member that Validate reports as Required. The two nested choice types sit between the text
	/// and the list they belong to (_choice_0 after vys_a_text, _choice_1 after vys_f_text). Every
	/// member-ordered method keeps that position: Serialize, Deserialize, Validate, GetActions,
	/// CopyTo, ToString and ToNode.
	/// </summary>
	[DataContract(Name = "ku_z_propz_spropType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
[Field(Label = "*ku_z_propz_sprop - propouštěcí zpráva - stav při propuštění", Description = "Propouštěcí zpráva pacienta - A.2.8 - stav při propuštění (povinné)", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_spropType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	public  class ku_z_propz_spropType : INativeSerializable, IValidatable, IVersioned<ku_z_propz_spropType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// Assigns the six lists through their setters, so each list gets its ListChanged handler
		/// right away, and then InitDefaults creates vys_s_text. Deserialize uses this constructor
		/// and later replaces every list with the one it has just read.
		/// </summary>
		public ku_z_propz_spropType() {
			prij_pracovnik = new BindingList<pracovnikType>();
			vys_a_pracovnik = new BindingList<pracovnikType>();
			vys_f_pracovnik = new BindingList<pracovnikType>();
			vys_s_pracovnik = new BindingList<pracovnikType>();
			vys_fs_form = new BindingList<vys_fs_formType>();
			vys_fs_pracovnik = new BindingList<pracovnikType>();
			InitDefaults();
		}
		
		/// <summary>
		/// Leaves all six lists null, unlike the parameterless constructor, and creates vys_s_text
		/// only when initDefaults is true. GetActions uses it with false to get a blank baseline
		/// whose members are all null. Comparing that baseline with a filled instance then reports
		/// every present member as added.
		/// </summary>
		public ku_z_propz_spropType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}
		
		/// <summary>
		/// Fills in vys_s_text, the one member that Validate treats as Required, with a new
		/// textType that then sets its own defaults. The method is virtual, so a derived type can
		/// extend it. Calling it on a filled instance replaces any vys_s_text already there.
		/// </summary>
		public virtual void InitDefaults() {
			vys_s_text = new textType();
			vys_s_text.InitDefaults();
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Exceptions thrown by PropertyChanged subscribers are caught and written to the trace.
		/// One failing subscriber therefore neither breaks the setter that called this nor stops
		/// NotifyListener from running afterwards. CallerMemberName supplies the member name, so
		/// setters call this method without arguments.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "") {
			try {if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));}
			catch(Exception ex) {System.Diagnostics.Trace.WriteLine(ex.ToString());}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		
		/// <summary>
		/// Writes the children of this element, without its own start and end tag, in exactly the
		/// order Deserialize checks them. Deserialize tests each child only once, at its own step.
		/// Moving a write here would therefore produce output this class reports as unexpected when
		/// reading it back. Each list item becomes one element named after the list member, and a
		/// null list writes nothing.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			XmlUtil.WriteSerializableElement(xw, dat_vys_prij, "dat_vys_prij", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
if (prij_pracovnik != null) {
			foreach (var pv in prij_pracovnik) {
				INativeSerializable pvv = pv;
				XmlUtil.WriteSerializableElement(xw, pvv, "prij_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			}
}
XmlUtil.WriteSerializableElement(xw, vys_a_text, "vys_a_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
// _choice_0 goes through the opaque writer and is given no element name here. Its own Serialize
// writes its h and vys_a_param, and Deserialize expects those directly between vys_a_text and
// vys_a_pracovnik, with no wrapper element.
XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);
if (vys_a_pracovnik != null) {
			foreach (var pw in vys_a_pracovnik) {
				INativeSerializable pwv = pw;
				XmlUtil.WriteSerializableElement(xw, pwv, "vys_a_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			}
}
XmlUtil.WriteSerializableElement(xw, vys_f_text, "vys_f_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
// Same as for _choice_0: fyznal or vys_f_param is written in place, between vys_f_text and
// vys_f_pracovnik.
XmlUtil.WriteOpaqueSerializableElement(xw, _choice_1);
if (vys_f_pracovnik != null) {
			foreach (var px in vys_f_pracovnik) {
				INativeSerializable pxv = px;
				XmlUtil.WriteSerializableElement(xw, pxv, "vys_f_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			}
}
XmlUtil.WriteSerializableElement(xw, vys_s_text, "vys_s_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
if (vys_s_pracovnik != null) {
			foreach (var py in vys_s_pracovnik) {
				INativeSerializable pyv = py;
				XmlUtil.WriteSerializableElement(xw, pyv, "vys_s_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			}
}
XmlUtil.WriteSerializableElement(xw, dat_hodn_fs, "dat_hodn_fs", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
XmlUtil.WriteSerializableElement(xw, vys_fs_text, "vys_fs_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
if (vys_fs_form != null) {
			foreach (var pz in vys_fs_form) {
				INativeSerializable pzv = pz;
				XmlUtil.WriteSerializableElement(xw, pzv, "vys_fs_form", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			}
}
if (vys_fs_pracovnik != null) {
			foreach (var q in vys_fs_pracovnik) {
				INativeSerializable qv = q;
				XmlUtil.WriteSerializableElement(xw, qv, "vys_fs_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			}
}
// poznamka is the only plain string member, so it goes through WriteElement rather than the
// serializable-element writer.
XmlUtil.WriteElement(xw, poznamka, "poznamka", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}
		
		/// <summary>
		/// The wrapping element is named after the type itself, ku_z_propz_spropType, not after any
		/// member name a containing object might use. Call Serialize instead when the caller writes
		/// the surrounding tags itself.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("ku_z_propz_spropType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on the start tag of this element. It leaves the reader on the node
		/// after the matching end tag, or after the element if it is empty. Problems are not
		/// thrown: an unexpected attribute, a child that is out of order or unknown, and an
		/// unreadable poznamka are added to the reader's exception list. A caller must check that
		/// list to know whether the read went through without problems.
		/// </summary>
		public static ku_z_propz_spropType Deserialize(XmlReaderEx xr) {			
			// Only the first attribute is inspected. Namespace declarations and XML Schema
			// instance attributes pass; anything else is recorded as an
			// UnexpectedAttributeException and reading continues.
			if (xr.MoveToFirstAttribute()) {
				if (xr.NamespaceURI!= "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") {
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 3012});
				}
			}
			// The parameterless constructor creates a default vys_s_text. An element without
			// vys_s_text therefore still yields an instance with a non-null vys_s_text, and
			// Validate will not report it as Required. The lists created here are all replaced
			// below.
			ku_z_propz_spropType ret = new ku_z_propz_spropType();        
			// Returns from the attribute to the element, so that IsEmptyElement and Depth describe
			// the element itself and not the attribute.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)	{
				// This is the depth of the start tag. The recovery loop below reads until the
				// reader is back at this depth, which is where the matching end tag lies.
				int curDepth = xr.Depth;
				xr.ObjectParsingStart(ret);
				// Steps onto the first child node. Each check below only tests the current node;
				// only the matching Deserialize call moves the reader forward.
				xr.Read();
				
				// Children are taken strictly in order, and each optional one is read only if the
				// current element matches its name and namespace. Example: with <vys_s_text/>
				// followed by <vys_a_text/>, the vys_a_text step finds vys_s_text and skips, and
				// vys_s_text is read at its own step. vys_a_text is then never tested again, and
				// the leftover node triggers the UnexpectedNodeException further down.
				if (dat_xxType.CanDeserialize(xr, "dat_vys_prij", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					ret.dat_vys_prij = dat_xxType.Deserialize(xr);
					{
BindingList<pracovnikType> pr = new BindingList<pracovnikType>();
while (pracovnikType.CanDeserialize(xr, "prij_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					pr.Add(pracovnikType.Deserialize(xr));
				}
// Assigning through the setter sets __Parent on each item just read and hooks ListChanged on the
// new list.
ret.prij_pracovnik = pr;
}
if (textType.CanDeserialize(xr, "vys_a_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					ret.vys_a_text = textType.Deserialize(xr);
					
// The choice check ignores its name arguments, so null is passed, and it matches either h or
// vys_a_param. The choice reads at most one of them. An element holding both therefore leaves the
// second one unread, and it ends up reported as an unexpected node.
if (__choiceType_0.CanDeserialize(xr, null, null))
					ret._choice_0 = __choiceType_0.Deserialize(xr);
					{
BindingList<pracovnikType> ps = new BindingList<pracovnikType>();
while (pracovnikType.CanDeserialize(xr, "vys_a_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					ps.Add(pracovnikType.Deserialize(xr));
				}
ret.vys_a_pracovnik = ps;
}
if (textType.CanDeserialize(xr, "vys_f_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					ret.vys_f_text = textType.Deserialize(xr);
					
// Same pattern as _choice_0, with fyznal tried first and vys_f_param as the fallback.
if (__choiceType_1.CanDeserialize(xr, null, null))
					ret._choice_1 = __choiceType_1.Deserialize(xr);
					{
BindingList<pracovnikType> pt = new BindingList<pracovnikType>();
while (pracovnikType.CanDeserialize(xr, "vys_f_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					pt.Add(pracovnikType.Deserialize(xr));
				}
ret.vys_f_pracovnik = pt;
}
// vys_s_text is read only if present, even though Validate requires it; when it is missing, the
// default from the constructor stays in place.
if (textType.CanDeserialize(xr, "vys_s_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					ret.vys_s_text = textType.Deserialize(xr);
					{
BindingList<pracovnikType> pu = new BindingList<pracovnikType>();
while (pracovnikType.CanDeserialize(xr, "vys_s_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					pu.Add(pracovnikType.Deserialize(xr));
				}
ret.vys_s_pracovnik = pu;
}
if (dat_xxType.CanDeserialize(xr, "dat_hodn_fs", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					ret.dat_hodn_fs = dat_xxType.Deserialize(xr);
					
if (textType.CanDeserialize(xr, "vys_fs_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					ret.vys_fs_text = textType.Deserialize(xr);
					{
// vys_fs_form items are vys_fs_formType, read with the same loop shape as the pracovnikType lists.
BindingList<vys_fs_formType> pv = new BindingList<vys_fs_formType>();
while (vys_fs_formType.CanDeserialize(xr, "vys_fs_form", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					pv.Add(vys_fs_formType.Deserialize(xr));
				}
ret.vys_fs_form = pv;
}
{
BindingList<pracovnikType> pw = new BindingList<pracovnikType>();
while (pracovnikType.CanDeserialize(xr, "vys_fs_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					pw.Add(pracovnikType.Deserialize(xr));
				}
ret.vys_fs_pracovnik = pw;
}
				// poznamka is read as text only when the current element is poznamka and SkipNill
				// returns false. The read runs inside xr.Try, which also receives schema location
				// data for its report.
				if (xr.IsElement("poznamka", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) {
					xr.Try(delegate(){ret.poznamka=xr.ReadElementContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 3034);
				}
							// Any node other than the end tag at this point is a child that did
							// not fit the fixed order or is unknown. It is recorded once. The loop
							// then reads until the depth drops back to curDepth, skipping
							// everything left inside this element without reporting each node.
							if (xr.NodeType!=XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 3012});				
					while (xr.Read() && (xr.Depth>curDepth)) {
					}
				}
			}
            else
			    xr.ObjectParsingStart(ret);
		
            // Consumes the end tag, or the empty element itself, so the caller's next
            // CanDeserialize sees the following sibling.
            xr.Read();
			// Paired with ObjectParsingStart, which both branches call, so each instance returned
			// gets exactly one start and one end notification.
			xr.ObjectParsingEnd(ret);
			return ret;
		}

		/// <summary>
		/// True only when the reader sits on a start element with exactly this local name and
		/// namespace. The type's own name is not checked, so the caller decides which member
		/// element it expects.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		
		/// <summary>
		/// Checks every member in order, passing each the same parent path; each member then adds
		/// its own qualified step. OnBeforeValidate and ctx.Validate wrap the walk only when
		/// calledFromDerived is false. A subclass that calls this with true must make those two
		/// calls itself, so they still happen exactly once. index is not used in this method.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateDat_vys_prij(ctx, path);
ValidatePrij_pracovnik(ctx, path);
ValidateVys_a_text(ctx, path);
Validate_choice_0(ctx, path);
ValidateVys_a_pracovnik(ctx, path);
ValidateVys_f_text(ctx, path);
Validate_choice_1(ctx, path);
ValidateVys_f_pracovnik(ctx, path);
ValidateVys_s_text(ctx, path);
ValidateVys_s_pracovnik(ctx, path);
ValidateDat_hodn_fs(ctx, path);
ValidateVys_fs_text(ctx, path);
ValidateVys_fs_form(ctx, path);
ValidateVys_fs_pracovnik(ctx, path);
ValidatePoznamka(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// The child path is the parent path, a '/', and the name in Q{namespace}local form; when
		/// path is null, the step stands alone. Example: path "r" gives
		/// "r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vys_prij". A null member is skipped without a
		/// violation, because it is optional.
		/// </summary>
		public void ValidateDat_vys_prij(ValidationContext ctx, string path = null) {
			if(dat_vys_prij!=null) {				
				dat_vys_prij.Validate(ctx, (path==null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vys_prij", false, false, 0);
			}			
		}
		/// <summary>
		/// Items get their 1-based position in the path and their 0-based position as index.
		/// Example: with two items and path "r", the second item is validated at
		/// "r/Q{…}prij_pracovnik[2]" with index 1. A null or empty list adds nothing.
		/// </summary>
		public void ValidatePrij_pracovnik(ValidationContext ctx, string path = null) {
			if(prij_pracovnik!=null && prij_pracovnik.Count()>0) {
				int i = 0;
				foreach(var pv in prij_pracovnik) {
					pv.Validate(ctx, (path==null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prij_pracovnik" + "[" + (i+1) + "]", false, false, i);
					i++;
				}
			}			
		}
		public void ValidateVys_a_text(ValidationContext ctx, string path = null) {
			if(vys_a_text!=null) {				
				vys_a_text.Validate(ctx, (path==null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_a_text", false, false, 0);
			}			
		}
		/// <summary>
		/// The choice is validated as anonymous and gets this object's path unchanged; its own
		/// Validate appends the step of whichever branch is set.
		/// </summary>
		public void Validate_choice_0(ValidationContext ctx, string path = null) {
			if(_choice_0!=null) {				
				_choice_0.Validate(ctx, path, true, false, 0);
			}			
		}
		public void ValidateVys_a_pracovnik(ValidationContext ctx, string path = null) {
			if(vys_a_pracovnik!=null && vys_a_pracovnik.Count()>0) {
				int i = 0;
				foreach(var pw in vys_a_pracovnik) {
					pw.Validate(ctx, (path==null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_a_pracovnik" + "[" + (i+1) + "]", false, false, i);
					i++;
				}
			}			
		}
		public void ValidateVys_f_text(ValidationContext ctx, string path = null) {
			if(vys_f_text!=null) {				
				vys_f_text.Validate(ctx, (path==null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_f_text", false, false, 0);
			}			
		}
		public void Validate_choice_1(ValidationContext ctx, string path = null) {
			if(_choice_1!=null) {				
				_choice_1.Validate(ctx, path, true, false, 0);
			}			
		}
		public void ValidateVys_f_pracovnik(ValidationContext ctx, string path = null) {
			if(vys_f_pracovnik!=null && vys_f_pracovnik.Count()>0) {
				int i = 0;
				foreach(var px in vys_f_pracovnik) {
					px.Validate(ctx, (path==null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_f_pracovnik" + "[" + (i+1) + "]", false, false, i);
					i++;
				}
			}			
		}
		/// <summary>
		/// This is the one Required check. When vys_s_text is null, a Required violation is added
		/// at path + "/Q{…}vys_s_text". The '/' is added even when path is null, which gives
		/// "/Q{…}vys_s_text". This happens, for instance, after the property is set to null, after
		/// a delete action, or on an instance from the bool constructor with false.
		/// </summary>
		public void ValidateVys_s_text(ValidationContext ctx, string path = null) {
			if(vys_s_text!=null) {				
				vys_s_text.Validate(ctx, (path==null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_s_text", false, false, 0);
			}
			else
				ctx.AddViolation(new SchemaViolation((path==null ? "" : path) + "/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_s_text", "Required",null,null,null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 3028});
		}
		public void ValidateVys_s_pracovnik(ValidationContext ctx, string path = null) {
			if(vys_s_pracovnik!=null && vys_s_pracovnik.Count()>0) {
				int i = 0;
				foreach(var py in vys_s_pracovnik) {
					py.Validate(ctx, (path==null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_s_pracovnik" + "[" + (i+1) + "]", false, false, i);
					i++;
				}
			}			
		}
		public void ValidateDat_hodn_fs(ValidationContext ctx, string path = null) {
			if(dat_hodn_fs!=null) {				
				dat_hodn_fs.Validate(ctx, (path==null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_hodn_fs", false, false, 0);
			}			
		}
		public void ValidateVys_fs_text(ValidationContext ctx, string path = null) {
			if(vys_fs_text!=null) {				
				vys_fs_text.Validate(ctx, (path==null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_fs_text", false, false, 0);
			}			
		}
		public void ValidateVys_fs_form(ValidationContext ctx, string path = null) {
			if(vys_fs_form!=null && vys_fs_form.Count()>0) {
				int i = 0;
				foreach(var pz in vys_fs_form) {
					pz.Validate(ctx, (path==null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_fs_form" + "[" + (i+1) + "]", false, false, i);
					i++;
				}
			}			
		}
		public void ValidateVys_fs_pracovnik(ValidationContext ctx, string path = null) {
			if(vys_fs_pracovnik!=null && vys_fs_pracovnik.Count()>0) {
				int i = 0;
				foreach(var q in vys_fs_pracovnik) {
					q.Validate(ctx, (path==null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_fs_pracovnik" + "[" + (i+1) + "]", false, false, i);
					i++;
				}
			}			
		}
		/// <summary>
		/// Only a non-null note is checked, and its length must be from 1 to 255 characters. An
		/// empty string gives a MinLength violation with length 0, and a 256-character string gives
		/// MaxLength with 256; both violations carry the string itself. A null note adds nothing.
		/// </summary>
		public void ValidatePoznamka(ValidationContext ctx, string path = null) {
			if(poznamka!=null) {								
				if (poznamka.Length < 1) ctx.AddViolation(new SchemaViolation((path==null ? "" : path) + "/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}poznamka", "MinLength", "1", poznamka.Length,poznamka) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 3034});
				if (poznamka.Length > 255) ctx.AddViolation(new SchemaViolation((path==null ? "" : path) + "/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}poznamka", "MaxLength", "255", poznamka.Length,poznamka) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 3034});
			}
		}		
		/****  Versioning //////////////////////////////////////////////**/
		
		[XmlIgnore] 
	[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {get;set;}		
		
		/// <summary>
		/// Created on first read, so callers never get null, and it has no setter. XmlIgnore and
		/// NotMapped keep it out of XmlSerializer output and the data mapping, and the hand-written
		/// Serialize and Deserialize do not touch it either.
		/// </summary>
		[NotMapped] [XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
			get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		} private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

		/// <summary>
		/// A separate instance, also created on first read; it is independent of AccessControl, so
		/// changing one leaves the other as it was.
		/// </summary>
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
			get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		} private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		/// <summary>
		/// Applies one action produced by GetActions, and action.Path must equal one of the member
		/// keys used there. Single-object members accept three kinds: delete sets the member to
		/// null, set replaces it with the value the action carries, and update applies ChildBlocks
		/// to the existing child. Any other kind throws. A path with no case here is ignored
		/// without error.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
			switch (action.Path ?? "") {
				case "dat_vys_prij": if (action.ActionKind=="delete") dat_vys_prij=null; else if (action.ActionKind=="set") dat_vys_prij=UtilIVersioned.GetValue<dat_xxType>(action); else if (action.ActionKind=="update") UtilIVersioned.ApplyChanges<dat_xxType>(action.ChildBlocks, dat_vys_prij); else throw new Exception("Invalid action kind: "+action.ActionKind); break;
// Lists handle only insert, which appends the action's values, and delete. Any other kind falls
// through to the final break and changes nothing.
case "prij_pracovnik": 
if (action.ActionKind=="insert") { 
    prij_pracovnik.AddRange(UtilIVersioned.GetValues<pracovnikType>(action));
    break;
}
if (action.ActionKind=="delete") {
    // The item to remove is found by content, not by identity. The previous value is the first
    // entry of PrevValue._choice_0.AnyValue, and the target is the one item whose GetActions
    // against that value is empty, that is, shows no difference. Single throws when no item
    // matches or when more than one does, so two identical items make this delete throw.
    var val = (pracovnikType)action.PrevValue._choice_0.AnyValue[0];
    var tgt = prij_pracovnik.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
    prij_pracovnik.Remove(tgt);
    break;
}
break;

// poznamka is assigned from Value._choice_0.StringValue; ActionKind is not consulted for this
// member.
case "poznamka": poznamka = action.Value._choice_0.StringValue; break;case "vys_a_text": if (action.ActionKind=="delete") vys_a_text=null; else if (action.ActionKind=="set") vys_a_text=UtilIVersioned.GetValue<textType>(action); else if (action.ActionKind=="update") UtilIVersioned.ApplyChanges<textType>(action.ChildBlocks, vys_a_text); else throw new Exception("Invalid action kind: "+action.ActionKind); break;
case "vys_a_pracovnik": 
if (action.ActionKind=="insert") { 
    vys_a_pracovnik.AddRange(UtilIVersioned.GetValues<pracovnikType>(action));
    break;
}
if (action.ActionKind=="delete") {
    var val = (pracovnikType)action.PrevValue._choice_0.AnyValue[0];
    var tgt = vys_a_pracovnik.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
    vys_a_pracovnik.Remove(tgt);
    break;
}
break;

case "vys_f_text": if (action.ActionKind=="delete") vys_f_text=null; else if (action.ActionKind=="set") vys_f_text=UtilIVersioned.GetValue<textType>(action); else if (action.ActionKind=="update") UtilIVersioned.ApplyChanges<textType>(action.ChildBlocks, vys_f_text); else throw new Exception("Invalid action kind: "+action.ActionKind); break;
case "vys_f_pracovnik": 
if (action.ActionKind=="insert") { 
    vys_f_pracovnik.AddRange(UtilIVersioned.GetValues<pracovnikType>(action));
    break;
}
if (action.ActionKind=="delete") {
    var val = (pracovnikType)action.PrevValue._choice_0.AnyValue[0];
    var tgt = vys_f_pracovnik.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
    vys_f_pracovnik.Remove(tgt);
    break;
}
break;

case "vys_s_text": if (action.ActionKind=="delete") vys_s_text=null; else if (action.ActionKind=="set") vys_s_text=UtilIVersioned.GetValue<textType>(action); else if (action.ActionKind=="update") UtilIVersioned.ApplyChanges<textType>(action.ChildBlocks, vys_s_text); else throw new Exception("Invalid action kind: "+action.ActionKind); break;
case "vys_s_pracovnik": 
if (action.ActionKind=="insert") { 
    vys_s_pracovnik.AddRange(UtilIVersioned.GetValues<pracovnikType>(action));
    break;
}
if (action.ActionKind=="delete") {
    var val = (pracovnikType)action.PrevValue._choice_0.AnyValue[0];
    var tgt = vys_s_pracovnik.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
    vys_s_pracovnik.Remove(tgt);
    break;
}
break;

case "dat_hodn_fs": if (action.ActionKind=="delete") dat_hodn_fs=null; else if (action.ActionKind=="set") dat_hodn_fs=UtilIVersioned.GetValue<dat_xxType>(action); else if (action.ActionKind=="update") UtilIVersioned.ApplyChanges<dat_xxType>(action.ChildBlocks, dat_hodn_fs); else throw new Exception("Invalid action kind: "+action.ActionKind); break;
case "vys_fs_text": if (action.ActionKind=="delete") vys_fs_text=null; else if (action.ActionKind=="set") vys_fs_text=UtilIVersioned.GetValue<textType>(action); else if (action.ActionKind=="update") UtilIVersioned.ApplyChanges<textType>(action.ChildBlocks, vys_fs_text); else throw new Exception("Invalid action kind: "+action.ActionKind); break;
case "vys_fs_form": 
if (action.ActionKind=="insert") { 
    vys_fs_form.AddRange(UtilIVersioned.GetValues<vys_fs_formType>(action));
    break;
}
if (action.ActionKind=="delete") {
    var val = (vys_fs_formType)action.PrevValue._choice_0.AnyValue[0];
    var tgt = vys_fs_form.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
    vys_fs_form.Remove(tgt);
    break;
}
break;

case "vys_fs_pracovnik": 
if (action.ActionKind=="insert") { 
    vys_fs_pracovnik.AddRange(UtilIVersioned.GetValues<pracovnikType>(action));
    break;
}
if (action.ActionKind=="delete") {
    var val = (pracovnikType)action.PrevValue._choice_0.AnyValue[0];
    var tgt = vys_fs_pracovnik.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
    vys_fs_pracovnik.Remove(tgt);
    break;
}
break;

// Each choice group is handled as a single object under the key _choice_0 or _choice_1, matching
// the keys GetActions uses for them.
case "_choice_0": if (action.ActionKind=="delete") _choice_0=null; else if (action.ActionKind=="set") _choice_0=UtilIVersioned.GetValue<__choiceType_0>(action); else if (action.ActionKind=="update") UtilIVersioned.ApplyChanges<__choiceType_0>(action.ChildBlocks, _choice_0); else throw new Exception("Invalid action kind: "+action.ActionKind); break;
case "_choice_1": if (action.ActionKind=="delete") _choice_1=null; else if (action.ActionKind=="set") _choice_1=UtilIVersioned.GetValue<__choiceType_1>(action); else if (action.ActionKind=="update") UtilIVersioned.ApplyChanges<__choiceType_1>(action.ChildBlocks, _choice_1); else throw new Exception("Invalid action kind: "+action.ActionKind); break;
			}
		}

		
		/// <summary>
		/// Casts and forwards to the typed overload. An argument of another type throws
		/// InvalidCastException, while null passes through and is treated as creation.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, Object newVersion) { return this.GetActions(ctx, (ku_z_propz_spropType)newVersion); }
		/// <summary>
		/// Treats this instance as the old version and newVersion as the new one, and lists their
		/// differences as DocumentActions keyed by member name in member order. These keys must
		/// match the cases in ProcessDocumentAction, or the produced list cannot be replayed.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, ku_z_propz_spropType newVersion) {
			var ret = new List<DocumentAction>();
			var oldVersion = this;
			
			// A null newVersion means this object is new. The result is a create action for this,
			// followed by the differences between a blank instance, whose members are all null,
			// and this, so every present member shows up as added.
			if (newVersion == null) {
				oldVersion = new ku_z_propz_spropType(false);
oldVersion.vys_s_text = null;
				newVersion = this;							
				ret.AddCreateAction(this);
				ret.AddRange(oldVersion.GetActions(ctx, newVersion));
				return ret;
			}
			
			// Single-object members are compared only when at least one side is non-null, so two
			// nulls produce nothing. Lists are always passed on to the collection comparison.
			// poznamka is compared by string value, so equal text held in two different string
			// instances gives no action.
			if (oldVersion.dat_vys_prij != null || newVersion.dat_vys_prij != null) ret.AddObjectUpdate(ctx, "dat_vys_prij", oldVersion.dat_vys_prij, newVersion.dat_vys_prij);
ret.AddObjectCollectionUpdate<pracovnikType>(ctx, "prij_pracovnik", oldVersion.prij_pracovnik, newVersion.prij_pracovnik);
if (oldVersion.vys_a_text != null || newVersion.vys_a_text != null) ret.AddObjectUpdate(ctx, "vys_a_text", oldVersion.vys_a_text, newVersion.vys_a_text);
if (oldVersion._choice_0 != null || newVersion._choice_0 != null) ret.AddObjectUpdate(ctx, "_choice_0", oldVersion._choice_0, newVersion._choice_0);
ret.AddObjectCollectionUpdate<pracovnikType>(ctx, "vys_a_pracovnik", oldVersion.vys_a_pracovnik, newVersion.vys_a_pracovnik);
if (oldVersion.vys_f_text != null || newVersion.vys_f_text != null) ret.AddObjectUpdate(ctx, "vys_f_text", oldVersion.vys_f_text, newVersion.vys_f_text);
if (oldVersion._choice_1 != null || newVersion._choice_1 != null) ret.AddObjectUpdate(ctx, "_choice_1", oldVersion._choice_1, newVersion._choice_1);
ret.AddObjectCollectionUpdate<pracovnikType>(ctx, "vys_f_pracovnik", oldVersion.vys_f_pracovnik, newVersion.vys_f_pracovnik);
if (oldVersion.vys_s_text != null || newVersion.vys_s_text != null) ret.AddObjectUpdate(ctx, "vys_s_text", oldVersion.vys_s_text, newVersion.vys_s_text);
ret.AddObjectCollectionUpdate<pracovnikType>(ctx, "vys_s_pracovnik", oldVersion.vys_s_pracovnik, newVersion.vys_s_pracovnik);
if (oldVersion.dat_hodn_fs != null || newVersion.dat_hodn_fs != null) ret.AddObjectUpdate(ctx, "dat_hodn_fs", oldVersion.dat_hodn_fs, newVersion.dat_hodn_fs);
if (oldVersion.vys_fs_text != null || newVersion.vys_fs_text != null) ret.AddObjectUpdate(ctx, "vys_fs_text", oldVersion.vys_fs_text, newVersion.vys_fs_text);
ret.AddObjectCollectionUpdate<vys_fs_formType>(ctx, "vys_fs_form", oldVersion.vys_fs_form, newVersion.vys_fs_form);
ret.AddObjectCollectionUpdate<pracovnikType>(ctx, "vys_fs_pracovnik", oldVersion.vys_fs_pracovnik, newVersion.vys_fs_pracovnik);
if (oldVersion.poznamka != newVersion.poznamka) ret.AddUpdate("poznamka", oldVersion.poznamka, newVersion.poznamka);
			return ret;
		}
		
		protected dat_xxType _dat_vys_prij;
		protected BindingList<pracovnikType> _prij_pracovnik;
		/// <summary>
		/// The setter acts only when the reference changes. It then points the new child's __Parent
		/// at this object and raises the notification. Assigning the same instance again does
		/// nothing, and the replaced child keeps its old __Parent.
		/// </summary>
		[XmlElement(ElementName = "dat_vys_prij"), DataMember(Name = "dat_vys_prij"), Field(Label = "datum a čas vyšetření pacienta lékařem při propuštění A.2.8.1.1", Description = "Datový blok dat_xx. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_spropType:dat_vys_prij", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public dat_xxType dat_vys_prij {
			get {
				return this._dat_vys_prij;
			}			
			set {
				if (value != this._dat_vys_prij)
				{
					this._dat_vys_prij = value;
					if (value!=null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}			
		}
		
		/// <summary>
		/// Replacing the list sets __Parent on every item already in it and subscribes to the
		/// list's ListChanged. Each added item then gets __Parent too, and every list change, not
		/// only additions, is forwarded through NotifyListener under the member name.
		/// PropertyChanged itself fires only when the whole list is replaced.
		/// </summary>
		[XmlElement(ElementName = "prij_pracovnik"), Field(Label = "pracovník, který vyšetření provedl A.2.8.1.2", Description = "Datový blok pracovník. Nemusí být totožný s autorem dokumentu. Lze uvádět více pracovníků. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_spropType:prij_pracovnik", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"), DataMember(Name = "prij_pracovnik")]
		public BindingList<pracovnikType> prij_pracovnik {
			get {
				return this._prij_pracovnik;
			}			
			set {
				if (value != this._prij_pracovnik)
				{
					this._prij_pracovnik = value;
					if (value!=null) 					{
						foreach(var pv in value) {
							pv.__Parent = this;
						}
						prij_pracovnik.ListChanged += (object sender, ListChangedEventArgs e) => {
							// e.NewIndex is read only for ItemAdded. A null item added to the list
							// gets no parent link, but the change is still forwarded.
							if (e.ListChangedType == ListChangedType.ItemAdded && prij_pracovnik[e.NewIndex] != null) {
								prij_pracovnik[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("prij_pracovnik"));
						};
					}
					NotifyPropertyChanged();
				}
			}			
		}
		
		protected textType _vys_a_text;
		[XmlElement(ElementName = "vys_a_text"), Field(Label = "antropometrické vyšetření - text A.2.8.1.3.1", Description = "Datový blok text. Není-li cele sděleno položkou h, nebo vys_a_param, sdělí se volným textem. Zadá lékař při příjmu. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_spropType:vys_a_text", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"), DataMember(Name = "vys_a_text")]
		public textType vys_a_text {
			get {
				return this._vys_a_text;
			}			
			set {
				if (value != this._vys_a_text)
				{
					this._vys_a_text = value;
					if (value!=null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}			
		}
		
		/// <summary>
		/// Holds one of two alternatives, h or vys_a_param, which appear in XML directly inside the
		/// parent with no element of their own. The setters allow both to be set. Reading,
		/// Validate, GetValue, ToString and ToNode give h precedence and use vys_a_param only when
		/// h is null.
		/// </summary>
		[DataContract(Name = "_choice_0", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip"), Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_spropType:_choice_0", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public class __choiceType_0 : INativeSerializable, IValidatable, IVersioned<__choiceType_0>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable, IChoice {
			public __choiceType_0() {
			}

			public event PropertyChangedEventHandler PropertyChanged;
			/// <summary>
			/// Same notification helper as in the parent: subscriber exceptions are traced, and
			/// NotifyListener always runs.
			/// </summary>
			protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "") {
				try {if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));}
				catch(Exception ex) {System.Diagnostics.Trace.WriteLine(ex.ToString());}
				this.NotifyListener(new PropertyChangedEventArgs(propertyName));
			}
			
			
			/// <summary>
			/// Writes h and then vys_a_param, in that order, so both appear in the output when both
			/// are set.
			/// </summary>
			public virtual void Serialize(XmlWriter xw) {
				XmlUtil.WriteSerializableElement(xw, h, "h", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
XmlUtil.WriteSerializableElement(xw, vys_a_param, "vys_a_param", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			}
			
			public virtual void SerializeAsElement(XmlWriter xw) {
				xw.WriteStartElement("_choice_0", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				this.Serialize(xw);
				xw.WriteEndElement();
			}
			
			/// <summary>
			/// Starts on the parent's current child, not on a wrapper element, and reads at most
			/// one branch. It reads h if the current element is h, and otherwise vys_a_param if
			/// that matches. There is no attribute check and no depth recovery here, and the reader
			/// is left after the branch that was read. If neither matches, an instance with both
			/// branches null is returned.
			/// </summary>
			public static __choiceType_0 Deserialize(XmlReaderEx xr) {
				__choiceType_0 ret = new __choiceType_0();
				
				xr.MoveToElement();
				xr.ObjectParsingStart(ret);
				

				if (hType.CanDeserialize(xr, "h", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					ret.h = hType.Deserialize(xr);
				
				// The empty block only marks the branch: vys_a_param is tried only when h was not
				// read.
				if (ret.h != null) { }
				else{

				if (p_zap_vysType.CanDeserialize(xr, "vys_a_param", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					ret.vys_a_param = p_zap_vysType.Deserialize(xr);
				
				
				if (ret.vys_a_param != null) { }
				}
				
				xr.ObjectParsingEnd(ret);
				return ret;
			}

			/// <summary>
			/// Ignores localName and ns and reports whether the current element starts either
			/// branch; the parent passes null for both.
			/// </summary>
			public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {                                                              
				return (hType.CanDeserialize(xr, "h", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") || p_zap_vysType.CanDeserialize(xr, "vys_a_param", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"));
			}
			
			
			
			/// <summary>
			/// Validates the first branch that is set, h before vys_a_param. When neither is set,
			/// NonEmptyChoiceRequired is added at the parent's path. The branch step gets a 1-based
			/// position from index unless index is null. Example: path "r" with index 0, as the
			/// parent passes it, gives "r/Q{…}h[1]"; with index null it is just "r/Q{…}h".
			/// </summary>
			public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
				if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				if (h!=null) {
					h.Validate(ctx, (path==null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}h" + (index==null ? "" : "[" + (index+1) + "]"), false, false, 0);
				} else if (vys_a_param!=null) {
					vys_a_param.Validate(ctx, (path==null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_a_param" + (index==null ? "" : "[" + (index+1) + "]"), false, false, 0);
				} else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired",null,null,null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 3019});
				if (!calledFromDerived) ctx.Validate(this, path, anonymous);
			}
			/// <summary>
			/// Unlike Validate, this checks h alone, with no position suffix, and reports nothing
			/// when h is null. The parent's Validate does not call these single-branch methods.
			/// </summary>
			public void ValidateH(ValidationContext ctx, string path = null) {
				if(h!=null) {
					h.Validate(ctx, (path==null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}h", false, false, 0);
				}			
			}
			public void ValidateVys_a_param(ValidationContext ctx, string path = null) {
				if(vys_a_param!=null) {
					vys_a_param.Validate(ctx, (path==null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_a_param", false, false, 0);
				}			
			}
			
			
			/****  Versioning //////////////////////////////////////////////**/
			
			[XmlIgnore] 
	[NotMapped]
			public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {get;set;}		
			
			[NotMapped] [XmlIgnore]
			public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
				get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
			} private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

			[NotMapped]
			[XmlIgnore]
			public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
				get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
			} private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
			/// <summary>
			/// Keys are h and vys_a_param, the same ones this type's GetActions emits; the kinds
			/// delete, set and update follow the parent's rules.
			/// </summary>
			public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
				switch (action.Path ?? "") {
					case "h": if (action.ActionKind=="delete") h=null; else if (action.ActionKind=="set") h=UtilIVersioned.GetValue<hType>(action); else if (action.ActionKind=="update") UtilIVersioned.ApplyChanges<hType>(action.ChildBlocks, h); else throw new Exception("Invalid action kind: "+action.ActionKind); break;
case "vys_a_param": if (action.ActionKind=="delete") vys_a_param=null; else if (action.ActionKind=="set") vys_a_param=UtilIVersioned.GetValue<p_zap_vysType>(action); else if (action.ActionKind=="update") UtilIVersioned.ApplyChanges<p_zap_vysType>(action.ChildBlocks, vys_a_param); else throw new Exception("Invalid action kind: "+action.ActionKind); break;
				}
			}
			
			public List<DocumentAction> GetActions(ActionsContext ctx, Object newVersion) { return this.GetActions(ctx, (__choiceType_0)newVersion); }
			/// <summary>
			/// Follows the parent's pattern: a null newVersion gives a create action plus the
			/// differences from an empty choice. Otherwise each branch is compared when either side
			/// has it. Switching from h to vys_a_param therefore yields one action under h and one
			/// under vys_a_param.
			/// </summary>
			public List<DocumentAction> GetActions(ActionsContext ctx, __choiceType_0 newVersion) {
				var ret = new List<DocumentAction>();
				var oldVersion = this;
				
				if (newVersion == null) {
					oldVersion = new __choiceType_0();
					newVersion = this;							
					ret.AddCreateAction(this);
					ret.AddRange(oldVersion.GetActions(ctx, newVersion));
					return ret;
				}
				
				if (oldVersion.h != null || newVersion.h != null) ret.AddObjectUpdate(ctx, "h", oldVersion.h, newVersion.h);
if (oldVersion.vys_a_param != null || newVersion.vys_a_param != null) ret.AddObjectUpdate(ctx, "vys_a_param", oldVersion.vys_a_param, newVersion.vys_a_param);
				return ret;
			}
			
			/// <summary>Datový blok h, zavedený v DASTA pro souhrnné formalizované sdělování základních antropometrických údajů. Sděluje se buď prostřednictvím bloku h, nebo vys_a_param. (volitelné)</summary>
			protected hType _h;
			[XmlElement(ElementName = "h"), Field(Label = "antropometrické vyšetření souhrnně", Description = "Datový blok h, zavedený v DASTA pro souhrnné formalizované sdělování základních antropometrických údajů. Sděluje se buď prostřednictvím bloku h, nebo vys_a_param. (volitelné)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_spropType:_choice_0:h", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"), DataMember(Name = "h")]
			public hType h {
				get {
					return this._h;
				}			
				set {
					if (value != this._h)
					{
						this._h = value;
						if (value!=null) value.__Parent = this;
						NotifyPropertyChanged();
					}
				}			
			}
			
			/// <summary>Datový blok p_zap_vys. Sděluje se buď prostřednictvím bloku h, nebo vys_a_param. (volitelné)</summary>
			protected p_zap_vysType _vys_a_param;
			[XmlElement(ElementName = "vys_a_param"),  Field(Label = "antropometrické vyšetření -parametrický záznam A.2.8.1.3.2", Description = "Datový blok p_zap_vys. Sděluje se buď prostřednictvím bloku h, nebo vys_a_param. (volitelné)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_spropType:_choice_0:vys_a_param", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"), DataMember(Name = "vys_a_param")]
			public p_zap_vysType vys_a_param {
				get {
					return this._vys_a_param;
				}			
				set {
					if (value != this._vys_a_param)
					{
						this._vys_a_param = value;
						if (value!=null) value.__Parent = this;
						NotifyPropertyChanged();
					}
				}			
			}
			/// <summary>
			/// Set to the owning object by the parent's _choice_0 setter; CopyTo, Serialize and
			/// ToNode do not carry it over.
			/// </summary>
			[NotMapped]
			[XmlIgnore]
			[Field(Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_spropType:_choice_0:__Parent")]
			[DataMember(Name = "__Parent")]
			[XmlElement(ElementName = "__Parent")]
			public object __Parent {get;set;}	
			
			/// <summary>
			/// DestInstances refuses a destination it has already seen, which stops recursion when
			/// objects are shared or form a cycle. Each branch is copied into the destination
			/// instance ctx supplies for that source object, and a null branch clears the
			/// destination's branch.
			/// </summary>
			public ku_z_propz_spropType.__choiceType_0 CopyTo(ku_z_propz_spropType.__choiceType_0 dest, MappingContext ctx) {
				if (!ctx.DestInstances.Add(dest)) return dest;
				if (h!=null) dest.h = h.CopyTo(ctx.GetInstance<hType>(h), ctx); else dest.h = null;
				if (vys_a_param!=null) dest.vys_a_param = vys_a_param.CopyTo(ctx.GetInstance<p_zap_vysType>(vys_a_param), ctx); else dest.vys_a_param = null;
				
				ctx.AfterCopy(this, dest);
				return dest;
			}
			public Object Clone() { return this.CopyTo(new ku_z_propz_spropType.__choiceType_0(), new MappingContext()); }
			/// <summary>
			/// The choice has no plain-value members, so nothing is copied and dest is returned as
			/// given.
			/// </summary>
			public ku_z_propz_spropType.__choiceType_0 CopyToAtomic(ku_z_propz_spropType.__choiceType_0 dest) {
				
				return dest;
			}
			/// <summary>
			/// Returns the branch object itself, h first, or null when neither branch is set.
			/// </summary>
			public object GetValue() {
				if (h != null) return h; else if (vys_a_param != null) return vys_a_param; else return null;
			}
			public override string ToString() {
				if (h != null) return h.ToString(); else if (vys_a_param != null) return vys_a_param.ToString(); else return null;
			}
			/// <summary>
			/// When a branch is set, the node returned is that branch's own node, named h or
			/// vys_a_param, not _n. The parent therefore adds that node where a "_choice_0" node
			/// would be, while _n is still registered in ctx for this object. With no branch set,
			/// the bare _n is returned. An object already in ctx gets the stored node's children
			/// copied into _n instead of being built again.
			/// </summary>
			public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
				if (ctx == null) ctx = new MappingContextBase();
				if (_n == null) _n = new Node{Name="_choice_0"};
				Node knownNode;
				if (ctx.TryGetNode(this, out knownNode)) { _n.AddChildrenFromTypeNode(knownNode); return _n; } else ctx.AddNode(this, _n);
				_n.ValueObj = this;
				if (h != null)
				{return this.h.ToNode(new Node { Name = "h", Label = "antropometrické vyšetření souhrnně", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAM.htm", Description = "Datový blok h, zavedený v DASTA pro souhrnné formalizované sdělování základních antropometrických údajů. Sděluje se buď prostřednictvím bloku h, nebo vys_a_param. (volitelné)", ValueObj = this.h, MinOccurs = 0, MaxOccurs = 1}, ctx);}
				else if (vys_a_param != null)
				{return this.vys_a_param.ToNode(new Node { Name = "vys_a_param", Label = "antropometrické vyšetření -parametrický záznam A.2.8.1.3.2", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBFA.htm", Description = "Datový blok p_zap_vys. Sděluje se buď prostřednictvím bloku h, nebo vys_a_param. (volitelné)", ValueObj = this.vys_a_param, MinOccurs = 0, MaxOccurs = 1}, ctx);}
				else return _n;
			}
			
		}
        
        protected __choiceType_0 __choice_0;
        /// <summary>
        /// The same reference-change setter as the other single members; the choice's __Parent
        /// points at this object.
        /// </summary>
        [DataMember(Name = "_choice_0"), Field(Label = "_choice_0", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_spropType:_choice_0", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"), XmlElement(ElementName = "_choice_0")]
public __choiceType_0 _choice_0 {
            get {
                return this.__choice_0;
            }
            set {
                if (this.__choice_0 != value) {
                    this.__choice_0 = value;
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged();
                }
            }
        }
		
		/// <summary>
		/// The vys_a_pracovnik, vys_f_pracovnik, vys_s_pracovnik and vys_fs_pracovnik setters
		/// repeat the prij_pracovnik setter: parent links on existing and added items, and change
		/// forwarding under their own names.
		/// </summary>
		protected BindingList<pracovnikType> _vys_a_pracovnik;
		[XmlElement(ElementName = "vys_a_pracovnik"), Field(Label = "antropometrické vyšetření provedl A.2.8.1.3.3", Description = "Datový blok pracovník. Identifikuje osobu, která vyšetření provedla nebo je zdrojem informací o výsledku vyšetření. Tato osoba nemusí být totožná s autorem dokumentu. Může jich být více. (volitelné)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_spropType:vys_a_pracovnik", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"), DataMember(Name = "vys_a_pracovnik")]
		public BindingList<pracovnikType> vys_a_pracovnik {
			get {
				return this._vys_a_pracovnik;
			}			
			set {
				if (value != this._vys_a_pracovnik)
				{
					this._vys_a_pracovnik = value;
					if (value!=null) 					{
						foreach(var pw in value) {
							pw.__Parent = this;
						}
						vys_a_pracovnik.ListChanged += (object sender, ListChangedEventArgs e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded && vys_a_pracovnik[e.NewIndex] != null) {
								vys_a_pracovnik[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("vys_a_pracovnik"));
						};
					}
					NotifyPropertyChanged();
				}
			}			
		}
		
		protected textType _vys_f_text;
		[XmlElement(ElementName = "vys_f_text"), Field(Label = "vyšetření vitálních funkcí - text A.2.8.1.4.1", Description = "Datový blok text. Textový zápis vyšetření zadaný lékařem při příjmu. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_spropType:vys_f_text", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"), DataMember(Name = "vys_f_text")]
		public textType vys_f_text {
			get {
				return this._vys_f_text;
			}			
			set {
				if (value != this._vys_f_text)
				{
					this._vys_f_text = value;
					if (value!=null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}			
		}
		
		/// <summary>
		/// Same structure and rules as __choiceType_0, with fyznal as the preferred branch and
		/// vys_f_param as the fallback.
		/// </summary>
		[DataContract(Name = "_choice_1", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip"), Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_spropType:_choice_1", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public class __choiceType_1 : INativeSerializable, IValidatable, IVersioned<__choiceType_1>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable, IChoice {
			public __choiceType_1() {
			}

			public event PropertyChangedEventHandler PropertyChanged;
			protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "") {
				try {if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));}
				catch(Exception ex) {System.Diagnostics.Trace.WriteLine(ex.ToString());}
				this.NotifyListener(new PropertyChangedEventArgs(propertyName));
			}
			
			
			public virtual void Serialize(XmlWriter xw) {
				XmlUtil.WriteSerializableElement(xw, fyznal, "fyznal", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
XmlUtil.WriteSerializableElement(xw, vys_f_param, "vys_f_param", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			}
			
			public virtual void SerializeAsElement(XmlWriter xw) {
				xw.WriteStartElement("_choice_1", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				this.Serialize(xw);
				xw.WriteEndElement();
			}
			
			/// <summary>
			/// Reads fyznal if the current element is fyznal, otherwise vys_f_param if that
			/// matches; the reader stays on the parent's children, with no wrapper element.
			/// </summary>
			public static __choiceType_1 Deserialize(XmlReaderEx xr) {
				__choiceType_1 ret = new __choiceType_1();
				
				xr.MoveToElement();
				xr.ObjectParsingStart(ret);
				

				if (fyznalType.CanDeserialize(xr, "fyznal", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					ret.fyznal = fyznalType.Deserialize(xr);
				
				if (ret.fyznal != null) { }
				else{

				if (p_zap_vysType.CanDeserialize(xr, "vys_f_param", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					ret.vys_f_param = p_zap_vysType.Deserialize(xr);
				
				
				if (ret.vys_f_param != null) { }
				}
				
				xr.ObjectParsingEnd(ret);
				return ret;
			}

			public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {                                                              
				// Ignores its arguments and matches either branch element, just like the first
				// choice type.
				return (fyznalType.CanDeserialize(xr, "fyznal", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") || p_zap_vysType.CanDeserialize(xr, "vys_f_param", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"));
			}
			
			
			
			/// <summary>
			/// fyznal wins over vys_f_param. With neither set, NonEmptyChoiceRequired is reported
			/// at the parent's path. Example: path "r" with index 0 gives "r/Q{…}fyznal[1]".
			/// </summary>
			public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
				if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				if (fyznal!=null) {
					fyznal.Validate(ctx, (path==null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}fyznal" + (index==null ? "" : "[" + (index+1) + "]"), false, false, 0);
				} else if (vys_f_param!=null) {
					vys_f_param.Validate(ctx, (path==null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_f_param" + (index==null ? "" : "[" + (index+1) + "]"), false, false, 0);
				} else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired",null,null,null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 3025});
				if (!calledFromDerived) ctx.Validate(this, path, anonymous);
			}
			public void ValidateFyznal(ValidationContext ctx, string path = null) {
				if(fyznal!=null) {
					fyznal.Validate(ctx, (path==null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}fyznal", false, false, 0);
				}			
			}
			public void ValidateVys_f_param(ValidationContext ctx, string path = null) {
				if(vys_f_param!=null) {
					vys_f_param.Validate(ctx, (path==null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_f_param", false, false, 0);
				}			
			}
			
			
			/****  Versioning //////////////////////////////////////////////**/
			
			[XmlIgnore] 
	[NotMapped]
			public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {get;set;}		
			
			[NotMapped] [XmlIgnore]
			public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
				get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
			} private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

			[NotMapped]
			[XmlIgnore]
			public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
				get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
			} private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
			/// <summary>
			/// Keys fyznal and vys_f_param match this type's GetActions; an unknown action kind
			/// throws, and an unknown path is ignored.
			/// </summary>
			public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
				switch (action.Path ?? "") {
					case "fyznal": if (action.ActionKind=="delete") fyznal=null; else if (action.ActionKind=="set") fyznal=UtilIVersioned.GetValue<fyznalType>(action); else if (action.ActionKind=="update") UtilIVersioned.ApplyChanges<fyznalType>(action.ChildBlocks, fyznal); else throw new Exception("Invalid action kind: "+action.ActionKind); break;
case "vys_f_param": if (action.ActionKind=="delete") vys_f_param=null; else if (action.ActionKind=="set") vys_f_param=UtilIVersioned.GetValue<p_zap_vysType>(action); else if (action.ActionKind=="update") UtilIVersioned.ApplyChanges<p_zap_vysType>(action.ChildBlocks, vys_f_param); else throw new Exception("Invalid action kind: "+action.ActionKind); break;
				}
			}
			
			public List<DocumentAction> GetActions(ActionsContext ctx, Object newVersion) { return this.GetActions(ctx, (__choiceType_1)newVersion); }
			/// <summary>
			/// A null newVersion gives a create action plus the differences from an empty choice.
			/// Otherwise each branch is compared when either side has it.
			/// </summary>
			public List<DocumentAction> GetActions(ActionsContext ctx, __choiceType_1 newVersion) {
				var ret = new List<DocumentAction>();
				var oldVersion = this;
				
				if (newVersion == null) {
					oldVersion = new __choiceType_1();
					newVersion = this;							
					ret.AddCreateAction(this);
					ret.AddRange(oldVersion.GetActions(ctx, newVersion));
					return ret;
				}
				
				if (oldVersion.fyznal != null || newVersion.fyznal != null) ret.AddObjectUpdate(ctx, "fyznal", oldVersion.fyznal, newVersion.fyznal);
if (oldVersion.vys_f_param != null || newVersion.vys_f_param != null) ret.AddObjectUpdate(ctx, "vys_f_param", oldVersion.vys_f_param, newVersion.vys_f_param);
				return ret;
			}
			
			/// <summary>Datový blok fyznal, zavedený v DASTA pro souhrnné formalizované sdělování základních parametrů vyšetření vitálních funkcí. Sděluje se buď prostřednictvím bloku fyznal, nebo vys_f_param. (volitelné)</summary>
			protected fyznalType _fyznal;
			[XmlElement(ElementName = "fyznal"), Field(Label = "vyšetření vitálních funkcí souhrnně", Description = "Datový blok fyznal, zavedený v DASTA pro souhrnné formalizované sdělování základních parametrů vyšetření vitálních funkcí. Sděluje se buď prostřednictvím bloku fyznal, nebo vys_f_param. (volitelné)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_spropType:_choice_1:fyznal", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"), DataMember(Name = "fyznal")]
			public fyznalType fyznal {
				get {
					return this._fyznal;
				}			
				set {
					if (value != this._fyznal)
					{
						this._fyznal = value;
						if (value!=null) value.__Parent = this;
						NotifyPropertyChanged();
					}
				}			
			}
			
			/// <summary>Datový blok p_zap_vys. Sděluje se buď prostřednictvím bloku fyznal, nebo vys_f_param. (volitelné)</summary>
			protected p_zap_vysType _vys_f_param;
			[XmlElement(ElementName = "vys_f_param"),  Field(Label = "vyšetření vitálních funkcí - parametrický záznam A.2.8.1.4.2", Description = "Datový blok p_zap_vys. Sděluje se buď prostřednictvím bloku fyznal, nebo vys_f_param. (volitelné)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_spropType:_choice_1:vys_f_param", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"), DataMember(Name = "vys_f_param")]
			public p_zap_vysType vys_f_param {
				get {
					return this._vys_f_param;
				}			
				set {
					if (value != this._vys_f_param)
					{
						this._vys_f_param = value;
						if (value!=null) value.__Parent = this;
						NotifyPropertyChanged();
					}
				}			
			}
			[NotMapped]
			[XmlIgnore]
			[Field(Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_spropType:_choice_1:__Parent")]
			[DataMember(Name = "__Parent")]
			[XmlElement(ElementName = "__Parent")]
			public object __Parent {get;set;}	
			
			/// <summary>
			/// Uses the same DestInstances guard and per-branch copying as the first choice type; a
			/// null branch clears the destination's branch.
			/// </summary>
			public ku_z_propz_spropType.__choiceType_1 CopyTo(ku_z_propz_spropType.__choiceType_1 dest, MappingContext ctx) {
				if (!ctx.DestInstances.Add(dest)) return dest;
				if (fyznal!=null) dest.fyznal = fyznal.CopyTo(ctx.GetInstance<fyznalType>(fyznal), ctx); else dest.fyznal = null;
				if (vys_f_param!=null) dest.vys_f_param = vys_f_param.CopyTo(ctx.GetInstance<p_zap_vysType>(vys_f_param), ctx); else dest.vys_f_param = null;
				
				ctx.AfterCopy(this, dest);
				return dest;
			}
			public Object Clone() { return this.CopyTo(new ku_z_propz_spropType.__choiceType_1(), new MappingContext()); }
			public ku_z_propz_spropType.__choiceType_1 CopyToAtomic(ku_z_propz_spropType.__choiceType_1 dest) {
				
				return dest;
			}
			/// <summary>
			/// Returns fyznal if set, otherwise vys_f_param, otherwise null.
			/// </summary>
			public object GetValue() {
				if (fyznal != null) return fyznal; else if (vys_f_param != null) return vys_f_param; else return null;
			}
			public override string ToString() {
				if (fyznal != null) return fyznal.ToString(); else if (vys_f_param != null) return vys_f_param.ToString(); else return null;
			}
			/// <summary>
			/// Returns the set branch's node (fyznal or vys_f_param) in place of _n, which stays
			/// registered in ctx for this object; with no branch set, _n is returned.
			/// </summary>
			public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
				if (ctx == null) ctx = new MappingContextBase();
				if (_n == null) _n = new Node{Name="_choice_1"};
				Node knownNode;
				if (ctx.TryGetNode(this, out knownNode)) { _n.AddChildrenFromTypeNode(knownNode); return _n; } else ctx.AddNode(this, _n);
				_n.ValueObj = this;
				if (fyznal != null)
				{return this.fyznal.ToNode(new Node { Name = "fyznal", Label = "vyšetření vitálních funkcí souhrnně", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGG.htm", Description = "Datový blok fyznal, zavedený v DASTA pro souhrnné formalizované sdělování základních parametrů vyšetření vitálních funkcí. Sděluje se buď prostřednictvím bloku fyznal, nebo vys_f_param. (volitelné)", ValueObj = this.fyznal, MinOccurs = 0, MaxOccurs = 1}, ctx);}
				else if (vys_f_param != null)
				{return this.vys_f_param.ToNode(new Node { Name = "vys_f_param", Label = "vyšetření vitálních funkcí - parametrický záznam A.2.8.1.4.2", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBFA.htm", Description = "Datový blok p_zap_vys. Sděluje se buď prostřednictvím bloku fyznal, nebo vys_f_param. (volitelné)", ValueObj = this.vys_f_param, MinOccurs = 0, MaxOccurs = 1}, ctx);}
				else return _n;
			}
			
		}
        
        protected __choiceType_1 __choice_1;
        [DataMember(Name = "_choice_1"), Field(Label = "_choice_1", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_spropType:_choice_1", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"), XmlElement(ElementName = "_choice_1")]
public __choiceType_1 _choice_1 {
            get {
                return this.__choice_1;
            }
            set {
                if (this.__choice_1 != value) {
                    this.__choice_1 = value;
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged();
                }
            }
        }
		
		protected BindingList<pracovnikType> _vys_f_pracovnik;
		[XmlElement(ElementName = "vys_f_pracovnik"), Field(Label = "vyšetření vitálních funkcí provedl A.2.8.1.4.3", Description = "Datový blok pracovník. Identifikuje osobu, která vyšetření provedla nebo je zdrojem informací o výsledku vyšetření. Tato osoba nemusí být totožná s autorem dokumentu. Může jich být více. (volitelné)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_spropType:vys_f_pracovnik", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"), DataMember(Name = "vys_f_pracovnik")]
		public BindingList<pracovnikType> vys_f_pracovnik {
			get {
				return this._vys_f_pracovnik;
			}			
			set {
				if (value != this._vys_f_pracovnik)
				{
					this._vys_f_pracovnik = value;
					if (value!=null) 					{
						foreach(var px in value) {
							px.__Parent = this;
						}
						vys_f_pracovnik.ListChanged += (object sender, ListChangedEventArgs e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded && vys_f_pracovnik[e.NewIndex] != null) {
								vys_f_pracovnik[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("vys_f_pracovnik"));
						};
					}
					NotifyPropertyChanged();
				}
			}			
		}
		
		protected textType _vys_s_text;
		/// <summary>
		/// Its Field attribute marks it Required. ValidateVys_s_text enforces that, and
		/// InitDefaults, through the parameterless constructor, supplies a default instance.
		/// </summary>
		[XmlElement(ElementName = "vys_s_text"), Field(Label = "somatické vyšetření - text A.2.8.1.5.1", Description = "Datový blok text. Textový zápis vyšetření zadaný lékařem při příjmu. (požadované)", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_spropType:vys_s_text", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"), DataMember(Name = "vys_s_text")]
		public textType vys_s_text {
			get {
				return this._vys_s_text;
			}			
			set {
				if (value != this._vys_s_text)
				{
					this._vys_s_text = value;
					if (value!=null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}			
		}
		
		protected BindingList<pracovnikType> _vys_s_pracovnik;
		[XmlElement(ElementName = "vys_s_pracovnik"), Field(Label = "somatické vyšetření provedl A.2.8.1.5.2", Description = "Datový blok pracovník. Identifikuje osobu, která vyšetření provedla nebo je zdrojem informací o výsledku vyšetření. Tato osoba nemusí být totožná s autorem dokumentu. Může jich být více. (volitelné)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_spropType:vys_s_pracovnik", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"), DataMember(Name = "vys_s_pracovnik")]
		public BindingList<pracovnikType> vys_s_pracovnik {
			get {
				return this._vys_s_pracovnik;
			}			
			set {
				if (value != this._vys_s_pracovnik)
				{
					this._vys_s_pracovnik = value;
					if (value!=null) 					{
						foreach(var py in value) {
							py.__Parent = this;
						}
						vys_s_pracovnik.ListChanged += (object sender, ListChangedEventArgs e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded && vys_s_pracovnik[e.NewIndex] != null) {
								vys_s_pracovnik[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("vys_s_pracovnik"));
						};
					}
					NotifyPropertyChanged();
				}
			}			
		}
		
		protected dat_xxType _dat_hodn_fs;
		[XmlElement(ElementName = "dat_hodn_fs"), Field(Label = "funkční stav - datum a čas hodnocení A.2.8.2.1", Description = "Datový blok dat_xx. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_spropType:dat_hodn_fs", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"), DataMember(Name = "dat_hodn_fs")]
		public dat_xxType dat_hodn_fs {
			get {
				return this._dat_hodn_fs;
			}			
			set {
				if (value != this._dat_hodn_fs)
				{
					this._dat_hodn_fs = value;
					if (value!=null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}			
		}
		
		protected textType _vys_fs_text;
		[XmlElement(ElementName = "vys_fs_text"), Field(Label = "vyšetření funkčního stavu - text A.2.8.2.3", Description = "Datový blok text. Textový zápis vyšetření zadaný lékařem při příjmu. Preferovaný bude zápis formalizovaný. (volitelné)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_spropType:vys_fs_text", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"), DataMember(Name = "vys_fs_text")]
		public textType vys_fs_text {
			get {
				return this._vys_fs_text;
			}			
			set {
				if (value != this._vys_fs_text)
				{
					this._vys_fs_text = value;
					if (value!=null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}			
		}
		
		/// <summary>
		/// Items are vys_fs_formType rather than pracovnikType. The delete case in
		/// ProcessDocumentAction matches them by content the same way.
		/// </summary>
		protected BindingList<vys_fs_formType> _vys_fs_form;
		[XmlElement(ElementName = "vys_fs_form"), Field(Label = "vyšetření funkčního stavu - formalizovaně A.2.8.2.4", Description = "Datový blok vys_fs_form. Formalizované hodnocení funkčního stavu pacienta dle jednotlivých hodnotících kategorií zvoleného systému hodnocení (např. MKF). (volitelné)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_spropType:vys_fs_form", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"), DataMember(Name = "vys_fs_form")]
		public BindingList<vys_fs_formType> vys_fs_form {
			get {
				return this._vys_fs_form;
			}			
			set {
				if (value != this._vys_fs_form)
				{
					this._vys_fs_form = value;
					if (value!=null) 					{
						foreach(var pz in value) {
							pz.__Parent = this;
						}
						vys_fs_form.ListChanged += (object sender, ListChangedEventArgs e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded && vys_fs_form[e.NewIndex] != null) {
								vys_fs_form[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("vys_fs_form"));
						};
					}
					NotifyPropertyChanged();
				}
			}			
		}
		
		protected BindingList<pracovnikType> _vys_fs_pracovnik;
		[XmlElement(ElementName = "vys_fs_pracovnik"), Field(Label = "vyšetření funkčního stavu provedl A.2.8.2.2", Description = "Datový blok pracovník. Identifikuje osobu, která vyšetření provedla nebo je zdrojem informací o výsledku vyšetření. Tato osoba nemusí být totožná s autorem dokumentu. Může jich být více. (volitelné)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_spropType:vys_fs_pracovnik", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"), DataMember(Name = "vys_fs_pracovnik")]
		public BindingList<pracovnikType> vys_fs_pracovnik {
			get {
				return this._vys_fs_pracovnik;
			}			
			set {
				if (value != this._vys_fs_pracovnik)
				{
					this._vys_fs_pracovnik = value;
					if (value!=null) 					{
						foreach(var q in value) {
							q.__Parent = this;
						}
						vys_fs_pracovnik.ListChanged += (object sender, ListChangedEventArgs e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded && vys_fs_pracovnik[e.NewIndex] != null) {
								vys_fs_pracovnik[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("vys_fs_pracovnik"));
						};
					}
					NotifyPropertyChanged();
				}
			}			
		}
		
		protected string _poznamka;
		/// <summary>
		/// Also carries MaxLength(255) for data annotations, on top of the 1 to 255 checks in
		/// ValidatePoznamka. The setter compares by string value and sets no parent link, because a
		/// string has none.
		/// </summary>
		[XmlElement(ElementName = "poznamka"), Field(Label = "poznámka k propuštění A.2.8.3", MinLength = 1, MaxLength = 255, Description = "(volitelné)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_spropType:poznamka", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"), MaxLength(255), DataMember(Name = "poznamka")]
		public string poznamka {
			get {
				return this._poznamka;
			}			
			set {
				if (value != this._poznamka)
				{
					this._poznamka = value;
					NotifyPropertyChanged();
				}
			}			
		}
		
		/// <summary>
		/// A back-link to the containing object, which this class never sets on itself. It is not
		/// copied by CopyTo, written by Serialize or added by ToNode.
		/// </summary>
		[NotMapped]
		[XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_spropType:__Parent")]
		[DataMember(Name = "__Parent")]
		[XmlElement(ElementName = "__Parent")]
		public object __Parent {get;set;}	
		
		/// <summary>
		/// Deep copy into dest. CopyToAtomic first copies poznamka, then each child object is
		/// copied into the instance ctx.GetInstance returns for it, and ctx.AfterCopy runs last. A
		/// null single member clears dest's member, but a null or empty list leaves dest's list
		/// untouched. dest's own setters set the __Parent links.
		/// </summary>
		public ku_z_propz_spropType CopyTo(ku_z_propz_spropType dest, MappingContext ctx) {
			// Returns early when dest was already filled during this copy run, which stops endless
			// recursion on shared or cyclic references.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			if (dat_vys_prij!=null) dest.dat_vys_prij = dat_vys_prij.CopyTo(ctx.GetInstance<dat_xxType>(dat_vys_prij), ctx); else dest.dat_vys_prij = null;
			// The copied items go into a new BindingList assigned through the setter. dest
			// therefore gets its own list, with __Parent links and a ListChanged handler.
			if (prij_pracovnik!=null && prij_pracovnik.Any()) dest.prij_pracovnik = LinqUtil.ToBindingList(prij_pracovnik.Select(o => o.CopyTo(ctx.GetInstance<pracovnikType>(o), ctx)));
			if (vys_a_text!=null) dest.vys_a_text = vys_a_text.CopyTo(ctx.GetInstance<textType>(vys_a_text), ctx); else dest.vys_a_text = null;
			if (_choice_0!=null) dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(_choice_0), ctx); else dest._choice_0 = null;
			if (vys_a_pracovnik!=null && vys_a_pracovnik.Any()) dest.vys_a_pracovnik = LinqUtil.ToBindingList(vys_a_pracovnik.Select(o => o.CopyTo(ctx.GetInstance<pracovnikType>(o), ctx)));
			if (vys_f_text!=null) dest.vys_f_text = vys_f_text.CopyTo(ctx.GetInstance<textType>(vys_f_text), ctx); else dest.vys_f_text = null;
			if (_choice_1!=null) dest._choice_1 = _choice_1.CopyTo(ctx.GetInstance<__choiceType_1>(_choice_1), ctx); else dest._choice_1 = null;
			if (vys_f_pracovnik!=null && vys_f_pracovnik.Any()) dest.vys_f_pracovnik = LinqUtil.ToBindingList(vys_f_pracovnik.Select(o => o.CopyTo(ctx.GetInstance<pracovnikType>(o), ctx)));
			if (vys_s_text!=null) dest.vys_s_text = vys_s_text.CopyTo(ctx.GetInstance<textType>(vys_s_text), ctx); else dest.vys_s_text = null;
			if (vys_s_pracovnik!=null && vys_s_pracovnik.Any()) dest.vys_s_pracovnik = LinqUtil.ToBindingList(vys_s_pracovnik.Select(o => o.CopyTo(ctx.GetInstance<pracovnikType>(o), ctx)));
			if (dat_hodn_fs!=null) dest.dat_hodn_fs = dat_hodn_fs.CopyTo(ctx.GetInstance<dat_xxType>(dat_hodn_fs), ctx); else dest.dat_hodn_fs = null;
			if (vys_fs_text!=null) dest.vys_fs_text = vys_fs_text.CopyTo(ctx.GetInstance<textType>(vys_fs_text), ctx); else dest.vys_fs_text = null;
			if (vys_fs_form!=null && vys_fs_form.Any()) dest.vys_fs_form = LinqUtil.ToBindingList(vys_fs_form.Select(o => o.CopyTo(ctx.GetInstance<vys_fs_formType>(o), ctx)));
			if (vys_fs_pracovnik!=null && vys_fs_pracovnik.Any()) dest.vys_fs_pracovnik = LinqUtil.ToBindingList(vys_fs_pracovnik.Select(o => o.CopyTo(ctx.GetInstance<pracovnikType>(o), ctx)));
			
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Starts from a new instance and a fresh MappingContext, so shared references are resolved
		/// only within this one copy. Example: a source with vys_s_text null gives a clone with
		/// vys_s_text null, because CopyTo overwrites the default the constructor created. Empty
		/// source lists leave the clone with the constructor's empty lists.
		/// </summary>
		public Object Clone() { return this.CopyTo(new ku_z_propz_spropType(), new MappingContext()); }
		/// <summary>
		/// Copies only the plain values, here just poznamka; strings are immutable, so sharing the
		/// reference is enough.
		/// </summary>
		public ku_z_propz_spropType CopyToAtomic(ku_z_propz_spropType dest) {
			dest.poznamka = poznamka;
			return dest;
		}
		/// <summary>
		/// Concatenates the text of every member in member order and joins the non-empty parts with
		/// ", ". string.Concat turns a null member into "", so it drops out. Example: dat_vys_prij
		/// rendering as "A" and poznamka "B", with everything else null or empty, gives "A, B".
		/// </summary>
		public override string ToString() {
			string[] fs = new string[] {
				string.Concat(dat_vys_prij),
				prij_pracovnik == null ? "" : LinqUtil.Join(prij_pracovnik.Select(o => string.Concat(o)), ", "),
				string.Concat(vys_a_text),
				string.Concat(_choice_0),
				vys_a_pracovnik == null ? "" : LinqUtil.Join(vys_a_pracovnik.Select(o => string.Concat(o)), ", "),
				string.Concat(vys_f_text),
				string.Concat(_choice_1),
				vys_f_pracovnik == null ? "" : LinqUtil.Join(vys_f_pracovnik.Select(o => string.Concat(o)), ", "),
				string.Concat(vys_s_text),
				vys_s_pracovnik == null ? "" : LinqUtil.Join(vys_s_pracovnik.Select(o => string.Concat(o)), ", "),
				string.Concat(dat_hodn_fs),
				string.Concat(vys_fs_text),
				vys_fs_form == null ? "" : LinqUtil.Join(vys_fs_form.Select(o => string.Concat(o)), ", "),
				vys_fs_pracovnik == null ? "" : LinqUtil.Join(vys_fs_pracovnik.Select(o => string.Concat(o)), ", "),
				poznamka ?? ""
			};
			return LinqUtil.Join(fs.Where(o => o != ""), ", ");
		}
		/// <summary>
		/// Builds a display tree with one child node per set member, carrying label, description,
		/// documentation link and occurrence limits; list items are numbered by Index from 0. ctx
		/// maps objects already turned into nodes. A repeat visit copies the stored node's children
		/// into _n and stops, so shared objects are not expanded twice and cycles end.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node{Name="ku_z_propz_spropType"};
			Node knownNode;
			if (ctx.TryGetNode(this, out knownNode)) { _n.AddChildrenFromTypeNode(knownNode); return _n; } else ctx.AddNode(this, _n);
			int i;
			if (dat_vys_prij != null) _n.Add(((ITree)dat_vys_prij).ToNode(new Node { Name = "dat_vys_prij", Label = "datum a čas vyšetření pacienta lékařem při propuštění A.2.8.1.1", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "Datový blok dat_xx. (požadované)", ValueObj = dat_vys_prij, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (prij_pracovnik != null) {
				i = 0;
				// OfType<ITree> skips null items, and i counts only the items kept, so Index has
				// no gaps.
				foreach (var pv in prij_pracovnik.OfType<ITree>()) {
					_n.Add(pv.ToNode(new Node { Name = "prij_pracovnik", Label = "pracovník, který vyšetření provedl A.2.8.1.2", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description = "Datový blok pracovník. Nemusí být totožný s autorem dokumentu. Lze uvádět více pracovníků. (požadované)", ValueObj = pv, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
					i++;
				}
			}
			if (vys_a_text != null) _n.Add(((ITree)vys_a_text).ToNode(new Node { Name = "vys_a_text", Label = "antropometrické vyšetření - text A.2.8.1.3.1", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACS.htm", Description = "Datový blok text. Není-li cele sděleno položkou h, nebo vys_a_param, sdělí se volným textem. Zadá lékař při příjmu. (požadované)", ValueObj = vys_a_text, MinOccurs = 0, MaxOccurs = 1}, ctx));
			// The choice's ToNode returns the node of its set branch, so the child added here is
			// named h or vys_a_param. With no branch set, it is the "_choice_0" node itself.
			if (_choice_0 != null) _n.Add(((ITree)_choice_0).ToNode(new Node { Name = "_choice_0", Label = "_choice_0", ValueObj = _choice_0, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (vys_a_pracovnik != null) {
				i = 0;
				foreach (var pw in vys_a_pracovnik.OfType<ITree>()) {
					_n.Add(pw.ToNode(new Node { Name = "vys_a_pracovnik", Label = "antropometrické vyšetření provedl A.2.8.1.3.3", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description = "Datový blok pracovník. Identifikuje osobu, která vyšetření provedla nebo je zdrojem informací o výsledku vyšetření. Tato osoba nemusí být totožná s autorem dokumentu. Může jich být více. (volitelné)", ValueObj = pw, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
					i++;
				}
			}
			if (vys_f_text != null) _n.Add(((ITree)vys_f_text).ToNode(new Node { Name = "vys_f_text", Label = "vyšetření vitálních funkcí - text A.2.8.1.4.1", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACS.htm", Description = "Datový blok text. Textový zápis vyšetření zadaný lékařem při příjmu. (požadované)", ValueObj = vys_f_text, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (_choice_1 != null) _n.Add(((ITree)_choice_1).ToNode(new Node { Name = "_choice_1", Label = "_choice_1", ValueObj = _choice_1, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (vys_f_pracovnik != null) {
				i = 0;
				foreach (var px in vys_f_pracovnik.OfType<ITree>()) {
					_n.Add(px.ToNode(new Node { Name = "vys_f_pracovnik", Label = "vyšetření vitálních funkcí provedl A.2.8.1.4.3", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description = "Datový blok pracovník. Identifikuje osobu, která vyšetření provedla nebo je zdrojem informací o výsledku vyšetření. Tato osoba nemusí být totožná s autorem dokumentu. Může jich být více. (volitelné)", ValueObj = px, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
					i++;
				}
			}
			// vys_s_text is the only member with MinOccurs 1, matching the Required check in
			// Validate.
			if (vys_s_text != null) _n.Add(((ITree)vys_s_text).ToNode(new Node { Name = "vys_s_text", Label = "somatické vyšetření - text A.2.8.1.5.1", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACS.htm", Description = "Datový blok text. Textový zápis vyšetření zadaný lékařem při příjmu. (požadované)", ValueObj = vys_s_text, MinOccurs = 1, MaxOccurs = 1}, ctx));
			if (vys_s_pracovnik != null) {
				i = 0;
				foreach (var py in vys_s_pracovnik.OfType<ITree>()) {
					_n.Add(py.ToNode(new Node { Name = "vys_s_pracovnik", Label = "somatické vyšetření provedl A.2.8.1.5.2", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description = "Datový blok pracovník. Identifikuje osobu, která vyšetření provedla nebo je zdrojem informací o výsledku vyšetření. Tato osoba nemusí být totožná s autorem dokumentu. Může jich být více. (volitelné)", ValueObj = py, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
					i++;
				}
			}
			if (dat_hodn_fs != null) _n.Add(((ITree)dat_hodn_fs).ToNode(new Node { Name = "dat_hodn_fs", Label = "funkční stav - datum a čas hodnocení A.2.8.2.1", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "Datový blok dat_xx. (požadované)", ValueObj = dat_hodn_fs, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (vys_fs_text != null) _n.Add(((ITree)vys_fs_text).ToNode(new Node { Name = "vys_fs_text", Label = "vyšetření funkčního stavu - text A.2.8.2.3", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACS.htm", Description = "Datový blok text. Textový zápis vyšetření zadaný lékařem při příjmu. Preferovaný bude zápis formalizovaný. (volitelné)", ValueObj = vys_fs_text, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (vys_fs_form != null) {
				i = 0;
				foreach (var pz in vys_fs_form.OfType<ITree>()) {
					_n.Add(pz.ToNode(new Node { Name = "vys_fs_form", Label = "vyšetření funkčního stavu - formalizovaně A.2.8.2.4", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBFB.htm", Description = "Datový blok vys_fs_form. Formalizované hodnocení funkčního stavu pacienta dle jednotlivých hodnotících kategorií zvoleného systému hodnocení (např. MKF). (volitelné)", ValueObj = pz, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
					i++;
				}
			}
			if (vys_fs_pracovnik != null) {
				i = 0;
				foreach (var q in vys_fs_pracovnik.OfType<ITree>()) {
					_n.Add(q.ToNode(new Node { Name = "vys_fs_pracovnik", Label = "vyšetření funkčního stavu provedl A.2.8.2.2", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description = "Datový blok pracovník. Identifikuje osobu, která vyšetření provedla nebo je zdrojem informací o výsledku vyšetření. Tato osoba nemusí být totožná s autorem dokumentu. Může jich být více. (volitelné)", ValueObj = q, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
					i++;
				}
			}
			// poznamka becomes a leaf node built without a ToNode call, holding the string as both
			// Value and ValueObj.
			if (poznamka != null) _n.Add(new Node { Name = "poznamka", Label = "poznámka k propuštění A.2.8.3", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBEW.htm", Description = "(volitelné)", Value = poznamka ?? "", ValueObj = poznamka, MinOccurs = 0, MaxOccurs = 1});
			// ValueObj is set only after all children are added. A repeat visit returns earlier,
			// before this point, so that visit's _n does not get ValueObj set here.
			_n.ValueObj = this;
			return _n;
		}
	}
}
