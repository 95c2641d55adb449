/*
 * Holds up to seventeen optional values (twelve BigInteger?, three decimal? and two string) and
 * moves them between XML attributes, schema checks, versioned change actions and a generic Node
 * tree. Deserialize reads attributes into a fresh instance through ParseState, Serialize writes
 * them back in the same order, and Validate checks each non-null value against digit counts,
 * ranges or allowed strings, recording results in a ValidationContext. GetActions compares two
 * instances field by field and emits update actions, while ProcessDocumentAction applies one such
 * action back onto a property. Every property setter stores and notifies only when the value
 * really changes, so copying, parsing and applying actions all raise PropertyChanged through the
 * same path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Numerics;

using obvaRel.Util;
using obvaRel.Xsd;
using _0 = obvaRel.Xsd.AtomicTypes;
using _1 = obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki
{
    // Typový výkon invazivní a nvazivní metody v oblasti Cor (talony DS-01, DS-02)
    // C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd(1057,6)
    [DataContract(Name = "tmvrdiagType", Namespace = tmvrdiagType.Namespace)]
    [global::obvaRel.Util.FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrdiagType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    public class tmvrdiagType: INativeSerializable, IValidatable, IVersioned<tmvrdiagType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Raised from NotifyPropertyChanged, which the property setters call only after they have
        /// stored a value that differs from the old one; assigning an equal value raises nothing.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
                          /// <summary>
                          /// Handlers run inside a try so that an exception thrown by one
                          /// subscriber is written to the trace output instead of escaping from the
                          /// property setter that triggered it; the value has already been stored
                          /// by then and is not rolled back.
                          /// </summary>
                          protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
                          {
                              try {
                                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                            }
                              catch(Exception e) {
                                System.Diagnostics.Trace.WriteLine(e.ToString());
                            }
                              // NotifyListener sits outside the try, so it runs even when a
                              // PropertyChanged handler threw, and it runs after the handlers; an
                              // exception from it reaches the caller of the setter.
                              this.NotifyListener(new PropertyChangedEventArgs(propertyName));
                          }
                  

        /// <summary>
        /// Runs InitDefaults; Deserialize and Clone both build their instances through this
        /// constructor, so defaults set there apply to any field the XML or the source object does
        /// not overwrite.
        /// </summary>
        public tmvrdiagType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Passing false leaves every field null, which GetActions relies on to build a blank
        /// baseline that differs from this object in exactly its non-null fields.
        /// </summary>
        public tmvrdiagType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Empty here, so a new instance starts with all seventeen values null; a derived override
        /// changes the starting state for both the default constructor and, through it, Deserialize
        /// and Clone.
        /// </summary>
        public virtual void InitDefaults() {
        }

        /// <summary>
        /// Writes attributes only, into whatever element the writer currently has open, so the
        /// caller must write the start tag first and close it afterwards, as SerializeAsElement
        /// does. Integer fields go through XmlConvertAtomic.ToString, while decimal and string
        /// fields are handed to WriteAttribute as they are. Every attribute is written with an
        /// empty namespace, which is the namespace Deserialize later looks each one up under.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            // postiz_tepen
            xw.WriteAttribute(_0.XmlConvertAtomic.ToString(this.postiz_tepen), "postiz_tepen", "");
            // postiz_kmene
            xw.WriteAttribute(this.postiz_kmene, "postiz_kmene", "");
            // vada_mi
            xw.WriteAttribute(_0.XmlConvertAtomic.ToString(this.vada_mi), "vada_mi", "");
            // gradient_mi
            xw.WriteAttribute(_0.XmlConvertAtomic.ToString(this.gradient_mi), "gradient_mi", "");
            // mva
            xw.WriteAttribute(this.mva, "mva", "");
            // mva_mereno
            xw.WriteAttribute(_0.XmlConvertAtomic.ToString(this.mva_mereno), "mva_mereno", "");
            // regur_mi
            xw.WriteAttribute(_0.XmlConvertAtomic.ToString(this.regur_mi), "regur_mi", "");
            // eroa
            xw.WriteAttribute(this.eroa, "eroa", "");
            // vena_contracta
            xw.WriteAttribute(this.vena_contracta, "vena_contracta", "");
            // regur_tr
            xw.WriteAttribute(_0.XmlConvertAtomic.ToString(this.regur_tr), "regur_tr", "");
            // gradient_ao
            xw.WriteAttribute(_0.XmlConvertAtomic.ToString(this.gradient_ao), "gradient_ao", "");
            // regur_ao
            xw.WriteAttribute(_0.XmlConvertAtomic.ToString(this.regur_ao), "regur_ao", "");
            // ef
            xw.WriteAttribute(_0.XmlConvertAtomic.ToString(this.ef), "ef", "");
            // diast_lv
            xw.WriteAttribute(_0.XmlConvertAtomic.ToString(this.diast_lv), "diast_lv", "");
            // syst_lv
            xw.WriteAttribute(_0.XmlConvertAtomic.ToString(this.syst_lv), "syst_lv", "");
            // syst_pa
            xw.WriteAttribute(_0.XmlConvertAtomic.ToString(this.syst_pa), "syst_pa", "");
            // syst_pa_mereno
            xw.WriteAttribute(this.syst_pa_mereno, "syst_pa_mereno", "");
        }

        /// <summary>
        /// Wraps the attributes in an element named tmvrdiagType in the Namespace constant,
        /// producing a self-contained element that Deserialize can read back.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("tmvrdiagType", tmvrdiagType.Namespace);
            Serialize(xw);
            xw.WriteEndElement();
        }

                      /// <summary>
                      /// Expects the reader on the start tag of the element and leaves it just past
                      /// that element, returning a new instance. Problems this method finds itself,
                      /// such as unknown attributes or unexpected content, are recorded with
                      /// AddException and reading goes on, so one stray attribute does not lose the
                      /// values of the others.
                      /// </summary>
                      public static tmvrdiagType Deserialize(XmlReaderEx xr)
              {
                  // The lambdas given to Try capture this holder, so the reader and the object
                  // under construction are shared between them and the surrounding code.
                  var all = new ParseState(){ xr=xr};
                  if(all.xr.MoveToFirstAttribute()) {
                      // Keys are namespace plus colon plus local name; the set entries start with
                      // a colon because the expected attributes carry no namespace. An unqualified
                      // ef gives ":ef" and passes, while ef in namespace urn:x gives "urn:x:ef"
                      // and is reported. Namespace declarations and schema-instance attributes are
                      // skipped.
                      var expValues = new HashSet<string>(){ ":postiz_tepen", ":postiz_kmene", ":vada_mi", ":gradient_mi", ":mva", ":mva_mereno", ":regur_mi", ":eroa", ":vena_contracta", ":regur_tr", ":gradient_ao", ":regur_ao", ":ef", ":diast_lv", ":syst_lv", ":syst_pa", ":syst_pa_mereno" };
                      do {
                          if(all.xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && all.xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" && !expValues.Contains(all.xr.NamespaceURI+":"+all.xr.LocalName)) {
                              // Only recorded; the unknown attribute is never read into any field,
                              // and the loop continues with the next attribute.
                              all.xr.AddException(new UnexpectedAttributeException(all.xr){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1057});
                          }
                      } while(all.xr.MoveToNextAttribute());
                  }
                  // Created only after the attribute scan, through the default constructor, so
                  // InitDefaults has run before any attribute value is assigned.
                  all.o = new tmvrdiagType();
                  // MoveToAttribute looks the name up with an empty namespace; when the attribute
                  // is absent the property keeps its initial value. Integer text is turned into a
                  // BigInteger by TypeParser.ParseBigInteger, and the number passed to Try is a
                  // schema location, not a value limit.
                  if(all.xr.MoveToAttribute("postiz_tepen","")) all.xr.Try(()=>all.o.postiz_tepen = TypeParser.ParseBigInteger(all.xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",1058);
                  // String attributes are stored as read; whether the text is "0" or "1" is
                  // checked only later by ValidatePostiz_kmene, not here.
                  if(all.xr.MoveToAttribute("postiz_kmene","")) all.xr.Try(()=>all.o.postiz_kmene = all.xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",1063);
                  if(all.xr.MoveToAttribute("vada_mi","")) all.xr.Try(()=>all.o.vada_mi = TypeParser.ParseBigInteger(all.xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",1068);
                  if(all.xr.MoveToAttribute("gradient_mi","")) all.xr.Try(()=>all.o.gradient_mi = TypeParser.ParseBigInteger(all.xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",1073);
                  // XmlConvert.ToDecimal parses with invariant XML rules, so "1.5" is accepted
                  // whatever the current culture, while "1,5" is not. The scale written in the
                  // text is kept, so "1.50" is stored with two fractional digits.
                  if(all.xr.MoveToAttribute("mva","")) all.xr.Try(()=>all.o.mva = XmlConvert.ToDecimal(all.xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",1078);
                  if(all.xr.MoveToAttribute("mva_mereno","")) all.xr.Try(()=>all.o.mva_mereno = TypeParser.ParseBigInteger(all.xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",1083);
                  if(all.xr.MoveToAttribute("regur_mi","")) all.xr.Try(()=>all.o.regur_mi = TypeParser.ParseBigInteger(all.xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",1088);
                  if(all.xr.MoveToAttribute("eroa","")) all.xr.Try(()=>all.o.eroa = XmlConvert.ToDecimal(all.xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",1093);
                  if(all.xr.MoveToAttribute("vena_contracta","")) all.xr.Try(()=>all.o.vena_contracta = XmlConvert.ToDecimal(all.xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",1098);
                  if(all.xr.MoveToAttribute("regur_tr","")) all.xr.Try(()=>all.o.regur_tr = TypeParser.ParseBigInteger(all.xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",1103);
                  if(all.xr.MoveToAttribute("gradient_ao","")) all.xr.Try(()=>all.o.gradient_ao = TypeParser.ParseBigInteger(all.xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",1108);
                  if(all.xr.MoveToAttribute("regur_ao","")) all.xr.Try(()=>all.o.regur_ao = TypeParser.ParseBigInteger(all.xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",1113);
                  if(all.xr.MoveToAttribute("ef","")) all.xr.Try(()=>all.o.ef = TypeParser.ParseBigInteger(all.xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",1118);
                  if(all.xr.MoveToAttribute("diast_lv","")) all.xr.Try(()=>all.o.diast_lv = TypeParser.ParseBigInteger(all.xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",1123);
                  if(all.xr.MoveToAttribute("syst_lv","")) all.xr.Try(()=>all.o.syst_lv = TypeParser.ParseBigInteger(all.xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",1128);
                  if(all.xr.MoveToAttribute("syst_pa","")) all.xr.Try(()=>all.o.syst_pa = TypeParser.ParseBigInteger(all.xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",1133);
                  if(all.xr.MoveToAttribute("syst_pa_mereno","")) all.xr.Try(()=>all.o.syst_pa_mereno = all.xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",1138);
                  // IsEmptyElement and Depth below must be taken from the element node, not from
                  // the last attribute that MoveToAttribute left the reader on.
                  all.xr.MoveToElement(); // Moves the reader back to the element node.
                  // This type has no child content in the shown code, so a non-empty element is
                  // expected to hold nothing between its start and end tags.
                  if(!all.xr.IsEmptyElement) {
                      // The end tag of an element has the same depth as its start tag, which is
                      // what the skip loop below waits for.
                      var parentDepth = all.xr.Depth;
                      all.xr.ObjectParsingStart(all.o);
                      // Moves to the first node inside the element; for a start tag followed
                      // directly by its end tag this is already the end tag.
                      all.xr.Read();
                      
                      // Any other node, such as a child element or text, is reported once, and the
                      // loop then reads past everything deeper. For a start tag at depth 1 holding
                      // two empty children, the reads land on the children at depth 2 and stop on
                      // the end tag at depth 1.
                      if(all.xr.NodeType!=XmlNodeType.EndElement) {
                          all.xr.AddException(new UnexpectedNodeException(all.xr){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1057});
                          while(all.xr.Read() && all.xr.Depth!=parentDepth) ;
                      }
                  }
                  else all.xr.ObjectParsingStart(all.o);
                  // Steps past the end tag or the self-closing element, leaving the reader on the
                  // next node for the caller.
                  all.xr.Read();
                  // Called only after every attribute has been assigned, so anything reacting to
                  // the end of parsing sees the complete object.
                  all.xr.ObjectParsingEnd(all.o);
                  return all.o;
              }

              /// <summary>
              /// Checks without moving the reader: true only when it sits on an element node with
              /// exactly this local name and namespace; on attributes, text or end tags it is
              /// false.
              /// </summary>
              public static bool CanDeserialize(XmlReaderEx xr, string localName,string ns)
              {
                  return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==XmlNodeType.Element;
              }

        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
        {
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidatePostiz_tepen(ctx,path);
            ValidatePostiz_kmene(ctx,path);
            ValidateVada_mi(ctx,path);
            ValidateGradient_mi(ctx,path);
            ValidateMva(ctx,path);
            ValidateMva_mereno(ctx,path);
            ValidateRegur_mi(ctx,path);
            ValidateEroa(ctx,path);
            ValidateVena_contracta(ctx,path);
            ValidateRegur_tr(ctx,path);
            ValidateGradient_ao(ctx,path);
            ValidateRegur_ao(ctx,path);
            ValidateEf(ctx,path);
            ValidateDiast_lv(ctx,path);
            ValidateSyst_lv(ctx,path);
            ValidateSyst_pa(ctx,path);
            ValidateSyst_pa_mereno(ctx,path);
            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// TotalDigits is checked by deleting every non-digit character from the text form and
        /// counting what remains. For -5 the text "-5" leaves "5", one digit, which passes; for 100
        /// three digits remain and a violation with the count 3 is recorded. Null values are
        /// skipped because the attribute is optional.
        /// </summary>
        public void ValidatePostiz_tepen(ValidationContext ctx, string path=null)
        {
            if(postiz_tepen!=null) {
                if(Regex.Replace(postiz_tepen.ToString(), @"\D", string.Empty).Length>2)ctx.AddViolation(new SchemaViolation(path+"[@postiz_tepen]", "TotalDigits", "2", Regex.Replace(postiz_tepen.ToString(), @"\D", string.Empty).Length, postiz_tepen){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1058});
            }
        }

        /// <summary>
        /// Only the exact strings "0" and "1" pass; "01", " 1" or an empty string each produce an
        /// Enumeration violation that carries the rejected text.
        /// </summary>
        public void ValidatePostiz_kmene(ValidationContext ctx, string path=null)
        {
            if(postiz_kmene!=null) {
                var __enumValues = new []{"0", "1"};
                if(!__enumValues.Contains(postiz_kmene??"")) ctx.AddViolation(new SchemaViolation(path+"[@postiz_kmene]", "Enumeration", "new []{\"0\", \"1\"}", postiz_kmene, postiz_kmene){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1063});
            }
        }

        /// <summary>
        /// Same two-digit limit as ValidatePostiz_tepen, so values from -99 to 99 pass and 100
        /// fails.
        /// </summary>
        public void ValidateVada_mi(ValidationContext ctx, string path=null)
        {
            if(vada_mi!=null) {
                if(Regex.Replace(vada_mi.ToString(), @"\D", string.Empty).Length>2)ctx.AddViolation(new SchemaViolation(path+"[@vada_mi]", "TotalDigits", "2", Regex.Replace(vada_mi.ToString(), @"\D", string.Empty).Length, vada_mi){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1068});
            }
        }

        /// <summary>
        /// Inclusive range 0 to 999: both ends pass, -1 and 1000 each produce one violation, and
        /// because the two checks are separate a value can never trigger both.
        /// </summary>
        public void ValidateGradient_mi(ValidationContext ctx, string path=null)
        {
            if(gradient_mi!=null) {
                if(!(gradient_mi>=new BigInteger(0))) ctx.AddViolation(new SchemaViolation(path+"[@gradient_mi]", "MinInclusive", "0", gradient_mi, gradient_mi){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1073});
                if(!(gradient_mi<=new BigInteger(999))) ctx.AddViolation(new SchemaViolation(path+"[@gradient_mi]", "MaxInclusive", "999", gradient_mi, gradient_mi){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1073});
            }
        }

        /// <summary>
        /// The four checks are independent, so one value can collect several violations: 123.456
        /// counts six digits (over 4), three fractional digits (over 2) and is not below 100. The
        /// digit count includes the stored scale, so 99.990, which keeps three fractional digits
        /// from its source text, counts five digits and fails TotalDigits although 99.99 would
        /// pass.
        /// </summary>
        public void ValidateMva(ValidationContext ctx, string path=null)
        {
            if(mva!=null) {
                if(Regex.Replace(mva.ToString(), @"\D", string.Empty).Length>4)ctx.AddViolation(new SchemaViolation(path+"[@mva]", "TotalDigits", "4", Regex.Replace(mva.ToString(), @"\D", string.Empty).Length, mva){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1078});
                if(TypeUtil.GetFractionalDigits(mva)>2) ctx.AddViolation(new SchemaViolation(path+"[@mva]", "FractionDigits", "2", TypeUtil.GetFractionalDigits(mva), mva){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1078});
                // Both bounds are exclusive: 100 and -100 themselves are rejected, while 99.99 and
                // -99.99 pass.
                if(!(mva<new decimal(100))) ctx.AddViolation(new SchemaViolation(path+"[@mva]", "MaxExclusive", "100", mva, mva){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1078});
                if(!(mva>new decimal(-100))) ctx.AddViolation(new SchemaViolation(path+"[@mva]", "MinExclusive", "-100", mva, mva){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1078});
            }
        }

        /// <summary>
        /// Two-digit limit as in ValidatePostiz_tepen; the sign is not counted, so -12 passes.
        /// </summary>
        public void ValidateMva_mereno(ValidationContext ctx, string path=null)
        {
            if(mva_mereno!=null) {
                if(Regex.Replace(mva_mereno.ToString(), @"\D", string.Empty).Length>2)ctx.AddViolation(new SchemaViolation(path+"[@mva_mereno]", "TotalDigits", "2", Regex.Replace(mva_mereno.ToString(), @"\D", string.Empty).Length, mva_mereno){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1083});
            }
        }

        /// <summary>
        /// Same two-digit rule; 7 and 42 pass, 123 reports a count of 3.
        /// </summary>
        public void ValidateRegur_mi(ValidationContext ctx, string path=null)
        {
            if(regur_mi!=null) {
                if(Regex.Replace(regur_mi.ToString(), @"\D", string.Empty).Length>2)ctx.AddViolation(new SchemaViolation(path+"[@regur_mi]", "TotalDigits", "2", Regex.Replace(regur_mi.ToString(), @"\D", string.Empty).Length, regur_mi){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1088});
            }
        }

        /// <summary>
        /// Same four checks as ValidateMva, with the same exclusive bounds of -100 and 100 and at
        /// most two fractional digits.
        /// </summary>
        public void ValidateEroa(ValidationContext ctx, string path=null)
        {
            if(eroa!=null) {
                if(Regex.Replace(eroa.ToString(), @"\D", string.Empty).Length>4)ctx.AddViolation(new SchemaViolation(path+"[@eroa]", "TotalDigits", "4", Regex.Replace(eroa.ToString(), @"\D", string.Empty).Length, eroa){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1093});
                if(TypeUtil.GetFractionalDigits(eroa)>2) ctx.AddViolation(new SchemaViolation(path+"[@eroa]", "FractionDigits", "2", TypeUtil.GetFractionalDigits(eroa), eroa){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1093});
                if(!(eroa<new decimal(100))) ctx.AddViolation(new SchemaViolation(path+"[@eroa]", "MaxExclusive", "100", eroa, eroa){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1093});
                if(!(eroa>new decimal(-100))) ctx.AddViolation(new SchemaViolation(path+"[@eroa]", "MinExclusive", "-100", eroa, eroa){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1093});
            }
        }

        /// <summary>
        /// Same four checks as ValidateMva; a value read from "12.5" counts three digits and one
        /// fractional digit and passes all of them.
        /// </summary>
        public void ValidateVena_contracta(ValidationContext ctx, string path=null)
        {
            if(vena_contracta!=null) {
                if(Regex.Replace(vena_contracta.ToString(), @"\D", string.Empty).Length>4)ctx.AddViolation(new SchemaViolation(path+"[@vena_contracta]", "TotalDigits", "4", Regex.Replace(vena_contracta.ToString(), @"\D", string.Empty).Length, vena_contracta){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1098});
                if(TypeUtil.GetFractionalDigits(vena_contracta)>2) ctx.AddViolation(new SchemaViolation(path+"[@vena_contracta]", "FractionDigits", "2", TypeUtil.GetFractionalDigits(vena_contracta), vena_contracta){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1098});
                if(!(vena_contracta<new decimal(100))) ctx.AddViolation(new SchemaViolation(path+"[@vena_contracta]", "MaxExclusive", "100", vena_contracta, vena_contracta){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1098});
                if(!(vena_contracta>new decimal(-100))) ctx.AddViolation(new SchemaViolation(path+"[@vena_contracta]", "MinExclusive", "-100", vena_contracta, vena_contracta){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1098});
            }
        }

        /// <summary>
        /// Same two-digit rule as the other coded integer fields.
        /// </summary>
        public void ValidateRegur_tr(ValidationContext ctx, string path=null)
        {
            if(regur_tr!=null) {
                if(Regex.Replace(regur_tr.ToString(), @"\D", string.Empty).Length>2)ctx.AddViolation(new SchemaViolation(path+"[@regur_tr]", "TotalDigits", "2", Regex.Replace(regur_tr.ToString(), @"\D", string.Empty).Length, regur_tr){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1103});
            }
        }

        /// <summary>
        /// Inclusive range 0 to 999, identical in shape to ValidateGradient_mi.
        /// </summary>
        public void ValidateGradient_ao(ValidationContext ctx, string path=null)
        {
            if(gradient_ao!=null) {
                if(!(gradient_ao>=new BigInteger(0))) ctx.AddViolation(new SchemaViolation(path+"[@gradient_ao]", "MinInclusive", "0", gradient_ao, gradient_ao){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1108});
                if(!(gradient_ao<=new BigInteger(999))) ctx.AddViolation(new SchemaViolation(path+"[@gradient_ao]", "MaxInclusive", "999", gradient_ao, gradient_ao){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1108});
            }
        }

        /// <summary>
        /// Same two-digit rule as the other coded integer fields.
        /// </summary>
        public void ValidateRegur_ao(ValidationContext ctx, string path=null)
        {
            if(regur_ao!=null) {
                if(Regex.Replace(regur_ao.ToString(), @"\D", string.Empty).Length>2)ctx.AddViolation(new SchemaViolation(path+"[@regur_ao]", "TotalDigits", "2", Regex.Replace(regur_ao.ToString(), @"\D", string.Empty).Length, regur_ao){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1113});
            }
        }

        /// <summary>
        /// Inclusive range 0 to 100: 0 and 100 pass, 101 reports MaxInclusive and -1 reports
        /// MinInclusive.
        /// </summary>
        public void ValidateEf(ValidationContext ctx, string path=null)
        {
            if(ef!=null) {
                if(!(ef>=new BigInteger(0))) ctx.AddViolation(new SchemaViolation(path+"[@ef]", "MinInclusive", "0", ef, ef){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1118});
                if(!(ef<=new BigInteger(100))) ctx.AddViolation(new SchemaViolation(path+"[@ef]", "MaxInclusive", "100", ef, ef){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1118});
            }
        }

        /// <summary>
        /// Inclusive range 0 to 999.
        /// </summary>
        public void ValidateDiast_lv(ValidationContext ctx, string path=null)
        {
            if(diast_lv!=null) {
                if(!(diast_lv>=new BigInteger(0))) ctx.AddViolation(new SchemaViolation(path+"[@diast_lv]", "MinInclusive", "0", diast_lv, diast_lv){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1123});
                if(!(diast_lv<=new BigInteger(999))) ctx.AddViolation(new SchemaViolation(path+"[@diast_lv]", "MaxInclusive", "999", diast_lv, diast_lv){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1123});
            }
        }

        /// <summary>
        /// Inclusive range 0 to 999.
        /// </summary>
        public void ValidateSyst_lv(ValidationContext ctx, string path=null)
        {
            if(syst_lv!=null) {
                if(!(syst_lv>=new BigInteger(0))) ctx.AddViolation(new SchemaViolation(path+"[@syst_lv]", "MinInclusive", "0", syst_lv, syst_lv){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1128});
                if(!(syst_lv<=new BigInteger(999))) ctx.AddViolation(new SchemaViolation(path+"[@syst_lv]", "MaxInclusive", "999", syst_lv, syst_lv){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1128});
            }
        }

        /// <summary>
        /// Inclusive range 0 to 999.
        /// </summary>
        public void ValidateSyst_pa(ValidationContext ctx, string path=null)
        {
            if(syst_pa!=null) {
                if(!(syst_pa>=new BigInteger(0))) ctx.AddViolation(new SchemaViolation(path+"[@syst_pa]", "MinInclusive", "0", syst_pa, syst_pa){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1133});
                if(!(syst_pa<=new BigInteger(999))) ctx.AddViolation(new SchemaViolation(path+"[@syst_pa]", "MaxInclusive", "999", syst_pa, syst_pa){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1133});
            }
        }

        /// <summary>
        /// Only the exact strings "1" and "2" pass; any other text, including "0", is reported as
        /// an Enumeration violation.
        /// </summary>
        public void ValidateSyst_pa_mereno(ValidationContext ctx, string path=null)
        {
            if(syst_pa_mereno!=null) {
                var __enumValues = new []{"1", "2"};
                if(!__enumValues.Contains(syst_pa_mereno??"")) ctx.AddViolation(new SchemaViolation(path+"[@syst_pa_mereno]", "Enumeration", "new []{\"1\", \"2\"}", syst_pa_mereno, syst_pa_mereno){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=1138});
            }
        }
        /// <summary>
        /// XML namespace defining the element
        /// </summary>
        public const string Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki";



        #region Атрибуты
                      /// <summary>
                      /// Excluded from database mapping and from XmlSerializer, and Serialize,
                      /// CopyToAtomic, GetActions and ToNode never touch it, so a clone starts with
                      /// Block null.
                      /// </summary>
                      [NotMapped]
              [global::System.Xml.Serialization.XmlIgnore]
                      public _1.BlockType Block { get; set; }

                      /// <summary>
                      /// Created on first read, so the getter never returns null; having no setter,
                      /// callers change the returned instance in place. It is not copied by
                      /// CopyToAtomic, so a clone gets its own fresh instance.
                      /// </summary>
                      [NotMapped]
              [global::System.Xml.Serialization.XmlIgnore]
              public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
              {
                  get{ return _AccessControl ?? (_AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
              }

              /// <summary>
              /// Stays null until the AccessControl getter first runs.
              /// </summary>
              private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
                          /// <summary>
                          /// Same lazy pattern as AccessControl but with its own backing field, so
                          /// the two properties never return the same instance.
                          /// </summary>
                          [NotMapped]
              [global::System.Xml.Serialization.XmlIgnore]
              public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
              {
                  get{ return _AccessControlPrev ?? (_AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
              }

              private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
              /// <summary>
              /// Execute the action on the version, which can be serialized later as XML
              /// </summary>
              /// <param name="action">Action to be processed</param>
              public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
              {
                  // A null Path becomes the empty string, which matches no case, so the action is
                  // ignored; any unknown path is ignored the same way, without an error.
                  var s = action.Path??"";
                  switch(s)
                  {
                      case "postiz_tepen":
                          // For every known path, action.Value and its _choice_0 must be set, or
                          // the access throws NullReferenceException. Integer fields take
                          // IntegerValue, and assigning through the property raises
                          // PropertyChanged only if the value changes.
                          postiz_tepen = action.Value._choice_0.IntegerValue;
                          break;
                      case "postiz_kmene":
                          // String fields take StringValue unchecked; a value outside "0" or "1"
                          // is stored and only shows up when Validate runs.
                          postiz_kmene = action.Value._choice_0.StringValue;
                          break;
                      case "vada_mi":
                          vada_mi = action.Value._choice_0.IntegerValue;
                          break;
                      case "gradient_mi":
                          gradient_mi = action.Value._choice_0.IntegerValue;
                          break;
                      case "mva":
                          // Decimal fields take DecimalValue; as with the setter, a value equal to
                          // the current one but with different scale, such as 2.50 over 2.5,
                          // leaves the stored value and its scale unchanged.
                          mva = action.Value._choice_0.DecimalValue;
                          break;
                      case "mva_mereno":
                          mva_mereno = action.Value._choice_0.IntegerValue;
                          break;
                      case "regur_mi":
                          regur_mi = action.Value._choice_0.IntegerValue;
                          break;
                      case "eroa":
                          eroa = action.Value._choice_0.DecimalValue;
                          break;
                      case "vena_contracta":
                          vena_contracta = action.Value._choice_0.DecimalValue;
                          break;
                      case "regur_tr":
                          regur_tr = action.Value._choice_0.IntegerValue;
                          break;
                      case "gradient_ao":
                          gradient_ao = action.Value._choice_0.IntegerValue;
                          break;
                      case "regur_ao":
                          regur_ao = action.Value._choice_0.IntegerValue;
                          break;
                      case "ef":
                          ef = action.Value._choice_0.IntegerValue;
                          break;
                      case "diast_lv":
                          diast_lv = action.Value._choice_0.IntegerValue;
                          break;
                      case "syst_lv":
                          syst_lv = action.Value._choice_0.IntegerValue;
                          break;
                      case "syst_pa":
                          syst_pa = action.Value._choice_0.IntegerValue;
                          break;
                      case "syst_pa_mereno":
                          syst_pa_mereno = action.Value._choice_0.StringValue;
                          break;
                  }
              }

              /// <summary>
              /// Casts the argument; null passes through and leads to the create branch below,
              /// while an object of any other type throws InvalidCastException.
              /// </summary>
              public List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) 
              {
                  return GetActions(ctx,(tmvrdiagType)newVersion);
              }

              /// <summary>
              /// Treats this object as the old version and newVersion as the new one, returning one
              /// update action per differing field, in field declaration order, each carrying the
              /// old and new value.
              /// </summary>
              public List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, tmvrdiagType newVersion)
              {
                  var actions = new List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
                  var myVersion = this;
                  // A null new version means this whole object is being created: a create action
                  // comes first, followed by updates that describe every value it holds.
                  if(newVersion == null) {
                      // Built without InitDefaults so every field is null; diffing it against this
                      // yields an update exactly for each non-null field. With only ef set to 60,
                      // the result is the create action plus a single update of ef from null to
                      // 60.
                      myVersion = new tmvrdiagType(false);
                      newVersion = this;
                      actions.AddCreateAction(this);
                      // Recurses once only, because newVersion is now non-null and the create
                      // branch cannot be taken again.
                      actions.AddRange(myVersion.GetActions(ctx,newVersion));
                      return actions;
                  }
                  // Comparison on nullable values: two nulls are equal and produce nothing, while
                  // null against a value, in either direction, produces an update.
                  if(myVersion.postiz_tepen!=newVersion.postiz_tepen) actions.AddUpdate("postiz_tepen", myVersion.postiz_tepen, newVersion.postiz_tepen);
                  if(myVersion.postiz_kmene!=newVersion.postiz_kmene) actions.AddUpdate("postiz_kmene", myVersion.postiz_kmene, newVersion.postiz_kmene);
                  if(myVersion.vada_mi!=newVersion.vada_mi) actions.AddUpdate("vada_mi", myVersion.vada_mi, newVersion.vada_mi);
                  if(myVersion.gradient_mi!=newVersion.gradient_mi) actions.AddUpdate("gradient_mi", myVersion.gradient_mi, newVersion.gradient_mi);
                  // Decimal comparison ignores scale, so 1.5 against 1.50 produces no action even
                  // though the two would be written as different text.
                  if(myVersion.mva!=newVersion.mva) actions.AddUpdate("mva", myVersion.mva, newVersion.mva);
                  if(myVersion.mva_mereno!=newVersion.mva_mereno) actions.AddUpdate("mva_mereno", myVersion.mva_mereno, newVersion.mva_mereno);
                  if(myVersion.regur_mi!=newVersion.regur_mi) actions.AddUpdate("regur_mi", myVersion.regur_mi, newVersion.regur_mi);
                  if(myVersion.eroa!=newVersion.eroa) actions.AddUpdate("eroa", myVersion.eroa, newVersion.eroa);
                  if(myVersion.vena_contracta!=newVersion.vena_contracta) actions.AddUpdate("vena_contracta", myVersion.vena_contracta, newVersion.vena_contracta);
                  if(myVersion.regur_tr!=newVersion.regur_tr) actions.AddUpdate("regur_tr", myVersion.regur_tr, newVersion.regur_tr);
                  if(myVersion.gradient_ao!=newVersion.gradient_ao) actions.AddUpdate("gradient_ao", myVersion.gradient_ao, newVersion.gradient_ao);
                  if(myVersion.regur_ao!=newVersion.regur_ao) actions.AddUpdate("regur_ao", myVersion.regur_ao, newVersion.regur_ao);
                  if(myVersion.ef!=newVersion.ef) actions.AddUpdate("ef", myVersion.ef, newVersion.ef);
                  if(myVersion.diast_lv!=newVersion.diast_lv) actions.AddUpdate("diast_lv", myVersion.diast_lv, newVersion.diast_lv);
                  if(myVersion.syst_lv!=newVersion.syst_lv) actions.AddUpdate("syst_lv", myVersion.syst_lv, newVersion.syst_lv);
                  if(myVersion.syst_pa!=newVersion.syst_pa) actions.AddUpdate("syst_pa", myVersion.syst_pa, newVersion.syst_pa);
                  if(myVersion.syst_pa_mereno!=newVersion.syst_pa_mereno) actions.AddUpdate("syst_pa_mereno", myVersion.syst_pa_mereno, newVersion.syst_pa_mereno);

                  return actions;
              }
        #endregion
        #region Элементы
            #region Элементы xsd:all
        /// <summary>
        /// 
        /// <para>C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd(1059,14)</para>
        /// Počet postižených koronárních tepen, dle číselníku <a href="index.html?page=c_postiz_tepen-1-commondata-ciselnik-gui.xml;c_postiz_tepen-1-commondata-ciselnik-gui.xml.html">c_postiz_tepen</a>
        /// <para>Type: xsd:integer</para>
        /// </summary>
        [global::obvaRel.Util.Field(Label = @"postiz_tepen", Description = @"Počet postižených koronárních tepen, dle číselníku ", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrdiagType:postiz_tepen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name = "postiz_tepen")] 
        
        public BigInteger? postiz_tepen { get{return _postiz_tepen;} set{if(!Nullable.Equals(value ,_postiz_tepen)) {_postiz_tepen=value; NotifyPropertyChanged("postiz_tepen");} } }
        /// <summary>
        /// The property setter compares with Nullable.Equals and only then stores the value and
        /// notifies, so repeating the same value is silent. The field is protected, so derived code
        /// can write it directly without any notification.
        /// </summary>
        protected BigInteger? _postiz_tepen;
        #endregion
            #region Элементы xsd:all
        /// <summary>
        /// 
        /// <para>C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd(1064,14)</para>
        /// Postižení kmene levé koronární tepny (pouze pro typ výkonu 4, 5 a 6)
        /// <para>Type: <see href="tyn_nynType.html">yn_nynType</see> member of <see href="dasta4_urn_cz__mzcr_ns_dasta_ds4_global.html">dasta4_urn_cz__mzcr_ns_dasta_ds4_global</see> schema</para>
        /// </summary>
        [global::obvaRel.Util.Field(Label = @"postiz_kmene", Description = @"Postižení kmene levé koronární tepny (pouze pro typ výkonu 4, 5 a 6)", Enumeration = new []{"0", "1"}, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrdiagType:postiz_kmene", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name = "postiz_kmene")] 
        [XmlAttribute(AttributeName = "postiz_kmene")] 
        public string postiz_kmene { get{return _postiz_kmene;} set{if(value != _postiz_kmene) {_postiz_kmene=value; NotifyPropertyChanged("postiz_kmene");}} }
        /// <summary>
        /// String comparison with != is by content, so assigning equal text raises no event; null
        /// to "" counts as a change.
        /// </summary>
        protected string _postiz_kmene;
        #endregion
            #region Элементы xsd:all
        /// <summary>
        /// 
        /// <para>C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd(1069,14)</para>
        /// Mitrální vada, dle číselníku <a href="index.html?page=c_vady_mraz_ac_qc_oaor_oamr_vm-1-commondata-ciselnik-gui.xml;c_vady_mraz_ac_qc_oaor_oamr_vm-1-commondata-ciselnik-gui.xml.html">c_vady_mraz_ac_qc_oaor_oamr_vm</a>
        /// <para>Type: xsd:integer</para>
        /// </summary>
        [global::obvaRel.Util.Field(Label = @"vada_mi", Description = @"Mitrální vada, dle číselníku ", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrdiagType:vada_mi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name = "vada_mi")] 
        
        public BigInteger? vada_mi { get{return _vada_mi;} set{if(!Nullable.Equals(value ,_vada_mi)) {_vada_mi=value; NotifyPropertyChanged("vada_mi");} } }
        /// <summary>
        /// Holds the value that Validate limits to two digits and that GetActions, CopyToAtomic and
        /// ToNode read.
        /// </summary>
        protected BigInteger? _vada_mi;
        #endregion
            #region Элементы xsd:all
        /// <summary>
        /// 
        /// <para>C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd(1074,14)</para>
        /// Střední gradient na mitrální chlopni [mmHg] (pouze pro typ výkonu 5 a 6)
        /// <para>Type: xsd:integer</para>
        /// </summary>
        [global::obvaRel.Util.Field(Label = @"gradient_mi", Description = @"Střední gradient na mitrální chlopni [mmHg] (pouze pro typ výkonu 5 a 6)", MinInclusive = 0d, MaxInclusive = 999d, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrdiagType:gradient_mi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name = "gradient_mi")] 
        
        public BigInteger? gradient_mi { get{return _gradient_mi;} set{if(!Nullable.Equals(value ,_gradient_mi)) {_gradient_mi=value; NotifyPropertyChanged("gradient_mi");} } }
        /// <summary>
        /// Holds the value that ValidateGradient_mi keeps within 0 to 999 inclusive.
        /// </summary>
        protected BigInteger? _gradient_mi;
        #endregion
            #region Элементы xsd:all
        /// <summary>
        /// 
        /// <para>C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd(1079,14)</para>
        /// MVA (Plocha mitrálního ústí) [cm2] (pouze pro typ výkony 5)
        /// <para>Type: xsd:decimal</para>
        /// </summary>
        [global::obvaRel.Util.Field(Label = @"mva", Description = @"MVA (Plocha mitrálního ústí) [cm2] (pouze pro typ výkony 5)", TotalDigits = 4, FractionDigits = 2, MaxExclusive = 100d, MinExclusive = -100d, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrdiagType:mva", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name = "mva")] 
        
        public decimal? mva { get{return _mva;} set{if(!Nullable.Equals(value ,_mva)) {_mva=value; NotifyPropertyChanged("mva");} } }
        /// <summary>
        /// Because the setter treats 1.5 and 1.50 as equal, assigning 1.50 over a stored 1.5 keeps
        /// 1.5 with its original scale; that scale is what the digit count in ValidateMva and the
        /// text in ToString see.
        /// </summary>
        protected decimal? _mva;
        #endregion
            #region Элементы xsd:all
        /// <summary>
        /// 
        /// <para>C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd(1084,14)</para>
        /// MVA měřeno metodou, dle číselníku <a href="index.html?page=c_mva_mereno_metoda-1-commondata-ciselnik-gui.xml;c_mva_mereno_metoda-1-commondata-ciselnik-gui.xml.html">c_mva_mereno_metoda</a>
        /// <para>Type: xsd:integer</para>
        /// </summary>
        [global::obvaRel.Util.Field(Label = @"mva_mereno", Description = @"MVA měřeno metodou, dle číselníku ", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrdiagType:mva_mereno", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name = "mva_mereno")] 
        
        public BigInteger? mva_mereno { get{return _mva_mereno;} set{if(!Nullable.Equals(value ,_mva_mereno)) {_mva_mereno=value; NotifyPropertyChanged("mva_mereno");} } }
        /// <summary>
        /// Holds the value that ValidateMva_mereno limits to two digits.
        /// </summary>
        protected BigInteger? _mva_mereno;
        #endregion
            #region Элементы xsd:all
        /// <summary>
        /// 
        /// <para>C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd(1089,14)</para>
        /// Závažnost mitrální regurgitace, dle číselníku <a href="index.html?page=c_regur_zavaznost-1-commondata-ciselnik-gui.xml;c_regur_zavaznost-1-commondata-ciselnik-gui.xml.html">c_regur_zavaznost</a>
        /// <para>Type: xsd:integer</para>
        /// </summary>
        [global::obvaRel.Util.Field(Label = @"regur_mi", Description = @"Závažnost mitrální regurgitace, dle číselníku ", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrdiagType:regur_mi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name = "regur_mi")] 
        
        public BigInteger? regur_mi { get{return _regur_mi;} set{if(!Nullable.Equals(value ,_regur_mi)) {_regur_mi=value; NotifyPropertyChanged("regur_mi");} } }
        /// <summary>
        /// Holds the value that ValidateRegur_mi limits to two digits.
        /// </summary>
        protected BigInteger? _regur_mi;
        #endregion
            #region Элементы xsd:all
        /// <summary>
        /// 
        /// <para>C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd(1094,14)</para>
        /// EROA [cm2] (pouze pro výkony typu 5 a 6)
        /// <para>Type: xsd:decimal</para>
        /// </summary>
        [global::obvaRel.Util.Field(Label = @"eroa", Description = @"EROA [cm2] (pouze pro výkony typu 5 a 6)", TotalDigits = 4, FractionDigits = 2, MaxExclusive = 100d, MinExclusive = -100d, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrdiagType:eroa", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name = "eroa")] 
        
        public decimal? eroa { get{return _eroa;} set{if(!Nullable.Equals(value ,_eroa)) {_eroa=value; NotifyPropertyChanged("eroa");} } }
        /// <summary>
        /// Decimal with the same scale behaviour as _mva; ValidateEroa allows four digits, two of
        /// them fractional, strictly between -100 and 100.
        /// </summary>
        protected decimal? _eroa;
        #endregion
            #region Элементы xsd:all
        /// <summary>
        /// 
        /// <para>C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd(1099,14)</para>
        /// Vena contracta [mm] (pouze pro výkony typu 5 a 6)
        /// <para>Type: xsd:decimal</para>
        /// </summary>
        [global::obvaRel.Util.Field(Label = @"vena_contracta", Description = @"Vena contracta [mm] (pouze pro výkony typu 5 a 6)", TotalDigits = 4, FractionDigits = 2, MaxExclusive = 100d, MinExclusive = -100d, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrdiagType:vena_contracta", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name = "vena_contracta")] 
        
        public decimal? vena_contracta { get{return _vena_contracta;} set{if(!Nullable.Equals(value ,_vena_contracta)) {_vena_contracta=value; NotifyPropertyChanged("vena_contracta");} } }
        /// <summary>
        /// Decimal with the same scale behaviour as _mva and the same limits in
        /// ValidateVena_contracta.
        /// </summary>
        protected decimal? _vena_contracta;
        #endregion
            #region Элементы xsd:all
        /// <summary>
        /// 
        /// <para>C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd(1104,14)</para>
        /// Závažnost trikuspidální regurgitace, dle číselníku <a href="index.html?page=c_regur_zavaznost-1-commondata-ciselnik-gui.xml;c_regur_zavaznost-1-commondata-ciselnik-gui.xml.html">c_regur_zavaznost</a>
        /// <para>Type: xsd:integer</para>
        /// </summary>
        [global::obvaRel.Util.Field(Label = @"regur_tr", Description = @"Závažnost trikuspidální regurgitace, dle číselníku ", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrdiagType:regur_tr", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name = "regur_tr")] 
        
        public BigInteger? regur_tr { get{return _regur_tr;} set{if(!Nullable.Equals(value ,_regur_tr)) {_regur_tr=value; NotifyPropertyChanged("regur_tr");} } }
        /// <summary>
        /// Holds the value that ValidateRegur_tr limits to two digits.
        /// </summary>
        protected BigInteger? _regur_tr;
        #endregion
            #region Элементы xsd:all
        /// <summary>
        /// 
        /// <para>C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd(1109,14)</para>
        /// Střední gradient na aortální chlopni [mmHg] (pouze pro typ výkonu 4 a 5)
        /// <para>Type: xsd:integer</para>
        /// </summary>
        [global::obvaRel.Util.Field(Label = @"gradient_ao", Description = @"Střední gradient na aortální chlopni [mmHg] (pouze pro typ výkonu 4 a 5)", MinInclusive = 0d, MaxInclusive = 999d, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrdiagType:gradient_ao", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name = "gradient_ao")] 
        
        public BigInteger? gradient_ao { get{return _gradient_ao;} set{if(!Nullable.Equals(value ,_gradient_ao)) {_gradient_ao=value; NotifyPropertyChanged("gradient_ao");} } }
        /// <summary>
        /// Holds the value that ValidateGradient_ao keeps within 0 to 999 inclusive.
        /// </summary>
        protected BigInteger? _gradient_ao;
        #endregion
            #region Элементы xsd:all
        /// <summary>
        /// 
        /// <para>C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd(1114,14)</para>
        /// Závažnost aortální regurgitace, dle číselníku <a href="index.html?page=c_regur_zavaznost-1-commondata-ciselnik-gui.xml;c_regur_zavaznost-1-commondata-ciselnik-gui.xml.html">c_regur_zavaznost</a>
        /// <para>Type: xsd:integer</para>
        /// </summary>
        [global::obvaRel.Util.Field(Label = @"regur_ao", Description = @"Závažnost aortální regurgitace, dle číselníku ", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrdiagType:regur_ao", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name = "regur_ao")] 
        
        public BigInteger? regur_ao { get{return _regur_ao;} set{if(!Nullable.Equals(value ,_regur_ao)) {_regur_ao=value; NotifyPropertyChanged("regur_ao");} } }
        /// <summary>
        /// Holds the value that ValidateRegur_ao limits to two digits.
        /// </summary>
        protected BigInteger? _regur_ao;
        #endregion
            #region Элементы xsd:all
        /// <summary>
        /// 
        /// <para>C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd(1119,14)</para>
        /// Ejekční frakce LK [%] (pro typy výkonů 4, 5, 7 a 8)
        /// <para>Type: xsd:integer</para>
        /// </summary>
        [global::obvaRel.Util.Field(Label = @"ef", Description = @"Ejekční frakce LK [%] (pro typy výkonů 4, 5, 7 a 8)", MinInclusive = 0d, MaxInclusive = 100d, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrdiagType:ef", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name = "ef")] 
        
        public BigInteger? ef { get{return _ef;} set{if(!Nullable.Equals(value ,_ef)) {_ef=value; NotifyPropertyChanged("ef");} } }
        /// <summary>
        /// Holds the value that ValidateEf keeps within 0 to 100 inclusive, a narrower range than
        /// the other measured integers.
        /// </summary>
        protected BigInteger? _ef;
        #endregion
            #region Элементы xsd:all
        /// <summary>
        /// 
        /// <para>C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd(1124,14)</para>
        /// Diastolický rozměr LV [mm] (pouze pro výkony typu 4 a 5)
        /// <para>Type: xsd:integer</para>
        /// </summary>
        [global::obvaRel.Util.Field(Label = @"diast_lv", Description = @"Diastolický rozměr LV [mm] (pouze pro výkony typu 4 a 5)", MinInclusive = 0d, MaxInclusive = 999d, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrdiagType:diast_lv", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name = "diast_lv")] 
        
        public BigInteger? diast_lv { get{return _diast_lv;} set{if(!Nullable.Equals(value ,_diast_lv)) {_diast_lv=value; NotifyPropertyChanged("diast_lv");} } }
        /// <summary>
        /// Holds the value that ValidateDiast_lv keeps within 0 to 999 inclusive.
        /// </summary>
        protected BigInteger? _diast_lv;
        #endregion
            #region Элементы xsd:all
        /// <summary>
        /// 
        /// <para>C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd(1129,14)</para>
        /// Systolický rozměr LV [mm] (pouze pro typ výkony 5)
        /// <para>Type: xsd:integer</para>
        /// </summary>
        [global::obvaRel.Util.Field(Label = @"syst_lv", Description = @"Systolický rozměr LV [mm] (pouze pro typ výkony 5)", MinInclusive = 0d, MaxInclusive = 999d, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrdiagType:syst_lv", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name = "syst_lv")] 
        
        public BigInteger? syst_lv { get{return _syst_lv;} set{if(!Nullable.Equals(value ,_syst_lv)) {_syst_lv=value; NotifyPropertyChanged("syst_lv");} } }
        /// <summary>
        /// Holds the value that ValidateSyst_lv keeps within 0 to 999 inclusive.
        /// </summary>
        protected BigInteger? _syst_lv;
        #endregion
            #region Элементы xsd:all
        /// <summary>
        /// 
        /// <para>C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd(1134,14)</para>
        /// Systolický tlak v a. pulmonalis [mmHg] (pouze pro typ výkony 4, 5 a 6)
        /// <para>Type: xsd:integer</para>
        /// </summary>
        [global::obvaRel.Util.Field(Label = @"syst_pa", Description = @"Systolický tlak v a. pulmonalis [mmHg] (pouze pro typ výkony 4, 5 a 6)", MinInclusive = 0d, MaxInclusive = 999d, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrdiagType:syst_pa", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name = "syst_pa")] 
        
        public BigInteger? syst_pa { get{return _syst_pa;} set{if(!Nullable.Equals(value ,_syst_pa)) {_syst_pa=value; NotifyPropertyChanged("syst_pa");} } }
        /// <summary>
        /// Holds the value that ValidateSyst_pa keeps within 0 to 999 inclusive.
        /// </summary>
        protected BigInteger? _syst_pa;
        #endregion
            #region Элементы xsd:all
        /// <summary>
        /// 
        /// <para>C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd(1139,14)</para>
        /// Systolický tlak v a. pulmonalis měřen pomocí (hodnoty: 1 - katetrizace, 2 - echokardiografie), (pouze pro typ výkony 5 a 6)
        /// <para>Type: <see href="tsyst_paType.html">syst_paType</see> member of current schema</para>
        /// </summary>
        [global::obvaRel.Util.Field(Label = @"syst_pa_mereno", Description = @"Systolický tlak v a. pulmonalis měřen pomocí (hodnoty: 1 - katetrizace, 2 - echokardiografie), (pouze pro typ výkony 5 a 6)", Enumeration = new []{"1", "2"}, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrdiagType:syst_pa_mereno", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name = "syst_pa_mereno")] 
        [XmlAttribute(AttributeName = "syst_pa_mereno")] 
        public string syst_pa_mereno { get{return _syst_pa_mereno;} set{if(value != _syst_pa_mereno) {_syst_pa_mereno=value; NotifyPropertyChanged("syst_pa_mereno");}} }
        /// <summary>
        /// Holds the text that ValidateSyst_pa_mereno accepts only as "1" or "2"; the setter
        /// compares strings by content like _postiz_kmene.
        /// </summary>
        protected string _syst_pa_mereno;
        #endregion
            #region Элементы xsd:all
        /// <summary>
        /// <para>NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrdiagType:__Parent"</para>
        /// <para>Optional = false</para>
        /// <para>Required = true</para>
        /// </summary>
        [global::obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrdiagType:__Parent")]
        [NotMapped]
        [global::System.Xml.Serialization.XmlIgnore]
        [DataMember(Name = "__Parent")] 
        [global::System.Xml.Serialization.XmlElement(ElementName = "__Parent")] 
        public object __Parent { get{return _Parent;} set{_Parent=value;} }
        /// <summary>
        /// Set through a plain setter with no change notification, and not read by Serialize,
        /// CopyToAtomic, GetActions or ToNode, so a clone starts with it null.
        /// </summary>
        private object _Parent;
        #endregion
        #endregion

            #region Элементы xs:any
        #endregion

        /// <summary>
        /// Copies this object's values into dest within a mapping context that remembers every
        /// destination already filled.
        /// </summary>
        public tmvrdiagType CopyTo(tmvrdiagType dest, MappingContext ctx)
        {
            // Add returns false when dest was already filled in this context, so the copy is
            // skipped and the same instance returned; this stops a destination reached twice from
            // being copied again.
            if(!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // Runs after the values are in place, so the context's follow-up sees a fully
            // populated destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Each call uses a new context, so nothing is shared between clones. Only the seventeen
        /// values carry over; Block and __Parent stay null and AccessControl starts fresh.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new tmvrdiagType(), new MappingContext());
        }

        /// <summary>
        /// Assigns through the public setters, so dest raises PropertyChanged for each value that
        /// actually changes. BigInteger and decimal are value types and strings are immutable, so
        /// the copy shares no mutable state with this object. No context bookkeeping happens here.
        /// </summary>
        public tmvrdiagType CopyToAtomic(tmvrdiagType dest)
        {
            dest.postiz_tepen = postiz_tepen;
            dest.postiz_kmene = postiz_kmene;
            dest.vada_mi = vada_mi;
            dest.gradient_mi = gradient_mi;
            dest.mva = mva;
            dest.mva_mereno = mva_mereno;
            dest.regur_mi = regur_mi;
            dest.eroa = eroa;
            dest.vena_contracta = vena_contracta;
            dest.regur_tr = regur_tr;
            dest.gradient_ao = gradient_ao;
            dest.regur_ao = regur_ao;
            dest.ef = ef;
            dest.diast_lv = diast_lv;
            dest.syst_lv = syst_lv;
            dest.syst_pa = syst_pa;
            dest.syst_pa_mereno = syst_pa_mereno;
            return dest;
        }
        public override string ToString()
        {
            // A null nullable value turns into an empty string, and empty entries are dropped
            // before joining, so only present values appear, in declaration order and without
            // names: with only ef 60 and syst_pa_mereno "2" the result is "60, 2". A string field
            // holding "" is dropped too.
            return new string[]{postiz_tepen.ToString(), postiz_kmene??"", vada_mi.ToString(), gradient_mi.ToString(), mva.ToString(), mva_mereno.ToString(), regur_mi.ToString(), eroa.ToString(), vena_contracta.ToString(), regur_tr.ToString(), gradient_ao.ToString(), regur_ao.ToString(), ef.ToString(), diast_lv.ToString(), syst_lv.ToString(), syst_pa.ToString(), syst_pa_mereno??""}.Where(o => o!="").Join(", ");
        }

          /// <summary>
          /// Builds a Node whose children are the non-null values. Without a context, a new
          /// MappingContextBase is made, so caching then only spans this one call.
          /// </summary>
          public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null)
          {
              if(ctx==null) ctx=new MappingContextBase();
              // A caller may pass its own node to be filled; otherwise one named after the type is
              // created.
              if(_n==null) _n = new Node(){Name="tmvrdiagType"};
              Node _cachedNode;
              // When this object has already been mapped in the same context, the cached node's
              // children are copied into _n and it is returned at once; on this path _n.ValueObj
              // is not set here.
              if(ctx.TryGetNode(this, out _cachedNode )) {
                  _n.AddChildrenFromTypeNode(_cachedNode);
                  return _n;
              }
              // Registered before any child is added, so a later visit to this object through the
              // same context takes the cached branch above.
              ctx.AddNode(this, _n);
              #region Элементы xsd:all
              #region Элементы xsd:all
              // Only non-null values get a child node; Value holds the text form and ValueObj the
              // raw value, and each child is marked as optional and single.
              if(postiz_tepen!=null) _n.Add(new Node(){ Name="postiz_tepen", Label="postiz_tepen", Description="Počet postižených koronárních tepen, dle číselníku", Value=postiz_tepen.ToString(), ValueObj=postiz_tepen, MinOccurs=0, MaxOccurs=1});
              #endregion
              #region Элементы xsd:all
              // String values go into Value unchanged; the fallback to an empty string is never
              // reached, since the node is only added when the value is non-null.
              if(postiz_kmene!=null) _n.Add(new Node(){ Name="postiz_kmene", Label="postiz_kmene", Description="Postižení kmene levé koronární tepny (pouze pro typ výkonu 4, 5 a 6)", Value=postiz_kmene??"", ValueObj=postiz_kmene, MinOccurs=0, MaxOccurs=1});
              #endregion
              #region Элементы xsd:all
              if(vada_mi!=null) _n.Add(new Node(){ Name="vada_mi", Label="vada_mi", Description="Mitrální vada, dle číselníku", Value=vada_mi.ToString(), ValueObj=vada_mi, MinOccurs=0, MaxOccurs=1});
              #endregion
              #region Элементы xsd:all
              if(gradient_mi!=null) _n.Add(new Node(){ Name="gradient_mi", Label="gradient_mi", Description="Střední gradient na mitrální chlopni [mmHg] (pouze pro typ výkonu 5 a 6)", Value=gradient_mi.ToString(), ValueObj=gradient_mi, MinOccurs=0, MaxOccurs=1});
              #endregion
              #region Элементы xsd:all
              if(mva!=null) _n.Add(new Node(){ Name="mva", Label="mva", Description="MVA (Plocha mitrálního ústí) [cm2] (pouze pro typ výkony 5)", Value=mva.ToString(), ValueObj=mva, MinOccurs=0, MaxOccurs=1});
              #endregion
              #region Элементы xsd:all
              if(mva_mereno!=null) _n.Add(new Node(){ Name="mva_mereno", Label="mva_mereno", Description="MVA měřeno metodou, dle číselníku", Value=mva_mereno.ToString(), ValueObj=mva_mereno, MinOccurs=0, MaxOccurs=1});
              #endregion
              #region Элементы xsd:all
              if(regur_mi!=null) _n.Add(new Node(){ Name="regur_mi", Label="regur_mi", Description="Závažnost mitrální regurgitace, dle číselníku", Value=regur_mi.ToString(), ValueObj=regur_mi, MinOccurs=0, MaxOccurs=1});
              #endregion
              #region Элементы xsd:all
              if(eroa!=null) _n.Add(new Node(){ Name="eroa", Label="eroa", Description="EROA [cm2] (pouze pro výkony typu 5 a 6)", Value=eroa.ToString(), ValueObj=eroa, MinOccurs=0, MaxOccurs=1});
              #endregion
              #region Элементы xsd:all
              if(vena_contracta!=null) _n.Add(new Node(){ Name="vena_contracta", Label="vena_contracta", Description="Vena contracta [mm] (pouze pro výkony typu 5 a 6)", Value=vena_contracta.ToString(), ValueObj=vena_contracta, MinOccurs=0, MaxOccurs=1});
              #endregion
              #region Элементы xsd:all
              if(regur_tr!=null) _n.Add(new Node(){ Name="regur_tr", Label="regur_tr", Description="Závažnost trikuspidální regurgitace, dle číselníku", Value=regur_tr.ToString(), ValueObj=regur_tr, MinOccurs=0, MaxOccurs=1});
              #endregion
              #region Элементы xsd:all
              if(gradient_ao!=null) _n.Add(new Node(){ Name="gradient_ao", Label="gradient_ao", Description="Střední gradient na aortální chlopni [mmHg] (pouze pro typ výkonu 4 a 5)", Value=gradient_ao.ToString(), ValueObj=gradient_ao, MinOccurs=0, MaxOccurs=1});
              #endregion
              #region Элементы xsd:all
              if(regur_ao!=null) _n.Add(new Node(){ Name="regur_ao", Label="regur_ao", Description="Závažnost aortální regurgitace, dle číselníku", Value=regur_ao.ToString(), ValueObj=regur_ao, MinOccurs=0, MaxOccurs=1});
              #endregion
              #region Элементы xsd:all
              if(ef!=null) _n.Add(new Node(){ Name="ef", Label="ef", Description="Ejekční frakce LK [%] (pro typy výkonů 4, 5, 7 a 8)", Value=ef.ToString(), ValueObj=ef, MinOccurs=0, MaxOccurs=1});
              #endregion
              #region Элементы xsd:all
              if(diast_lv!=null) _n.Add(new Node(){ Name="diast_lv", Label="diast_lv", Description="Diastolický rozměr LV [mm] (pouze pro výkony typu 4 a 5)", Value=diast_lv.ToString(), ValueObj=diast_lv, MinOccurs=0, MaxOccurs=1});
              #endregion
              #region Элементы xsd:all
              if(syst_lv!=null) _n.Add(new Node(){ Name="syst_lv", Label="syst_lv", Description="Systolický rozměr LV [mm] (pouze pro typ výkony 5)", Value=syst_lv.ToString(), ValueObj=syst_lv, MinOccurs=0, MaxOccurs=1});
              #endregion
              #region Элементы xsd:all
              if(syst_pa!=null) _n.Add(new Node(){ Name="syst_pa", Label="syst_pa", Description="Systolický tlak v a. pulmonalis [mmHg] (pouze pro typ výkony 4, 5 a 6)", Value=syst_pa.ToString(), ValueObj=syst_pa, MinOccurs=0, MaxOccurs=1});
              #endregion
              #region Элементы xsd:all
              if(syst_pa_mereno!=null) _n.Add(new Node(){ Name="syst_pa_mereno", Label="syst_pa_mereno", Description="Systolický tlak v a. pulmonalis měřen pomocí (hodnoty: 1 - katetrizace, 2 - echokardiografie), (pouze pro typ výkony 5 a 6)", Value=syst_pa_mereno??"", ValueObj=syst_pa_mereno, MinOccurs=0, MaxOccurs=1});
              #endregion
              #endregion
              #region Элементы xs:any
              #endregion
              // Set last, after all children, so the node points back at the object it describes.
              _n.ValueObj = this;
              return _n;
          }

        /// <summary>
        /// Holds the reader and the object being built, so the lambdas created in Deserialize can
        /// reach both through one captured reference.
        /// </summary>
        private sealed class ParseState
        {
            public tmvrdiagType o;
            public XmlReaderEx xr;
        }
     }
}
