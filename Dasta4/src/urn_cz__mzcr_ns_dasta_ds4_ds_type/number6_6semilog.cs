/*
 * Holds a value that is a choice of three alternatives: a bounded decimal (Value0), or text in one
 * of two exponent notations (Value1, Value2). DeserializeFromString tries the alternatives in that
 * order and stores the input in the first one that fits. SerializeToString, GetValue, ToNode and
 * Validate read them back in the same order, so if more than one is set, the first non-null one
 * wins. Property setters raise change notifications. GetActions and ProcessDocumentAction describe
 * changes as updates keyed by the names "Value0" to "Value2". Copying and node mapping go through
 * a context that remembers instances it has already handled.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.Text.RegularExpressions;
    using System.Diagnostics;
    using System.Globalization;
    using System.Xml;
    using System.Runtime.Serialization;

    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Util;

    [DataContract(Name = "number6.6semilog", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_type")]
[Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:number6.6semilog", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd")]


        public class number6_6semilog : INativeSerializable, IValidatable, IVersioned<number6_6semilog>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable, obvaRel.Xsd.IChoice {
        /// <summary>
        /// Both constructors lead to InitDefaults, which sets nothing here; the bool overload lets
        /// a caller skip that call.
        /// </summary>
        public number6_6semilog() {
            InitDefaults();
        }
        public number6_6semilog(bool initDefaults) {
            if (initDefaults)
                InitDefaults();

            
        }
        /// <summary>
        /// This is virtual and called from the constructors, so an override runs before the body of
        /// a derived constructor.
        /// </summary>
        public virtual void InitDefaults() {
        
        }

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Exceptions thrown by handlers are traced and swallowed so a failing subscriber cannot
        /// break the setter. NotifyListener is called afterwards in every case, even when there are
        /// no subscribers.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
            try {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e) {
                Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion INotifyPropertyChanged

        #region Serialization
        public virtual string SerializeToString() {
            // Returns the first non-null alternative in the order Value0, Value1, Value2, or null
            // when none is set. The decimal goes through XmlConvert, so its text does not depend
            // on culture; for example, 1.5 becomes "1.5".
            if(Value0 != null)
                return Value0 == null? null: XmlConvert.ToString(Value0.Value);
            else if(Value1 != null)
                return Value1;
            else if(Value2 != null)
                return Value2;
            else return null;
        }

        /// <summary>
        /// Writes only the text content; the caller supplies the enclosing element, as
        /// SerializeAsElement does.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteValue(xw, SerializeToString());
        }

        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("number6.6semilog", "urn:cz-mzcr:ns:dasta:ds4:ds_type");
            Serialize(xw);
            xw.WriteEndElement();
        }


         


        /// <summary>
        /// Fills the given object, or a new one, with the first alternative that fits.
        /// NumberStyles.Any accepts exponents, so exponent text that yields an in-range decimal
        /// lands in Value0: "5E-3" becomes 0.005. Only text that fails the decimal limits reaches
        /// the patterns. "5E12" is 5000000000000, not below 1000000, so it matches the first
        /// pattern and is kept verbatim in Value1. "1.25E9" goes the same way into Value2.
        /// </summary>
        public static number6_6semilog DeserializeFromString(string val, number6_6semilog o = null, IExceptionTracker xr = null, Object src = null) {
            if (o == null) o = new number6_6semilog();
            Decimal a1;
            // The decimal limits are: at most 12 digits in the printed value, at most 6 of them
            // after the point, and strictly between -1000000 and 1000000. "123456.1234567" has 7
            // fraction digits and 13 digits in all, so the decimal branch rejects it.
            if (Decimal.TryParse(val, NumberStyles.Any, CultureInfo.InvariantCulture, out a1)
             && Regex.Replace(a1.ToString(), @"\D", string.Empty).Length <= (12)
             && TypeUtil.GetFractionalDigits(a1) <= (6)
             && a1 < (1000000)
             && a1 > (-1000000)
            ) {
                o.Value0 = a1;
                return o;
            }

            else if (Regex.IsMatch(val ?? "", @"^(-?[1-9]{1}E-?[0-9]{1,2})$", RegexOptions.Singleline)) {
                o.Value1 = val;
                return o;
            }
            else if (Regex.IsMatch(val ?? "", @"^(-?[1-9]{1}\.[0-9]{1,4}E-?[0-9]{1,2})$", RegexOptions.Singleline)) {
                o.Value2 = val;
                return o;
            }
            else {
                // Without a tracker the failure is not recorded. The
                // object is still returned with every alternative left null.
                xr?.AddException(new UnionParseException(val, xr as XmlReaderEx, o, src){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=1061});
                return o;
            }
        }

        /// <summary>
        /// Reads the element's whole text content into a fresh object. The reader is passed as the
        /// tracker, so a value that matches no alternative is recorded against it.
        /// ObjectParsingStart and ObjectParsingEnd bracket the read.
        /// </summary>
        public static number6_6semilog Deserialize(XmlReaderEx xr) {
            number6_6semilog o = new number6_6semilog();
            xr.MoveToElement();
            xr.ObjectParsingStart(o);
            // Deserialization of members
         DeserializeFromString(xr.ReadElementContentAsString(), o, xr); // Element

            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// True only when the reader is on an element whose local name and namespace both match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion Serialization

        #region Validation
        /// <summary>
        /// Checks only the first non-null alternative, using the same limits as
        /// DeserializeFromString, and reports NonEmptyChoiceRequired when all three are null.
        /// OnBeforeValidate and ctx.Validate are skipped when a derived class is the caller, so
        /// those context hooks run once per object.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived = false, int? index=0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

        var a1 = Value0;

        if (a1 != null) {




         // TotalDigits counts every digit in the printed decimal, leading zeros included: 0.005
         // prints as "0.005" and counts 4.
         if (Regex.Replace(""+Value0, @"\D", string.Empty).Length > (12)) ctx.AddViolation(new SchemaViolation(path, "TotalDigits", "12", Regex.Replace("" + Value0, @"\D", string.Empty).Length, Value0){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=1061});
         if (TypeUtil.GetFractionalDigits(Value0) > (6)) ctx.AddViolation(new SchemaViolation(path, "FractionDigits", "6", TypeUtil.GetFractionalDigits(Value0), Value0){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=1061});
         // Both bounds are exclusive, so 1000000 and -1000000 themselves are reported.
         if (!(Value0 < (1000000))) ctx.AddViolation(new SchemaViolation(path, "MaxExclusive", "1000000", Value0, Value0){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=1061});
         if (!(Value0 > (-1000000))) ctx.AddViolation(new SchemaViolation(path, "MinExclusive", "-1000000", Value0, Value0){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=1061});
        }
        else if (Value1 != null) {



            if (!Regex.IsMatch(Value1 ?? "", @"^(-?[1-9]{1}E-?[0-9]{1,2})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path, "Pattern", "@\"^(-?[1-9]{1}E-?[0-9]{1,2})$\"", Value1, Value1){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=1061});
        }
        else if (Value2 != null) {



            if (!Regex.IsMatch(Value2 ?? "", @"^(-?[1-9]{1}\.[0-9]{1,4}E-?[0-9]{1,2})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path, "Pattern", "@\"^(-?[1-9]{1}\\.[0-9]{1,4}E-?[0-9]{1,2})$\"", Value2, Value2){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=1061});
        }
        
        else
            ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=1061});
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// These per-alternative checks can be used outside Validate. Each does nothing when its
        /// value is null, and none of them runs the choice check or the context hooks.
        /// </summary>
        public void ValidateValue0(ValidationContext ctx, string path = null) {
        var a1 = Value0;
        if (a1 != null) {




         if (Regex.Replace(""+Value0, @"\D", string.Empty).Length > (12)) ctx.AddViolation(new SchemaViolation(path, "TotalDigits", "12", Regex.Replace("" + Value0, @"\D", string.Empty).Length, Value0){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=1061});
         if (TypeUtil.GetFractionalDigits(Value0) > (6)) ctx.AddViolation(new SchemaViolation(path, "FractionDigits", "6", TypeUtil.GetFractionalDigits(Value0), Value0){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=1061});
         if (!(Value0 < (1000000))) ctx.AddViolation(new SchemaViolation(path, "MaxExclusive", "1000000", Value0, Value0){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=1061});
         if (!(Value0 > (-1000000))) ctx.AddViolation(new SchemaViolation(path, "MinExclusive", "-1000000", Value0, Value0){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=1061});
        }
        }
        public void ValidateValue1(ValidationContext ctx, string path = null) {
        if (Value1 != null) {



            if (!Regex.IsMatch(Value1 ?? "", @"^(-?[1-9]{1}E-?[0-9]{1,2})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path, "Pattern", "@\"^(-?[1-9]{1}E-?[0-9]{1,2})$\"", Value1, Value1){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=1061});
        }
        }
        public void ValidateValue2(ValidationContext ctx, string path = null) {
        if (Value2 != null) {



            if (!Regex.IsMatch(Value2 ?? "", @"^(-?[1-9]{1}\.[0-9]{1,4}E-?[0-9]{1,2})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path, "Pattern", "@\"^(-?[1-9]{1}\\.[0-9]{1,4}E-?[0-9]{1,2})$\"", Value2, Value2){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=1061});
        }
        }
        #endregion Validation

        #region Properties
    
        /// <summary>
        /// Excluded from XML serialization and mapping, so it exists only in memory.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl = null;
        /// <summary>
        /// Created on first read, so the getter never returns null; there is no setter.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
          get {
            return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
          }
        }
        /// <summary>
        /// Created lazily on first read, like AccessControl.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev = null;
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
          get {
            return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
          }
        }

        
	      /// <summary>
	      /// Applies one update of the kind GetActions produces. Path must be exactly "Value0",
	      /// "Value1" or "Value2" and selects the alternative to set. The decimal or string is
	      /// taken from the action's first choice. Setting one alternative leaves the other two
	      /// unchanged.
	      /// </summary>
	      public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            String path = action.Path ?? "";


            if (path.Length >= 5 && path.StartsWith("Value", StringComparison.Ordinal)) {


                if (path.Length == 6 && path[5] == '0') {
                    Value0 = action.Value._choice_0.DecimalValue.Value;
                    return;
                }

                else if (path.Length == 6 && path[5] == '1') {
                    Value1 = action.Value._choice_0.StringValue;
                    return;
                }

                else if (path.Length == 6 && path[5] == '2') {
                    Value2 = action.Value._choice_0.StringValue;
                    return;
                }

            }

	        // Any other path ends up here. Debug.Fail acts only in debug builds; in other builds
	        // the action is silently ignored.
	        System.Diagnostics.Debug.Fail("Invalid action.Path");
        }


	      public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (number6_6semilog)newVersion);
        }
	      /// <summary>
	      /// With a null newVersion, the result describes creating this object: a create action
	      /// followed by the updates that turn a blank instance into this one, i.e. one update per
	      /// non-null alternative. Otherwise, one update is emitted for each alternative whose
	      /// value differs; strings are compared by content.
	      /// </summary>
	      public List<DocumentAction> GetActions(ActionsContext ctx, number6_6semilog newVersion) {
            List<DocumentAction> res = new List<DocumentAction>();
            number6_6semilog o = this;
            if (newVersion == null) {
                o = new number6_6semilog();
                newVersion = this;
                UtilIVersioned.AddCreateAction(res, this);
                res.AddRange(o.GetActions(ctx, newVersion));
                return res;
            }

            if(o.Value0 != newVersion.Value0) UtilIVersioned.AddUpdate(res, "Value0", o.Value0, newVersion.Value0);
            if(o.Value1 != newVersion.Value1) UtilIVersioned.AddUpdate(res, "Value1", o.Value1, newVersion.Value1);
            if(o.Value2 != newVersion.Value2) UtilIVersioned.AddUpdate(res, "Value2", o.Value2, newVersion.Value2);
            return res;
        }

        /// <summary>
        /// The decimal alternative. Its setter raises PropertyChanged only when the value actually
        /// changes, so assigning the same value twice notifies once; the string alternatives behave
        /// the same way.
        /// </summary>
        [Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:number6.6semilog:Value0", TotalDigits=12, FractionDigits=6, MaxExclusive=1000000, MinExclusive=-1000000, Optional=false, Label="xs:decimal")]
      [DataMember(Name="Value0")]
		  [System.Xml.Serialization.XmlElement(ElementName="Value0")]
          
        public Decimal? Value0 {
            get {
                return _Value0;
            }
            set {
                if (value != _Value0) {
                    _Value0 = value;
                    NotifyPropertyChanged("Value0");
                }
            }
        }

        protected Decimal? _Value0;

        /// <summary>
        /// Stored as the original text rather than converted, so the exponent spelling survives a
        /// round trip.
        /// </summary>
        [Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:number6.6semilog:Value1", Pattern="^(-?[1-9]{1}E-?[0-9]{1,2})$", Optional=false, Label="xs:string")]
      [DataMember(Name="Value1")]
		  [System.Xml.Serialization.XmlElement(ElementName="Value1")]
      
        public String Value1 {
            get {
                return _Value1;
            }
            set {
                if (value != _Value1) {
                    _Value1 = value;
                    NotifyPropertyChanged("Value1");
                }
            }
        }

        protected String _Value1;

        [Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:number6.6semilog:Value2", Pattern="^(-?[1-9]{1}\\.[0-9]{1,4}E-?[0-9]{1,2})$", Optional=false, Label="xs:string")]
      [DataMember(Name="Value2")]
		  [System.Xml.Serialization.XmlElement(ElementName="Value2")]
      
        public String Value2 {
            get {
                return _Value2;
            }
            set {
                if (value != _Value2) {
                    _Value2 = value;
                    NotifyPropertyChanged("Value2");
                }
            }
        }

        protected String _Value2;

        /// <summary>
        /// Reference to the containing object, excluded from XML serialization and mapping.
        /// </summary>
        [DataMember(Name="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:number6.6semilog:__Parent", Optional=false)]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]

        // parent
        public object __Parent { get; set; }



        #endregion Properties

        #region Copying
        /// <summary>
        /// The context records each destination. If dest is already recorded, it is returned
        /// untouched, so an object reached twice during one copy run is filled only once. The three
        /// values are copied directly, then AfterCopy lets the context react.
        /// </summary>
        public number6_6semilog CopyTo(number6_6semilog dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) {
                return dest;
            }

            CopyToAtomic(dest);

            ctx.AfterCopy(this, dest);
        
            return dest;
        }
      /// <summary>
      /// Uses a fresh context, so the clone does not depend on any other copy run. The copied
      /// values are decimals and strings, so the clone shares no mutable state with this object.
      /// </summary>
      public object Clone() {
          return CopyTo(new number6_6semilog(), new MappingContext());
        }
      public number6_6semilog CopyToAtomic(number6_6semilog dest) {
            dest.Value0=Value0;
            dest.Value1=Value1;
            dest.Value2=Value2;
        return dest;
        }

        /// <summary>
        /// Uses the same precedence as SerializeToString but returns the decimal itself instead of
        /// its text.
        /// </summary>
        public object GetValue() {
            if(Value0 != null)
                return Value0;
            else if(Value1 != null)
                return Value1;
            else if(Value2 != null)
                return Value2;
            return null;
        }
        #endregion Copying

        /// <summary>
        /// Lists every set alternative, separated by ", ", whereas the other readers stop at the
        /// first one. A null Value0 becomes an empty string and is dropped.
        /// </summary>
        public override string ToString() {
          return new string[]{""+Value0, Value1 ?? "", Value2 ?? ""}.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// If the context already holds a node for this object, that node's children are copied
        /// into _n instead of building the node again. Otherwise the object is registered first,
        /// and the node's Value becomes the text of the first non-null alternative. When all three
        /// are null, no Value is assigned.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node {Name="number6.6semilog"};
            Node node;
            if (ctx.TryGetNode(this, out node)) {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }
            ctx.AddNode(this, _n);
            _n.ValueObj = this;
            if(Value0 != null) {
                _n.Value = ""+Value0;
                return _n;
            }

            else if(Value1 != null) {
                _n.Value = Value1 ?? "";
                return _n;
            }

            else if(Value2 != null) {
                _n.Value = Value2 ?? "";
                return _n;
            }

            return _n;
        }
    }

}
