// Part of the B2B stand-in (see Program.cs): the insurer's B2B SOAP services. The body's element
// names the contract; each answer is worked out from the request and the register, and a number,
// card or workplace the register does not know gets a SOAP fault.
using System;
using System.Linq;
using System.Xml.Linq;

namespace B2B
{
    static class Soap
    {
        static readonly XNamespace Env = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Ppd = "http://xmlns.dranovik.cz/PrubehPojisteniDruhB2B";
        static readonly XNamespace Ss = "http://xmlns.dranovik.cz/stavSmlouvyICPICPPB2B";
        static readonly XNamespace Opp = "http://xmlns.dranovik.cz/OverPrukazPojistenceB2B";
        static readonly XNamespace Kap = "http://xmlns.dranovik.cz/InfoRegPojKeKapitaciB2B";
        static readonly XNamespace Reg = "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1";
        static readonly XNamespace Tempuri = "http://tempuri.org/";

        class Fault : Exception
        {
            public Fault(string message) : base(message) { }
        }

        public static Response Handle(Request request, Register register)
        {
            XElement answer;
            try
            {
                var body = XDocument.Parse(request.BodyText).Root.Element(Env + "Body").Elements().First();
                // The insurer's services take only callers with a client certificate; the proxy
                // web service (CheckRc) holds its own.
                if (request.ClientCertificate == null && body.Name != Tempuri + "CheckRc")
                    return Response.Text(403, "text/plain; charset=utf-8", "Client certificate required");
                answer = Answer(body, register);
            }
            catch (Fault f)
            {
                // The detail tells a fault of the request's content from one of its headers; it
                // carries the request's state, not handled.
                return Envelope(500, new XElement(Env + "Fault",
                    new XElement("faultcode", "soap:Client"), new XElement("faultstring", f.Message),
                    new XElement("detail", new XElement("stavVyrizeniPozadavku", "0"))));
            }
            return Envelope(200, answer);
        }

        static Response Envelope(int status, XElement content)
        {
            var env = new XElement(Env + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Env), new XElement(Env + "Body", content));
            return Response.Text(status, "text/xml; charset=utf-8", "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + env);
        }

        static string Value(XElement e, XName name)
        {
            var v = e.Element(name);
            return v == null ? null : v.Value.Trim();
        }

        static DateTime Day(XElement e, XName name, bool required)
        {
            var d = Register.ParseDate(Value(e, name));
            if (d == null && required) throw new Fault("Chybí povinný údaj " + name.LocalName);
            return d ?? DateTime.Today;
        }

        static string Date(DateTime? d)
        {
            return d == null ? null : d.Value.ToString("yyyy-MM-dd");
        }

        static XElement Answer(XElement body, Register register)
        {
            XNamespace ns = body.Name.Namespace;
            switch (body.Name.LocalName)
            {
                case "prubehPojisteniDruhB2BPozadavek":
                {
                    var cislo = Value(body, ns + "cisloPojistence");
                    var p = Pojisteni(register, cislo, Day(body, ns + "kDatu", true));
                    return new XElement(ns + "prubehPojisteniDruhB2BOdpoved",
                        new XElement(ns + "prubehPojisteni",
                            p == null ? null : new[] { new XElement(ns + "druhPojisteni", p.F[2]), new XElement(ns + "kodPojistovny", p.F[3]), new XElement(ns + "nazevPojistovny", p.F[5]) },
                            new XElement(ns + "stav", p == null ? "nepojisten" : "pojisten")),
                        new XElement(ns + "stavVyrizeniPozadavku", "1"));
                }
                case "CheckRc":
                {
                    // The proxy web service's form of the same question.
                    var rc = Value(body, ns + "rc");
                    var kDatu = Day(body, ns + "kDatu", true);
                    var p = Pojisteni(register, rc, kDatu);
                    return new XElement(ns + "CheckRcResponse", new XElement(ns + "CheckRcResult",
                        new XElement(ns + "Rc", rc),
                        p == null ? null : new[] { new XElement(ns + "Zp", p.F[3]), new XElement(ns + "Ddpp", p.F[2].Substring(0, 1)) },
                        new XElement(ns + "KDatu", kDatu.ToString("yyyy-MM-ddTHH:mm:ss")),
                        new XElement(ns + "Stav", "1")));
                }
                case "stavSmlouvyICPICPPB2BZadost":
                {
                    var icp = Value(body, ns + "ICP_ICPP");
                    var smlouvy = register.Smlouvy(icp);
                    if (smlouvy.Count == 0) throw new Fault("Pracoviště ICP " + icp + " nemá smlouvu");
                    var kDatu = Day(body, ns + "kDatu", true);
                    return new XElement(ns + "stavSmlouvyICPICPPB2BOdpoved",
                        new XElement(ns + "stavSmlouvy", smlouvy.Any(o => o.Covers(kDatu)) ? "platna" : "neplatna"),
                        new XElement(ns + "stavVyrizeniPozadavku", "1"));
                }
                case "OverPrukazPojistenceB2BPozadavek":
                {
                    var cislo = Value(body, ns + "cisloPrukazu");
                    var prukaz = register.Prukazy(cislo).FirstOrDefault();
                    if (prukaz == null) throw new Fault("Průkaz " + cislo + " není v registru");
                    var kDatu = Day(body, ns + "kDatu", false);
                    return new XElement(ns + "OverPrukazPojistenceB2BOdpoved",
                        new XElement(ns + "cisloPrukazu", cislo),
                        new XElement(ns + "priznak", register.PojisteniKDatu(prukaz.F[2], kDatu) != null ? "1" : "0"),
                        new XElement(ns + "datumPlatnosti", Date(prukaz.To)),
                        new XElement(ns + "platnost", prukaz.Covers(kDatu) ? "platny" : "neplatny"),
                        new XElement(ns + "stavVyrizeniPozadavku", "1"));
                }
                case "infoRegPojKeKapitaciB2BPozadavek":
                {
                    var cislo = Value(body, ns + "cisloPojistence");
                    var kDatu = Day(body, ns + "kDatu", false);
                    var p = Pojisteni(register, cislo, kDatu);
                    var r = register.Registrace(cislo).FirstOrDefault(o => o.Covers(kDatu));
                    return new XElement(ns + "infoRegPojKeKapitaciB2BOdpoved",
                        r == null ? null : new XElement(ns + "kapitace",
                            new XElement(ns + "cisloPojistence", cislo),
                            new XElement(ns + "ICZ", r.F[2]),
                            new XElement(ns + "ICP", r.F[3]),
                            new XElement(ns + "nazevSZZ", r.F[5]),
                            Pojistovna(ns, p),
                            new XElement(ns + "odbornost", new XElement(ns + "kod", r.F[6]), new XElement(ns + "nazev", r.F[7])),
                            new XElement(ns + "uzemniPracoviste", new XElement(ns + "kod", r.F[8]), new XElement(ns + "nazev", r.F[9])),
                            new XElement(ns + "datumRegistrace", r.F[10])),
                        new XElement(ns + "stavVyrizeniPozadavku", "1"));
                }
                case "registracePojistencePZSB2B":
                {
                    var cislo = Value(body, ns + "cisloPojistence");
                    var kDatu = Day(body, ns + "kDatu", true);
                    var p = Pojisteni(register, cislo, kDatu);
                    var seznam = body.Element(ns + "seznamOdbornosti");
                    var kody = seznam == null ? new string[0] : seznam.Elements(ns + "kodOdbornosti").Select(o => o.Value.Trim()).ToArray();
                    var registrace = register.Registrace(cislo).Where(o => o.Covers(kDatu) && (kody.Length == 0 || kody.Contains(o.F[6])));
                    return new XElement(ns + "registracePojistencePZSB2BOdpoved",
                        new XElement(ns + "idZpravy", Value(body, ns + "idZpravy")),
                        new XElement(ns + "cisloPojistence", cislo),
                        new XElement(ns + "seznamOdbornosti", registrace.Select(r => new XElement(ns + "odbornost",
                            new XElement(ns + "ICZ", r.F[2]),
                            new XElement(ns + "ICP", r.F[3]),
                            new XElement(ns + "nazevICP", r.F[4]),
                            new XElement(ns + "nazevSZZ", r.F[5]),
                            Pojistovna(ns, p),
                            new XElement(ns + "odbornost", new XElement(ns + "kod", r.F[6]), new XElement(ns + "nazev", r.F[7])),
                            new XElement(ns + "datumRegistrace", r.F[10]),
                            new XElement(ns + "datumZahajeni", Date(r.From)),
                            r.To == null ? null : new XElement(ns + "datumUkonceni", Date(r.To))))),
                        new XElement(ns + "stavVyrizeniPozadavku", "1"));
                }
                default:
                    throw new Fault("Neznámý požadavek " + body.Name);
            }
        }

        /// <summary>
        /// The insurance of a known person on the day, or null when none holds it then; a number
        /// the register does not know is a fault.
        /// </summary>
        static Record Pojisteni(Register register, string cisloPojistence, DateTime day)
        {
            var all = register.Pojisteni(cisloPojistence);
            if (all.Count == 0) throw new Fault("Pojištěnec " + cisloPojistence + " není v registru pojištěnců");
            return all.FirstOrDefault(o => o.Covers(day));
        }

        static XElement Pojistovna(XNamespace ns, Record p)
        {
            return p == null ? null : new XElement(ns + "zdravotniPojistovna", new XElement(ns + "kod", p.F[3]), new XElement(ns + "zkratka", p.F[4]));
        }
    }
}
