/*
 * Abstract base for WSDL extension elements, holding only the optional wsdl:required flag.
 * Serialize writes that flag as an attribute in the WSDL namespace, subclasses must supply the
 * surrounding element, and Validate adds no checks of its own beyond the context hooks.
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
    /// Base of the binding extension elements (soap:binding, soap:operation ...): wsdl:required.
    /// </summary>
    [Field(NodeUri = "http://schemas.xmlsoap.org/wsdl/:tExtensibilityElement", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\wsdl.xsd")]
    public abstract class tExtensibilityElement : IValidatable, INotifyPropertyChanged
    {
        /// <summary>
        /// Null means the attribute was absent, distinct from an explicit false.
        /// </summary>
        private bool? __required;

        [Field(Label = "required", Optional = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/:tExtensibilityElement:required")]
        public bool? required
        {
            get => this.__required;
            set
            {
                // Nullable comparison treats null and false as different, so changing null to
                // false raises PropertyChanged.
                if (value != this.__required)
                {
                    this.__required = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
            => this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public virtual void Serialize(XmlWriter xw)
        {
            xw.WriteAttribute(this.required, "required", "http://schemas.xmlsoap.org/wsdl/");
        }

        public abstract void SerializeAsElement(XmlWriter xw);

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // The hooks run only when no derived type is calling, so a derived type passing
            // calledFromDerived true gets no second call to them.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
    }
}
