using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;
using obvaRel.Util;
using System.Numerics;
using System.Xml;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.IO;
using obvaRel.Xsd;


using obvaRel;


namespace Dasta4.http___tempuri_org_ds032002 {
	[FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_skala_lokType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
	public class _skala_lokType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
		#region [Rims]

		private PropertyChangedEventHandler _propertyChanged;
		/// <exclude/>
		public event PropertyChangedEventHandler PropertyChanged{
			// Lock-free subscribe: Delegate.Combine builds a new delegate and CompareExchange
			// installs it only if _propertyChanged still holds the value just read. If another thread changed
			// _propertyChanged in between, the loop retries with the newer value, so no subscription is lost.
			add {
				PropertyChangedEventHandler pcs = _propertyChanged;
				PropertyChangedEventHandler prev;
				do {
					prev = pcs;
					PropertyChangedEventHandler pc1 = (PropertyChangedEventHandler)Delegate.Combine(prev, value);
					pcs = Interlocked.CompareExchange(ref _propertyChanged, pc1, prev);
				} while (pcs != prev);
			}
			// This mirrors the add loop, so a concurrent subscribe and unsubscribe cannot
			// overwrite each other's result.
			remove {
				PropertyChangedEventHandler pcs = _propertyChanged;
				PropertyChangedEventHandler prev;
				do {
					prev = pcs;
					PropertyChangedEventHandler pc1 = (PropertyChangedEventHandler)Delegate.Remove(prev, value);
					pcs = Interlocked.CompareExchange(ref _propertyChanged, pc1, prev);
				} while (pcs != prev);
			}
		}
		/// <exclude/>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try {
				// An exception from a subscriber is only traced. The tree listener below is still
				// notified, so one failing handler cannot stop the other observers from seeing the
				// change.
				if (_propertyChanged != null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
			((ITree)this).NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		#endregion


		#region [Constructors]

public _skala_lokType() { InitDefaults();  }
public _skala_lokType(bool initDefaults) { if (initDefaults) InitDefaults(); }

		#endregion

		#region [InitDefaults]

		public virtual void InitDefaults() { }
		#endregion

		#region [(De)Serialization]

		public virtual void Serialize(XmlWriter xw) {

			// Attributes must be written before any child element. XmlWriter cannot add attributes
			// to an element once content has started, so the elements come after them.
			xw.WriteAttribute(formrm, "formrm", "");
			xw.WriteAttribute(typ, "typ", "");
			xw.WriteAttribute(atribut, "atribut", "");
			xw.WriteAttribute(udalost, "udalost", "");
			xw.WriteAttribute(algoritmus, "algoritmus", "");
			xw.WriteAttribute(s_hodn_o, "s_hodn_o", "");
			xw.WriteAttribute(t_hodn_o, "t_hodn_o", "");
			// Elements go out in schema sequence order: s1..s8, then interpret_g_z. Deserialize
			// reads them back only in this same order.
			xw.WriteElement(s1, "s1", "http://tempuri.org/ds032002");
			xw.WriteElement(s2, "s2", "http://tempuri.org/ds032002");
			xw.WriteElement(s3, "s3", "http://tempuri.org/ds032002");
			xw.WriteElement(s4, "s4", "http://tempuri.org/ds032002");
			xw.WriteElement(s5, "s5", "http://tempuri.org/ds032002");
			xw.WriteElement(s6, "s6", "http://tempuri.org/ds032002");
			xw.WriteElement(s7, "s7", "http://tempuri.org/ds032002");
			xw.WriteElement(s8, "s8", "http://tempuri.org/ds032002");
			xw.WriteElement(interpret_g_z, "interpret_g_z", "http://tempuri.org/ds032002");
		}
		public virtual void SerializeAsElement(XmlWriter xw) {
			// The wrapper element takes the type name. A containing element normally calls
			// Serialize directly under its own element name.
			xw.WriteStartElement("_skala_lokType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Reads one element whose reader is positioned on its start tag, and leaves the reader
		/// just past its end. Problems are collected on the reader rather than thrown here.
		/// </summary>
		public static _skala_lokType Deserialize(XmlReaderEx xr) {
			var o = new _skala_lokType();

            if (xr.MoveToFirstAttribute())
            {
                // Keys are "namespace:localName". All the declared attributes are unqualified, so
                // each key starts with a bare ":".
                var declaredAttrs = new HashSet<string> {":formrm", ":typ", ":atribut", ":udalost", ":algoritmus", ":s_hodn_o", ":t_hodn_o"};
                do {
                    // Namespace declarations and xsi attributes (for example xsi:nil) are always
                    // allowed. Any other undeclared attribute is reported but does not stop
                    // parsing.
                    if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !declaredAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2658 });
                    }
                } while(xr.MoveToNextAttribute());
            }
			// A missing attribute leaves its property null. A present but empty attribute yields
			// an empty string, which is different from null.
			if(xr.MoveToAttribute("formrm", ""))
				xr.Try(()=> o.formrm = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2671);
			if(xr.MoveToAttribute("typ", ""))
				xr.Try(()=> o.typ = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2672);
			if(xr.MoveToAttribute("atribut", ""))
				xr.Try(()=> o.atribut = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2682);
			if(xr.MoveToAttribute("udalost", ""))
				xr.Try(()=> o.udalost = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2683);
			if(xr.MoveToAttribute("algoritmus", ""))
				xr.Try(()=> o.algoritmus = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2684);
			if(xr.MoveToAttribute("s_hodn_o", ""))
				xr.Try(()=> o.s_hodn_o = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2685);
			if(xr.MoveToAttribute("t_hodn_o", ""))
				xr.Try(()=> o.t_hodn_o = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2700);
			// Attribute navigation moved the reader off the element. IsEmptyElement and Depth are
			// only meaningful on the element node itself.
			xr.MoveToElement(); //Moves the reader back to the element node.
            if (!xr.IsEmptyElement)
            {
                // This is the depth of this element's own tags. The recovery loop below uses it to
                // find the matching end tag.
                var d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Each optional child is tested once, in sequence order. An element that appears
                // out of order, or twice, is not matched; it falls through to the unexpected-node
                // check below.
                if (xr.IsElement("s1", "http://tempuri.org/ds032002") && !xr.SkipNill())
                {
                    xr.Try(() => o.s1 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2600);
                }
                if (xr.IsElement("s2", "http://tempuri.org/ds032002") && !xr.SkipNill())
                {
                    xr.Try(() => o.s2 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2601);
                }
                if (xr.IsElement("s3", "http://tempuri.org/ds032002") && !xr.SkipNill())
                {
                    xr.Try(() => o.s3 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2602);
                }
                if (xr.IsElement("s4", "http://tempuri.org/ds032002") && !xr.SkipNill())
                {
                    xr.Try(() => o.s4 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2603);
                }
                if (xr.IsElement("s5", "http://tempuri.org/ds032002") && !xr.SkipNill())
                {
                    xr.Try(() => o.s5 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2604);
                }
                if (xr.IsElement("s6", "http://tempuri.org/ds032002") && !xr.SkipNill())
                {
                    xr.Try(() => o.s6 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2605);
                }
                if (xr.IsElement("s7", "http://tempuri.org/ds032002") && !xr.SkipNill())
                {
                    xr.Try(() => o.s7 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2606);
                }
                if (xr.IsElement("s8", "http://tempuri.org/ds032002") && !xr.SkipNill())
                {
                    xr.Try(() => o.s8 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2607);
                }
                if (xr.IsElement("interpret_g_z", "http://tempuri.org/ds032002") && !xr.SkipNill())
                {
                    xr.Try(() => o.interpret_g_z = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2967);
                }
                // After the last known child the reader must be on this element's end tag.
                // Anything else means unknown or misordered content.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2658 });
                    // Skips the remaining content up to the end tag at the starting depth, so that
                    // parsing of the enclosing element can continue.
                    while (xr.Read() && xr.Depth != d) { } // Parse the rest
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Steps past the end tag, or past the self-closing element when it had no content.
            // Callers rely on the reader ending up on the next sibling.
            xr.Read(); // Move after the element (also in case of exception).
            xr.ObjectParsingEnd(o);
            
			return o;
		}

		public static _skala_lokType Deserialize(Stream sr, string path = null) {
			using (var xr = XmlReaderEx.Create(sr, null, path)) {
                _skala_lokType o = null;
                try {
                    o = Deserialize(xr);
                    // Anything left after the root element, such as a second top-level element, is
                    // reported rather than ignored.
                    if (!xr.EOF) // Hadn't been parsed until the end of the stream?
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex) { xr.AddException(ex); }
                // All collected problems are thrown together here, so the returned object is
                // reached only when parsing produced none.
                xr.ThrowExceptionsIfAny();
                return o;
            }
		}

		public static _skala_lokType Deserialize(string s) {
			// The string is encoded as UTF-8 bytes. An XML declaration in the text naming a
			// different encoding may therefore conflict with the actual bytes.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static _skala_lokType DeserializeFromFile(string path) {
			using (var fs = File.OpenRead(path)){
				return Deserialize(fs);
			}
		}

		public static async Task<_skala_lokType> DeserializeFromFileAsync(string path) {
			// The file is first copied asynchronously into memory. Parsing then runs synchronously
			// on that buffer, because Deserialize has no async path.
			using (var ms = new MemoryStream()) {
                using (var fs = File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;
                return _skala_lokType.Deserialize(ms);
			}
		}

        #endregion

                 /// <summary>
                 /// This is true only when the reader is on a start element with exactly this local
                 /// name and namespace.
                 /// </summary>
                 public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
                {
                    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
                }

		#region [(Shallow)Validate]

		/// <summary>
        /// Validates thie instance's properties against the maximal length, pattern or enumeration constraints specified in the XSD it's specified in.
        /// </summary>
        /// <param name="ctx">The <see cref="ValidationContext"/> object against which the object is validated, holding the accumulated violations.</param>
        /// <param name="path">Path to this object in the schema's root, including indices. Seed it with a <c>path</c> argument to obtain a path specific for the resulting XML file.</param>
        /// <param name="anonymous">Indicates whether this is an element, anonymous to the containing class, or a document root.</param>
        /// <param name="calledFromDerived">Suppress validation callbacks in derived classes before this base's <c>Validate(ctx, ...)</c> was called. If you override <c>Validate(ctx, ...)</c> in your derived class, make sure that the last thing the overiding method does in the body is calling the base with the <c>calledFromDerived=true</c> argument. This will assure callbacks are called in the order from derived classes to parents.</param>
        /// <param name="index">If the element being currently validated is a member of an array, its index.</param>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 ) {

			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}skala_lok");
				path = (path == null ? "" : path+"/") + "Q{http://tempuri.org/ds032002}skala_lok" + (index != null ? ("[" + (index + 1) + "]") : "");
			}

			ValidateS1(ctx, path); 
			ValidateS2(ctx, path); 
			ValidateS3(ctx, path); 
			ValidateS4(ctx, path); 
			ValidateS5(ctx, path); 
			ValidateS6(ctx, path); 
			ValidateS7(ctx, path); 
			ValidateS8(ctx, path); 
			ValidateInterpret_g_z(ctx, path); 
			ValidateFormrm(ctx, path); 
			ValidateTyp(ctx, path); 
			ValidateAtribut(ctx, path); 
			ValidateUdalost(ctx, path); 
			ValidateAlgoritmus(ctx, path); 
			ValidateS_hodn_o(ctx, path); 
			ValidateT_hodn_o(ctx, path); 

			// The before and after callbacks run only in the outermost call. A derived override
			// passes calledFromDerived=true, so the callbacks fire once, not once per class level.
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateS1(ValidationContext ctx, string path = null){
			if (s1 != null) {
			}
		}
		public void ValidateS2(ValidationContext ctx, string path = null){
			if (s2 != null) {
			}
		}
		public void ValidateS3(ValidationContext ctx, string path = null){
			if (s3 != null) {
			}
		}
		public void ValidateS4(ValidationContext ctx, string path = null){
			if (s4 != null){
			} else
				ctx.AddViolation(new SchemaViolation(path + "/Q{http://tempuri.org/ds032002}s4", "Required") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr  = 2603 });
		}
		public void ValidateS5(ValidationContext ctx, string path = null){
			if (s5 != null){
			} else
				ctx.AddViolation(new SchemaViolation(path + "/Q{http://tempuri.org/ds032002}s5", "Required") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr  = 2604 });
		}
		public void ValidateS6(ValidationContext ctx, string path = null){
			if (s6 != null) {
			}
		}
		public void ValidateS7(ValidationContext ctx, string path = null){
			if (s7 != null) {
			}
		}
		public void ValidateS8(ValidationContext ctx, string path = null){
			if (s8 != null) {
			}
		}
		public void ValidateInterpret_g_z(ValidationContext ctx, string path = null){
			if (interpret_g_z != null) {
			}
		}
		public void ValidateFormrm(ValidationContext ctx, string path = null){
			if (formrm != null) {
			}
		}
		public void ValidateTyp(ValidationContext ctx, string path = null){
			if (typ != null) {
				// The match is exact and case-sensitive, so "n" or " N" is rejected. Null is never
				// checked here, because the attribute is optional.
				if (!new []{"N", "L", "I", "J"}.Contains(typ ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@typ]", "Enumeration", "new []{\"N\", \"L\", \"I\", \"J\"}", typ, typ) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2672 });
			}
		}
		public void ValidateAtribut(ValidationContext ctx, string path = null){
			if (atribut != null) {
			}
		}
		public void ValidateUdalost(ValidationContext ctx, string path = null){
			if (udalost != null) {
			}
		}
		public void ValidateAlgoritmus(ValidationContext ctx, string path = null){
			if (algoritmus != null) {
			}
		}
		public void ValidateS_hodn_o(ValidationContext ctx, string path = null){
			if (s_hodn_o != null) {
				// The comparison is on text, not number. "+1" or "01" is rejected even though each
				// equals an allowed value. The allowed range is -4..4.
				if (!new []{"-4", "-3", "-2", "-1", "0", "1", "2", "3", "4"}.Contains(s_hodn_o ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@s_hodn_o]", "Enumeration", "new []{\"-4\", \"-3\", \"-2\", \"-1\", \"0\", \"1\", \"2\", \"3\", \"4\"}", s_hodn_o, s_hodn_o) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2685 });
			}
		}
		public void ValidateT_hodn_o(ValidationContext ctx, string path = null){
			if (t_hodn_o != null) {
				// As for s_hodn_o, but the allowed range is -3..3.
				if (!new []{"-3", "-2", "-1", "0", "1", "2", "3"}.Contains(t_hodn_o ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@t_hodn_o]", "Enumeration", "new []{\"-3\", \"-2\", \"-1\", \"0\", \"1\", \"2\", \"3\"}", t_hodn_o, t_hodn_o) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2700 });
			}
		}

		#endregion

		#region [Properties]

		protected string _s1;
		[FieldAttribute(Label = "s1", Optional = true, NodeUri = "http://tempuri.org/ds032002:_skala_lokType:s1", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string s1 { get { return _s1; } set { if (value != _s1) { _s1 = value; NotifyPropertyChanged("s1"); } } }

		protected string _s2;
		[FieldAttribute(Label = "s2", Optional = true, NodeUri = "http://tempuri.org/ds032002:_skala_lokType:s2", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string s2 { get { return _s2; } set { if (value != _s2) { _s2 = value; NotifyPropertyChanged("s2"); } } }

		protected string _s3;
		[FieldAttribute(Label = "s3", Optional = true, NodeUri = "http://tempuri.org/ds032002:_skala_lokType:s3", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string s3 { get { return _s3; } set { if (value != _s3) { _s3 = value; NotifyPropertyChanged("s3"); } } }

		protected string _s4;
		[FieldAttribute(Label = "s4", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_skala_lokType:s4", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string s4 { get { return _s4; } set { if (value != _s4) { _s4 = value; NotifyPropertyChanged("s4"); } } }

		protected string _s5;
		[FieldAttribute(Label = "s5", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_skala_lokType:s5", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string s5 { get { return _s5; } set { if (value != _s5) { _s5 = value; NotifyPropertyChanged("s5"); } } }

		protected string _s6;
		[FieldAttribute(Label = "s6", Optional = true, NodeUri = "http://tempuri.org/ds032002:_skala_lokType:s6", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string s6 { get { return _s6; } set { if (value != _s6) { _s6 = value; NotifyPropertyChanged("s6"); } } }

		protected string _s7;
		[FieldAttribute(Label = "s7", Optional = true, NodeUri = "http://tempuri.org/ds032002:_skala_lokType:s7", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string s7 { get { return _s7; } set { if (value != _s7) { _s7 = value; NotifyPropertyChanged("s7"); } } }

		protected string _s8;
		[FieldAttribute(Label = "s8", Optional = true, NodeUri = "http://tempuri.org/ds032002:_skala_lokType:s8", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string s8 { get { return _s8; } set { if (value != _s8) { _s8 = value; NotifyPropertyChanged("s8"); } } }

		protected string _interpret_g_z;
		[FieldAttribute(Label = "interpret_g_z", Optional = true, NodeUri = "http://tempuri.org/ds032002:_skala_lokType:interpret_g_z", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string interpret_g_z { get { return _interpret_g_z; } set { if (value != _interpret_g_z) { _interpret_g_z = value; NotifyPropertyChanged("interpret_g_z"); } } }

		protected string _formrm;
		[FieldAttribute(Label = "formrm", Optional = true, NodeUri = "http://tempuri.org/ds032002:_skala_lokType:formrm", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string formrm { get { return _formrm; } set { if (value != _formrm) { _formrm = value; NotifyPropertyChanged("formrm"); } } }

		protected string _typ;
		[FieldAttribute(Label = "typ", Enumeration = new string[] {"N","L","I","J"}, Optional = true, NodeUri = "http://tempuri.org/ds032002:_skala_lokType:typ", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string typ { get { return _typ; } set { if (value != _typ) { _typ = value; NotifyPropertyChanged("typ"); } } }

		protected string _atribut;
		[FieldAttribute(Label = "atribut", Optional = true, NodeUri = "http://tempuri.org/ds032002:_skala_lokType:atribut", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string atribut { get { return _atribut; } set { if (value != _atribut) { _atribut = value; NotifyPropertyChanged("atribut"); } } }

		protected string _udalost;
		[FieldAttribute(Label = "udalost", Optional = true, NodeUri = "http://tempuri.org/ds032002:_skala_lokType:udalost", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string udalost { get { return _udalost; } set { if (value != _udalost) { _udalost = value; NotifyPropertyChanged("udalost"); } } }

		protected string _algoritmus;
		[FieldAttribute(Label = "algoritmus", Optional = true, NodeUri = "http://tempuri.org/ds032002:_skala_lokType:algoritmus", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string algoritmus { get { return _algoritmus; } set { if (value != _algoritmus) { _algoritmus = value; NotifyPropertyChanged("algoritmus"); } } }

		protected string _s_hodn_o;
		[FieldAttribute(Label = "s_hodn_o", Enumeration = new string[] {"-4","-3","-2","-1","0","1","2","3","4"}, Optional = true, NodeUri = "http://tempuri.org/ds032002:_skala_lokType:s_hodn_o", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string s_hodn_o { get { return _s_hodn_o; } set { if (value != _s_hodn_o) { _s_hodn_o = value; NotifyPropertyChanged("s_hodn_o"); } } }

		protected string _t_hodn_o;
		[FieldAttribute(Label = "t_hodn_o", Enumeration = new string[] {"-3","-2","-1","0","1","2","3"}, Optional = true, NodeUri = "http://tempuri.org/ds032002:_skala_lokType:t_hodn_o", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string t_hodn_o { get { return _t_hodn_o; } set { if (value != _t_hodn_o) { _t_hodn_o = value; NotifyPropertyChanged("t_hodn_o"); } } }

		object _n_Parent;
		/// <summary>
		/// The parent link is excluded from XML and from mapping, and Clone does not copy it.
		/// </summary>
		[NotMapped, XmlIgnore]
		[FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_skala_lokType:__Parent")]
		public object __Parent { get { return _n_Parent; } set { _n_Parent = value; } }

		#endregion

		#region [DtoObjects]

		/// <summary>
		/// Exceptions are collected into ctx rather than thrown. If a conversion fails, dest is
		/// returned with only the fields assigned before the failure.
		/// </summary>
		public urn_cz__mzcr_ns_dasta_ds4_ds_ip.skalaType CopyTo(urn_cz__mzcr_ns_dasta_ds4_ds_ip.skalaType dest, MappingContext ctx) {
			try {
				if (s1 != null) { // s1 is a primitive type or a Type. The former is always ref types even if can be nullable (can't be BigInteger as nullable).
					// The text is parsed into the target's semilog number type. This object is
					// passed along as the parent for that parse.
					dest.s1=urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.DeserializeFromString(s1,dest.s1,ctx,this); // _parent=this so that s1 can access my atts.
				}
				if (s2 != null) { // s2 is a primitive type or a Type. The former is always ref types even if can be nullable (can't be BigInteger as nullable).
					dest.s2=urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.DeserializeFromString(s2,dest.s2,ctx,this); // _parent=this so that s2 can access my atts.
				}
				if (s3 != null) { // s3 is a primitive type or a Type. The former is always ref types even if can be nullable (can't be BigInteger as nullable).
					dest.s3=urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.DeserializeFromString(s3,dest.s3,ctx,this); // _parent=this so that s3 can access my atts.
				}
				if (s4 != null) { // s4 is a primitive type or a Type. The former is always ref types even if can be nullable (can't be BigInteger as nullable).
					dest.s4=urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.DeserializeFromString(s4,dest.s4,ctx,this); // _parent=this so that s4 can access my atts.
				}
				if (s5 != null) { // s5 is a primitive type or a Type. The former is always ref types even if can be nullable (can't be BigInteger as nullable).
					dest.s5=urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.DeserializeFromString(s5,dest.s5,ctx,this); // _parent=this so that s5 can access my atts.
				}
				if (s6 != null) { // s6 is a primitive type or a Type. The former is always ref types even if can be nullable (can't be BigInteger as nullable).
					dest.s6=urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.DeserializeFromString(s6,dest.s6,ctx,this); // _parent=this so that s6 can access my atts.
				}
				if (s7 != null) { // s7 is a primitive type or a Type. The former is always ref types even if can be nullable (can't be BigInteger as nullable).
					dest.s7=urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.DeserializeFromString(s7,dest.s7,ctx,this); // _parent=this so that s7 can access my atts.
				}
				if (s8 != null) { // s8 is a primitive type or a Type. The former is always ref types even if can be nullable (can't be BigInteger as nullable).
					dest.s8=urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.DeserializeFromString(s8,dest.s8,ctx,this); // _parent=this so that s8 can access my atts.
				}
				// This is assigned even when null, so a null source clears any earlier value in
				// dest.
				dest.interpret_g_z=interpret_g_z;
				dest.typ=typ;
				if (atribut != null) { // atribut is a primitive type or a Type. The former is always ref types even if can be nullable (can't be BigInteger as nullable).
					dest.atribut=urn_cz__mzcr_ns_dasta_ds4_ds_ip.skalaType._atributType.DeserializeFromString(atribut,dest.atribut,ctx,this); // _parent=this so that atribut can access my atts.
				}
				// dest.udalost is always replaced by a one-item list, even when udalost is null.
				// In that case the list holds a single null entry.
				dest.udalost=new BindingList<string>{udalost};
				dest.algoritmus=algoritmus;
				if (s_hodn_o != null) { // s_hodn_o is a primitive type or a Type. The former is always ref types even if can be nullable (can't be BigInteger as nullable).
					// The value is converted to BigInteger. Text outside the enumeration is still
					// parsed here, because CopyTo does not validate.
					dest.s_hodn_o=TypeParser.ParseBigInteger(s_hodn_o);
				}
				if (t_hodn_o != null) { // t_hodn_o is a primitive type or a Type. The former is always ref types even if can be nullable (can't be BigInteger as nullable).
					dest.t_hodn_o=TypeParser.ParseBigInteger(t_hodn_o);
				}
			} catch (Exception ex) { ctx.AddException(ex); }
			return dest;
		}

		public _skala_lokType CopyTo(_skala_lokType dest, MappingContext ctx) {
			// Add returns false when dest was already filled in this context. That stops repeated
			// copying into the same instance and endless recursion on cycles.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone() {
			// A fresh context per Clone means nothing is shared with other copy operations.
			return CopyTo(new _skala_lokType(), new MappingContext());
		}

		/// <summary>
		/// Field-by-field copy of the strings only, without the context bookkeeping or the
		/// AfterCopy callback. Each assignment raises change events on dest when the value differs.
		/// </summary>
		public _skala_lokType CopyToAtomic(_skala_lokType dest) {
			dest.s1 = this.s1;
			dest.s2 = this.s2;
			dest.s3 = this.s3;
			dest.s4 = this.s4;
			dest.s5 = this.s5;
			dest.s6 = this.s6;
			dest.s7 = this.s7;
			dest.s8 = this.s8;
			dest.interpret_g_z = this.interpret_g_z;
			dest.formrm = this.formrm;
			dest.typ = this.typ;
			dest.atribut = this.atribut;
			dest.udalost = this.udalost;
			dest.algoritmus = this.algoritmus;
			dest.s_hodn_o = this.s_hodn_o;
			dest.t_hodn_o = this.t_hodn_o;

			
			return dest;
		}

		#endregion

		#region [ToString, ToNode]

    	public override string ToString() {
			// Null and empty values are both dropped, so the output does not show which field a
			// value came from.
			var atc = new[] {s1 ?? "",s2 ?? "",s3 ?? "",s4 ?? "",s5 ?? "",s6 ?? "",s7 ?? "",s8 ?? "",interpret_g_z ?? "",formrm ?? "",typ ?? "",atribut ?? "",udalost ?? "",algoritmus ?? "",s_hodn_o ?? "",t_hodn_o ?? ""}.Where(o => o != "");
			return string.Join(", ", atc);
		}

		/// <summary>
		/// Returns a node representing this object and the tree of its descendant (inner) objects.
		/// </summary>
		/// <param name="_n">If calling the method externally, always use null. The method may recurently call itself seeding this argument with itself.</param>
		/// <param name="ctx">In calling the method externally, always use null. The method may recurently call itself seeding this argument with a map of object to node.</param>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node(){ Name = "_skala_lokType" };
			Node n;
			// When this object already has a node in the map, its children are copied into _n
			// instead of being built again. This keeps shared or cyclic references from expanding
			// without end.
			if(ctx.TryGetNode(this, out n)) { _n.AddChildrenFromTypeNode(n); return _n; } else ctx.AddNode(this, _n);
			// Attributes come first in the tree, before elements, unlike the XML order of the
			// fields in the class.
			if(formrm != null) _n.Add(new Node{ Name = "formrm", Label="formrm", Value = formrm ?? "", ValueObj = formrm, MinOccurs=0, MaxOccurs=1 }); // formrm is a primitive type, or a type. The former is always a reference type.
			if(typ != null) _n.Add(new Node{ Name = "typ", Label="typ", Value = typ ?? "", ValueObj = typ, MinOccurs=0, MaxOccurs=1 }); // typ is a primitive type, or a type. The former is always a reference type.
			if(atribut != null) _n.Add(new Node{ Name = "atribut", Label="atribut", Value = atribut ?? "", ValueObj = atribut, MinOccurs=0, MaxOccurs=1 }); // atribut is a primitive type, or a type. The former is always a reference type.
			if(udalost != null) _n.Add(new Node{ Name = "udalost", Label="udalost", Value = udalost ?? "", ValueObj = udalost, MinOccurs=0, MaxOccurs=1 }); // udalost is a primitive type, or a type. The former is always a reference type.
			if(algoritmus != null) _n.Add(new Node{ Name = "algoritmus", Label="algoritmus", Value = algoritmus ?? "", ValueObj = algoritmus, MinOccurs=0, MaxOccurs=1 }); // algoritmus is a primitive type, or a type. The former is always a reference type.
			if(s_hodn_o != null) _n.Add(new Node{ Name = "s_hodn_o", Label="s_hodn_o", Value = s_hodn_o ?? "", ValueObj = s_hodn_o, MinOccurs=0, MaxOccurs=1 }); // s_hodn_o is a primitive type, or a type. The former is always a reference type.
			if(t_hodn_o != null) _n.Add(new Node{ Name = "t_hodn_o", Label="t_hodn_o", Value = t_hodn_o ?? "", ValueObj = t_hodn_o, MinOccurs=0, MaxOccurs=1 }); // t_hodn_o is a primitive type, or a type. The former is always a reference type.
			if(s1 != null) _n.Add(new Node{ Name = "s1", Label="s1", Value = s1 ?? "", ValueObj = s1, MinOccurs=0, MaxOccurs=1 }); // s1 is a primitive type, or a type. The former is always a reference type.
			if(s2 != null) _n.Add(new Node{ Name = "s2", Label="s2", Value = s2 ?? "", ValueObj = s2, MinOccurs=0, MaxOccurs=1 }); // s2 is a primitive type, or a type. The former is always a reference type.
			if(s3 != null) _n.Add(new Node{ Name = "s3", Label="s3", Value = s3 ?? "", ValueObj = s3, MinOccurs=0, MaxOccurs=1 }); // s3 is a primitive type, or a type. The former is always a reference type.
			// s4 and s5 are required, so their nodes are always added, with an empty Value when
			// the field is null.
			_n.Add(new Node{ Name = "s4", Label="s4", Value = s4 ?? "", ValueObj = s4, MinOccurs=1, MaxOccurs=1 }); // s4 is a primitive type, or a type. The former is always a reference type.
			_n.Add(new Node{ Name = "s5", Label="s5", Value = s5 ?? "", ValueObj = s5, MinOccurs=1, MaxOccurs=1 }); // s5 is a primitive type, or a type. The former is always a reference type.
			if(s6 != null) _n.Add(new Node{ Name = "s6", Label="s6", Value = s6 ?? "", ValueObj = s6, MinOccurs=0, MaxOccurs=1 }); // s6 is a primitive type, or a type. The former is always a reference type.
			if(s7 != null) _n.Add(new Node{ Name = "s7", Label="s7", Value = s7 ?? "", ValueObj = s7, MinOccurs=0, MaxOccurs=1 }); // s7 is a primitive type, or a type. The former is always a reference type.
			if(s8 != null) _n.Add(new Node{ Name = "s8", Label="s8", Value = s8 ?? "", ValueObj = s8, MinOccurs=0, MaxOccurs=1 }); // s8 is a primitive type, or a type. The former is always a reference type.
			if(interpret_g_z != null) _n.Add(new Node{ Name = "interpret_g_z", Label="interpret_g_z", Value = interpret_g_z ?? "", ValueObj = interpret_g_z, MinOccurs=0, MaxOccurs=1 }); // interpret_g_z is a primitive type, or a type. The former is always a reference type.
			// This lets the display tree lead back from the node to this object.
			_n.ValueObj = this;
			return _n;
		}

		#endregion
	} // class _skala_lokType
} // ns. Dasta4.http___tempuri_org_ds032002
