/*
 * Maps an XML element with four required string attributes (id_sci_is, klic_nclp, krok, prubeh) to
 * an object and back. Deserialize reads and checks the attributes from an XmlReaderEx, and
 * Serialize writes them out. Validate reports any attribute still null, and the property setters
 * raise change events. CopyTo, Clone and ToNode copy the values into another instance, a sciType
 * in another namespace, or a Node tree, using a shared context so an instance already handled is
 * not processed again.
 */
using System;
using System.Collections.Generic;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
namespace Dasta4.http___tempuri_org_ds032002
{
    [FieldAttribute(NodeUri="http://tempuri.org/ds032002:_sciType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _sciType : INativeSerializable,IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        #region Fields
        /// <summary>
        /// Backing delegate for PropertyChanged, updated only through the compare-exchange loops in
        /// the event accessors.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;
        /// <summary>
        /// Backing fields for the four attributes; null means the attribute was never read or set,
        /// which Validate reports as a violation.
        /// </summary>
        protected string _id_sci_is;
		protected string _klic_nclp;
		protected string _krok;
		protected string _prubeh;

		#endregion
        #region Constructors


        public _sciType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults, leaving every field null.
        /// </summary>
        public _sciType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }
        #endregion
		#region InitDefaults
        /// <summary>
        /// Called from the constructor, so an override in a derived class runs before that class's
        /// own constructor body.
        /// </summary>
        public virtual void InitDefaults()
		{}
		#endregion
		#region Event implementation
		public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Lock-free subscribe: the combined delegate is stored only if the field still
                // holds the value read; if another thread changed it in between, the loop retries
                // with the newer value.
                var nh = propertyChanged;
                PropertyChangedEventHandler ch;
                do
                {
                    ch = nh;
                    var kh = (PropertyChangedEventHandler)Delegate.Combine(ch, value);
                    nh = Interlocked.CompareExchange(ref propertyChanged, kh, ch);
                }
                while (ch != nh);
            }
            remove
            {
                // Same retry loop as add, but removing the handler, so concurrent unsubscribes are
                // not lost.
                var nh = propertyChanged;
                PropertyChangedEventHandler ch;
                do
                {
                    ch = nh;
                    var kh = (PropertyChangedEventHandler)Delegate.Remove(ch, value);
                    nh = Interlocked.CompareExchange(ref propertyChanged, kh, ch);
                }
                while (ch != nh);
            }
        }
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            // A handler that throws is only traced, so one faulty subscriber cannot break the
            // setter that raised the event.
            try
            {
                if (propertyChanged != null)
                    propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
            // Runs whether or not the handlers threw, so the listener is notified even when a
            // handler fails.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
		#endregion
        #region Serialize
        /// <summary>
        /// Writes only attributes, in a fixed order, and no child content; SerializeAsElement
        /// supplies the surrounding element.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(id_sci_is, "id_sci_is", "");
			xw.WriteAttribute(klic_nclp, "klic_nclp", "");
			xw.WriteAttribute(krok, "krok", "");
			xw.WriteAttribute(prubeh, "prubeh", "");

		}
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_sciType", "http://tempuri.org/ds032002");
			Serialize(xw);
            xw.WriteEndElement();
        }
		#endregion
        #region Deserialize
        public static _sciType Deserialize(XmlReaderEx xr)
        {			// http://tempuri.org/ds032002#_sciType...
			// First pass flags every attribute that is not one of the four known ones. Namespace
			// declarations and xsi attributes are skipped, and unqualified attributes have an
			// empty namespace, so "krok" is looked up as ":krok".
			if (xr.MoveToFirstAttribute())
			{
				var used_attrs = new HashSet<String>{":id_sci_is", ":klic_nclp", ":krok", ":prubeh"
				};
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !used_attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2535 });
				}while(xr.MoveToNextAttribute());
			}
			var o = new _sciType();
			// Each read runs inside xr.Try with the schema line, so a failure is recorded against
			// that attribute rather than aborting the whole parse.
			if (xr.MoveToAttribute("id_sci_is", "")) xr.Try(() => o.id_sci_is = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2537);
			if (xr.MoveToAttribute("klic_nclp", "")) xr.Try(() => o.klic_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2538);
			if (xr.MoveToAttribute("krok", "")) xr.Try(() => o.krok = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2539);
			if (xr.MoveToAttribute("prubeh", "")) xr.Try(() => o.prubeh = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2540);
			// Returns from the attribute nodes to the element so IsEmptyElement and Depth describe
			// the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// The type allows no content: anything other than the end tag is reported, then
				// nodes are skipped until depth returns to the element's own depth, which is its
				// closing tag.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2535 });
					while (xr.Read() && xr.Depth != depth) { }
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Moves past the empty element or its end tag, leaving the reader on the following
			// node for the caller.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static _sciType Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_sciType o = null;
				try
				{
					o = Deserialize(xr);
					// Content remaining after the root element counts as an error.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e)
				{
					// Thrown exceptions join the recorded ones, so ThrowExceptionsIfAny below
					// handles both kinds of failure together.
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static _sciType Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes before parsing.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
		}
		public static _sciType DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
			{
				return Deserialize(fs, null);
			}
		}
		/// <summary>
		/// Only the file copy is asynchronous; the whole file is buffered in memory, then parsed
		/// synchronously.
		/// </summary>
		public async static Task<_sciType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new System.IO.MemoryStream())
            using (var fs = System.IO.File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				// Rewinds the buffer so the parse starts at the first byte copied.
				ms.Position = 0;
				return Deserialize(ms, null);
			}
		}
		#endregion
        #region CanDeserialize
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// True only when the reader is on a start element with both the given local name and
			// namespace.
			return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
		}
		#endregion
		#region Validate
		/// <summary>
		/// The before and after hooks run only when calledFromDerived is false, so a derived type
		/// can call this without running them twice.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0
		)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
			    index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}sci");
                path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}sci" + (index != null ?"["+(index+1)+"]":"");
            }
			ValidateId_sci_is(ctx, path);
			ValidateKlic_nclp(ctx, path);
			ValidateKrok(ctx, path);
			ValidatePrubeh(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateId_sci_is(ValidationContext ctx, string path = null)
		{
			if (id_sci_is == null)ctx.AddViolation(new SchemaViolation(path + "[@id_sci_is]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2537 });
		}
		public void ValidateKlic_nclp(ValidationContext ctx, string path = null)
		{
			if (klic_nclp == null)ctx.AddViolation(new SchemaViolation(path + "[@klic_nclp]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2538 });
		}
		public void ValidateKrok(ValidationContext ctx, string path = null)
		{
			if (krok == null)ctx.AddViolation(new SchemaViolation(path + "[@krok]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2539 });
		}
		public void ValidatePrubeh(ValidationContext ctx, string path = null)
		{
			if (prubeh == null)ctx.AddViolation(new SchemaViolation(path + "[@prubeh]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2540 });
		}
		#endregion
        #region Properties
		#region id_sci_is
        [FieldAttribute(Label="id_sci_is", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_sciType:id_sci_is", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string id_sci_is
        {
            get
            {
                return this._id_sci_is;
            }
            set
            {
                // Assigning the current value raises no event; any change, including to or from
                // null, stores the value and notifies.
                if (value != this._id_sci_is)
                {
                    this._id_sci_is = value;
                    NotifyPropertyChanged("id_sci_is");
                }
            }
        }
		#endregion
		#region klic_nclp
        [FieldAttribute(Label="klic_nclp", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_sciType:klic_nclp", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string klic_nclp
        {
            get
            {
                return this._klic_nclp;
            }
            set
            {
                if (value != this._klic_nclp)
                {
                    this._klic_nclp = value;
                    NotifyPropertyChanged("klic_nclp");
                }
            }
        }
		#endregion
		#region krok
        [FieldAttribute(Label="krok", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_sciType:krok", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string krok
        {
            get
            {
                return this._krok;
            }
            set
            {
                if (value != this._krok)
                {
                    this._krok = value;
                    NotifyPropertyChanged("krok");
                }
            }
        }
		#endregion
		#region prubeh
        [FieldAttribute(Label="prubeh", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_sciType:prubeh", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string prubeh
        {
            get
            {
                return this._prubeh;
            }
            set
            {
                if (value != this._prubeh)
                {
                    this._prubeh = value;
                    NotifyPropertyChanged("prubeh");
                }
            }
        }
		#endregion
		/// <summary>
		/// Keeps the parent link out of the data mapping and XML serialization, so it only links
		/// objects in memory.
		/// </summary>
		[NotMapped]
		#region __Parent
		[global::System.Xml.Serialization.XmlIgnore]
		[FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_sciType:__Parent")]
		public object __Parent { get; set; }
		#endregion
		#endregion
		#region CopyTo
		/// <summary>
		/// Copies into the other namespace's sciType, parsing krok as a big integer only when it is
		/// present. If parsing fails, the exception is recorded in ctx, id_sci_is and klic_nclp are
		/// already copied, and prubeh is left unchanged; e.g. krok "abc" stops the copy before
		/// prubeh.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.sciType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.sciType dest, MappingContext ctx)
		{
			try
			{
				dest.id_sci_is = id_sci_is; // atomic
				dest.klic_nclp = klic_nclp; // atomic
				if (krok != null)// atomic missing
					dest.krok = obvaRel.Xsd.TypeParser.ParseBigInteger(krok);
				dest.prubeh = prubeh; // atomic
			}
			catch (Exception e)
			{
			  ctx.AddException(e);
			}
			return dest;
		}
		public _sciType CopyTo(_sciType dest, MappingContext ctx)
		{
			// A destination already in the context is returned untouched, which stops repeated or
			// cyclic copies into the same object.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			// A fresh context means the new instance is never seen as already copied.
			return CopyTo(new _sciType(), new MappingContext());
		}

		public _sciType CopyToAtomic(_sciType dest)
		{
			dest.id_sci_is = id_sci_is; // atomic
			dest.klic_nclp = klic_nclp; // atomic
			dest.krok = krok; // atomic
			dest.prubeh = prubeh; // atomic
			return dest;
		}
		#endregion
		#region helpers
        /// <summary>
        /// Null and empty values are dropped before joining, e.g. "5", null, "2", "" gives "5, 2".
        /// </summary>
        public override string ToString()
        {
            var items = new String[]
            {
                id_sci_is ?? "", klic_nclp ?? "", krok ?? "", prubeh ?? ""
            };
            return new System.Collections.Generic.List<String>(items.Where(o => o != "")).Join(", ");
        }
		#endregion
		#region ToNode
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// Both arguments are optional: a new context and a node named "_sciType" are made when
			// missing.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() {Name = "_sciType"};
			Node typeNode;
			// When this instance already has a node in the context, its children are reused
			// instead of rebuilding the node, so shared references map to one node.
			if (ctx.TryGetNode(this, out typeNode))
			{
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			// Registered before children are added, so any later lookup of this instance during
			// the mapping finds this node.
			ctx.AddNode(this, _n);
			// Value shows null as an empty string, while ValueObj keeps the raw value, including
			// null.
			_n.Add(new Node{Name="id_sci_is", Label="id_sci_is", Value = id_sci_is ?? "", ValueObj = id_sci_is, MinOccurs=1, MaxOccurs=1});
			_n.Add(new Node{Name="klic_nclp", Label="klic_nclp", Value = klic_nclp ?? "", ValueObj = klic_nclp, MinOccurs=1, MaxOccurs=1});
			_n.Add(new Node{Name="krok", Label="krok", Value = krok ?? "", ValueObj = krok, MinOccurs=1, MaxOccurs=1});
			_n.Add(new Node{Name="prubeh", Label="prubeh", Value = prubeh ?? "", ValueObj = prubeh, MinOccurs=1, MaxOccurs=1});
			_n.ValueObj = this;
			return _n;
		}
		#endregion
  }
}
