/*
 * Holds one mapping record made of five optional string attributes and moves it between XML,
 * validation, change tracking and a display tree. Deserialize reads the attributes from an
 * XmlReaderEx and hands unknown attributes and any child content to the reader as collected
 * exceptions instead of throwing; Serialize writes the same attributes back. Each property setter
 * raises PropertyChanged only when the value really changes, and every notification also reaches
 * NotifyListener. GetActions turns the difference between two instances into named update actions,
 * and ProcessDocumentAction applies such an action by matching its path against the same attribute
 * names. map_elanatom_system is also looked up in a code list supplied by DataProvider.
 */
#pragma warning disable 299
#pragma warning disable 108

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
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Dasta4.Uzis;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using _GeneratedTree_ = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.amapovaniType;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
    
    
    #line 2839 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
    [obvaRel.Util.Field(Label="*nrki:amapovani - mapování - platné od 1.1.2024", Description="", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:amapovaniType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
    [DataContract(Name="amapovaniType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
    public class amapovaniType : INativeSerializable, IValidatable, IVersioned<amapovaniType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Backing delegate for the PropertyChanged event; the event accessors replace it
        /// atomically rather than taking a lock.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
        /// <summary>
        /// Created on first read by the AccessControl property, so it stays null until someone asks
        /// for it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        #line 2847 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
        /// <summary>
        /// A null value means the attribute is absent; validation and ToNode skip null values, and
        /// GetActions treats null as a value distinct from "".
        /// </summary>
        protected string _map_konvencni;
        
        #line 2852 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
        protected string _map_elanatom;
        
        #line 2857 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
        protected string _map_elanatom_system;
        
        #line 2862 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
        protected string _map_jine;
        
        #line 2867 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
        protected string _map_jine_upr;
        /// <summary>
        /// Only stored and returned by the Block property; no other member here reads it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        /// <summary>
        /// Set and read only through __Parent; nothing else in this type uses it.
        /// </summary>
        private Object _Parent;
        /// <summary>
        /// Runs InitDefaults, which is virtual and so may be overridden; an override runs before
        /// any derived constructor body.
        /// </summary>
        public amapovaniType() {
            InitDefaults();
        }
        
        /// <summary>
        /// Passing false leaves all fields at null; GetActions uses this to build a blank baseline
        /// for a newly created record.
        /// </summary>
        public amapovaniType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }

        public virtual void InitDefaults() {
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free add: the handler is combined with a snapshot, and the CompareExchange only
            // succeeds if the field still holds that snapshot, otherwise the loop retries with the
            // newer value so that no concurrent subscription is lost.
            add {
                var xchg = _PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler comparand;
                do {
                    comparand = xchg;
                    var res = (System.ComponentModel.PropertyChangedEventHandler)Delegate.Combine(comparand, value);
                    xchg = Interlocked.CompareExchange(ref _PropertyChanged, res, comparand);
                } while (xchg != comparand);
            }
            
            // Same retry loop for removal; Delegate.Remove returns the list unchanged if the
            // handler was never added.
            remove {
                var xchg = _PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler comparand;
                do {
                    comparand = xchg;
                    var res = (System.ComponentModel.PropertyChangedEventHandler)Delegate.Remove(comparand, value);
                    xchg = Interlocked.CompareExchange(ref _PropertyChanged, res, comparand);
                } while (xchg != comparand);
            }
        }
        
        /// <summary>
        /// CallerMemberName supplies the calling property's name, so setters can call this with no
        /// argument.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            // A handler that throws is written to Trace and swallowed, so the setter that
            // triggered it still completes.
            try {
                if (_PropertyChanged != null) _PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            } catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
            // Runs whether or not any PropertyChanged handler is attached, after the event
            // handlers.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only attributes, so the caller must already have opened the element;
        /// SerializeAsElement does that for a standalone element.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteAttribute(map_konvencni, "map_konvencni", "");
            xw.WriteAttribute(map_elanatom, "map_elanatom", "");
            xw.WriteAttribute(map_elanatom_system, "map_elanatom_system", "");
            xw.WriteAttribute(map_jine, "map_jine", "");
            xw.WriteAttribute(map_jine_upr, "map_jine_upr", "");
        }
        
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("amapovaniType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// The reader must be positioned on the element start. The first pass over the attributes
        /// builds each key as namespace + ":" + local name, so an unqualified map_jine becomes
        /// ":map_jine" and matches the set. Namespace declarations and xsi attributes are ignored,
        /// and any other attribute is reported without stopping the parse.
        /// </summary>
        public static amapovaniType Deserialize(XmlReaderEx xr) {
            #line 2846 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
            if (xr.MoveToFirstAttribute()) {
                HashSet<string> attrs = new HashSet<string>() {":map_konvencni", ":map_elanatom", ":map_elanatom_system", ":map_jine", ":map_jine_upr"};
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2846});
                    ;
                } while (xr.MoveToNextAttribute());
            };
            
            #line 2846 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
            // The default constructor runs InitDefaults, so any defaults are in place before the
            // attribute values overwrite them.
            amapovaniType o = new amapovaniType();
            
            #line 2847 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
            // xr.Try runs the assignment and records any failure on the reader with its schema
            // location, so one bad attribute does not end the parse.
            if (xr.MoveToAttribute("map_konvencni", "")) xr.Try(() => o.map_konvencni = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2847);
            #line 2852 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
            if (xr.MoveToAttribute("map_elanatom", "")) xr.Try(() => o.map_elanatom = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2852);
            #line 2857 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
            if (xr.MoveToAttribute("map_elanatom_system", "")) xr.Try(() => o.map_elanatom_system = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2857);
            #line 2862 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
            if (xr.MoveToAttribute("map_jine", "")) xr.Try(() => o.map_jine = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2862);
            #line 2867 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
            if (xr.MoveToAttribute("map_jine_upr", "")) xr.Try(() => o.map_jine_upr = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2867);
            // Returns from the attribute nodes to the element itself, so that IsEmptyElement and
            // Depth describe the element.
            xr.MoveToElement();
            // The type has no child content. In a non-empty element the first node read must
            // therefore be the end tag; anything else is reported, and the reader skips forward
            // until it is back at the element's depth.
            if (!xr.IsEmptyElement) {
                int xrDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2846});
                    while (xr.Read() && xr.Depth != xrDepth);
                }
            } else xr.ObjectParsingStart(o);
            // Steps past the end tag (or past the empty element), leaving the reader on the
            // following node for the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Checks only the node type, local name and namespace; the attributes are not inspected.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        /// <summary>
        /// calledFromDerived suppresses the before and after context hooks, so a derived Validate
        /// can reuse these checks without triggering the hooks twice. Violations are collected in
        /// ctx rather than thrown.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

            ValidateMap_konvencni(ctx, path);
            ValidateMap_elanatom(ctx, path);
            ValidateMap_elanatom_system(ctx, path);
            ValidateMap_jine(ctx, path);
            ValidateMap_jine_upr(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Null passes because the attribute is optional. Any other value must be exactly "0" or
        /// "1", so "2", "" or " 1" each add an Enumeration violation.
        /// </summary>
        public void ValidateMap_konvencni(ValidationContext ctx, string path=null) {
            #line 2848 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
            if (map_konvencni != null) {
                string[] enumVals = new string[] {"0", "1"};
                if (!enumVals.Contains(map_konvencni ?? ""))
                    ctx.AddViolation(new SchemaViolation(path + "[@map_konvencni]", "Enumeration", "new []{\"0\", \"1\"}", map_konvencni, map_konvencni) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2847});

                #line 2847 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"

            }
        }
        
        /// <summary>
        /// Same rule as map_konvencni: optional, and only "0" or "1" are accepted when present.
        /// </summary>
        public void ValidateMap_elanatom(ValidationContext ctx, string path=null) {
            #line 2853 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
            if (map_elanatom != null) {
                string[] enumVals = new string[] {"0", "1"};
                if (!enumVals.Contains(map_elanatom ?? ""))
                    ctx.AddViolation(new SchemaViolation(path + "[@map_elanatom]", "Enumeration", "new []{\"0\", \"1\"}", map_elanatom, map_elanatom) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2852});

                #line 2852 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"

            }
        }
        
        /// <summary>
        /// Only the maximum length of 2 is checked: "" passes, and "123" adds a MaxLength violation
        /// with length 3. Whether the value exists in the code list is not checked here.
        /// </summary>
        public void ValidateMap_elanatom_system(ValidationContext ctx, string path=null) {
            #line 2858 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
            if (map_elanatom_system != null) {
                if (map_elanatom_system.Length > 2)
                    ctx.AddViolation(new SchemaViolation(path + "[@map_elanatom_system]", "MaxLength", "2", map_elanatom_system.Length, map_elanatom_system) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2857});

                #line 2857 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"

            }
        }
        
        /// <summary>
        /// Same optional "0" or "1" rule as the other flag attributes.
        /// </summary>
        public void ValidateMap_jine(ValidationContext ctx, string path=null) {
            #line 2863 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
            if (map_jine != null) {
                string[] enumVals = new string[] {"0", "1"};
                if (!enumVals.Contains(map_jine ?? ""))
                    ctx.AddViolation(new SchemaViolation(path + "[@map_jine]", "Enumeration", "new []{\"0\", \"1\"}", map_jine, map_jine) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2862});

                #line 2862 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"

            }
        }
        
        /// <summary>
        /// When present, the length must be 1 to 100: "" adds a MinLength violation with length 0,
        /// and a 101-character value adds a MaxLength violation. Only one of the two can fire for a
        /// given value.
        /// </summary>
        public void ValidateMap_jine_upr(ValidationContext ctx, string path=null) {
            #line 2868 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
            if (map_jine_upr != null) {
                if (map_jine_upr.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@map_jine_upr]", "MinLength", "1", map_jine_upr.Length, map_jine_upr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2867});
                if (map_jine_upr.Length > 100)
                    ctx.AddViolation(new SchemaViolation(path + "[@map_jine_upr]", "MaxLength", "100", map_jine_upr.Length, map_jine_upr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2867});

                #line 2867 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"

            }
        }

        [NotMapped, XmlIgnore] public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get { return _Block; }
            set { _Block = value; }
        }
        [XmlIgnore, NotMapped] public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Lazily creates and keeps one instance, so this getter never returns null.
            get { return _AccessControl=(_AccessControl??new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }
        [XmlIgnore, NotMapped] public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get { return _AccessControlPrev=(_AccessControlPrev??new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }
        /// <summary>
        /// The action path is matched character by character, grouped by shared prefixes ("map_",
        /// then "elanatom" or "jine"), and exact lengths separate a name from its longer variant.
        /// For example, "map_elanatom_system" has length 19, so it fails the length-12 test and
        /// matches "_system" at positions 12-18. A null path becomes "" and, like any unknown path,
        /// changes nothing.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string p = action.Path??"";
              if(p.Length >= 4 && p[0]=='m' && p[1]=='a' && p[2]=='p' && p[3]=='_') {
              #line 2847 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
              if(p.Length==13 && p[4]=='k' && p[5]=='o' && p[6]=='n' && p[7]=='v' && p[8]=='e' && p[9]=='n' && p[10]=='c' && p[11]=='n' && p[12]=='i') {map_konvencni = action.Value._choice_0.StringValue;}
              else 
              #line 2852 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
              if(p.Length >= 12 && p[4]=='e' && p[5]=='l' && p[6]=='a' && p[7]=='n' && p[8]=='a' && p[9]=='t' && p[10]=='o' && p[11]=='m') {
              #line 2852 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
              if(p.Length==12) {map_elanatom = action.Value._choice_0.StringValue;}
              else 
              #line 2857 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
              if(p.Length==19 && p[12]=='_' && p[13]=='s' && p[14]=='y' && p[15]=='s' && p[16]=='t' && p[17]=='e' && p[18]=='m') {map_elanatom_system = action.Value._choice_0.StringValue;}
              }
              else 
              #line 2862 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
              if(p.Length >= 8 && p[4]=='j' && p[5]=='i' && p[6]=='n' && p[7]=='e') {
              #line 2862 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
              if(p.Length==8) {map_jine = action.Value._choice_0.StringValue;}
              else 
              #line 2867 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
              if(p.Length==12 && p[8]=='_' && p[9]=='u' && p[10]=='p' && p[11]=='r') {map_jine_upr = action.Value._choice_0.StringValue;}
            }
         }}

        /// <summary>
        /// The cast throws InvalidCastException for a different type; null passes through and is
        /// treated as a creation.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (amapovaniType)newVersion);
        }
        /// <summary>
        /// With a null newVersion, this instance counts as newly created: a create action is added,
        /// then a blank instance is diffed against it. So a record holding only map_jine="1" yields
        /// the create action plus one update from null to "1".
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, amapovaniType newVersion) {
            var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>(); 
            var prev = this;
            if (newVersion == null) {
              prev = new amapovaniType(false);
              newVersion = this;
              actions.AddCreateAction(this);
              actions.AddRange(prev.GetActions(ctx, newVersion));
              return actions;
            }
            // String != compares values ordinally, and null versus "" counts as a change and
            // produces an update.
            if (prev.map_konvencni != newVersion.map_konvencni)
              actions.AddUpdate("map_konvencni", prev.map_konvencni, newVersion.map_konvencni);

            if (prev.map_elanatom != newVersion.map_elanatom)
              actions.AddUpdate("map_elanatom", prev.map_elanatom, newVersion.map_elanatom);

            if (prev.map_elanatom_system != newVersion.map_elanatom_system)
              actions.AddUpdate("map_elanatom_system", prev.map_elanatom_system, newVersion.map_elanatom_system);

            if (prev.map_jine != newVersion.map_jine)
              actions.AddUpdate("map_jine", prev.map_jine, newVersion.map_jine);

            if (prev.map_jine_upr != newVersion.map_jine_upr)
              actions.AddUpdate("map_jine_upr", prev.map_jine_upr, newVersion.map_jine_upr);

            return actions;
        }

        [
        DataMember(Name="map_konvencni"),
        #line 2848 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
        obvaRel.Util.Field(Label="Mapování - Konvenční", Description="pouze pro typ výkonu 8", Enumeration=new string[] {"0", "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:amapovaniType:map_konvencni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd"),
        #line 2847 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
        XmlAttribute(AttributeName="map_konvencni")
        ]
        public string map_konvencni {
            get {
                return _map_konvencni;
            }
            // Assigning an equal value raises no notification, so repeated assignments stay
            // silent.
            set {
                if (value != _map_konvencni) {
                    _map_konvencni = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        [
        DataMember(Name="map_elanatom"),
        #line 2853 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
        obvaRel.Util.Field(Label="Mapování - Elektroanatomické", Description="pouze pro typ výkonu 8", Enumeration=new string[] {"0", "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:amapovaniType:map_elanatom", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd"),
        #line 2852 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
        XmlAttribute(AttributeName="map_elanatom")
        ]
        public string map_elanatom {
            get {
                return _map_elanatom;
            }
            set {
                if (value != _map_elanatom) {
                    _map_elanatom = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        [
        DataMember(Name="map_elanatom_system"),
        #line 2858 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
        obvaRel.Util.Field(Label="Specifikace systému elektroanatomického mapování, dle číselníku TypElektroanatomickehoMapovani", Description="pouze pro typ výkonu 8", MaxLength=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:amapovaniType:map_elanatom_system", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd"),
        #line 2857 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
        MaxLength(2), XmlAttribute(AttributeName="map_elanatom_system")
        ]
        public string map_elanatom_system {
            get {
                return _map_elanatom_system;
            }
            set {
                if (value != _map_elanatom_system) {
                    _map_elanatom_system = value;
                    NotifyPropertyChanged();
                    // The resolver property is computed from this value, so its listeners are told
                    // that it changed as well.
                    NotifyPropertyChanged("map_elanatom_system_RefResolver");
                }
            }
        }
        
        [
        DataMember(Name="map_jine"),
        #line 2863 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
        obvaRel.Util.Field(Label="Mapování - jiné", Description="pouze pro typ výkonu 8", Enumeration=new string[] {"0", "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:amapovaniType:map_jine", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd"),
        #line 2862 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
        XmlAttribute(AttributeName="map_jine")
        ]
        public string map_jine {
            get {
                return _map_jine;
            }
            set {
                if (value != _map_jine) {
                    _map_jine = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        [
        DataMember(Name="map_jine_upr"),
        #line 2868 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
        obvaRel.Util.Field(Label="Jiné mapování - upřesnění", Description="pouze pro typ výkonu 8", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:amapovaniType:map_jine_upr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd"),
        #line 2867 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
        MaxLength(100), XmlAttribute(AttributeName="map_jine_upr")
        ]
        public string map_jine_upr {
            get {
                return _map_jine_upr;
            }
            set {
                if (value != _map_jine_upr) {
                    _map_jine_upr = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        [
        obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:amapovaniType:map_elanatom_system_RefResolver"),
        DataMember(Name="map_elanatom_system_RefResolver"), NotMapped, XmlIgnore, XmlElement(ElementName="map_elanatom_system_RefResolver")
        ]
        public Dasta4.Uzis.ciselnikVetaType map_elanatom_system_RefResolver {
            get {
                // Finds the code-list row whose kod, after TrimOrNull, matches the stored value;
                // the list is read again on every access.
                if(map_elanatom_system == null) return null;
                return LinqUtil.GetValue(DataProvider.CiselnikUzis.TYPELEKTROANATOMICKEHOMAPOVANI.VETA, map_elanatom_system, x => x.kod.TrimOrNull());
            }
        }

        [
        DataMember(Name="map_elanatom_system_ValueSet"),
        obvaRel.Util.Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:amapovaniType:map_elanatom_system_ValueSet"),
        NotMapped, XmlIgnore, XmlElement(ElementName="map_elanatom_system_ValueSet")
        ]
        public BindingList<Dasta4.Uzis.ciselnikVetaType> map_elanatom_system_ValueSet {
            // Returns the same code list that map_elanatom_system_RefResolver searches, straight
            // from DataProvider.
            get {
                return DataProvider.CiselnikUzis.TYPELEKTROANATOMICKEHOMAPOVANI.VETA;
            }
        }
        
        [
        DataMember(Name="__Parent"),
        #line 2872 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
        obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:amapovaniType:__Parent"),
        #line 2871 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
        XmlIgnore, NotMapped, XmlElement(ElementName="__Parent")
        ]
        public Object __Parent {
            get {
                return _Parent;
            }
            set {
                _Parent = value;
            }
        }
        /// <summary>
        /// DestInstances.Add returns false when this destination was already handled in the same
        /// mapping, so each target is filled only once and repeated references end early.
        /// </summary>
        public amapovaniType CopyTo(amapovaniType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// A fresh instance and a fresh context; only the five attributes are copied, not Block,
        /// __Parent or the access-control objects.
        /// </summary>
        public object Clone() {
            return CopyTo(new amapovaniType(), new MappingContext());
        }
        /// <summary>
        /// Assigns through the setters, so the destination raises PropertyChanged for each value
        /// that differs.
        /// </summary>
        public amapovaniType CopyToAtomic(amapovaniType dest) {
            dest.map_konvencni = map_konvencni;
            dest.map_elanatom = map_elanatom;
            dest.map_elanatom_system = map_elanatom_system;
            dest.map_jine = map_jine;
            dest.map_jine_upr = map_jine_upr;
            return dest;
        }
        /// <summary>
        /// Empty and null values are dropped before joining. For example, "1", "", null, "1", "x"
        /// gives "1, 1, x", so a value's position does not show which attribute it came from.
        /// </summary>
        public override string ToString() {
          var values = new string[] { map_konvencni??"", map_elanatom??"", map_elanatom_system??"", map_jine??"", map_jine_upr??""};
          return LinqUtil.Join(values.Where(o => o != ""), ", ");
        }
        /// <summary>
        /// ctx remembers the node built for each object. If this instance was already mapped, the
        /// earlier node's children are copied into _n instead of being rebuilt, which stops
        /// repeated or cyclic expansion.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
            if (ctx==null) ctx = new MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node { Name = "amapovaniType" };
            obvaRel.Xsd.Node n;
            if (ctx.TryGetNode(this, out n)) { _n.AddChildrenFromTypeNode(n); return _n; }
            ctx.AddNode(this, _n);
            // Only non-null attributes become child nodes, and each is marked as occurring at most
            // once.
            if (map_konvencni != null) _n.Add(new obvaRel.Xsd.Node { Name = "map_konvencni", Label = "Mapování - Konvenční", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBWX.htm", Description = "pouze pro typ výkonu 8", Value = (map_konvencni??""), ValueObj = map_konvencni, MinOccurs = 0, MaxOccurs = 1 });
            if (map_elanatom != null) _n.Add(new obvaRel.Xsd.Node { Name = "map_elanatom", Label = "Mapování - Elektroanatomické", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBWX.htm", Description = "pouze pro typ výkonu 8", Value = (map_elanatom??""), ValueObj = map_elanatom, MinOccurs = 0, MaxOccurs = 1 });
            if (map_elanatom_system != null) _n.Add(new obvaRel.Xsd.Node { Name = "map_elanatom_system", Label = "Specifikace systému elektroanatomického mapování, dle číselníku TypElektroanatomickehoMapovani", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBWX.htm", Description = "pouze pro typ výkonu 8", Value = (map_elanatom_system??""), ValueObj = map_elanatom_system, MinOccurs = 0, MaxOccurs = 1 });
            if (map_jine != null) _n.Add(new obvaRel.Xsd.Node { Name = "map_jine", Label = "Mapování - jiné", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBWX.htm", Description = "pouze pro typ výkonu 8", Value = (map_jine??""), ValueObj = map_jine, MinOccurs = 0, MaxOccurs = 1 });
            if (map_jine_upr != null) _n.Add(new obvaRel.Xsd.Node { Name = "map_jine_upr", Label = "Jiné mapování - upřesnění", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBWX.htm", Description = "pouze pro typ výkonu 8", Value = (map_jine_upr??""), ValueObj = map_jine_upr, MinOccurs = 0, MaxOccurs = 1 });
            // The resolver getter runs its lookup on each of its three uses here. The matched row
            // is expanded as a nested subtree using the same ctx.
            if (map_elanatom_system_RefResolver != null) _n.Add(((ITree)map_elanatom_system_RefResolver).ToNode(new obvaRel.Xsd.Node { Name = "map_elanatom_system_RefResolver", Label = "map_elanatom_system_RefResolver", ValueObj = map_elanatom_system_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // Set last, so the node refers to this instance whether it was freshly built or not.
            _n.ValueObj = this;
            return _n;
        }

    }

}
#pragma warning restore 1591
