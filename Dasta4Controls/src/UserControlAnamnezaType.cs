/*
 * Edits an anamnezaType model through a WinForms control that gives each of six optional fields a
 * check box, an editor and a red error label. The constructor builds the controls, and BindExact
 * then ties them to one model instance in both directions. Typing or choosing a value writes it to
 * the model and re-validates it. Unticking a box sets its field to null. The model's
 * PropertyChanged events push values back into the editors. InitializeComponent must run before
 * BindExact, because binding attaches handlers to the controls it creates.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using obvaRel.Util;
using Dasta4.Uzis;
using obvaRel.Controls;
using obvaRel.Xsd;


namespace Dasta4
{
   /// <summary>
   /// Control bound to one anamnezaType at a time, through the context-aware base class.
   /// </summary>
   public class UserControlAnamnezaType : UserControlBaseWithCtx<Ctx>
   {
      /// <summary>
      /// InitializeComponent leaves this unset, so ToString adds an entry for it only if something
      /// else assigns it.
      /// </summary>
      public System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Each field uses the same trio: the check box marks whether the field is present
      /// (non-null), the editor holds the value, and the label shows that field's validation
      /// result.
      /// </summary>
      public CheckBox checkBox_textBoxDiab_mellitus;
      public TextBox textBoxDiab_mellitus;
      public Label labelDiab_mellitusError;
      public CheckBox checkBox_comboBoxTypedDruh_lecby;
      public ComboBoxTyped<string> comboBoxTypedDruh_lecby;
      /// <summary>
      /// Opens a dialog with the code-list entry resolved for the current druh_lecby value.
      /// </summary>
      public LinkLabel linkLabelDruh_lecby_RefResolver;
      /// <summary>
      /// Opens an item selector over the value set and writes the chosen code into
      /// Model.druh_lecby.
      /// </summary>
      public LinkLabel linkLabelDruh_lecby_RefResolver2;
      public Label labelDruh_lecbyError;
      public CheckBox checkBox_textBoxRenalni_selh;
      public TextBox textBoxRenalni_selh;
      public Label labelRenalni_selhError;
      public CheckBox checkBox_textBoxDialyza;
      public TextBox textBoxDialyza;
      public Label labelDialyzaError;
      public CheckBox checkBox_textBoxPredch_kardio;
      public TextBox textBoxPredch_kardio;
      public Label labelPredch_kardioError;
      public CheckBox checkBox_textBoxPredch_pci;
      public TextBox textBoxPredch_pci;
      public Label labelPredch_pciError;

      /// <summary>
      /// Assigning Model directly only stores the reference; no handlers are wired until BindExact
      /// runs.
      /// </summary>
      private Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.anamnezaType modelValue;
      public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.anamnezaType Model
      {
         get
         {
            return this.modelValue;
         }
         set
         {
            this.modelValue = value;
         }
      }

      /// <summary>
      /// Exposes the bound model to the base class for validation; it is null until a model is
      /// bound.
      /// </summary>
      public override obvaRel.Xsd.IValidatable Validatable
      {
         get
         {
            return Model;
         }
      }

      /// <summary>
      /// Passed on to the nested control created by the resolver link.
      /// </summary>
      private obvaRel.Xsd.ValidationProfile profile;
      public override obvaRel.Xsd.ValidationProfile Profile
      {
         get
         {
            return this.profile;
         }
         set
         {
            this.profile = value;
         }
      }

      public UserControlAnamnezaType()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Casts the generic model, so a model of any other type throws InvalidCastException.
      /// </summary>
      public override void Bind(obvaRel.Xsd.IValidatable model)
      {
         BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.anamnezaType)model);
      }

      public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.anamnezaType model)
      {
         // Binding the same instance again returns here, so it adds no second set of event
         // handlers.
         if (Model == model) return;
         Model = model;

         // The handler reads Model when clicked rather than capturing it, so it follows the
         // current model. It returns without a dialog when nothing is resolved. The nested control
         // shares this control's Profile and Ctx and is shown modally.
         linkLabelDruh_lecby_RefResolver.Click += (o, e) =>
         {
            if (Model.druh_lecby_RefResolver == null) return;
            var d = new UserControlCiselnikTypVetaType { Profile = Profile, Ctx = this.Ctx };
            d.BindExact(Model.druh_lecby_RefResolver);
            var f = new FormDialog(d) { Text = "Druh léčby dle číselníku SubTypAnamnezy (položky číselníka, u kterých TypAnamnezyKod = 31)" };
            f.ShowDialog();
         };

         {
            // Each block follows the same order: validate, load the value, set the initial tick
            // and editor state, then attach handlers. Text and Checked are assigned before their
            // handlers exist, so loading does not write back into the model.
            SetValidationResult(Model.ValidateDiab_mellitus, labelDiab_mellitusError);
            textBoxDiab_mellitus.Text = Model.diab_mellitus;
            // A null field gives an unticked box and a disabled editor, while a value (even "")
            // gives a ticked box. Assigning null to Text shows an empty box.
            checkBox_textBoxDiab_mellitus.Checked = textBoxDiab_mellitus.Enabled = Model.diab_mellitus != null;
            // Typing and programmatic text changes both go through the same handler.
            textBoxDiab_mellitus.TextChanged += (o, e) => TextBoxDiab_mellitusChanged();
            textBoxDiab_mellitus.KeyUp += (o, e) => TextBoxDiab_mellitusChanged();

            checkBox_textBoxDiab_mellitus.CheckedChanged += (e, o) =>
            {
               // Unticking disables the editor, hides the error label and nulls the field but
               // keeps the typed text. Re-ticking copies that text back into the model and focuses
               // the editor.
               labelDiab_mellitusError.Visible = textBoxDiab_mellitus.Enabled = checkBox_textBoxDiab_mellitus.Checked;
               if (checkBox_textBoxDiab_mellitus.Checked == true) { Model.diab_mellitus = textBoxDiab_mellitus.Text; textBoxDiab_mellitus.Select(); }
               else Model.diab_mellitus = null;
            };
            // Checked already holds this value, so this assignment raises no CheckedChanged.
            checkBox_textBoxDiab_mellitus.Checked = textBoxDiab_mellitus.Enabled = Model.diab_mellitus != null;
         }

         {
            SetValidationResult(Model.ValidateDruh_lecby, labelDruh_lecbyError);
            // Each value-set entry becomes one list item, with kod as the stored value and popis
            // as the shown text.
            comboBoxTypedDruh_lecby.DataSource = Model.druh_lecby_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
            comboBoxTypedDruh_lecby.SetValue(Model.druh_lecby);
            // The combo box is shown or hidden, where the text boxes are enabled or disabled.
            checkBox_comboBoxTypedDruh_lecby.Checked = comboBoxTypedDruh_lecby.Visible = Model.druh_lecby != null;
            comboBoxTypedDruh_lecby.TextChanged += (o, e) => ComboBoxTypedDruh_lecbyChanged();
            comboBoxTypedDruh_lecby.SelectedValueChanged += (o, e) => ComboBoxTypedDruh_lecbyChanged();

            checkBox_comboBoxTypedDruh_lecby.CheckedChanged += (e, o) =>
            {
               labelDruh_lecbyError.Visible = comboBoxTypedDruh_lecby.Visible = checkBox_comboBoxTypedDruh_lecby.Checked;
               if (checkBox_comboBoxTypedDruh_lecby.Checked == true) { Model.druh_lecby = comboBoxTypedDruh_lecby.Value; comboBoxTypedDruh_lecby.Select(); }
               else Model.druh_lecby = null;
            };
            checkBox_comboBoxTypedDruh_lecby.Checked = comboBoxTypedDruh_lecby.Visible = Model.druh_lecby != null;
         }

         {
            SetValidationResult(Model.ValidateRenalni_selh, labelRenalni_selhError);
            textBoxRenalni_selh.Text = Model.renalni_selh;
            checkBox_textBoxRenalni_selh.Checked = textBoxRenalni_selh.Enabled = Model.renalni_selh != null;
            textBoxRenalni_selh.TextChanged += (o, e) => TextBoxRenalni_selhChanged();
            textBoxRenalni_selh.KeyUp += (o, e) => TextBoxRenalni_selhChanged();

            checkBox_textBoxRenalni_selh.CheckedChanged += (e, o) =>
            {
               labelRenalni_selhError.Visible = textBoxRenalni_selh.Enabled = checkBox_textBoxRenalni_selh.Checked;
               if (checkBox_textBoxRenalni_selh.Checked == true) { Model.renalni_selh = textBoxRenalni_selh.Text; textBoxRenalni_selh.Select(); }
               else Model.renalni_selh = null;
            };
            checkBox_textBoxRenalni_selh.Checked = textBoxRenalni_selh.Enabled = Model.renalni_selh != null;
         }

         {
            SetValidationResult(Model.ValidateDialyza, labelDialyzaError);
            textBoxDialyza.Text = Model.dialyza;
            checkBox_textBoxDialyza.Checked = textBoxDialyza.Enabled = Model.dialyza != null;
            textBoxDialyza.TextChanged += (o, e) => TextBoxDialyzaChanged();
            textBoxDialyza.KeyUp += (o, e) => TextBoxDialyzaChanged();

            checkBox_textBoxDialyza.CheckedChanged += (e, o) =>
            {
               labelDialyzaError.Visible = textBoxDialyza.Enabled = checkBox_textBoxDialyza.Checked;
               if (checkBox_textBoxDialyza.Checked == true) { Model.dialyza = textBoxDialyza.Text; textBoxDialyza.Select(); }
               else Model.dialyza = null;
            };
            checkBox_textBoxDialyza.Checked = textBoxDialyza.Enabled = Model.dialyza != null;
         }

         {
            SetValidationResult(Model.ValidatePredch_kardio, labelPredch_kardioError);
            textBoxPredch_kardio.Text = Model.predch_kardio;
            checkBox_textBoxPredch_kardio.Checked = textBoxPredch_kardio.Enabled = Model.predch_kardio != null;
            textBoxPredch_kardio.TextChanged += (o, e) => TextBoxPredch_kardioChanged();
            textBoxPredch_kardio.KeyUp += (o, e) => TextBoxPredch_kardioChanged();

            checkBox_textBoxPredch_kardio.CheckedChanged += (e, o) =>
            {
               labelPredch_kardioError.Visible = textBoxPredch_kardio.Enabled = checkBox_textBoxPredch_kardio.Checked;
               if (checkBox_textBoxPredch_kardio.Checked == true) { Model.predch_kardio = textBoxPredch_kardio.Text; textBoxPredch_kardio.Select(); }
               else Model.predch_kardio = null;
            };
            checkBox_textBoxPredch_kardio.Checked = textBoxPredch_kardio.Enabled = Model.predch_kardio != null;
         }

         {
            SetValidationResult(Model.ValidatePredch_pci, labelPredch_pciError);
            textBoxPredch_pci.Text = Model.predch_pci;
            checkBox_textBoxPredch_pci.Checked = textBoxPredch_pci.Enabled = Model.predch_pci != null;
            textBoxPredch_pci.TextChanged += (o, e) => TextBoxPredch_pciChanged();
            textBoxPredch_pci.KeyUp += (o, e) => TextBoxPredch_pciChanged();

            checkBox_textBoxPredch_pci.CheckedChanged += (e, o) =>
            {
               labelPredch_pciError.Visible = textBoxPredch_pci.Enabled = checkBox_textBoxPredch_pci.Checked;
               if (checkBox_textBoxPredch_pci.Checked == true) { Model.predch_pci = textBoxPredch_pci.Text; textBoxPredch_pci.Select(); }
               else Model.predch_pci = null;
            };
            checkBox_textBoxPredch_pci.Checked = textBoxPredch_pci.Enabled = Model.predch_pci != null;
         }

         // Routes model changes back to the UI by property name. A change made in code or by the
         // Vybrat link refreshes the editor and its error label. Names not listed here are
         // ignored.
         model.PropertyChanged += (o, e) =>
         {
            if (e.PropertyName == "diab_mellitus")
            {
               textBoxDiab_mellitus.Text = Model.diab_mellitus;
               SetValidationResult(Model.ValidateDiab_mellitus, labelDiab_mellitusError);

            }
            else if (e.PropertyName == "druh_lecby")
            {
               // Selects the matching list item for the new code.
               comboBoxTypedDruh_lecby.Value = Model.druh_lecby;
               SetValidationResult(Model.ValidateDruh_lecby, labelDruh_lecbyError);

            }
            else if (e.PropertyName == "renalni_selh")
            {
               textBoxRenalni_selh.Text = Model.renalni_selh;
               SetValidationResult(Model.ValidateRenalni_selh, labelRenalni_selhError);

            }
            else if (e.PropertyName == "dialyza")
            {
               textBoxDialyza.Text = Model.dialyza;
               SetValidationResult(Model.ValidateDialyza, labelDialyzaError);

            }
            else if (e.PropertyName == "predch_kardio")
            {
               textBoxPredch_kardio.Text = Model.predch_kardio;
               SetValidationResult(Model.ValidatePredch_kardio, labelPredch_kardioError);

            }
            else if (e.PropertyName == "predch_pci")
            {
               textBoxPredch_pci.Text = Model.predch_pci;
               SetValidationResult(Model.ValidatePredch_pci, labelPredch_pciError);

            }
         };

         // Lays out the child controls after the rows have been filled, then notifies the base
         // class that binding is done.
         VerticalFlowLayout.DoLayout(this);
         this.OnBound();
      }

      /// <summary>
      /// An empty box stores null, so the tick follows the text. Clearing "ano" to "" sets the
      /// field to null and unticks the box. That fires the CheckedChanged handler, which disables
      /// the editor until the box is ticked again.
      /// </summary>
      public void TextBoxDiab_mellitusChanged()
      {
         Model.diab_mellitus = textBoxDiab_mellitus.Text == "" ? null : textBoxDiab_mellitus.Text;
         checkBox_textBoxDiab_mellitus.Checked = Model.diab_mellitus != null;
         SetValidationResult(Model.ValidateDiab_mellitus, labelDiab_mellitusError);
      }

      /// <summary>
      /// An empty selected value counts as no value and clears the field and the tick.
      /// </summary>
      public void ComboBoxTypedDruh_lecbyChanged()
      {
         Model.druh_lecby = comboBoxTypedDruh_lecby.Value == "" ? null : comboBoxTypedDruh_lecby.Value;
         checkBox_comboBoxTypedDruh_lecby.Checked = Model.druh_lecby != null;
         SetValidationResult(Model.ValidateDruh_lecby, labelDruh_lecbyError);
      }

      public void TextBoxRenalni_selhChanged()
      {
         Model.renalni_selh = textBoxRenalni_selh.Text == "" ? null : textBoxRenalni_selh.Text;
         checkBox_textBoxRenalni_selh.Checked = Model.renalni_selh != null;
         SetValidationResult(Model.ValidateRenalni_selh, labelRenalni_selhError);
      }

      public void TextBoxDialyzaChanged()
      {
         Model.dialyza = textBoxDialyza.Text == "" ? null : textBoxDialyza.Text;
         checkBox_textBoxDialyza.Checked = Model.dialyza != null;
         SetValidationResult(Model.ValidateDialyza, labelDialyzaError);
      }

      public void TextBoxPredch_kardioChanged()
      {
         Model.predch_kardio = textBoxPredch_kardio.Text == "" ? null : textBoxPredch_kardio.Text;
         checkBox_textBoxPredch_kardio.Checked = Model.predch_kardio != null;
         SetValidationResult(Model.ValidatePredch_kardio, labelPredch_kardioError);
      }

      public void TextBoxPredch_pciChanged()
      {
         Model.predch_pci = textBoxPredch_pci.Text == "" ? null : textBoxPredch_pci.Text;
         checkBox_textBoxPredch_pci.Checked = Model.predch_pci != null;
         SetValidationResult(Model.ValidatePredch_pci, labelPredch_pciError);
      }

      /// <summary>
      /// Builds the rows at y = 5, 26, 47, 68, 89 and 110, each 21 pixels high. Every row puts a
      /// 150-wide check box at x = 5, a 300-wide editor at x = 156 and the error label at x = 457.
      /// In the druh_lecby row, two 45-wide links sit at x = 457 and 503, pushing its label to 549.
      /// The height of 136 is 110 + 21 + the 5-pixel bottom padding. The Vybrat handler keeps only
      /// the first selected item's kod and leaves the model alone on a null or empty selection.
      /// </summary>
      public void InitializeComponent()
      {
         checkBox_textBoxDiab_mellitus = new CheckBox();
         textBoxDiab_mellitus = new TextBox();
         labelDiab_mellitusError = new Label();
         checkBox_comboBoxTypedDruh_lecby = new CheckBox();
         comboBoxTypedDruh_lecby = new ComboBoxTyped<string>();
         linkLabelDruh_lecby_RefResolver = new LinkLabel();
         linkLabelDruh_lecby_RefResolver2 = new LinkLabel();
         labelDruh_lecbyError = new Label();
         checkBox_textBoxRenalni_selh = new CheckBox();
         textBoxRenalni_selh = new TextBox();
         labelRenalni_selhError = new Label();
         checkBox_textBoxDialyza = new CheckBox();
         textBoxDialyza = new TextBox();
         labelDialyzaError = new Label();
         checkBox_textBoxPredch_kardio = new CheckBox();
         textBoxPredch_kardio = new TextBox();
         labelPredch_kardioError = new Label();
         checkBox_textBoxPredch_pci = new CheckBox();
         textBoxPredch_pci = new TextBox();
         labelPredch_pciError = new Label();

         this.SuspendLayout();

         Controls.Add(checkBox_textBoxDiab_mellitus);
         Controls.Add(textBoxDiab_mellitus);
         Controls.Add(labelDiab_mellitusError);
         Controls.Add(checkBox_comboBoxTypedDruh_lecby);
         Controls.Add(comboBoxTypedDruh_lecby);
         Controls.Add(linkLabelDruh_lecby_RefResolver);
         Controls.Add(linkLabelDruh_lecby_RefResolver2);
         Controls.Add(labelDruh_lecbyError);
         Controls.Add(checkBox_textBoxRenalni_selh);
         Controls.Add(textBoxRenalni_selh);
         Controls.Add(labelRenalni_selhError);
         Controls.Add(checkBox_textBoxDialyza);
         Controls.Add(textBoxDialyza);
         Controls.Add(labelDialyzaError);
         Controls.Add(checkBox_textBoxPredch_kardio);
         Controls.Add(textBoxPredch_kardio);
         Controls.Add(labelPredch_kardioError);
         Controls.Add(checkBox_textBoxPredch_pci);
         Controls.Add(textBoxPredch_pci);
         Controls.Add(labelPredch_pciError);


         checkBox_textBoxDiab_mellitus.Name = "checkBox_textBoxDiab_mellitus";
         checkBox_textBoxDiab_mellitus.Location = new System.Drawing.Point(5, 5);
         checkBox_textBoxDiab_mellitus.Size = new System.Drawing.Size(150, 21);
         checkBox_textBoxDiab_mellitus.Text = "Diabetes mellitus (ano / ne)";
         checkBox_textBoxDiab_mellitus.AutoEllipsis = true;
         checkBox_textBoxDiab_mellitus.Padding = new Padding(0, 0, 0, 0);
         checkBox_textBoxDiab_mellitus.Margin = new Padding(0, 0, 0, 0);

         textBoxDiab_mellitus.Name = "textBoxDiab_mellitus";
         textBoxDiab_mellitus.Location = new System.Drawing.Point(156, 5);
         textBoxDiab_mellitus.Size = new System.Drawing.Size(300, 21);
         textBoxDiab_mellitus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         textBoxDiab_mellitus.Padding = new Padding(0, 0, 0, 0);
         textBoxDiab_mellitus.Margin = new Padding(0, 0, 0, 0);

         labelDiab_mellitusError.Name = "labelDiab_mellitusError";
         labelDiab_mellitusError.Location = new System.Drawing.Point(457, 5);
         labelDiab_mellitusError.Size = new System.Drawing.Size(150, 21);
         labelDiab_mellitusError.AutoEllipsis = true;
         labelDiab_mellitusError.ForeColor = System.Drawing.Color.Red;
         labelDiab_mellitusError.Padding = new Padding(0, 0, 0, 0);
         labelDiab_mellitusError.Margin = new Padding(0, 0, 0, 0);

         checkBox_comboBoxTypedDruh_lecby.Name = "checkBox_comboBoxTypedDruh_lecby";
         checkBox_comboBoxTypedDruh_lecby.Location = new System.Drawing.Point(5, 26);
         checkBox_comboBoxTypedDruh_lecby.Size = new System.Drawing.Size(150, 21);
         checkBox_comboBoxTypedDruh_lecby.Text = "Druh léčby dle číselníku SubTypAnamnezy (položky číselníka, u kterých TypAnamnezyKod = 31)";
         checkBox_comboBoxTypedDruh_lecby.AutoEllipsis = true;
         checkBox_comboBoxTypedDruh_lecby.Padding = new Padding(0, 0, 0, 0);
         checkBox_comboBoxTypedDruh_lecby.Margin = new Padding(0, 0, 0, 0);

         comboBoxTypedDruh_lecby.Name = "comboBoxTypedDruh_lecby";
         comboBoxTypedDruh_lecby.Location = new System.Drawing.Point(156, 26);
         comboBoxTypedDruh_lecby.Size = new System.Drawing.Size(300, 21);
         comboBoxTypedDruh_lecby.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         comboBoxTypedDruh_lecby.DisplayMember = "Text";
         comboBoxTypedDruh_lecby.ValueMember = "Value";
         comboBoxTypedDruh_lecby.Padding = new Padding(0, 0, 0, 0);
         comboBoxTypedDruh_lecby.Margin = new Padding(0, 0, 0, 0);

         linkLabelDruh_lecby_RefResolver.Name = "linkLabelDruh_lecby_RefResolver";
         linkLabelDruh_lecby_RefResolver.Location = new System.Drawing.Point(457, 26);
         linkLabelDruh_lecby_RefResolver.Size = new System.Drawing.Size(45, 21);
         linkLabelDruh_lecby_RefResolver.Text = "Zobrazit";
         linkLabelDruh_lecby_RefResolver.Padding = new Padding(0, 0, 0, 0);
         linkLabelDruh_lecby_RefResolver.Margin = new Padding(0, 0, 0, 0);

         linkLabelDruh_lecby_RefResolver2.Name = "linkLabelDruh_lecby_RefResolver2";
         linkLabelDruh_lecby_RefResolver2.Location = new System.Drawing.Point(503, 26);
         linkLabelDruh_lecby_RefResolver2.Size = new System.Drawing.Size(45, 21);
         linkLabelDruh_lecby_RefResolver2.Text = "Vybrat";
         linkLabelDruh_lecby_RefResolver2.Click += (o, e) =>
         {
            var x = FormItemSelector.SelectItems(Model.druh_lecby_ValueSet, "druh_lecby");
            if (x != null && x.Any()) Model.druh_lecby = x.Select(v => v.kod).First();
         };

         linkLabelDruh_lecby_RefResolver2.Padding = new Padding(0, 0, 0, 0);
         linkLabelDruh_lecby_RefResolver2.Margin = new Padding(0, 0, 0, 0);

         labelDruh_lecbyError.Name = "labelDruh_lecbyError";
         labelDruh_lecbyError.Location = new System.Drawing.Point(549, 26);
         labelDruh_lecbyError.Size = new System.Drawing.Size(150, 21);
         labelDruh_lecbyError.AutoEllipsis = true;
         labelDruh_lecbyError.ForeColor = System.Drawing.Color.Red;
         labelDruh_lecbyError.Padding = new Padding(0, 0, 0, 0);
         labelDruh_lecbyError.Margin = new Padding(0, 0, 0, 0);

         checkBox_textBoxRenalni_selh.Name = "checkBox_textBoxRenalni_selh";
         checkBox_textBoxRenalni_selh.Location = new System.Drawing.Point(5, 47);
         checkBox_textBoxRenalni_selh.Size = new System.Drawing.Size(150, 21);
         checkBox_textBoxRenalni_selh.Text = "Renální selhání (ano / ne)";
         checkBox_textBoxRenalni_selh.AutoEllipsis = true;
         checkBox_textBoxRenalni_selh.Padding = new Padding(0, 0, 0, 0);
         checkBox_textBoxRenalni_selh.Margin = new Padding(0, 0, 0, 0);

         textBoxRenalni_selh.Name = "textBoxRenalni_selh";
         textBoxRenalni_selh.Location = new System.Drawing.Point(156, 47);
         textBoxRenalni_selh.Size = new System.Drawing.Size(300, 21);
         textBoxRenalni_selh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         textBoxRenalni_selh.Padding = new Padding(0, 0, 0, 0);
         textBoxRenalni_selh.Margin = new Padding(0, 0, 0, 0);

         labelRenalni_selhError.Name = "labelRenalni_selhError";
         labelRenalni_selhError.Location = new System.Drawing.Point(457, 47);
         labelRenalni_selhError.Size = new System.Drawing.Size(150, 21);
         labelRenalni_selhError.AutoEllipsis = true;
         labelRenalni_selhError.ForeColor = System.Drawing.Color.Red;
         labelRenalni_selhError.Padding = new Padding(0, 0, 0, 0);
         labelRenalni_selhError.Margin = new Padding(0, 0, 0, 0);

         checkBox_textBoxDialyza.Name = "checkBox_textBoxDialyza";
         checkBox_textBoxDialyza.Location = new System.Drawing.Point(5, 68);
         checkBox_textBoxDialyza.Size = new System.Drawing.Size(150, 21);
         checkBox_textBoxDialyza.Text = "Dialýza (ano / ne)";
         checkBox_textBoxDialyza.AutoEllipsis = true;
         checkBox_textBoxDialyza.Padding = new Padding(0, 0, 0, 0);
         checkBox_textBoxDialyza.Margin = new Padding(0, 0, 0, 0);

         textBoxDialyza.Name = "textBoxDialyza";
         textBoxDialyza.Location = new System.Drawing.Point(156, 68);
         textBoxDialyza.Size = new System.Drawing.Size(300, 21);
         textBoxDialyza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         textBoxDialyza.Padding = new Padding(0, 0, 0, 0);
         textBoxDialyza.Margin = new Padding(0, 0, 0, 0);

         labelDialyzaError.Name = "labelDialyzaError";
         labelDialyzaError.Location = new System.Drawing.Point(457, 68);
         labelDialyzaError.Size = new System.Drawing.Size(150, 21);
         labelDialyzaError.AutoEllipsis = true;
         labelDialyzaError.ForeColor = System.Drawing.Color.Red;
         labelDialyzaError.Padding = new Padding(0, 0, 0, 0);
         labelDialyzaError.Margin = new Padding(0, 0, 0, 0);

         checkBox_textBoxPredch_kardio.Name = "checkBox_textBoxPredch_kardio";
         checkBox_textBoxPredch_kardio.Location = new System.Drawing.Point(5, 89);
         checkBox_textBoxPredch_kardio.Size = new System.Drawing.Size(150, 21);
         checkBox_textBoxPredch_kardio.Text = "Předchozí kardiochirurgický výkon (ano / ne)";
         checkBox_textBoxPredch_kardio.AutoEllipsis = true;
         checkBox_textBoxPredch_kardio.Padding = new Padding(0, 0, 0, 0);
         checkBox_textBoxPredch_kardio.Margin = new Padding(0, 0, 0, 0);

         textBoxPredch_kardio.Name = "textBoxPredch_kardio";
         textBoxPredch_kardio.Location = new System.Drawing.Point(156, 89);
         textBoxPredch_kardio.Size = new System.Drawing.Size(300, 21);
         textBoxPredch_kardio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         textBoxPredch_kardio.Padding = new Padding(0, 0, 0, 0);
         textBoxPredch_kardio.Margin = new Padding(0, 0, 0, 0);

         labelPredch_kardioError.Name = "labelPredch_kardioError";
         labelPredch_kardioError.Location = new System.Drawing.Point(457, 89);
         labelPredch_kardioError.Size = new System.Drawing.Size(150, 21);
         labelPredch_kardioError.AutoEllipsis = true;
         labelPredch_kardioError.ForeColor = System.Drawing.Color.Red;
         labelPredch_kardioError.Padding = new Padding(0, 0, 0, 0);
         labelPredch_kardioError.Margin = new Padding(0, 0, 0, 0);

         checkBox_textBoxPredch_pci.Name = "checkBox_textBoxPredch_pci";
         checkBox_textBoxPredch_pci.Location = new System.Drawing.Point(5, 110);
         checkBox_textBoxPredch_pci.Size = new System.Drawing.Size(150, 21);
         checkBox_textBoxPredch_pci.Text = "Předchozí PCI (ano / ne)";
         checkBox_textBoxPredch_pci.AutoEllipsis = true;
         checkBox_textBoxPredch_pci.Padding = new Padding(0, 0, 0, 0);
         checkBox_textBoxPredch_pci.Margin = new Padding(0, 0, 0, 0);

         textBoxPredch_pci.Name = "textBoxPredch_pci";
         textBoxPredch_pci.Location = new System.Drawing.Point(156, 110);
         textBoxPredch_pci.Size = new System.Drawing.Size(300, 21);
         textBoxPredch_pci.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         textBoxPredch_pci.Padding = new Padding(0, 0, 0, 0);
         textBoxPredch_pci.Margin = new Padding(0, 0, 0, 0);

         labelPredch_pciError.Name = "labelPredch_pciError";
         labelPredch_pciError.Location = new System.Drawing.Point(457, 110);
         labelPredch_pciError.Size = new System.Drawing.Size(150, 21);
         labelPredch_pciError.AutoEllipsis = true;
         labelPredch_pciError.ForeColor = System.Drawing.Color.Red;
         labelPredch_pciError.Padding = new Padding(0, 0, 0, 0);
         labelPredch_pciError.Margin = new Padding(0, 0, 0, 0);


         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

         this.Padding = new Padding(5, 5, 5, 5);
         this.Margin = new Padding(0, 0, 0, 0);
         this.ClientSize = new System.Drawing.Size(700, 136);
         this.Name = "userControlAnamnezaType";
         this.Text = "userControlAnamnezaType";
         this.ResumeLayout(false);
      }

      /// <summary>
      /// Joins the text of every non-null control with ", ", skipping fields that are null.
      /// </summary>
      public override string ToString()
      {
         return LinqUtil.Join(new string[] {
           components == null ? "" : components.ToString() 
         , checkBox_textBoxDiab_mellitus == null ? "" : checkBox_textBoxDiab_mellitus.ToString() 
         , textBoxDiab_mellitus == null ? "" : textBoxDiab_mellitus.ToString() 
         , labelDiab_mellitusError == null ? "" : labelDiab_mellitusError.ToString() 
         , checkBox_comboBoxTypedDruh_lecby == null ? "" : checkBox_comboBoxTypedDruh_lecby.ToString() 
         , comboBoxTypedDruh_lecby == null ? "" : comboBoxTypedDruh_lecby.ToString() 
         , linkLabelDruh_lecby_RefResolver == null ? "" : linkLabelDruh_lecby_RefResolver.ToString() 
         , linkLabelDruh_lecby_RefResolver2 == null ? "" : linkLabelDruh_lecby_RefResolver2.ToString() 
         , labelDruh_lecbyError == null ? "" : labelDruh_lecbyError.ToString() 
         , checkBox_textBoxRenalni_selh == null ? "" : checkBox_textBoxRenalni_selh.ToString() 
         , textBoxRenalni_selh == null ? "" : textBoxRenalni_selh.ToString() 
         , labelRenalni_selhError == null ? "" : labelRenalni_selhError.ToString() 
         , checkBox_textBoxDialyza == null ? "" : checkBox_textBoxDialyza.ToString() 
         , textBoxDialyza == null ? "" : textBoxDialyza.ToString() 
         , labelDialyzaError == null ? "" : labelDialyzaError.ToString() 
         , checkBox_textBoxPredch_kardio == null ? "" : checkBox_textBoxPredch_kardio.ToString() 
         , textBoxPredch_kardio == null ? "" : textBoxPredch_kardio.ToString() 
         , labelPredch_kardioError == null ? "" : labelPredch_kardioError.ToString() 
         , checkBox_textBoxPredch_pci == null ? "" : checkBox_textBoxPredch_pci.ToString() 
         , textBoxPredch_pci == null ? "" : textBoxPredch_pci.ToString() 
         , labelPredch_pciError == null ? "" : labelPredch_pciError.ToString() 
         }.Where(o => o != ""), ", ");
      }
   }
}
