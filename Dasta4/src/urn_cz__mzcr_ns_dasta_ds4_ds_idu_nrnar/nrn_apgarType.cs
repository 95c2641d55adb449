/*
 * Holds seven optional attribute values and moves them between XML, validation, change actions,
 * copies and a display tree: two nullable integers (minuta, celkem) bounded 0 to 10, and five
 * strings (akce, dech, tonus, reflex, barva) that must each be a single digit from 0 to 2.
 * Deserialize reads the attributes from an XmlReaderEx and reports unknown attributes or child
 * content, while Serialize writes the same attributes back. Validate reports range and pattern
 * failures to a ValidationContext. GetActions turns the differences between two instances into
 * update actions, and ProcessDocumentAction applies one such action back by its path. Each setter
 * raises PropertyChanged only when the value really changes, so parsing, copying and action replay
 * all notify listeners.
 */
using System.Numerics;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Linq;
using System;
using System.Text.RegularExpressions;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar
{
    #region nrn_apgarType
    /// <summary>
    /// The Field attributes on this class and its properties repeat the bounds and patterns as
    /// metadata. Only the Validate methods below enforce them, and the setters accept any value.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = @"nrn_apgarType", Namespace = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar")]
    [Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrn_apgarType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd")]

    public class nrn_apgarType : INativeSerializable, IValidatable, IVersioned<nrn_apgarType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {

        #region INotifyPropertyChanged

        /// <summary>
        /// Backing delegate for PropertyChanged. The event accessors below change it without a
        /// lock.
        /// </summary>
        private PropertyChangedEventHandler _PropertyChanged;
        public event PropertyChangedEventHandler PropertyChanged
        {
          add
              {
                // Takes a snapshot, combines the new handler into it, and stores the result only
                // if the field still holds that snapshot. If another thread changed the field in
                // between, CompareExchange returns that newer delegate and the loop retries, so a
                // concurrent subscription is never lost.
                PropertyChangedEventHandler handler = _PropertyChanged;
                PropertyChangedEventHandler initialHandler;
                do
                {
                  initialHandler = handler;
                  PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Combine(initialHandler, value);
                  handler = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, newHandler, initialHandler);
                }
                while (!object.ReferenceEquals(handler, initialHandler));
              }
          remove
              {
                // Same compare-and-swap loop as add. Delegate.Remove yields null once the last
                // handler is removed, which leaves the event with no subscribers.
                PropertyChangedEventHandler handler = _PropertyChanged;
                PropertyChangedEventHandler initialHandler;
                do
                {
                  initialHandler = handler;
                  PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Remove(initialHandler, value);
                  handler = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, newHandler, initialHandler);
                }
                while (!object.ReferenceEquals(handler, initialHandler));
              }
        }
        /// <summary>
        /// CallerMemberName fills in the name of the calling property setter, for example "dech".
        /// Any exception thrown by a subscriber is caught and traced so that the setter still
        /// completes, and NotifyListener runs afterwards whether or not a handler threw.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
          try
              {
                // With no subscribers the event is skipped, but the NotifyListener call below
                // still runs.
                if (_PropertyChanged != null)
                  _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));

              }
          catch (Exception exp)
              {
                Trace.WriteLine(exp.ToString());
              }
          this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Properties


        /// <summary>
        /// Null means the attribute is absent. The 0 to 10 range is checked only by ValidateMinuta,
        /// so a setter call with 11 is stored unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "minuta")]
        [Field(Label = @"minuta", Description = @"Minuta výpočtu skóre (1., 5. nebo 10. minuta)", MaxInclusive = 10, MinInclusive = 0, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrn_apgarType:minuta", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd")]
        public BigInteger? minuta
        {
          get
                  { return _minuta; }
          set
              {
                // Nullable comparison treats null and null as equal, so assigning null to an
                // already-null value raises no notification.
                if (value != _minuta)
                      { _minuta = value; NotifyPropertyChanged(); }
              }
        }
        protected BigInteger? _minuta;

        /// <summary>
        /// Any string is accepted here, including "3" or an empty string. The single-digit rule is
        /// applied only by ValidateAkce.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "akce")]
        [XmlAttribute(AttributeName = "akce")]
        [Field(Label = @"akce", Description = @"Akce", Pattern = @"^([0-2])$", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrn_apgarType:akce", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd")]
        public string akce
        {
          get
                  { return _akce; }
          set
              {
                // String inequality is ordinal and value-based, so assigning an equal but distinct
                // string instance raises nothing.
                if (value != _akce)
                  {
                    _akce = value;
                    NotifyPropertyChanged();
                  }
              }
        }

        protected string _akce;

        /// <summary>
        /// Same storage and notification rules as akce; ValidateDech checks the pattern.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "dech")]
        [XmlAttribute(AttributeName = "dech")]
        [Field(Label = @"dech", Description = @"Dech", Pattern = @"^([0-2])$", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrn_apgarType:dech", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd")]
        public string dech
        {
          get
                  { return _dech; }
          set
              {
                if (value != _dech)
                  {
                    _dech = value;
                    NotifyPropertyChanged();
                  }
              }
        }

        protected string _dech;

        /// <summary>
        /// Same storage and notification rules as akce; ValidateTonus checks the pattern.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "tonus")]
        [XmlAttribute(AttributeName = "tonus")]
        [Field(Label = @"tonus", Description = @"Tonus", Pattern = @"^([0-2])$", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrn_apgarType:tonus", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd")]
        public string tonus
        {
          get
                  { return _tonus; }
          set
              {
                if (value != _tonus)
                  {
                    _tonus = value;
                    NotifyPropertyChanged();
                  }
              }
        }

        protected string _tonus;

        /// <summary>
        /// Same storage and notification rules as akce; ValidateReflex checks the pattern.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "reflex")]
        [XmlAttribute(AttributeName = "reflex")]
        [Field(Label = @"reflex", Description = @"Reflex", Pattern = @"^([0-2])$", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrn_apgarType:reflex", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd")]
        public string reflex
        {
          get
                  { return _reflex; }
          set
              {
                if (value != _reflex)
                  {
                    _reflex = value;
                    NotifyPropertyChanged();
                  }
              }
        }

        protected string _reflex;

        /// <summary>
        /// Same storage and notification rules as akce; ValidateBarva checks the pattern.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "barva")]
        [XmlAttribute(AttributeName = "barva")]
        [Field(Label = @"barva", Description = @"Barva", Pattern = @"^([0-2])$", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrn_apgarType:barva", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd")]
        public string barva
        {
          get
                  { return _barva; }
          set
              {
                if (value != _barva)
                  {
                    _barva = value;
                    NotifyPropertyChanged();
                  }
              }
        }

        protected string _barva;

        /// <summary>
        /// Stored as given and never computed from the five string fields. Only its 0 to 10 range
        /// is checked, in ValidateCelkem.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "celkem")]
        [Field(Label = @"celkem", Description = @"Součet skóre", MaxInclusive = 10, MinInclusive = 0, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrn_apgarType:celkem", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd")]
        public BigInteger? celkem
        {
          get
                  { return _celkem; }
          set
              {
                if (value != _celkem)
                      { _celkem = value; NotifyPropertyChanged(); }
              }
        }
        protected BigInteger? _celkem;

        /// <summary>
        /// Excluded from XML and from mapping; nothing in this class reads or writes it.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

        /// <summary>
        /// Created on first read, so callers never get null. There is no setter, so the instance
        /// can be changed but never replaced.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl()); } }
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

        /// <summary>
        /// Lazily created in the same way as AccessControl, and kept as a separate instance.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl()); } }
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <summary>
        /// Serialize, Deserialize, CopyToAtomic, GetActions and ToNode all leave this property
        /// untouched.
        /// </summary>
        [Field(Required = true, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrn_apgarType:__Parent")]
        [System.Runtime.Serialization.DataMember(Name = "__Parent")]
        [XmlElement(ElementName = "__Parent")]
        [NotMapped]
        [XmlIgnore]
        public object __Parent { get; set; }

        #endregion

        #region Methods



        /// <summary>
        /// Update (unpdates(partial composition) all properties to default values
        /// </summary>
        public virtual void InitDefaults()
        {
        }


        /// <summary>
        /// InitDefaults is virtual, so an override in a derived type runs here, before the derived
        /// constructor body has run.
        /// </summary>
        public nrn_apgarType()
        {
          InitDefaults();
        }


        /// <summary>
        /// Passing false skips InitDefaults. GetActions uses this to get a blank baseline for
        /// comparison.
        /// </summary>
        public nrn_apgarType(bool initDefaults)
        {
          if (initDefaults)
            InitDefaults();
        }


        /// <summary>
        /// Writes only attributes, in a fixed order, onto whatever element the writer currently has
        /// open. Callers must have started the element first, as SerializeAsElement does.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
          XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(minuta), "minuta", "");
          XmlUtil.WriteAttribute(xw, this.akce, "akce", "");
          XmlUtil.WriteAttribute(xw, this.dech, "dech", "");
          XmlUtil.WriteAttribute(xw, this.tonus, "tonus", "");
          XmlUtil.WriteAttribute(xw, this.reflex, "reflex", "");
          XmlUtil.WriteAttribute(xw, this.barva, "barva", "");
          XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(celkem), "celkem", "");
        }


        /// <summary>
        /// Opens the element in the class's namespace, lets Serialize add the attributes, then
        /// closes it with no child content.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
          xw.WriteStartElement(@"nrn_apgarType", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar");
          Serialize(xw);
          xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the start element. The first pass only looks for attributes that
        /// do not belong; it builds a key from the namespace and local name, so an unprefixed
        /// minuta gives ":minuta" and matches. Namespace declarations and xsi attributes are
        /// skipped. An unknown attribute is passed to AddException and parsing continues.
        /// </summary>
        public static nrn_apgarType Deserialize(XmlReaderEx xr)
        {
          if (xr.MoveToFirstAttribute())
          {
            HashSet<string> expectedAttrs = new HashSet<string> { ":minuta", ":akce", ":dech", ":tonus", ":reflex", ":barva", ":celkem" };
            do
            {
              if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 662 });
            }
            while (xr.MoveToNextAttribute());
          }

          // The default constructor runs InitDefaults before any parsed value is assigned, so
          // parsed values win over defaults.
          var o = new nrn_apgarType();
          // The empty namespace argument matches only unprefixed attributes. Each parse runs
          // inside xr.Try together with its schema line, so a non-numeric value such as "abc" goes
          // to the reader and leaves minuta null.
          if (xr.MoveToAttribute("minuta",""))
            xr.Try(() => o.minuta = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 663);
          // String attributes are copied raw with no pattern check. A value like "7" is accepted
          // here and reported only by Validate.
          if (xr.MoveToAttribute("akce",""))
            xr.Try(() => o.akce = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 668);
          if (xr.MoveToAttribute("dech",""))
            xr.Try(() => o.dech = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 673);
          if (xr.MoveToAttribute("tonus",""))
            xr.Try(() => o.tonus = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 678);
          if (xr.MoveToAttribute("reflex",""))
            xr.Try(() => o.reflex = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 683);
          if (xr.MoveToAttribute("barva",""))
            xr.Try(() => o.barva = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 688);
          if (xr.MoveToAttribute("celkem",""))
            xr.Try(() => o.celkem = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 693);
          // Moves back from the attributes to the element itself, so IsEmptyElement and Depth
          // describe the element.
          xr.MoveToElement();
          if (!xr.IsEmptyElement)
          {
            // Remembers the element's depth. Example: an element at depth 2 holding <x/> at depth
            // 3; Read lands on x, which is not an EndElement, so one exception is added, and the
            // loop reads on until it reaches the end tag back at depth 2.
            var about = xr.Depth;
            // ObjectParsingStart is called on both branches before the final Read, and
            // ObjectParsingEnd is called after it.
            xr.ObjectParsingStart(o);
            xr.Read();

            if (xr.NodeType != XmlNodeType.EndElement)
            {
              xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 662 });
              while (xr.Read() && (xr.Depth != about)) ;
            }
          }
          else
            xr.ObjectParsingStart(o);
          // Moves past the end tag or the empty element, leaving the reader on whatever follows
          // for the caller.
          xr.Read();
          xr.ObjectParsingEnd(o);
          return o;
        }


        /// <summary>
        /// True only when the reader sits on a start element with exactly the name and namespace
        /// the caller supplies; it does not advance the reader.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
          return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }


        /// <summary>
        /// The before hook runs first, then all seven field checks in order, then ctx.Validate.
        /// When calledFromDerived is true both hooks are skipped, so a derived type can run these
        /// checks inside its own hooked call without invoking the hooks twice.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
          if (!calledFromDerived)
            ctx.OnBeforeValidate(this, path, anonymous);
          ValidateMinuta(ctx, path);
          ValidateAkce(ctx, path);
          ValidateDech(ctx, path);
          ValidateTonus(ctx, path);
          ValidateReflex(ctx, path);
          ValidateBarva(ctx, path);
          ValidateCelkem(ctx, path);
          if (!calledFromDerived)
            ctx.Validate(this, path, anonymous);
        }


        /// <summary>
        /// A null value is skipped because the field is optional. A value of 11 adds one
        /// MaxInclusive violation and -1 adds one MinInclusive violation; no value can fail both
        /// checks.
        /// </summary>
        public void ValidateMinuta(ValidationContext ctx, string path = null)
        {
          if (minuta != null)
          {
            if (minuta < new BigInteger(0))
              ctx.AddViolation(new SchemaViolation(path + @"[@minuta]", @"MinInclusive", @"0", minuta, minuta) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 663 });
            if (minuta > new BigInteger(10))
              ctx.AddViolation(new SchemaViolation(path + @"[@minuta]", @"MaxInclusive", @"10", minuta, minuta) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 663 });
          }
        }

        /// <summary>
        /// A static Regex is shared by every instance. "0", "1" or "2" pass, while "3", "12" and an
        /// empty string fail.
        /// </summary>
        static Regex _RegexAkce = new Regex(@"^([0-2])$", RegexOptions.Singleline);

        public void ValidateAkce(ValidationContext ctx, string path = null)
        {
          if (akce != null)
          {
            if (!_RegexAkce.IsMatch(akce ?? ""))
              ctx.AddViolation(new SchemaViolation(path + @"[@akce]", @"Pattern", @"@""^([0-2])$""", akce, akce) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 668 });
          }
        }


        /// <summary>
        /// Same single-digit pattern as akce, kept in a separate static instance.
        /// </summary>
        static Regex _RegexDech = new Regex(@"^([0-2])$", RegexOptions.Singleline);

        public void ValidateDech(ValidationContext ctx, string path = null)
        {
          if (dech != null)
          {
            if (!_RegexDech.IsMatch(dech ?? ""))
              ctx.AddViolation(new SchemaViolation(path + @"[@dech]", @"Pattern", @"@""^([0-2])$""", dech, dech) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 673 });
          }
        }


        /// <summary>
        /// Same single-digit pattern, used by ValidateTonus.
        /// </summary>
        static Regex _RegexTonus = new Regex(@"^([0-2])$", RegexOptions.Singleline);

        public void ValidateTonus(ValidationContext ctx, string path = null)
        {
          if (tonus != null)
          {
            if (!_RegexTonus.IsMatch(tonus ?? ""))
              ctx.AddViolation(new SchemaViolation(path + @"[@tonus]", @"Pattern", @"@""^([0-2])$""", tonus, tonus) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 678 });
          }
        }


        /// <summary>
        /// Same single-digit pattern, used by ValidateReflex.
        /// </summary>
        static Regex _RegexReflex = new Regex(@"^([0-2])$", RegexOptions.Singleline);

        public void ValidateReflex(ValidationContext ctx, string path = null)
        {
          if (reflex != null)
          {
            if (!_RegexReflex.IsMatch(reflex ?? ""))
              ctx.AddViolation(new SchemaViolation(path + @"[@reflex]", @"Pattern", @"@""^([0-2])$""", reflex, reflex) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 683 });
          }
        }


        /// <summary>
        /// Same single-digit pattern, used by ValidateBarva.
        /// </summary>
        static Regex _RegexBarva = new Regex(@"^([0-2])$", RegexOptions.Singleline);

        public void ValidateBarva(ValidationContext ctx, string path = null)
        {
          if (barva != null)
          {
            if (!_RegexBarva.IsMatch(barva ?? ""))
              ctx.AddViolation(new SchemaViolation(path + @"[@barva]", @"Pattern", @"@""^([0-2])$""", barva, barva) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 688 });
          }
        }


        /// <summary>
        /// Checks only the 0 to 10 range, not agreement with the other fields. For example, five
        /// fields each set to "2" with celkem 3 raise no violation.
        /// </summary>
        public void ValidateCelkem(ValidationContext ctx, string path = null)
        {
          if (celkem != null)
          {
            if (celkem < new BigInteger(0))
              ctx.AddViolation(new SchemaViolation(path + @"[@celkem]", @"MinInclusive", @"0", celkem, celkem) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 693 });
            if (celkem > new BigInteger(10))
              ctx.AddViolation(new SchemaViolation(path + @"[@celkem]", @"MaxInclusive", @"10", celkem, celkem) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 693 });
          }
        }

        #region IProcessActions implementation

        /// <summary>
        /// Dispatches on the action path, which uses the same names GetActions writes. A null path
        /// becomes "" and matches no case, and any unknown path is ignored. Integer fields read
        /// IntegerValue and string fields read StringValue, and assignment goes through the
        /// setters, so PropertyChanged fires.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
          switch (action.Path ?? "")
          {
            case "minuta":
              this.minuta =  action.Value._choice_0.IntegerValue;
              break;
            case "akce":
              this.akce =  action.Value._choice_0.StringValue;
              break;
            case "dech":
              this.dech =  action.Value._choice_0.StringValue;
              break;
            case "tonus":
              this.tonus =  action.Value._choice_0.StringValue;
              break;
            case "reflex":
              this.reflex =  action.Value._choice_0.StringValue;
              break;
            case "barva":
              this.barva =  action.Value._choice_0.StringValue;
              break;
            case "celkem":
              this.celkem =  action.Value._choice_0.IntegerValue;
              break;
          }
        }

        /// <summary>
        /// Casts and forwards to the typed overload. A null argument stays null and triggers the
        /// create branch, while an object of another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx,(nrn_apgarType)newVersion); }
        /// <summary>
        /// Treats this as the old state and newVersion as the new state. With a null newVersion the
        /// instance counts as created: a create action is added, then a blank instance (built
        /// without defaults) is compared against this. Example: minuta 5 and dech "2" give a create
        /// action plus updates null to 5 and null to "2".
        /// </summary>
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nrn_apgarType newVersion)
        {
          var actions = new List<https___ezprava_net_xsd.DocumentAction>();
          nrn_apgarType prev = this;
          if (newVersion == null)
          {
            prev = new nrn_apgarType(false);
            newVersion = this;
            actions.AddCreateAction(this);
            actions.AddRange(prev.GetActions(ctx, newVersion));
            return actions;
          }

          // Nullable BigInteger values are compared through the default equality comparer, and
          // string fields below use ordinal !=. Only fields that differ produce an update, so
          // identical versions yield an empty list.
          if (!System.Collections.Generic.EqualityComparer<BigInteger?>.Default.Equals(prev.minuta, newVersion.minuta))
            actions.AddUpdate("minuta", prev.minuta, newVersion.minuta);
          if (prev.akce != newVersion.akce)
            actions.AddUpdate("akce", prev.akce, newVersion.akce);
          if (prev.dech != newVersion.dech)
            actions.AddUpdate("dech", prev.dech, newVersion.dech);
          if (prev.tonus != newVersion.tonus)
            actions.AddUpdate("tonus", prev.tonus, newVersion.tonus);
          if (prev.reflex != newVersion.reflex)
            actions.AddUpdate("reflex", prev.reflex, newVersion.reflex);
          if (prev.barva != newVersion.barva)
            actions.AddUpdate("barva", prev.barva, newVersion.barva);
          if (!System.Collections.Generic.EqualityComparer<BigInteger?>.Default.Equals(prev.celkem, newVersion.celkem))
            actions.AddUpdate("celkem", prev.celkem, newVersion.celkem);
          return actions;
        }
        #endregion

        #region ICloneable

        /// <summary>
        /// Copy atomic values to destination object
        /// </summary>
        public nrn_apgarType CopyToAtomic(nrn_apgarType dest)
        {
          // Assigns through the setters, so dest raises PropertyChanged for each field that
          // actually changes. Strings are immutable and BigInteger is a value type, so the copy
          // shares no mutable state. Parent, Block and the access-control objects are not copied.
          dest.minuta = this.minuta;
          dest.akce = this.akce;
          dest.dech = this.dech;
          dest.tonus = this.tonus;
          dest.reflex = this.reflex;
          dest.barva = this.barva;
          dest.celkem = this.celkem;
          return dest;
        }


        public nrn_apgarType CopyTo(nrn_apgarType dest, MappingContext ctx)
        {
          // DestInstances records every destination already filled. If dest is already in the set
          // it is returned as is, which stops endless copying when object graphs loop back.
          if (ctx.DestInstances.Add(dest) == false) //Detects cycle in graph
            return dest;
          // Values are copied before AfterCopy runs, so that hook sees the filled destination.
          CopyToAtomic(dest);
          ctx.AfterCopy(this, dest);
          return dest;
        }

        public object Clone()
        {
          // Uses a fresh context so that no earlier copy can suppress this one. The new instance's
          // defaults are overwritten by the copied values.
          return CopyTo(new nrn_apgarType(), new MappingContext());
        }

        #endregion

        #region

        /// <summary>
        /// Returns printable form of the content of fields of this object sepparated by the ", "
        /// </summary>
        public override string ToString()
        {
          // Concatenating a null BigInteger with "" yields "", and null strings become "". Empty
          // entries are then dropped, so for minuta 5, dech "2" and celkem 7 the result is "5, 2,
          // 7".
          string[] strs = {"" + minuta, akce ?? "", dech ?? "", tonus ?? "", reflex ?? "", barva ?? "", "" + celkem};
          return LinqUtil.Join(strs.Where(o => o != ""), ", ");
        }

        #endregion

        #region ITree implementation

        /// <summary>
        /// Build tree with this instance as root node and add it as child to node _n if this node is not null.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
          // A missing context or parent node is created, so ToNode() with no arguments builds a
          // standalone tree rooted at a node named after the type.
          if (ctx == null)
            ctx = new MappingContextBase();
          if (_n == null)
            _n = new Node { Name = @"nrn_apgarType" };
          Node node;
          // If this instance was already mapped, the earlier node is handed to
          // AddChildrenFromTypeNode instead of being rebuilt, which stops repeated or cyclic
          // references from recursing. Otherwise the instance is registered before any children
          // are added.
          if (ctx.TryGetNode(this, out node))
          {
            _n.AddChildrenFromTypeNode(node);
            return _n;
          }
          else
            ctx.AddNode(this, _n);
          // Only non-null fields get child nodes; MinOccurs 0 and MaxOccurs 1 mark each one as an
          // optional single value. The numeric fields use their string form as Value and keep the
          // original object in ValueObj.
          if (minuta != null)
            _n.Add(new Node { Name = @"minuta", Label = @"minuta", Description = @"Minuta výpočtu skóre (1., 5. nebo 10. minuta)", Value = minuta + "", ValueObj = minuta, MinOccurs = 0, MaxOccurs = 1 });
          if (this.akce != null)
            _n.Add(new Node { Name = @"akce", Label = @"akce", Description = @"Akce", Value = this.akce ?? "", ValueObj = this.akce, MinOccurs = 0, MaxOccurs = 1 });
          if (this.dech != null)
            _n.Add(new Node { Name = @"dech", Label = @"dech", Description = @"Dech", Value = this.dech ?? "", ValueObj = this.dech, MinOccurs = 0, MaxOccurs = 1 });
          if (this.tonus != null)
            _n.Add(new Node { Name = @"tonus", Label = @"tonus", Description = @"Tonus", Value = this.tonus ?? "", ValueObj = this.tonus, MinOccurs = 0, MaxOccurs = 1 });
          if (this.reflex != null)
            _n.Add(new Node { Name = @"reflex", Label = @"reflex", Description = @"Reflex", Value = this.reflex ?? "", ValueObj = this.reflex, MinOccurs = 0, MaxOccurs = 1 });
          if (this.barva != null)
            _n.Add(new Node { Name = @"barva", Label = @"barva", Description = @"Barva", Value = this.barva ?? "", ValueObj = this.barva, MinOccurs = 0, MaxOccurs = 1 });
          if (celkem != null)
            _n.Add(new Node { Name = @"celkem", Label = @"celkem", Description = @"Součet skóre", Value = celkem + "", ValueObj = celkem, MinOccurs = 0, MaxOccurs = 1 });
          // The root node keeps a reference to this instance so that tree consumers can reach the
          // object itself.
          _n.ValueObj = this;
          return _n;
        }

        #endregion ITree implementation

        #endregion Methods
    }
#endregion nrn_apgarType

}
