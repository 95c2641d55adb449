/*
 * Exposes each code list as a read-only property that loads its XML file on first read and keeps
 * the result for later reads. Every getter follows one path. It returns the cached backing field
 * if that field is non-null. Otherwise it joins RootDir with a fixed file name, passes the path to
 * the static DeserializeFromFile of the property's type, stores the result in the field and
 * returns it. Any exception on that path is rethrown as a plain Exception whose message names the
 * file, with the original kept as InnerException. RootDir must point at the directory of the XML
 * files before a list is first read, because it is consulted only at that moment and never again
 * once the list is cached.
 */
using System;
using System.Runtime.Serialization.Json;
using System.IO;
namespace Dasta4.Uzis
{
    public partial class CiselnikUzis
    {
        /// <summary>
        /// Typed as the general _ciselnikType, which most properties here share; the few with a
        /// dedicated type call that type's own DeserializeFromFile instead, so the parsed structure
        /// differs per list.
        /// </summary>
        public _ciselnikType KOMOROVADYSSYNCHRONIE
        {
            // Getter only: nothing here can replace or clear the cached list, so the first
            // successful load is what every later read of this property returns.
            get
            {
                // The try covers the cache check as well as the load, so a failure from
                // Path.Combine (for example an ArgumentNullException when RootDir is null) also
                // arrives as the wrapped exception.
                try
                {
                    // A non-null field means an earlier read succeeded; the file is not opened
                    // again, so changes to KomorovaDyssynchronie.xml after that read are not seen
                    // by this instance.
                    if (_KOMOROVADYSSYNCHRONIE != null) return _KOMOROVADYSSYNCHRONIE;

                    // The field is assigned only after DeserializeFromFile returns; if it throws,
                    // the field keeps null and the next read retries the whole load. If it returns
                    // null, nothing is cached and each read reloads the file. Example on Windows:
                    // RootDir "C:\data" gives the path "C:\data\KomorovaDyssynchronie.xml".
                    return _KOMOROVADYSSYNCHRONIE = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "KomorovaDyssynchronie.xml"));
                }
                catch (Exception ex)
                {
                    // Callers get a plain Exception, not the original type; code that must tell a
                    // missing file from malformed content has to inspect InnerException.
                    throw new Exception("Chyba při načítání číselníku KomorovaDyssynchronie.xml", ex);
                }
            }
        }

        public _ciselnikType KOMOROVATACHYKARDIE
        {
            get
            {
                try
                {
                    // Only null is tested, so a list that deserializes into an object with no
                    // entries is still cached and never reloaded.
                    if (_KOMOROVATACHYKARDIE != null) return _KOMOROVATACHYKARDIE;

                    // The file name is fixed; only RootDir decides which KomorovaTachykardie.xml
                    // is read, and only until the first successful read.
                    return _KOMOROVATACHYKARDIE = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "KomorovaTachykardie.xml"));
                }
                catch (Exception ex)
                {
                    // The message names the file, so a failing list can be identified from the
                    // message alone, while the inner exception carries the actual cause.
                    throw new Exception("Chyba při načítání číselníku KomorovaTachykardie.xml", ex);
                }
            }
        }

        public _ciselnikType KOMPLEXQRS
        {
            get
            {
                try
                {
                    // Reads after a successful load return this same instance, so changes a caller
                    // makes to the returned list are visible to every other caller of KOMPLEXQRS.
                    if (_KOMPLEXQRS != null) return _KOMPLEXQRS;

                    // KomplexQRS.xml is written in mixed case; on a case-sensitive file system the
                    // file on disk must match this exact spelling or the load fails and is wrapped
                    // below.
                    return _KOMPLEXQRS = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "KomplexQRS.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku KomplexQRS.xml", ex);
                }
            }
        }

        public _ciselnikType KOMPLIKACE
        {
            get
            {
                try
                {
                    // Same cache test as the other getters: the cost of reading Komplikace.xml is
                    // paid on the first successful read only.
                    if (_KOMPLIKACE != null) return _KOMPLIKACE;

                    // The result is both stored and returned in one expression, so the value
                    // returned on the first read is the same object later reads return.
                    return _KOMPLIKACE = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "Komplikace.xml"));
                }
                catch (Exception ex)
                {
                    // The original exception is passed as the inner exception, so its stack trace
                    // from inside DeserializeFromFile is kept.
                    throw new Exception("Chyba při načítání číselníku Komplikace.xml", ex);
                }
            }
        }

        public _ciselnikType KOMPLIKACEVSESTINEDELI
        {
            get
            {
                try
                {
                    // No lock guards this check-then-load, so concurrent first reads from
                    // different threads can each run DeserializeFromFile before one result is
                    // stored.
                    if (_KOMPLIKACEVSESTINEDELI != null) return _KOMPLIKACEVSESTINEDELI;

                    // Example on Windows: with RootDir "D:\lists" the path passed on is
                    // "D:\lists\KomplikaceVSestinedeli.xml"; a trailing separator on RootDir is
                    // not doubled by Path.Combine.
                    return _KOMPLIKACEVSESTINEDELI = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "KomplikaceVSestinedeli.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku KomplikaceVSestinedeli.xml", ex);
                }
            }
        }

        public _ciselnikType KOMPLIKACEZAPORODU
        {
            get
            {
                try
                {
                    // Reading KOMPLIKACEZAPORODU does not load any other list; each property is
                    // loaded and cached independently of the rest.
                    if (_KOMPLIKACEZAPORODU != null) return _KOMPLIKACEZAPORODU;

                    // A failure here leaves every already-cached list untouched, because only
                    // _KOMPLIKACEZAPORODU would have been assigned.
                    return _KOMPLIKACEZAPORODU = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "KomplikaceZaPorodu.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku KomplikaceZaPorodu.xml", ex);
                }
            }
        }

        public _ciselnikType KONSTRUKCEPROTEZYLOKETHLEZNO
        {
            get
            {
                try
                {
                    // Once set, this field short-circuits the try body, so later reads cannot
                    // throw from this getter.
                    if (_KONSTRUKCEPROTEZYLOKETHLEZNO != null) return _KONSTRUKCEPROTEZYLOKETHLEZNO;

                    // The longest file names follow the same pattern; a typo in this literal
                    // surfaces only at the first read, as a wrapped exception naming the misspelt
                    // file.
                    return _KONSTRUKCEPROTEZYLOKETHLEZNO = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "KonstrukceProtezyLoketHlezno.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku KonstrukceProtezyLoketHlezno.xml", ex);
                }
            }
        }

        public _ciselnikType KOSTNISTEP
        {
            get
            {
                try
                {
                    // A cached KOSTNISTEP is returned even if RootDir has changed since, because
                    // the path is not rebuilt once the field is set.
                    if (_KOSTNISTEP != null) return _KOSTNISTEP;

                    // KostniStep.xml is parsed by the general _ciselnikType, like the neighbouring
                    // lists.
                    return _KOSTNISTEP = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "KostniStep.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku KostniStep.xml", ex);
                }
            }
        }

        /// <summary>
        /// Reads KrajOkres.xml through _ciselnikKrajOkresType instead of the general _ciselnikType,
        /// so its content is parsed by that type's own DeserializeFromFile and callers get that
        /// type's members.
        /// </summary>
        public _ciselnikKrajOkresType KRAJOKRES
        {
            get
            {
                try
                {
                    // The cache test works the same for this dedicated type as for the general
                    // one: non-null means already loaded.
                    if (_KRAJOKRES != null) return _KRAJOKRES;

                    // The static DeserializeFromFile called here belongs to
                    // _ciselnikKrajOkresType, so a change to the general type's loader does not
                    // affect this list.
                    return _KRAJOKRES = _ciselnikKrajOkresType.DeserializeFromFile(Path.Combine(RootDir, "KrajOkres.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku KrajOkres.xml", ex);
                }
            }
        }

        public _ciselnikType KREVNIZTRATA
        {
            get
            {
                try
                {
                    // Throws only on the first read or after a failed one; a successful load
                    // removes all file access from later reads.
                    if (_KREVNIZTRATA != null) return _KREVNIZTRATA;

                    // KrevniZtrata.xml is resolved against RootDir at the moment of this call.
                    return _KREVNIZTRATA = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "KrevniZtrata.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku KrevniZtrata.xml", ex);
                }
            }
        }

        public _ciselnikType KRVACENITRIDA
        {
            get
            {
                try
                {
                    // The field is the whole cache: the getter keeps no other state and records no
                    // earlier failures.
                    if (_KRVACENITRIDA != null) return _KRVACENITRIDA;

                    // Because a failed load leaves the field null, a missing KrvaceniTrida.xml
                    // throws again on every read until the file appears.
                    return _KRVACENITRIDA = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "KrvaceniTrida.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku KrvaceniTrida.xml", ex);
                }
            }
        }

        public _ciselnikType KVALITAZIVOTA
        {
            get
            {
                try
                {
                    // Returns the stored object directly, with no copy made by this getter.
                    if (_KVALITAZIVOTA != null) return _KVALITAZIVOTA;

                    // KvalitaZivota.xml is read through the same general loader as the other
                    // _ciselnikType lists.
                    return _KVALITAZIVOTA = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "KvalitaZivota.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku KvalitaZivota.xml", ex);
                }
            }
        }

        public _ciselnikType LATERALITA
        {
            get
            {
                try
                {
                    // Reading LATERALITA does not depend on any other list having been loaded
                    // first.
                    if (_LATERALITA != null) return _LATERALITA;

                    // With RootDir "C:\data" the path is "C:\data\Lateralita.xml" on Windows.
                    return _LATERALITA = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "Lateralita.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku Lateralita.xml", ex);
                }
            }
        }

        public _ciselnikType LECBADIABETUMELLITU
        {
            get
            {
                try
                {
                    if (_LECBADIABETUMELLITU != null) return _LECBADIABETUMELLITU;

                    // LecbaDiabetuMellitu.xml is loaded only when this property is first read;
                    // until then no file access happens for it.
                    return _LECBADIABETUMELLITU = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "LecbaDiabetuMellitu.xml"));
                }
                catch (Exception ex)
                {
                    // The wrap turns any exception type, including I/O and parse errors, into one
                    // Exception with this message.
                    throw new Exception("Chyba při načítání číselníku LecbaDiabetuMellitu.xml", ex);
                }
            }
        }

        public _ciselnikType LECBANAODDELENI
        {
            get
            {
                try
                {
                    // As with every getter here, the null test comes first so that cached reads
                    // take no other step.
                    if (_LECBANAODDELENI != null) return _LECBANAODDELENI;

                    // LecbaNaOddeleni.xml uses the general _ciselnikType.
                    return _LECBANAODDELENI = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "LecbaNaOddeleni.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku LecbaNaOddeleni.xml", ex);
                }
            }
        }

        public _ciselnikType LECBANASALE
        {
            get
            {
                try
                {
                    if (_LECBANASALE != null) return _LECBANASALE;

                    // The second part of the path is a constant, so LecbaNaSale.xml must sit
                    // directly in RootDir, not in a subfolder.
                    return _LECBANASALE = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "LecbaNaSale.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku LecbaNaSale.xml", ex);
                }
            }
        }

        public _ciselnikType LECBAODPOVED
        {
            get
            {
                try
                {
                    if (_LECBAODPOVED != null) return _LECBAODPOVED;

                    // LecbaOdpoved.xml is read once and then served from _LECBAODPOVED.
                    return _LECBAODPOVED = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "LecbaOdpoved.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku LecbaOdpoved.xml", ex);
                }
            }
        }

        /// <summary>
        /// Typed as _ciselnikLekyType, one of the dedicated types, so Leky.xml is parsed with that
        /// type's own structure.
        /// </summary>
        public _ciselnikLekyType LEKY
        {
            get
            {
                try
                {
                    if (_LEKY != null) return _LEKY;

                    // The loader called is _ciselnikLekyType.DeserializeFromFile, matching the
                    // property type.
                    return _LEKY = _ciselnikLekyType.DeserializeFromFile(Path.Combine(RootDir, "Leky.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku Leky.xml", ex);
                }
            }
        }

        public _ciselnikType LEKYVTEHOTENSTVI
        {
            get
            {
                try
                {
                    // A null field triggers a load; a non-null one returns immediately without
                    // touching the file system.
                    if (_LEKYVTEHOTENSTVI != null) return _LEKYVTEHOTENSTVI;

                    // LekyVTehotenstvi.xml goes through the general _ciselnikType, unlike LEKY
                    // above, which has its own type.
                    return _LEKYVTEHOTENSTVI = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "LekyVTehotenstvi.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku LekyVTehotenstvi.xml", ex);
                }
            }
        }

        public _ciselnikType LEKYZAPORODU
        {
            get
            {
                try
                {
                    if (_LEKYZAPORODU != null) return _LEKYZAPORODU;

                    // LekyZaPorodu.xml is likewise parsed by the general type.
                    return _LEKYZAPORODU = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "LekyZaPorodu.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku LekyZaPorodu.xml", ex);
                }
            }
        }

        public _ciselnikType LOKALIZACEKOMOROVETACHYKARDIE
        {
            get
            {
                try
                {
                    if (_LOKALIZACEKOMOROVETACHYKARDIE != null) return _LOKALIZACEKOMOROVETACHYKARDIE;

                    // The field is assigned inside the return, so no separate step can leave it
                    // half set: it is either the full result or unchanged.
                    return _LOKALIZACEKOMOROVETACHYKARDIE = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "LokalizaceKomoroveTachykardie.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku LokalizaceKomoroveTachykardie.xml", ex);
                }
            }
        }

        public _ciselnikType LOKALIZACEMETASTAZ
        {
            get
            {
                try
                {
                    if (_LOKALIZACEMETASTAZ != null) return _LOKALIZACEMETASTAZ;

                    // LokalizaceMetastaz.xml is looked up under RootDir on first read only.
                    return _LOKALIZACEMETASTAZ = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "LokalizaceMetastaz.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku LokalizaceMetastaz.xml", ex);
                }
            }
        }

        public _ciselnikType LOKALIZACEPRIDATNADRAHA
        {
            get
            {
                try
                {
                    if (_LOKALIZACEPRIDATNADRAHA != null) return _LOKALIZACEPRIDATNADRAHA;

                    // With RootDir "C:\data" the path becomes
                    // "C:\data\LokalizacePridatnaDraha.xml" on Windows.
                    return _LOKALIZACEPRIDATNADRAHA = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "LokalizacePridatnaDraha.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku LokalizacePridatnaDraha.xml", ex);
                }
            }
        }

        public _ciselnikType LOKALNIPREVENCEDEKUBITU
        {
            get
            {
                try
                {
                    // Successful loads are never discarded by this getter, so a stale
                    // LOKALNIPREVENCEDEKUBITU stays until the containing object is replaced.
                    if (_LOKALNIPREVENCEDEKUBITU != null) return _LOKALNIPREVENCEDEKUBITU;

                    return _LOKALNIPREVENCEDEKUBITU = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "LokalniPrevenceDekubitu.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku LokalniPrevenceDekubitu.xml", ex);
                }
            }
        }

        public _ciselnikType MADETI
        {
            get
            {
                try
                {
                    if (_MADETI != null) return _MADETI;

                    // MaDeti.xml has mixed case; the spelling must match the file on a
                    // case-sensitive file system.
                    return _MADETI = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "MaDeti.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku MaDeti.xml", ex);
                }
            }
        }

        public _ciselnikType MECHANICKASRDECNIPODPORA
        {
            get
            {
                try
                {
                    if (_MECHANICKASRDECNIPODPORA != null) return _MECHANICKASRDECNIPODPORA;

                    // MechanickaSrdecniPodpora.xml uses the general loader and the same
                    // cache-then-load order.
                    return _MECHANICKASRDECNIPODPORA = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "MechanickaSrdecniPodpora.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku MechanickaSrdecniPodpora.xml", ex);
                }
            }
        }

        public _ciselnikType MENTSTAV
        {
            get
            {
                try
                {
                    if (_MENTSTAV != null) return _MENTSTAV;

                    // MentStav.xml is joined to RootDir exactly as written here.
                    return _MENTSTAV = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "MentStav.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku MentStav.xml", ex);
                }
            }
        }

        public _ciselnikType METODAANALYZYDNA
        {
            get
            {
                try
                {
                    if (_METODAANALYZYDNA != null) return _METODAANALYZYDNA;

                    // MetodaAnalyzyDNA.xml ends in upper-case letters before the extension; the
                    // file on disk must match on a case-sensitive file system.
                    return _METODAANALYZYDNA = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "MetodaAnalyzyDNA.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku MetodaAnalyzyDNA.xml", ex);
                }
            }
        }

        public _ciselnikType METODAINDUKCE
        {
            get
            {
                try
                {
                    if (_METODAINDUKCE != null) return _METODAINDUKCE;

                    // MetodaIndukce.xml is read only when METODAINDUKCE is first accessed.
                    return _METODAINDUKCE = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "MetodaIndukce.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku MetodaIndukce.xml", ex);
                }
            }
        }

        public _ciselnikType METODAZISKANISPERMII
        {
            get
            {
                try
                {
                    if (_METODAZISKANISPERMII != null) return _METODAZISKANISPERMII;

                    // A failed read of MetodaZiskaniSpermii.xml leaves _METODAZISKANISPERMII null,
                    // so the next read tries again.
                    return _METODAZISKANISPERMII = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "MetodaZiskaniSpermii.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku MetodaZiskaniSpermii.xml", ex);
                }
            }
        }

        public _ciselnikType METODYMERENI3
        {
            get
            {
                try
                {
                    if (_METODYMERENI3 != null) return _METODYMERENI3;

                    // The digit is part of the name: the file read is MetodyMereni3.xml, nothing
                    // else.
                    return _METODYMERENI3 = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "MetodyMereni3.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku MetodyMereni3.xml", ex);
                }
            }
        }

        public _ciselnikType MIMOTELNIOBEH
        {
            get
            {
                try
                {
                    if (_MIMOTELNIOBEH != null) return _MIMOTELNIOBEH;

                    // MimotelniObeh.xml uses the general _ciselnikType.
                    return _MIMOTELNIOBEH = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "MimotelniObeh.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku MimotelniObeh.xml", ex);
                }
            }
        }

        public _ciselnikType MISTOEXITU
        {
            get
            {
                try
                {
                    if (_MISTOEXITU != null) return _MISTOEXITU;

                    // MistoExitu.xml is read on first access and cached afterwards.
                    return _MISTOEXITU = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "MistoExitu.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku MistoExitu.xml", ex);
                }
            }
        }

        public _ciselnikType MISTONEZADOUCIUDALOSTI
        {
            get
            {
                try
                {
                    if (_MISTONEZADOUCIUDALOSTI != null) return _MISTONEZADOUCIUDALOSTI;

                    // The path is built fresh on every uncached read, so a RootDir change between
                    // failed attempts changes which file the retry opens.
                    return _MISTONEZADOUCIUDALOSTI = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "MistoNezadouciUdalosti.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku MistoNezadouciUdalosti.xml", ex);
                }
            }
        }

        public _ciselnikType MISTOOPERACE
        {
            get
            {
                try
                {
                    if (_MISTOOPERACE != null) return _MISTOOPERACE;

                    // MistoOperace.xml follows the same single-load rule.
                    return _MISTOOPERACE = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "MistoOperace.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku MistoOperace.xml", ex);
                }
            }
        }

        public _ciselnikType MISTOPADU
        {
            get
            {
                try
                {
                    if (_MISTOPADU != null) return _MISTOPADU;

                    // MistoPadu.xml is loaded with the general loader.
                    return _MISTOPADU = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "MistoPadu.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku MistoPadu.xml", ex);
                }
            }
        }

        public _ciselnikType MISTOPOUZITIKOMPONENTY
        {
            get
            {
                try
                {
                    if (_MISTOPOUZITIKOMPONENTY != null) return _MISTOPOUZITIKOMPONENTY;

                    // MistoPouzitiKomponenty.xml resolves under RootDir on first read.
                    return _MISTOPOUZITIKOMPONENTY = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "MistoPouzitiKomponenty.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku MistoPouzitiKomponenty.xml", ex);
                }
            }
        }

        public _ciselnikType MISTOPROVEDENYCHPERIFERNICHANASTOMOZ
        {
            get
            {
                try
                {
                    if (_MISTOPROVEDENYCHPERIFERNICHANASTOMOZ != null) return _MISTOPROVEDENYCHPERIFERNICHANASTOMOZ;

                    // Even this long name is a single file directly under RootDir; no directory
                    // structure is implied by it.
                    return _MISTOPROVEDENYCHPERIFERNICHANASTOMOZ = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "MistoProvedenychPerifernichAnastomoz.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku MistoProvedenychPerifernichAnastomoz.xml", ex);
                }
            }
        }

        public _ciselnikType MISTOUDALOSTI
        {
            get
            {
                try
                {
                    if (_MISTOUDALOSTI != null) return _MISTOUDALOSTI;

                    // MistoUdalosti.xml is cached in _MISTOUDALOSTI after its first successful
                    // load.
                    return _MISTOUDALOSTI = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "MistoUdalosti.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku MistoUdalosti.xml", ex);
                }
            }
        }

        public _ciselnikType MISTOVZNIKU
        {
            get
            {
                try
                {
                    if (_MISTOVZNIKU != null) return _MISTOVZNIKU;

                    // MistoVzniku.xml uses the general loader and cache pattern.
                    return _MISTOVZNIKU = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "MistoVzniku.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku MistoVzniku.xml", ex);
                }
            }
        }

        public _ciselnikType MISTOVZNIKUZJISTENIDEKUBITU
        {
            get
            {
                try
                {
                    if (_MISTOVZNIKUZJISTENIDEKUBITU != null) return _MISTOVZNIKUZJISTENIDEKUBITU;

                    // MistoVznikuZjisteniDekubitu.xml is a separate file from MistoVzniku.xml and
                    // is cached in its own field.
                    return _MISTOVZNIKUZJISTENIDEKUBITU = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "MistoVznikuZjisteniDekubitu.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku MistoVznikuZjisteniDekubitu.xml", ex);
                }
            }
        }

        /// <summary>
        /// Typed as the dedicated _ciselnikMKN10_5Type; the property name uses upper case while the
        /// file is Mkn10_5.xml.
        /// </summary>
        public _ciselnikMKN10_5Type MKN10_5
        {
            get
            {
                try
                {
                    if (_MKN10_5 != null) return _MKN10_5;

                    // The file name is spelt Mkn10_5.xml, in different case from the property, and
                    // on a case-sensitive file system the file must match this literal.
                    return _MKN10_5 = _ciselnikMKN10_5Type.DeserializeFromFile(Path.Combine(RootDir, "Mkn10_5.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku Mkn10_5.xml", ex);
                }
            }
        }

        public _ciselnikType MKNO3MORFOLOGIE
        {
            get
            {
                try
                {
                    if (_MKNO3MORFOLOGIE != null) return _MKNO3MORFOLOGIE;

                    // MKNO3Morfologie.xml uses the general _ciselnikType, while its companion
                    // MKNO3TOPOGRAFIE below has a dedicated type.
                    return _MKNO3MORFOLOGIE = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "MKNO3Morfologie.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku MKNO3Morfologie.xml", ex);
                }
            }
        }

        /// <summary>
        /// Typed as _ciselnikTopografieType, so MKNO3Topografie.xml is parsed differently from
        /// MKNO3Morfologie.xml.
        /// </summary>
        public _ciselnikTopografieType MKNO3TOPOGRAFIE
        {
            get
            {
                try
                {
                    if (_MKNO3TOPOGRAFIE != null) return _MKNO3TOPOGRAFIE;

                    // The loader is _ciselnikTopografieType.DeserializeFromFile, matching the
                    // property type.
                    return _MKNO3TOPOGRAFIE = _ciselnikTopografieType.DeserializeFromFile(Path.Combine(RootDir, "MKNO3Topografie.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku MKNO3Topografie.xml", ex);
                }
            }
        }

        public _ciselnikType MOBILNIPRVKY
        {
            get
            {
                try
                {
                    if (_MOBILNIPRVKY != null) return _MOBILNIPRVKY;

                    // MobilniPrvky.xml is read once through the general loader.
                    return _MOBILNIPRVKY = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "MobilniPrvky.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku MobilniPrvky.xml", ex);
                }
            }
        }

        public _ciselnikType NAHRADYZAZDRAVOTNIPECI
        {
            get
            {
                try
                {
                    if (_NAHRADYZAZDRAVOTNIPECI != null) return _NAHRADYZAZDRAVOTNIPECI;

                    // NahradyZaZdravotniPeci.xml is resolved under RootDir on first access.
                    return _NAHRADYZAZDRAVOTNIPECI = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "NahradyZaZdravotniPeci.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku NahradyZaZdravotniPeci.xml", ex);
                }
            }
        }

        public _ciselnikType NARODNOST
        {
            get
            {
                try
                {
                    if (_NARODNOST != null) return _NARODNOST;

                    // Narodnost.xml is cached after its first successful load.
                    return _NARODNOST = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "Narodnost.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku Narodnost.xml", ex);
                }
            }
        }

        public _ciselnikType NAVYKOVELATKY
        {
            get
            {
                try
                {
                    if (_NAVYKOVELATKY != null) return _NAVYKOVELATKY;

                    // NavykoveLatky.xml and NavykoveLatkyRodicka.xml below are separate files with
                    // separate caches.
                    return _NAVYKOVELATKY = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "NavykoveLatky.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku NavykoveLatky.xml", ex);
                }
            }
        }

        public _ciselnikType NAVYKOVELATKYRODICKA
        {
            get
            {
                try
                {
                    if (_NAVYKOVELATKYRODICKA != null) return _NAVYKOVELATKYRODICKA;

                    // Loading this list does not load or reuse NAVYKOVELATKY.
                    return _NAVYKOVELATKYRODICKA = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "NavykoveLatkyRodicka.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku NavykoveLatkyRodicka.xml", ex);
                }
            }
        }

        public _ciselnikType NEMOCNICNINAKAZA
        {
            get
            {
                try
                {
                    if (_NEMOCNICNINAKAZA != null) return _NEMOCNICNINAKAZA;

                    // NemocnicniNakaza.xml uses the general loader.
                    return _NEMOCNICNINAKAZA = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "NemocnicniNakaza.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku NemocnicniNakaza.xml", ex);
                }
            }
        }

        public _ciselnikType NEUROLOGICKEKOMPLIKACE
        {
            get
            {
                try
                {
                    if (_NEUROLOGICKEKOMPLIKACE != null) return _NEUROLOGICKEKOMPLIKACE;

                    // NeurologickeKomplikace.xml is read only on first access.
                    return _NEUROLOGICKEKOMPLIKACE = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "NeurologickeKomplikace.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku NeurologickeKomplikace.xml", ex);
                }
            }
        }

        public _ciselnikType NEUROLOGICKEONEMOCNENI
        {
            get
            {
                try
                {
                    if (_NEUROLOGICKEONEMOCNENI != null) return _NEUROLOGICKEONEMOCNENI;

                    // NeurologickeOnemocneni.xml is cached in its own field, independent of the
                    // other neurology list above.
                    return _NEUROLOGICKEONEMOCNENI = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "NeurologickeOnemocneni.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku NeurologickeOnemocneni.xml", ex);
                }
            }
        }

        public _ciselnikType NITRODELOZNIUMRTIPLODU
        {
            get
            {
                try
                {
                    if (_NITRODELOZNIUMRTIPLODU != null) return _NITRODELOZNIUMRTIPLODU;

                    // NitrodelozniUmrtiPlodu.xml uses the general _ciselnikType.
                    return _NITRODELOZNIUMRTIPLODU = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "NitrodelozniUmrtiPlodu.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku NitrodelozniUmrtiPlodu.xml", ex);
                }
            }
        }

        public _ciselnikType NUTRICNISTAVDLEBMI
        {
            get
            {
                try
                {
                    if (_NUTRICNISTAVDLEBMI != null) return _NUTRICNISTAVDLEBMI;

                    // NutricniStavDleBmi.xml mixes case in its last part, so its spelling must
                    // match exactly on a case-sensitive file system.
                    return _NUTRICNISTAVDLEBMI = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "NutricniStavDleBmi.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku NutricniStavDleBmi.xml", ex);
                }
            }
        }

        public _ciselnikType NYNEJSIGRAVIDITA
        {
            get
            {
                try
                {
                    if (_NYNEJSIGRAVIDITA != null) return _NYNEJSIGRAVIDITA;

                    // NynejsiGravidita.xml is read once and then served from the field.
                    return _NYNEJSIGRAVIDITA = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "NynejsiGravidita.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku NynejsiGravidita.xml", ex);
                }
            }
        }

        /// <summary>
        /// Typed as the dedicated _ciselnikObecType, so Obec.xml is parsed by that type's loader.
        /// </summary>
        public _ciselnikObecType OBEC
        {
            get
            {
                try
                {
                    if (_OBEC != null) return _OBEC;

                    // The loader called matches the property type, _ciselnikObecType.
                    return _OBEC = _ciselnikObecType.DeserializeFromFile(Path.Combine(RootDir, "Obec.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku Obec.xml", ex);
                }
            }
        }

        public _ciselnikType OBEHOVAZASTAVA
        {
            get
            {
                try
                {
                    if (_OBEHOVAZASTAVA != null) return _OBEHOVAZASTAVA;

                    // ObehovaZastava.xml uses the general loader.
                    return _OBEHOVAZASTAVA = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "ObehovaZastava.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku ObehovaZastava.xml", ex);
                }
            }
        }

        public _ciselnikType OBJEKT
        {
            get
            {
                try
                {
                    if (_OBJEKT != null) return _OBJEKT;

                    // Objekt.xml is cached after its first successful read.
                    return _OBJEKT = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "Objekt.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku Objekt.xml", ex);
                }
            }
        }

        public _ciselnikType OBLASTABLACE
        {
            get
            {
                try
                {
                    if (_OBLASTABLACE != null) return _OBLASTABLACE;

                    // OblastAblace.xml resolves under RootDir on first access.
                    return _OBLASTABLACE = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "OblastAblace.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku OblastAblace.xml", ex);
                }
            }
        }

        public _ciselnikType OBTIZNOSTVCASNEHOZJISTENI
        {
            get
            {
                try
                {
                    if (_OBTIZNOSTVCASNEHOZJISTENI != null) return _OBTIZNOSTVCASNEHOZJISTENI;

                    // ObtiznostVcasnehoZjisteni.xml is loaded with the general _ciselnikType.
                    return _OBTIZNOSTVCASNEHOZJISTENI = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "ObtiznostVcasnehoZjisteni.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku ObtiznostVcasnehoZjisteni.xml", ex);
                }
            }
        }

        public _ciselnikType OCHRANAMYOKARDU
        {
            get
            {
                try
                {
                    if (_OCHRANAMYOKARDU != null) return _OCHRANAMYOKARDU;

                    // OchranaMyokardu.xml and OchranaMyokarduBezKardioplegie.xml below are
                    // distinct files with distinct caches.
                    return _OCHRANAMYOKARDU = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "OchranaMyokardu.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku OchranaMyokardu.xml", ex);
                }
            }
        }

        public _ciselnikType OCHRANAMYOKARDUBEZKARDIOPLEGIE
        {
            get
            {
                try
                {
                    if (_OCHRANAMYOKARDUBEZKARDIOPLEGIE != null) return _OCHRANAMYOKARDUBEZKARDIOPLEGIE;

                    // Reading this list does not touch OCHRANAMYOKARDU's cache.
                    return _OCHRANAMYOKARDUBEZKARDIOPLEGIE = _ciselnikType.DeserializeFromFile(Path.Combine(RootDir, "OchranaMyokarduBezKardioplegie.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku OchranaMyokarduBezKardioplegie.xml", ex);
                }
            }
        }

        /// <summary>
        /// Typed as _ciselnikOdbornostVZPType, so OdbornostVZP.xml is parsed by that dedicated
        /// type.
        /// </summary>
        public _ciselnikOdbornostVZPType ODBORNOSTVZP
        {
            get
            {
                try
                {
                    if (_ODBORNOSTVZP != null) return _ODBORNOSTVZP;

                    // OdbornostVZP.xml ends in upper-case letters; the file on disk must match on
                    // a case-sensitive file system.
                    return _ODBORNOSTVZP = _ciselnikOdbornostVZPType.DeserializeFromFile(Path.Combine(RootDir, "OdbornostVZP.xml"));
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku OdbornostVZP.xml", ex);
                }
            }
        }

        /// <summary>
        /// Typed as _ciselnikOddeleniType, the last of the dedicated types here; its loader is
        /// called below.
        /// </summary>
        public _ciselnikOddeleniType ODDELENI
        {
            get
            {
                try
                {
                    if (_ODDELENI != null) return _ODDELENI;

                    // Oddeleni.xml is read through _ciselnikOddeleniType.DeserializeFromFile on
                    // first access and cached in _ODDELENI.
                    return _ODDELENI = _ciselnikOddeleniType.DeserializeFromFile(Path.Combine(RootDir, "Oddeleni.xml"));
                }
                catch (Exception ex)
                {
                    // Like every getter here, it wraps the failure and leaves the field null, so
                    // the next read retries.
                    throw new Exception("Chyba při načítání číselníku Oddeleni.xml", ex);
                }
            }
        }
    }
}
