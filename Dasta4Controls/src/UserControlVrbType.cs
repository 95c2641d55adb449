/*
 * Edits one vrbType through a fixed grid of WinForms controls and keeps the grid and the model in
 * step both ways. BindExact detaches the previously bound model, wires the control handlers on the
 * first call only, copies the model's values into the controls and error labels, subscribes to the
 * new model's PropertyChanged, runs the layout and calls OnBound. Control events write back into
 * the model and re-validate the field. model_PropertyChanged pushes outside changes into the
 * controls. Each link label opens a modal FormDialog with a nested editor bound to the same
 * sub-object, which is given this panel's Profile and Ctx.
 */
namespace Dasta4
{
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
    using obvaRel.Controls;
    using obvaRel.Xsd;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Editor panel for one vrbType. Optional parts (nazvy, text_obj, vrbAny) each have a check box
    /// that adds or drops them from the model, and the three code fields are drop-down lists that
    /// show their validation result beside them.
    /// </summary>
    public class UserControlVrbType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Null until the first BindExact. Every handler reads this field when it fires, so
        /// handlers wired during the first bind act on whichever model is bound now.
        /// </summary>
        private vrbType _model;

        /// <summary>
        /// Becomes true once the first BindExact has wired all control handlers. Later rebinds then
        /// reuse those handlers instead of adding duplicates that would run twice per event.
        /// </summary>
        private bool eventsAttached;
        
        /// <summary>
        /// The setter only stores the field. Assigning Model directly moves no PropertyChanged
        /// subscription and refreshes no control, so BindExact is the way to switch models.
        /// </summary>
        public vrbType Model
        {
            get => this._model;
            set => this._model = value;
        }

        public override obvaRel.Xsd.IValidatable Validatable
        {
            get
            {
                // The bound vrbType itself is what gets validated.
                return (this.Model);
            }
        }

        private ValidationProfile _profile;

        /// <summary>
        /// Stored so it can be handed on to each nested editor that a link label opens.
        /// </summary>
        public override ValidationProfile Profile
        {
            get => this._profile;
            set => this._profile = value;
        }

        /// <summary>
        /// After InitializeComponent the controls exist but show no model data until Bind or
        /// BindExact runs.
        /// </summary>
        public UserControlVrbType()
            : base()
        {
            InitializeComponent();
        }

        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            // The model must be a vrbType. Any other type makes the cast throw
            // InvalidCastException.
            BindExact((vrbType) model);
        }

        public void BindExact(vrbType model)
        {
            // Binding the instance that is already bound does nothing.
            if (Model == model) return;
            // The old model is unsubscribed before the swap, so its later changes no longer
            // repaint this panel.
            if (Model != null) Model.PropertyChanged -= model_PropertyChanged;
            Model = model;
            
            // events
            if (!eventsAttached) linkLabelExNazvy.Click += (o, e) =>
            {
                // Nothing opens while the part is absent. The check box has to add it first.
                if (Model.nazvy == null) return;
                // The nested editor is bound to the very nazvyType held by the model, so edits
                // made in the dialog land directly in the model.
                var uc = new UserControlNazvyType(){Profile = Profile, Ctx = Ctx};
                uc.BindExact(Model.nazvy);
                var f = new FormDialog(uc) {Text = "nadpisy pro tvorbu nálezů"};
                // ShowDialog blocks until the dialog closes.
                f.ShowDialog();
            };
            if (!eventsAttached) linkLabelExText.Click += (o, e) =>
            {
                // text has no check box, so while it is null this link does nothing and this panel
                // offers no way to create it.
                if (Model.text == null) return;
                var uc = new UserControlTextType(){Profile = Profile, Ctx = Ctx};
                uc.BindExact(Model.text);
                var f = new FormDialog(uc) {Text = "vlastní text interpretačního bloku"};
                f.ShowDialog();
            };
            if (!eventsAttached) linkLabelExText_obj.Click += (o, e) =>
            {
                if (Model.text_obj == null) return;
                var uc = new UserControlTextType(){Profile = Profile, Ctx = Ctx};
                uc.BindExact(Model.text_obj);
                var f = new FormDialog(uc) {Text = "text z objednávkového bloku"};
                f.ShowDialog();
            };
            if (!eventsAttached) linkLabelExVrbAny.Click += (o, e) =>
            {
                if (Model.vrbAny == null) return;
                var uc = new UserControlAnyType(){Profile = Profile, Ctx = Ctx};
                uc.BindExact(Model.vrbAny);
                var f = new FormDialog(uc) {Text = "firemní blok"};
                f.ShowDialog();
            };

            // bind members
            if (Model.nazvy != null)
            {
                // When nazvy is null the link label is not rebound and keeps whatever object it
                // held before.
                linkLabelExNazvy.BindExact(Model.nazvy);
            }
            // The chained assignment sets Checked first and gives Visible the same value. On a
            // rebind the CheckedChanged handler below is already attached, so a change of Checked
            // runs it at once.
            linkLabelExNazvy.Visible = 
            checkBox_linkLabelExNazvy.Checked = Model.nazvy != null;
            if (!eventsAttached) checkBox_linkLabelExNazvy.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExNazvy.Checked)
                {
                    linkLabelExNazvy.Visible = true;
                    // Re-checking reuses the object the link label still holds from before it was
                    // unchecked, so earlier content comes back instead of a blank nazvyType. A new
                    // one is made only when the label has never been bound.
                    if (Model.nazvy == null) Model.nazvy = (nazvyType)linkLabelExNazvy.Model ?? new nazvyType();
                    linkLabelExNazvy.BindExact(Model.nazvy);
                }
                else
                {
                    // Unchecking sets the part to null, so it drops out of the model. The link
                    // label keeps its object for the reuse above.
                    Model.nazvy = null;
                    linkLabelExNazvy.Visible = false;
                }
            };
            // text has no check box. It is always bound and shown, even when null.
            linkLabelExText.BindExact(Model.text);
            // Same pattern as nazvy: bind only when present, then sync the check box and
            // visibility.
            if (Model.text_obj != null)
            {
                linkLabelExText_obj.BindExact(Model.text_obj);
            }
            linkLabelExText_obj.Visible = 
            checkBox_linkLabelExText_obj.Checked = Model.text_obj != null;
            if (!eventsAttached) checkBox_linkLabelExText_obj.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExText_obj.Checked)
                {
                    linkLabelExText_obj.Visible = true;
                    // Same reuse-on-recheck rule as for nazvy.
                    if (Model.text_obj == null) Model.text_obj = (textType)linkLabelExText_obj.Model ?? new textType();
                    linkLabelExText_obj.BindExact(Model.text_obj);
                }
                else
                {
                    Model.text_obj = null;
                    linkLabelExText_obj.Visible = false;
                }
            };
            if (Model.vrbAny != null)
            {
                linkLabelExVrbAny.BindExact(Model.vrbAny);
            }
            linkLabelExVrbAny.Visible = 
            checkBox_linkLabelExVrbAny.Checked = Model.vrbAny != null;
            if (!eventsAttached) checkBox_linkLabelExVrbAny.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExVrbAny.Checked)
                {
                    linkLabelExVrbAny.Visible = true;
                    // Same reuse-on-recheck rule as for nazvy.
                    if (Model.vrbAny == null) Model.vrbAny = (AnyType)linkLabelExVrbAny.Model ?? new AnyType();
                    linkLabelExVrbAny.BindExact(Model.vrbAny);
                }
                else
                {
                    Model.vrbAny = null;
                    linkLabelExVrbAny.Visible = false;
                }
            };
            // The error label is filled for the loaded value before the field handlers are
            // attached.
            SetValidationResult(Model.ValidateTyp_vzniku, labelTyp_vznikuError);
            // On the first bind the change handlers are not attached yet, so this write does not
            // echo back into the model. On later binds it can run ComboBoxTypedTyp_vznikuChanged,
            // which writes the same value back and validates again.
            comboBoxTypedTyp_vzniku.Value = Model.typ_vzniku;
            // Both TextChanged and SelectedValueChanged route to one handler, so either path
            // updates the model. When both fire, the handler runs twice with the same value, which
            // is harmless.
            if (!eventsAttached) comboBoxTypedTyp_vzniku.TextChanged += (o, e) => ComboBoxTypedTyp_vznikuChanged();
            if (!eventsAttached) comboBoxTypedTyp_vzniku.SelectedValueChanged += (o, e) => ComboBoxTypedTyp_vznikuChanged();
            SetValidationResult(Model.ValidateMisto_vzniku, labelMisto_vznikuError);
            comboBoxTypedMisto_vzniku.Value = Model.misto_vzniku;
            if (!eventsAttached) comboBoxTypedMisto_vzniku.TextChanged += (o, e) => ComboBoxTypedMisto_vznikuChanged();
            if (!eventsAttached) comboBoxTypedMisto_vzniku.SelectedValueChanged += (o, e) => ComboBoxTypedMisto_vznikuChanged();
            SetValidationResult(Model.ValidateAutorizace, labelAutorizaceError);
            comboBoxTypedAutorizace.Value = Model.autorizace;
            if (!eventsAttached) comboBoxTypedAutorizace.TextChanged += (o, e) => ComboBoxTypedAutorizaceChanged();
            if (!eventsAttached) comboBoxTypedAutorizace.SelectedValueChanged += (o, e) => ComboBoxTypedAutorizaceChanged();
            // Set only after every handler above has been attached. Any rebind after this skips
            // all the wiring.
            eventsAttached = true;

            // recalculate layout
            Model.PropertyChanged += model_PropertyChanged;
            // Rows are fixed at 21 px apart (5, 26, 47 …). Rows hidden above may be closed up
            // here.
            VerticalFlowLayout.DoLayout(this);
            // Called last, after the values, handlers, subscription and layout are all in place.
            OnBound();
        }

        /// <summary>
        /// A null Value fails the "" test and is stored as null as well. Picking "ručně" stores
        /// "R", and picking the blank entry stores null. The field is then validated and the result
        /// is shown in labelTyp_vznikuError.
        /// </summary>
        public void ComboBoxTypedTyp_vznikuChanged()
        {
            // The blank first entry maps to an empty string here. It is stored as null so the
            // attribute stays unset rather than being set to an empty code.
            Model.typ_vzniku = comboBoxTypedTyp_vzniku.Value == "" ? null : comboBoxTypedTyp_vzniku.Value;
            SetValidationResult(Model.ValidateTyp_vzniku, labelTyp_vznikuError);
        }

        public void ComboBoxTypedMisto_vznikuChanged()
        {
            // Same null-or-code rule as typ_vzniku. For example, "v rámci IS příjemce" stores "P".
            Model.misto_vzniku = comboBoxTypedMisto_vzniku.Value == "" ? null : comboBoxTypedMisto_vzniku.Value;
            SetValidationResult(Model.ValidateMisto_vzniku, labelMisto_vznikuError);
        }

        public void ComboBoxTypedAutorizaceChanged()
        {
            // Same rule. "autorizováno" stores "A", and the blank entry stores null.
            Model.autorizace = comboBoxTypedAutorizace.Value == "" ? null : comboBoxTypedAutorizace.Value;
            SetValidationResult(Model.ValidateAutorizace, labelAutorizaceError);
        }

        // standard windows-forms designer unregenerable part
        // + some internal behavior

        public System.ComponentModel.IContainer components;
        public CheckBox checkBox_linkLabelExNazvy;
        public LinkLabelEx linkLabelExNazvy;
        public Label labelNazvyError;
        public Label label_linkLabelExText;
        public LinkLabelEx linkLabelExText;
        public Label labelTextError;
        public CheckBox checkBox_linkLabelExText_obj;
        public LinkLabelEx linkLabelExText_obj;
        public Label labelText_objError;
        public CheckBox checkBox_linkLabelExVrbAny;
        public LinkLabelEx linkLabelExVrbAny;
        public Label labelVrbAnyError;
        public Label label_comboBoxTypedTyp_vzniku;
        public ComboBoxTyped<string> comboBoxTypedTyp_vzniku;
        public Label labelTyp_vznikuError;
        public Label label_comboBoxTypedMisto_vzniku;
        public ComboBoxTyped<string> comboBoxTypedMisto_vzniku;
        public Label labelMisto_vznikuError;
        public Label label_comboBoxTypedAutorizace;
        public ComboBoxTyped<string> comboBoxTypedAutorizace;
        public Label labelAutorizaceError;

        /// <summary>
        /// Lays out six rows that are 21 px high, starting at y = 5. Each row has three columns: a
        /// caption or check box at x = 5 (150 wide), the editor at x = 156 (300 wide) and a red
        /// error label at x = 457 (150 wide). The last row ends at 131 + 21 = 152, and with the 5
        /// px padding that gives the 610 × 157 client size. Each combo box is a DropDownList whose
        /// first entry has a null Value and empty Text.
        /// </summary>
        public void InitializeComponent()
        {
            this.checkBox_linkLabelExNazvy = new System.Windows.Forms.CheckBox();
            this.linkLabelExNazvy = new obvaRel.Controls.LinkLabelEx();
            this.labelNazvyError = new System.Windows.Forms.Label();
            this.label_linkLabelExText = new System.Windows.Forms.Label();
            this.linkLabelExText = new obvaRel.Controls.LinkLabelEx();
            this.labelTextError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExText_obj = new System.Windows.Forms.CheckBox();
            this.linkLabelExText_obj = new obvaRel.Controls.LinkLabelEx();
            this.labelText_objError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExVrbAny = new System.Windows.Forms.CheckBox();
            this.linkLabelExVrbAny = new obvaRel.Controls.LinkLabelEx();
            this.labelVrbAnyError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedTyp_vzniku = new System.Windows.Forms.Label();
            this.comboBoxTypedTyp_vzniku = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelTyp_vznikuError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedMisto_vzniku = new System.Windows.Forms.Label();
            this.comboBoxTypedMisto_vzniku = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelMisto_vznikuError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedAutorizace = new System.Windows.Forms.Label();
            this.comboBoxTypedAutorizace = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelAutorizaceError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // checkBox_linkLabelExNazvy
            // 
            this.checkBox_linkLabelExNazvy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExNazvy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExNazvy.Name = "checkBox_linkLabelExNazvy";
            this.checkBox_linkLabelExNazvy.Location = new System.Drawing.Point(5, 5);
            this.checkBox_linkLabelExNazvy.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExNazvy.AutoEllipsis = true;
            this.checkBox_linkLabelExNazvy.Text = "nadpisy pro tvorbu nálezů";
            this.checkBox_linkLabelExNazvy.SetToolTip("pokyny: lze přebírat přímo z NČLP poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACC.htm#nazvy_pozn\">nazvy - poznámky</a>");
            // 
            // linkLabelExNazvy
            // 
            this.linkLabelExNazvy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExNazvy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExNazvy.Location = new System.Drawing.Point(156, 5);
            this.linkLabelExNazvy.Name = "linkLabelExNazvy";
            this.linkLabelExNazvy.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExNazvy.Text = "Zobrazit";
            this.linkLabelExNazvy.SetToolTip("pokyny: lze přebírat přímo z NČLP poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACC.htm#nazvy_pozn\">nazvy - poznámky</a>");
            // 
            // labelNazvyError
            // 
            this.labelNazvyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNazvyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNazvyError.Name = "labelNazvyError";
            this.labelNazvyError.Location = new System.Drawing.Point(457, 5);
            this.labelNazvyError.Size = new System.Drawing.Size(150, 21);
            this.labelNazvyError.AutoEllipsis = true;
            this.labelNazvyError.ForeColor = System.Drawing.Color.Red;
            // 
            // label_linkLabelExText
            // 
            this.label_linkLabelExText.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelExText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelExText.Name = "label_linkLabelExText";
            this.label_linkLabelExText.Location = new System.Drawing.Point(5, 26);
            this.label_linkLabelExText.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelExText.AutoEllipsis = true;
            this.label_linkLabelExText.Text = "vlastní text interpretačního bloku";
            this.label_linkLabelExText.SetToolTip("pokyny: informace k realizaci bloku - viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACS.htm\">text</a>.");
            // 
            // linkLabelExText
            // 
            this.linkLabelExText.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExText.Location = new System.Drawing.Point(156, 26);
            this.linkLabelExText.Name = "linkLabelExText";
            this.linkLabelExText.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExText.Text = "Zobrazit";
            this.linkLabelExText.SetToolTip("pokyny: informace k realizaci bloku - viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACS.htm\">text</a>.");
            // 
            // labelTextError
            // 
            this.labelTextError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTextError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTextError.Name = "labelTextError";
            this.labelTextError.Location = new System.Drawing.Point(457, 26);
            this.labelTextError.Size = new System.Drawing.Size(150, 21);
            this.labelTextError.AutoEllipsis = true;
            this.labelTextError.ForeColor = System.Drawing.Color.Red;
            // 
            // checkBox_linkLabelExText_obj
            // 
            this.checkBox_linkLabelExText_obj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExText_obj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExText_obj.Name = "checkBox_linkLabelExText_obj";
            this.checkBox_linkLabelExText_obj.Location = new System.Drawing.Point(5, 47);
            this.checkBox_linkLabelExText_obj.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExText_obj.AutoEllipsis = true;
            this.checkBox_linkLabelExText_obj.Text = "text z objednávkového bloku";
            this.checkBox_linkLabelExText_obj.SetToolTip("pokyny: Jedná se o textovou specifikaci objednávky sdělovanou prostřednictvím položek NČLP typu „vznik = R“ (viz lopr), případně typu „vnik = Z“ (viz lopz).");
            // 
            // linkLabelExText_obj
            // 
            this.linkLabelExText_obj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExText_obj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExText_obj.Location = new System.Drawing.Point(156, 47);
            this.linkLabelExText_obj.Name = "linkLabelExText_obj";
            this.linkLabelExText_obj.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExText_obj.Text = "Zobrazit";
            this.linkLabelExText_obj.SetToolTip("pokyny: Jedná se o textovou specifikaci objednávky sdělovanou prostřednictvím položek NČLP typu „vznik = R“ (viz lopr), případně typu „vnik = Z“ (viz lopz).");
            // 
            // labelText_objError
            // 
            this.labelText_objError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelText_objError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelText_objError.Name = "labelText_objError";
            this.labelText_objError.Location = new System.Drawing.Point(457, 47);
            this.labelText_objError.Size = new System.Drawing.Size(150, 21);
            this.labelText_objError.AutoEllipsis = true;
            this.labelText_objError.ForeColor = System.Drawing.Color.Red;
            // 
            // checkBox_linkLabelExVrbAny
            // 
            this.checkBox_linkLabelExVrbAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExVrbAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExVrbAny.Name = "checkBox_linkLabelExVrbAny";
            this.checkBox_linkLabelExVrbAny.Location = new System.Drawing.Point(5, 68);
            this.checkBox_linkLabelExVrbAny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExVrbAny.AutoEllipsis = true;
            this.checkBox_linkLabelExVrbAny.Text = "firemní blok";
            this.checkBox_linkLabelExVrbAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            // 
            // linkLabelExVrbAny
            // 
            this.linkLabelExVrbAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExVrbAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExVrbAny.Location = new System.Drawing.Point(156, 68);
            this.linkLabelExVrbAny.Name = "linkLabelExVrbAny";
            this.linkLabelExVrbAny.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExVrbAny.Text = "Zobrazit";
            this.linkLabelExVrbAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            // 
            // labelVrbAnyError
            // 
            this.labelVrbAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVrbAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVrbAnyError.Name = "labelVrbAnyError";
            this.labelVrbAnyError.Location = new System.Drawing.Point(457, 68);
            this.labelVrbAnyError.Size = new System.Drawing.Size(150, 21);
            this.labelVrbAnyError.AutoEllipsis = true;
            this.labelVrbAnyError.ForeColor = System.Drawing.Color.Red;
            // 
            // label_comboBoxTypedTyp_vzniku
            // 
            this.label_comboBoxTypedTyp_vzniku.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedTyp_vzniku.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedTyp_vzniku.Name = "label_comboBoxTypedTyp_vzniku";
            this.label_comboBoxTypedTyp_vzniku.Location = new System.Drawing.Point(5, 89);
            this.label_comboBoxTypedTyp_vzniku.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedTyp_vzniku.AutoEllipsis = true;
            this.label_comboBoxTypedTyp_vzniku.Text = "typ vzniku interpretačního bloku";
            // 
            // comboBoxTypedTyp_vzniku
            // 
            this.comboBoxTypedTyp_vzniku.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedTyp_vzniku.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedTyp_vzniku.Name = "comboBoxTypedTyp_vzniku";
            this.comboBoxTypedTyp_vzniku.Location = new System.Drawing.Point(156, 89);
            this.comboBoxTypedTyp_vzniku.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedTyp_vzniku.DataSource = new obvaRel.Controls.TextValue[]
            {
                   new obvaRel.Controls.TextValue() {Value = null, Text = ""},
                   new obvaRel.Controls.TextValue() {Value = "N", Text = "neuvedeno"},
                   new obvaRel.Controls.TextValue() {Value = "A", Text = "automaticky"},
                   new obvaRel.Controls.TextValue() {Value = "R", Text = "ručně"},
                   new obvaRel.Controls.TextValue() {Value = "O", Text = "automaticky i ručně"}
            };
            this.comboBoxTypedTyp_vzniku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedTyp_vzniku.DisplayMember = "Text";
            this.comboBoxTypedTyp_vzniku.ValueMember = "Value";
            // 
            // labelTyp_vznikuError
            // 
            this.labelTyp_vznikuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTyp_vznikuError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTyp_vznikuError.Name = "labelTyp_vznikuError";
            this.labelTyp_vznikuError.Location = new System.Drawing.Point(457, 89);
            this.labelTyp_vznikuError.Size = new System.Drawing.Size(150, 21);
            this.labelTyp_vznikuError.AutoEllipsis = true;
            this.labelTyp_vznikuError.ForeColor = System.Drawing.Color.Red;
            // 
            // label_comboBoxTypedMisto_vzniku
            // 
            this.label_comboBoxTypedMisto_vzniku.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedMisto_vzniku.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedMisto_vzniku.Name = "label_comboBoxTypedMisto_vzniku";
            this.label_comboBoxTypedMisto_vzniku.Location = new System.Drawing.Point(5, 110);
            this.label_comboBoxTypedMisto_vzniku.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedMisto_vzniku.AutoEllipsis = true;
            this.label_comboBoxTypedMisto_vzniku.Text = "místo vzniku bloku";
            this.label_comboBoxTypedMisto_vzniku.SetToolTip("poznámky: kde blok vznikl");
            // 
            // comboBoxTypedMisto_vzniku
            // 
            this.comboBoxTypedMisto_vzniku.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedMisto_vzniku.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedMisto_vzniku.Name = "comboBoxTypedMisto_vzniku";
            this.comboBoxTypedMisto_vzniku.Location = new System.Drawing.Point(156, 110);
            this.comboBoxTypedMisto_vzniku.Size = new System.Drawing.Size(300, 21);

            this.comboBoxTypedMisto_vzniku.DataSource = new obvaRel.Controls.TextValue[]
            {
                   new obvaRel.Controls.TextValue() {Value = null, Text = ""},
                   new obvaRel.Controls.TextValue() {Value = "L", Text = "v\u00A0rámci LIS laboratoře"},
                   new obvaRel.Controls.TextValue() {Value = "A", Text = "mimo LIS laboratoře a mimo IS příjemce"},
                   new obvaRel.Controls.TextValue() {Value = "P", Text = "v\u00A0rámci IS příjemce"}
            };
            this.comboBoxTypedMisto_vzniku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedMisto_vzniku.DisplayMember = "Text";
            this.comboBoxTypedMisto_vzniku.ValueMember = "Value";

            this.comboBoxTypedMisto_vzniku.SetToolTip("poznámky: kde blok vznikl");
            // 
            // labelMisto_vznikuError
            // 
            this.labelMisto_vznikuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelMisto_vznikuError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelMisto_vznikuError.Name = "labelMisto_vznikuError";
            this.labelMisto_vznikuError.Location = new System.Drawing.Point(457, 110);
            this.labelMisto_vznikuError.Size = new System.Drawing.Size(150, 21);
            this.labelMisto_vznikuError.AutoEllipsis = true;
            this.labelMisto_vznikuError.ForeColor = System.Drawing.Color.Red;
            // 
            // label_comboBoxTypedAutorizace
            // 
            this.label_comboBoxTypedAutorizace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedAutorizace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedAutorizace.Name = "label_comboBoxTypedAutorizace";
            this.label_comboBoxTypedAutorizace.Location = new System.Drawing.Point(5, 131);
            this.label_comboBoxTypedAutorizace.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedAutorizace.AutoEllipsis = true;
            this.label_comboBoxTypedAutorizace.Text = "autorizace bloku";
            this.label_comboBoxTypedAutorizace.SetToolTip("poznámky: autor je uveden v bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm\">ku_z_lab</a>");
            // 
            // comboBoxTypedAutorizace
            // 
            this.comboBoxTypedAutorizace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedAutorizace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedAutorizace.Name = "comboBoxTypedAutorizace";
            this.comboBoxTypedAutorizace.Location = new System.Drawing.Point(156, 131);
            this.comboBoxTypedAutorizace.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedAutorizace.DataSource = new obvaRel.Controls.TextValue[]
            {
                   new obvaRel.Controls.TextValue() {Value = null, Text = ""},
                   new obvaRel.Controls.TextValue() {Value = "N", Text = "neautorizováno"},
                   new obvaRel.Controls.TextValue() {Value = "A", Text = "autorizováno"}
            };
            this.comboBoxTypedAutorizace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedAutorizace.DisplayMember = "Text";
            this.comboBoxTypedAutorizace.ValueMember = "Value";
            this.comboBoxTypedAutorizace.SetToolTip("poznámky: autor je uveden v bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm\">ku_z_lab</a>");
            // 
            // labelAutorizaceError
            // 
            this.labelAutorizaceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAutorizaceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAutorizaceError.Name = "labelAutorizaceError";
            this.labelAutorizaceError.Location = new System.Drawing.Point(457, 131);
            this.labelAutorizaceError.Size = new System.Drawing.Size(150, 21);
            this.labelAutorizaceError.AutoEllipsis = true;
            this.labelAutorizaceError.ForeColor = System.Drawing.Color.Red;
            // 
            // userControlVrbType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 157);
            this.Name = "userControlVrbType";
            this.Controls.Add(this.checkBox_linkLabelExNazvy);
            this.Controls.Add(this.linkLabelExNazvy);
            this.Controls.Add(this.labelNazvyError);
            this.Controls.Add(this.label_linkLabelExText);
            this.Controls.Add(this.linkLabelExText);
            this.Controls.Add(this.labelTextError);
            this.Controls.Add(this.checkBox_linkLabelExText_obj);
            this.Controls.Add(this.linkLabelExText_obj);
            this.Controls.Add(this.labelText_objError);
            this.Controls.Add(this.checkBox_linkLabelExVrbAny);
            this.Controls.Add(this.linkLabelExVrbAny);
            this.Controls.Add(this.labelVrbAnyError);
            this.Controls.Add(this.label_comboBoxTypedTyp_vzniku);
            this.Controls.Add(this.comboBoxTypedTyp_vzniku);
            this.Controls.Add(this.labelTyp_vznikuError);
            this.Controls.Add(this.label_comboBoxTypedMisto_vzniku);
            this.Controls.Add(this.comboBoxTypedMisto_vzniku);
            this.Controls.Add(this.labelMisto_vznikuError);
            this.Controls.Add(this.label_comboBoxTypedAutorizace);
            this.Controls.Add(this.comboBoxTypedAutorizace);
            this.Controls.Add(this.labelAutorizaceError);
            this.Text = "userControlVrbType";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// string.Concat on one object returns that object's ToString(), or an empty string for
        /// null. The result therefore lists the controls' own descriptions, not the model's data.
        /// </summary>
        public override string ToString()
        {
            string[] values = { string.Concat(components), string.Concat(checkBox_linkLabelExNazvy), string.Concat(linkLabelExNazvy), string.Concat(labelNazvyError), string.Concat(label_linkLabelExText), string.Concat(linkLabelExText), string.Concat(labelTextError), string.Concat(checkBox_linkLabelExText_obj), string.Concat(linkLabelExText_obj), string.Concat(labelText_objError), string.Concat(checkBox_linkLabelExVrbAny), string.Concat(linkLabelExVrbAny), string.Concat(labelVrbAnyError), string.Concat(label_comboBoxTypedTyp_vzniku), string.Concat(comboBoxTypedTyp_vzniku), string.Concat(labelTyp_vznikuError), string.Concat(label_comboBoxTypedMisto_vzniku), string.Concat(comboBoxTypedMisto_vzniku), string.Concat(labelMisto_vznikuError), string.Concat(label_comboBoxTypedAutorizace), string.Concat(comboBoxTypedAutorizace), string.Concat(labelAutorizaceError), };
            // Null controls concatenate to an empty string and are left out, so no empty items
            // appear between the commas.
            return obvaRel.Util.LinqUtil.Join(values.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// Runs for every PropertyChanged the bound model raises while this panel is subscribed.
        /// Property names are matched as plain strings, so renaming a model property silently stops
        /// its refresh here.
        /// </summary>
        void model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only the parts that have controls are handled. text has no case, so replacing it
            // from outside does not refresh linkLabelExText.
            switch (e.PropertyName)
            {
                case "nazvy":
                    // Setting Checked raises CheckedChanged when the value differs, and that
                    // handler updates visibility and the model. Binding again here picks up a
                    // replaced instance even when the box was already checked.
                    checkBox_linkLabelExNazvy.Checked = Model.nazvy != null;
                    if (Model.nazvy != null) linkLabelExNazvy.BindExact(Model.nazvy);
                    break;
                case "text_obj":
                    // Worked case: when text_obj is set to null from outside, Checked turns false
                    // and CheckedChanged runs. That handler sets text_obj to null again and hides
                    // the link label.
                    checkBox_linkLabelExText_obj.Checked = Model.text_obj != null;
                    if (Model.text_obj != null) linkLabelExText_obj.BindExact(Model.text_obj);
                    break;
                case "vrbAny":
                    checkBox_linkLabelExVrbAny.Checked = Model.vrbAny != null;
                    if (Model.vrbAny != null) linkLabelExVrbAny.BindExact(Model.vrbAny);
                    break;
                case "typ_vzniku":
                    // Writing Value can raise TextChanged or SelectedValueChanged. The handler
                    // then writes the same value back to the model and validates again.
                    comboBoxTypedTyp_vzniku.Value = Model.typ_vzniku;
                    // Validation runs after the value is shown, so the label reflects the model's
                    // value even when the combo box has no matching entry.
                    SetValidationResult(Model.ValidateTyp_vzniku, labelTyp_vznikuError);
                    break;
                case "misto_vzniku":
                    comboBoxTypedMisto_vzniku.Value = Model.misto_vzniku;
                    SetValidationResult(Model.ValidateMisto_vzniku, labelMisto_vznikuError);
                    break;
                case "autorizace":
                    comboBoxTypedAutorizace.Value = Model.autorizace;
                    SetValidationResult(Model.ValidateAutorizace, labelAutorizaceError);
                    break;
            }
        }
    }
}
