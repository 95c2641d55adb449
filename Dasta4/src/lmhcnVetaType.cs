/*
 * Maps one lmhcnVetaType record, made of six optional-or-required attributes and no child
 * elements, to and from XML, and checks each value's length or presence. Deserialize fills a new
 * instance from an XmlReaderEx and reports unknown attributes or content to the reader, while
 * Serialize writes the same attributes back. Every property setter funnels through
 * NotifyPropertyChanged, so edits from deserialization, ProcessDocumentAction, CopyTo or direct
 * assignment all raise PropertyChanged and the tree listener. GetActions and ProcessDocumentAction
 * work as a pair: the first turns the differences between two versions into per-attribute actions
 * keyed by attribute name, and the second applies such an action by that name.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using ComponentModel_Dt = System.ComponentModel.DataAnnotations;
using Schema_Dt = System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;
namespace Dasta4
{
    [DataContract(Name = @"lmhcnVetaType", Namespace = @"")]
    [FieldAttribute(NodeUri="lmhcnVetaType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class lmhcnVetaType : INativeSerializable, IValidatable, IVersioned<lmhcnVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
    #region Fields //##########################################################################
        /// <summary>
        /// Lazily created by the AccessControl property; the Prev field below is created the same
        /// way by AccessControlPrev.
        /// </summary>
        AccessControl _AccessControl;
        AccessControl _AccessControlPrev;

        /// <summary>
        /// Backing fields are written only through the matching properties in this code, so each
        /// change passes the equality check and the notification in the setter.
        /// </summary>
        protected string _klic;
        protected string _n32;
        protected string _n55;
        protected string _poradi;
        protected Date? _plati_od;
        protected Date? _plati_do;
        BlockType _Block;
        /// <summary>
        /// Held only for the __Parent property; nothing in this type reads it.
        /// </summary>
        object _Parent;
    #endregion // Fields //######################################################################

    #region Constructors //###################################################################
        /// <summary>
        /// Initializes object with default values.
        /// </summary>
        public lmhcnVetaType()
        : this(true) //schema defined default values
        {
        }

        /// <summary>
        /// Initializes new instance of the type.
        /// XSD defined default values will not be initialized if false is passed as argument
        /// </summary>
        /// <param name="initDefaults">If true defined default values will be initialized; otherwise the new instance will be as empty as possible.</param>
        public lmhcnVetaType(bool initDefaults)
        {
            // The public parameterless constructor passes true, so Deserialize and Clone both run
            // InitDefaults, while GetActions builds its empty baseline with false.
            if (initDefaults) InitDefaults();
        }

        public virtual void InitDefaults() //explicit declaration => not only within constructor
        {
        }
    #endregion // Constructors //################################################################

    #region Serialization, Validation //######################################################
        [NonSerialized, XmlIgnore]
        private PropertyChangedEventHandler _PropertyChanged;
        /// <summary>
        ///  Invoked when serialized property changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Lock-free subscribe: read the current delegate, build the combined one and
                // publish it only if the field still holds what was read; if another thread
                // changed it in between, CompareExchange returns that newer value and the loop
                // retries on it.
                PropertyChangedEventHandler tmp = _PropertyChanged;
                PropertyChangedEventHandler a;
                do
                {
                    a = tmp;
                var combined = (PropertyChangedEventHandler)System.Delegate.Combine(a, value);
            tmp = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, combined, a);
                } while (!ReferenceEquals(tmp, a));
            }
            remove
            {
                // Same compare-and-retry loop as add, using Delegate.Remove so that a concurrent
                // subscribe or unsubscribe is not lost.
                PropertyChangedEventHandler tmp = _PropertyChanged;
                PropertyChangedEventHandler a;
                do
                {
                    a = tmp;
            var combined = (PropertyChangedEventHandler)System.Delegate.Remove(a, value);
            tmp = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, combined, a);
                } while (!ReferenceEquals(tmp, a));
            }
        }

        /// <summary>
        /// Processes change registered through PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property changed.</param>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                // Copy to a local first so the null check and the call see the same delegate even
                // if a handler unsubscribes on another thread.
                var onChange = _PropertyChanged;
                if (onChange != null)
                    onChange(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception exc)
            {
                // Exceptions from subscribers are traced and swallowed, so a failing handler
                // cannot stop the tree notification below or the setter that raised it.
                Trace.WriteLine(exc);
            }
            //ITree event
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Serializes content of the object into specified XML stream. Used in serialize of derived classess as well.
        /// </summary>
        /// <param name="xw">XML stream to serialize to</param>
        public virtual void Serialize(XmlWriter xw)
        {
            /*attributes*/
            XmlUtil.WriteAttribute(xw, klic, "klic", "");
            XmlUtil.WriteAttribute(xw, n32, "n32", "");
            XmlUtil.WriteAttribute(xw, n55, "n55", "");
            XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
            // Nullable dates go through XmlConvertAtomic to become attribute text; all six
            // attributes are written with an empty namespace.
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
        }
        /// <summary>
        /// Wraps the attributes in an element named after the type; Serialize alone writes no start
        /// or end tag, so callers embedding this type in another element use Serialize directly.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement(@"lmhcnVetaType", @"");
            Serialize(xw);
            xw.WriteEndElement();
        }

        
        /// <summary>
        /// Expects the reader positioned on this type's start element and leaves it on the node
        /// after its end tag. Problems are recorded on the reader through AddException, and parsing
        /// continues with the next step.
        /// </summary>
        public static lmhcnVetaType Deserialize(XmlReaderEx xr)
        {
            #region Create Object
			var o = new lmhcnVetaType();
            #endregion // Create Object
            #region Check for unexpected attributes
            if (xr.MoveToFirstAttribute())
            {
                // Keys have the form "namespace:localName"; the six attributes are unqualified, so
                // their keys start with a bare colon, e.g. klic becomes ":klic".
                HashSet<string> allNs = new HashSet<string>(){":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"};
                do
                {
                    // Namespace declarations and schema-instance attributes are allowed on any
                    // element; any other attribute not in the set is reported, and the loop still
                    // goes on to the remaining attributes.
                    if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                            && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allNs.Contains(xr.NamespaceURI + ":" + xr.LocalName)))
                    {
                        var ex = new UnexpectedAttributeException(xr);
                        ex.XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd";ex.XsdLineNr=1257;
                        xr.AddException(ex);
                    }
                } while (xr.MoveToNextAttribute());
            }
            #endregion // Check for unexpected attributes
            #region Attributes
            // MoveToAttribute with an empty namespace matches only unqualified attributes, and
            // each read is run through xr.Try together with a schema location.
            if (xr.MoveToAttribute(@"klic", ""))
                    xr.Try(()=>o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1258);
            if (xr.MoveToAttribute(@"n32", ""))
                    xr.Try(()=>o.n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1259);
            if (xr.MoveToAttribute(@"n55", ""))
                    xr.Try(()=>o.n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1260);
            if (xr.MoveToAttribute(@"poradi", ""))
                    xr.Try(()=>o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1261);
            // Date.Parse converts the attribute text; the two date attributes are the only ones
            // not stored as raw strings.
            if (xr.MoveToAttribute(@"plati_od", ""))
                    xr.Try(()=>o.plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1262);
            if (xr.MoveToAttribute(@"plati_do", ""))
                    xr.Try(()=>o.plati_do = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1263);
            #endregion // Attributes
            #region Elements
            // Returns from the attribute to the owning element so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Depth of the start tag; its matching end tag has the same depth, which the skip
                // loop below uses as its stop point.
                int d = xr.Depth;
                xr.ObjectParsingStart(o);

				// Move to the first element
				xr.Read();
				// The type declares no children, so any node after the start tag other than its
				// end tag (child element, text) is unexpected. Example: for
				// <lmhcnVetaType><x/></lmhcnVetaType>, Read lands on x at depth d+1, which is
				// reported.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					var ex = new UnexpectedNodeException(xr);
					ex.XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd";ex.XsdLineNr=1257;
					xr.AddException(ex);
					// Skips everything until the reader is back at depth d, i.e. on this element's
					// end tag, or the input ends.
					while (xr.Read() && xr.Depth != d){}
				}
            }
            else
				xr.ObjectParsingStart(o);
			// In both branches the reader is now on this element's end tag or on the self-closing
			// element, so one Read moves past it before ObjectParsingEnd.
			xr.Read();
            xr.ObjectParsingEnd(o);
            #endregion // Elements
            return o;
        }

        /// <summary>
        /// Only inspects the current node and never moves the reader; it matches element nodes
        /// only, not attributes or end tags.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// Validates this object.
        /// </summary>
        /// <param name="path">In context of which the violations will be created.</param>
        /// <param name="calledFromDerived">if true which indicates that overriden virtual method from derived class is 'caller'</param>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            /*atomic*/
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // Each field check adds violations to ctx and never stops early, so one call reports
            // every problem on the object.
            ValidateKlic(ctx, path);
            ValidateN32(ctx, path);
            ValidateN55(ctx, path);
            ValidatePoradi(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);
            // When calledFromDerived is true both hooks are skipped, so a derived override that
            // calls this method can raise OnBeforeValidate and Validate itself exactly once.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// klic is the only required attribute: null gives a Required violation, and otherwise its
        /// length must be exactly 1.
        /// </summary>
        public void ValidateKlic(ValidationContext ctx, string path = null)
        {
            if (klic != null)
            {
				// Example: "" has length 0 and gives MinLength; "AB" has length 2 and gives
				// MaxLength with expected "1" and actual 2.
				if (klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + @"[@klic]", "MinLength", "1", klic.Length, klic){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1258});
				if (klic.Length > 1)
					ctx.AddViolation(new SchemaViolation(path + @"[@klic]", "MaxLength", "1", klic.Length, klic){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1258});
			}
			else
				ctx.AddViolation(new SchemaViolation(path + @"[@klic]", "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1258});
        }
        /// <summary>
        /// Optional attribute: null adds nothing, otherwise the length must lie between 1 and 32.
        /// </summary>
        public void ValidateN32(ValidationContext ctx, string path = null)
        {
            if (n32 != null)
            {
				if (n32.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + @"[@n32]", "MinLength", "1", n32.Length, n32){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1259});
				if (n32.Length > 32)
					ctx.AddViolation(new SchemaViolation(path + @"[@n32]", "MaxLength", "32", n32.Length, n32){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1259});
			}
        }
        /// <summary>
        /// Same rule as n32 with an upper limit of 55 characters.
        /// </summary>
        public void ValidateN55(ValidationContext ctx, string path = null)
        {
            if (n55 != null)
            {
				if (n55.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + @"[@n55]", "MinLength", "1", n55.Length, n55){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1260});
				if (n55.Length > 55)
					ctx.AddViolation(new SchemaViolation(path + @"[@n55]", "MaxLength", "55", n55.Length, n55){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1260});
			}
        }
        /// <summary>
        /// Same rule with an upper limit of 6, e.g. "1234567" (length 7) gives a MaxLength
        /// violation.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path = null)
        {
            if (poradi != null)
            {
				if (poradi.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + @"[@poradi]", "MinLength", "1", poradi.Length, poradi){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1261});
				if (poradi.Length > 6)
					ctx.AddViolation(new SchemaViolation(path + @"[@poradi]", "MaxLength", "6", poradi.Length, poradi){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1261});
			}
        }
        public void ValidatePlati_od(ValidationContext ctx, string path = null)
        {
            if (plati_od!=null)
            {
			}
        }
        public void ValidatePlati_do(ValidationContext ctx, string path = null)
        {
            if (plati_do!=null)
            {
			}
        }
    #endregion // Serialization, Validation //################################################
    #region Properties //###################################################################
        [XmlIgnore, Schema_Dt::NotMapped]
        public BlockType Block
        {
            get { return _Block; }
            set { _Block = value; }
        }

        /// <summary>
        /// Created on first read, so these getters never return null; merely reading one allocates
        /// the instance.
        /// </summary>
        [XmlIgnore, Schema_Dt::NotMapped]
        public AccessControl AccessControl{ get {return _AccessControl ?? (_AccessControl=new AccessControl()); }}
        [XmlIgnore, Schema_Dt::NotMapped]
        public AccessControl AccessControlPrev{ get {return _AccessControlPrev ?? (_AccessControlPrev=new AccessControl()); }}
        
        public void ProcessDocumentAction(DocumentActionType action)
        {
            // A null path is treated as empty, which matches none of the branches, so the action
            // is ignored.
            string path = action.Path ?? "";
        // Matches the path character by character against the six attribute names; a path that
        // matches none of them changes nothing and raises no error.
        if (path.Length == 4 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c')
        {
            // String attributes take StringValue and the two dates take DateValue from the action
            // value; assignment goes through the setters, so a changed value raises
            // PropertyChanged.
            klic = action.Value._choice_0.StringValue;
        }
        else if (path.Length >= 1 && path[0] == 'n')
        {
            if (path.Length == 3 && path[1] == '3' && path[2] == '2')
            {
                n32 = action.Value._choice_0.StringValue;
            }
            else if (path.Length == 3 && path[1] == '5' && path[2] == '5')
            {
                n55 = action.Value._choice_0.StringValue;
            }
        }
        else if (path.Length >= 1 && path[0] == 'p')
        {
            if (path.Length == 6 && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i')
            {
                poradi = action.Value._choice_0.StringValue;
            }
            else if (path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_')
            {
                if (path.Length == 8 && path[6] == 'o' && path[7] == 'd')
                {
                    plati_od = action.Value._choice_0.DateValue;
                }
                else if (path.Length == 8 && path[6] == 'd' && path[7] == 'o')
                {
                    plati_do = action.Value._choice_0.DateValue;
                }
            }
        }
        }
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // A null argument stays null and takes the creation branch; an object of any other
            // type makes the cast throw.
            return GetActions(ctx, (lmhcnVetaType) newVersion);
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, lmhcnVetaType newVersion)
        {
            var toReturn = new List<DocumentAction>();
            var v = this; //this to be deleted
            // With no new version, a create action is recorded for this object and then a blank
            // instance built without defaults is diffed against it, yielding one update for each
            // attribute this object has set.
            if (newVersion == null)
            {
                v = new lmhcnVetaType(false); 
                newVersion = this; //this to be created
                UtilIVersioned.AddCreateAction(toReturn, this);
                // Example: if only klic is "A", the blank instance has klic null, so the list
                // holds the create action plus a single klic update from null to "A".
                toReturn.AddRange(v.GetActions(ctx, newVersion));
                return toReturn;
            }
            else
            {
                // Each attribute that differs yields one update action named after the attribute,
                // carrying old and new values; equal attributes yield nothing, so identical
                // versions give an empty list.
                if (v.klic != newVersion.klic) UtilIVersioned.AddUpdate(toReturn, "klic", v.klic, newVersion.klic);
                if (v.n32 != newVersion.n32) UtilIVersioned.AddUpdate(toReturn, "n32", v.n32, newVersion.n32);
                if (v.n55 != newVersion.n55) UtilIVersioned.AddUpdate(toReturn, "n55", v.n55, newVersion.n55);
                if (v.poradi != newVersion.poradi) UtilIVersioned.AddUpdate(toReturn, "poradi", v.poradi, newVersion.poradi);
                if (v.plati_od != newVersion.plati_od) UtilIVersioned.AddUpdate(toReturn, "plati_od", v.plati_od, newVersion.plati_od);
                if (v.plati_do != newVersion.plati_do) UtilIVersioned.AddUpdate(toReturn, "plati_do", v.plati_do, newVersion.plati_do);
                return toReturn;
            }
        }
        
        [FieldAttribute(Label="klic", MinLength=1, MaxLength=1, Required=true, Optional=false, NodeUri="lmhcnVetaType:klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="klic"), DataMember(Name="klic"), ComponentModel_Dt::MaxLength(1)]
        public string klic
        {
            get
            {
                return _klic; 
            }
            set
            {
                // The setter assigns and notifies only when the value actually differs (strings
                // compare by content), so re-setting the same value raises no event.
                if (value != _klic)
                {
                    _klic = value;
                    NotifyPropertyChanged("klic");
                }
            }
        }
        [FieldAttribute(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="lmhcnVetaType:n32", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="n32"), DataMember(Name="n32"), ComponentModel_Dt::MaxLength(32)]
        public string n32
        {
            get
            {
                return _n32; 
            }
            set
            {
                if (value != _n32)
                {
                    _n32 = value;
                    NotifyPropertyChanged("n32");
                }
            }
        }
        [FieldAttribute(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="lmhcnVetaType:n55", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="n55"), DataMember(Name="n55"), ComponentModel_Dt::MaxLength(55)]
        public string n55
        {
            get
            {
                return _n55; 
            }
            set
            {
                if (value != _n55)
                {
                    _n55 = value;
                    NotifyPropertyChanged("n55");
                }
            }
        }
        [FieldAttribute(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="lmhcnVetaType:poradi", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="poradi"), DataMember(Name="poradi"), ComponentModel_Dt::MaxLength(6)]
        public string poradi
        {
            get
            {
                return _poradi; 
            }
            set
            {
                if (value != _poradi)
                {
                    _poradi = value;
                    NotifyPropertyChanged("poradi");
                }
            }
        }
        /// <summary>
        /// Unlike the string attributes this one has no XmlAttribute mapping; XML output for it
        /// comes from Serialize through XmlConvertAtomic.
        /// </summary>
        [FieldAttribute(Label="plati_od", Optional=true, NodeUri="lmhcnVetaType:plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name="plati_od")]
        public Date? plati_od
        {
            get
            {
                return _plati_od; 
            }
            set
            {
                if (value != _plati_od)
                {
                    _plati_od = value;
                    NotifyPropertyChanged("plati_od");
                }
            }
        }
        [FieldAttribute(Label="plati_do", Optional=true, NodeUri="lmhcnVetaType:plati_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name="plati_do")]
        public Date? plati_do
        {
            get
            {
                return _plati_do; 
            }
            set
            {
                if (value != _plati_do)
                {
                    _plati_do = value;
                    NotifyPropertyChanged("plati_do");
                }
            }
        }
        [DataMember(Name="__Parent"), FieldAttribute(Required=true, Optional=false, NodeUri="lmhcnVetaType:__Parent"), Schema_Dt::NotMapped, XmlElement(ElementName="__Parent"), XmlIgnore]
        public object __Parent
        {
            get {return _Parent; }
            set { _Parent = value; }
        }
    #endregion // Properties //################################################################
    #region Mapping //########################################################################
        /// <summary>
        /// Copies (maps) mapper compatible (same name+datatype) fields from this object into supplied argument object.
        /// </summary>
        /// <param name="dest">Object to copy into.</param>
        public lmhcnVetaType CopyTo(lmhcnVetaType dest, MappingContext ctx)
        {
            // If dest is already recorded in this context, it is returned without copying, so an
            // object reached again during one mapping run is not copied twice.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone()
        { 
            // The fresh MappingContext keeps the clone independent of other mapping runs; only the
            // six attributes are copied, not Block, __Parent or the access-control objects.
            return this.CopyTo(new lmhcnVetaType(), new MappingContext());
        }

            
        /// <summary>
        /// Primitive members (CopyTo uses 'CopyToAtomic' to generate 'CopyTo' code)
        /// </summary> 
        /// <param name="dest">Destination to copy into</param>
        public lmhcnVetaType CopyToAtomic(lmhcnVetaType dest)
        {
            // Values go through the destination's setters, so dest raises PropertyChanged for
            // every attribute whose value changes.
            dest.klic = klic;
            dest.n32 = n32;
            dest.n55 = n55;
            dest.poradi = poradi;
            dest.plati_od = plati_od;
            dest.plati_do = plati_do;
            return dest;
        }
    #endregion // Mapping //###################################################################
	#region Lbu //#############################################################################
		public override string ToString()
		{
			// A null string becomes "" and a null date concatenated with "" also becomes "", so
			// unset attributes drop out in the filter below.
			var values = new string[] { klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", (plati_od + ""), (plati_do + "") };
			// Example: klic "A", n55 "x" and the rest unset give "A, x".
			return values.Where(o=>o != "").Join(", ");
		}
		#endregion // Lbu //##############################################################################
		
		#region ToNode //##################################################################
		
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Without a context or target node, fresh ones are created, so a plain call builds a
            // standalone node named after the type.
            if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new Node() { Name = "lmhcnVetaType" };
            Node _typeNode;
            // If this object was already mapped in the context, its existing node's children are
            // copied instead of being rebuilt, which keeps repeated or cyclic references from
            // being expanded again.
            if (ctx.TryGetNode(this, out _typeNode))
            {
                _n.AddChildrenFromTypeNode(_typeNode);
                return _n;
            }
            else
                ctx.AddNode(this, _n);

            // klic is always added with MinOccurs 1, even when null, in which case its Value is an
            // empty string and ValueObj is null.
            _n.Add(new Node() { Name = "klic", Label="klic", Value = klic ?? "", ValueObj = klic, MinOccurs=1, MaxOccurs=1});
            // Optional attributes become child nodes only when set, with MinOccurs 0.
            if (n32 != null) _n.Add(new Node() { Name = "n32", Label="n32", Value = n32 ?? "", ValueObj = n32, MinOccurs=0, MaxOccurs=1});
            if (n55 != null) _n.Add(new Node() { Name = "n55", Label="n55", Value = n55 ?? "", ValueObj = n55, MinOccurs=0, MaxOccurs=1});
            if (poradi != null) _n.Add(new Node() { Name = "poradi", Label="poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs=0, MaxOccurs=1});
            // Dates are turned into text by string concatenation, while ValueObj keeps the typed
            // value.
            if (plati_od.HasValue) _n.Add(new Node() { Name = "plati_od", Label="plati_od", Value = plati_od + "", ValueObj=plati_od, MinOccurs=0, MaxOccurs=1});
            if (plati_do.HasValue) _n.Add(new Node() { Name = "plati_do", Label="plati_do", Value = plati_do + "", ValueObj=plati_do, MinOccurs=0, MaxOccurs=1});
            // Points the node back at this object so that tree consumers can reach the source
            // instance.
            _n.ValueObj = this;
            return _n;
        }
        #endregion // ToNode
    }
}
