/*
 * Edits one chyba_pdType model in a Windows Forms control. Each of the fields kod, lokalizace,
 * osetreni, popis and Value gets a row with an input control and a red error label. BindExact
 * loads the model into the controls and wires handlers that write edits back, turning empty text
 * into null and re-running that field's validation. It also listens to the model's PropertyChanged
 * so outside changes reach the controls. InitializeComponent, called by the constructor, must
 * create the controls before any binding.
 */
namespace Dasta4
{
  using obvaRel.Util;
  using obvaRel.Xsd;
  using System.ComponentModel;
  using System.Drawing;
  using System.Linq;
  using System.Windows.Forms;
  using obvaRel.Controls;
  using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;

  public class UserControlChyba_pdType : UserControlBaseWithCtx<Ctx>
  {
    public IContainer components;
    public Label label_comboBoxTypedKod;
    public ComboBoxTyped<string> comboBoxTypedKod;
    public Label labelKodError;
    public CheckBox checkBox_textBoxLokalizace;
    public TextBox textBoxLokalizace;
    public Label labelLokalizaceError;
    public CheckBox checkBox_comboBoxTypedOsetreni;
    public ComboBoxTyped<string> comboBoxTypedOsetreni;
    public Label labelOsetreniError;
    public CheckBox checkBox_textBoxPopis;
    public TextBox textBoxPopis;
    public Label labelPopisError;
    public Label label_textBoxValue;
    public TextBox textBoxValue;
    public Label labelValueError;

    chyba_pdType fModel;
    public chyba_pdType Model
    {
      get => fModel;
      set => fModel = value;
    }
    /// <summary>
    /// Returns the bound model, so it is null until Bind or BindExact has run.
    /// </summary>
    public override IValidatable Validatable => Model;

    ValidationProfile fProfile;
    public override ValidationProfile Profile
    {
      get => fProfile;
      set => fProfile = value;
    }

    public UserControlChyba_pdType()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Casts without a check, so a model of another type throws InvalidCastException.
    /// </summary>
    public override void Bind(IValidatable model) => this.BindExact((chyba_pdType)model);

    public void BindExact(chyba_pdType model)
    {
      // Binding the same instance again returns here, so its handlers are not attached a second
      // time.
      if (Model == model) return;

      Model = model;

      this.SetValidationResult(Model.ValidateKod, this.labelKodError);
      // The value is loaded before the change handlers are attached, so this first load does not
      // run ComboBoxTypedKodChanged.
      comboBoxTypedKod.Value = Model.kod;
      comboBoxTypedKod.TextChanged += (o, e) => ComboBoxTypedKodChanged();
      comboBoxTypedKod.SelectedValueChanged += (o, e) => ComboBoxTypedKodChanged();
      this.SetValidationResult(Model.ValidateLokalizace, this.labelLokalizaceError);
      textBoxLokalizace.Text = Model.lokalizace;
      // The checkbox shows whether the optional field is present, and the text box is disabled
      // while it is absent.
      checkBox_textBoxLokalizace.Checked = this.textBoxLokalizace.Enabled = Model.lokalizace != null;
      textBoxLokalizace.TextChanged += (o, e) => TextBoxLokalizaceChanged();
      textBoxLokalizace.KeyUp += (o, e) => TextBoxLokalizaceChanged();
      // Checking copies the current text into the model even when it is empty, so lokalizace
      // becomes "" rather than null until the text is edited. Unchecking clears the field and
      // hides its error label.
      checkBox_textBoxLokalizace.CheckedChanged += (e, o) => {
        this.labelLokalizaceError.Visible = textBoxLokalizace.Enabled = this.checkBox_textBoxLokalizace.Checked;
        if (checkBox_textBoxLokalizace.Checked)
        {
          Model.lokalizace = this.textBoxLokalizace.Text;
          this.textBoxLokalizace.Select();
        }
        else
          Model.lokalizace = null;
      };
      this.textBoxLokalizace.Enabled = this.checkBox_textBoxLokalizace.Checked = Model.lokalizace != null;
      this.SetValidationResult(Model.ValidateOsetreni, this.labelOsetreniError);
      comboBoxTypedOsetreni.Value = Model.osetreni;
      // Unlike the text fields, an absent osetreni hides its combo box instead of disabling it.
      this.checkBox_comboBoxTypedOsetreni.Checked = this.comboBoxTypedOsetreni.Visible = Model.osetreni != null;
      comboBoxTypedOsetreni.TextChanged += (o, e) => ComboBoxTypedOsetreniChanged();
      comboBoxTypedOsetreni.SelectedValueChanged += (o, e) => ComboBoxTypedOsetreniChanged();
      checkBox_comboBoxTypedOsetreni.CheckedChanged += (e, o) => {
        this.labelOsetreniError.Visible = this.comboBoxTypedOsetreni.Visible = this.checkBox_comboBoxTypedOsetreni.Checked;
        if (checkBox_comboBoxTypedOsetreni.Checked)
        {
          Model.osetreni = this.comboBoxTypedOsetreni.Value;
          this.comboBoxTypedOsetreni.Select();
        }
        else
          Model.osetreni = null;
      };
      this.comboBoxTypedOsetreni.Visible = this.checkBox_comboBoxTypedOsetreni.Checked = Model.osetreni != null;
      this.SetValidationResult(Model.ValidatePopis, this.labelPopisError);
      textBoxPopis.Text = Model.popis;
      checkBox_textBoxPopis.Checked = this.textBoxPopis.Enabled = Model.popis != null;
      textBoxPopis.TextChanged += (o, e) => TextBoxPopisChanged();
      textBoxPopis.KeyUp += (o, e) => TextBoxPopisChanged();
      checkBox_textBoxPopis.CheckedChanged += (e, o) => {
        this.labelPopisError.Visible = textBoxPopis.Enabled = this.checkBox_textBoxPopis.Checked;
        if (checkBox_textBoxPopis.Checked)
        {
          Model.popis = this.textBoxPopis.Text;
          this.textBoxPopis.Select();
        }
        else
          Model.popis = null;
      };
      this.textBoxPopis.Enabled = this.checkBox_textBoxPopis.Checked = Model.popis != null;
      this.SetValidationResult(Model.Validate_Value, this.labelValueError);
      textBoxValue.Text = Model.Value;
      textBoxValue.TextChanged += (o, e) => TextBoxValueChanged();
      textBoxValue.KeyUp += (o, e) => TextBoxValueChanged();
      // Routes by property name; any other name leaves the controls unchanged.
      model.PropertyChanged += (o, e) => {
        if (e.PropertyName == "kod")
        {
          this.comboBoxTypedKod.Value = Model.kod;
          this.SetValidationResult(Model.ValidateKod, this.labelKodError);
        }
        else if (e.PropertyName == "lokalizace")
        {
          this.textBoxLokalizace.Text = Model.lokalizace;
          this.SetValidationResult(Model.ValidateLokalizace, this.labelLokalizaceError);
        }
        else if (e.PropertyName == "osetreni")
        {
          this.comboBoxTypedOsetreni.Value = Model.osetreni;
          this.SetValidationResult(Model.ValidateOsetreni, this.labelOsetreniError);
        }
        else if (e.PropertyName == "popis")
        {
          this.textBoxPopis.Text = Model.popis;
          this.SetValidationResult(Model.ValidatePopis, this.labelPopisError);
        }
        else if (e.PropertyName == "Value")
        {
          this.textBoxValue.Text = Model.Value;
          this.SetValidationResult(Model.Validate_Value, this.labelValueError);
        }
      };
      // Lays out the rows only after the osetreni combo box has its final visibility.
      VerticalFlowLayout.DoLayout(this);
      this.OnBound();
    }

    public void ComboBoxTypedKodChanged()
    {
      // An empty value is stored as null. For example, picking "X01" stores "X01", and picking the
      // blank first entry clears kod.
      Model.kod = comboBoxTypedKod.Value == "" ? null : comboBoxTypedKod.Value;
      this.SetValidationResult(Model.ValidateKod, this.labelKodError);
    }

    public void TextBoxLokalizaceChanged()
    {
      // Deleting the last character gives Text "", so lokalizace becomes null. That unchecks the
      // checkbox, whose CheckedChanged handler then disables the box, hides the error label and
      // sets null again.
      Model.lokalizace = textBoxLokalizace.Text == "" ? null : textBoxLokalizace.Text;
      checkBox_textBoxLokalizace.Checked = Model.lokalizace != null;
      this.SetValidationResult(Model.ValidateLokalizace, this.labelLokalizaceError);
    }

    public void ComboBoxTypedOsetreniChanged()
    {
      Model.osetreni = comboBoxTypedOsetreni.Value == "" ? null : comboBoxTypedOsetreni.Value;
      // Choosing the blank entry unchecks the checkbox, and its handler then hides the combo box.
      checkBox_comboBoxTypedOsetreni.Checked = Model.osetreni != null;
      this.SetValidationResult(Model.ValidateOsetreni, this.labelOsetreniError);
    }

    public void TextBoxPopisChanged()
    {
      Model.popis = textBoxPopis.Text == "" ? null : textBoxPopis.Text;
      checkBox_textBoxPopis.Checked = Model.popis != null;
      this.SetValidationResult(Model.ValidatePopis, this.labelPopisError);
    }

    public void TextBoxValueChanged()
    {
      // Value has no checkbox, so clearing the box stores null and leaves validation to report it.
      Model.Value = textBoxValue.Text == "" ? null : textBoxValue.Text;
      this.SetValidationResult(Model.Validate_Value, this.labelValueError);
    }

    /// <summary>
    /// Builds a fixed layout of three columns starting at x = 5, 156 and 457. Rows are 21 px high
    /// starting at y = 5, so the fifth row sits at y = 89. Both combo boxes use DropDownList, so
    /// only listed entries can be chosen, and the blank first entry with a null Value allows no
    /// selection.
    /// </summary>
    public void InitializeComponent()
    {
      this.label_comboBoxTypedKod = new Label();
      this.comboBoxTypedKod = new ComboBoxTyped<string>();
      this.labelKodError = new Label();
      this.checkBox_textBoxLokalizace = new CheckBox();
      this.textBoxLokalizace = new TextBox();
      this.labelLokalizaceError = new Label();
      this.checkBox_comboBoxTypedOsetreni = new CheckBox();
      this.comboBoxTypedOsetreni = new ComboBoxTyped<string>();
      this.labelOsetreniError = new Label();
      this.checkBox_textBoxPopis = new CheckBox();
      this.textBoxPopis = new TextBox();
      this.labelPopisError = new Label();
      this.label_textBoxValue = new Label();
      this.textBoxValue = new TextBox();
      this.labelValueError = new Label();
      this.SuspendLayout();
      this.Controls.Add(this.label_comboBoxTypedKod);
      this.Controls.Add(this.comboBoxTypedKod);
      this.Controls.Add(this.labelKodError);
      this.Controls.Add(this.checkBox_textBoxLokalizace);
      this.Controls.Add(this.textBoxLokalizace);
      this.Controls.Add(this.labelLokalizaceError);
      this.Controls.Add(this.checkBox_comboBoxTypedOsetreni);
      this.Controls.Add(this.comboBoxTypedOsetreni);
      this.Controls.Add(this.labelOsetreniError);
      this.Controls.Add(this.checkBox_textBoxPopis);
      this.Controls.Add(this.textBoxPopis);
      this.Controls.Add(this.labelPopisError);
      this.Controls.Add(this.label_textBoxValue);
      this.Controls.Add(this.textBoxValue);
      this.Controls.Add(this.labelValueError);
      this.label_comboBoxTypedKod.Name = "label_comboBoxTypedKod";
      this.label_comboBoxTypedKod.Location = new Point(5, 5);
      this.label_comboBoxTypedKod.Size = new Size(150, 21);
      this.label_comboBoxTypedKod.Text = "kód chyby";
      this.label_comboBoxTypedKod.AutoEllipsis = true;
      this.label_comboBoxTypedKod.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAG.htm#kod_pok\">kod - pokyny</a>");
      this.label_comboBoxTypedKod.Padding = new Padding(0, 0, 0, 0);
      this.label_comboBoxTypedKod.Margin = new Padding(0, 0, 0, 0);
      this.comboBoxTypedKod.Name = "comboBoxTypedKod";
      this.comboBoxTypedKod.Location = new Point(156, 5);
      this.comboBoxTypedKod.Size = new Size(300, 21);
      this.comboBoxTypedKod.DataSource = new TextValue[] {
        new TextValue {
          Value = null,
          Text = ""
        },
        new TextValue {
          Value = "000",
          Text = "000"
        },
        new TextValue {
          Value = "X01",
          Text = "X01"
        },
        new TextValue {
          Value = "X02",
          Text = "X02"
        },
        new TextValue {
          Value = "X03",
          Text = "X03"
        },
        new TextValue {
          Value = "X04",
          Text = "X04"
        },
        new TextValue {
          Value = "X05",
          Text = "X05"
        },
        new TextValue {
          Value = "X99",
          Text = "X99"
        },
        new TextValue {
          Value = "D01",
          Text = "D01"
        },
        new TextValue {
          Value = "D02",
          Text = "D02"
        },
        new TextValue {
          Value = "D03",
          Text = "D03"
        },
        new TextValue {
          Value = "D04",
          Text = "D04"
        },
        new TextValue {
          Value = "D99",
          Text = "D99"
        },
        new TextValue {
          Value = "A01",
          Text = "A01"
        },
        new TextValue {
          Value = "A99",
          Text = "A99"
        }};
      this.comboBoxTypedKod.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comboBoxTypedKod.DisplayMember = "Text";
      this.comboBoxTypedKod.ValueMember = "Value";
      this.comboBoxTypedKod.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAG.htm#kod_pok\">kod - pokyny</a>");
      this.comboBoxTypedKod.Padding = new Padding(0, 0, 0, 0);
      this.comboBoxTypedKod.Margin = new Padding(0, 0, 0, 0);
      this.labelKodError.Name = "labelKodError";
      this.labelKodError.Location = new Point(457, 5);
      this.labelKodError.Size = new Size(150, 21);
      this.labelKodError.AutoEllipsis = true;
      this.labelKodError.ForeColor = Color.Red;
      this.labelKodError.Padding = new Padding(0, 0, 0, 0);
      this.labelKodError.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxLokalizace.Name = "checkBox_textBoxLokalizace";
      this.checkBox_textBoxLokalizace.Location = new Point(5, 26);
      this.checkBox_textBoxLokalizace.Size = new Size(150, 21);
      this.checkBox_textBoxLokalizace.Text = "specifikace, případně lokalizace chyby v souboru";
      this.checkBox_textBoxLokalizace.AutoEllipsis = true;
      this.checkBox_textBoxLokalizace.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAG.htm#lokalizace_pozn\">lokalizace - poznámky</a>");
      this.checkBox_textBoxLokalizace.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxLokalizace.Margin = new Padding(0, 0, 0, 0);
      this.textBoxLokalizace.Name = "textBoxLokalizace";
      this.textBoxLokalizace.Location = new Point(156, 26);
      this.textBoxLokalizace.Size = new Size(300, 21);
      this.textBoxLokalizace.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxLokalizace.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAG.htm#lokalizace_pozn\">lokalizace - poznámky</a>");
      this.textBoxLokalizace.Padding = new Padding(0, 0, 0, 0);
      this.textBoxLokalizace.Margin = new Padding(0, 0, 0, 0);
      this.labelLokalizaceError.Name = "labelLokalizaceError";
      this.labelLokalizaceError.Location = new Point(457, 26);
      this.labelLokalizaceError.Size = new Size(150, 21);
      this.labelLokalizaceError.AutoEllipsis = true;
      this.labelLokalizaceError.ForeColor = Color.Red;
      this.labelLokalizaceError.Padding = new Padding(0, 0, 0, 0);
      this.labelLokalizaceError.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_comboBoxTypedOsetreni.Name = "checkBox_comboBoxTypedOsetreni";
      this.checkBox_comboBoxTypedOsetreni.Location = new Point(5, 47);
      this.checkBox_comboBoxTypedOsetreni.Size = new Size(150, 21);
      this.checkBox_comboBoxTypedOsetreni.Text = "ošetření chyby";
      this.checkBox_comboBoxTypedOsetreni.AutoEllipsis = true;
      this.checkBox_comboBoxTypedOsetreni.SetToolTip("pokyny: stav (způsob) zpracování chyby v IS příjemce (jak byla kolize řešena)");
      this.checkBox_comboBoxTypedOsetreni.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_comboBoxTypedOsetreni.Margin = new Padding(0, 0, 0, 0);
      this.comboBoxTypedOsetreni.Name = "comboBoxTypedOsetreni";
      this.comboBoxTypedOsetreni.Location = new Point(156, 47);
      this.comboBoxTypedOsetreni.Size = new Size(300, 21);
      this.comboBoxTypedOsetreni.DataSource = new TextValue[] {
        new TextValue {
          Value = null,
          Text = ""
        },
        new TextValue {
          Value = "I",
          Text = "ignorováno (zpracováno i s\u00a0chybou)"
        },
        new TextValue {
          Value = "O",
          Text = "odmítnuto (nezpracováno)"
        }};
      this.comboBoxTypedOsetreni.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comboBoxTypedOsetreni.DisplayMember = "Text";
      this.comboBoxTypedOsetreni.ValueMember = "Value";
      this.comboBoxTypedOsetreni.SetToolTip("pokyny: stav (způsob) zpracování chyby v IS příjemce (jak byla kolize řešena)");
      this.comboBoxTypedOsetreni.Padding = new Padding(0, 0, 0, 0);
      this.comboBoxTypedOsetreni.Margin = new Padding(0, 0, 0, 0);
      this.labelOsetreniError.Name = "labelOsetreniError";
      this.labelOsetreniError.Location = new Point(457, 47);
      this.labelOsetreniError.Size = new Size(150, 21);
      this.labelOsetreniError.AutoEllipsis = true;
      this.labelOsetreniError.ForeColor = Color.Red;
      this.labelOsetreniError.Padding = new Padding(0, 0, 0, 0);
      this.labelOsetreniError.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxPopis.Name = "checkBox_textBoxPopis";
      this.checkBox_textBoxPopis.Location = new Point(5, 68);
      this.checkBox_textBoxPopis.Size = new Size(150, 21);
      this.checkBox_textBoxPopis.Text = "popis chyby";
      this.checkBox_textBoxPopis.AutoEllipsis = true;
      this.checkBox_textBoxPopis.SetToolTip("pokyny: popis chyby vytvářený přímo informatikem příjemce");
      this.checkBox_textBoxPopis.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxPopis.Margin = new Padding(0, 0, 0, 0);
      this.textBoxPopis.Name = "textBoxPopis";
      this.textBoxPopis.Location = new Point(156, 68);
      this.textBoxPopis.Size = new Size(300, 21);
      this.textBoxPopis.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxPopis.SetToolTip("pokyny: popis chyby vytvářený přímo informatikem příjemce");
      this.textBoxPopis.Padding = new Padding(0, 0, 0, 0);
      this.textBoxPopis.Margin = new Padding(0, 0, 0, 0);
      this.labelPopisError.Name = "labelPopisError";
      this.labelPopisError.Location = new Point(457, 68);
      this.labelPopisError.Size = new Size(150, 21);
      this.labelPopisError.AutoEllipsis = true;
      this.labelPopisError.ForeColor = Color.Red;
      this.labelPopisError.Padding = new Padding(0, 0, 0, 0);
      this.labelPopisError.Margin = new Padding(0, 0, 0, 0);
      this.label_textBoxValue.Name = "label_textBoxValue";
      this.label_textBoxValue.Location = new Point(5, 89);
      this.label_textBoxValue.Size = new Size(150, 21);
      this.label_textBoxValue.Text = "Value";
      this.label_textBoxValue.AutoEllipsis = true;
      this.label_textBoxValue.Padding = new Padding(0, 0, 0, 0);
      this.label_textBoxValue.Margin = new Padding(0, 0, 0, 0);
      this.textBoxValue.Name = "textBoxValue";
      this.textBoxValue.Location = new Point(156, 89);
      this.textBoxValue.Size = new Size(300, 21);
      this.textBoxValue.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxValue.Padding = new Padding(0, 0, 0, 0);
      this.textBoxValue.Margin = new Padding(0, 0, 0, 0);
      this.labelValueError.Name = "labelValueError";
      this.labelValueError.Location = new Point(457, 89);
      this.labelValueError.Size = new Size(150, 21);
      this.labelValueError.AutoEllipsis = true;
      this.labelValueError.ForeColor = Color.Red;
      this.labelValueError.Padding = new Padding(0, 0, 0, 0);
      this.labelValueError.Margin = new Padding(0, 0, 0, 0);
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Padding = new Padding(5, 5, 5, 5);
      this.Margin = new Padding(0, 0, 0, 0);
      this.ClientSize = new Size(610, 115);
      this.Name = "userControlChyba_pdType";
      this.Text = "userControlChyba_pdType";
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Joins the string form of each field with ", ". A null field yields "" and is filtered out.
    /// </summary>
    public override string ToString() => string.Join(", ", new[] {
      this.components + "",
      this.label_comboBoxTypedKod + "",
      this.comboBoxTypedKod + "",
      this.labelKodError + "",
      this.checkBox_textBoxLokalizace + "",
      this.textBoxLokalizace + "",
      this.labelLokalizaceError + "",
      this.checkBox_comboBoxTypedOsetreni + "",
      this.comboBoxTypedOsetreni + "",
      this.labelOsetreniError + "",
      this.checkBox_textBoxPopis + "",
      this.textBoxPopis + "",
      this.labelPopisError + "",
      this.label_textBoxValue + "",
      this.textBoxValue + "",
      this.labelValueError + ""}.Where(o => o != ""));
  }
}
