/*
 * Shows one coded field as a label, a drop-down list, two links and a red error label. Binding
 * loads the model's value set into the combo and selects the current value. User changes flow from
 * the combo through ComboBoxTypedStav_dgChanged into the model and validation, and model changes
 * flow back through handle_Model_PropertyChanged. One link opens the referenced record in a
 * dialog, and the other picks a key from the value set. InitializeComponent runs in the
 * constructor, so the controls exist before BindExact uses them.
 */
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using obvaRel.Xsd;
using obvaRel.Controls;
using obvaRel.Util;

namespace Dasta4 {
    /// <summary>
    /// Panel for one coded field: picks stav_dg from its value set and mirrors model changes.
    /// </summary>
    public class UserControlStav_dgWrapper : UserControlBaseWithCtx<Ctx> {
        public System.ComponentModel.IContainer components;
        public Label label_comboBoxTypedStav_dg;
        public ComboBoxTyped<string> comboBoxTypedStav_dg;
        public LinkLabel linkLabelStav_dg_RefResolver;
        public LinkLabel linkLabelStav_dg_RefResolver2;
        public Label labelStav_dgError;
    
        private Stav_dgWrapper model;
        /// <summary>
        /// Set only around the DataSource and SetValue pair in BindExact; while it is true,
        /// ComboBoxTypedStav_dgChanged returns without touching the model, so filling the list
        /// cannot overwrite stav_dg.
        /// </summary>
        private bool fillingComboStav_dg;
        public Stav_dgWrapper Model { get { return model; } set { model = value; } }
        public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
        private obvaRel.Xsd.ValidationProfile profile;
        public override obvaRel.Xsd.ValidationProfile Profile { get { return profile; } set { profile = value; } }
    
        public UserControlStav_dgWrapper() {
            InitializeComponent();
        }
    
        /// <summary>
        /// A model that is not a Stav_dgWrapper makes the cast throw InvalidCastException.
        /// </summary>
        public override void Bind(obvaRel.Xsd.IValidatable model) {
            BindExact((Stav_dgWrapper)model);
        }
    
        public void BindExact(Stav_dgWrapper model) {
            // Binding the same model again returns here, so the handlers attached below are added
            // only once per distinct model; rebinding to a different model adds them a second
            // time.
            if (Model == model) return;
            Model = model;
            this.linkLabelStav_dg_RefResolver.Click += (o, e) => { 
                // The dialog opens only when a referenced record exists; with none, the click does
                // nothing.
                if(Model.stav_dg_RefResolver == null) return;
                var userControl = new UserControlEstavVetaType() { Profile = this.Profile, Ctx = this.Ctx };
                userControl.BindExact(Model.stav_dg_RefResolver);
                var formDialog = new obvaRel.Controls.FormDialog(userControl) { Text = "specifikace stavu diagnózy (klinický stav)" };
                formDialog.ShowDialog();
            };
            // Validation runs before the combo is filled, so the error label reflects the model as
            // bound.
            base.SetValidationResult(Model.ValidateStav_dg, this.labelStav_dgError);
            fillingComboStav_dg = true;
            // Each value-set entry becomes a TextValue with klic as the stored value and nazev as
            // the shown text, matching the ValueMember and DisplayMember set in
            // InitializeComponent.
            comboBoxTypedStav_dg.DataSource = Model.stav_dg_ValueSet.Select(o => new TextValue() { Value = o.klic, Text = o.nazev }).ToArray();
            comboBoxTypedStav_dg.SetValue(Model.stav_dg);
            fillingComboStav_dg = false;
            // Both events route to one handler, so a single user change may write and validate
            // twice.
            comboBoxTypedStav_dg.TextChanged += (o, e) => ComboBoxTypedStav_dgChanged();
            comboBoxTypedStav_dg.SelectedValueChanged += (o, e) => ComboBoxTypedStav_dgChanged();
            Model.PropertyChanged += handle_Model_PropertyChanged;
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
    
        /// <summary>
        /// Both combo events call this; it does nothing while BindExact is filling the combo.
        /// </summary>
        public void ComboBoxTypedStav_dgChanged() {
            if (fillingComboStav_dg) return;
            // An empty combo value is stored as null, so a cleared selection leaves stav_dg unset
            // rather than set to "".
            Model.stav_dg = this.comboBoxTypedStav_dg.Value == "" ? null : this.comboBoxTypedStav_dg.Value;
            base.SetValidationResult(Model.ValidateStav_dg, this.labelStav_dgError);
        }
    
        /// <summary>
        /// Lays the five controls out in one row at x = 5, 156, 457, 503 and 549, each starting one
        /// pixel after the previous one ends (5 + 150 = 155, 156 + 300 = 456). It also wires the
        /// Vybrat link, which stores only the first selected item's klic and ignores a null or
        /// empty selection.
        /// </summary>
        public void InitializeComponent() {
            this.label_comboBoxTypedStav_dg = new System.Windows.Forms.Label();
            this.comboBoxTypedStav_dg = new ComboBoxTyped<string>();
            this.linkLabelStav_dg_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelStav_dg_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelStav_dgError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(this.label_comboBoxTypedStav_dg);
            this.Controls.Add(this.comboBoxTypedStav_dg);
            this.Controls.Add(this.linkLabelStav_dg_RefResolver);
            this.Controls.Add(this.linkLabelStav_dg_RefResolver2);
            this.Controls.Add(this.labelStav_dgError);
            
                this.label_comboBoxTypedStav_dg.Name = "label_comboBoxTypedStav_dg";
                this.label_comboBoxTypedStav_dg.Location = new System.Drawing.Point(5, 5);
                this.label_comboBoxTypedStav_dg.Size = new System.Drawing.Size(150, 21);
                this.label_comboBoxTypedStav_dg.Text = "specifikace stavu diagnózy (klinický stav)";
                this.label_comboBoxTypedStav_dg.AutoEllipsis = true;
                this.label_comboBoxTypedStav_dg.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm#stav_dg_pok\">stav_dg - pokyny</a> (pro Patient Summary)", null);
                this.label_comboBoxTypedStav_dg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.label_comboBoxTypedStav_dg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                
                this.comboBoxTypedStav_dg.Name = "comboBoxTypedStav_dg";
                this.comboBoxTypedStav_dg.Location = new System.Drawing.Point(156, 5);
                this.comboBoxTypedStav_dg.Size = new System.Drawing.Size(300, 21);
                this.comboBoxTypedStav_dg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.comboBoxTypedStav_dg.DisplayMember = "Text";
                this.comboBoxTypedStav_dg.ValueMember = "Value";
                this.comboBoxTypedStav_dg.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm#stav_dg_pok\">stav_dg - pokyny</a> (pro Patient Summary)", null);
                this.comboBoxTypedStav_dg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.comboBoxTypedStav_dg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                
                this.linkLabelStav_dg_RefResolver.Name = "linkLabelStav_dg_RefResolver";
                this.linkLabelStav_dg_RefResolver.Location = new System.Drawing.Point(457, 5);
                this.linkLabelStav_dg_RefResolver.Size = new System.Drawing.Size(45, 21);
                this.linkLabelStav_dg_RefResolver.Text = "Zobrazit";
                this.linkLabelStav_dg_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.linkLabelStav_dg_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                
                this.linkLabelStav_dg_RefResolver2.Name = "linkLabelStav_dg_RefResolver2";
                this.linkLabelStav_dg_RefResolver2.Location = new System.Drawing.Point(503, 5);
                this.linkLabelStav_dg_RefResolver2.Size = new System.Drawing.Size(45, 21);
                this.linkLabelStav_dg_RefResolver2.Text = "Vybrat";
                this.linkLabelStav_dg_RefResolver2.Click += (o, e) => { 
                        var items = FormItemSelector.SelectItems(Model.stav_dg_ValueSet, "stav_dg");
                        if (items != null && items.Any()) Model.stav_dg = items.Select(x => x.klic).First(); 
                    };
                this.linkLabelStav_dg_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.linkLabelStav_dg_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                
                this.labelStav_dgError.Name = "labelStav_dgError";
                this.labelStav_dgError.Location = new System.Drawing.Point(549, 5);
                this.labelStav_dgError.Size = new System.Drawing.Size(150, 21);
                this.labelStav_dgError.AutoEllipsis = true;
                this.labelStav_dgError.ForeColor = System.Drawing.Color.Red;
                this.labelStav_dgError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.labelStav_dgError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.ClientSize = new System.Drawing.Size(700, 31);
            this.Name = "userControlStav_dgWrapper";
            this.Text = "userControlStav_dgWrapper";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Joins the child fields' string forms with ", ". A null field turns into "" and is
        /// dropped.
        /// </summary>
        public override string ToString() {
            var ss = new string[] { "" + components,"" + label_comboBoxTypedStav_dg,"" + comboBoxTypedStav_dg,"" + linkLabelStav_dg_RefResolver,"" + linkLabelStav_dg_RefResolver2,"" + labelStav_dgError}.Where(o => o != "");
            return LinqUtil.Join(ss, ", ");
        }

        /// <summary>
        /// Only stav_dg is handled; other property names are ignored.
        /// </summary>
        private void handle_Model_PropertyChanged(object o, PropertyChangedEventArgs e) {
            if (e.PropertyName == "stav_dg") {
                // Pushing the model value back into the combo can raise its change events, which
                // write the same value into the model again.
                this.comboBoxTypedStav_dg.Value = Model.stav_dg;
                base.SetValidationResult(Model.ValidateStav_dg, this.labelStav_dgError);
            }
        }
    }
}
