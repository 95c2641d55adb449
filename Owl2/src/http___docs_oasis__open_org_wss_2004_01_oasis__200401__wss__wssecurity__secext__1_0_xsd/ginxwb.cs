/*
 * Object model for two WS-Security secext types, a security token reference and a security header,
 * each able to read and write itself as XML, copy itself, describe itself as text and validate its
 * contents. Deserialization flows from a file, string or stream down to the XmlReaderEx overload,
 * which reads attributes and then gathers child elements through DeserializerMapper into the any
 * list. Serialize walks the same list back out through the mapper. Property setters raise
 * PropertyChanged only when the new value differs, and Validate hands each child and then the
 * object itself to a shared ValidationContext along a path of Q{namespace}name steps.
 */
using System;
using System.Linq;
using System.Text;
using obvaRel.Util;

namespace http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd
{
    /// <summary>
    /// Token reference element: optional wsu:Id and wsse:Usage attributes plus any number of child
    /// elements of any kind, kept in order in the any list.
    /// </summary>
    [obvaRel.Util.Field(NodeUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:SecurityTokenReferenceType", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\oasis-200401-wss-wssecurity-secext-1.0.xsd")]
    public class SecurityTokenReferenceType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Child elements in document order, typed as Object. Serialize casts each item to
        /// INativeSerializable and ValidateAny casts each to IValidatable, so an item lacking
        /// either interface throws InvalidCastException there.
        /// </summary>
        [obvaRel.Util.Field(Label = "any", Optional = true, NodeUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:SecurityTokenReferenceType:any")] public System.ComponentModel.BindingList<Object> any { get { return __any; } set { if (value != __any) { __any = value; NotifyPropertyChanged(); } } }
        /// <summary>
        /// Starts as an empty list, so an object built by the constructor, or read from an empty
        /// element, has zero children rather than null.
        /// </summary>
        System.ComponentModel.BindingList<Object> __any = new System.ComponentModel.BindingList<Object>();

        /// <summary>
        ///  This global attribute supports annotating arbitrary elements with an ID.  
        ///                 </summary>
        [obvaRel.Util.Field(Description = " This global attribute supports annotating arbitrary elements with an ID. ", Label = "wsu:Id", Optional = true, NodeUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:SecurityTokenReferenceType:Id")]
        public string Id
        {
            get { return __Id; }
            set
            {
                // For a string this compares text, so assigning an equal Id raises no
                // PropertyChanged event.
                if (value != __Id)
                {
                    __Id = value; NotifyPropertyChanged();
                }
            }
        }
        string __Id;

        /// <summary>
        /// Written and read as an attribute through tUsage's string form; a null Usage means the
        /// attribute is absent.
        /// </summary>
        [obvaRel.Util.Field(Description = "This global attribute is used to indicate the usage of a referenced or indicated token within the containing context", Label = "wsse:Usage", Optional = true, NodeUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:SecurityTokenReferenceType:Usage")] public tUsage Usage { get { return __Usage; } set { if (value != __Usage) { __Usage = value; NotifyPropertyChanged(); } } }
        tUsage __Usage;

        /// <summary>
        /// Copied by reference in CopyTo and included in ToString when not null.
        /// </summary>
        [obvaRel.Util.Field(Label = "anyAttribute", Required = true, Optional = false, NodeUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:SecurityTokenReferenceType:anyAttribute")] public obvaRel.Xsd.AtomicTypes.AnyAttribute anyAttribute { get { return __anyAttribute; } set { if (value != __anyAttribute) { __anyAttribute = value; NotifyPropertyChanged(); } } }
        obvaRel.Xsd.AtomicTypes.AnyAttribute __anyAttribute;

        /// <summary>
        /// Fills the given object and returns it, so a call such as CopyTo(new
        /// SecurityTokenReferenceType()) yields a copy in one expression. any must not be null
        /// here, since LINQ's Select throws on a null source.
        /// </summary>
        public SecurityTokenReferenceType CopyTo(SecurityTokenReferenceType dest)
        {
            // The identity Select passes the items through unchanged, so source and copy hold the
            // same child objects.
            dest.any = any.Select(o => o).ToBindingList();
            dest.Id = Id;
            // Usage gets its own new tUsage through its CopyTo, unlike the other members, which
            // are assigned directly.
            if (Usage != null) dest.Usage = Usage.CopyTo(new tUsage());
            dest.anyAttribute = anyAttribute;
            return dest;
        }

        public override string ToString()
        {
            // Null members become empty strings, which the next line drops. Example: any empty, Id
            // "t1", Usage and anyAttribute null gives the parts "", "t1", "", "" and the result
            // "t1".
            string[] xx = new string[] { any == null ? "" : string.Join(", ", any.Select(o => $"{o}")), Id == null ? "" : $"{Id}", Usage == null ? "" : $"{Usage}", anyAttribute == null ? "" : $"{anyAttribute}" };
            return string.Join(", ", xx.Where(o => o != ""));
        }

        #region INotifyPropertyChanged

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills in the calling property's name, for example "Id" when called from
        /// the Id setter.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // No subscribers leaves the event null, so the check avoids a NullReferenceException.
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion INotifyPropertyChanged

        /// <summary>
        /// Writes into the element the caller has already opened. Attributes go first because an
        /// XmlWriter accepts attributes only before the element's content; child elements follow in
        /// list order.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // Id belongs to the wss utility namespace, not the secext namespace used for Usage.
            xw.WriteAttribute(Id, "Id", @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");
            if (Usage != null) xw.WriteAttribute(Usage.SerializeToString(), "Usage", @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            if (any != null)
            {
                foreach (obvaRel.Util.INativeSerializable o in any)
                {
                    obvaRel.Xsd.DeserializerMapper.Serialize(o, xw);
                }
            }
        }

        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            throw new Exception();
        }

        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the node after the
        /// element, so a caller can go straight on to the next sibling.
        /// </summary>
        public static SecurityTokenReferenceType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            SecurityTokenReferenceType zz = new SecurityTokenReferenceType();

            if (xr.MoveToAttribute("Id", @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd")) zz.Id = xr.ReadContentAsString();
            // Usage is looked up in the secext namespace, as Serialize writes it, and then with an
            // empty namespace.
            if (xr.MoveToAttribute("Usage", @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd") || xr.MoveToAttribute("Usage", @"")) zz.Usage = tUsage.DeserializeFromString(xr.ReadContentAsString(), null);

            // Returns the reader from an attribute to the element itself, so IsEmptyElement and
            // Depth refer to the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                int myDepth = xr.Depth;
                // Moves onto the first child or onto the end tag when there are no children.
                xr.Read();
                xr.ObjectParsingStart(zz);
                var any = new System.ComponentModel.BindingList<Object>();
                // Each mapper Deserialize call consumes one whole child element; the loop ends on
                // the first node the mapper does not accept.
                while (obvaRel.Xsd.DeserializerMapper.CanDeserialize(xr, "", @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd"))
                {
                    var q = obvaRel.Xsd.DeserializerMapper.Deserialize(xr);
                    any.Add(q);
                }
                zz.any = any;
                if (zz.any.Count > int.MaxValue) throw new Exception();
                // Anything left that is not this element's end tag, such as text content, stops
                // parsing with UnexpectedNodeException.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) throw new obvaRel.Xsd.UnexpectedNodeException(xr);
            }
            else
                xr.ObjectParsingStart(zz);

            xr.ObjectParsingEnd(zz);
            // Consumes the end tag, or the empty element itself.
            xr.Read();

            return zz;
        }

        /// <summary>
        /// Parses a whole document whose root is this element. Whitespace and comments are skipped,
        /// no external resolver is used and DTDs are ignored.
        /// </summary>
        public static SecurityTokenReferenceType Deserialize(System.IO.Stream sr)
        {
            var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore }, null);

            try
            {
                // Skips the XML declaration and other leading nodes to reach the root element.
                xr.MoveToContent();
                SecurityTokenReferenceType zz = null;
                // Any failure while reading is rethrown through ParsingException.ReThrow, which
                // receives the reader along with the original exception.
                try { zz = Deserialize(xr); } catch (Exception ex) { throw obvaRel.Xsd.ParsingException.ReThrow(ex, xr); }
                // Content left after the root element, such as a second root, is rejected rather
                // than ignored.
                if (!xr.EOF) throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return zz;
            }
            finally
            {
                if (xr != null) xr.Dispose();
            }
        }

        public static SecurityTokenReferenceType Deserialize(string s)
        {
            // The string is encoded to UTF-8 bytes and parsed as a complete document through the
            // Stream overload.
            using (var sr = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)))
            {
                return Deserialize(sr);
            }
        }

        public static SecurityTokenReferenceType DeserializeFromFile(string path)
        {
            using (var fr = System.IO.File.OpenRead(path))
            {
                return Deserialize(fr);
            }
        }

        /// <summary>
        /// Only the file read is asynchronous: the whole file is buffered in memory, closed, and
        /// then parsed synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<SecurityTokenReferenceType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                using (var fs = System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                }
                // CopyToAsync leaves the position at the end; without rewinding, the reader would
                // find no data.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>
        /// True only when the reader is on a start element whose local name and namespace match
        /// exactly. Example: localName "SecurityTokenReference" with the secext namespace matches
        /// that element but not one of the same name in another namespace.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// With calledFromDerived set, the context hooks before and after are skipped, so a derived
        /// type can call this as its base step without the object being reported twice. Children
        /// are validated before ctx.Validate sees the object itself.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // Appends this element's step to the path. Example: "root" becomes "root/Q{secext
            // namespace}SecurityTokenReference", and a null path becomes just the step.
            if (anonymous)
                path = (path == null ? "" : path + "/") + "Q{http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd}SecurityTokenReference";


            ValidateAny(ctx, path);
            ValidateId(ctx, path);
            ValidateUsage(ctx, path);
            ValidateAnyAttribute(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);

        }

        public void ValidateAny(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.any != null && this.any.Count > 0)
            {
                // Each child is validated as anonymous, so it adds its own step to the path.
                foreach (obvaRel.Xsd.IValidatable xx in any) xx.Validate(ctx, path, true);
            }
        }

        public void ValidateId(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (Id != null)
            { }
        }

        public void ValidateUsage(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (Usage != null)
            {
                // Usage receives a path that already ends in its own step and is marked not
                // anonymous, so it adds no further step.
                Usage.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd}Usage", false);
            }
        }

        public void ValidateAnyAttribute(obvaRel.Xsd.ValidationContext ctx, string path = null) { }
    }

    /// <summary>
    /// Security header element: only an ordered list of arbitrary child elements, with no
    /// attributes of its own read or written here.
    /// </summary>
    [obvaRel.Util.Field(NodeUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:SecurityHeaderType", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\oasis-200401-wss-wssecurity-secext-1.0.xsd")]
    public class SecurityHeaderType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Same role and rules as the any list of SecurityTokenReferenceType: items must implement
        /// INativeSerializable to serialize and IValidatable to validate.
        /// </summary>
        [obvaRel.Util.Field(Label = "any", Description = "The use of \"any\" is to allow extensibility and different forms of security data.", Optional = true, NodeUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:SecurityHeaderType:any")] public System.ComponentModel.BindingList<Object> any { get { return __any; } set { if (value != __any) { __any = value; NotifyPropertyChanged(); } } }
        System.ComponentModel.BindingList<Object> __any = new System.ComponentModel.BindingList<Object>();

        [obvaRel.Util.Field(Label = "anyAttribute", Required = true, Optional = false, NodeUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:SecurityHeaderType:anyAttribute")] public obvaRel.Xsd.AtomicTypes.AnyAttribute anyAttribute { get { return __anyAttribute; } set { if (value != __anyAttribute) { __anyAttribute = value; NotifyPropertyChanged(); } } }
        obvaRel.Xsd.AtomicTypes.AnyAttribute __anyAttribute;

        /// <summary>
        /// Shares the child objects with the source, as the identity Select does not copy them; any
        /// must not be null.
        /// </summary>
        public SecurityHeaderType CopyTo(SecurityHeaderType dest)
        {
            dest.any = any.Select(o => o).ToBindingList();
            dest.anyAttribute = anyAttribute;
            return dest;
        }

        public override string ToString()
        {
            // Empty parts are dropped by the next line, so a header with no children and no
            // anyAttribute prints as an empty string.
            string[] xx = new string[] { any == null ? "" : string.Join(", ", any.Select(o => $"{o}")), anyAttribute == null ? "" : $"{anyAttribute}" };
            return string.Join(", ", xx.Where(o => o != ""));
        }

        #region INotifyPropertyChanged

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion INotifyPropertyChanged

        /// <summary>
        /// Writes only child elements into the element the caller has opened, in list order.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            if (any != null)
            {
                foreach (obvaRel.Util.INativeSerializable o in any)
                {
                    obvaRel.Xsd.DeserializerMapper.Serialize(o, xw);
                }
            }
        }

        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            throw new Exception();
        }

        /// <summary>
        /// Same reading steps as the token reference version, minus the attribute lookups: the
        /// reader starts on the start tag and ends on the node after the element.
        /// </summary>
        public static SecurityHeaderType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            SecurityHeaderType zz = new SecurityHeaderType();


            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                int myDepth = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(zz);
                var any = new System.ComponentModel.BindingList<Object>();
                // Collects children until the mapper reports the current node is not
                // deserializable; the reader must then be on this element's end tag.
                while (obvaRel.Xsd.DeserializerMapper.CanDeserialize(xr, "", @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd"))
                {
                    var q = obvaRel.Xsd.DeserializerMapper.Deserialize(xr);
                    any.Add(q);
                }
                zz.any = any;
                if (zz.any.Count > int.MaxValue) throw new Exception();
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) throw new obvaRel.Xsd.UnexpectedNodeException(xr);
            }
            else
                xr.ObjectParsingStart(zz);

            xr.ObjectParsingEnd(zz);
            xr.Read();

            return zz;
        }

        /// <summary>
        /// Reads a full document whose root must be this element, with the same reader settings,
        /// error wrapping and trailing-content check as the token reference version.
        /// </summary>
        public static SecurityHeaderType Deserialize(System.IO.Stream sr)
        {
            var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore }, null);

            try
            {
                xr.MoveToContent();
                SecurityHeaderType zz = null;
                try { zz = Deserialize(xr); } catch (Exception ex) { throw obvaRel.Xsd.ParsingException.ReThrow(ex, xr); }
                if (!xr.EOF) throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return zz;
            }
            finally
            {
                if (xr != null) xr.Dispose();
            }
        }

        public static SecurityHeaderType Deserialize(string s)
        {
            using (var sr = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)))
            {
                return Deserialize(sr);
            }
        }

        public static SecurityHeaderType DeserializeFromFile(string path)
        {
            using (var fr = System.IO.File.OpenRead(path))
            {
                return Deserialize(fr);
            }
        }

        /// <summary>
        /// Buffers the file fully in memory and closes it before parsing synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<SecurityHeaderType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                using (var fs = System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>
        /// Matches only a start element with exactly the given local name and namespace.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// The path step added here is "Security". Hooks on the context are skipped when called
        /// from a derived type, and children are checked before the header itself.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
                path = (path == null ? "" : path + "/") + "Q{http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd}Security";


            ValidateAny(ctx, path);
            ValidateAnyAttribute(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);

        }

        public void ValidateAny(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.any != null && this.any.Count > 0)
            {
                // Each child appends its own path step because it is validated as anonymous.
                foreach (obvaRel.Xsd.IValidatable xx in any) xx.Validate(ctx, path, true);
            }
        }

        public void ValidateAnyAttribute(obvaRel.Xsd.ValidationContext ctx, string path = null) { }
    }
}
