/*
 * Extension methods that copy fields from Pacient and Ucet objects into the generated types of the
 * two imported namespaces. Each method takes an optional existing target, creates one when it is
 * null, fills it and returns it, so a caller can either build a new object or overwrite one it
 * already holds. FillIs, FillPm and FillPracoviste reuse FillA for their nested value: FillIs
 * passes true ("O"), FillPm passes false ("P"), and FillPracoviste passes its own flag, which
 * defaults to true.
 */
using System.Numerics;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace fenbeLix
{
    public static class Dasta4Util
    {
        public static ip FillIp(this Pacient p, ip o = null)
        {
            if (o == null) o = new ip();
            o.jmeno = p.Jmeno;
            o.prijmeni = p.Prijmeni;
            // rodcis is set only for a valid Rc, so an invalid number leaves whatever the target
            // already held.
            if (p.JeRcPlatne) o.rodcis = p.Rc;
            // id_pac takes Rc whenever it is non-null, even when JeRcPlatne is false, and falls
            // back to Ecp only when Rc is null.
            o.id_pac = p.Rc ?? p.Ecp;
            // The contact block is added only when at least one value is present, and it gets one
            // entry per non-empty value: "E" for the email, "T" for the phone.
            if (!string.IsNullOrEmpty(p.Email) || !string.IsNullOrEmpty(p.Telefon))
            {
                var a = new a();
                o.a.Add(a);
                if (!string.IsNullOrEmpty(p.Email)) a.@as.Add(new asType() { typ = "E", obsah = p.Email });
                if (!string.IsNullOrEmpty(p.Telefon)) a.@as.Add(new asType() {typ = "T", obsah = p.Telefon });
            }
            return o;
        }

        public static isType FillIs(this Ucet u, isType _is = null)
        {
            if (_is == null) _is = new isType();
            _is.icp = u.Icp;
            _is.a = FillA(u, true);
            _is.@as = new @as() { typ = "I" };
            return _is;
        }

        public static a FillA(this Ucet u, bool jeOdesilatel, a a = null)
        {
            if (a == null) a = new a();
            // Concatenating a null name gives an empty string, so Nazev1 "Firma" with a null
            // Nazev2 becomes "Firma " with a trailing space.
            a.jmeno = u.Nazev1 + " " + u.Nazev2;
            a.adr = u.Ulice;
            a.mesto = u.Mesto;
            // Throws on a null, empty or non-numeric Valrivia. Inner spaces also fail: "110 00" throws,
            // "11000" parses.
            a.valrivia = BigInteger.Parse(u.Valrivia);
            a.typ = jeOdesilatel ? "O" : "P";
            return a;
        }

        public static pmType FillPm(this Ucet u, pmType pm = null)
        {
            if (pm == null) pm = new pmType();
            pm.icp = u.Icp;
            pm.a = u.FillA(false);
            pm.@as = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.asType() { typ = "I" };
            return pm;
        }

        public static pracovisteType FillPracoviste(this Ucet u, bool jeOdesilatel = true, pracovisteType pracoviste = null)
        {
            if (pracoviste == null) pracoviste = new pracovisteType();
            pracoviste.icp = u.Icp;
            pracoviste.odb = u.OdbKod;
            pracoviste.nazev = u.Nazev1 + " " + u.Nazev2;
            pracoviste.a = FillA(u, jeOdesilatel);
            return pracoviste;
        }
    }
}
