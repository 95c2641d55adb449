/*
 * Binds one lztozvVetaType record to a fixed grid of WinForms controls and keeps the two in step
 * in both directions. BindExact loads each field into its editor, then attaches handlers: edits in
 * a text box or date picker write back into the model and re-run that field's validator into the
 * red label beside it, while tick boxes switch optional fields between null and the shown value.
 * Changes that the model raises through INotifyPropertyChanged are pushed back into the controls.
 * The controls' own change events then run the same write-back handlers. InitializeComponent has
 * to run first, because binding writes into the controls it creates.
 */
namespace Dasta4 {
    using System;
    using System.Linq;
    
    
    
    using Dasta4;
    using obvaRel.Xsd;
    using obvaRel.Controls;
    using obvaRel.Util;
    using System.Windows.Forms;
    
    /// <summary>
    /// Edits one lztozvVetaType record. klic is always editable. n32, n55, poradi, plati_od and
    /// plati_do each have a tick box: unticked means the model field is null, and ticked means it
    /// holds what the control shows.
    /// </summary>
    public class UserControlLztozvVetaType : UserControlBaseWithCtx<Ctx> {
        
        public System.ComponentModel.IContainer components;
        
        /// <summary>
        /// klic has a plain caption rather than a tick box. The other five fields each pair a tick
        /// box with their editor and a red error label in the third column.
        /// </summary>
        public Label label_textBoxKlic;
        
        public TextBox textBoxKlic;
        
        public Label labelKlicError;
        
        /// <summary>
        /// Its Checked state tracks whether Model.n32 is non-null, and both BindExact and
        /// TextBoxN32Changed set it from that test.
        /// </summary>
        public CheckBox checkBox_textBoxN32;
        
        public TextBox textBoxN32;
        
        public Label labelN32Error;
        
        public CheckBox checkBox_textBoxN55;
        
        public TextBox textBoxN55;
        
        public Label labelN55Error;
        
        public CheckBox checkBox_textBoxPoradi;
        
        public TextBox textBoxPoradi;
        
        public Label labelPoradiError;
        
        /// <summary>
        /// For the two date fields, the tick box shows or hides the picker instead of enabling it,
        /// and its Checked state tracks plati_od.HasValue.
        /// </summary>
        public CheckBox checkBox_nullableDatePickerPlati_od;
        
        public NullableDatePicker nullableDatePickerPlati_od;
        
        public Label labelPlati_odError;
        
        public CheckBox checkBox_nullableDatePickerPlati_do;
        
        public NullableDatePicker nullableDatePickerPlati_do;
        
        public Label labelPlati_doError;
        
        /// <summary>
        /// Backing store for Model. BindExact compares the incoming model with it using ==, so this
        /// reference decides whether a bind is skipped.
        /// </summary>
        private lztozvVetaType boundModel;
        
        /// <summary>
        /// Only kept and handed back through Profile; no method in this class reads it.
        /// </summary>
        private ValidationProfile validationProfile;
        
        /// <summary>
        /// The setter only stores the reference and attaches no handlers. If a model is assigned
        /// here and BindExact is then called with the same object, it returns early and the
        /// controls stay unfilled and unwired.
        /// </summary>
        public lztozvVetaType Model {
            get {
                return this.boundModel;
            }
            set {
                this.boundModel = value;
            }
        }
        
        /// <summary>
        /// Returns null until a model has been bound.
        /// </summary>
        public override IValidatable Validatable {
            get {
                return this.Model;
            }
        }
        
        public override ValidationProfile Profile {
            get {
                return this.validationProfile;
            }
            set {
                this.validationProfile = value;
            }
        }
        
        /// <summary>
        /// Creates and places the controls only; they show no model data until Bind or BindExact
        /// runs.
        /// </summary>
        public UserControlLztozvVetaType() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// The cast throws InvalidCastException unless the model is a lztozvVetaType.
        /// </summary>
        public override void Bind(IValidatable model) {
            // A null model passes the cast and reaches BindExact unchanged.
            this.BindExact(((lztozvVetaType)(model)));
        }
        
        /// <summary>
        /// Rebinding the model that is already bound returns at once, so no handler is attached
        /// twice for it. Because Model starts null, passing null before anything is bound also
        /// returns without doing anything.
        /// </summary>
        public void BindExact(lztozvVetaType model) {
            if ((this.Model == model)) {
                return;
            }
            // Model is replaced before any control is written. Every handler attached below reads
            // this.Model when it runs, not the model passed in here.
            this.Model = model;
            // The error label is filled before the text box, so it reflects the model as it
            // arrived, not a value echoed back from the control.
            this.SetValidationResult(Model.ValidateKlic, this.labelKlicError);
            // The text is loaded before TextChanged is attached, so loading does not run
            // TextBoxKlicChanged. A model holding "" keeps "" until the user edits, and then the
            // handler stores null.
            this.textBoxKlic.Text = this.Model.klic;
            // KeyUp runs the same handler as TextChanged, so the model and the error label are
            // refreshed on every key release as well as on every edit.
            this.textBoxKlic.TextChanged += new System.EventHandler((object o, System.EventArgs e) => TextBoxKlicChanged());
            this.textBoxKlic.KeyUp += new System.Windows.Forms.KeyEventHandler((object o, System.Windows.Forms.KeyEventArgs e) => TextBoxKlicChanged());
            this.SetValidationResult(Model.ValidateN32, this.labelN32Error);
            this.textBoxN32.Text = this.Model.n32;
            // x carries "this field has a value" for each optional field in turn, feeding both the
            // editor's Enabled or Visible state and the tick box.
            bool x;
            // This first tick-box assignment comes before the CheckedChanged handler exists. So
            // loading the model cannot write back into it or move focus.
            this.textBoxN32.Enabled = x = ((null != this.Model.n32));
            this.checkBox_textBoxN32.Checked = x;
            this.textBoxN32.TextChanged += new System.EventHandler((object o, System.EventArgs e) => TextBoxN32Changed());
            this.textBoxN32.KeyUp += new System.Windows.Forms.KeyEventHandler((object o, System.Windows.Forms.KeyEventArgs e) => TextBoxN32Changed());
            // Ticking copies the box text into the model as it stands, which may be an empty
            // string rather than null. Unticking clears the model field, and the typed text stays
            // in the box. The error label is hidden while the field is off.
            this.checkBox_textBoxN32.CheckedChanged += new System.EventHandler((object e, System.EventArgs o) => {
                this.labelN32Error.Visible = this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked;
                if (this.checkBox_textBoxN32.Checked) {
                    this.Model.n32 = this.textBoxN32.Text;
                    this.textBoxN32.Select();
                }
                else {
                    this.Model.n32 = null;
                }
            });
            // The value repeats the earlier assignment, so CheckedChanged does not fire here. The
            // line only keeps the box and the tick in agreement.
            this.checkBox_textBoxN32.Checked = x = ((null != this.Model.n32));
            this.textBoxN32.Enabled = x;
            // n55 and poradi below follow the same order as n32, for the same reasons: load,
            // attach handlers, then sync the tick box again.
            this.SetValidationResult(Model.ValidateN55, this.labelN55Error);
            this.textBoxN55.Text = this.Model.n55;
            this.textBoxN55.Enabled = x = ((null != this.Model.n55));
            this.checkBox_textBoxN55.Checked = x;
            this.textBoxN55.TextChanged += new System.EventHandler((object o, System.EventArgs e) => TextBoxN55Changed());
            this.textBoxN55.KeyUp += new System.Windows.Forms.KeyEventHandler((object o, System.Windows.Forms.KeyEventArgs e) => TextBoxN55Changed());
            this.checkBox_textBoxN55.CheckedChanged += new System.EventHandler((object e, System.EventArgs o) => {
                this.labelN55Error.Visible = this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked;
                if (this.checkBox_textBoxN55.Checked) {
                    this.Model.n55 = this.textBoxN55.Text;
                    this.textBoxN55.Select();
                }
                else {
                    this.Model.n55 = null;
                }
            });
            this.checkBox_textBoxN55.Checked = x = ((null != this.Model.n55));
            this.textBoxN55.Enabled = x;

            this.SetValidationResult(Model.ValidatePoradi, this.labelPoradiError);
            this.textBoxPoradi.Text = this.Model.poradi;
            this.textBoxPoradi.Enabled = x = ((null != this.Model.poradi));
            this.checkBox_textBoxPoradi.Checked = x;
            this.textBoxPoradi.TextChanged += new System.EventHandler((object o, System.EventArgs e) => TextBoxPoradiChanged());
            this.textBoxPoradi.KeyUp += new System.Windows.Forms.KeyEventHandler((object o, System.Windows.Forms.KeyEventArgs e) => TextBoxPoradiChanged());
            this.checkBox_textBoxPoradi.CheckedChanged += new System.EventHandler((object e, System.EventArgs o) => {
                this.labelPoradiError.Visible = this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked;
                if (this.checkBox_textBoxPoradi.Checked) {
                    this.Model.poradi = this.textBoxPoradi.Text;
                    this.textBoxPoradi.Select();
                }
                else {
                    this.Model.poradi = null;
                }
            });
            this.checkBox_textBoxPoradi.Checked = x = ((null != this.Model.poradi));
            this.textBoxPoradi.Enabled = x;
            this.SetValidationResult(Model.ValidatePlati_od, this.labelPlati_odError);
            // The picker is given a value only when the model has one. A missing date leaves the
            // picker's previous value in place, hidden behind an unticked box.
            if (this.Model.plati_od.HasValue) this.nullableDatePickerPlati_od.Value = this.Model.plati_od.Value;
            // A null date hides the picker rather than disabling it, so an unticked date row shows
            // only its tick box.
            this.nullableDatePickerPlati_od.Visible = x = this.Model.plati_od.HasValue;
            this.checkBox_nullableDatePickerPlati_od.Checked = x;
            this.nullableDatePickerPlati_od.ValueChanged += new System.EventHandler((object o, System.EventArgs e) => NullableDatePickerPlati_odChanged());
            this.checkBox_nullableDatePickerPlati_od.CheckedChanged += new System.EventHandler((object e, System.EventArgs o) => {
                this.labelPlati_odError.Visible = this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked;
                // Ticking copies the picker's current Value, which is whatever it last held. If
                // that is null, the model field stays null while the box is ticked, because no
                // ValueChanged fires to untick it.
                if (this.checkBox_nullableDatePickerPlati_od.Checked) {
                    this.Model.plati_od = this.nullableDatePickerPlati_od.Value;
                    this.nullableDatePickerPlati_od.Select();
                }
                else {
                    this.Model.plati_od = null;
                }
            });
            this.checkBox_nullableDatePickerPlati_od.Checked = x = this.Model.plati_od.HasValue;
            this.nullableDatePickerPlati_od.Visible = x;
            this.SetValidationResult(Model.ValidatePlati_do, this.labelPlati_doError);
            if (this.Model.plati_do.HasValue) this.nullableDatePickerPlati_do.Value = this.Model.plati_do.Value;
            this.nullableDatePickerPlati_do.Visible = x = this.Model.plati_do.HasValue;
            this.checkBox_nullableDatePickerPlati_do.Checked = x;
            this.nullableDatePickerPlati_do.ValueChanged += new System.EventHandler((object o, System.EventArgs e) => NullableDatePickerPlati_doChanged());
            this.checkBox_nullableDatePickerPlati_do.CheckedChanged += new System.EventHandler((object e, System.EventArgs o) => {
                this.labelPlati_doError.Visible = this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked;
                if (this.checkBox_nullableDatePickerPlati_do.Checked) {
                    this.Model.plati_do = this.nullableDatePickerPlati_do.Value;
                    this.nullableDatePickerPlati_do.Select();
                }
                else {
                    this.Model.plati_do = null;
                }
            });
            this.checkBox_nullableDatePickerPlati_do.Checked = x = this.Model.plati_do.HasValue;
            this.nullableDatePickerPlati_do.Visible = x;
            ((System.ComponentModel.INotifyPropertyChanged)(model)).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ModelPropertyChanged);
            // Layout runs after the visibility of the date pickers is settled, because hidden
            // controls change the vertical arrangement.
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            // Called only after every field is loaded, every handler is attached and the layout is
            // settled. The cast above throws InvalidCastException if the model does not implement
            // INotifyPropertyChanged, and in that case this call is never reached.
            OnBound();
        }
        
        /// <summary>
        /// An empty box is stored as null, so a blank key is passed to validation as absent, not as
        /// "".
        /// </summary>
        public void TextBoxKlicChanged() {
            this.Model.klic = ((this.textBoxKlic.Text == "") ? (null) : (this.textBoxKlic.Text));
            // Validation runs after the store, so ValidateKlic sees the new value, which is null
            // for a blank box.
            this.SetValidationResult(Model.ValidateKlic, this.labelKlicError);
        }
        
        public void TextBoxN32Changed() {
            // Clearing the text leaves null in the model, and the next line then unticks the box.
            // That fires CheckedChanged, which disables the box and sets the field to null again.
            // Typing into an enabled box ticks it, and ticking it a second time has no further
            // effect.
            this.Model.n32 = ((this.textBoxN32.Text == "") ? (null) : (this.textBoxN32.Text));
            this.checkBox_textBoxN32.Checked = ((null != this.Model.n32));
            this.SetValidationResult(Model.ValidateN32, this.labelN32Error);
        }
        
        public void TextBoxN55Changed() {
            this.Model.n55 = ((this.textBoxN55.Text == "") ? (null) : (this.textBoxN55.Text));
            this.checkBox_textBoxN55.Checked = ((null != this.Model.n55));
            this.SetValidationResult(Model.ValidateN55, this.labelN55Error);
        }

        public void TextBoxPoradiChanged() {
            this.Model.poradi = ((this.textBoxPoradi.Text == "") ? (null) : (this.textBoxPoradi.Text));
            this.checkBox_textBoxPoradi.Checked = ((null != this.Model.poradi));
            this.SetValidationResult(Model.ValidatePoradi, this.labelPoradiError);
        }
        
        public void NullableDatePickerPlati_odChanged() {
            // The picker's value is taken as it is, with no conversion from empty, because it is
            // already nullable. A null value unticks the box, which hides the picker.
            this.Model.plati_od = this.nullableDatePickerPlati_od.Value;
            // Picking a date while the box is already ticked assigns true again, which raises no
            // CheckedChanged.
            this.checkBox_nullableDatePickerPlati_od.Checked = this.Model.plati_od.HasValue;
            this.SetValidationResult(Model.ValidatePlati_od, this.labelPlati_odError);
        }

        public void NullableDatePickerPlati_doChanged() {
            this.Model.plati_do = this.nullableDatePickerPlati_do.Value;
            this.checkBox_nullableDatePickerPlati_do.Checked = this.Model.plati_do.HasValue;
            this.SetValidationResult(Model.ValidatePlati_do, this.labelPlati_doError);
        }
        
        /// <summary>
        /// Places the controls on a fixed grid. Captions or tick boxes sit at x=5 and are 150 wide,
        /// editors at x=156 and 300 wide, and error labels at x=457 and 150 wide. Each row is 21
        /// high starting at y=5, so the six rows sit at y=5, 26, 47, 68, 89 and 110. The client
        /// height of 136 is the last row's 110, plus 21, plus the 5-pixel bottom padding. These are
        /// only starting positions, because BindExact later calls VerticalFlowLayout.DoLayout.
        /// </summary>
        public void InitializeComponent() {
            this.label_textBoxKlic = new System.Windows.Forms.Label();
            this.textBoxKlic = new System.Windows.Forms.TextBox();
            this.labelKlicError = new System.Windows.Forms.Label();
            this.checkBox_textBoxN32 = new System.Windows.Forms.CheckBox();
            this.textBoxN32 = new System.Windows.Forms.TextBox();
            this.labelN32Error = new System.Windows.Forms.Label();
            this.checkBox_textBoxN55 = new System.Windows.Forms.CheckBox();
            this.textBoxN55 = new System.Windows.Forms.TextBox();
            this.labelN55Error = new System.Windows.Forms.Label();
            this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
            this.textBoxPoradi = new System.Windows.Forms.TextBox();
            this.labelPoradiError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
            this.labelPlati_odError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
            this.labelPlati_doError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(this.label_textBoxKlic);
            this.Controls.Add(this.textBoxKlic);
            this.Controls.Add(this.labelKlicError);
            this.Controls.Add(this.checkBox_textBoxN32);
            this.Controls.Add(this.textBoxN32);
            this.Controls.Add(this.labelN32Error);
            this.Controls.Add(this.checkBox_textBoxN55);
            this.Controls.Add(this.textBoxN55);
            this.Controls.Add(this.labelN55Error);
            this.Controls.Add(this.checkBox_textBoxPoradi);
            this.Controls.Add(this.textBoxPoradi);
            this.Controls.Add(this.labelPoradiError);
            this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
            this.Controls.Add(this.nullableDatePickerPlati_od);
            this.Controls.Add(this.labelPlati_odError);
            this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
            this.Controls.Add(this.nullableDatePickerPlati_do);
            this.Controls.Add(this.labelPlati_doError);
            this.label_textBoxKlic.Name = "label_textBoxKlic";
            this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxKlic.Text = "klic";
            this.label_textBoxKlic.AutoEllipsis = true;
            this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKlic.Name = "textBoxKlic";
            this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
            this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
            this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKlicError.Name = "labelKlicError";
            this.labelKlicError.Location = new System.Drawing.Point(457, 5);
            this.labelKlicError.Size = new System.Drawing.Size(150, 21);
            this.labelKlicError.AutoEllipsis = true;
            this.labelKlicError.ForeColor = System.Drawing.Color.Red;
            this.labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN32.Text = "n32";
            this.checkBox_textBoxN32.AutoEllipsis = true;
            this.checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN32.Name = "textBoxN32";
            this.textBoxN32.Location = new System.Drawing.Point(156, 26);
            this.textBoxN32.Size = new System.Drawing.Size(300, 21);
            this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN32Error.Name = "labelN32Error";
            this.labelN32Error.Location = new System.Drawing.Point(457, 26);
            this.labelN32Error.Size = new System.Drawing.Size(150, 21);
            this.labelN32Error.AutoEllipsis = true;
            this.labelN32Error.ForeColor = System.Drawing.Color.Red;
            this.labelN32Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN32Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN55.Text = "n55";
            this.checkBox_textBoxN55.AutoEllipsis = true;
            this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN55.Name = "textBoxN55";
            this.textBoxN55.Location = new System.Drawing.Point(156, 47);
            this.textBoxN55.Size = new System.Drawing.Size(300, 21);
            this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN55Error.Name = "labelN55Error";
            this.labelN55Error.Location = new System.Drawing.Point(457, 47);
            this.labelN55Error.Size = new System.Drawing.Size(150, 21);
            this.labelN55Error.AutoEllipsis = true;
            this.labelN55Error.ForeColor = System.Drawing.Color.Red;
            this.labelN55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPoradi.Text = "poradi";
            this.checkBox_textBoxPoradi.AutoEllipsis = true;
            this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPoradi.Name = "textBoxPoradi";
            this.textBoxPoradi.Location = new System.Drawing.Point(156, 68);
            this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
            this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPoradiError.Name = "labelPoradiError";
            this.labelPoradiError.Location = new System.Drawing.Point(457, 68);
            this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
            this.labelPoradiError.AutoEllipsis = true;
            this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
            this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
            this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
            this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_odError.Name = "labelPlati_odError";
            this.labelPlati_odError.Location = new System.Drawing.Point(457, 89);
            this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_odError.AutoEllipsis = true;
            this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
            this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
            this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_doError.Name = "labelPlati_doError";
            this.labelPlati_doError.Location = new System.Drawing.Point(457, 110);
            this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_doError.AutoEllipsis = true;
            this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 136);
            this.Name = "userControlLztozvVetaType";
            this.Text = "userControlLztozvVetaType";
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Joins the text form of every member, with ", " between them, and leaves out the ones
        /// whose text is empty. A null member gives an empty string from string.Concat, so it is
        /// dropped as well.
        /// </summary>
        public override string ToString() {
            // string.Concat on a control uses that control's ToString. The filter compares each
            // part with "" before LinqUtil.Join places ", " between the rest, so the parts "a", ""
            // and "c" give "a, c".
            return LinqUtil.Join(new string[] {
            string.Concat(this.components),
            string.Concat(this.label_textBoxKlic),
            string.Concat(this.textBoxKlic),
            string.Concat(this.labelKlicError),
            string.Concat(this.checkBox_textBoxN32),
            string.Concat(this.textBoxN32),
            string.Concat(this.labelN32Error),
            string.Concat(this.checkBox_textBoxN55),
            string.Concat(this.textBoxN55),
            string.Concat(this.labelN55Error),
            string.Concat(this.checkBox_textBoxPoradi),
            string.Concat(this.textBoxPoradi),
            string.Concat(this.labelPoradiError),
            string.Concat(this.checkBox_nullableDatePickerPlati_od),
            string.Concat(this.nullableDatePickerPlati_od),
            string.Concat(this.labelPlati_odError),
            string.Concat(this.checkBox_nullableDatePickerPlati_do),
            string.Concat(this.nullableDatePickerPlati_do),
            string.Concat(this.labelPlati_doError)}.Where((string o) => o != ""), ", ");
        }
        
        /// <summary>
        /// Writing to a control here raises that control's change event, so the matching Changed
        /// handler runs as well and writes the value back into the model. Property names not listed
        /// here are ignored.
        /// </summary>
        private void ModelPropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e) {
            if ((e.PropertyName == "klic")) {
                // Setting Text raises TextChanged only when the text actually changes. When it
                // does, TextBoxKlicChanged stores the text back, so a model value of "" comes back
                // as null.
                this.textBoxKlic.Text = this.Model.klic;
                this.SetValidationResult(Model.ValidateKlic, this.labelKlicError);
            }
            else if ((e.PropertyName == "n32")) {
                // Model text arriving in an unticked, disabled box fires TextChanged, and that
                // handler ticks the box. CheckedChanged then enables the box and copies the text
                // into the model. A null from the model empties the box, which unticks and
                // disables it.
                this.textBoxN32.Text = this.Model.n32;
                this.SetValidationResult(Model.ValidateN32, this.labelN32Error);
            }
            else if ((e.PropertyName == "n55")) {
                this.textBoxN55.Text = this.Model.n55;
                this.SetValidationResult(Model.ValidateN55, this.labelN55Error);
            }
            else if ((e.PropertyName == "poradi")) {
                this.textBoxPoradi.Text = this.Model.poradi;
                this.SetValidationResult(Model.ValidatePoradi, this.labelPoradiError);
            }
            else if ((e.PropertyName == "plati_od")) {
                // The picker receives null as well as a date here. Unlike during binding,
                // visibility and the tick box are left to the picker's ValueChanged handler.
                this.nullableDatePickerPlati_od.Value = this.Model.plati_od;
                this.SetValidationResult(Model.ValidatePlati_od, this.labelPlati_odError);
            }
            else if ((e.PropertyName == "plati_do")) {
                this.nullableDatePickerPlati_do.Value = this.Model.plati_do;
                this.SetValidationResult(Model.ValidatePlati_do, this.labelPlati_doError);
            }
        }
    }
}
