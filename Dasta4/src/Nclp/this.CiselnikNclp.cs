/*
 * Gives typed, lazily loaded access to a fixed set of code-list tables, each stored as its own XML
 * file under one root directory. Each table has a public backing field and a property. On first
 * read the property deserializes the file named after the table from RootDir, caches the result in
 * the field, and wraps any failure in an exception that names the file. Ciselniky gathers 47 of
 * these tables into descriptor records with row counts, key column names and duplicate-key
 * results, and reading it loads every file. Two extra views split the rows of nclppol by their
 * vznik code, and ToString lists only tables already loaded. RootDir must be set before the first
 * table is read.
 */
namespace Dasta4.Nclp
{
	using System;
	using System.IO;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.Collections.Generic;
	using obvaRel.Util;
	using System.Linq;
	using obvaRel.Xsd;
	
	/// <summary>
	/// Container for one directory of code-list tables. The DataContract attribute fixes the
	/// contract name and an empty namespace. All state lives in the public cache fields, RootDir
	/// and the parent reference, and nothing is loaded at construction.
	/// </summary>
	[DataContractAttribute(Name = "CiselnikNclp", Namespace = "")]
	public class CiselnikNclp
	{
		/// <summary>
		/// Cache fields, one per table, each filled by the property of the same name without the
		/// leading underscore. They are public, so a caller can assign an already loaded table to
		/// skip reading its file. Setting one back to null makes the next property read load the
		/// file again.
		/// </summary>
		public _nclpavisType _NCLPAVIS;
		public _nclpazType _NCLPAZ;
		public _nclpazpType _NCLPAZP;
		public _nclpdrvlType _NCLPDRVL;
		public _nclpdrzType _NCLPDRZ;
		public _nclpexkvType _NCLPEXKV;
		public _nclpfhType _NCLPFH;
		public _nclpfrmType _NCLPFRM;
		public _nclpjednType _NCLPJEDN;
		public _nclpjvpType _NCLPJVP;
		public _nclpkompType _NCLPKOMP;
		public _nclpktvType _NCLPKTV;
		public _nclpmatType _NCLPMAT;
		public _nclpmtvType _NCLPMTV;
		public _nclpnduvType _NCLPNDUV;
		public _nclponpType _NCLPONP;
		public _nclppolType _NCLPPOL;
		public _nclppolrType _NCLPPOLR;
		public _nclpprocType _NCLPPROC;
		public _nclprcvuType _NCLPRCVU;
		public _nclpskalType _NCLPSKAL;
		public _nclpskupType _NCLPSKUP;
		public _nclpspType _NCLPSP;
		public _nclpstsType _NCLPSTS;
		public _nclpsvsType _NCLPSVS;
		public _nclpsystType _NCLPSYST;
		public _nclptavType _NCLPTAV;
		public _nclptdsType _NCLPTDS;
		public _nclptkType _NCLPTK;
		public _nclptngType _NCLPTNG;
		public _nclptosType _NCLPTOS;
		public _nclptpsType _NCLPTPS;
		public _nclptypdType _NCLPTYPD;
		public _nclpuvisType _NCLPUVIS;
		public _nclpvazbType _NCLPVAZB;
		public _nclpveovType _NCLPVEOV;
		public _nclpvznkType _NCLPVZNK;
		public _ncmpagType _NCMPAG;
		public _ncmpagtkType _NCMPAGTK;
		public _ncmpagvType _NCMPAGV;
		public _ncmpatmlType _NCMPATML;
		public _ncmpobjkType _NCMPOBJK;
		public _ncmpspmType _NCMPSPM;
		public _ncmpstmType _NCMPSTM;
		public _ncmpsystType _NCMPSYST;
		public _ncmpzzmType _NCMPZZM;
		/// <summary>
		/// Backing field for the _NCLPVER property; the table name _nclpver already starts with an
		/// underscore, and the field adds one more.
		/// </summary>
		public __nclpverType __NCLPVER;
		/// <summary>
		/// Caches for the two filtered views built from NCLPPOL rows. They are not loaded from
		/// files and appear in neither Ciselniky nor ToString.
		/// </summary>
		public _nclppolType _NCLPPOL_Metody;
		public _nclppolType _NCLPPOL_Parametry;
		
		/// <summary>
		/// Directory in which every table file is looked up; each lazy property reads it through
		/// RootDir.
		/// </summary>
		string _rootDir;

		/// <summary>
		/// Plain accessor with no checks. Changing it after a table has been loaded does not reload
		/// that table, because the properties return the cached field whenever it is non-null. Only
		/// tables that are still null are read from the new directory.
		/// </summary>
		public string RootDir {
			get { return _rootDir; }
			set { _rootDir = value; }
		}

		/// <summary>
		/// Leaves every cache field and RootDir null, so no file is touched until a table property
		/// is read.
		/// </summary>
		public CiselnikNclp()
		{
		}

		/// <summary>
		/// Builds one Ciselnik descriptor for each file-backed table, 47 in all, covering every
		/// table except the two NCLPPOL views. A new array is created on each read, but the table
		/// instances inside come from the shared caches.
		/// </summary>
		public Ciselnik[] Ciselniky {
			// Every entry reads its table through the lazy property, so the first read of
			// Ciselniky loads all 47 files. If any one of them fails, its wrapped exception
			// escapes and no array is returned.
			get {
				// Entries follow the field order. Most use klic as the key and pass plati_od and
				// plati_do as DateTime? selectors to GetDuplicatedKeys. nclpmtv and ncmpspm key on
				// klic16 and nclpvazb on klic12, with the same dates. nclppolr (klic), nclpsp
				// (klic16) and _nclpver (ver_nclp) pass the key alone. ColKey always names the
				// same member as the key selector.
				return new Ciselnik[]{
					new Ciselnik {
						// Nazev is the table file name without the .xml suffix. Each entry reads
						// its property five times: dat_gen, the instance, VETA.Count, VETA and the
						// duplicate-key call. Only the first read can go to disk, and the rest
						// return the cached field. ColName is n55 for most tables, n20 for
						// nclpjedn and nazev for nclppol and nclppolr. It is an empty string for
						// nclpskal, nclpsp, nclpvazb and _nclpver.
						Nazev = "nclpavis",
						DatumVytvoreni = NCLPAVIS.dat_gen,
						CiselnikInstance = NCLPAVIS,
						PocetPolozek = NCLPAVIS.VETA.Count,
						Data = NCLPAVIS.VETA,
						DuplicateKeys = NCLPAVIS.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclpaz",
						DatumVytvoreni = NCLPAZ.dat_gen,
						CiselnikInstance = NCLPAZ,
						PocetPolozek = NCLPAZ.VETA.Count,
						Data = NCLPAZ.VETA,
						DuplicateKeys = NCLPAZ.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclpazp",
						DatumVytvoreni = NCLPAZP.dat_gen,
						CiselnikInstance = NCLPAZP,
						PocetPolozek = NCLPAZP.VETA.Count,
						Data = NCLPAZP.VETA,
						DuplicateKeys = NCLPAZP.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclpdrvl",
						DatumVytvoreni = NCLPDRVL.dat_gen,
						CiselnikInstance = NCLPDRVL,
						PocetPolozek = NCLPDRVL.VETA.Count,
						Data = NCLPDRVL.VETA,
						DuplicateKeys = NCLPDRVL.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclpdrz",
						DatumVytvoreni = NCLPDRZ.dat_gen,
						CiselnikInstance = NCLPDRZ,
						PocetPolozek = NCLPDRZ.VETA.Count,
						Data = NCLPDRZ.VETA,
						DuplicateKeys = NCLPDRZ.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclpexkv",
						DatumVytvoreni = NCLPEXKV.dat_gen,
						CiselnikInstance = NCLPEXKV,
						PocetPolozek = NCLPEXKV.VETA.Count,
						Data = NCLPEXKV.VETA,
						DuplicateKeys = NCLPEXKV.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclpfh",
						DatumVytvoreni = NCLPFH.dat_gen,
						CiselnikInstance = NCLPFH,
						PocetPolozek = NCLPFH.VETA.Count,
						Data = NCLPFH.VETA,
						DuplicateKeys = NCLPFH.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclpfrm",
						DatumVytvoreni = NCLPFRM.dat_gen,
						CiselnikInstance = NCLPFRM,
						PocetPolozek = NCLPFRM.VETA.Count,
						Data = NCLPFRM.VETA,
						DuplicateKeys = NCLPFRM.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclpjedn",
						DatumVytvoreni = NCLPJEDN.dat_gen,
						CiselnikInstance = NCLPJEDN,
						PocetPolozek = NCLPJEDN.VETA.Count,
						Data = NCLPJEDN.VETA,
						DuplicateKeys = NCLPJEDN.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n20"
					},
					new Ciselnik {
						Nazev = "nclpjvp",
						DatumVytvoreni = NCLPJVP.dat_gen,
						CiselnikInstance = NCLPJVP,
						PocetPolozek = NCLPJVP.VETA.Count,
						Data = NCLPJVP.VETA,
						DuplicateKeys = NCLPJVP.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclpkomp",
						DatumVytvoreni = NCLPKOMP.dat_gen,
						CiselnikInstance = NCLPKOMP,
						PocetPolozek = NCLPKOMP.VETA.Count,
						Data = NCLPKOMP.VETA,
						DuplicateKeys = NCLPKOMP.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclpktv",
						DatumVytvoreni = NCLPKTV.dat_gen,
						CiselnikInstance = NCLPKTV,
						PocetPolozek = NCLPKTV.VETA.Count,
						Data = NCLPKTV.VETA,
						DuplicateKeys = NCLPKTV.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclpmat",
						DatumVytvoreni = NCLPMAT.dat_gen,
						CiselnikInstance = NCLPMAT,
						PocetPolozek = NCLPMAT.VETA.Count,
						Data = NCLPMAT.VETA,
						DuplicateKeys = NCLPMAT.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclpmtv",
						DatumVytvoreni = NCLPMTV.dat_gen,
						CiselnikInstance = NCLPMTV,
						PocetPolozek = NCLPMTV.VETA.Count,
						Data = NCLPMTV.VETA,
						DuplicateKeys = NCLPMTV.VETA.GetDuplicatedKeys(o => o.klic16, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic16",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclpnduv",
						DatumVytvoreni = NCLPNDUV.dat_gen,
						CiselnikInstance = NCLPNDUV,
						PocetPolozek = NCLPNDUV.VETA.Count,
						Data = NCLPNDUV.VETA,
						DuplicateKeys = NCLPNDUV.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclponp",
						DatumVytvoreni = NCLPONP.dat_gen,
						CiselnikInstance = NCLPONP,
						PocetPolozek = NCLPONP.VETA.Count,
						Data = NCLPONP.VETA,
						DuplicateKeys = NCLPONP.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclppol",
						DatumVytvoreni = NCLPPOL.dat_gen,
						CiselnikInstance = NCLPPOL,
						PocetPolozek = NCLPPOL.VETA.Count,
						Data = NCLPPOL.VETA,
						DuplicateKeys = NCLPPOL.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "nazev"
					},
					new Ciselnik {
						Nazev = "nclppolr",
						DatumVytvoreni = NCLPPOLR.dat_gen,
						CiselnikInstance = NCLPPOLR,
						PocetPolozek = NCLPPOLR.VETA.Count,
						Data = NCLPPOLR.VETA,
						DuplicateKeys = NCLPPOLR.VETA.GetDuplicatedKeys(o => o.klic),
						ColKey = "klic",
						ColName = "nazev"
					},
					new Ciselnik {
						Nazev = "nclpproc",
						DatumVytvoreni = NCLPPROC.dat_gen,
						CiselnikInstance = NCLPPROC,
						PocetPolozek = NCLPPROC.VETA.Count,
						Data = NCLPPROC.VETA,
						DuplicateKeys = NCLPPROC.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclprcvu",
						DatumVytvoreni = NCLPRCVU.dat_gen,
						CiselnikInstance = NCLPRCVU,
						PocetPolozek = NCLPRCVU.VETA.Count,
						Data = NCLPRCVU.VETA,
						DuplicateKeys = NCLPRCVU.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclpskal",
						DatumVytvoreni = NCLPSKAL.dat_gen,
						CiselnikInstance = NCLPSKAL,
						PocetPolozek = NCLPSKAL.VETA.Count,
						Data = NCLPSKAL.VETA,
						DuplicateKeys = NCLPSKAL.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = ""
					},
					new Ciselnik {
						Nazev = "nclpskup",
						DatumVytvoreni = NCLPSKUP.dat_gen,
						CiselnikInstance = NCLPSKUP,
						PocetPolozek = NCLPSKUP.VETA.Count,
						Data = NCLPSKUP.VETA,
						DuplicateKeys = NCLPSKUP.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclpsp",
						DatumVytvoreni = NCLPSP.dat_gen,
						CiselnikInstance = NCLPSP,
						PocetPolozek = NCLPSP.VETA.Count,
						Data = NCLPSP.VETA,
						DuplicateKeys = NCLPSP.VETA.GetDuplicatedKeys(o => o.klic16),
						ColKey = "klic16",
						ColName = ""
					},
					new Ciselnik {
						Nazev = "nclpsts",
						DatumVytvoreni = NCLPSTS.dat_gen,
						CiselnikInstance = NCLPSTS,
						PocetPolozek = NCLPSTS.VETA.Count,
						Data = NCLPSTS.VETA,
						DuplicateKeys = NCLPSTS.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclpsvs",
						DatumVytvoreni = NCLPSVS.dat_gen,
						CiselnikInstance = NCLPSVS,
						PocetPolozek = NCLPSVS.VETA.Count,
						Data = NCLPSVS.VETA,
						DuplicateKeys = NCLPSVS.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclpsyst",
						DatumVytvoreni = NCLPSYST.dat_gen,
						CiselnikInstance = NCLPSYST,
						PocetPolozek = NCLPSYST.VETA.Count,
						Data = NCLPSYST.VETA,
						DuplicateKeys = NCLPSYST.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclptav",
						DatumVytvoreni = NCLPTAV.dat_gen,
						CiselnikInstance = NCLPTAV,
						PocetPolozek = NCLPTAV.VETA.Count,
						Data = NCLPTAV.VETA,
						DuplicateKeys = NCLPTAV.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclptds",
						DatumVytvoreni = NCLPTDS.dat_gen,
						CiselnikInstance = NCLPTDS,
						PocetPolozek = NCLPTDS.VETA.Count,
						Data = NCLPTDS.VETA,
						DuplicateKeys = NCLPTDS.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclptk",
						DatumVytvoreni = NCLPTK.dat_gen,
						CiselnikInstance = NCLPTK,
						PocetPolozek = NCLPTK.VETA.Count,
						Data = NCLPTK.VETA,
						DuplicateKeys = NCLPTK.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclptng",
						DatumVytvoreni = NCLPTNG.dat_gen,
						CiselnikInstance = NCLPTNG,
						PocetPolozek = NCLPTNG.VETA.Count,
						Data = NCLPTNG.VETA,
						DuplicateKeys = NCLPTNG.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclptos",
						DatumVytvoreni = NCLPTOS.dat_gen,
						CiselnikInstance = NCLPTOS,
						PocetPolozek = NCLPTOS.VETA.Count,
						Data = NCLPTOS.VETA,
						DuplicateKeys = NCLPTOS.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclptps",
						DatumVytvoreni = NCLPTPS.dat_gen,
						CiselnikInstance = NCLPTPS,
						PocetPolozek = NCLPTPS.VETA.Count,
						Data = NCLPTPS.VETA,
						DuplicateKeys = NCLPTPS.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclptypd",
						DatumVytvoreni = NCLPTYPD.dat_gen,
						CiselnikInstance = NCLPTYPD,
						PocetPolozek = NCLPTYPD.VETA.Count,
						Data = NCLPTYPD.VETA,
						DuplicateKeys = NCLPTYPD.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclpuvis",
						DatumVytvoreni = NCLPUVIS.dat_gen,
						CiselnikInstance = NCLPUVIS,
						PocetPolozek = NCLPUVIS.VETA.Count,
						Data = NCLPUVIS.VETA,
						DuplicateKeys = NCLPUVIS.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclpvazb",
						DatumVytvoreni = NCLPVAZB.dat_gen,
						CiselnikInstance = NCLPVAZB,
						PocetPolozek = NCLPVAZB.VETA.Count,
						Data = NCLPVAZB.VETA,
						DuplicateKeys = NCLPVAZB.VETA.GetDuplicatedKeys(o => o.klic12, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic12",
						ColName = ""
					},
					new Ciselnik {
						Nazev = "nclpveov",
						DatumVytvoreni = NCLPVEOV.dat_gen,
						CiselnikInstance = NCLPVEOV,
						PocetPolozek = NCLPVEOV.VETA.Count,
						Data = NCLPVEOV.VETA,
						DuplicateKeys = NCLPVEOV.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "nclpvznk",
						DatumVytvoreni = NCLPVZNK.dat_gen,
						CiselnikInstance = NCLPVZNK,
						PocetPolozek = NCLPVZNK.VETA.Count,
						Data = NCLPVZNK.VETA,
						DuplicateKeys = NCLPVZNK.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "ncmpag",
						DatumVytvoreni = NCMPAG.dat_gen,
						CiselnikInstance = NCMPAG,
						PocetPolozek = NCMPAG.VETA.Count,
						Data = NCMPAG.VETA,
						DuplicateKeys = NCMPAG.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "ncmpagtk",
						DatumVytvoreni = NCMPAGTK.dat_gen,
						CiselnikInstance = NCMPAGTK,
						PocetPolozek = NCMPAGTK.VETA.Count,
						Data = NCMPAGTK.VETA,
						DuplicateKeys = NCMPAGTK.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "ncmpagv",
						DatumVytvoreni = NCMPAGV.dat_gen,
						CiselnikInstance = NCMPAGV,
						PocetPolozek = NCMPAGV.VETA.Count,
						Data = NCMPAGV.VETA,
						DuplicateKeys = NCMPAGV.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "ncmpatml",
						DatumVytvoreni = NCMPATML.dat_gen,
						CiselnikInstance = NCMPATML,
						PocetPolozek = NCMPATML.VETA.Count,
						Data = NCMPATML.VETA,
						DuplicateKeys = NCMPATML.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "ncmpobjk",
						DatumVytvoreni = NCMPOBJK.dat_gen,
						CiselnikInstance = NCMPOBJK,
						PocetPolozek = NCMPOBJK.VETA.Count,
						Data = NCMPOBJK.VETA,
						DuplicateKeys = NCMPOBJK.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "ncmpspm",
						DatumVytvoreni = NCMPSPM.dat_gen,
						CiselnikInstance = NCMPSPM,
						PocetPolozek = NCMPSPM.VETA.Count,
						Data = NCMPSPM.VETA,
						DuplicateKeys = NCMPSPM.VETA.GetDuplicatedKeys(o => o.klic16, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic16",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "ncmpstm",
						DatumVytvoreni = NCMPSTM.dat_gen,
						CiselnikInstance = NCMPSTM,
						PocetPolozek = NCMPSTM.VETA.Count,
						Data = NCMPSTM.VETA,
						DuplicateKeys = NCMPSTM.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "ncmpsyst",
						DatumVytvoreni = NCMPSYST.dat_gen,
						CiselnikInstance = NCMPSYST,
						PocetPolozek = NCMPSYST.VETA.Count,
						Data = NCMPSYST.VETA,
						DuplicateKeys = NCMPSYST.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "ncmpzzm",
						DatumVytvoreni = NCMPZZM.dat_gen,
						CiselnikInstance = NCMPZZM,
						PocetPolozek = NCMPZZM.VETA.Count,
						Data = NCMPZZM.VETA,
						DuplicateKeys = NCMPZZM.VETA.GetDuplicatedKeys(o => o.klic, o => (DateTime?)o.plati_od, o => (DateTime?)o.plati_do),
						ColKey = "klic",
						ColName = "n55"
					},
					new Ciselnik {
						Nazev = "_nclpver",
						DatumVytvoreni = _NCLPVER.dat_gen,
						CiselnikInstance = _NCLPVER,
						PocetPolozek = _NCLPVER.VETA.Count,
						Data = _NCLPVER.VETA,
						DuplicateKeys = _NCLPVER.VETA.GetDuplicatedKeys(o => o.ver_nclp),
						ColKey = "ver_nclp",
						ColName = ""
					}

				};
			}
		}

		/// <summary>
		/// Lazy loader for nclpavis.xml. Every other table property below follows the same pattern
		/// with its own field and file name.
		/// </summary>
		public _nclpavisType NCLPAVIS
		{
			get
			{
				// The try also covers the cache check and Path.Combine. An ArgumentNullException
				// from Path.Combine when RootDir is null therefore reaches the caller only inside
				// the wrapping exception below.
				try
				{
					// A non-null field counts as loaded; nothing checks that it came from the
					// current RootDir.
					if (_NCLPAVIS != null)
						return _NCLPAVIS;
					// Assigns and returns in one expression. If DeserializeFromFile returns null,
					// the field stays null and the next read tries the file again.
					return _NCLPAVIS = _nclpavisType.DeserializeFromFile(Path.Combine(RootDir, "nclpavis.xml"));
				}
				catch (Exception e)
				{
					// Replaces any failure with a plain Exception whose message names the file,
					// and keeps the original as InnerException. A caller that needs the actual
					// cause, such as a missing file, must look there.
					throw new Exception("Chyba při načítání číselníku nclpavis.xml", e);
				}
			}
		}

		/// <summary>
		/// Loads nclpaz.xml on first read and returns the cached instance after that. A read that
		/// throws never assigns _NCLPAZ, so the next read retries the file.
		/// </summary>
		public _nclpazType NCLPAZ
		{
			get
			{
				try
				{
					if (_NCLPAZ != null)
						return _NCLPAZ;
					return _NCLPAZ = _nclpazType.DeserializeFromFile(Path.Combine(RootDir, "nclpaz.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclpaz.xml", e);
				}
			}
		}

		public _nclpazpType NCLPAZP
		{
			get
			{
				try
				{
					if (_NCLPAZP != null)
						return _NCLPAZP;
					return _NCLPAZP = _nclpazpType.DeserializeFromFile(Path.Combine(RootDir, "nclpazp.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclpazp.xml", e);
				}
			}
		}

		public _nclpdrvlType NCLPDRVL
		{
			get
			{
				try
				{
					if (_NCLPDRVL != null)
						return _NCLPDRVL;
					return _NCLPDRVL = _nclpdrvlType.DeserializeFromFile(Path.Combine(RootDir, "nclpdrvl.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclpdrvl.xml", e);
				}
			}
		}

		public _nclpdrzType NCLPDRZ
		{
			get
			{
				try
				{
					if (_NCLPDRZ != null)
						return _NCLPDRZ;
					return _NCLPDRZ = _nclpdrzType.DeserializeFromFile(Path.Combine(RootDir, "nclpdrz.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclpdrz.xml", e);
				}
			}
		}

		/// <summary>
		/// Loads nclpexkv.xml. This table is listed in Ciselniky and ToString but has no call in
		/// ValidateKeys.
		/// </summary>
		public _nclpexkvType NCLPEXKV
		{
			get
			{
				try
				{
					if (_NCLPEXKV != null)
						return _NCLPEXKV;
					return _NCLPEXKV = _nclpexkvType.DeserializeFromFile(Path.Combine(RootDir, "nclpexkv.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclpexkv.xml", e);
				}
			}
		}

		public _nclpfhType NCLPFH
		{
			get
			{
				try
				{
					if (_NCLPFH != null)
						return _NCLPFH;
					return _NCLPFH = _nclpfhType.DeserializeFromFile(Path.Combine(RootDir, "nclpfh.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclpfh.xml", e);
				}
			}
		}

		public _nclpfrmType NCLPFRM
		{
			get
			{
				try
				{
					if (_NCLPFRM != null)
						return _NCLPFRM;
					return _NCLPFRM = _nclpfrmType.DeserializeFromFile(Path.Combine(RootDir, "nclpfrm.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclpfrm.xml", e);
				}
			}
		}

		/// <summary>
		/// Loads nclpjedn.xml. Its Ciselnik entry is the only one whose ColName is n20.
		/// </summary>
		public _nclpjednType NCLPJEDN
		{
			get
			{
				try
				{
					if (_NCLPJEDN != null)
						return _NCLPJEDN;
					return _NCLPJEDN = _nclpjednType.DeserializeFromFile(Path.Combine(RootDir, "nclpjedn.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclpjedn.xml", e);
				}
			}
		}

		/// <summary>
		/// Loads nclpjvp.xml. Like nclpexkv, it is described in Ciselniky but not validated by
		/// ValidateKeys.
		/// </summary>
		public _nclpjvpType NCLPJVP
		{
			get
			{
				try
				{
					if (_NCLPJVP != null)
						return _NCLPJVP;
					return _NCLPJVP = _nclpjvpType.DeserializeFromFile(Path.Combine(RootDir, "nclpjvp.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclpjvp.xml", e);
				}
			}
		}

		public _nclpkompType NCLPKOMP
		{
			get
			{
				try
				{
					if (_NCLPKOMP != null)
						return _NCLPKOMP;
					return _NCLPKOMP = _nclpkompType.DeserializeFromFile(Path.Combine(RootDir, "nclpkomp.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclpkomp.xml", e);
				}
			}
		}

		public _nclpktvType NCLPKTV
		{
			get
			{
				try
				{
					if (_NCLPKTV != null)
						return _NCLPKTV;
					return _NCLPKTV = _nclpktvType.DeserializeFromFile(Path.Combine(RootDir, "nclpktv.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclpktv.xml", e);
				}
			}
		}

		public _nclpmatType NCLPMAT
		{
			get
			{
				try
				{
					if (_NCLPMAT != null)
						return _NCLPMAT;
					return _NCLPMAT = _nclpmatType.DeserializeFromFile(Path.Combine(RootDir, "nclpmat.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclpmat.xml", e);
				}
			}
		}

		/// <summary>
		/// Loads nclpmtv.xml. Ciselniky checks duplicates here on klic16 rather than klic, still
		/// together with the validity dates.
		/// </summary>
		public _nclpmtvType NCLPMTV
		{
			get
			{
				try
				{
					if (_NCLPMTV != null)
						return _NCLPMTV;
					return _NCLPMTV = _nclpmtvType.DeserializeFromFile(Path.Combine(RootDir, "nclpmtv.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclpmtv.xml", e);
				}
			}
		}

		public _nclpnduvType NCLPNDUV
		{
			get
			{
				try
				{
					if (_NCLPNDUV != null)
						return _NCLPNDUV;
					return _NCLPNDUV = _nclpnduvType.DeserializeFromFile(Path.Combine(RootDir, "nclpnduv.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclpnduv.xml", e);
				}
			}
		}

		public _nclponpType NCLPONP
		{
			get
			{
				try
				{
					if (_NCLPONP != null)
						return _NCLPONP;
					return _NCLPONP = _nclponpType.DeserializeFromFile(Path.Combine(RootDir, "nclponp.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclponp.xml", e);
				}
			}
		}

		/// <summary>
		/// Loads nclppol.xml. Besides its own Ciselnik entry, this property is the single source of
		/// rows for NCLPPOL_Metody and NCLPPOL_Parametry, so a failure here also surfaces from both
		/// views.
		/// </summary>
		public _nclppolType NCLPPOL
		{
			get
			{
				try
				{
					if (_NCLPPOL != null)
						return _NCLPPOL;
					return _NCLPPOL = _nclppolType.DeserializeFromFile(Path.Combine(RootDir, "nclppol.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclppol.xml", e);
				}
			}
		}

		/// <summary>
		/// Loads nclppolr.xml. Its duplicate check in Ciselniky passes only klic to
		/// GetDuplicatedKeys, with no date selectors.
		/// </summary>
		public _nclppolrType NCLPPOLR
		{
			get
			{
				try
				{
					if (_NCLPPOLR != null)
						return _NCLPPOLR;
					return _NCLPPOLR = _nclppolrType.DeserializeFromFile(Path.Combine(RootDir, "nclppolr.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclppolr.xml", e);
				}
			}
		}

		public _nclpprocType NCLPPROC
		{
			get
			{
				try
				{
					if (_NCLPPROC != null)
						return _NCLPPROC;
					return _NCLPPROC = _nclpprocType.DeserializeFromFile(Path.Combine(RootDir, "nclpproc.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclpproc.xml", e);
				}
			}
		}

		public _nclprcvuType NCLPRCVU
		{
			get
			{
				try
				{
					if (_NCLPRCVU != null)
						return _NCLPRCVU;
					return _NCLPRCVU = _nclprcvuType.DeserializeFromFile(Path.Combine(RootDir, "nclprcvu.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclprcvu.xml", e);
				}
			}
		}

		/// <summary>
		/// Loads nclpskal.xml. Its Ciselnik entry keeps the klic key with dates but has an empty
		/// ColName.
		/// </summary>
		public _nclpskalType NCLPSKAL
		{
			get
			{
				try
				{
					if (_NCLPSKAL != null)
						return _NCLPSKAL;
					return _NCLPSKAL = _nclpskalType.DeserializeFromFile(Path.Combine(RootDir, "nclpskal.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclpskal.xml", e);
				}
			}
		}

		public _nclpskupType NCLPSKUP
		{
			get
			{
				try
				{
					if (_NCLPSKUP != null)
						return _NCLPSKUP;
					return _NCLPSKUP = _nclpskupType.DeserializeFromFile(Path.Combine(RootDir, "nclpskup.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclpskup.xml", e);
				}
			}
		}

		/// <summary>
		/// Loads nclpsp.xml. Ciselniky checks it on klic16 alone, without dates, and gives it an
		/// empty ColName.
		/// </summary>
		public _nclpspType NCLPSP
		{
			get
			{
				try
				{
					if (_NCLPSP != null)
						return _NCLPSP;
					return _NCLPSP = _nclpspType.DeserializeFromFile(Path.Combine(RootDir, "nclpsp.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclpsp.xml", e);
				}
			}
		}

		public _nclpstsType NCLPSTS
		{
			get
			{
				try
				{
					if (_NCLPSTS != null)
						return _NCLPSTS;
					return _NCLPSTS = _nclpstsType.DeserializeFromFile(Path.Combine(RootDir, "nclpsts.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclpsts.xml", e);
				}
			}
		}

		public _nclpsvsType NCLPSVS
		{
			get
			{
				try
				{
					if (_NCLPSVS != null)
						return _NCLPSVS;
					return _NCLPSVS = _nclpsvsType.DeserializeFromFile(Path.Combine(RootDir, "nclpsvs.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclpsvs.xml", e);
				}
			}
		}

		public _nclpsystType NCLPSYST
		{
			get
			{
				try
				{
					if (_NCLPSYST != null)
						return _NCLPSYST;
					return _NCLPSYST = _nclpsystType.DeserializeFromFile(Path.Combine(RootDir, "nclpsyst.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclpsyst.xml", e);
				}
			}
		}

		public _nclptavType NCLPTAV
		{
			get
			{
				try
				{
					if (_NCLPTAV != null)
						return _NCLPTAV;
					return _NCLPTAV = _nclptavType.DeserializeFromFile(Path.Combine(RootDir, "nclptav.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclptav.xml", e);
				}
			}
		}

		public _nclptdsType NCLPTDS
		{
			get
			{
				try
				{
					if (_NCLPTDS != null)
						return _NCLPTDS;
					return _NCLPTDS = _nclptdsType.DeserializeFromFile(Path.Combine(RootDir, "nclptds.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclptds.xml", e);
				}
			}
		}

		public _nclptkType NCLPTK
		{
			get
			{
				try
				{
					if (_NCLPTK != null)
						return _NCLPTK;
					return _NCLPTK = _nclptkType.DeserializeFromFile(Path.Combine(RootDir, "nclptk.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclptk.xml", e);
				}
			}
		}

		public _nclptngType NCLPTNG
		{
			get
			{
				try
				{
					if (_NCLPTNG != null)
						return _NCLPTNG;
					return _NCLPTNG = _nclptngType.DeserializeFromFile(Path.Combine(RootDir, "nclptng.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclptng.xml", e);
				}
			}
		}

		public _nclptosType NCLPTOS
		{
			get
			{
				try
				{
					if (_NCLPTOS != null)
						return _NCLPTOS;
					return _NCLPTOS = _nclptosType.DeserializeFromFile(Path.Combine(RootDir, "nclptos.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclptos.xml", e);
				}
			}
		}

		public _nclptpsType NCLPTPS
		{
			get
			{
				try
				{
					if (_NCLPTPS != null)
						return _NCLPTPS;
					return _NCLPTPS = _nclptpsType.DeserializeFromFile(Path.Combine(RootDir, "nclptps.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclptps.xml", e);
				}
			}
		}

		public _nclptypdType NCLPTYPD
		{
			get
			{
				try
				{
					if (_NCLPTYPD != null)
						return _NCLPTYPD;
					return _NCLPTYPD = _nclptypdType.DeserializeFromFile(Path.Combine(RootDir, "nclptypd.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclptypd.xml", e);
				}
			}
		}

		public _nclpuvisType NCLPUVIS
		{
			get
			{
				try
				{
					if (_NCLPUVIS != null)
						return _NCLPUVIS;
					return _NCLPUVIS = _nclpuvisType.DeserializeFromFile(Path.Combine(RootDir, "nclpuvis.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclpuvis.xml", e);
				}
			}
		}

		/// <summary>
		/// Loads nclpvazb.xml. It is the only table keyed by klic12 in Ciselniky and one of those
		/// without a ValidateKeys call.
		/// </summary>
		public _nclpvazbType NCLPVAZB
		{
			get
			{
				try
				{
					if (_NCLPVAZB != null)
						return _NCLPVAZB;
					return _NCLPVAZB = _nclpvazbType.DeserializeFromFile(Path.Combine(RootDir, "nclpvazb.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclpvazb.xml", e);
				}
			}
		}

		public _nclpveovType NCLPVEOV
		{
			get
			{
				try
				{
					if (_NCLPVEOV != null)
						return _NCLPVEOV;
					return _NCLPVEOV = _nclpveovType.DeserializeFromFile(Path.Combine(RootDir, "nclpveov.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclpveov.xml", e);
				}
			}
		}

		public _nclpvznkType NCLPVZNK
		{
			get
			{
				try
				{
					if (_NCLPVZNK != null)
						return _NCLPVZNK;
					return _NCLPVZNK = _nclpvznkType.DeserializeFromFile(Path.Combine(RootDir, "nclpvznk.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku nclpvznk.xml", e);
				}
			}
		}

		/// <summary>
		/// First of the tables whose files start with ncmp instead of nclp. They load from the same
		/// RootDir in the same way.
		/// </summary>
		public _ncmpagType NCMPAG
		{
			get
			{
				try
				{
					if (_NCMPAG != null)
						return _NCMPAG;
					return _NCMPAG = _ncmpagType.DeserializeFromFile(Path.Combine(RootDir, "ncmpag.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku ncmpag.xml", e);
				}
			}
		}

		/// <summary>
		/// Loads ncmpagtk.xml. Like ncmpsyst, it is present in Ciselniky and ToString but has no
		/// ValidateKeys call.
		/// </summary>
		public _ncmpagtkType NCMPAGTK
		{
			get
			{
				try
				{
					if (_NCMPAGTK != null)
						return _NCMPAGTK;
					return _NCMPAGTK = _ncmpagtkType.DeserializeFromFile(Path.Combine(RootDir, "ncmpagtk.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku ncmpagtk.xml", e);
				}
			}
		}

		public _ncmpagvType NCMPAGV
		{
			get
			{
				try
				{
					if (_NCMPAGV != null)
						return _NCMPAGV;
					return _NCMPAGV = _ncmpagvType.DeserializeFromFile(Path.Combine(RootDir, "ncmpagv.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku ncmpagv.xml", e);
				}
			}
		}

		public _ncmpatmlType NCMPATML
		{
			get
			{
				try
				{
					if (_NCMPATML != null)
						return _NCMPATML;
					return _NCMPATML = _ncmpatmlType.DeserializeFromFile(Path.Combine(RootDir, "ncmpatml.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku ncmpatml.xml", e);
				}
			}
		}

		public _ncmpobjkType NCMPOBJK
		{
			get
			{
				try
				{
					if (_NCMPOBJK != null)
						return _NCMPOBJK;
					return _NCMPOBJK = _ncmpobjkType.DeserializeFromFile(Path.Combine(RootDir, "ncmpobjk.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku ncmpobjk.xml", e);
				}
			}
		}

		/// <summary>
		/// Loads ncmpspm.xml. Like NCLPMTV, it is keyed by klic16 with validity dates in Ciselniky.
		/// </summary>
		public _ncmpspmType NCMPSPM
		{
			get
			{
				try
				{
					if (_NCMPSPM != null)
						return _NCMPSPM;
					return _NCMPSPM = _ncmpspmType.DeserializeFromFile(Path.Combine(RootDir, "ncmpspm.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku ncmpspm.xml", e);
				}
			}
		}

		public _ncmpstmType NCMPSTM
		{
			get
			{
				try
				{
					if (_NCMPSTM != null)
						return _NCMPSTM;
					return _NCMPSTM = _ncmpstmType.DeserializeFromFile(Path.Combine(RootDir, "ncmpstm.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku ncmpstm.xml", e);
				}
			}
		}

		public _ncmpsystType NCMPSYST
		{
			get
			{
				try
				{
					if (_NCMPSYST != null)
						return _NCMPSYST;
					return _NCMPSYST = _ncmpsystType.DeserializeFromFile(Path.Combine(RootDir, "ncmpsyst.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku ncmpsyst.xml", e);
				}
			}
		}

		public _ncmpzzmType NCMPZZM
		{
			get
			{
				try
				{
					if (_NCMPZZM != null)
						return _NCMPZZM;
					return _NCMPZZM = _ncmpzzmType.DeserializeFromFile(Path.Combine(RootDir, "ncmpzzm.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku ncmpzzm.xml", e);
				}
			}
		}

		/// <summary>
		/// Loads _nclpver.xml, whose file name starts with an underscore like the property name.
		/// Ciselniky keys it on ver_nclp only.
		/// </summary>
		public __nclpverType _NCLPVER
		{
			get
			{
				try
				{
					if (__NCLPVER != null)
						return __NCLPVER;
					// The underscore is part of the file name combined with RootDir.
					return __NCLPVER = __nclpverType.DeserializeFromFile(Path.Combine(RootDir, "_nclpver.xml"));
				}
				catch (Exception e)
				{
					throw new Exception("Chyba při načítání číselníku _nclpver.xml", e);
				}
			}
		}

		/// <summary>
		/// Backing store for __Parent; nothing in this class reads it.
		/// </summary>
		object p__Parent;

		/// <summary>
		/// XmlIgnore keeps the reference out of XmlSerializer output and NotMapped keeps it out of
		/// Entity Framework mapping, so it is neither written to XML nor mapped to a column.
		/// </summary>
		[XmlIgnore()]
		[NotMapped()]
		public object __Parent {
			get { return p__Parent; }
			set { p__Parent = value; }
		}
		
		/// <summary>
		/// Calls the static ValidateKeys of 38 table types. Because the calls are static, they read
		/// neither RootDir nor this instance's cached fields, and they load nothing. Nine tables in
		/// Ciselniky have no call here: nclpexkv, nclpjvp, nclpnduv, nclppolr, nclprcvu, nclpvazb,
		/// ncmpagtk, ncmpsyst and _nclpver.
		/// </summary>
		public void ValidateKeys()
		{
			// Calls run in field order and stop at the first exception, so later types are not
			// validated if an earlier one throws.
			_nclpavisType.ValidateKeys();
			_nclpazType.ValidateKeys();
			_nclpazpType.ValidateKeys();
			_nclpdrvlType.ValidateKeys();
			_nclpdrzType.ValidateKeys();
			_nclpfhType.ValidateKeys();
			_nclpfrmType.ValidateKeys();
			_nclpjednType.ValidateKeys();
			_nclpkompType.ValidateKeys();
			_nclpktvType.ValidateKeys();
			_nclpmatType.ValidateKeys();
			_nclpmtvType.ValidateKeys();
			_nclponpType.ValidateKeys();
			_nclppolType.ValidateKeys();
			_nclpprocType.ValidateKeys();
			_nclpskalType.ValidateKeys();
			_nclpskupType.ValidateKeys();
			_nclpspType.ValidateKeys();
			_nclpstsType.ValidateKeys();
			_nclpsvsType.ValidateKeys();
			_nclpsystType.ValidateKeys();
			_nclptavType.ValidateKeys();
			_nclptdsType.ValidateKeys();
			_nclptkType.ValidateKeys();
			_nclptngType.ValidateKeys();
			_nclptosType.ValidateKeys();
			_nclptpsType.ValidateKeys();
			_nclptypdType.ValidateKeys();
			_nclpuvisType.ValidateKeys();
			_nclpveovType.ValidateKeys();
			_nclpvznkType.ValidateKeys();
			_ncmpagType.ValidateKeys();
			_ncmpagvType.ValidateKeys();
			_ncmpatmlType.ValidateKeys();
			_ncmpobjkType.ValidateKeys();
			_ncmpspmType.ValidateKeys();
			_ncmpstmType.ValidateKeys();
			_ncmpzzmType.ValidateKeys();
		}
		
		/// <summary>
		/// Joins the text of every loaded table with a comma and space and skips the rest. It reads
		/// the cache fields, not the properties, so calling it never loads a file.
		/// </summary>
		public override string ToString()
		{
		   // Concatenating with an empty string turns a null field into an empty string, so an
		   // unloaded table yields an empty element instead of null. The two NCLPPOL views are not
		   // listed.
		   var parts = new []{
		      _NCLPAVIS + "",
		      _NCLPAZ + "",
		      _NCLPAZP + "",
		      _NCLPDRVL + "",
		      _NCLPDRZ + "",
		      _NCLPEXKV + "",
		      _NCLPFH + "",
		      _NCLPFRM + "",
		      _NCLPJEDN + "",
		      _NCLPJVP + "",
		      _NCLPKOMP + "",
		      _NCLPKTV + "",
		      _NCLPMAT + "",
		      _NCLPMTV + "",
		      _NCLPNDUV + "",
		      _NCLPONP + "",
		      _NCLPPOL + "",
		      _NCLPPOLR + "",
		      _NCLPPROC + "",
		      _NCLPRCVU + "",
		      _NCLPSKAL + "",
		      _NCLPSKUP + "",
		      _NCLPSP + "",
		      _NCLPSTS + "",
		      _NCLPSVS + "",
		      _NCLPSYST + "",
		      _NCLPTAV + "",
		      _NCLPTDS + "",
		      _NCLPTK + "",
		      _NCLPTNG + "",
		      _NCLPTOS + "",
		      _NCLPTPS + "",
		      _NCLPTYPD + "",
		      _NCLPUVIS + "",
		      _NCLPVAZB + "",
		      _NCLPVEOV + "",
		      _NCLPVZNK + "",
		      _NCMPAG + "",
		      _NCMPAGTK + "",
		      _NCMPAGV + "",
		      _NCMPATML + "",
		      _NCMPOBJK + "",
		      _NCMPSPM + "",
		      _NCMPSTM + "",
		      _NCMPSYST + "",
		      _NCMPZZM + "",
		      __NCLPVER + ""
		   };
		   // Drops empty strings, which covers unloaded tables and any loaded table whose own
		   // ToString is empty. Example: with only _NCLPAZ and __NCLPVER loaded, the result is
		   // their two texts separated by a comma and space.
		   return parts.Where(o=>o!="").Join(", ");
		}

		/// <summary>
		/// View of NCLPPOL holding only rows whose vznik is one of ten letter codes. It is built
		/// once and cached in _NCLPPOL_Metody.
		/// </summary>
		public _nclppolType NCLPPOL_Metody {
			get {
				try {
					// Once built, the view is not rebuilt even if _NCLPPOL is later replaced or
					// set to null, so it can keep rows from an earlier nclppol table.
					if (_NCLPPOL_Metody != null)
						return _NCLPPOL_Metody;
					// Matching uses the default string comparer, so it is exact and
					// case-sensitive. A row whose vznik is null, lowercase or longer than one
					// letter is left out. None of these codes is in the set used by
					// NCLPPOL_Parametry, so no row lands in both views.
					var smerniceMetod = new HashSet<string>{"M", "D", "V", "G", "S", "Q", "B", "N", "O", "K"};
					// Reading NCLPPOL here loads nclppol.xml if it is not cached yet. The new
					// _nclppolType gets only VETA, a binding list of the matched rows; no other
					// member, such as dat_gen, is assigned.
					return _NCLPPOL_Metody = new _nclppolType { VETA = NCLPPOL.VETA.Where(x => smerniceMetod.Contains(x.vznik)).ToBindingList() };
				} catch (Exception e) {
					// A load failure in NCLPPOL is wrapped here a second time with the same
					// message, so the original error sits two InnerException levels down.
					throw new Exception("Chyba při načítání číselníku nclppol.xml", e);
				}
			}
		}
		
		/// <summary>
		/// Counterpart of NCLPPOL_Metody for rows whose vznik is one of five other letter codes,
		/// cached in _NCLPPOL_Parametry.
		/// </summary>
		public _nclppolType NCLPPOL_Parametry {
			get {
				try {
					if (_NCLPPOL_Parametry != null)
						return _NCLPPOL_Parametry;
					// Example: a row with vznik "P" goes here and one with "M" goes to
					// NCLPPOL_Metody. One with "X" appears in neither view, though it stays in
					// NCLPPOL.
					var parametry = new HashSet<string>{"P", "U", "I", "F", "L"};
					// Same construction as the Metody view: a new table object whose only assigned
					// member is VETA, filled from the cached NCLPPOL rows.
					return _NCLPPOL_Parametry = new _nclppolType { VETA = NCLPPOL.VETA.Where(x => parametry.Contains(x.vznik)).ToBindingList() };
				} catch (Exception e) {
					// Same message as the nclppol loader, so the outer text alone does not tell
					// which of the three properties failed.
					throw new Exception("Chyba při načítání číselníku nclppol.xml", e);
				}
			}
		}

	}
}
