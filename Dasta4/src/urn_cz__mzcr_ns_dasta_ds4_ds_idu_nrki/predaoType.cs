/*
 * Holds one record of thirteen optional XML attributes (flag codes, dates, implant strings and
 * sizes) and moves it between XML, a validation pass, change actions, copies and a display tree.
 * Deserialize reads the attributes into a new instance through the property setters, and Serialize
 * writes them back in a fixed order. Validate runs one check per attribute against the schema
 * facets and reports to a ValidationContext. GetActions diffs two versions into update actions,
 * which ProcessDocumentAction applies one path at a time. Every setter raises PropertyChanged and
 * notifies tree parents only when the value actually changes.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki
{
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Diagnostics;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using ValidationContext = obvaRel.Xsd.ValidationContext;


/// <summary>
/// The data contract name and namespace match the element name that SerializeAsElement writes, so
/// both serializers use the same qualified name for this type.
/// </summary>
[DataContract(Name = "predaoType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
[FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predaoType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
public class predaoType : INativeSerializable, IValidatable, IVersioned<predaoType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{
    /// <summary>
    /// The parameterless constructor always runs InitDefaults. Deserialize and Clone go through
    /// this constructor.
    /// </summary>
    public predaoType()
    {
        InitDefaults();
    }

    /// <summary>
    /// Passing false skips InitDefaults and leaves every attribute null. GetActions uses this form
    /// to build an empty baseline for a deleted element.
    /// </summary>
    public predaoType(bool initDefaults)
    {
        if (initDefaults)
            InitDefaults();
    }

    /// <summary>
    /// Has no body here, so defaults add nothing at this level. It is virtual, so a derived type
    /// can set starting values that both constructors pick up.
    /// </summary>
    public virtual void InitDefaults()
    {
    }
    
#pragma warning disable 67
    /// <summary>
    /// Raised from NotifyPropertyChanged. Every property setter calls it only after the stored
    /// value differs from the new one.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// CallerMemberName fills the property name when a caller omits it. The setters in this class
    /// pass the name explicitly anyway.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
    {
        // clients must not allow PropertyChanged exception to propagate/disrupt internal treenode code
        try
        {
            // A handler exception is caught and only traced. This keeps the tree notification
            // below it running even when a subscriber throws.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        catch (Exception ex) { Trace.WriteLine(ex.ToString()); }

        // notify tree-parents of change in this subtree node and all its children
        this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }
#pragma warning restore 67
    
    /// <summary>
    /// Serializes the provided object to an XmlWriter.
    /// </summary>
    public virtual void Serialize(XmlWriter xw)
    {
        // Writes attributes only, with no start or end element, so the caller must already have
        // opened the element. The attribute order here is fixed and differs from the order that
        // ProcessDocumentAction lists. Date and integer values go through
        // XmlConvertAtomic.ToString, while string values are passed as they are.
        XmlUtil.WriteAttribute(xw, this.predcabg, "predcabg", "");
        // This and the other date and integer attributes are converted with
        // XmlConvertAtomic.ToString before writing. Deserialize reads them back with Date.Parse
        // and TypeParser.ParseBigInteger.
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.predcabg_d), "predcabg_d", "");
        XmlUtil.WriteAttribute(xw, this.savr, "savr", "");
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.savr_d), "savr_d", "");
        XmlUtil.WriteAttribute(xw, this.savr_implantat, "savr_implantat", "");
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.savr_vel), "savr_vel", "");
        XmlUtil.WriteAttribute(xw, this.tavi, "tavi", "");
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.tavi_d), "tavi_d", "");
        XmlUtil.WriteAttribute(xw, this.tavi_implantat, "tavi_implantat", "");
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.tavi_vel), "tavi_vel", "");
        XmlUtil.WriteAttribute(xw, this.balon_ao, "balon_ao", "");
        XmlUtil.WriteAttribute(xw, this.predpci, "predpci", "");
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.predpci_d), "predpci_d", "");
    }

    /// <summary>
    /// Serializes the embedded element (not the type itself) to an XmlWriter - used by parent types.
    /// </summary>
    /// <param name="xw">Target XmlWriter.</param>
    public virtual void SerializeAsElement(XmlWriter xw)
    {
        // Wraps Serialize in a start and end element named after the type, in the type's
        // namespace. Parent types use this when the object is embedded as a child element.
        xw.WriteStartElement("predaoType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
        this.Serialize(xw);
        xw.WriteEndElement();
    }


    /// <summary>
    /// Deserializes the object from an XmlReaderEx. 
    /// </summary>
    public static predaoType Deserialize(XmlReaderEx xr)
    {
        #region element predaoType
        #region attributes
        // Checks attribute names first, before any value is read. An unknown attribute is reported
        // to xr as an exception, but parsing continues.
        if (xr.MoveToFirstAttribute())
        {
            // Keys have the form namespace + ":" + local name. Unqualified attributes have an
            // empty namespace, so the attribute savr is looked up as ":savr".
            HashSet<string> expectedAttributes = new HashSet<string> { ":predcabg", ":predcabg_d", ":savr", ":savr_d", ":savr_implantat", ":savr_vel", ":tavi", ":tavi_d", ":tavi_implantat", ":tavi_vel", ":balon_ao", ":predpci", ":predpci_d" };
            do 
            {
                // Namespace declarations and XMLSchema-instance attributes are skipped, so xmlns
                // declarations and xsi attributes never count as unexpected. For example, an
                // unqualified attribute named foo builds the key ":foo" and is reported.
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    xr.AddException(new UnexpectedAttributeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=703 } );
            } while (xr.MoveToNextAttribute());
        }            
        #endregion
        // Built with the default constructor, so InitDefaults runs before the parsed attributes
        // overwrite any defaults.
        predaoType o = new predaoType();

        // Each attribute is read only if present, which leaves missing attributes null. The read
        // runs inside xr.Try with the schema file and the line of that attribute's declaration.
        // Values are assigned through the setters, so PropertyChanged fires during parsing.
        if (xr.MoveToAttribute("predcabg", ""))
            xr.Try(() => o.predcabg = xr.ReadContentAsString(),
                "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 704);

        // Date attributes are parsed from their string content with Date.Parse.
        if (xr.MoveToAttribute("predcabg_d", ""))
            xr.Try(() => o.predcabg_d = Date.Parse(xr.ReadContentAsString()),
                "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 709);

        if (xr.MoveToAttribute("savr", ""))
            xr.Try(() => o.savr = xr.ReadContentAsString(),
                "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 714);

        if (xr.MoveToAttribute("savr_d", ""))
            xr.Try(() => o.savr_d = Date.Parse(xr.ReadContentAsString()),
                "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 719);

        if (xr.MoveToAttribute("savr_implantat", ""))
            xr.Try(() => o.savr_implantat = xr.ReadContentAsString(),
                "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 724);

        // Size attributes are parsed as arbitrary-precision integers. The 1–50 range is not
        // enforced here; only ValidateSavr_vel checks it later.
        if (xr.MoveToAttribute("savr_vel", ""))
            xr.Try(() => o.savr_vel = TypeParser.ParseBigInteger(xr.ReadContentAsString()),
                "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 729);

        if (xr.MoveToAttribute("tavi", ""))
            xr.Try(() => o.tavi = xr.ReadContentAsString(),
                "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 734);

        if (xr.MoveToAttribute("tavi_d", ""))
            xr.Try(() => o.tavi_d = Date.Parse(xr.ReadContentAsString()),
                "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 739);

        if (xr.MoveToAttribute("tavi_implantat", ""))
            xr.Try(() => o.tavi_implantat = xr.ReadContentAsString(),
                "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 744);

        if (xr.MoveToAttribute("tavi_vel", ""))
            xr.Try(() => o.tavi_vel = TypeParser.ParseBigInteger(xr.ReadContentAsString()),
                "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 749);

        if (xr.MoveToAttribute("balon_ao", ""))
            xr.Try(() => o.balon_ao = xr.ReadContentAsString(),
                "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 754);

        if (xr.MoveToAttribute("predpci", ""))
            xr.Try(() => o.predpci = xr.ReadContentAsString(),
                "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 759);

        if (xr.MoveToAttribute("predpci_d", ""))
            xr.Try(() => o.predpci_d = Date.Parse(xr.ReadContentAsString()),
                "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 764);

        // Moves the reader back from the last attribute to the element node, so that
        // IsEmptyElement and Depth refer to the element itself.
        xr.MoveToElement();

        // The type declares no child content, so a non-empty element is acceptable only if its
        // next node is the matching end element.
        if (!xr.IsEmptyElement)
        {
            // Stores the element's depth so the skip loop below knows when it has returned to the
            // closing tag of this element.
            int parentDepth = xr.Depth;
            // ObjectParsingStart is called on both branches before the final Read, so every parsed
            // object is bracketed by a Start and End pair on xr.
            xr.ObjectParsingStart(o);
            xr.Read();
            // Any text, comment or child element inside the element is reported once, and then all
            // nodes are consumed until the reader is back at the parent's depth. That position is
            // the end element.
            if (xr.NodeType != XmlNodeType.EndElement)
            {
                xr.AddException(new UnexpectedNodeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=703 } ); 
                while (xr.Read() && xr.Depth != parentDepth) { } // skip all unexpected nodes
            }
        }
        else
            xr.ObjectParsingStart(o);
        // After this Read, the reader sits on the node following this element, ready for the
        // parent's parser.
        xr.Read(); // forward from StartElement or EndElement (if empty element with atttributes)
        xr.ObjectParsingEnd(o);

        return o;

        #endregion
    }

    /// <summary>
    /// Matches only an element node with the given local name and namespace. The caller passes the
    /// name, so the same check works for whatever element name a parent uses for this type.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// When a derived type calls this with calledFromDerived true, the OnBeforeValidate and final
    /// ctx.Validate hooks are skipped, so the derived type can run them once around its own checks.
    /// The index parameter is not used in this body.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
        // OnBeforeValidate is called before any attribute check, and ctx.Validate after all of
        // them, so both hooks see the complete set of violations for this object.
        if (!calledFromDerived)
            ctx.OnBeforeValidate(this, path, anonymous);
            
        // Every per-attribute check runs in turn, and none stops the sequence. One object can
        // therefore report several violations in a single pass.
        ValidatePredcabg(ctx, path);
        ValidatePredcabg_d(ctx, path);
        ValidateSavr(ctx, path);
        ValidateSavr_d(ctx, path);
        ValidateSavr_implantat(ctx, path);
        ValidateSavr_vel(ctx, path);
        ValidateTavi(ctx, path);
        ValidateTavi_d(ctx, path);
        ValidateTavi_implantat(ctx, path);
        ValidateTavi_vel(ctx, path);
        ValidateBalon_ao(ctx, path);
        ValidatePredpci(ctx, path);
        ValidatePredpci_d(ctx, path);

        if (!calledFromDerived)
            ctx.Validate(this, path, anonymous);
    }

    #region predaoType validation
    /// <summary>
    /// A null value counts as an absent optional attribute and is not checked. Any other value must
    /// equal one of the listed codes exactly, so "2" or " 1" adds an Enumeration violation.
    /// </summary>
    public void ValidatePredcabg(ValidationContext ctx, string path = null)
    {
        
        if (this.predcabg != null)
        {
            string[] Enumeration = new[]{"0", "1", "9"};
            if (!Enumeration.Contains(this.predcabg ?? ""))
            {
                // The violation path is the caller's path followed by an attribute step. For
                // example, a path of /x gives /x[@predcabg]. The schema line matches the one
                // Deserialize uses for this attribute.
                ctx.AddViolation(new SchemaViolation(path + "[@" + "predcabg" + "]", "Enumeration", "new []{\"0\", \"1\", \"9\"}", this.predcabg, this.predcabg ) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=704 } );
            }
        }
        
    }

    /// <summary>
    /// The date attributes have no facets to check, so this body does nothing even when a value is
    /// present. The same holds for the other date validators.
    /// </summary>
    public void ValidatePredcabg_d(ValidationContext ctx, string path = null)
    {
        
        if (predcabg_d.HasValue)
        {
            //  xsd type is simpleType, <xs:simpleType name="date">, which is not ValidatableType!";
        }
    }

    /// <summary>
    /// Allows only "0" or "1". Unlike predcabg and balon_ao, the code "9" is rejected here and adds
    /// an Enumeration violation.
    /// </summary>
    public void ValidateSavr(ValidationContext ctx, string path = null)
    {
        
        if (this.savr != null)
        {
            string[] Enumeration = new[]{"0", "1"};
            if (!Enumeration.Contains(this.savr ?? ""))
            {
                ctx.AddViolation(new SchemaViolation(path + "[@" + "savr" + "]", "Enumeration", "new []{\"0\", \"1\"}", this.savr, this.savr ) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=714 } );
            }
        }
        
    }

    public void ValidateSavr_d(ValidationContext ctx, string path = null)
    {
        
        if (savr_d.HasValue)
        {
            //  xsd type is simpleType, <xs:simpleType name="date">, which is not ValidatableType!";
        }
    }

    /// <summary>
    /// Length rules apply only to a non-null value. An empty string (length 0) fails MinLength 1,
    /// and a 31-character string fails MaxLength 30. Both checks are independent, but at most one
    /// can trigger for a given value.
    /// </summary>
    public void ValidateSavr_implantat(ValidationContext ctx, string path = null)
    {
        
        if (this.savr_implantat != null)
        {
            if (savr_implantat.Length < 1)
            {
                ctx.AddViolation(new SchemaViolation(path + "[@" + "savr_implantat" + "]", "MinLength", "1", this.savr_implantat.Length, this.savr_implantat) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=724 } );
            }

            if (savr_implantat.Length > 30)
            {
                ctx.AddViolation(new SchemaViolation(path + "[@" + "savr_implantat" + "]", "MaxLength", "30", this.savr_implantat.Length, this.savr_implantat) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=724 } );
            }

        }
        
    }

    /// <summary>
    /// Checks the inclusive range 1 to 50. For example, 0 adds a MinInclusive violation, 51 adds a
    /// MaxInclusive violation, and 23 passes. Null is skipped.
    /// </summary>
    public void ValidateSavr_vel(ValidationContext ctx, string path = null)
    {
        
        if (this.savr_vel != null)
        {
            // The comparison is written as a negation, so the violation is added exactly when the
            // value is below 1.
            if (!(this.savr_vel >= new System.Numerics.BigInteger(1)))
            {
                ctx.AddViolation(new SchemaViolation(path +"[@"+ "savr_vel" + "]", "MinInclusive", "1", this.savr_vel, this.savr_vel) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=729 } );
            }

            if (!(this.savr_vel <= new System.Numerics.BigInteger(50)))
            {
                ctx.AddViolation(new SchemaViolation(path +"[@"+ "savr_vel" + "]", "MaxInclusive", "50", this.savr_vel, this.savr_vel) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=729 } );
            }
        }
        
    }

    /// <summary>
    /// Allows only "0" or "1", in the same way as savr.
    /// </summary>
    public void ValidateTavi(ValidationContext ctx, string path = null)
    {
        
        if (this.tavi != null)
        {
            string[] Enumeration = new[]{"0", "1"};
            if (!Enumeration.Contains(this.tavi ?? ""))
            {
                ctx.AddViolation(new SchemaViolation(path + "[@" + "tavi" + "]", "Enumeration", "new []{\"0\", \"1\"}", this.tavi, this.tavi ) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=734 } );
            }
        }
        
    }

    public void ValidateTavi_d(ValidationContext ctx, string path = null)
    {
        
        if (tavi_d.HasValue)
        {
            //  xsd type is simpleType, <xs:simpleType name="date">, which is not ValidatableType!";
        }
    }

    /// <summary>
    /// Uses the same rules as savr_implantat: a non-null value must have 1 to 30 characters.
    /// </summary>
    public void ValidateTavi_implantat(ValidationContext ctx, string path = null)
    {
        
        if (this.tavi_implantat != null)
        {
            if (tavi_implantat.Length < 1)
            {
                ctx.AddViolation(new SchemaViolation(path + "[@" + "tavi_implantat" + "]", "MinLength", "1", this.tavi_implantat.Length, this.tavi_implantat) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=744 } );
            }

            if (tavi_implantat.Length > 30)
            {
                ctx.AddViolation(new SchemaViolation(path + "[@" + "tavi_implantat" + "]", "MaxLength", "30", this.tavi_implantat.Length, this.tavi_implantat) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=744 } );
            }

        }
        
    }

    /// <summary>
    /// Uses the same inclusive 1–50 range as savr_vel. For example, -5 adds only the MinInclusive
    /// violation.
    /// </summary>
    public void ValidateTavi_vel(ValidationContext ctx, string path = null)
    {
        
        if (this.tavi_vel != null)
        {
            if (!(this.tavi_vel >= new System.Numerics.BigInteger(1)))
            {
                ctx.AddViolation(new SchemaViolation(path +"[@"+ "tavi_vel" + "]", "MinInclusive", "1", this.tavi_vel, this.tavi_vel) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=749 } );
            }

            if (!(this.tavi_vel <= new System.Numerics.BigInteger(50)))
            {
                ctx.AddViolation(new SchemaViolation(path +"[@"+ "tavi_vel" + "]", "MaxInclusive", "50", this.tavi_vel, this.tavi_vel) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=749 } );
            }
        }
        
    }

    /// <summary>
    /// Allows "0", "1" or "9", the same set as predcabg.
    /// </summary>
    public void ValidateBalon_ao(ValidationContext ctx, string path = null)
    {
        
        if (this.balon_ao != null)
        {
            string[] Enumeration = new[]{"0", "1", "9"};
            if (!Enumeration.Contains(this.balon_ao ?? ""))
            {
                ctx.AddViolation(new SchemaViolation(path + "[@" + "balon_ao" + "]", "Enumeration", "new []{\"0\", \"1\", \"9\"}", this.balon_ao, this.balon_ao ) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=754 } );
            }
        }
        
    }

    /// <summary>
    /// Allows only "0" or "1".
    /// </summary>
    public void ValidatePredpci(ValidationContext ctx, string path = null)
    {
        
        if (this.predpci != null)
        {
            string[] Enumeration = new[]{"0", "1"};
            if (!Enumeration.Contains(this.predpci ?? ""))
            {
                ctx.AddViolation(new SchemaViolation(path + "[@" + "predpci" + "]", "Enumeration", "new []{\"0\", \"1\"}", this.predpci, this.predpci ) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=759 } );
            }
        }
        
    }

    /// <summary>
    /// Has no checks, like the other date validators.
    /// </summary>
    public void ValidatePredpci_d(ValidationContext ctx, string path = null)
    {
        
        if (predpci_d.HasValue)
        {
            //  xsd type is simpleType, <xs:simpleType name="date">, which is not ValidatableType!";
        }
    }

#endregion

    #region Autogenerated audit members
    /// <summary>
    /// Excluded from XML serialization and from the database mapping. Nothing in this type reads or
    /// writes it.
    /// </summary>
    [XmlIgnore, NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
    
    /// <summary>
    /// Backing field for AccessControl. It stays null until the property is first read.
    /// </summary>
    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
    /// <summary>
    /// Created on first read, so this getter never returns null. It is not copied by CopyToAtomic,
    /// and Clone gives the copy its own fresh instance.
    /// </summary>
    [XmlIgnore, NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } } // autogenerated property needed for history serialization

    /// <summary>
    /// Backing field for AccessControlPrev. It is created lazily in the same way as _AccessControl.
    /// </summary>
    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
    /// <summary>
    /// Separate from AccessControl, so the two never share an instance.
    /// </summary>
    [XmlIgnore, NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } } // autogenerated property needed for history serialization
    #endregion
    
    #region Document actions code
    /// <summary>
    /// Applies one change by attribute name. A null path is treated as an empty string, and an
    /// unknown path falls through the switch and changes nothing. The value is taken from the
    /// action's first choice as a string, a date or an integer to match the property's type, so the
    /// setter fires change notifications.
    /// </summary>
    public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
    {
        switch (action.Path ?? "")
        {
            case "predcabg": this.predcabg = action.Value._choice_0.StringValue; break;
            case "predcabg_d": this.predcabg_d = action.Value._choice_0.DateValue; break;
            case "predpci": this.predpci = action.Value._choice_0.StringValue; break;
            case "predpci_d": this.predpci_d = action.Value._choice_0.DateValue; break;
            case "savr": this.savr = action.Value._choice_0.StringValue; break;
            case "savr_d": this.savr_d = action.Value._choice_0.DateValue; break;
            case "savr_implantat": this.savr_implantat = action.Value._choice_0.StringValue; break;
            case "savr_vel": this.savr_vel = action.Value._choice_0.IntegerValue; break;
            case "tavi": this.tavi = action.Value._choice_0.StringValue; break;
            case "tavi_d": this.tavi_d = action.Value._choice_0.DateValue; break;
            case "tavi_implantat": this.tavi_implantat = action.Value._choice_0.StringValue; break;
            case "tavi_vel": this.tavi_vel = action.Value._choice_0.IntegerValue; break;
            case "balon_ao": this.balon_ao = action.Value._choice_0.StringValue; break;
        }

    }
    /// <summary>
    /// This untyped overload casts to predaoType, so passing any other type throws
    /// InvalidCastException. A null value passes the cast and reaches the deleted-element branch.
    /// </summary>
    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (predaoType) newVersion); }
    /// <summary>
    /// The current object is the previous version. Each attribute whose value differs in newVersion
    /// produces one update action carrying the old and new values. Equal values, including two
    /// nulls, produce nothing.
    /// </summary>
    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, predaoType newVersion)
    {
        List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
        predaoType previousVersion = this;


        // For a null newVersion, the method adds a create action for this object. It then diffs an
        // empty instance (built without defaults) against this object, so every non-null attribute
        // becomes an update from null. For example, savr "1" gives an update of savr from null to
        // "1".
        if(newVersion == null) // deleted element
        {
            previousVersion = new predaoType(false);
            newVersion = this;
            actions.AddCreateAction(this);
            actions.AddRange(previousVersion.GetActions(ctx, newVersion));
            return actions;
        }

        // Strings are compared by value and nullable dates and integers by their lifted equality,
        // so a change from null to a value is detected.
        if (previousVersion.predcabg != newVersion.predcabg) actions.AddUpdate("predcabg", previousVersion.predcabg, newVersion.predcabg);

        if (previousVersion.predcabg_d != newVersion.predcabg_d) actions.AddUpdate("predcabg_d", previousVersion.predcabg_d, newVersion.predcabg_d);

        if (previousVersion.savr != newVersion.savr) actions.AddUpdate("savr", previousVersion.savr, newVersion.savr);

        if (previousVersion.savr_d != newVersion.savr_d) actions.AddUpdate("savr_d", previousVersion.savr_d, newVersion.savr_d);

        if (previousVersion.savr_implantat != newVersion.savr_implantat) actions.AddUpdate("savr_implantat", previousVersion.savr_implantat, newVersion.savr_implantat);
        if (previousVersion.savr_vel != newVersion.savr_vel) actions.AddUpdate("savr_vel", previousVersion.savr_vel, newVersion.savr_vel);

        if (previousVersion.tavi != newVersion.tavi) actions.AddUpdate("tavi", previousVersion.tavi, newVersion.tavi);

        if (previousVersion.tavi_d != newVersion.tavi_d) actions.AddUpdate("tavi_d", previousVersion.tavi_d, newVersion.tavi_d);

        if (previousVersion.tavi_implantat != newVersion.tavi_implantat) actions.AddUpdate("tavi_implantat", previousVersion.tavi_implantat, newVersion.tavi_implantat);
        if (previousVersion.tavi_vel != newVersion.tavi_vel) actions.AddUpdate("tavi_vel", previousVersion.tavi_vel, newVersion.tavi_vel);

        if (previousVersion.balon_ao != newVersion.balon_ao) actions.AddUpdate("balon_ao", previousVersion.balon_ao, newVersion.balon_ao);

        if (previousVersion.predpci != newVersion.predpci) actions.AddUpdate("predpci", previousVersion.predpci, newVersion.predpci);

        if (previousVersion.predpci_d != newVersion.predpci_d) actions.AddUpdate("predpci_d", previousVersion.predpci_d, newVersion.predpci_d);
        // The list follows the field order above. An unchanged object returns an empty list, not
        // null.
        return actions;
    }


    #endregion

    /// <summary>
    /// The allowed codes "0", "1" and "9" in the metadata are checked only by ValidatePredcabg. The
    /// setter accepts any string.
    /// </summary>
    [DataMember(Name = "predcabg")]
    [XmlAttribute(AttributeName = "predcabg")]
    [FieldAttribute(Label = "predcabg", Description = "Předchocí operace koronárního bypassu (CABG), hodnoty: 0 - ne, 1 - ano, 9 -neznámo, (pouze pro typ výkonu 4 a 7)", Enumeration = new[]{"0", "1", "9"}, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predaoType:predcabg", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
    public string predcabg
    {
        get
        {
            return _predcabg;
        }
        set
        {
            // String comparison is by value, so assigning an equal string fires no notification.
            if(value != _predcabg)
            {
                _predcabg = value;
                NotifyPropertyChanged("predcabg");
            }
        }
    }
    protected string _predcabg;

    /// <summary>
    /// Optional date with no XmlAttribute marker. Serialize and Deserialize still handle it as an
    /// attribute through their explicit code.
    /// </summary>
    [DataMember(Name = "predcabg_d")]
    [FieldAttribute(Label = "predcabg_d", Description = "Datum posledního (CABG) (pouze pro typ výkonu 4)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predaoType:predcabg_d", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
    public Date? predcabg_d
    {
        get
        {
            return _predcabg_d;
        }
        set
        {
            if(value != _predcabg_d)
            {
                _predcabg_d = value;
                NotifyPropertyChanged("predcabg_d");
            }
        }
    }
    protected Date? _predcabg_d;

    /// <summary>
    /// Accepts only "0" or "1" at validation. The setter stores any string.
    /// </summary>
    [DataMember(Name = "savr")]
    [XmlAttribute(AttributeName = "savr")]
    [FieldAttribute(Label = "savr", Description = "Předchozí intervence na aortální chlopni (SAVR) (pouze pro typ výkonu 4)", Enumeration = new[]{"0", "1"}, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predaoType:savr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
    public string savr
    {
        get
        {
            return _savr;
        }
        set
        {
            if(value != _savr)
            {
                _savr = value;
                NotifyPropertyChanged("savr");
            }
        }
    }
    protected string _savr;

    [DataMember(Name = "savr_d")]
    [FieldAttribute(Label = "savr_d", Description = "Datum posledního (SAVR) (pouze pro typ výkonu 4)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predaoType:savr_d", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
    public Date? savr_d
    {
        get
        {
            return _savr_d;
        }
        set
        {
            if(value != _savr_d)
            {
                _savr_d = value;
                NotifyPropertyChanged("savr_d");
            }
        }
    }
    protected Date? _savr_d;

    /// <summary>
    /// The MaxLength annotation and the FieldAttribute bounds of 1 to 30 describe the same rule
    /// that ValidateSavr_implantat checks. Assigning a longer value is still allowed.
    /// </summary>
    [MaxLength(30)]
    [DataMember(Name = "savr_implantat")]
    [XmlAttribute(AttributeName = "savr_implantat")]
    [FieldAttribute(Label = "savr_implantat", Description = "Typ implantátu (SAVR) dle číselníku ", MinLength=1, MaxLength=30, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predaoType:savr_implantat", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
    public string savr_implantat
    {
        get
        {
            return _savr_implantat;
        }
        set
        {
            if(value != _savr_implantat)
            {
                _savr_implantat = value;
                NotifyPropertyChanged("savr_implantat");
            }
        }
    }
    protected string _savr_implantat;

    /// <summary>
    /// An arbitrary-precision integer, so parsing does not overflow. Any value outside 1 to 50 is
    /// caught only during validation.
    /// </summary>
    [DataMember(Name = "savr_vel")]
    [FieldAttribute(Label = "savr_vel", Description = "Velikost chlopně (SAVR) [mm] (pouze pro typ výkonu 4)", MinInclusive=1, MaxInclusive=50, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predaoType:savr_vel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
    public System.Numerics.BigInteger? savr_vel
    {
        get
        {
            return _savr_vel;
        }
        set
        {
            // The nullable comparison treats null and a value as different, so clearing the size
            // fires a notification.
            if(value != _savr_vel)
            {
                _savr_vel = value;
                NotifyPropertyChanged("savr_vel");
            }
        }
    }
    protected System.Numerics.BigInteger? _savr_vel;

    /// <summary>
    /// Accepts only "0" or "1" at validation.
    /// </summary>
    [DataMember(Name = "tavi")]
    [XmlAttribute(AttributeName = "tavi")]
    [FieldAttribute(Label = "tavi", Description = "Předchozí TAVI (pouze pro typ výkonu 4)", Enumeration = new[]{"0", "1"}, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predaoType:tavi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
    public string tavi
    {
        get
        {
            return _tavi;
        }
        set
        {
            if(value != _tavi)
            {
                _tavi = value;
                NotifyPropertyChanged("tavi");
            }
        }
    }
    protected string _tavi;

    [DataMember(Name = "tavi_d")]
    [FieldAttribute(Label = "tavi_d", Description = "Datum posledního (TAVI) (pouze pro typ výkonu 4)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predaoType:tavi_d", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
    public Date? tavi_d
    {
        get
        {
            return _tavi_d;
        }
        set
        {
            if(value != _tavi_d)
            {
                _tavi_d = value;
                NotifyPropertyChanged("tavi_d");
            }
        }
    }
    protected Date? _tavi_d;

    /// <summary>
    /// Length 1 to 30 is enforced only by ValidateTavi_implantat.
    /// </summary>
    [MaxLength(30)]
    [DataMember(Name = "tavi_implantat")]
    [XmlAttribute(AttributeName = "tavi_implantat")]
    [FieldAttribute(Label = "tavi_implantat", Description = "Typ implantátu (TAVI) dle číselníku ", MinLength=1, MaxLength=30, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predaoType:tavi_implantat", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
    public string tavi_implantat
    {
        get
        {
            return _tavi_implantat;
        }
        set
        {
            if(value != _tavi_implantat)
            {
                _tavi_implantat = value;
                NotifyPropertyChanged("tavi_implantat");
            }
        }
    }
    protected string _tavi_implantat;

    /// <summary>
    /// Its range is 1 to 50 inclusive, and it is checked only during validation, like savr_vel.
    /// </summary>
    [DataMember(Name = "tavi_vel")]
    [FieldAttribute(Label = "tavi_vel", Description = "Velikost chlopně (TAVI) [mm] (pouze pro typ výkonu 4)", MinInclusive=1, MaxInclusive=50, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predaoType:tavi_vel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
    public System.Numerics.BigInteger? tavi_vel
    {
        get
        {
            return _tavi_vel;
        }
        set
        {
            if(value != _tavi_vel)
            {
                _tavi_vel = value;
                NotifyPropertyChanged("tavi_vel");
            }
        }
    }
    protected System.Numerics.BigInteger? _tavi_vel;

    /// <summary>
    /// Allows "0", "1" or "9" at validation.
    /// </summary>
    [DataMember(Name = "balon_ao")]
    [XmlAttribute(AttributeName = "balon_ao")]
    [FieldAttribute(Label = "balon_ao", Description = "Použitá balonová angioplastika na aortální chlopni v posledních 6 měsících, hodnoty: 0 - ne, 1 - ano, 9 -neznámo, (pouze pro typ výkonu 4)", Enumeration = new[]{"0", "1", "9"}, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predaoType:balon_ao", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
    public string balon_ao
    {
        get
        {
            return _balon_ao;
        }
        set
        {
            if(value != _balon_ao)
            {
                _balon_ao = value;
                NotifyPropertyChanged("balon_ao");
            }
        }
    }
    protected string _balon_ao;

    /// <summary>
    /// Allows "0" or "1" at validation.
    /// </summary>
    [DataMember(Name = "predpci")]
    [XmlAttribute(AttributeName = "predpci")]
    [FieldAttribute(Label = "predpci", Description = "Předchozí PCI (koronární intervence) (pouze pro typ výkonu 4, 5, 6 a 7)", Enumeration = new[]{"0", "1"}, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predaoType:predpci", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
    public string predpci
    {
        get
        {
            return _predpci;
        }
        set
        {
            if(value != _predpci)
            {
                _predpci = value;
                NotifyPropertyChanged("predpci");
            }
        }
    }
    protected string _predpci;

    /// <summary>
    /// Optional date that is written and read as an attribute by the explicit serializer code.
    /// </summary>
    [DataMember(Name = "predpci_d")]
    [FieldAttribute(Label = "predpci_d", Description = "Datum posledního PCI (pouze pro typ výkonu 4, 5 a 6)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predaoType:predpci_d", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
    public Date? predpci_d
    {
        get
        {
            return _predpci_d;
        }
        set
        {
            if(value != _predpci_d)
            {
                _predpci_d = value;
                NotifyPropertyChanged("predpci_d");
            }
        }
    }
    protected Date? _predpci_d;
    /// <summary>
    /// Not written by Serialize and not copied by CopyToAtomic. A clone therefore starts with no
    /// parent link.
    /// </summary>
    [DataMember(Name = "__Parent")]
    [XmlIgnore, XmlElement(ElementName = "__Parent")]
    [FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:predaoType:__Parent")]
    [NotMapped]
    public object __Parent { get; set; }
	

    /// <summary>
    /// The context records destination objects, so a destination that was already filled in this
    /// copy pass is returned unchanged. This guards against copying twice into the same instance.
    /// AfterCopy runs only after the attribute values have been assigned.
    /// </summary>
    public predaoType CopyTo(predaoType dest, MappingContext ctx)
    {
        if (!ctx.DestInstances.Add(dest))
            return dest;

        CopyToAtomic(dest);
        ctx.AfterCopy(this, dest);
        return dest;
    }

    /// <summary>
    /// Each clone gets a new MappingContext, so no destination tracking carries over between
    /// separate Clone calls.
    /// </summary>
    public object Clone()
    {
        return CopyTo(new predaoType(), new MappingContext());
    }

    /// <summary>
    /// Assigns the thirteen attributes through the destination's setters, so the destination raises
    /// PropertyChanged for every value that differs. Parent, Block and access-control members are
    /// not copied.
    /// </summary>
    public predaoType CopyToAtomic(predaoType dest)
    {           
        dest.predcabg = this.predcabg;
        dest.predcabg_d = this.predcabg_d;
        dest.savr = this.savr;
        dest.savr_d = this.savr_d;
        dest.savr_implantat = this.savr_implantat;
        dest.savr_vel = this.savr_vel;
        dest.tavi = this.tavi;
        dest.tavi_d = this.tavi_d;
        dest.tavi_implantat = this.tavi_implantat;
        dest.tavi_vel = this.tavi_vel;
        dest.balon_ao = this.balon_ao;
        dest.predpci = this.predpci;
        dest.predpci_d = this.predpci_d;
        return dest;
    }
	
    /// <summary>
    /// Joins the non-empty attribute texts with ", " in field order. A null nullable's ToString
    /// gives an empty string, so absent values drop out. For example, savr "1" and savr_vel 23 with
    /// everything else null give "1, 23". An object with no values gives an empty string.
    /// </summary>
    public override string ToString()
    {
        return String.Join(", ", 
            new[] {this.predcabg ?? "", this.predcabg_d.ToString() ?? "", this.savr ?? "", this.savr_d.ToString() ?? "", this.savr_implantat ?? "", this.savr_vel.ToString() ?? "", this.tavi ?? "", this.tavi_d.ToString() ?? "", this.tavi_implantat ?? "", this.tavi_vel.ToString() ?? "", this.balon_ao ?? "", this.predpci ?? "", this.predpci_d.ToString() ?? ""}
            .Where(o => o != ""));
    }
	
    /// <summary>
    /// Builds a display tree node with one child per non-null attribute. A missing context or node
    /// is created on demand. The context maps objects to nodes already built for them.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
        if (ctx == null) ctx = new MappingContextBase();
        if (_n == null) _n = new Node { Name = "predaoType" };
        Node oldNode;
        // If this object already has a node in the context, its children are copied into _n
        // instead of being built again. This avoids building duplicate subtrees for an object that
        // appears twice.
        if (ctx.TryGetNode(this, out oldNode))
        {
            _n.AddChildrenFromTypeNode(oldNode);
            return _n;
        }
        // The object is registered before its children are added, so a repeated reference reached
        // during this call finds the node instead of building it again.
        ctx.AddNode(this, _n);
        // Each child records the display value as text, the raw value in ValueObj, and occurrence
        // bounds of 0 to 1 because every attribute is optional.
        if (this.predcabg != null) _n.Add(new Node { Name = "predcabg", Label = "predcabg", Description = "Předchocí operace koronárního bypassu (CABG), hodnoty: 0 - ne, 1 - ano, 9 -neznámo, (pouze pro typ výkonu 4 a 7)", Value = this.predcabg ?? "", ValueObj = this.predcabg, MinOccurs = 0, MaxOccurs = 1 });
        if (this.predcabg_d != null) _n.Add(new Node { Name = "predcabg_d", Label = "predcabg_d", Description = "Datum posledního (CABG) (pouze pro typ výkonu 4)", Value = this.predcabg_d.ToString() ?? "", ValueObj = this.predcabg_d, MinOccurs = 0, MaxOccurs = 1 });
        if (this.savr != null) _n.Add(new Node { Name = "savr", Label = "savr", Description = "Předchozí intervence na aortální chlopni (SAVR) (pouze pro typ výkonu 4)", Value = this.savr ?? "", ValueObj = this.savr, MinOccurs = 0, MaxOccurs = 1 });
        if (this.savr_d != null) _n.Add(new Node { Name = "savr_d", Label = "savr_d", Description = "Datum posledního (SAVR) (pouze pro typ výkonu 4)", Value = this.savr_d.ToString() ?? "", ValueObj = this.savr_d, MinOccurs = 0, MaxOccurs = 1 });
        if (this.savr_implantat != null) _n.Add(new Node { Name = "savr_implantat", Label = "savr_implantat", Description = "Typ implantátu (SAVR) dle číselníku", Value = this.savr_implantat ?? "", ValueObj = this.savr_implantat, MinOccurs = 0, MaxOccurs = 1 });
        if (this.savr_vel != null) _n.Add(new Node { Name = "savr_vel", Label = "savr_vel", Description = "Velikost chlopně (SAVR) [mm] (pouze pro typ výkonu 4)", Value = this.savr_vel.ToString() ?? "", ValueObj = this.savr_vel, MinOccurs = 0, MaxOccurs = 1 });
        if (this.tavi != null) _n.Add(new Node { Name = "tavi", Label = "tavi", Description = "Předchozí TAVI (pouze pro typ výkonu 4)", Value = this.tavi ?? "", ValueObj = this.tavi, MinOccurs = 0, MaxOccurs = 1 });
        if (this.tavi_d != null) _n.Add(new Node { Name = "tavi_d", Label = "tavi_d", Description = "Datum posledního (TAVI) (pouze pro typ výkonu 4)", Value = this.tavi_d.ToString() ?? "", ValueObj = this.tavi_d, MinOccurs = 0, MaxOccurs = 1 });
        if (this.tavi_implantat != null) _n.Add(new Node { Name = "tavi_implantat", Label = "tavi_implantat", Description = "Typ implantátu (TAVI) dle číselníku", Value = this.tavi_implantat ?? "", ValueObj = this.tavi_implantat, MinOccurs = 0, MaxOccurs = 1 });
        if (this.tavi_vel != null) _n.Add(new Node { Name = "tavi_vel", Label = "tavi_vel", Description = "Velikost chlopně (TAVI) [mm] (pouze pro typ výkonu 4)", Value = this.tavi_vel.ToString() ?? "", ValueObj = this.tavi_vel, MinOccurs = 0, MaxOccurs = 1 });
        if (this.balon_ao != null) _n.Add(new Node { Name = "balon_ao", Label = "balon_ao", Description = "Použitá balonová angioplastika na aortální chlopni v posledních 6 měsících, hodnoty: 0 - ne, 1 - ano, 9 -neznámo, (pouze pro typ výkonu 4)", Value = this.balon_ao ?? "", ValueObj = this.balon_ao, MinOccurs = 0, MaxOccurs = 1 });
        if (this.predpci != null) _n.Add(new Node { Name = "predpci", Label = "predpci", Description = "Předchozí PCI (koronární intervence) (pouze pro typ výkonu 4, 5, 6 a 7)", Value = this.predpci ?? "", ValueObj = this.predpci, MinOccurs = 0, MaxOccurs = 1 });
        if (this.predpci_d != null) _n.Add(new Node { Name = "predpci_d", Label = "predpci_d", Description = "Datum posledního PCI (pouze pro typ výkonu 4, 5 a 6)", Value = this.predpci_d.ToString() ?? "", ValueObj = this.predpci_d, MinOccurs = 0, MaxOccurs = 1 });

        // The parent node keeps a reference to this object, so tree consumers can reach the source
        // record from the node.
        _n.ValueObj = this;    
        return _n;
    }
    
}
}
