/*
 * Maps one XML element carrying six attributes (klic, n32, n55, poradi, plati_od, plati_do) to an
 * object and back. Deserialize reads those attributes from an XmlReaderEx. It records unknown
 * attributes and any element content as errors without stopping, and raises parse start and end
 * events around the object. Serialize writes the same attributes back out. Validate checks each
 * attribute's rules in a fixed order and collects violations in the ValidationContext rather than
 * throwing. GetActions turns the difference between two instances into update actions keyed by
 * attribute name, and ProcessDocumentAction applies one such action by the same names, so the two
 * must stay in step.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;

using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4
{
    /// <summary>
    /// The class has no child elements, only attributes, so every member below deals with the same
    /// six values; the versioning members (Block, AccessControl) and the __Parent back reference
    /// are kept out of serialization and mapping.
    /// </summary>
    [DataContract(Namespace = "", Name = "z_mknorpVetaType")]
    [Field(NodeUri = "z_mknorpVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class z_mknorpVetaType : INativeSerializable, IValidatable, IVersioned<z_mknorpVetaType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        #region Constructors
        /// <summary>
        /// The parameterless constructor always runs the virtual InitDefaults, so an override in a
        /// derived class runs before that class's own constructor body.
        /// </summary>
        public z_mknorpVetaType() { InitDefaults(); }
        /// <summary>
        /// Passing false gives an instance with every property at its CLR default; GetActions
        /// relies on this to get an empty baseline to diff against.
        /// </summary>
        public z_mknorpVetaType(bool initDefaults)
        {
          if (initDefaults) InitDefaults();
        }
        #endregion

        /// <summary>
        /// Has no body here; derived types can override it to preset values, which Deserialize and
        /// Clone then receive because they use the parameterless constructor.
        /// </summary>
        public virtual void InitDefaults ()
        {
        }
        #region INotifyPropertyChanged Members
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills in the calling property's name, so each setter passes "klic",
        /// "n32" and so on without spelling it out.
        /// </summary>
        protected void NotifyPropertyChanged ([CallerMemberName] string propertyName = "")
        {
            // An exception thrown by a subscriber is only traced, so a failing handler cannot
            // abort the setter that raised the event.
            try { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
            catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
            // NotifyListener is called even when there are no subscribers or a handler threw, so
            // the listener side always sees every change.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        
        
        #region Core serialization/deserialization
        // ******************************************************************
        public virtual void Serialize (XmlWriter xw)
        {
            // Writes attributes only; the caller must already have opened the element and must not
            // have written content yet, because XmlWriter accepts attributes only directly after a
            // start tag.
            XmlUtil.WriteAttribute(xw, klic, "klic", "");
            XmlUtil.WriteAttribute(xw, n32, "n32", "");
            XmlUtil.WriteAttribute(xw, n55, "n55", "");
            XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
            // The nullable Date values go through XmlConvertAtomic to get their XML text form
            // before being handed to the same attribute writer as the strings.
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
        }

        /// <summary>
        /// Wraps Serialize in an element named after the type in the empty namespace, for callers
        /// that have no element of their own to put the attributes on.
        /// </summary>
        public virtual void SerializeAsElement (XmlWriter xw)
        {
            xw.WriteStartElement("z_mknorpVetaType", "");
            Serialize (xw);
            xw.WriteEndElement();
        }
        
        // ******************************************************************
        public static z_mknorpVetaType Deserialize (XmlReaderEx xr)
        {
            HashSet<string> attrs;
            #region Unexpected attributes
            // Scans every attribute first, before any value is read, so all unknown ones are
            // reported together; the reader is brought back to the element later by MoveToElement.
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace plus ":" plus local name, and these attributes have no
                // namespace, so each key starts with ":". Example: an attribute foo with no
                // namespace forms ":foo", is not in the set and is reported.
                attrs = new HashSet<string>() {":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"};

                do {
                    // Namespace declarations and xsi attributes such as xsi:type are allowed on
                    // any element, so they are skipped rather than reported.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" 
                      && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" 
                      && ! attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                      // The error is added to the reader and parsing continues; one bad attribute
                      // does not stop the rest of the element from loading.
                      xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1809 });
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            #endregion
            
            // The object is created before the values are read, so attributes that fail to parse
            // leave their property at its default while the others are still set.
            z_mknorpVetaType o = new z_mknorpVetaType();

            #region Deserialize property/field klic
            // Try runs the assignment and, on failure, records the error together with the schema
            // file and line given here instead of letting it propagate.
            if (xr.MoveToAttribute("klic", "")) xr.Try (() => { o.klic = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1810);
            #endregion
            #region Deserialize property/field n32
            if (xr.MoveToAttribute("n32", "")) xr.Try (() => { o.n32 = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1811);
            #endregion
            #region Deserialize property/field n55
            if (xr.MoveToAttribute("n55", "")) xr.Try (() => { o.n55 = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1812);
            #endregion
            #region Deserialize property/field poradi
            if (xr.MoveToAttribute("poradi", "")) xr.Try (() => { o.poradi = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1813);
            #endregion
            #region Deserialize property/field plati_od
            // Date.Parse can fail on malformed text; that failure is caught by Try like any other,
            // and plati_od then stays null.
            if (xr.MoveToAttribute("plati_od", "")) xr.Try (() => { o.plati_od = Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1814);
            #endregion
            #region Deserialize property/field plati_do
            if (xr.MoveToAttribute("plati_do", "")) xr.Try (() => { o.plati_do = Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1815);
            #endregion

            
            #region Deserialize I.H.value
            // Returns the reader from the last attribute it visited to the element itself, which
            // IsEmptyElement and Depth below require.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The element's own depth is saved so the skip loop can tell when it has returned
                // to this element's end tag.
                int xrDepth = xr.Depth;

                // push parsing event (before readstart and before deserialize/findchildren)
                xr.ObjectParsingStart(o);

                // After this read the reader is on the first child node, or on the end tag when
                // the element is written as an open and close tag pair with nothing between.
                xr.Read(); // Move from the start element to the child

                // Only the end tag is accepted here, because this type defines no child content.
                switch (xr.NodeType)
                {
                  #region case XmlNodeType.EndElement:
                  case XmlNodeType.EndElement:
                    break;
                  #endregion
                  #region default:
                  default:
                    #region Error handler
                    // Any child node, whether an element or text, is reported at the type's schema
                    // line.
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1809 });
                    while (xr.Read() && xr.Depth != xrDepth) { }; // skip this element and children. Continue after close
                    #endregion
                    break;
                  #endregion
                }
            }
            else
            {
              // push parsing event (before readstart and before deserialize/findchildren)
              xr.ObjectParsingStart(o);
            }
            #endregion

            
            // Both branches leave the reader on a node that belongs to this element, either its
            // end tag or the self-closing tag, so this single read moves past the whole element
            // for the caller.
            xr.Read(); // Move from the last child to the end
            
            // push object parsed event
            xr.ObjectParsingEnd(o);
            // The parse end event fires after the reader has moved past the element, so listeners
            // see a fully populated object.
            return o;
        }

        // ******************************************************************
        /// <summary>
        /// The XmlReader must be positioned on the XML element having local name and namespace provided. 
        /// Use this instead of XmlReader.LocalName and NamespaceURI, because XmlReaderEx is also constructed from LINQ.
        /// </summary>
        public static bool CanDeserialize (XmlReaderEx xr, string localName, string ns)
        {
          // All three tests are needed; matching the name alone would also match the end tag of an
          // element with the same name.
          return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion //Serialization/deserialization

        #region Schema validation
        // ******************************************************************
        public virtual void Validate (ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
          // A derived type that calls this with calledFromDerived set pushes the before and after
          // events itself, so they are raised once per object and not twice.
          if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous); // push validation event (before validation)

          
          // The property checks run in attribute order, and each one only adds violations, so a
          // single call reports every problem at once.
          ValidateKlic(ctx, path);
          ValidateN32(ctx, path);
          ValidateN55(ctx, path);
          ValidatePoradi(ctx, path);
          ValidatePlati_od(ctx, path);
          ValidatePlati_do(ctx, path);
          
          // The after event is raised even when violations were added; the context holds the
          // results.
          if (!calledFromDerived) ctx.Validate(this, path, anonymous); // push validation event (after validation)
        }

        #region Validate property/field klic
        /// <summary>
        /// klic is the only required value: null gives a Required violation, and otherwise the
        /// length must be 1 to 8.
        /// </summary>
        public void ValidateKlic (ValidationContext ctx, string path = null)
        {
          // Required element
          if (klic != null)
          {
          // Example: an empty string has length 0 and gives MinLength; nine characters give
          // MaxLength with the actual length 9 recorded.
          if (klic.Length < 1) ctx.AddViolation(new SchemaViolation (path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1810 }); // @minLength
          // When path is null, string concatenation treats it as empty, so the reported path is
          // just "[@klic]".
          if (klic.Length > 8) ctx.AddViolation(new SchemaViolation (path + "[@klic]", "MaxLength", "8", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1810 }); // @maxLength
          }
          else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1810 });
        }
        #endregion
        #region Validate property/field n32
        /// <summary>
        /// Null means the attribute is absent and is accepted; a present value must be 1 to 32
        /// characters long.
        /// </summary>
        public void ValidateN32 (ValidationContext ctx, string path = null)
        {
          // Optional element
          if (n32 != null)
          {
          if (n32.Length < 1) ctx.AddViolation(new SchemaViolation (path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1811 }); // @minLength
          if (n32.Length > 32) ctx.AddViolation(new SchemaViolation (path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1811 }); // @maxLength
          }

        }
        #endregion
        #region Validate property/field n55
        /// <summary>
        /// The same pattern applies with an upper bound of 55 characters; null is accepted.
        /// </summary>
        public void ValidateN55 (ValidationContext ctx, string path = null)
        {
          // Optional element
          if (n55 != null)
          {
          if (n55.Length < 1) ctx.AddViolation(new SchemaViolation (path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1812 }); // @minLength
          if (n55.Length > 55) ctx.AddViolation(new SchemaViolation (path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1812 }); // @maxLength
          }

        }
        #endregion
        #region Validate property/field poradi
        /// <summary>
        /// Here the upper bound is 6 characters; null is accepted.
        /// </summary>
        public void ValidatePoradi (ValidationContext ctx, string path = null)
        {
          // Optional element
          if (poradi != null)
          {
          if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation (path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1813 }); // @minLength
          if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation (path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1813 }); // @maxLength
          }

        }
        #endregion
        #region Validate property/field plati_od
        public void ValidatePlati_od (ValidationContext ctx, string path = null)
        {
          // Optional element
          if (plati_od != null)
          {
          
          }
        }
        #endregion
        #region Validate property/field plati_do
        public void ValidatePlati_do (ValidationContext ctx, string path = null)
        {
          // Optional element
          if (plati_do != null)
          {
          
          }
        }
        #endregion
        #endregion //Schema validation
      
        #region Versioning, IVersioned members
        // ******************************************************************
        [XmlIgnore]
        [NotMapped] //(allow mapper to map except Block)z_mknorpVetaType
        public BlockType Block { get; set; }
        /// <summary>
        /// The backing field is created lazily by the property below, so callers never see null and
        /// instances that are never versioned allocate nothing.
        /// </summary>
        [NotMapped] //(allow mapper to map except AccessControl)z_mknorpVetaType
        [NonSerialized, IgnoreDataMember, XmlIgnore]
        AccessControl _AccessControl;
        [XmlIgnore]
        [NotMapped] //(allow mapper to map except AccessControl)z_mknorpVetaType
        public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
        [NonSerialized, IgnoreDataMember, XmlIgnore]
        AccessControl _AccessControlPrev;
        [XmlIgnore]
        [NotMapped] //(allow mapper to map except AccessControl)z_mknorpVetaType
        public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }

        // ******************************************************************
        public void ProcessDocumentAction (DocumentActionType action)
        {
          // A null path is treated as empty, which matches no branch, so the action is ignored.
          var p = action.Path ?? "";

          // Paths are matched one character at a time on shared prefixes; a path that reaches no
          // assignment, such as "klicx", is silently ignored.
          if (p.Length == 4
            && p[0] == 'k' // next ix 1
            && p[1] == 'l'
            && p[2] == 'i'
            && p[3] == 'c')
          {
              // The new value comes from the action's first choice as text; the date branches
              // below read DateValue instead.
              klic = action.Value._choice_0.StringValue;
          }
          else if (p.Length >= 1 // ambiguous
            && p[0] == 'n') // next ix 1
          {
            // Both n paths are exactly three characters long, so the second and third characters
            // choose between n32 and n55.
            if (p.Length == 3
              && p[1] == '3' // next ix 2
              && p[2] == '2')
            {
                n32 = action.Value._choice_0.StringValue;
            }
            else if (p.Length == 3
              && p[1] == '5'
              && p[2] == '5')
            {
                n55 = action.Value._choice_0.StringValue;
            }
          }
          else if (p.Length >= 1
            && p[0] == 'p') // next ix 1
          {
            // "poradi" and "plati_" both start with p, so the second character chooses between
            // them.
            if (p.Length == 6
              && p[1] == 'o' // next ix 2
              && p[2] == 'r'
              && p[3] == 'a'
              && p[4] == 'd'
              && p[5] == 'i')
            {
                poradi = action.Value._choice_0.StringValue;
            }
            else if (p.Length >= 6
              && p[1] == 'l'
              && p[2] == 'a'
              && p[3] == 't'
              && p[4] == 'i'
              && p[5] == '_') // next ix 6
            {
              // Example: "plati_do" has length 8, passes the "plati_" prefix, and has 'd','o' at
              // positions 6 and 7, so plati_do is set.
              if (p.Length == 8
                && p[6] == 'o' // next ix 7
                && p[7] == 'd')
              {
                  plati_od = action.Value._choice_0.DateValue;
              }
              else if (p.Length == 8
                && p[6] == 'd'
                && p[7] == 'o')
              {
                  plati_do = action.Value._choice_0.DateValue;
              }
            }
          }
        }

        // ******************************************************************
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (z_mknorpVetaType)newVersion); } // redirect to typed method

        // ******************************************************************
        public List<DocumentAction> GetActions(ActionsContext ctx, z_mknorpVetaType newVersion)
        {
            // The returned list describes how to turn this instance into newVersion, one update
            // per differing property.
            var actions = new List<DocumentAction>();

          z_mknorpVetaType o = this;
          // A null newVersion means "create this object": the object is compared against an empty
          // instance so every set property becomes an update.
          if (newVersion == null) 
          { 
            o = new z_mknorpVetaType(false);
            newVersion = this;
            // The create action goes first so that a consumer replaying the list creates the
            // object before applying its property updates.
            actions.AddCreateAction(this); // add creator event at the begin - creation, all property update actions, nested child creations and deletions
            // In this recursive call the empty instance is the old side and this object is the new
            // side. Example: klic "A" and plati_od set give Create, then updates for klic and
            // plati_od, from null to their values.
            actions.AddRange(o.GetActions(ctx, newVersion)); // compare with empty element - create actions for all properties

            return actions;
          }
                

            // atomic and union properties. Enumerate all properties in a strict order.
            if (o.klic != newVersion.klic) actions.AddUpdate("klic", o.klic, newVersion.klic);
            // String != compares contents ordinally, so equal text in different string instances
            // gives no action.
            if (o.n32 != newVersion.n32) actions.AddUpdate("n32", o.n32, newVersion.n32);
            if (o.n55 != newVersion.n55) actions.AddUpdate("n55", o.n55, newVersion.n55);
            if (o.poradi != newVersion.poradi) actions.AddUpdate("poradi", o.poradi, newVersion.poradi);
            // An update is added when exactly one side is null or when both are set and differ;
            // two nulls give nothing.
            if ((o.plati_od == null) != (newVersion.plati_od == null) || (o.plati_od != null && o.plati_od != newVersion.plati_od)) actions.AddUpdate("plati_od", o.plati_od, newVersion.plati_od);
            if ((o.plati_do == null) != (newVersion.plati_do == null) || (o.plati_do != null && o.plati_do != newVersion.plati_do)) actions.AddUpdate("plati_do", o.plati_do, newVersion.plati_do);

            return actions;
        }
        #endregion

        
        #region klic
        // ******************************************************************
        [NonSerialized]
        protected string _klic; // Declaration only: [MaxLength (8)] [DataMember (Name = "klic")] [XmlAttribute (AttributeName = "klic")] [Field (Label="klic", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="z_mknorpVetaType:klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        /// <summary>
        /// @minLength, @maxLength
        /// </summary>
        [MaxLength (8)] // @maxLength
        [DataMember (Name = "klic")]
        [XmlAttribute (AttributeName = "klic")]
        [Field (Label="klic", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="z_mknorpVetaType:klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string klic
        {
          // The setters below share one rule: assigning an equal value does not raise
          // PropertyChanged, so repeated writes from CopyTo or ProcessDocumentAction stay quiet.
          get { return _klic; }
          set
          { 
            if (value != _klic)
            {
              _klic = value;
              NotifyPropertyChanged();
            }
          }
        }
        #endregion
        #region n32
        // ******************************************************************
        [NonSerialized]
        protected string _n32; // Declaration only: [MaxLength (32)] [DataMember (Name = "n32")] [XmlAttribute (AttributeName = "n32")] [Field (Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="z_mknorpVetaType:n32", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        /// <summary>
        /// @minLength, @maxLength
        /// </summary>
        [MaxLength (32)] // @maxLength
        [DataMember (Name = "n32")]
        [XmlAttribute (AttributeName = "n32")]
        [Field (Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="z_mknorpVetaType:n32", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string n32
        {
          get { return _n32; }
          set
          { 
            if (value != _n32)
            {
              _n32 = value;
              NotifyPropertyChanged();
            }
          }
        }
        #endregion
        #region n55
        // ******************************************************************
        [NonSerialized]
        protected string _n55; // Declaration only: [MaxLength (55)] [DataMember (Name = "n55")] [XmlAttribute (AttributeName = "n55")] [Field (Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="z_mknorpVetaType:n55", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        /// <summary>
        /// @minLength, @maxLength
        /// </summary>
        [MaxLength (55)] // @maxLength
        [DataMember (Name = "n55")]
        [XmlAttribute (AttributeName = "n55")]
        [Field (Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="z_mknorpVetaType:n55", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string n55
        {
          get { return _n55; }
          set
          { 
            if (value != _n55)
            {
              _n55 = value;
              NotifyPropertyChanged();
            }
          }
        }
        #endregion
        #region poradi
        // ******************************************************************
        [NonSerialized]
        protected string _poradi; // Declaration only: [MaxLength (6)] [DataMember (Name = "poradi")] [XmlAttribute (AttributeName = "poradi")] [Field (Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="z_mknorpVetaType:poradi", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        /// <summary>
        /// @minLength, @maxLength
        /// </summary>
        [MaxLength (6)] // @maxLength
        [DataMember (Name = "poradi")]
        [XmlAttribute (AttributeName = "poradi")]
        [Field (Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="z_mknorpVetaType:poradi", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string poradi
        {
          get { return _poradi; }
          set
          { 
            if (value != _poradi)
            {
              _poradi = value;
              NotifyPropertyChanged();
            }
          }
        }
        #endregion
        #region plati_od
        // ******************************************************************
        [NonSerialized]
        protected Date? _plati_od; // Declaration only: [DataMember (Name = "plati_od")] [Field (Label="plati_od", Optional=true, NodeUri="z_mknorpVetaType:plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        /// <summary>
        /// plati_od carries no XmlAttribute mark, and Serialize and Deserialize handle it by hand
        /// under the name "plati_od".
        /// </summary>
        [DataMember (Name = "plati_od")]
        [Field (Label="plati_od", Optional=true, NodeUri="z_mknorpVetaType:plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public Date? plati_od
        {
          get { return _plati_od; }
          set
          { 
            if (value != _plati_od)
            {
              _plati_od = value;
              NotifyPropertyChanged();
            }
          }
        }
        #endregion
        #region plati_do
        // ******************************************************************
        [NonSerialized]
        protected Date? _plati_do; // Declaration only: [DataMember (Name = "plati_do")] [Field (Label="plati_do", Optional=true, NodeUri="z_mknorpVetaType:plati_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember (Name = "plati_do")]
        [Field (Label="plati_do", Optional=true, NodeUri="z_mknorpVetaType:plati_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public Date? plati_do
        {
          get { return _plati_do; }
          set
          { 
            if (value != _plati_do)
            {
              _plati_do = value;
              NotifyPropertyChanged();
            }
          }
        }
        #endregion
        #region z_mknorpVetaType
        // ******************************************************************
        [NonSerialized]
        object _Parent;
        /// <summary>
        /// Holds whatever object contains this one; nothing in this class sets it, and CopyTo,
        /// ToString and ToNode leave it out.
        /// </summary>
        [Field(Required = true, Optional = false, NodeUri = "z_mknorpVetaType:__Parent")]
        [DataMember(Name = "__Parent")]
        [XmlElement(ElementName = "__Parent")]
        [XmlIgnore]
        [NotMapped]
        public object __Parent
        {
          get { return _Parent; }
          set { _Parent = value; }
        }
        #endregion
        
        
        #region Runtime
        #region CopyTo
        // ******************************************************************
        public z_mknorpVetaType CopyTo(z_mknorpVetaType dest, MappingContext ctx)
        {
            // DestInstances records each destination once; a second visit returns at once, which
            // stops copying from looping when object graphs refer back to themselves.
            if (!ctx.DestInstances.Add(dest)) return dest; // already copied, circular reference

            // Only the six attribute values are copied; Block, AccessControl and __Parent are not
            // carried over.
            CopyToAtomic(dest);
            // AfterCopy is called only after the values are in place.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        // ******************************************************************
        public object Clone()
        {
            // A fresh context is used, so a clone never shares copy state with another copy
            // operation, and InitDefaults runs on the new instance before the values are copied.
            return CopyTo(new z_mknorpVetaType(), new MappingContext());
        }

        // ******************************************************************
        public z_mknorpVetaType CopyToAtomic(z_mknorpVetaType dest)
        {
            // The values are assigned through the setters, so dest raises PropertyChanged for each
            // value that actually changes.
            dest.klic = klic;
            dest.n32 = n32;
            dest.n55 = n55;
            dest.poradi = poradi;
            dest.plati_od = plati_od;
            dest.plati_do = plati_do;
            return dest;
        }
        #endregion //CopyTo



        #region ToString, ToNode
        // ******************************************************************
        public override string ToString()
        {
            // Null strings become "" and null dates become "" through concatenation, so missing
            // values can be filtered out in one step.
            var a = new[] 
            {
              klic??"",
              n32??"",
              n55??"",
              poradi??"",
              plati_od+"",
              plati_do+""
            };

            // Example: klic "A", poradi "3" and everything else null give "A, 3".
            return a.Where(o => o != "").Join(", ");
        }

        // ******************************************************************
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Without a context a new one is created, so cycle detection covers only this call.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "z_mknorpVetaType" };

            // Circular reference
            Node cached;
            // An object already mapped in this context reuses its node's children, which stops
            // recursion through back references.
            if (ctx.TryGetNode(this, out cached))
            {
              _n.AddChildrenFromTypeNode(cached);
              return _n;
            }
            
            // The node is registered before its members are added, so a child pointing back to
            // this object finds it in the cache.
            ctx.AddNode(this, _n); // this must precede serializing of child members (subnodes)

            // klic is always added because it is required (MinOccurs 1), shown as "" when null;
            // the optional values are added only when present.
            _n.Add(new Node() { Name = "klic", Label = "klic", Value = klic ?? "", ValueObj=klic, MinOccurs = 1, MaxOccurs = 1});
            if (n32 != null) _n.Add(new Node() { Name = "n32", Label = "n32", Value = n32 ?? "", ValueObj=n32, MinOccurs = 0, MaxOccurs = 1});
            if (n55 != null) _n.Add(new Node() { Name = "n55", Label = "n55", Value = n55 ?? "", ValueObj=n55, MinOccurs = 0, MaxOccurs = 1});
            if (poradi != null) _n.Add(new Node() { Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj=poradi, MinOccurs = 0, MaxOccurs = 1});
            if (plati_od != null) _n.Add(new Node() { Name = "plati_od", Label = "plati_od", Value = plati_od + "", ValueObj=plati_od, MinOccurs = 0, MaxOccurs = 1});
            if (plati_do != null) _n.Add(new Node() { Name = "plati_do", Label = "plati_do", Value = plati_do + "", ValueObj=plati_do, MinOccurs = 0, MaxOccurs = 1});


            // The node keeps a reference back to this object, so code working with the tree can
            // reach the source instance.
            _n.ValueObj = this;

            return _n;
        }
        #endregion //ToString ToNode
        #endregion //Runtime
    }
}
