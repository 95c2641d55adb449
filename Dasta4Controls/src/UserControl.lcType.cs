/*
 * Shows one _lcType record as a form of labelled rows and keeps the form and the record in step
 * both ways. Each row has a caption, an input and a red error label. BindExact copies the model's
 * values into the inputs and then attaches handlers. Control events write each value back into the
 * model and rerun that field's validation, while the model's PropertyChanged pushes outside
 * changes back into the controls. The int_pril list is not shown inline: a link opens a dialog
 * that hosts the shared grid with add, edit and delete buttons, and the link text follows the
 * list's count. The priloha link opens a separate dialog for that nested record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;

using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;

namespace Dasta4
{
   using urn_cz__mzcr_ns_dasta_ds4_ds_type;
   using urn_cz__mzcr_ns_dasta_ds4_ds_ilc;
   using static urn_cz__mzcr_ns_dasta_ds4_ds_ilc._ilcType;

   /// <summary>
   /// Ctx, SetValidationResult and OnBound are used here but not declared here, so they come from
   /// the generic base class. The constructor builds every control before any binding can happen.
   /// </summary>
   public class UserControl_lcType : UserControlBaseWithCtx<Ctx>
   {
      public static Action<_lcType> int_prilAdd { get; set; }
      public static Func<_lcType, int_prilType, Task<Boolean>> int_prilRemove { get; set; }

      public IContainer components;

      /// <summary>
      /// Controls come in rows of three: a caption label, an input and a red error label named
      /// after the field. The verze_akt row uses a check box in place of the caption label.
      /// </summary>
      public Label label_linkLabelExPriloha;
      public LinkLabelEx linkLabelExPriloha;
      public Label labelPrilohaError;
      /// <summary>
      /// Opens the int_pril grid dialog. InitializeComponent gives it a caption, but BindExact
      /// replaces that text with "int_pril" and the list count.
      /// </summary>
      public LinkLabelEx linkLabelEx;
      /// <summary>
      /// The five grid columns bind by DataPropertyName to the int_prilType members nazev, jm_soub,
      /// encode, typ and Value.
      /// </summary>
      public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNazev;
      public DataGridViewTextBoxColumn dataGridViewTextBoxColumnJm_soub;
      public DataGridViewTextBoxColumn dataGridViewTextBoxColumnEncode;
      public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp;
      public DataGridViewTextBoxColumn dataGridViewTextBoxColumnValue;
      /// <summary>
      /// Created in InitializeComponent but not added to this control's Controls. It gets a parent
      /// only when the int_pril link is clicked, inside the dialog panel.
      /// </summary>
      public DataGridViewEx dataGridViewExInt_pril;
      public Label label_comboBoxTypedTyp_s_lc;
      public ComboBoxTyped<string> comboBoxTypedTyp_s_lc;
      public Label labelTyp_s_lcError;
      public Label label_comboBoxTypedVyznam;
      public ComboBoxTyped<string> comboBoxTypedVyznam;
      public Label labelVyznamError;
      public Label label_textBoxVerze_puv;
      public TextBox textBoxVerze_puv;
      public Label labelVerze_puvError;
      /// <summary>
      /// This check box replaces the caption for verze_akt, so the field can be switched between
      /// absent (null) and present.
      /// </summary>
      public CheckBox checkBox_textBoxVerze_akt;
      public TextBox textBoxVerze_akt;
      public Label labelVerze_aktError;
      public Label label_textBoxCiselnik;
      public TextBox textBoxCiselnik;
      public Label labelCiselnikError;

      /// <summary>
      /// BindExact sets this. The setter is public, so assigning Model directly skips all of the
      /// handler wiring that BindExact does.
      /// </summary>
      public _lcType Model { get; set; }
      /// <summary>
      /// The base class validates through the bound model itself, so Validatable is null until a
      /// model is bound.
      /// </summary>
      public override IValidatable Validatable { get { return this.Model; } }
      public override ValidationProfile Profile { get; set; }

      public UserControl_lcType()
      {
         InitializeComponent();
      }

      /// <summary>
      /// The cast throws InvalidCastException for any model that is not an _lcType. A null model
      /// passes the cast unchanged.
      /// </summary>
      public override void Bind (IValidatable model)
      {
         BindExact((_lcType) model);
      }

      /// <summary>
      /// Fills every control from the model and wires both directions of sync: first the link
      /// dialogs, then each field in order, then the count text and the PropertyChanged listener.
      /// </summary>
      public void BindExact (_lcType model)
      {
         // Binding the same instance again returns before any handler is attached, so handlers are
         // not doubled for that model. Passing null while no model is bound also returns here,
         // because null equals null.
         if (this.Model == model) return;
         this.Model = model;
         this.linkLabelExPriloha.Click += (o, e) => {
            // Nothing opens while the record has no priloha.
            if( this.Model.priloha == null) return;
            // The child control shares this control's Profile and Ctx, so the nested record is
            // validated under the same settings.
            UserControlPrilohaType x = new UserControlPrilohaType{Profile=this.Profile,Ctx=this.Ctx};
            x.BindExact(this.Model.priloha);
            FormDialog form = new FormDialog(x){Text="vlastni obsah číselníku (nebo jeho deklarované části) v přílohovém externím souboru"};
            form.ShowDialog();
         };
         // Every click builds a new grid dialog and attaches new DoubleClick, Edit, Add and Delete
         // handlers. The DoubleClick handler is attached to the shared dataGridViewExInt_pril only
         // while the dialog is open, so one double-click opens the edit dialog once.
         this.linkLabelEx.Click += (o2, e2) => {
            // Anchored on all four sides, so the hosted grid grows and shrinks with the dialog.
            UserControlDataGridView gridView = new UserControlDataGridView{
               Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
            };
            // Acts only on the first selected row and does nothing when no row is selected. The
            // row's DataBoundItem is the int_prilType list element itself, and that element is
            // what the edit control binds to. The dialog result is not checked.
            Action edit = () => {
               if (this.dataGridViewExInt_pril.SelectedRows.Count > 0) {
                  int_prilType ls = (int_prilType) this.dataGridViewExInt_pril.SelectedRows[0].DataBoundItem ;
                  UserControlInt_prilType control = new UserControlInt_prilType{Profile=Profile,Ctx=Ctx};
                  control.BindExact(ls);
                  FormDialog dg = new FormDialog(control){Text="interní příloha"};
                  dg.ShowDialog();
               }
            };
            EventHandler doubleClick = (o, e) => {edit();};
            this.dataGridViewExInt_pril.DoubleClick += doubleClick;
            // The Edit button and the grid double-click run the same edit action.
            gridView.ButtonEdit.Click += (o, e) => {edit();};
            // A new item gets __Parent pointing at this model before it is edited. It joins
            // Model.int_pril only when the dialog returns OK, and Cancel drops it. The Add raises
            // ListChanged, which refreshes the link count.
            gridView.ButtonAdd.Click += (o, e) => {
               UserControlInt_prilType control = new UserControlInt_prilType{Profile=Profile,Ctx=Ctx};
               control.BindExact(new int_prilType{ __Parent = this.Model});
               FormDialog dg = new FormDialog(control){Text="interní příloha"};
               if (dg.ShowDialog() == DialogResult.OK) Model.int_pril.Add(control.Model);
            };
            // Removes each selected row through the grid's Rows collection.
            gridView.ButtonDelete.Click += (o, e) => {foreach (DataGridViewRow row in dataGridViewExInt_pril.SelectedRows) {dataGridViewExInt_pril.Rows.Remove(row);}};
            // Fill docking makes the grid take the whole panel. Adding it to the panel moves it
            // from any earlier parent, because a control has only one parent.
            this.dataGridViewExInt_pril.Dock = DockStyle.Fill;
            gridView.PanelDgv.Controls.Add(this.dataGridViewExInt_pril);
            FormDialog form = new FormDialog(gridView){Text="interní příloha"};
            // ShowDialog blocks until the dialog closes, so the DoubleClick handler is detached
            // only after the user finishes.
            form.ShowDialog();
            this.dataGridViewExInt_pril.DoubleClick -= doubleClick;
         };
         // Hands priloha, which may be null, to the link control.
         this.linkLabelExPriloha.BindExact (Model.priloha);
         // The grid rows are the int_pril list itself, so items added to the list appear as rows.
         this.dataGridViewExInt_pril.DataSource = Model.int_pril;
         // Each field follows the same order: show its current validation result, copy the model
         // value into the control, then attach change handlers. The handlers come after the copy,
         // so filling the control at bind time does not run them.
         SetValidationResult (Model.ValidateTyp_s_lc, this.labelTyp_s_lcError);
         this.comboBoxTypedTyp_s_lc.Value = Model.typ_s_lc;
         // Both TextChanged and SelectedValueChanged are hooked, so one pick can run the handler
         // twice. Each run writes the same value and revalidates.
         this.comboBoxTypedTyp_s_lc.TextChanged += (o, e) => ComboBoxTypedTyp_s_lcChanged ();
         this.comboBoxTypedTyp_s_lc.SelectedValueChanged += (o, e) => ComboBoxTypedTyp_s_lcChanged ();
         SetValidationResult (Model.ValidateVyznam, this.labelVyznamError);
         this.comboBoxTypedVyznam.Value = Model.vyznam;
         this.comboBoxTypedVyznam.TextChanged += (o, e) => ComboBoxTypedVyznamChanged ();
         this.comboBoxTypedVyznam.SelectedValueChanged += (o, e) => ComboBoxTypedVyznamChanged ();
         SetValidationResult (Model.ValidateVerze_puv, this.labelVerze_puvError);
         this.textBoxVerze_puv.Text = Model.verze_puv;
         this.textBoxVerze_puv.TextChanged += (o, e) => TextBoxVerze_puvChanged ();
         // KeyUp runs the same write as TextChanged. Both copy the box's current text into the
         // model.
         this.textBoxVerze_puv.KeyUp += (o, e) => TextBoxVerze_puvChanged ();
         SetValidationResult (Model.ValidateVerze_akt, this.labelVerze_aktError);
         this.textBoxVerze_akt.Text = Model.verze_akt;
         // Whether verze_akt is null sets both the check state and whether the box is enabled. A
         // null value leaves the box unchecked and disabled.
         this.checkBox_textBoxVerze_akt.Checked = this.textBoxVerze_akt.Enabled = (Model.verze_akt != null);
         this.textBoxVerze_akt.TextChanged += (o, e) => TextBoxVerze_aktChanged ();
         this.textBoxVerze_akt.KeyUp += (o, e) => TextBoxVerze_aktChanged ();
         // The check box drives three things: whether the box is enabled, whether its error label
         // is visible, and whether the model holds a value at all. Unchecking sets verze_akt to
         // null whatever the box contains.
         this.checkBox_textBoxVerze_akt.CheckedChanged += (e, o) => {
            this.labelVerze_aktError.Visible = this.textBoxVerze_akt.Enabled = this.checkBox_textBoxVerze_akt.Checked;
            if (this.checkBox_textBoxVerze_akt.Checked) {
               // Checking copies the box text as it is. An empty box therefore stores an empty
               // string, not null, until the text next changes.
               Model.verze_akt = this.textBoxVerze_akt.Text;
               // Moves focus into the box so the version can be typed right away.
               this.textBoxVerze_akt.Select();
            } else Model.verze_akt = null;
         };
         this.checkBox_textBoxVerze_akt.Checked = this.textBoxVerze_akt.Enabled = (Model.verze_akt != null);
         SetValidationResult (Model.ValidateCiselnik, this.labelCiselnikError);
         this.textBoxCiselnik.Text = Model.ciselnik;
         this.textBoxCiselnik.TextChanged += (o, e) => TextBoxCiselnikChanged ();
         this.textBoxCiselnik.KeyUp += (o, e) => TextBoxCiselnikChanged ();
         // Shows the count only when the list has items. For example, three items give "int_pril
         // (3)" and an empty list gives "int_pril".
         this.linkLabelEx.Text = "int_pril" + (Model.int_pril.Any () ? " (" + Model.int_pril.Count () + ")" : "");
         // Recomputes the same text on every list change, including adds made from the dialog.
         this.Model.int_pril.ListChanged += (o, e) => this.linkLabelEx.Text = "int_pril" + (Model.int_pril.Any () ? " (" + Model.int_pril.Count () + ")" : "");
         // Handles the model-to-control direction. Each matching property name refreshes its
         // control and error label, then returns. Any other name, including priloha and int_pril,
         // is ignored.
         model.PropertyChanged += (o, e) => {
            if (e.PropertyName == "typ_s_lc") {
               this.comboBoxTypedTyp_s_lc.Value = Model.typ_s_lc;
               SetValidationResult (Model.ValidateTyp_s_lc, this.labelTyp_s_lcError);
               return;
            }
            if (e.PropertyName == "vyznam") {
               this.comboBoxTypedVyznam.Value = Model.vyznam;
               SetValidationResult (Model.ValidateVyznam, this.labelVyznamError);
               return;
            }
            if (e.PropertyName == "verze_puv") {
               // Setting Text fires TextChanged when the text differs, so TextBoxVerze_puvChanged
               // writes the same value back into the model. The same happens for the other text
               // fields.
               this.textBoxVerze_puv.Text = Model.verze_puv;
               SetValidationResult (Model.ValidateVerze_puv, this.labelVerze_puvError);
               return;
            }
            if (e.PropertyName == "verze_akt") {
               // Only the text is refreshed here. The check box follows through
               // TextBoxVerze_aktChanged: when the model holds null, the box clears and the check
               // box unchecks.
               this.textBoxVerze_akt.Text = Model.verze_akt;
               SetValidationResult (Model.ValidateVerze_akt, this.labelVerze_aktError);
               return;
            }
            if (e.PropertyName == "ciselnik") {
               this.textBoxCiselnik.Text = Model.ciselnik;
               SetValidationResult (Model.ValidateCiselnik, this.labelCiselnikError);
               return;
            }
         };
         VerticalFlowLayout.DoLayout (this);
         // Called last, once every control holds model values and every handler is attached.
         OnBound ();
      }

      /// <summary>
      /// An empty selection becomes null, so the model holds no value rather than an empty code.
      /// Choosing the blank first entry leaves typ_s_lc null whether Value reports null or an empty
      /// string. Choosing the entry with Value "N" stores "N".
      /// </summary>
      public void ComboBoxTypedTyp_s_lcChanged ()
      {
         // The comparison with "" runs before the store, so an empty string never reaches the
         // model from this combo.
         Model.typ_s_lc = this.comboBoxTypedTyp_s_lc.Value == "" ? null : this.comboBoxTypedTyp_s_lc.Value;
         SetValidationResult (Model.ValidateTyp_s_lc, this.labelTyp_s_lcError);
      }

      /// <summary>
      /// Same rule as typ_s_lc: the blank entry yields null, and the "UNR" entry stores "UNR".
      /// </summary>
      public void ComboBoxTypedVyznamChanged ()
      {
         Model.vyznam = this.comboBoxTypedVyznam.Value == "" ? null : this.comboBoxTypedVyznam.Value;
         SetValidationResult (Model.ValidateVyznam, this.labelVyznamError);
      }

      /// <summary>
      /// Clearing the box stores null, and typing "2" stores "2". The field is revalidated after
      /// each write.
      /// </summary>
      public void TextBoxVerze_puvChanged ()
      {
         Model.verze_puv = this.textBoxVerze_puv.Text == "" ? null : this.textBoxVerze_puv.Text;
         SetValidationResult (Model.ValidateVerze_puv, this.labelVerze_puvError);
      }

      /// <summary>
      /// Besides storing the text, this keeps the check box in line with it. Clearing the box sets
      /// verze_akt to null and unchecks the check box. That fires CheckedChanged, which disables
      /// the box, hides its error label and sets null again.
      /// </summary>
      public void TextBoxVerze_aktChanged ()
      {
         Model.verze_akt = this.textBoxVerze_akt.Text == "" ? null : this.textBoxVerze_akt.Text;
         // Assigning Checked the value it already has raises no CheckedChanged, so while typing
         // with the box checked only the first line's write takes effect.
         this.checkBox_textBoxVerze_akt.Checked = Model.verze_akt != null;
         SetValidationResult (Model.ValidateVerze_akt, this.labelVerze_aktError);
      }

      /// <summary>
      /// An empty catalogue name becomes null, and any other text is stored as typed.
      /// </summary>
      public void TextBoxCiselnikChanged ()
      {
         Model.ciselnik = this.textBoxCiselnik.Text == "" ? null : this.textBoxCiselnik.Text;
         SetValidationResult (Model.ValidateCiselnik, this.labelCiselnikError);
      }

      /// <summary>
      /// Creates every control, adds all but the grid to this control, then sets each one's
      /// position, size, text, tooltip and padding. Finally it sizes the control itself.
      /// </summary>
      public void InitializeComponent ()
      {
         this.label_linkLabelExPriloha = new System.Windows.Forms.Label();
         this.linkLabelExPriloha = new obvaRel.Controls.LinkLabelEx();
         this.labelPrilohaError = new System.Windows.Forms.Label();
         this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
         this.dataGridViewTextBoxColumnNazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dataGridViewTextBoxColumnJm_soub = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dataGridViewTextBoxColumnEncode = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dataGridViewTextBoxColumnTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dataGridViewTextBoxColumnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dataGridViewExInt_pril = new obvaRel.Controls.DataGridViewEx();
         this.label_comboBoxTypedTyp_s_lc = new System.Windows.Forms.Label();
         this.comboBoxTypedTyp_s_lc = new obvaRel.Controls.ComboBoxTyped<string>();
         this.labelTyp_s_lcError = new System.Windows.Forms.Label();
         this.label_comboBoxTypedVyznam = new System.Windows.Forms.Label();
         this.comboBoxTypedVyznam = new obvaRel.Controls.ComboBoxTyped<string>();
         this.labelVyznamError = new System.Windows.Forms.Label();
         this.label_textBoxVerze_puv = new System.Windows.Forms.Label();
         this.textBoxVerze_puv = new System.Windows.Forms.TextBox();
         this.labelVerze_puvError = new System.Windows.Forms.Label();
         this.checkBox_textBoxVerze_akt = new System.Windows.Forms.CheckBox();
         this.textBoxVerze_akt = new System.Windows.Forms.TextBox();
         this.labelVerze_aktError = new System.Windows.Forms.Label();
         this.label_textBoxCiselnik = new System.Windows.Forms.Label();
         this.textBoxCiselnik = new System.Windows.Forms.TextBox();
         this.labelCiselnikError = new System.Windows.Forms.Label();
         // Holds off layout while the children are added and configured.
         this.SuspendLayout();

         // The add order sets the controls' order in Controls. The int_pril grid is left out
         // because it is shown only inside the dialog.
         Controls.Add (this.label_linkLabelExPriloha);
         Controls.Add (this.linkLabelExPriloha);
         Controls.Add (this.labelPrilohaError);
         Controls.Add (this.linkLabelEx);
         Controls.Add (this.label_comboBoxTypedTyp_s_lc);
         Controls.Add (this.comboBoxTypedTyp_s_lc);
         Controls.Add (this.labelTyp_s_lcError);
         Controls.Add (this.label_comboBoxTypedVyznam);
         Controls.Add (this.comboBoxTypedVyznam);
         Controls.Add (this.labelVyznamError);
         Controls.Add (this.label_textBoxVerze_puv);
         Controls.Add (this.textBoxVerze_puv);
         Controls.Add (this.labelVerze_puvError);
         Controls.Add (this.checkBox_textBoxVerze_akt);
         Controls.Add (this.textBoxVerze_akt);
         Controls.Add (this.labelVerze_aktError);
         Controls.Add (this.label_textBoxCiselnik);
         Controls.Add (this.textBoxCiselnik);
         Controls.Add (this.labelCiselnikError);
         // 
         // label_linkLabelExPriloha
         // 
         this.label_linkLabelExPriloha.Name = "label_linkLabelExPriloha";
         // Rows share three columns: the caption at x 5 with width 150, the input at x 156 with
         // width 300 and the error label at x 457 with width 150, leaving 1-pixel gaps. Rows are
         // 21 high, starting at y 5.
         this.label_linkLabelExPriloha.Location = new System.Drawing.Point(5, 5);
         this.label_linkLabelExPriloha.Size = new System.Drawing.Size(150, 21);
         this.label_linkLabelExPriloha.Text = "vlastni obsah číselníku (nebo jeho deklarované části) v přílohovém externím souboru";
         this.label_linkLabelExPriloha.AutoEllipsis = true;
         // The tooltip is set through a SetToolTip helper on the control. The same text appears on
         // the caption and on the input of its row.
         this.label_linkLabelExPriloha.SetToolTip("poznámky: kde je uložen vlastní obsah v přílohovém externím souboru");
         this.label_linkLabelExPriloha.Padding = new Padding(0, 0, 0, 0);
         this.label_linkLabelExPriloha.Margin = new Padding(0, 0, 0, 0);
         // 
         // linkLabelExPriloha
         // 
         this.linkLabelExPriloha.Name = "linkLabelExPriloha";
         this.linkLabelExPriloha.Location = new System.Drawing.Point(156, 5);
         this.linkLabelExPriloha.Size = new System.Drawing.Size(300, 21);
         this.linkLabelExPriloha.Text = "Zobrazit";
         this.linkLabelExPriloha.SetToolTip("poznámky: kde je uložen vlastní obsah v přílohovém externím souboru");
         this.linkLabelExPriloha.Padding = new Padding(0, 0, 0, 0);
         this.linkLabelExPriloha.Margin = new Padding(0, 0, 0, 0);
         // 
         // labelPrilohaError
         // 
         this.labelPrilohaError.Name = "labelPrilohaError";
         this.labelPrilohaError.Location = new System.Drawing.Point(457, 5);
         this.labelPrilohaError.Size = new System.Drawing.Size(150, 21);
         this.labelPrilohaError.AutoEllipsis = true;
         // Red text marks the error label. SetValidationResult fills it during binding.
         this.labelPrilohaError.ForeColor = System.Drawing.Color.Red;
         this.labelPrilohaError.Padding = new Padding(0, 0, 0, 0);
         this.labelPrilohaError.Margin = new Padding(0, 0, 0, 0);
         // 
         // linkLabelEx
         // 
         this.linkLabelEx.Name = "linkLabelEx";
         // Second row, y 26, directly below the priloha row, which spans 5 to 26.
         this.linkLabelEx.Location = new System.Drawing.Point(5, 26);
         this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
         this.linkLabelEx.Text = "interní příloha";
         this.linkLabelEx.AutoEllipsis = true;
         this.linkLabelEx.Padding = new Padding(0, 0, 0, 0);
         this.linkLabelEx.Margin = new Padding(0, 0, 0, 0);
         // 
         // dataGridViewTextBoxColumnNazev
         // 
         this.dataGridViewTextBoxColumnNazev.Name = "dataGridViewTextBoxColumnNazev";
         this.dataGridViewTextBoxColumnNazev.HeaderText = "název přílohy";
         // DataPropertyName links the column to the int_prilType member of that name in the bound
         // list.
         this.dataGridViewTextBoxColumnNazev.DataPropertyName = "nazev";
         // 
         // dataGridViewTextBoxColumnJm_soub
         // 
         this.dataGridViewTextBoxColumnJm_soub.Name = "dataGridViewTextBoxColumnJm_soub";
         this.dataGridViewTextBoxColumnJm_soub.HeaderText = "původní jméno souboru s přílohou (bez cesty)";
         this.dataGridViewTextBoxColumnJm_soub.DataPropertyName = "jm_soub";
         // 
         // dataGridViewTextBoxColumnEncode
         // 
         this.dataGridViewTextBoxColumnEncode.Name = "dataGridViewTextBoxColumnEncode";
         this.dataGridViewTextBoxColumnEncode.HeaderText = "typ použitého kódování";
         this.dataGridViewTextBoxColumnEncode.DataPropertyName = "encode";
         // 
         // dataGridViewTextBoxColumnTyp
         // 
         this.dataGridViewTextBoxColumnTyp.Name = "dataGridViewTextBoxColumnTyp";
         this.dataGridViewTextBoxColumnTyp.HeaderText = "typ přílohy";
         this.dataGridViewTextBoxColumnTyp.DataPropertyName = "typ";
         // 
         // dataGridViewTextBoxColumnValue
         // 
         this.dataGridViewTextBoxColumnValue.Name = "dataGridViewTextBoxColumnValue";
         this.dataGridViewTextBoxColumnValue.HeaderText = "Value";
         this.dataGridViewTextBoxColumnValue.DataPropertyName = "Value";
         // 
         // dataGridViewExInt_pril
         // 
         this.dataGridViewExInt_pril.Name = "dataGridViewExInt_pril";
         this.dataGridViewExInt_pril.Location = new System.Drawing.Point(5, 47);
         // Zero height, and the same y 47 as the typ_s_lc row. It is not in this control's
         // Controls, and the dialog docks it to fill instead.
         this.dataGridViewExInt_pril.Size = new System.Drawing.Size(550, 0);
         // No blank new-item row is offered, so items enter the list only through the Add button.
         this.dataGridViewExInt_pril.AllowUserToAddRows = false;
         this.dataGridViewExInt_pril.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
         this.dataGridViewExInt_pril.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         // Full-row selection puts whole rows in SelectedRows, which the edit and delete actions
         // read.
         this.dataGridViewExInt_pril.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.dataGridViewExInt_pril.InitDragDropSupport();
         this.dataGridViewExInt_pril.Columns.AddRange(
            new DataGridViewColumn[] {
               this.dataGridViewTextBoxColumnNazev,
               this.dataGridViewTextBoxColumnJm_soub,
               this.dataGridViewTextBoxColumnEncode,
               this.dataGridViewTextBoxColumnTyp,
               this.dataGridViewTextBoxColumnValue
            }
         );
         this.dataGridViewExInt_pril.Padding = new Padding(0, 0, 0, 0);
         this.dataGridViewExInt_pril.Margin = new Padding(0, 0, 0, 0);
         // 
         // label_comboBoxTypedTyp_s_lc
         // 
         this.label_comboBoxTypedTyp_s_lc.Name = "label_comboBoxTypedTyp_s_lc";
         this.label_comboBoxTypedTyp_s_lc.Location = new System.Drawing.Point(5, 47);
         this.label_comboBoxTypedTyp_s_lc.Size = new System.Drawing.Size(150, 21);
         this.label_comboBoxTypedTyp_s_lc.Text = "typ sdělení";
         this.label_comboBoxTypedTyp_s_lc.AutoEllipsis = true;
         this.label_comboBoxTypedTyp_s_lc.SetToolTip("poznámky: co se sděluje a jak sdělení zpracovat");
         this.label_comboBoxTypedTyp_s_lc.Padding = new Padding(0,0,0,0);
         this.label_comboBoxTypedTyp_s_lc.Margin = new Padding(0,0,0,0);
         // 
         // comboBoxTypedTyp_s_lc
         // 
         this.comboBoxTypedTyp_s_lc.Name = "comboBoxTypedTyp_s_lc";
         this.comboBoxTypedTyp_s_lc.Location = new System.Drawing.Point(156, 47);
         this.comboBoxTypedTyp_s_lc.Size = new System.Drawing.Size(300, 21);
                  // The first entry has a null Value and empty Text, which gives a blank choice
                  // meaning no value. The other four entries carry one-letter codes with their
                  // descriptions.
                  this.comboBoxTypedTyp_s_lc.DataSource = new[]{
            new TextValue{ Value = null,
               Text = ""
               },
            new TextValue{ Value = "N",
               Text = "sdělují se pouze nové záznamy z\u00A0příslušného číselníku"
               },
            new TextValue{ Value = "O",
               Text = "sdělují se pouze původní aktualizované nebo opravené záznamy z\u00A0příslušného číselníku"
               },
            new TextValue{ Value = "A",
               Text = "varianta N a O společně (aktuální novinky a změny)"
               },
            new TextValue{ Value = "B",
               Text = "sděluje se celá množina záznamů z\u00A0příslušného číselníku (tj. sděluje se celý číselník)"
               }
         };
         // DropDownList allows only listed entries, so the user cannot type a value outside the
         // list.
         this.comboBoxTypedTyp_s_lc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         // The list shows each entry's Text, and Value returns its code.
         this.comboBoxTypedTyp_s_lc.DisplayMember = "Text";
         this.comboBoxTypedTyp_s_lc.ValueMember = "Value";
         this.comboBoxTypedTyp_s_lc.SetToolTip("poznámky: co se sděluje a jak sdělení zpracovat");
         this.comboBoxTypedTyp_s_lc.Padding = new Padding(0,0,0,0);
         this.comboBoxTypedTyp_s_lc.Margin = new Padding(0,0,0,0);
         // 
         // labelTyp_s_lcError
         // 
         this.labelTyp_s_lcError.Name = "labelTyp_s_lcError";
         this.labelTyp_s_lcError.Location = new System.Drawing.Point(457, 47);
         this.labelTyp_s_lcError.Size = new System.Drawing.Size(150, 21);
         this.labelTyp_s_lcError.AutoEllipsis = true;
         this.labelTyp_s_lcError.ForeColor = System.Drawing.Color.Red;
         this.labelTyp_s_lcError.Padding = new Padding(0, 0, 0, 0);
         this.labelTyp_s_lcError.Margin = new Padding(0, 0, 0, 0);
         // 
         // label_comboBoxTypedVyznam
         // 
         this.label_comboBoxTypedVyznam.Name = "label_comboBoxTypedVyznam";
         this.label_comboBoxTypedVyznam.Location = new System.Drawing.Point(5, 68);
         this.label_comboBoxTypedVyznam.Size = new System.Drawing.Size(150, 21);
         this.label_comboBoxTypedVyznam.Text = "významnost a obsah sdělení";
         this.label_comboBoxTypedVyznam.AutoEllipsis = true;
         this.label_comboBoxTypedVyznam.SetToolTip("poznámky: významnost sdělení (jak s ním nakládat)");
         this.label_comboBoxTypedVyznam.Padding = new Padding(0,0,0,0);
         this.label_comboBoxTypedVyznam.Margin = new Padding(0,0,0,0);
         // 
         // comboBoxTypedVyznam
         // 
         this.comboBoxTypedVyznam.Name = "comboBoxTypedVyznam";
         this.comboBoxTypedVyznam.Location = new System.Drawing.Point(156, 68);
         this.comboBoxTypedVyznam.Size = new System.Drawing.Size(300, 21);
                  // A blank null entry followed by six three-letter codes, each shown with its
                  // description.
                  this.comboBoxTypedVyznam.DataSource = new[]{
            new TextValue{ Value = null,
               Text = ""
               },
            new TextValue{ Value = "UNR",
               Text = "řádný upgrade národních číselníků DS - zpracovat povinně"
               },
            new TextValue{ Value = "UNM",
               Text = "mimořádný upgrade národních číselníků DS - zpracovat fakultativně (bude součástí budoucího národního upgrade řádného)"
               },
            new TextValue{ Value = "ULR",
               Text = "řádný upgrade lokálních číselníků DS - zpracovat povinně"
               },
            new TextValue{ Value = "ULM",
               Text = "mimořádný upgrade lokálních číselníků DS - zpracovat fakultativně (bude součástí budoucího lokálního upgrade řádného)"
               },
            new TextValue{ Value = "JXP",
               Text = "sdělení jiných číselníků než oficiálních číselníků DS - zpracovat povinně"
               },
            new TextValue{ Value = "JXF",
               Text = "sdělení jiných číselníků než oficiálních číselníků DS - zpracovat fakultativně"
               }
         };
         // As for typ_s_lc, only listed codes can be picked, and Value returns the code.
         this.comboBoxTypedVyznam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.comboBoxTypedVyznam.DisplayMember = "Text";
         this.comboBoxTypedVyznam.ValueMember = "Value";
         this.comboBoxTypedVyznam.SetToolTip("poznámky: významnost sdělení (jak s ním nakládat)");
         this.comboBoxTypedVyznam.Padding = new Padding(0,0,0,0);
         this.comboBoxTypedVyznam.Margin = new Padding(0,0,0,0);
         // 
         // labelVyznamError
         // 
         this.labelVyznamError.Name = "labelVyznamError";
         this.labelVyznamError.Location = new System.Drawing.Point(457, 68);
         this.labelVyznamError.Size = new System.Drawing.Size(150, 21);
         this.labelVyznamError.AutoEllipsis = true;
         this.labelVyznamError.ForeColor = System.Drawing.Color.Red;
         this.labelVyznamError.Padding = new Padding(0, 0, 0, 0);
         this.labelVyznamError.Margin = new Padding(0, 0, 0, 0);
         // 
         // label_textBoxVerze_puv
         // 
         this.label_textBoxVerze_puv.Name = "label_textBoxVerze_puv";
         this.label_textBoxVerze_puv.Location = new System.Drawing.Point(5, 89);
         this.label_textBoxVerze_puv.Size = new System.Drawing.Size(150, 21);
         this.label_textBoxVerze_puv.Text = "číslo verze číselníku, který byl aktualizován";
         this.label_textBoxVerze_puv.AutoEllipsis = true;
         this.label_textBoxVerze_puv.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDK.htm#verze_puv_pok\">verze_puv - pokyny</a>");
         this.label_textBoxVerze_puv.Padding = new Padding(0,0,0,0);
         this.label_textBoxVerze_puv.Margin = new Padding(0,0,0,0);
         // 
         // textBoxVerze_puv
         // 
         this.textBoxVerze_puv.Name = "textBoxVerze_puv";
         this.textBoxVerze_puv.Location = new System.Drawing.Point(156, 89);
         this.textBoxVerze_puv.Size = new System.Drawing.Size(300, 21);
         // The fixed single border matches the other text inputs.
         this.textBoxVerze_puv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.textBoxVerze_puv.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDK.htm#verze_puv_pok\">verze_puv - pokyny</a>");
         this.textBoxVerze_puv.Padding = new Padding(0,0,0,0);
         this.textBoxVerze_puv.Margin = new Padding(0,0,0,0);
         // 
         // labelVerze_puvError
         // 
         this.labelVerze_puvError.Name = "labelVerze_puvError";
         this.labelVerze_puvError.Location = new System.Drawing.Point(457, 89);
         this.labelVerze_puvError.Size = new System.Drawing.Size(150, 21);
         this.labelVerze_puvError.AutoEllipsis = true;
         this.labelVerze_puvError.ForeColor = System.Drawing.Color.Red;
         this.labelVerze_puvError.Padding = new Padding(0, 0, 0, 0);
         this.labelVerze_puvError.Margin = new Padding(0, 0, 0, 0);
         // 
         // checkBox_textBoxVerze_akt
         // 
         this.checkBox_textBoxVerze_akt.Name = "checkBox_textBoxVerze_akt";
         // Fifth row, y 110. The check box sits in the caption column and carries the caption
         // text.
         this.checkBox_textBoxVerze_akt.Location = new System.Drawing.Point(5, 110);
         this.checkBox_textBoxVerze_akt.Size = new System.Drawing.Size(150, 21);
         this.checkBox_textBoxVerze_akt.Text = "číslo verze číselníku po jeho aktualizaci";
         this.checkBox_textBoxVerze_akt.AutoEllipsis = true;
         this.checkBox_textBoxVerze_akt.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDK.htm#verze_akt_pozn\">verze_akt - poznámky</a>");
         this.checkBox_textBoxVerze_akt.Padding = new Padding(0,0,0,0);
         this.checkBox_textBoxVerze_akt.Margin = new Padding(0,0,0,0);
         // 
         // textBoxVerze_akt
         // 
         this.textBoxVerze_akt.Name = "textBoxVerze_akt";
         this.textBoxVerze_akt.Location = new System.Drawing.Point(156, 110);
         this.textBoxVerze_akt.Size = new System.Drawing.Size(300, 21);
         this.textBoxVerze_akt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.textBoxVerze_akt.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDK.htm#verze_akt_pozn\">verze_akt - poznámky</a>");
         this.textBoxVerze_akt.Padding = new Padding(0,0,0,0);
         this.textBoxVerze_akt.Margin = new Padding(0,0,0,0);
         // 
         // labelVerze_aktError
         // 
         this.labelVerze_aktError.Name = "labelVerze_aktError";
         this.labelVerze_aktError.Location = new System.Drawing.Point(457, 110);
         this.labelVerze_aktError.Size = new System.Drawing.Size(150, 21);
         this.labelVerze_aktError.AutoEllipsis = true;
         this.labelVerze_aktError.ForeColor = System.Drawing.Color.Red;
         this.labelVerze_aktError.Padding = new Padding(0, 0, 0, 0);
         this.labelVerze_aktError.Margin = new Padding(0, 0, 0, 0);
         // 
         // label_textBoxCiselnik
         // 
         this.label_textBoxCiselnik.Name = "label_textBoxCiselnik";
         this.label_textBoxCiselnik.Location = new System.Drawing.Point(5, 131);
         this.label_textBoxCiselnik.Size = new System.Drawing.Size(150, 21);
         this.label_textBoxCiselnik.Text = "označení číselníku (název číselníku)";
         this.label_textBoxCiselnik.AutoEllipsis = true;
         this.label_textBoxCiselnik.SetToolTip("pokyny: jednoznačná identifikace poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDK.htm#ciselnik_pozn\">ciselnik - poznamky</a>");
         this.label_textBoxCiselnik.Padding = new Padding(0,0,0,0);
         this.label_textBoxCiselnik.Margin = new Padding(0,0,0,0);
         // 
         // textBoxCiselnik
         // 
         this.textBoxCiselnik.Name = "textBoxCiselnik";
         this.textBoxCiselnik.Location = new System.Drawing.Point(156, 131);
         // Last row, y 131, spanning to 152.
         this.textBoxCiselnik.Size = new System.Drawing.Size(300, 21);
         this.textBoxCiselnik.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.textBoxCiselnik.SetToolTip("pokyny: jednoznačná identifikace poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDK.htm#ciselnik_pozn\">ciselnik - poznamky</a>");
         this.textBoxCiselnik.Padding = new Padding(0,0,0,0);
         this.textBoxCiselnik.Margin = new Padding(0,0,0,0);
         // 
         // labelCiselnikError
         // 
         this.labelCiselnikError.Name = "labelCiselnikError";
         this.labelCiselnikError.Location = new System.Drawing.Point(457, 131);
         this.labelCiselnikError.Size = new System.Drawing.Size(150, 21);
         this.labelCiselnikError.AutoEllipsis = true;
         this.labelCiselnikError.ForeColor = System.Drawing.Color.Red;
         this.labelCiselnikError.Padding = new Padding(0, 0, 0, 0);
         this.labelCiselnikError.Margin = new Padding(0, 0, 0, 0);
         // 
         // UserControl_lcType
         // 
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         // 157 high: the last row ends at 152, plus 5 of bottom padding.
         this.ClientSize = new System.Drawing.Size(610, 157);
         this.Name = "userControl_lcType";
         this.Padding = new Padding(5,5,5,5);
         this.Margin = new Padding(0,0,0,0);
         // false skips an immediate layout pass after resuming.
         this.ResumeLayout(false);
         this.Text = "userControl_lcType";
      }

      /// <summary>
      /// Builds a comma-separated list of the non-empty string forms of all fields, in declaration
      /// order.
      /// </summary>
      public override string ToString()
      {
         var s = new string[] {
            components+"",
            label_linkLabelExPriloha+"",
            linkLabelExPriloha+"",
            labelPrilohaError+"",
            linkLabelEx+"",
            dataGridViewTextBoxColumnNazev+"",
            dataGridViewTextBoxColumnJm_soub+"",
            dataGridViewTextBoxColumnEncode+"",
            dataGridViewTextBoxColumnTyp+"",
            dataGridViewTextBoxColumnValue+"",
            dataGridViewExInt_pril+"",
            label_comboBoxTypedTyp_s_lc+"",
            comboBoxTypedTyp_s_lc+"",
            labelTyp_s_lcError+"",
            label_comboBoxTypedVyznam+"",
            comboBoxTypedVyznam+"",
            labelVyznamError+"",
            label_textBoxVerze_puv+"",
            textBoxVerze_puv+"",
            labelVerze_puvError+"",
            checkBox_textBoxVerze_akt+"",
            textBoxVerze_akt+"",
            labelVerze_aktError+"",
            label_textBoxCiselnik+"",
            textBoxCiselnik+"",
            labelCiselnikError+"",
         };
         // Fields whose string form is empty are dropped before joining. A null field also drops
         // out, because null + "" is an empty string; components is never assigned in this class,
         // so it always drops. For example, if only two controls had text, the result would be
         // those two strings joined by ", ".
         return s.Where(o => o != "").Join(", ");
      }
   }
}
