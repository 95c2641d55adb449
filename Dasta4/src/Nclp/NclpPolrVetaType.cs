/*
 * Holds one record of twenty-one attributes and moves it between XML, validation, change tracking
 * and a display tree. Sixteen attributes are strings, four are optional decimals and one is a
 * whole number. Deserialize reads each attribute through the property setters, skips any child
 * content and reports the start and end of the object to the reader, while Serialize writes the
 * same attributes back in the same fixed order. Validate runs one check per attribute and adds
 * each breach to a ValidationContext instead of throwing, and klic, klicproc, typ and aktual are
 * reported as Required when null. GetActions compares two versions field by field to build update
 * actions, and ProcessDocumentAction applies one such action by attribute name. Every setter
 * notifies only when its value really changes, and two lookup properties resolve klicproc and
 * klicmat against shared code lists.
 */
namespace Dasta4.Nclp
{
   using System;
   using System.Xml;
   using System.Xml.Schema;
   using System.Collections.Generic;
   using System.ComponentModel;
   using System.ComponentModel.DataAnnotations;
   using ValidationContext = obvaRel.Xsd.ValidationContext;
   using System.ComponentModel.DataAnnotations.Schema;
   using System.Data;
   using System.Data.SqlTypes;
   using System.Text.RegularExpressions;

   using System.Linq;
   using System.IO;
   using System.Runtime.CompilerServices;
   using System.Runtime.Serialization;

   using System.Numerics;

   using obvaRel.Util;
   using obvaRel.Xsd;
   using obvaRel.Xsd.AtomicTypes;
   using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;

   /// <summary>
   /// The Field and DataContract attributes both use the name nclppolrVetaType, which is also the
   /// element name SerializeAsElement writes. The DataContract namespace is empty, matching the
   /// empty namespace used for every attribute written and read below.
   /// </summary>
   [Field(NodeUri = "nclppolrVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
   [DataContract(Name = "nclppolrVetaType", Namespace = "")]
   public class nclppolrVetaType: INativeSerializable, IValidatable, IVersioned<nclppolrVetaType>, IProcessActions, ITree, INotifyPropertyChanged
   {
      /// <summary>
      /// The parameterless constructor always runs InitDefaults, which is empty here but virtual.
      /// Deserialize creates objects through this constructor, so any values a derived type sets
      /// there are in place before the attributes are read, and each attribute found in the XML
      /// overwrites them.
      /// </summary>
      public nclppolrVetaType() { InitDefaults(); }
      /// <summary>
      /// Passing false skips InitDefaults entirely. GetActions uses this to get a blank baseline
      /// whose every field is null, so that comparing it with a populated record yields one update
      /// for each field that is set.
      /// </summary>
      public nclppolrVetaType(bool initDefaults) { if (initDefaults) InitDefaults(); }
      public virtual void InitDefaults() { }

      public event PropertyChangedEventHandler PropertyChanged;
      /// <summary>
      /// Raises the change in two places: first to direct subscribers of PropertyChanged, then to
      /// TreeExtensions.NotifyListener. An exception from a subscriber is caught and written to the
      /// trace output, so one failing handler cannot stop the listener call that follows.
      /// CallerMemberName fills the name when none is passed, though every setter here passes its
      /// name explicitly.
      /// </summary>
      protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
      {
         try { if (this.PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
         catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
         // This call runs outside the try block, so an exception from the tree listener reaches
         // the setter after its backing field has already been changed.
         TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }

      /// <summary>
      /// Writes only the attributes of the current element, in a fixed order, so the caller must
      /// already have opened the element, as SerializeAsElement does. Strings and decimals are
      /// handed to XmlUtil.WriteAttribute as they are, and every attribute is written with an empty
      /// namespace.
      /// </summary>
      public virtual void Serialize(XmlWriter xw)
      {
         XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
         XmlUtil.WriteAttribute(xw, this.nsyst, "nsyst", "");
         XmlUtil.WriteAttribute(xw, this.nkomp, "nkomp", "");
         XmlUtil.WriteAttribute(xw, this.klicproc, "klicproc", "");
         XmlUtil.WriteAttribute(xw, this.kodproc, "kodproc", "");
         XmlUtil.WriteAttribute(xw, this.nproc, "nproc", "");
         XmlUtil.WriteAttribute(xw, this.njedn, "njedn", "");
         XmlUtil.WriteAttribute(xw, this.nazev, "nazev", "");
         XmlUtil.WriteAttribute(xw, this.typ, "typ", "");
         XmlUtil.WriteAttribute(xw, this.vznik, "vznik", "");
         XmlUtil.WriteAttribute(xw, this.dseobj, "dseobj", "");
         XmlUtil.WriteAttribute(xw, this.md, "md", "");
         XmlUtil.WriteAttribute(xw, this.min, "min", "");
         XmlUtil.WriteAttribute(xw, this.max, "max", "");
         XmlUtil.WriteAttribute(xw, this.mh, "mh", "");
         XmlUtil.WriteAttribute(xw, this.mtv1, "mtv1", "");
         XmlUtil.WriteAttribute(xw, this.katnal, "katnal", "");
         XmlUtil.WriteAttribute(xw, this.klicmat, "klicmat", "");
         XmlUtil.WriteAttribute(xw, this.druhotna, "druhotna", "");
         // aktual is the only BigInteger among the attributes and is turned into text by
         // XmlConvertAtomic.ToString before it is passed on, unlike every other field.
         XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.aktual), "aktual", "");
         XmlUtil.WriteAttribute(xw, this.nahr_pol, "nahr_pol", "");
      }

      /// <summary>
      /// Wraps Serialize in a start and end tag named nclppolrVetaType with an empty namespace.
      /// Serialize alone fits when a caller has already written an element of its own name.
      /// </summary>
      public virtual void SerializeAsElement(XmlWriter xw)
      {
         xw.WriteStartElement("nclppolrVetaType", "");
         this.Serialize(xw);
         xw.WriteEndElement();
      }


      /// <summary>
      /// Expects the reader positioned on the record's element. Each known attribute is read if it
      /// is present, and an absent one keeps the value the constructor left, which is null for
      /// every field. Each read is wrapped in xr.Try together with the schema file and line number
      /// of that attribute, so the reader's handling of a failed read has a location to report.
      /// Afterwards the reader goes back to the element, skips any child content and is left on the
      /// node after the element.
      /// </summary>
      public static nclppolrVetaType Deserialize(XmlReaderEx xr)
      {
         var o = new nclppolrVetaType();
         if (xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 728);
         if (xr.MoveToAttribute("nsyst", "")) xr.Try(() => o.nsyst = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 729);
         if (xr.MoveToAttribute("nkomp", "")) xr.Try(() => o.nkomp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 730);
         if (xr.MoveToAttribute("klicproc", "")) xr.Try(() => o.klicproc = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 731);
         if (xr.MoveToAttribute("kodproc", "")) xr.Try(() => o.kodproc = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 732);
         if (xr.MoveToAttribute("nproc", "")) xr.Try(() => o.nproc = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 733);
         if (xr.MoveToAttribute("njedn", "")) xr.Try(() => o.njedn = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 734);
         if (xr.MoveToAttribute("nazev", "")) xr.Try(() => o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 735);
         if (xr.MoveToAttribute("typ", "")) xr.Try(() => o.typ = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 736);
         if (xr.MoveToAttribute("vznik", "")) xr.Try(() => o.vznik = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 737);
         if (xr.MoveToAttribute("dseobj", "")) xr.Try(() => o.dseobj = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 738);
         // The four decimal attributes are parsed with XmlConvert.ToDecimal, which accepts the
         // invariant XML number form such as "12.5" or "-3" and rejects a comma used as decimal
         // separator.
         if (xr.MoveToAttribute("md", "")) xr.Try(() => o.md = XmlConvert.ToDecimal(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 739);
         if (xr.MoveToAttribute("min", "")) xr.Try(() => o.min = XmlConvert.ToDecimal(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 740);
         if (xr.MoveToAttribute("max", "")) xr.Try(() => o.max = XmlConvert.ToDecimal(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 741);
         if (xr.MoveToAttribute("mh", "")) xr.Try(() => o.mh = XmlConvert.ToDecimal(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 742);
         if (xr.MoveToAttribute("mtv1", "")) xr.Try(() => o.mtv1 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 743);
         if (xr.MoveToAttribute("katnal", "")) xr.Try(() => o.katnal = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 744);
         if (xr.MoveToAttribute("klicmat", "")) xr.Try(() => o.klicmat = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 745);
         if (xr.MoveToAttribute("druhotna", "")) xr.Try(() => o.druhotna = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 746);
         // aktual is parsed by TypeParser.ParseBigInteger. Its range of 1 to 3 is checked only
         // later in ValidateAktual, so an out-of-range value such as 7 still loads.
         if (xr.MoveToAttribute("aktual", "")) xr.Try(() => o.aktual = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 747);
         if (xr.MoveToAttribute("nahr_pol", "")) xr.Try(() => o.nahr_pol = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 748);
         // MoveToAttribute left the reader on the last attribute it found, and IsEmptyElement and
         // Depth below are meaningful only on the element node.
         xr.MoveToElement(); //Moves the reader back to the element node.
         // A self-closing element has no content and no end tag, so only the start of parsing is
         // reported here, and the final Read below moves past the element itself.
         if (xr.IsEmptyElement) { xr.ObjectParsingStart(o); }
         else
         {
            // This is the depth of the start tag, and the matching end tag has the same depth,
            // which is how the loop finds it. With the start tag at depth 2, child nodes are at
            // depth 3 or deeper and are skipped until a node at depth 2 appears.
            int outerDepth = xr.Depth;
            xr.ObjectParsingStart(o);
            // Read next token.
            {
               xr.Read();
            }
            // After one Read, an immediate end tag means the element was written as an open and
            // close pair with nothing inside, and the reader already stands on that end tag.
            if (xr.NodeType != XmlNodeType.EndElement)
            {
               // Child nodes are read and thrown away, because this type stores no child content,
               // so nested elements and text are skipped instead of causing an error.
               while (xr.Read())
               {
                  // Stops on the end tag at the start tag's depth, leaving the reader on it for
                  // the final Read.
                  if (xr.Depth == outerDepth) break;
               }
            }
         }
         // Read next token.
         {
            // Both branches leave the reader on the element's last node, a self-closing tag or an
            // end tag, so this one Read moves on to whatever follows, ready for the caller's next
            // sibling.
            xr.Read();
         }

         // Reported after the reader has moved past the element and paired with
         // ObjectParsingStart. The object's attributes were already filled before either call.
         xr.ObjectParsingEnd(o);
         return o;
      }

      /// <summary>
      /// Matches only an element node whose local name and namespace equal the given ones exactly.
      /// The caller supplies both, so the same type can be read under whatever element name a
      /// parent uses. An attribute or end tag with a matching name returns false.
      /// </summary>
      public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
      {
         return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
      }


      /// <summary>
      /// Runs all twenty-one attribute checks in declaration order and never stops early, so one
      /// call reports every breach it finds. The before and final context calls are skipped when
      /// calledFromDerived is true, which lets a derived type wrap these checks in its own single
      /// pair. path is put in front of each attribute's name in the reported violations.
      /// </summary>
      public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
      {
         if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

         this.ValidateKlic(ctx, path);
         this.ValidateNsyst(ctx, path);
         this.ValidateNkomp(ctx, path);
         this.ValidateKlicproc(ctx, path);
         this.ValidateKodproc(ctx, path);
         this.ValidateNproc(ctx, path);
         this.ValidateNjedn(ctx, path);
         this.ValidateNazev(ctx, path);
         this.ValidateTyp(ctx, path);
         this.ValidateVznik(ctx, path);
         this.ValidateDseobj(ctx, path);
         this.ValidateMd(ctx, path);
         this.ValidateMin(ctx, path);
         this.ValidateMax(ctx, path);
         this.ValidateMh(ctx, path);
         this.ValidateMtv1(ctx, path);
         this.ValidateKatnal(ctx, path);
         this.ValidateKlicmat(ctx, path);
         this.ValidateDruhotna(ctx, path);
         this.ValidateAktual(ctx, path);
         this.ValidateNahr_pol(ctx, path);

         // Runs after every attribute check, so the context gets the object with its attribute
         // violations already added.
         if (!calledFromDerived) ctx.Validate(this, path, anonymous);
      }



      public void ValidateKlic(ValidationContext ctx, string path = null)
      {
         if (this.klic != null)
         {
            // An empty string is not null, so it reaches this check and fails MinLength with
            // length 0 instead of Required.
            if (this.klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 728 });
            if (this.klic.Length > 5) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "5", this.klic.Length, this.klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 728 });
         }
         else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 728 });
      }


      /// <summary>
      /// Optional, so null adds nothing. A value that is set must be 1 to 32 characters long, and
      /// an empty string breaks MinLength.
      /// </summary>
      public void ValidateNsyst(ValidationContext ctx, string path = null)
      {
         if (this.nsyst != null)
         {
            if (this.nsyst.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nsyst]", "MinLength", "1", this.nsyst.Length, this.nsyst) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 729 });
            if (this.nsyst.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@nsyst]", "MaxLength", "32", this.nsyst.Length, this.nsyst) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 729 });
         }
      }


      /// <summary>
      /// The same optional pattern with an upper bound of 55 characters. The violation carries the
      /// limit as text and the actual length as a number.
      /// </summary>
      public void ValidateNkomp(ValidationContext ctx, string path = null)
      {
         if (this.nkomp != null)
         {
            if (this.nkomp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nkomp]", "MinLength", "1", this.nkomp.Length, this.nkomp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 730 });
            if (this.nkomp.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@nkomp]", "MaxLength", "55", this.nkomp.Length, this.nkomp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 730 });
         }
      }


      /// <summary>
      /// Required and 1 to 8 characters long, like klic. Passing here does not mean
      /// klicproc_RefResolver finds a matching entry, because that lookup is separate from
      /// validation.
      /// </summary>
      public void ValidateKlicproc(ValidationContext ctx, string path = null)
      {
         if (this.klicproc != null)
         {
            if (this.klicproc.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klicproc]", "MinLength", "1", this.klicproc.Length, this.klicproc) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 731 });
            if (this.klicproc.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@klicproc]", "MaxLength", "8", this.klicproc.Length, this.klicproc) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 731 });
         }
         else ctx.AddViolation(new SchemaViolation(path + "[@klicproc]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 731 });
      }


      /// <summary>
      /// Optional, and 1 to 8 characters long when set.
      /// </summary>
      public void ValidateKodproc(ValidationContext ctx, string path = null)
      {
         if (this.kodproc != null)
         {
            if (this.kodproc.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@kodproc]", "MinLength", "1", this.kodproc.Length, this.kodproc) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 732 });
            if (this.kodproc.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@kodproc]", "MaxLength", "8", this.kodproc.Length, this.kodproc) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 732 });
         }
      }


      /// <summary>
      /// Optional, and 1 to 32 characters long when set.
      /// </summary>
      public void ValidateNproc(ValidationContext ctx, string path = null)
      {
         if (this.nproc != null)
         {
            if (this.nproc.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nproc]", "MinLength", "1", this.nproc.Length, this.nproc) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 733 });
            if (this.nproc.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@nproc]", "MaxLength", "32", this.nproc.Length, this.nproc) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 733 });
         }
      }


      /// <summary>
      /// Optional, and 1 to 20 characters long when set, so a 21-character value adds one MaxLength
      /// violation.
      /// </summary>
      public void ValidateNjedn(ValidationContext ctx, string path = null)
      {
         if (this.njedn != null)
         {
            if (this.njedn.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@njedn]", "MinLength", "1", this.njedn.Length, this.njedn) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 734 });
            if (this.njedn.Length > 20) ctx.AddViolation(new SchemaViolation(path + "[@njedn]", "MaxLength", "20", this.njedn.Length, this.njedn) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 734 });
         }
      }


      /// <summary>
      /// Optional, and 1 to 120 characters long when set. A 121-character value adds one MaxLength
      /// violation with actual length 121.
      /// </summary>
      public void ValidateNazev(ValidationContext ctx, string path = null)
      {
         if (this.nazev != null)
         {
            if (this.nazev.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MinLength", "1", this.nazev.Length, this.nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 735 });
            if (this.nazev.Length > 120) ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MaxLength", "120", this.nazev.Length, this.nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 735 });
         }
      }


      /// <summary>
      /// typ is required and must equal "N" or "L" exactly. Contains compares case-sensitively, so
      /// "n" breaks the Enumeration rule, and so does an empty string. The allowed values are
      /// reported as the literal text of the array expression.
      /// </summary>
      public void ValidateTyp(ValidationContext ctx, string path = null)
      {
         if (this.typ != null) { if (new[] { "N", "L" }.Contains(this.typ ?? "")) { } else { ctx.AddViolation(new SchemaViolation(path + "[@typ]", "Enumeration", "new []{\"N\", \"L\"}", this.typ, this.typ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 736 }); } }
         else ctx.AddViolation(new SchemaViolation(path + "[@typ]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 736 });
      }


      /// <summary>
      /// Optional single character. With both bounds at 1, only a length of exactly 1 passes, so ""
      /// fails MinLength and "ab" fails MaxLength.
      /// </summary>
      public void ValidateVznik(ValidationContext ctx, string path = null)
      {
         if (this.vznik != null)
         {
            if (this.vznik.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@vznik]", "MinLength", "1", this.vznik.Length, this.vznik) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 737 });
            if (this.vznik.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@vznik]", "MaxLength", "1", this.vznik.Length, this.vznik) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 737 });
         }
      }


      /// <summary>
      /// Optional, and 1 to 3 characters long when set.
      /// </summary>
      public void ValidateDseobj(ValidationContext ctx, string path = null)
      {
         if (this.dseobj != null)
         {
            if (this.dseobj.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@dseobj]", "MinLength", "1", this.dseobj.Length, this.dseobj) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 738 });
            if (this.dseobj.Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@dseobj]", "MaxLength", "3", this.dseobj.Length, this.dseobj) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 738 });
         }
      }


      /// <summary>
      /// Up to four independent checks on an optional decimal: at most 12 digits in total, at most
      /// 4 after the point, and a value strictly between -100000000 and 100000000. Several checks
      /// can fire for one value, and null skips them all.
      /// </summary>
      public void ValidateMd(ValidationContext ctx, string path = null)
      {
         if (this.md != null)
         {
            // Counts digits by removing every non-digit from the decimal's text. The sign and the
            // point are not counted, but trailing zeros kept by the decimal's scale are, so 12.50m
            // gives "12.50" and 4 digits. 99999999.9999 has 8 plus 4 digits and passes with
            // exactly 12.
            if (Regex.Replace(this.md.ToString(), @"\D", string.Empty).Length > 12) ctx.AddViolation(new SchemaViolation(path + "[@md]", "TotalDigits", "12", Regex.Replace(this.md.ToString(), @"\D", string.Empty).Length, this.md) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 739 });
            // Counts the digits after the point, so 0.12345 with 5 of them adds a FractionDigits
            // violation, although its 6 total digits pass the check above.
            if (this.md.GetFractionalDigits() > 4) ctx.AddViolation(new SchemaViolation(path + "[@md]", "FractionDigits", "4", this.md.GetFractionalDigits(), this.md) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 739 });
            // Both bounds are exclusive, so exactly 100000000 fails MaxExclusive and 99999999.9999
            // passes. The empty first branch means a violation is added only in the else case.
            if (this.md < 1e+08m) { } else { ctx.AddViolation(new SchemaViolation(path + "[@md]", "MaxExclusive", "100000000", this.md, this.md) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 739 }); }
            // Likewise exactly -100000000 fails MinExclusive, while -99999999.9999 passes.
            if (this.md > -1e+08m) { } else { ctx.AddViolation(new SchemaViolation(path + "[@md]", "MinExclusive", "-100000000", this.md, this.md) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 739 }); }
         }
      }


      /// <summary>
      /// The same four rules and limits as md. Nothing here compares min with max, so a min greater
      /// than max still passes.
      /// </summary>
      public void ValidateMin(ValidationContext ctx, string path = null)
      {
         if (this.min != null)
         {
            if (Regex.Replace(this.min.ToString(), @"\D", string.Empty).Length > 12) ctx.AddViolation(new SchemaViolation(path + "[@min]", "TotalDigits", "12", Regex.Replace(this.min.ToString(), @"\D", string.Empty).Length, this.min) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 740 });
            if (this.min.GetFractionalDigits() > 4) ctx.AddViolation(new SchemaViolation(path + "[@min]", "FractionDigits", "4", this.min.GetFractionalDigits(), this.min) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 740 });
            if (this.min < 1e+08m) { } else { ctx.AddViolation(new SchemaViolation(path + "[@min]", "MaxExclusive", "100000000", this.min, this.min) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 740 }); }
            if (this.min > -1e+08m) { } else { ctx.AddViolation(new SchemaViolation(path + "[@min]", "MinExclusive", "-100000000", this.min, this.min) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 740 }); }
         }
      }


      /// <summary>
      /// The same digit and range rules as md and min, applied to max on its own.
      /// </summary>
      public void ValidateMax(ValidationContext ctx, string path = null)
      {
         if (this.max != null)
         {
            if (Regex.Replace(this.max.ToString(), @"\D", string.Empty).Length > 12) ctx.AddViolation(new SchemaViolation(path + "[@max]", "TotalDigits", "12", Regex.Replace(this.max.ToString(), @"\D", string.Empty).Length, this.max) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 741 });
            if (this.max.GetFractionalDigits() > 4) ctx.AddViolation(new SchemaViolation(path + "[@max]", "FractionDigits", "4", this.max.GetFractionalDigits(), this.max) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 741 });
            if (this.max < 1e+08m) { } else { ctx.AddViolation(new SchemaViolation(path + "[@max]", "MaxExclusive", "100000000", this.max, this.max) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 741 }); }
            if (this.max > -1e+08m) { } else { ctx.AddViolation(new SchemaViolation(path + "[@max]", "MinExclusive", "-100000000", this.max, this.max) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 741 }); }
         }
      }


      /// <summary>
      /// The same as the other three decimal checks. 100000000 fails only MaxExclusive, since it
      /// has 9 digits and no fraction.
      /// </summary>
      public void ValidateMh(ValidationContext ctx, string path = null)
      {
         if (this.mh != null)
         {
            if (Regex.Replace(this.mh.ToString(), @"\D", string.Empty).Length > 12) ctx.AddViolation(new SchemaViolation(path + "[@mh]", "TotalDigits", "12", Regex.Replace(this.mh.ToString(), @"\D", string.Empty).Length, this.mh) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 742 });
            if (this.mh.GetFractionalDigits() > 4) ctx.AddViolation(new SchemaViolation(path + "[@mh]", "FractionDigits", "4", this.mh.GetFractionalDigits(), this.mh) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 742 });
            if (this.mh < 1e+08m) { } else { ctx.AddViolation(new SchemaViolation(path + "[@mh]", "MaxExclusive", "100000000", this.mh, this.mh) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 742 }); }
            if (this.mh > -1e+08m) { } else { ctx.AddViolation(new SchemaViolation(path + "[@mh]", "MinExclusive", "-100000000", this.mh, this.mh) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 742 }); }
         }
      }


      /// <summary>
      /// Optional, and 1 to 8 characters long when set.
      /// </summary>
      public void ValidateMtv1(ValidationContext ctx, string path = null)
      {
         if (this.mtv1 != null)
         {
            if (this.mtv1.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@mtv1]", "MinLength", "1", this.mtv1.Length, this.mtv1) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 743 });
            if (this.mtv1.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@mtv1]", "MaxLength", "8", this.mtv1.Length, this.mtv1) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 743 });
         }
      }


      /// <summary>
      /// Optional, and 1 to 8 characters long when set.
      /// </summary>
      public void ValidateKatnal(ValidationContext ctx, string path = null)
      {
         if (this.katnal != null)
         {
            if (this.katnal.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@katnal]", "MinLength", "1", this.katnal.Length, this.katnal) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 744 });
            if (this.katnal.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@katnal]", "MaxLength", "8", this.katnal.Length, this.katnal) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 744 });
         }
      }


      /// <summary>
      /// Optional, and 1 to 8 characters long when set. As with klicproc, a valid length does not
      /// mean klicmat_RefResolver finds an entry.
      /// </summary>
      public void ValidateKlicmat(ValidationContext ctx, string path = null)
      {
         if (this.klicmat != null)
         {
            if (this.klicmat.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klicmat]", "MinLength", "1", this.klicmat.Length, this.klicmat) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 745 });
            if (this.klicmat.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@klicmat]", "MaxLength", "8", this.klicmat.Length, this.klicmat) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 745 });
         }
      }


      /// <summary>
      /// Optional single character, so only a length of exactly 1 passes.
      /// </summary>
      public void ValidateDruhotna(ValidationContext ctx, string path = null)
      {
         if (this.druhotna != null)
         {
            if (this.druhotna.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@druhotna]", "MinLength", "1", this.druhotna.Length, this.druhotna) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 746 });
            if (this.druhotna.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@druhotna]", "MaxLength", "1", this.druhotna.Length, this.druhotna) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 746 });
         }
      }


      /// <summary>
      /// A required whole number from 1 to 3 inclusive. 0 breaks MinInclusive, 4 breaks
      /// MaxInclusive, and null adds Required instead of either.
      /// </summary>
      public void ValidateAktual(ValidationContext ctx, string path = null)
      {
         if (this.aktual != null)
         {
            // The comparisons use BigInteger against an int, so a value of any size, such as 10 to
            // the power 30, is compared without overflow and fails MaxInclusive.
            if (this.aktual >= 1) { } else { ctx.AddViolation(new SchemaViolation(path + "[@aktual]", "MinInclusive", "1", this.aktual, this.aktual) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 747 }); }
            if (this.aktual <= 3) { } else { ctx.AddViolation(new SchemaViolation(path + "[@aktual]", "MaxInclusive", "3", this.aktual, this.aktual) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 747 }); }
         }
         else ctx.AddViolation(new SchemaViolation(path + "[@aktual]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 747 });
      }


      /// <summary>
      /// Optional, and 1 to 5 characters long when set.
      /// </summary>
      public void ValidateNahr_pol(ValidationContext ctx, string path = null)
      {
         if (this.nahr_pol != null)
         {
            if (this.nahr_pol.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nahr_pol]", "MinLength", "1", this.nahr_pol.Length, this.nahr_pol) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 748 });
            if (this.nahr_pol.Length > 5) ctx.AddViolation(new SchemaViolation(path + "[@nahr_pol]", "MaxLength", "5", this.nahr_pol.Length, this.nahr_pol) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 748 });
         }
      }



			/// <summary>
			/// Excluded from the entity mapping and from XmlSerializer. Serialize, Deserialize,
			/// Validate and GetActions never touch it, so it is only a settable slot.
			/// </summary>
			[NotMapped,System.Xml.Serialization.XmlIgnore]
      public https___ezprava_net_xsd.BlockType Block { get; set; }
	  /// <summary>
	  /// Created on first read and then kept, so the getter never returns null and repeated reads
	  /// give the same instance. There is no setter.
	  /// </summary>
	  [NotMapped]
      [System.Xml.Serialization.XmlIgnore]
      public https___ezprava_net_xsd.AccessControl AccessControl {get {return this._AccessControl ?? (this._AccessControl = new https___ezprava_net_xsd.AccessControl());}}
      private https___ezprava_net_xsd.AccessControl _AccessControl;

      /// <summary>
      /// Created lazily in the same way as AccessControl but kept in a separate field, so the two
      /// never share an instance.
      /// </summary>
      [NotMapped]
      [System.Xml.Serialization.XmlIgnore]
      public https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return this._AccessControlPrev ?? (this._AccessControlPrev = new https___ezprava_net_xsd.AccessControl()); } }
      private https___ezprava_net_xsd.AccessControl _AccessControlPrev;



		/// <summary>
		/// Applies one change to a single attribute chosen by action.Path, which must be the bare
		/// attribute name such as "klicproc". The name is matched character by character, first on
		/// its first letter and then on its length. An unknown name, a name in the wrong case or an
		/// empty path matches nothing and leaves the record unchanged. The value is taken from
		/// action.Value._choice_0 as a string, decimal or integer depending on the attribute, and
		/// it goes through the normal setter so change notifications fire.
		/// </summary>
		public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
		{
			// A null path becomes empty, so the length tests below can run and an empty path fails
			// every branch.
			string path = action.Path ?? "";
			// This branch handles the names that start with k: klic, klicproc, klicmat, kodproc
			// and katnal.
			if (path.Length >= 1 && path[0] == 'k')
			{
				// The shared prefix klic is checked once, and then the length separates klic (4),
				// klicmat (7) and klicproc (8).
				if (path.Length >= 4 && path[1] == 'l' && path[2] == 'i' && path[3] == 'c')
				{
					// A length of exactly 4 means the path is klic itself. A path such as "klicx"
					// has length 5, matches neither of the other lengths, and is ignored.
					if (path.Length == 4)
					{
						this.klic = action.Value._choice_0.StringValue;
					}
					else if (path.Length == 8 && path[4] == 'p' && path[5] == 'r' && path[6] == 'o' && path[7] == 'c')
					{
						this.klicproc = action.Value._choice_0.StringValue;
					}
					else if (path.Length == 7 && path[4] == 'm' && path[5] == 'a' && path[6] == 't')
					{
						this.klicmat = action.Value._choice_0.StringValue;
					}
				}
				else if (path.Length == 7 && path[1] == 'o' && path[2] == 'd' && path[3] == 'p' && path[4] == 'r' && path[5] == 'o' && path[6] == 'c')
				{
					this.kodproc = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 6 && path[1] == 'a' && path[2] == 't' && path[3] == 'n' && path[4] == 'a' && path[5] == 'l')
				{
					this.katnal = action.Value._choice_0.StringValue;
				}
			}
			else if (path.Length >= 1 && path[0] == 'n')
			{
				// For names that start with n, four five-letter names are told apart by their
				// second letter, and then nazev and nahr_pol share the prefix na.
				if (path.Length == 5 && path[1] == 's' && path[2] == 'y' && path[3] == 's' && path[4] == 't')
				{
					this.nsyst = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 5 && path[1] == 'k' && path[2] == 'o' && path[3] == 'm' && path[4] == 'p')
				{
					this.nkomp = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 5 && path[1] == 'p' && path[2] == 'r' && path[3] == 'o' && path[4] == 'c')
				{
					this.nproc = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 5 && path[1] == 'j' && path[2] == 'e' && path[3] == 'd' && path[4] == 'n')
				{
					this.njedn = action.Value._choice_0.StringValue;
				}
				else if (path.Length >= 2 && path[1] == 'a')
				{
					// nazev and nahr_pol both begin with na, so the length, 5 or 8, picks between
					// them before the remaining letters are checked.
					if (path.Length == 5 && path[2] == 'z' && path[3] == 'e' && path[4] == 'v')
					{
						this.nazev = action.Value._choice_0.StringValue;
					}
					else if (path.Length == 8 && path[2] == 'h' && path[3] == 'r' && path[4] == '_' && path[5] == 'p' && path[6] == 'o' && path[7] == 'l')
					{
						this.nahr_pol = action.Value._choice_0.StringValue;
					}
				}
			}
			else if (path.Length == 3 && path[0] == 't' && path[1] == 'y' && path[2] == 'p')
			{
				// typ is set as given, without the N or L check, so a bad value is reported only
				// when ValidateTyp runs.
				this.typ = action.Value._choice_0.StringValue;
			}
			else if (path.Length == 5 && path[0] == 'v' && path[1] == 'z' && path[2] == 'n' && path[3] == 'i' && path[4] == 'k')
			{
				this.vznik = action.Value._choice_0.StringValue;
			}
			else if (path.Length >= 1 && path[0] == 'd')
			{
				// This branch handles the names that start with d: dseobj and druhotna.
				if (path.Length == 6 && path[1] == 's' && path[2] == 'e' && path[3] == 'o' && path[4] == 'b' && path[5] == 'j')
				{
					this.dseobj = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 8 && path[1] == 'r' && path[2] == 'u' && path[3] == 'h' && path[4] == 'o' && path[5] == 't' && path[6] == 'n' && path[7] == 'a')
				{
					this.druhotna = action.Value._choice_0.StringValue;
				}
			}
			else if (path.Length >= 1 && path[0] == 'm')
			{
				// For names that start with m, the decimals md, min, max and mh take DecimalValue,
				// and mtv1 is the only string among them.
				if (path.Length == 2 && path[1] == 'd')
				{
					// The decimal is assigned as it is, so the digit and range limits apply only
					// when Validate runs.
					this.md = action.Value._choice_0.DecimalValue;
				}
				else if (path.Length == 3 && path[1] == 'i' && path[2] == 'n')
				{
					this.min = action.Value._choice_0.DecimalValue;
				}
				else if (path.Length == 3 && path[1] == 'a' && path[2] == 'x')
				{
					this.max = action.Value._choice_0.DecimalValue;
				}
				else if (path.Length == 2 && path[1] == 'h')
				{
					this.mh = action.Value._choice_0.DecimalValue;
				}
				else if (path.Length == 4 && path[1] == 't' && path[2] == 'v' && path[3] == '1')
				{
					this.mtv1 = action.Value._choice_0.StringValue;
				}
			}
			else if (path.Length == 6 && path[0] == 'a' && path[1] == 'k' && path[2] == 't' && path[3] == 'u' && path[4] == 'a' && path[5] == 'l')
			{
				// Reads the number through IntegerValue.Value, so this branch expects the action
				// to carry an integer. The 1 to 3 range is left to ValidateAktual.
				this.aktual = action.Value._choice_0.IntegerValue.Value;
			}
		}

		/// <summary>
		/// Entry point for callers that hold only an object. The cast throws InvalidCastException
		/// for any other type, and a null passes unchanged to the typed overload.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return this.GetActions(ctx, (nclppolrVetaType)newVersion);
		}
		/// <summary>
		/// Returns the changes that turn this record into newVersion: one AddUpdate entry for each
		/// attribute whose old and new values differ, in declaration order, with the attribute name
		/// and both values. With a null newVersion the record is treated as newly created. A create
		/// action is added first, and then a blank record is compared with this one, so every
		/// non-null field becomes an update from null. A new record with only klic, klicproc, typ
		/// and aktual set gives a create action and four updates.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nclppolrVetaType newVersion)
		{
			List<https___ezprava_net_xsd.DocumentAction> actions = new List<https___ezprava_net_xsd.DocumentAction>();

			nclppolrVetaType oldVersion = this;

			if (newVersion == null)
			{
				// A blank record with every field null serves as the old side, and this record
				// becomes the new side.
				oldVersion = new nclppolrVetaType(false);
				newVersion = this;

				UtilIVersioned.AddCreateAction(actions, this);
				// The inner call gets a non-null newVersion, so it goes straight to the field
				// comparisons and does not recurse again.
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));

				return actions;
			}

			// String fields are compared with ==, which compares the text, so equal strings from
			// different sources give no update. Null against an empty string does count as a
			// change.
			if (oldVersion.klic != newVersion.klic) UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic);
			if (oldVersion.nsyst != newVersion.nsyst) UtilIVersioned.AddUpdate(actions, "nsyst", oldVersion.nsyst, newVersion.nsyst);
			if (oldVersion.nkomp != newVersion.nkomp) UtilIVersioned.AddUpdate(actions, "nkomp", oldVersion.nkomp, newVersion.nkomp);
			if (oldVersion.klicproc != newVersion.klicproc) UtilIVersioned.AddUpdate(actions, "klicproc", oldVersion.klicproc, newVersion.klicproc);
			if (oldVersion.kodproc != newVersion.kodproc) UtilIVersioned.AddUpdate(actions, "kodproc", oldVersion.kodproc, newVersion.kodproc);
			if (oldVersion.nproc != newVersion.nproc) UtilIVersioned.AddUpdate(actions, "nproc", oldVersion.nproc, newVersion.nproc);
			if (oldVersion.njedn != newVersion.njedn) UtilIVersioned.AddUpdate(actions, "njedn", oldVersion.njedn, newVersion.njedn);
			if (oldVersion.nazev != newVersion.nazev) UtilIVersioned.AddUpdate(actions, "nazev", oldVersion.nazev, newVersion.nazev);
			if (oldVersion.typ != newVersion.typ) UtilIVersioned.AddUpdate(actions, "typ", oldVersion.typ, newVersion.typ);
			if (oldVersion.vznik != newVersion.vznik) UtilIVersioned.AddUpdate(actions, "vznik", oldVersion.vznik, newVersion.vznik);
			if (oldVersion.dseobj != newVersion.dseobj) UtilIVersioned.AddUpdate(actions, "dseobj", oldVersion.dseobj, newVersion.dseobj);
			// Decimals are compared as nullable values, so null and 0 differ, but 1.0 and 1.00 are
			// equal and give no update even though their text differs.
			if (oldVersion.md != newVersion.md) UtilIVersioned.AddUpdate(actions, "md", oldVersion.md, newVersion.md);
			if (oldVersion.min != newVersion.min) UtilIVersioned.AddUpdate(actions, "min", oldVersion.min, newVersion.min);
			if (oldVersion.max != newVersion.max) UtilIVersioned.AddUpdate(actions, "max", oldVersion.max, newVersion.max);
			if (oldVersion.mh != newVersion.mh) UtilIVersioned.AddUpdate(actions, "mh", oldVersion.mh, newVersion.mh);
			if (oldVersion.mtv1 != newVersion.mtv1) UtilIVersioned.AddUpdate(actions, "mtv1", oldVersion.mtv1, newVersion.mtv1);
			if (oldVersion.katnal != newVersion.katnal) UtilIVersioned.AddUpdate(actions, "katnal", oldVersion.katnal, newVersion.katnal);
			if (oldVersion.klicmat != newVersion.klicmat) UtilIVersioned.AddUpdate(actions, "klicmat", oldVersion.klicmat, newVersion.klicmat);
			if (oldVersion.druhotna != newVersion.druhotna) UtilIVersioned.AddUpdate(actions, "druhotna", oldVersion.druhotna, newVersion.druhotna);
			// BigInteger? compares by value, so two separately parsed 2s are equal and give no
			// update.
			if (oldVersion.aktual != newVersion.aktual) UtilIVersioned.AddUpdate(actions, "aktual", oldVersion.aktual, newVersion.aktual);
			if (oldVersion.nahr_pol != newVersion.nahr_pol) UtilIVersioned.AddUpdate(actions, "nahr_pol", oldVersion.nahr_pol, newVersion.nahr_pol);


			return actions;
		}








      /// <summary>
      /// The backing fields are protected, so a derived type can set them directly and skip the
      /// setter's change check and notifications.
      /// </summary>
      protected string _klic;
		/// <summary>
		/// MaxLength(5) repeats the upper bound that ValidateKlic enforces, and Required = true in
		/// Field matches the Required violation there.
		/// </summary>
		[MaxLength(5)]
		[Field(Label = "klic", MinLength = 1, MaxLength = 5, Required = true, Optional = false, NodeUri = "nclppolrVetaType:klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name = "klic")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "klic")]
		public string klic { get { return _klic; } set { if (value != _klic) { _klic = value; NotifyPropertyChanged("klic"); } } }

      protected string _nsyst;
		[MaxLength(32)]
		[Field(Label = "nsyst", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "nclppolrVetaType:nsyst", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name = "nsyst")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "nsyst")]
		public string nsyst { get { return _nsyst; } set { if (value != _nsyst) { _nsyst = value; NotifyPropertyChanged("nsyst"); } } }

      protected string _nkomp;
		[MaxLength(55)]
		[Field(Label = "nkomp", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "nclppolrVetaType:nkomp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name = "nkomp")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "nkomp")]
		public string nkomp { get { return _nkomp; } set { if (value != _nkomp) { _nkomp = value; NotifyPropertyChanged("nkomp"); } } }

      /// <summary>
      /// Changing klicproc also announces klicproc_RefResolver, because that property is computed
      /// from klicproc and has no setter of its own.
      /// </summary>
      protected string _klicproc;
		[MaxLength(8)]
		[Field(Label = "klicproc", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "nclppolrVetaType:klicproc", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name = "klicproc")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "klicproc")]
		public string klicproc { get { return _klicproc; } set { if (value != _klicproc) { _klicproc = value; NotifyPropertyChanged("klicproc"); NotifyPropertyChanged("klicproc_RefResolver"); } } }

      protected string _kodproc;
		[MaxLength(8)]
		[Field(Label = "kodproc", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "nclppolrVetaType:kodproc", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name = "kodproc")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "kodproc")]
		public string kodproc { get { return _kodproc; } set { if (value != _kodproc) { _kodproc = value; NotifyPropertyChanged("kodproc"); } } }

      protected string _nproc;
		[MaxLength(32)]
		[Field(Label = "nproc", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "nclppolrVetaType:nproc", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name = "nproc")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "nproc")]
		public string nproc { get { return _nproc; } set { if (value != _nproc) { _nproc = value; NotifyPropertyChanged("nproc"); } } }

      protected string _njedn;
		[MaxLength(20)]
		[Field(Label = "njedn", MinLength = 1, MaxLength = 20, Optional = true, NodeUri = "nclppolrVetaType:njedn", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name = "njedn")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "njedn")]
		public string njedn { get { return _njedn; } set { if (value != _njedn) { _njedn = value; NotifyPropertyChanged("njedn"); } } }

      protected string _nazev;
		[MaxLength(120)]
		[Field(Label = "nazev", MinLength = 1, MaxLength = 120, Optional = true, NodeUri = "nclppolrVetaType:nazev", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name = "nazev")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "nazev")]
		public string nazev { get { return _nazev; } set { if (value != _nazev) { _nazev = value; NotifyPropertyChanged("nazev"); } } }

      /// <summary>
      /// Field lists the same allowed values, N and L, that ValidateTyp checks.
      /// </summary>
      protected string _typ;
		[Field(Label = "typ", Enumeration = new[] { @"N", @"L" }, Required = true, Optional = false, NodeUri = "nclppolrVetaType:typ", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name = "typ")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "typ")]
		public string typ { get { return _typ; } set { if (value != _typ) { _typ = value; NotifyPropertyChanged("typ"); } } }

      protected string _vznik;
		[MaxLength(1)]
		[Field(Label = "vznik", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = "nclppolrVetaType:vznik", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name = "vznik")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "vznik")]
		public string vznik { get { return _vznik; } set { if (value != _vznik) { _vznik = value; NotifyPropertyChanged("vznik"); } } }

      protected string _dseobj;
		[MaxLength(3)]
		[Field(Label = "dseobj", MinLength = 1, MaxLength = 3, Optional = true, NodeUri = "nclppolrVetaType:dseobj", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name = "dseobj")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "dseobj")]
		public string dseobj { get { return _dseobj; } set { if (value != _dseobj) { _dseobj = value; NotifyPropertyChanged("dseobj"); } } }

      protected decimal? _md;
		/// <summary>
		/// Field records the same limits that ValidateMd enforces: 12 total digits, 4 fraction
		/// digits, and exclusive bounds of plus and minus 100000000.
		/// </summary>
		[Field(Label = "md", TotalDigits = 12, FractionDigits = 4, MaxExclusive = 1e+08, MinExclusive = -1e+08, Optional = true, NodeUri = "nclppolrVetaType:md", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name = "md")]
		public decimal? md
		{
			get
			{
				return this._md;
			}
			set
			{
            decimal? nullableVal = value;
            decimal? nullableCompareTo = this._md;
            // This is a nullable comparison, so setting null over null, or 5 over 5, does nothing,
            // while null over 0 counts as a change and notifies.
            if (nullableVal != nullableCompareTo)
            {
               this._md = value;
               NotifyPropertyChanged("md");
            }
			}
		}

      protected decimal? _min;
		/// <summary>
		/// The same limits as md, enforced by ValidateMin.
		/// </summary>
		[Field(Label = "min", TotalDigits = 12, FractionDigits = 4, MaxExclusive = 1e+08, MinExclusive = -1e+08, Optional = true, NodeUri = "nclppolrVetaType:min", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name = "min")]
		public decimal? min
		{
			get
			{
				return this._min;
			}
			set
			{
            decimal? nullableVal = value;
            decimal? nullableCompareTo = this._min;
            if (nullableVal != nullableCompareTo)
            {
               this._min = value;
               NotifyPropertyChanged("min");
            }
			}
		}

      protected decimal? _max;
		/// <summary>
		/// The same limits as md, enforced by ValidateMax.
		/// </summary>
		[Field(Label = "max", TotalDigits = 12, FractionDigits = 4, MaxExclusive = 1e+08, MinExclusive = -1e+08, Optional = true, NodeUri = "nclppolrVetaType:max", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name = "max")]
		public decimal? max
		{
			get
			{
				return this._max;
			}
			set
			{
            decimal? nullableVal = value;
            decimal? nullableCompareTo = this._max;
            if (nullableVal != nullableCompareTo)
            {
               this._max = value;
               NotifyPropertyChanged("max");
            }
			}
		}

      protected decimal? _mh;
		/// <summary>
		/// The same limits as md, enforced by ValidateMh.
		/// </summary>
		[Field(Label = "mh", TotalDigits = 12, FractionDigits = 4, MaxExclusive = 1e+08, MinExclusive = -1e+08, Optional = true, NodeUri = "nclppolrVetaType:mh", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name = "mh")]
		public decimal? mh
		{
			get
			{
				return this._mh;
			}
			set
			{
            decimal? nullableVal = value;
            decimal? nullableCompareTo = this._mh;
            if (nullableVal != nullableCompareTo)
            {
               this._mh = value;
               NotifyPropertyChanged("mh");
            }
			}
		}

      protected string _mtv1;
		[MaxLength(8)]
		[Field(Label = "mtv1", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "nclppolrVetaType:mtv1", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name = "mtv1")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "mtv1")]
		public string mtv1 { get { return _mtv1; } set { if (value != _mtv1) { _mtv1 = value; NotifyPropertyChanged("mtv1"); } } }

      protected string _katnal;
		[MaxLength(8)]
		[Field(Label = "katnal", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "nclppolrVetaType:katnal", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name = "katnal")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "katnal")]
		public string katnal { get { return _katnal; } set { if (value != _katnal) { _katnal = value; NotifyPropertyChanged("katnal"); } } }

      /// <summary>
      /// As with klicproc, a change here also notifies klicmat_RefResolver, whose result depends on
      /// this value.
      /// </summary>
      protected string _klicmat;
		[MaxLength(8)]
		[Field(Label = "klicmat", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "nclppolrVetaType:klicmat", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name = "klicmat")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "klicmat")]
		public string klicmat { get { return _klicmat; } set { if (value != _klicmat) { _klicmat = value; NotifyPropertyChanged("klicmat"); NotifyPropertyChanged("klicmat_RefResolver"); } } }

      protected string _druhotna;
		[MaxLength(1)]
		[Field(Label = "druhotna", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = "nclppolrVetaType:druhotna", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name = "druhotna")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "druhotna")]
		public string druhotna { get { return _druhotna; } set { if (value != _druhotna) { _druhotna = value; NotifyPropertyChanged("druhotna"); } } }

      /// <summary>
      /// BigInteger? lets aktual hold any whole number. The range of 1 to 3 appears only in
      /// ValidateAktual and in the Field attribute.
      /// </summary>
      protected BigInteger? _aktual;
		[Field(Label = "aktual", MinInclusive = 1, MaxInclusive = 3, Required = true, Optional = false, NodeUri = "nclppolrVetaType:aktual", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name = "aktual")]
		public BigInteger? aktual
		{
			get
			{
				return this._aktual;
			}
			set
			{
            BigInteger? nullableVal = value;
            BigInteger? nullableCompareTo = this._aktual;
            // Equality is by value, so assigning an equal number raises no notification.
            if (nullableVal != nullableCompareTo)
            {
               this._aktual = value;
               NotifyPropertyChanged("aktual");
            }
			}
		}

      protected string _nahr_pol;
		[MaxLength(5)]
		[Field(Label = "nahr_pol", MinLength = 1, MaxLength = 5, Optional = true, NodeUri = "nclppolrVetaType:nahr_pol", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name = "nahr_pol")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "nahr_pol")]
		public string nahr_pol { get { return _nahr_pol; } set { if (value != _nahr_pol) { _nahr_pol = value; NotifyPropertyChanged("nahr_pol"); } } }






      /// <summary>
      /// Recomputed on every read by calling GetValue on the NCLPPROC list from DataProvider,
      /// matching klicproc against each entry's klic after TrimOrNull. A null klicproc gives null
      /// without touching the list.
      /// </summary>
      [NotMapped,System.Xml.Serialization.XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = "nclppolrVetaType:klicproc_RefResolver")]
		[DataMember(Name = "klicproc_RefResolver")]
		[System.Xml.Serialization.XmlElement(ElementName = "klicproc_RefResolver")]
		public nclpprocVetaType klicproc_RefResolver
		{
			get
			{
				return this.klicproc == null ? null : DataProvider.CiselnikNclp.NCLPPROC.VETA.GetValue(this.klicproc, x => x.klic.TrimOrNull());
			}
		}

		/// <summary>
		/// Exposes the same NCLPPROC list that klicproc_RefResolver searches.
		/// </summary>
		[NotMapped,System.Xml.Serialization.XmlIgnore]
		[Field(MaxOccurs = 2147483647, Optional = false, NodeUri = "nclppolrVetaType:klicproc_ValueSet")]
		[DataMember(Name = "klicproc_ValueSet")]
		[System.Xml.Serialization.XmlElement(ElementName = "klicproc_ValueSet")]
		public BindingList<nclpprocVetaType> klicproc_ValueSet
		{
			get
			{
				return DataProvider.CiselnikNclp.NCLPPROC.VETA;
			}
		}


		/// <summary>
		/// The same lookup as klicproc_RefResolver, but against the NCLPMAT list. Field marks it
		/// optional, matching klicmat.
		/// </summary>
		[NotMapped,System.Xml.Serialization.XmlIgnore]
		[Field(Optional = true, NodeUri = "nclppolrVetaType:klicmat_RefResolver")]
		[DataMember(Name = "klicmat_RefResolver")]
		[System.Xml.Serialization.XmlElement(ElementName = "klicmat_RefResolver")]
		public nclpmatVetaType klicmat_RefResolver
		{
			get
			{
				return this.klicmat == null ? null : DataProvider.CiselnikNclp.NCLPMAT.VETA.GetValue(this.klicmat, x => x.klic.TrimOrNull());
			}
		}

		/// <summary>
		/// Exposes the same NCLPMAT list that klicmat_RefResolver searches.
		/// </summary>
		[NotMapped,System.Xml.Serialization.XmlIgnore]
		[Field(MaxOccurs = 2147483647, Optional = false, NodeUri = "nclppolrVetaType:klicmat_ValueSet")]
		[DataMember(Name = "klicmat_ValueSet")]
		[System.Xml.Serialization.XmlElement(ElementName = "klicmat_ValueSet")]
		public BindingList<nclpmatVetaType> klicmat_ValueSet
		{
			get
			{
				return DataProvider.CiselnikNclp.NCLPMAT.VETA;
			}
		}


		/// <summary>
		/// Untyped and settable. No method here sets or reads it, so it stays null until a caller
		/// assigns it.
		/// </summary>
		[NotMapped,System.Xml.Serialization.XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = "nclppolrVetaType:__Parent")]
		[DataMember(Name = "__Parent")]
		[System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
		public object __Parent { get; set; }

		/// <summary>
		/// Joins the non-empty field values with ", " in declaration order, without their names.
		/// Nulls turn into empty text and are dropped, so klic "A1", typ "N" and aktual 2 give "A1,
		/// N, 2", and a value's position does not show which field it came from.
		/// </summary>
		public override string ToString()
		{
			string[] os = { this.klic ?? "", this.nsyst ?? "", this.nkomp ?? "", this.klicproc ?? "", this.kodproc ?? "", this.nproc ?? "", this.njedn ?? "", this.nazev ?? "", this.typ ?? "", this.vznik ?? "", this.dseobj ?? "", "" + this.md, "" + this.min, "" + this.max, "" + this.mh, this.mtv1 ?? "", this.katnal ?? "", this.klicmat ?? "", this.druhotna ?? "", "" + this.aktual, this.nahr_pol ?? "" };
			return os.Where(o => o != "").Join(", ");
		}
		/// <summary>
		/// Builds a display tree node for the record, with one child per attribute. Required
		/// attributes klic, klicproc, typ and aktual always get a child, with empty text when null,
		/// and optional ones get one only when set. The mapping context remembers which node was
		/// made for which object, so a record already mapped reuses the earlier node's children
		/// instead of being rebuilt.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// Without a context a fresh one is made, so a call without one never finds an earlier
			// node.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "nclppolrVetaType" };

			if (ctx.TryGetNode(this, out var prev))
			{
				// The earlier node's children are added through AddChildrenFromTypeNode, and this
				// node is returned at once, so ValueObj is not set on this path.
				_n.AddChildrenFromTypeNode(prev);
				return _n;
			}

			// Registered before any child is added, so a later call with the same context and
			// record takes the reuse path above.
			ctx.AddNode(this, _n);
			// MinOccurs 1 marks a required attribute. Value falls back to "" while ValueObj keeps
			// the null.
			_n.Add(new Node { Name = "klic", Label = "klic", Value = this.klic ?? "", ValueObj = this.klic, MinOccurs = 1, MaxOccurs = 1 });
			if (this.nsyst != null) _n.Add(new Node { Name = "nsyst", Label = "nsyst", Value = this.nsyst ?? "", ValueObj = this.nsyst, MinOccurs = 0, MaxOccurs = 1 });
			if (this.nkomp != null) _n.Add(new Node { Name = "nkomp", Label = "nkomp", Value = this.nkomp ?? "", ValueObj = this.nkomp, MinOccurs = 0, MaxOccurs = 1 });
			_n.Add(new Node { Name = "klicproc", Label = "klicproc", Value = this.klicproc ?? "", ValueObj = this.klicproc, MinOccurs = 1, MaxOccurs = 1 });
			if (this.kodproc != null) _n.Add(new Node { Name = "kodproc", Label = "kodproc", Value = this.kodproc ?? "", ValueObj = this.kodproc, MinOccurs = 0, MaxOccurs = 1 });
			if (this.nproc != null) _n.Add(new Node { Name = "nproc", Label = "nproc", Value = this.nproc ?? "", ValueObj = this.nproc, MinOccurs = 0, MaxOccurs = 1 });
			if (this.njedn != null) _n.Add(new Node { Name = "njedn", Label = "njedn", Value = this.njedn ?? "", ValueObj = this.njedn, MinOccurs = 0, MaxOccurs = 1 });
			if (this.nazev != null) _n.Add(new Node { Name = "nazev", Label = "nazev", Value = this.nazev ?? "", ValueObj = this.nazev, MinOccurs = 0, MaxOccurs = 1 });
			_n.Add(new Node { Name = "typ", Label = "typ", Value = this.typ ?? "", ValueObj = this.typ, MinOccurs = 1, MaxOccurs = 1 });
			if (this.vznik != null) _n.Add(new Node { Name = "vznik", Label = "vznik", Value = this.vznik ?? "", ValueObj = this.vznik, MinOccurs = 0, MaxOccurs = 1 });
			if (this.dseobj != null) _n.Add(new Node { Name = "dseobj", Label = "dseobj", Value = this.dseobj ?? "", ValueObj = this.dseobj, MinOccurs = 0, MaxOccurs = 1 });
			// Decimals get their text through "" + value, which formats with the current culture,
			// while ValueObj keeps the number itself.
			if (this.md != null) _n.Add(new Node { Name = "md", Label = "md", Value = "" + this.md, ValueObj = this.md, MinOccurs = 0, MaxOccurs = 1 });
			if (this.min != null) _n.Add(new Node { Name = "min", Label = "min", Value = "" + this.min, ValueObj = this.min, MinOccurs = 0, MaxOccurs = 1 });
			if (this.max != null) _n.Add(new Node { Name = "max", Label = "max", Value = "" + this.max, ValueObj = this.max, MinOccurs = 0, MaxOccurs = 1 });
			if (this.mh != null) _n.Add(new Node { Name = "mh", Label = "mh", Value = "" + this.mh, ValueObj = this.mh, MinOccurs = 0, MaxOccurs = 1 });
			if (this.mtv1 != null) _n.Add(new Node { Name = "mtv1", Label = "mtv1", Value = this.mtv1 ?? "", ValueObj = this.mtv1, MinOccurs = 0, MaxOccurs = 1 });
			if (this.katnal != null) _n.Add(new Node { Name = "katnal", Label = "katnal", Value = this.katnal ?? "", ValueObj = this.katnal, MinOccurs = 0, MaxOccurs = 1 });
			if (this.klicmat != null) _n.Add(new Node { Name = "klicmat", Label = "klicmat", Value = this.klicmat ?? "", ValueObj = this.klicmat, MinOccurs = 0, MaxOccurs = 1 });
			if (this.druhotna != null) _n.Add(new Node { Name = "druhotna", Label = "druhotna", Value = this.druhotna ?? "", ValueObj = this.druhotna, MinOccurs = 0, MaxOccurs = 1 });
			// aktual is added even when null, with empty text, like the other required attributes.
			_n.Add(new Node { Name = "aktual", Label = "aktual", Value = "" + this.aktual, ValueObj = this.aktual, MinOccurs = 1, MaxOccurs = 1 });
			if (this.nahr_pol != null) _n.Add(new Node { Name = "nahr_pol", Label = "nahr_pol", Value = this.nahr_pol ?? "", ValueObj = this.nahr_pol, MinOccurs = 0, MaxOccurs = 1 });

			// ValueObj on the record's own node points back to this object, so a consumer of the
			// tree can get from the node to the record.
			_n.ValueObj = this;
			return _n;
		}
   }
}
