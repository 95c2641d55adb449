/*
 * Exposes a set of code lists stored as XML files under one directory, loading each list on first
 * access and caching it in a backing field. Each list property combines RootDir with a fixed file
 * name, passes the path to the static DeserializeFromFile of its type and stores the result. Any
 * failure is wrapped in an Exception whose message names the file. RootDir therefore has to be set
 * before any list property is first read. ValidateKeys runs the static key checks of the list
 * types in a fixed sequence, and ToString reads the backing fields directly and joins the text of
 * the lists already loaded.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using System.IO;

using obvaRel.Util;

namespace Dasta4
{
    public partial class CiselnikDs
    {
        /// <summary>
        /// Directory that each list property joins with its file name. It is read only on a list's
        /// first successful load, so changing it later affects only lists not loaded yet. A null
        /// value makes Path.Combine throw, and the getter wraps that exception.
        /// </summary>
        public string RootDir { get; set; }

        #region Ciselniky
        /// <summary>
        /// Loads z_abalko.xml lazily. The first read deserializes the file and stores the result in
        /// _Z_ABALKO; later reads return the stored object without touching the file again.
        /// </summary>
        public _z_abalkoType Z_ABALKO
        {
            get
            {
                try
                {
                    // The assignment inside the conditional runs only when deserialization returns
                    // normally. A failed load therefore leaves _Z_ABALKO null, and the next read
                    // tries the file again. Example: RootDir "lists" gives "lists", the platform
                    // separator, then "z_abalko.xml".
                    return _Z_ABALKO == null
                        ? _Z_ABALKO = _z_abalkoType.DeserializeFromFile(Path.Combine(RootDir, "z_abalko.xml"))
                        : _Z_ABALKO;
                }
                catch (Exception ex)
                {
                    // Every failure, including a missing file or a null RootDir, is rethrown as a
                    // plain Exception with the original kept as InnerException. Callers see the
                    // file name in the message and must look at the inner exception for the actual
                    // cause.
                    throw new Exception("Chyba při načítání číselníku z_abalko.xml", ex);
                }
            }
        }

        /// <summary>
        /// Same lazy pattern for z_abdrg.xml, cached in _Z_ABDRG.
        /// </summary>
        public _z_abdrgType Z_ABDRG
        {
            get
            {
                try
                {
                    return _Z_ABDRG == null
                        ? _Z_ABDRG = _z_abdrgType.DeserializeFromFile(Path.Combine(RootDir, "z_abdrg.xml"))
                        : _Z_ABDRG;
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku z_abdrg.xml", ex);
                }
            }
        }

        /// <summary>
        /// Z_ABDRGT has its own file, z_abdrgt.xml, and its own field _Z_ABDRGT. It therefore loads
        /// and fails independently of Z_ABDRG despite the similar name.
        /// </summary>
        public _z_abdrgtType Z_ABDRGT
        {
            get
            {
                try
                {
                    return _Z_ABDRGT == null
                        ? _Z_ABDRGT = _z_abdrgtType.DeserializeFromFile(Path.Combine(RootDir, "z_abdrgt.xml"))
                        : _Z_ABDRGT;
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku z_abdrgt.xml", ex);
                }
            }
        }

        /// <summary>
        /// Lazily loads z_abkur.xml into _Z_ABKUR. Until this getter succeeds, the field stays null
        /// and ToString leaves the list out.
        /// </summary>
        public _z_abkurType Z_ABKUR
        {
            get
            {
                try
                {
                    return _Z_ABKUR == null
                        ? _Z_ABKUR = _z_abkurType.DeserializeFromFile(Path.Combine(RootDir, "z_abkur.xml"))
                        : _Z_ABKUR;
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku z_abkur.xml", ex);
                }
            }
        }

        /// <summary>
        /// Lazily loads z_barier.xml into _Z_BARIER. A failed read is retried on the next access
        /// rather than cached.
        /// </summary>
        public _z_barierType Z_BARIER
        {
            get
            {
                try
                {
                    return _Z_BARIER == null
                        ? _Z_BARIER = _z_barierType.DeserializeFromFile(Path.Combine(RootDir, "z_barier.xml"))
                        : _Z_BARIER;
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku z_barier.xml", ex);
                }
            }
        }

        /// <summary>
        /// Lazily loads z_dvp.xml into _Z_DVP. The file name is fixed in lower case, so on a
        /// case-sensitive file system the file under RootDir must match that spelling exactly.
        /// </summary>
        public _z_dvpType Z_DVP
        {
            get
            {
                try
                {
                    return _Z_DVP == null
                        ? _Z_DVP = _z_dvpType.DeserializeFromFile(Path.Combine(RootDir, "z_dvp.xml"))
                        : _Z_DVP;
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku z_dvp.xml", ex);
                }
            }
        }

        /// <summary>
        /// Lazily loads z_expozv.xml into _Z_EXPOZV using the same null check, deserialize and
        /// store sequence.
        /// </summary>
        public _z_expozvType Z_EXPOZV
        {
            get
            {
                try
                {
                    return _Z_EXPOZV == null
                        ? _Z_EXPOZV = _z_expozvType.DeserializeFromFile(Path.Combine(RootDir, "z_expozv.xml"))
                        : _Z_EXPOZV;
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku z_expozv.xml", ex);
                }
            }
        }

        /// <summary>
        /// Lazily loads z_jistot.xml into _Z_JISTOT. The cached object is returned by reference, so
        /// changes a caller makes to it are seen by every later reader of this property.
        /// </summary>
        public _z_jistotType Z_JISTOT
        {
            get
            {
                try
                {
                    return _Z_JISTOT == null
                        ? _Z_JISTOT = _z_jistotType.DeserializeFromFile(Path.Combine(RootDir, "z_jistot.xml"))
                        : _Z_JISTOT;
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku z_jistot.xml", ex);
                }
            }
        }

        /// <summary>
        /// Lazily loads z_mknorp.xml into _Z_MKNORP, with the same wrapping of any load error.
        /// </summary>
        public _z_mknorpType Z_MKNORP
        {
            get
            {
                try
                {
                    return _Z_MKNORP == null
                        ? _Z_MKNORP = _z_mknorpType.DeserializeFromFile(Path.Combine(RootDir, "z_mknorp.xml"))
                        : _Z_MKNORP;
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku z_mknorp.xml", ex);
                }
            }
        }

        /// <summary>
        /// Lazily loads z_obdobi.xml into _Z_OBDOBI.
        /// </summary>
        public _z_obdobiType Z_OBDOBI
        {
            get
            {
                try
                {
                    return _Z_OBDOBI == null
                        ? _Z_OBDOBI = _z_obdobiType.DeserializeFromFile(Path.Combine(RootDir, "z_obdobi.xml"))
                        : _Z_OBDOBI;
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku z_obdobi.xml", ex);
                }
            }
        }

        /// <summary>
        /// Lazily loads z_prizp.xml into _Z_PRIZP.
        /// </summary>
        public _z_prizpType Z_PRIZP
        {
            get
            {
                try
                {
                    return _Z_PRIZP == null
                        ? _Z_PRIZP = _z_prizpType.DeserializeFromFile(Path.Combine(RootDir, "z_prizp.xml"))
                        : _Z_PRIZP;
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku z_prizp.xml", ex);
                }
            }
        }


        /// <summary>
        /// Lazily loads z_varzav.xml into _Z_VARZAV.
        /// </summary>
        public _z_varzavType Z_VARZAV
        {
            get
            {
                try
                {
                    return _Z_VARZAV == null
                        ? _Z_VARZAV = _z_varzavType.DeserializeFromFile(Path.Combine(RootDir, "z_varzav.xml"))
                        : _Z_VARZAV;
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku z_varzav.xml", ex);
                }
            }
        }

        /// <summary>
        /// Lazily loads z_zpbydl.xml into _Z_ZPBYDL, the last of the z_ lists exposed here.
        /// </summary>
        public _z_zpbydlType Z_ZPBYDL
        {
            get
            {
                try
                {
                    return _Z_ZPBYDL == null
                        ? _Z_ZPBYDL = _z_zpbydlType.DeserializeFromFile(Path.Combine(RootDir, "z_zpbydl.xml"))
                        : _Z_ZPBYDL;
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku z_zpbydl.xml", ex);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern, but the property name starts with one underscore, its field
        /// __DSVER with two, and the file is _dsver.xml. This list is also the last entry in
        /// ToString.
        /// </summary>
        public __dsverType _DSVER
        {
            get
            {
                try
                {
                    return __DSVER == null
                        ? __DSVER = __dsverType.DeserializeFromFile(Path.Combine(RootDir, "_dsver.xml"))
                        : __DSVER;
                }
                catch (Exception ex)
                {
                    throw new Exception("Chyba při načítání číselníku _dsver.xml", ex);
                }
            }
        }

        #endregion
        /// <summary>
        /// XmlIgnore keeps this reference out of XmlSerializer output, and NotMapped excludes it
        /// from schema mapping that honours data annotations. The parent link is therefore neither
        /// written into serialized lists nor mapped as a column.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        /// <summary>
        /// Untyped back-reference that is set and read only through __Parent; nothing else in this
        /// class uses it.
        /// </summary>
        private object _parent;

        /// <summary>
        /// Calls the static ValidateKeys of each list type one after another and touches no
        /// instance member, so it does not depend on RootDir or on which lists are loaded. An
        /// exception from any call ends the sequence, and the later types are left unchecked. The
        /// sequence does not mirror ToString one for one: fields such as _ASSET, _ELD and _ENOINFO
        /// appear there without a matching call here.
        /// </summary>
        public void ValidateKeys()
        {
            _asfirmaType.ValidateKeys();
            _druh_kuType.ValidateKeys();
            _duprpType.ValidateKeys();
            _eactingType.ValidateKeys();
            _ealergenType.ValidateKeys();
            _ealergreType.ValidateKeys();
            _edosformType.ValidateKeys();
            _ejazykType.ValidateKeys();
            _enahradyType.ValidateKeys();
            _epackType.ValidateKeys();
            _eprocType.ValidateKeys();
            _erizfaktType.ValidateKeys();
            _eroutadmType.ValidateKeys();
            _estavType.ValidateKeys();
            _etermporType.ValidateKeys();
            _evztahType.ValidateKeys();
            _ezavazType.ValidateKeys();
            _ezdrroleType.ValidateKeys();
            _laplcType.ValidateKeys();
            _laplmType.ValidateKeys();
            _lkkolizeType.ValidateKeys();
            _lmhcnType.ValidateKeys();
            _lmhpuvnType.ValidateKeys();
            _lmidvanType.ValidateKeys();
            _lmipanType.ValidateKeys();
            _lmphknType.ValidateKeys();
            _lmszmmnType.ValidateKeys();
            _loctoType.ValidateKeys();
            _lodoType.ValidateKeys();
            _lopppType.ValidateKeys();
            _lotdvType.ValidateKeys();
            _lotozType.ValidateKeys();
            _loupType.ValidateKeys();
            _lozdfvecType.ValidateKeys();
            _lozdgType.ValidateKeys();
            _lozdkType.ValidateKeys();
            _lozdnType.ValidateKeys();
            _lozdsType.ValidateKeys();
            _lozdsecType.ValidateKeys();
            _lozdvType.ValidateKeys();
            _lozdveType.ValidateKeys();
            _lozrkType.ValidateKeys();
            _loztsType.ValidateKeys();
            _luksab0Type.ValidateKeys();
            _lvivfvnType.ValidateKeys();
            _lvphknType.ValidateKeys();
            _lvsvnType.ValidateKeys();
            _lvtsvnType.ValidateKeys();
            _lvuinType.ValidateKeys();
            _lvuznType.ValidateKeys();
            _lvvistType.ValidateKeys();
            _tab_kfType.ValidateKeys();
            _tab_taType.ValidateKeys();
            _tab_toType.ValidateKeys();
            _typ_kuType.ValidateKeys();
            _v_dsType.ValidateKeys();
            _v_nclpType.ValidateKeys();
            // The types behind the lazily loaded properties above are checked last, in the same
            // order as those properties.
            _z_abalkoType.ValidateKeys();
            _z_abdrgType.ValidateKeys();
            _z_abdrgtType.ValidateKeys();
            _z_abkurType.ValidateKeys();
            _z_barierType.ValidateKeys();
            _z_dvpType.ValidateKeys();
            _z_expozvType.ValidateKeys();
            _z_jistotType.ValidateKeys();
            _z_mknorpType.ValidateKeys();
            _z_obdobiType.ValidateKeys();
            _z_prizpType.ValidateKeys();
            _z_varzavType.ValidateKeys();
            _z_zpbydlType.ValidateKeys();
        }

        /// <summary>
        /// Builds a summary from the backing fields rather than the properties, so calling it never
        /// triggers a file load and never throws a load error. Lists not yet loaded hold null here.
        /// </summary>
        public override string ToString()
        {
            // string.Concat with a single object returns an empty string for null and the object's
            // ToString result otherwise. Each slot is therefore either empty or the text of a
            // loaded list, in a fixed order ending with __DSVER.
            string[] arr =
                {
                    string.Concat(_ASFIRMA),
                    string.Concat(_ASSET),
                    string.Concat(_DRUH_KU),
                    string.Concat(_DUPRP),
                    string.Concat(_EACTING),
                    string.Concat(_EALERGEN),
                    string.Concat(_EALERGRE),
                    string.Concat(_EDOSFORM),
                    string.Concat(_EJAZYK),
                    string.Concat(_ELD),
                    string.Concat(_ENAHRADY),
                    string.Concat(_ENOINFO),
                    string.Concat(_EPACK),
                    string.Concat(_EPROC),
                    string.Concat(_ERIZFAKT),
                    string.Concat(_EROUTADM),
                    string.Concat(_ESTAV),
                    string.Concat(_ETERMPOR),
                    string.Concat(_ETEVENT),
                    string.Concat(_EVZTAH),
                    string.Concat(_EZAVAZ),
                    string.Concat(_EZDRROLE),
                    string.Concat(_EZP),
                    string.Concat(_KU_LOKAL),
                    string.Concat(_KU_MODAL),
                    string.Concat(_LAPLC),
                    string.Concat(_LAPLM),
                    string.Concat(_LGCESN),
                    string.Concat(_LGKBN),
                    string.Concat(_LKKOLIZE),
                    string.Concat(_LMHCN),
                    string.Concat(_LMHPUVN),
                    string.Concat(_LMIDVAN),
                    string.Concat(_LMIPAN),
                    string.Concat(_LMPHKN),
                    string.Concat(_LMSZMMN),
                    string.Concat(_LOCKOL),
                    string.Concat(_LOCTO),
                    string.Concat(_LODO),
                    string.Concat(_LOHPOL),
                    string.Concat(_LOHPVL),
                    string.Concat(_LOPPP),
                    string.Concat(_LOTDV),
                    string.Concat(_LOTOZ),
                    string.Concat(_LOTPLIP),
                    string.Concat(_LOTPLOP),
                    string.Concat(_LOTZDCU),
                    string.Concat(_LOUP),
                    string.Concat(_LOZDFVEC),
                    string.Concat(_LOZDG),
                    string.Concat(_LOZDK),
                    string.Concat(_LOZDN),
                    string.Concat(_LOZDS),
                    string.Concat(_LOZDSEC),
                    string.Concat(_LOZDV),
                    string.Concat(_LOZDVE),
                    string.Concat(_LOZRK),
                    string.Concat(_LOZTS),
                    string.Concat(_LUKSAB0),
                    string.Concat(_LVIOSN),
                    string.Concat(_LVIVFVN),
                    string.Concat(_LVPHKN),
                    string.Concat(_LVSVN),
                    string.Concat(_LVTSVN),
                    string.Concat(_LVTZDCUN),
                    string.Concat(_LVUIN),
                    string.Concat(_LVUZN),
                    string.Concat(_LVVISA),
                    string.Concat(_LVVIST),
                    string.Concat(_LZSOZ),
                    string.Concat(_LZSZZ),
                    string.Concat(_LZTOZV),
                    string.Concat(_LZTZOV),
                    string.Concat(_TAB_KF),
                    string.Concat(_TAB_TA),
                    string.Concat(_TAB_TO),
                    string.Concat(_TYP_ANAM),
                    string.Concat(_TYP_KU),
                    string.Concat(_V_DS),
                    string.Concat(_V_NCLP),
                    string.Concat(_V_NRC),
                    string.Concat(_V_NZIS),
                    string.Concat(_Z_ABALKO),
                    string.Concat(_Z_ABDRG),
                    string.Concat(_Z_ABDRGT),
                    string.Concat(_Z_ABKUR),
                    string.Concat(_Z_BARIER),
                    string.Concat(_Z_DVP),
                    string.Concat(_Z_EXPOZV),
                    string.Concat(_Z_JISTOT),
                    string.Concat(_Z_MKNORP),
                    string.Concat(_Z_OBDOBI),
                    string.Concat(_Z_PRIZP),
                    string.Concat(_Z_VARZAV),
                    string.Concat(_Z_ZPBYDL),
                    string.Concat(__DSVER),
                };
            // Empty entries are dropped before joining. This removes unloaded lists and also any
            // loaded list whose own ToString yields an empty string. Example: if only _Z_DVP is
            // loaded with text "A" and __DSVER with "B", the result is "A, B".
            return LinqUtil.Join(arr.Where(o => o != ""), ", ");
        }
    }
}
