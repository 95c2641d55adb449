/*
 * Holds two date blocks, a department code, a department name and a list of address blocks, and
 * moves them between XML, schema validation, versioned change actions, deep copies and a display
 * node tree. Deserialize reads the children in one fixed order into a fresh instance, and
 * Serialize writes them back in that same order. Validate applies the required and length rules to
 * the same five fields. Property setters point each child's __Parent back at this object and raise
 * change notifications, and the odd_adr list does the same for items added to it later. GetActions
 * turns the difference between two versions into DocumentAction records, and ProcessDocumentAction
 * applies such a record by matching the field name in its path.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Numerics;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    
    [FieldAttribute(Label="*ku_z_propz_h_p - jednotlivý pobyt na oddělení pro propouštěcí zprávu - údaje o hospitalizaci", Description="Propouštěcí zpráva pacienta - údaje o pobytu na oddělení - A.2.3.6 (požadované)", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_h_pType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [DataContractAttribute(Name="ku_z_propz_h_pType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    public class ku_z_propz_h_pType : INativeSerializable, IValidatable, IVersioned<ku_z_propz_h_pType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        
        /// <summary>
        /// Starts with an empty odd_adr list and, through InitDefaults, with two empty date blocks,
        /// so a new instance can be filled in at once without null checks.
        /// </summary>
        public ku_z_propz_h_pType()
        {
            odd_adr = new BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// Unlike the parameterless constructor, this one never creates the odd_adr list, so
        /// odd_adr stays null. GetActions relies on passing false here to get an instance with no
        /// content to compare against.
        /// </summary>
        public ku_z_propz_h_pType(bool initDefaults)
        {
            if (initDefaults) this.InitDefaults();
        }
        
        /// <summary>
        /// Virtual so a derived type can add its own defaults. The date blocks go through their
        /// setters, so each gets its __Parent set and a change notification is raised.
        /// </summary>
        public virtual void InitDefaults()
        {
            this.dat_pob_od = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
            this.dat_pob_do = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
        }
        
        [field:NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// A failing PropertyChanged subscriber is caught and traced, so NotifyListener still runs
        /// after it. CallerMemberName fills in the name when no argument is given, but the setters
        /// here pass it explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                if (this.PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the child elements, with no wrapper element, in the order Deserialize
        /// expects. Each odd_adr item becomes its own repeated odd_adr element, and a null list
        /// writes none.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_pob_od, "dat_pob_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_pob_do, "dat_pob_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteElement(xw, this.odd_kod, "odd_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteElement(xw, this.odd_naz, "odd_naz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            if (this.odd_adr != null) foreach (obvaRel.Util.INativeSerializable v in this.odd_adr)
                {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, v, "odd_adr", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
        }
        
        /// <summary>
        /// Wraps Serialize in an element named after the type, for callers that have no parent
        /// element to supply the name.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("ku_z_propz_h_pType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); this.Serialize(xw); xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this type's start element. On return the reader is past the
        /// element, whether it was empty or had content.
        /// </summary>
        public static ku_z_propz_h_pType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            // Only the reader's first attribute is looked at here. Namespace declarations and
            // schema-instance attributes are allowed, and any other attribute is recorded on the
            // reader as an exception rather than thrown.
            if (xr.MoveToFirstAttribute())
            {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2854 });
            }
            // The parameterless constructor already supplies default date blocks, so a missing
            // dat_pob_od or dat_pob_do element leaves a default instance in place rather than
            // null.
            var r = new ku_z_propz_h_pType();
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Holds the depth of this element's start tag so that recovery can skip ahead to
                // the matching end tag.
                var emptyDepth = xr.Depth;
                xr.ObjectParsingStart(r);
                // Moves onto the first child node. Each block below consumes its element only when
                // the current node matches, so the children must appear in the order dat_pob_od,
                // dat_pob_do, odd_kod, odd_naz, odd_adr.
                xr.Read();
                
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_pob_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) r.dat_pob_od = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_pob_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) r.dat_pob_do = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                
                // SkipNill is checked only after the name matches, and a nil element leaves the
                // field null. A failure while reading the text is routed through xr.Try together
                // with its schema location.
                if ((xr.IsElement("odd_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()))
                    xr.Try(() => r.odd_kod = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2858);
                
                if ((xr.IsElement("odd_naz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()))
                    xr.Try(() => r.odd_naz = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2859);
                // The list is filled first and then assigned in one step. Going through the setter
                // attaches __Parent to every item and subscribes the change handler once.
                BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType> odd_adr__x = new BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType>();
                // Reads consecutive odd_adr elements until some other node is reached. Zero
                // matches leave an empty list, which is reported later by validation, not here.
                while (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType.CanDeserialize(xr, "odd_adr", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                {
                    odd_adr__x.Add(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType.Deserialize(xr));
                }
                r.odd_adr = odd_adr__x;
                
                // Anything left at this point is an unknown or out-of-order child. It is recorded,
                // and the reader then skips to the node at the start depth, which is this
                // element's end tag. For example, odd_naz placed before odd_kod stops the ordered
                // reads at odd_naz and triggers this skip.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2854 });
                    while (xr.Read() && xr.Depth != emptyDepth) { }
                }
            }
            else xr.ObjectParsingStart(r);
            // Steps past the end tag, or past the self-closing element in the empty case, so the
            // caller sees the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(r);
            return r;
        }
        
        /// <summary>
        /// Matches only element nodes with both the given local name and namespace. Parents call
        /// this to decide whether the next child belongs to this type.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        
        [NotMapped()]
        [XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
        
        [XmlIgnore()]
        [NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                // Created on first access and kept afterwards, so the getter never returns null.
                return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        [NotMapped()]
        [XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        /// <summary>
        /// Checks the fields in schema order and adds violations to ctx instead of throwing. A
        /// derived type passes calledFromDerived true, so the before and after hooks on ctx fire
        /// only once for the whole object.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateDat_pob_od(ctx, path);
            this.ValidateDat_pob_do(ctx, path);
            this.ValidateOdd_kod(ctx, path);
            this.ValidateOdd_naz(ctx, path);
            this.ValidateOdd_adr(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// A present block is validated with the extended path, for example path "p" gives
        /// "p/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_pob_od". A null block is a Required violation,
        /// and with a null path that violation path begins with "/".
        /// </summary>
        public void ValidateDat_pob_od(ValidationContext ctx, string path=null)
        {
            if (this.dat_pob_od != null)
            {
                dat_pob_od.Validate(ctx, (path != null ? path + "/" : "") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_pob_od", anonymous: false);
            }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_pob_od", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2856 });
        }
        
        public void ValidateDat_pob_do(ValidationContext ctx, string path=null)
        {
            if (this.dat_pob_do != null)
            {
                dat_pob_do.Validate(ctx, (path != null ? path + "/" : "") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_pob_do", anonymous: false);
            }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_pob_do", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2857 });
        }
        
        /// <summary>
        /// odd_kod is optional: null adds no violation. A present value must have 1 to 30
        /// characters, so an empty string gives a MinLength violation and a 31-character code gives
        /// a MaxLength violation.
        /// </summary>
        public void ValidateOdd_kod(ValidationContext ctx, string path=null)
        {
            if (this.odd_kod != null)
            {
                if (this.odd_kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}odd_kod", "MinLength", "1", this.odd_kod.Length, this.odd_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2858 });
                if (this.odd_kod.Length > 30) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}odd_kod", "MaxLength", "30", this.odd_kod.Length, this.odd_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2858 });
            }
        }
        
        /// <summary>
        /// odd_naz is required and must have 1 to 80 characters. Null is reported as Required, and
        /// an 81-character name is reported as MaxLength.
        /// </summary>
        public void ValidateOdd_naz(ValidationContext ctx, string path=null)
        {
            if (this.odd_naz != null)
            {
                if (this.odd_naz.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}odd_naz", "MinLength", "1", this.odd_naz.Length, this.odd_naz) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2859 });
                if (this.odd_naz.Length > 80) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}odd_naz", "MaxLength", "80", this.odd_naz.Length, this.odd_naz) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2859 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}odd_naz", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2859 });
        }
        
        /// <summary>
        /// At least one address is required, and both a null list and an empty list give the same
        /// Required violation. Item paths count from 1 while the index argument counts from 0, so
        /// the second item is validated as odd_adr[2] with index 1.
        /// </summary>
        public void ValidateOdd_adr(ValidationContext ctx, string path=null)
        {
            if ((this.odd_adr != null && this.odd_adr.Count() > 0))
            {
                int ODD_ADR__Idx = 0;
                foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType ODD_ADR in this.odd_adr)
                {
                    ODD_ADR.Validate(ctx, (path != null ? path + "/" : "") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}odd_adr[" + (ODD_ADR__Idx + 1) + "]", anonymous: false, index: ODD_ADR__Idx);
                    ODD_ADR__Idx = ODD_ADR__Idx + 1;
                }
            }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}odd_adr", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2860 });
        }
        
        /// <summary>
        /// A null path is treated as empty. Matching is done character by character on the exact
        /// field name, and a path that matches no field is ignored without error.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            var path = action.Path ?? "";
            if (path.Length >= 8 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'p' && path[5] == 'o' && path[6] == 'b' && path[7] == '_')
            {
                // A length of exactly 10 selects dat_pob_od or dat_pob_do. "delete" clears the
                // block, "set" replaces it, and "update" applies the child blocks to the existing
                // instance. Any other action kind throws.
                if (path.Length == 10 && path[8] == 'o' && path[9] == 'd')
                {
                    if (action.ActionKind == "delete") this.dat_pob_od = null; else if (action.ActionKind == "set") this.dat_pob_od = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(); else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.dat_pob_od); else throw new Exception("Invalid action kind: " + action.ActionKind);
                }
                else if (path.Length == 10 && path[8] == 'd' && path[9] == 'o')
                {
                    if (action.ActionKind == "delete") this.dat_pob_do = null; else if (action.ActionKind == "set") this.dat_pob_do = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(); else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.dat_pob_do); else throw new Exception("Invalid action kind: " + action.ActionKind);
                }
            }
            else if (path.Length >= 4 && path[0] == 'o' && path[1] == 'd' && path[2] == 'd' && path[3] == '_')
            {
                // odd_kod and odd_naz take the string of the action's value whatever the action
                // kind is, so a delete is applied as an assignment of that value.
                if (path.Length == 7 && path[4] == 'k' && path[5] == 'o' && path[6] == 'd')
                {
                    this.odd_kod = action.Value._choice_0.StringValue;
                }
                else if (path.Length == 7 && path[4] == 'n' && path[5] == 'a' && path[6] == 'z')
                {
                    this.odd_naz = action.Value._choice_0.StringValue;
                }
                else if (path.Length == 7 && path[4] == 'a' && path[5] == 'd' && path[6] == 'r')
                {
                    // "insert" appends every value carried by the action. "delete" removes the
                    // single list item whose diff against the previous value yields no actions, so
                    // Single throws when there is no such item or more than one.
                    if (action.ActionKind == "insert")
                    {
                        this.odd_adr.AddRange(action.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType>());
                    }
                    else if (action.ActionKind == "delete")
                    {
                        var val = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType)action.PrevValue._choice_0.AnyValue[0];
                        var _o = this.odd_adr.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
                        this.odd_adr.Remove(_o);
                    }
                }
            }
        }
        
        /// <summary>
        /// Untyped entry point. A null argument stays null and takes the creation path, and a wrong
        /// type throws InvalidCastException at the cast.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return this.GetActions(ctx, (ku_z_propz_h_pType) newVersion);
        }
        
        /// <summary>
        /// Lists the changes from this object to newVersion. A date block is compared only when one
        /// side is non-null, and the strings are compared by value.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, ku_z_propz_h_pType newVersion)
        {
            var result = new List<DocumentAction>();
            var a = this;
            // Describes how to create this object from nothing: a create action, followed by the
            // diff from an instance with null dates and a null odd_adr to this object. That inner
            // call has a non-null newVersion, so it does not recurse into this branch again.
            if (newVersion == null)
            {
                a = new ku_z_propz_h_pType(false);
                a.dat_pob_od = null;
                a.dat_pob_do = null;
                newVersion = this;
                result.AddCreateAction(this);
                result.AddRange(a.GetActions(ctx, newVersion));
                return result;
            }
            if (a.dat_pob_od != null || newVersion.dat_pob_od != null) result.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(ctx, "dat_pob_od", a.dat_pob_od, newVersion.dat_pob_od);
            if (a.dat_pob_do != null || newVersion.dat_pob_do != null) result.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(ctx, "dat_pob_do", a.dat_pob_do, newVersion.dat_pob_do);
            if (a.odd_kod != newVersion.odd_kod) result.AddUpdate("odd_kod", a.odd_kod, newVersion.odd_kod);
            if (a.odd_naz != newVersion.odd_naz) result.AddUpdate("odd_naz", a.odd_naz, newVersion.odd_naz);
            // Called unconditionally. Null or empty lists on either side are left to the
            // collection diff helper.
            result.AddObjectCollectionUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType>(ctx, "odd_adr", a.odd_adr, newVersion.odd_adr);
            return result;
        }
        /// <summary>
        /// Backing field for odd_adr. The setter subscribes a ListChanged handler on each list
        /// assigned to it.
        /// </summary>
        protected BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType> _odd_adr;
        
        /// <summary>
        /// Back-reference set by whatever owns this object, such as a parent type's setter or list
        /// handler.
        /// </summary>
        private object _parent;
        
        private AccessControl _AccessControl;
        
        private AccessControl _AccessControlPrev;
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_pob_od;
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_pob_do;
        
        protected string _odd_kod;
        
        protected string _odd_naz;
        
        [FieldAttribute(Label="pobyt na oddělení od A.2.3.6.1", Description="Datový blok dat_xx. (povinné)", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_h_pType:dat_pob_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMemberAttribute(Name="dat_pob_od")]
        [XmlElementAttribute(ElementName="dat_pob_od")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_pob_od
        {
            get
            {
                return this._dat_pob_od;
            }
            set
            {
                // Reference equality makes reassigning the same instance a no-op with no
                // notification. The new block's __Parent is set before the event, so listeners
                // already see it linked.
                if ((object.ReferenceEquals(this._dat_pob_od, value) == false))
                {
                    this._dat_pob_od = value;
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged("dat_pob_od");
                }
            }
        }
        
        [FieldAttribute(Label="pobyt na oddělení do A.2.3.6.1", Description="Datový blok dat_xx. (povinné)", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_h_pType:dat_pob_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMemberAttribute(Name="dat_pob_do")]
        [XmlElementAttribute(ElementName="dat_pob_do")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_pob_do
        {
            get
            {
                return this._dat_pob_do;
            }
            set
            {
                if ((object.ReferenceEquals(this._dat_pob_do, value) == false))
                {
                    this._dat_pob_do = value;
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged("dat_pob_do");
                }
            }
        }
        
        [MaxLengthAttribute(30)]
        [FieldAttribute(Label="identifikátor oddělení A.2.3.6.2", MinLength=1, MaxLength=30, Description="Úplný kód pracoviště (oddělení) dle NRPZS (Národní registr poskytovatelů zdravotních služeb). (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_h_pType:odd_kod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMemberAttribute(Name="odd_kod")]
        [XmlElementAttribute(ElementName="odd_kod")]
        public string odd_kod
        {
            get
            {
                return this._odd_kod;
            }
            set
            {
                // Strings are compared by value, so assigning an equal string raises no
                // notification.
                if ((this._odd_kod != value))
                {
                    this._odd_kod = value;
                    this.NotifyPropertyChanged("odd_kod");
                }
            }
        }
        
        [MaxLengthAttribute(80)]
        [FieldAttribute(Label="název oddělení A.2.3.6.3", MinLength=1, MaxLength=80, Description="Název pracoviště (oddělení). (povinné)", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_h_pType:odd_naz", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMemberAttribute(Name="odd_naz")]
        [XmlElementAttribute(ElementName="odd_naz")]
        public string odd_naz
        {
            get
            {
                return this._odd_naz;
            }
            set
            {
                if ((this._odd_naz != value))
                {
                    this._odd_naz = value;
                    this.NotifyPropertyChanged("odd_naz");
                }
            }
        }
        
        [FieldAttribute(Label="kontakty na oddělení A.2.3.6.4", MinOccurs=1, MaxOccurs=int.MaxValue, Description="Datový blok adresa a. Adresy a telekomunikační kontakty na uvedené oddělení. (požadované)", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_h_pType:odd_adr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMemberAttribute(Name="odd_adr")]
        [XmlElementAttribute(ElementName="odd_adr")]
        public BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType> odd_adr
        {
            get
            {
                return this._odd_adr;
            }
            set
            {
                // Only a different list instance triggers this. Existing items get __Parent set
                // right away, and items added later get it through the ListChanged handler.
                if ((object.ReferenceEquals(this._odd_adr, value) == false))
                {
                    this._odd_adr = value;
                    if (value != null)
                    {
                        foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType v in value) { v.__Parent = this; }
                        this._odd_adr.ListChanged += (sender, e) => 
                        {
                            // Only additions set __Parent. Any list change, including removal or
                            // reset, is reported to the listener, though not through the
                            // PropertyChanged event.
                            if (e.ListChangedType == ListChangedType.ItemAdded && odd_adr[e.NewIndex] != null)
                            {
                                odd_adr[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("odd_adr"));
                        };
                    }
                    this.NotifyPropertyChanged("odd_adr");
                }
            }
        }
        
        [XmlIgnore()]
        [DataMemberAttribute(Name="__Parent")]
        [XmlElementAttribute(ElementName="__Parent")]
        [NotMapped()]
        [FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_h_pType:__Parent")]
        public object __Parent
        {
            get
            {
                return this._parent;
            }
            set
            {
                this._parent = value;
            }
        }
        
        /// <summary>
        /// Deep-copies into dest using ctx for shared state. When dest is already registered, Add
        /// returns false and dest is returned at once, so shared or cyclic references are copied
        /// only once.
        /// </summary>
        public ku_z_propz_h_pType CopyTo(ku_z_propz_h_pType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            // Each child's destination instance comes from ctx.GetInstance, so a child that
            // appears more than once in the graph maps to a single copy.
            if (this.dat_pob_od != null) dest.dat_pob_od = this.dat_pob_od.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_pob_od), ctx); else dest.dat_pob_od = null;
            if (this.dat_pob_do != null) dest.dat_pob_do = this.dat_pob_do.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_pob_do), ctx); else dest.dat_pob_do = null;
            // odd_adr is replaced only when the source list has items. Otherwise dest keeps
            // whatever list it already holds.
            if ((this.odd_adr != null && this.odd_adr.Any())) dest.odd_adr = this.odd_adr.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// The new instance's default date blocks are replaced or set to null by CopyTo, so the
        /// clone shares no child objects with this one.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new ku_z_propz_h_pType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the string fields. CopyTo calls it first and then handles the child objects
        /// itself.
        /// </summary>
        public ku_z_propz_h_pType CopyToAtomic(ku_z_propz_h_pType dest)
        {
            
            dest.odd_kod = this.odd_kod;
            
            dest.odd_naz = this.odd_naz;
            return dest;
        }
        
        public override string ToString()
        {
            // Null fields become empty strings, which are then dropped. For example, null dates
            // with odd_kod "A1" and odd_naz "Int" give "A1, Int".
            var os = new string[] {""+this.dat_pob_od, ""+this.dat_pob_do, odd_kod ?? "", odd_naz ?? "", this.odd_adr != null ? this.odd_adr.Select(o => ""+o).Join(", ") : ""};
            return os.Where(o => o != "").Join(", ");
        }
        
        /// <summary>
        /// Builds a tree node for display, making a fresh node and mapping context when none is
        /// supplied.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node { Name = "ku_z_propz_h_pType" };
            Node _t;
            // When this object was already mapped, the earlier node's children are copied in and
            // the method returns. This keeps a shared or cyclic object from being expanded again.
            if (ctx.TryGetNode(this, out _t)) { _n.AddChildrenFromTypeNode(_t); return _n; }
            ctx.AddNode(this, _n);
            if (this.dat_pob_od != null) _n.Add(((ITree)this.dat_pob_od).ToNode(new obvaRel.Xsd.Node { Name = "dat_pob_od", Label = "pobyt na oddělení od A.2.3.6.1", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "Datový blok dat_xx. (povinné)", ValueObj = this.dat_pob_od, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            if (this.dat_pob_do != null) _n.Add(((ITree)this.dat_pob_do).ToNode(new obvaRel.Xsd.Node { Name = "dat_pob_do", Label = "pobyt na oddělení do A.2.3.6.1", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "Datový blok dat_xx. (povinné)", ValueObj = this.dat_pob_do, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            // odd_kod appears only when set. odd_naz below is always added, with an empty Value
            // when null, because it is required.
            if (this.odd_kod != null) _n.Add(new obvaRel.Xsd.Node { Name = "odd_kod", Label = "identifikátor oddělení A.2.3.6.2", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEZ.htm", Description = "Úplný kód pracoviště (oddělení) dle NRPZS (Národní registr poskytovatelů zdravotních služeb). (požadované)", Value = this.odd_kod ?? "", ValueObj = odd_kod, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node { Name = "odd_naz", Label = "název oddělení A.2.3.6.3", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEZ.htm", Description = "Název pracoviště (oddělení). (povinné)", Value = this.odd_naz ?? "", ValueObj = odd_naz, MinOccurs = 1, MaxOccurs = 1 });
            // Only items that implement ITree get a node. _i counts from 0 and is stored as each
            // node's Index.
            if (this.odd_adr != null) { int _i = 0; foreach (ITree o in this.odd_adr.OfType<ITree>()) { _n.Add(o.ToNode(new obvaRel.Xsd.Node { Name = "odd_adr", Label = "kontakty na oddělení A.2.3.6.4", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "Datový blok adresa a. Adresy a telekomunikační kontakty na uvedené oddělení. (požadované)", ValueObj = o, Index = _i, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx)); _i = _i + 1; } }
            _n.ValueObj = this;
            return _n;
        }
    }
}
