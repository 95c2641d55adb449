/*
 * Edits a dat_xxType model through a date picker and a precision drop-down offering D, DT, DTS, MR
 * and R. Every binding route ends in the Value setter, which fills both controls from the model
 * with the loading flag raised. Afterwards, editing either control calls Store, which copies the
 * chosen precision and the picked date into the model. Choosing a precision also sets the picker's
 * display format before storing.
 */
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace obvaRel.Controls {
    public class DatXxPicker : UserControlBase{
        /// <summary>
        /// Bound model; Store does nothing while it is null.
        /// </summary>
        dat_xxType _value;
        public dat_xxType Model {
            get { return Value; }
            set { Value = value; }
        }
        #region IBindableControl Members
        /// <summary>
        /// Specialized version of Bind
        /// </summary>
        public override void Bind(obvaRel.Xsd.IValidatable model) {
            // Casting through object accepts any IValidatable at compile time; a non-null model of
            // another type throws InvalidCastException, and null binds as no model.
            Bind((dat_xxType)(object)model);
        }
        public void Bind( dat_xxType model) {
            Model = model;
        }
        /// <summary>
        /// Binds on the exact given model
        /// </summary>
        public void BindExact( dat_xxType model) {
            Bind(model);
        }
        #endregion
        public dat_xxType Value {
            get {
                return _value;
            }
            set {
                // Unsubscribe the old model so only the current one stays subscribed after a
                // rebind.
                if (_value != null) _value.PropertyChanged -= OnValueChanged;
                _value = value;
                if (_value == null) return;
                _value.PropertyChanged += OnValueChanged;
                // Assigning the controls fires their change events, and loading stops Store from
                // writing those intermediate values back into the model being loaded.
                loading = true;
                // Without a value the picker keeps its previous date.
                if ( _value.HasValue) dateTimePicker1.Value = _value.Value.Value;
                comboBoxPrecision.Text = _value.format;
                loading = false;
            }
        }
        private void OnValueChanged(object sender, PropertyChangedEventArgs e) {
        }
        /// <summary>
        /// Set only during the Value setter's copy into the controls.
        /// </summary>
        bool loading;
        /// <summary>
        /// Writes the picked date into the model's slot for the chosen precision and clears the others.
        /// </summary>
        void Store() {
            if (_value == null || loading) return;
            _value.format = comboBoxPrecision.Text;
            _value.SetValue(dateTimePicker1.Value, comboBoxPrecision.Text);
        }
        public DatXxPicker() {
            InitializeComponent();
            // Both handlers are attached after DataSource, so the initial selection of "D" made
            // here runs neither of them.
            comboBoxPrecision.DataSource = new string[] { "D", "DT", "DTS", "MR", "R" };            
            // A date edit is saved under the precision currently selected.
            dateTimePicker1.ValueChanged += (o, e) => Store();
            comboBoxPrecision.SelectedIndexChanged += (o, e) => {
                // For example, "DTS" shows day, month, year and time to seconds, and Store then
                // records "DTS" with the picked date.
                switch (comboBoxPrecision.Text) {
                    case "D":
                        dateTimePicker1.CustomFormat = "dd.MM.yyyy";
                        break;
                    case "DT":
                        dateTimePicker1.CustomFormat = "dd.MM.yyyy HH:mm";
                        break;
                    case "DTS":
                        dateTimePicker1.CustomFormat = "dd.MM.yyyy HH:mm:ss";
                        break;
                    case "MR":
                        dateTimePicker1.CustomFormat = "yyyy-MM";
                        break;
                    case "R":
                        dateTimePicker1.CustomFormat = "yyyy";
                        break;
                    default:
                        break;
                }
                Store();
            }
            ;
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Lays out the 200-pixel picker followed by the 50-pixel drop-down across the 250 by 21
        /// control; DropDownList restricts precision to the listed codes.
        /// </summary>
        private void InitializeComponent()
        {
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.comboBoxPrecision = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(0, 0);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(200, 20);
            this.dateTimePicker1.TabIndex = 0;
            // 
            // comboBoxPrecision
            // 
            this.comboBoxPrecision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrecision.FormattingEnabled = true;
            this.comboBoxPrecision.Location = new System.Drawing.Point(200, 0);
            this.comboBoxPrecision.Name = "comboBoxPrecision";
            this.comboBoxPrecision.Size = new System.Drawing.Size(50, 21);
            this.comboBoxPrecision.TabIndex = 1;
            // 
            // DatXxPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxPrecision);
            this.Controls.Add(this.dateTimePicker1);
            this.Name = "DatXxPicker";
            this.Size = new System.Drawing.Size(250, 21);
            this.ResumeLayout(false);

        }
        #endregion

        private DateTimePicker dateTimePicker1;
        private ComboBox comboBoxPrecision;
    }
}
