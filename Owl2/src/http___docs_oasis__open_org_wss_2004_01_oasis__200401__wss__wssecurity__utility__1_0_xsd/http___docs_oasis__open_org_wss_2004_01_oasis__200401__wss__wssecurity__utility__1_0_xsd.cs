/*
 * Models two text-content elements from the WS-Security utility schema, each holding a string
 * Value, an optional Id attribute and an anyAttribute holder. Property setters raise
 * PropertyChanged only when the stored value actually changes. Deserialize reads the Id attribute
 * and the element's text, requires the end tag to follow, brackets the object with the reader's
 * ObjectParsingStart/ObjectParsingEnd, and leaves the reader past the element.
 * AttributedDateTime's stream, string and file overloads build the reader, wrap any failure with
 * ParsingException.ReThrow and require the input to be fully consumed. Validate runs the per-field
 * checks between the context's before and after hooks; of these checks, only a null Value records
 * a violation.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.XPath;
using obvaRel.Util;
using obvaRel.Crypto;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__utility__1_0_xsd
{
    /// <summary>
    /// Value is kept as a plain string; nothing in this class parses or checks it as a date-time,
    /// so any text is read and written back unchanged.
    /// </summary>
    [FieldAttribute(NodeUri="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd:AttributedDateTime", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\oasis-200401-wss-wssecurity-utility-1.0.xsd")]
    public class AttributedDateTime: INativeSerializable, IValidatable, INotifyPropertyChanged
    {
        #region Backing Fields

        private string __Id;

        /// <summary>
        /// Deserialize never sets this and Serialize never writes it; it is only carried by CopyTo
        /// and ToString.
        /// </summary>
        private AnyAttribute __anyAttribute;

        private string __Value;

        #endregion

        #region Properties

        [FieldAttribute(Optional=true, Label="wsu:Id", Description=" This global attribute supports annotating arbitrary elements with an ID. ", NodeUri="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd:AttributedDateTime:Id")]
        public string Id {
            get { return __Id; }
            set {
                // String != compares by value, so assigning an equal string, or null over null,
                // raises no event.
                if (value != __Id) {
                    __Id = value;
                    NotifyPropertyChanged();
                }
            }
        }

        [FieldAttribute(Optional=false, Required=true, Label="anyAttribute", NodeUri="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd:AttributedDateTime:anyAttribute")]
        public AnyAttribute anyAttribute {
            get { return __anyAttribute; }
            set {
                // Casting both sides to object forces a reference comparison that bypasses any
                // overloaded equality: a distinct but equal AnyAttribute instance still counts as
                // a change and raises the event.
                if (((object)value) != ((object)__anyAttribute)) {
                    __anyAttribute = value;
                    NotifyPropertyChanged();
                }
            }
        }

        [FieldAttribute(Optional=false, Required=true, NodeUri="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd:AttributedDateTime:Value")]
        public string Value {
            get { return __Value; }
            set {
                if (value != __Value) {
                    __Value = value;
                    NotifyPropertyChanged();
                }
            }
        }
        #endregion //Properties

        #region member methods

        /// <summary>
        /// Shallow copy: dest ends up sharing the same AnyAttribute instance, and dest's setters
        /// raise PropertyChanged only for fields that differ. A null dest throws
        /// NullReferenceException on the first assignment.
        /// </summary>
        public AttributedDateTime CopyTo(AttributedDateTime dest)
        {
            dest.Id = this.Id;
            dest.anyAttribute = this.anyAttribute;
            dest.Value = this.Value;
            return dest;
        }

        public override string ToString()
        {
            // Null strings become empty, and string.Concat also turns a null anyAttribute into an
            // empty string. Empty entries are then dropped, so Id "ts", no anyAttribute and Value
            // "x" give "ts, x", and an all-null object gives an empty string.
            var res = new [] {@Id ?? "", string.Concat(@anyAttribute), @Value ?? ""};
            return LinqUtil.Join(res.Where(o => o != ""), ", ");
        }

            
        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling setter's name, so the Value setter raises the
        /// event with "Value".
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion //INotifyPropertyChanged

        #region Serialization methods

        /// <summary>
        /// Writes only the Id attribute and the text into an element the caller has already
        /// started; the caller also closes it. Id is written with an empty namespace.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, this.Id, "Id", "");
            XmlUtil.WriteValue(xw, this.Value);
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            throw new Exception();
        }

        #endregion

        #region Deserialization methods

        /// <summary>
        /// Expects the reader on the element's start tag and leaves it on the node after the
        /// element. Id is matched only in the empty namespace.
        /// </summary>
        public static AttributedDateTime Deserialize(XmlReaderEx xr)
        {
            var o  = new AttributedDateTime();

            //Deserialization of attributes:
            if (xr.MoveToAttribute("Id", ""))
                o.Id = xr.ReadContentAsString();
            // Returns from the attribute to the element so that IsEmptyElement and Read refer to
            // the element itself.
            xr.MoveToElement();
            // For an empty element, Value stays null, and Validate later reports it as Required.
            if(!xr.IsEmptyElement)
            {
                //We have subelements or text to parse:
                var depth = xr.Depth;

                xr.Read();

                xr.ObjectParsingStart(o);

                //Deserialization of elements:
                o.Value = xr.ReadContentAsString();

                // ReadContentAsString consumes all adjacent text, so the reader must now be on the
                // end tag; a child element lands here and throws.
                if(xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            }
            else
                xr.ObjectParsingStart(o);
            // Both branches call ObjectParsingStart first, so every returned object gets exactly
            // one start/end pair.
            xr.ObjectParsingEnd(o);
            // This Read moves past the end tag, or past the empty element, onto the next node.
            xr.Read(); //We are on EndElement = '/Element';

            return o;
        }

        public static AttributedDateTime Deserialize(Stream sr)
        {
            // With a null XmlResolver and DtdProcessing.Ignore, no external resources are fetched
            // and DTDs are skipped. Whitespace and comments are dropped so they never appear
            // between the nodes Deserialize expects.
            using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings() {IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore}))
            {
                // Skips the XML declaration and other non-content nodes so that parsing starts on
                // the root element.
                xr.MoveToContent();
                AttributedDateTime res = null;
                try
                {
                    res = Deserialize(xr);
                }
                catch (Exception e)
                {
                    // Any exception raised while parsing is passed, together with the reader, to
                    // ParsingException.ReThrow, and the result is thrown.
                    throw ParsingException.ReThrow(e, xr);
                }
                // Content left after the root element causes a NotFullyParsedException even when
                // the element itself parsed correctly.
                if (!xr.EOF)
                    throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return res;
            }
        }

        public static AttributedDateTime Deserialize(string s)
        {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static AttributedDateTime DeserializeFromFile(string path)
        {
            using (var fs = File.OpenRead(path))
                return Deserialize(fs);
        }

        /// <summary>
        /// Only the file read is asynchronous: the whole file is buffered into memory and then
        /// parsed synchronously.
        /// </summary>
        public static async Task<AttributedDateTime> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                    await fs.CopyToAsync(ms);
                // CopyToAsync leaves the stream positioned at its end; without this rewind the
                // reader would see no input.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>
        /// Compares the namespace URI and local name exactly, so the prefix is irrelevant;
        /// attribute and text nodes never match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion

        #region Validation methods

		/// <summary>
		/// calledFromDerived suppresses both context hooks so that a derived type's Validate can
		/// run them once around its own checks.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = null)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // With anonymous set, the Expires element name is appended to the path. For example,
            // "Sec/Ts" becomes "Sec/Ts/Q{…utility-1.0.xsd}Expires", and a null path becomes just
            // "Q{…}Expires".
            if (anonymous) path = (path == null ? "" : path + "/") + "Q{http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd}Expires";
			ValidateId(ctx, path);
			ValidateAnyAttribute(ctx, path);
			ValidateValue(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateId(ValidationContext ctx, string path = null)
		{
			if (this.Id != null)
			{
			}
		}

		public void ValidateAnyAttribute(ValidationContext ctx, string path = null)
		{
		}

		/// <summary>
		/// A null Value adds a Required violation at path + "/Q{ns}Value". With a null path this is
		/// simply "/Q{ns}Value", because string concatenation treats null as empty.
		/// </summary>
		public void ValidateValue(ValidationContext ctx, string path = null)
		{
			if (this.Value != null)
			{
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "/Q{http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd}Value", "Required", null, null, null));
		}


        #endregion

        #endregion //member methods
    }

    /// <summary>
    /// Same shape as AttributedDateTime, with Value held as an unchecked string. It has only the
    /// reader-based Deserialize and no stream or file overloads.
    /// </summary>
    [FieldAttribute(NodeUri="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd:AttributedURI", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\oasis-200401-wss-wssecurity-utility-1.0.xsd")]
    public class AttributedURI: INativeSerializable, IValidatable, INotifyPropertyChanged
    {
        #region Backing Fields

        private string __Id;

        private AnyAttribute __anyAttribute;

        private string __Value;

        #endregion

        #region Properties

        [FieldAttribute(Optional=true, Label="wsu:Id", Description=" This global attribute supports annotating arbitrary elements with an ID. ", NodeUri="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd:AttributedURI:Id")]
        public string Id {
            get { return __Id; }
            set {
                if (value != __Id) {
                    __Id = value;
                    NotifyPropertyChanged();
                }
            }
        }

        [FieldAttribute(Optional=false, Required=true, Label="anyAttribute", NodeUri="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd:AttributedURI:anyAttribute")]
        public AnyAttribute anyAttribute {
            get { return __anyAttribute; }
            set {
                if (((object)value) != ((object)__anyAttribute)) {
                    __anyAttribute = value;
                    NotifyPropertyChanged();
                }
            }
        }

        [FieldAttribute(Optional=false, Required=true, NodeUri="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd:AttributedURI:Value")]
        public string Value {
            get { return __Value; }
            set {
                if (value != __Value) {
                    __Value = value;
                    NotifyPropertyChanged();
                }
            }
        }
        #endregion //Properties

        #region member methods

        public AttributedURI CopyTo(AttributedURI dest)
        {
            dest.Id = this.Id;
            dest.anyAttribute = this.anyAttribute;
            dest.Value = this.Value;
            return dest;
        }

        public override string ToString()
        {
            var res = new [] {@Id ?? "", string.Concat(@anyAttribute), @Value ?? ""};
            return LinqUtil.Join(res.Where(o => o != ""), ", ");
        }

            
        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion //INotifyPropertyChanged

        #region Serialization methods

        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, this.Id, "Id", "");
            XmlUtil.WriteValue(xw, this.Value);
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            throw new Exception();
        }

        #endregion

        #region Deserialization methods

        public static AttributedURI Deserialize(XmlReaderEx xr)
        {
            var o  = new AttributedURI();

            //Deserialization of attributes:
            if (xr.MoveToAttribute("Id", ""))
                o.Id = xr.ReadContentAsString();
            xr.MoveToElement();
            if(!xr.IsEmptyElement)
            {
                //We have subelements or text to parse:
                var depth = xr.Depth;

                xr.Read();

                xr.ObjectParsingStart(o);

                //Deserialization of elements:
                o.Value = xr.ReadContentAsString();

                if(xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            }
            else
                xr.ObjectParsingStart(o);
            xr.ObjectParsingEnd(o);
            xr.Read(); //We are on EndElement = '/Element';

            return o;
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion

        #region Validation methods

		/// <summary>
		/// Unlike AttributedDateTime.Validate, the path is passed through unchanged even when
		/// anonymous is true, so a missing Value is reported directly under the given path.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = null)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateId(ctx, path);
			ValidateAnyAttribute(ctx, path);
			ValidateValue(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateId(ValidationContext ctx, string path = null)
		{
			if (this.Id != null)
			{
			}
		}

		public void ValidateAnyAttribute(ValidationContext ctx, string path = null)
		{
		}

		public void ValidateValue(ValidationContext ctx, string path = null)
		{
			if (this.Value != null)
			{
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "/Q{http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd}Value", "Required", null, null, null));
		}


        #endregion

        #endregion //member methods
    }

} // http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__utility__1_0_xsd
