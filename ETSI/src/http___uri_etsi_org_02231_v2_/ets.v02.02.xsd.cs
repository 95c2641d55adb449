/*
 * Maps two XML schema types in the uri.etsi.org/02231/v2# namespace to bindable C# objects: a list
 * of language-tagged names, and the single tagged string each entry holds. Each class reads itself
 * from an XmlReaderEx, writes itself to an XmlWriter, checks required content against a
 * ValidationContext, and converts itself into a Node tree. InternationalNamesType drives its
 * entries: it parses, writes, validates and maps each MultiLangNormStringType in turn, and it sets
 * itself as each entry's __Parent. Property setters raise change events only when the value
 * actually changes, and both classes also report every change to TreeExtensions listeners.
 */
namespace ETSI.http___uri_etsi_org_02231_v2_
{
	using System.ComponentModel;
	using System.Linq;
	using System.Xml;
	using System.Xml.Serialization;
	using System;
	using System.Diagnostics;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using Node=obvaRel.Xsd.Node;
	using System.Runtime.CompilerServices;
	using System.ComponentModel.DataAnnotations.Schema;

    #region InternationalNamesType

    /// <summary>
	/// A URI shortened to: http://uri.etsi.org/02231/v2#:InternationalNamesType<br/>
	/// From the file: <code>ts_119612v020201_201601xsd.xsd</code>
	/// </summary>
	[Field(NodeUri = "http://uri.etsi.org/02231/v2#:InternationalNamesType", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]	
	public class InternationalNamesType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
	{
    #region PropertyChanged
		private event PropertyChangedEventHandler _PropertyChanged;
		public event PropertyChangedEventHandler PropertyChanged
		{
		    add
            {
                _PropertyChanged += value;
            }

			remove
            {
                _PropertyChanged -= value;
            }
		}		

		/// <summary> Invokes PropertyChanged event.</summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			// A subscriber that throws is only traced, so a failing handler cannot stop the
			// TreeExtensions listener below from being notified.
			try
			{
				if (_PropertyChanged != null) _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch(Exception ex) { Trace.WriteLine(ex.ToString()); }
			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}
		
    #endregion

    #region Properties

		/// <summary>
		/// Label: Name<br/>
		/// Min. occurrences: 1 - Max. occurrences: 2147483647
		/// </summary>
		protected BindingList<MultiLangNormStringType> _Name;

        #endregion

    #region Constructors

		/// <summary> Constructs a new InternationalNamesType instance.</summary>
		public InternationalNamesType()
		{
            // The list is assigned through the property setter so that parent links and change
            // forwarding are attached from the start.
            Name = new BindingList<MultiLangNormStringType>();
            InitDefaults();
        }
		
		/// <summary> Constructs a new InternationalNamesType instance.</summary>
		public InternationalNamesType(bool initDefaults)
		{
			// Name stays null here. Serialize and ToNode skip a null list, and ValidateName
			// reports it as a missing required element.
			if (initDefaults) InitDefaults();
		}

        /// <summary> Initializes (with their default values) the fields of this class.</summary>
        public virtual void InitDefaults()
        {
        }
        #endregion

    #region Serialize

		public virtual void Serialize(XmlWriter xw)
		{
            // Entries are written in list order, each as a Name element in the ETSI namespace.
            // Zero entries produce an empty body.
            if (Name != null) foreach (var o in Name) { XmlUtil.WriteSerializableElement(xw, o, "Name", "http://uri.etsi.org/02231/v2#"); }
		}

		public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement(@"InternationalNamesType", @"http://uri.etsi.org/02231/v2#");
            Serialize(xw); 
            xw.WriteEndElement();
        }		
		
    #endregion
    #region Deserialization

		public static InternationalNamesType Deserialize(XmlReaderEx xr)
		{
			var o = new InternationalNamesType();
            // An empty element such as <X/> has no content or end tag, so only the start/end
            // notifications and the final Read apply.
            if (!xr.IsEmptyElement)
            {
                // The start depth lets the skip loop below find this element's own end tag after
                // any unrecognised children.
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
		        xr.Read();
		        var v_Name = new BindingList<MultiLangNormStringType>();
                    // Reads consecutive Name elements and stops at the first node that is not one.
                    // For example, with <Name>A</Name><Name>B</Name><Other/>, the list gets A and
                    // B, and the loop stops at Other.
                    while (MultiLangNormStringType.CanDeserialize(xr, "Name", "http://uri.etsi.org/02231/v2#")) { v_Name.Add(MultiLangNormStringType.Deserialize(xr)); }
                o.Name = v_Name;
                    // Any remaining children, such as Other in that example, are skipped without
                    // error until the reader is back at the start depth, which is this element's
                    // end tag.
                    if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != depth) { }
            }
            else xr.ObjectParsingStart(o);

			// Moves past the end tag, or past the empty element, so the caller's reader sits on
			// the next sibling.
			xr.Read();
            xr.ObjectParsingEnd(o);
			return o;
		}

	    public static InternationalNamesType Deserialize(System.IO.Stream sr, string path = null)
	    {
		    using (var xr = XmlReaderEx.Create(sr, null, path))
		    {
                InternationalNamesType o = null;
                // Parse errors and leftover content are collected on the reader rather than thrown
                // at once. ThrowExceptionsIfAny then raises them together, so a result is returned
                // only when none were recorded.
                try
                {
                    o = Deserialize(xr);
                    // Content left after the root element counts as an error, not something to
                    // ignore.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch(Exception e) { xr.AddException(e); }
                xr.ThrowExceptionsIfAny();
                return o;
            }
	    }

	    public static InternationalNamesType Deserialize(string s)
        {
            // The text is always encoded as UTF-8 bytes, so any encoding named by the text's own
            // XML declaration is dropped and the reader takes its UTF-8 default.
            var text = System.Text.RegularExpressions.Regex.Replace(s, @"^(\uFEFF?<\?xml[^>]*?)\s+encoding\s*=\s*(""[^""]*""|'[^']*')", "$1");
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(text)));
        }

	    public static InternationalNamesType DeserializeFromFile(string path)
        {
            using (var fs = System.IO.File.OpenRead(path))
            {
                return Deserialize(fs, null);
            }
        }

        public async static System.Threading.Tasks.Task<InternationalNamesType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                using (var fs = System.IO.File.OpenRead(path))
                {
                    // The whole file is read into memory asynchronously, and then the synchronous
                    // parser runs on that in-memory copy.
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return Deserialize(ms, null);
                }
            }
        }
        
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
		    // Matches only a start element with this exact local name and namespace. Text,
		    // whitespace or end tags return false, which ends the Name loop in Deserialize.
		    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
    #endregion
    #region Validation

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
		    // The before-hook and ctx.Validate run only for the outermost call, so a derived
		    // type's Validate does not trigger them twice.
		    if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
		    if (anonymous)
		    {
		        index = ctx.GetCountOfElementAndIncrement(@"Q{http://uri.etsi.org/02231/v2#}SchemeOperatorName"); path = (path == null ? "" : path + "/") + @"Q{http://uri.etsi.org/02231/v2#}SchemeOperatorName" + (index == null ? "" : "["+(index+1)+"]");
		    }

			ValidateName(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

	
		public void ValidateName(ValidationContext ctx, string path = null)
		{
            // At least one Name is required. A null list and an empty list both produce the same
            // Required violation.
            if (Name != null && Name.Count() > 0)
            {
                var i = 0;
                foreach (var r in Name)
                {
                    // Entries get 1-based positions in their paths, for example
                    // ".../Q{...}Name[3]" for i = 2. They are passed as non-anonymous, so their
                    // own Validate does not rename the path.
                    r.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://uri.etsi.org/02231/v2#}Name[" + (i + 1) + "]", false, false, i); ++i;
                }
            }
            else ctx.AddViolation(new SchemaViolation(path + @"/Q{http://uri.etsi.org/02231/v2#}Name", "Required") { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 21 });
        }
	
    #endregion

    #region Properties

		/// <summary>
		/// Label: Name<br/>
		/// Min. occurrences: 1 - Max. occurrences: 2147483647
		/// </summary>
		[Field(Label = @"Name", MinOccurs = 1, MaxOccurs = 2147483647, Optional = false, NodeUri = @"http://uri.etsi.org/02231/v2#:InternationalNamesType:Name", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
		public BindingList<MultiLangNormStringType> Name
		{
			get { return _Name; }
			set
			{
				// Assigning the same list instance again does nothing. No handler is added a
				// second time and no event is raised.
				if (value != _Name)
				{
					_Name = value;
                    if (value != null)
					{
                        // Entries already in the list get this object as parent. Entries added
                        // later get it through the ListChanged handler.
                        foreach (var o in value) { o.__Parent = this; }
                        Name.ListChanged += (object sender, ListChangedEventArgs e) =>
                        {
                            // Only ItemAdded sets a parent. Every kind of list change, including
                            // removals and edits, is still forwarded to the tree listener as a
                            // change of Name.
                            if (e.ListChangedType == ListChangedType.ItemAdded && Name[e.NewIndex] != null) { Name[e.NewIndex].__Parent = this; }
                            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("Name"));
                        };
                    }
                    NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Label: __Parent<br/>
		/// Min. occurrences: 0 - Max. occurrences: 0
		/// </summary>
		private object _f_Parent;
		[NotMapped, XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = @"http://uri.etsi.org/02231/v2#:InternationalNamesType:__Parent")]
		public object __Parent
		{
			get { return _f_Parent; }
			set { _f_Parent = value; }
		}

	    #endregion
		
    #region ToString

		public override string ToString()
		{
			// Joins the text of every entry with ", ". For example, entries ("en", "Acme") and
			// ("fr", "Acmé") give "en, Acme, fr, Acmé". A null list gives "".
			return LinqUtil.Join(new string[] { Name == null ? "" : LinqUtil.Join(Name.Select(o => "" + o), ", ") }.Where(o => o != ""), ", ");
		}

    #endregion
    #region ToNode

		/// <summary>Creates Node instance holding this instance.</summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
	        if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "InternationalNamesType" };
            Node tn;
            // The context remembers which Node already stands for each object. If this object was
            // mapped before, its children are copied from that node instead of walking the object
            // again.
            if (ctx.TryGetNode(this, out tn))
            {
                _n.AddChildrenFromTypeNode(tn);
                return _n;
            }
            // Registered before the children are visited, so a later visit to this same object
            // takes the copy branch above.
            ctx.AddNode(this, _n);
            if (Name != null)
            {
                var i = 0;
                // Entries that are not ITree, such as null entries, are skipped, and the index
                // counts only the entries that are added.
                foreach (var x in Name.OfType<ITree>())
                {
                    _n.Add(x.ToNode(new Node { Name = "Name", Label = "Name", ValueObj = x, Index = i, MinOccurs = 1, MaxOccurs = Int32.MaxValue }, ctx)); ++i;
                }
            }
            _n.ValueObj = this;
			return _n;
		}
	    #endregion
    }
    #endregion InternationalNamesType
	
    #region MultiLangNormStringType

    /// <summary>
	/// A URI shortened to: http://uri.etsi.org/02231/v2#:MultiLangNormStringType<br/>
	/// From the file: <code>ts_119612v020201_201601xsd.xsd</code>
	/// </summary>
	[Field(NodeUri = "http://uri.etsi.org/02231/v2#:MultiLangNormStringType", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]	
	public class MultiLangNormStringType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
	{
    #region PropertyChanged
		private event PropertyChangedEventHandler _PropertyChanged;
		public event PropertyChangedEventHandler PropertyChanged
		{
		    add
            {
                _PropertyChanged += value;
            }

			remove
            {
                _PropertyChanged -= value;
            }
		}		

		/// <summary> Invokes PropertyChanged event.</summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				if (_PropertyChanged != null) _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch(Exception ex) { Trace.WriteLine(ex.ToString()); }
			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}
		
    #endregion

    #region Properties

		/// <summary>
		/// Label: xml:lang<br/>
		/// Min. occurrences: 1 - Max. occurrences: 1<br/>
		/// Description: In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .<br/>
		/// </summary>
		protected string _lang;

		/// <summary>
		/// Label: Value<br/>
		/// Min. occurrences: 1 - Max. occurrences: 1
		/// </summary>
		protected string _Value;

        #endregion

    #region Constructors

		/// <summary> Constructs a new MultiLangNormStringType instance.</summary>
		public MultiLangNormStringType()
		{
            // Unlike InternationalNamesType, this class has no list to create, so both
            // constructors differ only in whether InitDefaults runs.
            InitDefaults();
        }
		
		/// <summary> Constructs a new MultiLangNormStringType instance.</summary>
		public MultiLangNormStringType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}

        /// <summary> Initializes (with their default values) the fields of this class.</summary>
        public virtual void InitDefaults()
        {
        }
        #endregion

    #region Serialize

		public virtual string SerializeToString()
		{
			// Returns only the text content. The language attribute is not part of the string
			// form.
			return Value;
		}

		public virtual void Serialize(XmlWriter xw)
		{
			// The xml:lang attribute must be written before the text, because an XmlWriter accepts
			// attributes only before any content of the element.
			XmlUtil.WriteAttribute(xw, lang, "lang", @"http://www.w3.org/XML/1998/namespace");
			
			XmlUtil.WriteValue(xw, Value);
		}

		public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement(@"MultiLangNormStringType", @"http://uri.etsi.org/02231/v2#");
            Serialize(xw); 
            xw.WriteEndElement();
        }		
		
    #endregion
    #region Deserialization
		public static MultiLangNormStringType DeserializeFromString(string val, MultiLangNormStringType o = null, IExceptionTracker xr = null, object src = null)
		{
			// When an existing object is passed in, only its Value is replaced and its lang is
			// kept.
			if (o == null) o = new MultiLangNormStringType();
			
			o.Value = val;
			return o;
		}

		public static MultiLangNormStringType Deserialize(XmlReaderEx xr)
		{
			var o = new MultiLangNormStringType();
			
            // The attribute is read inside xr.Try, so a failure is recorded on the reader with the
            // schema file and line, and parsing continues with lang left null.
            if (xr.MoveToAttribute("lang", @"http://www.w3.org/XML/1998/namespace")) xr.Try(() => o.lang = xr.ReadContentAsString(), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\xml.xsd", 88);
            // Returns the reader from the attribute to the element, which the IsEmptyElement check
            // and the depth capture below require.
            xr.MoveToElement();
			if (!xr.IsEmptyElement)
            {
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
		        xr.Read();
		        // Reads the text content of the element. For <Name xml:lang="en">Acme</Name>,
		        // Value becomes "Acme" and the reader stops at the end tag.
		        o.Value = xr.ReadContentAsString();
                // If child elements follow the text, they are skipped up to this element's end
                // tag.
                if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != depth) { }
            }
            else xr.ObjectParsingStart(o);

			xr.Read();
            xr.ObjectParsingEnd(o);
			return o;
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
		    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
    #endregion
    #region Validation

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
		    if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
		
			ValidateLang(ctx, path);
			Validate_Value(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

	
		public void ValidateLang(ValidationContext ctx, string path = null)
		{
			// A missing lang is reported at the element path plus "[@lang]", for example
			// "R/Q{...}Name[1][@lang]".
			if (lang == null) ctx.AddViolation(new SchemaViolation(path + @"[@lang]", "Required") { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\xml.xsd", XsdLineNr = 88 });
        }
	
		public void Validate_Value(ValidationContext ctx, string path = null)
		{
			// An empty element never sets Value, so it is reported here as Required.
			if (Value == null) ctx.AddViolation(new SchemaViolation(path, "Required") { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 24 });
        }
	
    #endregion

    #region Properties

		/// <summary>
		/// Label: xml:lang<br/>
		/// Min. occurrences: 1 - Max. occurrences: 1<br/>
		/// Description: In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .<br/>
		/// </summary>
		[Field(Description = @"In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .", Label = @"xml:lang", Required = true, Optional = false, NodeUri = @"http://uri.etsi.org/02231/v2#:MultiLangNormStringType:lang", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\xml.xsd")]
		public string lang
		{
			get { return _lang; }
			set
			{
				// The event is raised only when the new value differs by string equality. Setting
				// the same text again is silent.
				if (value != _lang)
				{
					_lang = value;
                    NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Label: Value<br/>
		/// Min. occurrences: 1 - Max. occurrences: 1
		/// </summary>
		[Field(Required = true, Optional = false, NodeUri = @"http://uri.etsi.org/02231/v2#:MultiLangNormStringType:Value")]
		public string Value
		{
			get { return _Value; }
			set
			{
				if (value != _Value)
				{
					_Value = value;
                    NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Label: __Parent<br/>
		/// Min. occurrences: 0 - Max. occurrences: 0
		/// </summary>
		private object _f_Parent;
		[NotMapped, XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = @"http://uri.etsi.org/02231/v2#:MultiLangNormStringType:__Parent")]
		public object __Parent
		{
			get { return _f_Parent; }
			set { _f_Parent = value; }
		}

	    #endregion
		
    #region ToString

		public override string ToString()
		{
			// Skips null and empty parts. For example, lang "en" and Value "Acme" give "en, Acme",
			// and lang null with Value "Acme" gives "Acme".
			return LinqUtil.Join(new string[] { lang ?? "", Value ?? "" }.Where(o => o != ""), ", ");
		}

    #endregion
    #region ToNode

		/// <summary>Creates Node instance holding this instance.</summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
	        if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "MultiLangNormStringType" };
            Node tn;
            // Same reuse rule as in InternationalNamesType: an object that is already mapped gets
            // its children copied from its earlier node.
            if (ctx.TryGetNode(this, out tn))
            {
                _n.AddChildrenFromTypeNode(tn);
                return _n;
            }
            ctx.AddNode(this, _n);
		    // Value holds "" for display when lang is null, while ValueObj keeps the actual null,
		    // so the two can be told apart.
		    _n.Add(new Node { Name = "lang", Label = "xml:lang", Description = "In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .", Value = lang ?? "", ValueObj = lang, MinOccurs = 1, MaxOccurs = 1 });
		    _n.Add(new Node { Name = "Value", Label = "Value", Value = Value ?? "", ValueObj = Value, MinOccurs = 1, MaxOccurs = 1 });
            _n.ValueObj = this;
			return _n;
		}
	    #endregion
    }
    #endregion MultiLangNormStringType
	
}
