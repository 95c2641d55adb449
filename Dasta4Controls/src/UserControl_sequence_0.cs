/*
 * A WinForms panel edits one generated model node with two optional fields. The first is a coded
 * value picked from a value set in a combo box. The second is a free-text counterpart, switched on
 * and off by a checkbox. BindExact stores the model, fills the controls from it and hooks UI
 * events that write back into the model and refresh the red error labels through the model's
 * validators. Changes made to the model elsewhere come back through its PropertyChanged event.
 * InitializeComponent must run before binding, because binding uses every control it creates.
 */
using System;
using System.Linq;
using obvaRel.Controls;
using obvaRel.Util;
using System.Windows.Forms;
using Dasta4;
using obvaRel.Xsd;

namespace Dasta4
{
    // Sekvence prvku uksType/__choiceType_0/__sequenceType_0_d1#__sequenceType_0_d1
    public class UserControl_sequence_0 : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        public System.Windows.Forms.Label label_comboBoxTypedKs_rh;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedKs_rh;
        public System.Windows.Forms.LinkLabel linkLabelKs_rh_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelKs_rh_RefResolver2;
        public System.Windows.Forms.Label labelKs_rhError;
        public System.Windows.Forms.CheckBox checkBox_textBoxKs_rh_text;
        public System.Windows.Forms.TextBox textBoxKs_rh_text;
        public System.Windows.Forms.Label labelKs_rh_textError;

		public urn_cz__mzcr_ns_dasta_ds4_ds_ip.uksType.__choiceType_0.__sequenceType_0_d1 Model { get; set; }
        public override IValidatable Validatable { get { return Model; } }
        public override ValidationProfile Profile { get; set; }

        public UserControl_sequence_0()
        {
            InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.uksType.__choiceType_0.__sequenceType_0_d1)model);
        }

		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.uksType.__choiceType_0.__sequenceType_0_d1 model)
		{
			// Rebinding the same instance returns early, so repeated calls with it do not attach
			// the event handlers again.
			if (Model == model) return;

			Model = model;

            linkLabelKs_rh_RefResolver.Click += delegate (object o, EventArgs e) {
				// With no resolved reference there is nothing to show; otherwise a dialog edits
				// the referenced object using this control's profile and context.
				if (Model.ks_rh_RefResolver == null) return;
				var c = new UserControlLuksab0VetaType { Profile = Profile, Ctx = Ctx };
				c.BindExact(Model.ks_rh_RefResolver);
				var frm = new FormDialog(c) { Text = "krevní skupina v AB0 Rh(D) systému kódem" };
				frm.ShowDialog();
			};
            SetValidationResult(Model.ValidateKs_rh, labelKs_rhError);
			// Each value-set entry becomes a TextValue holding the key (klic) as Value and the n55
			// name as Text, which matches the combo's ValueMember and DisplayMember.
			comboBoxTypedKs_rh.DataSource = Model.ks_rh_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.n55 }).ToArray();
            comboBoxTypedKs_rh.SetValue(Model.ks_rh);
            // Both TextChanged and SelectedValueChanged call the same handler, so one selection
            // may write the same value to the model twice.
            comboBoxTypedKs_rh.TextChanged += delegate (object o, EventArgs e) { ComboBoxTypedKs_rhChanged(); };
            comboBoxTypedKs_rh.SelectedValueChanged += delegate (object o, EventArgs e) { ComboBoxTypedKs_rhChanged(); };
            SetValidationResult(Model.ValidateKs_rh_text, labelKs_rh_textError);
			textBoxKs_rh_text.Text = Model.ks_rh_text;
			// A null text means the optional field is absent; an empty string still counts as
			// present here.
			textBoxKs_rh_text.Enabled = checkBox_textBoxKs_rh_text.Checked = (Model.ks_rh_text != null);
			textBoxKs_rh_text.TextChanged += delegate (object o, EventArgs e) { TextBoxKs_rh_textChanged(); };
			textBoxKs_rh_text.KeyUp += delegate (object o, KeyEventArgs e) { TextBoxKs_rh_textChanged(); };
			// Unchecking sets the field to null and hides its error label. Checking copies the
			// current box text into the model, even when it is empty, and focuses the box.
			checkBox_textBoxKs_rh_text.CheckedChanged += delegate(object e, EventArgs o)
			{
				labelKs_rh_textError.Visible = textBoxKs_rh_text.Enabled = checkBox_textBoxKs_rh_text.Checked;
				if (checkBox_textBoxKs_rh_text.Checked)
				{
					Model.ks_rh_text = textBoxKs_rh_text.Text;
					textBoxKs_rh_text.Select();
				}
				else
					Model.ks_rh_text = null;
			};
			// This matches the state already set above, so CheckedChanged does not fire and the
			// model is left unchanged.
			checkBox_textBoxKs_rh_text.Checked = textBoxKs_rh_text.Enabled = (Model.ks_rh_text != null);

			((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += this.model_PropertyChanged;

			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

        public void ComboBoxTypedKs_rhChanged()
		{
			// An empty combo value means no selection and is stored as null.
			Model.ks_rh = (comboBoxTypedKs_rh.Value == "") ? null : comboBoxTypedKs_rh.Value;
            SetValidationResult(Model.ValidateKs_rh, labelKs_rhError);
		}

		public void TextBoxKs_rh_textChanged()
		{
			// Clearing the box stores null, and the next line then unchecks the checkbox. Its
			// handler then disables the box and hides the error label.
			Model.ks_rh_text = textBoxKs_rh_text.Text == "" ? null : textBoxKs_rh_text.Text;
			checkBox_textBoxKs_rh_text.Checked = Model.ks_rh_text != null;
			SetValidationResult(Model.ValidateKs_rh_text, labelKs_rh_textError);
		}

		/// <summary>
		/// Mirrors changes made outside this control, such as a value chosen through the Vybrat
		/// picker, back into the widgets and revalidates. Setting a widget fires its own change
		/// handler, which writes the same value back into the model.
		/// </summary>
		private void model_PropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "ks_rh")
			{
				comboBoxTypedKs_rh.Value = Model.ks_rh;
				SetValidationResult(Model.ValidateKs_rh, labelKs_rhError);
			}
			else if (e.PropertyName == "ks_rh_text")
			{
				textBoxKs_rh_text.Text = Model.ks_rh_text;
				SetValidationResult(Model.ValidateKs_rh_text, labelKs_rh_textError);
			}
		}

		public void InitializeComponent()
		{
            this.label_comboBoxTypedKs_rh = new System.Windows.Forms.Label();
            this.comboBoxTypedKs_rh = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelKs_rh_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelKs_rh_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelKs_rhError = new System.Windows.Forms.Label();
            this.checkBox_textBoxKs_rh_text = new System.Windows.Forms.CheckBox();
            this.textBoxKs_rh_text = new System.Windows.Forms.TextBox();
            this.labelKs_rh_textError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_comboBoxTypedKs_rh
            // 
            this.label_comboBoxTypedKs_rh.Name = "label_comboBoxTypedKs_rh";
            this.label_comboBoxTypedKs_rh.Location = new System.Drawing.Point(5, 5);
            this.label_comboBoxTypedKs_rh.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedKs_rh.Text = "krevní skupina v AB0 Rh(D) systému kódem";
            this.label_comboBoxTypedKs_rh.AutoEllipsis = true;
            this.label_comboBoxTypedKs_rh.SetToolTip("pokyny: zadává se klíč z číselníku 1. exaktní zápis dle MTV ”KSAB0” (převoditelné do „PatSum“!) 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#ks_rh_pok\">ks_rh - pokyny</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#spok02\">02</a>");
            this.label_comboBoxTypedKs_rh.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedKs_rh.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedKs_rh
            // 
            this.comboBoxTypedKs_rh.Name = "comboBoxTypedKs_rh";
            this.comboBoxTypedKs_rh.Location = new System.Drawing.Point(156, 5);
            this.comboBoxTypedKs_rh.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedKs_rh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedKs_rh.DisplayMember = "Text";
            this.comboBoxTypedKs_rh.ValueMember = "Value";
            this.comboBoxTypedKs_rh.SetToolTip("pokyny: zadává se klíč z číselníku 1. exaktní zápis dle MTV ”KSAB0” (převoditelné do „PatSum“!) 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#ks_rh_pok\">ks_rh - pokyny</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#spok02\">02</a>");
            this.comboBoxTypedKs_rh.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedKs_rh.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelKs_rh_RefResolver
            // 
            this.linkLabelKs_rh_RefResolver.Name = "linkLabelKs_rh_RefResolver";
            this.linkLabelKs_rh_RefResolver.Location = new System.Drawing.Point(457, 5);
            this.linkLabelKs_rh_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelKs_rh_RefResolver.Text = "Zobrazit";
            this.linkLabelKs_rh_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelKs_rh_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelKs_rh_RefResolver2
            // 
            this.linkLabelKs_rh_RefResolver2.Name = "linkLabelKs_rh_RefResolver2";
            this.linkLabelKs_rh_RefResolver2.Location = new System.Drawing.Point(503, 5);
            this.linkLabelKs_rh_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelKs_rh_RefResolver2.Text = "Vybrat";
            this.linkLabelKs_rh_RefResolver2.Click += delegate(object o, System.EventArgs e)
			{
				var vybraneHodnoty = FormItemSelector.SelectItems(Model.ks_rh_ValueSet, "ks_rh");
				if (vybraneHodnoty != null && vybraneHodnoty.Any()) 
					Model.ks_rh = vybraneHodnoty.Select(x => x.klic).First();
			};
            this.linkLabelKs_rh_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelKs_rh_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKs_rhError
            // 
            this.labelKs_rhError.Name = "labelKs_rhError";
            this.labelKs_rhError.Location = new System.Drawing.Point(549, 5);
            this.labelKs_rhError.Size = new System.Drawing.Size(150, 21);
            this.labelKs_rhError.AutoEllipsis = true;
            this.labelKs_rhError.ForeColor = System.Drawing.Color.Red;
            this.labelKs_rhError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKs_rhError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxKs_rh_text
            // 
            this.checkBox_textBoxKs_rh_text.Name = "checkBox_textBoxKs_rh_text";
            this.checkBox_textBoxKs_rh_text.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxKs_rh_text.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxKs_rh_text.Text = "krevní skupina v AB0 Rh(D) systému textem";
            this.checkBox_textBoxKs_rh_text.AutoEllipsis = true;
            this.checkBox_textBoxKs_rh_text.SetToolTip("pokyny: název (n55) z číselníku odpovídající sdělovanému kódu ks_rh");
            this.checkBox_textBoxKs_rh_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxKs_rh_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxKs_rh_text
            // 
            this.textBoxKs_rh_text.Name = "textBoxKs_rh_text";
            this.textBoxKs_rh_text.Location = new System.Drawing.Point(156, 26);
            this.textBoxKs_rh_text.Size = new System.Drawing.Size(300, 21);
            this.textBoxKs_rh_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKs_rh_text.SetToolTip("pokyny: název (n55) z číselníku odpovídající sdělovanému kódu ks_rh");
            this.textBoxKs_rh_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKs_rh_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKs_rh_textError
            // 
            this.labelKs_rh_textError.Name = "labelKs_rh_textError";
            this.labelKs_rh_textError.Location = new System.Drawing.Point(457, 26);
            this.labelKs_rh_textError.Size = new System.Drawing.Size(150, 21);
            this.labelKs_rh_textError.AutoEllipsis = true;
            this.labelKs_rh_textError.ForeColor = System.Drawing.Color.Red;
            this.labelKs_rh_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKs_rh_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // UserControl_sequence_0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_comboBoxTypedKs_rh);
            this.Controls.Add(this.comboBoxTypedKs_rh);
            this.Controls.Add(this.linkLabelKs_rh_RefResolver);
            this.Controls.Add(this.linkLabelKs_rh_RefResolver2);
            this.Controls.Add(this.labelKs_rhError);
            this.Controls.Add(this.checkBox_textBoxKs_rh_text);
            this.Controls.Add(this.textBoxKs_rh_text);
            this.Controls.Add(this.labelKs_rh_textError);
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(700, 52);
            this.Name = "userControl_sequence_0";
            this.Text = "userControl_sequence_0";
            this.ResumeLayout(false);

		}

        /// <summary>
        /// A null member turns into "" and is dropped before the remaining names are joined.
        /// </summary>
        public override string ToString()
        {
            var tmp = new string[] { components+"", label_comboBoxTypedKs_rh+"", comboBoxTypedKs_rh+"", linkLabelKs_rh_RefResolver+"", linkLabelKs_rh_RefResolver2+"", labelKs_rhError+"", checkBox_textBoxKs_rh_text+"", textBoxKs_rh_text+"", labelKs_rh_textError+"" };
            return tmp.Where(o => o != "").Join(", ");
        }
	}
}
