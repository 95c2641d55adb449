using obvaRel.Util;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel;
using System.Numerics;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod;

namespace Dasta4
{
    public class UserControlNrrodnType : UserControlBaseWithCtx<Ctx>
    {
        public UserControlNrrodnType()
        {
            InitializeComponent();
        }

        ///<summary>
        ///<see cref="VerticalFlowLayout.DoLayout"/>
        ///<seealso cref="VerticalFlowLayout.OnBound"/>
        ///</summary>
        public override void Bind(IValidatable model)
        {
            BindExact((nrrodnType)model);
        }

        public void BindExact(nrrodnType model)
        {
            if (Model == model) return;
            this.Model = model;

            SetValidationResult(Model.ValidateRpord, labelRpordError);
            nullableBigIntegerTextBoxRpord.Value = Model.rpord;
            checkBox_nullableBigIntegerTextBoxRpord.Checked = nullableBigIntegerTextBoxRpord.Enabled = Model.rpord != null;
            if (!rpordHandlersAttached)
            {
                rpordHandlersAttached = true;
                nullableBigIntegerTextBoxRpord.TextChanged += (o, e) => NullableBigIntegerTextBoxRpordChanged();
                nullableBigIntegerTextBoxRpord.KeyUp += (o, e) => NullableBigIntegerTextBoxRpordChanged();
                checkBox_nullableBigIntegerTextBoxRpord.CheckedChanged += (e, o) =>
                {
                    labelRpordError.Visible = nullableBigIntegerTextBoxRpord.Enabled = checkBox_nullableBigIntegerTextBoxRpord.Checked;
                    if (checkBox_nullableBigIntegerTextBoxRpord.Checked)
                    {
                        Model.rpord = nullableBigIntegerTextBoxRpord.Value;
                        nullableBigIntegerTextBoxRpord.Select();
                    }
                    else
                        Model.rpord = null;
                };
            }
            checkBox_nullableBigIntegerTextBoxRpord.Checked = nullableBigIntegerTextBoxRpord.Enabled = Model.rpord != null;

            SetValidationResult(Model.ValidateRvagin, labelRvaginError);
            if (Model.rvagin != null)
                nullableBigIntegerTextBoxRvagin.Value = Model.rvagin.Value;
            checkBox_nullableBigIntegerTextBoxRvagin.Checked = nullableBigIntegerTextBoxRvagin.Enabled = Model.rvagin != null;
            nullableBigIntegerTextBoxRvagin.TextChanged += (o, e) => NullableBigIntegerTextBoxRvaginChanged();
            nullableBigIntegerTextBoxRvagin.KeyUp += (o, e) => NullableBigIntegerTextBoxRvaginChanged();
            checkBox_nullableBigIntegerTextBoxRvagin.CheckedChanged += (e, o) =>
            {
                labelRvaginError.Visible = nullableBigIntegerTextBoxRvagin.Enabled = checkBox_nullableBigIntegerTextBoxRvagin.Checked;
                if (checkBox_nullableBigIntegerTextBoxRvagin.Checked)
                {
                    Model.rvagin = nullableBigIntegerTextBoxRvagin.Value;
                    nullableBigIntegerTextBoxRvagin.Select();
                }
                else
                    Model.rvagin = null;
            };
            checkBox_nullableBigIntegerTextBoxRvagin.Checked = nullableBigIntegerTextBoxRvagin.Enabled = Model.rvagin != null;

            SetValidationResult(Model.ValidateRpohl, labelRpohlError);
            if (Model.rpohl != null)
                nullableBigIntegerTextBoxRpohl.Value = Model.rpohl.Value;
            checkBox_nullableBigIntegerTextBoxRpohl.Checked = nullableBigIntegerTextBoxRpohl.Enabled = Model.rpohl != null;
            nullableBigIntegerTextBoxRpohl.TextChanged += (o, e) => NullableBigIntegerTextBoxRpohlChanged();
            nullableBigIntegerTextBoxRpohl.KeyUp += (o, e) => NullableBigIntegerTextBoxRpohlChanged();
            checkBox_nullableBigIntegerTextBoxRpohl.CheckedChanged += (e, o) =>
            {
                labelRpohlError.Visible = nullableBigIntegerTextBoxRpohl.Enabled = checkBox_nullableBigIntegerTextBoxRpohl.Checked;
                if (checkBox_nullableBigIntegerTextBoxRpohl.Checked)
                {
                    Model.rpohl = nullableBigIntegerTextBoxRpohl.Value;
                    nullableBigIntegerTextBoxRpohl.Select();
                }
                else
                    Model.rpohl = null;
            };
            checkBox_nullableBigIntegerTextBoxRpohl.Checked = nullableBigIntegerTextBoxRpohl.Enabled = Model.rpohl != null;

            SetValidationResult(Model.ValidateRvit, labelRvitError);
            if (Model.rvit != null)
                nullableBigIntegerTextBoxRvit.Value = Model.rvit.Value;
            checkBox_nullableBigIntegerTextBoxRvit.Checked = nullableBigIntegerTextBoxRvit.Enabled = Model.rvit != null;
            nullableBigIntegerTextBoxRvit.TextChanged += (o, e) => NullableBigIntegerTextBoxRvitChanged();
            nullableBigIntegerTextBoxRvit.KeyUp += (o, e) => NullableBigIntegerTextBoxRvitChanged();
            checkBox_nullableBigIntegerTextBoxRvit.CheckedChanged += (e, o) =>
            {
                labelRvitError.Visible = nullableBigIntegerTextBoxRvit.Enabled = checkBox_nullableBigIntegerTextBoxRvit.Checked;
                if (checkBox_nullableBigIntegerTextBoxRvit.Checked)
                {
                    Model.rvit = nullableBigIntegerTextBoxRvit.Value;
                    nullableBigIntegerTextBoxRvit.Select();
                }
                else
                    Model.rvit = null;
            };
            checkBox_nullableBigIntegerTextBoxRvit.Checked = nullableBigIntegerTextBoxRvit.Enabled = Model.rvit != null;

            SetValidationResult(Model.ValidateRhmot, labelRhmotError);
            if (Model.rhmot != null)
                nullableBigIntegerTextBoxRhmot.Value = Model.rhmot.Value;
            checkBox_nullableBigIntegerTextBoxRhmot.Checked = nullableBigIntegerTextBoxRhmot.Enabled = Model.rhmot != null;
            nullableBigIntegerTextBoxRhmot.TextChanged += (o, e) => NullableBigIntegerTextBoxRhmotChanged();
            nullableBigIntegerTextBoxRhmot.KeyUp += (o, e) => NullableBigIntegerTextBoxRhmotChanged();
            checkBox_nullableBigIntegerTextBoxRhmot.CheckedChanged += (e, o) =>
            {
                labelRhmotError.Visible = nullableBigIntegerTextBoxRhmot.Enabled = checkBox_nullableBigIntegerTextBoxRhmot.Checked;
                if (checkBox_nullableBigIntegerTextBoxRhmot.Checked)
                {
                    Model.rhmot = nullableBigIntegerTextBoxRhmot.Value;
                    nullableBigIntegerTextBoxRhmot.Select();
                }
                else
                    Model.rhmot = null;
            };
            checkBox_nullableBigIntegerTextBoxRhmot.Checked = nullableBigIntegerTextBoxRhmot.Enabled = Model.rhmot != null;

            SetValidationResult(Model.ValidateRapgar1, labelRapgar1Error);
            if (Model.rapgar1 != null)
                nullableBigIntegerTextBoxRapgar1.Value = Model.rapgar1.Value;
            checkBox_nullableBigIntegerTextBoxRapgar1.Checked = nullableBigIntegerTextBoxRapgar1.Enabled = Model.rapgar1 != null;
            nullableBigIntegerTextBoxRapgar1.TextChanged += (o, e) => NullableBigIntegerTextBoxRapgar1Changed();
            nullableBigIntegerTextBoxRapgar1.KeyUp += (o, e) => NullableBigIntegerTextBoxRapgar1Changed();
            checkBox_nullableBigIntegerTextBoxRapgar1.CheckedChanged += (e, o) =>
            {
                labelRapgar1Error.Visible = nullableBigIntegerTextBoxRapgar1.Enabled = checkBox_nullableBigIntegerTextBoxRapgar1.Checked;
                if (checkBox_nullableBigIntegerTextBoxRapgar1.Checked)
                {
                    Model.rapgar1 = nullableBigIntegerTextBoxRapgar1.Value;
                    nullableBigIntegerTextBoxRapgar1.Select();
                }
                else
                    Model.rapgar1 = null;
            };
            checkBox_nullableBigIntegerTextBoxRapgar1.Checked = nullableBigIntegerTextBoxRapgar1.Enabled = Model.rapgar1 != null;

            SetValidationResult(Model.ValidateRapgar5, labelRapgar5Error);
            if (Model.rapgar5 != null)
                nullableBigIntegerTextBoxRapgar5.Value = Model.rapgar5.Value;
            checkBox_nullableBigIntegerTextBoxRapgar5.Checked = nullableBigIntegerTextBoxRapgar5.Enabled = Model.rapgar5 != null;
            nullableBigIntegerTextBoxRapgar5.TextChanged += (o, e) => NullableBigIntegerTextBoxRapgar5Changed();
            nullableBigIntegerTextBoxRapgar5.KeyUp += (o, e) => NullableBigIntegerTextBoxRapgar5Changed();
            checkBox_nullableBigIntegerTextBoxRapgar5.CheckedChanged += (e, o) =>
            {
                labelRapgar5Error.Visible = nullableBigIntegerTextBoxRapgar5.Enabled = checkBox_nullableBigIntegerTextBoxRapgar5.Checked;
                if (checkBox_nullableBigIntegerTextBoxRapgar5.Checked)
                {
                    Model.rapgar5 = nullableBigIntegerTextBoxRapgar5.Value;
                    nullableBigIntegerTextBoxRapgar5.Select();
                }
                else
                    Model.rapgar5 = null;
            };
            checkBox_nullableBigIntegerTextBoxRapgar5.Checked = nullableBigIntegerTextBoxRapgar5.Enabled = Model.rapgar5 != null;

            SetValidationResult(Model.ValidateRapgar10, labelRapgar10Error);
            if (Model.rapgar10 != null)
                nullableBigIntegerTextBoxRapgar10.Value = Model.rapgar10.Value;
            checkBox_nullableBigIntegerTextBoxRapgar10.Checked = nullableBigIntegerTextBoxRapgar10.Enabled = Model.rapgar10 != null;
            nullableBigIntegerTextBoxRapgar10.TextChanged += (o, e) => NullableBigIntegerTextBoxRapgar10Changed();
            nullableBigIntegerTextBoxRapgar10.KeyUp += (o, e) => NullableBigIntegerTextBoxRapgar10Changed();
            checkBox_nullableBigIntegerTextBoxRapgar10.CheckedChanged += (e, o) =>
            {
                labelRapgar10Error.Visible = nullableBigIntegerTextBoxRapgar10.Enabled = checkBox_nullableBigIntegerTextBoxRapgar10.Checked;
                if (checkBox_nullableBigIntegerTextBoxRapgar10.Checked)
                {
                    Model.rapgar10 = nullableBigIntegerTextBoxRapgar10.Value;
                    nullableBigIntegerTextBoxRapgar10.Select();
                }
                else
                    Model.rapgar10 = null;
            };
            checkBox_nullableBigIntegerTextBoxRapgar10.Checked = nullableBigIntegerTextBoxRapgar10.Enabled = Model.rapgar10 != null;

            SetValidationResult(Model.ValidateRph, labelRphError);
            if (Model.rph != null)
                nullableDecimalTextBoxRph.Value = Model.rph.Value;
            checkBox_nullableDecimalTextBoxRph.Checked = nullableDecimalTextBoxRph.Enabled = Model.rph != null;
            nullableDecimalTextBoxRph.TextChanged += (o, e) => NullableDecimalTextBoxRphChanged();
            nullableDecimalTextBoxRph.KeyUp += (o, e) => NullableDecimalTextBoxRphChanged();
            checkBox_nullableDecimalTextBoxRph.CheckedChanged += (e, o) =>
            {
                labelRphError.Visible = nullableDecimalTextBoxRph.Enabled = checkBox_nullableDecimalTextBoxRph.Checked;
                if (checkBox_nullableDecimalTextBoxRph.Checked)
                {
                    Model.rph = nullableDecimalTextBoxRph.Value;
                    nullableDecimalTextBoxRph.Select();
                }
                else
                    Model.rph = null;
            };
            checkBox_nullableDecimalTextBoxRph.Checked = nullableDecimalTextBoxRph.Enabled = Model.rph != null;

            SetValidationResult(Model.ValidateRlaktat, labelRlaktatError);
            if (Model.rlaktat != null)
                nullableDecimalTextBoxRlaktat.Value = Model.rlaktat.Value;
            checkBox_nullableDecimalTextBoxRlaktat.Checked = nullableDecimalTextBoxRlaktat.Enabled = Model.rlaktat != null;
            nullableDecimalTextBoxRlaktat.TextChanged += (o, e) => NullableDecimalTextBoxRlaktatChanged();
            nullableDecimalTextBoxRlaktat.KeyUp += (o, e) => NullableDecimalTextBoxRlaktatChanged();
            checkBox_nullableDecimalTextBoxRlaktat.CheckedChanged += (e, o) =>
            {
                labelRlaktatError.Visible = nullableDecimalTextBoxRlaktat.Enabled = checkBox_nullableDecimalTextBoxRlaktat.Checked;
                if (checkBox_nullableDecimalTextBoxRlaktat.Checked)
                {
                    Model.rlaktat = nullableDecimalTextBoxRlaktat.Value;
                    nullableDecimalTextBoxRlaktat.Select();
                }
                else
                    Model.rlaktat = null;
            };
            checkBox_nullableDecimalTextBoxRlaktat.Checked = nullableDecimalTextBoxRlaktat.Enabled = Model.rlaktat != null;

            model.PropertyChanged += Model_PropertyChanged;
            
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        public void NullableBigIntegerTextBoxRpordChanged()
        {
            Model.rpord = nullableBigIntegerTextBoxRpord.Value;
            checkBox_nullableBigIntegerTextBoxRpord.Checked = Model.rpord != null;
            SetValidationResult(Model.ValidateRpord, labelRpordError);
        }

        public void NullableBigIntegerTextBoxRvaginChanged()
        {
            Model.rvagin = nullableBigIntegerTextBoxRvagin.Value;
            checkBox_nullableBigIntegerTextBoxRvagin.Checked = Model.rvagin != null;
            SetValidationResult(Model.ValidateRvagin, labelRvaginError);
        }

        public void NullableBigIntegerTextBoxRpohlChanged()
        {
            Model.rpohl = nullableBigIntegerTextBoxRpohl.Value;
            checkBox_nullableBigIntegerTextBoxRpohl.Checked = Model.rpohl != null;
            SetValidationResult(Model.ValidateRpohl, labelRpohlError);
        }

        public void NullableBigIntegerTextBoxRvitChanged()
        {
            Model.rvit = nullableBigIntegerTextBoxRvit.Value;
            checkBox_nullableBigIntegerTextBoxRvit.Checked = Model.rvit != null;
            SetValidationResult(Model.ValidateRvit, labelRvitError);
        }

        public void NullableBigIntegerTextBoxRhmotChanged()
        {
            Model.rhmot = nullableBigIntegerTextBoxRhmot.Value;
            checkBox_nullableBigIntegerTextBoxRhmot.Checked = Model.rhmot != null;
            SetValidationResult(Model.ValidateRhmot, labelRhmotError);
        }

        public void NullableBigIntegerTextBoxRapgar1Changed()
        {
            Model.rapgar1 = nullableBigIntegerTextBoxRapgar1.Value;
            checkBox_nullableBigIntegerTextBoxRapgar1.Checked = Model.rapgar1 != null;
            SetValidationResult(Model.ValidateRapgar1, labelRapgar1Error);
        }

        public void NullableBigIntegerTextBoxRapgar5Changed()
        {
            Model.rapgar5 = nullableBigIntegerTextBoxRapgar5.Value;
            checkBox_nullableBigIntegerTextBoxRapgar5.Checked = Model.rapgar5 != null;
            SetValidationResult(Model.ValidateRapgar5, labelRapgar5Error);
        }

        public void NullableBigIntegerTextBoxRapgar10Changed()
        {
            Model.rapgar10 = nullableBigIntegerTextBoxRapgar10.Value;
            checkBox_nullableBigIntegerTextBoxRapgar10.Checked = Model.rapgar10 != null;
            SetValidationResult(Model.ValidateRapgar10, labelRapgar10Error);
        }

        public void NullableDecimalTextBoxRphChanged()
        {
            Model.rph = nullableDecimalTextBoxRph.Value;
            checkBox_nullableDecimalTextBoxRph.Checked = Model.rph != null;
            SetValidationResult(Model.ValidateRph, labelRphError);
        }

        public void NullableDecimalTextBoxRlaktatChanged()
        {
            Model.rlaktat = nullableDecimalTextBoxRlaktat.Value;
            checkBox_nullableDecimalTextBoxRlaktat.Checked = Model.rlaktat != null;
            SetValidationResult(Model.ValidateRlaktat, labelRlaktatError);
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "rpord")
            {
                nullableBigIntegerTextBoxRpord.Value = Model.rpord;
                SetValidationResult(Model.ValidateRpord, labelRpordError);
            }
            else if (e.PropertyName == "rvagin")
            {
                nullableBigIntegerTextBoxRvagin.Value = Model.rvagin;
                SetValidationResult(Model.ValidateRvagin, labelRvaginError);
            }
            else if (e.PropertyName == "rpohl")
            {
                nullableBigIntegerTextBoxRpohl.Value = Model.rpohl;
                SetValidationResult(Model.ValidateRpohl, labelRpohlError);
            }
            else if (e.PropertyName == "rvit")
            {
                nullableBigIntegerTextBoxRvit.Value = Model.rvit;
                SetValidationResult(Model.ValidateRvit, labelRvitError);
            }
            else if (e.PropertyName == "rhmot")
            {
                nullableBigIntegerTextBoxRhmot.Value = Model.rhmot;
                SetValidationResult(Model.ValidateRhmot, labelRhmotError);
            }
            else if (e.PropertyName == "rapgar1")
            {
                nullableBigIntegerTextBoxRapgar1.Value = Model.rapgar1;
                SetValidationResult(Model.ValidateRapgar1, labelRapgar1Error);
            }
            else if (e.PropertyName == "rapgar5")
            {
                nullableBigIntegerTextBoxRapgar5.Value = Model.rapgar5;
                SetValidationResult(Model.ValidateRapgar5, labelRapgar5Error);
            }
            else if (e.PropertyName == "rapgar10")
            {
                nullableBigIntegerTextBoxRapgar10.Value = Model.rapgar10;
                SetValidationResult(Model.ValidateRapgar10, labelRapgar10Error);
            }
            else if (e.PropertyName == "rph")
            {
                nullableDecimalTextBoxRph.Value = Model.rph;
                SetValidationResult(Model.ValidateRph, labelRphError);
            }
            else if (e.PropertyName == "rlaktat")
            {
                nullableDecimalTextBoxRlaktat.Value = Model.rlaktat;
                SetValidationResult(Model.ValidateRlaktat, labelRlaktatError);
            }
        }


        public nrrodnType Model { set; get; }

        private bool rpordHandlersAttached;

        public override IValidatable Validatable {
            get {
                return Model;
            }
        }

        public override ValidationProfile Profile { set; get; }

        public IContainer components = null;
        public CheckBox checkBox_nullableBigIntegerTextBoxRpord;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxRpord;
        public Label labelRpordError;
        public CheckBox checkBox_nullableBigIntegerTextBoxRvagin;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxRvagin;
        public Label labelRvaginError;
        public CheckBox checkBox_nullableBigIntegerTextBoxRpohl;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxRpohl;
        public Label labelRpohlError;
        public CheckBox checkBox_nullableBigIntegerTextBoxRvit;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxRvit;
        public Label labelRvitError;
        public CheckBox checkBox_nullableBigIntegerTextBoxRhmot;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxRhmot;
        public Label labelRhmotError;
        public CheckBox checkBox_nullableBigIntegerTextBoxRapgar1;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxRapgar1;
        public Label labelRapgar1Error;
        public CheckBox checkBox_nullableBigIntegerTextBoxRapgar5;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxRapgar5;
        public Label labelRapgar5Error;
        public CheckBox checkBox_nullableBigIntegerTextBoxRapgar10;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxRapgar10;
        public Label labelRapgar10Error;
        public CheckBox checkBox_nullableDecimalTextBoxRph;
        public NullableDecimalTextBox nullableDecimalTextBoxRph;
        public Label labelRphError;
        public CheckBox checkBox_nullableDecimalTextBoxRlaktat;
        public NullableDecimalTextBox nullableDecimalTextBoxRlaktat;
        public Label labelRlaktatError;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            this.checkBox_nullableBigIntegerTextBoxRpord = new CheckBox();
            this.nullableBigIntegerTextBoxRpord = new NullableBigIntegerTextBox();
            this.labelRpordError = new Label();
            this.checkBox_nullableBigIntegerTextBoxRvagin = new CheckBox();
            this.nullableBigIntegerTextBoxRvagin = new NullableBigIntegerTextBox();
            this.labelRvaginError = new Label();
            this.checkBox_nullableBigIntegerTextBoxRpohl = new CheckBox();
            this.nullableBigIntegerTextBoxRpohl = new NullableBigIntegerTextBox();
            this.labelRpohlError = new Label();
            this.checkBox_nullableBigIntegerTextBoxRvit = new CheckBox();
            this.nullableBigIntegerTextBoxRvit = new NullableBigIntegerTextBox();
            this.labelRvitError = new Label();
            this.checkBox_nullableBigIntegerTextBoxRhmot = new CheckBox();
            this.nullableBigIntegerTextBoxRhmot = new NullableBigIntegerTextBox();
            this.labelRhmotError = new Label();
            this.checkBox_nullableBigIntegerTextBoxRapgar1 = new CheckBox();
            this.nullableBigIntegerTextBoxRapgar1 = new NullableBigIntegerTextBox();
            this.labelRapgar1Error = new Label();
            this.checkBox_nullableBigIntegerTextBoxRapgar5 = new CheckBox();
            this.nullableBigIntegerTextBoxRapgar5 = new NullableBigIntegerTextBox();
            this.labelRapgar5Error = new Label();
            this.checkBox_nullableBigIntegerTextBoxRapgar10 = new CheckBox();
            this.nullableBigIntegerTextBoxRapgar10 = new NullableBigIntegerTextBox();
            this.labelRapgar10Error = new Label();
            this.checkBox_nullableDecimalTextBoxRph = new CheckBox();
            this.nullableDecimalTextBoxRph = new NullableDecimalTextBox();
            this.labelRphError = new Label();
            this.checkBox_nullableDecimalTextBoxRlaktat = new CheckBox();
            this.nullableDecimalTextBoxRlaktat = new NullableDecimalTextBox();
            this.labelRlaktatError = new Label();
            this.SuspendLayout();

            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRpord);
            this.Controls.Add(this.nullableBigIntegerTextBoxRpord);
            this.Controls.Add(this.labelRpordError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRvagin);
            this.Controls.Add(this.nullableBigIntegerTextBoxRvagin);
            this.Controls.Add(this.labelRvaginError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRpohl);
            this.Controls.Add(this.nullableBigIntegerTextBoxRpohl);
            this.Controls.Add(this.labelRpohlError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRvit);
            this.Controls.Add(this.nullableBigIntegerTextBoxRvit);
            this.Controls.Add(this.labelRvitError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRhmot);
            this.Controls.Add(this.nullableBigIntegerTextBoxRhmot);
            this.Controls.Add(this.labelRhmotError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRapgar1);
            this.Controls.Add(this.nullableBigIntegerTextBoxRapgar1);
            this.Controls.Add(this.labelRapgar1Error);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRapgar5);
            this.Controls.Add(this.nullableBigIntegerTextBoxRapgar5);
            this.Controls.Add(this.labelRapgar5Error);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRapgar10);
            this.Controls.Add(this.nullableBigIntegerTextBoxRapgar10);
            this.Controls.Add(this.labelRapgar10Error);
            this.Controls.Add(this.checkBox_nullableDecimalTextBoxRph);
            this.Controls.Add(this.nullableDecimalTextBoxRph);
            this.Controls.Add(this.labelRphError);
            this.Controls.Add(this.checkBox_nullableDecimalTextBoxRlaktat);
            this.Controls.Add(this.nullableDecimalTextBoxRlaktat);
            this.Controls.Add(this.labelRlaktatError);

            this.checkBox_nullableBigIntegerTextBoxRpord.Name = "checkBox_nullableBigIntegerTextBoxRpord";
            this.checkBox_nullableBigIntegerTextBoxRpord.Location = new System.Drawing.Point(5, 5);
            this.checkBox_nullableBigIntegerTextBoxRpord.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxRpord.Text = "rpord";
            this.checkBox_nullableBigIntegerTextBoxRpord.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxRpord.SetToolTip("*Pořadí", null);
            this.checkBox_nullableBigIntegerTextBoxRpord.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRpord.Margin = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRpord.Name = "nullableBigIntegerTextBoxRpord";
            this.nullableBigIntegerTextBoxRpord.Location = new System.Drawing.Point(156, 5);
            this.nullableBigIntegerTextBoxRpord.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxRpord.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxRpord.SetToolTip("*Pořadí", null);
            this.nullableBigIntegerTextBoxRpord.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRpord.Margin = new Padding(0, 0, 0, 0);
            this.labelRpordError.Name = "labelRpordError";
            this.labelRpordError.Location = new System.Drawing.Point(457, 5);
            this.labelRpordError.Size = new System.Drawing.Size(150, 21);
            this.labelRpordError.AutoEllipsis = true;
            this.labelRpordError.ForeColor = Color.Red;
            this.labelRpordError.Padding = new Padding(0, 0, 0, 0);
            this.labelRpordError.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRvagin.Name = "checkBox_nullableBigIntegerTextBoxRvagin";
            this.checkBox_nullableBigIntegerTextBoxRvagin.Location = new System.Drawing.Point(5, 26);
            this.checkBox_nullableBigIntegerTextBoxRvagin.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxRvagin.Text = "rvagin";
            this.checkBox_nullableBigIntegerTextBoxRvagin.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxRvagin.SetToolTip("*Ukončení vaginálním porodem dle číselníku UkonceniVaginalne", null);
            this.checkBox_nullableBigIntegerTextBoxRvagin.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRvagin.Margin = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRvagin.Name = "nullableBigIntegerTextBoxRvagin";
            this.nullableBigIntegerTextBoxRvagin.Location = new System.Drawing.Point(156, 26);
            this.nullableBigIntegerTextBoxRvagin.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxRvagin.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxRvagin.SetToolTip("*Ukončení vaginálním porodem dle číselníku UkonceniVaginalne", null);
            this.nullableBigIntegerTextBoxRvagin.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRvagin.Margin = new Padding(0, 0, 0, 0);
            this.labelRvaginError.Name = "labelRvaginError";
            this.labelRvaginError.Location = new System.Drawing.Point(457, 26);
            this.labelRvaginError.Size = new System.Drawing.Size(150, 21);
            this.labelRvaginError.AutoEllipsis = true;
            this.labelRvaginError.ForeColor = Color.Red;
            this.labelRvaginError.Padding = new Padding(0, 0, 0, 0);
            this.labelRvaginError.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRpohl.Name = "checkBox_nullableBigIntegerTextBoxRpohl";
            this.checkBox_nullableBigIntegerTextBoxRpohl.Location = new System.Drawing.Point(5, 47);
            this.checkBox_nullableBigIntegerTextBoxRpohl.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxRpohl.Text = "rpohl";
            this.checkBox_nullableBigIntegerTextBoxRpohl.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxRpohl.SetToolTip("*Pohlaví dle číselníku Pohlavi, skupina platnosti 02", null);
            this.checkBox_nullableBigIntegerTextBoxRpohl.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRpohl.Margin = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRpohl.Name = "nullableBigIntegerTextBoxRpohl";
            this.nullableBigIntegerTextBoxRpohl.Location = new System.Drawing.Point(156, 47);
            this.nullableBigIntegerTextBoxRpohl.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxRpohl.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxRpohl.SetToolTip("*Pohlaví dle číselníku Pohlavi, skupina platnosti 02", null);
            this.nullableBigIntegerTextBoxRpohl.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRpohl.Margin = new Padding(0, 0, 0, 0);
            this.labelRpohlError.Name = "labelRpohlError";
            this.labelRpohlError.Location = new System.Drawing.Point(457, 47);
            this.labelRpohlError.Size = new System.Drawing.Size(150, 21);
            this.labelRpohlError.AutoEllipsis = true;
            this.labelRpohlError.ForeColor = Color.Red;
            this.labelRpohlError.Padding = new Padding(0, 0, 0, 0);
            this.labelRpohlError.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRvit.Name = "checkBox_nullableBigIntegerTextBoxRvit";
            this.checkBox_nullableBigIntegerTextBoxRvit.Location = new System.Drawing.Point(5, 68);
            this.checkBox_nullableBigIntegerTextBoxRvit.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxRvit.Text = "rvit";
            this.checkBox_nullableBigIntegerTextBoxRvit.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxRvit.SetToolTip("*Vitalita dle číselníku Vitalita", null);
            this.checkBox_nullableBigIntegerTextBoxRvit.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRvit.Margin = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRvit.Name = "nullableBigIntegerTextBoxRvit";
            this.nullableBigIntegerTextBoxRvit.Location = new System.Drawing.Point(156, 68);
            this.nullableBigIntegerTextBoxRvit.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxRvit.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxRvit.SetToolTip("*Vitalita dle číselníku Vitalita", null);
            this.nullableBigIntegerTextBoxRvit.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRvit.Margin = new Padding(0, 0, 0, 0);
            this.labelRvitError.Name = "labelRvitError";
            this.labelRvitError.Location = new System.Drawing.Point(457, 68);
            this.labelRvitError.Size = new System.Drawing.Size(150, 21);
            this.labelRvitError.AutoEllipsis = true;
            this.labelRvitError.ForeColor = Color.Red;
            this.labelRvitError.Padding = new Padding(0, 0, 0, 0);
            this.labelRvitError.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRhmot.Name = "checkBox_nullableBigIntegerTextBoxRhmot";
            this.checkBox_nullableBigIntegerTextBoxRhmot.Location = new System.Drawing.Point(5, 89);
            this.checkBox_nullableBigIntegerTextBoxRhmot.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxRhmot.Text = "rhmot";
            this.checkBox_nullableBigIntegerTextBoxRhmot.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxRhmot.SetToolTip("Porodní hmotnost (g)", null);
            this.checkBox_nullableBigIntegerTextBoxRhmot.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRhmot.Margin = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRhmot.Name = "nullableBigIntegerTextBoxRhmot";
            this.nullableBigIntegerTextBoxRhmot.Location = new System.Drawing.Point(156, 89);
            this.nullableBigIntegerTextBoxRhmot.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxRhmot.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxRhmot.SetToolTip("Porodní hmotnost (g)", null);
            this.nullableBigIntegerTextBoxRhmot.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRhmot.Margin = new Padding(0, 0, 0, 0);
            this.labelRhmotError.Name = "labelRhmotError";
            this.labelRhmotError.Location = new System.Drawing.Point(457, 89);
            this.labelRhmotError.Size = new System.Drawing.Size(150, 21);
            this.labelRhmotError.AutoEllipsis = true;
            this.labelRhmotError.ForeColor = Color.Red;
            this.labelRhmotError.Padding = new Padding(0, 0, 0, 0);
            this.labelRhmotError.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRapgar1.Name = "checkBox_nullableBigIntegerTextBoxRapgar1";
            this.checkBox_nullableBigIntegerTextBoxRapgar1.Location = new System.Drawing.Point(5, 110);
            this.checkBox_nullableBigIntegerTextBoxRapgar1.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxRapgar1.Text = "rapgar1";
            this.checkBox_nullableBigIntegerTextBoxRapgar1.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxRapgar1.SetToolTip("Součet apgarového skóre za 1. minutu", null);
            this.checkBox_nullableBigIntegerTextBoxRapgar1.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRapgar1.Margin = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRapgar1.Name = "nullableBigIntegerTextBoxRapgar1";
            this.nullableBigIntegerTextBoxRapgar1.Location = new System.Drawing.Point(156, 110);
            this.nullableBigIntegerTextBoxRapgar1.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxRapgar1.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxRapgar1.SetToolTip("Součet apgarového skóre za 1. minutu", null);
            this.nullableBigIntegerTextBoxRapgar1.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRapgar1.Margin = new Padding(0, 0, 0, 0);
            this.labelRapgar1Error.Name = "labelRapgar1Error";
            this.labelRapgar1Error.Location = new System.Drawing.Point(457, 110);
            this.labelRapgar1Error.Size = new System.Drawing.Size(150, 21);
            this.labelRapgar1Error.AutoEllipsis = true;
            this.labelRapgar1Error.ForeColor = Color.Red;
            this.labelRapgar1Error.Padding = new Padding(0, 0, 0, 0);
            this.labelRapgar1Error.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRapgar5.Name = "checkBox_nullableBigIntegerTextBoxRapgar5";
            this.checkBox_nullableBigIntegerTextBoxRapgar5.Location = new System.Drawing.Point(5, 131);
            this.checkBox_nullableBigIntegerTextBoxRapgar5.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxRapgar5.Text = "rapgar5";
            this.checkBox_nullableBigIntegerTextBoxRapgar5.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxRapgar5.SetToolTip("Součet apgarového skóre za 5. minutu", null);
            this.checkBox_nullableBigIntegerTextBoxRapgar5.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRapgar5.Margin = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRapgar5.Name = "nullableBigIntegerTextBoxRapgar5";
            this.nullableBigIntegerTextBoxRapgar5.Location = new System.Drawing.Point(156, 131);
            this.nullableBigIntegerTextBoxRapgar5.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxRapgar5.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxRapgar5.SetToolTip("Součet apgarového skóre za 5. minutu", null);
            this.nullableBigIntegerTextBoxRapgar5.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRapgar5.Margin = new Padding(0, 0, 0, 0);
            this.labelRapgar5Error.Name = "labelRapgar5Error";
            this.labelRapgar5Error.Location = new System.Drawing.Point(457, 131);
            this.labelRapgar5Error.Size = new System.Drawing.Size(150, 21);
            this.labelRapgar5Error.AutoEllipsis = true;
            this.labelRapgar5Error.ForeColor = Color.Red;
            this.labelRapgar5Error.Padding = new Padding(0, 0, 0, 0);
            this.labelRapgar5Error.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRapgar10.Name = "checkBox_nullableBigIntegerTextBoxRapgar10";
            this.checkBox_nullableBigIntegerTextBoxRapgar10.Location = new System.Drawing.Point(5, 152);
            this.checkBox_nullableBigIntegerTextBoxRapgar10.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxRapgar10.Text = "rapgar10";
            this.checkBox_nullableBigIntegerTextBoxRapgar10.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxRapgar10.SetToolTip("Součet apgarového skóre za 10. minutu", null);
            this.checkBox_nullableBigIntegerTextBoxRapgar10.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRapgar10.Margin = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRapgar10.Name = "nullableBigIntegerTextBoxRapgar10";
            this.nullableBigIntegerTextBoxRapgar10.Location = new System.Drawing.Point(156, 152);
            this.nullableBigIntegerTextBoxRapgar10.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxRapgar10.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxRapgar10.SetToolTip("Součet apgarového skóre za 10. minutu", null);
            this.nullableBigIntegerTextBoxRapgar10.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRapgar10.Margin = new Padding(0, 0, 0, 0);
            this.labelRapgar10Error.Name = "labelRapgar10Error";
            this.labelRapgar10Error.Location = new System.Drawing.Point(457, 152);
            this.labelRapgar10Error.Size = new System.Drawing.Size(150, 21);
            this.labelRapgar10Error.AutoEllipsis = true;
            this.labelRapgar10Error.ForeColor = Color.Red;
            this.labelRapgar10Error.Padding = new Padding(0, 0, 0, 0);
            this.labelRapgar10Error.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDecimalTextBoxRph.Name = "checkBox_nullableDecimalTextBoxRph";
            this.checkBox_nullableDecimalTextBoxRph.Location = new System.Drawing.Point(5, 173);
            this.checkBox_nullableDecimalTextBoxRph.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDecimalTextBoxRph.Text = "rph";
            this.checkBox_nullableDecimalTextBoxRph.AutoEllipsis = true;
            this.checkBox_nullableDecimalTextBoxRph.SetToolTip("Arteriálni pH - koncentrace vodíkových iontů", null);
            this.checkBox_nullableDecimalTextBoxRph.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDecimalTextBoxRph.Margin = new Padding(0, 0, 0, 0);
            this.nullableDecimalTextBoxRph.Name = "nullableDecimalTextBoxRph";
            this.nullableDecimalTextBoxRph.Location = new System.Drawing.Point(156, 173);
            this.nullableDecimalTextBoxRph.Size = new System.Drawing.Size(300, 21);
            this.nullableDecimalTextBoxRph.BorderStyle = BorderStyle.FixedSingle;
            this.nullableDecimalTextBoxRph.SetToolTip("Arteriálni pH - koncentrace vodíkových iontů", null);
            this.nullableDecimalTextBoxRph.Padding = new Padding(0, 0, 0, 0);
            this.nullableDecimalTextBoxRph.Margin = new Padding(0, 0, 0, 0);
            this.labelRphError.Name = "labelRphError";
            this.labelRphError.Location = new System.Drawing.Point(457, 173);
            this.labelRphError.Size = new System.Drawing.Size(150, 21);
            this.labelRphError.AutoEllipsis = true;
            this.labelRphError.ForeColor = Color.Red;
            this.labelRphError.Padding = new Padding(0, 0, 0, 0);
            this.labelRphError.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDecimalTextBoxRlaktat.Name = "checkBox_nullableDecimalTextBoxRlaktat";
            this.checkBox_nullableDecimalTextBoxRlaktat.Location = new System.Drawing.Point(5, 194);
            this.checkBox_nullableDecimalTextBoxRlaktat.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDecimalTextBoxRlaktat.Text = "rlaktat";
            this.checkBox_nullableDecimalTextBoxRlaktat.AutoEllipsis = true;
            this.checkBox_nullableDecimalTextBoxRlaktat.SetToolTip("*Laktát", null);
            this.checkBox_nullableDecimalTextBoxRlaktat.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDecimalTextBoxRlaktat.Margin = new Padding(0, 0, 0, 0);
            this.nullableDecimalTextBoxRlaktat.Name = "nullableDecimalTextBoxRlaktat";
            this.nullableDecimalTextBoxRlaktat.Location = new System.Drawing.Point(156, 194);
            this.nullableDecimalTextBoxRlaktat.Size = new System.Drawing.Size(300, 21);
            this.nullableDecimalTextBoxRlaktat.BorderStyle = BorderStyle.FixedSingle;
            this.nullableDecimalTextBoxRlaktat.SetToolTip("*Laktát", null);
            this.nullableDecimalTextBoxRlaktat.Padding = new Padding(0, 0, 0, 0);
            this.nullableDecimalTextBoxRlaktat.Margin = new Padding(0, 0, 0, 0);
            this.labelRlaktatError.Name = "labelRlaktatError";
            this.labelRlaktatError.Location = new System.Drawing.Point(457, 194);
            this.labelRlaktatError.Size = new System.Drawing.Size(150, 21);
            this.labelRlaktatError.AutoEllipsis = true;
            this.labelRlaktatError.ForeColor = Color.Red;
            this.labelRlaktatError.Padding = new Padding(0, 0, 0, 0);
            this.labelRlaktatError.Margin = new Padding(0, 0, 0, 0);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 220);
            this.Name = "userControlNrrodnType";
            this.Text = "userControlNrrodnType";
            this.ResumeLayout(false);
        }

        public override string ToString()
        {
            string[] oo = new string[] { components + "", checkBox_nullableBigIntegerTextBoxRpord + "", nullableBigIntegerTextBoxRpord + "", labelRpordError + "", checkBox_nullableBigIntegerTextBoxRvagin + "", nullableBigIntegerTextBoxRvagin + "", labelRvaginError + "", checkBox_nullableBigIntegerTextBoxRpohl + "", nullableBigIntegerTextBoxRpohl + "", labelRpohlError + "", checkBox_nullableBigIntegerTextBoxRvit + "", nullableBigIntegerTextBoxRvit + "", labelRvitError + "", checkBox_nullableBigIntegerTextBoxRhmot + "", nullableBigIntegerTextBoxRhmot + "", labelRhmotError + "", checkBox_nullableBigIntegerTextBoxRapgar1 + "", nullableBigIntegerTextBoxRapgar1 + "", labelRapgar1Error + "", checkBox_nullableBigIntegerTextBoxRapgar5 + "", nullableBigIntegerTextBoxRapgar5 + "", labelRapgar5Error + "", checkBox_nullableBigIntegerTextBoxRapgar10 + "", nullableBigIntegerTextBoxRapgar10 + "", labelRapgar10Error + "", checkBox_nullableDecimalTextBoxRph + "", nullableDecimalTextBoxRph + "", labelRphError + "", checkBox_nullableDecimalTextBoxRlaktat + "", nullableDecimalTextBoxRlaktat + "", labelRlaktatError + "" };
            return LinqUtil.Join(oo.Where(o => o != ""), ", ");
        }
        #endregion
    }

}
