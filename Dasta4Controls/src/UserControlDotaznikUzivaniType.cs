/*
 * Edits one dotaznikUzivaniType record through three text boxes (droga_kod, cetnost_uzivani_kod,
 * poznamka) and an optional smazano timestamp shown as a link label. BindExact stores the model,
 * fills the controls and attaches handlers. Those handlers write each edit back to the model and
 * refresh the matching red error label through SetValidationResult. The panel also subscribes to
 * the model's PropertyChanged, so changes made elsewhere reach the controls. The checkboxes for
 * poznamka and smazano mirror whether those model values are non-null. Bind must run before the
 * user can trigger any handler, because every handler dereferences Model.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4 {
  /// <summary>
  /// Editor pro pozice typu:dotaznikUzivaniType z DASTA4.xsd.
  /// </summary>
  public class UserControlDotaznikUzivaniType: UserControlBaseWithCtx<Ctx> {

    /// <summary>
    /// Backing field for Model. It is null until the first bind, and all handlers read it when they
    /// run rather than capturing it at attach time.
    /// </summary>
    dotaznikUzivaniType model;

    /// <summary>
    /// Ensures the link label's Click handler is added only once, however many models are bound.
    /// That is enough because the handler reads Model when it is clicked.
    /// </summary>
    bool smazanoClickAttached;

    /// <summary>
    /// Get or set
    /// </summary>
    public dotaznikUzivaniType Model {
      get { return model; }
      // Assigning Model here only swaps the reference and leaves the controls stale. A later
      // BindExact with that same instance then sees Model == model and returns without filling
      // anything.
      set { model = value; }
    }

    /// <summary>
    /// Validation for this panel runs against the bound model itself.
    /// </summary>
    public override IValidatable Validatable {
      get {
        return Model;
      }
    }

    /// <summary>
    /// Only read when the smazano dialog is built, where it is handed on to the timestamp editor.
    /// </summary>
    ValidationProfile profile;

    public override ValidationProfile Profile {
      get { return profile; }
      set { profile = value; }
    }

    /// <summary>
    /// Creates and places the child controls; they stay empty until Bind or BindExact supplies a
    /// model.
    /// </summary>
    public UserControlDotaznikUzivaniType() {
      InitializeComponent();
    }

    public override void Bind(IValidatable model) {
      // A model of any other type throws InvalidCastException. Null passes the cast and, on a
      // first bind, is ignored because it equals the initial null Model.
      BindExact((dotaznikUzivaniType)model);
    }

    public void BindExact(dotaznikUzivaniType model) {
      // Binding the same instance again returns at once; every handler below except the link
      // label's Click is attached anew on each bind to a different model, so earlier handlers stay
      // attached and keep acting on the current Model.
      if (Model == model) return;
      Model = model;
      // Opens a modal editor on Model.smazano, which is the same object the link label is bound
      // to.
      if (!smazanoClickAttached) linkLabelExSmazano.Click += delegate(object o, EventArgs e) {
        // Without a timestamp there is nothing to edit, so the dialog is not opened.
        if (Model.smazano == null) return;
        UserControlDateTimeMin userControlDateTimeMin = new UserControlDateTimeMin {
          Profile = Profile
        ,
          Ctx = this.Ctx
        }; userControlDateTimeMin.BindExact(Model.smazano);
        // ShowDialog blocks until the dialog is closed.
        FormDialog form = new FormDialog(userControlDateTimeMin) { Text = "smazano" }; form.ShowDialog();
      };
      smazanoClickAttached = true;
      SetValidationResult(Model.ValidateDroga_kod, labelDroga_kodError);
      textBoxDroga_kod.Text = Model.droga_kod;
      textBoxDroga_kod.TextChanged += delegate(object o, EventArgs e) { TextBoxDroga_kodChanged(); };
      textBoxDroga_kod.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxDroga_kodChanged(); };
      SetValidationResult(Model.ValidateCetnost_uzivani_kod, labelCetnost_uzivani_kodError);
      textBoxCetnost_uzivani_kod.Text = Model.cetnost_uzivani_kod;
      textBoxCetnost_uzivani_kod.TextChanged += delegate(object o, EventArgs e) { TextBoxCetnost_uzivani_kodChanged(); };
      textBoxCetnost_uzivani_kod.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxCetnost_uzivani_kodChanged(); };
      SetValidationResult(Model.ValidatePoznamka, labelPoznamkaError);
      textBoxPoznamka.Text = Model.poznamka;
      textBoxPoznamka.Enabled = checkBox_textBoxPoznamka.Checked = (Model.poznamka != null);
      textBoxPoznamka.TextChanged += delegate(object o, EventArgs e) { TextBoxPoznamkaChanged(); };
      textBoxPoznamka.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxPoznamkaChanged(); };
      checkBox_textBoxPoznamka.CheckedChanged += delegate(object e, EventArgs o) {
        labelPoznamkaError.Visible = textBoxPoznamka.Enabled = checkBox_textBoxPoznamka.Checked;
        if (checkBox_textBoxPoznamka.Checked) {
          // Checking the box stores the current text as is, possibly an empty string, which
          // differs from the null that TextBoxPoznamkaChanged would store.
          Model.poznamka = textBoxPoznamka.Text; textBoxPoznamka.Select();
        }
        else Model.poznamka = null;
      };
      // Repeats the assignment at line 78 now that the CheckedChanged handler is attached; the
      // value is unchanged, so the handler does not run here.
      textBoxPoznamka.Enabled = checkBox_textBoxPoznamka.Checked = (Model.poznamka != null);

      if (Model.smazano != null) {
        linkLabelExSmazano.BindExact(Model.smazano);
      }
      // Checked is set before the CheckedChanged handler below exists, so on the first bind this
      // does not write to the model.
      linkLabelExSmazano.Visible = checkBox_linkLabelExSmazano.Checked = (Model.smazano != null);
      checkBox_linkLabelExSmazano.CheckedChanged += delegate(object o, EventArgs e) {
        if (checkBox_linkLabelExSmazano.Checked) {
          linkLabelExSmazano.Visible = true;
          // Reuses whatever timestamp the link label still holds, so unchecking and checking again
          // brings back the earlier value instead of a blank one; a fresh dateTimeMin is created
          // only when the label has none.
          if (Model.smazano == null) Model.smazano = (dateTimeMin)linkLabelExSmazano.Model ?? new dateTimeMin();
          linkLabelExSmazano.BindExact(Model.smazano);
        }
        else {
          // The link label keeps its last bound timestamp even after the model value is cleared;
          // re-checking the box relies on that.
          Model.smazano = null;
          linkLabelExSmazano.Visible = false;
        }
      };

      // Keeps the controls in step with changes made to the model from elsewhere; setting Text
      // here raises TextChanged, which writes the same value back.
      Model.PropertyChanged += delegate(object o, PropertyChangedEventArgs e) {
        // These literals must match the property names the model raises. A mismatch silently stops
        // the matching control from refreshing.
        if (e.PropertyName == "droga_kod") {
          textBoxDroga_kod.Text = Model.droga_kod;
          SetValidationResult(Model.ValidateDroga_kod, labelDroga_kodError);
        } else
        if (e.PropertyName == "cetnost_uzivani_kod") {
          textBoxCetnost_uzivani_kod.Text = Model.cetnost_uzivani_kod;
          SetValidationResult(Model.ValidateCetnost_uzivani_kod, labelCetnost_uzivani_kodError);
        } else
        if (e.PropertyName == "poznamka") {
          textBoxPoznamka.Text = Model.poznamka;
          SetValidationResult(Model.ValidatePoznamka, labelPoznamkaError);
        } else
        if (e.PropertyName == "smazano") {
          // Setting Checked raises the checkbox handler above, which may bind the link label
          // again; BindExact here covers the case where Checked was already true.
          linkLabelExSmazano.Visible = checkBox_linkLabelExSmazano.Checked = (Model.smazano != null);
          if (Model.smazano != null)
            linkLabelExSmazano.BindExact(Model.smazano);
        }
        // Changes to any other property are ignored by this panel.
        ;
      };

      // Layout runs after the optional controls have had their Visible state set, so hidden rows
      // can be taken into account.
      VerticalFlowLayout.DoLayout(this);
      // Signals completion only after all values, visibility and layout are in place.
      OnBound();
    }

    public void TextBoxDroga_kodChanged() {
      // An empty text box is stored as null, never as an empty string, so validation and the
      // optional checkbox both see "absent".
      Model.droga_kod = textBoxDroga_kod.Text == "" ? null : textBoxDroga_kod.Text;
      // Validation is rerun after every keystroke, so the error label always reflects the stored
      // value rather than the raw text.
      SetValidationResult(Model.ValidateDroga_kod, labelDroga_kodError);
    }

    public void TextBoxCetnost_uzivani_kodChanged() {
      // Same rule as droga_kod: an empty box is stored as null.
      Model.cetnost_uzivani_kod = textBoxCetnost_uzivani_kod.Text == "" ? null : textBoxCetnost_uzivani_kod.Text;
      SetValidationResult(Model.ValidateCetnost_uzivani_kod, labelCetnost_uzivani_kodError);
    }

    public void TextBoxPoznamkaChanged() {
      // Clearing the note text unchecks its checkbox, which in turn sets poznamka to null and
      // disables the box; typing into an enabled box keeps it checked.
      Model.poznamka = textBoxPoznamka.Text == "" ? null : textBoxPoznamka.Text;
      // Worked example: the user deletes the last character, so poznamka becomes null and Checked
      // turns false. CheckedChanged then disables the box and sets poznamka to null again, so the
      // stored value stays null.
      checkBox_textBoxPoznamka.Checked = (Model.poznamka != null);
      SetValidationResult(Model.ValidatePoznamka, labelPoznamkaError);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    public void InitializeComponent() {
      this.label_textBoxDroga_kod = new System.Windows.Forms.Label();
      this.textBoxDroga_kod = new System.Windows.Forms.TextBox();
      this.labelDroga_kodError = new System.Windows.Forms.Label();
      this.label_textBoxCetnost_uzivani_kod = new System.Windows.Forms.Label();
      this.textBoxCetnost_uzivani_kod = new System.Windows.Forms.TextBox();
      this.labelCetnost_uzivani_kodError = new System.Windows.Forms.Label();
      this.checkBox_textBoxPoznamka = new System.Windows.Forms.CheckBox();
      this.textBoxPoznamka = new System.Windows.Forms.TextBox();
      this.labelPoznamkaError = new System.Windows.Forms.Label();
      this.checkBox_linkLabelExSmazano = new System.Windows.Forms.CheckBox();
      this.linkLabelExSmazano = new obvaRel.Controls.LinkLabelEx();
      this.labelSmazanoError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // label_textBoxDroga_kod
      // 
      this.Controls.Add(this.label_textBoxDroga_kod);
      this.label_textBoxDroga_kod.Name = "label_textBoxDroga_kod";
      this.label_textBoxDroga_kod.Location = new System.Drawing.Point(5, 5);
      this.label_textBoxDroga_kod.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxDroga_kod.Text = "droga_kod";
      this.label_textBoxDroga_kod.AutoEllipsis = true;
      this.label_textBoxDroga_kod.SetToolTip("Droga, odkaz do číselníku.Droga");
      this.label_textBoxDroga_kod.Padding = new Padding(0, 0, 0, 0);
      this.label_textBoxDroga_kod.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxDroga_kod
      // 
      this.Controls.Add(this.textBoxDroga_kod);
      this.textBoxDroga_kod.Name = "textBoxDroga_kod";
      this.textBoxDroga_kod.Location = new System.Drawing.Point(156, 5);
      this.textBoxDroga_kod.Size = new System.Drawing.Size(300, 21);
      this.textBoxDroga_kod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxDroga_kod.SetToolTip("Droga, odkaz do číselníku.Droga");
      this.textBoxDroga_kod.Padding = new Padding(0, 0, 0, 0);
      this.textBoxDroga_kod.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelDroga_kodError
      // 
      this.Controls.Add(this.labelDroga_kodError);
      this.labelDroga_kodError.Name = "labelDroga_kodError";
      this.labelDroga_kodError.Location = new System.Drawing.Point(457, 5);
      this.labelDroga_kodError.Size = new System.Drawing.Size(150, 21);
      this.labelDroga_kodError.AutoEllipsis = true;
      this.labelDroga_kodError.ForeColor = System.Drawing.Color.Red;
      this.labelDroga_kodError.Padding = new Padding(0, 0, 0, 0);
      this.labelDroga_kodError.Margin = new Padding(0, 0, 0, 0);
      // 
      // label_textBoxCetnost_uzivani_kod
      // 
      this.Controls.Add(this.label_textBoxCetnost_uzivani_kod);
      this.label_textBoxCetnost_uzivani_kod.Name = "label_textBoxCetnost_uzivani_kod";
      this.label_textBoxCetnost_uzivani_kod.Location = new System.Drawing.Point(5, 26);
      this.label_textBoxCetnost_uzivani_kod.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxCetnost_uzivani_kod.Text = "cetnost_uzivani_kod";
      this.label_textBoxCetnost_uzivani_kod.AutoEllipsis = true;
      this.label_textBoxCetnost_uzivani_kod.SetToolTip("Četnost užívání, odkaz do číselníku CetnostUzivani");
      this.label_textBoxCetnost_uzivani_kod.Padding = new Padding(0, 0, 0, 0);
      this.label_textBoxCetnost_uzivani_kod.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxCetnost_uzivani_kod
      // 
      this.Controls.Add(this.textBoxCetnost_uzivani_kod);
      this.textBoxCetnost_uzivani_kod.Name = "textBoxCetnost_uzivani_kod";
      this.textBoxCetnost_uzivani_kod.Location = new System.Drawing.Point(156, 26);
      this.textBoxCetnost_uzivani_kod.Size = new System.Drawing.Size(300, 21);
      this.textBoxCetnost_uzivani_kod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxCetnost_uzivani_kod.SetToolTip("Četnost užívání, odkaz do číselníku CetnostUzivani");
      this.textBoxCetnost_uzivani_kod.Padding = new Padding(0, 0, 0, 0);
      this.textBoxCetnost_uzivani_kod.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelCetnost_uzivani_kodError
      // 
      this.Controls.Add(this.labelCetnost_uzivani_kodError);
      this.labelCetnost_uzivani_kodError.Name = "labelCetnost_uzivani_kodError";
      this.labelCetnost_uzivani_kodError.Location = new System.Drawing.Point(457, 26);
      this.labelCetnost_uzivani_kodError.Size = new System.Drawing.Size(150, 21);
      this.labelCetnost_uzivani_kodError.AutoEllipsis = true;
      this.labelCetnost_uzivani_kodError.ForeColor = System.Drawing.Color.Red;
      this.labelCetnost_uzivani_kodError.Padding = new Padding(0, 0, 0, 0);
      this.labelCetnost_uzivani_kodError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxPoznamka
      // 
      this.Controls.Add(this.checkBox_textBoxPoznamka);
      this.checkBox_textBoxPoznamka.Name = "checkBox_textBoxPoznamka";
      this.checkBox_textBoxPoznamka.Location = new System.Drawing.Point(5, 47);
      this.checkBox_textBoxPoznamka.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxPoznamka.Text = "poznamka";
      this.checkBox_textBoxPoznamka.AutoEllipsis = true;
      this.checkBox_textBoxPoznamka.SetToolTip("Poznámka.");
      this.checkBox_textBoxPoznamka.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxPoznamka.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxPoznamka
      // 
      this.Controls.Add(this.textBoxPoznamka);
      this.textBoxPoznamka.Name = "textBoxPoznamka";
      this.textBoxPoznamka.Location = new System.Drawing.Point(156, 47);
      this.textBoxPoznamka.Size = new System.Drawing.Size(300, 21);
      this.textBoxPoznamka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxPoznamka.SetToolTip("Poznámka.");
      this.textBoxPoznamka.Padding = new Padding(0, 0, 0, 0);
      this.textBoxPoznamka.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelPoznamkaError
      // 
      this.Controls.Add(this.labelPoznamkaError);
      this.labelPoznamkaError.Name = "labelPoznamkaError";
      this.labelPoznamkaError.Location = new System.Drawing.Point(457, 47);
      this.labelPoznamkaError.Size = new System.Drawing.Size(150, 21);
      this.labelPoznamkaError.AutoEllipsis = true;
      this.labelPoznamkaError.ForeColor = System.Drawing.Color.Red;
      this.labelPoznamkaError.Padding = new Padding(0, 0, 0, 0);
      this.labelPoznamkaError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_linkLabelExSmazano
      // 
      this.Controls.Add(this.checkBox_linkLabelExSmazano);
      this.checkBox_linkLabelExSmazano.Name = "checkBox_linkLabelExSmazano";
      this.checkBox_linkLabelExSmazano.Location = new System.Drawing.Point(5, 68);
      this.checkBox_linkLabelExSmazano.Size = new System.Drawing.Size(150, 21);
      this.checkBox_linkLabelExSmazano.Text = "smazano";
      this.checkBox_linkLabelExSmazano.AutoEllipsis = true;
      this.checkBox_linkLabelExSmazano.SetToolTip("Datum a čas smazání záznamu.");
      this.checkBox_linkLabelExSmazano.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_linkLabelExSmazano.Margin = new Padding(0, 0, 0, 0);
      // 
      // linkLabelExSmazano
      // 
      this.Controls.Add(this.linkLabelExSmazano);
      this.linkLabelExSmazano.Name = "linkLabelExSmazano";
      this.linkLabelExSmazano.Location = new System.Drawing.Point(156, 68);
      this.linkLabelExSmazano.Size = new System.Drawing.Size(300, 21);
      this.linkLabelExSmazano.Text = "Zobrazit";
      this.linkLabelExSmazano.SetToolTip("Datum a čas smazání záznamu.");
      this.linkLabelExSmazano.Padding = new Padding(0, 0, 0, 0);
      this.linkLabelExSmazano.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelSmazanoError
      // 
      this.Controls.Add(this.labelSmazanoError);
      this.labelSmazanoError.Name = "labelSmazanoError";
      this.labelSmazanoError.Location = new System.Drawing.Point(457, 68);
      this.labelSmazanoError.Size = new System.Drawing.Size(150, 21);
      this.labelSmazanoError.AutoEllipsis = true;
      this.labelSmazanoError.ForeColor = System.Drawing.Color.Red;
      this.labelSmazanoError.Padding = new Padding(0, 0, 0, 0);
      this.labelSmazanoError.Margin = new Padding(0, 0, 0, 0);
      // 
      // UserControlDotaznikUzivaniType
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new Padding(5, 5, 5, 5);
      this.Margin = new Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(610, 94);
      this.Name = "userControlDotaznikUzivaniType";
      this.Text = "userControlDotaznikUzivaniType";
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Never assigned in this class, so ToString leaves it out as an empty string.
    /// </summary>
    public System.ComponentModel.IContainer components; 
    public System.Windows.Forms.Label label_textBoxDroga_kod;
    public System.Windows.Forms.TextBox textBoxDroga_kod;
    public System.Windows.Forms.Label labelDroga_kodError;
    public System.Windows.Forms.Label label_textBoxCetnost_uzivani_kod;
    public System.Windows.Forms.TextBox textBoxCetnost_uzivani_kod;
    public System.Windows.Forms.Label labelCetnost_uzivani_kodError;
    public System.Windows.Forms.CheckBox checkBox_textBoxPoznamka;
    public System.Windows.Forms.TextBox textBoxPoznamka;
    public System.Windows.Forms.Label labelPoznamkaError;
    public System.Windows.Forms.CheckBox checkBox_linkLabelExSmazano;
    /// <summary>
    /// Holds the smazano timestamp, and it also remembers the last timestamp after the checkbox is
    /// cleared.
    /// </summary>
    public obvaRel.Controls.LinkLabelEx linkLabelExSmazano;
    public System.Windows.Forms.Label labelSmazanoError;
    /// <summary>
    /// Lists the string forms of all child controls, leaving out the null ones, which turn into
    /// empty strings.
    /// </summary>
    public override string ToString() {
      // Concatenating with "" turns a null field into "" rather than throwing; the Where filter
      // then drops those entries. For example, components, which is null here, never appears in
      // the result.
      var components=new string[] { ""+this.components
, ""+this.label_textBoxDroga_kod
, ""+this.textBoxDroga_kod
, ""+this.labelDroga_kodError
, ""+this.label_textBoxCetnost_uzivani_kod
, ""+this.textBoxCetnost_uzivani_kod
, ""+this.labelCetnost_uzivani_kodError
, ""+this.checkBox_textBoxPoznamka
, ""+this.textBoxPoznamka
, ""+this.labelPoznamkaError
, ""+this.checkBox_linkLabelExSmazano
, ""+this.linkLabelExSmazano
, ""+this.labelSmazanoError
}; return LinqUtil.Join(components.Where(o=>o!=""),", ");
    }
  }
}
