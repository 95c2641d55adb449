/*
 * Holds one anamnesis problem record: a required description and start date, an optional end date,
 * a clinical state limited to A or N, free-text fields, and two lists of mknorphaType codes. It
 * writes its children as XML in a fixed order, and Deserialize reads them back in that same order,
 * collecting errors on the reader. Validate reports violations to a ValidationContext. GetActions
 * and ProcessDocumentAction compute and apply per-field change actions between versions. Every
 * setter raises change notifications and points child objects back at this instance through
 * __Parent. CopyTo, Clone and ToNode use a mapping context so that an instance reached twice is
 * handled once.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
	/// <summary>
	/// Anamnéza - zdravotní problémy - A.2.6.1.1
	/// </summary>
	[obvaRel.Util.FieldAttribute(Label = "*anam_prob - anamnéza - zdravotní problémy", Description = "Anamnéza - zdravotní problémy - A.2.6.1.1", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_probType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	[System.Runtime.Serialization.DataContractAttribute(Name="anam_probType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	public class anam_probType : INativeSerializable, IValidatable, IVersioned<anam_probType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Any exception thrown by a PropertyChanged subscriber is written to Trace and swallowed.
		/// The tree listener call sits after the try block, so it still runs when a subscriber
		/// fails or when nobody is subscribed, and its own exceptions are not caught here.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
    		TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// The two lists are created before InitDefaults so that the list setters attach their
		/// ListChanged handlers. Deserialize and Clone start from an object with empty, non-null
		/// code lists and an empty start date.
		/// </summary>
		public anam_probType()
		{
			prob_kod = new System.ComponentModel.BindingList<mknorphaType>();
			prob_stad_kod = new System.ComponentModel.BindingList<mknorphaType>();
			InitDefaults();
		}

		/// <summary>
		/// Unlike the parameterless constructor, this one leaves both code lists null. With false
		/// it also leaves prob_dat_od null. GetActions uses the false form to get a completely
		/// blank baseline to diff against.
		/// </summary>
		public anam_probType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}

		/// <summary>
		/// Only the start date gets a default: an empty dat_xxType, so the element that
		/// ValidateProb_dat_od requires exists from the start. Derived types can override this to
		/// add more defaults.
		/// </summary>
		public virtual void InitDefaults()
		{
			prob_dat_od = new dat_xxType();
		}

		/// <summary>
		/// Writes only the child elements, without an enclosing element, in the exact order
		/// Deserialize expects to read them. SerializeAsElement or a parent supplies the wrapper.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteElement(xw, prob_popis, "prob_popis", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			// Each list item becomes its own repeated prob_kod element, and a null list writes
			// nothing. Deserialize reads these back as a run of consecutive prob_kod elements.
			if (prob_kod != null) foreach (mknorphaType item in prob_kod) { var obj = item; XmlUtil.WriteSerializableElement(xw, obj, "prob_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); }
			XmlUtil.WriteSerializableElement(xw, prob_dat_od, "prob_dat_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			XmlUtil.WriteSerializableElement(xw, prob_dat_do, "prob_dat_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			XmlUtil.WriteElement(xw, prob_klin, "prob_klin", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			XmlUtil.WriteElement(xw, prob_okol, "prob_okol", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			XmlUtil.WriteElement(xw, prob_zav_text, "prob_zav_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			XmlUtil.WriteElement(xw, prob_stad_text, "prob_stad_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			if (prob_stad_kod != null) foreach (mknorphaType item in prob_stad_kod) { var obj = item; XmlUtil.WriteSerializableElement(xw, obj, "prob_stad_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); }
		}

		/// <summary>
		/// Wraps the children in an element named after the type, in the same namespace as the
		/// child elements.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("anam_probType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Every exception and schema violation raised by this class carries this path together
		/// with a schema line number, so each report can be traced to its schema rule.
		/// </summary>
		const string XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd";

		/// <summary>
		/// Expects the reader to be positioned on this type's element. Each child is matched only
		/// at its expected position, so an element out of order is not picked up by its field test
		/// and ends in the unexpected-node branch. Problems are recorded on the reader through
		/// AddException, and an object is returned even when the content is invalid.
		/// </summary>
		public static anam_probType Deserialize(XmlReaderEx xr)
		{
			anam_probType o;
  // Looks at the first attribute. Anything other than a namespace declaration or an xsi attribute
  // is recorded as an unexpected attribute, and parsing continues.
  if (xr.MoveToFirstAttribute()) { if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")  xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = XsdPath, XsdLineNr=2693});  }
  o = new anam_probType();
			// Returns from the attribute to the element, so that IsEmptyElement describes the
			// element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The element's depth is kept so that the recovery loop below can skip forward to
				// this element's own end tag.
				var d0 = xr.Depth;
    xr.ObjectParsingStart(o);

    // Moves onto the first child node, where the fixed-order field tests begin.
    xr.Read(); 
  // The string read runs through xr.Try together with the schema line of this field. When the
  // element is absent, the field stays null, which ValidateProb_popis later reports as Required.
  if (xr.IsElement("prob_popis", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.prob_popis = xr.ReadElementContentAsString(), XsdPath, 2695);
  // Consumes every consecutive prob_kod element. The list is assigned even when empty, so a
  // deserialized object has a non-null prob_kod, and assigning it through the setter sets __Parent
  // on each item.
  System.ComponentModel.BindingList<mknorphaType> a0; a0 = new BindingList<mknorphaType>(); while (mknorphaType.CanDeserialize(xr, "prob_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) { a0.Add(mknorphaType.Deserialize(xr)); }  o.prob_kod = a0; 
  // If prob_dat_od is absent, the object keeps the empty default date created by the constructor
  // rather than null.
  if (dat_xxType.CanDeserialize(xr, "prob_dat_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.prob_dat_od = dat_xxType.Deserialize(xr);  
  if (dat_xxType.CanDeserialize(xr, "prob_dat_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.prob_dat_do = dat_xxType.Deserialize(xr);  
  if (xr.IsElement("prob_klin", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.prob_klin = xr.ReadElementContentAsString(), XsdPath, 2699);
  if (xr.IsElement("prob_okol", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.prob_okol = xr.ReadElementContentAsString(), XsdPath, 2707);
  if (xr.IsElement("prob_zav_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.prob_zav_text = xr.ReadElementContentAsString(), XsdPath, 2708);
  if (xr.IsElement("prob_stad_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.prob_stad_text = xr.ReadElementContentAsString(), XsdPath, 2709);
  System.ComponentModel.BindingList<mknorphaType> a1; a1 = new BindingList<mknorphaType>(); while (mknorphaType.CanDeserialize(xr, "prob_stad_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) { a1.Add(mknorphaType.Deserialize(xr)); }  o.prob_stad_kod = a1; 
				// After the last expected child, the reader should sit on this element's end tag.
				// Otherwise, for example with an unknown element after prob_stad_text, an
				// exception is recorded and nodes are skipped until the depth returns to d0.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = XsdPath, XsdLineNr=2693});
					while (xr.Read() && xr.Depth != d0);
				}
			}
			else xr.ObjectParsingStart(o);

    // Consumes the end tag, or the empty element itself, leaving the reader on whatever follows.
    // Both branches call ObjectParsingStart before this ObjectParsingEnd.
    xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Matches on namespace, local name and node type alone. Callers use it to decide whether
		/// the next node belongs to a field of this type.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		/// <summary>
		/// When called directly, the field checks are bracketed by OnBeforeValidate and
		/// ctx.Validate. A derived type passes calledFromDerived as true so that these calls are
		/// not repeated for the same object.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) 
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateProb_popis(ctx, path);
			ValidateProb_kod(ctx, path);
			ValidateProb_dat_od(ctx, path);
			ValidateProb_dat_do(ctx, path);
			ValidateProb_klin(ctx, path);
			ValidateProb_okol(ctx, path);
			ValidateProb_zav_text(ctx, path);
			ValidateProb_stad_text(ctx, path);
			ValidateProb_stad_kod(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateProb_popis(ValidationContext ctx, string path = null)
		{
			// Only null counts as missing, so an empty string passes this check.
			if (prob_popis != null){}
			else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prob_popis", "Required", null, null, null) { XsdPath = XsdPath, XsdLineNr=2695});
		}

		public void ValidateProb_kod(ValidationContext ctx, string path = null)
		{
			// Item paths are 1-based while the index argument is 0-based. For path "p", the second
			// item is validated at "p/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prob_kod[2]" with index 1.
			if (prob_kod != null && prob_kod.Count() > 0)
			{
				int i = 0;
				foreach (IValidatable item in prob_kod) { item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prob_kod[" + (i + 1) + "]", false, false, i); i++; }
			}
		}

		public void ValidateProb_dat_od(ValidationContext ctx, string path = null)
		{
			// Required: null adds a Required violation. Otherwise the date validates itself under
			// a nested path with anonymous set to false.
			if (prob_dat_od != null) prob_dat_od.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prob_dat_od", false, false, 0);
			else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prob_dat_od", "Required", null, null, null) { XsdPath = XsdPath, XsdLineNr=2697});
		}

		public void ValidateProb_dat_do(ValidationContext ctx, string path = null)
		{
			// Optional: a missing end date adds no violation, and a present one is validated like
			// the start date.
			if (prob_dat_do != null) prob_dat_do.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prob_dat_do", false, false, 0);
		}

		public void ValidateProb_klin(ValidationContext ctx, string path = null)
		{
			if (prob_klin != null)
			{
				// The comparison is exact and case-sensitive, so "a" or "A " is reported as an
				// Enumeration violation while null is not checked at all.
				var e = new string[] {"A","N"};
				if (!e.Contains(prob_klin ?? "")) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prob_klin", "Enumeration", "new []{\"A\", \"N\"}", prob_klin, prob_klin) { XsdPath = XsdPath, XsdLineNr=2699});
			}
		}

		public void ValidateProb_okol(ValidationContext ctx, string path = null)
		{
			// A non-null value is accepted as it is, and no length or pattern rule is applied to
			// this free-text field.
			if (prob_okol != null) {  }
		}

		public void ValidateProb_zav_text(ValidationContext ctx, string path = null)
		{
			if (prob_zav_text != null) {  }
		}

		public void ValidateProb_stad_text(ValidationContext ctx, string path = null)
		{
			if (prob_stad_text != null) {  }
		}

		public void ValidateProb_stad_kod(ValidationContext ctx, string path = null)
		{
			if (prob_stad_kod != null && prob_stad_kod.Count() > 0)
			{
				int i = 0;
				foreach (IValidatable item in prob_stad_kod) { item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prob_stad_kod[" + (i + 1) + "]", false, false, i); i++; }
			}
		}

		/// <summary>
		/// Neither serialized nor mapped. It travels only with the in-memory object.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.BlockType Block { get; set; }


		private https___ezprava_net_xsd.AccessControl _AccessControl;

		[System.Xml.Serialization.XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.AccessControl AccessControl
		{
			// Created on first read, so the getter does not return null. There is no setter;
			// callers change the returned object in place.
			get { return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl()); }
		}

		private https___ezprava_net_xsd.AccessControl _AccessControlPrev;

		[System.Xml.Serialization.XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			// Lazily created in the same way as AccessControl, as a separate instance.
			get { return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl()); }
		}

		/// <summary>
		/// Dispatches on action.Path, compared character by character against the field names after
		/// a shared "prob_" prefix. A path that matches no field does nothing. The string fields
		/// take action.Value._choice_0.StringValue whatever the ActionKind is.
		/// </summary>
		public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
		{
			var path = action.Path ?? "";
			// All field names share the five-character prefix "prob_", so any path without it is
			// ignored straight away.
			if (path.Length >= 5 && path[0]=='p' && path[1]=='r' && path[2]=='o' && path[3]=='b' && path[4]=='_')
			{
			if (path.Length == 10 && path[5]=='p' && path[6]=='o' && path[7]=='p' && path[8]=='i' && path[9]=='s') { prob_popis = action.Value._choice_0.StringValue; return;}
			else if (path.Length >= 6 && path[5]=='k')
			{
			// "prob_kod" has length 8. An insert appends the values carried by the action. An
			// update or delete first finds the item whose kod, with null read as "", equals
			// action.Key. Any other kind is ignored without error.
			if (path.Length == 8 && path[6]=='o' && path[7]=='d') { if (action.ActionKind == "insert") prob_kod.AddRange(action.GetValues<mknorphaType>()); else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<mknorphaType>(prob_kod.GetValue(action.Key, x => x.kod ?? "")); else if (action.ActionKind == "delete") { var value = prob_kod.GetValue(action.Key, x => x.kod ?? "");  prob_kod.Remove(value); } return;}
			else if (path.Length == 9 && path[6]=='l' && path[7]=='i' && path[8]=='n') { prob_klin = action.Value._choice_0.StringValue; return;}
			}
			else if (path.Length >= 9 && path[5]=='d' && path[6]=='a' && path[7]=='t' && path[8]=='_')
			{
			// For a date, delete sets the field to null, set replaces the object, and update
			// applies the child changes to the existing object. Any other kind throws.
			if (path.Length == 11 && path[9]=='o' && path[10]=='d') { if (action.ActionKind == "delete") prob_dat_od = null; else if (action.ActionKind == "set") prob_dat_od = action.GetValue<dat_xxType>(); else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<dat_xxType>(prob_dat_od); else throw new Exception("Invalid action kind: " + action.ActionKind); return;}
			else if (path.Length == 11 && path[9]=='d' && path[10]=='o') { if (action.ActionKind == "delete") prob_dat_do = null; else if (action.ActionKind == "set") prob_dat_do = action.GetValue<dat_xxType>(); else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<dat_xxType>(prob_dat_do); else throw new Exception("Invalid action kind: " + action.ActionKind); return;}
			}
			else if (path.Length == 9 && path[5]=='o' && path[6]=='k' && path[7]=='o' && path[8]=='l') { prob_okol = action.Value._choice_0.StringValue; return;}
			else if (path.Length == 13 && path[5]=='z' && path[6]=='a' && path[7]=='v' && path[8]=='_' && path[9]=='t' && path[10]=='e' && path[11]=='x' && path[12]=='t') { prob_zav_text = action.Value._choice_0.StringValue; return;}
			else if (path.Length >= 10 && path[5]=='s' && path[6]=='t' && path[7]=='a' && path[8]=='d' && path[9]=='_')
			{
			// The two stad fields share the "prob_stad_" prefix and are told apart by length:
			// "prob_stad_text" has 14 characters and "prob_stad_kod" has 13.
			if (path.Length == 14 && path[10]=='t' && path[11]=='e' && path[12]=='x' && path[13]=='t') { prob_stad_text = action.Value._choice_0.StringValue; return;}
			else if (path.Length == 13 && path[10]=='k' && path[11]=='o' && path[12]=='d') { if (action.ActionKind == "insert") prob_stad_kod.AddRange(action.GetValues<mknorphaType>()); else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<mknorphaType>(prob_stad_kod.GetValue(action.Key, x => x.kod ?? "")); else if (action.ActionKind == "delete") { var value = prob_stad_kod.GetValue(action.Key, x => x.kod ?? "");  prob_stad_kod.Remove(value); } return;}
			}
			}
		}

		/// <summary>
		/// The cast throws for an object of another type. A null argument passes through and takes
		/// the creation path below.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (anam_probType)newVersion);
		}

		/// <summary>
		/// Compares this instance, as the old version, with newVersion and returns the actions in
		/// field order. Scalars become updates, while dates and code lists are diffed through the
		/// context.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, anam_probType newVersion)
		{
			var actions = new List<https___ezprava_net_xsd.DocumentAction>();
			anam_probType old = this;

			// With no new version, the result describes creating this object: a create action,
			// followed by the diff from a blank instance to this one, so that every field set here
			// becomes an action.
			if (newVersion == null)
			{
				old = new anam_probType(false);
				old.prob_dat_od = null;
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(old.GetActions(ctx, newVersion));
				return actions;
			}

			// The string != operator compares content, so equal text emits no update and
			// null-to-null is skipped.
			if (old.prob_popis != newVersion.prob_popis) actions.AddUpdate("prob_popis", old.prob_popis, newVersion.prob_popis);
			// Items in the two lists are paired by kod, with null kod read as "". Two items with
			// the same kod therefore look alike to the diff.
			actions.AddObjectCollectionUpdate<mknorphaType, string>(ctx, "prob_kod", old.prob_kod, newVersion.prob_kod, x => x.kod ?? "");
			// The date diff runs only when at least one side is non-null.
			if (old.prob_dat_od != null || newVersion.prob_dat_od != null) actions.AddObjectUpdate<dat_xxType>(ctx, "prob_dat_od", old.prob_dat_od, newVersion.prob_dat_od);
			if (old.prob_dat_do != null || newVersion.prob_dat_do != null) actions.AddObjectUpdate<dat_xxType>(ctx, "prob_dat_do", old.prob_dat_do, newVersion.prob_dat_do);
			if (old.prob_klin != newVersion.prob_klin) actions.AddUpdate("prob_klin", old.prob_klin, newVersion.prob_klin);
			if (old.prob_okol != newVersion.prob_okol) actions.AddUpdate("prob_okol", old.prob_okol, newVersion.prob_okol);
			if (old.prob_zav_text != newVersion.prob_zav_text) actions.AddUpdate("prob_zav_text", old.prob_zav_text, newVersion.prob_zav_text);
			if (old.prob_stad_text != newVersion.prob_stad_text) actions.AddUpdate("prob_stad_text", old.prob_stad_text, newVersion.prob_stad_text);
			actions.AddObjectCollectionUpdate<mknorphaType, string>(ctx, "prob_stad_kod", old.prob_stad_kod, newVersion.prob_stad_kod, x => x.kod ?? "");
			return actions;
		}

		/// <summary>
		/// popis problému
		/// (povinné)
		/// </summary>
		[FieldAttribute(Label = "popis problému", Description = "(povinné)", Required = true, Optional= false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_probType:prob_popis", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Xml.Serialization.XmlElement(ElementName="prob_popis")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="prob_popis")]
		public string prob_popis
		{
			get { return _prob_popis; }
			// Notifies only on a real change, compared as string content, so assigning the same
			// text again raises no event.
			set { if (value != _prob_popis) { _prob_popis = value; NotifyPropertyChanged("prob_popis"); } }
		}
		protected string _prob_popis;
		/// <summary>
		/// kód popisovaného problému
		/// Datový blok mknorpha.
		/// (volitelné)
		/// </summary>
		[FieldAttribute(Label = "kód popisovaného problému", Description = "Datový blok mknorpha. (volitelné)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_probType:prob_kod", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Xml.Serialization.XmlElement(ElementName="prob_kod")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="prob_kod")]
		public System.ComponentModel.BindingList<mknorphaType> prob_kod
		{
			get { return _prob_kod; }
			// A new list has __Parent set on all its existing items. Its ListChanged handler
			// reparents each later-added item and notifies the tree listener for any kind of list
			// change. The handler reads the prob_kod property when it fires, not the list captured
			// at subscription.
			set { if (value != _prob_kod) { _prob_kod = value; if (value != null) { foreach (mknorphaType item in value) { item.__Parent = this; }  value.ListChanged += (sender, e) => { if (e.ListChangedType == ListChangedType.ItemAdded && prob_kod[e.NewIndex] != null)  {  prob_kod[e.NewIndex].__Parent = this; } this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("prob_kod")); }; }  NotifyPropertyChanged("prob_kod"); } }
		}
		protected System.ComponentModel.BindingList<mknorphaType> _prob_kod;
		/// <summary>
		/// datum vzniku onemocnění
		/// Datový blok dat_xx.
		/// Přesné nebo přibližné datum.
		/// (požadované)
		/// </summary>
		[FieldAttribute(Label = "datum vzniku onemocnění", Description = "Datový blok dat_xx. Přesné nebo přibližné datum. (požadované)", Required = true, Optional= false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_probType:prob_dat_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Xml.Serialization.XmlElement(ElementName="prob_dat_od")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="prob_dat_od")]
		public dat_xxType prob_dat_od
		{
			get { return _prob_dat_od; }
			// The change test compares references. The new date gets __Parent set to this, and the
			// old one keeps whatever parent it had.
			set { if (value != _prob_dat_od) { _prob_dat_od = value; if (value != null)  value.__Parent = this; NotifyPropertyChanged("prob_dat_od"); } }
		}
		protected dat_xxType _prob_dat_od;
		/// <summary>
		/// datum vyřešení či remise
		/// Datový blok dat_xx.
		/// Přesné nebo přibližné datum.
		/// (požadované)
		/// </summary>
		[FieldAttribute(Label = "datum vyřešení či remise", Description = "Datový blok dat_xx. Přesné nebo přibližné datum. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_probType:prob_dat_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Xml.Serialization.XmlElement(ElementName="prob_dat_do")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="prob_dat_do")]
		public dat_xxType prob_dat_do
		{
			get { return _prob_dat_do; }
			// Works the same way as the start-date setter, including the reparenting of the new
			// value.
			set { if (value != _prob_dat_do) { _prob_dat_do = value; if (value != null)  value.__Parent = this; NotifyPropertyChanged("prob_dat_do"); } }
		}
		protected dat_xxType _prob_dat_do;
		/// <summary>
		/// klinický stav problému
		/// Interní číselník: A, N.
		/// (volitelné)
		/// </summary>
		[FieldAttribute(Label = "klinický stav problému", Enumeration = new string[]{"A","N"}, Description = "Interní číselník: A, N. (volitelné)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_probType:prob_klin", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Xml.Serialization.XmlElement(ElementName="prob_klin")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="prob_klin")]
		public string prob_klin
		{
			get { return _prob_klin; }
			set { if (value != _prob_klin) { _prob_klin = value; NotifyPropertyChanged("prob_klin"); } }
		}
		protected string _prob_klin;
		/// <summary>
		/// okolnosti vyřešení
		/// Důvod, pro který se stav problému změnil na neaktivní.
		/// Takovým důvodem může být např. chirurgický zákrok, lékařské ošetření apod.
		/// Toto pole obsahuje „volný text“, který je uveden pouze, pokud nejsou okolnosti řešení zahrnuty v jiných oblastech PZ (výkony, implantáty apod.).
		/// (volitelné)
		/// </summary>
		[FieldAttribute(Label = "okolnosti vyřešení", Description = "Důvod, pro který se stav problému změnil na neaktivní. Takovým důvodem může být např. chirurgický zákrok, lékařské ošetření apod. Toto pole obsahuje „volný text“, který je uveden pouze, pokud nejsou okolnosti řešení zahrnuty v jiných oblastech PZ (výkony, implantáty apod.). (volitelné)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_probType:prob_okol", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Xml.Serialization.XmlElement(ElementName="prob_okol")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="prob_okol")]
		public string prob_okol
		{
			get { return _prob_okol; }
			set { if (value != _prob_okol) { _prob_okol = value; NotifyPropertyChanged("prob_okol"); } }
		}
		protected string _prob_okol;
		/// <summary>
		/// závažnost - text
		/// Subjektivní hodnocení závažnosti problému klinikem.
		/// (volitelné)
		/// </summary>
		[FieldAttribute(Label = "závažnost - text", Description = "Subjektivní hodnocení závažnosti problému klinikem. (volitelné)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_probType:prob_zav_text", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Xml.Serialization.XmlElement(ElementName="prob_zav_text")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="prob_zav_text")]
		public string prob_zav_text
		{
			get { return _prob_zav_text; }
			set { if (value != _prob_zav_text) { _prob_zav_text = value; NotifyPropertyChanged("prob_zav_text"); } }
		}
		protected string _prob_zav_text;
		/// <summary>
		/// stádium onemocnění - text
		/// Stadium/grading problému dle zvolené škály textem a/nebo kódem.
		/// (volitelné)
		/// </summary>
		[FieldAttribute(Label = "stádium onemocnění - text", Description = "Stadium/grading problému dle zvolené škály textem a/nebo kódem. (volitelné)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_probType:prob_stad_text", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Xml.Serialization.XmlElement(ElementName="prob_stad_text")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="prob_stad_text")]
		public string prob_stad_text
		{
			get { return _prob_stad_text; }
			set { if (value != _prob_stad_text) { _prob_stad_text = value; NotifyPropertyChanged("prob_stad_text"); } }
		}
		protected string _prob_stad_text;
		/// <summary>
		/// stádium onemocnění - kód
		/// Datový blok mknorpha.
		/// (volitelné)
		/// </summary>
		[FieldAttribute(Label = "stádium onemocnění - kód", Description = "Datový blok mknorpha. (volitelné)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_probType:prob_stad_kod", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Xml.Serialization.XmlElement(ElementName="prob_stad_kod")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="prob_stad_kod")]
		public System.ComponentModel.BindingList<mknorphaType> prob_stad_kod
		{
			get { return _prob_stad_kod; }
			// Follows the same reparenting and ListChanged pattern as the prob_kod setter, but
			// notifies under the name prob_stad_kod.
			set { if (value != _prob_stad_kod) { _prob_stad_kod = value; if (value != null) { foreach (mknorphaType item in value) { item.__Parent = this; }  value.ListChanged += (sender, e) => { if (e.ListChangedType == ListChangedType.ItemAdded && prob_stad_kod[e.NewIndex] != null)  {  prob_stad_kod[e.NewIndex].__Parent = this; } this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("prob_stad_kod")); }; }  NotifyPropertyChanged("prob_stad_kod"); } }
		}
		protected System.ComponentModel.BindingList<mknorphaType> _prob_stad_kod;
		/// <summary>
		/// Back-reference maintained by the parents' setters and list handlers. It is excluded from
		/// XML serialization and mapping.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.XmlElement(ElementName= "__Parent")]
		[NotMapped]
		[FieldAttribute(Required= true, Optional= false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_probType:__Parent")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		public object __Parent { get; set; }


		/// <summary>
		/// DestInstances ensures each destination is filled once, which guards against shared or
		/// cyclic references. ctx.GetInstance supplies the destination object for each child. The
		/// lists are replaced only when the source list has items, so otherwise the destination
		/// keeps its own lists. The dates are copied or set to null.
		/// </summary>
		public anam_probType CopyTo(anam_probType dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			if (prob_kod != null && prob_kod.Any()) dest.prob_kod = prob_kod.Select(o => o.CopyTo(ctx.GetInstance<mknorphaType>(o), ctx)).ToBindingList();
			if (prob_dat_od != null) dest.prob_dat_od = prob_dat_od.CopyTo(ctx.GetInstance<dat_xxType>(prob_dat_od), ctx); else dest.prob_dat_od = null;
			if (prob_dat_do != null) dest.prob_dat_do = prob_dat_do.CopyTo(ctx.GetInstance<dat_xxType>(prob_dat_do), ctx); else dest.prob_dat_do = null;
			if (prob_stad_kod != null && prob_stad_kod.Any()) dest.prob_stad_kod = prob_stad_kod.Select(o => o.CopyTo(ctx.GetInstance<mknorphaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// The new target already has empty lists and a default date. CopyTo then overwrites the
		/// date with a copy of this one, or with null.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new anam_probType(), new MappingContext());
		}

		/// <summary>
		/// Copies only the string fields. Lists and dates are left for CopyTo to copy deeply.
		/// </summary>
		public anam_probType CopyToAtomic(anam_probType dest)
		{
			dest.prob_popis = prob_popis;
			dest.prob_klin = prob_klin;
			dest.prob_okol = prob_okol;
			dest.prob_zav_text = prob_zav_text;
			dest.prob_stad_text = prob_stad_text;
			return dest;
		}

		/// <summary>
		/// Joins the non-empty parts with ", ". For example, prob_popis "X" and prob_klin "A", with
		/// everything else null or empty, gives "X, A". A null date contributes "" and is dropped.
		/// </summary>
		public override string ToString() 
		{
			return new[] {
				prob_popis ?? "", 
				prob_kod == null ? "" : prob_kod.Select(o => "" + o).Join(", "), 
				"" + prob_dat_od, 
				"" + prob_dat_do, 
				prob_klin ?? "", 
				prob_okol ?? "", 
				prob_zav_text ?? "", 
				prob_stad_text ?? "", 
				prob_stad_kod == null ? "" : prob_stad_kod.Select(o => "" + o).Join(", ")
				}.Where(o => o != "").Join(", ");
		}


		/// <summary>
		/// The context maps objects to nodes. If this object already has a node, its children are
		/// copied into _n instead of being rebuilt. prob_popis is always added as a node, even when
		/// null, while other fields appear only when non-null.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new obvaRel.Util.MappingContextBase();

			if (_n == null)
				_n = new Node() { Name = "anam_probType" };
			
			Node t;
			if (ctx.TryGetNode(this, out t))
			{
				_n.AddChildrenFromTypeNode(t);
				return _n;
			}
			// Registered before the children are built, so a child that leads back to this object
			// finds the node through TryGetNode rather than recursing.
			ctx.AddNode(this, _n);
	
			_n.Add(new Node() { Name = "prob_popis", Label = "popis problému", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFH.htm", Description = "(povinné)", Value = prob_popis ?? "", ValueObj = prob_popis, MinOccurs = 1, MaxOccurs = 1 } );
			// List nodes carry 0-based indexes. OfType<ITree> drops null items, so those items get
			// no node and no index.
			if (prob_kod != null) { int i = 0; foreach (var item in prob_kod.OfType<ITree>()) { var itemITree = item; _n.Add(itemITree.ToNode(new Node() { Name = "prob_kod", Label = "kód popisovaného problému", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEY.htm", Description = "Datový blok mknorpha. (volitelné)", ValueObj = itemITree, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx)); i++; } }
			if (prob_dat_od != null) _n.Add((prob_dat_od as ITree).ToNode(new Node() { Name = "prob_dat_od", Label = "datum vzniku onemocnění", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "Datový blok dat_xx. Přesné nebo přibližné datum. (požadované)", ValueObj = prob_dat_od, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			if (prob_dat_do != null) _n.Add((prob_dat_do as ITree).ToNode(new Node() { Name = "prob_dat_do", Label = "datum vyřešení či remise", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "Datový blok dat_xx. Přesné nebo přibližné datum. (požadované)", ValueObj = prob_dat_do, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (prob_klin != null) _n.Add(new Node() { Name = "prob_klin", Label = "klinický stav problému", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFH.htm", Description = "Interní číselník: A, N. (volitelné)", Value = prob_klin ?? "", ValueObj = prob_klin, MinOccurs = 0, MaxOccurs = 1 } );
			if (prob_okol != null) _n.Add(new Node() { Name = "prob_okol", Label = "okolnosti vyřešení", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFH.htm", Description = "Důvod, pro který se stav problému změnil na neaktivní. Takovým důvodem může být např. chirurgický zákrok, lékařské ošetření apod. Toto pole obsahuje „volný text“, který je uveden pouze, pokud nejsou okolnosti řešení zahrnuty v jiných oblastech PZ (výkony, implantáty apod.). (volitelné)", Value = prob_okol ?? "", ValueObj = prob_okol, MinOccurs = 0, MaxOccurs = 1 } );
			if (prob_zav_text != null) _n.Add(new Node() { Name = "prob_zav_text", Label = "závažnost - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFH.htm", Description = "Subjektivní hodnocení závažnosti problému klinikem. (volitelné)", Value = prob_zav_text ?? "", ValueObj = prob_zav_text, MinOccurs = 0, MaxOccurs = 1 } );
			if (prob_stad_text != null) _n.Add(new Node() { Name = "prob_stad_text", Label = "stádium onemocnění - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFH.htm", Description = "Stadium/grading problému dle zvolené škály textem a/nebo kódem. (volitelné)", Value = prob_stad_text ?? "", ValueObj = prob_stad_text, MinOccurs = 0, MaxOccurs = 1 } );
			if (prob_stad_kod != null) { int i = 0; foreach (var item in prob_stad_kod.OfType<ITree>()) { var itemITree = item; _n.Add(itemITree.ToNode(new Node() { Name = "prob_stad_kod", Label = "stádium onemocnění - kód", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEY.htm", Description = "Datový blok mknorpha. (volitelné)", ValueObj = itemITree, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx)); i++; } }
			// The finished node points back at this instance, while each child node holds its own
			// field value.
			_n.ValueObj = this;
			return _n;
		}
	}
}
