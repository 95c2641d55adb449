/*
 * Parses strings into three DASTA types: each static method passes its argument to the type's
 * DeserializeFromString, with every other argument null, and returns the parsed value.
 */
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using System;
namespace Dasta4 {
    [Obsolete]
    public static class DastaConvertor {
        public static number6_6semilog ParseNumber6_6semilog(string hodnota) {
            return number6_6semilog.DeserializeFromString(hodnota, null, null, null);
        }
        public static dat_xxType ParseDat_xxType(string dat_vb) {
            return dat_xxType.DeserializeFromString(dat_vb, null, null, null);
        }
        public static cisloPojistenceType ParseCisloPojistenceType(string cispoj) {
            return cisloPojistenceType.DeserializeFromString(cispoj, null, null, null);
        }
    }
}
