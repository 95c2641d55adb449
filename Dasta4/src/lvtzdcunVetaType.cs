/*
 * Holds one record of four string attributes and two optional dates, and moves it between XML,
 * schema validation, change actions, copies and a display tree. Deserialize reads the attributes
 * from an XmlReaderEx into a new instance, and Serialize writes them back out. Validate checks
 * string lengths against the schema limits and reports problems to a ValidationContext. GetActions
 * compares two instances and emits one update per changed attribute, and ProcessDocumentAction
 * applies such an update by its path. Every property setter raises PropertyChanged only on a real
 * change, so deserializing, copying and applying actions all notify listeners.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Dasta4
{
    /// <summary>
    /// The data contract uses an empty namespace, and the element and attributes are written and
    /// read with no namespace, matching the ":name" keys that Deserialize checks.
    /// </summary>
    [DataContractAttribute(Name="lvtzdcunVetaType", Namespace="")]
    
    [FieldAttribute(NodeUri="lvtzdcunVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class lvtzdcunVetaType : INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<lvtzdcunVetaType> , obvaRel.Xsd.IVersioned , obvaRel.Xsd.IProcessActions , obvaRel.Xsd.ITree , System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        /// <summary>
        /// Backing delegate for the PropertyChanged event, updated only through the
        /// compare-and-swap loops in the event accessors.
        /// </summary>
        System.ComponentModel.PropertyChangedEventHandler m_PropertyChanged = null;
        
        /// <summary>
        /// Created lazily by the AccessControl property, so that property never returns null.
        /// </summary>
        AccessControl _AccessControl;
        
        AccessControl _AccessControlPrev;
        
        protected string _klic;
        
        protected string _n32;
        
        protected string _n55;
        
        protected string _poradi;
        
        protected Date? _plati_od;
        
        protected Date? _plati_do;
        
        /// <summary>
        /// Plain storage for the Block property. It is not serialized, copied or validated here.
        /// </summary>
        BlockType m_Block;

        #pragma warning disable
        /// <summary>
        /// Back-reference set by whoever owns this record. CopyToAtomic does not copy it, so a
        /// clone starts with no parent.
        /// </summary>
        object m__Parent;
        #pragma warning restore

        public
        lvtzdcunVetaType()
        {
            // The parameterless constructor always runs the InitDefaults hook. Deserialize and
            // Clone both build instances this way.
            InitDefaults();
        }

        public
        lvtzdcunVetaType(bool initDefaults)
        {
            // Passing false skips InitDefaults. GetActions uses this to get a blank baseline to
            // compare against.
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Empty here. It is virtual so a derived type can set its own starting values when
        /// constructed.
        /// </summary>
        public virtual
        void
        InitDefaults()
        {
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Lock-free add: read the current delegate, build a combined one, and swap it in
                // only if no other thread changed the field in between. Otherwise retry with the
                // value CompareExchange returned.
                System.ComponentModel.PropertyChangedEventHandler handler = m_PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler oldHandler;
                do 
                {
                    oldHandler = handler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine(oldHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref m_PropertyChanged, newHandler, oldHandler);
                }
                while (handler != oldHandler);
            }
            remove
            {
                // Same retry loop as add, using Delegate.Remove. Removing a handler that was never
                // added leaves the delegate unchanged, and the loop still ends.
                System.ComponentModel.PropertyChangedEventHandler handler = m_PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler oldHandler;
                do 
                {
                    oldHandler = handler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove(oldHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref m_PropertyChanged, newHandler, oldHandler);
                }
                while (handler != oldHandler);
            }
        }

        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // A handler that throws is only traced. The exception does not reach the setter that
            // raised the event, and NotifyListener still runs afterwards.
            try
            {
                if (m_PropertyChanged != null) m_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch(System.Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }

            // Runs whether or not any PropertyChanged handler is attached, with the same property
            // name the caller supplied.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public
        virtual
        void
        Serialize(System.Xml.XmlWriter xw)
        {
            // Writes attributes only, so the caller must already have opened the element.
            // SerializeAsElement does this. Dates go through XmlConvertAtomic so the text matches
            // what Date.Parse reads back.
            XmlUtil.WriteAttribute(xw, klic, "klic", "");
            XmlUtil.WriteAttribute(xw, n32, "n32", "");
            XmlUtil.WriteAttribute(xw, n55, "n55", "");
            XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
            XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_od), "plati_od", "");
            XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_do), "plati_do", "");
        }

        public
        virtual
        void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            // Wraps Serialize in a start and end element with no namespace.
            xw.WriteStartElement("lvtzdcunVetaType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

     #pragma warning disable
        public static
        lvtzdcunVetaType
        Deserialize(XmlReaderEx xr)
        {
            #region Validate Xml Attributes attributes.
            // First pass checks every attribute on the current element before any value is read.
            // Namespace declarations and XMLSchema-instance attributes are skipped. Each key is
            // namespace plus ":" plus local name, so an unqualified attribute "klic" becomes
            // ":klic" and matches. An unqualified "foo" becomes ":foo", which adds an
            // UnexpectedAttributeException to the reader and parsing continues.
            if (xr.MoveToFirstAttribute())
            {
                HashSet<string> knownAttributes = new HashSet<string>() { ":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do" };
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1566});
                    }
                }
                while(xr.MoveToNextAttribute());
            }
            #endregion
            // Created through the parameterless constructor, so InitDefaults runs before attribute
            // values overwrite it.
            lvtzdcunVetaType o = new lvtzdcunVetaType();
            #region xml attribute deserialization
            // Each attribute is read inside xr.Try with its schema location, so a bad value is
            // reported against that attribute and the remaining attributes are still read.
            // Attributes that are absent leave the property null.
            if (xr.MoveToAttribute("klic", "")) xr.Try(delegate { o.klic=xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1567);
            if (xr.MoveToAttribute("n32", "")) xr.Try(delegate { o.n32=xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1568);
            if (xr.MoveToAttribute("n55", "")) xr.Try(delegate { o.n55=xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1569);
            if (xr.MoveToAttribute("poradi", "")) xr.Try(delegate { o.poradi=xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1570);
            // Date.Parse runs inside Try, so a malformed date is reported and leaves plati_od
            // unset instead of ending the whole parse.
            if (xr.MoveToAttribute("plati_od", "")) xr.Try(delegate { o.plati_od=Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1571);
            if (xr.MoveToAttribute("plati_do", "")) xr.Try(delegate { o.plati_do=Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1572);
            xr.MoveToElement(); //Moves the reader back to the element node.
            #endregion

            // The type allows no content. A non-empty element must close right after opening, and
            // anything inside it is reported and skipped.
            if (!xr.IsEmptyElement)
            {
                // Remembers the element's depth so the skip loop below can stop on this element's
                // own end tag.
                int d = xr.Depth;
                xr.ObjectParsingStart(o);
     #pragma warning restore
                xr.Read();
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1566});
                    // Reads past all nested content until the reader returns to depth d, which is
                    // this element's end tag. For example, with d = 3 and a child element at depth
                    // 4, reading continues until the end tag at depth 3.
                    while(xr.Read() && xr.Depth != d) {}
                }
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the empty element, so the caller's reader sits on
            // the next sibling before ObjectParsingEnd runs.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public
        static
        bool
        CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Only true when the reader is on an element start with the given local name and
            // namespace, not on an attribute or an end tag.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        public
        virtual
        void
        Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
    
            // A derived type's Validate passes calledFromDerived = true. The before and after
            // context calls then run once, in the derived type, around all attribute checks.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // Checks run in attribute order, and each adds its own violations without stopping the
            // others.
            ValidateKlic(ctx, path);
            ValidateN32(ctx, path);
            ValidateN55(ctx, path);
            ValidatePoradi(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public
        void
        ValidateKlic(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
        //property minLength
        //property maxLength
            if (klic != null)
            {
                // klic must be exactly one character. For example, "AB" has Length 2 and records a
                // MaxLength violation with limit "1", and "" records a MinLength violation.
                if (klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1567});
                if (klic.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "1", klic.Length, klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1567});
            }
            else
            {
                // klic is the only required attribute. null records a Required violation, while
                // the other attributes accept null without complaint.
                ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1567});
            }
        }

        public
        void
        ValidateN32(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
        //property minLength
        //property maxLength
            if (n32 != null)
            {
                // n32 is optional. Any non-null value must have 1 to 32 characters, so an empty
                // string still fails MinLength.
                if (n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1568});
                if (n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1568});
            }
        }

        public
        void
        ValidateN55(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
        //property minLength
        //property maxLength
            if (n55 != null)
            {
                // Allowed length is 1 to 55. A 56-character value records a MaxLength violation
                // carrying the actual length 56.
                if (n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1569});
                if (n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1569});
            }
        }

        public
        void
        ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
        //property minLength
        //property maxLength
            if (poradi != null)
            {
                // Allowed length is 1 to 6. "1234567" has Length 7 and records a MaxLength
                // violation with limit "6".
                if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1570});
                if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1570});
            }
        }

        public
        void
        ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (plati_od != null)
            {
            }
        }

        public
        void
        ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (plati_do != null)
            {
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [NotMapped]
        public
        BlockType Block {
            get {
                return m_Block;
            }
            set {
                m_Block = value;
            }
        }

      
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl
        {
            get
            {
                // Created on first read and then reused, so callers can change the returned object
                // directly without a setter.
                return _AccessControl ?? (_AccessControl = new AccessControl());
            }
        }

        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControlPrev
        {
            get
            {
                // Lazily created the same way as AccessControl, as a separate instance.
                return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
            }
        }

        public void
        ProcessDocumentAction(DocumentActionType action)
        {
            // A null path is treated as empty, which matches no attribute, so the action is
            // ignored.
            var path = action.Path ?? "";
            // Matches the path one character at a time against the six attribute names. A path
            // that matches none, such as "n3" or "plati_x", is silently ignored.
            if (path.Length == 4 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c')
            {
                // String attributes take StringValue from the action's value, and the two dates
                // take DateValue. The assignment goes through the setter, so listeners are
                // notified.
                klic = action.Value._choice_0.StringValue;
            }
            else if (path.Length >= 1 && path[0] == 'n')
            {
                if      (path.Length == 3 && path[1] == '3' && path[2] == '2') { n32 = action.Value._choice_0.StringValue; }
                else if (path.Length == 3 && path[1] == '5' && path[2] == '5') { n55 = action.Value._choice_0.StringValue; }
            }
            else if (path.Length >= 1 && path[0] == 'p')
            {
                if      (path.Length == 6 && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i') { poradi = action.Value._choice_0.StringValue; }
                else if (path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_') 
                {
                    // Example: "plati_do" has length 8, starts with 'p', has "lati_" at positions
                    // 1 to 5 and 'd','o' at 6 and 7, so it sets plati_do.
                    if      (path.Length == 8 && path[6] == 'o' && path[7] == 'd') { plati_od = action.Value._choice_0.DateValue; }
                    else if (path.Length == 8 && path[6] == 'd' && path[7] == 'o') { plati_do = action.Value._choice_0.DateValue; }
                }
            }
        }

        public
        List<DocumentAction>
        GetActions(ActionsContext ctx, object newVersion)
        {
            // A cast failure throws here if newVersion is neither null nor this type.
            return GetActions(ctx, (lvtzdcunVetaType)newVersion);
        }

        public
        List<DocumentAction>
        GetActions(ActionsContext ctx, lvtzdcunVetaType newVersion)
        {
            var rc = new List<DocumentAction>();
            lvtzdcunVetaType _this = this;
            // A null newVersion means this instance is new. The result is a create action,
            // followed by updates that lead from a blank instance to this one.
            if (newVersion == null)
            {
               _this = new lvtzdcunVetaType(false);
               newVersion = this;
               rc.AddCreateAction(this);
               // Example: klic = "A" and everything else null. After the create action, only klic
               // differs from the blank baseline, so one update is added with old value null and
               // new value "A".
               rc.AddRange(_this.GetActions(ctx, newVersion));
               return rc;
            }
            // Each attribute is compared separately, so unchanged attributes produce no action.
            // The path names used here are the same ones ProcessDocumentAction matches.
            if (_this.klic != newVersion.klic) rc.AddUpdate("klic", _this.klic, newVersion.klic);
            if (_this.n32 != newVersion.n32) rc.AddUpdate("n32", _this.n32, newVersion.n32);
            if (_this.n55 != newVersion.n55) rc.AddUpdate("n55", _this.n55, newVersion.n55);
            if (_this.poradi != newVersion.poradi) rc.AddUpdate("poradi", _this.poradi, newVersion.poradi);
            if (_this.plati_od != newVersion.plati_od) rc.AddUpdate("plati_od", _this.plati_od, newVersion.plati_od);
            if (_this.plati_do != newVersion.plati_do) rc.AddUpdate("plati_do", _this.plati_do, newVersion.plati_do);
            return rc;
            
         }
        [DataMemberAttribute(Name="klic")]
        [XmlAttributeAttribute(AttributeName="klic")]
        [MaxLength(1)]
        
        [FieldAttribute(Label="klic", MinLength=1, MaxLength=1, Required=true, Optional=false, NodeUri="lvtzdcunVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public 
        string 
        klic
        {
            get
            {
                return _klic;
            }
            set
            {
                // Equal values skip the assignment and the notification, so copying identical data
                // raises no PropertyChanged.
                if(value != _klic)
                {
                    _klic = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        [DataMemberAttribute(Name="n32")]
        [XmlAttributeAttribute(AttributeName="n32")]
        [MaxLength(32)]
        
        [FieldAttribute(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="lvtzdcunVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public 
        string 
        n32
        {
            get
            {
                return _n32;
            }
            set
            {
                if(value != _n32)
                {
                    _n32 = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        [DataMemberAttribute(Name="n55")]
        [XmlAttributeAttribute(AttributeName="n55")]
        [MaxLength(55)]
        
        [FieldAttribute(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="lvtzdcunVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public 
        string 
        n55
        {
            get
            {
                return _n55;
            }
            set
            {
                if(value != _n55)
                {
                    _n55 = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        [DataMemberAttribute(Name="poradi")]
        [XmlAttributeAttribute(AttributeName="poradi")]
        [MaxLength(6)]
        
        [FieldAttribute(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="lvtzdcunVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public 
        string 
        poradi
        {
            get
            {
                return _poradi;
            }
            set
            {
                if(value != _poradi)
                {
                    _poradi = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        [DataMemberAttribute(Name="plati_od")]
        
        [FieldAttribute(Label="plati_od", Optional=true, NodeUri="lvtzdcunVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        
        public 
        Date?
        plati_od
        {
            get
            {
                return _plati_od;
            }
            set
            {
                if(value != _plati_od)
                {
                    _plati_od = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        [DataMemberAttribute(Name="plati_do")]
        
        [FieldAttribute(Label="plati_do", Optional=true, NodeUri="lvtzdcunVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        
        public 
        Date?
        plati_do
        {
            get
            {
                return _plati_do;
            }
            set
            {
                if(value != _plati_do)
                {
                    _plati_do = value;
                    NotifyPropertyChanged();
                }
            }
        }

        [NotMapped]
        [XmlIgnore]
        [DataMemberAttribute(Name = "__Parent")]
        [XmlElementAttribute(ElementName = "__Parent")]
        [FieldAttribute(Required = true, Optional = false, NodeUri = "lvtzdcunVetaType:__Parent")]
        public
        object __Parent
        {
            get
            {
                return m__Parent;
            }
            set
            {
                m__Parent = value;
            }
        }

        public
        lvtzdcunVetaType
        CopyTo(lvtzdcunVetaType dest, MappingContext ctx)
        {
            // If dest was already copied into under this context, it is returned as is. This stops
            // repeated or circular copies into the same target.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // Runs after the attributes are copied, so the context sees a filled-in destination.
            ctx.AfterCopy(this, dest );
            return dest;
        }

        public object Clone()
        {
            // A fresh MappingContext means every clone is a full copy of the six attributes.
            // Block, AccessControl and __Parent are not carried over.
            return CopyTo(new lvtzdcunVetaType(), new MappingContext());
        }

        public
        lvtzdcunVetaType
        CopyToAtomic(lvtzdcunVetaType dest)
        {
            // Assigns through the destination's setters, so dest raises PropertyChanged for each
            // value that actually changes.
            dest.klic = klic;
            dest.n32 = n32;
            dest.n55 = n55;
            dest.poradi = poradi;
            dest.plati_od = plati_od;
            dest.plati_do = plati_do;
            return dest;
        }

        public override
        string
        ToString()
        {
            // Null strings become "" and a null date gives "" from its ToString, and empty entries
            // are then dropped. For example, klic = "A" and poradi = "3" with the rest null gives
            // "A, 3".
            return LinqUtil.Join((new[]{
            klic ?? "",
            n32 ?? "",
            n55 ?? "",
            poradi ?? "",
            plati_od.ToString(),
            plati_do.ToString(),
            }).Where(o => o != ""), ", ");
        }

        public
        virtual
        Node
        ToNode(Node _n=null, INodeMap ctx = null)
        {
            // Without a context, a new one is used, so this instance is never found as already
            // mapped.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name="lvtzdcunVetaType" };
            Node  _existing;
            // If this instance was already turned into a node, its children are copied into _n
            // instead of being built again. This keeps shared or circular references from being
            // expanded twice.
            if (ctx.TryGetNode(this, out _existing)) 
            {
                _n.AddChildrenFromTypeNode(_existing);
                return _n;
            }
            // Registered before the children are added, so a reference back to this instance found
            // later reuses this node.
            ctx.AddNode(this, _n);
            // klic is added on every call that gets this far, even when it is null, in which case
            // Value is "". The optional attributes are only added when they have a value.
            _n.Add(new Node() { Name = "klic", Label="klic",  Value=klic ?? "", ValueObj = klic , MinOccurs = 1 , MaxOccurs = 1});
            if (n32 != null) _n.Add(new Node() { Name = "n32", Label="n32",  Value=n32 ?? "", ValueObj = n32 , MinOccurs = 0 , MaxOccurs = 1});
            if (n55 != null) _n.Add(new Node() { Name = "n55", Label="n55",  Value=n55 ?? "", ValueObj = n55 , MinOccurs = 0 , MaxOccurs = 1});
            if (poradi != null) _n.Add(new Node() { Name = "poradi", Label="poradi",  Value=poradi ?? "", ValueObj = poradi , MinOccurs = 0 , MaxOccurs = 1});
            if (plati_od.HasValue) _n.Add(new Node() { Name = "plati_od", Label="plati_od",  Value=plati_od.ToString() ?? "", ValueObj = plati_od , MinOccurs = 0 , MaxOccurs = 1});
            if (plati_do.HasValue) _n.Add(new Node() { Name = "plati_do", Label="plati_do",  Value=plati_do.ToString() ?? "", ValueObj = plati_do , MinOccurs = 0 , MaxOccurs = 1});
            _n.ValueObj = this;
            return _n;
        }
    }
}
