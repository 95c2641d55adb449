/*
 * Gives one object lazily loaded, cached access to XML code-list files that all sit in the
 * directory named by RootDir. Each property getter first checks its public backing field. Only
 * when that field is null does it build a path with Path.Combine(RootDir, fileName), call the
 * static DeserializeFromFile of the field's own type, store the result in the field and return it.
 * Any exception raised along that path is wrapped in a plain Exception whose message names the
 * file, and the original is kept as InnerException. The store happens only after a read returns,
 * so a failed read or a null result leaves the field null, and the next access tries the file
 * again.
 */
using System;
using System.IO;
using System.Runtime.Serialization;

namespace Dasta4.Uzis
{
    [DataContract(Name = "CiselnikUzis", Namespace = "")]
    public partial class CiselnikUzis
    {
        /// <summary>
        /// Backing field of RootDir.
        /// </summary>
        string rootDir;

        /// <summary>
        /// Backing fields of the code-list properties; null until the list is first read.
        /// </summary>
        public _ciselnikType _ANONE;
        /// <summary>
        /// These fields are public, so outside code can pre-fill one to skip its file read, or
        /// reset it to null to force a fresh read. A getter returns whatever non-null value it
        /// finds without checking it.
        /// </summary>
        public _ciselnikType _CISELNIK9PRO5MISTODG;
        /// <summary>
        /// A getter assigns DeserializeFromFile's result straight into its field. The field's
        /// declared type and the class whose DeserializeFromFile the getter calls must therefore
        /// stay the same.
        /// </summary>
        public _ciselnikDgProKontroluLpzType _DGPROKONTROLULPZ;
        public _ciselnikDiagnostickaSkupinaStadRizikType _DIAGNOSTICKASKUPINASTADRIZIK;
        public _ciselnikType _DOPORUCENIHOSPITALIZACE;
        public _ciselnikType _DRUHOPERACE;
        public _ciselnikType _DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY;
        public _ciselnikType _DUVODPRIJETIKHOSPITALIZACI;
        public _ciselnikType _DUVODPROIABK;
        public _ciselnikType _DUVODUKONCENILECBYUZIVATELEDROG;
        public _ciselnikType _DUVODUKONCENIZPRAVYONOVOROZENCI;
        public _ciselnikType _DUVODUKONCENIZPRAVYORODICCE;
        public _ciselnikType _DUVODUMRTI;
        public _ciselnikType _DVOJCATA;
        public _ciselnikType _DYCHANI;
        public _ciselnikType _ELEKTRODAPOLARITA;
        public _ciselnikType _ETIOLOGIECMP;
        public _ciselnikType _EXPLANTACE;
        public _ciselnikType _EXPLANTACEELEKTRODYDUVOD;
        public _ciselnikType _EXPLANTACEPRISTUP;
        public _ciselnikType _EXPLANTACEVYSLEDEK;
        public _ciselnikType _EXTRAKCEZPUSOB;
        /// <summary>
        /// The three GCS fields are declared as _ciselnikBodyIntType, while the two
        /// KATEGORIEDIAGNOZY fields below are declared as _ciselnikBodyDecimalType.
        /// </summary>
        public _ciselnikBodyIntType _GCSOTEVRENIOCI;
        public _ciselnikBodyIntType _GCSPOHYBOVAREAKCE;
        public _ciselnikBodyIntType _GCSSLOVNIPROJEV;
        public _ciselnikType _GRADING;
        public _ciselnikType _GRAVIDITA;
        public _ciselnikType _HEMODYNAMICKAPATOLOGIE;
        public _ciselnikType _HLAVNIDUVODPROREOPERACI;
        public _ciselnikType _HLAVNIDUVODPROURGENTNIOPERACI;
        public _ciselnikType _HODNOCENIRIZIKAPADUCONLEYOVA;
        public _ciselnikType _HODNOCENIRIZIKAPADUMORSE;
        public _ciselnikType _IMPLANTACEELEKTRODAPRISTUP;
        public _ciselnikType _INDIKACEKSC;
        public _ciselnikType _INDIKACEMUZE;
        public _ciselnikType _INDIKACEPM;
        public _ciselnikType _INDIKACEZENY;
        public _ciselnikType _INDUKCE;
        public _ciselnikType _INJEKCNIAPLIKACE;
        public _ciselnikType _INSUFICIENCE;
        public _ciselnikType _INSUFICIENCE5;
        public _ciselnikType _INTERVALMEZIOPERACIAPOSLEDNIMIM;
        public _ciselnikType _INTERVENCE;
        public _ciselnikType _INTERVENOVANACHLOPEN;
        public _ciselnikType _INTRAVENOZNIMEDIKAMENTY;
        public _ciselnikType _INTRAVENOZNINNITRATY;
        public _ciselnikType _INVAZIVNIPRENATALNIDIAGNOSTIKA;
        public _ciselnikType _ISCHEMIEMYOKARDU;
        public _ciselnikType _KARDIOCHIRURGICKEINTERVENCE;
        public _ciselnikType _KARDIOPLEGIEFORMAPODANI;
        public _ciselnikType _KARDIOPLEGIEROZTOK;
        public _ciselnikBodyDecimalType _KATEGORIEDIAGNOZYNEOPEROVANI;
        public _ciselnikBodyDecimalType _KATEGORIEDIAGNOZYOPEROVANI;
        public _ciselnikType _KATEGORIEEF;
        public _ciselnikType _KATEGORIEZP;
        public _ciselnikType _KDENASTALOUMRTI;
        public _ciselnikType _KLASIFIKACETEHOTENSTVICETNOST;
        public _ciselnikType _KLASIFIKACETEHOTENSTVILOKALIZACE;
        public _ciselnikType _KLASIFIKACETEHOTENSTVIPROSPERITA;
        public _ciselnikType _KLASIFIKACEZAMESTNANIJEDNOMISTNA;
        public _ciselnikType _KLINICKESTADIUMONEMOCNENI;
        public _ciselnikType _KLOUB;
        public _ciselnikType _KODIMPLANTATU;
        public _ciselnikType _KODIMPLANTATUTAVI;
        public _ciselnikType _KODIMPLANTATUTMVR;
        public _ciselnikType _KODIMPLANTATUTTVI;
        public _ciselnikType _KOMOROVADYSSYNCHRONIE;
        public _ciselnikType _KOMOROVATACHYKARDIE;
        public _ciselnikType _KOMPLEXQRS;
        public _ciselnikType _KOMPLIKACE;
        public _ciselnikType _KOMPLIKACEVSESTINEDELI;
        public _ciselnikType _KOMPLIKACEZAPORODU;
        public _ciselnikType _KONSTRUKCEPROTEZYLOKETHLEZNO;
        public _ciselnikType _KOSTNISTEP;
        public _ciselnikKrajOkresType _KRAJOKRES;
        public _ciselnikType _KREVNIZTRATA;
        public _ciselnikType _KRVACENITRIDA;
        public _ciselnikType _KVALITAZIVOTA;
        public _ciselnikType _LATERALITA;
        public _ciselnikType _LECBADIABETUMELLITU;
        public _ciselnikType _LECBANAODDELENI;
        public _ciselnikType _LECBANASALE;
        public _ciselnikType _LECBAODPOVED;
        public _ciselnikLekyType _LEKY;
        public _ciselnikType _LEKYVTEHOTENSTVI;
        public _ciselnikType _LEKYZAPORODU;
        public _ciselnikType _LOKALIZACEKOMOROVETACHYKARDIE;
        public _ciselnikType _LOKALIZACEMETASTAZ;
        public _ciselnikType _LOKALIZACEPRIDATNADRAHA;
        public _ciselnikType _LOKALNIPREVENCEDEKUBITU;
        public _ciselnikType _MADETI;
        public _ciselnikType _MECHANICKASRDECNIPODPORA;
        public _ciselnikType _MENTSTAV;
        public _ciselnikType _METODAANALYZYDNA;
        public _ciselnikType _METODAINDUKCE;
        public _ciselnikType _METODAZISKANISPERMII;
        public _ciselnikType _METODYMERENI3;
        public _ciselnikType _MIMOTELNIOBEH;
        public _ciselnikType _MISTOEXITU;
        public _ciselnikType _MISTONEZADOUCIUDALOSTI;
        public _ciselnikType _MISTOOPERACE;
        public _ciselnikType _MISTOPADU;
        public _ciselnikType _MISTOPOUZITIKOMPONENTY;
        public _ciselnikType _MISTOPROVEDENYCHPERIFERNICHANASTOMOZ;
        public _ciselnikType _MISTOUDALOSTI;
        public _ciselnikType _MISTOVZNIKU;
        public _ciselnikType _MISTOVZNIKUZJISTENIDEKUBITU;
        public _ciselnikMKN10_5Type _MKN10_5;
        public _ciselnikType _MKNO3MORFOLOGIE;
        public _ciselnikTopografieType _MKNO3TOPOGRAFIE;
        public _ciselnikType _MOBILNIPRVKY;
        public _ciselnikType _NAHRADYZAZDRAVOTNIPECI;
        public _ciselnikType _NARODNOST;
        public _ciselnikType _NAVYKOVELATKY;
        public _ciselnikType _NAVYKOVELATKYRODICKA;
        public _ciselnikType _NEMOCNICNINAKAZA;
        public _ciselnikType _NEUROLOGICKEKOMPLIKACE;
        public _ciselnikType _NEUROLOGICKEONEMOCNENI;
        public _ciselnikType _NITRODELOZNIUMRTIPLODU;
        public _ciselnikType _NUTRICNISTAVDLEBMI;
        public _ciselnikType _NYNEJSIGRAVIDITA;
        public _ciselnikObecType _OBEC;
        public _ciselnikType _OBEHOVAZASTAVA;
        public _ciselnikType _OBJEKT;
        public _ciselnikType _OBLASTABLACE;
        public _ciselnikType _OBTIZNOSTVCASNEHOZJISTENI;
        public _ciselnikType _OCHRANAMYOKARDU;
        public _ciselnikType _OCHRANAMYOKARDUBEZKARDIOPLEGIE;
        public _ciselnikOdbornostVZPType _ODBORNOSTVZP;
        public _ciselnikOddeleniType _ODDELENI;
        public _ciselnikType _ONEMOCNENI;
        public _ciselnikType _P16;
        public _ciselnikType _PITVAVYZADANA;
        public _ciselnikType _POHLAVI;
        public _ciselnikType _POOPERACNIKOMPLIKACE;
        public _ciselnikType _POTREBAZDRAVOTPECEPOPROPUSTENI;
        public _ciselnikType _PRACOVISTE;
        public _ciselnikType _PRIJETIPACIENTAKHOSPITALIZACI;
        public _ciselnikType _PRISLUSNOSTKEU;
        public _ciselnikType _PROZAKLADNIDGHOSPITALIZOVANPOPRVE;
        public _ciselnikType _REOPERACE;
        public _ciselnikType _RIZIKOVAKATEGORIE;
        public _ciselnikType _RODINNYSTAVLPZ;
        public _ciselnikType _SENTINELOVAMIZNIUZLINA;
        public _ciselnikType _SEROVYNADOROVYMARKER;
        public _ciselnikType _SKIASKOPIEJEDNOTKA;
        public _ciselnikType _STANOVENIDG;
        public _ciselnikType _STAV;
        /// <summary>
        /// Both SUBTYP fields are declared as _ciselnikTypType, and their getters deserialize
        /// through that type's own DeserializeFromFile.
        /// </summary>
        public _ciselnikTypType _SUBTYPANAMNEZY;
        public _ciselnikTypType _SUBTYPINDIKACE;
        public _ciselnikType _TAVIINDIKACEKVYKONU;
        public _ciselnikType _TMVRINDIKACEKVYKONU;
        public _ciselnikTNMType _TNM_M;
        public _ciselnikTNMType _TNM_N;
        /// <summary>
        /// _TNM_R is a plain _ciselnikType, unlike _TNM_M, _TNM_N and _TNM_T, so its getter uses
        /// the generic reader.
        /// </summary>
        public _ciselnikType _TNM_R;
        public _ciselnikTNMType _TNM_T;
        public _ciselnikType _TTVIINDIKACEKVYKONU;
        public _ciselnikType _TYPAKSSTEMIKILLIPTRIDA;
        public _ciselnikType _TYPAKSSTEMILOKALIZACE;
        public _ciselnikType _TYPANGIOGRAFIEEFLK;
        public _ciselnikType _TYPELEKTROANATOMICKEHOMAPOVANI;
        public _ciselnikType _TYPINDIKACE;
        public _ciselnikType _TYPJINYVYKON;
        public _ciselnikType _TYPKOMPLIKACEVYKONU;
        public _ciselnikType _TYPMULTIPOLARNIHOKATETRU;
        public _ciselnikType _TYPNEKORONARNIINTERVENCE;
        public _ciselnikType _TYPPECE;
        public _ciselnikType _TYPPRISTUPOVECESTY;
        public _ciselnikType _TYPROZSAHUPOSTIZENI;
        public _ciselnikType _TYPSEGMENTU;
        public _ciselnikType _TYPSTENT;
        public _ciselnikType _TYPUMRTI;
        public _ciselnikType _TYPVYKONUABLACE;
        public _ciselnikType _UKONCENINEBOPOKRACOVANIHOSPITALIZACE;
        public _ciselnikType _VZDELANI;
        public _ciselnikType _VZDELANILPZ;
        public _ciselnikZakladniUzemniJednotkyLpzType _ZAKLADNIUZEMNIJEDNOTKYLPZ;
        public _ciselnikZdravotnickeZarizeniType _ZDRAVOTNICKEZARIZENI;
        public _ciselnikZdravotnickeZarizeniNORType _ZDRAVOTNICKEZARIZENIPRONOR;
        public _ciselnikZdravotniPojistovnaType _ZDRAVOTNIPOJISTOVNA;
        public _ciselnikZemeType _ZEME;

        /// <summary>
        /// The code lists read by name elsewhere, in the lazy pattern of the other pieces: the first
        /// access reads the file from RootDir, later accesses return the cached instance.
        /// </summary>
        public _ciselnikType ANONE
        {
            // The property has no setter. The cache is filled only by this getter or by writing
            // the public field directly.
            get
            {
                // The null check sits inside the try, so the wrapping below covers the RootDir
                // read, Path.Combine and the deserialization alike.
                try
                {
                    // A null result from DeserializeFromFile is never kept by this test, so such a
                    // list is read from disk again on every access.
                    if (_ANONE != null) return _ANONE;
                    // The assignment expression yields the stored value, so one statement both
                    // fills the cache and returns it. With RootDir set to C:\ciselniky, the file
                    // read is C:\ciselniky\AnoNe.xml. Path.Combine throws ArgumentNullException
                    // when RootDir is null, and the catch turns that into the file-named error.
                    return _ANONE = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "AnoNe.xml"));
                }
                catch (Exception ex)
                {
                    // Callers always see a plain Exception here, whatever was thrown inside the
                    // try. The specific error is only reachable through InnerException. The field
                    // is left untouched, so a later access retries the read.
                    throw new Exception("Chyba při načítání číselníku AnoNe.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reads Ciselnik9Pro5MistoDg.xml with the generic _ciselnikType reader. Path.Combine does
        /// no name matching, so the literal must equal the name on disk, casing included on
        /// case-sensitive file systems.
        /// </summary>
        public _ciselnikType CISELNIK9PRO5MISTODG
        {
            get
            {
                try
                {
                    if (_CISELNIK9PRO5MISTODG != null) return _CISELNIK9PRO5MISTODG;
                    return _CISELNIK9PRO5MISTODG = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "Ciselnik9Pro5MistoDg.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku Ciselnik9Pro5MistoDg.xml", ex);
                }
            }
        }

        /// <summary>
        /// The file goes to _ciselnikDgProKontroluLpzType's own static reader rather than the
        /// generic _ciselnikType one, matching the field's type.
        /// </summary>
        public _ciselnikDgProKontroluLpzType DGPROKONTROLULPZ
        {
            get
            {
                try
                {
                    if (_DGPROKONTROLULPZ != null) return _DGPROKONTROLULPZ;
                    return _DGPROKONTROLULPZ = _ciselnikDgProKontroluLpzType.DeserializeFromFile(Path.Combine(RootDir, "DgProKontroluLpz.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku DgProKontroluLpz.xml", ex);
                }
            }
        }

        /// <summary>
        /// Both the type and the file name differ from the generic case. A failure surfaces as an
        /// Exception naming DiagnostickaSkupinaStadRizik.xml, which points directly at the file to
        /// check under RootDir.
        /// </summary>
        public _ciselnikDiagnostickaSkupinaStadRizikType DIAGNOSTICKASKUPINASTADRIZIK
        {
            get
            {
                try
                {
                    if (_DIAGNOSTICKASKUPINASTADRIZIK != null) return _DIAGNOSTICKASKUPINASTADRIZIK;
                    return _DIAGNOSTICKASKUPINASTADRIZIK = _ciselnikDiagnostickaSkupinaStadRizikType.DeserializeFromFile(Path.Combine(RootDir, "DiagnostickaSkupinaStadRizik.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku DiagnostickaSkupinaStadRizik.xml", ex);
                }
            }
        }

        /// <summary>
        /// Worked case with an empty cache: the check finds null, the getter reads
        /// RootDir\DoporuceniHospitalizace.xml and stores the result. A second call returns at the
        /// null check without touching the disk.
        /// </summary>
        public _ciselnikType DOPORUCENIHOSPITALIZACE
        {
            get
            {
                try
                {
                    if (_DOPORUCENIHOSPITALIZACE != null) return _DOPORUCENIHOSPITALIZACE;
                    return _DOPORUCENIHOSPITALIZACE = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "DoporuceniHospitalizace.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku DoporuceniHospitalizace.xml", ex);
                }
            }
        }

        /// <summary>
        /// If DruhOperace.xml cannot be read, _DRUHOPERACE stays null because the assignment never
        /// completes. Restoring the file on disk is then enough for the next access to succeed.
        /// </summary>
        public _ciselnikType DRUHOPERACE
        {
            get
            {
                try
                {
                    if (_DRUHOPERACE != null) return _DRUHOPERACE;
                    return _DRUHOPERACE = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "DruhOperace.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku DruhOperace.xml", ex);
                }
            }
        }

        /// <summary>
        /// The getter must check and assign the same field. A getter that checked one field but
        /// assigned another would read Onemocneni.xml on every call.
        /// </summary>
        public _ciselnikType ONEMOCNENI
        {
            get
            {
                try
                {
                    if (_ONEMOCNENI != null) return _ONEMOCNENI;
                    return _ONEMOCNENI = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "Onemocneni.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku Onemocneni.xml", ex);
                }
            }
        }

        /// <summary>
        /// P16.xml is written with an uppercase P. On a case-sensitive file system a file named
        /// p16.xml would not be found, and the wrapped error would name P16.xml.
        /// </summary>
        public _ciselnikType P16
        {
            get
            {
                try
                {
                    if (_P16 != null) return _P16;
                    return _P16 = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "P16.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku P16.xml", ex);
                }
            }
        }

        /// <summary>
        /// The path is built on each uncached access, so the directory used is whatever RootDir
        /// returns at that moment. For example, the getter reads D:\cis\PitvaVyzadana.xml if
        /// RootDir was switched to D:\cis before first use.
        /// </summary>
        public _ciselnikType PITVAVYZADANA
        {
            get
            {
                try
                {
                    if (_PITVAVYZADANA != null) return _PITVAVYZADANA;
                    return _PITVAVYZADANA = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "PitvaVyzadana.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku PitvaVyzadana.xml", ex);
                }
            }
        }

        /// <summary>
        /// Each CiselnikUzis instance has its own fields. Two instances pointing at the same
        /// RootDir therefore each read Pohlavi.xml separately.
        /// </summary>
        public _ciselnikType POHLAVI
        {
            get
            {
                try
                {
                    if (_POHLAVI != null) return _POHLAVI;
                    return _POHLAVI = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "Pohlavi.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku Pohlavi.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reads PooperacniKomplikace.xml. The wrap keeps the original failure and its stack trace
        /// inside InnerException, while the outer exception's trace starts at this getter.
        /// </summary>
        public _ciselnikType POOPERACNIKOMPLIKACE
        {
            get
            {
                try
                {
                    if (_POOPERACNIKOMPLIKACE != null) return _POOPERACNIKOMPLIKACE;
                    return _POOPERACNIKOMPLIKACE = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "PooperacniKomplikace.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku PooperacniKomplikace.xml", ex);
                }
            }
        }

        /// <summary>
        /// The file name PotrebaZdravotPecePoPropusteni.xml appears twice, in the path and in the
        /// catch message. A rename must change both strings, or errors will name the wrong file.
        /// </summary>
        public _ciselnikType POTREBAZDRAVOTPECEPOPROPUSTENI
        {
            get
            {
                try
                {
                    if (_POTREBAZDRAVOTPECEPOPROPUSTENI != null) return _POTREBAZDRAVOTPECEPOPROPUSTENI;
                    return _POTREBAZDRAVOTPECEPOPROPUSTENI = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "PotrebaZdravotPecePoPropusteni.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku PotrebaZdravotPecePoPropusteni.xml", ex);
                }
            }
        }

        /// <summary>
        /// Path.Combine supplies the separator, so RootDir works with or without a trailing
        /// backslash. Both C:\a and C:\a\ give C:\a\Pracoviste.xml.
        /// </summary>
        public _ciselnikType PRACOVISTE
        {
            get
            {
                try
                {
                    if (_PRACOVISTE != null) return _PRACOVISTE;
                    return _PRACOVISTE = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "Pracoviste.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku Pracoviste.xml", ex);
                }
            }
        }

        /// <summary>
        /// A relative RootDir such as data yields data\PrijetiPacientaKHospitalizaci.xml, which is
        /// resolved against the process's current directory when the file is opened.
        /// </summary>
        public _ciselnikType PRIJETIPACIENTAKHOSPITALIZACI
        {
            get
            {
                try
                {
                    if (_PRIJETIPACIENTAKHOSPITALIZACI != null) return _PRIJETIPACIENTAKHOSPITALIZACI;
                    return _PRIJETIPACIENTAKHOSPITALIZACI = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "PrijetiPacientaKHospitalizaci.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku PrijetiPacientaKHospitalizaci.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reading this property can do file I/O and throw. A debugger watch or any data binding
        /// that touches it can trigger the load of PrislusnostKEU.xml.
        /// </summary>
        public _ciselnikType PRISLUSNOSTKEU
        {
            get
            {
                try
                {
                    if (_PRISLUSNOSTKEU != null) return _PRISLUSNOSTKEU;
                    return _PRISLUSNOSTKEU = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "PrislusnostKEU.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku PrislusnostKEU.xml", ex);
                }
            }
        }

        /// <summary>
        /// After one successful, non-null read of ProZakladniDgHospitalizovanPoprve.xml, each later
        /// access costs only one null comparison.
        /// </summary>
        public _ciselnikType PROZAKLADNIDGHOSPITALIZOVANPOPRVE
        {
            get
            {
                try
                {
                    if (_PROZAKLADNIDGHOSPITALIZOVANPOPRVE != null) return _PROZAKLADNIDGHOSPITALIZOVANPOPRVE;
                    return _PROZAKLADNIDGHOSPITALIZOVANPOPRVE = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "ProZakladniDgHospitalizovanPoprve.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku ProZakladniDgHospitalizovanPoprve.xml", ex);
                }
            }
        }

        /// <summary>
        /// Retry example: the first access throws because Reoperace.xml is absent. Once the file is
        /// placed under RootDir, the next access passes the null check, reads the file and caches
        /// it.
        /// </summary>
        public _ciselnikType REOPERACE
        {
            get
            {
                try
                {
                    if (_REOPERACE != null) return _REOPERACE;
                    return _REOPERACE = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "Reoperace.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku Reoperace.xml", ex);
                }
            }
        }

        /// <summary>
        /// Any exception from the RootDir getter or from Path.Combine is reported as a failure to
        /// load RizikovaKategorie.xml, even though no file was opened.
        /// </summary>
        public _ciselnikType RIZIKOVAKATEGORIE
        {
            get
            {
                try
                {
                    if (_RIZIKOVAKATEGORIE != null) return _RIZIKOVAKATEGORIE;
                    return _RIZIKOVAKATEGORIE = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "RizikovaKategorie.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku RizikovaKategorie.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reads RodinnyStavLpz.xml with the generic reader, while ZAKLADNIUZEMNIJEDNOTKYLPZ
        /// further down has its own type. The Lpz suffix alone does not decide which reader a
        /// getter uses.
        /// </summary>
        public _ciselnikType RODINNYSTAVLPZ
        {
            get
            {
                try
                {
                    if (_RODINNYSTAVLPZ != null) return _RODINNYSTAVLPZ;
                    return _RODINNYSTAVLPZ = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "RodinnyStavLpz.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku RodinnyStavLpz.xml", ex);
                }
            }
        }

        /// <summary>
        /// Nothing here checks the loaded content. Whatever non-null object DeserializeFromFile
        /// returns for SentinelovaMizniUzlina.xml is cached as it is.
        /// </summary>
        public _ciselnikType SENTINELOVAMIZNIUZLINA
        {
            get
            {
                try
                {
                    if (_SENTINELOVAMIZNIUZLINA != null) return _SENTINELOVAMIZNIUZLINA;
                    return _SENTINELOVAMIZNIUZLINA = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "SentinelovaMizniUzlina.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku SentinelovaMizniUzlina.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reads SerovyNadorovyMarker.xml into _SEROVYNADOROVYMARKER under the same rule of
        /// retrying after a failure.
        /// </summary>
        public _ciselnikType SEROVYNADOROVYMARKER
        {
            get
            {
                try
                {
                    if (_SEROVYNADOROVYMARKER != null) return _SEROVYNADOROVYMARKER;
                    return _SEROVYNADOROVYMARKER = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "SerovyNadorovyMarker.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku SerovyNadorovyMarker.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reading one list never loads another, because each getter touches only its own field and
        /// file. SkiaskopieJednotka.xml is opened only when this property is read.
        /// </summary>
        public _ciselnikType SKIASKOPIEJEDNOTKA
        {
            get
            {
                try
                {
                    if (_SKIASKOPIEJEDNOTKA != null) return _SKIASKOPIEJEDNOTKA;
                    return _SKIASKOPIEJEDNOTKA = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "SkiaskopieJednotka.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku SkiaskopieJednotka.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reads StanoveniDg.xml. The STAV getter below reads Stav.xml into a separate field, so
        /// loading one does not fill the other.
        /// </summary>
        public _ciselnikType STANOVENIDG
        {
            get
            {
                try
                {
                    if (_STANOVENIDG != null) return _STANOVENIDG;
                    return _STANOVENIDG = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "StanoveniDg.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku StanoveniDg.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reads Stav.xml into _STAV through the generic _ciselnikType reader.
        /// </summary>
        public _ciselnikType STAV
        {
            get
            {
                try
                {
                    if (_STAV != null) return _STAV;
                    return _STAV = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "Stav.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku Stav.xml", ex);
                }
            }
        }

        /// <summary>
        /// Uses _ciselnikTypType's reader for SubTypAnamnezy.xml. The catch still throws a plain
        /// Exception, not a type-specific one.
        /// </summary>
        public _ciselnikTypType SUBTYPANAMNEZY
        {
            get
            {
                try
                {
                    if (_SUBTYPANAMNEZY != null) return _SUBTYPANAMNEZY;
                    return _SUBTYPANAMNEZY = _ciselnikTypType.DeserializeFromFile(Path.Combine(RootDir, "SubTypAnamnezy.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku SubTypAnamnezy.xml", ex);
                }
            }
        }

        /// <summary>
        /// Uses the same reader type as SUBTYPANAMNEZY but its own file, SubTypIndikace.xml, and
        /// its own cache field, so the two lists load independently.
        /// </summary>
        public _ciselnikTypType SUBTYPINDIKACE
        {
            get
            {
                try
                {
                    if (_SUBTYPINDIKACE != null) return _SUBTYPINDIKACE;
                    return _SUBTYPINDIKACE = _ciselnikTypType.DeserializeFromFile(Path.Combine(RootDir, "SubTypIndikace.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku SubTypIndikace.xml", ex);
                }
            }
        }

        /// <summary>
        /// The TAVI, TMVR and TTVI indication getters share one generic pattern and differ only in
        /// field and file. This one reads TaviIndikaceKVykonu.xml.
        /// </summary>
        public _ciselnikType TAVIINDIKACEKVYKONU
        {
            get
            {
                try
                {
                    if (_TAVIINDIKACEKVYKONU != null) return _TAVIINDIKACEKVYKONU;
                    return _TAVIINDIKACEKVYKONU = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "TaviIndikaceKVykonu.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku TaviIndikaceKVykonu.xml", ex);
                }
            }
        }

        /// <summary>
        /// To add a list by copying a getter like this one, change the field name in three places
        /// and the file name in two. Otherwise the cache and the error message drift apart.
        /// </summary>
        public _ciselnikType TMVRINDIKACEKVYKONU
        {
            get
            {
                try
                {
                    if (_TMVRINDIKACEKVYKONU != null) return _TMVRINDIKACEKVYKONU;
                    return _TMVRINDIKACEKVYKONU = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "TmvrIndikaceKVykonu.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku TmvrIndikaceKVykonu.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reads TNM_M.xml through _ciselnikTNMType, the same reader that TNM_N and TNM_T use.
        /// </summary>
        public _ciselnikTNMType TNM_M
        {
            get
            {
                try
                {
                    if (_TNM_M != null) return _TNM_M;
                    return _TNM_M = _ciselnikTNMType.DeserializeFromFile(Path.Combine(RootDir, "TNM_M.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku TNM_M.xml", ex);
                }
            }
        }

        /// <summary>
        /// The underscore is part of both the member name and the file name TNM_N.xml.
        /// </summary>
        public _ciselnikTNMType TNM_N
        {
            get
            {
                try
                {
                    if (_TNM_N != null) return _TNM_N;
                    return _TNM_N = _ciselnikTNMType.DeserializeFromFile(Path.Combine(RootDir, "TNM_N.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku TNM_N.xml", ex);
                }
            }
        }

        /// <summary>
        /// Unlike the other TNM getters, this one reads TNM_R.xml with the generic _ciselnikType
        /// reader, matching its field. Switching it to _ciselnikTNMType would require changing the
        /// field type as well.
        /// </summary>
        public _ciselnikType TNM_R
        {
            get
            {
                try
                {
                    if (_TNM_R != null) return _TNM_R;
                    return _TNM_R = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "TNM_R.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku TNM_R.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reads TNM_T.xml through _ciselnikTNMType into _TNM_T.
        /// </summary>
        public _ciselnikTNMType TNM_T
        {
            get
            {
                try
                {
                    if (_TNM_T != null) return _TNM_T;
                    return _TNM_T = _ciselnikTNMType.DeserializeFromFile(Path.Combine(RootDir, "TNM_T.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku TNM_T.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reads TtviIndikaceKVykonu.xml with the generic reader. Note the lowercase tvi in the
        /// file name, against TTVI in the member name.
        /// </summary>
        public _ciselnikType TTVIINDIKACEKVYKONU
        {
            get
            {
                try
                {
                    if (_TTVIINDIKACEKVYKONU != null) return _TTVIINDIKACEKVYKONU;
                    return _TTVIINDIKACEKVYKONU = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "TtviIndikaceKVykonu.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku TtviIndikaceKVykonu.xml", ex);
                }
            }
        }

        /// <summary>
        /// With RootDir set to C:\c, the file read is C:\c\TypAksStemiKillipTrida.xml.
        /// </summary>
        public _ciselnikType TYPAKSSTEMIKILLIPTRIDA
        {
            get
            {
                try
                {
                    if (_TYPAKSSTEMIKILLIPTRIDA != null) return _TYPAKSSTEMIKILLIPTRIDA;
                    return _TYPAKSSTEMIKILLIPTRIDA = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "TypAksStemiKillipTrida.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku TypAksStemiKillipTrida.xml", ex);
                }
            }
        }

        /// <summary>
        /// Separate from the Killip list above: it has its own field and its own file,
        /// TypAksStemiLokalizace.xml.
        /// </summary>
        public _ciselnikType TYPAKSSTEMILOKALIZACE
        {
            get
            {
                try
                {
                    if (_TYPAKSSTEMILOKALIZACE != null) return _TYPAKSSTEMILOKALIZACE;
                    return _TYPAKSSTEMILOKALIZACE = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "TypAksStemiLokalizace.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku TypAksStemiLokalizace.xml", ex);
                }
            }
        }

        /// <summary>
        /// The file name ends in capital EFLK: TypAngiografieEFLK.xml. The member's all-caps form
        /// does not show that casing, so take it from the literal.
        /// </summary>
        public _ciselnikType TYPANGIOGRAFIEEFLK
        {
            get
            {
                try
                {
                    if (_TYPANGIOGRAFIEEFLK != null) return _TYPANGIOGRAFIEEFLK;
                    return _TYPANGIOGRAFIEEFLK = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "TypAngiografieEFLK.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku TypAngiografieEFLK.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reads TypElektroanatomickehoMapovani.xml. As elsewhere, a null result is not kept, and
        /// the file is read again on the next access.
        /// </summary>
        public _ciselnikType TYPELEKTROANATOMICKEHOMAPOVANI
        {
            get
            {
                try
                {
                    if (_TYPELEKTROANATOMICKEHOMAPOVANI != null) return _TYPELEKTROANATOMICKEHOMAPOVANI;
                    return _TYPELEKTROANATOMICKEHOMAPOVANI = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "TypElektroanatomickehoMapovani.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku TypElektroanatomickehoMapovani.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reads the generic list TypIndikace.xml. Its cache is separate from SUBTYPINDIKACE, which
        /// uses _ciselnikTypType.
        /// </summary>
        public _ciselnikType TYPINDIKACE
        {
            get
            {
                try
                {
                    if (_TYPINDIKACE != null) return _TYPINDIKACE;
                    return _TYPINDIKACE = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "TypIndikace.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku TypIndikace.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reads TypJinyVykon.xml into _TYPJINYVYKON with the generic reader.
        /// </summary>
        public _ciselnikType TYPJINYVYKON
        {
            get
            {
                try
                {
                    if (_TYPJINYVYKON != null) return _TYPJINYVYKON;
                    return _TYPJINYVYKON = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "TypJinyVykon.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku TypJinyVykon.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reads TypKomplikaceVykonu.xml. Load errors carry that file name in the message.
        /// </summary>
        public _ciselnikType TYPKOMPLIKACEVYKONU
        {
            get
            {
                try
                {
                    if (_TYPKOMPLIKACEVYKONU != null) return _TYPKOMPLIKACEVYKONU;
                    return _TYPKOMPLIKACEVYKONU = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "TypKomplikaceVykonu.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku TypKomplikaceVykonu.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reads TypMultipolarnihoKatetru.xml with the generic _ciselnikType reader.
        /// </summary>
        public _ciselnikType TYPMULTIPOLARNIHOKATETRU
        {
            get
            {
                try
                {
                    if (_TYPMULTIPOLARNIHOKATETRU != null) return _TYPMULTIPOLARNIHOKATETRU;
                    return _TYPMULTIPOLARNIHOKATETRU = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "TypMultipolarnihoKatetru.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku TypMultipolarnihoKatetru.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reads TypNekoronarniIntervence.xml. Until the first successful read,
        /// _TYPNEKORONARNIINTERVENCE stays null for any code that reads the field directly.
        /// </summary>
        public _ciselnikType TYPNEKORONARNIINTERVENCE
        {
            get
            {
                try
                {
                    if (_TYPNEKORONARNIINTERVENCE != null) return _TYPNEKORONARNIINTERVENCE;
                    return _TYPNEKORONARNIINTERVENCE = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "TypNekoronarniIntervence.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku TypNekoronarniIntervence.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reads TypPece.xml. Code that reads _TYPPECE directly instead of this property gets null
        /// until this getter has run once.
        /// </summary>
        public _ciselnikType TYPPECE
        {
            get
            {
                try
                {
                    if (_TYPPECE != null) return _TYPPECE;
                    return _TYPPECE = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "TypPece.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku TypPece.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reads TypPristupoveCesty.xml under the same check, read, store and wrap pattern.
        /// </summary>
        public _ciselnikType TYPPRISTUPOVECESTY
        {
            get
            {
                try
                {
                    if (_TYPPRISTUPOVECESTY != null) return _TYPPRISTUPOVECESTY;
                    return _TYPPRISTUPOVECESTY = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "TypPristupoveCesty.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku TypPristupoveCesty.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reads TypRozsahuPostizeni.xml into its own cache field.
        /// </summary>
        public _ciselnikType TYPROZSAHUPOSTIZENI
        {
            get
            {
                try
                {
                    if (_TYPROZSAHUPOSTIZENI != null) return _TYPROZSAHUPOSTIZENI;
                    return _TYPROZSAHUPOSTIZENI = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "TypRozsahuPostizeni.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku TypRozsahuPostizeni.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reads TypSegmentu.xml with the generic reader.
        /// </summary>
        public _ciselnikType TYPSEGMENTU
        {
            get
            {
                try
                {
                    if (_TYPSEGMENTU != null) return _TYPSEGMENTU;
                    return _TYPSEGMENTU = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "TypSegmentu.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku TypSegmentu.xml", ex);
                }
            }
        }

        /// <summary>
        /// The file name is TypStent.xml, singular, matching the member TYPSTENT.
        /// </summary>
        public _ciselnikType TYPSTENT
        {
            get
            {
                try
                {
                    if (_TYPSTENT != null) return _TYPSTENT;
                    return _TYPSTENT = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "TypStent.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku TypStent.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reads TypUmrti.xml. Setting _TYPUMRTI to null forces this getter to read the file again
        /// on the next access.
        /// </summary>
        public _ciselnikType TYPUMRTI
        {
            get
            {
                try
                {
                    if (_TYPUMRTI != null) return _TYPUMRTI;
                    return _TYPUMRTI = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "TypUmrti.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku TypUmrti.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reads TypVykonuAblace.xml with the generic reader.
        /// </summary>
        public _ciselnikType TYPVYKONUABLACE
        {
            get
            {
                try
                {
                    if (_TYPVYKONUABLACE != null) return _TYPVYKONUABLACE;
                    return _TYPVYKONUABLACE = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "TypVykonuAblace.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku TypVykonuAblace.xml", ex);
                }
            }
        }

        /// <summary>
        /// Builds one of the longer paths here. If RootDir plus
        /// UkonceniNeboPokracovaniHospitalizace.xml is too long for the platform, the resulting
        /// error is wrapped like any other.
        /// </summary>
        public _ciselnikType UKONCENINEBOPOKRACOVANIHOSPITALIZACE
        {
            get
            {
                try
                {
                    if (_UKONCENINEBOPOKRACOVANIHOSPITALIZACE != null) return _UKONCENINEBOPOKRACOVANIHOSPITALIZACE;
                    return _UKONCENINEBOPOKRACOVANIHOSPITALIZACE = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "UkonceniNeboPokracovaniHospitalizace.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku UkonceniNeboPokracovaniHospitalizace.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reads Vzdelani.xml. VZDELANILPZ below is a different file and field, so the two
        /// education lists are cached separately.
        /// </summary>
        public _ciselnikType VZDELANI
        {
            get
            {
                try
                {
                    if (_VZDELANI != null) return _VZDELANI;
                    return _VZDELANI = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "Vzdelani.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku Vzdelani.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reads VzdelaniLpz.xml with the generic reader, independently of the Vzdelani.xml cache.
        /// </summary>
        public _ciselnikType VZDELANILPZ
        {
            get
            {
                try
                {
                    if (_VZDELANILPZ != null) return _VZDELANILPZ;
                    return _VZDELANILPZ = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "VzdelaniLpz.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku VzdelaniLpz.xml", ex);
                }
            }
        }

        /// <summary>
        /// Uses _ciselnikZakladniUzemniJednotkyLpzType's own reader for
        /// ZakladniUzemniJednotkyLpz.xml.
        /// </summary>
        public _ciselnikZakladniUzemniJednotkyLpzType ZAKLADNIUZEMNIJEDNOTKYLPZ
        {
            get
            {
                try
                {
                    if (_ZAKLADNIUZEMNIJEDNOTKYLPZ != null) return _ZAKLADNIUZEMNIJEDNOTKYLPZ;
                    return _ZAKLADNIUZEMNIJEDNOTKYLPZ = _ciselnikZakladniUzemniJednotkyLpzType.DeserializeFromFile(Path.Combine(RootDir, "ZakladniUzemniJednotkyLpz.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku ZakladniUzemniJednotkyLpz.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reads ZdravotnickeZarizeni.xml with _ciselnikZdravotnickeZarizeniType. The NOR getter
        /// below uses another type and another file.
        /// </summary>
        public _ciselnikZdravotnickeZarizeniType ZDRAVOTNICKEZARIZENI
        {
            get
            {
                try
                {
                    if (_ZDRAVOTNICKEZARIZENI != null) return _ZDRAVOTNICKEZARIZENI;
                    return _ZDRAVOTNICKEZARIZENI = _ciselnikZdravotnickeZarizeniType.DeserializeFromFile(Path.Combine(RootDir, "ZdravotnickeZarizeni.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku ZdravotnickeZarizeni.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reads ZdravotnickeZarizeniProNOR.xml through _ciselnikZdravotnickeZarizeniNORType. It
        /// shares nothing with the ZDRAVOTNICKEZARIZENI cache.
        /// </summary>
        public _ciselnikZdravotnickeZarizeniNORType ZDRAVOTNICKEZARIZENIPRONOR
        {
            get
            {
                try
                {
                    if (_ZDRAVOTNICKEZARIZENIPRONOR != null) return _ZDRAVOTNICKEZARIZENIPRONOR;
                    return _ZDRAVOTNICKEZARIZENIPRONOR = _ciselnikZdravotnickeZarizeniNORType.DeserializeFromFile(Path.Combine(RootDir, "ZdravotnickeZarizeniProNOR.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku ZdravotnickeZarizeniProNOR.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reads ZdravotniPojistovna.xml through its own _ciselnikZdravotniPojistovnaType reader.
        /// </summary>
        public _ciselnikZdravotniPojistovnaType ZDRAVOTNIPOJISTOVNA
        {
            get
            {
                try
                {
                    if (_ZDRAVOTNIPOJISTOVNA != null) return _ZDRAVOTNIPOJISTOVNA;
                    return _ZDRAVOTNIPOJISTOVNA = _ciselnikZdravotniPojistovnaType.DeserializeFromFile(Path.Combine(RootDir, "ZdravotniPojistovna.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku ZdravotniPojistovna.xml", ex);
                }
            }
        }

        /// <summary>
        /// The last getter reads Zeme.xml through _ciselnikZemeType's own reader.
        /// </summary>
        public _ciselnikZemeType ZEME
        {
            get
            {
                try
                {
                    if (_ZEME != null) return _ZEME;
                    return _ZEME = _ciselnikZemeType.DeserializeFromFile(Path.Combine(RootDir, "Zeme.xml"));
                }
                catch (Exception ex)
                {
                    // A new Exception is built on each failed access. Repeated reads of a bad
                    // Zeme.xml therefore raise a fresh exception every time rather than reusing
                    // one.
                    throw new Exception("Chyba při načítání číselníku Zeme.xml", ex);
                }
            }
        }
    }
}
