#pragma warning disable 1591
namespace Dasta4
{
    using obvaRel.Controls;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;

    public class UserControlNkrchlopType : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        public LinkLabelEx linkLabelEx;
        private EventHandler patol_nativniClick;

        private void patol_nativniInitializeComponent()
        {
            linkLabelEx.Click -= patol_nativniClick;
            patol_nativniClick = delegate (object o2, EventArgs e2)
            {
                UserControlDataGridView userControlDataGridView = new UserControlDataGridView
                {
                    Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right)
                };
                Action edit = delegate ()
                {
                    if (dataGridViewExPatol_nativni.SelectedRows.Count > 0)
                    {
                        var polozkaCiselnikaType = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType)dataGridViewExPatol_nativni.SelectedRows[0].DataBoundItem;
                        UserControlPolozkaCiselnikaType userControlPolozkaCiselnikaType = new UserControlPolozkaCiselnikaType
                        {
                            Profile = Profile,
                            Ctx = Ctx
                        };
                        userControlPolozkaCiselnikaType.BindExact(polozkaCiselnikaType);
                        FormDialog formDialog = new FormDialog(userControlPolozkaCiselnikaType)
                        {
                            Text = "patol_nativni"
                        };
                        formDialog.ShowDialog();
                    }
                };
                System.EventHandler gridDoubleClick = delegate (object o, EventArgs e)
                {
                    edit();
                };
                dataGridViewExPatol_nativni.DoubleClick += gridDoubleClick;
                userControlDataGridView.ButtonEdit.Click += delegate (object o, EventArgs e)
                {
                    edit();
                };
                userControlDataGridView.ButtonAdd.Click += delegate
                {
                    UserControlPolozkaCiselnikaType userControlPolozkaCiselnikaType2 = new UserControlPolozkaCiselnikaType
                    {
                        Profile = Profile,
                        Ctx = Ctx
                    };
                    userControlPolozkaCiselnikaType2.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType
                    {
                        __Parent = Model
                    });
                    FormDialog formDialog2 = new FormDialog(userControlPolozkaCiselnikaType2)
                    {
                        Text = "patol_nativni"
                    };
                    if (formDialog2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        Model.patol_nativni.Add(userControlPolozkaCiselnikaType2.Model);
                    }
                };
                userControlDataGridView.ButtonDelete.Click += delegate (object o, EventArgs e)
                {
                    foreach (global::System.Windows.Forms.DataGridViewRow item in dataGridViewExPatol_nativni.SelectedRows.Cast<global::System.Windows.Forms.DataGridViewRow>())
                    {
                        dataGridViewExPatol_nativni.Rows.Remove(item);
                    }
                };
                dataGridViewExPatol_nativni.Dock = global::System.Windows.Forms.DockStyle.Fill;
                userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExPatol_nativni);
                new FormDialog(userControlDataGridView)
                {
                    Text = "patol_nativni"
                }.ShowDialog();
                dataGridViewExPatol_nativni.DoubleClick -= gridDoubleClick;
            };
            linkLabelEx.Click += patol_nativniClick;
            dataGridViewExPatol_nativni.DataSource = Model.patol_nativni;
        }
        public DataGridViewEx dataGridViewExPatol_nativni;
        public global::System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
        /// <summary>
        /// Hemodynamická patologie dle číselníku HemodynamickaPatologie (povinné pro uzavřený záznam)
        /// Is encapsulated by <see cref="nullableBigIntegerTextBoxPatologie"/>.
        /// </summary>
        public global::System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPatologie;
        /// <summary>
        /// Hemodynamická patologie dle číselníku HemodynamickaPatologie (povinné pro uzavřený záznam)
        /// </summary>
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxPatologie;
        /// <summary>
        /// Hemodynamická patologie dle číselníku HemodynamickaPatologie (povinné pro uzavřený záznam)
        /// </summary>
        public global::System.Windows.Forms.Label labelPatologieError;

        private void PatologieTextChanged(object o, EventArgs e)
        {
            NullableBigIntegerTextBoxPatologieChanged();
        }

        private void PatologieKeyUp(object o, global::System.Windows.Forms.KeyEventArgs e)
        {
            NullableBigIntegerTextBoxPatologieChanged();
        }

        private void PatologieCheckedChanged(object e, EventArgs o)
        {
            labelPatologieError.Visible = nullableBigIntegerTextBoxPatologie.Enabled = checkBox_nullableBigIntegerTextBoxPatologie.Checked;
            if (checkBox_nullableBigIntegerTextBoxPatologie.Checked)
            {
                Model.patologie = nullableBigIntegerTextBoxPatologie.Value;
                nullableBigIntegerTextBoxPatologie.Select();
            }
            else
            {
                Model.patologie = null;
            }
        }

        /// <summary>
        /// Patologie nativní chlopně dle číselníku PatologieNativniChlopne (povinné pro uzavřený záznam)
        /// Is encapsulated by <see cref="nullableBigIntegerTextBoxNativni"/>.
        /// </summary>
        public global::System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNativni;
        /// <summary>
        /// Patologie nativní chlopně dle číselníku PatologieNativniChlopne (povinné pro uzavřený záznam)
        /// </summary>
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNativni;
        /// <summary>
        /// Patologie nativní chlopně dle číselníku PatologieNativniChlopne (povinné pro uzavřený záznam)
        /// </summary>
        public global::System.Windows.Forms.Label labelNativniError;

        private void NativniTextChanged(object o, EventArgs e)
        {
            NullableBigIntegerTextBoxNativniChanged();
        }

        private void NativniKeyUp(object o, global::System.Windows.Forms.KeyEventArgs e)
        {
            NullableBigIntegerTextBoxNativniChanged();
        }

        private void NativniCheckedChanged(object e, EventArgs o)
        {
            labelNativniError.Visible = nullableBigIntegerTextBoxNativni.Enabled = checkBox_nullableBigIntegerTextBoxNativni.Checked;
            if (checkBox_nullableBigIntegerTextBoxNativni.Checked)
            {
                Model.nativni = nullableBigIntegerTextBoxNativni.Value;
                nullableBigIntegerTextBoxNativni.Select();
            }
            else
            {
                Model.nativni = null;
            }
        }

        /// <summary>
        /// Explantace dle číselníku Explantace
        /// Is encapsulated by <see cref="nullableBigIntegerTextBoxExplantace"/>.
        /// </summary>
        public global::System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxExplantace;
        /// <summary>
        /// Explantace dle číselníku Explantace
        /// </summary>
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxExplantace;
        /// <summary>
        /// Explantace dle číselníku Explantace
        /// </summary>
        public global::System.Windows.Forms.Label labelExplantaceError;

        private void ExplantaceTextChanged(object o, EventArgs e)
        {
            NullableBigIntegerTextBoxExplantaceChanged();
        }

        private void ExplantaceKeyUp(object o, global::System.Windows.Forms.KeyEventArgs e)
        {
            NullableBigIntegerTextBoxExplantaceChanged();
        }

        private void ExplantaceCheckedChanged(object e, EventArgs o)
        {
            labelExplantaceError.Visible = nullableBigIntegerTextBoxExplantace.Enabled = checkBox_nullableBigIntegerTextBoxExplantace.Checked;
            if (checkBox_nullableBigIntegerTextBoxExplantace.Checked)
            {
                Model.explantace = nullableBigIntegerTextBoxExplantace.Value;
                nullableBigIntegerTextBoxExplantace.Select();
            }
            else
            {
                Model.explantace = null;
            }
        }

        /// <summary>
        /// Hlavní důvod pro reoperaci dle číselníku HlavniDuvodProReoperaci (povinné pro uzavřený záznam)
        /// Is encapsulated by <see cref="nullableBigIntegerTextBoxDuvod_op"/>.
        /// </summary>
        public global::System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxDuvod_op;
        /// <summary>
        /// Hlavní důvod pro reoperaci dle číselníku HlavniDuvodProReoperaci (povinné pro uzavřený záznam)
        /// </summary>
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxDuvod_op;
        /// <summary>
        /// Hlavní důvod pro reoperaci dle číselníku HlavniDuvodProReoperaci (povinné pro uzavřený záznam)
        /// </summary>
        public global::System.Windows.Forms.Label labelDuvod_opError;

        private void Duvod_opTextChanged(object o, EventArgs e)
        {
            NullableBigIntegerTextBoxDuvod_opChanged();
        }

        private void Duvod_opKeyUp(object o, global::System.Windows.Forms.KeyEventArgs e)
        {
            NullableBigIntegerTextBoxDuvod_opChanged();
        }

        private void Duvod_opCheckedChanged(object e, EventArgs o)
        {
            labelDuvod_opError.Visible = nullableBigIntegerTextBoxDuvod_op.Enabled = checkBox_nullableBigIntegerTextBoxDuvod_op.Checked;
            if (checkBox_nullableBigIntegerTextBoxDuvod_op.Checked)
            {
                Model.duvod_op = nullableBigIntegerTextBoxDuvod_op.Value;
                nullableBigIntegerTextBoxDuvod_op.Select();
            }
            else
            {
                Model.duvod_op = null;
            }
        }

        /// <summary>
        /// Typ operace dle číselníku TypOperaceChlopen (povinné pro uzavřený záznam)
        /// Is encapsulated by <see cref="nullableBigIntegerTextBoxOperace"/>.
        /// </summary>
        public global::System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxOperace;
        /// <summary>
        /// Typ operace dle číselníku TypOperaceChlopen (povinné pro uzavřený záznam)
        /// </summary>
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxOperace;
        /// <summary>
        /// Typ operace dle číselníku TypOperaceChlopen (povinné pro uzavřený záznam)
        /// </summary>
        public global::System.Windows.Forms.Label labelOperaceError;

        private void OperaceTextChanged(object o, EventArgs e)
        {
            NullableBigIntegerTextBoxOperaceChanged();
        }

        private void OperaceKeyUp(object o, global::System.Windows.Forms.KeyEventArgs e)
        {
            NullableBigIntegerTextBoxOperaceChanged();
        }

        private void OperaceCheckedChanged(object e, EventArgs o)
        {
            labelOperaceError.Visible = nullableBigIntegerTextBoxOperace.Enabled = checkBox_nullableBigIntegerTextBoxOperace.Checked;
            if (checkBox_nullableBigIntegerTextBoxOperace.Checked)
            {
                Model.operace = nullableBigIntegerTextBoxOperace.Value;
                nullableBigIntegerTextBoxOperace.Select();
            }
            else
            {
                Model.operace = null;
            }
        }

        /// <summary>
        /// Typ náhrady dle číselníku TypNahrady (povinné pro uzavřený záznam)
        /// Is encapsulated by <see cref="nullableBigIntegerTextBoxNahrada"/>.
        /// </summary>
        public global::System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNahrada;
        /// <summary>
        /// Typ náhrady dle číselníku TypNahrady (povinné pro uzavřený záznam)
        /// </summary>
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNahrada;
        /// <summary>
        /// Typ náhrady dle číselníku TypNahrady (povinné pro uzavřený záznam)
        /// </summary>
        public global::System.Windows.Forms.Label labelNahradaError;

        private void NahradaTextChanged(object o, EventArgs e)
        {
            NullableBigIntegerTextBoxNahradaChanged();
        }

        private void NahradaKeyUp(object o, global::System.Windows.Forms.KeyEventArgs e)
        {
            NullableBigIntegerTextBoxNahradaChanged();
        }

        private void NahradaCheckedChanged(object e, EventArgs o)
        {
            labelNahradaError.Visible = nullableBigIntegerTextBoxNahrada.Enabled = checkBox_nullableBigIntegerTextBoxNahrada.Checked;
            if (checkBox_nullableBigIntegerTextBoxNahrada.Checked)
            {
                Model.nahrada = nullableBigIntegerTextBoxNahrada.Value;
                nullableBigIntegerTextBoxNahrada.Select();
            }
            else
            {
                Model.nahrada = null;
            }
        }

        /// <summary>
        /// NString: Bioprotéza pro katetrizační implantaci (ano / ne)
        /// Is encapsulated by <see cref="textBoxTyp_nahrady_bioproteza"/>.
        /// </summary>
        public global::System.Windows.Forms.CheckBox checkBox_textBoxTyp_nahrady_bioproteza;
        /// <summary>
        /// Bioprotéza pro katetrizační implantaci (ano / ne)
        /// </summary>
        public global::System.Windows.Forms.TextBox textBoxTyp_nahrady_bioproteza;
        /// <summary>
        /// Bioprotéza pro katetrizační implantaci (ano / ne)
        /// </summary>
        public global::System.Windows.Forms.Label labelTyp_nahrady_bioprotezaError;

        private void Typ_nahrady_bioprotezaTextChanged(object o, EventArgs e)
        {
            TextBoxTyp_nahrady_bioprotezaChanged();
        }

        private void Typ_nahrady_bioprotezaKeyUp(object o, global::System.Windows.Forms.KeyEventArgs e)
        {
            TextBoxTyp_nahrady_bioprotezaChanged();
        }

        private void Typ_nahrady_bioprotezaCheckedChanged(object e, EventArgs o)
        {
            labelTyp_nahrady_bioprotezaError.Visible = textBoxTyp_nahrady_bioproteza.Enabled = checkBox_textBoxTyp_nahrady_bioproteza.Checked;
            if (checkBox_textBoxTyp_nahrady_bioproteza.Checked)
            {
                Model.typ_nahrady_bioproteza = textBoxTyp_nahrady_bioproteza.Text;
                textBoxTyp_nahrady_bioproteza.Select();
            }
            else
            {
                Model.typ_nahrady_bioproteza = null;
            }
        }

        /// <summary>
        /// Velikost použité chlopně či prstence
        /// Is encapsulated by <see cref="nullableBigIntegerTextBoxVelikost"/>.
        /// </summary>
        public global::System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxVelikost;
        /// <summary>
        /// Velikost použité chlopně či prstence
        /// </summary>
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxVelikost;
        /// <summary>
        /// Velikost použité chlopně či prstence
        /// </summary>
        public global::System.Windows.Forms.Label labelVelikostError;

        private void VelikostTextChanged(object o, EventArgs e)
        {
            NullableBigIntegerTextBoxVelikostChanged();
        }

        private void VelikostKeyUp(object o, global::System.Windows.Forms.KeyEventArgs e)
        {
            NullableBigIntegerTextBoxVelikostChanged();
        }

        private void VelikostCheckedChanged(object e, EventArgs o)
        {
            labelVelikostError.Visible = nullableBigIntegerTextBoxVelikost.Enabled = checkBox_nullableBigIntegerTextBoxVelikost.Checked;
            if (checkBox_nullableBigIntegerTextBoxVelikost.Checked)
            {
                Model.velikost = nullableBigIntegerTextBoxVelikost.Value;
                nullableBigIntegerTextBoxVelikost.Select();
            }
            else
            {
                Model.velikost = null;
            }
        }

        /// <summary>
        /// NString: Kód implantátu dle číselníku KodImplantatu
        /// Is encapsulated by <see cref="textBoxImplantat"/>.
        /// </summary>
        public global::System.Windows.Forms.CheckBox checkBox_textBoxImplantat;
        /// <summary>
        /// Kód implantátu dle číselníku KodImplantatu
        /// </summary>
        public global::System.Windows.Forms.TextBox textBoxImplantat;
        /// <summary>
        /// Kód implantátu dle číselníku KodImplantatu
        /// </summary>
        public global::System.Windows.Forms.Label labelImplantatError;

        private void ImplantatTextChanged(object o, EventArgs e)
        {
            TextBoxImplantatChanged();
        }

        private void ImplantatKeyUp(object o, global::System.Windows.Forms.KeyEventArgs e)
        {
            TextBoxImplantatChanged();
        }

        private void ImplantatCheckedChanged(object e, EventArgs o)
        {
            labelImplantatError.Visible = textBoxImplantat.Enabled = checkBox_textBoxImplantat.Checked;
            if (checkBox_textBoxImplantat.Checked)
            {
                Model.implantat = textBoxImplantat.Text;
                textBoxImplantat.Select();
            }
            else
            {
                Model.implantat = null;
            }
        }

        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrchlopType> patol_nativniAdd { get; set; }

        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrchlopType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType, Task<bool>> patol_nativniRemove { get; set; }

        public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrchlopType Model { get; set; }

        public override obvaRel.Xsd.IValidatable Validatable
        {
            get
            {
                return Model;
            }
        }

        public override ValidationProfile Profile { get; set; }

        public UserControlNkrchlopType()
        {
            InitializeComponent();
        }

        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrchlopType)model);
        }

        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrchlopType model)
        {
            if (Model == model) return;
            Model = model;

            this.nullableBigIntegerTextBoxPatologie.TextChanged -= this.PatologieTextChanged;
            this.nullableBigIntegerTextBoxPatologie.KeyUp -= this.PatologieKeyUp;
            this.checkBox_nullableBigIntegerTextBoxPatologie.CheckedChanged -= this.PatologieCheckedChanged;
            this.nullableBigIntegerTextBoxNativni.TextChanged -= this.NativniTextChanged;
            this.nullableBigIntegerTextBoxNativni.KeyUp -= this.NativniKeyUp;
            this.checkBox_nullableBigIntegerTextBoxNativni.CheckedChanged -= this.NativniCheckedChanged;
            this.nullableBigIntegerTextBoxExplantace.TextChanged -= this.ExplantaceTextChanged;
            this.nullableBigIntegerTextBoxExplantace.KeyUp -= this.ExplantaceKeyUp;
            this.checkBox_nullableBigIntegerTextBoxExplantace.CheckedChanged -= this.ExplantaceCheckedChanged;
            this.nullableBigIntegerTextBoxDuvod_op.TextChanged -= this.Duvod_opTextChanged;
            this.nullableBigIntegerTextBoxDuvod_op.KeyUp -= this.Duvod_opKeyUp;
            this.checkBox_nullableBigIntegerTextBoxDuvod_op.CheckedChanged -= this.Duvod_opCheckedChanged;
            this.nullableBigIntegerTextBoxOperace.TextChanged -= this.OperaceTextChanged;
            this.nullableBigIntegerTextBoxOperace.KeyUp -= this.OperaceKeyUp;
            this.checkBox_nullableBigIntegerTextBoxOperace.CheckedChanged -= this.OperaceCheckedChanged;
            this.nullableBigIntegerTextBoxNahrada.TextChanged -= this.NahradaTextChanged;
            this.nullableBigIntegerTextBoxNahrada.KeyUp -= this.NahradaKeyUp;
            this.checkBox_nullableBigIntegerTextBoxNahrada.CheckedChanged -= this.NahradaCheckedChanged;
            this.textBoxTyp_nahrady_bioproteza.TextChanged -= this.Typ_nahrady_bioprotezaTextChanged;
            this.textBoxTyp_nahrady_bioproteza.KeyUp -= this.Typ_nahrady_bioprotezaKeyUp;
            this.checkBox_textBoxTyp_nahrady_bioproteza.CheckedChanged -= this.Typ_nahrady_bioprotezaCheckedChanged;
            this.nullableBigIntegerTextBoxVelikost.TextChanged -= this.VelikostTextChanged;
            this.nullableBigIntegerTextBoxVelikost.KeyUp -= this.VelikostKeyUp;
            this.checkBox_nullableBigIntegerTextBoxVelikost.CheckedChanged -= this.VelikostCheckedChanged;
            this.textBoxImplantat.TextChanged -= this.ImplantatTextChanged;
            this.textBoxImplantat.KeyUp -= this.ImplantatKeyUp;
            this.checkBox_textBoxImplantat.CheckedChanged -= this.ImplantatCheckedChanged;

            patol_nativniInitializeComponent();

            SetValidationResult(Model.ValidatePatologie, labelPatologieError);
            if (Model.patologie != null) nullableBigIntegerTextBoxPatologie.Value = Model.patologie.Value;
            this.checkBox_nullableBigIntegerTextBoxPatologie.Checked = nullableBigIntegerTextBoxPatologie.Enabled = Model.patologie != null;
            this.nullableBigIntegerTextBoxPatologie.TextChanged += this.PatologieTextChanged;
            this.nullableBigIntegerTextBoxPatologie.KeyUp += this.PatologieKeyUp;
            this.checkBox_nullableBigIntegerTextBoxPatologie.CheckedChanged += this.PatologieCheckedChanged;
            checkBox_nullableBigIntegerTextBoxPatologie.Checked = nullableBigIntegerTextBoxPatologie.Enabled = Model.patologie != null;
            SetValidationResult(Model.ValidateNativni, labelNativniError);
            if (Model.nativni != null) nullableBigIntegerTextBoxNativni.Value = Model.nativni.Value;
            this.checkBox_nullableBigIntegerTextBoxNativni.Checked = nullableBigIntegerTextBoxNativni.Enabled = Model.nativni != null;
            this.nullableBigIntegerTextBoxNativni.TextChanged += this.NativniTextChanged;
            this.nullableBigIntegerTextBoxNativni.KeyUp += this.NativniKeyUp;
            this.checkBox_nullableBigIntegerTextBoxNativni.CheckedChanged += this.NativniCheckedChanged;
            checkBox_nullableBigIntegerTextBoxNativni.Checked = nullableBigIntegerTextBoxNativni.Enabled = Model.nativni != null;
            SetValidationResult(Model.ValidateExplantace, labelExplantaceError);
            if (Model.explantace != null) nullableBigIntegerTextBoxExplantace.Value = Model.explantace.Value;
            this.checkBox_nullableBigIntegerTextBoxExplantace.Checked = nullableBigIntegerTextBoxExplantace.Enabled = Model.explantace != null;
            this.nullableBigIntegerTextBoxExplantace.TextChanged += this.ExplantaceTextChanged;
            this.nullableBigIntegerTextBoxExplantace.KeyUp += this.ExplantaceKeyUp;
            this.checkBox_nullableBigIntegerTextBoxExplantace.CheckedChanged += this.ExplantaceCheckedChanged;
            checkBox_nullableBigIntegerTextBoxExplantace.Checked = nullableBigIntegerTextBoxExplantace.Enabled = Model.explantace != null;
            SetValidationResult(Model.ValidateDuvod_op, labelDuvod_opError);
            if (Model.duvod_op != null) nullableBigIntegerTextBoxDuvod_op.Value = Model.duvod_op.Value;
            this.checkBox_nullableBigIntegerTextBoxDuvod_op.Checked = nullableBigIntegerTextBoxDuvod_op.Enabled = Model.duvod_op != null;
            this.nullableBigIntegerTextBoxDuvod_op.TextChanged += this.Duvod_opTextChanged;
            this.nullableBigIntegerTextBoxDuvod_op.KeyUp += this.Duvod_opKeyUp;
            this.checkBox_nullableBigIntegerTextBoxDuvod_op.CheckedChanged += this.Duvod_opCheckedChanged;
            checkBox_nullableBigIntegerTextBoxDuvod_op.Checked = nullableBigIntegerTextBoxDuvod_op.Enabled = Model.duvod_op != null;
            SetValidationResult(Model.ValidateOperace, labelOperaceError);
            if (Model.operace != null) nullableBigIntegerTextBoxOperace.Value = Model.operace.Value;
            this.checkBox_nullableBigIntegerTextBoxOperace.Checked = nullableBigIntegerTextBoxOperace.Enabled = Model.operace != null;
            this.nullableBigIntegerTextBoxOperace.TextChanged += this.OperaceTextChanged;
            this.nullableBigIntegerTextBoxOperace.KeyUp += this.OperaceKeyUp;
            this.checkBox_nullableBigIntegerTextBoxOperace.CheckedChanged += this.OperaceCheckedChanged;
            checkBox_nullableBigIntegerTextBoxOperace.Checked = nullableBigIntegerTextBoxOperace.Enabled = Model.operace != null;
            SetValidationResult(Model.ValidateNahrada, labelNahradaError);
            if (Model.nahrada != null) nullableBigIntegerTextBoxNahrada.Value = Model.nahrada.Value;
            this.checkBox_nullableBigIntegerTextBoxNahrada.Checked = nullableBigIntegerTextBoxNahrada.Enabled = Model.nahrada != null;
            this.nullableBigIntegerTextBoxNahrada.TextChanged += this.NahradaTextChanged;
            this.nullableBigIntegerTextBoxNahrada.KeyUp += this.NahradaKeyUp;
            this.checkBox_nullableBigIntegerTextBoxNahrada.CheckedChanged += this.NahradaCheckedChanged;
            checkBox_nullableBigIntegerTextBoxNahrada.Checked = nullableBigIntegerTextBoxNahrada.Enabled = Model.nahrada != null;
            SetValidationResult(Model.ValidateTyp_nahrady_bioproteza, labelTyp_nahrady_bioprotezaError);
            this.textBoxTyp_nahrady_bioproteza.Text = Model.typ_nahrady_bioproteza;
            this.checkBox_textBoxTyp_nahrady_bioproteza.Checked = textBoxTyp_nahrady_bioproteza.Enabled = Model.typ_nahrady_bioproteza != null;
            this.textBoxTyp_nahrady_bioproteza.TextChanged += this.Typ_nahrady_bioprotezaTextChanged;
            this.textBoxTyp_nahrady_bioproteza.KeyUp += this.Typ_nahrady_bioprotezaKeyUp;
            this.checkBox_textBoxTyp_nahrady_bioproteza.CheckedChanged += this.Typ_nahrady_bioprotezaCheckedChanged;
            checkBox_textBoxTyp_nahrady_bioproteza.Checked = textBoxTyp_nahrady_bioproteza.Enabled = Model.typ_nahrady_bioproteza != null;
            SetValidationResult(Model.ValidateVelikost, labelVelikostError);
            if (Model.velikost != null) nullableBigIntegerTextBoxVelikost.Value = Model.velikost.Value;
            this.checkBox_nullableBigIntegerTextBoxVelikost.Checked = nullableBigIntegerTextBoxVelikost.Enabled = Model.velikost != null;
            this.nullableBigIntegerTextBoxVelikost.TextChanged += this.VelikostTextChanged;
            this.nullableBigIntegerTextBoxVelikost.KeyUp += this.VelikostKeyUp;
            this.checkBox_nullableBigIntegerTextBoxVelikost.CheckedChanged += this.VelikostCheckedChanged;
            checkBox_nullableBigIntegerTextBoxVelikost.Checked = nullableBigIntegerTextBoxVelikost.Enabled = Model.velikost != null;
            SetValidationResult(Model.ValidateImplantat, labelImplantatError);
            this.textBoxImplantat.Text = Model.implantat;
            this.checkBox_textBoxImplantat.Checked = textBoxImplantat.Enabled = Model.implantat != null;
            this.textBoxImplantat.TextChanged += this.ImplantatTextChanged;
            this.textBoxImplantat.KeyUp += this.ImplantatKeyUp;
            this.checkBox_textBoxImplantat.CheckedChanged += this.ImplantatCheckedChanged;
            checkBox_textBoxImplantat.Checked = textBoxImplantat.Enabled = Model.implantat != null;
            this.linkLabelEx.Text = "patol_nativni" + ((Model.patol_nativni.Any()) ? " (" + Model.patol_nativni.Count() + ")" : "");
            Model.patol_nativni.ListChanged += (object o, ListChangedEventArgs e) => linkLabelEx.Text = "patol_nativni" + ((Model.patol_nativni.Any()) ? " (" + Model.patol_nativni.Count() + ")" : "");
            ((INotifyPropertyChanged)model).PropertyChanged += this.ModelPropertyChanged;
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        private void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "patologie")
            {
                nullableBigIntegerTextBoxPatologie.Value = Model.patologie;
                SetValidationResult(Model.ValidatePatologie, labelPatologieError);
            }
            else if (e.PropertyName == "nativni")
            {
                nullableBigIntegerTextBoxNativni.Value = Model.nativni;
                SetValidationResult(Model.ValidateNativni, labelNativniError);
            }
            else if (e.PropertyName == "explantace")
            {
                nullableBigIntegerTextBoxExplantace.Value = Model.explantace;
                SetValidationResult(Model.ValidateExplantace, labelExplantaceError);
            }
            else if (e.PropertyName == "duvod_op")
            {
                nullableBigIntegerTextBoxDuvod_op.Value = Model.duvod_op;
                SetValidationResult(Model.ValidateDuvod_op, labelDuvod_opError);
            }
            else if (e.PropertyName == "operace")
            {
                nullableBigIntegerTextBoxOperace.Value = Model.operace;
                SetValidationResult(Model.ValidateOperace, labelOperaceError);
            }
            else if (e.PropertyName == "nahrada")
            {
                nullableBigIntegerTextBoxNahrada.Value = Model.nahrada;
                SetValidationResult(Model.ValidateNahrada, labelNahradaError);
            }
            else if (e.PropertyName == "typ_nahrady_bioproteza")
            {
                textBoxTyp_nahrady_bioproteza.Text = Model.typ_nahrady_bioproteza;
                SetValidationResult(Model.ValidateTyp_nahrady_bioproteza, labelTyp_nahrady_bioprotezaError);
            }
            else if (e.PropertyName == "velikost")
            {
                nullableBigIntegerTextBoxVelikost.Value = Model.velikost;
                SetValidationResult(Model.ValidateVelikost, labelVelikostError);
            }
            else if (e.PropertyName == "implantat")
            {
                textBoxImplantat.Text = Model.implantat;
                SetValidationResult(Model.ValidateImplantat, labelImplantatError);
            }
        }

        public void NullableBigIntegerTextBoxPatologieChanged()
        {
            Model.patologie = nullableBigIntegerTextBoxPatologie.Value;
            checkBox_nullableBigIntegerTextBoxPatologie.Checked = Model.patologie != null;
            SetValidationResult(Model.ValidatePatologie, labelPatologieError);
        }
        public void NullableBigIntegerTextBoxNativniChanged()
        {
            Model.nativni = nullableBigIntegerTextBoxNativni.Value;
            checkBox_nullableBigIntegerTextBoxNativni.Checked = Model.nativni != null;
            SetValidationResult(Model.ValidateNativni, labelNativniError);
        }
        public void NullableBigIntegerTextBoxExplantaceChanged()
        {
            Model.explantace = nullableBigIntegerTextBoxExplantace.Value;
            checkBox_nullableBigIntegerTextBoxExplantace.Checked = Model.explantace != null;
            SetValidationResult(Model.ValidateExplantace, labelExplantaceError);
        }
        public void NullableBigIntegerTextBoxDuvod_opChanged()
        {
            Model.duvod_op = nullableBigIntegerTextBoxDuvod_op.Value;
            checkBox_nullableBigIntegerTextBoxDuvod_op.Checked = Model.duvod_op != null;
            SetValidationResult(Model.ValidateDuvod_op, labelDuvod_opError);
        }
        public void NullableBigIntegerTextBoxOperaceChanged()
        {
            Model.operace = nullableBigIntegerTextBoxOperace.Value;
            checkBox_nullableBigIntegerTextBoxOperace.Checked = Model.operace != null;
            SetValidationResult(Model.ValidateOperace, labelOperaceError);
        }
        public void NullableBigIntegerTextBoxNahradaChanged()
        {
            Model.nahrada = nullableBigIntegerTextBoxNahrada.Value;
            checkBox_nullableBigIntegerTextBoxNahrada.Checked = Model.nahrada != null;
            SetValidationResult(Model.ValidateNahrada, labelNahradaError);
        }
        public void TextBoxTyp_nahrady_bioprotezaChanged()
        {
            Model.typ_nahrady_bioproteza = textBoxTyp_nahrady_bioproteza.Text == "" ? null : textBoxTyp_nahrady_bioproteza.Text;
            checkBox_textBoxTyp_nahrady_bioproteza.Checked = Model.typ_nahrady_bioproteza != null;
            SetValidationResult(Model.ValidateTyp_nahrady_bioproteza, labelTyp_nahrady_bioprotezaError);
        }
        public void NullableBigIntegerTextBoxVelikostChanged()
        {
            Model.velikost = nullableBigIntegerTextBoxVelikost.Value;
            checkBox_nullableBigIntegerTextBoxVelikost.Checked = Model.velikost != null;
            SetValidationResult(Model.ValidateVelikost, labelVelikostError);
        }
        public void TextBoxImplantatChanged()
        {
            Model.implantat = textBoxImplantat.Text == "" ? null : textBoxImplantat.Text;
            checkBox_textBoxImplantat.Checked = Model.implantat != null;
            SetValidationResult(Model.ValidateImplantat, labelImplantatError);
        }

        public void InitializeComponent()
        {
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExPatol_nativni = new obvaRel.Controls.DataGridViewEx();
            this.checkBox_nullableBigIntegerTextBoxPatologie = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxPatologie = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelPatologieError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxNativni = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxNativni = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelNativniError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxExplantace = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxExplantace = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelExplantaceError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxDuvod_op = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxDuvod_op = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelDuvod_opError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxOperace = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxOperace = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelOperaceError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxNahrada = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxNahrada = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelNahradaError = new System.Windows.Forms.Label();
            this.checkBox_textBoxTyp_nahrady_bioproteza = new System.Windows.Forms.CheckBox();
            this.textBoxTyp_nahrady_bioproteza = new System.Windows.Forms.TextBox();
            this.labelTyp_nahrady_bioprotezaError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxVelikost = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxVelikost = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelVelikostError = new System.Windows.Forms.Label();
            this.checkBox_textBoxImplantat = new System.Windows.Forms.CheckBox();
            this.textBoxImplantat = new System.Windows.Forms.TextBox();
            this.labelImplantatError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // linkLabelEx
            // 
            this.Controls.Add(this.linkLabelEx);
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new global::System.Drawing.Point(5, 5);
            this.linkLabelEx.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "patol_nativni";
            this.linkLabelEx.AutoEllipsis = true;
            ControlExtensions.SetToolTip(this.linkLabelEx, "Patologie nativní chlopně dle číselníku PatologieNativniChlopne(kódy 21, 22)", null);
            this.linkLabelEx.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
            this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
            this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
            this.dataGridViewTextBoxColumnKod.Width = 300;
            this.dataGridViewExPatol_nativni.Name = "dataGridViewExPatol_nativni";
            this.dataGridViewExPatol_nativni.Location = new global::System.Drawing.Point(5, 26);
            this.dataGridViewExPatol_nativni.Size = new global::System.Drawing.Size(550, 0);
            this.dataGridViewExPatol_nativni.AllowUserToAddRows = false;
            this.dataGridViewExPatol_nativni.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right);
            this.dataGridViewExPatol_nativni.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExPatol_nativni.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExPatol_nativni.InitDragDropSupport();
            this.dataGridViewExPatol_nativni.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnKod});
            ControlExtensions.SetToolTip(this.dataGridViewExPatol_nativni, "Patologie nativní chlopně dle číselníku PatologieNativniChlopne(kódy 21, 22)", null);
            this.dataGridViewExPatol_nativni.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExPatol_nativni.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxPatologie.Name = "checkBox_nullableBigIntegerTextBoxPatologie";
            this.checkBox_nullableBigIntegerTextBoxPatologie.Location = new global::System.Drawing.Point(5, 26);
            this.checkBox_nullableBigIntegerTextBoxPatologie.Size = new global::System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxPatologie.Text = "patologie";
            this.checkBox_nullableBigIntegerTextBoxPatologie.AutoEllipsis = true;
            ControlExtensions.SetToolTip(this.checkBox_nullableBigIntegerTextBoxPatologie, "Hemodynamická patologie dle číselníku HemodynamickaPatologie (povinné pro uzavřený záznam)", null);
            this.checkBox_nullableBigIntegerTextBoxPatologie.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxPatologie.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxPatologie.Name = "nullableBigIntegerTextBoxPatologie";
            this.nullableBigIntegerTextBoxPatologie.Location = new global::System.Drawing.Point(156, 26);
            this.nullableBigIntegerTextBoxPatologie.Size = new global::System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxPatologie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ControlExtensions.SetToolTip(this.nullableBigIntegerTextBoxPatologie, "Hemodynamická patologie dle číselníku HemodynamickaPatologie (povinné pro uzavřený záznam)", null);
            this.nullableBigIntegerTextBoxPatologie.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxPatologie.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPatologieError.Name = "labelPatologieError";
            this.labelPatologieError.Location = new global::System.Drawing.Point(457, 26);
            this.labelPatologieError.Size = new global::System.Drawing.Size(150, 21);
            this.labelPatologieError.AutoEllipsis = true;
            this.labelPatologieError.ForeColor = global::System.Drawing.Color.Red;
            this.labelPatologieError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPatologieError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxNativni.Name = "checkBox_nullableBigIntegerTextBoxNativni";
            this.checkBox_nullableBigIntegerTextBoxNativni.Location = new global::System.Drawing.Point(5, 47);
            this.checkBox_nullableBigIntegerTextBoxNativni.Size = new global::System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxNativni.Text = "nativni";
            this.checkBox_nullableBigIntegerTextBoxNativni.AutoEllipsis = true;
            ControlExtensions.SetToolTip(this.checkBox_nullableBigIntegerTextBoxNativni, "Patologie nativní chlopně dle číselníku PatologieNativniChlopne (povinné pro uzavřený záznam)", null);
            this.checkBox_nullableBigIntegerTextBoxNativni.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxNativni.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxNativni.Name = "nullableBigIntegerTextBoxNativni";
            this.nullableBigIntegerTextBoxNativni.Location = new global::System.Drawing.Point(156, 47);
            this.nullableBigIntegerTextBoxNativni.Size = new global::System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxNativni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ControlExtensions.SetToolTip(this.nullableBigIntegerTextBoxNativni, "Patologie nativní chlopně dle číselníku PatologieNativniChlopne (povinné pro uzavřený záznam)", null);
            this.nullableBigIntegerTextBoxNativni.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxNativni.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNativniError.Name = "labelNativniError";
            this.labelNativniError.Location = new global::System.Drawing.Point(457, 47);
            this.labelNativniError.Size = new global::System.Drawing.Size(150, 21);
            this.labelNativniError.AutoEllipsis = true;
            this.labelNativniError.ForeColor = global::System.Drawing.Color.Red;
            this.labelNativniError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNativniError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxExplantace.Name = "checkBox_nullableBigIntegerTextBoxExplantace";
            this.checkBox_nullableBigIntegerTextBoxExplantace.Location = new global::System.Drawing.Point(5, 68);
            this.checkBox_nullableBigIntegerTextBoxExplantace.Size = new global::System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxExplantace.Text = "explantace";
            this.checkBox_nullableBigIntegerTextBoxExplantace.AutoEllipsis = true;
            ControlExtensions.SetToolTip(this.checkBox_nullableBigIntegerTextBoxExplantace, "Explantace dle číselníku Explantace", null);
            this.checkBox_nullableBigIntegerTextBoxExplantace.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxExplantace.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxExplantace.Name = "nullableBigIntegerTextBoxExplantace";
            this.nullableBigIntegerTextBoxExplantace.Location = new global::System.Drawing.Point(156, 68);
            this.nullableBigIntegerTextBoxExplantace.Size = new global::System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxExplantace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ControlExtensions.SetToolTip(this.nullableBigIntegerTextBoxExplantace, "Explantace dle číselníku Explantace", null);
            this.nullableBigIntegerTextBoxExplantace.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxExplantace.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelExplantaceError.Name = "labelExplantaceError";
            this.labelExplantaceError.Location = new global::System.Drawing.Point(457, 68);
            this.labelExplantaceError.Size = new global::System.Drawing.Size(150, 21);
            this.labelExplantaceError.AutoEllipsis = true;
            this.labelExplantaceError.ForeColor = global::System.Drawing.Color.Red;
            this.labelExplantaceError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelExplantaceError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxDuvod_op.Name = "checkBox_nullableBigIntegerTextBoxDuvod_op";
            this.checkBox_nullableBigIntegerTextBoxDuvod_op.Location = new global::System.Drawing.Point(5, 89);
            this.checkBox_nullableBigIntegerTextBoxDuvod_op.Size = new global::System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxDuvod_op.Text = "duvod_op";
            this.checkBox_nullableBigIntegerTextBoxDuvod_op.AutoEllipsis = true;
            ControlExtensions.SetToolTip(this.checkBox_nullableBigIntegerTextBoxDuvod_op, "Hlavní důvod pro reoperaci dle číselníku HlavniDuvodProReoperaci (povinné pro uzavřený záznam)", null);
            this.checkBox_nullableBigIntegerTextBoxDuvod_op.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxDuvod_op.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxDuvod_op.Name = "nullableBigIntegerTextBoxDuvod_op";
            this.nullableBigIntegerTextBoxDuvod_op.Location = new global::System.Drawing.Point(156, 89);
            this.nullableBigIntegerTextBoxDuvod_op.Size = new global::System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxDuvod_op.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ControlExtensions.SetToolTip(this.nullableBigIntegerTextBoxDuvod_op, "Hlavní důvod pro reoperaci dle číselníku HlavniDuvodProReoperaci (povinné pro uzavřený záznam)", null);
            this.nullableBigIntegerTextBoxDuvod_op.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxDuvod_op.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDuvod_opError.Name = "labelDuvod_opError";
            this.labelDuvod_opError.Location = new global::System.Drawing.Point(457, 89);
            this.labelDuvod_opError.Size = new global::System.Drawing.Size(150, 21);
            this.labelDuvod_opError.AutoEllipsis = true;
            this.labelDuvod_opError.ForeColor = global::System.Drawing.Color.Red;
            this.labelDuvod_opError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDuvod_opError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxOperace.Name = "checkBox_nullableBigIntegerTextBoxOperace";
            this.checkBox_nullableBigIntegerTextBoxOperace.Location = new global::System.Drawing.Point(5, 110);
            this.checkBox_nullableBigIntegerTextBoxOperace.Size = new global::System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxOperace.Text = "operace";
            this.checkBox_nullableBigIntegerTextBoxOperace.AutoEllipsis = true;
            ControlExtensions.SetToolTip(this.checkBox_nullableBigIntegerTextBoxOperace, "Typ operace dle číselníku TypOperaceChlopen (povinné pro uzavřený záznam)", null);
            this.checkBox_nullableBigIntegerTextBoxOperace.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxOperace.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxOperace.Name = "nullableBigIntegerTextBoxOperace";
            this.nullableBigIntegerTextBoxOperace.Location = new global::System.Drawing.Point(156, 110);
            this.nullableBigIntegerTextBoxOperace.Size = new global::System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxOperace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ControlExtensions.SetToolTip(this.nullableBigIntegerTextBoxOperace, "Typ operace dle číselníku TypOperaceChlopen (povinné pro uzavřený záznam)", null);
            this.nullableBigIntegerTextBoxOperace.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxOperace.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelOperaceError.Name = "labelOperaceError";
            this.labelOperaceError.Location = new global::System.Drawing.Point(457, 110);
            this.labelOperaceError.Size = new global::System.Drawing.Size(150, 21);
            this.labelOperaceError.AutoEllipsis = true;
            this.labelOperaceError.ForeColor = global::System.Drawing.Color.Red;
            this.labelOperaceError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelOperaceError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxNahrada.Name = "checkBox_nullableBigIntegerTextBoxNahrada";
            this.checkBox_nullableBigIntegerTextBoxNahrada.Location = new global::System.Drawing.Point(5, 131);
            this.checkBox_nullableBigIntegerTextBoxNahrada.Size = new global::System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxNahrada.Text = "nahrada";
            this.checkBox_nullableBigIntegerTextBoxNahrada.AutoEllipsis = true;
            ControlExtensions.SetToolTip(this.checkBox_nullableBigIntegerTextBoxNahrada, "Typ náhrady dle číselníku TypNahrady (povinné pro uzavřený záznam)", null);
            this.checkBox_nullableBigIntegerTextBoxNahrada.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxNahrada.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxNahrada.Name = "nullableBigIntegerTextBoxNahrada";
            this.nullableBigIntegerTextBoxNahrada.Location = new global::System.Drawing.Point(156, 131);
            this.nullableBigIntegerTextBoxNahrada.Size = new global::System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxNahrada.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ControlExtensions.SetToolTip(this.nullableBigIntegerTextBoxNahrada, "Typ náhrady dle číselníku TypNahrady (povinné pro uzavřený záznam)", null);
            this.nullableBigIntegerTextBoxNahrada.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxNahrada.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNahradaError.Name = "labelNahradaError";
            this.labelNahradaError.Location = new global::System.Drawing.Point(457, 131);
            this.labelNahradaError.Size = new global::System.Drawing.Size(150, 21);
            this.labelNahradaError.AutoEllipsis = true;
            this.labelNahradaError.ForeColor = global::System.Drawing.Color.Red;
            this.labelNahradaError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNahradaError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxTyp_nahrady_bioproteza.Name = "checkBox_textBoxTyp_nahrady_bioproteza";
            this.checkBox_textBoxTyp_nahrady_bioproteza.Location = new global::System.Drawing.Point(5, 152);
            this.checkBox_textBoxTyp_nahrady_bioproteza.Size = new global::System.Drawing.Size(150, 21);
            this.checkBox_textBoxTyp_nahrady_bioproteza.Text = "typ_nahrady_bioproteza";
            this.checkBox_textBoxTyp_nahrady_bioproteza.AutoEllipsis = true;
            ControlExtensions.SetToolTip(this.checkBox_textBoxTyp_nahrady_bioproteza, "Bioprotéza pro katetrizační implantaci (ano / ne)", null);
            this.checkBox_textBoxTyp_nahrady_bioproteza.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxTyp_nahrady_bioproteza.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxTyp_nahrady_bioproteza.Name = "textBoxTyp_nahrady_bioproteza";
            this.textBoxTyp_nahrady_bioproteza.Location = new global::System.Drawing.Point(156, 152);
            this.textBoxTyp_nahrady_bioproteza.Size = new global::System.Drawing.Size(300, 21);
            this.textBoxTyp_nahrady_bioproteza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ControlExtensions.SetToolTip(this.textBoxTyp_nahrady_bioproteza, "Bioprotéza pro katetrizační implantaci (ano / ne)", null);
            this.textBoxTyp_nahrady_bioproteza.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxTyp_nahrady_bioproteza.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTyp_nahrady_bioprotezaError.Name = "labelTyp_nahrady_bioprotezaError";
            this.labelTyp_nahrady_bioprotezaError.Location = new global::System.Drawing.Point(457, 152);
            this.labelTyp_nahrady_bioprotezaError.Size = new global::System.Drawing.Size(150, 21);
            this.labelTyp_nahrady_bioprotezaError.AutoEllipsis = true;
            this.labelTyp_nahrady_bioprotezaError.ForeColor = global::System.Drawing.Color.Red;
            this.labelTyp_nahrady_bioprotezaError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTyp_nahrady_bioprotezaError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxVelikost.Name = "checkBox_nullableBigIntegerTextBoxVelikost";
            this.checkBox_nullableBigIntegerTextBoxVelikost.Location = new global::System.Drawing.Point(5, 173);
            this.checkBox_nullableBigIntegerTextBoxVelikost.Size = new global::System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxVelikost.Text = "velikost";
            this.checkBox_nullableBigIntegerTextBoxVelikost.AutoEllipsis = true;
            ControlExtensions.SetToolTip(this.checkBox_nullableBigIntegerTextBoxVelikost, "Velikost použité chlopně či prstence", null);
            this.checkBox_nullableBigIntegerTextBoxVelikost.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxVelikost.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxVelikost.Name = "nullableBigIntegerTextBoxVelikost";
            this.nullableBigIntegerTextBoxVelikost.Location = new global::System.Drawing.Point(156, 173);
            this.nullableBigIntegerTextBoxVelikost.Size = new global::System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxVelikost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ControlExtensions.SetToolTip(this.nullableBigIntegerTextBoxVelikost, "Velikost použité chlopně či prstence", null);
            this.nullableBigIntegerTextBoxVelikost.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxVelikost.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVelikostError.Name = "labelVelikostError";
            this.labelVelikostError.Location = new global::System.Drawing.Point(457, 173);
            this.labelVelikostError.Size = new global::System.Drawing.Size(150, 21);
            this.labelVelikostError.AutoEllipsis = true;
            this.labelVelikostError.ForeColor = global::System.Drawing.Color.Red;
            this.labelVelikostError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVelikostError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxImplantat.Name = "checkBox_textBoxImplantat";
            this.checkBox_textBoxImplantat.Location = new global::System.Drawing.Point(5, 194);
            this.checkBox_textBoxImplantat.Size = new global::System.Drawing.Size(150, 21);
            this.checkBox_textBoxImplantat.Text = "implantat";
            this.checkBox_textBoxImplantat.AutoEllipsis = true;
            ControlExtensions.SetToolTip(this.checkBox_textBoxImplantat, "Kód implantátu dle číselníku KodImplantatu", null);
            this.checkBox_textBoxImplantat.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxImplantat.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxImplantat.Name = "textBoxImplantat";
            this.textBoxImplantat.Location = new global::System.Drawing.Point(156, 194);
            this.textBoxImplantat.Size = new global::System.Drawing.Size(300, 21);
            this.textBoxImplantat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ControlExtensions.SetToolTip(this.textBoxImplantat, "Kód implantátu dle číselníku KodImplantatu", null);
            this.textBoxImplantat.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxImplantat.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelImplantatError.Name = "labelImplantatError";
            this.labelImplantatError.Location = new global::System.Drawing.Point(457, 194);
            this.labelImplantatError.Size = new global::System.Drawing.Size(150, 21);
            this.labelImplantatError.AutoEllipsis = true;
            this.labelImplantatError.ForeColor = global::System.Drawing.Color.Red;
            this.labelImplantatError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelImplantatError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPatologie);
            this.Controls.Add(this.nullableBigIntegerTextBoxPatologie);
            this.Controls.Add(this.labelPatologieError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxNativni);
            this.Controls.Add(this.nullableBigIntegerTextBoxNativni);
            this.Controls.Add(this.labelNativniError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxExplantace);
            this.Controls.Add(this.nullableBigIntegerTextBoxExplantace);
            this.Controls.Add(this.labelExplantaceError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxDuvod_op);
            this.Controls.Add(this.nullableBigIntegerTextBoxDuvod_op);
            this.Controls.Add(this.labelDuvod_opError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxOperace);
            this.Controls.Add(this.nullableBigIntegerTextBoxOperace);
            this.Controls.Add(this.labelOperaceError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxNahrada);
            this.Controls.Add(this.nullableBigIntegerTextBoxNahrada);
            this.Controls.Add(this.labelNahradaError);
            this.Controls.Add(this.checkBox_textBoxTyp_nahrady_bioproteza);
            this.Controls.Add(this.textBoxTyp_nahrady_bioproteza);
            this.Controls.Add(this.labelTyp_nahrady_bioprotezaError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxVelikost);
            this.Controls.Add(this.nullableBigIntegerTextBoxVelikost);
            this.Controls.Add(this.labelVelikostError);
            this.Controls.Add(this.checkBox_textBoxImplantat);
            this.Controls.Add(this.textBoxImplantat);
            this.Controls.Add(this.labelImplantatError);
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new global::System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new global::System.Drawing.Size(610, 220);
            this.Name = "userControlNkrchlopType";

            this.Text = "userControlNkrchlopType";
            this.ResumeLayout(false);
        }

        public override string ToString()
        {
            return LinqUtil.Join(new string[] { components + "", linkLabelEx + "", dataGridViewTextBoxColumnKod + "", dataGridViewExPatol_nativni + "", checkBox_nullableBigIntegerTextBoxPatologie + "", nullableBigIntegerTextBoxPatologie + "", labelPatologieError + "", checkBox_nullableBigIntegerTextBoxNativni + "", nullableBigIntegerTextBoxNativni + "", labelNativniError + "", checkBox_nullableBigIntegerTextBoxExplantace + "", nullableBigIntegerTextBoxExplantace + "", labelExplantaceError + "", checkBox_nullableBigIntegerTextBoxDuvod_op + "", nullableBigIntegerTextBoxDuvod_op + "", labelDuvod_opError + "", checkBox_nullableBigIntegerTextBoxOperace + "", nullableBigIntegerTextBoxOperace + "", labelOperaceError + "", checkBox_nullableBigIntegerTextBoxNahrada + "", nullableBigIntegerTextBoxNahrada + "", labelNahradaError + "", checkBox_textBoxTyp_nahrady_bioproteza + "", textBoxTyp_nahrady_bioproteza + "", labelTyp_nahrady_bioprotezaError + "", checkBox_nullableBigIntegerTextBoxVelikost + "", nullableBigIntegerTextBoxVelikost + "", labelVelikostError + "", checkBox_textBoxImplantat + "", textBoxImplantat + "", labelImplantatError + "" }.Where(o => o != ""), ", ");
        }
    }
}
#pragma warning restore 1591
