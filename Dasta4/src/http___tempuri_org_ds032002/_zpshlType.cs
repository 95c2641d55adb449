/*
 * Holds a record with a required ssz_kod attribute string and a required dath_vy child element,
 * and moves it between XML, a validation context, copies and a node tree. Reading starts at the
 * static Deserialize overloads. The string, file and async-file forms all pass into the Stream
 * form, which wraps an XmlReaderEx, calls the reader-level Deserialize, and hands every collected
 * error to ThrowExceptionsIfAny at the end. Writing goes through SerializeAsElement, which puts
 * Serialize's output inside a start and end tag. Property setters raise change notices, and the
 * dath_vy setter points the child's __Parent back at this object.
 */
namespace Dasta4.http___tempuri_org_ds032002
{
    
    
    [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_zpshlType", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public class _zpshlType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        /// <summary>
        /// Backing delegate for PropertyChanged. NotifyPropertyChanged reads it, and only the
        /// compare-exchange loops in the event accessors replace it.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        /// <summary>
        /// Assigning this field directly skips both the __Parent link and the change notice that
        /// the property setter provides.
        /// </summary>
        protected dath_vy _dath_vy;
        
        protected string _ssz_kod;
        
        /// <summary>
        /// InitDefaults always creates a fresh dath_vy here, so a new instance passes the required
        /// check in ValidateDath_vy. Deserialize uses this constructor, so a parsed object keeps
        /// this default child when the XML has no matching element.
        /// </summary>
        public _zpshlType()
        {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false leaves dath_vy null, and ValidateDath_vy reports that as a Required
        /// violation until the property is set.
        /// </summary>
        public _zpshlType(bool initDefaults)
        {
            if (initDefaults)
            {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// The assignment goes through the property setter, so the new child gets its __Parent link
        /// and a notice fires. Because the method is virtual and is called from a constructor, an
        /// override runs before the derived constructor body.
        /// </summary>
        public virtual void InitDefaults()
        {
            this.dath_vy = new Dasta4.http___tempuri_org_ds032002.dath_vy();
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // This is a lock-free add. It takes a snapshot of the handler, builds the combined
                // delegate, and publishes it only if the field still holds the snapshot. Otherwise
                // CompareExchange returns the newer value and the loop retries with it.
                System.ComponentModel.PropertyChangedEventHandler b = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler d;
                do
                {
                    d = b;
                    System.ComponentModel.PropertyChangedEventHandler e = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(d, value)));
                    b = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, e, d);
                }
                while ((object.ReferenceEquals(b, d) == false));
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler b = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler d;
                do
                {
                    d = b;
                    // This uses the same retry loop as add, but with Delegate.Remove. Removing a
                    // handler that was never subscribed leaves the list unchanged.
                    System.ComponentModel.PropertyChangedEventHandler e = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(d, value)));
                    b = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, e, d);
                }
                while ((object.ReferenceEquals(b, d) == false));
            }
        }
        
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "")
        {
            try
            {
                // A subscriber's exception is caught and written to Trace, so it cannot abort the
                // setter that raised the notice. The tree listener call below sits outside the try
                // and still runs afterwards.
                if ((this.propertyChangedHandler != null))
                {
                    this.propertyChangedHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception exc)
            {
                System.Diagnostics.Trace.WriteLine(exc.ToString());
            }
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // The attribute is written before the child element because XmlWriter rejects
            // attributes once element content has started.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ssz_kod, "ssz_kod", "");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dath_vy, "dath_vy", "http://tempuri.org/ds032002");
        }
        
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            // Serialize writes only attributes and content, so a standalone element needs this
            // wrapper, which uses the type name as the tag.
            xw.WriteStartElement("_zpshlType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static Dasta4.http___tempuri_org_ds032002._zpshlType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            // This first pass only reports unknown attributes, skipping namespace declarations and
            // xsi attributes. The lookup key is the namespace, a colon and the local name, so an
            // unprefixed ssz_kod becomes ":ssz_kod" and matches the set entry. Errors are added to
            // the reader rather than thrown, so parsing continues.
            if (xr.MoveToFirstAttribute())
            {
                System.Collections.Generic.HashSet<string> validAttributes = new System.Collections.Generic.HashSet<string>();
                validAttributes.Add(":ssz_kod");
                do
                {
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && (validAttributes.Contains(string.Concat(xr.NamespaceURI, ":", xr.LocalName)) == false))))
                    {
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=3485 });
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            Dasta4.http___tempuri_org_ds032002._zpshlType o = new Dasta4.http___tempuri_org_ds032002._zpshlType();
            // The second pass reads the known attribute, running the assignment inside xr.Try
            // together with the schema file reference.
            if (xr.MoveToAttribute("ssz_kod", ""))
            {
                xr.Try(() => o.ssz_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3490);
            }
            // This returns from the attribute to the owning element, so that IsEmptyElement and
            // Depth describe the element itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false))
            {
                // The depth of the start tag is kept so that, after an unexpected node, the skip
                // loop can read forward until it is back at this depth.
                int tupleNumberZero = xr.Depth;
                xr.ObjectParsingStart(o);
                // This moves past the start tag. If the first child is not a dath_vy element in
                // the ds032002 namespace, dath_vy keeps the constructor default.
                xr.Read();
                if (Dasta4.http___tempuri_org_ds032002.dath_vy.CanDeserialize(xr, "dath_vy", "http://tempuri.org/ds032002"))
                {
                    o.dath_vy = Dasta4.http___tempuri_org_ds032002.dath_vy.Deserialize(xr);
                }
                // Anything other than the end tag at this point, such as an extra child or text,
                // is recorded once and then skipped. For example, with the start tag at depth 1,
                // the loop reads until the reader reaches depth 1 again, which is this element's
                // end tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement))
                {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=3485 });
                    while ((xr.Read() 
                                && (xr.Depth != tupleNumberZero)))
                    {
                    }
                }
            }
            else
            {
                // An empty element still calls ObjectParsingStart, so the start and end calls stay
                // paired on both branches.
                xr.ObjectParsingStart(o);
            }
            // This consumes the end tag or the empty element, leaving the reader on whatever
            // follows for the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static Dasta4.http___tempuri_org_ds032002._zpshlType Deserialize(System.IO.Stream sr, string path = null)
        {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                Dasta4.http___tempuri_org_ds032002._zpshlType r = null;
                try
                {
                    r = Dasta4.http___tempuri_org_ds032002._zpshlType.Deserialize(xr);
                    // After the root element the reader should be at end of input, so any
                    // remaining content is recorded as not fully parsed.
                    if ((xr.EOF == false))
                    {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception exc)
                {
                    // Thrown exceptions join the errors that were already recorded, so
                    // ThrowExceptionsIfAny receives all of them together.
                    xr.AddException(exc);
                }
                xr.ThrowExceptionsIfAny();
                return r;
            }
        }
        
        public static Dasta4.http___tempuri_org_ds032002._zpshlType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes, and no source path is passed.
            return Dasta4.http___tempuri_org_ds032002._zpshlType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        
        public static Dasta4.http___tempuri_org_ds032002._zpshlType DeserializeFromFile(string path)
        {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                return Dasta4.http___tempuri_org_ds032002._zpshlType.Deserialize(fs, null);
            }
        }
        
        /// <summary>
        /// The whole file is copied into memory asynchronously and then parsed synchronously from
        /// that buffer. Resetting Position to 0 is required because the copy leaves the stream at
        /// its end.
        /// </summary>
        public static async System.Threading.Tasks.Task<Dasta4.http___tempuri_org_ds032002._zpshlType> DeserializeFromFileAsync(string path)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return Dasta4.http___tempuri_org_ds032002._zpshlType.Deserialize(ms, null);
                }
            }
        }
        
        /// <summary>
        /// A node matches only if it is an element with this namespace and local name, so an end
        /// tag with the same name does not match.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Int32? index = 0)
        {
            if ((calledFromDerived == false))
            {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}zpshl");
                path = string.Concat(((path == null) 
                                ? "" : (path + "/")), "Q{http://tempuri.org/ds032002}zpshl", ((index.HasValue == false) 
                                ? "" : string.Concat("[", (index + 1), "]")));
            }
            // The child is validated with anonymous set to false, so it uses the path built here
            // rather than drawing its own counter.
            this.ValidateDath_vy(ctx, path);
            this.ValidateSsz_kod(ctx, path);
            if ((calledFromDerived == false))
            {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateDath_vy(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.dath_vy != null))
            {
                this.dath_vy.Validate(ctx, string.Concat(((path == null) 
                                    ? "" : (path + "/")), "Q{http://tempuri.org/ds032002}dath_vy"), false, false, 0);
            }
            else
            {
                // String concatenation treats a null path as empty, so a top-level violation path
                // starts with "/".
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{http://tempuri.org/ds032002}dath_vy"), "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=603 });
            }
        }
        
        public void ValidateSsz_kod(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Only presence is checked here, so any non-null string, including an empty one,
            // passes.
            if ((this.ssz_kod != null))
            {
            }
            else
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ssz_kod]"), "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=3490 });
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="dath_vy", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_zpshlType:dath_vy", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public dath_vy dath_vy
        {
            get
            {
                return this._dath_vy;
            }
            set
            {
                // The comparison is by reference, so reassigning the same instance does nothing
                // and raises no notice.
                if ((object.ReferenceEquals(value, this._dath_vy) == false))
                {
                    this._dath_vy = value;
                    if ((value != null))
                    {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("dath_vy");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="ssz_kod", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_zpshlType:ssz_kod", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string ssz_kod
        {
            get
            {
                return this._ssz_kod;
            }
            set
            {
                // String != compares by value, so assigning an equal string raises no notice.
                if ((value != this._ssz_kod))
                {
                    this._ssz_kod = value;
                    this.NotifyPropertyChanged("ssz_kod");
                }
            }
        }
        
        /// <summary>
        /// The dath_vy setter sets this back link, and the attributes exclude it from XML
        /// serialization and from the mapping.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_zpshlType:__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        public object __Parent
        {
            get;
            set;
        }
        
        /// <summary>
        /// This copies into a type from another namespace. dath_vy is cast to _dath_vyType before
        /// its own CopyTo runs. Any exception is recorded on ctx and dest is returned partly
        /// filled, so ssz_kod is copied only if the dath_vy copy succeeded.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.zpshlType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.zpshlType dest, MappingContext ctx)
        {
            try
            {
                if ((this.dath_vy != null))
                {
                    dest.dath_vy = ((_dath_vyType)(this.dath_vy)).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType(), ctx);
                }
                dest.ssz_kod = this.ssz_kod;
            }
            catch (System.Exception exc)
            {
                ctx.AddException(exc);
            }
            return dest;
        }
        
        public _zpshlType CopyTo(_zpshlType dest, MappingContext ctx)
        {
            // DestInstances acts as a visited set. If dest was already added, the method returns
            // at once, which stops repeated copying and recursion through cycles.
            if ((ctx.DestInstances.Add(dest) == false))
            {
                return dest;
            }
            this.CopyToAtomic(dest);
            if ((this.dath_vy != null))
            {
                // ctx.GetInstance supplies the target object, and the child's CopyTo runs with the
                // same context.
                dest.dath_vy = this.dath_vy.CopyTo(ctx.GetInstance<dath_vy>(this.dath_vy), ctx);
            }
            else
            {
                dest.dath_vy = null;
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Each clone gets a new MappingContext, and dath_vy is copied through CopyTo rather than
        /// shared.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new _zpshlType(), new MappingContext());
        }
        
        public _zpshlType CopyToAtomic(_zpshlType dest)
        {
            // Only the attribute value is copied here, and CopyTo handles the child element.
            dest.ssz_kod = this.ssz_kod;
            return dest;
        }
        
        public override string ToString()
        {
            string[] values = new string[2];
            // String.Concat on a single null object yields an empty string, which the filter then
            // drops. For example, with ssz_kod "A" and dath_vy null, the result is "A".
            values[0] = string.Concat(this.dath_vy);
            values[1] = (this.ssz_kod ?? "");
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(values, o => (o != "")), ", ");
        }
        
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if ((ctx == null))
            {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null))
            {
                _n = new obvaRel.Xsd.Node();
                _n.Name = "_zpshlType";
            }
            obvaRel.Xsd.Node alreadyDone;
            // The node map is keyed by object. If this object already has a node, its children are
            // copied into _n instead of recursing again, which ends cycles.
            if (ctx.TryGetNode(this, out alreadyDone))
            {
                _n.AddChildrenFromTypeNode(alreadyDone);
                return _n;
            }
            else
            {
                // The object is registered before its children are built, so a reference back to
                // it during the recursion finds it in the map.
                ctx.AddNode(this, _n);
                _n.Add(new obvaRel.Xsd.Node { Name="ssz_kod", Label="ssz_kod", Value=(this.ssz_kod ?? ""), ValueObj=this.ssz_kod, MinOccurs=1, 
                            MaxOccurs=1 });
                if ((this.dath_vy != null))
                {
                    // The dath_vy node is added only when the child is set, while the ssz_kod node
                    // above is always added, with an empty Value when the string is null.
                    _n.Add(((obvaRel.Xsd.ITree)(this.dath_vy)).ToNode(new obvaRel.Xsd.Node { Name="dath_vy", Label="dath_vy", ValueObj=this.dath_vy, MinOccurs=1, MaxOccurs=1 }, 
                                ctx));
                }
                _n.ValueObj = this;
                return _n;
            }
        }
    }
}
