/*
 * Gives nrzzType the untyped GetActions entry point, which casts the new version to nrzzType and
 * forwards it with the same context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
    public partial class nrzzType :  INativeSerializable, IValidatable, IVersioned<nrzzType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable  {

        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) 
        {
            // A non-nrzzType argument throws InvalidCastException here; null passes through
            // unchanged.
            return GetActions(ctx, (nrzzType) newVersion);
        }
    }
}
