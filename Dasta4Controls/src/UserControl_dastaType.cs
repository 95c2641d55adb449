/*
 * Edits a `_dastaType` header in a WinForms panel. The constructor only builds and places the
 * controls. `BindExact` pushes each model value into its control, subscribes the control handlers
 * once, and listens to the model's `PropertyChanged`. User edits flow back through the `*Changed`
 * methods, which store empty input as null and refresh the red error label from the model's
 * `Validate*` method. Model changes flow forward through `dastaType_PropertyChanged`. The fields
 * `Model`, `binding` and `handlersAttached` carry this state between calls, and a bind must happen
 * before any control handler runs, because every handler reads `Model`.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Linq.Expressions;
using System.Drawing;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
using System.ComponentModel;
namespace Dasta4
{
	/// <summary>
	/// Editor panel for the header (_dastaType) of a DASTA file. Controls are built in
	/// InitializeComponent; nothing is tied to data until BindExact is called.
	/// </summary>
	public class UserControl_dastaType:UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;
		public System.Windows.Forms.Label label_linkLabelExZdroj_is;
		public obvaRel.Controls.LinkLabelEx  linkLabelExZdroj_is;
		public System.Windows.Forms.Label               labelZdroj_isError;
		public System.Windows.Forms.Label label_linkLabelExPm;
		public obvaRel.Controls.LinkLabelEx  linkLabelExPm;
		public System.Windows.Forms.Label               labelPmError;
		public System.Windows.Forms.CheckBox checkBox_linkLabelExGarant_dat;
		public obvaRel.Controls.LinkLabelEx  linkLabelExGarant_dat;
		public System.Windows.Forms.Label               labelGarant_datError;
		public System.Windows.Forms.GroupBox groupBox_choice_0;
		public System.Windows.Forms.CheckBox checkBox_linkLabelExDastaAny;
		public obvaRel.Controls.LinkLabelEx  linkLabelExDastaAny;
		public System.Windows.Forms.Label               labelDastaAnyError;
		public System.Windows.Forms.Label label_textBoxId_soubor;
		public System.Windows.Forms.TextBox   textBoxId_soubor;
		public System.Windows.Forms.Label               labelId_souborError;
		public System.Windows.Forms.Label label_comboBoxTypedVerze_ds;
		public obvaRel.Controls.ComboBoxTyped<string>  comboBoxTypedVerze_ds;
		public System.Windows.Forms.LinkLabel linkLabelVerze_ds_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelVerze_ds_RefResolver2;
		public System.Windows.Forms.Label                labelVerze_dsError;
		public System.Windows.Forms.Label label_comboBoxTypedVerze_nclp;
		public obvaRel.Controls.ComboBoxTyped<string>  comboBoxTypedVerze_nclp;
		public System.Windows.Forms.LinkLabel linkLabelVerze_nclp_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelVerze_nclp_RefResolver2;
		public System.Windows.Forms.Label                labelVerze_nclpError;
		public System.Windows.Forms.Label label_comboBoxTypedBin_priloha;
		public obvaRel.Controls.ComboBoxTyped<string>  comboBoxTypedBin_priloha;
		public System.Windows.Forms.Label                labelBin_prilohaError;
		public System.Windows.Forms.Label label_comboBoxTypedUr;
		public obvaRel.Controls.ComboBoxTyped<string>  comboBoxTypedUr;
		public System.Windows.Forms.Label                labelUrError;
		public System.Windows.Forms.Label label_comboBoxTypedTyp_odesm;
		public obvaRel.Controls.ComboBoxTyped<string>  comboBoxTypedTyp_odesm;
		public System.Windows.Forms.LinkLabel linkLabelTyp_odesm_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelTyp_odesm_RefResolver2;
		public System.Windows.Forms.Label                labelTyp_odesmError;
		public System.Windows.Forms.CheckBox checkBox_textBoxOzn_soub;
		public System.Windows.Forms.TextBox   textBoxOzn_soub;
		public System.Windows.Forms.Label                labelOzn_soubError;
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedPotvrzeni;
		public obvaRel.Controls.ComboBoxTyped<string>  comboBoxTypedPotvrzeni;
		public System.Windows.Forms.Label                labelPotvrzeniError;
		public System.Windows.Forms.CheckBox checkBox_nullableDateTimePickerExDat_vb;
		public obvaRel.Controls.NullableDateTimePickerEx  nullableDateTimePickerExDat_vb;
		public System.Windows.Forms.Label                labelDat_vbError;
		public UserControl_choice_0 userControl_choice_0;
		/// <summary>
		/// The header currently shown. It stays null until the first `BindExact`, and every handler
		/// dereferences it.
		/// </summary>
		urn_cz__mzcr_ns_dasta_ds4_ds_dasta._dastaType dastaModel;
		/// <summary>
		/// Becomes true at the end of the first `BindExact`. Later binds skip every `+=` it guards,
		/// so each handler is subscribed exactly once per control instance.
		/// </summary>
		bool handlersAttached;
		/// <summary>
		/// True only while `BindExact` is pushing model values into controls. The three value-set
		/// combo handlers return early while it is set, so their change events during binding do
		/// not write to the model.
		/// </summary>
		bool binding;
		/// <summary>
		/// The setter only stores the reference. It does not update controls or move the
		/// `PropertyChanged` subscription, so use `BindExact` to switch to another header.
		/// </summary>
		public urn_cz__mzcr_ns_dasta_ds4_ds_dasta._dastaType Model
		{
			get{return dastaModel;}
			set{dastaModel=value;}
		} // public urn_cz__mzcr_ns_dasta_ds4_ds_dasta._dastaType Model
		///<summary>
		///Vrací validatable, aktuálně zobrazenou a editovanou instanci objektu.
		///</summary>
		///<returns>validatable, aktuálně zobrazená a editovaná instance objektu.</returns>
		public override IValidatable Validatable
		{
			// Returns null before the first bind, because `Model` is still null then.
			get
			{
				return Model;
			}
		} // public override IValidatable Validatable
		/// <summary>
		/// Passed as `Profile` to each nested editor opened from the link labels, so sub-blocks are
		/// validated against the same profile.
		/// </summary>
		ValidationProfile validationProfile;
		///<summary>
		///Profil, podle kterého se validuje.
		///</summary>
		public override ValidationProfile Profile { get { return validationProfile; } set { validationProfile=value; } }
		///<summary>
		///Konstruktor. Vytvoří prvky, vazby na model se nastavují v Bind(validatable).
		///</summary>
		public UserControl_dastaType():base()
		{
			// `Model` is still null after this call. The Vybrat link handlers wired in
			// `InitializeComponent` read `Model` only when clicked.
			InitializeComponent();
		}
		///<summary>
		///Nastaví UserControl na validatable, volá BindExact.
		///</summary>
		///<param name="model">Musí to být instance třídy dastaType</param>
		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			// Any other IValidatable type makes this cast throw InvalidCastException.
			BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta._dastaType)model);
		}
		/// <summary>
		/// Each field follows the same order: fill the error label from the model's validator, push
		/// the model value into the control, then subscribe handlers on the first bind only. On a
		/// rebind the handlers are already subscribed while the values are pushed. Only the
		/// value-set combos are shielded by `binding`; pushes into other controls can raise their
		/// `Changed` handlers, which copy the control's value back into the new model.
		/// </summary>
		public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta._dastaType model)
		{
			// Binding the same instance again returns here, so its event handlers are not
			// subscribed a second time. A different instance refreshes the controls; control
			// handlers are subscribed only on the first bind.
			if(Model==model) return;
			// Unsubscribes from the previous header so it can no longer drive these controls. The
			// `as` cast requires the model type to implement `INotifyPropertyChanged`, both here
			// and at the matching subscription near the end.
			if(Model!=null) (Model as INotifyPropertyChanged).PropertyChanged-=dastaType_PropertyChanged;
			Model=model;
			// Raised before any value is pushed, so the guarded combo handlers ignore the
			// selection changes caused by assigning `DataSource` and `SetValue` below.
			binding=true;
			// The lambdas inside read `Model` when they run, not when they are created.
			// Subscribing them once is therefore enough: after a rebind they act on the new
			// header.
			if(!handlersAttached)
			{
			linkLabelExZdroj_is.Click+=(o,e)=>
			{
				// No dialog opens while the sub-block is null. The dialog edits the same instance
				// the model holds, so changes apply without copying back.
				if(Model.zdroj_is==null) return;
				// The nested editor receives this panel's `Profile` and `Ctx`, and the dialog
				// blocks until it is closed.
				var uc=new UserControlZdroj_isType{Profile=Profile,Ctx=Ctx};
				uc.BindExact(Model.zdroj_is);
				var dg=new FormDialog(uc){Text="informace o firmě a jejím programu nebo IS, kterým byl soubor vytvořen"};
				dg.ShowDialog();
			}; // linkLabelExZdroj_is.Click+=(o,e)=>
			// Same pattern as the `zdroj_is` link, for the `pm` sub-block.
			linkLabelExPm.Click+=(o,e)=>
			{
				if(Model.pm==null) return;
				var uc=new UserControlPmType{Profile=Profile,Ctx=Ctx};
				uc.BindExact(Model.pm);
				var dg=new FormDialog(uc){Text="příjmové místo souboru (=komu je soubor určen)"};
				dg.ShowDialog();
			}; // linkLabelExPm.Click+=(o,e)=>
			// The `garant_dat` link is visible only while its checkbox is checked, and checking it
			// creates the object when missing. The null check therefore matters only after the
			// element has been removed.
			linkLabelExGarant_dat.Click+=(o,e)=>
			{
				if(Model.garant_dat==null) return;
				var uc=new UserControlGarant_datType{Profile=Profile,Ctx=Ctx};
				uc.BindExact(Model.garant_dat);
				var dg=new FormDialog(uc){Text="garant odesílaných dat"};
				dg.ShowDialog();
			}; // linkLabelExGarant_dat.Click+=(o,e)=>
			// Same pattern for the `dastaAny` block, using a generic `AnyType` editor.
			linkLabelExDastaAny.Click+=(o,e)=>
			{
				if(Model.dastaAny==null) return;
				var uc=new UserControlAnyType{Profile=Profile,Ctx=Ctx};
				uc.BindExact(Model.dastaAny);
				var dg=new FormDialog(uc){Text="firemní blok"};
				dg.ShowDialog();
			}; // linkLabelExDastaAny.Click+=(o,e)=>
			linkLabelVerze_ds_RefResolver.Click+=(o,e)=>
			{
				// The resolver reference can be null when the current code is not in the value
				// set; the link then does nothing.
				if(Model.verze_ds_RefResolver==null) return;
				var uc=new UserControlV_dsVetaType{Profile=Profile,Ctx=Ctx};
				uc.BindExact(Model.verze_ds_RefResolver);
				var dg=new FormDialog(uc){Text="verze datové struktury"};
				dg.ShowDialog();
			}; // linkLabelVerze_ds_RefResolver.Click+=(o,e)=>
			linkLabelVerze_nclp_RefResolver.Click+=(o,e)=>
			{
				// Same pattern as the `verze_ds` resolver link, with the NČLP row editor.
				if(Model.verze_nclp_RefResolver==null) return;
				var uc=new UserControlV_nclpVetaType{Profile=Profile,Ctx=Ctx};
				uc.BindExact(Model.verze_nclp_RefResolver);
				var dg=new FormDialog(uc){Text="verze používaného NČLP (a dalších číselníků DASTA)"};
				dg.ShowDialog();
			}; // linkLabelVerze_nclp_RefResolver.Click+=(o,e)=>
			linkLabelTyp_odesm_RefResolver.Click+=(o,e)=>
			{
				// Same pattern, for the row behind the chosen `typ_odesm` code.
				if(Model.typ_odesm_RefResolver==null) return;
				var uc=new UserControlTab_toVetaType{Profile=Profile,Ctx=Ctx};
				uc.BindExact(Model.typ_odesm_RefResolver);
				var dg=new FormDialog(uc){Text="typ odesílajícího místa"};
				dg.ShowDialog();
			}; // linkLabelTyp_odesm_RefResolver.Click+=(o,e)=>
			}
			// `zdroj_is` and `pm` have no checkbox and are bound as they are, unlike `garant_dat`
			// and `dastaAny` below, which have checkboxes.
			linkLabelExZdroj_is.BindExact(Model.zdroj_is);
			linkLabelExPm.BindExact(Model.pm);
			// With a null `garant_dat` the link label is not rebound and keeps whatever `Model` it
			// had before.
			if (Model.garant_dat!=null)
			{
				linkLabelExGarant_dat.BindExact(Model.garant_dat);
			}
			// Set before CheckedChanged is subscribed, so the initial state does not run the
			// handler and cannot replace or null Model.garant_dat.
			linkLabelExGarant_dat.Visible=checkBox_linkLabelExGarant_dat.Checked=Model.garant_dat!=null;
			// Checking the box reuses the link label's previous `Model` if it has one, else
			// creates an empty `garant_datType`. For example, uncheck then check puts the same
			// instance back into the header.
			if(!handlersAttached) checkBox_linkLabelExGarant_dat.CheckedChanged+=(o,e)=>
			{
				if(checkBox_linkLabelExGarant_dat.Checked)
				{
					linkLabelExGarant_dat.Visible=true;
					if (Model.garant_dat==null)
						Model.garant_dat=(garant_datType)linkLabelExGarant_dat.Model??new garant_datType();
					linkLabelExGarant_dat.BindExact(Model.garant_dat);
				}
				else
				{
					// Unchecking removes the element from the model, but the link label keeps its
					// old Model, which the check branch above can restore.
					Model.garant_dat=null;
					linkLabelExGarant_dat.Visible=false;
				}
			}; // checkBox_linkLabelExGarant_dat.CheckedChanged+=(o,e)=>
			// The choice group is edited entirely by the nested choice control, which is bound to
			// the `_choice_0` object held by the header.
			userControl_choice_0.BindExact(Model._choice_0);
			if (Model.dastaAny!=null)
			{
				linkLabelExDastaAny.BindExact(Model.dastaAny);
			}
			linkLabelExDastaAny.Visible=checkBox_linkLabelExDastaAny.Checked=Model.dastaAny!=null;
			// Mirrors the `garant_dat` handler: it restores the link label's last `AnyType` or
			// creates a new one, and nulls `dastaAny` on uncheck.
			if(!handlersAttached) checkBox_linkLabelExDastaAny.CheckedChanged+=(o,e)=>
			{
				if(checkBox_linkLabelExDastaAny.Checked)
				{
					linkLabelExDastaAny.Visible=true;
					if (Model.dastaAny==null)
						Model.dastaAny=(AnyType)linkLabelExDastaAny.Model??new AnyType();
					linkLabelExDastaAny.BindExact(Model.dastaAny);
				}
				else
				{
					Model.dastaAny=null;
					linkLabelExDastaAny.Visible=false;
				}
			}; // checkBox_linkLabelExDastaAny.CheckedChanged+=(o,e)=>
			// The error label is filled from the model before the control is loaded, so it shows
			// the state of the data as bound.
			SetValidationResult(Model.ValidateId_soubor,labelId_souborError);
			textBoxId_soubor.Text=Model.id_soubor;
			// KeyUp re-runs the same update as TextChanged. The handler is idempotent: it only
			// copies the text and revalidates.
			if(!handlersAttached) textBoxId_soubor.TextChanged+=(o,e)=>TextBoxId_souborChanged();
			if(!handlersAttached) textBoxId_soubor.KeyUp+=(o,e)=>TextBoxId_souborChanged();

			// `SetValidationResult` takes the model's validator and the label to fill, as in every
			// other field block.
			SetValidationResult(Model.ValidateVerze_ds,labelVerze_dsError);
			// Items come from the model's value set: klic is the stored value and n55 is the shown
			// text. A code that is not in the set cannot be shown in this DropDownList.
			comboBoxTypedVerze_ds.DataSource=Model.verze_ds_ValueSet.Select(o=>new TextValue{Value=o.klic,Text=o.n55}).ToArray();
			// This still runs while `binding` is true, so `ComboBoxTypedVerze_dsChanged` returns
			// early. The model's code stays as it was even when the list cannot show it.
			comboBoxTypedVerze_ds.SetValue(Model.verze_ds);
			// Both events call the same method, so one user selection can store and revalidate
			// twice. The method has the same result on each call.
			if(!handlersAttached) comboBoxTypedVerze_ds.TextChanged+=(o,e)=>ComboBoxTypedVerze_dsChanged();
			if(!handlersAttached) comboBoxTypedVerze_ds.SelectedValueChanged+=(o,e)=>ComboBoxTypedVerze_dsChanged();

			SetValidationResult(Model.ValidateVerze_nclp,labelVerze_nclpError);
			// Same pattern as `verze_ds`, with the `verze_nclp` value set as its items.
			comboBoxTypedVerze_nclp.DataSource=Model.verze_nclp_ValueSet.Select(o=>new TextValue{Value=o.klic,Text=o.n55}).ToArray();
			comboBoxTypedVerze_nclp.SetValue(Model.verze_nclp);
			if(!handlersAttached) comboBoxTypedVerze_nclp.TextChanged+=(o,e)=>ComboBoxTypedVerze_nclpChanged();
			if(!handlersAttached) comboBoxTypedVerze_nclp.SelectedValueChanged+=(o,e)=>ComboBoxTypedVerze_nclpChanged();

			SetValidationResult(Model.ValidateBin_priloha,labelBin_prilohaError);
			// Unlike verze_ds, this list is fixed in InitializeComponent (T/B), so only Value is
			// set here.
			comboBoxTypedBin_priloha.Value=Model.bin_priloha;
			// `ComboBoxTypedBin_prilohaChanged` does not check `binding`, so any change event
			// raised by the assignment above copies the combo's `Value` back to the model, with ""
			// stored as null.
			if(!handlersAttached) comboBoxTypedBin_priloha.TextChanged+=(o,e)=>ComboBoxTypedBin_prilohaChanged();
			if(!handlersAttached) comboBoxTypedBin_priloha.SelectedValueChanged+=(o,e)=>ComboBoxTypedBin_prilohaChanged();

			SetValidationResult(Model.ValidateUr,labelUrError);
			// Like `bin_priloha`, `ur` uses a fixed code list set in `InitializeComponent`, and
			// its handler does not check `binding`.
			comboBoxTypedUr.Value=Model.ur;
			if(!handlersAttached) comboBoxTypedUr.TextChanged+=(o,e)=>ComboBoxTypedUrChanged();
			if(!handlersAttached) comboBoxTypedUr.SelectedValueChanged+=(o,e)=>ComboBoxTypedUrChanged();

			SetValidationResult(Model.ValidateTyp_odesm,labelTyp_odesmError);
			// Items come from `typ_odesm_ValueSet`; its handler is guarded by `binding` like
			// `verze_ds`.
			comboBoxTypedTyp_odesm.DataSource=Model.typ_odesm_ValueSet.Select(o=>new TextValue{Value=o.klic,Text=o.n55}).ToArray();
			comboBoxTypedTyp_odesm.SetValue(Model.typ_odesm);
			if(!handlersAttached) comboBoxTypedTyp_odesm.TextChanged+=(o,e)=>ComboBoxTypedTyp_odesmChanged();
			if(!handlersAttached) comboBoxTypedTyp_odesm.SelectedValueChanged+=(o,e)=>ComboBoxTypedTyp_odesmChanged();

			SetValidationResult(Model.ValidateOzn_soub,labelOzn_soubError);
			// The text is filled even when `ozn_soub` is null, in which case the box just shows
			// empty.
			textBoxOzn_soub.Text=Model.ozn_soub;
			// Also set again after the CheckedChanged handler below is subscribed. Because the
			// value is already equal, that second assignment raises no event and does not
			// overwrite the model.
			checkBox_textBoxOzn_soub.Checked=textBoxOzn_soub.Enabled=Model.ozn_soub!=null;
			if(!handlersAttached) textBoxOzn_soub.TextChanged+=(o,e)=>TextBoxOzn_soubChanged();
			if(!handlersAttached) textBoxOzn_soub.KeyUp+=(o,e)=>TextBoxOzn_soubChanged();
			if(!handlersAttached) checkBox_textBoxOzn_soub.CheckedChanged+=(e,o)=>
			                        {
			                        	// The error label is hidden together with the disabled
			                        	// text box, so an omitted optional element shows no
			                        	// validation message.
			                        	labelOzn_soubError.Visible=textBoxOzn_soub.Enabled=checkBox_textBoxOzn_soub.Checked;
			                        	// Re-checking copies the text still in the box back into
			                        	// the model, so text kept while unchecked comes back.
			                        	if(checkBox_textBoxOzn_soub.Checked) {Model.ozn_soub=textBoxOzn_soub.Text;textBoxOzn_soub.Select();}
			                        	else Model.ozn_soub=null;
			                        };
			textBoxOzn_soub.Enabled=checkBox_textBoxOzn_soub.Checked=Model.ozn_soub!=null;

			SetValidationResult(Model.ValidatePotvrzeni,labelPotvrzeniError);
			comboBoxTypedPotvrzeni.Value=Model.potvrzeni;
			// Unlike `ozn_soub`, which is disabled, this combo is hidden while unchecked.
			checkBox_comboBoxTypedPotvrzeni.Checked=comboBoxTypedPotvrzeni.Visible=Model.potvrzeni!=null;
			if(!handlersAttached) comboBoxTypedPotvrzeni.TextChanged+=(o,e)=>ComboBoxTypedPotvrzeniChanged();
			if(!handlersAttached) comboBoxTypedPotvrzeni.SelectedValueChanged+=(o,e)=>ComboBoxTypedPotvrzeniChanged();
			if(!handlersAttached) checkBox_comboBoxTypedPotvrzeni.CheckedChanged+=(e,o)=>
			                        {
			                        	labelPotvrzeniError.Visible=comboBoxTypedPotvrzeni.Visible=checkBox_comboBoxTypedPotvrzeni.Checked;
			                        	// Re-checking takes the combo's current value, which may
			                        	// be null if the empty item is selected.
			                        	if(checkBox_comboBoxTypedPotvrzeni.Checked) {Model.potvrzeni=comboBoxTypedPotvrzeni.Value;comboBoxTypedPotvrzeni.Select();}
			                        	else Model.potvrzeni=null;
			                        };
			// Same repeat as for `ozn_soub`: the value is already equal, so no `CheckedChanged` is
			// raised.
			comboBoxTypedPotvrzeni.Visible=checkBox_comboBoxTypedPotvrzeni.Checked=Model.potvrzeni!=null;

			SetValidationResult(Model.ValidateDat_vb,labelDat_vbError);
			// Only a non-null date is pushed into the picker, so a null model value keeps the
			// picker's own value while it is hidden.
			if (Model.dat_vb!=null) nullableDateTimePickerExDat_vb.Value=Model.dat_vb;
			// A null `dat_vb` both unchecks the box and hides the picker, even though the picker
			// still holds a value.
			checkBox_nullableDateTimePickerExDat_vb.Checked=nullableDateTimePickerExDat_vb.Visible=Model.dat_vb!=null;
			if(!handlersAttached) nullableDateTimePickerExDat_vb.ValueChanged+=(o,e)=>NullableDateTimePickerExDat_vbChanged();
			if(!handlersAttached) checkBox_nullableDateTimePickerExDat_vb.CheckedChanged+=(e,o)=>
			                        {
			                        	labelDat_vbError.Visible=nullableDateTimePickerExDat_vb.Visible=checkBox_nullableDateTimePickerExDat_vb.Checked;
			                        	// The picker's current value becomes dat_vb as soon as the
			                        	// box is checked, even if the user has not touched it.
			                        	if(checkBox_nullableDateTimePickerExDat_vb.Checked) {Model.dat_vb=nullableDateTimePickerExDat_vb.Value;nullableDateTimePickerExDat_vb.Select();}
			                        	else Model.dat_vb=null;
			                        };
			// Repeats the state after subscription; equal values raise no `CheckedChanged` event.
			nullableDateTimePickerExDat_vb.Visible=checkBox_nullableDateTimePickerExDat_vb.Checked=Model.dat_vb!=null;
			
			(model as INotifyPropertyChanged).PropertyChanged+=dastaType_PropertyChanged;
			// From here on, a rebind only pushes values and never subscribes again.
			handlersAttached=true;
			// After this, all combo handlers write user changes into the model.
			binding=false;
			// Runs after the visibility changes above, because optional rows are hidden or shown
			// during binding and the vertical layout must skip the hidden ones.
			VerticalFlowLayout.DoLayout(this);

			// Called last so listeners see a fully bound control.
			OnBound();
		} // public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_dasta._dastaType model)
			/// <summary>
			/// Runs on both `TextChanged` and `KeyUp`. It has no `binding` check, so text pushed in
			/// from the model during a rebind or from `PropertyChanged` is also written back, with
			/// "" stored as null.
			/// </summary>
			public void TextBoxId_souborChanged()
			{
				// An empty string is stored as null, so the element is treated as missing and the
				// required-field validation reports it, instead of an empty id being accepted.
				Model.id_soubor=textBoxId_soubor.Text==""?null:textBoxId_soubor.Text;
				// Revalidates on every keystroke, so the error label follows the text as it is
				// typed.
				SetValidationResult(Model.ValidateId_soubor,labelId_souborError);
			} // public void TextBoxId_souborChanged()
			public void ComboBoxTypedVerze_dsChanged()
			{
				// Assigning `DataSource` makes WinForms select an item and raise both events.
				// Without this guard that selection would be stored in `verze_ds` before
				// `SetValue` restores the model's code.
				if(binding) return;
				// The "" to null mapping matches the empty entry (Value=null) at the top of the
				// value lists.
				Model.verze_ds=comboBoxTypedVerze_ds.Value==""?null:comboBoxTypedVerze_ds.Value;
				SetValidationResult(Model.ValidateVerze_ds,labelVerze_dsError);
			} // public void ComboBoxTypedVerze_dsChanged()
			public void ComboBoxTypedVerze_nclpChanged()
			{
				// Same guard and reason as in `ComboBoxTypedVerze_dsChanged`.
				if(binding) return;
				Model.verze_nclp=comboBoxTypedVerze_nclp.Value==""?null:comboBoxTypedVerze_nclp.Value;
				SetValidationResult(Model.ValidateVerze_nclp,labelVerze_nclpError);
			} // public void ComboBoxTypedVerze_nclpChanged()
			public void ComboBoxTypedBin_prilohaChanged()
			{
				// For example, picking the empty first item gives "" or null, which is stored as
				// null, so `bin_priloha` is left out of the model.
				Model.bin_priloha=comboBoxTypedBin_priloha.Value==""?null:comboBoxTypedBin_priloha.Value;
				SetValidationResult(Model.ValidateBin_priloha,labelBin_prilohaError);
			} // public void ComboBoxTypedBin_prilohaChanged()
			public void ComboBoxTypedUrChanged()
			{
				// Same mapping as `bin_priloha`; this field has no checkbox, so null leaves the
				// element empty for the validator to judge.
				Model.ur=comboBoxTypedUr.Value==""?null:comboBoxTypedUr.Value;
				SetValidationResult(Model.ValidateUr,labelUrError);
			} // public void ComboBoxTypedUrChanged()
			public void ComboBoxTypedTyp_odesmChanged()
			{
				// Same guard as the other value-set combos.
				if(binding) return;
				Model.typ_odesm=comboBoxTypedTyp_odesm.Value==""?null:comboBoxTypedTyp_odesm.Value;
				SetValidationResult(Model.ValidateTyp_odesm,labelTyp_odesmError);
			} // public void ComboBoxTypedTyp_odesmChanged()
			public void TextBoxOzn_soubChanged()
			{
				Model.ozn_soub=textBoxOzn_soub.Text==""?null:textBoxOzn_soub.Text;
				// Typing checks the box; clearing the text unchecks it. The checkbox handler then
				// sets ozn_soub to null and disables the textbox, so an empty label is stored as
				// absent, not as "".
				checkBox_textBoxOzn_soub.Checked=Model.ozn_soub!=null;
				SetValidationResult(Model.ValidateOzn_soub,labelOzn_soubError);
			} // public void TextBoxOzn_soubChanged()
			public void ComboBoxTypedPotvrzeniChanged()
			{
				Model.potvrzeni=comboBoxTypedPotvrzeni.Value==""?null:comboBoxTypedPotvrzeni.Value;
				// Choosing the empty first item (Value=null) unchecks the box, and the checkbox
				// handler hides the combo. Picking null therefore means the element is omitted.
				checkBox_comboBoxTypedPotvrzeni.Checked=Model.potvrzeni!=null;
				SetValidationResult(Model.ValidatePotvrzeni,labelPotvrzeniError);
			} // public void ComboBoxTypedPotvrzeniChanged()
			public void NullableDateTimePickerExDat_vbChanged()
			{
				// Value may be null; it is stored as is, with no "" mapping, because the picker
				// returns a nullable date.
				Model.dat_vb=nullableDateTimePickerExDat_vb.Value;
				// A picker cleared to null unchecks the box, and the checkbox handler hides the
				// picker.
				checkBox_nullableDateTimePickerExDat_vb.Checked=Model.dat_vb!=null;
				SetValidationResult(Model.ValidateDat_vb,labelDat_vbError);
			} // public void NullableDateTimePickerExDat_vbChanged()
		///<summary>
		///Vrací text popisující aktuální hodnoty a validity všech prvků UserControlu.
		///Používá se pro účely nastavení textu, který se zobrazí při najetí myši na nadpis UserControlu
		///</summary>
		///<returns>text popisující hodnoty a validity všech prvků</returns>
		public override string ToString()
		{
			// Holds every control field in declaration order. Each contributes its own `ToString`
			// text, such as a `TextBox`'s type name followed by its `Text`.
			var strings=new object[]{
			components
			,label_linkLabelExZdroj_is
			,linkLabelExZdroj_is
			,labelZdroj_isError
			,label_linkLabelExPm
			,linkLabelExPm
			,labelPmError
			,checkBox_linkLabelExGarant_dat
			,linkLabelExGarant_dat
			,labelGarant_datError
			,groupBox_choice_0
			,checkBox_linkLabelExDastaAny
			,linkLabelExDastaAny
			,labelDastaAnyError
			,label_textBoxId_soubor
			,textBoxId_soubor
			,labelId_souborError
			,label_comboBoxTypedVerze_ds
			,comboBoxTypedVerze_ds
			,linkLabelVerze_ds_RefResolver
			,linkLabelVerze_ds_RefResolver2
			,labelVerze_dsError
			,label_comboBoxTypedVerze_nclp
			,comboBoxTypedVerze_nclp
			,linkLabelVerze_nclp_RefResolver
			,linkLabelVerze_nclp_RefResolver2
			,labelVerze_nclpError
			,label_comboBoxTypedBin_priloha
			,comboBoxTypedBin_priloha
			,labelBin_prilohaError
			,label_comboBoxTypedUr
			,comboBoxTypedUr
			,labelUrError
			,label_comboBoxTypedTyp_odesm
			,comboBoxTypedTyp_odesm
			,linkLabelTyp_odesm_RefResolver
			,linkLabelTyp_odesm_RefResolver2
			,labelTyp_odesmError
			,checkBox_textBoxOzn_soub
			,textBoxOzn_soub
			,labelOzn_soubError
			,checkBox_comboBoxTypedPotvrzeni
			,comboBoxTypedPotvrzeni
			,labelPotvrzeniError
			,checkBox_nullableDateTimePickerExDat_vb
			,nullableDateTimePickerExDat_vb
			,labelDat_vbError
			,userControl_choice_0
				};
			// string.Concat(null) yields "", so null controls and empty descriptions are dropped
			// before joining with ", ".
			return LinqUtil.Join(strings.Select(o=>string.Concat(o)).Where(o=>o!=""),", ");
		}
		/// <summary>
		/// Model-to-control direction. Writing a control here fires its Changed handler, which
		/// writes the same value back to the model, so the model should not raise PropertyChanged
		/// for an unchanged value, or this loops.
		/// </summary>
		void dastaType_PropertyChanged(object o,PropertyChangedEventArgs e)
		{
			// Only the listed properties are mirrored. Replacing `zdroj_is`, `pm` or `_choice_0`
			// in the model leaves the links and the choice editor on the old instances until
			// another header is bound.
			if(e.PropertyName=="garant_dat")
			{
				// When `garant_dat` becomes non-null and the box was unchecked, the check handler
				// runs first: it keeps the new object and binds the link. The line below then
				// binds it again. If the box was already checked, no event is raised and only the
				// line below rebinds.
				checkBox_linkLabelExGarant_dat.Checked=Model.garant_dat!=null;
				// A null value only unchecks the box; that handler hides the link and keeps the
				// label's last Model.
				if(Model.garant_dat!=null) linkLabelExGarant_dat.BindExact(Model.garant_dat);
			}
			else if(e.PropertyName=="dastaAny")
			{
				// Same flow as `garant_dat`, for `dastaAny`.
				checkBox_linkLabelExDastaAny.Checked=Model.dastaAny!=null;
				if(Model.dastaAny!=null) linkLabelExDastaAny.BindExact(Model.dastaAny);
			}
			else if(e.PropertyName=="id_soubor")
			{
				// A null `id_soubor` shows as an empty box. The resulting `TextChanged` runs
				// `TextBoxId_souborChanged`, which writes null back, so the model value is
				// unchanged.
				textBoxId_soubor.Text=Model.id_soubor;
				SetValidationResult(Model.ValidateId_soubor,labelId_souborError);
			}
			else if(e.PropertyName=="verze_ds")
			{
				// The value-set handlers are not blocked here, because `binding` is false. The
				// combo's resulting `Value` is written back with "" stored as null.
				comboBoxTypedVerze_ds.Value=Model.verze_ds;
				SetValidationResult(Model.ValidateVerze_ds,labelVerze_dsError);
			}
			else if(e.PropertyName=="verze_nclp")
			{
				comboBoxTypedVerze_nclp.Value=Model.verze_nclp;
				SetValidationResult(Model.ValidateVerze_nclp,labelVerze_nclpError);
			}
			else if(e.PropertyName=="bin_priloha")
			{
				comboBoxTypedBin_priloha.Value=Model.bin_priloha;
				SetValidationResult(Model.ValidateBin_priloha,labelBin_prilohaError);
			}
			else if(e.PropertyName=="ur")
			{
				// `ur` and `bin_priloha` are pushed the same way, but their handlers never check
				// `binding`.
				comboBoxTypedUr.Value=Model.ur;
				SetValidationResult(Model.ValidateUr,labelUrError);
			}
			else if(e.PropertyName=="typ_odesm")
			{
				comboBoxTypedTyp_odesm.Value=Model.typ_odesm;
				SetValidationResult(Model.ValidateTyp_odesm,labelTyp_odesmError);
			}
			else if(e.PropertyName=="ozn_soub")
			{
				// Setting null shows an empty box. `TextBoxOzn_soubChanged` then stores null and
				// unchecks the box, whose handler disables the text box and hides the error label.
				textBoxOzn_soub.Text=Model.ozn_soub;
				SetValidationResult(Model.ValidateOzn_soub,labelOzn_soubError);
			}
			else if(e.PropertyName=="potvrzeni")
			{
				// A null value selects the empty item. `ComboBoxTypedPotvrzeniChanged` then
				// unchecks the box and the combo is hidden.
				comboBoxTypedPotvrzeni.Value=Model.potvrzeni;
				SetValidationResult(Model.ValidatePotvrzeni,labelPotvrzeniError);
			}
			else if(e.PropertyName=="dat_vb")
			{
				// The picker's `ValueChanged` runs `NullableDateTimePickerExDat_vbChanged`, which
				// rechecks or unchecks the box from the new value, so the picker's visibility
				// follows the model.
				nullableDateTimePickerExDat_vb.Value=Model.dat_vb;
				SetValidationResult(Model.ValidateDat_vb,labelDat_vbError);
			}
			
		} // void dastaType_PropertyChanged(object o,PropertyChangedEventArgs e)
		/// <summary>
		/// Creates the controls, adds them to `Controls` in row order, then places them on a grid.
		/// Labels sit at x=5 with width 150, editors at 156 with width 300, and red error labels at
		/// 457. Rows with two 45-wide links move the error label to 549 (457+46=503, 503+46=549).
		/// Rows are 21 apart from y=5, and the 299-high choice group at y=68 puts the next row at
		/// 367. The choice control goes inside the group box. The Vybrat links are wired here: each
		/// stores only the first selected item's `klic`, and its combo follows through
		/// `PropertyChanged`.
		/// </summary>
		public void InitializeComponent()
		{
			label_linkLabelExZdroj_is=new System.Windows.Forms.Label();
			linkLabelExZdroj_is=new obvaRel.Controls.LinkLabelEx();
			labelZdroj_isError=new System.Windows.Forms.Label();
			label_linkLabelExPm=new System.Windows.Forms.Label();
			linkLabelExPm=new obvaRel.Controls.LinkLabelEx();
			labelPmError=new System.Windows.Forms.Label();
			checkBox_linkLabelExGarant_dat=new System.Windows.Forms.CheckBox();
			linkLabelExGarant_dat=new obvaRel.Controls.LinkLabelEx();
			labelGarant_datError=new System.Windows.Forms.Label();
			groupBox_choice_0=new System.Windows.Forms.GroupBox();
			checkBox_linkLabelExDastaAny=new System.Windows.Forms.CheckBox();
			linkLabelExDastaAny=new obvaRel.Controls.LinkLabelEx();
			labelDastaAnyError=new System.Windows.Forms.Label();
			label_textBoxId_soubor=new System.Windows.Forms.Label();
			textBoxId_soubor=new System.Windows.Forms.TextBox();
			labelId_souborError=new System.Windows.Forms.Label();
			label_comboBoxTypedVerze_ds=new System.Windows.Forms.Label();
			comboBoxTypedVerze_ds=new obvaRel.Controls.ComboBoxTyped<string>();
			linkLabelVerze_ds_RefResolver=new System.Windows.Forms.LinkLabel();
			linkLabelVerze_ds_RefResolver2=new System.Windows.Forms.LinkLabel();
			labelVerze_dsError=new System.Windows.Forms.Label();
			label_comboBoxTypedVerze_nclp=new System.Windows.Forms.Label();
			comboBoxTypedVerze_nclp=new obvaRel.Controls.ComboBoxTyped<string>();
			linkLabelVerze_nclp_RefResolver=new System.Windows.Forms.LinkLabel();
			linkLabelVerze_nclp_RefResolver2=new System.Windows.Forms.LinkLabel();
			labelVerze_nclpError=new System.Windows.Forms.Label();
			label_comboBoxTypedBin_priloha=new System.Windows.Forms.Label();
			comboBoxTypedBin_priloha=new obvaRel.Controls.ComboBoxTyped<string>();
			labelBin_prilohaError=new System.Windows.Forms.Label();
			label_comboBoxTypedUr=new System.Windows.Forms.Label();
			comboBoxTypedUr=new obvaRel.Controls.ComboBoxTyped<string>();
			labelUrError=new System.Windows.Forms.Label();
			label_comboBoxTypedTyp_odesm=new System.Windows.Forms.Label();
			comboBoxTypedTyp_odesm=new obvaRel.Controls.ComboBoxTyped<string>();
			linkLabelTyp_odesm_RefResolver=new System.Windows.Forms.LinkLabel();
			linkLabelTyp_odesm_RefResolver2=new System.Windows.Forms.LinkLabel();
			labelTyp_odesmError=new System.Windows.Forms.Label();
			checkBox_textBoxOzn_soub=new System.Windows.Forms.CheckBox();
			textBoxOzn_soub=new System.Windows.Forms.TextBox();
			labelOzn_soubError=new System.Windows.Forms.Label();
			checkBox_comboBoxTypedPotvrzeni=new System.Windows.Forms.CheckBox();
			comboBoxTypedPotvrzeni=new obvaRel.Controls.ComboBoxTyped<string>();
			labelPotvrzeniError=new System.Windows.Forms.Label();
			checkBox_nullableDateTimePickerExDat_vb=new System.Windows.Forms.CheckBox();
			nullableDateTimePickerExDat_vb=new obvaRel.Controls.NullableDateTimePickerEx();
			labelDat_vbError=new System.Windows.Forms.Label();
			userControl_choice_0=new UserControl_choice_0();
			this.SuspendLayout();
			//label_linkLabelExZdroj_is
			this.Controls.Add(this.label_linkLabelExZdroj_is);
			//linkLabelExZdroj_is
			this.Controls.Add(this.linkLabelExZdroj_is);
			//labelZdroj_isError
			this.Controls.Add(this.labelZdroj_isError);
			//label_linkLabelExPm
			this.Controls.Add(this.label_linkLabelExPm);
			//linkLabelExPm
			this.Controls.Add(this.linkLabelExPm);
			//labelPmError
			this.Controls.Add(this.labelPmError);
			//checkBox_linkLabelExGarant_dat
			this.Controls.Add(this.checkBox_linkLabelExGarant_dat);
			//linkLabelExGarant_dat
			this.Controls.Add(this.linkLabelExGarant_dat);
			//labelGarant_datError
			this.Controls.Add(this.labelGarant_datError);
			//groupBox_choice_0
			this.Controls.Add(this.groupBox_choice_0);
			//checkBox_linkLabelExDastaAny
			this.Controls.Add(this.checkBox_linkLabelExDastaAny);
			//linkLabelExDastaAny
			this.Controls.Add(this.linkLabelExDastaAny);
			//labelDastaAnyError
			this.Controls.Add(this.labelDastaAnyError);
			//label_textBoxId_soubor
			this.Controls.Add(this.label_textBoxId_soubor);
			//textBoxId_soubor
			this.Controls.Add(this.textBoxId_soubor);
			//labelId_souborError
			this.Controls.Add(this.labelId_souborError);
			//label_comboBoxTypedVerze_ds
			this.Controls.Add(this.label_comboBoxTypedVerze_ds);
			//comboBoxTypedVerze_ds
			this.Controls.Add(this.comboBoxTypedVerze_ds);
			//linkLabelVerze_ds_RefResolver
			this.Controls.Add(this.linkLabelVerze_ds_RefResolver);
			//linkLabelVerze_ds_RefResolver2
			this.Controls.Add(this.linkLabelVerze_ds_RefResolver2);
			//labelVerze_dsError
			this.Controls.Add(this.labelVerze_dsError);
			//label_comboBoxTypedVerze_nclp
			this.Controls.Add(this.label_comboBoxTypedVerze_nclp);
			//comboBoxTypedVerze_nclp
			this.Controls.Add(this.comboBoxTypedVerze_nclp);
			//linkLabelVerze_nclp_RefResolver
			this.Controls.Add(this.linkLabelVerze_nclp_RefResolver);
			//linkLabelVerze_nclp_RefResolver2
			this.Controls.Add(this.linkLabelVerze_nclp_RefResolver2);
			//labelVerze_nclpError
			this.Controls.Add(this.labelVerze_nclpError);
			//label_comboBoxTypedBin_priloha
			this.Controls.Add(this.label_comboBoxTypedBin_priloha);
			//comboBoxTypedBin_priloha
			this.Controls.Add(this.comboBoxTypedBin_priloha);
			//labelBin_prilohaError
			this.Controls.Add(this.labelBin_prilohaError);
			//label_comboBoxTypedUr
			this.Controls.Add(this.label_comboBoxTypedUr);
			//comboBoxTypedUr
			this.Controls.Add(this.comboBoxTypedUr);
			//labelUrError
			this.Controls.Add(this.labelUrError);
			//label_comboBoxTypedTyp_odesm
			this.Controls.Add(this.label_comboBoxTypedTyp_odesm);
			//comboBoxTypedTyp_odesm
			this.Controls.Add(this.comboBoxTypedTyp_odesm);
			//linkLabelTyp_odesm_RefResolver
			this.Controls.Add(this.linkLabelTyp_odesm_RefResolver);
			//linkLabelTyp_odesm_RefResolver2
			this.Controls.Add(this.linkLabelTyp_odesm_RefResolver2);
			//labelTyp_odesmError
			this.Controls.Add(this.labelTyp_odesmError);
			//checkBox_textBoxOzn_soub
			this.Controls.Add(this.checkBox_textBoxOzn_soub);
			//textBoxOzn_soub
			this.Controls.Add(this.textBoxOzn_soub);
			//labelOzn_soubError
			this.Controls.Add(this.labelOzn_soubError);
			//checkBox_comboBoxTypedPotvrzeni
			this.Controls.Add(this.checkBox_comboBoxTypedPotvrzeni);
			//comboBoxTypedPotvrzeni
			this.Controls.Add(this.comboBoxTypedPotvrzeni);
			//labelPotvrzeniError
			this.Controls.Add(this.labelPotvrzeniError);
			//checkBox_nullableDateTimePickerExDat_vb
			this.Controls.Add(this.checkBox_nullableDateTimePickerExDat_vb);
			//nullableDateTimePickerExDat_vb
			this.Controls.Add(this.nullableDateTimePickerExDat_vb);
			//labelDat_vbError
			this.Controls.Add(this.labelDat_vbError);
			this.label_linkLabelExZdroj_is.Name="label_linkLabelExZdroj_is";
			this.label_linkLabelExZdroj_is.Location=new System.Drawing.Point(5,5);
			this.label_linkLabelExZdroj_is.Size=new System.Drawing.Size(150,21);
			this.label_linkLabelExZdroj_is.Text="informace o firmě a jejím programu nebo IS, kterým byl soubor vytvořen";
			//AutoEllipsis
			this.label_linkLabelExZdroj_is.AutoEllipsis=true;
			//ToolTip
			this.label_linkLabelExZdroj_is.SetToolTip("poznámky: specifikuje: kod_firmy, kod_prog, verze_prog;");
			//Formátování: Odsazení
			this.label_linkLabelExZdroj_is.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.label_linkLabelExZdroj_is.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			
			this.linkLabelExZdroj_is.Name="linkLabelExZdroj_is";
			this.linkLabelExZdroj_is.Location=new System.Drawing.Point(156,5);
			this.linkLabelExZdroj_is.Size=new System.Drawing.Size(300,21);
			this.linkLabelExZdroj_is.Text="Zobrazit";
			//ToolTip
			this.linkLabelExZdroj_is.SetToolTip("poznámky: specifikuje: kod_firmy, kod_prog, verze_prog;");
			//Formátování: Odsazení
			this.linkLabelExZdroj_is.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelExZdroj_is.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			
			//labelZdroj_isError
			this.labelZdroj_isError.Name="labelZdroj_isError";
			this.labelZdroj_isError.Location=new System.Drawing.Point(457,5);
			this.labelZdroj_isError.Size=new System.Drawing.Size(150,21);
			this.labelZdroj_isError.AutoEllipsis=true;
			this.labelZdroj_isError.ForeColor=System.Drawing.Color.Red;
			this.labelZdroj_isError.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.labelZdroj_isError.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			

			this.label_linkLabelExPm.Name="label_linkLabelExPm";
			this.label_linkLabelExPm.Location=new System.Drawing.Point(5,26);
			this.label_linkLabelExPm.Size=new System.Drawing.Size(150,21);
			this.label_linkLabelExPm.Text="příjmové místo souboru (=komu je soubor určen)";
			//AutoEllipsis
			this.label_linkLabelExPm.AutoEllipsis=true;
			//ToolTip
			this.label_linkLabelExPm.SetToolTip("poznámky: je vždy jen jedno");
			//Formátování: Odsazení
			this.label_linkLabelExPm.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.label_linkLabelExPm.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			
			this.linkLabelExPm.Name="linkLabelExPm";
			this.linkLabelExPm.Location=new System.Drawing.Point(156,26);
			this.linkLabelExPm.Size=new System.Drawing.Size(300,21);
			this.linkLabelExPm.Text="Zobrazit";
			//ToolTip
			this.linkLabelExPm.SetToolTip("poznámky: je vždy jen jedno");
			//Formátování: Odsazení
			this.linkLabelExPm.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelExPm.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			
			//labelPmError
			this.labelPmError.Name="labelPmError";
			this.labelPmError.Location=new System.Drawing.Point(457,26);
			this.labelPmError.Size=new System.Drawing.Size(150,21);
			this.labelPmError.AutoEllipsis=true;
			this.labelPmError.ForeColor=System.Drawing.Color.Red;
			this.labelPmError.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.labelPmError.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			

			this.checkBox_linkLabelExGarant_dat.Name="checkBox_linkLabelExGarant_dat";
			this.checkBox_linkLabelExGarant_dat.Location=new System.Drawing.Point(5,47);
			this.checkBox_linkLabelExGarant_dat.Size=new System.Drawing.Size(150,21);
			this.checkBox_linkLabelExGarant_dat.Text="garant odesílaných dat";
			//AutoEllipsis
			this.checkBox_linkLabelExGarant_dat.AutoEllipsis=true;
			//ToolTip
			this.checkBox_linkLabelExGarant_dat.SetToolTip("pokyny: 1. garantuje všechna data odesílaná v rámci celého bloku DASTA 2. sděluje se, jen pokud to vyžaduje příjemce! poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#garant_dat_pozn\">garant_dat - poznámky</a>");
			//Formátování: Odsazení
			this.checkBox_linkLabelExGarant_dat.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_linkLabelExGarant_dat.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			
			this.linkLabelExGarant_dat.Name="linkLabelExGarant_dat";
			this.linkLabelExGarant_dat.Location=new System.Drawing.Point(156,47);
			this.linkLabelExGarant_dat.Size=new System.Drawing.Size(300,21);
			this.linkLabelExGarant_dat.Text="Zobrazit";
			//ToolTip
			this.linkLabelExGarant_dat.SetToolTip("pokyny: 1. garantuje všechna data odesílaná v rámci celého bloku DASTA 2. sděluje se, jen pokud to vyžaduje příjemce! poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#garant_dat_pozn\">garant_dat - poznámky</a>");
			//Formátování: Odsazení
			this.linkLabelExGarant_dat.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelExGarant_dat.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			
			//labelGarant_datError
			this.labelGarant_datError.Name="labelGarant_datError";
			this.labelGarant_datError.Location=new System.Drawing.Point(457,47);
			this.labelGarant_datError.Size=new System.Drawing.Size(150,21);
			this.labelGarant_datError.AutoEllipsis=true;
			this.labelGarant_datError.ForeColor=System.Drawing.Color.Red;
			this.labelGarant_datError.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.labelGarant_datError.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			
			this.groupBox_choice_0.Name="groupBox_choice_0";
			this.groupBox_choice_0.Location=new System.Drawing.Point(5,68);
			this.groupBox_choice_0.Size=new System.Drawing.Size(648,299);
			this.groupBox_choice_0.Padding=new System.Windows.Forms.Padding(2,2,2,2);
			this.groupBox_choice_0.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			this.groupBox_choice_0.Controls.Add(this.userControl_choice_0);


			this.checkBox_linkLabelExDastaAny.Name="checkBox_linkLabelExDastaAny";
			this.checkBox_linkLabelExDastaAny.Location=new System.Drawing.Point(5,367);
			this.checkBox_linkLabelExDastaAny.Size=new System.Drawing.Size(150,21);
			this.checkBox_linkLabelExDastaAny.Text="firemní blok";
			//AutoEllipsis
			this.checkBox_linkLabelExDastaAny.AutoEllipsis=true;
			//ToolTip
			this.checkBox_linkLabelExDastaAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
			//Formátování: Odsazení
			this.checkBox_linkLabelExDastaAny.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_linkLabelExDastaAny.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			
			this.linkLabelExDastaAny.Name="linkLabelExDastaAny";
			this.linkLabelExDastaAny.Location=new System.Drawing.Point(156,367);
			this.linkLabelExDastaAny.Size=new System.Drawing.Size(300,21);
			this.linkLabelExDastaAny.Text="Zobrazit";
			//ToolTip
			this.linkLabelExDastaAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
			//Formátování: Odsazení
			this.linkLabelExDastaAny.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelExDastaAny.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			
			//labelDastaAnyError
			this.labelDastaAnyError.Name="labelDastaAnyError";
			this.labelDastaAnyError.Location=new System.Drawing.Point(457,367);
			this.labelDastaAnyError.Size=new System.Drawing.Size(150,21);
			this.labelDastaAnyError.AutoEllipsis=true;
			this.labelDastaAnyError.ForeColor=System.Drawing.Color.Red;
			this.labelDastaAnyError.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.labelDastaAnyError.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			

			this.label_textBoxId_soubor.Name="label_textBoxId_soubor";
			this.label_textBoxId_soubor.Location=new System.Drawing.Point(5,388);
			this.label_textBoxId_soubor.Size=new System.Drawing.Size(150,21);
			this.label_textBoxId_soubor.Text="jednoznačná vnitřní identifikace souboru v rámci firmy a jejího programu nebo informačního systému";
			//AutoEllipsis
			this.label_textBoxId_soubor.AutoEllipsis=true;
			//ToolTip
			this.label_textBoxId_soubor.SetToolTip("pokyny: 1. povinný 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#id_soubor_pok\">id_soubor - pokyny</a>");
			//Formátování: Odsazení
			this.label_textBoxId_soubor.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.label_textBoxId_soubor.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			
			this.textBoxId_soubor.Name="textBoxId_soubor";
			this.textBoxId_soubor.Location=new System.Drawing.Point(156,388);
			this.textBoxId_soubor.Size=new System.Drawing.Size(300,21);
			this.textBoxId_soubor.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			//ToolTip
			this.textBoxId_soubor.SetToolTip("pokyny: 1. povinný 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#id_soubor_pok\">id_soubor - pokyny</a>");
			//Formátování: Odsazení
			this.textBoxId_soubor.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxId_soubor.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			
			//labelId_souborError
			this.labelId_souborError.Name="labelId_souborError";
			this.labelId_souborError.Location=new System.Drawing.Point(457,388);
			this.labelId_souborError.Size=new System.Drawing.Size(150,21);
			this.labelId_souborError.AutoEllipsis=true;
			this.labelId_souborError.ForeColor=System.Drawing.Color.Red;
			this.labelId_souborError.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.labelId_souborError.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			

			this.label_comboBoxTypedVerze_ds.Name="label_comboBoxTypedVerze_ds";
			this.label_comboBoxTypedVerze_ds.Location=new System.Drawing.Point(5,409);
			this.label_comboBoxTypedVerze_ds.Size=new System.Drawing.Size(150,21);
			this.label_comboBoxTypedVerze_ds.Text="verze datové struktury";
			//AutoEllipsis
			this.label_comboBoxTypedVerze_ds.AutoEllipsis=true;
			//ToolTip
			this.label_comboBoxTypedVerze_ds.SetToolTip("pokyny: 1. ve formátu xx.xx.xx, viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAEB.htm\">verze datového standardu</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#verze_ds_pok\">verze_ds - pokyny</a> poznámky: 1. například: ”04.16.01” 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#verze_ds_pozn\">verze_ds - poznámky</a>");
			//Formátování: Odsazení
			this.label_comboBoxTypedVerze_ds.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.label_comboBoxTypedVerze_ds.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			

			this.comboBoxTypedVerze_ds.Name="comboBoxTypedVerze_ds";
			this.comboBoxTypedVerze_ds.Location=new System.Drawing.Point(156,409);
			this.comboBoxTypedVerze_ds.Size=new System.Drawing.Size(300,21);
			this.comboBoxTypedVerze_ds.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedVerze_ds.DisplayMember="Text";
			this.comboBoxTypedVerze_ds.ValueMember="Value";
			//ToolTip
			this.comboBoxTypedVerze_ds.SetToolTip("pokyny: 1. ve formátu xx.xx.xx, viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAEB.htm\">verze datového standardu</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#verze_ds_pok\">verze_ds - pokyny</a> poznámky: 1. například: ”04.16.01” 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#verze_ds_pozn\">verze_ds - poznámky</a>");
			//Formátování: Odsazení
			this.comboBoxTypedVerze_ds.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.comboBoxTypedVerze_ds.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			
			this.linkLabelVerze_ds_RefResolver.Name="linkLabelVerze_ds_RefResolver";
			this.linkLabelVerze_ds_RefResolver.Location=new System.Drawing.Point(457,409);
			this.linkLabelVerze_ds_RefResolver.Size=new System.Drawing.Size(45,21);
			this.linkLabelVerze_ds_RefResolver.Text="Zobrazit";
			//Formátování: Odsazení
			this.linkLabelVerze_ds_RefResolver.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelVerze_ds_RefResolver.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			
			this.linkLabelVerze_ds_RefResolver2.Name="linkLabelVerze_ds_RefResolver2";
			this.linkLabelVerze_ds_RefResolver2.Location=new System.Drawing.Point(503,409);
			this.linkLabelVerze_ds_RefResolver2.Size=new System.Drawing.Size(45,21);
			this.linkLabelVerze_ds_RefResolver2.Text="Vybrat";
			//Formátování: Odsazení
			this.linkLabelVerze_ds_RefResolver2.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelVerze_ds_RefResolver2.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelVerze_ds_RefResolver2.Click+=(o,e)=>
			                        	{
			                        		var selected=FormItemSelector.SelectItems(Model.verze_ds_ValueSet,"verze_ds");
			                        		if(selected!=null && selected.Any()) Model.verze_ds=selected.Select(x=>x.klic).First();
			                        	};
			
			this.labelVerze_dsError.Name="labelVerze_dsError";
			this.labelVerze_dsError.Location=new System.Drawing.Point(549,409);
			this.labelVerze_dsError.Size=new System.Drawing.Size(150,21);
			this.labelVerze_dsError.AutoEllipsis=true;
			this.labelVerze_dsError.ForeColor=System.Drawing.Color.Red;
			this.labelVerze_dsError.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.labelVerze_dsError.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			

			this.label_comboBoxTypedVerze_nclp.Name="label_comboBoxTypedVerze_nclp";
			this.label_comboBoxTypedVerze_nclp.Location=new System.Drawing.Point(5,430);
			this.label_comboBoxTypedVerze_nclp.Size=new System.Drawing.Size(150,21);
			this.label_comboBoxTypedVerze_nclp.Text="verze používaného NČLP (a dalších číselníků DASTA)";
			//AutoEllipsis
			this.label_comboBoxTypedVerze_nclp.AutoEllipsis=true;
			//ToolTip
			this.label_comboBoxTypedVerze_nclp.SetToolTip("pokyny: 1. ve formátu xx.xx.xx 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#verze_nclp_pok\">verze_nclp - pokyny</a> poznámky: například: ”02.58.01” viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFZ.htm\">verze číselníků DASTA</a>");
			//Formátování: Odsazení
			this.label_comboBoxTypedVerze_nclp.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.label_comboBoxTypedVerze_nclp.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			

			this.comboBoxTypedVerze_nclp.Name="comboBoxTypedVerze_nclp";
			this.comboBoxTypedVerze_nclp.Location=new System.Drawing.Point(156,430);
			this.comboBoxTypedVerze_nclp.Size=new System.Drawing.Size(300,21);
			this.comboBoxTypedVerze_nclp.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedVerze_nclp.DisplayMember="Text";
			this.comboBoxTypedVerze_nclp.ValueMember="Value";
			//ToolTip
			this.comboBoxTypedVerze_nclp.SetToolTip("pokyny: 1. ve formátu xx.xx.xx 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#verze_nclp_pok\">verze_nclp - pokyny</a> poznámky: například: ”02.58.01” viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFZ.htm\">verze číselníků DASTA</a>");
			//Formátování: Odsazení
			this.comboBoxTypedVerze_nclp.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.comboBoxTypedVerze_nclp.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			
			this.linkLabelVerze_nclp_RefResolver.Name="linkLabelVerze_nclp_RefResolver";
			this.linkLabelVerze_nclp_RefResolver.Location=new System.Drawing.Point(457,430);
			this.linkLabelVerze_nclp_RefResolver.Size=new System.Drawing.Size(45,21);
			this.linkLabelVerze_nclp_RefResolver.Text="Zobrazit";
			//Formátování: Odsazení
			this.linkLabelVerze_nclp_RefResolver.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelVerze_nclp_RefResolver.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			
			this.linkLabelVerze_nclp_RefResolver2.Name="linkLabelVerze_nclp_RefResolver2";
			this.linkLabelVerze_nclp_RefResolver2.Location=new System.Drawing.Point(503,430);
			this.linkLabelVerze_nclp_RefResolver2.Size=new System.Drawing.Size(45,21);
			this.linkLabelVerze_nclp_RefResolver2.Text="Vybrat";
			//Formátování: Odsazení
			this.linkLabelVerze_nclp_RefResolver2.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelVerze_nclp_RefResolver2.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelVerze_nclp_RefResolver2.Click+=(o,e)=>
			                        	{
			                        		var selected=FormItemSelector.SelectItems(Model.verze_nclp_ValueSet,"verze_nclp");
			                        		if(selected!=null && selected.Any()) Model.verze_nclp=selected.Select(x=>x.klic).First();
			                        	};
			
			this.labelVerze_nclpError.Name="labelVerze_nclpError";
			this.labelVerze_nclpError.Location=new System.Drawing.Point(549,430);
			this.labelVerze_nclpError.Size=new System.Drawing.Size(150,21);
			this.labelVerze_nclpError.AutoEllipsis=true;
			this.labelVerze_nclpError.ForeColor=System.Drawing.Color.Red;
			this.labelVerze_nclpError.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.labelVerze_nclpError.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			

			this.label_comboBoxTypedBin_priloha.Name="label_comboBoxTypedBin_priloha";
			this.label_comboBoxTypedBin_priloha.Location=new System.Drawing.Point(5,451);
			this.label_comboBoxTypedBin_priloha.Size=new System.Drawing.Size(150,21);
			this.label_comboBoxTypedBin_priloha.Text="binární datové bloky";
			//AutoEllipsis
			this.label_comboBoxTypedBin_priloha.AutoEllipsis=true;
			//ToolTip
			this.label_comboBoxTypedBin_priloha.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACV.htm\">priloha</a> poznámky: nejčastěji bude = T");
			//Formátování: Odsazení
			this.label_comboBoxTypedBin_priloha.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.label_comboBoxTypedBin_priloha.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			

			this.comboBoxTypedBin_priloha.Name="comboBoxTypedBin_priloha";
			this.comboBoxTypedBin_priloha.Location=new System.Drawing.Point(156,451);
			this.comboBoxTypedBin_priloha.Size=new System.Drawing.Size(300,21);
			this.comboBoxTypedBin_priloha.DataSource=new obvaRel.Controls.TextValue[]{
					new obvaRel.Controls.TextValue{Value=null,Text=""},
					new obvaRel.Controls.TextValue{Value="T",Text="v\u00A0souboru není odkazováno na žádné binární bloky, jedná se pouze o běžný text (běžná varianta)"},
					new obvaRel.Controls.TextValue{Value="B",Text="v\u00A0souboru je odkazováno na binární datové bloky (libovolného obsahu)"},
				};
			this.comboBoxTypedBin_priloha.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedBin_priloha.DisplayMember="Text";
			this.comboBoxTypedBin_priloha.ValueMember="Value";
			//ToolTip
			this.comboBoxTypedBin_priloha.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACV.htm\">priloha</a> poznámky: nejčastěji bude = T");
			//Formátování: Odsazení
			this.comboBoxTypedBin_priloha.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.comboBoxTypedBin_priloha.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			
			this.labelBin_prilohaError.Name="labelBin_prilohaError";
			this.labelBin_prilohaError.Location=new System.Drawing.Point(457,451);
			this.labelBin_prilohaError.Size=new System.Drawing.Size(150,21);
			this.labelBin_prilohaError.AutoEllipsis=true;
			this.labelBin_prilohaError.ForeColor=System.Drawing.Color.Red;
			this.labelBin_prilohaError.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.labelBin_prilohaError.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			

			this.label_comboBoxTypedUr.Name="label_comboBoxTypedUr";
			this.label_comboBoxTypedUr.Location=new System.Drawing.Point(5,472);
			this.label_comboBoxTypedUr.Size=new System.Drawing.Size(150,21);
			this.label_comboBoxTypedUr.Text="určení; typ přenášených dat (v případě pacientských dat též urgentnost sdělení nebo zpracování souboru)";
			//AutoEllipsis
			this.label_comboBoxTypedUr.AutoEllipsis=true;
			//ToolTip
			this.label_comboBoxTypedUr.SetToolTip("pokyny: 1. viz blok is a též viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAEC.htm\">název souboru</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#ur_pok\">ur - pokyny</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#spok01\">01</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#ur_pozn\">ur - poznámky</a>");
			//Formátování: Odsazení
			this.label_comboBoxTypedUr.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.label_comboBoxTypedUr.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			

			this.comboBoxTypedUr.Name="comboBoxTypedUr";
			this.comboBoxTypedUr.Location=new System.Drawing.Point(156,472);
			this.comboBoxTypedUr.Size=new System.Drawing.Size(300,21);
			this.comboBoxTypedUr.DataSource=new obvaRel.Controls.TextValue[]{
					new obvaRel.Controls.TextValue{Value=null,Text=""},
					new obvaRel.Controls.TextValue{Value="R",Text="pacientská data - rutinní zpracování"},
					new obvaRel.Controls.TextValue{Value="S",Text="pacientská data\u00A0 - statimové zpracování = indikace, že má být tento soubor příjemcem zpracován přednostně před ”R”"},
					new obvaRel.Controls.TextValue{Value="U",Text="výkazy a zprávy pro ÚZIS ČR"},
					new obvaRel.Controls.TextValue{Value="V",Text="vitální indikace = indikace, že má být tento soubor příjemcem zpracován přednostně před ”S” - volí se i pro urgentní storna"},
					new obvaRel.Controls.TextValue{Value="O",Text="obálka pro data obecná (nevázaná k\u00A0pacientovi, ÚZIS, IHE, ČSSZ, číselníkům z\u00A0bloků „B“ a „C“)"},
					new obvaRel.Controls.TextValue{Value="B",Text="laboratorní bloky dat - Laboratorní příručka, profily pro externí zpracování atd."},
					new obvaRel.Controls.TextValue{Value="C",Text="číselníky"},
					new obvaRel.Controls.TextValue{Value="H",Text="hlášení a zprávy z oblasti \"hygiena a epidemiologie\" - je využíváno v\u00A0paralelním nástroji pro vyšetřování pitné vody „pivo“"},
					new obvaRel.Controls.TextValue{Value="T",Text="technická (testovací) data - přenáší se bloky, jejichž struktura je domluvena pouze mezi příjemcem a odesílatelem"},
					new obvaRel.Controls.TextValue{Value="N",Text="data pro Českou správu sociálního zabezpečení (zatím HPN - hlášení pracovní neschopnosti)"},
				};
			this.comboBoxTypedUr.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedUr.DisplayMember="Text";
			this.comboBoxTypedUr.ValueMember="Value";
			//ToolTip
			this.comboBoxTypedUr.SetToolTip("pokyny: 1. viz blok is a též viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAEC.htm\">název souboru</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#ur_pok\">ur - pokyny</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#spok01\">01</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#ur_pozn\">ur - poznámky</a>");
			//Formátování: Odsazení
			this.comboBoxTypedUr.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.comboBoxTypedUr.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			
			this.labelUrError.Name="labelUrError";
			this.labelUrError.Location=new System.Drawing.Point(457,472);
			this.labelUrError.Size=new System.Drawing.Size(150,21);
			this.labelUrError.AutoEllipsis=true;
			this.labelUrError.ForeColor=System.Drawing.Color.Red;
			this.labelUrError.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.labelUrError.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			

			this.label_comboBoxTypedTyp_odesm.Name="label_comboBoxTypedTyp_odesm";
			this.label_comboBoxTypedTyp_odesm.Location=new System.Drawing.Point(5,493);
			this.label_comboBoxTypedTyp_odesm.Size=new System.Drawing.Size(150,21);
			this.label_comboBoxTypedTyp_odesm.Text="typ odesílajícího místa";
			//AutoEllipsis
			this.label_comboBoxTypedTyp_odesm.AutoEllipsis=true;
			//ToolTip
			this.label_comboBoxTypedTyp_odesm.SetToolTip("pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAEC.htm\">název souboru</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#typ_odesm_pok\">typ_odesm - pokyny</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#spok01\">01</a>");
			//Formátování: Odsazení
			this.label_comboBoxTypedTyp_odesm.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.label_comboBoxTypedTyp_odesm.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			

			this.comboBoxTypedTyp_odesm.Name="comboBoxTypedTyp_odesm";
			this.comboBoxTypedTyp_odesm.Location=new System.Drawing.Point(156,493);
			this.comboBoxTypedTyp_odesm.Size=new System.Drawing.Size(300,21);
			this.comboBoxTypedTyp_odesm.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedTyp_odesm.DisplayMember="Text";
			this.comboBoxTypedTyp_odesm.ValueMember="Value";
			//ToolTip
			this.comboBoxTypedTyp_odesm.SetToolTip("pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAEC.htm\">název souboru</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#typ_odesm_pok\">typ_odesm - pokyny</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#spok01\">01</a>");
			//Formátování: Odsazení
			this.comboBoxTypedTyp_odesm.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.comboBoxTypedTyp_odesm.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			
			this.linkLabelTyp_odesm_RefResolver.Name="linkLabelTyp_odesm_RefResolver";
			this.linkLabelTyp_odesm_RefResolver.Location=new System.Drawing.Point(457,493);
			this.linkLabelTyp_odesm_RefResolver.Size=new System.Drawing.Size(45,21);
			this.linkLabelTyp_odesm_RefResolver.Text="Zobrazit";
			//Formátování: Odsazení
			this.linkLabelTyp_odesm_RefResolver.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelTyp_odesm_RefResolver.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			
			this.linkLabelTyp_odesm_RefResolver2.Name="linkLabelTyp_odesm_RefResolver2";
			this.linkLabelTyp_odesm_RefResolver2.Location=new System.Drawing.Point(503,493);
			this.linkLabelTyp_odesm_RefResolver2.Size=new System.Drawing.Size(45,21);
			this.linkLabelTyp_odesm_RefResolver2.Text="Vybrat";
			//Formátování: Odsazení
			this.linkLabelTyp_odesm_RefResolver2.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelTyp_odesm_RefResolver2.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelTyp_odesm_RefResolver2.Click+=(o,e)=>
			                        	{
			                        		var selected=FormItemSelector.SelectItems(Model.typ_odesm_ValueSet,"typ_odesm");
			                        		if(selected!=null && selected.Any()) Model.typ_odesm=selected.Select(x=>x.klic).First();
			                        	};
			
			this.labelTyp_odesmError.Name="labelTyp_odesmError";
			this.labelTyp_odesmError.Location=new System.Drawing.Point(549,493);
			this.labelTyp_odesmError.Size=new System.Drawing.Size(150,21);
			this.labelTyp_odesmError.AutoEllipsis=true;
			this.labelTyp_odesmError.ForeColor=System.Drawing.Color.Red;
			this.labelTyp_odesmError.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.labelTyp_odesmError.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			

			this.checkBox_textBoxOzn_soub.Name="checkBox_textBoxOzn_soub";
			this.checkBox_textBoxOzn_soub.Location=new System.Drawing.Point(5,514);
			this.checkBox_textBoxOzn_soub.Size=new System.Drawing.Size(150,21);
			this.checkBox_textBoxOzn_soub.Text="doplňující označení odesílaného souboru";
			//AutoEllipsis
			this.checkBox_textBoxOzn_soub.AutoEllipsis=true;
			//ToolTip
			this.checkBox_textBoxOzn_soub.SetToolTip("pokyny: viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAEC.htm\">název souboru</a>");
			//Formátování: Odsazení
			this.checkBox_textBoxOzn_soub.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxOzn_soub.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			
			this.textBoxOzn_soub.Name="textBoxOzn_soub";
			this.textBoxOzn_soub.Location=new System.Drawing.Point(156,514);
			this.textBoxOzn_soub.Size=new System.Drawing.Size(300,21);
			this.textBoxOzn_soub.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			//ToolTip
			this.textBoxOzn_soub.SetToolTip("pokyny: viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAEC.htm\">název souboru</a>");
			//Formátování: Odsazení
			this.textBoxOzn_soub.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxOzn_soub.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			//labelOzn_soubError
			this.labelOzn_soubError.Name="labelOzn_soubError";
			this.labelOzn_soubError.Location=new System.Drawing.Point(457,514);
			this.labelOzn_soubError.Size=new System.Drawing.Size(150,21);
			this.labelOzn_soubError.AutoEllipsis=true;
			this.labelOzn_soubError.ForeColor=System.Drawing.Color.Red;
			this.labelOzn_soubError.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.labelOzn_soubError.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			

			this.checkBox_comboBoxTypedPotvrzeni.Name="checkBox_comboBoxTypedPotvrzeni";
			this.checkBox_comboBoxTypedPotvrzeni.Location=new System.Drawing.Point(5,535);
			this.checkBox_comboBoxTypedPotvrzeni.Size=new System.Drawing.Size(150,21);
			this.checkBox_comboBoxTypedPotvrzeni.Text="požadavek na potvrzení přijetí souboru";
			//AutoEllipsis
			this.checkBox_comboBoxTypedPotvrzeni.AutoEllipsis=true;
			//ToolTip
			this.checkBox_comboBoxTypedPotvrzeni.SetToolTip("pokyny: implicitní hodnota = N");
			//Formátování: Odsazení
			this.checkBox_comboBoxTypedPotvrzeni.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_comboBoxTypedPotvrzeni.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			

			this.comboBoxTypedPotvrzeni.Name="comboBoxTypedPotvrzeni";
			this.comboBoxTypedPotvrzeni.Location=new System.Drawing.Point(156,535);
			this.comboBoxTypedPotvrzeni.Size=new System.Drawing.Size(300,21);
			this.comboBoxTypedPotvrzeni.DataSource=new obvaRel.Controls.TextValue[]{
					new obvaRel.Controls.TextValue{Value=null,Text=""},
					new obvaRel.Controls.TextValue{Value="N",Text="nepotvrzovat (implicitní varianta)"},
					new obvaRel.Controls.TextValue{Value="P",Text="potvrdit, že soubor byl doručen a přijat"},
				};
			this.comboBoxTypedPotvrzeni.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedPotvrzeni.DisplayMember="Text";
			this.comboBoxTypedPotvrzeni.ValueMember="Value";
			//ToolTip
			this.comboBoxTypedPotvrzeni.SetToolTip("pokyny: implicitní hodnota = N");
			//Formátování: Odsazení
			this.comboBoxTypedPotvrzeni.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.comboBoxTypedPotvrzeni.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			//labelPotvrzeniError
			this.labelPotvrzeniError.Name="labelPotvrzeniError";
			this.labelPotvrzeniError.Location=new System.Drawing.Point(457,535);
			this.labelPotvrzeniError.Size=new System.Drawing.Size(150,21);
			this.labelPotvrzeniError.AutoEllipsis=true;
			this.labelPotvrzeniError.ForeColor=System.Drawing.Color.Red;
			this.labelPotvrzeniError.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.labelPotvrzeniError.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			

			this.checkBox_nullableDateTimePickerExDat_vb.Name="checkBox_nullableDateTimePickerExDat_vb";
			this.checkBox_nullableDateTimePickerExDat_vb.Location=new System.Drawing.Point(5,556);
			this.checkBox_nullableDateTimePickerExDat_vb.Size=new System.Drawing.Size(150,21);
			this.checkBox_nullableDateTimePickerExDat_vb.Text="datum a čas vytvoření bloku dasta tj.datum a čas vytvoření souboru";
			//AutoEllipsis
			this.checkBox_nullableDateTimePickerExDat_vb.AutoEllipsis=true;
			//ToolTip
			this.checkBox_nullableDateTimePickerExDat_vb.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#dat_vb_pok\">dat_vb - pokyny</a>");
			//Formátování: Odsazení
			this.checkBox_nullableDateTimePickerExDat_vb.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_nullableDateTimePickerExDat_vb.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			

			this.nullableDateTimePickerExDat_vb.Name="nullableDateTimePickerExDat_vb";
			this.nullableDateTimePickerExDat_vb.Location=new System.Drawing.Point(156,556);
			this.nullableDateTimePickerExDat_vb.Size=new System.Drawing.Size(300,21);
			this.nullableDateTimePickerExDat_vb.Format=System.Windows.Forms.DateTimePickerFormat.Custom;
			this.nullableDateTimePickerExDat_vb.CustomFormat="dd.MM.yyyy HH:mm:ss";
			//ToolTip
			this.nullableDateTimePickerExDat_vb.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#dat_vb_pok\">dat_vb - pokyny</a>");
			//Formátování: Odsazení
			this.nullableDateTimePickerExDat_vb.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.nullableDateTimePickerExDat_vb.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			//labelDat_vbError
			this.labelDat_vbError.Name="labelDat_vbError";
			this.labelDat_vbError.Location=new System.Drawing.Point(457,556);
			this.labelDat_vbError.Size=new System.Drawing.Size(150,21);
			this.labelDat_vbError.AutoEllipsis=true;
			this.labelDat_vbError.ForeColor=System.Drawing.Color.Red;
			this.labelDat_vbError.Padding=new System.Windows.Forms.Padding(0,0,0,0);
			this.labelDat_vbError.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			
			this.userControl_choice_0.Name="userControl_choice_0";
			this.userControl_choice_0.Location=new System.Drawing.Point(2,7);
			this.userControl_choice_0.Size=new System.Drawing.Size(644,290);
			//Auto nastavení rozměru
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			//Formátování: Odsazení
			this.Padding=new System.Windows.Forms.Padding(5,5,5,5);
			this.Margin=new System.Windows.Forms.Padding(0,0,0,0);
			this.ClientSize = new System.Drawing.Size(700, 582);
			this.Name = "userControl_dastaType";
			this.Text = "userControl_dastaType";
			this.ResumeLayout(false);
		}
	}
}
