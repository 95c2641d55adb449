/*
 * Writes the content of an nrzzType node to an XmlWriter whose start tag for this node the caller
 * has already opened. Serialize first writes 233 attributes through
 * obvaRel.Util.XmlUtil.WriteAttribute in a fixed sequence. Some values are first turned into text
 * by XmlConvertAtomic.ToString, and the rest are passed as they are. Only after that does it write
 * the nrzpit member as the single child element. The method writes neither this node's start tag
 * nor its end tag, so the caller opens the element before the call and closes it afterwards.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu
{
	
	///<summary>*nrz:nrzz – list o prohlídce zemřelého - LPZ
	///<para>Popis datového rozhraní a kontrolní vazby k LPZ – List o prohlídce zemřelého.</para></summary>
	public partial class nrzzType : global::obvaRel.Util.INativeSerializable, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable, global::obvaRel.Xsd.IVersioned<nrzzType>, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree
	{
		///<summary>
		///Serializace uzlu.
		///</summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{	
			// Each call passes the member value first and the literal XML attribute name second.
			// Renaming the C# member therefore leaves the output unchanged unless the string is
			// edited too. Output begins with the three vyznam_ attributes, then jbi, then the
			// z-prefixed fields.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,vyznam_totoznost,"vyznam_totoznost");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,vyznam_prohlidka,"vyznam_prohlidka");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,vyznam_pitva,"vyznam_pitva");
			// Attribute order carries no meaning in XML itself. A fixed call sequence only makes
			// the output identical from run to run, which helps when comparing files.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,jbi,"jbi");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zzdrpoj,"zzdrpoj");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zcispoj,"zcispoj");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zmrtvnar,"zmrtvnar");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,ztotoz,"ztotoz");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zjmeno,"zjmeno");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zprijm,"zprijm");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zrodprjm,"zrodprjm");
			// From here on, some members are wrapped in XmlConvertAtomic.ToString before writing
			// and others are not. Keep the wrapping as it is when editing a line, because removing
			// it sends the raw value to a different WriteAttribute overload, and that can change
			// the text.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zdanar),"zdanar");
			// Converted the same way as zdanar just above. zstari and zdanar are the only wrapped
			// members among the first run of identity attributes.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zstari),"zstari");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zrodcis,"zrodcis");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zpohlav,"zpohlav");
			// zobcan goes through the converter, while zjineobc right after it is passed
			// unchanged. Neighbouring attributes do not share a conversion path, so check each
			// call on its own.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zobcan),"zobcan");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zjineobc,"zjineobc");
			// zdaum is converted but zcasum, the next attribute, is written directly. The two are
			// produced in separate calls and are never combined here.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zdaum),"zdaum");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zcasum,"zcasum");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zodhad,"zodhad");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zmumob,"zmumob");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zmumcp,"zmumcp");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zmumokr,"zmumokr");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zmumcob,"zmumcob");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zmumst,"zmumst");
			// znalez is the only converted value in the run of address-like attributes around it.
			// zmumob through zmumst before it, and zmnarob through zvzdel after it, all go
			// straight to WriteAttribute.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(znalez),"znalez");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zmnarob,"zmnarob");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zmnarokr,"zmnarokr");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zmnarst,"zmnarst");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zmbydul,"zmbydul");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zmbydcp,"zmbydcp");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zmbydob,"zmbydob");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zmbydokr,"zmbydokr");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zmbydst,"zmbydst");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zvzdel,"zvzdel");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zrodstav,"zrodstav");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zjmpart,"zjmpart");
			// znarpart is converted, while zjmpart before it and znahrady after it are not.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(znarpart),"znarpart");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,znahrady,"znahrady");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,znahrtxt,"znahrtxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,znavrh,"znavrh");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,znavrhp,"znavrhp");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zumrkde,"zumrkde");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zumrktxt,"zumrktxt");
			// zdnarmat begins a group where the converted values zdelteh, zdaukteh and zzpukteh
			// sit among directly written ones such as ztehot, zporod, zsesti and zumrmat.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zdnarmat),"zdnarmat");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,ztehot,"ztehot");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zporod,"zporod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zsesti,"zsesti");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zumrmat,"zumrmat");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zdelteh),"zdelteh");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zdaukteh),"zdaukteh");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zzpukteh),"zzpukteh");
			// zmukteh, zmutehic, zmutehpc and zmutehod are written unchanged, one after another,
			// after the three converted values above.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zmukteh,"zmukteh");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zmutehic,"zmutehic");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zmutehpc,"zmutehpc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zmutehod,"zmutehod");
			// The zproh attributes follow: seven written unchanged, then the converted zdatproh
			// and finally zcasproh, which is again written directly.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zprohnaz,"zprohnaz");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zprohjm,"zprohjm");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zprohpr,"zprohpr");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zprohtel,"zprohtel");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zprohic,"zprohic");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zprohpc,"zprohpc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zprohod,"zprohod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zmisproh,"zmisproh");
			// Converted like zdaum. The paired time value zcasproh is again written separately and
			// without conversion.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zdatproh),"zdatproh");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zcasproh,"zcasproh");
			// Start of a 160-call section covering five blocks in the order a, b, c, d, v. Each
			// block holds indices 1 to 8 of four kinds, always in the order txt, kod, poc, jed.
			// Within a block, all eight values of one kind are written before the next kind
			// begins.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp1atxt,"zp1atxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp2atxt,"zp2atxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp3atxt,"zp3atxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp4atxt,"zp4atxt");
			// Because the output is grouped by kind, the four attributes sharing one index are not
			// next to each other. For index 3 of block a, the writes are zp3atxt, then zp3akod
			// eight calls later, then zp3apoc and zp3ajed, each a further eight calls on.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp5atxt,"zp5atxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp6atxt,"zp6atxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp7atxt,"zp7atxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp8atxt,"zp8atxt");
			// The kod series is written without conversion, like the txt series just before it.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp1akod,"zp1akod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp2akod,"zp2akod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp3akod,"zp3akod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp4akod,"zp4akod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp5akod,"zp5akod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp6akod,"zp6akod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp7akod,"zp7akod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp8akod,"zp8akod");
			// The poc series is the first kind in the block to pass through
			// XmlConvertAtomic.ToString. In every block, poc and jed are converted and txt and kod
			// are not.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp1apoc),"zp1apoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp2apoc),"zp2apoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp3apoc),"zp3apoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp4apoc),"zp4apoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp5apoc),"zp5apoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp6apoc),"zp6apoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp7apoc),"zp7apoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp8apoc),"zp8apoc");
			// The jed series is converted like poc. With it, block a is complete: 32 calls, eight
			// per kind.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp1ajed),"zp1ajed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp2ajed),"zp2ajed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp3ajed),"zp3ajed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp4ajed),"zp4ajed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp5ajed),"zp5ajed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp6ajed),"zp6ajed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp7ajed),"zp7ajed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp8ajed),"zp8ajed");
			// Block b repeats block a's layout exactly, with only the letter in the member name
			// and the attribute string changed. Both must change together when a call is copied
			// from another block.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp1btxt,"zp1btxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp2btxt,"zp2btxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp3btxt,"zp3btxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp4btxt,"zp4btxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp5btxt,"zp5btxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp6btxt,"zp6btxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp7btxt,"zp7btxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp8btxt,"zp8btxt");
			// The kod values of block b are written unchanged.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp1bkod,"zp1bkod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp2bkod,"zp2bkod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp3bkod,"zp3bkod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp4bkod,"zp4bkod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp5bkod,"zp5bkod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp6bkod,"zp6bkod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp7bkod,"zp7bkod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp8bkod,"zp8bkod");
			// Converted, following the same rule as block a's poc series.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp1bpoc),"zp1bpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp2bpoc),"zp2bpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp3bpoc),"zp3bpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp4bpoc),"zp4bpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp5bpoc),"zp5bpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp6bpoc),"zp6bpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp7bpoc),"zp7bpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp8bpoc),"zp8bpoc");
			// The jed values of block b are converted and close the block. The next call starts
			// block c.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp1bjed),"zp1bjed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp2bjed),"zp2bjed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp3bjed),"zp3bjed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp4bjed),"zp4bjed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp5bjed),"zp5bjed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp6bjed),"zp6bjed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp7bjed),"zp7bjed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp8bjed),"zp8bjed");
			// Block c keeps the txt, kod, poc, jed order with indices 1 to 8 inside each kind.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp1ctxt,"zp1ctxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp2ctxt,"zp2ctxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp3ctxt,"zp3ctxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp4ctxt,"zp4ctxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp5ctxt,"zp5ctxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp6ctxt,"zp6ctxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp7ctxt,"zp7ctxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp8ctxt,"zp8ctxt");
			// Written unchanged, like every kod series.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp1ckod,"zp1ckod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp2ckod,"zp2ckod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp3ckod,"zp3ckod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp4ckod,"zp4ckod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp5ckod,"zp5ckod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp6ckod,"zp6ckod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp7ckod,"zp7ckod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp8ckod,"zp8ckod");
			// The poc values of block c are converted.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp1cpoc),"zp1cpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp2cpoc),"zp2cpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp3cpoc),"zp3cpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp4cpoc),"zp4cpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp5cpoc),"zp5cpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp6cpoc),"zp6cpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp7cpoc),"zp7cpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp8cpoc),"zp8cpoc");
			// The jed values of block c are converted and end the block.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp1cjed),"zp1cjed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp2cjed),"zp2cjed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp3cjed),"zp3cjed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp4cjed),"zp4cjed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp5cjed),"zp5cjed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp6cjed),"zp6cjed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp7cjed),"zp7cjed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp8cjed),"zp8cjed");
			// Block d has the same 32-call layout. Adding a ninth index would mean one extra call
			// in each of its four kinds.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp1dtxt,"zp1dtxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp2dtxt,"zp2dtxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp3dtxt,"zp3dtxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp4dtxt,"zp4dtxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp5dtxt,"zp5dtxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp6dtxt,"zp6dtxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp7dtxt,"zp7dtxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp8dtxt,"zp8dtxt");
			// The kod values of block d are written as they are.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp1dkod,"zp1dkod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp2dkod,"zp2dkod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp3dkod,"zp3dkod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp4dkod,"zp4dkod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp5dkod,"zp5dkod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp6dkod,"zp6dkod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp7dkod,"zp7dkod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp8dkod,"zp8dkod");
			// The poc values of block d are converted.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp1dpoc),"zp1dpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp2dpoc),"zp2dpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp3dpoc),"zp3dpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp4dpoc),"zp4dpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp5dpoc),"zp5dpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp6dpoc),"zp6dpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp7dpoc),"zp7dpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp8dpoc),"zp8dpoc");
			// The jed values of block d are converted and end the block.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp1djed),"zp1djed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp2djed),"zp2djed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp3djed),"zp3djed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp4djed),"zp4djed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp5djed),"zp5djed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp6djed),"zp6djed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp7djed),"zp7djed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp8djed),"zp8djed");
			// Block v is the last of the five repeated blocks. It ends the 160-call section before
			// the remaining single attributes.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp1vtxt,"zp1vtxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp2vtxt,"zp2vtxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp3vtxt,"zp3vtxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp4vtxt,"zp4vtxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp5vtxt,"zp5vtxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp6vtxt,"zp6vtxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp7vtxt,"zp7vtxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp8vtxt,"zp8vtxt");
			// The kod values of block v are written without conversion.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp1vkod,"zp1vkod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp2vkod,"zp2vkod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp3vkod,"zp3vkod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp4vkod,"zp4vkod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp5vkod,"zp5vkod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp6vkod,"zp6vkod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp7vkod,"zp7vkod");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zp8vkod,"zp8vkod");
			// The poc values of block v are converted like those of the other four blocks.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp1vpoc),"zp1vpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp2vpoc),"zp2vpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp3vpoc),"zp3vpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp4vpoc),"zp4vpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp5vpoc),"zp5vpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp6vpoc),"zp6vpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp7vpoc),"zp7vpoc");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp8vpoc),"zp8vpoc");
			// The jed values of block v are converted and end the repeated section. The next call
			// returns to single fields.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp1vjed),"zp1vjed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp2vjed),"zp2vjed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp3vjed),"zp3vjed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp4vjed),"zp4vjed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp5vjed),"zp5vjed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp6vjed),"zp6vjed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp7vjed),"zp7vjed");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zp8vjed),"zp8vjed");
			// The last directly written attributes follow: zdrogy, ztypumr and the zvp series
			// apart from zvpdat.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zdrogy,"zdrogy");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,ztypumr,"ztypumr");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zvptxt,"zvptxt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zvpakt,"zvpakt");
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zvpmist,"zvpmist");
			// zvpdat is the last converted value before the element. It sits between directly
			// written zvp attributes, so the converter call is needed here only.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(zvpdat),"zvpdat");
			// This must stay the final attribute write. XmlWriter rejects a new attribute once
			// child content has been written to the open element, so anything added after the next
			// call would throw.
			obvaRel.Util.XmlUtil.WriteAttribute(xw,zvpdg,"zvpdg");
			// Writes nrzpit as a child element named nrzpit in the namespace
			// urn:cz-mzcr:ns:dasta:ds4:ds_idu. It comes after every attribute because the start
			// tag closes as soon as element content is written. Since Serialize is virtual, an
			// override that calls this base method and then adds attributes of its own would hit
			// the same restriction.
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw,nrzpit,"nrzpit","urn:cz-mzcr:ns:dasta:ds4:ds_idu");
		}
	}
}
