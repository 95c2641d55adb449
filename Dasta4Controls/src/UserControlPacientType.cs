/*
 * Builds an editing panel for a pacientType and wires it so edits and model changes flow both
 * ways. The constructor runs InitializeComponent to create and place every control. Bind casts the
 * model and passes it to BindExact, which does the rest in order: it wires the resolver links,
 * then for each property validates, loads the value, sets the row's state and subscribes
 * write-back handlers, then subscribes to the model's PropertyChanged, lays out and calls OnBound.
 * The per-field Changed methods are the single write path from controls into the model. Outside
 * model changes, including the Vybrat pickers, come back through PropertyChanged.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Numerics;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using Dasta4;
using Dasta4.Uzis;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;

namespace Dasta4
{
    /// <summary>
    /// Edit panel for one pacientType. Each optional field has a checkbox that marks it present:
    /// checked means the model holds a value, unchecked means the model holds null. Controls and
    /// model are kept in step in both directions.
    /// </summary>
    public class UserControlPacientType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Holds a component container for the panel, and ToString reads it.
        /// </summary>
        public System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Each optional row is a trio matched by name suffix: a presence checkbox, the value
        /// editor it gates, and a red error label that SetValidationResult fills. For example,
        /// checkBox_textBoxJmeno gates textBoxJmeno and shows its errors in labelJmenoError.
        /// </summary>
        public CheckBox checkBox_textBoxJmeno;
        public TextBox textBoxJmeno;
        public Label labelJmenoError;
        
        /// <summary>
        /// Prijmeni row, the same trio as Jmeno, driven by TextBoxPrijmeniChanged.
        /// </summary>
        public CheckBox checkBox_textBoxPrijmeni;
        public TextBox textBoxPrijmeni;
        public Label labelPrijmeniError;
        
        /// <summary>
        /// The rc row uses a plain Label in place of a checkbox. Its model value becomes null only
        /// when the box is emptied or the model is changed from outside.
        /// </summary>
        public Label label_textBoxRc;
        public TextBox textBoxRc;
        public Label labelRcError;
        
        /// <summary>
        /// Obec row. Besides the trio it has two links that sit between the text box and the error
        /// label.
        /// </summary>
        public CheckBox checkBox_textBoxObec;
        public TextBox textBoxObec;
        /// <summary>
        /// The first link opens the obec_RefResolver row in a dialog and is wired in BindExact. The
        /// second link is wired in InitializeComponent: it opens a selector over obec_ValueSet and
        /// writes the chosen row's zujedn into Model.obec.
        /// </summary>
        public LinkLabel linkLabelObec_RefResolver;
        public LinkLabel linkLabelObec_RefResolver2;
        public Label labelObecError;
        
        /// <summary>
        /// Obcanstvi row, a plain text trio with no code-list links.
        /// </summary>
        public CheckBox checkBox_textBoxObcanstvi;
        public TextBox textBoxObcanstvi;
        public Label labelObcanstviError;
        
        /// <summary>
        /// Stat_bydliste row, also a plain text trio.
        /// </summary>
        public CheckBox checkBox_textBoxStat_bydliste;
        public TextBox textBoxStat_bydliste;
        public Label labelStat_bydlisteError;
        
        /// <summary>
        /// Pojistovna row: a typed combo gated by a checkbox, plus the two code-list links.
        /// </summary>
        public CheckBox checkBox_comboBoxTypedPojistovna;
        /// <summary>
        /// The combo's Value is the kod string of the selected row. The initial load uses SetValue,
        /// while the handlers and PropertyChanged use Value.
        /// </summary>
        public ComboBoxTyped<string> comboBoxTypedPojistovna;
        public LinkLabel linkLabelPojistovna_RefResolver;
        /// <summary>
        /// The second link opens a selector over pojistovna_ValueSet and writes the chosen kod into
        /// Model.pojistovna, which PropertyChanged then carries back into this combo.
        /// </summary>
        public LinkLabel linkLabelPojistovna_RefResolver2;
        public Label labelPojistovnaError;
        
        /// <summary>
        /// Vyska row. The editor's Value is a BigInteger? that the handlers copy straight into the
        /// model.
        /// </summary>
        public CheckBox checkBox_nullableBigIntegerTextBoxVyska;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxVyska;
        public Label labelVyskaError;
        
        /// <summary>
        /// Vaha row, built like Vyska.
        /// </summary>
        public CheckBox checkBox_nullableBigIntegerTextBoxVaha;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxVaha;
        public Label labelVahaError;
        
        /// <summary>
        /// The three indication rows (tavi, tmvr, ttvi) share one layout and one dialog control
        /// type, UserControlCiselnikVetaType. Only the model members, dialog titles and tooltips
        /// differ.
        /// </summary>
        public CheckBox checkBox_comboBoxTypedTavi_indikace;
        public ComboBoxTyped<string> comboBoxTypedTavi_indikace;
        public LinkLabel linkLabelTavi_indikace_RefResolver;
        public LinkLabel linkLabelTavi_indikace_RefResolver2;
        public Label labelTavi_indikaceError;
        
        public CheckBox checkBox_comboBoxTypedTmvr_indikace;
        public ComboBoxTyped<string> comboBoxTypedTmvr_indikace;
        public LinkLabel linkLabelTmvr_indikace_RefResolver;
        public LinkLabel linkLabelTmvr_indikace_RefResolver2;
        public Label labelTmvr_indikaceError;
        
        public CheckBox checkBox_comboBoxTypedTtvi_indikace;
        public ComboBoxTyped<string> comboBoxTypedTtvi_indikace;
        public LinkLabel linkLabelTtvi_indikace_RefResolver;
        public LinkLabel linkLabelTtvi_indikace_RefResolver2;
        public Label labelTtvi_indikaceError;
        
        /// <summary>
        /// Vykon_ablace is a numeric row with no code-list links, unlike the indication rows next
        /// to it.
        /// </summary>
        public CheckBox checkBox_nullableBigIntegerTextBoxVykon_ablace;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxVykon_ablace;
        public Label labelVykon_ablaceError;
        
        /// <summary>
        /// Date row. Its picker is hidden rather than disabled while the checkbox is off.
        /// </summary>
        public CheckBox checkBox_nullableDatePickerDatum_indikace;
        public NullableDatePicker nullableDatePickerDatum_indikace;
        public Label labelDatum_indikaceError;
        
        /// <summary>
        /// Null until BindExact assigns it. The Vybrat link handlers set up in InitializeComponent
        /// read Model.*_ValueSet, so the panel must be bound before those links are used.
        /// </summary>
        private pacientType _model;
        /// <summary>
        /// The setter only stores the reference and subscribes nothing. Assigning Model directly
        /// therefore skips all the wiring that BindExact does.
        /// </summary>
        public pacientType Model {
            get { return _model; }
            set { _model = value; }
        }
        
        /// <summary>
        /// Validation for this panel runs against the bound model.
        /// </summary>
        public override IValidatable Validatable {
            // Returns null before the first bind, because Model is still unset.
            get { return Model; }
        }
        
        /// <summary>
        /// The resolver dialogs read Profile when their link is clicked, not at bind time. A
        /// profile set after binding therefore applies to dialogs opened afterwards.
        /// </summary>
        private ValidationProfile _profile;
        public override ValidationProfile Profile {
            get { return _profile; }
            set { _profile = value; }
        }
        
        public UserControlPacientType()
        {
            // All controls exist with default values once the constructor returns, before any Bind
            // call. BindExact depends on this, because it dereferences every control.
            InitializeComponent();
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when the model is not a pacientType, so callers
        /// must pass the type this panel was built for.
        /// </summary>
        public override void Bind(IValidatable model) {
            // Delegates fully to BindExact, including its early return when the same instance is
            // bound again.
            BindExact((pacientType)model);
        }
        
        /// <summary>
        /// Runs in a fixed order: resolver link handlers, then the load and wiring for each field,
        /// then the model PropertyChanged subscription, then layout and OnBound.
        /// </summary>
        public void BindExact(pacientType model)
        {
            // Rebinding the same instance returns here so its handlers are not subscribed a second
            // time, which would run every write-back twice per change.
            if( Model == model )
                return;
                
            // Model is assigned before any handler is wired, because both the loads and the
            // handlers below go through Model.
            Model = model;
            
            #region RefResolver
            
            // The Zobrazit link reads obec_RefResolver when clicked, so it shows whatever that
            // member returns at that moment rather than a value captured at bind time.
            linkLabelObec_RefResolver.Click += (o, e) => {
                // When the resolver returns null, the click is ignored and no dialog or control is
                // created.
                if( Model.obec_RefResolver == null )
                    return;
                var userControlCiselnikObecVetaType = new UserControlCiselnikObecVetaType { Profile = Profile, Ctx = Ctx };
                // The dialog's control gets this panel's profile and context, so it validates
                // under the same rules.
                userControlCiselnikObecVetaType.BindExact( Model.obec_RefResolver );
                var dialog = new FormDialog( userControlCiselnikObecVetaType ) { Text = "Místo bydliště dle číselníku Obec" };
                // The dialog result is not read and nothing is copied back into this panel
                // afterwards. The dialog only presents the resolved row through its own bound
                // control.
                dialog.ShowDialog();                
            };
            
            // Same pattern for pojistovna_RefResolver, shown in a
            // UserControlCiselnikZdrpojVetaType.
            linkLabelPojistovna_RefResolver.Click += (o, e) => {
                if( Model.pojistovna_RefResolver == null )
                    return;
                var userControlCiselnikZdrpojVetaType = new UserControlCiselnikZdrpojVetaType { Profile = Profile, Ctx = Ctx };
                userControlCiselnikZdrpojVetaType.BindExact( Model.pojistovna_RefResolver );
                var dialog = new FormDialog( userControlCiselnikZdrpojVetaType ) { Text = "Pojišťovna dle číselníku ZdravotniPojistovna" };
                dialog.ShowDialog();                
            };
            
            // The three indication links each build a UserControlCiselnikVetaType and differ only
            // in the model member and the dialog title.
            linkLabelTavi_indikace_RefResolver.Click += (o, e) => {
                if( Model.tavi_indikace_RefResolver == null )
                    return;
                var userControlCiselnikVetaType = new UserControlCiselnikVetaType { Profile = Profile, Ctx = Ctx };
                userControlCiselnikVetaType.BindExact( Model.tavi_indikace_RefResolver );
                var dialog = new FormDialog( userControlCiselnikVetaType ) { Text = "Indikace k výkonu TAVI dle číselníku TaviIndikaceKVykonu" };
                dialog.ShowDialog();                
            };
            
            linkLabelTmvr_indikace_RefResolver.Click += (o, e) => {
                if( Model.tmvr_indikace_RefResolver == null )
                    return;
                var userControlCiselnikVetaType = new UserControlCiselnikVetaType { Profile = Profile, Ctx = Ctx };
                userControlCiselnikVetaType.BindExact( Model.tmvr_indikace_RefResolver );
                var dialog = new FormDialog( userControlCiselnikVetaType ) { Text = "Indikace k výkonu TMVR dle číselníku TmvrIndikaceKVykonu" };
                dialog.ShowDialog();                
            };
            
            linkLabelTtvi_indikace_RefResolver.Click += (o, e) => {
                if( Model.ttvi_indikace_RefResolver == null )
                    return;
                var userControlCiselnikVetaType = new UserControlCiselnikVetaType { Profile = Profile, Ctx = Ctx };
                userControlCiselnikVetaType.BindExact( Model.ttvi_indikace_RefResolver );
                var dialog = new FormDialog( userControlCiselnikVetaType ) { Text = "Indikace k výkonu TTVI dle číselníku TtviIndikaceKVykonu" };
                dialog.ShowDialog();                
            };
            #endregion            
            
            #region Bind to Model
            #region Jmeno : string
            // Each field's block runs in the same order. It shows the current validation result,
            // loads the value into the control, and only then subscribes the write-back handlers.
            // The initial load therefore cannot write back into the model or toggle the checkbox.
            SetValidationResult( Model.ValidateJmeno, labelJmenoError );
            // Assigning a null jmeno leaves the box empty, which matches the unchecked, disabled
            // state set on the next line.
            textBoxJmeno.Text = Model.jmeno;
            // A field counts as present only when the model value is non-null. An empty string
            // counts as present here, although the change handlers never store one.
            checkBox_textBoxJmeno.Checked = textBoxJmeno.Enabled = ( Model.jmeno != null );
            // TextBoxJmenoChanged may change the checkbox itself, and that runs the CheckedChanged
            // handler below. One keystroke can therefore pass through both handlers.
            textBoxJmeno.TextChanged += (o, e) => TextBoxJmenoChanged();
            // KeyUp repeats the TextChanged handler so validation also refreshes on keys that
            // leave the text unchanged.
            textBoxJmeno.KeyUp += (o, e) => TextBoxJmenoChanged();
            checkBox_textBoxJmeno.CheckedChanged += (e, o) => {
                // When the field is turned off its error label is hidden, so an absent field shows
                // no error.
                labelJmenoError.Visible = textBoxJmeno.Enabled = checkBox_textBoxJmeno.Checked;
                // Example: with the box unchecked and empty, checking it stores "" in jmeno and
                // focuses the box. Typing "A" then stores "A" through TextBoxJmenoChanged.
                // Deleting it again stores null, clears the checkbox and disables the box.
                if( checkBox_textBoxJmeno.Checked ) {
                    // When the field is turned back on, the text still in the box goes back into
                    // the model, so text entered earlier is not lost.
                    Model.jmeno = textBoxJmeno.Text;
                    // The box was enabled two lines up, and only an enabled control can take
                    // focus, so Select puts the caret in it for immediate typing.
                    textBoxJmeno.Select();
                }
                else
                    Model.jmeno = null;
            };
            // This repeats the state set above, now that CheckedChanged is subscribed.
            // CheckedChanged fires only on a real change, so this assignment does not run the
            // handler.
            textBoxJmeno.Enabled = checkBox_textBoxJmeno.Checked = ( Model.jmeno != null );
            #endregion
            
            #region Prijmeni : string
            // Prijmeni follows the Jmeno block line for line, with its own handler and error
            // label.
            SetValidationResult( Model.ValidatePrijmeni, labelPrijmeniError );
            textBoxPrijmeni.Text = Model.prijmeni;
            checkBox_textBoxPrijmeni.Checked = textBoxPrijmeni.Enabled = ( Model.prijmeni != null );
            textBoxPrijmeni.TextChanged += (o, e) => TextBoxPrijmeniChanged();
            textBoxPrijmeni.KeyUp += (o, e) => TextBoxPrijmeniChanged();
            checkBox_textBoxPrijmeni.CheckedChanged += (e, o) => {
                labelPrijmeniError.Visible = textBoxPrijmeni.Enabled = checkBox_textBoxPrijmeni.Checked;
                if( checkBox_textBoxPrijmeni.Checked ) {
                    Model.prijmeni = textBoxPrijmeni.Text;
                    textBoxPrijmeni.Select();
                }
                else
                    Model.prijmeni = null;
            };
            textBoxPrijmeni.Enabled = checkBox_textBoxPrijmeni.Checked = ( Model.prijmeni != null );
            #endregion
            
            #region Rc : string
            // The birth number has a plain label instead of a checkbox, so it is always editable
            // and is never switched off from the panel.
            SetValidationResult( Model.ValidateRc, labelRcError );
            // No checkbox is set for rc, so a null rc shows as an empty box that stays enabled.
            textBoxRc.Text = Model.rc;
            // Emptying the box stores null in rc through TextBoxRcChanged. The box stays enabled
            // so a new value can be typed at any time.
            textBoxRc.TextChanged += (o, e) => TextBoxRcChanged();
            textBoxRc.KeyUp += (o, e) => TextBoxRcChanged();
            #endregion
            
            #region Obec : string
            // Obec can be typed freely. The Vybrat link fills it instead from obec_ValueSet, and
            // that value reaches the box through PropertyChanged.
            SetValidationResult( Model.ValidateObec, labelObecError );
            textBoxObec.Text = Model.obec;
            checkBox_textBoxObec.Checked = textBoxObec.Enabled = ( Model.obec != null );
            textBoxObec.TextChanged += (o, e) => TextBoxObecChanged();
            textBoxObec.KeyUp += (o, e) => TextBoxObecChanged();
            checkBox_textBoxObec.CheckedChanged += (e, o) => {
                labelObecError.Visible = textBoxObec.Enabled = checkBox_textBoxObec.Checked;
                if( checkBox_textBoxObec.Checked ) {
                    Model.obec = textBoxObec.Text;
                    textBoxObec.Select();
                }
                else
                    Model.obec = null;
            };
            textBoxObec.Enabled = checkBox_textBoxObec.Checked = ( Model.obec != null );
            #endregion
            
            #region Obcanstvi : string
            // Obcanstvi repeats the text-field pattern unchanged.
            SetValidationResult( Model.ValidateObcanstvi, labelObcanstviError );
            textBoxObcanstvi.Text = Model.obcanstvi;
            checkBox_textBoxObcanstvi.Checked = textBoxObcanstvi.Enabled = ( Model.obcanstvi != null );
            textBoxObcanstvi.TextChanged += (o, e) => TextBoxObcanstviChanged();
            textBoxObcanstvi.KeyUp += (o, e) => TextBoxObcanstviChanged();
            checkBox_textBoxObcanstvi.CheckedChanged += (e, o) => {
                labelObcanstviError.Visible = textBoxObcanstvi.Enabled = checkBox_textBoxObcanstvi.Checked;
                if( checkBox_textBoxObcanstvi.Checked ) {
                    Model.obcanstvi = textBoxObcanstvi.Text;
                    textBoxObcanstvi.Select();
                }
                else
                    Model.obcanstvi = null;
            };
            textBoxObcanstvi.Enabled = checkBox_textBoxObcanstvi.Checked = ( Model.obcanstvi != null );
            #endregion
            
            #region Stat_bydliste : string
            // Stat_bydliste repeats the text-field pattern unchanged.
            SetValidationResult( Model.ValidateStat_bydliste, labelStat_bydlisteError );
            textBoxStat_bydliste.Text = Model.stat_bydliste;
            checkBox_textBoxStat_bydliste.Checked = textBoxStat_bydliste.Enabled = ( Model.stat_bydliste != null );
            textBoxStat_bydliste.TextChanged += (o, e) => TextBoxStat_bydlisteChanged();
            textBoxStat_bydliste.KeyUp += (o, e) => TextBoxStat_bydlisteChanged();
            checkBox_textBoxStat_bydliste.CheckedChanged += (e, o) => {
                labelStat_bydlisteError.Visible = textBoxStat_bydliste.Enabled = checkBox_textBoxStat_bydliste.Checked;
                if( checkBox_textBoxStat_bydliste.Checked ) {
                    Model.stat_bydliste = textBoxStat_bydliste.Text;
                    textBoxStat_bydliste.Select();
                }
                else
                    Model.stat_bydliste = null;
            };
            textBoxStat_bydliste.Enabled = checkBox_textBoxStat_bydliste.Checked = ( Model.stat_bydliste != null );
            #endregion
            
            #region Pojistovna : string
            SetValidationResult( Model.ValidatePojistovna, labelPojistovnaError );
            // The dropdown lists the code-list rows with kod as the stored value and naz as the
            // shown text. The list is fixed at bind time.
            comboBoxTypedPojistovna.DataSource = Model.pojistovna_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.naz }).ToArray();
            // SetValue selects the entry whose kod equals pojistovna. The handlers are wired only
            // below, so this selection does not write back.
            comboBoxTypedPojistovna.SetValue( Model.pojistovna );
            // Combos and the date picker are hidden rather than disabled when their checkbox is
            // off. Text boxes are only disabled.
            checkBox_comboBoxTypedPojistovna.Checked = comboBoxTypedPojistovna.Visible = ( Model.pojistovna != null );
            // InitializeComponent sets the combo to DropDownList style, which limits the user to
            // listed entries, so only a listed kod, or the "" the handler maps to null, reaches
            // the model.
            comboBoxTypedPojistovna.TextChanged += (o, e) => ComboBoxTypedPojistovnaChanged();
            // TextChanged and SelectedValueChanged both run the handler, so the model follows the
            // selection whichever event the combo raises.
            comboBoxTypedPojistovna.SelectedValueChanged += (o, e) => ComboBoxTypedPojistovnaChanged();
            // Unchecking hides the combo but leaves its selection in place. Checking it again
            // therefore restores that kod to the model through Value.
            checkBox_comboBoxTypedPojistovna.CheckedChanged += (e, o) => {
                labelPojistovnaError.Visible = comboBoxTypedPojistovna.Visible = checkBox_comboBoxTypedPojistovna.Checked;
                if( checkBox_comboBoxTypedPojistovna.Checked ) {
                    Model.pojistovna = comboBoxTypedPojistovna.Value;
                    comboBoxTypedPojistovna.Select();
                }
                else
                    Model.pojistovna = null;
            };
            comboBoxTypedPojistovna.Visible = checkBox_comboBoxTypedPojistovna.Checked = ( Model.pojistovna != null );
            #endregion
            
            #region Vyska : BigInteger?
            // Vyska block, the numeric variant: the value is copied only when present, and the
            // editor is enabled rather than shown.
            SetValidationResult( Model.ValidateVyska, labelVyskaError );
            // The control is written only when a value exists. A null model value leaves the
            // control at its default.
            if( Model.vyska != null )
                nullableBigIntegerTextBoxVyska.Value = Model.vyska.Value;
            checkBox_nullableBigIntegerTextBoxVyska.Checked = nullableBigIntegerTextBoxVyska.Enabled = ( Model.vyska != null );
            nullableBigIntegerTextBoxVyska.TextChanged += (o, e) => NullableBigIntegerTextBoxVyskaChanged();
            nullableBigIntegerTextBoxVyska.KeyUp += (o, e) => NullableBigIntegerTextBoxVyskaChanged();
            // Checking copies the box's current Value. If the box holds no number, this stores
            // null while the checkbox stays checked, until the next text event evaluates the box
            // again.
            checkBox_nullableBigIntegerTextBoxVyska.CheckedChanged += (e, o) => {
                labelVyskaError.Visible = nullableBigIntegerTextBoxVyska.Enabled = checkBox_nullableBigIntegerTextBoxVyska.Checked;
                if( checkBox_nullableBigIntegerTextBoxVyska.Checked ) {
                    Model.vyska = nullableBigIntegerTextBoxVyska.Value;
                    nullableBigIntegerTextBoxVyska.Select();
                }
                else
                    Model.vyska = null;
            };
            nullableBigIntegerTextBoxVyska.Enabled = checkBox_nullableBigIntegerTextBoxVyska.Checked = ( Model.vyska != null );
            #endregion
            
            #region Vaha : BigInteger?
            // Vaha repeats the Vyska block for vaha.
            SetValidationResult( Model.ValidateVaha, labelVahaError );
            if( Model.vaha != null )
                nullableBigIntegerTextBoxVaha.Value = Model.vaha.Value;
            checkBox_nullableBigIntegerTextBoxVaha.Checked = nullableBigIntegerTextBoxVaha.Enabled = ( Model.vaha != null );
            nullableBigIntegerTextBoxVaha.TextChanged += (o, e) => NullableBigIntegerTextBoxVahaChanged();
            nullableBigIntegerTextBoxVaha.KeyUp += (o, e) => NullableBigIntegerTextBoxVahaChanged();
            checkBox_nullableBigIntegerTextBoxVaha.CheckedChanged += (e, o) => {
                labelVahaError.Visible = nullableBigIntegerTextBoxVaha.Enabled = checkBox_nullableBigIntegerTextBoxVaha.Checked;
                if( checkBox_nullableBigIntegerTextBoxVaha.Checked ) {
                    Model.vaha = nullableBigIntegerTextBoxVaha.Value;
                    nullableBigIntegerTextBoxVaha.Select();
                }
                else
                    Model.vaha = null;
            };
            nullableBigIntegerTextBoxVaha.Enabled = checkBox_nullableBigIntegerTextBoxVaha.Checked = ( Model.vaha != null );
            #endregion
            
            #region Tavi_indikace : string
            // Tavi_indikace follows the pojistovna combo pattern, with its own value set and error
            // label.
            SetValidationResult( Model.ValidateTavi_indikace, labelTavi_indikaceError );
            // Indication combos show popis as the text, where the insurer combo shows naz. The
            // stored value is kod in both cases.
            comboBoxTypedTavi_indikace.DataSource = Model.tavi_indikace_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
            comboBoxTypedTavi_indikace.SetValue( Model.tavi_indikace );
            checkBox_comboBoxTypedTavi_indikace.Checked = comboBoxTypedTavi_indikace.Visible = ( Model.tavi_indikace != null );
            comboBoxTypedTavi_indikace.TextChanged += (o, e) => ComboBoxTypedTavi_indikaceChanged();
            comboBoxTypedTavi_indikace.SelectedValueChanged += (o, e) => ComboBoxTypedTavi_indikaceChanged();
            checkBox_comboBoxTypedTavi_indikace.CheckedChanged += (e, o) => {
                labelTavi_indikaceError.Visible = comboBoxTypedTavi_indikace.Visible = checkBox_comboBoxTypedTavi_indikace.Checked;
                if( checkBox_comboBoxTypedTavi_indikace.Checked ) {
                    Model.tavi_indikace = comboBoxTypedTavi_indikace.Value;
                    comboBoxTypedTavi_indikace.Select();
                }
                else
                    Model.tavi_indikace = null;
            };
            comboBoxTypedTavi_indikace.Visible = checkBox_comboBoxTypedTavi_indikace.Checked = ( Model.tavi_indikace != null );
            #endregion
            
            #region Tmvr_indikace : string
            // Tmvr_indikace follows the same combo pattern as Tavi_indikace.
            SetValidationResult( Model.ValidateTmvr_indikace, labelTmvr_indikaceError );
            comboBoxTypedTmvr_indikace.DataSource = Model.tmvr_indikace_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
            comboBoxTypedTmvr_indikace.SetValue( Model.tmvr_indikace );
            checkBox_comboBoxTypedTmvr_indikace.Checked = comboBoxTypedTmvr_indikace.Visible = ( Model.tmvr_indikace != null );
            comboBoxTypedTmvr_indikace.TextChanged += (o, e) => ComboBoxTypedTmvr_indikaceChanged();
            comboBoxTypedTmvr_indikace.SelectedValueChanged += (o, e) => ComboBoxTypedTmvr_indikaceChanged();
            checkBox_comboBoxTypedTmvr_indikace.CheckedChanged += (e, o) => {
                labelTmvr_indikaceError.Visible = comboBoxTypedTmvr_indikace.Visible = checkBox_comboBoxTypedTmvr_indikace.Checked;
                if( checkBox_comboBoxTypedTmvr_indikace.Checked ) {
                    Model.tmvr_indikace = comboBoxTypedTmvr_indikace.Value;
                    comboBoxTypedTmvr_indikace.Select();
                }
                else
                    Model.tmvr_indikace = null;
            };
            comboBoxTypedTmvr_indikace.Visible = checkBox_comboBoxTypedTmvr_indikace.Checked = ( Model.tmvr_indikace != null );
            #endregion
            
            #region Ttvi_indikace : string
            // Ttvi_indikace follows the same combo pattern as Tavi_indikace.
            SetValidationResult( Model.ValidateTtvi_indikace, labelTtvi_indikaceError );
            comboBoxTypedTtvi_indikace.DataSource = Model.ttvi_indikace_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
            comboBoxTypedTtvi_indikace.SetValue( Model.ttvi_indikace );
            checkBox_comboBoxTypedTtvi_indikace.Checked = comboBoxTypedTtvi_indikace.Visible = ( Model.ttvi_indikace != null );
            comboBoxTypedTtvi_indikace.TextChanged += (o, e) => ComboBoxTypedTtvi_indikaceChanged();
            comboBoxTypedTtvi_indikace.SelectedValueChanged += (o, e) => ComboBoxTypedTtvi_indikaceChanged();
            checkBox_comboBoxTypedTtvi_indikace.CheckedChanged += (e, o) => {
                labelTtvi_indikaceError.Visible = comboBoxTypedTtvi_indikace.Visible = checkBox_comboBoxTypedTtvi_indikace.Checked;
                if( checkBox_comboBoxTypedTtvi_indikace.Checked ) {
                    Model.ttvi_indikace = comboBoxTypedTtvi_indikace.Value;
                    comboBoxTypedTtvi_indikace.Select();
                }
                else
                    Model.ttvi_indikace = null;
            };
            comboBoxTypedTtvi_indikace.Visible = checkBox_comboBoxTypedTtvi_indikace.Checked = ( Model.ttvi_indikace != null );
            #endregion
            
            #region Vykon_ablace : BigInteger?
            // Vykon_ablace repeats the numeric pattern of Vyska.
            SetValidationResult( Model.ValidateVykon_ablace, labelVykon_ablaceError );
            if( Model.vykon_ablace != null )
                nullableBigIntegerTextBoxVykon_ablace.Value = Model.vykon_ablace.Value;
            checkBox_nullableBigIntegerTextBoxVykon_ablace.Checked = nullableBigIntegerTextBoxVykon_ablace.Enabled = ( Model.vykon_ablace != null );
            nullableBigIntegerTextBoxVykon_ablace.TextChanged += (o, e) => NullableBigIntegerTextBoxVykon_ablaceChanged();
            nullableBigIntegerTextBoxVykon_ablace.KeyUp += (o, e) => NullableBigIntegerTextBoxVykon_ablaceChanged();
            checkBox_nullableBigIntegerTextBoxVykon_ablace.CheckedChanged += (e, o) => {
                labelVykon_ablaceError.Visible = nullableBigIntegerTextBoxVykon_ablace.Enabled = checkBox_nullableBigIntegerTextBoxVykon_ablace.Checked;
                if( checkBox_nullableBigIntegerTextBoxVykon_ablace.Checked ) {
                    Model.vykon_ablace = nullableBigIntegerTextBoxVykon_ablace.Value;
                    nullableBigIntegerTextBoxVykon_ablace.Select();
                }
                else
                    Model.vykon_ablace = null;
            };
            nullableBigIntegerTextBoxVykon_ablace.Enabled = checkBox_nullableBigIntegerTextBoxVykon_ablace.Checked = ( Model.vykon_ablace != null );
            #endregion
            
            #region Datum_indikace : Date?
            // When datum_indikace is null, the picker keeps its own default, as the numeric boxes
            // do.
            SetValidationResult( Model.ValidateDatum_indikace, labelDatum_indikaceError );
            if( Model.datum_indikace != null )
                nullableDatePickerDatum_indikace.Value = Model.datum_indikace.Value;
            // The date field follows the combo pattern: the picker is hidden, not disabled, while
            // the checkbox is off.
            checkBox_nullableDatePickerDatum_indikace.Checked = nullableDatePickerDatum_indikace.Visible = ( Model.datum_indikace != null );
            // Only ValueChanged is wired here. Unlike the text rows, no KeyUp handler is paired
            // with it.
            nullableDatePickerDatum_indikace.ValueChanged += (o, e) => NullableDatePickerDatum_indikaceChanged();
            // Checking again copies the picker's current Value, so a date chosen before unchecking
            // comes back into the model.
            checkBox_nullableDatePickerDatum_indikace.CheckedChanged += (e, o) => {
                labelDatum_indikaceError.Visible = nullableDatePickerDatum_indikace.Visible = checkBox_nullableDatePickerDatum_indikace.Checked;
                if( checkBox_nullableDatePickerDatum_indikace.Checked ) {
                    Model.datum_indikace = nullableDatePickerDatum_indikace.Value;
                    nullableDatePickerDatum_indikace.Select();
                }
                else
                    Model.datum_indikace = null;
            };
            nullableDatePickerDatum_indikace.Visible = checkBox_nullableDatePickerDatum_indikace.Checked = ( Model.datum_indikace != null );
            #endregion
            #endregion
            
            #region Respond to Model
            
            // This keeps the UI in step when the model changes from elsewhere, such as the
            // "Vybrat" pickers below. Matching is by the literal property name, so renaming a
            // model property without changing the string here stops that field from refreshing.
            model.PropertyChanged += (o, e) => {
                // Each branch is tested on its own. A property name that matches none of them,
                // such as a *_RefResolver or *_ValueSet member, changes nothing on the panel.
                if( e.PropertyName == "jmeno" ) {
                    // Writing the text raises TextChanged, which writes the same value back to the
                    // model and updates the checkbox. Model and control therefore agree after an
                    // outside change.
                    textBoxJmeno.Text = Model.jmeno;
                    SetValidationResult( Model.ValidateJmeno, labelJmenoError );
                }
                if( e.PropertyName == "prijmeni" ) {
                    textBoxPrijmeni.Text = Model.prijmeni;
                    SetValidationResult( Model.ValidatePrijmeni, labelPrijmeniError );
                }
                // rc has no checkbox. If an outside change sets rc to null, the box is cleared,
                // and when its text actually changes TextBoxRcChanged stores null again.
                if( e.PropertyName == "rc" ) {
                    textBoxRc.Text = Model.rc;
                    SetValidationResult( Model.ValidateRc, labelRcError );
                }
                if( e.PropertyName == "obec" ) {
                    textBoxObec.Text = Model.obec;
                    SetValidationResult( Model.ValidateObec, labelObecError );
                }
                if( e.PropertyName == "obcanstvi" ) {
                    textBoxObcanstvi.Text = Model.obcanstvi;
                    SetValidationResult( Model.ValidateObcanstvi, labelObcanstviError );
                }
                if( e.PropertyName == "stat_bydliste" ) {
                    textBoxStat_bydliste.Text = Model.stat_bydliste;
                    SetValidationResult( Model.ValidateStat_bydliste, labelStat_bydlisteError );
                }
                // Combos are refreshed through Value here rather than through SetValue as at bind
                // time. If the combo raises one of its two subscribed events,
                // ComboBoxTypedPojistovnaChanged re-stores the kod and sets the checkbox, and this
                // is how a Vybrat pick can check a hidden row.
                if( e.PropertyName == "pojistovna" ) {
                    comboBoxTypedPojistovna.Value = Model.pojistovna;
                    SetValidationResult( Model.ValidatePojistovna, labelPojistovnaError );
                }
                // Unlike the bind-time load, a null vyska is passed straight into the numeric box
                // here.
                if( e.PropertyName == "vyska" ) {
                    nullableBigIntegerTextBoxVyska.Value = Model.vyska;
                    SetValidationResult( Model.ValidateVyska, labelVyskaError );
                }
                if( e.PropertyName == "vaha" ) {
                    nullableBigIntegerTextBoxVaha.Value = Model.vaha;
                    SetValidationResult( Model.ValidateVaha, labelVahaError );
                }
                // The indication combos refresh the same way as pojistovna, each through its own
                // Changed method.
                if( e.PropertyName == "tavi_indikace" ) {
                    comboBoxTypedTavi_indikace.Value = Model.tavi_indikace;
                    SetValidationResult( Model.ValidateTavi_indikace, labelTavi_indikaceError );
                }
                if( e.PropertyName == "tmvr_indikace" ) {
                    comboBoxTypedTmvr_indikace.Value = Model.tmvr_indikace;
                    SetValidationResult( Model.ValidateTmvr_indikace, labelTmvr_indikaceError );
                }
                if( e.PropertyName == "ttvi_indikace" ) {
                    comboBoxTypedTtvi_indikace.Value = Model.ttvi_indikace;
                    SetValidationResult( Model.ValidateTtvi_indikace, labelTtvi_indikaceError );
                }
                // The vykon_ablace refresh passes null through as vyska does.
                if( e.PropertyName == "vykon_ablace" ) {
                    nullableBigIntegerTextBoxVykon_ablace.Value = Model.vykon_ablace;
                    SetValidationResult( Model.ValidateVykon_ablace, labelVykon_ablaceError );
                }
                // A null date from outside is also passed straight into the picker, and
                // ValueChanged then decides the checkbox through
                // NullableDatePickerDatum_indikaceChanged.
                if( e.PropertyName == "datum_indikace" ) {
                    nullableDatePickerDatum_indikace.Value = Model.datum_indikace;
                    SetValidationResult( Model.ValidateDatum_indikace, labelDatum_indikaceError );
                }
            };
            
            #endregion            
            
            // Layout runs after binding because binding has just shown or hidden controls, and the
            // vertical flow depends on which ones are visible.
            VerticalFlowLayout.DoLayout( this );
            // OnBound is called last, so any override of it sees controls that are already bound
            // and laid out.
            OnBound();
        }
        
        #region Event handlers
        /// <summary>
        /// Stores the typed name, mapping an empty box to null. An emptied box clears the checkbox.
        /// That runs CheckedChanged, which sets the model to null again and disables the box.
        /// </summary>
        public void TextBoxJmenoChanged()
        {
            // The example "" becomes null, so an empty field is never stored as an empty string.
            Model.jmeno = ( textBoxJmeno.Text == "" ) ? null : textBoxJmeno.Text;
            // Assigning Checked the value it already holds raises no CheckedChanged, so ordinary
            // typing runs no extra handler. Only a change between empty and non-empty toggles the
            // row.
            checkBox_textBoxJmeno.Checked = ( Model.jmeno != null );
            // Validation runs last, against the model value as left by any cascade from the
            // checkbox line.
            SetValidationResult( Model.ValidateJmeno, labelJmenoError );
        }
        
        /// <summary>
        /// Mirrors TextBoxJmenoChanged for prijmeni.
        /// </summary>
        public void TextBoxPrijmeniChanged()
        {
            // Only an exactly empty string maps to null. For example, "  " is stored as two spaces
            // and keeps the checkbox on.
            Model.prijmeni = ( textBoxPrijmeni.Text == "" ) ? null : textBoxPrijmeni.Text;
            checkBox_textBoxPrijmeni.Checked = ( Model.prijmeni != null );
            SetValidationResult( Model.ValidatePrijmeni, labelPrijmeniError );
        }
        
        /// <summary>
        /// Same as the other text fields but with no checkbox to update, because this field has
        /// none.
        /// </summary>
        public void TextBoxRcChanged()
        {
            // The same exact-empty rule applies here: whitespace-only text is stored as typed.
            Model.rc = ( textBoxRc.Text == "" ) ? null : textBoxRc.Text;
            SetValidationResult( Model.ValidateRc, labelRcError );
        }
        
        /// <summary>
        /// Also runs when a Vybrat pick writes obec and PropertyChanged copies it into the box, so
        /// the picked zujedn is checked and validated through this same path.
        /// </summary>
        public void TextBoxObecChanged()
        {
            Model.obec = ( textBoxObec.Text == "" ) ? null : textBoxObec.Text;
            checkBox_textBoxObec.Checked = ( Model.obec != null );
            SetValidationResult( Model.ValidateObec, labelObecError );
        }
        
        /// <summary>
        /// Text handler for obcanstvi, identical in shape to the Jmeno one.
        /// </summary>
        public void TextBoxObcanstviChanged()
        {
            Model.obcanstvi = ( textBoxObcanstvi.Text == "" ) ? null : textBoxObcanstvi.Text;
            checkBox_textBoxObcanstvi.Checked = ( Model.obcanstvi != null );
            SetValidationResult( Model.ValidateObcanstvi, labelObcanstviError );
        }
        
        /// <summary>
        /// Text handler for stat_bydliste, identical in shape to the Jmeno one.
        /// </summary>
        public void TextBoxStat_bydlisteChanged()
        {
            Model.stat_bydliste = ( textBoxStat_bydliste.Text == "" ) ? null : textBoxStat_bydliste.Text;
            checkBox_textBoxStat_bydliste.Checked = ( Model.stat_bydliste != null );
            SetValidationResult( Model.ValidateStat_bydliste, labelStat_bydlisteError );
        }
        
        public void ComboBoxTypedPojistovnaChanged()
        {
            // Empty combo value maps to null, which unchecks and hides the combo through its
            // CheckedChanged handler.
            Model.pojistovna = comboBoxTypedPojistovna.Value == "" ? null : comboBoxTypedPojistovna.Value;
            // After a Vybrat pick on an unchecked, hidden combo, this line sets the checkbox once
            // the combo reports the new value, and CheckedChanged then shows the combo.
            checkBox_comboBoxTypedPojistovna.Checked = ( Model.pojistovna != null );
            SetValidationResult( Model.ValidatePojistovna, labelPojistovnaError );
        }
        
        public void NullableBigIntegerTextBoxVyskaChanged()
        {
            // The numeric box supplies a nullable value itself, so no empty-string mapping is
            // needed here. A null result unchecks the field.
            Model.vyska = nullableBigIntegerTextBoxVyska.Value;
            checkBox_nullableBigIntegerTextBoxVyska.Checked = ( Model.vyska != null );
            SetValidationResult( Model.ValidateVyska, labelVyskaError );
        }
        
        /// <summary>
        /// Numeric handler for vaha, the same as the Vyska one.
        /// </summary>
        public void NullableBigIntegerTextBoxVahaChanged()
        {
            Model.vaha = nullableBigIntegerTextBoxVaha.Value;
            checkBox_nullableBigIntegerTextBoxVaha.Checked = ( Model.vaha != null );
            SetValidationResult( Model.ValidateVaha, labelVahaError );
        }
        
        /// <summary>
        /// Combo handler for tavi_indikace, the same as the Pojistovna one.
        /// </summary>
        public void ComboBoxTypedTavi_indikaceChanged()
        {
            Model.tavi_indikace = comboBoxTypedTavi_indikace.Value == "" ? null : comboBoxTypedTavi_indikace.Value;
            checkBox_comboBoxTypedTavi_indikace.Checked = ( Model.tavi_indikace != null );
            SetValidationResult( Model.ValidateTavi_indikace, labelTavi_indikaceError );
        }
        
        /// <summary>
        /// Combo handler for tmvr_indikace, the same as the Pojistovna one.
        /// </summary>
        public void ComboBoxTypedTmvr_indikaceChanged()
        {
            Model.tmvr_indikace = comboBoxTypedTmvr_indikace.Value == "" ? null : comboBoxTypedTmvr_indikace.Value;
            checkBox_comboBoxTypedTmvr_indikace.Checked = ( Model.tmvr_indikace != null );
            SetValidationResult( Model.ValidateTmvr_indikace, labelTmvr_indikaceError );
        }
        
        /// <summary>
        /// Combo handler for ttvi_indikace, the same as the Pojistovna one.
        /// </summary>
        public void ComboBoxTypedTtvi_indikaceChanged()
        {
            Model.ttvi_indikace = comboBoxTypedTtvi_indikace.Value == "" ? null : comboBoxTypedTtvi_indikace.Value;
            checkBox_comboBoxTypedTtvi_indikace.Checked = ( Model.ttvi_indikace != null );
            SetValidationResult( Model.ValidateTtvi_indikace, labelTtvi_indikaceError );
        }
        
        /// <summary>
        /// Numeric handler for vykon_ablace, the same as the Vyska one.
        /// </summary>
        public void NullableBigIntegerTextBoxVykon_ablaceChanged()
        {
            Model.vykon_ablace = nullableBigIntegerTextBoxVykon_ablace.Value;
            checkBox_nullableBigIntegerTextBoxVykon_ablace.Checked = ( Model.vykon_ablace != null );
            SetValidationResult( Model.ValidateVykon_ablace, labelVykon_ablaceError );
        }
        
        public void NullableDatePickerDatum_indikaceChanged()
        {
            // A null date from the picker unchecks the field, and the CheckedChanged handler then
            // hides the picker.
            Model.datum_indikace = nullableDatePickerDatum_indikace.Value;
            // A non-null date keeps Checked true, so only a null from the picker switches the row
            // off.
            checkBox_nullableDatePickerDatum_indikace.Checked = ( Model.datum_indikace != null );
            SetValidationResult( Model.ValidateDatum_indikace, labelDatum_indikaceError );
        }
        
        #endregion

        #region Layout
        /// <summary>
        /// Rows are stacked 21 pixels apart starting at y=5 (5, 26, 47, ...). Fields with code-list
        /// links place two 45-pixel links at x=457 and x=503, which pushes their error label from
        /// x=457 to x=549.
        /// </summary>
        public void InitializeComponent()
        {
            checkBox_textBoxJmeno = new CheckBox();
            textBoxJmeno = new TextBox();
            labelJmenoError = new Label();
            checkBox_textBoxPrijmeni = new CheckBox();
            textBoxPrijmeni = new TextBox();
            labelPrijmeniError = new Label();
            label_textBoxRc = new Label();
            textBoxRc = new TextBox();
            labelRcError = new Label();
            checkBox_textBoxObec = new CheckBox();
            textBoxObec = new TextBox();
            linkLabelObec_RefResolver = new LinkLabel();
            linkLabelObec_RefResolver2 = new LinkLabel();
            labelObecError = new Label();
            checkBox_textBoxObcanstvi = new CheckBox();
            textBoxObcanstvi = new TextBox();
            labelObcanstviError = new Label();
            checkBox_textBoxStat_bydliste = new CheckBox();
            textBoxStat_bydliste = new TextBox();
            labelStat_bydlisteError = new Label();
            checkBox_comboBoxTypedPojistovna = new CheckBox();
            comboBoxTypedPojistovna = new ComboBoxTyped<string>();
            linkLabelPojistovna_RefResolver = new LinkLabel();
            linkLabelPojistovna_RefResolver2 = new LinkLabel();
            labelPojistovnaError = new Label();
            checkBox_nullableBigIntegerTextBoxVyska = new CheckBox();
            nullableBigIntegerTextBoxVyska = new NullableBigIntegerTextBox();
            labelVyskaError = new Label();
            checkBox_nullableBigIntegerTextBoxVaha = new CheckBox();
            nullableBigIntegerTextBoxVaha = new NullableBigIntegerTextBox();
            labelVahaError = new Label();
            checkBox_comboBoxTypedTavi_indikace = new CheckBox();
            comboBoxTypedTavi_indikace = new ComboBoxTyped<string>();
            linkLabelTavi_indikace_RefResolver = new LinkLabel();
            linkLabelTavi_indikace_RefResolver2 = new LinkLabel();
            labelTavi_indikaceError = new Label();
            checkBox_comboBoxTypedTmvr_indikace = new CheckBox();
            comboBoxTypedTmvr_indikace = new ComboBoxTyped<string>();
            linkLabelTmvr_indikace_RefResolver = new LinkLabel();
            linkLabelTmvr_indikace_RefResolver2 = new LinkLabel();
            labelTmvr_indikaceError = new Label();
            checkBox_comboBoxTypedTtvi_indikace = new CheckBox();
            comboBoxTypedTtvi_indikace = new ComboBoxTyped<string>();
            linkLabelTtvi_indikace_RefResolver = new LinkLabel();
            linkLabelTtvi_indikace_RefResolver2 = new LinkLabel();
            labelTtvi_indikaceError = new Label();
            checkBox_nullableBigIntegerTextBoxVykon_ablace = new CheckBox();
            nullableBigIntegerTextBoxVykon_ablace = new NullableBigIntegerTextBox();
            labelVykon_ablaceError = new Label();
            checkBox_nullableDatePickerDatum_indikace = new CheckBox();
            nullableDatePickerDatum_indikace = new NullableDatePicker();
            labelDatum_indikaceError = new Label();
            
            SuspendLayout();
            
            Controls.Add(checkBox_textBoxJmeno);
            Controls.Add(textBoxJmeno);
            Controls.Add(labelJmenoError);
            Controls.Add(checkBox_textBoxPrijmeni);
            Controls.Add(textBoxPrijmeni);
            Controls.Add(labelPrijmeniError);
            Controls.Add(label_textBoxRc);
            Controls.Add(textBoxRc);
            Controls.Add(labelRcError);
            Controls.Add(checkBox_textBoxObec);
            Controls.Add(textBoxObec);
            Controls.Add(linkLabelObec_RefResolver);
            Controls.Add(linkLabelObec_RefResolver2);
            Controls.Add(labelObecError);
            Controls.Add(checkBox_textBoxObcanstvi);
            Controls.Add(textBoxObcanstvi);
            Controls.Add(labelObcanstviError);
            Controls.Add(checkBox_textBoxStat_bydliste);
            Controls.Add(textBoxStat_bydliste);
            Controls.Add(labelStat_bydlisteError);
            Controls.Add(checkBox_comboBoxTypedPojistovna);
            Controls.Add(comboBoxTypedPojistovna);
            Controls.Add(linkLabelPojistovna_RefResolver);
            Controls.Add(linkLabelPojistovna_RefResolver2);
            Controls.Add(labelPojistovnaError);
            Controls.Add(checkBox_nullableBigIntegerTextBoxVyska);
            Controls.Add(nullableBigIntegerTextBoxVyska);
            Controls.Add(labelVyskaError);
            Controls.Add(checkBox_nullableBigIntegerTextBoxVaha);
            Controls.Add(nullableBigIntegerTextBoxVaha);
            Controls.Add(labelVahaError);
            Controls.Add(checkBox_comboBoxTypedTavi_indikace);
            Controls.Add(comboBoxTypedTavi_indikace);
            Controls.Add(linkLabelTavi_indikace_RefResolver);
            Controls.Add(linkLabelTavi_indikace_RefResolver2);
            Controls.Add(labelTavi_indikaceError);
            Controls.Add(checkBox_comboBoxTypedTmvr_indikace);
            Controls.Add(comboBoxTypedTmvr_indikace);
            Controls.Add(linkLabelTmvr_indikace_RefResolver);
            Controls.Add(linkLabelTmvr_indikace_RefResolver2);
            Controls.Add(labelTmvr_indikaceError);
            Controls.Add(checkBox_comboBoxTypedTtvi_indikace);
            Controls.Add(comboBoxTypedTtvi_indikace);
            Controls.Add(linkLabelTtvi_indikace_RefResolver);
            Controls.Add(linkLabelTtvi_indikace_RefResolver2);
            Controls.Add(labelTtvi_indikaceError);
            Controls.Add(checkBox_nullableBigIntegerTextBoxVykon_ablace);
            Controls.Add(nullableBigIntegerTextBoxVykon_ablace);
            Controls.Add(labelVykon_ablaceError);
            Controls.Add(checkBox_nullableDatePickerDatum_indikace);
            Controls.Add(nullableDatePickerDatum_indikace);
            Controls.Add(labelDatum_indikaceError);
            
            checkBox_textBoxJmeno.Name = "checkBox_textBoxJmeno";
            checkBox_textBoxJmeno.Location = new System.Drawing.Point(5, 5);
            checkBox_textBoxJmeno.Size = new Size( 150, 21 );
            checkBox_textBoxJmeno.Text = "Jméno pacienta pro ztotožnění, neukládá se";
            checkBox_textBoxJmeno.AutoEllipsis = true;
            checkBox_textBoxJmeno.Padding = new Padding(0,0,0,0);
            checkBox_textBoxJmeno.Margin = new Padding(0,0,0,0);
            
            textBoxJmeno.Name = "textBoxJmeno";
            textBoxJmeno.Location = new System.Drawing.Point(156, 5);
            textBoxJmeno.Size = new Size( 300, 21 );
            textBoxJmeno.BorderStyle = BorderStyle.FixedSingle;
            textBoxJmeno.Padding = new Padding(0,0,0,0);
            textBoxJmeno.Margin = new Padding(0,0,0,0);
            
            labelJmenoError.Name = "labelJmenoError";
            labelJmenoError.Location = new System.Drawing.Point(457, 5);
            labelJmenoError.Size = new Size( 150, 21 );
            labelJmenoError.AutoEllipsis = true;
            labelJmenoError.ForeColor = System.Drawing.Color.Red;
            labelJmenoError.Padding = new Padding(0,0,0,0);
            labelJmenoError.Margin = new Padding(0,0,0,0);
            
            checkBox_textBoxPrijmeni.Name = "checkBox_textBoxPrijmeni";
            checkBox_textBoxPrijmeni.Location = new System.Drawing.Point(5, 26);
            checkBox_textBoxPrijmeni.Size = new Size( 150, 21 );
            checkBox_textBoxPrijmeni.Text = "Příjmení pacienta pro ztotožnění, neukládá se";
            checkBox_textBoxPrijmeni.AutoEllipsis = true;
            checkBox_textBoxPrijmeni.Padding = new Padding(0,0,0,0);
            checkBox_textBoxPrijmeni.Margin = new Padding(0,0,0,0);
            
            textBoxPrijmeni.Name = "textBoxPrijmeni";
            textBoxPrijmeni.Location = new System.Drawing.Point(156, 26);
            textBoxPrijmeni.Size = new Size( 300, 21 );
            textBoxPrijmeni.BorderStyle = BorderStyle.FixedSingle;
            textBoxPrijmeni.Padding = new Padding(0,0,0,0);
            textBoxPrijmeni.Margin = new Padding(0,0,0,0);
            
            labelPrijmeniError.Name = "labelPrijmeniError";
            labelPrijmeniError.Location = new System.Drawing.Point(457, 26);
            labelPrijmeniError.Size = new Size( 150, 21 );
            labelPrijmeniError.AutoEllipsis = true;
            labelPrijmeniError.ForeColor = System.Drawing.Color.Red;
            labelPrijmeniError.Padding = new Padding(0,0,0,0);
            labelPrijmeniError.Margin = new Padding(0,0,0,0);
            
            label_textBoxRc.Name = "label_textBoxRc";
            label_textBoxRc.Location = new System.Drawing.Point(5, 47);
            label_textBoxRc.Size = new Size( 150, 21 );
            label_textBoxRc.Text = "Rodné číslo";
            label_textBoxRc.AutoEllipsis = true;
            label_textBoxRc.Padding = new Padding(0,0,0,0);
            label_textBoxRc.Margin = new Padding(0,0,0,0);
            
            textBoxRc.Name = "textBoxRc";
            textBoxRc.Location = new System.Drawing.Point(156, 47);
            textBoxRc.Size = new Size( 300, 21 );
            textBoxRc.BorderStyle = BorderStyle.FixedSingle;
            textBoxRc.Padding = new Padding(0,0,0,0);
            textBoxRc.Margin = new Padding(0,0,0,0);
            
            labelRcError.Name = "labelRcError";
            labelRcError.Location = new System.Drawing.Point(457, 47);
            labelRcError.Size = new Size( 150, 21 );
            labelRcError.AutoEllipsis = true;
            labelRcError.ForeColor = System.Drawing.Color.Red;
            labelRcError.Padding = new Padding(0,0,0,0);
            labelRcError.Margin = new Padding(0,0,0,0);
            
            checkBox_textBoxObec.Name = "checkBox_textBoxObec";
            checkBox_textBoxObec.Location = new System.Drawing.Point(5, 68);
            checkBox_textBoxObec.Size = new Size( 150, 21 );
            checkBox_textBoxObec.Text = "Místo bydliště dle číselníku Obec";
            checkBox_textBoxObec.AutoEllipsis = true;
            checkBox_textBoxObec.Padding = new Padding(0,0,0,0);
            checkBox_textBoxObec.Margin = new Padding(0,0,0,0);
            
            textBoxObec.Name = "textBoxObec";
            textBoxObec.Location = new System.Drawing.Point(156, 68);
            textBoxObec.Size = new Size( 300, 21 );
            textBoxObec.BorderStyle = BorderStyle.FixedSingle;
            textBoxObec.Padding = new Padding(0,0,0,0);
            textBoxObec.Margin = new Padding(0,0,0,0);
            
            linkLabelObec_RefResolver.Name = "linkLabelObec_RefResolver";
            linkLabelObec_RefResolver.Location = new System.Drawing.Point(457, 68);
            linkLabelObec_RefResolver.Size = new Size( 45, 21 );
            linkLabelObec_RefResolver.Text = "Zobrazit";
            linkLabelObec_RefResolver.Padding = new Padding(0, 0, 0, 0);
            linkLabelObec_RefResolver.Margin = new Padding(0, 0, 0, 0);
            
            linkLabelObec_RefResolver2.Name = "linkLabelObec_RefResolver2";
            linkLabelObec_RefResolver2.Location = new System.Drawing.Point(503, 68);
            linkLabelObec_RefResolver2.Size = new Size( 45, 21 );
            linkLabelObec_RefResolver2.Text = "Vybrat";
            linkLabelObec_RefResolver2.Click += (o, e) => {
                var items = FormItemSelector.SelectItems( Model.obec_ValueSet, "obec" );
                if( items != null && items.Any() )
                    Model.obec = items.Select( x => x.zujedn ).First();
            };
            linkLabelObec_RefResolver2.Padding = new Padding(0, 0, 0, 0);
            linkLabelObec_RefResolver2.Margin = new Padding(0, 0, 0, 0);
            
            labelObecError.Name = "labelObecError";
            labelObecError.Location = new System.Drawing.Point(549, 68);
            labelObecError.Size = new Size( 150, 21 );
            labelObecError.AutoEllipsis = true;
            labelObecError.ForeColor = System.Drawing.Color.Red;
            labelObecError.Padding = new Padding(0,0,0,0);
            labelObecError.Margin = new Padding(0,0,0,0);
            
            checkBox_textBoxObcanstvi.Name = "checkBox_textBoxObcanstvi";
            checkBox_textBoxObcanstvi.Location = new System.Drawing.Point(5, 89);
            checkBox_textBoxObcanstvi.Size = new Size( 150, 21 );
            checkBox_textBoxObcanstvi.Text = "Státní občanství pro ztotožnění dle číselníku Zeme";
            checkBox_textBoxObcanstvi.AutoEllipsis = true;
            checkBox_textBoxObcanstvi.Padding = new Padding(0,0,0,0);
            checkBox_textBoxObcanstvi.Margin = new Padding(0,0,0,0);
            
            textBoxObcanstvi.Name = "textBoxObcanstvi";
            textBoxObcanstvi.Location = new System.Drawing.Point(156, 89);
            textBoxObcanstvi.Size = new Size( 300, 21 );
            textBoxObcanstvi.BorderStyle = BorderStyle.FixedSingle;
            textBoxObcanstvi.Padding = new Padding(0,0,0,0);
            textBoxObcanstvi.Margin = new Padding(0,0,0,0);
            
            labelObcanstviError.Name = "labelObcanstviError";
            labelObcanstviError.Location = new System.Drawing.Point(457, 89);
            labelObcanstviError.Size = new Size( 150, 21 );
            labelObcanstviError.AutoEllipsis = true;
            labelObcanstviError.ForeColor = System.Drawing.Color.Red;
            labelObcanstviError.Padding = new Padding(0,0,0,0);
            labelObcanstviError.Margin = new Padding(0,0,0,0);
            
            checkBox_textBoxStat_bydliste.Name = "checkBox_textBoxStat_bydliste";
            checkBox_textBoxStat_bydliste.Location = new System.Drawing.Point(5, 110);
            checkBox_textBoxStat_bydliste.Size = new Size( 150, 21 );
            checkBox_textBoxStat_bydliste.Text = "Stát bydliště dle číselníku Zeme";
            checkBox_textBoxStat_bydliste.AutoEllipsis = true;
            checkBox_textBoxStat_bydliste.Padding = new Padding(0,0,0,0);
            checkBox_textBoxStat_bydliste.Margin = new Padding(0,0,0,0);
            
            textBoxStat_bydliste.Name = "textBoxStat_bydliste";
            textBoxStat_bydliste.Location = new System.Drawing.Point(156, 110);
            textBoxStat_bydliste.Size = new Size( 300, 21 );
            textBoxStat_bydliste.BorderStyle = BorderStyle.FixedSingle;
            textBoxStat_bydliste.Padding = new Padding(0,0,0,0);
            textBoxStat_bydliste.Margin = new Padding(0,0,0,0);
            
            labelStat_bydlisteError.Name = "labelStat_bydlisteError";
            labelStat_bydlisteError.Location = new System.Drawing.Point(457, 110);
            labelStat_bydlisteError.Size = new Size( 150, 21 );
            labelStat_bydlisteError.AutoEllipsis = true;
            labelStat_bydlisteError.ForeColor = System.Drawing.Color.Red;
            labelStat_bydlisteError.Padding = new Padding(0,0,0,0);
            labelStat_bydlisteError.Margin = new Padding(0,0,0,0);
            
            checkBox_comboBoxTypedPojistovna.Name = "checkBox_comboBoxTypedPojistovna";
            checkBox_comboBoxTypedPojistovna.Location = new System.Drawing.Point(5, 131);
            checkBox_comboBoxTypedPojistovna.Size = new Size( 150, 21 );
            checkBox_comboBoxTypedPojistovna.Text = "Pojišťovna dle číselníku ZdravotniPojistovna";
            checkBox_comboBoxTypedPojistovna.AutoEllipsis = true;
            checkBox_comboBoxTypedPojistovna.Padding = new Padding(0,0,0,0);
            checkBox_comboBoxTypedPojistovna.Margin = new Padding(0,0,0,0);
            
            comboBoxTypedPojistovna.Name = "comboBoxTypedPojistovna";
            comboBoxTypedPojistovna.Location = new System.Drawing.Point(156, 131);
            comboBoxTypedPojistovna.Size = new Size( 300, 21 );
            comboBoxTypedPojistovna.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTypedPojistovna.DisplayMember = "Text";
            comboBoxTypedPojistovna.ValueMember = "Value";
            comboBoxTypedPojistovna.Padding = new Padding(0,0,0,0);
            comboBoxTypedPojistovna.Margin = new Padding(0,0,0,0);
            
            linkLabelPojistovna_RefResolver.Name = "linkLabelPojistovna_RefResolver";
            linkLabelPojistovna_RefResolver.Location = new System.Drawing.Point(457, 131);
            linkLabelPojistovna_RefResolver.Size = new Size( 45, 21 );
            linkLabelPojistovna_RefResolver.Text = "Zobrazit";
            linkLabelPojistovna_RefResolver.Padding = new Padding(0, 0, 0, 0);
            linkLabelPojistovna_RefResolver.Margin = new Padding(0, 0, 0, 0);
            
            linkLabelPojistovna_RefResolver2.Name = "linkLabelPojistovna_RefResolver2";
            linkLabelPojistovna_RefResolver2.Location = new System.Drawing.Point(503, 131);
            linkLabelPojistovna_RefResolver2.Size = new Size( 45, 21 );
            linkLabelPojistovna_RefResolver2.Text = "Vybrat";
            linkLabelPojistovna_RefResolver2.Click += (o, e) => {
                var items = FormItemSelector.SelectItems( Model.pojistovna_ValueSet, "pojistovna" );
                if( items != null && items.Any() )
                    Model.pojistovna = items.Select( x => x.kod ).First();
            };
            linkLabelPojistovna_RefResolver2.Padding = new Padding(0, 0, 0, 0);
            linkLabelPojistovna_RefResolver2.Margin = new Padding(0, 0, 0, 0);
            
            labelPojistovnaError.Name = "labelPojistovnaError";
            labelPojistovnaError.Location = new System.Drawing.Point(549, 131);
            labelPojistovnaError.Size = new Size( 150, 21 );
            labelPojistovnaError.AutoEllipsis = true;
            labelPojistovnaError.ForeColor = System.Drawing.Color.Red;
            labelPojistovnaError.Padding = new Padding(0,0,0,0);
            labelPojistovnaError.Margin = new Padding(0,0,0,0);
            
            checkBox_nullableBigIntegerTextBoxVyska.Name = "checkBox_nullableBigIntegerTextBoxVyska";
            checkBox_nullableBigIntegerTextBoxVyska.Location = new System.Drawing.Point(5, 152);
            checkBox_nullableBigIntegerTextBoxVyska.Size = new Size( 150, 21 );
            checkBox_nullableBigIntegerTextBoxVyska.Text = "Výška [cm]";
            checkBox_nullableBigIntegerTextBoxVyska.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxVyska.Padding = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxVyska.Margin = new Padding(0,0,0,0);
            
            nullableBigIntegerTextBoxVyska.Name = "nullableBigIntegerTextBoxVyska";
            nullableBigIntegerTextBoxVyska.Location = new System.Drawing.Point(156, 152);
            nullableBigIntegerTextBoxVyska.Size = new Size( 300, 21 );
            nullableBigIntegerTextBoxVyska.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxVyska.Padding = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxVyska.Margin = new Padding(0,0,0,0);
            
            labelVyskaError.Name = "labelVyskaError";
            labelVyskaError.Location = new System.Drawing.Point(457, 152);
            labelVyskaError.Size = new Size( 150, 21 );
            labelVyskaError.AutoEllipsis = true;
            labelVyskaError.ForeColor = System.Drawing.Color.Red;
            labelVyskaError.Padding = new Padding(0,0,0,0);
            labelVyskaError.Margin = new Padding(0,0,0,0);
            
            checkBox_nullableBigIntegerTextBoxVaha.Name = "checkBox_nullableBigIntegerTextBoxVaha";
            checkBox_nullableBigIntegerTextBoxVaha.Location = new System.Drawing.Point(5, 173);
            checkBox_nullableBigIntegerTextBoxVaha.Size = new Size( 150, 21 );
            checkBox_nullableBigIntegerTextBoxVaha.Text = "Váha [kg]";
            checkBox_nullableBigIntegerTextBoxVaha.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxVaha.Padding = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxVaha.Margin = new Padding(0,0,0,0);
            
            nullableBigIntegerTextBoxVaha.Name = "nullableBigIntegerTextBoxVaha";
            nullableBigIntegerTextBoxVaha.Location = new System.Drawing.Point(156, 173);
            nullableBigIntegerTextBoxVaha.Size = new Size( 300, 21 );
            nullableBigIntegerTextBoxVaha.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxVaha.Padding = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxVaha.Margin = new Padding(0,0,0,0);
            
            labelVahaError.Name = "labelVahaError";
            labelVahaError.Location = new System.Drawing.Point(457, 173);
            labelVahaError.Size = new Size( 150, 21 );
            labelVahaError.AutoEllipsis = true;
            labelVahaError.ForeColor = System.Drawing.Color.Red;
            labelVahaError.Padding = new Padding(0,0,0,0);
            labelVahaError.Margin = new Padding(0,0,0,0);
            
            checkBox_comboBoxTypedTavi_indikace.Name = "checkBox_comboBoxTypedTavi_indikace";
            checkBox_comboBoxTypedTavi_indikace.Location = new System.Drawing.Point(5, 194);
            checkBox_comboBoxTypedTavi_indikace.Size = new Size( 150, 21 );
            checkBox_comboBoxTypedTavi_indikace.Text = "Indikace k výkonu TAVI dle číselníku TaviIndikaceKVykonu";
            checkBox_comboBoxTypedTavi_indikace.AutoEllipsis = true;
            checkBox_comboBoxTypedTavi_indikace.SetToolTip("pouze pro typ výkonu 4");
            checkBox_comboBoxTypedTavi_indikace.Padding = new Padding(0,0,0,0);
            checkBox_comboBoxTypedTavi_indikace.Margin = new Padding(0,0,0,0);
            
            comboBoxTypedTavi_indikace.Name = "comboBoxTypedTavi_indikace";
            comboBoxTypedTavi_indikace.Location = new System.Drawing.Point(156, 194);
            comboBoxTypedTavi_indikace.Size = new Size( 300, 21 );
            comboBoxTypedTavi_indikace.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTypedTavi_indikace.DisplayMember = "Text";
            comboBoxTypedTavi_indikace.ValueMember = "Value";
            comboBoxTypedTavi_indikace.SetToolTip("pouze pro typ výkonu 4");
            comboBoxTypedTavi_indikace.Padding = new Padding(0,0,0,0);
            comboBoxTypedTavi_indikace.Margin = new Padding(0,0,0,0);
            
            linkLabelTavi_indikace_RefResolver.Name = "linkLabelTavi_indikace_RefResolver";
            linkLabelTavi_indikace_RefResolver.Location = new System.Drawing.Point(457, 194);
            linkLabelTavi_indikace_RefResolver.Size = new Size( 45, 21 );
            linkLabelTavi_indikace_RefResolver.Text = "Zobrazit";
            linkLabelTavi_indikace_RefResolver.Padding = new Padding(0, 0, 0, 0);
            linkLabelTavi_indikace_RefResolver.Margin = new Padding(0, 0, 0, 0);
            
            linkLabelTavi_indikace_RefResolver2.Name = "linkLabelTavi_indikace_RefResolver2";
            linkLabelTavi_indikace_RefResolver2.Location = new System.Drawing.Point(503, 194);
            linkLabelTavi_indikace_RefResolver2.Size = new Size( 45, 21 );
            linkLabelTavi_indikace_RefResolver2.Text = "Vybrat";
            linkLabelTavi_indikace_RefResolver2.Click += (o, e) => {
                var items = FormItemSelector.SelectItems( Model.tavi_indikace_ValueSet, "tavi_indikace" );
                if( items != null && items.Any() )
                    Model.tavi_indikace = items.Select( x => x.kod ).First();
            };
            linkLabelTavi_indikace_RefResolver2.Padding = new Padding(0, 0, 0, 0);
            linkLabelTavi_indikace_RefResolver2.Margin = new Padding(0, 0, 0, 0);
            
            labelTavi_indikaceError.Name = "labelTavi_indikaceError";
            labelTavi_indikaceError.Location = new System.Drawing.Point(549, 194);
            labelTavi_indikaceError.Size = new Size( 150, 21 );
            labelTavi_indikaceError.AutoEllipsis = true;
            labelTavi_indikaceError.ForeColor = System.Drawing.Color.Red;
            labelTavi_indikaceError.Padding = new Padding(0,0,0,0);
            labelTavi_indikaceError.Margin = new Padding(0,0,0,0);
            
            checkBox_comboBoxTypedTmvr_indikace.Name = "checkBox_comboBoxTypedTmvr_indikace";
            checkBox_comboBoxTypedTmvr_indikace.Location = new System.Drawing.Point(5, 215);
            checkBox_comboBoxTypedTmvr_indikace.Size = new Size( 150, 21 );
            checkBox_comboBoxTypedTmvr_indikace.Text = "Indikace k výkonu TMVR dle číselníku TmvrIndikaceKVykonu";
            checkBox_comboBoxTypedTmvr_indikace.AutoEllipsis = true;
            checkBox_comboBoxTypedTmvr_indikace.SetToolTip("pouze pro typ výkonu 5");
            checkBox_comboBoxTypedTmvr_indikace.Padding = new Padding(0,0,0,0);
            checkBox_comboBoxTypedTmvr_indikace.Margin = new Padding(0,0,0,0);
            
            comboBoxTypedTmvr_indikace.Name = "comboBoxTypedTmvr_indikace";
            comboBoxTypedTmvr_indikace.Location = new System.Drawing.Point(156, 215);
            comboBoxTypedTmvr_indikace.Size = new Size( 300, 21 );
            comboBoxTypedTmvr_indikace.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTypedTmvr_indikace.DisplayMember = "Text";
            comboBoxTypedTmvr_indikace.ValueMember = "Value";
            comboBoxTypedTmvr_indikace.SetToolTip("pouze pro typ výkonu 5");
            comboBoxTypedTmvr_indikace.Padding = new Padding(0,0,0,0);
            comboBoxTypedTmvr_indikace.Margin = new Padding(0,0,0,0);
            
            linkLabelTmvr_indikace_RefResolver.Name = "linkLabelTmvr_indikace_RefResolver";
            linkLabelTmvr_indikace_RefResolver.Location = new System.Drawing.Point(457, 215);
            linkLabelTmvr_indikace_RefResolver.Size = new Size( 45, 21 );
            linkLabelTmvr_indikace_RefResolver.Text = "Zobrazit";
            linkLabelTmvr_indikace_RefResolver.Padding = new Padding(0, 0, 0, 0);
            linkLabelTmvr_indikace_RefResolver.Margin = new Padding(0, 0, 0, 0);
            
            linkLabelTmvr_indikace_RefResolver2.Name = "linkLabelTmvr_indikace_RefResolver2";
            linkLabelTmvr_indikace_RefResolver2.Location = new System.Drawing.Point(503, 215);
            linkLabelTmvr_indikace_RefResolver2.Size = new Size( 45, 21 );
            linkLabelTmvr_indikace_RefResolver2.Text = "Vybrat";
            linkLabelTmvr_indikace_RefResolver2.Click += (o, e) => {
                var items = FormItemSelector.SelectItems( Model.tmvr_indikace_ValueSet, "tmvr_indikace" );
                if( items != null && items.Any() )
                    Model.tmvr_indikace = items.Select( x => x.kod ).First();
            };
            linkLabelTmvr_indikace_RefResolver2.Padding = new Padding(0, 0, 0, 0);
            linkLabelTmvr_indikace_RefResolver2.Margin = new Padding(0, 0, 0, 0);
            
            labelTmvr_indikaceError.Name = "labelTmvr_indikaceError";
            labelTmvr_indikaceError.Location = new System.Drawing.Point(549, 215);
            labelTmvr_indikaceError.Size = new Size( 150, 21 );
            labelTmvr_indikaceError.AutoEllipsis = true;
            labelTmvr_indikaceError.ForeColor = System.Drawing.Color.Red;
            labelTmvr_indikaceError.Padding = new Padding(0,0,0,0);
            labelTmvr_indikaceError.Margin = new Padding(0,0,0,0);
            
            checkBox_comboBoxTypedTtvi_indikace.Name = "checkBox_comboBoxTypedTtvi_indikace";
            checkBox_comboBoxTypedTtvi_indikace.Location = new System.Drawing.Point(5, 236);
            checkBox_comboBoxTypedTtvi_indikace.Size = new Size( 150, 21 );
            checkBox_comboBoxTypedTtvi_indikace.Text = "Indikace k výkonu TTVI dle číselníku TtviIndikaceKVykonu";
            checkBox_comboBoxTypedTtvi_indikace.AutoEllipsis = true;
            checkBox_comboBoxTypedTtvi_indikace.SetToolTip("pouze pro typ výkonu 6");
            checkBox_comboBoxTypedTtvi_indikace.Padding = new Padding(0,0,0,0);
            checkBox_comboBoxTypedTtvi_indikace.Margin = new Padding(0,0,0,0);
            
            comboBoxTypedTtvi_indikace.Name = "comboBoxTypedTtvi_indikace";
            comboBoxTypedTtvi_indikace.Location = new System.Drawing.Point(156, 236);
            comboBoxTypedTtvi_indikace.Size = new Size( 300, 21 );
            comboBoxTypedTtvi_indikace.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTypedTtvi_indikace.DisplayMember = "Text";
            comboBoxTypedTtvi_indikace.ValueMember = "Value";
            comboBoxTypedTtvi_indikace.SetToolTip("pouze pro typ výkonu 6");
            comboBoxTypedTtvi_indikace.Padding = new Padding(0,0,0,0);
            comboBoxTypedTtvi_indikace.Margin = new Padding(0,0,0,0);
            
            linkLabelTtvi_indikace_RefResolver.Name = "linkLabelTtvi_indikace_RefResolver";
            linkLabelTtvi_indikace_RefResolver.Location = new System.Drawing.Point(457, 236);
            linkLabelTtvi_indikace_RefResolver.Size = new Size( 45, 21 );
            linkLabelTtvi_indikace_RefResolver.Text = "Zobrazit";
            linkLabelTtvi_indikace_RefResolver.Padding = new Padding(0, 0, 0, 0);
            linkLabelTtvi_indikace_RefResolver.Margin = new Padding(0, 0, 0, 0);
            
            linkLabelTtvi_indikace_RefResolver2.Name = "linkLabelTtvi_indikace_RefResolver2";
            linkLabelTtvi_indikace_RefResolver2.Location = new System.Drawing.Point(503, 236);
            linkLabelTtvi_indikace_RefResolver2.Size = new Size( 45, 21 );
            linkLabelTtvi_indikace_RefResolver2.Text = "Vybrat";
            linkLabelTtvi_indikace_RefResolver2.Click += (o, e) => {
                var items = FormItemSelector.SelectItems( Model.ttvi_indikace_ValueSet, "ttvi_indikace" );
                if( items != null && items.Any() )
                    Model.ttvi_indikace = items.Select( x => x.kod ).First();
            };
            linkLabelTtvi_indikace_RefResolver2.Padding = new Padding(0, 0, 0, 0);
            linkLabelTtvi_indikace_RefResolver2.Margin = new Padding(0, 0, 0, 0);
            
            labelTtvi_indikaceError.Name = "labelTtvi_indikaceError";
            labelTtvi_indikaceError.Location = new System.Drawing.Point(549, 236);
            labelTtvi_indikaceError.Size = new Size( 150, 21 );
            labelTtvi_indikaceError.AutoEllipsis = true;
            labelTtvi_indikaceError.ForeColor = System.Drawing.Color.Red;
            labelTtvi_indikaceError.Padding = new Padding(0,0,0,0);
            labelTtvi_indikaceError.Margin = new Padding(0,0,0,0);
            
            checkBox_nullableBigIntegerTextBoxVykon_ablace.Name = "checkBox_nullableBigIntegerTextBoxVykon_ablace";
            checkBox_nullableBigIntegerTextBoxVykon_ablace.Location = new System.Drawing.Point(5, 257);
            checkBox_nullableBigIntegerTextBoxVykon_ablace.Size = new Size( 150, 21 );
            checkBox_nullableBigIntegerTextBoxVykon_ablace.Text = "vykon_ablace";
            checkBox_nullableBigIntegerTextBoxVykon_ablace.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxVykon_ablace.SetToolTip("Typ výkonu ablace, dle číselníku");
            checkBox_nullableBigIntegerTextBoxVykon_ablace.Padding = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxVykon_ablace.Margin = new Padding(0,0,0,0);
            
            nullableBigIntegerTextBoxVykon_ablace.Name = "nullableBigIntegerTextBoxVykon_ablace";
            nullableBigIntegerTextBoxVykon_ablace.Location = new System.Drawing.Point(156, 257);
            nullableBigIntegerTextBoxVykon_ablace.Size = new Size( 300, 21 );
            nullableBigIntegerTextBoxVykon_ablace.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxVykon_ablace.SetToolTip("Typ výkonu ablace, dle číselníku");
            nullableBigIntegerTextBoxVykon_ablace.Padding = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxVykon_ablace.Margin = new Padding(0,0,0,0);
            
            labelVykon_ablaceError.Name = "labelVykon_ablaceError";
            labelVykon_ablaceError.Location = new System.Drawing.Point(457, 257);
            labelVykon_ablaceError.Size = new Size( 150, 21 );
            labelVykon_ablaceError.AutoEllipsis = true;
            labelVykon_ablaceError.ForeColor = System.Drawing.Color.Red;
            labelVykon_ablaceError.Padding = new Padding(0,0,0,0);
            labelVykon_ablaceError.Margin = new Padding(0,0,0,0);
            
            checkBox_nullableDatePickerDatum_indikace.Name = "checkBox_nullableDatePickerDatum_indikace";
            checkBox_nullableDatePickerDatum_indikace.Location = new System.Drawing.Point(5, 278);
            checkBox_nullableDatePickerDatum_indikace.Size = new Size( 150, 21 );
            checkBox_nullableDatePickerDatum_indikace.Text = "Datum indikace";
            checkBox_nullableDatePickerDatum_indikace.AutoEllipsis = true;
            checkBox_nullableDatePickerDatum_indikace.SetToolTip("pouze pro typ výkonu 4, 5, 6 a 8");
            checkBox_nullableDatePickerDatum_indikace.Padding = new Padding(0,0,0,0);
            checkBox_nullableDatePickerDatum_indikace.Margin = new Padding(0,0,0,0);
            
            nullableDatePickerDatum_indikace.Name = "nullableDatePickerDatum_indikace";
            nullableDatePickerDatum_indikace.Location = new System.Drawing.Point(156, 278);
            nullableDatePickerDatum_indikace.Size = new Size( 300, 21 );
            nullableDatePickerDatum_indikace.SetToolTip("pouze pro typ výkonu 4, 5, 6 a 8");
            nullableDatePickerDatum_indikace.Padding = new Padding(0,0,0,0);
            nullableDatePickerDatum_indikace.Margin = new Padding(0,0,0,0);
            
            labelDatum_indikaceError.Name = "labelDatum_indikaceError";
            labelDatum_indikaceError.Location = new System.Drawing.Point(457, 278);
            labelDatum_indikaceError.Size = new Size( 150, 21 );
            labelDatum_indikaceError.AutoEllipsis = true;
            labelDatum_indikaceError.ForeColor = System.Drawing.Color.Red;
            labelDatum_indikaceError.Padding = new Padding(0,0,0,0);
            labelDatum_indikaceError.Margin = new Padding(0,0,0,0);

            AutoScaleDimensions = new SizeF( 6F, 13F );
    		AutoScaleMode = AutoScaleMode.Font;
            
            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(0,0,0,0);
            ClientSize = new System.Drawing.Size( 700, 304 );
            Name = "userControlPacientType";
            Text = "userControlPacientType";

            ResumeLayout( false );
        }
        #endregion
        
        #region ToString
        /// <summary>
        /// Joins the string forms of all controls with ", ". The null components container becomes
        /// "" through +"" and is dropped by the filter, as is any control whose string form is
        /// empty.
        /// </summary>
        public override string ToString()
        {
            // Each entry is the control's own ToString, so the result describes the controls'
            // current state rather than the values held in Model.
            var parts = new string[] {
                components+"",
                checkBox_textBoxJmeno+"",
                textBoxJmeno+"",
                labelJmenoError+"",
                checkBox_textBoxPrijmeni+"",
                textBoxPrijmeni+"",
                labelPrijmeniError+"",
                label_textBoxRc+"",
                textBoxRc+"",
                labelRcError+"",
                checkBox_textBoxObec+"",
                textBoxObec+"",
                linkLabelObec_RefResolver+"",
                linkLabelObec_RefResolver2+"",
                labelObecError+"",
                checkBox_textBoxObcanstvi+"",
                textBoxObcanstvi+"",
                labelObcanstviError+"",
                checkBox_textBoxStat_bydliste+"",
                textBoxStat_bydliste+"",
                labelStat_bydlisteError+"",
                checkBox_comboBoxTypedPojistovna+"",
                comboBoxTypedPojistovna+"",
                linkLabelPojistovna_RefResolver+"",
                linkLabelPojistovna_RefResolver2+"",
                labelPojistovnaError+"",
                checkBox_nullableBigIntegerTextBoxVyska+"",
                nullableBigIntegerTextBoxVyska+"",
                labelVyskaError+"",
                checkBox_nullableBigIntegerTextBoxVaha+"",
                nullableBigIntegerTextBoxVaha+"",
                labelVahaError+"",
                checkBox_comboBoxTypedTavi_indikace+"",
                comboBoxTypedTavi_indikace+"",
                linkLabelTavi_indikace_RefResolver+"",
                linkLabelTavi_indikace_RefResolver2+"",
                labelTavi_indikaceError+"",
                checkBox_comboBoxTypedTmvr_indikace+"",
                comboBoxTypedTmvr_indikace+"",
                linkLabelTmvr_indikace_RefResolver+"",
                linkLabelTmvr_indikace_RefResolver2+"",
                labelTmvr_indikaceError+"",
                checkBox_comboBoxTypedTtvi_indikace+"",
                comboBoxTypedTtvi_indikace+"",
                linkLabelTtvi_indikace_RefResolver+"",
                linkLabelTtvi_indikace_RefResolver2+"",
                labelTtvi_indikaceError+"",
                checkBox_nullableBigIntegerTextBoxVykon_ablace+"",
                nullableBigIntegerTextBoxVykon_ablace+"",
                labelVykon_ablaceError+"",
                checkBox_nullableDatePickerDatum_indikace+"",
                nullableDatePickerDatum_indikace+"",
                labelDatum_indikaceError+""
            }.Where(o => o != "");
            // The parts keep declaration order, so the output reads row by row: checkbox or label,
            // editor, links and then error label.
            return parts.Join(", ");
        }
        #endregion
    }
}
