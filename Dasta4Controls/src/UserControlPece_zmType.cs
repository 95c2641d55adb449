/*
 * Shows and edits one pece_zmType model in a WinForms user control: a link to the change-date
 * detail, an optional doctor-takeover entry toggled by a checkbox, and two A/N flag combos, each
 * paired with a red error label. BindExact must run before any handler fires, because every
 * handler reads Model. It detaches old handlers, loads the model's values into the controls, then
 * attaches the UI handlers and subscribes to the model's PropertyChanged. Edits flow from combo
 * events through the ...Changed methods into the model and are revalidated, while model changes
 * flow back through Model_PropertyChanged into the controls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
    /// <summary>
	/// UserControl generovaný typem http://www.mzcr.cz/xsd/dasta/ds4/ds_ip:pece_zmType jako zjednodušené zobrazení typu.
	/// </summary>
    public class UserControlPece_zmType : UserControlBaseWithCtx<Ctx>
    {
        #region Props
        /// <summary>
        /// ToString includes this only when it is non-null; a null value becomes an empty string
        /// and is dropped.
        /// </summary>
        public System.ComponentModel.IContainer components;

        public System.Windows.Forms.Label label_linkLabelExDath_zm;
        public obvaRel.Controls.LinkLabelEx linkLabelExDath_zm;

        public System.Windows.Forms.Label labelDath_zmError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExIdl;
        public obvaRel.Controls.LinkLabelEx linkLabelExIdl;

        public System.Windows.Forms.Label labelIdlError;
        public System.Windows.Forms.Label label_comboBoxTypedInd_p_pzt;
        public obvaRel.Controls.ComboBoxTyped<System.String> comboBoxTypedInd_p_pzt;

        public System.Windows.Forms.Label labelInd_p_pztError;
        public System.Windows.Forms.Label label_comboBoxTypedInd_p_pdn;
        public obvaRel.Controls.ComboBoxTyped<System.String> comboBoxTypedInd_p_pdn;

        public System.Windows.Forms.Label labelInd_p_pdnError;

        /// <summary>
        /// Backing field for Model. BindExact compares it to skip a rebind, and it is the object
        /// whose PropertyChanged is detached when another model is bound.
        /// </summary>
        private Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pece_zmType myModel;

        /// <summary>
		/// Model zobrazený ve formuláři.
		/// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pece_zmType Model { get { return myModel; } set { myModel = value; } }

        /// <summary>
        /// Handed to each nested control opened from the link click handlers.
        /// </summary>
        private ValidationProfile myProfile;

        /// <summary>
        /// Validovaný model
        /// </summary>
        public override IValidatable Validatable { get { return this.Model; } }

        /// <summary>
        /// Profil validace
        /// </summary>
        public override ValidationProfile Profile { get { return myProfile; } set { myProfile = value; } }
        #endregion

        #region Constructors
        public UserControlPece_zmType()
            : base()
        {
            // Only creates and places the children; Model stays null until BindExact runs.
            this.InitializeComponent();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Nabindování modelu do formuláře
        /// </summary>
        public override void Bind(IValidatable model)
        {
            // The cast throws InvalidCastException for a model of any other type.
            this.BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pece_zmType)model);
        }

        /// <summary>
        /// Nabindování modelu do formuláře
        /// </summary>
        public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pece_zmType model)
        {
            // Rebinding the model already shown does nothing, so handlers are not attached twice
            // for it.
            if (Model == model) return;

            // Detaches from the outgoing model before Model is replaced, so its later changes no
            // longer reach these controls.
            if (Model != null) Model.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Model_PropertyChanged);
            Model = model;

            // Handlers from a previous bind are detached first, so each event runs one set only.
            linkLabelExDath_zm.Click -= linkLabelExDath_zm_Click;
            linkLabelExIdl.Click -= linkLabelExIdl_Click;
            checkBox_linkLabelExIdl.CheckedChanged -= checkBox_linkLabelExIdl_CheckedChanged;
            comboBoxTypedInd_p_pzt.TextChanged -= comboBoxTypedInd_p_pzt_TextChanged;
            comboBoxTypedInd_p_pzt.SelectedValueChanged -= comboBoxTypedInd_p_pzt_SelectedValueChanged;
            comboBoxTypedInd_p_pdn.TextChanged -= comboBoxTypedInd_p_pdn_TextChanged;
            comboBoxTypedInd_p_pdn.SelectedValueChanged -= comboBoxTypedInd_p_pdn_SelectedValueChanged;

            // The link opens nothing while the change date is absent; the dialog edits the
            // same dath_zm instance in place.
            linkLabelExDath_zm.Click += linkLabelExDath_zm_Click;
            linkLabelExIdl.Click += linkLabelExIdl_Click;
            // dath_zm has no checkbox, so its link stays visible even when the value is null;
            // clicking it then does nothing.
            linkLabelExDath_zm.BindExact(Model.dath_zm);
            linkLabelExIdl.BindExact(Model.idl);
            // Checkbox and link visibility both follow whether idl is present. This runs before
            // CheckedChanged is attached, so the initial state does not create or clear idl.
            linkLabelExIdl.Visible = checkBox_linkLabelExIdl.Checked = (Model.idl != null);
            // Reuses whatever model the link still holds from before the box was cleared, so
            // unchecking and checking again restores the earlier doctor entry instead of a blank one.
            checkBox_linkLabelExIdl.CheckedChanged += checkBox_linkLabelExIdl_CheckedChanged;
            // The error label is filled before the value is pushed into the combo and before the
            // change handlers exist, so the first message reflects the model as loaded.
            SetValidationResult(Model.ValidateInd_p_pzt, labelInd_p_pztError);
            // No change handlers are attached yet, so this assignment cannot write back into the
            // model.
            comboBoxTypedInd_p_pzt.Value = Model.ind_p_pzt;
            // Both TextChanged and SelectedValueChanged lead to the same update; with a drop-down
            // list either may fire on a choice, and repeating the assignment is harmless.
            comboBoxTypedInd_p_pzt.TextChanged += comboBoxTypedInd_p_pzt_TextChanged;
            comboBoxTypedInd_p_pzt.SelectedValueChanged += comboBoxTypedInd_p_pzt_SelectedValueChanged;

            // Same order as for ind_p_pzt: validate, push the value, then attach the handlers.
            SetValidationResult(Model.ValidateInd_p_pdn, labelInd_p_pdnError);
            comboBoxTypedInd_p_pdn.Value = Model.ind_p_pdn;
            comboBoxTypedInd_p_pdn.TextChanged += comboBoxTypedInd_p_pdn_TextChanged;
            comboBoxTypedInd_p_pdn.SelectedValueChanged += comboBoxTypedInd_p_pdn_SelectedValueChanged;

            // Subscribes to the incoming model; the control unsubscribes only when another model
            // is bound, so the current model keeps a reference to it.
            model.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Model_PropertyChanged);

            // Runs after all values are set so the layout accounts for the idl link possibly being
            // hidden.
            VerticalFlowLayout.DoLayout(this);
            // Called last, once every value and handler is in place.
            OnBound();
        }

        public void ComboBoxTypedInd_p_pztChanged()
        {
            // The empty first item maps back to null, so "no flag" is stored as absent rather than
            // as an empty string.
            Model.ind_p_pzt = comboBoxTypedInd_p_pzt.Value == "" ? null : comboBoxTypedInd_p_pzt.Value;
            // Revalidates after the write so the label shows the new value's result. For example,
            // choosing "A" stores "A" and reruns ValidateInd_p_pzt.
            SetValidationResult(Model.ValidateInd_p_pzt, labelInd_p_pztError);
        }

        public void ComboBoxTypedInd_p_pdnChanged()
        {
            // Same mapping as for ind_p_pzt: empty selection becomes null.
            Model.ind_p_pdn = comboBoxTypedInd_p_pdn.Value == "" ? null : comboBoxTypedInd_p_pdn.Value;
            // Revalidates so labelInd_p_pdnError matches the value just stored.
            SetValidationResult(Model.ValidateInd_p_pdn, labelInd_p_pdnError);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            label_linkLabelExDath_zm = new System.Windows.Forms.Label();
            linkLabelExDath_zm = new obvaRel.Controls.LinkLabelEx();
            labelDath_zmError = new System.Windows.Forms.Label();
            checkBox_linkLabelExIdl = new System.Windows.Forms.CheckBox();
            linkLabelExIdl = new obvaRel.Controls.LinkLabelEx();
            labelIdlError = new System.Windows.Forms.Label();
            label_comboBoxTypedInd_p_pzt = new System.Windows.Forms.Label();
            comboBoxTypedInd_p_pzt = new obvaRel.Controls.ComboBoxTyped<System.String>();
            labelInd_p_pztError = new System.Windows.Forms.Label();
            label_comboBoxTypedInd_p_pdn = new System.Windows.Forms.Label();
            comboBoxTypedInd_p_pdn = new obvaRel.Controls.ComboBoxTyped<System.String>();
            labelInd_p_pdnError = new System.Windows.Forms.Label();

            base.SuspendLayout();
            this.Controls.Add(this.label_linkLabelExDath_zm);
            this.Controls.Add(this.linkLabelExDath_zm);
            this.Controls.Add(this.labelDath_zmError);
            this.Controls.Add(this.checkBox_linkLabelExIdl);
            this.Controls.Add(this.linkLabelExIdl);
            this.Controls.Add(this.labelIdlError);
            this.Controls.Add(this.label_comboBoxTypedInd_p_pzt);
            this.Controls.Add(this.comboBoxTypedInd_p_pzt);
            this.Controls.Add(this.labelInd_p_pztError);
            this.Controls.Add(this.label_comboBoxTypedInd_p_pdn);
            this.Controls.Add(this.comboBoxTypedInd_p_pdn);
            this.Controls.Add(this.labelInd_p_pdnError);
            // 
            // label_linkLabelExDath_zm
            // 
            this.label_linkLabelExDath_zm.Name = "label_linkLabelExDath_zm";
            this.label_linkLabelExDath_zm.Location = new System.Drawing.Point(5, 5);
            this.label_linkLabelExDath_zm.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelExDath_zm.Text = "datum změny péče";
            this.label_linkLabelExDath_zm.AutoEllipsis = true;
            this.label_linkLabelExDath_zm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelExDath_zm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExDath_zm
            // 
            this.linkLabelExDath_zm.Name = "linkLabelExDath_zm";
            this.linkLabelExDath_zm.Location = new System.Drawing.Point(156, 5);
            this.linkLabelExDath_zm.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExDath_zm.Text = "Zobrazit";
            this.linkLabelExDath_zm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExDath_zm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDath_zmError
            // 
            this.labelDath_zmError.Name = "labelDath_zmError";
            this.labelDath_zmError.Location = new System.Drawing.Point(457, 5);
            this.labelDath_zmError.Size = new System.Drawing.Size(150, 21);
            this.labelDath_zmError.AutoEllipsis = true;
            this.labelDath_zmError.ForeColor = System.Drawing.Color.Red;
            this.labelDath_zmError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDath_zmError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExIdl
            // 
            this.checkBox_linkLabelExIdl.Name = "checkBox_linkLabelExIdl";
            this.checkBox_linkLabelExIdl.Location = new System.Drawing.Point(5, 26);
            this.checkBox_linkLabelExIdl.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExIdl.Text = "přebráno od lékaře";
            this.checkBox_linkLabelExIdl.AutoEllipsis = true;
            this.checkBox_linkLabelExIdl.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEM.htm#idl_pok\">idl - pokyny</a>");
            this.checkBox_linkLabelExIdl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExIdl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExIdl
            // 
            this.linkLabelExIdl.Name = "linkLabelExIdl";
            this.linkLabelExIdl.Location = new System.Drawing.Point(156, 26);
            this.linkLabelExIdl.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExIdl.Text = "Zobrazit";
            this.linkLabelExIdl.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEM.htm#idl_pok\">idl - pokyny</a>");
            this.linkLabelExIdl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExIdl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelIdlError
            // 
            this.labelIdlError.Name = "labelIdlError";
            this.labelIdlError.Location = new System.Drawing.Point(457, 26);
            this.labelIdlError.Size = new System.Drawing.Size(150, 21);
            this.labelIdlError.AutoEllipsis = true;
            this.labelIdlError.ForeColor = System.Drawing.Color.Red;
            this.labelIdlError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelIdlError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedInd_p_pzt
            // 
            this.label_comboBoxTypedInd_p_pzt.Name = "label_comboBoxTypedInd_p_pzt";
            this.label_comboBoxTypedInd_p_pzt.Location = new System.Drawing.Point(5, 47);
            this.label_comboBoxTypedInd_p_pzt.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedInd_p_pzt.Text = "příznak převzetí péče";
            this.label_comboBoxTypedInd_p_pzt.AutoEllipsis = true;
            this.label_comboBoxTypedInd_p_pzt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedInd_p_pzt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // comboBoxTypedInd_p_pzt
            // 
            this.comboBoxTypedInd_p_pzt.Name = "comboBoxTypedInd_p_pzt";
            this.comboBoxTypedInd_p_pzt.Location = new System.Drawing.Point(156, 47);
            this.comboBoxTypedInd_p_pzt.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedInd_p_pzt.DataSource = new TextValue[3]
            {
                new TextValue { Value = null, Text = "" },
                new TextValue { Value = "A", Text = "A" },
                new TextValue { Value = "N", Text = "N" },
            };
            this.comboBoxTypedInd_p_pzt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTypedInd_p_pzt.DisplayMember = "Text";
            this.comboBoxTypedInd_p_pzt.ValueMember = "Value";
            this.comboBoxTypedInd_p_pzt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedInd_p_pzt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelInd_p_pztError
            // 
            this.labelInd_p_pztError.Name = "labelInd_p_pztError";
            this.labelInd_p_pztError.Location = new System.Drawing.Point(457, 47);
            this.labelInd_p_pztError.Size = new System.Drawing.Size(150, 21);
            this.labelInd_p_pztError.AutoEllipsis = true;
            this.labelInd_p_pztError.ForeColor = System.Drawing.Color.Red;
            this.labelInd_p_pztError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelInd_p_pztError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedInd_p_pdn
            // 
            this.label_comboBoxTypedInd_p_pdn.Name = "label_comboBoxTypedInd_p_pdn";
            this.label_comboBoxTypedInd_p_pdn.Location = new System.Drawing.Point(5, 68);
            this.label_comboBoxTypedInd_p_pdn.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedInd_p_pdn.Text = "příznak předání péče";
            this.label_comboBoxTypedInd_p_pdn.AutoEllipsis = true;
            this.label_comboBoxTypedInd_p_pdn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedInd_p_pdn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // comboBoxTypedInd_p_pdn
            // 
            this.comboBoxTypedInd_p_pdn.Name = "comboBoxTypedInd_p_pdn";
            this.comboBoxTypedInd_p_pdn.Location = new System.Drawing.Point(156, 68);
            this.comboBoxTypedInd_p_pdn.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedInd_p_pdn.DataSource = new TextValue[3]
            {
                new TextValue { Value = null, Text = "" },
                new TextValue { Value = "A", Text = "A" },
                new TextValue { Value = "N", Text = "N" },
            };
            this.comboBoxTypedInd_p_pdn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTypedInd_p_pdn.DisplayMember = "Text";
            this.comboBoxTypedInd_p_pdn.ValueMember = "Value";
            this.comboBoxTypedInd_p_pdn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedInd_p_pdn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelInd_p_pdnError
            // 
            this.labelInd_p_pdnError.Name = "labelInd_p_pdnError";
            this.labelInd_p_pdnError.Location = new System.Drawing.Point(457, 68);
            this.labelInd_p_pdnError.Size = new System.Drawing.Size(150, 21);
            this.labelInd_p_pdnError.AutoEllipsis = true;
            this.labelInd_p_pdnError.ForeColor = System.Drawing.Color.Red;
            this.labelInd_p_pdnError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelInd_p_pdnError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // Properties and Layout
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 94);
            this.Name = "userControlPece_zmType";
            this.Text = "userControlPece_zmType";
            base.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Lists the non-empty string forms of the child controls, separated by ", ".
        /// </summary>
        public override string ToString()
        {
            // A null control concatenated with "" yields "", and the Where filter removes it. The
            // joined text therefore has no empty entries between separators.
            return LinqUtil.Join(new[] {
                components+"",
                label_linkLabelExDath_zm+"",
                linkLabelExDath_zm+"",
                labelDath_zmError+"",
                checkBox_linkLabelExIdl+"",
                linkLabelExIdl+"",
                labelIdlError+"",
                label_comboBoxTypedInd_p_pzt+"",
                comboBoxTypedInd_p_pzt+"",
                labelInd_p_pztError+"",
                label_comboBoxTypedInd_p_pdn+"",
                comboBoxTypedInd_p_pdn+"",
                labelInd_p_pdnError+"",
            }.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// Click handler attached in BindExact.
        /// </summary>
        void linkLabelExDath_zm_Click(object o, EventArgs e)
        {
            // Without a change date there is nothing to edit, so no dialog opens.
            if (Model.dath_zm == null) return;
            // The nested control gets this control's Profile and Ctx, so validation inside the
            // dialog uses the same profile.
            var sta = new Dasta4.UserControlDath_xxType { Profile = this.Profile, Ctx = Ctx };
            sta.BindExact(Model.dath_zm);
            new obvaRel.Controls.FormDialog(sta) { Text = "datum změny péče" }.ShowDialog();
        }

        void linkLabelExIdl_Click(object o, EventArgs e)
        {
            // The link is hidden while idl is null, but this guard still covers a click arriving
            // before the visibility update.
            if (Model.idl == null) return;
            var sta = new Dasta4.UserControlIdlType { Profile = this.Profile, Ctx = Ctx };
            sta.BindExact(Model.idl);
            new obvaRel.Controls.FormDialog(sta) { Text = "přebráno od lékaře" }.ShowDialog();
        }

        /// <summary>
        /// CheckedChanged handler attached in BindExact, including reuse of the link's previous
        /// model.
        /// </summary>
        void checkBox_linkLabelExIdl_CheckedChanged(object o, EventArgs e)
        {
            if (checkBox_linkLabelExIdl.Checked)
            {
                linkLabelExIdl.Visible = true;
                // Example: the user unchecks the box, then checks it again. idl is null, but the
                // link still holds the idlType from before, so that instance is restored. If the
                // link never held one, a new empty idlType is created instead.
                if (Model.idl == null) Model.idl = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.idlType)linkLabelExIdl.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.idlType();
                linkLabelExIdl.BindExact(Model.idl);
            }
            else
            {
                // Only the model is cleared; the link keeps its bound object, which is what makes
                // the restore above possible.
                Model.idl = null;
                linkLabelExIdl.Visible = false;
            }
        }

        /// <summary>
        /// TextChanged and SelectedValueChanged for both combos route to the shared ...Changed
        /// methods.
        /// </summary>
        void comboBoxTypedInd_p_pzt_TextChanged(object o, EventArgs e) { ComboBoxTypedInd_p_pztChanged(); }
        void comboBoxTypedInd_p_pzt_SelectedValueChanged(object o, EventArgs e) { ComboBoxTypedInd_p_pztChanged(); }
        void comboBoxTypedInd_p_pdn_TextChanged(object o, EventArgs e) { ComboBoxTypedInd_p_pdnChanged(); }
        void comboBoxTypedInd_p_pdn_SelectedValueChanged(object o, EventArgs e) { ComboBoxTypedInd_p_pdnChanged(); }

        /// <summary>
        /// The model-to-UI path. Only idl, ind_p_pzt and ind_p_pdn are handled, so replacing
        /// dath_zm on the model does not rebind its link.
        /// </summary>
        void Model_PropertyChanged(object o, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "idl")
            {
                // Setting Checked here raises CheckedChanged, which for a non-null idl keeps the
                // model's instance because idl is already set.
                checkBox_linkLabelExIdl.Checked = (Model.idl != null);
                // Rebinds the link when the model gets a different idl instance. When idl becomes
                // null, the link keeps its previous object.
                if (Model.idl != null) linkLabelExIdl.BindExact(Model.idl);
            }
            else if (e.PropertyName == "ind_p_pzt")
            {
                // Writing the combo raises its change events, which assign the same value back to
                // the model; the model raising PropertyChanged only on real change is what keeps
                // this from looping.
                comboBoxTypedInd_p_pzt.Value = Model.ind_p_pzt;
                SetValidationResult(Model.ValidateInd_p_pzt, labelInd_p_pztError);
            }
            else if (e.PropertyName == "ind_p_pdn")
            {
                // Mirrors the ind_p_pzt branch: the combo follows the model, then the error label
                // is refreshed.
                comboBoxTypedInd_p_pdn.Value = Model.ind_p_pdn;
                SetValidationResult(Model.ValidateInd_p_pdn, labelInd_p_pdnError);
            }
        }
        #endregion
    }
}
