/*
 * Exposes code lists as read-only properties. Each one loads its XML file on first access and then
 * serves the same object from a backing field. Every getter takes one path: return the field if it
 * is set; otherwise combine RootDir with the list's fixed file name, deserialize through that
 * type's own DeserializeFromFile, store the result and return it. RootDir must be valid before a
 * list is first read. Changing RootDir later does not reload lists that are already stored. Any
 * failure is rethrown as a plain Exception whose message names the file and whose InnerException
 * holds the original error.
 */
using System;
using System.IO;

namespace Dasta4
{
	/// <summary>
	/// Zpracovává číselníky asfirma, asset, druh_ku, duprp, eacting, ealergen, ealergre, edosform, ejazyk,
	///  eld, enahrady, enoinfo, epack, eproc, erizfakt, eroutadm, estav, etermpor, etevent, evztah,  ezavaz,  ezdrrole,  ezp, ku_lokal,  ku_modal,  laplc,  laplm,  lgcesn,  lgkbn,  lkkolize,  lmhcn,  lmhpuvn,  lmidvan,  lmipan,  lmphkn,  lmszmmn,  lockol,  locto,  lodo,  lohpol,  lohpvl,  loppp,  lotdv,  lotoz,  lotplip,  lotplop,  lotzdcu,  loup,  lozdfvec,  lozdg,  lozdk,  lozdn,  lozds,  lozdsec,  lozdv,  lozdve,  lozrk,  lozts,  luksab0,  lviosn,  lvivfvn,  lvphkn,  lvsvn,  lvtsvn,  lvtzdcun,  lvuin,  lvuzn,  lvvisa,  lvvist,  lzsoz,  lzszz,  lztozv,  lztzov,  tab_kf,  tab_ta,  tab_to,  typ_anam,  typ_ku,  v_ds,  v_nclp,  v_nrc,  v_nzis	/// </summary>
/// <remarks> Přistupuje se k  nim přes property ASFIRMA, ASSET . Při prvním dotazu na specifický číselník se načte z disku , deserializuje a uloží u CiselnikDs.</remarks>
	public partial class CiselnikDs 
	{

		/// <summary>
		/// ASFIRMA reads asfirma.xml from RootDir on first access and keeps the result in _ASFIRMA
		/// for all later reads.
		/// </summary>
		public _asfirmaType ASFIRMA
		{
			get
			{
				try
				{
					// A non-null field skips the disk entirely. If DeserializeFromFile returned
					// null, the field would stay null and every read would load the file again.
					if (_ASFIRMA != null) return _ASFIRMA;
					else return _ASFIRMA = _asfirmaType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "asfirma.xml"));
				}
				catch (Exception exc)
				{
					// The wrapper keeps the original error as InnerException. Callers that need to
					// tell a file error from a parse error must inspect that inner exception
					// rather than this one.
					throw new Exception("Chyba při načítání číselníku asfirma.xml", exc);
				}
			}
		}

		public _assetType ASSET
		{
			get
			{
				try
				{
					// The assignment inside the return stores the new ASSET object and hands it
					// back in one expression.
					if (_ASSET != null) return _ASSET;
					else return _ASSET = _assetType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "asset.xml"));
				}
				catch (Exception exc)
				{
					// A failed load leaves _ASSET unassigned, so a later read of ASSET tries
					// asset.xml again instead of returning a partial result.
					throw new Exception("Chyba při načítání číselníku asset.xml", exc);
				}
			}
		}

		/// <summary>
		/// Example: with RootDir set to "lists", the first read of DRUH_KU deserializes
		/// lists\druh_ku.xml on Windows.
		/// </summary>
		public _druh_kuType DRUH_KU
		{
			get
			{
				try
				{
					if (_DRUH_KU != null) return _DRUH_KU;
					else return _DRUH_KU = _druh_kuType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "druh_ku.xml"));
				}
				catch (Exception exc)
				{
					// A null RootDir makes Path.Combine throw ArgumentNullException. This catch
					// turns it into the druh_ku.xml message.
					throw new Exception("Chyba při načítání číselníku druh_ku.xml", exc);
				}
			}
		}

		/// <summary>
		/// DUPRP has only a getter, so the stored object cannot be replaced through this property.
		/// A reload needs _DUPRP set back to null.
		/// </summary>
		public _duprpType DUPRP
		{
			get
			{
				try
				{
					if (_DUPRP != null) return _DUPRP;
					else return _DUPRP = _duprpType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "duprp.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku duprp.xml", exc);
				}
			}
		}

		/// <summary>
		/// Reading EACTING never loads any other list, because each property touches only its own
		/// field and file.
		/// </summary>
		public _eactingType EACTING
		{
			get
			{
				try
				{
					if (_EACTING != null) return _EACTING;
					else return _EACTING = _eactingType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "eacting.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku eacting.xml", exc);
				}
			}
		}

		/// <summary>
		/// The file name is lowercase while the property is uppercase. On a case-sensitive file
		/// system, the file must be named exactly ealergen.xml.
		/// </summary>
		public _ealergenType EALERGEN
		{
			get
			{
				try
				{
					if (_EALERGEN != null) return _EALERGEN;
					else return _EALERGEN = _ealergenType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "ealergen.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku ealergen.xml", exc);
				}
			}
		}

		/// <summary>
		/// EALERGRE loads ealergre.xml lazily. The first read pays the disk and parse cost, and
		/// later reads cost one null check.
		/// </summary>
		public _ealergreType EALERGRE
		{
			get
			{
				try
				{
					if (_EALERGRE != null) return _EALERGRE;
					else return _EALERGRE = _ealergreType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "ealergre.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku ealergre.xml", exc);
				}
			}
		}

		/// <summary>
		/// If RootDir already ends with a separator, Path.Combine adds none: "lists\" and
		/// "edosform.xml" give lists\edosform.xml.
		/// </summary>
		public _edosformType EDOSFORM
		{
			get
			{
				try
				{
					if (_EDOSFORM != null) return _EDOSFORM;
					else return _EDOSFORM = _edosformType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "edosform.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku edosform.xml", exc);
				}
			}
		}

		/// <summary>
		/// EJAZYK returns the same object on every read after the first. Changes a caller makes to
		/// it are seen by every later reader.
		/// </summary>
		public _ejazykType EJAZYK
		{
			get
			{
				try
				{
					if (_EJAZYK != null) return _EJAZYK;
					else return _EJAZYK = _ejazykType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "ejazyk.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku ejazyk.xml", exc);
				}
			}
		}

		/// <summary>
		/// ELD loads eld.xml the same lazy way. Changing RootDir after the first read does not
		/// reload it.
		/// </summary>
		public _eldType ELD
		{
			get
			{
				try
				{
					if (_ELD != null) return _ELD;
					else return _ELD = _eldType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "eld.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku eld.xml", exc);
				}
			}
		}

		/// <summary>
		/// The try covers both building the path and deserializing, so any failure for enahrady.xml
		/// surfaces as one wrapped exception.
		/// </summary>
		public _enahradyType ENAHRADY
		{
			get
			{
				try
				{
					if (_ENAHRADY != null) return _ENAHRADY;
					else return _ENAHRADY = _enahradyType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "enahrady.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku enahrady.xml", exc);
				}
			}
		}

		/// <summary>
		/// ENOINFO loads enoinfo.xml on first read. Until then, no file access happens for this
		/// list.
		/// </summary>
		public _enoinfoType ENOINFO
		{
			get
			{
				try
				{
					if (_ENOINFO != null) return _ENOINFO;
					else return _ENOINFO = _enoinfoType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "enoinfo.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku enoinfo.xml", exc);
				}
			}
		}

		/// <summary>
		/// EPACK keeps the deserialized epack.xml in _EPACK. The field's null state is the only
		/// marker of whether loading has succeeded.
		/// </summary>
		public _epackType EPACK
		{
			get
			{
				try
				{
					if (_EPACK != null) return _EPACK;
					else return _EPACK = _epackType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "epack.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku epack.xml", exc);
				}
			}
		}

		/// <summary>
		/// EPROC reads eproc.xml from RootDir the first time it is needed and serves the stored
		/// object after that.
		/// </summary>
		public _eprocType EPROC
		{
			get
			{
				try
				{
					if (_EPROC != null) return _EPROC;
					else return _EPROC = _eprocType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "eproc.xml"));
				}
				catch (Exception exc)
				{
					// The new Exception carries a fixed message saying that loading the code list
					// eproc.xml failed.
					throw new Exception("Chyba při načítání číselníku eproc.xml", exc);
				}
			}
		}

		/// <summary>
		/// ERIZFAKT resolves erizfakt.xml against RootDir. A relative RootDir therefore depends on
		/// the process's current directory at the moment of the first read.
		/// </summary>
		public _erizfaktType ERIZFAKT
		{
			get
			{
				try
				{
					if (_ERIZFAKT != null) return _ERIZFAKT;
					else return _ERIZFAKT = _erizfaktType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "erizfakt.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku erizfakt.xml", exc);
				}
			}
		}

		/// <summary>
		/// EROUTADM loads eroutadm.xml once. If the file changes on disk afterwards, the stored
		/// object keeps the old content.
		/// </summary>
		public _eroutadmType EROUTADM
		{
			get
			{
				try
				{
					if (_EROUTADM != null) return _EROUTADM;
					else return _EROUTADM = _eroutadmType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "eroutadm.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku eroutadm.xml", exc);
				}
			}
		}

		/// <summary>
		/// Once _ESTAV is set, reading ESTAV no longer touches the file and so can no longer throw.
		/// </summary>
		public _estavType ESTAV
		{
			get
			{
				try
				{
					if (_ESTAV != null) return _ESTAV;
					else return _ESTAV = _estavType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "estav.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku estav.xml", exc);
				}
			}
		}

		/// <summary>
		/// ETERMPOR deserializes etermpor.xml through its type's own DeserializeFromFile and stores
		/// the result.
		/// </summary>
		public _etermporType ETERMPOR
		{
			get
			{
				try
				{
					if (_ETERMPOR != null) return _ETERMPOR;
					else return _ETERMPOR = _etermporType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "etermpor.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku etermpor.xml", exc);
				}
			}
		}

		/// <summary>
		/// Example: if DeserializeFromFile throws for etevent.xml, the caller receives an Exception
		/// naming etevent.xml, and the original error is its InnerException.
		/// </summary>
		public _eteventType ETEVENT
		{
			get
			{
				try
				{
					if (_ETEVENT != null) return _ETEVENT;
					else return _ETEVENT = _eteventType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "etevent.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku etevent.xml", exc);
				}
			}
		}

		/// <summary>
		/// EVZTAH lazily loads evztah.xml. The first reader triggers the load, and every later
		/// reader shares its result.
		/// </summary>
		public _evztahType EVZTAH
		{
			get
			{
				try
				{
					if (_EVZTAH != null) return _EVZTAH;
					else return _EVZTAH = _evztahType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "evztah.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku evztah.xml", exc);
				}
			}
		}

		/// <summary>
		/// EZAVAZ reads ezavaz.xml from RootDir once and returns the stored _EZAVAZ afterwards.
		/// </summary>
		public _ezavazType EZAVAZ
		{
			get
			{
				try
				{
					if (_EZAVAZ != null) return _EZAVAZ;
					else return _EZAVAZ = _ezavazType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "ezavaz.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku ezavaz.xml", exc);
				}
			}
		}

		/// <summary>
		/// EZDRROLE follows the same pattern for ezdrrole.xml. The field, type, file name and
		/// message must all refer to the same list.
		/// </summary>
		public _ezdrroleType EZDRROLE
		{
			get
			{
				try
				{
					if (_EZDRROLE != null) return _EZDRROLE;
					else return _EZDRROLE = _ezdrroleType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "ezdrrole.xml"));
				}
				catch (Exception exc)
				{
					// The message literal repeats ezdrrole.xml, so renaming the file means
					// changing both the path and this message.
					throw new Exception("Chyba při načítání číselníku ezdrrole.xml", exc);
				}
			}
		}

		/// <summary>
		/// EZP loads ezp.xml on first access. A failure leaves _EZP null, so the next read retries.
		/// </summary>
		public _ezpType EZP
		{
			get
			{
				try
				{
					if (_EZP != null) return _EZP;
					else return _EZP = _ezpType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "ezp.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku ezp.xml", exc);
				}
			}
		}

		/// <summary>
		/// KU_LOKAL combines RootDir with ku_lokal.xml and deserializes it into _KU_LOKAL the first
		/// time it is read.
		/// </summary>
		public _ku_lokalType KU_LOKAL
		{
			get
			{
				try
				{
					if (_KU_LOKAL != null) return _KU_LOKAL;
					else return _KU_LOKAL = _ku_lokalType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "ku_lokal.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku ku_lokal.xml", exc);
				}
			}
		}

		/// <summary>
		/// KU_MODAL returns the stored list after the first read. Only a null field triggers
		/// loading ku_modal.xml.
		/// </summary>
		public _ku_modalType KU_MODAL
		{
			get
			{
				try
				{
					if (_KU_MODAL != null) return _KU_MODAL;
					else return _KU_MODAL = _ku_modalType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "ku_modal.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku ku_modal.xml", exc);
				}
			}
		}

		/// <summary>
		/// LAPLC loads laplc.xml lazily. A caller that needs it early must read the property
		/// itself, since nothing here preloads it.
		/// </summary>
		public _laplcType LAPLC
		{
			get
			{
				try
				{
					if (_LAPLC != null) return _LAPLC;
					else return _LAPLC = _laplcType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "laplc.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku laplc.xml", exc);
				}
			}
		}

		/// <summary>
		/// LAPLM is loaded from laplm.xml only when read, so a list that is never used costs no
		/// disk access.
		/// </summary>
		public _laplmType LAPLM
		{
			get
			{
				try
				{
					if (_LAPLM != null) return _LAPLM;
					else return _LAPLM = _laplmType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "laplm.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku laplm.xml", exc);
				}
			}
		}

		/// <summary>
		/// LGCESN deserializes lgcesn.xml once and keeps it in _LGCESN for every later read.
		/// </summary>
		public _lgcesnType LGCESN
		{
			get
			{
				try
				{
					if (_LGCESN != null) return _LGCESN;
					else return _LGCESN = _lgcesnType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lgcesn.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lgcesn.xml", exc);
				}
			}
		}

		/// <summary>
		/// LGKBN reads lgkbn.xml from RootDir on first access. Later reads return the same object.
		/// </summary>
		public _lgkbnType LGKBN
		{
			get
			{
				try
				{
					if (_LGKBN != null) return _LGKBN;
					else return _LGKBN = _lgkbnType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lgkbn.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lgkbn.xml", exc);
				}
			}
		}

		/// <summary>
		/// LKKOLIZE loads lkkolize.xml lazily. Errors arrive wrapped, with the file name in the
		/// message.
		/// </summary>
		public _lkkolizeType LKKOLIZE
		{
			get
			{
				try
				{
					if (_LKKOLIZE != null) return _LKKOLIZE;
					else return _LKKOLIZE = _lkkolizeType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lkkolize.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lkkolize.xml", exc);
				}
			}
		}

		/// <summary>
		/// LMHCN stores lmhcn.xml in _LMHCN after its first successful load.
		/// </summary>
		public _lmhcnType LMHCN
		{
			get
			{
				try
				{
					if (_LMHCN != null) return _LMHCN;
					else return _LMHCN = _lmhcnType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lmhcn.xml"));
				}
				catch (Exception exc)
				{
					// Catching Exception here also wraps ArgumentNullException from Path.Combine,
					// not only errors from reading lmhcn.xml.
					throw new Exception("Chyba při načítání číselníku lmhcn.xml", exc);
				}
			}
		}

		/// <summary>
		/// LMHPUVN loads lmhpuvn.xml on first read and reuses the stored object afterwards.
		/// </summary>
		public _lmhpuvnType LMHPUVN
		{
			get
			{
				try
				{
					if (_LMHPUVN != null) return _LMHPUVN;
					else return _LMHPUVN = _lmhpuvnType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lmhpuvn.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lmhpuvn.xml", exc);
				}
			}
		}

		/// <summary>
		/// LMIDVAN deserializes lmidvan.xml from RootDir once. The null check on _LMIDVAN decides
		/// whether to load.
		/// </summary>
		public _lmidvanType LMIDVAN
		{
			get
			{
				try
				{
					if (_LMIDVAN != null) return _LMIDVAN;
					else return _LMIDVAN = _lmidvanType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lmidvan.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lmidvan.xml", exc);
				}
			}
		}

		/// <summary>
		/// LMIPAN returns _LMIPAN when it is set. Otherwise it loads lmipan.xml and stores the
		/// result.
		/// </summary>
		public _lmipanType LMIPAN
		{
			get
			{
				try
				{
					if (_LMIPAN != null) return _LMIPAN;
					else return _LMIPAN = _lmipanType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lmipan.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lmipan.xml", exc);
				}
			}
		}

		/// <summary>
		/// LMPHKN lazily loads lmphkn.xml. A failed load leaves the field null so a later read can
		/// retry.
		/// </summary>
		public _lmphknType LMPHKN
		{
			get
			{
				try
				{
					if (_LMPHKN != null) return _LMPHKN;
					else return _LMPHKN = _lmphknType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lmphkn.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lmphkn.xml", exc);
				}
			}
		}

		/// <summary>
		/// LMSZMMN reads lmszmmn.xml on first access and returns the stored object on later reads.
		/// </summary>
		public _lmszmmnType LMSZMMN
		{
			get
			{
				try
				{
					if (_LMSZMMN != null) return _LMSZMMN;
					else return _LMSZMMN = _lmszmmnType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lmszmmn.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lmszmmn.xml", exc);
				}
			}
		}

		/// <summary>
		/// LOCKOL loads lockol.xml once from RootDir and serves _LOCKOL afterwards.
		/// </summary>
		public _lockolType LOCKOL
		{
			get
			{
				try
				{
					if (_LOCKOL != null) return _LOCKOL;
					else return _LOCKOL = _lockolType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lockol.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lockol.xml", exc);
				}
			}
		}

		/// <summary>
		/// LOCTO deserializes locto.xml the first time it is read and keeps it in _LOCTO.
		/// </summary>
		public _loctoType LOCTO
		{
			get
			{
				try
				{
					if (_LOCTO != null) return _LOCTO;
					else return _LOCTO = _loctoType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "locto.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku locto.xml", exc);
				}
			}
		}

		/// <summary>
		/// LODO loads lodo.xml lazily into _LODO and returns that object on later reads.
		/// </summary>
		public _lodoType LODO
		{
			get
			{
				try
				{
					if (_LODO != null) return _LODO;
					else return _LODO = _lodoType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lodo.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lodo.xml", exc);
				}
			}
		}

		/// <summary>
		/// LOHPOL reads lohpol.xml from RootDir on first use. Later reads skip the file.
		/// </summary>
		public _lohpolType LOHPOL
		{
			get
			{
				try
				{
					if (_LOHPOL != null) return _LOHPOL;
					else return _LOHPOL = _lohpolType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lohpol.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lohpol.xml", exc);
				}
			}
		}

		/// <summary>
		/// LOHPVL loads lohpvl.xml on first access and stores it in _LOHPVL.
		/// </summary>
		public _lohpvlType LOHPVL
		{
			get
			{
				try
				{
					if (_LOHPVL != null) return _LOHPVL;
					else return _LOHPVL = _lohpvlType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lohpvl.xml"));
				}
				catch (Exception exc)
				{
					// The inner exception from loading lohpvl.xml keeps its own stack trace, while
					// this wrapper's trace starts at the getter.
					throw new Exception("Chyba při načítání číselníku lohpvl.xml", exc);
				}
			}
		}

		/// <summary>
		/// LOPPP deserializes loppp.xml once. Reading the property again returns the same object.
		/// </summary>
		public _lopppType LOPPP
		{
			get
			{
				try
				{
					if (_LOPPP != null) return _LOPPP;
					else return _LOPPP = _lopppType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "loppp.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku loppp.xml", exc);
				}
			}
		}

		/// <summary>
		/// LOTDV loads lotdv.xml from RootDir on first read and stores it in _LOTDV.
		/// </summary>
		public _lotdvType LOTDV
		{
			get
			{
				try
				{
					if (_LOTDV != null) return _LOTDV;
					else return _LOTDV = _lotdvType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lotdv.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lotdv.xml", exc);
				}
			}
		}

		/// <summary>
		/// LOTOZ stores lotoz.xml in _LOTOZ after the first successful load.
		/// </summary>
		public _lotozType LOTOZ
		{
			get
			{
				try
				{
					if (_LOTOZ != null) return _LOTOZ;
					else return _LOTOZ = _lotozType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lotoz.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lotoz.xml", exc);
				}
			}
		}

		/// <summary>
		/// LOTPLIP loads lotplip.xml lazily. It shares a prefix with LOTPLOP, but each has its own
		/// file and field.
		/// </summary>
		public _lotplipType LOTPLIP
		{
			get
			{
				try
				{
					if (_LOTPLIP != null) return _LOTPLIP;
					else return _LOTPLIP = _lotplipType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lotplip.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lotplip.xml", exc);
				}
			}
		}

		/// <summary>
		/// LOTPLOP reads lotplop.xml on first access, whether or not LOTPLIP was loaded.
		/// </summary>
		public _lotplopType LOTPLOP
		{
			get
			{
				try
				{
					if (_LOTPLOP != null) return _LOTPLOP;
					else return _LOTPLOP = _lotplopType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lotplop.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lotplop.xml", exc);
				}
			}
		}

		/// <summary>
		/// LOTZDCU deserializes lotzdcu.xml once and returns _LOTZDCU afterwards.
		/// </summary>
		public _lotzdcuType LOTZDCU
		{
			get
			{
				try
				{
					if (_LOTZDCU != null) return _LOTZDCU;
					else return _LOTZDCU = _lotzdcuType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lotzdcu.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lotzdcu.xml", exc);
				}
			}
		}

		/// <summary>
		/// LOUP loads loup.xml on first read and reuses the stored object.
		/// </summary>
		public _loupType LOUP
		{
			get
			{
				try
				{
					if (_LOUP != null) return _LOUP;
					else return _LOUP = _loupType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "loup.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku loup.xml", exc);
				}
			}
		}

		/// <summary>
		/// LOZDFVEC loads lozdfvec.xml from RootDir the first time it is read.
		/// </summary>
		public _lozdfvecType LOZDFVEC
		{
			get
			{
				try
				{
					if (_LOZDFVEC != null) return _LOZDFVEC;
					else return _LOZDFVEC = _lozdfvecType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lozdfvec.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lozdfvec.xml", exc);
				}
			}
		}

		/// <summary>
		/// LOZDG stores the deserialized lozdg.xml in _LOZDG for later reads.
		/// </summary>
		public _lozdgType LOZDG
		{
			get
			{
				try
				{
					if (_LOZDG != null) return _LOZDG;
					else return _LOZDG = _lozdgType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lozdg.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lozdg.xml", exc);
				}
			}
		}

		/// <summary>
		/// LOZDK loads lozdk.xml lazily and keeps the result in _LOZDK.
		/// </summary>
		public _lozdkType LOZDK
		{
			get
			{
				try
				{
					if (_LOZDK != null) return _LOZDK;
					else return _LOZDK = _lozdkType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lozdk.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lozdk.xml", exc);
				}
			}
		}

		/// <summary>
		/// LOZDN deserializes lozdn.xml on first access and returns the stored object afterwards.
		/// </summary>
		public _lozdnType LOZDN
		{
			get
			{
				try
				{
					if (_LOZDN != null) return _LOZDN;
					else return _LOZDN = _lozdnType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lozdn.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lozdn.xml", exc);
				}
			}
		}

		/// <summary>
		/// LOZDS reads lozds.xml once. LOZDSEC below uses a separate file despite the shared
		/// prefix.
		/// </summary>
		public _lozdsType LOZDS
		{
			get
			{
				try
				{
					if (_LOZDS != null) return _LOZDS;
					else return _LOZDS = _lozdsType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lozds.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lozds.xml", exc);
				}
			}
		}

		/// <summary>
		/// LOZDSEC loads lozdsec.xml into its own field, so loading LOZDS does not fill it.
		/// </summary>
		public _lozdsecType LOZDSEC
		{
			get
			{
				try
				{
					if (_LOZDSEC != null) return _LOZDSEC;
					else return _LOZDSEC = _lozdsecType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lozdsec.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lozdsec.xml", exc);
				}
			}
		}

		/// <summary>
		/// LOZDV loads lozdv.xml on first read. LOZDVE reads lozdve.xml separately.
		/// </summary>
		public _lozdvType LOZDV
		{
			get
			{
				try
				{
					if (_LOZDV != null) return _LOZDV;
					else return _LOZDV = _lozdvType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lozdv.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lozdv.xml", exc);
				}
			}
		}

		/// <summary>
		/// LOZDVE deserializes lozdve.xml once and keeps it in _LOZDVE.
		/// </summary>
		public _lozdveType LOZDVE
		{
			get
			{
				try
				{
					if (_LOZDVE != null) return _LOZDVE;
					else return _LOZDVE = _lozdveType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lozdve.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lozdve.xml", exc);
				}
			}
		}

		/// <summary>
		/// LOZRK loads lozrk.xml lazily from RootDir.
		/// </summary>
		public _lozrkType LOZRK
		{
			get
			{
				try
				{
					if (_LOZRK != null) return _LOZRK;
					else return _LOZRK = _lozrkType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lozrk.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lozrk.xml", exc);
				}
			}
		}

		/// <summary>
		/// LOZTS reads lozts.xml on first access and returns _LOZTS afterwards.
		/// </summary>
		public _loztsType LOZTS
		{
			get
			{
				try
				{
					if (_LOZTS != null) return _LOZTS;
					else return _LOZTS = _loztsType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lozts.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lozts.xml", exc);
				}
			}
		}

		/// <summary>
		/// LUKSAB0 loads luksab0.xml. The digit is part of both the property name and the file
		/// name.
		/// </summary>
		public _luksab0Type LUKSAB0
		{
			get
			{
				try
				{
					if (_LUKSAB0 != null) return _LUKSAB0;
					else return _LUKSAB0 = _luksab0Type.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "luksab0.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku luksab0.xml", exc);
				}
			}
		}

		/// <summary>
		/// LVIOSN deserializes lviosn.xml once and stores it in _LVIOSN.
		/// </summary>
		public _lviosnType LVIOSN
		{
			get
			{
				try
				{
					if (_LVIOSN != null) return _LVIOSN;
					else return _LVIOSN = _lviosnType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lviosn.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lviosn.xml", exc);
				}
			}
		}

		/// <summary>
		/// LVIVFVN loads lvivfvn.xml on first read and reuses it afterwards.
		/// </summary>
		public _lvivfvnType LVIVFVN
		{
			get
			{
				try
				{
					if (_LVIVFVN != null) return _LVIVFVN;
					else return _LVIVFVN = _lvivfvnType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lvivfvn.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lvivfvn.xml", exc);
				}
			}
		}

		/// <summary>
		/// LVPHKN loads lvphkn.xml, which is a different file from lmphkn.xml read by LMPHKN.
		/// </summary>
		public _lvphknType LVPHKN
		{
			get
			{
				try
				{
					if (_LVPHKN != null) return _LVPHKN;
					else return _LVPHKN = _lvphknType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lvphkn.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lvphkn.xml", exc);
				}
			}
		}

		/// <summary>
		/// LVSVN reads lvsvn.xml from RootDir on first use.
		/// </summary>
		public _lvsvnType LVSVN
		{
			get
			{
				try
				{
					if (_LVSVN != null) return _LVSVN;
					else return _LVSVN = _lvsvnType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lvsvn.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lvsvn.xml", exc);
				}
			}
		}

		/// <summary>
		/// LVTSVN loads lvtsvn.xml lazily and stores it in _LVTSVN.
		/// </summary>
		public _lvtsvnType LVTSVN
		{
			get
			{
				try
				{
					if (_LVTSVN != null) return _LVTSVN;
					else return _LVTSVN = _lvtsvnType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lvtsvn.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lvtsvn.xml", exc);
				}
			}
		}

		/// <summary>
		/// LVTZDCUN loads lvtzdcun.xml, which is separate from lotzdcu.xml read by LOTZDCU.
		/// </summary>
		public _lvtzdcunType LVTZDCUN
		{
			get
			{
				try
				{
					if (_LVTZDCUN != null) return _LVTZDCUN;
					else return _LVTZDCUN = _lvtzdcunType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lvtzdcun.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lvtzdcun.xml", exc);
				}
			}
		}

		/// <summary>
		/// LVUIN deserializes lvuin.xml on first access.
		/// </summary>
		public _lvuinType LVUIN
		{
			get
			{
				try
				{
					if (_LVUIN != null) return _LVUIN;
					else return _LVUIN = _lvuinType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lvuin.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lvuin.xml", exc);
				}
			}
		}

		/// <summary>
		/// LVUZN loads lvuzn.xml once and returns the stored object afterwards.
		/// </summary>
		public _lvuznType LVUZN
		{
			get
			{
				try
				{
					if (_LVUZN != null) return _LVUZN;
					else return _LVUZN = _lvuznType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lvuzn.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lvuzn.xml", exc);
				}
			}
		}

		/// <summary>
		/// LVVISA loads lvvisa.xml lazily into _LVVISA.
		/// </summary>
		public _lvvisaType LVVISA
		{
			get
			{
				try
				{
					if (_LVVISA != null) return _LVVISA;
					else return _LVVISA = _lvvisaType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lvvisa.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lvvisa.xml", exc);
				}
			}
		}

		/// <summary>
		/// LVVIST reads lvvist.xml on first use, independent of LVVISA.
		/// </summary>
		public _lvvistType LVVIST
		{
			get
			{
				try
				{
					if (_LVVIST != null) return _LVVIST;
					else return _LVVIST = _lvvistType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lvvist.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lvvist.xml", exc);
				}
			}
		}

		/// <summary>
		/// LZSOZ loads lzsoz.xml from RootDir on first read.
		/// </summary>
		public _lzsozType LZSOZ
		{
			get
			{
				try
				{
					if (_LZSOZ != null) return _LZSOZ;
					else return _LZSOZ = _lzsozType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lzsoz.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lzsoz.xml", exc);
				}
			}
		}

		/// <summary>
		/// LZSZZ deserializes lzszz.xml once and keeps it in _LZSZZ.
		/// </summary>
		public _lzszzType LZSZZ
		{
			get
			{
				try
				{
					if (_LZSZZ != null) return _LZSZZ;
					else return _LZSZZ = _lzszzType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lzszz.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lzszz.xml", exc);
				}
			}
		}

		/// <summary>
		/// LZTOZV loads lztozv.xml. LZTZOV below swaps two letters and reads lztzov.xml instead.
		/// </summary>
		public _lztozvType LZTOZV
		{
			get
			{
				try
				{
					if (_LZTOZV != null) return _LZTOZV;
					else return _LZTOZV = _lztozvType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lztozv.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lztozv.xml", exc);
				}
			}
		}

		/// <summary>
		/// LZTZOV stores lztzov.xml in _LZTZOV after its first load.
		/// </summary>
		public _lztzovType LZTZOV
		{
			get
			{
				try
				{
					if (_LZTZOV != null) return _LZTZOV;
					else return _LZTZOV = _lztzovType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "lztzov.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku lztzov.xml", exc);
				}
			}
		}

		/// <summary>
		/// TAB_KF loads tab_kf.xml. The underscore in the property name carries over to the file
		/// name.
		/// </summary>
		public _tab_kfType TAB_KF
		{
			get
			{
				try
				{
					if (_TAB_KF != null) return _TAB_KF;
					else return _TAB_KF = _tab_kfType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "tab_kf.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku tab_kf.xml", exc);
				}
			}
		}

		/// <summary>
		/// TAB_TA reads tab_ta.xml on first access and returns the stored object afterwards.
		/// </summary>
		public _tab_taType TAB_TA
		{
			get
			{
				try
				{
					if (_TAB_TA != null) return _TAB_TA;
					else return _TAB_TA = _tab_taType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "tab_ta.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku tab_ta.xml", exc);
				}
			}
		}

		/// <summary>
		/// TAB_TO loads tab_to.xml lazily into _TAB_TO.
		/// </summary>
		public _tab_toType TAB_TO
		{
			get
			{
				try
				{
					if (_TAB_TO != null) return _TAB_TO;
					else return _TAB_TO = _tab_toType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "tab_to.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku tab_to.xml", exc);
				}
			}
		}

		/// <summary>
		/// TYP_ANAM deserializes typ_anam.xml once and keeps it for later reads.
		/// </summary>
		public _typ_anamType TYP_ANAM
		{
			get
			{
				try
				{
					if (_TYP_ANAM != null) return _TYP_ANAM;
					else return _TYP_ANAM = _typ_anamType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "typ_anam.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku typ_anam.xml", exc);
				}
			}
		}

		/// <summary>
		/// TYP_KU loads typ_ku.xml, which is a separate list from druh_ku.xml and the ku_ files.
		/// </summary>
		public _typ_kuType TYP_KU
		{
			get
			{
				try
				{
					if (_TYP_KU != null) return _TYP_KU;
					else return _TYP_KU = _typ_kuType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "typ_ku.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku typ_ku.xml", exc);
				}
			}
		}

		/// <summary>
		/// V_DS reads v_ds.xml from RootDir on first use.
		/// </summary>
		public _v_dsType V_DS
		{
			get
			{
				try
				{
					if (_V_DS != null) return _V_DS;
					else return _V_DS = _v_dsType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "v_ds.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku v_ds.xml", exc);
				}
			}
		}

		/// <summary>
		/// V_NCLP loads v_nclp.xml lazily and stores it in _V_NCLP.
		/// </summary>
		public _v_nclpType V_NCLP
		{
			get
			{
				try
				{
					if (_V_NCLP != null) return _V_NCLP;
					else return _V_NCLP = _v_nclpType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "v_nclp.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku v_nclp.xml", exc);
				}
			}
		}

		/// <summary>
		/// V_NRC deserializes v_nrc.xml on first access.
		/// </summary>
		public _v_nrcType V_NRC
		{
			get
			{
				try
				{
					if (_V_NRC != null) return _V_NRC;
					else return _V_NRC = _v_nrcType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "v_nrc.xml"));
				}
				catch (Exception exc)
				{
					throw new Exception("Chyba při načítání číselníku v_nrc.xml", exc);
				}
			}
		}

		/// <summary>
		/// V_NZIS loads v_nzis.xml once and returns _V_NZIS on every later read.
		/// </summary>
		public _v_nzisType V_NZIS
		{
			get
			{
				try
				{
					if (_V_NZIS != null) return _V_NZIS;
					else return _V_NZIS = _v_nzisType.DeserializeFromFile(System.IO.Path.Combine(this.RootDir, "v_nzis.xml"));
				}
				catch (Exception exc)
				{
					// As in every getter here, a failure leaves the field null and is rethrown as
					// an Exception naming v_nzis.xml.
					throw new Exception("Chyba při načítání číselníku v_nzis.xml", exc);
				}
			}
		}

	}
}
