/*
 * Edits one nrpotType record in a Windows Forms user control, with one input per model property
 * and an error label beside each. BindExact loads every property into its input, shows that
 * property's validation result, and wires the input so user edits flow into the model through the
 * matching ...Changed method, which stores the value and validates again. Optional properties also
 * have a checkbox: unticking stores null and disables or hides the input, and ticking copies the
 * input's current content back into the model. Changes made to the record from elsewhere arrive
 * through its PropertyChanged event, and Event_PropertyChanged pushes them back into the inputs.
 * Control handlers are attached on the first bind only and read the current Model whenever they
 * run, so one control instance can be rebound to other records.
 */
using System;

using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpot;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel;
using System.Linq;
using System.Numerics;
using System.Windows.Forms;

namespace Dasta4 {
    public partial class UserControlNrpotType : UserControlBaseWithCtx<Ctx> {
        /// <summary>
        /// Record currently on screen. Every handler reads it at event time rather than capturing
        /// it, so once BindExact replaces it, all existing handlers edit the new record. It stays
        /// null until the first bind with a non-null model.
        /// </summary>
        nrpotType _model;
        /// <summary>
        /// Assigning through this setter only swaps the reference. It neither reloads the inputs
        /// nor moves the PropertyChanged subscription; BindExact is the path that keeps the inputs,
        /// the subscription and the record in step.
        /// </summary>
        public nrpotType Model { get { return _model; } set { _model = value; } }
        /// <summary>
        /// False until the first BindExact finishes wiring. Every control event subscription below
        /// is guarded by it, so rebinding does not stack duplicate handlers. For example, without
        /// the guard a third bind would leave three extra TextChanged handlers on textBoxProdcis,
        /// each running TextBoxProdcisChanged on every keystroke. It is never reset, so the
        /// handlers stay attached for the life of the control.
        /// </summary>
        bool handlersAttached;

        /// <summary>
        /// Hands the bound record to the base class as the object to validate. It is null before
        /// the first bind.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }
        /// <summary>
        /// Holds whatever profile a caller assigns. Within this class it is only stored here and
        /// returned through Profile; nothing below reads it.
        /// </summary>
        ValidationProfile _profile;
        public override ValidationProfile Profile { get { return _profile; } set { _profile = value; } }

        /// <summary>
        /// Creates the controls declared in the designer part of this class. Nothing is loaded or
        /// wired until Bind or BindExact is called.
        /// </summary>
        public UserControlNrpotType() {
            InitializeComponent();
        }

        /// <summary>
        /// Entry point reached through the base class. The cast throws InvalidCastException when
        /// given another IValidatable type, while a null reference passes through unchanged to
        /// BindExact.
        /// </summary>
        public override void Bind(IValidatable model) {
            BindExact((nrpotType)model);
        }
        
        public void BindExact(nrpotType model) {
            // Rebinding the same instance returns early. This matters because every call past this
            // point reloads every control.
            if (Model == model)
                return;

            // Detaches this control from the previous record, so later changes to that record no
            // longer rewrite these inputs. The new record is subscribed only at the end of the
            // method, after every input is loaded.
            if (Model != null)
                Model.PropertyChanged -= Event_PropertyChanged;

            // From here on the event handlers act on the new record, because they all read Model
            // when they run. On a rebind they are already attached, so the control assignments
            // below trigger them, and they write the loaded values back into this same record.
            Model = model;

            // Each property is handled in the same order: show the validator's current result,
            // load the model value into the input, then attach the input handlers on the first
            // bind only. prodcis has no checkbox, so its text box is always enabled, and a null
            // value shows as empty text.
            SetValidationResult(Model.ValidateProdcis, labelProdcisError);
            textBoxProdcis.Text = Model.prodcis;
            // TextChanged and KeyUp both lead to the same method. KeyUp also fires for keys that
            // change no text, such as arrows; the method then writes the same value again and
            // repeats the validation.
            if (!handlersAttached) textBoxProdcis.TextChanged += (o, e) => TextBoxProdcisChanged();
            if (!handlersAttached) textBoxProdcis.KeyUp += (o, e) => TextBoxProdcisChanged();
            SetValidationResult(Model.ValidatePdatnar, labelPdatnarError);
            // The picker is written only when the model has a date. For a null date it keeps
            // whatever it held before and is hidden instead, so ticking the checkbox later copies
            // that retained value into the model.
            if (Model.pdatnar != null)
                nullableDatePickerPdatnar.Value = (Date)Model.pdatnar;
            // The chained assignment runs right to left: the picker's Visible is set from the null
            // test, and that same bool becomes the checkbox state. Date pickers are hidden when
            // the value is absent, whereas the numeric and optional text inputs below are only
            // disabled.
            checkBox_nullableDatePickerPdatnar.Checked = nullableDatePickerPdatnar.Visible = Model.pdatnar != null;
            if (!handlersAttached) nullableDatePickerPdatnar.ValueChanged += (o, e) => NullableDatePickerPdatnarChanged();
            // Keeps the presence of the optional date in step with the checkbox. Ticking shows the
            // picker and its error label, stores the picker's current value and moves focus there;
            // unticking hides both and stores null, which is how the property is cleared from the
            // record.
            if (!handlersAttached) checkBox_nullableDatePickerPdatnar.CheckedChanged += new EventHandler((e, o) => {
                // The checkbox decides both the picker's visibility and the error label's, so an
                // absent date never shows an error label beside a hidden picker.
                labelPdatnarError.Visible = nullableDatePickerPdatnar.Visible = checkBox_nullableDatePickerPdatnar.Checked;
                if (checkBox_nullableDatePickerPdatnar.Checked) {
                    Model.pdatnar = nullableDatePickerPdatnar.Value;
                    // Focus moves to the picker right after ticking, so the user can choose a date
                    // without another click.
                    nullableDatePickerPdatnar.Select();
                }
                else
                    Model.pdatnar = null;
            });
            // Repeats the earlier assignment now that the CheckedChanged handler exists. A
            // WinForms checkbox raises CheckedChanged only when its state actually changes, and
            // the state here equals the one set above, so on the first bind this line does not run
            // the handler.
            checkBox_nullableDatePickerPdatnar.Checked = nullableDatePickerPdatnar.Visible = Model.pdatnar != null;
            SetValidationResult(Model.ValidatePobec, labelPobecError);
            textBoxPobec.Text = Model.pobec;
            if (!handlersAttached) textBoxPobec.TextChanged += (o, e) => TextBoxPobecChanged();
            if (!handlersAttached) textBoxPobec.KeyUp += (o, e) => TextBoxPobecChanged();
            SetValidationResult(Model.ValidatePkzam, labelPkzamError);
            // The nullable BigInteger is unwrapped only when present. A null leaves the box's
            // previous content in place, and the box is disabled below instead.
            if (Model.pkzam != null)
                nullableBigIntegerTextBoxPkzam.Value = (BigInteger)Model.pkzam;
            // Optional numbers are disabled rather than hidden, so the box keeps its place in the
            // layout while its checkbox is unticked.
            checkBox_nullableBigIntegerTextBoxPkzam.Checked = nullableBigIntegerTextBoxPkzam.Enabled = Model.pkzam != null;
            if (!handlersAttached) nullableBigIntegerTextBoxPkzam.TextChanged += (o, e) => NullableBigIntegerTextBoxPkzamChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxPkzam.KeyUp += (o, e) => NullableBigIntegerTextBoxPkzamChanged();
            // Same contract as the date checkbox: ticking enables the box, shows the error label,
            // stores the box's Value and focuses it; unticking disables the box, hides the label
            // and stores null.
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxPkzam.CheckedChanged += new EventHandler((e, o) => {
                labelPkzamError.Visible = nullableBigIntegerTextBoxPkzam.Enabled = checkBox_nullableBigIntegerTextBoxPkzam.Checked;
                if (checkBox_nullableBigIntegerTextBoxPkzam.Checked) {
                    // Because the box is not cleared for a null model value, a number left from an
                    // earlier record or earlier typing is what ticking restores into the model.
                    Model.pkzam = nullableBigIntegerTextBoxPkzam.Value;
                    nullableBigIntegerTextBoxPkzam.Select();
                }
                else
                    Model.pkzam = null;
            });
            checkBox_nullableBigIntegerTextBoxPkzam.Checked = nullableBigIntegerTextBoxPkzam.Enabled = Model.pkzam != null;
            // prostav, pzemepobyt, pstaobc, pvzdela, pdrupot and pstari are text fields without a
            // checkbox, handled exactly like prodcis: always enabled, with empty text stored as
            // null by their ...Changed methods.
            SetValidationResult(Model.ValidateProstav, labelProstavError);
            textBoxProstav.Text = Model.prostav;
            if (!handlersAttached) textBoxProstav.TextChanged += (o, e) => TextBoxProstavChanged();
            if (!handlersAttached) textBoxProstav.KeyUp += (o, e) => TextBoxProstavChanged();
            SetValidationResult(Model.ValidatePzemepobyt, labelPzemepobytError);
            textBoxPzemepobyt.Text = Model.pzemepobyt;
            if (!handlersAttached) textBoxPzemepobyt.TextChanged += (o, e) => TextBoxPzemepobytChanged();
            if (!handlersAttached) textBoxPzemepobyt.KeyUp += (o, e) => TextBoxPzemepobytChanged();
            SetValidationResult(Model.ValidatePstaobc, labelPstaobcError);
            textBoxPstaobc.Text = Model.pstaobc;
            if (!handlersAttached) textBoxPstaobc.TextChanged += (o, e) => TextBoxPstaobcChanged();
            if (!handlersAttached) textBoxPstaobc.KeyUp += (o, e) => TextBoxPstaobcChanged();
            SetValidationResult(Model.ValidatePpobytcr, labelPpobytcrError);
            textBoxPpobytcr.Text = Model.ppobytcr;
            // Optional text fields use Enabled, like the numeric ones. The text is loaded before
            // this line, so even a disabled box shows what the model holds, and a null value
            // appears as empty text.
            checkBox_textBoxPpobytcr.Checked = textBoxPpobytcr.Enabled = Model.ppobytcr != null;
            if (!handlersAttached) textBoxPpobytcr.TextChanged += (o, e) => TextBoxPpobytcrChanged();
            if (!handlersAttached) textBoxPpobytcr.KeyUp += (o, e) => TextBoxPpobytcrChanged();
            // Ticking copies the box's text into the model as it stands, which can be an empty
            // string, because this path skips the empty-to-null conversion done in
            // TextBoxPpobytcrChanged.
            if (!handlersAttached) checkBox_textBoxPpobytcr.CheckedChanged += new EventHandler((e, o) => {
                labelPpobytcrError.Visible = textBoxPpobytcr.Enabled = checkBox_textBoxPpobytcr.Checked;
                if (checkBox_textBoxPpobytcr.Checked) {
                    Model.ppobytcr = textBoxPpobytcr.Text;
                    // Focus moves to the re-enabled box so typing can continue right after
                    // ticking.
                    textBoxPpobytcr.Select();
                } else
                    Model.ppobytcr = null;
            });
            checkBox_textBoxPpobytcr.Checked = textBoxPpobytcr.Enabled = Model.ppobytcr != null;
            SetValidationResult(Model.ValidatePvzdela, labelPvzdelaError);
            textBoxPvzdela.Text = Model.pvzdela;
            if (!handlersAttached) textBoxPvzdela.TextChanged += (o, e) => TextBoxPvzdelaChanged();
            if (!handlersAttached) textBoxPvzdela.KeyUp += (o, e) => TextBoxPvzdelaChanged();
            SetValidationResult(Model.ValidatePpopor, labelPpoporError);
            // ppopor, ppozive, ppoint, pposap, pdiagteh, pdiagtehklin, pklastehlok,
            // pklastehcetnost and pklastehprosp, and later phmot, phmotplac, pnyngrav, pinprediag
            // and pzpprov, repeat the optional BigInteger steps shown for pkzam, each with its own
            // checkbox, error label, validator and ...Changed method.
            if (Model.ppopor != null)
                nullableBigIntegerTextBoxPpopor.Value = (BigInteger)Model.ppopor;
            checkBox_nullableBigIntegerTextBoxPpopor.Checked = nullableBigIntegerTextBoxPpopor.Enabled = Model.ppopor != null;
            if (!handlersAttached) nullableBigIntegerTextBoxPpopor.TextChanged += (o, e) => NullableBigIntegerTextBoxPpoporChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxPpopor.KeyUp += (o, e) => NullableBigIntegerTextBoxPpoporChanged();
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxPpopor.CheckedChanged += new EventHandler((e, o) => {
                labelPpoporError.Visible = nullableBigIntegerTextBoxPpopor.Enabled = checkBox_nullableBigIntegerTextBoxPpopor.Checked;
                if (checkBox_nullableBigIntegerTextBoxPpopor.Checked) {
                    Model.ppopor = nullableBigIntegerTextBoxPpopor.Value;
                    nullableBigIntegerTextBoxPpopor.Select();
                }
                else
                    Model.ppopor = null;
            });
            checkBox_nullableBigIntegerTextBoxPpopor.Checked = nullableBigIntegerTextBoxPpopor.Enabled = Model.ppopor != null;
            SetValidationResult(Model.ValidatePpozive, labelPpoziveError);
            if (Model.ppozive != null)
                nullableBigIntegerTextBoxPpozive.Value = (BigInteger)Model.ppozive;
            checkBox_nullableBigIntegerTextBoxPpozive.Checked = nullableBigIntegerTextBoxPpozive.Enabled = Model.ppozive != null;
            if (!handlersAttached) nullableBigIntegerTextBoxPpozive.TextChanged += (o, e) => NullableBigIntegerTextBoxPpoziveChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxPpozive.KeyUp += (o, e) => NullableBigIntegerTextBoxPpoziveChanged();
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxPpozive.CheckedChanged += new EventHandler((e, o) => {
                labelPpoziveError.Visible = nullableBigIntegerTextBoxPpozive.Enabled = checkBox_nullableBigIntegerTextBoxPpozive.Checked;
                if (checkBox_nullableBigIntegerTextBoxPpozive.Checked) {
                    Model.ppozive = nullableBigIntegerTextBoxPpozive.Value;
                    nullableBigIntegerTextBoxPpozive.Select();
                }
                else
                    Model.ppozive = null;
            });
            checkBox_nullableBigIntegerTextBoxPpozive.Checked = nullableBigIntegerTextBoxPpozive.Enabled = Model.ppozive != null;
            SetValidationResult(Model.ValidatePpoint, labelPpointError);
            if (Model.ppoint != null)
                nullableBigIntegerTextBoxPpoint.Value = (BigInteger)Model.ppoint;
            checkBox_nullableBigIntegerTextBoxPpoint.Checked = nullableBigIntegerTextBoxPpoint.Enabled = Model.ppoint != null;
            if (!handlersAttached) nullableBigIntegerTextBoxPpoint.TextChanged += (o, e) => NullableBigIntegerTextBoxPpointChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxPpoint.KeyUp += (o, e) => NullableBigIntegerTextBoxPpointChanged();
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxPpoint.CheckedChanged += new EventHandler((e, o) => {
                labelPpointError.Visible = nullableBigIntegerTextBoxPpoint.Enabled = checkBox_nullableBigIntegerTextBoxPpoint.Checked;
                if (checkBox_nullableBigIntegerTextBoxPpoint.Checked) {
                    Model.ppoint = nullableBigIntegerTextBoxPpoint.Value;
                    nullableBigIntegerTextBoxPpoint.Select();
                }
                else
                    Model.ppoint = null;
            });
            checkBox_nullableBigIntegerTextBoxPpoint.Checked = nullableBigIntegerTextBoxPpoint.Enabled = Model.ppoint != null;
            SetValidationResult(Model.ValidatePposap, labelPposapError);
            if (Model.pposap != null)
                nullableBigIntegerTextBoxPposap.Value = (BigInteger)Model.pposap;
            checkBox_nullableBigIntegerTextBoxPposap.Checked = nullableBigIntegerTextBoxPposap.Enabled = Model.pposap != null;
            if (!handlersAttached) nullableBigIntegerTextBoxPposap.TextChanged += (o, e) => NullableBigIntegerTextBoxPposapChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxPposap.KeyUp += (o, e) => NullableBigIntegerTextBoxPposapChanged();
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxPposap.CheckedChanged += new EventHandler((e, o) => {
                labelPposapError.Visible = nullableBigIntegerTextBoxPposap.Enabled = checkBox_nullableBigIntegerTextBoxPposap.Checked;
                if (checkBox_nullableBigIntegerTextBoxPposap.Checked) {
                    Model.pposap = nullableBigIntegerTextBoxPposap.Value;
                    nullableBigIntegerTextBoxPposap.Select();
                }
                else
                    Model.pposap = null;
            });
            checkBox_nullableBigIntegerTextBoxPposap.Checked = nullableBigIntegerTextBoxPposap.Enabled = Model.pposap != null;
            SetValidationResult(Model.ValidatePdiagteh, labelPdiagtehError);
            if (Model.pdiagteh != null)
                nullableBigIntegerTextBoxPdiagteh.Value = (BigInteger)Model.pdiagteh;
            checkBox_nullableBigIntegerTextBoxPdiagteh.Checked = nullableBigIntegerTextBoxPdiagteh.Enabled = Model.pdiagteh != null;
            if (!handlersAttached) nullableBigIntegerTextBoxPdiagteh.TextChanged += (o, e) => NullableBigIntegerTextBoxPdiagtehChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxPdiagteh.KeyUp += (o, e) => NullableBigIntegerTextBoxPdiagtehChanged();
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxPdiagteh.CheckedChanged += new EventHandler((e, o) => {
                labelPdiagtehError.Visible = nullableBigIntegerTextBoxPdiagteh.Enabled = checkBox_nullableBigIntegerTextBoxPdiagteh.Checked;
                if (checkBox_nullableBigIntegerTextBoxPdiagteh.Checked) {
                    Model.pdiagteh = nullableBigIntegerTextBoxPdiagteh.Value;
                    nullableBigIntegerTextBoxPdiagteh.Select();
                }
                else
                    Model.pdiagteh = null;
            });
            checkBox_nullableBigIntegerTextBoxPdiagteh.Checked = nullableBigIntegerTextBoxPdiagteh.Enabled = Model.pdiagteh != null;
            SetValidationResult(Model.ValidatePdiagtehklin, labelPdiagtehklinError);
            if (Model.pdiagtehklin != null)
                nullableBigIntegerTextBoxPdiagtehklin.Value = (BigInteger)Model.pdiagtehklin;
            checkBox_nullableBigIntegerTextBoxPdiagtehklin.Checked = nullableBigIntegerTextBoxPdiagtehklin.Enabled = Model.pdiagtehklin != null;
            if (!handlersAttached) nullableBigIntegerTextBoxPdiagtehklin.TextChanged += (o, e) => NullableBigIntegerTextBoxPdiagtehklinChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxPdiagtehklin.KeyUp += (o, e) => NullableBigIntegerTextBoxPdiagtehklinChanged();
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxPdiagtehklin.CheckedChanged += new EventHandler((e, o) => {
                labelPdiagtehklinError.Visible = nullableBigIntegerTextBoxPdiagtehklin.Enabled = checkBox_nullableBigIntegerTextBoxPdiagtehklin.Checked;
                if (checkBox_nullableBigIntegerTextBoxPdiagtehklin.Checked) {
                    Model.pdiagtehklin = nullableBigIntegerTextBoxPdiagtehklin.Value;
                    nullableBigIntegerTextBoxPdiagtehklin.Select();
                }
                else
                    Model.pdiagtehklin = null;
            });
            checkBox_nullableBigIntegerTextBoxPdiagtehklin.Checked = nullableBigIntegerTextBoxPdiagtehklin.Enabled = Model.pdiagtehklin != null;
            SetValidationResult(Model.ValidatePklastehlok, labelPklastehlokError);
            if (Model.pklastehlok != null)
                nullableBigIntegerTextBoxPklastehlok.Value = (BigInteger)Model.pklastehlok;
            checkBox_nullableBigIntegerTextBoxPklastehlok.Checked = nullableBigIntegerTextBoxPklastehlok.Enabled = Model.pklastehlok != null;
            if (!handlersAttached) nullableBigIntegerTextBoxPklastehlok.TextChanged += (o, e) => NullableBigIntegerTextBoxPklastehlokChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxPklastehlok.KeyUp += (o, e) => NullableBigIntegerTextBoxPklastehlokChanged();
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxPklastehlok.CheckedChanged += new EventHandler((e, o) => {
                labelPklastehlokError.Visible = nullableBigIntegerTextBoxPklastehlok.Enabled = checkBox_nullableBigIntegerTextBoxPklastehlok.Checked;
                if (checkBox_nullableBigIntegerTextBoxPklastehlok.Checked) {
                    Model.pklastehlok = nullableBigIntegerTextBoxPklastehlok.Value;
                    nullableBigIntegerTextBoxPklastehlok.Select();
                }
                else
                    Model.pklastehlok = null;
            });
            checkBox_nullableBigIntegerTextBoxPklastehlok.Checked = nullableBigIntegerTextBoxPklastehlok.Enabled = Model.pklastehlok != null;
            SetValidationResult(Model.ValidatePklastehcetnost, labelPklastehcetnostError);
            if (Model.pklastehcetnost != null)
                nullableBigIntegerTextBoxPklastehcetnost.Value = (BigInteger)Model.pklastehcetnost;
            checkBox_nullableBigIntegerTextBoxPklastehcetnost.Checked = nullableBigIntegerTextBoxPklastehcetnost.Enabled = Model.pklastehcetnost != null;
            if (!handlersAttached) nullableBigIntegerTextBoxPklastehcetnost.TextChanged += (o, e) => NullableBigIntegerTextBoxPklastehcetnostChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxPklastehcetnost.KeyUp += (o, e) => NullableBigIntegerTextBoxPklastehcetnostChanged();
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxPklastehcetnost.CheckedChanged += new EventHandler((e, o) => {
                labelPklastehcetnostError.Visible = nullableBigIntegerTextBoxPklastehcetnost.Enabled = checkBox_nullableBigIntegerTextBoxPklastehcetnost.Checked;
                if (checkBox_nullableBigIntegerTextBoxPklastehcetnost.Checked) {
                    Model.pklastehcetnost = nullableBigIntegerTextBoxPklastehcetnost.Value;
                    nullableBigIntegerTextBoxPklastehcetnost.Select();
                }
                else
                    Model.pklastehcetnost = null;
            });
            checkBox_nullableBigIntegerTextBoxPklastehcetnost.Checked = nullableBigIntegerTextBoxPklastehcetnost.Enabled = Model.pklastehcetnost != null;
            SetValidationResult(Model.ValidatePklastehprosp, labelPklastehprospError);
            if (Model.pklastehprosp != null)
                nullableBigIntegerTextBoxPklastehprosp.Value = (BigInteger)Model.pklastehprosp;
            checkBox_nullableBigIntegerTextBoxPklastehprosp.Checked = nullableBigIntegerTextBoxPklastehprosp.Enabled = Model.pklastehprosp != null;
            if (!handlersAttached) nullableBigIntegerTextBoxPklastehprosp.TextChanged += (o, e) => NullableBigIntegerTextBoxPklastehprospChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxPklastehprosp.KeyUp += (o, e) => NullableBigIntegerTextBoxPklastehprospChanged();
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxPklastehprosp.CheckedChanged += new EventHandler((e, o) => {
                labelPklastehprospError.Visible = nullableBigIntegerTextBoxPklastehprosp.Enabled = checkBox_nullableBigIntegerTextBoxPklastehprosp.Checked;
                if (checkBox_nullableBigIntegerTextBoxPklastehprosp.Checked) {
                    Model.pklastehprosp = nullableBigIntegerTextBoxPklastehprosp.Value;
                    nullableBigIntegerTextBoxPklastehprosp.Select();
                }
                else
                    Model.pklastehprosp = null;
            });
            checkBox_nullableBigIntegerTextBoxPklastehprosp.Checked = nullableBigIntegerTextBoxPklastehprosp.Enabled = Model.pklastehprosp != null;
            // pdrupot is a text field without a checkbox, like prodcis.
            SetValidationResult(Model.ValidatePdrupot, labelPdrupotError);
            textBoxPdrupot.Text = Model.pdrupot;
            if (!handlersAttached) textBoxPdrupot.TextChanged += (o, e) => TextBoxPdrupotChanged();
            if (!handlersAttached) textBoxPdrupot.KeyUp += (o, e) => TextBoxPdrupotChanged();
            SetValidationResult(Model.ValidatePzdrduvupt, labelPzdrduvuptError);
            textBoxPzdrduvupt.Text = Model.pzdrduvupt;
            // pzdrduvupt repeats the optional text steps of ppobytcr, including the checkbox that
            // enables or disables the box.
            checkBox_textBoxPzdrduvupt.Checked = textBoxPzdrduvupt.Enabled = Model.pzdrduvupt != null;
            if (!handlersAttached) textBoxPzdrduvupt.TextChanged += (o, e) => TextBoxPzdrduvuptChanged();
            if (!handlersAttached) textBoxPzdrduvupt.KeyUp += (o, e) => TextBoxPzdrduvuptChanged();
            if (!handlersAttached) checkBox_textBoxPzdrduvupt.CheckedChanged += new EventHandler((e, o) => {
                labelPzdrduvuptError.Visible = textBoxPzdrduvupt.Enabled = checkBox_textBoxPzdrduvupt.Checked;
                if (checkBox_textBoxPzdrduvupt.Checked) {
                    Model.pzdrduvupt = textBoxPzdrduvupt.Text;
                    textBoxPzdrduvupt.Select();
                } else
                    Model.pzdrduvupt = null;
            });
            checkBox_textBoxPzdrduvupt.Checked = textBoxPzdrduvupt.Enabled = Model.pzdrduvupt != null;
            SetValidationResult(Model.ValidatePdapot, labelPdapotError);
            // pdapot repeats the optional date steps of pdatnar: the picker is hidden while the
            // date is absent, and it is not cleared when the model's date is null.
            if (Model.pdapot != null)
                nullableDatePickerPdapot.Value = (Date)Model.pdapot;
            checkBox_nullableDatePickerPdapot.Checked = nullableDatePickerPdapot.Visible = Model.pdapot != null;
            if (!handlersAttached) nullableDatePickerPdapot.ValueChanged += (o, e) => NullableDatePickerPdapotChanged();
            if (!handlersAttached) checkBox_nullableDatePickerPdapot.CheckedChanged += new EventHandler((e, o) => {
                labelPdapotError.Visible = nullableDatePickerPdapot.Visible = checkBox_nullableDatePickerPdapot.Checked;
                if (checkBox_nullableDatePickerPdapot.Checked) {
                    Model.pdapot = nullableDatePickerPdapot.Value;
                    nullableDatePickerPdapot.Select();
                }
                else
                    Model.pdapot = null;
            });
            checkBox_nullableDatePickerPdapot.Checked = nullableDatePickerPdapot.Visible = Model.pdapot != null;
            SetValidationResult(Model.ValidatePstari, labelPstariError);
            // pstari is a text field without a checkbox, like prodcis.
            textBoxPstari.Text = Model.pstari;
            if (!handlersAttached) textBoxPstari.TextChanged += (o, e) => TextBoxPstariChanged();
            if (!handlersAttached) textBoxPstari.KeyUp += (o, e) => TextBoxPstariChanged();
            SetValidationResult(Model.ValidatePhmot, labelPhmotError);
            if (Model.phmot != null)
                nullableBigIntegerTextBoxPhmot.Value = (BigInteger)Model.phmot;
            checkBox_nullableBigIntegerTextBoxPhmot.Checked = nullableBigIntegerTextBoxPhmot.Enabled = Model.phmot != null;
            if (!handlersAttached) nullableBigIntegerTextBoxPhmot.TextChanged += (o, e) => NullableBigIntegerTextBoxPhmotChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxPhmot.KeyUp += (o, e) => NullableBigIntegerTextBoxPhmotChanged();
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxPhmot.CheckedChanged += new EventHandler((e, o) => {
                labelPhmotError.Visible = nullableBigIntegerTextBoxPhmot.Enabled = checkBox_nullableBigIntegerTextBoxPhmot.Checked;
                if (checkBox_nullableBigIntegerTextBoxPhmot.Checked) {
                    Model.phmot = nullableBigIntegerTextBoxPhmot.Value;
                    nullableBigIntegerTextBoxPhmot.Select();
                }
                else
                    Model.phmot = null;
            });
            checkBox_nullableBigIntegerTextBoxPhmot.Checked = nullableBigIntegerTextBoxPhmot.Enabled = Model.phmot != null;
            SetValidationResult(Model.ValidatePhmotplac, labelPhmotplacError);
            if (Model.phmotplac != null)
                nullableBigIntegerTextBoxPhmotplac.Value = (BigInteger)Model.phmotplac;
            checkBox_nullableBigIntegerTextBoxPhmotplac.Checked = nullableBigIntegerTextBoxPhmotplac.Enabled = Model.phmotplac != null;
            if (!handlersAttached) nullableBigIntegerTextBoxPhmotplac.TextChanged += (o, e) => NullableBigIntegerTextBoxPhmotplacChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxPhmotplac.KeyUp += (o, e) => NullableBigIntegerTextBoxPhmotplacChanged();
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxPhmotplac.CheckedChanged += new EventHandler((e, o) => {
                labelPhmotplacError.Visible = nullableBigIntegerTextBoxPhmotplac.Enabled = checkBox_nullableBigIntegerTextBoxPhmotplac.Checked;
                if (checkBox_nullableBigIntegerTextBoxPhmotplac.Checked) {
                    Model.phmotplac = nullableBigIntegerTextBoxPhmotplac.Value;
                    nullableBigIntegerTextBoxPhmotplac.Select();
                }
                else
                    Model.phmotplac = null;
            });
            checkBox_nullableBigIntegerTextBoxPhmotplac.Checked = nullableBigIntegerTextBoxPhmotplac.Enabled = Model.phmotplac != null;
            SetValidationResult(Model.ValidatePnyngrav, labelPnyngravError);
            if (Model.pnyngrav != null)
                nullableBigIntegerTextBoxPnyngrav.Value = (BigInteger)Model.pnyngrav;
            checkBox_nullableBigIntegerTextBoxPnyngrav.Checked = nullableBigIntegerTextBoxPnyngrav.Enabled = Model.pnyngrav != null;
            if (!handlersAttached) nullableBigIntegerTextBoxPnyngrav.TextChanged += (o, e) => NullableBigIntegerTextBoxPnyngravChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxPnyngrav.KeyUp += (o, e) => NullableBigIntegerTextBoxPnyngravChanged();
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxPnyngrav.CheckedChanged += new EventHandler((e, o) => {
                labelPnyngravError.Visible = nullableBigIntegerTextBoxPnyngrav.Enabled = checkBox_nullableBigIntegerTextBoxPnyngrav.Checked;
                if (checkBox_nullableBigIntegerTextBoxPnyngrav.Checked) {
                    Model.pnyngrav = nullableBigIntegerTextBoxPnyngrav.Value;
                    nullableBigIntegerTextBoxPnyngrav.Select();
                }
                else
                    Model.pnyngrav = null;
            });
            checkBox_nullableBigIntegerTextBoxPnyngrav.Checked = nullableBigIntegerTextBoxPnyngrav.Enabled = Model.pnyngrav != null;
            SetValidationResult(Model.ValidatePinprediag, labelPinprediagError);
            if (Model.pinprediag != null)
                nullableBigIntegerTextBoxPinprediag.Value = (BigInteger)Model.pinprediag;
            checkBox_nullableBigIntegerTextBoxPinprediag.Checked = nullableBigIntegerTextBoxPinprediag.Enabled = Model.pinprediag != null;
            if (!handlersAttached) nullableBigIntegerTextBoxPinprediag.TextChanged += (o, e) => NullableBigIntegerTextBoxPinprediagChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxPinprediag.KeyUp += (o, e) => NullableBigIntegerTextBoxPinprediagChanged();
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxPinprediag.CheckedChanged += new EventHandler((e, o) => {
                labelPinprediagError.Visible = nullableBigIntegerTextBoxPinprediag.Enabled = checkBox_nullableBigIntegerTextBoxPinprediag.Checked;
                if (checkBox_nullableBigIntegerTextBoxPinprediag.Checked) {
                    Model.pinprediag = nullableBigIntegerTextBoxPinprediag.Value;
                    nullableBigIntegerTextBoxPinprediag.Select();
                }
                else
                    Model.pinprediag = null;
            });
            checkBox_nullableBigIntegerTextBoxPinprediag.Checked = nullableBigIntegerTextBoxPinprediag.Enabled = Model.pinprediag != null;
            SetValidationResult(Model.ValidatePzpprov, labelPzpprovError);
            if (Model.pzpprov != null)
                nullableBigIntegerTextBoxPzpprov.Value = (BigInteger)Model.pzpprov;
            checkBox_nullableBigIntegerTextBoxPzpprov.Checked = nullableBigIntegerTextBoxPzpprov.Enabled = Model.pzpprov != null;
            if (!handlersAttached) nullableBigIntegerTextBoxPzpprov.TextChanged += (o, e) => NullableBigIntegerTextBoxPzpprovChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxPzpprov.KeyUp += (o, e) => NullableBigIntegerTextBoxPzpprovChanged();
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxPzpprov.CheckedChanged += new EventHandler((e, o) => {
                labelPzpprovError.Visible = nullableBigIntegerTextBoxPzpprov.Enabled = checkBox_nullableBigIntegerTextBoxPzpprov.Checked;
                if (checkBox_nullableBigIntegerTextBoxPzpprov.Checked) {
                    Model.pzpprov = nullableBigIntegerTextBoxPzpprov.Value;
                    nullableBigIntegerTextBoxPzpprov.Select();
                }
                else
                    Model.pzpprov = null;
            });
            checkBox_nullableBigIntegerTextBoxPzpprov.Checked = nullableBigIntegerTextBoxPzpprov.Enabled = Model.pzpprov != null;
            // jmeno and prijmeni close the list as optional text fields with checkboxes, following
            // the ppobytcr steps.
            SetValidationResult(Model.ValidateJmeno, labelJmenoError);
            textBoxJmeno.Text = Model.jmeno;
            checkBox_textBoxJmeno.Checked = textBoxJmeno.Enabled = Model.jmeno != null;
            if (!handlersAttached) textBoxJmeno.TextChanged += (o, e) => TextBoxJmenoChanged();
            if (!handlersAttached) textBoxJmeno.KeyUp += (o, e) => TextBoxJmenoChanged();
            if (!handlersAttached) checkBox_textBoxJmeno.CheckedChanged += new EventHandler((e, o) => {
                labelJmenoError.Visible = textBoxJmeno.Enabled = checkBox_textBoxJmeno.Checked;
                if (checkBox_textBoxJmeno.Checked) {
                    Model.jmeno = textBoxJmeno.Text;
                    textBoxJmeno.Select();
                } else
                    Model.jmeno = null;
            });
            checkBox_textBoxJmeno.Checked = textBoxJmeno.Enabled = Model.jmeno != null;
            SetValidationResult(Model.ValidatePrijmeni, labelPrijmeniError);
            textBoxPrijmeni.Text = Model.prijmeni;
            checkBox_textBoxPrijmeni.Checked = textBoxPrijmeni.Enabled = Model.prijmeni != null;
            if (!handlersAttached) textBoxPrijmeni.TextChanged += (o, e) => TextBoxPrijmeniChanged();
            if (!handlersAttached) textBoxPrijmeni.KeyUp += (o, e) => TextBoxPrijmeniChanged();
            if (!handlersAttached) checkBox_textBoxPrijmeni.CheckedChanged += new EventHandler((e, o) => {
                labelPrijmeniError.Visible = textBoxPrijmeni.Enabled = checkBox_textBoxPrijmeni.Checked;
                if (checkBox_textBoxPrijmeni.Checked) {
                    Model.prijmeni = textBoxPrijmeni.Text;
                    textBoxPrijmeni.Select();
                } else
                    Model.prijmeni = null;
            });
            checkBox_textBoxPrijmeni.Checked = textBoxPrijmeni.Enabled = Model.prijmeni != null;

            // Subscribed only after every input is loaded, so the writes made while loading are
            // not echoed back into the inputs through Event_PropertyChanged. Together with the
            // removal at the top of the method, this moves the subscription to each newly bound
            // record.
            model.PropertyChanged += Event_PropertyChanged;
            // Set last, so every guarded subscription above runs on this first pass, and all later
            // binds skip them.
            handlersAttached = true;

            // Runs once every input's visibility has been settled, since the date pickers above
            // may have just been hidden or shown.
            VerticalFlowLayout.DoLayout(this);

            // Raised after loading and layout have both finished, so the base class is notified
            // about a fully loaded control.
            OnBound();
        }
        
        // Reset value of prodcis to Model, and if failed mark red.
        public void TextBoxProdcisChanged() {
            // Only an exactly empty string becomes null; whitespace is kept as typed. For example,
            // typing one space stores " ", and deleting it again stores null. The store comes
            // first so that the validator then sees the new value.
            Model.prodcis = textBoxProdcis.Text == "" ? null : textBoxProdcis.Text;
            SetValidationResult(Model.ValidateProdcis, labelProdcisError);
        }
        
        // Reset value of pdatnar to Model, and if failed mark red.
        public void NullableDatePickerPdatnarChanged() {
            // The model is written first and the checkbox is derived from it. If the picker
            // reports no value, the checkbox unticks, and its CheckedChanged handler hides the
            // picker and error label and stores null again.
            Model.pdatnar = nullableDatePickerPdatnar.Value;
            checkBox_nullableDatePickerPdatnar.Checked = Model.pdatnar != null;
            SetValidationResult(Model.ValidatePdatnar, labelPdatnarError);
        }
        
        // Reset value of pobec to Model, and if failed mark red.
        public void TextBoxPobecChanged() {
            // Same empty-to-null rule as TextBoxProdcisChanged; pobec has no checkbox to update.
            Model.pobec = textBoxPobec.Text == "" ? null : textBoxPobec.Text;
            SetValidationResult(Model.ValidatePobec, labelPobecError);
        }
        
        // Reset value of pkzam to Model, and if failed mark red.
        public void NullableBigIntegerTextBoxPkzamChanged() {
            // The box's Value, which may be null, goes straight into the model. For example, if
            // Value comes back null after the box is cleared, the checkbox unticks, its handler
            // disables the box and stores null, and the validator then runs on that null.
            Model.pkzam = nullableBigIntegerTextBoxPkzam.Value;
            checkBox_nullableBigIntegerTextBoxPkzam.Checked = Model.pkzam != null;
            SetValidationResult(Model.ValidatePkzam, labelPkzamError);
        }
        
        // Reset value of prostav to Model, and if failed mark red.
        public void TextBoxProstavChanged() {
            Model.prostav = textBoxProstav.Text == "" ? null : textBoxProstav.Text;
            SetValidationResult(Model.ValidateProstav, labelProstavError);
        }
        
        // Reset value of pzemepobyt to Model, and if failed mark red.
        public void TextBoxPzemepobytChanged() {
            // Text fields without a checkbox (pzemepobyt here, and likewise prostav, pstaobc,
            // pvzdela, pdrupot and pstari) only store the value and validate it.
            Model.pzemepobyt = textBoxPzemepobyt.Text == "" ? null : textBoxPzemepobyt.Text;
            SetValidationResult(Model.ValidatePzemepobyt, labelPzemepobytError);
        }
        
        // Reset value of pstaobc to Model, and if failed mark red.
        public void TextBoxPstaobcChanged() {
            Model.pstaobc = textBoxPstaobc.Text == "" ? null : textBoxPstaobc.Text;
            SetValidationResult(Model.ValidatePstaobc, labelPstaobcError);
        }
        
        // Reset value of ppobytcr to Model, and if failed mark red.
        public void TextBoxPpobytcrChanged() {
            // Clearing the text stores null and unticks the checkbox, and its CheckedChanged
            // handler then disables the box and hides the error label. To type into it again, the
            // checkbox must be ticked first.
            Model.ppobytcr = textBoxPpobytcr.Text == "" ? null : textBoxPpobytcr.Text;
            checkBox_textBoxPpobytcr.Checked = Model.ppobytcr != null;
            SetValidationResult(Model.ValidatePpobytcr, labelPpobytcrError);
        }
        
        // Reset value of pvzdela to Model, and if failed mark red.
        public void TextBoxPvzdelaChanged() {
            Model.pvzdela = textBoxPvzdela.Text == "" ? null : textBoxPvzdela.Text;
            SetValidationResult(Model.ValidatePvzdela, labelPvzdelaError);
        }
        
        // Reset value of ppopor to Model, and if failed mark red.
        public void NullableBigIntegerTextBoxPpoporChanged() {
            // ppopor follows the same flow as NullableBigIntegerTextBoxPkzamChanged, as do the
            // other nullable BigInteger methods below.
            Model.ppopor = nullableBigIntegerTextBoxPpopor.Value;
            checkBox_nullableBigIntegerTextBoxPpopor.Checked = Model.ppopor != null;
            SetValidationResult(Model.ValidatePpopor, labelPpoporError);
        }
        
        // Reset value of ppozive to Model, and if failed mark red.
        public void NullableBigIntegerTextBoxPpoziveChanged() {
            Model.ppozive = nullableBigIntegerTextBoxPpozive.Value;
            checkBox_nullableBigIntegerTextBoxPpozive.Checked = Model.ppozive != null;
            SetValidationResult(Model.ValidatePpozive, labelPpoziveError);
        }
        
        // Reset value of ppoint to Model, and if failed mark red.
        public void NullableBigIntegerTextBoxPpointChanged() {
            Model.ppoint = nullableBigIntegerTextBoxPpoint.Value;
            checkBox_nullableBigIntegerTextBoxPpoint.Checked = Model.ppoint != null;
            SetValidationResult(Model.ValidatePpoint, labelPpointError);
        }
        
        // Reset value of pposap to Model, and if failed mark red.
        public void NullableBigIntegerTextBoxPposapChanged() {
            Model.pposap = nullableBigIntegerTextBoxPposap.Value;
            checkBox_nullableBigIntegerTextBoxPposap.Checked = Model.pposap != null;
            SetValidationResult(Model.ValidatePposap, labelPposapError);
        }
        
        // Reset value of pdiagteh to Model, and if failed mark red.
        public void NullableBigIntegerTextBoxPdiagtehChanged() {
            Model.pdiagteh = nullableBigIntegerTextBoxPdiagteh.Value;
            checkBox_nullableBigIntegerTextBoxPdiagteh.Checked = Model.pdiagteh != null;
            SetValidationResult(Model.ValidatePdiagteh, labelPdiagtehError);
        }
        
        // Reset value of pdiagtehklin to Model, and if failed mark red.
        public void NullableBigIntegerTextBoxPdiagtehklinChanged() {
            Model.pdiagtehklin = nullableBigIntegerTextBoxPdiagtehklin.Value;
            checkBox_nullableBigIntegerTextBoxPdiagtehklin.Checked = Model.pdiagtehklin != null;
            SetValidationResult(Model.ValidatePdiagtehklin, labelPdiagtehklinError);
        }
        
        // Reset value of pklastehlok to Model, and if failed mark red.
        public void NullableBigIntegerTextBoxPklastehlokChanged() {
            Model.pklastehlok = nullableBigIntegerTextBoxPklastehlok.Value;
            checkBox_nullableBigIntegerTextBoxPklastehlok.Checked = Model.pklastehlok != null;
            SetValidationResult(Model.ValidatePklastehlok, labelPklastehlokError);
        }
        
        // Reset value of pklastehcetnost to Model, and if failed mark red.
        public void NullableBigIntegerTextBoxPklastehcetnostChanged() {
            Model.pklastehcetnost = nullableBigIntegerTextBoxPklastehcetnost.Value;
            checkBox_nullableBigIntegerTextBoxPklastehcetnost.Checked = Model.pklastehcetnost != null;
            SetValidationResult(Model.ValidatePklastehcetnost, labelPklastehcetnostError);
        }
        
        // Reset value of pklastehprosp to Model, and if failed mark red.
        public void NullableBigIntegerTextBoxPklastehprospChanged() {
            Model.pklastehprosp = nullableBigIntegerTextBoxPklastehprosp.Value;
            checkBox_nullableBigIntegerTextBoxPklastehprosp.Checked = Model.pklastehprosp != null;
            SetValidationResult(Model.ValidatePklastehprosp, labelPklastehprospError);
        }
        
        // Reset value of pdrupot to Model, and if failed mark red.
        public void TextBoxPdrupotChanged() {
            Model.pdrupot = textBoxPdrupot.Text == "" ? null : textBoxPdrupot.Text;
            SetValidationResult(Model.ValidatePdrupot, labelPdrupotError);
        }
        
        // Reset value of pzdrduvupt to Model, and if failed mark red.
        public void TextBoxPzdrduvuptChanged() {
            // Same chain as TextBoxPpobytcrChanged: an emptied box unticks its checkbox, whose
            // handler disables the box and stores null.
            Model.pzdrduvupt = textBoxPzdrduvupt.Text == "" ? null : textBoxPzdrduvupt.Text;
            checkBox_textBoxPzdrduvupt.Checked = Model.pzdrduvupt != null;
            SetValidationResult(Model.ValidatePzdrduvupt, labelPzdrduvuptError);
        }
        
        // Reset value of pdapot to Model, and if failed mark red.
        public void NullableDatePickerPdapotChanged() {
            // Mirrors NullableDatePickerPdatnarChanged for pdapot: a picker with no value unticks
            // the checkbox, which hides the picker.
            Model.pdapot = nullableDatePickerPdapot.Value;
            checkBox_nullableDatePickerPdapot.Checked = Model.pdapot != null;
            SetValidationResult(Model.ValidatePdapot, labelPdapotError);
        }
        
        // Reset value of pstari to Model, and if failed mark red.
        public void TextBoxPstariChanged() {
            Model.pstari = textBoxPstari.Text == "" ? null : textBoxPstari.Text;
            SetValidationResult(Model.ValidatePstari, labelPstariError);
        }
        
        // Reset value of phmot to Model, and if failed mark red.
        public void NullableBigIntegerTextBoxPhmotChanged() {
            Model.phmot = nullableBigIntegerTextBoxPhmot.Value;
            checkBox_nullableBigIntegerTextBoxPhmot.Checked = Model.phmot != null;
            SetValidationResult(Model.ValidatePhmot, labelPhmotError);
        }
        
        // Reset value of phmotplac to Model, and if failed mark red.
        public void NullableBigIntegerTextBoxPhmotplacChanged() {
            Model.phmotplac = nullableBigIntegerTextBoxPhmotplac.Value;
            checkBox_nullableBigIntegerTextBoxPhmotplac.Checked = Model.phmotplac != null;
            SetValidationResult(Model.ValidatePhmotplac, labelPhmotplacError);
        }
        
        // Reset value of pnyngrav to Model, and if failed mark red.
        public void NullableBigIntegerTextBoxPnyngravChanged() {
            Model.pnyngrav = nullableBigIntegerTextBoxPnyngrav.Value;
            checkBox_nullableBigIntegerTextBoxPnyngrav.Checked = Model.pnyngrav != null;
            SetValidationResult(Model.ValidatePnyngrav, labelPnyngravError);
        }
        
        // Reset value of pinprediag to Model, and if failed mark red.
        public void NullableBigIntegerTextBoxPinprediagChanged() {
            Model.pinprediag = nullableBigIntegerTextBoxPinprediag.Value;
            checkBox_nullableBigIntegerTextBoxPinprediag.Checked = Model.pinprediag != null;
            SetValidationResult(Model.ValidatePinprediag, labelPinprediagError);
        }
        
        // Reset value of pzpprov to Model, and if failed mark red.
        public void NullableBigIntegerTextBoxPzpprovChanged() {
            Model.pzpprov = nullableBigIntegerTextBoxPzpprov.Value;
            checkBox_nullableBigIntegerTextBoxPzpprov.Checked = Model.pzpprov != null;
            SetValidationResult(Model.ValidatePzpprov, labelPzpprovError);
        }
        
        // Reset value of jmeno to Model, and if failed mark red.
        public void TextBoxJmenoChanged() {
            // Empty text unticks checkBox_textBoxJmeno and disables the box; any other text keeps
            // it ticked. Text loaded by Event_PropertyChanged also passes through here when the
            // text box raises TextChanged, and that is how the checkbox catches up with the
            // record.
            Model.jmeno = textBoxJmeno.Text == "" ? null : textBoxJmeno.Text;
            checkBox_textBoxJmeno.Checked = Model.jmeno != null;
            SetValidationResult(Model.ValidateJmeno, labelJmenoError);
        }
        
        // Reset value of prijmeni to Model, and if failed mark red.
        public void TextBoxPrijmeniChanged() {
            // Same rule as TextBoxJmenoChanged, applied to prijmeni and its checkbox.
            Model.prijmeni = textBoxPrijmeni.Text == "" ? null : textBoxPrijmeni.Text;
            checkBox_textBoxPrijmeni.Checked = Model.prijmeni != null;
            SetValidationResult(Model.ValidatePrijmeni, labelPrijmeniError);
        }

        /// <summary>
        /// Pushes changes made to the bound record elsewhere into the matching input and refreshes
        /// its error label. Names must match the model's property names exactly; any other name
        /// falls through the switch and is ignored. Only inputs are written here. For optional
        /// fields, the checkbox follows when setting the input raises its change event, because the
        /// ...Changed method then recomputes the checkbox and writes the value back to the model.
        /// </summary>
        void Event_PropertyChanged(object o, PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                // Setting a TextBox's Text to null leaves it empty. TextBoxProdcisChanged then
                // stores null again, so a null model value survives the round trip; an empty
                // string in the model comes back as null.
                case "prodcis":
                    textBoxProdcis.Text = Model.prodcis;
                    SetValidationResult(Model.ValidateProdcis, labelProdcisError);
                    break;
                // The picker's Value is assigned directly, null included, unlike BindExact, which
                // skips the picker for a null date and hides it instead.
                case "pdatnar":
                    nullableDatePickerPdatnar.Value = Model.pdatnar;
                    SetValidationResult(Model.ValidatePdatnar, labelPdatnarError);
                    break;
                case "pobec":
                    textBoxPobec.Text = Model.pobec;
                    SetValidationResult(Model.ValidatePobec, labelPobecError);
                    break;
                // Nullable BigInteger values go to the box without unwrapping, so a null reaches
                // it as null.
                case "pkzam":
                    nullableBigIntegerTextBoxPkzam.Value = Model.pkzam;
                    SetValidationResult(Model.ValidatePkzam, labelPkzamError);
                    break;
                case "prostav":
                    textBoxProstav.Text = Model.prostav;
                    SetValidationResult(Model.ValidateProstav, labelProstavError);
                    break;
                case "pzemepobyt":
                    textBoxPzemepobyt.Text = Model.pzemepobyt;
                    SetValidationResult(Model.ValidatePzemepobyt, labelPzemepobytError);
                    break;
                case "pstaobc":
                    textBoxPstaobc.Text = Model.pstaobc;
                    SetValidationResult(Model.ValidatePstaobc, labelPstaobcError);
                    break;
                // Only the text changes here. The ppobytcr checkbox catches up through
                // TextBoxPpobytcrChanged when TextChanged fires.
                case "ppobytcr":
                    textBoxPpobytcr.Text = Model.ppobytcr;
                    SetValidationResult(Model.ValidatePpobytcr, labelPpobytcrError);
                    break;
                case "pvzdela":
                    textBoxPvzdela.Text = Model.pvzdela;
                    SetValidationResult(Model.ValidatePvzdela, labelPvzdelaError);
                    break;
                case "ppopor":
                    nullableBigIntegerTextBoxPpopor.Value = Model.ppopor;
                    SetValidationResult(Model.ValidatePpopor, labelPpoporError);
                    break;
                case "ppozive":
                    nullableBigIntegerTextBoxPpozive.Value = Model.ppozive;
                    SetValidationResult(Model.ValidatePpozive, labelPpoziveError);
                    break;
                case "ppoint":
                    nullableBigIntegerTextBoxPpoint.Value = Model.ppoint;
                    SetValidationResult(Model.ValidatePpoint, labelPpointError);
                    break;
                case "pposap":
                    nullableBigIntegerTextBoxPposap.Value = Model.pposap;
                    SetValidationResult(Model.ValidatePposap, labelPposapError);
                    break;
                case "pdiagteh":
                    nullableBigIntegerTextBoxPdiagteh.Value = Model.pdiagteh;
                    SetValidationResult(Model.ValidatePdiagteh, labelPdiagtehError);
                    break;
                case "pdiagtehklin":
                    nullableBigIntegerTextBoxPdiagtehklin.Value = Model.pdiagtehklin;
                    SetValidationResult(Model.ValidatePdiagtehklin, labelPdiagtehklinError);
                    break;
                case "pklastehlok":
                    nullableBigIntegerTextBoxPklastehlok.Value = Model.pklastehlok;
                    SetValidationResult(Model.ValidatePklastehlok, labelPklastehlokError);
                    break;
                case "pklastehcetnost":
                    nullableBigIntegerTextBoxPklastehcetnost.Value = Model.pklastehcetnost;
                    SetValidationResult(Model.ValidatePklastehcetnost, labelPklastehcetnostError);
                    break;
                case "pklastehprosp":
                    nullableBigIntegerTextBoxPklastehprosp.Value = Model.pklastehprosp;
                    SetValidationResult(Model.ValidatePklastehprosp, labelPklastehprospError);
                    break;
                case "pdrupot":
                    textBoxPdrupot.Text = Model.pdrupot;
                    SetValidationResult(Model.ValidatePdrupot, labelPdrupotError);
                    break;
                case "pzdrduvupt":
                    textBoxPzdrduvupt.Text = Model.pzdrduvupt;
                    SetValidationResult(Model.ValidatePzdrduvupt, labelPzdrduvuptError);
                    break;
                // As with pdatnar, a null date is handed to the picker, and
                // NullableDatePickerPdatnarChanged's counterpart for pdapot then sets the checkbox
                // from the model.
                case "pdapot":
                    nullableDatePickerPdapot.Value = Model.pdapot;
                    SetValidationResult(Model.ValidatePdapot, labelPdapotError);
                    break;
                case "pstari":
                    textBoxPstari.Text = Model.pstari;
                    SetValidationResult(Model.ValidatePstari, labelPstariError);
                    break;
                case "phmot":
                    nullableBigIntegerTextBoxPhmot.Value = Model.phmot;
                    SetValidationResult(Model.ValidatePhmot, labelPhmotError);
                    break;
                case "phmotplac":
                    nullableBigIntegerTextBoxPhmotplac.Value = Model.phmotplac;
                    SetValidationResult(Model.ValidatePhmotplac, labelPhmotplacError);
                    break;
                case "pnyngrav":
                    nullableBigIntegerTextBoxPnyngrav.Value = Model.pnyngrav;
                    SetValidationResult(Model.ValidatePnyngrav, labelPnyngravError);
                    break;
                case "pinprediag":
                    nullableBigIntegerTextBoxPinprediag.Value = Model.pinprediag;
                    SetValidationResult(Model.ValidatePinprediag, labelPinprediagError);
                    break;
                case "pzpprov":
                    nullableBigIntegerTextBoxPzpprov.Value = Model.pzpprov;
                    SetValidationResult(Model.ValidatePzpprov, labelPzpprovError);
                    break;
                // jmeno and prijmeni rely on TextBoxJmenoChanged and TextBoxPrijmeniChanged to
                // bring their checkboxes in line with the text set here.
                case "jmeno":
                    textBoxJmeno.Text = Model.jmeno;
                    SetValidationResult(Model.ValidateJmeno, labelJmenoError);
                    break;
                case "prijmeni":
                    textBoxPrijmeni.Text = Model.prijmeni;
                    SetValidationResult(Model.ValidatePrijmeni, labelPrijmeniError);
                    break;
            }
        }
        
        /// <summary>
        /// Builds a diagnostic string from the designer controls. Appending an empty string turns a
        /// null reference into "" and any other object into its ToString result. Empty entries are
        /// then dropped, and the rest are joined with ", " by the Join extension. For example, if
        /// components is null it contributes nothing, and the result starts with the prodcis
        /// caption label.
        /// </summary>
        public override string ToString() {
            // Entries come in threes, in the same property order as BindExact: the caption (a
            // label for fields without a checkbox, the checkbox itself for optional ones), the
            // input, and the error label.
            return (new[] {
                components + "",
                label_textBoxProdcis + "",
                textBoxProdcis + "",
                labelProdcisError + "",
                checkBox_nullableDatePickerPdatnar + "",
                nullableDatePickerPdatnar + "",
                labelPdatnarError + "",
                label_textBoxPobec + "",
                textBoxPobec + "",
                labelPobecError + "",
                checkBox_nullableBigIntegerTextBoxPkzam + "",
                nullableBigIntegerTextBoxPkzam + "",
                labelPkzamError + "",
                label_textBoxProstav + "",
                textBoxProstav + "",
                labelProstavError + "",
                label_textBoxPzemepobyt + "",
                textBoxPzemepobyt + "",
                labelPzemepobytError + "",
                label_textBoxPstaobc + "",
                textBoxPstaobc + "",
                labelPstaobcError + "",
                checkBox_textBoxPpobytcr + "",
                textBoxPpobytcr + "",
                labelPpobytcrError + "",
                label_textBoxPvzdela + "",
                textBoxPvzdela + "",
                labelPvzdelaError + "",
                checkBox_nullableBigIntegerTextBoxPpopor + "",
                nullableBigIntegerTextBoxPpopor + "",
                labelPpoporError + "",
                checkBox_nullableBigIntegerTextBoxPpozive + "",
                nullableBigIntegerTextBoxPpozive + "",
                labelPpoziveError + "",
                checkBox_nullableBigIntegerTextBoxPpoint + "",
                nullableBigIntegerTextBoxPpoint + "",
                labelPpointError + "",
                checkBox_nullableBigIntegerTextBoxPposap + "",
                nullableBigIntegerTextBoxPposap + "",
                labelPposapError + "",
                checkBox_nullableBigIntegerTextBoxPdiagteh + "",
                nullableBigIntegerTextBoxPdiagteh + "",
                labelPdiagtehError + "",
                checkBox_nullableBigIntegerTextBoxPdiagtehklin + "",
                nullableBigIntegerTextBoxPdiagtehklin + "",
                labelPdiagtehklinError + "",
                checkBox_nullableBigIntegerTextBoxPklastehlok + "",
                nullableBigIntegerTextBoxPklastehlok + "",
                labelPklastehlokError + "",
                checkBox_nullableBigIntegerTextBoxPklastehcetnost + "",
                nullableBigIntegerTextBoxPklastehcetnost + "",
                labelPklastehcetnostError + "",
                checkBox_nullableBigIntegerTextBoxPklastehprosp + "",
                nullableBigIntegerTextBoxPklastehprosp + "",
                labelPklastehprospError + "",
                label_textBoxPdrupot + "",
                textBoxPdrupot + "",
                labelPdrupotError + "",
                checkBox_textBoxPzdrduvupt + "",
                textBoxPzdrduvupt + "",
                labelPzdrduvuptError + "",
                checkBox_nullableDatePickerPdapot + "",
                nullableDatePickerPdapot + "",
                labelPdapotError + "",
                label_textBoxPstari + "",
                textBoxPstari + "",
                labelPstariError + "",
                checkBox_nullableBigIntegerTextBoxPhmot + "",
                nullableBigIntegerTextBoxPhmot + "",
                labelPhmotError + "",
                checkBox_nullableBigIntegerTextBoxPhmotplac + "",
                nullableBigIntegerTextBoxPhmotplac + "",
                labelPhmotplacError + "",
                checkBox_nullableBigIntegerTextBoxPnyngrav + "",
                nullableBigIntegerTextBoxPnyngrav + "",
                labelPnyngravError + "",
                checkBox_nullableBigIntegerTextBoxPinprediag + "",
                nullableBigIntegerTextBoxPinprediag + "",
                labelPinprediagError + "",
                checkBox_nullableBigIntegerTextBoxPzpprov + "",
                nullableBigIntegerTextBoxPzpprov + "",
                labelPzpprovError + "",
                checkBox_textBoxJmeno + "",
                textBoxJmeno + "",
                labelJmenoError + "",
                checkBox_textBoxPrijmeni + "",
                textBoxPrijmeni + "",
                labelPrijmeniError + ""
            }).Where(o => o != "").Join(", ");
        }
    }
}
