using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Xsd;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;

// ReSharper disable once CheckNamespace
namespace Dasta4
{
    public class UserControlTsType: obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        // ReSharper disable once InconsistentNaming
        public System.ComponentModel.IContainer components;
        public System.Windows.Forms.CheckBox checkBox_userControl_choice_0;
        public System.Windows.Forms.GroupBox groupBox_choice_0;
        public UserControl_choice_09 userControl_choice_0;

        private Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tsType _model;
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tsType Model { get { return _model; } set { _model = value; } }
        public override IValidatable Validatable => Model;
        private obvaRel.Xsd.ValidationProfile _profile;
        public override obvaRel.Xsd.ValidationProfile Profile { get { return _profile; } set { _profile = value; } }
        public UserControlTsType()
        {
            InitializeComponent();
        }
        public override void Bind(IValidatable model)
        {
            BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tsType) model);
        }
        public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tsType model)
        {
            if (Model == model)
                return;
            Model = model;
            if (Model._choice_0 != null)
            {
                if(userControl_choice_0==null)Init_userControl_choice_0();
                userControl_choice_0.BindExact(Model._choice_0);
            }
            groupBox_choice_0.Visible = checkBox_userControl_choice_0.Checked = Model._choice_0 != null;
            checkBox_userControl_choice_0.CheckedChanged += (o, e) =>
            {
                if (checkBox_userControl_choice_0.Checked )
                {
                    groupBox_choice_0.Visible = true;
                    if (userControl_choice_0 == null)
                    {
                        Init_userControl_choice_0();
                    }
                    if (Model._choice_0 == null) Model._choice_0 = userControl_choice_0.Model ?? new tsType.__choiceType_0();
                    userControl_choice_0.BindExact(Model._choice_0);
                }
                else
                {
                    Model._choice_0 = null;
                    groupBox_choice_0.Visible = false;
                }
                obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            };
            ((INotifyPropertyChanged)model).PropertyChanged += (o, e) =>
            {
                if (e.PropertyName == "_choice_0")
                {
                    checkBox_userControl_choice_0.Checked = Model._choice_0 != null;
                    if (Model._choice_0 != null) userControl_choice_0.BindExact(Model._choice_0);
                }
            };
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        public void InitializeComponent()
        {
            this.checkBox_userControl_choice_0 = new System.Windows.Forms.CheckBox();
            this.groupBox_choice_0 = new System.Windows.Forms.GroupBox();
            this.SuspendLayout();
            // 
            // userControlTsType
            // 
            Controls.Add(this.checkBox_userControl_choice_0);
            Controls.Add(this.groupBox_choice_0);
            // 
            // checkBox_userControl_choice_0
            // 
            checkBox_userControl_choice_0.Name = "checkBox_userControl_choice_0";
            checkBox_userControl_choice_0.Location = new System.Drawing.Point(5, 5);
            checkBox_userControl_choice_0.Size = new System.Drawing.Size(300, 21);
            checkBox_userControl_choice_0.Text = "_choice_0";
            checkBox_userControl_choice_0.AutoEllipsis = true;
            checkBox_userControl_choice_0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_userControl_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // groupBox_choice_0
            // 
            groupBox_choice_0.Name = "groupBox_choice_0";
            groupBox_choice_0.Location = new System.Drawing.Point(5, 26);
            groupBox_choice_0.Size = new System.Drawing.Size(614, 61);
            groupBox_choice_0.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            groupBox_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControlTsType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            ClientSize = new System.Drawing.Size(310, 31);
            Name = "userControlTsType";
            this.Text = "userControlTsType";
            this.ResumeLayout(false);

        }
        public void Init_userControl_choice_0()
        {
            userControl_choice_0 = new UserControl_choice_09(){Profile = Profile,Ctx=Ctx};
            groupBox_choice_0.Controls.Add(userControl_choice_0);
            userControl_choice_0.Name = "userControl_choice_0";
            userControl_choice_0.Location = new System.Drawing.Point(2, 7);
            userControl_choice_0.Size = new System.Drawing.Size(610, 52);
        }

        public override string ToString()=>obvaRel.Util.LinqUtil.Join(new[]{string.Concat(components),string.Concat(checkBox_userControl_choice_0),string.Concat(groupBox_choice_0),string.Concat(userControl_choice_0)}.Where(o=>o != ""), ", ");
    }
}
