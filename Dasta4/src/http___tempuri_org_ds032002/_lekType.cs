/*
 * Holds one XML element type made of an optional dat_ab attribute (kept as raw text), an optional
 * garant_dat child and a required, repeatable lek_v child list, and moves it between XML,
 * validation, copies and a display tree. Deserialize reads the attributes first, then the children
 * in fixed order (garant_dat, then lek_v). Serialize writes them in that same order. Schema
 * problems found while parsing are recorded on the reader and reported together at the end by the
 * stream overload. The property setters point each child's __Parent back at this object and raise
 * change notices, which go both to PropertyChanged subscribers and to the tree listener. Validate,
 * both CopyTo overloads and ToNode walk the same three members, passing a shared context down into
 * the children.
 */
using System;
using System.Linq;
using obvaRel.Util;

namespace Dasta4.http___tempuri_org_ds032002 {
    
    
    /// <summary>
    /// C# class representing an XML Schema (XSD) type.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_lekType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _lekType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Backing delegate for PropertyChanged; it is changed only through the lock-free add and
        /// remove accessors below.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler __PropertyChanged;
        
        protected garant_dat _garant_dat;

        /// <summary>
        /// Required list; the lek_v setter hooks ListChanged so that items added later also get
        /// their __Parent set.
        /// </summary>
        protected System.ComponentModel.BindingList<lek_v> _lek_v;
        
        /// <summary>
        /// Raw attribute text; it is parsed as a date only when copying into the other lekType
        /// type.
        /// </summary>
        protected string _dat_ab;
        
        /// <summary>
        /// Starts with an empty list, so Serialize writes no lek_v elements and ValidateLek_v
        /// reports Required until items are added.
        /// </summary>
        public _lekType() {
            this.lek_v = new System.ComponentModel.BindingList<lek_v>();
			InitDefaults();
        }
        
		/// <summary>
		/// Unlike the parameterless constructor, this leaves lek_v null; callers must assign a list
		/// before adding items.
		/// </summary>
		public _lekType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}
        
		/// <summary>Init fields of optional XML elements and attributes with special defaults.</summary>
		public virtual void InitDefaults() {
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			// Compare-and-swap loop: combine the handler with a snapshot of the field, then
			// CompareExchange. If another thread replaced the field in between, the returned value
			// differs from the snapshot and the loop retries with it. Example: snapshot A, another
			// thread stores B, CompareExchange returns B, which is not A, so the handler is
			// combined again with B.
			add {
				System.ComponentModel.PropertyChangedEventHandler handler = this.__PropertyChanged;
				System.ComponentModel.PropertyChangedEventHandler newHandler;
				do {
					newHandler = handler;
					System.ComponentModel.PropertyChangedEventHandler compareHandler = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(newHandler, value));
					handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.__PropertyChanged, compareHandler, newHandler);
        } while (handler != (object)newHandler);
    }
			// Mirrors add with Delegate.Remove; removing a handler that was never added leaves the
			// invocation list unchanged.
			remove {
				System.ComponentModel.PropertyChangedEventHandler handler = this.__PropertyChanged;
				System.ComponentModel.PropertyChangedEventHandler newHandler;
				do {
					newHandler = handler;
					System.ComponentModel.PropertyChangedEventHandler compareHandler = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(newHandler, value));
					handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.__PropertyChanged, compareHandler, newHandler);
				} while (handler != (object)newHandler);
	}
        }
        
        /// <summary>
        /// A failing subscriber is caught and traced so that the property setter still completes;
        /// the tree listener is notified in every case, even with no subscribers.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
			try {
				if (this.__PropertyChanged != null) {
    this.__PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
				}
			} catch (System.Exception ex) { 
				System.Diagnostics.Trace.WriteLine(ex.ToString()); 
			}
			obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

        #region XML (de)serialization
        /// <summary>Serializes object into XML.</summary>
		/// <param name="xw">Receiving XML writer.</param>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // The attribute must be written before any child element, because XmlWriter accepts
            // attributes only before element content.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.dat_ab, "dat_ab", "");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.garant_dat, "garant_dat", "http://tempuri.org/ds032002");
    // A null list writes nothing; each item becomes its own lek_v element, in list order.
    if ((this.lek_v != null)) {
        foreach (obvaRel.Util.INativeSerializable _lek_v1 in this.lek_v) {
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, _lek_v1, "lek_v", "http://tempuri.org/ds032002");
        }
    }

		}
		
		/// <summary>Serializes current value of the class as XML element.</summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			// Serialize writes only the attribute and children; this wraps them in a start and end
			// tag of its own.
			xw.WriteStartElement("_lekType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
		/// <summary>Deserializes object from XML reader.</summary>
		/// <param name="xr">Source XML XSDReader.</param>
		public static _lekType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
			// check atributes
			if (xr.MoveToFirstAttribute()) {
				// Keys are namespace plus ":" plus local name, so the unqualified dat_ab attribute
				// becomes ":dat_ab". Namespace declarations and xsi attributes are allowed, and
				// any other attribute is recorded as an exception while parsing goes on.
				var knownAttrs = new System.Collections.Generic.HashSet<string>() { ":dat_ab" };
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1132 });
				} while (xr.MoveToNextAttribute());
			}
			

			var o = new _lekType();

            // The reader must be moved back to the element afterwards, because IsEmptyElement
            // below is only meaningful on the element node.
            if (xr.MoveToAttribute("dat_ab", "")) xr.Try(() => o.dat_ab = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds032002.xsd",1138);
			xr.MoveToElement();
			

			if (!xr.IsEmptyElement)
			{
				// Remembers the start tag's depth so that unknown content can be skipped until the
				// reader returns to this depth, at the end tag.
				int level = xr.Depth;
				xr.ObjectParsingStart(o);
				// Moves onto the first child node.
				xr.Read();

				// Children are matched strictly in schema order: garant_dat is taken at most once
				// and only as the first child, so a garant_dat that follows lek_v falls into the
				// unknown-node handling below.
				if (http___tempuri_org_ds032002.garant_dat.CanDeserialize(xr, "garant_dat", "http://tempuri.org/ds032002")) o.garant_dat = http___tempuri_org_ds032002.garant_dat.Deserialize(xr);
    // The list is filled locally and assigned once, so the setter attaches parents and its
    // ListChanged handler a single time instead of on each Add.
    var _x_lek_v = new System.ComponentModel.BindingList<lek_v>();
    while (http___tempuri_org_ds032002.lek_v.CanDeserialize(xr, "lek_v", "http://tempuri.org/ds032002")) {
        _x_lek_v.Add(http___tempuri_org_ds032002.lek_v.Deserialize(xr));
    }
    o.lek_v = _x_lek_v;
                
				// Finish unknown elements - skip them entirely.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					// After the first unexpected node, everything up to the end tag is skipped,
					// including any later children that would otherwise be valid.
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1132 });
					while (xr.Read() && xr.Depth != level);
				} 
			} else xr.ObjectParsingStart(o);

			// Steps past the end tag, or past the empty element, so the caller's reader sits on
			// the next node.
			xr.Read();
			xr.ObjectParsingEnd(o);
            return o;
        }

		/// <summary>[NOT_BASE] Deserializes root object from file, stream, string, or any XmlReader.</summary>
		public static _lekType Deserialize(System.IO.Stream sr, string path = null) {
			// Parse errors and leftover content after the root are gathered on the reader; ret is
			// returned only if ThrowExceptionsIfAny returns normally.
			using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, path: path)) {
				_lekType ret = null;
				try {
					ret = Deserialize(xr);
					if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (System.Exception ex) {
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return ret;
			}
        }

		/// <summary>[NOT_BASE] Deserializes root object from string.</summary>
		public static _lekType Deserialize(string s) {
			// The string is encoded as UTF-8 bytes and parsed from memory.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>[NOT_BASE] Deserializes root object from file.</summary>
		public static _lekType DeserializeFromFile(string path) {
			using (var fs = System.IO.File.OpenRead(path)) return Deserialize(fs);
		}

		/// <summary>[NOT_BASE] Deserializes root object from asynchronously.</summary>
		public static async System.Threading.Tasks.Task<_lekType> DeserializeFromFileAsync(string path) {
			// The whole file is copied into memory asynchronously and then parsed synchronously,
			// so the file must fit in memory.
			using (var ms = new System.IO.MemoryStream())
			using (var fs = System.IO.File.OpenRead(path)) {
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		/// <summary>Tests whether current element in an XML XSDReader is our Object.</summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // All three must match, so an end tag or a text node carrying the same name is
            // rejected.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		
		#endregion
        
                #region Validation

		/// <summary>
		/// Validates this instance of _lekType.
		/// </summary>
		/// <param name="ctx">The validation context used during validation.</param>
		/// <param name="path">A description of the current node (used in error reporting).</param>
		/// <param name="anonymous">If true, the name of this object is considered unknown.</param>
		/// <param name="calledFromDerived">For internal use.</param>
		/// <param name="index">Item index.</param>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// The before and after hooks run only on the outermost call, so a derived type passing
			// calledFromDerived true does not trigger them twice.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
				// Anonymous instances take a per-name counter as their index. Example: path "root"
				// with the counter returning 0 gives "root/Q{…}lek[1]".
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}lek");
				path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}lek" + (index == null ? "" : "[" + (index + 1) + "]");
			}
								this.ValidateGarant_dat(ctx, path);
            this.ValidateLek_v(ctx, path);
            this.ValidateDat_ab(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

#region Validators

        /// <summary>
        /// The child is optional, so null produces no violation.
        /// </summary>
        public void ValidateGarant_dat(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.garant_dat != null)
			this.garant_dat.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}garant_dat", false, false, 0);
        }	
        public void ValidateLek_v(obvaRel.Xsd.ValidationContext ctx, string path = null) {
 			// Each item gets a 1-based position in its path and a 0-based index: the second item
 			// gets "lek_v[2]" and index 1. A null or empty list adds a Required violation instead.
 			if (this.lek_v != null && this.lek_v.Count() > 0)  {
				int count_1 = 0;
				foreach (obvaRel.Xsd.IValidatable child in this.lek_v)
					child.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}lek_v[" + (count_1 + 1) + "]", false, false, count_1++);
			}
			else
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/" + "Q{http://tempuri.org/ds032002}lek_v", "Required") {XsdPath="C:\\hg\\dasta4\\ds032002.xsd",XsdLineNr=1141});
        }	
        public void ValidateDat_ab(obvaRel.Xsd.ValidationContext ctx, string path = null) {
 			if (this.dat_ab != null)  {
			}
        }	
#endregion
#endregion
// Child elements

		/// <summary><para>Name:<c> garant_dat</c></para></summary>
		[obvaRel.Util.Field(Label = "garant_dat", Optional=true, NodeUri="http://tempuri.org/ds032002:_lekType:garant_dat", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public Dasta4.http___tempuri_org_ds032002.garant_dat garant_dat 
		{
			get 
			{
				return _garant_dat;
			}
			set 
			{
				// Compares references, so assigning the same object raises no notice; the new
				// child's __Parent is pointed at this object.
				if (value != _garant_dat) 
				{
				    _garant_dat = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("garant_dat");
				}
			}
		}

		/// <summary><para>Name:<c> lek_v</c></para></summary>
		[obvaRel.Util.Field(Label = "lek_v", MinOccurs=1, MaxOccurs=int.MaxValue, Optional=false, NodeUri="http://tempuri.org/ds032002:_lekType:lek_v", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.lek_v> lek_v 
		{
			get 
			{
				return _lek_v;
			}
			set 
			{
				// Assigning the same list instance does nothing, so its ListChanged handler is
				// never attached twice.
				if (value != _lek_v) 
				{
				    _lek_v = value;
					if (value != null) {
						foreach (Dasta4.http___tempuri_org_ds032002.lek_v o in value) o.__Parent = this;
						            // The handler captures value, the list it was attached to, and
						            // uses e.NewIndex (the added item's position) to parent newly
						            // added items. Every list change, not only additions, is
						            // forwarded to the tree listener.
						            this.lek_v.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e) {
							if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) {
     								if (value[e.NewIndex] != null) value[e.NewIndex].__Parent = this;
							}
							obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("lek_v"));
						};
					}
					NotifyPropertyChanged("lek_v");
				}
			}
		}
	
#region Atomic fields

        // Atomic fields
		
		/// <summary><para>Name:<c> dat_ab</c></para></summary>
		[obvaRel.Util.Field(Label = "dat_ab", Optional=true, NodeUri="http://tempuri.org/ds032002:_lekType:dat_ab", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string dat_ab 
		{
			get 
			{
				return _dat_ab;
			}
			set 
			{
				// Strings compare by value here, so setting equal text raises no notice.
				if (value != _dat_ab) 
				{
				    _dat_ab = value;
					NotifyPropertyChanged("dat_ab");
				}
			}
		}

		#endregion

		// This object's parent
		
		[obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_lekType:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[System.Xml.Serialization.XmlIgnore()]
		public object __Parent { get ; set ; }

				#region Copiers

        /// <summary>
        /// Copies current values into an instance <paramref name="dest"/>.
        /// </summary>
        /// <param name="dest">The target object of the copy operation.</param>
        /// <param name="ctx">The context of the copy operation. New instance will be created for fields with the same name in <paramref name="dest"/> and <c>this</c>.</param>
        /// <returns>Returns <paramref name="dest"/></returns>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lekType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lekType dest, MappingContext ctx) {
        // Any failure, such as dat_ab text that does not parse as a date, is recorded on ctx, and
        // dest is returned with whatever fields were already copied.
        try {
			if (this.garant_dat != null) {
					dest.garant_dat = garant_dat.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType(), ctx);
			}

			// A null or empty source list leaves dest.lek_v as it was.
			if (this.lek_v != null && this.lek_v.Any()) {
				dest.lek_v = this.lek_v.Select(o => o.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lekType._lek_vType(), ctx)).ToBindingList();
			}
			if (this.dat_ab != null) { // atomic
					dest.dat_ab = obvaRel.Xsd.TypeParser.ParseDateTime(this.dat_ab);
			}
         } catch (System.Exception ex) {
            ctx.AddException(ex);
        }
			return dest;
		}

        /// <summary>
        /// Copies all field values from this instance to instance <paramref name="dest"/>.
        /// </summary>
		/// <param name="dest">The object where the field values are copied to.</param>
		/// <param name="ctx">Context of the mapping operation.</param>
        /// <returns>The destination object <paramref name="dest"/>.</returns>
		public Dasta4.http___tempuri_org_ds032002._lekType CopyTo(Dasta4.http___tempuri_org_ds032002._lekType dest, MappingContext ctx) {
			// Adding dest to ctx.DestInstances marks it as copied; a destination already in that
			// set is returned unchanged, which stops repeated or cyclic copies.
			if (!ctx.DestInstances.Add(dest)) return dest; // return the destination unchanged if it was already copied to

			// Copy atomic fields
			CopyToAtomic(dest);

			// Unlike the other overload, a null garant_dat here also clears the destination's
			// value; an empty lek_v, however, still leaves dest's list untouched.
			if (this.garant_dat != null)
				dest.garant_dat = this.garant_dat.CopyTo(ctx.GetInstance<garant_dat>(this.garant_dat), ctx);
			else dest.garant_dat = null;

			// Copy node / list
			if (this.lek_v != null && this.lek_v.Any()) dest.lek_v = this.lek_v.Select(o => o.CopyTo(ctx.GetInstance<lek_v>(o), ctx)).ToBindingList();

			// Runs after atomic fields and children are all in place on dest.
			ctx.AfterCopy(this, dest);
			return dest;
		}

        /// <summary>Copy this instance to a new one.</summary>
		/// <returns>The new copy.</returns>
		public object Clone() => CopyTo(new Dasta4.http___tempuri_org_ds032002._lekType(), new MappingContext());

		/// <summary>Copies only values of atomic fields into other , overwriting existing values.</summary>
		/// <returns>Returns cloned value as _lekType.</returns>
		public _lekType CopyToAtomic(_lekType dest) {
			// Copies only the dat_ab string reference; the children are handled by CopyTo.
			dest.dat_ab = this.dat_ab;
            return dest;
		}
		
        #endregion

        // Utility
		public override string ToString() {
			// Each part becomes text and empty parts are dropped. Example: no garant_dat, items
			// rendering as "a" and "b", and dat_ab "x" give "a, b, x".
			var x = new string[] {
										(garant_dat ?? null)+"",
			(lek_v == null ?  "" : lek_v.Select(o => (o ?? null)+"").Join(", ")),
										dat_ab ?? ""
    };
			return x.Where(o => o != "").Join(", ");
		}

// Node
        /// <summary>Constructs a tree representation of this object.</summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // ctx maps objects to nodes already built. If this object has a node, its children are
            // reused instead of recursing again, which ends recursion on shared or cyclic objects.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name="_lekType" };
            obvaRel.Xsd.Node typeNode;
			if (ctx.TryGetNode(this, out typeNode)) {
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}

			// Registered before the children are built, so a path that leads back to this object
			// finds the node.
			ctx.AddNode(this, _n);
			
				if (this.dat_ab != null)			_n.Add(new obvaRel.Xsd.Node() { Name="dat_ab", Label="dat_ab", Value=(dat_ab ?? "") + "", ValueObj = dat_ab, MinOccurs = 0, MaxOccurs = 1 });
			
			if (this.garant_dat != null) _n.Add(((obvaRel.Xsd.ITree)garant_dat).ToNode(new obvaRel.Xsd.Node() { Name="garant_dat", Label="garant_dat", ValueObj = garant_dat, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			
			if (this.lek_v != null) {
				int count_lek_v = 0;
				// OfType skips null items, and the Index counter advances only for items actually
				// added.
				foreach (obvaRel.Xsd.ITree child in lek_v.OfType<obvaRel.Xsd.ITree>())
                    _n.Add(child.ToNode(new obvaRel.Xsd.Node() { Name="lek_v", Label="lek_v", ValueObj = child, Index = count_lek_v++, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
			}
			
			// Links the finished node back to this instance.
			_n.ValueObj = this;
            return _n;
        }
	}

}
