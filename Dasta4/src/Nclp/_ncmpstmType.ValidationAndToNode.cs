/*
 * Checks the NCMPSTM enumeration against the object model and turns an _ncmpstmType into a flat
 * string and a generic node tree. ValidateKeys reads the enumeration rows from DataProvider. It
 * writes any mismatch to Trace and never throws. ToNode shares one mapping context with every
 * nested VETA item, so an object reached again during the same walk is not expanded a second time.
 */
using System;
using System.Linq;
using obvaRel.Util;

namespace Dasta4.Nclp
{
	public partial class _ncmpstmType
	{
		/// <summary>
		/// Validates the object model agains NCMPSTM.klic enumeration. 
		/// </summary>
		public static void ValidateKeys()
		{
			// Each of the three literal keys must appear among the rows' klic values. A missing
			// key only produces a trace line.
			foreach (var key in new[] { "KONTAMIN", "NEVHODBE", "NEVHTRME" })
				if (!DataProvider.CiselnikNclp.NCMPSTM.VETA.ContainsValue(key, o => o.klic))
					System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:stav_mat: key '" + key + "' from enumeration not found in NCMPSTM.klic");

			// One vrkType instance is reused for every row. Only stav_mat is reassigned before
			// each check.
			var o2 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkType();
			foreach (var o in DataProvider.CiselnikNclp.NCMPSTM.VETA)
			{
				o2.stav_mat = o.klic;
				// A fresh context per row keeps violations from earlier rows out of this row's
				// message.
				var ctx = new obvaRel.Xsd.ValidationContext();
				o2.ValidateStav_mat(ctx);
				if (ctx.Violations.Any())
				{
					System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:stav_mat: " + ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (NCMPSTM.klic: " + o.klic + ")");
				}
			}
		}
		/// <summary>
		/// Returns a string that represents the object data for debugging purposes
		/// </summary>
		public override string ToString()
		{
			// VETA items come first, then the scalar fields. Null strings and empty nullables
			// become "" through the +"" concatenation, and a null or empty VETA also gives "". For
			// example, with an empty VETA, ver_nclp "1" and every other field unset, only "1"
			// survives the filter below.
			var content = new[]
			{
				VETA==null?"":VETA.Select(o=>o + "").Join(", "),
				dat_gen+""
				, cas_gen+""
				, ver_nclp+""
				, ver_ds+""
				, uzivatel+""
				, cis_klic+""
			};
			// Empty parts are dropped so that unset values leave no stray ", " separators.
			return content.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// Creates a generic tree representation of object data.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			// A top-level call gets a new context. Nested VETA items receive this same ctx, so
			// they all share one map of visited objects.
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node { Name = "_ncmpstmType" };
			obvaRel.Xsd.Node _nx;
            // If this object already has a node in this walk, its children are copied from that
            // node instead of being rebuilt. This also ends a walk that comes back to an object
            // still being built.
            if (ctx.TryGetNode(this, out _nx))
            {
                _n.AddChildrenFromTypeNode(_nx);
                return _n;
            }
            // The object is registered before its children are added, so a nested reference back
            // to it takes the branch above.
            ctx.AddNode(this, _n);
			// The four required fields are always added, even when unset, in which case Value is
			// "". The two optional attributes below are added only when non-null.
			_n.Add(new obvaRel.Xsd.Node { Name = "dat_gen", Label = "dat_gen", Value = dat_gen+"", ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node { Name = "cas_gen", Label = "cas_gen", Value = cas_gen+"", ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp+"", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node { Name = "ver_ds", Label = "ver_ds", Value = ver_ds+"", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
			if (uzivatel != null) _n.Add(new obvaRel.Xsd.Node { Name = "uzivatel", Label = "uzivatel", Value = uzivatel+"", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
			if (cis_klic != null) _n.Add(new obvaRel.Xsd.Node { Name = "cis_klic", Label = "cis_klic", Value = cis_klic+"", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
			// Only items implementing ITree are emitted. Index counts emitted items, so it is the
			// position among those and not in the raw list.
			if (VETA != null) { var i = 0; foreach (var _o in VETA.OfType<obvaRel.Xsd.ITree>()) { _n.Add(_o.ToNode(new obvaRel.Xsd.Node { Name = "VETA", Label = "VETA", ValueObj = _o, Index = i++, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx)); } }
			_n.ValueObj = this;
			return _n;
		}
	}
}
