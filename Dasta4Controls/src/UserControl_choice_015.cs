/*
 * Edits a DASTA choice in which either the h block or the vys_a_param block is given. Each
 * alternative has a radio button, a link label that opens it in a modal dialog, and a red error
 * label. BindExact must run after construction: it stores the model, wires the radio, link and
 * model-change handlers, sets the initial checked state from whichever member is non-null, and
 * then lays out the control. Checking one radio fills its member and clears the other, and model
 * property changes are fed back into the radios.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static obvaRel.Controls.ControlExtensions;

namespace Dasta4 {
    using Model = urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_sprijType.__choiceType_0;

    /// <summary>
    /// View pro <see cref="Model"/>.
    /// </summary>
    public class UserControl_choice_015 : obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
        public System.ComponentModel.IContainer components;
        public System.Windows.Forms.RadioButton radioButton_linkLabelExH;
        public obvaRel.Controls.LinkLabelEx linkLabelExH;
        public System.Windows.Forms.Label labelHError;
        public System.Windows.Forms.RadioButton radioButton_linkLabelExVys_a_param;
        public obvaRel.Controls.LinkLabelEx linkLabelExVys_a_param;
        public System.Windows.Forms.Label labelVys_a_paramError;

        /// <summary>
        /// Daný model view. Datový blok, zavedený v DASTA pro ku_z_propz_sprij.  Využívá se jedna z variant __choiceType.
        /// </summary>
        public new Model Model { get; set; }
        /// <summary>
        /// Validation runs against the bound choice object, so this is null until BindExact has
        /// run.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable => Model;
        public override obvaRel.Xsd.ValidationProfile Profile { get; set; }

        public UserControl_choice_015() {
            InitializeComponent();
        }
        public override void Bind(obvaRel.Xsd.IValidatable model) {
            BindExact((Model)model);
        }
        public void BindExact(Model model) {
            // Rebinding the same instance returns at once, so its handlers are not wired a second
            // time.
            if (Model == model) return;
            Model = model;
            // Opens h in a new editor that shares this control's Profile and Ctx, shown modally; a
            // click does nothing while h is null.
            linkLabelExH.Click += (o, e) => {
                if (null == this.Model.h) return;
                UserControlHType userControl = new UserControlHType() { Profile = this.Profile, Ctx = Ctx };
                userControl.BindExact(this.Model.h);
                obvaRel.Controls.FormDialog form = new obvaRel.Controls.FormDialog(userControl);
                {
                    form.Text = "antropometrické vyšetření souhrnně";
                }
                form.ShowDialog();
            };
            linkLabelExVys_a_param.Click += (o, e) => {
                if (null == this.Model.vys_a_param) return;
                UserControlP_zap_vysType userControl = new UserControlP_zap_vysType() { Profile = this.Profile, Ctx = Ctx };
                userControl.BindExact(this.Model.vys_a_param);
                obvaRel.Controls.FormDialog form = new obvaRel.Controls.FormDialog(userControl);
                {
                    form.Text = "antropometrické vyšetření -parametrický záznam A.2.4.1.3.2";
                }
                form.ShowDialog();
            };
            if (null != Model.h)
                linkLabelExH.BindExact(Model.h);
            // This is assigned before the CheckedChanged handlers of this call are attached, so
            // the initial sync does not write back to the model through them.
            linkLabelExH.Visible = radioButton_linkLabelExH.Checked = null != Model.h;
            radioButton_linkLabelExH.CheckedChanged += (o, e) => {
                if (radioButton_linkLabelExH.Checked) {
                    linkLabelExH.Visible = true;
                    // A missing h reuses the object held by the link label, cast through object,
                    // or else a new empty hType, so a checked radio always leaves h non-null here.
                    if (null == Model.h) Model.h = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.hType)(object)linkLabelExH.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.hType();
                    linkLabelExH.BindExact(Model.h);
                } else {
                    // Unchecking removes the alternative from the model.
                    Model.h = null;
                    linkLabelExH.Visible = false;
                }
            };
            if (null != Model.vys_a_param)
                linkLabelExVys_a_param.BindExact(Model.vys_a_param);
            linkLabelExVys_a_param.Visible = radioButton_linkLabelExVys_a_param.Checked = null != Model.vys_a_param;
            radioButton_linkLabelExVys_a_param.CheckedChanged += (o, e) => {
                if (radioButton_linkLabelExVys_a_param.Checked) {
                    linkLabelExVys_a_param.Visible = true;
                    if (null == Model.vys_a_param) Model.vys_a_param = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.p_zap_vysType)(object)linkLabelExVys_a_param.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.p_zap_vysType();
                    linkLabelExVys_a_param.BindExact(Model.vys_a_param);
                } else {
                    Model.vys_a_param = null;
                    linkLabelExVys_a_param.Visible = false;
                }
            };
            // These handlers run after the ones above on each CheckedChanged, so the member is
            // already filled when they run. They then disable the other link and null the other
            // member, which keeps at most one alternative set.
            radioButton_linkLabelExH.CheckedChanged += (o, e) => RadioButton_linkLabelExHCheckedChanged();
            radioButton_linkLabelExVys_a_param.CheckedChanged += (o, e) => RadioButton_linkLabelExVys_a_paramCheckedChanged();
            ((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += (o, e) => {
                switch (e.PropertyName) {
                    case nameof(Model.h):
                        radioButton_linkLabelExH.Checked = null != Model.h;
                        if (null != Model.h)
                            linkLabelExH.BindExact(Model.h);
                        break;
                    case nameof(Model.vys_a_param):
                        radioButton_linkLabelExVys_a_param.Checked = null != Model.vys_a_param;
                        if (null != Model.vys_a_param)
                            linkLabelExVys_a_param.BindExact(Model.vys_a_param);
                        break;
                }
            };
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }

        public void RadioButton_linkLabelExHCheckedChanged() {
            // Checked drives both the visible and the enabled state; an unchecked radio hides and
            // disables its link.
            linkLabelExH.Enabled = linkLabelExH.Visible = radioButton_linkLabelExH.Checked;
            if (radioButton_linkLabelExH.Checked) {
                Model.h = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.hType)(object)linkLabelExH.Model;
                if (null != linkLabelExVys_a_param) linkLabelExVys_a_param.Enabled = false;
                Model.vys_a_param = null;
            }
        }
        public void RadioButton_linkLabelExVys_a_paramCheckedChanged() {
            linkLabelExVys_a_param.Enabled = linkLabelExVys_a_param.Visible = radioButton_linkLabelExVys_a_param.Checked;
            if (radioButton_linkLabelExVys_a_param.Checked) {
                Model.vys_a_param = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.p_zap_vysType)(object)linkLabelExVys_a_param.Model;
                if (null != linkLabelExH) linkLabelExH.Enabled = false;
                Model.h = null;
            }
        }

        /// <summary>
        /// Lays out two rows 21 pixels high, h at y 5 and vys_a_param at y 26. Each row has a radio
        /// (x 5, width 150), a link (x 156, width 300) and an error label (x 457, width 150). The
        /// client height of 52 is 5 + 21 + 21 + 5.
        /// </summary>
        public void InitializeComponent() {
            this.radioButton_linkLabelExH = new System.Windows.Forms.RadioButton();
            this.linkLabelExH = new obvaRel.Controls.LinkLabelEx();
            this.labelHError = new System.Windows.Forms.Label();
            this.radioButton_linkLabelExVys_a_param = new System.Windows.Forms.RadioButton();
            this.linkLabelExVys_a_param = new obvaRel.Controls.LinkLabelEx();
            this.labelVys_a_paramError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            /// 
            /// radioButton_linkLabelExH
            /// 
            this.Controls.Add(this.radioButton_linkLabelExH);
            this.radioButton_linkLabelExH.Name = "radioButton_linkLabelExH";
            this.radioButton_linkLabelExH.Size = new Size(150, 21);
            this.radioButton_linkLabelExH.Text = "antropometrické vyšetření souhrnně";
            this.radioButton_linkLabelExH.Location = new Point(5, 5);
            this.radioButton_linkLabelExH.AutoEllipsis = true;
            this.radioButton_linkLabelExH.SetToolTip("Datový blok h, zavedený v DASTA pro souhrnné formalizované sdělování základních antropometrických údajů. Sděluje se buď prostřednictvím bloku h, nebo vys_a_param. (volitelné)");
            this.radioButton_linkLabelExH.Padding = new Padding();
            this.radioButton_linkLabelExH.Margin = new Padding();
            /// 
            /// linkLabelExH
            /// 
            this.Controls.Add(this.linkLabelExH);
            this.linkLabelExH.Name = "linkLabelExH";
            this.linkLabelExH.Size = new Size(300, 21);
            this.linkLabelExH.Text = "Zobrazit";
            this.linkLabelExH.Location = new Point(156, 5);
            this.linkLabelExH.SetToolTip("Datový blok h, zavedený v DASTA pro souhrnné formalizované sdělování základních antropometrických údajů. Sděluje se buď prostřednictvím bloku h, nebo vys_a_param. (volitelné)");
            this.linkLabelExH.Padding = new Padding();
            this.linkLabelExH.Margin = new Padding();
            this.Controls.Add(this.labelHError);
            this.labelHError.Name = "labelHError";
            this.labelHError.Size = new Size(150, 21);
            this.labelHError.AutoEllipsis = true;
            this.labelHError.ForeColor = Color.Red;
            this.labelHError.Location = new Point(457, 5);
            this.labelHError.Padding = new Padding();
            this.labelHError.Margin = new Padding();
            /// 
            /// radioButton_linkLabelExVys_a_param
            /// 
            this.Controls.Add(this.radioButton_linkLabelExVys_a_param);
            this.radioButton_linkLabelExVys_a_param.Name = "radioButton_linkLabelExVys_a_param";
            this.radioButton_linkLabelExVys_a_param.Size = new Size(150, 21);
            this.radioButton_linkLabelExVys_a_param.Text = "antropometrické vyšetření -parametrický záznam A.2.4.1.3.2";
            this.radioButton_linkLabelExVys_a_param.Location = new Point(5, 26);
            this.radioButton_linkLabelExVys_a_param.AutoEllipsis = true;
            this.radioButton_linkLabelExVys_a_param.SetToolTip("Datový blok p_zap_vys. Sděluje se buď prostřednictvím bloku h, nebo vys_a_param. (volitelné)");
            this.radioButton_linkLabelExVys_a_param.Padding = new Padding();
            this.radioButton_linkLabelExVys_a_param.Margin = new Padding();
            /// 
            /// linkLabelExVys_a_param
            /// 
            this.Controls.Add(this.linkLabelExVys_a_param);
            this.linkLabelExVys_a_param.Name = "linkLabelExVys_a_param";
            this.linkLabelExVys_a_param.Size = new Size(300, 21);
            this.linkLabelExVys_a_param.Text = "Zobrazit";
            this.linkLabelExVys_a_param.Location = new Point(156, 26);
            this.linkLabelExVys_a_param.SetToolTip("Datový blok p_zap_vys. Sděluje se buď prostřednictvím bloku h, nebo vys_a_param. (volitelné)");
            this.linkLabelExVys_a_param.Padding = new Padding();
            this.linkLabelExVys_a_param.Margin = new Padding();
            this.Controls.Add(this.labelVys_a_paramError);
            this.labelVys_a_paramError.Name = "labelVys_a_paramError";
            this.labelVys_a_paramError.Size = new Size(150, 21);
            this.labelVys_a_paramError.AutoEllipsis = true;
            this.labelVys_a_paramError.ForeColor = Color.Red;
            this.labelVys_a_paramError.Location = new Point(457, 26);
            this.labelVys_a_paramError.Padding = new Padding();
            this.labelVys_a_paramError.Margin = new Padding();
            /// 
            /// UserControl_choice_015
            /// 
            base.AutoScaleDimensions = new SizeF(6F, 13F);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding();
            base.ClientSize = new Size(610, 52);
            base.Name = "userControl_choice_015";
            this.Text = "userControl_choice_015";
            base.ResumeLayout(false);
        }

        public override string ToString() {
            string[] strings = {
                "" + components,"" + radioButton_linkLabelExH,"" + linkLabelExH,"" + labelHError,"" + radioButton_linkLabelExVys_a_param,"" + linkLabelExVys_a_param,"" + labelVys_a_paramError,
            };
            // A null field concatenates to an empty string and is filtered out, so an unset
            // components field adds no entry.
            return obvaRel.Util.LinqUtil.Join(strings.Where(o => ("" != o)), ", ");
        }
    }
}
