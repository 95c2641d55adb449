/*
 * Edits a two-way choice on the bound model: either a zzs_luzka block, opened in a dialog from the
 * link label, or a list of zzs_chyba strings, shown in the list box and edited with the buttons.
 * BindExact stores the model and wires the control handlers only on the first bind. On every new
 * model it also attaches a PropertyChanged listener, syncs the radio buttons and visibility, lays
 * out the panel and calls OnBound. Checking a radio button sets its branch on the model and nulls
 * the other branch. The link label and list box keep their last values, so switching back brings
 * them back.
 */
#pragma warning disable 1591

namespace Dasta4
{
    using System.Linq;
    using System.Windows.Forms;
    using obvaRel.Util;
    using obvaRel.Controls;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using obvaRel.Xsd;
    using System.Numerics;

    /// <summary>
    /// Panel for a choice where a reply carries either the zzs_luzka block or the zzs_chyba list,
    /// never both; one radio button per branch.
    /// </summary>
    public class UserControl_choice_023 : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.RadioButton radioButton_linkLabelExZzs_luzka;
        public obvaRel.Controls.LinkLabelEx linkLabelExZzs_luzka;
        public System.Windows.Forms.Label labelZzs_luzkaError;
        public System.Windows.Forms.RadioButton radioButton_groupBoxDgvWrapper;
        public System.Windows.Forms.Label labelZzs_chybaError;
        public System.Windows.Forms.GroupBox groupBoxDgvWrapper;
        public System.Windows.Forms.ListBox listBoxZzs_chyba;
        public System.Windows.Forms.Button button;
        public System.Windows.Forms.Button button2;
        public System.Windows.Forms.Button button3;

        private urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_zType.__choiceType_0 _model;
        private obvaRel.Xsd.ValidationProfile _profile;
        /// <summary>
        /// Set true at the end of the first BindExact, so the Click and CheckedChanged handlers are
        /// attached to this control's children once per instance rather than once per bind.
        /// </summary>
        private bool absc;

        public urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_zType.__choiceType_0 Model
        {
            get
            {
                return _model;
            }
            set
            {
                _model = value;
            }
        }

        /// <summary>
        /// Returns the choice object itself, so whichever branch is currently set on it is what
        /// gets validated.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable
        {
            get
            {
                return Model;
            }
        }

        public override obvaRel.Xsd.ValidationProfile Profile
        {
            get
            {
                return _profile;
            }
            set
            {
                _profile = value;
            }
        }

        public UserControl_choice_023()
        {
            InitializeComponent();
        }

        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_zType.__choiceType_0)model);
        }

        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_zType.__choiceType_0 model)
        {
            // Rebinding the same model is skipped, since each bind attaches event handlers again.
            if (Model == model) return;
            // Assigned before any handler is attached, because every lambda below reads Model when
            // it runs rather than the parameter, so later rebinds redirect them to the new model.
            Model = model;

            if (!absc) linkLabelExZzs_luzka.Click += (o, e) =>
            {
                // The dialog opens only when the block exists, that is, after its radio button has
                // been checked.
                if (Model.zzs_luzka == null) return;
                UserControlZzs_luzkaType uc = new UserControlZzs_luzkaType { Profile = Profile, Ctx = Ctx };
                uc.BindExact(Model.zzs_luzka);
                FormDialog f = new FormDialog(uc);
                f.Text = "celkové počty volných lůžek za pracoviště";
                f.ShowDialog();
            };

            if (Model.zzs_luzka != null)
            {
                linkLabelExZzs_luzka.BindExact(Model.zzs_luzka);
            }

            // On the first bind this is set before the CheckedChanged handlers below are attached,
            // so this initial sync does not fire them and does not null the other branch.
            linkLabelExZzs_luzka.Visible = radioButton_linkLabelExZzs_luzka.Checked = (Model.zzs_luzka != null);
            if (!absc) radioButton_linkLabelExZzs_luzka.CheckedChanged += (o, e) =>
            {
                if (radioButton_linkLabelExZzs_luzka.Checked)
                {
                    linkLabelExZzs_luzka.Visible = true;
                    // Reuses the block the link label last showed, so turning this option off and
                    // on again restores the earlier edits instead of starting empty.
                    if (Model.zzs_luzka == null)
                        Model.zzs_luzka = (urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_luzkaType)linkLabelExZzs_luzka.Model
                            ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_luzkaType();
                    linkLabelExZzs_luzka.BindExact(Model.zzs_luzka);
                }
                else
                {
                    // Clearing the block here keeps the model to a single branch once the other
                    // radio button takes over.
                    Model.zzs_luzka = null;
                    linkLabelExZzs_luzka.Visible = false;
                }
            };


            // The list box shows the model's own list, so add, edit and delete through
            // Model.zzs_chyba appear in it directly.
            listBoxZzs_chyba.DataSource = Model.zzs_chyba;


            // Both radio buttons sit directly on this control, so checking one unchecks the other.
            // This handler runs after the lambda attached earlier for the same event, because
            // handlers run in attach order. For example, checking the luzka option first gets the
            // block from the link label or a new one, then enables the label, disables the group
            // box and nulls zzs_chyba.
            if (!absc) radioButton_linkLabelExZzs_luzka.CheckedChanged += (o, e) => RadioButton_linkLabelExZzs_luzkaCheckedChanged();
            if (!absc) radioButton_groupBoxDgvWrapper.CheckedChanged += (o, e) => RadioButton_groupBoxDgvWrapperCheckedChanged();
            absc = true;
            // Subscribes to the passed model on each new bind, not guarded by absc, since each
            // model instance raises its own events.
            model.PropertyChanged += (o, e) =>
            {
                switch (e.PropertyName)
                {
                    // Only zzs_luzka is followed; a change to zzs_chyba alone leaves both radio
                    // buttons and the list box as they are.
                    case "zzs_luzka":
                        // Follows changes made outside this panel, so the radio button always
                        // matches whether the block is present.
                        radioButton_linkLabelExZzs_luzka.Checked = (Model.zzs_luzka != null);
                        // A null block leaves the link label holding its previous model, which the
                        // radio handlers later reuse.
                        if (Model.zzs_luzka != null)
                        {
                            linkLabelExZzs_luzka.BindExact(Model.zzs_luzka);
                        }
                        break;
                };
            };
            // Runs after binding, because the visibility set above changes the layout.
            VerticalFlowLayout.DoLayout(this);

            // Raised last, once the model, handlers and layout are in place.
            this.OnBound();
        }

        public void RadioButton_linkLabelExZzs_luzkaCheckedChanged()
        {
            // The chained assignment gives Visible and then Enabled the checked state, so
            // unchecking both hides and disables the link label.
            linkLabelExZzs_luzka.Enabled = linkLabelExZzs_luzka.Visible = radioButton_linkLabelExZzs_luzka.Checked;
            if (radioButton_linkLabelExZzs_luzka.Checked)
            {
                // Restores the block from the link label, which keeps its model after
                // Model.zzs_luzka is nulled; the chyba list is dropped to keep the choice
                // exclusive.
                Model.zzs_luzka = (urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_luzkaType)linkLabelExZzs_luzka.Model;
                if (groupBoxDgvWrapper != null)
                    groupBoxDgvWrapper.Enabled = false;
                Model.zzs_chyba = null;
            }
        }

        public void RadioButton_groupBoxDgvWrapperCheckedChanged()
        {
            // Same pattern as the luzka option: unchecking this button hides and disables the
            // whole group box with its list and buttons.
            groupBoxDgvWrapper.Enabled = groupBoxDgvWrapper.Visible = radioButton_groupBoxDgvWrapper.Checked;
            if (radioButton_groupBoxDgvWrapper.Checked)
            {
                // The list box still holds the BindingList set at bind time, so the messages
                // entered before switching away return with it.
                Model.zzs_chyba = (BindingList<string>)listBoxZzs_chyba.DataSource ?? new BindingList<string>();
                // Reassigned so the list box shows exactly the list the model now holds, including
                // a newly created empty one.
                listBoxZzs_chyba.DataSource = Model.zzs_chyba;
                if (linkLabelExZzs_luzka != null)
                    linkLabelExZzs_luzka.Enabled = false;
                // Only Enabled is touched on the link label here; its visibility is set by the
                // luzka option's own handlers when that button is unchecked.
                Model.zzs_luzka = null;
            }
        }

        /// <summary>
        /// Buttons add, edit and delete items in the chyba list; delete removes the selected
        /// indices from highest to lowest so earlier removals do not shift later ones.
        /// </summary>
        public void InitializeComponent()
        {
            radioButton_linkLabelExZzs_luzka = new System.Windows.Forms.RadioButton();
            linkLabelExZzs_luzka = new obvaRel.Controls.LinkLabelEx();
            labelZzs_luzkaError = new System.Windows.Forms.Label();
            radioButton_groupBoxDgvWrapper = new System.Windows.Forms.RadioButton();
            labelZzs_chybaError = new System.Windows.Forms.Label();
            groupBoxDgvWrapper = new System.Windows.Forms.GroupBox();
            listBoxZzs_chyba = new System.Windows.Forms.ListBox();
            button = new System.Windows.Forms.Button();
            button2 = new System.Windows.Forms.Button();
            button3 = new System.Windows.Forms.Button();
            SuspendLayout();
            Controls.Add(radioButton_linkLabelExZzs_luzka);
            Controls.Add(linkLabelExZzs_luzka);
            Controls.Add(labelZzs_luzkaError);
            Controls.Add(radioButton_groupBoxDgvWrapper);
            Controls.Add(labelZzs_chybaError);
            Controls.Add(groupBoxDgvWrapper);
            radioButton_linkLabelExZzs_luzka.Name = "radioButton_linkLabelExZzs_luzka";
            radioButton_linkLabelExZzs_luzka.Left = 5;
            radioButton_linkLabelExZzs_luzka.Top = 5;
            radioButton_linkLabelExZzs_luzka.Width = 150;
            radioButton_linkLabelExZzs_luzka.Height = 21;
            radioButton_linkLabelExZzs_luzka.Text = "celkové počty volných lůžek za pracoviště";
            radioButton_linkLabelExZzs_luzka.AutoEllipsis = true;
            radioButton_linkLabelExZzs_luzka.SetToolTip("pokyny: buď bude uveden blok zzs_luzka, nebo zzs_chyba", null);
            radioButton_linkLabelExZzs_luzka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            radioButton_linkLabelExZzs_luzka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelExZzs_luzka.Name = "linkLabelExZzs_luzka";
            linkLabelExZzs_luzka.Left = 156;
            linkLabelExZzs_luzka.Top = 5;
            linkLabelExZzs_luzka.Width = 300;
            linkLabelExZzs_luzka.Height = 21;
            linkLabelExZzs_luzka.Text = "Zobrazit";
            linkLabelExZzs_luzka.SetToolTip("pokyny: buď bude uveden blok zzs_luzka, nebo zzs_chyba", null);
            linkLabelExZzs_luzka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelExZzs_luzka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelZzs_luzkaError.Name = "labelZzs_luzkaError";
            labelZzs_luzkaError.Left = 457;
            labelZzs_luzkaError.Top = 5;
            labelZzs_luzkaError.Width = 150;
            labelZzs_luzkaError.Height = 21;
            labelZzs_luzkaError.AutoEllipsis = true;
            labelZzs_luzkaError.ForeColor = System.Drawing.Color.Red;
            labelZzs_luzkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelZzs_luzkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            radioButton_groupBoxDgvWrapper.Name = "radioButton_groupBoxDgvWrapper";
            radioButton_groupBoxDgvWrapper.Left = 5;
            radioButton_groupBoxDgvWrapper.Top = 26;
            radioButton_groupBoxDgvWrapper.Width = 150;
            radioButton_groupBoxDgvWrapper.Height = 21;
            radioButton_groupBoxDgvWrapper.Text = "chybová hláška k objednávce";
            radioButton_groupBoxDgvWrapper.AutoEllipsis = true;
            radioButton_groupBoxDgvWrapper.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            radioButton_groupBoxDgvWrapper.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelZzs_chybaError.Name = "labelZzs_chybaError";
            labelZzs_chybaError.Left = 5;
            labelZzs_chybaError.Top = 47;
            labelZzs_chybaError.Width = 150;
            labelZzs_chybaError.Height = 21;
            labelZzs_chybaError.AutoEllipsis = true;
            labelZzs_chybaError.ForeColor = System.Drawing.Color.Red;
            labelZzs_chybaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelZzs_chybaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            groupBoxDgvWrapper.Name = "groupBoxDgvWrapper";
            groupBoxDgvWrapper.Left = 5;
            groupBoxDgvWrapper.Top = 68;
            groupBoxDgvWrapper.Width = 654;
            groupBoxDgvWrapper.Height = 117;
            groupBoxDgvWrapper.Text = "zzs_chyba";
            groupBoxDgvWrapper.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            groupBoxDgvWrapper.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            groupBoxDgvWrapper.Controls.Add(listBoxZzs_chyba);
            groupBoxDgvWrapper.Controls.Add(button);
            groupBoxDgvWrapper.Controls.Add(button2);
            groupBoxDgvWrapper.Controls.Add(button3);
            listBoxZzs_chyba.Name = "listBoxZzs_chyba";
            listBoxZzs_chyba.Left = 2;
            listBoxZzs_chyba.Top = 15;
            listBoxZzs_chyba.Width = 550;
            listBoxZzs_chyba.Height = 100;
            listBoxZzs_chyba.DoubleClick += (o, e) =>
            {
                if (listBoxZzs_chyba.SelectedItems.Count > 0)
                {
                    UserControlZzs_chybaWrapper uc = new UserControlZzs_chybaWrapper { Profile = Profile, Ctx = Ctx };
                    Zzs_chybaWrapper item = new Zzs_chybaWrapper();
                    item.zzs_chyba = (string)listBoxZzs_chyba.SelectedValue;
                    uc.BindExact(item);
                    FormDialog dialog = new FormDialog(uc);
                    dialog.Text = "zzs_chyba";
                    if (dialog.ShowDialog() == DialogResult.OK)
                        Model.zzs_chyba[listBoxZzs_chyba.SelectedIndex] = item.zzs_chyba;
                }
            };
            listBoxZzs_chyba.SetToolTip("pokyny: buď bude uveden blok zzs_luzka, nebo zzs_chyba", null);
            listBoxZzs_chyba.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            listBoxZzs_chyba.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            button.Name = "button";
            button.Left = 553;
            button.Top = 15;
            button.Width = 100;
            button.Height = 21;
            button.Text = "Přidat";
            button.Click += (o, e) =>
            {
                UserControlZzs_chybaWrapper uc = new UserControlZzs_chybaWrapper { Profile = Profile, Ctx = Ctx };
                Zzs_chybaWrapper item = new Zzs_chybaWrapper { __Parent = Model };
                uc.BindExact(item);
                FormDialog dialog = new FormDialog(uc);
                dialog.Text = "zzs_chyba";
                if (dialog.ShowDialog() == DialogResult.OK)
                    Model.zzs_chyba.Add(item.zzs_chyba);
            };
            button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            button2.Name = "button2";
            button2.Left = 553;
            button2.Top = 36;
            button2.Width = 100;
            button2.Height = 21;
            button2.Text = "Upravit";
            button2.Click += (o, e) =>
            {
                if (listBoxZzs_chyba.SelectedItems.Count > 0)
                {
                    UserControlZzs_chybaWrapper uc = new UserControlZzs_chybaWrapper { Profile = Profile, Ctx = Ctx };
                    Zzs_chybaWrapper item = new Zzs_chybaWrapper();
                    item.zzs_chyba = (string)listBoxZzs_chyba.SelectedValue;
                    uc.BindExact(item);
                    FormDialog dialog = new FormDialog(uc);
                    dialog.Text = "zzs_chyba";
                    if (dialog.ShowDialog() == DialogResult.OK)
                        Model.zzs_chyba[listBoxZzs_chyba.SelectedIndex] = item.zzs_chyba;
                }
            };
            button2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            button2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            button3.Name = "button3";
            button3.Left = 553;
            button3.Top = 57;
            button3.Width = 100;
            button3.Height = 21;
            button3.Text = "Smazat";
            button3.Click += (o, e) =>
            {
                foreach (int i in listBoxZzs_chyba.SelectedIndices.Cast<int>().OrderByDescending(i => i).ToArray())
                    Model.zzs_chyba.RemoveAt(i);
            };
            button3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            button3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            ClientSize = new System.Drawing.Size(664, 190);
            Name = "userControl_choice_023";
            Text = "userControl_choice_023";
            ResumeLayout(false);
        }

        /// <summary>
        /// Skips empty entries so no stray separators appear.
        /// </summary>
        public override string ToString()
        {
            // Interpolating a null field such as components yields an empty string, which the
            // Where filter drops; the rest are joined with a comma and space.
            return LinqUtil.Join(new []{
$"{components}",
$"{radioButton_linkLabelExZzs_luzka}",
$"{linkLabelExZzs_luzka}",
$"{labelZzs_luzkaError}",
$"{radioButton_groupBoxDgvWrapper}",
$"{labelZzs_chybaError}",
$"{groupBoxDgvWrapper}",
$"{listBoxZzs_chyba}",
$"{button}",
$"{button2}",
$"{button3}"}.Where(o => o != ""), ", ");
        }
    }
}
