/*
 * Holds one record of six text attributes, several text elements, three nested child objects and a
 * repeated child list, and moves it between XML, validation, copying and a display tree.
 * Deserialize reads attributes first and then child elements in one fixed order, and Serialize
 * writes them back in that same order. Validate walks the same fields and reports problems to a
 * ValidationContext instead of throwing. Property setters link child objects back through __Parent
 * and raise change events. The CopyTo overloads either build a parallel record in another
 * namespace or clone into another _aType, using a shared MappingContext so that each object is
 * copied once.
 */
#pragma warning disable

using System;
using System.Collections.Generic;
using System.Text;

using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Numerics;
using System.Diagnostics;
using System.Threading.Tasks;

using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002
{
    /// <summary>
    /// Record type whose fields mirror the schema content one to one; serialization, validation,
    /// copying and tree building all visit the same fields, so a new field has to be added to each
    /// of those places.
    /// </summary>
    [FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_aType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _aType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        public _aType()
        {
            @as = new BindingList<@as>();

            // InitDefaults is virtual and is called from the constructor, so an override in a
            // derived type runs before that type's own constructor body.
            InitDefaults();
        }
        
        public _aType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }
                
        /// <summary>
        /// Empty hook; both constructors call it, and it sets no field here.
        /// </summary>
        public virtual void InitDefaults()
        {	
         	        
        }
        
        
        #region PropertyChanged
        
        /// <summary>
        /// Raised by every property setter when a value actually changes, with the member name as
        /// the property name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// CallerMemberName fills in the calling member's name when no name is passed, but every
        /// setter here passes its name explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            // A subscriber that throws is only traced, so one failing handler cannot break the
            // setter that raised the event.
            try { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch (Exception ex) { Trace.WriteLine(ex.ToString()); }

        	// Runs even when the event has no subscribers or a subscriber failed, so the
        	// NotifyListener path always sees the change.
        	this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        #endregion PropertyChanged
        
        #region XML Serialization
                        
        /// <summary>
        /// Writes content only, not the enclosing element; attributes must come first because
        /// XmlWriter accepts no attribute once child content has started.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
        	XmlUtil.WriteAttribute(xw, typ	, "typ"		, "");
			XmlUtil.WriteAttribute(xw, ind_kont	, "ind_kont"		, "");
			XmlUtil.WriteAttribute(xw, sr_typ	, "sr_typ"		, "");
			XmlUtil.WriteAttribute(xw, sr_pois	, "sr_pois"		, "");
			XmlUtil.WriteAttribute(xw, sr_kod	, "sr_kod"		, "");
			XmlUtil.WriteAttribute(xw, sr_lekar	, "sr_lekar"		, "");
			// Element order here matches the order in which Deserialize checks for them; a
			// reordered write would produce XML that this class reads back only partly.
			XmlUtil.WriteSerializableElement(xw, this.dat_od, "dat_od"			, "http://tempuri.org/ds032002");
			XmlUtil.WriteSerializableElement(xw, this.dat_do, "dat_do"			, "http://tempuri.org/ds032002");
			XmlUtil.WriteElement(xw, jmeno, "jmeno"			, "http://tempuri.org/ds032002");
			XmlUtil.WriteElement(xw, adr, "adr"			, "http://tempuri.org/ds032002");
			XmlUtil.WriteElement(xw, dop1, "dop1"			, "http://tempuri.org/ds032002");
			XmlUtil.WriteElement(xw, dop2, "dop2"			, "http://tempuri.org/ds032002");
			XmlUtil.WriteElement(xw, valrivia, "valrivia"			, "http://tempuri.org/ds032002");
			XmlUtil.WriteElement(xw, mesto, "mesto"			, "http://tempuri.org/ds032002");
			XmlUtil.WriteElement(xw, stat, "stat"			, "http://tempuri.org/ds032002");
			XmlUtil.WriteSerializableElement(xw, this.gps, "gps"			, "http://tempuri.org/ds032002");
			XmlUtil.WriteElement(xw, vztah, "vztah"			, "http://tempuri.org/ds032002");
			XmlUtil.WriteElement(xw, icl, "icl"			, "http://tempuri.org/ds032002");
			// A null list and an empty list both write no as elements.
			if (this.@as != null)
			foreach (var i in this.@as) { XmlUtil.WriteSerializableElement(xw, i, "as"			, "http://tempuri.org/ds032002"); };
        }
                
        /// <summary>
        /// Use this for a standalone document or fragment; a parent writing this record under its
        /// own element name calls Serialize inside that element instead.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_aType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
                
        /// <summary>
        /// Expects the reader on this record's start element. It leaves the reader past the
        /// matching end element, or past the element itself when it is empty, and records problems
        /// on the reader instead of throwing them.
        /// </summary>
        public static _aType Deserialize(XmlReaderEx xr)
        {
        	// Checks every attribute before any value is read, so unknown ones are reported even
        	// though they are then ignored.
        	if (xr.MoveToFirstAttribute())
        	{
        		// Keys are namespace, colon, local name; the six known attributes have no
        		// namespace, so an unqualified typ yields the key ":typ".
        		var attributeSet = new HashSet<string>() {
							":"+"typ"
							,":"+"ind_kont"
							,":"+"sr_typ"
							,":"+"sr_pois"
							,":"+"sr_kod"
							,":"+"sr_lekar"
				};
        	
	        	// Namespace declarations and schema-instance attributes are allowed anywhere; any
	        	// other attribute not in the set adds an UnexpectedAttributeException and parsing
	        	// goes on.
	        	do { if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && 
					xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && 
					!attributeSet.Contains(xr.NamespaceURI+":"+xr.LocalName))
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=155 }); } while (xr.MoveToNextAttribute());
			}
            
            // The default constructor is used, so o starts with an empty @as list that is replaced
            // below.
            var o = new _aType();

            // Each attribute is read only if present; a missing one leaves the field null, which
            // Validate later reports for typ.
            if (xr.MoveToAttribute("typ", ""))
                xr.Try(() => o.typ = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 172);
            if (xr.MoveToAttribute("ind_kont", ""))
                xr.Try(() => o.ind_kont = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 194);
            if (xr.MoveToAttribute("sr_typ", ""))
                xr.Try(() => o.sr_typ = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 201);
            if (xr.MoveToAttribute("sr_pois", ""))
                xr.Try(() => o.sr_pois = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 202);
            if (xr.MoveToAttribute("sr_kod", ""))
                xr.Try(() => o.sr_kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 203);
            if (xr.MoveToAttribute("sr_lekar", ""))
                xr.Try(() => o.sr_lekar = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 204);
				
			// The attribute moves above leave the reader on an attribute node, and IsEmptyElement
			// and Depth need it back on the element.
			xr.MoveToElement(); //Moves the reader back to the element node.
			// An empty element such as one ending in "/>" has no children, so the child reading is
			// skipped and every element field stays null.
			if (!xr.IsEmptyElement)
			{
            // Depth of this record's element, used below to skip forward to its own end tag after
            // unexpected content.
            int outerDepth = xr.Depth;
            
            // ObjectParsingStart is called before the reader enters the children here, and in the
            // else branch for an empty element.
            xr.ObjectParsingStart(o);

            // Steps from the start tag to the first child node, where the checks below begin.
            xr.Read();

            // Each element gets one check at its place in the sequence; a child that appears out
            // of order is not matched, so the reader stops there and the end-tag check below
            // reports it.
            if (Dasta4.http___tempuri_org_ds032002.dat_od.CanDeserialize(xr, "dat_od", "http://tempuri.org/ds032002"))
                o.dat_od = Dasta4.http___tempuri_org_ds032002.dat_od.Deserialize(xr);
            if (Dasta4.http___tempuri_org_ds032002.dat_do.CanDeserialize(xr, "dat_do", "http://tempuri.org/ds032002"))
                o.dat_do = Dasta4.http___tempuri_org_ds032002.dat_do.Deserialize(xr);
            // Text elements are matched by local name and namespace and read whole, which also
            // moves the reader to the next sibling.
            if (xr.IsElement("jmeno","http://tempuri.org/ds032002"))
            {
                // When SkipNill returns true the element is not read and the field stays null.
                if (!xr.SkipNill()) xr.Try(() => { o.jmeno = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 2969);
            }
            if (xr.IsElement("adr","http://tempuri.org/ds032002"))
            {
                if (!xr.SkipNill()) xr.Try(() => { o.adr = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 2955);
            }
            if (xr.IsElement("dop1","http://tempuri.org/ds032002"))
            {
                if (!xr.SkipNill()) xr.Try(() => { o.dop1 = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 2957);
            }
            if (xr.IsElement("dop2","http://tempuri.org/ds032002"))
            {
                if (!xr.SkipNill()) xr.Try(() => { o.dop2 = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 2958);
            }
            if (xr.IsElement("valrivia","http://tempuri.org/ds032002"))
            {
                if (!xr.SkipNill()) xr.Try(() => { o.valrivia = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 2983);
            }
            if (xr.IsElement("mesto","http://tempuri.org/ds032002"))
            {
                if (!xr.SkipNill()) xr.Try(() => { o.mesto = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 2975);
            }
            if (xr.IsElement("stat","http://tempuri.org/ds032002"))
            {
                if (!xr.SkipNill()) xr.Try(() => { o.stat = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 2991);
            }
            // Nested child types decide through their own CanDeserialize whether the current node
            // is theirs, and their own Deserialize consumes it.
            if (Dasta4.http___tempuri_org_ds032002.gps.CanDeserialize(xr, "gps", "http://tempuri.org/ds032002"))
                o.gps = Dasta4.http___tempuri_org_ds032002.gps.Deserialize(xr);
            if (xr.IsElement("vztah","http://tempuri.org/ds032002"))
            {
                if (!xr.SkipNill()) xr.Try(() => { o.vztah = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 3003);
            }
            if (xr.IsElement("icl","http://tempuri.org/ds032002"))
            {
                if (!xr.SkipNill()) xr.Try(() => { o.icl = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 2966);
            }
        
            // Reads consecutive as elements until the next node is something else; zero matches
            // still leave a new empty list on o.
            var __asList = new BindingList<Dasta4.http___tempuri_org_ds032002.@as>();
			while (Dasta4.http___tempuri_org_ds032002.@as.CanDeserialize(xr, "as", "http://tempuri.org/ds032002"))
			{
			    __asList.Add(Dasta4.http___tempuri_org_ds032002.@as.Deserialize(xr));
			}
			// Assigning through the property makes its setter link every item's __Parent to o and
			// subscribe to list changes.
			o.@as = __asList;

            // After the last expected child the reader must be on this record's end tag; anything
            // else means extra or misordered content.
            if (xr.NodeType != XmlNodeType.EndElement)
            {
                // The error is recorded, then the reader reads on until it is back at this
                // element's depth, its end tag, so the parent can go on reading.
                xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=155 });

                while (xr.Read() && xr.Depth != outerDepth);
            }
			} else
				xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the empty element, so the caller sees the next
            // sibling.
            xr.Read();
			// ObjectParsingEnd is called only after the reader has left this record.
			xr.ObjectParsingEnd(o);
            return o;
        }
                
        /// <summary>
        /// path is passed to XmlReaderEx.Create. All errors are gathered first and then thrown
        /// together, so a caller gets either a record or one exception carrying the collected
        /// problems.
        /// </summary>
        public static _aType Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                _aType ret = null;
                try
                {
	                // Deserialize does not check the root element's name, so any root is read as
	                // this type.
	                ret = Deserialize(xr);           
	                // Content left after the root element, such as a second root, is reported
	                // instead of ignored.
	                if (!xr.EOF)
	                    xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e) { xr.AddException(e); }
                // If nothing was recorded this does not throw and ret is returned; with any
                // recorded problem ret is discarded.
                xr.ThrowExceptionsIfAny();
                return ret;
            }
        }

        /// <summary>
        /// The string is encoded as UTF-8 bytes, so an encoding declaration inside the XML that
        /// names another encoding may not match those bytes.
        /// </summary>
        public static _aType Deserialize(string s)
        {
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
                        
        /// <summary>
        /// The file stays open for the whole parse and is closed when parsing ends, including when
        /// it throws.
        /// </summary>
        public static _aType DeserializeFromFile(string path)
        {
            using (var sr = File.OpenRead(path))
                return Deserialize(sr);
        }
        
		/// <summary>
		/// Only the file read is asynchronous; the whole file is buffered in memory and then parsed
		/// synchronously on the calling thread.
		/// </summary>
		[DebuggerStepThrough]
		public static async Task<_aType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			{
				using (var sr = File.OpenRead(path))
					await sr.CopyToAsync(ms);
				// The copy leaves the stream positioned at its end, so it is rewound before
				// parsing.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		        
        /// <summary>
        /// True only when the reader is on an element start node with this exact name and
        /// namespace; an end tag or text node with the same name does not match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        #endregion        
        
        #region XSD Validation        

        /// <summary>
        /// Adds violations to ctx and throws none. calledFromDerived true skips the before and
        /// after hooks, so a derived type can run these field checks without triggering the hooks
        /// twice.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {        
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
                
            // Anonymous means the caller gave only the parent path, so this record names its own
            // step with a running occurrence number; a non-anonymous caller has already built the
            // full path, and the index passed in is not used.
            if (anonymous)
            {
				// The counter is shared through ctx, so repeated anonymous records under the same
				// context get 0, 1, 2 and so on.
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}a"); 
	            // With path "P" and a counter value of 0 the result is "P/" plus the qualified
	            // name of a plus "[1]"; with a null path the leading slash is left out.
	            path = (path == null ? "" : (path + "/")) + "Q{http://tempuri.org/ds032002}a" + (index.HasValue ? "["+(index + 1)+"]" : "");
	        }
		
			// Element checks run in document order and attribute checks after them, so violations
			// are reported in that order.
			this.ValidateDat_od(ctx, path);
			this.ValidateDat_do(ctx, path);
			this.ValidateJmeno(ctx, path);
			this.ValidateAdr(ctx, path);
			this.ValidateDop1(ctx, path);
			this.ValidateDop2(ctx, path);
			this.ValidateValrivia(ctx, path);
			this.ValidateMesto(ctx, path);
			this.ValidateStat(ctx, path);
			this.ValidateGps(ctx, path);
			this.ValidateVztah(ctx, path);
			this.ValidateIcl(ctx, path);
			this.Validate_as(ctx, path);
			this.ValidateTyp(ctx, path);
			this.ValidateInd_kont(ctx, path);
			this.ValidateSr_typ(ctx, path);
			this.ValidateSr_pois(ctx, path);
			this.ValidateSr_kod(ctx, path);
			this.ValidateSr_lekar(ctx, path);

            // ctx.Validate runs after all field checks, so the context sees this record with its
            // field violations already recorded.
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);            
        }

		/// <summary>
		/// Optional child: null adds no violation; otherwise the child validates under its own
		/// fixed path step, with no occurrence counter.
		/// </summary>
		public void ValidateDat_od(ValidationContext ctx, string path = null)
		{
			if (this.dat_od != null) 
			{
							            this.dat_od.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://tempuri.org/ds032002}dat_od", anonymous: false, calledFromDerived: false, index: 0);
            		}
		}
		public void ValidateDat_do(ValidationContext ctx, string path = null)
		{
			if (this.dat_do != null) 
			{
							            this.dat_do.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://tempuri.org/ds032002}dat_do", anonymous: false, calledFromDerived: false, index: 0);
            		}
		}
		/// <summary>
		/// Only null counts as missing; an empty string passes this check.
		/// </summary>
		public void ValidateJmeno(ValidationContext ctx, string path = null)
		{
		
			    if (this.jmeno == null)
				    ctx.AddViolation(new SchemaViolation(path + "/Q{http://tempuri.org/ds032002}jmeno", "Required") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=2969 });
			
		}
		/// <summary>
		/// Adds no violation for any value; the method is still called from Validate, so the check
		/// order stays fixed.
		/// </summary>
		public void ValidateAdr(ValidationContext ctx, string path = null)
		{
			
		}
		public void ValidateDop1(ValidationContext ctx, string path = null)
		{
			
		}
		public void ValidateDop2(ValidationContext ctx, string path = null)
		{
			
		}
		public void ValidateValrivia(ValidationContext ctx, string path = null)
		{
			
		}
		public void ValidateMesto(ValidationContext ctx, string path = null)
		{
			
		}
		public void ValidateStat(ValidationContext ctx, string path = null)
		{
			
		}
		public void ValidateGps(ValidationContext ctx, string path = null)
		{
			if (this.gps != null) 
			{
							            this.gps.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://tempuri.org/ds032002}gps", anonymous: false, calledFromDerived: false, index: 0);
            		}
		}
		public void ValidateVztah(ValidationContext ctx, string path = null)
		{
			
		}
		public void ValidateIcl(ValidationContext ctx, string path = null)
		{
			
		}
		/// <summary>
		/// A null or empty list adds nothing; each item is validated under a numbered path step.
		/// </summary>
		public void Validate_as(ValidationContext ctx, string path = null)
		{
			if (this.@as != null && this.@as.Count() > 0) 
			{
	            int _n = 0;
				foreach (var e in this.@as)
				{
	                // The path number is one-based while index is zero-based: the second item gets
	                // "[2]" in the path and index 1.
	                e.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://tempuri.org/ds032002}as" + "[" + (_n + 1) + "]", anonymous: false, calledFromDerived: false, index: _n);
	                _n++;
	            }
			}
		}
		/// <summary>
		/// Required attribute restricted to a fixed list of sixteen values, compared exactly and
		/// case-sensitively.
		/// </summary>
		public void ValidateTyp(ValidationContext ctx, string path = null)
		{
		
		    // A null value gives a "Required" violation; a value outside the list, such as "Z",
		    // gives an "Enumeration" violation that carries the allowed values and the actual one.
		    if (this.typ != null)
		    {
				var validationSet = new string[] { "1","2","3","4","5","6","7","8","9","L","A","S","B","P","O","X" };
		    	if (!validationSet.Contains(this.typ))
		    		ctx.AddViolation(new SchemaViolation(path + "[@typ]", "Enumeration", "new []{\"1\", \"2\", \"3\", \"4\", \"5\", \"6\", \"7\", \"8\", \"9\", \"L\", \"A\", \"S\", \"B\", \"P\", \"O\", \"X\"}", typ, typ) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=172 });
		    }
		    else
            	ctx.AddViolation(new SchemaViolation(path + "[@typ]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=172 });
		}
		/// <summary>
		/// Optional attribute: null is accepted, and any other value must be exactly "K".
		/// </summary>
		public void ValidateInd_kont(ValidationContext ctx, string path = null)
		{
		
		    if (this.ind_kont != null)
		    {
				var validationSet = new string[] { "K" };
		    	if (!validationSet.Contains(this.ind_kont))
		    		ctx.AddViolation(new SchemaViolation(path + "[@ind_kont]", "Enumeration", "new []{\"K\"}", ind_kont, ind_kont) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=194 });
            }

		}
		/// <summary>
		/// Adds no violation for any value of this attribute.
		/// </summary>
		public void ValidateSr_typ(ValidationContext ctx, string path = null)
		{
			
		}
		public void ValidateSr_pois(ValidationContext ctx, string path = null)
		{
			
		}
		public void ValidateSr_kod(ValidationContext ctx, string path = null)
		{
			
		}
		public void ValidateSr_lekar(ValidationContext ctx, string path = null)
		{
			
		}
        
        #endregion
        
        #region Fields
        
        // dat_od
        #region dat_od
        
        protected Dasta4.http___tempuri_org_ds032002.dat_od _dat_od;
        
		/// <summary>
		/// Setting a new child makes this record its __Parent; the old child keeps its __Parent
		/// pointing here.
		/// </summary>
		[FieldAttribute(Label="dat_od", Optional=true, NodeUri = "http://tempuri.org/ds032002:_aType:dat_od", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public Dasta4.http___tempuri_org_ds032002.dat_od dat_od
        {
            get	{				return this._dat_od; }
            set
            {
                // Assigning the value the property already holds raises no event and changes no
                // parent link.
                if (value != this._dat_od)
                {
                    this._dat_od = value;
                    if (value != null) value.__Parent = this;
                    
                    this.NotifyPropertyChanged("dat_od");
                }
            }
        }
        
        #endregion
        // dat_do
        #region dat_do
        
        protected Dasta4.http___tempuri_org_ds032002.dat_do _dat_do;
        
		[FieldAttribute(Label="dat_do", Optional=true, NodeUri = "http://tempuri.org/ds032002:_aType:dat_do", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public Dasta4.http___tempuri_org_ds032002.dat_do dat_do
        {
            get	{				return this._dat_do; }
            set
            {
                if (value != this._dat_do)
                {
                    this._dat_do = value;
                    if (value != null) value.__Parent = this;
                    
                    this.NotifyPropertyChanged("dat_do");
                }
            }
        }
        
        #endregion
        // jmeno
        #region jmeno
        
        protected string _jmeno;
        
		/// <summary>
		/// Strings compare by value, so assigning an equal string raises no change event.
		/// </summary>
		[FieldAttribute(Label="jmeno", Required = true, Optional=false, NodeUri = "http://tempuri.org/ds032002:_aType:jmeno", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string jmeno
        {
            get	{				return this._jmeno; }
            set
            {
                if (value != this._jmeno)
                {
                    this._jmeno = value;
                    this.NotifyPropertyChanged("jmeno");
                }
            }
        }
        
        #endregion	
        // adr
        #region adr
        
        protected string _adr;
        
		[FieldAttribute(Label="adr", Optional=true, NodeUri = "http://tempuri.org/ds032002:_aType:adr", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string adr
        {
            get	{				return this._adr; }
            set
            {
                if (value != this._adr)
                {
                    this._adr = value;
                    this.NotifyPropertyChanged("adr");
                }
            }
        }
        
        #endregion	
        // dop1
        #region dop1
        
        protected string _dop1;
        
		[FieldAttribute(Label="dop1", Optional=true, NodeUri = "http://tempuri.org/ds032002:_aType:dop1", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string dop1
        {
            get	{				return this._dop1; }
            set
            {
                if (value != this._dop1)
                {
                    this._dop1 = value;
                    this.NotifyPropertyChanged("dop1");
                }
            }
        }
        
        #endregion	
        // dop2
        #region dop2
        
        protected string _dop2;
        
		[FieldAttribute(Label="dop2", Optional=true, NodeUri = "http://tempuri.org/ds032002:_aType:dop2", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string dop2
        {
            get	{				return this._dop2; }
            set
            {
                if (value != this._dop2)
                {
                    this._dop2 = value;
                    this.NotifyPropertyChanged("dop2");
                }
            }
        }
        
        #endregion	
        // valrivia
        #region valrivia
        
        protected string _valrivia;
        
		[FieldAttribute(Label="valrivia", Optional=true, NodeUri = "http://tempuri.org/ds032002:_aType:valrivia", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string valrivia
        {
            get	{				return this._valrivia; }
            set
            {
                if (value != this._valrivia)
                {
                    this._valrivia = value;
                    this.NotifyPropertyChanged("valrivia");
                }
            }
        }
        
        #endregion	
        // mesto
        #region mesto
        
        protected string _mesto;
        
		[FieldAttribute(Label="mesto", Optional=true, NodeUri = "http://tempuri.org/ds032002:_aType:mesto", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string mesto
        {
            get	{				return this._mesto; }
            set
            {
                if (value != this._mesto)
                {
                    this._mesto = value;
                    this.NotifyPropertyChanged("mesto");
                }
            }
        }
        
        #endregion	
        // stat
        #region stat
        
        protected string _stat;
        
		[FieldAttribute(Label="stat", Optional=true, NodeUri = "http://tempuri.org/ds032002:_aType:stat", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string stat
        {
            get	{				return this._stat; }
            set
            {
                if (value != this._stat)
                {
                    this._stat = value;
                    this.NotifyPropertyChanged("stat");
                }
            }
        }
        
        #endregion
        // gps
        #region gps
        
        protected Dasta4.http___tempuri_org_ds032002.gps _gps;
        
		[FieldAttribute(Label="gps", Optional=true, NodeUri = "http://tempuri.org/ds032002:_aType:gps", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public Dasta4.http___tempuri_org_ds032002.gps gps
        {
            get	{				return this._gps; }
            set
            {
                if (value != this._gps)
                {
                    this._gps = value;
                    if (value != null) value.__Parent = this;
                    
                    this.NotifyPropertyChanged("gps");
                }
            }
        }
        
        #endregion
        // vztah
        #region vztah
        
        protected string _vztah;
        
		[FieldAttribute(Label="vztah", Optional=true, NodeUri = "http://tempuri.org/ds032002:_aType:vztah", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string vztah
        {
            get	{				return this._vztah; }
            set
            {
                if (value != this._vztah)
                {
                    this._vztah = value;
                    this.NotifyPropertyChanged("vztah");
                }
            }
        }
        
        #endregion	
        // icl
        #region icl
        
        protected string _icl;
        
		[FieldAttribute(Label="icl", Optional=true, NodeUri = "http://tempuri.org/ds032002:_aType:icl", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string icl
        {
            get	{				return this._icl; }
            set
            {
                if (value != this._icl)
                {
                    this._icl = value;
                    this.NotifyPropertyChanged("icl");
                }
            }
        }
        
        #endregion	
        // as
        #region as
        
        protected BindingList<Dasta4.http___tempuri_org_ds032002.@as> __as;
        
		/// <summary>
		/// Replacing the list does not unsubscribe the handler attached to the old list.
		/// </summary>
		[FieldAttribute(Label="as", Optional=true, NodeUri = "http://tempuri.org/ds032002:_aType:as", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public BindingList<Dasta4.http___tempuri_org_ds032002.@as> @as
        {
            get	{				return this.__as; }
            set
            {
                // When the list changes, the new items are linked and a handler is attached; a
                // null list is stored and announced without either step.
                if (value != this.__as)
                {
                    this.__as = value;
                    if (value != null) {
                        foreach (var v in value) v.__Parent = this;
                        // Items added to the list later also get their parent set here, so code
                        // can call @as.Add without setting __Parent itself.
                        this.@as.ListChanged += (object sender, ListChangedEventArgs e) =>
                        {
                            // Only ItemAdded sets the parent; removed or replaced items keep their
                            // old __Parent.
                            if (e.ListChangedType == ListChangedType.ItemAdded)
                                if (this.@as[e.NewIndex] != null)
                                   this.@as[e.NewIndex].__Parent = this;
            
                         	// Every kind of list change, not only additions, is forwarded to
                         	// NotifyListener.
                         	this.NotifyListener(new PropertyChangedEventArgs("@as"));
                        };
                    }
                    
                    this.NotifyPropertyChanged("as");
                }
            }
        }
        #endregion	
        // typ
        #region typ
        
        protected string _typ;
        
		/// <summary>
		/// The Enumeration list in the attribute matches the set that ValidateTyp checks; the
		/// setter itself accepts any string.
		/// </summary>
		[FieldAttribute(Label="typ", Enumeration = new String[] {"1","2","3","4","5","6","7","8","9","L","A","S","B","P","O","X"}, Required = true, Optional=false, NodeUri = "http://tempuri.org/ds032002:_aType:typ", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string typ
        {
            get	{				return this._typ; }
            set
            {
                if (value != this._typ)
                {
                    this._typ = value;
                    this.NotifyPropertyChanged("typ");
                }
            }
        }
        
        #endregion	
        // ind_kont
        #region ind_kont
        
        protected string _ind_kont;
        
		[FieldAttribute(Label="ind_kont", Enumeration = new String[] {"K"}, Optional=true, NodeUri = "http://tempuri.org/ds032002:_aType:ind_kont", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string ind_kont
        {
            get	{				return this._ind_kont; }
            set
            {
                if (value != this._ind_kont)
                {
                    this._ind_kont = value;
                    this.NotifyPropertyChanged("ind_kont");
                }
            }
        }
        
        #endregion	
        // sr_typ
        #region sr_typ
        
        protected string _sr_typ;
        
		[FieldAttribute(Label="sr_typ", Optional=true, NodeUri = "http://tempuri.org/ds032002:_aType:sr_typ", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string sr_typ
        {
            get	{				return this._sr_typ; }
            set
            {
                if (value != this._sr_typ)
                {
                    this._sr_typ = value;
                    this.NotifyPropertyChanged("sr_typ");
                }
            }
        }
        
        #endregion	
        // sr_pois
        #region sr_pois
        
        protected string _sr_pois;
        
		[FieldAttribute(Label="sr_pois", Optional=true, NodeUri = "http://tempuri.org/ds032002:_aType:sr_pois", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string sr_pois
        {
            get	{				return this._sr_pois; }
            set
            {
                if (value != this._sr_pois)
                {
                    this._sr_pois = value;
                    this.NotifyPropertyChanged("sr_pois");
                }
            }
        }
        
        #endregion	
        // sr_kod
        #region sr_kod
        
        protected string _sr_kod;
        
		[FieldAttribute(Label="sr_kod", Optional=true, NodeUri = "http://tempuri.org/ds032002:_aType:sr_kod", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string sr_kod
        {
            get	{				return this._sr_kod; }
            set
            {
                if (value != this._sr_kod)
                {
                    this._sr_kod = value;
                    this.NotifyPropertyChanged("sr_kod");
                }
            }
        }
        
        #endregion	
        // sr_lekar
        #region sr_lekar
        
        protected string _sr_lekar;
        
		[FieldAttribute(Label="sr_lekar", Optional=true, NodeUri = "http://tempuri.org/ds032002:_aType:sr_lekar", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string sr_lekar
        {
            get	{				return this._sr_lekar; }
            set
            {
                if (value != this._sr_lekar)
                {
                    this._sr_lekar = value;
                    this.NotifyPropertyChanged("sr_lekar");
                }
            }
        }
        
        #endregion	
        #region __Parent
        
		/// <summary>
		/// The back-reference is left out of XML serialization and database mapping, so it does not
		/// create a cycle in either; it is set by the child property setters.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		[FieldAttribute(Required = true, Optional=false, NodeUri = "http://tempuri.org/ds032002:_aType:__Parent")]
		public object __Parent { get; set; }
        
        #endregion	
        #endregion
        
        #region ToHighLevelType
        
		/// <summary>
		/// Returns the same dest it was given, after filling it through the aType overload.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a dest, MappingContext ctx) { CopyTo((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType)dest, ctx); return dest; }
		/// <summary>
		/// Converts into the other namespace's record type. Errors are collected in ctx instead of
		/// thrown, so the returned dest can be partly filled.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType dest, MappingContext ctx)
		{
			// The whole copy shares one try block, so the first failing step stops all the
			// assignments after it.
			try {
				
            // Nested children are converted into new objects, not shared, and null children leave
            // the dest field as it was.
            if (this.dat_od != null)
			{
			dest.dat_od = ((_dat_odType)this.dat_od).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(), ctx);
			}
            if (this.dat_do != null)
			{
			dest.dat_do = ((_dat_doType)this.dat_do).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(), ctx);
			}
			dest.jmeno = jmeno;
			dest.adr = adr;
			dest.dop1 = dop1;
			dest.dop2 = dop2;
			// valrivia and icl are text here but numeric in the newer model. A value that does not
			// parse ends the copy through the catch below.
			if (valrivia != null)
				dest.valrivia = TypeParser.ParseBigInteger(valrivia);
			dest.mesto = mesto;
			dest.stat = stat;
			if (gps != null)
			{
			dest.gps = ((_gpsType)this.gps).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.gpsType(), ctx);
			}
			dest.vztah = vztah;
			if (icl != null)
				dest.icl = TypeParser.ParseBigInteger(icl);
			// A null or empty source list leaves dest.@as unchanged instead of clearing it.
			if (@as != null && @as.Any())
			dest.@as = @as.Select(o => ((_asType)o).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.asType(), ctx)).ToBindingList();			
			// These attributes come after the numeric parses, so an unparsable value leaves all of
			// them unset on dest.
			dest.typ = typ;
			dest.ind_kont = ind_kont;
			dest.sr_typ = sr_typ;
			dest.sr_pois = sr_pois;
			dest.sr_kod = sr_kod;
			dest.sr_lekar = sr_lekar;
			}
			catch (Exception ex) { ctx.AddException(ex); }
			return dest;
		}
        
        #endregion	
        
        #region Clone
                    
        /// <summary>
        /// Deep copy between two _aType objects; ctx tracks destinations and maps each source child
        /// to its destination object.
        /// </summary>
        public _aType CopyTo(_aType dest, MappingContext ctx) 
        { 
            // If dest has already been filled in this copy run, it is returned unchanged, which
            // stops endless recursion when the object graph loops back.
            if (!ctx.DestInstances.Add(dest)) return dest; // objekt již existuje
			
  			// Text fields are copied first, then each nested child is copied into the destination
  			// object that ctx returns for it.
  			CopyToAtomic(dest);            
                		
            // Unlike the list below, a null child here clears the matching field on dest.
            if (this.dat_od != null)
				dest.dat_od = this.dat_od.CopyTo(ctx.GetInstance(this.dat_od), ctx);
			else
				dest.dat_od = null;	             		
            if (this.dat_do != null)
				dest.dat_do = this.dat_do.CopyTo(ctx.GetInstance(this.dat_do), ctx);
			else
				dest.dat_do = null;	             		
            if (this.gps != null)
				dest.gps = this.gps.CopyTo(ctx.GetInstance(this.gps), ctx);
			else
				dest.gps = null;	             		
	        // A null or empty source list leaves dest's list as it was; Clone starts from a new
	        // _aType, whose list is already empty.
	        if (this.@as != null && @as.Any())
	            dest.@as = @as.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();
			   			
			// AfterCopy runs once both the text fields and the children are in place.
			ctx.AfterCopy(this, dest);
			
            return dest;
        }
        
        /// <summary>
        /// Each call uses a new MappingContext, so shared children are deduplicated only within
        /// that one clone.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new _aType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the text fields, as references; child objects and the list are not touched,
        /// so dest keeps its own children.
        /// </summary>
        public _aType CopyToAtomic(_aType dest)
        {                				
			dest.jmeno = jmeno;
			dest.adr = adr;
			dest.dop1 = dop1;
			dest.dop2 = dop2;
			dest.valrivia = valrivia;
			dest.mesto = mesto;
			dest.stat = stat;
			dest.vztah = vztah;
			dest.icl = icl;
			dest.typ = typ;
			dest.ind_kont = ind_kont;
			dest.sr_typ = sr_typ;
			dest.sr_pois = sr_pois;
			dest.sr_kod = sr_kod;
			dest.sr_lekar = sr_lekar;
			
			return dest;
		}
        #endregion Clone
        
        #region ToString
        
        /// <summary>
        /// Gives a compact one-line summary for display, not a format that can be parsed back.
        /// </summary>
        public override string ToString()
        {
			// Child objects become "" through string concatenation when null, and list items are
			// joined with ", " inside one entry.
			List<string> attrs = new List<string>()
			{
				 dat_od+""
				,dat_do+""
				,jmeno ?? ""
				,adr ?? ""
				,dop1 ?? ""
				,dop2 ?? ""
				,valrivia ?? ""
				,mesto ?? ""
				,stat ?? ""
				,gps+""
				,vztah ?? ""
				,icl ?? ""
			    ,this.@as == null ? "" : this.@as.Select(o => o+"").Join(", ")
				,typ ?? ""
				,ind_kont ?? ""
				,sr_typ ?? ""
				,sr_pois ?? ""
				,sr_kod ?? ""
				,sr_lekar ?? ""
			};
			// Empty values are dropped, so with only jmeno "X" and typ "1" set the result is "X,
			// 1", and an empty record gives "".
			return attrs.Where(o => o != "").Join(", ");
        }
        #endregion        
    
        #region ToNode
        /// <summary>
        /// Builds a display tree with attributes first and elements after them. ctx records objects
        /// already turned into nodes, so a shared or looping object is expanded only once.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
			// A new context per top-level call means objects are deduplicated only within one tree
			// build.
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
		
            // Callers inside a tree pass a node already named for the field; only a top-level call
            // gets the type name.
            if (_n == null) _n = new Node() { Name = "_aType"};
			
			// For an object already visited, its existing children are copied into _n instead of
			// being rebuilt.
			if (ctx.TryGetNode(this, out Node n))
				{
					_n.AddChildrenFromTypeNode(n);
					return _n;
				}
			// The object is registered before its children are built, so a child that leads back
			// here hits the early return above.
			ctx.AddNode(this, _n);
				
			
			// Required fields are always added, even when null, with Value "" and MinOccurs 1;
			// optional fields appear only when set.
			_n.Add(new Node() { Name = "typ", Label = "typ", Value = typ ?? "", ValueObj = typ, MinOccurs = 1, MaxOccurs = 1}); 
			if (this.ind_kont != null)
			_n.Add(new Node() { Name = "ind_kont", Label = "ind_kont", Value = ind_kont ?? "", ValueObj = ind_kont, MinOccurs = 0, MaxOccurs = 1}); 
			if (this.sr_typ != null)
			_n.Add(new Node() { Name = "sr_typ", Label = "sr_typ", Value = sr_typ ?? "", ValueObj = sr_typ, MinOccurs = 0, MaxOccurs = 1}); 
			if (this.sr_pois != null)
			_n.Add(new Node() { Name = "sr_pois", Label = "sr_pois", Value = sr_pois ?? "", ValueObj = sr_pois, MinOccurs = 0, MaxOccurs = 1}); 
			if (this.sr_kod != null)
			_n.Add(new Node() { Name = "sr_kod", Label = "sr_kod", Value = sr_kod ?? "", ValueObj = sr_kod, MinOccurs = 0, MaxOccurs = 1}); 
			if (this.sr_lekar != null)
			_n.Add(new Node() { Name = "sr_lekar", Label = "sr_lekar", Value = sr_lekar ?? "", ValueObj = sr_lekar, MinOccurs = 0, MaxOccurs = 1}); 
			if (this.dat_od != null)
			_n.Add(this.dat_od.ToNode(new Node() { Name = "dat_od", Label = "dat_od", ValueObj = this.dat_od, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (this.dat_do != null)
			_n.Add(this.dat_do.ToNode(new Node() { Name = "dat_do", Label = "dat_do", ValueObj = this.dat_do, MinOccurs = 0, MaxOccurs = 1}, ctx));
			// jmeno is required like typ, so it is always shown too, even when null.
			_n.Add(new Node() { Name = "jmeno", Label = "jmeno", Value = jmeno ?? "", ValueObj = jmeno, MinOccurs = 1, MaxOccurs = 1}); 
			if (this.adr != null)
			_n.Add(new Node() { Name = "adr", Label = "adr", Value = adr ?? "", ValueObj = adr, MinOccurs = 0, MaxOccurs = 1}); 
			if (this.dop1 != null)
			_n.Add(new Node() { Name = "dop1", Label = "dop1", Value = dop1 ?? "", ValueObj = dop1, MinOccurs = 0, MaxOccurs = 1}); 
			if (this.dop2 != null)
			_n.Add(new Node() { Name = "dop2", Label = "dop2", Value = dop2 ?? "", ValueObj = dop2, MinOccurs = 0, MaxOccurs = 1}); 
			if (this.valrivia != null)
			_n.Add(new Node() { Name = "valrivia", Label = "valrivia", Value = valrivia ?? "", ValueObj = valrivia, MinOccurs = 0, MaxOccurs = 1}); 
			if (this.mesto != null)
			_n.Add(new Node() { Name = "mesto", Label = "mesto", Value = mesto ?? "", ValueObj = mesto, MinOccurs = 0, MaxOccurs = 1}); 
			if (this.stat != null)
			_n.Add(new Node() { Name = "stat", Label = "stat", Value = stat ?? "", ValueObj = stat, MinOccurs = 0, MaxOccurs = 1}); 
			if (this.gps != null)
			_n.Add(this.gps.ToNode(new Node() { Name = "gps", Label = "gps", ValueObj = this.gps, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (this.vztah != null)
			_n.Add(new Node() { Name = "vztah", Label = "vztah", Value = vztah ?? "", ValueObj = vztah, MinOccurs = 0, MaxOccurs = 1}); 
			if (this.icl != null)
			_n.Add(new Node() { Name = "icl", Label = "icl", Value = icl ?? "", ValueObj = icl, MinOccurs = 0, MaxOccurs = 1}); 
			// A null list adds nothing, and each item becomes its own sibling node named "as".
			if (this.@as != null)
			{
				int _occ = 0;
				// Items that are not ITree are skipped, and _occ counts only the items that are
				// added, starting at 0.
				foreach (var i in this.@as.OfType<ITree>())
					_n.Add(i.ToNode(new Node() { Name = "as", Label = "as", ValueObj = i, Index = _occ++, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
			}
			
            // ValueObj is set last, replacing any value the caller placed on a passed-in node.
            _n.ValueObj = this;
            return _n;
        }
        #endregion	
        
    }        
}
