/*
 * Holds one record of six optional attribute values and moves it between several forms: XML
 * attributes, a schema check, a node tree, copies, and lists of change actions. Deserialize reads
 * the attributes of the current element into a new instance, and Serialize writes them back.
 * Validate checks each field against its length limits and reports problems to a
 * ValidationContext. GetActions compares two instances field by field and turns each difference
 * into an update action, while ProcessDocumentAction applies one such action to the matching field
 * by its path. Every property setter raises a change notification, but only when the stored value
 * really changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4 {
   /// <summary>
   /// The type has no child elements, only attributes, so all of its state is the six backing
   /// fields below plus the parent and access-control references.
   /// </summary>
   [System.Runtime.Serialization.DataContractAttribute(Name = "lvuznVetaType", Namespace = "")]
   [obvaRel.Util.FieldAttribute(NodeUri = "lvuznVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
   public class lvuznVetaType : System.ComponentModel.INotifyPropertyChanged
      , obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable
      , obvaRel.Xsd.IVersioned<lvuznVetaType>, obvaRel.Xsd.IVersioned
      , obvaRel.Xsd.IProcessActions
      , obvaRel.Xsd.ITree, System.ICloneable
   {
      #region INotifyPropertyChanged members
      public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
      /// <summary>
      /// A handler that throws is caught and traced, so one bad subscriber cannot stop the property
      /// update. NotifyListener still runs afterwards in every case.
      /// </summary>
      protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
      {
         try { if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));  }
         catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
         this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
      #endregion
      #region ITree members
      /// <summary>
      /// Both access-control objects are created lazily on first read by the getters below, so the
      /// properties never return null.
      /// </summary>
      private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
      private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
      #endregion

      /// <summary>
      /// The fields are protected so that a derived type can set them without raising change
      /// notifications.
      /// </summary>
      protected string _klic;
      protected string _n32;
      protected string _n55;
      protected string _poradi;
      protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;
      protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;
      [System.Xml.Serialization.XmlIgnore]
      [System.ComponentModel.DataAnnotations.Schema.NotMapped]
      public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

      [System.ComponentModel.DataAnnotations.Schema.NotMapped]
      [System.Xml.Serialization.XmlIgnore]
      public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
      {
         get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
      }
      [System.ComponentModel.DataAnnotations.Schema.NotMapped]
      [System.Xml.Serialization.XmlIgnore]
      public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
      {
         get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
      }

      /// <summary>
      /// IProcessActions.ProcessDocumentAction
      /// </summary>
      /// <param name="action"></param>
      public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
      {
         // A null path becomes "", and an empty path matches none of the branches, so the action
         // is ignored. Any path that is not one of the six field names is also ignored without an
         // error.
         string path = action.Path ?? "";

         // Paths are matched character by character, branching on the first letter. For example,
         // "plati_do" has length 8, starts with 'p' and has 'l','a','t','i','_' at positions 1 to
         // 5, then 'd','o', so it sets plati_do.
         if (path.Length == 4 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c') { klic = action.Value._choice_0.StringValue; }

         else if (path.Length >= 1 && path[0] == 'n') {
                   if (path.Length == 3 && path[1] == '3' && path[2] == '2') { n32 = action.Value._choice_0.StringValue; }
              else if (path.Length == 3 && path[1] == '5' && path[2] == '5') { n55 = action.Value._choice_0.StringValue; }
                 }

         else if (path.Length >= 1 && path[0] == 'p') {
                   if (path.Length == 6 && path[1]=='o' && path[2]=='r' && path[3]=='a' && path[4]=='d' && path[5]=='i') { poradi = action.Value._choice_0.StringValue; }
              else if (path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_') {
                   // Both date names share the prefix "plati_" and differ only in their last two
                   // characters.
                   if (path.Length == 8 && path[6]=='o' && path[7]=='d') { plati_od = action.Value._choice_0.DateValue; }
                   else if (path.Length == 8 && path[6]=='d' && path[7]=='o') { plati_do = action.Value._choice_0.DateValue; }
                 }
             }
      }

      /// <summary>
      /// Returns the update actions needed to turn this instance into newVersion. Each action
      /// records the field name with its old and new value, and fields that are equal produce no
      /// action.
      /// </summary>
      public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, lvuznVetaType newVersion)
      {
         var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
         var oldVersion = this;

         // With no newVersion the result describes creating this instance. It adds a create
         // action, then diffs a blank instance against this one. For example, if only klic is "A",
         // the result is the create action plus one update for klic from null to "A".
         if (newVersion == null)
         {
            // The false argument skips InitDefaults, so the baseline has every field null and each
            // non-null field here shows up as a change.
            oldVersion = new lvuznVetaType(false);

            newVersion = this;

            obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);

            actions.AddRange(oldVersion.GetActions(ctx, newVersion));
            return actions;
         }

         // Strings are compared with the string equality operator, which compares their content,
         // so equal text in different instances produces no action.
         if (oldVersion.klic != newVersion.klic) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic);

         if (oldVersion.n32 != newVersion.n32) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "n32", oldVersion.n32, newVersion.n32);

         if (oldVersion.n55 != newVersion.n55) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "n55", oldVersion.n55, newVersion.n55);

         if (oldVersion.poradi != newVersion.poradi) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);

         // A nullable date counts as changed when exactly one side is null or when the two values
         // differ. When both are null, the default values are equal, so no action is added.
         if ((oldVersion.plati_od==null && newVersion.plati_od!=null)
               || (oldVersion.plati_od!=null && newVersion.plati_od==null)
               || oldVersion.plati_od.GetValueOrDefault() != newVersion.plati_od.GetValueOrDefault())
                  obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);

         if ((oldVersion.plati_do==null && newVersion.plati_do!=null)
               || (oldVersion.plati_do!=null && newVersion.plati_do==null)
               || oldVersion.plati_do.GetValueOrDefault() != newVersion.plati_do.GetValueOrDefault())
                  obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);

         return actions;
      }

      #region INativeSerializable members
      /// <summary>
      /// The parameterless constructor runs InitDefaults, which has nothing to set here but can be
      /// overridden in a derived type.
      /// </summary>
      public lvuznVetaType() { this.InitDefaults(); }
      public lvuznVetaType(bool initDefaults) {  if (initDefaults) this.InitDefaults(); }

      public virtual void InitDefaults() {
      }

      /// <summary>Serialize method.</summary>
      public virtual void Serialize(System.Xml.XmlWriter xw) {
         obvaRel.Util.XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
         obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n32, "n32", "");
         obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n55, "n55", "");
         obvaRel.Util.XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
         // Dates are converted to text before writing, and the same text form is read back by
         // Date.Parse in Deserialize.
         obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
         obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
      }

      public virtual void SerializeAsElement(System.Xml.XmlWriter xw){
         xw.WriteStartElement("lvuznVetaType", "");
         this.Serialize(xw);
         xw.WriteEndElement();
      }

      /// <summary>Deserialize method.</summary>
      public static lvuznVetaType Deserialize(XmlReaderEx xr) {
         if(xr .MoveToFirstAttribute()){
            // Keys are the namespace URI, a colon, and the local name. Unqualified attributes have
            // an empty namespace, which is why every entry starts with ':'.
            var expectedAttributes = new System.Collections.Generic.HashSet<string>() {":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"};
            do {
               // Namespace declarations and XML Schema instance attributes are skipped. Any other
               // unknown attribute is recorded as an exception on the reader rather than thrown,
               // and reading continues.
               if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&  !expectedAttributes.Contains(xr.NamespaceURI+":"+xr.LocalName))
                  xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1584});
            }while(xr.MoveToNextAttribute());
         }
         // The instance is built with its defaults before any attribute is applied, so attributes
         // that are missing keep those defaults.
         lvuznVetaType o = new lvuznVetaType();
         if(xr.MoveToAttribute("klic", ""))xr.Try( ()=>{ o.klic = xr.ReadContentAsString();} , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1585);
         if(xr.MoveToAttribute("n32", ""))xr.Try( ()=>{ o.n32 = xr.ReadContentAsString();} , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1586);
         if(xr.MoveToAttribute("n55", ""))xr.Try( ()=>{ o.n55 = xr.ReadContentAsString();} , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1587);
         if(xr.MoveToAttribute("poradi", ""))xr.Try( ()=>{ o.poradi = xr.ReadContentAsString();} , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1588);
         if(xr.MoveToAttribute("plati_od", ""))xr.Try( ()=>{ o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());} , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1589);
         if(xr.MoveToAttribute("plati_do", ""))xr.Try( ()=>{ o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());} , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1590);

         /* Go to Element */
         xr.MoveToElement();
         // The type allows no content. The parser is notified of the object before the reader
         // moves inside the element, so it can track it while reading.
         if(!xr.IsEmptyElement){
            int depth = xr.Depth;
            xr.ObjectParsingStart(o);
            xr.Read();
            // After one Read, a well-formed non-empty element must be sitting on its end tag.
            // Anything else is reported, and then nodes are skipped until the depth returns to the
            // element's own depth, which is its end tag.
            if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
            {
               xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1584});
               while (xr.Read() && xr.Depth != depth);     // skip this node
            }
         } else xr.ObjectParsingStart(o);
         // This Read moves past the end tag, or past the empty element, so the caller resumes at
         // the next sibling.
         xr.Read();
         xr.ObjectParsingEnd(o);
         return o;
      }

      /// <summary>
      /// Matches only an element node whose local name and namespace both equal the arguments.
      /// </summary>
      public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
      {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element);
      }
      #endregion


      #region IValidatable members

      /// <summary>
      /// A derived type that calls this method passes calledFromDerived so that the context's
      /// before and after hooks run only once, from the derived type. The path argument prefixes
      /// every violation path, and the field checks run in declaration order.
      /// </summary>
      public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
      {
         if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
         this.ValidateKlic(ctx, path);
         this.ValidateN32(ctx, path);
         this.ValidateN55(ctx, path);
         this.ValidatePoradi(ctx, path);
         this.ValidatePlati_od(ctx, path);
         this.ValidatePlati_do(ctx, path);
         if(!calledFromDerived) ctx.Validate(this, path, anonymous);
      }

      /// <summary>
      /// klic is required and must be exactly one character long. For example, null gives a
      /// Required violation, "AB" gives a MaxLength violation, and "" gives a MinLength violation.
      /// </summary>
      public void ValidateKlic(obvaRel.Xsd.ValidationContext ctx, string path = null)
      {
         if(klic != null) {
            if (klic.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@klic]", "MinLength", "1", klic.Length, klic){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1585});
            if (klic.Length > 1) ctx.AddViolation(new SchemaViolation(path+"[@klic]", "MaxLength", "1", klic.Length, klic){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1585});
         }
         else ctx.AddViolation(new SchemaViolation(path+"[@klic]", "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1585});
      }

      /// <summary>
      /// An n32 value of null is accepted. When set, its length must be 1 to 32, and n55 and poradi
      /// below follow the same pattern with limits of 55 and 6.
      /// </summary>
      public void ValidateN32(obvaRel.Xsd.ValidationContext ctx, string path = null)
      {
         if(n32 != null) {
            if (n32.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@n32]", "MinLength", "1", n32.Length, n32){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1586});
            if (n32.Length > 32) ctx.AddViolation(new SchemaViolation(path+"[@n32]", "MaxLength", "32", n32.Length, n32){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1586});
         }
      }

      public void ValidateN55(obvaRel.Xsd.ValidationContext ctx, string path = null)
      {
         if(n55 != null) {
            if (n55.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@n55]", "MinLength", "1", n55.Length, n55){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1587});
            if (n55.Length > 55) ctx.AddViolation(new SchemaViolation(path+"[@n55]", "MaxLength", "55", n55.Length, n55){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1587});
         }
      }

      public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path = null)
      {
         if(poradi != null) {
            if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@poradi]", "MinLength", "1", poradi.Length, poradi){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1588});
            if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path+"[@poradi]", "MaxLength", "6", poradi.Length, poradi){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1588});
         }
      }

      /// <summary>
      /// A date of null is accepted, and a date that is set is not checked any further here.
      /// </summary>
      public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null)
      {
         if (plati_od == null) return;
      }

      public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null)
      {
         if (plati_do == null) return;
      }

      #endregion

      #region IVersioned members
      /// <summary>
      /// Name of key(klic)
      /// </summary>
      [System.Runtime.Serialization.DataMember(Name="klic")]
      [System.Xml.Serialization.XmlAttribute(AttributeName="klic")]
      [obvaRel.Util.FieldAttribute(Label="klic", MinLength=1, MaxLength=1, Required=true, Optional=false, NodeUri="lvuznVetaType:klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
      [System.ComponentModel.DataAnnotations.MaxLength(1)]
      public string klic 
      { 
         get { return _klic; }
         // The backing field is assigned and change notification raised only when the new value
         // differs. This also keeps GetActions and ProcessDocumentAction from firing notifications
         // for values that are unchanged.
         set { if(this._klic!=value){ this._klic =value; NotifyPropertyChanged("klic"); } }
      }

      [System.Runtime.Serialization.DataMember(Name="n32")]
      [System.Xml.Serialization.XmlAttribute(AttributeName="n32")]
      [obvaRel.Util.FieldAttribute(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="lvuznVetaType:n32", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
      [System.ComponentModel.DataAnnotations.MaxLength(32)]
      public string n32 
      { 
         get { return _n32; }
         set { if(this._n32!=value){ this._n32 =value; NotifyPropertyChanged("n32"); } }
      }

      [System.Runtime.Serialization.DataMember(Name="n55")]
      [System.Xml.Serialization.XmlAttribute(AttributeName="n55")]
      [obvaRel.Util.FieldAttribute(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="lvuznVetaType:n55", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
      [System.ComponentModel.DataAnnotations.MaxLength(55)]
      public string n55 
      { 
         get { return _n55; }
         set { if(this._n55!=value){ this._n55 =value; NotifyPropertyChanged("n55"); } }
      }

      [System.Runtime.Serialization.DataMember(Name="poradi")]
      [System.Xml.Serialization.XmlAttribute(AttributeName="poradi")]
      [obvaRel.Util.FieldAttribute(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="lvuznVetaType:poradi", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
      [System.ComponentModel.DataAnnotations.MaxLength(6)]
      public string poradi 
      { 
         get { return _poradi; }
         set { if(this._poradi!=value){ this._poradi =value; NotifyPropertyChanged("poradi"); } }
      }

      [System.Runtime.Serialization.DataMember(Name="plati_od")]
      [obvaRel.Util.FieldAttribute(Label="plati_od", Optional=true, NodeUri="lvuznVetaType:plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
      public System.Nullable< obvaRel.Xsd.AtomicTypes.Date > plati_od 
      { 
         get { return _plati_od; }
         // Nullable comparison treats two nulls as equal and a null against a set value as
         // different.
         set { if(value != _plati_od){ this._plati_od = value; NotifyPropertyChanged("plati_od"); } }
      }

      [System.Runtime.Serialization.DataMember(Name="plati_do")]
      [obvaRel.Util.FieldAttribute(Label="plati_do", Optional=true, NodeUri="lvuznVetaType:plati_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
      public System.Nullable< obvaRel.Xsd.AtomicTypes.Date > plati_do 
      { 
         get { return _plati_do; }
         set { if(value != _plati_do){ this._plati_do = value; NotifyPropertyChanged("plati_do"); } }
      }

      [System.Runtime.Serialization.DataMember(Name="__Parent")]
      [System.Xml.Serialization.XmlElement( ElementName = "__Parent" )]
      [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="lvuznVetaType:__Parent")]
      [System.Xml.Serialization.XmlIgnore]
      [System.ComponentModel.DataAnnotations.Schema.NotMapped]
      public object __Parent { get => _parent; set => _parent = value; } private object _parent;

      /// <summary>
      /// Registering dest in ctx.DestInstances first means that a destination already filled during
      /// this mapping is returned as it is. This stops repeated copying when the same target is
      /// reached more than once.
      /// </summary>
      public lvuznVetaType CopyTo(lvuznVetaType dest, MappingContext ctx)
      {
         if(!ctx.DestInstances.Add(dest)) return dest;

         CopyToAtomic(dest);
         ctx.AfterCopy(this, dest);
         return dest;

      }

      /// <summary>
      /// Each clone uses a fresh MappingContext, so nothing is shared with earlier copy operations.
      /// </summary>
      public object Clone()
      {
         return CopyTo(new lvuznVetaType(), new MappingContext());
      }

      /// <summary>
      /// Copies the six values without registration or callbacks. The strings are shared
      /// references, and the dates are value types, so they are copied.
      /// </summary>
      public lvuznVetaType CopyToAtomic(lvuznVetaType dest)
      {
         dest.klic = klic;
         dest.n32 = n32;
         dest.n55 = n55;
         dest.poradi = poradi;
         dest.plati_od = plati_od;
         dest.plati_do = plati_do;
         return dest;
      }
      #endregion

      #region IVersioned<lvuznVetaType> members
      /// <summary>
      /// This overload casts newVersion to lvuznVetaType, so an object of any other non-null type
      /// throws InvalidCastException. A null passes through the cast and produces create actions.
      /// </summary>
      public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
      {
         return GetActions(ctx, (lvuznVetaType)newVersion);
      }
      #endregion

      public override string ToString()
      {
         // A null date's ToString yields "", so the empty-string filter drops unset dates along
         // with null strings. For example, klic "A" with poradi "3" renders as "A, 3".
         string[] sa = new string[6] {
               klic ?? ""
               , n32 ?? ""
               , n55 ?? ""
               , poradi ?? ""
               , this.plati_od.ToString()
               , this.plati_do.ToString()
               } ;
         return sa.Where( o=>o!="" ).Join( ", ");
      }

      /// <summary>
      /// Builds a node tree with one child per field. The context maps instances to their nodes,
      /// and a new context is created when none is passed.
      /// </summary>
      public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
      {
         if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
         if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "lvuznVetaType" };
         obvaRel.Xsd.Node _n2;
         // When this instance already has a node in the context, that node's children are copied
         // into _n instead of being built again.
         if (ctx.TryGetNode(this, out _n2))
         {
            _n.AddChildrenFromTypeNode(_n2);
            return _n;
         }
         // The node is registered before its children are added, so a later visit to this instance
         // takes the branch above.
         ctx.AddNode(this, _n);
         // klic is always added, with Value "" when it is null, because it is the only required
         // field. The other fields appear only when they are set.
         _n.Add(new obvaRel.Xsd.Node() { Name = "klic", Label="klic", Value=klic??"", ValueObj=klic, MinOccurs=1, MaxOccurs=1 });
         if(n32 != null) 
            _n.Add(new obvaRel.Xsd.Node() { Name = "n32", Label="n32", Value=n32??"", ValueObj=n32, MinOccurs=0, MaxOccurs=1 });
         if(n55 != null) 
            _n.Add(new obvaRel.Xsd.Node() { Name = "n55", Label="n55", Value=n55??"", ValueObj=n55, MinOccurs=0, MaxOccurs=1 });
         if(poradi != null) 
            _n.Add(new obvaRel.Xsd.Node() { Name = "poradi", Label="poradi", Value=poradi??"", ValueObj=poradi, MinOccurs=0, MaxOccurs=1 });
         if(plati_od != null) 
            _n.Add(new obvaRel.Xsd.Node() { Name = "plati_od", Label="plati_od", Value=plati_od.ToString(), ValueObj=plati_od, MinOccurs=0, MaxOccurs=1 });
         if(plati_do != null) 
            _n.Add(new obvaRel.Xsd.Node() { Name = "plati_do", Label="plati_do", Value=plati_do.ToString(), ValueObj=plati_do, MinOccurs=0, MaxOccurs=1 });
         // ValueObj links the node back to this instance, so the tree can be mapped back to the
         // object.
         _n.ValueObj = this;
         return _n;
      }
   }
}
