/*
 * Holds one anam_infcType record of the ds_ip namespace. It has two optional dat_xxType blocks
 * (infc_dat_od, infc_dat_do), a required string infc_stat_text, a list of short code strings
 * infc_stat_kod and an optional infc_koment. Serialize and Deserialize write and read these child
 * elements in one fixed order, and Validate reports missing text and bad code lengths to a
 * ValidationContext. GetActions compares this instance with a newer one to build change actions,
 * and ProcessDocumentAction applies such actions by field path. Setters raise PropertyChanged and
 * link child blocks back through __Parent, while CopyTo, ToNode and ToString walk the same fields
 * to copy, build a tree and make text.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using ValidationContext = obvaRel.Xsd.ValidationContext;


namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    /// <summary>
    /// The DataContract name and namespace are the same element name and namespace that
    /// SerializeAsElement writes.
    /// </summary>
    [DataContract(Name="anam_infcType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [Field(Label="*anam_infc - anamnéza - cestovatelská anamnéza", Description="Anamnéza - cestovatelská anamnéza - A.2.6.1.5.2", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infcType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    public class anam_infcType : INativeSerializable, IValidatable, IVersioned<anam_infcType>, INotifyPropertyChanged, IProcessActions, ITree, ICloneable
    {
        #region Fields
        /// <summary>
        /// Backing delegate for PropertyChanged. The event accessors below change it only through
        /// compare-and-swap loops.
        /// </summary>
        private PropertyChangedEventHandler _PropertyChanged;
        /// <summary />
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler d;
                var c = _PropertyChanged;
                do {
                    d = c;
                    // CompareExchange stores the combined delegate only if the field still holds
                    // d. If another thread changed it in between, c comes back different, and the
                    // loop retries with the fresh value instead of losing that subscription.
                    c = Interlocked.CompareExchange(ref _PropertyChanged, (PropertyChangedEventHandler)Delegate.Combine(d, value), d);
                } while (c != (object)d);
            }
            remove {
                PropertyChangedEventHandler d;
                var c = _PropertyChanged;
                do {
                    d = c;
                    // Same lock-free retry as in add, but removing the handler from whatever list
                    // is current.
                    c = Interlocked.CompareExchange(ref _PropertyChanged, (PropertyChangedEventHandler)Delegate.Remove(d, value), d);
                } while (c != (object)d);
            }
        }
        /// <summary />
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // A throwing handler is traced and swallowed, so the setter that called this does not
            // fail and NotifyListener below still runs.
            try {
                // The field is null when nobody has subscribed.
                if (_PropertyChanged != null) 
                	_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch(Exception x){
                Trace.WriteLine(x.ToString());
            }
            
            // Runs whether or not there are subscribers, with new event args carrying the same
            // property name.
            this.NotifyListener(  new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Created on first read of AccessControl, so that getter never returns null.
        /// </summary>
        AccessControl _AccessControl;
        /// <summary />
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl{get{return _AccessControl ?? (_AccessControl = new AccessControl());}}
        /// <summary>
        /// A separate lazily created instance from AccessControl, also never null once read.
        /// </summary>
        AccessControl _AccessControlPrev;
        /// <summary />
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev{get{return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());}}
        /// <summary />
        protected urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _infc_dat_od; //Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}infc_dat_od
        /// <summary />
        protected urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _infc_dat_do; //Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}infc_dat_do
        /// <summary />
        protected string _infc_stat_text; //Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}infc_stat_text
        /// <summary />
        protected BindingList<string> _infc_stat_kod = new BindingList<string>(); //Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}infc_stat_kod
        /// <summary />
        protected string _infc_koment; //Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}infc_koment
        /// <summary />
        private BlockType _Block;
        /// <summary />
        [NotMapped]
        [XmlIgnore]
        public BlockType Block {get{return _Block;} set{_Block = value;}}
        /// <summary>
        /// Owner of this object. Exposed as __Parent, and set by a parent's setter the same way
        /// this class sets it on its dat_xxType children.
        /// </summary>
        private object _Parent;

        #endregion
        #region Constructors
        /// <summary />
        public anam_infcType()
        {
            // The parameterless constructor always runs InitDefaults, which is empty here but
            // virtual.
            InitDefaults();
        }
        /// <summary />
        public anam_infcType(bool initDefaults)
        {
            // Passing false skips InitDefaults. GetActions uses this to get a bare baseline to
            // diff against.
            if (initDefaults) InitDefaults();
        }
        /// <summary />
        public virtual void InitDefaults()
        {
        }
        #endregion
        #region Methods
        /// <summary />
        public virtual void Serialize(XmlWriter xw)
        {
            // The write order here must match the order Deserialize reads in, because reading
            // checks each child only once and in sequence.
            XmlUtil.WriteSerializableElement(xw, infc_dat_od, "infc_dat_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, infc_dat_do, "infc_dat_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteElement(xw, infc_stat_text, "infc_stat_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // Each code goes out as its own repeated infc_stat_kod element, in list order.
            if (infc_stat_kod != null)
            	foreach (var o in infc_stat_kod) {
            		XmlUtil.WriteElement(xw, o, "infc_stat_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            	}
            XmlUtil.WriteElement(xw, infc_koment, "infc_koment", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <summary />
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // Wraps the child elements in an element named after the type itself.
            xw.WriteStartElement("anam_infcType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary />
        public static anam_infcType Deserialize(XmlReaderEx xr)
        {
        	// If the element has attributes, the first one is recorded as unexpected unless it is
        	// a namespace declaration or in the XML Schema instance namespace. Parsing goes on
        	// either way.
        	if(xr.MoveToFirstAttribute()) {
           		if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"){
           			xr.AddException(new UnexpectedAttributeException(xr){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2663});
           		}
           	}
            var o = new anam_infcType();
            // Returns the reader from the attribute to the element, so that IsEmptyElement and
            // Depth describe the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
			{
				// Remembered so that the recovery loop below can skip forward to this element's
				// own end tag.
				var startDepth = xr.Depth;
				xr.ObjectParsingStart(o);
                // Moves onto the first child node.
                xr.Read();
                // Each optional child is taken only if the reader is on it right now. A child that
                // comes out of order is not read here and ends up at the check below.
                if (urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "infc_dat_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.infc_dat_od = urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                if (urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "infc_dat_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.infc_dat_do = urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                // The text is read only when SkipNill returns false. Try runs the read with this
                // schema location for error reporting.
                if (xr.IsElement("infc_stat_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                	xr.Try(() => o.infc_stat_text = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2667);
                // Gathers consecutive infc_stat_kod elements. With none present, the property gets
                // an empty list, not null.
                var infc_stat_kod = new BindingList<string>();
                while (xr.IsElement("infc_stat_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                	infc_stat_kod.Add(xr.ReadElementContentAsString());
                o.infc_stat_kod = infc_stat_kod.ToBindingList();
                if (xr.IsElement("infc_koment", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                	xr.Try(() => o.infc_koment = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2669);
                // Anything other than the end tag at this point is an unexpected node. It is
                // recorded, and the rest of the element's content is skipped.
                if (xr.NodeType != XmlNodeType.EndElement) {
                 	xr.AddException(new UnexpectedNodeException(xr){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2663});
                    // Reads until depth returns to startDepth, which is this element's end tag.
                    while (xr.Read() && xr.Depth != startDepth){ }
                }
            }
            else xr.ObjectParsingStart(o);
            // Consumes the end tag, or the empty element itself, so the caller's reader sits after
            // this object.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary />
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Matches only a start element with both the given local name and namespace. End tags
            // and text never match.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        /// <summary />
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // A derived class passes calledFromDerived=true, so the before and after hooks on ctx
            // run once per object, not once per class level.
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            
            // Fields are checked in schema order, so violations are reported in that order.
            ValidateInfc_dat_od(ctx, path);
            ValidateInfc_dat_do(ctx, path);
            ValidateInfc_stat_text(ctx, path);
            ValidateInfc_stat_kod(ctx, path);
            ValidateInfc_koment(ctx, path);
            
            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        /// <summary />
        public void ValidateInfc_dat_od(ValidationContext ctx, string path = null)
        {
            if (infc_dat_od != null) {
                // The child path is path + "/" + the qualified name, or just the qualified name
                // when path is null.
                infc_dat_od.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}infc_dat_od", false, false, 0);
            }
        }
        /// <summary />
        public void ValidateInfc_dat_do(ValidationContext ctx, string path = null)
        {
            if (infc_dat_do != null) {
                infc_dat_do.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}infc_dat_do", false, false, 0);
            }
        }
        /// <summary />
        public void ValidateInfc_stat_text(ValidationContext ctx, string path = null)
        {
            // Only a null value is a "Required" violation here. An empty string passes.
            if (infc_stat_text != null) {
            } else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}infc_stat_text", "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2667});
        }
        /// <summary />
        public void ValidateInfc_stat_kod(ValidationContext ctx, string path = null)
        {
            if (infc_stat_kod != null) {
                if (infc_stat_kod.Count() > 0) {
                    var index = 0;
                    foreach (var o in infc_stat_kod) {
                        // Each code must be 1 to 3 characters, and the path index is 1-based. For
                        // example, a second code "ABCD" adds a MaxLength violation at
                        // path/infc_stat_kod[2] with limit "3" and actual length 4.
                        if(o.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"/infc_stat_kod[" + (index + 1) + @"]", "MinLength", "1", o.Length, o){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2668});
                        if(o.Length > 3) ctx.AddViolation(new SchemaViolation(path + @"/infc_stat_kod[" + (index + 1) + @"]", "MaxLength", "3", o.Length, o){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2668});
                        index++;
                    }
                } else {
                }
            }
        }
        /// <summary />
        public void ValidateInfc_koment(ValidationContext ctx, string path = null)
        {
            // No constraint is checked for infc_koment, so any value passes.
            if (infc_koment != null) {
            }
        }
        #endregion
        #region Properties
        /// <summary />
        [DataMember(Name="infc_dat_od")]
        [XmlElement(ElementName="infc_dat_od")]
        [Field(Label="období - od", Description="Datový blok dat_xx. Přesné či přibližné období pobytu - od. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infcType:infc_dat_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType infc_dat_od {
            get{ return _infc_dat_od;}
            set{
                // Compares by reference. Assigning the same block again does nothing and raises no
                // event.
                if (value != _infc_dat_od) {
                    _infc_dat_od = value;
// Makes the newly assigned block point back at this object as its owner.
if(value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary />
        [DataMember(Name="infc_dat_do")]
        [XmlElement(ElementName="infc_dat_do")]
        [Field(Label="období - do", Description="Datový blok dat_xx. Přesné či přibližné období pobytu - do. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infcType:infc_dat_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType infc_dat_do {
            get{ return _infc_dat_do;}
            set{
                if (value != _infc_dat_do) {
                    _infc_dat_do = value;
if(value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary />
        [DataMember(Name="infc_stat_text")]
        [XmlElement(ElementName="infc_stat_text")]
        [Field(Label="navštívené země - text", Description="Navštívené země volným textem - přepis do kódů níže. (povinné)", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infcType:infc_stat_text", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string infc_stat_text {
            get{ return _infc_stat_text;}
            set{
                // For strings, != compares contents, so setting equal text raises no event.
                if (value != _infc_stat_text) {
                    _infc_stat_text = value;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary />
        [DataMember(Name="infc_stat_kod")]
        [XmlElement(ElementName="infc_stat_kod")]
        [Field(Label="navštívená země - kód", MinLength=1, MaxLength=3, Description="Kódovaný zápis k infc_stat_text. Kódování dle ISO 3166. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infcType:infc_stat_kod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [MaxLength(3)]
        public BindingList<string> infc_stat_kod {
            get{ return _infc_stat_kod;}
            set{
                // Compares the list by reference. Adding or removing codes in the current list
                // does not pass through this setter and raises nothing here.
                if (value != _infc_stat_kod) {
                    _infc_stat_kod = value;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary />
        [DataMember(Name="infc_koment")]
        [XmlElement(ElementName="infc_koment")]
        [Field(Label="komentář", Description="Poznámky k pobytu. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infcType:infc_koment", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string infc_koment {
            get{ return _infc_koment;}
            set{
                if (value != _infc_koment) {
                    _infc_koment = value;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary />
        [XmlIgnore]
        [XmlElement(ElementName="infc_stat_kod_ValueSet")]
        [NotMapped]
        [DataMember(Name="infc_stat_kod_ValueSet")]
        [Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infcType:infc_stat_kod_ValueSet")]
        public BindingList<Dasta4.Uzis.ciselnikCzemVetaType> infc_stat_kod_ValueSet{get{return DataProvider.CiselnikUzis.ZEME.VETA;}}
        /// <summary />
        [NotMapped]
        [XmlIgnore]
        [DataMember(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infcType:__Parent")]
        public object __Parent {get{return _Parent;} set{_Parent = value;}}
        #endregion
#region IProcessActions
/// <summary>
/// Picks the field by comparing action.Path character by character with the field names. For
/// "infc_dat_do": length 11, prefix "infc_", then "dat_", then 'd','o'. A path that matches no
/// branch is ignored.
/// </summary>
public void ProcessDocumentAction(DocumentActionType action)
{
    // A null path becomes empty, and an empty path fails the first length test.
    string path = action.Path ?? "";

    if(path.Length >= 5 && path[0] == 'i' && path[1] == 'n' && path[2] == 'f' && path[3] == 'c' && path[4] == '_')
    {
        if(path.Length >= 9 && path[5] == 'd' && path[6] == 'a' && path[7] == 't' && path[8] == '_')
        {
            if(path.Length == 11 && path[9] == 'o' && path[10] == 'd')
            {
                // delete clears the block, set replaces it with the action's value, and update
                // applies ChildBlocks to the existing instance. Any other kind throws.
                if(action.ActionKind == "delete")
                    infc_dat_od = null;
                else if(action.ActionKind == "set")
                    infc_dat_od = action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
                else if(action.ActionKind == "update")
                    UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, infc_dat_od);
                else
                    throw new Exception("Invalid action kind: " + action.ActionKind);
            }
            else if(path.Length == 11 && path[9] == 'd' && path[10] == 'o')
            {
                if(action.ActionKind == "delete")
                    infc_dat_do = null;
                else if(action.ActionKind == "set")
                    infc_dat_do = action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
                else if(action.ActionKind == "update")
                    UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, infc_dat_do);
                else
                    throw new Exception("Invalid action kind: " + action.ActionKind);
            }
        }
        else if(path.Length >= 10 && path[5] == 's' && path[6] == 't' && path[7] == 'a' && path[8] == 't' && path[9] == '_')
        {
            if(path.Length == 14 && path[10] == 't' && path[11] == 'e' && path[12] == 'x' && path[13] == 't')
            {
                // The text is taken from the action's value whatever ActionKind says.
                infc_stat_text = action.Value._choice_0.StringValue;
            }
            else if(path.Length == 13 && path[10] == 'k' && path[11] == 'o' && path[12] == 'd')
            {
            }
        }
        else if(path.Length == 11 && path[5] == 'k' && path[6] == 'o' && path[7] == 'm' && path[8] == 'e' && path[9] == 'n' && path[10] == 't')
        {
            // Like infc_stat_text, the comment is set from the action's value without checking
            // ActionKind.
            infc_koment = action.Value._choice_0.StringValue;
        }
    }
}

/// <summary>
/// Untyped entry point. A null stays null and takes the creation path, and any other type makes the
/// cast throw InvalidCastException.
/// </summary>
public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
{
    return GetActions(ctx, (anam_infcType)newVersion);
}
public List<DocumentAction> GetActions(ActionsContext ctx, anam_infcType newVersion)
{
    List<DocumentAction> list = new List<DocumentAction>();
    // This instance is the old side of the diff, and the argument is the new side.
    anam_infcType oldVersion = this;

    // A null new version means this object is new, so its whole content is described as created.
    if(newVersion == null)
    {
        // A bare instance without InitDefaults, so every field set on this object differs from the
        // baseline and yields an update.
        oldVersion = new anam_infcType(false);
        newVersion = this;
        // The create action comes first, then the field updates from the recursive call.
        list.AddCreateAction(this);
        list.AddRange(oldVersion.GetActions(ctx, newVersion));
        return list;
    }
        // Blocks are passed on only when at least one side has one. AddObjectUpdate gets both
        // sides to work out the change.
        if(oldVersion.infc_dat_od != null || newVersion.infc_dat_od != null)
            list.AddObjectUpdate(ctx, "infc_dat_od", oldVersion.infc_dat_od, newVersion.infc_dat_od);
        if(oldVersion.infc_dat_do != null || newVersion.infc_dat_do != null)
            list.AddObjectUpdate(ctx, "infc_dat_do", oldVersion.infc_dat_do, newVersion.infc_dat_do);
		// String comparison is by value, so only real text changes produce an update.
		if(oldVersion.infc_stat_text != newVersion.infc_stat_text)
			list.AddUpdate("infc_stat_text", oldVersion.infc_stat_text, newVersion.infc_stat_text);
		if(oldVersion.infc_koment != newVersion.infc_koment)
			list.AddUpdate("infc_koment", oldVersion.infc_koment, newVersion.infc_koment);

    return list;
}
#endregion
#region ICloneable members
/// <summary />
public anam_infcType CopyTo(anam_infcType dest, MappingContext ctx)
{	if(!ctx.DestInstances.Add(dest)) return dest;

    // The DestInstances guard just above returns dest at once when this context has already filled
    // it, so a shared target is filled only once. Plain fields are copied first, then the child
    // blocks.
    CopyToAtomic(dest);
    // The child is copied into the instance that ctx gives for this source block, using the same
    // context.
    if(infc_dat_od != null) dest.infc_dat_od = infc_dat_od.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(infc_dat_od), ctx);
    else dest.infc_dat_od = null;
    if(infc_dat_do != null) dest.infc_dat_do = infc_dat_do.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(infc_dat_do), ctx);
    else dest.infc_dat_do = null;

    // Called only after all fields of dest are set.
    ctx.AfterCopy(this, dest);
    return dest;
}
/// <summary />
public object Clone()
{
    // A new MappingContext per call, so each clone tracks its own visited instances.
    return CopyTo(new anam_infcType(), new MappingContext());
}
/// <summary />
public anam_infcType CopyToAtomic(anam_infcType dest)
{
    dest.infc_stat_text = infc_stat_text;
    // Builds a new list with the same strings, so adding or removing codes on the copy leaves the
    // source list as it was.
    dest.infc_stat_kod = infc_stat_kod.Select(o => o).ToBindingList();
    dest.infc_koment = infc_koment;
    return dest;
}
#endregion
#region Other methods
/// <summary />
public override string ToString()
{
    // Null dat blocks turn into "" through string concatenation, and codes are joined with ", "
    // into one entry.
    var vals = new[]{(infc_dat_od + ""), (infc_dat_do + ""), (infc_stat_text == null ? "" : infc_stat_text + ""), (infc_stat_kod == null ? "" : (infc_stat_kod.Select(o => (o == null ? "" : o + "")))?.Join(", ")), (infc_koment == null ? "" : infc_koment + "")};
    
    // Empty entries are dropped before joining. With only infc_stat_text "X" and codes ["A","B"],
    // the entries are "", "", "X", "A, B", "", and the result is "X, A, B".
    return vals.Where(o => o != "").Join(", ");
}
/// <summary />
public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
{
	// Without a given context, a new one tracks the objects mapped in this call tree.
	if(ctx == null) ctx = new MappingContextBase();
    if(_n == null) _n = new Node{Name = "anam_infcType"};
    Node _existingNode;
    // If this object was already mapped, its children are copied from the existing node and the
    // method returns. A shared or cyclic object is then not expanded again.
    if(ctx.TryGetNode(this, out _existingNode)){
    	_n.AddChildrenFromTypeNode(_existingNode);
    	return _n;
    }
	// Registered before the children are built, so a child that reaches this object again takes
	// the early return above.
	ctx.AddNode(this, _n);
	if(infc_dat_od != null) _n.Add(infc_dat_od.ToNode(new Node{Name = "infc_dat_od", Label = "období - od", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "Datový blok dat_xx. Přesné či přibližné období pobytu - od. (požadované)", ValueObj = infc_dat_od, MinOccurs = 0, MaxOccurs = 1}, ctx));
	if(infc_dat_do != null) _n.Add(infc_dat_do.ToNode(new Node{Name = "infc_dat_do", Label = "období - do", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "Datový blok dat_xx. Přesné či přibližné období pobytu - do. (požadované)", ValueObj = infc_dat_do, MinOccurs = 0, MaxOccurs = 1}, ctx));
	// The text node is always added, with Value "" when null, matching its MinOccurs of 1.
	_n.Add(new Node{Name = "infc_stat_text", Label = "navštívené země - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFM.htm", Description = "Navštívené země volným textem - přepis do kódů níže. (povinné)", Value = (infc_stat_text == null ? "" : infc_stat_text + ""), ValueObj = infc_stat_text, MinOccurs = 1, MaxOccurs = 1});
	// All codes go into one node whose value is joined with ", ". An empty list adds no node.
	if(infc_stat_kod != null && infc_stat_kod.Any()) _n.Add(new Node{Name = "infc_stat_kod", Label = "navštívená země - kód", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFM.htm", Description = "Kódovaný zápis k infc_stat_text. Kódování dle ISO 3166. (požadované)", Value = (infc_stat_kod == null ? "" : (infc_stat_kod.Select(o => (o == null ? "" : o + "")))?.Join(", ")), ValueObj = ((infc_stat_kod == null ? "" : (infc_stat_kod.Select(o => (o == null ? "" : o + "")))?.Join(", "))), MinOccurs = 0, MaxOccurs = int.MaxValue});
	if(infc_koment != null) _n.Add(new Node{Name = "infc_koment", Label = "komentář", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFM.htm", Description = "Poznámky k pobytu. (požadované)", Value = (infc_koment == null ? "" : infc_koment + ""), ValueObj = infc_koment, MinOccurs = 0, MaxOccurs = 1});
	// The finished node keeps a reference to this object.
	_n.ValueObj = this;
	return _n;
}
#endregion
    }
}
