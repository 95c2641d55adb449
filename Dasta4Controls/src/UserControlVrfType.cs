/*
 * Edits one vrfType record in a WinForms panel: headings and the vendor block appear as links that
 * open nested editors in modal dialogs, the result code is picked from a combo filled from the
 * record's value set, and two texts and a big-integer rating are typed in. The constructor builds
 * the controls through InitializeComponent, and BindExact must follow before the panel is usable,
 * since it fills the controls and attaches every handler that reads or writes Model. Control
 * events copy values into the model and rerun that field's validation into its red error label.
 * The model's PropertyChanged events copy outside changes back into the controls. For each field
 * that has a checkbox, the handlers keep the checkbox ticked exactly when the model value is
 * non-null.
 */
namespace Dasta4
{
    using obvaRel.Controls;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using Nclp;
    using System.ComponentModel;
    using System.Linq;
    using System.Numerics;
    using System.Windows.Forms;
    using urn_cz__mzcr_ns_dasta_ds4_ds_ip;
    using urn_cz__mzcr_ns_dasta_ds4_ds_type;

    /// <summary>
    /// Editor for one vrfType record. Each optional field pairs a checkbox with its input, and
    /// ticking or unticking it creates or clears the matching model value.
    /// </summary>
    public class UserControlVrfType : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        public CheckBox checkBox_linkLabelExNazvy;
        public LinkLabelEx linkLabelExNazvy;
        public Label labelNazvyError;
        public Label label_comboBoxTypedHodnota_kod;
        public ComboBoxTyped<string> comboBoxTypedHodnota_kod;
        public LinkLabel linkLabelHodnota_kod_RefResolver;
        public LinkLabel linkLabelHodnota_kod_RefResolver2;
        public Label labelHodnota_kodError;
        public CheckBox checkBox_textBoxHodnota_text;
        public TextBox textBoxHodnota_text;
        public Label labelHodnota_textError;
        public CheckBox checkBox_textBoxPozn;
        public TextBox textBoxPozn;
        public Label labelPoznError;
        public CheckBox checkBox_linkLabelExVrfAny;
        public LinkLabelEx linkLabelExVrfAny;
        public Label labelVrfAnyError;
        public CheckBox checkBox_nullableBigIntegerTextBoxS_hodn_ko;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxS_hodn_ko;
        public Label labelS_hodn_koError;

        /// <summary>
        /// Backing store for Model. It stays null until the first bind.
        /// </summary>
        vrfType _model;
        ValidationProfile _profile;
        /// <summary>
        /// A plain setter that raises no event and touches no control, so assigning a new record
        /// here does not refresh the panel. BindExact is the path that fills the controls.
        /// </summary>
        public vrfType Model {
            get {return _model;}
            set {_model = value;}
        }
        /// <summary>
        /// Returns the bound record, or null before any bind.
        /// </summary>
        public override IValidatable Validatable {
            get {
                return Model;
            }
        }

        /// <summary>
        /// Handed to every nested editor that a link click opens, so nested dialogs validate under
        /// the same profile as this panel.
        /// </summary>
        public override ValidationProfile Profile {
            get {return _profile;}
            set {_profile = value;}
        }
        public UserControlVrfType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws when given a model of another type. A null model passes the cast, and
        /// before the first bind it equals the null Model, so BindExact returns at once.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((vrfType)model);
        }
        /// <summary>
        /// Handlers are attached in the order fields appear. For each field the control is filled
        /// and the checkbox set before its CheckedChanged handler exists, so loading a record
        /// writes nothing back into it.
        /// </summary>
        public void BindExact(vrfType model)
        {
            // Rebinding the same model is skipped, because every bind attaches new handlers and
            // repeating it would run each handler twice.
            if (Model == model) return;
            Model = model;
             // Each handler reads Model when clicked, not when attached, so it always opens the
             // currently bound record.
             linkLabelExNazvy.Click += (o, e) => {
                // The dialog opens only when headings exist. Clicking with no block does nothing.
                if (Model.nazvy == null) return;
                var uc = new UserControlNazvyType { Profile = Profile, Ctx = Ctx };
                uc.BindExact(Model.nazvy);
                // The nested editor is bound to the same nazvyType object, so edits made in the
                // modal dialog land directly in Model.nazvy with no copy back.
                var d = new FormDialog(uc);
                d.Text = "nadpisy pro tvorbu nálezů";
                d.ShowDialog();
            };
            linkLabelHodnota_kod_RefResolver.Click += (o, e) => {
                // No dialog opens when no code-list entry is resolved for the current code.
                if (Model.hodnota_kod_RefResolver == null) return;
                var uc = new UserControlNclpmtvVetaType { Profile = Profile, Ctx = Ctx };
                uc.BindExact(Model.hodnota_kod_RefResolver);
                var d = new FormDialog(uc);
                d.Text = "hodnota výsledku kódem (vlastní výsledek)";
                d.ShowDialog();
            };
             linkLabelExVrfAny.Click += (o, e) => {
                // The vendor block dialog edits the existing object in place and opens only when
                // one is present.
                if (Model.vrfAny == null) return;
                var uc = new UserControlAnyType { Profile = Profile, Ctx = Ctx };
                uc.BindExact(Model.vrfAny);
                var d = new FormDialog(uc);
                d.Text = "firemní blok";
                d.ShowDialog();
            };
            // When nazvy is absent the link label keeps whatever object it held before, which the
            // tick handler below reuses.
            if (Model.nazvy != null) {
                this.linkLabelExNazvy.BindExact(Model.nazvy);
            }
            // The checkbox is set before its CheckedChanged handler is attached, so this initial
            // value does not create or clear Model.nazvy.
            this.linkLabelExNazvy.Visible = (checkBox_linkLabelExNazvy.Checked = Model.nazvy != null);
            checkBox_linkLabelExNazvy.CheckedChanged += (o, e) => {
                if (checkBox_linkLabelExNazvy.Checked) {
                    this.linkLabelExNazvy.Visible = true;
                    // Reuses the object the link label last held, so unticking and then ticking
                    // again restores the earlier headings instead of starting empty.
                    if (Model.nazvy == null) Model.nazvy = (nazvyType) linkLabelExNazvy.Model ?? new nazvyType();
                    this.linkLabelExNazvy.BindExact(Model.nazvy);
                } else {
                    Model.nazvy = null;
                    this.linkLabelExNazvy.Visible = false;
                }
            };
            SetValidationResult(Model.ValidateHodnota_kod, labelHodnota_kodError);
            // The list shows each entry's n55 text and stores its klic16 as the selected value.
            this.comboBoxTypedHodnota_kod.DataSource = Model.hodnota_kod_ValueSet.Select(o => new TextValue{ Value = o.klic16, Text = o.n55 }).ToArray();
            // Set before the TextChanged and SelectedValueChanged handlers are attached, so
            // loading the code does not call ComboBoxTypedHodnota_kodChanged.
            this.comboBoxTypedHodnota_kod.SetValue(Model.hodnota_kod);
            // Both events call the same method, which simply rewrites the current value, so a
            // change reported twice stores the same code twice.
            this.comboBoxTypedHodnota_kod.TextChanged += (o, e) => ComboBoxTypedHodnota_kodChanged();
            this.comboBoxTypedHodnota_kod.SelectedValueChanged += (o, e) => ComboBoxTypedHodnota_kodChanged();
            SetValidationResult(Model.ValidateHodnota_text, labelHodnota_textError);
            this.textBoxHodnota_text.Text = Model.hodnota_text;
            // Runs before the CheckedChanged handler below exists, so this initial tick does not
            // copy text into the model.
            this.textBoxHodnota_text.Enabled = checkBox_textBoxHodnota_text.Checked = Model.hodnota_text != null;
            this.textBoxHodnota_text.TextChanged += (o, e) => TextBoxHodnota_textChanged();
            this.textBoxHodnota_text.KeyUp += (o, e) => TextBoxHodnota_textChanged();
            checkBox_textBoxHodnota_text.CheckedChanged += (e, o) => {
                // The error label is hidden while the field is switched off, so a stale message
                // does not show for an absent value.
                labelHodnota_textError.Visible = this.textBoxHodnota_text.Enabled = checkBox_textBoxHodnota_text.Checked;
                if (checkBox_textBoxHodnota_text.Checked) {
                    // Ticking copies the box's current text, which may be "", so the model can
                    // briefly hold an empty string until the next edit turns it into null.
                    Model.hodnota_text = textBoxHodnota_text.Text;
                    this.textBoxHodnota_text.Select();
                } else Model.hodnota_text = null;
            };
            // Repeats the earlier assignment with the same value, and a CheckBox raises
            // CheckedChanged only when Checked changes, so the new handler does not run here.
            this.textBoxHodnota_text.Enabled = checkBox_textBoxHodnota_text.Checked = Model.hodnota_text != null;
            SetValidationResult(Model.ValidatePozn, labelPoznError);
            this.textBoxPozn.Text = Model.pozn;
            this.textBoxPozn.Enabled = checkBox_textBoxPozn.Checked = Model.pozn != null;
            this.textBoxPozn.TextChanged += (o, e) => TextBoxPoznChanged();
            this.textBoxPozn.KeyUp += (o, e) => TextBoxPoznChanged();
            checkBox_textBoxPozn.CheckedChanged += (e, o) => {
                labelPoznError.Visible = this.textBoxPozn.Enabled = checkBox_textBoxPozn.Checked;
                if (checkBox_textBoxPozn.Checked) {
                    Model.pozn = textBoxPozn.Text;
                    this.textBoxPozn.Select();
                } else Model.pozn = null;
            };
            this.textBoxPozn.Enabled = checkBox_textBoxPozn.Checked = Model.pozn != null;
            if (Model.vrfAny != null) {
                this.linkLabelExVrfAny.BindExact(Model.vrfAny);
            }
            // Same pattern as nazvy: the checkbox is set before its handler is attached, so
            // loading leaves Model.vrfAny unchanged.
            this.linkLabelExVrfAny.Visible = (checkBox_linkLabelExVrfAny.Checked = Model.vrfAny != null);
            checkBox_linkLabelExVrfAny.CheckedChanged += (o, e) => {
                if (checkBox_linkLabelExVrfAny.Checked) {
                    this.linkLabelExVrfAny.Visible = true;
                    // Keeps an earlier vendor block that was unticked and ticked again, the same
                    // way as for nazvy.
                    if (Model.vrfAny == null) Model.vrfAny = (AnyType) linkLabelExVrfAny.Model ?? new AnyType();
                    this.linkLabelExVrfAny.BindExact(Model.vrfAny);
                } else {
                    Model.vrfAny = null;
                    this.linkLabelExVrfAny.Visible = false;
                }
            };
            SetValidationResult(Model.ValidateS_hodn_ko, labelS_hodn_koError);
            // A null value empties the box, so no earlier record's number remains.
            this.nullableBigIntegerTextBoxS_hodn_ko.Value = Model.s_hodn_ko;
            // A rating of zero is still a value, so the box stays enabled. Only null disables it.
            this.nullableBigIntegerTextBoxS_hodn_ko.Enabled = checkBox_nullableBigIntegerTextBoxS_hodn_ko.Checked = Model.s_hodn_ko.HasValue;
            this.nullableBigIntegerTextBoxS_hodn_ko.TextChanged += (o, e) => NullableBigIntegerTextBoxS_hodn_koChanged();
            this.nullableBigIntegerTextBoxS_hodn_ko.KeyUp += (o, e) => NullableBigIntegerTextBoxS_hodn_koChanged();
            checkBox_nullableBigIntegerTextBoxS_hodn_ko.CheckedChanged += (e, o) => {
                labelS_hodn_koError.Visible = this.nullableBigIntegerTextBoxS_hodn_ko.Enabled = checkBox_nullableBigIntegerTextBoxS_hodn_ko.Checked;
                if (checkBox_nullableBigIntegerTextBoxS_hodn_ko.Checked) {
                    // Ticking with an empty box stores null while the checkbox stays ticked, until
                    // the next edit runs NullableBigIntegerTextBoxS_hodn_koChanged and unticks it.
                    Model.s_hodn_ko = nullableBigIntegerTextBoxS_hodn_ko.Value;
                    this.nullableBigIntegerTextBoxS_hodn_ko.Select();
                } else Model.s_hodn_ko = null;
            };
            this.nullableBigIntegerTextBoxS_hodn_ko.Enabled = checkBox_nullableBigIntegerTextBoxS_hodn_ko.Checked = Model.s_hodn_ko.HasValue;
            // Keeps the controls in step when the model changes from outside this panel, for
            // example when the "Vybrat" selector assigns Model.hodnota_kod.
            model.PropertyChanged += (o, e) => {
                if (e.PropertyName == "nazvy") {
                    // Only the checkbox is set here; its CheckedChanged handler then shows or
                    // hides the link and clears the model when it is unticked.
                    this.checkBox_linkLabelExNazvy.Checked = Model.nazvy != null;
                    if (Model.nazvy != null)
                        linkLabelExNazvy.BindExact(Model.nazvy);
                } else if (e.PropertyName == "hodnota_kod") {
                    this.comboBoxTypedHodnota_kod.Value = Model.hodnota_kod;
                    SetValidationResult(Model.ValidateHodnota_kod, labelHodnota_kodError);
                } else if (e.PropertyName == "hodnota_text") {
                    // When the text differs, setting it raises TextChanged, which runs
                    // TextBoxHodnota_textChanged and so also ticks or unticks the checkbox to
                    // match the new value.
                    this.textBoxHodnota_text.Text = Model.hodnota_text;
                    SetValidationResult(Model.ValidateHodnota_text, labelHodnota_textError);
                } else if (e.PropertyName == "pozn") {
                    this.textBoxPozn.Text = Model.pozn;
                    SetValidationResult(Model.ValidatePozn, labelPoznError);
                } else if (e.PropertyName == "vrfAny") {
                    // Setting the checkbox runs its CheckedChanged handler only when the state
                    // actually changes, and that handler then binds or clears the link as for
                    // nazvy.
                    this.checkBox_linkLabelExVrfAny.Checked = Model.vrfAny != null;
                    if (Model.vrfAny != null)
                        linkLabelExVrfAny.BindExact(Model.vrfAny);
                } else if (e.PropertyName == "s_hodn_ko") {
                    this.nullableBigIntegerTextBoxS_hodn_ko.Value = Model.s_hodn_ko;
                    SetValidationResult(Model.ValidateS_hodn_ko, labelS_hodn_koError);
                }
            };
            // Layout runs after every control has its value and visibility, so hidden rows are
            // arranged with their final state.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        public void ComboBoxTypedHodnota_kodChanged() {
            // An empty selection is stored as null, so clearing the combo removes the code from
            // the record instead of writing an empty key.
            Model.hodnota_kod = comboBoxTypedHodnota_kod.Value == "" ? null : comboBoxTypedHodnota_kod.Value;
            SetValidationResult(Model.ValidateHodnota_kod, labelHodnota_kodError);
        }
        public void TextBoxHodnota_textChanged() {
            // Emptying the box stores null and unticks the checkbox, so deleting all text has the
            // same effect as switching the field off.
            Model.hodnota_text = textBoxHodnota_text.Text == "" ? null : textBoxHodnota_text.Text;
            // Trace for deleting the last character: the text becomes "", the model gets null, and
            // the checkbox unticks. Its CheckedChanged handler then disables the box and hides the
            // error label, so the user must tick again to type.
            checkBox_textBoxHodnota_text.Checked = Model.hodnota_text != null;
            SetValidationResult(Model.ValidateHodnota_text, labelHodnota_textError);
        }
        public void TextBoxPoznChanged() {
            // Follows the same rule as hodnota_text: empty text becomes null and unticks the
            // checkbox.
            Model.pozn = textBoxPozn.Text == "" ? null : textBoxPozn.Text;
            checkBox_textBoxPozn.Checked = Model.pozn != null;
            SetValidationResult(Model.ValidatePozn, labelPoznError);
        }
        public void NullableBigIntegerTextBoxS_hodn_koChanged() {
            // The box's nullable value is copied as is, so an empty or unparsable entry leaves the
            // model null and the checkbox unticked.
            Model.s_hodn_ko = nullableBigIntegerTextBoxS_hodn_ko.Value;
            // Typing "12" stores 12 and ticks the box. Deleting both digits stores null and
            // unticks it, which disables the box through the CheckedChanged handler.
            checkBox_nullableBigIntegerTextBoxS_hodn_ko.Checked = Model.s_hodn_ko.HasValue;
            SetValidationResult(Model.ValidateS_hodn_ko, labelS_hodn_koError);
        }
        /// <summary>
        /// Creates and adds every control, then places them in rows 21 pixels apart at y = 5, 26,
        /// 47, 68, 89 and 110, with columns at x = 5, 156 and 457, between SuspendLayout and
        /// ResumeLayout. The Vybrat link gets its Click handler here rather than in BindExact, so
        /// it is attached only once. It reads Model at click time, assigns the klic16 of the first
        /// selected item, and changes nothing when the selector returns null or an empty selection.
        /// </summary>
        public void InitializeComponent()
        {
this.checkBox_linkLabelExNazvy = new System.Windows.Forms.CheckBox();
this.linkLabelExNazvy = new obvaRel.Controls.LinkLabelEx();
this.labelNazvyError = new System.Windows.Forms.Label();
this.label_comboBoxTypedHodnota_kod = new System.Windows.Forms.Label();
this.comboBoxTypedHodnota_kod = new obvaRel.Controls.ComboBoxTyped<string>();
this.linkLabelHodnota_kod_RefResolver = new System.Windows.Forms.LinkLabel();
this.linkLabelHodnota_kod_RefResolver2 = new System.Windows.Forms.LinkLabel();
this.labelHodnota_kodError = new System.Windows.Forms.Label();
this.checkBox_textBoxHodnota_text = new System.Windows.Forms.CheckBox();
this.textBoxHodnota_text = new System.Windows.Forms.TextBox();
this.labelHodnota_textError = new System.Windows.Forms.Label();
this.checkBox_textBoxPozn = new System.Windows.Forms.CheckBox();
this.textBoxPozn = new System.Windows.Forms.TextBox();
this.labelPoznError = new System.Windows.Forms.Label();
this.checkBox_linkLabelExVrfAny = new System.Windows.Forms.CheckBox();
this.linkLabelExVrfAny = new obvaRel.Controls.LinkLabelEx();
this.labelVrfAnyError = new System.Windows.Forms.Label();
this.checkBox_nullableBigIntegerTextBoxS_hodn_ko = new System.Windows.Forms.CheckBox();
this.nullableBigIntegerTextBoxS_hodn_ko = new obvaRel.Controls.NullableBigIntegerTextBox();
this.labelS_hodn_koError = new System.Windows.Forms.Label();
this.SuspendLayout();
this.Controls.Add( this.checkBox_linkLabelExNazvy );
this.Controls.Add( this.linkLabelExNazvy );
this.Controls.Add( this.labelNazvyError );
this.Controls.Add( this.label_comboBoxTypedHodnota_kod );
this.Controls.Add( this.comboBoxTypedHodnota_kod );
this.Controls.Add( this.linkLabelHodnota_kod_RefResolver );
this.Controls.Add( this.linkLabelHodnota_kod_RefResolver2 );
this.Controls.Add( this.labelHodnota_kodError );
this.Controls.Add( this.checkBox_textBoxHodnota_text );
this.Controls.Add( this.textBoxHodnota_text );
this.Controls.Add( this.labelHodnota_textError );
this.Controls.Add( this.checkBox_textBoxPozn );
this.Controls.Add( this.textBoxPozn );
this.Controls.Add( this.labelPoznError );
this.Controls.Add( this.checkBox_linkLabelExVrfAny );
this.Controls.Add( this.linkLabelExVrfAny );
this.Controls.Add( this.labelVrfAnyError );
this.Controls.Add( this.checkBox_nullableBigIntegerTextBoxS_hodn_ko );
this.Controls.Add( this.nullableBigIntegerTextBoxS_hodn_ko );
this.Controls.Add( this.labelS_hodn_koError );
//this.checkBox_linkLabelExNazvy
this.checkBox_linkLabelExNazvy.Name = "checkBox_linkLabelExNazvy";
this.checkBox_linkLabelExNazvy.Location = new System.Drawing.Point( 5, 5 );
this.checkBox_linkLabelExNazvy.Size = new System.Drawing.Size( 150, 21 );
this.checkBox_linkLabelExNazvy.Text = "nadpisy pro tvorbu nálezů";
this.checkBox_linkLabelExNazvy.AutoEllipsis = true;
this.checkBox_linkLabelExNazvy.SetToolTip( "pokyny: lze přebírat přímo z NČLP poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABU.htm#nazvy_pozn\">nazvy - poznámky</a>" );
this.checkBox_linkLabelExNazvy.Padding = new System.Windows.Forms.Padding(0,0,0,0);
this.checkBox_linkLabelExNazvy.Margin = new System.Windows.Forms.Padding(0,0,0,0);
//this.linkLabelExNazvy
this.linkLabelExNazvy.Name = "linkLabelExNazvy";
this.linkLabelExNazvy.Location = new System.Drawing.Point( 156, 5 );
this.linkLabelExNazvy.Size = new System.Drawing.Size( 300, 21 );
this.linkLabelExNazvy.Text = "Zobrazit";
this.linkLabelExNazvy.SetToolTip( "pokyny: lze přebírat přímo z NČLP poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABU.htm#nazvy_pozn\">nazvy - poznámky</a>" );
this.linkLabelExNazvy.Padding = new System.Windows.Forms.Padding(0,0,0,0);
this.linkLabelExNazvy.Margin = new System.Windows.Forms.Padding(0,0,0,0);
//this.labelNazvyError
this.labelNazvyError.Name = "labelNazvyError";
this.labelNazvyError.Location = new System.Drawing.Point( 457, 5 );
this.labelNazvyError.Size = new System.Drawing.Size( 150, 21 );
this.labelNazvyError.AutoEllipsis = true;
this.labelNazvyError.ForeColor = System.Drawing.Color.Red;
this.labelNazvyError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
this.labelNazvyError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
//this.label_comboBoxTypedHodnota_kod
this.label_comboBoxTypedHodnota_kod.Name = "label_comboBoxTypedHodnota_kod";
this.label_comboBoxTypedHodnota_kod.Location = new System.Drawing.Point( 5, 26 );
this.label_comboBoxTypedHodnota_kod.Size = new System.Drawing.Size( 150, 21 );
this.label_comboBoxTypedHodnota_kod.Text = "hodnota výsledku kódem (vlastní výsledek)";
this.label_comboBoxTypedHodnota_kod.AutoEllipsis = true;
this.label_comboBoxTypedHodnota_kod.SetToolTip( "pokyny: 1 .text bude vybrán z MTV na základě zaslaného klíče “hodnota_kod” 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABU.htm#hodnota_kod_pok\">hodnota_kod - pokyny</a>" );
this.label_comboBoxTypedHodnota_kod.Padding = new System.Windows.Forms.Padding(0,0,0,0);
this.label_comboBoxTypedHodnota_kod.Margin = new System.Windows.Forms.Padding(0,0,0,0);
//this.comboBoxTypedHodnota_kod
this.comboBoxTypedHodnota_kod.Name = "comboBoxTypedHodnota_kod";
this.comboBoxTypedHodnota_kod.Location = new System.Drawing.Point( 156, 26 );
this.comboBoxTypedHodnota_kod.Size = new System.Drawing.Size( 300, 21 );
this.comboBoxTypedHodnota_kod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.comboBoxTypedHodnota_kod.DisplayMember = "Text";
this.comboBoxTypedHodnota_kod.ValueMember = "Value";
this.comboBoxTypedHodnota_kod.SetToolTip( "pokyny: 1 .text bude vybrán z MTV na základě zaslaného klíče “hodnota_kod” 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABU.htm#hodnota_kod_pok\">hodnota_kod - pokyny</a>" );
this.comboBoxTypedHodnota_kod.Padding = new System.Windows.Forms.Padding(0,0,0,0);
this.comboBoxTypedHodnota_kod.Margin = new System.Windows.Forms.Padding(0,0,0,0);
//this.linkLabelHodnota_kod_RefResolver
this.linkLabelHodnota_kod_RefResolver.Name = "linkLabelHodnota_kod_RefResolver";
this.linkLabelHodnota_kod_RefResolver.Location = new System.Drawing.Point( 457, 26 );
this.linkLabelHodnota_kod_RefResolver.Size = new System.Drawing.Size( 45, 21 );
this.linkLabelHodnota_kod_RefResolver.Text = "Zobrazit";
this.linkLabelHodnota_kod_RefResolver.Padding = new System.Windows.Forms.Padding(0,0,0,0);
this.linkLabelHodnota_kod_RefResolver.Margin = new System.Windows.Forms.Padding(0,0,0,0);
//this.linkLabelHodnota_kod_RefResolver2
this.linkLabelHodnota_kod_RefResolver2.Name = "linkLabelHodnota_kod_RefResolver2";
this.linkLabelHodnota_kod_RefResolver2.Location = new System.Drawing.Point( 503, 26 );
this.linkLabelHodnota_kod_RefResolver2.Size = new System.Drawing.Size( 45, 21 );
this.linkLabelHodnota_kod_RefResolver2.Text = "Vybrat";
this.linkLabelHodnota_kod_RefResolver2.Click += (o,e)=>{
var x = FormItemSelector.SelectItems( Model.hodnota_kod_ValueSet, "hodnota_kod" ) ?? new nclpmtvVetaType[ 0 ];
if ( x.Any() ) Model.hodnota_kod = x.Select( v=>v.klic16 ).First();
};
this.linkLabelHodnota_kod_RefResolver2.Padding = new System.Windows.Forms.Padding(0,0,0,0);
this.linkLabelHodnota_kod_RefResolver2.Margin = new System.Windows.Forms.Padding(0,0,0,0);
//this.labelHodnota_kodError
this.labelHodnota_kodError.Name = "labelHodnota_kodError";
this.labelHodnota_kodError.Location = new System.Drawing.Point( 549, 26 );
this.labelHodnota_kodError.Size = new System.Drawing.Size( 150, 21 );
this.labelHodnota_kodError.AutoEllipsis = true;
this.labelHodnota_kodError.ForeColor = System.Drawing.Color.Red;
this.labelHodnota_kodError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
this.labelHodnota_kodError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
//this.checkBox_textBoxHodnota_text
this.checkBox_textBoxHodnota_text.Name = "checkBox_textBoxHodnota_text";
this.checkBox_textBoxHodnota_text.Location = new System.Drawing.Point( 5, 47 );
this.checkBox_textBoxHodnota_text.Size = new System.Drawing.Size( 150, 21 );
this.checkBox_textBoxHodnota_text.Text = "hodnota výsledku textem (vlastní výsledek)";
this.checkBox_textBoxHodnota_text.AutoEllipsis = true;
this.checkBox_textBoxHodnota_text.SetToolTip( "pokyny: 1. text byl vybrán z MTV na základě zasílaného klíče a je zaslán též 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABU.htm#hodnota_kod_pok\">hodnota_text - pokyny</a>" );
this.checkBox_textBoxHodnota_text.Padding = new System.Windows.Forms.Padding(0,0,0,0);
this.checkBox_textBoxHodnota_text.Margin = new System.Windows.Forms.Padding(0,0,0,0);
//this.textBoxHodnota_text
this.textBoxHodnota_text.Name = "textBoxHodnota_text";
this.textBoxHodnota_text.Location = new System.Drawing.Point( 156, 47 );
this.textBoxHodnota_text.Size = new System.Drawing.Size( 300, 21 );
this.textBoxHodnota_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxHodnota_text.SetToolTip( "pokyny: 1. text byl vybrán z MTV na základě zasílaného klíče a je zaslán též 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABU.htm#hodnota_kod_pok\">hodnota_text - pokyny</a>" );
this.textBoxHodnota_text.Padding = new System.Windows.Forms.Padding(0,0,0,0);
this.textBoxHodnota_text.Margin = new System.Windows.Forms.Padding(0,0,0,0);
//this.labelHodnota_textError
this.labelHodnota_textError.Name = "labelHodnota_textError";
this.labelHodnota_textError.Location = new System.Drawing.Point( 457, 47 );
this.labelHodnota_textError.Size = new System.Drawing.Size( 150, 21 );
this.labelHodnota_textError.AutoEllipsis = true;
this.labelHodnota_textError.ForeColor = System.Drawing.Color.Red;
this.labelHodnota_textError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
this.labelHodnota_textError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
//this.checkBox_textBoxPozn
this.checkBox_textBoxPozn.Name = "checkBox_textBoxPozn";
this.checkBox_textBoxPozn.Location = new System.Drawing.Point( 5, 68 );
this.checkBox_textBoxPozn.Size = new System.Drawing.Size( 150, 21 );
this.checkBox_textBoxPozn.Text = "poznámka textová";
this.checkBox_textBoxPozn.AutoEllipsis = true;
this.checkBox_textBoxPozn.SetToolTip( "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABU.htm#pozn_pok\">pozn - pokyny</a>" );
this.checkBox_textBoxPozn.Padding = new System.Windows.Forms.Padding(0,0,0,0);
this.checkBox_textBoxPozn.Margin = new System.Windows.Forms.Padding(0,0,0,0);
//this.textBoxPozn
this.textBoxPozn.Name = "textBoxPozn";
this.textBoxPozn.Location = new System.Drawing.Point( 156, 68 );
this.textBoxPozn.Size = new System.Drawing.Size( 300, 21 );
this.textBoxPozn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxPozn.SetToolTip( "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABU.htm#pozn_pok\">pozn - pokyny</a>" );
this.textBoxPozn.Padding = new System.Windows.Forms.Padding(0,0,0,0);
this.textBoxPozn.Margin = new System.Windows.Forms.Padding(0,0,0,0);
//this.labelPoznError
this.labelPoznError.Name = "labelPoznError";
this.labelPoznError.Location = new System.Drawing.Point( 457, 68 );
this.labelPoznError.Size = new System.Drawing.Size( 150, 21 );
this.labelPoznError.AutoEllipsis = true;
this.labelPoznError.ForeColor = System.Drawing.Color.Red;
this.labelPoznError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
this.labelPoznError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
//this.checkBox_linkLabelExVrfAny
this.checkBox_linkLabelExVrfAny.Name = "checkBox_linkLabelExVrfAny";
this.checkBox_linkLabelExVrfAny.Location = new System.Drawing.Point( 5, 89 );
this.checkBox_linkLabelExVrfAny.Size = new System.Drawing.Size( 150, 21 );
this.checkBox_linkLabelExVrfAny.Text = "firemní blok";
this.checkBox_linkLabelExVrfAny.AutoEllipsis = true;
this.checkBox_linkLabelExVrfAny.SetToolTip( "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>" );
this.checkBox_linkLabelExVrfAny.Padding = new System.Windows.Forms.Padding(0,0,0,0);
this.checkBox_linkLabelExVrfAny.Margin = new System.Windows.Forms.Padding(0,0,0,0);
//this.linkLabelExVrfAny
this.linkLabelExVrfAny.Name = "linkLabelExVrfAny";
this.linkLabelExVrfAny.Location = new System.Drawing.Point( 156, 89 );
this.linkLabelExVrfAny.Size = new System.Drawing.Size( 300, 21 );
this.linkLabelExVrfAny.Text = "Zobrazit";
this.linkLabelExVrfAny.SetToolTip( "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>" );
this.linkLabelExVrfAny.Padding = new System.Windows.Forms.Padding(0,0,0,0);
this.linkLabelExVrfAny.Margin = new System.Windows.Forms.Padding(0,0,0,0);
//this.labelVrfAnyError
this.labelVrfAnyError.Name = "labelVrfAnyError";
this.labelVrfAnyError.Location = new System.Drawing.Point( 457, 89 );
this.labelVrfAnyError.Size = new System.Drawing.Size( 150, 21 );
this.labelVrfAnyError.AutoEllipsis = true;
this.labelVrfAnyError.ForeColor = System.Drawing.Color.Red;
this.labelVrfAnyError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
this.labelVrfAnyError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
//this.checkBox_nullableBigIntegerTextBoxS_hodn_ko
this.checkBox_nullableBigIntegerTextBoxS_hodn_ko.Name = "checkBox_nullableBigIntegerTextBoxS_hodn_ko";
this.checkBox_nullableBigIntegerTextBoxS_hodn_ko.Location = new System.Drawing.Point( 5, 110 );
this.checkBox_nullableBigIntegerTextBoxS_hodn_ko.Size = new System.Drawing.Size( 150, 21 );
this.checkBox_nullableBigIntegerTextBoxS_hodn_ko.Text = "hodnocení dle kvalitativní škály (orientační)";
this.checkBox_nullableBigIntegerTextBoxS_hodn_ko.AutoEllipsis = true;
this.checkBox_nullableBigIntegerTextBoxS_hodn_ko.SetToolTip( "pokyny: 1. zjednodušené fakultativní hodnocení pro některé speciální případy 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABU.htm#s_hodn_ko_pok\">s_hodn_ko - pokyny</a>" );
this.checkBox_nullableBigIntegerTextBoxS_hodn_ko.Padding = new System.Windows.Forms.Padding(0,0,0,0);
this.checkBox_nullableBigIntegerTextBoxS_hodn_ko.Margin = new System.Windows.Forms.Padding(0,0,0,0);
//this.nullableBigIntegerTextBoxS_hodn_ko
this.nullableBigIntegerTextBoxS_hodn_ko.Name = "nullableBigIntegerTextBoxS_hodn_ko";
this.nullableBigIntegerTextBoxS_hodn_ko.Location = new System.Drawing.Point( 156, 110 );
this.nullableBigIntegerTextBoxS_hodn_ko.Size = new System.Drawing.Size( 300, 21 );
this.nullableBigIntegerTextBoxS_hodn_ko.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.nullableBigIntegerTextBoxS_hodn_ko.SetToolTip( "pokyny: 1. zjednodušené fakultativní hodnocení pro některé speciální případy 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABU.htm#s_hodn_ko_pok\">s_hodn_ko - pokyny</a>" );
this.nullableBigIntegerTextBoxS_hodn_ko.Padding = new System.Windows.Forms.Padding(0,0,0,0);
this.nullableBigIntegerTextBoxS_hodn_ko.Margin = new System.Windows.Forms.Padding(0,0,0,0);
//this.labelS_hodn_koError
this.labelS_hodn_koError.Name = "labelS_hodn_koError";
this.labelS_hodn_koError.Location = new System.Drawing.Point( 457, 110 );
this.labelS_hodn_koError.Size = new System.Drawing.Size( 150, 21 );
this.labelS_hodn_koError.AutoEllipsis = true;
this.labelS_hodn_koError.ForeColor = System.Drawing.Color.Red;
this.labelS_hodn_koError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
this.labelS_hodn_koError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.Padding = new System.Windows.Forms.Padding(5,5,5,5);
this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
this.ClientSize = new System.Drawing.Size( 700, 136 );
this.Name = "userControlVrfType";
this.Text = "userControlVrfType";
this.ResumeLayout( false );
        }

        /// <summary>
        /// Joins the text of every control that is set and gives a non-empty string, separated by
        /// commas.
        /// </summary>
        public override string ToString() {
            // Concatenating with "" turns a null field into "", which the Where filter drops. For
            // example, if only two controls give the texts A and B, the result is "A, B".
            return new[]{ ""+components, ""+checkBox_linkLabelExNazvy, ""+linkLabelExNazvy, ""+labelNazvyError, ""+label_comboBoxTypedHodnota_kod, ""+comboBoxTypedHodnota_kod, ""+linkLabelHodnota_kod_RefResolver, ""+linkLabelHodnota_kod_RefResolver2, ""+labelHodnota_kodError, ""+checkBox_textBoxHodnota_text, ""+textBoxHodnota_text, ""+labelHodnota_textError, ""+checkBox_textBoxPozn, ""+textBoxPozn, ""+labelPoznError, ""+checkBox_linkLabelExVrfAny, ""+linkLabelExVrfAny, ""+labelVrfAnyError, ""+checkBox_nullableBigIntegerTextBoxS_hodn_ko, ""+nullableBigIntegerTextBoxS_hodn_ko, ""+labelS_hodn_koError }.Where(o=>o!="").Join(", ");
        }


    }
}
