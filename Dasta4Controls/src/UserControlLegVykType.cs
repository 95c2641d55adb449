/*
 * Binds one legVykType model to a WinForms editor with three parts: a link that opens a list
 * dialog for the nahrady strings, an optional legVykAny element switched by a checkbox and edited
 * in a nested dialog, and an optional uraz text field with a red validation label.
 * InitializeComponent builds the controls, and BindExact must run afterwards to set their initial
 * state and wire both directions. Control events write into the model, while the model's
 * PropertyChanged and the list's ListChanged push changes back to the controls. TextBoxUrazChanged
 * is the common path from typed text to the model and its validation message.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4
{
    public class UserControlLegVykType: UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        public LinkLabelEx linkLabelEx;
        public CheckBox checkBox_linkLabelExLegVykAny;
        public LinkLabelEx linkLabelExLegVykAny;
        public Label labelLegVykAnyError;
        public CheckBox checkBox_textBoxUraz;
        public TextBox textBoxUraz;
        public Label labelUrazError;

        /// <summary>
        /// Stays null until BindExact runs, and Validatable hands this same object to the base
        /// class.
        /// </summary>
        public legVykType Model { get; set; }
        public override IValidatable Validatable => Model;
        /// <summary>
        /// Only holds the value; each nested editor created in the dialogs receives it.
        /// </summary>
        private ValidationProfile profile;
        public override ValidationProfile Profile { get => this.profile; set => this.profile = value; }
        public UserControlLegVykType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws InvalidCastException when given a model that is not a legVykType.
        /// </summary>
        public override void Bind(IValidatable model) => BindExact((legVykType)model);

        public void BindExact(legVykType model)
        {
            // Rebinding the same model is skipped, because every call below attaches another set
            // of event handlers; binding twice would run each handler twice.
            if (this.Model == model)
                return;
            Model = model;
            // The substitutions list is edited in a modal dialog; its buttons act on Model.nahrady
            // directly, so changes apply at once and are not undone by closing the dialog.
            linkLabelEx.Click += (o2, e2) =>
            {
                UserControlListBox userControlListBox = new UserControlListBox()
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
                };
                ListBox lb = userControlListBox.ListBox;
                // The list box shows the model's list itself rather than a copy, so the buttons
                // below change the model directly.
                lb.DataSource = Model.nahrady;

                Action edit = delegate
                {
                    if (lb.SelectedItems.Count > 0)
                    {
                        var userControl = new UserControlNahradyWrapper { Profile = Profile, Ctx = this.Ctx };
                        var wrapper = new NahradyWrapper();
                        // The dialog edits a copy in a wrapper, and the list item is replaced only
                        // on OK, so cancelling leaves the list untouched.
                        wrapper.nahrady = (string)lb.SelectedItem;
                        userControl.BindExact(wrapper);
                        // The write-back uses SelectedIndex, so with several items selected only
                        // the first selected position receives the edited value.
                        if (new FormDialog(userControl) { Text = "nahrady" }.ShowDialog() == DialogResult.OK)
                            Model.nahrady[lb.SelectedIndex] = wrapper.nahrady;
                    }
                };

                lb.DoubleClick += delegate { edit(); };
                userControlListBox.ButtonEdit.Click += delegate { edit(); };

                userControlListBox.ButtonAdd.Click += delegate
                {
                    var userControl = new UserControlNahradyWrapper { Profile = Profile, Ctx = this.Ctx };
                    // A new item reaches the list only on OK; Cancel adds nothing.
                    var wrapper = new NahradyWrapper { __Parent = Model };
                    userControl.BindExact(wrapper);
                    if (new FormDialog(userControl) { Text = "nahrady" }.ShowDialog() == DialogResult.OK)
                        Model.nahrady.Add(wrapper.nahrady);
                };

                userControlListBox.ButtonDelete.Click += delegate
                {
                    // Indices are removed highest first so that each RemoveAt leaves the positions
                    // of the still-pending lower indices unchanged; ascending order would shift
                    // them and delete the wrong items.
                    var selectedIndices = lb.SelectedIndices.Cast<int>().ToArray().OrderByDescending(i => i).ToArray();
                    foreach (int index in selectedIndices)
                        Model.nahrady.RemoveAt(index);
                };
                new FormDialog(userControlListBox) { Text = "nahrady" }.ShowDialog();
            };

            linkLabelExLegVykAny.Click += delegate
            {
                // With no legVykAny element there is nothing to show, so the click does nothing
                // until the checkbox creates one.
                if (Model.legVykAny == null)
                    return;

                UserControlAnyType userControlAnyType = new UserControlAnyType()
                {
                    Profile = Profile,
                    Ctx = this.Ctx
                };
                userControlAnyType.BindExact(Model.legVykAny);
                FormDialog formDialog = new FormDialog(userControlAnyType)
                {
                    Text = "legVykAny"
                };
                formDialog.ShowDialog();
            };

            // Checked is set before its CheckedChanged handler is attached, so this initial
            // assignment neither creates nor clears the element.
            if (Model.legVykAny != null)
            {
                linkLabelExLegVykAny.BindExact(Model.legVykAny);
            }
            linkLabelExLegVykAny.Visible = checkBox_linkLabelExLegVykAny.Checked = (Model.legVykAny != null);
            checkBox_linkLabelExLegVykAny.CheckedChanged += delegate
            {
                if (checkBox_linkLabelExLegVykAny.Checked)
                {
                    linkLabelExLegVykAny.Visible = true;
                    if (Model.legVykAny == null)
                        Model.legVykAny = (AnyType)(object)linkLabelExLegVykAny.Model ?? new AnyType();
                    linkLabelExLegVykAny.BindExact(Model.legVykAny);
                }
                else
                {
                    // The link label keeps its bound model after this, which is what the check
                    // branch above picks up again.
                    Model.legVykAny = null;
                    linkLabelExLegVykAny.Visible = false;
                }
            };

            SetValidationResult(Model.ValidateUraz, labelUrazError);
            textBoxUraz.Text = Model.uraz;
            // As with legVykAny, this runs before the CheckedChanged handler exists, and the
            // repeat assignment further down sets the same value, so neither changes the model.
            checkBox_textBoxUraz.Checked = textBoxUraz.Enabled = (Model.uraz != null);
            textBoxUraz.TextChanged += (o, e) => TextBoxUrazChanged();
            // TextChanged and KeyUp both route to the same method, so a keystroke writes the model
            // and revalidates on each event.
            textBoxUraz.KeyUp += (o, e) => TextBoxUrazChanged();
            checkBox_textBoxUraz.CheckedChanged += delegate
            {
                // The error label is shown only while the field is enabled, so an unchecked
                // optional field shows no validation message.
                labelUrazError.Visible = textBoxUraz.Enabled = checkBox_textBoxUraz.Checked;
                if (checkBox_textBoxUraz.Checked)
                {
                    // Checking the box takes the current text as the value even when it is empty;
                    // only a text change turns an empty string into null.
                    Model.uraz = textBoxUraz.Text;
                    textBoxUraz.Select();
                }
                else
                    Model.uraz = null;
            };
            textBoxUraz.Enabled = checkBox_textBoxUraz.Checked = (Model.uraz != null);

            // With three items the caption reads "nahrady (3)"; with none it is just "nahrady",
            // replacing the designer text.
            linkLabelEx.Text = "nahrady" + (Model.nahrady.Any() ? " (" + Model.nahrady.Count() + ")" : "");
            // The caption is refreshed from the list's own change events, so edits, additions and
            // removals made in the dialogs update the count without a rebind.
            Model.nahrady.ListChanged += delegate { linkLabelEx.Text = "nahrady" + (Model.nahrady.Any() ? " (" + Model.nahrady.Count() + ")" : ""); };

            ((INotifyPropertyChanged)model).PropertyChanged += (o, e) =>
            {
                if (e.PropertyName == "nahrady")
                {
                }
                else if (e.PropertyName == "legVykAny")
                {
                    checkBox_linkLabelExLegVykAny.Checked = Model.legVykAny != null;
                    if (Model.legVykAny != null)
                        linkLabelExLegVykAny.BindExact(Model.legVykAny);
                }
                else if (e.PropertyName == "uraz")
                {
                    // When the model change came from this text box, the text is the same, so
                    // TextChanged does not fire again and no loop forms.
                    textBoxUraz.Text = Model.uraz;
                    SetValidationResult(Model.ValidateUraz, labelUrazError);
                }
            };
            // Runs after the visibility changes above so the rows are placed for the current
            // state.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        /// <summary>
        /// Clearing the text traces as follows: uraz becomes null, the checkbox is unchecked, and
        /// its handler then disables the box, hides the error label and sets uraz to null again.
        /// </summary>
        public void TextBoxUrazChanged()
        {
            // An empty box is stored as null, so clearing the text also clears the checkbox and
            // removes the element from the model rather than keeping an empty value.
            Model.uraz = textBoxUraz.Text == "" ? null : textBoxUraz.Text;
            checkBox_textBoxUraz.Checked = Model.uraz != null;
            SetValidationResult(Model.ValidateUraz, labelUrazError);
        }

        /// <summary>
        /// Places the controls at fixed coordinates in three rows at y 5, 26 and 47, with a
        /// checkbox or link at x 5, the value control at x 156 and the error label at x 457.
        /// </summary>
        public void InitializeComponent()
        {
            linkLabelEx = new LinkLabelEx();
            checkBox_linkLabelExLegVykAny = new CheckBox();
            linkLabelExLegVykAny = new LinkLabelEx();
            labelLegVykAnyError = new Label();
            checkBox_textBoxUraz = new CheckBox();
            textBoxUraz = new TextBox();
            labelUrazError = new Label();
            SuspendLayout();
            Controls.Add(linkLabelEx);
            Controls.Add(checkBox_linkLabelExLegVykAny);
            Controls.Add(linkLabelExLegVykAny);
            Controls.Add(labelLegVykAnyError);
            Controls.Add(checkBox_textBoxUraz);
            Controls.Add(textBoxUraz);
            Controls.Add(labelUrazError);

            linkLabelEx.Name = "linkLabelEx";
            linkLabelEx.Location = new Point(5, 5);
            linkLabelEx.Size = new Size(300, 21);
            linkLabelEx.Text = "náhrady";
            linkLabelEx.AutoEllipsis = true;
            ControlExtensions.SetToolTip(linkLabelEx, "pokyny: pokyny k vyplnění dle ÚZIS", null);
            linkLabelEx.Padding = new Padding(0, 0, 0, 0);
            linkLabelEx.Margin = new Padding(0, 0, 0, 0);

            checkBox_linkLabelExLegVykAny.Name = "checkBox_linkLabelExLegVykAny";
            checkBox_linkLabelExLegVykAny.Location = new Point(5, 26);
            checkBox_linkLabelExLegVykAny.Size = new Size(150, 21);
            checkBox_linkLabelExLegVykAny.Text = "legVykAny";
            checkBox_linkLabelExLegVykAny.AutoEllipsis = true;
            checkBox_linkLabelExLegVykAny.Padding = new Padding(0, 0, 0, 0);
            checkBox_linkLabelExLegVykAny.Margin = new Padding(0, 0, 0, 0);

            linkLabelExLegVykAny.Name = "linkLabelExLegVykAny";
            linkLabelExLegVykAny.Location = new Point(156, 26);
            linkLabelExLegVykAny.Size = new Size(300, 21);
            linkLabelExLegVykAny.Text = "Zobrazit";
            linkLabelExLegVykAny.Padding = new Padding(0, 0, 0, 0);
            linkLabelExLegVykAny.Margin = new Padding(0, 0, 0, 0);

            labelLegVykAnyError.Name = "labelLegVykAnyError";
            labelLegVykAnyError.Location = new Point(457, 26);
            labelLegVykAnyError.Size = new Size(150, 21);
            labelLegVykAnyError.AutoEllipsis = true;
            labelLegVykAnyError.ForeColor = Color.Red;
            labelLegVykAnyError.Padding = new Padding(0, 0, 0, 0);
            labelLegVykAnyError.Margin = new Padding(0, 0, 0, 0);

            checkBox_textBoxUraz.Name = "checkBox_textBoxUraz";
            checkBox_textBoxUraz.Location = new Point(5, 47);
            checkBox_textBoxUraz.Size = new Size(150, 21);
            checkBox_textBoxUraz.Text = "úraz";
            checkBox_textBoxUraz.AutoEllipsis = true;
            ControlExtensions.SetToolTip(checkBox_textBoxUraz, "pokyny: pokud se jedná o úraz, uvádí se \"A\", jinak \"N\"", null);
            checkBox_textBoxUraz.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxUraz.Margin = new Padding(0, 0, 0, 0);

            textBoxUraz.Name = "textBoxUraz";
            textBoxUraz.Location = new Point(156, 47);
            textBoxUraz.Size = new Size(300, 21);
            textBoxUraz.BorderStyle = BorderStyle.FixedSingle;
            ControlExtensions.SetToolTip(textBoxUraz, "pokyny: pokud se jedná o úraz, uvádí se \"A\", jinak \"N\"", null);
            textBoxUraz.Padding = new Padding(0, 0, 0, 0);
            textBoxUraz.Margin = new Padding(0, 0, 0, 0);

            labelUrazError.Name = "labelUrazError";
            labelUrazError.Location = new Point(457, 47);
            labelUrazError.Size = new Size(150, 21);
            labelUrazError.AutoEllipsis = true;
            labelUrazError.ForeColor = Color.Red;
            labelUrazError.Padding = new Padding(0, 0, 0, 0);
            labelUrazError.Margin = new Padding(0, 0, 0, 0);

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(0, 0, 0, 0);
            ClientSize = new Size(610, 73);
            Name = "userControlLegVykType";
            Text = "userControlLegVykType";
            ResumeLayout(false);
        }

        /// <summary>
        /// A null field interpolates to an empty string, so unset fields such as components are
        /// filtered out before joining.
        /// </summary>
        public override string ToString() => new string[] { $"{components}", $"{linkLabelEx}", $"{checkBox_linkLabelExLegVykAny}", $"{linkLabelExLegVykAny}", $"{labelLegVykAnyError}", $"{checkBox_textBoxUraz}", $"{textBoxUraz}", $"{labelUrazError}" }.Where(o => o != "").Join(", ");
    }
}
