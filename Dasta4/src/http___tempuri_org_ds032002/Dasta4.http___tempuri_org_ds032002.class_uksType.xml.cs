/*
 * Maps one XML complex type onto an object graph that can be read from and written to XML,
 * validated, deep-copied, converted to a counterpart type in another namespace, and turned into a
 * generic node tree. The type has two attributes and up to four child elements. Parsing runs
 * through the static Deserialize overloads. These record problems on the XmlReaderEx and throw
 * them together only at the outer stream level. The nested choice class and its nested sequence
 * class have no wrapper element of their own when read: their content sits directly among the
 * parent's children. Property setters keep a __Parent back-link on child objects and raise change
 * notifications, and the copy and node methods share a mapping context so that an object reached
 * twice is handled once.
 */
#pragma warning disable

#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;

using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;

using System.Threading.Tasks;

using obvaRel.Util;
using obvaRel.Xsd;

#endregion

namespace Dasta4.http___tempuri_org_ds032002
{
    #region ComplexTypes

    /// <summary>
    /// Root object for the type. The fields hold the optional choice, the three optional child
    /// elements and the two attribute values; ind_oprav_sd is the only member the validator
    /// requires.
    /// </summary>
    [FieldAttribute(
	NodeUri = "http://tempuri.org/ds032002:_uksType"
	, XsdFile = "C:\\hg\\dasta4\\ds032002.xsd"
    )]
	public class _uksType
	    : INativeSerializable
	    , IValidatable
	    , obvaRel.Xsd.ITree
	    , System.ComponentModel.INotifyPropertyChanged
		, System.ICloneable
	{
		/// <summary>
		/// The parameterless constructor always runs InitDefaults; the bool overload lets a caller
		/// skip it.
		/// </summary>
		public _uksType() { InitDefaults(); }

		public _uksType(bool initDefaults) { if (initDefaults) InitDefaults(); }

		public virtual void InitDefaults() {

		}

	#region __FIELDS__

		/// <summary>
		/// Holds either ks_rh or a krevskup/rh sequence, and stays null when neither appeared in
		/// the input.
		/// </summary>
		protected __choiceType_0 __choice_0;
		protected autor _autor;
		protected dat_du _dat_du;
		protected dat_ak _dat_ak;
		/// <summary>
		/// Both attribute values are kept as raw strings; dat_ab is parsed as a date only when
		/// copied to the counterpart type.
		/// </summary>
		protected string _dat_ab;
		protected string _ind_oprav_sd;

	#endregion


	#region __OTHER_MEMBERS_AND_METHODS__

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Exceptions thrown by PropertyChanged handlers are written to the trace and swallowed, so
		/// a failing subscriber cannot abort the setter that called this. NotifyListener is still
		/// invoked afterwards with the same property name.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				if(PropertyChanged != null)
				    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception e)
			{
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}

			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Writes only attributes and content, not the enclosing element, so the caller must
		/// already have opened it, as SerializeAsElement does. Attributes come first because
		/// XmlWriter accepts attributes only before any child content is written.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, dat_ab, "dat_ab" , "");
			// The choice is passed without an element name. This matches Deserialize, which reads
			// its ks_rh or sequence elements directly among this element's children. The remaining
			// children follow in the order autor, dat_du, dat_ak.
			XmlUtil.WriteAttribute(xw, ind_oprav_sd, "ind_oprav_sd" , "");				XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0 )
			;
			XmlUtil.WriteSerializableElement(xw, autor, "autor" , "http://tempuri.org/ds032002" );
			XmlUtil.WriteSerializableElement(xw, dat_du, "dat_du" , "http://tempuri.org/ds032002" );
			XmlUtil.WriteSerializableElement(xw, dat_ak, "dat_ak" , "http://tempuri.org/ds032002" );

		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_uksType", "http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		}


		/// <summary>
		/// Expects the reader on this type's start element and leaves it on the node after the
		/// matching end tag, or after the empty element. Problems are recorded with AddException
		/// rather than thrown, so parsing continues past bad input.
		/// </summary>
		public static _uksType Deserialize(XmlReaderEx xr)
		{
			if(xr.MoveToFirstAttribute()) {
				// Keys are namespace plus colon plus local name, so unqualified attributes start
				// with a colon. An unqualified dat_ab gives ":dat_ab" and is allowed, while an
				// unqualified foo gives ":foo" and is reported. Namespace declarations and XML
				// Schema instance attributes are skipped.
				var allowedAttributes = new HashSet<string> { ":dat_ab", ":ind_oprav_sd" };
				do {
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
						&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
						&& !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd" , XsdLineNr = 933 } );
				} while(xr.MoveToNextAttribute());
			}

			var o = new _uksType();
			// Each attribute is read inside xr.Try so that a read error is recorded with its
			// schema line instead of aborting. MoveToElement then returns the reader from the
			// attributes to the element, so IsEmptyElement and Depth below describe the element
			// itself.
			if(xr.MoveToAttribute("dat_ab", "")) xr.Try(() => o.dat_ab = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd" , 947 );			if(xr.MoveToAttribute("ind_oprav_sd", "")) xr.Try(() => o.ind_oprav_sd = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd" , 948 );xr.MoveToElement();

			// An empty element has no children to read, so only ObjectParsingStart runs before the
			// final Read.
			if(!xr.IsEmptyElement) {
				// This is the element's own level; the recovery loop below reads until it returns
				// to it, which is the matching end tag.
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();

				// Children are matched strictly in the order choice, autor, dat_du, dat_ak, each
				// at most once and only if the current node fits. An element out of that order is
				// not picked up and falls through to the end-tag check.
				if( __choiceType_0.CanDeserialize(xr, null, null) ) o._choice_0 = _uksType.__choiceType_0.Deserialize(xr);
				if(autor.CanDeserialize(xr, "autor", "http://tempuri.org/ds032002") ) o.autor = autor.Deserialize(xr);
				if(dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002") ) o.dat_du = dat_du.Deserialize(xr);
				if(dat_ak.CanDeserialize(xr, "dat_ak", "http://tempuri.org/ds032002") ) o.dat_ak = dat_ak.Deserialize(xr);

				// Anything left before the end tag, such as an unknown, repeated or out-of-order
				// element, is reported once and then skipped wholesale up to this element's end
				// tag.
				if(xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd" , XsdLineNr = 933 } );

					while(xr.Read() && xr.Depth != depth);
				}
			}
			else xr.ObjectParsingStart(o);

			// Consumes the end tag, or the empty element itself, so the caller's reader sits on
			// whatever follows.
			xr.Read();

			xr.ObjectParsingEnd(o);

			return o;
		}

		/// <summary>
		/// Top-level entry point. Trailing content after the root is reported as
		/// NotFullyParsedException, and the object is returned only when ThrowExceptionsIfAny finds
		/// nothing recorded.
		/// </summary>
		public static _uksType Deserialize(System.IO.Stream sr, string path = null)
		{
			using(var xr = XmlReaderEx.Create(sr, null, path)) {
				_uksType o = null;
				try {
					o = _uksType.Deserialize(xr);
					if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(Exception e) {
					// Exceptions thrown during parsing join the same collection, so they surface
					// together with the recorded ones.
					xr.AddException(e);
				}
				
				xr.ThrowExceptionsIfAny();
				return o;
			}
			
		}
		/// <summary>
		/// Encodes the text as UTF-8 bytes and parses them through the stream overload, with no
		/// path attached to reported errors.
		/// </summary>
		public static _uksType Deserialize(string s)
		{
			return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		/// <summary>
		/// Passes a null path to the stream overload.
		/// </summary>
		public static _uksType DeserializeFromFile(string path)
		{
			using(var fs = System.IO.File.OpenRead(path)) {
				return Deserialize(fs, null);
			}
		}
		/// <summary>
		/// Reads the whole file into memory asynchronously and then parses it synchronously from
		/// the buffer; the file is closed before parsing starts.
		/// </summary>
		public static async Task<_uksType> DeserializeFromFileAsync(string path)
		{
			using(var ms = new System.IO.MemoryStream()) {
				using(var fs = System.IO.File.OpenRead(path)) {
					await fs.CopyToAsync(ms);
				}
				ms.Position = 0;
				return _uksType.Deserialize(ms, null);
			}
		}


		/// <summary>
		/// Matches only an element node with exactly this local name and namespace; attributes,
		/// text and end tags never match.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// When anonymous, the context counter for this element name gives a zero-based index, and
		/// the path gains a segment with a one-based position. With path "r" and a counter
		/// returning 0, the path becomes "r/Q{namespace}uks[1]"; a null path starts with no leading
		/// slash. OnBeforeValidate and ctx.Validate bracket the member checks unless a derived type
		/// is calling.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if(anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}uks");
				path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}uks" + (!index.HasValue ? "" : ("[" + (index + 1) + "]"));
			}

			// The choice is validated on this element's own path because it has no element of its
			// own. Each named child gets its own path segment and is validated as non-anonymous.
			Validate_choice_0(ctx, path); ValidateAutor(ctx, path); ValidateDat_du(ctx, path); ValidateDat_ak(ctx, path); ValidateDat_ab(ctx, path); ValidateInd_oprav_sd(ctx, path); 
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void Validate_choice_0(ValidationContext ctx, string path = null)
		{
			if(_choice_0 != null) {
			    _choice_0.Validate(ctx, path, true, false);
			}
		}
		
		/// <summary>
		/// A missing optional child is not a violation; a present one is validated under
		/// path/Q{namespace}autor. ValidateDat_du and ValidateDat_ak follow the same pattern.
		/// </summary>
		public void ValidateAutor(ValidationContext ctx, string path = null)
		{
			if(this.autor != null) {
			    this.autor.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}autor", false);
			}
		}
		
		public void ValidateDat_du(ValidationContext ctx, string path = null)
		{
			if(this.dat_du != null) {
			    this.dat_du.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_du", false);
			}
		}
		
		public void ValidateDat_ak(ValidationContext ctx, string path = null)
		{
			if(this.dat_ak != null) {
			    this.dat_ak.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_ak", false);
			}
		}
		
		public void ValidateDat_ab(ValidationContext ctx, string path = null)
		{
			if(dat_ab != null){
			}
		}
		
		public void ValidateInd_oprav_sd(ValidationContext ctx, string path = null)
		{
			if(ind_oprav_sd != null) {
			string[] enum_values = new []{"N", "E", "S", "U", "Z"};if(!enum_values.Contains(ind_oprav_sd ?? ""))
			    ctx.AddViolation(new SchemaViolation(path + "[@ind_oprav_sd]", "Enumeration", "new []{\"N\", \"E\", \"S\", \"U\", \"Z\"}", ind_oprav_sd, ind_oprav_sd){
			    	XsdPath = "C:\\hg\\dasta4\\ds032002.xsd" , XsdLineNr = 948});
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@ind_oprav_sd]", "Required"){
			    	XsdPath = "C:\\hg\\dasta4\\ds032002.xsd" , XsdLineNr = 948});
		}
		

	#endregion
	#region __PROPERTIES__

		[FieldAttribute(Label = "_choice_0"
			, Optional = true
			, NodeUri="http://tempuri.org/ds032002:_uksType:_choice_0"
			, XsdFile = "C:\\hg\\dasta4\\ds032002.xsd"
		)]
		public _uksType.__choiceType_0 _choice_0
		{
		    get
		    {
		        return __choice_0;
		    }
		    // Assigns only when the reference differs, so setting the same object again raises no
		    // notification. A non-null child gets its __Parent pointed at this object; the autor,
		    // dat_du and dat_ak setters do the same.
		    set
		    {
		        if(value != __choice_0) {
		            __choice_0 = value;
		            if(value != null) value.__Parent = this;
		            NotifyPropertyChanged();
		        }

		    }
		}
		[FieldAttribute(Label = "autor"
			, Optional = true
			, NodeUri="http://tempuri.org/ds032002:_uksType:autor"
			, XsdFile = "C:\\hg\\dasta4\\ds032002.xsd"
		)]
		public autor autor
		{
		    get
		    {
		        return _autor;
		    }
		    set
		    {
		        if(value != _autor) {
		            _autor = value;
		            if(value != null) value.__Parent = this;
		            NotifyPropertyChanged();
		        }

		    }
		}
		[FieldAttribute(Label = "dat_du"
			, Optional = true
			, NodeUri="http://tempuri.org/ds032002:_uksType:dat_du"
			, XsdFile = "C:\\hg\\dasta4\\ds032002.xsd"
		)]
		public dat_du dat_du
		{
		    get
		    {
		        return _dat_du;
		    }
		    set
		    {
		        if(value != _dat_du) {
		            _dat_du = value;
		            if(value != null) value.__Parent = this;
		            NotifyPropertyChanged();
		        }

		    }
		}
		[FieldAttribute(Label = "dat_ak"
			, Optional = true
			, NodeUri="http://tempuri.org/ds032002:_uksType:dat_ak"
			, XsdFile = "C:\\hg\\dasta4\\ds032002.xsd"
		)]
		public dat_ak dat_ak
		{
		    get
		    {
		        return _dat_ak;
		    }
		    set
		    {
		        if(value != _dat_ak) {
		            _dat_ak = value;
		            if(value != null) value.__Parent = this;
		            NotifyPropertyChanged();
		        }

		    }
		}
			[FieldAttribute(Label = "dat_ab"
				, Optional = true
				, NodeUri="http://tempuri.org/ds032002:_uksType:dat_ab"
				, XsdFile = "C:\\hg\\dasta4\\ds032002.xsd"
			)]
			public string dat_ab
			{
			    get
			    {
			        return _dat_ab;
			    }
			    // Strings compare by value, so assigning an equal string raises no notification.
			    set
			    {
			        if(value != _dat_ab) {
			            _dat_ab = value;
			            NotifyPropertyChanged();
			        }

			    }
			}
			/// <summary>
			/// Required by the validator and always emitted by ToNode, even when null.
			/// </summary>
			[FieldAttribute(Label = "ind_oprav_sd"
				, Enumeration = new [] {"N", "E", "S", "U", "Z"}
				, Required = true
				, Optional = false
				, NodeUri="http://tempuri.org/ds032002:_uksType:ind_oprav_sd"
				, XsdFile = "C:\\hg\\dasta4\\ds032002.xsd"
			)]
			public string ind_oprav_sd
			{
			    get
			    {
			        return _ind_oprav_sd;
			    }
			    set
			    {
			        if(value != _ind_oprav_sd) {
			            _ind_oprav_sd = value;
			            NotifyPropertyChanged();
			        }

			    }
			}
		/// <summary>
		/// Set by the owning object's property setters; excluded from XML serialization and marked
		/// NotMapped.
		/// </summary>
		private object _parent;
		[FieldAttribute(Required = true
			, Optional = false
			, NodeUri="http://tempuri.org/ds032002:_uksType:__Parent"
		)]
		[NotMapped, System.Xml.Serialization.XmlIgnore]
		public object __Parent
		{
			get {
				return _parent;
			}
			set {
				_parent = value;
			}
		}

	#endregion
	#region __CONVERSIONS__

		/// <summary>
		/// Converts to the counterpart type in another namespace. Children are cast to their Type
		/// classes and copied into new counterpart instances, dat_ab is parsed into a DateTime by
		/// TypeParser, and ind_oprav_sd is copied as is. An exception is recorded in ctx, and the
		/// partly filled dest is still returned.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uksType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uksType dest, MappingContext ctx)
		{
	    	try {
	    	
	    	    if(this.autor != null) { dest.autor =((_autorType)this.autor).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType(), ctx); }
	    	    if(this.dat_du != null) { dest.dat_du =((_dat_duType)this.dat_du).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType(), ctx); }
	    	    if(this.dat_ak != null) { dest.dat_ak =((_dat_akType)this.dat_ak).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(), ctx); }
	    		if(dat_ab != null) { dest.dat_ab = TypeParser.ParseDateTime(dat_ab); }
	    		dest.ind_oprav_sd = ind_oprav_sd;

	    	}
	    	catch(Exception e) {
	    		ctx.AddException(e);
	    	}

	    	return dest;
		}

		/// <summary>
		/// Deep copy into dest. DestInstances.Add fails when dest was already filled in this
		/// context, which stops endless recursion on cyclic graphs. ctx.GetInstance supplies the
		/// target for each child, and a null child in the source clears the matching child in dest.
		/// </summary>
		public _uksType CopyTo(_uksType dest, MappingContext ctx)
		{
			if(!ctx.DestInstances.Add(dest)) return dest;
	        this.CopyToAtomic(dest);
	        
		        if(_choice_0 != null) dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(_choice_0), ctx); else dest._choice_0 = null;
		        if(this.autor != null) dest.autor = this.autor.CopyTo(ctx.GetInstance<autor>(this.autor), ctx); else dest.autor = null;
		        if(this.dat_du != null) dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<dat_du>(this.dat_du), ctx); else dest.dat_du = null;
		        if(this.dat_ak != null) dest.dat_ak = this.dat_ak.CopyTo(ctx.GetInstance<dat_ak>(this.dat_ak), ctx); else dest.dat_ak = null;

		    ctx.AfterCopy(this, dest);

		    return dest;
		}
		
		/// <summary>
		/// A deep copy made with a fresh mapping context, so it shares no visited set with earlier
		/// copies.
		/// </summary>
		public object Clone() { return CopyTo(new _uksType(), new MappingContext()); }
		/// <summary>
		/// Copies only the attribute strings; CopyTo handles the child objects.
		/// </summary>
		public _uksType CopyToAtomic(_uksType dest)
		{
			dest.dat_ab = dat_ab;
			dest.ind_oprav_sd = ind_oprav_sd;
			return dest;
		}

	#endregion
	#region __TOSTRING__

		/// <summary>
		/// Joins the non-empty text of each member with ", ". With only dat_ab = "x" and
		/// ind_oprav_sd = "E" set, the result is "x, E". Null objects contribute empty strings
		/// through + "" and are dropped.
		/// </summary>
		public override string ToString()
		{
		    var arr = new []{
		    _choice_0 + ""
		    ,this.autor + ""
		    ,this.dat_du + ""
		    ,this.dat_ak + ""
		    ,dat_ab ?? ""
		    ,ind_oprav_sd ?? ""
		};
		    return arr.Where(o => o != "").Join(", ");
		}

	#endregion

	#region __NODE_METHODS__

		/// <summary>
		/// Builds a generic node tree. The context maps each object to its node, and an object that
		/// already has one gets that node's children copied into _n instead of being rebuilt.
		/// Registering with AddNode before visiting children is what makes that check stop cycles.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new obvaRel.Xsd.Node { Name = "_uksType" };

			obvaRel.Xsd.Node _n2;
			if(ctx.TryGetNode(this, out _n2)) {
				_n.AddChildrenFromTypeNode(_n2);
				return _n;
			}

			ctx.AddNode(this, _n);
			
			if(dat_ab != null) _n.Add(new obvaRel.Xsd.Node { Name = "dat_ab", Label = "dat_ab", Value = dat_ab ?? "", ValueObj = dat_ab, MinOccurs = 0, MaxOccurs = 1 } );
			// ind_oprav_sd is always added with MinOccurs 1, even when null, with Value "".
			// Optional members appear only when set.
			_n.Add(new obvaRel.Xsd.Node { Name = "ind_oprav_sd", Label = "ind_oprav_sd", Value = ind_oprav_sd ?? "", ValueObj = ind_oprav_sd, MinOccurs = 1, MaxOccurs = 1 } );
			if(_choice_0 != null) _n.Add(((obvaRel.Xsd.ITree)_choice_0).ToNode(new obvaRel.Xsd.Node { Name = "_choice_0", Label = "_choice_0", ValueObj = _choice_0, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if(this.autor != null) _n.Add(((obvaRel.Xsd.ITree)this.autor).ToNode(new obvaRel.Xsd.Node { Name = "autor", Label = "autor", ValueObj = this.autor, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if(this.dat_du != null) _n.Add(((obvaRel.Xsd.ITree)this.dat_du).ToNode(new obvaRel.Xsd.Node { Name = "dat_du", Label = "dat_du", ValueObj = this.dat_du, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if(this.dat_ak != null) _n.Add(((obvaRel.Xsd.ITree)this.dat_ak).ToNode(new obvaRel.Xsd.Node { Name = "dat_ak", Label = "dat_ak", ValueObj = this.dat_ak, MinOccurs = 0, MaxOccurs = 1 }, ctx));

			_n.ValueObj = this;

			return _n;
		}
		

	#endregion

		/// <summary>
		/// Holds one branch of a choice: either the ks_rh string or the krevskup/rh sequence. When
		/// both are set, ks_rh takes precedence in validation, GetValue, ToString and ToNode.
		/// </summary>
		[FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_uksType:_choice_0"
			, XsdFile = "C:\\hg\\dasta4\\ds032002.xsd"
		)]
		public class __choiceType_0
		    : INativeSerializable
		    , IValidatable
		    , obvaRel.Xsd.ITree
		    , System.ComponentModel.INotifyPropertyChanged
			, System.ICloneable
			, IChoice
		{
		
		#region __FIELDS__

			protected string _ks_rh;
			protected __sequenceType_0_d1 __sequence_0;

		#endregion


		#region __OTHER_MEMBERS_AND_METHODS__

			public event PropertyChangedEventHandler PropertyChanged;

			protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
			{
				try
				{
					if(PropertyChanged != null)
				    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
				catch(Exception e)
				{
					System.Diagnostics.Trace.WriteLine(e.ToString());
				}

				this.NotifyListener(new PropertyChangedEventArgs(propertyName));
			}

			/// <summary>
			/// The sequence is written without its own element name, just as the parent writes this
			/// choice.
			/// </summary>
			public virtual void Serialize(XmlWriter xw)
			{
				XmlUtil.WriteElement(xw, ks_rh, "ks_rh" , "http://tempuri.org/ds032002" );
					XmlUtil.WriteOpaqueSerializableElement(xw, _sequence_0 )
				;
			}

			public virtual void SerializeAsElement(XmlWriter xw)
			{
				xw.WriteStartElement("_choice_0", "http://tempuri.org/ds032002");
				this.Serialize(xw);
				xw.WriteEndElement();
			}


			/// <summary>
			/// Reads whichever branch starts at the current node, without consuming a wrapper
			/// element. If neither matches, nothing is read and an empty choice is returned; the
			/// parent calls this only after CanDeserialize succeeds.
			/// </summary>
			public static __choiceType_0 Deserialize(XmlReaderEx xr)
			{
				var o = new __choiceType_0();
				xr.MoveToElement();
				xr.ObjectParsingStart(o);
				if(xr.IsElement("ks_rh", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.ks_rh = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd" , 2971 );
				else if( __sequenceType_0_d1.CanDeserialize(xr, null, null) ) o._sequence_0 = _uksType.__choiceType_0.__sequenceType_0_d1.Deserialize(xr);
				
				if(o._sequence_0 != null){
				}
				xr.ObjectParsingEnd(o);

				return o;
			}

			/// <summary>
			/// Ignores localName and ns. A match is either a ks_rh element for which SkipNill
			/// returns false, or the start of the sequence.
			/// </summary>
			public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
			{
				return xr.IsElement("ks_rh", "http://tempuri.org/ds032002") && !xr.SkipNill() || 
					__sequenceType_0_d1.CanDeserialize(xr, null, null);
			}

			/// <summary>
			/// A set ks_rh needs no further check. Otherwise the sequence is validated on the same
			/// path, and if both are null a NonEmptyChoiceRequired violation is added.
			/// </summary>
			public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
			{
				if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				if(ks_rh != null){

				}
				else if(_sequence_0 != null){
				    _sequence_0.Validate(ctx, path, false);
				} else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired"){
			    	XsdPath = "C:\\hg\\dasta4\\ds032002.xsd" , XsdLineNr = 938});

				if(!calledFromDerived) ctx.Validate(this, path, anonymous);
			}
			
			public void ValidateKs_rh(ValidationContext ctx, string path = null)
			{
				if(ks_rh != null){
				}
			}
			
			public void Validate_sequence_0(ValidationContext ctx, string path = null)
			{
				if(_sequence_0 != null) {
				    _sequence_0.Validate(ctx, path, false);
				}
			}
			

		#endregion
		#region __PROPERTIES__

			[FieldAttribute(Label = "ks_rh"
				, Optional = false
				, NodeUri="http://tempuri.org/ds032002:_uksType:_choice_0:ks_rh"
				, XsdFile = "C:\\hg\\dasta4\\ds032002.xsd"
			)]
			public string ks_rh
			{
			    get
			    {
			        return _ks_rh;
			    }
			    set
			    {
			        if(value != _ks_rh) {
			            _ks_rh = value;
			            NotifyPropertyChanged();
			        }

			    }
			}
			[FieldAttribute(Label = "_sequence_0"
				, Optional = true
				, NodeUri="http://tempuri.org/ds032002:_uksType:_choice_0:_sequence_0"
				, XsdFile = "C:\\hg\\dasta4\\ds032002.xsd"
			)]
			public __sequenceType_0_d1 _sequence_0
			{
			    get
			    {
			        return __sequence_0;
			    }
			    set
			    {
			        if(value != __sequence_0) {
			            __sequence_0 = value;
			            if(value != null) value.__Parent = this;
			            NotifyPropertyChanged();
			        }

			    }
			}

		private object _parent;
		[NotMapped, System.Xml.Serialization.XmlIgnore]
		[FieldAttribute(Optional = false
			, NodeUri="http://tempuri.org/ds032002:_uksType:_choice_0:__Parent"
		)]
		public object __Parent
		{
			get {
				return _parent;
			}
			set {
				_parent = value;
			}
		}

		#endregion
		#region __CONVERSIONS__

			/// <summary>
			/// ks_rh is copied by CopyToAtomic and the sequence is copied deeply, with the same
			/// visited-instance rule as the parent's CopyTo.
			/// </summary>
			public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx)
			{
				if(!ctx.DestInstances.Add(dest)) return dest;
		        this.CopyToAtomic(dest);
		        
			        if(_sequence_0 != null) dest._sequence_0 = _sequence_0.CopyTo(ctx.GetInstance<__sequenceType_0_d1>(_sequence_0), ctx); else dest._sequence_0 = null;

			    ctx.AfterCopy(this, dest);

			    return dest;
			}
			
			public object Clone() { return CopyTo(new __choiceType_0(), new MappingContext()); }
			public __choiceType_0 CopyToAtomic(__choiceType_0 dest)
			{
				dest.ks_rh = ks_rh;
				return dest;
			}
		#endregion

		#region __TOSTRING__

		    /// <summary>
		    /// Returns the active branch, ks_rh first, or null when the choice is empty. ToString
		    /// follows the same order and also returns null when empty, which the parent's ToString
		    /// turns into "".
		    /// </summary>
		    public object GetValue()
		    {
		        if(ks_rh != null) return ks_rh;
			    else if(_sequence_0 != null) return _sequence_0;
			    else return null;
		    }
			public override string ToString()
			{
				if(ks_rh != null) return ks_rh.ToString();
			    else if(_sequence_0 != null) return _sequence_0.ToString();
			    else return null;
			}

		#endregion

		#region __NODE_METHODS__

			/// <summary>
			/// When the sequence branch is active, its members are added straight onto _n, so the
			/// choice node carries krevskup and rh directly.
			/// </summary>
			public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
			{
				if(ctx == null) ctx = new MappingContextBase();
				if(_n == null) _n = new obvaRel.Xsd.Node { Name = "_choice_0" };

				obvaRel.Xsd.Node _n2;
				if(ctx.TryGetNode(this, out _n2)) {
					_n.AddChildrenFromTypeNode(_n2);
					return _n;
				}

				ctx.AddNode(this, _n);
				_n.ValueObj = this;
				if(ks_rh != null) return ctx.AddNode(this, new obvaRel.Xsd.Node { Name = "ks_rh", Label = "ks_rh", Value = ks_rh ?? "", ValueObj = ks_rh, MinOccurs = 1, MaxOccurs = 1 } );
				else if(_sequence_0 != null) return ((obvaRel.Xsd.ITree)_sequence_0).ToNode(_n, ctx);
				else return _n;
			}
			

		#endregion
				/// <summary>
				/// Holds the krevskup and rh elements that form the second branch of the choice.
				/// The validator requires krevskup; rh is optional.
				/// </summary>
				[FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_uksType:_choice_0:_sequence_0"
					, XsdFile = "C:\\hg\\dasta4\\ds032002.xsd"
				)]
				public class __sequenceType_0_d1
				    : INativeSerializable
				    , IValidatable
				    , obvaRel.Xsd.ITree
				    , System.ComponentModel.INotifyPropertyChanged
					, System.ICloneable
				{
					public __sequenceType_0_d1() { InitDefaults(); }

					public __sequenceType_0_d1(bool initDefaults) { if (initDefaults) InitDefaults(); }

					public virtual void InitDefaults() {

					}

				#region __FIELDS__

					protected string _krevskup;
					protected string _rh;

				#endregion


				#region __OTHER_MEMBERS_AND_METHODS__

					public event PropertyChangedEventHandler PropertyChanged;

					protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
					{
						try
						{
							if(PropertyChanged != null)
						    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
						}
						catch(Exception e)
						{
							System.Diagnostics.Trace.WriteLine(e.ToString());
						}

						this.NotifyListener(new PropertyChangedEventArgs(propertyName));
					}

					public virtual void Serialize(XmlWriter xw)
					{
						XmlUtil.WriteElement(xw, krevskup, "krevskup" , "http://tempuri.org/ds032002" );
						XmlUtil.WriteElement(xw, rh, "rh" , "http://tempuri.org/ds032002" );
					}

					public virtual void SerializeAsElement(XmlWriter xw)
					{
						xw.WriteStartElement("_sequence_0", "http://tempuri.org/ds032002");
						this.Serialize(xw);
						xw.WriteEndElement();
					}


					/// <summary>
					/// Reads krevskup and then rh, each only if it is the current element, so an rh
					/// placed before krevskup is not read here. Values are read inside xr.Try so
					/// that a read error is recorded against its schema line.
					/// </summary>
					public static __sequenceType_0_d1 Deserialize(XmlReaderEx xr)
					{
						var o = new __sequenceType_0_d1();
						xr.MoveToElement();
						xr.ObjectParsingStart(o);
						if(xr.IsElement("krevskup", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.krevskup = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd" , 2972 );						if(xr.IsElement("rh", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.rh = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd" , 2973 );
						xr.ObjectParsingEnd(o);

						return o;
					}

					/// <summary>
					/// Only a krevskup element can start the sequence, so input holding rh alone is
					/// not recognized as this branch.
					/// </summary>
					public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
					{
						return xr.IsElement("krevskup", "http://tempuri.org/ds032002") && !xr.SkipNill() ;
					}

					public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
					{
						if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
						ValidateKrevskup(ctx, path); ValidateRh(ctx, path); 
						if(!calledFromDerived) ctx.Validate(this, path, anonymous);
					}
					/// <summary>
					/// Missing krevskup is reported as Required at path/Q{namespace}krevskup; the
					/// path gets no segment for the sequence itself.
					/// </summary>
					public void ValidateKrevskup(ValidationContext ctx, string path = null)
					{
						if(krevskup != null){
						}
						else ctx.AddViolation(new SchemaViolation(path + "/Q{http://tempuri.org/ds032002}krevskup", "Required"){
			    	XsdPath = "C:\\hg\\dasta4\\ds032002.xsd" , XsdLineNr = 2972});
					}
					
					public void ValidateRh(ValidationContext ctx, string path = null)
					{
						if(rh != null){
						}
					}
					

				#endregion
				#region __PROPERTIES__

					[FieldAttribute(Label = "krevskup"
						, Required = true
						, Optional = false
						, NodeUri="http://tempuri.org/ds032002:_uksType:_choice_0:_sequence_0:krevskup"
						, XsdFile = "C:\\hg\\dasta4\\ds032002.xsd"
					)]
					public string krevskup
					{
					    get
					    {
					        return _krevskup;
					    }
					    set
					    {
					        if(value != _krevskup) {
					            _krevskup = value;
					            NotifyPropertyChanged();
					        }

					    }
					}
					[FieldAttribute(Label = "rh"
						, Optional = true
						, NodeUri="http://tempuri.org/ds032002:_uksType:_choice_0:_sequence_0:rh"
						, XsdFile = "C:\\hg\\dasta4\\ds032002.xsd"
					)]
					public string rh
					{
					    get
					    {
					        return _rh;
					    }
					    set
					    {
					        if(value != _rh) {
					            _rh = value;
					            NotifyPropertyChanged();
					        }

					    }
					}
				private object _parent;
				[FieldAttribute(Required = true
					, Optional = false
					, NodeUri="http://tempuri.org/ds032002:_uksType:_choice_0:_sequence_0:__Parent"
				)]
				[NotMapped, System.Xml.Serialization.XmlIgnore]
				public object __Parent
				{
					get {
						return _parent;
					}
					set {
						_parent = value;
					}
				}

				#endregion
				#region __CONVERSIONS__

					/// <summary>
					/// The sequence holds only strings, so copying is CopyToAtomic plus the visited
					/// check and the AfterCopy hook.
					/// </summary>
					public __sequenceType_0_d1 CopyTo(__sequenceType_0_d1 dest, MappingContext ctx)
					{
						if(!ctx.DestInstances.Add(dest)) return dest;
				        this.CopyToAtomic(dest);
				        

					    ctx.AfterCopy(this, dest);

					    return dest;
					}
					
					public object Clone() { return CopyTo(new __sequenceType_0_d1(), new MappingContext()); }
					public __sequenceType_0_d1 CopyToAtomic(__sequenceType_0_d1 dest)
					{
						dest.krevskup = krevskup;
						dest.rh = rh;
						return dest;
					}

				#endregion
				#region __TOSTRING__


					/// <summary>
					/// With krevskup "A" and rh null the result is "A"; with both set, they are
					/// joined with ", ".
					/// </summary>
					public override string ToString()
					{
					var arr = new []{
					    krevskup ?? ""
					    ,rh ?? ""
					};
					    return arr.Where(o => o != "").Join(", ");
					}

				#endregion

				#region __NODE_METHODS__

					/// <summary>
					/// krevskup is always added with MinOccurs 1, even when null, while rh appears
					/// only when set.
					/// </summary>
					public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
					{
						if(ctx == null) ctx = new MappingContextBase();
						if(_n == null) _n = new obvaRel.Xsd.Node { Name = "_sequence_0" };

						obvaRel.Xsd.Node _n2;
						if(ctx.TryGetNode(this, out _n2)) {
							_n.AddChildrenFromTypeNode(_n2);
							return _n;
						}

						ctx.AddNode(this, _n);
						
						_n.Add(new obvaRel.Xsd.Node { Name = "krevskup", Label = "krevskup", Value = krevskup ?? "", ValueObj = krevskup, MinOccurs = 1, MaxOccurs = 1 } );
						if(rh != null) _n.Add(new obvaRel.Xsd.Node { Name = "rh", Label = "rh", Value = rh ?? "", ValueObj = rh, MinOccurs = 0, MaxOccurs = 1 } );

						_n.ValueObj = this;

						return _n;
					}
					

				#endregion
			}
		}
	}

	#endregion

}

#pragma warning restore
