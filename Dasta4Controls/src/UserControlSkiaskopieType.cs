/*
 * Binds one skiaskopieType model to a panel of three optional rows: time and dose as decimal text
 * boxes, and unit as a combo filled from the model's code list. BindExact copies the model's
 * values into the controls while syncing is set, and attaches the control event handlers on the
 * first bind only. It then subscribes to the model's PropertyChanged. After that, edits flow into
 * the model through the Changed methods and the checkbox handlers, and model changes flow back
 * through model_PropertyChanged. Each of these paths hands the changed field's validator and error
 * label to SetValidationResult.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;
using Dasta4.Uzis;

namespace Dasta4 {
    /// <summary>
    /// Panel for one skiaskopieType with three optional fields: time, dose and unit. Each field's
    /// checkbox says whether the model holds a value: when it is unchecked the model property is
    /// null, and when it is checked the property holds the control's value.
    /// </summary>
    public class UserControlSkiaskopieType : UserControlBaseWithCtx<Ctx> {

        #region Windows Form Designer


        #region NullableDecimalTextBoxSkia_cas
        /// <summary>
        /// Each row follows one pattern: a checkbox for whether the field is present, an editor,
        /// and a red error label to the right.
        /// </summary>
        public CheckBox checkBox_nullableDecimalTextBoxSkia_cas;
        public NullableDecimalTextBox nullableDecimalTextBoxSkia_cas;
        public Label labelSkia_casError;
        #endregion


        #region NullableDecimalTextBoxSkia_davka
        public CheckBox checkBox_nullableDecimalTextBoxSkia_davka;
        public NullableDecimalTextBox nullableDecimalTextBoxSkia_davka;
        public Label labelSkia_davkaError;
        #endregion


        #region ComboBoxTypedSkia_jednotka
        /// <summary>
        /// The unit row also has two links. The first opens the resolved code-list entry in a
        /// dialog, and the second picks a code from the value set.
        /// </summary>
        public CheckBox checkBox_comboBoxTypedSkia_jednotka;
        public ComboBoxTyped<string> comboBoxTypedSkia_jednotka;
        public LinkLabel linkLabelSkia_jednotka_RefResolver;
        public LinkLabel linkLabelSkia_jednotka_RefResolver2;
        public Label labelSkia_jednotkaError;
        #endregion

        /// <summary>
        /// ToString is the only member here that reads this field.
        /// </summary>
        public System.ComponentModel.IContainer components;
        #endregion

        #region Model
        /// <summary>
        /// BindExact compares this reference with the incoming model to detect a rebind of the same
        /// instance.
        /// </summary>
        skiaskopieType model;
        /// <summary>
        /// Becomes true at the end of the first BindExact. The attached handlers read this.Model
        /// when an event fires, so one set of handlers serves every model bound later.
        /// </summary>
        bool handlersAttached;
        /// <summary>
        /// True for the whole of BindExact. Every change and CheckedChanged handler returns at once
        /// while it is set.
        /// </summary>
        bool syncing;
        /// <summary>
        /// The setter only stores the reference. It does not sync the controls or subscribe to
        /// PropertyChanged; BindExact does both.
        /// </summary>
        public skiaskopieType Model {
            get { return this.model; }
            set { this.model = value; }
        }
        /// <summary>
        /// Exposes the bound model to the base class as the object to validate.
        /// </summary>
        public override IValidatable Validatable {
            get { return Model; }
        }
        #endregion


        #region Profile
        ValidationProfile profile;
        /// <summary>
        /// Also handed to the nested code-list entry control that the "Zobrazit" link opens.
        /// </summary>
        public override ValidationProfile Profile {
            get { return this.profile; }
            set { this.profile = value; }
        }
        #endregion
        /// <summary>
        /// Only builds the controls. No control handler here touches a model until Bind has run.
        /// </summary>
        public UserControlSkiaskopieType() {
            InitializeComponent();
        }

        #region Bind()
        /// <summary>
        /// A model of any type other than skiaskopieType fails the cast with an
        /// InvalidCastException.
        /// </summary>
        public override void Bind(IValidatable model) {
            this.BindExact((skiaskopieType)model);
        }
        public void BindExact(skiaskopieType model) {
            // Rebinding the same instance returns early, so the handlers below are not attached to
            // the same controls a second time.
            if (Model == model) { return; }
            this .Model = model;
            // Set before any control is assigned, so the TextChanged and CheckedChanged events
            // raised by the sync below are ignored.
            this.syncing = true;
            // The view dialog opens only when the model has a resolved code-list entry; otherwise
            // a click does nothing.
            if (!this.handlersAttached) {
            // The nested control gets this panel's Profile and Ctx, and the dialog is modal.
            linkLabelSkia_jednotka_RefResolver.Click += delegate { if (this.Model.skia_jednotka_RefResolver == null) { return; } UserControlCiselnikVetaType v = new UserControlCiselnikVetaType { Profile = this.Profile, Ctx = this.Ctx }; v.BindExact(this.Model.skia_jednotka_RefResolver); FormDialog f = new FormDialog(v) { Text = "Skiaskopická dávka - jednotka, dle číselníku SkiaskopieJednotka" }; f.ShowDialog(); };
            }
            // Refreshes the time row's error label from the model's validator before the text box
            // is touched.
            this.SetValidationResult(this.Model.ValidateSkia_cas, labelSkia_casError);
            // A null model value leaves the box's current text untouched instead of clearing it.
            if (this.Model.skia_cas != null) {
                this.nullableDecimalTextBoxSkia_cas.Value = this.Model.skia_cas.Value;
            }
            // The handlers do nothing while syncing, so the initial sync does not write
            // back into the model.
            this.checkBox_nullableDecimalTextBoxSkia_cas.Checked = this.nullableDecimalTextBoxSkia_cas.Enabled = this.Model.skia_cas != null;
            if (!this.handlersAttached) {
            // TextChanged and KeyUp both lead to the same method, so the model follows the text as
            // it is typed.
            this.nullableDecimalTextBoxSkia_cas.TextChanged += delegate { NullableDecimalTextBoxSkia_casChanged(); };
            this.nullableDecimalTextBoxSkia_cas.KeyUp += delegate { NullableDecimalTextBoxSkia_casChanged(); };
            this.checkBox_nullableDecimalTextBoxSkia_cas.CheckedChanged += delegate {
                if (this.syncing) { return; }
                // Unchecking also hides the error label, so an omitted field shows no validation
                // message.
                this.labelSkia_casError.Visible = this.nullableDecimalTextBoxSkia_cas.Enabled = this.checkBox_nullableDecimalTextBoxSkia_cas.Checked;
                if(this.checkBox_nullableDecimalTextBoxSkia_cas.Checked) {
                    // Re-checking writes the box's current value back into the model, restoring
                    // what was typed before the field was switched off.
                    this.Model.skia_cas = this.nullableDecimalTextBoxSkia_cas.Value;
                    // Moves focus into the box that has just been enabled, so the user can type
                    // straight away.
                    this.nullableDecimalTextBoxSkia_cas.Select();
                } else {
                    this.Model.skia_cas = null;
                }
            };
            }
            // This repeats the state set above. Assigning an unchanged Checked value raises no
            // CheckedChanged event.
            this.nullableDecimalTextBoxSkia_cas.Enabled = this.checkBox_nullableDecimalTextBoxSkia_cas.Checked = this.Model.skia_cas != null;

            // Same sequence as the time row, for the dose.
            this.SetValidationResult(this.Model.ValidateSkia_davka, labelSkia_davkaError);
            if (this.Model.skia_davka != null) {
                this.nullableDecimalTextBoxSkia_davka.Value = this.Model.skia_davka.Value;
            }
            this.checkBox_nullableDecimalTextBoxSkia_davka.Checked = this.nullableDecimalTextBoxSkia_davka.Enabled = this.Model.skia_davka != null;
            if (!this.handlersAttached) {
            this.nullableDecimalTextBoxSkia_davka.TextChanged += delegate { NullableDecimalTextBoxSkia_davkaChanged(); };
            this.nullableDecimalTextBoxSkia_davka.KeyUp += delegate { NullableDecimalTextBoxSkia_davkaChanged(); };
            // Mirrors the time row's handler: it toggles Enabled and writes the box's value, or
            // null, into skia_davka.
            this.checkBox_nullableDecimalTextBoxSkia_davka.CheckedChanged += delegate {
                if (this.syncing) { return; }
                this.labelSkia_davkaError.Visible = this.nullableDecimalTextBoxSkia_davka.Enabled = this.checkBox_nullableDecimalTextBoxSkia_davka.Checked;
                if(this.checkBox_nullableDecimalTextBoxSkia_davka.Checked) {
                    this.Model.skia_davka = this.nullableDecimalTextBoxSkia_davka.Value;
                    this.nullableDecimalTextBoxSkia_davka.Select();
                } else {
                    this.Model.skia_davka = null;
                }
            };
            }
            this.nullableDecimalTextBoxSkia_davka.Enabled = this.checkBox_nullableDecimalTextBoxSkia_davka.Checked = this.Model.skia_davka != null;

            // Refreshes the unit row's error label before the combo is refilled.
            this.SetValidationResult(this.Model.ValidateSkia_jednotka, labelSkia_jednotkaError);
            // Each list item shows the entry's popis and stores its kod as the value.
            this.comboBoxTypedSkia_jednotka.DataSource = this.Model.skia_jednotka_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
            this.comboBoxTypedSkia_jednotka.SetValue(this.Model.skia_jednotka);
            // The unit combo is hidden rather than disabled while its checkbox is off.
            this.checkBox_comboBoxTypedSkia_jednotka.Checked = this.comboBoxTypedSkia_jednotka.Visible = this.Model.skia_jednotka != null;
            if (!this.handlersAttached) {
            this.comboBoxTypedSkia_jednotka.TextChanged += delegate { ComboBoxTypedSkia_jednotkaChanged(); };
            this.comboBoxTypedSkia_jednotka.SelectedValueChanged += delegate { ComboBoxTypedSkia_jednotkaChanged(); };
            // Unlike the decimal rows, this handler toggles Visible, so an unchecked unit row
            // shows neither the combo nor the error label.
            this.checkBox_comboBoxTypedSkia_jednotka.CheckedChanged += delegate {
                if (this.syncing) { return; }
                this.labelSkia_jednotkaError.Visible = this.comboBoxTypedSkia_jednotka.Visible = this.checkBox_comboBoxTypedSkia_jednotka.Checked;
                if(this.checkBox_comboBoxTypedSkia_jednotka.Checked) {
                    // Re-checking stores whatever item the combo still holds, which may be its
                    // previous selection.
                    this.Model.skia_jednotka = this.comboBoxTypedSkia_jednotka.Value;
                    this.comboBoxTypedSkia_jednotka.Select();
                } else {
                    this.Model.skia_jednotka = null;
                }
            };
            }
            this.comboBoxTypedSkia_jednotka.Visible = this.checkBox_comboBoxTypedSkia_jednotka.Checked = this.Model.skia_jednotka != null;
            // Subscribed only after the controls are synced, so the initial assignments above are
            // not echoed back into the controls.
            this.handlersAttached = true;
            // Cleared only after every row is synced and all handlers exist, so user edits from
            // now on reach the model.
            this.syncing = false;
            model.PropertyChanged += model_PropertyChanged;
            // Runs after the unit combo's visibility may have changed during the sync.
            VerticalFlowLayout.DoLayout(this);
            // Base-class hook, called last so it sees the fully synced controls.
            this.OnBound();
        }
        #endregion

        #region Events
        /// <summary>
        /// Writes the box's current value into the model, keeps the checkbox in step with it, and
        /// refreshes the error label.
        /// </summary>
        public void NullableDecimalTextBoxSkia_casChanged() {
            if (this.syncing) { return; }
            // A value that does not parse gives null, which unchecks the box. The CheckedChanged
            // handler then disables the box and sets the model property to null.
            this.Model.skia_cas = this.nullableDecimalTextBoxSkia_cas.Value;
            // When typing yields a value, this sets Checked to true. If the box was unchecked,
            // CheckedChanged then enables it, writes the value again and focuses it.
            this.checkBox_nullableDecimalTextBoxSkia_cas.Checked = this.Model.skia_cas != null;
            this.SetValidationResult(this.Model.ValidateSkia_cas, labelSkia_casError);
        }
        /// <summary>
        /// Same as the time row's method, for the dose.
        /// </summary>
        public void NullableDecimalTextBoxSkia_davkaChanged() {
            if (this.syncing) { return; }
            this.Model.skia_davka = this.nullableDecimalTextBoxSkia_davka.Value;
            this.checkBox_nullableDecimalTextBoxSkia_davka.Checked = this.Model.skia_davka != null;
            this.SetValidationResult(this.Model.ValidateSkia_davka, labelSkia_davkaError);
        }
        /// <summary>
        /// Runs on both text and selection changes of the combo.
        /// </summary>
        public void ComboBoxTypedSkia_jednotkaChanged() {
            if (this.syncing) { return; }
            // An empty selected value counts as no unit and is stored as null, which also unchecks
            // the field.
            this.Model.skia_jednotka = this.comboBoxTypedSkia_jednotka.Value == "" ? null : this.comboBoxTypedSkia_jednotka.Value;
            // Setting Checked to false here runs the CheckedChanged handler, which hides the combo
            // and its error label.
            this.checkBox_comboBoxTypedSkia_jednotka.Checked = this.Model.skia_jednotka != null;
            this.SetValidationResult(this.Model.ValidateSkia_jednotka, labelSkia_jednotkaError);
        }
        #endregion

        #region InitializeComponent()
        /// <summary>
        /// Builds the controls in three rows 21 px apart (y = 5, 26, 47). The "Vybrat" link stores
        /// only the first code picked in the selector and ignores a cancelled or empty choice.
        /// </summary>
        public void InitializeComponent() {
            this.checkBox_nullableDecimalTextBoxSkia_cas = new CheckBox();
            this.nullableDecimalTextBoxSkia_cas = new NullableDecimalTextBox();
            this.labelSkia_casError = new Label();
            this.checkBox_nullableDecimalTextBoxSkia_davka = new CheckBox();
            this.nullableDecimalTextBoxSkia_davka = new NullableDecimalTextBox();
            this.labelSkia_davkaError = new Label();
            this.checkBox_comboBoxTypedSkia_jednotka = new CheckBox();
            this.comboBoxTypedSkia_jednotka = new ComboBoxTyped<string>();
            this.linkLabelSkia_jednotka_RefResolver = new LinkLabel();
            this.linkLabelSkia_jednotka_RefResolver2 = new LinkLabel();
            this.labelSkia_jednotkaError = new Label();
            SuspendLayout();
            
            this.Controls.Add(this.checkBox_nullableDecimalTextBoxSkia_cas);
            this.Controls.Add(this.nullableDecimalTextBoxSkia_cas);
            this.Controls.Add(this.labelSkia_casError);
            this.Controls.Add(this.checkBox_nullableDecimalTextBoxSkia_davka);
            this.Controls.Add(this.nullableDecimalTextBoxSkia_davka);
            this.Controls.Add(this.labelSkia_davkaError);
            this.Controls.Add(this.checkBox_comboBoxTypedSkia_jednotka);
            this.Controls.Add(this.comboBoxTypedSkia_jednotka);
            this.Controls.Add(this.linkLabelSkia_jednotka_RefResolver);
            this.Controls.Add(this.linkLabelSkia_jednotka_RefResolver2);
            this.Controls.Add(this.labelSkia_jednotkaError);

            this.checkBox_nullableDecimalTextBoxSkia_cas.Name = "checkBox_nullableDecimalTextBoxSkia_cas";
            this.checkBox_nullableDecimalTextBoxSkia_cas.Location = new System.Drawing.Point(5, 5);
            this.checkBox_nullableDecimalTextBoxSkia_cas.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDecimalTextBoxSkia_cas.Text = "Skiaskopický čas [min]";
            this.checkBox_nullableDecimalTextBoxSkia_cas.AutoEllipsis = true;
            this.checkBox_nullableDecimalTextBoxSkia_cas.SetToolTip("pro typ výkonu 7 a 8");
            this.checkBox_nullableDecimalTextBoxSkia_cas.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDecimalTextBoxSkia_cas.Margin = new Padding(0, 0, 0, 0);

            this.nullableDecimalTextBoxSkia_cas.Name = "nullableDecimalTextBoxSkia_cas";
            this.nullableDecimalTextBoxSkia_cas.Location = new System.Drawing.Point(156, 5);
            this.nullableDecimalTextBoxSkia_cas.Size = new System.Drawing.Size(300, 21);
            this.nullableDecimalTextBoxSkia_cas.BorderStyle = BorderStyle.FixedSingle;
            this.nullableDecimalTextBoxSkia_cas.SetToolTip("pro typ výkonu 7 a 8");
            this.nullableDecimalTextBoxSkia_cas.Padding = new Padding(0, 0, 0, 0);
            this.nullableDecimalTextBoxSkia_cas.Margin = new Padding(0, 0, 0, 0);

            this.labelSkia_casError.Name = "labelSkia_casError";
            this.labelSkia_casError.Location = new System.Drawing.Point(457, 5);
            this.labelSkia_casError.Size = new System.Drawing.Size(150, 21);
            this.labelSkia_casError.AutoEllipsis = true;
            this.labelSkia_casError.ForeColor = System.Drawing.Color.Red;
            this.labelSkia_casError.Padding = new Padding(0, 0, 0, 0);
            this.labelSkia_casError.Margin = new Padding(0, 0, 0, 0);

            this.checkBox_nullableDecimalTextBoxSkia_davka.Name = "checkBox_nullableDecimalTextBoxSkia_davka";
            this.checkBox_nullableDecimalTextBoxSkia_davka.Location = new System.Drawing.Point(5, 26);
            this.checkBox_nullableDecimalTextBoxSkia_davka.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDecimalTextBoxSkia_davka.Text = "Skiaskopická dávka";
            this.checkBox_nullableDecimalTextBoxSkia_davka.AutoEllipsis = true;
            this.checkBox_nullableDecimalTextBoxSkia_davka.SetToolTip("pro typ výkonu 7 a 8");
            this.checkBox_nullableDecimalTextBoxSkia_davka.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDecimalTextBoxSkia_davka.Margin = new Padding(0, 0, 0, 0);

            this.nullableDecimalTextBoxSkia_davka.Name = "nullableDecimalTextBoxSkia_davka";
            this.nullableDecimalTextBoxSkia_davka.Location = new System.Drawing.Point(156, 26);
            this.nullableDecimalTextBoxSkia_davka.Size = new System.Drawing.Size(300, 21);
            this.nullableDecimalTextBoxSkia_davka.BorderStyle = BorderStyle.FixedSingle;
            this.nullableDecimalTextBoxSkia_davka.SetToolTip("pro typ výkonu 7 a 8");
            this.nullableDecimalTextBoxSkia_davka.Padding = new Padding(0, 0, 0, 0);
            this.nullableDecimalTextBoxSkia_davka.Margin = new Padding(0, 0, 0, 0);

            this.labelSkia_davkaError.Name = "labelSkia_davkaError";
            this.labelSkia_davkaError.Location = new System.Drawing.Point(457, 26);
            this.labelSkia_davkaError.Size = new System.Drawing.Size(150, 21);
            this.labelSkia_davkaError.AutoEllipsis = true;
            this.labelSkia_davkaError.ForeColor = System.Drawing.Color.Red;
            this.labelSkia_davkaError.Padding = new Padding(0, 0, 0, 0);
            this.labelSkia_davkaError.Margin = new Padding(0, 0, 0, 0);

            this.checkBox_comboBoxTypedSkia_jednotka.Name = "checkBox_comboBoxTypedSkia_jednotka";
            this.checkBox_comboBoxTypedSkia_jednotka.Location = new System.Drawing.Point(5, 47);
            this.checkBox_comboBoxTypedSkia_jednotka.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedSkia_jednotka.Text = "Skiaskopická dávka - jednotka, dle číselníku SkiaskopieJednotka";
            this.checkBox_comboBoxTypedSkia_jednotka.AutoEllipsis = true;
            this.checkBox_comboBoxTypedSkia_jednotka.SetToolTip("pro typ výkonu 7 a 8");
            this.checkBox_comboBoxTypedSkia_jednotka.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedSkia_jednotka.Margin = new Padding(0, 0, 0, 0);

            this.comboBoxTypedSkia_jednotka.Name = "comboBoxTypedSkia_jednotka";
            this.comboBoxTypedSkia_jednotka.Location = new System.Drawing.Point(156, 47);
            this.comboBoxTypedSkia_jednotka.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedSkia_jednotka.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTypedSkia_jednotka.DisplayMember = "Text";
            this.comboBoxTypedSkia_jednotka.ValueMember = "Value";
            this.comboBoxTypedSkia_jednotka.SetToolTip("pro typ výkonu 7 a 8");
            this.comboBoxTypedSkia_jednotka.Padding = new Padding(0, 0, 0, 0);
            this.comboBoxTypedSkia_jednotka.Margin = new Padding(0, 0, 0, 0);

            this.linkLabelSkia_jednotka_RefResolver.Name = "linkLabelSkia_jednotka_RefResolver";
            this.linkLabelSkia_jednotka_RefResolver.Location = new System.Drawing.Point(457, 47);
            this.linkLabelSkia_jednotka_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelSkia_jednotka_RefResolver.Text = "Zobrazit";
            this.linkLabelSkia_jednotka_RefResolver.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelSkia_jednotka_RefResolver.Margin = new Padding(0, 0, 0, 0);
            this.linkLabelSkia_jednotka_RefResolver2.Name = "linkLabelSkia_jednotka_RefResolver2";
            this.linkLabelSkia_jednotka_RefResolver2.Location = new System.Drawing.Point(503, 47);
            this.linkLabelSkia_jednotka_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelSkia_jednotka_RefResolver2.Text = "Vybrat";
            this.linkLabelSkia_jednotka_RefResolver2.Click += delegate { var v = FormItemSelector.SelectItems(this.Model.skia_jednotka_ValueSet, "skia_jednotka"); if((v != null) && v.Any()) this.Model.skia_jednotka = v.Select(x => x.kod).First(); };
            this.linkLabelSkia_jednotka_RefResolver2.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelSkia_jednotka_RefResolver2.Margin = new Padding(0, 0, 0, 0);

            this.labelSkia_jednotkaError.Name = "labelSkia_jednotkaError";
            this.labelSkia_jednotkaError.Location = new System.Drawing.Point(549, 47);
            this.labelSkia_jednotkaError.Size = new System.Drawing.Size(150, 21);
            this.labelSkia_jednotkaError.AutoEllipsis = true;
            this.labelSkia_jednotkaError.ForeColor = System.Drawing.Color.Red;
            this.labelSkia_jednotkaError.Padding = new Padding(0, 0, 0, 0);
            this.labelSkia_jednotkaError.Margin = new Padding(0, 0, 0, 0);
            
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            
            this.ClientSize = new System.Drawing.Size(700, 73);
            this.Name = "userControlSkiaskopieType";
            this.Text = "userControlSkiaskopieType";
            ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Lists the non-empty string forms of the container and controls, separated by ", ". A
        /// null components field yields "" and is dropped.
        /// </summary>
        public override string ToString() {
            // The empty-string filter also drops any control whose string form is empty.
            return LinqUtil.Join(new[]{
                this.components + "", 
                this.checkBox_nullableDecimalTextBoxSkia_cas + "", this.nullableDecimalTextBoxSkia_cas + "", this.labelSkia_casError + "", 
                this.checkBox_nullableDecimalTextBoxSkia_davka + "", this.nullableDecimalTextBoxSkia_davka + "", this.labelSkia_davkaError + "", 
                this.checkBox_comboBoxTypedSkia_jednotka + "", this.comboBoxTypedSkia_jednotka + "", this.linkLabelSkia_jednotka_RefResolver + "", this.linkLabelSkia_jednotka_RefResolver2 + "", this.labelSkia_jednotkaError + "", 
            }.Where(o => !String.IsNullOrEmpty(o))
            , ", ");
        }

        /// <summary>
        /// Pushes model changes made outside the controls, such as a pick from the "Vybrat"
        /// selector, back into the matching control and revalidates that field.
        /// </summary>
        void model_PropertyChanged(object o, PropertyChangedEventArgs e) {
            // Matches property names as literal strings. Changes to any other property are
            // ignored.
            switch(e.PropertyName) {
            case "skia_cas":
                // Unlike BindExact, this assigns null too, so a cleared model value clears the
                // box. The checkbox is not set here.
                this.nullableDecimalTextBoxSkia_cas.Value = this.Model.skia_cas;
                this.SetValidationResult(this.Model.ValidateSkia_cas, labelSkia_casError);
                break;
            case "skia_davka":
                this.nullableDecimalTextBoxSkia_davka.Value = this.Model.skia_davka;
                this.SetValidationResult(this.Model.ValidateSkia_davka, labelSkia_davkaError);
                break;
            case "skia_jednotka":
                // The combo only shows the new code when that code is among the items loaded from
                // the value set.
                this.comboBoxTypedSkia_jednotka.Value = this.Model.skia_jednotka;
                this.SetValidationResult(this.Model.ValidateSkia_jednotka, labelSkia_jednotkaError);
                break;
            }
        }

    }
}
