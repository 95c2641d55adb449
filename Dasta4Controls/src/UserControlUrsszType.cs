/*
 * Edits a ursszType model with a link that opens a dialog for its end-date detail and a text box
 * for ssz_kod, each with a red error label. BindExact connects the model to the controls. Control
 * event handlers are attached only on the first bind, while the model's PropertyChanged handler is
 * moved to each newly bound model. Text box edits write to the model and revalidate it, and model
 * changes to ssz_kod refresh the box and its error label.
 */
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4
{
    public class UserControlUrsszType : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        public Label label_linkLabelExDath_uk;
        public LinkLabelEx linkLabelExDath_uk;
        public Label labelDath_ukError;
        public Label label_textBoxSsz_kod;
        public TextBox textBoxSsz_kod;
        public Label labelSsz_kodError;

        public ursszType Model { get; set; }
        /// <summary>
        /// Guards the control event subscriptions so rebinding does not stack them; those closures
        /// read Model when they fire, so they act on whichever model is currently bound.
        /// </summary>
        private bool handlersAttached;
        /// <summary>
        /// Kept so the next BindExact can unsubscribe it from the previous model.
        /// </summary>
        private PropertyChangedEventHandler modelChanged;
        public override IValidatable Validatable => Model;
        public override ValidationProfile Profile { get; set; }

        public UserControlUrsszType()
        {
            InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            // A model of any other type makes the cast throw; null passes the cast.
            BindExact((ursszType)model);
        }

        public void BindExact(ursszType model)
        {
            // Binding the same instance again returns before any handler is attached, so handlers
            // are never doubled for it; binding a different model moves the model handler to it.
            if (Model == model) return;
            if (Model != null && modelChanged != null) Model.PropertyChanged -= modelChanged;
            Model = model;
            // Attached once, but it reads Model at click time, so it opens the detail of the model
            // bound last.
            if (!handlersAttached) linkLabelExDath_uk.Click += (o, e) =>
            {
                // With no end-date detail the link does nothing.
                if (Model.dath_uk == null) return;
                // The dialog's editor inherits this control's Profile and Ctx.
                var d = new UserControlDath_xxType { Profile = Profile, Ctx = Ctx };
                d.BindExact(Model.dath_uk);
                var f = new FormDialog(d) { Text = "datum ukončení" };
                f.ShowDialog();
            };
            linkLabelExDath_uk.BindExact(Model.dath_uk);
            // Validation runs before the text box is filled, so the error label shows the model's
            // state at bind time.
            SetValidationResult(Model.ValidateSsz_kod, labelSsz_kodError);
            {
                textBoxSsz_kod.Text = Model.ssz_kod;
                // Both TextChanged and KeyUp run the same update, so one keystroke may write and
                // validate twice.
                if (!handlersAttached) textBoxSsz_kod.TextChanged += (o, e) => TextBoxSsz_kodChanged();
                if (!handlersAttached) textBoxSsz_kod.KeyUp += (o, e) => TextBoxSsz_kodChanged();
                handlersAttached = true;
            }
            // Stored in the field as it is attached, which is what lets the next bind detach it.
            Model.PropertyChanged += modelChanged = (o, e) =>
            {
                if (e.PropertyName == "ssz_kod")
                {
                    // Writing Text raises TextChanged, which writes the same value back to the
                    // model.
                    textBoxSsz_kod.Text = Model.ssz_kod;
                    SetValidationResult(Model.ValidateSsz_kod, labelSsz_kodError);
                }
            };
            // Layout runs after the values are filled in.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        public void TextBoxSsz_kodChanged()
        {
            // An empty box is stored as null, not as an empty string, so clearing the field
            // removes the value.
            Model.ssz_kod = textBoxSsz_kod.Text == "" ? null : textBoxSsz_kod.Text;
            // Revalidation follows the write so the label reflects the new value.
            SetValidationResult(Model.ValidateSsz_kod, labelSsz_kodError);
        }

        #region Designer

        /// <summary>
        /// Rows sit 21 px apart at y 5 and 26, in columns at x 5, 156 and 457; the height of 52 is
        /// 26 + 21 plus the 5 px bottom padding.
        /// </summary>
        public void InitializeComponent()
        { 
            label_linkLabelExDath_uk = new Label();
            linkLabelExDath_uk = new LinkLabelEx();
            labelDath_ukError = new Label();
            label_textBoxSsz_kod = new Label();
            textBoxSsz_kod = new TextBox();
            labelSsz_kodError = new Label();
            
            SuspendLayout();
            Controls.Add(label_linkLabelExDath_uk);
            Controls.Add(linkLabelExDath_uk);
            Controls.Add(labelDath_ukError);
            Controls.Add(label_textBoxSsz_kod);
            Controls.Add(textBoxSsz_kod);
            Controls.Add(labelSsz_kodError);

            label_linkLabelExDath_uk.Name = "label_linkLabelExDath_uk";
            label_linkLabelExDath_uk.Location = new Point(5, 5);
            label_linkLabelExDath_uk.Size = new Size(150, 21);
            label_linkLabelExDath_uk.Text = "datum ukončení";
            label_linkLabelExDath_uk.AutoEllipsis = true;
            label_linkLabelExDath_uk.Padding = new Padding(0, 0, 0, 0);
            label_linkLabelExDath_uk.Margin = new Padding(0, 0, 0, 0);
            
            linkLabelExDath_uk.Name = "linkLabelExDath_uk";
            linkLabelExDath_uk.Location = new Point(156, 5);
            linkLabelExDath_uk.Size = new Size(300, 21);
            linkLabelExDath_uk.Text = "Zobrazit";
            linkLabelExDath_uk.Padding = new Padding(0, 0, 0, 0);
            linkLabelExDath_uk.Margin = new Padding(0, 0, 0, 0);
            
            labelDath_ukError.Name = "labelDath_ukError";
            labelDath_ukError.Location = new Point(457, 5);
            labelDath_ukError.Size = new Size(150, 21);
            labelDath_ukError.AutoEllipsis = true;
            labelDath_ukError.ForeColor = Color.Red;
            labelDath_ukError.Padding = new Padding(0, 0, 0, 0);
            labelDath_ukError.Margin = new Padding(0, 0, 0, 0);
            
            label_textBoxSsz_kod.Name = "label_textBoxSsz_kod";
            label_textBoxSsz_kod.Location = new Point(5, 26);
            label_textBoxSsz_kod.Size = new Size(150, 21);
            label_textBoxSsz_kod.Text = "kód SSZ, která vydala rozhodnutí o ukončení";
            label_textBoxSsz_kod.AutoEllipsis = true;
            label_textBoxSsz_kod.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEL.htm#ssz_kod_pok\">ssz_kod - pokyny</a>");
            label_textBoxSsz_kod.Padding = new Padding(0, 0, 0, 0);
            label_textBoxSsz_kod.Margin = new Padding(0, 0, 0, 0);
            
            textBoxSsz_kod.Name = "textBoxSsz_kod";
            textBoxSsz_kod.Location = new Point(156, 26);
            textBoxSsz_kod.Size = new Size(300, 21);
            textBoxSsz_kod.BorderStyle = BorderStyle.FixedSingle;
            textBoxSsz_kod.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEL.htm#ssz_kod_pok\">ssz_kod - pokyny</a>");
            textBoxSsz_kod.Padding = new Padding(0, 0, 0, 0);
            textBoxSsz_kod.Margin = new Padding(0, 0, 0, 0);
            
            labelSsz_kodError.Name = "labelSsz_kodError";
            labelSsz_kodError.Location = new Point(457, 26);
            labelSsz_kodError.Size = new Size(150, 21);
            labelSsz_kodError.AutoEllipsis = true;
            labelSsz_kodError.ForeColor = Color.Red;
            labelSsz_kodError.Padding = new Padding(0, 0, 0, 0);
            labelSsz_kodError.Margin = new Padding(0, 0, 0, 0);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(0, 0, 0, 0);
            ClientSize = new Size(610, 52);
            Name = "userControlUrsszType";
            Text = "userControlUrsszType";
            ResumeLayout(false);
        }

        override public string ToString()
        {
            var l = new[] { components + "", label_linkLabelExDath_uk + "", linkLabelExDath_uk + "", labelDath_ukError + "", label_textBoxSsz_kod + "", textBoxSsz_kod + "", labelSsz_kodError + "" };
            // A null field concatenates to an empty string, which this filter drops.
            return l.Where(o => o != "").Join(", ");
        }
        #endregion
    }
}
