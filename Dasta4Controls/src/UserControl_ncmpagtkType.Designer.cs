using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
    public class UserControl_ncmpagtkType : UserControlBaseWithCtx<Ctx>
    {
        #region Initialization

        public static System.Action<Dasta4.Nclp._ncmpagtkType> VETAAdd { get; set; }

        public static System.Func<Dasta4.Nclp._ncmpagtkType, Dasta4.Nclp.ncmpagtkVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }

        public Dasta4.Nclp._ncmpagtkType Model { get; set; }

        public override IValidatable Validatable
        {
            get { return this.Model; }
        }

        public override ValidationProfile Profile { get; set; }

        private PropertyChangedEventHandler modelPropertyChanged;

        public UserControl_ncmpagtkType()
        {
            this.InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            this.BindExact((Dasta4.Nclp._ncmpagtkType)model);
        }

        public void BindExact(Dasta4.Nclp._ncmpagtkType model)
        {
            if (object.ReferenceEquals(this.Model, model)) return;
            if (this.Model != null) this.Model.PropertyChanged -= this.modelPropertyChanged;
            this.Model = model;

            this.linkLabelEx.Click += delegate(object o2, System.EventArgs e2)
            {
                if (!object.ReferenceEquals(this.Model, model)) return;
                {
                    System.Action action = delegate()
                    {
                        if (this.dataGridViewExVETA.SelectedRows.Count > 0)
                        {
                            var item = (Dasta4.Nclp.ncmpagtkVetaType)this.dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                            var uc = new UserControlNcmpagtkVetaType();
                            uc.Profile = this.Profile;
                            uc.Ctx = this.Ctx;
                            uc.BindExact(item);
                            System.Windows.Forms.Form dg = new FormDialog(uc);
                            dg.Text = "VETA";
                            dg.ShowDialog();
                        }
                    };
                    System.EventHandler gridDoubleClick = delegate(object o, System.EventArgs e)
                    {
                        action();
                    };
                    this.dataGridViewExVETA.DoubleClick += gridDoubleClick;
                    var grid = new UserControlDataGridView();
                    grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    grid.ButtonEdit.Click += delegate(object o, System.EventArgs e)
                    {
                        action();
                    };
                    grid.ButtonAdd.Click += delegate(object o, System.EventArgs e)
                    {
                        var view = new UserControlNcmpagtkVetaType();
                        view.Profile = this.Profile;
                        view.Ctx = this.Ctx;
                        view.BindExact(
                        new Dasta4.Nclp.ncmpagtkVetaType
                        {
                            __Parent = this.Model
                        }
                        );
                        System.Windows.Forms.Form dg = new FormDialog(view);
                        dg.Text = "VETA";
                        if (dg.ShowDialog() == DialogResult.OK)
                            this.Model.VETA.Add(view.Model);

                    };
                    grid.ButtonDelete.Click += delegate(object o, System.EventArgs e)
                    {
                        foreach (System.Windows.Forms.DataGridViewRow it in this.dataGridViewExVETA.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>())
                        {
                            this.dataGridViewExVETA.Rows.Remove(it);
                        }
                    };
                    this.dataGridViewExVETA.Dock = System.Windows.Forms.DockStyle.Fill;
                    grid.PanelDgv.Controls.Add(this.dataGridViewExVETA);
                    System.Windows.Forms.Form dialog = new FormDialog(grid);
                    dialog.Text = "VETA";
                    dialog.ShowDialog();
                    this.dataGridViewExVETA.DoubleClick -= gridDoubleClick;
                }
            };

            this.dataGridViewExVETA.DataSource = Model.VETA
                ;

            this.SetValidationResult(this.Model.ValidateDat_gen, this.labelDat_genError);
            if (this.Model.dat_gen != null)
                this.nullableDatePickerDat_gen.Value = this.Model.dat_gen;
            this.checkBox_nullableDatePickerDat_gen.Checked = this.nullableDatePickerDat_gen.Visible = this.Model.dat_gen != null;
            this.nullableDatePickerDat_gen.ValueChanged += delegate(object o, System.EventArgs e)
            {
                if (!object.ReferenceEquals(this.Model, model)) return;
                this.NullableDatePickerDat_genChanged();
            };
            this.checkBox_nullableDatePickerDat_gen.CheckedChanged += delegate(object e, System.EventArgs o)
            {
                if (!object.ReferenceEquals(this.Model, model)) return;
                this.labelDat_genError.Visible = this.nullableDatePickerDat_gen.Visible = this.checkBox_nullableDatePickerDat_gen.Checked;
                if (this.checkBox_nullableDatePickerDat_gen.Checked)
                {
                    this.Model.dat_gen = this.nullableDatePickerDat_gen.Value;
                    this.nullableDatePickerDat_gen.Select();
                }
                else
                    this.Model.dat_gen = null;
            };
            this.checkBox_nullableDatePickerDat_gen.Checked = this.nullableDatePickerDat_gen.Visible = this.Model.dat_gen != null;

            this.SetValidationResult(this.Model.ValidateCas_gen, this.labelCas_genError);
            if (this.Model.cas_gen != null)
                this.nullableTimePickerCas_gen.Value = this.Model.cas_gen;
            this.checkBox_nullableTimePickerCas_gen.Checked = this.nullableTimePickerCas_gen.Visible = this.Model.cas_gen != null;
            this.nullableTimePickerCas_gen.ValueChanged += delegate(object o, System.EventArgs e)
            {
                if (!object.ReferenceEquals(this.Model, model)) return;
                this.NullableTimePickerCas_genChanged();
            };
            this.checkBox_nullableTimePickerCas_gen.CheckedChanged += delegate(object e, System.EventArgs o)
            {
                if (!object.ReferenceEquals(this.Model, model)) return;
                this.labelCas_genError.Visible = this.nullableTimePickerCas_gen.Visible = this.checkBox_nullableTimePickerCas_gen.Checked;
                if (this.checkBox_nullableTimePickerCas_gen.Checked)
                {
                    this.Model.cas_gen = this.nullableTimePickerCas_gen.Value;
                    this.nullableTimePickerCas_gen.Select();
                }
                else
                    this.Model.cas_gen = null;
            };
            this.checkBox_nullableTimePickerCas_gen.Checked = this.nullableTimePickerCas_gen.Visible = this.Model.cas_gen != null;

            this.SetValidationResult(this.Model.ValidateVer_nclp, this.labelVer_nclpError);
            this.textBoxVer_nclp.Text = this.Model.ver_nclp;
            this.textBoxVer_nclp.TextChanged += delegate(object o, System.EventArgs e)
            {
                if (!object.ReferenceEquals(this.Model, model)) return;
                this.TextBoxVer_nclpChanged();
            };
            this.textBoxVer_nclp.KeyUp += delegate(object o, System.Windows.Forms.KeyEventArgs e)
            {
                if (!object.ReferenceEquals(this.Model, model)) return;
                this.TextBoxVer_nclpChanged();
            };

            this.SetValidationResult(this.Model.ValidateVer_ds, this.labelVer_dsError);
            this.textBoxVer_ds.Text = this.Model.ver_ds;
            this.textBoxVer_ds.TextChanged += delegate(object o, System.EventArgs e)
            {
                if (!object.ReferenceEquals(this.Model, model)) return;
                this.TextBoxVer_dsChanged();
            };
            this.textBoxVer_ds.KeyUp += delegate(object o, System.Windows.Forms.KeyEventArgs e)
            {
                if (!object.ReferenceEquals(this.Model, model)) return;
                this.TextBoxVer_dsChanged();
            };

            this.SetValidationResult(this.Model.ValidateUzivatel, this.labelUzivatelError);
            this.textBoxUzivatel.Text = this.Model.uzivatel;
            this.checkBox_textBoxUzivatel.Checked = this.textBoxUzivatel.Enabled = this.Model.uzivatel != null;
            this.textBoxUzivatel.TextChanged += delegate(object o, System.EventArgs e)
            {
                if (!object.ReferenceEquals(this.Model, model)) return;
                this.TextBoxUzivatelChanged();
            };
            this.textBoxUzivatel.KeyUp += delegate(object o, System.Windows.Forms.KeyEventArgs e)
            {
                if (!object.ReferenceEquals(this.Model, model)) return;
                this.TextBoxUzivatelChanged();
            };
            this.checkBox_textBoxUzivatel.CheckedChanged += delegate(object e, System.EventArgs o)
            {
                if (!object.ReferenceEquals(this.Model, model)) return;
                this.labelUzivatelError.Visible = this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked;
                if (this.checkBox_textBoxUzivatel.Checked)
                {
                    this.Model.uzivatel = this.textBoxUzivatel.Text;
                    this.textBoxUzivatel.Select();
                }
                else
                    this.Model.uzivatel = null;
            };
            this.checkBox_textBoxUzivatel.Checked = this.textBoxUzivatel.Enabled = this.Model.uzivatel != null;

            this.SetValidationResult(this.Model.ValidateCis_klic, this.labelCis_klicError);
            this.textBoxCis_klic.Text = this.Model.cis_klic;
            this.checkBox_textBoxCis_klic.Checked = this.textBoxCis_klic.Enabled = this.Model.cis_klic != null;
            this.textBoxCis_klic.TextChanged += delegate(object o, System.EventArgs e)
            {
                if (!object.ReferenceEquals(this.Model, model)) return;
                this.TextBoxCis_klicChanged();
            };
            this.textBoxCis_klic.KeyUp += delegate(object o, System.Windows.Forms.KeyEventArgs e)
            {
                if (!object.ReferenceEquals(this.Model, model)) return;
                this.TextBoxCis_klicChanged();
            };
            this.checkBox_textBoxCis_klic.CheckedChanged += delegate(object e, System.EventArgs o)
            {
                if (!object.ReferenceEquals(this.Model, model)) return;
                this.labelCis_klicError.Visible = this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked;
                if (this.checkBox_textBoxCis_klic.Checked)
                {
                    this.Model.cis_klic = this.textBoxCis_klic.Text;
                    this.textBoxCis_klic.Select();
                }
                else
                    this.Model.cis_klic = null;
            };
            this.checkBox_textBoxCis_klic.Checked = this.textBoxCis_klic.Enabled = this.Model.cis_klic != null;

            this.linkLabelEx.Text = "VETA" + (this.Model.VETA.Any() ? " (" + this.Model.VETA.Count() + ")" : "");
            this.Model.VETA.ListChanged += delegate(object o, ListChangedEventArgs e)
            {
                if (!object.ReferenceEquals(this.Model, model)) return;
                this.linkLabelEx.Text = "VETA" + (this.Model.VETA.Any() ? " (" + this.Model.VETA.Count() + ")" : "");
            };

            model.PropertyChanged += this.modelPropertyChanged = delegate(object o, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "dat_gen"
                )
                {
                    this.nullableDatePickerDat_gen.Value = this.Model.dat_gen;
                    this.SetValidationResult(this.Model.ValidateDat_gen, this.labelDat_genError);
                }
                else
                    if (e.PropertyName == "cas_gen"
                    )
                    {
                        this.nullableTimePickerCas_gen.Value = this.Model.cas_gen;
                        this.SetValidationResult(this.Model.ValidateCas_gen, this.labelCas_genError);
                    }
                    else
                        if (e.PropertyName == "ver_nclp"
                        )
                        {
                            this.textBoxVer_nclp.Text = this.Model.ver_nclp;
                            this.SetValidationResult(this.Model.ValidateVer_nclp, this.labelVer_nclpError);
                        }
                        else
                            if (e.PropertyName == "ver_ds"
                            )
                            {
                                this.textBoxVer_ds.Text = this.Model.ver_ds;
                                this.SetValidationResult(this.Model.ValidateVer_ds, this.labelVer_dsError);
                            }
                            else
                                if (e.PropertyName == "uzivatel"
                                )
                                {
                                    this.textBoxUzivatel.Text = this.Model.uzivatel;
                                    this.SetValidationResult(this.Model.ValidateUzivatel, this.labelUzivatelError);
                                }
                                else
                                    if (e.PropertyName == "cis_klic"
                                    )
                                    {
                                        this.textBoxCis_klic.Text = this.Model.cis_klic;
                                        this.SetValidationResult(this.Model.ValidateCis_klic, this.labelCis_klicError);
                                    }
            };
            VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }

        public void NullableDatePickerDat_genChanged()
        {
            this.Model.dat_gen = this.nullableDatePickerDat_gen.Value;
            this.checkBox_nullableDatePickerDat_gen.Checked = this.Model.dat_gen != null;
            this.SetValidationResult(this.Model.ValidateDat_gen, this.labelDat_genError);
        }

        public void NullableTimePickerCas_genChanged()
        {
            this.Model.cas_gen = this.nullableTimePickerCas_gen.Value;
            this.checkBox_nullableTimePickerCas_gen.Checked = this.Model.cas_gen != null;
            this.SetValidationResult(this.Model.ValidateCas_gen, this.labelCas_genError);
        }

        public void TextBoxVer_nclpChanged()
        {
            this.Model.ver_nclp = this.textBoxVer_nclp.Text == "" ? null : this.textBoxVer_nclp.Text;
            this.SetValidationResult(this.Model.ValidateVer_nclp, this.labelVer_nclpError);
        }

        public void TextBoxVer_dsChanged()
        {
            this.Model.ver_ds = this.textBoxVer_ds.Text == "" ? null : this.textBoxVer_ds.Text;
            this.SetValidationResult(this.Model.ValidateVer_ds, this.labelVer_dsError);
        }

        public void TextBoxUzivatelChanged()
        {
            this.Model.uzivatel = this.textBoxUzivatel.Text == "" ? null : this.textBoxUzivatel.Text;
            this.checkBox_textBoxUzivatel.Checked = this.Model.uzivatel != null;
            this.SetValidationResult(this.Model.ValidateUzivatel, this.labelUzivatelError);
        }

        public void TextBoxCis_klicChanged()
        {
            this.Model.cis_klic = this.textBoxCis_klic.Text == "" ? null : this.textBoxCis_klic.Text;
            this.checkBox_textBoxCis_klic.Checked = this.Model.cis_klic != null;
            this.SetValidationResult(this.Model.ValidateCis_klic, this.labelCis_klicError);
        }

        #endregion

        #region BaseUserControl imports

        public void InitializeComponent()
        {
            this.linkLabelEx = new LinkLabelEx();
            this.dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnN32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnN55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAktual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSynon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTrida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSnomed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExVETA = new DataGridViewEx();
            this.checkBox_nullableDatePickerDat_gen = new CheckBox();
            this.nullableDatePickerDat_gen = new NullableDatePicker();
            this.labelDat_genError = new Label();
            this.checkBox_nullableTimePickerCas_gen = new CheckBox();
            this.nullableTimePickerCas_gen = new NullableTimePicker();
            this.labelCas_genError = new Label();
            this.label_textBoxVer_nclp = new Label();
            this.textBoxVer_nclp = new TextBox();
            this.labelVer_nclpError = new Label();
            this.label_textBoxVer_ds = new Label();
            this.textBoxVer_ds = new TextBox();
            this.labelVer_dsError = new Label();
            this.checkBox_textBoxUzivatel = new CheckBox();
            this.textBoxUzivatel = new TextBox();
            this.labelUzivatelError = new Label();
            this.checkBox_textBoxCis_klic = new CheckBox();
            this.textBoxCis_klic = new TextBox();
            this.labelCis_klicError = new Label();

            this.SuspendLayout();
            this.Controls.Add(this.linkLabelEx);

            this.Controls.Add(this.checkBox_nullableDatePickerDat_gen);
            this.Controls.Add(this.nullableDatePickerDat_gen);
            this.Controls.Add(this.labelDat_genError);
            this.Controls.Add(this.checkBox_nullableTimePickerCas_gen);
            this.Controls.Add(this.nullableTimePickerCas_gen);
            this.Controls.Add(this.labelCas_genError);
            this.Controls.Add(this.label_textBoxVer_nclp);
            this.Controls.Add(this.textBoxVer_nclp);
            this.Controls.Add(this.labelVer_nclpError);
            this.Controls.Add(this.label_textBoxVer_ds);
            this.Controls.Add(this.textBoxVer_ds);
            this.Controls.Add(this.labelVer_dsError);
            this.Controls.Add(this.checkBox_textBoxUzivatel);
            this.Controls.Add(this.textBoxUzivatel);
            this.Controls.Add(this.labelUzivatelError);
            this.Controls.Add(this.checkBox_textBoxCis_klic);
            this.Controls.Add(this.textBoxCis_klic);
            this.Controls.Add(this.labelCis_klicError);

            // 
            // linkLabelEx
            // 
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "VETA";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new Padding(0, 0, 0, 0);

            // 
            // dataGridViewTextBoxColumnKlic
            // 
            this.dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
            this.dataGridViewTextBoxColumnKlic.HeaderText = "klic";
            this.dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
            // 
            // dataGridViewTextBoxColumnN32
            // 
            this.dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";
            this.dataGridViewTextBoxColumnN32.HeaderText = "n32";
            this.dataGridViewTextBoxColumnN32.DataPropertyName = "n32";
            // 
            // dataGridViewTextBoxColumnN55
            // 
            this.dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
            this.dataGridViewTextBoxColumnN55.HeaderText = "n55";
            this.dataGridViewTextBoxColumnN55.DataPropertyName = "n55";
            // 
            // dataGridViewTextBoxColumnPoradi
            // 
            this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
            this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
            this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
            // 
            // dataGridViewTextBoxColumnAktual
            // 
            this.dataGridViewTextBoxColumnAktual.Name = "dataGridViewTextBoxColumnAktual";
            this.dataGridViewTextBoxColumnAktual.HeaderText = "aktual";
            this.dataGridViewTextBoxColumnAktual.DataPropertyName = "aktual";
            // 
            // dataGridViewTextBoxColumnNmin
            // 
            this.dataGridViewTextBoxColumnNmin.Name = "dataGridViewTextBoxColumnNmin";
            this.dataGridViewTextBoxColumnNmin.HeaderText = "nmin";
            this.dataGridViewTextBoxColumnNmin.DataPropertyName = "nmin";
            // 
            // dataGridViewTextBoxColumnSynon
            // 
            this.dataGridViewTextBoxColumnSynon.Name = "dataGridViewTextBoxColumnSynon";
            this.dataGridViewTextBoxColumnSynon.HeaderText = "synon";
            this.dataGridViewTextBoxColumnSynon.DataPropertyName = "synon";
            // 
            // dataGridViewTextBoxColumnTrida
            // 
            this.dataGridViewTextBoxColumnTrida.Name = "dataGridViewTextBoxColumnTrida";
            this.dataGridViewTextBoxColumnTrida.HeaderText = "trida";
            this.dataGridViewTextBoxColumnTrida.DataPropertyName = "trida";
            // 
            // dataGridViewTextBoxColumnSnomed
            // 
            this.dataGridViewTextBoxColumnSnomed.Name = "dataGridViewTextBoxColumnSnomed";
            this.dataGridViewTextBoxColumnSnomed.HeaderText = "snomed";
            this.dataGridViewTextBoxColumnSnomed.DataPropertyName = "snomed";
            // 
            // dataGridViewTextBoxColumnPlati_od
            // 
            this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
            this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
            this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
            // 
            // dataGridViewTextBoxColumnPlati_do
            // 
            this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
            this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
            this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
            // 
            // dataGridViewExVETA
            // 
            this.dataGridViewExVETA.Name = "dataGridViewExVETA";
            this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
            this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExVETA.AllowUserToAddRows = false;
            this.dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridViewExVETA.InitDragDropSupport();
            this.dataGridViewExVETA.Columns.AddRange(
                this.dataGridViewTextBoxColumnKlic,
                this.dataGridViewTextBoxColumnN32,
                this.dataGridViewTextBoxColumnN55,
                this.dataGridViewTextBoxColumnPoradi,
                this.dataGridViewTextBoxColumnAktual,
                this.dataGridViewTextBoxColumnNmin,
                this.dataGridViewTextBoxColumnSynon,
                this.dataGridViewTextBoxColumnTrida,
                this.dataGridViewTextBoxColumnSnomed,
                this.dataGridViewTextBoxColumnPlati_od,
                this.dataGridViewTextBoxColumnPlati_do);
            this.dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
            this.dataGridViewExVETA.Margin = new Padding(0, 0, 0, 0);

            // 
            // checkBox_nullableDatePickerDat_gen
            // 
            this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
            this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
            this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
            this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
            this.checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);

            // 
            // nullableDatePickerDat_gen
            // 
            this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
            this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
            this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
            this.nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
            
            // 
            // labelDat_genError
            // 
            this.labelDat_genError.Name = "labelDat_genError";
            this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
            this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_genError.AutoEllipsis = true;
            this.labelDat_genError.ForeColor = Color.Red;
            this.labelDat_genError.Padding = new Padding(0, 0, 0, 0);
            this.labelDat_genError.Margin = new Padding(0, 0, 0, 0);

            // 
            // checkBox_nullableTimePickerCas_gen
            // 
            this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
            this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
            this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
            this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
            this.checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);

            // 
            // nullableTimePickerCas_gen
            // 
            this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
            this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
            this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
            this.nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
            
            // 
            // labelCas_genError
            // 
            this.labelCas_genError.Name = "labelCas_genError";
            this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
            this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
            this.labelCas_genError.AutoEllipsis = true;
            this.labelCas_genError.ForeColor = Color.Red;
            this.labelCas_genError.Padding = new Padding(0, 0, 0, 0);
            this.labelCas_genError.Margin = new Padding(0, 0, 0, 0);

            // 
            // label_textBoxVer_nclp
            // 
            this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
            this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
            this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_nclp.Text = "ver_nclp";
            this.label_textBoxVer_nclp.AutoEllipsis = true;
            this.label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
            
            // 
            // textBoxVer_nclp
            // 
            this.textBoxVer_nclp.Name = "textBoxVer_nclp";
            this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
            this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
            this.textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
            
            // 
            // labelVer_nclpError
            // 
            this.labelVer_nclpError.Name = "labelVer_nclpError";
            this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
            this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_nclpError.AutoEllipsis = true;
            this.labelVer_nclpError.ForeColor = Color.Red;
            this.labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
            this.labelVer_nclpError.Margin = new Padding(0, 0, 0, 0);

            // 
            // label_textBoxVer_ds
            // 
            this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
            this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
            this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_ds.Text = "ver_ds";
            this.label_textBoxVer_ds.AutoEllipsis = true;
            this.label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
            
            // 
            // textBoxVer_ds
            // 
            this.textBoxVer_ds.Name = "textBoxVer_ds";
            this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
            this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
            this.textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
            
            // 
            // labelVer_dsError
            // 
            this.labelVer_dsError.Name = "labelVer_dsError";
            this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
            this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_dsError.AutoEllipsis = true;
            this.labelVer_dsError.ForeColor = Color.Red;
            this.labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
            this.labelVer_dsError.Margin = new Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxUzivatel
            // 
            this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
            this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxUzivatel.Text = "uzivatel";
            this.checkBox_textBoxUzivatel.AutoEllipsis = true;
            this.checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
            
            // 
            // textBoxUzivatel
            // 
            this.textBoxUzivatel.Name = "textBoxUzivatel";
            this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
            this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
            this.textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
            this.textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
            
            // 
            // labelUzivatelError
            // 
            this.labelUzivatelError.Name = "labelUzivatelError";
            this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
            this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
            this.labelUzivatelError.AutoEllipsis = true;
            this.labelUzivatelError.ForeColor = Color.Red;
            this.labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
            this.labelUzivatelError.Margin = new Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxCis_klic
            // 
            this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
            this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxCis_klic.Text = "cis_klic";
            this.checkBox_textBoxCis_klic.AutoEllipsis = true;
            this.checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
            
            // 
            // textBoxCis_klic
            // 
            this.textBoxCis_klic.Name = "textBoxCis_klic";
            this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
            this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
            this.textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
            this.textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);

            // 
            // labelCis_klicError
            // 
            this.labelCis_klicError.Name = "labelCis_klicError";
            this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
            this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
            this.labelCis_klicError.AutoEllipsis = true;
            this.labelCis_klicError.ForeColor = Color.Red;
            this.labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
            this.labelCis_klicError.Margin = new Padding(0, 0, 0, 0);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 157);
            this.Name = "userControl_ncmpagtkType";
            this.Text = "userControl_ncmpagtkType";
            this.ResumeLayout(false);
        }

        public LinkLabelEx linkLabelEx;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAktual;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNmin;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSynon;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTrida;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSnomed;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;

        public DataGridViewEx dataGridViewExVETA;

        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;

        public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;

        public System.Windows.Forms.Label labelDat_genError;

        public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;

        public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;

        public System.Windows.Forms.Label labelCas_genError;

        public System.Windows.Forms.Label label_textBoxVer_nclp;

        public System.Windows.Forms.TextBox textBoxVer_nclp;

        public System.Windows.Forms.Label labelVer_nclpError;

        public System.Windows.Forms.Label label_textBoxVer_ds;

        public System.Windows.Forms.TextBox textBoxVer_ds;

        public System.Windows.Forms.Label labelVer_dsError;

        public System.Windows.Forms.CheckBox checkBox_textBoxUzivatel;

        public System.Windows.Forms.TextBox textBoxUzivatel;

        public System.Windows.Forms.Label labelUzivatelError;

        public System.Windows.Forms.CheckBox checkBox_textBoxCis_klic;

        public System.Windows.Forms.TextBox textBoxCis_klic;

        public System.Windows.Forms.Label labelCis_klicError;

        public System.ComponentModel.IContainer components;

        /// <summary>
        /// View a textual representation of the object.
        /// </summary>
        /// <returns>The string representation.</returns>
        public override string ToString()
        {
            var strings =
            new string[] {
                this.components + "",
                this.linkLabelEx + "",
                this.dataGridViewTextBoxColumnKlic + "",
                this.dataGridViewTextBoxColumnN32 + "",
                this.dataGridViewTextBoxColumnN55 + "",
                this.dataGridViewTextBoxColumnPoradi + "",
                this.dataGridViewTextBoxColumnAktual + "",
                this.dataGridViewTextBoxColumnNmin + "",
                this.dataGridViewTextBoxColumnSynon + "",
                this.dataGridViewTextBoxColumnTrida + "",
                this.dataGridViewTextBoxColumnSnomed + "",
                this.dataGridViewTextBoxColumnPlati_od + "",
                this.dataGridViewTextBoxColumnPlati_do + "",
                this.dataGridViewExVETA + "",
                this.checkBox_nullableDatePickerDat_gen + "",
                this.nullableDatePickerDat_gen + "",
                this.labelDat_genError + "",
                this.checkBox_nullableTimePickerCas_gen + "",
                this.nullableTimePickerCas_gen + "",
                this.labelCas_genError + "",
                this.label_textBoxVer_nclp + "",
                this.textBoxVer_nclp + "",
                this.labelVer_nclpError + "",
                this.label_textBoxVer_ds + "",
                this.textBoxVer_ds + "",
                this.labelVer_dsError + "",
                this.checkBox_textBoxUzivatel + "",
                this.textBoxUzivatel + "",
                this.labelUzivatelError + "",
                this.checkBox_textBoxCis_klic + "",
                this.textBoxCis_klic + "",
                this.labelCis_klicError + ""
            };
            return LinqUtil.Join(strings.Where(o => o != ""), ", ");
        }

        #endregion  //  BaseUserControl imports
    }
}
