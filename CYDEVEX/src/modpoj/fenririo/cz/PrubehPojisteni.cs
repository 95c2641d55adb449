namespace CYDEVEX.modpoj.fenririo.cz {
    using System;
    using System.Diagnostics;
    using System.Security.Cryptography.X509Certificates;
    using obvaRel.Util;
    
    
    public partial class PrubehPojisteni {
        
        /// <summary>
        /// Asks how the person rc was insured on kDatu. With a certificate (certThumbprint, else the
        /// configured CydeVexCfg.CertThumbprint) the insurer's B2B service is called directly;
        /// without one, the B2B proxy web service at proxyUrl (else the configured proxy) is asked.
        /// Zp and Ddpp are filled only when the request was handled and the person was insured.
        /// </summary>
        public static PrubehPojisteni CheckRc(string rc, DateTime kDatu, string certThumbprint, string proxyUrl) {
            if (certThumbprint == null && proxyUrl == null) CydeVexCfg.EnsureConfigured();
            certThumbprint = certThumbprint ?? CydeVexCfg.CertThumbprint;
            proxyUrl = proxyUrl ?? (CydeVexCfg.UseProxy ? CydeVexCfg.ProxyUrl : null);
            Trace.WriteLine(DateTime.Now + " CheckRc " + rc);
            if (string.IsNullOrEmpty(certThumbprint))
                return new Soap { Url = proxyUrl }.CheckRc(rc, kDatu);
            
            var cert = CertUtil.LoadCert(certThumbprint, StoreLocation.CurrentUser, true);
            if (cert == null) throw new Exception("Certifikát pro B2B službu VZP nebyl nalezen: " + certThumbprint);
            var sluzba = new PrubehPojisteniDruhB2B();
            sluzba.ClientCertificates.Add(cert);
            var odpoved = sluzba.process(new prubehPojisteniDruhB2BPozadavek { cisloPojistence = rc, kDatu = kDatu });
            var pojisteni = new PrubehPojisteni { Rc = rc, KDatu = kDatu, Stav = (int)odpoved.stavVyrizeniPozadavku };
            if (odpoved.stavVyrizeniPozadavku == StavVyrizeniPozadavkuTyp.Item1 && odpoved.prubehPojisteni.stav == stavTyp.pojisten) {
                pojisteni.Zp = odpoved.prubehPojisteni.kodPojistovny;
                pojisteni.Ddpp = odpoved.prubehPojisteni.druhPojisteni.Substring(0, 1);
            }
            return pojisteni;
        }
    }
}
