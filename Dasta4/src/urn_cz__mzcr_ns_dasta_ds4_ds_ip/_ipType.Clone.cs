/*
 * Copies a patient identification node (_ipType) in three ways and renders it as text. Clone
 * creates a fresh instance and MappingContext and runs the same-type CopyTo. That overload
 * registers the destination in the context, copies scalar fields through CopyToAtomic, then copies
 * each child object into an instance obtained from ctx.GetInstance, and finally calls
 * ctx.AfterCopy. The cross-model overloads map the subset of fields that the
 * http___tempuri_org_ds032002 model has into new child objects, and they record any exception in
 * the context rather than throwing it. ToString joins the non-empty field texts with commas.
 */
using System;
using System.Linq;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    public partial class _ipType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_ipType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        /// <summary>
        /// Odkaz na nadřízený uzel v rámci stromové datové struktury (mimo XSD specifikace).
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:__Parent")]
        [System.Runtime.Serialization.DataMember(Name = "__Parent")]
        public object __Parent { get => __parent; set => __parent = value; }
        /// <summary>
        /// Backing field of __Parent; none of the copy methods in this class write it, so a copy or
        /// clone keeps whatever parent its destination already had.
        /// </summary>
        private object __parent;

        /// <summary>
        /// Delegates to the _ipType overload after casting dest with `as`, then returns the
        /// original reference so callers keep the ip static type.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002.ip CopyTo(Dasta4.http___tempuri_org_ds032002.ip dest, obvaRel.Util.MappingContext ctx)
        {
            this.CopyTo(dest as Dasta4.http___tempuri_org_ds032002._ipType, ctx);
            return dest;
        }

        /// <summary>
        /// Maps only the fields the ds032002 model shares with this one; rip, id_card, passport,
        /// jazyk, povolani, fyznal, grav, anf, chv, fzs, ld, fs, ts, tps, ku and ipAny are not
        /// carried over. A null source child leaves the destination's existing value untouched,
        /// whereas the same-type overload sets it to null.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._ipType CopyTo(Dasta4.http___tempuri_org_ds032002._ipType dest, obvaRel.Util.MappingContext ctx)
        {
            // A single try wraps every step, so an exception in one child copy skips all later
            // assignments and leaves dest partly filled. For example, if the n copy throws, then
            // u, an, oc, dg, le, lek, pn and id_pac keep their previous values.
            try
            {
                dest.rodcis = this.rodcis;
                dest.jmeno = this.jmeno;
                dest.prijmeni = this.prijmeni;
                dest.titul_pred = this.titul_pred;
                dest.titul_za = this.titul_za;
                // Each child is copied into a newly constructed target object, not one looked up
                // in ctx, so the same source child reached twice yields two separate target
                // objects.
                if (this.dat_dn != null)
                {
                    dest.dat_dn = this.dat_dn.CopyTo(new Dasta4.http___tempuri_org_ds032002.dat_dn(), ctx);
                }

                if (this.dat_de != null)
                {
                    dest.dat_de = this.dat_de.CopyTo(new Dasta4.http___tempuri_org_ds032002.dat_de(), ctx);
                }

                dest.sex = this.sex;
                dest.rod_prijm = this.rod_prijm;
                dest.jine_idu = this.jine_idu;
                if (this.ipi_o != null)
                {
                    dest.ipi_o = this.ipi_o.CopyTo(new Dasta4.http___tempuri_org_ds032002.ipi_o(), ctx);
                }

                if (this.ipi_v != null)
                {
                    dest.ipi_v = this.ipi_v.CopyTo(new Dasta4.http___tempuri_org_ds032002.ipi_v(), ctx);
                }

                // The list is rebuilt only when the source has at least one item; a null or empty
                // source leaves dest.a as it was instead of clearing it. Each element is mapped
                // into a new target a.
                if (this.a != null &&
                    this.a.Any())
                {
                    dest.a = obvaRel.Util.LinqUtil.ToBindingList(this.a.Select(o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.a(), ctx)));
                }

                if (this.h != null &&
                    this.h.Any())
                {
                    dest.h = obvaRel.Util.LinqUtil.ToBindingList(this.h.Select(o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.h(), ctx)));
                }

                // The source property pv_pac feeds the differently named target property pv.
                if (this.pv_pac != null)
                {
                    dest.pv = this.pv_pac.CopyTo(new Dasta4.http___tempuri_org_ds032002.pv(), ctx);
                }

                if (this.p != null &&
                    this.p.Any())
                {
                    dest.p = obvaRel.Util.LinqUtil.ToBindingList(this.p.Select(o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.p(), ctx)));
                }

                if (this.n != null)
                {
                    dest.n = this.n.CopyTo(new Dasta4.http___tempuri_org_ds032002.n(), ctx);
                }

                if (this.u != null)
                {
                    dest.u = this.u.CopyTo(new Dasta4.http___tempuri_org_ds032002.u(), ctx);
                }

                if (this.an != null)
                {
                    // The target holds an as a list, so the single source an becomes a one-element
                    // BindingList, replacing any list dest already had.
                    dest.an = new System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.an>() { this.an.CopyTo(new Dasta4.http___tempuri_org_ds032002.an(), ctx) };
                }

                if (this.oc != null)
                {
                    dest.oc = this.oc.CopyTo(new Dasta4.http___tempuri_org_ds032002.oc(), ctx);
                }

                if (this.dg != null)
                {
                    dest.dg = this.dg.CopyTo(new Dasta4.http___tempuri_org_ds032002.dg(), ctx);
                }

                if (this.le != null)
                {
                    dest.le = this.le.CopyTo(new Dasta4.http___tempuri_org_ds032002.le(), ctx);
                }

                if (this.lek != null)
                {
                    dest.lek = this.lek.CopyTo(new Dasta4.http___tempuri_org_ds032002.lek(), ctx);
                }

                if (this.pn != null)
                {
                    dest.pn = this.pn.CopyTo(new Dasta4.http___tempuri_org_ds032002.pn(), ctx);
                }

                dest.id_pac = this.id_pac;
                // CopyToPartial runs after all mapped fields are set, so it can see a populated
                // dest, and it runs inside the try, so its exceptions are collected as well.
                this.CopyToPartial(dest, ctx);
            }
            catch (Exception ex)
            {
                // The exception is recorded and not rethrown; callers must inspect ctx to learn
                // whether the mapping finished, because dest is returned either way.
                ctx.AddException(ex);
            }

            return dest;
        }

        /// <summary>
        /// Same-type copy. When DestInstances.Add reports that dest is already present, dest is
        /// returned at once without copying, so the same destination is never filled twice within
        /// one context.
        /// </summary>
        public _ipType CopyTo(_ipType dest, obvaRel.Util.MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
            {
                return dest;
            }

            // Scalar fields are copied before any child, so they are already set on dest while the
            // children are being copied.
            this.CopyToAtomic(dest);
            // ctx.GetInstance supplies the destination object for this source child, and the
            // child's own CopyTo fills it with the same ctx. A null source child sets the
            // destination property to null.
            if (this.id_card != null)
                dest.id_card = this.id_card.CopyTo(ctx.GetInstance<id_cardType>(this.id_card), ctx);
            else
                dest.id_card = null;
            if (this.passport != null)
                dest.passport = this.passport.CopyTo(ctx.GetInstance<passportType>(this.passport), ctx);
            else
                dest.passport = null;
            if (this.dat_dn != null)
                dest.dat_dn = this.dat_dn.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_dn), ctx);
            else
                dest.dat_dn = null;
            if (this.dat_de != null)
                dest.dat_de = this.dat_de.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_de), ctx);
            else
                dest.dat_de = null;
            // For lists, Select(o => o) puts the source's own element references into a new
            // BindingList, so the elements themselves are shared rather than copied. A null or
            // empty source list leaves dest's list unchanged; for example, an empty source jazyk
            // and a dest jazyk holding two items leaves those two items in place.
            if (this.jazyk != null &&
                this.jazyk.Any())
                dest.jazyk = obvaRel.Util.LinqUtil.ToBindingList(this.jazyk.Select(o => o));
            if (this.ipi_o != null)
                dest.ipi_o = this.ipi_o.CopyTo(ctx.GetInstance<ipiType>(this.ipi_o), ctx);
            else
                dest.ipi_o = null;
            if (this.ipi_v != null)
                dest.ipi_v = this.ipi_v.CopyTo(ctx.GetInstance<ipiType>(this.ipi_v), ctx);
            else
                dest.ipi_v = null;
            if (this.a != null &&
                this.a.Any())
                dest.a = obvaRel.Util.LinqUtil.ToBindingList(this.a.Select(o => o));
            if (this.povolani != null &&
                this.povolani.Any())
                dest.povolani = obvaRel.Util.LinqUtil.ToBindingList(this.povolani.Select(o => o));
            if (this.h != null &&
                this.h.Any())
                dest.h = obvaRel.Util.LinqUtil.ToBindingList(this.h.Select(o => o));
            if (this.fyznal != null &&
                this.fyznal.Any())
                dest.fyznal = obvaRel.Util.LinqUtil.ToBindingList(this.fyznal.Select(o => o));
            if (this.grav != null)
                dest.grav = this.grav.CopyTo(ctx.GetInstance<gravType>(this.grav), ctx);
            else
                dest.grav = null;
            if (this.pv_pac != null)
                dest.pv_pac = this.pv_pac.CopyTo(ctx.GetInstance<pv_pacType>(this.pv_pac), ctx);
            else
                dest.pv_pac = null;
            if (this.p != null &&
                this.p.Any())
                dest.p = obvaRel.Util.LinqUtil.ToBindingList(this.p.Select(o => o));
            if (this.n != null)
                dest.n = this.n.CopyTo(ctx.GetInstance<nType>(this.n), ctx);
            else
                dest.n = null;
            if (this.u != null)
                dest.u = this.u.CopyTo(ctx.GetInstance<uType>(this.u), ctx);
            else
                dest.u = null;
            if (this.an != null)
                dest.an = this.an.CopyTo(ctx.GetInstance<anType>(this.an), ctx);
            else
                dest.an = null;
            if (this.anf != null)
                dest.anf = this.anf.CopyTo(ctx.GetInstance<anfType>(this.anf), ctx);
            else
                dest.anf = null;
            if (this.oc != null)
                dest.oc = this.oc.CopyTo(ctx.GetInstance<ocType>(this.oc), ctx);
            else
                dest.oc = null;
            if (this.dg != null)
                dest.dg = this.dg.CopyTo(ctx.GetInstance<dgType>(this.dg), ctx);
            else
                dest.dg = null;
            if (this.le != null)
                dest.le = this.le.CopyTo(ctx.GetInstance<leType>(this.le), ctx);
            else
                dest.le = null;
            if (this.lek != null)
                dest.lek = this.lek.CopyTo(ctx.GetInstance<lekType>(this.lek), ctx);
            else
                dest.lek = null;
            if (this.chv != null &&
                this.chv.Any())
                dest.chv = obvaRel.Util.LinqUtil.ToBindingList(this.chv.Select(o => o));
            if (this.fzs != null)
                dest.fzs = this.fzs.CopyTo(ctx.GetInstance<fzsType>(this.fzs), ctx);
            else
                dest.fzs = null;
            if (this.ld != null)
                dest.ld = this.ld.CopyTo(ctx.GetInstance<ldType>(this.ld), ctx);
            else
                dest.ld = null;
            if (this.fs != null)
                dest.fs = this.fs.CopyTo(ctx.GetInstance<fsType>(this.fs), ctx);
            else
                dest.fs = null;
            if (this.pn != null)
                dest.pn = this.pn.CopyTo(ctx.GetInstance<pnType>(this.pn), ctx);
            else
                dest.pn = null;
            if (this.ts != null)
                dest.ts = this.ts.CopyTo(ctx.GetInstance<tsType>(this.ts), ctx);
            else
                dest.ts = null;
            if (this.tps != null)
                dest.tps = this.tps.CopyTo(ctx.GetInstance<tpsType>(this.tps), ctx);
            else
                dest.tps = null;
            if (this.ku != null)
                dest.ku = this.ku.CopyTo(ctx.GetInstance<_ipType._kuType>(this.ku), ctx);
            else
                dest.ku = null;
            if (this.ipAny != null)
                dest.ipAny = this.ipAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.ipAny), ctx);
            else
                dest.ipAny = null;
            // AfterCopy is called only after every field and child has been assigned. The early
            // return for an already-registered dest skips it.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Each call uses a new MappingContext, so DestInstances starts empty and nothing is shared
        /// with any other copy operation.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new _ipType(), new obvaRel.Util.MappingContext());
        }

        /// <summary>
        /// Copies only the scalar fields and never touches a MappingContext, so it can be used on
        /// its own for a flat copy. It includes rip, misto_nar, stat_pris and other fields that the
        /// cross-model overload does not map.
        /// </summary>
        public _ipType CopyToAtomic(_ipType dest)
        {
            dest.rodcis = this.rodcis;
            dest.rip = this.rip;
            dest.jmeno = this.jmeno;
            dest.prijmeni = this.prijmeni;
            dest.titul_pred = this.titul_pred;
            dest.titul_za = this.titul_za;
            dest.misto_nar = this.misto_nar;
            dest.stat_pris = this.stat_pris;
            dest.sex = this.sex;
            dest.sex_klin = this.sex_klin;
            dest.rod_prijm = this.rod_prijm;
            dest.jine_idu = this.jine_idu;
            dest.typ_sdel = this.typ_sdel;
            dest.duvernost = this.duvernost;
            dest.id_pac = this.id_pac;
            dest.typ_id_pac = this.typ_id_pac;
            return dest;
        }

        public override string ToString()
        {
            // Null strings become empty; objects are turned into text by "" + x, which gives an
            // empty string for null; a list is joined with ", " and a null list gives an empty
            // entry. The Where then drops empty entries, so with rodcis "A", jmeno null and
            // prijmeni "B" the result is "A, B". A list whose items all render empty still leaves
            // ", " separators, which are kept.
            var faz = new[] {
                (rodcis ?? ""),
                (rip ?? ""),
                ("" + id_card),
                ("" + passport),
                (jmeno ?? ""),
                (prijmeni ?? ""),
                (titul_pred ?? ""),
                (titul_za ?? ""),
                ("" + dat_dn),
                (misto_nar ?? ""),
                (stat_pris ?? ""),
                ("" + dat_de),
                (sex ?? ""),
                (sex_klin ?? ""),
                (rod_prijm ?? ""),
                (jine_idu ?? ""),
                (typ_sdel ?? ""),
                (duvernost ?? ""),
                (jazyk == null ? "" : obvaRel.Util.LinqUtil.Join(jazyk.Select(o => "" + o), ", ")),
                ("" + ipi_o),
                ("" + ipi_v),
                (a == null ? "" : obvaRel.Util.LinqUtil.Join(a.Select(o => "" + o), ", ")),
                (povolani == null ? "" : obvaRel.Util.LinqUtil.Join(povolani.Select(o => "" + o), ", ")),
                (h == null ? "" : obvaRel.Util.LinqUtil.Join(h.Select(o => "" + o), ", ")),
                (fyznal == null ? "" : obvaRel.Util.LinqUtil.Join(fyznal.Select(o => "" + o), ", ")),
                ("" + grav),
                ("" + pv_pac),
                (p == null ? "" : obvaRel.Util.LinqUtil.Join(p.Select(o => "" + o), ", ")),
                ("" + n),
                ("" + u),
                ("" + an),
                ("" + anf),
                ("" + oc),
                ("" + dg),
                ("" + le),
                ("" + lek),
                (chv == null ? "" : obvaRel.Util.LinqUtil.Join(chv.Select(o => "" + o), ", ")),
                ("" + fzs),
                ("" + ld),
                ("" + fs),
                ("" + pn),
                ("" + ku),
                ("" + ipAny),
                (id_pac ?? ""),
                (typ_id_pac ?? ""),
             }.Where(o => o != "");

            // Joins the remaining entries in declaration order, so the text shows no field names;
            // a value cannot be told apart by name, only by its position among the non-empty
            // entries.
            return obvaRel.Util.LinqUtil.Join(faz, ", ");
        }
    }
}
