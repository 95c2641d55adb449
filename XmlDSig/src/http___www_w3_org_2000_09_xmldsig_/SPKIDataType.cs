/*
 * Holds an XML Signature SPKIData element as an outer object with a bound list of inner entries,
 * each with a base64 byte payload and an optional foreign element. Parsing starts in the stream,
 * string or file overloads, which wrap a reader and call the reader-based Deserialize. That method
 * collects entries while the next child is an SPKISexp element. The list setter links each entry
 * back through __Parent and hooks ListChanged so later additions are linked too. Serialize,
 * Validate, CopyTo, ToString and ToNode all walk that same list.
 */
using System;

namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_
{
using obvaRel.Util;
using MappingContext = XmlDSig.MappingContext;
using obvaRel.Xsd;
using System.Xml;
using System.Collections.Generic;
using System.Linq;


[FieldAttribute(NodeUri = "http://www.w3.org/2000/09/xmldsig#:SPKIDataType", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\xmldsig-core-schema.xsd")]
public class SPKIDataType : INativeSerializable, IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
{
	/// <summary>
	/// Backing delegate for PropertyChanged, updated only by the lock-free add/remove loops below.
	/// </summary>
	private System.ComponentModel.PropertyChangedEventHandler __PropertyChanged;
	/// <summary>
	/// Assigning through the property links parents and hooks ListChanged on the empty list; the
	/// bool overload skips this, leaving the list null, which every reader of the list tolerates.
	/// </summary>
	public SPKIDataType() {
		this._sequence_0 = new System.ComponentModel.BindingList<__sequenceType_0>();

		this.InitDefaults();
	}
	public SPKIDataType(bool initDefaults) { if (initDefaults) this.InitDefaults(); }
	public virtual void InitDefaults()
	{
	}

	public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
		// Compare-and-swap loop: the combined delegate is published only if the field still holds
		// the value read; if another thread changed it, the loop retries with the fresh value, so
		// no subscription is lost.
		add {
			System.ComponentModel.PropertyChangedEventHandler oldHandler, curHandler;
			do
			{
				oldHandler = __PropertyChanged;
				System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(oldHandler, value);
				curHandler = System.Threading.Interlocked.CompareExchange(ref __PropertyChanged, newHandler, oldHandler);
			} while (curHandler != oldHandler);
		}
		// Same retry loop using Delegate.Remove; removing a handler that was never added leaves
		// the delegate as it was.
		remove {
			System.ComponentModel.PropertyChangedEventHandler oldHandler, curHandler;
			do
			{
				oldHandler = __PropertyChanged;
				System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(oldHandler, value);
				curHandler = System.Threading.Interlocked.CompareExchange(ref __PropertyChanged, newHandler, oldHandler);
			} while (curHandler != oldHandler);
		}
	}


	/// <summary>
	/// Subscriber exceptions are traced and swallowed, so the tree listener notification after the
	/// try still runs.
	/// </summary>
	protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
	{
		try
		{
			if (__PropertyChanged != null) __PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		catch (Exception ex)
		{
			System.Diagnostics.Trace.WriteLine(ex.ToString());
		}
		TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
	}

	/// <summary>
	/// Writes only content without a wrapper element, one opaque element per entry; a null list
	/// writes nothing.
	/// </summary>
	public virtual void Serialize(XmlWriter xw)
	{
		if (_sequence_0 != null) {
			foreach (var v in _sequence_0) {
				XmlUtil.WriteOpaqueSerializableElement(xw, v);
			}
		}
	}
	
	public virtual void SerializeAsElement(XmlWriter xw)
	{
		xw.WriteStartElement("SPKIDataType", "http://www.w3.org/2000/09/xmldsig#");
		Serialize(xw);
		xw.WriteEndElement();
	}
	
	/// <summary>
	/// Expects the reader on this element's start tag. Entries are read while the current node is
	/// an SPKISexp start element; any other child ends the loop.
	/// </summary>
	public static SPKIDataType Deserialize(XmlReaderEx xr)
	{
		var o = new SPKIDataType();
		if (xr.IsEmptyElement) xr.ObjectParsingStart(o);
		else {
			// Depth of the start tag; the skip loop below reads until the reader is back at this
			// depth, i.e. on the matching end tag.
			int depth = xr.Depth;
			xr.ObjectParsingStart(o);

			xr.Read();
            // Filled locally and assigned once, so the setter links parents and attaches its
            // handler to the complete list.
            var __sequence_0 = new System.ComponentModel.BindingList<__sequenceType_0>();
			while (__sequenceType_0.CanDeserialize(xr, "_sequence_0", "http://www.w3.org/2000/09/xmldsig#")) {
				__sequence_0.Add(__sequenceType_0.Deserialize(xr));
			}
			o._sequence_0 = __sequence_0;
			// The loop stopped on a child it does not recognise, so the remaining children are
			// skipped up to the end tag.
			if (xr.NodeType != XmlNodeType.EndElement) {
				while (xr.Read() && xr.Depth != depth) ;
			}
		}
		// Consumes the end tag or the empty element, leaving the reader on whatever follows.
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}
	
	/// <summary>
	/// Exceptions from parsing are handed to the reader rather than propagated, and ret stays null
	/// in that case. ThrowExceptionsIfAny then deals with everything collected.
	/// </summary>
	public static SPKIDataType Deserialize(System.IO.Stream sr, string path = null)
	{
		using (var xr = XmlReaderEx.Create(sr, null, path)) {
			SPKIDataType ret = null;
			try
			{
				ret = Deserialize(xr);
				// After the root is consumed the reader should be at end of input; any trailing
				// content is recorded as not fully parsed.
				if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			}
			catch (Exception ex) {
				xr.AddException(ex);
			}
			xr.ThrowExceptionsIfAny();
			return ret;
		}
	}
	
	public static SPKIDataType Deserialize(string s)
	{
		return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
	}

	public static SPKIDataType DeserializeFromFile(string path)
	{
		using (var fs = System.IO.File.OpenRead(path))
		{
			return Deserialize(fs);
		}
	}

	/// <summary>
	/// The file is read into memory asynchronously and closed before the synchronous parse.
	/// </summary>
	public async static System.Threading.Tasks.Task<SPKIDataType> DeserializeFromFileAsync(string path)
	{
		using (var ms = new System.IO.MemoryStream()) {
			using (var fs = System.IO.File.OpenRead(path)) {
				await fs.CopyToAsync(ms);
			}
			// CopyToAsync leaves the position at the end; without rewinding, the parser would see
			// no input.
			ms.Position = 0;
			return Deserialize(ms);
		}
	}
	
	/// <summary>
	/// Matches only a start element with exactly this local name and namespace, not an end tag or
	/// text.
	/// </summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}
	
	/// <summary>
	/// When anonymous, the caller's path and index are replaced by an SPKIData step with a 1-based
	/// index from the context counter. For example, a counter value of 2 under "/a" gives
	/// ".../a/Q{...}SPKIData[3]". With calledFromDerived set, both context hooks are skipped.
	/// </summary>
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
	{
		if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
		
		if (anonymous) {
			index = ctx.GetCountOfElementAndIncrement(@"Q{http://www.w3.org/2000/09/xmldsig#}SPKIData");
			path = (path == null ? "" : path + "/") + @"Q{http://www.w3.org/2000/09/xmldsig#}SPKIData" + (index != null ? "[" + (index + 1) + "]" : "");
		}
        Validate_sequence_0(ctx, path);
		
		if (!calledFromDerived) ctx.Validate(this, path, anonymous);
	}

    /// <summary>
    /// Each entry gets a 1-based position in its path step and a 0-based index argument; a null or
    /// empty list adds nothing.
    /// </summary>
    public void Validate_sequence_0(ValidationContext ctx, string path = null)
    {
    {
        if (_sequence_0 != null && _sequence_0.Count() > 0) {
		    int cnt=0;
		    foreach (var o in _sequence_0) {
			    o.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}_sequence_0" + "[" + (cnt + 1) + "]", false, false, cnt);
			    cnt++;
		    }
	    };} // __sequence
    }
	protected System.ComponentModel.BindingList<__sequenceType_0> __sequence_0;
	[FieldAttribute(Label = "_sequence_0", Optional = true, NodeUri = "http://www.w3.org/2000/09/xmldsig#:SPKIDataType:_sequence_0")]
	public System.ComponentModel.BindingList<__sequenceType_0> _sequence_0 {
		// Reassigning the same instance does nothing. Setting null notifies but attaches no
		// handler.
		get { return __sequence_0; } set {
			if (value != this.__sequence_0) {
				this.__sequence_0 = value;
				if (value != null) {
					foreach (var o in value) o.__Parent = this;
					_sequence_0.ListChanged += (sender, e) => {
						// Only ItemAdded sets the parent, skipping null items; every change type
						// is forwarded to the tree listener.
						if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && _sequence_0[e.NewIndex] != null) {
							_sequence_0[e.NewIndex].__Parent = this;
						}
						TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("_sequence_0"));
					};
				}
				NotifyPropertyChanged("_sequence_0");
			}
		}
	}


	/// <summary>
	/// Each source entry is mapped to the destination instance chosen by ctx.GetInstance, copied,
	/// and assigned as a new list through the setter. An empty or null source clears the
	/// destination's existing list instead of nulling it.
	/// </summary>
	public SPKIDataType CopyTo(SPKIDataType dest, MappingContext ctx)
	{
		CopyToAtomic(dest);
		if (_sequence_0 != null && _sequence_0.Any()) dest._sequence_0 = _sequence_0.Select(o => o.CopyTo(ctx.GetInstance<__sequenceType_0>(o), ctx)).ToBindingList();
		else if (dest._sequence_0 != null) dest._sequence_0.Clear();
		ctx.AfterCopy(this, dest);
		return dest;
	}	
	
	/// <summary>
	/// Each Clone uses a fresh mapping context.
	/// </summary>
	public object Clone()
	{
		return CopyTo(new SPKIDataType(), new MappingContext());
	}

	/// <summary>
	/// This level has no scalar fields, so dest is returned unchanged.
	/// </summary>
	public SPKIDataType CopyToAtomic(SPKIDataType dest)
	{
		return dest;
	}



	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[System.Xml.Serialization.XmlIgnore]
	[FieldAttribute(Required = true, Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:SPKIDataType:__Parent")]
	public object __Parent {
		get { return this.__parent; }
		set { this.__parent = value; }
	}
	private object __parent;
	
	
	
	
	public override string ToString() {
		// A null or empty list yields "", which the filter drops, so ToString returns "".
		List<string> l = new List<string> {		_sequence_0 != null ? _sequence_0.Select(o => "" + o).Join(", ") : ""};
		return l.Where(o => o != "").Join(", ");
	}
	
	/// <summary>
	/// The context caches one node per object, so an object reached twice returns its first node.
	/// Entries become children with a 0-based Index.
	/// </summary>
	public Node ToNode(Node _n = null, INodeMap ctx = null)
	{
		if (ctx == null) ctx = new MappingContextBase();
		Node _ret;
		if (ctx.TryGetNode(this, out _ret)) return _ret;

		if (_n == null) _n = new Node() { Name = "SPKIDataType" };
		{ var cnt=0; if (_sequence_0 != null) foreach (var o in _sequence_0.OfType<ITree>()) {
			_n.Add(o.ToNode(new Node() { Name = "_sequence_0", Label = "_sequence_0", ValueObj=o, Index=cnt, MinOccurs=0, MaxOccurs=Int32.MaxValue}, ctx));
			cnt++;
		}; }
		_n.ValueObj = this;
		return ctx.AddNode(this, _n);
	}
	
	// nested classes

	[FieldAttribute(NodeUri = "http://www.w3.org/2000/09/xmldsig#:SPKIDataType:_sequence_0")]
	public class __sequenceType_0 : INativeSerializable, IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Inner entry; its events, notification and parent link follow the outer type's scheme.
		/// </summary>
		private System.ComponentModel.PropertyChangedEventHandler __PropertyChanged;
		public __sequenceType_0() {

			this.InitDefaults();
		}
		public __sequenceType_0(bool initDefaults) { if (initDefaults) this.InitDefaults(); }
		public virtual void InitDefaults()
		{
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			add {
				System.ComponentModel.PropertyChangedEventHandler oldHandler, curHandler;
				do
				{
					oldHandler = __PropertyChanged;
					System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(oldHandler, value);
					curHandler = System.Threading.Interlocked.CompareExchange(ref __PropertyChanged, newHandler, oldHandler);
				} while (curHandler != oldHandler);
			}
			remove {
				System.ComponentModel.PropertyChangedEventHandler oldHandler, curHandler;
				do
				{
					oldHandler = __PropertyChanged;
					System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(oldHandler, value);
					curHandler = System.Threading.Interlocked.CompareExchange(ref __PropertyChanged, newHandler, oldHandler);
				} while (curHandler != oldHandler);
			}
		}


		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try
			{
				if (__PropertyChanged != null) __PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// SPKISexp is always written, as an empty element when null; any follows only when set.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteElement(xw, SPKISexp != null ? System.Convert.ToBase64String(SPKISexp) : "", "SPKISexp", @"http://www.w3.org/2000/09/xmldsig#");
			if (any != null) {
				DeserializerMapper.Serialize(any, xw);
			}
		}
		
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_sequence_0", "http://www.w3.org/2000/09/xmldsig#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Entries have no wrapper element, so the reader starts on the entry's first child. An
		/// optional SPKISexp is read first, then an optional foreign element. For example,
		/// &lt;SPKISexp&gt;AQID&lt;/SPKISexp&gt; decodes to bytes 1, 2, 3. A missing payload stays
		/// null and is reported by ValidateSPKISexp.
		/// </summary>
		public static __sequenceType_0 Deserialize(XmlReaderEx xr)
		{
			var o = new __sequenceType_0();
			xr.ObjectParsingStart(o);
			if (xr.IsElement("SPKISexp", "http://www.w3.org/2000/09/xmldsig#")) xr.Try(() => o.SPKISexp = System.Convert.FromBase64String(xr.ReadElementContentAsString()));
			if (DeserializerMapper.CanDeserialize(xr, "##other", "http://www.w3.org/2000/09/xmldsig#")) o.any = DeserializerMapper.Deserialize(xr);
			xr.ObjectParsingEnd(o);
			return o;
		}


		/// <summary>
		/// Ignores its name arguments: an entry can only start with SPKISexp, so the outer loop
		/// tests for that element.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.IsElement("SPKISexp", "http://www.w3.org/2000/09/xmldsig#");
		}
		
		/// <summary>
		/// Adds no path step of its own; the outer list already supplies the indexed path.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			ValidateSPKISexp(ctx, path);
			ValidateAny(ctx, path);
			
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
    /// <summary>
    /// A null payload adds a Required violation; a null path yields a path beginning with "/".
    /// </summary>
    public void ValidateSPKISexp(ValidationContext ctx, string path = null)
    {
	    if (SPKISexp != null) {
    
        }
	    else ctx.AddViolation(new SchemaViolation(path + "/" + "Q{http://www.w3.org/2000/09/xmldsig#}SPKISexp", "Required", null, null, null));
    }
    /// <summary>
    /// Only an any value implementing IValidatable is validated, anonymously under this entry's
    /// path; other values are not checked.
    /// </summary>
    public void ValidateAny(ValidationContext ctx, string path = null)
    {
	    if (any != null) {
            if (any is IValidatable) {
    			((IValidatable)any).Validate(ctx, path, true, false, 0);
            }
            
        }
    }
		/// <summary>
		///  Stored as base64 string.
		/// </summary>
	    [FieldAttribute(Label = "SPKISexp", Required = true, Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:SPKIDataType:_sequence_0:SPKISexp")]
		public byte[] SPKISexp { get { return _SPKISexp; } set { if (value != this._SPKISexp) { _SPKISexp = value; NotifyPropertyChanged("SPKISexp"); }}}
		/// <summary>
		/// The setter compares by reference, so a different array with equal bytes still notifies.
		/// </summary>
		protected byte[] _SPKISexp;



		/// <summary>
		/// xs:any element or xs:attribute attribute(namespace=http://www.w3.org/2000/09/xmldsig#, processContents=lax)
		/// </summary>
	    [FieldAttribute(Label = "any", Optional = true, NodeUri = "http://www.w3.org/2000/09/xmldsig#:SPKIDataType:_sequence_0:any")]
		public object any { get { return _any; } set { if (value != this._any) { _any = value; NotifyPropertyChanged("any"); }}}
		protected object _any;
		

		public __sequenceType_0 CopyTo(__sequenceType_0 dest, MappingContext ctx)
		{
			CopyToAtomic(dest);
			// Both branches simply assign any, so the reference is shared rather than copied.
			if (any != null) dest.any = any;
			else dest.any = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}	
		
		public object Clone()
		{
			return CopyTo(new __sequenceType_0(), new MappingContext());
		}

        public __sequenceType_0 CopyToAtomic(__sequenceType_0 dest)
        {
			// The array is assigned by reference; changes to its bytes show in both source and
			// copy.
			dest.SPKISexp = SPKISexp;
			return dest;
        }



        [FieldAttribute(Required = true, Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:SPKIDataType:_sequence_0:__Parent")]
	    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
	    [System.Xml.Serialization.XmlIgnore]
	    public object __Parent {
		    get { return this.__parent; }
		    set { this.__parent = value; }
	    }
	    private object __parent;
	
	
	
	    public override string ToString() {
		    // Concatenating a byte array yields its type name, not its bytes; a null payload
		    // contributes "" and is filtered out.
		    List<string> l = new List<string>{	"" + SPKISexp,		"" + any	};
		    return l.Where(o => o != "").Join(", ");
	    }
		
		
		/// <summary>
		/// The SPKISexp node is always added, even when null; any is added only if it implements
		/// ITree.
		/// </summary>
		public Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			Node _ret;
			if (ctx.TryGetNode(this, out _ret)) return _ret;

			if (_n == null) _n = new Node() { Name = "_sequence_0" };
			_n.Add(new Node() { Name = "SPKISexp", Label = "SPKISexp", Value = "" + SPKISexp, ValueObj = SPKISexp, MinOccurs=1, MaxOccurs=1});
			if (any as ITree != null) _n.Add(((ITree)any).ToNode(null, ctx));
			_n.ValueObj = this;
			return ctx.AddNode(this, _n);
		}
	}
	
}
}
