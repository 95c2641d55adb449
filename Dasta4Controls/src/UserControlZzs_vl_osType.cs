/*
 * Binds one record's optional count and workplace type code to a WinForms control, with a
 * checkbox-gated numeric box and a text box, each paired with a red error label. Bind casts the
 * record and passes it to BindExact, which copies its values into the controls, validates them,
 * and attaches handlers that write edits back and revalidate. A PropertyChanged handler pushes
 * record changes back into the controls, so data moves both ways. InitializeComponent must run
 * first, as the constructor does, because BindExact uses the controls it creates.
 */
using System.ComponentModel;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Linq;
using System.Numerics;

namespace Dasta4
{
  /// <summary>
  /// Edits the requested bed count, which may be absent, and the workplace type code of one record.
  /// </summary>
  public class UserControlZzs_vl_osType : UserControlBaseWithCtx<Ctx>
  {
    private global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_osType model;

    /// <summary>
    /// The new modifier hides the base class's Model with this strongly typed one; BindExact
    /// compares against it to skip a repeated bind.
    /// </summary>
    public new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_osType Model { get { return model; } set { model = value; } }

    /// <summary>
    /// Exposes the same record for validation, so it is null until BindExact has run.
    /// </summary>
    public override IValidatable Validatable { get { return this.Model; } }

    private ValidationProfile profile;

    public override ValidationProfile Profile { get { return profile; } set { profile = value; } }

    public IContainer components;
    public CheckBox checkBox_nullableBigIntegerTextBoxPocet;
    public NullableBigIntegerTextBox nullableBigIntegerTextBoxPocet;
    public Label labelPocetError;

    public UserControlZzs_vl_osType()
    {
      InitializeComponent();
    }

    public override void Bind(IValidatable model)
    {
      // The cast throws for any other record type; a null passes the cast, and on an unbound
      // control BindExact returns early because Model is also null.
      BindExact((global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_osType)model);
    }

    public void BindExact(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_osType model)
    {
      // Rebinding the same record returns early, so the handlers below are attached only once for
      // it; binding a different record adds another set of handlers without removing the earlier
      // ones.
      if (Model == model) return;
      Model = model;
      {
        SetValidationResult(Model.ValidatePocet, labelPocetError);
        // The box always takes the record's count, so a null count clears any value the box
        // already held.
        nullableBigIntegerTextBoxPocet.Value = Model.pocet;
        { checkBox_nullableBigIntegerTextBoxPocet.Checked = (nullableBigIntegerTextBoxPocet.Enabled = (Model.pocet != null)); }
        // TextChanged and KeyUp both call the same method, so one keystroke can write and validate
        // the same value twice.
        nullableBigIntegerTextBoxPocet.TextChanged += (o, e) =>
        {
          NullableBigIntegerTextBoxPocetChanged();
        };
        nullableBigIntegerTextBoxPocet.KeyUp += (o, e) =>
        {
          NullableBigIntegerTextBoxPocetChanged();
        };
        checkBox_nullableBigIntegerTextBoxPocet.CheckedChanged += (e, o) =>
        {
          // Unchecking hides the error label and stores null, so an absent count is never
          // validated as an error.
          labelPocetError.Visible = nullableBigIntegerTextBoxPocet.Enabled = checkBox_nullableBigIntegerTextBoxPocet.Checked;
          if (checkBox_nullableBigIntegerTextBoxPocet.Checked)
          {
            Model.pocet = nullableBigIntegerTextBoxPocet.Value;
            // Moving focus to the box lets the user type a count right after ticking the checkbox.
            nullableBigIntegerTextBoxPocet.Select();
          }
          else
            Model.pocet = null;
        };
        // Runs after the CheckedChanged handler is attached, so it fires only if the checked state
        // actually changes from the value set above.
        checkBox_nullableBigIntegerTextBoxPocet.Checked = (nullableBigIntegerTextBoxPocet.Enabled = (Model.pocet != null));
      }
      // The type code has no checkbox, so an empty text box is the only way to mark it absent.
      SetValidationResult(Model.ValidateTyp_prac, labelTyp_pracError);
      textBoxTyp_prac.Text = Model.typ_prac;
      textBoxTyp_prac.TextChanged += (o, e) =>
      {
        TextBoxTyp_pracChanged();
      };
      textBoxTyp_prac.KeyUp += (o, e) =>
      {
        TextBoxTyp_pracChanged();
      };
      // Record changes made elsewhere rewrite the controls and revalidate; that rewrite raises
      // TextChanged, which writes the same value back to the record.
      model.PropertyChanged += (o, e) =>
      {
        switch (e.PropertyName)
        {
          case "pocet":
            nullableBigIntegerTextBoxPocet.Value = Model.pocet;
            SetValidationResult(Model.ValidatePocet, labelPocetError);
            break;
          case "typ_prac":
            textBoxTyp_prac.Text = Model.typ_prac;
            SetValidationResult(Model.ValidateTyp_prac, labelTyp_pracError);
            break;
        }
      };
      VerticalFlowLayout.DoLayout(this);
      OnBound();
    }

    public void NullableBigIntegerTextBoxPocetChanged()
    {
      // For example, clearing the box gives a null Value, which stores null and then unticks the
      // checkbox, whose handler disables the box and hides the error label.
      Model.pocet = nullableBigIntegerTextBoxPocet.Value;
      // Typing a value ticks the checkbox, and clearing the box unticks it, keeping the optional
      // flag in step with the record.
      checkBox_nullableBigIntegerTextBoxPocet.Checked = Model.pocet != null;
      SetValidationResult(Model.ValidatePocet, labelPocetError);
    }

    public Label label_textBoxTyp_prac;
    public TextBox textBoxTyp_prac;
    public Label labelTyp_pracError;

    public void TextBoxTyp_pracChanged()
    {
      // An empty text box stores null rather than an empty string, so a cleared code counts as
      // absent.
      Model.typ_prac = textBoxTyp_prac.Text == "" ? null : textBoxTyp_prac.Text;
      SetValidationResult(Model.ValidateTyp_prac, labelTyp_pracError);
    }

    /// <summary>
    /// Creates the six child controls in two rows at y 5 and 26, with columns at x 5, 156 and 457:
    /// caption, input and error label. Layout stays suspended until the end.
    /// </summary>
    public void InitializeComponent()
    {
      this.checkBox_nullableBigIntegerTextBoxPocet = new CheckBox();
      this.nullableBigIntegerTextBoxPocet = new NullableBigIntegerTextBox();
      this.labelPocetError = new Label();
      this.label_textBoxTyp_prac = new Label();
      this.textBoxTyp_prac = new TextBox();
      this.labelTyp_pracError = new Label();
      this.SuspendLayout();
      this.Controls.Add(checkBox_nullableBigIntegerTextBoxPocet);
      this.Controls.Add(nullableBigIntegerTextBoxPocet);
      this.Controls.Add(labelPocetError);
      this.Controls.Add(label_textBoxTyp_prac);
      this.Controls.Add(textBoxTyp_prac);
      this.Controls.Add(labelTyp_pracError);
      // 
      // checkBox_nullableBigIntegerTextBoxPocet
      // 
      this.checkBox_nullableBigIntegerTextBoxPocet.Name = "checkBox_nullableBigIntegerTextBoxPocet";
      this.checkBox_nullableBigIntegerTextBoxPocet.Location = new System.Drawing.Point(5, 5);
      this.checkBox_nullableBigIntegerTextBoxPocet.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxPocet.Text = "počet právě požadovaných lůžek";
      this.checkBox_nullableBigIntegerTextBoxPocet.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxPocet.SetToolTip("pokyny: fakultativní informace pro kontaktní místo; bez ohledu na uvedení tohoto údaje v žádosti se vždy sdělují počty lůžek; údaj se uvádí v konkrétní situaci, z níž žádost plyne");
      this.checkBox_nullableBigIntegerTextBoxPocet.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxPocet.Margin = new Padding(0, 0, 0, 0);

      // 
      // nullableBigIntegerTextBoxPocet
      // 
      this.nullableBigIntegerTextBoxPocet.Name = "nullableBigIntegerTextBoxPocet";
      this.nullableBigIntegerTextBoxPocet.Location = new System.Drawing.Point(156, 5);
      this.nullableBigIntegerTextBoxPocet.Size = new System.Drawing.Size(300, 21);
      this.nullableBigIntegerTextBoxPocet.BorderStyle = BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxPocet.SetToolTip("pokyny: fakultativní informace pro kontaktní místo; bez ohledu na uvedení tohoto údaje v žádosti se vždy sdělují počty lůžek; údaj se uvádí v konkrétní situaci, z níž žádost plyne");
      this.nullableBigIntegerTextBoxPocet.Padding = new Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxPocet.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelPocetError
      // 
      this.labelPocetError.Name = "labelPocetError";
      this.labelPocetError.Location = new System.Drawing.Point(457, 5);
      this.labelPocetError.Size = new System.Drawing.Size(150, 21);
      this.labelPocetError.AutoEllipsis = true;
      this.labelPocetError.ForeColor = System.Drawing.Color.Red;
      this.labelPocetError.Padding = new Padding(0, 0, 0, 0);
      this.labelPocetError.Margin = new Padding(0, 0, 0, 0);
      // 
      // label_textBoxTyp_prac
      // 
      this.label_textBoxTyp_prac.Name = "label_textBoxTyp_prac";
      this.label_textBoxTyp_prac.Location = new System.Drawing.Point(5, 26);
      this.label_textBoxTyp_prac.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxTyp_prac.Text = "typ pracoviště";
      this.label_textBoxTyp_prac.AutoEllipsis = true;
      this.label_textBoxTyp_prac.SetToolTip("pokyny: uvádí se vhodný kód z číselníku VZP „ODBORN.770“");
      this.label_textBoxTyp_prac.Padding = new Padding(0, 0, 0, 0);
      this.label_textBoxTyp_prac.Margin = new Padding(0, 0, 0, 0);

      // 
      // textBoxTyp_prac
      // 
      this.textBoxTyp_prac.Name = "textBoxTyp_prac";
      this.textBoxTyp_prac.Location = new System.Drawing.Point(156, 26);
      this.textBoxTyp_prac.Size = new System.Drawing.Size(300, 21);
      this.textBoxTyp_prac.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxTyp_prac.SetToolTip("pokyny: uvádí se vhodný kód z číselníku VZP „ODBORN.770“");
      this.textBoxTyp_prac.Padding = new Padding(0, 0, 0, 0);
      this.textBoxTyp_prac.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelTyp_pracError
      // 
      this.labelTyp_pracError.Name = "labelTyp_pracError";
      this.labelTyp_pracError.Location = new System.Drawing.Point(457, 26);
      this.labelTyp_pracError.Size = new System.Drawing.Size(150, 21);
      this.labelTyp_pracError.AutoEllipsis = true;
      this.labelTyp_pracError.ForeColor = System.Drawing.Color.Red;
      this.labelTyp_pracError.Padding = new Padding(0, 0, 0, 0);
      this.labelTyp_pracError.Margin = new Padding(0, 0, 0, 0);
      // 
      // userControlZzs_vl_osType
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Padding = new Padding(5, 5, 5, 5);
      this.Margin = new Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(610, 52);
      this.Name = "userControlZzs_vl_osType";
      this.Text = "userControlZzs_vl_osType";
      this.ResumeLayout(false);
    }

    public override string ToString()
    {
      // Concatenating with "" turns a null field into an empty string, which the Where filter
      // drops; components is not assigned here, so it is dropped too unless set elsewhere.
      return LinqUtil.Join(
        new[] {
          components + "",
          checkBox_nullableBigIntegerTextBoxPocet + "",
          nullableBigIntegerTextBoxPocet + "",
          labelPocetError + "",
          label_textBoxTyp_prac + "",
          textBoxTyp_prac + "",
          labelTyp_pracError + ""
        }.Where(o => o != "")
        , ", "
      );
    }
  }
}
