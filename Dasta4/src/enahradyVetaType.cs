/*
 * Holds one record of eleven attribute values and moves it between XML, validation results, change
 * actions, copies and a display tree. The values are one required string klic, five optional
 * strings, poradi, two optional dates and two optional big integers. Deserialize must start with
 * the reader on the element's start tag. It reports unknown attributes, fills the properties
 * through their setters, then consumes the element, which may not have content. Every setter
 * notifies local subscribers and the tree listener only when the value really changes, so
 * deserializing, copying and applying actions all raise notifications. GetActions diffs two
 * instances into per-member updates, and ProcessDocumentAction applies one such update by its
 * path.
 */
#pragma warning disable 1591

namespace Dasta4
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.Threading;
    using System.Linq;
    using System.Runtime.Serialization;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System.Collections.Generic;
    using System.Numerics;

    using obvaRel.Util;
                using obvaRel.Xsd.https___ezprava_net_xsd;
    using ValidationContext = obvaRel.Xsd.ValidationContext;

    /// <summary>
    /// The contract name and empty namespace match the element name written by SerializeAsElement
    /// and the empty attribute namespace that Deserialize accepts.
    /// </summary>
    [DataContractAttribute(Name = "enahradyVetaType", Namespace = "")]
    [FieldAttribute(NodeUri = "enahradyVetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public  class enahradyVetaType : INativeSerializable, IValidatable, IVersioned<enahradyVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Backing fields start null and are written only through the property setters, which
        /// compare before assigning and notify afterwards.
        /// </summary>
        protected string _klic;
        protected string _nazev;
        protected string _e_ccode;
        protected string _e_desc;
        protected string _e_csid;
        protected string _e_csver;
        /// <summary>
        /// Nullable dates, where null means the attribute is absent; ToNode skips them and ToString
        /// drops them in that case.
        /// </summary>
        protected Date? _plati_od;
        protected Date? _plati_do;
        protected string _poradi;
        /// <summary>
        /// BigInteger has no fixed width, so a value of any size parses and passes validation.
        /// </summary>
        protected BigInteger? _ne_epscis;
        protected BigInteger? _ne_dasta;

        #region Constructor, partial class support
        /// <summary>
        /// InitDefaults is virtual, so an override in a derived type runs before that derived
        /// constructor's own body.
        /// </summary>
        public enahradyVetaType()
        {
            
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses this to get a blank baseline whose
        /// members are all null.
        /// </summary>
        public enahradyVetaType(bool initDefaults)
        {
            if ( (initDefaults) ){
                InitDefaults();
            }
        }

        /// <summary>
        /// The body is empty, so an instance built either way starts with every member null unless
        /// a derived type overrides this.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        #region INotifyPropertyChanged related
        /// <summary>
        /// Holds the combined handler chain and is only replaced through the compare-and-swap loops
        /// below.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged_Event;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
				System.ComponentModel.PropertyChangedEventHandler oldHandler;
				System.ComponentModel.PropertyChangedEventHandler newHandler;
                // Combines the new handler with a snapshot, then swaps it in only if the field
                // still holds that snapshot. If another thread changed the field in between, it
                // retries, so concurrent subscriptions are not lost and no lock is needed.
                do {
                    oldHandler = this.PropertyChanged_Event;
                    newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(oldHandler, value);
                } while (Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChanged_Event, newHandler, oldHandler) != oldHandler);
            }
            remove {
				System.ComponentModel.PropertyChangedEventHandler oldHandler;
				System.ComponentModel.PropertyChangedEventHandler newHandler;
                // The same retry pattern as add, using Delegate.Remove; removing a handler that
                // was never added leaves the chain as it was.
                do {
                    oldHandler = this.PropertyChanged_Event;
                    newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(oldHandler, value);
                } while (Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChanged_Event, newHandler, oldHandler) != oldHandler);
            }
        }

        /// <summary>
        /// Every setter here passes the property name explicitly, so CallerMemberName only matters
        /// for other callers.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // Handler exceptions are traced and swallowed because the setter has already stored
            // the new value, so one failing subscriber cannot abort the assignment.
            try {
		        if (PropertyChanged_Event != null) PropertyChanged_Event(this, new PropertyChangedEventArgs(propertyName));
            } catch(Exception e) {
                Trace.WriteLine(e.ToString());
            }
			
            // This runs even when a local handler threw, so the tree-level listener still hears
            // about every real change.
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion // INotifyPropertyChanged

        #endregion // Constructor, partial class support
        
        #region Serialize/Deserialize/Validate
        /// <summary>
        /// Writes attributes only, never the start tag or child content, so the element must
        /// already be open, as SerializeAsElement does. Dates and integers are converted with
        /// XmlConvertAtomic.ToString first, and all go into the empty namespace in the same member
        /// order used by Validate and GetActions.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
                        XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
            XmlUtil.WriteAttribute(xw, this.nazev, "nazev", "");
            XmlUtil.WriteAttribute(xw, this.e_ccode, "e_ccode", "");
            XmlUtil.WriteAttribute(xw, this.e_desc, "e_desc", "");
            XmlUtil.WriteAttribute(xw, this.e_csid, "e_csid", "");
            XmlUtil.WriteAttribute(xw, this.e_csver, "e_csver", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
            XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.ne_epscis), "ne_epscis", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.ne_dasta), "ne_dasta", "");
                    }

        /// <summary>
        /// Opens an element named after the type in the empty namespace, fills its attributes and
        /// closes it.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("enahradyVetaType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserializer that expects the reader to be positioned on the start element tag.
        /// </summary>
        public static enahradyVetaType Deserialize(XmlReaderEx xr)
        {
            // The first pass over the attributes only looks for names outside the known set and
            // reads no values.
            if (xr.MoveToFirstAttribute())
            {
                // Keys are the namespace URI, a colon and the local name. An unqualified klic
                // therefore becomes ":klic", while an attribute with the same local name in any
                // namespace misses the lookup and is reported.
                HashSet<string> knownAttributes = new HashSet<string>() { ":klic", ":nazev", ":e_ccode", ":e_desc", ":e_csid", ":e_csver", ":plati_od", ":plati_do", ":poradi", ":ne_epscis", ":ne_dasta" };
                do
                {
                    // Namespace declarations and xsi attributes are accepted without being listed.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        // The problem goes to xr.AddException instead of being thrown, so the loop
                        // carries on to the remaining attributes.
                        xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1012});
                    }
                } while (xr.MoveToNextAttribute());
            }

            // The instance is filled through its setters, so each attribute read raises a change
            // notification on the new object.
            enahradyVetaType o = new enahradyVetaType();
            // The second pass looks up each known attribute by name, and an absent one leaves its
            // property null. Each read is handed to xr.Try together with the schema line of that
            // attribute.
            if (xr.MoveToAttribute("klic", "")) xr.Try(() => { o.klic = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1013);
            if (xr.MoveToAttribute("nazev", "")) xr.Try(() => { o.nazev = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1014);
            if (xr.MoveToAttribute("e_ccode", "")) xr.Try(() => { o.e_ccode = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1015);
            if (xr.MoveToAttribute("e_desc", "")) xr.Try(() => { o.e_desc = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1016);
            if (xr.MoveToAttribute("e_csid", "")) xr.Try(() => { o.e_csid = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1017);
            if (xr.MoveToAttribute("e_csver", "")) xr.Try(() => { o.e_csver = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1018);
            // Date.Parse and TypeParser.ParseBigInteger run inside the lambda, so when the text
            // does not parse the assignment never runs.
            if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => { o.plati_od = Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1019);
            if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => { o.plati_do = Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1020);
            if (xr.MoveToAttribute("poradi", "")) xr.Try(() => { o.poradi = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1021);
            if (xr.MoveToAttribute("ne_epscis", "")) xr.Try(() => { o.ne_epscis = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1022);
            if (xr.MoveToAttribute("ne_dasta", "")) xr.Try(() => { o.ne_dasta = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1023);
            // Moves back from the last attribute to the owning element so that IsEmptyElement and
            // Depth describe the element again.
            xr.MoveToElement();

            // This type allows no content, so a non-empty element must be closed immediately.
            if (!xr.IsEmptyElement)
            {
                // Depth of the start tag, used below to find its matching end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps past the start tag; any node other than the end tag is unexpected content.
                xr.Read();
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1012});
                    // Skips nested nodes until the reader is back at the start tag's depth, which
                    // is its end tag. For example, with the element at depth 2, a child element at
                    // 3 and its text at 4, reading stops on the end tag at depth 2 or when the
                    // input runs out.
                    while (xr.Read() && xr.Depth != depth)
                    {
                    }
                }
            }
            else
            {
                // ObjectParsingStart is called in both branches, so each Start is paired with the
                // ObjectParsingEnd below.
                xr.ObjectParsingStart(o);
            }
            // Consumes the end tag, or the self-closing element itself, leaving the reader on the
            // node after this object for the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Inspects only the current node without moving the reader; the caller supplies the name
        /// and namespace expected at this position.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// A derived type's Validate passes calledFromDerived=true so that ctx.OnBeforeValidate and
        /// ctx.Validate run only once for the whole object. Otherwise they bracket the member
        /// checks here.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			
            // Each check only adds violations to ctx and none returns early, so a single pass
            // reports every problem in member order.
            this.ValidateKlic(ctx, path);
            this.ValidateNazev(ctx, path);
            this.ValidateE_ccode(ctx, path);
            this.ValidateE_desc(ctx, path);
            this.ValidateE_csid(ctx, path);
            this.ValidateE_csver(ctx, path);
            this.ValidatePlati_od(ctx, path);
            this.ValidatePlati_do(ctx, path);
            this.ValidatePoradi(ctx, path);
            this.ValidateNe_epscis(ctx, path);
            this.ValidateNe_dasta(ctx, path);
			
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);             
        }
        
        public void ValidateKlic(ValidationContext ctx, string path = null){
                        if (this.klic != null)
            {                
                                if (this.klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1013});
                                if (this.klic.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "32", this.klic.Length, this.klic) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1013});
                            }
            else
            {                                ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1013});
            }
                    }
        /// <summary>
        /// Optional: null passes, and a set value must be 1 to 250 characters as counted by
        /// string.Length in UTF-16 code units.
        /// </summary>
        public void ValidateNazev(ValidationContext ctx, string path = null){
                        if (this.nazev != null)
            {                
                                if (this.nazev.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MinLength", "1", this.nazev.Length, this.nazev) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1014});
                                if (this.nazev.Length > 250) ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MaxLength", "250", this.nazev.Length, this.nazev) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1014});
                            }
                    }

        /// <summary>
        /// The same optional pattern as nazev, with a 32-character maximum.
        /// </summary>
        public void ValidateE_ccode(ValidationContext ctx, string path = null){
                        if (this.e_ccode != null)
            {                
                                if (this.e_ccode.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_ccode]", "MinLength", "1", this.e_ccode.Length, this.e_ccode) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1015});
                                if (this.e_ccode.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@e_ccode]", "MaxLength", "32", this.e_ccode.Length, this.e_ccode) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1015});
                            }
                    }

        /// <summary>
        /// The same optional pattern, with a 250-character maximum.
        /// </summary>
        public void ValidateE_desc(ValidationContext ctx, string path = null){
                        if (this.e_desc != null)
            {                
                                if (this.e_desc.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_desc]", "MinLength", "1", this.e_desc.Length, this.e_desc) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1016});
                                if (this.e_desc.Length > 250) ctx.AddViolation(new SchemaViolation(path + "[@e_desc]", "MaxLength", "250", this.e_desc.Length, this.e_desc) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1016});
                            }
                    }

        /// <summary>
        /// The same optional pattern, with an 80-character maximum.
        /// </summary>
        public void ValidateE_csid(ValidationContext ctx, string path = null){
                        if (this.e_csid != null)
            {                
                                if (this.e_csid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_csid]", "MinLength", "1", this.e_csid.Length, this.e_csid) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1017});
                                if (this.e_csid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_csid]", "MaxLength", "80", this.e_csid.Length, this.e_csid) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1017});
                            }
                    }

        /// <summary>
        /// The same optional pattern, with a 32-character maximum.
        /// </summary>
        public void ValidateE_csver(ValidationContext ctx, string path = null){
                        if (this.e_csver != null)
            {                
                                if (this.e_csver.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_csver]", "MinLength", "1", this.e_csver.Length, this.e_csver) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1018});
                                if (this.e_csver.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@e_csver]", "MaxLength", "32", this.e_csver.Length, this.e_csver) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1018});
                            }
                    }
        /// <summary>
        /// Adds no violation whether or not the date is set; ValidatePlati_do below behaves the
        /// same.
        /// </summary>
        public void ValidatePlati_od(ValidationContext ctx, string path = null){
                        if (this.plati_od.HasValue)
            {
            }
                    }

        public void ValidatePlati_do(ValidationContext ctx, string path = null){
                        if (this.plati_do.HasValue)
            {
            }
                    }

        /// <summary>
        /// Optional, 1 to 6 characters. For example, "1234567" has length 7 and adds one MaxLength
        /// violation carrying 7 and the value.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path = null){
                        if (this.poradi != null)
            {                
                                if (this.poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1021});
                                if (this.poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1021});
                            }
                    }
        /// <summary>
        /// Adds no violation for any value, so negative or very large integers pass;
        /// ValidateNe_dasta behaves the same.
        /// </summary>
        public void ValidateNe_epscis(ValidationContext ctx, string path = null){
                        if (this.ne_epscis.HasValue)
            {
            }
                    }
        public void ValidateNe_dasta(ValidationContext ctx, string path = null){
                        if (this.ne_dasta.HasValue)
            {
            }
                    }
        #endregion // Serialize/Deserialize/Validate

        #region DOCUMENT_ACTIONS
        /// <summary>
        /// Excluded from storage mapping and from XmlSerializer; Serialize, GetActions and
        /// CopyToAtomic do not touch it.
        /// </summary>
        [NotMapped]
        [XmlIgnore()]
		public BlockType Block { get; set; }

		        /// <summary>
        /// The below members are implementation detail, not a part of business logic.
        /// </summary>
        AccessControl _AccessControl;
        [NotMapped]
        [XmlIgnore()]
		public AccessControl AccessControl
        {
            // Created on first read, so callers never get null from this property.
            get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
        }

        /// <summary>
		/// Contains previous values of simple type fields (not anonymous complex types nor arrays)
		/// </summary>
        AccessControl _AccessControlPrev;
        [NotMapped]
        [XmlIgnore()]
		public AccessControl AccessControlPrev
        {
            // Same lazy creation as AccessControl, kept as a separate instance.
            get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
        }
        
        /// <summary>
        /// Applies one update by matching action.Path character by character as a prefix tree,
        /// branching on the shared starts n, ne_, e_, e_c, e_cs, p and plati_. It does not compare
        /// whole strings. A path outside the eleven member names matches no branch and is ignored
        /// without error. The value always comes from action.Value._choice_0, read as a string,
        /// integer or date depending on the member.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
			// A null path becomes empty and so falls through every branch.
			string path = action.Path ?? "";

			// klic is matched only at exactly four characters, so "klic2" or "kli" do nothing.
			if (path.Length == 4 &&
				path[0] == 'k' &&
				path[1] == 'l' &&
				path[2] == 'i' &&
				path[3] == 'c')
			{
				    // Assigned through the setter, so listeners are notified only when the value
				    // differs.
				    this.klic = action.Value._choice_0.StringValue; // Pass value to _Value object of a SimpleType
			}
			else if (path.Length >= 1 &&
						path[0] == 'n')
			{
				// Paths starting with n are nazev, or ne_ followed by epscis or dasta.
				if (path.Length == 5 &&
							path[1] == 'a' &&
							path[2] == 'z' &&
							path[3] == 'e' &&
							path[4] == 'v')
				{
					this.nazev = action.Value._choice_0.StringValue; // Pass value to _Value object of a SimpleType
				}
				else if (path.Length >= 3 &&
							path[1] == 'e' &&
							path[2] == '_')
				{
					// Characters 0 to 2 were already matched by the enclosing branches, so only
					// the tail and the total length of 9 are checked here.
					if (path.Length == 9 &&
								path[3] == 'e' &&
								path[4] == 'p' &&
								path[5] == 's' &&
								path[6] == 'c' &&
								path[7] == 'i' &&
								path[8] == 's')
					{
						this.ne_epscis = action.Value._choice_0.IntegerValue; // Pass value to _Value object of a SimpleType
					}
					else if (path.Length == 8 &&
								path[3] == 'd' &&
								path[4] == 'a' &&
								path[5] == 's' &&
								path[6] == 't' &&
								path[7] == 'a')
					{
						this.ne_dasta = action.Value._choice_0.IntegerValue; // Pass value to _Value object of a SimpleType
					}
				}
			}
			else if (path.Length >= 2 &&
						path[0] == 'e' &&
						path[1] == '_')
			{
				// Under e_, a c leads to ccode, csid or csver, while desc is matched separately
				// below.
				if (path.Length >= 3 &&
							path[2] == 'c')
				{
					if (path.Length == 7 &&
								path[3] == 'c' &&
								path[4] == 'o' &&
								path[5] == 'd' &&
								path[6] == 'e')
					{
						this.e_ccode = action.Value._choice_0.StringValue; // Pass value to _Value object of a SimpleType
					}
					else if (path.Length >= 4 &&
								path[3] == 's')
					{
						// After e_cs, id completes a 6-character path and ver a 7-character one.
						if (path.Length == 6 &&
									path[4] == 'i' &&
									path[5] == 'd')
						{
							this.e_csid = action.Value._choice_0.StringValue; // Pass value to _Value object of a SimpleType
						}
						else if (path.Length == 7 &&
									path[4] == 'v' &&
									path[5] == 'e' &&
									path[6] == 'r')
						{
							this.e_csver = action.Value._choice_0.StringValue; // Pass value to _Value object of a SimpleType
						}
					}
				}
				else if (path.Length == 6 &&
							path[2] == 'd' &&
							path[3] == 'e' &&
							path[4] == 's' &&
							path[5] == 'c')
				{
					// e_desc has length 6; its character 2 is d, which the e_c branch above does
					// not take.
					this.e_desc = action.Value._choice_0.StringValue; // Pass value to _Value object of a SimpleType
				}
			}
			else if (path.Length >= 1 &&
						path[0] == 'p')
			{
				// After plati_, od and do both give length 8 and differ only in characters 6 and
				// 7. For example, "plati_do" has d at 6 and o at 7.
				if (path.Length >= 6 &&
							path[1] == 'l' &&
							path[2] == 'a' &&
							path[3] == 't' &&
							path[4] == 'i' &&
							path[5] == '_')
				{
					if (path.Length == 8 &&
								path[6] == 'o' &&
								path[7] == 'd')
					{
						this.plati_od = action.Value._choice_0.DateValue; // Pass value to _Value object of a SimpleType
					}
					else if (path.Length == 8 &&
								path[6] == 'd' &&
								path[7] == 'o')
					{
						this.plati_do = action.Value._choice_0.DateValue; // Pass value to _Value object of a SimpleType
					}
				}
				else if (path.Length == 6 &&
							path[1] == 'o' &&
							path[2] == 'r' &&
							path[3] == 'a' &&
							path[4] == 'd' &&
							path[5] == 'i')
				{
					// poradi is matched at exactly six characters, so a longer path with the same
					// start is ignored.
					this.poradi = action.Value._choice_0.StringValue; // Pass value to _Value object of a SimpleType
				}
			}

        }

        /// <summary>
        /// Create a sequence of DatasetActions that will transform the original object (this) to the new object (newVersion).
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // The cast throws InvalidCastException when newVersion is some other type, while null
            // passes the cast and reaches the recreate branch.
            return GetActions(ctx, (enahradyVetaType)newVersion);
        }
        
        /// <summary>
        /// Create a sequence of DatasetActions that will transform the original object (this) to the new object (newVersion).
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, enahradyVetaType newVersion)
        {
            List<DocumentAction> actions = new List<DocumentAction>();

            enahradyVetaType old = this;

            // Create and add all actions that will transform the original object (old) to the new object (newVersion).
            // When newVersion == null, the object is interpreted as having been recreated.
            if (newVersion == null)
            {
                // When newVersion is null, the result is a create action for this object followed
                // by a diff from a blank instance, built without InitDefaults, to this one. Every
                // set member therefore appears as an update from null. For example, with only klic
                // "A" and poradi "1" set, the list holds the create action and then two updates.
                old = new enahradyVetaType(false);
                newVersion = this;      // Return all members
                actions.AddCreateAction(this);
                // The recursive call passes a non-null newVersion, so it runs the member
                // comparisons once and does not recurse further.
                actions.AddRange(old.GetActions(ctx,newVersion));
                
                return actions;
            }

            // Strings are compared by value, so null against "" counts as a change and adds an
            // update.
            if (old.klic != newVersion.klic)    actions.AddUpdate("klic",old.klic, newVersion.klic);
            if (old.nazev != newVersion.nazev)    actions.AddUpdate("nazev",old.nazev, newVersion.nazev);
            if (old.e_ccode != newVersion.e_ccode)    actions.AddUpdate("e_ccode",old.e_ccode, newVersion.e_ccode);
            if (old.e_desc != newVersion.e_desc)    actions.AddUpdate("e_desc",old.e_desc, newVersion.e_desc);
            if (old.e_csid != newVersion.e_csid)    actions.AddUpdate("e_csid",old.e_csid, newVersion.e_csid);
            if (old.e_csver != newVersion.e_csver)    actions.AddUpdate("e_csver",old.e_csver, newVersion.e_csver);
            // An update is added when exactly one side is null or both are set with different
            // values; two equal dates never produce an update.
            if ((old.plati_od != newVersion.plati_od && !((old.plati_od != null && newVersion.plati_od != null ) && old.plati_od.GetValueOrDefault() == newVersion.plati_od.GetValueOrDefault())))    actions.AddUpdate("plati_od",old.plati_od, newVersion.plati_od);
            if ((old.plati_do != newVersion.plati_do && !((old.plati_do != null && newVersion.plati_do != null ) && old.plati_do.GetValueOrDefault() == newVersion.plati_do.GetValueOrDefault())))    actions.AddUpdate("plati_do",old.plati_do, newVersion.plati_do);
            if (old.poradi != newVersion.poradi)    actions.AddUpdate("poradi",old.poradi, newVersion.poradi);
            // The integers use the same nullable rule as the dates.
            if ((old.ne_epscis != newVersion.ne_epscis && !((old.ne_epscis != null && newVersion.ne_epscis != null ) && old.ne_epscis.GetValueOrDefault() == newVersion.ne_epscis.GetValueOrDefault())))    actions.AddUpdate("ne_epscis",old.ne_epscis, newVersion.ne_epscis);
            if ((old.ne_dasta != newVersion.ne_dasta && !((old.ne_dasta != null && newVersion.ne_dasta != null ) && old.ne_dasta.GetValueOrDefault() == newVersion.ne_dasta.GetValueOrDefault())))    actions.AddUpdate("ne_dasta",old.ne_dasta, newVersion.ne_dasta);
            // Updates come out in member order, the same order Serialize writes the attributes.
            return actions;
        }

        #endregion // DOCUMENT_ACTIONS

        #region Properties
        /// <summary>
        /// The length limits in these attributes match ValidateKlic, but the setter does not
        /// enforce them and accepts any value, including null.
        /// </summary>
        [MaxLength(32)]
        [XmlAttributeAttribute(AttributeName = "klic")]
        [DataMemberAttribute(Name = "klic")]
        [FieldAttribute(Label = "klic", MinLength = 1, MaxLength = 32, Required = true, Optional = false, NodeUri = "enahradyVetaType:klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string klic
        {
            get { return _klic; }
            set
            {
                // Assigning an equal string is a no-op and raises no notification; the other
                // string properties follow the same rule.
                if (value != _klic)
                {
                    _klic = value;
                    NotifyPropertyChanged("klic");
                }
            }
        }

        [MaxLength(250)]
        [DataMemberAttribute(Name = "nazev")]
        [XmlAttributeAttribute(AttributeName = "nazev")]
        [FieldAttribute(Label = "nazev", MinLength = 1, MaxLength = 250, Optional = true, NodeUri = "enahradyVetaType:nazev", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string nazev
        {
            get { return _nazev; }
            set
            {
                if (value != _nazev)
                {
                    _nazev = value;
                    NotifyPropertyChanged("nazev");
                }
            }
        }

        [XmlAttributeAttribute(AttributeName = "e_ccode")]
        [MaxLength(32)]
        [DataMemberAttribute(Name = "e_ccode")]
        [FieldAttribute(Label = "e_ccode", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "enahradyVetaType:e_ccode", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string e_ccode
        {
            get { return _e_ccode; }
            set
            {
                if (value != _e_ccode)
                {
                    _e_ccode = value;
                    NotifyPropertyChanged("e_ccode");
                }
            }
        }

        [MaxLength(250)]
        [XmlAttributeAttribute(AttributeName = "e_desc")]
        [DataMemberAttribute(Name = "e_desc")]
        [FieldAttribute(Label = "e_desc", MinLength = 1, MaxLength = 250, Optional = true, NodeUri = "enahradyVetaType:e_desc", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string e_desc
        {
            get { return _e_desc; }
            set
            {
                if (value != _e_desc)
                {
                    _e_desc = value;
                    NotifyPropertyChanged("e_desc");
                }
            }
        }

        [MaxLength(80)]
        [DataMemberAttribute(Name = "e_csid")]
        [XmlAttributeAttribute(AttributeName = "e_csid")]
        [FieldAttribute(Label = "e_csid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "enahradyVetaType:e_csid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string e_csid
        {
            get { return _e_csid; }
            set
            {
                if (value != _e_csid)
                {
                    _e_csid = value;
                    NotifyPropertyChanged("e_csid");
                }
            }
        }

        [MaxLength(32)]
        [FieldAttribute(Label = "e_csver", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "enahradyVetaType:e_csver", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMemberAttribute(Name = "e_csver")]
        [XmlAttributeAttribute(AttributeName = "e_csver")]
        public string e_csver
        {
            get { return _e_csver; }
            set
            {
                if (value != _e_csver)
                {
                    _e_csver = value;
                    NotifyPropertyChanged("e_csver");
                }
            }
        }

        /// <summary>
        /// No XmlAttribute mapping is declared for the dates, so their XML text comes only from
        /// Serialize via XmlConvertAtomic.
        /// </summary>
        [FieldAttribute(Label = "plati_od", Optional = true, NodeUri = "enahradyVetaType:plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMemberAttribute(Name = "plati_od")]
        public Date? plati_od
        {
            get { return _plati_od; }
            set
            {
                // Uses a lifted nullable comparison: null to null is no change, while null to a
                // value or a different value stores and notifies.
                if (value != _plati_od)
                {
                    _plati_od = value;
                    NotifyPropertyChanged("plati_od");
                }
            }
        }

        [DataMemberAttribute(Name = "plati_do")]
        [FieldAttribute(Label = "plati_do", Optional = true, NodeUri = "enahradyVetaType:plati_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public Date? plati_do
        {
            get { return _plati_do; }
            set
            {
                if (value != _plati_do)
                {
                    _plati_do = value;
                    NotifyPropertyChanged("plati_do");
                }
            }
        }

        [DataMemberAttribute(Name = "poradi")]
        [XmlAttributeAttribute(AttributeName = "poradi")]
        [MaxLength(6)]
        [FieldAttribute(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "enahradyVetaType:poradi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string poradi
        {
            get { return _poradi; }
            set
            {
                if (value != _poradi)
                {
                    _poradi = value;
                    NotifyPropertyChanged("poradi");
                }
            }
        }

        /// <summary>
        /// Like the dates, the integers declare no XmlAttribute mapping and reach XML only through
        /// Serialize.
        /// </summary>
        [DataMemberAttribute(Name = "ne_epscis")]
        [FieldAttribute(Label = "ne_epscis", Optional = true, NodeUri = "enahradyVetaType:ne_epscis", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public BigInteger? ne_epscis
        {
            get { return _ne_epscis; }
            set
            {
                // Notifies only when the value really differs, using the same nullable comparison
                // as the date setters.
                if (value != _ne_epscis)
                {
                    _ne_epscis = value;
                    NotifyPropertyChanged("ne_epscis");
                }
            }
        }

        [DataMemberAttribute(Name = "ne_dasta")]
        [FieldAttribute(Label = "ne_dasta", Optional = true, NodeUri = "enahradyVetaType:ne_dasta", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public BigInteger? ne_dasta
        {
            get { return _ne_dasta; }
            set
            {
                if (value != _ne_dasta)
                {
                    _ne_dasta = value;
                    NotifyPropertyChanged("ne_dasta");
                }
            }
        }

        /// <summary>
        /// Serialize, GetActions and CopyToAtomic leave it out, so a clone or copy keeps its own
        /// value, which is null on a fresh instance.
        /// </summary>
        [DataMemberAttribute(Name = "__Parent")]
        [XmlIgnore()]
        [XmlElementAttribute(ElementName = "__Parent")]
        [NotMapped]
        [FieldAttribute(Required = true, Optional = false, NodeUri = "enahradyVetaType:__Parent")]
        public object __Parent { get; set; }
        #endregion // Properties

        #region Copy/Clone/ToString/ToNode
        public enahradyVetaType CopyTo(enahradyVetaType dest, MappingContext ctx)
        {
            // ctx.DestInstances works as a visited set: when dest was already added, it is
            // returned untouched, which stops repeated or cyclic copies into the same target.
            if (!ctx.DestInstances.Add(dest)) return dest;

            // The values are copied before ctx.AfterCopy runs, so that hook sees a filled
            // destination.
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            // A fresh MappingContext each time means the clone is never cut short by the visited
            // check. The new instance runs InitDefaults and then has every copied member
            // overwritten.
            return CopyTo(new enahradyVetaType(), new MappingContext());
        }

        /// <summary>
        /// Copies all eleven values through the setters, so dest notifies for each one that differs
        /// from its current value. The dates and integers are value types, so the copy shares no
        /// mutable storage for them.
        /// </summary>
        public enahradyVetaType CopyToAtomic(enahradyVetaType dest)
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

        public override string ToString()
        {
            // string.Concat turns a null date or integer into an empty string, the same as the ??
            // "" used for strings.
            string[] values = new string[] { klic ?? "", nazev ?? "", e_ccode ?? "", e_desc ?? "", e_csid ?? "", e_csver ?? "", string.Concat(plati_od), string.Concat(plati_do), poradi ?? "", string.Concat(ne_epscis), string.Concat(ne_dasta) };
            // Empty entries are dropped and the rest are joined with ", " in member order. For
            // example, klic "K1" and poradi "3" with all else null gives "K1, 3", and an empty
            // string looks the same as null here.
            return LinqUtil.Join(values.Where(o => o != ""), ", ");
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Without a supplied map, a fresh one is created, so the visited check below only
            // finds objects mapped during this call.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "enahradyVetaType" };

            Node typeNode;
            // If this object was already mapped, the existing node is handed to
            // _n.AddChildrenFromTypeNode and returned instead of being rebuilt, so a shared or
            // repeated reference is not expanded twice.
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }

            // This object is registered before its children are added, so a lookup during the
            // build already finds it.
            ctx.AddNode(this, _n);
            // klic is always added, even when null, with Value "" and MinOccurs 1; each later
            // member is added only when set, with MinOccurs 0.
            _n.Add(new Node() { Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });
            if (nazev != null) _n.Add(new Node() { Name = "nazev", Label = "nazev", Value = nazev ?? "", ValueObj = nazev, MinOccurs = 0, MaxOccurs = 1 });
            if (e_ccode != null) _n.Add(new Node() { Name = "e_ccode", Label = "e_ccode", Value = e_ccode ?? "", ValueObj = e_ccode, MinOccurs = 0, MaxOccurs = 1 });
            if (e_desc != null) _n.Add(new Node() { Name = "e_desc", Label = "e_desc", Value = e_desc ?? "", ValueObj = e_desc, MinOccurs = 0, MaxOccurs = 1 });
            if (e_csid != null) _n.Add(new Node() { Name = "e_csid", Label = "e_csid", Value = e_csid ?? "", ValueObj = e_csid, MinOccurs = 0, MaxOccurs = 1 });
            if (e_csver != null) _n.Add(new Node() { Name = "e_csver", Label = "e_csver", Value = e_csver ?? "", ValueObj = e_csver, MinOccurs = 0, MaxOccurs = 1 });
            // Dates and integers get their display text from string.Concat and keep the typed
            // value in ValueObj.
            if (plati_od.HasValue) _n.Add(new Node() { Name = "plati_od", Label = "plati_od", Value = string.Concat(plati_od), ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
            if (plati_do.HasValue) _n.Add(new Node() { Name = "plati_do", Label = "plati_do", Value = string.Concat(plati_do), ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
            if (poradi != null) _n.Add(new Node() { Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
            if (ne_epscis.HasValue) _n.Add(new Node() { Name = "ne_epscis", Label = "ne_epscis", Value = string.Concat(ne_epscis), ValueObj = ne_epscis, MinOccurs = 0, MaxOccurs = 1 });
            if (ne_dasta.HasValue) _n.Add(new Node() { Name = "ne_dasta", Label = "ne_dasta", Value = string.Concat(ne_dasta), ValueObj = ne_dasta, MinOccurs = 0, MaxOccurs = 1 });
            // The node keeps a reference back to this object, so a consumer of the tree can reach
            // the instance.
            _n.ValueObj = this;
            return _n;
        }
        #endregion // Copy/Clone/ToString/ToNode
    }
}

#pragma warning restore 1591
