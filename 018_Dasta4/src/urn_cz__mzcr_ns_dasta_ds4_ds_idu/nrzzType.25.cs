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
		/// Holds the reader and the record being filled, so each element's text can be stored by a
		/// parameterless method. Both xr and o must be set before any method runs; if o is null,
		/// the first call throws NullReferenceException. Every method reads the text at the
		/// reader's current position and assigns it to one field. So the caller must position xr on
		/// the element's content before calling the matching method. Each call overwrites its
		/// field, so if an element appears twice, the later value wins.
		/// </summary>
		private sealed class agi {
			public XmlReaderEx xr; public nrzzType o;
			/// <summary>
			/// Text fields store exactly what the reader returns. An element with no text content
			/// yields an empty string, not null, so an empty element and an absent element stay
			/// distinguishable on the record.
			/// </summary>
			public void acuz() { o.vyznam_totoznost = xr.ReadContentAsString(); }
			public void acva() { o.vyznam_prohlidka = xr.ReadContentAsString(); }
			public void acvb() { o.vyznam_pitva = xr.ReadContentAsString(); }
			public void acvc() { o.jbi = xr.ReadContentAsString(); }
			public void acvd() { o.zzdrpoj = xr.ReadContentAsString(); }
			public void acve() { o.zcispoj = xr.ReadContentAsString(); }
			public void acvf() { o.zmrtvnar = xr.ReadContentAsString(); }
			public void acvg() { o.ztotoz = xr.ReadContentAsString(); }
			public void acvh() { o.zjmeno = xr.ReadContentAsString(); }
			public void acvi() { o.zprijm = xr.ReadContentAsString(); }
			public void acvj() { o.zrodprjm = xr.ReadContentAsString(); }
			/// <summary>
			/// The text is parsed before the assignment. If Date.Parse throws, the exception
			/// propagates and zdanar keeps its previous value, so the record is never left holding
			/// a half-parsed date. The other Date.Parse fields (zdaum, znarpart, zdnarmat,
			/// zdaukteh, zdatproh, zvpdat) follow the same rule.
			/// </summary>
			public void acvk() { o.zdanar = Date.Parse(xr.ReadContentAsString()); }
			/// <summary>
			/// Whole numbers go through TypeParser.ParseBigInteger instead of a fixed-width integer
			/// parse. A long digit string is therefore not limited to the range of int or long. As
			/// with dates, a parse failure propagates and leaves the field unchanged.
			/// </summary>
			public void acvl() { o.zstari = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			/// <summary>
			/// zrodcis is kept as text rather than a number. Any leading zeros or separators in the
			/// source survive unchanged.
			/// </summary>
			public void acvm() { o.zrodcis = xr.ReadContentAsString(); }
			public void acvn() { o.zpohlav = xr.ReadContentAsString(); }
			/// <summary>
			/// zobcan is parsed as a whole number, while zjineobc next to it is plain text. Any
			/// non-numeric input belongs in the text field.
			/// </summary>
			public void acvo() { o.zobcan = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void acvp() { o.zjineobc = xr.ReadContentAsString(); }
			public void acvq() { o.zdaum = Date.Parse(xr.ReadContentAsString()); }
			/// <summary>
			/// zcasum is kept as raw text and is not parsed here. Any check on its format happens
			/// elsewhere, not while reading.
			/// </summary>
			public void acvr() { o.zcasum = xr.ReadContentAsString(); }
			public void acvs() { o.zodhad = xr.ReadContentAsString(); }
			public void acvt() { o.zmumob = xr.ReadContentAsString(); }
			public void acvu() { o.zmumcp = xr.ReadContentAsString(); }
			public void acvv() { o.zmumokr = xr.ReadContentAsString(); }
			public void acvw() { o.zmumcob = xr.ReadContentAsString(); }
			public void acvx() { o.zmumst = xr.ReadContentAsString(); }
			/// <summary>
			/// znalez is numeric; any text that is not a whole number fails here.
			/// </summary>
			public void acvy() { o.znalez = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void acvz() { o.zmnarob = xr.ReadContentAsString(); }
			public void acwa() { o.zmnarokr = xr.ReadContentAsString(); }
			public void acwb() { o.zmnarst = xr.ReadContentAsString(); }
			public void acwc() { o.zmbydul = xr.ReadContentAsString(); }
			public void acwd() { o.zmbydcp = xr.ReadContentAsString(); }
			public void acwe() { o.zmbydob = xr.ReadContentAsString(); }
			public void acwf() { o.zmbydokr = xr.ReadContentAsString(); }
			public void acwg() { o.zmbydst = xr.ReadContentAsString(); }
			public void acwh() { o.zvzdel = xr.ReadContentAsString(); }
			public void acwi() { o.zrodstav = xr.ReadContentAsString(); }
			public void acwj() { o.zjmpart = xr.ReadContentAsString(); }
			public void acwk() { o.znarpart = Date.Parse(xr.ReadContentAsString()); }
			public void acwl() { o.znahrady = xr.ReadContentAsString(); }
			public void acwm() { o.znahrtxt = xr.ReadContentAsString(); }
			public void acwn() { o.znavrh = xr.ReadContentAsString(); }
			public void acwo() { o.znavrhp = xr.ReadContentAsString(); }
			public void acwp() { o.zumrkde = xr.ReadContentAsString(); }
			public void acwq() { o.zumrktxt = xr.ReadContentAsString(); }
			public void acwr() { o.zdnarmat = Date.Parse(xr.ReadContentAsString()); }
			public void acws() { o.ztehot = xr.ReadContentAsString(); }
			public void acwt() { o.zporod = xr.ReadContentAsString(); }
			public void acwu() { o.zsesti = xr.ReadContentAsString(); }
			public void acwv() { o.zumrmat = xr.ReadContentAsString(); }
			/// <summary>
			/// zdelteh and zzpukteh are numeric, while zmukteh and the fields after it stay text.
			/// Keep the parse call matched to each field's declared type, or the assignment will
			/// not compile.
			/// </summary>
			public void acww() { o.zdelteh = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void acwx() { o.zdaukteh = Date.Parse(xr.ReadContentAsString()); }
			public void acwy() { o.zzpukteh = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void acwz() { o.zmukteh = xr.ReadContentAsString(); }
			public void acxa() { o.zmutehic = xr.ReadContentAsString(); }
			public void acxb() { o.zmutehpc = xr.ReadContentAsString(); }
			public void acxc() { o.zmutehod = xr.ReadContentAsString(); }
			public void acxd() { o.zprohnaz = xr.ReadContentAsString(); }
			public void acxe() { o.zprohjm = xr.ReadContentAsString(); }
			public void acxf() { o.zprohpr = xr.ReadContentAsString(); }
			public void acxg() { o.zprohtel = xr.ReadContentAsString(); }
			public void acxh() { o.zprohic = xr.ReadContentAsString(); }
			public void acxi() { o.zprohpc = xr.ReadContentAsString(); }
			public void acxj() { o.zprohod = xr.ReadContentAsString(); }
			public void acxk() { o.zmisproh = xr.ReadContentAsString(); }
			public void acxl() { o.zdatproh = Date.Parse(xr.ReadContentAsString()); }
			/// <summary>
			/// zcasproh is stored as text, like zcasum; only the date half of the examination time
			/// is parsed in this class.
			/// </summary>
			public void acxm() { o.zcasproh = xr.ReadContentAsString(); }
			/// <summary>
			/// The zp fields form a grid: rows 1 to 8 across groups a, b, c, d and v. Each group
			/// has four fields: txt and kod are stored as text, while poc and jed are parsed as
			/// whole numbers. Adding a row or group means one method per field, following the same
			/// pattern.
			/// </summary>
			public void acxn() { o.zp1atxt = xr.ReadContentAsString(); }
			public void acxo() { o.zp2atxt = xr.ReadContentAsString(); }
			public void acxp() { o.zp3atxt = xr.ReadContentAsString(); }
			public void acxq() { o.zp4atxt = xr.ReadContentAsString(); }
			public void acxr() { o.zp5atxt = xr.ReadContentAsString(); }
			public void acxs() { o.zp6atxt = xr.ReadContentAsString(); }
			public void acxt() { o.zp7atxt = xr.ReadContentAsString(); }
			public void acxu() { o.zp8atxt = xr.ReadContentAsString(); }
			public void acxv() { o.zp1akod = xr.ReadContentAsString(); }
			public void acxw() { o.zp2akod = xr.ReadContentAsString(); }
			public void acxx() { o.zp3akod = xr.ReadContentAsString(); }
			public void acxy() { o.zp4akod = xr.ReadContentAsString(); }
			public void acxz() { o.zp5akod = xr.ReadContentAsString(); }
			public void acya() { o.zp6akod = xr.ReadContentAsString(); }
			public void acyb() { o.zp7akod = xr.ReadContentAsString(); }
			public void acyc() { o.zp8akod = xr.ReadContentAsString(); }
			/// <summary>
			/// The poc and jed fields of every group use ParseBigInteger. A non-numeric value in
			/// any of them stops the read with an exception, whereas the txt and kod fields accept
			/// any text.
			/// </summary>
			public void acyd() { o.zp1apoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void acye() { o.zp2apoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void acyf() { o.zp3apoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void acyg() { o.zp4apoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void acyh() { o.zp5apoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void acyi() { o.zp6apoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void acyj() { o.zp7apoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void acyk() { o.zp8apoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void acyl() { o.zp1ajed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void acym() { o.zp2ajed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void acyn() { o.zp3ajed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void acyo() { o.zp4ajed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void acyp() { o.zp5ajed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void acyq() { o.zp6ajed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void acyr() { o.zp7ajed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void acys() { o.zp8ajed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void acyt() { o.zp1btxt = xr.ReadContentAsString(); }
			public void acyu() { o.zp2btxt = xr.ReadContentAsString(); }
			public void acyv() { o.zp3btxt = xr.ReadContentAsString(); }
			public void acyw() { o.zp4btxt = xr.ReadContentAsString(); }
			public void acyx() { o.zp5btxt = xr.ReadContentAsString(); }
			public void acyy() { o.zp6btxt = xr.ReadContentAsString(); }
			public void acyz() { o.zp7btxt = xr.ReadContentAsString(); }
			public void acza() { o.zp8btxt = xr.ReadContentAsString(); }
			public void aczb() { o.zp1bkod = xr.ReadContentAsString(); }
			public void aczc() { o.zp2bkod = xr.ReadContentAsString(); }
			public void aczd() { o.zp3bkod = xr.ReadContentAsString(); }
			public void acze() { o.zp4bkod = xr.ReadContentAsString(); }
			public void aczf() { o.zp5bkod = xr.ReadContentAsString(); }
			public void aczg() { o.zp6bkod = xr.ReadContentAsString(); }
			public void aczh() { o.zp7bkod = xr.ReadContentAsString(); }
			public void aczi() { o.zp8bkod = xr.ReadContentAsString(); }
			public void aczj() { o.zp1bpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void aczk() { o.zp2bpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void aczl() { o.zp3bpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void aczm() { o.zp4bpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void aczn() { o.zp5bpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void aczo() { o.zp6bpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void aczp() { o.zp7bpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void aczq() { o.zp8bpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void aczr() { o.zp1bjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void aczs() { o.zp2bjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void aczt() { o.zp3bjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void aczu() { o.zp4bjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void aczv() { o.zp5bjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void aczw() { o.zp6bjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void aczx() { o.zp7bjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void aczy() { o.zp8bjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void aczz() { o.zp1ctxt = xr.ReadContentAsString(); }
			public void adaa() { o.zp2ctxt = xr.ReadContentAsString(); }
			public void adab() { o.zp3ctxt = xr.ReadContentAsString(); }
			public void adac() { o.zp4ctxt = xr.ReadContentAsString(); }
			public void adad() { o.zp5ctxt = xr.ReadContentAsString(); }
			public void adae() { o.zp6ctxt = xr.ReadContentAsString(); }
			public void adaf() { o.zp7ctxt = xr.ReadContentAsString(); }
			public void adag() { o.zp8ctxt = xr.ReadContentAsString(); }
			public void adah() { o.zp1ckod = xr.ReadContentAsString(); }
			public void adai() { o.zp2ckod = xr.ReadContentAsString(); }
			public void adaj() { o.zp3ckod = xr.ReadContentAsString(); }
			public void adak() { o.zp4ckod = xr.ReadContentAsString(); }
			public void adal() { o.zp5ckod = xr.ReadContentAsString(); }
			public void adam() { o.zp6ckod = xr.ReadContentAsString(); }
			public void adan() { o.zp7ckod = xr.ReadContentAsString(); }
			public void adao() { o.zp8ckod = xr.ReadContentAsString(); }
			public void adap() { o.zp1cpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adaq() { o.zp2cpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adar() { o.zp3cpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adas() { o.zp4cpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adat() { o.zp5cpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adau() { o.zp6cpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adav() { o.zp7cpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adaw() { o.zp8cpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adax() { o.zp1cjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void aday() { o.zp2cjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adaz() { o.zp3cjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adba() { o.zp4cjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adbb() { o.zp5cjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adbc() { o.zp6cjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adbd() { o.zp7cjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adbe() { o.zp8cjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adbf() { o.zp1dtxt = xr.ReadContentAsString(); }
			public void adbg() { o.zp2dtxt = xr.ReadContentAsString(); }
			public void adbh() { o.zp3dtxt = xr.ReadContentAsString(); }
			public void adbi() { o.zp4dtxt = xr.ReadContentAsString(); }
			public void adbj() { o.zp5dtxt = xr.ReadContentAsString(); }
			public void adbk() { o.zp6dtxt = xr.ReadContentAsString(); }
			public void adbl() { o.zp7dtxt = xr.ReadContentAsString(); }
			public void adbm() { o.zp8dtxt = xr.ReadContentAsString(); }
			public void adbn() { o.zp1dkod = xr.ReadContentAsString(); }
			public void adbo() { o.zp2dkod = xr.ReadContentAsString(); }
			public void adbp() { o.zp3dkod = xr.ReadContentAsString(); }
			public void adbq() { o.zp4dkod = xr.ReadContentAsString(); }
			public void adbr() { o.zp5dkod = xr.ReadContentAsString(); }
			public void adbs() { o.zp6dkod = xr.ReadContentAsString(); }
			public void adbt() { o.zp7dkod = xr.ReadContentAsString(); }
			public void adbu() { o.zp8dkod = xr.ReadContentAsString(); }
			public void adbv() { o.zp1dpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adbw() { o.zp2dpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adbx() { o.zp3dpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adby() { o.zp4dpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adbz() { o.zp5dpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adca() { o.zp6dpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adcb() { o.zp7dpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adcc() { o.zp8dpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adcd() { o.zp1djed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adce() { o.zp2djed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adcf() { o.zp3djed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adcg() { o.zp4djed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adch() { o.zp5djed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adci() { o.zp6djed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adcj() { o.zp7djed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adck() { o.zp8djed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adcl() { o.zp1vtxt = xr.ReadContentAsString(); }
			public void adcm() { o.zp2vtxt = xr.ReadContentAsString(); }
			public void adcn() { o.zp3vtxt = xr.ReadContentAsString(); }
			public void adco() { o.zp4vtxt = xr.ReadContentAsString(); }
			public void adcp() { o.zp5vtxt = xr.ReadContentAsString(); }
			public void adcq() { o.zp6vtxt = xr.ReadContentAsString(); }
			public void adcr() { o.zp7vtxt = xr.ReadContentAsString(); }
			public void adcs() { o.zp8vtxt = xr.ReadContentAsString(); }
			public void adct() { o.zp1vkod = xr.ReadContentAsString(); }
			public void adcu() { o.zp2vkod = xr.ReadContentAsString(); }
			public void adcv() { o.zp3vkod = xr.ReadContentAsString(); }
			public void adcw() { o.zp4vkod = xr.ReadContentAsString(); }
			public void adcx() { o.zp5vkod = xr.ReadContentAsString(); }
			public void adcy() { o.zp6vkod = xr.ReadContentAsString(); }
			public void adcz() { o.zp7vkod = xr.ReadContentAsString(); }
			public void adda() { o.zp8vkod = xr.ReadContentAsString(); }
			public void addb() { o.zp1vpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void addc() { o.zp2vpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void addd() { o.zp3vpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void adde() { o.zp4vpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void addf() { o.zp5vpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void addg() { o.zp6vpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void addh() { o.zp7vpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void addi() { o.zp8vpoc = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void addj() { o.zp1vjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void addk() { o.zp2vjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void addl() { o.zp3vjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void addm() { o.zp4vjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void addn() { o.zp5vjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void addo() { o.zp6vjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void addp() { o.zp7vjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			public void addq() { o.zp8vjed = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }
			/// <summary>
			/// The fields after the zp grid return to single values. Only zvpdat among them is
			/// parsed as a date.
			/// </summary>
			public void addr() { o.zdrogy = xr.ReadContentAsString(); }
			public void adds() { o.ztypumr = xr.ReadContentAsString(); }
			public void addt() { o.zvptxt = xr.ReadContentAsString(); }
			public void addu() { o.zvpakt = xr.ReadContentAsString(); }
			public void addv() { o.zvpmist = xr.ReadContentAsString(); }
			public void addw() { o.zvpdat = Date.Parse(xr.ReadContentAsString()); }
			public void addx() { o.zvpdg = xr.ReadContentAsString(); }
		}
	}
}
