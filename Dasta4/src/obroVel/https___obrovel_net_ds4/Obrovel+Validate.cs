/*
 * Adds change actions, deep copying and tree conversion to Obrovel, mostly by deferring to the
 * base type. GetActions forwards to the base implementation, CopyTo copies SegmentsMapping and the
 * Reference list through a mapping context, and Clone runs CopyTo into a new Obrovel with a fresh
 * MappingContext. ToNode reuses a node already registered for this instance before falling back to
 * the base conversion.
 */
using System;
using System.Collections.Generic;
using obvaRel.Xsd;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace obroVel.https___obrovel_net_ds4
{ // partial class
	public partial class Obrovel
	{
		public new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (Obrovel)newVersion);
		}

		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, Obrovel newVersion)
		{
			return base.GetActions(ctx, newVersion);
		}

		public Obrovel CopyTo(Obrovel dest, MappingContext ctx)
		{
			// Each target instance comes from ctx.GetInstance, and the copy runs with the context
			// returned by GetOtherContext.
			if (SegmentsMapping != null) dest.SegmentsMapping = SegmentsMapping.CopyTo(ctx.GetInstance<obvaRel.Xsd.https___ezprava_net_xsd.SegmentsMappingType>(SegmentsMapping), ctx.GetOtherContext<obvaRel.Util.MappingContext>());
			else dest.SegmentsMapping = null;

			// A null or empty source list clears the destination's existing list rather than
			// replacing it; a null destination list stays null.
			if (Reference != null && Reference.Any()) dest.Reference = Reference.Select(o => o.CopyTo(ctx.GetInstance<obvaRel.Xsd.https___ezprava_net_xsd.__ReferenceType>(o), ctx.GetOtherContext<obvaRel.Util.MappingContext>())).ToBindingList();
			else if (dest.Reference != null) dest.Reference.Clear();

			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			return CopyTo(new Obrovel(), new MappingContext());
		}

		/// <summary>
		/// Copies nothing and returns dest unchanged.
		/// </summary>
		public Obrovel CopyToAtomic(Obrovel dest)
		{
			return dest;
		}

		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node { Name = "Obrovel" };

			obvaRel.Xsd.Node nd;
			// If ctx already holds a node for this instance, its children are reused; otherwise
			// the base type builds the content.
			if (ctx.TryGetNode(this, out nd))
			{
				_n.AddChildrenFromTypeNode(nd);
				return _n;
			}

			return base.ToNode(_n, ctx);
		}
	}
}
