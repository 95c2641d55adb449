/*
 * A Windows Forms panel that edits one nclpspVetaType record. It has three plain text rows, four
 * optional text rows behind tick boxes and two optional date rows behind tick boxes. BindExact
 * copies the record into the controls, subscribes the control events once, and subscribes one
 * handler to the record's PropertyChanged. User edits flow through the per-field Changed methods
 * back into the record and are validated again, while record changes flow back into the controls.
 * The shared flags _loading and _handlersAttached, and the stored _modelChanged delegate, keep the
 * two directions from feeding each other during a bind. The constructor must build the controls
 * before any bind.
 */
namespace Dasta4 {
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using System.ComponentModel;
    using obvaRel.Controls;
    using obvaRel.Util;
    using Dasta4.Nclp;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    
    /// <summary>
    /// Bind, Validatable and Profile are the overrides that connect this panel to its generic base
    /// type. Everything else is local to the one record type.
    /// </summary>
    public class UserControlNclpspVetaType : UserControlBaseWithCtx<Ctx> {
        
        /// <summary>
        /// Nothing in this class assigns this field, so ToString normally sees null here and drops
        /// the entry.
        /// </summary>
        public System.ComponentModel.IContainer components;
        
        /// <summary>
        /// The klic16, klic and klicsp rows use plain captions instead of tick boxes, so their
        /// values are never turned on or off from this panel, only typed.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxKlic16;
        /// <summary>
        /// textBoxKlic16
        /// </summary>
        public System.Windows.Forms.TextBox textBoxKlic16;
        /// <summary>
        /// labelKlic16Error
        /// </summary>
        public System.Windows.Forms.Label labelKlic16Error;
        /// <summary>
        /// Caption for the klic row, the second row of the grid.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxKlic;
        /// <summary>
        /// textBoxKlic
        /// </summary>
        public System.Windows.Forms.TextBox textBoxKlic;
        /// <summary>
        /// labelKlicError
        /// </summary>
        public System.Windows.Forms.Label labelKlicError;
        /// <summary>
        /// Caption for the klicsp row, the last of the three rows that always take input.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxKlicsp;
        /// <summary>
        /// textBoxKlicsp
        /// </summary>
        public System.Windows.Forms.TextBox textBoxKlicsp;
        /// <summary>
        /// labelKlicspError
        /// </summary>
        public System.Windows.Forms.Label labelKlicspError;
        /// <summary>
        /// Serves as the row caption and as the switch that decides whether kodsp is null. Its
        /// checked state is kept equal to "kodsp is not null" by both BindExact and
        /// TextBoxKodspChanged.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxKodsp;
        /// <summary>
        /// textBoxKodsp
        /// </summary>
        public System.Windows.Forms.TextBox textBoxKodsp;
        /// <summary>
        /// labelKodspError
        /// </summary>
        public System.Windows.Forms.Label labelKodspError;
        /// <summary>
        /// The same switch role for n32sp.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxN32sp;
        /// <summary>
        /// textBoxN32sp
        /// </summary>
        public System.Windows.Forms.TextBox textBoxN32sp;
        /// <summary>
        /// labelN32spError
        /// </summary>
        public System.Windows.Forms.Label labelN32spError;
        /// <summary>
        /// The same switch role for n55sp.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxN55sp;
        /// <summary>
        /// textBoxN55sp
        /// </summary>
        public System.Windows.Forms.TextBox textBoxN55sp;
        /// <summary>
        /// labelN55spError
        /// </summary>
        public System.Windows.Forms.Label labelN55spError;
        /// <summary>
        /// The same switch role for poradisp.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxPoradisp;
        /// <summary>
        /// textBoxPoradisp
        /// </summary>
        public System.Windows.Forms.TextBox textBoxPoradisp;
        /// <summary>
        /// labelPoradispError
        /// </summary>
        public System.Windows.Forms.Label labelPoradispError;
        /// <summary>
        /// Switch for plati_odsp. Unlike the text rows, unticking it hides the picker instead of
        /// disabling it.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_odsp;
        /// <summary>
        /// Its Value is read as a nullable Date and is assigned both plain and nullable Date values
        /// in this class.
        /// </summary>
        public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_odsp;
        /// <summary>
        /// labelPlati_odspError
        /// </summary>
        public System.Windows.Forms.Label labelPlati_odspError;
        /// <summary>
        /// Switch for plati_dosp, with the same hide-on-untick rule as plati_odsp.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_dosp;
        /// <summary>
        /// Picker for plati_dosp, used the same way as the plati_odsp picker.
        /// </summary>
        public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_dosp;
        /// <summary>
        /// labelPlati_dospError
        /// </summary>
        public System.Windows.Forms.Label labelPlati_dospError;
        
        /// <summary>
        /// The record currently shown. Every handler reads this field at the moment it runs, not
        /// when it was subscribed, so the handlers follow whichever record was bound last.
        /// </summary>
        private Dasta4.Nclp.nclpspVetaType _model;
        
        /// <summary>
        /// Only stored and returned here. No shown code in this class reads it.
        /// </summary>
        private obvaRel.Xsd.ValidationProfile _profile;
        
        /// <summary>
        /// Becomes true at the end of the first completed bind. After that, control events are
        /// never subscribed again, which keeps each TextChanged, KeyUp, ValueChanged and
        /// CheckedChanged down to one handler.
        /// </summary>
        private bool _handlersAttached;
        
        /// <summary>
        /// True while BindExact fills the controls. The TextChanged, ValueChanged and
        /// CheckedChanged lambdas return without touching the record while it is set.
        /// </summary>
        private bool _loading;
        
        /// <summary>
        /// The one record handler currently subscribed. It is kept so the next bind can unsubscribe
        /// it from the old record before building a new one.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _modelChanged;
        
        /// <summary>
        /// The setter only swaps the field. It does not refresh the controls or move the
        /// PropertyChanged subscription. Setting Model directly to record R and then calling
        /// BindExact(R) returns at once, because the comparison already matches.
        /// </summary>
        public Dasta4.Nclp.nclpspVetaType Model {
            get {
                return this._model;
            }
            set {
                this._model = value;
            }
        }
        
        /// <summary>
        /// Returns null before the first bind.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable {
            get {
                return Model;
            }
        }
        
        /// <summary>
        /// A plain stored value with no effect inside this class.
        /// </summary>
        public override obvaRel.Xsd.ValidationProfile Profile {
            get {
                return this._profile;
            }
            set {
                this._profile = value;
            }
        }

        /// <summary>
        /// Only builds the controls. Model stays null until Bind or BindExact is called.
        /// </summary>
        public UserControlNclpspVetaType() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// A null model passes the cast and reaches BindExact unchanged.
        /// </summary>
        public override void Bind(obvaRel.Xsd.IValidatable model) {
            // Throws InvalidCastException if the record is not an nclpspVetaType.
            this.BindExact(((Dasta4.Nclp.nclpspVetaType)(model)));
        }
        
        /// <summary>
        /// Binds the panel to one record. Binding the record already shown returns at once, so
        /// nothing is reloaded or subscribed twice. Each field follows the same order: validate,
        /// fill the control, subscribe, then wire the checkbox. Handlers are attached on the first
        /// bind only, after the controls are filled, and do nothing while a record loads, so
        /// loading a record does not write back into it.
        /// </summary>
        public void BindExact(Dasta4.Nclp.nclpspVetaType model) {
            // This also covers a first call with null: Model starts null, so nothing is bound and
            // no handler is subscribed.
            if ((this.Model == model)) {
                return;
            }
            // The _modelChanged check skips the very first bind, when no handler exists yet.
            // Without this removal the old record would keep pushing its values into the controls
            // now showing the new one.
            if (((this._modelChanged != null) && (this.Model != null))) {
                ((System.ComponentModel.INotifyPropertyChanged)(this.Model)).PropertyChanged -= this._modelChanged;
            }
            // Every later step reads this.Model, so it must be replaced first. Passing null after
            // a real record gets past the two checks above and then throws when the first
            // validator delegate is created from a null target.
            this.Model = model;
            // On a rebind the control handlers are already subscribed, and each Text or Checked
            // assignment below raises its event. This flag makes those handlers return early. On
            // the first bind nothing is subscribed yet, so the flag has no effect there.
            this._loading = true;
            // Validating first means the error label already shows the stored value's result
            // before the user edits anything.
            this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateKlic16), labelKlic16Error);
            // A null klic16 shows as an empty box.
            this.textBoxKlic16.Text = this.Model.klic16;
            // TextChanged and KeyUp both call the same handler, so one keystroke may write and
            // validate twice. This is harmless because the handler only copies the text and
            // validates.
            if (!this._handlersAttached) this.textBoxKlic16.TextChanged += new System.EventHandler((object o, EventArgs e) => { if (!this._loading) { this.TextBoxKlic16Changed(); } });
            if (!this._handlersAttached) this.textBoxKlic16.KeyUp += new System.Windows.Forms.KeyEventHandler((object o, KeyEventArgs e) => this.TextBoxKlic16Changed());
            this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateKlic), labelKlicError);
            this.textBoxKlic.Text = this.Model.klic;
            if (!this._handlersAttached) this.textBoxKlic.TextChanged += new System.EventHandler((object o, EventArgs e) => { if (!this._loading) { this.TextBoxKlicChanged(); } });
            if (!this._handlersAttached) this.textBoxKlic.KeyUp += new System.Windows.Forms.KeyEventHandler((object o, KeyEventArgs e) => this.TextBoxKlicChanged());
            this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateKlicsp), labelKlicspError);
            this.textBoxKlicsp.Text = this.Model.klicsp;
            if (!this._handlersAttached) this.textBoxKlicsp.TextChanged += new System.EventHandler((object o, EventArgs e) => { if (!this._loading) { this.TextBoxKlicspChanged(); } });
            if (!this._handlersAttached) this.textBoxKlicsp.KeyUp += new System.Windows.Forms.KeyEventHandler((object o, KeyEventArgs e) => this.TextBoxKlicspChanged());
            this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateKodsp), labelKodspError);
            this.textBoxKodsp.Text = this.Model.kodsp;
            // First of two identical tick assignments for kodsp. On a rebind, CheckedChanged is
            // already subscribed, but _loading makes it return early.
            bool hasKodsp;
            // This runs before CheckedChanged is first subscribed, and handlers do nothing while a
            // record loads, so the initial state does not write into the record.
            this.checkBox_textBoxKodsp.Checked = hasKodsp = !((this.Model.kodsp == null));
            // Bind sets only Enabled. labelKodspError.Visible keeps whatever the last
            // CheckedChanged left it, because the bind never sets it.
            this.textBoxKodsp.Enabled = hasKodsp;
            if (!this._handlersAttached) this.textBoxKodsp.TextChanged += new System.EventHandler((object o, EventArgs e) => { if (!this._loading) { this.TextBoxKodspChanged(); } });
            // KeyUp reaches TextBoxKodspChanged without the _loading check that the TextChanged
            // lambda has.
            if (!this._handlersAttached) this.textBoxKodsp.KeyUp += new System.Windows.Forms.KeyEventHandler((object o, KeyEventArgs e) => this.TextBoxKodspChanged());
            // Ticking copies the box's current text into the record as it stands, and an empty box
            // stores "" rather than null. Unticking stores null and hides the error label along
            // with disabling the box.
            if (!this._handlersAttached) this.checkBox_textBoxKodsp.CheckedChanged += new System.EventHandler((object e, EventArgs o) => {
                if (this._loading) { return; }
                this.labelKodspError.Visible = this.textBoxKodsp.Enabled = this.checkBox_textBoxKodsp.Checked;
                if (this.checkBox_textBoxKodsp.Checked) {
                    this.Model.kodsp = this.textBoxKodsp.Text;
                    // Select moves focus into the box that was just enabled, so the user can type
                    // straight away.
                    this.textBoxKodsp.Select();
                }
                else {
                    // Untick path: the record value becomes null whatever the box holds.
                    this.Model.kodsp = null;
                }
            });
            bool hasKodspBound;
            // This is the same value as the first assignment. CheckedChanged fires only on a real
            // change, so this does not run the handler above or rewrite the record.
            this.checkBox_textBoxKodsp.Checked = hasKodspBound = !((this.Model.kodsp == null));
            this.textBoxKodsp.Enabled = hasKodspBound;
            // The n32sp, n55sp and poradisp rows repeat the kodsp steps one for one: validate,
            // fill, tick and enable, subscribe, then tick and enable again.
            this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateN32sp), labelN32spError);
            this.textBoxN32sp.Text = this.Model.n32sp;
            bool hasN32sp;
            // Rebind example: the old record had n32sp "5" and the new one has null. Checked goes
            // from true to false, CheckedChanged fires, sees _loading and returns, so the new
            // record keeps its null.
            this.checkBox_textBoxN32sp.Checked = hasN32sp = !((this.Model.n32sp == null));
            this.textBoxN32sp.Enabled = hasN32sp;
            if (!this._handlersAttached) this.textBoxN32sp.TextChanged += new System.EventHandler((object o, EventArgs e) => { if (!this._loading) { this.TextBoxN32spChanged(); } });
            if (!this._handlersAttached) this.textBoxN32sp.KeyUp += new System.Windows.Forms.KeyEventHandler((object o, KeyEventArgs e) => this.TextBoxN32spChanged());
            if (!this._handlersAttached) this.checkBox_textBoxN32sp.CheckedChanged += new System.EventHandler((object e, EventArgs o) => {
                if (this._loading) { return; }
                this.labelN32spError.Visible = this.textBoxN32sp.Enabled = this.checkBox_textBoxN32sp.Checked;
                if (this.checkBox_textBoxN32sp.Checked) {
                    this.Model.n32sp = this.textBoxN32sp.Text;
                    this.textBoxN32sp.Select();
                }
                else {
                    this.Model.n32sp = null;
                }
            });
            bool hasN32spBound;
            // Second assignment after CheckedChanged is subscribed, with the same value as the
            // first one.
            this.checkBox_textBoxN32sp.Checked = hasN32spBound = !((this.Model.n32sp == null));
            this.textBoxN32sp.Enabled = hasN32spBound;
            this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateN55sp), labelN55spError);
            this.textBoxN55sp.Text = this.Model.n55sp;
            bool hasN55sp;
            this.checkBox_textBoxN55sp.Checked = hasN55sp = !((this.Model.n55sp == null));
            this.textBoxN55sp.Enabled = hasN55sp;
            if (!this._handlersAttached) this.textBoxN55sp.TextChanged += new System.EventHandler((object o, EventArgs e) => { if (!this._loading) { this.TextBoxN55spChanged(); } });
            if (!this._handlersAttached) this.textBoxN55sp.KeyUp += new System.Windows.Forms.KeyEventHandler((object o, KeyEventArgs e) => this.TextBoxN55spChanged());
            if (!this._handlersAttached) this.checkBox_textBoxN55sp.CheckedChanged += new System.EventHandler((object e, EventArgs o) => {
                if (this._loading) { return; }
                this.labelN55spError.Visible = this.textBoxN55sp.Enabled = this.checkBox_textBoxN55sp.Checked;
                if (this.checkBox_textBoxN55sp.Checked) {
                    this.Model.n55sp = this.textBoxN55sp.Text;
                    this.textBoxN55sp.Select();
                }
                else {
                    this.Model.n55sp = null;
                }
            });
            bool hasN55spBound;
            // The n55sp tick is set again with the handler already attached. No change means no
            // event.
            this.checkBox_textBoxN55sp.Checked = hasN55spBound = !((this.Model.n55sp == null));
            this.textBoxN55sp.Enabled = hasN55spBound;
            this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidatePoradisp), labelPoradispError);
            this.textBoxPoradisp.Text = this.Model.poradisp;
            bool hasPoradisp;
            this.checkBox_textBoxPoradisp.Checked = hasPoradisp = !((this.Model.poradisp == null));
            this.textBoxPoradisp.Enabled = hasPoradisp;
            if (!this._handlersAttached) this.textBoxPoradisp.TextChanged += new System.EventHandler((object o, EventArgs e) => { if (!this._loading) { this.TextBoxPoradispChanged(); } });
            if (!this._handlersAttached) this.textBoxPoradisp.KeyUp += new System.Windows.Forms.KeyEventHandler((object o, KeyEventArgs e) => this.TextBoxPoradispChanged());
            if (!this._handlersAttached) this.checkBox_textBoxPoradisp.CheckedChanged += new System.EventHandler((object e, EventArgs o) => {
                if (this._loading) { return; }
                this.labelPoradispError.Visible = this.textBoxPoradisp.Enabled = this.checkBox_textBoxPoradisp.Checked;
                if (this.checkBox_textBoxPoradisp.Checked) {
                    this.Model.poradisp = this.textBoxPoradisp.Text;
                    this.textBoxPoradisp.Select();
                }
                else {
                    this.Model.poradisp = null;
                }
            });
            bool hasPoradispBound;
            // The poradisp tick is set again. The record is not written here either.
            this.checkBox_textBoxPoradisp.Checked = hasPoradispBound = !((this.Model.poradisp == null));
            this.textBoxPoradisp.Enabled = hasPoradispBound;
            // The date rows follow the same order as the text rows, but with a picker and no
            // KeyUp.
            this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidatePlati_odsp), labelPlati_odspError);
            // The picker is set only when a date is stored. With no date, it keeps whatever value
            // it already had, and ticking the box later copies that value into the record.
            if (this.Model.plati_odsp.HasValue) {
                // A plain Date is assigned to the picker's nullable Value.
                this.nullableDatePickerPlati_odsp.Value = this.Model.plati_odsp.Value;
            }
            // HasValue plays the role that the null check plays for the text rows.
            bool hasPlati_odsp;
            this.checkBox_nullableDatePickerPlati_odsp.Checked = hasPlati_odsp = this.Model.plati_odsp.HasValue;
            // Date fields hide the picker when unticked, while text fields only disable their box.
            this.nullableDatePickerPlati_odsp.Visible = hasPlati_odsp;
            // Only ValueChanged is hooked. Dates have no KeyUp path, so every picker edit goes
            // through the _loading guard.
            if (!this._handlersAttached) this.nullableDatePickerPlati_odsp.ValueChanged += new System.EventHandler((object o, EventArgs e) => { if (!this._loading) { this.NullableDatePickerPlati_odspChanged(); } });
            if (!this._handlersAttached) this.checkBox_nullableDatePickerPlati_odsp.CheckedChanged += new System.EventHandler((object e, EventArgs o) => {
                if (this._loading) { return; }
                this.labelPlati_odspError.Visible = this.nullableDatePickerPlati_odsp.Visible = this.checkBox_nullableDatePickerPlati_odsp.Checked;
                if (this.checkBox_nullableDatePickerPlati_odsp.Checked) {
                    // Copies the picker's value even if it is null.
                    // NullableDatePickerPlati_odspChanged would then untick the box again on its
                    // next change.
                    this.Model.plati_odsp = this.nullableDatePickerPlati_odsp.Value;
                    this.nullableDatePickerPlati_odsp.Select();
                }
                else {
                    // default(Nullable<Date>) is null, the same as HasValue being false.
                    this.Model.plati_odsp = default(Nullable<obvaRel.Xsd.AtomicTypes.Date>);
                }
            });
            // Second assignment for plati_odsp, made after CheckedChanged exists. The value is the
            // same, so the handler does not run.
            bool hasPlati_odspBound;
            this.checkBox_nullableDatePickerPlati_odsp.Checked = hasPlati_odspBound = this.Model.plati_odsp.HasValue;
            this.nullableDatePickerPlati_odsp.Visible = hasPlati_odspBound;
            // plati_dosp repeats the plati_odsp steps exactly.
            this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidatePlati_dosp), labelPlati_dospError);
            if (this.Model.plati_dosp.HasValue) {
                this.nullableDatePickerPlati_dosp.Value = this.Model.plati_dosp.Value;
            }
            bool hasPlati_dosp;
            this.checkBox_nullableDatePickerPlati_dosp.Checked = hasPlati_dosp = this.Model.plati_dosp.HasValue;
            this.nullableDatePickerPlati_dosp.Visible = hasPlati_dosp;
            if (!this._handlersAttached) this.nullableDatePickerPlati_dosp.ValueChanged += new System.EventHandler((object o, EventArgs e) => { if (!this._loading) { this.NullableDatePickerPlati_dospChanged(); } });
            if (!this._handlersAttached) this.checkBox_nullableDatePickerPlati_dosp.CheckedChanged += new System.EventHandler((object e, EventArgs o) => {
                if (this._loading) { return; }
                this.labelPlati_dospError.Visible = this.nullableDatePickerPlati_dosp.Visible = this.checkBox_nullableDatePickerPlati_dosp.Checked;
                if (this.checkBox_nullableDatePickerPlati_dosp.Checked) {
                    // As with plati_odsp, this copies the picker's value as it stands, including a
                    // null value.
                    this.Model.plati_dosp = this.nullableDatePickerPlati_dosp.Value;
                    this.nullableDatePickerPlati_dosp.Select();
                }
                else {
                    this.Model.plati_dosp = default(Nullable<obvaRel.Xsd.AtomicTypes.Date>);
                }
            });
            bool hasPlati_dospBound;
            // Second plati_dosp assignment, with the same value as the first.
            this.checkBox_nullableDatePickerPlati_dosp.Checked = hasPlati_dospBound = this.Model.plati_dosp.HasValue;
            this.nullableDatePickerPlati_dosp.Visible = hasPlati_dospBound;
            // A new handler is built on each bind that gets past the early return, and it is
            // subscribed only to the new record. It updates only the Text or Value and the error
            // label. When the text actually changes, the resulting TextChanged runs the row's
            // Changed method, which also sets the tick for optional rows.
            this._modelChanged = new System.ComponentModel.PropertyChangedEventHandler(delegate(object o, PropertyChangedEventArgs e) {
                // Rows are matched by exact property-name strings. A name not listed here, or a
                // renamed record property, is ignored without error.
                if ((e.PropertyName == "klic16")) {
                    // Setting Text raises TextChanged, which writes the same value back to the
                    // record. The loop stops only if the record raises no further event when the
                    // value does not change.
                    this.textBoxKlic16.Text = this.Model.klic16;
                    this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateKlic16), labelKlic16Error);
                }
                else {
                    // The names are all different, so the order of this else-if chain does not
                    // affect which branch runs.
                    if ((e.PropertyName == "klic")) {
                        this.textBoxKlic.Text = this.Model.klic;
                        this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateKlic), labelKlicError);
                    }
                    else {
                        if ((e.PropertyName == "klicsp")) {
                            this.textBoxKlicsp.Text = this.Model.klicsp;
                            this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateKlicsp), labelKlicspError);
                        }
                        else {
                            if ((e.PropertyName == "kodsp")) {
                                // A null kodsp empties the box. The resulting TextChanged runs
                                // TextBoxKodspChanged, which keeps null and unticks the row.
                                this.textBoxKodsp.Text = this.Model.kodsp;
                                this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateKodsp), labelKodspError);
                            }
                            else {
                                if ((e.PropertyName == "n32sp")) {
                                    this.textBoxN32sp.Text = this.Model.n32sp;
                                    this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateN32sp), labelN32spError);
                                }
                                else {
                                    if ((e.PropertyName == "n55sp")) {
                                        this.textBoxN55sp.Text = this.Model.n55sp;
                                        this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateN55sp), labelN55spError);
                                    }
                                    else {
                                        if ((e.PropertyName == "poradisp")) {
                                            this.textBoxPoradisp.Text = this.Model.poradisp;
                                            this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidatePoradisp), labelPoradispError);
                                        }
                                        else {
                                            if ((e.PropertyName == "plati_odsp")) {
                                                // The nullable value is assigned directly, so a
                                                // cleared date also clears the picker. At bind time,
                                                // by contrast, the picker is set only when a date is
                                                // present.
                                                this.nullableDatePickerPlati_odsp.Value = this.Model.plati_odsp;
                                                // Validation reads the record value, not the
                                                // picker's, so it checks exactly what was stored.
                                                this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidatePlati_odsp), labelPlati_odspError);
                                            }
                                            else {
                                                if ((e.PropertyName == "plati_dosp")) {
                                                    // plati_dosp gets the same direct nullable
                                                    // assignment as plati_odsp.
                                                    this.nullableDatePickerPlati_dosp.Value = this.Model.plati_dosp;
                                                    this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidatePlati_dosp), labelPlati_dospError);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            });
            ((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += this._modelChanged;
            // Cleared only here, after the record subscription. If any step above throws, the flag
            // stays true and the guarded lambdas keep doing nothing until a later bind completes.
            this._loading = false;
            // From here on, later binds skip all control subscriptions and rely on the lambdas
            // reading this.Model when they run.
            this._handlersAttached = true;
            // Rows are re-laid out after visibility has been set, because unticked date rows have
            // hidden pickers.
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            // Runs last, so anything hooked to OnBound sees the finished layout and validation
            // state.
            this.OnBound();
        }
        
        /// <summary>
        /// An empty box is stored as null, never "", so the validator treats a cleared box as a
        /// missing value.
        /// </summary>
        public void TextBoxKlic16Changed() {
            // Only the exact empty string counts as empty. A box holding "  " stores "  "
            // unchanged.
            this.Model.klic16 = ((this.textBoxKlic16.Text == "") 
                        ? null
                        : this.textBoxKlic16.Text);
            // Validates after the write, so the label reflects the new value. If the record raises
            // PropertyChanged for klic16, _modelChanged validates once more.
            this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateKlic16), labelKlic16Error);
        }
        
        /// <summary>
        /// Same rule as klic16: "" is stored as null, then the value is validated.
        /// </summary>
        public void TextBoxKlicChanged() {
            this.Model.klic = ((this.textBoxKlic.Text == "") 
                        ? null
                        : this.textBoxKlic.Text);
            this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateKlic), labelKlicError);
        }
        
        /// <summary>
        /// Same rule for klicsp. This row has no tick box to update.
        /// </summary>
        public void TextBoxKlicspChanged() {
            this.Model.klicsp = ((this.textBoxKlicsp.Text == "") 
                        ? null
                        : this.textBoxKlicsp.Text);
            this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateKlicsp), labelKlicspError);
        }
        
        /// <summary>
        /// Clearing the text stores null and unticks the box. That raises CheckedChanged, which
        /// disables the box and hides its error label, so the user must tick again to type. Typing
        /// into a disabled box cannot happen, so the tick is only ever set here when it is already
        /// on.
        /// </summary>
        public void TextBoxKodspChanged() {
            // Example: the user deletes the last character of "A". The text is now "", so kodsp
            // becomes null.
            this.Model.kodsp = ((this.textBoxKodsp.Text == "") 
                        ? null
                        : this.textBoxKodsp.Text);
            // When the box already holds text and the tick is already on, this assignment changes
            // nothing and raises no CheckedChanged.
            this.checkBox_textBoxKodsp.Checked = !((this.Model.kodsp == null));
            // Runs after the tick update. For a cleared box, the validator sees null and
            // CheckedChanged has already hidden the error label.
            this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateKodsp), labelKodspError);
        }
        
        /// <summary>
        /// Same steps as TextBoxKodspChanged, for n32sp.
        /// </summary>
        public void TextBoxN32spChanged() {
            this.Model.n32sp = ((this.textBoxN32sp.Text == "") 
                        ? null
                        : this.textBoxN32sp.Text);
            this.checkBox_textBoxN32sp.Checked = !((this.Model.n32sp == null));
            this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateN32sp), labelN32spError);
        }
        
        /// <summary>
        /// Same steps as TextBoxKodspChanged, for n55sp.
        /// </summary>
        public void TextBoxN55spChanged() {
            this.Model.n55sp = ((this.textBoxN55sp.Text == "") 
                        ? null
                        : this.textBoxN55sp.Text);
            this.checkBox_textBoxN55sp.Checked = !((this.Model.n55sp == null));
            this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateN55sp), labelN55spError);
        }
        
        /// <summary>
        /// Same steps as TextBoxKodspChanged, for poradisp.
        /// </summary>
        public void TextBoxPoradispChanged() {
            this.Model.poradisp = ((this.textBoxPoradisp.Text == "") 
                        ? null
                        : this.textBoxPoradisp.Text);
            this.checkBox_textBoxPoradisp.Checked = !((this.Model.poradisp == null));
            this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidatePoradisp), labelPoradispError);
        }
        
        /// <summary>
        /// A picker cleared to null unticks the box, which hides the picker through CheckedChanged.
        /// </summary>
        public void NullableDatePickerPlati_odspChanged() {
            // There is no empty-string step here. The picker's nullable value goes straight into
            // the record.
            this.Model.plati_odsp = this.nullableDatePickerPlati_odsp.Value;
            // Example: the picker is set to a date while ticked. HasValue is true, the tick stays
            // on, and no CheckedChanged fires.
            this.checkBox_nullableDatePickerPlati_odsp.Checked = this.Model.plati_odsp.HasValue;
            this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidatePlati_odsp), labelPlati_odspError);
        }
        
        /// <summary>
        /// Same steps as the plati_odsp method, for plati_dosp.
        /// </summary>
        public void NullableDatePickerPlati_dospChanged() {
            this.Model.plati_dosp = this.nullableDatePickerPlati_dosp.Value;
            this.checkBox_nullableDatePickerPlati_dosp.Checked = this.Model.plati_dosp.HasValue;
            this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidatePlati_dosp), labelPlati_dospError);
        }

        /// <summary>
        /// Layout grid: three columns at x = 5, 156 and 457, holding a 150 px caption, a 300 px
        /// editor and a 150 px error label. Rows are 21 px apart starting at y = 5, so nine rows
        /// end at 5 + 9 × 21 = 194, and 5 px of padding gives the height of 199.
        /// </summary>
        public void InitializeComponent() {
            this.label_textBoxKlic16 = new System.Windows.Forms.Label();
            this.textBoxKlic16 = new System.Windows.Forms.TextBox();
            this.labelKlic16Error = new System.Windows.Forms.Label();
            this.label_textBoxKlic = new System.Windows.Forms.Label();
            this.textBoxKlic = new System.Windows.Forms.TextBox();
            this.labelKlicError = new System.Windows.Forms.Label();
            this.label_textBoxKlicsp = new System.Windows.Forms.Label();
            this.textBoxKlicsp = new System.Windows.Forms.TextBox();
            this.labelKlicspError = new System.Windows.Forms.Label();
            this.checkBox_textBoxKodsp = new System.Windows.Forms.CheckBox();
            this.textBoxKodsp = new System.Windows.Forms.TextBox();
            this.labelKodspError = new System.Windows.Forms.Label();
            this.checkBox_textBoxN32sp = new System.Windows.Forms.CheckBox();
            this.textBoxN32sp = new System.Windows.Forms.TextBox();
            this.labelN32spError = new System.Windows.Forms.Label();
            this.checkBox_textBoxN55sp = new System.Windows.Forms.CheckBox();
            this.textBoxN55sp = new System.Windows.Forms.TextBox();
            this.labelN55spError = new System.Windows.Forms.Label();
            this.checkBox_textBoxPoradisp = new System.Windows.Forms.CheckBox();
            this.textBoxPoradisp = new System.Windows.Forms.TextBox();
            this.labelPoradispError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerPlati_odsp = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerPlati_odsp = new obvaRel.Controls.NullableDatePicker();
            this.labelPlati_odspError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerPlati_dosp = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerPlati_dosp = new obvaRel.Controls.NullableDatePicker();
            this.labelPlati_dospError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_textBoxKlic16
            // 
            this.label_textBoxKlic16.Name = "label_textBoxKlic16";
            this.label_textBoxKlic16.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxKlic16.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxKlic16.Text = "klic16";
            this.label_textBoxKlic16.AutoEllipsis = true;
            this.label_textBoxKlic16.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxKlic16.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxKlic16
            // 
            this.textBoxKlic16.Name = "textBoxKlic16";
            this.textBoxKlic16.Location = new System.Drawing.Point(156, 5);
            this.textBoxKlic16.Size = new System.Drawing.Size(300, 21);
            this.textBoxKlic16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKlic16.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKlic16.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKlic16Error
            // 
            this.labelKlic16Error.Name = "labelKlic16Error";
            this.labelKlic16Error.Location = new System.Drawing.Point(457, 5);
            this.labelKlic16Error.Size = new System.Drawing.Size(150, 21);
            this.labelKlic16Error.AutoEllipsis = true;
            this.labelKlic16Error.ForeColor = System.Drawing.Color.Red;
            this.labelKlic16Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKlic16Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxKlic
            // 
            this.label_textBoxKlic.Name = "label_textBoxKlic";
            this.label_textBoxKlic.Location = new System.Drawing.Point(5, 26);
            this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxKlic.Text = "klic";
            this.label_textBoxKlic.AutoEllipsis = true;
            this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxKlic
            // 
            this.textBoxKlic.Name = "textBoxKlic";
            this.textBoxKlic.Location = new System.Drawing.Point(156, 26);
            this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
            this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKlicError
            // 
            this.labelKlicError.Name = "labelKlicError";
            this.labelKlicError.Location = new System.Drawing.Point(457, 26);
            this.labelKlicError.Size = new System.Drawing.Size(150, 21);
            this.labelKlicError.AutoEllipsis = true;
            this.labelKlicError.ForeColor = System.Drawing.Color.Red;
            this.labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxKlicsp
            // 
            this.label_textBoxKlicsp.Name = "label_textBoxKlicsp";
            this.label_textBoxKlicsp.Location = new System.Drawing.Point(5, 47);
            this.label_textBoxKlicsp.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxKlicsp.Text = "klicsp";
            this.label_textBoxKlicsp.AutoEllipsis = true;
            this.label_textBoxKlicsp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxKlicsp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxKlicsp
            // 
            this.textBoxKlicsp.Name = "textBoxKlicsp";
            this.textBoxKlicsp.Location = new System.Drawing.Point(156, 47);
            this.textBoxKlicsp.Size = new System.Drawing.Size(300, 21);
            this.textBoxKlicsp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKlicsp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKlicsp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKlicspError
            // 
            this.labelKlicspError.Name = "labelKlicspError";
            this.labelKlicspError.Location = new System.Drawing.Point(457, 47);
            this.labelKlicspError.Size = new System.Drawing.Size(150, 21);
            this.labelKlicspError.AutoEllipsis = true;
            this.labelKlicspError.ForeColor = System.Drawing.Color.Red;
            this.labelKlicspError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKlicspError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxKodsp
            // 
            this.checkBox_textBoxKodsp.Name = "checkBox_textBoxKodsp";
            this.checkBox_textBoxKodsp.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxKodsp.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxKodsp.Text = "kodsp";
            this.checkBox_textBoxKodsp.AutoEllipsis = true;
            this.checkBox_textBoxKodsp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxKodsp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxKodsp
            // 
            this.textBoxKodsp.Name = "textBoxKodsp";
            this.textBoxKodsp.Location = new System.Drawing.Point(156, 68);
            this.textBoxKodsp.Size = new System.Drawing.Size(300, 21);
            this.textBoxKodsp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKodsp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKodsp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKodspError
            // 
            this.labelKodspError.Name = "labelKodspError";
            this.labelKodspError.Location = new System.Drawing.Point(457, 68);
            this.labelKodspError.Size = new System.Drawing.Size(150, 21);
            this.labelKodspError.AutoEllipsis = true;
            this.labelKodspError.ForeColor = System.Drawing.Color.Red;
            this.labelKodspError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKodspError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxN32sp
            // 
            this.checkBox_textBoxN32sp.Name = "checkBox_textBoxN32sp";
            this.checkBox_textBoxN32sp.Location = new System.Drawing.Point(5, 89);
            this.checkBox_textBoxN32sp.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN32sp.Text = "n32sp";
            this.checkBox_textBoxN32sp.AutoEllipsis = true;
            this.checkBox_textBoxN32sp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN32sp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxN32sp
            // 
            this.textBoxN32sp.Name = "textBoxN32sp";
            this.textBoxN32sp.Location = new System.Drawing.Point(156, 89);
            this.textBoxN32sp.Size = new System.Drawing.Size(300, 21);
            this.textBoxN32sp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN32sp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN32sp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelN32spError
            // 
            this.labelN32spError.Name = "labelN32spError";
            this.labelN32spError.Location = new System.Drawing.Point(457, 89);
            this.labelN32spError.Size = new System.Drawing.Size(150, 21);
            this.labelN32spError.AutoEllipsis = true;
            this.labelN32spError.ForeColor = System.Drawing.Color.Red;
            this.labelN32spError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN32spError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxN55sp
            // 
            this.checkBox_textBoxN55sp.Name = "checkBox_textBoxN55sp";
            this.checkBox_textBoxN55sp.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxN55sp.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN55sp.Text = "n55sp";
            this.checkBox_textBoxN55sp.AutoEllipsis = true;
            this.checkBox_textBoxN55sp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55sp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxN55sp
            // 
            this.textBoxN55sp.Name = "textBoxN55sp";
            this.textBoxN55sp.Location = new System.Drawing.Point(156, 110);
            this.textBoxN55sp.Size = new System.Drawing.Size(300, 21);
            this.textBoxN55sp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN55sp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN55sp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelN55spError
            // 
            this.labelN55spError.Name = "labelN55spError";
            this.labelN55spError.Location = new System.Drawing.Point(457, 110);
            this.labelN55spError.Size = new System.Drawing.Size(150, 21);
            this.labelN55spError.AutoEllipsis = true;
            this.labelN55spError.ForeColor = System.Drawing.Color.Red;
            this.labelN55spError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN55spError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxPoradisp
            // 
            this.checkBox_textBoxPoradisp.Name = "checkBox_textBoxPoradisp";
            this.checkBox_textBoxPoradisp.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxPoradisp.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPoradisp.Text = "poradisp";
            this.checkBox_textBoxPoradisp.AutoEllipsis = true;
            this.checkBox_textBoxPoradisp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoradisp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxPoradisp
            // 
            this.textBoxPoradisp.Name = "textBoxPoradisp";
            this.textBoxPoradisp.Location = new System.Drawing.Point(156, 131);
            this.textBoxPoradisp.Size = new System.Drawing.Size(300, 21);
            this.textBoxPoradisp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPoradisp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPoradisp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPoradispError
            // 
            this.labelPoradispError.Name = "labelPoradispError";
            this.labelPoradispError.Location = new System.Drawing.Point(457, 131);
            this.labelPoradispError.Size = new System.Drawing.Size(150, 21);
            this.labelPoradispError.AutoEllipsis = true;
            this.labelPoradispError.ForeColor = System.Drawing.Color.Red;
            this.labelPoradispError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPoradispError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerPlati_odsp
            // 
            this.checkBox_nullableDatePickerPlati_odsp.Name = "checkBox_nullableDatePickerPlati_odsp";
            this.checkBox_nullableDatePickerPlati_odsp.Location = new System.Drawing.Point(5, 152);
            this.checkBox_nullableDatePickerPlati_odsp.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_odsp.Text = "plati_odsp";
            this.checkBox_nullableDatePickerPlati_odsp.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_odsp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_odsp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerPlati_odsp
            // 
            this.nullableDatePickerPlati_odsp.Name = "nullableDatePickerPlati_odsp";
            this.nullableDatePickerPlati_odsp.Location = new System.Drawing.Point(156, 152);
            this.nullableDatePickerPlati_odsp.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_odsp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_odsp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPlati_odspError
            // 
            this.labelPlati_odspError.Name = "labelPlati_odspError";
            this.labelPlati_odspError.Location = new System.Drawing.Point(457, 152);
            this.labelPlati_odspError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_odspError.AutoEllipsis = true;
            this.labelPlati_odspError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_odspError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_odspError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerPlati_dosp
            // 
            this.checkBox_nullableDatePickerPlati_dosp.Name = "checkBox_nullableDatePickerPlati_dosp";
            this.checkBox_nullableDatePickerPlati_dosp.Location = new System.Drawing.Point(5, 173);
            this.checkBox_nullableDatePickerPlati_dosp.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_dosp.Text = "plati_dosp";
            this.checkBox_nullableDatePickerPlati_dosp.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_dosp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_dosp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerPlati_dosp
            // 
            this.nullableDatePickerPlati_dosp.Name = "nullableDatePickerPlati_dosp";
            this.nullableDatePickerPlati_dosp.Location = new System.Drawing.Point(156, 173);
            this.nullableDatePickerPlati_dosp.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_dosp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_dosp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPlati_dospError
            // 
            this.labelPlati_dospError.Name = "labelPlati_dospError";
            this.labelPlati_dospError.Location = new System.Drawing.Point(457, 173);
            this.labelPlati_dospError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_dospError.AutoEllipsis = true;
            this.labelPlati_dospError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_dospError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_dospError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControlNclpspVetaType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_textBoxKlic16);
            this.Controls.Add(this.textBoxKlic16);
            this.Controls.Add(this.labelKlic16Error);
            this.Controls.Add(this.label_textBoxKlic);
            this.Controls.Add(this.textBoxKlic);
            this.Controls.Add(this.labelKlicError);
            this.Controls.Add(this.label_textBoxKlicsp);
            this.Controls.Add(this.textBoxKlicsp);
            this.Controls.Add(this.labelKlicspError);
            this.Controls.Add(this.checkBox_textBoxKodsp);
            this.Controls.Add(this.textBoxKodsp);
            this.Controls.Add(this.labelKodspError);
            this.Controls.Add(this.checkBox_textBoxN32sp);
            this.Controls.Add(this.textBoxN32sp);
            this.Controls.Add(this.labelN32spError);
            this.Controls.Add(this.checkBox_textBoxN55sp);
            this.Controls.Add(this.textBoxN55sp);
            this.Controls.Add(this.labelN55spError);
            this.Controls.Add(this.checkBox_textBoxPoradisp);
            this.Controls.Add(this.textBoxPoradisp);
            this.Controls.Add(this.labelPoradispError);
            this.Controls.Add(this.checkBox_nullableDatePickerPlati_odsp);
            this.Controls.Add(this.nullableDatePickerPlati_odsp);
            this.Controls.Add(this.labelPlati_odspError);
            this.Controls.Add(this.checkBox_nullableDatePickerPlati_dosp);
            this.Controls.Add(this.nullableDatePickerPlati_dosp);
            this.Controls.Add(this.labelPlati_dospError);
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 199);
            this.Name = "userControlNclpspVetaType";
            this.Text = "userControlNclpspVetaType";
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Lists the controls as text. A field that is still null turns into "" by concatenation
        /// and is then dropped, so an uninitialised control leaves no empty entry.
        /// </summary>
        public override string ToString() {
            // Twenty-eight entries: components followed by the 27 row controls, in declaration
            // order. Each control that exists contributes its own ToString text.
            System.Collections.Generic.IEnumerable<string> parts = new string[] {
                    this.components + "",
                    this.label_textBoxKlic16 + "",
                    this.textBoxKlic16 + "",
                    this.labelKlic16Error + "",
                    this.label_textBoxKlic + "",
                    this.textBoxKlic + "",
                    this.labelKlicError + "",
                    this.label_textBoxKlicsp + "",
                    this.textBoxKlicsp + "",
                    this.labelKlicspError + "",
                    this.checkBox_textBoxKodsp + "",
                    this.textBoxKodsp + "",
                    this.labelKodspError + "",
                    this.checkBox_textBoxN32sp + "",
                    this.textBoxN32sp + "",
                    this.labelN32spError + "",
                    this.checkBox_textBoxN55sp + "",
                    this.textBoxN55sp + "",
                    this.labelN55spError + "",
                    this.checkBox_textBoxPoradisp + "",
                    this.textBoxPoradisp + "",
                    this.labelPoradispError + "",
                    this.checkBox_nullableDatePickerPlati_odsp + "",
                    this.nullableDatePickerPlati_odsp + "",
                    this.labelPlati_odspError + "",
                    this.checkBox_nullableDatePickerPlati_dosp + "",
                    this.nullableDatePickerPlati_dosp + "",
                    this.labelPlati_dospError + ""};
            // Only entries that are exactly "" are removed. A control that exists has non-empty
            // ToString text and stays in the list even if its Text is empty.
            return LinqUtil.Join(parts.Where((o) => (o != "")), ", ");
        }
    }
}
