/*
 * Edits one registracePojistenceResponse in a Windows Forms panel: two optional text fields, an
 * optional nested list shown in a group box, and a numeric status chosen from a fixed drop-down
 * list. The constructor builds the fixed controls. BindExact then copies the model into them,
 * shows validation results, and attaches handlers that write each edit back into Model and
 * revalidate that field. The list's editor is a child control that is created only when needed and
 * disposed when a bound response has no list. Handlers reach the model through Model when they
 * fire, so they always write into the most recently bound response.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using System.Numerics;
using obvaRel.Util;
using CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1;
using CheckBox = System.Windows.Forms.CheckBox;
using Control = System.Windows.Forms.Control;
using GroupBox = System.Windows.Forms.GroupBox;
using Label = System.Windows.Forms.Label;
using Panel = System.Windows.Forms.Panel;
using TextBox = System.Windows.Forms.TextBox;

namespace CYDEVEX
{
    public class UserControlRegistracePojistenceResponse : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        public CheckBox checkBox_textBoxIdZpravy;
        public TextBox textBoxIdZpravy;
        public Label labelIdZpravyError;
        public CheckBox checkBox_textBoxCisloPojistence;
        public TextBox textBoxCisloPojistence;
        public Label labelCisloPojistenceError;
        public CheckBox checkBox_userControlSeznamOdbornosti;
        public GroupBox groupBoxSeznamOdbornosti;
        public Label label_comboBoxTypedStavVyrizeniPozadavku;
        public ComboBoxTyped<BigInteger> comboBoxTypedStavVyrizeniPozadavku;
        public Label labelStavVyrizeniPozadavkuError;
        /// <summary>
        /// Null until Init_userControlSeznamOdbornosti creates it. BindExact disposes it and sets
        /// it back to null when it loads a response without a list.
        /// </summary>
        public UserControl_seznamOdbornostiType2 userControlSeznamOdbornosti;
        
        private registracePojistenceResponse _model;
        public registracePojistenceResponse Model { get => _model; set => _model = value; }

        /// <summary>
        /// Returns the bound response, so it is null until the first bind.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }

        private ValidationProfile _profile;
        public override ValidationProfile Profile { get => _profile; set => _profile = value; }

        public UserControlRegistracePojistenceResponse()
        {
            InitializeComponent();
        }
        
        public override void Bind(IValidatable model)
        {
            // Any model that is not a registracePojistenceResponse fails this cast.
            BindExact((registracePojistenceResponse)model);
        }
        
        /// <summary>
        /// Each field is handled in the same order: show the validation result for the loaded
        /// value, copy the value into the control, then attach the handlers that write edits back.
        /// </summary>
        public void BindExact(registracePojistenceResponse model)
        {
            // Only a different instance gets past this check. Every bind that does attaches its
            // own set of event handlers. Binding null before any model does nothing, since Model
            // starts null.
            if (Model == model) return;
            
            Model = model;

            SetValidationResult(Model.ValidateIdZpravy, labelIdZpravyError);
            // The text is set before the handlers below are attached, so loading the model does
            // not write back into it on the first bind.
            textBoxIdZpravy.Text = Model.idZpravy;
            checkBox_textBoxIdZpravy.Checked = textBoxIdZpravy.Enabled = Model.idZpravy != null;
            textBoxIdZpravy.TextChanged += (o, e) => TextBoxIdZpravyChanged();
            // The update sets the same values each time, so running it on both TextChanged and
            // KeyUp for one keystroke is harmless.
            textBoxIdZpravy.KeyUp += (o, e) => TextBoxIdZpravyChanged();
            checkBox_textBoxIdZpravy.CheckedChanged += (e, o) =>
            {
                // Ticking copies the box text as it stands, so ticking an empty box stores ""
                // rather than null. Unticking keeps the text, so ticking again restores it.
                if (checkBox_textBoxIdZpravy.Checked)
                    Model.idZpravy = textBoxIdZpravy.Text;
                else
                    Model.idZpravy = null;
                // The error label is shown only while the field is ticked, and the box is editable
                // only then.
                labelIdZpravyError.Visible = textBoxIdZpravy.Enabled = checkBox_textBoxIdZpravy.Checked;
            };
            // Checked already holds this value, and assigning an unchanged value raises no
            // CheckedChanged, so the handler above does not run here.
            textBoxIdZpravy.Enabled = checkBox_textBoxIdZpravy.Checked = Model.idZpravy != null;

            SetValidationResult(Model.ValidateCisloPojistence, labelCisloPojistenceError);
            textBoxCisloPojistence.Text = Model.cisloPojistence;
            // Same pattern as idZpravy: ticked and editable only when the model has a value.
            checkBox_textBoxCisloPojistence.Checked = textBoxCisloPojistence.Enabled = Model.cisloPojistence != null;
            textBoxCisloPojistence.TextChanged += (o, e) => TextBoxCisloPojistenceChanged();
            textBoxCisloPojistence.KeyUp += (o, e) => TextBoxCisloPojistenceChanged();
            checkBox_textBoxCisloPojistence.CheckedChanged += (e, o) =>
            {
                if (checkBox_textBoxCisloPojistence.Checked)
                    Model.cisloPojistence = textBoxCisloPojistence.Text;
                else
                    Model.cisloPojistence = null;
                labelCisloPojistenceError.Visible = textBoxCisloPojistence.Enabled = checkBox_textBoxCisloPojistence.Checked;
            };
            textBoxCisloPojistence.Enabled = checkBox_textBoxCisloPojistence.Checked = Model.cisloPojistence != null;
            
            // The sub-control is built only when a list exists or the box is ticked.
            if (Model.seznamOdbornosti != null)
            {
                if (userControlSeznamOdbornosti == null) Init_userControlSeznamOdbornosti();
                userControlSeznamOdbornosti.BindExact(Model.seznamOdbornosti);
            }
            else if (userControlSeznamOdbornosti != null)
            {
                // The child is taken out of the group box before it is disposed, and the field is
                // nulled so that a later tick or bind builds a new one. For example, binding a
                // response with a list and then one without disposes the first editor.
                groupBoxSeznamOdbornosti.Controls.Remove(userControlSeznamOdbornosti);
                userControlSeznamOdbornosti.Dispose();
                userControlSeznamOdbornosti = null;
            }
            // The checkbox is set before its handler is attached, so loading a response with no
            // list does not create one.
            groupBoxSeznamOdbornosti.Visible = checkBox_userControlSeznamOdbornosti.Checked = Model.seznamOdbornosti != null;
            // Ticking shows the group box and makes sure an editor exists and is bound. Unticking
            // removes the list from the response and hides the box.
            checkBox_userControlSeznamOdbornosti.CheckedChanged += (o, e) =>
            {
                if (checkBox_userControlSeznamOdbornosti.Checked)
                {
                    groupBoxSeznamOdbornosti.Visible = true;
                    if (userControlSeznamOdbornosti == null)
                    {
                        Init_userControlSeznamOdbornosti();
                    }
                    // Unticking clears only the response's reference; the sub-control keeps its
                    // own model, and that is what is passed here when ticking again.
                    if (Model.seznamOdbornosti == null) this.Ctx.registracePojistenceResponse_seznamOdbornosti_Set(Model, userControlSeznamOdbornosti.Model);
                    userControlSeznamOdbornosti.BindExact(Model.seznamOdbornosti);
                }
                else
                {
                    Model.seznamOdbornosti = null;
                    groupBoxSeznamOdbornosti.Visible = false;
                }
                // Showing or hiding the group box changes the panel height, so the controls below
                // are laid out again.
                VerticalFlowLayout.DoLayout(this);
            };
            
            SetValidationResult(Model.ValidateStavVyrizeniPozadavku, labelStavVyrizeniPozadavkuError);
            // No checkbox guards this field. The drop-down's first entry has a null value and
            // empty text, and ten fixed codes follow it.
            comboBoxTypedStavVyrizeniPozadavku.Value = Model.stavVyrizeniPozadavku;
            // A selection change can raise both events. Each call writes the same value, so the
            // repeat is harmless.
            comboBoxTypedStavVyrizeniPozadavku.TextChanged += (o, e) => ComboBoxTypedStavVyrizeniPozadavkuChanged();
            comboBoxTypedStavVyrizeniPozadavku.SelectedValueChanged += (o, e) => ComboBoxTypedStavVyrizeniPozadavkuChanged();
            
            // Laid out once after every visibility above is set, since the list group box may have
            // been shown or hidden.
            VerticalFlowLayout.DoLayout(this);

            // Runs last, after all values are loaded and all handlers are attached.
            this.OnBound();
        }
        
        public void TextBoxIdZpravyChanged()
        {
            // An empty box maps to null, so clearing the text unticks the checkbox. That fires
            // CheckedChanged, which disables the box and hides the error, so the user must tick
            // again to type.
            Model.idZpravy = textBoxIdZpravy.Text == "" ? null : textBoxIdZpravy.Text;
            checkBox_textBoxIdZpravy.Checked = Model.idZpravy != null;
            // Revalidates after the write so the label matches the new value. If the checkbox was
            // just unticked, its handler has already hidden that label.
            SetValidationResult(Model.ValidateIdZpravy, labelIdZpravyError);
        }
        
        public void TextBoxCisloPojistenceChanged()
        {
            // Same mapping as TextBoxIdZpravyChanged: an empty box clears cisloPojistence and
            // unticks its checkbox.
            Model.cisloPojistence = textBoxCisloPojistence.Text == "" ? null : textBoxCisloPojistence.Text;
            checkBox_textBoxCisloPojistence.Checked = Model.cisloPojistence != null;
            SetValidationResult(Model.ValidateCisloPojistence, labelCisloPojistenceError);
        }
        
        public void ComboBoxTypedStavVyrizeniPozadavkuChanged()
        {
            // Copies the selection into the model on every change, with no checkbox step, then
            // revalidates.
            Model.stavVyrizeniPozadavku = comboBoxTypedStavVyrizeniPozadavku.Value;
            SetValidationResult(Model.ValidateStavVyrizeniPozadavku, labelStavVyrizeniPozadavkuError);
        }
        
        /// <summary>
        /// Lays the controls out in rows 21 pixels apart, starting at y=5, in three columns: a
        /// 150-pixel checkbox or label at x=5, a 300-pixel input at x=155 and a 150-pixel red error
        /// label at x=455. The list checkbox is 300 wide, and its group box measures 648 by 236.
        /// </summary>
        public void InitializeComponent()
        {
            
            this.checkBox_textBoxIdZpravy = new CheckBox();
            this.textBoxIdZpravy = new TextBox();
            this.labelIdZpravyError = new Label();
            
            this.checkBox_textBoxCisloPojistence = new CheckBox();
            this.textBoxCisloPojistence = new TextBox();
            this.labelCisloPojistenceError = new Label();
            
            this.checkBox_userControlSeznamOdbornosti = new CheckBox();
            this.groupBoxSeznamOdbornosti = new GroupBox();
            
            this.label_comboBoxTypedStavVyrizeniPozadavku = new Label();
            this.comboBoxTypedStavVyrizeniPozadavku = new obvaRel.Controls.ComboBoxTyped<BigInteger>();
            this.labelStavVyrizeniPozadavkuError = new Label();
            
            this.SuspendLayout();
            
            this.Controls.Add(this.checkBox_textBoxIdZpravy);
            this.Controls.Add(this.textBoxIdZpravy);
            this.Controls.Add(this.labelIdZpravyError);
            
            this.Controls.Add(this.checkBox_textBoxCisloPojistence);
            this.Controls.Add(this.textBoxCisloPojistence);
            this.Controls.Add(this.labelCisloPojistenceError);
            
            this.Controls.Add(this.checkBox_userControlSeznamOdbornosti);
            this.Controls.Add(this.groupBoxSeznamOdbornosti);
            
            this.Controls.Add(this.label_comboBoxTypedStavVyrizeniPozadavku);
            this.Controls.Add(this.comboBoxTypedStavVyrizeniPozadavku);
            this.Controls.Add(this.labelStavVyrizeniPozadavkuError);
            this.checkBox_textBoxIdZpravy.Name = "checkBox_textBoxIdZpravy";
            this.checkBox_textBoxIdZpravy.Location = new System.Drawing.Point(5,5);
            this.checkBox_textBoxIdZpravy.Size = new System.Drawing.Size(150,21);
            this.checkBox_textBoxIdZpravy.Text = "idZpravy";
            this.checkBox_textBoxIdZpravy.AutoEllipsis = true;
            this.checkBox_textBoxIdZpravy.Padding = new Padding(0,0,0,0);
            this.checkBox_textBoxIdZpravy.Margin = new Padding(0,0,0,0);
            this.textBoxIdZpravy.Name = "textBoxIdZpravy";
            this.textBoxIdZpravy.Location = new System.Drawing.Point(155,5);
            this.textBoxIdZpravy.Size = new System.Drawing.Size(300,21);
            this.textBoxIdZpravy.Padding = new Padding(0,0,0,0);
            this.textBoxIdZpravy.Margin = new Padding(0,0,0,0);
            this.labelIdZpravyError.Name = "labelIdZpravyError";
            this.labelIdZpravyError.Location = new System.Drawing.Point(455,5);
            this.labelIdZpravyError.Size = new System.Drawing.Size(150,21);
            this.labelIdZpravyError.AutoEllipsis = true;
            this.labelIdZpravyError.ForeColor = System.Drawing.Color.Red;
            this.labelIdZpravyError.Padding = new Padding(0,0,0,0);
            this.labelIdZpravyError.Margin = new Padding(0,0,0,0);

            this.checkBox_textBoxCisloPojistence.Name = "checkBox_textBoxCisloPojistence";
            this.checkBox_textBoxCisloPojistence.Location = new System.Drawing.Point(5,26);
            this.checkBox_textBoxCisloPojistence.Size = new System.Drawing.Size(150,21);
            this.checkBox_textBoxCisloPojistence.Text = "cisloPojistence";
            this.checkBox_textBoxCisloPojistence.AutoEllipsis = true;
            this.checkBox_textBoxCisloPojistence.Padding = new Padding(0,0,0,0);
            this.checkBox_textBoxCisloPojistence.Margin = new Padding(0,0,0,0);
            this.textBoxCisloPojistence.Name = "textBoxCisloPojistence";
            this.textBoxCisloPojistence.Location = new System.Drawing.Point(155,26);
            this.textBoxCisloPojistence.Size = new System.Drawing.Size(300,21);
            this.textBoxCisloPojistence.Padding = new Padding(0,0,0,0);
            this.textBoxCisloPojistence.Margin = new Padding(0,0,0,0);
            this.labelCisloPojistenceError.Name = "labelCisloPojistenceError";
            this.labelCisloPojistenceError.Location = new System.Drawing.Point(455,26);
            this.labelCisloPojistenceError.Size = new System.Drawing.Size(150,21);
            this.labelCisloPojistenceError.AutoEllipsis = true;
            this.labelCisloPojistenceError.ForeColor = System.Drawing.Color.Red;
            this.labelCisloPojistenceError.Padding = new Padding(0,0,0,0);
            this.labelCisloPojistenceError.Margin = new Padding(0,0,0,0);

            this.checkBox_userControlSeznamOdbornosti.Name = "checkBox_userControlSeznamOdbornosti";
            this.checkBox_userControlSeznamOdbornosti.Location = new System.Drawing.Point(5,47);
            this.checkBox_userControlSeznamOdbornosti.Size = new System.Drawing.Size(300,21);
            this.checkBox_userControlSeznamOdbornosti.Text = "seznamOdbornosti";
            this.checkBox_userControlSeznamOdbornosti.AutoEllipsis = true;
            this.checkBox_userControlSeznamOdbornosti.Padding = new Padding(0,0,0,0);
            this.checkBox_userControlSeznamOdbornosti.Margin = new Padding(0,0,0,0);
            this.groupBoxSeznamOdbornosti.Name = "groupBoxSeznamOdbornosti";
            this.groupBoxSeznamOdbornosti.Location = new System.Drawing.Point(5,68);
            this.groupBoxSeznamOdbornosti.Size = new System.Drawing.Size(648,236);
            this.groupBoxSeznamOdbornosti.Padding = new Padding(2,2,2,2);
            this.groupBoxSeznamOdbornosti.Margin = new Padding(0,0,0,0);

            this.label_comboBoxTypedStavVyrizeniPozadavku.Name = "label_comboBoxTypedStavVyrizeniPozadavku";
            this.label_comboBoxTypedStavVyrizeniPozadavku.Location = new System.Drawing.Point(5,68);
            this.label_comboBoxTypedStavVyrizeniPozadavku.Size = new System.Drawing.Size(150,21);
            this.label_comboBoxTypedStavVyrizeniPozadavku.Text = "stavVyrizeniPozadavku";
            this.label_comboBoxTypedStavVyrizeniPozadavku.AutoEllipsis = true;
            this.label_comboBoxTypedStavVyrizeniPozadavku.Padding = new Padding(0,0,0,0);
            this.label_comboBoxTypedStavVyrizeniPozadavku.Margin = new Padding(0,0,0,0);
            this.comboBoxTypedStavVyrizeniPozadavku.Name = "comboBoxTypedStavVyrizeniPozadavku";
            this.comboBoxTypedStavVyrizeniPozadavku.Location = new System.Drawing.Point(155,68);
            this.comboBoxTypedStavVyrizeniPozadavku.Size = new System.Drawing.Size(300,21);
            this.comboBoxTypedStavVyrizeniPozadavku.DataSource = new TextValue[] {
                new TextValue() { Value = null, Text = "" },
                new TextValue() { Value = "0", Text = "0" },
                new TextValue() { Value = "1", Text = "1" },
                new TextValue() { Value = "2", Text = "2" },
                new TextValue() { Value = "9", Text = "9" },
                new TextValue() { Value = "-1", Text = "-1" },
                new TextValue() { Value = "-2", Text = "-2" },
                new TextValue() { Value = "-3", Text = "-3" },
                new TextValue() { Value = "-4", Text = "-4" },
                new TextValue() { Value = "-9", Text = "-9" },
                new TextValue() { Value = "-10", Text = "-10" },
            };
            this.comboBoxTypedStavVyrizeniPozadavku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedStavVyrizeniPozadavku.DisplayMember = "Text";
            this.comboBoxTypedStavVyrizeniPozadavku.ValueMember = "Value";
            this.comboBoxTypedStavVyrizeniPozadavku.Padding = new Padding(0,0,0,0);
            this.comboBoxTypedStavVyrizeniPozadavku.Margin = new Padding(0,0,0,0);
            this.labelStavVyrizeniPozadavkuError.Name = "labelStavVyrizeniPozadavkuError";
            this.labelStavVyrizeniPozadavkuError.Location = new System.Drawing.Point(455,68);
            this.labelStavVyrizeniPozadavkuError.Size = new System.Drawing.Size(150,21);
            this.labelStavVyrizeniPozadavkuError.AutoEllipsis = true;
            this.labelStavVyrizeniPozadavkuError.ForeColor = System.Drawing.Color.Red;
            this.labelStavVyrizeniPozadavkuError.Padding = new Padding(0,0,0,0);
            this.labelStavVyrizeniPozadavkuError.Margin = new Padding(0,0,0,0);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5,5,5,5);
            this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.ClientSize = new System.Drawing.Size(610,94);
            this.Name = "userControlRegistracePojistenceResponse";
            this.Text = "userControlRegistracePojistenceResponse";

            this.ResumeLayout(false);
        }
        
        public void Init_userControlSeznamOdbornosti()
        {
            // Profile and Ctx are copied once at creation, so later changes here do not reach the
            // child.
            this.userControlSeznamOdbornosti = new UserControl_seznamOdbornostiType2() { Profile = this.Profile, Ctx = this.Ctx };
            // Putting the editor inside the group box is what lets BindExact take it out of
            // groupBoxSeznamOdbornosti.Controls before disposing it.
            groupBoxSeznamOdbornosti.Controls.Add(this.userControlSeznamOdbornosti);
            this.userControlSeznamOdbornosti.Name = "userControlSeznamOdbornosti";
            // These offsets keep the editor inside the 648 by 236 group box. Across, 2 + 644 + 2 =
            // 648. Down, 7 + 227 = 234, which leaves 2 pixels within 236.
            this.userControlSeznamOdbornosti.Location = new System.Drawing.Point(2,7);
            this.userControlSeznamOdbornosti.Size = new System.Drawing.Size(644,227);
        }
        
        /// <summary>
        /// Lists the controls in field order, each as its own ToString text, joined with a comma
        /// and a space.
        /// </summary>
        public override string ToString()
        {
            // Null fields become "" and are dropped. For example, the sub-control is left out
            // until it is created.
            return (new string[] {
                this.components + "",
            this.checkBox_textBoxIdZpravy + "",
            this.textBoxIdZpravy + "",
            this.labelIdZpravyError + "",
            this.checkBox_textBoxCisloPojistence + "",
            this.textBoxCisloPojistence + "",
            this.labelCisloPojistenceError + "",
            this.checkBox_userControlSeznamOdbornosti + "",
            this.groupBoxSeznamOdbornosti + "",
            this.label_comboBoxTypedStavVyrizeniPozadavku + "",
            this.comboBoxTypedStavVyrizeniPozadavku + "",
            this.labelStavVyrizeniPozadavkuError + "",
            this.userControlSeznamOdbornosti + "",
            }).Where(o => o != "").Join(", ");
        }
    }
}
