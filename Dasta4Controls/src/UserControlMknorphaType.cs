/*
 * Shows and edits a mknorphaType model as three rows: a combo box for the coding system, then text
 * boxes for the code and its text, each with a red error label filled from the model's validation.
 * BindExact detaches every handler from the previous model and controls and loads the new values
 * into the controls. It attaches the change handlers only after that, then subscribes to the
 * model. From then on, edits flow from control handler to model property to validation. Model
 * changes flow back through ModelPropertyChanged.
 */
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Controls;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4 {
   /// <summary>
   /// UserControl pro zobrazeni/editaci typu mknorphaType
   /// <summary>
   public class UserControlMknorphaType : UserControlBaseWithCtx<Ctx> {
      public IContainer components; // Required designer variable.
      public Label label_comboBoxTypedKod_syst;
      public ComboBoxTyped<string> comboBoxTypedKod_syst;
      public LinkLabel linkLabelKod_syst_RefResolver;
      public LinkLabel linkLabelKod_syst_RefResolver2;
      public Label labelKod_systError;
      public Label label_textBoxKod;
      public TextBox textBoxKod;
      public Label labelKodError;
      public Label label_textBoxKod_text;
      public TextBox textBoxKod_text;
      public Label labelKod_textError;
      mknorphaType model;
      public mknorphaType Model { get => model; set => model = value; }
      /// <summary>
      /// mknorphaType is returned without a cast, so the model type itself is an IValidatable.
      /// </summary>
      public override IValidatable Validatable { get => Model; }
      ValidationProfile profile;
      public override ValidationProfile Profile { get => profile; set => profile = value; }
      public UserControlMknorphaType() {
         InitializeComponent();
      }
      public override void Bind(IValidatable model) {
         BindExact((mknorphaType)model);
      }
      public void BindExact(mknorphaType model) {
         if (Model == model) return;
         // On the first bind Model is null, so there is nothing to unsubscribe from.
         if (Model != null) ((INotifyPropertyChanged)Model).PropertyChanged -= ModelPropertyChanged;
         // Removing before adding means each handler stays attached once, even after several binds
         // to different models.
         linkLabelKod_syst_RefResolver.Click -= LinkLabelKod_syst_RefResolverClick;
         comboBoxTypedKod_syst.TextChanged -= ComboBoxTypedKod_systHandler;
         comboBoxTypedKod_syst.SelectedValueChanged -= ComboBoxTypedKod_systHandler;
         textBoxKod.TextChanged -= TextBoxKodHandler;
         textBoxKod.KeyUp -= TextBoxKodHandler;
         textBoxKod_text.TextChanged -= TextBoxKod_textHandler;
         textBoxKod_text.KeyUp -= TextBoxKod_textHandler;
         Model = model;
         linkLabelKod_syst_RefResolver.Click += LinkLabelKod_syst_RefResolverClick;
         // The error label is refreshed from the new model before its value is shown, so stale
         // errors from a previous model are cleared.
         SetValidationResult(Model.ValidateKod_syst, labelKod_systError);
         // Each allowed system shows its n55 text while klic is stored as the value, so the list
         // must be filled before SetValue can find the current code.
         comboBoxTypedKod_syst.DataSource = Model.kod_syst_ValueSet.Select(o => new TextValue {Value = o.klic, Text = o.n55}).ToArray();
         // Setting the starting value before the change handlers are attached keeps binding from
         // writing back to the model.
         comboBoxTypedKod_syst.SetValue(Model.kod_syst);
         comboBoxTypedKod_syst.TextChanged += ComboBoxTypedKod_systHandler;
         comboBoxTypedKod_syst.SelectedValueChanged += ComboBoxTypedKod_systHandler;
         SetValidationResult(Model.ValidateKod, labelKodError);
         textBoxKod.Text = Model.kod;
         textBoxKod.TextChanged += TextBoxKodHandler;
         // KeyUp and TextChanged both push the text, so one keystroke may write the same value
         // twice; the write repeats harmlessly.
         textBoxKod.KeyUp += TextBoxKodHandler;
         SetValidationResult(Model.ValidateKod_text, labelKod_textError);
         textBoxKod_text.Text = Model.kod_text;
         textBoxKod_text.TextChanged += TextBoxKod_textHandler;
         textBoxKod_text.KeyUp += TextBoxKod_textHandler;
         ((INotifyPropertyChanged)model).PropertyChanged += ModelPropertyChanged;
         this.DoLayout();
         OnBound();
      }
      /// <summary>
      /// Mirrors a model-side change into the matching control and revalidates it; property names
      /// other than these three are ignored.
      /// </summary>
      private void ModelPropertyChanged(object o, PropertyChangedEventArgs e) {
         if (e.PropertyName == nameof(Model.kod_syst)) {
            comboBoxTypedKod_syst.Value = Model.kod_syst;
            SetValidationResult(Model.ValidateKod_syst, labelKod_systError);
         } else if (e.PropertyName == nameof(Model.kod)) {
            textBoxKod.Text = Model.kod;
            SetValidationResult(Model.ValidateKod, labelKodError);
         } else if (e.PropertyName == nameof(Model.kod_text)) {
            textBoxKod_text.Text = Model.kod_text;
            SetValidationResult(Model.ValidateKod_text, labelKod_textError);
         }
      }
      /// <summary>
      /// Opens a modal dialog showing the record that the chosen system resolves to.
      /// </summary>
      private void LinkLabelKod_syst_RefResolverClick(object o, System.EventArgs e) {
         // The dialog only opens when the chosen system resolves to a record; otherwise the
         // click does nothing.
         if (Model.kod_syst_RefResolver == null) return;
         // The child control gets the same Profile and Ctx, so the dialog validates the record
         // with the same rules as this control.
         UserControlZ_mknorpVetaType ctrl = new UserControlZ_mknorpVetaType(){Profile = Profile, Ctx = Ctx};
         ctrl.BindExact(Model.kod_syst_RefResolver);
         FormDialog fm = new FormDialog(ctrl){Text = "kódovací systém"};
         fm.ShowDialog();
      }
      /// <summary>
      /// Named one-line adapters are used instead of lambdas because BindExact must be able to
      /// remove the exact same delegates it added.
      /// </summary>
      private void ComboBoxTypedKod_systHandler(object o, System.EventArgs e) => ComboBoxTypedKod_systChanged();
      private void TextBoxKodHandler(object o, System.EventArgs e) => TextBoxKodChanged();
      private void TextBoxKod_textHandler(object o, System.EventArgs e) => TextBoxKod_textChanged();
      public void ComboBoxTypedKod_systChanged() {
         // An empty selection is stored as null, so the model never holds an empty string.
         Model.kod_syst = comboBoxTypedKod_syst.Value.IfEmpty(null);
         SetValidationResult(Model.ValidateKod_syst, labelKod_systError);
      }
      public void TextBoxKodChanged() {
         // Clearing the box stores null rather than "" before validation runs.
         Model.kod = textBoxKod.Text.IfEmpty(null);
         SetValidationResult(Model.ValidateKod, labelKodError);
      }
      public void TextBoxKod_textChanged() {
         // An empty text box becomes null in the model, as for the other fields.
         Model.kod_text = textBoxKod_text.Text.IfEmpty(null);
         SetValidationResult(Model.ValidateKod_text, labelKod_textError);
      }
      /// <summary>
      /// Rows are 21 px high and start at y 5, 26 and 47 (5 + 21 = 26). Labels take x 5 to 155, and
      /// editors start at 156 and are 300 wide. The Vybrat link gets its click handler here, once,
      /// and reads Model at click time. It stores the first chosen klic into Model.kod_syst, and
      /// the combo then follows through ModelPropertyChanged.
      /// </summary>
      public void InitializeComponent() {
         label_comboBoxTypedKod_syst = new Label();
         comboBoxTypedKod_syst = new ComboBoxTyped<string>();
         linkLabelKod_syst_RefResolver = new LinkLabel();
         linkLabelKod_syst_RefResolver2 = new LinkLabel();
         labelKod_systError = new Label();
         label_textBoxKod = new Label();
         textBoxKod = new TextBox();
         labelKodError = new Label();
         label_textBoxKod_text = new Label();
         textBoxKod_text = new TextBox();
         labelKod_textError = new Label();
         SuspendLayout();
         // 
         // self
         // 
         Controls.Add(label_comboBoxTypedKod_syst);
         Controls.Add(comboBoxTypedKod_syst);
         Controls.Add(linkLabelKod_syst_RefResolver);
         Controls.Add(linkLabelKod_syst_RefResolver2);
         Controls.Add(labelKod_systError);
         Controls.Add(label_textBoxKod);
         Controls.Add(textBoxKod);
         Controls.Add(labelKodError);
         Controls.Add(label_textBoxKod_text);
         Controls.Add(textBoxKod_text);
         Controls.Add(labelKod_textError);
         // 
         // label_comboBoxTypedKod_syst
         // 
         label_comboBoxTypedKod_syst.Name = "label_comboBoxTypedKod_syst";
         label_comboBoxTypedKod_syst.Location = new System.Drawing.Point(5, 5);
         label_comboBoxTypedKod_syst.Size = new System.Drawing.Size(150, 21);
         label_comboBoxTypedKod_syst.Text = "kódovací systém";
         label_comboBoxTypedKod_syst.AutoEllipsis = true;
         label_comboBoxTypedKod_syst.SetToolTip("Pracuje se systémy: MKN-10 MKN-O Orphacode SNOMED CT TNM IPS OMIM", null);
         label_comboBoxTypedKod_syst.Padding = new System.Windows.Forms.Padding(0);
         label_comboBoxTypedKod_syst.Margin = new System.Windows.Forms.Padding(0);
         // 
         // comboBoxTypedKod_syst
         // 
         comboBoxTypedKod_syst.Name = "comboBoxTypedKod_syst";
         comboBoxTypedKod_syst.Location = new System.Drawing.Point(156, 5);
         comboBoxTypedKod_syst.Size = new System.Drawing.Size(300, 21);
         comboBoxTypedKod_syst.DropDownStyle = ComboBoxStyle.DropDownList;
         comboBoxTypedKod_syst.DisplayMember = "Text";
         comboBoxTypedKod_syst.ValueMember = "Value";
         comboBoxTypedKod_syst.SetToolTip("Pracuje se systémy: MKN-10 MKN-O Orphacode SNOMED CT TNM IPS OMIM", null);
         comboBoxTypedKod_syst.Padding = new System.Windows.Forms.Padding(0);
         comboBoxTypedKod_syst.Margin = new System.Windows.Forms.Padding(0);
         // 
         // linkLabelKod_syst_RefResolver
         // 
         linkLabelKod_syst_RefResolver.Name = "linkLabelKod_syst_RefResolver";
         linkLabelKod_syst_RefResolver.Location = new System.Drawing.Point(457, 5);
         linkLabelKod_syst_RefResolver.Size = new System.Drawing.Size(45, 21);
         linkLabelKod_syst_RefResolver.Text = "Zobrazit";
         linkLabelKod_syst_RefResolver.Padding = new System.Windows.Forms.Padding(0);
         linkLabelKod_syst_RefResolver.Margin = new System.Windows.Forms.Padding(0);
         // 
         // linkLabelKod_syst_RefResolver2
         // 
         linkLabelKod_syst_RefResolver2.Name = "linkLabelKod_syst_RefResolver2";
         linkLabelKod_syst_RefResolver2.Location = new System.Drawing.Point(503, 5);
         linkLabelKod_syst_RefResolver2.Size = new System.Drawing.Size(45, 21);
         linkLabelKod_syst_RefResolver2.Text = "Vybrat";
         linkLabelKod_syst_RefResolver2.Click += (o, e) => {
            var choice = FormItemSelector.SelectItems(Model.kod_syst_ValueSet, "kod_syst");
            if (choice!=null && choice.Any()) Model.kod_syst = choice.Select(x => x.klic).First();
         };
         linkLabelKod_syst_RefResolver2.Padding = new System.Windows.Forms.Padding(0);
         linkLabelKod_syst_RefResolver2.Margin = new System.Windows.Forms.Padding(0);
         // 
         // labelKod_systError
         // 
         labelKod_systError.Name = "labelKod_systError";
         labelKod_systError.Location = new System.Drawing.Point(549, 5);
         labelKod_systError.Size = new System.Drawing.Size(150, 21);
         labelKod_systError.AutoEllipsis = true;
         labelKod_systError.ForeColor = System.Drawing.Color.Red;
         labelKod_systError.Padding = new System.Windows.Forms.Padding(0);
         labelKod_systError.Margin = new System.Windows.Forms.Padding(0);
         // 
         // label_textBoxKod
         // 
         label_textBoxKod.Name = "label_textBoxKod";
         label_textBoxKod.Location = new System.Drawing.Point(5, 26);
         label_textBoxKod.Size = new System.Drawing.Size(150, 21);
         label_textBoxKod.Text = "kód z uvedeného kódovacího systému";
         label_textBoxKod.AutoEllipsis = true;
         label_textBoxKod.Padding = new System.Windows.Forms.Padding(0);
         label_textBoxKod.Margin = new System.Windows.Forms.Padding(0);
         // 
         // textBoxKod
         // 
         textBoxKod.Name = "textBoxKod";
         textBoxKod.Location = new System.Drawing.Point(156, 26);
         textBoxKod.Size = new System.Drawing.Size(300, 21);
         textBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         textBoxKod.Padding = new System.Windows.Forms.Padding(0);
         textBoxKod.Margin = new System.Windows.Forms.Padding(0);
         // 
         // labelKodError
         // 
         labelKodError.Name = "labelKodError";
         labelKodError.Location = new System.Drawing.Point(457, 26);
         labelKodError.Size = new System.Drawing.Size(150, 21);
         labelKodError.AutoEllipsis = true;
         labelKodError.ForeColor = System.Drawing.Color.Red;
         labelKodError.Padding = new System.Windows.Forms.Padding(0);
         labelKodError.Margin = new System.Windows.Forms.Padding(0);
         // 
         // label_textBoxKod_text
         // 
         label_textBoxKod_text.Name = "label_textBoxKod_text";
         label_textBoxKod_text.Location = new System.Drawing.Point(5, 47);
         label_textBoxKod_text.Size = new System.Drawing.Size(150, 21);
         label_textBoxKod_text.Text = "text k příslušnému kódu";
         label_textBoxKod_text.AutoEllipsis = true;
         label_textBoxKod_text.SetToolTip("Povinně připojený text ke kódu z uvedeného kódovacího systému - slouží k zobrazení v prohlížecích nástrojích.", null);
         label_textBoxKod_text.Padding = new System.Windows.Forms.Padding(0);
         label_textBoxKod_text.Margin = new System.Windows.Forms.Padding(0);
         // 
         // textBoxKod_text
         // 
         textBoxKod_text.Name = "textBoxKod_text";
         textBoxKod_text.Location = new System.Drawing.Point(156, 47);
         textBoxKod_text.Size = new System.Drawing.Size(300, 21);
         textBoxKod_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         textBoxKod_text.SetToolTip("Povinně připojený text ke kódu z uvedeného kódovacího systému - slouží k zobrazení v prohlížecích nástrojích.", null);
         textBoxKod_text.Padding = new System.Windows.Forms.Padding(0);
         textBoxKod_text.Margin = new System.Windows.Forms.Padding(0);
         // 
         // labelKod_textError
         // 
         labelKod_textError.Name = "labelKod_textError";
         labelKod_textError.Location = new System.Drawing.Point(457, 47);
         labelKod_textError.Size = new System.Drawing.Size(150, 21);
         labelKod_textError.AutoEllipsis = true;
         labelKod_textError.ForeColor = System.Drawing.Color.Red;
         labelKod_textError.Padding = new System.Windows.Forms.Padding(0);
         labelKod_textError.Margin = new System.Windows.Forms.Padding(0);
         // 
         // self
         // 
         AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         AutoScaleMode = AutoScaleMode.Font;
         Padding = new System.Windows.Forms.Padding(5);
         Margin = new System.Windows.Forms.Padding(0);
         ClientSize = new System.Drawing.Size(700, 73); // default/design-time size only, layout resized in runtime
         Name = "userControlMknorphaType";
         Text = "userControlMknorphaType";
         ResumeLayout(false);
      }
      /// <summary>
      /// Joins the string form of the container and of each child control, skipping any that are
      /// null.
      /// </summary>
      public override string ToString() {
         return (new string[]{components+"", label_comboBoxTypedKod_syst+"", comboBoxTypedKod_syst+"", linkLabelKod_syst_RefResolver+"", linkLabelKod_syst_RefResolver2+"", labelKod_systError+"", label_textBoxKod+"", textBoxKod+"", labelKodError+"", label_textBoxKod_text+"", textBoxKod_text+"", labelKod_textError+""}.Where(o=>o!="")).Join(", ");
      }
   }
}
