/*
 * Lets a user view and edit a zdroj_cykluType model through three rows of designer-created
 * controls, each a checkbox, an editor and a red error label. BindExact copies the model's values
 * into the editors and attaches the handlers. Edits write back into the model and re-run that
 * field's validation. Toggling a checkbox sets or clears its field, and model PropertyChanged
 * events push values back into the editors. A checked box means the field is non-null, and an
 * unchecked box means the field is null.
 */
using obvaRel.Xsd;
using System.Linq;
using obvaRel.Controls;
using obvaRel.Util;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;



namespace Dasta4
{
    public partial class UserControlZdroj_cykluType :
        UserControlBaseWithCtx<
            Ctx
        >
    {
        /// <summary>
        /// The `new` modifier hides the base Model with the concrete type, and Validatable returns
        /// this same object so the base class validates what the editors change.
        /// </summary>
        public new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar.zdroj_cykluType Model { get; set; }
        public override IValidatable Validatable { get { return Model; } }
        public override ValidationProfile Profile { get; set; }
		public UserControlZdroj_cykluType()
        {
            InitializeComponent();
        }
        public override void Bind(IValidatable model)
        {
            // A model of any other type fails this cast with InvalidCastException.
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar.zdroj_cykluType)model);
        }

		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar.zdroj_cykluType model)
		{
            // Rebinding the same instance returns early, so its handlers are not attached a second
            // time.
            var m = Model;
            if (m == model)
                return;
            Model = model;

            {
                var tb = textBoxOznaceni;
                this.SetValidationResult(Model.ValidateOznaceni, labelOznaceniError);
                // Text is set before the TextChanged handler is attached, so loading the value on
                // a first bind does not write it back to the model or re-run validation through
                // the change handler.
                tb.Text = Model.oznaceni;
                // A null field disables the editor and leaves its checkbox unchecked; any non-null
                // value, even an empty string, enables both.
                tb.Enabled = checkBox_textBoxOznaceni.Checked = Model.oznaceni != null;
                tb.TextChanged += (o, e) => TextBoxOznaceniChanged();
                tb.KeyUp += (o, e) => TextBoxOznaceniChanged();
                {
                    var cb = checkBox_textBoxOznaceni;
                    // Checking the box copies the editor's current text into the model and focuses
                    // the editor; unchecking it sets the field to null and hides the error label.
                    // Both the editor and the label follow the checkbox state.
                    cb.CheckedChanged += (e, o) => {
                        labelOznaceniError.Visible = tb.Enabled = cb.Checked;
                        if (cb.Checked) { Model.oznaceni = tb.Text; tb.Select(); }
                        else { Model.oznaceni = default(System.String); }
                    };
                    // This runs after the handler is attached but usually sets the same state as
                    // the earlier assignment, so the handler fires only if the state changes.
                    cb.Checked = tb.Enabled = Model.oznaceni != null;
                }
            }
            {
                var tb = textBoxZdroj_cy_emb;
                this.SetValidationResult(Model.ValidateZdroj_cy_emb, labelZdroj_cy_embError);
                tb.Text = Model.zdroj_cy_emb;
                tb.Enabled = checkBox_textBoxZdroj_cy_emb.Checked = Model.zdroj_cy_emb != null;
                tb.TextChanged += (o, e) => TextBoxZdroj_cy_embChanged();
                tb.KeyUp += (o, e) => TextBoxZdroj_cy_embChanged();
                {
                    var cb = checkBox_textBoxZdroj_cy_emb;
                    cb.CheckedChanged += (e, o) => {
                        labelZdroj_cy_embError.Visible = tb.Enabled = cb.Checked;
                        if (cb.Checked) { Model.zdroj_cy_emb = tb.Text; tb.Select(); }
                        else { Model.zdroj_cy_emb = default(System.String); }
                    };
                    cb.Checked = tb.Enabled = Model.zdroj_cy_emb != null;
                }
            }
            {
                this.SetValidationResult(Model.ValidateVyvoj_faze_dnu, labelVyvoj_faze_dnuError);
                // The box's Value is assigned only when the field has a value, so a null field
                // leaves the box's current content in place.
                if (Model.vyvoj_faze_dnu != null) nullableBigIntegerTextBoxVyvoj_faze_dnu.Value = Model.vyvoj_faze_dnu.Value;
                nullableBigIntegerTextBoxVyvoj_faze_dnu.Enabled = checkBox_nullableBigIntegerTextBoxVyvoj_faze_dnu.Checked = Model.vyvoj_faze_dnu != null;
                nullableBigIntegerTextBoxVyvoj_faze_dnu.TextChanged += (o, e) => NullableBigIntegerTextBoxVyvoj_faze_dnuChanged();
                nullableBigIntegerTextBoxVyvoj_faze_dnu.KeyUp += (o, e) => NullableBigIntegerTextBoxVyvoj_faze_dnuChanged();
                {
                    var cb = checkBox_nullableBigIntegerTextBoxVyvoj_faze_dnu;
                    cb.CheckedChanged += (e, o) => {
                        labelVyvoj_faze_dnuError.Visible = nullableBigIntegerTextBoxVyvoj_faze_dnu.Enabled = cb.Checked;
                        if (cb.Checked) { Model.vyvoj_faze_dnu = nullableBigIntegerTextBoxVyvoj_faze_dnu.Value; nullableBigIntegerTextBoxVyvoj_faze_dnu.Select(); }
                        else { Model.vyvoj_faze_dnu = default(System.Numerics.BigInteger?); }
                    };
                    cb.Checked = nullableBigIntegerTextBoxVyvoj_faze_dnu.Enabled = Model.vyvoj_faze_dnu != null;
                }
            }
            // The property names are matched as literal strings, so they must equal the model's
            // property names exactly or that editor stops refreshing.
            model.PropertyChanged += (o, e) => {
                if (e.PropertyName == "oznaceni")
                {
                    textBoxOznaceni.Text = Model.oznaceni;
                    this.SetValidationResult(Model.ValidateOznaceni, labelOznaceniError);
                }
                else if (e.PropertyName == "zdroj_cy_emb")
                {
                    textBoxZdroj_cy_emb.Text = Model.zdroj_cy_emb;
                    this.SetValidationResult(Model.ValidateZdroj_cy_emb, labelZdroj_cy_embError);
                }
                else if (e.PropertyName == "vyvoj_faze_dnu")
                {
                    nullableBigIntegerTextBoxVyvoj_faze_dnu.Value = Model.vyvoj_faze_dnu;
                    this.SetValidationResult(Model.ValidateVyvoj_faze_dnu, labelVyvoj_faze_dnuError);
                }
            };
            VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }

public void TextBoxOznaceniChanged()
{
                        // Empty text becomes null. For example, clearing "A1" to "" sets oznaceni
                        // to null and unchecks the box. CheckedChanged then disables the editor
                        // and hides the error label.
                        Model.oznaceni = textBoxOznaceni.Text == "" ? null : textBoxOznaceni.Text;
                        checkBox_textBoxOznaceni.Checked = Model.oznaceni != null;
                        this.SetValidationResult(Model.ValidateOznaceni, labelOznaceniError);
}
        public void TextBoxZdroj_cy_embChanged()
        {
                        Model.zdroj_cy_emb = textBoxZdroj_cy_emb.Text == "" ? null : textBoxZdroj_cy_emb.Text;
                        checkBox_textBoxZdroj_cy_emb.Checked = Model.zdroj_cy_emb != null;
                        this.SetValidationResult(Model.ValidateZdroj_cy_emb, labelZdroj_cy_embError);
        }
public void NullableBigIntegerTextBoxVyvoj_faze_dnuChanged()
{
                        // There is no empty-text check here; null comes only from the box's own
                        // Value.
                        Model.vyvoj_faze_dnu =
                            nullableBigIntegerTextBoxVyvoj_faze_dnu.Value;
                        checkBox_nullableBigIntegerTextBoxVyvoj_faze_dnu.Checked = Model.vyvoj_faze_dnu != null;
                        this.SetValidationResult(Model.ValidateVyvoj_faze_dnu, labelVyvoj_faze_dnuError);
}
        public override string ToString()
        {
            // Each field is turned into a string with + "", so a null field becomes "" and is
            // dropped by the Where before the parts are joined with ", ".
            return new[] {
                components + "",
              checkBox_textBoxOznaceni + "",
              textBoxOznaceni + "",
              labelOznaceniError + "",
              checkBox_textBoxZdroj_cy_emb + "",
              textBoxZdroj_cy_emb + "",
              labelZdroj_cy_embError + "",
              checkBox_nullableBigIntegerTextBoxVyvoj_faze_dnu + "",
              nullableBigIntegerTextBoxVyvoj_faze_dnu + "",
              labelVyvoj_faze_dnuError + ""
            }.Where(o => o != "").Join(", ");
        }
    }
}
