/*
 * Edits a grav_tpType model through three optional fields: a date, a key picked from the model's
 * value set, and a free text. Each field has a check box that decides whether the field is
 * present; ticking it copies the control's value into the model, and unticking it sets the field
 * to null. BindExact fills the controls from the model and validates each field into a red error
 * label. It attaches the control handlers on the first bind only and subscribes to the model's
 * PropertyChanged so that model changes update the controls. Two link labels sit beside the key:
 * one opens a dialog for the referenced record, and the other lets the user choose a key from the
 * value set.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;

namespace Dasta4 {
    public class UserControlGrav_tpType : UserControlBaseWithCtx<Ctx> {
        /// <summary>
        /// Stays null until BindExact runs. The handlers read this property when they fire, so they
        /// always act on the most recently bound model.
        /// </summary>
        public urn_cz__mzcr_ns_dasta_ds4_ds_ip.grav_tpType Model { get; set; }

        /// <summary>
        /// Set on the first BindExact and never reset, so later binds reuse the lambdas attached
        /// the first time instead of stacking duplicates.
        /// </summary>
        private bool handlersAttached;
        /// <summary>
        /// Kept so the next bind can unsubscribe this handler from the previous model.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler modelPropertyChanged;

        /// <summary>
        /// Returns null until a model has been bound.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable { 
            get { return Model; }
        }

        public override obvaRel.Xsd.ValidationProfile Profile { get; set; }

        public UserControlGrav_tpType() {
            InitializeComponent();
        }

        /// <summary>
        /// A model of any other type fails the cast with InvalidCastException. A null model on the
        /// first bind returns early in BindExact, because Model is still null.
        /// </summary>
        public override void Bind(obvaRel.Xsd.IValidatable model) {
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.grav_tpType)model);
        }

        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.grav_tpType model) {
            // Binding the same model twice returns early; control handlers are subscribed only on
            // the first pass.
            if (Model == model) return;
            // Without this, the old model would keep pushing its changes into these controls after
            // a rebind.
            if (Model != null && modelPropertyChanged != null) Model.PropertyChanged -= modelPropertyChanged;
            Model = model;
            // Computed before the flag is set, so attach is true only on the first call.
            var attach = !handlersAttached;
            handlersAttached = true;

            // Subscribed on the first bind only; the handler reads the current Model.
            if (attach) linkLabelZutp_klic_RefResolver.Click += (o, e) => {
                // No reference means no dialog. Otherwise a nested control inherits this control's
                // Profile and Ctx and is shown modally.
                if (Model.zutp_klic_RefResolver == null) return;
                var user = new UserControlEtermporVetaType {
                    Profile = Profile,
                    Ctx = Ctx
                };
                user.BindExact(Model.zutp_klic_RefResolver);
                var form = new FormDialog(user) {
                    Text = "způsob určení předpokládaného termínu porodu - klíč"
                };
                form.ShowDialog();
            };

            SetValidationResult(Model.ValidateDat_por, labelDat_porError);
            // The picker is set only for a non-null date; a null date leaves the picker value as
            // it was.
            if (Model.dat_por != null) nullableDatePickerDat_por.Value = Model.dat_por;
            // On the first bind the CheckedChanged handler is not attached yet, so this assignment
            // does not write back into the model.
            checkBox_nullableDatePickerDat_por.Checked = nullableDatePickerDat_por.Visible =
                    Model.dat_por != null;
            if (attach) nullableDatePickerDat_por.ValueChanged += (o, e) => NullableDatePickerDat_porChanged();
            // Ticking writes the control's current value into the model and unticking sets it to
            // null, so the check box decides whether the field is present.
            if (attach) checkBox_nullableDatePickerDat_por.CheckedChanged += (e, o) => {
                labelDat_porError.Visible = nullableDatePickerDat_por.Visible =
                        checkBox_nullableDatePickerDat_por.Checked;
                if (checkBox_nullableDatePickerDat_por.Checked) {
                    Model.dat_por = nullableDatePickerDat_por.Value;
                    nullableDatePickerDat_por.Select();
                } else Model.dat_por = null;
            };
            // Repeats the visibility set just above, now with the CheckedChanged handler attached.
            nullableDatePickerDat_por.Visible = checkBox_nullableDatePickerDat_por.Checked = 
                    Model.dat_por != null;


            // Validation runs before the data source is filled, so the error label reflects the
            // model as bound.
            SetValidationResult(Model.ValidateZutp_klic, labelZutp_klicError);
            // Each value set entry becomes Value = klic and Text = nazev, which matches the
            // ValueMember and DisplayMember set in InitializeComponent. For example, an entry with
            // klic "A" and nazev "X" shows "X" and stores "A".
            comboBoxTypedZutp_klic.DataSource =
                    Model.zutp_klic_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.nazev }).ToArray();
            // The value is set after DataSource so that it can match an item from the value set.
            ControlUtil.SetValue(comboBoxTypedZutp_klic, Model.zutp_klic);
            checkBox_comboBoxTypedZutp_klic.Checked = comboBoxTypedZutp_klic.Visible =
                    !ReferenceEquals(Model.zutp_klic, null);
            // Both events call the same method, so one selection can write the same key into the
            // model twice.
            if (attach) comboBoxTypedZutp_klic.TextChanged += (o, e) => ComboBoxTypedZutp_klicChanged();
            if (attach) comboBoxTypedZutp_klic.SelectedValueChanged += (o, e) => ComboBoxTypedZutp_klicChanged();
            if (attach) checkBox_comboBoxTypedZutp_klic.CheckedChanged += (e, o) => {
                labelZutp_klicError.Visible = comboBoxTypedZutp_klic.Visible =
                        checkBox_comboBoxTypedZutp_klic.Checked;
                if (checkBox_comboBoxTypedZutp_klic.Checked) {
                    Model.zutp_klic = comboBoxTypedZutp_klic.Value;
                    comboBoxTypedZutp_klic.Select();
                } else Model.zutp_klic = null;
            };
            comboBoxTypedZutp_klic.Visible = checkBox_comboBoxTypedZutp_klic.Checked = 
                    !ReferenceEquals(Model.zutp_klic, null);


            SetValidationResult(Model.ValidateZutp_text, labelZutp_textError);
            // The text box is filled before its TextChanged handler exists on the first bind, so
            // this does not rewrite the model.
            textBoxZutp_text.Text = Model.zutp_text;
            // The text field is disabled rather than hidden when off, unlike the date and key
            // fields.
            checkBox_textBoxZutp_text.Checked = textBoxZutp_text.Enabled =
                    !ReferenceEquals(Model.zutp_text, null);
            // KeyUp also calls the handler, so the model is updated on every key release as well
            // as on text changes.
            if (attach) textBoxZutp_text.TextChanged += (o, e) => TextBoxZutp_textChanged();
            if (attach) textBoxZutp_text.KeyUp += (o, e) => TextBoxZutp_textChanged();
            if (attach) checkBox_textBoxZutp_text.CheckedChanged += (e, o) => {
                labelZutp_textError.Visible = textBoxZutp_text.Enabled =
                        checkBox_textBoxZutp_text.Checked;
                if (checkBox_textBoxZutp_text.Checked) {
                    Model.zutp_text = textBoxZutp_text.Text;
                    textBoxZutp_text.Select();
                } else Model.zutp_text = null;
            };
            textBoxZutp_text.Enabled = checkBox_textBoxZutp_text.Checked = 
                    !ReferenceEquals(Model.zutp_text, null);

            // Model changes from elsewhere, such as the "Vybrat" selector, flow back into the
            // controls here; each branch returns after handling its own property.
            modelPropertyChanged = (o, e) => {
                // Property names other than the three handled here are ignored.
                if (e.PropertyName == "dat_por") {
                    nullableDatePickerDat_por.Value = Model.dat_por;
                    SetValidationResult(Model.ValidateDat_por, labelDat_porError);
                    return;
                }

                if (e.PropertyName == "zutp_klic") {
                    comboBoxTypedZutp_klic.Value = Model.zutp_klic;
                    SetValidationResult(Model.ValidateZutp_klic, labelZutp_klicError);
                    return;
                }

                if (e.PropertyName == "zutp_text") {
                    textBoxZutp_text.Text = Model.zutp_text;
                    SetValidationResult(Model.ValidateZutp_text, labelZutp_textError);
                    return;
                }
            };
            // Subscribes through the parameter, which is the same object as Model at this point.
            model.PropertyChanged += modelPropertyChanged;

            // Layout runs after visibility is set, so hidden fields are taken into account.
            VerticalFlowLayout.DoLayout(this);

            // Runs last, after the controls, handlers and layout are in place.
            OnBound();
        }

        /// <summary>
        /// Any picker change ticks the check box when the picked date is non-null and unticks it
        /// when null.
        /// </summary>
        public void NullableDatePickerDat_porChanged() {
            // Also runs when the model handler assigns the picker value, if the picker raises
            // ValueChanged for that assignment.
            Model.dat_por = nullableDatePickerDat_por.Value;
            checkBox_nullableDatePickerDat_por.Checked = Model.dat_por != null;
            SetValidationResult(Model.ValidateDat_por, labelDat_porError);
        }

        /// <summary>
        /// An empty combo value is stored as null; any other value is stored as it is.
        /// </summary>
        public void ComboBoxTypedZutp_klicChanged() {
            // An empty combo value is stored as null, so the check box unticks when nothing is
            // selected.
            Model.zutp_klic = comboBoxTypedZutp_klic.Value == "" ? null : comboBoxTypedZutp_klic.Value;
            // Unticking here runs the CheckedChanged handler, which hides the combo and sets the
            // key to null again.
            checkBox_comboBoxTypedZutp_klic.Checked = !ReferenceEquals(Model.zutp_klic, null);
            SetValidationResult(Model.ValidateZutp_klic, labelZutp_klicError);
        }

        public void TextBoxZutp_textChanged() {
            // An empty text box clears the field to null rather than an empty string, so clearing
            // the text also unticks its check box.
            Model.zutp_text = textBoxZutp_text.Text == "" ? null : textBoxZutp_text.Text;
            // Ticking from here sets Enabled through the check box handler, so typing is enough to
            // turn the field on.
            checkBox_textBoxZutp_text.Checked = !ReferenceEquals(Model.zutp_text, null);
            SetValidationResult(Model.ValidateZutp_text, labelZutp_textError);
        }

        #region Generated

        /// <summary>
        /// Never assigned in InitializeComponent, so it stays null and contributes an empty string
        /// to ToString.
        /// </summary>
        public System.ComponentModel.IContainer components;
        public CheckBox checkBox_nullableDatePickerDat_por;
        public NullableDatePicker nullableDatePickerDat_por;
        public Label labelDat_porError;
        public CheckBox checkBox_comboBoxTypedZutp_klic;
        public ComboBoxTyped<string> comboBoxTypedZutp_klic;
        public LinkLabel linkLabelZutp_klic_RefResolver;
        /// <summary>
        /// The "Vybrat" link. When the selector returns at least one item, the first item's klic
        /// becomes Model.zutp_klic.
        /// </summary>
        public LinkLabel linkLabelZutp_klic_RefResolver2;
        public Label labelZutp_klicError;
        public CheckBox checkBox_textBoxZutp_text;
        public TextBox textBoxZutp_text;
        public Label labelZutp_textError;

        /// <summary>
        /// Places three rows at y = 5, 26 and 47, each 21 pixels high. VerticalFlowLayout.DoLayout
        /// in BindExact later rearranges them by visibility.
        /// </summary>
        public void InitializeComponent() {
            this.checkBox_nullableDatePickerDat_por = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerDat_por = new obvaRel.Controls.NullableDatePicker();
            this.labelDat_porError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedZutp_klic = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedZutp_klic = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelZutp_klic_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelZutp_klic_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelZutp_klicError = new System.Windows.Forms.Label();
            this.checkBox_textBoxZutp_text = new System.Windows.Forms.CheckBox();
            this.textBoxZutp_text = new System.Windows.Forms.TextBox();
            this.labelZutp_textError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // checkBox_nullableDatePickerDat_por
            // 
            this.checkBox_nullableDatePickerDat_por.Name = "checkBox_nullableDatePickerDat_por";
            this.checkBox_nullableDatePickerDat_por.Location = new System.Drawing.Point(5, 5);
            this.checkBox_nullableDatePickerDat_por.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerDat_por.Text = "předpokládaný termín porodu";
            this.checkBox_nullableDatePickerDat_por.AutoEllipsis = true;
            this.checkBox_nullableDatePickerDat_por.SetToolTip("pokyny: způsob určení se sděluje v zutp_klic", null);
            this.checkBox_nullableDatePickerDat_por.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerDat_por.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerDat_por
            // 
            this.nullableDatePickerDat_por.Name = "nullableDatePickerDat_por";
            this.nullableDatePickerDat_por.Location = new System.Drawing.Point(156, 5);
            this.nullableDatePickerDat_por.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerDat_por.SetToolTip("pokyny: způsob určení se sděluje v zutp_klic", null);
            this.nullableDatePickerDat_por.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerDat_por.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_porError
            // 
            this.labelDat_porError.Name = "labelDat_porError";
            this.labelDat_porError.Location = new System.Drawing.Point(457, 5);
            this.labelDat_porError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_porError.AutoEllipsis = true;
            this.labelDat_porError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_porError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_porError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedZutp_klic
            // 
            this.checkBox_comboBoxTypedZutp_klic.Name = "checkBox_comboBoxTypedZutp_klic";
            this.checkBox_comboBoxTypedZutp_klic.Location = new System.Drawing.Point(5, 26);
            this.checkBox_comboBoxTypedZutp_klic.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedZutp_klic.Text = "způsob určení předpokládaného termínu porodu - klíč";
            this.checkBox_comboBoxTypedZutp_klic.AutoEllipsis = true;
            this.checkBox_comboBoxTypedZutp_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedZutp_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedZutp_klic
            // 
            this.comboBoxTypedZutp_klic.Name = "comboBoxTypedZutp_klic";
            this.comboBoxTypedZutp_klic.Location = new System.Drawing.Point(156, 26);
            this.comboBoxTypedZutp_klic.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedZutp_klic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedZutp_klic.DisplayMember = "Text";
            this.comboBoxTypedZutp_klic.ValueMember = "Value";
            this.comboBoxTypedZutp_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedZutp_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelZutp_klic_RefResolver
            // 
            this.linkLabelZutp_klic_RefResolver.Name = "linkLabelZutp_klic_RefResolver";
            this.linkLabelZutp_klic_RefResolver.Location = new System.Drawing.Point(457, 26);
            this.linkLabelZutp_klic_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelZutp_klic_RefResolver.Text = "Zobrazit";
            this.linkLabelZutp_klic_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelZutp_klic_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelZutp_klic_RefResolver2
            // 
            this.linkLabelZutp_klic_RefResolver2.Name = "linkLabelZutp_klic_RefResolver2";
            this.linkLabelZutp_klic_RefResolver2.Location = new System.Drawing.Point(503, 26);
            this.linkLabelZutp_klic_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelZutp_klic_RefResolver2.Text = "Vybrat";
            this.linkLabelZutp_klic_RefResolver2.Click += (o, e) => {
                var arr = FormItemSelector.SelectItems(Model.zutp_klic_ValueSet, "zutp_klic");
                if (arr != null && arr.Any()) Model.zutp_klic = arr.Select(x => x.klic).First();
            };
            this.linkLabelZutp_klic_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelZutp_klic_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelZutp_klicError
            // 
            this.labelZutp_klicError.Name = "labelZutp_klicError";
            this.labelZutp_klicError.Location = new System.Drawing.Point(549, 26);
            this.labelZutp_klicError.Size = new System.Drawing.Size(150, 21);
            this.labelZutp_klicError.AutoEllipsis = true;
            this.labelZutp_klicError.ForeColor = System.Drawing.Color.Red;
            this.labelZutp_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZutp_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxZutp_text
            // 
            this.checkBox_textBoxZutp_text.Name = "checkBox_textBoxZutp_text";
            this.checkBox_textBoxZutp_text.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxZutp_text.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZutp_text.Text = "způsob určení předpokládaného termínu porodu - text";
            this.checkBox_textBoxZutp_text.AutoEllipsis = true;
            this.checkBox_textBoxZutp_text.SetToolTip("pokyny: název z číselníku odpovídající vybranému \"zutp_klic\"", null);
            this.checkBox_textBoxZutp_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxZutp_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxZutp_text
            // 
            this.textBoxZutp_text.Name = "textBoxZutp_text";
            this.textBoxZutp_text.Location = new System.Drawing.Point(156, 47);
            this.textBoxZutp_text.Size = new System.Drawing.Size(300, 21);
            this.textBoxZutp_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxZutp_text.SetToolTip("pokyny: název z číselníku odpovídající vybranému \"zutp_klic\"", null);
            this.textBoxZutp_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZutp_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelZutp_textError
            // 
            this.labelZutp_textError.Name = "labelZutp_textError";
            this.labelZutp_textError.Location = new System.Drawing.Point(457, 47);
            this.labelZutp_textError.Size = new System.Drawing.Size(150, 21);
            this.labelZutp_textError.AutoEllipsis = true;
            this.labelZutp_textError.ForeColor = System.Drawing.Color.Red;
            this.labelZutp_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZutp_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControlGrav_tpType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBox_nullableDatePickerDat_por);
            this.Controls.Add(this.nullableDatePickerDat_por);
            this.Controls.Add(this.labelDat_porError);
            this.Controls.Add(this.checkBox_comboBoxTypedZutp_klic);
            this.Controls.Add(this.comboBoxTypedZutp_klic);
            this.Controls.Add(this.linkLabelZutp_klic_RefResolver);
            this.Controls.Add(this.linkLabelZutp_klic_RefResolver2);
            this.Controls.Add(this.labelZutp_klicError);
            this.Controls.Add(this.checkBox_textBoxZutp_text);
            this.Controls.Add(this.textBoxZutp_text);
            this.Controls.Add(this.labelZutp_textError);
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(700, 73);
            this.Name = "userControlGrav_tpType";
            this.Text = "userControlGrav_tpType";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Joins the string forms of the non-null child controls with ", "; empty entries are
        /// dropped.
        /// </summary>
        public override string ToString() {
            // String.Concat turns a null control into "" and any other control into its ToString
            // text, so the filter removes null controls and any control whose text is empty.
            return LinqUtil.Join(new string[] { String.Concat(components),
                String.Concat(checkBox_nullableDatePickerDat_por), String.Concat(nullableDatePickerDat_por), String.Concat(labelDat_porError),
                String.Concat(checkBox_comboBoxTypedZutp_klic), String.Concat(comboBoxTypedZutp_klic), String.Concat(linkLabelZutp_klic_RefResolver), String.Concat(linkLabelZutp_klic_RefResolver2), String.Concat(labelZutp_klicError),
                String.Concat(checkBox_textBoxZutp_text), String.Concat(textBoxZutp_text), String.Concat(labelZutp_textError)
            }.Where(o => o != ""), ", ");
        }
        #endregion
    }
}
