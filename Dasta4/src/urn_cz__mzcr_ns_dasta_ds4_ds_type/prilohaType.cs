/*
 * Maps one attachment record, made of a required `zdroj` attribute, an optional `typ` attribute
 * and a required text value, to and from XML, and checks it against length and presence rules.
 * `Deserialize` reads the attributes and text from an `XmlReaderEx` and records problems on the
 * reader instead of throwing. `Serialize` writes the same data back out. Property setters raise
 * change events only when the value differs, and `GetActions` / `ProcessDocumentAction` turn
 * differences between two instances into path-based update actions and apply them. The remaining
 * methods copy the fields into this type or a related type, and build a display `Node` tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;





#pragma warning disable 0052
#pragma warning disable 1591
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type
{
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;

	/// <summary>
	/// Schema-bound attachment type whose three string fields carry all of its data. The other
	/// members serve notification, access control and tree linking.
	/// </summary>
	[FieldAttribute(Label="*priloha - příloha v externím souboru Příloha v přípojném externím souboru. Vlastní element obsahuje textový popis obsahu přílohy.", Description="", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:prilohaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd")]
	[DataContractAttribute(Name = "prilohaType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_type")]
    public class prilohaType
		: INativeSerializable
		, IValidatable
		, IVersioned<prilohaType>
		, IProcessActions
		, ITree
		, INotifyPropertyChanged
		, ICloneable
    {
#pragma warning disable 67
		public event PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67

        /// <summary>
        /// A handler that throws is caught and traced, so one faulty subscriber cannot stop
        /// `NotifyListener` from running afterwards.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
              
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Only the text value is returned, so `zdroj` and `typ` are not part of the string form.
        /// </summary>
        public virtual string SerializeToString()
        {
            return Value;
        }

        /// <summary>
        /// Writes attributes and then text into the element the caller has already opened, and the
        /// attributes must come before the content.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, zdroj, "zdroj", "");
            XmlUtil.WriteAttribute(xw, typ, "typ", "");
            XmlUtil.WriteValue(xw, Value);
        }
        
        /// <summary>
        /// Wraps `Serialize` in its own element so the instance can be written standalone.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("prilohaType", "urn:cz-mzcr:ns:dasta:ds4:ds_type");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static prilohaType DeserializeFromString(string val, prilohaType o = null, IExceptionTracker xr = null, object src = null)
        {
            if (o == null)
                o = new prilohaType();
            o.Value = val;
            return o;
        }

		/// <summary>
		/// Expects the reader on the start tag of the element, and leaves it past that element's
		/// end.
		/// </summary>
		public static prilohaType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
			prilohaType o = new prilohaType();
			if (xr.MoveToFirstAttribute()) {
				// Keys are namespace plus ":" plus local name, and unprefixed attributes have an
				// empty namespace, so `zdroj` becomes ":zdroj".
				var allowedNs = new HashSet<string>() {
					":zdroj"
					, ":typ"
				};
				do {
					// Namespace declarations and schema-instance attributes are skipped. Any other
					// unknown attribute is recorded, and parsing continues.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
						xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
						!allowedNs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 1169 });
					}
				} while (xr.MoveToNextAttribute());
			}
			// `Try` records a read failure with its schema position instead of aborting the whole
			// parse.
			if (xr.MoveToAttribute("zdroj", "")) xr.Try(() => o.zdroj = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", 1172);
			if (xr.MoveToAttribute("typ", "")) xr.Try(() => o.typ = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", 1173);

			// Returns from the attributes to the element itself, so `IsEmptyElement` and `Depth`
			// describe the element.
			xr.MoveToElement();
			if(!xr.IsEmptyElement) {
				var startDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read(); // skip OpenTag

				// Reads the text until the first non-text node. If that node is not the end tag, a
				// child element is present, so it is reported and the reader skips until it is
				// back at `startDepth`, which is this element's end tag.
				o.Value = xr.ReadContentAsString();
				if (xr.NodeType == System.Xml.XmlNodeType.EndElement) {
					// this is OK
				} else {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 1169});
					while (xr.Read() && xr.Depth != startDepth) ; // skip to the endTag of the element
				}
			}
			else {
				// An empty element leaves `Value` null, which `Validate_Value` later reports as
				// Required.
				xr.ObjectParsingStart(o);
			}

			// Consumes the end tag, or the empty element, so the reader stands on whatever
			// follows.
			xr.Read(); // skip EndTag
			xr.ObjectParsingEnd(o);

			return o;
		}

		/// <summary>
		/// Matches only a start element with the given name and namespace.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		/// <summary>
		/// The context's before and after hooks run only when `calledFromDerived` is false, so a
		/// subclass that validates its base part does not fire them a second time.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			ValidateZdroj(ctx, path);
			ValidateTyp(ctx, path);
			Validate_Value(ctx, path);

			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
        }

		/// <summary>
		/// Null yields Required. Otherwise the length must be 1 to 255: an empty string gives
		/// MinLength and 300 characters give MaxLength.
		/// </summary>
		public void ValidateZdroj(ValidationContext ctx, string path = null) {
			
					if (zdroj != null) {

					if (zdroj.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zdroj]", "MinLength", "1", (Int32?)zdroj.Length, zdroj){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 1172});
					if (zdroj.Length > 255) ctx.AddViolation(new SchemaViolation(path + "[@zdroj]", "MaxLength", "255", (Int32?)zdroj.Length, zdroj){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 1172});
				} else {
                        ctx.AddViolation(new SchemaViolation(path + "[@zdroj]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 1172});
                    }
            
		}

		/// <summary>
		/// Optional: null produces no violation, while a present value must be 1 to 64 characters
		/// long.
		/// </summary>
		public void ValidateTyp(ValidationContext ctx, string path = null) {
			
					if (typ != null) {

					if (typ.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@typ]", "MinLength", "1", (Int32?)typ.Length, typ){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 1173});
					if (typ.Length > 64) ctx.AddViolation(new SchemaViolation(path + "[@typ]", "MaxLength", "64", (Int32?)typ.Length, typ){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 1173});
            
				}
			}

		/// <summary>
		/// Only null is rejected here, so an empty string passes.
		/// </summary>
		public void Validate_Value(ValidationContext ctx, string path = null) {
			
					if (Value != null) {

				} else {
                        ctx.AddViolation(new SchemaViolation(path, "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 1169});
                    }
            
		}

		#region properties

		BlockType _Block;
		[NotMapped]
		[XmlIgnore]
		public BlockType Block { get { return _Block; } set { _Block = value; } }
		
		/// <summary>
		/// Created lazily on first read, and there is no setter, so the instance is kept for the
		/// object's lifetime.
		/// </summary>
		AccessControl _AccessControl;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }

		AccessControl _AccessControlPrev;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }

		/// <summary>
		/// The action path picks the field, and the new string comes from `_choice_0.StringValue`.
		/// A null path becomes "", which, like any unknown path, changes nothing.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			switch (action.Path ?? "") {
				case "zdroj": zdroj = action.Value._choice_0.StringValue; break;
				case "typ": typ = action.Value._choice_0.StringValue; break;
				case "Value": Value = action.Value._choice_0.StringValue; break;
			}
		}
		
		/// <summary>
		/// Casts its argument, so passing another type throws `InvalidCastException`.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (prilohaType)newVersion);
		}

		/// <summary>
		/// Without a new version, this instance counts as newly created. A create action is
		/// emitted, then a diff from a blank instance built without defaults. For example, zdroj
		/// "a", typ null and Value "b" give a create action plus updates for zdroj and Value only.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, prilohaType newVersion) {
			var actions = new List<DocumentAction>();
			prilohaType oldVersion = this;
			
			if (newVersion == null) {
				oldVersion = new prilohaType(initDefaults: false);
				newVersion = this;
								
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				
				return actions;
			}

			// String comparison is by content, so equal text in distinct string objects yields no
			// update.
			if (oldVersion.zdroj != newVersion.zdroj) actions.AddUpdate("zdroj", oldVersion.zdroj, newVersion.zdroj);
			if (oldVersion.typ != newVersion.typ) actions.AddUpdate("typ", oldVersion.typ, newVersion.typ);
			if (oldVersion.Value != newVersion.Value) actions.AddUpdate("Value", oldVersion.Value, newVersion.Value);
				
			return actions;
		}
		#endregion

		#region attributes

        protected string _zdroj;
		[FieldAttribute(Label="specifikace umístění přílohy", MinLength=1, MaxLength=255, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACV.htm#zdroj_pok\">zdroj - pokyny</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:prilohaType:zdroj", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd")]
		[MaxLength(255)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="zdroj")]
		[DataMember(Name = "zdroj")]
        public string zdroj
        {
            get
            {
                return _zdroj;
            }
            set
            {
				// Assigning equal content is ignored, so no event fires and no action or listener
				// sees a change.
				if (value != _zdroj) {
					_zdroj = value;
					NotifyPropertyChanged("zdroj");
				}
            }
        }

        protected string _typ;
		[FieldAttribute(Label="typ přílohy", MinLength=1, MaxLength=64, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACV.htm#typ_pok\">typ - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:prilohaType:typ", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd")]
		[MaxLength(64)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="typ")]
		[DataMember(Name = "typ")]
        public string typ
        {
            get
            {
                return _typ;
            }
            set
            {
				if (value != _typ) {
					_typ = value;
					NotifyPropertyChanged("typ");
				}
            }
        }

		#endregion


		#region elements

        protected string _Value;

		[XmlElement(ElementName="Value")]
		[DataMember(Name = "Value")]
		[FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:prilohaType:Value")]
        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
				if (value != _Value) {
					_Value = value;
					NotifyPropertyChanged("Value");
				}
            }
        }

		#endregion
		#region parent

		/// <summary>
		/// Link to an enclosing object, and nothing in this class assigns it.
		/// </summary>
		private object _Parent;
		[NotMapped]
		[XmlIgnore]
		[XmlElement(ElementName="__Parent")]
		[DataMember(Name = "__Parent")]
		[FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:prilohaType:__Parent")]
		public object __Parent {
			get { return _Parent; }
			set { _Parent = value; }
		}

		#endregion
		#region constructors

		
		public prilohaType()
		{
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false skips `InitDefaults`. `GetActions` relies on this for a blank baseline to
		/// diff against.
		/// </summary>
		public prilohaType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}
		
		/// <summary>
		/// Empty here; virtual so subclasses can seed field values during construction.
		/// </summary>
		public virtual void InitDefaults() {
			
		}

		#endregion

		#region to{Type} conversions


		/// <summary>
		/// Delegates to the `_prilohaType` overload and returns the same `dest`, typed as the
		/// narrower class.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002.priloha CopyTo(Dasta4.http___tempuri_org_ds032002.priloha dest, MappingContext ctx) {
			CopyTo((Dasta4.http___tempuri_org_ds032002._prilohaType)dest, ctx);
			return dest;
		}
		/// <summary>
		/// A failing assignment is added to the context instead of thrown, and fields set before
		/// the failure keep their new values.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002._prilohaType CopyTo(Dasta4.http___tempuri_org_ds032002._prilohaType dest, MappingContext ctx) {
			try {
				dest.zdroj = zdroj;
				dest.typ = typ;
				dest.Value = Value;
			} catch (Exception e) {
				ctx.AddException(e);
			}
			return dest;
		}

		#endregion

		#region CopyTo{Type} conversions

		public prilohaType CopyTo(prilohaType dest, MappingContext ctx) {
			// `DestInstances.Add` returns false when `dest` has already been filled in this
			// context, so repeated or cyclic copies stop here.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		#endregion

		#region clone and copy methods

		/// <summary>
		/// Uses a fresh context, so this clone shares no copy history with other copies. The
		/// strings are shared, which is harmless since strings are immutable.
		/// </summary>
		public object Clone() {
			return CopyTo(new prilohaType(), new MappingContext());
		}

		/// <summary>
		/// Assigns through the setters, so `dest` raises change events for each field that differs.
		/// </summary>
		public prilohaType CopyToAtomic(prilohaType dest) {
			(dest).zdroj = zdroj;
			(dest).typ = typ;
			(dest).Value = Value;
			return dest;
		}

		#endregion

		#region ToString and ToNode

		public override string ToString() {
			string[] strings = new string[] {
				zdroj ?? "",
				typ ?? "",
				Value ?? "",
			};
       
			// Null and empty fields are dropped: zdroj "f.pdf", typ null and Value "x" give
			// "f.pdf, x".
			return string.Join(", ", strings.Where(o => o != ""));
		}

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "prilohaType" };
		
			Node typeRoot;
			// An object already mapped in this context reuses its existing node's children instead
			// of being built again.
			if(ctx.TryGetNode(this, out typeRoot)) {
				_n.AddChildrenFromTypeNode(typeRoot);
				return _n;
			}
			// Registered before the children are added, so a later lookup of this object within
			// the same context finds this node.
			ctx.AddNode(this, _n);
			
			_n.Add(new Node() {
				Name = "zdroj",
				Label = "specifikace umístění přílohy",
				DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACV.htm",
				Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACV.htm#zdroj_pok\">zdroj - pokyny</a>",
				Value = zdroj ?? "",
				ValueObj = zdroj,
				MinOccurs = 1,
				MaxOccurs = 1,
			});
			
			// `typ` appears only when set, matching its MinOccurs of 0. `zdroj` and `Value` are
			// always added, with "" shown when they are null.
			if (typ != null) _n.Add(new Node() {
				Name = "typ",
				Label = "typ přílohy",
				DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACV.htm",
				Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACV.htm#typ_pok\">typ - pokyny</a>",
				Value = typ ?? "",
				ValueObj = typ,
				MinOccurs = 0,
				MaxOccurs = 1,
			});
			
			_n.Add(new Node() {
				Name = "Value",
				Label = "Value",
				Value = Value ?? "",
				ValueObj = Value,
				MinOccurs = 1,
				MaxOccurs = 1,
			});
			// Links the node back to this instance.
			_n.ValueObj = this;
			return _n;
		}

		#endregion
	}
}
#pragma warning restore 0052
#pragma warning restore 1591
