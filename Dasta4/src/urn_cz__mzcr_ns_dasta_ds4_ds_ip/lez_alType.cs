/*
 * Models one active-substance entry with two optional string attributes and handles it end to end:
 * reading it from XML, writing it back, checking lengths, comparing versions and cloning.
 * Deserialize fills the properties through their setters, and each setter raises a change
 * notification only when the value really differs. GetActions compares two instances field by
 * field into update actions, and ProcessDocumentAction applies such an action back by field path.
 * ToNode and CopyTo share the rule of remembering already handled objects in a context, so an
 * instance reached twice is mapped or copied once.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    [System.Runtime.Serialization.DataContractAttribute(Name="lez_alType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [FieldAttribute(Label="*lez_al - aktivní látka v léku", Description="Informace o jedné aktivní látce léku.", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lez_alType")]
    public class lez_alType  : INativeSerializable, IValidatable, IVersioned<lez_alType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {

		/// <summary>
		/// Empty here, so a new instance starts with both strings null; the parameterless
		/// constructor calls it, and derived types may override it to set starting values.
		/// </summary>
		public virtual void InitDefaults() {}

        #region Field attributes

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
			public https___ezprava_net_xsd.BlockType Block {
			get { return this._Block; }
			set { this._Block = value; }
		}

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Created lazily on first read, so callers never get null; there is no setter, so the
            // instance is replaced only through the backing field.
            get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Same lazy pattern as AccessControl, with its own separate backing field.
            get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }

        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;


        #endregion


        public lez_alType() {
            this.InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses this to get a blank baseline that no
        /// override has filled.
        /// </summary>
        public lez_alType(bool initDefaults) {
            if (initDefaults)
                this.InitDefaults();
        }


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Exceptions from subscribers are caught and traced so a failing handler cannot break the
        /// setter, but NotifyListener runs after the try block, so anything it throws still reaches
        /// the caller.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception ex) {
                Trace.WriteLine(ex);
            }
        this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #region DocumentAction

        public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
            string path = action.Path ?? "";
            // The character checks amount to path equal to "kod_atc" or "nazev"; a null path
            // becomes empty and, like any other path, changes nothing.
            if (path.Length == 7 && path[0] == 'k' && path[1] == 'o' && path[2] == 'd' && path[3] == '_' && path[4] == 'a' && path[5] == 't' && path[6] == 'c')
                this.kod_atc = action.Value._choice_0.StringValue;
            else if (path.Length == 5 && path[0] == 'n' && path[1] == 'a' && path[2] == 'z' && path[3] == 'e' && path[4] == 'v')
                this.nazev = action.Value._choice_0.StringValue;
        }

        #endregion

        #region IVersioned

        /// <summary>
        /// The cast throws InvalidCastException for an object of another type, while null passes
        /// through and is treated as creation.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return this.GetActions(ctx, (lez_alType)newVersion); }

		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lez_alType newVersion) {
			List<https___ezprava_net_xsd.DocumentAction> actions = new List<https___ezprava_net_xsd.DocumentAction>();
			lez_alType oldVersion = this;
			// A null newVersion means this object is new: a create action is added, then a blank
			// instance is diffed against this one. Example: kod_atc "X" with nazev null gives the
			// create action plus one update for kod_atc.
			if (newVersion == null) {
				oldVersion = new lez_alType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}

            // String inequality is ordinal and null-aware, so null versus "" counts as a change
            // and yields an update.
            if (oldVersion.kod_atc != newVersion.kod_atc)
                UtilIVersioned.AddUpdate(actions, "kod_atc", oldVersion.kod_atc, newVersion.kod_atc);
            if (oldVersion.nazev != newVersion.nazev)
                UtilIVersioned.AddUpdate(actions, "nazev", oldVersion.nazev, newVersion.nazev);
            return actions;
        }

        #endregion

        #region SerializeAsElement

        [FieldAttribute(Label="kód ATC aktivní látky léku", MinLength=1, MaxLength=10, Description="poznámka: databáze SÚKL", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lez_alType:kod_atc")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="kod_atc")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="kod_atc")]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        public string kod_atc {
			get { return this._kod_atc; }
			set {
				// Assigning the current value again raises no notification.
				if (value != this._kod_atc) {
					this._kod_atc = value;
					this.NotifyPropertyChanged();
				}
			}
		}

        [FieldAttribute(Label="název aktivní látky léku", MinLength=1, MaxLength=70, Description="poznámka: databáze SÚKL", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lez_alType:nazev")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nazev")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="nazev")]
        [System.ComponentModel.DataAnnotations.MaxLength(70)]
        public string nazev {
			get { return this._nazev; }
			set {
				if (value != this._nazev) {
					this._nazev = value;
					this.NotifyPropertyChanged();
				}
			}
		}

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            [FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lez_alType:__Parent")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
            [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
            public object __Parent { get { return this._Parent; } set { this._Parent = value; } }
            private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;

        private object _Parent;

        protected string _kod_atc;
        protected string _nazev;
        /// <summary>
        /// Writes only the two attributes and opens no element, so the caller must already have an
        /// element open; SerializeAsElement supplies one.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, this.kod_atc, "kod_atc", "");
            XmlUtil.WriteAttribute(xw, this.nazev, "nazev", "");
        }

        public virtual void SerializeAsElement(XmlWriter xw) {
            // Always uses this type's own element name and namespace, whatever name the enclosing
            // schema element has.
            xw.WriteStartElement("lez_alType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        #endregion

        #region Serialization

        /// <summary>
        /// The first pass only reports unknown attributes and keeps reading. Keys are namespace,
        /// colon, local name, so the unqualified attributes match ":kod_atc" and ":nazev", and
        /// namespace declarations and schema-instance attributes are skipped.
        /// </summary>
        public static lez_alType Deserialize(XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute()) {
                var knownAttributes = new HashSet<string>{":kod_atc", ":nazev"};
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2552 });
                } while (xr.MoveToNextAttribute());
            }
            var o = new lez_alType();
            // Each value is read inside xr.Try together with the schema location that is reported
            // for this attribute.
            if (xr.MoveToAttribute("kod_atc", ""))
                xr.Try(() => o.kod_atc = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2553);
            if (xr.MoveToAttribute("nazev", ""))
                xr.Try(() => o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2554);
            // Moves back from the last attribute to the element itself, since IsEmptyElement must
            // be checked on the element node.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // No child content is allowed, so the first child node is reported once and the
                // reader skips ahead until it is back at the element's depth, which is its end
                // tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2552 });
                    while (xr.Read()) {
                        if (xr.Depth == depth)
                            break;
                    }
                }
            } else
                xr.ObjectParsingStart(o);
            // Steps past the end tag or the empty element, leaving the reader on whatever follows,
            // before parsing of the object is closed.
            xr.Read();
            xr.ObjectParsingEnd(o);


            return o;
        }

        /// <summary>
        /// Matches only an element start node with the given name and namespace; an attribute or
        /// end tag of that name is rejected.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; }

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // A derived type passes true so that the before and after hooks on the context run
            // once, from its own Validate.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateKod_atc(ctx, path);
            this.ValidateNazev(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void ValidateKod_atc(ValidationContext ctx, string path = null) {
            // Null skips both checks because the attribute is optional. An empty string gives a
            // MinLength violation, and an 11-character code gives MaxLength with actual length 11.
            if (this.kod_atc != null) {
                if (this.kod_atc.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@kod_atc]", "MinLength", "1", this.kod_atc.Length, this.kod_atc) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2553 });
                if (this.kod_atc.Length > 10)
                    ctx.AddViolation(new SchemaViolation(path + "[@kod_atc]", "MaxLength", "10", this.kod_atc.Length, this.kod_atc) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2553 });
            }
        }

        public void ValidateNazev(ValidationContext ctx, string path = null) {
            if (this.nazev != null) {
                // Same rules as kod_atc with an upper bound of 70; for example, a 71-character
                // name is reported with actual length 71.
                if (this.nazev.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MinLength", "1", this.nazev.Length, this.nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2554 });
                if (this.nazev.Length > 70)
                    ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MaxLength", "70", this.nazev.Length, this.nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2554 });
            }
        }

        #endregion


        #region ToNode

        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null)
                _n = new obvaRel.Xsd.Node { Name = "lez_alType" };
            {
                obvaRel.Xsd.Node _n2;
                // If this object is already mapped in ctx, the children of that node are copied
                // into _n and it returns early, so a shared or cyclic reference is not expanded
                // again.
                if (ctx.TryGetNode(this, out _n2)) {
                    _n.AddChildrenFromTypeNode(_n2);
                    return _n;
                }
            }
            // Registered before the children are built, so a later reference back to this object
            // finds the node.
            ctx.AddNode(this, _n);
            // A null attribute produces no child node, so the tree shows only values that are
            // present.
            if (this.kod_atc != null)
                _n.Add(new obvaRel.Xsd.Node {
                    Name = "kod_atc", 
                    Label = "kód ATC aktivní látky léku", 
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFF.htm", 
                    Description = "poznámka: databáze SÚKL", 
                    Value = this.kod_atc ?? "", 
                    ValueObj = this.kod_atc, 
                    MinOccurs = 0, 
                    MaxOccurs = 1});
            if (this.nazev != null)
                _n.Add(new obvaRel.Xsd.Node {
                    Name = "nazev", 
                    Label = "název aktivní látky léku", 
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFF.htm", 
                    Description = "poznámka: databáze SÚKL", 
                    Value = this.nazev ?? "", 
                    ValueObj = this.nazev, 
                    MinOccurs = 0, 
                    MaxOccurs = 1});
            // Links the node back to this instance so the tree can reach the source object.
            _n.ValueObj = this;
            return _n;
        }
        #endregion
        #region IClonable

        public lez_alType CopyTo(lez_alType dest, MappingContext ctx) {
            // If dest was already filled in this copy context, it is returned as is, so a
            // destination reached twice is copied once.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Uses a fresh context and copies only the two strings; Block, the access-control objects
        /// and __Parent are left at their defaults in the clone.
        /// </summary>
        public object Clone() { return this.CopyTo(new lez_alType(), new MappingContext()); }

        public lez_alType CopyToAtomic(lez_alType dest) {
            // Goes through the setters, so dest raises change notifications for values that
            // differ.
            dest.kod_atc = this.kod_atc;
            dest.nazev = this.nazev;
            return dest;
        }

        public override string ToString() {
            // Empty parts are dropped before joining: kod_atc "A" with nazev null gives "A", and
            // both values missing give an empty string.
            return new string[]{this.kod_atc ?? "", this.nazev ?? ""}.Where(o=>o != "").Join(", ");
        }
        #endregion
	}
}
#pragma warning restore CS1591
