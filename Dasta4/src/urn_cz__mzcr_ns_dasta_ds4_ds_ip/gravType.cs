/*
 * Maps one gravType XML element to a bindable object: four attributes (typ, info_text, dat_ab,
 * ind_oprav_sd) and the child elements grav_tp (a list), dat_poc, autor, dat_vys, iid and gravAny.
 * Deserialize reads a reader positioned on the element, and Serialize writes the same members back
 * in the same order. Validate checks the schema facets and walks the children. GetActions and
 * ProcessDocumentAction diff two versions and replay the resulting actions. CopyTo, ToNode and
 * ToString copy or project the data. Every property setter raises change notifications and sets
 * each child's __Parent back to this object.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    #region Using Directives
    
using System = global::System;
    using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

    using global::System.Xml;
        using global::System.Xml.Serialization;

using global::System.Collections;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Linq;
using global::System.Reflection;
using global::System.Runtime.Serialization;
using global::System.Text.RegularExpressions;
using global::System.Threading;
using global::System.Xml.Serialization;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

using Group = global::System.Xml.Schema.XmlSchemaGroup;
using ComplexType = global::System.Xml.Schema.XmlSchemaComplexType;
using SimpleType = global::System.Xml.Schema.XmlSchemaSimpleType;
using Attribute = global::System.Xml.Schema.XmlSchemaAttribute;
using DataMemberAttribute = global::System.Runtime.Serialization.DataMemberAttribute;
using DataContractAttribute = global::System.Runtime.Serialization.DataContractAttribute;
using ValidationContext = global::obvaRel.Xsd.ValidationContext;
using Label = global::obvaRel.Util.FieldAttribute;
using BlockGraphic = global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType;
using global::obvaRel.Xsd.https___ezprava_net_xsd;

using global::System.ComponentModel.DataAnnotations;
using global::System.ComponentModel.DataAnnotations.Schema;
    #endregion

    [ System.Runtime.Serialization.DataContractAttribute(Name="gravType",Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [ Label(Label=@"*grav - gravidita",Description=@"Gravidita pacientky - základní informace.",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:gravType")]
    public class gravType 
        : 
        INativeSerializable
        , IValidatable
        , obvaRel.Xsd.IVersioned<gravType>
        , obvaRel.Xsd.IVersioned
        , IProcessActions
        , ITree
        , System.ComponentModel.INotifyPropertyChanged
        , System.ICloneable
        {
            /// <summary>
            /// Backing delegate for PropertyChanged. The add and remove accessors replace it with
            /// lock-free compare-and-swap loops, and NotifyPropertyChanged reads it.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Created on first read of AccessControl; there is no setter, so the instance stays the
        /// same once created.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        #region Constructors, destructors
        /// <summary>
        /// The parameterless constructor always starts with an empty grav_tp list, so code paths
        /// that use it, such as Clone and Deserialize, never see a null list.
        /// </summary>
        public gravType() 
        { 
            grav_tp = new System.ComponentModel.BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.grav_tpType>();
            this.InitDefaults();
        }
        /// <summary>
        /// Unlike the parameterless constructor, this overload leaves grav_tp null. GetActions
        /// relies on this to build an empty "original" that has no collection at all.
        /// </summary>
        public gravType(bool initDefaults)
        {
            if (initDefaults) this.InitDefaults();
        }
        /// <summary>
        /// Empty virtual hook that derived types can override to set default values. The
        /// constructors call it after grav_tp is set up, or only when initDefaults is true.
        /// </summary>
        public virtual void InitDefaults() 
        { 
        }
        #endregion
        #region Event handlers
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free subscribe: read the current delegate, combine it with the new handler, and
            // swap it in only if no other thread changed the field meanwhile; otherwise retry with
            // the value just seen. Delegate.Combine with a null first argument returns value, so
            // the first subscriber needs no special case.
            add
            {
                System.ComponentModel.PropertyChangedEventHandler v = _propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler w;
                do
                {
                    w = v;
                    System.ComponentModel.PropertyChangedEventHandler x = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(w, value);
                    v = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, x, w);
                }
                while (v != (object)w);
            }
            // Mirror of add: Delegate.Remove drops the last occurrence of the handler, and the
            // loop retries until the compare-and-swap succeeds against an unchanged field.
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler i = _propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler j;
                do
                {
                    j = i;
                    System.ComponentModel.PropertyChangedEventHandler k = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(j, value);
                    i = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, k, j);
                }
                while (i != (object)j);
            }
        }
        /// <summary>
        /// CallerMemberName fills propertyName when the caller omits it. The setters in this class
        /// pass the name explicitly anyway.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // An exception thrown by a subscriber is caught and written to Trace, so a faulty
            // handler cannot abort the setter. NotifyListener below still runs afterwards.
            try
            {
                if (_propertyChanged != null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch(global::System.Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        
        #region Serialization
        /// <summary>
        /// Writes only the attributes and child content, so the caller must already have opened the
        /// element; SerializeAsElement does that. Attributes come first because XmlWriter accepts
        /// attributes only before any child content is written. The element order matches the order
        /// Deserialize expects.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw) 
        {
            xw.WriteAttribute(typ, "typ");
            xw.WriteAttribute(info_text, "info_text");
            xw.WriteAttribute(dat_ab, "dat_ab");
            xw.WriteAttribute(ind_oprav_sd, "ind_oprav_sd");
            // Each list item becomes its own grav_tp element; an empty list writes nothing.
            if (grav_tp != null)
            {
                foreach(var c in grav_tp)
                    xw.WriteSerializableElement(c, "grav_tp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }
            // dat_poc is converted to its XML text only when it has a value; otherwise null is
            // passed on to WriteElement.
            xw.WriteElement(dat_poc == null ? null : XmlConvertAtomic.ToString(dat_poc), "dat_poc", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteSerializableElement(autor, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteSerializableElement(dat_vys, "dat_vys", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteSerializableElement(iid, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteSerializableElement(gravAny, "gravAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        /// <summary>
        /// Wraps Serialize in a gravType start and end tag in the ds_ip namespace. Use it when no
        /// enclosing element has been opened yet.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) 
        {
            xw.WriteStartElement("gravType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on the gravType start element and leaves it on the node after the
        /// matching end tag, or after the empty element. Problems are collected on the reader
        /// through AddException and Try rather than thrown here, so parsing goes on and returns a
        /// partly filled object.
        /// </summary>
        public static gravType Deserialize(XmlReaderEx xr) 
        {
            { /* attributes check */
                // Every attribute is checked against the expected set. The key is namespace plus
                // ":" plus local name, so the unqualified attribute typ gives the key ":typ".
                // Namespace declarations and xsi attributes are skipped, and any other attribute
                // is recorded as unexpected.
                if (xr.MoveToFirstAttribute())
                {
                    var expAttr = new HashSet<string> { /* specified */ ":typ", ":info_text", ":dat_ab", ":ind_oprav_sd" };
                    do
                    {
                        if (xr.NamespaceURI == "http://www.w3.org/2000/xmlns/") continue;
                        if (xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance") continue;
                        if (!expAttr.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                            xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 360 });
                    }
                    while (xr.MoveToNextAttribute());
                }
            }
            // Built with the parameterless constructor, so grav_tp starts empty and InitDefaults
            // has run before the parsed values overwrite anything.
            var o = new gravType();
            if (xr.MoveToAttribute( "typ", "")) xr.Try(() => o.typ = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 369);
            if (xr.MoveToAttribute( "info_text", "")) xr.Try(() => o.info_text = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 376);
            // dat_ab is parsed from the attribute text by TypeParser.ParseDateTime.
            if (xr.MoveToAttribute( "dat_ab", "")) xr.Try(() => o.dat_ab = (System.DateTime?) TypeParser.ParseDateTime(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 377);
            if (xr.MoveToAttribute( "ind_oprav_sd", "")) xr.Try(() => o.ind_oprav_sd = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 378);
            // Returns the reader from the last attribute to the element node, so IsEmptyElement
            // and Depth below refer to gravType itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Depth of the gravType element. The recovery loop below reads until it gets back
                // to this depth, which is the matching end tag.
                var outerDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // A fresh list is always assigned, even when no grav_tp child is present, so a
                // parsed object has a non-null, possibly empty grav_tp.
                var _gxgrav_tp = new System.ComponentModel.BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.grav_tpType> ();
                // Children are matched in a fixed sequence: any number of grav_tp, then at most
                // one each of dat_poc, autor, dat_vys, iid and gravAny. Each check runs only once,
                // so an element out of this order is not matched and falls through to the
                // end-element check.
                while (grav_tpType.CanDeserialize(xr, "grav_tp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) 
                {
                    _gxgrav_tp.Add(urn_cz__mzcr_ns_dasta_ds4_ds_ip.grav_tpType.Deserialize(xr));
                }
                o.grav_tp = _gxgrav_tp;
                // dat_poc is read only when SkipNill returns false; otherwise the element is left
                // unparsed.
                if (xr.IsElement("dat_poc", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.dat_poc = Date.Parse(xr.ReadElementContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 363);
                if (urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.CanDeserialize(xr, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.autor = urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.Deserialize(xr);
                if (urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_vys", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_vys = urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                if (iidType.CanDeserialize(xr, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.iid = iidType.Deserialize(xr);
                if (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "gravAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.gravAny = urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                
                // After the known children the reader should be on the closing tag. Anything else
                // is recorded as unexpected, and the rest of the content is skipped by reading
                // until the depth returns to outerDepth.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 360 });
                
                    while(xr.Read() && xr.Depth != outerDepth) { }
                }
            }
            else xr.ObjectParsingStart(o);
            // Consumes the end tag, or the empty element itself, so the caller continues at the
            // next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// True only when the current node is a start element whose local name and namespace both
        /// match. Callers use it to decide whether the next child belongs to a given member.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (
	               (xr.NamespaceURI == ns) 
	            && (xr.LocalName == localName)
	            && (xr.NodeType == XmlNodeType.Element));
        }
        #endregion
        #region Validation
        /// <summary>
        /// When a derived class calls this with calledFromDerived set to true, the OnBeforeValidate
        /// and ctx.Validate hooks are skipped, so they fire once for the outermost type. Child
        /// elements are validated first, then the attributes. index is not used in this method.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) 
        {
            if (!calledFromDerived) ctx.OnBeforeValidate( this, path, anonymous);
            ValidateGrav_tp(ctx, path);
            ValidateDat_poc(ctx, path);
            ValidateAutor(ctx, path);
            ValidateDat_vys(ctx, path);
            ValidateIid(ctx, path);
            ValidateGravAny(ctx, path);
            ValidateTyp(ctx, path);
            ValidateInfo_text(ctx, path);
            ValidateDat_ab(ctx, path);
            ValidateInd_oprav_sd(ctx, path);
            if (!calledFromDerived) ctx.Validate( this, path, anonymous);
        }
        #region Validate Property grav_tp
        /// <summary>
        /// Items are validated with a one-based position in the path but a zero-based index
        /// argument. Example: path "a" gives "a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}grav_tp[1]" with
        /// index 0 for the first item; a null path drops the "a/" prefix.
        /// </summary>
        public void ValidateGrav_tp(ValidationContext ctx, string path = null) 
        {
            if (grav_tp != null && Enumerable.Count(grav_tp) > 0)
            {
                var i = 0;
                foreach (var item in grav_tp)
                {
                    item.Validate(ctx, (path == null ? "" : path + "/" ) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}grav_tp[" + (i + 1) + "]", false, index : i);
                    i++;
                }
            }
        }
        #endregion
        #region Validate Property dat_poc
        public void ValidateDat_poc(ValidationContext ctx, string path = null) 
        {
            if (dat_poc.HasValue)
            {
            }
        }
        #endregion
        #region Validate Property autor
        /// <summary>
        /// The autor child is validated only when present; a missing autor adds no violation here.
        /// </summary>
        public void ValidateAutor(ValidationContext ctx, string path = null) 
        {
            if (autor != null)
            {
                autor.Validate(ctx, (path == null ? "" : path + "/" ) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor", false);
            }
        }
        #endregion
        #region Validate Property dat_vys
        public void ValidateDat_vys(ValidationContext ctx, string path = null) 
        {
            if (dat_vys != null)
            {
                dat_vys.Validate(ctx, (path == null ? "" : path + "/" ) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vys", false);
            }
        }
        #endregion
        #region Validate Property iid
        public void ValidateIid(ValidationContext ctx, string path = null) 
        {
            if (iid != null)
            {
                iid.Validate(ctx, (path == null ? "" : path + "/" ) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}iid", false);
            }
        }
        #endregion
        #region Validate Property gravAny
        public void ValidateGravAny(ValidationContext ctx, string path = null) 
        {
            if (gravAny != null)
            {
                gravAny.Validate(ctx, (path == null ? "" : path + "/" ) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}gravAny", false);
            }
        }
        #endregion
        #region Validate Property typ
        public void ValidateTyp(ValidationContext ctx, string path = null) 
        {
            
            if (typ != null)
            {
                var arrValues_typ = new string [] {"U","N","T","A","G"};
                if (!arrValues_typ.Contains(typ??"")) ctx.AddViolation(new SchemaViolation(path+@"[@typ]","Enumeration","new []{\"U\", \"N\", \"T\", \"A\", \"G\"}",typ,typ){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 369});
                if (!(typ.Length == 1)) ctx.AddViolation(new SchemaViolation(path+@"[@typ]","Length","1",typ.Length,typ){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 369});
            }
            else 
            {
                ctx.AddViolation(new SchemaViolation(path+@"[@typ]","Required",null,null,null){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 369});
            }
        }
        #endregion
        #region Validate Property info_text
        /// <summary>
        /// info_text is optional, so null adds nothing. Otherwise its length must be from 1 to 250:
        /// "" adds MinLength, and a 251-character string adds MaxLength.
        /// </summary>
        public void ValidateInfo_text(ValidationContext ctx, string path = null) 
        {
            if (info_text != null)
            {
                if (info_text.Length < 1) ctx.AddViolation(new SchemaViolation(path+@"[@info_text]","MinLength","1",info_text.Length,info_text){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 376});
                if (info_text.Length > 250) ctx.AddViolation(new SchemaViolation(path+@"[@info_text]","MaxLength","250",info_text.Length,info_text){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 376});
            }
        }
        #endregion
        #region Validate Property dat_ab
        public void ValidateDat_ab(ValidationContext ctx, string path = null) 
        {
            if (dat_ab.HasValue)
            {
            }
        }
        #endregion
        #region Validate Property ind_oprav_sd
        /// <summary>
        /// Same scheme as typ. ind_oprav_sd is required, must be one of the seven listed codes and
        /// must be exactly one character long.
        /// </summary>
        public void ValidateInd_oprav_sd(ValidationContext ctx, string path = null) 
        {
            
            if (ind_oprav_sd != null)
            {
                var arrValues_ind_oprav_sd = new string [] {"N","E","S","U","Z","P","B"};
                if (!arrValues_ind_oprav_sd.Contains(ind_oprav_sd??"")) ctx.AddViolation(new SchemaViolation(path+@"[@ind_oprav_sd]","Enumeration","new []{\"N\", \"E\", \"S\", \"U\", \"Z\", \"P\", \"B\"}",ind_oprav_sd,ind_oprav_sd){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 378});
                if (!(ind_oprav_sd.Length == 1)) ctx.AddViolation(new SchemaViolation(path+@"[@ind_oprav_sd]","Length","1",ind_oprav_sd.Length,ind_oprav_sd){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 378});
            }
            else 
            {
                ctx.AddViolation(new SchemaViolation(path+@"[@ind_oprav_sd]","Required",null,null,null){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 378});
            }
        }
        #endregion
        #endregion
        #region .NET Object model
        
        /// <summary>
        /// Plain stored value excluded from XML serialization and from database mapping; nothing
        /// else in this class reads it.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public BlockGraphic Block 
        {
            get => _Block;
            set => _Block = value;
        }
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        [XmlIgnore]
        [NotMapped]
        
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            // Creates the AccessControl instance on first access, so the getter never returns
            // null.
            get
            {
                return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        [NotMapped]
        [XmlIgnore]
        
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            // Lazily created the same way as AccessControl, and independent of it.
            get
            {
                return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        /// <summary>
        /// Applies one change produced by GetActions, chosen by action.Path. A null path is treated
        /// as "" and, like any unknown path, matches no case and is ignored.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            switch(action.Path ?? "")
            {
                
                case "grav_tp": { 
                    // Insert appends all carried values. Delete finds the single current item that
                    // produces no actions when diffed against the recorded previous value, i.e. an
                    // equal item, and removes it. Single throws if none or more than one item
                    // matches. Other action kinds are ignored for this path.
                    if (action.ActionKind == "insert") grav_tp.AddRange(action.GetValues<grav_tpType>());
                    else if (action.ActionKind == "delete")
                    {
                        var val = (grav_tpType)action.PrevValue._choice_0.AnyValue[0];
                        var item = grav_tp.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
                        grav_tp.Remove(item);
                    }
                    break;
                }
                case "gravAny": { 
                    // Object members accept delete (set null), set (replace) or update (apply the
                    // child blocks to the current instance). Any other kind throws.
                    if (action.ActionKind == "delete") gravAny = null;
                    else if (action.ActionKind == "set") gravAny= action.GetValue<AnyType>();
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<AnyType>(action.ChildBlocks, gravAny);
                    else throw new System.Exception("Invalid action kind: " + action.ActionKind);
                    break;
                }
                case "dat_poc": {
                    // Value members take the new value straight from action.Value whatever the
                    // ActionKind is, so a delete-style action simply assigns whatever value it
                    // carries.
                    dat_poc = action.Value._choice_0.DateValue;break;
                }
                case "dat_vys": { 
                    if (action.ActionKind == "delete") dat_vys = null;
                    else if (action.ActionKind == "set") dat_vys= action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, dat_vys);
                    else throw new System.Exception("Invalid action kind: " + action.ActionKind);
                    break;
                }
                case "dat_ab": {
                    dat_ab = action.Value._choice_0.DateTimeValue;break;
                }
                case "autor": { 
                    if (action.ActionKind == "delete") autor = null;
                    else if (action.ActionKind == "set") autor= action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>();
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action.ChildBlocks, autor);
                    else throw new System.Exception("Invalid action kind: " + action.ActionKind);
                    break;
                }
                case "iid": { 
                    if (action.ActionKind == "delete") iid = null;
                    else if (action.ActionKind == "set") iid= action.GetValue<iidType>();
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<iidType>(action.ChildBlocks, iid);
                    else throw new System.Exception("Invalid action kind: " + action.ActionKind);
                    break;
                }
                case "info_text": {
                    info_text = action.Value._choice_0.StringValue;break;
                }
                case "ind_oprav_sd": {
                    ind_oprav_sd = action.Value._choice_0.StringValue;break;
                }
                case "typ": {
                    typ = action.Value._choice_0.StringValue;break;
                }
            }
        }
        /// <summary>
        /// Untyped entry point for the diff. A non-null argument that is not a gravType throws
        /// InvalidCastException, while null passes through to the creation path.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (gravType)newVersion);
        }
        /// <summary>
        /// Lists the actions that turn this object into newVersion. A null newVersion means
        /// "describe creating this object": a create action is added, then a bare instance with
        /// null members is diffed against this, so every set member shows up as a change.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, gravType newVersion)
        {
            var res = new List<DocumentAction>();
            var original = this;
            if (newVersion == null)
            {
                original = new gravType(false);
                newVersion = this;
                res.AddCreateAction(this);
                res.AddRange(original.GetActions(ctx, newVersion));
                return res;
            }
            
            // The collection diff is always delegated, even when both lists are null or empty.
            res.AddObjectCollectionUpdate(ctx, "grav_tp", original.grav_tp, newVersion.grav_tp);
            if (original.dat_poc != newVersion.dat_poc) res.AddUpdate("dat_poc", original.dat_poc, newVersion.dat_poc);
            // Object members are diffed only when at least one side is non-null, because two nulls
            // cannot differ.
            if (original.autor != null || newVersion.autor != null) res.AddObjectUpdate(ctx, "autor", original.autor, newVersion.autor);
            if (original.dat_vys != null || newVersion.dat_vys != null) res.AddObjectUpdate(ctx, "dat_vys", original.dat_vys, newVersion.dat_vys);
            if (original.iid != null || newVersion.iid != null) res.AddObjectUpdate(ctx, "iid", original.iid, newVersion.iid);
            if (original.gravAny != null || newVersion.gravAny != null) res.AddObjectUpdate(ctx, "gravAny", original.gravAny, newVersion.gravAny);
            // Strings and nullable values are compared by value. Example: typ "N" in this object
            // and "G" in newVersion yields one typ update from "N" to "G".
            if (original.typ != newVersion.typ) res.AddUpdate("typ", original.typ, newVersion.typ);
            if (original.info_text != newVersion.info_text) res.AddUpdate("info_text", original.info_text, newVersion.info_text);
            if (original.dat_ab != newVersion.dat_ab) res.AddUpdate("dat_ab", original.dat_ab, newVersion.dat_ab);
            if (original.ind_oprav_sd != newVersion.ind_oprav_sd) res.AddUpdate("ind_oprav_sd", original.ind_oprav_sd, newVersion.ind_oprav_sd);
            return res;
        }
        [XmlElement( ElementName="grav_tp")]
        [ DataMemberAttribute(Name="grav_tp")]
        [ Label(Label=@"předpokládaný termín porodu a způsob jeho určení",Description=@"pokyny: může být sdělováno více termínů dle způsobů určení",Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:gravType:grav_tp")]
        public System.ComponentModel.BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.grav_tpType> grav_tp 
        {
            get 
            { 
                return _grav_tp;
            }
            // Assigning the same list instance does nothing. A new list has __Parent set on every
            // existing item and gets a ListChanged handler. That handler parents each added item,
            // looking it up through this property, and reports every list change to NotifyListener
            // only, not to PropertyChanged.
            set
            {
                if (!object.ReferenceEquals(_grav_tp, value))
                {
                    _grav_tp = value;
                    if (value != null)
                    {
                        foreach (var item in value)
                        {
                            item.__Parent = this;
                        }
                        value.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e) 
                        {
                            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
                            {
                                if (grav_tp[e.NewIndex] != null)
                                {
                                    grav_tp[e.NewIndex].__Parent  = this;
                                }
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("grav_tp"));
                        };
                    }
                    // PropertyChanged fires only for replacing the whole list; changes inside the
                    // list reach only the listener above.
                    NotifyPropertyChanged("grav_tp");
                }
            }
        }
        protected System.ComponentModel.BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.grav_tpType> _grav_tp;
        
        [XmlElement( ElementName="dat_poc")]
        [ Label(Label=@"den početí",Description=@"poznámky: přesné nebo přibližné datum, slouží k určení stupně těhotenství pro potřebu lab. vyšetření",Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:gravType:dat_poc")]
        [ DataMemberAttribute(Name="dat_poc")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_poc
        {
            get 
            { 
                return _dat_poc;
            }
            set
            {
                // Nullable comparison: null to null, or the same date, raises no notification.
                if (value != _dat_poc)
                {
                    _dat_poc = value;
                    NotifyPropertyChanged("dat_poc");
                }
            }
        }
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_poc;
        
        [XmlElement( ElementName="autor")]
        [ Label(Label=@"autor vložení údaje",Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBGH.htm#autor_pok"">autor - pokyny</a>",Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:gravType:autor")]
        [ DataMemberAttribute(Name="autor")]
        public urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor 
        {
            get 
            { 
                return _autor;
            }
            set
            {
                // Compared by reference, so assigning an equal but different instance still counts
                // as a change. The new child gets this object as its __Parent; the previous
                // child's __Parent is left as it was.
                if (!object.ReferenceEquals(_autor, value))
                {
                    _autor = value;
                    if (value != null) value.__Parent = this;

                    NotifyPropertyChanged("autor");
                }
            }
        }
        protected urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType _autor;
        
        [XmlElement( ElementName="dat_vys")]
        [ Label(Label=@"datum posledního vyšetření",Description="",Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:gravType:dat_vys")]
        [ DataMemberAttribute(Name="dat_vys")]
        public urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_vys 
        {
            get 
            { 
                return _dat_vys;
            }
            set
            {
                if (!object.ReferenceEquals(_dat_vys, value))
                {
                    _dat_vys = value;
                    if (value != null) value.__Parent = this;

                    NotifyPropertyChanged("dat_vys");
                }
            }
        }
        protected urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_vys;
        
        [XmlElement( ElementName="iid")]
        [ Label(Label=@"instance identifikátor",Description=@"pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele",Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:gravType:iid")]
        [ DataMemberAttribute(Name="iid")]
        public urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType iid 
        {
            get 
            { 
                return _iid;
            }
            set
            {
                if (!object.ReferenceEquals(_iid, value))
                {
                    _iid = value;
                    if (value != null) value.__Parent = this;

                    NotifyPropertyChanged("iid");
                }
            }
        }
        protected urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType _iid;
        
        [XmlElement( ElementName="gravAny")]
        [ Label(Label=@"firemní blok",Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>",Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:gravType:gravAny")]
        [ DataMemberAttribute(Name="gravAny")]
        public urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType gravAny 
        {
            get 
            { 
                return _gravAny;
            }
            set
            {
                if (!object.ReferenceEquals(_gravAny, value))
                {
                    _gravAny = value;
                    if (value != null) value.__Parent = this;

                    NotifyPropertyChanged("gravAny");
                }
            }
        }
        protected urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _gravAny;
        
        [XmlAttribute( AttributeName="typ")]
        [ Label(Label=@"typ informace",Enumeration=new string[]{@"U",@"N",@"T",@"A",@"G"},Length=1,Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBGH.htm#typ_pok"">typ - pokyny</a>",Required=true,Optional=false, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:gravType:typ")]
        [MaxLength(1)]
        [ DataMemberAttribute(Name="typ")]
        public string typ 
        {
            get 
            { 
                return _typ;
            }
            set
            {
                // typ_RefResolver is computed from _typ, so it is announced as changed together
                // with typ.
                if (value != _typ)
                {
                    _typ = value;
                    NotifyPropertyChanged("typ");
                    NotifyPropertyChanged("typ_RefResolver");
                }
            }
        }
        protected string _typ;
        
        [XmlAttribute( AttributeName="info_text")]
        [ Label(Label=@"doplňující informace a poznámky",MinLength=1,MaxLength=250,Description=@"pokyny: uvádějí se další klinicky významné informace;",Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:gravType:info_text")]
        [MaxLength(250)]
        [ DataMemberAttribute(Name="info_text")]
        public string info_text 
        {
            get 
            { 
                return _info_text;
            }
            set
            {
                if (value != _info_text)
                {
                    _info_text = value;
                    NotifyPropertyChanged("info_text");
                }
            }
        }
        protected string _info_text;
        
        [XmlAttribute( AttributeName="dat_ab")]
        [ Label(Label=@"datum a čas aktualizace údaje",Description=@"pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení",Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:gravType:dat_ab")]
        [ DataMemberAttribute(Name="dat_ab")]
        public System.Nullable<System.DateTime> dat_ab
        {
            get 
            { 
                return _dat_ab;
            }
            set
            {
                if (value != _dat_ab)
                {
                    _dat_ab = value;
                    NotifyPropertyChanged("dat_ab");
                }
            }
        }
        protected System.Nullable<System.DateTime> _dat_ab;
        
        [XmlAttribute( AttributeName="ind_oprav_sd")]
        [ Label(Label=@"indikace opravného sdělení",Enumeration=new string[]{@"N",@"E",@"S",@"U",@"Z",@"P",@"B"},Length=1,Description=@"",Required=true,Optional=false, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:gravType:ind_oprav_sd")]
        [MaxLength(1)]
        [ DataMemberAttribute(Name="ind_oprav_sd")]
        public string ind_oprav_sd 
        {
            get 
            { 
                return _ind_oprav_sd;
            }
            // As with typ, the derived ind_oprav_sd_RefResolver is announced together with
            // ind_oprav_sd.
            set
            {
                if (value != _ind_oprav_sd)
                {
                    _ind_oprav_sd = value;
                    NotifyPropertyChanged("ind_oprav_sd");
                    NotifyPropertyChanged("ind_oprav_sd_RefResolver");
                }
            }
        }
        protected string _ind_oprav_sd;
        
        [NotMapped]
        [XmlIgnore]
        
        [Label(Required=true ,Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:gravType:typ_RefResolver")]
        [DataMemberAttribute(Name="typ_RefResolver")]
        [XmlElement(ElementName="typ_RefResolver")]
        public  string typ_RefResolver 
        {
            // Read-only text derived from _typ for each of the five codes that ValidateTyp
            // accepts. Returns null for null or any other value.
            get
            {
                if (this._typ == "U") return "neznámá informace (anamnéza není známa, informace nedostupná - tj. pacientka může a nemusí být gravidní)";
                if (this._typ == "N") return "není gravidní";
                if (this._typ == "T") return "utajená informace";
                if (this._typ == "A") return "pacientka je gravidní, předpokládaný termín porodu a den početí nejsou uvedeny (nezjištěno, neznámé)";
                if (this._typ == "G") return "pacientka je gravidní, předpokládaný termín porodu nebo den početí je uveden (jsou uvedeny)";
                return null;
            }
        }
        
        [Label(Required=true ,Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:gravType:ind_oprav_sd_RefResolver")]
        [XmlElement(ElementName="ind_oprav_sd_RefResolver")]
        [NotMapped]
        [XmlIgnore]
        [DataMemberAttribute(Name="ind_oprav_sd_RefResolver")]
        public  string ind_oprav_sd_RefResolver 
        {
            // Maps only the codes N, E and S to a description and returns null for every other
            // value, including null.
            get
            {
                if (this._ind_oprav_sd == "N") return "nejedná se o opravu";
                if (this._ind_oprav_sd == "E") return "sděluje se opětovně, jedná se o opravu původního chybného sdělení";
                if (this._ind_oprav_sd == "S") return "původní sdělení stornovat! (bez dodání nové hodnoty)";
                return null;
            }
        }
        
        [Label(Required=true ,Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:gravType:__Parent")]
        [XmlIgnore]
        [DataMemberAttribute(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        [NotMapped]
        public object __Parent 
        {
            // Set by the setters and the grav_tp list handler of the owning object to point back
            // at it. Typed as object so any kind of container can be stored.
            get => _Parent;
            set => _Parent = value;
        }
        private object _Parent;
        /// <summary>
        /// Deep copy into dest using a shared context. If dest is already in ctx.DestInstances, the
        /// method returns at once, which stops infinite recursion when the same instance is reached
        /// twice or the graph has a cycle.
        /// </summary>
        public gravType CopyTo(gravType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // grav_tp is copied only when it has items. For a null or empty source, dest.grav_tp
            // keeps whatever list it already had, unlike the object members below, which are set
            // to null.
            if (grav_tp != null && grav_tp.Any())
                dest.grav_tp = new BindingList<grav_tpType>(grav_tp.Select(o => o.CopyTo(ctx.GetInstance<grav_tpType>(o), ctx)).ToList());
            // Each child is copied into the instance that ctx.GetInstance supplies for that source
            // object, so a source child shared by several parents maps to one destination object.
            if (autor != null)
                dest.autor = autor.CopyTo(ctx.GetInstance<autorType>(autor), ctx);
            else dest.autor = null;
            if (dat_vys != null)
                dest.dat_vys = dat_vys.CopyTo(ctx.GetInstance<dat_xxType>(dat_vys), ctx);
            else dest.dat_vys = null;
            if (iid != null)
                dest.iid = iid.CopyTo(ctx.GetInstance<iidType>(iid), ctx);
            else dest.iid = null;
            if (gravAny != null)
                dest.gravAny = gravAny.CopyTo(ctx.GetInstance<AnyType>(gravAny), ctx);
            else dest.gravAny = null;
            // Hook that runs after all members have been copied, so it sees the finished
            // destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// A new gravType with its empty list, copied into through a new context, so nothing is
        /// shared with earlier copies.
        /// </summary>
        public object Clone() { return CopyTo(new gravType(), new MappingContext()); }
        /// <summary>
        /// Copies only the value-like members: dates by value, and strings by reference, which is
        /// harmless since strings are immutable. Child objects and the list are left to CopyTo.
        /// </summary>
        public gravType CopyToAtomic(gravType dest) 
        {
            dest.dat_poc = dat_poc;
            dest.typ = typ;
            dest.info_text = info_text;
            dest.dat_ab = dat_ab;
            dest.ind_oprav_sd = ind_oprav_sd;
            return dest;
        }
        
        /// <summary>
        /// Joins the non-empty text of each member with ", ", in the order the elements are
        /// written, followed by the attributes. Example: only typ "G" and ind_oprav_sd "N" set
        /// gives "G, N". Null members and an empty list produce "" and are dropped.
        /// </summary>
        public override string ToString() 
        {
            string[] x = new string [] { grav_tp==null?"":grav_tp.Select(o => ""+o).Join(", "),""+dat_poc, ""+autor, ""+dat_vys, ""+iid, ""+gravAny, typ ?? "", info_text ?? "", ""+dat_ab, ind_oprav_sd ?? "" };
            return x.Where(o => o != "").Join(", ");
        }
        /// <summary>
        /// Builds a display tree for this object. When no context is passed, a new one is created,
        /// and when no node is passed, a node named gravType is created.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) 
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "gravType" };
            Node tn;
            // When this object already has a node in the context, only its children are copied
            // into _n and the walk stops. Registering the node before visiting the children below
            // makes a repeated or cyclic reference land here instead of recursing forever.
            if (ctx.TryGetNode(this, out tn))
            { 
                _n.AddChildrenFromTypeNode(tn);
                return _n;
            }
            ctx.AddNode(this, _n);
            string value;
            // Attributes are added only when non-null. typ and ind_oprav_sd are marked MinOccurs 1
            // because the schema requires them.
            if (typ!=null)
            {
                value = typ; _n.Add(new Node {Name="typ", Label="typ informace",DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGH.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGH.htm#typ_pok\">typ - pokyny</a>", Value = (value ?? ""), ValueObj = value ?? "", MinOccurs = 1, MaxOccurs = 1});
            }
            if (info_text!=null) _n.Add(new Node {Name="info_text", Label="doplňující informace a poznámky",DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGH.htm", Description = "pokyny: uvádějí se další klinicky významné informace;", Value = (info_text??""), ValueObj = info_text, MinOccurs = 0, MaxOccurs = 1});
            if (dat_ab!=null) _n.Add(new Node {Name="dat_ab", Label="datum a čas aktualizace údaje",DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGH.htm", Description = "pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", Value = ""+dat_ab, ValueObj = dat_ab, MinOccurs = 0, MaxOccurs = 1});
            if (ind_oprav_sd!=null)
            {
                value = ind_oprav_sd; _n.Add(new Node {Name="ind_oprav_sd", Label="indikace opravného sdělení",DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGH.htm", Value = (value ?? ""), ValueObj = value ?? "", MinOccurs = 1, MaxOccurs = 1});
            }
            if (grav_tp != null)
            {
                var i = 0;
                // Items that do not implement ITree are skipped, yet i counts only the items that
                // are added, so Index is the position among added items.
                foreach (ITree it in grav_tp.OfType<ITree>())
                {
                    _n.Add(it.ToNode(new Node {Name = "grav_tp", Label="předpokládaný termín porodu a způsob jeho určení",DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAZC.htm", Description = "pokyny: může být sdělováno více termínů dle způsobů určení", ValueObj = it, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                    i++;
                }
            }
            if (dat_poc!=null) _n.Add(new Node {Name="dat_poc", Label="den početí",DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGH.htm", Description = "poznámky: přesné nebo přibližné datum, slouží k určení stupně těhotenství pro potřebu lab. vyšetření", Value = ""+dat_poc, ValueObj = dat_poc, MinOccurs = 0, MaxOccurs = 1});
            if (autor!= null) _n.Add(autor.ToNode(new Node {Name="autor", Label="autor vložení údaje",DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGH.htm#autor_pok\">autor - pokyny</a>", ValueObj = autor, MinOccurs = 0, MaxOccurs = 1}, ctx));
            if (dat_vys!= null) _n.Add(dat_vys.ToNode(new Node {Name="dat_vys", Label="datum posledního vyšetření",DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", ValueObj = dat_vys, MinOccurs = 0, MaxOccurs = 1}, ctx));
            if (iid!= null) _n.Add(iid.ToNode(new Node {Name="iid", Label="instance identifikátor",DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAZY.htm", Description = "pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", ValueObj = iid, MinOccurs = 0, MaxOccurs = 1}, ctx));
            if (gravAny!= null) _n.Add(gravAny.ToNode(new Node {Name="gravAny", Label="firemní blok",DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = gravAny, MinOccurs = 0, MaxOccurs = 1}, ctx));
            // The two derived text nodes are always added, even when their value is null, in which
            // case Value is "".
            _n.Add(new Node { Name="typ_RefResolver", Label=@"typ_RefResolver", Value = (typ_RefResolver??""), ValueObj = typ_RefResolver, MinOccurs=1, MaxOccurs=1}); 
            _n.Add(new Node { Name="ind_oprav_sd_RefResolver", Label=@"ind_oprav_sd_RefResolver", Value = (ind_oprav_sd_RefResolver??""), ValueObj = ind_oprav_sd_RefResolver, MinOccurs=1, MaxOccurs=1}); 
            // Points the finished node back at this object before returning it.
            _n.ValueObj = this;
            return _n;
        }
        #endregion
        
    }
}
