namespace Dasta4
{
    using System;
    using System.Linq;

    using obvaRel.Xsd;
    using static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ilb.lphType;
    using obvaRel.Controls;
    using obvaRel.Util;

    using static obvaRel.Controls.ControlExtensions;

    public class UserControl_lphsbType : UserControlBaseWithCtx<Ctx>
    {
#pragma warning disable 1591
        public System.ComponentModel.IContainer components;
        public System.Windows.Forms.Label label_linkLabelExPriloha;
        public obvaRel.Controls.LinkLabelEx linkLabelExPriloha;
        public System.Windows.Forms.Label labelPrilohaError;
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNazev;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnJm_soub;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnEncode;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnValue;
        public obvaRel.Controls.DataGridViewEx dataGridViewExInt_pril;
        public System.Windows.Forms.CheckBox checkBox_textBoxOznaceni;
        public System.Windows.Forms.TextBox textBoxOznaceni;
        public System.Windows.Forms.Label labelOznaceniError;
        private static System.Action<_lphsbType> _int_prilAdd;
        private static System.Func<_lphsbType, urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType, System.Threading.Tasks.Task<bool>> _int_prilRemove;
        private _lphsbType _model;
        private ValidationProfile _profile;
        public static System.Action<_lphsbType> int_prilAdd { get => _int_prilAdd; set => _int_prilAdd = value; }
        public static System.Func<_lphsbType, urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType, System.Threading.Tasks.Task<bool>> int_prilRemove { get => _int_prilRemove; set => _int_prilRemove = value; }
        public _lphsbType Model { get => _model; set => _model = value; }
        public override IValidatable Validatable { get { return Model; } }
        public override ValidationProfile Profile { get => _profile; set => _profile = value; }
        public UserControl_lphsbType()
        {
            InitializeComponent();
        }
        public override void Bind(IValidatable model)
        {
            BindExact((_lphsbType)model);
        }
        public void BindExact(_lphsbType model)
        {
            if (Model == model) return;
            Model = model;
            linkLabelExPriloha.Click += (o, e) =>
            {
                if (Model.priloha == null) return;
                var userControl = new UserControlPrilohaType { Profile = Profile, Ctx = Ctx };
                userControl.BindExact(Model.priloha);
                var formDialog = new FormDialog(userControl) { Text = "vlastni obsah souboru z hypertextu LP v přílohovém externím souboru" };
                formDialog.ShowDialog();
            };
            linkLabelEx.Click += (o2, e2) =>
            {
                var userControlDataGridView = new UserControlDataGridView { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
                void edit()
                {
                    if (dataGridViewExInt_pril.SelectedRows.Count > 0)
                    {
                        var _o = (urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType)dataGridViewExInt_pril.SelectedRows[0].DataBoundItem;
                        var userControl = new UserControlInt_prilType { Profile = Profile, Ctx = Ctx };
                        userControl.BindExact(_o);
                        var formDialog = new FormDialog(userControl) { Text = "interní příloha" };
                        formDialog.ShowDialog();
                    }
                }
                System.EventHandler gridDoubleClick = (o_, e_) => edit();
                dataGridViewExInt_pril.DoubleClick += gridDoubleClick;
                userControlDataGridView.ButtonEdit.Click += (o_, e_) => edit();
                userControlDataGridView.ButtonAdd.Click += (o, e) =>
                {
                    var userControl = new UserControlInt_prilType { Profile = Profile, Ctx = Ctx };
                    userControl.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType { __Parent = this.Model });
                    var formDialog = new FormDialog(userControl) { Text = "interní příloha" };
                    if (formDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.int_pril.Add(userControl.Model);
                };
                userControlDataGridView.ButtonDelete.Click += (o, e) =>
                {
                    foreach (var selectedRow in dataGridViewExInt_pril.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>())
                    {
                        dataGridViewExInt_pril.Rows.Remove(selectedRow);
                    }
                };
                dataGridViewExInt_pril.Dock = System.Windows.Forms.DockStyle.Fill;
                userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExInt_pril);
                var formDialog_ = new FormDialog(userControlDataGridView) { Text = "interní příloha" };
                formDialog_.ShowDialog();
                dataGridViewExInt_pril.DoubleClick -= gridDoubleClick;
            };
            linkLabelExPriloha.BindExact(Model.priloha);
            dataGridViewExInt_pril.DataSource = Model.int_pril;
            SetValidationResult(Model.ValidateOznaceni, labelOznaceniError);
            textBoxOznaceni.Text = Model.oznaceni;
            checkBox_textBoxOznaceni.Checked = textBoxOznaceni.Enabled = Model.oznaceni != null;
            textBoxOznaceni.TextChanged += (o, e) => TextBoxOznaceniChanged();
            textBoxOznaceni.KeyUp += (o, e) => TextBoxOznaceniChanged();
            checkBox_textBoxOznaceni.CheckedChanged += (e, o) =>
            {
                labelOznaceniError.Visible = textBoxOznaceni.Enabled = checkBox_textBoxOznaceni.Checked;
                if (checkBox_textBoxOznaceni.Checked)
                {
                    Model.oznaceni = textBoxOznaceni.Text;
                    textBoxOznaceni.Select();
                }
                else Model.oznaceni = null;
            };
            checkBox_textBoxOznaceni.Checked = textBoxOznaceni.Enabled = Model.oznaceni != null;
            linkLabelEx.Text = "int_pril" + (!Model.int_pril.Any() ? "" : $" ({Model.int_pril.Count()})");
            Model.int_pril.ListChanged += (o, e) => linkLabelEx.Text = "int_pril" + (!Model.int_pril.Any() ? "" : $" ({Model.int_pril.Count()})");

            model.PropertyChanged += (o, e) =>
            {
                if (e.PropertyName == "oznaceni")
                {
                    textBoxOznaceni.Text = Model.oznaceni;
                    SetValidationResult(Model.ValidateOznaceni, labelOznaceniError);
                }
            };
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        public void TextBoxOznaceniChanged()
        {
            Model.oznaceni = textBoxOznaceni.Text == "" ? null : textBoxOznaceni.Text;
            checkBox_textBoxOznaceni.Checked = Model.oznaceni != null;
            SetValidationResult(Model.ValidateOznaceni, labelOznaceniError);
        }
        public void InitializeComponent()
        {
            this.label_linkLabelExPriloha = new System.Windows.Forms.Label();
            this.linkLabelExPriloha = new obvaRel.Controls.LinkLabelEx();
            this.labelPrilohaError = new System.Windows.Forms.Label();
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnNazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnJm_soub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnEncode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExInt_pril = new obvaRel.Controls.DataGridViewEx();
            this.checkBox_textBoxOznaceni = new System.Windows.Forms.CheckBox();
            this.textBoxOznaceni = new System.Windows.Forms.TextBox();
            this.labelOznaceniError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // USERCONTROL
            // 
            this.Controls.Add(this.label_linkLabelExPriloha);
            this.Controls.Add(this.linkLabelExPriloha);
            this.Controls.Add(this.labelPrilohaError);
            this.Controls.Add(this.linkLabelEx);
            this.Controls.Add(this.checkBox_textBoxOznaceni);
            this.Controls.Add(this.textBoxOznaceni);
            this.Controls.Add(this.labelOznaceniError);
            // 
            // label_linkLabelExPriloha
            // 
            this.label_linkLabelExPriloha.Name = "label_linkLabelExPriloha";
            this.label_linkLabelExPriloha.Location = new System.Drawing.Point(5, 5);
            this.label_linkLabelExPriloha.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelExPriloha.Text = "vlastni obsah souboru z hypertextu LP v přílohovém externím souboru";
            this.label_linkLabelExPriloha.AutoEllipsis = true;
            this.label_linkLabelExPriloha.SetToolTip("pokyny: kde je uložen vlastní obsah v přílohovém externím souboru", null);
            this.label_linkLabelExPriloha.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelExPriloha.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelExPriloha
            // 
            this.linkLabelExPriloha.Name = "linkLabelExPriloha";
            this.linkLabelExPriloha.Location = new System.Drawing.Point(156, 5);
            this.linkLabelExPriloha.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExPriloha.Text = "Zobrazit";
            this.linkLabelExPriloha.SetToolTip("pokyny: kde je uložen vlastní obsah v přílohovém externím souboru", null);
            this.linkLabelExPriloha.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelExPriloha.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelPrilohaError
            // 
            this.labelPrilohaError.Name = "labelPrilohaError";
            this.labelPrilohaError.Location = new System.Drawing.Point(457, 5);
            this.labelPrilohaError.Size = new System.Drawing.Size(150, 21);
            this.labelPrilohaError.AutoEllipsis = true;
            this.labelPrilohaError.ForeColor = System.Drawing.Color.Red;
            this.labelPrilohaError.Padding = new System.Windows.Forms.Padding(0);
            this.labelPrilohaError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx
            // 
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 26);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "interní příloha";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0);
            // 
            // dataGridViewTextBoxColumnNazev
            // 
            this.dataGridViewTextBoxColumnNazev.Name = "dataGridViewTextBoxColumnNazev";
            this.dataGridViewTextBoxColumnNazev.HeaderText = "název přílohy";
            this.dataGridViewTextBoxColumnNazev.DataPropertyName = "nazev";
            // 
            // dataGridViewTextBoxColumnJm_soub
            // 
            this.dataGridViewTextBoxColumnJm_soub.Name = "dataGridViewTextBoxColumnJm_soub";
            this.dataGridViewTextBoxColumnJm_soub.HeaderText = "původní jméno souboru s přílohou (bez cesty)";
            this.dataGridViewTextBoxColumnJm_soub.DataPropertyName = "jm_soub";
            // 
            // dataGridViewTextBoxColumnEncode
            // 
            this.dataGridViewTextBoxColumnEncode.Name = "dataGridViewTextBoxColumnEncode";
            this.dataGridViewTextBoxColumnEncode.HeaderText = "typ použitého kódování";
            this.dataGridViewTextBoxColumnEncode.DataPropertyName = "encode";
            // 
            // dataGridViewTextBoxColumnTyp
            // 
            this.dataGridViewTextBoxColumnTyp.Name = "dataGridViewTextBoxColumnTyp";
            this.dataGridViewTextBoxColumnTyp.HeaderText = "typ přílohy";
            this.dataGridViewTextBoxColumnTyp.DataPropertyName = "typ";
            // 
            // dataGridViewTextBoxColumnValue
            // 
            this.dataGridViewTextBoxColumnValue.Name = "dataGridViewTextBoxColumnValue";
            this.dataGridViewTextBoxColumnValue.HeaderText = "Value";
            this.dataGridViewTextBoxColumnValue.DataPropertyName = "Value";
            // 
            // dataGridViewExInt_pril
            // 
            this.dataGridViewExInt_pril.Name = "dataGridViewExInt_pril";
            this.dataGridViewExInt_pril.Location = new System.Drawing.Point(5, 47);
            this.dataGridViewExInt_pril.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExInt_pril.AllowUserToAddRows = false;
            this.dataGridViewExInt_pril.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExInt_pril.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExInt_pril.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExInt_pril.InitDragDropSupport();
            this.dataGridViewExInt_pril.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                                this.dataGridViewTextBoxColumnNazev,
                                this.dataGridViewTextBoxColumnJm_soub,
                                this.dataGridViewTextBoxColumnEncode,
                                this.dataGridViewTextBoxColumnTyp,
                                this.dataGridViewTextBoxColumnValue});
            this.dataGridViewExInt_pril.Padding = new System.Windows.Forms.Padding(0);
            this.dataGridViewExInt_pril.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxOznaceni
            // 
            this.checkBox_textBoxOznaceni.Name = "checkBox_textBoxOznaceni";
            this.checkBox_textBoxOznaceni.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxOznaceni.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxOznaceni.Text = "označení souboru";
            this.checkBox_textBoxOznaceni.AutoEllipsis = true;
            this.checkBox_textBoxOznaceni.SetToolTip("pokyny: 1. jednoznačná identifikace souboru 2. označení hesla zasílaného hypertextu", null);
            this.checkBox_textBoxOznaceni.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxOznaceni.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxOznaceni
            // 
            this.textBoxOznaceni.Name = "textBoxOznaceni";
            this.textBoxOznaceni.Location = new System.Drawing.Point(156, 47);
            this.textBoxOznaceni.Size = new System.Drawing.Size(300, 21);
            this.textBoxOznaceni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxOznaceni.SetToolTip("pokyny: 1. jednoznačná identifikace souboru 2. označení hesla zasílaného hypertextu", null);
            this.textBoxOznaceni.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxOznaceni.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelOznaceniError
            // 
            this.labelOznaceniError.Name = "labelOznaceniError";
            this.labelOznaceniError.Location = new System.Drawing.Point(457, 47);
            this.labelOznaceniError.Size = new System.Drawing.Size(150, 21);
            this.labelOznaceniError.AutoEllipsis = true;
            this.labelOznaceniError.ForeColor = System.Drawing.Color.Red;
            this.labelOznaceniError.Padding = new System.Windows.Forms.Padding(0);
            this.labelOznaceniError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // USERCONTROL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Name = "userControl_lphsbType";
            this.Margin = new System.Windows.Forms.Padding(0);
            this.ClientSize = new System.Drawing.Size(610, 73);
            this.Text = "userControl_lphsbType";
            this.ResumeLayout(false);
        }
        public override string ToString()
        {
            var parts = new string[] { components?.ToString() ?? "", label_linkLabelExPriloha?.ToString() ?? "", linkLabelExPriloha?.ToString() ?? "", labelPrilohaError?.ToString() ?? "", linkLabelEx?.ToString() ?? "", dataGridViewTextBoxColumnNazev?.ToString() ?? "", dataGridViewTextBoxColumnJm_soub?.ToString() ?? "", dataGridViewTextBoxColumnEncode?.ToString() ?? "", dataGridViewTextBoxColumnTyp?.ToString() ?? "", dataGridViewTextBoxColumnValue?.ToString() ?? "", dataGridViewExInt_pril?.ToString() ?? "", checkBox_textBoxOznaceni?.ToString() ?? "", textBoxOznaceni?.ToString() ?? "", labelOznaceniError?.ToString() ?? "" };
            return parts.Where(o => o != "").Join(", ");
        }
#pragma warning restore 1591
    }
}
