/*
 * Binds one XML element type to an object with five string attributes, a required priloha child
 * and a list of int_pril children. Serialize writes the attributes and then the children in schema
 * order, and the static Deserialize reads them back through XmlReaderEx. While parsing, problems
 * are recorded on the reader rather than thrown, and the Stream overload throws them all together
 * at the end. Validate walks the children and then the attributes, building a path string and
 * adding SchemaViolation entries to a ValidationContext. Property setters raise change
 * notifications and set __Parent on children, while CopyTo, Clone and ToNode copy the object or
 * turn it into a Node tree.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Text;
using System.Security.Cryptography;
using __tempuri_org_ds032002=global::Dasta4.http___tempuri_org_ds032002;






namespace Dasta4.http___tempuri_org_ds032002
{
	[global::obvaRel.Util.Field(NodeUri="http://tempuri.org/ds032002:_lcType", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
	public partial class _lcType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
	{


		/// <summary>
		/// Creates the empty int_pril list and, through InitDefaults, a new priloha. Both go
		/// through their setters, so each child gets __Parent set to this and the list gets its
		/// ListChanged hook.
		/// </summary>
		public _lcType() {
			this.int_pril = new BindingList<int_pril>();
			InitDefaults();
		}

		/// <summary>
		/// With true, only priloha is created and int_pril stays null. With false, both stay null,
		/// so ValidatePriloha would report priloha as Required.
		/// </summary>
		public _lcType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}

		/// <summary>
		/// Replaces priloha through its setter, so the new child gets __Parent and a change
		/// notification is raised.
		/// </summary>
		public virtual void InitDefaults()
		{
			this.priloha = new priloha();
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Exceptions from subscribers are caught and traced, so a failing handler cannot abort the
		/// setter that raised the event; NotifyListener is called either way.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
		{
            try
            {
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

	
		
		/// <summary>
		/// Writes only the content, so the caller must already have opened the element. Attributes
		/// come first because an XmlWriter cannot add attributes after child content, and priloha
		/// comes before int_pril, the order Deserialize expects.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(this.typ_s_lc, "typ_s_lc", "");
			xw.WriteAttribute(this.vyznam, "vyznam", "");
			xw.WriteAttribute(this.verze_puv, "verze_puv", "");
			xw.WriteAttribute(this.verze_akt, "verze_akt", "");
			xw.WriteAttribute(this.ciselnik, "ciselnik", "");
			xw.WriteSerializableElement(this.priloha, "priloha", "http://tempuri.org/ds032002");
			if (this.int_pril != null) foreach (__tempuri_org_ds032002.int_pril o in this.int_pril)
					xw.WriteSerializableElement(o, "int_pril", "http://tempuri.org/ds032002");
		}
		
		/// <summary>
		/// Wraps Serialize in an element named _lcType in the type's namespace, for use when the
		/// object is the root.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_lcType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}


		public static __tempuri_org_ds032002._lcType Deserialize(XmlReaderEx xr)
		{
            {
                // Keys are the namespace, a colon and the local name, and unqualified attributes
                // have an empty namespace: typ_s_lc is checked as ":typ_s_lc". Namespace
                // declarations and xsi attributes are skipped, and any other attribute is reported
                // but parsing goes on.
                HashSet<string> known = new HashSet<string>() { ":typ_s_lc", ":vyznam", ":verze_puv", ":verze_akt", ":ciselnik" };
                if (xr.MoveToFirstAttribute())
                    do
                    {
                        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                      xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !known.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                            xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2842 });
                    } while (xr.MoveToNextAttribute());
            }
		    // The parameterless constructor is used, so a default priloha and an empty int_pril
		    // list exist even when the XML has neither.
		    __tempuri_org_ds032002._lcType o = new  __tempuri_org_ds032002._lcType();
			// Each read runs inside xr.Try with its schema line, so a failed read is recorded
			// against that line instead of stopping the parse. An absent attribute stays null and
			// is later reported by Validate as Required.
			if (xr.MoveToAttribute("typ_s_lc","")) xr.Try(() => o.typ_s_lc = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2848);
			if (xr.MoveToAttribute("vyznam","")) xr.Try(() => o.vyznam = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2858);
			if (xr.MoveToAttribute("verze_puv","")) xr.Try(() => o.verze_puv = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2859);
			if (xr.MoveToAttribute("verze_akt","")) xr.Try(() => o.verze_akt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2860);
			if (xr.MoveToAttribute("ciselnik","")) xr.Try(() => o.ciselnik = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2861);
			// Returns the reader from the attribute nodes to the element itself, so IsEmptyElement
			// and Depth describe the element.
			xr.MoveToElement();

			if (!xr.IsEmptyElement)
			{
				// d is the element's own depth. The recovery loop below reads until the reader is
				// back at this depth, which is this element's end tag.
				int d = xr.Depth;
				xr.ObjectParsingStart(o);
  

                // Moves from the start tag to the first child node.
                xr.Read();
                // priloha is taken only when the current node is that element. Otherwise the
                // default priloha from the constructor is kept.
                if (__tempuri_org_ds032002.priloha.CanDeserialize(xr, "priloha", "http://tempuri.org/ds032002"))
					o.priloha = __tempuri_org_ds032002.priloha.Deserialize(xr);
                
                // Items are gathered into a new list and assigned once, so the setter sets
                // __Parent on all of them and hooks the final list. Each nested Deserialize moves
                // the reader past its item, so the loop stops at the first node that is not an
                // int_pril element.
                BindingList<__tempuri_org_ds032002.int_pril> tmp600 = new BindingList<__tempuri_org_ds032002.int_pril>();
				while (__tempuri_org_ds032002.int_pril.CanDeserialize(xr, "int_pril", "http://tempuri.org/ds032002"))
				{
                    tmp600.Add(__tempuri_org_ds032002.int_pril.Deserialize(xr));
				}
                o.int_pril = tmp600;

				// After the known children the reader should be on this element's end tag. For
				// example, an extra <x/> after the last int_pril records one
				// UnexpectedNodeException, then everything up to the closing tag is skipped.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2842 });
					while (xr.Read() && xr.Depth != d) ;
				}
			} else xr.ObjectParsingStart(o);
			// Consumes the end tag, or the empty element, so the caller's reader is left on the
			// next sibling before ObjectParsingEnd is called.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Errors from the parse, any exception thrown, and content left after the root are all
		/// gathered on the reader. ThrowExceptionsIfAny then reports them together, and the object
		/// is returned only when none were recorded.
		/// </summary>
		public static __tempuri_org_ds032002._lcType Deserialize(Stream sr, string path = null)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create(sr,null,path))
            {  
                __tempuri_org_ds032002._lcType o = null;
			    try
			    {
                    o = Deserialize(xr);
    				// Content after the root element, such as a second root, counts as an error
    				// even when the root itself parsed.
    				if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
			    } catch (Exception e)
                {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
		}

        public static __tempuri_org_ds032002._lcType Deserialize(String s)
        {
            // The string is encoded as UTF-8 before being parsed as a stream.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static __tempuri_org_ds032002._lcType DeserializeFromFile(String path)
        {
            using (FileStream fs = File.OpenRead(path))
            {
                return Deserialize(fs);
			}
        }

		/// <summary>
		/// Only the file read is asynchronous. The whole file is buffered in memory, rewound to
		/// position 0, and then parsed synchronously.
		/// </summary>
		public static async Task<__tempuri_org_ds032002._lcType> DeserializeFromFileAsync(String path)
		{
            using (MemoryStream sm = new MemoryStream())
            {
                using (FileStream fs = File.OpenRead(path))
                {
                    await fs.CopyToAsync(sm);
                    sm.Position = 0;
                    return Deserialize(sm);
                }
            }
		}


		/// <summary>
		/// Parent types call this to ask whether the current node is an element with this name and
		/// namespace before calling Deserialize.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}



        // methods for validation

        
        public virtual void Validate(ValidationContext ctx,
            String path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // A derived type calling this base method passes calledFromDerived so the before and
            // after hooks run only once.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                // Anonymous elements get their position from a counter kept per element name, and
                // the count is shown one-based: a count of 2 gives "lc[3]". A null count adds no
                // bracket.
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}lc");
                path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}lc" + (index == null ? "" : "[" + (index + 1) + "]");

            }

            // ELEM priloha: priloha :1 ..1


            ValidatePriloha(ctx, path);

            // ELEM int_pril: int_pril :0 ..*


            ValidateInt_pril(ctx, path);
            // Attribute checks come after the children, and each adds its own violation, so every
            // missing or invalid attribute is reported in one pass.
            ValidateTyp_s_lc(ctx, path);
            ValidateVyznam(ctx, path);
            ValidateVerze_puv(ctx, path);
            ValidateVerze_akt(ctx, path);
            ValidateCiselnik(ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous); // validation AFTER full validation
        }

        #region validation of elements
        // elem priloha: priloha :1 ..1

        public void ValidatePriloha(ValidationContext ctx, String path = null)
        {
            // The child is validated with anonymous false, so it uses the path built here rather
            // than its own counter. When path is null, the Required violation path begins with
            // "/".
            if (this.priloha != null)
            {
                this.priloha.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}priloha", false, false, 0);
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "/" + "Q{http://tempuri.org/ds032002}priloha", @"Required") { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1506 });

        }

        // elem int_pril: int_pril :0 ..*

        public void ValidateInt_pril(ValidationContext ctx, String path = null)
        {
            // A null or empty list adds no violation, matching the 0..* occurrence.
            if (this.int_pril != null && this.int_pril.Count() > 0)
            {
                int index = 0;
                foreach (IValidatable o in this.int_pril)
                {

                    // The path uses a one-based bracket while the index argument stays zero-based:
                    // the second item gets "int_pril[2]" and index 1.
                    o.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}int_pril" + "[" + (index + 1) + "]", false, false, index);

                    ++index;
                }
            }
        }        
        #endregion validation of elements

        #region validation of attributes
        // attribute typ_s_lc : xs:string

        public void ValidateTyp_s_lc(ValidationContext ctx, String path = null)
        { 
            // enumeration
            if (typ_s_lc != null)
            {
				// The check is exact and case-sensitive, so "b" gives an Enumeration violation. A
				// null value is reported as Required instead.
				string[] enums = new string[] { "B", "N", "O", "A" };
                if (!enums.Contains(typ_s_lc ?? ""))
                    ctx.AddViolation(new SchemaViolation(path + "[@typ_s_lc]", @"Enumeration", "new []{\"B\", \"N\", \"O\", \"A\"}", typ_s_lc, typ_s_lc)
                        { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2848 });
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@typ_s_lc]", @"Required")
                    { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2848 });

        }

        // attribute vyznam : xs:string

        public void ValidateVyznam(ValidationContext ctx, String path = null)
        {
            // Only presence is checked, so any string, including an empty one, passes.
            if (vyznam != null)
            {
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@vyznam]", @"Required")
                    { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2858 });

        }

        // attribute verze_puv : xs:string

        public void ValidateVerze_puv(ValidationContext ctx, String path = null)
        {
            // As with vyznam, only null is reported.
            if (verze_puv != null)
            {
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@verze_puv]", @"Required")
                    { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2859 });

        }

        // attribute verze_akt : xs:string

        public void ValidateVerze_akt(ValidationContext ctx, String path = null)
        {
            // Presence only; the value's content is not checked.
            if (verze_akt != null)
            {
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@verze_akt]", @"Required")
                    { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2860 });

        }

        // attribute ciselnik : xs:string

        public void ValidateCiselnik(ValidationContext ctx, String path = null)
        {
            // Presence only; a null value gives a Required violation.
            if (ciselnik != null)
            {
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@ciselnik]", @"Required")
                    { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2861 });

        }
        #endregion validation of attributes
        #region element priloha: __tempuri_org_ds032002.priloha :1 ..1 
        

        /*** PROPERTY priloha */
        
		/// Label of FormField "priloha"
        [global::obvaRel.Util.Field(Label = "priloha", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_lcType:priloha", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public priloha priloha
        {
            get 
            {
                return _priloha;
            }
            set 
            {
                // Comparison is by reference: assigning the same instance again neither changes
                // anything nor notifies.
                if (value == _priloha)
                    return;
                
                // A new non-null child gets __Parent set to this. The previous child's __Parent is
                // left as it was.
                _priloha = value;
				if (value != null)
					value.__Parent = this;
				
				NotifyPropertyChanged("priloha");
            }
        }

        protected priloha _priloha;
        #endregion priloha
        #region element int_pril: __tempuri_org_ds032002.int_pril :0 ..*
        

        /*** PROPERTY int_pril */
        
		/// Label of FormField "int_pril"
        [global::obvaRel.Util.Field(Label = "int_pril", Optional = true, NodeUri = "http://tempuri.org/ds032002:_lcType:int_pril", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public BindingList<int_pril> int_pril
        {
            get 
            {
                return _int_pril;
            }
            set 
            {
                // Comparison is by reference, so assigning the same list object again does
                // nothing.
                if (value == _int_pril)
                    return;
                
                _int_pril = value;
				if (value != null) {					
					// Items already in the new list get __Parent first, and the handler then
					// covers items added later.
					foreach (var o in value) o.__Parent = this;
					this.int_pril.ListChanged += delegate (object sender, ListChangedEventArgs e) {
						// Only ItemAdded sets __Parent, and null items are skipped. Every list
						// change, including removals, still notifies the listener.
						if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
                        {
                            value[e.NewIndex].__Parent = this;
                        }
                        this.NotifyListener(new PropertyChangedEventArgs("int_pril"));
					};
				}
				
				NotifyPropertyChanged("int_pril");
            }
        }

        protected BindingList<int_pril> _int_pril;
        #endregion int_pril
        #region attribute typ_s_lc : xs:string
        

        /*** PROPERTY typ_s_lc */
        
        [global::obvaRel.Util.Field(Label = "typ_s_lc", Enumeration = new string[] { "B", "N", "O", "A" }, Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_lcType:typ_s_lc", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string typ_s_lc
        {
            get 
            {
                return _typ_s_lc;
            }
            set 
            {
                // String != compares values, so assigning an equal string raises no notification.
                if (value != _typ_s_lc)
                {                             
	                _typ_s_lc = value;
					NotifyPropertyChanged("typ_s_lc"); 
                }
            }
        }

        protected string _typ_s_lc;
        #endregion typ_s_lc
        #region attribute vyznam : xs:string
        

        /*** PROPERTY vyznam */
        
        [global::obvaRel.Util.Field(Label = "vyznam", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_lcType:vyznam", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string vyznam
        {
            get 
            {
                return _vyznam;
            }
            set 
            {
                if (value != _vyznam)
                {                             
	                _vyznam = value;
					NotifyPropertyChanged("vyznam"); 
                }
            }
        }

        protected string _vyznam;
        #endregion vyznam
        #region attribute verze_puv : xs:string
        

        /*** PROPERTY verze_puv */
        
        [global::obvaRel.Util.Field(Label = "verze_puv", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_lcType:verze_puv", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string verze_puv
        {
            get 
            {
                return _verze_puv;
            }
            set 
            {
                if (value != _verze_puv)
                {                             
	                _verze_puv = value;
					NotifyPropertyChanged("verze_puv"); 
                }
            }
        }

        protected string _verze_puv;
        #endregion verze_puv
        #region attribute verze_akt : xs:string
        

        /*** PROPERTY verze_akt */
        
        [global::obvaRel.Util.Field(Label = "verze_akt", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_lcType:verze_akt", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string verze_akt
        {
            get 
            {
                return _verze_akt;
            }
            set 
            {
                if (value != _verze_akt)
                {                             
	                _verze_akt = value;
					NotifyPropertyChanged("verze_akt"); 
                }
            }
        }

        protected string _verze_akt;
        #endregion verze_akt
        #region attribute ciselnik : xs:string
        

        /*** PROPERTY ciselnik */
        
        [global::obvaRel.Util.Field(Label = "ciselnik", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_lcType:ciselnik", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string ciselnik
        {
            get 
            {
                return _ciselnik;
            }
            set 
            {
                if (value != _ciselnik)
                {                             
	                _ciselnik = value;
					NotifyPropertyChanged("ciselnik"); 
                }
            }
        }

        protected string _ciselnik;
        #endregion ciselnik

        #region property __Parent
        /// <summary>
        /// Kept out of Entity Framework mapping and XmlSerializer. It is set only by the parent's
        /// setters, and CopyTo does not copy it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore]
		[global::obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_lcType:__Parent")]
        public object __Parent { get; set; }
        #endregion property __Parent
		

        #region extra
        public __tempuri_org_ds032002._lcType CopyTo(__tempuri_org_ds032002._lcType dest, MappingContext ctx)
        {
            // DestInstances records destinations already filled. A second visit returns at once,
            // which stops endless copying when objects refer to each other.
            if (!ctx.DestInstances.Add(dest))
                return dest; // prevent endless loop for recursive structs
            // Attributes are copied first; the children then follow, each into the instance that
            // ctx.GetInstance returns for its source.
            CopyToAtomic(dest);

            // element
            if (this.priloha != null)
                dest.priloha = this.priloha.CopyTo(ctx.GetInstance<global::Dasta4.http___tempuri_org_ds032002.priloha>(this.priloha), ctx);
            else
                dest.priloha = null;

            // repeatable element
            if (this.int_pril != null && this.int_pril.Any())
                dest.int_pril = this.int_pril.Select(o => o.CopyTo(ctx.GetInstance<global::Dasta4.http___tempuri_org_ds032002.int_pril>(o), ctx)).ToBindingList();
            // Lets the mapping context run its own steps once this object and its children are
            // copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public Object Clone()
        {
            // Uses a fresh MappingContext, so no instances are shared with earlier copies. The new
            // object's default priloha is replaced by the copied one.
            return CopyTo(new __tempuri_org_ds032002._lcType(), new MappingContext());
        }

        /// <summary>
        /// Copies just the five attribute strings. The assignments go through the setters, so dest
        /// raises notifications for changed values.
        /// </summary>
        public __tempuri_org_ds032002._lcType CopyToAtomic(__tempuri_org_ds032002._lcType dest)
        {
            // atomic values
            dest.typ_s_lc = typ_s_lc;
            dest.vyznam = vyznam;
            dest.verze_puv = verze_puv;
            dest.verze_akt = verze_akt;
            dest.ciselnik = ciselnik;
            return dest;
        }

		public override string ToString()
		{
            string[] specified;
		    // Null members become "" through + "". An empty or null int_pril list also becomes "".
		    specified = new string[]
        	{
				this.priloha + "", this.int_pril == null ? "" : this.int_pril.Select(o => o + "").Join(", "),
				typ_s_lc + "", vyznam + "", verze_puv + "", verze_akt + "", ciselnik + ""
			};
			// Empty parts are dropped and the rest joined with ", ". With typ_s_lc "B", vyznam
			// "x", the other attributes null, a priloha that prints as "" and an empty list, the
			// result is "B, x".
			return specified.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// ctx remembers the Node built for each object, so it must be shared across a whole walk.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
		    if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
		    if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "_lcType" };
		    Node typeNode;
            // An object already mapped in this walk has its children copied from the earlier node
            // instead of being walked again. This avoids repeated work and endless recursion on
            // shared or cyclic objects.
            if (ctx.TryGetNode(this, out typeNode)) {
		        _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
		    // The object is registered before its children are visited, so a child that leads back
		    // here hits the check above.
		    ctx.AddNode(this, _n);

            // atomic values
		    _n.Add(new Node() { Name = "typ_s_lc", Label = "typ_s_lc" , Value = typ_s_lc+""
               ,ValueObj = typ_s_lc , MinOccurs = 1, MaxOccurs = 1 } );
		    _n.Add(new Node() { Name = "vyznam", Label = "vyznam" , Value = vyznam+""
               ,ValueObj = vyznam , MinOccurs = 1, MaxOccurs = 1 } );
		    _n.Add(new Node() { Name = "verze_puv", Label = "verze_puv" , Value = verze_puv+""
               ,ValueObj = verze_puv , MinOccurs = 1, MaxOccurs = 1 } );
		    _n.Add(new Node() { Name = "verze_akt", Label = "verze_akt" , Value = verze_akt+""
               ,ValueObj = verze_akt , MinOccurs = 1, MaxOccurs = 1 } );
		    _n.Add(new Node() { Name = "ciselnik", Label = "ciselnik" , Value = ciselnik+""
               ,ValueObj = ciselnik , MinOccurs = 1, MaxOccurs = 1 } );

            /* nested elements */            
		    if (this.priloha != null) _n.Add(((ITree)this.priloha).ToNode(new Node() { Name = "priloha", Label="priloha"
               , ValueObj = this.priloha , MinOccurs = 1, MaxOccurs = 1 }, ctx));

		    // OfType skips null items, and i counts only the items actually added, so Index values
		    // run 0, 1, 2 without gaps.
		    if (this.int_pril != null) { int i = 0; foreach (ITree o in this.int_pril.OfType<ITree>())
                { _n.Add(o.ToNode(new Node() { Name = "int_pril", Label="int_pril"
                   , ValueObj = o , Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx)); i++; }}

		    // The finished node points back to this object as its value.
		    _n.ValueObj = this; 
		    return _n;
		}
        #endregion 
	}
}
