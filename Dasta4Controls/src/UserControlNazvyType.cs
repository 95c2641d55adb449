/*
 * Edits one nazvyType record through ten rows of controls. Each row has a checkbox, an input and a
 * red error label. The rows are the optional AnyType block, the typ_cispol combo box and eight
 * text fields. InitializeComponent creates and places the rows. Bind or BindExact then stores the
 * record, fills the inputs and attaches handlers that work in both directions. Edits and checkbox
 * changes write to the model through the per-field Changed methods and the CheckedChanged
 * delegates. The model's PropertyChanged writes values back into the inputs. A field counts as
 * present only when its model value is non-null, and each checkbox mirrors that. Validation
 * messages come from the model's Validate* members through SetValidationResult after every change.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4 {

public partial class UserControlNazvyType : UserControlBaseWithCtx< Ctx > {
    /// <summary>
    /// Bound record for the "names" section. The setter stores the reference without re-wiring
    /// controls, so rebinding goes through BindExact.
    /// </summary>
    public urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType Model { get { return _model; } set { _model = value; } }

    /// <summary>
    /// Exposes the bound model for validation, so nothing is validated until a model has been
    /// bound.
    /// </summary>
    public override IValidatable Validatable {
        // Returns the same reference as Model, so validation always sees the current edits and is
        // null before binding.
        get { return Model; }
    }

    /// <summary>
    /// Only stored here. The link-click handler in BindExact reads Profile at click time, so
    /// setting it after binding still reaches dialogs opened later.
    /// </summary>
    public override ValidationProfile Profile { get { return _profile; } set { _profile = value; } }

    /// <summary>
    /// After construction the controls exist but have no handlers and no model. Edits made before
    /// BindExact do not reach any record.
    /// </summary>
    public UserControlNazvyType() {
        // Creates and positions every row. BindExact relies on these fields being non-null.
        InitializeComponent();
    }

    /// <summary>
    /// Throws InvalidCastException when the passed model is not a nazvyType.
    /// </summary>
    public override void Bind(IValidatable model) {
        // A null argument passes the cast. BindExact returns at once if Model is also null.
        // Otherwise it stores null and fails when it first reads Model.nazvyAny.
        BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType) model);
    }

    /// <summary>
    /// Wires every field's checkbox, input and error label to the model and subscribes to the
    /// model's PropertyChanged. Binding the same instance again returns early. Binding a different
    /// instance adds another full set of handlers, and the handlers read Model, so earlier ones
    /// then act on the newest record.
    /// </summary>
    public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType model) {
        // Reference comparison. It prevents a second set of handlers for the same record.
        if (Model == model) return;

        // Assigned before any handler is attached. Every delegate below reads Model at event time
        // rather than capturing the parameter. The PropertyChanged subscription is the exception,
        // because it is made on the parameter itself.
        Model = model;

        // Opens the nested block in a modal dialog that edits the very same AnyType instance.
        // Edits there are therefore live, with no copy or cancel. It does nothing while the block
        // is unset.
        linkLabelExNazvyAny.Click += delegate(object o, EventArgs e) {
            if (Model.nazvyAny == null) return;

            // A new editor is built on every click and receives this control's current Profile and
            // Ctx.
            UserControlAnyType control = new UserControlAnyType {
                Profile = Profile, Ctx = Ctx
            };

            // Wires the nested editor straight to the record's own block rather than to a copy.
            control.BindExact(Model.nazvyAny);

            FormDialog formDialog = new FormDialog(control) {
                Text = "firemní blok",
            };

            // Blocks until the dialog closes. The dialog result is ignored, so edits made inside
            // remain however the dialog is closed.
            formDialog.ShowDialog();
        };

        // The label is bound only when a block exists. When none exists it keeps whatever model it
        // already holds, and the tick handler below can reuse that model.
        if (Model.nazvyAny != null) {
            linkLabelExNazvyAny.BindExact(Model.nazvyAny);
        }

        // Sets the initial state before the CheckedChanged handler below is attached, so loading a
        // record does not create or clear the block.
        linkLabelExNazvyAny.Visible = checkBox_linkLabelExNazvyAny.Checked = (Model.nazvyAny != null);

        // Runs both for user clicks and for programmatic changes from the PropertyChanged handler.
        checkBox_linkLabelExNazvyAny.CheckedChanged += delegate(object o, EventArgs e) {
            if (checkBox_linkLabelExNazvyAny.Checked) {
                linkLabelExNazvyAny.Visible = true;

                // Reuses the link label's previous model if it still holds one, so unticking and
                // re-ticking restores the earlier block instead of an empty one.
                if (Model.nazvyAny == null) {
                    Model.nazvyAny = (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)
                        linkLabelExNazvyAny.Model ??
                        new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
                }

                // Binds in the ticked branch every time, so the label points at the block that is
                // now in the record. That block may be new or reused.
                linkLabelExNazvyAny.BindExact(Model.nazvyAny);
            } else {
                // Unticking drops the block from the record. The link label may keep its model,
                // and the branch above relies on that.
                Model.nazvyAny                = null;
                // Hiding the label stops the dialog from being opened while the block is absent.
                linkLabelExNazvyAny.Visible = false;
            }
        };

        // Validation is shown before the controls are filled, so the error label reflects the
        // loaded record.
        SetValidationResult(Model.ValidateTyp_cispol, labelTyp_cispolError);

        // The combo box entries hold null, "N" or "L". A null value selects the empty entry.
        comboBoxTypedTyp_cispol.Value = Model.typ_cispol;
        // For typ_cispol the input is hidden when unticked, while the text fields further down are
        // only disabled.
        checkBox_comboBoxTypedTyp_cispol.Checked = comboBoxTypedTyp_cispol.Visible = (Model.typ_cispol != null);
        // Both this event and SelectedValueChanged call ComboBoxTypedTyp_cispolChanged. One
        // selection can therefore run it twice with the same value, which changes nothing further.
        comboBoxTypedTyp_cispol.TextChanged += delegate(object o, EventArgs e) {
            ComboBoxTypedTyp_cispolChanged();
        };
        comboBoxTypedTyp_cispol.SelectedValueChanged += delegate(object o, EventArgs e) {
            ComboBoxTypedTyp_cispolChanged();
        };
        // Parameter names o and e are swapped relative to the other handlers. Neither is used.
        checkBox_comboBoxTypedTyp_cispol.CheckedChanged += delegate(object e, EventArgs o) {
            // The error label follows the tick, so an unticked field shows no stale message.
            labelTyp_cispolError.Visible = comboBoxTypedTyp_cispol.Visible = checkBox_comboBoxTypedTyp_cispol.Checked;
            if (checkBox_comboBoxTypedTyp_cispol.Checked) {
                // Re-ticking copies the combo box's current value back into the model, which may
                // be null if the empty entry is selected.
                Model.typ_cispol = comboBoxTypedTyp_cispol.Value;
                // Moves focus to the combo box so a value can be chosen right after ticking.
                comboBoxTypedTyp_cispol.Select();
            } else Model.typ_cispol = null;
        };
        // Repeats the state set two lines earlier, now with handlers attached. Because the value
        // already matches, CheckedChanged does not fire.
        comboBoxTypedTyp_cispol.Visible = checkBox_comboBoxTypedTyp_cispol.Checked = (Model.typ_cispol != null);

        SetValidationResult(Model.ValidateNadpis_nal, labelNadpis_nalError);

        // Each text field below follows the same pattern: fill, tick and enable from the model,
        // subscribe, then restate the tick. A null model value means the optional element is
        // absent.
        textBoxNadpis_nal.Text = Model.nadpis_nal;
        // The input stays visible and is disabled rather than hidden. The user can see the box but
        // must tick it before typing.
        checkBox_textBoxNadpis_nal.Checked = textBoxNadpis_nal.Enabled = (Model.nadpis_nal != null);
        textBoxNadpis_nal.TextChanged += delegate(object o, EventArgs e) {
            TextBoxNadpis_nalChanged();
        };
        // KeyUp repeats the work of TextChanged, which makes the update idempotent.
        textBoxNadpis_nal.KeyUp += delegate(object o, KeyEventArgs e) {
            TextBoxNadpis_nalChanged();
        };
        // The parameter names are swapped as for typ_cispol, and neither is used.
        checkBox_textBoxNadpis_nal.CheckedChanged += delegate(object e, EventArgs o) {
            // The error label is hidden together with the input when the field is switched off.
            labelNadpis_nalError.Visible = textBoxNadpis_nal.Enabled = checkBox_textBoxNadpis_nal.Checked;
            if (checkBox_textBoxNadpis_nal.Checked) {
                // Ticking with an empty box writes "" into the model. The next edit turns "" back
                // into null through TextBoxNadpis_nalChanged.
                Model.nadpis_nal = textBoxNadpis_nal.Text;
                // Moves focus into the now-enabled box.
                textBoxNadpis_nal.Select();
            } else Model.nadpis_nal = null;
        };
        textBoxNadpis_nal.Enabled = checkBox_textBoxNadpis_nal.Checked = (Model.nadpis_nal != null);

        // Each of the following blocks repeats the nadpis_nal pattern with its own property,
        // input, checkbox, label and validator. A change to one block has to be repeated in all of
        // them.
        SetValidationResult(Model.ValidateNadpis_nal_dop, labelNadpis_nal_dopError);

        textBoxNadpis_nal_dop.Text = Model.nadpis_nal_dop;
        checkBox_textBoxNadpis_nal_dop.Checked = textBoxNadpis_nal_dop.Enabled = (Model.nadpis_nal_dop != null);
        textBoxNadpis_nal_dop.TextChanged += delegate(object o, EventArgs e) {
            TextBoxNadpis_nal_dopChanged();
        };
        textBoxNadpis_nal_dop.KeyUp += delegate(object o, KeyEventArgs e) {
            TextBoxNadpis_nal_dopChanged();
        };
        checkBox_textBoxNadpis_nal_dop.CheckedChanged += delegate(object e, EventArgs o) {
            labelNadpis_nal_dopError.Visible = textBoxNadpis_nal_dop.Enabled = checkBox_textBoxNadpis_nal_dop.Checked;
            if (checkBox_textBoxNadpis_nal_dop.Checked) {
                Model.nadpis_nal_dop = textBoxNadpis_nal_dop.Text;
                textBoxNadpis_nal_dop.Select();
            } else Model.nadpis_nal_dop = null;
        };
        textBoxNadpis_nal_dop.Enabled = checkBox_textBoxNadpis_nal_dop.Checked = (Model.nadpis_nal_dop != null);

        // Same pattern for system.
        SetValidationResult(Model.ValidateSystem, labelSystemError);

        textBoxSystem.Text = Model.system;
        checkBox_textBoxSystem.Checked = textBoxSystem.Enabled = (Model.system != null);
        textBoxSystem.TextChanged += delegate(object o, EventArgs e) {
            TextBoxSystemChanged();
        };
        textBoxSystem.KeyUp += delegate(object o, KeyEventArgs e) {
            TextBoxSystemChanged();
        };
        checkBox_textBoxSystem.CheckedChanged += delegate(object e, EventArgs o) {
            labelSystemError.Visible = textBoxSystem.Enabled = checkBox_textBoxSystem.Checked;
            if (checkBox_textBoxSystem.Checked) {
                Model.system = textBoxSystem.Text;
                textBoxSystem.Select();
            } else Model.system = null;
        };
        textBoxSystem.Enabled = checkBox_textBoxSystem.Checked = (Model.system != null);

        // Same pattern for material.
        SetValidationResult(Model.ValidateMaterial, labelMaterialError);

        textBoxMaterial.Text = Model.material;
        checkBox_textBoxMaterial.Checked = textBoxMaterial.Enabled = (Model.material != null);
        textBoxMaterial.TextChanged += delegate(object o, EventArgs e) {
            TextBoxMaterialChanged();
        };
        textBoxMaterial.KeyUp += delegate(object o, KeyEventArgs e) {
            TextBoxMaterialChanged();
        };
        checkBox_textBoxMaterial.CheckedChanged += delegate(object e, EventArgs o) {
            labelMaterialError.Visible = textBoxMaterial.Enabled = checkBox_textBoxMaterial.Checked;
            if (checkBox_textBoxMaterial.Checked) {
                Model.material = textBoxMaterial.Text;
                textBoxMaterial.Select();
            } else Model.material = null;
        };
        textBoxMaterial.Enabled = checkBox_textBoxMaterial.Checked = (Model.material != null);

        // Same pattern for komponenta.
        SetValidationResult(Model.ValidateKomponenta, labelKomponentaError);

        textBoxKomponenta.Text = Model.komponenta;
        checkBox_textBoxKomponenta.Checked = textBoxKomponenta.Enabled = (Model.komponenta != null);
        textBoxKomponenta.TextChanged += delegate(object o, EventArgs e) {
            TextBoxKomponentaChanged();
        };
        textBoxKomponenta.KeyUp += delegate(object o, KeyEventArgs e) {
            TextBoxKomponentaChanged();
        };
        checkBox_textBoxKomponenta.CheckedChanged += delegate(object e, EventArgs o) {
            labelKomponentaError.Visible = textBoxKomponenta.Enabled = checkBox_textBoxKomponenta.Checked;
            if (checkBox_textBoxKomponenta.Checked) {
                Model.komponenta = textBoxKomponenta.Text;
                textBoxKomponenta.Select();
            } else Model.komponenta = null;
        };
        textBoxKomponenta.Enabled = checkBox_textBoxKomponenta.Checked = (Model.komponenta != null);

        // Same pattern for druh_veliciny.
        SetValidationResult(Model.ValidateDruh_veliciny, labelDruh_velicinyError);

        textBoxDruh_veliciny.Text = Model.druh_veliciny;
        checkBox_textBoxDruh_veliciny.Checked = textBoxDruh_veliciny.Enabled = (Model.druh_veliciny != null);
        textBoxDruh_veliciny.TextChanged += delegate(object o, EventArgs e) {
            TextBoxDruh_velicinyChanged();
        };
        textBoxDruh_veliciny.KeyUp += delegate(object o, KeyEventArgs e) {
            TextBoxDruh_velicinyChanged();
        };
        checkBox_textBoxDruh_veliciny.CheckedChanged += delegate(object e, EventArgs o) {
            labelDruh_velicinyError.Visible = textBoxDruh_veliciny.Enabled = checkBox_textBoxDruh_veliciny.Checked;
            if (checkBox_textBoxDruh_veliciny.Checked) {
                Model.druh_veliciny = textBoxDruh_veliciny.Text;
                textBoxDruh_veliciny.Select();
            } else Model.druh_veliciny = null;
        };
        textBoxDruh_veliciny.Enabled = checkBox_textBoxDruh_veliciny.Checked = (Model.druh_veliciny != null);

        // Same pattern for jednotka.
        SetValidationResult(Model.ValidateJednotka, labelJednotkaError);

        textBoxJednotka.Text = Model.jednotka;
        checkBox_textBoxJednotka.Checked = textBoxJednotka.Enabled = (Model.jednotka != null);
        textBoxJednotka.TextChanged += delegate(object o, EventArgs e) {
            TextBoxJednotkaChanged();
        };
        textBoxJednotka.KeyUp += delegate(object o, KeyEventArgs e) {
            TextBoxJednotkaChanged();
        };
        checkBox_textBoxJednotka.CheckedChanged += delegate(object e, EventArgs o) {
            labelJednotkaError.Visible = textBoxJednotka.Enabled = checkBox_textBoxJednotka.Checked;
            if (checkBox_textBoxJednotka.Checked) {
                Model.jednotka = textBoxJednotka.Text;
                textBoxJednotka.Select();
            } else Model.jednotka = null;
        };
        textBoxJednotka.Enabled = checkBox_textBoxJednotka.Checked = (Model.jednotka != null);

        // Same pattern for procedura, the last row.
        SetValidationResult(Model.ValidateProcedura, labelProceduraError);

        textBoxProcedura.Text = Model.procedura;
        checkBox_textBoxProcedura.Checked = textBoxProcedura.Enabled = (Model.procedura != null);
        textBoxProcedura.TextChanged += delegate(object o, EventArgs e) {
            TextBoxProceduraChanged();
        };
        textBoxProcedura.KeyUp += delegate(object o, KeyEventArgs e) {
            TextBoxProceduraChanged();
        };
        checkBox_textBoxProcedura.CheckedChanged += delegate(object e, EventArgs o) {
            labelProceduraError.Visible = textBoxProcedura.Enabled = checkBox_textBoxProcedura.Checked;
            if (checkBox_textBoxProcedura.Checked) {
                Model.procedura = textBoxProcedura.Text;
                textBoxProcedura.Select();
            } else Model.procedura = null;
        };
        textBoxProcedura.Enabled = checkBox_textBoxProcedura.Checked = (Model.procedura != null);

        // Keeps the controls in step when the record is changed from elsewhere, for example from
        // the nested dialog or programmatically. Writing a Text value raises TextChanged, which
        // writes the same value back to the model. This assumes the model raises PropertyChanged
        // only on an actual change, otherwise the two would loop.
        model.PropertyChanged += delegate(object o, PropertyChangedEventArgs e) {
            // Dispatch depends on exact property name strings. If a model property is renamed, its
            // control stops updating and nothing reports it.
            if (e.PropertyName == "nazvyAny") {
                // Only the tick is updated here. Visibility follows through the checkbox handler
                // when the state actually changes.
                checkBox_linkLabelExNazvyAny.Checked = (Model.nazvyAny != null);
                // When the block is set to null, the label keeps its previous model. Re-ticking
                // can then restore that model.
                if (Model.nazvyAny != null) linkLabelExNazvyAny.BindExact(Model.nazvyAny);
            } else if (e.PropertyName == "typ_cispol") {
                // The validation message is refreshed after the value so the label matches what
                // the combo box now shows.
                comboBoxTypedTyp_cispol.Value = Model.typ_cispol;
                SetValidationResult(Model.ValidateTyp_cispol, labelTyp_cispolError);
            } else if (e.PropertyName == "nadpis_nal") {
                // Assigning Text raises TextChanged when the text differs, and that runs
                // TextBoxNadpis_nalChanged. For example, a null value shows as an empty box, maps
                // back to null in the model and unticks the field.
                textBoxNadpis_nal.Text = Model.nadpis_nal;
                SetValidationResult(Model.ValidateNadpis_nal, labelNadpis_nalError);
            } else if (e.PropertyName == "nadpis_nal_dop") {
                textBoxNadpis_nal_dop.Text = Model.nadpis_nal_dop;
                SetValidationResult(Model.ValidateNadpis_nal_dop, labelNadpis_nal_dopError);
            } else if (e.PropertyName == "system") {
                textBoxSystem.Text = Model.system;
                SetValidationResult(Model.ValidateSystem, labelSystemError);
            } else if (e.PropertyName == "material") {
                textBoxMaterial.Text = Model.material;
                SetValidationResult(Model.ValidateMaterial, labelMaterialError);
            } else if (e.PropertyName == "komponenta") {
                textBoxKomponenta.Text = Model.komponenta;
                SetValidationResult(Model.ValidateKomponenta, labelKomponentaError);
            } else if (e.PropertyName == "druh_veliciny") {
                textBoxDruh_veliciny.Text = Model.druh_veliciny;
                SetValidationResult(Model.ValidateDruh_veliciny, labelDruh_velicinyError);
            } else if (e.PropertyName == "jednotka") {
                textBoxJednotka.Text = Model.jednotka;
                SetValidationResult(Model.ValidateJednotka, labelJednotkaError);
            } else if (e.PropertyName == "procedura") {
                textBoxProcedura.Text = Model.procedura;
                SetValidationResult(Model.ValidateProcedura, labelProceduraError);
            }
        };

        // Runs after all Visible and Enabled states are set, so that the layout reflects the bound
        // record.
        VerticalFlowLayout.DoLayout(this);

        // Signals that binding is complete. It must stay last, once every handler is attached.
        OnBound();
    }

    /// <summary>
    /// An empty selection or empty text maps to null, meaning the element is omitted rather than
    /// written empty. The checkbox follows the presence of a value. Example: clearing the box sets
    /// the model to null and unticks the checkbox, which also disables the box.
    /// </summary>
    public void ComboBoxTypedTyp_cispolChanged() {
        // Both the empty entry, whose Value is null, and an empty string end up as null in the
        // model.
        Model.typ_cispol = comboBoxTypedTyp_cispol.Value == "" ? null : comboBoxTypedTyp_cispol.Value;
        // If this changes the tick, CheckedChanged runs inside this call. Ticking copies the combo
        // box's Value into the model again, so it stays the same. Unticking hides the combo box
        // and its error label.
        checkBox_comboBoxTypedTyp_cispol.Checked = (Model.typ_cispol != null);
        // Runs after the tick update, so the message describes the value that was finally stored.
        SetValidationResult(Model.ValidateTyp_cispol, labelTyp_cispolError);
    }

    /// <summary>
    /// Same rule as for typ_cispol: an empty box maps to null and unticks the field.
    /// </summary>
    public void TextBoxNadpis_nalChanged() {
        // Example: typing "a" stores "a" and ticks the field. Deleting it stores null and unticks
        // the field, and through CheckedChanged that disables the box and hides its error label.
        Model.nadpis_nal = textBoxNadpis_nal.Text == "" ? null : textBoxNadpis_nal.Text;
        // Writing Checked from here can re-enter through CheckedChanged, which reads the box's
        // Text again. The resulting model value is the same.
        checkBox_textBoxNadpis_nal.Checked = (Model.nadpis_nal != null);
        SetValidationResult(Model.ValidateNadpis_nal, labelNadpis_nalError);
    }

    /// <summary>
    /// Same mapping for nadpis_nal_dop: empty text becomes null and unticks the field.
    /// </summary>
    public void TextBoxNadpis_nal_dopChanged() {
        Model.nadpis_nal_dop = textBoxNadpis_nal_dop.Text == "" ? null : textBoxNadpis_nal_dop.Text;
        checkBox_textBoxNadpis_nal_dop.Checked = (Model.nadpis_nal_dop != null);
        SetValidationResult(Model.ValidateNadpis_nal_dop, labelNadpis_nal_dopError);
    }

    /// <summary>
    /// Same mapping for system.
    /// </summary>
    public void TextBoxSystemChanged() {
        Model.system = textBoxSystem.Text == "" ? null : textBoxSystem.Text;
        checkBox_textBoxSystem.Checked = (Model.system != null);
        SetValidationResult(Model.ValidateSystem, labelSystemError);
    }

    /// <summary>
    /// Same mapping for material.
    /// </summary>
    public void TextBoxMaterialChanged() {
        Model.material = textBoxMaterial.Text == "" ? null : textBoxMaterial.Text;
        checkBox_textBoxMaterial.Checked = (Model.material != null);
        SetValidationResult(Model.ValidateMaterial, labelMaterialError);
    }

    /// <summary>
    /// Same mapping for komponenta.
    /// </summary>
    public void TextBoxKomponentaChanged() {
        Model.komponenta = textBoxKomponenta.Text == "" ? null : textBoxKomponenta.Text;
        checkBox_textBoxKomponenta.Checked = (Model.komponenta != null);
        SetValidationResult(Model.ValidateKomponenta, labelKomponentaError);
    }

    /// <summary>
    /// Same mapping for druh_veliciny.
    /// </summary>
    public void TextBoxDruh_velicinyChanged() {
        Model.druh_veliciny = textBoxDruh_veliciny.Text == "" ? null : textBoxDruh_veliciny.Text;
        checkBox_textBoxDruh_veliciny.Checked = (Model.druh_veliciny != null);
        SetValidationResult(Model.ValidateDruh_veliciny, labelDruh_velicinyError);
    }

    /// <summary>
    /// Same mapping for jednotka.
    /// </summary>
    public void TextBoxJednotkaChanged() {
        Model.jednotka = textBoxJednotka.Text == "" ? null : textBoxJednotka.Text;
        checkBox_textBoxJednotka.Checked = (Model.jednotka != null);
        SetValidationResult(Model.ValidateJednotka, labelJednotkaError);
    }

    /// <summary>
    /// Same mapping for procedura.
    /// </summary>
    public void TextBoxProceduraChanged() {
        Model.procedura = textBoxProcedura.Text == "" ? null : textBoxProcedura.Text;
        checkBox_textBoxProcedura.Checked = (Model.procedura != null);
        SetValidationResult(Model.ValidateProcedura, labelProceduraError);
    }

    /// <summary>
    /// Adds the controls in row order, three per row: checkbox at x=5, input at x=156, error label
    /// at x=457. Rows start at y=5 and are 21 px apart. Example: the tenth row, procedura, sits at
    /// 5 + 9·21 = 194. VerticalFlowLayout.DoLayout may reposition the controls after binding.
    /// </summary>
    public void InitializeComponent() {
        this.checkBox_linkLabelExNazvyAny = new System.Windows.Forms.CheckBox();
        this.linkLabelExNazvyAny = new obvaRel.Controls.LinkLabelEx();
        this.labelNazvyAnyError = new System.Windows.Forms.Label();
        this.checkBox_comboBoxTypedTyp_cispol = new System.Windows.Forms.CheckBox();
        this.comboBoxTypedTyp_cispol = new obvaRel.Controls.ComboBoxTyped<string>();
        this.labelTyp_cispolError = new System.Windows.Forms.Label();
        this.checkBox_textBoxNadpis_nal = new System.Windows.Forms.CheckBox();
        this.textBoxNadpis_nal = new System.Windows.Forms.TextBox();
        this.labelNadpis_nalError = new System.Windows.Forms.Label();
        this.checkBox_textBoxNadpis_nal_dop = new System.Windows.Forms.CheckBox();
        this.textBoxNadpis_nal_dop = new System.Windows.Forms.TextBox();
        this.labelNadpis_nal_dopError = new System.Windows.Forms.Label();
        this.checkBox_textBoxSystem = new System.Windows.Forms.CheckBox();
        this.textBoxSystem = new System.Windows.Forms.TextBox();
        this.labelSystemError = new System.Windows.Forms.Label();
        this.checkBox_textBoxMaterial = new System.Windows.Forms.CheckBox();
        this.textBoxMaterial = new System.Windows.Forms.TextBox();
        this.labelMaterialError = new System.Windows.Forms.Label();
        this.checkBox_textBoxKomponenta = new System.Windows.Forms.CheckBox();
        this.textBoxKomponenta = new System.Windows.Forms.TextBox();
        this.labelKomponentaError = new System.Windows.Forms.Label();
        this.checkBox_textBoxDruh_veliciny = new System.Windows.Forms.CheckBox();
        this.textBoxDruh_veliciny = new System.Windows.Forms.TextBox();
        this.labelDruh_velicinyError = new System.Windows.Forms.Label();
        this.checkBox_textBoxJednotka = new System.Windows.Forms.CheckBox();
        this.textBoxJednotka = new System.Windows.Forms.TextBox();
        this.labelJednotkaError = new System.Windows.Forms.Label();
        this.checkBox_textBoxProcedura = new System.Windows.Forms.CheckBox();
        this.textBoxProcedura = new System.Windows.Forms.TextBox();
        this.labelProceduraError = new System.Windows.Forms.Label();
        this.SuspendLayout();
        this.Controls.Add(this.checkBox_linkLabelExNazvyAny);
        this.Controls.Add(this.linkLabelExNazvyAny);
        this.Controls.Add(this.labelNazvyAnyError);
        this.Controls.Add(this.checkBox_comboBoxTypedTyp_cispol);
        this.Controls.Add(this.comboBoxTypedTyp_cispol);
        this.Controls.Add(this.labelTyp_cispolError);
        this.Controls.Add(this.checkBox_textBoxNadpis_nal);
        this.Controls.Add(this.textBoxNadpis_nal);
        this.Controls.Add(this.labelNadpis_nalError);
        this.Controls.Add(this.checkBox_textBoxNadpis_nal_dop);
        this.Controls.Add(this.textBoxNadpis_nal_dop);
        this.Controls.Add(this.labelNadpis_nal_dopError);
        this.Controls.Add(this.checkBox_textBoxSystem);
        this.Controls.Add(this.textBoxSystem);
        this.Controls.Add(this.labelSystemError);
        this.Controls.Add(this.checkBox_textBoxMaterial);
        this.Controls.Add(this.textBoxMaterial);
        this.Controls.Add(this.labelMaterialError);
        this.Controls.Add(this.checkBox_textBoxKomponenta);
        this.Controls.Add(this.textBoxKomponenta);
        this.Controls.Add(this.labelKomponentaError);
        this.Controls.Add(this.checkBox_textBoxDruh_veliciny);
        this.Controls.Add(this.textBoxDruh_veliciny);
        this.Controls.Add(this.labelDruh_velicinyError);
        this.Controls.Add(this.checkBox_textBoxJednotka);
        this.Controls.Add(this.textBoxJednotka);
        this.Controls.Add(this.labelJednotkaError);
        this.Controls.Add(this.checkBox_textBoxProcedura);
        this.Controls.Add(this.textBoxProcedura);
        this.Controls.Add(this.labelProceduraError);
        // 
        // checkBox_linkLabelExNazvyAny
        // 
        this.checkBox_linkLabelExNazvyAny.Name = "checkBox_linkLabelExNazvyAny";
        this.checkBox_linkLabelExNazvyAny.Location = new System.Drawing.Point(5, 5);
        this.checkBox_linkLabelExNazvyAny.Size = new System.Drawing.Size(150, 21);
        this.checkBox_linkLabelExNazvyAny.Text = "firemní blok";
        this.checkBox_linkLabelExNazvyAny.AutoEllipsis = true;
        this.checkBox_linkLabelExNazvyAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
        this.checkBox_linkLabelExNazvyAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_linkLabelExNazvyAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // linkLabelExNazvyAny
        // 
        this.linkLabelExNazvyAny.Name = "linkLabelExNazvyAny";
        this.linkLabelExNazvyAny.Location = new System.Drawing.Point(156, 5);
        this.linkLabelExNazvyAny.Size = new System.Drawing.Size(300, 21);
        this.linkLabelExNazvyAny.Text = "Zobrazit";
        this.linkLabelExNazvyAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
        this.linkLabelExNazvyAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.linkLabelExNazvyAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelNazvyAnyError
        // 
        this.labelNazvyAnyError.Name = "labelNazvyAnyError";
        this.labelNazvyAnyError.Location = new System.Drawing.Point(457, 5);
        this.labelNazvyAnyError.Size = new System.Drawing.Size(150, 21);
        this.labelNazvyAnyError.AutoEllipsis = true;
        this.labelNazvyAnyError.ForeColor = System.Drawing.Color.Red;
        this.labelNazvyAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelNazvyAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_comboBoxTypedTyp_cispol
        // 
        this.checkBox_comboBoxTypedTyp_cispol.Name = "checkBox_comboBoxTypedTyp_cispol";
        this.checkBox_comboBoxTypedTyp_cispol.Location = new System.Drawing.Point(5, 26);
        this.checkBox_comboBoxTypedTyp_cispol.Size = new System.Drawing.Size(150, 21);
        this.checkBox_comboBoxTypedTyp_cispol.Text = "typ číselníku, z něhož jsou vybrány názvy";
        this.checkBox_comboBoxTypedTyp_cispol.AutoEllipsis = true;
        this.checkBox_comboBoxTypedTyp_cispol.SetToolTip("poznámky: 1. implicitní hodnota = L 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#typ_cispol_pozn\">typ_cispol - poznámky</a>");
        this.checkBox_comboBoxTypedTyp_cispol.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_comboBoxTypedTyp_cispol.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // comboBoxTypedTyp_cispol
        // 
        this.comboBoxTypedTyp_cispol.Name = "comboBoxTypedTyp_cispol";
        this.comboBoxTypedTyp_cispol.Location = new System.Drawing.Point(156, 26);
        this.comboBoxTypedTyp_cispol.Size = new System.Drawing.Size(300, 21);
        this.comboBoxTypedTyp_cispol.DataSource = new obvaRel.Controls.TextValue[] {
            new obvaRel.Controls.TextValue { Value = null, Text = "" },
            new obvaRel.Controls.TextValue { Value = "N", Text = "NČLP = „národní“" },
            new obvaRel.Controls.TextValue { Value = "L", Text = "LČLP (resp. LIS) = „lokální“ - implicitní hodnota" }
        };
        this.comboBoxTypedTyp_cispol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxTypedTyp_cispol.DisplayMember = "Text";
        this.comboBoxTypedTyp_cispol.ValueMember = "Value";
        this.comboBoxTypedTyp_cispol.SetToolTip("poznámky: 1. implicitní hodnota = L 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#typ_cispol_pozn\">typ_cispol - poznámky</a>");
        this.comboBoxTypedTyp_cispol.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.comboBoxTypedTyp_cispol.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelTyp_cispolError
        // 
        this.labelTyp_cispolError.Name = "labelTyp_cispolError";
        this.labelTyp_cispolError.Location = new System.Drawing.Point(457, 26);
        this.labelTyp_cispolError.Size = new System.Drawing.Size(150, 21);
        this.labelTyp_cispolError.AutoEllipsis = true;
        this.labelTyp_cispolError.ForeColor = System.Drawing.Color.Red;
        this.labelTyp_cispolError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelTyp_cispolError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxNadpis_nal
        // 
        this.checkBox_textBoxNadpis_nal.Name = "checkBox_textBoxNadpis_nal";
        this.checkBox_textBoxNadpis_nal.Location = new System.Drawing.Point(5, 47);
        this.checkBox_textBoxNadpis_nal.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxNadpis_nal.Text = "nadpis řádku";
        this.checkBox_textBoxNadpis_nal.AutoEllipsis = true;
        this.checkBox_textBoxNadpis_nal.SetToolTip("pokyny: konstrukce dle ČLP, SLP, či LIS viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#nadpis_nal_pok\">nadpis_nal - pokyny</a>");
        this.checkBox_textBoxNadpis_nal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_textBoxNadpis_nal.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxNadpis_nal
        // 
        this.textBoxNadpis_nal.Name = "textBoxNadpis_nal";
        this.textBoxNadpis_nal.Location = new System.Drawing.Point(156, 47);
        this.textBoxNadpis_nal.Size = new System.Drawing.Size(300, 21);
        this.textBoxNadpis_nal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxNadpis_nal.SetToolTip("pokyny: konstrukce dle ČLP, SLP, či LIS viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#nadpis_nal_pok\">nadpis_nal - pokyny</a>");
        this.textBoxNadpis_nal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxNadpis_nal.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelNadpis_nalError
        // 
        this.labelNadpis_nalError.Name = "labelNadpis_nalError";
        this.labelNadpis_nalError.Location = new System.Drawing.Point(457, 47);
        this.labelNadpis_nalError.Size = new System.Drawing.Size(150, 21);
        this.labelNadpis_nalError.AutoEllipsis = true;
        this.labelNadpis_nalError.ForeColor = System.Drawing.Color.Red;
        this.labelNadpis_nalError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelNadpis_nalError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxNadpis_nal_dop
        // 
        this.checkBox_textBoxNadpis_nal_dop.Name = "checkBox_textBoxNadpis_nal_dop";
        this.checkBox_textBoxNadpis_nal_dop.Location = new System.Drawing.Point(5, 68);
        this.checkBox_textBoxNadpis_nal_dop.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxNadpis_nal_dop.Text = "nadpis řádku - doplňující informace";
        this.checkBox_textBoxNadpis_nal_dop.AutoEllipsis = true;
        this.checkBox_textBoxNadpis_nal_dop.SetToolTip("pokyny: konstrukce dle ČLP, SLP, či LIS viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#nadpis_nal_dop_pok\">nadpis_nal_dop - pokyny</a> viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#nadpis_nal_pok\">nadpis_nal - pokyny</a>");
        this.checkBox_textBoxNadpis_nal_dop.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_textBoxNadpis_nal_dop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxNadpis_nal_dop
        // 
        this.textBoxNadpis_nal_dop.Name = "textBoxNadpis_nal_dop";
        this.textBoxNadpis_nal_dop.Location = new System.Drawing.Point(156, 68);
        this.textBoxNadpis_nal_dop.Size = new System.Drawing.Size(300, 21);
        this.textBoxNadpis_nal_dop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxNadpis_nal_dop.SetToolTip("pokyny: konstrukce dle ČLP, SLP, či LIS viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#nadpis_nal_dop_pok\">nadpis_nal_dop - pokyny</a> viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#nadpis_nal_pok\">nadpis_nal - pokyny</a>");
        this.textBoxNadpis_nal_dop.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxNadpis_nal_dop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelNadpis_nal_dopError
        // 
        this.labelNadpis_nal_dopError.Name = "labelNadpis_nal_dopError";
        this.labelNadpis_nal_dopError.Location = new System.Drawing.Point(457, 68);
        this.labelNadpis_nal_dopError.Size = new System.Drawing.Size(150, 21);
        this.labelNadpis_nal_dopError.AutoEllipsis = true;
        this.labelNadpis_nal_dopError.ForeColor = System.Drawing.Color.Red;
        this.labelNadpis_nal_dopError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelNadpis_nal_dopError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxSystem
        // 
        this.checkBox_textBoxSystem.Name = "checkBox_textBoxSystem";
        this.checkBox_textBoxSystem.Location = new System.Drawing.Point(5, 89);
        this.checkBox_textBoxSystem.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxSystem.Text = "název systému";
        this.checkBox_textBoxSystem.AutoEllipsis = true;
        this.checkBox_textBoxSystem.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#spok01\">01</a> poznámky: vychází z NČLP/LČLP viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAKB.htm\">[NCLPSYST]</a>");
        this.checkBox_textBoxSystem.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_textBoxSystem.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxSystem
        // 
        this.textBoxSystem.Name = "textBoxSystem";
        this.textBoxSystem.Location = new System.Drawing.Point(156, 89);
        this.textBoxSystem.Size = new System.Drawing.Size(300, 21);
        this.textBoxSystem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxSystem.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#spok01\">01</a> poznámky: vychází z NČLP/LČLP viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAKB.htm\">[NCLPSYST]</a>");
        this.textBoxSystem.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxSystem.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelSystemError
        // 
        this.labelSystemError.Name = "labelSystemError";
        this.labelSystemError.Location = new System.Drawing.Point(457, 89);
        this.labelSystemError.Size = new System.Drawing.Size(150, 21);
        this.labelSystemError.AutoEllipsis = true;
        this.labelSystemError.ForeColor = System.Drawing.Color.Red;
        this.labelSystemError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelSystemError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxMaterial
        // 
        this.checkBox_textBoxMaterial.Name = "checkBox_textBoxMaterial";
        this.checkBox_textBoxMaterial.Location = new System.Drawing.Point(5, 110);
        this.checkBox_textBoxMaterial.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxMaterial.Text = "název materiálu primárně zaslaného";
        this.checkBox_textBoxMaterial.AutoEllipsis = true;
        this.checkBox_textBoxMaterial.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#material_pok\">material - pokyny</a> poznámky: vychází z NČLP/LČLP viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAJS.htm\">[NCLPMAT]</a>");
        this.checkBox_textBoxMaterial.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_textBoxMaterial.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxMaterial
        // 
        this.textBoxMaterial.Name = "textBoxMaterial";
        this.textBoxMaterial.Location = new System.Drawing.Point(156, 110);
        this.textBoxMaterial.Size = new System.Drawing.Size(300, 21);
        this.textBoxMaterial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxMaterial.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#material_pok\">material - pokyny</a> poznámky: vychází z NČLP/LČLP viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAJS.htm\">[NCLPMAT]</a>");
        this.textBoxMaterial.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxMaterial.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelMaterialError
        // 
        this.labelMaterialError.Name = "labelMaterialError";
        this.labelMaterialError.Location = new System.Drawing.Point(457, 110);
        this.labelMaterialError.Size = new System.Drawing.Size(150, 21);
        this.labelMaterialError.AutoEllipsis = true;
        this.labelMaterialError.ForeColor = System.Drawing.Color.Red;
        this.labelMaterialError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelMaterialError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxKomponenta
        // 
        this.checkBox_textBoxKomponenta.Name = "checkBox_textBoxKomponenta";
        this.checkBox_textBoxKomponenta.Location = new System.Drawing.Point(5, 131);
        this.checkBox_textBoxKomponenta.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxKomponenta.Text = "název vyšetřované komponenty";
        this.checkBox_textBoxKomponenta.AutoEllipsis = true;
        this.checkBox_textBoxKomponenta.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#spok01\">01</a> poznámky: vychází z NČLP/LČLP viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAJQ.htm\">[NCLPKOMP]</a>");
        this.checkBox_textBoxKomponenta.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_textBoxKomponenta.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxKomponenta
        // 
        this.textBoxKomponenta.Name = "textBoxKomponenta";
        this.textBoxKomponenta.Location = new System.Drawing.Point(156, 131);
        this.textBoxKomponenta.Size = new System.Drawing.Size(300, 21);
        this.textBoxKomponenta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxKomponenta.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#spok01\">01</a> poznámky: vychází z NČLP/LČLP viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAJQ.htm\">[NCLPKOMP]</a>");
        this.textBoxKomponenta.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxKomponenta.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelKomponentaError
        // 
        this.labelKomponentaError.Name = "labelKomponentaError";
        this.labelKomponentaError.Location = new System.Drawing.Point(457, 131);
        this.labelKomponentaError.Size = new System.Drawing.Size(150, 21);
        this.labelKomponentaError.AutoEllipsis = true;
        this.labelKomponentaError.ForeColor = System.Drawing.Color.Red;
        this.labelKomponentaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelKomponentaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxDruh_veliciny
        // 
        this.checkBox_textBoxDruh_veliciny.Name = "checkBox_textBoxDruh_veliciny";
        this.checkBox_textBoxDruh_veliciny.Location = new System.Drawing.Point(5, 152);
        this.checkBox_textBoxDruh_veliciny.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxDruh_veliciny.Text = "druh veličiny";
        this.checkBox_textBoxDruh_veliciny.AutoEllipsis = true;
        this.checkBox_textBoxDruh_veliciny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#spok01\">01</a> poznámky: vychází z NČLP/LČLP viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAJL.htm\">[NCLPDRVL]</a>");
        this.checkBox_textBoxDruh_veliciny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_textBoxDruh_veliciny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxDruh_veliciny
        // 
        this.textBoxDruh_veliciny.Name = "textBoxDruh_veliciny";
        this.textBoxDruh_veliciny.Location = new System.Drawing.Point(156, 152);
        this.textBoxDruh_veliciny.Size = new System.Drawing.Size(300, 21);
        this.textBoxDruh_veliciny.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxDruh_veliciny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#spok01\">01</a> poznámky: vychází z NČLP/LČLP viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAJL.htm\">[NCLPDRVL]</a>");
        this.textBoxDruh_veliciny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxDruh_veliciny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelDruh_velicinyError
        // 
        this.labelDruh_velicinyError.Name = "labelDruh_velicinyError";
        this.labelDruh_velicinyError.Location = new System.Drawing.Point(457, 152);
        this.labelDruh_velicinyError.Size = new System.Drawing.Size(150, 21);
        this.labelDruh_velicinyError.AutoEllipsis = true;
        this.labelDruh_velicinyError.ForeColor = System.Drawing.Color.Red;
        this.labelDruh_velicinyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelDruh_velicinyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxJednotka
        // 
        this.checkBox_textBoxJednotka.Name = "checkBox_textBoxJednotka";
        this.checkBox_textBoxJednotka.Location = new System.Drawing.Point(5, 173);
        this.checkBox_textBoxJednotka.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxJednotka.Text = "název jednotky";
        this.checkBox_textBoxJednotka.AutoEllipsis = true;
        this.checkBox_textBoxJednotka.SetToolTip("pokyny: 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#jednotka_pok\">jednotka - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#spok01\">01</a> poznámky:");
        this.checkBox_textBoxJednotka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_textBoxJednotka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxJednotka
        // 
        this.textBoxJednotka.Name = "textBoxJednotka";
        this.textBoxJednotka.Location = new System.Drawing.Point(156, 173);
        this.textBoxJednotka.Size = new System.Drawing.Size(300, 21);
        this.textBoxJednotka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxJednotka.SetToolTip("pokyny: 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#jednotka_pok\">jednotka - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#spok01\">01</a> poznámky:");
        this.textBoxJednotka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxJednotka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelJednotkaError
        // 
        this.labelJednotkaError.Name = "labelJednotkaError";
        this.labelJednotkaError.Location = new System.Drawing.Point(457, 173);
        this.labelJednotkaError.Size = new System.Drawing.Size(150, 21);
        this.labelJednotkaError.AutoEllipsis = true;
        this.labelJednotkaError.ForeColor = System.Drawing.Color.Red;
        this.labelJednotkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelJednotkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxProcedura
        // 
        this.checkBox_textBoxProcedura.Name = "checkBox_textBoxProcedura";
        this.checkBox_textBoxProcedura.Location = new System.Drawing.Point(5, 194);
        this.checkBox_textBoxProcedura.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxProcedura.Text = "název procedury";
        this.checkBox_textBoxProcedura.AutoEllipsis = true;
        this.checkBox_textBoxProcedura.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#spok01\">01</a> poznámky: vychází z NČLP/LČLP viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAJW.htm\">[NCLPPROC]</a>");
        this.checkBox_textBoxProcedura.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_textBoxProcedura.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxProcedura
        // 
        this.textBoxProcedura.Name = "textBoxProcedura";
        this.textBoxProcedura.Location = new System.Drawing.Point(156, 194);
        this.textBoxProcedura.Size = new System.Drawing.Size(300, 21);
        this.textBoxProcedura.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxProcedura.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#spok01\">01</a> poznámky: vychází z NČLP/LČLP viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAJW.htm\">[NCLPPROC]</a>");
        this.textBoxProcedura.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxProcedura.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelProceduraError
        // 
        this.labelProceduraError.Name = "labelProceduraError";
        this.labelProceduraError.Location = new System.Drawing.Point(457, 194);
        this.labelProceduraError.Size = new System.Drawing.Size(150, 21);
        this.labelProceduraError.AutoEllipsis = true;
        this.labelProceduraError.ForeColor = System.Drawing.Color.Red;
        this.labelProceduraError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelProceduraError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // userControlNazvyType
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
        this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.ClientSize = new System.Drawing.Size(610, 220);
        this.Name = "userControlNazvyType";
        this.Text = "userControlNazvyType";
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Joins the string forms of the non-null parts with ", ". Null members concatenate to "", and
    /// the filter then drops them.
    /// </summary>
    public override string ToString() {
        // The parts follow row order, starting with components. Each control's standard ToString
        // includes its type name, and inputs also include their text. Example: if only two parts
        // are non-null, the result is their two strings joined as "first, second".
        return new string[] {
            "" + components,
            "" + checkBox_linkLabelExNazvyAny,
            "" + linkLabelExNazvyAny,
            "" + labelNazvyAnyError,
            "" + checkBox_comboBoxTypedTyp_cispol,
            "" + comboBoxTypedTyp_cispol,
            "" + labelTyp_cispolError,
            "" + checkBox_textBoxNadpis_nal,
            "" + textBoxNadpis_nal,
            "" + labelNadpis_nalError,
            "" + checkBox_textBoxNadpis_nal_dop,
            "" + textBoxNadpis_nal_dop,
            "" + labelNadpis_nal_dopError,
            "" + checkBox_textBoxSystem,
            "" + textBoxSystem,
            "" + labelSystemError,
            "" + checkBox_textBoxMaterial,
            "" + textBoxMaterial,
            "" + labelMaterialError,
            "" + checkBox_textBoxKomponenta,
            "" + textBoxKomponenta,
            "" + labelKomponentaError,
            "" + checkBox_textBoxDruh_veliciny,
            "" + textBoxDruh_veliciny,
            "" + labelDruh_velicinyError,
            "" + checkBox_textBoxJednotka,
            "" + textBoxJednotka,
            "" + labelJednotkaError,
            "" + checkBox_textBoxProcedura,
            "" + textBoxProcedura,
            "" + labelProceduraError
        }.Where(delegate(string o) { return o != ""; }).Join(", ");
    }
}
}
