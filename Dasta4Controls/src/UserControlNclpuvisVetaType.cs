/*
 * A WinForms panel for editing one nclpuvisVetaType entry. It has a required key text box, three
 * optional text fields and two optional date pickers, and each optional field sits behind a
 * checkbox that switches it between a value and null. The constructor builds the controls through
 * InitializeComponent, and BindExact needs them to exist. BindExact copies the entry into the
 * controls, attaches handlers that write edits back and refresh each field's red error label, and
 * subscribes to the entry's PropertyChanged so that changes made elsewhere reach the controls.
 */
namespace Dasta4
{
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Xsd;
using obvaRel.Controls;
using obvaRel.Util;
using Dasta4.Nclp;

public class UserControlNclpuvisVetaType : UserControlBaseWithCtx<Ctx>
{
    /// <summary>
    /// InitializeComponent does not assign this field, so it stays null, and string.Concat in
    /// ToString turns it into an empty string.
    /// </summary>
    public System.ComponentModel.IContainer components;
    /// <summary>
    /// The rows are laid out 21 pixels apart starting at y 5, so the key row is at 5, n32 at 26 and
    /// plati_do at 110. Columns start at x 5, 156 and 457: name, editor, error label.
    /// </summary>
    public System.Windows.Forms.Label label_textBoxKlic;
    public System.Windows.Forms.TextBox textBoxKlic;
    public System.Windows.Forms.Label labelKlicError;
    /// <summary>
    /// Optional rows put a checkbox in the first column where the key row has a plain label. The
    /// checkbox both names the field and decides whether it holds a value.
    /// </summary>
    public System.Windows.Forms.CheckBox checkBox_textBoxN32;
    public System.Windows.Forms.TextBox textBoxN32;
    public System.Windows.Forms.Label labelN32Error;
    public System.Windows.Forms.CheckBox checkBox_textBoxN55;
    public System.Windows.Forms.TextBox textBoxN55;
    public System.Windows.Forms.Label labelN55Error;
    public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
    public System.Windows.Forms.TextBox textBoxPoradi;
    public System.Windows.Forms.Label labelPoradiError;
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
    public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
    public System.Windows.Forms.Label labelPlati_odError;
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
    public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
    public System.Windows.Forms.Label labelPlati_doError;

    /// <summary>
    /// Null until the first bind. BindExact compares against this field to skip a repeated bind of
    /// the same entry.
    /// </summary>
    private nclpuvisVetaType _Model;
    public nclpuvisVetaType Model
    { get { return _Model; } set { _Model=value; } }

    /// <summary>
    /// Validation reads the bound entry itself, so before the first bind this returns null.
    /// </summary>
    public override IValidatable Validatable
    { get {
        return Model;
    }}

    /// <summary>
    /// This class only stores and returns the profile. No shown code here reads it.
    /// </summary>
    private ValidationProfile _Profile;
    public override ValidationProfile Profile { get { return _Profile; } set { _Profile = value; } }

    public UserControlNclpuvisVetaType()
        :base()
    {
        // Every control field is created here. Fields and handlers all depend on this having run
        // before BindExact.
        InitializeComponent();
    }


    /// binding
    public override void Bind(IValidatable model) { BindExact((nclpuvisVetaType)model); }


    /// binding
    public void BindExact(nclpuvisVetaType model)
    {
        // Binding the same entry again returns at once, so its handlers are never attached twice.
        // A different entry adds a second set of handlers to the same controls, and the handlers
        // from the earlier bind stay attached.
        if (Model == model) return;

        // Every handler attached below reads the Model property when it runs, not the argument, so
        // all of them act on whichever entry was bound last.
        Model = model;

        this.SetValidationResult(Model.ValidateKlic, labelKlicError);
        // Text is filled before TextChanged is attached, so loading the key does not write it
        // straight back into the entry.
        textBoxKlic.Text = Model.klic;
        // Both TextChanged and KeyUp call the same handler, so one keystroke can write the same
        // value into the model twice. The handler has to stay idempotent.
        textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
        textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();

        this.SetValidationResult(Model.ValidateN32, labelN32Error);
        // The checkbox is set before its CheckedChanged handler is attached, so setting it here
        // does not write back into the model.
        textBoxN32.Text = Model.n32; checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
        // A null n32 leaves the box empty. If the user then types, the handler checks the box
        // again.
        textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
        textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
        checkBox_textBoxN32.CheckedChanged += (e, o) =>
        {
            // An unchecked optional field hides its error label as well. Its validation message
            // then stays hidden until the box is checked again.
            labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;

            if (checkBox_textBoxN32.Checked)
            {
                // Checking the box copies the current text, even an empty string, into the model.
                // This differs from the text handler, which stores an empty string as null.
                Model.n32 = textBoxN32.Text;
                // Focus moves into the text box so the user can type right after ticking the box.
                textBoxN32.Select();
            }
            else
            {
                Model.n32 = null;
            }
        };
        // This repeats the setup line above, now with the handler attached. Because the value is
        // the same, CheckedChanged does not fire.
        textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;

        // n55 and poradi repeat the n32 wiring exactly. Only the model member, validator and
        // controls differ.
        this.SetValidationResult(Model.ValidateN55, labelN55Error);
        textBoxN55.Text = Model.n55; checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
        textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
        textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
        checkBox_textBoxN55.CheckedChanged += (e, o) =>
        {
            labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;

            if (checkBox_textBoxN55.Checked)
            {
                Model.n55 = textBoxN55.Text;
                textBoxN55.Select();
            }
            else
            {
                Model.n55 = null;
            }
        };
        textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;

        this.SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        textBoxPoradi.Text = Model.poradi; checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
        textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
        textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
        checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
        {
            labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;

            if (checkBox_textBoxPoradi.Checked)
            {
                Model.poradi = textBoxPoradi.Text;
                textBoxPoradi.Select();
            }
            else
            {
                Model.poradi = null;
            }
        };
        textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;

        this.SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        // The picker is given a value only when the model has a date, so with no date it keeps
        // whatever default it already shows. The picker is hidden rather than disabled, unlike the
        // text boxes.
        if (Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od; checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
        // ValueChanged is attached after the initial value is loaded, so binding does not store
        // the date again.
        nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
        checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
        {
            labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;

            if (checkBox_nullableDatePickerPlati_od.Checked)
            {
                // Checking the box takes the picker's current value into the model, so the
                // picker's default date becomes the stored date.
                Model.plati_od = nullableDatePickerPlati_od.Value;
                nullableDatePickerPlati_od.Select();
            }
            else
            {
                Model.plati_od = null;
            }
        };
        // Once the handler is attached, this assignment with an unchanged value does not fire
        // CheckedChanged, so the entry keeps its date.
        nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;

        this.SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        // Only the Value assignment depends on the if. The checkbox and Visible assignment after
        // the semicolon runs for both a null and a set date.
        if (Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do; checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
        nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
        checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
        {
            labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;

            if (checkBox_nullableDatePickerPlati_do.Checked)
            {
                Model.plati_do = nullableDatePickerPlati_do.Value;
                nullableDatePickerPlati_do.Select();
            }
            else
            {
                Model.plati_do = null;
            }
        };
        nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;


        // Changes to the entry made from outside are pushed back into the controls. Writing Text
        // or Value here fires the control's own change handler, which writes the same value back
        // into the model. That loop ends only if the model raises no event for an unchanged value.
        Model.PropertyChanged += (o, e) =>
        {
            // Events are matched by member name as a plain string. Any other property name is
            // ignored, so a new field needs its own branch here.
            if (e.PropertyName == "klic")
            {
                textBoxKlic.Text = Model.klic;
                this.SetValidationResult(Model.ValidateKlic, labelKlicError);
            } else if (e.PropertyName == "n32")
            {
                // Assigning null to TextBox.Text leaves an empty box. TextBoxN32Changed then
                // stores null and unchecks the box, so clearing n32 from outside also disables the
                // field.
                textBoxN32.Text = Model.n32;
                this.SetValidationResult(Model.ValidateN32, labelN32Error);
            } else if (e.PropertyName == "n55")
            {
                textBoxN55.Text = Model.n55;
                this.SetValidationResult(Model.ValidateN55, labelN55Error);
            } else if (e.PropertyName == "poradi")
            {
                textBoxPoradi.Text = Model.poradi;
                this.SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            } else if (e.PropertyName == "plati_od")
            {
                // Unlike the bind-time setup, this assigns Value even when the date is null.
                nullableDatePickerPlati_od.Value = Model.plati_od;
                this.SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            } else if (e.PropertyName == "plati_do")
            {
                nullableDatePickerPlati_do.Value = Model.plati_do;
                this.SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            }
        };


        // The layout runs after every control has its final Visible state, because hidden pickers
        // change what the vertical layout has to arrange.
        VerticalFlowLayout.DoLayout(this);
        // OnBound is called last, so its handlers see a fully wired and laid-out panel.
        OnBound();
    }

    /// <summary>
    /// Only the exact empty string becomes null. For example, a single space is stored as " " and
    /// goes to validation as is.
    /// </summary>
    public void TextBoxKlicChanged()
    {
        // The key has no checkbox, so clearing the text box stores null in the model.
        Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
        // Validation runs again after each store, so the label shows the result for the value just
        // written.
        this.SetValidationResult(Model.ValidateKlic, labelKlicError);


    }

    public void TextBoxN32Changed()
    {
        // Emptying the text stores null and unchecks the box. The CheckedChanged handler then
        // disables the text box and writes null again. Typing into a disabled field is impossible,
        // so the box can be re-checked only by hand.
        Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
        // Typing any character checks the box again, and its handler then copies the same text
        // into the model.
        checkBox_textBoxN32.Checked = Model.n32 != null;

        // The validator runs after the checkbox update. By then, emptying the field has already
        // led the checkbox handler to hide the error label.
        this.SetValidationResult(Model.ValidateN32, labelN32Error);


    }

    public void TextBoxN55Changed()
    {
        // Same rule as n32: "" becomes null and the checkbox follows. So emptying n55 disables its
        // box until the user checks it again.
        Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
        checkBox_textBoxN55.Checked = Model.n55 != null;

        this.SetValidationResult(Model.ValidateN55, labelN55Error);


    }

    public void TextBoxPoradiChanged()
    {
        // Emptying poradi works like n32 and n55: null is stored, the box is unchecked and the
        // field is disabled.
        Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
        checkBox_textBoxPoradi.Checked = Model.poradi != null;

        this.SetValidationResult(Model.ValidatePoradi, labelPoradiError);


    }

    public void NullableDatePickerPlati_odChanged()
    {
        // The picker's value is stored as given, with no empty-to-null conversion like the text
        // fields use.
        Model.plati_od = nullableDatePickerPlati_od.Value;
        // A picker that reports null unchecks its box, which hides the picker until the user
        // checks the box again.
        checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;

        this.SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);


    }

    /// <summary>
    /// Mirrors the plati_od handler: a null value unchecks the box and hides this picker.
    /// </summary>
    public void NullableDatePickerPlati_doChanged()
    {
        Model.plati_do = nullableDatePickerPlati_do.Value;
        checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;

        this.SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);


    }

    /// designer code 8<-------------------------------------------------------------->8
    public void InitializeComponent()
    {
        this.SuspendLayout();

            // label_textBoxKlic
        this.label_textBoxKlic = new System.Windows.Forms.Label();
        this.label_textBoxKlic.Name = "label_textBoxKlic";
        this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
        this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
        this.label_textBoxKlic.Text = "klic";
        this.label_textBoxKlic.AutoEllipsis = true;
        this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // textBoxKlic
        this.textBoxKlic = new System.Windows.Forms.TextBox();
        this.textBoxKlic.Name = "textBoxKlic";
        this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
        this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
        this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // labelKlicError
        this.labelKlicError = new System.Windows.Forms.Label();
        this.labelKlicError.Name = "labelKlicError";
        this.labelKlicError.Location = new System.Drawing.Point(457, 5);
        this.labelKlicError.Size = new System.Drawing.Size(150, 21);
        this.labelKlicError.AutoEllipsis = true;
        this.labelKlicError.ForeColor = System.Drawing.Color.Red;
        this.labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


            // checkBox_textBoxN32
        this.checkBox_textBoxN32 = new System.Windows.Forms.CheckBox();
        this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
        this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
        this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxN32.Text = "n32";
        this.checkBox_textBoxN32.AutoEllipsis = true;
        this.checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // textBoxN32
        this.textBoxN32 = new System.Windows.Forms.TextBox();
        this.textBoxN32.Name = "textBoxN32";
        this.textBoxN32.Location = new System.Drawing.Point(156, 26);
        this.textBoxN32.Size = new System.Drawing.Size(300, 21);
        this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // labelN32Error
        this.labelN32Error = new System.Windows.Forms.Label();
        this.labelN32Error.Name = "labelN32Error";
        this.labelN32Error.Location = new System.Drawing.Point(457, 26);
        this.labelN32Error.Size = new System.Drawing.Size(150, 21);
        this.labelN32Error.AutoEllipsis = true;
        this.labelN32Error.ForeColor = System.Drawing.Color.Red;
        this.labelN32Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelN32Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


            // checkBox_textBoxN55
        this.checkBox_textBoxN55 = new System.Windows.Forms.CheckBox();
        this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
        this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
        this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxN55.Text = "n55";
        this.checkBox_textBoxN55.AutoEllipsis = true;
        this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // textBoxN55
        this.textBoxN55 = new System.Windows.Forms.TextBox();
        this.textBoxN55.Name = "textBoxN55";
        this.textBoxN55.Location = new System.Drawing.Point(156, 47);
        this.textBoxN55.Size = new System.Drawing.Size(300, 21);
        this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // labelN55Error
        this.labelN55Error = new System.Windows.Forms.Label();
        this.labelN55Error.Name = "labelN55Error";
        this.labelN55Error.Location = new System.Drawing.Point(457, 47);
        this.labelN55Error.Size = new System.Drawing.Size(150, 21);
        this.labelN55Error.AutoEllipsis = true;
        this.labelN55Error.ForeColor = System.Drawing.Color.Red;
        this.labelN55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelN55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


            // checkBox_textBoxPoradi
        this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
        this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
        this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
        this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxPoradi.Text = "poradi";
        this.checkBox_textBoxPoradi.AutoEllipsis = true;
        this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // textBoxPoradi
        this.textBoxPoradi = new System.Windows.Forms.TextBox();
        this.textBoxPoradi.Name = "textBoxPoradi";
        this.textBoxPoradi.Location = new System.Drawing.Point(156, 68);
        this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
        this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // labelPoradiError
        this.labelPoradiError = new System.Windows.Forms.Label();
        this.labelPoradiError.Name = "labelPoradiError";
        this.labelPoradiError.Location = new System.Drawing.Point(457, 68);
        this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
        this.labelPoradiError.AutoEllipsis = true;
        this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
        this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


            // checkBox_nullableDatePickerPlati_od
        this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
        this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
        this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
        this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
        this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
        this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
        this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // nullableDatePickerPlati_od
        this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
        this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
        this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
        this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
        this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // labelPlati_odError
        this.labelPlati_odError = new System.Windows.Forms.Label();
        this.labelPlati_odError.Name = "labelPlati_odError";
        this.labelPlati_odError.Location = new System.Drawing.Point(457, 89);
        this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
        this.labelPlati_odError.AutoEllipsis = true;
        this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
        this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


            // checkBox_nullableDatePickerPlati_do
        this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
        this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
        this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
        this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
        this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
        this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
        this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // nullableDatePickerPlati_do
        this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
        this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
        this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
        this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
        this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // labelPlati_doError
        this.labelPlati_doError = new System.Windows.Forms.Label();
        this.labelPlati_doError.Name = "labelPlati_doError";
        this.labelPlati_doError.Location = new System.Drawing.Point(457, 110);
        this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
        this.labelPlati_doError.AutoEllipsis = true;
        this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
        this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


        this.Controls.Add(this.label_textBoxKlic);
        this.Controls.Add(this.textBoxKlic);
        this.Controls.Add(this.labelKlicError);
        this.Controls.Add(this.checkBox_textBoxN32);
        this.Controls.Add(this.textBoxN32);
        this.Controls.Add(this.labelN32Error);
        this.Controls.Add(this.checkBox_textBoxN55);
        this.Controls.Add(this.textBoxN55);
        this.Controls.Add(this.labelN55Error);
        this.Controls.Add(this.checkBox_textBoxPoradi);
        this.Controls.Add(this.textBoxPoradi);
        this.Controls.Add(this.labelPoradiError);
        this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
        this.Controls.Add(this.nullableDatePickerPlati_od);
        this.Controls.Add(this.labelPlati_odError);
        this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
        this.Controls.Add(this.nullableDatePickerPlati_do);
        this.Controls.Add(this.labelPlati_doError);


        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
        this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.ClientSize = new System.Drawing.Size(610, 136);
        this.Name = "userControlNclpuvisVetaType";
        this.Text = "userControlNclpuvisVetaType";
        this.ResumeLayout(false);

    }/// designer code end

    /// <summary>
    /// Blank parts are dropped before joining. For example, an empty components entry and two
    /// labels give "label1, label2" rather than ", label1, label2".
    /// </summary>
    public override string ToString()
    {
        // The parts follow the order the controls are added, so the text reads row by row from the
        // key down to plati_do. Only exact empty strings are dropped.
        return (new string[]{
        string.Concat(components)
        ,label_textBoxKlic.ToString()
        ,textBoxKlic.ToString()
        ,labelKlicError.ToString()
        ,checkBox_textBoxN32.ToString()
        ,textBoxN32.ToString()
        ,labelN32Error.ToString()
        ,checkBox_textBoxN55.ToString()
        ,textBoxN55.ToString()
        ,labelN55Error.ToString()
        ,checkBox_textBoxPoradi.ToString()
        ,textBoxPoradi.ToString()
        ,labelPoradiError.ToString()
        ,checkBox_nullableDatePickerPlati_od.ToString()
        ,nullableDatePickerPlati_od.ToString()
        ,labelPlati_odError.ToString()
        ,checkBox_nullableDatePickerPlati_do.ToString()
        ,nullableDatePickerPlati_do.ToString()
        ,labelPlati_doError.ToString()
        }.Where(o => o != "").Join(", "));
    }

}
}
