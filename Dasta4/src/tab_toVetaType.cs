/*
 * Holds one record of six attribute values (klic, n32, n55, poradi, plati_od, plati_do) and moves
 * it between XML, a validation context, change actions and a display tree. Deserialize reads the
 * attributes from an XmlReaderEx, and Serialize or SerializeAsElement writes them back. Validate
 * checks the schema length and required rules. GetActions compares two instances into update
 * actions, and ProcessDocumentAction applies one such action by its path. Every property setter
 * raises a change notification only when the value actually changes, so copying, deserializing and
 * applying actions all notify listeners.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;

using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4
{
	[FieldAttribute(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="tab_toVetaType")]
	[DataContract(Name="tab_toVetaType",Namespace="")]
	public class tab_toVetaType:INativeSerializable,IValidatable,IVersioned<tab_toVetaType
			>,IVersioned,IProcessActions,ITree,INotifyPropertyChanged, ICloneable
	{

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invoked by each property setter with the caller's name, e.g. "klic". A handler exception
        /// is caught and traced, so NotifyListener is still reached after a faulting subscriber.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]String propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch(Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Runs from the parameterless constructor and from the bool constructor when it is passed
        /// true; here it sets nothing.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
		public tab_toVetaType()
		{
			this.InitDefaults();
		}
		
		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
		
		#region Access Control
		
		/// <summary>
		/// Backing fields for the AccessControl and AccessControlPrev properties, which create them
		/// on first read.
		/// </summary>
		AccessControl _AccessControl;
		AccessControl _AccessControlPrev;

		#endregion
		
		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to get a blank baseline to diff
		/// against.
		/// </summary>
		public tab_toVetaType(bool initDefaults)
		{
			if (initDefaults)
				this.InitDefaults();
		}
		
        /// <summary>
        /// Writes attributes only, so the caller must already have opened the element;
        /// SerializeAsElement is the variant that opens and closes it.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, this.klic, "klic");
            XmlUtil.WriteAttribute(xw, this.n32, "n32");
            XmlUtil.WriteAttribute(xw, this.n55, "n55");
            XmlUtil.WriteAttribute(xw, this.poradi, "poradi");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_od), "plati_od");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_do), "plati_do");
        }
        
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("tab_toVetaType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on the element's start tag and leaves it past the element's end.
        /// Attribute and content problems are passed to xr.AddException, and parsing goes on.
        /// </summary>
        public static tab_toVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace plus ":" plus local name, so an unqualified klic attribute
                // becomes ":klic"; a klic attribute in any namespace does not match and is
                // reported.
                var attrs = new HashSet<string>(new List<string>() {":klic",":n32",":n55",":poradi",":plati_od",":plati_do", });
                do
                {
                    // Namespace declarations and xsi attributes are skipped so they are not
                    // reported as unexpected.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                        xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                        !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new UnexpectedAttributeException(xr){XsdLineNr = 1665,XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"});    						
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            
			var o = new tab_toVetaType();

			// Each known attribute is read inside xr.Try, which receives the schema location of
			// that attribute; a missing attribute leaves the property null.
			if (xr.MoveToAttribute("klic", ""))				
				xr.Try(() => o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1666);

			if (xr.MoveToAttribute("n32", ""))				
				xr.Try(() => o.n32 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1667);

			if (xr.MoveToAttribute("n55", ""))				
				xr.Try(() => o.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1668);

			if (xr.MoveToAttribute("poradi", ""))				
				xr.Try(() => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1669);

			if (xr.MoveToAttribute("plati_od", ""))				
				xr.Try(() => o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1670);

			if (xr.MoveToAttribute("plati_do", ""))				
				xr.Try(() => o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1671);

			// Returns from the attribute nodes to the element so that IsEmptyElement and Depth
			// refer to the element itself.
			xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {
                // This element allows no child content. If the first node after the start tag is
                // not the end tag, one exception is reported and reading skips forward until the
                // depth equals the start depth again, which is the matching end tag.
                var d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr){XsdLineNr = 1665,XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"});    						
                    while (xr.Read() && xr.Depth != d) ;
                }
            }
			else
				xr.ObjectParsingStart(o);

			// Steps past the end tag, or past the self-closing element, before ObjectParsingEnd is
			// called.
			xr.Read();
			
			xr.ObjectParsingEnd(o);
			
			return o;
		}
		
		/// <summary>
		/// Only inspects the current node and does not move the reader; it must be an element start
		/// with the given local name and namespace.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// When calledFromDerived is true, the OnBeforeValidate and ctx.Validate hooks are skipped
		/// and only the attribute checks run. Each attribute check reports to ctx and throws
		/// nothing itself.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			ValidateKlic(ctx, path);
			ValidateN32(ctx, path);
			ValidateN55(ctx, path);
			ValidatePoradi(ctx, path);
			ValidatePlati_od(ctx, path);
			ValidatePlati_do(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        	
		/// <summary>
		/// klic is the only required attribute. Null gives a Required violation; otherwise the
		/// length must be 1 to 2. For example, "" gives MinLength and "abc" (length 3) gives
		/// MaxLength.
		/// </summary>
		public void ValidateKlic(ValidationContext ctx, string path = null)
		{
			if (klic != null)
			{
				if (klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic){XsdLineNr = 1666,XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"});
				if (klic.Length > 2)
					ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "2", klic.Length, klic){XsdLineNr = 1666,XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"});
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null){XsdLineNr = 1666,XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"});
		}

        	
		/// <summary>
		/// Optional: null is accepted. When set, the length must be 1 to 32, so an empty string is
		/// reported.
		/// </summary>
		public void ValidateN32(ValidationContext ctx, string path = null)
		{
			if (n32 != null)
			{
				if (n32.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32){XsdLineNr = 1667,XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"});
				if (n32.Length > 32)
					ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32){XsdLineNr = 1667,XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"});
			}
		}

        	
		/// <summary>
		/// Optional: null is accepted. When set, the length must be 1 to 55.
		/// </summary>
		public void ValidateN55(ValidationContext ctx, string path = null)
		{
			if (n55 != null)
			{
				if (n55.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55){XsdLineNr = 1668,XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"});
				if (n55.Length > 55)
					ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55){XsdLineNr = 1668,XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"});
			}
		}

        	
		/// <summary>
		/// Optional: null is accepted. When set, the length must be 1 to 6. For example, "1234567"
		/// gives MaxLength with the actual length 7.
		/// </summary>
		public void ValidatePoradi(ValidationContext ctx, string path = null)
		{
			if (poradi != null)
			{
				if (poradi.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi){XsdLineNr = 1669,XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"});
				if (poradi.Length > 6)
					ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi){XsdLineNr = 1669,XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"});
			}
		}

        	
		public void ValidatePlati_od(ValidationContext ctx, string path = null)
		{
			if (plati_od != null)
			{
			}
		}

        	
		public void ValidatePlati_do(ValidationContext ctx, string path = null)
		{
			if (plati_do != null)
			{
			}
		}
		
		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
			get
			{
				// Created on first read and kept afterwards, so callers never receive null.
				return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}

		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			get
			{
				return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}

		/// <summary>
		/// Routes an action by exact match on its path, compared character by character. A null
		/// path is treated as "", and any unmatched path such as "n3" or "plati" changes nothing.
		/// Example: "plati_do" has length 8, starts with 'p', then "lati_", then 'd','o', so
		/// plati_do is set from DateValue.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
		    String relPath = action.Path ?? "";
		    if(relPath.Length==4 && relPath[0]=='k' && relPath[1]=='l' && relPath[2]=='i' && relPath[3]=='c')
		    {
		        // String attributes take StringValue from the action; the two date attributes take
		        // DateValue.
		        klic = action.Value._choice_0.StringValue;
		    }
		    else if(relPath.Length>=1 && relPath[0]=='n')
		    {
		        if(relPath.Length==3 && relPath[1]=='3' && relPath[2]=='2')
		        {
		            n32 = action.Value._choice_0.StringValue;
		        }
		        else if(relPath.Length==3 && relPath[1]=='5' && relPath[2]=='5')
		        {
		            n55 = action.Value._choice_0.StringValue;
		        }
		    }
		    else if(relPath.Length>=1 && relPath[0]=='p')
		    {
		        if(relPath.Length==6 && relPath[1]=='o' && relPath[2]=='r' && relPath[3]=='a' && relPath[4]=='d' && relPath[5]=='i')
		        {
		            poradi = action.Value._choice_0.StringValue;
		        }
		        else if(relPath.Length>=6 && relPath[1]=='l' && relPath[2]=='a' && relPath[3]=='t' && relPath[4]=='i' && relPath[5]=='_')
		        {
		            if(relPath.Length==8 && relPath[6]=='o' && relPath[7]=='d')
		            {
		                plati_od = action.Value._choice_0.DateValue;
		            }
		            else if(relPath.Length==8 && relPath[6]=='d' && relPath[7]=='o')
		            {
		                plati_do = action.Value._choice_0.DateValue;
		            }
		        }
		    }
		}
		
        /// <summary>
        /// Untyped entry point for the versioning interface; an argument of another type fails the
        /// cast.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (tab_toVetaType)newVersion);
        }
		
        /// <summary>
        /// Returns one update action for each attribute whose value differs, in declaration order.
        /// With old klic "A" and new klic "B" and nothing else changed, the list holds a single
        /// klic update.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, tab_toVetaType newVersion)
        {
            var actions= new List<DocumentAction>();
            
            var oldVersion = this;
            
            // A null newVersion means this instance is new. The result is a create action followed
            // by the diff from a blank instance (built without InitDefaults) to this one, so every
            // non-null attribute appears as an update.
            if (newVersion == null)
            {
                oldVersion = new tab_toVetaType(false);
                newVersion = this;
                
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                
                return actions;
            }
            
            if (oldVersion.klic != newVersion.klic)
            	actions.AddUpdate("klic", oldVersion.klic, newVersion.klic);
            if (oldVersion.n32 != newVersion.n32)
            	actions.AddUpdate("n32", oldVersion.n32, newVersion.n32);
            if (oldVersion.n55 != newVersion.n55)
            	actions.AddUpdate("n55", oldVersion.n55, newVersion.n55);
            if (oldVersion.poradi != newVersion.poradi)
            	actions.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);
            if (oldVersion.plati_od != newVersion.plati_od)
            	actions.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
            if (oldVersion.plati_do != newVersion.plati_do)
            	actions.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);
            
            return actions;
            }
		/// <Label>klic</Label>
		/// <Description/>
		/// <MinLength>1</MinLength>
		/// <MaxLength>2</MaxLength>
		/// <Required>True</Required>
		/// <Optional>False</Optional>
		[Field(Label="klic",MinLength=1,MaxLength=2,Required=true,Optional=false,NodeUri="tab_toVetaType:klic",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="klic")]
		[MaxLength(2)]
		[DataMember(Name="klic")]
		public string klic
		{
			get
			{
				return _klic;
			}
			set
			{
			    // Assigns and notifies only on change, so setting the same string twice raises one
			    // notification; the other properties follow the same pattern.
			    if (value != _klic)
			    {
				    _klic = value;
				    NotifyPropertyChanged();
				}
			}
		}

		protected string _klic;
		/// <Label>n32</Label>
		/// <Description/>
		/// <MinLength>1</MinLength>
		/// <MaxLength>32</MaxLength>
		/// <Required>False</Required>
		/// <Optional>True</Optional>
		[Field(Label="n32",MinLength=1,MaxLength=32,Optional=true,NodeUri="tab_toVetaType:n32",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="n32")]
		[MaxLength(32)]
		[DataMember(Name="n32")]
		public string n32
		{
			get
			{
				return _n32;
			}
			set
			{
			    if (value != _n32)
			    {
				    _n32 = value;
				    NotifyPropertyChanged();
				}
			}
		}

		protected string _n32;
		/// <Label>n55</Label>
		/// <Description/>
		/// <MinLength>1</MinLength>
		/// <MaxLength>55</MaxLength>
		/// <Required>False</Required>
		/// <Optional>True</Optional>
		[XmlAttribute(AttributeName="n55")]
		[MaxLength(55)]
		[Field(Label="n55",MinLength=1,MaxLength=55,Optional=true,NodeUri="tab_toVetaType:n55",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="n55")]
		public string n55
		{
			get
			{
				return _n55;
			}
			set
			{
			    if (value != _n55)
			    {
				    _n55 = value;
				    NotifyPropertyChanged();
				}
			}
		}

		protected string _n55;
		/// <Label>poradi</Label>
		/// <Description/>
		/// <MinLength>1</MinLength>
		/// <MaxLength>6</MaxLength>
		/// <Required>False</Required>
		/// <Optional>True</Optional>
		[Field(Label="poradi",MinLength=1,MaxLength=6,Optional=true,NodeUri="tab_toVetaType:poradi",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(6)]
		[XmlAttribute(AttributeName="poradi")]
		[DataMember(Name="poradi")]
		public string poradi
		{
			get
			{
				return _poradi;
			}
			set
			{
			    if (value != _poradi)
			    {
				    _poradi = value;
				    NotifyPropertyChanged();
				}
			}
		}

		protected string _poradi;
		[Field(Label="plati_od",Optional=true,NodeUri="tab_toVetaType:plati_od",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="plati_od")]
		public Date? plati_od
		{
			get
			{
				return _plati_od;
			}
			set
			{
			    if (value != _plati_od)
			    {
				    _plati_od = value;
				    NotifyPropertyChanged();
				}
			}
		}

		protected Date? _plati_od;
		[Field(Label="plati_do",Optional=true,NodeUri="tab_toVetaType:plati_do",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="plati_do")]
		public Date? plati_do
		{
			get
			{
				return _plati_do;
			}
			set
			{
			    if (value != _plati_do)
			    {
				    _plati_do = value;
				    NotifyPropertyChanged();
				}
			}
		}

		protected Date? _plati_do;
		/// <summary>
		/// specifying the content of former attributes is not supported by the runtime serializer
		/// this is a dummy property to suppress serialization
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		[XmlElement(ElementName="__Parent")]
		[Field(Required=true,Optional=false,NodeUri="tab_toVetaType:__Parent")]
		[DataMember(Name="__Parent")]
		public object __Parent { get; set; }
        
        /// <summary>
        /// If DestInstances.Add reports dest as already present, dest is returned untouched, which
        /// stops a second copy into the same instance within one context.
        /// </summary>
        public tab_toVetaType CopyTo(tab_toVetaType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest)) return dest;
            
            // Copies the values through the setters, so dest raises notifications for each value
            // that differs.
            CopyToAtomic(dest);
            ctx.AfterCopy(this,dest);
            return dest;
        }
        
        /// <summary>
        /// The new instance runs InitDefaults first; the copied values then overwrite those
        /// attributes.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new tab_toVetaType(), new MappingContext());
        }
        
        public tab_toVetaType CopyToAtomic(tab_toVetaType dest)
        {
            dest.klic = this.klic;
            dest.n32 = this.n32;
            dest.n55 = this.n55;
            dest.poradi = this.poradi;
            dest.plati_od = this.plati_od;
            dest.plati_do = this.plati_do;
            return dest;
        }
        
        /// <summary>
        /// Joins the non-empty values with ", ". Null strings become "", and a null nullable Date
        /// gives "" from ToString, so both are dropped. Example: klic "A", n32 null, poradi "3", no
        /// dates gives "A, 3".
        /// </summary>
        public override String ToString()
        {
             return LinqUtil.Join(new[] 
             {
                (this.klic??""), 
                (this.n32??""), 
                (this.n55??""), 
                (this.poradi??""), 
                (this.plati_od.ToString()), 
                (this.plati_do.ToString())
              }.Where(o=>o != ""), ", ");
        }        
        
        /// <summary>
        /// Builds or fills a display node. When ctx is null, a new MappingContextBase is used, so
        /// repeated instances are only detected within one call.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) 
        { 
            if (ctx == null)
                ctx = new MappingContextBase();

            Node n = _n ?? new Node { Name = "tab_toVetaType" };

            Node nTyped;
            // An instance already mapped in this context is not expanded again; its children are
            // copied from the existing node, which also prevents endless recursion on shared
            // references.
            if (ctx.TryGetNode(this, out nTyped))
            {
                n.AddChildrenFromTypeNode(nTyped);
                return n;
            }

            // The node is registered before its children are added, so a later lookup for this
            // instance finds it.
            ctx.AddNode(this, n);
            {

                // klic is always added, even when null (Value becomes ""), matching its MinOccurs
                // of 1; the optional attributes are added only when set.
                n.Add(new Node { Name = "klic", Label = "klic", Value = (this.klic??""), ValueObj = this.klic, MinOccurs = 1, MaxOccurs = 1 });
                if (this.n32 != null) n.Add(new Node { Name = "n32", Label = "n32", Value = (this.n32??""), ValueObj = this.n32, MinOccurs = 0, MaxOccurs = 1 });
                if (this.n55 != null) n.Add(new Node { Name = "n55", Label = "n55", Value = (this.n55??""), ValueObj = this.n55, MinOccurs = 0, MaxOccurs = 1 });
                if (this.poradi != null) n.Add(new Node { Name = "poradi", Label = "poradi", Value = (this.poradi??""), ValueObj = this.poradi, MinOccurs = 0, MaxOccurs = 1 });
                if (this.plati_od != null) n.Add(new Node { Name = "plati_od", Label = "plati_od", Value = (this.plati_od.ToString()), ValueObj = this.plati_od, MinOccurs = 0, MaxOccurs = 1 });
                if (this.plati_do != null) n.Add(new Node { Name = "plati_do", Label = "plati_do", Value = (this.plati_do.ToString()), ValueObj = this.plati_do, MinOccurs = 0, MaxOccurs = 1 });

                
                
                n.ValueObj = this;
            }
            
            return n;
        }
    }
}
