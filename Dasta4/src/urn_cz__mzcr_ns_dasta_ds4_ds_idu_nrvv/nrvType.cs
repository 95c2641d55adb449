/*
 * Maps one XML element of the nrvv namespace to an object with four string attributes (vico, vpcz,
 * vpcpd, vodd) and a list of nrvvType children. The same object can be read from and written to
 * XML, checked against the schema's required, pattern and length rules, diffed against another
 * version into document actions, and updated by replaying such actions. It can also be deep-copied
 * and turned into a display tree. Changes to any property raise PropertyChanged and a listener
 * notification. Each child in nrvv gets this object as its __Parent, so child lists stay linked to
 * their owner.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;

    [DataContract(Name = "nrvType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv")]
    [Field(Label = "*nrvv:nrv - národní registr vrozených vad", Description = "", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
    public class nrvType : INativeSerializable, IValidatable, IVersioned<nrvType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        private PropertyChangedEventHandler propertyChanged;
        /// <summary>
        /// Add and remove update the handler field without a lock. Each builds a new combined
        /// delegate from the value it last read. CompareExchange stores it only if the field still
        /// holds that value; otherwise the loop retries with the fresh value, so handlers added at
        /// the same time on other threads are not lost.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler original = propertyChanged;
                PropertyChangedEventHandler assumed;
                do
                {
                    assumed = original;
                    PropertyChangedEventHandler newValue = (PropertyChangedEventHandler)Delegate.Combine(assumed, value);
                    original = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newValue, assumed);
                } while (original != assumed);
            }
            remove
            {
                PropertyChangedEventHandler original = propertyChanged;
                PropertyChangedEventHandler assumed;
                do
                {
                    assumed = original;
                    PropertyChangedEventHandler newValue = (PropertyChangedEventHandler)Delegate.Remove(assumed, value);
                    original = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newValue, assumed);
                } while (original != assumed);
            }
        }

		/// <summary>
		/// An exception thrown by a PropertyChanged handler is only traced, so one failing
		/// subscriber cannot stop the setter. NotifyListener still runs afterwards whether or not a
		/// handler threw.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
		    try
		    {				
                if (propertyChanged != null) propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

        private AccessControl _AccessControl = null;
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl
        {
            // Created on the first read and kept in the field, so every later read returns the
            // same instance.
            get
            {
                return this._AccessControl ?? (this._AccessControl = new AccessControl());
            }
        }
        private AccessControl _AccessControlPrev = null;
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev
        {
            // Lazily created like AccessControl but kept in its own field, so the two objects
            // never share state.
            get
            {
                return this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl());
            }
        }

        /// <summary>
        /// Assigning through the nrvv property rather than the field wires up the parent link and
        /// the ListChanged handler, so items added later still get __Parent set.
        /// </summary>
        public nrvType()
        {
            nrvv = new System.ComponentModel.BindingList<nrvvType>();
            InitDefaults();
        }
        /// <summary>
        /// With false, nrvv stays null and InitDefaults is skipped. GetActions relies on this blank
        /// object as the "before" side when it describes a newly created object.
        /// </summary>
        public nrvType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        } 

        /// <summary>
        /// Empty hook called by the parameterless constructor; derived types can override it to
        /// preset values.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

	
        /// <summary>
        /// Writes only attributes and child elements, so the caller must already have opened the
        /// enclosing element. Attributes come first because an XmlWriter accepts them only before
        /// any child content.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, vico, "vico");
            XmlUtil.WriteAttribute(xw, vpcz, "vpcz");
            XmlUtil.WriteAttribute(xw, vpcpd, "vpcpd");
            XmlUtil.WriteAttribute(xw, vodd, "vodd");
            if (nrvv!=null)
            foreach (var o in nrvv)
            {
                XmlUtil.WriteSerializableElement(xw, o, "nrvv", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
            }
        }

        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("nrvType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
            Serialize(xw); // parent Serialize
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this type's start element and leaves it just past the matching end
        /// element. Problems are recorded with AddException instead of being thrown, so parsing
        /// goes on and reports all of them together.
        /// </summary>
        public static nrvType Deserialize(XmlReaderEx xr)
        {
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace plus ":" plus local name. Unqualified attributes have an
                // empty namespace, so vico is checked as ":vico", while an unknown attribute such
                // as foo gives ":foo" and is recorded as unexpected.
                var knownAttrs = new HashSet<string>
                {
                    ":vico"
                    ,":vpcz"
                    ,":vpcpd"
                    ,":vodd"
                };
                do
                {
                    // Namespace declarations and xsi attributes are allowed on any element, so
                    // they are skipped rather than reported.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                        xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                        !knownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {   
                        xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 7 });
                            }                
                }
                while (xr.MoveToNextAttribute());
            }

            var o = new nrvType(); // container type

            // Each attribute is read inside Try, which gets the schema line number so a failure
            // can be traced back to its declaration.
            if (xr.MoveToAttribute("vico",""))
                xr.Try((() => o.vico = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 11);

            if (xr.MoveToAttribute("vpcz",""))
                xr.Try((() => o.vpcz = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 16);

            if (xr.MoveToAttribute("vpcpd",""))
                xr.Try((() => o.vpcpd = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 21);

            if (xr.MoveToAttribute("vodd",""))
                xr.Try((() => o.vodd = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 26);
            // Moves the reader back from the attributes to the element itself, so IsEmptyElement
            // and Read act on the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The depth is saved so that, after unexpected content, the reader can skip
                // forward to the point where it returns to this element's level.
                int parentOuterXmlDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
	
                {
                var coll = new BindingList<nrvvType>();
                // Collects consecutive nrvv elements in this namespace. The loop stops at the
                // first node that is not one, which should be this element's end tag.
                while (nrvvType.CanDeserialize(xr, "nrvv", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv"))
                {
                    coll.Add(nrvvType.Deserialize(xr));
                }
                // Assigning through the property sets __Parent on every parsed child and attaches
                // the change handler.
                o.nrvv = coll; 
                }
                
                if (xr.NodeType != XmlNodeType.EndElement) // closing previously opened element
                {
                    xr.AddException(new UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 7 });
                    // Skips the remaining unexpected nodes until the depth comes back to this
                    // element's own level.
                    while (xr.Read() && xr.Depth != parentOuterXmlDepth) {}
                }
            }
            else xr.ObjectParsingStart(o);
            
            // Steps past the end tag, or past the empty element, so the caller's reader is on the
            // next sibling.
            xr.Read(); // move out of the container element
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Problems recorded while parsing, plus any exception escaping Deserialize and content
        /// left after the root element, are all passed to ThrowExceptionsIfAny before the result is
        /// returned.
        /// </summary>
        public static nrvType Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                nrvType rv = null;
                try
                {
                    rv = Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return rv;
            }
        }

		public static nrvType Deserialize(String s)
        {
            // The string is encoded as UTF-8 bytes so the stream-based parser can read it.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);

		}

        public static nrvType DeserializeFromFile(string path)
        {
            using (var f = System.IO.File.OpenRead(path))
            {
                return Deserialize(f, null);
            }
        }

        /// <summary>
        /// The file is read into memory asynchronously, then parsed synchronously from the memory
        /// stream rewound to position 0.
        /// </summary>
        public async static System.Threading.Tasks.Task<nrvType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                using (var f = System.IO.File.OpenRead(path))
                {
                    await f.CopyToAsync(ms);
                    ms.Position = 0;
                    return Deserialize(ms);
                }
            }
        }
        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Matches only a start element with this exact name and namespace. An end tag or text
            // node with the same name returns false, which ends the child loop in Deserialize.
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element);
        }

        /// <summary>
        /// When anonymous, the path gets this element's name and a 1-based position taken from a
        /// counter in the context. For example, path "a" on the first call gives "a/Q{…}nrv[1]".
        /// The before and after hooks on the context run only when a derived type is not the
        /// caller, so they fire once per object.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
              ctx.OnBeforeValidate(this, path, anonymous);
            
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}nrv");
                path = (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}nrv" + (index == null ? "" : "[" + ((index) + 1) + "]");
            } 
            ValidateNrvv(ctx, path);
            ValidateVico(ctx, path);
            ValidateVpcz(ctx, path);
            ValidateVpcpd(ctx, path);
            ValidateVodd(ctx, path);
            if (!calledFromDerived)
              ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// The list must hold at least one item. A null or empty list adds a Required violation.
        /// Otherwise each child is validated as non-anonymous with a 1-based index in its path,
        /// such as ".../nrvv[2]" for the second item.
        /// </summary>
        public void ValidateNrvv(ValidationContext ctx, string path = null)
        {
            if (nrvv!=null && nrvv.Count()>0)
            {
                var index = 0;
                foreach (IValidatable o in nrvv) {
                    o.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}nrvv" + "[" + (index + 1) + "]", false, false, index);
                    index++;
                }
            } 
            else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}nrvv",  "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 9 });
        }
        
        /// <summary>
        /// vico must be exactly eight digits. For example, "12345678" passes, while "1234567" and
        /// "1234567a" add a Pattern violation. A null value adds a Required violation.
        /// </summary>
        public void ValidateVico(ValidationContext ctx, string path = null)
        {
            if (vico!=null)
            {
                if (!Regex.IsMatch(vico ?? "", @"^([0-9]{8})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@vico]", "Pattern", (@"@""^([0-9]{8})$"""),  vico, vico) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 11 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@vico]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 11 });
        }
        
        /// <summary>
        /// Allows an optional minus sign followed by exactly three digits. For example, "001" and
        /// "-001" pass, while "1" fails.
        /// </summary>
        public void ValidateVpcz(ValidationContext ctx, string path = null)
        {
            if (vpcz!=null)
            {
                if (!Regex.IsMatch(vpcz ?? "", @"^(-?[0-9]{3})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@vpcz]", "Pattern", (@"@""^(-?[0-9]{3})$"""),  vpcz, vpcz) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 16 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@vpcz]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 16 });
        }
        
        /// <summary>
        /// Uses the same three-digit rule as vpcz, each reported under its own attribute name.
        /// </summary>
        public void ValidateVpcpd(ValidationContext ctx, string path = null)
        {
            if (vpcpd!=null)
            {
                if (!Regex.IsMatch(vpcpd ?? "", @"^(-?[0-9]{3})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@vpcpd]", "Pattern", (@"@""^(-?[0-9]{3})$"""),  vpcpd, vpcpd) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 21 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@vpcpd]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 21 });
        }
        
        /// <summary>
        /// Length must be from 1 to 5. An empty string adds MinLength, "ABCDEF" (length 6) adds
        /// MaxLength, and null adds Required.
        /// </summary>
        public void ValidateVodd(ValidationContext ctx, string path = null)
        {
            if (vodd!=null)
            {
                if (vodd.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@vodd]",     "MinLength",  "1", vodd.Length, vodd) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 26 });
                if (vodd.Length>5) ctx.AddViolation(new SchemaViolation(path + "[@vodd]",     "MaxLength",  "5", vodd.Length, vodd) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 26 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@vodd]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 26 });
        }
        
        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
        
        /// <summary>
        /// Applies one recorded action to this object. The path picks the target: "nrvv" for the
        /// child list, or an attribute name. Unknown paths, and action kinds other than insert or
        /// delete on nrvv, change nothing.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            string p = action.Path ?? "";

            if (p=="nrvv")
            {
                if (action.ActionKind == "insert")
                {
                    nrvv.AddRange(action.GetValues<nrvvType>());
                }
                else if (action.ActionKind == "delete")
                {
					// The deleted child is known only by its previous value, so the list item to
					// remove is found by comparison rather than by reference.
					var val = (nrvvType)action.PrevValue._choice_0.AnyValue[0];
                    // An item matches when diffing it against the previous value yields no
                    // actions, meaning it has equal content. Single throws if no item matches or
                    // more than one does.
                    nrvvType remove = nrvv.Single((o) => o.GetActions(new ActionsContext(), val).Count == 0);
                    nrvv.Remove(remove);
                }
            }
            else if (p.Length >= 1 && p[0]=='v')
            {
                if (p=="vico")     
                {
                    vico = action.Value._choice_0.StringValue;
                }
                else if (p.Length >= 3 && p[1]=='p' && p[2]=='c')
                {
                    if (p=="vpcz")     
                    {
                        vpcz = action.Value._choice_0.StringValue;
                    }
                    else if (p=="vpcpd")     
                    {
                        vpcpd = action.Value._choice_0.StringValue;
                    }
                }
                else if (p=="vodd")     
                {
                    vodd = action.Value._choice_0.StringValue;
                }
            }
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (nrvType)newVersion);
        }
        /// <summary>
        /// Builds the list of actions that turn this object into newVersion. Child lists are
        /// compared first, then each attribute with ordinal string equality, and only changed
        /// values produce an update.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, nrvType newVersion)
        {
            var rv = new List<DocumentAction>();
            var current = this;
            if (newVersion == null) 
            {
                current = new nrvType(false); // dummy created without defaults -> all current's fields will be create actions in the code below
                newVersion = this;
                rv.AddCreateAction(this);
                rv.AddRange(current.GetActions(ctx, newVersion));
                return rv;
            }
            
            
            // The collection update goes through the same ActionsContext, so child objects are
            // compared with the same settings.
            rv.AddObjectCollectionUpdate<nrvvType>(ctx, "nrvv", current.nrvv, newVersion.nrvv);
            if (current.vico!=newVersion.vico) rv.AddUpdate("vico", current.vico, newVersion.vico);
            if (current.vpcz!=newVersion.vpcz) rv.AddUpdate("vpcz", current.vpcz, newVersion.vpcz);
            if (current.vpcpd!=newVersion.vpcpd) rv.AddUpdate("vpcpd", current.vpcpd, newVersion.vpcpd);
            if (current.vodd!=newVersion.vodd) rv.AddUpdate("vodd", current.vodd, newVersion.vodd);
            return rv;
        }

        [XmlElement(ElementName = "nrvv")]
        [Field(Label = "", MinOccurs = 1, MaxOccurs = 2147483647, Description = "", Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvType:nrvv", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMember(Name = "nrvv")]
        public BindingList<nrvvType> nrvv { get => _nrvv; set { if (value != _nrvv) { _nrvv = value; if (value != null) { foreach (var o in value) { o.__Parent = this; }; nrvv.ListChanged += (object sender, ListChangedEventArgs e) => { if (e.ListChangedType == ListChangedType.ItemAdded && nrvv[e.NewIndex] != null) { nrvv[e.NewIndex].__Parent = this; }; this.NotifyListener(new PropertyChangedEventArgs("nrvv")); }; }; NotifyPropertyChanged("nrvv"); } }}
        
        [XmlAttribute(AttributeName = "vico")]
        [Field(Label = "IČO (identifikační číslo zdravotnického zařízení)", Description = "", Pattern = "^([0-9]{8})$", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvType:vico", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMember(Name = "vico")]
        public string  vico { get => _vico; set { if (value != _vico) { _vico = value; NotifyPropertyChanged("vico"); }}}
        
        [XmlAttribute(AttributeName = "vpcz")]
        [Field(Label = "PČZ (pořadové číslo zdravotnického zařízení)", Description = "", Pattern = "^(-?[0-9]{3})$", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvType:vpcz", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMember(Name = "vpcz")]
        public string  vpcz { get => _vpcz; set { if (value != _vpcz) { _vpcz = value; NotifyPropertyChanged("vpcz"); }}}
        
        [XmlAttribute(AttributeName = "vpcpd")]
        [Field(Label = "PČDP (pořadové číslo detašovaného pracoviště)", Description = "", Pattern = "^(-?[0-9]{3})$", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvType:vpcpd", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMember(Name = "vpcpd")]
        public string  vpcpd { get => _vpcpd; set { if (value != _vpcpd) { _vpcpd = value; NotifyPropertyChanged("vpcpd"); }}}
        
        [XmlAttribute(AttributeName = "vodd")]
        [Field(Label = "Posledních 5 znaků kódu oddělení z číselníku ZdravotnickeOddeleni", Description = "", MinLength = 1, MaxLength = 5, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvType:vodd", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMember(Name = "vodd")]
        [MaxLength(5)]
        public string  vodd { get => _vodd; set { if (value != _vodd) { _vodd = value; NotifyPropertyChanged("vodd"); }}}
        
        [XmlElement(ElementName = "__Parent")]
        [NotMapped]
        [XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvType:__Parent")]
        [DataMember(Name = "__Parent")]
        public object __Parent { get; set; }
		
        /// <summary>
        /// Protected backing fields; writing them directly skips the setters' change notification
        /// and parent linking.
        /// </summary>
        protected BindingList<nrvvType> _nrvv;
        protected string _vico;
        protected string _vpcz;
        protected string _vpcpd;
        protected string _vodd;

        /// <summary>
        /// Returns dest without copying when the context has already seen it, so cyclic or shared
        /// graphs copy each target only once. Children are mapped through GetInstance, so a source
        /// child reached twice maps to the same copy. A null or empty source list leaves dest.nrvv
        /// unchanged.
        /// </summary>
        public nrvType CopyTo(nrvType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest)) return dest; // to avoid cyclic copying
            CopyToAtomic(dest);

			if (nrvv != null && nrvv.Any()) dest.nrvv = nrvv.Select<nrvvType, nrvvType>((o)=>o.CopyTo(ctx.GetInstance<nrvvType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
        }
        /// <summary>
        /// A fresh MappingContext makes every reachable child a new copy, giving a deep copy.
        /// </summary>
        public object Clone() { return CopyTo(new nrvType(), new MappingContext()); }
        /// <summary>
        /// Copies only the four string attributes and leaves the child list and parent link alone.
        /// </summary>
        public nrvType CopyToAtomic(nrvType dest)
        {
			dest.vico = vico;
            dest.vpcz = vpcz;
            dest.vpcpd = vpcpd;
            dest.vodd = vodd;
            return dest;
        }

        public override string ToString()
        {
            // Empty parts are dropped before joining. For example, nrvv null, vico "12345678",
            // vpcz "001", vpcpd null and vodd "A" give "12345678, 001, A".
            return (new string[] {(nrvv == null ? "" : nrvv.Select<nrvvType, string>(o => "" + o).Join(", ")), (vico ?? ""), (vpcz ?? ""), (vpcpd ?? ""), (vodd ?? "")}).Where(o=>o != "").Join(", ");
        }

        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null)
        {
            if (ctx==null) ctx = new MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "nrvType"};
            // If this object already has a node in the context, that node's children are copied
            // into _n and returned. This stops a shared or cyclic object from being expanded
            // again.
            obvaRel.Xsd.Node tmp;if (ctx.TryGetNode(this, out tmp))
            {
                _n.AddChildrenFromTypeNode(tmp);
                return _n;
            }
            // Registered before the children are added, so a cycle back to this object finds the
            // node instead of recursing without end.
            ctx.AddNode(this, _n);
            
            _n.Add(new obvaRel.Xsd.Node() { Name = "vico", Label = "IČO (identifikační číslo zdravotnického zařízení)", DocUrl = ("https://www.dastacr.cz/dasta/hypertext/WWBQJ.htm"), Value = (vico??""), ValueObj = vico, MinOccurs=1, MaxOccurs=1 }); // attr
            _n.Add(new obvaRel.Xsd.Node() { Name = "vpcz", Label = "PČZ (pořadové číslo zdravotnického zařízení)", DocUrl = ("https://www.dastacr.cz/dasta/hypertext/WWBQJ.htm"), Value = (vpcz??""), ValueObj = vpcz, MinOccurs=1, MaxOccurs=1 }); // attr
            _n.Add(new obvaRel.Xsd.Node() { Name = "vpcpd", Label = "PČDP (pořadové číslo detašovaného pracoviště)", DocUrl = ("https://www.dastacr.cz/dasta/hypertext/WWBQJ.htm"), Value = (vpcpd??""), ValueObj = vpcpd, MinOccurs=1, MaxOccurs=1 }); // attr
            _n.Add(new obvaRel.Xsd.Node() { Name = "vodd", Label = "Posledních 5 znaků kódu oddělení z číselníku ZdravotnickeOddeleni", DocUrl = ("https://www.dastacr.cz/dasta/hypertext/WWBQJ.htm"), Value = (vodd??""), ValueObj = vodd, MinOccurs=1, MaxOccurs=1 }); // attr
            if (nrvv!=null)
            {
                int nrvvIndex = 0;
                // Only items that implement ITree are added, and the index counts just those
                // items.
                foreach (var o in nrvv.OfType<ITree>())
                {
                    _n.Add(o.ToNode(new obvaRel.Xsd.Node() { Name = "nrvv", ValueObj = o, Index = nrvvIndex, MinOccurs=1, MaxOccurs=int.MaxValue }, ctx));
                    nrvvIndex++;
                }
            }

            // Links the node back to the object it was built from.
            _n.ValueObj = this;
            return _n;
        }           
    }
}
