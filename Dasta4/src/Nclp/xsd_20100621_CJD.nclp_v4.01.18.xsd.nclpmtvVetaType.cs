/*
 * Holds one record of flat string, date and integer attributes and moves it between XML,
 * validation, change tracking, change actions and a display tree. Deserialize reads each attribute
 * from the reader into the matching property, and Serialize writes them back in the same fixed
 * order, so a round trip keeps every attribute value. Every property setter goes through
 * NotifyPropertyChanged, which feeds both PropertyChanged subscribers and the tree listener.
 * ProcessDocumentAction sets properties by path name, so replayed actions raise the same
 * notifications. Validate runs one check per property and reports into a ValidationContext instead
 * of throwing, while GetActions compares two instances field by field and turns the differences
 * into update actions.
 */
using System.Linq;

namespace Dasta4.Nclp
{
    #pragma warning disable 1591

        /// <summary>
        /// Data class for the nclpmtvVetaType schema type. All of its data lives in attributes, so
        /// it has no child elements, and Deserialize reads past any element content it meets
        /// without storing it. Four members are mandatory in validation and in ToNode: klic16,
        /// klic, klico and aktual. Every other member is optional and may stay null through
        /// parsing, validation and tree building.
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute(Name="nclpmtvVetaType", Namespace="")]
        [obvaRel.Util.FieldAttribute(NodeUri="nclpmtvVetaType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        public class nclpmtvVetaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nclpmtvVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// Runs InitDefaults before returning. Deserialize uses this constructor, so a default
            /// set by an override stays in place for any attribute missing from the input.
            /// </summary>
            public nclpmtvVetaType()
            {
                // Called from the constructor, before any attribute is read, so parsed values
                // overwrite defaults and never the other way round.
                InitDefaults();
            }

            /// <summary>
            /// Lets callers skip InitDefaults. GetActions passes false to get a blank baseline
            /// whose members are all null, so a diff against it lists every member that is set.
            /// </summary>
            public nclpmtvVetaType(bool initDefaults)
            {
                // With false nothing runs here and every backing field keeps its language default:
                // null for the strings and empty nullables for the dates and aktual.
                if (initDefaults) InitDefaults();
            }

            /// <summary>
            /// Empty in this type. It is virtual so a derived type can seed defaults. The
            /// parameterless constructor always calls it; the bool constructor calls it only when
            /// asked.
            /// </summary>
            public virtual void InitDefaults()
            {
            }                     

            /// <summary>
            /// Backing delegate for PropertyChanged. The add and remove accessors replace it
            /// atomically, and NotifyPropertyChanged reads it to raise the event.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                // Lock-free subscribe. It reads the current delegate, builds a combined one, and
                // publishes it with CompareExchange only if the field still holds what was read.
                // If another thread changed the field in between, the loop retries with the newer
                // value, so two concurrent subscriptions cannot overwrite each other and lose a
                // handler.
                add
                {
		            System.ComponentModel.PropertyChangedEventHandler handler = _propertyChanged;
		            System.ComponentModel.PropertyChangedEventHandler handler2;
		            do
		            {
			            handler2 = handler;
			            System.ComponentModel.PropertyChangedEventHandler value2 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(handler2, value);
			            // CompareExchange returns the value the field held just before the call.
			            // When that equals handler2 the swap took place and the loop ends.
			            // Otherwise handler now holds the fresh delegate for the next attempt.
			            handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref _propertyChanged, value2, handler2);
		            } while (handler != handler2);
		        }
                // Uses the same compare-and-swap loop as add, with Delegate.Remove in place of
                // Combine. Removing a handler that was never added returns the delegate unchanged,
                // so the first swap succeeds and the loop exits at once.
                remove 
                {
		            System.ComponentModel.PropertyChangedEventHandler handler = _propertyChanged;
		            System.ComponentModel.PropertyChangedEventHandler handler2;
		            do
		            {
			            handler2 = handler;
			            // Delegate.Remove drops the last matching occurrence. A handler added
			            // twice therefore needs two removals before it stops being called.
			            System.ComponentModel.PropertyChangedEventHandler value2 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(handler2, value);
			            handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref _propertyChanged, value2, handler2);
		            } while (handler != handler2);
		        }
            }
            
            /// <summary>
            /// Raises PropertyChanged and then informs the tree listener. CallerMemberName fills
            /// propertyName with the calling property's name, which is why the setters pass no
            /// argument. A direct call with no argument sends an empty name.
            /// </summary>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                // Subscriber exceptions are caught and only traced. A throwing handler therefore
                // cannot undo or abort the setter, which has already stored the new value, and the
                // listener call below still runs.
                try
                {
                    // With no subscribers the event is skipped, but the tree listener below is
                    // still notified.
                    if (_propertyChanged != null) 
					    _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
                catch (System.Exception e)
                {
                    // The exception text goes to the trace output and is not rethrown, so the
                    // caller never learns that a handler failed.
                    System.Diagnostics.Trace.WriteLine(e.ToString());
                }
                // Sits after the try block, so an exception thrown by NotifyListener itself is not
                // caught here and reaches the setter's caller. It gets its own event-args instance
                // carrying the same property name.
                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Writes only the attributes, onto the element the writer currently has open. It never
            /// opens or closes an element, so callers must either start the element themselves or
            /// use SerializeAsElement. The attribute order is fixed, from klic16 first to plati_doo
            /// last, and matches the order Deserialize reads them.
            /// </summary>
            public virtual void Serialize(System.Xml.XmlWriter xw)
            {
			    // Every attribute is written with an empty namespace, matching the empty namespace
			    // Deserialize passes to MoveToAttribute.
			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    klic16, 
				    "klic16", 
				    "");

			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    klic, 
				    "klic", 
				    "");

			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    kod, 
				    "kod", 
				    "");

			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    n32, 
				    "n32", 
				    "");

			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    n55, 
				    "n55", 
				    "");

			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    nplny, 
				    "nplny", 
				    "");

			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    nsyn, 
				    "nsyn", 
				    "");

			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    an32, 
				    "an32", 
				    "");

			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    an55, 
				    "an55", 
				    "");

			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    poradi, 
				    "poradi", 
				    "");

			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    vaha, 
				    "vaha", 
				    "");

			    // Date values are formatted by XmlConvertAtomic rather than passed as strings.
			    // This is the counterpart of Date.Parse in Deserialize, so both sides must agree
			    // on the text form.
			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_od), 
				    "plati_od", 
				    "");

			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_do), 
				    "plati_do", 
				    "");

			    // The second group starts here: klico, the o-suffixed and ol-suffixed members,
			    // then aktual and the two o-suffixed dates. It follows the same order as the
			    // declarations and the validators.
			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    klico, 
				    "klico", 
				    "");

			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    kodo, 
				    "kodo", 
				    "");

			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    n32o, 
				    "n32o", 
				    "");

			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    n55o, 
				    "n55o", 
				    "");

			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    nplnyo, 
				    "nplnyo", 
				    "");

			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    nsyno, 
				    "nsyno", 
				    "");

			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    an32o, 
				    "an32o", 
				    "");

			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    an55o, 
				    "an55o", 
				    "");

			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    poradio, 
				    "poradio", 
				    "");

			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    kodol, 
				    "kodol", 
				    "");

			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    n32ol, 
				    "n32ol", 
				    "");

			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    n55ol, 
				    "n55ol", 
				    "");

			    // aktual is a nullable BigInteger and is turned into text the same way as the
			    // dates. Deserialize reads it back with TypeParser.ParseBigInteger.
			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(aktual), 
				    "aktual", 
				    "");

			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_odo), 
				    "plati_odo", 
				    "");

			    obvaRel.Util.XmlUtil.WriteAttribute(
				    xw,
				    obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_doo), 
				    "plati_doo", 
				    "");
            }

            /// <summary>
            /// Wraps Serialize in a start tag and end tag named after the type, with an empty
            /// namespace, producing a complete self-contained element.
            /// </summary>
            public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
            {
                xw.WriteStartElement("nclpmtvVetaType", "");
                // Attributes must be written right after WriteStartElement and before any content.
                // That is why Serialize is called here and nothing else is written in between.
                Serialize(xw);
                xw.WriteEndElement();
            }

            /// <summary>
            /// Reads one element at the reader's current position and leaves the reader on the node
            /// after it. A fresh instance is created first, then each attribute that is present is
            /// read into its property. Attributes that are absent leave the property as the
            /// constructor left it. The reader then moves back to the element and skips any
            /// content, and the work is bracketed with ObjectParsingStart and ObjectParsingEnd on
            /// the reader.
            /// </summary>
            public static nclpmtvVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
            {
                nclpmtvVetaType o = new nclpmtvVetaType();

			    // MoveToAttribute returns false when the attribute is missing, so the property
			    // stays untouched. The read goes through xr.Try together with the schema file and
			    // position, the same pair the matching validator puts on its violations.
			    if (xr.MoveToAttribute("klic16", ""))
				    xr.Try(() => o.klic16 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 599);

			    // Each attribute is looked up by name independently, so the order of attributes in
			    // the input document does not matter.
			    if (xr.MoveToAttribute("klic", ""))
				    xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 600);

			    if (xr.MoveToAttribute("kod", ""))
				    xr.Try(() => o.kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 601);

			    if (xr.MoveToAttribute("n32", ""))
				    xr.Try(() => o.n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 602);

			    if (xr.MoveToAttribute("n55", ""))
				    xr.Try(() => o.n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 603);

			    if (xr.MoveToAttribute("nplny", ""))
				    xr.Try(() => o.nplny = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 604);

			    if (xr.MoveToAttribute("nsyn", ""))
				    xr.Try(() => o.nsyn = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 605);

			    if (xr.MoveToAttribute("an32", ""))
				    xr.Try(() => o.an32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 606);

			    if (xr.MoveToAttribute("an55", ""))
				    xr.Try(() => o.an55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 607);

			    if (xr.MoveToAttribute("poradi", ""))
				    xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 608);

			    if (xr.MoveToAttribute("vaha", ""))
				    xr.Try(() => o.vaha = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 609);

			    // Date attributes are parsed with Date.Parse from their raw string content, inside
			    // the same xr.Try wrapper as the strings.
			    if (xr.MoveToAttribute("plati_od", ""))
				    xr.Try(() => o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 610);

			    if (xr.MoveToAttribute("plati_do", ""))
				    xr.Try(() => o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 611);

			    // Assignments go through the property setters, so parsing already raises
			    // PropertyChanged and the tree notification for every attribute found.
			    if (xr.MoveToAttribute("klico", ""))
				    xr.Try(() => o.klico = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 612);

			    if (xr.MoveToAttribute("kodo", ""))
				    xr.Try(() => o.kodo = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 613);

			    if (xr.MoveToAttribute("n32o", ""))
				    xr.Try(() => o.n32o = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 614);

			    if (xr.MoveToAttribute("n55o", ""))
				    xr.Try(() => o.n55o = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 615);

			    if (xr.MoveToAttribute("nplnyo", ""))
				    xr.Try(() => o.nplnyo = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 616);

			    if (xr.MoveToAttribute("nsyno", ""))
				    xr.Try(() => o.nsyno = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 617);

			    if (xr.MoveToAttribute("an32o", ""))
				    xr.Try(() => o.an32o = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 618);

			    if (xr.MoveToAttribute("an55o", ""))
				    xr.Try(() => o.an55o = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 619);

			    if (xr.MoveToAttribute("poradio", ""))
				    xr.Try(() => o.poradio = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 620);

			    if (xr.MoveToAttribute("kodol", ""))
				    xr.Try(() => o.kodol = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 621);

			    if (xr.MoveToAttribute("n32ol", ""))
				    xr.Try(() => o.n32ol = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 622);

			    if (xr.MoveToAttribute("n55ol", ""))
				    xr.Try(() => o.n55ol = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 623);

			    // aktual is parsed as a BigInteger. This method applies no range check from 1 to
			    // 3; ValidateAktual reports that later.
			    if (xr.MoveToAttribute("aktual", ""))
				    xr.Try(() => o.aktual = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 624);

			    if (xr.MoveToAttribute("plati_odo", ""))
				    xr.Try(() => o.plati_odo = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 625);

			    if (xr.MoveToAttribute("plati_doo", ""))
				    xr.Try(() => o.plati_doo = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 626);

                // Returns from the last attribute to the element node. IsEmptyElement is only
                // meaningful there, because on an attribute node it reports false even for an
                // element written as <x/>.
                xr.MoveToElement(); 

                // Chooses between an element with content or an explicit end tag, and a
                // self-closing element. Both branches call ObjectParsingStart before leaving the
                // element.
                if (!xr.IsEmptyElement)
                {
			        // Records the element's depth so the loop below can stop at its matching end
			        // tag.
			        int d = xr.Depth;
			        xr.ObjectParsingStart(o);
			        // Steps into the content. For <x></x> this lands directly on the end tag, so
			        // the skip loop is not entered.
			        xr.Read();

                    if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
			        {
				        // Reads past all child nodes until the depth returns to d, which is the
				        // element's own end tag. For example, with <x a="1"><y/><z>t</z></x> at
				        // depth 0, the reader passes y, z and the text at depths 1 and 2 and stops
				        // on </x>. The child content is discarded.
				        while (xr.Read() && xr.Depth != d) { }
			        }
                }
                else
                {
		            // A self-closing element has no content to skip. ObjectParsingStart is still
		            // called, so every path pairs a Start with the End below.
		            xr.ObjectParsingStart(o);
                }
                xr.Read(); // Posun na další element
   
                // ObjectParsingEnd is called only after the reader has moved past the element, so
                // it sees the reader on the following node.
                xr.ObjectParsingEnd(o);

                return o;
            }
            
            /// <summary>
            /// Checks namespace, local name and node type together. It returns false on an
            /// attribute, text or end tag even when the names match, so callers can test the
            /// current node before handing it to Deserialize, which does no such check itself.
            /// </summary>
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
            {
               bool retv=xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
               return retv;
            }

            /// <summary>
            ///Validace serializovaneho objektu proti XSD
            /// </summary>
            /// <param name="ctx">Kontextove informace pro validator. Muze byt null, pokud nechceme validaci zastavit.</param>
            /// <param name="path">Cesta k serializovanemu objektu dokumentu.</param>
            /// <param name="anonymous">Je-li true, pak obsahuje validovany dokument jediny root element, ktery je anonymni, tj.</param>
            /// serializovany object ma TypeName ve schematu == null
            /// <param name="calledFromDerived">Je-li true, je metoda volana z pretizene metody v objektu, ktery dedi</param>
            /// <param name="index">Pokud je ruzny od null, obsahuje index validatoru pro pole, coz je obvykle 0 pro singly a total index napric poli a album pro repeating</param>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
            {
                // A derived type overriding Validate calls this with calledFromDerived true. That
                // skips both context hooks here, so OnBeforeValidate and the final ctx.Validate
                // fire once, from the outermost call.
                if (!calledFromDerived)
                    ctx.OnBeforeValidate(this, path, anonymous);

                // Property checks run in declaration order and only add violations. None of them
                // throws or stops early, so one call collects every violation at once. The path
                // argument is prefixed to each attribute selector: path "/a" gives "/a[@klic16]".
                ValidateKlic16(ctx, path);
                ValidateKlic(ctx, path);
                ValidateKod(ctx, path);
                ValidateN32(ctx, path);
                ValidateN55(ctx, path);
                ValidateNplny(ctx, path);
                ValidateNsyn(ctx, path);
                ValidateAn32(ctx, path);
                ValidateAn55(ctx, path);
                ValidatePoradi(ctx, path);
                ValidateVaha(ctx, path);
                ValidatePlati_od(ctx, path);
                ValidatePlati_do(ctx, path);
                ValidateKlico(ctx, path);
                ValidateKodo(ctx, path);
                ValidateN32o(ctx, path);
                ValidateN55o(ctx, path);
                ValidateNplnyo(ctx, path);
                ValidateNsyno(ctx, path);
                ValidateAn32o(ctx, path);
                ValidateAn55o(ctx, path);
                ValidatePoradio(ctx, path);
                ValidateKodol(ctx, path);
                ValidateN32ol(ctx, path);
                ValidateN55ol(ctx, path);
                ValidateAktual(ctx, path);
                ValidatePlati_odo(ctx, path);
                ValidatePlati_doo(ctx, path);

                // The context's own Validate runs last, after every property check has recorded
                // its violations.
                if (!calledFromDerived)
                    ctx.Validate(this, path, anonymous);
            }

            /// <summary>
            /// Validace for property klic16
            /// </summary>
            public void ValidateKlic16(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                // klic16 is mandatory. Null gives a Required violation, while an empty string is
                // not null and gives a MinLength violation with length 0 instead. Lengths count
                // UTF-16 chars, so a 17-char value yields MaxLength with limit "16" and actual 17.
                if (klic16 != null)
                {
		            if (klic16.Length < 1)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic16]", "MinLength", "1", klic16.Length, klic16) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=599});

		            if (klic16.Length > 16)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic16]", "MaxLength", "16", klic16.Length, klic16) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=599});
                }
                else
                {
		            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic16]", "Required", null, null, null) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=599});
                }
            }

            /// <summary>
            /// Validace for property klic
            /// </summary>
            public void ValidateKlic(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                // Same mandatory pattern as klic16 with an 8-char limit. "ABCDEFGHI", 9 chars,
                // yields a MaxLength violation; null yields Required.
                if (klic != null)
                {
		            if (klic.Length < 1)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=600});

		            if (klic.Length > 8)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MaxLength", "8", klic.Length, klic) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=600});
                }
                else
                {
		            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "Required", null, null, null) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=600});
                }
            }

            /// <summary>
            /// Validace for property kod
            /// </summary>
            public void ValidateKod(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                // Optional. Null is skipped without any violation; only a present value is checked
                // against 1 to 8 chars, and "" still fails MinLength.
                if (kod != null)
                {
		            if (kod.Length < 1)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kod]", "MinLength", "1", kod.Length, kod) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=601});

		            if (kod.Length > 8)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kod]", "MaxLength", "8", kod.Length, kod) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=601});
                }
            }

            /// <summary>
            /// Validace for property n32
            /// </summary>
            public void ValidateN32(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                // Optional, 1 to 32 chars. The limit text in the violation ("32") and the numeric
                // test must be changed together, or reports would show the wrong bound.
                if (n32 != null)
                {
		            if (n32.Length < 1)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=602});

		            if (n32.Length > 32)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=602});
                }
            }

            /// <summary>
            /// Validace for property n55
            /// </summary>
            public void ValidateN55(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                // Optional, 1 to 55 chars, with the same null-skipping rule as kod.
                if (n55 != null)
                {
		            if (n55.Length < 1)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=603});

		            if (n55.Length > 55)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=603});
                }
            }

            /// <summary>
            /// Validace for property nplny
            /// </summary>
            public void ValidateNplny(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                // Optional, 1 to 500 chars, the largest length limit in this type. A 501-char
                // value reports length 501 against "500".
                if (nplny != null)
                {
		            if (nplny.Length < 1)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nplny]", "MinLength", "1", nplny.Length, nplny) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=604});

		            if (nplny.Length > 500)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nplny]", "MaxLength", "500", nplny.Length, nplny) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=604});
                }
            }

            /// <summary>
            /// Validace for property nsyn
            /// </summary>
            public void ValidateNsyn(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                // Optional, 1 to 55 chars, the same limits as n55.
                if (nsyn != null)
                {
		            if (nsyn.Length < 1)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nsyn]", "MinLength", "1", nsyn.Length, nsyn) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=605});

		            if (nsyn.Length > 55)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nsyn]", "MaxLength", "55", nsyn.Length, nsyn) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=605});
                }
            }

            /// <summary>
            /// Validace for property an32
            /// </summary>
            public void ValidateAn32(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                // Optional, 1 to 32 chars, the same limits as n32.
                if (an32 != null)
                {
		            if (an32.Length < 1)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@an32]", "MinLength", "1", an32.Length, an32) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=606});

		            if (an32.Length > 32)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@an32]", "MaxLength", "32", an32.Length, an32) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=606});
                }
            }

            /// <summary>
            /// Validace for property an55
            /// </summary>
            public void ValidateAn55(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                // Optional, 1 to 55 chars. Both length checks run independently, but a single
                // length can break only one of them.
                if (an55 != null)
                {
		            if (an55.Length < 1)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@an55]", "MinLength", "1", an55.Length, an55) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=607});

		            if (an55.Length > 55)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@an55]", "MaxLength", "55", an55.Length, an55) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=607});
                }
            }

            /// <summary>
            /// Validace for property poradi
            /// </summary>
            public void ValidatePoradi(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                // poradi is a string, not a number, so the 6-char limit is a length: "123456"
                // passes and "1234567" fails MaxLength. A value such as "abc" passes because this
                // check looks only at length.
                if (poradi != null)
                {
		            if (poradi.Length < 1)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=608});

		            if (poradi.Length > 6)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=608});
                }
            }

            /// <summary>
            /// Validace for property vaha
            /// </summary>
            public void ValidateVaha(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                // The minimum and maximum are both 1, so a present vaha must be exactly one char.
                // "" fails MinLength with 0 and "ab" fails MaxLength with 2; no single value can
                // trigger both.
                if (vaha != null)
                {
		            if (vaha.Length < 1)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vaha]", "MinLength", "1", vaha.Length, vaha) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=609});

		            if (vaha.Length > 1)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vaha]", "MaxLength", "1", vaha.Length, vaha) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=609});
                }
            }

            /// <summary>
            /// Validace for property plati_od
            /// </summary>
            public void ValidatePlati_od(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                if (plati_od != null)
                {
                }
            }

            /// <summary>
            /// Validace for property plati_do
            /// </summary>
            public void ValidatePlati_do(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                if (plati_do != null)
                {
                }
            }

            /// <summary>
            /// Validace for property klico
            /// </summary>
            public void ValidateKlico(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                // klico is the only mandatory member of the second group. Like klic it allows 1 to
                // 8 chars and reports Required when null.
                if (klico != null)
                {
		            if (klico.Length < 1)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klico]", "MinLength", "1", klico.Length, klico) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=612});

		            if (klico.Length > 8)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klico]", "MaxLength", "8", klico.Length, klico) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=612});
                }
                else
                {
		            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klico]", "Required", null, null, null) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=612});
                }
            }

            /// <summary>
            /// Validace for property kodo
            /// </summary>
            public void ValidateKodo(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                // Optional, 1 to 8 chars, the same limits as kod.
                if (kodo != null)
                {
		            if (kodo.Length < 1)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kodo]", "MinLength", "1", kodo.Length, kodo) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=613});

		            if (kodo.Length > 8)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kodo]", "MaxLength", "8", kodo.Length, kodo) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=613});
                }
            }

            /// <summary>
            /// Validace for property n32o
            /// </summary>
            public void ValidateN32o(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                // Optional, 1 to 32 chars, mirroring n32.
                if (n32o != null)
                {
		            if (n32o.Length < 1)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32o]", "MinLength", "1", n32o.Length, n32o) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=614});

		            if (n32o.Length > 32)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32o]", "MaxLength", "32", n32o.Length, n32o) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=614});
                }
            }

            /// <summary>
            /// Validace for property n55o
            /// </summary>
            public void ValidateN55o(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                // Optional, 1 to 55 chars, mirroring n55.
                if (n55o != null)
                {
		            if (n55o.Length < 1)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55o]", "MinLength", "1", n55o.Length, n55o) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=615});

		            if (n55o.Length > 55)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55o]", "MaxLength", "55", n55o.Length, n55o) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=615});
                }
            }

            /// <summary>
            /// Validace for property nplnyo
            /// </summary>
            public void ValidateNplnyo(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                // Optional, 1 to 500 chars, mirroring nplny.
                if (nplnyo != null)
                {
		            if (nplnyo.Length < 1)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nplnyo]", "MinLength", "1", nplnyo.Length, nplnyo) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=616});

		            if (nplnyo.Length > 500)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nplnyo]", "MaxLength", "500", nplnyo.Length, nplnyo) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=616});
                }
            }

            /// <summary>
            /// Validace for property nsyno
            /// </summary>
            public void ValidateNsyno(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                // Optional, 1 to 55 chars, mirroring nsyn.
                if (nsyno != null)
                {
		            if (nsyno.Length < 1)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nsyno]", "MinLength", "1", nsyno.Length, nsyno) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=617});

		            if (nsyno.Length > 55)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nsyno]", "MaxLength", "55", nsyno.Length, nsyno) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=617});
                }
            }

            /// <summary>
            /// Validace for property an32o
            /// </summary>
            public void ValidateAn32o(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                // Optional, 1 to 32 chars, mirroring an32.
                if (an32o != null)
                {
		            if (an32o.Length < 1)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@an32o]", "MinLength", "1", an32o.Length, an32o) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=618});

		            if (an32o.Length > 32)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@an32o]", "MaxLength", "32", an32o.Length, an32o) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=618});
                }
            }

            /// <summary>
            /// Validace for property an55o
            /// </summary>
            public void ValidateAn55o(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                // Optional, 1 to 55 chars, mirroring an55.
                if (an55o != null)
                {
		            if (an55o.Length < 1)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@an55o]", "MinLength", "1", an55o.Length, an55o) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=619});

		            if (an55o.Length > 55)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@an55o]", "MaxLength", "55", an55o.Length, an55o) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=619});
                }
            }

            /// <summary>
            /// Validace for property poradio
            /// </summary>
            public void ValidatePoradio(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                // Optional, 1 to 6 chars, mirroring poradi.
                if (poradio != null)
                {
		            if (poradio.Length < 1)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradio]", "MinLength", "1", poradio.Length, poradio) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=620});

		            if (poradio.Length > 6)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradio]", "MaxLength", "6", poradio.Length, poradio) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=620});
                }
            }

            /// <summary>
            /// Validace for property kodol
            /// </summary>
            public void ValidateKodol(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                // Optional, 1 to 8 chars. kodol, n32ol and n55ol repeat the limits of kod, n32 and
                // n55.
                if (kodol != null)
                {
		            if (kodol.Length < 1)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kodol]", "MinLength", "1", kodol.Length, kodol) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=621});

		            if (kodol.Length > 8)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kodol]", "MaxLength", "8", kodol.Length, kodol) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=621});
                }
            }

            /// <summary>
            /// Validace for property n32ol
            /// </summary>
            public void ValidateN32ol(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                // Optional, 1 to 32 chars.
                if (n32ol != null)
                {
		            if (n32ol.Length < 1)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32ol]", "MinLength", "1", n32ol.Length, n32ol) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=622});

		            if (n32ol.Length > 32)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32ol]", "MaxLength", "32", n32ol.Length, n32ol) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=622});
                }
            }

            /// <summary>
            /// Validace for property n55ol
            /// </summary>
            public void ValidateN55ol(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                // Optional, 1 to 55 chars.
                if (n55ol != null)
                {
		            if (n55ol.Length < 1)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55ol]", "MinLength", "1", n55ol.Length, n55ol) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=623});

		            if (n55ol.Length > 55)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55ol]", "MaxLength", "55", n55ol.Length, n55ol) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=623});
                }
            }

            /// <summary>
            /// Validace for property aktual
            /// </summary>
            public void ValidateAktual(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                // aktual is mandatory and numeric, so it uses inclusive value bounds instead of
                // lengths: only 1, 2 and 3 pass. 0 gives MinInclusive, 4 gives MaxInclusive, and
                // null gives Required. The comparisons use BigInteger's lifted operators, so very
                // large input compares correctly instead of overflowing.
                if (aktual != null)
                {
		            if (aktual < 1)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@aktual]", "MinInclusive", "1", aktual, aktual) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=624});

		            if (aktual > 3)
			            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@aktual]", "MaxInclusive", "3", aktual, aktual) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=624});
                }
                else
                {
		            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@aktual]", "Required", null, null, null) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=624});
                }
            }

            /// <summary>
            /// Validace for property plati_odo
            /// </summary>
            public void ValidatePlati_odo(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                if (plati_odo != null)
                {
                }
            }

            /// <summary>
            /// Validace for property plati_doo
            /// </summary>
            public void ValidatePlati_doo(
                obvaRel.Xsd.ValidationContext ctx,
                string path = null)
            {
                if (plati_doo != null)
                {
                }
            }

            /// <summary>
            /// Excluded from XML and database mapping by its attributes. None of the methods shown
            /// here read or write it.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

            /// <summary>
            /// Created on first read, so the getter never returns null. There is no setter, and
            /// once created the same instance is returned for the life of this object.
            /// </summary>
            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            [System.Xml.Serialization.XmlIgnore]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
            {
                get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
            }

            /// <summary>
            /// A second AccessControl with the same get-or-create behaviour. It is a separate
            /// instance from AccessControl, not a copy of it.
            /// </summary>
            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            [System.Xml.Serialization.XmlIgnore]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
            {
                get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
            }

            /// <summary>
            /// Applies one change to a single member, chosen by path name. A null Path becomes "",
            /// which matches no case, and any unknown path is ignored silently. Each case assigns
            /// through the property setter, so a real change raises PropertyChanged and the tree
            /// notification, while an equal value raises nothing. The case labels are the same
            /// strings GetActions passes to AddUpdate.
            /// </summary>
            public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
            {
                string actionPath = action.Path??"";
                switch (actionPath)
                {
                    // Paths are matched exactly and case-sensitively, so "Klic" would fall through
                    // and change nothing.
                    case "klic":
				        klic = action.Value._choice_0.StringValue;
                        break;
                    case "klic16":
				        klic16 = action.Value._choice_0.StringValue;
                        break;
                    case "klico":
				        klico = action.Value._choice_0.StringValue;
                        break;
                    case "kod":
				        kod = action.Value._choice_0.StringValue;
                        break;
                    case "kodo":
				        kodo = action.Value._choice_0.StringValue;
                        break;
                    case "kodol":
				        kodol = action.Value._choice_0.StringValue;
                        break;
                    case "n32":
				        n32 = action.Value._choice_0.StringValue;
                        break;
                    case "n32o":
				        n32o = action.Value._choice_0.StringValue;
                        break;
                    case "n32ol":
				        n32ol = action.Value._choice_0.StringValue;
                        break;
                    case "n55":
				        n55 = action.Value._choice_0.StringValue;
                        break;
                    case "n55o":
				        n55o = action.Value._choice_0.StringValue;
                        break;
                    case "n55ol":
				        n55ol = action.Value._choice_0.StringValue;
                        break;
                    case "nplny":
				        nplny = action.Value._choice_0.StringValue;
                        break;
                    case "nplnyo":
				        nplnyo = action.Value._choice_0.StringValue;
                        break;
                    case "nsyn":
				        nsyn = action.Value._choice_0.StringValue;
                        break;
                    case "nsyno":
				        nsyno = action.Value._choice_0.StringValue;
                        break;
                    case "an32":
				        an32 = action.Value._choice_0.StringValue;
                        break;
                    case "an32o":
				        an32o = action.Value._choice_0.StringValue;
                        break;
                    case "an55":
				        an55 = action.Value._choice_0.StringValue;
                        break;
                    case "an55o":
				        an55o = action.Value._choice_0.StringValue;
                        break;
                    case "aktual":
				        // aktual reads IntegerValue and the dates read DateValue. Every other
				        // member reads StringValue from the same first choice of the action's
				        // value.
				        aktual = action.Value._choice_0.IntegerValue.Value;
                        break;
                    case "poradi":
				        poradi = action.Value._choice_0.StringValue;
                        break;
                    case "poradio":
				        poradio = action.Value._choice_0.StringValue;
                        break;
                    case "plati_od":
				        plati_od = action.Value._choice_0.DateValue;
                        break;
                    case "plati_odo":
				        plati_odo = action.Value._choice_0.DateValue;
                        break;
                    case "plati_do":
				        plati_do = action.Value._choice_0.DateValue;
                        break;
                    case "plati_doo":
				        plati_doo = action.Value._choice_0.DateValue;
                        break;
                    case "vaha":
				        vaha = action.Value._choice_0.StringValue;
                        break;
                }
            }

            public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(
                obvaRel.Xsd.ActionsContext ctx,
                // zde by mel byt new typ, ale to by vadilo interface IVersioned<nclpmtvVetaType>
                object newVersion)
            {
                // Casts the untyped argument. Null passes the cast and takes the creation path,
                // while an object of another type throws InvalidCastException.
                return GetActions(ctx, (nclpmtvVetaType)newVersion);
            }

            /// <summary>
            /// Lists the changes needed to turn this instance into newVersion, with one AddUpdate
            /// per member whose value differs, in declaration order. Members are compared with !=:
            /// strings by content, and nullables so that null and a value differ but two nulls
            /// match.
            /// </summary>
            public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(
                obvaRel.Xsd.ActionsContext ctx,
                nclpmtvVetaType newVersion)
            {
                System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions =
                    new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
                
                // The receiver is the old side of the comparison and the argument the new side.
                // Calling it on the newer object would reverse every update.
                nclpmtvVetaType oldVersion=this;

                // No new version means this object is new. It emits a create action and then diffs
                // a blank instance against this, so every member that is set becomes an update.
                // With only klic16 "A" and aktual 2 set, the result is the create action followed
                // by updates for klic16 and aktual. The recursive call has a non-null newVersion,
                // so it goes only one level deep.
                if (newVersion == null)
                {
                    // Passing false keeps every member of the baseline null, so no member is left
                    // out of the diff because it happened to equal a default.
                    oldVersion = new nclpmtvVetaType(false);
                    newVersion = this;
		            obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                    // The updates are appended after the create action, so consumers see the
                    // creation first and the values second.
                    actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                    return actions;
                }

                // Unchanged members add nothing, so two equal instances give an empty list.
                if (oldVersion.klic16 != newVersion.klic16)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "klic16", oldVersion.klic16, newVersion.klic16);

                if (oldVersion.klic != newVersion.klic)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic);

                if (oldVersion.kod != newVersion.kod)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "kod", oldVersion.kod, newVersion.kod);

                if (oldVersion.n32 != newVersion.n32)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "n32", oldVersion.n32, newVersion.n32);

                if (oldVersion.n55 != newVersion.n55)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "n55", oldVersion.n55, newVersion.n55);

                if (oldVersion.nplny != newVersion.nplny)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "nplny", oldVersion.nplny, newVersion.nplny);

                if (oldVersion.nsyn != newVersion.nsyn)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "nsyn", oldVersion.nsyn, newVersion.nsyn);

                if (oldVersion.an32 != newVersion.an32)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "an32", oldVersion.an32, newVersion.an32);

                if (oldVersion.an55 != newVersion.an55)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "an55", oldVersion.an55, newVersion.an55);

                if (oldVersion.poradi != newVersion.poradi)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);

                if (oldVersion.vaha != newVersion.vaha)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "vaha", oldVersion.vaha, newVersion.vaha);

                // Date comparisons go through Nullable<Date> equality, which uses Date's !=
                // operator when both sides have a value.
                if (oldVersion.plati_od != newVersion.plati_od)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);

                if (oldVersion.plati_do != newVersion.plati_do)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);

                if (oldVersion.klico != newVersion.klico)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "klico", oldVersion.klico, newVersion.klico);

                if (oldVersion.kodo != newVersion.kodo)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "kodo", oldVersion.kodo, newVersion.kodo);

                if (oldVersion.n32o != newVersion.n32o)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "n32o", oldVersion.n32o, newVersion.n32o);

                if (oldVersion.n55o != newVersion.n55o)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "n55o", oldVersion.n55o, newVersion.n55o);

                if (oldVersion.nplnyo != newVersion.nplnyo)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "nplnyo", oldVersion.nplnyo, newVersion.nplnyo);

                if (oldVersion.nsyno != newVersion.nsyno)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "nsyno", oldVersion.nsyno, newVersion.nsyno);

                if (oldVersion.an32o != newVersion.an32o)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "an32o", oldVersion.an32o, newVersion.an32o);

                if (oldVersion.an55o != newVersion.an55o)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "an55o", oldVersion.an55o, newVersion.an55o);

                if (oldVersion.poradio != newVersion.poradio)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "poradio", oldVersion.poradio, newVersion.poradio);

                if (oldVersion.kodol != newVersion.kodol)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "kodol", oldVersion.kodol, newVersion.kodol);

                if (oldVersion.n32ol != newVersion.n32ol)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "n32ol", oldVersion.n32ol, newVersion.n32ol);

                if (oldVersion.n55ol != newVersion.n55ol)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "n55ol", oldVersion.n55ol, newVersion.n55ol);

                // aktual compares BigInteger values, so two separately parsed 2s count as equal
                // and produce no update.
                if (oldVersion.aktual != newVersion.aktual)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "aktual", oldVersion.aktual, newVersion.aktual);

                if (oldVersion.plati_odo != newVersion.plati_odo)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_odo", oldVersion.plati_odo, newVersion.plati_odo);

                if (oldVersion.plati_doo != newVersion.plati_doo)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_doo", oldVersion.plati_doo, newVersion.plati_doo);

                return actions;
            }

            /// <summary>
            /// Mandatory member. Its attributes repeat the 1 to 16 limits of ValidateKlic16 for
            /// other readers of the metadata. The setter itself accepts any string, including null
            /// and oversized values, and raises a notification only when the value actually
            /// changes.
            /// </summary>
            protected string _klic16;
            [System.ComponentModel.DataAnnotations.MaxLength(16)]
            [System.Xml.Serialization.XmlAttribute(AttributeName="klic16")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="klic16")]
            [obvaRel.Util.FieldAttribute(Label="klic16", MinLength=1, MaxLength=16, Required=true, Optional=false, NodeUri="nclpmtvVetaType:klic16", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public string klic16
            {
                get { return _klic16; }
                // Assigning the current value again is a no-op with no event. Because of this,
                // replaying unchanged data through ProcessDocumentAction or Deserialize does not
                // notify.
                set { if (value != _klic16) { _klic16 = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// Mandatory, up to 8 chars according to its attributes and ValidateKlic.
            /// </summary>
            protected string _klic;
            [System.ComponentModel.DataAnnotations.MaxLength(8)]
            [System.Xml.Serialization.XmlAttribute(AttributeName="klic")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="klic")]
            [obvaRel.Util.FieldAttribute(Label="klic", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="nclpmtvVetaType:klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public string klic
            {
                get { return _klic; }
                set { if (value != _klic) { _klic = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// Optional member. Required=false in its metadata matches ValidateKod, which skips
            /// null.
            /// </summary>
            protected string _kod;
            [System.ComponentModel.DataAnnotations.MaxLength(8)]
            [System.Xml.Serialization.XmlAttribute(AttributeName="kod")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="kod")]
            [obvaRel.Util.FieldAttribute(Label="kod", MinLength=1, MaxLength=8, Required=false, Optional=true, NodeUri="nclpmtvVetaType:kod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public string kod
            {
                get { return _kod; }
                set { if (value != _kod) { _kod = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// Optional, 1 to 32 chars; the MaxLength attribute and FieldAttribute carry the same
            /// 32.
            /// </summary>
            protected string _n32;
            [System.ComponentModel.DataAnnotations.MaxLength(32)]
            [System.Xml.Serialization.XmlAttribute(AttributeName="n32")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="n32")]
            [obvaRel.Util.FieldAttribute(Label="n32", MinLength=1, MaxLength=32, Required=false, Optional=true, NodeUri="nclpmtvVetaType:n32", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public string n32
            {
                get { return _n32; }
                set { if (value != _n32) { _n32 = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// Optional, 1 to 55 chars.
            /// </summary>
            protected string _n55;
            [System.ComponentModel.DataAnnotations.MaxLength(55)]
            [System.Xml.Serialization.XmlAttribute(AttributeName="n55")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="n55")]
            [obvaRel.Util.FieldAttribute(Label="n55", MinLength=1, MaxLength=55, Required=false, Optional=true, NodeUri="nclpmtvVetaType:n55", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public string n55
            {
                get { return _n55; }
                set { if (value != _n55) { _n55 = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// Optional, 1 to 500 chars.
            /// </summary>
            protected string _nplny;
            [System.ComponentModel.DataAnnotations.MaxLength(500)]
            [System.Xml.Serialization.XmlAttribute(AttributeName="nplny")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="nplny")]
            [obvaRel.Util.FieldAttribute(Label="nplny", MinLength=1, MaxLength=500, Required=false, Optional=true, NodeUri="nclpmtvVetaType:nplny", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public string nplny
            {
                get { return _nplny; }
                set { if (value != _nplny) { _nplny = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// Optional, 1 to 55 chars.
            /// </summary>
            protected string _nsyn;
            [System.ComponentModel.DataAnnotations.MaxLength(55)]
            [System.Xml.Serialization.XmlAttribute(AttributeName="nsyn")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="nsyn")]
            [obvaRel.Util.FieldAttribute(Label="nsyn", MinLength=1, MaxLength=55, Required=false, Optional=true, NodeUri="nclpmtvVetaType:nsyn", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public string nsyn
            {
                get { return _nsyn; }
                set { if (value != _nsyn) { _nsyn = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// Optional, 1 to 32 chars.
            /// </summary>
            protected string _an32;
            [System.ComponentModel.DataAnnotations.MaxLength(32)]
            [System.Xml.Serialization.XmlAttribute(AttributeName="an32")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="an32")]
            [obvaRel.Util.FieldAttribute(Label="an32", MinLength=1, MaxLength=32, Required=false, Optional=true, NodeUri="nclpmtvVetaType:an32", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public string an32
            {
                get { return _an32; }
                set { if (value != _an32) { _an32 = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// Optional, 1 to 55 chars.
            /// </summary>
            protected string _an55;
            [System.ComponentModel.DataAnnotations.MaxLength(55)]
            [System.Xml.Serialization.XmlAttribute(AttributeName="an55")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="an55")]
            [obvaRel.Util.FieldAttribute(Label="an55", MinLength=1, MaxLength=55, Required=false, Optional=true, NodeUri="nclpmtvVetaType:an55", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public string an55
            {
                get { return _an55; }
                set { if (value != _an55) { _an55 = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// Optional string of 1 to 6 chars. It is stored and compared as text, so "01" and "1"
            /// are different values for GetActions.
            /// </summary>
            protected string _poradi;
            [System.ComponentModel.DataAnnotations.MaxLength(6)]
            [System.Xml.Serialization.XmlAttribute(AttributeName="poradi")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="poradi")]
            [obvaRel.Util.FieldAttribute(Label="poradi", MinLength=1, MaxLength=6, Required=false, Optional=true, NodeUri="nclpmtvVetaType:poradi", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public string poradi
            {
                get { return _poradi; }
                set { if (value != _poradi) { _poradi = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// When present it must be exactly one char, per MaxLength(1) and MinLength=1.
            /// </summary>
            protected string _vaha;
            [System.ComponentModel.DataAnnotations.MaxLength(1)]
            [System.Xml.Serialization.XmlAttribute(AttributeName="vaha")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="vaha")]
            [obvaRel.Util.FieldAttribute(Label="vaha", MinLength=1, MaxLength=1, Required=false, Optional=true, NodeUri="nclpmtvVetaType:vaha", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public string vaha
            {
                get { return _vaha; }
                set { if (value != _vaha) { _vaha = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// Nullable Date with no XmlAttribute mark, unlike the string members. Serialize and
            /// Deserialize handle it by hand through XmlConvertAtomic and Date.Parse.
            /// </summary>
            protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;
            [System.Runtime.Serialization.DataMemberAttribute(Name="plati_od")]
            [obvaRel.Util.FieldAttribute(Label="plati_od", Required=false, Optional=true, NodeUri="nclpmtvVetaType:plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od
            {
                get { return _plati_od; }
                // The lifted != counts null-to-value and value-to-null as changes, and both raise
                // the event.
                set { if (value != _plati_od) { _plati_od = value; NotifyPropertyChanged(); } }
            }

            protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;
            [System.Runtime.Serialization.DataMemberAttribute(Name="plati_do")]
            [obvaRel.Util.FieldAttribute(Label="plati_do", Required=false, Optional=true, NodeUri="nclpmtvVetaType:plati_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_do
            {
                get { return _plati_do; }
                set { if (value != _plati_do) { _plati_do = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// Mandatory member of the second group, 1 to 8 chars.
            /// </summary>
            protected string _klico;
            [System.ComponentModel.DataAnnotations.MaxLength(8)]
            [System.Xml.Serialization.XmlAttribute(AttributeName="klico")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="klico")]
            [obvaRel.Util.FieldAttribute(Label="klico", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="nclpmtvVetaType:klico", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public string klico
            {
                get { return _klico; }
                set { if (value != _klico) { _klico = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// Optional, 1 to 8 chars.
            /// </summary>
            protected string _kodo;
            [System.ComponentModel.DataAnnotations.MaxLength(8)]
            [System.Xml.Serialization.XmlAttribute(AttributeName="kodo")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="kodo")]
            [obvaRel.Util.FieldAttribute(Label="kodo", MinLength=1, MaxLength=8, Required=false, Optional=true, NodeUri="nclpmtvVetaType:kodo", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public string kodo
            {
                get { return _kodo; }
                set { if (value != _kodo) { _kodo = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// Optional, 1 to 32 chars.
            /// </summary>
            protected string _n32o;
            [System.ComponentModel.DataAnnotations.MaxLength(32)]
            [System.Xml.Serialization.XmlAttribute(AttributeName="n32o")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="n32o")]
            [obvaRel.Util.FieldAttribute(Label="n32o", MinLength=1, MaxLength=32, Required=false, Optional=true, NodeUri="nclpmtvVetaType:n32o", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public string n32o
            {
                get { return _n32o; }
                set { if (value != _n32o) { _n32o = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// Optional, 1 to 55 chars.
            /// </summary>
            protected string _n55o;
            [System.ComponentModel.DataAnnotations.MaxLength(55)]
            [System.Xml.Serialization.XmlAttribute(AttributeName="n55o")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="n55o")]
            [obvaRel.Util.FieldAttribute(Label="n55o", MinLength=1, MaxLength=55, Required=false, Optional=true, NodeUri="nclpmtvVetaType:n55o", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public string n55o
            {
                get { return _n55o; }
                set { if (value != _n55o) { _n55o = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// Optional, 1 to 500 chars.
            /// </summary>
            protected string _nplnyo;
            [System.ComponentModel.DataAnnotations.MaxLength(500)]
            [System.Xml.Serialization.XmlAttribute(AttributeName="nplnyo")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="nplnyo")]
            [obvaRel.Util.FieldAttribute(Label="nplnyo", MinLength=1, MaxLength=500, Required=false, Optional=true, NodeUri="nclpmtvVetaType:nplnyo", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public string nplnyo
            {
                get { return _nplnyo; }
                set { if (value != _nplnyo) { _nplnyo = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// Optional, 1 to 55 chars.
            /// </summary>
            protected string _nsyno;
            [System.ComponentModel.DataAnnotations.MaxLength(55)]
            [System.Xml.Serialization.XmlAttribute(AttributeName="nsyno")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="nsyno")]
            [obvaRel.Util.FieldAttribute(Label="nsyno", MinLength=1, MaxLength=55, Required=false, Optional=true, NodeUri="nclpmtvVetaType:nsyno", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public string nsyno
            {
                get { return _nsyno; }
                set { if (value != _nsyno) { _nsyno = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// Optional, 1 to 32 chars.
            /// </summary>
            protected string _an32o;
            [System.ComponentModel.DataAnnotations.MaxLength(32)]
            [System.Xml.Serialization.XmlAttribute(AttributeName="an32o")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="an32o")]
            [obvaRel.Util.FieldAttribute(Label="an32o", MinLength=1, MaxLength=32, Required=false, Optional=true, NodeUri="nclpmtvVetaType:an32o", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public string an32o
            {
                get { return _an32o; }
                set { if (value != _an32o) { _an32o = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// Optional, 1 to 55 chars.
            /// </summary>
            protected string _an55o;
            [System.ComponentModel.DataAnnotations.MaxLength(55)]
            [System.Xml.Serialization.XmlAttribute(AttributeName="an55o")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="an55o")]
            [obvaRel.Util.FieldAttribute(Label="an55o", MinLength=1, MaxLength=55, Required=false, Optional=true, NodeUri="nclpmtvVetaType:an55o", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public string an55o
            {
                get { return _an55o; }
                set { if (value != _an55o) { _an55o = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// Optional text of 1 to 6 chars, stored as a string like poradi.
            /// </summary>
            protected string _poradio;
            [System.ComponentModel.DataAnnotations.MaxLength(6)]
            [System.Xml.Serialization.XmlAttribute(AttributeName="poradio")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="poradio")]
            [obvaRel.Util.FieldAttribute(Label="poradio", MinLength=1, MaxLength=6, Required=false, Optional=true, NodeUri="nclpmtvVetaType:poradio", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public string poradio
            {
                get { return _poradio; }
                set { if (value != _poradio) { _poradio = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// Optional, 1 to 8 chars.
            /// </summary>
            protected string _kodol;
            [System.ComponentModel.DataAnnotations.MaxLength(8)]
            [System.Xml.Serialization.XmlAttribute(AttributeName="kodol")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="kodol")]
            [obvaRel.Util.FieldAttribute(Label="kodol", MinLength=1, MaxLength=8, Required=false, Optional=true, NodeUri="nclpmtvVetaType:kodol", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public string kodol
            {
                get { return _kodol; }
                set { if (value != _kodol) { _kodol = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// Optional, 1 to 32 chars.
            /// </summary>
            protected string _n32ol;
            [System.ComponentModel.DataAnnotations.MaxLength(32)]
            [System.Xml.Serialization.XmlAttribute(AttributeName="n32ol")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="n32ol")]
            [obvaRel.Util.FieldAttribute(Label="n32ol", MinLength=1, MaxLength=32, Required=false, Optional=true, NodeUri="nclpmtvVetaType:n32ol", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public string n32ol
            {
                get { return _n32ol; }
                set { if (value != _n32ol) { _n32ol = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// Optional, 1 to 55 chars.
            /// </summary>
            protected string _n55ol;
            [System.ComponentModel.DataAnnotations.MaxLength(55)]
            [System.Xml.Serialization.XmlAttribute(AttributeName="n55ol")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="n55ol")]
            [obvaRel.Util.FieldAttribute(Label="n55ol", MinLength=1, MaxLength=55, Required=false, Optional=true, NodeUri="nclpmtvVetaType:n55ol", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public string n55ol
            {
                get { return _n55ol; }
                set { if (value != _n55ol) { _n55ol = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// Nullable BigInteger, so a missing attribute stays distinct from any number. The
            /// metadata bounds 1 to 3 match ValidateAktual.
            /// </summary>
            protected System.Nullable<System.Numerics.BigInteger> _aktual;
            [System.Runtime.Serialization.DataMemberAttribute(Name="aktual")]
            [obvaRel.Util.FieldAttribute(Label="aktual", MinInclusive=1d, MaxInclusive=3d, Required=true, Optional=false, NodeUri="nclpmtvVetaType:aktual", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public System.Nullable<System.Numerics.BigInteger> aktual
            {
                get { return _aktual; }
                set { if (value != _aktual) { _aktual = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// Optional date of the second group, handled like plati_od in every method.
            /// </summary>
            protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_odo;
            [System.Runtime.Serialization.DataMemberAttribute(Name="plati_odo")]
            [obvaRel.Util.FieldAttribute(Label="plati_odo", Required=false, Optional=true, NodeUri="nclpmtvVetaType:plati_odo", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_odo
            {
                get { return _plati_odo; }
                set { if (value != _plati_odo) { _plati_odo = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// Optional date, handled like plati_do.
            /// </summary>
            protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_doo;
            [System.Runtime.Serialization.DataMemberAttribute(Name="plati_doo")]
            [obvaRel.Util.FieldAttribute(Label="plati_doo", Required=false, Optional=true, NodeUri="nclpmtvVetaType:plati_doo", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
            public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_doo
            {
                get { return _plati_doo; }
                set { if (value != _plati_doo) { _plati_doo = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// Predek v grafu dokumentu
            /// </summary>
        	private object _parent;
            /// <summary>
            /// Exposes _parent through a plain get and set with no change notification. Serialize,
            /// Deserialize, GetActions and ToNode never touch it, so it is not part of the XML
            /// output or the diffs.
            /// </summary>
            [obvaRel.Util.FieldAttribute(Label=null, Required=true, Optional=false, NodeUri="nclpmtvVetaType:__Parent")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
            [System.Xml.Serialization.XmlIgnore()]
            [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            public object __Parent { get { return _parent; } set { _parent = value; } }

            /// <summary>
            /// Joins every member's text with ", ", dropping empty entries. Null strings become ""
            /// through ??, and "" plus a null nullable also gives "", so absent members leave no
            /// gap. With klic16 "A", klic "B" and aktual 2 the result is "A, B, 2". A member set to
            /// an empty string is dropped as well.
            /// </summary>
            public override string ToString()
            {
                var array = new string[] 
                    { 
                        klic16 ?? "", 
                        klic ?? "", 
                        kod ?? "", 
                        n32 ?? "", 
                        n55 ?? "", 
                        nplny ?? "", 
                        nsyn ?? "", 
                        an32 ?? "", 
                        an55 ?? "", 
                        poradi ?? "", 
                        vaha ?? "", 
                        "" + plati_od, 
                        "" + plati_do, 
                        klico ?? "", 
                        kodo ?? "", 
                        n32o ?? "", 
                        n55o ?? "", 
                        nplnyo ?? "", 
                        nsyno ?? "", 
                        an32o ?? "", 
                        an55o ?? "", 
                        poradio ?? "", 
                        kodol ?? "", 
                        n32ol ?? "", 
                        n55ol ?? "", 
                        "" + aktual, 
                        "" + plati_odo, 
                        "" + plati_doo
                    };
                // The filter runs before the join, so the separator never appears doubled or at
                // either end.
                return obvaRel.Util.LinqUtil.Join(array.Where(o=>o!=""), ", ");
            }

            /// <summary>
            /// Builds a tree node of named value children for display or mapping. ctx tracks
            /// objects already converted, and _n lets the caller supply the node to fill; both
            /// default to fresh instances when not given.
            /// </summary>
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null)
            {
                // A fresh context per top-level call means repeat detection covers only objects
                // converted within that call.
                if (ctx == null)
                    ctx = new obvaRel.Util.MappingContextBase();
                // A caller-supplied node keeps its own name; only a node created here is named
                // after the type.
                if (_n == null)
                    _n = new obvaRel.Xsd.Node() { Name = "nclpmtvVetaType"};
                obvaRel.Xsd.Node ret;
                // If this object was already mapped in the same context, its existing node's
                // children are copied into _n and returned, so an object reached twice is not
                // walked again.
                if (ctx.TryGetNode(this, out ret)) {
                    _n.AddChildrenFromTypeNode(ret);
                    return _n;
                }
                // Registers this object before its children are added, so any lookup for it during
                // the rest of the call already finds the node.
                ctx.AddNode(this, _n);
                // Mandatory members (klic16, klic, klico, aktual) are always added with MinOccurs
                // 1, even when null; then Value becomes "" and ValueObj stays null. Optional
                // members get a child only when set, with MinOccurs 0.
                _n.Add(new obvaRel.Xsd.Node() { Name = "klic16", Label="klic16", Value = klic16 ?? "", ValueObj = klic16, MinOccurs=1, MaxOccurs=1 });
                _n.Add(new obvaRel.Xsd.Node() { Name = "klic", Label="klic", Value = klic ?? "", ValueObj = klic, MinOccurs=1, MaxOccurs=1 });
                if (kod != null)
                    _n.Add(new obvaRel.Xsd.Node() { Name = "kod", Label="kod", Value = kod ?? "", ValueObj = kod, MinOccurs=0, MaxOccurs=1 });
                if (n32 != null)
                    _n.Add(new obvaRel.Xsd.Node() { Name = "n32", Label="n32", Value = n32 ?? "", ValueObj = n32, MinOccurs=0, MaxOccurs=1 });
                if (n55 != null)
                    _n.Add(new obvaRel.Xsd.Node() { Name = "n55", Label="n55", Value = n55 ?? "", ValueObj = n55, MinOccurs=0, MaxOccurs=1 });
                if (nplny != null)
                    _n.Add(new obvaRel.Xsd.Node() { Name = "nplny", Label="nplny", Value = nplny ?? "", ValueObj = nplny, MinOccurs=0, MaxOccurs=1 });
                if (nsyn != null)
                    _n.Add(new obvaRel.Xsd.Node() { Name = "nsyn", Label="nsyn", Value = nsyn ?? "", ValueObj = nsyn, MinOccurs=0, MaxOccurs=1 });
                if (an32 != null)
                    _n.Add(new obvaRel.Xsd.Node() { Name = "an32", Label="an32", Value = an32 ?? "", ValueObj = an32, MinOccurs=0, MaxOccurs=1 });
                if (an55 != null)
                    _n.Add(new obvaRel.Xsd.Node() { Name = "an55", Label="an55", Value = an55 ?? "", ValueObj = an55, MinOccurs=0, MaxOccurs=1 });
                if (poradi != null)
                    _n.Add(new obvaRel.Xsd.Node() { Name = "poradi", Label="poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs=0, MaxOccurs=1 });
                if (vaha != null)
                    _n.Add(new obvaRel.Xsd.Node() { Name = "vaha", Label="vaha", Value = vaha ?? "", ValueObj = vaha, MinOccurs=0, MaxOccurs=1 });
                // Dates and aktual get Value through string concatenation, which uses their
                // ToString, while ValueObj keeps the typed value.
                if (plati_od != null)
                    _n.Add(new obvaRel.Xsd.Node() { Name = "plati_od", Label="plati_od", Value = "" + plati_od, ValueObj = plati_od, MinOccurs=0, MaxOccurs=1 });
                if (plati_do != null)
                    _n.Add(new obvaRel.Xsd.Node() { Name = "plati_do", Label="plati_do", Value = "" + plati_do, ValueObj = plati_do, MinOccurs=0, MaxOccurs=1 });
                _n.Add(new obvaRel.Xsd.Node() { Name = "klico", Label="klico", Value = klico ?? "", ValueObj = klico, MinOccurs=1, MaxOccurs=1 });
                if (kodo != null)
                    _n.Add(new obvaRel.Xsd.Node() { Name = "kodo", Label="kodo", Value = kodo ?? "", ValueObj = kodo, MinOccurs=0, MaxOccurs=1 });
                if (n32o != null)
                    _n.Add(new obvaRel.Xsd.Node() { Name = "n32o", Label="n32o", Value = n32o ?? "", ValueObj = n32o, MinOccurs=0, MaxOccurs=1 });
                if (n55o != null)
                    _n.Add(new obvaRel.Xsd.Node() { Name = "n55o", Label="n55o", Value = n55o ?? "", ValueObj = n55o, MinOccurs=0, MaxOccurs=1 });
                if (nplnyo != null)
                    _n.Add(new obvaRel.Xsd.Node() { Name = "nplnyo", Label="nplnyo", Value = nplnyo ?? "", ValueObj = nplnyo, MinOccurs=0, MaxOccurs=1 });
                if (nsyno != null)
                    _n.Add(new obvaRel.Xsd.Node() { Name = "nsyno", Label="nsyno", Value = nsyno ?? "", ValueObj = nsyno, MinOccurs=0, MaxOccurs=1 });
                if (an32o != null)
                    _n.Add(new obvaRel.Xsd.Node() { Name = "an32o", Label="an32o", Value = an32o ?? "", ValueObj = an32o, MinOccurs=0, MaxOccurs=1 });
                if (an55o != null)
                    _n.Add(new obvaRel.Xsd.Node() { Name = "an55o", Label="an55o", Value = an55o ?? "", ValueObj = an55o, MinOccurs=0, MaxOccurs=1 });
                if (poradio != null)
                    _n.Add(new obvaRel.Xsd.Node() { Name = "poradio", Label="poradio", Value = poradio ?? "", ValueObj = poradio, MinOccurs=0, MaxOccurs=1 });
                if (kodol != null)
                    _n.Add(new obvaRel.Xsd.Node() { Name = "kodol", Label="kodol", Value = kodol ?? "", ValueObj = kodol, MinOccurs=0, MaxOccurs=1 });
                if (n32ol != null)
                    _n.Add(new obvaRel.Xsd.Node() { Name = "n32ol", Label="n32ol", Value = n32ol ?? "", ValueObj = n32ol, MinOccurs=0, MaxOccurs=1 });
                if (n55ol != null)
                    _n.Add(new obvaRel.Xsd.Node() { Name = "n55ol", Label="n55ol", Value = n55ol ?? "", ValueObj = n55ol, MinOccurs=0, MaxOccurs=1 });
                // aktual is added even when null, and "" plus a null nullable gives an empty
                // Value.
                _n.Add(new obvaRel.Xsd.Node() { Name = "aktual", Label="aktual", Value = "" + aktual, ValueObj = aktual, MinOccurs=1, MaxOccurs=1 });
                if (plati_odo != null)
                    _n.Add(new obvaRel.Xsd.Node() { Name = "plati_odo", Label="plati_odo", Value = "" + plati_odo, ValueObj = plati_odo, MinOccurs=0, MaxOccurs=1 });
                if (plati_doo != null)
                    _n.Add(new obvaRel.Xsd.Node() { Name = "plati_doo", Label="plati_doo", Value = "" + plati_doo, ValueObj = plati_doo, MinOccurs=0, MaxOccurs=1 });
                // The node keeps a reference back to this object itself, so later changes to the
                // object are visible through ValueObj.
                _n.ValueObj = this;
                return _n;
            }
        }

    #pragma warning restore 1591
}
