/*
 * A WinForms panel edits a vrdType record with three optional parts: nazvy, the date dat_dv and
 * the vrdAny block. Each part has a row with a check box for whether the part is present, an
 * editor and a red error label. The constructor builds the controls, and BindExact must run after
 * it because it reads them. BindExact stores the record and attaches handlers that keep the boxes,
 * editors and record in step. It also listens to PropertyChanged so outside changes reach the
 * controls, then lays out the rows and calls OnBound.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
    /// <summary>
    /// Each part is one row at y 5, 26 and 47, with the box at x 5, the editor at 156 and the error
    /// label at 457.
    /// </summary>
    public class UserControlVrdType : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        public CheckBox checkBox_linkLabelExNazvy;
        public LinkLabelEx linkLabelExNazvy;
        public Label labelNazvyError;
        public CheckBox checkBox_nullableDatePickerDat_dv;
        public NullableDatePicker nullableDatePickerDat_dv;
        public Label labelDat_dvError;
        public CheckBox checkBox_linkLabelExVrdAny;
        public LinkLabelEx linkLabelExVrdAny;
        public Label labelVrdAnyError;
        /// <summary>
        /// This flag keeps the two link-label click handlers to one set per panel, even when
        /// BindExact is later called with another record. The handlers read Model when clicked, so
        /// they act on the current record.
        /// </summary>
        private bool clickHandlersAttached;

        public urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrdType Model { get; set; }
        /// <summary>
        /// Validation in the base class runs against whichever record is bound.
        /// </summary>
        public override IValidatable Validatable => Model;
        public override ValidationProfile Profile { get; set; }

        public UserControlVrdType() { InitializeComponent(); }

        /// <summary>
        /// A model of any other type fails the cast with InvalidCastException.
        /// </summary>
        public override void Bind(IValidatable model) =>
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrdType)model);

        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrdType model)
        {
            // Rebinding the same instance returns at once, so the handlers below are not attached
            // a second time.
            if (Model == model) return;
            Model = model;

            if (!clickHandlersAttached)
            {
            clickHandlersAttached = true;
            linkLabelExNazvy.Click += (o, e) =>
            {
                // A click does nothing while the part is absent, so the dialog never edits a null
                // record.
                if (Model.nazvy == null) return;
                // The sub-editor gets the same profile and context, so it validates under the same
                // rules as this panel.
                var c = new UserControlNazvyType { Profile = Profile, Ctx = Ctx };
                c.BindExact(Model.nazvy);
                var d = new FormDialog(c) { Text = "nadpisy pro tvorbu nálezů" };
                d.ShowDialog();
            };
            linkLabelExVrdAny.Click += (o, e) =>
            {
                if (Model.vrdAny == null) return;
                var c = new UserControlAnyType { Profile = Profile, Ctx = Ctx };
                c.BindExact(Model.vrdAny);
                var d = new FormDialog(c) { Text = "firemní blok" };
                d.ShowDialog();
            };
            }

            // The link label is bound only when the part exists; otherwise it keeps its earlier
            // model, which the check-box handler can reuse.
            if (Model.nazvy != null)
                linkLabelExNazvy.BindExact(Model.nazvy);
            // Checked is set before its CheckedChanged handler is attached below, so loading the
            // record cannot create or clear nazvy.
            linkLabelExNazvy.Visible = checkBox_linkLabelExNazvy.Checked = Model.nazvy != null;
            checkBox_linkLabelExNazvy.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExNazvy.Checked)
                {
                    linkLabelExNazvy.Visible = true;
                    // When the box is checked again, the link label's previous model is reused if
                    // it has one. Content the user unchecked earlier comes back instead of
                    // starting empty.
                    if (Model.nazvy == null)
                        Model.nazvy = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType)linkLabelExNazvy.Model ??
                            new urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType();
                    linkLabelExNazvy.BindExact(Model.nazvy);
                }
                else
                {
                    // Unchecking removes the part from the record. A copy stays only in the link
                    // label's Model.
                    Model.nazvy = null;
                    linkLabelExNazvy.Visible = false;
                }
            };
            // The date's validation result is shown as soon as the control is bound, before any
            // edit.
            SetValidationResult(Model.ValidateDat_dv, labelDat_dvError);
            // With no date in the record, the picker keeps whatever value it already holds, and
            // only the box and visibility show the date is absent.
            if (Model.dat_dv.HasValue) nullableDatePickerDat_dv.Value = Model.dat_dv.Value;
            nullableDatePickerDat_dv.Visible = checkBox_nullableDatePickerDat_dv.Checked = Model.dat_dv.HasValue;
            // This handler is attached after the initial value is set, so loading does not write
            // the value back into the record.
            nullableDatePickerDat_dv.ValueChanged += (o, e) => NullableDatePickerDat_dvChanged();
            checkBox_nullableDatePickerDat_dv.CheckedChanged += (e, o) =>
            {
                // The error label is hidden along with the picker, so no stale message stays on
                // screen for an absent date.
                labelDat_dvError.Visible = nullableDatePickerDat_dv.Visible = checkBox_nullableDatePickerDat_dv.Checked;
                if (checkBox_nullableDatePickerDat_dv.Checked)
                {
                    // The picker's current value is copied into the record on checking, so the
                    // visible date and the stored date match straight away.
                    Model.dat_dv = nullableDatePickerDat_dv.Value;
                    nullableDatePickerDat_dv.Select();
                }
                else Model.dat_dv = null;
            };
            // Checked already has this value from the line above, and WinForms raises
            // CheckedChanged only on a real change, so no handler runs here.
            nullableDatePickerDat_dv.Visible = checkBox_nullableDatePickerDat_dv.Checked = Model.dat_dv != null;
            if (Model.vrdAny != null)
                linkLabelExVrdAny.BindExact(Model.vrdAny);
            // As with nazvy, the box is set before its handler exists, so binding leaves vrdAny
            // untouched.
            linkLabelExVrdAny.Visible = checkBox_linkLabelExVrdAny.Checked = Model.vrdAny != null;
            checkBox_linkLabelExVrdAny.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExVrdAny.Checked)
                {
                    linkLabelExVrdAny.Visible = true;
                    if (Model.vrdAny == null)
                        Model.vrdAny = (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExVrdAny.Model ??
                            new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
                    linkLabelExVrdAny.BindExact(Model.vrdAny);
                }
                else
                {
                    Model.vrdAny = null;
                    linkLabelExVrdAny.Visible = false;
                }
            };
            // Changes made to the record from outside are pushed back into the controls. Setting
            // Checked fires the CheckedChanged handlers above, but those create a part only when
            // it is null, so an existing part is kept.
            model.PropertyChanged += (o, e) =>
            {
                if (e.PropertyName == "nazvy")
                {
                    checkBox_linkLabelExNazvy.Checked = Model.nazvy != null;
                    if (Model.nazvy != null) linkLabelExNazvy.BindExact(Model.nazvy);
                }
                else if (e.PropertyName == "dat_dv")
                {
                    nullableDatePickerDat_dv.Value = Model.dat_dv;
                    // The error label is refreshed for the date that came from outside.
                    SetValidationResult(Model.ValidateDat_dv, labelDat_dvError);
                }
                else if (e.PropertyName == "vrdAny")
                {
                    checkBox_linkLabelExVrdAny.Checked = Model.vrdAny != null;
                    if (Model.vrdAny != null) linkLabelExVrdAny.BindExact(Model.vrdAny);
                }
            };
            // Layout runs after all visibility is set, so hidden rows take no space.
            VerticalFlowLayout.DoLayout(this);
            // The base-class hook runs last, after the record, controls and layout are all in
            // place.
            OnBound();
        }

        /// <summary>
        /// Clearing the picker to null also unchecks the box, so the record, the box and the picker
        /// agree that the date is absent.
        /// </summary>
        public void NullableDatePickerDat_dvChanged()
        {
            // For example, if the user clears the picker, Value becomes null and so does dat_dv.
            // The box then unchecks, and its handler hides the picker and the error label.
            Model.dat_dv = nullableDatePickerDat_dv.Value;
            checkBox_nullableDatePickerDat_dv.Checked = Model.dat_dv != null;
            // Validation runs after the record is updated, so the label reflects the new date and
            // not the old one.
            SetValidationResult(Model.ValidateDat_dv, labelDat_dvError);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            checkBox_linkLabelExNazvy = new CheckBox();
            linkLabelExNazvy = new LinkLabelEx();
            labelNazvyError = new Label();
            checkBox_nullableDatePickerDat_dv = new CheckBox();
            nullableDatePickerDat_dv = new NullableDatePicker();
            labelDat_dvError = new Label();
            checkBox_linkLabelExVrdAny = new CheckBox();
            linkLabelExVrdAny = new LinkLabelEx();
            labelVrdAnyError = new Label();
            SuspendLayout();
            Controls.Add(checkBox_linkLabelExNazvy);
            Controls.Add(linkLabelExNazvy);
            Controls.Add(labelNazvyError);
            Controls.Add(checkBox_nullableDatePickerDat_dv);
            Controls.Add(nullableDatePickerDat_dv);
            Controls.Add(labelDat_dvError);
            Controls.Add(checkBox_linkLabelExVrdAny);
            Controls.Add(linkLabelExVrdAny);
            Controls.Add(labelVrdAnyError);
            // 
            // checkBox_linkLabelExNazvy
            // 
            checkBox_linkLabelExNazvy.Name = "checkBox_linkLabelExNazvy";
            checkBox_linkLabelExNazvy.Location = new Point(5, 5);
            checkBox_linkLabelExNazvy.Size = new Size(150, 21);
            checkBox_linkLabelExNazvy.Text = "nadpisy pro tvorbu nálezů";
            checkBox_linkLabelExNazvy.AutoEllipsis = true;
            checkBox_linkLabelExNazvy.SetToolTip("pokyny: 1. lze přebírat přímo z NČLP 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACF.htm#nazvy_pok\">nazvy - pokyny</a>", null);
            checkBox_linkLabelExNazvy.Padding = new Padding(0, 0, 0, 0);
            checkBox_linkLabelExNazvy.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelExNazvy
            // 
            linkLabelExNazvy.Name = "linkLabelExNazvy";
            linkLabelExNazvy.Location = new Point(156, 5);
            linkLabelExNazvy.Size = new Size(300, 21);
            linkLabelExNazvy.Text = "Zobrazit";
            linkLabelExNazvy.SetToolTip("pokyny: 1. lze přebírat přímo z NČLP 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACF.htm#nazvy_pok\">nazvy - pokyny</a>", null);
            linkLabelExNazvy.Padding = new Padding(0, 0, 0, 0);
            linkLabelExNazvy.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelNazvyError
            // 
            labelNazvyError.Name = "labelNazvyError";
            labelNazvyError.Location = new Point(457, 5);
            labelNazvyError.Size = new Size(150, 21);
            labelNazvyError.AutoEllipsis = true;
            labelNazvyError.ForeColor = Color.Red;
            labelNazvyError.Padding = new Padding(0, 0, 0, 0);
            labelNazvyError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerDat_dv
            // 
            checkBox_nullableDatePickerDat_dv.Name = "checkBox_nullableDatePickerDat_dv";
            checkBox_nullableDatePickerDat_dv.Location = new Point(5, 26);
            checkBox_nullableDatePickerDat_dv.Size = new Size(150, 21);
            checkBox_nullableDatePickerDat_dv.Text = "datum dodání výsledku";
            checkBox_nullableDatePickerDat_dv.AutoEllipsis = true;
            checkBox_nullableDatePickerDat_dv.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACF.htm#dat_dv_pok\">dat_dv - pokyny</a>", null);
            checkBox_nullableDatePickerDat_dv.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerDat_dv.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerDat_dv
            // 
            nullableDatePickerDat_dv.Name = "nullableDatePickerDat_dv";
            nullableDatePickerDat_dv.Location = new Point(156, 26);
            nullableDatePickerDat_dv.Size = new Size(300, 21);
            nullableDatePickerDat_dv.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACF.htm#dat_dv_pok\">dat_dv - pokyny</a>", null);
            nullableDatePickerDat_dv.Padding = new Padding(0, 0, 0, 0);
            nullableDatePickerDat_dv.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelDat_dvError
            // 
            labelDat_dvError.Name = "labelDat_dvError";
            labelDat_dvError.Location = new Point(457, 26);
            labelDat_dvError.Size = new Size(150, 21);
            labelDat_dvError.AutoEllipsis = true;
            labelDat_dvError.ForeColor = Color.Red;
            labelDat_dvError.Padding = new Padding(0, 0, 0, 0);
            labelDat_dvError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExVrdAny
            // 
            checkBox_linkLabelExVrdAny.Name = "checkBox_linkLabelExVrdAny";
            checkBox_linkLabelExVrdAny.Location = new Point(5, 47);
            checkBox_linkLabelExVrdAny.Size = new Size(150, 21);
            checkBox_linkLabelExVrdAny.Text = "firemní blok";
            checkBox_linkLabelExVrdAny.AutoEllipsis = true;
            checkBox_linkLabelExVrdAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
            checkBox_linkLabelExVrdAny.Padding = new Padding(0, 0, 0, 0);
            checkBox_linkLabelExVrdAny.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelExVrdAny
            // 
            linkLabelExVrdAny.Name = "linkLabelExVrdAny";
            linkLabelExVrdAny.Location = new Point(156, 47);
            linkLabelExVrdAny.Size = new Size(300, 21);
            linkLabelExVrdAny.Text = "Zobrazit";
            linkLabelExVrdAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
            linkLabelExVrdAny.Padding = new Padding(0, 0, 0, 0);
            linkLabelExVrdAny.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelVrdAnyError
            // 
            labelVrdAnyError.Name = "labelVrdAnyError";
            labelVrdAnyError.Location = new Point(457, 47);
            labelVrdAnyError.Size = new Size(150, 21);
            labelVrdAnyError.AutoEllipsis = true;
            labelVrdAnyError.ForeColor = Color.Red;
            labelVrdAnyError.Padding = new Padding(0, 0, 0, 0);
            labelVrdAnyError.Margin = new Padding(0, 0, 0, 0);
            // 
            // userControlVrdType
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(0, 0, 0, 0);
            ClientSize = new Size(610, 73);
            Name = "userControlVrdType";
            Text = "userControlVrdType";
            ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Builds a comma-separated list of the panel's component and child controls, using each
        /// one's own ToString text.
        /// </summary>
        public override string ToString()
        {
            // In C#, concatenating "" with a null field yields "", which lets the filter below
            // recognise unset fields.
            string[] ss =
            {
                // components, controls
                "" + components,
                "" + checkBox_linkLabelExNazvy,
                "" + linkLabelExNazvy,
                "" + labelNazvyError,
                "" + checkBox_nullableDatePickerDat_dv,
                "" + nullableDatePickerDat_dv,
                "" + labelDat_dvError,
                "" + checkBox_linkLabelExVrdAny,
                "" + linkLabelExVrdAny,
                "" + labelVrdAnyError
            };
            // Null fields concatenate to empty strings and are dropped, which leaves no empty
            // entries between the commas.
            return ss.Where(o => o != "").Join(", ");
        }
    }
}
