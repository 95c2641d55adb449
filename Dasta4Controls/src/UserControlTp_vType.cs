/*
 * Supplies the parameterless constructor, which builds the child controls before any model is
 * bound.
 */
using obvaRel;
using System.Numerics;
using System.Windows.Forms;
using obvaRel.Xsd;
using obvaRel.Util;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using System.Xml.Serialization;

namespace Dasta4
{
    public partial class UserControlTp_vType
    {
        public UserControlTp_vType()
        {
            // Must run before Bind, since BindExact reads from and subscribes to the controls
            // created here.
            InitializeComponent();
        }
    }
}
