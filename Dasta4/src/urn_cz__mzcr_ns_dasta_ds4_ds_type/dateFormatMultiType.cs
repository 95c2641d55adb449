using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Xs = obvaRel.Xsd.AtomicTypes;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type
{
    /// <summary>
    /// dateFormatMultiType: union of xs:date, dsComm:dateHourMin, xs:dateTime, xs:gYearMonth and
    /// xs:gYear. One value slot holds the content of the element; dat_duType and dat_xxType add
    /// their attributes.
    /// </summary>
    [DataContract(Name = "dateFormatMultiType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_type")]
    [obvaRel.Util.FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:dateFormatMultiType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd")]
    public abstract class dateFormatMultiType : INotifyPropertyChanged
    {
        protected Xs.Date? _xs_date;
        protected string _dsComm_dateHourMin;
        protected DateTime? _xs_dateTime;
        protected Xs.YearMonth? _xs_gYearMonth;
        protected Xs.Year? _xs_gYear;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A subscriber that throws is only traced, so the tree listener below is still notified
        /// after any handler failure.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
            // Only instances that also implement ITree forward the change to the tree listener.
            var tree = this as ITree;
            if (tree != null) tree.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        public virtual void InitDefaults()
        {
        }

        [XmlIgnore, DataMember(Name = "xs_date")]
        [obvaRel.Util.FieldAttribute(Label = "xs:date", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:dateFormatMultiType:xs_date")]
        public Xs.Date? xs_date
        {
            get { return _xs_date; }
            // Notification fires only on an actual change, so assigning the same value again
            // raises no event.
            set { if (value != _xs_date) { _xs_date = value; NotifyPropertyChanged("xs_date"); } }
        }

        [XmlIgnore, DataMember(Name = "dsComm_dateHourMin")]
        [obvaRel.Util.FieldAttribute(Label = "dsComm:dateHourMin", Pattern = @"^(\d{4}-\d{2}-\d{2}T\d{2}:\d{2})$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:dateFormatMultiType:dsComm_dateHourMin")]
        public string dsComm_dateHourMin
        {
            get { return _dsComm_dateHourMin; }
            set { if (value != _dsComm_dateHourMin) { _dsComm_dateHourMin = value; NotifyPropertyChanged("dsComm_dateHourMin"); } }
        }

        [XmlIgnore, DataMember(Name = "xs_dateTime")]
        [obvaRel.Util.FieldAttribute(Label = "xs:dateTime", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:dateFormatMultiType:xs_dateTime")]
        public DateTime? xs_dateTime
        {
            get { return _xs_dateTime; }
            set { if (value != _xs_dateTime) { _xs_dateTime = value; NotifyPropertyChanged("xs_dateTime"); } }
        }

        [XmlIgnore, DataMember(Name = "xs_gYearMonth")]
        [obvaRel.Util.FieldAttribute(Label = "xs:gYearMonth", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:dateFormatMultiType:xs_gYearMonth")]
        public Xs.YearMonth? xs_gYearMonth
        {
            get { return _xs_gYearMonth; }
            set { if (value != _xs_gYearMonth) { _xs_gYearMonth = value; NotifyPropertyChanged("xs_gYearMonth"); } }
        }

        [XmlIgnore, DataMember(Name = "xs_gYear")]
        [obvaRel.Util.FieldAttribute(Label = "xs:gYear", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:dateFormatMultiType:xs_gYear")]
        public Xs.Year? xs_gYear
        {
            get { return _xs_gYear; }
            set { if (value != _xs_gYear) { _xs_gYear = value; NotifyPropertyChanged("xs_gYear"); } }
        }

        /// <summary>
        /// Puts d into the slot of the precision code (D date, DT date-hour-minute, DTS date-time,
        /// MR year-month, R year) and clears the others.
        /// </summary>
        public void SetValue(DateTime d, string format)
        {
            // Every slot is assigned on each call, so all slots but the chosen one become null. A
            // format code not listed here clears all five slots.
            xs_date = format == "D" ? new Xs.Date(d) : null;
            // Invariant culture keeps the separators fixed whatever the thread culture is. Seconds
            // and fractions are dropped, so a time of 13:45:30 becomes "13:45".
            dsComm_dateHourMin = format == "DT" ? d.ToString("yyyy-MM-dd'T'HH:mm", System.Globalization.CultureInfo.InvariantCulture) : null;
            // The DateTime is stored as given, including its Kind, which decides the zone suffix
            // when it is serialized.
            xs_dateTime = format == "DTS" ? d : null;
            xs_gYearMonth = format == "MR" ? new Xs.YearMonth(d) : null;
            xs_gYear = format == "R" ? new Xs.Year(d) : null;
        }

        /// <summary>
        /// The element content: the first filled slot in declaration order.
        /// </summary>
        public virtual string SerializeToString()
        {
            // If more than one slot is filled, the first in this order wins and the rest are not
            // written. ProcessDocumentAction sets one slot without clearing the others, so this
            // can happen.
            if (xs_date.HasValue) return Xs.XmlConvertAtomic.ToString(xs_date);
            if (dsComm_dateHourMin != null) return dsComm_dateHourMin;
            // RoundtripKind writes "Z" for a UTC value, the local offset for a Local value, and no
            // suffix for an Unspecified one.
            if (xs_dateTime.HasValue) return XmlConvert.ToString(xs_dateTime.Value, XmlDateTimeSerializationMode.RoundtripKind);
            if (xs_gYearMonth.HasValue) return Xs.XmlConvertAtomic.ToString(xs_gYearMonth);
            if (xs_gYear.HasValue) return Xs.XmlConvertAtomic.ToString(xs_gYear);
            // All slots empty gives null, and Serialize then writes no content.
            return null;
        }

        /// <summary>
        /// Writes the element content; the derived types write their attributes first.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            var val = SerializeToString();
            if (val != null) XmlUtil.WriteValue(xw, val);
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("dateFormatMultiType", "urn:cz-mzcr:ns:dasta:ds4:ds_type");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // With calledFromDerived set, the derived type opens and closes validation itself. The
            // context hooks then run once, around its attribute checks and these ones.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // The union needs one member type to match; an empty element matches none of them.
            if (!xs_date.HasValue && dsComm_dateHourMin == null && !xs_dateTime.HasValue && !xs_gYearMonth.HasValue && !xs_gYear.HasValue)
                ctx.AddViolation(new SchemaViolation(path, "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 30 });
            ValidateXs_date(ctx, path);
            ValidateDsComm_dateHourMin(ctx, path);
            ValidateXs_dateTime(ctx, path);
            ValidateXs_gYearMonth(ctx, path);
            ValidateXs_gYear(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateXs_date(ValidationContext ctx, string path = null)
        {
        }

        public void ValidateDsComm_dateHourMin(ValidationContext ctx, string path = null)
        {
            // The pattern only checks the digit layout. Month, day, hour and minute ranges are not
            // checked here.
            if (dsComm_dateHourMin != null && !Regex.IsMatch(dsComm_dateHourMin, @"^(\d{4}-\d{2}-\d{2}T\d{2}:\d{2})$", RegexOptions.Singleline))
                ctx.AddViolation(new SchemaViolation(path, "Pattern", @"^(\d{4}-\d{2}-\d{2}T\d{2}:\d{2})$", dsComm_dateHourMin, dsComm_dateHourMin) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 30 });
        }

        public void ValidateXs_dateTime(ValidationContext ctx, string path = null)
        {
        }

        public void ValidateXs_gYearMonth(ValidationContext ctx, string path = null)
        {
        }

        public void ValidateXs_gYear(ValidationContext ctx, string path = null)
        {
        }

        public void ProcessDocumentAction(DocumentActionType action)
        {
            // A null path becomes "", which matches no case. Unknown paths are ignored, and the
            // other slots keep their values.
            switch (action.Path ?? "")
            {
                case "xs_date":
                    xs_date = action.Value._choice_0.DateValue;
                    break;
                case "dsComm_dateHourMin":
                    dsComm_dateHourMin = action.Value._choice_0.StringValue;
                    break;
                case "xs_dateTime":
                    xs_dateTime = action.Value._choice_0.DateTimeValue;
                    break;
                case "xs_gYearMonth":
                    xs_gYearMonth = action.Value._choice_0.GYearMonthValue;
                    break;
                case "xs_gYear":
                    xs_gYear = action.Value._choice_0.GYearValue;
                    break;
            }
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, dateFormatMultiType newVersion)
        {
            var actions = new List<DocumentAction>();
            // One update is added per slot that differs, and identical versions give an empty
            // list. Strings compare by value, and nullables are equal when both are null.
            if (xs_date != newVersion.xs_date) actions.AddUpdate("xs_date", xs_date, newVersion.xs_date);
            if (dsComm_dateHourMin != newVersion.dsComm_dateHourMin) actions.AddUpdate("dsComm_dateHourMin", dsComm_dateHourMin, newVersion.dsComm_dateHourMin);
            if (xs_dateTime != newVersion.xs_dateTime) actions.AddUpdate("xs_dateTime", xs_dateTime, newVersion.xs_dateTime);
            if (xs_gYearMonth != newVersion.xs_gYearMonth) actions.AddUpdate("xs_gYearMonth", xs_gYearMonth, newVersion.xs_gYearMonth);
            if (xs_gYear != newVersion.xs_gYear) actions.AddUpdate("xs_gYear", xs_gYear, newVersion.xs_gYear);
            return actions;
        }
    }
}
