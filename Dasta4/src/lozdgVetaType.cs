/*
 * Holds one record of four string attributes (klic, n32, n55, poradi) and two optional dates
 * (plati_od, plati_do), and moves it between XML, validation, change actions, copies and a display
 * tree. Deserialize reads only attributes, reports unknown attributes or any child content to the
 * reader, and builds the instance through the property setters. Every setter writes one protected
 * backing field and raises NotifyPropertyChanged, so reading, ProcessDocumentAction and
 * CopyToAtomic all fire change notifications. Validate checks the string lengths against the
 * schema limits and adds violations to the context. GetActions diffs two instances field by field,
 * and Serialize writes the same six fields back as attributes.
 */
using Dasta4;
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Collections.Generic;
namespace Dasta4
{
  #region Generated class lozdgVetaType
        [System.Runtime.Serialization.DataContractAttribute(Name="lozdgVetaType",Namespace="")]
        [FieldAttribute(
          NodeUri="lozdgVetaType",
          XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public class lozdgVetaType : INativeSerializable, IValidatable, IVersioned<lozdgVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        ///<summary>Empty constructor. Consider using the InitDefaults extension (i.e. use 'new lozdgVetaType(true)'), to initialize your instance with all optional fields created.</summary>
        public lozdgVetaType() 
        {
            // The parameterless constructor always runs InitDefaults; Deserialize and Clone both
            // use it, so any override of InitDefaults affects instances created by those paths.
            InitDefaults();
        }
        
        ///<summary>Constructor with parameter to initialize all optional fields.</summary>
        public lozdgVetaType(bool initDefaults)
        {
            // Passing false skips InitDefaults; GetActions relies on this to get a blank baseline
            // with every field null.
            if (initDefaults)
                InitDefaults();
        }
        
        
        /// <summary>
        /// Empty in this class; a derived override can fill optional fields, and both constructors
        /// may call it.
        /// </summary>
        public virtual void InitDefaults() {}
        
        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills propertyName with the calling member, so setting klic passes
        /// "klic" without the setter naming it.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            try
            {
                // A handler exception is written to Trace and swallowed, so a failing subscriber
                // cannot abort the setter; the backing field has already changed by then.
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
  				System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs outside the try, so it is reached even when there are no subscribers or a
            // handler threw, but its own exceptions propagate to the setter.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        
        #region write xml
        ///<summary>Serializes its attributes to given xml writer.</summary>
        public virtual void Serialize(XmlWriter xw)
        {

			// Writes all six fields as unqualified attributes in a fixed order and never writes
			// child content, matching what Deserialize accepts.
			xw.WriteAttribute(klic, "klic", "");
			xw.WriteAttribute(n32, "n32", "");
			xw.WriteAttribute(n55, "n55", "");
			xw.WriteAttribute(poradi, "poradi", "");
			// Nullable dates are turned into text by XmlConvertAtomic.ToString before writing,
			// unlike the strings, which are passed as they are.
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od), "plati_od", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do), "plati_do", "");
        }

        ///<summary>Serializes itself as a root element.</summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // Wraps the attributes in a start and end element with an empty namespace; call
            // Serialize directly when the caller has already opened the element.
            xw.WriteStartElement("lozdgVetaType", @"");
            Serialize(xw);
            xw.WriteEndElement();
        }
        #endregion
        #region read xml Deserialize
        ///<summary>Reads a new instance from the attributes of the reader's current element.</summary>
        ///<remarks>Parsing problems are not thrown - they are added to the reader via AddException.</remarks>
        public static lozdgVetaType Deserialize(XmlReaderEx xr)
		{
			// A first pass over every attribute only reports unknown ones; it does not set any
			// values.
			if (xr.MoveToFirstAttribute())
			{
			    // Keys are namespace + ":" + local name, so an unqualified klic becomes ":klic",
			    // while klic in some other namespace does not match and is reported.
			    HashSet<string> expectedAttributes = new HashSet<string> {":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do" };
				do
				{
				    // Namespace declarations and xsi attributes are exempt; any other unexpected
				    // attribute is added to the reader as an exception and parsing continues.
				    if ((xr.NamespaceURI!="http://www.w3.org/2000/xmlns/")&&(xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance")
				    &&!expectedAttributes.Contains(xr.NamespaceURI+":"+xr.LocalName))
				    {
				        xr.AddException(new UnexpectedAttributeException(xr){
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                            XsdLineNr = 1430});
				    }
				} while (xr.MoveToNextAttribute());			
			}
		
            // Values are set through the properties, so this new instance raises a change event
            // for each attribute that is present.
            var o = new lozdgVetaType();
			// Each known attribute is read independently; a missing one leaves the property null,
			// and per the class remarks xr.Try reports a failed read such as a bad Date.Parse to
			// the reader instead of throwing.
			if (xr.MoveToAttribute("klic", @"")) xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1431);
			if (xr.MoveToAttribute("n32", @"")) xr.Try(() => o.n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1432);
			if (xr.MoveToAttribute("n55", @"")) xr.Try(() => o.n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1433);
			if (xr.MoveToAttribute("poradi", @"")) xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1434);
			if (xr.MoveToAttribute("plati_od", @"")) xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1435);
			if (xr.MoveToAttribute("plati_do", @"")) xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1436);
            // Moves from the last attribute back to the element so IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The element allows no content: after reading into it, anything other than its
				// end tag is reported once, and reading then continues until the depth returns to
				// the element's own, which is its end tag. For example, a text child gets one
				// UnexpectedNodeException and is skipped.
				int nodeDepth = xr.Depth;
				xr.ObjectParsingStart(o); xr.Read();
				if (xr.NodeType != XmlNodeType.EndElement)
				{
				    xr.AddException(new UnexpectedNodeException(xr){
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                        XsdLineNr = 1430});
					while (xr.Read() && xr.Depth != nodeDepth) ;
				}
			}
			else
			    xr.ObjectParsingStart(o); 
            // ObjectParsingStart has run in both branches; this Read steps past the end tag or
            // empty element so the caller continues at the following node, and ObjectParsingEnd
            // then closes the object.
            xr.Read();
            xr.ObjectParsingEnd(o);
			return o;
		}

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
			// Checks only the current node's name, namespace and that it is an element start;
			// attributes are not inspected.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
        #endregion

        #region IValidatable Members
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived = false, int? index = 0)
        {
            // When calledFromDerived is true, both context hooks are skipped so a derived Validate
            // can call this one without running them twice.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            // Each field check only appends violations to ctx; nothing is thrown, so all six
            // checks always run.
            ValidateKlic(ctx, path);
            ValidateN32(ctx, path);
            ValidateN55(ctx, path);
            ValidatePoradi(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void ValidateKlic(ValidationContext ctx, string path = null)
        {
            // klic is the only required field: null gives a Required violation, and otherwise the
            // length must be exactly 1, so "" yields MinLength and "AB" yields MaxLength. With
            // path "/x" the reported path is "/x[@klic]".
            if (this.klic != null)
            {
                if (klic.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path+"[@klic]","MinLength","1",klic.Length,klic){
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 1431});
                if (klic.Length > 1)
                    ctx.AddViolation(new SchemaViolation(path+"[@klic]","MaxLength","1",klic.Length,klic){
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 1431});
            }
            else ctx.AddViolation(new SchemaViolation(path+"[@klic]","Required",null,null,null){
                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                XsdLineNr = 1431});
        }

        public void ValidateN32(ValidationContext ctx, string path = null)
        {
            // Optional field: null is accepted, "" gives MinLength and a 33-character value gives
            // MaxLength.
            if (this.n32 != null)
            {
                if (n32.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path+"[@n32]","MinLength","1",n32.Length,n32){
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 1432});
                if (n32.Length > 32)
                    ctx.AddViolation(new SchemaViolation(path+"[@n32]","MaxLength","32",n32.Length,n32){
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 1432});
            }
        }

        public void ValidateN55(ValidationContext ctx, string path = null)
        {
            // Same rules as n32 with an upper limit of 55 characters.
            if (this.n55 != null)
            {
                if (n55.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path+"[@n55]","MinLength","1",n55.Length,n55){
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 1433});
                if (n55.Length > 55)
                    ctx.AddViolation(new SchemaViolation(path+"[@n55]","MaxLength","55",n55.Length,n55){
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 1433});
            }
        }

        public void ValidatePoradi(ValidationContext ctx, string path = null)
        {
            // Same rules with an upper limit of 6 characters, so "1234567" gives MaxLength.
            if (this.poradi != null)
            {
                if (poradi.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path+"[@poradi]","MinLength","1",poradi.Length,poradi){
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 1434});
                if (poradi.Length > 6)
                    ctx.AddViolation(new SchemaViolation(path+"[@poradi]","MaxLength","6",poradi.Length,poradi){
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 1434});
            }
        }

        public void ValidatePlati_od(ValidationContext ctx, string path = null)
        {
            if (this.plati_od.HasValue)
            {
            }
        }

        public void ValidatePlati_do(ValidationContext ctx, string path = null)
        {
            if (this.plati_do.HasValue)
            {
            }
        }
        #endregion
        #region Properties
		/// <summary>
		/// Block and both access-control properties are excluded from XML serialization and data
		/// mapping by these attributes, and the XML methods, copying and GetActions do not touch
		/// them.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public BlockType Block { get; set; }
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public AccessControl AccessControl { 
		    get {
		        // Created lazily on first read, so the getter never returns null and later reads
		        // return the same instance.
		        return _AccessControl ?? (_AccessControl = new AccessControl());
            }
        }
        private AccessControl _AccessControl;
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public AccessControl AccessControlPrev { 
		    get {
		        // Same lazy creation as AccessControl, with its own separate instance.
		        return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
            }
        }
        private AccessControl _AccessControlPrev;
        
		public void ProcessDocumentAction(DocumentActionType action)
		{
			// A null Path becomes "" and matches nothing; any unrecognised path is ignored without
			// error.
			string p = action.Path??"";
			// The path is matched character by character, and the value goes through the setter,
			// so a change event fires.
			if (p.Length==4 && p[0]=='k' && p[1]=='l' && p[2]=='i' && p[3]=='c') //klic
				this.klic = action.Value._choice_0.StringValue;
			else if (p.Length >= 1 && p[0]=='n') //2
			{
				// After the leading 'n', the remaining two characters choose between n32 and n55.
				if (p.Length==3 && p[1]=='3' && p[2]=='2') //n32
					this.n32 = action.Value._choice_0.StringValue;
				else if (p.Length==3 && p[1]=='5' && p[2]=='5') //n55
					this.n55 = action.Value._choice_0.StringValue;
			}
			else if (p.Length >= 1 && p[0]=='p') //2
			{
				// After the leading 'p', the path is either poradi or starts with "plati_"; for
				// "plati_do" the length is 8, characters 1–5 are "lati_" and characters 6–7 are
				// 'd','o', so plati_do is set from DateValue.
				if (p.Length==6 && p[1]=='o' && p[2]=='r' && p[3]=='a' && p[4]=='d' && p[5]=='i') //poradi
					this.poradi = action.Value._choice_0.StringValue;
				else if (p.Length >= 6 && p[1]=='l' && p[2]=='a' && p[3]=='t' && p[4]=='i' && p[5]=='_')
				{
					if (p.Length==8 && p[6]=='o' && p[7]=='d') //plati_od
						this.plati_od = action.Value._choice_0.DateValue;
					else if (p.Length==8 && p[6]=='d' && p[7]=='o') //plati_do
						this.plati_do = action.Value._choice_0.DateValue;
				}
			}
		}

        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // The cast throws for an object of another type, while null passes through and
            // produces create actions.
            return GetActions(ctx, (lozdgVetaType)newVersion);
        }

		/// <summary>
		/// If newVersion is null, an prepare-to-create-object is generated - its atributes and subelements reflect values in current object.
		/// </summary>		
		public List<DocumentAction> GetActions(ActionsContext ctx, lozdgVetaType newVersion)
		{
		    var actions = new List<DocumentAction>();
			var orig = this;
			// With no new version, a create action for this object is emitted, then a blank
			// instance is diffed against this one so every non-null field becomes an update. For
			// example, klic="A" with the rest null gives a create action plus one update of klic
			// from null to "A".
			if (newVersion == null)
			{
				orig = new lozdgVetaType(false);
				newVersion = this;
				actions.AddCreateAction(this);
	            actions.AddRange(orig.GetActions(ctx, newVersion));
	            return actions;
			}

			// String != compares by value; for the nullable dates, null against a value counts as
			// a change and two nulls do not.
			if (orig.klic != newVersion.klic) actions.AddUpdate("klic", orig.klic, newVersion.klic);
			if (orig.n32 != newVersion.n32) actions.AddUpdate("n32", orig.n32, newVersion.n32);
			if (orig.n55 != newVersion.n55) actions.AddUpdate("n55", orig.n55, newVersion.n55);
			if (orig.poradi != newVersion.poradi) actions.AddUpdate("poradi", orig.poradi, newVersion.poradi);
			if (orig.plati_od != newVersion.plati_od) actions.AddUpdate("plati_od", orig.plati_od, newVersion.plati_od);
			if (orig.plati_do != newVersion.plati_do) actions.AddUpdate("plati_do", orig.plati_do, newVersion.plati_do);
            return actions;
        }
		/// <summary>
		/// Required with length 1..1, consistent with ValidateKlic; the other string fields are
		/// optional with MinLength 1.
		/// </summary>
		[FieldAttribute(
		    Label="klic",
		    MinLength=1,
		    MaxLength=1,
		    Required=true,
		    Optional=false,
		    XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
		    NodeUri="lozdgVetaType:klic")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="klic")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="klic")]
        public string klic 
        {
            get
            {
                return this._klic;
            }
            set
            {
                // Assigning the current value again is a no-op and raises no event.
                if (value != this._klic)
                {
                    this._klic = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Writing the protected backing fields directly bypasses change notification; the same
        /// holds for every field below.
        /// </summary>
        protected string _klic;
		[FieldAttribute(
		    Label="n32",
		    MinLength=1,
		    MaxLength=32,
		    Optional=true,
		    XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
		    NodeUri="lozdgVetaType:n32")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="n32")]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="n32")]
        public string n32 
        {
            get
            {
                return this._n32;
            }
            set
            {
                if (value != this._n32)
                {
                    this._n32 = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        protected string _n32;
		[FieldAttribute(
		    Label="n55",
		    MinLength=1,
		    MaxLength=55,
		    Optional=true,
		    XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
		    NodeUri="lozdgVetaType:n55")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="n55")]
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="n55")]
        public string n55 
        {
            get
            {
                return this._n55;
            }
            set
            {
                if (value != this._n55)
                {
                    this._n55 = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        protected string _n55;
		[FieldAttribute(
		    Label="poradi",
		    MinLength=1,
		    MaxLength=6,
		    Optional=true,
		    XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
		    NodeUri="lozdgVetaType:poradi")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="poradi")]
        [System.ComponentModel.DataAnnotations.MaxLength(6)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="poradi")]
        public string poradi 
        {
            get
            {
                return this._poradi;
            }
            set
            {
                if (value != this._poradi)
                {
                    this._poradi = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        protected string _poradi;
		/// <summary>
		/// The date properties have no XmlAttribute or MaxLength annotations; Serialize and
		/// Deserialize handle them explicitly through XmlConvertAtomic and Date.Parse.
		/// </summary>
		[FieldAttribute(
		    Label="plati_od",
		    Optional=true,
		    XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
		    NodeUri="lozdgVetaType:plati_od")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="plati_od")]
        public obvaRel.Xsd.AtomicTypes.Date? plati_od 
        {
            get
            {
                return this._plati_od;
            }
            set
            {
                if (value != this._plati_od)
                {
                    this._plati_od = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        protected obvaRel.Xsd.AtomicTypes.Date? _plati_od;
		[FieldAttribute(
		    Label="plati_do",
		    Optional=true,
		    XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
		    NodeUri="lozdgVetaType:plati_do")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="plati_do")]
        public obvaRel.Xsd.AtomicTypes.Date? plati_do 
        {
            get
            {
                return this._plati_do;
            }
            set
            {
                if (value != this._plati_do)
                {
                    this._plati_do = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        protected obvaRel.Xsd.AtomicTypes.Date? _plati_do;
		/// <summary>
		/// __Parent is excluded from XML and data mapping, and it is not written, compared in
		/// GetActions, or copied by CopyToAtomic.
		/// </summary>
		[FieldAttribute(
		    Required=true,
		    Optional=false,
		    NodeUri = "lozdgVetaType:__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		public object __Parent { get; set; }
        #endregion
        #region helpers
        public lozdgVetaType CopyTo(lozdgVetaType dest, MappingContext ctx)
		{
		    // DestInstances records every destination; if dest was already added, it is returned
		    // unchanged and AfterCopy is not called again.
		    if (!ctx.DestInstances.Add(dest)) return dest;
		     
		    CopyToAtomic(dest);
		    ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// The copy starts from a new instance with defaults and a fresh context, and only the six
		/// data fields are carried over; Block, access control and __Parent are not.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new lozdgVetaType(), new MappingContext());
		}

        /// <summary>
        /// Assigns through the setters, so dest raises a change event for each value that differs
        /// from its own.
        /// </summary>
        public lozdgVetaType CopyToAtomic(lozdgVetaType dest)
		{
        	dest.klic = this.klic;
        	dest.n32 = this.n32;
        	dest.n55 = this.n55;
        	dest.poradi = this.poradi;
        	dest.plati_od = this.plati_od;
        	dest.plati_do = this.plati_do;
		    return dest;
		}

        ///The convention for this method: Originally, the string was designed for debugging purposes, and at the end, it was used in combination.
		///If f.i. you need to provide some string as a value, which will be visible to user, use other means.
		/// one means is to create class with decent name, and provide ToString override for that class.
		/// Another option is to override this method in a partial class.
		/// The returned string shouldn't be processed or checked or limited - those operations has to take place somewhere else
		/// and with different strings etc.
		public override string ToString()
		{
			// Null strings become "" and a null date concatenated with "" also becomes "", so
			// missing fields, and an empty klic, are dropped before joining. For example, klic="A"
			// and poradi="3" give "A, 3".
			var orderedValues = new[]
			{
				klic??"", n32??"", n55??"", poradi??"", plati_od+"", plati_do+""
			};
			return LinqUtil.Join(orderedValues.Where(o => o != ""), ", ");
		}

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
		    // Without a caller context a new one is created, so repeat detection only spans calls
		    // that share the same ctx.
		    ctx = ctx ?? new MappingContextBase();
			_n = _n ?? new Node{ Name = "lozdgVetaType" };
			Node alreadyDone = null;
			// If this object was already mapped in ctx, the earlier node's children are copied
			// into _n and returned instead of building them again.
			if (ctx.TryGetNode(this, out alreadyDone))
			{
				_n.AddChildrenFromTypeNode(alreadyDone);
				return _n;
			}
			// The object is registered before its children are added, so later lookups within the
			// same ctx find it.
			ctx.AddNode(this, _n);
				// klic is always added, with MinOccurs 1, and shows "" when it is null; the
				// optional fields below appear only when they are non-null.
				_n.Add(new Node{Name="klic", Label="klic", Value = klic??"", ValueObj = klic, MinOccurs=1, MaxOccurs=1});
			if (n32 != null)
				_n.Add(new Node{Name="n32", Label="n32", Value = n32??"", ValueObj = n32, MinOccurs=0, MaxOccurs=1});
			if (n55 != null)
				_n.Add(new Node{Name="n55", Label="n55", Value = n55??"", ValueObj = n55, MinOccurs=0, MaxOccurs=1});
			if (poradi != null)
				_n.Add(new Node{Name="poradi", Label="poradi", Value = poradi??"", ValueObj = poradi, MinOccurs=0, MaxOccurs=1});
			if (plati_od != null)
				_n.Add(new Node{Name="plati_od", Label="plati_od", Value = plati_od+"", ValueObj = plati_od, MinOccurs=0, MaxOccurs=1});
			if (plati_do != null)
				_n.Add(new Node{Name="plati_do", Label="plati_do", Value = plati_do+"", ValueObj = plati_do, MinOccurs=0, MaxOccurs=1});
			// ValueObj links the node back to this instance so tree consumers can reach the
			// record.
			_n.ValueObj = this;
            return _n;
		}
        #endregion
    }
  #endregion
}
