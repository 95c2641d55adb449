/*
 * Base type for WSDL elements that may carry one documentation child in the WSDL namespace.
 * Deserialize reads that optional child through tDocumentation and then requires the end tag.
 * Serialize writes the child back, and Validate checks it under a named path.
 * tExtensibleDocumented builds on Serialize and Validate but re-implements the parse itself.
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
    [Field(NodeUri = "http://schemas.xmlsoap.org/wsdl/:tDocumented", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\wsdl.xsd")]
    public class tDocumented : INativeSerializable, IValidatable, INotifyPropertyChanged
    {
        private tDocumentation __documentation;

        [Field(Label = "documentation", Optional = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/:tDocumented:documentation")]
        public tDocumentation documentation
        {
            get => this.__documentation;
            set
            {
                if (value != this.__documentation)
                {
                    this.__documentation = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public tDocumented CopyTo(tDocumented dest)
        {
            // When this.documentation is null, dest keeps its own documentation; otherwise it
            // receives a fresh copy made by tDocumentation.CopyTo.
            if (this.documentation != null) dest.documentation = this.documentation.CopyTo(new tDocumentation());
            return dest;
        }

        public override string ToString()
        {
            // Yields the documentation text, or "" when there is none.
            return LinqUtil.Join((from o in new[]{""+this.documentation} where o != "" select o), ", ");
        }


        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
            => this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));


        public virtual void Serialize(XmlWriter xw)
        {
            // Writes only the child, without a wrapper; derived types call this first so
            // documentation precedes their other content.
            xw.WriteSerializableElement(this.documentation, "documentation", "http://schemas.xmlsoap.org/wsdl/");
        }

        public virtual void SerializeAsElement(XmlWriter xw) => throw new Exception();


        /// <summary>
        /// Does not check the element's own name, so the caller must match it. The reader starts on
        /// the start element and ends past its end tag.
        /// </summary>
        public static tDocumented Deserialize(XmlReaderEx xr)
        {
            // If attributes are present, the first must be a namespace declaration or an xsi
            // attribute, or UnexpectedAttributeException is thrown.
            if (xr.MoveToFirstAttribute())
            {
                if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/")&&(xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) throw new UnexpectedAttributeException(xr);
            }

            var o0 = new tDocumented();

            xr.MoveToElement();
            if(!xr.IsEmptyElement){
                var hierarchyDepth0 = xr.Depth;
                xr.Read();

                xr.ObjectParsingStart(o0);

                // The documentation child is optional and matched by exact name in the WSDL
                // namespace; any other child reaches the end-tag check and fails.
                if (tDocumentation.CanDeserialize(xr,"documentation","http://schemas.xmlsoap.org/wsdl/")) 
                    o0.documentation = tDocumentation.Deserialize(xr);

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

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return ((xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element));
        }

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // Derived types pass calledFromDerived true, so these hooks fire once, from the
            // derived Validate.
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateDocumentation(ctx,path);

            if(!calledFromDerived) ctx.Validate(this,path,anonymous);
        }

        #region Validation Block
        public void ValidateDocumentation(ValidationContext ctx, string path = null) { if (this.documentation != null) 
                {
            this.documentation.Validate(ctx,(path == null ? "" : path + "/") + "Q{http://schemas.xmlsoap.org/wsdl/}documentation",false,false,0);
        } }

        #endregion
    }
}
