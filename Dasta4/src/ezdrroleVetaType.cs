/*
 * Holds one flat record of eleven attribute values: seven strings, two nullable Date values and
 * two nullable BigInteger values. It reads and writes the record as the attributes of an XML
 * element that has no child content. It checks string lengths against fixed bounds and raises a
 * change notification per property. It also turns the differences between two instances into
 * document actions, applies incoming actions, copies values to other instances and maps the record
 * to a Node tree. Every path (Deserialize, ProcessDocumentAction, CopyToAtomic) writes through the
 * property setters, so each real change passes through NotifyPropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization.Configuration;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4
{
    #region Resource Strings

    #endregion // Resource Strings

	/// <summary>
	/// A flat attribute-only record: it has no subelements, so serialization, validation, diffing
	/// and copying all walk the same eleven values in the same fixed order.
	/// </summary>
	[DataContract(Name=@"ezdrroleVetaType",Namespace=@"")]
	[Field(XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri=@"ezdrroleVetaType")]
	public class ezdrroleVetaType : INativeSerializable, IValidatable, IVersioned<ezdrroleVetaType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {        
        #region Constructors

        /// <summary>
        /// Used by Deserialize and Clone, so any defaults added to InitDefaults also apply to
        /// parsed and cloned instances.
        /// </summary>
        public ezdrroleVetaType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Passing false gives a blank instance with every value null; GetActions relies on this
        /// for its empty baseline when building a create.
        /// </summary>
        public ezdrroleVetaType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Currently sets nothing; derived types can override it, and the parameterless constructor
        /// calls it before any parsing or copying touches the object.
        /// </summary>
        public virtual void InitDefaults()
        {
            #region Property Default Initializers
            #endregion // Property Default Initializers
        }
        #endregion // Constructors

        #region Partial Methods
        #endregion // Partial Methods

        #region Property Changed Notifications

        /// <summary>
        /// Raised by NotifyPropertyChanged only when a setter sees a value that differs from the
        /// stored one.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the calling property's name when invoked from a setter. An
        /// exception thrown by a subscriber is caught and traced, so one failing handler cannot
        /// abort the assignment that triggered it.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
            catch (Exception ex) { Trace.WriteLine(ex.ToString()); }

            // Runs after the event whether or not a subscriber threw, so the listener is always
            // told about the change.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        #endregion // Property Changed Notifications

        #region Serialization

        /// <summary>
        /// Writes only attributes, so the caller must already have opened the element;
        /// SerializeAsElement does that. Date and BigInteger values are turned into strings with
        /// XmlConvertAtomic before writing, while string values are passed as they are.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            #region Attributes
            xw.WriteAttribute(klic, @"klic", @"");
            xw.WriteAttribute(nazev, @"nazev", @"");
            xw.WriteAttribute(e_ccode, @"e_ccode", @"");
            xw.WriteAttribute(e_desc, @"e_desc", @"");
            xw.WriteAttribute(e_csid, @"e_csid", @"");
            xw.WriteAttribute(e_csver, @"e_csver", @"");
            xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od), @"plati_od", @"");
            xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do), @"plati_do", @"");
            xw.WriteAttribute(poradi, @"poradi", @"");
            xw.WriteAttribute(XmlConvertAtomic.ToString(ne_epscis), @"ne_epscis", @"");
            xw.WriteAttribute(XmlConvertAtomic.ToString(ne_dasta), @"ne_dasta", @"");
            #endregion // Attributes

            #region Subelements
            #endregion // Subelements
        }

        /// <summary>
        /// Wraps Serialize in a start and end tag named after the type, with an empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement(@"ezdrroleVetaType", @"");
            Serialize(xw);
            xw.WriteEndElement();
        }

		#region Deserialization

		/// <summary>
		/// Expects the reader to sit on the element's start tag. Problems are recorded on the
		/// reader through AddException and xr.Try rather than thrown, so one bad attribute does not
		/// stop the others from being read. Ends with the reader moved past the element.
		/// </summary>
		public static ezdrroleVetaType Deserialize(XmlReaderEx xr)
		{
			#region Validate Attributes

			// First pass checks only names; values are read in the second pass below.
			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace plus colon plus local name, so unqualified attributes appear
				// as ":klic". An attribute named klic in namespace "urn:x" gives "urn:x:klic",
				// which is not in the set and is reported.
				HashSet<string> expAttributes = new HashSet<string>() {
					@":klic", @":nazev", @":e_ccode", @":e_desc", @":e_csid", @":e_csver", @":plati_od", @":plati_do", @":poradi", @":ne_epscis", @":ne_dasta"
				};

				// Visits every attribute; an unknown one is recorded but the loop keeps going, so
				// all unknown attributes are reported, not just the first.
				do {
					// Namespace declarations and schema-instance attributes may appear on any
					// element, so they are never reported as unexpected.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && 
						xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
						!expAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))

						xr.AddException(new UnexpectedAttributeException(xr) 
                        {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                            XsdLineNr = 1166
                        });
				} while(xr.MoveToNextAttribute());
			}

			#endregion // Validate Attributes

			#region Deserialize POCO

            // Built with the parameterless constructor, so InitDefaults runs first and each value
            // read below overwrites the default through its setter.
            ezdrroleVetaType o = new ezdrroleVetaType();

            // The empty namespace argument means only unqualified attributes match; a qualified
            // one was already reported above and is not read.
            if (xr.MoveToAttribute(@"klic", ""))
                xr.Try(() => o.klic = xr.ReadContentAsString(), 
                    @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1167);

            if (xr.MoveToAttribute(@"nazev", ""))
                xr.Try(() => o.nazev = xr.ReadContentAsString(), 
                    @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1168);

            if (xr.MoveToAttribute(@"e_ccode", ""))
                xr.Try(() => o.e_ccode = xr.ReadContentAsString(), 
                    @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1169);

            if (xr.MoveToAttribute(@"e_desc", ""))
                xr.Try(() => o.e_desc = xr.ReadContentAsString(), 
                    @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1170);

            if (xr.MoveToAttribute(@"e_csid", ""))
                xr.Try(() => o.e_csid = xr.ReadContentAsString(), 
                    @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1171);

            if (xr.MoveToAttribute(@"e_csver", ""))
                xr.Try(() => o.e_csver = xr.ReadContentAsString(), 
                    @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1172);

            // If Date.Parse throws, the assignment never runs, so plati_od keeps its earlier value
            // and the failure is passed to xr.Try with its schema location.
            if (xr.MoveToAttribute(@"plati_od", ""))
                xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), 
                    @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1173);

            if (xr.MoveToAttribute(@"plati_do", ""))
                xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), 
                    @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1174);

            if (xr.MoveToAttribute(@"poradi", ""))
                xr.Try(() => o.poradi = xr.ReadContentAsString(), 
                    @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1175);

            // BigInteger parsing puts no size limit on the value, so very long digit strings do
            // not overflow here.
            if (xr.MoveToAttribute(@"ne_epscis", ""))
                xr.Try(() => o.ne_epscis = TypeParser.ParseBigInteger(xr.ReadContentAsString()), 
                    @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1176);

            if (xr.MoveToAttribute(@"ne_dasta", ""))
                xr.Try(() => o.ne_dasta = TypeParser.ParseBigInteger(xr.ReadContentAsString()), 
                    @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1177);

            // Returns the reader from the last attribute to the element itself, so IsEmptyElement
            // and Depth below describe the element and not an attribute.
            xr.MoveToElement();

            #region Parse empty element

            // The type allows no content. <x klic="a"/> and <x klic="a"></x> are both accepted,
            // but <x><y/></x> is reported as unexpected.
            if (!xr.IsEmptyElement)
			{
				// Taken before reading into the content, so the cleanup loop can tell when it is
				// back at this element's end tag.
				int parentDepth = xr.Depth;
				// ObjectParsingStart is called on both branches, before the closing tag is
				// consumed, so the reader's tracking sees the same order for empty and non-empty
				// elements.
				xr.ObjectParsingStart(o);
				xr.Read(); // Parse start tag

				// Directly after the start tag, only the matching end tag is valid.
				if(xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                        XsdLineNr = 1166
                    });

					// Cleanup left-over elements/attributes
					while(xr.Read() && xr.Depth != parentDepth)
						;
				}
			}	
			else
				xr.ObjectParsingStart(o);
            #endregion // Parse empty element

            // Consumes the self-closing or end tag, leaving the reader on whatever node follows
            // this element.
            xr.Read(); // Parse empty or end tag

			xr.ObjectParsingEnd(o);

			return o;

			#endregion // Deserialize POCO
		}

		/// <summary>
		/// Only inspects the current node and does not move the reader; callers use it to decide
		/// whether Deserialize applies here.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return 
				xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		#endregion // Desrialization

		#endregion // Serialization

		#region Validation

        #region Validate

        /// <summary>
        /// Violations are added to ctx and nothing is thrown. When calledFromDerived is true, both
        /// context hooks are skipped so a derived Validate that calls this one can run them around
        /// its own checks.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if(!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            ValidateKlic(ctx, path);
            ValidateNazev(ctx, path);
            ValidateE_ccode(ctx, path);
            ValidateE_desc(ctx, path);
            ValidateE_csid(ctx, path);
            ValidateE_csver(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);
            ValidatePoradi(ctx, path);
            ValidateNe_epscis(ctx, path);
            ValidateNe_dasta(ctx, path);

            if(!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        #endregion // Validate

        #region ValidateKlic
        
        #region ValidateKlic

        /// <summary>
        /// klic is the only required value: null gives a Required violation, and otherwise the
        /// length must be 1 to 32. For example "" gives MinLength with length 0, and a 33-character
        /// key gives MaxLength with length 33.
        /// </summary>
        public void ValidateKlic(ValidationContext ctx, string path = null)
        {
            if (klic != null)
            {
                if (klic.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + @"[@klic]", @"MinLength", @"1", klic.Length, klic)
                    { 
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                        XsdLineNr = 1167
                    });

                if (klic.Length > 32)
                    ctx.AddViolation(new SchemaViolation(path + @"[@klic]", @"MaxLength", @"32", klic.Length, klic)
                    { 
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                        XsdLineNr = 1167
                    });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + @"[@klic]", @"Required", null, null, null)
                { 
                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                    XsdLineNr = 1167
                });
        }
        #endregion ValidateKlic

        #endregion // ValidateKlic

        #region ValidateNazev
        
        #region ValidateNazev

        /// <summary>
        /// Optional: null is accepted with no violation. When set, the length must be 1 to 250, so
        /// an empty string is still reported.
        /// </summary>
        public void ValidateNazev(ValidationContext ctx, string path = null)
        {
            if (nazev != null)
            {
                if (nazev.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + @"[@nazev]", @"MinLength", @"1", nazev.Length, nazev)
                    { 
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                        XsdLineNr = 1168
                    });

                if (nazev.Length > 250)
                    ctx.AddViolation(new SchemaViolation(path + @"[@nazev]", @"MaxLength", @"250", nazev.Length, nazev)
                    { 
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                        XsdLineNr = 1168
                    });
            }

        }
        #endregion ValidateNazev

        #endregion // ValidateNazev

        #region ValidateE_ccode
        
        #region ValidateE_ccode

        /// <summary>
        /// Optional, same pattern as nazev with bounds 1 to 32.
        /// </summary>
        public void ValidateE_ccode(ValidationContext ctx, string path = null)
        {
            if (e_ccode != null)
            {
                if (e_ccode.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + @"[@e_ccode]", @"MinLength", @"1", e_ccode.Length, e_ccode)
                    { 
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                        XsdLineNr = 1169
                    });

                if (e_ccode.Length > 32)
                    ctx.AddViolation(new SchemaViolation(path + @"[@e_ccode]", @"MaxLength", @"32", e_ccode.Length, e_ccode)
                    { 
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                        XsdLineNr = 1169
                    });
            }

        }
        #endregion ValidateE_ccode

        #endregion // ValidateE_ccode

        #region ValidateE_desc
        
        #region ValidateE_desc

        /// <summary>
        /// Optional, bounds 1 to 250.
        /// </summary>
        public void ValidateE_desc(ValidationContext ctx, string path = null)
        {
            if (e_desc != null)
            {
                if (e_desc.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + @"[@e_desc]", @"MinLength", @"1", e_desc.Length, e_desc)
                    { 
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                        XsdLineNr = 1170
                    });

                if (e_desc.Length > 250)
                    ctx.AddViolation(new SchemaViolation(path + @"[@e_desc]", @"MaxLength", @"250", e_desc.Length, e_desc)
                    { 
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                        XsdLineNr = 1170
                    });
            }

        }
        #endregion ValidateE_desc

        #endregion // ValidateE_desc

        #region ValidateE_csid
        
        #region ValidateE_csid

        /// <summary>
        /// Optional, bounds 1 to 80.
        /// </summary>
        public void ValidateE_csid(ValidationContext ctx, string path = null)
        {
            if (e_csid != null)
            {
                if (e_csid.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + @"[@e_csid]", @"MinLength", @"1", e_csid.Length, e_csid)
                    { 
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                        XsdLineNr = 1171
                    });

                if (e_csid.Length > 80)
                    ctx.AddViolation(new SchemaViolation(path + @"[@e_csid]", @"MaxLength", @"80", e_csid.Length, e_csid)
                    { 
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                        XsdLineNr = 1171
                    });
            }

        }
        #endregion ValidateE_csid

        #endregion // ValidateE_csid

        #region ValidateE_csver
        
        #region ValidateE_csver

        /// <summary>
        /// Optional, bounds 1 to 32.
        /// </summary>
        public void ValidateE_csver(ValidationContext ctx, string path = null)
        {
            if (e_csver != null)
            {
                if (e_csver.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + @"[@e_csver]", @"MinLength", @"1", e_csver.Length, e_csver)
                    { 
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                        XsdLineNr = 1172
                    });

                if (e_csver.Length > 32)
                    ctx.AddViolation(new SchemaViolation(path + @"[@e_csver]", @"MaxLength", @"32", e_csver.Length, e_csver)
                    { 
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                        XsdLineNr = 1172
                    });
            }

        }
        #endregion ValidateE_csver

        #endregion // ValidateE_csver

        #region ValidatePlati_od
        
        #region ValidatePlati_od

        public void ValidatePlati_od(ValidationContext ctx, string path = null)
        {
            if (plati_od != null)
            {

            }
        }
        #endregion ValidatePlati_od

        #endregion // ValidatePlati_od

        #region ValidatePlati_do
        
        #region ValidatePlati_do

        public void ValidatePlati_do(ValidationContext ctx, string path = null)
        {
            if (plati_do != null)
            {

            }
        }
        #endregion ValidatePlati_do

        #endregion // ValidatePlati_do

        #region ValidatePoradi
        
        #region ValidatePoradi

        /// <summary>
        /// Optional, bounds 1 to 6. For example "1234567" gives a MaxLength violation with length
        /// 7, and "" gives MinLength with length 0.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path = null)
        {
            if (poradi != null)
            {
                if (poradi.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + @"[@poradi]", @"MinLength", @"1", poradi.Length, poradi)
                    { 
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                        XsdLineNr = 1175
                    });

                if (poradi.Length > 6)
                    ctx.AddViolation(new SchemaViolation(path + @"[@poradi]", @"MaxLength", @"6", poradi.Length, poradi)
                    { 
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                        XsdLineNr = 1175
                    });
            }

        }
        #endregion ValidatePoradi

        #endregion // ValidatePoradi

        #region ValidateNe_epscis
        
        #region ValidateNe_epscis

        public void ValidateNe_epscis(ValidationContext ctx, string path = null)
        {
            if (ne_epscis != null)
            {

            }
        }
        #endregion ValidateNe_epscis

        #endregion // ValidateNe_epscis

        #region ValidateNe_dasta
        
        #region ValidateNe_dasta

        public void ValidateNe_dasta(ValidationContext ctx, string path = null)
        {
            if (ne_dasta != null)
            {

            }
        }
        #endregion ValidateNe_dasta

        #endregion // ValidateNe_dasta

        #endregion // Validation

		#region Fields
        /// <summary>
        /// Backing store for Block; not part of the XML, validation, copy or diff.
        /// </summary>
        BlockType _block;
		/// <summary>
		/// Created on first read by the AccessControl and AccessControlPrev getters.
		/// </summary>
		AccessControl _AccessControl, _AccessControlPrev;

		/// <summary>
		/// Backing fields for the properties below. Assigning them directly skips the change check
		/// and the notification, so other code writes through the properties instead.
		/// </summary>
		protected string _klic;
		protected string _nazev;
		protected string _e_ccode;
		protected string _e_desc;
		protected string _e_csid;
		protected string _e_csver;
		protected Date? _plati_od;
		protected Date? _plati_do;
		protected string _poradi;
		protected BigInteger? _ne_epscis;
		protected BigInteger? _ne_dasta;
		#endregion // Fields

		#region Block and Access Control

        [NotMapped]
        [XmlIgnore]
        public BlockType Block
        {
            get { return _block; }
            set { _block = value; }
        }

        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControl
        {
            // Created on first access, so the getter never returns null and callers can use it
            // without checking.
            get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
        }

        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControlPrev
        {
            get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
        }

		#endregion // Block and Access Control

		#region Operations
        /// <summary>
        /// The action's path picks the property. A null path becomes "" and, like any unknown path,
        /// matches no case, so the action is ignored. Values are read with the typed accessor that
        /// fits the property, and the setter raises the notification.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            switch (action.Path ?? "")
            {
                case @"klic": klic = action.Value._choice_0.StringValue; break;
                case @"nazev": nazev = action.Value._choice_0.StringValue; break;
                case @"e_ccode": e_ccode = action.Value._choice_0.StringValue; break;
                case @"e_desc": e_desc = action.Value._choice_0.StringValue; break;
                case @"e_csid": e_csid = action.Value._choice_0.StringValue; break;
                case @"e_csver": e_csver = action.Value._choice_0.StringValue; break;
                case @"plati_od": plati_od = action.Value._choice_0.DateValue; break;
                case @"plati_do": plati_do = action.Value._choice_0.DateValue; break;
                case @"poradi": poradi = action.Value._choice_0.StringValue; break;
                case @"ne_epscis": ne_epscis = action.Value._choice_0.IntegerValue; break;
                case @"ne_dasta": ne_dasta = action.Value._choice_0.IntegerValue; break;
            }
        }

        /// <summary>
        /// Non-generic entry point; passing an object of another type throws InvalidCastException,
        /// while null passes through as a create.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (ezdrroleVetaType)newVersion);
        }
        /// <summary>
        /// Lists the changes that turn this instance into newVersion. A null newVersion means this
        /// instance is new: a create action is emitted, and then every non-null value is diffed
        /// against a blank instance. For example, with only klic="A" set, the result is a create
        /// followed by an update of klic from null to "A".
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, ezdrroleVetaType newVersion)
        {
            var ret = new List<DocumentAction>();

            var o = this;
            if (newVersion == null)
            {
                // The blank instance skips defaults so that every non-null value of this instance
                // shows up as a change. The recursive call ends because newVersion is no longer
                // null.
                o = new ezdrroleVetaType(false);
                newVersion = this;
                ret.AddCreateAction(this);
                ret.AddRange(o.GetActions(ctx, newVersion));
                return ret;
            }
            
            // String != compares content, and the nullable comparisons below treat null and a
            // value as different, so only real value changes produce updates.
            if (o.klic != newVersion.klic) ret.AddUpdate("klic", o.klic, newVersion.klic);
            if (o.nazev != newVersion.nazev) ret.AddUpdate("nazev", o.nazev, newVersion.nazev);
            if (o.e_ccode != newVersion.e_ccode) ret.AddUpdate("e_ccode", o.e_ccode, newVersion.e_ccode);
            if (o.e_desc != newVersion.e_desc) ret.AddUpdate("e_desc", o.e_desc, newVersion.e_desc);
            if (o.e_csid != newVersion.e_csid) ret.AddUpdate("e_csid", o.e_csid, newVersion.e_csid);
            if (o.e_csver != newVersion.e_csver) ret.AddUpdate("e_csver", o.e_csver, newVersion.e_csver);
            if (o.plati_od != newVersion.plati_od) ret.AddUpdate("plati_od", o.plati_od, newVersion.plati_od);
            if (o.plati_do != newVersion.plati_do) ret.AddUpdate("plati_do", o.plati_do, newVersion.plati_do);
            if (o.poradi != newVersion.poradi) ret.AddUpdate("poradi", o.poradi, newVersion.poradi);
            if (o.ne_epscis != newVersion.ne_epscis) ret.AddUpdate("ne_epscis", o.ne_epscis, newVersion.ne_epscis);
            if (o.ne_dasta != newVersion.ne_dasta) ret.AddUpdate("ne_dasta", o.ne_dasta, newVersion.ne_dasta);
                
            // An empty list means the two instances hold equal values.
            return ret;
        }            
		#endregion // Operations

		#region Properties
		/// <summary>
		/// Marked Required, which matches ValidateKlic and ToNode; every other property is marked
		/// Optional.
		/// </summary>
		[Field(XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri=@"ezdrroleVetaType:klic", Label=@"klic", Required=true, Optional=false, MinLength=1, MaxLength=32)]
		[MaxLength(32)]
		[XmlAttribute(AttributeName=@"klic")]
		[DataMember(Name=@"klic")]
		public string klic 
		{ 
			get 
			{
				return _klic; 
			} 
			set 
			{
				// Setting the same value again does nothing, so repeated assignments from parsing,
				// copying or actions raise no event.
				if(value != _klic)
				{
					_klic = value; 
					NotifyPropertyChanged();
				}
			} 
		}

		[Field(XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri=@"ezdrroleVetaType:nazev", Label=@"nazev", Optional=true, MinLength=1, MaxLength=250)]
		[MaxLength(250)]
		[XmlAttribute(AttributeName=@"nazev")]
		[DataMember(Name=@"nazev")]
		public string nazev 
		{ 
			get 
			{
				return _nazev; 
			} 
			set 
			{
				if(value != _nazev)
				{
					_nazev = value; 
					NotifyPropertyChanged();
				}
			} 
		}

		[Field(XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri=@"ezdrroleVetaType:e_ccode", Label=@"e_ccode", Optional=true, MinLength=1, MaxLength=32)]
		[MaxLength(32)]
		[XmlAttribute(AttributeName=@"e_ccode")]
		[DataMember(Name=@"e_ccode")]
		public string e_ccode 
		{ 
			get 
			{
				return _e_ccode; 
			} 
			set 
			{
				if(value != _e_ccode)
				{
					_e_ccode = value; 
					NotifyPropertyChanged();
				}
			} 
		}

		[Field(XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri=@"ezdrroleVetaType:e_desc", Label=@"e_desc", Optional=true, MinLength=1, MaxLength=250)]
		[MaxLength(250)]
		[XmlAttribute(AttributeName=@"e_desc")]
		[DataMember(Name=@"e_desc")]
		public string e_desc 
		{ 
			get 
			{
				return _e_desc; 
			} 
			set 
			{
				if(value != _e_desc)
				{
					_e_desc = value; 
					NotifyPropertyChanged();
				}
			} 
		}

		[Field(XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri=@"ezdrroleVetaType:e_csid", Label=@"e_csid", Optional=true, MinLength=1, MaxLength=80)]
		[MaxLength(80)]
		[XmlAttribute(AttributeName=@"e_csid")]
		[DataMember(Name=@"e_csid")]
		public string e_csid 
		{ 
			get 
			{
				return _e_csid; 
			} 
			set 
			{
				if(value != _e_csid)
				{
					_e_csid = value; 
					NotifyPropertyChanged();
				}
			} 
		}

		[Field(XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri=@"ezdrroleVetaType:e_csver", Label=@"e_csver", Optional=true, MinLength=1, MaxLength=32)]
		[MaxLength(32)]
		[XmlAttribute(AttributeName=@"e_csver")]
		[DataMember(Name=@"e_csver")]
		public string e_csver 
		{ 
			get 
			{
				return _e_csver; 
			} 
			set 
			{
				if(value != _e_csver)
				{
					_e_csver = value; 
					NotifyPropertyChanged();
				}
			} 
		}

		/// <summary>
		/// Carries no XmlAttribute mark, unlike the string properties; Serialize still writes it as
		/// an attribute after converting it with XmlConvertAtomic.
		/// </summary>
		[Field(XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri=@"ezdrroleVetaType:plati_od", Label=@"plati_od", Optional=true)]
		[DataMember(Name=@"plati_od")]
		public Date? plati_od 
		{ 
			get 
			{
				return _plati_od; 
			} 
			set 
			{
				if(value != _plati_od)
				{
					_plati_od = value; 
					NotifyPropertyChanged();
				}
			} 
		}

		[Field(XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri=@"ezdrroleVetaType:plati_do", Label=@"plati_do", Optional=true)]
		[DataMember(Name=@"plati_do")]
		public Date? plati_do 
		{ 
			get 
			{
				return _plati_do; 
			} 
			set 
			{
				if(value != _plati_do)
				{
					_plati_do = value; 
					NotifyPropertyChanged();
				}
			} 
		}

		[Field(XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri=@"ezdrroleVetaType:poradi", Label=@"poradi", Optional=true, MinLength=1, MaxLength=6)]
		[MaxLength(6)]
		[XmlAttribute(AttributeName=@"poradi")]
		[DataMember(Name=@"poradi")]
		public string poradi 
		{ 
			get 
			{
				return _poradi; 
			} 
			set 
			{
				if(value != _poradi)
				{
					_poradi = value; 
					NotifyPropertyChanged();
				}
			} 
		}

		/// <summary>
		/// Nullable BigInteger, so no value means null rather than zero, and ToNode and ToString
		/// leave it out.
		/// </summary>
		[Field(XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri=@"ezdrroleVetaType:ne_epscis", Label=@"ne_epscis", Optional=true)]
		[DataMember(Name=@"ne_epscis")]
		public BigInteger? ne_epscis 
		{ 
			get 
			{
				return _ne_epscis; 
			} 
			set 
			{
				if(value != _ne_epscis)
				{
					_ne_epscis = value; 
					NotifyPropertyChanged();
				}
			} 
		}

		[Field(XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri=@"ezdrroleVetaType:ne_dasta", Label=@"ne_dasta", Optional=true)]
		[DataMember(Name=@"ne_dasta")]
		public BigInteger? ne_dasta 
		{ 
			get 
			{
				return _ne_dasta; 
			} 
			set 
			{
				if(value != _ne_dasta)
				{
					_ne_dasta = value; 
					NotifyPropertyChanged();
				}
			} 
		}
		#endregion // Properties    

		#region ITree
        
        static Func<string, bool> PropertiesToNotify;
        object _parent;

        /// <summary>
        /// Back-reference to the containing object in the tree. It is not among the eleven values,
        /// so Serialize, CopyToAtomic and GetActions leave it alone.
        /// </summary>
        [Field(NodeUri=@"ezdrroleVetaType:__Parent", Required=true, Optional=false)]
		[NotMapped]
		[XmlIgnore]
		[XmlElement(ElementName="__Parent")]
        [DataMember(Name="__Parent")]
        public object __Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

		#endregion // ITree

        #region Mapping

        /// <summary>
        /// DestInstances records each destination already filled. If dest is already present, the
        /// copy is skipped and dest is returned as it is, so a graph that reaches the same
        /// destination twice is filled only once.
        /// </summary>
        public ezdrroleVetaType CopyTo(ezdrroleVetaType dest, MappingContext ctx)
        {
            if(!ctx.DestInstances.Add(dest)) return dest;

            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Uses a fresh mapping context, so the clone does not depend on any earlier copy. Only the
        /// eleven values are copied; Block, the access controls and __Parent are not.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new ezdrroleVetaType(), new MappingContext());
        }

        /// <summary>
        /// Assigns through the setters, so the destination raises a notification for each value
        /// that actually changes.
        /// </summary>
        public ezdrroleVetaType CopyToAtomic(ezdrroleVetaType dest)
        {
            dest.klic = klic;
            dest.nazev = nazev;
            dest.e_ccode = e_ccode;
            dest.e_desc = e_desc;
            dest.e_csid = e_csid;
            dest.e_csver = e_csver;
            dest.plati_od = plati_od;
            dest.plati_do = plati_do;
            dest.poradi = poradi;
            dest.ne_epscis = ne_epscis;
            dest.ne_dasta = ne_dasta;
            return dest;
        }

   		/// <summary>
   		/// Null values become "" and every empty entry is dropped before joining. For example,
   		/// klic="A" and poradi="3" with the rest null give "A, 3"; a value set to an empty string
   		/// is left out in the same way.
   		/// </summary>
   		public override string ToString()
        {
			return new string[] { 
				klic ?? "", nazev ?? "", e_ccode ?? "", e_desc ?? "", e_csid ?? "", e_csver ?? "", plati_od + "", plati_do + "", poradi ?? "", ne_epscis + "", ne_dasta + ""
			}.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// Creates a default context and node when none are given. An instance already in the
        /// context is not mapped again; its earlier node's children are copied in, so shared
        /// references give consistent nodes.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if(_n == null) _n = new Node() { Name = @"ezdrroleVetaType" };

            Node type;
            if (ctx.TryGetNode(this, out type))
            {
                _n.AddChildrenFromTypeNode(type);
                return _n;
            }

            // The node is registered before its children are added, so a later lookup of this
            // instance during the same mapping finds it.
            ctx.AddNode(this, _n);
			// klic is always added, with MinOccurs 1 and Value "" when it is null, while the
			// optional values below are added only when they are set.
			_n.Add(new Node() { Name = "klic", Label = "klic", Value=klic??"", ValueObj=klic, MinOccurs=1, MaxOccurs=1 });
			if(nazev != null) _n.Add(new Node() { Name = "nazev", Label = "nazev", Value=nazev??"", ValueObj=nazev, MinOccurs=0, MaxOccurs=1 });
			if(e_ccode != null) _n.Add(new Node() { Name = "e_ccode", Label = "e_ccode", Value=e_ccode??"", ValueObj=e_ccode, MinOccurs=0, MaxOccurs=1 });
			if(e_desc != null) _n.Add(new Node() { Name = "e_desc", Label = "e_desc", Value=e_desc??"", ValueObj=e_desc, MinOccurs=0, MaxOccurs=1 });
			if(e_csid != null) _n.Add(new Node() { Name = "e_csid", Label = "e_csid", Value=e_csid??"", ValueObj=e_csid, MinOccurs=0, MaxOccurs=1 });
			if(e_csver != null) _n.Add(new Node() { Name = "e_csver", Label = "e_csver", Value=e_csver??"", ValueObj=e_csver, MinOccurs=0, MaxOccurs=1 });
			if(plati_od != null) _n.Add(new Node() { Name = "plati_od", Label = "plati_od", Value=plati_od+"", ValueObj=plati_od, MinOccurs=0, MaxOccurs=1 });
			if(plati_do != null) _n.Add(new Node() { Name = "plati_do", Label = "plati_do", Value=plati_do+"", ValueObj=plati_do, MinOccurs=0, MaxOccurs=1 });
			if(poradi != null) _n.Add(new Node() { Name = "poradi", Label = "poradi", Value=poradi??"", ValueObj=poradi, MinOccurs=0, MaxOccurs=1 });
			if(ne_epscis != null) _n.Add(new Node() { Name = "ne_epscis", Label = "ne_epscis", Value=ne_epscis+"", ValueObj=ne_epscis, MinOccurs=0, MaxOccurs=1 });
			if(ne_dasta != null) _n.Add(new Node() { Name = "ne_dasta", Label = "ne_dasta", Value=ne_dasta+"", ValueObj=ne_dasta, MinOccurs=0, MaxOccurs=1 });
            // Lets tree consumers get back from the node to this instance.
            _n.ValueObj = this;
            return _n;
        }

        #endregion // Mapping
	}
}
