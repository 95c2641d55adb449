/*
 * Models one attachment entry as four attribute strings plus a text Value, and moves it between
 * XML, schema validation, change actions, other object models and a display tree. Deserialize
 * reads the attributes and then the text from an XmlReaderEx, recording problems on the reader
 * instead of throwing, and Serialize writes the same fields back in the same order. Validate
 * checks each field against its length or enumeration limits and records violations in the
 * context. GetActions and ProcessDocumentAction are a pair: the first diffs two instances into
 * per-field updates keyed by field name, the second applies one such update by that same name.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type
{
	using System;
	using System.Linq;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.Runtime.CompilerServices;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Diagnostics;
    using obvaRel.Xsd;
    using obvaRel.Util;

    [DataContract(Name="int_prilType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_type")]
    [Field(Label="*int_pril - interní příloha Příloha v přípojném externím souboru. Vlastní element obsahuje textový popis obsahu přílohy.",Description="",NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:int_prilType",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd")]
	public class int_prilType : INativeSerializable, IValidatable, IVersioned<int_prilType>,IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Attached to every schema violation and parse exception raised here, together with a
		/// schema line reference, so reports can point back to the rule that failed.
		/// </summary>
		internal const string XsdFilePath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd";

		public int_prilType() { InitDefaults(); }
		/// <summary>
		/// Passing false skips InitDefaults; GetActions relies on this to build a blank baseline to
		/// diff against.
		/// </summary>
		public int_prilType(bool initDefaults) { if (initDefaults) InitDefaults(); }
		public virtual void InitDefaults()
		{
		}
		#region Notify Property
		#pragma warning disable 0169
		/// <summary>
		/// The attribute targets the compiler-generated backing field, so subscribed handlers are
		/// not carried along when the object is serialized.
		/// </summary>
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;
		#pragma warning restore 0169

		/// <summary>
		/// Handler exceptions are caught and only traced, so a faulty subscriber cannot abort a
		/// property set; NotifyListener still runs afterwards in every case.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion

		#region INativeSerializable
        public virtual string SerializeToString()
        {
            return Value;
        }
        public virtual void Serialize(XmlWriter xw)
        {
			// Attributes must be written before WriteValue, because writing text content closes
			// the start tag and no attribute can follow it.
			xw.WriteAttribute(nazev, "nazev");
			xw.WriteAttribute(jm_soub, "jm_soub");
			xw.WriteAttribute(encode, "encode");
			xw.WriteAttribute(typ, "typ");
			xw.WriteValue(Value);
        }
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("int_prilType", "urn:cz-mzcr:ns:dasta:ds4:ds_type");
            Serialize(xw);
            xw.WriteEndElement();
        }
        public static int_prilType DeserializeFromString(string val,
            int_prilType o = null, IExceptionTracker xr = null, object src = null)
        {
            if (o == null) o = new int_prilType();
			o.Value = val;
            return o;
        }
        public static int_prilType Deserialize(XmlReaderEx xr)
        {
			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace plus ':' plus local name; unqualified attributes have an
				// empty namespace, so "nazev" becomes ":nazev".
				var knownAttributes = new HashSet<string>() { ":nazev", ":jm_soub", ":encode", ":typ" };
				do
				{
					// Namespace declarations and XML Schema instance attributes are let through;
					// any other unknown attribute is recorded but does not stop parsing.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = XsdFilePath, XsdLineNr = 1177 });
				} while (xr.MoveToNextAttribute());
			}
        	var o = new int_prilType();
			// Each attribute is read inside xr.Try so a bad value is reported against its schema
			// rule while the remaining attributes are still read.
			if (xr.MoveToAttribute("nazev", "")) xr.Try(() => o.nazev = xr.ReadContentAsString(), XsdFilePath, 1180);
			if (xr.MoveToAttribute("jm_soub", "")) xr.Try(() => o.jm_soub = xr.ReadContentAsString(), XsdFilePath, 1181);
			if (xr.MoveToAttribute("encode", "")) xr.Try(() => o.encode = xr.ReadContentAsString(), XsdFilePath, 1182);
			if (xr.MoveToAttribute("typ", "")) xr.Try(() => o.typ = xr.ReadContentAsString(), XsdFilePath, 1190);
			// Returns from the attribute list to the element so IsEmptyElement and Depth describe
			// the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Remembered so that, after unexpected content, the skip loop stops when it
				// reaches this element's own end tag again.
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Reads text up to the first non-text node; for <x nazev="a">abc</x> Value becomes
				// "abc" and the reader sits on </x>. An empty pair <x></x> gives "", while a
				// self-closing <x/> takes the other branch and leaves Value null, which
				// Validate_Value then reports as Required.
				o.Value = xr.ReadContentAsString();
				// A child element inside the text means the content is not plain text; it is
				// reported and everything up to the end tag is skipped.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = XsdFilePath, XsdLineNr = 1177 });
					// read through to the end of the current element
					while (xr.Read() && xr.Depth != depth) {}
				}
			}
			else
			{
				xr.ObjectParsingStart(o);
			}
            // Moves past the end tag, or past the self-closing element, so the caller's reader is
            // positioned on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Only an element start matches; an end tag with the same name and namespace returns
            // false.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion

		#region IValidable
        /// <summary>
        /// With calledFromDerived set, both context hooks are skipped so a derived type's Validate
        /// can run them once around its own checks. Field checks run in a fixed order, and
        /// violations are appended rather than thrown.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
			ValidateNazev(ctx, path);
			ValidateJm_soub(ctx, path);
			ValidateEncode(ctx, path);
			ValidateTyp(ctx, path);
			Validate_Value(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
		/// <summary>
		/// Required, 1 to 100 characters; null gives a Required violation, and a 101-character
		/// value gives a MaxLength violation.
		/// </summary>
		public void ValidateNazev(ValidationContext ctx, string path = null)
		{
            if (nazev != null){
                if (nazev.Length < 1)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path +@"[@nazev]","MinLength","1",nazev.Length,nazev) { XsdPath=XsdFilePath, XsdLineNr=1180});
                if (nazev.Length > 100)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path +@"[@nazev]","MaxLength","100",nazev.Length,nazev) { XsdPath=XsdFilePath, XsdLineNr=1180});
			}
			else
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path +@"[@nazev]","Required") { XsdPath=XsdFilePath, XsdLineNr=1180});
		}
		/// <summary>
		/// Optional: null is accepted with no violation, otherwise the length must be 1 to 50.
		/// </summary>
		public void ValidateJm_soub(ValidationContext ctx, string path = null)
		{
            if (jm_soub != null){
                if (jm_soub.Length < 1)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path +@"[@jm_soub]","MinLength","1",jm_soub.Length,jm_soub) { XsdPath=XsdFilePath, XsdLineNr=1181});
                if (jm_soub.Length > 50)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path +@"[@jm_soub]","MaxLength","50",jm_soub.Length,jm_soub) { XsdPath=XsdFilePath, XsdLineNr=1181});
			}
		}
		/// <summary>
		/// Required and case-sensitive: only the exact strings "NONE" or "Base64" pass, so "base64"
		/// gives an Enumeration violation.
		/// </summary>
		public void ValidateEncode(ValidationContext ctx, string path = null)
		{
            if (encode != null){
				string[] enumValues = new []{"NONE", "Base64"};
				if (!enumValues.Contains(encode ?? ""))
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path +@"[@encode]","Enumeration", "new []{\"NONE\", \"Base64\"}",encode,encode) { XsdPath=XsdFilePath, XsdLineNr=1182});
			}
			else
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path +@"[@encode]","Required") { XsdPath=XsdFilePath, XsdLineNr=1182});
		}
		/// <summary>
		/// Optional: null passes; otherwise the length must be 1 to 64.
		/// </summary>
		public void ValidateTyp(ValidationContext ctx, string path = null)
		{
            if (typ != null){
                if (typ.Length < 1)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path +@"[@typ]","MinLength","1",typ.Length,typ) { XsdPath=XsdFilePath, XsdLineNr=1190});
                if (typ.Length > 64)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path +@"[@typ]","MaxLength","64",typ.Length,typ) { XsdPath=XsdFilePath, XsdLineNr=1190});
			}
		}
		/// <summary>
		/// Only presence is checked; any text, including the empty string, passes.
		/// </summary>
		public void Validate_Value(ValidationContext ctx, string path = null)
		{
            if (Value != null){
			}
			else
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path,"Required") { XsdPath=XsdFilePath, XsdLineNr=1177});
		}
        #endregion

        #region doc props
        [NotMapped][XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
        [NotMapped][XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl = _AccessControl ?? new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl(); } }
		obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [NotMapped][XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev = _AccessControlPrev ?? new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl(); } }
		obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        #endregion

        #region Process Actions
        /// <summary>
        /// Paths are matched exactly and case-sensitively against the field names; a null path is
        /// treated as empty, and any unmatched path is ignored without error. For example "typ" has
        /// length 3 and sets typ from the action's string value.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
			var path = action.Path ?? "";
			if (path.Length == 5 && path[0] == 'n' && path[1] == 'a' && path[2] == 'z' && path[3] == 'e' && path[4] == 'v')
			{
				nazev = action.Value._choice_0.StringValue;
			}
			else if (path.Length == 7 && path[0] == 'j' && path[1] == 'm' && path[2] == '_' && path[3] == 's' && path[4] == 'o' && path[5] == 'u' && path[6] == 'b')
			{
				jm_soub = action.Value._choice_0.StringValue;
			}
			else if (path.Length == 6 && path[0] == 'e' && path[1] == 'n' && path[2] == 'c' && path[3] == 'o' && path[4] == 'd' && path[5] == 'e')
			{
				encode = action.Value._choice_0.StringValue;
			}
			else if (path.Length == 3 && path[0] == 't' && path[1] == 'y' && path[2] == 'p')
			{
				typ = action.Value._choice_0.StringValue;
			}
			else if (path.Length == 5 && path[0] == 'V' && path[1] == 'a' && path[2] == 'l' && path[3] == 'u' && path[4] == 'e')
			{
				Value = action.Value._choice_0.StringValue;
			}
        }
        /// <summary>
        /// Untyped entry point; the cast throws if newVersion is some other non-null type.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (int_prilType)newVersion); }
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, int_prilType newVersion)
        {
            var res = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var old = this;
            // A null newVersion means this instance is being created: a create action comes first,
            // followed by updates diffed against a blank instance, so each non-null field appears
            // as an update from null.
            if (newVersion == null)
            {
                old = new int_prilType(false);
				newVersion = this;
                res.AddCreateAction(this);
                res.AddRange(old.GetActions(ctx, newVersion));
                return res;
            }
            // String != compares by value, so only fields whose text actually differs produce an
            // update; old "a" and new "b" give one update ("nazev", "a", "b").
            if (old.nazev != newVersion.nazev) res.AddUpdate("nazev", old.nazev, newVersion.nazev);
            if (old.jm_soub != newVersion.jm_soub) res.AddUpdate("jm_soub", old.jm_soub, newVersion.jm_soub);
            if (old.encode != newVersion.encode) res.AddUpdate("encode", old.encode, newVersion.encode);
            if (old.typ != newVersion.typ) res.AddUpdate("typ", old.typ, newVersion.typ);
            if (old.Value != newVersion.Value) res.AddUpdate("Value", old.Value, newVersion.Value);
            return res;
        }
        #endregion
		protected string _nazev;
		[Field(Label="název přílohy" ,MinLength=1,MaxLength=100	,Description="",Required=true,Optional=false,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:int_prilType:nazev",XsdFile=XsdFilePath)]
		[XmlAttribute(AttributeName="nazev")]
		[MaxLength(100)]
		[DataMember(Name="nazev")]
		public string nazev { get { return _nazev; } set { if (value != _nazev){ _nazev = value; NotifyPropertyChanged(); } } }
		protected string _jm_soub;
		[MaxLength(50)]
		[XmlAttribute(AttributeName="jm_soub")]
		[Field(Label="původní jméno souboru s přílohou (bez cesty)" ,MinLength=1,MaxLength=50	,Description="",Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:int_prilType:jm_soub",XsdFile=XsdFilePath)]
		[DataMember(Name="jm_soub")]
		public string jm_soub { get { return _jm_soub; } set { if (value != _jm_soub){ _jm_soub = value; NotifyPropertyChanged(); } } }
		protected string _encode;
		[DataMember(Name="encode")]
		[Field(Label="typ použitého kódování"	,Enumeration=new string[]{"NONE","Base64" }	,Description="",Required=true,Optional=false,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:int_prilType:encode",XsdFile=XsdFilePath)]
		[XmlAttribute(AttributeName="encode")]
		public string encode { get { return _encode; } set { if (value != _encode){ _encode = value; NotifyPropertyChanged(); } } }
		protected string _typ;
		[DataMember(Name="typ")]
		[Field(Label="typ přílohy" ,MinLength=1,MaxLength=64	,Description="",Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:int_prilType:typ",XsdFile=XsdFilePath)]
		[XmlAttribute(AttributeName="typ")]
		[MaxLength(64)]
		public string typ { get { return _typ; } set { if (value != _typ){ _typ = value; NotifyPropertyChanged(); } } }
		protected string _Value;
		[XmlElement(ElementName="Value")]
		[Field(Required=true,Optional=false,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:int_prilType:Value")]
		[DataMember(Name="Value")]
		public string Value { get { return _Value; } set { if (value != _Value){ _Value = value; NotifyPropertyChanged(); } } }
		[Field(Required=true,Optional=false,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:int_prilType:__Parent")]
		[NotMapped]
		[DataMember(Name="__Parent")]
		[XmlElement(ElementName="__Parent")]
		[XmlIgnore]
		public object __Parent { get; set; }
        
		#region Copier
        public Dasta4.http___tempuri_org_ds032002.int_pril CopyTo(Dasta4.http___tempuri_org_ds032002.int_pril dest, MappingContext ctx)
        {
            CopyTo((Dasta4.http___tempuri_org_ds032002._int_prilType)dest, ctx);
	        return dest;
        }
        /// <summary>
        /// jm_soub is not assigned on this path, and any exception from the destination setters is
        /// recorded in ctx instead of being propagated.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._int_prilType CopyTo(Dasta4.http___tempuri_org_ds032002._int_prilType dest, MappingContext ctx)
        {
            try {
			    dest.nazev = nazev;
			    dest.encode = encode;
			    dest.typ = typ;
			    dest.Value = Value;
            }
            catch(Exception ex) {
	            ctx.AddException(ex);
            }
            return dest;
        }
		public int_prilType CopyTo(int_prilType dest, MappingContext ctx)
		{
            // If dest was already registered in this context the copy is skipped and dest is
            // returned as it is, which stops repeated or cyclic copies into the same target.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
		}
		/// <summary>
		/// Uses a fresh context, so the copy always runs; the result shares the immutable strings,
		/// and __Parent, Block and the access-control objects are not copied.
		/// </summary>
		public object Clone() { return CopyTo(new int_prilType(), new MappingContext()); }
		public int_prilType CopyToAtomic(int_prilType dest)
		{
				dest.nazev = nazev;
				dest.jm_soub = jm_soub;
				dest.encode = encode;
				dest.typ = typ;
				dest.Value = Value;
            return dest;
		}
		#endregion
        public override string ToString()
        {
            // Null fields become "" and are then filtered out, so nazev "a", encode "NONE" and
            // Value "x" give "a, NONE, x".
            var attrs = new []{ nazev ?? "", jm_soub ?? "", encode ?? "", typ ?? "", Value ?? "" };
            return attrs.Where(o => o != "").Join(", ");
        }
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            ctx = ctx ?? new MappingContextBase();
            _n = _n ?? new Node() { Name = "int_prilType" };
            Node old;
            // An instance already mapped in this context reuses the children of its earlier node
            // instead of being expanded again.
            if (ctx.TryGetNode(this, out old))
            {
                _n.AddChildrenFromTypeNode(old);
                return _n;
            }
            // Registered before the children are added, so any later lookup of this instance in
            // the same context finds the node.
            ctx.AddNode(this, _n);
            // Required fields are always added, shown as "" when null; optional ones such as
            // jm_soub and typ are added only when set.
            _n.Add(new Node() { Name = "nazev", Label = "název přílohy", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBLI.htm", Value = nazev ?? "", ValueObj = nazev, MinOccurs = 1, MaxOccurs = 1 });
			if (jm_soub != null) _n.Add(new Node() { Name = "jm_soub", Label = "původní jméno souboru s přílohou (bez cesty)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBLI.htm", Value = jm_soub ?? "", ValueObj = jm_soub, MinOccurs = 0, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "encode", Label = "typ použitého kódování", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBLI.htm", Value = encode ?? "", ValueObj = encode, MinOccurs = 1, MaxOccurs = 1 });
			if (typ != null) _n.Add(new Node() { Name = "typ", Label = "typ přílohy", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBLI.htm", Value = typ ?? "", ValueObj = typ, MinOccurs = 0, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "Value", Label = "Value", Value = Value ?? "", ValueObj = Value, MinOccurs = 1, MaxOccurs = 1 });
            _n.ValueObj = this;
            return _n;
        }
	}
}
