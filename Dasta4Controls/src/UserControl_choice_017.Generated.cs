/*
 * Lets the user choose one of two alternative blocks of a choice model, h or vys_a_param. Each row
 * has a radio button, a link that opens a modal editor for that block, and a red error label.
 * BindExact stores the model, wires the link clicks once, then sets each radio button from
 * whichever property is non-null. It also adds handlers so that checking a button creates or
 * restores that block and clears the other. The model's PropertyChanged flows back the other way,
 * re-checking buttons when a block is set from code; every handler reads Model, so BindExact must
 * run first.
 */
using System.Linq;
using obvaRel.Controls;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4
{
    public class UserControl_choice_017 : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        public System.Windows.Forms.RadioButton radioButton_linkLabelExH;
        public obvaRel.Controls.LinkLabelEx linkLabelExH;
        public System.Windows.Forms.Label labelHError;
        public System.Windows.Forms.RadioButton radioButton_linkLabelExVys_a_param;
        public obvaRel.Controls.LinkLabelEx linkLabelExVys_a_param;
        public System.Windows.Forms.Label labelVys_a_paramError;
        
        private ku_z_propz_spropType.__choiceType_0 modelValue;
        
        /// <summary>
        /// Set on the first BindExact so the link click handlers, which read the current Model
        /// rather than a captured one, are added only once.
        /// </summary>
        private bool clickHandlersAttached;
        
        /// <summary>
        /// Gets or sets the model used by this control.
        /// </summary>
        public ku_z_propz_spropType.__choiceType_0 Model
        {
            get { return this.modelValue; }
            set { this.modelValue = value; }
        }
        
        /// <summary>
        /// Exposes the bound choice model for validation; it is null until Bind runs.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable
        {
            get { return Model; }
        }
        
        private obvaRel.Xsd.ValidationProfile profileValue;
        
        /// <summary>
        /// Gets or sets the validation profile used by this control.
        /// </summary>
        public override obvaRel.Xsd.ValidationProfile Profile
        {
            get { return this.profileValue; }
            set { this.profileValue = value; }
        }
        
        public UserControl_choice_017()
        {
            InitializeComponent();
        }
        
        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            BindExact((ku_z_propz_spropType.__choiceType_0)model);
        }
        
        public void BindExact(ku_z_propz_spropType.__choiceType_0 model)
        {
            // Binding the same instance again returns early. Every call with a new model adds one
            // more set of handlers to the radio buttons, so rebinding runs the old handlers as
            // well, and they write to the current Model.
            if (this.Model == model) return;
            this.Model = model;
            if (!this.clickHandlersAttached)
            {
            this.clickHandlersAttached = true;
            
            // Opens a modal editor for the current h with this control's Profile and Ctx, titled
            // like the radio button; it does nothing while h is null, that is while the other
            // alternative is chosen.
            this.linkLabelExH.Click += delegate
            {
                if (Model.h == null) return;
                var  uc = new UserControlHType{ Profile = Profile, Ctx = Ctx };
                uc.BindExact(Model.h);
                var fd = new obvaRel.Controls.FormDialog(uc);
                fd.Text = "antropometrické vyšetření souhrnně";
                fd.ShowDialog();
            };
            this.linkLabelExVys_a_param.Click += delegate
            {
                if (Model.vys_a_param == null) return;
                var  uc = new UserControlP_zap_vysType{ Profile = Profile, Ctx = Ctx };
                uc.BindExact(Model.vys_a_param);
                var fd = new obvaRel.Controls.FormDialog(uc);
                fd.Text = "antropometrické vyšetření -parametrický záznam A.2.8.1.3.2";
                fd.ShowDialog();
            };
            }
        
            this.linkLabelExH.BindExact(Model.h);
            // Checked is set before this bind's CheckedChanged handlers are added, so on the first
            // bind this initial sync creates or clears nothing.
            this.linkLabelExH.Visible = this.radioButton_linkLabelExH.Checked = (Model.h != null);
            this.radioButton_linkLabelExH.CheckedChanged += delegate 
            {
                if (this.radioButton_linkLabelExH.Checked)
                {
                    this.linkLabelExH.Visible = true;
                    // The unchecked branch only hides the link label and does not rebind it.
                    // Re-checking therefore restores the block the label last held, so toggling to
                    // vys_a_param and back can keep earlier h data; failing that, a fresh hType is
                    // made.
                    if (Model.h == null) Model.h = (hType)linkLabelExH.Model ?? new hType();
                    this.linkLabelExH.BindExact(Model.h);
                }
                else
                {
                    Model.h = null;
                    this.linkLabelExH.Visible = false;
                }
            };
        
            // Unlike h, this link label is rebound only when vys_a_param exists, so after a rebind
            // to a model without it the label keeps its earlier block.
            if (Model.vys_a_param != null)
            {
                this.linkLabelExVys_a_param.BindExact(Model.vys_a_param);
            }
            this.linkLabelExVys_a_param.Visible = this.radioButton_linkLabelExVys_a_param.Checked = (Model.vys_a_param != null);
            this.radioButton_linkLabelExVys_a_param.CheckedChanged += delegate 
            {
                if (this.radioButton_linkLabelExVys_a_param.Checked)
                {
                    this.linkLabelExVys_a_param.Visible = true;
                    if (Model.vys_a_param == null) Model.vys_a_param = (p_zap_vysType)linkLabelExVys_a_param.Model ?? new p_zap_vysType();
                    this.linkLabelExVys_a_param.BindExact(Model.vys_a_param);
                }
                else
                {
                    Model.vys_a_param = null;
                    this.linkLabelExVys_a_param.Visible = false;
                }
            };
        
            // Added after the handlers above, so on a check the block already exists and is bound
            // to the link label. These handlers then copy the label's model into Model, disable
            // the other link and null the other property.
            this.radioButton_linkLabelExH.CheckedChanged += delegate { RadioButton_linkLabelExHCheckedChanged(); };
            this.radioButton_linkLabelExVys_a_param.CheckedChanged += delegate { RadioButton_linkLabelExVys_a_paramCheckedChanged(); };
        
            // Setting Checked here raises CheckedChanged, so a block set from code runs the same
            // create and clear logic as a user click. WinForms radio buttons in one container are
            // exclusive, so checking one also unchecks the other.
            model.PropertyChanged += (o, e) =>
            {
           
                if (e.PropertyName == "h")
                {
                    this.radioButton_linkLabelExH.Checked = (Model.h != null);
                    if (Model.h != null)
                    {
                        this.linkLabelExH.BindExact(Model.h);
                    }
                }
                else
                if (e.PropertyName == "vys_a_param")
                {
                    this.radioButton_linkLabelExVys_a_param.Checked = (Model.vys_a_param != null);
                    if (Model.vys_a_param != null)
                    {
                        this.linkLabelExVys_a_param.BindExact(Model.vys_a_param);
                    }
                }

            };
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        
        public void RadioButton_linkLabelExHCheckedChanged()
        {
            // Example: checking h makes its link visible and enabled, copies the label's block
            // into Model.h and nulls vys_a_param, so only h stays set.
            this.linkLabelExH.Enabled = this.linkLabelExH.Visible = this.radioButton_linkLabelExH.Checked;
            if (this.radioButton_linkLabelExH.Checked)
            {
                Model.h = (hType)this.linkLabelExH.Model;
                if (this.linkLabelExVys_a_param != null) this.linkLabelExVys_a_param.Enabled = false;
                Model.vys_a_param = null;
            }
        }
        
        public void RadioButton_linkLabelExVys_a_paramCheckedChanged()
        {
            this.linkLabelExVys_a_param.Enabled = this.linkLabelExVys_a_param.Visible = this.radioButton_linkLabelExVys_a_param.Checked;
            if (this.radioButton_linkLabelExVys_a_param.Checked)
            {
                Model.vys_a_param = (p_zap_vysType)this.linkLabelExVys_a_param.Model;
                if (this.linkLabelExH != null) this.linkLabelExH.Enabled = false;
                Model.h = null;
            }
        }
        
        /// <summary>
        /// Lays out two 21-pixel rows at y 5 and 26. Columns sit at x 5 for the radio button (150
        /// wide), 156 for the link (300) and 457 for the error label (150). The bottom row ends at
        /// 26+21=47, and 5 pixels of padding give the 52-pixel client height.
        /// </summary>
        public void InitializeComponent()
        {
            this.radioButton_linkLabelExH = new System.Windows.Forms.RadioButton();
            this.linkLabelExH = new obvaRel.Controls.LinkLabelEx();
            this.labelHError = new System.Windows.Forms.Label();
            this.radioButton_linkLabelExVys_a_param = new System.Windows.Forms.RadioButton();
            this.linkLabelExVys_a_param = new obvaRel.Controls.LinkLabelEx();
            this.labelVys_a_paramError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(this.radioButton_linkLabelExH);
            this.Controls.Add(this.linkLabelExH);
            this.Controls.Add(this.labelHError);
            this.Controls.Add(this.radioButton_linkLabelExVys_a_param);
            this.Controls.Add(this.linkLabelExVys_a_param);
            this.Controls.Add(this.labelVys_a_paramError);
            this.radioButton_linkLabelExH.Name = "radioButton_linkLabelExH";
            this.radioButton_linkLabelExH.Location = new System.Drawing.Point(5, 5);
            this.radioButton_linkLabelExH.Size = new System.Drawing.Size(150, 21);
            this.radioButton_linkLabelExH.Text = "antropometrické vyšetření souhrnně";
            this.radioButton_linkLabelExH.AutoEllipsis = true;
            this.radioButton_linkLabelExH.SetToolTip("Datový blok h, zavedený v DASTA pro souhrnné formalizované sdělování základních antropometrických údajů. Sděluje se buď prostřednictvím bloku h, nebo vys_a_param. (volitelné)", null);
            this.radioButton_linkLabelExH.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_linkLabelExH.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExH.Name = "linkLabelExH";
            this.linkLabelExH.Location = new System.Drawing.Point(156, 5);
            this.linkLabelExH.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExH.Text = "Zobrazit";
            this.linkLabelExH.SetToolTip("Datový blok h, zavedený v DASTA pro souhrnné formalizované sdělování základních antropometrických údajů. Sděluje se buď prostřednictvím bloku h, nebo vys_a_param. (volitelné)", null);
            this.linkLabelExH.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExH.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelHError.Name = "labelHError";
            this.labelHError.Location = new System.Drawing.Point(457, 5);
            this.labelHError.Size = new System.Drawing.Size(150, 21);
            this.labelHError.AutoEllipsis = true;
            this.labelHError.ForeColor = System.Drawing.Color.Red;
            this.labelHError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelHError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_linkLabelExVys_a_param.Name = "radioButton_linkLabelExVys_a_param";
            this.radioButton_linkLabelExVys_a_param.Location = new System.Drawing.Point(5, 26);
            this.radioButton_linkLabelExVys_a_param.Size = new System.Drawing.Size(150, 21);
            this.radioButton_linkLabelExVys_a_param.Text = "antropometrické vyšetření -parametrický záznam A.2.8.1.3.2";
            this.radioButton_linkLabelExVys_a_param.AutoEllipsis = true;
            this.radioButton_linkLabelExVys_a_param.SetToolTip("Datový blok p_zap_vys. Sděluje se buď prostřednictvím bloku h, nebo vys_a_param. (volitelné)", null);
            this.radioButton_linkLabelExVys_a_param.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_linkLabelExVys_a_param.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExVys_a_param.Name = "linkLabelExVys_a_param";
            this.linkLabelExVys_a_param.Location = new System.Drawing.Point(156, 26);
            this.linkLabelExVys_a_param.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExVys_a_param.Text = "Zobrazit";
            this.linkLabelExVys_a_param.SetToolTip("Datový blok p_zap_vys. Sděluje se buď prostřednictvím bloku h, nebo vys_a_param. (volitelné)", null);
            this.linkLabelExVys_a_param.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExVys_a_param.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVys_a_paramError.Name = "labelVys_a_paramError";
            this.labelVys_a_paramError.Location = new System.Drawing.Point(457, 26);
            this.labelVys_a_paramError.Size = new System.Drawing.Size(150, 21);
            this.labelVys_a_paramError.AutoEllipsis = true;
            this.labelVys_a_paramError.ForeColor = System.Drawing.Color.Red;
            this.labelVys_a_paramError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVys_a_paramError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 52);
            this.Name = "userControl_choice_017";
            this.Text = "userControl_choice_017";
            this.ResumeLayout(false);
        }

		public override string ToString()
		{
			// string.Concat of a single object yields an empty string for null and otherwise its
			// ToString, so unset fields are dropped by the filter below.
			var strings = new[] {
				string.Concat(components),
				string.Concat(radioButton_linkLabelExH),
				string.Concat(linkLabelExH),
				string.Concat(labelHError),
				string.Concat(radioButton_linkLabelExVys_a_param),
				string.Concat(linkLabelExVys_a_param),
				string.Concat(labelVys_a_paramError),
			};
			return obvaRel.Util.LinqUtil.Join(strings.Where(o => o != ""), ", ");
		}

	}

}
