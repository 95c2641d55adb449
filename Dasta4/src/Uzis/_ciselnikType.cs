/*
 * Extends _ciselnikType with a string property spravce, written as the XML attribute and data
 * member "spravce", which raises a change notification only when its value actually changes, and a
 * __Parent object reference that XmlIgnore and NotMapped keep out of XML and database mapping.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml;

namespace Dasta4.Uzis
{
    public partial class _ciselnikType : INativeSerializable, IValidatable, IVersioned<_ciselnikType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    {
        /// <summary>
        /// The 1 to 20 length limits are declared only as attributes; the setter does not check
        /// them.
        /// </summary>
        [MaxLength(20)]
        [FieldAttribute(NodeUri = "_ciselnikType:spravce", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Required = true, Optional = false, Label = "spravce", MinLength = 1, MaxLength = 20)]
        [XmlAttribute(AttributeName = "spravce")]
        [DataMember(Name = "spravce")]
        public String spravce
        {
            get
            {
                return this._spravce;
            }

            set
            {
                // The string comparison is by value, so assigning an equal string raises no
                // notification.
                if (value != this._spravce)
                {
                    this._spravce = value;
                    NotifyPropertyChanged("spravce");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        [FieldAttribute(NodeUri = "_ciselnikType:__Parent", Required = true, Optional = false)]
        [XmlElement(ElementName = "__Parent")]
        [DataMember(Name = "__Parent")]
        public object __Parent
        {
            get
            {
                return this._parent;
            }

            // Unlike spravce, this setter assigns without comparing and raises no notification.
            set
            {
                this._parent = value;
            }
        }
        private object _parent;
    }
}
