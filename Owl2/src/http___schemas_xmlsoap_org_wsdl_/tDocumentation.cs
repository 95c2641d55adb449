/*
 * Holds the content of a wsdl:documentation element as a list of objects in any, and reads,
 * writes, copies and validates it. Deserialize takes no attributes; it collects every child
 * DeserializerMapper accepts and requires the end tag next. Serialize writes each item back, and
 * SerializeAsElement wraps them in wsdl:documentation.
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
    /// <summary>
    /// wsdl:documentation: any text and elements, kept in any as strings and objects.
    /// </summary>
    [Field(NodeUri = "http://schemas.xmlsoap.org/wsdl/:tDocumentation", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\wsdl.xsd")]
    public class tDocumentation : INativeSerializable, IValidatable, INotifyPropertyChanged
    {
        private BindingList<object> __any = new BindingList<object>();

        [Field(Label = "any", Optional = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/:tDocumentation:any")]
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
        /// The new list holds the same item references as the source.
        /// </summary>
        public tDocumentation CopyTo(tDocumentation dest)
        {
            dest.any = this.any.Select(o => o).ToBindingList();
            return dest;
        }

        public override string ToString()
        {
            // Items become strings by concatenation, null giving "", and empty ones are dropped:
            // "a", null, "b" joins to "a, b".
            return LinqUtil.Join((from o in this.any select ""+o).Where(o => o != ""), ", ");
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so the any setter reports "any".
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
            => this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public virtual void Serialize(XmlWriter xw)
        {
            // No attributes are written, so this can run straight after the start tag.
            if (this.any != null) foreach (var i in this.any)
                {
                    if (i is INativeSerializable) DeserializerMapper.Serialize(i, xw);
                    else xw.WriteOpaqueSerializableElement(i);
                }
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("documentation", "http://schemas.xmlsoap.org/wsdl/");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static tDocumentation Deserialize(XmlReaderEx xr)
        {
            var o0 = new tDocumentation();
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                var hierarchyDepth0 = xr.Depth;
                // Moves onto the first child so the loop tests content rather than the start tag.
                xr.Read();
                xr.ObjectParsingStart(o0);
                var list0 = new BindingList<object>();
                while (DeserializerMapper.CanDeserialize(xr, "##any", "http://schemas.xmlsoap.org/wsdl/"))
                {
                    list0.Add(DeserializerMapper.Deserialize(xr));
                }
                // Replaces any even when the element has no accepted children, leaving an empty
                // list.
                o0.any = list0;
                // A child the mapper refuses ends the loop early and lands here as an exception.
                if (xr.NodeType != XmlNodeType.EndElement)
                    throw new UnexpectedNodeException(xr);
            }
            else xr.ObjectParsingStart(o0);
            // ObjectParsingStart and ObjectParsingEnd bracket the object in both the empty and the
            // non-empty case.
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
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // Only items that implement IValidatable are checked; other objects are passed over.
            if (this.any != null) foreach (var x in this.any.OfType<IValidatable>()) x.Validate(ctx, path, true, false, 0);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
    }
}
