/*
 * Edits one _nejist_var2Type model in a WinForms form. The form has seven rows laid out as
 * checkbox, editor and red error label. The first row holds an optional nested block, which is
 * opened in a dialog. The other six rows hold two text fields and four nullable decimal fields. A
 * checked box means the value is present in the model; unchecking it writes null. The constructor
 * must build the controls through InitializeComponent before BindExact can run. BindExact loads
 * the model into the controls and then syncs both ways: edits write to Model and rerun its
 * matching Validate method, and the model's PropertyChanged events push values back to the
 * controls.
 */
namespace Dasta4 {
    #nullable disable
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Linq;
    using obvaRel.Util;
    using static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nejistotaType;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
    using obvaRel.Xsd;
    using obvaRel.Controls;

    /// <summary>
    /// Part of dynamic user controls system
    /// </summary>
    public class UserControl_nejist_var2Type : UserControlBaseWithCtx<Ctx> {
        /// <summary>
        /// Not assigned in the code shown, so its interpolation in ToString yields an empty string,
        /// which the filter there drops.
        /// </summary>
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Block row: the checkbox decides whether Model.nejistvar2Any exists, and the link label
        /// next to it opens that block for editing.
        /// </summary>
        public CheckBox checkBox_linkLabelExNejistvar2Any;
        public LinkLabelEx linkLabelExNejistvar2Any;
        public Label labelNejistvar2AnyError;
        /// <summary>
        /// Each field from here on uses the same triple: presence checkbox, editor and error label,
        /// with the label passed to SetValidationResult together with the field's Validate method.
        /// </summary>
        public CheckBox checkBox_textBoxT_nejist_n;
        public TextBox textBoxT_nejist_n;
        public Label labelT_nejist_nError;
        public CheckBox checkBox_nullableDecimalTextBoxH_nejist_n;
        public NullableDecimalTextBox nullableDecimalTextBoxH_nejist_n;
        public Label labelH_nejist_nError;
        public CheckBox checkBox_nullableDecimalTextBoxK_anal_n;
        public NullableDecimalTextBox nullableDecimalTextBoxK_anal_n;
        public Label labelK_anal_nError;
        public CheckBox checkBox_textBoxT_nejist_v;
        public TextBox textBoxT_nejist_v;
        public Label labelT_nejist_vError;
        public CheckBox checkBox_nullableDecimalTextBoxH_nejist_v;
        public NullableDecimalTextBox nullableDecimalTextBoxH_nejist_v;
        public Label labelH_nejist_vError;
        public CheckBox checkBox_nullableDecimalTextBoxK_anal_v;
        public NullableDecimalTextBox nullableDecimalTextBoxK_anal_v;
        public Label labelK_anal_vError;
        #region Properties
        /// <summary>
        /// Property that sets underlying DASTA type.
        ///</summary>
        public _nejist_var2Type Model { get; set; }
        /// <summary>
        /// Hands the bound model to the base class as the object to validate; it stays null until
        /// Bind or BindExact runs.
        /// </summary>
        public override IValidatable Validatable => Model;
        /// <summary>
        /// Passed on unchanged, with Ctx, to the nested editor that the block dialog creates.
        /// </summary>
        public override ValidationProfile Profile { get; set; }
        #endregion
        // pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a>
        // pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a>
        // poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn">t_nejist_n - poznámky</a>
        // poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn">t_nejist_n - poznámky</a>
        // pokyny: interpretuje se jako ± číslo v jednotkách definovaných v NČLP ve vztahu ke koncentraci analytu k_anal_n poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn">t_nejist_n - poznámky</a> 1, 3
        // pokyny: interpretuje se jako ± číslo v jednotkách definovaných v NČLP ve vztahu ke koncentraci analytu k_anal_n poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn">t_nejist_n - poznámky</a> 1, 3
        // pokyny: uvádí se společně s údajem h_nejist_n poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn">t_nejist_n - poznámky</a> 1, 3
        // pokyny: uvádí se společně s údajem h_nejist_n poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn">t_nejist_n - poznámky</a> 1, 3
        // poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn">t_nejist_n - poznámky</a>
        // poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn">t_nejist_n - poznámky</a>
        // pokyny: interpretuje se jako ± číslo v jednotkách definovaných v NČLP ve vztahu ke koncentraci analytu k_anal_v poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn">t_nejist_n - poznámky</a> 1, 3
        // pokyny: interpretuje se jako ± číslo v jednotkách definovaných v NČLP ve vztahu ke koncentraci analytu k_anal_v poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn">t_nejist_n - poznámky</a> 1, 3
        // pokyny: uvádí se společně s údajem h_nejist_v poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn">t_nejist_n - poznámky</a> 1, 3
        // pokyny: uvádí se společně s údajem h_nejist_v poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn">t_nejist_n - poznámky</a> 1, 3
        public UserControl_nejist_var2Type() =>
            InitializeComponent();
        /// <summary>
        /// For loose typying
        /// </summary>
        public override void Bind(IValidatable model) =>
            BindExact((_nejist_var2Type)model);
        /// <summary>
        /// A binding method
        /// </summary>
        public void BindExact(_nejist_var2Type model) {
            // Comparison is by reference, so binding the same instance again returns before any
            // handler is attached twice. Each bind to a different model adds a full new set of
            // handlers. The handlers read Model when they fire, not the model that was passed in.
            if (Model == model) return;
            Model = model;
            
            // Does nothing while the block is absent. Otherwise it builds a nested
            // UserControlAnyType bound to the same AnyType object and shows it modally. Edits made
            // in the dialog therefore land directly in Model.nejistvar2Any.
            linkLabelExNejistvar2Any.Click += (o, e) => {
                if (Model.nejistvar2Any == null) return;
                var uc = new UserControlAnyType{ Profile = Profile, Ctx = Ctx };
                uc.BindExact(Model.nejistvar2Any);
                var dg = new FormDialog(uc) { Text = "firemní blok" };
                dg.ShowDialog();
            };

            if (Model.nejistvar2Any != null) {
                linkLabelExNejistvar2Any.BindExact(Model.nejistvar2Any);
            }
            // Checked is set here before the CheckedChanged handler below is attached, so loading
            // the initial state does not run that handler.
            linkLabelExNejistvar2Any.Visible =
                checkBox_linkLabelExNejistvar2Any.Checked = Model.nejistvar2Any != null;
            checkBox_linkLabelExNejistvar2Any.CheckedChanged += (o, e) => {
                if (checkBox_linkLabelExNejistvar2Any.Checked) {
                    linkLabelExNejistvar2Any.Visible = true;
                    // When the box is ticked while the block is null, the link label's current
                    // Model is reused if it has one. Only otherwise is a new empty AnyType
                    // created, and the result is bound before the link is shown.
                    if (Model.nejistvar2Any == null) Model.nejistvar2Any = (AnyType)linkLabelExNejistvar2Any.Model ?? new AnyType();
                    linkLabelExNejistvar2Any.BindExact(Model.nejistvar2Any);
                } else {
                    // Unchecking only drops the model's reference; the link label is hidden but is
                    // not rebound.
                    Model.nejistvar2Any = null;
                    linkLabelExNejistvar2Any.Visible = false;
                }
            };

            // Shows the initial validation result before any handler exists, so the label is
            // correct even if the user never edits.
            SetValidationResult(Model.ValidateT_nejist_n, labelT_nejist_nError);
            // The text is loaded before TextChanged is subscribed, so this assignment does not
            // call TextBoxT_nejist_nChanged.
            textBoxT_nejist_n.Text = Model.t_nejist_n;
            textBoxT_nejist_n.Enabled =
                checkBox_textBoxT_nejist_n.Checked = Model.t_nejist_n != null;
            // TextChanged and KeyUp both call the same method. A second call is harmless because
            // it recomputes everything from the current text.
            textBoxT_nejist_n.TextChanged += (o, e) => TextBoxT_nejist_nChanged();
            textBoxT_nejist_n.KeyUp += (o, e) => TextBoxT_nejist_nChanged();
            // Checking the box copies the current text into the model, even an empty string, and
            // focuses the box. Unchecking stores null and hides the error label. Enabled and label
            // visibility both follow the checkbox.
            checkBox_textBoxT_nejist_n.CheckedChanged += (e, o) => {
                labelT_nejist_nError.Visible =
                textBoxT_nejist_n.Enabled = checkBox_textBoxT_nejist_n.Checked;
                if (checkBox_textBoxT_nejist_n.Checked) {
                    Model.t_nejist_n = textBoxT_nejist_n.Text;
                    textBoxT_nejist_n.Select();
                } else Model.t_nejist_n = null;
            };
            // Reassigns the same value set just above. CheckBox raises CheckedChanged only on a
            // real change, so the new handler does not fire here.
            checkBox_textBoxT_nejist_n.Checked = textBoxT_nejist_n.Enabled = Model.t_nejist_n != null;

            SetValidationResult(Model.ValidateH_nejist_n, labelH_nejist_nError);
            // A value is copied only when present; an absent value leaves the box with whatever it
            // already shows.
            if (Model.h_nejist_n.HasValue) nullableDecimalTextBoxH_nejist_n.Value = Model.h_nejist_n.Value;
            nullableDecimalTextBoxH_nejist_n.Enabled =
                checkBox_nullableDecimalTextBoxH_nejist_n.Checked = Model.h_nejist_n.HasValue;
            nullableDecimalTextBoxH_nejist_n.TextChanged += (o, e) => NullableDecimalTextBoxH_nejist_nChanged();
            nullableDecimalTextBoxH_nejist_n.KeyUp += (o, e) => NullableDecimalTextBoxH_nejist_nChanged();
            // Same pattern for a decimal field. If the box is empty when ticked, Value is null, so
            // the checkbox can stay checked while the model holds null.
            checkBox_nullableDecimalTextBoxH_nejist_n.CheckedChanged += (e, o) => {
                labelH_nejist_nError.Visible =
                nullableDecimalTextBoxH_nejist_n.Enabled = checkBox_nullableDecimalTextBoxH_nejist_n.Checked;
                if (checkBox_nullableDecimalTextBoxH_nejist_n.Checked) {
                    Model.h_nejist_n = nullableDecimalTextBoxH_nejist_n.Value;
                    nullableDecimalTextBoxH_nejist_n.Select();
                } else Model.h_nejist_n = null;
            };
            checkBox_nullableDecimalTextBoxH_nejist_n.Checked = nullableDecimalTextBoxH_nejist_n.Enabled = Model.h_nejist_n.HasValue;

            // Repeats the h_nejist_n wiring for k_anal_n.
            SetValidationResult(Model.ValidateK_anal_n, labelK_anal_nError);
            if (Model.k_anal_n.HasValue) nullableDecimalTextBoxK_anal_n.Value = Model.k_anal_n.Value;
            nullableDecimalTextBoxK_anal_n.Enabled =
                checkBox_nullableDecimalTextBoxK_anal_n.Checked = Model.k_anal_n.HasValue;
            nullableDecimalTextBoxK_anal_n.TextChanged += (o, e) => NullableDecimalTextBoxK_anal_nChanged();
            nullableDecimalTextBoxK_anal_n.KeyUp += (o, e) => NullableDecimalTextBoxK_anal_nChanged();
            checkBox_nullableDecimalTextBoxK_anal_n.CheckedChanged += (e, o) => {
                labelK_anal_nError.Visible =
                nullableDecimalTextBoxK_anal_n.Enabled = checkBox_nullableDecimalTextBoxK_anal_n.Checked;
                if (checkBox_nullableDecimalTextBoxK_anal_n.Checked) {
                    Model.k_anal_n = nullableDecimalTextBoxK_anal_n.Value;
                    nullableDecimalTextBoxK_anal_n.Select();
                } else Model.k_anal_n = null;
            };
            checkBox_nullableDecimalTextBoxK_anal_n.Checked = nullableDecimalTextBoxK_anal_n.Enabled = Model.k_anal_n.HasValue;

            // The _v rows repeat the _n rows, one by one, for the higher concentration named in
            // their checkbox captions.
            SetValidationResult(Model.ValidateT_nejist_v, labelT_nejist_vError);
            textBoxT_nejist_v.Text = Model.t_nejist_v;
            textBoxT_nejist_v.Enabled =
                checkBox_textBoxT_nejist_v.Checked = Model.t_nejist_v != null;
            textBoxT_nejist_v.TextChanged += (o, e) => TextBoxT_nejist_vChanged();
            textBoxT_nejist_v.KeyUp += (o, e) => TextBoxT_nejist_vChanged();
            checkBox_textBoxT_nejist_v.CheckedChanged += (e, o) => {
                labelT_nejist_vError.Visible =
                textBoxT_nejist_v.Enabled = checkBox_textBoxT_nejist_v.Checked;
                if (checkBox_textBoxT_nejist_v.Checked) {
                    Model.t_nejist_v = textBoxT_nejist_v.Text;
                    textBoxT_nejist_v.Select();
                } else Model.t_nejist_v = null;
            };
            checkBox_textBoxT_nejist_v.Checked = textBoxT_nejist_v.Enabled = Model.t_nejist_v != null;

            SetValidationResult(Model.ValidateH_nejist_v, labelH_nejist_vError);
            if (Model.h_nejist_v.HasValue) nullableDecimalTextBoxH_nejist_v.Value = Model.h_nejist_v.Value;
            nullableDecimalTextBoxH_nejist_v.Enabled =
                checkBox_nullableDecimalTextBoxH_nejist_v.Checked = Model.h_nejist_v.HasValue;
            nullableDecimalTextBoxH_nejist_v.TextChanged += (o, e) => NullableDecimalTextBoxH_nejist_vChanged();
            nullableDecimalTextBoxH_nejist_v.KeyUp += (o, e) => NullableDecimalTextBoxH_nejist_vChanged();
            checkBox_nullableDecimalTextBoxH_nejist_v.CheckedChanged += (e, o) => {
                labelH_nejist_vError.Visible =
                nullableDecimalTextBoxH_nejist_v.Enabled = checkBox_nullableDecimalTextBoxH_nejist_v.Checked;
                if (checkBox_nullableDecimalTextBoxH_nejist_v.Checked) {
                    Model.h_nejist_v = nullableDecimalTextBoxH_nejist_v.Value;
                    nullableDecimalTextBoxH_nejist_v.Select();
                } else Model.h_nejist_v = null;
            };
            checkBox_nullableDecimalTextBoxH_nejist_v.Checked = nullableDecimalTextBoxH_nejist_v.Enabled = Model.h_nejist_v.HasValue;

            SetValidationResult(Model.ValidateK_anal_v, labelK_anal_vError);
            if (Model.k_anal_v.HasValue) nullableDecimalTextBoxK_anal_v.Value = Model.k_anal_v.Value;
            nullableDecimalTextBoxK_anal_v.Enabled =
                checkBox_nullableDecimalTextBoxK_anal_v.Checked = Model.k_anal_v.HasValue;
            nullableDecimalTextBoxK_anal_v.TextChanged += (o, e) => NullableDecimalTextBoxK_anal_vChanged();
            nullableDecimalTextBoxK_anal_v.KeyUp += (o, e) => NullableDecimalTextBoxK_anal_vChanged();
            checkBox_nullableDecimalTextBoxK_anal_v.CheckedChanged += (e, o) => {
                labelK_anal_vError.Visible =
                nullableDecimalTextBoxK_anal_v.Enabled = checkBox_nullableDecimalTextBoxK_anal_v.Checked;
                if (checkBox_nullableDecimalTextBoxK_anal_v.Checked) {
                    Model.k_anal_v = nullableDecimalTextBoxK_anal_v.Value;
                    nullableDecimalTextBoxK_anal_v.Select();
                } else Model.k_anal_v = null;
            };
            checkBox_nullableDecimalTextBoxK_anal_v.Checked = nullableDecimalTextBoxK_anal_v.Enabled = Model.k_anal_v.HasValue;

            ((INotifyPropertyChanged)model).PropertyChanged += (o, e) => {
                // Model-to-control direction. The names must match the property names the model
                // raises exactly; any other name is ignored. Writing Text or Value here raises the
                // editor's change events, so the matching Changed method runs and writes the value
                // back to the model.
                switch (e.PropertyName) {
                    case "nejistvar2Any":
                        // Setting Checked fires the block checkbox handler, which shows or hides
                        // the link and binds it. That leaves this case to rebind only when the
                        // block exists.
                        checkBox_linkLabelExNejistvar2Any.Checked = Model.nejistvar2Any != null;
                        if (Model.nejistvar2Any != null) linkLabelExNejistvar2Any.BindExact(Model.nejistvar2Any);
                        break;
                    case "t_nejist_n":
                        textBoxT_nejist_n.Text = Model.t_nejist_n;
                        SetValidationResult(Model.ValidateT_nejist_n, labelT_nejist_nError);
                        break;
                    case "h_nejist_n":
                        nullableDecimalTextBoxH_nejist_n.Value = Model.h_nejist_n;
                        SetValidationResult(Model.ValidateH_nejist_n, labelH_nejist_nError);
                        break;
                    case "k_anal_n":
                        nullableDecimalTextBoxK_anal_n.Value = Model.k_anal_n;
                        SetValidationResult(Model.ValidateK_anal_n, labelK_anal_nError);
                        break;
                    case "t_nejist_v":
                        textBoxT_nejist_v.Text = Model.t_nejist_v;
                        SetValidationResult(Model.ValidateT_nejist_v, labelT_nejist_vError);
                        break;
                    case "h_nejist_v":
                        nullableDecimalTextBoxH_nejist_v.Value = Model.h_nejist_v;
                        SetValidationResult(Model.ValidateH_nejist_v, labelH_nejist_vError);
                        break;
                    case "k_anal_v":
                        nullableDecimalTextBoxK_anal_v.Value = Model.k_anal_v;
                        SetValidationResult(Model.ValidateK_anal_v, labelK_anal_vError);
                        break;
                }
            };
            // Runs once all values, enabled states and handlers are in place.
            this.DoLayout();
            OnBound();
        }
        public void TextBoxT_nejist_nChanged() {
            // An empty box maps to null. For example, "abc" stays "abc" and keeps the box checked.
            // Clearing the box stores null, and setting Checked to false then fires
            // CheckedChanged, which disables the text box and hides its error label.
            // Whitespace-only text is kept as a value.
            Model.t_nejist_n = textBoxT_nejist_n.Text == "" ? null : textBoxT_nejist_n.Text;
            checkBox_textBoxT_nejist_n.Checked = Model.t_nejist_n != null;
            SetValidationResult(Model.ValidateT_nejist_n, labelT_nejist_nError);
        }
        public void NullableDecimalTextBoxH_nejist_nChanged() {
            // A null Value unchecks the box, with the same cascade: the editor is disabled, the
            // error label hidden and the model field set to null again.
            Model.h_nejist_n = nullableDecimalTextBoxH_nejist_n.Value;
            checkBox_nullableDecimalTextBoxH_nejist_n.Checked = Model.h_nejist_n.HasValue;
            SetValidationResult(Model.ValidateH_nejist_n, labelH_nejist_nError);
        }
        /// <summary>
        /// Same as NullableDecimalTextBoxH_nejist_nChanged, for k_anal_n.
        /// </summary>
        public void NullableDecimalTextBoxK_anal_nChanged() {
            Model.k_anal_n = nullableDecimalTextBoxK_anal_n.Value;
            checkBox_nullableDecimalTextBoxK_anal_n.Checked = Model.k_anal_n.HasValue;
            SetValidationResult(Model.ValidateK_anal_n, labelK_anal_nError);
        }
        /// <summary>
        /// Same empty-to-null rule as TextBoxT_nejist_nChanged, for t_nejist_v.
        /// </summary>
        public void TextBoxT_nejist_vChanged() {
            Model.t_nejist_v = textBoxT_nejist_v.Text == "" ? null : textBoxT_nejist_v.Text;
            checkBox_textBoxT_nejist_v.Checked = Model.t_nejist_v != null;
            SetValidationResult(Model.ValidateT_nejist_v, labelT_nejist_vError);
        }
        /// <summary>
        /// Same as the h_nejist_n handler, for h_nejist_v.
        /// </summary>
        public void NullableDecimalTextBoxH_nejist_vChanged() {
            Model.h_nejist_v = nullableDecimalTextBoxH_nejist_v.Value;
            checkBox_nullableDecimalTextBoxH_nejist_v.Checked = Model.h_nejist_v.HasValue;
            SetValidationResult(Model.ValidateH_nejist_v, labelH_nejist_vError);
        }
        /// <summary>
        /// Same as the k_anal_n handler, for k_anal_v.
        /// </summary>
        public void NullableDecimalTextBoxK_anal_vChanged() {
            Model.k_anal_v = nullableDecimalTextBoxK_anal_v.Value;
            checkBox_nullableDecimalTextBoxK_anal_v.Checked = Model.k_anal_v.HasValue;
            SetValidationResult(Model.ValidateK_anal_v, labelK_anal_vError);
        }
        /// <summary>
        /// Creates all 21 controls and adds them inside SuspendLayout and ResumeLayout. They form
        /// seven rows 21 px apart, at y = 5, 26, 47 and so on up to 131, in columns at x = 5
        /// (checkbox, 150 wide), 156 (editor, 300 wide) and 457 (error label, 150 wide). That grid
        /// is why ClientSize is 610 × 157. Tooltips repeat the field notes shown above the
        /// constructor.
        /// </summary>
        public void InitializeComponent() {
            #region Component Designer generated code
            checkBox_linkLabelExNejistvar2Any = new CheckBox();
            linkLabelExNejistvar2Any = new LinkLabelEx();
            labelNejistvar2AnyError = new Label();
            checkBox_textBoxT_nejist_n = new CheckBox();
            textBoxT_nejist_n = new TextBox();
            labelT_nejist_nError = new Label();
            checkBox_nullableDecimalTextBoxH_nejist_n = new CheckBox();
            nullableDecimalTextBoxH_nejist_n = new NullableDecimalTextBox();
            labelH_nejist_nError = new Label();
            checkBox_nullableDecimalTextBoxK_anal_n = new CheckBox();
            nullableDecimalTextBoxK_anal_n = new NullableDecimalTextBox();
            labelK_anal_nError = new Label();
            checkBox_textBoxT_nejist_v = new CheckBox();
            textBoxT_nejist_v = new TextBox();
            labelT_nejist_vError = new Label();
            checkBox_nullableDecimalTextBoxH_nejist_v = new CheckBox();
            nullableDecimalTextBoxH_nejist_v = new NullableDecimalTextBox();
            labelH_nejist_vError = new Label();
            checkBox_nullableDecimalTextBoxK_anal_v = new CheckBox();
            nullableDecimalTextBoxK_anal_v = new NullableDecimalTextBox();
            labelK_anal_vError = new Label();
            SuspendLayout();
            // 
            //  userControl_nejist_var2Type
            // 
            Controls.Add(checkBox_linkLabelExNejistvar2Any);
            Controls.Add(linkLabelExNejistvar2Any);
            Controls.Add(labelNejistvar2AnyError);
            Controls.Add(checkBox_textBoxT_nejist_n);
            Controls.Add(textBoxT_nejist_n);
            Controls.Add(labelT_nejist_nError);
            Controls.Add(checkBox_nullableDecimalTextBoxH_nejist_n);
            Controls.Add(nullableDecimalTextBoxH_nejist_n);
            Controls.Add(labelH_nejist_nError);
            Controls.Add(checkBox_nullableDecimalTextBoxK_anal_n);
            Controls.Add(nullableDecimalTextBoxK_anal_n);
            Controls.Add(labelK_anal_nError);
            Controls.Add(checkBox_textBoxT_nejist_v);
            Controls.Add(textBoxT_nejist_v);
            Controls.Add(labelT_nejist_vError);
            Controls.Add(checkBox_nullableDecimalTextBoxH_nejist_v);
            Controls.Add(nullableDecimalTextBoxH_nejist_v);
            Controls.Add(labelH_nejist_vError);
            Controls.Add(checkBox_nullableDecimalTextBoxK_anal_v);
            Controls.Add(nullableDecimalTextBoxK_anal_v);
            Controls.Add(labelK_anal_vError);
            // 
            // checkBox_linkLabelExNejistvar2Any
            // 
            checkBox_linkLabelExNejistvar2Any.Name = "checkBox_linkLabelExNejistvar2Any";
            checkBox_linkLabelExNejistvar2Any.Location = new System.Drawing.Point(5, 5);
            checkBox_linkLabelExNejistvar2Any.Size = new System.Drawing.Size(150, 21);
            checkBox_linkLabelExNejistvar2Any.Text = "firemní blok";
            checkBox_linkLabelExNejistvar2Any.AutoEllipsis = true;
            checkBox_linkLabelExNejistvar2Any.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            checkBox_linkLabelExNejistvar2Any.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_linkLabelExNejistvar2Any.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExNejistvar2Any
            // 
            linkLabelExNejistvar2Any.Name = "linkLabelExNejistvar2Any";
            linkLabelExNejistvar2Any.Location = new System.Drawing.Point(156, 5);
            linkLabelExNejistvar2Any.Size = new System.Drawing.Size(300, 21);
            linkLabelExNejistvar2Any.Text = "Zobrazit";
            linkLabelExNejistvar2Any.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            linkLabelExNejistvar2Any.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelExNejistvar2Any.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNejistvar2AnyError
            // 
            labelNejistvar2AnyError.Name = "labelNejistvar2AnyError";
            labelNejistvar2AnyError.Location = new System.Drawing.Point(457, 5);
            labelNejistvar2AnyError.Size = new System.Drawing.Size(150, 21);
            labelNejistvar2AnyError.AutoEllipsis = true;
            labelNejistvar2AnyError.ForeColor = System.Drawing.Color.Red;
            labelNejistvar2AnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelNejistvar2AnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxT_nejist_n
            // 
            checkBox_textBoxT_nejist_n.Name = "checkBox_textBoxT_nejist_n";
            checkBox_textBoxT_nejist_n.Location = new System.Drawing.Point(5, 26);
            checkBox_textBoxT_nejist_n.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxT_nejist_n.Text = "typ nejistoty pro nižší koncentraci analytu, pro kterou byla určena hodnota nejistoty (varianta 2)";
            checkBox_textBoxT_nejist_n.AutoEllipsis = true;
            checkBox_textBoxT_nejist_n.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn\">t_nejist_n - poznámky</a>");
            checkBox_textBoxT_nejist_n.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxT_nejist_n.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxT_nejist_n
            // 
            textBoxT_nejist_n.Name = "textBoxT_nejist_n";
            textBoxT_nejist_n.Location = new System.Drawing.Point(156, 26);
            textBoxT_nejist_n.Size = new System.Drawing.Size(300, 21);
            textBoxT_nejist_n.BorderStyle = BorderStyle.FixedSingle;
            textBoxT_nejist_n.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn\">t_nejist_n - poznámky</a>");
            textBoxT_nejist_n.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxT_nejist_n.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelT_nejist_nError
            // 
            labelT_nejist_nError.Name = "labelT_nejist_nError";
            labelT_nejist_nError.Location = new System.Drawing.Point(457, 26);
            labelT_nejist_nError.Size = new System.Drawing.Size(150, 21);
            labelT_nejist_nError.AutoEllipsis = true;
            labelT_nejist_nError.ForeColor = System.Drawing.Color.Red;
            labelT_nejist_nError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelT_nejist_nError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDecimalTextBoxH_nejist_n
            // 
            checkBox_nullableDecimalTextBoxH_nejist_n.Name = "checkBox_nullableDecimalTextBoxH_nejist_n";
            checkBox_nullableDecimalTextBoxH_nejist_n.Location = new System.Drawing.Point(5, 47);
            checkBox_nullableDecimalTextBoxH_nejist_n.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDecimalTextBoxH_nejist_n.Text = "hodnota nejistoty pro nejbližší nižší koncentraci analytu, pro kterou byla určena hodnota nejistoty (varianta 2)";
            checkBox_nullableDecimalTextBoxH_nejist_n.AutoEllipsis = true;
            checkBox_nullableDecimalTextBoxH_nejist_n.SetToolTip("pokyny: interpretuje se jako ± číslo v jednotkách definovaných v NČLP ve vztahu ke koncentraci analytu k_anal_n poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn\">t_nejist_n - poznámky</a> 1, 3");
            checkBox_nullableDecimalTextBoxH_nejist_n.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableDecimalTextBoxH_nejist_n.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDecimalTextBoxH_nejist_n
            // 
            nullableDecimalTextBoxH_nejist_n.Name = "nullableDecimalTextBoxH_nejist_n";
            nullableDecimalTextBoxH_nejist_n.Location = new System.Drawing.Point(156, 47);
            nullableDecimalTextBoxH_nejist_n.Size = new System.Drawing.Size(300, 21);
            nullableDecimalTextBoxH_nejist_n.BorderStyle = BorderStyle.FixedSingle;
            nullableDecimalTextBoxH_nejist_n.SetToolTip("pokyny: interpretuje se jako ± číslo v jednotkách definovaných v NČLP ve vztahu ke koncentraci analytu k_anal_n poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn\">t_nejist_n - poznámky</a> 1, 3");
            nullableDecimalTextBoxH_nejist_n.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDecimalTextBoxH_nejist_n.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelH_nejist_nError
            // 
            labelH_nejist_nError.Name = "labelH_nejist_nError";
            labelH_nejist_nError.Location = new System.Drawing.Point(457, 47);
            labelH_nejist_nError.Size = new System.Drawing.Size(150, 21);
            labelH_nejist_nError.AutoEllipsis = true;
            labelH_nejist_nError.ForeColor = System.Drawing.Color.Red;
            labelH_nejist_nError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelH_nejist_nError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDecimalTextBoxK_anal_n
            // 
            checkBox_nullableDecimalTextBoxK_anal_n.Name = "checkBox_nullableDecimalTextBoxK_anal_n";
            checkBox_nullableDecimalTextBoxK_anal_n.Location = new System.Drawing.Point(5, 68);
            checkBox_nullableDecimalTextBoxK_anal_n.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDecimalTextBoxK_anal_n.Text = "nejbližší nižší koncentrace analytu, pro kterou byla určena hodnota nejistoty (varianta 2)";
            checkBox_nullableDecimalTextBoxK_anal_n.AutoEllipsis = true;
            checkBox_nullableDecimalTextBoxK_anal_n.SetToolTip("pokyny: uvádí se společně s údajem h_nejist_n poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn\">t_nejist_n - poznámky</a> 1, 3");
            checkBox_nullableDecimalTextBoxK_anal_n.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableDecimalTextBoxK_anal_n.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDecimalTextBoxK_anal_n
            // 
            nullableDecimalTextBoxK_anal_n.Name = "nullableDecimalTextBoxK_anal_n";
            nullableDecimalTextBoxK_anal_n.Location = new System.Drawing.Point(156, 68);
            nullableDecimalTextBoxK_anal_n.Size = new System.Drawing.Size(300, 21);
            nullableDecimalTextBoxK_anal_n.BorderStyle = BorderStyle.FixedSingle;
            nullableDecimalTextBoxK_anal_n.SetToolTip("pokyny: uvádí se společně s údajem h_nejist_n poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn\">t_nejist_n - poznámky</a> 1, 3");
            nullableDecimalTextBoxK_anal_n.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDecimalTextBoxK_anal_n.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelK_anal_nError
            // 
            labelK_anal_nError.Name = "labelK_anal_nError";
            labelK_anal_nError.Location = new System.Drawing.Point(457, 68);
            labelK_anal_nError.Size = new System.Drawing.Size(150, 21);
            labelK_anal_nError.AutoEllipsis = true;
            labelK_anal_nError.ForeColor = System.Drawing.Color.Red;
            labelK_anal_nError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelK_anal_nError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxT_nejist_v
            // 
            checkBox_textBoxT_nejist_v.Name = "checkBox_textBoxT_nejist_v";
            checkBox_textBoxT_nejist_v.Location = new System.Drawing.Point(5, 89);
            checkBox_textBoxT_nejist_v.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxT_nejist_v.Text = "typ nejistoty pro vyšší koncentraci analytu, pro kterou byla určena hodnota nejistoty (varianta 2)";
            checkBox_textBoxT_nejist_v.AutoEllipsis = true;
            checkBox_textBoxT_nejist_v.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn\">t_nejist_n - poznámky</a>");
            checkBox_textBoxT_nejist_v.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxT_nejist_v.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxT_nejist_v
            // 
            textBoxT_nejist_v.Name = "textBoxT_nejist_v";
            textBoxT_nejist_v.Location = new System.Drawing.Point(156, 89);
            textBoxT_nejist_v.Size = new System.Drawing.Size(300, 21);
            textBoxT_nejist_v.BorderStyle = BorderStyle.FixedSingle;
            textBoxT_nejist_v.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn\">t_nejist_n - poznámky</a>");
            textBoxT_nejist_v.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxT_nejist_v.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelT_nejist_vError
            // 
            labelT_nejist_vError.Name = "labelT_nejist_vError";
            labelT_nejist_vError.Location = new System.Drawing.Point(457, 89);
            labelT_nejist_vError.Size = new System.Drawing.Size(150, 21);
            labelT_nejist_vError.AutoEllipsis = true;
            labelT_nejist_vError.ForeColor = System.Drawing.Color.Red;
            labelT_nejist_vError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelT_nejist_vError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDecimalTextBoxH_nejist_v
            // 
            checkBox_nullableDecimalTextBoxH_nejist_v.Name = "checkBox_nullableDecimalTextBoxH_nejist_v";
            checkBox_nullableDecimalTextBoxH_nejist_v.Location = new System.Drawing.Point(5, 110);
            checkBox_nullableDecimalTextBoxH_nejist_v.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDecimalTextBoxH_nejist_v.Text = "hodnota nejistoty pro nejbližší vyšší koncentraci analytu, pro kterou byla určena hodnota nejistoty (varianta 2)";
            checkBox_nullableDecimalTextBoxH_nejist_v.AutoEllipsis = true;
            checkBox_nullableDecimalTextBoxH_nejist_v.SetToolTip("pokyny: interpretuje se jako ± číslo v jednotkách definovaných v NČLP ve vztahu ke koncentraci analytu k_anal_v poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn\">t_nejist_n - poznámky</a> 1, 3");
            checkBox_nullableDecimalTextBoxH_nejist_v.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableDecimalTextBoxH_nejist_v.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDecimalTextBoxH_nejist_v
            // 
            nullableDecimalTextBoxH_nejist_v.Name = "nullableDecimalTextBoxH_nejist_v";
            nullableDecimalTextBoxH_nejist_v.Location = new System.Drawing.Point(156, 110);
            nullableDecimalTextBoxH_nejist_v.Size = new System.Drawing.Size(300, 21);
            nullableDecimalTextBoxH_nejist_v.BorderStyle = BorderStyle.FixedSingle;
            nullableDecimalTextBoxH_nejist_v.SetToolTip("pokyny: interpretuje se jako ± číslo v jednotkách definovaných v NČLP ve vztahu ke koncentraci analytu k_anal_v poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn\">t_nejist_n - poznámky</a> 1, 3");
            nullableDecimalTextBoxH_nejist_v.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDecimalTextBoxH_nejist_v.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelH_nejist_vError
            // 
            labelH_nejist_vError.Name = "labelH_nejist_vError";
            labelH_nejist_vError.Location = new System.Drawing.Point(457, 110);
            labelH_nejist_vError.Size = new System.Drawing.Size(150, 21);
            labelH_nejist_vError.AutoEllipsis = true;
            labelH_nejist_vError.ForeColor = System.Drawing.Color.Red;
            labelH_nejist_vError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelH_nejist_vError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDecimalTextBoxK_anal_v
            // 
            checkBox_nullableDecimalTextBoxK_anal_v.Name = "checkBox_nullableDecimalTextBoxK_anal_v";
            checkBox_nullableDecimalTextBoxK_anal_v.Location = new System.Drawing.Point(5, 131);
            checkBox_nullableDecimalTextBoxK_anal_v.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDecimalTextBoxK_anal_v.Text = "nejbližší vyšší koncentrace analytu, pro kterou byla určena hodnota nejistoty (varianta 2)";
            checkBox_nullableDecimalTextBoxK_anal_v.AutoEllipsis = true;
            checkBox_nullableDecimalTextBoxK_anal_v.SetToolTip("pokyny: uvádí se společně s údajem h_nejist_v poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn\">t_nejist_n - poznámky</a> 1, 3");
            checkBox_nullableDecimalTextBoxK_anal_v.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableDecimalTextBoxK_anal_v.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDecimalTextBoxK_anal_v
            // 
            nullableDecimalTextBoxK_anal_v.Name = "nullableDecimalTextBoxK_anal_v";
            nullableDecimalTextBoxK_anal_v.Location = new System.Drawing.Point(156, 131);
            nullableDecimalTextBoxK_anal_v.Size = new System.Drawing.Size(300, 21);
            nullableDecimalTextBoxK_anal_v.BorderStyle = BorderStyle.FixedSingle;
            nullableDecimalTextBoxK_anal_v.SetToolTip("pokyny: uvádí se společně s údajem h_nejist_v poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn\">t_nejist_n - poznámky</a> 1, 3");
            nullableDecimalTextBoxK_anal_v.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDecimalTextBoxK_anal_v.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelK_anal_vError
            // 
            labelK_anal_vError.Name = "labelK_anal_vError";
            labelK_anal_vError.Location = new System.Drawing.Point(457, 131);
            labelK_anal_vError.Size = new System.Drawing.Size(150, 21);
            labelK_anal_vError.AutoEllipsis = true;
            labelK_anal_vError.ForeColor = System.Drawing.Color.Red;
            labelK_anal_vError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelK_anal_vError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            ClientSize = new System.Drawing.Size(610, 157);
            Name = "userControl_nejist_var2Type";
            Text = "userControl_nejist_var2Type";
            ResumeLayout(false);
            #endregion Component Designer generated code
        }
        /// <summary>
        /// Interpolates each field, so a null field becomes an empty string. Empty strings are then
        /// removed, and the remaining texts are joined with ", " in declaration order.
        /// </summary>
        public override string ToString() =>
            LinqUtil.Join(new string[] { $"{components}", $"{checkBox_linkLabelExNejistvar2Any}", $"{linkLabelExNejistvar2Any}", $"{labelNejistvar2AnyError}", $"{checkBox_textBoxT_nejist_n}", $"{textBoxT_nejist_n}", $"{labelT_nejist_nError}", $"{checkBox_nullableDecimalTextBoxH_nejist_n}", $"{nullableDecimalTextBoxH_nejist_n}", $"{labelH_nejist_nError}", $"{checkBox_nullableDecimalTextBoxK_anal_n}", $"{nullableDecimalTextBoxK_anal_n}", $"{labelK_anal_nError}", $"{checkBox_textBoxT_nejist_v}", $"{textBoxT_nejist_v}", $"{labelT_nejist_vError}", $"{checkBox_nullableDecimalTextBoxH_nejist_v}", $"{nullableDecimalTextBoxH_nejist_v}", $"{labelH_nejist_vError}", $"{checkBox_nullableDecimalTextBoxK_anal_v}", $"{nullableDecimalTextBoxK_anal_v}", $"{labelK_anal_vError}" }.Where(o => o != ""), ", ");
    } // UserControl_nejist_var2Type
#nullable restore
} // Dasta4
