/*
 * Copies a pdType either onto the pd/_pdType classes of another namespace or onto another pdType.
 * The cross-type copy builds fresh child objects with new and records any thrown exception in the
 * context instead of letting it escape. The same-type copy first registers the destination in the
 * context's DestInstances set, so a destination reached twice is filled only once. It then takes
 * child destinations from ctx.GetInstance and calls ctx.AfterCopy when it is done. Clone runs the
 * same-type copy into a new pdType with a fresh MappingContext.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta {
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Xml.Schema;
    using obvaRel.Xsd;
    using obvaRel.Util;
    
    
    public partial class pdType {
                /// <summary>
                /// This overload casts dest to _pdType and reuses that overload, then returns the
                /// original reference so callers keep the derived type.
                /// </summary>
                public Dasta4.http___tempuri_org_ds032002.pd CopyTo(Dasta4.http___tempuri_org_ds032002.pd dest, obvaRel.Util.MappingContext ctx) {
                        CopyTo(((Dasta4.http___tempuri_org_ds032002._pdType)(dest)), ctx);
                        return dest;
        }
        
        public Dasta4.http___tempuri_org_ds032002._pdType CopyTo(Dasta4.http___tempuri_org_ds032002._pdType dest, obvaRel.Util.MappingContext ctx) {
            // An exception from any step ends the copy at that point, so fields after the failing
            // one stay unset on dest; the exception goes to ctx.AddException and is not rethrown.
            try {
                                // A null or empty error list leaves dest.chyba_pd as it was; a
                                // non-empty one is replaced by a new list of freshly copied
                                // entries.
                                if (((this.chyba_pd != null) 
                            && this.chyba_pd.Any())) {
                                        dest.chyba_pd = this.chyba_pd.Select(o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.chyba_pd(), ctx)).ToBindingList();
                }
                                if ((this.@as != null)) {
                                        dest.@as = this.@as.CopyTo(new Dasta4.http___tempuri_org_ds032002.@as(), ctx);
                }
                                if ((this.dat_os != null)) {
                                        dest.dat_os = this.dat_os.CopyTo(new Dasta4.http___tempuri_org_ds032002.dat_os(), ctx);
                }
                                if ((this.dat_ps != null)) {
                                        dest.dat_ps = this.dat_ps.CopyTo(new Dasta4.http___tempuri_org_ds032002.dat_ps(), ctx);
                }
                                // The string attributes are assigned by reference, which is enough
                                // because strings are immutable.
                                dest.id_soubor = this.id_soubor;
                                dest.stav = this.stav;
            }
            catch (Exception e) {
                ctx.AddException(e);
            }
            return dest;
        }
        public pdType CopyTo(pdType dest, MappingContext ctx) {
            // Add returns false when dest is already registered in this context, so a shared or
            // cyclic reference gets back the destination already being filled instead of recursing
            // again.
            if (!ctx.DestInstances.Add(dest)) {
                return dest;
            }
            // Scalar attributes are copied before the child elements.
            CopyToAtomic(dest);
                        if (((this.chyba_pd != null) 
                        && this.chyba_pd.Any())) {
                            // Each entry's destination comes from ctx.GetInstance keyed on the
                            // source entry, and the list is then rebuilt from the copies.
                            dest.chyba_pd = this.chyba_pd.Select(o => o.CopyTo(ctx.GetInstance<chyba_pdType>(o), ctx)).ToBindingList();
            }
                        if ((this.@as != null)) {
                            dest.@as = this.@as.CopyTo(ctx.GetInstance<asType>(this.@as), ctx);
            }
                        else {
                            // Single-valued children are set to null on dest when the source has
                            // none, so dest ends up matching this for these three.
                            dest.@as = null;
            }
                        if ((this.dat_os != null)) {
                            dest.dat_os = this.dat_os.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_os), ctx);
            }
                        else {
                            dest.dat_os = null;
            }
                        if ((this.dat_ps != null)) {
                            dest.dat_ps = this.dat_ps.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_ps), ctx);
            }
                        else {
                            dest.dat_ps = null;
            }
            // AfterCopy runs only after every field of dest has been assigned.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone() {
            return this.CopyTo(new pdType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the two string attributes and leaves all child elements of dest alone.
        /// </summary>
        public pdType CopyToAtomic(pdType dest) {
            dest.id_soubor = this.id_soubor;
            dest.stav = this.stav;
            return dest;
        }
    }

}
