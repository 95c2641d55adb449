namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar
{
	public partial class nrnarType: global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<nrnarType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
	{
	
	
	
		/// <summary>Gets actions for this document node</summary>
		/// <param name="ctx">Document by which this node was generated</param>
		/// <param name="newVersion">New version of the parent node (can be null)</param>
		public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
			// Casts the untyped argument to nrnarType so the call goes to the typed GetActions
			// overload. A null newVersion passes through the cast unchanged, while an object of
			// any other type throws InvalidCastException here instead of being ignored.
			return GetActions(ctx, ((nrnarType)newVersion));
		}
	}
}
