/*
 * Compares two instances of nrrodType field by field and turns every difference into a
 * DocumentAction change record. GetActions is the entry point. Its object overload casts and
 * forwards to the typed overload, and a null new version is treated as creating this instance from
 * scratch. The rteh and rindduvod list properties keep each contained item's __Parent pointing at
 * this instance. They also subscribe to ListChanged, so that adding, removing or editing items
 * raises tree and property notifications under the property's name. The action list is built in a
 * fixed order: list-valued properties first, then scalar properties.
 */
#pragma warning disable 1591
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod {
	[global::System.Runtime.Serialization.DataContractAttribute(Name="nrrodType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod")]
    [global::obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
	public partial class nrrodType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<nrrodType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {

		/// <summary>
		/// Untyped overload for callers that only know the object-typed versioning interface. The
		/// C# cast passes null through unchanged, which leads to the creation path below. A
		/// non-null argument of any other type throws InvalidCastException before any comparison
		/// starts.
		/// </summary>
		public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (nrrodType)newVersion);
		}

		/// <summary>
		/// Treats this as the old state and newVersion as the new one, and returns the actions
		/// needed to go from one to the other. Nothing on either instance is changed; the result
		/// lives only in the freshly allocated list.
		/// </summary>
		public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, nrrodType newVersion)
		{
			System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			// oldType is a separate local so that the null branch can swap in a different baseline
			// without touching this.
			nrrodType oldType = this;
			// A null new version means this instance is being created rather than changed.
			if (newVersion == null)
			{
				// The baseline becomes a new instance built with the constructor that takes false,
				// and this becomes the target. The diff below therefore reports every field of
				// this that differs from that fresh instance.
				oldType = new nrrodType(false);
				newVersion = this;
				// The create action is added before the field updates, so a consumer reading the
				// list in order sees the creation before the values that fill it in.
				global::obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
				// The recursive call passes a non-null newVersion, so it runs the comparison path
				// and cannot re-enter this branch.
				actions.AddRange(oldType.GetActions(ctx, newVersion));
				return actions;
			}
			// Each list-valued property goes through AddObjectCollectionUpdate with the property
			// name, both lists and a lambda that turns each item into a string built from its kod.
			// How the items are paired and what actions result is decided inside that helper.
			global::obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "rteh", oldType.rteh, newVersion.rteh, (x) => { return string.Concat(x.kod); });
			global::obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "rindduvod", oldType.rindduvod, newVersion.rindduvod, (x) => { return string.Concat(x.kod); });
			global::obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "rindmet", oldType.rindmet, newVersion.rindmet, (x) => { return string.Concat(x.kod); });
			global::obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "rscindikace", oldType.rscindikace, newVersion.rscindikace, (x) => { return string.Concat(x.kod); });
			global::obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "ranalgezie", oldType.ranalgezie, newVersion.ranalgezie, (x) => { return string.Concat(x.kod); });
			global::obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "rporod", oldType.rporod, newVersion.rporod, (x) => { return string.Concat(x.kod); });
			global::obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "rlekyteh", oldType.rlekyteh, newVersion.rlekyteh, (x) => { return string.Concat(x.kod); });
			global::obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "rleky", oldType.rleky, newVersion.rleky, (x) => { return string.Concat(x.kod); });
			global::obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "rasist", oldType.rasist, newVersion.rasist, (x) => { return string.Concat(x.kod); });
			// nrrodn is the only list passed without a key lambda, so it uses the helper's
			// overload that takes no key.
			global::obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "nrrodn", oldType.nrrodn, newVersion.nrrodn);
			global::obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "rporaneni", oldType.rporaneni, newVersion.rporaneni, (x) => { return string.Concat(x.kod); });
			global::obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "rdoprovod", oldType.rdoprovod, newVersion.rdoprovod, (x) => { return string.Concat(x.kod); });
			global::obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "rsest", oldType.rsest, newVersion.rsest, (x) => { return string.Concat(x.kod); });
			global::obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "rlecsest", oldType.rlecsest, newVersion.rlecsest, (x) => { return string.Concat(x.kod); });
			// Scalar properties are compared with the != operator of their own type. An update
			// action carrying the old and new value is recorded only when that comparison reports
			// a difference, so unchanged fields add nothing. For example, if only rcispor differs,
			// this block adds exactly one action.
			if (oldType.rcispor != newVersion.rcispor) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rcispor", oldType.rcispor, newVersion.rcispor);
			if (oldType.rrcm != newVersion.rrcm) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rrcm", oldType.rrcm, newVersion.rrcm);
			if (oldType.rdatnarm != newVersion.rdatnarm) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rdatnarm", oldType.rdatnarm, newVersion.rdatnarm);
			if (oldType.rprij != newVersion.rprij) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rprij", oldType.rprij, newVersion.rprij);
			if (oldType.rvzdel != newVersion.rvzdel) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rvzdel", oldType.rvzdel, newVersion.rvzdel);
			if (oldType.rstav != newVersion.rstav) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rstav", oldType.rstav, newVersion.rstav);
			if (oldType.robecm != newVersion.robecm) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "robecm", oldType.robecm, newVersion.robecm);
			if (oldType.rstaobc != newVersion.rstaobc) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rstaobc", oldType.rstaobc, newVersion.rstaobc);
			if (oldType.rpobytcr != newVersion.rpobytcr) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rpobytcr", oldType.rpobytcr, newVersion.rpobytcr);
			if (oldType.rzemepobyt != newVersion.rzemepobyt) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rzemepobyt", oldType.rzemepobyt, newVersion.rzemepobyt);
			if (oldType.rcelpor != newVersion.rcelpor) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rcelpor", oldType.rcelpor, newVersion.rcelpor);
			if (oldType.rvagterm != newVersion.rvagterm) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rvagterm", oldType.rvagterm, newVersion.rvagterm);
			if (oldType.rvagpred != newVersion.rvagpred) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rvagpred", oldType.rvagpred, newVersion.rvagpred);
			if (oldType.rscterm != newVersion.rscterm) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rscterm", oldType.rscterm, newVersion.rscterm);
			if (oldType.rscpred != newVersion.rscpred) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rscpred", oldType.rscpred, newVersion.rscpred);
			if (oldType.rcelteh != newVersion.rcelteh) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rcelteh", oldType.rcelteh, newVersion.rcelteh);
			if (oldType.rmrtve != newVersion.rmrtve) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rmrtve", oldType.rmrtve, newVersion.rmrtve);
			if (oldType.rcnu != newVersion.rcnu) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rcnu", oldType.rcnu, newVersion.rcnu);
			if (oldType.rpnu != newVersion.rpnu) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rpnu", oldType.rpnu, newVersion.rpnu);
			if (oldType.rsponpot1 != newVersion.rsponpot1) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rsponpot1", oldType.rsponpot1, newVersion.rsponpot1);
			if (oldType.rsponpot2 != newVersion.rsponpot2) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rsponpot2", oldType.rsponpot2, newVersion.rsponpot2);
			if (oldType.rupt1 != newVersion.rupt1) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rupt1", oldType.rupt1, newVersion.rupt1);
			if (oldType.rupt2 != newVersion.rupt2) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rupt2", oldType.rupt2, newVersion.rupt2);
			if (oldType.rmimo != newVersion.rmimo) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rmimo", oldType.rmimo, newVersion.rmimo);
			if (oldType.rnikotin != newVersion.rnikotin) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rnikotin", oldType.rnikotin, newVersion.rnikotin);
			if (oldType.rdrogy != newVersion.rdrogy) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rdrogy", oldType.rdrogy, newVersion.rdrogy);
			if (oldType.rprvnidiag != newVersion.rprvnidiag) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rprvnidiag", oldType.rprvnidiag, newVersion.rprvnidiag);
			if (oldType.rvyska != newVersion.rvyska) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rvyska", oldType.rvyska, newVersion.rvyska);
			if (oldType.rhmotnostz != newVersion.rhmotnostz) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rhmotnostz", oldType.rhmotnostz, newVersion.rhmotnostz);
			if (oldType.rhmotnostk != newVersion.rhmotnostk) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rhmotnostk", oldType.rhmotnostk, newVersion.rhmotnostk);
			if (oldType.rscreen14 != newVersion.rscreen14) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rscreen14", oldType.rscreen14, newVersion.rscreen14);
			if (oldType.rscreen1822 != newVersion.rscreen1822) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rscreen1822", oldType.rscreen1822, newVersion.rscreen1822);
			if (oldType.rscreen3032 != newVersion.rscreen3032) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rscreen3032", oldType.rscreen3032, newVersion.rscreen3032);
			if (oldType.rscreenkombin != newVersion.rscreenkombin) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rscreenkombin", oldType.rscreenkombin, newVersion.rscreenkombin);
			if (oldType.rscreenmorf != newVersion.rscreenmorf) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rscreenmorf", oldType.rscreenmorf, newVersion.rscreenmorf);
			if (oldType.rscreenrust != newVersion.rscreenrust) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rscreenrust", oldType.rscreenrust, newVersion.rscreenrust);
			if (oldType.rdatumplodvody != newVersion.rdatumplodvody) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rdatumplodvody", oldType.rdatumplodvody, newVersion.rdatumplodvody);
			if (oldType.rdatumchorklku != newVersion.rdatumchorklku) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rdatumchorklku", oldType.rdatumchorklku, newVersion.rdatumchorklku);
			if (oldType.rdatumkrevplod != newVersion.rdatumkrevplod) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rdatumkrevplod", oldType.rdatumkrevplod, newVersion.rdatumkrevplod);
			if (oldType.rscreengbs != newVersion.rscreengbs) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rscreengbs", oldType.rscreengbs, newVersion.rscreengbs);
			if (oldType.rlektehjiny != newVersion.rlektehjiny) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rlektehjiny", oldType.rlektehjiny, newVersion.rlektehjiny);
			// Every scalar line follows the same pattern, and the actions are emitted in source
			// order. Reordering these lines changes the order of the resulting list.
			if (oldType.rgravid != newVersion.rgravid) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rgravid", oldType.rgravid, newVersion.rgravid);
			if (oldType.rkompteh != newVersion.rkompteh) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rkompteh", oldType.rkompteh, newVersion.rkompteh);
			if (oldType.rodtok != newVersion.rodtok) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rodtok", oldType.rodtok, newVersion.rodtok);
			if (oldType.rdatdoba1 != newVersion.rdatdoba1) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rdatdoba1", oldType.rdatdoba1, newVersion.rdatdoba1);
			if (oldType.rdatdoba2 != newVersion.rdatdoba2) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rdatdoba2", oldType.rdatdoba2, newVersion.rdatdoba2);
			if (oldType.rdatpor != newVersion.rdatpor) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rdatpor", oldType.rdatpor, newVersion.rdatpor);
			if (oldType.rmisto != newVersion.rmisto) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rmisto", oldType.rmisto, newVersion.rmisto);
			if (oldType.rdelka1 != newVersion.rdelka1) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rdelka1", oldType.rdelka1, newVersion.rdelka1);
			if (oldType.rdelka2 != newVersion.rdelka2) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rdelka2", oldType.rdelka2, newVersion.rdelka2);
			if (oldType.rvicecetne != newVersion.rvicecetne) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rvicecetne", oldType.rvicecetne, newVersion.rvicecetne);
			if (oldType.rcetnosttyp != newVersion.rcetnosttyp) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rcetnosttyp", oldType.rcetnosttyp, newVersion.rcetnosttyp);
			if (oldType.rnitrodelumrti != newVersion.rnitrodelumrti) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rnitrodelumrti", oldType.rnitrodelumrti, newVersion.rnitrodelumrti);
			if (oldType.rgesta != newVersion.rgesta) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rgesta", oldType.rgesta, newVersion.rgesta);
			if (oldType.rgestadny != newVersion.rgestadny) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rgestadny", oldType.rgestadny, newVersion.rgestadny);
			if (oldType.rindukce != newVersion.rindukce) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rindukce", oldType.rindukce, newVersion.rindukce);
			if (oldType.rindukcejinyduvod != newVersion.rindukcejinyduvod) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rindukcejinyduvod", oldType.rindukcejinyduvod, newVersion.rindukcejinyduvod);
			if (oldType.ranes != newVersion.ranes) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ranes", oldType.ranes, newVersion.ranes);
			if (oldType.rsc != newVersion.rsc) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rsc", oldType.rsc, newVersion.rsc);
			if (oldType.rkomppor != newVersion.rkomppor) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rkomppor", oldType.rkomppor, newVersion.rkomppor);
			if (oldType.rkrevztrata != newVersion.rkrevztrata) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rkrevztrata", oldType.rkrevztrata, newVersion.rkrevztrata);
			if (oldType.rdatuk != newVersion.rdatuk) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rdatuk", oldType.rdatuk, newVersion.rdatuk);
			if (oldType.rduvuk != newVersion.rduvuk) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rduvuk", oldType.rduvuk, newVersion.rduvuk);
			if (oldType.rsestkomp != newVersion.rsestkomp) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rsestkomp", oldType.rsestkomp, newVersion.rsestkomp);
			// jmeno and prijmeni go through the same inequality check and AddUpdate call as the
			// coded fields above.
			if (oldType.jmeno != newVersion.jmeno) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "jmeno", oldType.jmeno, newVersion.jmeno);
			if (oldType.prijmeni != newVersion.prijmeni) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "prijmeni", oldType.prijmeni, newVersion.prijmeni);
			// rinvdiag is the last scalar compared; a new scalar property needs a similar line
			// here to appear in the diff.
			if (oldType.rinvdiag != newVersion.rinvdiag) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rinvdiag", oldType.rinvdiag, newVersion.rinvdiag);

			// On the comparison path, two instances whose lists and scalars all compare equal
			// produce an empty list, never null.
			return actions;
		}

		/// <summary>
		/// Závažné komplikace těhotenství dle číselníku ZavazneKomplikaceTehotenstviAPorodu
		/// </summary>
		[global::obvaRel.Util.FieldAttribute(Label="rteh", MinOccurs=1, MaxOccurs=2147483647, Description="Závažné komplikace těhotenství dle číselníku ZavazneKomplikaceTehotenstviAPorodu ", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rteh", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
		[global::System.Xml.Serialization.XmlElementAttribute(ElementName="rteh")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="rteh")]
		public global::System.ComponentModel.BindingList<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType> rteh {

			// Returns the backing list as stored, which can be null if nothing was ever assigned
			// or null was assigned.
			get {
				return this._rteh;
			}

			set {
				// Reassigning the very same list instance is a no-op. That avoids a second
				// ListChanged subscription on that list and a redundant change notification.
				if ((object.ReferenceEquals(this._rteh, value) != true)) {
					// The field is stored before the items are re-parented, so the rteh getter
					// used below already returns the new list.
					this._rteh = value;
					// Assigning null clears the property without touching any items or subscribing
					// to anything.
					if ((value != null)) {
						// Items already in the assigned list get this instance as their parent
						// immediately, because ItemAdded fires only for later additions.
						foreach (polozkaCiselnikaType x in value)
						{
							// A null entry in the assigned list would throw NullReferenceException
							// here, unlike the handler below, which checks for null.
							x.__Parent = this;
						}
                        // Reading rteh here yields the same list as value, because the field was
                        // just set. The lambda captures value and this, so later events on that
                        // list keep referring to this instance.
                        rteh.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) =>
						{
							// Only additions re-parent an item. Removals, resets and item changes
							// skip straight to the notification below.
							if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
							{
								// e.NewIndex is the position of the added element in the list. A
								// null element is skipped rather than dereferenced.
								if (value[e.NewIndex] != null)
								{
									value[e.NewIndex].__Parent = this;
								}
							}
                            // Every kind of list change, not only additions, is reported to the
                            // tree listener under the property name rteh.
                            global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("rteh"));
						};
					}
                    // The property-changed notification fires for both null and non-null
                    // assignments, but only when the reference actually changed.
                    this.NotifyPropertyChanged("rteh");
				}
			}
		}
		/// <summary>
		/// Důvod preindukce/indukce vaginálního porodu dle číselníku DuvodIndukce
		/// </summary>
		[global::obvaRel.Util.FieldAttribute(Label="rindduvod", Description=" * Důvod preindukce/indukce vaginálního porodu dle číselníku DuvodIndukce ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rindduvod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
		[global::System.Xml.Serialization.XmlElementAttribute(ElementName="rindduvod")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="rindduvod")]
		public global::System.ComponentModel.BindingList<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType> rindduvod {

			// rteh is marked as required with at least one occurrence, while rindduvod is marked
			// optional. The getter and setter logic is the same for both; only that metadata
			// differs.
			get {
				return this._rindduvod;
			}

			set {
				// As with rteh, assigning the same list instance again does nothing, so no
				// duplicate handler is attached.
				if ((object.ReferenceEquals(this._rindduvod, value) != true)) {
					this._rindduvod = value;
					if ((value != null)) {
						// Existing items are parented eagerly, and a null entry in the assigned
						// list throws here.
						foreach (polozkaCiselnikaType x in value)
						{
							x.__Parent = this;
						}
                        // The handler is attached to the newly assigned list through the property
                        // getter, which returns the same reference as value at this point.
                        rindduvod.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) =>
						{
							// Only ItemAdded sets a parent; other change types fall through to the
							// notification.
							if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
							{
								if (value[e.NewIndex] != null)
								{
									// The element at e.NewIndex, if non-null, gets this instance
									// as its parent.
									value[e.NewIndex].__Parent = this;
								}
							}
                            // Notifies the tree listener under the name rindduvod for every change
                            // to the list.
                            global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("rindduvod"));
						};
					}
                    // Raised after the field and subscriptions are set up, so a handler that reads
                    // rindduvod sees the new list.
                    this.NotifyPropertyChanged("rindduvod");
				}
			}
		}
    }
}
#pragma warning restore 1591
