/*
 * Holds one alcohol-abuse history record: current status as text and as a code, from and to date
 * blocks, an amount text and a comment. It moves that record between XML, a validation context,
 * change actions, copies and a display tree. Serialize and Deserialize handle the six child
 * elements in the same fixed order, so the writer's output is what the reader expects. GetActions
 * diffs two versions into actions, and ProcessDocumentAction applies one action back by field
 * name. Setters raise change notifications and point nested date blocks back to this record
 * through __Parent.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.IO;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Linq;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
	[DataContract(Name="anam_abaType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[Field(Label="*anam_aba - anamnéza - abusus - alkohol", Description="Anamnéza - abusus - alkohol - A.2.6.4.1", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abaType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	public class anam_abaType : INativeSerializable, IValidatable, IVersioned<anam_abaType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
	{
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Copies the event to a local before the null check, so a subscriber removed on another
		/// thread between the check and the call cannot cause a null invocation. An exception from
		/// any handler is written to Trace and swallowed, so a failing subscriber never aborts the
		/// setter that raised it. NotifyListener runs afterwards whether or not anyone subscribed.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			var handlers = PropertyChanged;
			if(handlers != null)
				try { handlers(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } catch (Exception ex) { Trace.WriteLine(ex); }

			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		public anam_abaType()
		{
			InitDefaults();
		}
		/// <summary>
		/// Passing false skips InitDefaults and gives a bare instance; GetActions uses this to
		/// build an empty baseline to diff against.
		/// </summary>
		public anam_abaType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}
		/// <summary>
		/// Empty here; it is virtual so a derived type can seed defaults, which both constructors
		/// reach unless false is passed.
		/// </summary>
		public virtual void InitDefaults() {}
		/// <summary>
		/// Writes only the child elements, not an enclosing element, in the order Deserialize reads
		/// them; changing this order breaks round trips because the reader checks each child once,
		/// in sequence.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			xw.WriteElement(aba_stav_text, "aba_stav_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteElement(aba_stav_kod, "aba_stav_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(aba_dat_od, "aba_dat_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(aba_dat_do, "aba_dat_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteElement(aba_mnoz_text, "aba_mnoz_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteElement(aba_koment, "aba_koment", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}
		/// <summary>
		/// Wraps the Serialize output in an element named after the type, for callers that need a
		/// standalone element.
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
		    xw.WriteStartElement("anam_abaType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		    this.Serialize(xw);
		    xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader on the element's start tag; on return it has moved past that
		/// element's end, or past the self-closing element, and is ready for the next sibling.
		/// </summary>
		public static anam_abaType Deserialize(XmlReaderEx xr)
		{
			// Only the first attribute is inspected: namespace declarations and xsi attributes are
			// allowed, and anything else is handed to AddException rather than thrown here.
			if(xr.MoveToFirstAttribute())
			{
              if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
			    {
					xr.AddException(new UnexpectedAttributeException (xr) { XsdLineNr = 2619, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd" });
              }
            }
            var o = new anam_abaType();
            // Returns from the attribute to the element, so IsEmptyElement and Depth describe the
            // element itself.
            xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Depth of the start tag; the matching end tag has the same depth, which the
				// recovery loop below uses to find it.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Each child is tried once, in schema order, and a missing child is simply
				// skipped. A child out of order is not found by its own check: if aba_koment comes
				// before aba_stav_text, the last check reads aba_koment, the reader then sits on
				// aba_stav_text, and the unexpected-node branch fires.
				if (xr.IsElement("aba_stav_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
				{
					xr.Try(() => o.aba_stav_text = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2621);
				}
				if (xr.IsElement("aba_stav_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
				{
					xr.Try(() => o.aba_stav_kod = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2622);
				}
				// Date blocks are delegated to dat_xxType; CanDeserialize only checks the current
				// node's namespace, name and element type.
				if (dat_xxType.CanDeserialize(xr, "aba_dat_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					o.aba_dat_od = dat_xxType.Deserialize(xr);
				if (dat_xxType.CanDeserialize(xr, "aba_dat_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					o.aba_dat_do = dat_xxType.Deserialize(xr);
				if (xr.IsElement("aba_mnoz_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
				{
					xr.Try(() => o.aba_mnoz_text = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2625);
				}
				if (xr.IsElement("aba_koment", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
				{
					xr.Try(() => o.aba_koment = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2626);
				}
				// Anything left other than the closing tag is reported once. The reader then
				// advances until it is back at the starting depth, which is the closing tag,
				// discarding the rest of the content.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException (xr) { XsdLineNr = 2619, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd" });
					while (xr.Read () && xr.Depth != depth);
				}
			} else xr.ObjectParsingStart (o);
		
			// Steps past the closing tag, or past the self-closing element in the empty case, so
			// the caller's reader is on the next node.
			xr.Read();
			xr.ObjectParsingEnd (o);
							
			return o;
		}
		/// <summary>
		/// True only for an element node whose local name and namespace both match; an end tag with
		/// the same name does not qualify.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
		 return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		/// <summary>
		/// calledFromDerived lets a derived type reuse these field checks without the context's
		/// before and after hooks running twice. Each check adds violations to ctx instead of
		/// stopping, so all problems are collected in one pass.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			ValidateAba_stav_text(ctx, path);
			ValidateAba_stav_kod(ctx, path);
			ValidateAba_dat_od(ctx, path);
			ValidateAba_dat_do(ctx, path);
			ValidateAba_mnoz_text(ctx, path);
			ValidateAba_koment(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// No facets apply to this free-text field, so the check is empty; a null value in any
		/// optional field here is never a violation.
		/// </summary>
		public void ValidateAba_stav_text(ValidationContext ctx, string path = null)
		{
			if(aba_stav_text != null){}
		}
		public void ValidateAba_stav_kod(ValidationContext ctx, string path = null)
		{
			if(aba_stav_kod != null){
				// Only the length range 1 to 32 is enforced: "" gives a MinLength violation and a
				// 40-character code gives a MaxLength one; this check does not look the code up in
				// the table. With a null path the violation path is "/Q{...}aba_stav_kod", because
				// null concatenates as empty.
				if(aba_stav_kod.Length < 1) ctx.AddViolation (new SchemaViolation(path + "/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}aba_stav_kod", "MinLength", "1", aba_stav_kod.Length, aba_stav_kod) { XsdLineNr = 2622, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd" });
				if(aba_stav_kod.Length > 32) ctx.AddViolation (new SchemaViolation(path + "/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}aba_stav_kod", "MaxLength", "32", aba_stav_kod.Length, aba_stav_kod) { XsdLineNr = 2622, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd" });
			}
		}
		public void ValidateAba_dat_od(ValidationContext ctx, string path = null)
		{
			if(aba_dat_od != null)
			{
				// With a null path the nested path omits the leading slash. Passing anonymous as
				// false and calledFromDerived as false makes the nested block's own before and
				// after hooks run.
				aba_dat_od.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}aba_dat_od", false, calledFromDerived: false, index: 0);
			}
		}
		public void ValidateAba_dat_do(ValidationContext ctx, string path = null)
		{
			if(aba_dat_do != null)
			{
				aba_dat_do.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}aba_dat_do", false, calledFromDerived: false, index: 0);
			}
		}
		public void ValidateAba_mnoz_text(ValidationContext ctx, string path = null)
		{
			if(aba_mnoz_text != null){}
		}
		public void ValidateAba_koment(ValidationContext ctx, string path = null)
		{
			if(aba_koment != null){}
		}
		/// <summary>
		/// Excluded from XML serialization and entity mapping; the value is only stored and
		/// returned.
		/// </summary>
		[XmlIgnore()]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get => _Block; set => _Block = value; }
		private BlockType _Block;	
		[XmlIgnore()]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
			get
			{
				// Created on first read and kept, so callers never get null and every read returns
				// the same instance.
				return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}
		AccessControl _AccessControl;
		
		[XmlIgnore()]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			get
			{
				// Lazily created in the same way as AccessControl, but kept as a separate
				// instance.
				return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}
		AccessControl _AccessControlPrev;
		
		public void ProcessDocumentAction(DocumentActionType action)
		{
			// A null path becomes "", which matches no field, so the action is ignored. A path
			// containing a slash yields several segments and also matches nothing, because every
			// test below requires exactly one segment.
			string[] path = (action.Path ?? "").Split('/');
			// The character-by-character test amounts to an exact, case-sensitive comparison of
			// the single segment with "aba_stav_text".
			var c_aba_stav_text = path.Length == 1 && path[0].Length == 13 && path[0][0] == 'a' && path[0][1] == 'b' && path[0][2] == 'a' && path[0][3] == '_' && path[0][4] == 's' && path[0][5] == 't' && path[0][6] == 'a' && path[0][7] == 'v' && path[0][8] == '_' && path[0][9] == 't' && path[0][10] == 'e' && path[0][11] == 'x' && path[0][12] == 't';
			if (c_aba_stav_text)
			{
				// Text fields take the string value whatever ActionKind says.
				this.aba_stav_text = action.Value._choice_0.StringValue;
				return;
			}
			var c_aba_stav_kod = path.Length == 1 && path[0].Length == 12 && path[0][0] == 'a' && path[0][1] == 'b' && path[0][2] == 'a' && path[0][3] == '_' && path[0][4] == 's' && path[0][5] == 't' && path[0][6] == 'a' && path[0][7] == 'v' && path[0][8] == '_' && path[0][9] == 'k' && path[0][10] == 'o' && path[0][11] == 'd';
			if (c_aba_stav_kod)
			{
				this.aba_stav_kod = action.Value._choice_0.StringValue;
				return;
			}
			var c_aba_dat_od = path.Length == 1 && path[0].Length == 10 && path[0][0] == 'a' && path[0][1] == 'b' && path[0][2] == 'a' && path[0][3] == '_' && path[0][4] == 'd' && path[0][5] == 'a' && path[0][6] == 't' && path[0][7] == '_' && path[0][8] == 'o' && path[0][9] == 'd';
			if (c_aba_dat_od)
			{
				// Date blocks follow the action kind: delete clears the field, set replaces it
				// with a value built from the action, update applies the child blocks to the
				// existing instance, and any other kind throws.
				if(action.ActionKind == "delete")
					this.aba_dat_od = null;
				else if(action.ActionKind == "set")
					this.aba_dat_od = UtilIVersioned.GetValue<dat_xxType>(action);
				else if(action.ActionKind == "update")
					UtilIVersioned.ApplyChanges<dat_xxType>(action.ChildBlocks, this.aba_dat_od);
				else
					throw new Exception("Invalid action kind: " + action.ActionKind);
				return;
			}
			var c_aba_dat_do = path.Length == 1 && path[0].Length == 10 && path[0][0] == 'a' && path[0][1] == 'b' && path[0][2] == 'a' && path[0][3] == '_' && path[0][4] == 'd' && path[0][5] == 'a' && path[0][6] == 't' && path[0][7] == '_' && path[0][8] == 'd' && path[0][9] == 'o';
			if (c_aba_dat_do)
			{
				if(action.ActionKind == "delete")
					this.aba_dat_do = null;
				else if(action.ActionKind == "set")
					this.aba_dat_do = UtilIVersioned.GetValue<dat_xxType>(action);
				else if(action.ActionKind == "update")
					UtilIVersioned.ApplyChanges<dat_xxType>(action.ChildBlocks, this.aba_dat_do);
				else
					throw new Exception("Invalid action kind: " + action.ActionKind);
				return;
			}
			var c_aba_mnoz_text = path.Length == 1 && path[0].Length == 13 && path[0][0] == 'a' && path[0][1] == 'b' && path[0][2] == 'a' && path[0][3] == '_' && path[0][4] == 'm' && path[0][5] == 'n' && path[0][6] == 'o' && path[0][7] == 'z' && path[0][8] == '_' && path[0][9] == 't' && path[0][10] == 'e' && path[0][11] == 'x' && path[0][12] == 't';
			if (c_aba_mnoz_text)
			{
				this.aba_mnoz_text = action.Value._choice_0.StringValue;
				return;
			}
			var c_aba_koment = path.Length == 1 && path[0].Length == 10 && path[0][0] == 'a' && path[0][1] == 'b' && path[0][2] == 'a' && path[0][3] == '_' && path[0][4] == 'k' && path[0][5] == 'o' && path[0][6] == 'm' && path[0][7] == 'e' && path[0][8] == 'n' && path[0][9] == 't';
			if (c_aba_koment)
			{
				// This branch has no return, but it is the last test, so the method ends either
				// way.
				this.aba_koment = action.Value._choice_0.StringValue;
			}
		}
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (anam_abaType)newVersion);
		}
		/// <summary>
		/// Produces the actions that turn this version into newVersion.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, anam_abaType newVersion)
		{
			var acts = new List<DocumentAction>();
			var t = this;
			// A null newVersion means this record is new. A create action is emitted, then the
			// method recurses with a bare instance as the old side and this as the new side, so
			// every non-null field shows up as an update. With only aba_koment set, the result is
			// the create action plus one update for aba_koment.
			if (newVersion == null)
			{
				t = new anam_abaType(false);
				newVersion = this;
				acts.AddCreateAction(this);
				acts.AddRange(t.GetActions(ctx, newVersion));
				return acts;
			}
			// String != compares content, so equal text held in distinct string objects yields no
			// action.
			if (t.aba_stav_text != newVersion.aba_stav_text) acts.AddUpdate("aba_stav_text", t.aba_stav_text, newVersion.aba_stav_text);
			if (t.aba_stav_kod != newVersion.aba_stav_kod) acts.AddUpdate("aba_stav_kod", t.aba_stav_kod, newVersion.aba_stav_kod);
			// Nested blocks go to AddObjectUpdate whenever either side exists, and the comparison
			// itself is left to it; when both are null nothing is emitted.
			if (t.aba_dat_od != null || newVersion.aba_dat_od != null) acts.AddObjectUpdate(ctx, "aba_dat_od", t.aba_dat_od, newVersion.aba_dat_od);
			if (t.aba_dat_do != null || newVersion.aba_dat_do != null) acts.AddObjectUpdate(ctx, "aba_dat_do", t.aba_dat_do, newVersion.aba_dat_do);
			if (t.aba_mnoz_text != newVersion.aba_mnoz_text) acts.AddUpdate("aba_mnoz_text", t.aba_mnoz_text, newVersion.aba_mnoz_text);
			if (t.aba_koment != newVersion.aba_koment) acts.AddUpdate("aba_koment", t.aba_koment, newVersion.aba_koment);
			return acts;
		}
		
		[DataMember(Name="aba_stav_text")]
		[Field(Label="stav aktuální - text", Description="(požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abaType:aba_stav_text", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[XmlElement(ElementName="aba_stav_text")]
		public string aba_stav_text
		{
			get
			{
				return this._aba_stav_text;
			}
			set
			{
				// PropertyChanged is raised only when the value actually changes; assigning the
				// same string does nothing.
				if (value != this._aba_stav_text)
				{
					this._aba_stav_text = value;
					NotifyPropertyChanged("aba_stav_text");
				}
			}					
		}
		protected string _aba_stav_text;
		
		[XmlElement(ElementName="aba_stav_kod")]
		[DataMember(Name="aba_stav_kod")]
		[Field(Label="stav aktuální - kód", MinLength=1, MaxLength=32, Description="SNOMED CT: 219006| Current drinker of alcohol 105542008| Current non-drinker of alcohol 82581004| Ex-drinker 783261004| Lifetime non-drinker of alcohol (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abaType:aba_stav_kod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(32)]
		public string aba_stav_kod
		{
			get
			{
				return this._aba_stav_kod;
			}
			set
			{
				if (value != this._aba_stav_kod)
				{
					this._aba_stav_kod = value;
					NotifyPropertyChanged("aba_stav_kod");
					// aba_stav_kod_RefResolver is computed from this code, so its listeners are
					// notified as well.
					NotifyPropertyChanged("aba_stav_kod_RefResolver");
				}
			}					
		}
		protected string _aba_stav_kod;
		
		[Field(Label="období od", Description="Datový blok dat_xx. Přesné či přibližné datum od. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abaType:aba_dat_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name="aba_dat_od")]
		[XmlElement(ElementName="aba_dat_od")]
		public dat_xxType aba_dat_od
		{
			get
			{
				return this._aba_dat_od;
			}
			set
			{
				if (value != this._aba_dat_od)
				{
					this._aba_dat_od = value;
					// The new date block gets this record as its __Parent; a null value is stored
					// without that step.
					if(value != null)value.__Parent = this;
					NotifyPropertyChanged("aba_dat_od");
				}
			}					
		}
		protected dat_xxType _aba_dat_od;
		
		[XmlElement(ElementName="aba_dat_do")]
		[Field(Label="období do", Description="Datový blok dat_xx. Přesné či přibližné datum do. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abaType:aba_dat_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name="aba_dat_do")]
		public dat_xxType aba_dat_do
		{
			get
			{
				return this._aba_dat_do;
			}
			set
			{
				if (value != this._aba_dat_do)
				{
					this._aba_dat_do = value;
					if(value != null)value.__Parent = this;
					NotifyPropertyChanged("aba_dat_do");
				}
			}					
		}
		protected dat_xxType _aba_dat_do;
		
		[Field(Label="množství - text", Description="(požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abaType:aba_mnoz_text", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[XmlElement(ElementName="aba_mnoz_text")]
		[DataMember(Name="aba_mnoz_text")]
		public string aba_mnoz_text
		{
			get
			{
				return this._aba_mnoz_text;
			}
			set
			{
				if (value != this._aba_mnoz_text)
				{
					this._aba_mnoz_text = value;
					NotifyPropertyChanged("aba_mnoz_text");
				}
			}					
		}
		protected string _aba_mnoz_text;
		
		[Field(Label="komentář", Description="(požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abaType:aba_koment", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[XmlElement(ElementName="aba_koment")]
		[DataMember(Name="aba_koment")]
		public string aba_koment
		{
			get
			{
				return this._aba_koment;
			}
			set
			{
				if (value != this._aba_koment)
				{
					this._aba_koment = value;
					NotifyPropertyChanged("aba_koment");
				}
			}					
		}
		protected string _aba_koment;
		
		[DataMember(Name="aba_stav_kod_RefResolver")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[XmlElement(ElementName="aba_stav_kod_RefResolver")]
		[XmlIgnore()]
		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abaType:aba_stav_kod_RefResolver")]
		public z_abalkoVetaType aba_stav_kod_RefResolver
		{
			get
			{
				// Looks the code up in the Z_ABALKO table through GetValue, keyed on each row's
				// klic after TrimOrNull. A null code returns null without touching the table.
				return aba_stav_kod == null ? null : DataProvider.CiselnikDs.Z_ABALKO.VETA.GetValue(aba_stav_kod, x => x.klic.TrimOrNull());
			}
		}
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[DataMember(Name="aba_stav_kod_ValueSet")]
		[XmlElement(ElementName="aba_stav_kod_ValueSet")]
		[XmlIgnore()]
		[Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abaType:aba_stav_kod_ValueSet")]
		public System.ComponentModel.BindingList<z_abalkoVetaType> aba_stav_kod_ValueSet
		{
			get
			{
				// Returns the table's VETA list as the set of offered codes; nothing here filters
				// it.
				return DataProvider.CiselnikDs.Z_ABALKO.VETA;
			}
		}
		[DataMember(Name="__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[XmlElement(ElementName="__Parent")]
		[XmlIgnore()]
		[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abaType:__Parent")]
		public object __Parent
		{
			get => _Parent;
			set => _Parent = value;
		}
		private object _Parent;
		public anam_abaType CopyTo(anam_abaType dest, MappingContext ctx)
		{
			// DestInstances acts as a visited set. When Add reports dest as already present, its
			// copy is under way or done, so returning at once stops endless recursion through
			// shared or cyclic references.
			if (!ctx.DestInstances.Add(dest))
				return dest;
			this.CopyToAtomic(dest);
			// Each nested date block is copied into an instance that ctx supplies for that source
			// block; a null source clears the destination's field.
			if (this.aba_dat_od != null) dest.aba_dat_od = aba_dat_od.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.aba_dat_od), ctx); else dest.aba_dat_od = null;
			if (this.aba_dat_do != null) dest.aba_dat_do = aba_dat_do.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.aba_dat_do), ctx); else dest.aba_dat_do = null;
			// AfterCopy runs only after the strings and both date blocks are in place.
			ctx.AfterCopy(this, dest);
			return dest;		
		}
		public object Clone()
		{
			// A fresh MappingContext for each clone keeps an earlier copy's visited set from
			// cutting this copy short.
			return this.CopyTo(new anam_abaType(), new MappingContext());
		}
		/// <summary>
		/// Copies the four string fields only and leaves the date blocks untouched; CopyTo handles
		/// those separately.
		/// </summary>
		public anam_abaType CopyToAtomic(anam_abaType dest)
		{
			dest.aba_stav_text = aba_stav_text;
			dest.aba_stav_kod = aba_stav_kod;
			dest.aba_mnoz_text = aba_mnoz_text;
			dest.aba_koment = aba_koment;
			return dest;		
		}
		public override string ToString()
		{
		  // Null fields and empty strings are dropped before joining: aba_stav_text "a" and
		  // aba_koment "b" with the rest null give "a, b". string.Concat turns a null date block
		  // into "".
		  return new string[] { aba_stav_text ?? "", aba_stav_kod ?? "", string.Concat(aba_dat_od), string.Concat(aba_dat_do), aba_mnoz_text ?? "", aba_koment ?? "" }.Where(o => o != "").Join(", ");
		}
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// These defaults allow a top-level call without a map or a node.
			if (ctx == null)
				ctx = new MappingContextBase ();
			if (_n == null)
				_n = new Node () { Name = "anam_abaType" };
			// If this object is already mapped, the existing node's children are copied instead of
			// being rebuilt, which ends recursion on repeated or cyclic references.
			if (ctx.TryGetNode (this, out Node tmp)) {
				_n.AddChildrenFromTypeNode(tmp);
				return _n;
			}
			// Registered before the children are built, so a reference back to this object finds
			// it in the check above.
			ctx.AddNode (this, _n);
			// Only non-null fields get a child node, so absent optional elements do not appear in
			// the tree.
			if (aba_stav_text != null) _n.Add(new Node () { Name = "aba_stav_text", Label = "stav aktuální - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFP.htm", Description = "(požadované)", Value = aba_stav_text ?? "", ValueObj = aba_stav_text, MinOccurs = 0, MaxOccurs = 1 }); 
			if (aba_stav_kod != null) _n.Add(new Node () { Name = "aba_stav_kod", Label = "stav aktuální - kód", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFP.htm", Description = "SNOMED CT: 219006| Current drinker of alcohol 105542008| Current non-drinker of alcohol 82581004| Ex-drinker 783261004| Lifetime non-drinker of alcohol (požadované)", Value = aba_stav_kod ?? "", ValueObj = aba_stav_kod, MinOccurs = 0, MaxOccurs = 1 }); 
			if (aba_dat_od != null) _n.Add(((ITree)aba_dat_od).ToNode(new Node () { Name = "aba_dat_od", Label = "období od", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "Datový blok dat_xx. Přesné či přibližné datum od. (požadované)", ValueObj = aba_dat_od, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (aba_dat_do != null) _n.Add(((ITree)aba_dat_do).ToNode(new Node () { Name = "aba_dat_do", Label = "období do", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "Datový blok dat_xx. Přesné či přibližné datum do. (požadované)", ValueObj = aba_dat_do, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (aba_mnoz_text != null) _n.Add(new Node () { Name = "aba_mnoz_text", Label = "množství - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFP.htm", Description = "(požadované)", Value = aba_mnoz_text ?? "", ValueObj = aba_mnoz_text, MinOccurs = 0, MaxOccurs = 1 }); 
			if (aba_koment != null) _n.Add(new Node () { Name = "aba_koment", Label = "komentář", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFP.htm", Description = "(požadované)", Value = aba_koment ?? "", ValueObj = aba_koment, MinOccurs = 0, MaxOccurs = 1 }); 
			// The resolved table row is added as its own subtree when the code matches an entry;
			// the property is read twice here, and each read repeats the lookup.
			if (aba_stav_kod_RefResolver != null) _n.Add(((ITree)aba_stav_kod_RefResolver).ToNode(new Node () { Name = "aba_stav_kod_RefResolver", Label = "aba_stav_kod_RefResolver", ValueObj = aba_stav_kod_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
			// The node's ValueObj points back to this record, so tree consumers can reach the
			// object itself.
			_n.ValueObj = this;
			return _n;
		}						
	}
}
