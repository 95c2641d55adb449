/*
 * Models a message block (lpType) that holds one item record (_lp_zpType), and moves both between
 * XML, validation, change actions, copies and display trees. Deserialize reads attributes first
 * and then child elements in schema order. It records unknown attributes, stray nodes and read
 * failures on the reader instead of throwing. Serialize writes the same names back in the same
 * order. Validate walks the same members and adds Required, Enumeration, Pattern and length
 * violations to one shared context. GetActions turns two versions into create and update actions,
 * and ProcessDocumentAction applies one action by exact member name; every setter skips unchanged
 * values and otherwise raises PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Xml;
using System.IO;
using System.Runtime.Serialization;    
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using DocumentAction = obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ilb
{
    /// <summary>
    /// <para>lp - laboratorní příručka XML</para>
    /// <para>Sdělení jednoho nebo více záznamů o položkách z Laboratorní příručky ve tvaru XML.</para>
    /// </summary>
    [FieldAttribute(Label="*lp - laboratorní příručka XML", Description="Sdělení jednoho nebo více záznamů o položkách z Laboratorní příručky ve tvaru XML.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataContractAttribute(Name="lpType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ilb")]
	public class lpType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<lpType>, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree                    ,System.ComponentModel.INotifyPropertyChanged, ICloneable        
	{
		/// <summary>
		/// The parameterless constructor always creates an empty lp_zp child. Use lpType(false)
		/// when the child must start as null.
		/// </summary>
		public lpType() { InitDefaults(); }
		/// <summary>
		/// With false, nothing is assigned, so lp_zp stays null and no setter runs during
		/// construction. That means no PropertyChanged or NotifyListener call happens and no
		/// __Parent link is made. GetActions uses this form to build its empty comparison baseline.
		/// Callers that need a child must then assign lp_zp themselves, through the setter, so the
		/// back-reference is set.
		/// </summary>
		public lpType(bool initDefaults) { if (initDefaults) InitDefaults(); }
		
		/// <summary>
		/// Derived types may override this. It runs from the constructor, so overrides must not
		/// rely on their own constructor having finished.
		/// </summary>
		public virtual void InitDefaults() { lp_zp = new _lp_zpType();}
		
		/// <summary>
		/// Raised by the member setters through NotifyPropertyChanged. Subscribers run
		/// synchronously, on the thread that assigns the property, before the setter returns.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// CallerMemberName fills propertyName with the name of the calling property, so setters
		/// call this with no argument. The typ_s_lp setter also passes an explicit name for its
		/// derived property, because a getter-only property has no setter of its own to announce
		/// changes.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			// Exceptions thrown by subscribers are only traced. This lets the setter that raised
			// the event finish, and lets NotifyListener still run.
			try
			{
				// Each subscriber gets this instance as sender and a new PropertyChangedEventArgs
				// that carries the member name. With no subscribers the delegate is null and only
				// NotifyListener runs below.
				if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
			// NotifyListener is called even when no PropertyChanged subscriber exists.
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

        /// <summary>
        /// Attributes are written before child elements, as XmlWriter requires. Child order lp_zp
        /// then dat_vb must match the order Deserialize reads.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) 
        {
            // Attributes are written with an empty namespace, which matches the unqualified
            // lookups MoveToAttribute(name, "") in Deserialize and the ":name" keys in its
            // allowed-attribute set. If a namespace were given here, the reader would flag the
            // attribute as unexpected.
            XmlUtil.WriteAttribute(xw, typ_s_lp, "typ_s_lp", "");
            // duvod uses the same empty namespace as typ_s_lp, so both round-trip through the
            // attribute check in Deserialize. duvod is optional; typ_s_lp is required by the
            // validator.
            XmlUtil.WriteAttribute(xw, duvod, "duvod", "");
            // The child element is named lp_zp in the ds_ilb namespace. That is the same local
            // name and namespace pair that _lp_zpType.CanDeserialize is asked to match when the
            // document is read back.
            XmlUtil.WriteSerializableElement(xw, lp_zp, "lp_zp", "urn:cz-mzcr:ns:dasta:ds4:ds_ilb");
            // XmlConvert.ToString without a DateTime mode is used, so the written form follows the
            // value's DateTimeKind.
            XmlUtil.WriteElement(xw, dat_vb == null ? null : XmlConvert.ToString(dat_vb.Value), "dat_vb", "urn:cz-mzcr:ns:dasta:ds4:ds_ilb");
        }

        /// <summary>serializuje instanci jako element, včetně názvu elementu</summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // The wrapper element uses the type name "lpType", not a schema element name. The
            // reader must be told to expect that name.
            xw.WriteStartElement("lpType", "urn:cz-mzcr:ns:dasta:ds4:ds_ilb");
		    // Serialize writes attributes right after WriteStartElement, while the writer still
		    // accepts them. Any content written between these two calls would make the later
		    // attribute writes fail.
		    Serialize(xw);
		    // This closes the wrapper element. To read it back, a caller positions the reader on
		    // this element and passes it to Deserialize, which reads it through its end tag.
		    xw.WriteEndElement();
		}
		
		/// <summary>
		/// Reading starts with the reader on the lpType element. It ends with the reader on the
		/// node after that element's end tag, or after the empty element.
		/// </summary>
		public static lpType Deserialize(XmlReaderEx xr)
		{
			// Every attribute is checked first. Namespace declarations and xsi attributes are
			// allowed; any other unknown attribute is recorded as an error, and parsing goes on.
			if (xr.MoveToFirstAttribute())
			{
				// Keys are "namespace:localName". Unqualified attributes have an empty namespace,
				// so the keys start with ":".
				HashSet<string> attrSet = new HashSet<string>(new [] {":typ_s_lp",":duvod"});
				// The loop visits every attribute once, namespace declarations included. Each key
				// is built from the current NamespaceURI and LocalName, so typ_s_lp placed in a
				// namespace such as "urn:x" forms the key "urn:x:typ_s_lp" and is reported. Every
				// unexpected attribute adds its own exception entry, so three stray attributes
				// give three entries.
				do { if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrSet.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 10 }); } while (xr.MoveToNextAttribute()); 
			}
			
			// The parameterless constructor is used, so the object already holds an empty lp_zp
			// child before any element is read. If the document has no lp_zp element, that empty
			// child remains. Validation then reports the child's own required attributes, not a
			// missing lp_zp. The element name itself is never checked here, only by callers
			// through CanDeserialize.
			var o = new lpType();
			// xr.Try records a read failure together with its schema location instead of aborting
			// the whole document.
			if (xr.MoveToAttribute("typ_s_lp", "")) xr.Try(() => o.typ_s_lp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 53);
			// Each attribute read is wrapped on its own, so a failure while reading typ_s_lp does
			// not stop duvod from being read. An empty namespace argument finds only unqualified
			// attributes.
			if (xr.MoveToAttribute("duvod", "")) xr.Try(() => o.duvod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 54);
			// The reader must be back on the element before IsEmptyElement and Depth are read,
			// because both describe the current node.
			xr.MoveToElement();
			
			// For an empty element such as <lpType typ_s_lp="B"/>, there are no children to read.
			// lp_zp keeps its default empty instance and dat_vb stays null, which Validate later
			// reports as Required.
			if (!xr.IsEmptyElement)
			{
				// The element's depth is remembered so that unexpected content can be skipped up
				// to this element's own end tag.
				int elemDepth = xr.Depth;
				// ObjectParsingStart is called after the attributes are assigned and before any
				// child is read. On both the empty and non-empty paths it is paired with the
				// single ObjectParsingEnd call after the element has been consumed.
				xr.ObjectParsingStart(o);
				// Read moves from the start tag to the first node inside the element. From here
				// the reader is one level deeper than elemDepth until the end tag is reached.
				xr.Read();
				
				// Children are read in schema sequence order. An element that is out of order or
				// repeated is not matched here and is reported below as unexpected.
				if (_lp_zpType.CanDeserialize(xr, "lp_zp", "urn:cz-mzcr:ns:dasta:ds4:ds_ilb")) o.lp_zp = _lp_zpType.Deserialize(xr);
				// An xsi:nil dat_vb is skipped and left null, which Validate then reports as
				// Required.
				if (xr.IsElement("dat_vb", "urn:cz-mzcr:ns:dasta:ds4:ds_ilb") && !xr.SkipNill()) xr.Try(() => o.dat_vb = TypeParser.ParseDateTime(xr.ReadElementContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 51);
				
				// Anything left before the end tag is reported once. The loop then skips to the
				// end tag at the recorded depth.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					// The exception is recorded while the reader still sits on the offending node,
					// so only the first unmatched node is reported. The loop then passes over
					// everything else, including nested elements, without further reports. It
					// stops on the first node back at elemDepth, which inside this element can
					// only be its end tag, or when Read returns false at the end of input.
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 10 });
					while (xr.Read() && xr.Depth != elemDepth);
				}
			}
			else xr.ObjectParsingStart(o);
			
			// This steps past the end tag, or past the self-closing element, so that the caller's
			// reader sits on the next sibling.
			xr.Read();
			// This is the last step, after every member of o has been set and the reader has moved
			// past the element. It closes the pair opened by ObjectParsingStart on whichever
			// branch ran.
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// This only tests the current node and never moves the reader.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Both strings are compared with ordinal equality. NamespaceURI is the resolved
			// namespace, so a different prefix still matches, but case differences do not. The
			// NodeType test keeps an end tag with the same name from matching.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		/// <summary>
		/// OnBeforeValidate and ctx.Validate run only at the outermost level. A derived type calls
		/// this with calledFromDerived true, so the context hooks are not run twice.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
		    // anonymous is passed straight through to the context hooks. A root object is
		    // validated as anonymous by default, while ValidateLp_zp passes false for its child.
		    if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			// Elements are checked before attributes. Each check only adds violations and never
			// returns early, so this order changes the order of entries in the context, not which
			// entries appear.
			ValidateLp_zp(ctx, path);
			ValidateDat_vb(ctx, path);
			ValidateTyp_s_lp(ctx, path);
			ValidateDuvod(ctx, path);
			// This runs once every member check of this object, and of its child, has added its
			// violations. The hook therefore receives the object after the full schema pass.
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateLp_zp(ValidationContext ctx, string path = null)
		{	
            if (lp_zp != null)
            {
                // The child path is built from the parent path plus the qualified element name.
                // The child is validated as non-anonymous.
                lp_zp.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ilb}lp_zp", false); 
            }
            else ctx.AddViolation(new SchemaViolation(path + "/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ilb}lp_zp", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 12 });
		}
		/// <summary>
		/// Only presence is checked. Any DateTime value, including DateTime.MinValue or a value of
		/// any DateTimeKind, passes.
		/// </summary>
		public void ValidateDat_vb(ValidationContext ctx, string path = null)
		{
            // dat_vb is mandatory, so null is a Required violation.
            if (dat_vb == null) ctx.AddViolation(new SchemaViolation(path + "/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ilb}dat_vb", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 51 });
		}
		public void ValidateTyp_s_lp(ValidationContext ctx, string path = null)
		{
		    // A missing attribute produces Required and skips the enumeration test, so null yields
		    // exactly one violation, never two.
		    if (typ_s_lp != null)
		    {
                // The match is exact and case-sensitive. Only "B" and "V" pass; "b" or "" fail.
                string[] e = new [] { "B", "V" }; if (!e.Contains(typ_s_lp ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@typ_s_lp]", "Enumeration", @"new []{""B"", ""V""}", typ_s_lp, typ_s_lp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 53 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@typ_s_lp]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 53 });
		}
		public void ValidateDuvod(ValidationContext ctx, string path = null)
		{
		    // duvod is optional, so null passes. An empty string fails MinLength 1, and more than
		    // 255 characters fails MaxLength.
		    if (duvod != null)
		    {
                // The two length checks are separate if statements, but they cannot both fire,
                // because a length below 1 is never above 255. Length counts UTF-16 code units, so
                // a character outside the Basic Multilingual Plane counts as two toward the limit.
                if (duvod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@duvod]", "MinLength", "1", duvod.Length, duvod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 54 });
                // A 256-character reason gives one MaxLength violation. It carries "255" as the
                // limit, 256 as the actual length and the string itself as the value.
                if (duvod.Length > 255) ctx.AddViolation(new SchemaViolation(path + "[@duvod]", "MaxLength", "255", duvod.Length, duvod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 54 });
            }
            
        }

        #region	   Interface IProcessActions	


/// <summary>
/// NotMapped and XmlIgnore keep this property out of database mapping and XmlSerializer output.
/// Serialize, CopyTo and GetActions do not include it either.
/// </summary>
[NotMapped, XmlIgnore] 
public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
{
    get;
    set;
}	

/// <summary>
/// Backing field for AccessControl. It stays null until the getter is first read, so an instance
/// whose access control is never read does not allocate one.
/// </summary>
private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl  _AccessControl;        
[NotMapped, XmlIgnore]
public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
{
	get
	{
		// The access-control object is created on first read, so this getter never returns null.
		if (_AccessControl == null) _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
		return _AccessControl;
	}
}
			
/// <summary>
/// Backing field for AccessControlPrev. It is separate from _AccessControl, so the current and
/// previous objects are distinct instances, each created lazily by its own getter.
/// </summary>
private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl  _AccessControlPrev;
[XmlIgnore, NotMapped]
public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
{
	get
	{
		// Same lazy creation as AccessControl. The previous-state object is kept separately.
		if (_AccessControlPrev == null) _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
		return _AccessControlPrev;
	}
}	

/// <summary>
/// Applies one action to this object by member name. The path holds only the member's own name,
/// with no parent prefix. For example, path "duvod" with a string value sets duvod, while
/// "lpType/duvod" matches no branch and changes nothing.
/// </summary>
public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
{
    // A null Path becomes an empty string. That fails every length test below, so the object is
    // left unchanged and nothing is thrown.
    var path = action.Path ?? "";
    
    // Action paths are matched character by character against the exact member name. A path that
    // matches no branch is ignored without error, and an unknown action kind on lp_zp throws.
    if (path.Length == 5 && path[0] == 'l' && path[1] == 'p' && path[2] == '_' && path[3] == 'z' && path[4] == 'p')
    {
        // "delete" and "set" replace the child wholesale. "set" goes through the lp_zp setter, so
        // the new child gets its __Parent back-reference.
        if (action.ActionKind == "delete") { lp_zp = null; }
        else if (action.ActionKind == "set") { lp_zp = action.GetValue<_lp_zpType>(); }
        else if (action.ActionKind == "update") { UtilIVersioned.ApplyChanges<_lp_zpType>(action.ChildBlocks, lp_zp); }
        else throw new Exception("Invalid action kind: " + action.ActionKind);
    }
    else if (path.Length >= 1 && path[0] == 'd')
    {
        // dat_vb and duvod share the leading 'd', so both are matched inside this branch by length
        // and the remaining characters.
        if (path.Length == 6 && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'v' && path[5] == 'b')
        {
            // Nullable.Value throws when the action carries no date, so a "dat_vb" action must
            // always hold a DateTimeValue.
            dat_vb = action.Value._choice_0.DateTimeValue.Value;
        }
        else if (path.Length == 5 && path[1] == 'u' && path[2] == 'v' && path[3] == 'o' && path[4] == 'd')
        {
            // A null StringValue clears the optional duvod attribute.
            duvod = action.Value._choice_0.StringValue;
        }
        
    }
    else if (path.Length == 8 && path[0] == 't' && path[1] == 'y' && path[2] == 'p' && path[3] == '_' && path[4] == 's' && path[5] == '_' && path[6] == 'l' && path[7] == 'p')
    {
        // Nothing checks the value against B/V here; only Validate reports it.
        typ_s_lp = action.Value._choice_0.StringValue;
    }
}

/// <summary>
/// The object overload casts newVersion. A null stays null through the cast and reaches the
/// creation branch; an object of another type throws InvalidCastException.
/// </summary>
public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (lpType)newVersion);}
		
/// <summary>
/// Produces the actions that turn this version into newVersion. Members are compared in the order
/// lp_zp, dat_vb, typ_s_lp, duvod, which fixes the order of the returned actions.
/// </summary>
public List<DocumentAction> GetActions(ActionsContext ctx, lpType newVersion)
{
    List<DocumentAction> actions = new List<DocumentAction>();
    
    // oldVersion starts as this instance and is replaced only in the creation branch, where this
    // instance becomes the new side instead.
    var oldVersion = this;
    // A null newVersion means "this object is new". The result is a create action, followed by one
    // update per member that differs from an empty instance.
    if (newVersion == null)
    {
        // The instance is built with initDefaults false, and lp_zp is cleared explicitly. This
        // ensures the empty baseline has no child, so every populated member of this object yields
        // an action.
        oldVersion = new lpType(false);
        oldVersion.lp_zp = null;
        newVersion = this;
        // The create action is added first, so it comes before the member updates in the returned
        // list.
        actions.AddCreateAction(this);
        // The recursive call has a non-null newVersion, so it runs the comparison part once and
        // cannot recurse again. For an object with only typ_s_lp "B" set and lp_zp null, the
        // result is the create action plus one typ_s_lp update from null to "B".
        actions.AddRange(oldVersion.GetActions(ctx, newVersion));
        return actions;
    }
    
    
	// The child is diffed whenever either side has one, so additions and removals are reported
	// too. klic_nclp identifies the record, and a null key is treated as "".
	if (oldVersion.lp_zp != null || newVersion.lp_zp != null) actions.AddObjectUpdate(ctx, "lp_zp", oldVersion.lp_zp, newVersion.lp_zp, x => x.klic_nclp ?? "" );
	// The lifted != on DateTime? treats null and a value as different, and two nulls as equal.
	if (oldVersion.dat_vb != newVersion.dat_vb) actions.AddUpdate("dat_vb", oldVersion.dat_vb, newVersion.dat_vb);
	// String != compares by value and case-sensitively.
	if (oldVersion.typ_s_lp != newVersion.typ_s_lp) actions.AddUpdate("typ_s_lp", oldVersion.typ_s_lp, newVersion.typ_s_lp);
	// duvod null and duvod "" count as different, so clearing an empty reason to null yields an
	// update action.
	if (oldVersion.duvod != newVersion.duvod) actions.AddUpdate("duvod", oldVersion.duvod, newVersion.duvod);
	return actions;
}
      #endregion

		#region Element lp_zp - vlastní záznam z tabulky položek LP
/// <summary>
/// Protected so derived types can read it. Assigning this field directly bypasses the setter, so no
/// __Parent link and no change notification happen.
/// </summary>
protected _lp_zpType _lp_zp;
/// <summary>
/// Required=true here matches ValidateLp_zp, which reports a null child as Required.
/// </summary>
[FieldAttribute(Label="vlastní záznam z tabulky položek LP", Description="pokyny: opakuje se pro každý záznam z LP", Required=true,Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:lp_zp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lp_zp")]
[XmlElement(ElementName="lp_zp")]
public _lp_zpType lp_zp
{
    get { return _lp_zp; }
    // A reference to the same child is a no-op. A new child is pointed back at this object through
    // __Parent before listeners are told about it.
    set { if (value == _lp_zp) return;  _lp_zp = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); }
}
#endregion
		#region Element dat_vb - datum a čas vytvoření bloku
/// <summary>
/// Nullable, so a missing dat_vb element can be told apart from a real date. Serialize passes null
/// to WriteElement when there is no value.
/// </summary>
protected DateTime? _dat_vb;
[FieldAttribute(Label="datum a čas vytvoření bloku", Description="", Required=true,Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:dat_vb", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[XmlElement(ElementName="dat_vb")]
[System.Runtime.Serialization.DataMember(Name="dat_vb")]
public DateTime? dat_vb
{
    get { return _dat_vb; }
    // The setter does nothing when the value is unchanged, so PropertyChanged fires only on a real
    // change.
    set { if (value == _dat_vb) return;  _dat_vb = value; NotifyPropertyChanged(); }
}
#endregion
		#region Atribut typ_s_lp - typ sdělení
/// <summary>
/// Held as a plain string. The setter accepts any value; only ValidateTyp_s_lp enforces the B/V
/// enumeration.
/// </summary>
protected string _typ_s_lp;
/// <summary>
/// The Enumeration list here repeats the codes that ValidateTyp_s_lp and typ_s_lp_RefResolver test.
/// Adding a code means changing all three places together.
/// </summary>
[FieldAttribute(Label="typ sdělení", Enumeration=new []{ "B", "V" }, Description="pokyny: 1. co se sděluje a jak sdělení zpracovat 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDF.htm#typ_s_lp_pok\">typ_s_lp - pokyny</a>", Required=true,Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:typ_s_lp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="typ_s_lp")]
[XmlAttribute(AttributeName="typ_s_lp")]
public string typ_s_lp
{
    get { return _typ_s_lp; }
    // typ_s_lp_RefResolver is computed from typ_s_lp, so listeners are also told that the derived
    // text changed.
    set { if (value == _typ_s_lp) return;  _typ_s_lp = value; NotifyPropertyChanged(); NotifyPropertyChanged("typ_s_lp_RefResolver"); } 
}
#endregion
		#region Atribut duvod - důvod sdělení
protected string _duvod;
/// <summary>
/// MaxLength(255) mirrors the upper bound in ValidateDuvod. The lower bound of 1 appears only in
/// FieldAttribute and in the validator.
/// </summary>
[System.ComponentModel.DataAnnotations.MaxLength(255)]
[FieldAttribute(Label="důvod sdělení", MinLength=1, MaxLength=255, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDF.htm#duvod_pok\">duvod - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:duvod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="duvod")]
[XmlAttribute(AttributeName="duvod")]
public string duvod
{
    get { return _duvod; }
    // Setting "" while the field is null counts as a change and raises PropertyChanged, because
    // string equality treats null and "" as different.
    set { if (value == _duvod) return;  _duvod = value; NotifyPropertyChanged(); } 
}
#endregion

		#region Fields compwithout XSD representation
/// <summary>
/// Computed from _typ_s_lp with only a getter. XmlIgnore and NotMapped keep serializers and mappers
/// away from it, and its change notice comes from the typ_s_lp setter.
/// </summary>
[System.Xml.Serialization.XmlElement(ElementName="typ_s_lp_RefResolver")]
[NotMapped]
[XmlIgnore]
    [FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:typ_s_lp_RefResolver")]
    [System.Runtime.Serialization.DataMember(Name="typ_s_lp_RefResolver")]
    public string typ_s_lp_RefResolver
    {
	    // The getter reads the backing field directly and compares with ordinal equality, so "b"
	    // or " B" yields null.
	    get { 
                 // Only the exact codes "B" and "V" have a description. Any other value, or null,
                 // gives null.
                 if (_typ_s_lp == "B") return "sděluje se celá množina záznamů o položkách LČLP z LP";
                 if (_typ_s_lp == "V") return "sděluje se pouze účelově vybraná množina záznamů o položkách LČLP z LP";
                 return null; 
               }
    }

/// <summary>
/// Typed as object, so any owner can be stored. Within this class only the child's __Parent is
/// written, by the lp_zp setter; neither CopyTo nor CopyToAtomic copies this value, and XmlIgnore
/// keeps it out of XmlSerializer output.
/// </summary>
[NotMapped]
[FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:__Parent")]    
[XmlIgnore]
[System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
[XmlElement(ElementName="__Parent")]
    public object __Parent {get;set;}
		#endregion

        #region CopyTo & CopyFrom
		/// <summary>
		/// Copies this object's members into dest and deep-copies the lp_zp child. The mapping
		/// context is shared across the whole tree.
		/// </summary>
		public lpType CopyTo(lpType dest, MappingContext ctx)
		{
			// A destination that was already filled in this copy is returned unchanged. This stops
			// cycles and repeated work on shared objects.
			if (!ctx.DestInstances.Add(dest)) return dest; //brání zacyklení
			// Scalar members go first. dat_vb, typ_s_lp and duvod are assigned through their
			// setters, so dest raises change notifications.
			CopyToAtomic(dest);			
			// The child's destination comes from ctx.GetInstance, so one source child always maps
			// to the same target instance.
			if (lp_zp != null) dest.lp_zp = this.lp_zp.CopyTo(ctx.GetInstance(lp_zp), ctx); else dest.lp_zp = null;
			// AfterCopy must run after the whole subtree is copied, so that it sees a complete
			// destination.
			ctx.AfterCopy(this, dest);//zavolat až po nakopírování celé property tree
			return dest;
		}
		/// <summary>
		/// A new lpType already has an empty lp_zp. The copy either replaces it with a copy of this
		/// child or sets it to null.
		/// </summary>
		public Object Clone() { return CopyTo(new lpType(), new MappingContext()); }		
		/// <summary>
		/// Copies only the scalar members. lp_zp is left as it is on dest.
		/// </summary>
		public lpType CopyToAtomic(lpType dest) 
		{
			// Each assignment goes through the destination's setter, so a changed value raises
			// PropertyChanged on dest and an equal value raises nothing. __Parent, Block and the
			// access-control objects are not copied.
			dest.dat_vb = dat_vb;
			dest.typ_s_lp = typ_s_lp;
			dest.duvod = duvod;
			return dest; 
		}        
        #endregion

        /// <summary>
        /// Non-empty member values are joined with ", ", and nulls and empty strings are skipped.
        /// For example, dat_vb set with typ_s_lp "B" gives "&lt;date&gt;, B".
        /// </summary>
        public override string ToString()
        {
            // lp_zp + "" calls the child's ToString, which joins the child's non-empty attributes
            // with ", ". The child's values therefore appear inline with the same delimiter, and a
            // null child contributes an empty string that is filtered out.
            var fields = new[] { 
			 lp_zp + ""
			, dat_vb + ""
			, typ_s_lp ?? ""
			, duvod ?? ""              
            };
            // With every member null or empty, the filter passes nothing to Join. Values that are
            // themselves empty are dropped in the same way as nulls.
            return fields.Where(o => o != "").Join(", ");
        }      
        
        /// <summary>
        /// Builds a display tree node for this object. When no node or map is passed in, a fresh
        /// one is created.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            // A map created here covers only this call, so repeated objects are detected only
            // within one ToNode pass. A caller that builds several trees and wants shared
            // detection must pass the same map each time.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            // The default node is named after the type, "lpType". Callers that embed this object
            // can pass their own node named after the element, as the lp_zp branch below does for
            // the child.
            if (_n == null) _n = new obvaRel.Xsd.Node { Name = "lpType" };
            
            obvaRel.Xsd.Node retn;
            // An object already placed in the map is not expanded again. Its children are copied
            // from the earlier node, so shared or cyclic references end here.
            if (ctx.TryGetNode(this, out retn))
            {
                _n.AddChildrenFromTypeNode(retn);
                return _n;
            }
            
            // The node is registered before the children are built, so a reference back to this
            // object from below finds it.
            ctx.AddNode(this, _n);

			// Optional and required attributes appear only when set. dat_vb is always added and
			// shows "" when it is null.
			if (typ_s_lp != null) { var str = typ_s_lp; _n.Add(new obvaRel.Xsd.Node { Name="typ_s_lp", Label="typ sdělení", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDF.htm", Description="pokyny: 1. co se sděluje a jak sdělení zpracovat 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDF.htm#typ_s_lp_pok\">typ_s_lp - pokyny</a>", Value = str ?? "", ValueObj = str ?? "", MinOccurs=1,MaxOccurs=1 }); }
			// For duvod, Value and ValueObj both hold the string. MinOccurs 0 marks it optional in
			// the tree, unlike the 1 given to typ_s_lp.
			if (duvod != null) _n.Add(new obvaRel.Xsd.Node { Name="duvod", Label="důvod sdělení", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDF.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDF.htm#duvod_pok\">duvod - pokyny</a>", Value = duvod ?? "", ValueObj = duvod, MinOccurs=0,MaxOccurs=1 });
			// The child's ToNode receives a prepared node named lp_zp and the same map. The child
			// registers itself in that shared map, so a record reached twice in one pass is
			// expanded only once.
			if (lp_zp != null) _n.Add(lp_zp.ToNode(new obvaRel.Xsd.Node { Name="lp_zp", Label="vlastní záznam z tabulky položek LP", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Description="pokyny: opakuje se pro každý záznam z LP", ValueObj = lp_zp, MinOccurs=1,MaxOccurs=1 }, ctx));
			// dat_vb + "" formats the date with the current culture's default DateTime format.
			// This display form can differ from the XmlConvert form that Serialize writes, while
			// ValueObj keeps the raw DateTime? value.
			_n.Add(new obvaRel.Xsd.Node { Name="dat_vb", Label="datum a čas vytvoření bloku", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDF.htm", Value = dat_vb + "", ValueObj = dat_vb, MinOccurs=1,MaxOccurs=1 });
			// The resolver node is always added, and shows "" for unknown codes.
			_n.Add(new obvaRel.Xsd.Node { Name="typ_s_lp_RefResolver", Label="typ_s_lp_RefResolver", Value = typ_s_lp_RefResolver ?? "", ValueObj = typ_s_lp_RefResolver, MinOccurs=1,MaxOccurs=1 });
     
            // ValueObj of the node points back to this instance, so the tree can be mapped to the
            // object again.
            _n.ValueObj = this;
            return _n;
        }
		#region Type _lp_zpType			
		/// <summary>
		/// <para>lp_zp - laboratorní příručka XML - záznam k položce</para>
		/// <para>Jeden záznam k příslušné laboratorní položce z Laboratorní příručky XML (pro speciální využití).</para>
		/// </summary>
		[FieldAttribute(Label="*lp_zp - laboratorní příručka XML - záznam k položce", Description="Jeden záznam k příslušné laboratorní položce z Laboratorní příručky XML (pro speciální využití).", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataContractAttribute(Name="_lp_zpType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ilb")]
		public class _lp_zpType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_lp_zpType>, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree                    ,System.ComponentModel.INotifyPropertyChanged, ICloneable        
		{
			/// <summary>
			/// The record has no child objects, so both constructors leave every member null.
			/// </summary>
			public _lp_zpType() { InitDefaults(); }
			/// <summary>
			/// With false nothing runs, and since InitDefaults is empty, both constructors give a
			/// record with every member null. GetActions uses the bool form for its empty baseline.
			/// </summary>
			public _lp_zpType(bool initDefaults) { if (initDefaults) InitDefaults(); }
			
			/// <summary>
			/// Empty, so a record starts with no values. An override is the only place to give new
			/// records defaults; it runs from the constructor, before any derived constructor body.
			/// </summary>
			public virtual void InitDefaults() {}
			
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
			/// <summary>
			/// Every attribute setter in this record calls this with its own name through
			/// CallerMemberName. There is no derived property here, so no setter passes an explicit
			/// name.
			/// </summary>
			protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
			{
				try
				{
					if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
				}
				catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
				// This runs outside the try block, so an exception it throws propagates to the
				// setter that changed the value.
				this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}

            /// <summary>
            /// Every member is written as an attribute. The element never has child content.
            /// </summary>
            public virtual void Serialize(System.Xml.XmlWriter xw) 
            {
                // All 35 attributes are written unqualified and in schema order. XML gives
                // attribute order no meaning, but the fixed order keeps the output the same for
                // the same data.
                XmlUtil.WriteAttribute(xw, klic_nclp, "klic_nclp", "");
                XmlUtil.WriteAttribute(xw, nclpnazlpk, "nclpnazlpk", "");
                XmlUtil.WriteAttribute(xw, lclpnazevlp1, "lclpnazevlp1", "");
                XmlUtil.WriteAttribute(xw, lclpnazevlp2, "lclpnazevlp2", "");
                XmlUtil.WriteAttribute(xw, nclpsyst32, "nclpsyst32", "");
                XmlUtil.WriteAttribute(xw, nclpkomp32, "nclpkomp32", "");
                XmlUtil.WriteAttribute(xw, nclpdrvl32, "nclpdrvl32", "");
                XmlUtil.WriteAttribute(xw, nclpjedn, "nclpjedn", "");
                XmlUtil.WriteAttribute(xw, lclpjednl, "lclpjednl", "");
                XmlUtil.WriteAttribute(xw, lclpprepfak, "lclpprepfak", "");
                XmlUtil.WriteAttribute(xw, nclpproc32, "nclpproc32", "");
                XmlUtil.WriteAttribute(xw, lclpmat32l, "lclpmat32l", "");
                XmlUtil.WriteAttribute(xw, lclpodb_do32l, "lclpodb_do32l", "");
                XmlUtil.WriteAttribute(xw, lclpodb_mnj, "lclpodb_mnj", "");
                XmlUtil.WriteAttribute(xw, lclpanal_mnj, "lclpanal_mnj", "");
                XmlUtil.WriteAttribute(xw, lclpodbpozn, "lclpodbpozn", "");
                XmlUtil.WriteAttribute(xw, lclpklin_info, "lclpklin_info", "");
                XmlUtil.WriteAttribute(xw, lclptransport, "lclptransport", "");
                XmlUtil.WriteAttribute(xw, lclpintozjt, "lclpintozjt", "");
                XmlUtil.WriteAttribute(xw, lclppaupozn, "lclppaupozn", "");
                XmlUtil.WriteAttribute(xw, lclpstbpozn, "lclpstbpozn", "");
                XmlUtil.WriteAttribute(xw, lclpdosr, "lclpdosr", "");
                XmlUtil.WriteAttribute(xw, lclpdoss, "lclpdoss", "");
                XmlUtil.WriteAttribute(xw, lclpdosodezpozn, "lclpdosodezpozn", "");
                XmlUtil.WriteAttribute(xw, lclpodezr, "lclpodezr", "");
                XmlUtil.WriteAttribute(xw, lclpodezs, "lclpodezs", "");
                XmlUtil.WriteAttribute(xw, lclptextlp, "lclptextlp", "");
                XmlUtil.WriteAttribute(xw, lclpmez_stand, "lclpmez_stand", "");
                XmlUtil.WriteAttribute(xw, lclpmez_stanh, "lclpmez_stanh", "");
                XmlUtil.WriteAttribute(xw, lclppokpac1, "lclppokpac1", "");
                XmlUtil.WriteAttribute(xw, lclppokpac2, "lclppokpac2", "");
                XmlUtil.WriteAttribute(xw, lclppokpac3, "lclppokpac3", "");
                XmlUtil.WriteAttribute(xw, lclppokodd1, "lclppokodd1", "");
                XmlUtil.WriteAttribute(xw, lclppokodd2, "lclppokodd2", "");
                // lclppokodd3 is the last attribute and nothing follows it. The element gets no
                // content, and the caller's WriteEndElement can close it as an empty element.
                XmlUtil.WriteAttribute(xw, lclppokodd3, "lclppokodd3", "");
    		}

            /// <summary>serializuje instanci jako element, včetně názvu elementu</summary>
            public virtual void SerializeAsElement(XmlWriter xw)
            {
                // The wrapper element uses the type name "_lp_zpType". The caller must expect that
                // name, not "lp_zp".
                xw.WriteStartElement("_lp_zpType", "urn:cz-mzcr:ns:dasta:ds4:ds_ilb");
			    // The wrapper is named after the type. Deserialize never checks the element's
			    // name, so it reads this wrapper as well as an lp_zp element.
			    Serialize(xw);
			    xw.WriteEndElement();
			}
			
			/// <summary>
			/// Reading starts on the lp_zp element and ends on the node after it. All data comes
			/// from attributes.
			/// </summary>
			public static _lp_zpType Deserialize(XmlReaderEx xr)
			{
				// MoveToFirstAttribute returns false for an element without attributes, and the
				// reader then stays on the element. In that case the whole check loop is skipped.
				if (xr.MoveToFirstAttribute())
				{
					// This lists every allowed attribute as ":name", because unqualified
					// attributes have an empty namespace.
					HashSet<string> attrSet = new HashSet<string>(new [] {":klic_nclp",":nclpnazlpk",":lclpnazevlp1",":lclpnazevlp2",":nclpsyst32",":nclpkomp32",":nclpdrvl32",":nclpjedn",":lclpjednl",":lclpprepfak",":nclpproc32",":lclpmat32l",":lclpodb_do32l",":lclpodb_mnj",":lclpanal_mnj",":lclpodbpozn",":lclpklin_info",":lclptransport",":lclpintozjt",":lclppaupozn",":lclpstbpozn",":lclpdosr",":lclpdoss",":lclpdosodezpozn",":lclpodezr",":lclpodezs",":lclptextlp",":lclpmez_stand",":lclpmez_stanh",":lclppokpac1",":lclppokpac2",":lclppokpac3",":lclppokodd1",":lclppokodd2",":lclppokodd3"});
					// Unknown attributes are recorded as errors but do not stop reading. xmlns and
					// xsi attributes are always allowed.
					do { if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrSet.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 12 }); } while (xr.MoveToNextAttribute()); 
				}
				
				// A record read from an element that lacks klic_nclp or nclpnazlpk keeps null for
				// that member. The missing value is reported by Validate, not by the reader.
				var o = new _lp_zpType();
				// A read failure is recorded with its schema line number, and the member stays
				// null.
				if (xr.MoveToAttribute("klic_nclp", "")) xr.Try(() => o.klic_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 14);
				// Each attribute is found by name, so the order of attributes in the document does
				// not matter. A repeated attribute name is already a well-formedness error for the
				// XML reader.
				if (xr.MoveToAttribute("nclpnazlpk", "")) xr.Try(() => o.nclpnazlpk = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 15);
				if (xr.MoveToAttribute("lclpnazevlp1", "")) xr.Try(() => o.lclpnazevlp1 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 16);
				if (xr.MoveToAttribute("lclpnazevlp2", "")) xr.Try(() => o.lclpnazevlp2 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 17);
				if (xr.MoveToAttribute("nclpsyst32", "")) xr.Try(() => o.nclpsyst32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 18);
				if (xr.MoveToAttribute("nclpkomp32", "")) xr.Try(() => o.nclpkomp32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 19);
				if (xr.MoveToAttribute("nclpdrvl32", "")) xr.Try(() => o.nclpdrvl32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 20);
				// Values are taken as raw strings, with no trimming or type conversion. Length and
				// pattern rules are left to Validate, so an over-long value is stored as it is.
				if (xr.MoveToAttribute("nclpjedn", "")) xr.Try(() => o.nclpjedn = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 21);
				if (xr.MoveToAttribute("lclpjednl", "")) xr.Try(() => o.lclpjednl = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 22);
				if (xr.MoveToAttribute("lclpprepfak", "")) xr.Try(() => o.lclpprepfak = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 23);
				if (xr.MoveToAttribute("nclpproc32", "")) xr.Try(() => o.nclpproc32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 24);
				if (xr.MoveToAttribute("lclpmat32l", "")) xr.Try(() => o.lclpmat32l = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 25);
				if (xr.MoveToAttribute("lclpodb_do32l", "")) xr.Try(() => o.lclpodb_do32l = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 26);
				if (xr.MoveToAttribute("lclpodb_mnj", "")) xr.Try(() => o.lclpodb_mnj = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 27);
				if (xr.MoveToAttribute("lclpanal_mnj", "")) xr.Try(() => o.lclpanal_mnj = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 28);
				if (xr.MoveToAttribute("lclpodbpozn", "")) xr.Try(() => o.lclpodbpozn = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 29);
				if (xr.MoveToAttribute("lclpklin_info", "")) xr.Try(() => o.lclpklin_info = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 30);
				if (xr.MoveToAttribute("lclptransport", "")) xr.Try(() => o.lclptransport = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 31);
				if (xr.MoveToAttribute("lclpintozjt", "")) xr.Try(() => o.lclpintozjt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 32);
				if (xr.MoveToAttribute("lclppaupozn", "")) xr.Try(() => o.lclppaupozn = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 33);
				if (xr.MoveToAttribute("lclpstbpozn", "")) xr.Try(() => o.lclpstbpozn = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 34);
				if (xr.MoveToAttribute("lclpdosr", "")) xr.Try(() => o.lclpdosr = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 35);
				if (xr.MoveToAttribute("lclpdoss", "")) xr.Try(() => o.lclpdoss = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 36);
				if (xr.MoveToAttribute("lclpdosodezpozn", "")) xr.Try(() => o.lclpdosodezpozn = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 37);
				if (xr.MoveToAttribute("lclpodezr", "")) xr.Try(() => o.lclpodezr = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 38);
				if (xr.MoveToAttribute("lclpodezs", "")) xr.Try(() => o.lclpodezs = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 39);
				if (xr.MoveToAttribute("lclptextlp", "")) xr.Try(() => o.lclptextlp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 40);
				if (xr.MoveToAttribute("lclpmez_stand", "")) xr.Try(() => o.lclpmez_stand = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 41);
				if (xr.MoveToAttribute("lclpmez_stanh", "")) xr.Try(() => o.lclpmez_stanh = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 42);
				if (xr.MoveToAttribute("lclppokpac1", "")) xr.Try(() => o.lclppokpac1 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 43);
				if (xr.MoveToAttribute("lclppokpac2", "")) xr.Try(() => o.lclppokpac2 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 44);
				if (xr.MoveToAttribute("lclppokpac3", "")) xr.Try(() => o.lclppokpac3 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 45);
				if (xr.MoveToAttribute("lclppokodd1", "")) xr.Try(() => o.lclppokodd1 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 46);
				if (xr.MoveToAttribute("lclppokodd2", "")) xr.Try(() => o.lclppokodd2 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 47);
				if (xr.MoveToAttribute("lclppokodd3", "")) xr.Try(() => o.lclppokodd3 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 48);
				// The reader must be back on the element before IsEmptyElement and Depth are
				// checked.
				xr.MoveToElement();
				
				// For <lp_zp klic_nclp="01234" nclpnazlpk="X"/>, the empty branch is taken and
				// only those two members are set.
				if (!xr.IsEmptyElement)
				{
					int elemDepth = xr.Depth;
					xr.ObjectParsingStart(o);
					// Read moves to the first node inside the element. For <lp_zp ...></lp_zp>
					// that node is the end tag, so nothing is reported.
					xr.Read();
					
					// No child content is allowed. Any node other than the end tag, including
					// text, is reported and then skipped up to this element's end tag.
					if (xr.NodeType != XmlNodeType.EndElement)
					{
						// Only the first stray node is reported. The skip loop then passes over
						// the rest, nested elements included, without adding more exceptions, and
						// stops on the node at elemDepth.
						xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 12 });
						while (xr.Read() && xr.Depth != elemDepth);
					}
				}
				else xr.ObjectParsingStart(o);
				
				// This steps past the end tag, or past the empty element, so that the parent's
				// reader continues with the next sibling.
				xr.Read();
				// This pairs with the ObjectParsingStart call made on whichever branch ran above.
				// It runs after the reader has moved past the element.
				xr.ObjectParsingEnd(o);
				return o;
			}
			
			/// <summary>
			/// Tests the current node only and does not move the reader. lpType.Deserialize calls
			/// it with "lp_zp" and the ds_ilb namespace before reading a child.
			/// </summary>
			public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
			{
				return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
			}
			
			/// <summary>
			/// Each member check adds its own violations, so one call reports every problem and
			/// does not stop at the first.
			/// </summary>
			public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
			{
			    if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				// The member checks run in schema order, so violations are added to the context in
				// that order. Each check is independent, so a record with three bad attributes
				// gets three entries.
				ValidateKlic_nclp(ctx, path);
				ValidateNclpnazlpk(ctx, path);
				ValidateLclpnazevlp1(ctx, path);
				ValidateLclpnazevlp2(ctx, path);
				ValidateNclpsyst32(ctx, path);
				ValidateNclpkomp32(ctx, path);
				ValidateNclpdrvl32(ctx, path);
				ValidateNclpjedn(ctx, path);
				ValidateLclpjednl(ctx, path);
				ValidateLclpprepfak(ctx, path);
				ValidateNclpproc32(ctx, path);
				ValidateLclpmat32l(ctx, path);
				ValidateLclpodb_do32l(ctx, path);
				ValidateLclpodb_mnj(ctx, path);
				ValidateLclpanal_mnj(ctx, path);
				ValidateLclpodbpozn(ctx, path);
				ValidateLclpklin_info(ctx, path);
				ValidateLclptransport(ctx, path);
				ValidateLclpintozjt(ctx, path);
				ValidateLclppaupozn(ctx, path);
				ValidateLclpstbpozn(ctx, path);
				ValidateLclpdosr(ctx, path);
				ValidateLclpdoss(ctx, path);
				ValidateLclpdosodezpozn(ctx, path);
				ValidateLclpodezr(ctx, path);
				ValidateLclpodezs(ctx, path);
				ValidateLclptextlp(ctx, path);
				ValidateLclpmez_stand(ctx, path);
				ValidateLclpmez_stanh(ctx, path);
				ValidateLclppokpac1(ctx, path);
				ValidateLclppokpac2(ctx, path);
				ValidateLclppokpac3(ctx, path);
				ValidateLclppokodd1(ctx, path);
				ValidateLclppokodd2(ctx, path);
				// This is the last of 35 member checks. A new attribute needs a line here and
				// matching code in Serialize, Deserialize, ProcessDocumentAction, GetActions,
				// CopyToAtomic, ToString and ToNode.
				ValidateLclppokodd3(ctx, path);
				// ctx.Validate runs only at the outermost level, the same as for lpType.
				if (!calledFromDerived) ctx.Validate(this, path, anonymous);
			}
			
            /// <summary>
            /// klic_nclp is required and must be exactly five digits, with an optional leading
            /// minus. For example, "01234" and "-01234" pass; "1234" and "123456" fail.
            /// </summary>
            public void ValidateKlic_nclp(ValidationContext ctx, string path = null)
            {
                if (klic_nclp != null)
                {
                    // The pattern is anchored at both ends, so "01234x" fails. [0-9] accepts only
                    // ASCII digits, unlike \d. Singleline changes only how a dot matches, and this
                    // pattern has no dot.
                    if (!System.Text.RegularExpressions.Regex.IsMatch(klic_nclp ?? "", @"^(-?[0-9]{5})$", System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@klic_nclp]", "Pattern", "@\"^(-?[0-9]{5})$\"", klic_nclp, klic_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 14 });
                }
                else ctx.AddViolation(new SchemaViolation(path + "[@klic_nclp]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 14 });
            }
            
            /// <summary>
            /// nclpnazlpk is required: null gives Required, an empty string gives MinLength, and
            /// more than 90 characters gives MaxLength.
            /// </summary>
            public void ValidateNclpnazlpk(ValidationContext ctx, string path = null)
            {
                if (nclpnazlpk != null)
                {
                    if (nclpnazlpk.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nclpnazlpk]", "MinLength", "1", nclpnazlpk.Length, nclpnazlpk) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 15 });
                    // A 91-character name fails with MaxLength. The violation carries the limit as
                    // the string "90" and the actual length as an int.
                    if (nclpnazlpk.Length > 90) ctx.AddViolation(new SchemaViolation(path + "[@nclpnazlpk]", "MaxLength", "90", nclpnazlpk.Length, nclpnazlpk) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 15 });
                }
                else ctx.AddViolation(new SchemaViolation(path + "[@nclpnazlpk]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 15 });
            }
            
            /// <summary>
            /// This member and the ones that follow are optional, so null passes. When a value is
            /// present, it must have at least 1 character and at most the stated limit; for
            /// example, 91 characters here fails.
            /// </summary>
            public void ValidateLclpnazevlp1(ValidationContext ctx, string path = null)
            {
                if (lclpnazevlp1 != null)
                {
                    if (lclpnazevlp1.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclpnazevlp1]", "MinLength", "1", lclpnazevlp1.Length, lclpnazevlp1) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 16 });
                    if (lclpnazevlp1.Length > 90) ctx.AddViolation(new SchemaViolation(path + "[@lclpnazevlp1]", "MaxLength", "90", lclpnazevlp1.Length, lclpnazevlp1) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 16 });
                }
            }
            
            /// <summary>
            /// lclpnazevlp2 is optional, and its limit is tighter than that of lclpnazevlp1. A
            /// 56-character value gives one MaxLength violation with limit "55".
            /// </summary>
            public void ValidateLclpnazevlp2(ValidationContext ctx, string path = null)
            {
                if (lclpnazevlp2 != null)
                {
                    if (lclpnazevlp2.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclpnazevlp2]", "MinLength", "1", lclpnazevlp2.Length, lclpnazevlp2) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 17 });
                    if (lclpnazevlp2.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@lclpnazevlp2]", "MaxLength", "55", lclpnazevlp2.Length, lclpnazevlp2) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 17 });
                }
            }
            
            /// <summary>
            /// Optional, from 1 to 32 characters. A 33-character system name yields one MaxLength
            /// violation, and "" yields one MinLength violation.
            /// </summary>
            public void ValidateNclpsyst32(ValidationContext ctx, string path = null)
            {
                if (nclpsyst32 != null)
                {
                    if (nclpsyst32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nclpsyst32]", "MinLength", "1", nclpsyst32.Length, nclpsyst32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 18 });
                    if (nclpsyst32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@nclpsyst32]", "MaxLength", "32", nclpsyst32.Length, nclpsyst32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 18 });
                }
            }
            
            public void ValidateNclpkomp32(ValidationContext ctx, string path = null)
            {
                if (nclpkomp32 != null)
                {
                    if (nclpkomp32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nclpkomp32]", "MinLength", "1", nclpkomp32.Length, nclpkomp32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 19 });
                    if (nclpkomp32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@nclpkomp32]", "MaxLength", "32", nclpkomp32.Length, nclpkomp32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 19 });
                }
            }
            
            public void ValidateNclpdrvl32(ValidationContext ctx, string path = null)
            {
                if (nclpdrvl32 != null)
                {
                    if (nclpdrvl32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nclpdrvl32]", "MinLength", "1", nclpdrvl32.Length, nclpdrvl32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 20 });
                    if (nclpdrvl32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@nclpdrvl32]", "MaxLength", "32", nclpdrvl32.Length, nclpdrvl32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 20 });
                }
            }
            
            /// <summary>
            /// Allows 1 to 20 characters, the same range as lclpjednl below.
            /// </summary>
            public void ValidateNclpjedn(ValidationContext ctx, string path = null)
            {
                if (nclpjedn != null)
                {
                    if (nclpjedn.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nclpjedn]", "MinLength", "1", nclpjedn.Length, nclpjedn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 21 });
                    if (nclpjedn.Length > 20) ctx.AddViolation(new SchemaViolation(path + "[@nclpjedn]", "MaxLength", "20", nclpjedn.Length, nclpjedn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 21 });
                }
            }
            
            public void ValidateLclpjednl(ValidationContext ctx, string path = null)
            {
                if (lclpjednl != null)
                {
                    if (lclpjednl.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclpjednl]", "MinLength", "1", lclpjednl.Length, lclpjednl) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 22 });
                    if (lclpjednl.Length > 20) ctx.AddViolation(new SchemaViolation(path + "[@lclpjednl]", "MaxLength", "20", lclpjednl.Length, lclpjednl) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 22 });
                }
            }
            
            /// <summary>
            /// The limit is 8 characters, and the text is not checked for a numeric format. "1.5"
            /// passes, and "123456789" fails with MaxLength.
            /// </summary>
            public void ValidateLclpprepfak(ValidationContext ctx, string path = null)
            {
                if (lclpprepfak != null)
                {
                    if (lclpprepfak.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclpprepfak]", "MinLength", "1", lclpprepfak.Length, lclpprepfak) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 23 });
                    if (lclpprepfak.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@lclpprepfak]", "MaxLength", "8", lclpprepfak.Length, lclpprepfak) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 23 });
                }
            }
            
            public void ValidateNclpproc32(ValidationContext ctx, string path = null)
            {
                if (nclpproc32 != null)
                {
                    if (nclpproc32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nclpproc32]", "MinLength", "1", nclpproc32.Length, nclpproc32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 24 });
                    if (nclpproc32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@nclpproc32]", "MaxLength", "32", nclpproc32.Length, nclpproc32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 24 });
                }
            }
            
            public void ValidateLclpmat32l(ValidationContext ctx, string path = null)
            {
                if (lclpmat32l != null)
                {
                    if (lclpmat32l.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclpmat32l]", "MinLength", "1", lclpmat32l.Length, lclpmat32l) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 25 });
                    if (lclpmat32l.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@lclpmat32l]", "MaxLength", "32", lclpmat32l.Length, lclpmat32l) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 25 });
                }
            }
            
            public void ValidateLclpodb_do32l(ValidationContext ctx, string path = null)
            {
                if (lclpodb_do32l != null)
                {
                    if (lclpodb_do32l.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclpodb_do32l]", "MinLength", "1", lclpodb_do32l.Length, lclpodb_do32l) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 26 });
                    if (lclpodb_do32l.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@lclpodb_do32l]", "MaxLength", "32", lclpodb_do32l.Length, lclpodb_do32l) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 26 });
                }
            }
            
            /// <summary>
            /// Allows 1 to 56 characters, the same limits as lclpanal_mnj and lclpintozjt.
            /// </summary>
            public void ValidateLclpodb_mnj(ValidationContext ctx, string path = null)
            {
                if (lclpodb_mnj != null)
                {
                    if (lclpodb_mnj.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclpodb_mnj]", "MinLength", "1", lclpodb_mnj.Length, lclpodb_mnj) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 27 });
                    if (lclpodb_mnj.Length > 56) ctx.AddViolation(new SchemaViolation(path + "[@lclpodb_mnj]", "MaxLength", "56", lclpodb_mnj.Length, lclpodb_mnj) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 27 });
                }
            }
            
            public void ValidateLclpanal_mnj(ValidationContext ctx, string path = null)
            {
                if (lclpanal_mnj != null)
                {
                    if (lclpanal_mnj.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclpanal_mnj]", "MinLength", "1", lclpanal_mnj.Length, lclpanal_mnj) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 28 });
                    if (lclpanal_mnj.Length > 56) ctx.AddViolation(new SchemaViolation(path + "[@lclpanal_mnj]", "MaxLength", "56", lclpanal_mnj.Length, lclpanal_mnj) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 28 });
                }
            }
            
            /// <summary>
            /// Free-text notes such as this one allow up to 255 characters, the widest limit in the
            /// record.
            /// </summary>
            public void ValidateLclpodbpozn(ValidationContext ctx, string path = null)
            {
                if (lclpodbpozn != null)
                {
                    if (lclpodbpozn.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclpodbpozn]", "MinLength", "1", lclpodbpozn.Length, lclpodbpozn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 29 });
                    if (lclpodbpozn.Length > 255) ctx.AddViolation(new SchemaViolation(path + "[@lclpodbpozn]", "MaxLength", "255", lclpodbpozn.Length, lclpodbpozn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 29 });
                }
            }
            
            public void ValidateLclpklin_info(ValidationContext ctx, string path = null)
            {
                if (lclpklin_info != null)
                {
                    if (lclpklin_info.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclpklin_info]", "MinLength", "1", lclpklin_info.Length, lclpklin_info) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 30 });
                    if (lclpklin_info.Length > 255) ctx.AddViolation(new SchemaViolation(path + "[@lclpklin_info]", "MaxLength", "255", lclpklin_info.Length, lclpklin_info) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 30 });
                }
            }
            
            public void ValidateLclptransport(ValidationContext ctx, string path = null)
            {
                if (lclptransport != null)
                {
                    if (lclptransport.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclptransport]", "MinLength", "1", lclptransport.Length, lclptransport) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 31 });
                    if (lclptransport.Length > 255) ctx.AddViolation(new SchemaViolation(path + "[@lclptransport]", "MaxLength", "255", lclptransport.Length, lclptransport) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 31 });
                }
            }
            
            public void ValidateLclpintozjt(ValidationContext ctx, string path = null)
            {
                if (lclpintozjt != null)
                {
                    if (lclpintozjt.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclpintozjt]", "MinLength", "1", lclpintozjt.Length, lclpintozjt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 32 });
                    if (lclpintozjt.Length > 56) ctx.AddViolation(new SchemaViolation(path + "[@lclpintozjt]", "MaxLength", "56", lclpintozjt.Length, lclpintozjt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 32 });
                }
            }
            
            public void ValidateLclppaupozn(ValidationContext ctx, string path = null)
            {
                if (lclppaupozn != null)
                {
                    if (lclppaupozn.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclppaupozn]", "MinLength", "1", lclppaupozn.Length, lclppaupozn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 33 });
                    if (lclppaupozn.Length > 255) ctx.AddViolation(new SchemaViolation(path + "[@lclppaupozn]", "MaxLength", "255", lclppaupozn.Length, lclppaupozn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 33 });
                }
            }
            
            public void ValidateLclpstbpozn(ValidationContext ctx, string path = null)
            {
                if (lclpstbpozn != null)
                {
                    if (lclpstbpozn.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclpstbpozn]", "MinLength", "1", lclpstbpozn.Length, lclpstbpozn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 34 });
                    if (lclpstbpozn.Length > 255) ctx.AddViolation(new SchemaViolation(path + "[@lclpstbpozn]", "MaxLength", "255", lclpstbpozn.Length, lclpstbpozn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 34 });
                }
            }
            
            /// <summary>
            /// The availability and response members lclpdosr, lclpdoss, lclpodezr and lclpodezs
            /// share a limit of 55 characters.
            /// </summary>
            public void ValidateLclpdosr(ValidationContext ctx, string path = null)
            {
                if (lclpdosr != null)
                {
                    if (lclpdosr.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclpdosr]", "MinLength", "1", lclpdosr.Length, lclpdosr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 35 });
                    if (lclpdosr.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@lclpdosr]", "MaxLength", "55", lclpdosr.Length, lclpdosr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 35 });
                }
            }
            
            public void ValidateLclpdoss(ValidationContext ctx, string path = null)
            {
                if (lclpdoss != null)
                {
                    if (lclpdoss.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclpdoss]", "MinLength", "1", lclpdoss.Length, lclpdoss) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 36 });
                    if (lclpdoss.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@lclpdoss]", "MaxLength", "55", lclpdoss.Length, lclpdoss) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 36 });
                }
            }
            
            public void ValidateLclpdosodezpozn(ValidationContext ctx, string path = null)
            {
                if (lclpdosodezpozn != null)
                {
                    if (lclpdosodezpozn.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclpdosodezpozn]", "MinLength", "1", lclpdosodezpozn.Length, lclpdosodezpozn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 37 });
                    if (lclpdosodezpozn.Length > 255) ctx.AddViolation(new SchemaViolation(path + "[@lclpdosodezpozn]", "MaxLength", "255", lclpdosodezpozn.Length, lclpdosodezpozn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 37 });
                }
            }
            
            public void ValidateLclpodezr(ValidationContext ctx, string path = null)
            {
                if (lclpodezr != null)
                {
                    if (lclpodezr.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclpodezr]", "MinLength", "1", lclpodezr.Length, lclpodezr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 38 });
                    if (lclpodezr.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@lclpodezr]", "MaxLength", "55", lclpodezr.Length, lclpodezr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 38 });
                }
            }
            
            public void ValidateLclpodezs(ValidationContext ctx, string path = null)
            {
                if (lclpodezs != null)
                {
                    if (lclpodezs.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclpodezs]", "MinLength", "1", lclpodezs.Length, lclpodezs) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 39 });
                    if (lclpodezs.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@lclpodezs]", "MaxLength", "55", lclpodezs.Length, lclpodezs) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 39 });
                }
            }
            
            public void ValidateLclptextlp(ValidationContext ctx, string path = null)
            {
                if (lclptextlp != null)
                {
                    if (lclptextlp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclptextlp]", "MinLength", "1", lclptextlp.Length, lclptextlp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 40 });
                    if (lclptextlp.Length > 255) ctx.AddViolation(new SchemaViolation(path + "[@lclptextlp]", "MaxLength", "255", lclptextlp.Length, lclptextlp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 40 });
                }
            }
            
            /// <summary>
            /// Only length is checked, from 1 to 8 characters. A value such as "abc" passes even
            /// though it is not a number.
            /// </summary>
            public void ValidateLclpmez_stand(ValidationContext ctx, string path = null)
            {
                if (lclpmez_stand != null)
                {
                    if (lclpmez_stand.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclpmez_stand]", "MinLength", "1", lclpmez_stand.Length, lclpmez_stand) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 41 });
                    if (lclpmez_stand.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@lclpmez_stand]", "MaxLength", "8", lclpmez_stand.Length, lclpmez_stand) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 41 });
                }
            }
            
            public void ValidateLclpmez_stanh(ValidationContext ctx, string path = null)
            {
                if (lclpmez_stanh != null)
                {
                    if (lclpmez_stanh.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclpmez_stanh]", "MinLength", "1", lclpmez_stanh.Length, lclpmez_stanh) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 42 });
                    if (lclpmez_stanh.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@lclpmez_stanh]", "MaxLength", "8", lclpmez_stanh.Length, lclpmez_stanh) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 42 });
                }
            }
            
            /// <summary>
            /// The three pokpac and three pokodd members share identical rules, 1 to 45 characters.
            /// Each one has its own method, with its own schema line in the violation.
            /// </summary>
            public void ValidateLclppokpac1(ValidationContext ctx, string path = null)
            {
                if (lclppokpac1 != null)
                {
                    if (lclppokpac1.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclppokpac1]", "MinLength", "1", lclppokpac1.Length, lclppokpac1) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 43 });
                    if (lclppokpac1.Length > 45) ctx.AddViolation(new SchemaViolation(path + "[@lclppokpac1]", "MaxLength", "45", lclppokpac1.Length, lclppokpac1) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 43 });
                }
            }
            
            public void ValidateLclppokpac2(ValidationContext ctx, string path = null)
            {
                if (lclppokpac2 != null)
                {
                    if (lclppokpac2.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclppokpac2]", "MinLength", "1", lclppokpac2.Length, lclppokpac2) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 44 });
                    if (lclppokpac2.Length > 45) ctx.AddViolation(new SchemaViolation(path + "[@lclppokpac2]", "MaxLength", "45", lclppokpac2.Length, lclppokpac2) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 44 });
                }
            }
            
            public void ValidateLclppokpac3(ValidationContext ctx, string path = null)
            {
                if (lclppokpac3 != null)
                {
                    if (lclppokpac3.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclppokpac3]", "MinLength", "1", lclppokpac3.Length, lclppokpac3) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 45 });
                    if (lclppokpac3.Length > 45) ctx.AddViolation(new SchemaViolation(path + "[@lclppokpac3]", "MaxLength", "45", lclppokpac3.Length, lclppokpac3) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 45 });
                }
            }
            
            public void ValidateLclppokodd1(ValidationContext ctx, string path = null)
            {
                if (lclppokodd1 != null)
                {
                    if (lclppokodd1.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclppokodd1]", "MinLength", "1", lclppokodd1.Length, lclppokodd1) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 46 });
                    if (lclppokodd1.Length > 45) ctx.AddViolation(new SchemaViolation(path + "[@lclppokodd1]", "MaxLength", "45", lclppokodd1.Length, lclppokodd1) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 46 });
                }
            }
            
            public void ValidateLclppokodd2(ValidationContext ctx, string path = null)
            {
                if (lclppokodd2 != null)
                {
                    if (lclppokodd2.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclppokodd2]", "MinLength", "1", lclppokodd2.Length, lclppokodd2) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 47 });
                    if (lclppokodd2.Length > 45) ctx.AddViolation(new SchemaViolation(path + "[@lclppokodd2]", "MaxLength", "45", lclppokodd2.Length, lclppokodd2) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 47 });
                }
            }
            
            /// <summary>
            /// This is the last member check. A 46-character value gives MaxLength with limit "45".
            /// </summary>
            public void ValidateLclppokodd3(ValidationContext ctx, string path = null)
            {
                if (lclppokodd3 != null)
                {
                    if (lclppokodd3.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lclppokodd3]", "MinLength", "1", lclppokodd3.Length, lclppokodd3) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 48 });
                    if (lclppokodd3.Length > 45) ctx.AddViolation(new SchemaViolation(path + "[@lclppokodd3]", "MaxLength", "45", lclppokodd3.Length, lclppokodd3) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 48 });
                }
            }
			#region	   Interface IProcessActions	


/// <summary>
/// Like lpType.Block, this is excluded from XML and database mapping and is not written by
/// Serialize or copied by CopyTo.
/// </summary>
[NotMapped, XmlIgnore] 
public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
{
    get;
    set;
}	

/// <summary>
/// The access-control object is created on first read, so this getter never returns null.
/// </summary>
private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl  _AccessControl;        
[NotMapped, XmlIgnore]
public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
{
	get
	{
		if (_AccessControl == null) _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
		return _AccessControl;
	}
}
			
/// <summary>
/// Kept separate from _AccessControl. Each getter creates its own instance on first read.
/// </summary>
private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl  _AccessControlPrev;
[XmlIgnore, NotMapped]
public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
{
	get
	{
		if (_AccessControlPrev == null) _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
		return _AccessControlPrev;
	}
}	

/// <summary>
/// Every member of this record is a string attribute, so each matched path assigns StringValue. A
/// path that matches no branch is ignored.
/// </summary>
public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
{
    // A null path becomes "", which matches no branch, so the record is left as it is.
    var path = action.Path ?? "";
    
    // Paths are first split by prefix ("klic_", "nclp", "lclp") and then by the remaining
    // characters. The member name and the path length must both match exactly.
    if (path.Length == 9 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c' && path[4] == '_' && path[5] == 'n' && path[6] == 'c' && path[7] == 'l' && path[8] == 'p')
    {
        // StringValue is assigned as it is, so a null clears klic_nclp. The five-digit pattern is
        // not checked until Validate runs.
        klic_nclp = action.Value._choice_0.StringValue;
    }
    else if (path.Length >= 4 && path[0] == 'n' && path[1] == 'c' && path[2] == 'l' && path[3] == 'p')
    {
        // Each nclp name is matched by full length plus its remaining characters. For "nclpjedn"
        // the length is 8, so the 10-character tests fail and only the jedn branch can match.
        if (path.Length == 10 && path[4] == 'n' && path[5] == 'a' && path[6] == 'z' && path[7] == 'l' && path[8] == 'p' && path[9] == 'k')
        {
            nclpnazlpk = action.Value._choice_0.StringValue;
        }
        else if (path.Length == 10 && path[4] == 's' && path[5] == 'y' && path[6] == 's' && path[7] == 't' && path[8] == '3' && path[9] == '2')
        {
            nclpsyst32 = action.Value._choice_0.StringValue;
        }
        else if (path.Length == 10 && path[4] == 'k' && path[5] == 'o' && path[6] == 'm' && path[7] == 'p' && path[8] == '3' && path[9] == '2')
        {
            nclpkomp32 = action.Value._choice_0.StringValue;
        }
        else if (path.Length == 10 && path[4] == 'd' && path[5] == 'r' && path[6] == 'v' && path[7] == 'l' && path[8] == '3' && path[9] == '2')
        {
            nclpdrvl32 = action.Value._choice_0.StringValue;
        }
        else if (path.Length == 8 && path[4] == 'j' && path[5] == 'e' && path[6] == 'd' && path[7] == 'n')
        {
            nclpjedn = action.Value._choice_0.StringValue;
        }
        else if (path.Length == 10 && path[4] == 'p' && path[5] == 'r' && path[6] == 'o' && path[7] == 'c' && path[8] == '3' && path[9] == '2')
        {
            nclpproc32 = action.Value._choice_0.StringValue;
        }
    }
    else if (path.Length >= 4 && path[0] == 'l' && path[1] == 'c' && path[2] == 'l' && path[3] == 'p')
    {
        // "lclpnazevlp" is shared, and the final digit picks LP1 or LP2. Any other digit is
        // ignored.
        if (path.Length >= 11 && path[4] == 'n' && path[5] == 'a' && path[6] == 'z' && path[7] == 'e' && path[8] == 'v' && path[9] == 'l' && path[10] == 'p')
        {
            // For "lclpnazevlp3" the length is 12 but the last character is '3', so neither
            // assignment runs and the action is dropped without error.
            if (path.Length == 12 && path[11] == '1')
            {
                lclpnazevlp1 = action.Value._choice_0.StringValue;
            }
            else if (path.Length == 12 && path[11] == '2')
            {
                lclpnazevlp2 = action.Value._choice_0.StringValue;
            }
        }
        else if (path.Length == 9 && path[4] == 'j' && path[5] == 'e' && path[6] == 'd' && path[7] == 'n' && path[8] == 'l')
        {
            lclpjednl = action.Value._choice_0.StringValue;
        }
        else if (path.Length >= 5 && path[4] == 'p')
        {
            // "lclpprepfak" and "lclppaupozn" both have 11 characters and share the 'p' at index
            // 4, so the characters from index 5 on tell them apart.
            if (path.Length == 11 && path[5] == 'r' && path[6] == 'e' && path[7] == 'p' && path[8] == 'f' && path[9] == 'a' && path[10] == 'k')
            {
                lclpprepfak = action.Value._choice_0.StringValue;
            }
            else if (path.Length == 11 && path[5] == 'a' && path[6] == 'u' && path[7] == 'p' && path[8] == 'o' && path[9] == 'z' && path[10] == 'n')
            {
                lclppaupozn = action.Value._choice_0.StringValue;
            }
            else if (path.Length >= 7 && path[5] == 'o' && path[6] == 'k')
            {
                // Within pokpac and pokodd, only the digits 1 to 3 are mapped.
                if (path.Length >= 10 && path[7] == 'p' && path[8] == 'a' && path[9] == 'c')
                {
                    // For "lclppokpac2", the characters at 7 to 9 are "pac" and the one at 10 is
                    // '2', so the second branch sets lclppokpac2.
                    if (path.Length == 11 && path[10] == '1')
                    {
                        lclppokpac1 = action.Value._choice_0.StringValue;
                    }
                    else if (path.Length == 11 && path[10] =='2')
                    {
                        lclppokpac2 = action.Value._choice_0.StringValue;
                    }
                    else if (path.Length == 11 && path[10] =='3')
                    {
                        lclppokpac3 = action.Value._choice_0.StringValue;
                    }
                }
                else if (path.Length >= 10 && path[7] == 'o' && path[8] == 'd' && path[9] == 'd')
                {
                    if (path.Length == 11 && path[10] == '1')
                    {
                        lclppokodd1 = action.Value._choice_0.StringValue;
                    }
                    else if (path.Length == 11 && path[10] == '2')
                    {
                        lclppokodd2 = action.Value._choice_0.StringValue;
                    }
                    else if (path.Length == 11 && path[10] == '3')
                    {
                        lclppokodd3 = action.Value._choice_0.StringValue;
                    }
                }
            }
        }
        else if (path.Length >= 5 && path[4] == 'm')
        {
            // "lclpmat32l" has 10 characters and "lclpmez_stand" has 13, so length and letters
            // both separate the mat and mez branches.
            if (path.Length == 10 && path[5] == 'a' && path[6] == 't' && path[7] == '3' && path[8] == '2' && path[9] == 'l')
            {
                lclpmat32l = action.Value._choice_0.StringValue;
            }
            else if (path.Length >= 12 && path[5] == 'e' && path[6] == 'z' && path[7] == '_' && path[8] == 's' && path[9] == 't' && path[10] == 'a' && path[11] == 'n')
            {
                if (path.Length == 13 && path[12] == 'd')
                {
                    lclpmez_stand = action.Value._choice_0.StringValue;
                }
                else if (path.Length == 13 && path[12] == 'h')
                {
                    lclpmez_stanh = action.Value._choice_0.StringValue;
                }
            }
        }
        else if (path.Length >= 6 && path[4] == 'o' && path[5] == 'd')
        {
            // Names starting "lclpod" split at index 6. A 'b' leads to lclpodb_do32l, lclpodb_mnj
            // and lclpodbpozn; an 'e' then 'z' leads to lclpodezr and lclpodezs.
            if (path.Length >= 7 && path[6] == 'b')
            {
                if (path.Length >= 8 && path[7] == '_')
                {
                    // Once the underscore has matched, length alone picks between "lclpodb_do32l"
                    // with 13 characters and "lclpodb_mnj" with 11.
                    if (path.Length == 13 && path[8] == 'd' && path[9] == 'o' && path[10] == '3' && path[11] == '2' && path[12] == 'l')
                    {
                        lclpodb_do32l = action.Value._choice_0.StringValue;
                    }
                    else if (path.Length == 11 && path[8] == 'm' && path[9] == 'n' && path[10] == 'j')
                    {
                        lclpodb_mnj = action.Value._choice_0.StringValue;
                    }
                }
                else if (path.Length == 11 && path[7] == 'p' && path[8] == 'o' && path[9] == 'z' && path[10] == 'n')
                {
                    lclpodbpozn = action.Value._choice_0.StringValue;
                }
            }
            else if (path.Length >= 8 && path[6] == 'e' && path[7] == 'z')
            {
                if (path.Length == 9 && path[8] == 'r')
                {
                    lclpodezr = action.Value._choice_0.StringValue;
                }
                else if (path.Length == 9 && path[8] == 's')
                {
                    lclpodezs = action.Value._choice_0.StringValue;
                }
            }
        }
        else if (path.Length == 12 && path[4] == 'a' && path[5] == 'n' && path[6] == 'a' && path[7] == 'l' && path[8] == '_' && path[9] == 'm' && path[10] == 'n' && path[11] == 'j')
        {
            lclpanal_mnj = action.Value._choice_0.StringValue;
        }
        else if (path.Length == 13 && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'n' && path[8] == '_' && path[9] == 'i' && path[10] == 'n' && path[11] == 'f' && path[12] == 'o')
        {
            lclpklin_info = action.Value._choice_0.StringValue;
        }
        else if (path.Length >= 5 && path[4] == 't')
        {
            // "lclptransport" has 13 characters and "lclptextlp" has 10, so the length checks keep
            // one branch from taking the other's path.
            if (path.Length == 13 && path[5] == 'r' && path[6] == 'a' && path[7] == 'n' && path[8] == 's' && path[9] == 'p' && path[10] == 'o' && path[11] == 'r' && path[12] == 't')
            {
                lclptransport = action.Value._choice_0.StringValue;
            }
            else if (path.Length == 10 && path[5] == 'e' && path[6] == 'x' && path[7] == 't' && path[8] == 'l' && path[9] == 'p')
            {
                lclptextlp = action.Value._choice_0.StringValue;
            }
        }
        else if (path.Length == 11 && path[4] == 'i' && path[5] == 'n' && path[6] == 't' && path[7] == 'o' && path[8] == 'z' && path[9] == 'j' && path[10] == 't')
        {
            lclpintozjt = action.Value._choice_0.StringValue;
        }
        else if (path.Length == 11 && path[4] == 's' && path[5] == 't' && path[6] == 'b' && path[7] == 'p' && path[8] == 'o' && path[9] == 'z' && path[10] == 'n')
        {
            lclpstbpozn = action.Value._choice_0.StringValue;
        }
        else if (path.Length >= 7 && path[4] == 'd' && path[5] == 'o' && path[6] == 's')
        {
            // "lclpdosr" and "lclpdoss" are 8 characters and differ only in the last one, while
            // "lclpdosodezpozn" is 15 characters.
            if (path.Length == 8 && path[7] == 'r')
            {
                lclpdosr = action.Value._choice_0.StringValue;
            }
            else if (path.Length == 8 && path[7] == 's')
            {
                lclpdoss = action.Value._choice_0.StringValue;
            }
            else if (path.Length == 15 && path[7] == 'o' && path[8] == 'd' && path[9] == 'e' && path[10] == 'z' && path[11] == 'p' && path[12] == 'o' && path[13] == 'z' && path[14] == 'n')
            {
                lclpdosodezpozn = action.Value._choice_0.StringValue;
            }
        }
    }
   
}

/// <summary>
/// The same cast as lpType's object overload. A null goes to the creation branch, and another type
/// throws InvalidCastException.
/// </summary>
public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (_lp_zpType)newVersion);}
		
/// <summary>
/// Produces one update per attribute that differs. There is no child to diff, so two equal records
/// give an empty list.
/// </summary>
public List<DocumentAction> GetActions(ActionsContext ctx, _lp_zpType newVersion)
{
    List<DocumentAction> actions = new List<DocumentAction>();
    
    var oldVersion = this;
    // A null newVersion means creation: a create action, followed by updates for every member set
    // on this object compared with an empty instance.
    if (newVersion == null)
    {
        // The empty baseline has every member null, so every non-null member of this record
        // becomes an update.
        oldVersion = new _lp_zpType(false);
        newVersion = this;
        actions.AddCreateAction(this);
        // For a new record with klic_nclp "01234" and nclpnazlpk "X", the list is the create
        // action followed by two updates, from null to those values.
        actions.AddRange(oldVersion.GetActions(ctx, newVersion));
        return actions;
    }
    
    
	// Each changed string member gives one update action, in schema order. Null and "" count as
	// different.
	if (oldVersion.klic_nclp != newVersion.klic_nclp) actions.AddUpdate("klic_nclp", oldVersion.klic_nclp, newVersion.klic_nclp);
	if (oldVersion.nclpnazlpk != newVersion.nclpnazlpk) actions.AddUpdate("nclpnazlpk", oldVersion.nclpnazlpk, newVersion.nclpnazlpk);
	if (oldVersion.lclpnazevlp1 != newVersion.lclpnazevlp1) actions.AddUpdate("lclpnazevlp1", oldVersion.lclpnazevlp1, newVersion.lclpnazevlp1);
	if (oldVersion.lclpnazevlp2 != newVersion.lclpnazevlp2) actions.AddUpdate("lclpnazevlp2", oldVersion.lclpnazevlp2, newVersion.lclpnazevlp2);
	if (oldVersion.nclpsyst32 != newVersion.nclpsyst32) actions.AddUpdate("nclpsyst32", oldVersion.nclpsyst32, newVersion.nclpsyst32);
	if (oldVersion.nclpkomp32 != newVersion.nclpkomp32) actions.AddUpdate("nclpkomp32", oldVersion.nclpkomp32, newVersion.nclpkomp32);
	if (oldVersion.nclpdrvl32 != newVersion.nclpdrvl32) actions.AddUpdate("nclpdrvl32", oldVersion.nclpdrvl32, newVersion.nclpdrvl32);
	if (oldVersion.nclpjedn != newVersion.nclpjedn) actions.AddUpdate("nclpjedn", oldVersion.nclpjedn, newVersion.nclpjedn);
	if (oldVersion.lclpjednl != newVersion.lclpjednl) actions.AddUpdate("lclpjednl", oldVersion.lclpjednl, newVersion.lclpjednl);
	if (oldVersion.lclpprepfak != newVersion.lclpprepfak) actions.AddUpdate("lclpprepfak", oldVersion.lclpprepfak, newVersion.lclpprepfak);
	if (oldVersion.nclpproc32 != newVersion.nclpproc32) actions.AddUpdate("nclpproc32", oldVersion.nclpproc32, newVersion.nclpproc32);
	if (oldVersion.lclpmat32l != newVersion.lclpmat32l) actions.AddUpdate("lclpmat32l", oldVersion.lclpmat32l, newVersion.lclpmat32l);
	if (oldVersion.lclpodb_do32l != newVersion.lclpodb_do32l) actions.AddUpdate("lclpodb_do32l", oldVersion.lclpodb_do32l, newVersion.lclpodb_do32l);
	if (oldVersion.lclpodb_mnj != newVersion.lclpodb_mnj) actions.AddUpdate("lclpodb_mnj", oldVersion.lclpodb_mnj, newVersion.lclpodb_mnj);
	if (oldVersion.lclpanal_mnj != newVersion.lclpanal_mnj) actions.AddUpdate("lclpanal_mnj", oldVersion.lclpanal_mnj, newVersion.lclpanal_mnj);
	if (oldVersion.lclpodbpozn != newVersion.lclpodbpozn) actions.AddUpdate("lclpodbpozn", oldVersion.lclpodbpozn, newVersion.lclpodbpozn);
	if (oldVersion.lclpklin_info != newVersion.lclpklin_info) actions.AddUpdate("lclpklin_info", oldVersion.lclpklin_info, newVersion.lclpklin_info);
	if (oldVersion.lclptransport != newVersion.lclptransport) actions.AddUpdate("lclptransport", oldVersion.lclptransport, newVersion.lclptransport);
	if (oldVersion.lclpintozjt != newVersion.lclpintozjt) actions.AddUpdate("lclpintozjt", oldVersion.lclpintozjt, newVersion.lclpintozjt);
	if (oldVersion.lclppaupozn != newVersion.lclppaupozn) actions.AddUpdate("lclppaupozn", oldVersion.lclppaupozn, newVersion.lclppaupozn);
	if (oldVersion.lclpstbpozn != newVersion.lclpstbpozn) actions.AddUpdate("lclpstbpozn", oldVersion.lclpstbpozn, newVersion.lclpstbpozn);
	if (oldVersion.lclpdosr != newVersion.lclpdosr) actions.AddUpdate("lclpdosr", oldVersion.lclpdosr, newVersion.lclpdosr);
	if (oldVersion.lclpdoss != newVersion.lclpdoss) actions.AddUpdate("lclpdoss", oldVersion.lclpdoss, newVersion.lclpdoss);
	if (oldVersion.lclpdosodezpozn != newVersion.lclpdosodezpozn) actions.AddUpdate("lclpdosodezpozn", oldVersion.lclpdosodezpozn, newVersion.lclpdosodezpozn);
	if (oldVersion.lclpodezr != newVersion.lclpodezr) actions.AddUpdate("lclpodezr", oldVersion.lclpodezr, newVersion.lclpodezr);
	if (oldVersion.lclpodezs != newVersion.lclpodezs) actions.AddUpdate("lclpodezs", oldVersion.lclpodezs, newVersion.lclpodezs);
	if (oldVersion.lclptextlp != newVersion.lclptextlp) actions.AddUpdate("lclptextlp", oldVersion.lclptextlp, newVersion.lclptextlp);
	if (oldVersion.lclpmez_stand != newVersion.lclpmez_stand) actions.AddUpdate("lclpmez_stand", oldVersion.lclpmez_stand, newVersion.lclpmez_stand);
	if (oldVersion.lclpmez_stanh != newVersion.lclpmez_stanh) actions.AddUpdate("lclpmez_stanh", oldVersion.lclpmez_stanh, newVersion.lclpmez_stanh);
	if (oldVersion.lclppokpac1 != newVersion.lclppokpac1) actions.AddUpdate("lclppokpac1", oldVersion.lclppokpac1, newVersion.lclppokpac1);
	if (oldVersion.lclppokpac2 != newVersion.lclppokpac2) actions.AddUpdate("lclppokpac2", oldVersion.lclppokpac2, newVersion.lclppokpac2);
	if (oldVersion.lclppokpac3 != newVersion.lclppokpac3) actions.AddUpdate("lclppokpac3", oldVersion.lclppokpac3, newVersion.lclppokpac3);
	if (oldVersion.lclppokodd1 != newVersion.lclppokodd1) actions.AddUpdate("lclppokodd1", oldVersion.lclppokodd1, newVersion.lclppokodd1);
	if (oldVersion.lclppokodd2 != newVersion.lclppokodd2) actions.AddUpdate("lclppokodd2", oldVersion.lclppokodd2, newVersion.lclppokodd2);
	if (oldVersion.lclppokodd3 != newVersion.lclppokodd3) actions.AddUpdate("lclppokodd3", oldVersion.lclppokodd3, newVersion.lclppokodd3);
	return actions;
}
      #endregion

				#region Element klic_nclp - klíč položky v NČLP
/// <summary>
/// Stored as a string, so the leading zero in "01234" is kept. lpType.GetActions uses this value as
/// the record key when it diffs lp_zp.
/// </summary>
protected string _klic_nclp;
[System.Xml.Serialization.XmlAttribute(AttributeName="klic_nclp")]
[FieldAttribute(Label="klíč položky v NČLP", Pattern=@"^(-?[0-9]{5})$", Description="pokyny: 1. jen pro národní položky! 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#klic_nclp_pok\">klic_nclp - pokyny</a>", Required=true,Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:klic_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="klic_nclp")]
public string klic_nclp
{
    get { return _klic_nclp; }
    // The setter does nothing when the value is unchanged, so PropertyChanged fires only on a real
    // change.
    set { if (value == _klic_nclp) return;  _klic_nclp = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element nclpnazlpk - jméno položky v NČLP
protected string _nclpnazlpk;
/// <summary>
/// MaxLength(90) matches ValidateNclpnazlpk. The minimum of 1 is enforced only by FieldAttribute
/// metadata and the validator.
/// </summary>
[System.ComponentModel.DataAnnotations.MaxLength(90)]
[System.Xml.Serialization.XmlAttribute(AttributeName="nclpnazlpk")]
[FieldAttribute(Label="jméno položky v NČLP", MinLength=1, MaxLength=90, Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", Required=true,Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:nclpnazlpk", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="nclpnazlpk")]
public string nclpnazlpk
{
    get { return _nclpnazlpk; }
    set { if (value == _nclpnazlpk) return;  _nclpnazlpk = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclpnazevlp1 - jméno položky v LČLP - název pro LP1
protected string _lclpnazevlp1;
[System.ComponentModel.DataAnnotations.MaxLength(90)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclpnazevlp1")]
[FieldAttribute(Label="jméno položky v LČLP - název pro LP1", MinLength=1, MaxLength=90, Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclpnazevlp1", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclpnazevlp1")]
public string lclpnazevlp1
{
    get { return _lclpnazevlp1; }
    set { if (value == _lclpnazevlp1) return;  _lclpnazevlp1 = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclpnazevlp2 - jméno položky v LČLP - název pro LP2
protected string _lclpnazevlp2;
[System.ComponentModel.DataAnnotations.MaxLength(55)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclpnazevlp2")]
[FieldAttribute(Label="jméno položky v LČLP - název pro LP2", MinLength=1, MaxLength=55, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclpnazevlp2", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclpnazevlp2")]
public string lclpnazevlp2
{
    get { return _lclpnazevlp2; }
    set { if (value == _lclpnazevlp2) return;  _lclpnazevlp2 = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element nclpsyst32 - název systému - text
protected string _nclpsyst32;
[System.ComponentModel.DataAnnotations.MaxLength(32)]
[System.Xml.Serialization.XmlAttribute(AttributeName="nclpsyst32")]
[FieldAttribute(Label="název systému - text", MinLength=1, MaxLength=32, Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:nclpsyst32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="nclpsyst32")]
public string nclpsyst32
{
    get { return _nclpsyst32; }
    set { if (value == _nclpsyst32) return;  _nclpsyst32 = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element nclpkomp32 - název komponenty - text
protected string _nclpkomp32;
[System.ComponentModel.DataAnnotations.MaxLength(32)]
[System.Xml.Serialization.XmlAttribute(AttributeName="nclpkomp32")]
[FieldAttribute(Label="název komponenty - text", MinLength=1, MaxLength=32, Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:nclpkomp32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="nclpkomp32")]
public string nclpkomp32
{
    get { return _nclpkomp32; }
    set { if (value == _nclpkomp32) return;  _nclpkomp32 = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element nclpdrvl32 - název druhu veličiny - text
protected string _nclpdrvl32;
[System.ComponentModel.DataAnnotations.MaxLength(32)]
[System.Xml.Serialization.XmlAttribute(AttributeName="nclpdrvl32")]
[FieldAttribute(Label="název druhu veličiny - text", MinLength=1, MaxLength=32, Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:nclpdrvl32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="nclpdrvl32")]
public string nclpdrvl32
{
    get { return _nclpdrvl32; }
    set { if (value == _nclpdrvl32) return;  _nclpdrvl32 = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element nclpjedn - název jednotky národní - text
protected string _nclpjedn;
[System.ComponentModel.DataAnnotations.MaxLength(20)]
[System.Xml.Serialization.XmlAttribute(AttributeName="nclpjedn")]
[FieldAttribute(Label="název jednotky národní - text", MinLength=1, MaxLength=20, Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:nclpjedn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="nclpjedn")]
public string nclpjedn
{
    get { return _nclpjedn; }
    set { if (value == _nclpjedn) return;  _nclpjedn = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclpjednl - název jednotky lokální - text
protected string _lclpjednl;
[System.ComponentModel.DataAnnotations.MaxLength(20)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclpjednl")]
[FieldAttribute(Label="název jednotky lokální - text", MinLength=1, MaxLength=20, Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclpjednl", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclpjednl")]
public string lclpjednl
{
    get { return _lclpjednl; }
    set { if (value == _lclpjednl) return;  _lclpjednl = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclpprepfak - přepočítací faktor (národní/lokální)
/// <summary>
/// Held as text, not a number, so no numeric parsing happens anywhere in this record. Any value of
/// 1 to 8 characters passes validation.
/// </summary>
protected string _lclpprepfak;
[System.ComponentModel.DataAnnotations.MaxLength(8)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclpprepfak")]
[FieldAttribute(Label="přepočítací faktor (národní/lokální)", MinLength=1, MaxLength=8, Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclpprepfak", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclpprepfak")]
public string lclpprepfak
{
    get { return _lclpprepfak; }
    set { if (value == _lclpprepfak) return;  _lclpprepfak = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element nclpproc32 - název procedury - text
protected string _nclpproc32;
[System.ComponentModel.DataAnnotations.MaxLength(32)]
[System.Xml.Serialization.XmlAttribute(AttributeName="nclpproc32")]
[FieldAttribute(Label="název procedury - text", MinLength=1, MaxLength=32, Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:nclpproc32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="nclpproc32")]
public string nclpproc32
{
    get { return _nclpproc32; }
    set { if (value == _nclpproc32) return;  _nclpproc32 = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclpmat32l - odebíraný materiál - lokální název
protected string _lclpmat32l;
[System.ComponentModel.DataAnnotations.MaxLength(32)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclpmat32l")]
[FieldAttribute(Label="odebíraný materiál - lokální název", MinLength=1, MaxLength=32, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclpmat32l", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclpmat32l")]
public string lclpmat32l
{
    get { return _lclpmat32l; }
    set { if (value == _lclpmat32l) return;  _lclpmat32l = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclpodb_do32l - odběr do - lokální název
protected string _lclpodb_do32l;
[System.ComponentModel.DataAnnotations.MaxLength(32)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclpodb_do32l")]
[FieldAttribute(Label="odběr do - lokální název", MinLength=1, MaxLength=32, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclpodb_do32l", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclpodb_do32l")]
public string lclpodb_do32l
{
    get { return _lclpodb_do32l; }
    set { if (value == _lclpodb_do32l) return;  _lclpodb_do32l = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclpodb_mnj - odebírané množství - hodnota s jednotkou
protected string _lclpodb_mnj;
[System.ComponentModel.DataAnnotations.MaxLength(56)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclpodb_mnj")]
[FieldAttribute(Label="odebírané množství - hodnota s jednotkou", MinLength=1, MaxLength=56, Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclpodb_mnj", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclpodb_mnj")]
public string lclpodb_mnj
{
    get { return _lclpodb_mnj; }
    set { if (value == _lclpodb_mnj) return;  _lclpodb_mnj = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclpanal_mnj - množství pro analýzu - hodnota s jednotkou
protected string _lclpanal_mnj;
[System.ComponentModel.DataAnnotations.MaxLength(56)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclpanal_mnj")]
[FieldAttribute(Label="množství pro analýzu - hodnota s jednotkou", MinLength=1, MaxLength=56, Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclpanal_mnj", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclpanal_mnj")]
public string lclpanal_mnj
{
    get { return _lclpanal_mnj; }
    set { if (value == _lclpanal_mnj) return;  _lclpanal_mnj = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclpodbpozn - pokyny k odběru
protected string _lclpodbpozn;
[System.ComponentModel.DataAnnotations.MaxLength(255)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclpodbpozn")]
[FieldAttribute(Label="pokyny k odběru", MinLength=1, MaxLength=255, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclpodbpozn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclpodbpozn")]
public string lclpodbpozn
{
    get { return _lclpodbpozn; }
    set { if (value == _lclpodbpozn) return;  _lclpodbpozn = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclpklin_info - nutné klinické informace
protected string _lclpklin_info;
[System.ComponentModel.DataAnnotations.MaxLength(255)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclpklin_info")]
[FieldAttribute(Label="nutné klinické informace", MinLength=1, MaxLength=255, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclpklin_info", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclpklin_info")]
public string lclpklin_info
{
    get { return _lclpklin_info; }
    set { if (value == _lclpklin_info) return;  _lclpklin_info = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclptransport - pokyny k transportu
protected string _lclptransport;
[System.ComponentModel.DataAnnotations.MaxLength(255)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclptransport")]
[FieldAttribute(Label="pokyny k transportu", MinLength=1, MaxLength=255, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclptransport", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclptransport")]
public string lclptransport
{
    get { return _lclptransport; }
    set { if (value == _lclptransport) return;  _lclptransport = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclpintozjt - max. čas od získání do zpracování (čas s jednotkou a teplotou)
protected string _lclpintozjt;
[System.ComponentModel.DataAnnotations.MaxLength(56)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclpintozjt")]
[FieldAttribute(Label="max. čas od získání do zpracování (čas s jednotkou a teplotou)", MinLength=1, MaxLength=56, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclpintozjt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclpintozjt")]
public string lclpintozjt
{
    get { return _lclpintozjt; }
    set { if (value == _lclpintozjt) return;  _lclpintozjt = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclppaupozn - pokyny k předanalytické úpravě vzorku
protected string _lclppaupozn;
[System.ComponentModel.DataAnnotations.MaxLength(255)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclppaupozn")]
[FieldAttribute(Label="pokyny k předanalytické úpravě vzorku", MinLength=1, MaxLength=255, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclppaupozn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclppaupozn")]
public string lclppaupozn
{
    get { return _lclppaupozn; }
    set { if (value == _lclppaupozn) return;  _lclppaupozn = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclpstbpozn - poznámka ke stabilitě
protected string _lclpstbpozn;
[System.ComponentModel.DataAnnotations.MaxLength(255)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclpstbpozn")]
[FieldAttribute(Label="poznámka ke stabilitě", MinLength=1, MaxLength=255, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclpstbpozn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclpstbpozn")]
public string lclpstbpozn
{
    get { return _lclpstbpozn; }
    set { if (value == _lclpstbpozn) return;  _lclpstbpozn = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclpdosr - dostupnost pro rutinní vyšetření
protected string _lclpdosr;
[System.ComponentModel.DataAnnotations.MaxLength(55)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclpdosr")]
[FieldAttribute(Label="dostupnost pro rutinní vyšetření", MinLength=1, MaxLength=55, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclpdosr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclpdosr")]
public string lclpdosr
{
    get { return _lclpdosr; }
    set { if (value == _lclpdosr) return;  _lclpdosr = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclpdoss - dostupnost pro statimové vyšetření
protected string _lclpdoss;
[System.ComponentModel.DataAnnotations.MaxLength(55)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclpdoss")]
[FieldAttribute(Label="dostupnost pro statimové vyšetření", MinLength=1, MaxLength=55, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclpdoss", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclpdoss")]
public string lclpdoss
{
    get { return _lclpdoss; }
    set { if (value == _lclpdoss) return;  _lclpdoss = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclpdosodezpozn - poznámka k dostupnosti
protected string _lclpdosodezpozn;
[System.ComponentModel.DataAnnotations.MaxLength(255)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclpdosodezpozn")]
[FieldAttribute(Label="poznámka k dostupnosti", MinLength=1, MaxLength=255, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclpdosodezpozn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclpdosodezpozn")]
public string lclpdosodezpozn
{
    get { return _lclpdosodezpozn; }
    set { if (value == _lclpdosodezpozn) return;  _lclpdosodezpozn = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclpodezr - odezva rutinní
protected string _lclpodezr;
[System.ComponentModel.DataAnnotations.MaxLength(55)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclpodezr")]
[FieldAttribute(Label="odezva rutinní", MinLength=1, MaxLength=55, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclpodezr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclpodezr")]
public string lclpodezr
{
    get { return _lclpodezr; }
    set { if (value == _lclpodezr) return;  _lclpodezr = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclpodezs - odezva statimová
protected string _lclpodezs;
[System.ComponentModel.DataAnnotations.MaxLength(55)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclpodezs")]
[FieldAttribute(Label="odezva statimová", MinLength=1, MaxLength=55, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclpodezs", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclpodezs")]
public string lclpodezs
{
    get { return _lclpodezs; }
    set { if (value == _lclpodezs) return;  _lclpodezs = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclptextlp - poznámka z laboratorní příručky (další informace)
protected string _lclptextlp;
[System.ComponentModel.DataAnnotations.MaxLength(255)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclptextlp")]
[FieldAttribute(Label="poznámka z laboratorní příručky (další informace)", MinLength=1, MaxLength=255, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclptextlp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclptextlp")]
public string lclptextlp
{
    get { return _lclptextlp; }
    set { if (value == _lclptextlp) return;  _lclptextlp = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclpmez_stand - mez stanovitelnosti (dolní)
/// <summary>
/// Held as text with a 1 to 8 character limit. No check relates it to lclpmez_stanh.
/// </summary>
protected string _lclpmez_stand;
[System.ComponentModel.DataAnnotations.MaxLength(8)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclpmez_stand")]
[FieldAttribute(Label="mez stanovitelnosti (dolní)", MinLength=1, MaxLength=8, Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclpmez_stand", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclpmez_stand")]
public string lclpmez_stand
{
    get { return _lclpmez_stand; }
    set { if (value == _lclpmez_stand) return;  _lclpmez_stand = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclpmez_stanh - hranice měřícího rozsahu (horní)
protected string _lclpmez_stanh;
[System.ComponentModel.DataAnnotations.MaxLength(8)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclpmez_stanh")]
[FieldAttribute(Label="hranice měřícího rozsahu (horní)", MinLength=1, MaxLength=8, Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclpmez_stanh", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclpmez_stanh")]
public string lclpmez_stanh
{
    get { return _lclpmez_stanh; }
    set { if (value == _lclpmez_stanh) return;  _lclpmez_stanh = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclppokpac1 - pokyny pro pacienta 1 - odkaz
/// <summary>
/// The three numbered pokpac members have the same rules, but each is handled on its own in every
/// method. Neither position nor order among them is checked.
/// </summary>
protected string _lclppokpac1;
[System.ComponentModel.DataAnnotations.MaxLength(45)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclppokpac1")]
[FieldAttribute(Label="pokyny pro pacienta 1 - odkaz", MinLength=1, MaxLength=45, Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclppokpac1", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclppokpac1")]
public string lclppokpac1
{
    get { return _lclppokpac1; }
    set { if (value == _lclppokpac1) return;  _lclppokpac1 = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclppokpac2 - pokyny pro pacienta 2 - odkaz
protected string _lclppokpac2;
[System.ComponentModel.DataAnnotations.MaxLength(45)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclppokpac2")]
[FieldAttribute(Label="pokyny pro pacienta 2 - odkaz", MinLength=1, MaxLength=45, Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclppokpac2", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclppokpac2")]
public string lclppokpac2
{
    get { return _lclppokpac2; }
    set { if (value == _lclppokpac2) return;  _lclppokpac2 = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclppokpac3 - pokyny pro pacienta 3 - odkaz
protected string _lclppokpac3;
[System.ComponentModel.DataAnnotations.MaxLength(45)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclppokpac3")]
[FieldAttribute(Label="pokyny pro pacienta 3 - odkaz", MinLength=1, MaxLength=45, Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclppokpac3", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclppokpac3")]
public string lclppokpac3
{
    get { return _lclppokpac3; }
    set { if (value == _lclppokpac3) return;  _lclppokpac3 = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclppokodd1 - pokyny pro oddělení 1 - odkaz
protected string _lclppokodd1;
[System.ComponentModel.DataAnnotations.MaxLength(45)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclppokodd1")]
[FieldAttribute(Label="pokyny pro oddělení 1 - odkaz", MinLength=1, MaxLength=45, Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclppokodd1", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclppokodd1")]
public string lclppokodd1
{
    get { return _lclppokodd1; }
    set { if (value == _lclppokodd1) return;  _lclppokodd1 = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclppokodd2 - pokyny pro oddělení 2 - odkaz
protected string _lclppokodd2;
[System.ComponentModel.DataAnnotations.MaxLength(45)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclppokodd2")]
[FieldAttribute(Label="pokyny pro oddělení 2 - odkaz", MinLength=1, MaxLength=45, Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclppokodd2", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclppokodd2")]
public string lclppokodd2
{
    get { return _lclppokodd2; }
    set { if (value == _lclppokodd2) return;  _lclppokodd2 = value; NotifyPropertyChanged(); } 
}
#endregion
				#region Element lclppokodd3 - pokyny pro oddělení 3 - odkaz
protected string _lclppokodd3;
[System.ComponentModel.DataAnnotations.MaxLength(45)]
[System.Xml.Serialization.XmlAttribute(AttributeName="lclppokodd3")]
[FieldAttribute(Label="pokyny pro oddělení 3 - odkaz", MinLength=1, MaxLength=45, Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:lclppokodd3", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
[System.Runtime.Serialization.DataMember(Name="lclppokodd3")]
public string lclppokodd3
{
    get { return _lclppokodd3; }
    set { if (value == _lclppokodd3) return;  _lclppokodd3 = value; NotifyPropertyChanged(); } 
}
#endregion

				#region Fields compwithout XSD representation
/// <summary>
/// The owning lpType is stored here by its lp_zp setter. XmlIgnore excludes it from XmlSerializer
/// output, and CopyToAtomic does not copy it.
/// </summary>
[NotMapped, XmlIgnore]
[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
[FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lpType:_lp_zpType:__Parent")]    
[System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
    public object __Parent {get;set;}
		#endregion

        #region CopyTo & CopyFrom
		/// <summary>
		/// The record has no child objects, so the copy is only the scalar members. The cycle check
		/// and AfterCopy keep the same contract as lpType.CopyTo.
		/// </summary>
		public _lp_zpType CopyTo(_lp_zpType dest, MappingContext ctx)
		{
			// A destination already filled in this copy is returned as it is.
			if (!ctx.DestInstances.Add(dest)) return dest; //brání zacyklení
			CopyToAtomic(dest);			
			// AfterCopy receives the source and the filled destination. For a record reached from
			// lpType.CopyTo, this runs before the parent's own AfterCopy call.
			ctx.AfterCopy(this, dest);//zavolat až po nakopírování celé property tree
			return dest;
		}
		/// <summary>
		/// Every member is a string, so sharing the values gives an independent copy.
		/// </summary>
		public Object Clone() { return CopyTo(new _lp_zpType(), new MappingContext()); }		
		/// <summary>
		/// Copies all 35 attributes through dest's setters. __Parent, Block and the access-control
		/// objects are not copied.
		/// </summary>
		public _lp_zpType CopyToAtomic(_lp_zpType dest) 
		{
			// Assignments follow schema order, and each setter raises PropertyChanged on dest only
			// when its value differs.
			dest.klic_nclp = klic_nclp;
			dest.nclpnazlpk = nclpnazlpk;
			dest.lclpnazevlp1 = lclpnazevlp1;
			dest.lclpnazevlp2 = lclpnazevlp2;
			dest.nclpsyst32 = nclpsyst32;
			dest.nclpkomp32 = nclpkomp32;
			dest.nclpdrvl32 = nclpdrvl32;
			dest.nclpjedn = nclpjedn;
			dest.lclpjednl = lclpjednl;
			dest.lclpprepfak = lclpprepfak;
			dest.nclpproc32 = nclpproc32;
			dest.lclpmat32l = lclpmat32l;
			dest.lclpodb_do32l = lclpodb_do32l;
			dest.lclpodb_mnj = lclpodb_mnj;
			dest.lclpanal_mnj = lclpanal_mnj;
			dest.lclpodbpozn = lclpodbpozn;
			dest.lclpklin_info = lclpklin_info;
			dest.lclptransport = lclptransport;
			dest.lclpintozjt = lclpintozjt;
			dest.lclppaupozn = lclppaupozn;
			dest.lclpstbpozn = lclpstbpozn;
			dest.lclpdosr = lclpdosr;
			dest.lclpdoss = lclpdoss;
			dest.lclpdosodezpozn = lclpdosodezpozn;
			dest.lclpodezr = lclpodezr;
			dest.lclpodezs = lclpodezs;
			dest.lclptextlp = lclptextlp;
			dest.lclpmez_stand = lclpmez_stand;
			dest.lclpmez_stanh = lclpmez_stanh;
			dest.lclppokpac1 = lclppokpac1;
			dest.lclppokpac2 = lclppokpac2;
			dest.lclppokpac3 = lclppokpac3;
			dest.lclppokodd1 = lclppokodd1;
			dest.lclppokodd2 = lclppokodd2;
			dest.lclppokodd3 = lclppokodd3;
			return dest; 
		}        
        #endregion

        /// <summary>
        /// Non-empty values are joined with ", " in schema order. For example, klic_nclp "01234"
        /// and nclpnazlpk "X" give "01234, X".
        /// </summary>
        public override string ToString()
        {
            // Every member is a string, so null maps to "" through ?? and is then filtered out. A
            // record with only nclpnazlpk "X" gives "X".
            var fields = new[] { 
			 klic_nclp ?? ""
			, nclpnazlpk ?? ""
			, lclpnazevlp1 ?? ""
			, lclpnazevlp2 ?? ""
			, nclpsyst32 ?? ""
			, nclpkomp32 ?? ""
			, nclpdrvl32 ?? ""
			, nclpjedn ?? ""
			, lclpjednl ?? ""
			, lclpprepfak ?? ""
			, nclpproc32 ?? ""
			, lclpmat32l ?? ""
			, lclpodb_do32l ?? ""
			, lclpodb_mnj ?? ""
			, lclpanal_mnj ?? ""
			, lclpodbpozn ?? ""
			, lclpklin_info ?? ""
			, lclptransport ?? ""
			, lclpintozjt ?? ""
			, lclppaupozn ?? ""
			, lclpstbpozn ?? ""
			, lclpdosr ?? ""
			, lclpdoss ?? ""
			, lclpdosodezpozn ?? ""
			, lclpodezr ?? ""
			, lclpodezs ?? ""
			, lclptextlp ?? ""
			, lclpmez_stand ?? ""
			, lclpmez_stanh ?? ""
			, lclppokpac1 ?? ""
			, lclppokpac2 ?? ""
			, lclppokpac3 ?? ""
			, lclppokodd1 ?? ""
			, lclppokodd2 ?? ""
			, lclppokodd3 ?? ""              
            };
            // Empty strings are filtered the same way as nulls, so a member set to "" does not
            // appear in this text.
            return fields.Where(o => o != "").Join(", ");
        }      
        
        
        /// <summary>
        /// Builds the record's display node. Unlike lpType, it adds no derived resolver node,
        /// because this record has no coded member.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            // A map created here covers only this call. lpType.ToNode passes its own map, so
            // records are tracked across the whole tree.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            // The default name is the type name. lpType.ToNode passes in a node already named
            // lp_zp.
            if (_n == null) _n = new obvaRel.Xsd.Node { Name = "_lp_zpType" };

            obvaRel.Xsd.Node retn;
            // A record already in the map is not expanded again. Its nodes are reused from the
            // earlier node.
            if (ctx.TryGetNode(this, out retn))
            {
                _n.AddChildrenFromTypeNode(retn);
                return _n;
            }
            // Registration comes before any attribute node is added, the same order as in
            // lpType.ToNode: the map entry first, then the children.
            ctx.AddNode(this, _n);

			// klic_nclp and nclpnazlpk are required, so their nodes are always added and show ""
			// when null. Optional members below appear only when set.
			_n.Add(new obvaRel.Xsd.Node { Name="klic_nclp", Label="klíč položky v NČLP", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Description="pokyny: 1. jen pro národní položky! 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#klic_nclp_pok\">klic_nclp - pokyny</a>", Value = klic_nclp ?? "", ValueObj = klic_nclp, MinOccurs=1,MaxOccurs=1 });
			_n.Add(new obvaRel.Xsd.Node { Name="nclpnazlpk", Label="jméno položky v NČLP", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", Value = nclpnazlpk ?? "", ValueObj = nclpnazlpk, MinOccurs=1,MaxOccurs=1 });
			// Optional attributes follow in schema order with MinOccurs 0. The required pair above
			// carries MinOccurs 1.
			if (lclpnazevlp1 != null) _n.Add(new obvaRel.Xsd.Node { Name="lclpnazevlp1", Label="jméno položky v LČLP - název pro LP1", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Value = lclpnazevlp1 ?? "", ValueObj = lclpnazevlp1, MinOccurs=0,MaxOccurs=1 });
			if (lclpnazevlp2 != null) _n.Add(new obvaRel.Xsd.Node { Name="lclpnazevlp2", Label="jméno položky v LČLP - název pro LP2", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", Value = lclpnazevlp2 ?? "", ValueObj = lclpnazevlp2, MinOccurs=0,MaxOccurs=1 });
			if (nclpsyst32 != null) _n.Add(new obvaRel.Xsd.Node { Name="nclpsyst32", Label="název systému - text", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", Value = nclpsyst32 ?? "", ValueObj = nclpsyst32, MinOccurs=0,MaxOccurs=1 });
			if (nclpkomp32 != null) _n.Add(new obvaRel.Xsd.Node { Name="nclpkomp32", Label="název komponenty - text", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", Value = nclpkomp32 ?? "", ValueObj = nclpkomp32, MinOccurs=0,MaxOccurs=1 });
			if (nclpdrvl32 != null) _n.Add(new obvaRel.Xsd.Node { Name="nclpdrvl32", Label="název druhu veličiny - text", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", Value = nclpdrvl32 ?? "", ValueObj = nclpdrvl32, MinOccurs=0,MaxOccurs=1 });
			if (nclpjedn != null) _n.Add(new obvaRel.Xsd.Node { Name="nclpjedn", Label="název jednotky národní - text", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", Value = nclpjedn ?? "", ValueObj = nclpjedn, MinOccurs=0,MaxOccurs=1 });
			if (lclpjednl != null) _n.Add(new obvaRel.Xsd.Node { Name="lclpjednl", Label="název jednotky lokální - text", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", Value = lclpjednl ?? "", ValueObj = lclpjednl, MinOccurs=0,MaxOccurs=1 });
			if (lclpprepfak != null) _n.Add(new obvaRel.Xsd.Node { Name="lclpprepfak", Label="přepočítací faktor (národní/lokální)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", Value = lclpprepfak ?? "", ValueObj = lclpprepfak, MinOccurs=0,MaxOccurs=1 });
			if (nclpproc32 != null) _n.Add(new obvaRel.Xsd.Node { Name="nclpproc32", Label="název procedury - text", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", Value = nclpproc32 ?? "", ValueObj = nclpproc32, MinOccurs=0,MaxOccurs=1 });
			if (lclpmat32l != null) _n.Add(new obvaRel.Xsd.Node { Name="lclpmat32l", Label="odebíraný materiál - lokální název", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", Value = lclpmat32l ?? "", ValueObj = lclpmat32l, MinOccurs=0,MaxOccurs=1 });
			if (lclpodb_do32l != null) _n.Add(new obvaRel.Xsd.Node { Name="lclpodb_do32l", Label="odběr do - lokální název", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", Value = lclpodb_do32l ?? "", ValueObj = lclpodb_do32l, MinOccurs=0,MaxOccurs=1 });
			if (lclpodb_mnj != null) _n.Add(new obvaRel.Xsd.Node { Name="lclpodb_mnj", Label="odebírané množství - hodnota s jednotkou", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Value = lclpodb_mnj ?? "", ValueObj = lclpodb_mnj, MinOccurs=0,MaxOccurs=1 });
			if (lclpanal_mnj != null) _n.Add(new obvaRel.Xsd.Node { Name="lclpanal_mnj", Label="množství pro analýzu - hodnota s jednotkou", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Value = lclpanal_mnj ?? "", ValueObj = lclpanal_mnj, MinOccurs=0,MaxOccurs=1 });
			if (lclpodbpozn != null) _n.Add(new obvaRel.Xsd.Node { Name="lclpodbpozn", Label="pokyny k odběru", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", Value = lclpodbpozn ?? "", ValueObj = lclpodbpozn, MinOccurs=0,MaxOccurs=1 });
			if (lclpklin_info != null) _n.Add(new obvaRel.Xsd.Node { Name="lclpklin_info", Label="nutné klinické informace", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", Value = lclpklin_info ?? "", ValueObj = lclpklin_info, MinOccurs=0,MaxOccurs=1 });
			if (lclptransport != null) _n.Add(new obvaRel.Xsd.Node { Name="lclptransport", Label="pokyny k transportu", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", Value = lclptransport ?? "", ValueObj = lclptransport, MinOccurs=0,MaxOccurs=1 });
			if (lclpintozjt != null) _n.Add(new obvaRel.Xsd.Node { Name="lclpintozjt", Label="max. čas od získání do zpracování (čas s jednotkou a teplotou)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", Value = lclpintozjt ?? "", ValueObj = lclpintozjt, MinOccurs=0,MaxOccurs=1 });
			if (lclppaupozn != null) _n.Add(new obvaRel.Xsd.Node { Name="lclppaupozn", Label="pokyny k předanalytické úpravě vzorku", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", Value = lclppaupozn ?? "", ValueObj = lclppaupozn, MinOccurs=0,MaxOccurs=1 });
			if (lclpstbpozn != null) _n.Add(new obvaRel.Xsd.Node { Name="lclpstbpozn", Label="poznámka ke stabilitě", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", Value = lclpstbpozn ?? "", ValueObj = lclpstbpozn, MinOccurs=0,MaxOccurs=1 });
			if (lclpdosr != null) _n.Add(new obvaRel.Xsd.Node { Name="lclpdosr", Label="dostupnost pro rutinní vyšetření", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", Value = lclpdosr ?? "", ValueObj = lclpdosr, MinOccurs=0,MaxOccurs=1 });
			if (lclpdoss != null) _n.Add(new obvaRel.Xsd.Node { Name="lclpdoss", Label="dostupnost pro statimové vyšetření", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", Value = lclpdoss ?? "", ValueObj = lclpdoss, MinOccurs=0,MaxOccurs=1 });
			if (lclpdosodezpozn != null) _n.Add(new obvaRel.Xsd.Node { Name="lclpdosodezpozn", Label="poznámka k dostupnosti", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", Value = lclpdosodezpozn ?? "", ValueObj = lclpdosodezpozn, MinOccurs=0,MaxOccurs=1 });
			if (lclpodezr != null) _n.Add(new obvaRel.Xsd.Node { Name="lclpodezr", Label="odezva rutinní", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", Value = lclpodezr ?? "", ValueObj = lclpodezr, MinOccurs=0,MaxOccurs=1 });
			if (lclpodezs != null) _n.Add(new obvaRel.Xsd.Node { Name="lclpodezs", Label="odezva statimová", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", Value = lclpodezs ?? "", ValueObj = lclpodezs, MinOccurs=0,MaxOccurs=1 });
			if (lclptextlp != null) _n.Add(new obvaRel.Xsd.Node { Name="lclptextlp", Label="poznámka z laboratorní příručky (další informace)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", Value = lclptextlp ?? "", ValueObj = lclptextlp, MinOccurs=0,MaxOccurs=1 });
			// The lclpmez_stand and lclpmez_stanh nodes have no Description, like the other
			// members whose FieldAttribute Description is empty.
			if (lclpmez_stand != null) _n.Add(new obvaRel.Xsd.Node { Name="lclpmez_stand", Label="mez stanovitelnosti (dolní)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Value = lclpmez_stand ?? "", ValueObj = lclpmez_stand, MinOccurs=0,MaxOccurs=1 });
			if (lclpmez_stanh != null) _n.Add(new obvaRel.Xsd.Node { Name="lclpmez_stanh", Label="hranice měřícího rozsahu (horní)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Value = lclpmez_stanh ?? "", ValueObj = lclpmez_stanh, MinOccurs=0,MaxOccurs=1 });
			if (lclppokpac1 != null) _n.Add(new obvaRel.Xsd.Node { Name="lclppokpac1", Label="pokyny pro pacienta 1 - odkaz", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Value = lclppokpac1 ?? "", ValueObj = lclppokpac1, MinOccurs=0,MaxOccurs=1 });
			if (lclppokpac2 != null) _n.Add(new obvaRel.Xsd.Node { Name="lclppokpac2", Label="pokyny pro pacienta 2 - odkaz", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Value = lclppokpac2 ?? "", ValueObj = lclppokpac2, MinOccurs=0,MaxOccurs=1 });
			if (lclppokpac3 != null) _n.Add(new obvaRel.Xsd.Node { Name="lclppokpac3", Label="pokyny pro pacienta 3 - odkaz", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Value = lclppokpac3 ?? "", ValueObj = lclppokpac3, MinOccurs=0,MaxOccurs=1 });
			if (lclppokodd1 != null) _n.Add(new obvaRel.Xsd.Node { Name="lclppokodd1", Label="pokyny pro oddělení 1 - odkaz", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Value = lclppokodd1 ?? "", ValueObj = lclppokodd1, MinOccurs=0,MaxOccurs=1 });
			if (lclppokodd2 != null) _n.Add(new obvaRel.Xsd.Node { Name="lclppokodd2", Label="pokyny pro oddělení 2 - odkaz", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Value = lclppokodd2 ?? "", ValueObj = lclppokodd2, MinOccurs=0,MaxOccurs=1 });
			// This is the last node added. The order of child nodes follows the if statements, not
			// the order in which values were set.
			if (lclppokodd3 != null) _n.Add(new obvaRel.Xsd.Node { Name="lclppokodd3", Label="pokyny pro oddělení 3 - odkaz", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDE.htm", Value = lclppokodd3 ?? "", ValueObj = lclppokodd3, MinOccurs=0,MaxOccurs=1 });
     
            // Set after the children are added, this makes the node's ValueObj point to the record
            // itself, as lpType.ToNode does for its own node.
            _n.ValueObj = this;
            return _n;
        }


		}
		#endregion
	}
}
