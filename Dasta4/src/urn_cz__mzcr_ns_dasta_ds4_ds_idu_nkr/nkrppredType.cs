/*
 * Holds one record of seven optional scalar attributes and two repeating lists of coded items, and
 * moves it between XML, validation results, change actions, copies and a display tree. Deserialize
 * reads the attributes first and then the two lists in a fixed order. It records unexpected
 * content on the reader instead of throwing, and Serialize writes the same shape back. Setters
 * raise change notifications and set each list item's __Parent to this object, so lists assigned
 * by Deserialize and CopyTo get their parent links. GetActions compares two instances and produces
 * actions in the same path and kind vocabulary that ProcessDocumentAction switches on.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr
{
using System = global::System;
using System.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Numerics;
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using ValidationContext = obvaRel.Xsd.ValidationContext;

/// <summary>
/// All scalar members are nullable, so an attribute missing from the XML stays null instead of
/// taking a default, and every check, diff and tree step below skips null values.
/// </summary>
[DataContract(Name="nkrppredType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")]
[Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrppredType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
public class nkrppredType: INativeSerializable, IValidatable, IVersioned<nkrppredType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, System.ICloneable
{
// Implementation of INotifyPropertyChanged
	private PropertyChangedEventHandler _PropertyChanged;

	/// <summary>
	/// Both accessors use MethodImplOptions.Synchronized, which locks on this instance, so
	/// concurrent subscribe and unsubscribe calls cannot lose a handler while the delegate is
	/// recombined.
	/// </summary>
	public event PropertyChangedEventHandler PropertyChanged {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { _PropertyChanged += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { _PropertyChanged -= value; }
	}

	/// <summary>
	/// Raises PropertyChanged and then always calls NotifyListener with the same property name,
	/// even when there are no subscribers.
	/// </summary>
	protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
		// An exception from a subscriber is written to Trace and swallowed so that NotifyListener
		// below still runs; once a handler throws, the rest of the multicast invocation list is
		// not called.
		try {
		    if (_PropertyChanged != null) {
		        _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		    }
		}
		catch(System.Exception exx) {
		    Trace.WriteLine(exx.ToString());
		}
	    this.NotifyListener(new PropertyChangedEventArgs(propertyName));
	}

	/// <summary>
	/// Both lists start empty and are assigned through their setters, so ListChanged handlers are
	/// attached from the start; Deserialize and Clone both construct through this overload.
	/// </summary>
	public nkrppredType() {
		duvod_operace = new System.ComponentModel.BindingList<polozkaCiselnikaType>();
		medikamenty = new System.ComponentModel.BindingList<polozkaCiselnikaType>();
		InitDefaults();
	}

	/// <summary>
	/// Leaves both lists null and runs InitDefaults only when asked; GetActions uses the false form
	/// as an all-null baseline when a record is new.
	/// </summary>
	public nkrppredType(bool initDefaults) {
		if (initDefaults) InitDefaults();
	}

	/// <summary>
	/// An empty virtual hook called by both constructors after the fields are set up.
	/// </summary>
	public virtual void InitDefaults() {
	}


	// Serializace class
	public virtual void Serialize(XmlWriter xw) {
		// Writes only attributes and child elements onto an element the caller has already opened.
		// SerializeAsElement or a containing type writes the start and end tags. nitraty is
		// converted to text first, and the other attributes are already strings.
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(nitraty), "nitraty", "");
		XmlUtil.WriteAttribute(xw, inotropni, "inotropni", "");
		XmlUtil.WriteAttribute(xw, hemodynamicky, "hemodynamicky", "");
		XmlUtil.WriteAttribute(xw, kardio_sok, "kardio_sok", "");
		XmlUtil.WriteAttribute(xw, resuscitace, "resuscitace", "");
		XmlUtil.WriteAttribute(xw, ventilace, "ventilace", "");
		XmlUtil.WriteAttribute(xw, vysetrujici, "vysetrujici", "");
		// Each list item becomes its own child element named after the list, with all
		// duvod_operace items before all medikamenty items, the order Deserialize requires; a null
		// list writes nothing.
		if (duvod_operace != null) {
				foreach (polozkaCiselnikaType it in duvod_operace) {
					INativeSerializable obj;
					obj = it;
					XmlUtil.WriteSerializableElement(xw, obj, "duvod_operace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
				}}
		if (medikamenty != null) {
				foreach (polozkaCiselnikaType it in medikamenty) {
					INativeSerializable obj;
					obj = it;
					XmlUtil.WriteSerializableElement(xw, obj, "medikamenty", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
				}}
	}

	// Serializace do elementu
	public virtual void SerializeAsElement(XmlWriter xw) {
		// Wraps the attribute and child output in an element named after the type, in the type's
		// namespace.
		xw.WriteStartElement("nkrppredType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
		Serialize(xw);
		xw.WriteEndElement();
	}

	// Deserializace z XML reader
	public static nkrppredType Deserialize(XmlReaderEx xr) {
		HashSet<string> atomicKeysHashSet;
		
		// The first pass only checks attribute names. Each key is built as namespace + ":" + local
		// name, so the allowed keys, which have an empty namespace before the colon, match only
		// unqualified attributes. Namespace declarations and xsi attributes pass; anything else is
		// recorded on the reader as UnexpectedAttributeException, and reading goes on.
		if (xr.MoveToFirstAttribute()) {
			atomicKeysHashSet = new HashSet<string>{ ":nitraty", ":inotropni", ":hemodynamicky", ":kardio_sok", ":resuscitace", ":ventilace", ":vysetrujici" };
			do
				if (
					xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
					&&	xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
					&&	!atomicKeysHashSet.Contains(xr.NamespaceURI
						+ ":" + xr.LocalName )
				) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 410 });
			while (xr.MoveToNextAttribute());
		}
		// The parameterless constructor gives obj empty lists, which the child-reading step below
		// replaces.
		var obj = new nkrppredType();
		// Each known attribute is looked up and parsed on its own inside xr.Try, which also
		// receives the schema location; an attribute that is absent leaves its property null.
		if (xr.MoveToAttribute("nitraty", "")) xr.Try(()=> obj.nitraty = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 425);
		if (xr.MoveToAttribute("inotropni", "")) xr.Try(()=> obj.inotropni = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 431);
		if (xr.MoveToAttribute("hemodynamicky", "")) xr.Try(()=> obj.hemodynamicky = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 436);
		if (xr.MoveToAttribute("kardio_sok", "")) xr.Try(()=> obj.kardio_sok = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 441);
		if (xr.MoveToAttribute("resuscitace", "")) xr.Try(()=> obj.resuscitace = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 446);
		if (xr.MoveToAttribute("ventilace", "")) xr.Try(()=> obj.ventilace = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 451);
		if (xr.MoveToAttribute("vysetrujici", "")) xr.Try(()=> obj.vysetrujici = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 456);
		// Read start element
		xr.MoveToElement();
		// An empty element has no children, so obj keeps the empty lists from the constructor;
		// otherwise the reader moves past the start tag onto the first child.
		if (!xr.IsEmptyElement) {
			// Saved so that the recovery loop below can tell when the reader is back on this
			// element's own end tag.
			int initialDepth = xr.Depth;
			xr.ObjectParsingStart(obj);
			xr.Read();
			// Deserialize child nodes

			BindingList<polozkaCiselnikaType> _dvo = new System.ComponentModel.BindingList<polozkaCiselnikaType>();
			// Consumes consecutive duvod_operace elements and stops at the first node that is not
			// one, so all of them must come before any medikamenty.
			while (polozkaCiselnikaType.CanDeserialize(xr, "duvod_operace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
				polozkaCiselnikaType _tmp0 = polozkaCiselnikaType.Deserialize(xr);
				_dvo.Add(_tmp0);
			}
			// Assigning through the setter sets each item's __Parent to obj and attaches the
			// list's change handler.
			obj.duvod_operace = _dvo;

			BindingList<polozkaCiselnikaType> _med = new System.ComponentModel.BindingList<polozkaCiselnikaType>();
			// Same as the first list, starting wherever the previous loop stopped.
			while (polozkaCiselnikaType.CanDeserialize(xr, "medikamenty", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
				polozkaCiselnikaType _tmp0 = polozkaCiselnikaType.Deserialize(xr);
				_med.Add(_tmp0);
			}
			obj.medikamenty = _med;
			// Anything still before the end tag is out of order or unknown, for example a
			// duvod_operace after a medikamenty. It is reported once as UnexpectedNodeException,
			// and the reader skips forward until it is back at initialDepth, the element's end
			// tag.
			if (xr.NodeType != XmlNodeType.EndElement) {
				xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 410 });
				// Skip unknown elements
				while (xr.Read() && xr.Depth != initialDepth);
			}
		} else
			xr.ObjectParsingStart(obj);
		// Read end element
		xr.Read();
		// Paired with the ObjectParsingStart call on both branches; the Read just before it moves
		// the reader past this element for the caller.
		xr.ObjectParsingEnd(obj);
		return obj;
	}

	/// <summary>
	/// Returns true only when the reader is on a start element whose local name and namespace
	/// match; the node-type check stops an end tag with the same name from matching.
	/// </summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
		if (xr.NamespaceURI != ns)
			return false;
		if (xr.LocalName != localName)
			return false;
		if (xr.NodeType != XmlNodeType.Element)
			return false;
		return true;
	}

	/// <summary>
	/// Lists are checked first, then the scalars in declaration order. The OnBeforeValidate and
	/// ctx.Validate hooks are skipped when a derived type calls with calledFromDerived, so they
	/// fire once per object.
	/// </summary>
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived=false, int? index = 0) {
		if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
		ValidateDuvod_operace(ctx, path);
		ValidateMedikamenty(ctx, path);
		ValidateNitraty(ctx, path);
		ValidateInotropni(ctx, path);
		ValidateHemodynamicky(ctx, path);
		ValidateKardio_sok(ctx, path);
		ValidateResuscitace(ctx, path);
		ValidateVentilace(ctx, path);
		ValidateVysetrujici(ctx, path);
		if (!calledFromDerived) ctx.Validate(this, path, anonymous);
	}

	/// <summary>
	/// A null or empty list adds nothing; each item validates itself under its own child path.
	/// </summary>
	public void ValidateDuvod_operace(ValidationContext ctx, string path = null) {
		if (this.duvod_operace != null
			&&	Enumerable.Count(duvod_operace) > 0
		) {
			int _i = 0;
			foreach (IValidatable it in duvod_operace) {
				// Builds a one-based XPath-like step while index stays zero-based. With path "r",
				// the first item gets "r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}duvod_operace[1]"
				// and index 0; with a null path there is no "r/" prefix.
				it.Validate(ctx, ((path == null)?"":(path + "/")) + "Q{" + "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr" + "}" + "duvod_operace" + "[" + (_i+1) + "]", anonymous: false, calledFromDerived:false, index: _i);
				_i = _i + 1;
			}
		}
	}

	public void ValidateMedikamenty(ValidationContext ctx, string path = null) {
		if (this.medikamenty != null
			&&	Enumerable.Count(medikamenty) > 0
		) {
			int _i = 0;
			foreach (IValidatable it in medikamenty) {
				it.Validate(ctx, ((path == null)?"":(path + "/")) + "Q{" + "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr" + "}" + "medikamenty" + "[" + (_i+1) + "]", anonymous: false, calledFromDerived:false, index: _i);
				_i = _i + 1;
			}
		}
	}

	public void ValidateNitraty(ValidationContext ctx, string path = null) {
		if (this.nitraty!=null) {
			// Counts only digit characters of the decimal text, so a sign is ignored. For example,
			// -12 gives "12", length 2, which passes, while 123 has 3 digits and is reported as a
			// TotalDigits violation.
			if (Regex.Replace(nitraty.ToString(), @"\D", "").Length > (2))
				ctx.AddViolation(new SchemaViolation(path+"[@nitraty]", "TotalDigits", "2", Regex.Replace(nitraty.ToString(), @"\D", "").Length, nitraty) {XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr=425});
		}
	}

	public void ValidateInotropni(ValidationContext ctx, string path = null) {
		if (this.inotropni!=null) {
			// Only "0" or "1" is accepted. A null value is skipped as absent, but an empty string
			// is reported as an Enumeration violation; the four checks that follow use the same
			// rule.
			var _inl = new[] { "0", "1" };
			if (!_inl.Contains(this.inotropni ?? ""))
				ctx.AddViolation(new SchemaViolation(path+"[@inotropni]", "Enumeration", "new []{\"0\", \"1\"}", inotropni, inotropni) {XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr=431});
		}
	}

	public void ValidateHemodynamicky(ValidationContext ctx, string path = null) {
		if (this.hemodynamicky!=null) {
			var _hel = new[] { "0", "1" };
			if (!_hel.Contains(this.hemodynamicky ?? ""))
				ctx.AddViolation(new SchemaViolation(path+"[@hemodynamicky]", "Enumeration", "new []{\"0\", \"1\"}", hemodynamicky, hemodynamicky) {XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr=436});
		}
	}

	public void ValidateKardio_sok(ValidationContext ctx, string path = null) {
		if (this.kardio_sok!=null) {
			var _kkl = new[] { "0", "1" };
			if (!_kkl.Contains(this.kardio_sok ?? ""))
				ctx.AddViolation(new SchemaViolation(path+"[@kardio_sok]", "Enumeration", "new []{\"0\", \"1\"}", kardio_sok, kardio_sok) {XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr=441});
		}
	}

	public void ValidateResuscitace(ValidationContext ctx, string path = null) {
		if (this.resuscitace!=null) {
			var _esl = new[] { "0", "1" };
			if (!_esl.Contains(this.resuscitace ?? ""))
				ctx.AddViolation(new SchemaViolation(path+"[@resuscitace]", "Enumeration", "new []{\"0\", \"1\"}", resuscitace, resuscitace) {XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr=446});
		}
	}

	public void ValidateVentilace(ValidationContext ctx, string path = null) {
		if (this.ventilace!=null) {
			var _vel = new[] { "0", "1" };
			if (!_vel.Contains(this.ventilace ?? ""))
				ctx.AddViolation(new SchemaViolation(path+"[@ventilace]", "Enumeration", "new []{\"0\", \"1\"}", ventilace, ventilace) {XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr=451});
		}
	}

	public void ValidateVysetrujici(ValidationContext ctx, string path = null) {
		if (this.vysetrujici!=null) {
			// A non-null value must be 1 to 200 characters long. An empty string fails MinLength,
			// and a 201-character value fails MaxLength; both checks are independent.
			if (vysetrujici.Length < 1)
				ctx.AddViolation(new SchemaViolation(path+"[@vysetrujici]", "MinLength", "1", vysetrujici.Length, vysetrujici) {XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr=456});
			if (vysetrujici.Length > 200)
				ctx.AddViolation(new SchemaViolation(path+"[@vysetrujici]", "MaxLength", "200", vysetrujici.Length, vysetrujici) {XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr=456});
		}
	}

	// property Block
	private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
	/// <summary>
	/// Excluded from persistence mapping and from XML, so this value survives neither serialization
	/// nor CopyTo.
	/// </summary>
	[NotMapped]
	[XmlIgnore]
	public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
		get { return _block; }
		set { _block = value; }
	}


	// property AccessControl
	private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
	[NotMapped]
	[XmlIgnore]
	public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
		// Created on first read and reused afterwards, so this getter never returns null;
		// AccessControlPrev below works the same way.
		get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
	}

	// property AccessControlPrev
	private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
	[NotMapped]
	[XmlIgnore]
	public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
		get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
	}

	// implementace IProcessActions
	public void ProcessDocumentAction(DocumentActionType action) {
		// Dispatches on the action's path. A null path becomes "" and matches nothing, so the
		// action has no effect.
		string localPath = action.Path ?? "";
		switch (localPath) {
		case "duvod_operace":
			switch (action.ActionKind) {
				// Inserts append the action's values. Updates and deletes find the target item by
				// key, where string.Concat(x.kod) turns a null kod into "". An unrecognised
				// ActionKind is ignored.
				case "insert": duvod_operace.AddRange(action.GetValues<polozkaCiselnikaType>()); break;
				// Applies the action's child blocks to the existing item that matches the key, so
				// the item changes in place and is not replaced.
				case "update": UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, duvod_operace.GetValue(action.Key, (polozkaCiselnikaType x) => string.Concat(x.kod))); break;
				case "delete":
					var __arg0 = duvod_operace.GetValue(action.Key, (polozkaCiselnikaType x) => string.Concat(x.kod));
					this.duvod_operace.Remove(__arg0);
					break;
			}
			break;
		case "medikamenty":
			switch (action.ActionKind) {
				case "insert": medikamenty.AddRange(action.GetValues<polozkaCiselnikaType>()); break;
				case "update": UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, medikamenty.GetValue(action.Key, (polozkaCiselnikaType x) => string.Concat(x.kod))); break;
				case "delete":
					var __arg1 = medikamenty.GetValue(action.Key, (polozkaCiselnikaType x) => string.Concat(x.kod));
					this.medikamenty.Remove(__arg1);
					break;
			}
			break;
		// Scalar paths replace the value with the first choice of the action's value, IntegerValue
		// for the number and StringValue for the strings, through the setters so notifications
		// fire.
		case "nitraty": this.nitraty = action.Value._choice_0.IntegerValue; break;
		case "inotropni": this.inotropni = action.Value._choice_0.StringValue; break;
		case "hemodynamicky": this.hemodynamicky = action.Value._choice_0.StringValue; break;
		case "kardio_sok": this.kardio_sok = action.Value._choice_0.StringValue; break;
		case "resuscitace": this.resuscitace = action.Value._choice_0.StringValue; break;
		default:
			// Paths that start with "v" are resolved in a second switch; any other unknown path is
			// silently ignored.
			if (localPath.StartsWith("v"))
				switch (localPath) {
					case "ventilace": this.ventilace = action.Value._choice_0.StringValue; break;
					case "vysetrujici": this.vysetrujici = action.Value._choice_0.StringValue; break;
				}
			break;
		}
	}

	/// <summary>
	/// Casts the untyped argument; passing an object of another type throws InvalidCastException.
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (nkrppredType)newVersion); }
	public List<DocumentAction> GetActions(ActionsContext ctx, nkrppredType newVersion) {
		var res = new List<DocumentAction>();

		var w_oldVersion = this;
		// A null newVersion means this object is new. The result is a create action followed by a
		// diff from an all-null instance to this one, so every non-null value becomes an update.
		if (newVersion == null) {
			w_oldVersion = new nkrppredType(false);
			newVersion = this;
			res.AddCreateAction(this);
			res.AddRange(w_oldVersion.GetActions(ctx, newVersion));
			return res;
		}
		
		// Lists are compared item by item using string.Concat(x.kod) as the identity key, in the
		// same way ProcessDocumentAction looks items up.
		res.AddObjectCollectionUpdate(ctx, "duvod_operace", w_oldVersion.duvod_operace, newVersion.duvod_operace, (x)=>string.Concat(x.kod));
		res.AddObjectCollectionUpdate(ctx, "medikamenty", w_oldVersion.medikamenty, newVersion.medikamenty, (x)=>string.Concat(x.kod));
		// Null-aware comparison: two nulls are equal, and a null on only one side counts as a
		// change.
		if (!(w_oldVersion.nitraty == null ? newVersion.nitraty == null : w_oldVersion.nitraty.Equals(newVersion.nitraty))) res.AddUpdate("nitraty", w_oldVersion.nitraty, newVersion.nitraty);
		// String != compares content, so an update is emitted only when the text differs,
		// including null against "".
		if (w_oldVersion.inotropni != newVersion.inotropni) res.AddUpdate("inotropni", w_oldVersion.inotropni, newVersion.inotropni);
		if (w_oldVersion.hemodynamicky != newVersion.hemodynamicky) res.AddUpdate("hemodynamicky", w_oldVersion.hemodynamicky, newVersion.hemodynamicky);
		if (w_oldVersion.kardio_sok != newVersion.kardio_sok) res.AddUpdate("kardio_sok", w_oldVersion.kardio_sok, newVersion.kardio_sok);
		if (w_oldVersion.resuscitace != newVersion.resuscitace) res.AddUpdate("resuscitace", w_oldVersion.resuscitace, newVersion.resuscitace);
		if (w_oldVersion.ventilace != newVersion.ventilace) res.AddUpdate("ventilace", w_oldVersion.ventilace, newVersion.ventilace);
		if (w_oldVersion.vysetrujici != newVersion.vysetrujici) res.AddUpdate("vysetrujici", w_oldVersion.vysetrujici, newVersion.vysetrujici);
		return res;
	}



		/// <summary>
		/// The list setter fires only when a different list instance is assigned. It sets __Parent
		/// on the items already in the list and attaches a handler that does the same for items
		/// added later.
		/// </summary>
		protected BindingList<polozkaCiselnikaType> _duvod_operace;
		[XmlElement(ElementName="duvod_operace")]
		[Field(Label="duvod_operace", Description="Důvod současné operace dle číselníku TypDuvodSoucasneOperace (povinné pro uzavřený záznam) ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrppredType:duvod_operace", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
		[DataMember(Name="duvod_operace")]
		public BindingList<polozkaCiselnikaType> duvod_operace {
			get { return _duvod_operace; }
			set { 
				if (!ReferenceEquals(value, _duvod_operace)) {
					_duvod_operace = value;
					if (value != null) {
						foreach (polozkaCiselnikaType it in value) {
							it.__Parent = this;
						}
						// Only ItemAdded sets the parent. Every change type, including removals
						// and resets, reaches NotifyListener, but not the PropertyChanged event.
						duvod_operace.ListChanged += (object sender, ListChangedEventArgs e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded
								&&	duvod_operace[e.NewIndex] != null
							) {
								duvod_operace[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("duvod_operace"));
						};
					}
					// Raised even when the new value is null, so listeners also see a list being
					// cleared.
					NotifyPropertyChanged("duvod_operace");
				}
			}
		}

		/// <summary>
		/// Same parent and notification handling as duvod_operace.
		/// </summary>
		protected BindingList<polozkaCiselnikaType> _medikamenty;
		[XmlElement(ElementName="medikamenty")]
		[DataMember(Name="medikamenty")]
		[Field(Label="medikamenty", Description="Další předoperační medikace během týdne před operací dle číselníku IntravenozniMedikamenty ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrppredType:medikamenty", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
		public BindingList<polozkaCiselnikaType> medikamenty {
			get { return _medikamenty; }
			set { 
				if (!ReferenceEquals(value, _medikamenty)) {
					_medikamenty = value;
					if (value != null) {
						foreach (polozkaCiselnikaType it in value) {
							it.__Parent = this;
						}
						medikamenty.ListChanged += (object sender, ListChangedEventArgs e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded
								&&	medikamenty[e.NewIndex] != null
							) {
								medikamenty[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("medikamenty"));
						};
					}
					NotifyPropertyChanged("medikamenty");
				}
			}
		}

		/// <summary>
		/// Nullable BigInteger. The setter uses object.Equals, so assigning null over null or an
		/// equal number raises no notification.
		/// </summary>
		protected BigInteger? _nitraty;
		[DataMember(Name="nitraty")]
		[Field(Label="nitraty", Description="Intravenózní nitráty nebo jakýkoliv heparin před operací dle číselníku IntravenozniNnitraty (povinné pro uzavřený záznam) ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrppredType:nitraty", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
		public BigInteger? nitraty {
			get { return _nitraty; }
			set { if (!Equals(value, _nitraty)) { _nitraty = value; NotifyPropertyChanged("nitraty"); } }
		}

		protected string _inotropni;
		[DataMember(Name="inotropni")]
		[XmlAttribute(AttributeName="inotropni")]
		[Field(Label="inotropni", Description="Intravenózní inotropní látky před operací (ano / ne) (povinné pro uzavřený záznam)", Enumeration = new[] { "0", "1" }, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrppredType:inotropni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
		public string inotropni {
			get { return _inotropni; }
			// Notifies only when the text actually changes; the remaining string setters follow
			// the same rule.
			set { if (value != _inotropni) { _inotropni = value; NotifyPropertyChanged("inotropni"); } }
		}

		protected string _hemodynamicky;
		[XmlAttribute(AttributeName="hemodynamicky")]
		[Field(Label="hemodynamicky", Description="Hemodynamický stav před operací stabilní 1 (ano - stabilní) / 0 (ne - nestabilní) (povinné pro uzavřený záznam)", Enumeration = new[] { "0", "1" }, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrppredType:hemodynamicky", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
		[DataMember(Name="hemodynamicky")]
		public string hemodynamicky {
			get { return _hemodynamicky; }
			set { if (value != _hemodynamicky) { _hemodynamicky = value; NotifyPropertyChanged("hemodynamicky"); } }
		}

		protected string _kardio_sok;
		[DataMember(Name="kardio_sok")]
		[XmlAttribute(AttributeName="kardio_sok")]
		[Field(Label="kardio_sok", Description="Kardiogenní šok před operací (ano / ne) (povinné pro uzavřený záznam)", Enumeration = new[] { "0", "1" }, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrppredType:kardio_sok", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
		public string kardio_sok {
			get { return _kardio_sok; }
			set { if (value != _kardio_sok) { _kardio_sok = value; NotifyPropertyChanged("kardio_sok"); } }
		}

		protected string _resuscitace;
		[XmlAttribute(AttributeName="resuscitace")]
		[Field(Label="resuscitace", Description="Kardiopulmonální resuscitace méně než 24 hodin před operací (ano / ne) (povinné pro uzavřený záznam)", Enumeration = new[] { "0", "1" }, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrppredType:resuscitace", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
		[DataMember(Name="resuscitace")]
		public string resuscitace {
			get { return _resuscitace; }
			set { if (value != _resuscitace) { _resuscitace = value; NotifyPropertyChanged("resuscitace"); } }
		}

		protected string _ventilace;
		[DataMember(Name="ventilace")]
		[XmlAttribute(AttributeName="ventilace")]
		[Field(Label="ventilace", Description="Umělá plicní ventilace před operací (ano / ne) (povinné pro uzavřený záznam)", Enumeration = new[] { "0", "1" }, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrppredType:ventilace", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
		public string ventilace {
			get { return _ventilace; }
			set { if (value != _ventilace) { _ventilace = value; NotifyPropertyChanged("ventilace"); } }
		}

		protected string _vysetrujici;
		[DataMember(Name="vysetrujici")]
		[MaxLength(200)]
		[Field(Label="vysetrujici", Description="Vyšetřující lékař (povinné pro uzavřený záznam)", MinLength=1, MaxLength=200, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrppredType:vysetrujici", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
		[XmlAttribute(AttributeName="vysetrujici")]
		public string vysetrujici {
			get { return _vysetrujici; }
			set { if (value != _vysetrujici) { _vysetrujici = value; NotifyPropertyChanged("vysetrujici"); } }
		}

		/// <summary>
		/// The containing object, set by whoever holds this record in a list. It is excluded from
		/// XML and mapping, and CopyTo does not copy it.
		/// </summary>
		private object _Parent;
		[NotMapped]
		[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrppredType:__Parent")]
		[XmlElement(ElementName="__Parent")]
		[DataMember(Name="__Parent")]
		[XmlIgnore]
		public object __Parent {
			get { return _Parent; }
			set { _Parent = value; }
		}



		/// <summary>
		/// Copies scalars first, then deep-copies both lists through ctx, and finally calls
		/// ctx.AfterCopy.
		/// </summary>
		public nkrppredType CopyTo(nkrppredType dest, MappingContext ctx) {
			// If ctx.DestInstances.Add reports dest as already present, dest is returned
			// unchanged, which stops repeated or cyclic copying into the same target.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// An empty or null source list leaves dest's list as it was; for example, Clone's new
			// target keeps its own empty list.
			if (duvod_operace != null && duvod_operace.Any())
				dest.duvod_operace = duvod_operace.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
			if (medikamenty != null && medikamenty.Any())
				dest.medikamenty = medikamenty.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// A fresh instance and a fresh MappingContext give a deep copy whose list items are new
		/// objects.
		/// </summary>
		public object Clone() {
			return CopyTo(new nkrppredType(), new MappingContext());
		}

		/// <summary>
		/// Copies the scalar values only, through dest's setters, so dest raises its own change
		/// notifications; the lists are left untouched.
		/// </summary>
		public nkrppredType CopyToAtomic(nkrppredType dest) {
			dest.nitraty = nitraty;
			dest.inotropni = inotropni;
			dest.hemodynamicky = hemodynamicky;
			dest.kardio_sok = kardio_sok;
			dest.resuscitace = resuscitace;
			dest.ventilace = ventilace;
			dest.vysetrujici = vysetrujici;
			return dest;
		}

		/// <summary>
		/// Joins the non-empty parts with ", ", lists first. For example, with only inotropni "1"
		/// and vysetrujici "X" set, the result is "1, X"; a null nitraty gives "" and is dropped.
		/// </summary>
		public override string ToString() {
			var fa = new [] {
				this.duvod_operace == null ? "" : duvod_operace.Select(
					o=> string.Concat(o)).Join(", ")
				, this.medikamenty == null ? "" : medikamenty.Select(
					o=> string.Concat(o)).Join(", ")
				, nitraty.ToString()
				, inotropni ?? ""
				, hemodynamicky ?? ""
				, kardio_sok ?? ""
				, resuscitace ?? ""
				, ventilace ?? ""
				, vysetrujici ?? ""
			};
			return fa.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// Builds a display tree. A missing ctx or node is created here, so a call with no
		/// arguments gives a standalone tree rooted at a node named after the type.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "nkrppredType" };
			Node typeNode;
			// If ctx already holds a node for this instance, its children are copied into _n and
			// mapping stops, so shared or cyclic references are not expanded twice.
			if (ctx.TryGetNode(this, out typeNode)) {
			    _n.AddChildrenFromTypeNode(typeNode);
			    return _n;
			}
			// Registered before any children are mapped, so a child that leads back to this object
			// hits the lookup above instead of recursing forever.
			ctx.AddNode(this, _n); // for recursion detection
			// Each scalar appears only when non-null, as a leaf with zero-to-one occurrence
			// carrying both its text and its raw value.
			if (this.nitraty != null)
				_n.Add(new Node {
					  Name = "nitraty"
					, Label = "nitraty"
					, Description = "Intravenózní nitráty nebo jakýkoliv heparin před operací dle číselníku IntravenozniNnitraty (povinné pro uzavřený záznam)"
					, Value = nitraty.ToString()
					, ValueObj = nitraty
					, MinOccurs = 0
					, MaxOccurs = 1
				});
			if (this.inotropni != null)
				_n.Add(new Node {
					  Name = "inotropni"
					, Label = "inotropni"
					, Description = "Intravenózní inotropní látky před operací (ano / ne) (povinné pro uzavřený záznam)"
					, Value = inotropni ?? ""
					, ValueObj = inotropni
					, MinOccurs = 0
					, MaxOccurs = 1
				});
			if (this.hemodynamicky != null)
				_n.Add(new Node {
					  Name = "hemodynamicky"
					, Label = "hemodynamicky"
					, Description = "Hemodynamický stav před operací stabilní 1 (ano - stabilní) / 0 (ne - nestabilní) (povinné pro uzavřený záznam)"
					, Value = hemodynamicky ?? ""
					, ValueObj = hemodynamicky
					, MinOccurs = 0
					, MaxOccurs = 1
				});
			if (this.kardio_sok != null)
				_n.Add(new Node {
					  Name = "kardio_sok"
					, Label = "kardio_sok"
					, Description = "Kardiogenní šok před operací (ano / ne) (povinné pro uzavřený záznam)"
					, Value = kardio_sok ?? ""
					, ValueObj = kardio_sok
					, MinOccurs = 0
					, MaxOccurs = 1
				});
			if (this.resuscitace != null)
				_n.Add(new Node {
					  Name = "resuscitace"
					, Label = "resuscitace"
					, Description = "Kardiopulmonální resuscitace méně než 24 hodin před operací (ano / ne) (povinné pro uzavřený záznam)"
					, Value = resuscitace ?? ""
					, ValueObj = resuscitace
					, MinOccurs = 0
					, MaxOccurs = 1
				});
			if (this.ventilace != null)
				_n.Add(new Node {
					  Name = "ventilace"
					, Label = "ventilace"
					, Description = "Umělá plicní ventilace před operací (ano / ne) (povinné pro uzavřený záznam)"
					, Value = ventilace ?? ""
					, ValueObj = ventilace
					, MinOccurs = 0
					, MaxOccurs = 1
				});
			if (this.vysetrujici != null)
				_n.Add(new Node {
					  Name = "vysetrujici"
					, Label = "vysetrujici"
					, Description = "Vyšetřující lékař (povinné pro uzavřený záznam)"
					, Value = vysetrujici ?? ""
					, ValueObj = vysetrujici
					, MinOccurs = 0
					, MaxOccurs = 1
				});
			// Only items that implement ITree are mapped. Each item fills a pre-labelled node
			// whose Index is zero-based and whose MaxOccurs is int.MaxValue.
			if (duvod_operace != null) {
				int __i = 0;
				foreach (ITree __it in duvod_operace.OfType<ITree>()) {
					_n.Add(__it.ToNode(new Node {
						Name = "duvod_operace",
						Label = "duvod_operace",
						Description = "Důvod současné operace dle číselníku TypDuvodSoucasneOperace (povinné pro uzavřený záznam)",
						ValueObj = __it
						, Index = __i, MinOccurs = 0, MaxOccurs = int.MaxValue
					}, ctx));
					// A checked increment throws OverflowException instead of wrapping to a
					// negative index.
					__i = checked(__i + 1);
				}
			}
			if (medikamenty != null) {
				int __i = 0;
				foreach (ITree __it in medikamenty.OfType<ITree>()) {
					_n.Add(__it.ToNode(new Node {
						Name = "medikamenty",
						Label = "medikamenty",
						Description = "Další předoperační medikace během týdne před operací dle číselníku IntravenozniMedikamenty",
						ValueObj = __it
						, Index = __i, MinOccurs = 0, MaxOccurs = int.MaxValue
					}, ctx));
					__i = checked(__i + 1);
				}
			}
			// The root node keeps a reference to this object so the tree can be traced back to its
			// source.
			_n.ValueObj = this;
			return _n;
		}
		
	}
}
