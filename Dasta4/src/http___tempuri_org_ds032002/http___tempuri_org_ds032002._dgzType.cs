/*
 * Holds one _dgzType record: five child elements (diag, dat_du, dat_up, spec_dg, autor) and three
 * string attributes (typ_dg, ind_oprav_sd, dat_vb), and each property change raises
 * PropertyChanged. XML enters through the Deserialize overloads, which all end in the XmlReaderEx
 * overload, and leaves through Serialize. ToNode and the two CopyTo mappings offer other ways out.
 * Validate checks the in-memory state against the rules written into the per-field Validate
 * methods. Child objects assigned through the properties get __Parent set to this record. Parsing
 * and copying pass the problems they find to the reader or the mapping context.
 */
using System.Linq;

namespace Dasta4.http___tempuri_org_ds032002
{
	#region (_dgzType)
	
	[obvaRel.Util.Field(NodeUri = "http://tempuri.org/ds032002:_dgzType", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class 
		_dgzType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
	{
		/// <summary>
		/// Backing delegate for PropertyChanged; the event accessors swap it only through
		/// Interlocked.CompareExchange.
		/// </summary>
		private System.ComponentModel.PropertyChangedEventHandler __PropertyChanged;
		protected Dasta4.http___tempuri_org_ds032002.diag _diag;
		protected Dasta4.http___tempuri_org_ds032002.dat_du _dat_du;
		protected Dasta4.http___tempuri_org_ds032002.dat_up _dat_up;
		protected string _spec_dg;
		protected Dasta4.http___tempuri_org_ds032002.autor _autor;
		protected string _typ_dg;
		protected string _ind_oprav_sd;
		protected string _dat_vb;
		/// <summary>
		/// Owner of this record as set by whoever assigns it through __Parent; nothing in this
		/// class reads it.
		/// </summary>
		private object _parent;
		
		public 
			_dgzType()
		{
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false skips InitDefaults, so diag stays null until it is assigned.
		/// </summary>
		public 
			_dgzType(bool initDefaults)
		{
			if(initDefaults) InitDefaults();
		}
		
		/// <summary>
		/// Creates an empty diag so that a new record has its one required child element. Because
		/// Deserialize builds its result through the parameterless constructor, o.diag is non-null
		/// even when the XML has no diag element.
		/// </summary>
		public virtual void 
			InitDefaults()
		{
			@diag = new Dasta4.http___tempuri_org_ds032002.diag();
		}
		
		public 
			event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			// Lock-free subscribe: it combines the handler with a snapshot of the field and
			// retries if another thread replaced the field between the read and the exchange, so
			// no concurrent add or remove is lost.
			add
			{
				System.ComponentModel.PropertyChangedEventHandler handler, comparedHandler;
				do
				{
					comparedHandler = __PropertyChanged;
					handler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(comparedHandler, value);
				} while (System.Threading.Interlocked.CompareExchange(ref __PropertyChanged, handler, comparedHandler) != comparedHandler);				
			}
			// Same retry loop as add, but it removes the handler; removing a handler that was
			// never added leaves the list unchanged.
			remove
			{
				System.ComponentModel.PropertyChangedEventHandler handler, comparedHandler;
				do
				{
					comparedHandler = __PropertyChanged;
					handler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(comparedHandler, value);
				} while (System.Threading.Interlocked.CompareExchange(ref __PropertyChanged, handler, comparedHandler) != comparedHandler);	
			}
		}
		
		/// <summary>
		/// An exception from a subscriber is traced and swallowed, so NotifyListener still runs.
		/// Subscribers after the failing one in the multicast list are not called for that change.
		/// </summary>
		protected void 
			NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try
			{
				if(__PropertyChanged != null)__PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}catch(System.Exception exc)
			{
				System.Diagnostics.Trace.WriteLine(exc.ToString());
			}
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Writes only the attributes and children, not the enclosing element, so the caller must
		/// already have opened an element. Attributes go first because an XmlWriter cannot add
		/// attributes after child content. The element order matches the order that Deserialize
		/// expects.
		/// </summary>
		public virtual void 
			Serialize(System.Xml.XmlWriter xw)
		{
			obvaRel.Util.XmlUtil.WriteAttribute(xw, typ_dg, "typ_dg");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, ind_oprav_sd, "ind_oprav_sd");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, dat_vb, "dat_vb");
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.diag, "diag", "http://tempuri.org/ds032002");
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_du, "dat_du", "http://tempuri.org/ds032002");
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_up, "dat_up", "http://tempuri.org/ds032002");
			obvaRel.Util.XmlUtil.WriteElement(xw, spec_dg, "spec_dg", "http://tempuri.org/ds032002");
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.autor, "autor", "http://tempuri.org/ds032002");
		}
		
		/// <summary>
		/// Wraps Serialize in a _dgzType start and end tag in the schema namespace.
		/// </summary>
		public virtual void 
			SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("_dgzType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Reader must be positioned on the record's start element; on return it has moved past the
		/// matching end tag. Child elements are accepted only in the fixed order diag, dat_du,
		/// dat_up, spec_dg, autor, and each of them may be absent.
		/// </summary>
		public static Dasta4.http___tempuri_org_ds032002._dgzType 
			Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			Dasta4.http___tempuri_org_ds032002._dgzType o;
			
			if(xr.MoveToFirstAttribute())
			{
				// Keys are namespace + ":" + local name. Unqualified attributes have an empty
				// NamespaceURI, so typ_dg becomes ":typ_dg".
				var expectedAttributes = new System.Collections.Generic.HashSet<string >{":typ_dg", ":ind_oprav_sd", ":dat_vb"};
				
				do{
					// Namespace declarations and xsi attributes are passed over. Any other
					// attribute outside the set goes to the reader's AddException rather than
					// being thrown here, and parsing goes on.
					if(
						xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
						xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
						!expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)
					)
					{
						xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1055});
					}
				}while(xr.MoveToNextAttribute());
			}
			
			o = new Dasta4.http___tempuri_org_ds032002._dgzType();
			
			if(xr.MoveToAttribute("typ_dg", ""))
			{
				xr.Try(()=>o.@typ_dg = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1064);
			}
			
			if(xr.MoveToAttribute("ind_oprav_sd", ""))
			{
				xr.Try(()=>o.@ind_oprav_sd = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1072);
			}
			
			if(xr.MoveToAttribute("dat_vb", ""))
			{
				xr.Try(()=>o.@dat_vb = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1083);
			}
			
			// Returns the reader from the attributes to the element node so that IsEmptyElement
			// and Read act on the element.
			xr.MoveToElement();
			
			if(!xr.IsEmptyElement)
			{
				var initialDepth = xr.Depth;
				// Depth of the start tag is saved so that the recovery loop below can skip forward
				// to this element's end tag.
				xr.ObjectParsingStart(o);
				xr.Read();
				
				if(Dasta4.http___tempuri_org_ds032002.diag.CanDeserialize(xr, "diag", "http://tempuri.org/ds032002"))
				{
					o.@diag = Dasta4.http___tempuri_org_ds032002.diag.Deserialize(xr);
				}
				
				if(Dasta4.http___tempuri_org_ds032002.dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002"))
				{
					o.@dat_du = Dasta4.http___tempuri_org_ds032002.dat_du.Deserialize(xr);
				}
				
				if(Dasta4.http___tempuri_org_ds032002.dat_up.CanDeserialize(xr, "dat_up", "http://tempuri.org/ds032002"))
				{
					o.@dat_up = Dasta4.http___tempuri_org_ds032002.dat_up.Deserialize(xr);
				}
				
				// spec_dg is plain text; SkipNill is checked before the text is read.
				if(xr.IsElement("spec_dg", "http://tempuri.org/ds032002") && !xr.SkipNill())
				{
					xr.Try(()=>o.@spec_dg = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2990);
				}
				
				if(Dasta4.http___tempuri_org_ds032002.autor.CanDeserialize(xr, "autor", "http://tempuri.org/ds032002"))
				{
					o.@autor = Dasta4.http___tempuri_org_ds032002.autor.Deserialize(xr);
				}
				
				// Anything still left before the end tag, such as an element out of order, is
				// reported once. The loop then skips every node down to the end tag at the
				// starting depth, so the siblings that follow are still parsed.
				if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1055});
					while(xr.Read() && xr.Depth != initialDepth);
				}
			}else
			{
				// A self-closing element still gets ObjectParsingStart so that it pairs with the
				// ObjectParsingEnd below.
				xr.ObjectParsingStart(o);
			}
			
			// Consumes the end tag, or the empty element itself, leaving the reader on the next
			// sibling.
			xr.Read();xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Top-level entry point. Every parse problem, including a thrown exception, is collected
		/// on the reader and then raised together by ThrowExceptionsIfAny. A record followed by
		/// more content is flagged as not fully parsed.
		/// </summary>
		public static Dasta4.http___tempuri_org_ds032002._dgzType 
			Deserialize(System.IO.Stream sr, string path = null)
		{
			using(var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				Dasta4.http___tempuri_org_ds032002._dgzType o = null;
				
				try{
					o = Deserialize(xr);
					if(!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}catch(System.Exception o_)
				{
					xr.AddException(o_);
				}
				
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		public static Dasta4.http___tempuri_org_ds032002._dgzType 
			Deserialize(string s)
		{
			// Encodes the string as UTF-8 bytes and parses it through the Stream overload.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static Dasta4.http___tempuri_org_ds032002._dgzType 
			DeserializeFromFile(string path)
		{
			using(var fs = System.IO.File.OpenRead(path))return Deserialize(fs, null);
		}
		
		/// <summary>
		/// Copies the whole file into memory asynchronously, then parses it synchronously from the
		/// buffer.
		/// </summary>
		public async static System.Threading.Tasks.Task<Dasta4.http___tempuri_org_ds032002._dgzType> 
			DeserializeFromFileAsync(string path)
		{
			using(var ms = new System.IO.MemoryStream()){
				using(var fs = System.IO.File.OpenRead(path))await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms, null);
			}
		}
		
		public static bool 
			CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			// Tests only the current node (namespace, local name and element type) and does not
			// move the reader.
			return xr.NamespaceURI == ns && xr.LocalName==localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		
		/// <summary>
		/// When anonymous is true, the path gets a counted dgz step. For example, path "root" with
		/// a returned index of 0 gives "root/Q{…}dgz[1]", and a null index gives no brackets. A
		/// derived type calling in with calledFromDerived true skips both context hooks so they run
		/// only once.
		/// </summary>
		public virtual void 
			Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived)ctx.OnBeforeValidate(this, path, anonymous);
			if(anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}dgz");
				path = (path == null?"":path + "/") + "Q{http://tempuri.org/ds032002}dgz" + (index == null?"":"[" + (index + 1) + "]");
			}
			
			ValidateDiag(ctx, path);
			ValidateDat_du(ctx, path);
			ValidateDat_up(ctx, path);
			ValidateSpec_dg(ctx, path);
			ValidateAutor(ctx, path);
			ValidateTyp_dg(ctx, path);
			ValidateInd_oprav_sd(ctx, path);
			ValidateDat_vb(ctx, path);
			if(!calledFromDerived)ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// diag is the one required child: a null diag adds a Required violation, and otherwise
		/// diag validates itself under a nested path.
		/// </summary>
		public void 
			ValidateDiag(obvaRel.Xsd.ValidationContext ctx, string path = null) 
		{
			if(diag != null){
				diag.Validate(ctx, (path == null?"":path + "/") + "Q{http://tempuri.org/ds032002}diag", false, false, 0);
			}else{
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://tempuri.org/ds032002}diag", "Required", null, null, null){
					XsdPath = @"C:\hg\dasta4\ds032002.xsd",
					XsdLineNr = 1319
				});
			}
		}
		
		public void 
			ValidateDat_du(obvaRel.Xsd.ValidationContext ctx, string path = null) 
		{
			if(dat_du != null){
				dat_du.Validate(ctx, (path == null?"":path + "/") + "Q{http://tempuri.org/ds032002}dat_du", false, false, 0);
			}
		}
		
		public void 
			ValidateDat_up(obvaRel.Xsd.ValidationContext ctx, string path = null) 
		{
			if(dat_up != null){
				dat_up.Validate(ctx, (path == null?"":path + "/") + "Q{http://tempuri.org/ds032002}dat_up", false, false, 0);
			}
		}
		
		public void 
			ValidateSpec_dg(obvaRel.Xsd.ValidationContext ctx, string path = null) 
		{
			if(spec_dg != null){
				
			}
		}
		
		public void 
			ValidateAutor(obvaRel.Xsd.ValidationContext ctx, string path = null) 
		{
			if(autor != null){
				autor.Validate(ctx, (path == null?"":path + "/") + "Q{http://tempuri.org/ds032002}autor", false, false, 0);
			}
		}
		
		/// <summary>
		/// typ_dg must be exactly "T" or "P". Contains compares with ordinal case sensitivity, so
		/// "t" adds an Enumeration violation, and null adds a Required violation.
		/// </summary>
		public void 
			ValidateTyp_dg(obvaRel.Xsd.ValidationContext ctx, string path = null) 
		{
			if(typ_dg != null){
				var enum__ = new [] {"T", "P"};
				
				if(!enum__.Contains(typ_dg)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@typ_dg]", "Enumeration", "new []{\"T\", \"P\"}", typ_dg, typ_dg){
					XsdPath = @"C:\hg\dasta4\ds032002.xsd",
					XsdLineNr = 1064
				});
			}else{
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@typ_dg]", "Required", null, null, null){
					XsdPath = @"C:\hg\dasta4\ds032002.xsd",
					XsdLineNr = 1064
				});
			}
		}
		
		/// <summary>
		/// ind_oprav_sd is required and limited to the five listed one-letter codes, compared the
		/// same case-sensitive way as typ_dg.
		/// </summary>
		public void 
			ValidateInd_oprav_sd(obvaRel.Xsd.ValidationContext ctx, string path = null) 
		{
			if(ind_oprav_sd != null){
				var enum__ = new [] {"N", "E", "S", "U", "Z"};
				
				if(!enum__.Contains(ind_oprav_sd)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ind_oprav_sd]", "Enumeration", "new []{\"N\", \"E\", \"S\", \"U\", \"Z\"}", ind_oprav_sd, ind_oprav_sd){
					XsdPath = @"C:\hg\dasta4\ds032002.xsd",
					XsdLineNr = 1072
				});
			}else{
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ind_oprav_sd]", "Required", null, null, null){
					XsdPath = @"C:\hg\dasta4\ds032002.xsd",
					XsdLineNr = 1072
				});
			}
		}
		
		public void 
			ValidateDat_vb(obvaRel.Xsd.ValidationContext ctx, string path = null) 
		{
			if(dat_vb != null){
				
			}
		}
		
		[obvaRel.Util.Field(
			Label = "diag",
			Required = true,
			Optional = false,
			NodeUri = "http://tempuri.org/ds032002:_dgzType:diag",
			XsdFile = "C:\\hg\\dasta4\\ds032002.xsd"
		)]
		public Dasta4.http___tempuri_org_ds032002.diag 
			@diag 
		{
			get { return _diag; }
			set {
				// Assigning the current value again raises no event. A new non-null child is
				// linked back to this record before listeners hear of the change.
				if(value != _diag){
					_diag = value;if(value!=null)value.__Parent = this;NotifyPropertyChanged("diag");
				}
			}
		}
		
		[obvaRel.Util.Field(
			Label = "dat_du",
			Optional = true,
			NodeUri = "http://tempuri.org/ds032002:_dgzType:dat_du",
			XsdFile = "C:\\hg\\dasta4\\ds032002.xsd"
		)]
		public Dasta4.http___tempuri_org_ds032002.dat_du 
			@dat_du 
		{
			get { return _dat_du; }
			set {
				if(value != _dat_du){
					_dat_du = value;if(value!=null)value.__Parent = this;NotifyPropertyChanged("dat_du");
				}
			}
		}
		
		[obvaRel.Util.Field(
			Label = "dat_up",
			Optional = true,
			NodeUri = "http://tempuri.org/ds032002:_dgzType:dat_up",
			XsdFile = "C:\\hg\\dasta4\\ds032002.xsd"
		)]
		public Dasta4.http___tempuri_org_ds032002.dat_up 
			@dat_up 
		{
			get { return _dat_up; }
			set {
				if(value != _dat_up){
					_dat_up = value;if(value!=null)value.__Parent = this;NotifyPropertyChanged("dat_up");
				}
			}
		}
		
		[obvaRel.Util.Field(
			Label = "spec_dg",
			Optional = true,
			NodeUri = "http://tempuri.org/ds032002:_dgzType:spec_dg",
			XsdFile = "C:\\hg\\dasta4\\ds032002.xsd"
		)]
		public string 
			@spec_dg 
		{
			get { return _spec_dg; }
			set {
				// Strings compare by value here, so setting an equal string raises no event.
				if(value != _spec_dg){
					_spec_dg = value;NotifyPropertyChanged("spec_dg");
				}
			}
		}
		
		[obvaRel.Util.Field(
			Label = "autor",
			Optional = true,
			NodeUri = "http://tempuri.org/ds032002:_dgzType:autor",
			XsdFile = "C:\\hg\\dasta4\\ds032002.xsd"
		)]
		public Dasta4.http___tempuri_org_ds032002.autor 
			@autor 
		{
			get { return _autor; }
			set {
				if(value != _autor){
					_autor = value;if(value!=null)value.__Parent = this;NotifyPropertyChanged("autor");
				}
			}
		}
		
		[obvaRel.Util.Field(
			Label = "typ_dg",
			Enumeration = new [] {
				"T",
		"P"},
			Required = true,
			Optional = false,
			NodeUri = "http://tempuri.org/ds032002:_dgzType:typ_dg",
			XsdFile = "C:\\hg\\dasta4\\ds032002.xsd"
		)]
		public string 
			@typ_dg 
		{
			get { return _typ_dg; }
			set {
				if(value != _typ_dg){
					_typ_dg = value;NotifyPropertyChanged("typ_dg");
				}
			}
		}
		
		[obvaRel.Util.Field(
			Label = "ind_oprav_sd",
			Enumeration = new [] {
				"N",
		"E",
		"S",
		"U",
		"Z"},
			Required = true,
			Optional = false,
			NodeUri = "http://tempuri.org/ds032002:_dgzType:ind_oprav_sd",
			XsdFile = "C:\\hg\\dasta4\\ds032002.xsd"
		)]
		public string 
			@ind_oprav_sd 
		{
			get { return _ind_oprav_sd; }
			set {
				if(value != _ind_oprav_sd){
					_ind_oprav_sd = value;NotifyPropertyChanged("ind_oprav_sd");
				}
			}
		}
		
		[obvaRel.Util.Field(
			Label = "dat_vb",
			Optional = true,
			NodeUri = "http://tempuri.org/ds032002:_dgzType:dat_vb",
			XsdFile = "C:\\hg\\dasta4\\ds032002.xsd"
		)]
		public string 
			@dat_vb 
		{
			get { return _dat_vb; }
			set {
				if(value != _dat_vb){
					_dat_vb = value;NotifyPropertyChanged("dat_vb");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore]
		[obvaRel.Util.Field(
			Required = true,
			Optional = false,
			NodeUri = "http://tempuri.org/ds032002:_dgzType:__Parent"
		)]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object 
			@__Parent 
		{
			get { return _parent; }
			set { _parent = value; }
		}
		
		/// <summary>
		/// Maps this record onto the urn_cz…ds_ip dgzType, building new target objects for each
		/// non-null child. The whole body is in one try block, so the first exception skips the
		/// remaining fields and is passed to ctx, and dest comes back partly filled.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType 
			CopyTo(
			Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType dest,
			MappingContext ctx
		)
		{
			try{
				
				if(diag != null){
					dest.diag = diag.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType._diagType(), ctx);
				}
				if(dat_du != null){
					dest.dat_du = dat_du.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType(), ctx);
				}
				if(dat_up != null){
					dest.dat_up = dat_up.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType(), ctx);
				}
				
				dest.spec_dg = this.spec_dg;
				
				if(autor != null){
					dest.autor = autor.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType(), ctx);
				}
				
				dest.typ_dg = this.typ_dg;
				
				if(dat_vb != null){
					// dat_vb is stored here as text and is turned into the target's dat_xxType by
					// parsing; the existing dest.dat_vb is passed in as well.
					dest.dat_vb = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.DeserializeFromString(dat_vb, dest.dat_vb, ctx, this);
				}
			}catch(System.Exception exc)
			{
				ctx.AddException(exc);
			}
			
			return dest;
		}
		
		/// <summary>
		/// Same-type deep copy. DestInstances.Add returns false for a dest already visited in this
		/// context, so the copy stops there and cannot loop on shared or cyclic objects.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002._dgzType 
			CopyTo(_dgzType dest, MappingContext ctx)
		{
			if(!ctx.DestInstances.Add(dest)) return dest;
			
			// Strings are copied first; null children in the source then set the matching dest
			// children to null, so dest ends up matching the source rather than keeping its old
			// children.
			CopyToAtomic(dest);
			if(this.diag != null) dest.diag = this.diag.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.diag>(this.diag), ctx); else dest.diag = null;
			if(this.dat_du != null) dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.dat_du>(this.dat_du), ctx); else dest.dat_du = null;
			if(this.dat_up != null) dest.dat_up = this.dat_up.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.dat_up>(this.dat_up), ctx); else dest.dat_up = null;
			if(this.autor != null) dest.autor = this.autor.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.autor>(this.autor), ctx); else dest.autor = null;
			
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// The fresh instance's default diag is replaced or cleared by the copy, so the clone's
		/// children mirror the source.
		/// </summary>
		public object 
			Clone()
		{
			return CopyTo(new Dasta4.http___tempuri_org_ds032002._dgzType(), new MappingContext());
		}
		
		/// <summary>
		/// Copies only the four string fields and leaves the child objects alone.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002._dgzType 
			CopyToAtomic(Dasta4.http___tempuri_org_ds032002._dgzType dest)
		{
			dest.spec_dg = this.spec_dg;
			dest.typ_dg = this.typ_dg;
			dest.ind_oprav_sd = this.ind_oprav_sd;
			dest.dat_vb = this.dat_vb;
			
			return dest;
		}
		
		public override string 
			ToString() 
		{
			// Empty strings are dropped from the joined text. For example, with all children null,
			// typ_dg "T", ind_oprav_sd "N" and the other strings null, the result is "T, N".
			var fields = new [] {
				diag + "", 
				dat_du + "", 
				dat_up + "", 
				spec_dg + "", 
				autor + "", 
				typ_dg + "", 
				ind_oprav_sd + "", 
				dat_vb + ""
			};
			return string.Join(", ", fields.Where(o=>o != ""));
		}
		
		/// <summary>
		/// Builds a generic node tree. The map in ctx lets an object already turned into a node
		/// reuse that node's children instead of walking its subtree again.
		/// </summary>
		public virtual obvaRel.Xsd.Node 
			ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if(_n == null) _n = new obvaRel.Xsd.Node{Name = "_dgzType"};
			obvaRel.Xsd.Node alreadyMapped;
			if(!ctx.TryGetNode(this, out alreadyMapped))
			{
			ctx.AddNode(this, _n);
			// typ_dg and ind_oprav_sd are always added, even when null, as their MinOccurs of 1
			// reflects; a null value gives Value "".
			_n.Add(new obvaRel.Xsd.Node{Name = "typ_dg", Label = "typ_dg", Value = "" + typ_dg, ValueObj = typ_dg, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new obvaRel.Xsd.Node{Name = "ind_oprav_sd", Label = "ind_oprav_sd", Value = "" + ind_oprav_sd, ValueObj = ind_oprav_sd, MinOccurs = 1, MaxOccurs = 1});
			if(dat_vb != null)_n.Add(new obvaRel.Xsd.Node{Name = "dat_vb", Label = "dat_vb", Value = dat_vb + "", ValueObj = dat_vb, MinOccurs = 0, MaxOccurs = 1});
			
			if(diag != null)_n.Add(diag.ToNode(new obvaRel.Xsd.Node{Name = "diag", Label = "diag", ValueObj = diag, MinOccurs = 1, MaxOccurs = 1}, ctx));
			if(dat_du != null)_n.Add(dat_du.ToNode(new obvaRel.Xsd.Node{Name = "dat_du", Label = "dat_du", ValueObj = dat_du, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if(dat_up != null)_n.Add(dat_up.ToNode(new obvaRel.Xsd.Node{Name = "dat_up", Label = "dat_up", ValueObj = dat_up, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if(spec_dg != null)_n.Add(new obvaRel.Xsd.Node{Name = "spec_dg", Label = "spec_dg", Value = spec_dg + "", ValueObj = spec_dg, MinOccurs = 0, MaxOccurs = 1});
			if(autor != null)_n.Add(autor.ToNode(new obvaRel.Xsd.Node{Name = "autor", Label = "autor", ValueObj = autor, MinOccurs = 0, MaxOccurs = 1}, ctx));
			}else
			{
				// Reuse branch: it copies the children of the node already built and returns
				// without setting ValueObj on _n.
				_n.AddChildrenFromTypeNode(alreadyMapped);
				return _n;
			}
			
			_n.ValueObj = this;return _n;
		}
	}
	#endregion
}
