/*
 * Edits one ciselnikZakladniUzemniJednotkyLpzVetaType record in a Windows Forms control that shows
 * one row per field: six text fields and two nullable dates, each with a check box or label, an
 * input and a red error label. InitializeComponent, run by the constructor, creates and places the
 * controls. BindExact then copies the model's values into them, attaches the control handlers once
 * and subscribes to the model's PropertyChanged. After that, an edit in a control goes through its
 * Changed method or check box handler into the model, and a change raised by the model is written
 * back into the controls, with SetValidationResult refreshing the error label each time. Until
 * BindExact runs, Model is null and no control handler is attached.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using Dasta4;
using Dasta4.Uzis;

namespace Dasta4
{
    /// <summary>
    /// One instance can be bound to several models in turn. The control handlers stay attached
    /// across binds and read Model each time they run, so they always act on the most recently
    /// bound record.
    /// </summary>
    public class UserControlCiselnikZakladniUzemniJednotkyLpzVetaType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// This is null until the first BindExact.
        /// </summary>
        ciselnikZakladniUzemniJednotkyLpzVetaType _model;
        /// <summary>
        /// The handler is kept in a field so that a later bind can remove it from the previous
        /// model. Each bind creates a new one.
        /// </summary>
        PropertyChangedEventHandler modelChangedHandler;
        /// <summary>
        /// This is set on the first bind and never reset, so each control gets its handlers
        /// attached exactly once.
        /// </summary>
        bool controlHandlersAttached;
        /// <summary>
        /// Setting Model directly only replaces the field. The controls are not refilled, and the
        /// PropertyChanged subscription stays where BindExact put it.
        /// </summary>
        public ciselnikZakladniUzemniJednotkyLpzVetaType Model
        {
            get { return _model; }
            set { _model = value; }
        }
public IContainer components;

/// <summary>
/// Each field has the same three controls, in the same order and with the same naming: a presence
/// check box, the input, and the error label.
/// </summary>
public CheckBox checkBox_textBoxKrajn;
public TextBox textBoxKrajn;
public Label labelKrajnError;

public CheckBox checkBox_textBoxOkresn;
public TextBox textBoxOkresn;
public Label labelOkresnError;

/// <summary>
/// This row has a plain Label where the other rows have a CheckBox.
/// </summary>
public Label label_textBoxZujedn;
public TextBox textBoxZujedn;
public Label labelZujednError;

public CheckBox checkBox_textBoxNazob;
public TextBox textBoxNazob;
public Label labelNazobError;

public CheckBox checkBox_textBoxOrp;
public TextBox textBoxOrp;
public Label labelOrpError;

public CheckBox checkBox_textBoxPou;
public TextBox textBoxPou;
public Label labelPouError;

/// <summary>
/// The picker's Value is nullable. Bind and the model handler both write nullable dates into it,
/// and the Changed methods read nullable dates out of it.
/// </summary>
public CheckBox checkBox_nullableDatePickerPlati_od;
public NullableDatePicker nullableDatePickerPlati_od;
public Label labelPlati_odError;

public CheckBox checkBox_nullableDatePickerPlati_do;
public NullableDatePicker nullableDatePickerPlati_do;
public Label labelPlati_doError;

        /// <summary>
        /// Before the first bind this returns null.
        /// </summary>
        public override IValidatable Validatable
        {
            get
            {
                return Model;
            }
        }

        ValidationProfile _profile;
        /// <summary>
        /// The value is stored and returned unchanged. Nothing in this class reads it.
        /// </summary>
        public override ValidationProfile Profile
        {
            get { return _profile; }
            set { _profile = value; }
        }

        /// <summary>
        /// Only the controls exist after this; the first BindExact supplies the values and the
        /// handlers.
        /// </summary>
        public UserControlCiselnikZakladniUzemniJednotkyLpzVetaType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// If the model is of another type, the cast throws InvalidCastException.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((ciselnikZakladniUzemniJednotkyLpzVetaType)model);
        }
        public void BindExact(ciselnikZakladniUzemniJednotkyLpzVetaType model)
        {
            // Binding the same instance again returns at once, so its handlers are not attached a
            // second time. The handlers on the shared controls are attached on the first bind only,
            // and the previous model's change handler is detached before a different one is bound.
            if (Model == model)
                return;
            // This is read before the flag is set, so it is true only during the very first bind.
            bool first = !controlHandlersAttached;
            controlHandlersAttached = true;
            // The old model is unsubscribed before Model is replaced, so its later changes no
            // longer reach these controls.
            if (Model != null && modelChangedHandler != null)
                Model.PropertyChanged -= modelChangedHandler;
            Model = model;

            // The error label shows the model's stored value before any control is touched.
            SetValidationResult(Model.ValidateKrajn, labelKrajnError);
            // A null string shows as an empty box. On a rebind the TextChanged handler is already
            // attached, so any TextChanged raised here runs TextBoxKrajnChanged, which stores a
            // model value of "" back as null.
            textBoxKrajn.Text = Model.krajn;
            // On the first bind the check state is set before its CheckedChanged handler is
            // attached, so this first assignment does not write back into the model.
            checkBox_textBoxKrajn.Checked = textBoxKrajn.Enabled = !(Model.krajn == null);
            // TextChanged and KeyUp both call the same method. KeyUp also fires for keys that
            // leave the text unchanged, such as the arrow keys, and then writes the same value
            // again and revalidates.
            if (first) textBoxKrajn.TextChanged += (o, e) => TextBoxKrajnChanged();
            if (first) textBoxKrajn.KeyUp += (o, e) => TextBoxKrajnChanged();
            // Unchecking sets the field to null and hides its error label. Checking copies the
            // current text back into the model, so an empty box stores "" rather than null, and
            // the focus then moves into the box.
            if (first) checkBox_textBoxKrajn.CheckedChanged += (e, o) =>
            {
                // One chained assignment ties three things to the check state: the error label is
                // hidden and the box disabled together whenever the field is switched off.
                labelKrajnError.Visible = textBoxKrajn.Enabled = checkBox_textBoxKrajn.Checked;
                if (checkBox_textBoxKrajn.Checked)
                {
                    Model.krajn = textBoxKrajn.Text;
                    textBoxKrajn.Select();
                } else Model.krajn = null;
            };
            // This is set again after the handler is attached. It has no effect unless the earlier
            // assignments changed the model through TextChanged.
            checkBox_textBoxKrajn.Checked = textBoxKrajn.Enabled = !(Model.krajn == null);

            SetValidationResult(Model.ValidateOkresn, labelOkresnError);
            textBoxOkresn.Text = Model.okresn;
            checkBox_textBoxOkresn.Checked = textBoxOkresn.Enabled = !(Model.okresn == null);
            if (first) textBoxOkresn.TextChanged += (o, e) => TextBoxOkresnChanged();
            if (first) textBoxOkresn.KeyUp += (o, e) => TextBoxOkresnChanged();
            if (first) checkBox_textBoxOkresn.CheckedChanged += (e, o) =>
            {
                labelOkresnError.Visible = textBoxOkresn.Enabled = checkBox_textBoxOkresn.Checked;
                if (checkBox_textBoxOkresn.Checked)
                {
                    Model.okresn = textBoxOkresn.Text;
                    textBoxOkresn.Select();
                } else Model.okresn = null;
            };
            checkBox_textBoxOkresn.Checked = textBoxOkresn.Enabled = !(Model.okresn == null);

            SetValidationResult(Model.ValidateZujedn, labelZujednError);
            textBoxZujedn.Text = Model.zujedn;
            // This field has a plain label and no check box, so it cannot be switched off.
            // Emptying the box still stores null.
            if (first) textBoxZujedn.TextChanged += (o, e) => TextBoxZujednChanged();
            if (first) textBoxZujedn.KeyUp += (o, e) => TextBoxZujednChanged();

            // The nazob, orp and pou rows below repeat the krajn sequence step by step. A change
            // to one row's order of steps must be made to each of them, and to the matching branch
            // of the model handler and the matching Changed method.
            SetValidationResult(Model.ValidateNazob, labelNazobError);
            textBoxNazob.Text = Model.nazob;
            checkBox_textBoxNazob.Checked = textBoxNazob.Enabled = !(Model.nazob == null);
            if (first) textBoxNazob.TextChanged += (o, e) => TextBoxNazobChanged();
            if (first) textBoxNazob.KeyUp += (o, e) => TextBoxNazobChanged();
            if (first) checkBox_textBoxNazob.CheckedChanged += (e, o) =>
            {
                labelNazobError.Visible = textBoxNazob.Enabled = checkBox_textBoxNazob.Checked;
                if (checkBox_textBoxNazob.Checked)
                {
                    Model.nazob = textBoxNazob.Text;
                    textBoxNazob.Select();
                } else Model.nazob = null;
            };
            checkBox_textBoxNazob.Checked = textBoxNazob.Enabled = !(Model.nazob == null);

            SetValidationResult(Model.ValidateOrp, labelOrpError);
            textBoxOrp.Text = Model.orp;
            checkBox_textBoxOrp.Checked = textBoxOrp.Enabled = !(Model.orp == null);
            if (first) textBoxOrp.TextChanged += (o, e) => TextBoxOrpChanged();
            if (first) textBoxOrp.KeyUp += (o, e) => TextBoxOrpChanged();
            if (first) checkBox_textBoxOrp.CheckedChanged += (e, o) =>
            {
                labelOrpError.Visible = textBoxOrp.Enabled = checkBox_textBoxOrp.Checked;
                if (checkBox_textBoxOrp.Checked)
                {
                    Model.orp = textBoxOrp.Text;
                    textBoxOrp.Select();
                } else Model.orp = null;
            };
            checkBox_textBoxOrp.Checked = textBoxOrp.Enabled = !(Model.orp == null);

            SetValidationResult(Model.ValidatePou, labelPouError);
            textBoxPou.Text = Model.pou;
            checkBox_textBoxPou.Checked = textBoxPou.Enabled = !(Model.pou == null);
            if (first) textBoxPou.TextChanged += (o, e) => TextBoxPouChanged();
            if (first) textBoxPou.KeyUp += (o, e) => TextBoxPouChanged();
            if (first) checkBox_textBoxPou.CheckedChanged += (e, o) =>
            {
                labelPouError.Visible = textBoxPou.Enabled = checkBox_textBoxPou.Checked;
                if (checkBox_textBoxPou.Checked)
                {
                    Model.pou = textBoxPou.Text;
                    textBoxPou.Select();
                } else Model.pou = null;
            };
            checkBox_textBoxPou.Checked = textBoxPou.Enabled = !(Model.pou == null);

            // The date rows follow the same sequence, but they use ValueChanged only, with no
            // KeyUp handler.
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // The picker is filled only when there is a date. For a null date the picker keeps
            // whatever value it already had, and only the hidden picker and unchecked box show
            // that the date is absent.
            if (Model.plati_od.HasValue)
                nullableDatePickerPlati_od.Value = Model.plati_od.Value;
            // Date fields are hidden when switched off, while text fields are only disabled.
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
            if (first) nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            if (first) checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
            {
                // The error label is hidden together with the picker, so a hidden date never shows
                // an error.
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                if (checkBox_nullableDatePickerPlati_od.Checked)
                {
                    // Checking the box stores the picker's current value, which may be a value
                    // left over from earlier when the model had no date.
                    Model.plati_od = nullableDatePickerPlati_od.Value;
                    nullableDatePickerPlati_od.Select();
                } else Model.plati_od = null;
            };
            // Setting Checked to the value it already has raises no CheckedChanged, so on the
            // first bind this assignment leaves the model alone.
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;

            // plati_do uses exactly the plati_od steps, on its own controls and field.
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do.HasValue)
                nullableDatePickerPlati_do.Value = Model.plati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
            if (first) nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
            if (first) checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
            {
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                if (checkBox_nullableDatePickerPlati_do.Checked)
                {
                    Model.plati_do = nullableDatePickerPlati_do.Value;
                    nullableDatePickerPlati_do.Select();
                } else Model.plati_do = null;
            };
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;

            // These handlers push changes made to the model elsewhere back into the controls and
            // revalidate. Setting Text here raises TextChanged, which writes the same value back
            // into the model. That loop only ends if the model stops raising the event when the
            // value it gets is unchanged.
            modelChangedHandler = (o, e) =>
            {
                    // The branches compare PropertyName with literal strings, so each string must
                    // match the name the model raises; a property not listed here is ignored. With
                    // plain ifs, at most one branch matches per event.
                    if (e.PropertyName == "krajn")
                    {
                        // The check box is not set in this branch. It follows through TextChanged,
                        // which runs TextBoxKrajnChanged.
                        textBoxKrajn.Text = Model.krajn;
                        SetValidationResult(Model.ValidateKrajn, labelKrajnError);
                    }
                    if (e.PropertyName == "okresn")
                    {
                        textBoxOkresn.Text = Model.okresn;
                        SetValidationResult(Model.ValidateOkresn, labelOkresnError);
                    }
                    if (e.PropertyName == "zujedn")
                    {
                        textBoxZujedn.Text = Model.zujedn;
                        SetValidationResult(Model.ValidateZujedn, labelZujednError);
                    }
                    if (e.PropertyName == "nazob")
                    {
                        textBoxNazob.Text = Model.nazob;
                        SetValidationResult(Model.ValidateNazob, labelNazobError);
                    }
                    if (e.PropertyName == "orp")
                    {
                        textBoxOrp.Text = Model.orp;
                        SetValidationResult(Model.ValidateOrp, labelOrpError);
                    }
                    if (e.PropertyName == "pou")
                    {
                        textBoxPou.Text = Model.pou;
                        SetValidationResult(Model.ValidatePou, labelPouError);
                    }
                    if (e.PropertyName == "plati_od")
                    {
                        // Unlike the bind path, a null date is passed on to the picker here. The
                        // check box is not set in this branch.
                        nullableDatePickerPlati_od.Value = Model.plati_od;
                        SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                    }
                    if (e.PropertyName == "plati_do")
                    {
                        nullableDatePickerPlati_do.Value = Model.plati_do;
                        SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                    }
            };
            // The subscription is made on the parameter, which at this point is the same object as
            // Model.
            model.PropertyChanged += modelChangedHandler;

            // The positions set in InitializeComponent are recalculated here once every control
            // has been filled.
            VerticalFlowLayout.DoLayout(this);

            // This runs last, once the values, the handlers and the layout are all in place.
            this.OnBound();
        }

        /// <summary>
        /// An empty box counts as an absent value. The check box follows the result, so clearing
        /// the text unchecks it and typing checks it again.
        /// </summary>
        public void TextBoxKrajnChanged()
        {
            // Only an exact "" counts as empty. Whitespace is stored as it is, so " " becomes " "
            // and not null.
            Model.krajn = textBoxKrajn.Text == ""? default(string) : textBoxKrajn.Text;
            // Setting Checked to false runs the check box handler, which disables the box and sets
            // the field to null again. Setting it to true stores the text again and moves the
            // focus into the box.
            checkBox_textBoxKrajn.Checked = !(Model.krajn == null);
            // Validation runs last, so it sees the model value left after the check box handler.
            // For example, clearing the box ends with validation of null.
            SetValidationResult(Model.ValidateKrajn, labelKrajnError);
        }

        public void TextBoxOkresnChanged()
        {
            // This is the krajn rule applied to okresn.
            Model.okresn = textBoxOkresn.Text == ""? default(string) : textBoxOkresn.Text;
            checkBox_textBoxOkresn.Checked = !(Model.okresn == null);
            SetValidationResult(Model.ValidateOkresn, labelOkresnError);
        }

        /// <summary>
        /// This is the same rule without the check box, so "" is always stored as null.
        /// </summary>
        public void TextBoxZujednChanged()
        {
            // With no check box, a null here leaves the box enabled, and typing stores the text
            // again straight away.
            Model.zujedn = textBoxZujedn.Text == ""? default(string) : textBoxZujedn.Text;
            SetValidationResult(Model.ValidateZujedn, labelZujednError);
        }

        public void TextBoxNazobChanged()
        {
            Model.nazob = textBoxNazob.Text == ""? default(string) : textBoxNazob.Text;
            // For nazob, orp and pou the rule is the same as for krajn, each with its own check
            // box and validator.
            checkBox_textBoxNazob.Checked = !(Model.nazob == null);
            SetValidationResult(Model.ValidateNazob, labelNazobError);
        }

        public void TextBoxOrpChanged()
        {
            Model.orp = textBoxOrp.Text == ""? default(string) : textBoxOrp.Text;
            checkBox_textBoxOrp.Checked = !(Model.orp == null);
            SetValidationResult(Model.ValidateOrp, labelOrpError);
        }

        public void TextBoxPouChanged()
        {
            Model.pou = textBoxPou.Text == ""? default(string) : textBoxPou.Text;
            checkBox_textBoxPou.Checked = !(Model.pou == null);
            SetValidationResult(Model.ValidatePou, labelPouError);
        }

        /// <summary>
        /// A null from the picker unchecks the box, which then hides the picker.
        /// </summary>
        public void NullableDatePickerPlati_odChanged()
        {
            // The picker value is copied unchanged, with no conversion such as the one the text
            // rows apply to "".
            Model.plati_od = nullableDatePickerPlati_od.Value;
            // When this turns the box on, the check box handler reads the picker again, stores the
            // same value and focuses the picker.
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }

        public void NullableDatePickerPlati_doChanged()
        {
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

/// <summary>
/// Every row sits 21 pixels below the one above it, starting at y = 5, with the check box at x = 5,
/// the input at x = 156 and the error label at x = 457. Example: the row for plati_do starts at y =
/// 5 + 7 × 21 = 152.
/// </summary>
public void InitializeComponent()
{
    this.checkBox_textBoxKrajn = new CheckBox();
    this.textBoxKrajn = new TextBox();
    this.labelKrajnError = new Label();
    this.checkBox_textBoxOkresn = new CheckBox();
    this.textBoxOkresn = new TextBox();
    this.labelOkresnError = new Label();
    this.label_textBoxZujedn = new Label();
    this.textBoxZujedn = new TextBox();
    this.labelZujednError = new Label();
    this.checkBox_textBoxNazob = new CheckBox();
    this.textBoxNazob = new TextBox();
    this.labelNazobError = new Label();
    this.checkBox_textBoxOrp = new CheckBox();
    this.textBoxOrp = new TextBox();
    this.labelOrpError = new Label();
    this.checkBox_textBoxPou = new CheckBox();
    this.textBoxPou = new TextBox();
    this.labelPouError = new Label();
    this.checkBox_nullableDatePickerPlati_od = new CheckBox();
    this.nullableDatePickerPlati_od = new NullableDatePicker();
    this.labelPlati_odError = new Label();
    this.checkBox_nullableDatePickerPlati_do = new CheckBox();
    this.nullableDatePickerPlati_do = new NullableDatePicker();
    this.labelPlati_doError = new Label();
    this.SuspendLayout();
    // 
    // checkBox_textBoxKrajn
    // 
    this.Controls.Add(this.checkBox_textBoxKrajn);
    this.checkBox_textBoxKrajn.Name = "checkBox_textBoxKrajn";
    this.checkBox_textBoxKrajn.Location = new Point(5, 5);
    this.checkBox_textBoxKrajn.Size = new Size(150, 21);
    this.checkBox_textBoxKrajn.Text = "krajn";
    this.checkBox_textBoxKrajn.AutoEllipsis = true;
    this.checkBox_textBoxKrajn.SetToolTip("KrajKod", null);
    this.checkBox_textBoxKrajn.Padding = new Padding(0, 0, 0, 0);
    this.checkBox_textBoxKrajn.Margin = new Padding(0, 0, 0, 0);
    this.Controls.Add(this.textBoxKrajn);
    this.textBoxKrajn.Name = "textBoxKrajn";
    this.textBoxKrajn.Location = new Point(156, 5);
    this.textBoxKrajn.Size = new Size(300, 21);
    this.textBoxKrajn.BorderStyle = BorderStyle.FixedSingle;
    this.textBoxKrajn.SetToolTip("KrajKod", null);
    this.textBoxKrajn.Padding = new Padding(0, 0, 0, 0);
    this.textBoxKrajn.Margin = new Padding(0, 0, 0, 0);
    this.Controls.Add(this.labelKrajnError);
    this.labelKrajnError.Name = "labelKrajnError";
    this.labelKrajnError.Location = new Point(457, 5);
    this.labelKrajnError.Size = new Size(150, 21);
    this.labelKrajnError.AutoEllipsis = true;
    this.labelKrajnError.ForeColor = Color.Red;
    this.labelKrajnError.Padding = new Padding(0, 0, 0, 0);
    this.labelKrajnError.Margin = new Padding(0, 0, 0, 0);
    // 
    // checkBox_textBoxOkresn
    // 
    this.Controls.Add(this.checkBox_textBoxOkresn);
    this.checkBox_textBoxOkresn.Name = "checkBox_textBoxOkresn";
    this.checkBox_textBoxOkresn.Location = new Point(5, 26);
    this.checkBox_textBoxOkresn.Size = new Size(150, 21);
    this.checkBox_textBoxOkresn.Text = "okresn";
    this.checkBox_textBoxOkresn.AutoEllipsis = true;
    this.checkBox_textBoxOkresn.SetToolTip("OkresKod", null);
    this.checkBox_textBoxOkresn.Padding = new Padding(0, 0, 0, 0);
    this.checkBox_textBoxOkresn.Margin = new Padding(0, 0, 0, 0);
    this.Controls.Add(this.textBoxOkresn);
    this.textBoxOkresn.Name = "textBoxOkresn";
    this.textBoxOkresn.Location = new Point(156, 26);
    this.textBoxOkresn.Size = new Size(300, 21);
    this.textBoxOkresn.BorderStyle = BorderStyle.FixedSingle;
    this.textBoxOkresn.SetToolTip("OkresKod", null);
    this.textBoxOkresn.Padding = new Padding(0, 0, 0, 0);
    this.textBoxOkresn.Margin = new Padding(0, 0, 0, 0);
    this.Controls.Add(this.labelOkresnError);
    this.labelOkresnError.Name = "labelOkresnError";
    this.labelOkresnError.Location = new Point(457, 26);
    this.labelOkresnError.Size = new Size(150, 21);
    this.labelOkresnError.AutoEllipsis = true;
    this.labelOkresnError.ForeColor = Color.Red;
    this.labelOkresnError.Padding = new Padding(0, 0, 0, 0);
    this.labelOkresnError.Margin = new Padding(0, 0, 0, 0);
    // 
    // label_textBoxZujedn
    // 
    this.Controls.Add(this.label_textBoxZujedn);
    this.label_textBoxZujedn.Name = "label_textBoxZujedn";
    this.label_textBoxZujedn.Location = new Point(5, 47);
    this.label_textBoxZujedn.Size = new Size(150, 21);
    this.label_textBoxZujedn.Text = "zujedn";
    this.label_textBoxZujedn.AutoEllipsis = true;
    this.label_textBoxZujedn.SetToolTip("Kod", null);
    this.label_textBoxZujedn.Padding = new Padding(0, 0, 0, 0);
    this.label_textBoxZujedn.Margin = new Padding(0, 0, 0, 0);
    this.Controls.Add(this.textBoxZujedn);
    this.textBoxZujedn.Name = "textBoxZujedn";
    this.textBoxZujedn.Location = new Point(156, 47);
    this.textBoxZujedn.Size = new Size(300, 21);
    this.textBoxZujedn.BorderStyle = BorderStyle.FixedSingle;
    this.textBoxZujedn.SetToolTip("Kod", null);
    this.textBoxZujedn.Padding = new Padding(0, 0, 0, 0);
    this.textBoxZujedn.Margin = new Padding(0, 0, 0, 0);
    this.Controls.Add(this.labelZujednError);
    this.labelZujednError.Name = "labelZujednError";
    this.labelZujednError.Location = new Point(457, 47);
    this.labelZujednError.Size = new Size(150, 21);
    this.labelZujednError.AutoEllipsis = true;
    this.labelZujednError.ForeColor = Color.Red;
    this.labelZujednError.Padding = new Padding(0, 0, 0, 0);
    this.labelZujednError.Margin = new Padding(0, 0, 0, 0);
    // 
    // checkBox_textBoxNazob
    // 
    this.Controls.Add(this.checkBox_textBoxNazob);
    this.checkBox_textBoxNazob.Name = "checkBox_textBoxNazob";
    this.checkBox_textBoxNazob.Location = new Point(5, 68);
    this.checkBox_textBoxNazob.Size = new Size(150, 21);
    this.checkBox_textBoxNazob.Text = "nazob";
    this.checkBox_textBoxNazob.AutoEllipsis = true;
    this.checkBox_textBoxNazob.SetToolTip("ObceNazev", null);
    this.checkBox_textBoxNazob.Padding = new Padding(0, 0, 0, 0);
    this.checkBox_textBoxNazob.Margin = new Padding(0, 0, 0, 0);
    this.Controls.Add(this.textBoxNazob);
    this.textBoxNazob.Name = "textBoxNazob";
    this.textBoxNazob.Location = new Point(156, 68);
    this.textBoxNazob.Size = new Size(300, 21);
    this.textBoxNazob.BorderStyle = BorderStyle.FixedSingle;
    this.textBoxNazob.SetToolTip("ObceNazev", null);
    this.textBoxNazob.Padding = new Padding(0, 0, 0, 0);
    this.textBoxNazob.Margin = new Padding(0, 0, 0, 0);
    this.Controls.Add(this.labelNazobError);
    this.labelNazobError.Name = "labelNazobError";
    this.labelNazobError.Location = new Point(457, 68);
    this.labelNazobError.Size = new Size(150, 21);
    this.labelNazobError.AutoEllipsis = true;
    this.labelNazobError.ForeColor = Color.Red;
    this.labelNazobError.Padding = new Padding(0, 0, 0, 0);
    this.labelNazobError.Margin = new Padding(0, 0, 0, 0);
    // 
    // checkBox_textBoxOrp
    // 
    this.Controls.Add(this.checkBox_textBoxOrp);
    this.checkBox_textBoxOrp.Name = "checkBox_textBoxOrp";
    this.checkBox_textBoxOrp.Location = new Point(5, 89);
    this.checkBox_textBoxOrp.Size = new Size(150, 21);
    this.checkBox_textBoxOrp.Text = "orp";
    this.checkBox_textBoxOrp.AutoEllipsis = true;
    this.checkBox_textBoxOrp.SetToolTip("ObceSRozsirenouPusobnostiKod", null);
    this.checkBox_textBoxOrp.Padding = new Padding(0, 0, 0, 0);
    this.checkBox_textBoxOrp.Margin = new Padding(0, 0, 0, 0);
    this.Controls.Add(this.textBoxOrp);
    this.textBoxOrp.Name = "textBoxOrp";
    this.textBoxOrp.Location = new Point(156, 89);
    this.textBoxOrp.Size = new Size(300, 21);
    this.textBoxOrp.BorderStyle = BorderStyle.FixedSingle;
    this.textBoxOrp.SetToolTip("ObceSRozsirenouPusobnostiKod", null);
    this.textBoxOrp.Padding = new Padding(0, 0, 0, 0);
    this.textBoxOrp.Margin = new Padding(0, 0, 0, 0);
    this.Controls.Add(this.labelOrpError);
    this.labelOrpError.Name = "labelOrpError";
    this.labelOrpError.Location = new Point(457, 89);
    this.labelOrpError.Size = new Size(150, 21);
    this.labelOrpError.AutoEllipsis = true;
    this.labelOrpError.ForeColor = Color.Red;
    this.labelOrpError.Padding = new Padding(0, 0, 0, 0);
    this.labelOrpError.Margin = new Padding(0, 0, 0, 0);
    // 
    // checkBox_textBoxPou
    // 
    this.Controls.Add(this.checkBox_textBoxPou);
    this.checkBox_textBoxPou.Name = "checkBox_textBoxPou";
    this.checkBox_textBoxPou.Location = new Point(5, 110);
    this.checkBox_textBoxPou.Size = new Size(150, 21);
    this.checkBox_textBoxPou.Text = "pou";
    this.checkBox_textBoxPou.AutoEllipsis = true;
    this.checkBox_textBoxPou.SetToolTip("ObceSPoverenymObecnimUrademKod", null);
    this.checkBox_textBoxPou.Padding = new Padding(0, 0, 0, 0);
    this.checkBox_textBoxPou.Margin = new Padding(0, 0, 0, 0);
    this.Controls.Add(this.textBoxPou);
    this.textBoxPou.Name = "textBoxPou";
    this.textBoxPou.Location = new Point(156, 110);
    this.textBoxPou.Size = new Size(300, 21);
    this.textBoxPou.BorderStyle = BorderStyle.FixedSingle;
    this.textBoxPou.SetToolTip("ObceSPoverenymObecnimUrademKod", null);
    this.textBoxPou.Padding = new Padding(0, 0, 0, 0);
    this.textBoxPou.Margin = new Padding(0, 0, 0, 0);
    this.Controls.Add(this.labelPouError);
    this.labelPouError.Name = "labelPouError";
    this.labelPouError.Location = new Point(457, 110);
    this.labelPouError.Size = new Size(150, 21);
    this.labelPouError.AutoEllipsis = true;
    this.labelPouError.ForeColor = Color.Red;
    this.labelPouError.Padding = new Padding(0, 0, 0, 0);
    this.labelPouError.Margin = new Padding(0, 0, 0, 0);
    // 
    // checkBox_nullableDatePickerPlati_od
    // 
    this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
    this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
    this.checkBox_nullableDatePickerPlati_od.Location = new Point(5, 131);
    this.checkBox_nullableDatePickerPlati_od.Size = new Size(150, 21);
    this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
    this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
    this.checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
    this.checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
    this.Controls.Add(this.nullableDatePickerPlati_od);
    this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
    this.nullableDatePickerPlati_od.Location = new Point(156, 131);
    this.nullableDatePickerPlati_od.Size = new Size(300, 21);
    this.nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
    this.nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
    this.Controls.Add(this.labelPlati_odError);
    this.labelPlati_odError.Name = "labelPlati_odError";
    this.labelPlati_odError.Location = new Point(457, 131);
    this.labelPlati_odError.Size = new Size(150, 21);
    this.labelPlati_odError.AutoEllipsis = true;
    this.labelPlati_odError.ForeColor = Color.Red;
    this.labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
    this.labelPlati_odError.Margin = new Padding(0, 0, 0, 0);
    // 
    // checkBox_nullableDatePickerPlati_do
    // 
    this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
    this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
    this.checkBox_nullableDatePickerPlati_do.Location = new Point(5, 152);
    this.checkBox_nullableDatePickerPlati_do.Size = new Size(150, 21);
    this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
    this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
    this.checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
    this.checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
    this.Controls.Add(this.nullableDatePickerPlati_do);
    this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
    this.nullableDatePickerPlati_do.Location = new Point(156, 152);
    this.nullableDatePickerPlati_do.Size = new Size(300, 21);
    this.nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
    this.nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
    this.Controls.Add(this.labelPlati_doError);
    this.labelPlati_doError.Name = "labelPlati_doError";
    this.labelPlati_doError.Location = new Point(457, 152);
    this.labelPlati_doError.Size = new Size(150, 21);
    this.labelPlati_doError.AutoEllipsis = true;
    this.labelPlati_doError.ForeColor = Color.Red;
    this.labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
    this.labelPlati_doError.Margin = new Padding(0, 0, 0, 0);
    // 
    // userControlCiselnikZakladniUzemniJednotkyLpzVetaType
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.Padding = new Padding(5, 5, 5, 5);
    this.Margin = new Padding(0, 0, 0, 0);
    this.ClientSize = new Size(610, 178);
    this.Name = "userControlCiselnikZakladniUzemniJednotkyLpzVetaType";
    this.Text = "userControlCiselnikZakladniUzemniJednotkyLpzVetaType";
    this.ResumeLayout(false);
}

        /// <summary>
        /// This joins the text of every non-null control, separated by commas. The null-check part
        /// of the filter removes null entries, because null + "" gives "" and those empty strings
        /// are dropped.
        /// </summary>
        public override string ToString()
        {
            // The entries follow the field order, so the output lists the rows from top to bottom.
            // components is not assigned in this class, so it gives "".
            string[] strings = {
    	components+"",
    	checkBox_textBoxKrajn+"",
    	textBoxKrajn+"",
    	labelKrajnError+"",
    	checkBox_textBoxOkresn+"",
    	textBoxOkresn+"",
    	labelOkresnError+"",
    	label_textBoxZujedn+"",
    	textBoxZujedn+"",
    	labelZujednError+"",
    	checkBox_textBoxNazob+"",
    	textBoxNazob+"",
    	labelNazobError+"",
    	checkBox_textBoxOrp+"",
    	textBoxOrp+"",
    	labelOrpError+"",
    	checkBox_textBoxPou+"",
    	textBoxPou+"",
    	labelPouError+"",
    	checkBox_nullableDatePickerPlati_od+"",
    	nullableDatePickerPlati_od+"",
    	labelPlati_odError+"",
    	checkBox_nullableDatePickerPlati_do+"",
    	nullableDatePickerPlati_do+"",
    	labelPlati_doError+"",
            };
            // The entries are joined with ", ". Any entry that came out as "" is removed first, so
            // no empty items or doubled separators appear.
            return string.Join(", ", strings.Where(o => o != "")).ToString();
        }
    }
}
