using obvaRel.Xsd;

using System.Numerics;
using System.CodeDom;
using System.Windows.Forms;

using obvaRel.Util;
using obvaRel.Controls;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using obvaRel.Xsd;

namespace Dasta4
{}
