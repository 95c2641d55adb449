 /*
  * Writes the attributes of one element onto an XmlWriter, and nothing else: the single method
  * issues no start tag, end tag or child content. Whoever calls it must therefore already have
  * opened the element, and closes it afterwards, because an XmlWriter only accepts attributes
  * while a start tag is still open. Each field goes out through one XmlUtil.WriteAttribute call,
  * under an attribute name spelled the same as the field. Some fields are handed over as they are,
  * while the rest are first turned into text by XmlConvertAtomic.ToString. The order of the calls
  * fixes the order of attributes in the written text, though XML itself gives attribute order no
  * meaning.
  */
 using System;
 using System.Xml;
 using System.ComponentModel;
 using obvaRel;
 using obvaRel.Util;
 using obvaRel.Xsd;
 using obvaRel.Xsd.AtomicTypes;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
#pragma warning disable

public partial class nrzpitType : INativeSerializable, IValidatable, IVersioned<nrzpitType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {

	#region INativeSerializable Members

	/// <summary>
	/// Serializuje obsah elementu.
	/// </summary>
	/// <param name="xw">XmlWriter, na který je element zapisován.</param>
	/// <remarks>
	/// Metoda <c>Serialize</c> by neměla být volána přímo. Je volána frameworkem automaticky.
	/// Repetetivní elementy jsou serializovány v rámci rodiče.
	/// </remarks>
	public virtual void Serialize(XmlWriter xw) {
		// Seven single attributes come first. The whole sequence writes 184 attributes: these
		// seven, then 160 in five lettered blocks (a, b, c, d, v) of four kinds times eight slots,
		// then seventeen single ones at the end. Since the method is virtual, an override that
		// does not call this implementation leaves all 184 out.
		XmlUtil.WriteAttribute(xw, zpitva, "zpitva", "");
		XmlUtil.WriteAttribute(xw, zpnahrad, "zpnahrad", "");
		XmlUtil.WriteAttribute(xw, zpntxt, "zpntxt", "");
		XmlUtil.WriteAttribute(xw, zpsdel, "zpsdel", "");
		// zpitdaum is the first value that is not passed directly. XmlConvertAtomic.ToString turns
		// it into the attribute text, so the text format written here comes from that conversion
		// rather than from this class.
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpitdaum), "zpitdaum", "");
		XmlUtil.WriteAttribute(xw, zpitcasum, "zpitcasum", "");
		XmlUtil.WriteAttribute(xw, zpitodhad, "zpitodhad", "");
		// Block a starts here and runs through zpp8ajed. It writes slots 1 to 8 of txt, then of
		// kod, then of poc, then of jed, so a slot's four values are not adjacent in the output.
		// For example, zpp3atxt is the 3rd attribute of the block and zpp3akod the 11th (8 + 3).
		XmlUtil.WriteAttribute(xw, zpp1atxt, "zpp1atxt", "");
		XmlUtil.WriteAttribute(xw, zpp2atxt, "zpp2atxt", "");
		XmlUtil.WriteAttribute(xw, zpp3atxt, "zpp3atxt", "");
		XmlUtil.WriteAttribute(xw, zpp4atxt, "zpp4atxt", "");
		XmlUtil.WriteAttribute(xw, zpp5atxt, "zpp5atxt", "");
		XmlUtil.WriteAttribute(xw, zpp6atxt, "zpp6atxt", "");
		XmlUtil.WriteAttribute(xw, zpp7atxt, "zpp7atxt", "");
		XmlUtil.WriteAttribute(xw, zpp8atxt, "zpp8atxt", "");
		// The kod values of the block are passed through unconverted, like the txt values above.
		XmlUtil.WriteAttribute(xw, zpp1akod, "zpp1akod", "");
		XmlUtil.WriteAttribute(xw, zpp2akod, "zpp2akod", "");
		XmlUtil.WriteAttribute(xw, zpp3akod, "zpp3akod", "");
		XmlUtil.WriteAttribute(xw, zpp4akod, "zpp4akod", "");
		XmlUtil.WriteAttribute(xw, zpp5akod, "zpp5akod", "");
		XmlUtil.WriteAttribute(xw, zpp6akod, "zpp6akod", "");
		XmlUtil.WriteAttribute(xw, zpp7akod, "zpp7akod", "");
		XmlUtil.WriteAttribute(xw, zpp8akod, "zpp8akod", "");
		// Unlike txt and kod, the poc values go through XmlConvertAtomic.ToString before being
		// written.
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp1apoc), "zpp1apoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp2apoc), "zpp2apoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp3apoc), "zpp3apoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp4apoc), "zpp4apoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp5apoc), "zpp5apoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp6apoc), "zpp6apoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp7apoc), "zpp7apoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp8apoc), "zpp8apoc", "");
		// The jed values are converted the same way and close block a with its 32nd attribute,
		// zpp8ajed.
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp1ajed), "zpp1ajed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp2ajed), "zpp2ajed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp3ajed), "zpp3ajed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp4ajed), "zpp4ajed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp5ajed), "zpp5ajed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp6ajed), "zpp6ajed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp7ajed), "zpp7ajed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp8ajed), "zpp8ajed", "");
		// Block b repeats the layout of block a exactly, with the letter b in every field and
		// attribute name. All five blocks keep this parallel shape, so a slot or kind added to one
		// block sits in the same place in the others.
		XmlUtil.WriteAttribute(xw, zpp1btxt, "zpp1btxt", "");
		XmlUtil.WriteAttribute(xw, zpp2btxt, "zpp2btxt", "");
		XmlUtil.WriteAttribute(xw, zpp3btxt, "zpp3btxt", "");
		XmlUtil.WriteAttribute(xw, zpp4btxt, "zpp4btxt", "");
		XmlUtil.WriteAttribute(xw, zpp5btxt, "zpp5btxt", "");
		XmlUtil.WriteAttribute(xw, zpp6btxt, "zpp6btxt", "");
		XmlUtil.WriteAttribute(xw, zpp7btxt, "zpp7btxt", "");
		XmlUtil.WriteAttribute(xw, zpp8btxt, "zpp8btxt", "");
		XmlUtil.WriteAttribute(xw, zpp1bkod, "zpp1bkod", "");
		XmlUtil.WriteAttribute(xw, zpp2bkod, "zpp2bkod", "");
		XmlUtil.WriteAttribute(xw, zpp3bkod, "zpp3bkod", "");
		XmlUtil.WriteAttribute(xw, zpp4bkod, "zpp4bkod", "");
		XmlUtil.WriteAttribute(xw, zpp5bkod, "zpp5bkod", "");
		XmlUtil.WriteAttribute(xw, zpp6bkod, "zpp6bkod", "");
		XmlUtil.WriteAttribute(xw, zpp7bkod, "zpp7bkod", "");
		XmlUtil.WriteAttribute(xw, zpp8bkod, "zpp8bkod", "");
		// As in block a, the poc and jed values of b are converted, while txt and kod are not.
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp1bpoc), "zpp1bpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp2bpoc), "zpp2bpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp3bpoc), "zpp3bpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp4bpoc), "zpp4bpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp5bpoc), "zpp5bpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp6bpoc), "zpp6bpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp7bpoc), "zpp7bpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp8bpoc), "zpp8bpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp1bjed), "zpp1bjed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp2bjed), "zpp2bjed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp3bjed), "zpp3bjed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp4bjed), "zpp4bjed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp5bjed), "zpp5bjed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp6bjed), "zpp6bjed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp7bjed), "zpp7bjed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp8bjed), "zpp8bjed", "");
		// Block c has the same layout. Its first attribute, zpp1ctxt, is the 72nd written overall:
		// 7 single attributes, plus 64 from blocks a and b, plus 1.
		XmlUtil.WriteAttribute(xw, zpp1ctxt, "zpp1ctxt", "");
		XmlUtil.WriteAttribute(xw, zpp2ctxt, "zpp2ctxt", "");
		XmlUtil.WriteAttribute(xw, zpp3ctxt, "zpp3ctxt", "");
		XmlUtil.WriteAttribute(xw, zpp4ctxt, "zpp4ctxt", "");
		XmlUtil.WriteAttribute(xw, zpp5ctxt, "zpp5ctxt", "");
		XmlUtil.WriteAttribute(xw, zpp6ctxt, "zpp6ctxt", "");
		XmlUtil.WriteAttribute(xw, zpp7ctxt, "zpp7ctxt", "");
		XmlUtil.WriteAttribute(xw, zpp8ctxt, "zpp8ctxt", "");
		XmlUtil.WriteAttribute(xw, zpp1ckod, "zpp1ckod", "");
		XmlUtil.WriteAttribute(xw, zpp2ckod, "zpp2ckod", "");
		XmlUtil.WriteAttribute(xw, zpp3ckod, "zpp3ckod", "");
		XmlUtil.WriteAttribute(xw, zpp4ckod, "zpp4ckod", "");
		XmlUtil.WriteAttribute(xw, zpp5ckod, "zpp5ckod", "");
		XmlUtil.WriteAttribute(xw, zpp6ckod, "zpp6ckod", "");
		XmlUtil.WriteAttribute(xw, zpp7ckod, "zpp7ckod", "");
		XmlUtil.WriteAttribute(xw, zpp8ckod, "zpp8ckod", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp1cpoc), "zpp1cpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp2cpoc), "zpp2cpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp3cpoc), "zpp3cpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp4cpoc), "zpp4cpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp5cpoc), "zpp5cpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp6cpoc), "zpp6cpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp7cpoc), "zpp7cpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp8cpoc), "zpp8cpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp1cjed), "zpp1cjed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp2cjed), "zpp2cjed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp3cjed), "zpp3cjed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp4cjed), "zpp4cjed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp5cjed), "zpp5cjed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp6cjed), "zpp6cjed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp7cjed), "zpp7cjed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp8cjed), "zpp8cjed", "");
		// Block d follows with the same 32-attribute layout and the same conversions by kind.
		XmlUtil.WriteAttribute(xw, zpp1dtxt, "zpp1dtxt", "");
		XmlUtil.WriteAttribute(xw, zpp2dtxt, "zpp2dtxt", "");
		XmlUtil.WriteAttribute(xw, zpp3dtxt, "zpp3dtxt", "");
		XmlUtil.WriteAttribute(xw, zpp4dtxt, "zpp4dtxt", "");
		XmlUtil.WriteAttribute(xw, zpp5dtxt, "zpp5dtxt", "");
		XmlUtil.WriteAttribute(xw, zpp6dtxt, "zpp6dtxt", "");
		XmlUtil.WriteAttribute(xw, zpp7dtxt, "zpp7dtxt", "");
		XmlUtil.WriteAttribute(xw, zpp8dtxt, "zpp8dtxt", "");
		XmlUtil.WriteAttribute(xw, zpp1dkod, "zpp1dkod", "");
		XmlUtil.WriteAttribute(xw, zpp2dkod, "zpp2dkod", "");
		XmlUtil.WriteAttribute(xw, zpp3dkod, "zpp3dkod", "");
		XmlUtil.WriteAttribute(xw, zpp4dkod, "zpp4dkod", "");
		XmlUtil.WriteAttribute(xw, zpp5dkod, "zpp5dkod", "");
		XmlUtil.WriteAttribute(xw, zpp6dkod, "zpp6dkod", "");
		XmlUtil.WriteAttribute(xw, zpp7dkod, "zpp7dkod", "");
		XmlUtil.WriteAttribute(xw, zpp8dkod, "zpp8dkod", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp1dpoc), "zpp1dpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp2dpoc), "zpp2dpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp3dpoc), "zpp3dpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp4dpoc), "zpp4dpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp5dpoc), "zpp5dpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp6dpoc), "zpp6dpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp7dpoc), "zpp7dpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp8dpoc), "zpp8dpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp1djed), "zpp1djed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp2djed), "zpp2djed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp3djed), "zpp3djed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp4djed), "zpp4djed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp5djed), "zpp5djed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp6djed), "zpp6djed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp7djed), "zpp7djed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp8djed), "zpp8djed", "");
		// Block v, the last of the five, ends with zpp8vjed as the 167th attribute (7 + 5 × 32).
		XmlUtil.WriteAttribute(xw, zpp1vtxt, "zpp1vtxt", "");
		XmlUtil.WriteAttribute(xw, zpp2vtxt, "zpp2vtxt", "");
		XmlUtil.WriteAttribute(xw, zpp3vtxt, "zpp3vtxt", "");
		XmlUtil.WriteAttribute(xw, zpp4vtxt, "zpp4vtxt", "");
		XmlUtil.WriteAttribute(xw, zpp5vtxt, "zpp5vtxt", "");
		XmlUtil.WriteAttribute(xw, zpp6vtxt, "zpp6vtxt", "");
		XmlUtil.WriteAttribute(xw, zpp7vtxt, "zpp7vtxt", "");
		XmlUtil.WriteAttribute(xw, zpp8vtxt, "zpp8vtxt", "");
		XmlUtil.WriteAttribute(xw, zpp1vkod, "zpp1vkod", "");
		XmlUtil.WriteAttribute(xw, zpp2vkod, "zpp2vkod", "");
		XmlUtil.WriteAttribute(xw, zpp3vkod, "zpp3vkod", "");
		XmlUtil.WriteAttribute(xw, zpp4vkod, "zpp4vkod", "");
		XmlUtil.WriteAttribute(xw, zpp5vkod, "zpp5vkod", "");
		XmlUtil.WriteAttribute(xw, zpp6vkod, "zpp6vkod", "");
		XmlUtil.WriteAttribute(xw, zpp7vkod, "zpp7vkod", "");
		XmlUtil.WriteAttribute(xw, zpp8vkod, "zpp8vkod", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp1vpoc), "zpp1vpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp2vpoc), "zpp2vpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp3vpoc), "zpp3vpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp4vpoc), "zpp4vpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp5vpoc), "zpp5vpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp6vpoc), "zpp6vpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp7vpoc), "zpp7vpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp8vpoc), "zpp8vpoc", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp1vjed), "zpp1vjed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp2vjed), "zpp2vjed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp3vjed), "zpp3vjed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp4vjed), "zpp4vjed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp5vjed), "zpp5vjed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp6vjed), "zpp6vjed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp7vjed), "zpp7vjed", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpp8vjed), "zpp8vjed", "");
		// Seventeen single attributes follow the blocks. Most are passed through as they are, and
		// only zpvprdat and zdapitva are converted.
		XmlUtil.WriteAttribute(xw, zpdrogy, "zpdrogy", "");
		XmlUtil.WriteAttribute(xw, zptypumr, "zptypumr", "");
		XmlUtil.WriteAttribute(xw, zpvprtxt, "zpvprtxt", "");
		XmlUtil.WriteAttribute(xw, zpvprakt, "zpvprakt", "");
		XmlUtil.WriteAttribute(xw, zpvprmis, "zpvprmis", "");
		// zpvprdat sits between passed-through neighbours and is the only converted value among
		// the zpvpr fields.
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zpvprdat), "zpvprdat", "");
		XmlUtil.WriteAttribute(xw, zpvprdg, "zpvprdg", "");
		// zpitnaz through zpitod are seven passed-through values written in a row.
		XmlUtil.WriteAttribute(xw, zpitnaz, "zpitnaz", "");
		XmlUtil.WriteAttribute(xw, zpitjm, "zpitjm", "");
		XmlUtil.WriteAttribute(xw, zpitprij, "zpitprij", "");
		XmlUtil.WriteAttribute(xw, zpittel, "zpittel", "");
		XmlUtil.WriteAttribute(xw, zpitic, "zpitic", "");
		XmlUtil.WriteAttribute(xw, zpitpc, "zpitpc", "");
		XmlUtil.WriteAttribute(xw, zpitod, "zpitod", "");
		// zdapitva is converted, while zcaspit and zmispit after it are passed directly. zmispit
		// is the last attribute written; control then returns to the caller, which still has the
		// element open.
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zdapitva), "zdapitva", "");
		XmlUtil.WriteAttribute(xw, zcaspit, "zcaspit", "");
		XmlUtil.WriteAttribute(xw, zmispit, "zmispit", "");
	}

	#endregion
}

}
