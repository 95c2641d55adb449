/*
 * Lets the user edit a two-way choice on a tsType.__choiceType_0 model: the ts_z or the ts_o field
 * is picked with a radio button, and a link beside each radio opens a dialog for its value.
 * BindExact must run once the control has a model. It first syncs the radios and link visibility
 * from which fields are null, then hooks radio, link and model events so the fields and the radios
 * follow each other. Both radios share one parent, so checking one unchecks the other, and the
 * handlers then clear the field that was not picked.
 */
using System.Windows.Forms;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;
using System.ComponentModel;
using System.Linq;
namespace Dasta4 {
    // Choice #009
    public class UserControl_choice_09: UserControlBaseWithCtx<Ctx> {
        #region Components

        public System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.RadioButton radioButton_linkLabelExTs_z;
        public LinkLabelEx linkLabelExTs_z;
        public System.Windows.Forms.Label labelTs_zError;
        public System.Windows.Forms.RadioButton radioButton_linkLabelExTs_o;
        public LinkLabelEx linkLabelExTs_o;
        public System.Windows.Forms.Label labelTs_oError;

        #endregion //Components

        /// <summary>
        /// Null until BindExact runs; the handlers read Model when they fire, not the instance
        /// passed at bind time.
        /// </summary>
        private tsType.__choiceType_0 _model;
        private ValidationProfile _profile;

        public tsType.__choiceType_0 Model {
            get {
                return _model;
            }
            set {
                _model = value;
            }
        }

        public override IValidatable Validatable {
            get {
                return Model;
            }
        }

        public override ValidationProfile Profile {
            get {
                return _profile;
            }
            set {
                _profile = value;
            }
        }

        public UserControl_choice_09() {
            InitializeComponent();
        }

        public override void Bind(IValidatable model) {
            BindExact((tsType.__choiceType_0)model);
        }

        public void BindExact(tsType.__choiceType_0 model) {
            // Rebinding the same instance returns early, so its handlers are not attached a second
            // time.
            if (Model == model) return;
            Model = model;

                // Does nothing while ts_z is null; otherwise binds ts_z to a fresh editor that
                // shares this control's Profile and Ctx, and shows it modally.
                linkLabelExTs_z.Click += (o, e) => {
                    if (Model.ts_z == null)
                        return;
                    var uc = new UserControlTs_zType { Profile = Profile, Ctx = Ctx };
                    uc.BindExact(Model.ts_z);
                    var form = new FormDialog(uc) { Text = "TS pro fáze typu Z (zpracování)" };
                    form.ShowDialog();
                };
                linkLabelExTs_o.Click += (o, e) => {
                    if (Model.ts_o == null)
                        return;
                    var uc = new UserControlTs_oType { Profile = Profile, Ctx = Ctx };
                    uc.BindExact(Model.ts_o);
                    var form = new FormDialog(uc) { Text = "TS pro fáze typu O (objednávky)" };
                    form.ShowDialog();
                };
                if (Model.ts_z != null) {
                    linkLabelExTs_z.BindExact(Model.ts_z);
                }
                // The radio is set before its CheckedChanged handlers are attached below, so this
                // first sync does not run them or change the model. Example: a null ts_z leaves
                // the radio unchecked and the link hidden.
                linkLabelExTs_z.Visible = (radioButton_linkLabelExTs_z.Checked = Model.ts_z != null);
                radioButton_linkLabelExTs_z.CheckedChanged += (o, e) => {
                    if (radioButton_linkLabelExTs_z.Checked) {
                        linkLabelExTs_z.Visible = true;
                        // Prefers the object the link last held over a new ts_zType, so an earlier
                        // value can come back when Z is picked again.
                        if (Model.ts_z == null)
                            Model.ts_z = (ts_zType)linkLabelExTs_z.Model ?? new ts_zType();
                        linkLabelExTs_z.BindExact(Model.ts_z);
                    } else {
                        // This branch runs when picking the other radio unchecks this one, so the
                        // Z value is removed from the model.
                        Model.ts_z = null;
                        linkLabelExTs_z.Visible = false;
                    }
                };
                if (Model.ts_o != null) {
                    linkLabelExTs_o.BindExact(Model.ts_o);
                }
                linkLabelExTs_o.Visible = (radioButton_linkLabelExTs_o.Checked = Model.ts_o != null);
                radioButton_linkLabelExTs_o.CheckedChanged += (o, e) => {
                    if (radioButton_linkLabelExTs_o.Checked) {
                        linkLabelExTs_o.Visible = true;
                        if (Model.ts_o == null)
                            Model.ts_o = (ts_oType)linkLabelExTs_o.Model ?? new ts_oType();
                        linkLabelExTs_o.BindExact(Model.ts_o);
                    } else {
                        Model.ts_o = null;
                        linkLabelExTs_o.Visible = false;
                    }
                };
            // These handlers were added after the inline ones, so they run second. By then the
            // link is bound; its Model is written back into the field, the other link is disabled
            // and the other field is cleared.
            radioButton_linkLabelExTs_z.CheckedChanged += (o, e) => RadioButton_linkLabelExTs_zCheckedChanged();
            radioButton_linkLabelExTs_o.CheckedChanged += (o, e) => RadioButton_linkLabelExTs_oCheckedChanged();
            // Keeps the radios in step when ts_z or ts_o is set from elsewhere: the radio follows
            // whether the field is null, and a non-null value is rebound to its link. Setting
            // Checked here can fire the CheckedChanged handlers above.
            model.PropertyChanged += (o, e) => {
                if (e.PropertyName == "ts_z") {
                    radioButton_linkLabelExTs_z.Checked = Model.ts_z != null;
                    if (Model.ts_z != null) {
                        linkLabelExTs_z.BindExact(Model.ts_z);
                    }
                } else if (e.PropertyName == "ts_o") {
                    radioButton_linkLabelExTs_o.Checked = Model.ts_o != null;
                    if (Model.ts_o != null) {
                        linkLabelExTs_o.BindExact(Model.ts_o);
                    }
                }
            };
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        /// <summary>
        /// Ties the link's visibility and enabled state to the radio. Only the checked side writes
        /// to the model; clearing the unchecked side is left to the inline handler.
        /// </summary>
        public void RadioButton_linkLabelExTs_zCheckedChanged() {
            linkLabelExTs_z.Enabled = linkLabelExTs_z.Visible = radioButton_linkLabelExTs_z.Checked;
            if (radioButton_linkLabelExTs_z.Checked) {
                Model.ts_z = (ts_zType)linkLabelExTs_z.Model;
                if (linkLabelExTs_o != null) linkLabelExTs_o.Enabled = false;
                Model.ts_o = null;
            }
        }

        public void RadioButton_linkLabelExTs_oCheckedChanged() {
            linkLabelExTs_o.Enabled = linkLabelExTs_o.Visible = radioButton_linkLabelExTs_o.Checked;
            if (radioButton_linkLabelExTs_o.Checked) {
                Model.ts_o = (ts_oType)linkLabelExTs_o.Model;
                if (linkLabelExTs_z != null) linkLabelExTs_z.Enabled = false;
                Model.ts_z = null;
            }
        }

        #region InitializeComponent

        /// <summary>
        /// Lays out two rows 21 pixels apart, at y 5 and y 26. Each row holds a radio at x 5, a
        /// link at x 156 and a red error label at x 457.
        /// </summary>
        public void InitializeComponent() {
            this.radioButton_linkLabelExTs_z = new System.Windows.Forms.RadioButton();
            this.linkLabelExTs_z = new LinkLabelEx();
            this.labelTs_zError = new System.Windows.Forms.Label();
            this.radioButton_linkLabelExTs_o = new System.Windows.Forms.RadioButton();
            this.linkLabelExTs_o = new LinkLabelEx();
            this.labelTs_oError = new System.Windows.Forms.Label();
            base.SuspendLayout();
            // 
            // userControl_choice_09
            // 
            base.Controls.Add(this.radioButton_linkLabelExTs_z);
            base.Controls.Add(this.linkLabelExTs_z);
            base.Controls.Add(this.labelTs_zError);
            base.Controls.Add(this.radioButton_linkLabelExTs_o);
            base.Controls.Add(this.linkLabelExTs_o);
            base.Controls.Add(this.labelTs_oError);
            // 
            // radioButton_linkLabelExTs_z
            // 
            this.radioButton_linkLabelExTs_z.Name = "radioButton_linkLabelExTs_z";
            this.radioButton_linkLabelExTs_z.Location = new System.Drawing.Point(5, 5);
            this.radioButton_linkLabelExTs_z.Size = new System.Drawing.Size(150, 21);
            this.radioButton_linkLabelExTs_z.Text = "TS pro fáze typu Z (zpracování)";
            this.radioButton_linkLabelExTs_z.AutoEllipsis = true;
            this.radioButton_linkLabelExTs_z.SetToolTip(@"Pokyny a poznámky: Obsahuje informace o odběru krve důležité pro objednatele a jeho klinický systém (vyřazení dárce, započítání odběru, nestandardní průběh odběru)");
            this.radioButton_linkLabelExTs_z.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_linkLabelExTs_z.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExTs_z
            // 
            this.linkLabelExTs_z.Name = "linkLabelExTs_z";
            this.linkLabelExTs_z.Location = new System.Drawing.Point(156, 5);
            this.linkLabelExTs_z.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExTs_z.Text = "Zobrazit";
            this.linkLabelExTs_z.SetToolTip(@"Pokyny a poznámky: Obsahuje informace o odběru krve důležité pro objednatele a jeho klinický systém (vyřazení dárce, započítání odběru, nestandardní průběh odběru)");
            this.linkLabelExTs_z.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExTs_z.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTs_zError
            // 
            this.labelTs_zError.Name = "labelTs_zError";
            this.labelTs_zError.Location = new System.Drawing.Point(457, 5);
            this.labelTs_zError.Size = new System.Drawing.Size(150, 21);
            this.labelTs_zError.AutoEllipsis = true;
            this.labelTs_zError.ForeColor = System.Drawing.Color.Red;
            this.labelTs_zError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTs_zError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // radioButton_linkLabelExTs_o
            // 
            this.radioButton_linkLabelExTs_o.Name = "radioButton_linkLabelExTs_o";
            this.radioButton_linkLabelExTs_o.Location = new System.Drawing.Point(5, 26);
            this.radioButton_linkLabelExTs_o.Size = new System.Drawing.Size(150, 21);
            this.radioButton_linkLabelExTs_o.Text = "TS pro fáze typu O (objednávky)";
            this.radioButton_linkLabelExTs_o.AutoEllipsis = true;
            this.radioButton_linkLabelExTs_o.SetToolTip(@"Pokyny a poznámky: Obsahuje objednávku k odběru (standardní odběr)");
            this.radioButton_linkLabelExTs_o.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_linkLabelExTs_o.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExTs_o
            // 
            this.linkLabelExTs_o.Name = "linkLabelExTs_o";
            this.linkLabelExTs_o.Location = new System.Drawing.Point(156, 26);
            this.linkLabelExTs_o.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExTs_o.Text = "Zobrazit";
            this.linkLabelExTs_o.SetToolTip(@"Pokyny a poznámky: Obsahuje objednávku k odběru (standardní odběr)");
            this.linkLabelExTs_o.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExTs_o.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTs_oError
            // 
            this.labelTs_oError.Name = "labelTs_oError";
            this.labelTs_oError.Location = new System.Drawing.Point(457, 26);
            this.labelTs_oError.Size = new System.Drawing.Size(150, 21);
            this.labelTs_oError.AutoEllipsis = true;
            this.labelTs_oError.ForeColor = System.Drawing.Color.Red;
            this.labelTs_oError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTs_oError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControl_choice_09
            // 
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            base.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            base.ClientSize = new System.Drawing.Size(610, 52);
            base.Name = "userControl_choice_09";
            this.Text = "userControl_choice_09";
            base.ResumeLayout(false);
        }
        #endregion //InitializeComponent

        /// <summary>
        /// Joins the string form of each component and skips empty ones; components is null here,
        /// so it becomes an empty string and is dropped.
        /// </summary>
        public override string ToString() {
            return new string[] {
                this.components + "",
                this.radioButton_linkLabelExTs_z + "",
                this.linkLabelExTs_z + "",
                this.labelTs_zError + "",
                this.radioButton_linkLabelExTs_o + "",
                this.linkLabelExTs_o + "",
                this.labelTs_oError + ""
            }.Where(o => o != "").Join(", ");
        }
    }
}
