/*
 * Turns a code-list record into text, into a labelled node tree, and back from XML. ToString joins
 * the non-empty field values. ToNode adds one child node per field and one per VETA item, and
 * passes a shared mapping context down so that an object met twice is linked rather than rebuilt.
 * LoadFromFileAsync reads a whole file into memory and hands it to Deserialize, while the private
 * element handler sets one field for each recognised XML element.
 */
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4.Uzis {
	public  partial class _ciselnikType: obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_ciselnikType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {

	public override string ToString() {
		// Null reference fields become empty strings so the filter below drops them. The VETA
		// items are joined with ", " first, so they appear inline ahead of the other fields.
		string[] kt = {VETA==null ? "": LinqUtil.Join(VETA.Select(o=>""+o), ", "),""+dat_gen,""+cas_gen,ver_nclp==null ? "": ver_nclp+"",ver_ds==null ? "": ver_ds+"",uzivatel==null ? "": uzivatel+"",cis_klic==null ? "": cis_klic+"",uzis_verze==null ? "": uzis_verze+"",zkratka==null ? "": zkratka+"",""+u_plati_od,nazev==null ? "": nazev+"",popis==null ? "": popis+"",popis_eng==null ? "": popis_eng+"",spravce==null ? "": spravce+""};
		return LinqUtil.Join(kt.Where(o=>o!=""), ", ");
	}
	public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
		if (ctx==null) ctx = new obvaRel.Util.MappingContextBase();
		if (_n==null) _n=new Node { Name="_ciselnikType" };
		Node type;
		// If ctx already maps this object, the earlier node's children are copied into _n and
		// nothing more is built, which stops endless recursion on shared or cyclic references.
		if(ctx.TryGetNode(this, out type)) { _n.AddChildrenFromTypeNode(type); return _n; }
		// The object is registered before its children are built, so nested ToNode calls that
		// reach it again take the lookup branch above.
		ctx.AddNode(this, _n);
		_n.Add(new Node{Name="dat_gen",Label="dat_gen",Value=""+dat_gen,ValueObj=dat_gen,MinOccurs=1,MaxOccurs=1});
		_n.Add(new Node{Name="cas_gen",Label="cas_gen",Value=""+cas_gen,ValueObj=cas_gen,MinOccurs=1,MaxOccurs=1});
		_n.Add(new Node{Name="ver_nclp",Label="ver_nclp",Value=""+ver_nclp,ValueObj=ver_nclp,MinOccurs=1,MaxOccurs=1});
		_n.Add(new Node{Name="ver_ds",Label="ver_ds",Value=""+ver_ds,ValueObj=ver_ds,MinOccurs=1,MaxOccurs=1});
		// Optional fields (MinOccurs 0) are added only when non-null, while required ones are
		// added even when null and then get an empty Value.
		if (uzivatel!=null) _n.Add(new Node{Name="uzivatel",Label="uzivatel",Value=""+uzivatel,ValueObj=uzivatel,MinOccurs=0,MaxOccurs=1});
		if (cis_klic!=null) _n.Add(new Node{Name="cis_klic",Label="cis_klic",Value=""+cis_klic,ValueObj=cis_klic,MinOccurs=0,MaxOccurs=1});
		_n.Add(new Node{Name="uzis_verze",Label="uzis_verze",Description="rokcilovectvrtleti 201520",Value=""+uzis_verze,ValueObj=uzis_verze,MinOccurs=1,MaxOccurs=1});
		if (zkratka!=null) _n.Add(new Node{Name="zkratka",Label="zkratka",Description="Původní název číselníku do 8 znaků",Value=""+zkratka,ValueObj=zkratka,MinOccurs=0,MaxOccurs=1});
		_n.Add(new Node{Name="u_plati_od",Label="u_plati_od",Description="první den čtvrtletí",Value=""+u_plati_od,ValueObj=u_plati_od,MinOccurs=1,MaxOccurs=1});
		_n.Add(new Node{Name="nazev",Label="nazev",Description="Název číselníku v JTP",Value=""+nazev,ValueObj=nazev,MinOccurs=1,MaxOccurs=1});
		_n.Add(new Node{Name="popis",Label="popis",Description="Popis číselníku pro zobrazení v DASTA jako vysvětlení",Value=""+popis,ValueObj=popis,MinOccurs=1,MaxOccurs=1});
		if (popis_eng!=null) _n.Add(new Node{Name="popis_eng",Label="popis_eng",Description="Volitelně popis v angličtině",Value=""+popis_eng,ValueObj=popis_eng,MinOccurs=0,MaxOccurs=1});
		_n.Add(new Node{Name="spravce",Label="spravce",Value=""+spravce,ValueObj=spravce,MinOccurs=1,MaxOccurs=1});
		if (VETA!=null) { int i_VETA = 0;
			// Only VETA items that implement ITree become nodes, and Index counts just those. With
			// three items where the second is not ITree, the indices are 0 and 1. Passing ctx on
			// lets nested objects share the same map.
			foreach (var item in VETA.OfType<ITree>()) { _n.Add(item.ToNode(new Node{Name="VETA",Label="VETA",ValueObj=item,Index=i_VETA++,MinOccurs=1,MaxOccurs=int.MaxValue}, ctx)); }
		}
		// ValueObj is set at the end, so it points at this object whatever the node held before.
		_n.ValueObj = this;
		return _n;
	}
		public static async System.Threading.Tasks.Task<_ciselnikType> LoadFromFileAsync(string path) {
			// The file is copied fully into memory, and the stream is rewound to 0 so parsing
			// starts at its beginning.
			using (var ms = new System.IO.MemoryStream()) { using(var file = System.IO.File.OpenRead(path)) { await file.CopyToAsync(ms); }
				ms.Position=0; return Deserialize(ms); }
		}
		private void obvaRel_Xsd_ITree_Deserialize(XmlReaderEx xr) {
			// Only element nodes are handled. Other node types and unmatched element names fall
			// through without changing any field.
			switch(xr.NodeType) { case System.Xml.XmlNodeType.Element:
					switch(xr.XsdName) {
						case "dat_gen": dat_gen = Date.Parse(xr.ReadContentAsString());break;
						case "cas_gen": cas_gen = Time.Parse(xr.ReadContentAsString());break;
						case "ver_nclp": ver_nclp = xr.ReadContentAsString();break;
						case "ver_ds": ver_ds = xr.ReadContentAsString();break;
						case "uzivatel": uzivatel = xr.ReadContentAsString();break;
						case "cis_klic": cis_klic = xr.ReadContentAsString();break;
						case "uzis_verze": uzis_verze = xr.ReadContentAsString();break;
						case "zkratka": zkratka = xr.ReadContentAsString();break;
						case "u_plati_od": u_plati_od = Date.Parse(xr.ReadContentAsString());break;
						case "nazev": nazev = xr.ReadContentAsString();break;
						case "popis": popis = xr.ReadContentAsString();break;
						case "popis_eng": popis_eng = xr.ReadContentAsString();break;
						case "spravce": spravce = xr.ReadContentAsString();break;
					}
					break;
			}
		}
	}
}
