/*
 * Builds two read-only views of the object: a comma-joined text summary and a tree of named Node
 * objects for its attributes and VETA children. The tree builder passes a shared mapping context
 * so that an object reached twice is mapped only once.
 */
using System;
using System.Linq;

using obvaRel.Util;
using obvaRel.Xsd;

using Xsd_https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;


namespace Dasta4
{
	namespace Nclp
	{
		public partial class _nclpavisType
		{
			public override string ToString()
			{
				// Empty parts are dropped before joining. With no VETA items, only the attributes
				// that are set appear.
				var items = new string[]
				{
					VETA==null ? "" : VETA.Select(o => $"{o}").Join(", "),
					$"{dat_gen}",
					$"{cas_gen}",
					ver_nclp ?? "",
					ver_ds ?? "",
					uzivatel ?? "",
					cis_klic ?? ""
				};
				return items.Where(o=>o != "").Join(", ");
			}
			public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, INodeMap ctx = null)
			{
				// The context remembers which objects already have nodes. An object met again gets
				// the children of its existing node copied instead of being walked a second time,
				// which also stops endless recursion through shared references.
				if(ctx == null) ctx = new MappingContextBase();
				if(_n == null)
				{
					_n = new Node(){Name = "_nclpavisType"};
				}
				if(ctx.TryGetNode(this, out var listedNode))
				{
					_n.AddChildrenFromTypeNode(listedNode);
					return _n;
				}
				ctx.AddNode(this, _n);
				_n.Add(new Node(){Name = "dat_gen", Label = "dat_gen", Value=$"{dat_gen}", ValueObj = dat_gen, MinOccurs=1, MaxOccurs=1});
				_n.Add(new Node(){Name = "cas_gen", Label = "cas_gen", Value=$"{cas_gen}", ValueObj = cas_gen, MinOccurs=1, MaxOccurs=1});
				_n.Add(new Node(){Name = "ver_nclp", Label = "ver_nclp", Value=$"{ver_nclp}", ValueObj = ver_nclp, MinOccurs=1, MaxOccurs=1});
				_n.Add(new Node(){Name = "ver_ds", Label = "ver_ds", Value=$"{ver_ds}", ValueObj = ver_ds, MinOccurs=1, MaxOccurs=1});
				// Required attributes always get a node, even when null. Optional ones get a node
				// only when set.
				if(uzivatel != null)
					_n.Add(new Node(){Name = "uzivatel", Label = "uzivatel", Value=$"{uzivatel}", ValueObj = uzivatel, MinOccurs=0, MaxOccurs=1});
				if(cis_klic != null)
					_n.Add(new Node(){Name = "cis_klic", Label = "cis_klic", Value=$"{cis_klic}", ValueObj = cis_klic, MinOccurs=0, MaxOccurs=1});
				if(VETA != null)
				{
					int i1 = 0;
					// Children that do not implement ITree are skipped and do not advance the
					// index.
					foreach(var o in VETA.OfType<ITree>())
					{
						_n.Add(o.ToNode(new Node(){Name = "VETA", Label = "VETA", ValueObj = o, Index = i1, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
						++i1;
					}
				}
				_n.ValueObj = this;
				return _n;
			}
		}
	}
}
