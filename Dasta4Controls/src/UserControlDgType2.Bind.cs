/*
 * Binds a dgType record to a form of text boxes, typed combos, date pickers and number boxes, each
 * paired with an error label that SetValidationResult fills. For every field BindExact shows the
 * current validation result, loads the model value into the control and, on the first bind only,
 * attaches handlers that write edits back. Optional fields get a checkbox whose state mirrors
 * whether the model value is null. Code fields fill their combos from the model's value sets and
 * have a link that opens the resolved code-list entry in a modal dialog. The shared loading flag
 * silences the guarded handlers during loading, after which the panel listens to the model, lays
 * itself out and calls OnBound.
 */
using Dasta4.Uzis;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4
{
    public partial class UserControlDgType2 : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// True while BindExact is copying model values into the controls, and false between binds.
        /// The guarded change handlers check it and return at once, so filling the form never
        /// counts as a user edit.
        /// </summary>
        bool loading;

        /// <summary>
        /// Example: bind A sets attach to true and adds every handler. Bind B then sets attach to
        /// false, moves the listener from A to B and only refreshes the values. Binding B once more
        /// returns at the first line.
        /// </summary>
        public void BindExact(dgType model)
        {
            // Binding the model already shown returns at once, so handlers are not attached a
            // second time for the same model.
            if (Model == model) return;
            // Handlers are attached at the first bind only and read Model when they run; while a
            // bind loads the values they write nothing back, and a later bind moves the model
            // listener from the model shown before to this one.
            bool attach = Model == null;
            // The cast requires the model type to implement INotifyPropertyChanged; otherwise it
            // throws InvalidCastException.
            if (Model != null) ((INotifyPropertyChanged)Model).PropertyChanged -= ModelPropertyChanged;
            // loading stays true until every field is filled. During that time the guarded
            // TextChanged, SelectedValueChanged, ValueChanged and CheckedChanged handlers leave
            // the model untouched.
            loading = true;
            // The handlers capture the panel, not a model, so from this point every handler,
            // including those attached at an earlier bind, works on this new instance.
            Model = model;

            // Each link reads Model when clicked, not when attached. A null resolver means the
            // code has no resolved code-list entry, and the click then does nothing. The detail
            // opens in a modal dialog that shares this panel's Profile and Ctx.
            if (attach) linkLabelHzz_RefResolver.Click += (o, e) => { if (Model.hzz_RefResolver == null) return; var vc = new UserControlCiselnikZdravotnickeZarizeniDetailVetaType { Profile = Profile, Ctx = Ctx }; vc.BindExact(Model.hzz_RefResolver); new FormDialog(vc) { Text = "Identifikátor hlásícího pracoviště" }.ShowDialog(); };
            // Each click builds a new detail control and dialog. Nothing is cached between clicks,
            // so the dialog always shows the resolver entry the model holds at that moment.
            if (attach) linkLabelHodd_RefResolver.Click += (o, e) => { if (Model.hodd_RefResolver == null) return; var vc = new UserControlCiselnikOddeleniVetaType { Profile = Profile, Ctx = Ctx }; vc.BindExact(Model.hodd_RefResolver); new FormDialog(vc) { Text = "Oddělení hlásícího pracoviště" }.ShowDialog(); };
            // Generic code-list entries open in UserControlCiselnikVetaType. Lists with their own
            // entry shape, such as facility, department, municipality, country, diagnosis,
            // topography, TNM and specific stage, use dedicated detail controls.
            if (attach) linkLabelHtyp_RefResolver.Click += (o, e) => { if (Model.htyp_RefResolver == null) return; var vc = new UserControlCiselnikVetaType { Profile = Profile, Ctx = Ctx }; vc.BindExact(Model.htyp_RefResolver); new FormDialog(vc) { Text = "Typ péče poskytované pacientovi" }.ShowDialog(); };
            if (attach) linkLabelPohlavi_RefResolver.Click += (o, e) => { if (Model.pohlavi_RefResolver == null) return; var vc = new UserControlCiselnikVetaType { Profile = Profile, Ctx = Ctx }; vc.BindExact(Model.pohlavi_RefResolver); new FormDialog(vc) { Text = "Pohlaví pacienta" }.ShowDialog(); };
            if (attach) linkLabelObec_RefResolver.Click += (o, e) => { if (Model.obec_RefResolver == null) return; var vc = new UserControlCiselnikObecVetaType { Profile = Profile, Ctx = Ctx }; vc.BindExact(Model.obec_RefResolver); new FormDialog(vc) { Text = "Kód obce trvalého pobytu" }.ShowDialog(); };
            if (attach) linkLabelZeme_RefResolver.Click += (o, e) => { if (Model.zeme_RefResolver == null) return; var vc = new UserControlCiselnikCzemVetaType { Profile = Profile, Ctx = Ctx }; vc.BindExact(Model.zeme_RefResolver); new FormDialog(vc) { Text = "Země původu pacienta" }.ShowDialog(); };
            if (attach) linkLabelLateralita_RefResolver.Click += (o, e) => { if (Model.lateralita_RefResolver == null) return; var vc = new UserControlCiselnikVetaType { Profile = Profile, Ctx = Ctx }; vc.BindExact(Model.lateralita_RefResolver); new FormDialog(vc) { Text = "Lateralita nádoru" }.ShowDialog(); };
            if (attach) linkLabelDg_stan_RefResolver.Click += (o, e) => { if (Model.dg_stan_RefResolver == null) return; var vc = new UserControlCiselnikVetaType { Profile = Profile, Ctx = Ctx }; vc.BindExact(Model.dg_stan_RefResolver); new FormDialog(vc) { Text = "K diagnóze vedla tato vyšetření" }.ShowDialog(); };
            if (attach) linkLabelDg_nov_RefResolver.Click += (o, e) => { if (Model.dg_nov_RefResolver == null) return; var vc = new UserControlCiselnikMkn10_5VetaType { Profile = Profile, Ctx = Ctx }; vc.BindExact(Model.dg_nov_RefResolver); new FormDialog(vc) { Text = "Kód diagnózy dle klasifikace MKN-10" }.ShowDialog(); };
            if (attach) linkLabelTopo_RefResolver.Click += (o, e) => { if (Model.topo_RefResolver == null) return; var vc = new UserControlCiselnikTopografieVetaType { Profile = Profile, Ctx = Ctx }; vc.BindExact(Model.topo_RefResolver); new FormDialog(vc) { Text = "Kód topografie dle MKN-O-3 klasifikace" }.ShowDialog(); };
            if (attach) linkLabelMorfo_RefResolver.Click += (o, e) => { if (Model.morfo_RefResolver == null) return; var vc = new UserControlCiselnikVetaType { Profile = Profile, Ctx = Ctx }; vc.BindExact(Model.morfo_RefResolver); new FormDialog(vc) { Text = "Morfologie nádoru dle MKN-O-3 klasifikace" }.ShowDialog(); };
            if (attach) linkLabelGrade_RefResolver.Click += (o, e) => { if (Model.grade_RefResolver == null) return; var vc = new UserControlCiselnikVetaType { Profile = Profile, Ctx = Ctx }; vc.BindExact(Model.grade_RefResolver); new FormDialog(vc) { Text = "Grading nádoru" }.ShowDialog(); };
            // T, N and M and the pathological pT, pN and pM links all share
            // UserControlCiselnikTNMVetaType as their detail viewer.
            if (attach) linkLabelT_RefResolver.Click += (o, e) => { if (Model.t_RefResolver == null) return; var vc = new UserControlCiselnikTNMVetaType { Profile = Profile, Ctx = Ctx }; vc.BindExact(Model.t_RefResolver); new FormDialog(vc) { Text = "T klasifikace dle TNM 8" }.ShowDialog(); };
            if (attach) linkLabelN_RefResolver.Click += (o, e) => { if (Model.n_RefResolver == null) return; var vc = new UserControlCiselnikTNMVetaType { Profile = Profile, Ctx = Ctx }; vc.BindExact(Model.n_RefResolver); new FormDialog(vc) { Text = "N klasifikace dle TNM 8" }.ShowDialog(); };
            if (attach) linkLabelM_RefResolver.Click += (o, e) => { if (Model.m_RefResolver == null) return; var vc = new UserControlCiselnikTNMVetaType { Profile = Profile, Ctx = Ctx }; vc.BindExact(Model.m_RefResolver); new FormDialog(vc) { Text = "M klasifikace dle TNM 8" }.ShowDialog(); };
            if (attach) linkLabelPt_RefResolver.Click += (o, e) => { if (Model.pt_RefResolver == null) return; var vc = new UserControlCiselnikTNMVetaType { Profile = Profile, Ctx = Ctx }; vc.BindExact(Model.pt_RefResolver); new FormDialog(vc) { Text = "pT klasifikace dle TNM 8" }.ShowDialog(); };
            if (attach) linkLabelPn_RefResolver.Click += (o, e) => { if (Model.pn_RefResolver == null) return; var vc = new UserControlCiselnikTNMVetaType { Profile = Profile, Ctx = Ctx }; vc.BindExact(Model.pn_RefResolver); new FormDialog(vc) { Text = "pN klasifikace dle TNM 8" }.ShowDialog(); };
            if (attach) linkLabelPsu_RefResolver.Click += (o, e) => { if (Model.psu_RefResolver == null) return; var vc = new UserControlCiselnikVetaType { Profile = Profile, Ctx = Ctx }; vc.BindExact(Model.psu_RefResolver); new FormDialog(vc) { Text = "Výsledek vyšetření sentinelové lymfatické uzliny" }.ShowDialog(); };
            if (attach) linkLabelPm_RefResolver.Click += (o, e) => { if (Model.pm_RefResolver == null) return; var vc = new UserControlCiselnikTNMVetaType { Profile = Profile, Ctx = Ctx }; vc.BindExact(Model.pm_RefResolver); new FormDialog(vc) { Text = "pM klasifikace dle TNM 8" }.ShowDialog(); };
            if (attach) linkLabelMetastaze_RefResolver.Click += (o, e) => { if (Model.metastaze_RefResolver == null) return; var vc = new UserControlCiselnikVetaType { Profile = Profile, Ctx = Ctx }; vc.BindExact(Model.metastaze_RefResolver); new FormDialog(vc) { Text = "Lokalizace metastáz" }.ShowDialog(); };
            if (attach) linkLabelTrofoblast_RefResolver.Click += (o, e) => { if (Model.trofoblast_RefResolver == null) return; var vc = new UserControlCiselnikVetaType { Profile = Profile, Ctx = Ctx }; vc.BindExact(Model.trofoblast_RefResolver); new FormDialog(vc) { Text = "Riziková kategorie u trofoblastu" }.ShowDialog(); };
            if (attach) linkLabelSerove_markery_RefResolver.Click += (o, e) => { if (Model.serove_markery_RefResolver == null) return; var vc = new UserControlCiselnikVetaType { Profile = Profile, Ctx = Ctx }; vc.BindExact(Model.serove_markery_RefResolver); new FormDialog(vc) { Text = "Sérové nádorové markery u nádorů varlat" }.ShowDialog(); };
            if (attach) linkLabelP16_RefResolver.Click += (o, e) => { if (Model.p16_RefResolver == null) return; var vc = new UserControlCiselnikVetaType { Profile = Profile, Ctx = Ctx }; vc.BindExact(Model.p16_RefResolver); new FormDialog(vc) { Text = "p16 pozitivita (jen pro orofarynx)" }.ShowDialog(); };
            if (attach) linkLabelStadium_RefResolver.Click += (o, e) => { if (Model.stadium_RefResolver == null) return; var vc = new UserControlCiselnikVetaType { Profile = Profile, Ctx = Ctx }; vc.BindExact(Model.stadium_RefResolver); new FormDialog(vc) { Text = "Klinické stádium TNM 8" }.ShowDialog(); };
            if (attach) linkLabelRozsah_RefResolver.Click += (o, e) => { if (Model.rozsah_RefResolver == null) return; var vc = new UserControlCiselnikVetaType { Profile = Profile, Ctx = Ctx }; vc.BindExact(Model.rozsah_RefResolver); new FormDialog(vc) { Text = "Pokročilost onemocnění" }.ShowDialog(); };
            if (attach) linkLabelSpecificke_stadium_RefResolver.Click += (o, e) => { if (Model.specificke_stadium_RefResolver == null) return; var vc = new UserControlCiselnikSpecifickaStadiaVetaType { Profile = Profile, Ctx = Ctx }; vc.BindExact(Model.specificke_stadium_RefResolver); new FormDialog(vc) { Text = "Specifické stádium pro dětské typy nádorových onemocnění" }.ShowDialog(); };
            if (attach) linkLabelOdpoved_RefResolver.Click += (o, e) => { if (Model.odpoved_RefResolver == null) return; var vc = new UserControlCiselnikVetaType { Profile = Profile, Ctx = Ctx }; vc.BindExact(Model.odpoved_RefResolver); new FormDialog(vc) { Text = "Odpověď na protinádorovou léčbu" }.ShowDialog(); };

            // The error label is filled from the model's current state before the value is loaded
            // into the control. This way a record that loads invalid shows its errors straight
            // away.
            SetValidationResult(Model.ValidateIdzz, labelIdzzError);
            // Assigning Text here raises TextChanged, but the guarded handler returns because
            // loading is still true.
            textBoxIdzz.Text = Model.idzz;
            // TextChanged and KeyUp both call the same handler, so one keystroke can call it
            // twice. The handler must therefore give the same result when repeated.
            if (attach) textBoxIdzz.TextChanged += (o, e) => { if (!loading) TextBoxIdzzChanged(); };
            // KeyUp is not filtered by loading. It is raised by keyboard input, not by assigning
            // Text, so the load above does not reach it.
            if (attach) textBoxIdzz.KeyUp += (o, e) => TextBoxIdzzChanged();

            // Fields without a checkbox, like this one, are always visible and enabled. Their
            // error label is managed only through SetValidationResult and the change handler.
            SetValidationResult(Model.ValidateHzz, labelHzzError);
            // The combo lists code-list entries with the code as value and a readable name as
            // text. The name property differs per code list (nazev, naz, popis, cnazevzk).
            comboBoxTypedHzz.DataSource = Model.hzz_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.nazev }).ToArray();
            // The value is set after DataSource, so the selection can be matched against the
            // loaded entries.
            ControlUtil.SetValue(comboBoxTypedHzz, Model.hzz);
            // Both TextChanged and SelectedValueChanged are handled, so typing a code and picking
            // from the list both reach the model.
            if (attach) comboBoxTypedHzz.TextChanged += (o, e) => { if (!loading) ComboBoxTypedHzzChanged(); };
            if (attach) comboBoxTypedHzz.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedHzzChanged(); };

            SetValidationResult(Model.ValidateHodd, labelHoddError);
            // Each bind replaces the DataSource with a new array built from the new model's value
            // set, so the combo lists only that model's entries.
            comboBoxTypedHodd.DataSource = Model.hodd_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.naz }).ToArray();
            ControlUtil.SetValue(comboBoxTypedHodd, Model.hodd);
            if (attach) comboBoxTypedHodd.TextChanged += (o, e) => { if (!loading) ComboBoxTypedHoddChanged(); };
            if (attach) comboBoxTypedHodd.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedHoddChanged(); };

            SetValidationResult(Model.ValidateHtyp, labelHtypError);
            // Care-type entries show popis as text, like most of the value sets further down.
            comboBoxTypedHtyp.DataSource = Model.htyp_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
            ControlUtil.SetValue(comboBoxTypedHtyp, Model.htyp);
            if (attach) comboBoxTypedHtyp.TextChanged += (o, e) => { if (!loading) ComboBoxTypedHtypChanged(); };
            if (attach) comboBoxTypedHtyp.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedHtypChanged(); };

            SetValidationResult(Model.ValidateHdatum, labelHdatumError);
            // The picker gets a value only when the model has one. Otherwise it keeps its own
            // current value, and that value becomes the model date if the field is later switched
            // on.
            if (Model.hdatum.HasValue) nullableDatePickerHdatum.Value = Model.hdatum.Value;
            // Checked and Visible are set before the CheckedChanged handler is attached, so
            // loading does not write back into the model.
            checkBox_nullableDatePickerHdatum.Checked = nullableDatePickerHdatum.Visible = Model.hdatum.HasValue;
            // Because the ValueChanged handler is guarded, filling the picker above did not count
            // as an edit. Afterwards every picker change goes through
            // NullableDatePickerHdatumChanged.
            if (attach) nullableDatePickerHdatum.ValueChanged += (o, e) => { if (!loading) NullableDatePickerHdatumChanged(); };
            if (attach) checkBox_nullableDatePickerHdatum.CheckedChanged += (e, o) =>
            {
                // On a later bind this handler is already attached when Checked is reassigned
                // above. In that case this guard, not the order of attaching, keeps the load from
                // writing into the model.
                if (loading) return;
                // The error label is hidden together with the field, so a switched-off optional
                // field never shows a stale error.
                labelHdatumError.Visible = nullableDatePickerHdatum.Visible = checkBox_nullableDatePickerHdatum.Checked;
                // Switching on copies the picker's current value into the model at once, so the
                // field is never on while the model holds null. Switching off stores null, which
                // marks the date as absent.
                if (checkBox_nullableDatePickerHdatum.Checked)
                { Model.hdatum = nullableDatePickerHdatum.Value; nullableDatePickerHdatum.Select(); }
                else Model.hdatum = null;
            };
            // Assigning the same Checked value raises no CheckedChanged, so this repeat leaves the
            // model untouched.
            nullableDatePickerHdatum.Visible = checkBox_nullableDatePickerHdatum.Checked = Model.hdatum.HasValue;

            SetValidationResult(Model.ValidateRodcis, labelRodcisError);
            // A null rodcis shows as an empty box, because a WinForms TextBox turns a null Text
            // into an empty string.
            textBoxRodcis.Text = Model.rodcis;
            if (attach) textBoxRodcis.TextChanged += (o, e) => { if (!loading) TextBoxRodcisChanged(); };
            if (attach) textBoxRodcis.KeyUp += (o, e) => TextBoxRodcisChanged();

            SetValidationResult(Model.ValidateJmeno, labelJmenoError);
            // The text is loaded before the checkbox is set, so a present value is already in the
            // box when it becomes enabled. A null value leaves an empty, disabled box.
            textBoxJmeno.Text = Model.jmeno;
            // Optional text fields are disabled rather than hidden, so their last text stays
            // visible but cannot be edited while off.
            checkBox_textBoxJmeno.Checked = textBoxJmeno.Enabled = Model.jmeno != null;
            // Both handlers are attached whether the checkbox is on or off. A disabled box takes
            // no typing, so in practice they only fire while the field is on.
            if (attach) textBoxJmeno.TextChanged += (o, e) => { if (!loading) TextBoxJmenoChanged(); };
            if (attach) textBoxJmeno.KeyUp += (o, e) => TextBoxJmenoChanged();
            if (attach) checkBox_textBoxJmeno.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelJmenoError.Visible = textBoxJmeno.Enabled = checkBox_textBoxJmeno.Checked;
                // Switching on takes whatever text is left in the box, possibly an empty string,
                // so an empty but present value differs from null.
                if (checkBox_textBoxJmeno.Checked) { Model.jmeno = textBoxJmeno.Text; textBoxJmeno.Select(); }
                else Model.jmeno = null;
            };
            // This repeats the state set above. Assigning an equal Checked value raises no event,
            // so the model is not changed.
            textBoxJmeno.Enabled = checkBox_textBoxJmeno.Checked = Model.jmeno != null;

            SetValidationResult(Model.ValidatePrijmeni, labelPrijmeniError);
            textBoxPrijmeni.Text = Model.prijmeni;
            // Surname follows the same optional text pattern as first name: the box is enabled
            // only while the model value is non-null.
            checkBox_textBoxPrijmeni.Checked = textBoxPrijmeni.Enabled = Model.prijmeni != null;
            if (attach) textBoxPrijmeni.TextChanged += (o, e) => { if (!loading) TextBoxPrijmeniChanged(); };
            if (attach) textBoxPrijmeni.KeyUp += (o, e) => TextBoxPrijmeniChanged();
            if (attach) checkBox_textBoxPrijmeni.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelPrijmeniError.Visible = textBoxPrijmeni.Enabled = checkBox_textBoxPrijmeni.Checked;
                // Example: unchecking stores null but leaves "X" in the box. Checking again stores
                // "X" once more, and with an empty box it stores an empty string.
                if (checkBox_textBoxPrijmeni.Checked) { Model.prijmeni = textBoxPrijmeni.Text; textBoxPrijmeni.Select(); }
                else Model.prijmeni = null;
            };
            textBoxPrijmeni.Enabled = checkBox_textBoxPrijmeni.Checked = Model.prijmeni != null;

            // Sex has no on/off checkbox. This panel never sets it to null, and it always stays
            // shown.
            SetValidationResult(Model.ValidatePohlavi, labelPohlaviError);
            comboBoxTypedPohlavi.DataSource = Model.pohlavi_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
            // The code is applied after the DataSource, so the combo can select the entry whose
            // Value matches Model.pohlavi.
            ControlUtil.SetValue(comboBoxTypedPohlavi, Model.pohlavi);
            if (attach) comboBoxTypedPohlavi.TextChanged += (o, e) => { if (!loading) ComboBoxTypedPohlaviChanged(); };
            if (attach) comboBoxTypedPohlavi.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedPohlaviChanged(); };

            SetValidationResult(Model.ValidateDat_nar, labelDat_narError);
            // Birth date uses the hdatum pattern: the picker is filled only when a value exists,
            // and it is unchecked and hidden otherwise.
            if (Model.dat_nar.HasValue) nullableDatePickerDat_nar.Value = Model.dat_nar.Value;
            checkBox_nullableDatePickerDat_nar.Checked = nullableDatePickerDat_nar.Visible = Model.dat_nar.HasValue;
            if (attach) nullableDatePickerDat_nar.ValueChanged += (o, e) => { if (!loading) NullableDatePickerDat_narChanged(); };
            if (attach) checkBox_nullableDatePickerDat_nar.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelDat_narError.Visible = nullableDatePickerDat_nar.Visible = checkBox_nullableDatePickerDat_nar.Checked;
                if (checkBox_nullableDatePickerDat_nar.Checked)
                { Model.dat_nar = nullableDatePickerDat_nar.Value; nullableDatePickerDat_nar.Select(); }
                else Model.dat_nar = null;
            };
            nullableDatePickerDat_nar.Visible = checkBox_nullableDatePickerDat_nar.Checked = Model.dat_nar.HasValue;

            // The municipality code is plain text here, not a combo. Its detail link still reads
            // the resolved code-list entry from the model.
            SetValidationResult(Model.ValidateObec, labelObecError);
            // Municipality has no checkbox, so the box is always editable. Its validation result
            // is shown before the text is loaded, as for every other field.
            textBoxObec.Text = Model.obec;
            if (attach) textBoxObec.TextChanged += (o, e) => { if (!loading) TextBoxObecChanged(); };
            if (attach) textBoxObec.KeyUp += (o, e) => TextBoxObecChanged();

            SetValidationResult(Model.ValidateCizinec, labelCizinecError);
            textBoxCizinec.Text = Model.cizinec;
            // Foreigner and homeless use the optional text pattern: null means absent, and any
            // text, even an empty one, means present.
            checkBox_textBoxCizinec.Checked = textBoxCizinec.Enabled = Model.cizinec != null;
            if (attach) textBoxCizinec.TextChanged += (o, e) => { if (!loading) TextBoxCizinecChanged(); };
            if (attach) textBoxCizinec.KeyUp += (o, e) => TextBoxCizinecChanged();
            if (attach) checkBox_textBoxCizinec.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelCizinecError.Visible = textBoxCizinec.Enabled = checkBox_textBoxCizinec.Checked;
                // Switching on copies the box's current text and moves focus to the box so the
                // user can type straight away.
                if (checkBox_textBoxCizinec.Checked) { Model.cizinec = textBoxCizinec.Text; textBoxCizinec.Select(); }
                else Model.cizinec = null;
            };
            textBoxCizinec.Enabled = checkBox_textBoxCizinec.Checked = Model.cizinec != null;

            SetValidationResult(Model.ValidateBezdomovec, labelBezdomovecError);
            textBoxBezdomovec.Text = Model.bezdomovec;
            // The enabled state comes from the model's null check alone. An empty string still
            // enables the box.
            checkBox_textBoxBezdomovec.Checked = textBoxBezdomovec.Enabled = Model.bezdomovec != null;
            if (attach) textBoxBezdomovec.TextChanged += (o, e) => { if (!loading) TextBoxBezdomovecChanged(); };
            if (attach) textBoxBezdomovec.KeyUp += (o, e) => TextBoxBezdomovecChanged();
            if (attach) checkBox_textBoxBezdomovec.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelBezdomovecError.Visible = textBoxBezdomovec.Enabled = checkBox_textBoxBezdomovec.Checked;
                if (checkBox_textBoxBezdomovec.Checked) { Model.bezdomovec = textBoxBezdomovec.Text; textBoxBezdomovec.Select(); }
                else Model.bezdomovec = null;
            };
            textBoxBezdomovec.Enabled = checkBox_textBoxBezdomovec.Checked = Model.bezdomovec != null;

            SetValidationResult(Model.ValidateZeme, labelZemeError);
            // Country entries show cnazevzk as text while kod is the combo value, so the code, not
            // the shown name, is what the combo carries.
            comboBoxTypedZeme.DataSource = Model.zeme_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.cnazevzk }).ToArray();
            ControlUtil.SetValue(comboBoxTypedZeme, Model.zeme);
            if (attach) comboBoxTypedZeme.TextChanged += (o, e) => { if (!loading) ComboBoxTypedZemeChanged(); };
            if (attach) comboBoxTypedZeme.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedZemeChanged(); };

            SetValidationResult(Model.ValidateDat_dg, labelDat_dgError);
            // The diagnosis date follows the same picker pattern as hdatum and dat_nar: it is
            // filled only when set, and hidden and unchecked when null.
            if (Model.dat_dg.HasValue) nullableDatePickerDat_dg.Value = Model.dat_dg.Value;
            checkBox_nullableDatePickerDat_dg.Checked = nullableDatePickerDat_dg.Visible = Model.dat_dg.HasValue;
            if (attach) nullableDatePickerDat_dg.ValueChanged += (o, e) => { if (!loading) NullableDatePickerDat_dgChanged(); };
            if (attach) checkBox_nullableDatePickerDat_dg.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                // Hiding the picker also hides its error label, so a switched-off date shows no
                // leftover validation message.
                labelDat_dgError.Visible = nullableDatePickerDat_dg.Visible = checkBox_nullableDatePickerDat_dg.Checked;
                if (checkBox_nullableDatePickerDat_dg.Checked)
                { Model.dat_dg = nullableDatePickerDat_dg.Value; nullableDatePickerDat_dg.Select(); }
                else Model.dat_dg = null;
            };
            nullableDatePickerDat_dg.Visible = checkBox_nullableDatePickerDat_dg.Checked = Model.dat_dg.HasValue;

            SetValidationResult(Model.ValidateLateralita, labelLateralitaError);
            // Laterality has no checkbox here, so the combo is always shown and always holds the
            // model's code when it matches an entry.
            comboBoxTypedLateralita.DataSource = Model.lateralita_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
            ControlUtil.SetValue(comboBoxTypedLateralita, Model.lateralita);
            if (attach) comboBoxTypedLateralita.TextChanged += (o, e) => { if (!loading) ComboBoxTypedLateralitaChanged(); };
            if (attach) comboBoxTypedLateralita.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedLateralitaChanged(); };

            SetValidationResult(Model.ValidateDg_stan, labelDg_stanError);
            comboBoxTypedDg_stan.DataSource = Model.dg_stan_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
            // The generic argument is given explicitly for this one field, unlike the other
            // combos.
            ControlUtil.SetValue<object>(comboBoxTypedDg_stan, Model.dg_stan);
            if (attach) comboBoxTypedDg_stan.TextChanged += (o, e) => { if (!loading) ComboBoxTypedDg_stanChanged(); };
            if (attach) comboBoxTypedDg_stan.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedDg_stanChanged(); };

            SetValidationResult(Model.ValidateDg_nov_slovne, labelDg_nov_slovneError);
            // The free-text diagnosis is a required-style text field with no checkbox. It sits
            // next to the coded diagnosis combo below, and each writes only its own property.
            textBoxDg_nov_slovne.Text = Model.dg_nov_slovne;
            if (attach) textBoxDg_nov_slovne.TextChanged += (o, e) => { if (!loading) TextBoxDg_nov_slovneChanged(); };
            if (attach) textBoxDg_nov_slovne.KeyUp += (o, e) => TextBoxDg_nov_slovneChanged();

            SetValidationResult(Model.ValidateDg_nov, labelDg_novError);
            // Diagnosis entries use naz as the shown text, like the department list.
            comboBoxTypedDg_nov.DataSource = Model.dg_nov_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.naz }).ToArray();
            ControlUtil.SetValue(comboBoxTypedDg_nov, Model.dg_nov);
            if (attach) comboBoxTypedDg_nov.TextChanged += (o, e) => { if (!loading) ComboBoxTypedDg_novChanged(); };
            if (attach) comboBoxTypedDg_nov.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedDg_novChanged(); };

            SetValidationResult(Model.ValidateTopo, labelTopoError);
            // Topography uses popis for the shown text and has no checkbox, so it is always
            // visible.
            comboBoxTypedTopo.DataSource = Model.topo_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
            ControlUtil.SetValue(comboBoxTypedTopo, Model.topo);
            if (attach) comboBoxTypedTopo.TextChanged += (o, e) => { if (!loading) ComboBoxTypedTopoChanged(); };
            if (attach) comboBoxTypedTopo.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedTopoChanged(); };

            SetValidationResult(Model.ValidateMorfo_slovne, labelMorfo_slovneError);
            // The free-text morphology uses the optional text pattern, unlike the coded morphology
            // combo further down, which is hidden when off.
            textBoxMorfo_slovne.Text = Model.morfo_slovne;
            checkBox_textBoxMorfo_slovne.Checked = textBoxMorfo_slovne.Enabled = Model.morfo_slovne != null;
            if (attach) textBoxMorfo_slovne.TextChanged += (o, e) => { if (!loading) TextBoxMorfo_slovneChanged(); };
            if (attach) textBoxMorfo_slovne.KeyUp += (o, e) => TextBoxMorfo_slovneChanged();
            if (attach) checkBox_textBoxMorfo_slovne.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelMorfo_slovneError.Visible = textBoxMorfo_slovne.Enabled = checkBox_textBoxMorfo_slovne.Checked;
                if (checkBox_textBoxMorfo_slovne.Checked) { Model.morfo_slovne = textBoxMorfo_slovne.Text; textBoxMorfo_slovne.Select(); }
                else Model.morfo_slovne = null;
            };
            textBoxMorfo_slovne.Enabled = checkBox_textBoxMorfo_slovne.Checked = Model.morfo_slovne != null;

            SetValidationResult(Model.ValidateMorfo_metoda, labelMorfo_metodaError);
            // This combo gets no DataSource from a value set. Its Value is assigned directly, and
            // when switched on its Value goes to the model as is.
            comboBoxTypedMorfo_metoda.Value = Model.morfo_metoda;
            // Typed combos are hidden rather than disabled when off. Their Value stays in the
            // control and returns to the model when switched back on.
            checkBox_comboBoxTypedMorfo_metoda.Checked = comboBoxTypedMorfo_metoda.Visible = Model.morfo_metoda != null;
            // Both guarded handlers report to the same method, as for the other typed combos.
            if (attach) comboBoxTypedMorfo_metoda.TextChanged += (o, e) => { if (!loading) ComboBoxTypedMorfo_metodaChanged(); };
            if (attach) comboBoxTypedMorfo_metoda.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedMorfo_metodaChanged(); };
            if (attach) checkBox_comboBoxTypedMorfo_metoda.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                // The error label is hidden with the combo, so switching the method off also
                // removes its message.
                labelMorfo_metodaError.Visible = comboBoxTypedMorfo_metoda.Visible = checkBox_comboBoxTypedMorfo_metoda.Checked;
                if (checkBox_comboBoxTypedMorfo_metoda.Checked)
                { Model.morfo_metoda = comboBoxTypedMorfo_metoda.Value; comboBoxTypedMorfo_metoda.Select(); }
                else Model.morfo_metoda = null;
            };
            comboBoxTypedMorfo_metoda.Visible = checkBox_comboBoxTypedMorfo_metoda.Checked = Model.morfo_metoda != null;

            SetValidationResult(Model.ValidateMorfo, labelMorfoError);
            // Coded morphology is filled after the method field. The order has no effect, because
            // each block reads and writes only its own model property.
            comboBoxTypedMorfo.DataSource = Model.morfo_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
            ControlUtil.SetValue(comboBoxTypedMorfo, Model.morfo);
            if (attach) comboBoxTypedMorfo.TextChanged += (o, e) => { if (!loading) ComboBoxTypedMorfoChanged(); };
            if (attach) comboBoxTypedMorfo.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedMorfoChanged(); };

            SetValidationResult(Model.ValidateGrade, labelGradeError);
            comboBoxTypedGrade.DataSource = Model.grade_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
            ControlUtil.SetValue(comboBoxTypedGrade, Model.grade);
            // The checkbox state comes from the model's null check, not from whether the combo
            // found a matching entry. A code missing from the list still counts as switched on.
            checkBox_comboBoxTypedGrade.Checked = comboBoxTypedGrade.Visible = Model.grade != null;
            if (attach) comboBoxTypedGrade.TextChanged += (o, e) => { if (!loading) ComboBoxTypedGradeChanged(); };
            if (attach) comboBoxTypedGrade.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedGradeChanged(); };
            if (attach) checkBox_comboBoxTypedGrade.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                // The error label's visibility follows the checkbox, and SetValidationResult
                // decides its text the next time validation runs.
                labelGradeError.Visible = comboBoxTypedGrade.Visible = checkBox_comboBoxTypedGrade.Checked;
                // Switching on stores the combo's current Value, which may be a code left from
                // before the field was switched off.
                if (checkBox_comboBoxTypedGrade.Checked)
                { Model.grade = comboBoxTypedGrade.Value; comboBoxTypedGrade.Select(); }
                else Model.grade = null;
            };
            comboBoxTypedGrade.Visible = checkBox_comboBoxTypedGrade.Checked = Model.grade != null;

            SetValidationResult(Model.ValidateT, labelTError);
            // T, N and M follow the hidden-when-off combo pattern, each filled from its own value
            // set on the model.
            comboBoxTypedT.DataSource = Model.t_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
            ControlUtil.SetValue(comboBoxTypedT, Model.t);
            checkBox_comboBoxTypedT.Checked = comboBoxTypedT.Visible = Model.t != null;
            if (attach) comboBoxTypedT.TextChanged += (o, e) => { if (!loading) ComboBoxTypedTChanged(); };
            if (attach) comboBoxTypedT.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedTChanged(); };
            if (attach) checkBox_comboBoxTypedT.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelTError.Visible = comboBoxTypedT.Visible = checkBox_comboBoxTypedT.Checked;
                if (checkBox_comboBoxTypedT.Checked)
                { Model.t = comboBoxTypedT.Value; comboBoxTypedT.Select(); }
                else Model.t = null;
            };
            // This sets the value already assigned above, so no handler runs, and the visible
            // state matches the model once all wiring is done.
            comboBoxTypedT.Visible = checkBox_comboBoxTypedT.Checked = Model.t != null;

            SetValidationResult(Model.ValidateN, labelNError);
            comboBoxTypedN.DataSource = Model.n_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
            // As with grade, a stored code that matches no listed entry still switches the field
            // on, because only the null check decides.
            ControlUtil.SetValue(comboBoxTypedN, Model.n);
            checkBox_comboBoxTypedN.Checked = comboBoxTypedN.Visible = Model.n != null;
            if (attach) comboBoxTypedN.TextChanged += (o, e) => { if (!loading) ComboBoxTypedNChanged(); };
            if (attach) comboBoxTypedN.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedNChanged(); };
            if (attach) checkBox_comboBoxTypedN.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelNError.Visible = comboBoxTypedN.Visible = checkBox_comboBoxTypedN.Checked;
                if (checkBox_comboBoxTypedN.Checked)
                { Model.n = comboBoxTypedN.Value; comboBoxTypedN.Select(); }
                else Model.n = null;
            };
            comboBoxTypedN.Visible = checkBox_comboBoxTypedN.Checked = Model.n != null;

            SetValidationResult(Model.ValidateM, labelMError);
            comboBoxTypedM.DataSource = Model.m_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
            // M is handled like T and N. A null model value hides the combo and leaves its
            // previous entry in place.
            ControlUtil.SetValue(comboBoxTypedM, Model.m);
            checkBox_comboBoxTypedM.Checked = comboBoxTypedM.Visible = Model.m != null;
            if (attach) comboBoxTypedM.TextChanged += (o, e) => { if (!loading) ComboBoxTypedMChanged(); };
            if (attach) comboBoxTypedM.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedMChanged(); };
            if (attach) checkBox_comboBoxTypedM.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelMError.Visible = comboBoxTypedM.Visible = checkBox_comboBoxTypedM.Checked;
                if (checkBox_comboBoxTypedM.Checked)
                { Model.m = comboBoxTypedM.Value; comboBoxTypedM.Select(); }
                else Model.m = null;
            };
            comboBoxTypedM.Visible = checkBox_comboBoxTypedM.Checked = Model.m != null;

            // The free-text field sits among the typed pT/pN/pM combos but follows the text-field
            // pattern, being disabled rather than hidden.
            SetValidationResult(Model.ValidatePtnmy, labelPtnmyError);
            textBoxPtnmy.Text = Model.ptnmy;
            // Like the other optional text fields, the box is disabled rather than hidden, so its
            // last text stays visible.
            checkBox_textBoxPtnmy.Checked = textBoxPtnmy.Enabled = Model.ptnmy != null;
            if (attach) textBoxPtnmy.TextChanged += (o, e) => { if (!loading) TextBoxPtnmyChanged(); };
            if (attach) textBoxPtnmy.KeyUp += (o, e) => TextBoxPtnmyChanged();
            if (attach) checkBox_textBoxPtnmy.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelPtnmyError.Visible = textBoxPtnmy.Enabled = checkBox_textBoxPtnmy.Checked;
                if (checkBox_textBoxPtnmy.Checked) { Model.ptnmy = textBoxPtnmy.Text; textBoxPtnmy.Select(); }
                else Model.ptnmy = null;
            };
            textBoxPtnmy.Enabled = checkBox_textBoxPtnmy.Checked = Model.ptnmy != null;

            SetValidationResult(Model.ValidatePt, labelPtError);
            // Pathological pT uses its own value set, pt_ValueSet, and does not share the list of
            // the clinical T combo.
            comboBoxTypedPt.DataSource = Model.pt_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
            ControlUtil.SetValue(comboBoxTypedPt, Model.pt);
            checkBox_comboBoxTypedPt.Checked = comboBoxTypedPt.Visible = Model.pt != null;
            if (attach) comboBoxTypedPt.TextChanged += (o, e) => { if (!loading) ComboBoxTypedPtChanged(); };
            if (attach) comboBoxTypedPt.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedPtChanged(); };
            if (attach) checkBox_comboBoxTypedPt.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelPtError.Visible = comboBoxTypedPt.Visible = checkBox_comboBoxTypedPt.Checked;
                if (checkBox_comboBoxTypedPt.Checked)
                { Model.pt = comboBoxTypedPt.Value; comboBoxTypedPt.Select(); }
                else Model.pt = null;
            };
            comboBoxTypedPt.Visible = checkBox_comboBoxTypedPt.Checked = Model.pt != null;

            SetValidationResult(Model.ValidatePn, labelPnError);
            // pN mirrors pT: it is hidden while off and stores the combo's Value when switched on.
            comboBoxTypedPn.DataSource = Model.pn_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
            ControlUtil.SetValue(comboBoxTypedPn, Model.pn);
            checkBox_comboBoxTypedPn.Checked = comboBoxTypedPn.Visible = Model.pn != null;
            if (attach) comboBoxTypedPn.TextChanged += (o, e) => { if (!loading) ComboBoxTypedPnChanged(); };
            if (attach) comboBoxTypedPn.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedPnChanged(); };
            if (attach) checkBox_comboBoxTypedPn.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelPnError.Visible = comboBoxTypedPn.Visible = checkBox_comboBoxTypedPn.Checked;
                if (checkBox_comboBoxTypedPn.Checked)
                { Model.pn = comboBoxTypedPn.Value; comboBoxTypedPn.Select(); }
                else Model.pn = null;
            };
            comboBoxTypedPn.Visible = checkBox_comboBoxTypedPn.Checked = Model.pn != null;

            SetValidationResult(Model.ValidatePvu, labelPvuError);
            // The numeric boxes hold big integers. As with the dates, the box keeps its own value
            // when the model has none.
            if (Model.pvu.HasValue) nullableBigIntegerTextBoxPvu.Value = Model.pvu.Value;
            // Numeric fields follow the text-field pattern and are disabled, not hidden, when off.
            checkBox_nullableBigIntegerTextBoxPvu.Checked = nullableBigIntegerTextBoxPvu.Enabled = Model.pvu.HasValue;
            // TextChanged and KeyUp both call NullableBigIntegerTextBoxPvuChanged, as they do for
            // the plain text boxes.
            if (attach) nullableBigIntegerTextBoxPvu.TextChanged += (o, e) => { if (!loading) NullableBigIntegerTextBoxPvuChanged(); };
            if (attach) nullableBigIntegerTextBoxPvu.KeyUp += (o, e) => NullableBigIntegerTextBoxPvuChanged();
            if (attach) checkBox_nullableBigIntegerTextBoxPvu.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelPvuError.Visible = nullableBigIntegerTextBoxPvu.Enabled = checkBox_nullableBigIntegerTextBoxPvu.Checked;
                // Switching on writes the box's current Value into the model, which may itself be
                // null if the box holds no number.
                if (checkBox_nullableBigIntegerTextBoxPvu.Checked)
                { Model.pvu = nullableBigIntegerTextBoxPvu.Value; nullableBigIntegerTextBoxPvu.Select(); }
                else Model.pvu = null;
            };
            nullableBigIntegerTextBoxPvu.Enabled = checkBox_nullableBigIntegerTextBoxPvu.Checked = Model.pvu.HasValue;

            SetValidationResult(Model.ValidatePpu, labelPpuError);
            // ppu mirrors pvu: the number is copied into the box only if present, and the box is
            // disabled while unchecked.
            if (Model.ppu.HasValue) nullableBigIntegerTextBoxPpu.Value = Model.ppu.Value;
            checkBox_nullableBigIntegerTextBoxPpu.Checked = nullableBigIntegerTextBoxPpu.Enabled = Model.ppu.HasValue;
            if (attach) nullableBigIntegerTextBoxPpu.TextChanged += (o, e) => { if (!loading) NullableBigIntegerTextBoxPpuChanged(); };
            if (attach) nullableBigIntegerTextBoxPpu.KeyUp += (o, e) => NullableBigIntegerTextBoxPpuChanged();
            if (attach) checkBox_nullableBigIntegerTextBoxPpu.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelPpuError.Visible = nullableBigIntegerTextBoxPpu.Enabled = checkBox_nullableBigIntegerTextBoxPpu.Checked;
                // Switching on stores the box's current Value, and focus moves to the box for
                // immediate typing.
                if (checkBox_nullableBigIntegerTextBoxPpu.Checked)
                { Model.ppu = nullableBigIntegerTextBoxPpu.Value; nullableBigIntegerTextBoxPpu.Select(); }
                else Model.ppu = null;
            };
            nullableBigIntegerTextBoxPpu.Enabled = checkBox_nullableBigIntegerTextBoxPpu.Checked = Model.ppu.HasValue;

            SetValidationResult(Model.ValidatePsu, labelPsuError);
            // The sentinel node result sits between the numeric counts and pM. Its combo is hidden
            // when off, like the other coded optional fields.
            comboBoxTypedPsu.DataSource = Model.psu_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
            ControlUtil.SetValue(comboBoxTypedPsu, Model.psu);
            checkBox_comboBoxTypedPsu.Checked = comboBoxTypedPsu.Visible = Model.psu != null;
            if (attach) comboBoxTypedPsu.TextChanged += (o, e) => { if (!loading) ComboBoxTypedPsuChanged(); };
            if (attach) comboBoxTypedPsu.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedPsuChanged(); };
            if (attach) checkBox_comboBoxTypedPsu.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelPsuError.Visible = comboBoxTypedPsu.Visible = checkBox_comboBoxTypedPsu.Checked;
                if (checkBox_comboBoxTypedPsu.Checked)
                { Model.psu = comboBoxTypedPsu.Value; comboBoxTypedPsu.Select(); }
                else Model.psu = null;
            };
            comboBoxTypedPsu.Visible = checkBox_comboBoxTypedPsu.Checked = Model.psu != null;

            SetValidationResult(Model.ValidatePm, labelPmError);
            comboBoxTypedPm.DataSource = Model.pm_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
            // pM is loaded after the node fields, so its block is not next to pT and pN; the order
            // carries no dependency.
            ControlUtil.SetValue(comboBoxTypedPm, Model.pm);
            checkBox_comboBoxTypedPm.Checked = comboBoxTypedPm.Visible = Model.pm != null;
            if (attach) comboBoxTypedPm.TextChanged += (o, e) => { if (!loading) ComboBoxTypedPmChanged(); };
            if (attach) comboBoxTypedPm.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedPmChanged(); };
            if (attach) checkBox_comboBoxTypedPm.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelPmError.Visible = comboBoxTypedPm.Visible = checkBox_comboBoxTypedPm.Checked;
                if (checkBox_comboBoxTypedPm.Checked)
                { Model.pm = comboBoxTypedPm.Value; comboBoxTypedPm.Select(); }
                else Model.pm = null;
            };
            comboBoxTypedPm.Visible = checkBox_comboBoxTypedPm.Checked = Model.pm != null;

            SetValidationResult(Model.ValidateMetastaze, labelMetastazeError);
            // Metastasis location is an optional coded field. Unchecking stores null but keeps the
            // selected entry in the hidden combo.
            comboBoxTypedMetastaze.DataSource = Model.metastaze_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
            ControlUtil.SetValue(comboBoxTypedMetastaze, Model.metastaze);
            checkBox_comboBoxTypedMetastaze.Checked = comboBoxTypedMetastaze.Visible = Model.metastaze != null;
            if (attach) comboBoxTypedMetastaze.TextChanged += (o, e) => { if (!loading) ComboBoxTypedMetastazeChanged(); };
            if (attach) comboBoxTypedMetastaze.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedMetastazeChanged(); };
            if (attach) checkBox_comboBoxTypedMetastaze.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelMetastazeError.Visible = comboBoxTypedMetastaze.Visible = checkBox_comboBoxTypedMetastaze.Checked;
                if (checkBox_comboBoxTypedMetastaze.Checked)
                { Model.metastaze = comboBoxTypedMetastaze.Value; comboBoxTypedMetastaze.Select(); }
                else Model.metastaze = null;
            };
            comboBoxTypedMetastaze.Visible = checkBox_comboBoxTypedMetastaze.Checked = Model.metastaze != null;

            SetValidationResult(Model.ValidateTrofoblast, labelTrofoblastError);
            // The trophoblast risk category follows the same hidden-when-off pattern and stores
            // the combo's Value when switched on.
            comboBoxTypedTrofoblast.DataSource = Model.trofoblast_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
            ControlUtil.SetValue(comboBoxTypedTrofoblast, Model.trofoblast);
            checkBox_comboBoxTypedTrofoblast.Checked = comboBoxTypedTrofoblast.Visible = Model.trofoblast != null;
            if (attach) comboBoxTypedTrofoblast.TextChanged += (o, e) => { if (!loading) ComboBoxTypedTrofoblastChanged(); };
            if (attach) comboBoxTypedTrofoblast.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedTrofoblastChanged(); };
            if (attach) checkBox_comboBoxTypedTrofoblast.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelTrofoblastError.Visible = comboBoxTypedTrofoblast.Visible = checkBox_comboBoxTypedTrofoblast.Checked;
                if (checkBox_comboBoxTypedTrofoblast.Checked)
                { Model.trofoblast = comboBoxTypedTrofoblast.Value; comboBoxTypedTrofoblast.Select(); }
                else Model.trofoblast = null;
            };
            comboBoxTypedTrofoblast.Visible = checkBox_comboBoxTypedTrofoblast.Checked = Model.trofoblast != null;

            SetValidationResult(Model.ValidateSerove_markery, labelSerove_markeryError);
            // The serum markers field is optional and coded: the combo is shown only while the
            // model value is non-null.
            comboBoxTypedSerove_markery.DataSource = Model.serove_markery_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
            ControlUtil.SetValue(comboBoxTypedSerove_markery, Model.serove_markery);
            checkBox_comboBoxTypedSerove_markery.Checked = comboBoxTypedSerove_markery.Visible = Model.serove_markery != null;
            if (attach) comboBoxTypedSerove_markery.TextChanged += (o, e) => { if (!loading) ComboBoxTypedSerove_markeryChanged(); };
            if (attach) comboBoxTypedSerove_markery.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedSerove_markeryChanged(); };
            if (attach) checkBox_comboBoxTypedSerove_markery.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelSerove_markeryError.Visible = comboBoxTypedSerove_markery.Visible = checkBox_comboBoxTypedSerove_markery.Checked;
                if (checkBox_comboBoxTypedSerove_markery.Checked)
                { Model.serove_markery = comboBoxTypedSerove_markery.Value; comboBoxTypedSerove_markery.Select(); }
                else Model.serove_markery = null;
            };
            comboBoxTypedSerove_markery.Visible = checkBox_comboBoxTypedSerove_markery.Checked = Model.serove_markery != null;

            SetValidationResult(Model.ValidateP16, labelP16Error);
            // p16 is optional and coded, and its checkbox starts unchecked whenever the model
            // holds null.
            comboBoxTypedP16.DataSource = Model.p16_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
            ControlUtil.SetValue(comboBoxTypedP16, Model.p16);
            checkBox_comboBoxTypedP16.Checked = comboBoxTypedP16.Visible = Model.p16 != null;
            if (attach) comboBoxTypedP16.TextChanged += (o, e) => { if (!loading) ComboBoxTypedP16Changed(); };
            if (attach) comboBoxTypedP16.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedP16Changed(); };
            if (attach) checkBox_comboBoxTypedP16.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelP16Error.Visible = comboBoxTypedP16.Visible = checkBox_comboBoxTypedP16.Checked;
                if (checkBox_comboBoxTypedP16.Checked)
                { Model.p16 = comboBoxTypedP16.Value; comboBoxTypedP16.Select(); }
                else Model.p16 = null;
            };
            comboBoxTypedP16.Visible = checkBox_comboBoxTypedP16.Checked = Model.p16 != null;

            // Clinical stage has no on/off checkbox, unlike the neighbouring staging fields, so it
            // always stays shown.
            SetValidationResult(Model.ValidateStadium, labelStadiumError);
            comboBoxTypedStadium.DataSource = Model.stadium_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
            // The value is applied after the DataSource, as for every coded combo.
            ControlUtil.SetValue(comboBoxTypedStadium, Model.stadium);
            if (attach) comboBoxTypedStadium.TextChanged += (o, e) => { if (!loading) ComboBoxTypedStadiumChanged(); };
            if (attach) comboBoxTypedStadium.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedStadiumChanged(); };

            SetValidationResult(Model.ValidateRozsah, labelRozsahError);
            // The extent field does have a checkbox, unlike the stage combo just above it, and
            // hides its combo when off.
            comboBoxTypedRozsah.DataSource = Model.rozsah_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
            ControlUtil.SetValue(comboBoxTypedRozsah, Model.rozsah);
            checkBox_comboBoxTypedRozsah.Checked = comboBoxTypedRozsah.Visible = Model.rozsah != null;
            if (attach) comboBoxTypedRozsah.TextChanged += (o, e) => { if (!loading) ComboBoxTypedRozsahChanged(); };
            if (attach) comboBoxTypedRozsah.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedRozsahChanged(); };
            if (attach) checkBox_comboBoxTypedRozsah.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelRozsahError.Visible = comboBoxTypedRozsah.Visible = checkBox_comboBoxTypedRozsah.Checked;
                if (checkBox_comboBoxTypedRozsah.Checked)
                { Model.rozsah = comboBoxTypedRozsah.Value; comboBoxTypedRozsah.Select(); }
                else Model.rozsah = null;
            };
            comboBoxTypedRozsah.Visible = checkBox_comboBoxTypedRozsah.Checked = Model.rozsah != null;

            // The physician field has no checkbox and is always editable. Only its content is
            // validated.
            SetValidationResult(Model.ValidateLekar, labelLekarError);
            // The physician box has no checkbox, so a null model value shows as an empty but
            // editable box.
            textBoxLekar.Text = Model.lekar;
            if (attach) textBoxLekar.TextChanged += (o, e) => { if (!loading) TextBoxLekarChanged(); };
            if (attach) textBoxLekar.KeyUp += (o, e) => TextBoxLekarChanged();

            SetValidationResult(Model.ValidatePozn, labelPoznError);
            textBoxPozn.Text = Model.pozn;
            // The note box is disabled while the model holds null, and its text is restored to the
            // model when switched on.
            checkBox_textBoxPozn.Checked = textBoxPozn.Enabled = Model.pozn != null;
            if (attach) textBoxPozn.TextChanged += (o, e) => { if (!loading) TextBoxPoznChanged(); };
            if (attach) textBoxPozn.KeyUp += (o, e) => TextBoxPoznChanged();
            if (attach) checkBox_textBoxPozn.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelPoznError.Visible = textBoxPozn.Enabled = checkBox_textBoxPozn.Checked;
                if (checkBox_textBoxPozn.Checked) { Model.pozn = textBoxPozn.Text; textBoxPozn.Select(); }
                else Model.pozn = null;
            };
            textBoxPozn.Enabled = checkBox_textBoxPozn.Checked = Model.pozn != null;

            SetValidationResult(Model.ValidateSpecificke_stadium, labelSpecificke_stadiumError);
            // The specific stage entries open in their own detail control from the link, while the
            // combo shows popis like the generic lists.
            comboBoxTypedSpecificke_stadium.DataSource = Model.specificke_stadium_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
            ControlUtil.SetValue(comboBoxTypedSpecificke_stadium, Model.specificke_stadium);
            checkBox_comboBoxTypedSpecificke_stadium.Checked = comboBoxTypedSpecificke_stadium.Visible = Model.specificke_stadium != null;
            if (attach) comboBoxTypedSpecificke_stadium.TextChanged += (o, e) => { if (!loading) ComboBoxTypedSpecificke_stadiumChanged(); };
            if (attach) comboBoxTypedSpecificke_stadium.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedSpecificke_stadiumChanged(); };
            if (attach) checkBox_comboBoxTypedSpecificke_stadium.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelSpecificke_stadiumError.Visible = comboBoxTypedSpecificke_stadium.Visible = checkBox_comboBoxTypedSpecificke_stadium.Checked;
                if (checkBox_comboBoxTypedSpecificke_stadium.Checked)
                { Model.specificke_stadium = comboBoxTypedSpecificke_stadium.Value; comboBoxTypedSpecificke_stadium.Select(); }
                else Model.specificke_stadium = null;
            };
            comboBoxTypedSpecificke_stadium.Visible = checkBox_comboBoxTypedSpecificke_stadium.Checked = Model.specificke_stadium != null;

            // Treatment text is optional and disabled when off. Its text stays in the box until
            // switched on again.
            SetValidationResult(Model.ValidateLecba_novotvaru, labelLecba_novotvaruError);
            textBoxLecba_novotvaru.Text = Model.lecba_novotvaru;
            checkBox_textBoxLecba_novotvaru.Checked = textBoxLecba_novotvaru.Enabled = Model.lecba_novotvaru != null;
            if (attach) textBoxLecba_novotvaru.TextChanged += (o, e) => { if (!loading) TextBoxLecba_novotvaruChanged(); };
            if (attach) textBoxLecba_novotvaru.KeyUp += (o, e) => TextBoxLecba_novotvaruChanged();
            if (attach) checkBox_textBoxLecba_novotvaru.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLecba_novotvaruError.Visible = textBoxLecba_novotvaru.Enabled = checkBox_textBoxLecba_novotvaru.Checked;
                if (checkBox_textBoxLecba_novotvaru.Checked) { Model.lecba_novotvaru = textBoxLecba_novotvaru.Text; textBoxLecba_novotvaru.Select(); }
                else Model.lecba_novotvaru = null;
            };
            textBoxLecba_novotvaru.Enabled = checkBox_textBoxLecba_novotvaru.Checked = Model.lecba_novotvaru != null;

            SetValidationResult(Model.ValidateOdpoved, labelOdpovedError);
            // Treatment response is the last optional coded field, filled and switched like the
            // others.
            comboBoxTypedOdpoved.DataSource = Model.odpoved_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
            ControlUtil.SetValue(comboBoxTypedOdpoved, Model.odpoved);
            checkBox_comboBoxTypedOdpoved.Checked = comboBoxTypedOdpoved.Visible = Model.odpoved != null;
            if (attach) comboBoxTypedOdpoved.TextChanged += (o, e) => { if (!loading) ComboBoxTypedOdpovedChanged(); };
            if (attach) comboBoxTypedOdpoved.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedOdpovedChanged(); };
            if (attach) checkBox_comboBoxTypedOdpoved.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelOdpovedError.Visible = comboBoxTypedOdpoved.Visible = checkBox_comboBoxTypedOdpoved.Checked;
                if (checkBox_comboBoxTypedOdpoved.Checked)
                { Model.odpoved = comboBoxTypedOdpoved.Value; comboBoxTypedOdpoved.Select(); }
                else Model.odpoved = null;
            };
            comboBoxTypedOdpoved.Visible = checkBox_comboBoxTypedOdpoved.Checked = Model.odpoved != null;

            // loading is cleared before the model listener is attached. From here on every user
            // edit reaches the model, and model changes made elsewhere reach ModelPropertyChanged.
            loading = false;
            ((INotifyPropertyChanged)model).PropertyChanged += ModelPropertyChanged;
            // Layout runs only after every optional field's visibility is final, so hidden combos
            // and pickers collapse out of the flow.
            VerticalFlowLayout.DoLayout(this);
            // OnBound is called last, once the controls, handlers and layout all reflect the new
            // model.
            OnBound();
        }
    }
}
