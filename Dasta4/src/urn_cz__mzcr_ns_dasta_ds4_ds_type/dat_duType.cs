/*
 * Models a date-or-time value that keeps its content in one of five slots from the base type:
 * date, a date-hour-minute string, date-time, year-month and year. It also carries two string
 * attributes, format and typ. Deserialize reads the attributes from XML and passes the element
 * text to DeserializeFromString, which fills the first slot whose parser accepts it.
 * SerializeToString, GetValue and ToNode read the slots in that same priority order, but Value
 * checks them in a different order. GetActions and ProcessDocumentAction turn attribute
 * differences into actions and apply them back. The CopyTo overloads map the value onto types in
 * the Cond namespace or onto another instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using Xs = obvaRel.Xsd.AtomicTypes;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Text.RegularExpressions;
using AcId = obvaRel.Xsd.https___ezprava_net_xsd.AccessControl;
using obvaRel.Util;
using obvaRel.Xsd;
using Cond = Dasta4.http___tempuri_org_ds032002;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type
{
    /// <summary>
    /// Ties the class to its schema node so that serializers and field metadata find the name,
    /// namespace and source schema.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "dat_duType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_type")]
    [obvaRel.Util.FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:dat_duType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd")]
    public class dat_duType : dateFormatMultiType, INativeSerializable, IValidatable, IVersioned<dat_duType>, IChoice, IComparable<dat_duType>
    {
        #region атрибуты и дочерние узлы

        #region Поля 

        /// <summary>
        /// Backing fields for AccessControl and AccessControlPrev. They stay null until the
        /// property is first read, which stores a new empty instance, so the properties never
        /// return null.
        /// </summary>
        AcId _AccessControl;
        AcId _AccessControlPrev;

        /// <summary>format</summary>
        protected string _format;

        /// <summary>typ</summary>
        protected string _typ;

        #endregion

        #region Свойства

        [XmlIgnore,NotMapped]
        public BlockType Block { get; set; }

        [NotMapped, XmlIgnore]
        public AcId AccessControl
        {
            get { return _AccessControl ?? (_AccessControl = new AcId()); }
        }

        [NotMapped, XmlIgnore]
        public AcId AccessControlPrev
        {
            get { return _AccessControlPrev ?? (_AccessControlPrev = new AcId()); }
        }

        /// <summary>
        /// The base type applies its own actions first. Here only the paths "format" and "typ" are
        /// handled, and any other path, including a null one mapped to "", is left alone. The value
        /// goes through the property setters, so a change raises a property-changed notification.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            base.ProcessDocumentAction(action);
            switch ((action.Path??""))
            {
                case "format":
                    format = action.Value._choice_0.StringValue;
                    break;
                case "typ":
                    typ = action.Value._choice_0.StringValue;
                    break;
            }
        }

        /// <summary>
        /// A null newVersion stays null after the cast, so it takes the creation path of the typed
        /// overload. An object of any other type makes the cast throw.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (dat_duType)newVersion);
        }
        /// <summary>
        /// A null newVersion means this object is new. A create action is recorded, then a blank
        /// instance built without defaults is diffed against this one. For example, with format
        /// "DTS" and typ "A", the list gets the create action, the base actions, and the updates
        /// format null→"DTS" and typ null→"A".
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, dat_duType newVersion)
        {
            var o = new List<DocumentAction>();
            var old = this;
            if (newVersion == null)
            {
                old = new dat_duType(false);
                newVersion = this;
                o.AddCreateAction(this);
                o.AddRange(old.GetActions(ctx, newVersion));
                return o;
            }
            // Base differences come first, then each attribute whose string value differs adds one
            // update with its old and new value.
            o.AddRange(base.GetActions(ctx, newVersion));
            if (old.format != newVersion.format) o.AddUpdate("format", old.format, newVersion.format);
            if (old.typ != newVersion.typ) o.AddUpdate("typ", old.typ, newVersion.typ);
            return o;
        }

        /// <summary>format</summary>
        [obvaRel.Util.FieldAttribute(Label="format", Default="DTS", Enumeration=new[] { "D", "DT", "DTS", "MR", "R" }, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:dat_duType:format", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "format")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "format")]
        public string format
        {
            get
            {
                return this._format;
            }
            set
            {
                // The value is stored and a notification raised only when it differs, so assigning
                // an equal value changes nothing.
                if ((value != this._format))
                {
                    this._format = value;
                    this.NotifyPropertyChanged("format");
                }
            }
        }

        /// <summary>typ</summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "typ")]
        [obvaRel.Util.FieldAttribute(Label="typ", Enumeration=new[] { "A", "O", "L", "I" }, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:dat_duType:typ", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "typ")]
        public string typ
        {
            get
            {
                return this._typ;
            }
            set
            {
                if ((value != this._typ))
                {
                    this._typ = value;
                    this.NotifyPropertyChanged("typ");
                }
            }
        }

        /// <summary/>
        [XmlElement(ElementName = "__Parent")]
        [NotMapped, XmlIgnore]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:dat_duType:__Parent")]
        [DataMemberAttribute(Name="__Parent")]
        public object __Parent { get; set; }

        #endregion


        #region Методы

        /// <summary>
        /// Forwards to the _dat_duType overload and returns dest typed as dat_du for chaining.
        /// </summary>
        public Cond.dat_du CopyTo(Cond.dat_du dest, MappingContext ctx)
        {
            CopyTo((Cond._dat_duType)dest, ctx);
            return dest;
        }

        /// <summary>
        /// The target gets the value text from SerializeToString, which is null when no slot is
        /// set, plus both attributes. Any exception is added to ctx instead of thrown, so dest may
        /// come back only partly filled.
        /// </summary>
        public Cond._dat_duType CopyTo(Cond._dat_duType dest, MappingContext ctx)
        {
            try
            {
                dest.Value = this.SerializeToString();
                dest.format = format;
                dest.typ = typ;
            }
            catch (Exception ex)
            {
                ctx.AddException(ex);
            }
            return dest;
        }


        public Cond.dat_up CopyTo(Cond.dat_up dest, MappingContext ctx)
        {
            CopyTo((Cond._dat_upType)dest, ctx);
            return dest;
        }

        /// <summary>
        /// The target type has no typ, so only the value text and format are carried over. Errors
        /// are collected in ctx as in the dat_du overload.
        /// </summary>
        public Cond._dat_upType CopyTo(Cond._dat_upType dest, MappingContext ctx)
        {
            try
            {
                dest.Value = this.SerializeToString();
                dest.format = format;
            }
            catch (Exception ex)
            {
                ctx.AddException(ex);
            }
            return dest;
        }

        /// <summary>
        /// DestInstances.Add fails for a target already handled in this context, so each
        /// destination is filled only once per mapping. The AfterCopy hook then runs for each new
        /// pair.
        /// </summary>
        public dat_duType CopyTo(dat_duType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// The new instance starts with format "DTS", but CopyToAtomic overwrites it with this
        /// object's format, even when that is null.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new dat_duType(), new MappingContext());
        }

        /// <summary>
        /// Copies all five slots and both attributes, including empty ones. Slots unset in the
        /// source are therefore cleared in dest as well.
        /// </summary>
        public dat_duType CopyToAtomic(dat_duType dest)
        {
            dest.xs_date = this.xs_date;
            dest.dsComm_dateHourMin = this.dsComm_dateHourMin;
            dest.xs_dateTime = this.xs_dateTime;
            dest.xs_gYearMonth = this.xs_gYearMonth;
            dest.xs_gYear = this.xs_gYear;
            dest.format = this.format;
            dest.typ = this.typ;
            return dest;
        }

        /// <summary>
        /// Returns the first set slot, boxed, in the order date, date-hour-minute string,
        /// date-time, year-month, year. Returns null when none is set.
        /// </summary>
        public object GetValue()
        {
            if (this.xs_date.HasValue) return this.xs_date;
            if (this.dsComm_dateHourMin != null) return this.dsComm_dateHourMin;
            if (this.xs_dateTime.HasValue) return this.xs_dateTime;
            if (this.xs_gYearMonth.HasValue) return this.xs_gYearMonth;
            if (this.xs_gYear.HasValue) return this.xs_gYear;
            return null;
        }


        /// <summary>
        /// An unset nullable slot plus "" gives "", so empty parts are dropped before joining. For
        /// example, a set date with format "DTS" and typ "A" yields the date text followed by ",
        /// DTS, A".
        /// </summary>
        public override string ToString()
        {
            var vals = new[]{
                this.xs_date+"",
                this.dsComm_dateHourMin+"",
                this.xs_dateTime+"",
                this.xs_gYearMonth+"",
                this.xs_gYear+"",
                ((this.format ?? "")+""),
                ((this.typ ?? "")+""),
};
            return vals.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// The context maps objects to nodes. An object reached a second time only copies the
        /// children of its earlier node into _n, so shared or cyclic references are not expanded
        /// again.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "dat_duType" };
            Node existing;
            if (ctx.TryGetNode(this, out existing))
            {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }
            ctx.AddNode(this, _n);
            // format is optional and gets a child node only when non-null. typ is required and
            // always gets one, with an empty Value when it is null.
            if (this.format != null) _n.Add(new Node { Name = "format", Label = "format", Value = this.format ?? "", ValueObj = this.format, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new Node { Name = "typ", Label = "typ", Value = this.typ ?? "", ValueObj = this.typ, MinOccurs = 1, MaxOccurs = 1 });
            _n.ValueObj = this;
            // The node value comes from the first set slot, in the same priority as GetValue and
            // SerializeToString.
            if (this.xs_date.HasValue) _n.Value = this.xs_date + "";
            else if (this.dsComm_dateHourMin != null) _n.Value = this.dsComm_dateHourMin ?? "";
            else if (this.xs_dateTime.HasValue) _n.Value = this.xs_dateTime + "";
            else if (this.xs_gYearMonth.HasValue) _n.Value = this.xs_gYearMonth + "";
            else if (this.xs_gYear.HasValue) _n.Value = this.xs_gYear + "";
            return _n;
        }

        public override void InitDefaults()
        {
            // format defaults to "DTS", and Serialize leaves that value out of the XML.
            this.format = "DTS";
            base.InitDefaults();
        }

        /// <summary>
        /// Runs InitDefaults, so new instances start with format "DTS". Use the bool constructor
        /// with false to get all fields null.
        /// </summary>
        public dat_duType()
        {
            this.InitDefaults();
        }


        public dat_duType(bool initDefaults)
        {
            if (initDefaults)
            {
                this.InitDefaults();
            }
        }

        /// <summary>
        /// Получить XML в виде строки
        /// </summary>
        /// <returns></returns>
        public override string SerializeToString()
        {
            // Slot priority matches GetValue. The date-hour-minute string is returned exactly as
            // stored, and date-time uses XmlConvert's DateTime format.
            if (xs_date.HasValue) return Xs.XmlConvertAtomic.ToString(xs_date);
            if (dsComm_dateHourMin != null) return dsComm_dateHourMin;
            if (xs_dateTime.HasValue) return XmlConvert.ToString(xs_dateTime.Value);

            if (xs_gYearMonth.HasValue) return Xs.XmlConvertAtomic.ToString(xs_gYearMonth);
            if (xs_gYear.HasValue) return Xs.XmlConvertAtomic.ToString(xs_gYear);

            return null;
        }


        /// <summary>
        /// Сериализует без имени тега, только атрибуты и тело
        /// </summary>
        /// <param name="xw"></param>
        public override void Serialize(XmlWriter xw)
        {
            // для совместимости - не имеет смысла сериализовать объект без имени тега
            if ((format ?? "") != "DTS") XmlUtil.WriteAttribute(xw, format, "format", "");
            // typ is written unconditionally. format was written just before only when it is not
            // "DTS", and Deserialize restores that default through the constructor when the
            // attribute is absent.
            XmlUtil.WriteAttribute(xw, typ, "typ", "");

            // The base writes the element body after the attributes, because XmlWriter accepts
            // attributes only before content.
            base.Serialize(xw);
        }

        /// <summary>
        /// Сериализует в элемент с именем тега. Если имя тега разное для тех случаев, когда используется этот тип
        /// можно переопределить это дочерним классом. Здесь в таком случае будет имя тега базового типа
        /// </summary>
        /// <param name="xw"></param>
        public override void SerializeAsElement(XmlWriter xw)
        {
            // Wraps the attributes and body in a dat_duType element of the ds_type namespace,
            // whatever context the value appears in.
            xw.WriteStartElement("dat_duType", "urn:cz-mzcr:ns:dasta:ds4:ds_type");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Анализ строки val в методе ToString и присваивает значения свойствам o
        /// </summary>
        /// <param name="val"></param>
        /// <param name="o"></param>
        /// <param name="xr"></param>
        /// <param name="src">Анализируемый источник для отладки и message исключения. Можно не указывать</param>
        /// <returns></returns>
        public static dat_duType DeserializeFromString(string val, dat_duType o = null, IExceptionTracker xr = null, object src = null)
        {
            // A new target is created with defaults, so format starts as "DTS".
            if (o == null) o = new dat_duType();
            Xs.Date d;
            // The parsers are tried in a fixed order, and the first success sets a single slot and
            // returns. Text the date parser rejects is then tested against the date-hour-minute
            // pattern before the general date-time parser.
            if (Xs.Date.TryParse(val, out d))
            {
                o.xs_date = d;
                return o;
            }
            // The text must be exactly four-digit year, two-digit month, day, hour and minute,
            // with no seconds or zone, e.g. "2020-05-01T10:30". Matching text is kept verbatim as
            // a string.
            if (System.Text.RegularExpressions.Regex.IsMatch(val??"", @"^(\d{4}-\d{2}-\d{2}T\d{2}:\d{2})$", System.Text.RegularExpressions.RegexOptions.Singleline))
            {
                o.dsComm_dateHourMin = val;
                return o;
            }
            DateTime dt;
            if (TypeParser.TryParseDateTime(val, out dt))
            {
                o.xs_dateTime = dt;
                return o;
            }
            Xs.YearMonth ym;
            if (Xs.YearMonth.TryParse(val, out ym))
            {
                o.xs_gYearMonth = ym;
                return o;
            }
            Xs.Year y;
            if (Xs.Year.TryParse(val, out y))
            {
                o.xs_gYear = y;
                return o;
            }
            // No parser accepted the value. The failure is reported through xr, and o is returned
            // with no value slot set. With the default null xr nothing is recorded.
            UnionParseException ex = new UnionParseException(val, xr as XmlReaderEx, o, src);
            ex.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd";
            ex.XsdLineNr = 41;
            xr?.AddException(ex);
            return o;
        }

       



        /// <summary>
        /// First pass over attributes: anything outside the xmlns and xsi namespaces is reported,
        /// except unqualified format and typ. The key is namespace plus ":" plus local name, so an
        /// unqualified format becomes ":format".
        /// </summary>
        public static dat_duType Deserialize(XmlReaderEx xr)
        {
            ISet<string> expectedAttrs = null;
            if (xr.MoveToFirstAttribute())
            {
                expectedAttrs = new HashSet<string>{
                    ":format", 
                    ":typ", 
};
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !(expectedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)))
                    {
                        var ex = new UnexpectedAttributeException(xr);
                        ex.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd";
                        ex.XsdLineNr = 41;
                        xr.AddException(ex);
                    }
                }
                while (xr.MoveToNextAttribute());
            }

            // Each attribute read is wrapped in xr.Try, so a bad value is recorded and parsing
            // goes on. An absent format keeps the constructor default "DTS".
            var o = new dat_duType();
            if (xr.MoveToAttribute("format", "")) xr.Try(() => o.format = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", 44);
            if (xr.MoveToAttribute("typ", "")) xr.Try(() => o.typ = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", 45);
            // The reader must be back on the element before its content can be read.
            xr.MoveToElement();
            xr.ObjectParsingStart(o);


            // Reads the text content and moves past the end tag. A value no parser accepts is
            // reported on xr and leaves every slot unset.
            var val = xr.ReadElementContentAsString();
            DeserializeFromString(val, o, xr);


            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// True only when the reader is on an element start with exactly the given local name and
        /// namespace.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }


        /// <summary>
        /// Проверка на соответствие объекта xsd-схеме. 
        /// <param name="ctx">Контекст проверки, содержит информацию о том, какие проверки не нужны</param> 
        /// <param name="path">Путь в графе объектов к текущему объекту, например: dep_opActType.op[7]</param> 
        /// <param name="anonymous">true если объект анонимный для данного тега или дочернего поля. Например, для <ubyt> будет NewHostelAddressType. Для <person> будет null</param>
        /// </summary> 
        public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // The base is told it was called from a derived type, so its before and after hooks
            // are skipped. This method raises them once, unless it was itself called from a
            // derived type.
            base.Validate(ctx, path, anonymous, true, 0);
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // format and typ are each checked against their enumerations, and a
            // NonEmptyChoiceRequired violation is raised when the required typ is null.
            ValidateFormat(ctx, path);
            ValidateTyp(ctx, path);
            if (this.typ == null) ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=45 });

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Проверка на соответствие схеме поля format. 
        /// <param name="ctx">Контекст проверки, содержит информацию о том, какие проверки не нужны</param> 
        /// <param name="path">Путь в графе объектов к текущему объекту, например: dep_opActType.op[7]</param> 
        /// </summary> 
        public void ValidateFormat(ValidationContext ctx, string path = null)
        {
            // format is optional, so null is accepted. Any other value must be one of the five
            // listed codes.
            if (this.format != null)
            {
                if (!(new[] {
    "D", "DT", "DTS", "MR", "R",
}.Contains(this.format))) ctx.AddViolation(new SchemaViolation(path, "Enumeration", "new []{\"D\", \"DT\", \"DTS\", \"MR\", \"R\"}", this.format, format) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 44 });
            }
        }

        /// <summary>
        /// Проверка на соответствие схеме поля typ. 
        /// <param name="ctx">Контекст проверки, содержит информацию о том, какие проверки не нужны</param> 
        /// <param name="path">Путь в графе объектов к текущему объекту, например: dep_opActType.op[7]</param> 
        /// </summary> 
        public void ValidateTyp(ValidationContext ctx, string path = null)
        {
            // A null typ is skipped here, because Validate reports the missing required typ
            // separately.
            if (this.typ != null)
            {
                if (!(new[] {
    "A", "O", "L", "I",
}.Contains(this.typ))) ctx.AddViolation(new SchemaViolation(path, "Enumeration", "new []{\"A\", \"O\", \"L\", \"I\"}", this.typ, typ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 45 });
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// It yields null when du is null or no value slot is set.
        /// </summary>
        public static implicit operator DateTime?(dat_duType du)
        {
            // Goes through Value, so a date-hour-minute string is parsed with DateTime.Parse using
            // the current culture.
            return du?.AsDateTime;
        }

        #region IComparable<dat_duType> Members

        int IComparable<dat_duType>.CompareTo(dat_duType other)
        {
            // Anything that has a value sorts after null or valueless items, and two valueless
            // items compare as equal. For example, with this valueless and other valued,
            // the result is -1.
            if (other == null) return 1;

            // Both sides are reduced to DateTime through Value, so items held in different slots
            // are compared as points in time.
            var v = other.AsDateTime;
            DateTime? val = AsDateTime;
            if (v == null) return val == null ? 0 : 1;
            if (val == null) return -1;

            return val.Value.CompareTo(v);
        }

        #endregion
        /// <summary>
        /// s must not be null, because Regex.Match throws on null. Both patterns search anywhere in
        /// s between word boundaries. Year-month is tried first, so "2021-03-15" matches "2021-03"
        /// and gives a year-month with format "MR", and "born 1985" gives year 1985 with format
        /// "R". typ is "A" either way, and m returns the winning match.
        /// </summary>
        public static bool TryParse(string s, out dat_duType d, out Match m)
        {
            var re1 = new Regex(@"\b(?<yearMonth>\d{4}-\d{1,2})\b");
            m = re1.Match(s);
            if (m.Success)
            {
                d = new dat_duType
                {
                    xs_gYearMonth = Xs.YearMonth.Parse(m.Groups["yearMonth"].Value),
                    format = "MR",
                    typ = "A"
                };
                return true;
            }
            var re2 = new Regex(@"\b(?<year>\d{4})\b");
            m = re2.Match(s);
            if (m.Success)
            {
                d = new dat_duType
                {
                    xs_gYear = Xs.Year.Parse(m.Groups["year"].Value),
                    format = "R",
                    typ = "A"
                };
                return true;
            }

            d = null;
            return false;
        }


        /// <summary>
        /// Если установлено одно из значений xs_date, xs_dateTime, xs_gYear или xs_gYearMonth, оно возвращает true
        /// </summary>
        public bool HasValue
        {
            get 
            {
                // True when any of the five slots is set. The order of checks does not change the
                // result.
                if (dsComm_dateHourMin != null) return true;
                if (xs_date.HasValue) return true;
                if (xs_dateTime.HasValue) return true;
                if (xs_gYear.HasValue) return true;
                if (xs_gYearMonth.HasValue) return true;
                return false;
            }
        }

        public DateTime? Value
        {
            get
            {
                // The order here is date-hour-minute string, date, date-time, year, year-month.
                // This differs from GetValue, so with both year and year-month set, Value uses the
                // year.
                if (dsComm_dateHourMin != null) return DateTime.Parse(dsComm_dateHourMin);
                if (xs_date.HasValue) return xs_date.Value.Value;
                if (xs_dateTime.HasValue) return xs_dateTime.Value;
                if (xs_gYear.HasValue) return xs_gYear.Value.Value;
                if (xs_gYearMonth.HasValue) return xs_gYearMonth.Value.Value;
                return null;
            }
        }

        public DateTime? AsDateTime
        {
            get
            {
                // Same as Value. Both the implicit conversion and CompareTo go through this
                // property.
                return this.Value;
            }
        }

        public string AsString
        {
            get
            {
                // Only the year-month and year slots give text, and the month is not zero-padded,
                // so March 2021 yields "2021-3". Every other case, including a set date or
                // date-time, yields "????".
                if(xs_gYearMonth.HasValue) return xs_gYearMonth.Value.Value.Year + "-" + xs_gYearMonth.Value.Value.Month;
                if (xs_gYear.HasValue) return "" + xs_gYear.Value.Value.Year;
                return "????";
            }
        }
    }
}
