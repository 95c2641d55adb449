/*
 * Extends the documented WSDL base with a list of extension elements from namespaces other than
 * the WSDL one. Parsing reads the optional documentation child, then every following child that
 * DeserializerMapper accepts as "##other" relative to the WSDL namespace. Serialization writes the
 * base's documentation first and then each extension through DeserializerMapper, keeping that
 * order. Validation runs the base checks with their hooks suppressed, then validates each
 * extension.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Xsd;
using System.Xml;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel;
using obvaRel.Util;
using System.Runtime.CompilerServices;

namespace http___schemas_xmlsoap_org_wsdl_
{
    [Field(NodeUri = "http://schemas.xmlsoap.org/wsdl/:tExtensibleDocumented", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\wsdl.xsd")]
    public class tExtensibleDocumented : tDocumented, INativeSerializable, IValidatable, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts empty rather than null, so a new instance already has a list to serialize, copy
        /// and print.
        /// </summary>
        private BindingList<object> __any = new BindingList<object>();

        [Field(Label = "any", Optional = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/:tExtensibleDocumented:any")]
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

        /// <summary>
        /// Overloads rather than overrides the base CopyTo, so a call through a tDocumented
        /// reference copies only documentation.
        /// </summary>
        public tExtensibleDocumented CopyTo(tExtensibleDocumented dest)
        {
            if (this.documentation != null) dest.documentation = this.documentation.CopyTo(new tDocumentation());
            // The list is new, but it holds the same item objects as the source.
            dest.any = (this.any.Select(o => o).ToBindingList());
            return dest;
        }

        public override string ToString()
        {
            // For example, documentation text "d" with items "a" and "b" gives "d, a, b"; empty
            // parts are dropped.
            return LinqUtil.Join((from o in new[]{""+this.documentation,this.any == null ? "" : LinqUtil.Join((from o in this.any select ""+o), ", ")} where o != "" select o), ", ");
        }


        public override void Serialize(XmlWriter xw)
        {
            // Base first, so documentation precedes the extensions, as Deserialize expects.
            base.Serialize(xw);
            // Each item is cast to INativeSerializable; an item of another type throws
            // InvalidCastException.
            if (this.any != null) foreach (INativeSerializable i in this.any)
                {
                    DeserializerMapper.Serialize(i, xw);
                }
        }

        public override void SerializeAsElement(XmlWriter xw) => throw new Exception();


        /// <summary>
        /// Does not call the base parser, which would return a plain tDocumented and demand the end
        /// tag right after documentation; it repeats that step and then keeps reading.
        /// </summary>
        public static new tExtensibleDocumented Deserialize(XmlReaderEx xr)
        {
            if (xr.MoveToFirstAttribute())
            {
                if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/")&&(xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) throw new UnexpectedAttributeException(xr);
            }

            var o0 = new tExtensibleDocumented();

            xr.MoveToElement();
            if(!xr.IsEmptyElement){
                var hierarchyDepth0 = xr.Depth;
                xr.Read();

                xr.ObjectParsingStart(o0);

                if (tDocumentation.CanDeserialize(xr,"documentation","http://schemas.xmlsoap.org/wsdl/")) 
                    o0.documentation = tDocumentation.Deserialize(xr);

                var list0 = new BindingList<object>();
                // Reads children while DeserializerMapper accepts them as "##other" for the WSDL
                // namespace. The first rejected node ends the list and must be the end tag.
                while (DeserializerMapper.CanDeserialize(xr, "##other", "http://schemas.xmlsoap.org/wsdl/"))
                {
                    list0.Add(DeserializerMapper.Deserialize(xr));
                }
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

            xr.Read();
            return o0;
        }

        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return ((xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element));
        }

        public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // Runs the base checks first with calledFromDerived true, so the base hooks stay
            // silent. Documentation violations are therefore recorded before OnBeforeValidate
            // fires for this object.
            base.Validate(ctx, path, anonymous, true, 0);
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateAny(ctx,path);

            if(!calledFromDerived) ctx.Validate(this,path,anonymous);
        }

        #region Validation Block
        public void ValidateAny(ValidationContext ctx, string path = null) { 
            if (this.any != null && this.any.Count > 0) {
            // Each item must implement IValidatable or the cast throws; every item is validated
            // anonymously at this element's path.
            foreach (var x in this.any.Cast<IValidatable>()) x.Validate(ctx,path,true,false,0);
        } }

        #endregion
    }
}
