/*
 * A WinForms editor for the optional jazyk_orig code of a jazyk_dokType model. BindExact stores
 * the model and fills a drop-down from the model's value set. It then keeps both sides in sync:
 * the checkbox decides whether any value is set, combo edits are written to the model, and model
 * PropertyChanged events update the combo and refresh the red error label. Two link labels open a
 * detail dialog for the resolved reference, or a picker that writes the chosen key into the model.
 */
namespace Dasta4
{
    using obvaRel.Controls;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    ///  
    ///			jazyk 
    ///			kódem 
    ///			jazyk (kódem), v němž je dokument vypracován (originál). Implicitně hodnota 'cs-CZ' ve smyslu češtiny
    ///		
    ///		
    /// </summary>
    public class UserControlJazyk_dokType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Necessary for designer.
        /// </summary>
        public IContainer components;
        public CheckBox checkBox_comboBoxTypedJazyk_orig;
        public ComboBoxTyped<string> comboBoxTypedJazyk_orig;
        public LinkLabel linkLabelJazyk_orig_RefResolver;
        public LinkLabel linkLabelJazyk_orig_RefResolver2;
        public Label labelJazyk_origError;

        urn_cz__mzcr_ns_dasta_ds4_ds_ip.jazyk_dokType model;
        public urn_cz__mzcr_ns_dasta_ds4_ds_ip.jazyk_dokType Model { get => model; set => model = value; }
        /// <summary>
        /// Exposes the bound model so the base class can validate it; this is null until a model is
        /// bound.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }

        ValidationProfile profile;
        public override ValidationProfile Profile { get => profile; set => profile = value; }

        public UserControlJazyk_dokType()
        {
            this.InitializeComponent();
        }


        public override void Bind(IValidatable model)
        {
            this.BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.jazyk_dokType)model);
        }

        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.jazyk_dokType model)
        {
            // Returns early when the same instance is bound again, so its handlers are not
            // attached a second time.
            if (Model == model) return;
            Model = model;
            linkLabelJazyk_orig_RefResolver.Click += new EventHandler((o, e) =>
            {
                // The dialog opens only when the model has a resolved reference object; otherwise
                // the click does nothing.
                if (Model.jazyk_orig_RefResolver == null) return;
                var ctl = new UserControlEjazykVetaType { Profile = Profile, Ctx = this.Ctx };
                ctl.BindExact(Model.jazyk_orig_RefResolver);
                var dlg = new FormDialog(ctl);
                dlg.Text = "jazyk dokumentu (v tomto jazyce je dokument zasílán, nebo byl přijat)";
                dlg.ShowDialog();
            });
            this.SetValidationResult(Model.ValidateJazyk_orig, labelJazyk_origError);

            // Each item carries the key as Value and the name as Text, matching the ValueMember
            // and DisplayMember set in InitializeComponent, so the list shows names while Value
            // returns keys.
            comboBoxTypedJazyk_orig.DataSource =
                Model.jazyk_orig_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.nazev }).ToArray();

            comboBoxTypedJazyk_orig.SetValue(Model.jazyk_orig);
            // A null jazyk_orig leaves the box unchecked and hides the combo.
            checkBox_comboBoxTypedJazyk_orig.Checked = comboBoxTypedJazyk_orig.Visible = Model.jazyk_orig != null;
            comboBoxTypedJazyk_orig.TextChanged += new EventHandler((o, e) => this.ComboBoxTypedJazyk_origChanged());
            comboBoxTypedJazyk_orig.SelectedValueChanged += new EventHandler((o, e) => this.ComboBoxTypedJazyk_origChanged());
            checkBox_comboBoxTypedJazyk_orig.CheckedChanged += new EventHandler((e, o) =>
            {
                labelJazyk_origError.Visible = comboBoxTypedJazyk_orig.Visible = checkBox_comboBoxTypedJazyk_orig.Checked;
                if (checkBox_comboBoxTypedJazyk_orig.Checked)
                {
                    // Checking the box copies the combo's current selection into the model and
                    // focuses the combo; unchecking clears the model value to null.
                    Model.jazyk_orig = comboBoxTypedJazyk_orig.Value;
                    comboBoxTypedJazyk_orig.Select();
                }
                else
                    Model.jazyk_orig = null;
            });
            // This sets the same state again, now with CheckedChanged attached; that handler runs
            // only if Checked actually changes.
            checkBox_comboBoxTypedJazyk_orig.Checked = comboBoxTypedJazyk_orig.Visible = Model.jazyk_orig != null;
            Model.PropertyChanged += new PropertyChangedEventHandler((o, e) =>
            {
                if (e.PropertyName == "jazyk_orig")
                {
                    // Model changes from any source, including the Vybrat picker, reach the combo
                    // and the error label here.
                    comboBoxTypedJazyk_orig.Value = Model.jazyk_orig;
                    this.SetValidationResult(Model.ValidateJazyk_orig, labelJazyk_origError);
                }
            });

            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        public void ComboBoxTypedJazyk_origChanged()
        {
            // An empty combo value counts as no value: "" becomes null, and the box is then
            // unchecked.
            Model.jazyk_orig = comboBoxTypedJazyk_orig.Value == "" ? null : comboBoxTypedJazyk_orig.Value;
            checkBox_comboBoxTypedJazyk_orig.Checked = Model.jazyk_orig != null;
            this.SetValidationResult(Model.ValidateJazyk_orig, labelJazyk_origError);
        }

        #region DesignerFields

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            this.checkBox_comboBoxTypedJazyk_orig = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedJazyk_orig = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelJazyk_orig_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelJazyk_orig_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelJazyk_origError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(this.checkBox_comboBoxTypedJazyk_orig);
            this.Controls.Add(this.comboBoxTypedJazyk_orig);
            this.Controls.Add(this.linkLabelJazyk_orig_RefResolver);
            this.Controls.Add(this.linkLabelJazyk_orig_RefResolver2);
            this.Controls.Add(this.labelJazyk_origError);
            // 
            // checkBox_comboBoxTypedJazyk_orig
            // 
            this.checkBox_comboBoxTypedJazyk_orig.Name = "checkBox_comboBoxTypedJazyk_orig";
            this.checkBox_comboBoxTypedJazyk_orig.Location = new System.Drawing.Point(5, 5);
            this.checkBox_comboBoxTypedJazyk_orig.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedJazyk_orig.Text = "jazyk dokumentu (v tomto jazyce je dokument zasílán, nebo byl přijat)";
            this.checkBox_comboBoxTypedJazyk_orig.AutoEllipsis = true;
            this.checkBox_comboBoxTypedJazyk_orig.SetToolTip("pokyny: jazyk (kódem), v němž je vypracován (originál) dokumentu; implicitně = čeština = cs-CZ");
            this.checkBox_comboBoxTypedJazyk_orig.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedJazyk_orig.Margin = new Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedJazyk_orig
            // 
            this.comboBoxTypedJazyk_orig.Name = "comboBoxTypedJazyk_orig";
            this.comboBoxTypedJazyk_orig.Location = new System.Drawing.Point(156, 5);
            this.comboBoxTypedJazyk_orig.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedJazyk_orig.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTypedJazyk_orig.DisplayMember = "Text";
            this.comboBoxTypedJazyk_orig.ValueMember = "Value";
            this.comboBoxTypedJazyk_orig.SetToolTip("pokyny: jazyk (kódem), v němž je vypracován (originál) dokumentu; implicitně = čeština = cs-CZ");
            this.comboBoxTypedJazyk_orig.Padding = new Padding(0, 0, 0, 0);
            this.comboBoxTypedJazyk_orig.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelJazyk_orig_RefResolver
            // 
            this.linkLabelJazyk_orig_RefResolver.Name = "linkLabelJazyk_orig_RefResolver";
            this.linkLabelJazyk_orig_RefResolver.Location = new System.Drawing.Point(457, 5);
            this.linkLabelJazyk_orig_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelJazyk_orig_RefResolver.Text = "Zobrazit";
            this.linkLabelJazyk_orig_RefResolver.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelJazyk_orig_RefResolver.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelJazyk_orig_RefResolver2
            // 
            this.linkLabelJazyk_orig_RefResolver2.Name = "linkLabelJazyk_orig_RefResolver2";
            this.linkLabelJazyk_orig_RefResolver2.Location = new System.Drawing.Point(503, 5);
            this.linkLabelJazyk_orig_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelJazyk_orig_RefResolver2.Text = "Vybrat";
            this.linkLabelJazyk_orig_RefResolver2.Click += new System.EventHandler((o, e) =>
            {
                var x = FormItemSelector.SelectItems(Model.jazyk_orig_ValueSet, "jazyk_orig");
                if (x != null && x.Any()) Model.jazyk_orig = x.Select(y => y.klic).First();
            });
            this.linkLabelJazyk_orig_RefResolver2.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelJazyk_orig_RefResolver2.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelJazyk_origError
            // 
            this.labelJazyk_origError.Name = "labelJazyk_origError";
            this.labelJazyk_origError.Location = new System.Drawing.Point(549, 5);
            this.labelJazyk_origError.Size = new System.Drawing.Size(150, 21);
            this.labelJazyk_origError.AutoEllipsis = true;
            this.labelJazyk_origError.ForeColor = System.Drawing.Color.Red;
            this.labelJazyk_origError.Padding = new Padding(0, 0, 0, 0);
            this.labelJazyk_origError.Margin = new Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(700, 31);
            this.Name = "userControlJazyk_dokType";
            this.Text = "userControlJazyk_dokType";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Joins the text of the components container and the five child controls with ", ",
        /// dropping parts that are empty (a null components field gives "").
        /// </summary>
        public override string ToString() => new[] { components + "", checkBox_comboBoxTypedJazyk_orig + "", comboBoxTypedJazyk_orig + "", linkLabelJazyk_orig_RefResolver + "", linkLabelJazyk_orig_RefResolver2 + "", labelJazyk_origError + "" }.Where(o => o != "").Join(", ");

        #endregion

    }
}
