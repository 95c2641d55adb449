/*
 * Models a wsdl:message: a required name attribute and a list of child items. Deserialize reads
 * name, an optional leading documentation element and then every child DeserializerMapper accepts,
 * and fails unless the end tag follows. Serialize writes name, the base content and each item;
 * Validate runs the base checks, reports a missing name and validates the items.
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
    /// wsdl:message with its wsdl:part children. Its parts are kept as the objects or nodes they read to.
    /// </summary>
    [Field(NodeUri = "http://schemas.xmlsoap.org/wsdl/:tMessage", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\wsdl.xsd")]
    public class tMessage : tExtensibleDocumented, INativeSerializable, IValidatable, INotifyPropertyChanged
    {
        private string __name;

        [Field(Label = "name", Optional = false, NodeUri = "http://schemas.xmlsoap.org/wsdl/:tMessage:name")]
        public string name
        {
            get => this.__name;
            set
            {
                // Only a changed value is stored and announced through PropertyChanged.
                if (value != this.__name)
                {
                    this.__name = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private BindingList<object> __items = new BindingList<object>();

        [Field(Label = "items", Optional = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/:tMessage:items")]
        public BindingList<object> items
        {
            get => this.__items;
            set
            {
                if (value != this.__items)
                {
                    this.__items = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public tMessage CopyTo(tMessage dest)
        {
            // Documentation is copied through its own CopyTo and left unset on dest when the
            // source has none; any and items get lists of the same elements.
            if (this.documentation != null) dest.documentation = this.documentation.CopyTo(new tDocumentation());
            dest.any = this.any.Select(o => o).ToBindingList();
            dest.name = this.name;
            dest.items = this.items.Select(o => o).ToBindingList();
            return dest;
        }

        public override string ToString()
        {
            // Gives the name, or an empty string when it is null or empty.
            return LinqUtil.Join((from o in new[]{ name ?? "" } where o != "" select o), ", ");
        }

        public override void Serialize(XmlWriter xw)
        {
            // Written before base.Serialize, because attributes must come before child content.
            xw.WriteAttribute(this.name, "name", "");
            base.Serialize(xw);
            if (this.items != null) foreach (var i in this.items)
                {
                    // Items are dispatched per object: INativeSerializable ones through
                    // DeserializerMapper, the rest as opaque elements.
                    if (i is INativeSerializable) DeserializerMapper.Serialize(i, xw);
                    else xw.WriteOpaqueSerializableElement(i);
                }
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("message", "http://schemas.xmlsoap.org/wsdl/");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static new tMessage Deserialize(XmlReaderEx xr)
        {
            var o0 = new tMessage();
            // Read only when present; a missing name stays null and is reported by Validate.
            if (xr.MoveToAttribute("name", "")) xr.Try(() => o0.name = xr.ReadContentAsString());
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                var hierarchyDepth0 = xr.Depth;
                // Steps onto the first child so the documentation check and the item loop look at
                // content.
                xr.Read();
                xr.ObjectParsingStart(o0);
                if (tDocumentation.CanDeserialize(xr, "documentation", "http://schemas.xmlsoap.org/wsdl/"))
                    o0.documentation = tDocumentation.Deserialize(xr);
                var list0 = new BindingList<object>();
                // Takes children in document order until the first that DeserializerMapper won't
                // read.
                while (DeserializerMapper.CanDeserialize(xr, "##any", "http://schemas.xmlsoap.org/wsdl/"))
                {
                    list0.Add(DeserializerMapper.Deserialize(xr));
                }
                o0.items = list0;
                // The stop must be this element's end tag; any other node throws
                // UnexpectedNodeException.
                if (xr.NodeType != XmlNodeType.EndElement)
                    throw new UnexpectedNodeException(xr);
            }
            else xr.ObjectParsingStart(o0);
            xr.ObjectParsingEnd(o0);
            // Leaves the reader past this element for the caller.
            xr.Read();
            return o0;
        }

        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // True only for an element node whose namespace and local name equal the arguments.
            return ((xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element));
        }

        public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // Base checks run first with calledFromDerived true; this object's own hooks run only
            // when no derived type is calling.
            base.Validate(ctx, path, anonymous, true, 0);
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (this.name == null) ctx.AddViolation(new SchemaViolation(path + "[@name]", "Required"));
            // Each IValidatable item is checked under the same path as the message.
            if (this.items != null) foreach (var x in this.items.OfType<IValidatable>()) x.Validate(ctx, path, true, false, 0);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
    }
}
