/*
 * Holds the autopsy-related values of the nrzpitType record as change-notifying properties: eight
 * numbered interval amounts with eight matching unit codes, single-digit codes for drug suspicion,
 * death type, activity and place, an external-cause text, date and diagnosis code, and the name,
 * contact and identifier details of the provider who did the autopsy. Every property reads
 * straight from its backing field. Every setter compares the new value with the stored one and,
 * only when they differ, stores it and then calls NotifyPropertyChanged with the property's own
 * name. Five of the string setters also raise a second notification under the name plus
 * "_RefResolver". The attributes add metadata (label, description, length, digit and pattern
 * limits, a node URI) and serialization names, but no setter checks any of those limits.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu
{
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Numerics;

    public partial class nrzpitType : INativeSerializable
    {
        /// <summary>
        /// TotalDigits = 3 caps the number at three digits, so 120 fits and 1200 does not. The
        /// setter itself enforces nothing and stores 1200 as readily as 120. Optional = true lets
        /// the value be absent, which the Nullable type shows as null. The NodeUri ends in the
        /// property name, and DataMember uses that same name, so a rename has to change the
        /// property, both strings and the notification text together.
        /// </summary>
        [Field(Label = "zpp1vpoc", Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti ",
            TotalDigits = 3,
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp1vpoc",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zpp1vpoc")]
        public Nullable<BigInteger> zpp1vpoc
        {
            // DebuggerStepThrough makes the debugger step over this accessor instead of into it,
            // which keeps stepping through callers from stopping inside these one-line bodies.
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                // Returns the stored value as is, with nothing computed or defaulted. Null means
                // no interval was given.
                return this._zpp1vpoc;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                // On Nullable<BigInteger>, != compares values when both are set and treats two
                // nulls as equal. Null against 5 counts as a change, so clearing a value still
                // raises a notification, but writing 5 over 5 raises none.
                if ((value != this._zpp1vpoc))
                {
                    this._zpp1vpoc = value;
                    // The notification comes after the assignment, so a listener that reads
                    // zpp1vpoc inside its handler already sees the new value. The string must
                    // match the property name exactly, or listeners bound to zpp1vpoc never hear
                    // of the change.
                    this.NotifyPropertyChanged("zpp1vpoc");
                }
            }
        }

        /// <summary>
        /// Second of eight numbered interval slots that share one description text. Per their
        /// descriptions, the unit for each interval is held by the zpp1vjed to zpp8vjed properties
        /// further down, so an amount only reads correctly together with its unit code.
        /// </summary>
        [Field(Label = "zpp2vpoc", Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti ",
            TotalDigits = 3,
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp2vpoc",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zpp2vpoc")]
        public Nullable<BigInteger> zpp2vpoc
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                // Plain read of the backing field. The unit held in zpp2vjed is not consulted
                // here.
                return this._zpp2vpoc;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                // BigInteger has no fixed width, so a large value cannot overflow on assignment.
                // The three-digit limit lives only in the metadata above.
                if ((value != this._zpp2vpoc))
                {
                    this._zpp2vpoc = value;
                    this.NotifyPropertyChanged("zpp2vpoc");
                }
            }
        }

        /// <summary>
        /// The same three-digit cap applies here: 999 fits, while 1000 has four digits and exceeds
        /// it.
        /// </summary>
        [Field(Label = "zpp3vpoc", Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti ",
            TotalDigits = 3,
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp3vpoc",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zpp3vpoc")]
        public Nullable<BigInteger> zpp3vpoc
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._zpp3vpoc;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                // A write of null over a stored value passes this test and clears the slot, which
                // listeners see as a change.
                if ((value != this._zpp3vpoc))
                {
                    this._zpp3vpoc = value;
                    this.NotifyPropertyChanged("zpp3vpoc");
                }
            }
        }

        /// <summary>
        /// Fourth interval slot, with the same metadata shape as the others apart from its name and
        /// NodeUri.
        /// </summary>
        [Field(Label = "zpp4vpoc", Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti ",
            TotalDigits = 3,
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp4vpoc",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zpp4vpoc")]
        public Nullable<BigInteger> zpp4vpoc
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._zpp4vpoc;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                // Assignment happens only inside the guard, so the field and the notification stay
                // in step. No path stores a value without notifying.
                if ((value != this._zpp4vpoc))
                {
                    this._zpp4vpoc = value;
                    this.NotifyPropertyChanged("zpp4vpoc");
                }
            }
        }

        /// <summary>
        /// Fifth interval slot. Negative numbers are not excluded by the type, only by whatever the
        /// metadata limits imply.
        /// </summary>
        [Field(Label = "zpp5vpoc", Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti ",
            TotalDigits = 3,
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp5vpoc",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zpp5vpoc")]
        public Nullable<BigInteger> zpp5vpoc
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._zpp5vpoc;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                // Writing 0 over null counts as a change, because null and 0 are different values
                // for a nullable comparison.
                if ((value != this._zpp5vpoc))
                {
                    this._zpp5vpoc = value;
                    this.NotifyPropertyChanged("zpp5vpoc");
                }
            }
        }

        /// <summary>
        /// Sixth interval slot, serialized under the name zpp6vpoc.
        /// </summary>
        [Field(Label = "zpp6vpoc", Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti ",
            TotalDigits = 3,
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp6vpoc",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zpp6vpoc")]
        public Nullable<BigInteger> zpp6vpoc
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._zpp6vpoc;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                // The guard compares the incoming value with the stored one only. It does not look
                // at the other seven interval slots.
                if ((value != this._zpp6vpoc))
                {
                    this._zpp6vpoc = value;
                    this.NotifyPropertyChanged("zpp6vpoc");
                }
            }
        }

        /// <summary>
        /// Seventh interval slot. Its TotalDigits and Optional settings match those of the other
        /// interval slots.
        /// </summary>
        [Field(Label = "zpp7vpoc", Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti ",
            TotalDigits = 3,
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp7vpoc",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zpp7vpoc")]
        public Nullable<BigInteger> zpp7vpoc
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._zpp7vpoc;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                // Same change test as the other interval setters, so repeated writes of an equal
                // value stay silent.
                if ((value != this._zpp7vpoc))
                {
                    this._zpp7vpoc = value;
                    this.NotifyPropertyChanged("zpp7vpoc");
                }
            }
        }

        /// <summary>
        /// Last of the eight interval slots. Its unit code is zpp8vjed.
        /// </summary>
        [Field(Label = "zpp8vpoc", Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti ",
            TotalDigits = 3,
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp8vpoc",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zpp8vpoc")]
        public Nullable<BigInteger> zpp8vpoc
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._zpp8vpoc;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                if ((value != this._zpp8vpoc))
                {
                    this._zpp8vpoc = value;
                    // The notification name is the literal "zpp8vjed"-style text of this property,
                    // "zpp8vpoc", which a copy-and-paste edit could easily get out of step with
                    // the property.
                    this.NotifyPropertyChanged("zpp8vpoc");
                }
            }
        }

        /// <summary>
        /// The unit code is a number, yet its metadata uses a text pattern: ^([1-6])$ matches
        /// exactly one character from 1 to 6. So 3 matches, while 0, 7 and 10 do not. Per the
        /// description, the codes come from the DobaJednotka code list.
        /// </summary>
        [Field(Label = "zpp1vjed", Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ",
            Pattern = "^([1-6])$",
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp1vjed",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zpp1vjed")]
        public Nullable<BigInteger> zpp1vjed
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                // Returns the stored unit code, or null when none was set.
                return this._zpp1vjed;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                // Compares by value, so assigning a fresh BigInteger equal to the stored 3 is not
                // a change.
                if ((value != this._zpp1vjed))
                {
                    this._zpp1vjed = value;
                    this.NotifyPropertyChanged("zpp1vjed");
                }
            }
        }

        /// <summary>
        /// Unit code for the second interval. It takes the same one-digit range, 1 to 6.
        /// </summary>
        [Field(Label = "zpp2vjed", Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ",
            Pattern = "^([1-6])$",
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp2vjed",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zpp2vjed")]
        public Nullable<BigInteger> zpp2vjed
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._zpp2vjed;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                // A unit of 9 passes this guard and is stored, because the 1–6 pattern sits only
                // in the attribute.
                if ((value != this._zpp2vjed))
                {
                    this._zpp2vjed = value;
                    this.NotifyPropertyChanged("zpp2vjed");
                }
            }
        }

        /// <summary>
        /// Unit code for the third interval. TotalDigits is absent here; the pattern alone already
        /// limits the value to one digit.
        /// </summary>
        [Field(Label = "zpp3vjed", Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ",
            Pattern = "^([1-6])$",
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp3vjed",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zpp3vjed")]
        public Nullable<BigInteger> zpp3vjed
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._zpp3vjed;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                // Null to null is no change, so resetting an already empty unit stays silent.
                if ((value != this._zpp3vjed))
                {
                    this._zpp3vjed = value;
                    this.NotifyPropertyChanged("zpp3vjed");
                }
            }
        }

        /// <summary>
        /// Unit code for the fourth interval, serialized as zpp4vjed.
        /// </summary>
        [Field(Label = "zpp4vjed", Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ",
            Pattern = "^([1-6])$",
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp4vjed",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zpp4vjed")]
        public Nullable<BigInteger> zpp4vjed
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._zpp4vjed;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                // Same guard shape as the interval setters, so a unit change and an amount change
                // each raise their own separate notification.
                if ((value != this._zpp4vjed))
                {
                    this._zpp4vjed = value;
                    this.NotifyPropertyChanged("zpp4vjed");
                }
            }
        }

        /// <summary>
        /// Unit code for the fifth interval.
        /// </summary>
        [Field(Label = "zpp5vjed", Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ",
            Pattern = "^([1-6])$",
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp5vjed",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zpp5vjed")]
        public Nullable<BigInteger> zpp5vjed
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._zpp5vjed;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                // Changing a unit does not touch or notify the matching amount property.
                if ((value != this._zpp5vjed))
                {
                    this._zpp5vjed = value;
                    this.NotifyPropertyChanged("zpp5vjed");
                }
            }
        }

        /// <summary>
        /// Unit code for the sixth interval.
        /// </summary>
        [Field(Label = "zpp6vjed", Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ",
            Pattern = "^([1-6])$",
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp6vjed",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zpp6vjed")]
        public Nullable<BigInteger> zpp6vjed
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._zpp6vjed;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                // Assignment and notification happen together, only when the value differs.
                if ((value != this._zpp6vjed))
                {
                    this._zpp6vjed = value;
                    this.NotifyPropertyChanged("zpp6vjed");
                }
            }
        }

        /// <summary>
        /// Unit code for the seventh interval.
        /// </summary>
        [Field(Label = "zpp7vjed", Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ",
            Pattern = "^([1-6])$",
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp7vjed",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zpp7vjed")]
        public Nullable<BigInteger> zpp7vjed
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._zpp7vjed;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                // A unit of 1 over a stored 1 raises nothing.
                if ((value != this._zpp7vjed))
                {
                    this._zpp7vjed = value;
                    this.NotifyPropertyChanged("zpp7vjed");
                }
            }
        }

        /// <summary>
        /// Unit code for the eighth and last interval.
        /// </summary>
        [Field(Label = "zpp8vjed", Description = "Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ",
            Pattern = "^([1-6])$",
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp8vjed",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zpp8vjed")]
        public Nullable<BigInteger> zpp8vjed
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._zpp8vjed;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                if ((value != this._zpp8vjed))
                {
                    this._zpp8vjed = value;
                    // Notification name matches the property, "zpp8vjed".
                    this.NotifyPropertyChanged("zpp8vjed");
                }
            }
        }

        /// <summary>
        /// A string code, where the description gives 1 for yes and 2 for no, and the pattern
        /// admits only "1" or "2". The description makes it mandatory under conditions on other
        /// record fields (vyznam_pitva and zpitva), yet Optional = true, and nothing here reads
        /// those fields. XmlAttribute makes XmlSerializer write it as an attribute named zpdrogy
        /// rather than as an element.
        /// </summary>
        [Field(Label = "podezření na úmrtí v souvislosti s užitím či užíváním nelegálních návykových látek", Description = "pokyny : 1= ano, 2= ne podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároveň zpitva = 1",
            Pattern = "^([1-2])$",
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpdrogy",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zpdrogy")]
        [XmlAttribute(AttributeName = "zpdrogy")]
        public string zpdrogy
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._zpdrogy;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                // String != compares contents ordinally, so "1" over "1" is no change, while "1"
                // over null is one.
                if ((value != this._zpdrogy))
                {
                    this._zpdrogy = value;
                    this.NotifyPropertyChanged("zpdrogy");
                    // A second notification under "zpdrogy_RefResolver" follows the first, so
                    // listeners bound to that companion name also refresh when the code changes.
                    this.NotifyPropertyChanged("zpdrogy_RefResolver");
                }
            }
        }

        /// <summary>
        /// Death type by autopsy, with codes 1 to 7 as a one-character pattern. Its value feeds the
        /// description rules of later properties: several external-cause properties below are
        /// described as mandatory when this is greater than 1.
        /// </summary>
        [Field(Label = "typ úmrtí dle pitvy", Description = "pokyny: 1 - 7 podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároveň zpitva = 1",
            Pattern = "^([1-7])$",
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zptypumr",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zptypumr")]
        [XmlAttribute(AttributeName = "zptypumr")]
        public string zptypumr
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._zptypumr;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                // " 1" with a leading space differs from "1" and is stored as a change. No
                // trimming happens.
                if ((value != this._zptypumr))
                {
                    this._zptypumr = value;
                    this.NotifyPropertyChanged("zptypumr");
                    // Raises the companion "zptypumr_RefResolver" name after the main one, the
                    // same pairing as for zpdrogy.
                    this.NotifyPropertyChanged("zptypumr_RefResolver");
                }
            }
        }

        /// <summary>
        /// The 100-character limit appears twice, once in DataAnnotations MaxLength and once in the
        /// Field metadata, and the two must be kept equal. MinLength = 1 means an empty string
        /// falls short of the minimum, though the setter still accepts "".
        /// </summary>
        [MaxLength(100)]
        [Field(Label = "vnější příčina - mechanismus smrti u jiné než přirozené smrti dle pitvy", Description = "podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároveň zptypumr je větší než 1",
            MinLength = 1,
            MaxLength = 100,
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpvprtxt",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zpvprtxt")]
        [XmlAttribute(AttributeName = "zpvprtxt")]
        public string zpvprtxt
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._zpvprtxt;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                if ((value != this._zpvprtxt))
                {
                    this._zpvprtxt = value;
                    // Free text, so only the plain notification is raised, with no _RefResolver
                    // companion.
                    this.NotifyPropertyChanged("zpvprtxt");
                }
            }
        }

        /// <summary>
        /// Activity code: one digit from 0 to 9. Per the description it is required only when
        /// zptypumr is above 1 and zpvprdg falls between V01 and Y34, a cross-field rule that
        /// nothing in this setter checks.
        /// </summary>
        [Field(Label = "vnější příčina - aktivita", Description = "podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároveň zptypumr je větší než 1 a zároveň zpvprdg je v rozmezí [V01 - Y34]",
            Pattern = "^([0-9])$",
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpvprakt",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zpvprakt")]
        [XmlAttribute(AttributeName = "zpvprakt")]
        public string zpvprakt
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._zpvprakt;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                if ((value != this._zpvprakt))
                {
                    this._zpvprakt = value;
                    this.NotifyPropertyChanged("zpvprakt");
                    // Raises the companion "zpvprakt_RefResolver" name, as the other coded
                    // one-digit string properties do.
                    this.NotifyPropertyChanged("zpvprakt_RefResolver");
                }
            }
        }

        /// <summary>
        /// Place code, also a single digit from 0 to 9. Its description range starts at W00, where
        /// the activity code's range starts at V01.
        /// </summary>
        [Field(Label = "vnější příčina - místo", Description = "podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároveň zptypumr je větší než 1 a zároveň zpvprdg je v rozmezí [W00 - Y34]",
            Pattern = "^([0-9])$",
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpvprmis",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zpvprmis")]
        [XmlAttribute(AttributeName = "zpvprmis")]
        public string zpvprmis
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._zpvprmis;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                if ((value != this._zpvprmis))
                {
                    this._zpvprmis = value;
                    this.NotifyPropertyChanged("zpvprmis");
                    // Raises the companion notification for the place code.
                    this.NotifyPropertyChanged("zpvprmis_RefResolver");
                }
            }
        }

        /// <summary>
        /// The type is Date from the obvaRel atomic types, not DateTime. Unlike the string
        /// properties it carries no XmlAttribute, and null means no event date was given.
        /// </summary>
        [Field(Label = "vnější příčina - datum události", Description = "podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároveň zptypumr je větší než 1",
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpvprdat",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zpvprdat")]
        public Nullable<Date> zpvprdat
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._zpvprdat;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                // The comparison uses the lifted != on Nullable<Date>, so null against a set date
                // counts as a change.
                if ((value != this._zpvprdat))
                {
                    this._zpvprdat = value;
                    this.NotifyPropertyChanged("zpvprdat");
                }
            }
        }

        /// <summary>
        /// Diagnosis code of one to four characters. "V01" has three and fits, while "" falls below
        /// MinLength. The description restricts it to codes V01 through Y98. The activity and place
        /// rules read their ranges against this value.
        /// </summary>
        [MaxLength(4)]
        [Field(Label = "vnější příčina - dg.", Description = "pokyny: kódy V01-Y98 podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároveň zptypumr je větší než 1",
            MinLength = 1,
            MaxLength = 4,
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpvprdg",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zpvprdg")]
        [XmlAttribute(AttributeName = "zpvprdg")]
        public string zpvprdg
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._zpvprdg;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                // The ordinal string comparison is case-sensitive, so replacing "w19" with "W19"
                // counts as a change and notifies.
                if ((value != this._zpvprdg))
                {
                    this._zpvprdg = value;
                    this.NotifyPropertyChanged("zpvprdg");
                    // Raises the companion "zpvprdg_RefResolver" name so bindings on it refresh.
                    this.NotifyPropertyChanged("zpvprdg_RefResolver");
                }
            }
        }

        /// <summary>
        /// Name of the provider that did the autopsy, up to 77 characters in both length
        /// attributes. Per the description it is not to be validated against a code list, which
        /// fits its having no _RefResolver notification.
        /// </summary>
        [MaxLength(77)]
        [Field(Label = "poskytovatel zdravotních služeb, který provedl pitvu těla zemřelého - název zdravotnického zařízení", Description = "pokyny: název zařízení nevalidovat proti číselníku",
            MinLength = 1,
            MaxLength = 77,
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpitnaz",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zpitnaz")]
        [XmlAttribute(AttributeName = "zpitnaz")]
        public string zpitnaz
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._zpitnaz;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                if ((value != this._zpitnaz))
                {
                    this._zpitnaz = value;
                    // Only the main notification is raised, because this is plain text with no
                    // coded lookup.
                    this.NotifyPropertyChanged("zpitnaz");
                }
            }
        }

        /// <summary>
        /// First name of the examining doctor, 1 to 30 characters. Described as mandatory when
        /// vyznam_pitva is "Novy" or "Opravny", but marked Optional here.
        /// </summary>
        [MaxLength(30)]
        [Field(Label = "poskytovatel zdravotních služeb, který provedl pitvu těla zemřelého - křestní jméno lékaře", Description = "podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"",
            MinLength = 1,
            MaxLength = 30,
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpitjm",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zpitjm")]
        [XmlAttribute(AttributeName = "zpitjm")]
        public string zpitjm
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._zpitjm;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                if ((value != this._zpitjm))
                {
                    this._zpitjm = value;
                    // Plain notification only. First and last name change independently, each
                    // raising its own event.
                    this.NotifyPropertyChanged("zpitjm");
                }
            }
        }

        /// <summary>
        /// Last name of the examining doctor, with the same 30-character limit as the first name.
        /// </summary>
        [MaxLength(30)]
        [Field(Label = "poskytovatel zdravotních služeb, který provedl pitvu těla zemřelého - příjmení lékaře", Description = "podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"",
            MinLength = 1,
            MaxLength = 30,
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpitprij",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zpitprij")]
        [XmlAttribute(AttributeName = "zpitprij")]
        public string zpitprij
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._zpitprij;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                if ((value != this._zpitprij))
                {
                    this._zpitprij = value;
                    // Notifies under "zpitprij" only.
                    this.NotifyPropertyChanged("zpitprij");
                }
            }
        }

        /// <summary>
        /// Phone number as text, capped at 9 characters. A nine-digit number fits exactly, while
        /// any ten-character string exceeds the metadata limit. No digit pattern is declared, so
        /// letters are not excluded by the metadata.
        /// </summary>
        [MaxLength(9)]
        [Field(Label = "poskytovatel zdravotních služeb, který provedl pitvu těla zemřelého - telefon", Description = "podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"",
            MinLength = 1,
            MaxLength = 9,
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpittel",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zpittel")]
        [XmlAttribute(AttributeName = "zpittel")]
        public string zpittel
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._zpittel;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                if ((value != this._zpittel))
                {
                    this._zpittel = value;
                    // Plain notification once the new phone text is stored.
                    this.NotifyPropertyChanged("zpittel");
                }
            }
        }

        /// <summary>
        /// The provider's IČO as text, up to 8 characters. Keeping it a string preserves leading
        /// zeros, which a numeric type would drop.
        /// </summary>
        [MaxLength(8)]
        [Field(Label = "poskytovatel zdravotních služeb, který provedl pitvu těla zemřelého - IČO", Description = "podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"",
            MinLength = 1,
            MaxLength = 8,
            Optional = true,
            NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpitic",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name = "zpitic")]
        [XmlAttribute(AttributeName = "zpitic")]
        public string zpitic
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._zpitic;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            set
            {
                if ((value != this._zpitic))
                {
                    this._zpitic = value;
                    // Final setter of the class. Like every other one here, it notifies only after
                    // the stored value has actually changed.
                    this.NotifyPropertyChanged("zpitic");
                }
            }
        }
    }
}
