/*
 * Gives a data-entry control for one record its text dump, the link clicks that open referenced
 * records, and the input-change wiring for its first group of fields. ToString lists every child
 * control of the form in declaration order. Each link handler reads a resolved reference from
 * Model and shows it read-only in a modal dialog. Each field has TextChanged and KeyUp handlers,
 * or SelectedValueChanged and TextChanged for combo boxes, that all call one per-field change
 * method. Optional fields have a checkbox whose Enter handler turns the editor on or off and
 * writes the field into Model, or clears it to null.
 */
#pragma warning disable 1591

namespace Dasta4 {
	using System;
	using System.Linq;
	using System.Numerics;
	using System.Windows.Forms;
	using obvaRel.Controls;
	using obvaRel.Util;

	public partial class UserControlNclppolVetaType : UserControlBaseWithCtx<Ctx> {
		/// <summary>
		/// Builds a diagnostic string from every designer field of the control, including
		/// components, labels, editors, link labels and error labels, so it can be used to inspect
		/// the whole form at once.
		/// </summary>
		public override string ToString()
		{
			// Interpolating a null field gives an empty string, and so does any field whose own
			// ToString returns empty; the Where filter drops those entries. For example, entries
			// "a", "" and "b" become "a" and "b". The order of the output follows the order of
			// this array, so add new controls here in the same place they appear on the form.
			var a=(new[] {
$"{components}",
$"{label_textBoxKlic}",
$"{textBoxKlic}",
$"{labelKlicError}",
$"{checkBox_textBoxKodskp}",
$"{textBoxKodskp}",
$"{labelKodskpError}",
$"{label_comboBoxTypedKlicsyst}",
$"{comboBoxTypedKlicsyst}",
$"{linkLabelKlicsyst_RefResolver}",
$"{linkLabelKlicsyst_RefResolver2}",
$"{labelKlicsystError}",
$"{checkBox_textBoxKodsyst}",
$"{textBoxKodsyst}",
$"{labelKodsystError}",
$"{checkBox_textBoxNsyst}",
$"{textBoxNsyst}",
$"{labelNsystError}",
$"{checkBox_nullableBigIntegerTextBoxIndsps}",
$"{nullableBigIntegerTextBoxIndsps}",
$"{labelIndspsError}",
$"{label_comboBoxTypedKlickomp}",
$"{comboBoxTypedKlickomp}",
$"{linkLabelKlickomp_RefResolver}",
$"{linkLabelKlickomp_RefResolver2}",
$"{labelKlickompError}",
$"{checkBox_textBoxKodkomp}",
$"{textBoxKodkomp}",
$"{labelKodkompError}",
$"{checkBox_textBoxNkomp}",
$"{textBoxNkomp}",
$"{labelNkompError}",
$"{label_comboBoxTypedKlicdrvl}",
$"{comboBoxTypedKlicdrvl}",
$"{linkLabelKlicdrvl_RefResolver}",
$"{linkLabelKlicdrvl_RefResolver2}",
$"{labelKlicdrvlError}",
$"{checkBox_textBoxKoddrvl}",
$"{textBoxKoddrvl}",
$"{labelKoddrvlError}",
$"{checkBox_textBoxNdrvl}",
$"{textBoxNdrvl}",
$"{labelNdrvlError}",
$"{label_comboBoxTypedKlicproc}",
$"{comboBoxTypedKlicproc}",
$"{linkLabelKlicproc_RefResolver}",
$"{linkLabelKlicproc_RefResolver2}",
$"{labelKlicprocError}",
$"{checkBox_textBoxKodproc}",
$"{textBoxKodproc}",
$"{labelKodprocError}",
$"{checkBox_textBoxNproc}",
$"{textBoxNproc}",
$"{labelNprocError}",
$"{checkBox_nullableBigIntegerTextBoxIndspp}",
$"{nullableBigIntegerTextBoxIndspp}",
$"{labelIndsppError}",
$"{checkBox_comboBoxTypedKlicjedn}",
$"{comboBoxTypedKlicjedn}",
$"{linkLabelKlicjedn_RefResolver}",
$"{linkLabelKlicjedn_RefResolver2}",
$"{labelKlicjednError}",
$"{checkBox_textBoxNjedn}",
$"{textBoxNjedn}",
$"{labelNjednError}",
$"{checkBox_textBoxNazev}",
$"{textBoxNazev}",
$"{labelNazevError}",
$"{label_comboBoxTypedTyp}",
$"{comboBoxTypedTyp}",
$"{linkLabelTyp_RefResolver}",
$"{linkLabelTyp_RefResolver2}",
$"{labelTypError}",
$"{checkBox_comboBoxTypedGesce}",
$"{comboBoxTypedGesce}",
$"{linkLabelGesce_RefResolver}",
$"{linkLabelGesce_RefResolver2}",
$"{labelGesceError}",
$"{checkBox_comboBoxTypedVznik}",
$"{comboBoxTypedVznik}",
$"{linkLabelVznik_RefResolver}",
$"{linkLabelVznik_RefResolver2}",
$"{labelVznikError}",
$"{checkBox_comboBoxTypedTypdial}",
$"{comboBoxTypedTypdial}",
$"{linkLabelTypdial_RefResolver}",
$"{linkLabelTypdial_RefResolver2}",
$"{labelTypdialError}",
$"{checkBox_comboBoxTypedFormrm}",
$"{comboBoxTypedFormrm}",
$"{linkLabelFormrm_RefResolver}",
$"{linkLabelFormrm_RefResolver2}",
$"{labelFormrmError}",
$"{checkBox_comboBoxTypedFormh}",
$"{comboBoxTypedFormh}",
$"{linkLabelFormh_RefResolver}",
$"{linkLabelFormh_RefResolver2}",
$"{labelFormhError}",
$"{checkBox_comboBoxTypedDseobj}",
$"{comboBoxTypedDseobj}",
$"{linkLabelDseobj_RefResolver}",
$"{linkLabelDseobj_RefResolver2}",
$"{labelDseobjError}",
$"{checkBox_nullableDecimalTextBoxMd}",
$"{nullableDecimalTextBoxMd}",
$"{labelMdError}",
$"{checkBox_nullableDecimalTextBoxMin}",
$"{nullableDecimalTextBoxMin}",
$"{labelMinError}",
$"{checkBox_nullableDecimalTextBoxMax}",
$"{nullableDecimalTextBoxMax}",
$"{labelMaxError}",
$"{checkBox_nullableDecimalTextBoxMh}",
$"{nullableDecimalTextBoxMh}",
$"{labelMhError}",
$"{checkBox_textBoxMtv1}",
$"{textBoxMtv1}",
$"{labelMtv1Error}",
$"{checkBox_textBoxMtv2}",
$"{textBoxMtv2}",
$"{labelMtv2Error}",
$"{checkBox_textBoxMtv3}",
$"{textBoxMtv3}",
$"{labelMtv3Error}",
$"{checkBox_textBoxMtv4}",
$"{textBoxMtv4}",
$"{labelMtv4Error}",
$"{checkBox_textBoxSkala}",
$"{textBoxSkala}",
$"{labelSkalaError}",
$"{checkBox_comboBoxTypedSkalast}",
$"{comboBoxTypedSkalast}",
$"{linkLabelSkalast_RefResolver}",
$"{linkLabelSkalast_RefResolver2}",
$"{labelSkalastError}",
$"{checkBox_comboBoxTypedAlgzpr}",
$"{comboBoxTypedAlgzpr}",
$"{linkLabelAlgzpr_RefResolver}",
$"{linkLabelAlgzpr_RefResolver2}",
$"{labelAlgzprError}",
$"{checkBox_comboBoxTypedKatnal}",
$"{comboBoxTypedKatnal}",
$"{linkLabelKatnal_RefResolver}",
$"{linkLabelKatnal_RefResolver2}",
$"{labelKatnalError}",
$"{checkBox_textBoxPoradi}",
$"{textBoxPoradi}",
$"{labelPoradiError}",
$"{checkBox_comboBoxTypedKlicmat}",
$"{comboBoxTypedKlicmat}",
$"{linkLabelKlicmat_RefResolver}",
$"{linkLabelKlicmat_RefResolver2}",
$"{labelKlicmatError}",
$"{checkBox_comboBoxTypedKliconp}",
$"{comboBoxTypedKliconp}",
$"{linkLabelKliconp_RefResolver}",
$"{linkLabelKliconp_RefResolver2}",
$"{labelKliconpError}",
$"{checkBox_nullableDatePickerPlati_od}",
$"{nullableDatePickerPlati_od}",
$"{labelPlati_odError}",
$"{checkBox_nullableDatePickerPlati_do}",
$"{nullableDatePickerPlati_do}",
$"{labelPlati_doError}",
$"{checkBox_nullableDatePickerDat_zmen}",
$"{nullableDatePickerDat_zmen}",
$"{labelDat_zmenError}",
$"{checkBox_nullableBigIntegerTextBoxStav}",
$"{nullableBigIntegerTextBoxStav}",
$"{labelStavError}",
$"{checkBox_nullableBigIntegerTextBoxAktual}",
$"{nullableBigIntegerTextBoxAktual}",
$"{labelAktualError}",
$"{checkBox_nullableBigIntegerTextBoxPristup}",
$"{nullableBigIntegerTextBoxPristup}",
$"{labelPristupError}",
$"{checkBox_textBoxInfo}",
$"{textBoxInfo}",
$"{labelInfoError}",
$"{checkBox_textBoxResjako}",
$"{textBoxResjako}",
$"{labelResjakoError}",
$"{checkBox_textBoxDruhotna}",
$"{textBoxDruhotna}",
$"{labelDruhotnaError}",
$"{checkBox_textBoxNeaktduv}",
$"{textBoxNeaktduv}",
$"{labelNeaktduvError}",
$"{checkBox_comboBoxTypedSkup1}",
$"{comboBoxTypedSkup1}",
$"{linkLabelSkup1_RefResolver}",
$"{linkLabelSkup1_RefResolver2}",
$"{labelSkup1Error}",
$"{checkBox_comboBoxTypedSkup2}",
$"{comboBoxTypedSkup2}",
$"{linkLabelSkup2_RefResolver}",
$"{linkLabelSkup2_RefResolver2}",
$"{labelSkup2Error}",
$"{checkBox_comboBoxTypedSkup3}",
$"{comboBoxTypedSkup3}",
$"{linkLabelSkup3_RefResolver}",
$"{linkLabelSkup3_RefResolver2}",
$"{labelSkup3Error}",
$"{checkBox_comboBoxTypedSkup4}",
$"{comboBoxTypedSkup4}",
$"{linkLabelSkup4_RefResolver}",
$"{linkLabelSkup4_RefResolver2}",
$"{labelSkup4Error}",
$"{checkBox_textBoxAtc}",
$"{textBoxAtc}",
$"{labelAtcError}",
$"{checkBox_textBoxAgens}",
$"{textBoxAgens}",
$"{labelAgensError}",
$"{checkBox_textBoxNahr_pol}",
$"{textBoxNahr_pol}",
$"{labelNahr_polError}",
$"{checkBox_textBoxNazeven}",
$"{textBoxNazeven}",
$"{labelNazevenError}",
$"{checkBox_textBoxNpuvazba}",
$"{textBoxNpuvazba}",
$"{labelNpuvazbaError}",
$"{checkBox_textBoxNpucode}",
$"{textBoxNpucode}",
$"{labelNpucodeError}",
$"{checkBox_textBoxNpusyst}",
$"{textBoxNpusyst}",
$"{labelNpusystError}",
$"{checkBox_textBoxNpusystk}",
$"{textBoxNpusystk}",
$"{labelNpusystkError}",
$"{checkBox_textBoxNpucomp}",
$"{textBoxNpucomp}",
$"{labelNpucompError}",
$"{checkBox_textBoxNpucompk}",
$"{textBoxNpucompk}",
$"{labelNpucompkError}",
$"{checkBox_textBoxNpukop}",
$"{textBoxNpukop}",
$"{labelNpukopError}",
$"{checkBox_textBoxNpukopk}",
$"{textBoxNpukopk}",
$"{labelNpukopkError}",
$"{checkBox_textBoxNpusdef}",
$"{textBoxNpusdef}",
$"{labelNpusdefError}",
$"{checkBox_textBoxNpukv}",
$"{textBoxNpukv}",
$"{labelNpukvError}",
$"{checkBox_textBoxNpuprep}",
$"{textBoxNpuprep}",
$"{labelNpuprepError}",
$"{checkBox_textBoxNpuprepj}",
$"{textBoxNpuprepj}",
$"{labelNpuprepjError}",
$"{checkBox_textBoxNpuprepf}",
$"{textBoxNpuprepf}",
$"{labelNpuprepfError}"}).Where(o=>o!="");
			// The filtered sequence is handed to LinqUtil.Join with ", " as the separator. With
			// the example above the result would be "a, b".
			return LinqUtil.Join(a,", ");
		}

		/// <summary>
		/// Opens the record that Model.klicsyst_RefResolver points to in a modal dialog. The other
		/// *_RefResolverLinkClicked handlers below follow the same steps for their own reference,
		/// and only the nested control type and the dialog caption differ.
		/// </summary>
		void linkLabelKlicsyst_RefResolverLinkClicked(object o,EventArgs e)
		{
			// A null resolver means there is nothing to show, so the click is ignored and no
			// dialog or nested control is created.
			if (Model.klicsyst_RefResolver==null)
				return;
			// The nested control is given this control's Profile and Ctx so that it works with the
			// same profile and context as the parent form.
			var a=new UserControlNclpsystVetaType() { Profile=Profile,Ctx=Ctx };
			// BindExact is called with the resolver before the dialog is built, so the nested
			// control already holds the referenced record when it is shown.
			a.BindExact(Model.klicsyst_RefResolver);
			// The caption is the field name as a literal. It is not taken from the model, so
			// renaming the model member does not change it.
			var b=new FormDialog(a) {
				Text="klicsyst",
			};
			// ShowDialog blocks until the user closes the dialog. Its result is not read, and
			// nothing is written back to Model, so the dialog only displays the reference.
			b.ShowDialog();
		}

		void linkLabelKlickomp_RefResolverLinkClicked(object o,EventArgs e)
		{
			if (Model.klickomp_RefResolver==null)
				return;
			var a=new UserControlNclpkompVetaType() { Profile=Profile,Ctx=Ctx };
			a.BindExact(Model.klickomp_RefResolver);
			var b=new FormDialog(a) {
				Text="klickomp",
			};
			b.ShowDialog();
		}

		void linkLabelKlicdrvl_RefResolverLinkClicked(object o,EventArgs e)
		{
			if (Model.klicdrvl_RefResolver==null)
				return;
			var a=new UserControlNclpdrvlVetaType() { Profile=Profile,Ctx=Ctx };
			a.BindExact(Model.klicdrvl_RefResolver);
			var b=new FormDialog(a) {
				Text="klicdrvl",
			};
			b.ShowDialog();
		}

		void linkLabelKlicproc_RefResolverLinkClicked(object o,EventArgs e)
		{
			if (Model.klicproc_RefResolver==null)
				return;
			var a=new UserControlNclpprocVetaType() { Profile=Profile,Ctx=Ctx };
			a.BindExact(Model.klicproc_RefResolver);
			var b=new FormDialog(a) {
				Text="klicproc",
			};
			b.ShowDialog();
		}

		void linkLabelKlicjedn_RefResolverLinkClicked(object o,EventArgs e)
		{
			if (Model.klicjedn_RefResolver==null)
				return;
			var a=new UserControlNclpjednVetaType() { Profile=Profile,Ctx=Ctx };
			a.BindExact(Model.klicjedn_RefResolver);
			var b=new FormDialog(a) {
				Text="klicjedn",
			};
			b.ShowDialog();
		}

		void linkLabelTyp_RefResolverLinkClicked(object o,EventArgs e)
		{
			if (Model.typ_RefResolver==null)
				return;
			// The typ reference is shown with UserControlNclpazVetaType, and each handler pairs
			// its resolver with its own control type. Changing the type of a resolver in the model
			// means changing the control created here as well.
			var a=new UserControlNclpazVetaType() { Profile=Profile,Ctx=Ctx };
			a.BindExact(Model.typ_RefResolver);
			var b=new FormDialog(a) {
				Text="typ",
			};
			b.ShowDialog();
		}

		void linkLabelGesce_RefResolverLinkClicked(object o,EventArgs e)
		{
			if (Model.gesce_RefResolver==null)
				return;
			var a=new UserControlNclptngVetaType() { Profile=Profile,Ctx=Ctx };
			a.BindExact(Model.gesce_RefResolver);
			var b=new FormDialog(a) {
				Text="gesce",
			};
			b.ShowDialog();
		}

		void linkLabelVznik_RefResolverLinkClicked(object o,EventArgs e)
		{
			if (Model.vznik_RefResolver==null)
				return;
			var a=new UserControlNclpvznkVetaType() { Profile=Profile,Ctx=Ctx };
			a.BindExact(Model.vznik_RefResolver);
			var b=new FormDialog(a) {
				Text="vznik",
			};
			b.ShowDialog();
		}

		void linkLabelTypdial_RefResolverLinkClicked(object o,EventArgs e)
		{
			if (Model.typdial_RefResolver==null)
				return;
			var a=new UserControlNclptypdVetaType() { Profile=Profile,Ctx=Ctx };
			a.BindExact(Model.typdial_RefResolver);
			var b=new FormDialog(a) {
				Text="typdial",
			};
			b.ShowDialog();
		}

		void linkLabelFormrm_RefResolverLinkClicked(object o,EventArgs e)
		{
			if (Model.formrm_RefResolver==null)
				return;
			var a=new UserControlNclpfrmVetaType() { Profile=Profile,Ctx=Ctx };
			a.BindExact(Model.formrm_RefResolver);
			var b=new FormDialog(a) {
				Text="formrm",
			};
			b.ShowDialog();
		}

		void linkLabelFormh_RefResolverLinkClicked(object o,EventArgs e)
		{
			if (Model.formh_RefResolver==null)
				return;
			var a=new UserControlNclpfhVetaType() { Profile=Profile,Ctx=Ctx };
			a.BindExact(Model.formh_RefResolver);
			var b=new FormDialog(a) {
				Text="formh",
			};
			b.ShowDialog();
		}

		void linkLabelDseobj_RefResolverLinkClicked(object o,EventArgs e)
		{
			if (Model.dseobj_RefResolver==null)
				return;
			var a=new UserControlNclpveovVetaType() { Profile=Profile,Ctx=Ctx };
			a.BindExact(Model.dseobj_RefResolver);
			var b=new FormDialog(a) {
				Text="dseobj",
			};
			b.ShowDialog();
		}

		void linkLabelSkalast_RefResolverLinkClicked(object o,EventArgs e)
		{
			if (Model.skalast_RefResolver==null)
				return;
			var a=new UserControlNclpsvsVetaType() { Profile=Profile,Ctx=Ctx };
			a.BindExact(Model.skalast_RefResolver);
			var b=new FormDialog(a) {
				Text="skalast",
			};
			b.ShowDialog();
		}

		void linkLabelAlgzpr_RefResolverLinkClicked(object o,EventArgs e)
		{
			if (Model.algzpr_RefResolver==null)
				return;
			var a=new UserControlNclpazpVetaType() { Profile=Profile,Ctx=Ctx };
			a.BindExact(Model.algzpr_RefResolver);
			var b=new FormDialog(a) {
				Text="algzpr",
			};
			b.ShowDialog();
		}

		void linkLabelKatnal_RefResolverLinkClicked(object o,EventArgs e)
		{
			if (Model.katnal_RefResolver==null)
				return;
			var a=new UserControlNclptkVetaType() { Profile=Profile,Ctx=Ctx };
			a.BindExact(Model.katnal_RefResolver);
			var b=new FormDialog(a) {
				Text="katnal",
			};
			b.ShowDialog();
		}

		void linkLabelKlicmat_RefResolverLinkClicked(object o,EventArgs e)
		{
			if (Model.klicmat_RefResolver==null)
				return;
			var a=new UserControlNclpmatVetaType() { Profile=Profile,Ctx=Ctx };
			a.BindExact(Model.klicmat_RefResolver);
			var b=new FormDialog(a) {
				Text="klicmat",
			};
			b.ShowDialog();
		}

		void linkLabelKliconp_RefResolverLinkClicked(object o,EventArgs e)
		{
			if (Model.kliconp_RefResolver==null)
				return;
			var a=new UserControlNclponpVetaType() { Profile=Profile,Ctx=Ctx };
			a.BindExact(Model.kliconp_RefResolver);
			var b=new FormDialog(a) {
				Text="kliconp",
			};
			b.ShowDialog();
		}

		void linkLabelSkup1_RefResolverLinkClicked(object o,EventArgs e)
		{
			if (Model.skup1_RefResolver==null)
				return;
			// The four skup references, skup1 to skup4, all use the same
			// UserControlNclpskupVetaType and differ only in the resolver they bind and their
			// caption.
			var a=new UserControlNclpskupVetaType() { Profile=Profile,Ctx=Ctx };
			a.BindExact(Model.skup1_RefResolver);
			var b=new FormDialog(a) {
				Text="skup1",
			};
			b.ShowDialog();
		}

		void linkLabelSkup2_RefResolverLinkClicked(object o,EventArgs e)
		{
			if (Model.skup2_RefResolver==null)
				return;
			var a=new UserControlNclpskupVetaType() { Profile=Profile,Ctx=Ctx };
			a.BindExact(Model.skup2_RefResolver);
			var b=new FormDialog(a) {
				Text="skup2",
			};
			b.ShowDialog();
		}

		void linkLabelSkup3_RefResolverLinkClicked(object o,EventArgs e)
		{
			if (Model.skup3_RefResolver==null)
				return;
			var a=new UserControlNclpskupVetaType() { Profile=Profile,Ctx=Ctx };
			a.BindExact(Model.skup3_RefResolver);
			var b=new FormDialog(a) {
				Text="skup3",
			};
			b.ShowDialog();
		}

		void linkLabelSkup4_RefResolverLinkClicked(object o,EventArgs e)
		{
			if (Model.skup4_RefResolver==null)
				return;
			var a=new UserControlNclpskupVetaType() { Profile=Profile,Ctx=Ctx };
			a.BindExact(Model.skup4_RefResolver);
			var b=new FormDialog(a) {
				Text="skup4",
			};
			b.ShowDialog();
		}

		/// <summary>
		/// TextChanged and KeyUp both call TextBoxKlicChanged. It therefore runs when the text is
		/// changed by code as well as when the user types. A single typed character can trigger it
		/// twice, once from each event. Keys that leave the text unchanged, such as arrow keys,
		/// still reach it through KeyUp.
		/// </summary>
		void textBoxKlic_TextChanged(object o,EventArgs e) { TextBoxKlicChanged(); }

		/// <summary>
		/// The KeyUp route calls the same method as TextChanged, so any change logic belongs in
		/// TextBoxKlicChanged and not in either handler.
		/// </summary>
		void textBoxKlic_KeyUp(object o,KeyEventArgs e) { TextBoxKlicChanged(); }

		void textBoxKodskp_TextChanged(object o,EventArgs e) { TextBoxKodskpChanged(); }

		void textBoxKodskp_KeyUp(object o,KeyEventArgs e) { TextBoxKodskpChanged(); }

		/// <summary>
		/// Runs when focus enters the checkbox, and reads its Checked state at that moment. The
		/// sender and the event arguments arrive under the names e and o, which are swapped
		/// compared with the other handlers.
		/// </summary>
		void checkBox_textBoxKodskp_Enter(object e,EventArgs o)
		{
			// The chained assignment sets textBoxKodskp.Enabled from Checked first, and then sets
			// the error label's Visible to that same value. The editor and its error label are
			// therefore always switched on or off together.
			labelKodskpError.Visible=textBoxKodskp.Enabled=checkBox_textBoxKodskp.Checked;
			if (checkBox_textBoxKodskp.Checked) {
				// When the checkbox is checked, the current text is copied into Model.kodskp.
				// Empty text is stored as "" rather than null, so a checked but empty field stays
				// separate from an absent one.
				Model.kodskp=textBoxKodskp.Text;
				// Select moves focus into the text box that has just been enabled, so the user can
				// type into it at once.
				textBoxKodskp.Select();
			} else
				Model.kodskp=null;
		}

		/// <summary>
		/// Turns one referenced record into a combo-box item, with klic as the stored value and n55
		/// as the displayed text. The method is static and uses nothing but its argument, so the
		/// item depends only on that record.
		/// </summary>
		static TextValue comboBoxTypedKlicsyst_FormattingEnabled(Dasta4.Nclp.nclpsystVetaType o)
			=> new TextValue {
				Value=o.klic,
				Text=o.n55,
			};

		/// <summary>
		/// A choice from the list raises SelectedValueChanged, and typing into the combo box raises
		/// TextChanged. Both call ComboBoxTypedKlicsystChanged, so either path updates the field.
		/// </summary>
		void comboBoxTypedKlicsyst_SelectedValueChanged(object o,EventArgs e) { ComboBoxTypedKlicsystChanged(); }

		/// <summary>
		/// Typing into the combo box takes this route, even when the typed text does not match any
		/// item in the list.
		/// </summary>
		void comboBoxTypedKlicsyst_TextChanged(object o,EventArgs e) { ComboBoxTypedKlicsystChanged(); }

		/// <summary>
		/// Kodsyst uses the same TextChanged and KeyUp pairing as Klic, and both events call
		/// TextBoxKodsystChanged.
		/// </summary>
		void textBoxKodsyst_TextChanged(object o,EventArgs e) { TextBoxKodsystChanged(); }

		void textBoxKodsyst_KeyUp(object o,KeyEventArgs e) { TextBoxKodsystChanged(); }

		/// <summary>
		/// Follows the same rules as the Kodskp checkbox: the editor and error label are switched
		/// together, a checked box copies the text into Model.kodsyst, and an unchecked box sets it
		/// to null.
		/// </summary>
		void checkBox_textBoxKodsyst_Enter(object e,EventArgs o)
		{
			labelKodsystError.Visible=textBoxKodsyst.Enabled=checkBox_textBoxKodsyst.Checked;
			if (checkBox_textBoxKodsyst.Checked) {
				Model.kodsyst=textBoxKodsyst.Text;
				textBoxKodsyst.Select();
			} else
				Model.kodsyst=null;
		}

		/// <summary>
		/// Nsyst is wired the same way, with both events calling TextBoxNsystChanged.
		/// </summary>
		void textBoxNsyst_TextChanged(object o,EventArgs e) { TextBoxNsystChanged(); }

		void textBoxNsyst_KeyUp(object o,KeyEventArgs e) { TextBoxNsystChanged(); }

		/// <summary>
		/// A checked box copies textBoxNsyst.Text into Model.nsyst and moves focus to the box, and
		/// an unchecked box sets the model value to null.
		/// </summary>
		void checkBox_textBoxNsyst_Enter(object e,EventArgs o)
		{
			labelNsystError.Visible=textBoxNsyst.Enabled=checkBox_textBoxNsyst.Checked;
			if (checkBox_textBoxNsyst.Checked) {
				Model.nsyst=textBoxNsyst.Text;
				textBoxNsyst.Select();
			} else
				Model.nsyst=null;
		}

		/// <summary>
		/// The numeric editor raises ValueChanged instead of TextChanged. Together with KeyUp, it
		/// runs NullableBigIntegerTextBoxIndspsChanged after every value change and every key
		/// release.
		/// </summary>
		void nullableBigIntegerTextBoxIndsps_ValueChanged(object o,EventArgs e) { NullableBigIntegerTextBoxIndspsChanged(); }

		void nullableBigIntegerTextBoxIndsps_KeyUp(object o,KeyEventArgs e) { NullableBigIntegerTextBoxIndspsChanged(); }

		/// <summary>
		/// This follows the checkbox pattern for a numeric field. The control's Value is copied
		/// as-is rather than its text, so the model gets whatever Value holds at that moment.
		/// </summary>
		void checkBox_nullableBigIntegerTextBoxIndsps_Enter(object e,EventArgs o)
		{
			labelIndspsError.Visible=nullableBigIntegerTextBoxIndsps.Enabled=checkBox_nullableBigIntegerTextBoxIndsps.Checked;
			if (checkBox_nullableBigIntegerTextBoxIndsps.Checked) {
				// Model.indsps takes the editor's current Value when the checkbox is checked.
				// Clearing the checkbox always stores null here, whatever is still shown in the
				// editor.
				Model.indsps=nullableBigIntegerTextBoxIndsps.Value;
				nullableBigIntegerTextBoxIndsps.Select();
			} else
				Model.indsps=null;
		}

		/// <summary>
		/// Klickomp records are mapped the same way as Klicsyst records, with klic as the value and
		/// n55 as the shown text.
		/// </summary>
		static TextValue comboBoxTypedKlickomp_FormattingEnabled(Dasta4.Nclp.nclpkompVetaType o)
			=> new TextValue {
				Value=o.klic,
				Text=o.n55,
			};

		/// <summary>
		/// This pairs SelectedValueChanged with TextChanged so that both a list choice and typed
		/// text reach ComboBoxTypedKlickompChanged.
		/// </summary>
		void comboBoxTypedKlickomp_SelectedValueChanged(object o,EventArgs e) { ComboBoxTypedKlickompChanged(); }

		void comboBoxTypedKlickomp_TextChanged(object o,EventArgs e) { ComboBoxTypedKlickompChanged(); }

		/// <summary>
		/// Kodkomp pairs TextChanged with KeyUp, and both call TextBoxKodkompChanged.
		/// </summary>
		void textBoxKodkomp_TextChanged(object o,EventArgs e) { TextBoxKodkompChanged(); }

		void textBoxKodkomp_KeyUp(object o,KeyEventArgs e) { TextBoxKodkompChanged(); }

		/// <summary>
		/// A checked box switches on textBoxKodkomp and its error label, copies the text into
		/// Model.kodkomp and focuses the box. An unchecked box switches both off and clears the
		/// model value to null.
		/// </summary>
		void checkBox_textBoxKodkomp_Enter(object e,EventArgs o)
		{
			labelKodkompError.Visible=textBoxKodkomp.Enabled=checkBox_textBoxKodkomp.Checked;
			if (checkBox_textBoxKodkomp.Checked) {
				Model.kodkomp=textBoxKodkomp.Text;
				textBoxKodkomp.Select();
			} else
				Model.kodkomp=null;
		}

		/// <summary>
		/// Nkomp pairs TextChanged with KeyUp, and both call TextBoxNkompChanged.
		/// </summary>
		void textBoxNkomp_TextChanged(object o,EventArgs e) { TextBoxNkompChanged(); }

		void textBoxNkomp_KeyUp(object o,KeyEventArgs e) { TextBoxNkompChanged(); }

		/// <summary>
		/// The last checkbox handler in this group. When checked it copies textBoxNkomp.Text into
		/// Model.nkomp, and when unchecked it stores null.
		/// </summary>
		void checkBox_textBoxNkomp_Enter(object e,EventArgs o)
		{
			labelNkompError.Visible=textBoxNkomp.Enabled=checkBox_textBoxNkomp.Checked;
			if (checkBox_textBoxNkomp.Checked) {
				Model.nkomp=textBoxNkomp.Text;
				textBoxNkomp.Select();
			} else
				Model.nkomp=null;
		}
	}
}
