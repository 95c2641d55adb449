/*
 * Holds one row of string, date, integer and number6_6semilogtype values that travel as XML
 * attributes, and moves that row between XML, validation, change actions and a display tree.
 * Deserialize fills the row through its property setters, and Serialize writes it back in one
 * fixed attribute order that Validate and GetActions follow as well. The data property setters go
 * through NotifyPropertyChanged, so XML reads, applied actions and direct edits all raise change
 * events and call NotifyListener. Validate only reports problems to its context, GetActions diffs
 * two versions into actions, and ProcessDocumentAction applies one action by field name.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dasta4.Nclp
{
    /// <summary>
    /// DataContractSerializer uses this contract name with an empty namespace, which is the same
    /// element name and namespace that SerializeAsElement writes by hand. On that path only members
    /// marked DataMember take part. The Field attribute ties the type to its schema node name, the
    /// same prefix that every NodeUri on the properties below starts with.
    /// </summary>
    [DataContract(Name = "nclpskalVetaType", Namespace = "")]
    [Field(NodeUri = "nclpskalVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    public class nclpskalVetaType: INativeSerializable
        , IValidatable
        , IVersioned<nclpskalVetaType>
        , IProcessActions
        , ITree
        , INotifyPropertyChanged
    {
        #region events

        /* Implementation of INotifyPropertyChanged */
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged and then always notifies the listener. The listener is called
        /// even when a handler throws, because the exception is only traced.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
        {
            // The try covers only the event call. Handlers in a multicast event run in
            // subscription order, so a handler that throws stops the handlers after it from
            // running for this change. That exception is then only traced below.
            try
            {
                // With no subscribers the event field is null, so the check goes straight on to
                // the listener call. NotifyListener therefore runs whether or not anyone
                // subscribed to PropertyChanged.
                if (PropertyChanged != null)
                {
                    // The handler is read once and called inside the try block, so a failing
                    // subscriber cannot stop the listener call below.
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception ex)
            {
                // Trace.WriteLine sends the full exception text to the configured trace listeners,
                // and nothing is rethrown. The field that triggered the notification has already
                // been stored by its setter, so a failing handler does not roll the change back.
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // NotifyListener is not inside the try block, so an exception it throws reaches the
            // property setter.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        

        #region constructors

        /// <summary>
        /// InitDefaults is virtual, so a derived type's override runs from here before the derived
        /// constructor body has run. Deserialize creates the base type through this constructor, so
        /// only the empty base InitDefaults runs there, and the string, date and integer fields
        /// start out null.
        /// </summary>
        public nclpskalVetaType() { InitDefaults(); }

        /// <summary>
        /// Passing false skips InitDefaults. GetActions relies on this to get a fully empty
        /// baseline.
        /// </summary>
        public nclpskalVetaType(bool initDefaults)
        {
            // Only when initDefaults is true does this match the default constructor. With false,
            // each backing field keeps its type default: null for the strings and for the nullable
            // dates and integers.
            if (initDefaults)
                this.InitDefaults();
        }

        /// <summary>
        /// Init default values for object fields. Should be overriden by implementors.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        #endregion
        #region serialize

        /// <summary>
        /// Writes each field as an attribute of the element that is already open; the caller must
        /// have started that element. The writes go through XmlUtil.WriteAttribute and follow the
        /// same order used by Deserialize, Validate and GetActions.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            // Deserialize finds each attribute by this same name, with an empty namespace. A name
            // changed here must also change there, or the value is dropped without error on the
            // next read, because a missing attribute just leaves its property null.
            XmlUtil.WriteAttribute(xw, klic, @"klic", "");
            XmlUtil.WriteAttribute(xw, kodskal, @"kodskal", "");
            XmlUtil.WriteAttribute(xw, kodskall, @"kodskall", "");
            XmlUtil.WriteAttribute(xw, sex, @"sex", "");
            XmlUtil.WriteAttribute(xw, vekd, @"vekd", "");
            XmlUtil.WriteAttribute(xw, vekh, @"vekh", "");
            XmlUtil.WriteAttribute(xw, odbtd, @"odbtd", "");
            XmlUtil.WriteAttribute(xw, odbth, @"odbth", "");
            XmlUtil.WriteAttribute(xw, udal, @"udal", "");
            XmlUtil.WriteAttribute(xw, udalj, @"udalj", "");
            XmlUtil.WriteAttribute(xw, udaltd, @"udaltd", "");
            XmlUtil.WriteAttribute(xw, udalth, @"udalth", "");
            // stavtyp is one of the fields that are looked up in a codebook, and it is still
            // written as its raw key text. The row resolved by stavtyp_RefResolver is never
            // written, so reading the XML back restores only the key.
            XmlUtil.WriteAttribute(xw, stavtyp, @"stavtyp", "");
            XmlUtil.WriteAttribute(xw, odber, @"odber", "");
            XmlUtil.WriteAttribute(xw, dieta, @"dieta", "");
            XmlUtil.WriteAttribute(xw, algskal, @"algskal", "");
            XmlUtil.WriteAttribute(xw, pcassb, @"pcassb", "");
            XmlUtil.WriteAttribute(xw, phmot, @"phmot", "");
            XmlUtil.WriteAttribute(xw, pploch, @"pploch", "");
            XmlUtil.WriteAttribute(xw, vaha, @"vaha", "");
            // The nested values are written only when set, using their own string form.
            // Deserialize reads that form back with DeserializeFromString.
            if (s1 != null) XmlUtil.WriteAttribute(xw, s1.SerializeToString(), @"s1", "");
            if (s2 != null) XmlUtil.WriteAttribute(xw, s2.SerializeToString(), @"s2", "");
            if (s3 != null) XmlUtil.WriteAttribute(xw, s3.SerializeToString(), @"s3", "");
            if (s4 != null) XmlUtil.WriteAttribute(xw, s4.SerializeToString(), @"s4", "");
            if (s5 != null) XmlUtil.WriteAttribute(xw, s5.SerializeToString(), @"s5", "");
            if (s6 != null) XmlUtil.WriteAttribute(xw, s6.SerializeToString(), @"s6", "");
            if (s7 != null) XmlUtil.WriteAttribute(xw, s7.SerializeToString(), @"s7", "");
            if (s8 != null) XmlUtil.WriteAttribute(xw, s8.SerializeToString(), @"s8", "");
            // druhz comes after the eight nested values and before the dates. It holds the same
            // position in Deserialize, Validate and GetActions, so all four lists stay in one
            // order.
            XmlUtil.WriteAttribute(xw, druhz, @"druhz", "");
            // Dates and integers are turned into their XML lexical form before they are written.
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(plati_od), @"plati_od", "");
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(plati_do), @"plati_do", "");
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(dat_zmen), @"dat_zmen", "");
            // Unlike the nested values, the dates and integers are not checked for null before
            // they are written. How a null stav or aktual comes out is left to
            // XmlConvertAtomic.ToString and XmlUtil.WriteAttribute.
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(stav), @"stav", "");
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(aktual), @"aktual", "");
            XmlUtil.WriteAttribute(xw, njl, @"njl", "");
            XmlUtil.WriteAttribute(xw, prepfak, @"prepfak", "");
            XmlUtil.WriteAttribute(xw, labl, @"labl", "");
            XmlUtil.WriteAttribute(xw, frml, @"frml", "");
            XmlUtil.WriteAttribute(xw, hodtext, @"hodtext", "");
            XmlUtil.WriteAttribute(xw, hodod, @"hodod", "");
            // hoddo is the last attribute written. The method writes no child content and no end
            // tag, so the caller must close the element itself, as SerializeAsElement does.
            XmlUtil.WriteAttribute(xw, hoddo, @"hoddo", "");
        }


        /// <summary>
        /// Wraps the attributes in an element named after this type, in the empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // The element name is a fixed literal, so a derived type that inherits this method
            // still writes the name nclpskalVetaType unless it overrides SerializeAsElement.
            xw.WriteStartElement("nclpskalVetaType", "");
            // Serialize is virtual, so a derived type's override supplies the attributes here. The
            // start tag must still be open at this point, because attributes can only be written
            // before any content.
            Serialize(xw);
            // XmlWriter closes an element that holds nothing but attributes with a self-closing
            // tag. Deserialize reads that form through its IsEmptyElement branch.
            xw.WriteEndElement();
        }

        #endregion
        #region deserialize 

        /// <summary>
        /// Reads one element and sets a property from each attribute that is present; missing
        /// attributes leave their property null. Each parse runs inside xr.Try, which tags a
        /// failure with the schema file and line given.
        /// </summary>
        public static nclpskalVetaType Deserialize(XmlReaderEx xr)
        {
            // Every assignment below goes through a property setter. While the object is being
            // read, each attribute that is present raises PropertyChanged and calls NotifyListener
            // on this new instance, before the caller has had a chance to subscribe.
            nclpskalVetaType o = new nclpskalVetaType();
            // MoveToAttribute returns false when the attribute is absent and then leaves the
            // reader where it was. Each lookup is by name, so the attribute order in the incoming
            // XML does not matter, and a successful call puts the reader on that attribute for
            // ReadContentAsString.
            if (xr.MoveToAttribute(@"klic", ""))
                xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 780);
            // Example: for an element with klic="A1" and stav="2", only klic and stav are set.
            // Every other property stays null, and an attribute with a name that is not looked up
            // here is ignored.
            if (xr.MoveToAttribute(@"kodskal", ""))
                xr.Try(() => o.kodskal = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 781);
            if (xr.MoveToAttribute(@"kodskall", ""))
                xr.Try(() => o.kodskall = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 782);
            // sex is read as raw text and is not trimmed here. The exact attribute text reaches
            // the setter, and later the codebook lookup in sex_RefResolver.
            if (xr.MoveToAttribute(@"sex", ""))
                xr.Try(() => o.sex = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 783);
            if (xr.MoveToAttribute(@"vekd", ""))
                xr.Try(() => o.vekd = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 784);
            if (xr.MoveToAttribute(@"vekh", ""))
                xr.Try(() => o.vekh = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 785);
            if (xr.MoveToAttribute(@"odbtd", ""))
                xr.Try(() => o.odbtd = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 786);
            if (xr.MoveToAttribute(@"odbth", ""))
                xr.Try(() => o.odbth = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 787);
            if (xr.MoveToAttribute(@"udal", ""))
                xr.Try(() => o.udal = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 788);
            if (xr.MoveToAttribute(@"udalj", ""))
                xr.Try(() => o.udalj = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 789);
            if (xr.MoveToAttribute(@"udaltd", ""))
                xr.Try(() => o.udaltd = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 790);
            if (xr.MoveToAttribute(@"udalth", ""))
                xr.Try(() => o.udalth = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 791);
            if (xr.MoveToAttribute(@"stavtyp", ""))
                xr.Try(() => o.stavtyp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 792);
            if (xr.MoveToAttribute(@"odber", ""))
                xr.Try(() => o.odber = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 793);
            if (xr.MoveToAttribute(@"dieta", ""))
                xr.Try(() => o.dieta = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 794);
            if (xr.MoveToAttribute(@"algskal", ""))
                xr.Try(() => o.algskal = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 795);
            if (xr.MoveToAttribute(@"pcassb", ""))
                xr.Try(() => o.pcassb = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 796);
            if (xr.MoveToAttribute(@"phmot", ""))
                xr.Try(() => o.phmot = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 797);
            if (xr.MoveToAttribute(@"pploch", ""))
                xr.Try(() => o.pploch = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 798);
            if (xr.MoveToAttribute(@"vaha", ""))
                xr.Try(() => o.vaha = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 799);
            // The attribute text is parsed by number6_6semilogtype.DeserializeFromString, which
            // reads the form that Serialize produced with SerializeToString. The result goes
            // through the s1 setter, which links it to o through __Parent. The reader is passed
            // along as xr.
            if (xr.MoveToAttribute(@"s1", ""))
                xr.Try(() => o.s1 = number6_6semilogtype.DeserializeFromString(xr.ReadContentAsString(), xr: xr), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 800);
            if (xr.MoveToAttribute(@"s2", ""))
                xr.Try(() => o.s2 = number6_6semilogtype.DeserializeFromString(xr.ReadContentAsString(), xr: xr), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 801);
            if (xr.MoveToAttribute(@"s3", ""))
                xr.Try(() => o.s3 = number6_6semilogtype.DeserializeFromString(xr.ReadContentAsString(), xr: xr), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 802);
            if (xr.MoveToAttribute(@"s4", ""))
                xr.Try(() => o.s4 = number6_6semilogtype.DeserializeFromString(xr.ReadContentAsString(), xr: xr), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 803);
            if (xr.MoveToAttribute(@"s5", ""))
                xr.Try(() => o.s5 = number6_6semilogtype.DeserializeFromString(xr.ReadContentAsString(), xr: xr), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 804);
            if (xr.MoveToAttribute(@"s6", ""))
                xr.Try(() => o.s6 = number6_6semilogtype.DeserializeFromString(xr.ReadContentAsString(), xr: xr), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 805);
            if (xr.MoveToAttribute(@"s7", ""))
                xr.Try(() => o.s7 = number6_6semilogtype.DeserializeFromString(xr.ReadContentAsString(), xr: xr), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 806);
            if (xr.MoveToAttribute(@"s8", ""))
                xr.Try(() => o.s8 = number6_6semilogtype.DeserializeFromString(xr.ReadContentAsString(), xr: xr), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 807);
            if (xr.MoveToAttribute(@"druhz", ""))
                xr.Try(() => o.druhz = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 808);
            // The three dates are parsed with AtomicTypes.Date.Parse on the raw text. If Parse
            // throws, the assignment inside the lambda never happens, so the property stays null
            // whatever xr.Try then does with the failure.
            if (xr.MoveToAttribute(@"plati_od", ""))
                xr.Try(() => o.plati_od = AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 809);
            if (xr.MoveToAttribute(@"plati_do", ""))
                xr.Try(() => o.plati_do = AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 810);
            if (xr.MoveToAttribute(@"dat_zmen", ""))
                xr.Try(() => o.dat_zmen = AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 811);
            // stav and aktual are parsed as BigInteger. Their allowed range is enforced only in
            // Validate, so out-of-range values load without error.
            if (xr.MoveToAttribute(@"stav", ""))
                xr.Try(() => o.stav = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 812);
            // Like stav, an aktual of 7 loads here without complaint. It is reported only later,
            // as a MaxInclusive violation, by ValidateAktual.
            if (xr.MoveToAttribute(@"aktual", ""))
                xr.Try(() => o.aktual = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 813);
            if (xr.MoveToAttribute(@"njl", ""))
                xr.Try(() => o.njl = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 814);
            if (xr.MoveToAttribute(@"prepfak", ""))
                xr.Try(() => o.prepfak = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 815);
            if (xr.MoveToAttribute(@"labl", ""))
                xr.Try(() => o.labl = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 816);
            if (xr.MoveToAttribute(@"frml", ""))
                xr.Try(() => o.frml = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 817);
            if (xr.MoveToAttribute(@"hodtext", ""))
                xr.Try(() => o.hodtext = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 818);
            if (xr.MoveToAttribute(@"hodod", ""))
                xr.Try(() => o.hodod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 819);
            if (xr.MoveToAttribute(@"hoddo", ""))
                xr.Try(() => o.hoddo = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 820);
            // The reader must return to the element before IsEmptyElement and Depth can be
            // checked, because the attribute loop above leaves it on an attribute.
            xr.MoveToElement();
            // This type has no child content, so any nested nodes are skipped. The loop reads
            // until the reader is back at the starting depth, which is the element's end tag.
            if (!xr.IsEmptyElement)
            {
                // The element depth is recorded before reading. Once the reader returns to this
                // depth, it is on the matching end tag.
                int j = xr.Depth;
                // ObjectParsingStart is called with the reader still on the start tag in both
                // branches, before any child node is read. o already has all of its attributes set
                // at that point.
                xr.ObjectParsingStart(o);
                // This Read steps from the start tag to the first node inside the element. That
                // node is either a child node or the matching end tag when the element was written
                // as an open and a close tag with nothing between them.
                xr.Read();
                // If the first node after the start tag is already the end tag, the element has no
                // content and the skip loop is not needed.
                if (xr.NodeType
 != XmlNodeType.EndElement)
                {
                    // Nodes are read and dropped one by one. Nested elements are entered rather
                    // than skipped whole, so the depth rises and falls. Example: for an element at
                    // depth 0 holding x with a child y, the first Read lands on x at depth 1. The
                    // loop then reads y at depth 2, x's end tag at depth 1, and stops on the outer
                    // end tag at depth 0.
                    while (xr.Read())
                    {
                        // Only the depth is compared, so the loop also ends correctly when the
                        // first child was a text node. If the stream ends first, Read returns
                        // false and the loop exits without reaching the end tag.
                        if (xr.Depth == j)
                            break;
                    }
                }
            }
            else
                xr.ObjectParsingStart(o);
            // This read moves past the end tag, or past the empty element, so the caller resumes
            // on the next sibling.
            xr.Read();

            // ObjectParsingEnd runs after the reader has passed the element, with every attribute
            // already set on o.
            xr.ObjectParsingEnd(o);
            // The returned object has not been validated. Required fields such as klic, kodskal,
            // stav and aktual may still be null here, and those rules apply only when Validate is
            // called.
            return o;
        }


        /// <summary>
        /// Returns true if object CAN be deserialized from
        /// current XML element. No parsing is performed here.
        /// </summary>
        /// <param name="xr"> XmlReader to deserialize from. </param>
        /// <param name="localName"> Element local name. </param>
        /// <param name="ns"> Element namespace. </param>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Only the node type, local name and namespace are tested; attributes are not looked
            // at.
            return xr.NamespaceURI == ns
                && xr.LocalName == localName
                && xr.NodeType == XmlNodeType.Element
                ;
        }

        #endregion
        #region validate 

        /// <summary>
        /// Validates this object
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path</param>
        /// <param name="anonymous">Is this object named or anonymous?</param>
        /// <param name="calledFromDerived">This method was called from derived class's Validate method</param>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index=0)
        {

            // call before validate
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            // perform validate
            
ValidateKlic(ctx, path);
// None of these checks returns early, so every field is checked and a single call can report
// several problems. Example: a null klic and a stav of 0 add a Required violation for klic and
// then a MinInclusive violation for stav, in that order.
ValidateKodskal(ctx, path);
ValidateKodskall(ctx, path);
ValidateSex(ctx, path);
ValidateVekd(ctx, path);
ValidateVekh(ctx, path);
ValidateOdbtd(ctx, path);
ValidateOdbth(ctx, path);
ValidateUdal(ctx, path);
ValidateUdalj(ctx, path);
ValidateUdaltd(ctx, path);
ValidateUdalth(ctx, path);
ValidateStavtyp(ctx, path);
ValidateOdber(ctx, path);
ValidateDieta(ctx, path);
ValidateAlgskal(ctx, path);
ValidatePcassb(ctx, path);
ValidatePhmot(ctx, path);
ValidatePploch(ctx, path);
ValidateVaha(ctx, path);
// The eight nested values are checked by their own Validate, with the attribute appended to the
// path. When path is null, concatenation treats it as empty, so those violation paths start with
// "[@s1]" and so on.
ValidateS1(ctx, path);
ValidateS2(ctx, path);
ValidateS3(ctx, path);
ValidateS4(ctx, path);
ValidateS5(ctx, path);
ValidateS6(ctx, path);
ValidateS7(ctx, path);
ValidateS8(ctx, path);
ValidateDruhz(ctx, path);
ValidatePlati_od(ctx, path);
ValidatePlati_do(ctx, path);
ValidateDat_zmen(ctx, path);
// stav and aktual are the only non-string fields with range rules, and both are required. An
// object made with new nclpskalVetaType() therefore fails these two checks, as well as the klic
// and kodskal checks, until all four are set.
ValidateStav(ctx, path);
ValidateAktual(ctx, path);
ValidateNjl(ctx, path);
ValidatePrepfak(ctx, path);
ValidateLabl(ctx, path);
ValidateFrml(ctx, path);
ValidateHodtext(ctx, path);
ValidateHodod(ctx, path);
// After hoddo, the whole object is handed to ctx.Validate, unless a derived Validate called this
// method with calledFromDerived set to true. In that case the derived method makes the before and
// after calls itself.
ValidateHoddo(ctx, path);


            // call after validate
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// klic is required, so a null value is reported as Required, and a non-null value must be
        /// 1 to 8 characters long. Every violation carries the schema line number, which is the
        /// same one used when the attribute is read.
        /// </summary>
        public void ValidateKlic(ValidationContext ctx, string path = null)
        {
            // Example: klic "ABCDEFGHI" has length 9, so only MaxLength is added, with "8" as the
            // limit and 9 and the value as the actual data. A value of length 1 to 8 adds nothing.
            if (klic != null)
            {
                // An empty string is not null, so it reaches this check and is reported as
                // MinLength with length 0. Required is used only when klic is null.
                if (klic.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=780});

                if (klic.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", klic.Length, klic){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=780});
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required",null,null,null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=780});
        }

        /// <summary>
        /// kodskal is required and must be 1 to 26 characters long.
        /// </summary>
        public void ValidateKodskal(ValidationContext ctx, string path = null)
        {
            // kodskal is required like klic but allows up to 26 characters. That is the same limit
            // as the optional kodskall that is checked next.
            if (kodskal != null)
            {
                if (kodskal.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@kodskal]", "MinLength", "1", kodskal.Length, kodskal){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=781});

                // Example: a kodskal of 27 characters adds one MaxLength violation carrying "26"
                // and 27. A null kodskal adds only Required, with no length data.
                if (kodskal.Length > 26)
                    ctx.AddViolation(new SchemaViolation(path + "[@kodskal]", "MaxLength", "26", kodskal.Length, kodskal){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=781});
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@kodskal]", "Required",null,null,null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=781});
        }

        /// <summary>
        /// Optional fields such as this one are checked only when set; a null value is not a
        /// violation. This applies to all length-checked fields below.
        /// </summary>
        public void ValidateKodskall(ValidationContext ctx, string path = null)
        {
            if (kodskall != null)
            {
                if (kodskall.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@kodskall]", "MinLength", "1", kodskall.Length, kodskall){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=782});

                if (kodskall.Length > 26)
                    ctx.AddViolation(new SchemaViolation(path + "[@kodskall]", "MaxLength", "26", kodskall.Length, kodskall){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=782});
            }
        }

        /// <summary>
        /// sex must be exactly one character when it is set. The empty string adds MinLength with
        /// length 0, and a two-character value adds MaxLength with length 2.
        /// </summary>
        public void ValidateSex(ValidationContext ctx, string path = null)
        {
            if (sex != null)
            {
                if (sex.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@sex]", "MinLength", "1", sex.Length, sex){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=783});

                if (sex.Length > 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@sex]", "MaxLength", "1", sex.Length, sex){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=783});
            }
        }

        /// <summary>
        /// Only the length of vekd is checked. Its content is not parsed here, so any text of 1 to
        /// 5 characters passes, digits or not.
        /// </summary>
        public void ValidateVekd(ValidationContext ctx, string path = null)
        {
            if (vekd != null)
            {
                if (vekd.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@vekd]", "MinLength", "1", vekd.Length, vekd){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=784});

                if (vekd.Length > 5)
                    ctx.AddViolation(new SchemaViolation(path + "[@vekd]", "MaxLength", "5", vekd.Length, vekd){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=784});
            }
        }

        public void ValidateVekh(ValidationContext ctx, string path = null)
        {
            if (vekh != null)
            {
                if (vekh.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@vekh]", "MinLength", "1", vekh.Length, vekh){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=785});

                if (vekh.Length > 5)
                    ctx.AddViolation(new SchemaViolation(path + "[@vekh]", "MaxLength", "5", vekh.Length, vekh){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=785});
            }
        }

        /// <summary>
        /// odbtd and odbth accept one or two characters. A three-character value such as "123" adds
        /// MaxLength with "2" and length 3.
        /// </summary>
        public void ValidateOdbtd(ValidationContext ctx, string path = null)
        {
            if (odbtd != null)
            {
                if (odbtd.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@odbtd]", "MinLength", "1", odbtd.Length, odbtd){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=786});

                if (odbtd.Length > 2)
                    ctx.AddViolation(new SchemaViolation(path + "[@odbtd]", "MaxLength", "2", odbtd.Length, odbtd){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=786});
            }
        }

        public void ValidateOdbth(ValidationContext ctx, string path = null)
        {
            if (odbth != null)
            {
                if (odbth.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@odbth]", "MinLength", "1", odbth.Length, odbth){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=787});

                if (odbth.Length > 2)
                    ctx.AddViolation(new SchemaViolation(path + "[@odbth]", "MaxLength", "2", odbth.Length, odbth){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=787});
            }
        }

        /// <summary>
        /// udal gets only a length check. Whether it matches a row in the list that
        /// udal_RefResolver reads is not checked here, and the same holds for the other fields that
        /// have a resolver.
        /// </summary>
        public void ValidateUdal(ValidationContext ctx, string path = null)
        {
            if (udal != null)
            {
                if (udal.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@udal]", "MinLength", "1", udal.Length, udal){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=788});

                if (udal.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@udal]", "MaxLength", "8", udal.Length, udal){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=788});
            }
        }

        public void ValidateUdalj(ValidationContext ctx, string path = null)
        {
            if (udalj != null)
            {
                if (udalj.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@udalj]", "MinLength", "1", udalj.Length, udalj){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=789});

                if (udalj.Length > 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@udalj]", "MaxLength", "1", udalj.Length, udalj){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=789});
            }
        }

        public void ValidateUdaltd(ValidationContext ctx, string path = null)
        {
            if (udaltd != null)
            {
                if (udaltd.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@udaltd]", "MinLength", "1", udaltd.Length, udaltd){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=790});

                if (udaltd.Length > 5)
                    ctx.AddViolation(new SchemaViolation(path + "[@udaltd]", "MaxLength", "5", udaltd.Length, udaltd){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=790});
            }
        }

        public void ValidateUdalth(ValidationContext ctx, string path = null)
        {
            if (udalth != null)
            {
                if (udalth.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@udalth]", "MinLength", "1", udalth.Length, udalth){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=791});

                if (udalth.Length > 5)
                    ctx.AddViolation(new SchemaViolation(path + "[@udalth]", "MaxLength", "5", udalth.Length, udalth){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=791});
            }
        }

        public void ValidateStavtyp(ValidationContext ctx, string path = null)
        {
            if (stavtyp != null)
            {
                if (stavtyp.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@stavtyp]", "MinLength", "1", stavtyp.Length, stavtyp){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=792});

                if (stavtyp.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@stavtyp]", "MaxLength", "8", stavtyp.Length, stavtyp){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=792});
            }
        }

        public void ValidateOdber(ValidationContext ctx, string path = null)
        {
            if (odber != null)
            {
                if (odber.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@odber]", "MinLength", "1", odber.Length, odber){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=793});

                if (odber.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@odber]", "MaxLength", "8", odber.Length, odber){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=793});
            }
        }

        public void ValidateDieta(ValidationContext ctx, string path = null)
        {
            if (dieta != null)
            {
                if (dieta.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@dieta]", "MinLength", "1", dieta.Length, dieta){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=794});

                if (dieta.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@dieta]", "MaxLength", "8", dieta.Length, dieta){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=794});
            }
        }

        public void ValidateAlgskal(ValidationContext ctx, string path = null)
        {
            if (algskal != null)
            {
                if (algskal.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@algskal]", "MinLength", "1", algskal.Length, algskal){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=795});

                if (algskal.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@algskal]", "MaxLength", "8", algskal.Length, algskal){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=795});
            }
        }

        public void ValidatePcassb(ValidationContext ctx, string path = null)
        {
            if (pcassb != null)
            {
                if (pcassb.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@pcassb]", "MinLength", "1", pcassb.Length, pcassb){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=796});

                if (pcassb.Length > 2)
                    ctx.AddViolation(new SchemaViolation(path + "[@pcassb]", "MaxLength", "2", pcassb.Length, pcassb){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=796});
            }
        }

        public void ValidatePhmot(ValidationContext ctx, string path = null)
        {
            if (phmot != null)
            {
                if (phmot.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@phmot]", "MinLength", "1", phmot.Length, phmot){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=797});

                if (phmot.Length > 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@phmot]", "MaxLength", "1", phmot.Length, phmot){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=797});
            }
        }

        public void ValidatePploch(ValidationContext ctx, string path = null)
        {
            if (pploch != null)
            {
                if (pploch.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@pploch]", "MinLength", "1", pploch.Length, pploch){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=798});

                if (pploch.Length > 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@pploch]", "MaxLength", "1", pploch.Length, pploch){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=798});
            }
        }

        /// <summary>
        /// vaha allows one to three characters. A value of "1234" adds MaxLength with "3" and
        /// length 4.
        /// </summary>
        public void ValidateVaha(ValidationContext ctx, string path = null)
        {
            if (vaha != null)
            {
                if (vaha.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@vaha]", "MinLength", "1", vaha.Length, vaha){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=799});

                if (vaha.Length > 3)
                    ctx.AddViolation(new SchemaViolation(path + "[@vaha]", "MaxLength", "3", vaha.Length, vaha){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=799});
            }
        }

        /// <summary>
        /// A null s1 adds nothing, so the nested values are optional. When s1 is set, its own
        /// Validate is called with calledFromDerived false, as for a top-level call, and with index
        /// 0.
        /// </summary>
        public void ValidateS1(ValidationContext ctx, string path = null)
        {
            if (s1 != null)
            {
                s1.Validate(ctx, path + "[@s1]", calledFromDerived: false, index: 0);
            }
        }

        public void ValidateS2(ValidationContext ctx, string path = null)
        {
            if (s2 != null)
            {
                s2.Validate(ctx, path + "[@s2]", calledFromDerived: false, index: 0);
            }
        }

        public void ValidateS3(ValidationContext ctx, string path = null)
        {
            if (s3 != null)
            {
                s3.Validate(ctx, path + "[@s3]", calledFromDerived: false, index: 0);
            }
        }

        public void ValidateS4(ValidationContext ctx, string path = null)
        {
            if (s4 != null)
            {
                s4.Validate(ctx, path + "[@s4]", calledFromDerived: false, index: 0);
            }
        }

        public void ValidateS5(ValidationContext ctx, string path = null)
        {
            if (s5 != null)
            {
                s5.Validate(ctx, path + "[@s5]", calledFromDerived: false, index: 0);
            }
        }

        public void ValidateS6(ValidationContext ctx, string path = null)
        {
            if (s6 != null)
            {
                s6.Validate(ctx, path + "[@s6]", calledFromDerived: false, index: 0);
            }
        }

        public void ValidateS7(ValidationContext ctx, string path = null)
        {
            if (s7 != null)
            {
                s7.Validate(ctx, path + "[@s7]", calledFromDerived: false, index: 0);
            }
        }

        public void ValidateS8(ValidationContext ctx, string path = null)
        {
            if (s8 != null)
            {
                s8.Validate(ctx, path + "[@s8]", calledFromDerived: false, index: 0);
            }
        }

        /// <summary>
        /// druhz is limited to one character, like sex, udalj, phmot, pploch, labl and frml.
        /// </summary>
        public void ValidateDruhz(ValidationContext ctx, string path = null)
        {
            if (druhz != null)
            {
                if (druhz.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@druhz]", "MinLength", "1", druhz.Length, druhz){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=808});

                if (druhz.Length > 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@druhz]", "MaxLength", "1", druhz.Length, druhz){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=808});
            }
        }

        /// <summary>
        /// The date fields have no schema facets, so nothing is checked even when they are set.
        /// </summary>
        public void ValidatePlati_od(ValidationContext ctx, string path = null)
        {
            if (plati_od != null)
            {
            }
        }

        public void ValidatePlati_do(ValidationContext ctx, string path = null)
        {
            if (plati_do != null)
            {
            }
        }

        public void ValidateDat_zmen(ValidationContext ctx, string path = null)
        {
            if (dat_zmen != null)
            {
            }
        }

        /// <summary>
        /// stav is required and must lie between 1 and 4 inclusive. A value of 0 adds MinInclusive,
        /// a value of 5 adds MaxInclusive, and null adds Required.
        /// </summary>
        public void ValidateStav(ValidationContext ctx, string path = null)
        {
            // stav is a nullable BigInteger. The null case is handled by the else branch, so the
            // comparisons inside always see a value.
            if (stav != null)
            {
                // The negated test reports exactly the values that are below the bound. Example:
                // stav 0 fails stav >= 1 and adds MinInclusive with "1" and 0, while stav 2 passes
                // both checks.
                if (!(stav >= 1))
                    ctx.AddViolation(new SchemaViolation(path + "[@stav]", "MinInclusive", "1", stav, stav){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=812});

                // Example: stav 5 adds MaxInclusive with "4". No value can be both below 1 and
                // above 4, so a set stav adds at most one of the two violations.
                if (!(stav <= 4))
                    ctx.AddViolation(new SchemaViolation(path + "[@stav]", "MaxInclusive", "4", stav, stav){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=812});
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@stav]", "Required",null,null,null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=812});
        }

        /// <summary>
        /// aktual is required and must lie between 1 and 3 inclusive.
        /// </summary>
        public void ValidateAktual(ValidationContext ctx, string path = null)
        {
            // Example: aktual 3 passes, 4 adds MaxInclusive with "3", and 0 or any negative value
            // adds MinInclusive with "1".
            if (aktual != null)
            {
                if (!(aktual >= 1))
                    ctx.AddViolation(new SchemaViolation(path + "[@aktual]", "MinInclusive", "1", aktual, aktual){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=813});

                if (!(aktual <= 3))
                    ctx.AddViolation(new SchemaViolation(path + "[@aktual]", "MaxInclusive", "3", aktual, aktual){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=813});
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@aktual]", "Required",null,null,null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=813});
        }

        /// <summary>
        /// njl allows up to 20 characters and prepfak up to 16. Among the string fields, only
        /// kodskal and kodskall allow more.
        /// </summary>
        public void ValidateNjl(ValidationContext ctx, string path = null)
        {
            if (njl != null)
            {
                if (njl.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@njl]", "MinLength", "1", njl.Length, njl){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=814});

                if (njl.Length > 20)
                    ctx.AddViolation(new SchemaViolation(path + "[@njl]", "MaxLength", "20", njl.Length, njl){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=814});
            }
        }

        public void ValidatePrepfak(ValidationContext ctx, string path = null)
        {
            if (prepfak != null)
            {
                if (prepfak.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@prepfak]", "MinLength", "1", prepfak.Length, prepfak){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=815});

                if (prepfak.Length > 16)
                    ctx.AddViolation(new SchemaViolation(path + "[@prepfak]", "MaxLength", "16", prepfak.Length, prepfak){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=815});
            }
        }

        public void ValidateLabl(ValidationContext ctx, string path = null)
        {
            if (labl != null)
            {
                if (labl.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@labl]", "MinLength", "1", labl.Length, labl){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=816});

                if (labl.Length > 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@labl]", "MaxLength", "1", labl.Length, labl){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=816});
            }
        }

        public void ValidateFrml(ValidationContext ctx, string path = null)
        {
            if (frml != null)
            {
                if (frml.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@frml]", "MinLength", "1", frml.Length, frml){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=817});

                if (frml.Length > 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@frml]", "MaxLength", "1", frml.Length, frml){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=817});
            }
        }

        /// <summary>
        /// hodtext, hodod and hoddo each allow 1 to 8 characters. Each field is checked on its own,
        /// and no check compares hodod with hoddo.
        /// </summary>
        public void ValidateHodtext(ValidationContext ctx, string path = null)
        {
            if (hodtext != null)
            {
                if (hodtext.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@hodtext]", "MinLength", "1", hodtext.Length, hodtext){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=818});

                if (hodtext.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@hodtext]", "MaxLength", "8", hodtext.Length, hodtext){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=818});
            }
        }

        public void ValidateHodod(ValidationContext ctx, string path = null)
        {
            if (hodod != null)
            {
                if (hodod.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@hodod]", "MinLength", "1", hodod.Length, hodod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=819});

                if (hodod.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@hodod]", "MaxLength", "8", hodod.Length, hodod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=819});
            }
        }

        public void ValidateHoddo(ValidationContext ctx, string path = null)
        {
            if (hoddo != null)
            {
                if (hoddo.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@hoddo]", "MinLength", "1", hoddo.Length, hoddo){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=820});

                if (hoddo.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@hoddo]", "MaxLength", "8", hoddo.Length, hoddo){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=820});
            }
        }
        #endregion
        #region fields

        #region Block
        /// <summary>
        /// Block is a plain holder. It plays no part in XML, validation, diffing or the display
        /// tree of this type.
        /// </summary>
        private BlockType _db_Block;

        /// <summary>
        /// XmlIgnore keeps Block out of XmlSerializer output, and NotMapped keeps it out of mapping
        /// by object-relational mappers that honour that attribute.
        /// </summary>
        [XmlIgnore, NotMapped]
        public BlockType Block
        {
            get { return _db_Block; }
            // The setter stores the value with no change event, unlike the data properties below,
            // so bound views are not told when Block changes.
            set { _db_Block = value; }
        }
        #endregion

        #region AccessControl
        /// <summary>
        /// The field is filled only by the getter below, and there is no setter. Once created, the
        /// same instance stays with this row for its lifetime.
        /// </summary>
        private AccessControl _AccessControl;

        [XmlIgnore, NotMapped]
        public AccessControl AccessControl
        {
            // The access control object is created on first read, so the getter never returns
            // null.
            get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
        }

        #endregion

        #region AccessControlPrev
        /// <summary>
        /// AccessControlPrev works the same way as AccessControl but keeps its own separate
        /// instance. Nothing in this type copies one into the other.
        /// </summary>
        private AccessControl _AccessControlPrev;

        [XmlIgnore, NotMapped]
        public AccessControl AccessControlPrev
        {
            get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
        }

        #endregion

        #region ProcessDocumentAction

        /// <summary>
        /// Applies one change action to the field named by action.Path. A null path becomes the
        /// empty string, and a path that matches no case is ignored without error.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            // The case labels are the same strings that GetActions passes as field names to
            // AddUpdate and AddObjectUpdate, and the same attribute names that Serialize writes.
            // Renaming a field means changing all three places.
            switch (action.Path ?? "")
            {
                case "klic":
                    // Plain fields take their value from the first choice of the action value, and
                    // the kind of the action is not checked. A null action.Value throws
                    // NullReferenceException.
                    klic = action.Value._choice_0.StringValue;
                    break;
                case "kodskal":
                    kodskal = action.Value._choice_0.StringValue;
                    break;
                case "kodskall":
                    kodskall = action.Value._choice_0.StringValue;
                    break;
                // Assigning through the property raises PropertyChanged for both sex and
                // sex_RefResolver when the value differs, as with any other edit of sex.
                case "sex":
                    sex = action.Value._choice_0.StringValue;
                    break;
                case "vekd":
                    vekd = action.Value._choice_0.StringValue;
                    break;
                case "vekh":
                    vekh = action.Value._choice_0.StringValue;
                    break;
                case "odbtd":
                    odbtd = action.Value._choice_0.StringValue;
                    break;
                case "odbth":
                    odbth = action.Value._choice_0.StringValue;
                    break;
                case "udal":
                    udal = action.Value._choice_0.StringValue;
                    break;
                case "udalj":
                    udalj = action.Value._choice_0.StringValue;
                    break;
                case "udaltd":
                    udaltd = action.Value._choice_0.StringValue;
                    break;
                case "udalth":
                    udalth = action.Value._choice_0.StringValue;
                    break;
                case "stavtyp":
                    stavtyp = action.Value._choice_0.StringValue;
                    break;
                case "odber":
                    odber = action.Value._choice_0.StringValue;
                    break;
                case "dieta":
                    dieta = action.Value._choice_0.StringValue;
                    break;
                case "algskal":
                    algskal = action.Value._choice_0.StringValue;
                    break;
                case "pcassb":
                    pcassb = action.Value._choice_0.StringValue;
                    break;
                case "phmot":
                    phmot = action.Value._choice_0.StringValue;
                    break;
                case "pploch":
                    pploch = action.Value._choice_0.StringValue;
                    break;
                case "vaha":
                    vaha = action.Value._choice_0.StringValue;
                    break;
                case "s1":

                    // For the nested values, the kind of the action decides what happens: delete
                    // clears the value, set replaces it, and update applies child blocks. Any
                    // other kind throws.
                    if (action.ActionKind == "delete")
                        s1 = null;
                    else if (action.ActionKind == "set")
                        s1 = UtilIVersioned.GetValue<number6_6semilogtype>(action);
                    else if (action.ActionKind == "update")
                        UtilIVersioned.ApplyChanges<number6_6semilogtype>(action.ChildBlocks, s1);
                    else throw new Exception("Invalid action kind: " + action.ActionKind); 
                    // For update, ApplyChanges gets the current s1 but cannot replace the field.
                    // The s1 setter therefore does not run, and this method raises no s1 change
                    // event for an update.
                    break;
                // s2 to s8 repeat the s1 handling, each on its own field and with the same three
                // accepted action kinds.
                case "s2":

                    if (action.ActionKind == "delete")
                        s2 = null;
                    else if (action.ActionKind == "set")
                        s2 = UtilIVersioned.GetValue<number6_6semilogtype>(action);
                    else if (action.ActionKind == "update")
                        UtilIVersioned.ApplyChanges<number6_6semilogtype>(action.ChildBlocks, s2);
                    else throw new Exception("Invalid action kind: " + action.ActionKind); 
                    break;
                case "s3":

                    if (action.ActionKind == "delete")
                        s3 = null;
                    else if (action.ActionKind == "set")
                        s3 = UtilIVersioned.GetValue<number6_6semilogtype>(action);
                    else if (action.ActionKind == "update")
                        UtilIVersioned.ApplyChanges<number6_6semilogtype>(action.ChildBlocks, s3);
                    else throw new Exception("Invalid action kind: " + action.ActionKind); 
                    break;
                case "s4":

                    if (action.ActionKind == "delete")
                        s4 = null;
                    else if (action.ActionKind == "set")
                        s4 = UtilIVersioned.GetValue<number6_6semilogtype>(action);
                    else if (action.ActionKind == "update")
                        UtilIVersioned.ApplyChanges<number6_6semilogtype>(action.ChildBlocks, s4);
                    else throw new Exception("Invalid action kind: " + action.ActionKind); 
                    break;
                case "s5":

                    if (action.ActionKind == "delete")
                        s5 = null;
                    else if (action.ActionKind == "set")
                        s5 = UtilIVersioned.GetValue<number6_6semilogtype>(action);
                    else if (action.ActionKind == "update")
                        UtilIVersioned.ApplyChanges<number6_6semilogtype>(action.ChildBlocks, s5);
                    else throw new Exception("Invalid action kind: " + action.ActionKind); 
                    break;
                case "s6":

                    if (action.ActionKind == "delete")
                        s6 = null;
                    else if (action.ActionKind == "set")
                        s6 = UtilIVersioned.GetValue<number6_6semilogtype>(action);
                    else if (action.ActionKind == "update")
                        UtilIVersioned.ApplyChanges<number6_6semilogtype>(action.ChildBlocks, s6);
                    else throw new Exception("Invalid action kind: " + action.ActionKind); 
                    break;
                case "s7":

                    if (action.ActionKind == "delete")
                        s7 = null;
                    else if (action.ActionKind == "set")
                        s7 = UtilIVersioned.GetValue<number6_6semilogtype>(action);
                    else if (action.ActionKind == "update")
                        UtilIVersioned.ApplyChanges<number6_6semilogtype>(action.ChildBlocks, s7);
                    else throw new Exception("Invalid action kind: " + action.ActionKind); 
                    break;
                case "s8":

                    if (action.ActionKind == "delete")
                        s8 = null;
                    else if (action.ActionKind == "set")
                        s8 = UtilIVersioned.GetValue<number6_6semilogtype>(action);
                    else if (action.ActionKind == "update")
                        UtilIVersioned.ApplyChanges<number6_6semilogtype>(action.ChildBlocks, s8);
                    else throw new Exception("Invalid action kind: " + action.ActionKind); 
                    break;
                case "druhz":
                    druhz = action.Value._choice_0.StringValue;
                    break;
                // Dates take DateValue from the first choice directly, with no .Value unwrap like
                // the one stav and aktual use. The assignment goes through the plati_od setter
                // like the other fields.
                case "plati_od":
                    plati_od = action.Value._choice_0.DateValue;
                    break;
                case "plati_do":
                    plati_do = action.Value._choice_0.DateValue;
                    break;
                case "dat_zmen":
                    dat_zmen = action.Value._choice_0.DateValue;
                    break;
                case "stav":
                    // IntegerValue.Value throws InvalidOperationException when the action carries
                    // no integer, so stav cannot be cleared through this path.
                    stav = action.Value._choice_0.IntegerValue.Value;
                    break;
                case "aktual":
                    // aktual uses the same .Value unwrap as stav, so the assigned value always has
                    // a value. A number outside 1 to 3 is accepted here and is reported only by
                    // ValidateAktual.
                    aktual = action.Value._choice_0.IntegerValue.Value;
                    break;
                case "njl":
                    njl = action.Value._choice_0.StringValue;
                    break;
                case "prepfak":
                    prepfak = action.Value._choice_0.StringValue;
                    break;
                case "labl":
                    labl = action.Value._choice_0.StringValue;
                    break;
                case "frml":
                    frml = action.Value._choice_0.StringValue;
                    break;
                case "hodtext":
                    hodtext = action.Value._choice_0.StringValue;
                    break;
                case "hodod":
                    hodod = action.Value._choice_0.StringValue;
                    break;
                // hoddo is the last case, and there is no default branch. A path that names the
                // resolvers, the value sets, Block, the access control properties or __Parent
                // changes nothing.
                case "hoddo":
                    hoddo = action.Value._choice_0.StringValue;
                    break;
            }
        }
        #endregion

        #region GetActions

        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // This non-generic overload lets callers that only hold an object diff two rows. A
            // newVersion of another type throws InvalidCastException here.
            return GetActions(ctx, (nclpskalVetaType) newVersion);
        }
        
        public List<DocumentAction> GetActions(ActionsContext ctx, nclpskalVetaType newVersion)
        {
            // Builds the list of change actions that turn this version into newVersion, in the
            // same attribute order that Serialize writes. Each plain value is compared field by
            // field, and an update is recorded only when the two versions differ.
            var res = new List<DocumentAction>();
            // thisver starts as this and is swapped for an empty instance only in the null branch.
            // There newVersion becomes this, so the old and new sides turn into "empty" and
            // "current".
            var thisver = this;
            // A null newVersion means this row is new. It is diffed against an empty instance,
            // built without defaults, so every set field becomes an update that follows the create
            // action.
            if (newVersion == null)
            {
                // This instance is built with initDefaults false so that defaults from a derived
                // InitDefaults do not mask fields. Any field left at its default would otherwise
                // compare equal and drop out of the diff.
                thisver = new nclpskalVetaType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(res, this);
                // The recursive call always gets a non-null newVersion, so the recursion stops
                // after one level.
                res.AddRange(thisver.GetActions(ctx, newVersion));
                // Example: a new row with klic "A1", kodskal "K", stav 2 and aktual 1 gives a
                // create action followed by four updates, each from null to the current value.
                // Fields still null compare equal to the empty instance and add nothing.
                return res;
            }
            // Strings are compared with ==, which compares their text, so two distinct string
            // objects with the same text count as unchanged. A null against "" counts as a change.
            // Example: klic "A1" against "B2" adds one update with old "A1" and new "B2".
            if (thisver.klic != newVersion.klic)
                UtilIVersioned.AddUpdate(res, "klic", thisver.klic, newVersion.klic);
            if (thisver.kodskal != newVersion.kodskal)
                UtilIVersioned.AddUpdate(res, "kodskal", thisver.kodskal, newVersion.kodskal);
            if (thisver.kodskall != newVersion.kodskall)
                UtilIVersioned.AddUpdate(res, "kodskall", thisver.kodskall, newVersion.kodskall);
            if (thisver.sex != newVersion.sex)
                UtilIVersioned.AddUpdate(res, "sex", thisver.sex, newVersion.sex);
            if (thisver.vekd != newVersion.vekd)
                UtilIVersioned.AddUpdate(res, "vekd", thisver.vekd, newVersion.vekd);
            if (thisver.vekh != newVersion.vekh)
                UtilIVersioned.AddUpdate(res, "vekh", thisver.vekh, newVersion.vekh);
            if (thisver.odbtd != newVersion.odbtd)
                UtilIVersioned.AddUpdate(res, "odbtd", thisver.odbtd, newVersion.odbtd);
            if (thisver.odbth != newVersion.odbth)
                UtilIVersioned.AddUpdate(res, "odbth", thisver.odbth, newVersion.odbth);
            if (thisver.udal != newVersion.udal)
                UtilIVersioned.AddUpdate(res, "udal", thisver.udal, newVersion.udal);
            if (thisver.udalj != newVersion.udalj)
                UtilIVersioned.AddUpdate(res, "udalj", thisver.udalj, newVersion.udalj);
            if (thisver.udaltd != newVersion.udaltd)
                UtilIVersioned.AddUpdate(res, "udaltd", thisver.udaltd, newVersion.udaltd);
            if (thisver.udalth != newVersion.udalth)
                UtilIVersioned.AddUpdate(res, "udalth", thisver.udalth, newVersion.udalth);
            if (thisver.stavtyp != newVersion.stavtyp)
                UtilIVersioned.AddUpdate(res, "stavtyp", thisver.stavtyp, newVersion.stavtyp);
            if (thisver.odber != newVersion.odber)
                UtilIVersioned.AddUpdate(res, "odber", thisver.odber, newVersion.odber);
            if (thisver.dieta != newVersion.dieta)
                UtilIVersioned.AddUpdate(res, "dieta", thisver.dieta, newVersion.dieta);
            if (thisver.algskal != newVersion.algskal)
                UtilIVersioned.AddUpdate(res, "algskal", thisver.algskal, newVersion.algskal);
            if (thisver.pcassb != newVersion.pcassb)
                UtilIVersioned.AddUpdate(res, "pcassb", thisver.pcassb, newVersion.pcassb);
            if (thisver.phmot != newVersion.phmot)
                UtilIVersioned.AddUpdate(res, "phmot", thisver.phmot, newVersion.phmot);
            if (thisver.pploch != newVersion.pploch)
                UtilIVersioned.AddUpdate(res, "pploch", thisver.pploch, newVersion.pploch);
            if (thisver.vaha != newVersion.vaha)
                UtilIVersioned.AddUpdate(res, "vaha", thisver.vaha, newVersion.vaha);
            // The nested values are compared by AddObjectUpdate rather than by reference. The call
            // is made whenever either side is set, which lets a value that was added, removed or
            // changed each produce an action.
            if ((thisver.s1 != null) || (newVersion.s1 != null))
                UtilIVersioned.AddObjectUpdate(res, ctx, "s1", thisver.s1, newVersion.s1);
            if ((thisver.s2 != null) || (newVersion.s2 != null))
                UtilIVersioned.AddObjectUpdate(res, ctx, "s2", thisver.s2, newVersion.s2);
            if ((thisver.s3 != null) || (newVersion.s3 != null))
                UtilIVersioned.AddObjectUpdate(res, ctx, "s3", thisver.s3, newVersion.s3);
            if ((thisver.s4 != null) || (newVersion.s4 != null))
                UtilIVersioned.AddObjectUpdate(res, ctx, "s4", thisver.s4, newVersion.s4);
            if ((thisver.s5 != null) || (newVersion.s5 != null))
                UtilIVersioned.AddObjectUpdate(res, ctx, "s5", thisver.s5, newVersion.s5);
            if ((thisver.s6 != null) || (newVersion.s6 != null))
                UtilIVersioned.AddObjectUpdate(res, ctx, "s6", thisver.s6, newVersion.s6);
            if ((thisver.s7 != null) || (newVersion.s7 != null))
                UtilIVersioned.AddObjectUpdate(res, ctx, "s7", thisver.s7, newVersion.s7);
            if ((thisver.s8 != null) || (newVersion.s8 != null))
                UtilIVersioned.AddObjectUpdate(res, ctx, "s8", thisver.s8, newVersion.s8);
            if (thisver.druhz != newVersion.druhz)
                UtilIVersioned.AddUpdate(res, "druhz", thisver.druhz, newVersion.druhz);
            // Equals is used because these are nullable structs. Two nulls count as equal, and a
            // null against a value counts as a change.
            if (!Equals(thisver.plati_od, newVersion.plati_od))
                UtilIVersioned.AddUpdate(res, "plati_od", thisver.plati_od, newVersion.plati_od);
            if (!Equals(thisver.plati_do, newVersion.plati_do))
                UtilIVersioned.AddUpdate(res, "plati_do", thisver.plati_do, newVersion.plati_do);
            if (!Equals(thisver.dat_zmen, newVersion.dat_zmen))
                UtilIVersioned.AddUpdate(res, "dat_zmen", thisver.dat_zmen, newVersion.dat_zmen);
            // The static Equals boxes both nullable values and compares them by value. Example: a
            // stav of 2 read from XML and a stav of 2 set through ProcessDocumentAction are equal
            // and add no update.
            if (!Equals(thisver.stav, newVersion.stav))
                UtilIVersioned.AddUpdate(res, "stav", thisver.stav, newVersion.stav);
            if (!Equals(thisver.aktual, newVersion.aktual))
                UtilIVersioned.AddUpdate(res, "aktual", thisver.aktual, newVersion.aktual);
            if (thisver.njl != newVersion.njl)
                UtilIVersioned.AddUpdate(res, "njl", thisver.njl, newVersion.njl);
            if (thisver.prepfak != newVersion.prepfak)
                UtilIVersioned.AddUpdate(res, "prepfak", thisver.prepfak, newVersion.prepfak);
            if (thisver.labl != newVersion.labl)
                UtilIVersioned.AddUpdate(res, "labl", thisver.labl, newVersion.labl);
            if (thisver.frml != newVersion.frml)
                UtilIVersioned.AddUpdate(res, "frml", thisver.frml, newVersion.frml);
            if (thisver.hodtext != newVersion.hodtext)
                UtilIVersioned.AddUpdate(res, "hodtext", thisver.hodtext, newVersion.hodtext);
            if (thisver.hodod != newVersion.hodod)
                UtilIVersioned.AddUpdate(res, "hodod", thisver.hodod, newVersion.hodod);
            if (thisver.hoddo != newVersion.hoddo)
                UtilIVersioned.AddUpdate(res, "hoddo", thisver.hoddo, newVersion.hoddo);
            // If no plain field differs and no nested value is set on either side, the list comes
            // back empty. Otherwise it follows the order of Serialize.
            return res;
        }
        #endregion
        #region klic

        /// <summary>
        /// The backing fields are protected, so a derived type can write them directly and skip the
        /// change events that the property setters raise.
        /// </summary>
        protected string _klic;

        /// <summary>
        /// The length and required limits in FieldAttribute and in MaxLength repeat the numbers
        /// that ValidateKlic checks. The metadata and the checks agree only while the two are
        /// changed together.
        /// </summary>
        [FieldAttribute(Label = @"klic", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = @"nclpskalVetaType:klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"klic"), MaxLength(8), DataMember(Name = @"klic")]
        public string klic
        {
            get { return this._klic; }
            // The setter notifies only when the value actually changes, which avoids extra change
            // events and listener calls.
            set { if (value != this._klic) { this._klic = value; NotifyPropertyChanged("klic"); } }
        }
        #endregion
        #region kodskal

        protected string _kodskal;

        /// <summary>
        /// Required = true here matches the Required violation in ValidateKodskal. kodskall, which
        /// follows, has the same lengths but is marked optional and has no Required check.
        /// </summary>
        [FieldAttribute(Label = @"kodskal", MinLength = 1, MaxLength = 26, Required = true, Optional = false, NodeUri = @"nclpskalVetaType:kodskal", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"kodskal"), MaxLength(26), DataMember(Name = @"kodskal")]
        public string kodskal
        {
            get { return this._kodskal; }
            set { if (value != this._kodskal) { this._kodskal = value; NotifyPropertyChanged("kodskal"); } }
        }
        #endregion
        #region kodskall

        protected string _kodskall;

        [FieldAttribute(Label = @"kodskall", MinLength = 1, MaxLength = 26, Optional = true, NodeUri = @"nclpskalVetaType:kodskall", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"kodskall"), MaxLength(26), DataMember(Name = @"kodskall")]
        public string kodskall
        {
            get { return this._kodskall; }
            set { if (value != this._kodskall) { this._kodskall = value; NotifyPropertyChanged("kodskall"); } }
        }
        #endregion
        #region sex

        protected string _sex;

        [FieldAttribute(Label = @"sex", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = @"nclpskalVetaType:sex", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"sex"), MaxLength(1), DataMember(Name = @"sex")]
        public string sex
        {
            get { return this._sex; }
            // Changing sex also notifies sex_RefResolver, because that property is computed from
            // sex. Bound views then refresh the resolved codebook row.
            set { if (value != this._sex) { this._sex = value; NotifyPropertyChanged("sex"); NotifyPropertyChanged("sex_RefResolver"); } }
        }
        #endregion
        #region vekd

        protected string _vekd;

        [FieldAttribute(Label = @"vekd", MinLength = 1, MaxLength = 5, Optional = true, NodeUri = @"nclpskalVetaType:vekd", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"vekd"), MaxLength(5), DataMember(Name = @"vekd")]
        public string vekd
        {
            get { return this._vekd; }
            set { if (value != this._vekd) { this._vekd = value; NotifyPropertyChanged("vekd"); } }
        }
        #endregion
        #region vekh

        protected string _vekh;

        [FieldAttribute(Label = @"vekh", MinLength = 1, MaxLength = 5, Optional = true, NodeUri = @"nclpskalVetaType:vekh", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"vekh"), MaxLength(5), DataMember(Name = @"vekh")]
        public string vekh
        {
            get { return this._vekh; }
            set { if (value != this._vekh) { this._vekh = value; NotifyPropertyChanged("vekh"); } }
        }
        #endregion
        #region odbtd

        protected string _odbtd;

        [FieldAttribute(Label = @"odbtd", MinLength = 1, MaxLength = 2, Optional = true, NodeUri = @"nclpskalVetaType:odbtd", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"odbtd"), MaxLength(2), DataMember(Name = @"odbtd")]
        public string odbtd
        {
            get { return this._odbtd; }
            set { if (value != this._odbtd) { this._odbtd = value; NotifyPropertyChanged("odbtd"); } }
        }
        #endregion
        #region odbth

        protected string _odbth;

        [FieldAttribute(Label = @"odbth", MinLength = 1, MaxLength = 2, Optional = true, NodeUri = @"nclpskalVetaType:odbth", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"odbth"), MaxLength(2), DataMember(Name = @"odbth")]
        public string odbth
        {
            get { return this._odbth; }
            set { if (value != this._odbth) { this._odbth = value; NotifyPropertyChanged("odbth"); } }
        }
        #endregion
        #region udal

        protected string _udal;

        [FieldAttribute(Label = @"udal", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = @"nclpskalVetaType:udal", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"udal"), MaxLength(8), DataMember(Name = @"udal")]
        public string udal
        {
            get { return this._udal; }
            // As with sex, a change of udal also raises udal_RefResolver, so a bound view reads
            // the row from the NCLPUVIS list again.
            set { if (value != this._udal) { this._udal = value; NotifyPropertyChanged("udal"); NotifyPropertyChanged("udal_RefResolver"); } }
        }
        #endregion
        #region udalj

        protected string _udalj;

        [FieldAttribute(Label = @"udalj", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = @"nclpskalVetaType:udalj", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"udalj"), MaxLength(1), DataMember(Name = @"udalj")]
        public string udalj
        {
            get { return this._udalj; }
            set { if (value != this._udalj) { this._udalj = value; NotifyPropertyChanged("udalj"); } }
        }
        #endregion
        #region udaltd

        protected string _udaltd;

        [FieldAttribute(Label = @"udaltd", MinLength = 1, MaxLength = 5, Optional = true, NodeUri = @"nclpskalVetaType:udaltd", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"udaltd"), MaxLength(5), DataMember(Name = @"udaltd")]
        public string udaltd
        {
            get { return this._udaltd; }
            set { if (value != this._udaltd) { this._udaltd = value; NotifyPropertyChanged("udaltd"); } }
        }
        #endregion
        #region udalth

        protected string _udalth;

        [FieldAttribute(Label = @"udalth", MinLength = 1, MaxLength = 5, Optional = true, NodeUri = @"nclpskalVetaType:udalth", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"udalth"), MaxLength(5), DataMember(Name = @"udalth")]
        public string udalth
        {
            get { return this._udalth; }
            set { if (value != this._udalth) { this._udalth = value; NotifyPropertyChanged("udalth"); } }
        }
        #endregion
        #region stavtyp

        protected string _stavtyp;

        [FieldAttribute(Label = @"stavtyp", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = @"nclpskalVetaType:stavtyp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"stavtyp"), MaxLength(8), DataMember(Name = @"stavtyp")]
        public string stavtyp
        {
            get { return this._stavtyp; }
            // Only the fields that have a resolver raise a second event: sex, udal, stavtyp,
            // odber, dieta, algskal, druhz and frml.
            set { if (value != this._stavtyp) { this._stavtyp = value; NotifyPropertyChanged("stavtyp"); NotifyPropertyChanged("stavtyp_RefResolver"); } }
        }
        #endregion
        #region odber

        protected string _odber;

        [FieldAttribute(Label = @"odber", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = @"nclpskalVetaType:odber", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"odber"), MaxLength(8), DataMember(Name = @"odber")]
        public string odber
        {
            get { return this._odber; }
            set { if (value != this._odber) { this._odber = value; NotifyPropertyChanged("odber"); NotifyPropertyChanged("odber_RefResolver"); } }
        }
        #endregion
        #region dieta

        protected string _dieta;

        [FieldAttribute(Label = @"dieta", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = @"nclpskalVetaType:dieta", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"dieta"), MaxLength(8), DataMember(Name = @"dieta")]
        public string dieta
        {
            get { return this._dieta; }
            set { if (value != this._dieta) { this._dieta = value; NotifyPropertyChanged("dieta"); NotifyPropertyChanged("dieta_RefResolver"); } }
        }
        #endregion
        #region algskal

        protected string _algskal;

        [FieldAttribute(Label = @"algskal", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = @"nclpskalVetaType:algskal", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"algskal"), MaxLength(8), DataMember(Name = @"algskal")]
        public string algskal
        {
            get { return this._algskal; }
            set { if (value != this._algskal) { this._algskal = value; NotifyPropertyChanged("algskal"); NotifyPropertyChanged("algskal_RefResolver"); } }
        }
        #endregion
        #region pcassb

        protected string _pcassb;

        [FieldAttribute(Label = @"pcassb", MinLength = 1, MaxLength = 2, Optional = true, NodeUri = @"nclpskalVetaType:pcassb", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"pcassb"), MaxLength(2), DataMember(Name = @"pcassb")]
        public string pcassb
        {
            get { return this._pcassb; }
            set { if (value != this._pcassb) { this._pcassb = value; NotifyPropertyChanged("pcassb"); } }
        }
        #endregion
        #region phmot

        protected string _phmot;

        [FieldAttribute(Label = @"phmot", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = @"nclpskalVetaType:phmot", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"phmot"), MaxLength(1), DataMember(Name = @"phmot")]
        public string phmot
        {
            get { return this._phmot; }
            set { if (value != this._phmot) { this._phmot = value; NotifyPropertyChanged("phmot"); } }
        }
        #endregion
        #region pploch

        protected string _pploch;

        [FieldAttribute(Label = @"pploch", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = @"nclpskalVetaType:pploch", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"pploch"), MaxLength(1), DataMember(Name = @"pploch")]
        public string pploch
        {
            get { return this._pploch; }
            set { if (value != this._pploch) { this._pploch = value; NotifyPropertyChanged("pploch"); } }
        }
        #endregion
        #region vaha

        protected string _vaha;

        [FieldAttribute(Label = @"vaha", MinLength = 1, MaxLength = 3, Optional = true, NodeUri = @"nclpskalVetaType:vaha", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"vaha"), MaxLength(3), DataMember(Name = @"vaha")]
        public string vaha
        {
            get { return this._vaha; }
            set { if (value != this._vaha) { this._vaha = value; NotifyPropertyChanged("vaha"); } }
        }
        #endregion
        #region s1

        protected number6_6semilogtype _s1;

        /// <summary>
        /// s1 to s8 carry no MinLength or MaxLength here. Any rules for them are checked by
        /// number6_6semilogtype's own Validate, which ValidateS1 to ValidateS8 call.
        /// </summary>
        [FieldAttribute(Label = @"s1", Optional = true, NodeUri = @"nclpskalVetaType:s1", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"s1"), DataMember(Name = @"s1")]
        public number6_6semilogtype s1
        {
            get { return this._s1; }
            // The setter compares by reference, so assigning an equal but distinct instance still
            // notifies. A non-null value gets this row as its __Parent.
            set { if (!ReferenceEquals(value, this._s1)) { this._s1 = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("s1"); } }
        }
        #endregion
        #region s2

        protected number6_6semilogtype _s2;

        [FieldAttribute(Label = @"s2", Optional = true, NodeUri = @"nclpskalVetaType:s2", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"s2"), DataMember(Name = @"s2")]
        public number6_6semilogtype s2
        {
            get { return this._s2; }
            set { if (!ReferenceEquals(value, this._s2)) { this._s2 = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("s2"); } }
        }
        #endregion
        #region s3

        protected number6_6semilogtype _s3;

        [FieldAttribute(Label = @"s3", Optional = true, NodeUri = @"nclpskalVetaType:s3", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"s3"), DataMember(Name = @"s3")]
        public number6_6semilogtype s3
        {
            get { return this._s3; }
            set { if (!ReferenceEquals(value, this._s3)) { this._s3 = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("s3"); } }
        }
        #endregion
        #region s4

        protected number6_6semilogtype _s4;

        [FieldAttribute(Label = @"s4", Optional = true, NodeUri = @"nclpskalVetaType:s4", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"s4"), DataMember(Name = @"s4")]
        public number6_6semilogtype s4
        {
            get { return this._s4; }
            set { if (!ReferenceEquals(value, this._s4)) { this._s4 = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("s4"); } }
        }
        #endregion
        #region s5

        protected number6_6semilogtype _s5;

        [FieldAttribute(Label = @"s5", Optional = true, NodeUri = @"nclpskalVetaType:s5", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"s5"), DataMember(Name = @"s5")]
        public number6_6semilogtype s5
        {
            get { return this._s5; }
            set { if (!ReferenceEquals(value, this._s5)) { this._s5 = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("s5"); } }
        }
        #endregion
        #region s6

        protected number6_6semilogtype _s6;

        [FieldAttribute(Label = @"s6", Optional = true, NodeUri = @"nclpskalVetaType:s6", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"s6"), DataMember(Name = @"s6")]
        public number6_6semilogtype s6
        {
            get { return this._s6; }
            set { if (!ReferenceEquals(value, this._s6)) { this._s6 = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("s6"); } }
        }
        #endregion
        #region s7

        protected number6_6semilogtype _s7;

        [FieldAttribute(Label = @"s7", Optional = true, NodeUri = @"nclpskalVetaType:s7", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"s7"), DataMember(Name = @"s7")]
        public number6_6semilogtype s7
        {
            get { return this._s7; }
            set { if (!ReferenceEquals(value, this._s7)) { this._s7 = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("s7"); } }
        }
        #endregion
        #region s8

        protected number6_6semilogtype _s8;

        [FieldAttribute(Label = @"s8", Optional = true, NodeUri = @"nclpskalVetaType:s8", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"s8"), DataMember(Name = @"s8")]
        public number6_6semilogtype s8
        {
            get { return this._s8; }
            set { if (!ReferenceEquals(value, this._s8)) { this._s8 = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("s8"); } }
        }
        #endregion
        #region druhz

        protected string _druhz;

        [FieldAttribute(Label = @"druhz", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = @"nclpskalVetaType:druhz", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"druhz"), MaxLength(1), DataMember(Name = @"druhz")]
        public string druhz
        {
            get { return this._druhz; }
            set { if (value != this._druhz) { this._druhz = value; NotifyPropertyChanged("druhz"); NotifyPropertyChanged("druhz_RefResolver"); } }
        }
        #endregion
        #region plati_od

        protected AtomicTypes.Date?  _plati_od;

        /// <summary>
        /// Unlike the string fields, the dates carry no XmlAttribute or MaxLength attribute. Only
        /// FieldAttribute and DataMember describe them, and Serialize writes them by hand.
        /// </summary>
        [FieldAttribute(Label = @"plati_od", Optional = true, NodeUri = @"nclpskalVetaType:plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMember(Name = @"plati_od")]
        public  AtomicTypes.Date?   plati_od
        {
            get { return this._plati_od; }
            // Nullable comparison is used here, so going from null to a value, or from a value to
            // null, counts as a change.
            set { var value2 = value; var _value = this._plati_od; if ((value2 != _value)) { this._plati_od = value; NotifyPropertyChanged("plati_od"); } }
        }
        #endregion
        #region plati_do

        protected AtomicTypes.Date?  _plati_do;

        [FieldAttribute(Label = @"plati_do", Optional = true, NodeUri = @"nclpskalVetaType:plati_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMember(Name = @"plati_do")]
        public  AtomicTypes.Date?   plati_do
        {
            get { return this._plati_do; }
            set { var value2 = value; var _value = this._plati_do; if ((value2 != _value)) { this._plati_do = value; NotifyPropertyChanged("plati_do"); } }
        }
        #endregion
        #region dat_zmen

        protected AtomicTypes.Date?  _dat_zmen;

        [FieldAttribute(Label = @"dat_zmen", Optional = true, NodeUri = @"nclpskalVetaType:dat_zmen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMember(Name = @"dat_zmen")]
        public  AtomicTypes.Date?   dat_zmen
        {
            get { return this._dat_zmen; }
            set { var value2 = value; var _value = this._dat_zmen; if ((value2 != _value)) { this._dat_zmen = value; NotifyPropertyChanged("dat_zmen"); } }
        }
        #endregion
        #region stav

        /// <summary>
        /// BigInteger has no fixed size, so a stav of any magnitude, such as ten to the thirtieth
        /// power, loads without overflow. Such a value is reported only later by ValidateStav.
        /// </summary>
        protected System.Numerics.BigInteger?  _stav;

        /// <summary>
        /// MinInclusive 1 and MaxInclusive 4 here must stay equal to the numbers that ValidateStav
        /// uses in its checks and violations.
        /// </summary>
        [FieldAttribute(Label = @"stav", MinInclusive = 1, MaxInclusive = 4, Required = true, Optional = false, NodeUri = @"nclpskalVetaType:stav", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMember(Name = @"stav")]
        public System.Numerics.BigInteger?   stav
        {
            get { return this._stav; }
            // The lifted != treats two equal values as unchanged, so setting stav from 2 to 2
            // raises nothing. Going from 2 to null raises one event.
            set { var value2 = value; var _value = this._stav; if ((value2 != _value)) { this._stav = value; NotifyPropertyChanged("stav"); } }
        }
        #endregion
        #region aktual

        protected System.Numerics.BigInteger?  _aktual;

        /// <summary>
        /// aktual's range is 1 to 3, as ValidateAktual checks. The setter does not enforce it, so a
        /// 0 is stored and only reported when Validate runs.
        /// </summary>
        [FieldAttribute(Label = @"aktual", MinInclusive = 1, MaxInclusive = 3, Required = true, Optional = false, NodeUri = @"nclpskalVetaType:aktual", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMember(Name = @"aktual")]
        public System.Numerics.BigInteger?   aktual
        {
            get { return this._aktual; }
            set { var value2 = value; var _value = this._aktual; if ((value2 != _value)) { this._aktual = value; NotifyPropertyChanged("aktual"); } }
        }
        #endregion
        #region njl

        protected string _njl;

        [FieldAttribute(Label = @"njl", MinLength = 1, MaxLength = 20, Optional = true, NodeUri = @"nclpskalVetaType:njl", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"njl"), MaxLength(20), DataMember(Name = @"njl")]
        public string njl
        {
            get { return this._njl; }
            set { if (value != this._njl) { this._njl = value; NotifyPropertyChanged("njl"); } }
        }
        #endregion
        #region prepfak

        protected string _prepfak;

        [FieldAttribute(Label = @"prepfak", MinLength = 1, MaxLength = 16, Optional = true, NodeUri = @"nclpskalVetaType:prepfak", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"prepfak"), MaxLength(16), DataMember(Name = @"prepfak")]
        public string prepfak
        {
            get { return this._prepfak; }
            set { if (value != this._prepfak) { this._prepfak = value; NotifyPropertyChanged("prepfak"); } }
        }
        #endregion
        #region labl

        protected string _labl;

        [FieldAttribute(Label = @"labl", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = @"nclpskalVetaType:labl", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"labl"), MaxLength(1), DataMember(Name = @"labl")]
        public string labl
        {
            get { return this._labl; }
            set { if (value != this._labl) { this._labl = value; NotifyPropertyChanged("labl"); } }
        }
        #endregion
        #region frml

        protected string _frml;

        [FieldAttribute(Label = @"frml", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = @"nclpskalVetaType:frml", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"frml"), MaxLength(1), DataMember(Name = @"frml")]
        public string frml
        {
            get { return this._frml; }
            set { if (value != this._frml) { this._frml = value; NotifyPropertyChanged("frml"); NotifyPropertyChanged("frml_RefResolver"); } }
        }
        #endregion
        #region hodtext

        protected string _hodtext;

        [FieldAttribute(Label = @"hodtext", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = @"nclpskalVetaType:hodtext", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"hodtext"), MaxLength(8), DataMember(Name = @"hodtext")]
        public string hodtext
        {
            get { return this._hodtext; }
            set { if (value != this._hodtext) { this._hodtext = value; NotifyPropertyChanged("hodtext"); } }
        }
        #endregion
        #region hodod

        protected string _hodod;

        [FieldAttribute(Label = @"hodod", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = @"nclpskalVetaType:hodod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"hodod"), MaxLength(8), DataMember(Name = @"hodod")]
        public string hodod
        {
            get { return this._hodod; }
            set { if (value != this._hodod) { this._hodod = value; NotifyPropertyChanged("hodod"); } }
        }
        #endregion
        #region hoddo

        protected string _hoddo;

        [FieldAttribute(Label = @"hoddo", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = @"nclpskalVetaType:hoddo", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = @"hoddo"), MaxLength(8), DataMember(Name = @"hoddo")]
        public string hoddo
        {
            get { return this._hoddo; }
            set { if (value != this._hoddo) { this._hoddo = value; NotifyPropertyChanged("hoddo"); } }
        }
        #endregion
        #region sex_RefResolver

        [FieldAttribute(Optional = true, NodeUri = @"nclpskalVetaType:sex_RefResolver")]
        [XmlElement(ElementName = @"sex_RefResolver"), NotMapped, XmlIgnore, DataMember(Name = @"sex_RefResolver")]
        public nclptpsVetaType sex_RefResolver
        {
            // Looks up the codebook row whose trimmed klic equals sex, and returns null when sex
            // is null. This property is ignored by XML serialization.
            get
            {
                // The lookup runs again on each read against the list as it is at that moment, so
                // the result follows later edits to sex or to the list. Nothing is cached.
                if (sex == null)
                    return null;
                else
                return  DataProvider.CiselnikNclp.NCLPTPS.VETA.GetValue(sex,  x => x.klic.TrimOrNull());
            }
        }

        #endregion
        #region sex_ValueSet
       
        /// <summary>
        /// Optional = false and MaxOccurs Int32.MaxValue mark this as a list in the field metadata.
        /// XmlIgnore keeps it out of XmlSerializer output, and Serialize does not write it either.
        /// </summary>
        [FieldAttribute(MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = @"nclpskalVetaType:sex_ValueSet")]
        [XmlElement(ElementName = @"sex_ValueSet"), NotMapped, XmlIgnore, DataMember(Name = @"sex_ValueSet")]
        public System.ComponentModel.BindingList<nclptpsVetaType> sex_ValueSet
        {
            get
            {
                // Returns the live shared codebook list itself. Changes made to the list are seen
                // by every caller.
                return DataProvider.CiselnikNclp.NCLPTPS.VETA;
            }
        }
        #endregion
        #region udal_RefResolver

        /// <summary>
        /// udal_RefResolver searches the NCLPUVIS list. Only the codebook side of the match goes
        /// through TrimOrNull, and udal itself is passed to GetValue unchanged.
        /// </summary>
        [FieldAttribute(Optional = true, NodeUri = @"nclpskalVetaType:udal_RefResolver")]
        [XmlElement(ElementName = @"udal_RefResolver"), NotMapped, XmlIgnore, DataMember(Name = @"udal_RefResolver")]
        public nclpuvisVetaType udal_RefResolver
        {
            get
            {
                if (udal == null)
                    return null;
                else
                return  DataProvider.CiselnikNclp.NCLPUVIS.VETA.GetValue(udal,  x => x.klic.TrimOrNull());
            }
        }

        #endregion
        #region udal_ValueSet
       
        /// <summary>
        /// Like sex_ValueSet, each read is a new access to DataProvider.CiselnikNclp, so it returns
        /// whatever list the provider holds at that moment.
        /// </summary>
        [FieldAttribute(MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = @"nclpskalVetaType:udal_ValueSet")]
        [XmlElement(ElementName = @"udal_ValueSet"), NotMapped, XmlIgnore, DataMember(Name = @"udal_ValueSet")]
        public System.ComponentModel.BindingList<nclpuvisVetaType> udal_ValueSet
        {
            get
            {
                return DataProvider.CiselnikNclp.NCLPUVIS.VETA;
            }
        }
        #endregion
        #region stavtyp_RefResolver

        /// <summary>
        /// This resolver and the ones after it follow the sex pattern, each against its own list:
        /// stavtyp uses NCLPSTS, odber NCLPTOS, dieta NCLPTDS, algskal NCLPAVIS, druhz NCLPDRZ and
        /// frml NCLPFRM.
        /// </summary>
        [FieldAttribute(Optional = true, NodeUri = @"nclpskalVetaType:stavtyp_RefResolver")]
        [XmlElement(ElementName = @"stavtyp_RefResolver"), NotMapped, XmlIgnore, DataMember(Name = @"stavtyp_RefResolver")]
        public nclpstsVetaType stavtyp_RefResolver
        {
            get
            {
                if (stavtyp == null)
                    return null;
                else
                return  DataProvider.CiselnikNclp.NCLPSTS.VETA.GetValue(stavtyp,  x => x.klic.TrimOrNull());
            }
        }

        #endregion
        #region stavtyp_ValueSet
       
        [FieldAttribute(MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = @"nclpskalVetaType:stavtyp_ValueSet")]
        [XmlElement(ElementName = @"stavtyp_ValueSet"), NotMapped, XmlIgnore, DataMember(Name = @"stavtyp_ValueSet")]
        public System.ComponentModel.BindingList<nclpstsVetaType> stavtyp_ValueSet
        {
            get
            {
                return DataProvider.CiselnikNclp.NCLPSTS.VETA;
            }
        }
        #endregion
        #region odber_RefResolver

        [FieldAttribute(Optional = true, NodeUri = @"nclpskalVetaType:odber_RefResolver")]
        [XmlElement(ElementName = @"odber_RefResolver"), NotMapped, XmlIgnore, DataMember(Name = @"odber_RefResolver")]
        public nclptosVetaType odber_RefResolver
        {
            get
            {
                if (odber == null)
                    return null;
                else
                return  DataProvider.CiselnikNclp.NCLPTOS.VETA.GetValue(odber,  x => x.klic.TrimOrNull());
            }
        }

        #endregion
        #region odber_ValueSet
       
        [FieldAttribute(MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = @"nclpskalVetaType:odber_ValueSet")]
        [XmlElement(ElementName = @"odber_ValueSet"), NotMapped, XmlIgnore, DataMember(Name = @"odber_ValueSet")]
        public System.ComponentModel.BindingList<nclptosVetaType> odber_ValueSet
        {
            get
            {
                return DataProvider.CiselnikNclp.NCLPTOS.VETA;
            }
        }
        #endregion
        #region dieta_RefResolver

        [FieldAttribute(Optional = true, NodeUri = @"nclpskalVetaType:dieta_RefResolver")]
        [XmlElement(ElementName = @"dieta_RefResolver"), NotMapped, XmlIgnore, DataMember(Name = @"dieta_RefResolver")]
        public nclptdsVetaType dieta_RefResolver
        {
            get
            {
                if (dieta == null)
                    return null;
                else
                return  DataProvider.CiselnikNclp.NCLPTDS.VETA.GetValue(dieta,  x => x.klic.TrimOrNull());
            }
        }

        #endregion
        #region dieta_ValueSet
       
        [FieldAttribute(MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = @"nclpskalVetaType:dieta_ValueSet")]
        [XmlElement(ElementName = @"dieta_ValueSet"), NotMapped, XmlIgnore, DataMember(Name = @"dieta_ValueSet")]
        public System.ComponentModel.BindingList<nclptdsVetaType> dieta_ValueSet
        {
            get
            {
                return DataProvider.CiselnikNclp.NCLPTDS.VETA;
            }
        }
        #endregion
        #region algskal_RefResolver

        [FieldAttribute(Optional = true, NodeUri = @"nclpskalVetaType:algskal_RefResolver")]
        [XmlElement(ElementName = @"algskal_RefResolver"), NotMapped, XmlIgnore, DataMember(Name = @"algskal_RefResolver")]
        public nclpavisVetaType algskal_RefResolver
        {
            get
            {
                if (algskal == null)
                    return null;
                else
                return  DataProvider.CiselnikNclp.NCLPAVIS.VETA.GetValue(algskal,  x => x.klic.TrimOrNull());
            }
        }

        #endregion
        #region algskal_ValueSet
       
        [FieldAttribute(MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = @"nclpskalVetaType:algskal_ValueSet")]
        [XmlElement(ElementName = @"algskal_ValueSet"), NotMapped, XmlIgnore, DataMember(Name = @"algskal_ValueSet")]
        public System.ComponentModel.BindingList<nclpavisVetaType> algskal_ValueSet
        {
            get
            {
                return DataProvider.CiselnikNclp.NCLPAVIS.VETA;
            }
        }
        #endregion
        #region druhz_RefResolver

        [FieldAttribute(Optional = true, NodeUri = @"nclpskalVetaType:druhz_RefResolver")]
        [XmlElement(ElementName = @"druhz_RefResolver"), NotMapped, XmlIgnore, DataMember(Name = @"druhz_RefResolver")]
        public nclpdrzVetaType druhz_RefResolver
        {
            get
            {
                if (druhz == null)
                    return null;
                else
                return  DataProvider.CiselnikNclp.NCLPDRZ.VETA.GetValue(druhz,  x => x.klic.TrimOrNull());
            }
        }

        #endregion
        #region druhz_ValueSet
       
        [FieldAttribute(MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = @"nclpskalVetaType:druhz_ValueSet")]
        [XmlElement(ElementName = @"druhz_ValueSet"), NotMapped, XmlIgnore, DataMember(Name = @"druhz_ValueSet")]
        public System.ComponentModel.BindingList<nclpdrzVetaType> druhz_ValueSet
        {
            get
            {
                return DataProvider.CiselnikNclp.NCLPDRZ.VETA;
            }
        }
        #endregion
        #region frml_RefResolver

        /// <summary>
        /// frml_RefResolver is the last resolver. Like the others it has only a getter, so a
        /// binding cannot change frml through it, and setting frml raises frml_RefResolver so the
        /// shown row follows.
        /// </summary>
        [FieldAttribute(Optional = true, NodeUri = @"nclpskalVetaType:frml_RefResolver")]
        [XmlElement(ElementName = @"frml_RefResolver"), NotMapped, XmlIgnore, DataMember(Name = @"frml_RefResolver")]
        public nclpfrmVetaType frml_RefResolver
        {
            get
            {
                if (frml == null)
                    return null;
                else
                return  DataProvider.CiselnikNclp.NCLPFRM.VETA.GetValue(frml,  x => x.klic.TrimOrNull());
            }
        }

        #endregion
        #region frml_ValueSet
       
        [FieldAttribute(MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = @"nclpskalVetaType:frml_ValueSet")]
        [XmlElement(ElementName = @"frml_ValueSet"), NotMapped, XmlIgnore, DataMember(Name = @"frml_ValueSet")]
        public System.ComponentModel.BindingList<nclpfrmVetaType> frml_ValueSet
        {
            get
            {
                return DataProvider.CiselnikNclp.NCLPFRM.VETA;
            }
        }
        #endregion
        #region __Parent

        /// <summary>
        /// The parent is held as object with no type check. It is whatever a holder last assigned,
        /// for example a row that stores this one in a property.
        /// </summary>
        private object __db_Parent;

        /// <summary>
        /// Required = true is metadata only. None of the per-field checks in this type looks at
        /// __Parent, so a row with no parent passes them.
        /// </summary>
        [FieldAttribute(Required = true, Optional = false, NodeUri = @"nclpskalVetaType:__Parent")]
        [XmlElement(ElementName = @"__Parent"), NotMapped, XmlIgnore, DataMember(Name = @"__Parent")]
        public object __Parent
        {
            get { return __db_Parent; }
            // __Parent is set by the nested values' setters and is not serialized. Nothing here
            // checks whether it matches the object that actually holds this row.
            set { __db_Parent = value; }
        }

        #endregion
        #region RefToString
        /// <summary>
        /// Joins every non-empty field with ", ". Null fields are skipped, so the position of an
        /// item does not identify its field.
        /// </summary>
        public override string ToString()
        {
            // A nested value or a date that prints as the empty string is dropped, just like a
            // null one.
            string[] ctx = {
klic ?? "",
kodskal ?? "",
kodskall ?? "",
sex ?? "",
vekd ?? "",
vekh ?? "",
odbtd ?? "",
odbth ?? "",
udal ?? "",
udalj ?? "",
udaltd ?? "",
udalth ?? "",
stavtyp ?? "",
odber ?? "",
dieta ?? "",
algskal ?? "",
pcassb ?? "",
phmot ?? "",
pploch ?? "",
vaha ?? "",
s1 + "",
s2 + "",
s3 + "",
s4 + "",
s5 + "",
s6 + "",
s7 + "",
s8 + "",
druhz ?? "",
plati_od + "",
plati_do + "",
dat_zmen + "",
stav + "",
aktual + "",
njl ?? "",
prepfak ?? "",
labl ?? "",
frml ?? "",
hodtext ?? "",
hodod ?? "",
hoddo ?? "",
};
            // Example: klic "A1", kodskal "K", stav 2 and aktual 1 with every other field null
            // gives "A1, K, 2, 1". A field set to "" is dropped as well.
            return ctx.Where(o => o != "").Join(", ");
        }
        #endregion
        #region ToNode

        /// <summary>
        /// Builds a display tree of the set fields. Required fields always get a node, even when
        /// null, and optional fields appear only when they have a value.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // A new MappingContextBase is created for each top-level call, so the check for
            // objects that were already mapped covers only that one call tree.
            if (ctx == null)
                ctx = new MappingContextBase();
            // A caller that passes its own node keeps that node's name and label. This method then
            // only adds child nodes and sets ValueObj.
            if (_n == null)
                _n = new Node { Name = "nclpskalVetaType" };

			Node _n2;
            // If this object was already mapped in the same context, its existing child nodes are
            // reused. This stops endless recursion when the object graph has shared or cyclic
            // references.
            if (ctx.TryGetNode(this, out _n2))
            {
				_n.AddChildrenFromTypeNode(_n2);
                // This early return skips the ValueObj assignment at the end, so the returned node
                // keeps whatever ValueObj the caller gave it.
                return _n;
            }

            // The node is registered before any children are built, so a cycle back to this object
            // reaches the branch above.
            ctx.AddNode(this, _n);
			
// klic and kodskal get nodes without a null check because they are required. A null one shows as
// "" while ValueObj stays null, so a consumer can still tell the two apart.
_n.Add(new Node { Name = "klic", Label = "klic", Value = this.klic ?? "", ValueObj=this.klic, MinOccurs = 1, MaxOccurs = 1 });
_n.Add(new Node { Name = "kodskal", Label = "kodskal", Value = this.kodskal ?? "", ValueObj=this.kodskal, MinOccurs = 1, MaxOccurs = 1 });
// Optional fields are skipped only when null. An empty string passes the check and gets a node
// whose Value is "".
if (this.kodskall != null) _n.Add(new Node { Name = "kodskall", Label = "kodskall", Value = this.kodskall ?? "", ValueObj=this.kodskall, MinOccurs = 0, MaxOccurs = 1 });
if (this.sex != null) _n.Add(new Node { Name = "sex", Label = "sex", Value = this.sex ?? "", ValueObj=this.sex, MinOccurs = 0, MaxOccurs = 1 });
if (this.vekd != null) _n.Add(new Node { Name = "vekd", Label = "vekd", Value = this.vekd ?? "", ValueObj=this.vekd, MinOccurs = 0, MaxOccurs = 1 });
if (this.vekh != null) _n.Add(new Node { Name = "vekh", Label = "vekh", Value = this.vekh ?? "", ValueObj=this.vekh, MinOccurs = 0, MaxOccurs = 1 });
if (this.odbtd != null) _n.Add(new Node { Name = "odbtd", Label = "odbtd", Value = this.odbtd ?? "", ValueObj=this.odbtd, MinOccurs = 0, MaxOccurs = 1 });
if (this.odbth != null) _n.Add(new Node { Name = "odbth", Label = "odbth", Value = this.odbth ?? "", ValueObj=this.odbth, MinOccurs = 0, MaxOccurs = 1 });
if (this.udal != null) _n.Add(new Node { Name = "udal", Label = "udal", Value = this.udal ?? "", ValueObj=this.udal, MinOccurs = 0, MaxOccurs = 1 });
if (this.udalj != null) _n.Add(new Node { Name = "udalj", Label = "udalj", Value = this.udalj ?? "", ValueObj=this.udalj, MinOccurs = 0, MaxOccurs = 1 });
if (this.udaltd != null) _n.Add(new Node { Name = "udaltd", Label = "udaltd", Value = this.udaltd ?? "", ValueObj=this.udaltd, MinOccurs = 0, MaxOccurs = 1 });
if (this.udalth != null) _n.Add(new Node { Name = "udalth", Label = "udalth", Value = this.udalth ?? "", ValueObj=this.udalth, MinOccurs = 0, MaxOccurs = 1 });
if (this.stavtyp != null) _n.Add(new Node { Name = "stavtyp", Label = "stavtyp", Value = this.stavtyp ?? "", ValueObj=this.stavtyp, MinOccurs = 0, MaxOccurs = 1 });
if (this.odber != null) _n.Add(new Node { Name = "odber", Label = "odber", Value = this.odber ?? "", ValueObj=this.odber, MinOccurs = 0, MaxOccurs = 1 });
if (this.dieta != null) _n.Add(new Node { Name = "dieta", Label = "dieta", Value = this.dieta ?? "", ValueObj=this.dieta, MinOccurs = 0, MaxOccurs = 1 });
if (this.algskal != null) _n.Add(new Node { Name = "algskal", Label = "algskal", Value = this.algskal ?? "", ValueObj=this.algskal, MinOccurs = 0, MaxOccurs = 1 });
if (this.pcassb != null) _n.Add(new Node { Name = "pcassb", Label = "pcassb", Value = this.pcassb ?? "", ValueObj=this.pcassb, MinOccurs = 0, MaxOccurs = 1 });
if (this.phmot != null) _n.Add(new Node { Name = "phmot", Label = "phmot", Value = this.phmot ?? "", ValueObj=this.phmot, MinOccurs = 0, MaxOccurs = 1 });
if (this.pploch != null) _n.Add(new Node { Name = "pploch", Label = "pploch", Value = this.pploch ?? "", ValueObj=this.pploch, MinOccurs = 0, MaxOccurs = 1 });
if (this.vaha != null) _n.Add(new Node { Name = "vaha", Label = "vaha", Value = this.vaha ?? "", ValueObj=this.vaha, MinOccurs = 0, MaxOccurs = 1 });
// The nested values build their own subtrees with the same context, so objects they share are
// mapped only once.
if (this.s1 != null) _n.Add(((ITree)this.s1).ToNode(new Node { Name = "s1", Label = "s1", ValueObj = this.s1, MinOccurs = 0, MaxOccurs = 1 }, ctx));
if (this.s2 != null) _n.Add(((ITree)this.s2).ToNode(new Node { Name = "s2", Label = "s2", ValueObj = this.s2, MinOccurs = 0, MaxOccurs = 1 }, ctx));
if (this.s3 != null) _n.Add(((ITree)this.s3).ToNode(new Node { Name = "s3", Label = "s3", ValueObj = this.s3, MinOccurs = 0, MaxOccurs = 1 }, ctx));
if (this.s4 != null) _n.Add(((ITree)this.s4).ToNode(new Node { Name = "s4", Label = "s4", ValueObj = this.s4, MinOccurs = 0, MaxOccurs = 1 }, ctx));
if (this.s5 != null) _n.Add(((ITree)this.s5).ToNode(new Node { Name = "s5", Label = "s5", ValueObj = this.s5, MinOccurs = 0, MaxOccurs = 1 }, ctx));
if (this.s6 != null) _n.Add(((ITree)this.s6).ToNode(new Node { Name = "s6", Label = "s6", ValueObj = this.s6, MinOccurs = 0, MaxOccurs = 1 }, ctx));
if (this.s7 != null) _n.Add(((ITree)this.s7).ToNode(new Node { Name = "s7", Label = "s7", ValueObj = this.s7, MinOccurs = 0, MaxOccurs = 1 }, ctx));
if (this.s8 != null) _n.Add(((ITree)this.s8).ToNode(new Node { Name = "s8", Label = "s8", ValueObj = this.s8, MinOccurs = 0, MaxOccurs = 1 }, ctx));
if (this.druhz != null) _n.Add(new Node { Name = "druhz", Label = "druhz", Value = this.druhz ?? "", ValueObj=this.druhz, MinOccurs = 0, MaxOccurs = 1 });
// Dates are checked with HasValue instead of a null test. They are shown through + "", which uses
// the date's own ToString.
if (this.plati_od.HasValue) _n.Add(new Node { Name = "plati_od", Label = "plati_od", Value = this.plati_od + "", ValueObj=this.plati_od, MinOccurs = 0, MaxOccurs = 1 });
if (this.plati_do.HasValue) _n.Add(new Node { Name = "plati_do", Label = "plati_do", Value = this.plati_do + "", ValueObj=this.plati_do, MinOccurs = 0, MaxOccurs = 1 });
if (this.dat_zmen.HasValue) _n.Add(new Node { Name = "dat_zmen", Label = "dat_zmen", Value = this.dat_zmen + "", ValueObj=this.dat_zmen, MinOccurs = 0, MaxOccurs = 1 });
// stav and aktual get nodes even when they are null, because they are required. In that case the
// shown value is the empty string.
_n.Add(new Node { Name = "stav", Label = "stav", Value = this.stav + "", ValueObj=this.stav, MinOccurs = 1, MaxOccurs = 1 });
_n.Add(new Node { Name = "aktual", Label = "aktual", Value = this.aktual + "", ValueObj=this.aktual, MinOccurs = 1, MaxOccurs = 1 });
if (this.njl != null) _n.Add(new Node { Name = "njl", Label = "njl", Value = this.njl ?? "", ValueObj=this.njl, MinOccurs = 0, MaxOccurs = 1 });
if (this.prepfak != null) _n.Add(new Node { Name = "prepfak", Label = "prepfak", Value = this.prepfak ?? "", ValueObj=this.prepfak, MinOccurs = 0, MaxOccurs = 1 });
if (this.labl != null) _n.Add(new Node { Name = "labl", Label = "labl", Value = this.labl ?? "", ValueObj=this.labl, MinOccurs = 0, MaxOccurs = 1 });
if (this.frml != null) _n.Add(new Node { Name = "frml", Label = "frml", Value = this.frml ?? "", ValueObj=this.frml, MinOccurs = 0, MaxOccurs = 1 });
if (this.hodtext != null) _n.Add(new Node { Name = "hodtext", Label = "hodtext", Value = this.hodtext ?? "", ValueObj=this.hodtext, MinOccurs = 0, MaxOccurs = 1 });
if (this.hodod != null) _n.Add(new Node { Name = "hodod", Label = "hodod", Value = this.hodod ?? "", ValueObj=this.hodod, MinOccurs = 0, MaxOccurs = 1 });
if (this.hoddo != null) _n.Add(new Node { Name = "hoddo", Label = "hoddo", Value = this.hoddo ?? "", ValueObj=this.hoddo, MinOccurs = 0, MaxOccurs = 1 });

            // ValueObj is set last, after all children have been added. The node returned is the
            // same one that was registered with ctx.AddNode.
            _n.ValueObj = this;
            return _n;
        }
        #endregion
        #endregion
    }
}
