/*
 * A private helper nested in nrzzType fills one nrzzType instance from an XML reader, one member
 * per method. The caller sets the reader xr and the target o, then calls the Read_ method that
 * matches the content under the reader. Each method calls xr.ReadContentAsString exactly once,
 * converts the text in one of three ways and stores the result in the matching member of o. Text
 * members take the string as is, date members go through Date.Parse, and integer members go
 * through TypeParser.ParseBigInteger. No method reads another member of o, so the order of calls
 * affects only which value the reader hands over.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Numerics;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu
{
	public partial class nrzzType : INativeSerializable
	{
		/// <summary>
		/// The class keeps no state of its own beyond the two public fields. Every method has the
		/// same shape: read the string first, convert it if needed, then assign. Because the
		/// assignment comes last, a throwing read or conversion leaves the target member with
		/// whatever value it had before. Nothing here catches exceptions, so a failure ends the
		/// call and reaches the caller.
		/// </summary>
		private sealed class ParseState {
			/// <summary>
			/// Both fields start out null and this class never sets them, so the caller must assign
			/// both before calling any Read_ method. If either is missing, the first dereference
			/// throws a NullReferenceException. The object o is changed in place rather than
			/// rebuilt, and xr is the single reader that every method pulls from.
			/// </summary>
			public XmlReaderEx xr; public nrzzType o;
			/// <summary>
			/// Plain text case: the string from the reader goes into the member unchanged, with no
			/// trimming, length check or pattern check in this method. A later call for the same
			/// member overwrites the earlier one, so if the element comes twice with "A" then "B",
			/// o.vyznam_totoznost ends up as "B".
			/// </summary>
			public void Read_vyznam_totoznost() { o.vyznam_totoznost = xr.ReadContentAsString(); }
			public void Read_vyznam_prohlidka() { o.vyznam_prohlidka = xr.ReadContentAsString(); }
			public void Read_vyznam_pitva() { o.vyznam_pitva = xr.ReadContentAsString(); }
			/// <summary>
			/// Same text case as the methods above; jbi and the names that follow up to zrodprjm
			/// differ only in which member receives the string.
			/// </summary>
			public void Read_jbi() { o.jbi = xr.ReadContentAsString(); }
			public void Read_zzdrpoj() { o.zzdrpoj = xr.ReadContentAsString(); }
			public void Read_zcispoj() { o.zcispoj = xr.ReadContentAsString(); }
			public void Read_zmrtvnar() { o.zmrtvnar = xr.ReadContentAsString(); }
			public void Read_ztotoz() { o.ztotoz = xr.ReadContentAsString(); }
			public void Read_zjmeno() { o.zjmeno = xr.ReadContentAsString(); }
			public void Read_zprijm() { o.zprijm = xr.ReadContentAsString(); }
			public void Read_zrodprjm() { o.zrodprjm = xr.ReadContentAsString(); }
			/// <summary>
			/// Date case: the whole string is passed to Date.Parse and only the parsed result is
			/// stored. If Date.Parse throws on text it cannot accept, zdanar is not assigned and
			/// keeps its earlier value.
			/// </summary>
			public void Read_zdanar() { o.zdanar = Date.Parse(xr.ReadContentAsString()); }
			/// <summary>
			/// Integer case: the text goes whole to TypeParser.ParseBigInteger, and the
			/// System.Numerics import is there for this result. If that call throws, nothing is
			/// assigned and zstari keeps its earlier value.
			/// </summary>
			public void Read_zstari() { o.zstari = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			/// <summary>
			/// Stored as a plain string, with no conversion here, unlike the integer member just
			/// above.
			/// </summary>
			public void Read_zrodcis() { o.zrodcis = xr.ReadContentAsString(); }
			public void Read_zpohlav() { o.zpohlav = xr.ReadContentAsString(); }
			/// <summary>
			/// Another integer member, converted the same way as zstari.
			/// </summary>
			public void Read_zobcan() { o.zobcan = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zjineobc() { o.zjineobc = xr.ReadContentAsString(); }
			/// <summary>
			/// Date member, parsed the same way as zdanar. The next member, zcasum, is kept as raw
			/// text, so only this value goes through Date.Parse.
			/// </summary>
			public void Read_zdaum() { o.zdaum = Date.Parse(xr.ReadContentAsString()); }
			/// <summary>
			/// Raw string; no date or time conversion happens here.
			/// </summary>
			public void Read_zcasum() { o.zcasum = xr.ReadContentAsString(); }
			public void Read_zodhad() { o.zodhad = xr.ReadContentAsString(); }
			public void Read_zmumob() { o.zmumob = xr.ReadContentAsString(); }
			public void Read_zmumcp() { o.zmumcp = xr.ReadContentAsString(); }
			public void Read_zmumokr() { o.zmumokr = xr.ReadContentAsString(); }
			public void Read_zmumcob() { o.zmumcob = xr.ReadContentAsString(); }
			public void Read_zmumst() { o.zmumst = xr.ReadContentAsString(); }
			/// <summary>
			/// Integer member in the middle of a run of text members; it is the only one around it
			/// that calls ParseBigInteger.
			/// </summary>
			public void Read_znalez() { o.znalez = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zmnarob() { o.zmnarob = xr.ReadContentAsString(); }
			public void Read_zmnarokr() { o.zmnarokr = xr.ReadContentAsString(); }
			public void Read_zmnarst() { o.zmnarst = xr.ReadContentAsString(); }
			/// <summary>
			/// A run of text members stored verbatim; each method writes only its own member.
			/// </summary>
			public void Read_zmbydul() { o.zmbydul = xr.ReadContentAsString(); }
			public void Read_zmbydcp() { o.zmbydcp = xr.ReadContentAsString(); }
			public void Read_zmbydob() { o.zmbydob = xr.ReadContentAsString(); }
			public void Read_zmbydokr() { o.zmbydokr = xr.ReadContentAsString(); }
			public void Read_zmbydst() { o.zmbydst = xr.ReadContentAsString(); }
			public void Read_zvzdel() { o.zvzdel = xr.ReadContentAsString(); }
			public void Read_zrodstav() { o.zrodstav = xr.ReadContentAsString(); }
			public void Read_zjmpart() { o.zjmpart = xr.ReadContentAsString(); }
			/// <summary>
			/// Date member; a failed parse leaves znarpart unchanged, as with the other Date.Parse
			/// calls.
			/// </summary>
			public void Read_znarpart() { o.znarpart = Date.Parse(xr.ReadContentAsString()); }
			public void Read_znahrady() { o.znahrady = xr.ReadContentAsString(); }
			public void Read_znahrtxt() { o.znahrtxt = xr.ReadContentAsString(); }
			public void Read_znavrh() { o.znavrh = xr.ReadContentAsString(); }
			public void Read_znavrhp() { o.znavrhp = xr.ReadContentAsString(); }
			public void Read_zumrkde() { o.zumrkde = xr.ReadContentAsString(); }
			public void Read_zumrktxt() { o.zumrktxt = xr.ReadContentAsString(); }
			/// <summary>
			/// Date member among text members; converted through Date.Parse before it is stored.
			/// </summary>
			public void Read_zdnarmat() { o.zdnarmat = Date.Parse(xr.ReadContentAsString()); }
			public void Read_ztehot() { o.ztehot = xr.ReadContentAsString(); }
			public void Read_zporod() { o.zporod = xr.ReadContentAsString(); }
			public void Read_zsesti() { o.zsesti = xr.ReadContentAsString(); }
			public void Read_zumrmat() { o.zumrmat = xr.ReadContentAsString(); }
			/// <summary>
			/// Integer member, converted through TypeParser.ParseBigInteger.
			/// </summary>
			public void Read_zdelteh() { o.zdelteh = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			/// <summary>
			/// Date member; the same read, parse and assign order as the other dates.
			/// </summary>
			public void Read_zdaukteh() { o.zdaukteh = Date.Parse(xr.ReadContentAsString()); }
			/// <summary>
			/// Integer member, converted the same way as zdelteh two lines up.
			/// </summary>
			public void Read_zzpukteh() { o.zzpukteh = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zmukteh() { o.zmukteh = xr.ReadContentAsString(); }
			public void Read_zmutehic() { o.zmutehic = xr.ReadContentAsString(); }
			public void Read_zmutehpc() { o.zmutehpc = xr.ReadContentAsString(); }
			public void Read_zmutehod() { o.zmutehod = xr.ReadContentAsString(); }
			/// <summary>
			/// Text members stored verbatim, up to zmisproh.
			/// </summary>
			public void Read_zprohnaz() { o.zprohnaz = xr.ReadContentAsString(); }
			public void Read_zprohjm() { o.zprohjm = xr.ReadContentAsString(); }
			public void Read_zprohpr() { o.zprohpr = xr.ReadContentAsString(); }
			public void Read_zprohtel() { o.zprohtel = xr.ReadContentAsString(); }
			public void Read_zprohic() { o.zprohic = xr.ReadContentAsString(); }
			public void Read_zprohpc() { o.zprohpc = xr.ReadContentAsString(); }
			public void Read_zprohod() { o.zprohod = xr.ReadContentAsString(); }
			public void Read_zmisproh() { o.zmisproh = xr.ReadContentAsString(); }
			/// <summary>
			/// Date member; zcasproh on the next line stays text.
			/// </summary>
			public void Read_zdatproh() { o.zdatproh = Date.Parse(xr.ReadContentAsString()); }
			public void Read_zcasproh() { o.zcasproh = xr.ReadContentAsString(); }
			/// <summary>
			/// Start of five blocks named a, b, c, d and v. Each block has eight numbered slots,
			/// and for every slot number there are four members: txt and kod are stored as strings,
			/// while poc and jed go through ParseBigInteger. That gives 32 methods per block and
			/// 160 in all, with nothing shared between slots.
			/// </summary>
			public void Read_zp1atxt() { o.zp1atxt = xr.ReadContentAsString(); }
			public void Read_zp2atxt() { o.zp2atxt = xr.ReadContentAsString(); }
			public void Read_zp3atxt() { o.zp3atxt = xr.ReadContentAsString(); }
			public void Read_zp4atxt() { o.zp4atxt = xr.ReadContentAsString(); }
			public void Read_zp5atxt() { o.zp5atxt = xr.ReadContentAsString(); }
			public void Read_zp6atxt() { o.zp6atxt = xr.ReadContentAsString(); }
			public void Read_zp7atxt() { o.zp7atxt = xr.ReadContentAsString(); }
			public void Read_zp8atxt() { o.zp8atxt = xr.ReadContentAsString(); }
			/// <summary>
			/// The kod members of block a, slots 1 to 8, are kept as raw strings just like the txt
			/// members.
			/// </summary>
			public void Read_zp1akod() { o.zp1akod = xr.ReadContentAsString(); }
			public void Read_zp2akod() { o.zp2akod = xr.ReadContentAsString(); }
			public void Read_zp3akod() { o.zp3akod = xr.ReadContentAsString(); }
			public void Read_zp4akod() { o.zp4akod = xr.ReadContentAsString(); }
			public void Read_zp5akod() { o.zp5akod = xr.ReadContentAsString(); }
			public void Read_zp6akod() { o.zp6akod = xr.ReadContentAsString(); }
			public void Read_zp7akod() { o.zp7akod = xr.ReadContentAsString(); }
			public void Read_zp8akod() { o.zp8akod = xr.ReadContentAsString(); }
			/// <summary>
			/// The poc members of block a are integers; a conversion failure in one slot leaves
			/// only that slot's member unchanged.
			/// </summary>
			public void Read_zp1apoc() { o.zp1apoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp2apoc() { o.zp2apoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp3apoc() { o.zp3apoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp4apoc() { o.zp4apoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp5apoc() { o.zp5apoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp6apoc() { o.zp6apoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp7apoc() { o.zp7apoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp8apoc() { o.zp8apoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			/// <summary>
			/// The jed members of block a are integers converted the same way as the poc members.
			/// </summary>
			public void Read_zp1ajed() { o.zp1ajed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp2ajed() { o.zp2ajed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp3ajed() { o.zp3ajed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp4ajed() { o.zp4ajed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp5ajed() { o.zp5ajed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp6ajed() { o.zp6ajed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp7ajed() { o.zp7ajed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp8ajed() { o.zp8ajed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			/// <summary>
			/// Block b repeats block a's layout exactly: txt strings here, then kod strings, then
			/// poc and jed integers.
			/// </summary>
			public void Read_zp1btxt() { o.zp1btxt = xr.ReadContentAsString(); }
			public void Read_zp2btxt() { o.zp2btxt = xr.ReadContentAsString(); }
			public void Read_zp3btxt() { o.zp3btxt = xr.ReadContentAsString(); }
			public void Read_zp4btxt() { o.zp4btxt = xr.ReadContentAsString(); }
			public void Read_zp5btxt() { o.zp5btxt = xr.ReadContentAsString(); }
			public void Read_zp6btxt() { o.zp6btxt = xr.ReadContentAsString(); }
			public void Read_zp7btxt() { o.zp7btxt = xr.ReadContentAsString(); }
			public void Read_zp8btxt() { o.zp8btxt = xr.ReadContentAsString(); }
			/// <summary>
			/// The kod members of block b are stored without conversion.
			/// </summary>
			public void Read_zp1bkod() { o.zp1bkod = xr.ReadContentAsString(); }
			public void Read_zp2bkod() { o.zp2bkod = xr.ReadContentAsString(); }
			public void Read_zp3bkod() { o.zp3bkod = xr.ReadContentAsString(); }
			public void Read_zp4bkod() { o.zp4bkod = xr.ReadContentAsString(); }
			public void Read_zp5bkod() { o.zp5bkod = xr.ReadContentAsString(); }
			public void Read_zp6bkod() { o.zp6bkod = xr.ReadContentAsString(); }
			public void Read_zp7bkod() { o.zp7bkod = xr.ReadContentAsString(); }
			public void Read_zp8bkod() { o.zp8bkod = xr.ReadContentAsString(); }
			/// <summary>
			/// The poc members of block b are converted through TypeParser.ParseBigInteger.
			/// </summary>
			public void Read_zp1bpoc() { o.zp1bpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp2bpoc() { o.zp2bpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp3bpoc() { o.zp3bpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp4bpoc() { o.zp4bpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp5bpoc() { o.zp5bpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp6bpoc() { o.zp6bpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp7bpoc() { o.zp7bpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp8bpoc() { o.zp8bpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			/// <summary>
			/// The jed members of block b are integers, the last group of block b.
			/// </summary>
			public void Read_zp1bjed() { o.zp1bjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp2bjed() { o.zp2bjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp3bjed() { o.zp3bjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp4bjed() { o.zp4bjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp5bjed() { o.zp5bjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp6bjed() { o.zp6bjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp7bjed() { o.zp7bjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp8bjed() { o.zp8bjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			/// <summary>
			/// Block c has the same four groups of eight as blocks a and b, starting with the txt
			/// strings.
			/// </summary>
			public void Read_zp1ctxt() { o.zp1ctxt = xr.ReadContentAsString(); }
			public void Read_zp2ctxt() { o.zp2ctxt = xr.ReadContentAsString(); }
			public void Read_zp3ctxt() { o.zp3ctxt = xr.ReadContentAsString(); }
			public void Read_zp4ctxt() { o.zp4ctxt = xr.ReadContentAsString(); }
			public void Read_zp5ctxt() { o.zp5ctxt = xr.ReadContentAsString(); }
			public void Read_zp6ctxt() { o.zp6ctxt = xr.ReadContentAsString(); }
			public void Read_zp7ctxt() { o.zp7ctxt = xr.ReadContentAsString(); }
			public void Read_zp8ctxt() { o.zp8ctxt = xr.ReadContentAsString(); }
			/// <summary>
			/// The kod members of block c are raw strings.
			/// </summary>
			public void Read_zp1ckod() { o.zp1ckod = xr.ReadContentAsString(); }
			public void Read_zp2ckod() { o.zp2ckod = xr.ReadContentAsString(); }
			public void Read_zp3ckod() { o.zp3ckod = xr.ReadContentAsString(); }
			public void Read_zp4ckod() { o.zp4ckod = xr.ReadContentAsString(); }
			public void Read_zp5ckod() { o.zp5ckod = xr.ReadContentAsString(); }
			public void Read_zp6ckod() { o.zp6ckod = xr.ReadContentAsString(); }
			public void Read_zp7ckod() { o.zp7ckod = xr.ReadContentAsString(); }
			public void Read_zp8ckod() { o.zp8ckod = xr.ReadContentAsString(); }
			/// <summary>
			/// The poc members of block c are integers.
			/// </summary>
			public void Read_zp1cpoc() { o.zp1cpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp2cpoc() { o.zp2cpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp3cpoc() { o.zp3cpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp4cpoc() { o.zp4cpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp5cpoc() { o.zp5cpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp6cpoc() { o.zp6cpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp7cpoc() { o.zp7cpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp8cpoc() { o.zp8cpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			/// <summary>
			/// The jed members of block c are integers, closing block c.
			/// </summary>
			public void Read_zp1cjed() { o.zp1cjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp2cjed() { o.zp2cjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp3cjed() { o.zp3cjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp4cjed() { o.zp4cjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp5cjed() { o.zp5cjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp6cjed() { o.zp6cjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp7cjed() { o.zp7cjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp8cjed() { o.zp8cjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			/// <summary>
			/// Block d follows the same layout, starting with the txt strings.
			/// </summary>
			public void Read_zp1dtxt() { o.zp1dtxt = xr.ReadContentAsString(); }
			public void Read_zp2dtxt() { o.zp2dtxt = xr.ReadContentAsString(); }
			public void Read_zp3dtxt() { o.zp3dtxt = xr.ReadContentAsString(); }
			public void Read_zp4dtxt() { o.zp4dtxt = xr.ReadContentAsString(); }
			public void Read_zp5dtxt() { o.zp5dtxt = xr.ReadContentAsString(); }
			public void Read_zp6dtxt() { o.zp6dtxt = xr.ReadContentAsString(); }
			public void Read_zp7dtxt() { o.zp7dtxt = xr.ReadContentAsString(); }
			public void Read_zp8dtxt() { o.zp8dtxt = xr.ReadContentAsString(); }
			/// <summary>
			/// The kod members of block d are raw strings.
			/// </summary>
			public void Read_zp1dkod() { o.zp1dkod = xr.ReadContentAsString(); }
			public void Read_zp2dkod() { o.zp2dkod = xr.ReadContentAsString(); }
			public void Read_zp3dkod() { o.zp3dkod = xr.ReadContentAsString(); }
			public void Read_zp4dkod() { o.zp4dkod = xr.ReadContentAsString(); }
			public void Read_zp5dkod() { o.zp5dkod = xr.ReadContentAsString(); }
			public void Read_zp6dkod() { o.zp6dkod = xr.ReadContentAsString(); }
			public void Read_zp7dkod() { o.zp7dkod = xr.ReadContentAsString(); }
			public void Read_zp8dkod() { o.zp8dkod = xr.ReadContentAsString(); }
			/// <summary>
			/// The poc members of block d are integers.
			/// </summary>
			public void Read_zp1dpoc() { o.zp1dpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp2dpoc() { o.zp2dpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp3dpoc() { o.zp3dpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp4dpoc() { o.zp4dpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp5dpoc() { o.zp5dpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp6dpoc() { o.zp6dpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp7dpoc() { o.zp7dpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp8dpoc() { o.zp8dpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			/// <summary>
			/// The jed members of block d are integers, closing block d.
			/// </summary>
			public void Read_zp1djed() { o.zp1djed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp2djed() { o.zp2djed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp3djed() { o.zp3djed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp4djed() { o.zp4djed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp5djed() { o.zp5djed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp6djed() { o.zp6djed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp7djed() { o.zp7djed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp8djed() { o.zp8djed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			/// <summary>
			/// Block v is the fifth and last block with this layout; txt strings come first.
			/// </summary>
			public void Read_zp1vtxt() { o.zp1vtxt = xr.ReadContentAsString(); }
			public void Read_zp2vtxt() { o.zp2vtxt = xr.ReadContentAsString(); }
			public void Read_zp3vtxt() { o.zp3vtxt = xr.ReadContentAsString(); }
			public void Read_zp4vtxt() { o.zp4vtxt = xr.ReadContentAsString(); }
			public void Read_zp5vtxt() { o.zp5vtxt = xr.ReadContentAsString(); }
			public void Read_zp6vtxt() { o.zp6vtxt = xr.ReadContentAsString(); }
			public void Read_zp7vtxt() { o.zp7vtxt = xr.ReadContentAsString(); }
			public void Read_zp8vtxt() { o.zp8vtxt = xr.ReadContentAsString(); }
			/// <summary>
			/// The kod members of block v are stored as strings.
			/// </summary>
			public void Read_zp1vkod() { o.zp1vkod = xr.ReadContentAsString(); }
			public void Read_zp2vkod() { o.zp2vkod = xr.ReadContentAsString(); }
			public void Read_zp3vkod() { o.zp3vkod = xr.ReadContentAsString(); }
			public void Read_zp4vkod() { o.zp4vkod = xr.ReadContentAsString(); }
			public void Read_zp5vkod() { o.zp5vkod = xr.ReadContentAsString(); }
			public void Read_zp6vkod() { o.zp6vkod = xr.ReadContentAsString(); }
			public void Read_zp7vkod() { o.zp7vkod = xr.ReadContentAsString(); }
			public void Read_zp8vkod() { o.zp8vkod = xr.ReadContentAsString(); }
			/// <summary>
			/// The poc members of block v are converted through ParseBigInteger.
			/// </summary>
			public void Read_zp1vpoc() { o.zp1vpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp2vpoc() { o.zp2vpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp3vpoc() { o.zp3vpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp4vpoc() { o.zp4vpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp5vpoc() { o.zp5vpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp6vpoc() { o.zp6vpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp7vpoc() { o.zp7vpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp8vpoc() { o.zp8vpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			/// <summary>
			/// The jed members of block v are integers; this is the last of the 160 block methods.
			/// </summary>
			public void Read_zp1vjed() { o.zp1vjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp2vjed() { o.zp2vjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp3vjed() { o.zp3vjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp4vjed() { o.zp4vjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp5vjed() { o.zp5vjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp6vjed() { o.zp6vjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp7vjed() { o.zp7vjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void Read_zp8vjed() { o.zp8vjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			/// <summary>
			/// Single members after the blocks, mostly text stored verbatim.
			/// </summary>
			public void Read_zdrogy() { o.zdrogy = xr.ReadContentAsString(); }
			public void Read_ztypumr() { o.ztypumr = xr.ReadContentAsString(); }
			public void Read_zvptxt() { o.zvptxt = xr.ReadContentAsString(); }
			public void Read_zvpakt() { o.zvpakt = xr.ReadContentAsString(); }
			public void Read_zvpmist() { o.zvpmist = xr.ReadContentAsString(); }
			/// <summary>
			/// The only date member among the last entries; converted through Date.Parse before
			/// assignment.
			/// </summary>
			public void Read_zvpdat() { o.zvpdat = Date.Parse(xr.ReadContentAsString()); }
			/// <summary>
			/// Last method; a plain text member stored without conversion, like the other string
			/// members.
			/// </summary>
			public void Read_zvpdg() { o.zvpdg = xr.ReadContentAsString(); }
		}
	}
}
