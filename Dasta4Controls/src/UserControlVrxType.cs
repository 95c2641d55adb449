/*
 * Connects one vrxType model to a WinForms panel and keeps the two in step in both directions.
 * BindExact stores the model and fills each control from it. On the first bind only, it attaches
 * the control handlers, which write edits back into the model and refresh the red error labels.
 * Each bind also subscribes to the model's PropertyChanged so that outside changes reach the
 * controls. For optional parts, a checked box means a non-null value, and the two sub-blocks open
 * in a modal dialog with a nested editor that shares this panel's Profile and Ctx.
 */
#pragma warning disable 1591, 0067, 1574, 1587, 0219, 0168, 0164, 0169

using System.Linq;
using obvaRel.Controls;

namespace Dasta4 {
    
    /// <summary>
    /// Editor panel for one vrxType: the required text value, an optional note and two optional
    /// sub-blocks, each with its own error label.
    /// </summary>
    public class UserControlVrxType : obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
        public System.ComponentModel.IContainer components;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExNazvy;
        public obvaRel.Controls.LinkLabelEx linkLabelExNazvy;
        public System.Windows.Forms.Label labelNazvyError;
        public System.Windows.Forms.Label label_textBoxHodnota_nt;
        public System.Windows.Forms.TextBox textBoxHodnota_nt;
        public System.Windows.Forms.Label labelHodnota_ntError;
        public System.Windows.Forms.CheckBox checkBox_textBoxPozn;
        public System.Windows.Forms.TextBox textBoxPozn;
        public System.Windows.Forms.Label labelPoznError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExVrxAny;
        public obvaRel.Controls.LinkLabelEx linkLabelExVrxAny;
        public System.Windows.Forms.Label labelVrxAnyError;
        /// <summary>
        /// The bound vrxType. It is null until the first BindExact, and every handler reads it when
        /// its event fires rather than capturing it.
        /// </summary>
        private Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrxType model;
        private obvaRel.Xsd.ValidationProfile profile;
        /// <summary>
        /// Set by the first BindExact. Later binds reuse the same control handlers, and because
        /// those read this.Model at event time, they act on whichever model is bound now.
        /// </summary>
        private bool handlersAttached;

        // Model
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrxType Model { get { return model; } set { model = value; } }

        // Validatable
        public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }

        // Profile
        public override obvaRel.Xsd.ValidationProfile Profile { get { return profile; } set { profile = value; } }

        // init
        public UserControlVrxType() {
            // Creates and places all controls, so the control fields are non-null before any Bind
            // touches them.
            InitializeComponent();
        }

        // Bind
        public override void Bind(obvaRel.Xsd.IValidatable model) {
            // Throws InvalidCastException for any model that is not a vrxType.
            BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrxType)model);
        }

        // BindExact
        public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrxType model) {
            // Binding the same instance again returns here, so its handlers are not attached twice
            // and the controls keep their state.
            if (this.Model == model) return;
            this.Model = model;
            // Read before the flag is set, so it is true only on the very first call.
            var first = !this.handlersAttached;
            this.handlersAttached = true;
            // The lambda looks up this.Model.nazvy on each click, so after a rebind it opens the
            // headings of the current model.
            if (first) this.linkLabelExNazvy.Click += (object o, System.EventArgs e) => {
                // The link does nothing while the headings are unchecked.
                if (this.Model.nazvy == null) return;
                // The nested editor gets this panel's Profile and Ctx.
                var usc = new UserControlNazvyType() {
                    Profile = this.Profile,
                    Ctx = this.Ctx,
                };
                // The dialog edits the same nazvy instance, so changes made there go straight into
                // this model.
                usc.BindExact(this.Model.nazvy);
                var fd = new obvaRel.Controls.FormDialog(usc) {
                    Text = "nadpisy pro tvorbu nálezů",
                };
                // Modal call. Its result is ignored, because the nested editor has already changed
                // the shared object.
                fd.ShowDialog();
            };
            if (first) this.linkLabelExVrxAny.Click += (object o, System.EventArgs e) => {
                // The link does nothing while the vendor block is unchecked.
                if (this.Model.vrxAny == null) return;
                var usc = new UserControlAnyType() {
                    Profile = this.Profile,
                    Ctx = this.Ctx,
                };
                // The nested editor receives this.Model.vrxAny itself, so edits in the dialog land
                // directly in this model's vendor block.
                usc.BindExact(this.Model.vrxAny);
                var fd = new obvaRel.Controls.FormDialog(usc) {
                    Text = "firemní blok",
                };
                fd.ShowDialog();
            };
            {
                if (this.Model.nazvy != null) {
                    // When nazvy is null, the link label keeps whatever model it held before,
                    // which the checkbox handler can reuse.
                    this.linkLabelExNazvy.BindExact(this.Model.nazvy);
                }
                // The chained assignment sets Checked first, then Visible. On a rebind the handler
                // from an earlier bind may fire here, but the model already matches the new state,
                // so it only rebinds the link or hides it.
                var visible = this.linkLabelExNazvy.Visible = this.checkBox_linkLabelExNazvy.Checked = this.Model.nazvy != null;
                if (first) this.checkBox_linkLabelExNazvy.CheckedChanged += (object o, System.EventArgs e) => {
                    if (this.checkBox_linkLabelExNazvy.Checked) {
                        this.linkLabelExNazvy.Visible = true;
                        // Reuses whatever the link label held before, so unchecking and then
                        // rechecking restores the earlier headings instead of an empty block.
                        if (this.Model.nazvy == null) this.Model.nazvy = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType)this.linkLabelExNazvy.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType();
                        this.linkLabelExNazvy.BindExact(this.Model.nazvy);
                    }
                    else {
                        // A null reference is what marks the headings as absent; the hidden link
                        // label still holds the old object for a later recheck.
                        this.Model.nazvy = null;
                        this.linkLabelExNazvy.Visible = false;
                    }
                };
            }
            // hodnota_nt
            this.SetValidationResult(this.Model.ValidateHodnota_nt, this.labelHodnota_ntError);
            // On a rebind, this assignment can raise TextChanged through the earlier handler. That
            // handler writes the text back to the model and turns an empty string into null.
            this.textBoxHodnota_nt.Text = this.Model.hodnota_nt;
            // On the first bind the handler is attached only after the box is filled, so the
            // initial fill does not write back into the model.
            if (first) this.textBoxHodnota_nt.TextChanged += (object o, System.EventArgs e) => this.TextBoxHodnota_ntChanged();
            // KeyUp repeats the update after TextChanged. It only stores the same text and
            // validates again.
            if (first) this.textBoxHodnota_nt.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => this.TextBoxHodnota_ntChanged();
            // pozn
            this.SetValidationResult(this.Model.ValidatePozn, this.labelPoznError);
            // On a rebind this may run TextBoxPoznChanged, which can also reset the checkbox from
            // the text. The line below sets the presence state again from the model.
            this.textBoxPozn.Text = this.Model.pozn;
            // The note checkbox mirrors presence: a null pozn means unchecked and a disabled box.
            this.textBoxPozn.Enabled = this.checkBox_textBoxPozn.Checked = this.Model.pozn != null;
            if (first) this.textBoxPozn.TextChanged += (object o, System.EventArgs e) => this.TextBoxPoznChanged();
            if (first) this.textBoxPozn.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => this.TextBoxPoznChanged();
            if (first) this.checkBox_textBoxPozn.CheckedChanged += (object e, System.EventArgs o) => {
                // The error label is shown only while the note is switched on.
                this.labelPoznError.Visible = this.textBoxPozn.Enabled = this.checkBox_textBoxPozn.Checked;
                // Turning the note on copies the box text as it stands. This can be an empty
                // string, since TextBoxPoznChanged is not called on this path.
                if (this.checkBox_textBoxPozn.Checked) { this.Model.pozn = this.textBoxPozn.Text; this.textBoxPozn.Select(); }
                else this.Model.pozn = null;
            };
            // Repeats the state set above. Checked does not change here, so CheckedChanged does
            // not fire and the model is left as it is.
            this.textBoxPozn.Enabled = this.checkBox_textBoxPozn.Checked = this.Model.pozn != null;
            // vrxAny
            {
                if (this.Model.vrxAny != null) {
                    this.linkLabelExVrxAny.BindExact(this.Model.vrxAny);
                }
                // Same pattern as the headings row: the checkbox and the link visibility both
                // follow whether vrxAny is non-null.
                var visible = this.linkLabelExVrxAny.Visible = this.checkBox_linkLabelExVrxAny.Checked = this.Model.vrxAny != null;
                if (first) this.checkBox_linkLabelExVrxAny.CheckedChanged += (object o, System.EventArgs e) => {
                    if (this.checkBox_linkLabelExVrxAny.Checked) {
                        this.linkLabelExVrxAny.Visible = true;
                        // Same reuse rule as for the headings: the link label's previous block
                        // comes back, and a new empty block is made only the first time.
                        if (this.Model.vrxAny == null) this.Model.vrxAny = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)this.linkLabelExVrxAny.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
                        this.linkLabelExVrxAny.BindExact(this.Model.vrxAny);
                    }
                    else {
                        this.Model.vrxAny = null;
                        this.linkLabelExVrxAny.Visible = false;
                    }
                };
            }
            ((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += (object o, System.ComponentModel.PropertyChangedEventArgs e) => {
                if (e.PropertyName == "nazvy") {
                    // Changing Checked here runs the checkbox handler, which shows and binds the
                    // link or hides it to match.
                    this.checkBox_linkLabelExNazvy.Checked = this.Model.nazvy != null;
                    if (this.Model.nazvy != null) this.linkLabelExNazvy.BindExact(this.Model.nazvy);
                }
                else if (e.PropertyName == "hodnota_nt") {
                    // Assigning Text can raise TextChanged, which stores the same text in the
                    // model again and re-validates it.
                    this.textBoxHodnota_nt.Text = this.Model.hodnota_nt;
                    this.SetValidationResult(this.Model.ValidateHodnota_nt, this.labelHodnota_ntError);
                }
                else if (e.PropertyName == "pozn") {
                    this.textBoxPozn.Text = this.Model.pozn;
                    this.SetValidationResult(this.Model.ValidatePozn, this.labelPoznError);
                }
                else if (e.PropertyName == "vrxAny") {
                    // Mirrors the nazvy branch for the vendor block.
                    this.checkBox_linkLabelExVrxAny.Checked = this.Model.vrxAny != null;
                    if (this.Model.vrxAny != null) this.linkLabelExVrxAny.BindExact(this.Model.vrxAny);
                }
            };
            // Runs after the visibility of every row is set, so the layout sees the final state.
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            // Called last, after layout, so code reacting to it sees a fully filled panel.
            this.OnBound();
        }
        
        // TextBoxHodnota_ntChanged
        public void TextBoxHodnota_ntChanged() {
            // An empty box is stored as null, so clearing the text makes the value absent rather
            // than an empty string.
            this.Model.hodnota_nt = this.textBoxHodnota_nt.Text == "" ? null : this.textBoxHodnota_nt.Text;
            // The validator is passed as a method group, together with the label that shows its
            // outcome.
            this.SetValidationResult(this.Model.ValidateHodnota_nt, this.labelHodnota_ntError);
        }

        // TextBoxPoznChanged
        public void TextBoxPoznChanged() {
            // Example: with text "abc", pozn becomes "abc" and stays checked. With "", pozn
            // becomes null.
            this.Model.pozn = this.textBoxPozn.Text == "" ? null : this.textBoxPozn.Text;
            // Clearing the box turns pozn to null and unchecks the box. That fires the handler
            // above, which disables the box and sets pozn to null again.
            this.checkBox_textBoxPozn.Checked = this.Model.pozn != null;
            // Runs after the checkbox update, so the validation sees the final pozn value.
            this.SetValidationResult(this.Model.ValidatePozn, this.labelPoznError);
        }

        // InitializeComponent
        public void InitializeComponent() {
            this.checkBox_linkLabelExNazvy = new System.Windows.Forms.CheckBox();
            this.linkLabelExNazvy = new obvaRel.Controls.LinkLabelEx();
            this.labelNazvyError = new System.Windows.Forms.Label();
            this.label_textBoxHodnota_nt = new System.Windows.Forms.Label();
            this.textBoxHodnota_nt = new System.Windows.Forms.TextBox();
            this.labelHodnota_ntError = new System.Windows.Forms.Label();
            this.checkBox_textBoxPozn = new System.Windows.Forms.CheckBox();
            this.textBoxPozn = new System.Windows.Forms.TextBox();
            this.labelPoznError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExVrxAny = new System.Windows.Forms.CheckBox();
            this.linkLabelExVrxAny = new obvaRel.Controls.LinkLabelEx();
            this.labelVrxAnyError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(this.checkBox_linkLabelExNazvy);
            this.Controls.Add(this.linkLabelExNazvy);
            this.Controls.Add(this.labelNazvyError);
            this.Controls.Add(this.label_textBoxHodnota_nt);
            this.Controls.Add(this.textBoxHodnota_nt);
            this.Controls.Add(this.labelHodnota_ntError);
            this.Controls.Add(this.checkBox_textBoxPozn);
            this.Controls.Add(this.textBoxPozn);
            this.Controls.Add(this.labelPoznError);
            this.Controls.Add(this.checkBox_linkLabelExVrxAny);
            this.Controls.Add(this.linkLabelExVrxAny);
            this.Controls.Add(this.labelVrxAnyError);
            this.checkBox_linkLabelExNazvy.Name = "checkBox_linkLabelExNazvy";
            this.checkBox_linkLabelExNazvy.Location = new System.Drawing.Point(5, 5);
            this.checkBox_linkLabelExNazvy.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExNazvy.Text = "nadpisy pro tvorbu nálezů";
            this.checkBox_linkLabelExNazvy.AutoEllipsis = true;
            this.checkBox_linkLabelExNazvy.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABX.htm#nazvy_pok\">nazvy - pokyny" +
                    "</a>", null);
            this.checkBox_linkLabelExNazvy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExNazvy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExNazvy.Name = "linkLabelExNazvy";
            this.linkLabelExNazvy.Location = new System.Drawing.Point(156, 5);
            this.linkLabelExNazvy.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExNazvy.Text = "Zobrazit";
            this.linkLabelExNazvy.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABX.htm#nazvy_pok\">nazvy - pokyny" +
                    "</a>", null);
            this.linkLabelExNazvy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExNazvy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNazvyError.Name = "labelNazvyError";
            this.labelNazvyError.Location = new System.Drawing.Point(457, 5);
            this.labelNazvyError.Size = new System.Drawing.Size(150, 21);
            this.labelNazvyError.AutoEllipsis = true;
            this.labelNazvyError.ForeColor = System.Drawing.Color.Red;
            this.labelNazvyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNazvyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxHodnota_nt.Name = "label_textBoxHodnota_nt";
            this.label_textBoxHodnota_nt.Location = new System.Drawing.Point(5, 26);
            this.label_textBoxHodnota_nt.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxHodnota_nt.Text = "hodnota výsledku textem (vlastní výsledek)";
            this.label_textBoxHodnota_nt.AutoEllipsis = true;
            this.label_textBoxHodnota_nt.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABX.htm#hodnota_nt_pok\">hodno" +
                    "ta_nt - pokyny</a>", null);
            this.label_textBoxHodnota_nt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxHodnota_nt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxHodnota_nt.Name = "textBoxHodnota_nt";
            this.textBoxHodnota_nt.Location = new System.Drawing.Point(156, 26);
            this.textBoxHodnota_nt.Size = new System.Drawing.Size(300, 21);
            this.textBoxHodnota_nt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxHodnota_nt.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABX.htm#hodnota_nt_pok\">hodno" +
                    "ta_nt - pokyny</a>", null);
            this.textBoxHodnota_nt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxHodnota_nt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelHodnota_ntError.Name = "labelHodnota_ntError";
            this.labelHodnota_ntError.Location = new System.Drawing.Point(457, 26);
            this.labelHodnota_ntError.Size = new System.Drawing.Size(150, 21);
            this.labelHodnota_ntError.AutoEllipsis = true;
            this.labelHodnota_ntError.ForeColor = System.Drawing.Color.Red;
            this.labelHodnota_ntError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelHodnota_ntError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPozn.Name = "checkBox_textBoxPozn";
            this.checkBox_textBoxPozn.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxPozn.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPozn.Text = "poznámka textová";
            this.checkBox_textBoxPozn.AutoEllipsis = true;
            this.checkBox_textBoxPozn.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABX.htm#pozn_pok\">pozn - pokyn" +
                    "y</a>", null);
            this.checkBox_textBoxPozn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPozn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPozn.Name = "textBoxPozn";
            this.textBoxPozn.Location = new System.Drawing.Point(156, 47);
            this.textBoxPozn.Size = new System.Drawing.Size(300, 21);
            this.textBoxPozn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPozn.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABX.htm#pozn_pok\">pozn - pokyn" +
                    "y</a>", null);
            this.textBoxPozn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPozn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPoznError.Name = "labelPoznError";
            this.labelPoznError.Location = new System.Drawing.Point(457, 47);
            this.labelPoznError.Size = new System.Drawing.Size(150, 21);
            this.labelPoznError.AutoEllipsis = true;
            this.labelPoznError.ForeColor = System.Drawing.Color.Red;
            this.labelPoznError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPoznError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExVrxAny.Name = "checkBox_linkLabelExVrxAny";
            this.checkBox_linkLabelExVrxAny.Location = new System.Drawing.Point(5, 68);
            this.checkBox_linkLabelExVrxAny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExVrxAny.Text = "firemní blok";
            this.checkBox_linkLabelExVrxAny.AutoEllipsis = true;
            this.checkBox_linkLabelExVrxAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky" +
                    "</a>", null);
            this.checkBox_linkLabelExVrxAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExVrxAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExVrxAny.Name = "linkLabelExVrxAny";
            this.linkLabelExVrxAny.Location = new System.Drawing.Point(156, 68);
            this.linkLabelExVrxAny.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExVrxAny.Text = "Zobrazit";
            this.linkLabelExVrxAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky" +
                    "</a>", null);
            this.linkLabelExVrxAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExVrxAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVrxAnyError.Name = "labelVrxAnyError";
            this.labelVrxAnyError.Location = new System.Drawing.Point(457, 68);
            this.labelVrxAnyError.Size = new System.Drawing.Size(150, 21);
            this.labelVrxAnyError.AutoEllipsis = true;
            this.labelVrxAnyError.ForeColor = System.Drawing.Color.Red;
            this.labelVrxAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVrxAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 94);
            this.Name = "userControlVrxType";
            this.Text = "userControlVrxType";
            this.ResumeLayout(false);
        }
        
        // ToString
        public override string ToString() {
            // Concatenating a null reference with "" yields "", which the filter below then
            // removes.
            var sa = new string[] {
                this.components+"",
                this.checkBox_linkLabelExNazvy+"",
                this.linkLabelExNazvy+"",
                this.labelNazvyError+"",
                this.label_textBoxHodnota_nt+"",
                this.textBoxHodnota_nt+"",
                this.labelHodnota_ntError+"",
                this.checkBox_textBoxPozn+"",
                this.textBoxPozn+"",
                this.labelPoznError+"",
                this.checkBox_linkLabelExVrxAny+"",
                this.linkLabelExVrxAny+"",
                this.labelVrxAnyError+"",
            };
            // Drops the empty entries, so null controls leave no blank items in the joined list.
            return obvaRel.Util.LinqUtil.Join(sa.Where(o => o != ""), ", ");
        }
    }
}
