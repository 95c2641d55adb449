/*
 * Turns the object into a generic Node tree with one child per attribute. The optional child is
 * added only when set, and the required one is always added, with null shown as an empty string.
 */
using System.Runtime.CompilerServices;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel.DataAnnotations.Schema;
using Dasta4.http___tempuri_org_ds032002;

namespace Dasta4.http___tempuri_org_ds032002 {
	public partial class _nejist_var1Type {
		
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node {Name = "_nejist_var1Type"};
			Node existingNode;
			if (ctx.TryGetNode(this, out existingNode)) {
				_n.AddChildrenFromTypeNode(existingNode);
				return _n;
			}
			// The object is registered before its children are added, so a later visit of the same
			// object takes the branch above and reuses the existing node instead of building a new
			// one.
			ctx.AddNode(this, _n);
			if (t_nejist != null) _n.Add(new Node {Name = "t_nejist", Label = "t_nejist", Value = t_nejist ?? "", ValueObj = t_nejist, MinOccurs = 0, MaxOccurs = 1});
			_n.Add(new Node {Name = "h_nejist", Label = "h_nejist", Value = h_nejist ?? "", ValueObj = h_nejist, MinOccurs = 1, MaxOccurs = 1});
			_n.ValueObj = this;
			return _n;
		}
	}
}
