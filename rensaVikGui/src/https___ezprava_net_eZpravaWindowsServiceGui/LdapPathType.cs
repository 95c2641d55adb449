using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.Diagnostics;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Xsd;
using obvaRel.Util;

namespace rensaVik.https___ezprava_net_eZpravaWindowsServiceGui
{
    /// <summary>
    /// Settings value holding one directory-server path. The only persisted datum is Path; __Parent
    /// is runtime-only and never written to XML.
    /// </summary>
    [Field(NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:LdapPathType", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
    public class LdapPathType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Konstruktor. InitDefaults je implicitně volaný
        /// </summary>
        public LdapPathType()
        {
            // The parameterless constructor always applies defaults, so Deserialize and Clone
            // start from a defaulted instance.
            this.InitDefaults();
        }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="initDefaults">True by mělo provést init defaults. False nic</param>
        public LdapPathType(bool initDefaults)
        {
            // Passing false leaves every field null, which Validate will then report as a Required
            // violation for Path.
            if (initDefaults)
                this.InitDefaults();
        }

        /// <summary>
        /// Nastaví defaultní data.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        #region PROPERTY CHANGE NOTIFICATION
        /// <summary>
        /// Implementace PropertyChanged
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invokace event PropertyChanged
        /// </summary>
        /// <param name="propertyName">Jméno property</param>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
        {
            var pc = this.PropertyChanged;
            if (pc != null)
            {
            	// A failing subscriber is only traced, so one broken handler cannot stop the
            	// setter or the listener call that follows.
            	try {
					pc(this, new PropertyChangedEventArgs(propertyName));
				} catch (Exception e)
				{
					Trace.WriteLine(e.ToString());
				}
            }
            // The listener is notified even when no PropertyChanged handler is attached.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        /// <summary>
        /// Serializace do XmlWriter
        /// Zapíše obsah objektu, nikoliv element </summary>
        /// <param name="xw">XmlWriter</param>
        public virtual void Serialize(XmlWriter xw)
        {
            // Writes only the child element; callers that need the wrapping LdapPathType element
            // use SerializeAsElement.
            XmlUtil.WriteElement(xw, this.Path, "Path", "https://ezprava.net/eZpravaWindowsServiceGui");
        }

        /// <summary>
        /// Serializace do XmlWriteru vč. pojmenovaného vnějšího elementu </summary>
        /// <param name="xw">XmlWriter</param>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("LdapPathType", "https://ezprava.net/eZpravaWindowsServiceGui");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserializace identity z XmlReaderEx </summary>
        /// <param name="xr">XmlReaderEx</param>
        public static LdapPathType Deserialize(XmlReaderEx xr)
        {
            // Expects the reader on the start tag of this type's element. Both branches leave it
            // on the node after that element.
            var o = new LdapPathType();
            if (!xr.IsEmptyElement)
            {
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);

                // Only a Path child in the first position is read; if the first child is something
                // else, Path stays null and the loop below skips the rest.
                xr.Read();
                if (xr.IsElement("Path", "https://ezprava.net/eZpravaWindowsServiceGui"))
                {
                // An element marked nil leaves Path null, which later fails the Required check
                // rather than failing here.
                if (!xr.SkipNill()) xr.Try(() => o.Path = xr.ReadElementContentAsString(), "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd", 649);
                }

                // After a successful ReadElementContentAsString the reader may already sit on this
                // element's end tag; otherwise the loop walks forward until it returns to the
                // starting depth, i.e. the closing tag.
                if (xr.NodeType != XmlNodeType.EndElement) // else ReadElementContentAsString() already skipped over end tag
                {
                    while (xr.Read())
                    {
                        // Go over children
                        if (xr.Depth == depth)
                            break; // We went one level further -> the closing tag
                    }
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the empty element, so the caller continues with the
            // next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Indikuje, zda aktuální element v readeru lze deserializovat pomocí LdapPathType.Deserialize(XmlReaderEx) </summary>
        /// <param name="xr">XmlReaderEx</param>
        /// <param name="localName">Jméno aktuálního elementu, nebo null pro nekontrolovat, že aktuální element lze deserializovat pomocí LdapPathType.Deserialize(XmlReaderEx)</param>
        /// <param name="ns">Namespace aktuálního elementu, nebo null pro nekontrolovat, že aktuální element lze deserializovat pomocí LdapPathType.Deserialize(XmlReaderEx)</param>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
          // Null arguments are compared literally here, so passing null matches only a node whose
          // name or namespace is itself null.
          return
            xr.NamespaceURI == ns &&
            xr.LocalName == localName &&
            xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Zvaliduje defaultní data.
        /// </summary>
        /// <param name="ctx">ValidationContext</param>
        /// <param name="path">Cesta </param>
        /// <param name="anonymous">Indikuje, zda element je anonymní, nebo je entitou ConsList</param>
        /// <param name="calledFromDerived">Indikuje, zda metoda byla volaná virtuálně z Validate v dervived, kde byly zvaliované atributy itp.. Nemělo by se používat, z user space. Implementace Validate by normálně měly internně volat Validate derived místo application kódu, viz implemetnace v _Base</param>
        /// <param name="index">Index entity při Validate voláni z IEnumeratoru. Validace by se měly se dít pro každý prvek v případě IEnumerator, tzn. že v případě ConsList jde o validaci každého List prvku. Parametr ignorován.</param>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // The before and after hooks run only for a top-level call; a derived Validate passing
            // calledFromDerived true runs them itself, so they fire once.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidatePath(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Zvaliduje Path  prvek </summary>
        /// <param name="ctx">ValidationContext</param>
        /// <param name="path">Cesta </param>
        public void ValidatePath(ValidationContext ctx, string path = null)
        {
            if (this.Path != null)
            {
                // Length counts UTF-16 characters: 1000 passes, 1001 is reported, and the value
                // itself is kept in the violation.
                if (this.Path.Length > 1000)
                    ctx.AddViolation(new SchemaViolation($"{path}/Q{{https://ezprava.net/eZpravaWindowsServiceGui}}Path", "MaxLength", "1000", this.Path.Length, this.Path) { XsdPath = "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd", XsdLineNr = 649 });
            }
            else
            {
                // Null counts as missing, but an empty string passes both checks.
                ctx.AddViolation(new SchemaViolation($"{path}/Q{{https://ezprava.net/eZpravaWindowsServiceGui}}Path", "Required", null, null, null) { XsdPath = "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd", XsdLineNr = 649 });
            }
        }

        protected string _Path;
        /// <summary>Např. LDAP://abc.zentavan.example:389/DC=zentavan,DC=example</summary>
        [MaxLength(1000)]
        [Field(Label="Path", Description="Např. LDAP://abc.zentavan.example:389/DC=zentavan,DC=example", MaxLength=1000, Required=true, Optional=false, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:LdapPathType:Path", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
        [Display(Name="Path")]
        public string Path
        {
            get
            {
                return this._Path;
            }
            set
            {
                // Assigning an equal string raises no notification, so repeated assignments from
                // the UI do not produce change events.
                if (value != this._Path)
                {
                    this._Path = value;
                    this.NotifyPropertyChanged("Path");
                }
            }
        }


        /// <summary>
        /// Not copied by CopyToAtomic or Clone, so a clone starts without a parent.
        /// </summary>
        object _Parent;
        /// <summary>
        /// Reference na parenta instance. Informativní vazba s proxy value, která není držena přes container, pokud tak entita není držena jinak nemusí existovat.
        /// Property je setovaná jen v případě přímé deserializace container elementu, nebo :INode adaptéru. Je IGNOROVÁNA v procesu serializace.
        ///    </summary>
        [NotMapped]
        [XmlIgnore]
        [Field(Required=true, Optional=false, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:LdapPathType:__Parent")]
        public object __Parent
        {
            get
            {
                return this._Parent;
            }
            set
            {
                this._Parent = value;
            }
        }


        #region COPY FROM/TO
        /// <summary>
        /// CopyFrom - Mapování z LdapPath </summary>
        /// <param name="src">Zdrojový autogenerovaný DAL/proxy objekt</param>
        public LdapPathType CopyFrom(LdapPath src)
        {
            this.Path = src.Path;
            return this;
        }

        /// <summary>
        /// CopyTo - Mapování do LdapPath </summary>
        /// <param name="dest">Destinační autogenerovaný DAL/proxy objekt</param>
        /// <param name="ctx">Mapovací kontext</param>
        public LdapPath CopyTo(LdapPath dest, MappingContext ctx)
        {
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// CopyToAtomic - Atomické mapování do LdapPath, které nepřenáší a nepředpokládá referencované objekty </summary>
        /// <param name="dest">Destinační autogenerovaný DAL/proxy objekt</param>
        public LdapPath CopyToAtomic(LdapPath dest)
        {
            dest.Path = this.Path;
            return dest;
        }

        /// <summary>
        /// CopyTo - Mapování do LdapPathType </summary>
        /// <param name="dest">Destinační autogenerovaný DAL/proxy objekt</param>
        /// <param name="ctx">Mapovací kontext</param>
        public LdapPathType CopyTo(LdapPathType dest, MappingContext ctx)
        {
            // A destination already in DestInstances is returned untouched, which stops cycles and
            // repeat copies within one mapping context.
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// CopyTo - Mapování instance </summary>
        public object Clone()
        {
            // A fresh MappingContext per call means each clone is independent of earlier copies.
            return this.CopyTo(new LdapPathType(), new MappingContext());
        }

        /// <summary>
        /// CopyToAtomic - Atomické mapování do LdapPathType, které nepřenáší a nepředpokládá referencované objekty </summary>
        /// <param name="dest">Destinační autogenerovaný DAL/proxy objekt</param>
        public LdapPathType CopyToAtomic(LdapPathType dest)
        {
            dest.Path = this.Path;
            return dest;
        }
        #endregion COPY FROM/TO

        /// <summary>
        /// Obecná funkce vracející string reprezentující sadu vlastností objektu.
        /// Může se a nemusí použít v UI. Používá se primárně pro debug a k vestavěnému relationship mappingu.
        ///     </summary>
        public override string ToString()
        {
            // A null Path yields an empty string rather than null.
            string[] attrs = { this.Path ?? "" };
            return LinqUtil.Join(attrs.Where(o => o != ""), ", ");
        }

        #region ITree
        /// <summary> Generuje ITree node</summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node() { Name = "LdapPathType"};
            Node tn;
            // An object already mapped in this context only has its earlier node's children added,
            // avoiding duplicate subtrees and endless recursion.
            if (ctx.TryGetNode(this, out tn))
            {
                _n.AddChildrenFromTypeNode(tn);
                return _n;
            }
            // Registered before the children are added so that references back to this object hit
            // the branch above.
            ctx.AddNode(this, _n);
            _n.Add(new Node() { Name = "Path", Label = "Path", Description = "Např. LDAP://abc.zentavan.example:389/DC=zentavan,DC=example" , Value = this.Path ?? "", ValueObj = this.Path, MinOccurs = 1, MaxOccurs = 1});
            _n.ValueObj = this;
            return _n;
        }
        #endregion
    }
}
