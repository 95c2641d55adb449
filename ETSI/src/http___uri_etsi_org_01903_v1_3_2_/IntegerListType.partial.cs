/*
 * Exposes the int list as a property whose setter replaces the whole list and raises a change
 * notification named "int".
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Numerics;
using System.ComponentModel.DataAnnotations;
using ETSI.http___uri_etsi_org_01903_v1_3_2_;

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
    /// <summary>
    /// Type to represent a list of numbers, like '123 4504 560 5'.
    /// </summary>
    public partial class IntegerListType
    {
        /// <summary>
        /// Type to represent a list of numbers, like '123 4504 560 5'.
        /// </summary>
        [Field(Label = "int", Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:IntegerListType:int", XsdFile = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
        public BindingList<System.Numerics.BigInteger> @int
        {
            get
            {
                return __int;
            }
            set
            {
                // The comparison is by reference, so assigning the same list again raises nothing.
                // Items added or removed inside the list bypass this setter and raise no "int"
                // notification.
                if (value != __int)
                {
                    __int = value;
                    NotifyPropertyChanged("int");
                }
            }
        }
    }
}
