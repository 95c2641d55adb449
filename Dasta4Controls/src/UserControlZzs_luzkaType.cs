/*
 * A WinForms editor for the four optional integer counts of a zzs_luzkaType model. Each count gets
 * a row of three controls: a check box that marks the value as present, a big-integer text box
 * that holds it, and a red label for its validation result. InitializeComponent builds and places
 * the rows, and BindExact must then be called to load a model and wire the events. Edits in a text
 * box or check box are written into the model. A PropertyChanged event from the model pushes the
 * new value back into its text box and validates it again.
 */
using obvaRel.Controls;
using obvaRel.Xsd;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Numerics;
using System.Windows.Forms;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido;
using obvaRel.Util;
namespace Dasta4
{
   using obvaRel.Controls;
   using obvaRel.Xsd;
   using System.ComponentModel;
   using System.Numerics;
   using System.Windows.Forms;
   using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido;
   using obvaRel.Util;
   public class UserControlZzs_luzkaType: UserControlBaseWithCtx<Ctx>
   {
      public IContainer components;
      /// <summary>
      /// The fields come in groups of three per model field, and the event handlers and
      /// InitializeComponent rely on that fixed pairing.
      /// </summary>
      public CheckBox checkBox_nullableBigIntegerTextBoxVl_sum;
      public NullableBigIntegerTextBox nullableBigIntegerTextBoxVl_sum;
      public Label labelVl_sumError;
      public CheckBox checkBox_nullableBigIntegerTextBoxVl_vent;
      public NullableBigIntegerTextBox nullableBigIntegerTextBoxVl_vent;
      public Label labelVl_ventError;
      public CheckBox checkBox_nullableBigIntegerTextBoxVl_sum_uv;
      public NullableBigIntegerTextBox nullableBigIntegerTextBoxVl_sum_uv;
      public Label labelVl_sum_uvError;
      public CheckBox checkBox_nullableBigIntegerTextBoxVl_vent_uv;
      public NullableBigIntegerTextBox nullableBigIntegerTextBoxVl_vent_uv;
      public Label labelVl_vent_uvError;
      zzs_luzkaType modelValue;
      public zzs_luzkaType Model { get => modelValue; set => modelValue = value; }

      ValidationProfile profile;
      /// <summary>
      /// Validation goes through whatever model is currently bound, so it is null until BindExact
      /// has run with a non-null model.
      /// </summary>
      public override IValidatable Validatable { get { return Model; } }

      public override ValidationProfile Profile { get => profile; set => profile = value; }

      public UserControlZzs_luzkaType()
      {
         InitializeComponent();
      }
      public override void Bind(IValidatable model)
      {
         // The direct cast throws InvalidCastException for any model that is not a zzs_luzkaType.
         BindExact((zzs_luzkaType)model);
      }
      public void BindExact(zzs_luzkaType model)
      {
         // Binding the already bound model returns before any handler is attached again. Model
         // starts as null, so BindExact(null) on a fresh control does nothing.
         if (Model == model)
            return;
         Model = model;
         SetValidationResult(Model.ValidateVl_sum, labelVl_sumError);
         // The text box is loaded before its TextChanged handler is attached, so loading does not
         // write the value straight back into the model.
         if (Model.vl_sum != null)
            nullableBigIntegerTextBoxVl_sum.Value = Model.vl_sum;
         // Setting Checked here, before the CheckedChanged handler exists, means the initial state
         // does not run the handler that writes to the model.
         checkBox_nullableBigIntegerTextBoxVl_sum.Checked = nullableBigIntegerTextBoxVl_sum.Enabled = Model.vl_sum != null;
         nullableBigIntegerTextBoxVl_sum.TextChanged += (o, e) => NullableBigIntegerTextBoxVl_sumChanged();
         nullableBigIntegerTextBoxVl_sum.KeyUp += (o, e) => NullableBigIntegerTextBoxVl_sumChanged();
         checkBox_nullableBigIntegerTextBoxVl_sum.CheckedChanged += (e, o) =>
         {
            // Unchecking disables and hides the field together and writes null. Checking copies
            // the text box's current value into the model and moves focus to the text box.
            labelVl_sumError.Visible = nullableBigIntegerTextBoxVl_sum.Enabled = checkBox_nullableBigIntegerTextBoxVl_sum.Checked;
            if (checkBox_nullableBigIntegerTextBoxVl_sum.Checked)
            {
               Model.vl_sum = nullableBigIntegerTextBoxVl_sum.Value;
               nullableBigIntegerTextBoxVl_sum.Select();
            }
            else
               Model.vl_sum = null;
         };
         checkBox_nullableBigIntegerTextBoxVl_sum.Checked = nullableBigIntegerTextBoxVl_sum.Enabled = Model.vl_sum != null;
         SetValidationResult(Model.ValidateVl_vent, labelVl_ventError);
         if (Model.vl_vent != null)
            nullableBigIntegerTextBoxVl_vent.Value = Model.vl_vent;
         checkBox_nullableBigIntegerTextBoxVl_vent.Checked = nullableBigIntegerTextBoxVl_vent.Enabled = Model.vl_vent != null;
         nullableBigIntegerTextBoxVl_vent.TextChanged += (o, e) => NullableBigIntegerTextBoxVl_ventChanged();
         nullableBigIntegerTextBoxVl_vent.KeyUp += (o, e) => NullableBigIntegerTextBoxVl_ventChanged();
         checkBox_nullableBigIntegerTextBoxVl_vent.CheckedChanged += (e, o) =>
         {
            labelVl_ventError.Visible = nullableBigIntegerTextBoxVl_vent.Enabled = checkBox_nullableBigIntegerTextBoxVl_vent.Checked;
            if (checkBox_nullableBigIntegerTextBoxVl_vent.Checked)
            {
               Model.vl_vent = nullableBigIntegerTextBoxVl_vent.Value;
               nullableBigIntegerTextBoxVl_vent.Select();
            }
            else
               Model.vl_vent = null;
         };
         checkBox_nullableBigIntegerTextBoxVl_vent.Checked = nullableBigIntegerTextBoxVl_vent.Enabled = Model.vl_vent != null;
         SetValidationResult(Model.ValidateVl_sum_uv, labelVl_sum_uvError);
         if (Model.vl_sum_uv != null)
            nullableBigIntegerTextBoxVl_sum_uv.Value = Model.vl_sum_uv;
         checkBox_nullableBigIntegerTextBoxVl_sum_uv.Checked = nullableBigIntegerTextBoxVl_sum_uv.Enabled = Model.vl_sum_uv != null;
         nullableBigIntegerTextBoxVl_sum_uv.TextChanged += (o, e) => NullableBigIntegerTextBoxVl_sum_uvChanged();
         nullableBigIntegerTextBoxVl_sum_uv.KeyUp += (o, e) => NullableBigIntegerTextBoxVl_sum_uvChanged();
         checkBox_nullableBigIntegerTextBoxVl_sum_uv.CheckedChanged += (e, o) =>
         {
            labelVl_sum_uvError.Visible = nullableBigIntegerTextBoxVl_sum_uv.Enabled = checkBox_nullableBigIntegerTextBoxVl_sum_uv.Checked;
            if (checkBox_nullableBigIntegerTextBoxVl_sum_uv.Checked)
            {
               Model.vl_sum_uv = nullableBigIntegerTextBoxVl_sum_uv.Value;
               nullableBigIntegerTextBoxVl_sum_uv.Select();
            }
            else
               Model.vl_sum_uv = null;
         };
         checkBox_nullableBigIntegerTextBoxVl_sum_uv.Checked = nullableBigIntegerTextBoxVl_sum_uv.Enabled = Model.vl_sum_uv != null;
         SetValidationResult(Model.ValidateVl_vent_uv, labelVl_vent_uvError);
         if (Model.vl_vent_uv != null)
            nullableBigIntegerTextBoxVl_vent_uv.Value = Model.vl_vent_uv;
         checkBox_nullableBigIntegerTextBoxVl_vent_uv.Checked = nullableBigIntegerTextBoxVl_vent_uv.Enabled = Model.vl_vent_uv != null;
         nullableBigIntegerTextBoxVl_vent_uv.TextChanged += (o, e) => NullableBigIntegerTextBoxVl_vent_uvChanged();
         nullableBigIntegerTextBoxVl_vent_uv.KeyUp += (o, e) => NullableBigIntegerTextBoxVl_vent_uvChanged();
         checkBox_nullableBigIntegerTextBoxVl_vent_uv.CheckedChanged += (e, o) =>
         {
            labelVl_vent_uvError.Visible = nullableBigIntegerTextBoxVl_vent_uv.Enabled = checkBox_nullableBigIntegerTextBoxVl_vent_uv.Checked;
            if (checkBox_nullableBigIntegerTextBoxVl_vent_uv.Checked)
            {
               Model.vl_vent_uv = nullableBigIntegerTextBoxVl_vent_uv.Value;
               nullableBigIntegerTextBoxVl_vent_uv.Select();
            }
            else
               Model.vl_vent_uv = null;
         };
         checkBox_nullableBigIntegerTextBoxVl_vent_uv.Checked = nullableBigIntegerTextBoxVl_vent_uv.Enabled = Model.vl_vent_uv != null;
         // This subscribes to the model passed in. The property name picks which text box to
         // refresh and validate again, and any name not listed is ignored.
         model.PropertyChanged += (o, e) =>
         {
            if (e.PropertyName == "vl_sum")
            {
               nullableBigIntegerTextBoxVl_sum.Value = Model.vl_sum;
               SetValidationResult(Model.ValidateVl_sum, labelVl_sumError);
            }
            else if (e.PropertyName == "vl_vent")
            {
               nullableBigIntegerTextBoxVl_vent.Value = Model.vl_vent;
               SetValidationResult(Model.ValidateVl_vent, labelVl_ventError);
            }
            else if (e.PropertyName == "vl_sum_uv")
            {
               nullableBigIntegerTextBoxVl_sum_uv.Value = Model.vl_sum_uv;
               SetValidationResult(Model.ValidateVl_sum_uv, labelVl_sum_uvError);
            }
            else if (e.PropertyName == "vl_vent_uv")
            {
               nullableBigIntegerTextBoxVl_vent_uv.Value = Model.vl_vent_uv;
               SetValidationResult(Model.ValidateVl_vent_uv, labelVl_vent_uvError);
            }
         };
         // Layout and OnBound run only after every control and handler has been set up.
         VerticalFlowLayout.DoLayout(this);
         OnBound();
      }
      /// <summary>
      /// Called on every TextChanged and KeyUp. A non-null value ticks the box, which runs the
      /// CheckedChanged handler if the state changes. A null value unticks it, and that handler
      /// then disables the text box and sets vl_sum to null.
      /// </summary>
      public void NullableBigIntegerTextBoxVl_sumChanged()
      {
         Model.vl_sum = nullableBigIntegerTextBoxVl_sum.Value;
         checkBox_nullableBigIntegerTextBoxVl_sum.Checked = Model.vl_sum != null;
         SetValidationResult(Model.ValidateVl_sum, labelVl_sumError);
      }
      /// <summary>
      /// Works like the vl_sum handler, applied to vl_vent.
      /// </summary>
      public void NullableBigIntegerTextBoxVl_ventChanged()
      {
         Model.vl_vent = nullableBigIntegerTextBoxVl_vent.Value;
         checkBox_nullableBigIntegerTextBoxVl_vent.Checked = Model.vl_vent != null;
         SetValidationResult(Model.ValidateVl_vent, labelVl_ventError);
      }
      /// <summary>
      /// Works like the vl_sum handler, applied to vl_sum_uv.
      /// </summary>
      public void NullableBigIntegerTextBoxVl_sum_uvChanged()
      {
         Model.vl_sum_uv = nullableBigIntegerTextBoxVl_sum_uv.Value;
         checkBox_nullableBigIntegerTextBoxVl_sum_uv.Checked = Model.vl_sum_uv != null;
         SetValidationResult(Model.ValidateVl_sum_uv, labelVl_sum_uvError);
      }
      /// <summary>
      /// Works like the vl_sum handler, applied to vl_vent_uv.
      /// </summary>
      public void NullableBigIntegerTextBoxVl_vent_uvChanged()
      {
         Model.vl_vent_uv = nullableBigIntegerTextBoxVl_vent_uv.Value;
         checkBox_nullableBigIntegerTextBoxVl_vent_uv.Checked = Model.vl_vent_uv != null;
         SetValidationResult(Model.ValidateVl_vent_uv, labelVl_vent_uvError);
      }
      /// <summary>
      /// The rows sit 21 pixels apart at y = 5, 26, 47 and 68. The columns are a 150-wide check box
      /// at x 5, a 300-wide text box at x 156 and a 150-wide label at x 457. The client height of
      /// 94 is the last row's 68 + 21 plus the 5-pixel padding.
      /// </summary>
      public void InitializeComponent()
      {
         checkBox_nullableBigIntegerTextBoxVl_sum = new CheckBox();
         nullableBigIntegerTextBoxVl_sum = new NullableBigIntegerTextBox();
         labelVl_sumError = new Label();
         checkBox_nullableBigIntegerTextBoxVl_vent = new CheckBox();
         nullableBigIntegerTextBoxVl_vent = new NullableBigIntegerTextBox();
         labelVl_ventError = new Label();
         checkBox_nullableBigIntegerTextBoxVl_sum_uv = new CheckBox();
         nullableBigIntegerTextBoxVl_sum_uv = new NullableBigIntegerTextBox();
         labelVl_sum_uvError = new Label();
         checkBox_nullableBigIntegerTextBoxVl_vent_uv = new CheckBox();
         nullableBigIntegerTextBoxVl_vent_uv = new NullableBigIntegerTextBox();
         labelVl_vent_uvError = new Label();
         SuspendLayout();
         Controls.Add(checkBox_nullableBigIntegerTextBoxVl_sum);
         Controls.Add(nullableBigIntegerTextBoxVl_sum);
         Controls.Add(labelVl_sumError);
         Controls.Add(checkBox_nullableBigIntegerTextBoxVl_vent);
         Controls.Add(nullableBigIntegerTextBoxVl_vent);
         Controls.Add(labelVl_ventError);
         Controls.Add(checkBox_nullableBigIntegerTextBoxVl_sum_uv);
         Controls.Add(nullableBigIntegerTextBoxVl_sum_uv);
         Controls.Add(labelVl_sum_uvError);
         Controls.Add(checkBox_nullableBigIntegerTextBoxVl_vent_uv);
         Controls.Add(nullableBigIntegerTextBoxVl_vent_uv);
         Controls.Add(labelVl_vent_uvError);

         checkBox_nullableBigIntegerTextBoxVl_sum.Name = "checkBox_nullableBigIntegerTextBoxVl_sum";
         checkBox_nullableBigIntegerTextBoxVl_sum.Location = new Point(5, 5);
         checkBox_nullableBigIntegerTextBoxVl_sum.Size = new Size(150, 21);
         checkBox_nullableBigIntegerTextBoxVl_sum.Text = "počet volných lůžek celkem";
         checkBox_nullableBigIntegerTextBoxVl_sum.AutoEllipsis = true;
         checkBox_nullableBigIntegerTextBoxVl_sum.SetToolTip("pokyny: celkový počet volných lůžek pro potřeby ZZS", null);
         checkBox_nullableBigIntegerTextBoxVl_sum.Padding = new Padding(0, 0, 0, 0);
         checkBox_nullableBigIntegerTextBoxVl_sum.Margin = new Padding(0, 0, 0, 0);
         nullableBigIntegerTextBoxVl_sum.Name = "nullableBigIntegerTextBoxVl_sum";
         nullableBigIntegerTextBoxVl_sum.Location = new Point(156, 5);
         nullableBigIntegerTextBoxVl_sum.Size = new Size(300, 21);
         nullableBigIntegerTextBoxVl_sum.BorderStyle = BorderStyle.FixedSingle;
         nullableBigIntegerTextBoxVl_sum.SetToolTip("pokyny: celkový počet volných lůžek pro potřeby ZZS", null);
         nullableBigIntegerTextBoxVl_sum.Padding = new Padding(0, 0, 0, 0);
         nullableBigIntegerTextBoxVl_sum.Margin = new Padding(0, 0, 0, 0);
         labelVl_sumError.Name = "labelVl_sumError";
         labelVl_sumError.Location = new Point(457, 5);
         labelVl_sumError.Size = new Size(150, 21);
         labelVl_sumError.AutoEllipsis = true;
         labelVl_sumError.ForeColor = Color.Red;
         labelVl_sumError.Padding = new Padding(0, 0, 0, 0);
         labelVl_sumError.Margin = new Padding(0, 0, 0, 0);

         checkBox_nullableBigIntegerTextBoxVl_vent.Name = "checkBox_nullableBigIntegerTextBoxVl_vent";
         checkBox_nullableBigIntegerTextBoxVl_vent.Location = new Point(5, 26);
         checkBox_nullableBigIntegerTextBoxVl_vent.Size = new Size(150, 21);
         checkBox_nullableBigIntegerTextBoxVl_vent.Text = "počet volných lůžek s ventilátory";
         checkBox_nullableBigIntegerTextBoxVl_vent.AutoEllipsis = true;
         checkBox_nullableBigIntegerTextBoxVl_vent.SetToolTip("pokyny: celkový počet volných lůžek s ventilátory ze sumy vl_sum pro potřeby ZZS (tj. z počtu „vl_sum“ je „vl_vent“)", null);
         checkBox_nullableBigIntegerTextBoxVl_vent.Padding = new Padding(0, 0, 0, 0);
         checkBox_nullableBigIntegerTextBoxVl_vent.Margin = new Padding(0, 0, 0, 0);
         nullableBigIntegerTextBoxVl_vent.Name = "nullableBigIntegerTextBoxVl_vent";
         nullableBigIntegerTextBoxVl_vent.Location = new Point(156, 26);
         nullableBigIntegerTextBoxVl_vent.Size = new Size(300, 21);
         nullableBigIntegerTextBoxVl_vent.BorderStyle = BorderStyle.FixedSingle;
         nullableBigIntegerTextBoxVl_vent.SetToolTip("pokyny: celkový počet volných lůžek s ventilátory ze sumy vl_sum pro potřeby ZZS (tj. z počtu „vl_sum“ je „vl_vent“)", null);
         nullableBigIntegerTextBoxVl_vent.Padding = new Padding(0, 0, 0, 0);
         nullableBigIntegerTextBoxVl_vent.Margin = new Padding(0, 0, 0, 0);
         labelVl_ventError.Name = "labelVl_ventError";
         labelVl_ventError.Location = new Point(457, 26);
         labelVl_ventError.Size = new Size(150, 21);
         labelVl_ventError.AutoEllipsis = true;
         labelVl_ventError.ForeColor = Color.Red;
         labelVl_ventError.Padding = new Padding(0, 0, 0, 0);
         labelVl_ventError.Margin = new Padding(0, 0, 0, 0);

         checkBox_nullableBigIntegerTextBoxVl_sum_uv.Name = "checkBox_nullableBigIntegerTextBoxVl_sum_uv";
         checkBox_nullableBigIntegerTextBoxVl_sum_uv.Location = new Point(5, 47);
         checkBox_nullableBigIntegerTextBoxVl_sum_uv.Size = new Size(150, 21);
         checkBox_nullableBigIntegerTextBoxVl_sum_uv.Text = "počet dále uvolnitelných (vytvořitelných) lůžek v naléhavých případech";
         checkBox_nullableBigIntegerTextBoxVl_sum_uv.AutoEllipsis = true;
         checkBox_nullableBigIntegerTextBoxVl_sum_uv.SetToolTip("pokyny: nezapočítávají se do sumy „vl_sum“, jsou nad rámec", null);
         checkBox_nullableBigIntegerTextBoxVl_sum_uv.Padding = new Padding(0, 0, 0, 0);
         checkBox_nullableBigIntegerTextBoxVl_sum_uv.Margin = new Padding(0, 0, 0, 0);
         nullableBigIntegerTextBoxVl_sum_uv.Name = "nullableBigIntegerTextBoxVl_sum_uv";
         nullableBigIntegerTextBoxVl_sum_uv.Location = new Point(156, 47);
         nullableBigIntegerTextBoxVl_sum_uv.Size = new Size(300, 21);
         nullableBigIntegerTextBoxVl_sum_uv.BorderStyle = BorderStyle.FixedSingle;
         nullableBigIntegerTextBoxVl_sum_uv.SetToolTip("pokyny: nezapočítávají se do sumy „vl_sum“, jsou nad rámec", null);
         nullableBigIntegerTextBoxVl_sum_uv.Padding = new Padding(0, 0, 0, 0);
         nullableBigIntegerTextBoxVl_sum_uv.Margin = new Padding(0, 0, 0, 0);
         labelVl_sum_uvError.Name = "labelVl_sum_uvError";
         labelVl_sum_uvError.Location = new Point(457, 47);
         labelVl_sum_uvError.Size = new Size(150, 21);
         labelVl_sum_uvError.AutoEllipsis = true;
         labelVl_sum_uvError.ForeColor = Color.Red;
         labelVl_sum_uvError.Padding = new Padding(0, 0, 0, 0);
         labelVl_sum_uvError.Margin = new Padding(0, 0, 0, 0);

         checkBox_nullableBigIntegerTextBoxVl_vent_uv.Name = "checkBox_nullableBigIntegerTextBoxVl_vent_uv";
         checkBox_nullableBigIntegerTextBoxVl_vent_uv.Location = new Point(5, 68);
         checkBox_nullableBigIntegerTextBoxVl_vent_uv.Size = new Size(150, 21);
         checkBox_nullableBigIntegerTextBoxVl_vent_uv.Text = "počet dále uvolnitelných (vytvořitelných) lůžek s ventilátory v naléhavých případech";
         checkBox_nullableBigIntegerTextBoxVl_vent_uv.AutoEllipsis = true;
         checkBox_nullableBigIntegerTextBoxVl_vent_uv.SetToolTip("pokyny: nezapočítávají se do údaje „vl_vent“, jsou nad rámec; z počtu dále uvolnitelných lůžek vl_sum_uv jsou tyto ventilované (tj. z počtu „vl_sum_uv“ je „vl_vent_uv“)", null);
         checkBox_nullableBigIntegerTextBoxVl_vent_uv.Padding = new Padding(0, 0, 0, 0);
         checkBox_nullableBigIntegerTextBoxVl_vent_uv.Margin = new Padding(0, 0, 0, 0);
         nullableBigIntegerTextBoxVl_vent_uv.Name = "nullableBigIntegerTextBoxVl_vent_uv";
         nullableBigIntegerTextBoxVl_vent_uv.Location = new Point(156, 68);
         nullableBigIntegerTextBoxVl_vent_uv.Size = new Size(300, 21);
         nullableBigIntegerTextBoxVl_vent_uv.BorderStyle = BorderStyle.FixedSingle;
         nullableBigIntegerTextBoxVl_vent_uv.SetToolTip("pokyny: nezapočítávají se do údaje „vl_vent“, jsou nad rámec; z počtu dále uvolnitelných lůžek vl_sum_uv jsou tyto ventilované (tj. z počtu „vl_sum_uv“ je „vl_vent_uv“)", null);
         nullableBigIntegerTextBoxVl_vent_uv.Padding = new Padding(0, 0, 0, 0);
         nullableBigIntegerTextBoxVl_vent_uv.Margin = new Padding(0, 0, 0, 0);
         labelVl_vent_uvError.Name = "labelVl_vent_uvError";
         labelVl_vent_uvError.Location = new Point(457, 68);
         labelVl_vent_uvError.Size = new Size(150, 21);
         labelVl_vent_uvError.AutoEllipsis = true;
         labelVl_vent_uvError.ForeColor = Color.Red;
         labelVl_vent_uvError.Padding = new Padding(0, 0, 0, 0);
         labelVl_vent_uvError.Margin = new Padding(0, 0, 0, 0);
         AutoScaleDimensions = new SizeF(6F, 13F);
         AutoScaleMode = AutoScaleMode.Font;
         Padding = new Padding(5, 5, 5, 5);
         Margin = new Padding(0, 0, 0, 0);
         ClientSize = new Size(610, 94);
         Name = "userControlZzs_luzkaType";
         Text = "userControlZzs_luzkaType";
         ResumeLayout(false);
      }
      /// <summary>
      /// A null field concatenates to an empty string, so the Where filter drops it from the
      /// comma-separated result.
      /// </summary>
      public override string ToString()
      {
         var ostrings = new string[]
         { 
            "" + components,
            "" + checkBox_nullableBigIntegerTextBoxVl_sum,
            "" + nullableBigIntegerTextBoxVl_sum,
            "" + labelVl_sumError,
            "" + checkBox_nullableBigIntegerTextBoxVl_vent,
            "" + nullableBigIntegerTextBoxVl_vent,
            "" + labelVl_ventError,
            "" + checkBox_nullableBigIntegerTextBoxVl_sum_uv,
            "" + nullableBigIntegerTextBoxVl_sum_uv,
            "" + labelVl_sum_uvError,
            "" + checkBox_nullableBigIntegerTextBoxVl_vent_uv,
            "" + nullableBigIntegerTextBoxVl_vent_uv,
            "" + labelVl_vent_uvError
         };
         return LinqUtil.Join(ostrings.Where(o => o != ""), ", ");
      }
   }
}
