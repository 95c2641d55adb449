/*
 * Edits one Nclp.nclponpVetaType model in eleven fixed rows: a required text field klic, eight
 * optional text fields each gated by a checkbox, and two optional dates in NullableDatePicker
 * controls gated the same way. The constructor builds the controls, and nothing reaches the model
 * until Bind or BindExact copies its values in and attaches handlers. After that, user edits go
 * through the per-field Changed methods, which write the model and refresh that row's error label.
 * The model's PropertyChanged event pushes outside changes back into the controls. Every handler
 * reads Model when it runs, so that field is the state they all share.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Schema;

using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;

using System.IO.Compression;
using System.ComponentModel;
using System.Drawing;

namespace Dasta4
{
    /// <summary>
    /// The class declares no state besides the controls, the bound model and the profile. All of
    /// its behaviour comes from the handlers that BindExact attaches, so edits change no model
    /// until a model has been bound.
    /// </summary>
    public class UserControlNclponpVetaType : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Every row is a triple: a caption, an input control and a red error label. The caption is
        /// a plain Label for the required klic and a CheckBox for each optional field. The fields
        /// are public, so other code can reach the controls directly.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxKlic;
        public System.Windows.Forms.TextBox textBoxKlic;
        public System.Windows.Forms.Label labelKlicError;
        public System.Windows.Forms.CheckBox checkBox_textBoxKod;
        public System.Windows.Forms.TextBox textBoxKod;
        public System.Windows.Forms.Label labelKodError;
        public System.Windows.Forms.CheckBox checkBox_textBoxN32;
        public System.Windows.Forms.TextBox textBoxN32;
        public System.Windows.Forms.Label labelN32Error;
        public System.Windows.Forms.CheckBox checkBox_textBoxN55;
        public System.Windows.Forms.TextBox textBoxN55;
        public System.Windows.Forms.Label labelN55Error;
        public System.Windows.Forms.CheckBox checkBox_textBoxAn55;
        public System.Windows.Forms.TextBox textBoxAn55;
        public System.Windows.Forms.Label labelAn55Error;
        public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
        public System.Windows.Forms.TextBox textBoxPoradi;
        public System.Windows.Forms.Label labelPoradiError;
        public System.Windows.Forms.CheckBox checkBox_textBoxKodl;
        public System.Windows.Forms.TextBox textBoxKodl;
        public System.Windows.Forms.Label labelKodlError;
        public System.Windows.Forms.CheckBox checkBox_textBoxN32l;
        public System.Windows.Forms.TextBox textBoxN32l;
        public System.Windows.Forms.Label labelN32lError;
        public System.Windows.Forms.CheckBox checkBox_textBoxN55l;
        public System.Windows.Forms.TextBox textBoxN55l;
        public System.Windows.Forms.Label labelN55lError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
        /// <summary>
        /// Unlike the text boxes, the picker's Value takes and returns a nullable value, so the
        /// date rows skip the empty-string-to-null step that the text fields need.
        /// </summary>
        public NullableDatePicker nullableDatePickerPlati_od;
        public System.Windows.Forms.Label labelPlati_odError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
        public NullableDatePicker nullableDatePickerPlati_do;
        public System.Windows.Forms.Label labelPlati_doError;
        #region UserControlBaseWithObject

        /// <summary>
        /// Holds the bound model and is null until the first BindExact. Handlers read it through
        /// Model at call time rather than capturing a model, so after a second BindExact even the
        /// handlers attached by the first one write into the new model.
        /// </summary>
        Nclp.nclponpVetaType _model;
        /// <summary>
        /// Assigning Model directly only stores the reference: no control is refreshed and no
        /// handler is attached. BindExact returns early when given the instance already in Model,
        /// so setting Model first and then binding the same object leaves the controls empty.
        /// </summary>
        public Nclp.nclponpVetaType Model
        {
            get { return _model; }
            set { _model = value; }
        }

        /// <summary>
        /// Returns the bound model for validation by the base class, and null before any binding.
        /// </summary>
        public override IValidatable Validatable
        {
            get { return Model; }
        }

        ValidationProfile _profile;
        /// <summary>
        /// Overrides the base property with a plain backing field. This class only stores the value
        /// and hands it back, and the value is null until something sets it.
        /// </summary>
        public override ValidationProfile Profile
        {
            get { return _profile; }
            set { _profile = value; }
        }
        #endregion

        /// <summary>
        /// Creates and positions all controls but binds nothing, so the boxes start empty until
        /// Bind or BindExact runs.
        /// </summary>
        public UserControlNclponpVetaType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Casts to the concrete model type, so a model of any other type throws
        /// InvalidCastException before anything changes. A null model on a fresh control equals the
        /// null Model and returns at once. A null model while another model is bound reaches
        /// Model.ValidateKlic and throws NullReferenceException.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((Nclp.nclponpVetaType)model);
        }


        /// <summary>
        /// Must run on the UI thread, like any WinForms control access. Handlers from earlier
        /// bindings stay attached and fire during the assignments below, acting on the model just
        /// stored in Model.
        /// </summary>
        public void BindExact(Nclp.nclponpVetaType model)
        {
            // Binding the same instance again returns before any handler is attached, so repeated
            // calls with one model never stack duplicate handlers. A different model does attach a
            // fresh set of text, key, checkbox and PropertyChanged handlers on top of the earlier
            // ones.
            if (Model == model) return;
            // Stored before the first SetValidationResult, because every validation call and
            // handler below reads Model rather than the parameter.
            Model = model;

            // Each field is handled in the same order: show the model's current validation result,
            // copy the value into the control, attach the change handlers, then set the checkbox
            // and enabled state from whether the model value is null.
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            // The text is set before this row's TextChanged handler exists, so on a first binding
            // loading the value neither writes it back nor revalidates it.
            textBoxKlic.Text = Model.klic;
            // TextChanged and KeyUp both call the same handler, so one keystroke can write the
            // model and run validation twice. Required field klic has no checkbox; an empty box
            // stores null.
            textBoxKlic.TextChanged += new EventHandler((o, e) => TextBoxKlicChanged());
            textBoxKlic.KeyUp += new KeyEventHandler((o, e) => TextBoxKlicChanged());

            SetValidationResult(Model.ValidateKod, labelKodError);
            textBoxKod.Text = Model.kod;
            // Enabled is assigned first, and Checked takes the same bool before the CheckedChanged
            // handler below is attached, so this line moves no data into the model. Example: a
            // null kod gives an unchecked box and a disabled, empty text box.
            checkBox_textBoxKod.Checked = textBoxKod.Enabled = Model.kod != null;
            textBoxKod.TextChanged += new EventHandler((o, e) => TextBoxKodChanged());
            // KeyUp also fires for keys that change no text, such as the arrows or Shift. Each of
            // these still rewrites the same value and reruns validation.
            textBoxKod.KeyUp += new KeyEventHandler((o, e) => TextBoxKodChanged());
            // The checkbox decides whether the optional element exists. Unchecking writes null to
            // the model and hides the error label. Checking copies the current box text back,
            // which may be an empty string rather than null.
            checkBox_textBoxKod.CheckedChanged += new EventHandler((e, o) =>
            {
                labelKodError.Visible = (textBoxKod.Enabled = checkBox_textBoxKod.Checked);
                if (checkBox_textBoxKod.Checked) Model.kod = textBoxKod.Text;
                else Model.kod = null;
                // Select gives the box focus only when the field has just been switched on, so the
                // user can type the value straight away.
                if (checkBox_textBoxKod.Checked) textBoxKod.Select();
            });
            // This runs after the CheckedChanged handler is attached, so if the assignment flips
            // the checkbox the handler fires and writes Model.kod again from the box text filled
            // just above.
            textBoxKod.Enabled = checkBox_textBoxKod.Checked = Model.kod != null;

            // From here to the date rows, n32, n55, an55, poradi, kodl, n32l and n55l repeat the
            // kod block line for line. Any change to how kod binds has seven twins that must be
            // kept in step.
            SetValidationResult(Model.ValidateN32, labelN32Error);
            textBoxN32.Text = Model.n32;
            checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
            textBoxN32.TextChanged += new EventHandler((o, e) => TextBoxN32Changed());
            textBoxN32.KeyUp += new KeyEventHandler((o, e) => TextBoxN32Changed());
            checkBox_textBoxN32.CheckedChanged += new EventHandler((e, o) =>
            {
                labelN32Error.Visible = (textBoxN32.Enabled = checkBox_textBoxN32.Checked);
                if (checkBox_textBoxN32.Checked) Model.n32 = textBoxN32.Text;
                else Model.n32 = null;
                if (checkBox_textBoxN32.Checked) textBoxN32.Select();
            });
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;

            SetValidationResult(Model.ValidateN55, labelN55Error);
            textBoxN55.Text = Model.n55;
            checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
            textBoxN55.TextChanged += new EventHandler((o, e) => TextBoxN55Changed());
            textBoxN55.KeyUp += new KeyEventHandler((o, e) => TextBoxN55Changed());
            checkBox_textBoxN55.CheckedChanged += new EventHandler((e, o) =>
            {
                labelN55Error.Visible = (textBoxN55.Enabled = checkBox_textBoxN55.Checked);
                if (checkBox_textBoxN55.Checked) Model.n55 = textBoxN55.Text;
                else Model.n55 = null;
                if (checkBox_textBoxN55.Checked) textBoxN55.Select();
            });
            textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;

            SetValidationResult(Model.ValidateAn55, labelAn55Error);
            textBoxAn55.Text = Model.an55;
            checkBox_textBoxAn55.Checked = textBoxAn55.Enabled = Model.an55 != null;
            textBoxAn55.TextChanged += new EventHandler((o, e) => TextBoxAn55Changed());
            textBoxAn55.KeyUp += new KeyEventHandler((o, e) => TextBoxAn55Changed());
            checkBox_textBoxAn55.CheckedChanged += new EventHandler((e, o) =>
            {
                labelAn55Error.Visible = (textBoxAn55.Enabled = checkBox_textBoxAn55.Checked);
                if (checkBox_textBoxAn55.Checked) Model.an55 = textBoxAn55.Text;
                else Model.an55 = null;
                if (checkBox_textBoxAn55.Checked) textBoxAn55.Select();
            });
            textBoxAn55.Enabled = checkBox_textBoxAn55.Checked = Model.an55 != null;

            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
            textBoxPoradi.TextChanged += new EventHandler((o, e) => TextBoxPoradiChanged());
            textBoxPoradi.KeyUp += new KeyEventHandler((o, e) => TextBoxPoradiChanged());
            checkBox_textBoxPoradi.CheckedChanged += new EventHandler((e, o) =>
            {
                labelPoradiError.Visible = (textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked);
                if (checkBox_textBoxPoradi.Checked) Model.poradi = textBoxPoradi.Text;
                else Model.poradi = null;
                if (checkBox_textBoxPoradi.Checked) textBoxPoradi.Select();
            });
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;

            SetValidationResult(Model.ValidateKodl, labelKodlError);
            textBoxKodl.Text = Model.kodl;
            checkBox_textBoxKodl.Checked = textBoxKodl.Enabled = Model.kodl != null;
            textBoxKodl.TextChanged += new EventHandler((o, e) => TextBoxKodlChanged());
            textBoxKodl.KeyUp += new KeyEventHandler((o, e) => TextBoxKodlChanged());
            checkBox_textBoxKodl.CheckedChanged += new EventHandler((e, o) =>
            {
                labelKodlError.Visible = (textBoxKodl.Enabled = checkBox_textBoxKodl.Checked);
                if (checkBox_textBoxKodl.Checked) Model.kodl = textBoxKodl.Text;
                else Model.kodl = null;
                if (checkBox_textBoxKodl.Checked) textBoxKodl.Select();
            });
            textBoxKodl.Enabled = checkBox_textBoxKodl.Checked = Model.kodl != null;

            SetValidationResult(Model.ValidateN32l, labelN32lError);
            textBoxN32l.Text = Model.n32l;
            checkBox_textBoxN32l.Checked = textBoxN32l.Enabled = Model.n32l != null;
            textBoxN32l.TextChanged += new EventHandler((o, e) => TextBoxN32lChanged());
            textBoxN32l.KeyUp += new KeyEventHandler((o, e) => TextBoxN32lChanged());
            checkBox_textBoxN32l.CheckedChanged += new EventHandler((e, o) =>
            {
                labelN32lError.Visible = (textBoxN32l.Enabled = checkBox_textBoxN32l.Checked);
                if (checkBox_textBoxN32l.Checked) Model.n32l = textBoxN32l.Text;
                else Model.n32l = null;
                if (checkBox_textBoxN32l.Checked) textBoxN32l.Select();
            });
            textBoxN32l.Enabled = checkBox_textBoxN32l.Checked = Model.n32l != null;

            SetValidationResult(Model.ValidateN55l, labelN55lError);
            textBoxN55l.Text = Model.n55l;
            checkBox_textBoxN55l.Checked = textBoxN55l.Enabled = Model.n55l != null;
            textBoxN55l.TextChanged += new EventHandler((o, e) => TextBoxN55lChanged());
            textBoxN55l.KeyUp += new KeyEventHandler((o, e) => TextBoxN55lChanged());
            checkBox_textBoxN55l.CheckedChanged += new EventHandler((e, o) =>
            {
                labelN55lError.Visible = (textBoxN55l.Enabled = checkBox_textBoxN55l.Checked);
                if (checkBox_textBoxN55l.Checked) Model.n55l = textBoxN55l.Text;
                else Model.n55l = null;
                if (checkBox_textBoxN55l.Checked) textBoxN55l.Select();
            });
            textBoxN55l.Enabled = checkBox_textBoxN55l.Checked = Model.n55l != null;

            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // The picker is given a value only when the model has one. Without a date it keeps
            // whatever value it already had, and only its visibility follows the model.
            if (Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
            // Date fields use Visible where the text fields use Enabled, so an unchecked date
            // disappears instead of being greyed out.
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
            // Dates have only ValueChanged and no KeyUp hook, so the model follows the picker's
            // own change notifications.
            nullableDatePickerPlati_od.ValueChanged += new EventHandler((o, e) => NullableDatePickerPlati_odChanged());
            checkBox_nullableDatePickerPlati_od.CheckedChanged += new EventHandler((e, o) =>
            {
                // One bool drives both the error label and the picker's Visible flag, so an
                // unchecked date shows neither.
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                // Checking the box takes the picker's current value as the date, even if the user
                // never picked one.
                if (checkBox_nullableDatePickerPlati_od.Checked) Model.plati_od = nullableDatePickerPlati_od.Value;
                else Model.plati_od = null;
                if (checkBox_nullableDatePickerPlati_od.Checked) nullableDatePickerPlati_od.Select();
            });
            // Same ordering as with the text fields: the CheckedChanged handler is already
            // attached, so changing the checkbox here sends the picker value into the model.
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;

            // plati_do repeats the plati_od block with its own picker, checkbox and label.
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
            nullableDatePickerPlati_do.ValueChanged += new EventHandler((o, e) => NullableDatePickerPlati_doChanged());
            checkBox_nullableDatePickerPlati_do.CheckedChanged += new EventHandler((e, o) =>
            {
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                if (checkBox_nullableDatePickerPlati_do.Checked) Model.plati_do = nullableDatePickerPlati_do.Value;
                else Model.plati_do = null;
                if (checkBox_nullableDatePickerPlati_do.Checked) nullableDatePickerPlati_do.Select();
            });
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;

            // Changes made to the model elsewhere come back through PropertyChanged. The strings
            // must match the model's property names exactly, and any name not listed is ignored.
            // Setting Text here raises TextChanged, which writes the same value back to the model.
            model.PropertyChanged += (o, e) =>
                {
                    // Only the text and the validation label are refreshed here; the checkbox and
                    // enabled state are not changed directly.
                    if (e.PropertyName == "klic")
                    {
                        // A TextBox shows a null Text as an empty string. Example: if klic is set
                        // to null elsewhere while the box holds text, Text becomes "". Its
                        // TextChanged then calls TextBoxKlicChanged, which writes null back and
                        // revalidates.
                        textBoxKlic.Text = Model.klic;
                        SetValidationResult(Model.ValidateKlic, labelKlicError);
                    }
                    else if (e.PropertyName == "kod")
                    {
                        // For optional fields the round trip also moves the checkbox. If kod is
                        // set to null, the text becomes "", TextBoxKodChanged clears the checkbox,
                        // and its CheckedChanged handler disables the box and hides the error
                        // label. A non-null kod arriving for an unchecked row ticks the box the
                        // same way and enables it.
                        textBoxKod.Text = Model.kod;
                        SetValidationResult(Model.ValidateKod, labelKodError);
                    }
                    else if (e.PropertyName == "n32")
                    {
                        textBoxN32.Text = Model.n32;
                        SetValidationResult(Model.ValidateN32, labelN32Error);
                    }
                    else if (e.PropertyName == "n55")
                    {
                        textBoxN55.Text = Model.n55;
                        SetValidationResult(Model.ValidateN55, labelN55Error);
                    }
                    else if (e.PropertyName == "an55")
                    {
                        textBoxAn55.Text = Model.an55;
                        SetValidationResult(Model.ValidateAn55, labelAn55Error);
                    }
                    else if (e.PropertyName == "poradi")
                    {
                        textBoxPoradi.Text = Model.poradi;
                        SetValidationResult(Model.ValidatePoradi, labelPoradiError);
                    }
                    else if (e.PropertyName == "kodl")
                    {
                        textBoxKodl.Text = Model.kodl;
                        SetValidationResult(Model.ValidateKodl, labelKodlError);
                    }
                    else if (e.PropertyName == "n32l")
                    {
                        textBoxN32l.Text = Model.n32l;
                        SetValidationResult(Model.ValidateN32l, labelN32lError);
                    }
                    else if (e.PropertyName == "n55l")
                    {
                        textBoxN55l.Text = Model.n55l;
                        SetValidationResult(Model.ValidateN55l, labelN55lError);
                    }
                    else if (e.PropertyName == "plati_od")
                    {
                        // The picker takes the nullable value itself, so a null date from the
                        // model reaches the control as null.
                        nullableDatePickerPlati_od.Value = Model.plati_od;
                        // Validation runs here whether or not setting Value raised ValueChanged,
                        // so the label matches the model either way.
                        SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                    }
                    else if (e.PropertyName == "plati_do")
                    {
                        nullableDatePickerPlati_do.Value = Model.plati_do;
                        SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                    }
                };
            // Layout runs after every control has its final visibility, because the date pickers
            // may have just been hidden.
            VerticalFlowLayout.DoLayout(this);
            // OnBound is called last, once the model, handlers and layout are all in place.
            OnBound();
        }

        /// <summary>
        /// An empty klic box becomes null in the model, so an empty string is never stored and the
        /// validator treats a blank field as missing.
        /// </summary>
        public void TextBoxKlicChanged()
        {
            // Only an exact empty string becomes null. Example: "" stores null, "  " stores two
            // spaces, and "A1" stores "A1".
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            // Validation runs after the write, so the label reflects the value just stored.
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }

        /// <summary>
        /// Emptying the box sets the model to null, which also clears the checkbox. Its
        /// CheckedChanged handler then disables the box and hides the error label. Typing into the
        /// box, when it is enabled, keeps the checkbox ticked.
        /// </summary>
        public void TextBoxKodChanged()
        {
            Model.kod = textBoxKod.Text == "" ? null : textBoxKod.Text;
            // This goes after the model write: clearing the checkbox runs its handler, which sets
            // the same null again before validation runs.
            checkBox_textBoxKod.Checked = Model.kod != null;
            // Runs last, after any checkbox handler, so the label text comes from the final model
            // value even when the label has just been hidden.
            SetValidationResult(Model.ValidateKod, labelKodError);
        }

        /// <summary>
        /// Same steps as TextBoxKodChanged, applied to n32. The six methods after it follow the
        /// same shape for their own fields.
        /// </summary>
        public void TextBoxN32Changed()
        {
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
            checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }

        public void TextBoxN55Changed()
        {
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
            checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
        }

        public void TextBoxAn55Changed()
        {
            Model.an55 = textBoxAn55.Text == "" ? null : textBoxAn55.Text;
            checkBox_textBoxAn55.Checked = Model.an55 != null;
            SetValidationResult(Model.ValidateAn55, labelAn55Error);
        }

        public void TextBoxPoradiChanged()
        {
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }

        public void TextBoxKodlChanged()
        {
            Model.kodl = textBoxKodl.Text == "" ? null : textBoxKodl.Text;
            checkBox_textBoxKodl.Checked = Model.kodl != null;
            SetValidationResult(Model.ValidateKodl, labelKodlError);
        }

        public void TextBoxN32lChanged()
        {
            Model.n32l = textBoxN32l.Text == "" ? null : textBoxN32l.Text;
            checkBox_textBoxN32l.Checked = Model.n32l != null;
            SetValidationResult(Model.ValidateN32l, labelN32lError);
        }

        public void TextBoxN55lChanged()
        {
            Model.n55l = textBoxN55l.Text == "" ? null : textBoxN55l.Text;
            checkBox_textBoxN55l.Checked = Model.n55l != null;
            SetValidationResult(Model.ValidateN55l, labelN55lError);
        }

        /// <summary>
        /// When the picker's value is null, the checkbox is cleared, and its handler hides both the
        /// picker and its error label.
        /// </summary>
        public void NullableDatePickerPlati_odChanged()
        {
            // No empty-string step is needed here: the picker's nullable value goes to the model
            // as it is.
            Model.plati_od = nullableDatePickerPlati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }

        /// <summary>
        /// Mirrors NullableDatePickerPlati_odChanged for plati_do.
        /// </summary>
        public void NullableDatePickerPlati_doChanged()
        {
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

        /// <summary>
        /// Rows are spaced 21 pixels apart starting at y = 5. Each row has a caption or checkbox at
        /// x = 5 that is 150 wide, an input at x = 156 that is 300 wide, and an error label at x =
        /// 457 that is 150 wide. The right edge of the last column is 607, and the client width is
        /// 610. Eleven rows end at 5 + 11·21 = 236, and the client height is 241.
        /// </summary>
        public void InitializeComponent()
        {
            label_textBoxKlic = new System.Windows.Forms.Label();
            textBoxKlic = new System.Windows.Forms.TextBox();
            labelKlicError = new System.Windows.Forms.Label();
            checkBox_textBoxKod = new System.Windows.Forms.CheckBox();
            textBoxKod = new System.Windows.Forms.TextBox();
            labelKodError = new System.Windows.Forms.Label();
            checkBox_textBoxN32 = new System.Windows.Forms.CheckBox();
            textBoxN32 = new System.Windows.Forms.TextBox();
            labelN32Error = new System.Windows.Forms.Label();
            checkBox_textBoxN55 = new System.Windows.Forms.CheckBox();
            textBoxN55 = new System.Windows.Forms.TextBox();
            labelN55Error = new System.Windows.Forms.Label();
            checkBox_textBoxAn55 = new System.Windows.Forms.CheckBox();
            textBoxAn55 = new System.Windows.Forms.TextBox();
            labelAn55Error = new System.Windows.Forms.Label();
            checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
            textBoxPoradi = new System.Windows.Forms.TextBox();
            labelPoradiError = new System.Windows.Forms.Label();
            checkBox_textBoxKodl = new System.Windows.Forms.CheckBox();
            textBoxKodl = new System.Windows.Forms.TextBox();
            labelKodlError = new System.Windows.Forms.Label();
            checkBox_textBoxN32l = new System.Windows.Forms.CheckBox();
            textBoxN32l = new System.Windows.Forms.TextBox();
            labelN32lError = new System.Windows.Forms.Label();
            checkBox_textBoxN55l = new System.Windows.Forms.CheckBox();
            textBoxN55l = new System.Windows.Forms.TextBox();
            labelN55lError = new System.Windows.Forms.Label();
            checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
            nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
            labelPlati_odError = new System.Windows.Forms.Label();
            checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
            nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
            labelPlati_doError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // userControlNclponpVetaType
            // 
            this.Controls.Add(this.label_textBoxKlic);
            this.Controls.Add(this.textBoxKlic);
            this.Controls.Add(this.labelKlicError);
            this.Controls.Add(this.checkBox_textBoxKod);
            this.Controls.Add(this.textBoxKod);
            this.Controls.Add(this.labelKodError);
            this.Controls.Add(this.checkBox_textBoxN32);
            this.Controls.Add(this.textBoxN32);
            this.Controls.Add(this.labelN32Error);
            this.Controls.Add(this.checkBox_textBoxN55);
            this.Controls.Add(this.textBoxN55);
            this.Controls.Add(this.labelN55Error);
            this.Controls.Add(this.checkBox_textBoxAn55);
            this.Controls.Add(this.textBoxAn55);
            this.Controls.Add(this.labelAn55Error);
            this.Controls.Add(this.checkBox_textBoxPoradi);
            this.Controls.Add(this.textBoxPoradi);
            this.Controls.Add(this.labelPoradiError);
            this.Controls.Add(this.checkBox_textBoxKodl);
            this.Controls.Add(this.textBoxKodl);
            this.Controls.Add(this.labelKodlError);
            this.Controls.Add(this.checkBox_textBoxN32l);
            this.Controls.Add(this.textBoxN32l);
            this.Controls.Add(this.labelN32lError);
            this.Controls.Add(this.checkBox_textBoxN55l);
            this.Controls.Add(this.textBoxN55l);
            this.Controls.Add(this.labelN55lError);
            this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
            this.Controls.Add(this.nullableDatePickerPlati_od);
            this.Controls.Add(this.labelPlati_odError);
            this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
            this.Controls.Add(this.nullableDatePickerPlati_do);
            this.Controls.Add(this.labelPlati_doError);
            // 
            // label_textBoxKlic
            // 
            this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxKlic.Name = "label_textBoxKlic";
            this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxKlic.Text = "klic";
            this.label_textBoxKlic.AutoEllipsis = true;
            this.label_textBoxKlic.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxKlic.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxKlic
            // 
            this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
            this.textBoxKlic.Name = "textBoxKlic";
            this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
            this.textBoxKlic.Padding = new Padding(0, 0, 0, 0);
            this.textBoxKlic.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelKlicError
            // 
            this.labelKlicError.ForeColor = System.Drawing.Color.Red;
            this.labelKlicError.Location = new System.Drawing.Point(457, 5);
            this.labelKlicError.Name = "labelKlicError";
            this.labelKlicError.Size = new System.Drawing.Size(150, 21);
            this.labelKlicError.AutoEllipsis = true;
            this.labelKlicError.Padding = new Padding(0, 0, 0, 0);
            this.labelKlicError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxKod
            // 
            this.checkBox_textBoxKod.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxKod.Name = "checkBox_textBoxKod";
            this.checkBox_textBoxKod.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxKod.Text = "kod";
            this.checkBox_textBoxKod.AutoEllipsis = true;
            this.checkBox_textBoxKod.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxKod.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxKod
            // 
            this.textBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKod.Location = new System.Drawing.Point(156, 26);
            this.textBoxKod.Name = "textBoxKod";
            this.textBoxKod.Size = new System.Drawing.Size(300, 21);
            this.textBoxKod.Padding = new Padding(0, 0, 0, 0);
            this.textBoxKod.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelKodError
            // 
            this.labelKodError.ForeColor = System.Drawing.Color.Red;
            this.labelKodError.Location = new System.Drawing.Point(457, 26);
            this.labelKodError.Name = "labelKodError";
            this.labelKodError.Size = new System.Drawing.Size(150, 21);
            this.labelKodError.AutoEllipsis = true;
            this.labelKodError.Padding = new Padding(0, 0, 0, 0);
            this.labelKodError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxN32
            // 
            this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN32.Text = "n32";
            this.checkBox_textBoxN32.AutoEllipsis = true;
            this.checkBox_textBoxN32.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxN32.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxN32
            // 
            this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN32.Location = new System.Drawing.Point(156, 47);
            this.textBoxN32.Name = "textBoxN32";
            this.textBoxN32.Size = new System.Drawing.Size(300, 21);
            this.textBoxN32.Padding = new Padding(0, 0, 0, 0);
            this.textBoxN32.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelN32Error
            // 
            this.labelN32Error.ForeColor = System.Drawing.Color.Red;
            this.labelN32Error.Location = new System.Drawing.Point(457, 47);
            this.labelN32Error.Name = "labelN32Error";
            this.labelN32Error.Size = new System.Drawing.Size(150, 21);
            this.labelN32Error.AutoEllipsis = true;
            this.labelN32Error.Padding = new Padding(0, 0, 0, 0);
            this.labelN32Error.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxN55
            // 
            this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN55.Text = "n55";
            this.checkBox_textBoxN55.AutoEllipsis = true;
            this.checkBox_textBoxN55.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxN55
            // 
            this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN55.Location = new System.Drawing.Point(156, 68);
            this.textBoxN55.Name = "textBoxN55";
            this.textBoxN55.Size = new System.Drawing.Size(300, 21);
            this.textBoxN55.Padding = new Padding(0, 0, 0, 0);
            this.textBoxN55.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelN55Error
            // 
            this.labelN55Error.ForeColor = System.Drawing.Color.Red;
            this.labelN55Error.Location = new System.Drawing.Point(457, 68);
            this.labelN55Error.Name = "labelN55Error";
            this.labelN55Error.Size = new System.Drawing.Size(150, 21);
            this.labelN55Error.AutoEllipsis = true;
            this.labelN55Error.Padding = new Padding(0, 0, 0, 0);
            this.labelN55Error.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxAn55
            // 
            this.checkBox_textBoxAn55.Location = new System.Drawing.Point(5, 89);
            this.checkBox_textBoxAn55.Name = "checkBox_textBoxAn55";
            this.checkBox_textBoxAn55.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxAn55.Text = "an55";
            this.checkBox_textBoxAn55.AutoEllipsis = true;
            this.checkBox_textBoxAn55.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxAn55.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxAn55
            // 
            this.textBoxAn55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAn55.Location = new System.Drawing.Point(156, 89);
            this.textBoxAn55.Name = "textBoxAn55";
            this.textBoxAn55.Size = new System.Drawing.Size(300, 21);
            this.textBoxAn55.Padding = new Padding(0, 0, 0, 0);
            this.textBoxAn55.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelAn55Error
            // 
            this.labelAn55Error.ForeColor = System.Drawing.Color.Red;
            this.labelAn55Error.Location = new System.Drawing.Point(457, 89);
            this.labelAn55Error.Name = "labelAn55Error";
            this.labelAn55Error.Size = new System.Drawing.Size(150, 21);
            this.labelAn55Error.AutoEllipsis = true;
            this.labelAn55Error.Padding = new Padding(0, 0, 0, 0);
            this.labelAn55Error.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxPoradi
            // 
            this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPoradi.Text = "poradi";
            this.checkBox_textBoxPoradi.AutoEllipsis = true;
            this.checkBox_textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxPoradi
            // 
            this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPoradi.Location = new System.Drawing.Point(156, 110);
            this.textBoxPoradi.Name = "textBoxPoradi";
            this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
            this.textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
            this.textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelPoradiError
            // 
            this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
            this.labelPoradiError.Location = new System.Drawing.Point(457, 110);
            this.labelPoradiError.Name = "labelPoradiError";
            this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
            this.labelPoradiError.AutoEllipsis = true;
            this.labelPoradiError.Padding = new Padding(0, 0, 0, 0);
            this.labelPoradiError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxKodl
            // 
            this.checkBox_textBoxKodl.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxKodl.Name = "checkBox_textBoxKodl";
            this.checkBox_textBoxKodl.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxKodl.Text = "kodl";
            this.checkBox_textBoxKodl.AutoEllipsis = true;
            this.checkBox_textBoxKodl.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxKodl.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxKodl
            // 
            this.textBoxKodl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKodl.Location = new System.Drawing.Point(156, 131);
            this.textBoxKodl.Name = "textBoxKodl";
            this.textBoxKodl.Size = new System.Drawing.Size(300, 21);
            this.textBoxKodl.Padding = new Padding(0, 0, 0, 0);
            this.textBoxKodl.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelKodlError
            // 
            this.labelKodlError.ForeColor = System.Drawing.Color.Red;
            this.labelKodlError.Location = new System.Drawing.Point(457, 131);
            this.labelKodlError.Name = "labelKodlError";
            this.labelKodlError.Size = new System.Drawing.Size(150, 21);
            this.labelKodlError.AutoEllipsis = true;
            this.labelKodlError.Padding = new Padding(0, 0, 0, 0);
            this.labelKodlError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxN32l
            // 
            this.checkBox_textBoxN32l.Location = new System.Drawing.Point(5, 152);
            this.checkBox_textBoxN32l.Name = "checkBox_textBoxN32l";
            this.checkBox_textBoxN32l.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN32l.Text = "n32l";
            this.checkBox_textBoxN32l.AutoEllipsis = true;
            this.checkBox_textBoxN32l.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxN32l.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxN32l
            // 
            this.textBoxN32l.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN32l.Location = new System.Drawing.Point(156, 152);
            this.textBoxN32l.Name = "textBoxN32l";
            this.textBoxN32l.Size = new System.Drawing.Size(300, 21);
            this.textBoxN32l.Padding = new Padding(0, 0, 0, 0);
            this.textBoxN32l.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelN32lError
            // 
            this.labelN32lError.ForeColor = System.Drawing.Color.Red;
            this.labelN32lError.Location = new System.Drawing.Point(457, 152);
            this.labelN32lError.Name = "labelN32lError";
            this.labelN32lError.Size = new System.Drawing.Size(150, 21);
            this.labelN32lError.AutoEllipsis = true;
            this.labelN32lError.Padding = new Padding(0, 0, 0, 0);
            this.labelN32lError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxN55l
            // 
            this.checkBox_textBoxN55l.Location = new System.Drawing.Point(5, 173);
            this.checkBox_textBoxN55l.Name = "checkBox_textBoxN55l";
            this.checkBox_textBoxN55l.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN55l.Text = "n55l";
            this.checkBox_textBoxN55l.AutoEllipsis = true;
            this.checkBox_textBoxN55l.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55l.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxN55l
            // 
            this.textBoxN55l.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN55l.Location = new System.Drawing.Point(156, 173);
            this.textBoxN55l.Name = "textBoxN55l";
            this.textBoxN55l.Size = new System.Drawing.Size(300, 21);
            this.textBoxN55l.Padding = new Padding(0, 0, 0, 0);
            this.textBoxN55l.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelN55lError
            // 
            this.labelN55lError.ForeColor = System.Drawing.Color.Red;
            this.labelN55lError.Location = new System.Drawing.Point(457, 173);
            this.labelN55lError.Name = "labelN55lError";
            this.labelN55lError.Size = new System.Drawing.Size(150, 21);
            this.labelN55lError.AutoEllipsis = true;
            this.labelN55lError.Padding = new Padding(0, 0, 0, 0);
            this.labelN55lError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerPlati_od
            // 
            this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 194);
            this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerPlati_od
            // 
            this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 194);
            this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelPlati_odError
            // 
            this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_odError.Location = new System.Drawing.Point(457, 194);
            this.labelPlati_odError.Name = "labelPlati_odError";
            this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_odError.AutoEllipsis = true;
            this.labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
            this.labelPlati_odError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerPlati_do
            // 
            this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 215);
            this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerPlati_do
            // 
            this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 215);
            this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelPlati_doError
            // 
            this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_doError.Location = new System.Drawing.Point(457, 215);
            this.labelPlati_doError.Name = "labelPlati_doError";
            this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_doError.AutoEllipsis = true;
            this.labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
            this.labelPlati_doError.Margin = new Padding(0, 0, 0, 0);

            // Resume Layout
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 241);
            this.Name = "userControlNclponpVetaType";
            this.Text = "userControlNclponpVetaType";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds a readable dump of every control in row order. Each entry uses string
        /// concatenation, so a null control turns into "" rather than throwing. Example: the klic
        /// caption gives something like "System.Windows.Forms.Label, Text: klic".
        /// </summary>
        public override string ToString()
        {
            // components is included in the list but is never assigned here, so it adds an empty
            // entry. Empty entries are dropped on the next line.
            var tostr = new string[] {""+components, ""+label_textBoxKlic, ""+textBoxKlic, ""+labelKlicError, ""+checkBox_textBoxKod, ""+textBoxKod, ""+labelKodError, ""+checkBox_textBoxN32, ""+textBoxN32, ""+labelN32Error, ""+checkBox_textBoxN55, ""+textBoxN55, ""+labelN55Error, ""+checkBox_textBoxAn55, ""+textBoxAn55, ""+labelAn55Error, ""+checkBox_textBoxPoradi, ""+textBoxPoradi, ""+labelPoradiError, ""+checkBox_textBoxKodl, ""+textBoxKodl, ""+labelKodlError, ""+checkBox_textBoxN32l, ""+textBoxN32l, ""+labelN32lError, ""+checkBox_textBoxN55l, ""+textBoxN55l, ""+labelN55lError, ""+checkBox_nullableDatePickerPlati_od, ""+nullableDatePickerPlati_od, ""+labelPlati_odError, ""+checkBox_nullableDatePickerPlati_do, ""+nullableDatePickerPlati_do, ""+labelPlati_doError};
            // The result is every non-empty control string joined with ", ".
            return tostr.Where(o => o != "").Join(", ");
        }
    }
}
