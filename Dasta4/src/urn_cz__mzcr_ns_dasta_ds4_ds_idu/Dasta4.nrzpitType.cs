using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System;
using System.Numerics;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
	// nrzpit – list o prohlídce zemřelého - pitva
	//  Popis datového rozhraní a kontrolní vazby k LPZ – pitva.
	public partial class nrzpitType
		: INativeSerializable
		, IValidatable
		, IVersioned<nrzpitType>
		, IVersioned
		, IProcessActions
		, ITree
		, INotifyPropertyChanged
		, ICloneable
	{
		/// <summary>
		/// Untyped entry point for callers holding the new version as dynamic; the cast throws
		/// InvalidCastException if it isn't an nrzpitType, then defers to the typed overload.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, dynamic newVersion) {
			return GetActions(ctx, (nrzpitType)newVersion);
		}

	}

}
