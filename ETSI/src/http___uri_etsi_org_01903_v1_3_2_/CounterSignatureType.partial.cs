using System;
using System.Linq;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Numerics;
using XmlDSig.http___www_w3_org_2000_09_xmldsig_;
using System.ComponentModel.DataAnnotations;
using ETSI.http___uri_etsi_org_01903_v1_3_2_;

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
    /// <summary>
    /// Type of counter signature property.
    /// There MAY be more than one counter signature property present. 
    /// However, they MUST have different Id attribute, if they are all present in the same element.
    /// </summary>
    public partial class CounterSignatureType
    {
        /// <summary>
        /// Type of counter signature property.
        /// There MAY be more than one counter signature property present. 
        /// However, they MUST have different Id attribute, if they are all present in the same element.
        /// </summary>
        [Field(Label = "ds:Signature", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CounterSignatureType:Signature", XsdFile = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\xmldsig-core-schema.xsd")]
        public XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature Signature
        {
            get
            {
                return _Signature;
            }
            set 
            { 
                // Reference comparison: assigning the same Signature again neither reparents it
                // nor raises a change notice.
                if (value != _Signature)
                {
                    _Signature = value;
					// Keeps the parent link pointing at this property when a Signature is set, so
					// that tree and validation code can walk upward.
					if (value != null) value.__Parent = this; 
                    NotifyPropertyChanged("Signature");
                }
            }
        }


        #region Deserializers

        /// <summary>
        /// Deserializes an instance from a file asynchronously
        /// </summary>
        /// <param name="path">path to the file to read</param>
        public static async System.Threading.Tasks.Task<CounterSignatureType> DeserializeFromFileAsync(string path)
        {
            // The whole file is copied into memory first, so the read is asynchronous while the
            // XML parse that follows runs synchronously.
            using (var ms = new System.IO.MemoryStream())
            using (var fs = System.IO.File.OpenRead(path))
			{
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                // No path is passed, so parse errors carry no file name.
                return Deserialize(ms, null);
            }
		}


        #endregion
    }
}
