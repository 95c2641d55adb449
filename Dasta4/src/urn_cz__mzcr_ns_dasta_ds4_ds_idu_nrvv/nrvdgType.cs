/*
 * Holds one diagnosis record made of four optional string codes, which are carried as XML
 * attributes and have no child elements. Deserialize reads the attributes from an XmlReaderEx and
 * records unknown attributes or child content as reader exceptions instead of stopping, and
 * Serialize writes the attributes back out. Validate checks each code's length against inclusive
 * bounds. GetActions turns the differences between two instances into update actions, and
 * ProcessDocumentAction applies one such action by matching its path. Every property setter goes
 * through NotifyPropertyChanged, so copying, deserializing and applying actions all raise change
 * notifications.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Xsd;
using static obvaRel.Util.LinqUtil;
using obvaRel.Util;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv {
   #pragma warning disable 1591

   [FieldAttribute(Description = "Hlášená diagnóza – VV, GPO", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvdgType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
   [DataContract(Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv", Name = "nrvdgType")]
   public class nrvdgType :  INativeSerializable, IValidatable, IVersioned<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.nrvdgType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable  {
      /// <summary>
      /// Runs InitDefaults; the bool overload lets GetActions build a blank instance without
      /// running it.
      /// </summary>
      public nrvdgType() { InitDefaults(); }
      public nrvdgType(bool initDefaults) { if (initDefaults) { InitDefaults(); } }

      /// <summary>
      /// Does nothing here; it is virtual so a derived type can supply defaults, and only the
      /// parameterless constructor or a true argument calls it.
      /// </summary>
      public virtual void InitDefaults() {
      }

      // ================= INotifyPropertyChanged ====================================================
      private PropertyChangedEventHandler _PropertyChanged;

      public event PropertyChangedEventHandler PropertyChanged {
         // Compare-and-swap loop: it reads the current delegate, combines it with the new handler
         // and retries if another thread replaced the field in the meantime, so concurrent
         // subscriptions are not lost.
         add {
            PropertyChangedEventHandler initial, computed;
            do {
               initial = _PropertyChanged;
               computed = (PropertyChangedEventHandler)Delegate.Combine(initial, value);
            } while(Interlocked.CompareExchange(ref _PropertyChanged, computed, initial) != initial);
         }
         // Uses the same retry loop as add, with Delegate.Remove in place of Combine.
         remove {
            PropertyChangedEventHandler initial, computed;
            do {
               initial = _PropertyChanged;
               computed = (PropertyChangedEventHandler)Delegate.Remove(initial, value);
            } while(Interlocked.CompareExchange(ref _PropertyChanged, computed, initial) != initial);
         }
      }

      /// <summary>
      /// CallerMemberName fills in the calling property's name, so the dg setter reports "dg".
      /// </summary>
      protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = ""){
         // An exception thrown by a subscriber is written to Trace rather than passed up, so the
         // setter that triggered it still completes.
         try {
            if(_PropertyChanged != null) {
               _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
         }
         catch(Exception ex) {
            Trace.WriteLine(ex.ToString());
         }
         // Runs even when the event has no subscribers and after a handler has failed.
         this.NotifyListener(new PropertyChangedEventArgs(propertyName));
      }

      // ================= (de)serialization  ======================================================

      public virtual void Serialize(XmlWriter xw) {
         // Writes attributes only, with an empty namespace, so the caller must already have opened
         // the enclosing element.
         XmlUtil.WriteAttribute(xw, dg, "dg", "");
         XmlUtil.WriteAttribute(xw, dgoro, "dgoro", "");
         XmlUtil.WriteAttribute(xw, dgomim, "dgomim", "");
         XmlUtil.WriteAttribute(xw, dgssiem, "dgssiem", "");
      }

      public virtual void SerializeAsElement(XmlWriter xw) {
         // Opens the element in the DASTA namespace, lets Serialize add the attributes, then
         // closes it.
         xw.WriteStartElement("nrvdgType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
         Serialize(xw);
         xw.WriteEndElement();
      }

      /// <summary>
      /// Expects the reader to be positioned on the element's start tag. Assignment problems are
      /// passed through xr.Try along with the schema line number, and unexpected content goes to
      /// xr.AddException.
      /// </summary>
      public static  Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.nrvdgType Deserialize(XmlReaderEx xr) {
         Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.nrvdgType o = null;

         // Attributes
         if (xr.MoveToFirstAttribute()) {
            // Keys are the namespace, a colon and the local name; unqualified attributes have an
            // empty namespace, so dg becomes ":dg".
            HashSet<string> recognizedAttributes = new HashSet<string>() { ":dg", ":dgoro", ":dgomim", ":dgssiem" };
            do {
               // Namespace declarations and xsi attributes are skipped; any other attribute not in
               // the set is reported, and scanning continues.
               if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                  xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                  !recognizedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                  xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 53 });
               }
            } while(xr.MoveToNextAttribute()); 
         }

         // All attributes must be assigned in the same order as they appear in the schema
         o = new nrvdgType();
         // Each property is read only if its attribute exists, so a missing attribute leaves that
         // property null.
         if (xr.MoveToAttribute("dg", "")) { xr.Try(() => o.dg = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 57); }
         if (xr.MoveToAttribute("dgoro", "")) { xr.Try(() => o.dgoro = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 64); }
         if (xr.MoveToAttribute("dgomim", "")) { xr.Try(() => o.dgomim = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 71); }
         if (xr.MoveToAttribute("dgssiem", "")) { xr.Try(() => o.dgssiem = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 78); }

         //  Process elements
         xr.MoveToElement();
         // Any child node is unexpected. After reporting it, the loop keeps reading until depth
         // returns to the parent's depth, which is the element's end tag.
         if (!xr.IsEmptyElement) { 
            // Depth is taken before reading inside the element, so it marks the level of the
            // matching end tag.
            int parentDepth = xr.Depth;
            xr.ObjectParsingStart(o);
            // Currently there are no child elements
            xr.Read(); if (xr.NodeType != XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 53 }); while (xr.Read() && xr.Depth != parentDepth) {} }
         } else { xr.ObjectParsingStart(o); }

         // Moves past the end tag, or past the empty element, so the caller's reader is left on
         // the following node.
         xr.Read();
         xr.ObjectParsingEnd(o);
         return o;
      }
      /// <summary>
      /// True only for an element start node whose local name and namespace both match.
      /// </summary>
      public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
         return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
      }


      // ================= Validation ===============================================================
      public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
         // calledFromDerived lets a derived type's Validate reuse these checks without running the
         // OnBeforeValidate and ctx.Validate hooks twice.
         if (!calledFromDerived) { ctx.OnBeforeValidate(this, path, anonymous); }

         ValidateDg(ctx, path);
         ValidateDgoro(ctx, path);
         ValidateDgomim(ctx, path);
         ValidateDgssiem(ctx, path);

         if (!calledFromDerived) { ctx.Validate(this, path, anonymous: anonymous); }
      }

      public void ValidateDg(ValidationContext ctx, string path = null) {
         if (dg != null) {
            if (dg.Length < 1) { ctx.AddViolation(new SchemaViolation(path + "[@dg]", "MinLength", "1", dg.Length, dg) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 57}); }
            if (dg.Length > 5) { ctx.AddViolation(new SchemaViolation(path + "[@dg]", "MaxLength", "5", dg.Length, dg) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 57}); }
            
         }
      }
      /// <summary>
      /// Same rule as dg with bounds of 1 to 10; null values are skipped.
      /// </summary>
      public void ValidateDgoro(ValidationContext ctx, string path = null) {
         if (dgoro != null) {
            if (dgoro.Length < 1) { ctx.AddViolation(new SchemaViolation(path + "[@dgoro]", "MinLength", "1", dgoro.Length, dgoro) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 64}); }
            if (dgoro.Length > 10) { ctx.AddViolation(new SchemaViolation(path + "[@dgoro]", "MaxLength", "10", dgoro.Length, dgoro) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 64}); }
            
         }
      }
      /// <summary>
      /// Same rule as dg with bounds of 1 to 10.
      /// </summary>
      public void ValidateDgomim(ValidationContext ctx, string path = null) {
         if (dgomim != null) {
            if (dgomim.Length < 1) { ctx.AddViolation(new SchemaViolation(path + "[@dgomim]", "MinLength", "1", dgomim.Length, dgomim) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 71}); }
            if (dgomim.Length > 10) { ctx.AddViolation(new SchemaViolation(path + "[@dgomim]", "MaxLength", "10", dgomim.Length, dgomim) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 71}); }
            
         }
      }
      /// <summary>
      /// Same rule as dg with bounds of 1 to 20.
      /// </summary>
      public void ValidateDgssiem(ValidationContext ctx, string path = null) {
         if (dgssiem != null) {
            if (dgssiem.Length < 1) { ctx.AddViolation(new SchemaViolation(path + "[@dgssiem]", "MinLength", "1", dgssiem.Length, dgssiem) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 78}); }
            if (dgssiem.Length > 20) { ctx.AddViolation(new SchemaViolation(path + "[@dgssiem]", "MaxLength", "20", dgssiem.Length, dgssiem) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 78}); }
            
         }
      }

      // ================= Others =================================
      [XmlIgnore, NotMapped]
      public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
      // ==========================================================

      private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;      
      /// <summary>
      /// Created lazily on first read, so the getter never returns null.
      /// </summary>
      [XmlIgnore, NotMapped]
      public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }

      private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;      
      /// <summary>
      /// Lazily created in the same way as AccessControl, in its own separate field.
      /// </summary>
      [XmlIgnore, NotMapped]
      public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
   
      /// <summary>
      /// Matches action.Path character by character against the four property names and sets the
      /// matching property from the action's string value. For example, "dgomim" passes the "dg"
      /// prefix and the "o" test, then matches on length 6 with "mim". Any other path, such as
      /// "dgx" or "dgor", changes nothing.
      /// </summary>
      public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
         #region If path starts with one of nodes defined in this type
            // A null path is treated as empty, so it matches nothing.
            string path = action.Path??"";
            if(path.Length >= 2 && path[0] == 'd' && path[1] == 'g') {
               // The path is exactly "dg".
               if(path.Length == 2) { this.dg = action.Value._choice_0.StringValue; }
               else if(path.Length >= 3 && path[2] == 'o') {
                   if(path.Length == 5 && path[3] == 'r' && path[4] == 'o') { this.dgoro = action.Value._choice_0.StringValue; }
                else if(path.Length == 6 && path[3] == 'm' && path[4] == 'i' && path[5] == 'm') { this.dgomim = action.Value._choice_0.StringValue; }
               }
               else if(path.Length == 7 && path[2] == 's' && path[3] == 's' && path[4] == 'i' && path[5] == 'e' && path[6] == 'm') { this.dgssiem = action.Value._choice_0.StringValue; }
            }
         #endregion   
      }

      /// <summary>
      /// Finds all actions necessary to convert/update this version to newVersion
      /// </summary>
      public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nrvdgType newVersion) {
         List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
   
         // if newVersion is null get actions for create
         nrvdgType me = this;
         // A null newVersion describes creation. The method adds a create action for this object,
         // then compares a blank instance built without defaults against this one, so each
         // non-null property produces an update action.
         if(newVersion == null) {
            me = new nrvdgType(false);
            newVersion = this;
            UtilIVersioned.AddCreateAction(actions, this);
            actions.AddRange(me.GetActions(ctx, newVersion));
            return actions;
         }                          
                        
         // Uses string equality; the update records the property name and both its old and new
         // values.
         if(me.dg != newVersion.dg) { UtilIVersioned.AddUpdate(actions, "dg", me.dg, newVersion.dg); }
         if(me.dgoro != newVersion.dgoro) { UtilIVersioned.AddUpdate(actions, "dgoro", me.dgoro, newVersion.dgoro); }
         if(me.dgomim != newVersion.dgomim) { UtilIVersioned.AddUpdate(actions, "dgomim", me.dgomim, newVersion.dgomim); }
         if(me.dgssiem != newVersion.dgssiem) { UtilIVersioned.AddUpdate(actions, "dgssiem", me.dgssiem, newVersion.dgssiem); }
         
         return actions;
      }

      /// <summary>
      /// Finds all actions necessary to convert/update this version to newVersion
      /// </summary>
      public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object  newVersion) {
         // The cast throws InvalidCastException for any other type; a null newVersion passes
         // through and produces create actions.
         return GetActions(ctx, (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.nrvdgType) newVersion);
      }      

  
      // ================= Built-In Properties =================================
      
      [Field(Label = "dg", Description = " Dg. dle číselníku MKN10_5 ", MinLength = 1, MaxLength = 5, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvdgType:dg", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
      [System.ComponentModel.DataAnnotations.MaxLength(5)]
      [XmlAttribute(AttributeName = "dg")]
      [DataMember(Name = "dg")]
      public string dg {
         get { return _dg; }
         // Notifies only when the value actually changes, so assigning an equal string raises
         // nothing.
         set { if(value != _dg) { _dg = value; NotifyPropertyChanged(); } }
      }
      protected string _dg;
      
      [Field(Label = "dgoro", Description = " Dg. dle číselníku DgOro (Orpha number Orphanetu) ", MinLength = 1, MaxLength = 10, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvdgType:dgoro", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
      [System.ComponentModel.DataAnnotations.MaxLength(10)]
      [XmlAttribute(AttributeName = "dgoro")]
      [DataMember(Name = "dgoro")]
      public string dgoro {
         get { return _dgoro; }
         set { if(value != _dgoro) { _dgoro = value; NotifyPropertyChanged(); } }
      }
      protected string _dgoro;
      
      [Field(Label = "dgomim", Description = " Dg. dle číselníku DgOmim (Online Mendelian Inheritance in Man) ", MinLength = 1, MaxLength = 10, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvdgType:dgomim", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
      [System.ComponentModel.DataAnnotations.MaxLength(10)]
      [XmlAttribute(AttributeName = "dgomim")]
      [DataMember(Name = "dgomim")]
      public string dgomim {
         get { return _dgomim; }
         set { if(value != _dgomim) { _dgomim = value; NotifyPropertyChanged(); } }
      }
      protected string _dgomim;
      
      [Field(Label = "dgssiem", Description = " Dg. dle číselníku DgSsiem (Society for the Study of Inborn Errors of Metabolism) ", MinLength = 1, MaxLength = 20, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvdgType:dgssiem", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
      [System.ComponentModel.DataAnnotations.MaxLength(20)]
      [XmlAttribute(AttributeName = "dgssiem")]
      [DataMember(Name = "dgssiem")]
      public string dgssiem {
         get { return _dgssiem; }
         set { if(value != _dgssiem) { _dgssiem = value; NotifyPropertyChanged(); } }
      }
      protected string _dgssiem;
      
      [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvdgType:__Parent")]
      [XmlElement(ElementName = "__Parent")]
      [NotMapped, XmlIgnore]
      [DataMember(Name = "__Parent")]
      public  object __Parent {
         get { return __Parent_; }
         set { __Parent_ = value; }
      }
      private  object __Parent_;

      public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.nrvdgType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.nrvdgType dest, MappingContext ctx) {
         // DestInstances works as a visited set: if dest is already in it, the method returns dest
         // without copying again, which stops repeated or circular copying.
         if(!ctx.DestInstances.Add(dest)) { return dest; }
         CopyToAtomic(dest);
         ctx.AfterCopy(this, dest);
         return dest;
      }

      /// <summary>
      /// Uses a fresh MappingContext each time; callers must cast the object result back to
      /// nrvdgType.
      /// </summary>
      public object Clone() {
         return CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.nrvdgType(), new MappingContext());
      }

      /// <summary>
      /// Copies through the setters, so dest raises a change notification for each value that
      /// differs. It bypasses the context check made in CopyTo.
      /// </summary>
      public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.nrvdgType CopyToAtomic(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.nrvdgType dest) {
         dest.dg = dg;
         dest.dgoro = dgoro;
         dest.dgomim = dgomim;
         dest.dgssiem = dgssiem;
         return dest;
      }

      /// <summary>
      /// Drops null and empty values and joins the rest with commas: dg "A" and dgssiem "B" give
      /// "A, B", and an instance with all four empty gives "".
      /// </summary>
      public override string ToString() {
         return new string[] {
            dg??"",
           dgoro??"",
           dgomim??"",
           dgssiem??""
         }.Where(o => o != "").Join(", ");
      }

      /// <summary>
      /// Creates the context and node if they are not given. If this object was already mapped, it
      /// copies the children of that earlier node and returns early, so shared or cyclic references
      /// are not rebuilt.
      /// </summary>
      public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
         if(ctx == null) { ctx = new MappingContextBase(); }
         if(_n == null) { _n = new Node() { Name = "nrvdgType" }; }

         Node typeNode;
         if (ctx.TryGetNode(this, out typeNode)) {
            _n.AddChildrenFromTypeNode(typeNode);
            return _n;
         }
         // Registers this object before its children are added, so a later visit to the same
         // object finds the node.
         ctx.AddNode(this, _n);
   
         
         // Only non-null properties become child nodes, each allowed at most once.
         if (dg != null) _n.Add(new Node { Name = "dg", Label = "dg", Description = "Dg. dle číselníku MKN10_5", Value = dg ?? "", ValueObj = dg, MinOccurs = 0, MaxOccurs = 1 });
         if (dgoro != null) _n.Add(new Node { Name = "dgoro", Label = "dgoro", Description = "Dg. dle číselníku DgOro (Orpha number Orphanetu)", Value = dgoro ?? "", ValueObj = dgoro, MinOccurs = 0, MaxOccurs = 1 });
         if (dgomim != null) _n.Add(new Node { Name = "dgomim", Label = "dgomim", Description = "Dg. dle číselníku DgOmim (Online Mendelian Inheritance in Man)", Value = dgomim ?? "", ValueObj = dgomim, MinOccurs = 0, MaxOccurs = 1 });
         if (dgssiem != null) _n.Add(new Node { Name = "dgssiem", Label = "dgssiem", Description = "Dg. dle číselníku DgSsiem (Society for the Study of Inborn Errors of Metabolism)", Value = dgssiem ?? "", ValueObj = dgssiem, MinOccurs = 0, MaxOccurs = 1 });
         
         // Links the node back to this instance so code that uses the node can reach the object.
         _n.ValueObj = this;
         return _n;
      }
   }

   #pragma warning restore 1591
}
