/*
 * Maps one record of eleven optional-looking attributes (nine strings and two nullable dates) to
 * and from XML, validates it, and turns it into change actions and display trees. Deserialize
 * reads only attributes and skips any child content, while Serialize writes the same attributes
 * back, dates going through the atomic-type converter both ways. Every property setter raises
 * change notifications only on a real change, and those feed both ordinary PropertyChanged
 * subscribers and the tree listener. GetActions compares two instances field by field to produce
 * update actions, and ProcessDocumentAction applies such an action back by matching its path to a
 * field. Validate and ToNode read the same fields without changing them.
 */
using System.Linq;

namespace Dasta4.Nclp
{
    #pragma warning disable 168
    #pragma warning disable 219
    #pragma warning disable 414
    #pragma warning disable 649
    #pragma warning disable 1591

    [System.Runtime.Serialization.DataContractAttribute(Name="nclpmatVetaType", Namespace="")]
    [obvaRel.Util.Field(NodeUri="nclpmatVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    public partial class nclpmatVetaType: obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nclpmatVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {


        
        /// <summary>
        /// Runs the InitDefaults hook, so a subclass override can seed values before the object is
        /// used.
        /// </summary>
        public nclpmatVetaType() {
            InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults entirely and leaves every field at null; GetActions
        /// relies on this to get an empty baseline to compare against.
        /// </summary>
        public nclpmatVetaType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        
        /// <summary>
        /// Virtual so derived types can supply defaults; with this body the two constructors
        /// produce identical all-null objects.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        // INotifyPropertyChanged
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Setters pass explicit property names, so the CallerMemberName default only applies when
        /// a caller omits the argument.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] System.String propertyName = "") {
            try {
                // Subscriber exceptions are caught and written to the trace so that one failing
                // handler cannot abort the property setter that raised the event.
                if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            } catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs outside the try block, so the tree listener is still told about the change even
            // when a PropertyChanged handler threw.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        // INativeSerializable
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Writes attributes only, with no start or end element, so the caller must already
            // have opened the element; SerializeAsElement does that for the standalone case.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.kod, "kod", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n24, "n24", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n32, "n32", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n55, "n55", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.kodl, "kodl", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n32l, "n32l", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n55l, "n55l", "");
            // The nullable dates are turned into text by XmlConvertAtomic first, the counterpart
            // of Date.Parse in Deserialize.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
        }
        
        /// <summary>
        /// Opens an element named after the type in the empty namespace, fills it through
        /// Serialize, and closes it, so the attribute order matches Serialize exactly.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)  {
            xw.WriteStartElement("nclpmatVetaType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the element start; each attribute is read only if present, so an
        /// absent attribute leaves its property null, and each assignment runs inside xr.Try
        /// together with a schema file reference and line for reporting failures.
        /// </summary>
        public static nclpmatVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            nclpmatVetaType o = new nclpmatVetaType();
            if (xr.MoveToAttribute("klic", "")) xr.Try(()
             => o.klic = xr.ReadContentAsString()
            , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 585);
            if (xr.MoveToAttribute("kod", "")) xr.Try(()
             => o.kod = xr.ReadContentAsString()
            , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 586);
            if (xr.MoveToAttribute("n24", "")) xr.Try(()
             => o.n24 = xr.ReadContentAsString()
            , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 587);
            if (xr.MoveToAttribute("n32", "")) xr.Try(()
             => o.n32 = xr.ReadContentAsString()
            , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 588);
            if (xr.MoveToAttribute("n55", "")) xr.Try(()
             => o.n55 = xr.ReadContentAsString()
            , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 589);
            if (xr.MoveToAttribute("poradi", "")) xr.Try(()
             => o.poradi = xr.ReadContentAsString()
            , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 590);
            if (xr.MoveToAttribute("kodl", "")) xr.Try(()
             => o.kodl = xr.ReadContentAsString()
            , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 591);
            if (xr.MoveToAttribute("n32l", "")) xr.Try(()
             => o.n32l = xr.ReadContentAsString()
            , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 592);
            if (xr.MoveToAttribute("n55l", "")) xr.Try(()
             => o.n55l = xr.ReadContentAsString()
            , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 593);
            // The dates are read as text and then parsed with Date.Parse, the reverse of the
            // XmlConvertAtomic conversion used when writing.
            if (xr.MoveToAttribute("plati_od", "")) xr.Try(()
             => o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString())
            , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 594);
            if (xr.MoveToAttribute("plati_do", "")) xr.Try(()
             => o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString())
            , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 595);
            // Returns from the last attribute visited to the owning element, because
            // IsEmptyElement and Depth below must describe the element, not an attribute.
            xr.MoveToElement();
            // A non-empty element may carry children, which this type does not model; they are
            // skipped rather than read.
            if (!xr.IsEmptyElement){
                // Remembers the element's own depth so the skip loop knows when the matching end
                // tag is reached.
                int d = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps into the content: for <e a="1"></e> this lands on the end tag and the loop
                // is skipped.
                xr.Read();
                // For <e a="1"><c/></e> at depth 2, Read moves to c at depth 3, and the loop keeps
                // reading until it reaches the end tag back at depth 2, discarding everything
                // between.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != d)
                        {}
            } else xr.ObjectParsingStart(o);
            // Moves past the end tag (or the empty element) so the reader sits on the next sibling
            // when the method returns.
            xr.Read();
            // The end notification comes after the reader has moved past the element, so the
            // object is complete by then.
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// A pure check with no reader movement: the current node must be an element with the given
        /// local name and namespace, so a caller that is on whitespace or an attribute gets false.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        
        // IValidatable
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // The before-hook runs only for a top-level call; an override that calls base with
            // calledFromDerived true keeps the hook and the final ctx.Validate from running twice.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // Each check adds violations to ctx instead of throwing, so one pass reports every
            // broken attribute on the record.
            ValidateKlic(ctx, path);
            ValidateKod(ctx, path);
            ValidateN24(ctx, path);
            ValidateN32(ctx, path);
            ValidateN55(ctx, path);
            ValidatePoradi(ctx, path);
            ValidateKodl(ctx, path);
            ValidateN32l(ctx, path);
            ValidateN55l(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);
            // Context-level validation runs only after all field checks have recorded their
            // violations.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// klic is the one field whose absence counts as a violation: null gives Required, "" gives
        /// MinLength with actual length 0, and a nine-character value gives MaxLength with actual
        /// 9.
        /// </summary>
        public void ValidateKlic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.klic != null) {
                if (this.klic.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 585});
                if (this.klic.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MaxLength", "8", this.klic.Length, this.klic) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 585});
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 585});
        }
        
        /// <summary>
        /// kod is optional: null passes silently, while a present value must hold between 1 and 8
        /// characters.
        /// </summary>
        public void ValidateKod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.kod != null) {
                if (this.kod.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kod]", "MinLength", "1", this.kod.Length, this.kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 586});
                if (this.kod.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kod]", "MaxLength", "8", this.kod.Length, this.kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 586});
            }
        }
        
        /// <summary>
        /// Same optional rule with bounds 1 to 24; a 25-character n24 yields one MaxLength
        /// violation carrying 25 and the value.
        /// </summary>
        public void ValidateN24(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.n24 != null) {
                if (this.n24.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n24]", "MinLength", "1", this.n24.Length, this.n24) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 587});
                if (this.n24.Length > 24) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n24]", "MaxLength", "24", this.n24.Length, this.n24) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 587});
            }
        }
        
        /// <summary>
        /// Bounds 1 to 32; null is accepted.
        /// </summary>
        public void ValidateN32(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.n32 != null) {
                if (this.n32.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MinLength", "1", this.n32.Length, this.n32) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 588});
                if (this.n32.Length > 32) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MaxLength", "32", this.n32.Length, this.n32) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 588});
            }
        }
        
        /// <summary>
        /// Bounds 1 to 55; null is accepted.
        /// </summary>
        public void ValidateN55(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.n55 != null) {
                if (this.n55.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MinLength", "1", this.n55.Length, this.n55) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 589});
                if (this.n55.Length > 55) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MaxLength", "55", this.n55.Length, this.n55) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 589});
            }
        }
        
        /// <summary>
        /// poradi allows at most 6 characters, so "1234567" is reported as MaxLength with actual
        /// length 7.
        /// </summary>
        public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.poradi != null) {
                if (this.poradi.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 590});
                if (this.poradi.Length > 6) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 590});
            }
        }
        
        /// <summary>
        /// Same bounds as kod, 1 to 8, and null is accepted.
        /// </summary>
        public void ValidateKodl(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.kodl != null) {
                if (this.kodl.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kodl]", "MinLength", "1", this.kodl.Length, this.kodl) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 591});
                if (this.kodl.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kodl]", "MaxLength", "8", this.kodl.Length, this.kodl) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 591});
            }
        }
        
        /// <summary>
        /// Same bounds as n32, 1 to 32.
        /// </summary>
        public void ValidateN32l(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.n32l != null) {
                if (this.n32l.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32l]", "MinLength", "1", this.n32l.Length, this.n32l) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 592});
                if (this.n32l.Length > 32) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32l]", "MaxLength", "32", this.n32l.Length, this.n32l) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 592});
            }
        }
        
        /// <summary>
        /// Same bounds as n55, 1 to 55.
        /// </summary>
        public void ValidateN55l(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.n55l != null) {
                if (this.n55l.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55l]", "MinLength", "1", this.n55l.Length, this.n55l) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 593});
                if (this.n55l.Length > 55) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55l]", "MaxLength", "55", this.n55l.Length, this.n55l) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 593});
            }
        }
        
        public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.plati_od != null) {
                {
                }
            }
        }
        
        public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.plati_do != null) {
                {
                }
            }
        }

        #pragma warning restore 168
        #pragma warning restore 219
        #pragma warning restore 414
        #pragma warning restore 649
        #pragma warning restore 1591
    }


    #pragma warning disable 168
    #pragma warning disable 219
    #pragma warning disable 414
    #pragma warning disable 649
    #pragma warning disable 1591

    public partial class nclpmatVetaType {
    
        /// <summary>
        /// Excluded from both database mapping and XmlSerializer, so it is never persisted with the
        /// record.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
        
        /// <summary>
        /// Stays null until the AccessControl getter first runs.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl = null;
        
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                // Created lazily on first read, so the getter never returns null and repeated
                // reads return the same instance.
                return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        /// <summary>
        /// Kept separately from _AccessControl and also created on first access.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev = null;
        
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                // Same lazy pattern as AccessControl; the two instances are independent.
                return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        /// <summary>
        /// Dispatches on the action path one character at a time and only exact field names match:
        /// "n32l" passes 'n', then '3' and '2', then length 4 with 'l', and sets n32l, while "kodx"
        /// or "n33" match no branch and the action is silently ignored. A null path is treated as
        /// "" and also changes nothing.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string path = action.Path ?? "";
            if ((path.Length >= 1 && path[0]=='k'))
            {
                if ((path.Length == 4 && path[1]=='l' && path[2]=='i' && path[3]=='c'))
                {
                    // Assigning through the property means a change fires notifications, while an
                    // unchanged value fires none.
                    klic = action.Value._choice_0.StringValue;
                }else if ((path.Length >= 3 && path[1]=='o' && path[2]=='d'))
                {
                    // "kod" and "kodl" share a prefix, so length decides which field receives the
                    // value.
                    if ((path.Length == 3))
                    {
                        kod = action.Value._choice_0.StringValue;
                    }else if ((path.Length == 4 && path[3]=='l'))
                    {
                        kodl = action.Value._choice_0.StringValue;
                    }
                }
            }else if ((path.Length >= 1 && path[0]=='n'))
            {
                // n24 has no "l" variant, so only the exact three-character path matches.
                if ((path.Length == 3 && path[1]=='2' && path[2]=='4'))
                {
                    n24 = action.Value._choice_0.StringValue;
                }else if ((path.Length >= 3 && path[1]=='3' && path[2]=='2'))
                {
                    if ((path.Length == 3))
                    {
                        n32 = action.Value._choice_0.StringValue;
                    }else if ((path.Length == 4 && path[3]=='l'))
                    {
                        n32l = action.Value._choice_0.StringValue;
                    }
                }else if ((path.Length >= 3 && path[1]=='5' && path[2]=='5'))
                {
                    if ((path.Length == 3))
                    {
                        n55 = action.Value._choice_0.StringValue;
                    }else if ((path.Length == 4 && path[3]=='l'))
                    {
                        n55l = action.Value._choice_0.StringValue;
                    }
                }
            }else if ((path.Length >= 1 && path[0]=='p'))
            {
                // Both "poradi" and "plati_*" start with 'p' and have at least six characters, so
                // the second character selects the branch.
                if ((path.Length == 6 && path[1]=='o' && path[2]=='r' && path[3]=='a' && path[4]=='d' && path[5]=='i'))
                {
                    poradi = action.Value._choice_0.StringValue;
                }else if ((path.Length >= 6 && path[1]=='l' && path[2]=='a' && path[3]=='t' && path[4]=='i' && path[5]=='_'))
                {
                    if ((path.Length == 8 && path[6]=='o' && path[7]=='d'))
                    {
                        // Date fields take DateValue instead of StringValue from the action's
                        // value.
                        plati_od = action.Value._choice_0.DateValue;
                    }else if ((path.Length == 8 && path[6]=='d' && path[7]=='o'))
                    {
                        plati_do = action.Value._choice_0.DateValue;
                    }
                }
            }
        }
        
        /// <summary>
        /// Untyped entry point for the versioning interface; the cast throws if newVersion is some
        /// other type, while null passes through to the typed overload.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) { return GetActions(ctx, (Dasta4.Nclp.nclpmatVetaType)newVersion); }
        /// <summary>
        /// Builds one update action per field that differs between this instance (old) and
        /// newVersion (new), in the fixed field order used by Serialize.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, Dasta4.Nclp.nclpmatVetaType newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            Dasta4.Nclp.nclpmatVetaType oldVersion = this;
            // A null newVersion means this object is new: a create action is emitted, then an
            // empty instance is diffed against this one. For example, with only klic set to "A",
            // the list is the create action followed by an update of klic from null to "A".
            if (newVersion == null) {
                oldVersion = new nclpmatVetaType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // String != compares contents, so two separately built equal strings produce no
            // action.
            if (oldVersion.klic != newVersion.klic) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic);
            if (oldVersion.kod != newVersion.kod) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "kod", oldVersion.kod, newVersion.kod);
            if (oldVersion.n24 != newVersion.n24) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "n24", oldVersion.n24, newVersion.n24);
            if (oldVersion.n32 != newVersion.n32) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "n32", oldVersion.n32, newVersion.n32);
            if (oldVersion.n55 != newVersion.n55) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "n55", oldVersion.n55, newVersion.n55);
            if (oldVersion.poradi != newVersion.poradi) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);
            if (oldVersion.kodl != newVersion.kodl) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "kodl", oldVersion.kodl, newVersion.kodl);
            if (oldVersion.n32l != newVersion.n32l) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "n32l", oldVersion.n32l, newVersion.n32l);
            if (oldVersion.n55l != newVersion.n55l) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "n55l", oldVersion.n55l, newVersion.n55l);
            // The nullable dates use the lifted != operator, so null compared with null is equal
            // and null compared with any date counts as a change.
            if (oldVersion.plati_od != newVersion.plati_od) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);
            if (oldVersion.plati_do != newVersion.plati_do) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);
            return actions;
        }
        #pragma warning restore 168
        #pragma warning restore 219
        #pragma warning restore 414
        #pragma warning restore 649
        #pragma warning restore 1591
    }


    #pragma warning disable 168
    #pragma warning disable 219
    #pragma warning disable 414
    #pragma warning disable 649
    #pragma warning disable 1591

    public partial class nclpmatVetaType {
        /// <summary>
        /// Backing fields are protected, so subclasses can write them directly without raising
        /// notifications.
        /// </summary>
        protected string _klic;
        
        /// <summary>
        /// klic alone carries Required=true and Optional=false, which matches the Required
        /// violation in ValidateKlic.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Runtime.Serialization.DataMember(Name="klic")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="klic")]
        [obvaRel.Util.Field(Label="klic", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="nclpmatVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string klic  {
            get {
                return _klic;
            }
            set {
                // Only a real change stores the value and notifies, so assigning the current value
                // again raises nothing.
                if (value != _klic) {
                    _klic = value;
                    NotifyPropertyChanged("klic");
                }
            }
        }
        protected string _kod;
        
        /// <summary>
        /// The attribute bounds here repeat the 1 to 8 check in ValidateKod; changing one without
        /// the other lets them disagree.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Runtime.Serialization.DataMember(Name="kod")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="kod")]
        [obvaRel.Util.Field(Label="kod", MinLength=1, MaxLength=8, Optional=true, NodeUri="nclpmatVetaType:kod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string kod  {
            get {
                return _kod;
            }
            set {
                if (value != _kod) {
                    _kod = value;
                    NotifyPropertyChanged("kod");
                }
            }
        }
        protected string _n24;
        
        [System.ComponentModel.DataAnnotations.MaxLength(24)]
        [System.Runtime.Serialization.DataMember(Name="n24")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="n24")]
        [obvaRel.Util.Field(Label="n24", MinLength=1, MaxLength=24, Optional=true, NodeUri="nclpmatVetaType:n24", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string n24  {
            get {
                return _n24;
            }
            set {
                if (value != _n24) {
                    _n24 = value;
                    NotifyPropertyChanged("n24");
                }
            }
        }
        protected string _n32;
        
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        [System.Runtime.Serialization.DataMember(Name="n32")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="n32")]
        [obvaRel.Util.Field(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="nclpmatVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string n32  {
            get {
                return _n32;
            }
            set {
                // Same change-only notification as every other string setter.
                if (value != _n32) {
                    _n32 = value;
                    NotifyPropertyChanged("n32");
                }
            }
        }
        protected string _n55;
        
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [System.Runtime.Serialization.DataMember(Name="n55")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="n55")]
        [obvaRel.Util.Field(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="nclpmatVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string n55  {
            get {
                return _n55;
            }
            set {
                if (value != _n55) {
                    _n55 = value;
                    NotifyPropertyChanged("n55");
                }
            }
        }
        protected string _poradi;
        
        /// <summary>
        /// poradi is held as a string limited to six characters; no numeric parsing is done
        /// anywhere here.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(6)]
        [System.Runtime.Serialization.DataMember(Name="poradi")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="poradi")]
        [obvaRel.Util.Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="nclpmatVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string poradi  {
            get {
                return _poradi;
            }
            set {
                if (value != _poradi) {
                    _poradi = value;
                    NotifyPropertyChanged("poradi");
                }
            }
        }
        protected string _kodl;
        
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Runtime.Serialization.DataMember(Name="kodl")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="kodl")]
        [obvaRel.Util.Field(Label="kodl", MinLength=1, MaxLength=8, Optional=true, NodeUri="nclpmatVetaType:kodl", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string kodl  {
            get {
                return _kodl;
            }
            set {
                if (value != _kodl) {
                    _kodl = value;
                    NotifyPropertyChanged("kodl");
                }
            }
        }
        protected string _n32l;
        
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        [System.Runtime.Serialization.DataMember(Name="n32l")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="n32l")]
        [obvaRel.Util.Field(Label="n32l", MinLength=1, MaxLength=32, Optional=true, NodeUri="nclpmatVetaType:n32l", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string n32l  {
            get {
                return _n32l;
            }
            set {
                if (value != _n32l) {
                    _n32l = value;
                    NotifyPropertyChanged("n32l");
                }
            }
        }
        protected string _n55l;
        
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [System.Runtime.Serialization.DataMember(Name="n55l")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="n55l")]
        [obvaRel.Util.Field(Label="n55l", MinLength=1, MaxLength=55, Optional=true, NodeUri="nclpmatVetaType:n55l", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string n55l  {
            get {
                return _n55l;
            }
            set {
                if (value != _n55l) {
                    _n55l = value;
                    NotifyPropertyChanged("n55l");
                }
            }
        }
        /// <summary>
        /// A nullable date, where null means the attribute was absent when read and is skipped in
        /// ToNode.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;
        
        /// <summary>
        /// Unlike the string fields, the dates have no XmlAttribute mapping and no length limit.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="plati_od")]
        [obvaRel.Util.Field(Label="plati_od", Optional=true, NodeUri="nclpmatVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od  {
            get {
                return _plati_od;
            }
            set {
                // The lifted comparison treats null and null as equal, so clearing an already
                // empty date raises no event.
                if (value != _plati_od) {
                    _plati_od = value;
                    NotifyPropertyChanged("plati_od");
                }
            }
        }
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;
        
        [System.Runtime.Serialization.DataMember(Name="plati_do")]
        [obvaRel.Util.Field(Label="plati_do", Optional=true, NodeUri="nclpmatVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_do  {
            get {
                return _plati_do;
            }
            set {
                if (value != _plati_do) {
                    _plati_do = value;
                    NotifyPropertyChanged("plati_do");
                }
            }
        }

        #pragma warning restore 168
        #pragma warning restore 219
        #pragma warning restore 414
        #pragma warning restore 649
        #pragma warning restore 1591
    }


    #pragma warning disable 168
    #pragma warning disable 219
    #pragma warning disable 414
    #pragma warning disable 649
    #pragma warning disable 1591

    public partial class nclpmatVetaType {
        /// <summary>
        /// Plain object link with no change notification.
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// XmlIgnore makes XmlSerializer skip this property even though an XmlElement name is also
        /// given, so the link is not written out that way.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.Runtime.Serialization.DataMember(Name="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="nclpmatVetaType:__Parent")]
        public object __Parent  {
            get {
                return _parent;
            }
            set {
                // Stored without comparison or notification, unlike the data properties.
                _parent = value;
            }
        }
        
        public override string ToString() {
            // Null strings become "" through ??, and a null date concatenated with "" also gives
            // "".
            string[] fs = {klic??"", kod??"", n24??"", n32??"", n55??"", poradi??"", kodl??"", n32l??"", n55l??"", plati_od+"", plati_do+""};
            // Empty entries are dropped before joining, so klic "A" and n24 "B" with everything
            // else null print as "A, B"; a field set to "" vanishes too.
            return obvaRel.Util.LinqUtil.Join(fs.Where(o=>o!=""), ", ");
        }

        /// <summary>
        /// Creates a default mapping context and root node when none are passed, so a bare call
        /// still returns a complete tree.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() {Name = "nclpmatVetaType"};
            obvaRel.Xsd.Node node;
            // The context remembers objects already mapped; a repeat visit copies the children of
            // the earlier node instead of walking the fields again, which also stops endless
            // recursion through cycles.
            if (ctx.TryGetNode(this, out node)) {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            } else ctx.AddNode(this, _n);
            // klic is always added, with Value "" when null and MinOccurs 1, while every other
            // field appears only when non-null and carries MinOccurs 0.
            _n.Add(new obvaRel.Xsd.Node() {Name = "klic", Label = "klic", Value = this.klic??"", ValueObj = this.klic, MinOccurs = 1, MaxOccurs = 1});
            if (this.kod != null) _n.Add(new obvaRel.Xsd.Node() {Name = "kod", Label = "kod", Value = this.kod??"", ValueObj = this.kod, MinOccurs = 0, MaxOccurs = 1});
            if (this.n24 != null) _n.Add(new obvaRel.Xsd.Node() {Name = "n24", Label = "n24", Value = this.n24??"", ValueObj = this.n24, MinOccurs = 0, MaxOccurs = 1});
            if (this.n32 != null) _n.Add(new obvaRel.Xsd.Node() {Name = "n32", Label = "n32", Value = this.n32??"", ValueObj = this.n32, MinOccurs = 0, MaxOccurs = 1});
            if (this.n55 != null) _n.Add(new obvaRel.Xsd.Node() {Name = "n55", Label = "n55", Value = this.n55??"", ValueObj = this.n55, MinOccurs = 0, MaxOccurs = 1});
            if (this.poradi != null) _n.Add(new obvaRel.Xsd.Node() {Name = "poradi", Label = "poradi", Value = this.poradi??"", ValueObj = this.poradi, MinOccurs = 0, MaxOccurs = 1});
            if (this.kodl != null) _n.Add(new obvaRel.Xsd.Node() {Name = "kodl", Label = "kodl", Value = this.kodl??"", ValueObj = this.kodl, MinOccurs = 0, MaxOccurs = 1});
            if (this.n32l != null) _n.Add(new obvaRel.Xsd.Node() {Name = "n32l", Label = "n32l", Value = this.n32l??"", ValueObj = this.n32l, MinOccurs = 0, MaxOccurs = 1});
            if (this.n55l != null) _n.Add(new obvaRel.Xsd.Node() {Name = "n55l", Label = "n55l", Value = this.n55l??"", ValueObj = this.n55l, MinOccurs = 0, MaxOccurs = 1});
            // Dates become display text by concatenation, and ValueObj keeps the nullable value
            // itself.
            if (this.plati_od != null) _n.Add(new obvaRel.Xsd.Node() {Name = "plati_od", Label = "plati_od", Value = this.plati_od+"", ValueObj = this.plati_od, MinOccurs = 0, MaxOccurs = 1});
            if (this.plati_do != null) _n.Add(new obvaRel.Xsd.Node() {Name = "plati_do", Label = "plati_do", Value = this.plati_do+"", ValueObj = this.plati_do, MinOccurs = 0, MaxOccurs = 1});
            #region userCodeUnescape
            // Points the node back at the source object, so a consumer of the tree can reach the
            // record it came from.
            _n.ValueObj = this;
            #endregion userCodeUnescape
            
            return _n;
        }
        #pragma warning restore 168
        #pragma warning restore 219
        #pragma warning restore 414
        #pragma warning restore 649
        #pragma warning restore 1591
    }
}
