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
    /// Settings value holding one healthcare-provider number filter. Only Icp is persisted;
    /// __Parent is runtime-only.
    /// </summary>
    [Field(NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:IcpFilterType", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
    public class IcpFilterType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Konstruktor. InitDefaults je implicitně volaný
        /// </summary>
        public IcpFilterType()
        {
            // Deserialize and Clone rely on this constructor, so defaults are always applied to
            // them.
            this.InitDefaults();
        }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="initDefaults">True by mělo provést init defaults. False nic</param>
        public IcpFilterType(bool initDefaults)
        {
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
            	// Handler exceptions are traced and swallowed so the property still changes and
            	// the listener is still told.
            	try {
					pc(this, new PropertyChangedEventArgs(propertyName));
				} catch (Exception e)
				{
					Trace.WriteLine(e.ToString());
				}
            }
            // Runs regardless of whether anyone subscribed to PropertyChanged.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        /// <summary>
        /// Serializace do XmlWriter
        /// Zapíše obsah objektu, nikoliv element </summary>
        /// <param name="xw">XmlWriter</param>
        public virtual void Serialize(XmlWriter xw)
        {
            // Emits only the Icp child; the outer element comes from SerializeAsElement.
            XmlUtil.WriteElement(xw, this.Icp, "Icp", "https://ezprava.net/eZpravaWindowsServiceGui");
        }

        /// <summary>
        /// Serializace do XmlWriteru vč. pojmenovaného vnějšího elementu </summary>
        /// <param name="xw">XmlWriter</param>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("IcpFilterType", "https://ezprava.net/eZpravaWindowsServiceGui");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserializace identity z XmlReaderEx </summary>
        /// <param name="xr">XmlReaderEx</param>
        public static IcpFilterType Deserialize(XmlReaderEx xr)
        {
            // The reader must be on the element's start tag; on return it is past the matching end
            // tag or the empty element.
            var o = new IcpFilterType();
            if (!xr.IsEmptyElement)
            {
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);

                // Icp is recognised only as the first child; any other first child leaves Icp
                // null, and the loop below consumes the remainder.
                xr.Read();
                if (xr.IsElement("Icp", "https://ezprava.net/eZpravaWindowsServiceGui"))
                {
                // A nil element keeps Icp null, which ValidateIcp later reports as Required.
                if (!xr.SkipNill()) xr.Try(() => o.Icp = xr.ReadElementContentAsString(), "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd", 666);
                }

                // If the content read did not already land on the end tag, read forward until the
                // depth returns to the start element's depth.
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
            // Steps over the closing or empty tag so the caller sees the next node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Indikuje, zda aktuální element v readeru lze deserializovat pomocí IcpFilterType.Deserialize(XmlReaderEx) </summary>
        /// <param name="xr">XmlReaderEx</param>
        /// <param name="localName">Jméno aktuálního elementu, nebo null pro nekontrolovat, že aktuální element lze deserializovat pomocí IcpFilterType.Deserialize(XmlReaderEx)</param>
        /// <param name="ns">Namespace aktuálního elementu, nebo null pro nekontrolovat, že aktuální element lze deserializovat pomocí IcpFilterType.Deserialize(XmlReaderEx)</param>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
          // All three must match; a null name or namespace matches only a node whose value is
          // null.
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
            // The surrounding hooks are skipped when a derived Validate already runs them, so each
            // fires once.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateIcp(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Zvaliduje Icp  prvek </summary>
        /// <param name="ctx">ValidationContext</param>
        /// <param name="path">Cesta </param>
        public void ValidateIcp(ValidationContext ctx, string path = null)
        {
            // Icp has no length or pattern limit; any non-null value, including an empty string,
            // passes.
            if (this.Icp != null)
            {
            }
            else
            {
                ctx.AddViolation(new SchemaViolation($"{path}/Q{{https://ezprava.net/eZpravaWindowsServiceGui}}Icp", "Required", null, null, null) { XsdPath = "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd", XsdLineNr = 666 });
            }
        }

        protected string _Icp;
        [Field(Label="IČP", Required=true, Optional=false, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:IcpFilterType:Icp", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
        [Display(Name="IČP")]
        public string Icp
        {
            get
            {
                return this._Icp;
            }
            set
            {
                // Equal values raise no change event.
                if (value != this._Icp)
                {
                    this._Icp = value;
                    this.NotifyPropertyChanged("Icp");
                }
            }
        }


        /// <summary>
        /// Excluded from serialization and from copying, so clones have no parent.
        /// </summary>
        object _Parent;
        /// <summary>
        /// Reference na parenta instance. Informativní vazba s proxy value, která není držena přes container, pokud tak entita není držena jinak nemusí existovat.
        /// Property je setovaná jen v případě přímé deserializace container elementu, nebo :INode adaptéru. Je IGNOROVÁNA v procesu serializace.
        ///    </summary>
        [NotMapped]
        [Field(Required=true, Optional=false, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:IcpFilterType:__Parent")]
        [XmlIgnore]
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
        /// CopyFrom - Mapování z IcpFilter </summary>
        /// <param name="src">Zdrojový autogenerovaný DAL/proxy objekt</param>
        public IcpFilterType CopyFrom(IcpFilter src)
        {
            this.Icp = src.Icp;
            return this;
        }

        /// <summary>
        /// CopyTo - Mapování do IcpFilter </summary>
        /// <param name="dest">Destinační autogenerovaný DAL/proxy objekt</param>
        /// <param name="ctx">Mapovací kontext</param>
        public IcpFilter CopyTo(IcpFilter dest, MappingContext ctx)
        {
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// CopyToAtomic - Atomické mapování do IcpFilter, které nepřenáší a nepředpokládá referencované objekty </summary>
        /// <param name="dest">Destinační autogenerovaný DAL/proxy objekt</param>
        public IcpFilter CopyToAtomic(IcpFilter dest)
        {
            dest.Icp = this.Icp;
            return dest;
        }

        /// <summary>
        /// CopyTo - Mapování do IcpFilterType </summary>
        /// <param name="dest">Destinační autogenerovaný DAL/proxy objekt</param>
        /// <param name="ctx">Mapovací kontext</param>
        public IcpFilterType CopyTo(IcpFilterType dest, MappingContext ctx)
        {
            // Returns early when this destination was already filled in this context, so shared or
            // cyclic references are copied once.
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// CopyTo - Mapování instance </summary>
        public object Clone()
        {
            // Each clone uses its own context, so it never shares instance tracking with another
            // copy.
            return this.CopyTo(new IcpFilterType(), new MappingContext());
        }

        /// <summary>
        /// CopyToAtomic - Atomické mapování do IcpFilterType, které nepřenáší a nepředpokládá referencované objekty </summary>
        /// <param name="dest">Destinační autogenerovaný DAL/proxy objekt</param>
        public IcpFilterType CopyToAtomic(IcpFilterType dest)
        {
            dest.Icp = this.Icp;
            return dest;
        }
        #endregion COPY FROM/TO

        /// <summary>
        /// Obecná funkce vracející string reprezentující sadu vlastností objektu.
        /// Může se a nemusí použít v UI. Používá se primárně pro debug a k vestavěnému relationship mappingu.
        ///     </summary>
        public override string ToString()
        {
            // A null Icp becomes an empty string, and empty values are dropped from the joined
            // result.
            string[] attrs = { this.Icp ?? "" };
            return LinqUtil.Join(attrs.Where(o => o != ""), ", ");
        }

        #region ITree
        /// <summary> Generuje ITree node</summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node() { Name = "IcpFilterType"};
            Node tn;
            // On a repeat visit only the children of the earlier node are copied in, which
            // prevents infinite recursion.
            if (ctx.TryGetNode(this, out tn))
            {
                _n.AddChildrenFromTypeNode(tn);
                return _n;
            }
            // Added to the map before the children so that self-references resolve to this node.
            ctx.AddNode(this, _n);
            _n.Add(new Node() { Name = "Icp", Label = "IČP" , Value = this.Icp ?? "", ValueObj = this.Icp, MinOccurs = 1, MaxOccurs = 1});
            _n.ValueObj = this;
            return _n;
        }
        #endregion
    }
}
