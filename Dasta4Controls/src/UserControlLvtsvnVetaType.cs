/*
 * Keeps an lvtsvnVetaType model and the designer's rows in step in both directions: a required
 * klic text box, optional n32, n55 and poradi text boxes, and optional plati_od and plati_do date
 * pickers, each optional row gated by a check box. BindExact copies model values into the
 * controls, then wires handlers that write edits back to the model and re-run that field's
 * validation into its red error label. It also subscribes to the model's PropertyChanged, so
 * changes made on the model side flow back into the controls. The constructor must have built the
 * controls before Bind is called, because BindExact uses every one of them.
 */
using System.Windows.Forms;
using System.ComponentModel;
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Linq;
using System.Reflection;
using MethodBase = System.Reflection.MethodBase;

#pragma warning disable 1591

namespace Dasta4
{
    public partial class UserControlLvtsvnVetaType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Set only by BindExact; every handler reads Model when it runs, so handlers always act on
        /// the currently bound instance.
        /// </summary>
        private lvtsvnVetaType m_model;
        public lvtsvnVetaType Model { get { return this.m_model; } set { this.m_model = value; } }


        private ValidationProfile m_profile = default(ValidationProfile);
        /// <summary>
        /// Hands the bound model to the base class as the object to validate; it is null until the
        /// first bind.
        /// </summary>
        public override IValidatable Validatable { get { return this.Model; } }
        public override ValidationProfile Profile { get { return this.m_profile; } set { this.m_profile = value; } }


       


        
        public UserControlLvtsvnVetaType()
        {          
            this.InitializeComponent();                 
        }

        /// <summary>
        /// Casts without a type check, so passing a model of any other type throws
        /// InvalidCastException.
        /// </summary>
        public override void Bind(IValidatable model)
        { 
          this.BindExact((lvtsvnVetaType) model);
        }
        /// <summary>
        /// Returns early when given the instance already bound, so binding it again adds no
        /// duplicate handlers; a null model on a fresh control also returns here, while any other
        /// null reaches this.Model.ValidateKlic and throws NullReferenceException.
        /// </summary>
        public void BindExact(lvtsvnVetaType model)
        {
           // Nevazujeme
           if (ReferenceEquals(this.Model, model)) return;
            this.Model = model;




        this.SetValidationResult(this.Model.ValidateKlic, this.labelKlicError);
          
        // The text is loaded before the TextChanged and KeyUp handlers are attached, so the
        // initial load does not write back into the model.
        this.textBoxKlic.Text = this.Model.klic;


        this.textBoxKlic.TextChanged += (o, e) => this.TextBoxKlicChanged();
        this.textBoxKlic.KeyUp += (o, e) => this.TextBoxKlicChanged();

        this.SetValidationResult(this.Model.ValidateN32, this.labelN32Error);
          
        this.textBoxN32.Text = this.Model.n32;

        // The check box state is set before its CheckedChanged handler exists, so this first
        // assignment runs no handler; a null value also leaves the text box empty and disabled.
        this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked = this.Model.n32 != null;

        this.textBoxN32.TextChanged += (o, e) => this.TextBoxN32Changed();
        this.textBoxN32.KeyUp += (o, e) => this.TextBoxN32Changed();

        // Checking the box copies the current text into the model as is, so checking it with an
        // empty box stores an empty string, not null; unchecking clears the model value and hides
        // the error label.
        this.checkBox_textBoxN32.CheckedChanged += (e, o) =>
        {
            this.labelN32Error.Visible = this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked;
            if (this.checkBox_textBoxN32.Checked)
            {
                this.Model.n32 = this.textBoxN32.Text;
                this.textBoxN32.Select();
            }
            else
                this.Model.n32 = null;
        };
        // Assigns the same value again after the handler is attached; since Checked does not
        // change, CheckedChanged is not raised here.
        this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked = this.Model.n32 != null;

        this.SetValidationResult(this.Model.ValidateN55, this.labelN55Error);
          
        this.textBoxN55.Text = this.Model.n55;

        this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked = this.Model.n55 != null;

        this.textBoxN55.TextChanged += (o, e) => this.TextBoxN55Changed();
        this.textBoxN55.KeyUp += (o, e) => this.TextBoxN55Changed();

        this.checkBox_textBoxN55.CheckedChanged += (e, o) =>
        {
            this.labelN55Error.Visible = this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked;
            if (this.checkBox_textBoxN55.Checked)
            {
                this.Model.n55 = this.textBoxN55.Text;
                this.textBoxN55.Select();
            }
            else
                this.Model.n55 = null;
        };
        this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked = this.Model.n55 != null;

        this.SetValidationResult(this.Model.ValidatePoradi, this.labelPoradiError);
          
        this.textBoxPoradi.Text = this.Model.poradi;

        this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked = this.Model.poradi != null;

        this.textBoxPoradi.TextChanged += (o, e) => this.TextBoxPoradiChanged();
        this.textBoxPoradi.KeyUp += (o, e) => this.TextBoxPoradiChanged();

        this.checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
        {
            this.labelPoradiError.Visible = this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked;
            if (this.checkBox_textBoxPoradi.Checked)
            {
                this.Model.poradi = this.textBoxPoradi.Text;
                this.textBoxPoradi.Select();
            }
            else
                this.Model.poradi = null;
        };
        this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked = this.Model.poradi != null;

        this.SetValidationResult(this.Model.ValidatePlati_od, this.labelPlati_odError);
          
        // With no date in the model the picker keeps its own value and is only hidden by the next
        // line.
        if (this.Model.plati_od.HasValue)
          this.nullableDatePickerPlati_od.Value = this.Model.plati_od.Value;

        // Date rows are switched with Visible instead of Enabled, so an unchecked date row hides
        // its picker rather than greying it out.
        this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked = this.Model.plati_od.HasValue;

        this.nullableDatePickerPlati_od.ValueChanged += (o, e) => this.NullableDatePickerPlati_odChanged();
        

        this.checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
        {
            this.labelPlati_odError.Visible = this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked;
            if (this.checkBox_nullableDatePickerPlati_od.Checked)
            {
                this.Model.plati_od = this.nullableDatePickerPlati_od.Value;
                this.nullableDatePickerPlati_od.Select();
            }
            else
                this.Model.plati_od = null;
        };
        this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked = this.Model.plati_od.HasValue;

        this.SetValidationResult(this.Model.ValidatePlati_do, this.labelPlati_doError);
          
        if (this.Model.plati_do.HasValue)
          this.nullableDatePickerPlati_do.Value = this.Model.plati_do.Value;

        this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked = this.Model.plati_do.HasValue;

        this.nullableDatePickerPlati_do.ValueChanged += (o, e) => this.NullableDatePickerPlati_doChanged();
        

        this.checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
        {
            this.labelPlati_doError.Visible = this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked;
            if (this.checkBox_nullableDatePickerPlati_do.Checked)
            {
                this.Model.plati_do = this.nullableDatePickerPlati_do.Value;
                this.nullableDatePickerPlati_do.Select();
            }
            else
                this.Model.plati_do = null;
        };
        this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked = this.Model.plati_do.HasValue;


        // Subscribed only after every control is loaded, so the initial assignments above cannot
        // be echoed back through this handler.
        model.PropertyChanged += __UserControlLvtsvnVetaType_ModelPropertyChanged;
        VerticalFlowLayout.DoLayout(this);













          // Called last, once the model is stored, all handlers are wired and the layout has run.
          this.OnBound();
        }

        /// <summary>
        /// Runs on both TextChanged and KeyUp, so one keystroke usually runs it twice; the writes
        /// repeat the same value. An empty box is stored as null, not as an empty string.
        /// </summary>
        public void TextBoxKlicChanged()
        {
          this.Model.klic = (this.textBoxKlic.Text == "")
          ? null
                  : this.textBoxKlic.Text;
                this.SetValidationResult(this.Model.ValidateKlic, this.labelKlicError);
        }

        public void TextBoxN32Changed()
        {
          this.Model.n32 = (this.textBoxN32.Text == "")
          ? null
                  : this.textBoxN32.Text;
          // Keeps the check box in step with the text. Example: clearing the last character gives
          // "", so n32 becomes null and the box is unchecked; its CheckedChanged handler then
          // disables the text box, hides the error label and sets n32 to null again.
          this.checkBox_textBoxN32.Checked = this.Model.n32 != null;
                this.SetValidationResult(this.Model.ValidateN32, this.labelN32Error);
        }

        public void TextBoxN55Changed()
        {
          this.Model.n55 = (this.textBoxN55.Text == "")
          ? null
                  : this.textBoxN55.Text;
          // A disabled box cannot be typed into, so this line mostly matters when the text is set
          // from code, as in the PropertyChanged handler below.
          this.checkBox_textBoxN55.Checked = this.Model.n55 != null;
                this.SetValidationResult(this.Model.ValidateN55, this.labelN55Error);
        }

        public void TextBoxPoradiChanged()
        {
          this.Model.poradi = (this.textBoxPoradi.Text == "")
          ? null
                  : this.textBoxPoradi.Text;
          this.checkBox_textBoxPoradi.Checked = this.Model.poradi != null;
                this.SetValidationResult(this.Model.ValidatePoradi, this.labelPoradiError);
        }

        /// <summary>
        /// A picker cleared to null unchecks the row, and the check box handler then hides the
        /// picker and its error label.
        /// </summary>
        public void NullableDatePickerPlati_odChanged()
        {
          this.Model.plati_od = this.nullableDatePickerPlati_od.Value;
          this.checkBox_nullableDatePickerPlati_od.Checked = this.Model.plati_od.HasValue;
                this.SetValidationResult(this.Model.ValidatePlati_od, this.labelPlati_odError);
        }

        public void NullableDatePickerPlati_doChanged()
        {
          this.Model.plati_do = this.nullableDatePickerPlati_do.Value;
          this.checkBox_nullableDatePickerPlati_do.Checked = this.Model.plati_do.HasValue;
                this.SetValidationResult(this.Model.ValidatePlati_do, this.labelPlati_doError);
        }

        /// <summary>
        /// A null field concatenated with "" gives "", and such entries are filtered out. With
        /// components left null, the result lists only the controls that exist, separated by ", ".
        /// </summary>
        public override string ToString()
        {
          string[] inputs = new string[] { this.components + "",this.label_textBoxKlic + "",this.textBoxKlic + "",this.labelKlicError + "",this.checkBox_textBoxN32 + "",this.textBoxN32 + "",this.labelN32Error + "",this.checkBox_textBoxN55 + "",this.textBoxN55 + "",this.labelN55Error + "",this.checkBox_textBoxPoradi + "",this.textBoxPoradi + "",this.labelPoradiError + "",this.checkBox_nullableDatePickerPlati_od + "",this.nullableDatePickerPlati_od + "",this.labelPlati_odError + "",this.checkBox_nullableDatePickerPlati_do + "",this.nullableDatePickerPlati_do + "",this.labelPlati_doError + "" };
          return LinqUtil.Join(inputs.Where(o => o != ""), ", ");
        }











        /// <summary>
        /// Property names that match no branch are ignored. Setting a control's value here raises
        /// its change event, so the matching Changed method writes the value back to the model,
        /// updates the check box and re-runs validation.
        /// </summary>
        private void __UserControlLvtsvnVetaType_ModelPropertyChanged(object o, PropertyChangedEventArgs e)
        {

          if (e.PropertyName == nameof(this.Model.klic))
          {
            this.textBoxKlic.Text = this.Model.klic;
            this.SetValidationResult(this.Model.ValidateKlic, this.labelKlicError);
          }
          else if (e.PropertyName == nameof(this.Model.n32))
          {
            this.textBoxN32.Text = this.Model.n32;
            this.SetValidationResult(this.Model.ValidateN32, this.labelN32Error);
          }
          else if (e.PropertyName == nameof(this.Model.n55))
          {
            this.textBoxN55.Text = this.Model.n55;
            this.SetValidationResult(this.Model.ValidateN55, this.labelN55Error);
          }
          else if (e.PropertyName == nameof(this.Model.poradi))
          {
            this.textBoxPoradi.Text = this.Model.poradi;
            this.SetValidationResult(this.Model.ValidatePoradi, this.labelPoradiError);
          }
          else if (e.PropertyName == nameof(this.Model.plati_od))
          {
            // Unlike the bind path, this assigns a nullable value directly, so a null plati_od
            // reaches the picker and, through NullableDatePickerPlati_odChanged, unchecks the row.
            this.nullableDatePickerPlati_od.Value = this.Model.plati_od;
            this.SetValidationResult(this.Model.ValidatePlati_od, this.labelPlati_odError);
          }
          else if (e.PropertyName == nameof(this.Model.plati_do))
          {
            this.nullableDatePickerPlati_do.Value = this.Model.plati_do;
            this.SetValidationResult(this.Model.ValidatePlati_do, this.labelPlati_doError);
          }
        }


    }
}
#pragma warning restore
