/*
 * Builds a display tree node for one choice value, which holds at most one meaningful alternative
 * among its vr-prefixed members. A shared node map records every instance already converted, so
 * repeated references reuse earlier work instead of rebuilding. The first non-null alternative,
 * checked in fixed order, decides the node that is returned.
 */
using System;
using System.ComponentModel;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	public partial class ku_z_labType : INativeSerializable, IValidatable, IVersioned<ku_z_labType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		public partial class __choiceType_0 : INativeSerializable, IValidatable, IVersioned<__choiceType_0>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable, IChoice
		{
			public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
			{
				// A top-level call gets a fresh map, and nested calls pass theirs down so all
				// share one record of visited instances.
				if (ctx == null) ctx = new MappingContextBase();
				if (_n == null) _n = new Node(){Name="_choice_0"};
				Node retNode;
				// An instance already mapped has its earlier node's children copied into _n, so
				// shared or cyclic references end here without recursing.
				if (ctx.TryGetNode(this, out retNode))
				{
					_n.AddChildrenFromTypeNode(retNode);
					return _n;
				}
				// Registering before recursing lets any nested reference back to this instance
				// take the branch above.
				ctx.AddNode(this, _n);
				_n.ValueObj = this;
				// Order decides when several alternatives are set: with vrs and vrk both non-null,
				// only vrs is converted. The alternative's own node, marked MinOccurs and
				// MaxOccurs 1, is returned in place of _n.
				if (vrn != null)
				{
					return ((ITree)vrn).ToNode(new Node(){Name="vrn", Label="vrn", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABR.htm", ValueObj=vrn, MinOccurs=1, MaxOccurs=1}, ctx);
				}
				else if (vrf != null)
				{
					return ((ITree)vrf).ToNode(new Node(){Name="vrf", Label="vrf", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABU.htm", ValueObj=vrf, MinOccurs=1, MaxOccurs=1}, ctx);
				}
				else if (vrs != null)
				{
					return ((ITree)vrs).ToNode(new Node(){Name="vrs", Label="vrs", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABV.htm", ValueObj=vrs, MinOccurs=1, MaxOccurs=1}, ctx);
				}
				else if (vrx != null)
				{
					return ((ITree)vrx).ToNode(new Node(){Name="vrx", Label="vrx", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABX.htm", ValueObj=vrx, MinOccurs=1, MaxOccurs=1}, ctx);
				}
				else if (vrk != null)
				{
					return ((ITree)vrk).ToNode(new Node(){Name="vrk", Label="vrk", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABY.htm", ValueObj=vrk, MinOccurs=1, MaxOccurs=1}, ctx);
				}
				else if (vrb != null)
				{
					return ((ITree)vrb).ToNode(new Node(){Name="vrb", Label="vrb", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACC.htm", ValueObj=vrb, MinOccurs=1, MaxOccurs=1}, ctx);
				}
				else if (vrr != null)
				{
					return ((ITree)vrr).ToNode(new Node(){Name="vrr", Label="vrr", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACD.htm", ValueObj=vrr, MinOccurs=1, MaxOccurs=1}, ctx);
				}
				else if (vrd != null)
				{
					return ((ITree)vrd).ToNode(new Node(){Name="vrd", Label="vrd", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACF.htm", ValueObj=vrd, MinOccurs=1, MaxOccurs=1}, ctx);
				}
				else if (vrp != null)
				{
					return ((ITree)vrp).ToNode(new Node(){Name="vrp", Label="vrp", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACG.htm", ValueObj=vrp, MinOccurs=1, MaxOccurs=1}, ctx);
				}
				else if (vro != null)
				{
					return ((ITree)vro).ToNode(new Node(){Name="vro", Label="vro", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACE.htm", ValueObj=vro, MinOccurs=1, MaxOccurs=1}, ctx);
				}
				else if (vrz != null)
				{
					return ((ITree)vrz).ToNode(new Node(){Name="vrz", Label="vrz", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEV.htm", ValueObj=vrz, MinOccurs=1, MaxOccurs=1}, ctx);
				}
				else if (vrc != null)
				{
					return ((ITree)vrc).ToNode(new Node(){Name="vrc", Label="vrc", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBEH.htm", ValueObj=vrc, MinOccurs=1, MaxOccurs=1}, ctx);
				}
				// With no alternative set, _n comes back carrying only its name and this instance
				// as ValueObj.
				return _n;
			}
		}
	}
}
