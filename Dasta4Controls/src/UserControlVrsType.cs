/*
 * Edits one vrsType in a WinForms panel. BindExact attaches every handler once and then copies the
 * model's state into the controls. The headings and the vendor block each pair a checkbox with a
 * link label that opens a child editor in a dialog, and the note pairs a checkbox with a text box.
 * The vrs_h rows live in a grid that is moved into a separate dialog when that link is clicked.
 * Control events write into the model, and the model's PropertyChanged pushes outside changes back
 * into the controls.
 */
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4 {
	/// <summary>
	/// Editing panel for one vrsType. Each optional part (headings, note, vendor block) has a
	/// checkbox, and a null model property means the part is absent.
	/// </summary>
	public class UserControlVrsType : UserControlBaseWithCtx<Ctx> {

		public static Action<vrsType> vrs_hAdd { get; set; }
		public static Func<vrsType, vrs_hType, System.Threading.Tasks.Task<bool>> vrs_hRemove { get; set; }

		private vrsType model;
		public vrsType Model { get => model; set => model = value; }
		/// <summary>
		/// Returns null until the first successful bind, because the model field starts unset.
		/// </summary>
		public override IValidatable Validatable => Model;

		private ValidationProfile profile;
		public override ValidationProfile Profile { get => profile; set => profile = value; }

		public UserControlVrsType() {
			InitializeComponent();
		}

		public override void Bind(IValidatable model) {
			// A non-vrsType argument throws InvalidCastException here. A null argument on a panel
			// that was never bound returns early in BindExact, because Model is still null, so
			// nothing is wired.
			BindExact((vrsType)model);
		}

		public void BindExact(vrsType model) {
			// Rebinding the same instance returns early. Every call below attaches new handlers,
			// so binding twice would fire each action twice.
			if (Model == model) return;
			Model = model;
			// Does nothing while the headings are switched off. The child editor is bound to
			// Model.nazvy itself, and the dialog's result is ignored.
			linkLabelExNazvy.Click += delegate {
				if (Model.nazvy == null) return;
				var userControlNazvyType = new UserControlNazvyType { Profile = Profile, Ctx = Ctx };
				userControlNazvyType.BindExact(Model.nazvy);
				var formDialog = new FormDialog(userControlNazvyType) { Text = "nadpisy pro tvorbu nálezů" };
				formDialog.ShowDialog();
			};
			// Opens only the first selected row and does nothing when no row is selected.
			// DataBoundItem is the vrs_hType row from Model.vrs_h, because the grid is bound to
			// that list.
			Action edit = delegate {
				if (dataGridViewExVrs_h.SelectedRows.Count > 0) {
					var item = (vrs_hType)dataGridViewExVrs_h.SelectedRows[0].DataBoundItem;
					var content = new UserControlVrs_hType { Profile = Profile, Ctx = Ctx };
					content.BindExact(item);
					FormDialog dg = new FormDialog(content) { Text = "předávaná formalizovaná struktura" };
					dg.ShowDialog();
				}
			};
			linkLabelEx.Click += delegate {
				var userControlDgv = new UserControlDataGridView {
					Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
				};
				// Kept in a variable so the same delegate can be detached when the dialog closes.
				// Without that, every opening of the dialog would add one more handler, and one
				// double-click would open the editor several times.
				System.EventHandler gridDoubleClick = delegate { edit(); };
				dataGridViewExVrs_h.DoubleClick += gridDoubleClick;
				// These buttons belong to the UserControlDataGridView created for this click, so
				// their handlers do not pile up across openings.
				userControlDgv.ButtonEdit.Click += delegate { edit(); };
				userControlDgv.ButtonAdd.Click += delegate {
					var content = new UserControlVrs_hType { Profile = Profile, Ctx = Ctx };
					// __Parent is set before the dialog opens, so the new row knows its owner
					// while being edited. It is added to vrs_h only when the dialog returns OK.
					content.BindExact(new vrs_hType { __Parent = Model });
					var form = new FormDialog(content) { Text = "předávaná formalizovaná struktura" };
					if (form.ShowDialog() == DialogResult.OK) Model.vrs_h.Add(content.Model);
				};
				userControlDgv.ButtonDelete.Click += delegate {
					// The rows are bound to Model.vrs_h, so removing a row removes it through the
					// bound list. The ListChanged handler below then updates the count in the link
					// text.
					foreach (var row in dataGridViewExVrs_h.SelectedRows.Cast<DataGridViewRow>()) {
						dataGridViewExVrs_h.Rows.Remove(row);
					}
				};
				dataGridViewExVrs_h.Dock = DockStyle.Fill;
				// The grid belongs to no panel until it is moved into this dialog's panel here.
				// InitializeComponent never adds it to this control.
				userControlDgv.PanelDgv.Controls.Add(dataGridViewExVrs_h);
				FormDialog dgvFD = new FormDialog(userControlDgv) { Text = "předávaná formalizovaná struktura" };
				dgvFD.ShowDialog();
				// Runs after the modal dialog returns, so the double-click handler is active only
				// while the grid is shown.
				dataGridViewExVrs_h.DoubleClick -= gridDoubleClick;
			};
			// Works the same way as the headings link. It stays silent while the vendor block is
			// off and edits Model.vrsAny in place.
			linkLabelExVrsAny.Click += delegate {
				if (Model.vrsAny == null) return;
				var userControlAnyType = new UserControlAnyType { Profile = Profile, Ctx = Ctx };
				userControlAnyType.BindExact(Model.vrsAny);
				var formDialog = new FormDialog(userControlAnyType) { Text = "firemní blok" };
				formDialog.ShowDialog();
			};

			if (Model.nazvy != null) {
				// When headings are absent, the link label is not rebound and keeps whatever model
				// it held before. The recheck branch below depends on this.
				linkLabelExNazvy.BindExact(Model.nazvy);
			}
			linkLabelExNazvy.Visible = checkBox_linkLabelExNazvy.Checked = Model.nazvy != null;
			checkBox_linkLabelExNazvy.CheckedChanged += delegate {
				if (checkBox_linkLabelExNazvy.Checked) {
					linkLabelExNazvy.Visible = true;
					// Rechecking reuses the instance the link label still holds. Unchecking and
					// then rechecking restores the earlier headings instead of starting empty.
					if (Model.nazvy == null) Model.nazvy = (nazvyType)linkLabelExNazvy.Model ?? new nazvyType();
					linkLabelExNazvy.BindExact(Model.nazvy);
				}
				else {
					Model.nazvy = null;
					linkLabelExNazvy.Visible = false;
				}
			};

			// Bound to the live list, so adding and removing rows changes Model.vrs_h directly.
			dataGridViewExVrs_h.DataSource = Model.vrs_h;

			SetValidationResult(Model.ValidatePozn, labelPoznError);
			textBoxPozn.Text = Model.pozn;
			// The initial state is set before the CheckedChanged handler is attached, so loading
			// does not write Text back into pozn.
			textBoxPozn.Enabled = checkBox_textBoxPozn.Checked = Model.pozn != null;
			textBoxPozn.TextChanged += delegate { TextBoxPoznChanged(); };
			textBoxPozn.KeyUp += delegate { TextBoxPoznChanged(); };
			checkBox_textBoxPozn.CheckedChanged += delegate {
				// The error label is hidden while the note is switched off, so a stale validation
				// message is not shown.
				labelPoznError.Visible = textBoxPozn.Enabled = checkBox_textBoxPozn.Checked;
				if (checkBox_textBoxPozn.Checked) {
					// Checking the box copies the text as it is, so an empty box stores "" here
					// rather than null. The note stays on until the text changes and
					// TextBoxPoznChanged turns "" into null.
					Model.pozn = textBoxPozn.Text;
					textBoxPozn.Select();
				}
				else Model.pozn = null;
			};
			// Reapplies the same state after the handlers are attached. Because the value matches,
			// the checkbox does not change and no handler writes to the model.
			textBoxPozn.Enabled = checkBox_textBoxPozn.Checked = Model.pozn != null;

			if (Model.vrsAny != null) {
				linkLabelExVrsAny.BindExact(Model.vrsAny);
			}
			linkLabelExVrsAny.Visible = checkBox_linkLabelExVrsAny.Checked = Model.vrsAny != null;
			checkBox_linkLabelExVrsAny.CheckedChanged += delegate {
				if (checkBox_linkLabelExVrsAny.Checked) {
					linkLabelExVrsAny.Visible = true;
					if (Model.vrsAny == null) Model.vrsAny = (AnyType)linkLabelExVrsAny.Model ?? new AnyType();
					linkLabelExVrsAny.BindExact(Model.vrsAny);
				}
				else {
					Model.vrsAny = null;
					linkLabelExVrsAny.Visible = false;
				}
			};

			// Shows the row count, for example "vrs_h (3)" for three rows and plain "vrs_h" for
			// none. ListChanged keeps it current after adds and removals.
			linkLabelEx.Text = "vrs_h" + (Model.vrs_h.Any() ? " (" + Model.vrs_h.Count() + ")" : "");
			Model.vrs_h.ListChanged += delegate {
				linkLabelEx.Text = "vrs_h" + (Model.vrs_h.Any() ? " (" + Model.vrs_h.Count() + ")" : "");
			};

			// Keeps the checkboxes and text in step when these properties are changed from outside
			// this panel.
			model.PropertyChanged += delegate(object o, System.ComponentModel.PropertyChangedEventArgs e) {
				switch (e.PropertyName) {
					case nameof(Model.nazvy):
						// Setting Checked raises the checkbox handler. If nazvy is set, the
						// handler keeps it because it is no longer null. If nazvy is null, the
						// handler assigns null again, which changes nothing.
						checkBox_linkLabelExNazvy.Checked = Model.nazvy != null;
						if (Model.nazvy != null) linkLabelExNazvy.BindExact(Model.nazvy);
						break;
					case nameof(Model.pozn):
						// Setting Text raises TextChanged, which normalises pozn again. An empty
						// string is stored as null either way.
						textBoxPozn.Text = Model.pozn;
						SetValidationResult(Model.ValidatePozn, labelPoznError);
						break;
					case nameof(Model.vrsAny):
						// Works the same way as the nazvy case: the checkbox handler either keeps
						// the new vrsAny or writes null again.
						checkBox_linkLabelExVrsAny.Checked = Model.vrsAny != null;
						if (Model.vrsAny != null) linkLabelExVrsAny.BindExact(Model.vrsAny);
						break;
				}
			};

			// Runs only after all visibility flags are set, so hidden parts take no space in the
			// vertical layout.
			VerticalFlowLayout.DoLayout(this);
			this.OnBound();
		}

		/// <summary>
		/// Pushes the text box into the model on every edit or key release, then revalidates so the
		/// error label tracks the current value.
		/// </summary>
		public void TextBoxPoznChanged() {
			// An empty text box stores null, which also clears the checkbox. Clearing the note
			// therefore switches the whole note off.
			Model.pozn = textBoxPozn.Text == "" ? null : textBoxPozn.Text;
			// Deleting the last character sets pozn to null. The checkbox then unchecks, its
			// handler disables the text box and hides the error label, and the note is switched
			// off. Setting Checked to true again only rewrites the same text and focuses the box.
			checkBox_textBoxPozn.Checked = Model.pozn != null;
			SetValidationResult(Model.ValidatePozn, labelPoznError);
		}

		#region InitializeComponent()

		/// <summary>
		/// Places the rows at fixed points with y = 5, 26, 47 and 68, 21 pixels apart. The grid has
		/// height 0, shares y 47 with the note checkbox, and is never added to this control's
		/// Controls.
		/// </summary>
		public void InitializeComponent() {
			this.checkBox_linkLabelExNazvy = new System.Windows.Forms.CheckBox();
			this.linkLabelExNazvy = new obvaRel.Controls.LinkLabelEx();
			this.labelNazvyError = new System.Windows.Forms.Label();
			this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnVrshAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnHodnota1_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnHodnota1_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPriznak2_kvant = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnHodnota2_cislo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnHodnota2_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnHodnota2_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExVrs_h = new obvaRel.Controls.DataGridViewEx();
			this.checkBox_textBoxPozn = new System.Windows.Forms.CheckBox();
			this.textBoxPozn = new System.Windows.Forms.TextBox();
			this.labelPoznError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExVrsAny = new System.Windows.Forms.CheckBox();
			this.linkLabelExVrsAny = new obvaRel.Controls.LinkLabelEx();
			this.labelVrsAnyError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// checkBox_linkLabelExNazvy
			// 
			this.checkBox_linkLabelExNazvy.Name = "checkBox_linkLabelExNazvy";
			this.checkBox_linkLabelExNazvy.Location = new System.Drawing.Point(5, 5);
			this.checkBox_linkLabelExNazvy.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExNazvy.Text = "nadpisy pro tvorbu nálezů";
			this.checkBox_linkLabelExNazvy.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExNazvy, "pokyny: lze přebírat přímo z NČLP poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABV.htm#nazvy_pozn\">nazvy - poznámky</a>");
			this.checkBox_linkLabelExNazvy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExNazvy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExNazvy
			// 
			this.linkLabelExNazvy.Name = "linkLabelExNazvy";
			this.linkLabelExNazvy.Location = new System.Drawing.Point(156, 5);
			this.linkLabelExNazvy.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExNazvy.Text = "Zobrazit";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExNazvy, "pokyny: lze přebírat přímo z NČLP poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABV.htm#nazvy_pozn\">nazvy - poznámky</a>");
			this.linkLabelExNazvy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExNazvy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNazvyError
			// 
			this.labelNazvyError.Name = "labelNazvyError";
			this.labelNazvyError.Location = new System.Drawing.Point(457, 5);
			this.labelNazvyError.Size = new System.Drawing.Size(150, 21);
			this.labelNazvyError.AutoEllipsis = true;
			this.labelNazvyError.ForeColor = System.Drawing.Color.Red;
			this.labelNazvyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNazvyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelEx
			// 
			this.linkLabelEx.Name = "linkLabelEx";
			this.linkLabelEx.Location = new System.Drawing.Point(5, 26);
			this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text = "předávaná formalizovaná struktura";
			this.linkLabelEx.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelEx, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABV.htm#vrs_h_pok\">vrs:_h - pokyny</a>");
			this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnVrshAny
			// 
			this.dataGridViewTextBoxColumnVrshAny.Name = "dataGridViewTextBoxColumnVrshAny";
			this.dataGridViewTextBoxColumnVrshAny.HeaderText = "firemní blok";
			this.dataGridViewTextBoxColumnVrshAny.DataPropertyName = "vrshAny";
			// 
			// dataGridViewTextBoxColumnHodnota1_klic
			// 
			this.dataGridViewTextBoxColumnHodnota1_klic.Name = "dataGridViewTextBoxColumnHodnota1_klic";
			this.dataGridViewTextBoxColumnHodnota1_klic.HeaderText = "hodnota výsledku I. kódem";
			this.dataGridViewTextBoxColumnHodnota1_klic.DataPropertyName = "hodnota1_klic";
			// 
			// dataGridViewTextBoxColumnHodnota1_text
			// 
			this.dataGridViewTextBoxColumnHodnota1_text.Name = "dataGridViewTextBoxColumnHodnota1_text";
			this.dataGridViewTextBoxColumnHodnota1_text.HeaderText = "hodnota výsledku I. textem";
			this.dataGridViewTextBoxColumnHodnota1_text.DataPropertyName = "hodnota1_text";
			// 
			// dataGridViewTextBoxColumnPriznak2_kvant
			// 
			this.dataGridViewTextBoxColumnPriznak2_kvant.Name = "dataGridViewTextBoxColumnPriznak2_kvant";
			this.dataGridViewTextBoxColumnPriznak2_kvant.HeaderText = "příznak kvantity výsledku II. (ve vazbě na hodnotu II.)";
			this.dataGridViewTextBoxColumnPriznak2_kvant.DataPropertyName = "priznak2_kvant";
			// 
			// dataGridViewTextBoxColumnHodnota2_cislo
			// 
			this.dataGridViewTextBoxColumnHodnota2_cislo.Name = "dataGridViewTextBoxColumnHodnota2_cislo";
			this.dataGridViewTextBoxColumnHodnota2_cislo.HeaderText = "hodnota výsledku II. číslem";
			this.dataGridViewTextBoxColumnHodnota2_cislo.DataPropertyName = "hodnota2_cislo";
			// 
			// dataGridViewTextBoxColumnHodnota2_klic
			// 
			this.dataGridViewTextBoxColumnHodnota2_klic.Name = "dataGridViewTextBoxColumnHodnota2_klic";
			this.dataGridViewTextBoxColumnHodnota2_klic.HeaderText = "hodnota výsledku II. kódem";
			this.dataGridViewTextBoxColumnHodnota2_klic.DataPropertyName = "hodnota2_klic";
			// 
			// dataGridViewTextBoxColumnHodnota2_text
			// 
			this.dataGridViewTextBoxColumnHodnota2_text.Name = "dataGridViewTextBoxColumnHodnota2_text";
			this.dataGridViewTextBoxColumnHodnota2_text.HeaderText = "hodnota výsledku II. textem";
			this.dataGridViewTextBoxColumnHodnota2_text.DataPropertyName = "hodnota2_text";
			// 
			// dataGridViewExVrs_h
			// 
			this.dataGridViewExVrs_h.Name = "dataGridViewExVrs_h";
			this.dataGridViewExVrs_h.Location = new System.Drawing.Point(5, 47);
			this.dataGridViewExVrs_h.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExVrs_h.AllowUserToAddRows = false;
			this.dataGridViewExVrs_h.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dataGridViewExVrs_h.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExVrs_h.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExVrs_h.InitDragDropSupport();
			this.dataGridViewExVrs_h.Columns.AddRange(new DataGridViewColumn[] {
				this.dataGridViewTextBoxColumnVrshAny,
				this.dataGridViewTextBoxColumnHodnota1_klic,
				this.dataGridViewTextBoxColumnHodnota1_text,
				this.dataGridViewTextBoxColumnPriznak2_kvant,
				this.dataGridViewTextBoxColumnHodnota2_cislo,
				this.dataGridViewTextBoxColumnHodnota2_klic,
				this.dataGridViewTextBoxColumnHodnota2_text});
			obvaRel.Controls.ControlExtensions.SetToolTip(this.dataGridViewExVrs_h, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABV.htm#vrs_h_pok\">vrs:_h - pokyny</a>");
			this.dataGridViewExVrs_h.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExVrs_h.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxPozn
			// 
			this.checkBox_textBoxPozn.Name = "checkBox_textBoxPozn";
			this.checkBox_textBoxPozn.Location = new System.Drawing.Point(5, 47);
			this.checkBox_textBoxPozn.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPozn.Text = "poznámka textová";
			this.checkBox_textBoxPozn.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxPozn, "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABV.htm#pozn_pozn\">pozn - poznámky</a>");
			this.checkBox_textBoxPozn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPozn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxPozn
			// 
			this.textBoxPozn.Name = "textBoxPozn";
			this.textBoxPozn.Location = new System.Drawing.Point(156, 47);
			this.textBoxPozn.Size = new System.Drawing.Size(300, 21);
			this.textBoxPozn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxPozn, "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABV.htm#pozn_pozn\">pozn - poznámky</a>");
			this.textBoxPozn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPozn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPoznError
			// 
			this.labelPoznError.Name = "labelPoznError";
			this.labelPoznError.Location = new System.Drawing.Point(457, 47);
			this.labelPoznError.Size = new System.Drawing.Size(150, 21);
			this.labelPoznError.AutoEllipsis = true;
			this.labelPoznError.ForeColor = System.Drawing.Color.Red;
			this.labelPoznError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoznError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExVrsAny
			// 
			this.checkBox_linkLabelExVrsAny.Name = "checkBox_linkLabelExVrsAny";
			this.checkBox_linkLabelExVrsAny.Location = new System.Drawing.Point(5, 68);
			this.checkBox_linkLabelExVrsAny.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExVrsAny.Text = "firemní blok";
			this.checkBox_linkLabelExVrsAny.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExVrsAny, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
			this.checkBox_linkLabelExVrsAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExVrsAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExVrsAny
			// 
			this.linkLabelExVrsAny.Name = "linkLabelExVrsAny";
			this.linkLabelExVrsAny.Location = new System.Drawing.Point(156, 68);
			this.linkLabelExVrsAny.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExVrsAny.Text = "Zobrazit";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExVrsAny, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
			this.linkLabelExVrsAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExVrsAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelVrsAnyError
			// 
			this.labelVrsAnyError.Name = "labelVrsAnyError";
			this.labelVrsAnyError.Location = new System.Drawing.Point(457, 68);
			this.labelVrsAnyError.Size = new System.Drawing.Size(150, 21);
			this.labelVrsAnyError.AutoEllipsis = true;
			this.labelVrsAnyError.ForeColor = System.Drawing.Color.Red;
			this.labelVrsAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVrsAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// userControlVrsType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.checkBox_linkLabelExNazvy);
			this.Controls.Add(this.linkLabelExNazvy);
			this.Controls.Add(this.labelNazvyError);
			this.Controls.Add(this.linkLabelEx);
			this.Controls.Add(this.checkBox_textBoxPozn);
			this.Controls.Add(this.textBoxPozn);
			this.Controls.Add(this.labelPoznError);
			this.Controls.Add(this.checkBox_linkLabelExVrsAny);
			this.Controls.Add(this.linkLabelExVrsAny);
			this.Controls.Add(this.labelVrsAnyError);
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 94);
			this.Name = "userControlVrsType";
			this.Text = "userControlVrsType";
			this.ResumeLayout(false);
		}

		#endregion

		public System.ComponentModel.IContainer components;
		public CheckBox checkBox_linkLabelExNazvy;
		public LinkLabelEx linkLabelExNazvy;
		public Label labelNazvyError;
		public LinkLabelEx linkLabelEx;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVrshAny;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnHodnota1_klic;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnHodnota1_text;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPriznak2_kvant;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnHodnota2_cislo;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnHodnota2_klic;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnHodnota2_text;
		public DataGridViewEx dataGridViewExVrs_h;
		public CheckBox checkBox_textBoxPozn;
		public TextBox textBoxPozn;
		public Label labelPoznError;
		public CheckBox checkBox_linkLabelExVrsAny;
		public LinkLabelEx linkLabelExVrsAny;
		public Label labelVrsAnyError;

		public override string ToString() {
			// Each field is turned into a string with "" + field, so a null field gives "" and the
			// Where drops it. The remaining strings are joined with ", ".
			return new[] { "" + components, "" + checkBox_linkLabelExNazvy, "" + linkLabelExNazvy, "" + labelNazvyError, "" + linkLabelEx, "" + dataGridViewTextBoxColumnVrshAny, "" + dataGridViewTextBoxColumnHodnota1_klic, "" + dataGridViewTextBoxColumnHodnota1_text, "" + dataGridViewTextBoxColumnPriznak2_kvant, "" + dataGridViewTextBoxColumnHodnota2_cislo, "" + dataGridViewTextBoxColumnHodnota2_klic, "" + dataGridViewTextBoxColumnHodnota2_text, "" + dataGridViewExVrs_h, "" + checkBox_textBoxPozn, "" + textBoxPozn, "" + labelPoznError, "" + checkBox_linkLabelExVrsAny, "" + linkLabelExVrsAny, "" + labelVrsAnyError }
				.Where(o => o != "")
				.Join(", ");
		}
	}
}
