/*
 * Holds the free-form content of a SOAP fault detail: a list of arbitrary child elements plus an
 * anyAttribute value. Deserialize collects each child that DeserializerMapper accepts as "##any"
 * and parses it through DeserializerMapper. Serialize sends each item back through
 * DeserializerMapper. Fault drives both and matches the element name before calling in. Validate
 * forwards to each item, marking them anonymous.
 */
using System;
using System.Linq;
using obvaRel.Xsd;
using System.Xml;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel;
using obvaRel.Util;
using System.Runtime.CompilerServices;

namespace http___schemas_xmlsoap_org_soap_envelope_
{
    [Field(NodeUri = "http://schemas.xmlsoap.org/soap/envelope/:detail", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\envelope.xsd")]
    public class detail : INativeSerializable, IValidatable, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts as an empty list, so a new instance has no null any unless the setter assigns
        /// one.
        /// </summary>
        private BindingList<object> __any = new BindingList<object>();

        [Field(Label = "any", Optional = true, NodeUri = "http://schemas.xmlsoap.org/soap/envelope/:detail:any")]
        public BindingList<object> any
        {
            get => this.__any;
            set
            {
                if (value != this.__any)
                {
                    this.__any = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private AnyAttribute __anyAttribute;

        [Field(Label = "anyAttribute", Required = true, Optional = false, NodeUri = "http://schemas.xmlsoap.org/soap/envelope/:detail:anyAttribute")]
        public AnyAttribute anyAttribute
        {
            get => this.__anyAttribute;
            set
            {
                if (value != this.__anyAttribute)
                {
                    this.__anyAttribute = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public detail CopyTo(detail dest)
        {
            // The list is rebuilt into a new BindingList, but Select passes the items through
            // unchanged, so source and copy share the same element objects.
            dest.any = (this.any.Select(o => o).ToBindingList());
            dest.anyAttribute = this.anyAttribute;
            return dest;
        }

        public override string ToString()
        {
            // Items are joined with ", " first, then joined with the anyAttribute text, dropping
            // empty parts. For example, items "a" and "b" with a null anyAttribute give "a, b".
            return LinqUtil.Join((from o in new[]{this.any == null ? "" : LinqUtil.Join((from o in this.any select ""+o), ", "),""+this.anyAttribute} where o != "" select o), ", ");
        }


        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
            => this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));


        public virtual void Serialize(XmlWriter xw)
        {
            // The foreach casts each item to INativeSerializable, so an item of another type
            // throws InvalidCastException. Only child elements are written; anyAttribute is not.
            if (this.any != null) foreach (INativeSerializable i in this.any)
                {
                    DeserializerMapper.Serialize(i, xw);
                }
        }

        public virtual void SerializeAsElement(XmlWriter xw) => throw new Exception();


        /// <summary>
        /// Reads the element the reader is on without checking its name or attributes; callers such
        /// as Fault check the name first.
        /// </summary>
        public static detail Deserialize(XmlReaderEx xr)
        {

            var o0 = new detail();

            xr.MoveToElement();
            if(!xr.IsEmptyElement){
                var hierarchyDepth0 = xr.Depth;
                xr.Read();

                xr.ObjectParsingStart(o0);

                var list0 = new BindingList<object>();
                // Keeps reading while DeserializerMapper accepts the current node. The loop stops
                // at the end tag or at a rejected node, which then fails the end-tag check.
                while (DeserializerMapper.CanDeserialize(xr, "##any", ""))
                {
                    list0.Add(DeserializerMapper.Deserialize(xr));
                }
                // An empty element skips this block and keeps the initial empty list.
                o0.any = list0;
                if (o0.any?.Count > Int32.MaxValue) throw new Exception();

                if (xr.NodeType == XmlNodeType.EndElement)
                {
                }
                else
                {
                    throw new UnexpectedNodeException(xr);
                }
            }  else xr.ObjectParsingStart(o0);
            xr.ObjectParsingEnd(o0);

            // Moves past the end tag or the empty element.
            xr.Read();
            return o0;
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return ((xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element));
        }

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateAny(ctx,path);
            this.ValidateAnyAttribute(ctx,path);

            if(!calledFromDerived) ctx.Validate(this,path,anonymous);
        }

        #region Validation Block
        public void ValidateAny(ValidationContext ctx, string path = null) { 
            if (this.any != null && this.any.Count > 0) {
            // Each item must implement IValidatable or the cast throws; every item is validated
            // anonymously at this element's path.
            foreach (var x in this.any.Cast<IValidatable>()) x.Validate(ctx,path,true,false,0);
        } }
        public void ValidateAnyAttribute(ValidationContext ctx, string path = null) { }

        #endregion
    }
}
