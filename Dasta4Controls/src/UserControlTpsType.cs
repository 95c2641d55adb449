/*
 * Edits the optional _choice_0 part of a tpsType model through a check box and a group box that
 * holds a child editor, which is created only when first needed. BindExact stores the model, sets
 * the check box and group box from whether _choice_0 is set, and attaches two handlers. The check
 * box handler adds the choice to the model or removes it. The model's PropertyChanged handler
 * copies outside changes back to the check box and the child editor. m_uncheckedChoice holds a
 * removed choice, so checking the box again restores it instead of creating a new one.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
namespace Dasta4
{
    public class UserControlTpsType : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;

        private tpsType m_model;
        private tpsType.__choiceType_0 m_uncheckedChoice;
        public tpsType Model { get { return m_model; } set { m_model = value; } }
        public override IValidatable Validatable { get { return this.Model; } }
        private ValidationProfile m_profile;
        public override ValidationProfile Profile { get { return m_profile; } set { m_profile = value; } }

        public UserControlTpsType()
        {
            this.InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            this.BindExact((tpsType)model);
        }

        public void BindExact(tpsType model)
        {

            // Binding the same instance again returns at once, so its handlers are not attached a
            // second time.
            if (Model == model) return;

            this.Model = model;
            // Clearing this keeps a choice saved from the previous model out of the new one.
            this.m_uncheckedChoice = null;

            // The child editor is created only when there is a choice to show.
            if (Model._choice_0 != null)
            {
                if (this.userControl_choice_0 == null)
                    this.Init_userControl_choice_0();
                userControl_choice_0.BindExact(this.Model._choice_0);
            }
            // The handler attached just below does not run for this first sync, because it is
            // attached afterwards.
            this.groupBox_choice_0.Visible = this.checkBox_userControl_choice_0.Checked = Model._choice_0 != null;
            this.checkBox_userControl_choice_0.CheckedChanged += (o, e) =>
            {
                if (this.checkBox_userControl_choice_0.Checked)
                {
                    this.groupBox_choice_0.Visible = true;
                    if (this.userControl_choice_0 == null)
                    {
                        this.Init_userControl_choice_0();
                    }
                    // An existing choice is kept. Otherwise the one saved when the box was
                    // unchecked comes back, and a new empty choice is made only when neither
                    // exists.
                    if (Model._choice_0 == null)
                        this.Model._choice_0 = this.m_uncheckedChoice ?? new tpsType.__choiceType_0();
                    userControl_choice_0.BindExact(this.Model._choice_0);
                }
                else
                {
                    // Unchecking removes the choice from the model. The removed choice is kept
                    // for a later recheck of this record.
                    this.m_uncheckedChoice = this.Model._choice_0;
                    this.Model._choice_0 = null;
                    this.groupBox_choice_0.Visible = false;
                }

                // The group box was shown or hidden, so the stacked layout is run again.
                VerticalFlowLayout.DoLayout(this);
            };

            // If an outside change to _choice_0 flips Checked, the check box handler above runs
            // and shows or hides the group box.
            model.PropertyChanged += (o, e) =>
            {
                if (e.PropertyName == "_choice_0")
                {
                    this.checkBox_userControl_choice_0.Checked = Model._choice_0 != null;
                    if (Model._choice_0 != null) userControl_choice_0.BindExact(this.Model._choice_0);
                }
            };
            VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }

        public void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // checkBox_userControl_choice_0
            //
            this.checkBox_userControl_choice_0 = new System.Windows.Forms.CheckBox();
            this.checkBox_userControl_choice_0.Name = "checkBox_userControl_choice_0";
            this.checkBox_userControl_choice_0.Location = new System.Drawing.Point(5, 5);
            this.checkBox_userControl_choice_0.Size = new System.Drawing.Size(300, 21);
            this.checkBox_userControl_choice_0.Text = "_choice_0";
            this.checkBox_userControl_choice_0.AutoEllipsis = true;
            this.checkBox_userControl_choice_0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_userControl_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // groupBox_choice_0
            //
            this.groupBox_choice_0 = new System.Windows.Forms.GroupBox();
            this.groupBox_choice_0.Name = "groupBox_choice_0";
            this.groupBox_choice_0.Location = new System.Drawing.Point(5, 26);
            this.groupBox_choice_0.Size = new System.Drawing.Size(614, 103);
            this.groupBox_choice_0.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // UserControlTpsType
            //
            this.Controls.Add(this.checkBox_userControl_choice_0);
            this.Controls.Add(this.groupBox_choice_0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(310, 31);
            this.Name = "userControlTpsType";
            this.Text = "userControlTpsType";
            this.ResumeLayout(false);
        }

        public CheckBox checkBox_userControl_choice_0;
        public GroupBox groupBox_choice_0;
        public UserControl_choice_011 userControl_choice_0;
        /// <summary>
        /// Profile and Ctx are copied into the child editor when it is created. A later assignment
        /// to this control's Profile does not reach an editor that already exists.
        /// </summary>
        public void Init_userControl_choice_0()
        {
            //
            // userControl_choice_0
            //
            this.userControl_choice_0 = new UserControl_choice_011();
            this.userControl_choice_0.Profile = this.Profile;
            this.userControl_choice_0.Ctx = this.Ctx;
            this.groupBox_choice_0.Controls.Add(this.userControl_choice_0);
            this.userControl_choice_0.Name = "userControl_choice_0";
            this.userControl_choice_0.Location = new System.Drawing.Point(2, 7);
            this.userControl_choice_0.Size = new System.Drawing.Size(610, 94);

        }

        public override string ToString()
        {
            // Concatenating with "" turns a null part into an empty string. Empty strings are
            // filtered out, and the remaining parts are joined with ", ".
            return LinqUtil.Join(new[] { "" + this.components, "" + this.checkBox_userControl_choice_0, "" + this.groupBox_choice_0, "" + this.userControl_choice_0 }.Where(o => o != ""), ", ");
        }

    }
}
