using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;

namespace Dasta4
{
    public class UserControlAnam_ocType : UserControlBaseWithCtx<Ctx>
    {
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_ocType> oczAdd { get; set; }
        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_ocType, urn_cz__mzcr_ns_dasta_ds4_ds_ip.oczType, Task<bool>>
            oczRemove { get; set; }

        public urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_ocType Model { get; set; }

        public override obvaRel.Xsd.IValidatable   Validatable => Model;

        public override obvaRel.Xsd.ValidationProfile Profile { get; set; }

        public UserControlAnam_ocType()
        {
            InitializeComponent();
        }

        public override void Bind(obvaRel.Xsd.IValidatable model)
        { 
            this.BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_ocType)model);
        }


        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_ocType model)
        {
            if (Model == model)
            {
                return;
            }

            Model = model;

            this.linkLabelEx.Click += (o2, e2) =>
            {
                var table = new UserControlDataGridView
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
                };

                var edit = new Action(() =>
                {
                    if (dataGridViewExOcz.SelectedRows.Count > 0)
                    {
                        var item = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.oczType)dataGridViewExOcz.SelectedRows[0].DataBoundItem;
                    
                        var ucl = new UserControlOczType
                        {
                            Profile = Profile,
                            Ctx = Ctx
                        };

                        ucl.BindExact(item);

                        var df = new FormDialog(ucl)
                        {
                            Text = "očkování"
                        };
                        df.ShowDialog();
                    }
                });

                EventHandler dblClick = (o, e) => edit();
                dataGridViewExOcz.DoubleClick += dblClick;

                table.ButtonEdit.Click += (o, e) => edit();

                table.ButtonAdd.Click += (o, e) =>
                {
                    var ucl = new UserControlOczType()
                    {
                        Profile = Profile,
                        Ctx = Ctx
                    };

                    ucl.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.oczType
                    {
                        __Parent = Model
                    });

                    var df = new FormDialog(ucl)
                    {
                        Text = "očkování"
                    };
                    if (df.ShowDialog() == DialogResult.OK) Model.ocz.Add(ucl.Model);
                };

                table.ButtonDelete.Click += (o, e) =>
                {
                    foreach (DataGridViewRow r in dataGridViewExOcz.SelectedRows)
                    {
                        dataGridViewExOcz.Rows.Remove(r);
                    }
                };

                dataGridViewExOcz.Dock = DockStyle.Fill;
                table.PanelDgv.Controls.Add(dataGridViewExOcz);
                var df2 = new FormDialog(table)
                {
                    Text = "očkování"
                };
                df2.ShowDialog();
                dataGridViewExOcz.DoubleClick -= dblClick;
            };

            dataGridViewExOcz.DataSource = Model.ocz;

            SetValidationResult(Model.ValidateOc_souhrn_text, labelOc_souhrn_textError);
            textBoxOc_souhrn_text.Text = Model.oc_souhrn_text;
            checkBox_textBoxOc_souhrn_text.Checked = textBoxOc_souhrn_text.Enabled
                                              = Model.oc_souhrn_text != null;
            textBoxOc_souhrn_text.TextChanged += (o, e) => this.TextBoxOc_souhrn_textChanged();
            textBoxOc_souhrn_text.KeyUp += (o, e) => this.TextBoxOc_souhrn_textChanged();
            checkBox_textBoxOc_souhrn_text.CheckedChanged += (e, o) =>
            {
                labelOc_souhrn_textError.Visible = textBoxOc_souhrn_text.Enabled
                    = checkBox_textBoxOc_souhrn_text.Checked;

                if (checkBox_textBoxOc_souhrn_text.Checked)
                {
                    Model.oc_souhrn_text = textBoxOc_souhrn_text.Text;
                    textBoxOc_souhrn_text.Select();
                }
                else Model.oc_souhrn_text = null;
            };
            textBoxOc_souhrn_text.Enabled = checkBox_textBoxOc_souhrn_text.Checked
                                           = Model.oc_souhrn_text != null;

            linkLabelEx.Text = "ocz" + ((Model.ocz.Any()? $" ({Model.ocz.Count()})": ""));

            Model.ocz.ListChanged += (o, e) => linkLabelEx.Text = "ocz" + ((Model.ocz.Any() ? $" ({Model.ocz.Count()})" : ""));

            model.PropertyChanged += (o, e) =>
            {
                if (e.PropertyName == nameof(Model.oc_souhrn_text))
                {
                    textBoxOc_souhrn_text.Text = Model.oc_souhrn_text;
                    SetValidationResult(Model.ValidateOc_souhrn_text, labelOc_souhrn_textError);
                }
            };


            VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }

        public void TextBoxOc_souhrn_textChanged()
        {
            Model.oc_souhrn_text = textBoxOc_souhrn_text.Text == "" ? null : textBoxOc_souhrn_text.Text;
            checkBox_textBoxOc_souhrn_text.Checked = Model.oc_souhrn_text != null;
            SetValidationResult(Model.ValidateOc_souhrn_text, labelOc_souhrn_textError);
        }

        #region Component Designer generated code

        public IContainer components;
        public LinkLabelEx linkLabelEx;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIndikace;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAgens;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDavka;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_po;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIid;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnOczAny;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp_oc_kod;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp_oc_text;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_ockovani;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_ockovani_isin;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIndikace_text;
        public DataGridViewEx dataGridViewExOcz;
        public CheckBox checkBox_textBoxOc_souhrn_text;
        public TextBox textBoxOc_souhrn_text;
        public Label labelOc_souhrn_textError;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnIndikace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAgens = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDavka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_po = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPozn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnOczAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTyp_oc_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTyp_oc_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnId_ockovani = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnId_ockovani_isin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIndikace_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExOcz = new obvaRel.Controls.DataGridViewEx();
            this.checkBox_textBoxOc_souhrn_text = new System.Windows.Forms.CheckBox();
            this.textBoxOc_souhrn_text = new System.Windows.Forms.TextBox();
            this.labelOc_souhrn_textError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // userControlAnam_ocType
            // 
            this.Controls.Add(this.linkLabelEx);
            this.Controls.Add(this.checkBox_textBoxOc_souhrn_text);
            this.Controls.Add(this.textBoxOc_souhrn_text);
            this.Controls.Add(this.labelOc_souhrn_textError);
            // 
            // linkLabelEx
            // 
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "očkování";
            this.linkLabelEx.AutoEllipsis = true;
            ControlExtensions.SetToolTip(this.linkLabelEx, "Podrobný popis mapování na položky bloku ocz - viz TAB 1.", null);
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnIndikace
            // 
            this.dataGridViewTextBoxColumnIndikace.HeaderText = "indikace, dle ISIN";
            this.dataGridViewTextBoxColumnIndikace.Name = "dataGridViewTextBoxColumnIndikace";
            this.dataGridViewTextBoxColumnIndikace.DataPropertyName = "indikace";
            // 
            // dataGridViewTextBoxColumnAgens
            // 
            this.dataGridViewTextBoxColumnAgens.HeaderText = "agens, proti kterým očkování působí";
            this.dataGridViewTextBoxColumnAgens.Name = "dataGridViewTextBoxColumnAgens";
            this.dataGridViewTextBoxColumnAgens.DataPropertyName = "agens";
            // 
            // dataGridViewTextBoxColumnDavka
            // 
            this.dataGridViewTextBoxColumnDavka.HeaderText = "očkovací dávka";
            this.dataGridViewTextBoxColumnDavka.Name = "dataGridViewTextBoxColumnDavka";
            this.dataGridViewTextBoxColumnDavka.DataPropertyName = "davka";
            // 
            // dataGridViewTextBoxColumnDat_po
            // 
            this.dataGridViewTextBoxColumnDat_po.HeaderText = "datum příštího očkování";
            this.dataGridViewTextBoxColumnDat_po.Name = "dataGridViewTextBoxColumnDat_po";
            this.dataGridViewTextBoxColumnDat_po.DataPropertyName = "dat_po";
            // 
            // dataGridViewTextBoxColumnPozn
            // 
            this.dataGridViewTextBoxColumnPozn.HeaderText = "poznámka, jiné údaje";
            this.dataGridViewTextBoxColumnPozn.Name = "dataGridViewTextBoxColumnPozn";
            this.dataGridViewTextBoxColumnPozn.DataPropertyName = "pozn";
            // 
            // dataGridViewTextBoxColumnIid
            // 
            this.dataGridViewTextBoxColumnIid.HeaderText = "instance identifikátor";
            this.dataGridViewTextBoxColumnIid.Name = "dataGridViewTextBoxColumnIid";
            this.dataGridViewTextBoxColumnIid.DataPropertyName = "iid";
            // 
            // dataGridViewTextBoxColumnOczAny
            // 
            this.dataGridViewTextBoxColumnOczAny.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnOczAny.Name = "dataGridViewTextBoxColumnOczAny";
            this.dataGridViewTextBoxColumnOczAny.DataPropertyName = "oczAny";
            // 
            // dataGridViewTextBoxColumnTyp_oc_kod
            // 
            this.dataGridViewTextBoxColumnTyp_oc_kod.HeaderText = "typ očkování - kód";
            this.dataGridViewTextBoxColumnTyp_oc_kod.Name = "dataGridViewTextBoxColumnTyp_oc_kod";
            this.dataGridViewTextBoxColumnTyp_oc_kod.DataPropertyName = "typ_oc_kod";
            // 
            // dataGridViewTextBoxColumnTyp_oc_text
            // 
            this.dataGridViewTextBoxColumnTyp_oc_text.HeaderText = "typ očkování - text";
            this.dataGridViewTextBoxColumnTyp_oc_text.Name = "dataGridViewTextBoxColumnTyp_oc_text";
            this.dataGridViewTextBoxColumnTyp_oc_text.DataPropertyName = "typ_oc_text";
            // 
            // dataGridViewTextBoxColumnId_ockovani
            // 
            this.dataGridViewTextBoxColumnId_ockovani.HeaderText = "ID očkování";
            this.dataGridViewTextBoxColumnId_ockovani.Name = "dataGridViewTextBoxColumnId_ockovani";
            this.dataGridViewTextBoxColumnId_ockovani.DataPropertyName = "id_ockovani";
            // 
            // dataGridViewTextBoxColumnId_ockovani_isin
            // 
            this.dataGridViewTextBoxColumnId_ockovani_isin.HeaderText = "ID očkování dle ISIN";
            this.dataGridViewTextBoxColumnId_ockovani_isin.Name = "dataGridViewTextBoxColumnId_ockovani_isin";
            this.dataGridViewTextBoxColumnId_ockovani_isin.DataPropertyName = "id_ockovani_isin";
            // 
            // dataGridViewTextBoxColumnIndikace_text
            // 
            this.dataGridViewTextBoxColumnIndikace_text.HeaderText = "indikace jiná - upřesnění, dle ISIN";
            this.dataGridViewTextBoxColumnIndikace_text.Name = "dataGridViewTextBoxColumnIndikace_text";
            this.dataGridViewTextBoxColumnIndikace_text.DataPropertyName = "indikace_text";
            // 
            // dataGridViewExOcz
            // 
            this.dataGridViewExOcz.Name = "dataGridViewExOcz";
            this.dataGridViewExOcz.Location = new System.Drawing.Point(5, 26);
            this.dataGridViewExOcz.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExOcz.AllowUserToAddRows = false;
            this.dataGridViewExOcz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExOcz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExOcz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExOcz.InitDragDropSupport();
            this.dataGridViewExOcz.Columns.AddRange(new DataGridViewColumn[] {
                    this.dataGridViewTextBoxColumnIndikace,
                    this.dataGridViewTextBoxColumnAgens,
                    this.dataGridViewTextBoxColumnDavka,
                    this.dataGridViewTextBoxColumnDat_po,
                    this.dataGridViewTextBoxColumnPozn,
                    this.dataGridViewTextBoxColumnIid,
                    this.dataGridViewTextBoxColumnOczAny,
                    this.dataGridViewTextBoxColumnTyp_oc_kod,
                    this.dataGridViewTextBoxColumnTyp_oc_text,
                    this.dataGridViewTextBoxColumnId_ockovani,
                    this.dataGridViewTextBoxColumnId_ockovani_isin,
                    this.dataGridViewTextBoxColumnIndikace_text});
            ControlExtensions.SetToolTip(this.dataGridViewExOcz, "Podrobný popis mapování na položky bloku ocz - viz TAB 1.", null);
            this.dataGridViewExOcz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExOcz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxOc_souhrn_text
            // 
            this.checkBox_textBoxOc_souhrn_text.Name = "checkBox_textBoxOc_souhrn_text";
            this.checkBox_textBoxOc_souhrn_text.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxOc_souhrn_text.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxOc_souhrn_text.Text = "očkování - souhrnný text";
            this.checkBox_textBoxOc_souhrn_text.AutoEllipsis = true;
            ControlExtensions.SetToolTip(this.checkBox_textBoxOc_souhrn_text, "fakultativní textové sdělení", null);
            this.checkBox_textBoxOc_souhrn_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxOc_souhrn_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxOc_souhrn_text
            // 
            this.textBoxOc_souhrn_text.Name = "textBoxOc_souhrn_text";
            this.textBoxOc_souhrn_text.Location = new System.Drawing.Point(156, 26);
            this.textBoxOc_souhrn_text.Size = new System.Drawing.Size(300, 21);
            this.textBoxOc_souhrn_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ControlExtensions.SetToolTip(this.textBoxOc_souhrn_text, "fakultativní textové sdělení", null);
            this.textBoxOc_souhrn_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxOc_souhrn_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelOc_souhrn_textError
            // 
            this.labelOc_souhrn_textError.Name = "labelOc_souhrn_textError";
            this.labelOc_souhrn_textError.Location = new System.Drawing.Point(457, 26);
            this.labelOc_souhrn_textError.Size = new System.Drawing.Size(150, 21);
            this.labelOc_souhrn_textError.AutoEllipsis = true;
            this.labelOc_souhrn_textError.ForeColor = System.Drawing.Color.Red;
            this.labelOc_souhrn_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelOc_souhrn_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControlAnam_ocType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "userControlAnam_ocType";
            this.Text = "userControlAnam_ocType";
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 52);
            this.ResumeLayout(false);
        }
        #endregion

        #region ToString
        public override string ToString()
        {
            return LinqUtil.Join(new object[]
            {
                this.components,
                this.linkLabelEx,
                this.dataGridViewTextBoxColumnIndikace,
                this.dataGridViewTextBoxColumnAgens,
                this.dataGridViewTextBoxColumnDavka,
                this.dataGridViewTextBoxColumnDat_po,
                this.dataGridViewTextBoxColumnPozn,
                this.dataGridViewTextBoxColumnIid,
                this.dataGridViewTextBoxColumnOczAny,
                this.dataGridViewTextBoxColumnTyp_oc_kod,
                this.dataGridViewTextBoxColumnTyp_oc_text,
                this.dataGridViewTextBoxColumnId_ockovani,
                this.dataGridViewTextBoxColumnId_ockovani_isin,
                this.dataGridViewTextBoxColumnIndikace_text,
                this.dataGridViewExOcz,
                this.checkBox_textBoxOc_souhrn_text,
                this.textBoxOc_souhrn_text,
                this.labelOc_souhrn_textError
            }.Select(o => string.Concat(o)).Where(o => o != ""), ", ");
        }
        #endregion

        #endregion
    }
}
