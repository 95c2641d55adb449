/*
 * Provides a set of code lists that are loaded lazily, each read from its own XML file under
 * RootDir and then kept in a matching backing field for later reads. Every getter follows the same
 * steps. It returns the cached instance if the field is non-null. Otherwise it builds the path
 * with Path.Combine, deserializes the file through the static DeserializeFromFile of the
 * property's type, stores the result and returns it. Any failure along the way is rethrown as a
 * plain Exception whose message names the XML file and whose InnerException holds the cause. The
 * only ordering requirement is that RootDir must point at the right directory before a list is
 * first read, because cached lists never look at RootDir again.
 */
namespace Dasta4.Uzis
{
    using System;
    using System.IO;
    using obvaRel.Util;

    #region CiselnikUzis
    public partial class CiselnikUzis
    {
        /// <summary>
        /// Code list from DuvodNeprovedeniPrenatalniDiagnostiky.xml, filled into its backing field
        /// on the first read. Every property below repeats this exact pattern with a different
        /// field and file, so a change to the loading rules has to be made in each getter
        /// separately.
        /// </summary>
        public _ciselnikType DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY
        {
            get
            {
                // Declared before the try, but it is only assigned and read inside the try block.
                // The catch does not use it.
                string fileName;

                try
                {
                    // On a cache hit the getter returns without touching RootDir or the disk, so
                    // changing RootDir later does not reload lists that were already read. Null is
                    // the only "not loaded" marker, so a load that yields null leaves the field
                    // empty, and the next read tries the file again.
                    if (_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY != null) return _DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY;
                    // Path.Combine joins the directory and the fixed file name. For example,
                    // RootDir "C:\data" on Windows gives
                    // "C:\data\DuvodNeprovedeniPrenatalniDiagnostiky.xml". A null RootDir makes
                    // Path.Combine throw ArgumentNullException, and the catch below wraps it like
                    // any other failure.
                    fileName = Path.Combine(RootDir, "DuvodNeprovedeniPrenatalniDiagnostiky.xml");
                    // The assignment expression stores the deserialized list and yields that same
                    // value, so the first caller and every later caller share one instance. If
                    // DeserializeFromFile throws, the assignment never runs and the field stays
                    // null, so a later read retries the load.
                    return _DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    // Any exception, from a missing file to malformed content, is replaced by a
                    // plain Exception, and the original is kept as InnerException. Callers that
                    // need the specific cause must look there. The file name in this message is a
                    // separate literal from the one passed to Path.Combine, so the two must be
                    // edited together.
                    throw new Exception("Chyba při načítání číselníku DuvodNeprovedeniPrenatalniDiagnostiky.xml", ex);
                }
            }
        }
        /// <summary>
        /// Reads DuvodPrijetiKHospitalizaci.xml once and caches it. Because every caller receives
        /// the same object, any change a caller makes to its contents is seen by all later reads of
        /// this property.
        /// </summary>
        public _ciselnikType DUVODPRIJETIKHOSPITALIZACI
        {
            get
            {
                string fileName;

                try
                {
                    // After a failed load this field stays empty, so every read keeps retrying the
                    // file and keeps throwing until the file can be read.
                    if (_DUVODPRIJETIKHOSPITALIZACI != null) return _DUVODPRIJETIKHOSPITALIZACI;
                    fileName = Path.Combine(RootDir, "DuvodPrijetiKHospitalizaci.xml");
                    return _DUVODPRIJETIKHOSPITALIZACI = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku DuvodPrijetiKHospitalizaci.xml", ex);
                }
            }
        }
        /// <summary>
        /// Backed by _DUVODPROIABK. Which file is opened is decided by the literal
        /// "DuvodProIabk.xml", not by the property name, so the two can differ in casing without
        /// effect.
        /// </summary>
        public _ciselnikType DUVODPROIABK
        {
            get
            {
                string fileName;

                try
                {
                    if (_DUVODPROIABK != null) return _DUVODPROIABK;
                    // Path.Combine does not make the path absolute. A relative RootDir such as
                    // "ciselniky" yields the relative path "ciselniky" joined to
                    // "DuvodProIabk.xml" with the platform separator.
                    fileName = Path.Combine(RootDir, "DuvodProIabk.xml");
                    return _DUVODPROIABK = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku DuvodProIabk.xml", ex);
                }
            }
        }
        /// <summary>
        /// Loads DuvodUkonceniLecbyUzivateleDrog.xml lazily. No I/O happens for this list until the
        /// getter is first read, so a missing file only shows up when some caller asks for it.
        /// </summary>
        public _ciselnikType DUVODUKONCENILECBYUZIVATELEDROG
        {
            get
            {
                string fileName;

                try
                {
                    if (_DUVODUKONCENILECBYUZIVATELEDROG != null) return _DUVODUKONCENILECBYUZIVATELEDROG;
                    fileName = Path.Combine(RootDir, "DuvodUkonceniLecbyUzivateleDrog.xml");
                    return _DUVODUKONCENILECBYUZIVATELEDROG = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    // The wrapping message carries only the file name, not the directory. The
                    // directory that was searched has to be recovered from RootDir or from the
                    // inner exception.
                    throw new Exception("Chyba při načítání číselníku DuvodUkonceniLecbyUzivateleDrog.xml", ex);
                }
            }
        }
        /// <summary>
        /// Lazy getter for DuvodUkonceniZpravyONovorozenci.xml. It has no setter, so the cached
        /// list can only be replaced through its backing field.
        /// </summary>
        public _ciselnikType DUVODUKONCENIZPRAVYONOVOROZENCI
        {
            get
            {
                string fileName;

                try
                {
                    // Only null counts as "not loaded". A deserialized object with no entries is
                    // still non-null, so it is treated as loaded and never read again.
                    if (_DUVODUKONCENIZPRAVYONOVOROZENCI != null) return _DUVODUKONCENIZPRAVYONOVOROZENCI;
                    fileName = Path.Combine(RootDir, "DuvodUkonceniZpravyONovorozenci.xml");
                    return _DUVODUKONCENIZPRAVYONOVOROZENCI = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku DuvodUkonceniZpravyONovorozenci.xml", ex);
                }
            }
        }
        /// <summary>
        /// Same lazy pattern for DuvodUkonceniZpravyORodicce.xml. The first successful read pays
        /// for deserialization, and every later one costs only the null check.
        /// </summary>
        public _ciselnikType DUVODUKONCENIZPRAVYORODICCE
        {
            get
            {
                string fileName;

                try
                {
                    if (_DUVODUKONCENIZPRAVYORODICCE != null) return _DUVODUKONCENIZPRAVYORODICCE;
                    fileName = Path.Combine(RootDir, "DuvodUkonceniZpravyORodicce.xml");
                    return _DUVODUKONCENIZPRAVYORODICCE = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    // Because the getter can throw, even a plain property read may raise. Code
                    // that reads several code lists in turn stops at the first unreadable file
                    // unless it catches around each property.
                    throw new Exception("Chyba při načítání číselníku DuvodUkonceniZpravyORodicce.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from DuvodUmrti.xml, returned as _ciselnikType like most properties in this
        /// class.
        /// </summary>
        public _ciselnikType DUVODUMRTI
        {
            get
            {
                string fileName;

                try
                {
                    if (_DUVODUMRTI != null) return _DUVODUMRTI;
                    // Only the file name is fixed in code. The directory is whatever RootDir holds
                    // at the moment of the first successful load.
                    fileName = Path.Combine(RootDir, "DuvodUmrti.xml");
                    return _DUVODUMRTI = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku DuvodUmrti.xml", ex);
                }
            }
        }
        /// <summary>
        /// Caches Dvojcata.xml in _DVOJCATA on the first successful read.
        /// </summary>
        public _ciselnikType DVOJCATA
        {
            get
            {
                string fileName;

                try
                {
                    if (_DVOJCATA != null) return _DVOJCATA;
                    fileName = Path.Combine(RootDir, "Dvojcata.xml");
                    // The field is written only after DeserializeFromFile has returned, so a
                    // partly read list is never exposed through it.
                    return _DVOJCATA = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku Dvojcata.xml", ex);
                }
            }
        }
        /// <summary>
        /// Loads Dychani.xml on first access.
        /// </summary>
        public _ciselnikType DYCHANI
        {
            get
            {
                string fileName;

                try
                {
                    if (_DYCHANI != null) return _DYCHANI;
                    fileName = Path.Combine(RootDir, "Dychani.xml");
                    return _DYCHANI = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    // "Dychani.xml" appears twice in this getter as independent literals. If only
                    // the path literal is changed, this message will still name the old file.
                    throw new Exception("Chyba při načítání číselníku Dychani.xml", ex);
                }
            }
        }
        /// <summary>
        /// Lazily loaded list from ElektrodaPolarita.xml, cached in _ELEKTRODAPOLARITA.
        /// </summary>
        public _ciselnikType ELEKTRODAPOLARITA
        {
            get
            {
                string fileName;

                try
                {
                    if (_ELEKTRODAPOLARITA != null) return _ELEKTRODAPOLARITA;
                    // With RootDir "C:\data" on Windows this resolves to
                    // "C:\data\ElektrodaPolarita.xml".
                    fileName = Path.Combine(RootDir, "ElektrodaPolarita.xml");
                    return _ELEKTRODAPOLARITA = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku ElektrodaPolarita.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from EtiologieCMP.xml. On a case-sensitive file system the literal must match
        /// the file's casing exactly, including the upper-case letters.
        /// </summary>
        public _ciselnikType ETIOLOGIECMP
        {
            get
            {
                string fileName;

                try
                {
                    if (_ETIOLOGIECMP != null) return _ETIOLOGIECMP;
                    fileName = Path.Combine(RootDir, "EtiologieCMP.xml");
                    return _ETIOLOGIECMP = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku EtiologieCMP.xml", ex);
                }
            }
        }
        /// <summary>
        /// Explantace.xml list. It is the first of several properties whose file names share the
        /// Explantace prefix, and each is cached separately, so reading one loads none of the
        /// others.
        /// </summary>
        public _ciselnikType EXPLANTACE
        {
            get
            {
                string fileName;

                try
                {
                    if (_EXPLANTACE != null) return _EXPLANTACE;
                    fileName = Path.Combine(RootDir, "Explantace.xml");
                    return _EXPLANTACE = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku Explantace.xml", ex);
                }
            }
        }
        /// <summary>
        /// Has its own backing field, so a failure loading ExplantaceElektrodyDuvod.xml leaves an
        /// already cached Explantace list untouched.
        /// </summary>
        public _ciselnikType EXPLANTACEELEKTRODYDUVOD
        {
            get
            {
                string fileName;

                try
                {
                    // The null check is per property. A cached sibling list does not make this one
                    // count as loaded.
                    if (_EXPLANTACEELEKTRODYDUVOD != null) return _EXPLANTACEELEKTRODYDUVOD;
                    fileName = Path.Combine(RootDir, "ExplantaceElektrodyDuvod.xml");
                    return _EXPLANTACEELEKTRODYDUVOD = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku ExplantaceElektrodyDuvod.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from ExplantacePristup.xml, loaded on first read and then reused.
        /// </summary>
        public _ciselnikType EXPLANTACEPRISTUP
        {
            get
            {
                string fileName;

                try
                {
                    if (_EXPLANTACEPRISTUP != null) return _EXPLANTACEPRISTUP;
                    fileName = Path.Combine(RootDir, "ExplantacePristup.xml");
                    return _EXPLANTACEPRISTUP = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    // The cause, for example a missing ExplantacePristup.xml, is reachable only
                    // through InnerException of the exception thrown here.
                    throw new Exception("Chyba při načítání číselníku ExplantacePristup.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from ExplantaceVysledek.xml, loaded on first read and then reused.
        /// </summary>
        public _ciselnikType EXPLANTACEVYSLEDEK
        {
            get
            {
                string fileName;

                try
                {
                    if (_EXPLANTACEVYSLEDEK != null) return _EXPLANTACEVYSLEDEK;
                    fileName = Path.Combine(RootDir, "ExplantaceVysledek.xml");
                    return _EXPLANTACEVYSLEDEK = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku ExplantaceVysledek.xml", ex);
                }
            }
        }
        /// <summary>
        /// Loads ExtrakceZpusob.xml and keeps the result in _EXTRAKCEZPUSOB.
        /// </summary>
        public _ciselnikType EXTRAKCEZPUSOB
        {
            get
            {
                string fileName;

                try
                {
                    if (_EXTRAKCEZPUSOB != null) return _EXTRAKCEZPUSOB;
                    fileName = Path.Combine(RootDir, "ExtrakceZpusob.xml");
                    // A repeated read after a failure performs the full Path.Combine and
                    // deserialize cycle again, because nothing was stored.
                    return _EXTRAKCEZPUSOB = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku ExtrakceZpusob.xml", ex);
                }
            }
        }
        /// <summary>
        /// GCSOtevreniOci.xml is read as _ciselnikBodyIntType, not _ciselnikType. The three
        /// GCS-prefixed properties are the ones in this class that use that type.
        /// </summary>
        public _ciselnikBodyIntType GCSOTEVRENIOCI
        {
            get
            {
                string fileName;

                try
                {
                    if (_GCSOTEVRENIOCI != null) return _GCSOTEVRENIOCI;
                    fileName = Path.Combine(RootDir, "GCSOtevreniOci.xml");
                    // The loader is chosen by type: _ciselnikBodyIntType.DeserializeFromFile,
                    // matching the property's return type and its backing field.
                    return _GCSOTEVRENIOCI = _ciselnikBodyIntType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku GCSOtevreniOci.xml", ex);
                }
            }
        }
        /// <summary>
        /// GCSPohybovaReakce.xml, another _ciselnikBodyIntType list with its own cache field.
        /// </summary>
        public _ciselnikBodyIntType GCSPOHYBOVAREAKCE
        {
            get
            {
                string fileName;

                try
                {
                    if (_GCSPOHYBOVAREAKCE != null) return _GCSPOHYBOVAREAKCE;
                    fileName = Path.Combine(RootDir, "GCSPohybovaReakce.xml");
                    // The property type, the backing field and the class whose DeserializeFromFile
                    // is called are kept the same here. Changing one of them means checking the
                    // other two.
                    return _GCSPOHYBOVAREAKCE = _ciselnikBodyIntType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku GCSPohybovaReakce.xml", ex);
                }
            }
        }
        /// <summary>
        /// GCSSlovniProjev.xml, the third _ciselnikBodyIntType list, loaded and cached
        /// independently of the other two GCS lists.
        /// </summary>
        public _ciselnikBodyIntType GCSSLOVNIPROJEV
        {
            get
            {
                string fileName;

                try
                {
                    if (_GCSSLOVNIPROJEV != null) return _GCSSLOVNIPROJEV;
                    fileName = Path.Combine(RootDir, "GCSSlovniProjev.xml");
                    return _GCSSLOVNIPROJEV = _ciselnikBodyIntType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    // A failure is wrapped the same way as for _ciselnikType lists, whatever the
                    // loaded type is.
                    throw new Exception("Chyba při načítání číselníku GCSSlovniProjev.xml", ex);
                }
            }
        }
        /// <summary>
        /// Grading.xml is loaded back through _ciselnikType after the three _ciselnikBodyIntType
        /// lists above.
        /// </summary>
        public _ciselnikType GRADING
        {
            get
            {
                string fileName;

                try
                {
                    if (_GRADING != null) return _GRADING;
                    fileName = Path.Combine(RootDir, "Grading.xml");
                    // The file is read only when _GRADING is still null.
                    return _GRADING = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku Grading.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from Gravidita.xml.
        /// </summary>
        public _ciselnikType GRAVIDITA
        {
            get
            {
                string fileName;

                try
                {
                    if (_GRAVIDITA != null) return _GRAVIDITA;
                    fileName = Path.Combine(RootDir, "Gravidita.xml");
                    // The first successful load fixes the instance returned for the rest of the
                    // object's life, because no path in this getter clears the field.
                    return _GRAVIDITA = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku Gravidita.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from HemodynamickaPatologie.xml, loaded lazily.
        /// </summary>
        public _ciselnikType HEMODYNAMICKAPATOLOGIE
        {
            get
            {
                string fileName;

                try
                {
                    if (_HEMODYNAMICKAPATOLOGIE != null) return _HEMODYNAMICKAPATOLOGIE;
                    fileName = Path.Combine(RootDir, "HemodynamickaPatologie.xml");
                    return _HEMODYNAMICKAPATOLOGIE = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    // A bad HemodynamickaPatologie.xml throws on every read until it is fixed,
                    // since failures are never cached.
                    throw new Exception("Chyba při načítání číselníku HemodynamickaPatologie.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from HlavniDuvodProReoperaci.xml.
        /// </summary>
        public _ciselnikType HLAVNIDUVODPROREOPERACI
        {
            get
            {
                string fileName;

                try
                {
                    if (_HLAVNIDUVODPROREOPERACI != null) return _HLAVNIDUVODPROREOPERACI;
                    fileName = Path.Combine(RootDir, "HlavniDuvodProReoperaci.xml");
                    return _HLAVNIDUVODPROREOPERACI = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku HlavniDuvodProReoperaci.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from HlavniDuvodProUrgentniOperaci.xml. Its file name shares the
        /// HlavniDuvodPro prefix with the previous property, but each property opens only its own
        /// file.
        /// </summary>
        public _ciselnikType HLAVNIDUVODPROURGENTNIOPERACI
        {
            get
            {
                string fileName;

                try
                {
                    if (_HLAVNIDUVODPROURGENTNIOPERACI != null) return _HLAVNIDUVODPROURGENTNIOPERACI;
                    fileName = Path.Combine(RootDir, "HlavniDuvodProUrgentniOperaci.xml");
                    return _HLAVNIDUVODPROURGENTNIOPERACI = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku HlavniDuvodProUrgentniOperaci.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from HodnoceniRizikaPaduConleyova.xml.
        /// </summary>
        public _ciselnikType HODNOCENIRIZIKAPADUCONLEYOVA
        {
            get
            {
                string fileName;

                try
                {
                    if (_HODNOCENIRIZIKAPADUCONLEYOVA != null) return _HODNOCENIRIZIKAPADUCONLEYOVA;
                    fileName = Path.Combine(RootDir, "HodnoceniRizikaPaduConleyova.xml");
                    return _HODNOCENIRIZIKAPADUCONLEYOVA = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku HodnoceniRizikaPaduConleyova.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from HodnoceniRizikaPaduMorse.xml. It is cached separately from the Conleyova
        /// list above, so the two files can be present or missing independently.
        /// </summary>
        public _ciselnikType HODNOCENIRIZIKAPADUMORSE
        {
            get
            {
                string fileName;

                try
                {
                    if (_HODNOCENIRIZIKAPADUMORSE != null) return _HODNOCENIRIZIKAPADUMORSE;
                    // Path combining is the same as in every other getter: RootDir followed by the
                    // fixed file name.
                    fileName = Path.Combine(RootDir, "HodnoceniRizikaPaduMorse.xml");
                    return _HODNOCENIRIZIKAPADUMORSE = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku HodnoceniRizikaPaduMorse.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from ImplantaceElektrodaPristup.xml, loaded on first read.
        /// </summary>
        public _ciselnikType IMPLANTACEELEKTRODAPRISTUP
        {
            get
            {
                string fileName;

                try
                {
                    if (_IMPLANTACEELEKTRODAPRISTUP != null) return _IMPLANTACEELEKTRODAPRISTUP;
                    fileName = Path.Combine(RootDir, "ImplantaceElektrodaPristup.xml");
                    return _IMPLANTACEELEKTRODAPRISTUP = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku ImplantaceElektrodaPristup.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from IndikaceKSC.xml. The upper-case KSC in the file literal matters on
        /// case-sensitive file systems.
        /// </summary>
        public _ciselnikType INDIKACEKSC
        {
            get
            {
                string fileName;

                try
                {
                    if (_INDIKACEKSC != null) return _INDIKACEKSC;
                    fileName = Path.Combine(RootDir, "IndikaceKSC.xml");
                    return _INDIKACEKSC = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku IndikaceKSC.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from IndikaceMuze.xml.
        /// </summary>
        public _ciselnikType INDIKACEMUZE
        {
            get
            {
                string fileName;

                try
                {
                    if (_INDIKACEMUZE != null) return _INDIKACEMUZE;
                    fileName = Path.Combine(RootDir, "IndikaceMuze.xml");
                    return _INDIKACEMUZE = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku IndikaceMuze.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from IndikacePM.xml.
        /// </summary>
        public _ciselnikType INDIKACEPM
        {
            get
            {
                string fileName;

                try
                {
                    if (_INDIKACEPM != null) return _INDIKACEPM;
                    fileName = Path.Combine(RootDir, "IndikacePM.xml");
                    return _INDIKACEPM = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku IndikacePM.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from IndikaceZeny.xml. The Indikace-prefixed properties each keep their own
        /// cache, so reading one does not read the others.
        /// </summary>
        public _ciselnikType INDIKACEZENY
        {
            get
            {
                string fileName;

                try
                {
                    if (_INDIKACEZENY != null) return _INDIKACEZENY;
                    fileName = Path.Combine(RootDir, "IndikaceZeny.xml");
                    return _INDIKACEZENY = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku IndikaceZeny.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from Indukce.xml.
        /// </summary>
        public _ciselnikType INDUKCE
        {
            get
            {
                string fileName;

                try
                {
                    if (_INDUKCE != null) return _INDUKCE;
                    fileName = Path.Combine(RootDir, "Indukce.xml");
                    // The returned reference is the one stored in _INDUKCE, so a caller that keeps
                    // it keeps the cached instance itself, not a copy made by this getter.
                    return _INDUKCE = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku Indukce.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from InjekcniAplikace.xml.
        /// </summary>
        public _ciselnikType INJEKCNIAPLIKACE
        {
            get
            {
                string fileName;

                try
                {
                    if (_INJEKCNIAPLIKACE != null) return _INJEKCNIAPLIKACE;
                    fileName = Path.Combine(RootDir, "InjekcniAplikace.xml");
                    return _INJEKCNIAPLIKACE = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku InjekcniAplikace.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from Insuficience.xml.
        /// </summary>
        public _ciselnikType INSUFICIENCE
        {
            get
            {
                string fileName;

                try
                {
                    if (_INSUFICIENCE != null) return _INSUFICIENCE;
                    fileName = Path.Combine(RootDir, "Insuficience.xml");
                    return _INSUFICIENCE = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku Insuficience.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from Insuficience5.xml, a separate file and cache from Insuficience.xml.
        /// Reading this property never falls back to the other list.
        /// </summary>
        public _ciselnikType INSUFICIENCE5
        {
            get
            {
                string fileName;

                try
                {
                    if (_INSUFICIENCE5 != null) return _INSUFICIENCE5;
                    fileName = Path.Combine(RootDir, "Insuficience5.xml");
                    return _INSUFICIENCE5 = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku Insuficience5.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from IntervalMeziOperaciAPoslednimIm.xml.
        /// </summary>
        public _ciselnikType INTERVALMEZIOPERACIAPOSLEDNIMIM
        {
            get
            {
                string fileName;

                try
                {
                    if (_INTERVALMEZIOPERACIAPOSLEDNIMIM != null) return _INTERVALMEZIOPERACIAPOSLEDNIMIM;
                    fileName = Path.Combine(RootDir, "IntervalMeziOperaciAPoslednimIm.xml");
                    return _INTERVALMEZIOPERACIAPOSLEDNIMIM = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku IntervalMeziOperaciAPoslednimIm.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from Intervence.xml.
        /// </summary>
        public _ciselnikType INTERVENCE
        {
            get
            {
                string fileName;

                try
                {
                    if (_INTERVENCE != null) return _INTERVENCE;
                    fileName = Path.Combine(RootDir, "Intervence.xml");
                    return _INTERVENCE = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku Intervence.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from IntervenovanaChlopen.xml.
        /// </summary>
        public _ciselnikType INTERVENOVANACHLOPEN
        {
            get
            {
                string fileName;

                try
                {
                    if (_INTERVENOVANACHLOPEN != null) return _INTERVENOVANACHLOPEN;
                    fileName = Path.Combine(RootDir, "IntervenovanaChlopen.xml");
                    return _INTERVENOVANACHLOPEN = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku IntervenovanaChlopen.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from IntravenozniMedikamenty.xml.
        /// </summary>
        public _ciselnikType INTRAVENOZNIMEDIKAMENTY
        {
            get
            {
                string fileName;

                try
                {
                    if (_INTRAVENOZNIMEDIKAMENTY != null) return _INTRAVENOZNIMEDIKAMENTY;
                    fileName = Path.Combine(RootDir, "IntravenozniMedikamenty.xml");
                    return _INTRAVENOZNIMEDIKAMENTY = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku IntravenozniMedikamenty.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from IntravenozniNnitraty.xml. The literal is used exactly as written, so the
        /// file on disk must carry this same name.
        /// </summary>
        public _ciselnikType INTRAVENOZNINNITRATY
        {
            get
            {
                string fileName;

                try
                {
                    if (_INTRAVENOZNINNITRATY != null) return _INTRAVENOZNINNITRATY;
                    // Only this literal decides which file is opened, not the property name.
                    fileName = Path.Combine(RootDir, "IntravenozniNnitraty.xml");
                    return _INTRAVENOZNINNITRATY = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku IntravenozniNnitraty.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from InvazivniPrenatalniDiagnostika.xml.
        /// </summary>
        public _ciselnikType INVAZIVNIPRENATALNIDIAGNOSTIKA
        {
            get
            {
                string fileName;

                try
                {
                    if (_INVAZIVNIPRENATALNIDIAGNOSTIKA != null) return _INVAZIVNIPRENATALNIDIAGNOSTIKA;
                    fileName = Path.Combine(RootDir, "InvazivniPrenatalniDiagnostika.xml");
                    return _INVAZIVNIPRENATALNIDIAGNOSTIKA = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku InvazivniPrenatalniDiagnostika.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from IschemieMyokardu.xml.
        /// </summary>
        public _ciselnikType ISCHEMIEMYOKARDU
        {
            get
            {
                string fileName;

                try
                {
                    if (_ISCHEMIEMYOKARDU != null) return _ISCHEMIEMYOKARDU;
                    fileName = Path.Combine(RootDir, "IschemieMyokardu.xml");
                    return _ISCHEMIEMYOKARDU = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku IschemieMyokardu.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from KardiochirurgickeIntervence.xml.
        /// </summary>
        public _ciselnikType KARDIOCHIRURGICKEINTERVENCE
        {
            get
            {
                string fileName;

                try
                {
                    if (_KARDIOCHIRURGICKEINTERVENCE != null) return _KARDIOCHIRURGICKEINTERVENCE;
                    fileName = Path.Combine(RootDir, "KardiochirurgickeIntervence.xml");
                    return _KARDIOCHIRURGICKEINTERVENCE = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku KardiochirurgickeIntervence.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from KardioplegieFormaPodani.xml.
        /// </summary>
        public _ciselnikType KARDIOPLEGIEFORMAPODANI
        {
            get
            {
                string fileName;

                try
                {
                    if (_KARDIOPLEGIEFORMAPODANI != null) return _KARDIOPLEGIEFORMAPODANI;
                    fileName = Path.Combine(RootDir, "KardioplegieFormaPodani.xml");
                    return _KARDIOPLEGIEFORMAPODANI = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku KardioplegieFormaPodani.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from KardioplegieRoztok.xml. It is cached apart from KardioplegieFormaPodani,
        /// so each file is read at most once per successful load.
        /// </summary>
        public _ciselnikType KARDIOPLEGIEROZTOK
        {
            get
            {
                string fileName;

                try
                {
                    if (_KARDIOPLEGIEROZTOK != null) return _KARDIOPLEGIEROZTOK;
                    fileName = Path.Combine(RootDir, "KardioplegieRoztok.xml");
                    return _KARDIOPLEGIEROZTOK = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku KardioplegieRoztok.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from KategorieDiagnozyNeOperovani.xml. It is one of the two properties in this
        /// class that return _ciselnikBodyDecimalType, loaded through that type's own
        /// DeserializeFromFile.
        /// </summary>
        public _ciselnikBodyDecimalType KATEGORIEDIAGNOZYNEOPEROVANI
        {
            get
            {
                string fileName;

                try
                {
                    if (_KATEGORIEDIAGNOZYNEOPEROVANI != null) return _KATEGORIEDIAGNOZYNEOPEROVANI;
                    fileName = Path.Combine(RootDir, "KategorieDiagnozyNeOperovani.xml");
                    // The decimal-typed loader is used here, matching the property and field type.
                    // Using the _ciselnikType loader would produce a different type than this
                    // property returns.
                    return _KATEGORIEDIAGNOZYNEOPEROVANI = _ciselnikBodyDecimalType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku KategorieDiagnozyNeOperovani.xml", ex);
                }
            }
        }
        /// <summary>
        /// KategorieDiagnozyOperovani.xml, the other _ciselnikBodyDecimalType list. Its file and
        /// cache are separate, so either list can load while the other fails.
        /// </summary>
        public _ciselnikBodyDecimalType KATEGORIEDIAGNOZYOPEROVANI
        {
            get
            {
                string fileName;

                try
                {
                    if (_KATEGORIEDIAGNOZYOPEROVANI != null) return _KATEGORIEDIAGNOZYOPEROVANI;
                    fileName = Path.Combine(RootDir, "KategorieDiagnozyOperovani.xml");
                    return _KATEGORIEDIAGNOZYOPEROVANI = _ciselnikBodyDecimalType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku KategorieDiagnozyOperovani.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from KategorieEF.xml, back on _ciselnikType.
        /// </summary>
        public _ciselnikType KATEGORIEEF
        {
            get
            {
                string fileName;

                try
                {
                    if (_KATEGORIEEF != null) return _KATEGORIEEF;
                    fileName = Path.Combine(RootDir, "KategorieEF.xml");
                    return _KATEGORIEEF = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku KategorieEF.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from KategorieZP.xml.
        /// </summary>
        public _ciselnikType KATEGORIEZP
        {
            get
            {
                string fileName;

                try
                {
                    if (_KATEGORIEZP != null) return _KATEGORIEZP;
                    fileName = Path.Combine(RootDir, "KategorieZP.xml");
                    return _KATEGORIEZP = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku KategorieZP.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from KdeNastaloUmrti.xml.
        /// </summary>
        public _ciselnikType KDENASTALOUMRTI
        {
            get
            {
                string fileName;

                try
                {
                    if (_KDENASTALOUMRTI != null) return _KDENASTALOUMRTI;
                    fileName = Path.Combine(RootDir, "KdeNastaloUmrti.xml");
                    return _KDENASTALOUMRTI = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku KdeNastaloUmrti.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from KlasifikaceTehotenstviCetnost.xml. The three KlasifikaceTehotenstvi lists
        /// are independent files, each with its own cache field.
        /// </summary>
        public _ciselnikType KLASIFIKACETEHOTENSTVICETNOST
        {
            get
            {
                string fileName;

                try
                {
                    if (_KLASIFIKACETEHOTENSTVICETNOST != null) return _KLASIFIKACETEHOTENSTVICETNOST;
                    fileName = Path.Combine(RootDir, "KlasifikaceTehotenstviCetnost.xml");
                    return _KLASIFIKACETEHOTENSTVICETNOST = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku KlasifikaceTehotenstviCetnost.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from KlasifikaceTehotenstviLokalizace.xml.
        /// </summary>
        public _ciselnikType KLASIFIKACETEHOTENSTVILOKALIZACE
        {
            get
            {
                string fileName;

                try
                {
                    if (_KLASIFIKACETEHOTENSTVILOKALIZACE != null) return _KLASIFIKACETEHOTENSTVILOKALIZACE;
                    fileName = Path.Combine(RootDir, "KlasifikaceTehotenstviLokalizace.xml");
                    return _KLASIFIKACETEHOTENSTVILOKALIZACE = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku KlasifikaceTehotenstviLokalizace.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from KlasifikaceTehotenstviProsperita.xml.
        /// </summary>
        public _ciselnikType KLASIFIKACETEHOTENSTVIPROSPERITA
        {
            get
            {
                string fileName;

                try
                {
                    if (_KLASIFIKACETEHOTENSTVIPROSPERITA != null) return _KLASIFIKACETEHOTENSTVIPROSPERITA;
                    fileName = Path.Combine(RootDir, "KlasifikaceTehotenstviProsperita.xml");
                    return _KLASIFIKACETEHOTENSTVIPROSPERITA = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku KlasifikaceTehotenstviProsperita.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from KlasifikaceZamestnaniJednomistna.xml.
        /// </summary>
        public _ciselnikType KLASIFIKACEZAMESTNANIJEDNOMISTNA
        {
            get
            {
                string fileName;

                try
                {
                    if (_KLASIFIKACEZAMESTNANIJEDNOMISTNA != null) return _KLASIFIKACEZAMESTNANIJEDNOMISTNA;
                    fileName = Path.Combine(RootDir, "KlasifikaceZamestnaniJednomistna.xml");
                    return _KLASIFIKACEZAMESTNANIJEDNOMISTNA = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku KlasifikaceZamestnaniJednomistna.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from KlinickeStadiumOnemocneni.xml.
        /// </summary>
        public _ciselnikType KLINICKESTADIUMONEMOCNENI
        {
            get
            {
                string fileName;

                try
                {
                    if (_KLINICKESTADIUMONEMOCNENI != null) return _KLINICKESTADIUMONEMOCNENI;
                    fileName = Path.Combine(RootDir, "KlinickeStadiumOnemocneni.xml");
                    return _KLINICKESTADIUMONEMOCNENI = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku KlinickeStadiumOnemocneni.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from Kloub.xml.
        /// </summary>
        public _ciselnikType KLOUB
        {
            get
            {
                string fileName;

                try
                {
                    if (_KLOUB != null) return _KLOUB;
                    fileName = Path.Combine(RootDir, "Kloub.xml");
                    return _KLOUB = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku Kloub.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from KodImplantatu.xml. The Tavi, Tmvr and Ttvi variants below are read from
        /// their own files and never from this one.
        /// </summary>
        public _ciselnikType KODIMPLANTATU
        {
            get
            {
                string fileName;

                try
                {
                    if (_KODIMPLANTATU != null) return _KODIMPLANTATU;
                    fileName = Path.Combine(RootDir, "KodImplantatu.xml");
                    return _KODIMPLANTATU = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku KodImplantatu.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from KodImplantatuTavi.xml, cached independently of KodImplantatu.
        /// </summary>
        public _ciselnikType KODIMPLANTATUTAVI
        {
            get
            {
                string fileName;

                try
                {
                    if (_KODIMPLANTATUTAVI != null) return _KODIMPLANTATUTAVI;
                    fileName = Path.Combine(RootDir, "KodImplantatuTavi.xml");
                    return _KODIMPLANTATUTAVI = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku KodImplantatuTavi.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from KodImplantatuTmvr.xml, cached independently of KodImplantatu.
        /// </summary>
        public _ciselnikType KODIMPLANTATUTMVR
        {
            get
            {
                string fileName;

                try
                {
                    if (_KODIMPLANTATUTMVR != null) return _KODIMPLANTATUTMVR;
                    fileName = Path.Combine(RootDir, "KodImplantatuTmvr.xml");
                    return _KODIMPLANTATUTMVR = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku KodImplantatuTmvr.xml", ex);
                }
            }
        }
        /// <summary>
        /// Code list from KodImplantatuTtvi.xml. Like every getter here it either returns a list
        /// stored earlier, stores and returns a freshly read one, or throws the wrapped exception.
        /// </summary>
        public _ciselnikType KODIMPLANTATUTTVI
        {
            get
            {
                string fileName;

                try
                {
                    if (_KODIMPLANTATUTTVI != null) return _KODIMPLANTATUTTVI;
                    fileName = Path.Combine(RootDir, "KodImplantatuTtvi.xml");
                    return _KODIMPLANTATUTTVI = _ciselnikType.DeserializeFromFile(fileName);
                }
                catch (Exception ex)
                {
                    // The message names KodImplantatuTtvi.xml so the failing list can be
                    // identified without reading the stack trace.
                    throw new Exception("Chyba při načítání číselníku KodImplantatuTtvi.xml", ex);
                }
            }
        }
    }
    #endregion
}
