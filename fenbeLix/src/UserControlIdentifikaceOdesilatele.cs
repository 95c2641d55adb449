/*
 * A WinForms control that edits one IdentifikaceOdesilatele model's list of
 * VnitrniAdresaOdesilatele entries through a grid and three buttons. InitializeComponent builds
 * the group box, the grid with its four bound columns, and the buttons. BindExact then stores the
 * model, points the grid at the model's list, attaches the add, edit and remove click handlers on
 * the first bind only, and listens for the list property being replaced. Add and edit open a
 * UserControlVnitrniAdresaOdesilatele inside a FormDialog that shares this control's Profile and
 * Ctx. Remove deletes grid rows, and a static async callback can stop it.
 */
using fenbeLix.https___belrolix_net_belroLixSettings;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace fenbeLix
{
    public class UserControlIdentifikaceOdesilatele : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIcpPrijemce;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIcoPrijemce;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIs_As_Vnitrni;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoznamka;
        public System.Windows.Forms.GroupBox groupBoxVnitrniAdresaOdesilatele;
        public DataGridViewEx dataGridViewExVnitrniAdresaOdesilatele;
        public Button button;
        public Button button2;
        public Button button3;

        /// <summary>
        /// Static, so one host handler serves every instance; when set, it replaces the built-in
        /// add dialog and must add the entry itself.
        /// </summary>
        public static Action<IdentifikaceOdesilatele> VnitrniAdresaOdesilateleAdd { get; set; }
        /// <summary>
        /// Static, shared by all instances; returning false stops deletion at that row, and rows
        /// already removed stay removed.
        /// </summary>
        public static Func<IdentifikaceOdesilatele, VnitrniAdresaOdesilatele, Task<bool>> VnitrniAdresaOdesilateleRemove { get; set; }

        public IdentifikaceOdesilatele Model { get; set; }

        /// <summary>
        /// Set on the first BindExact and never cleared. The handlers attached then read Model only
        /// when clicked, so after a later bind they act on the new model.
        /// </summary>
        private bool buttonsWired;

        /// <summary>
        /// Validation reads the bound model directly, so it is null until BindExact has stored one.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }

        public override ValidationProfile Profile { get; set; }

        public UserControlIdentifikaceOdesilatele()
        {
            InitializeComponent();

        }

        /// <summary>
        /// A model that is not IdentifikaceOdesilatele makes this cast throw InvalidCastException.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((IdentifikaceOdesilatele)model);
        }

        public void BindExact(IdentifikaceOdesilatele model)
        {
            // Returns before any handlers are attached, so binding the same model again does not
            // wire the buttons a second time.
            if (Model == model) return;
            this.Model = model;
            // Read before the flag is set, so only the first call that gets this far sees true.
            var wire = !buttonsWired;
            buttonsWired = true;

            // event hadling
            if (wire) this.button.Click += (o, e) =>
            {
                // The host handler replaces the dialog completely, and nothing is added to the
                // list here.
                if (VnitrniAdresaOdesilateleAdd != null)
                    VnitrniAdresaOdesilateleAdd(Model);
                else
                {
                    // Profile and Ctx are passed on so the nested editor uses the same profile and
                    // context as this control.
                    var control = new UserControlVnitrniAdresaOdesilatele() { Profile = this.Profile, Ctx = this.Ctx }.Self(o1 =>
                        {
                            // The parent is set before binding so the new entry is linked to this
                            // model while it is edited.
                            o1.BindExact(new VnitrniAdresaOdesilatele() { __Parent = Model });
                        });

                    // The new entry is added only on OK; on cancel it is discarded.
                    if (new FormDialog(control) { Text = "Vnitřní adresa odesílatele" }.ShowDialog() == DialogResult.OK)
                        Model.VnitrniAdresaOdesilatele.Add(control.Model);
                }
            };


            if (wire) this.button2.Click += (o, e) =>
            {
                // Only the first selected row is edited.
                if (dataGridViewExVnitrniAdresaOdesilatele.SelectedRows.Count > 0)
                {
                    // DataBoundItem is cast directly, so every row must be bound to a
                    // VnitrniAdresaOdesilatele.
                    var v = (VnitrniAdresaOdesilatele)dataGridViewExVnitrniAdresaOdesilatele.SelectedRows[0].DataBoundItem;

                    var control = new UserControlVnitrniAdresaOdesilatele() { Profile = this.Profile, Ctx = this.Ctx }.Self(o1 =>
                    {
                        o1.BindExact(v);
                    });

                    // The dialog result is ignored, and the selected entry itself is bound rather
                    // than a copy.
                    new FormDialog(control) { Text = "Vnitřní adresa odesílatele" }.ShowDialog();
                }
            };


            if (wire) this.button3.Click += async (o, e) =>
            {
                // Each callback is awaited before the next row is looked at, so confirmations come
                // one at a time in selection order.
                foreach (DataGridViewRow r in dataGridViewExVnitrniAdresaOdesilatele.SelectedRows.Cast<DataGridViewRow>())
                {
                    var v = (VnitrniAdresaOdesilatele)r.DataBoundItem;

                    // With no handler set, every selected row is removed without asking.
                    if (VnitrniAdresaOdesilateleRemove != null)
                    {
                        // The callback receives the owning model and this row's entry.
                        if (!await VnitrniAdresaOdesilateleRemove((IdentifikaceOdesilatele)Model, v))
                            break;
                    }

                    dataGridViewExVnitrniAdresaOdesilatele.Rows.Remove(r);
                }
            };

            // Set before the listener is attached. Each column finds its value through its
            // DataPropertyName.
            this.dataGridViewExVnitrniAdresaOdesilatele.DataSource = Model.VnitrniAdresaOdesilatele;

            // bind model listners
            ((INotifyPropertyChanged)model).PropertyChanged += new PropertyChangedEventHandler((o, e) =>
            {
                // DataSource keeps the old list instance, so the grid must be rebound when the
                // collection property is replaced.
                if (e.PropertyName == "VnitrniAdresaOdesilatele")
                {
                    this.dataGridViewExVnitrniAdresaOdesilatele.DataSource = Model.VnitrniAdresaOdesilatele;
                }
            });

            // Layout and the bound notification run last, after the grid already has its data.
            this.DoLayout();
            this.OnBound();
        }


        /// <summary>
        /// Called from the constructor. Full-row selection lets the buttons act on whole entries.
        /// The grid's double-click handler repeats the edit button's behaviour.
        /// </summary>
        public void InitializeComponent()
        {
            this.dataGridViewTextBoxColumnIcpPrijemce = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIcoPrijemce = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIs_As_Vnitrni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPoznamka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxVnitrniAdresaOdesilatele = new System.Windows.Forms.GroupBox();
            this.dataGridViewExVnitrniAdresaOdesilatele = new DataGridViewEx();
            this.button = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // UserControlIdentifikaceOdesilatele
            // 
            this.Controls.Add(this.groupBoxVnitrniAdresaOdesilatele);
            // 
            // dataGridViewTextBoxColumnIcpPrijemce
            // 
            this.dataGridViewTextBoxColumnIcpPrijemce.Name = "dataGridViewTextBoxColumnIcpPrijemce";
            this.dataGridViewTextBoxColumnIcpPrijemce.HeaderText = "IČP příjemce";
            this.dataGridViewTextBoxColumnIcpPrijemce.DataPropertyName = "IcpPrijemce";
            // 
            // dataGridViewTextBoxColumnIcoPrijemce
            // 
            this.dataGridViewTextBoxColumnIcoPrijemce.Name = "dataGridViewTextBoxColumnIcoPrijemce";
            this.dataGridViewTextBoxColumnIcoPrijemce.HeaderText = "IČO příjemce";
            this.dataGridViewTextBoxColumnIcoPrijemce.DataPropertyName = "IcoPrijemce";
            // 
            // dataGridViewTextBoxColumnIs_As_Vnitrni
            // 
            this.dataGridViewTextBoxColumnIs_As_Vnitrni.Name = "dataGridViewTextBoxColumnIs_As_Vnitrni";
            this.dataGridViewTextBoxColumnIs_As_Vnitrni.HeaderText = "is/as/vnitrni";
            this.dataGridViewTextBoxColumnIs_As_Vnitrni.DataPropertyName = "Is_As_Vnitrni";
            // 
            // dataGridViewTextBoxColumnPoznamka
            // 
            this.dataGridViewTextBoxColumnPoznamka.Name = "dataGridViewTextBoxColumnPoznamka";
            this.dataGridViewTextBoxColumnPoznamka.HeaderText = "Poznámka";
            this.dataGridViewTextBoxColumnPoznamka.DataPropertyName = "Poznamka";
            // 
            // groupBoxVnitrniAdresaOdesilatele
            // 
            this.groupBoxVnitrniAdresaOdesilatele.Name = "groupBoxVnitrniAdresaOdesilatele";
            this.groupBoxVnitrniAdresaOdesilatele.Location = new System.Drawing.Point(5, 5);
            this.groupBoxVnitrniAdresaOdesilatele.Size = new System.Drawing.Size(634, 217);
            this.groupBoxVnitrniAdresaOdesilatele.Text = "Vnitřní adresa odesílatele";
            this.groupBoxVnitrniAdresaOdesilatele.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBoxVnitrniAdresaOdesilatele.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.groupBoxVnitrniAdresaOdesilatele.Controls.Add(this.dataGridViewExVnitrniAdresaOdesilatele);
            this.groupBoxVnitrniAdresaOdesilatele.Controls.Add(this.button);
            this.groupBoxVnitrniAdresaOdesilatele.Controls.Add(this.button2);
            this.groupBoxVnitrniAdresaOdesilatele.Controls.Add(this.button3);

            this.dataGridViewExVnitrniAdresaOdesilatele.Name = "dataGridViewExVnitrniAdresaOdesilatele";
            this.dataGridViewExVnitrniAdresaOdesilatele.Location = new System.Drawing.Point(2, 15);
            this.dataGridViewExVnitrniAdresaOdesilatele.Size = new System.Drawing.Size(550, 200);
            this.dataGridViewExVnitrniAdresaOdesilatele.AllowUserToAddRows = false;
            this.dataGridViewExVnitrniAdresaOdesilatele.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewExVnitrniAdresaOdesilatele.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExVnitrniAdresaOdesilatele.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExVnitrniAdresaOdesilatele.DoubleClick += (o, e) =>
            {
                {
                    if (dataGridViewExVnitrniAdresaOdesilatele.SelectedRows.Count > 0)
                    {
                        var v = (VnitrniAdresaOdesilatele)dataGridViewExVnitrniAdresaOdesilatele.SelectedRows[0].DataBoundItem;

                        var control = new UserControlVnitrniAdresaOdesilatele() { Profile = this.Profile, Ctx = this.Ctx }.Self(o1 =>
                            {
                                o1.BindExact(v);
                            });

                        new FormDialog(control) { Text = "Vnitřní adresa odesílatele" }.ShowDialog();
                    }

                }};
            this.dataGridViewExVnitrniAdresaOdesilatele.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnIcpPrijemce,
            this.dataGridViewTextBoxColumnIcoPrijemce,
            this.dataGridViewTextBoxColumnIs_As_Vnitrni,
            this.dataGridViewTextBoxColumnPoznamka});

            this.dataGridViewExVnitrniAdresaOdesilatele.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExVnitrniAdresaOdesilatele.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // button
            // 
            this.button.Name = "button";
            this.button.Location = new System.Drawing.Point(552, 15);
            this.button.Size = new System.Drawing.Size(80, 21);
            this.button.Text = "Přidat";
            this.button.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // button2
            // 
            this.button2.Name = "button2";
            this.button2.Location = new System.Drawing.Point(552, 36);
            this.button2.Size = new System.Drawing.Size(80, 21);
            this.button2.Text = "Upravit";
            this.button2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.button2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.button2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // button3
            // 
            this.button3.Name = "button3";
            this.button3.Location = new System.Drawing.Point(552, 57);
            this.button3.Size = new System.Drawing.Size(80, 21);
            this.button3.Text = "Smazat";
            this.button3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.button3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.button3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // UserControlIdentifikaceOdesilatele
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(644, 227);
            this.Name = "userControlIdentifikaceOdesilatele";
            this.Text = "userControlIdentifikaceOdesilatele";
            this.ResumeLayout(false);

        }


        /// <summary>
        /// Null fields become "" and are filtered out before joining.
        /// </summary>
        public override string ToString()
        {
            // The remaining field texts are joined in declaration order, so two non-null fields A
            // and B give "A, B".
            return (new[] {
                this.components+"",
this.dataGridViewTextBoxColumnIcpPrijemce+"",
this.dataGridViewTextBoxColumnIcoPrijemce+"",
this.dataGridViewTextBoxColumnIs_As_Vnitrni+"",
this.dataGridViewTextBoxColumnPoznamka+"",
this.groupBoxVnitrniAdresaOdesilatele+"",
this.dataGridViewExVnitrniAdresaOdesilatele+"",
this.button+"",
this.button2+"",
this.button3+"" }).Where(o => o != "").Join(", ");
        }
    }
}
