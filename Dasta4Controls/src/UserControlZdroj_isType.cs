/*
 * A WinForms editor control that shows one zdroj_isType model as rows of labelled inputs with a
 * red error label beside each. InitializeComponent creates and places the controls, and BindExact
 * must then be called with a model. BindExact loads the model's values into the controls and wires
 * edits in both directions: control events write to the model through the *Changed methods and
 * revalidate, and the model's PropertyChanged writes back to the controls. Optional fields (firm
 * block, verze_prog, liccis_prog) are gated by check boxes whose ticked state follows whether the
 * model holds a value. Layout and OnBound run last.
 */
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Dasta4
{
	///<summary>
	///<para>
	///zdroj . is . type</para>
	///</summary>
	public class UserControlZdroj_isType : UserControlBaseWithCtx<Ctx>
	{
		public IContainer components;
		public CheckBox checkBox_linkLabelExZdrojisAny;
		public LinkLabelEx linkLabelExZdrojisAny;
		public Label labelZdrojisAnyError;
		public Label label_comboBoxTypedKod_firmy;
		/// <summary>
		/// Holds the klic keys from kod_firmy_ValueSet as its values and displays their n55 text.
		/// </summary>
		public ComboBoxTyped<string> comboBoxTypedKod_firmy;
		/// <summary>
		/// "Zobrazit" opens a detail dialog for the resolved record; the second link, "Vybrat",
		/// opens the item selector.
		/// </summary>
		public LinkLabel linkLabelKod_firmy_RefResolver;
		public LinkLabel linkLabelKod_firmy_RefResolver2;
		public Label labelKod_firmyError;
		public Label label_textBoxKod_prog;
		public TextBox textBoxKod_prog;
		public Label labelKod_progError;
		/// <summary>
		/// A ticked box means the model holds a value for the field beside it; an unticked box
		/// means that field is null.
		/// </summary>
		public CheckBox checkBox_textBoxVerze_prog;
		public TextBox textBoxVerze_prog;
		public Label labelVerze_progError;
		public CheckBox checkBox_textBoxLiccis_prog;
		public TextBox textBoxLiccis_prog;
		public Label labelLiccis_progError;

		private Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.zdroj_isType m_zdroj_isType;
		/// <summary>
		/// Setting this directly only swaps the reference and attaches no handlers, so controls
		/// stay in sync only through BindExact.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.zdroj_isType Model
		{
			get => m_zdroj_isType; set => m_zdroj_isType = value;
		}

		/// <summary>
		/// Returns null until a model is bound.
		/// </summary>
		public override IValidatable Validatable => Model;

		/// <summary>
		/// Passed on to the child controls opened in dialogs, so nested editors validate under the
		/// same profile.
		/// </summary>
		private ValidationProfile m_profile = null;
		public override ValidationProfile Profile
		{
			get => m_profile; set => m_profile = value;
		}

		/// <summary>
		/// The control has no model after construction; Bind or BindExact must follow before any
		/// event handler can run.
		/// </summary>
		public UserControlZdroj_isType()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The model must be a zdroj_isType; any other type throws an invalid cast.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			// A null model on a fresh control stops at the guard in BindExact, because Model also
			// starts out null.
			BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.zdroj_isType)model);
		}

		public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.zdroj_isType model)
		{
			// Binding the same instance again is a no-op; without this guard every handler below
			// would be attached a second time and each edit would update the model twice.
			if (Model == model) return;
			// The handlers below read Model when they run, not the model argument, so they act on
			// whichever instance is bound at that moment.
			Model = model;

			linkLabelExZdrojisAny.Click += (o, e) =>
			{
				// The link does nothing while the firm block is absent.
				if (Model.zdrojisAny == null) return;
				// The child gets the same Profile and Ctx as this control.
				var control = new UserControlAnyType { Profile = Profile, Ctx = Ctx };
				// The child is bound to the same block instance, so edits in the modal dialog
				// change this model in place.
				control.BindExact(Model.zdrojisAny);
				new FormDialog(control) { Text = "firemní blok" }.ShowDialog();
			};

			linkLabelKod_firmy_RefResolver.Click += (o, e) =>
			{
				// The detail dialog opens only when the referenced record resolves.
				if (Model.kod_firmy_RefResolver == null) return;
				var control = new UserControlTab_kfVetaType { Profile = Profile, Ctx = Ctx };
				control.BindExact(Model.kod_firmy_RefResolver);
				new FormDialog(control) { Text = "kód firmy, jejímž programem byl vytvořen (tento) soubor" }.ShowDialog();
			};

			// With no block present, the link label keeps whatever model it had before.
			if (Model.zdrojisAny != null)
			{
				linkLabelExZdrojisAny.BindExact(Model.zdrojisAny);
			}
			// Setting Checked here, before its CheckedChanged handler is attached, changes no
			// model data.
			linkLabelExZdrojisAny.Visible = checkBox_linkLabelExZdrojisAny.Checked = Model.zdrojisAny != null;
			checkBox_linkLabelExZdrojisAny.CheckedChanged += (o, e) =>
			{
				if (checkBox_linkLabelExZdrojisAny.Checked)
				{
					linkLabelExZdrojisAny.Visible = true;
					// If the link label still holds a block from an earlier state, that block is
					// restored after an untick and retick; otherwise a new empty AnyType is
					// created.
					if (Model.zdrojisAny == null)
						Model.zdrojisAny = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExZdrojisAny.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
					linkLabelExZdrojisAny.BindExact(Model.zdrojisAny);
				}
				else
				{
					// Unticking removes the firm block from the model entirely rather than just
					// hiding it.
					Model.zdrojisAny = null;
					linkLabelExZdrojisAny.Visible = false;
				}
			};

			// Validates the value the model arrives with, so the error label is correct before any
			// edit.
			SetValidationResult(Model.ValidateKod_firmy, labelKod_firmyError);
			// Items show the n55 text and store the klic key, which is the value written to
			// kod_firmy.
			comboBoxTypedKod_firmy.DataSource = Model.kod_firmy_ValueSet.Select(o => new obvaRel.Controls.TextValue { Value = o.klic, Text = o.n55 }).ToArray();
			// Set before the change handlers are attached, so loading the value does not write it
			// back to the model.
			comboBoxTypedKod_firmy.SetValue(Model.kod_firmy);
			// Both events route to the same update, so a change reaches the model whether it comes
			// from typed text or from a selected item.
			comboBoxTypedKod_firmy.TextChanged += (o, e) => ComboBoxTypedKod_firmyChanged();
			comboBoxTypedKod_firmy.SelectedValueChanged += (o, e) => ComboBoxTypedKod_firmyChanged();
			SetValidationResult(Model.ValidateKod_prog, labelKod_progError);
			// The text is loaded before TextChanged is subscribed, for the same reason as the
			// combo box.
			textBoxKod_prog.Text = Model.kod_prog;
			textBoxKod_prog.TextChanged += (o, e) => TextBoxKod_progChanged();
			// KeyUp runs the same update again; it writes the same value, so a double call per
			// keystroke is harmless.
			textBoxKod_prog.KeyUp += (o, e) => TextBoxKod_progChanged();
			SetValidationResult(Model.ValidateVerze_prog, labelVerze_progError);
			textBoxVerze_prog.Text = Model.verze_prog;
			// Enabled and Checked both follow whether the model holds a version, and they are set
			// before the handler below exists.
			checkBox_textBoxVerze_prog.Checked = textBoxVerze_prog.Enabled = Model.verze_prog != null;
			textBoxVerze_prog.TextChanged += (o, e) => TextBoxVerze_progChanged();
			textBoxVerze_prog.KeyUp += (o, e) => TextBoxVerze_progChanged();
			checkBox_textBoxVerze_prog.CheckedChanged += (e, o) => {
				// The error label is shown only while the optional field is enabled, so a hidden
				// field never reports an error.
				labelVerze_progError.Visible = textBoxVerze_prog.Enabled = checkBox_textBoxVerze_prog.Checked;
				if (checkBox_textBoxVerze_prog.Checked)
				{
					// Ticking copies the current text into the model as it stands, which may be
					// empty.
					Model.verze_prog = textBoxVerze_prog.Text;
					textBoxVerze_prog.Select();
				}
				else Model.verze_prog = null;
			};
			// Repeats the assignment from above now that the CheckedChanged handler is attached;
			// the handler only fires if the checked state actually changes here.
			textBoxVerze_prog.Enabled = checkBox_textBoxVerze_prog.Checked = Model.verze_prog != null;
			// The licence number field is wired exactly like the version field above.
			SetValidationResult(Model.ValidateLiccis_prog, labelLiccis_progError);
			textBoxLiccis_prog.Text = Model.liccis_prog;
			checkBox_textBoxLiccis_prog.Checked = textBoxLiccis_prog.Enabled = Model.liccis_prog != null;
			textBoxLiccis_prog.TextChanged += (o, e) => TextBoxLiccis_progChanged();
			textBoxLiccis_prog.KeyUp += (o, e) => TextBoxLiccis_progChanged();
			checkBox_textBoxLiccis_prog.CheckedChanged += (e, o) => {
				labelLiccis_progError.Visible = textBoxLiccis_prog.Enabled = checkBox_textBoxLiccis_prog.Checked;
				if (checkBox_textBoxLiccis_prog.Checked)
				{
					Model.liccis_prog = textBoxLiccis_prog.Text;
					textBoxLiccis_prog.Select();
				}
				else Model.liccis_prog = null;
			};
			// Same as for the version field: reapplies the checked state after its handler is
			// attached.
			textBoxLiccis_prog.Enabled = checkBox_textBoxLiccis_prog.Checked = Model.liccis_prog != null;

			// This handler is attached to the model instance, so changes made elsewhere, such as
			// the selector dialog's "Vybrat" link, flow back into the controls and refresh the
			// error labels.
			model.PropertyChanged += (o, e) => {
				if (e.PropertyName == nameof(Model.zdrojisAny))
				{
					// Changing Checked here fires the check box handler, which shows or hides the
					// link and, when ticked, binds it.
					checkBox_linkLabelExZdrojisAny.Checked = Model.zdrojisAny != null;
					if (Model.zdrojisAny != null)
						linkLabelExZdrojisAny.BindExact(Model.zdrojisAny);
				}
				// Each branch rewrites only the control for the property that changed and
				// refreshes that property's error label.
				if (e.PropertyName == nameof(Model.kod_firmy))
				{
					comboBoxTypedKod_firmy.Value = Model.kod_firmy;
					SetValidationResult(Model.ValidateKod_firmy, labelKod_firmyError);
				}
				if (e.PropertyName == nameof(Model.kod_prog))
				{
					textBoxKod_prog.Text = Model.kod_prog;
					SetValidationResult(Model.ValidateKod_prog, labelKod_progError);
				}
				if (e.PropertyName == nameof(Model.verze_prog))
				{
					textBoxVerze_prog.Text = Model.verze_prog;
					SetValidationResult(Model.ValidateVerze_prog, labelVerze_progError);
				}
				if (e.PropertyName == nameof(Model.liccis_prog))
				{
					textBoxLiccis_prog.Text = Model.liccis_prog;
					SetValidationResult(Model.ValidateLiccis_prog, labelLiccis_progError);
				}
			};

			// Layout runs after all values and visibility are set, so hidden optional rows are
			// accounted for.
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			// Base-class hook, called once all handlers are attached and the layout has run.
			OnBound();
		}

		/// <summary>
		/// Trace: picking an item with klic "A" stores "A"; a cleared combo gives "", which becomes
		/// null, and then ValidateKod_firmy runs on that null.
		/// </summary>
		public void ComboBoxTypedKod_firmyChanged()
		{
			// An empty selection is stored as null rather than "", so the model treats a cleared
			// field as absent.
			Model.kod_firmy = comboBoxTypedKod_firmy.Value == "" ? null : comboBoxTypedKod_firmy.Value;
			SetValidationResult(Model.ValidateKod_firmy, labelKod_firmyError);
		}

		public void TextBoxKod_progChanged()
		{
			// kod_prog has no check box, so only the empty-to-null conversion and revalidation
			// happen here.
			Model.kod_prog = textBoxKod_prog.Text == "" ? null : textBoxKod_prog.Text;
			SetValidationResult(Model.ValidateKod_prog, labelKod_progError);
		}

		public void TextBoxVerze_progChanged()
		{
			// Clearing the text both nulls the field and unticks its checkbox; typing into it
			// ticks the checkbox again, so the checkbox always mirrors whether the model holds a
			// value.
			Model.verze_prog = textBoxVerze_prog.Text == "" ? null : textBoxVerze_prog.Text;
			checkBox_textBoxVerze_prog.Checked = Model.verze_prog != null;
			SetValidationResult(Model.ValidateVerze_prog, labelVerze_progError);
		}

		public void TextBoxLiccis_progChanged()
		{
			// Mirrors TextBoxVerze_progChanged: empty text nulls liccis_prog and unticks its check
			// box.
			Model.liccis_prog = textBoxLiccis_prog.Text == "" ? null : textBoxLiccis_prog.Text;
			checkBox_textBoxLiccis_prog.Checked = Model.liccis_prog != null;
			SetValidationResult(Model.ValidateLiccis_prog, labelLiccis_progError);
		}

		/// <summary>
		/// Creates the controls and places them in rows 21 pixels apart starting at y=5, with
		/// columns at x=5, 156 and 457 (up to 549 in the kod_firmy row). Layout is suspended while
		/// properties are set. The "Vybrat" handler is attached here and reads Model at click time;
		/// it stores the klic of the first selected item, and a null or empty selection leaves
		/// kod_firmy unchanged.
		/// </summary>
		public void InitializeComponent()
		{
			checkBox_linkLabelExZdrojisAny = new CheckBox();
			linkLabelExZdrojisAny = new LinkLabelEx();
			labelZdrojisAnyError = new Label();
			label_comboBoxTypedKod_firmy = new Label();
			comboBoxTypedKod_firmy = new ComboBoxTyped<string>();
			linkLabelKod_firmy_RefResolver = new LinkLabel();
			linkLabelKod_firmy_RefResolver2 = new LinkLabel();
			labelKod_firmyError = new Label();
			label_textBoxKod_prog = new Label();
			textBoxKod_prog = new TextBox();
			labelKod_progError = new Label();
			checkBox_textBoxVerze_prog = new CheckBox();
			textBoxVerze_prog = new TextBox();
			labelVerze_progError = new Label();
			checkBox_textBoxLiccis_prog = new CheckBox();
			textBoxLiccis_prog = new TextBox();
			labelLiccis_progError = new Label();

			SuspendLayout();

			#region // components

			Controls.Add(checkBox_linkLabelExZdrojisAny);
			Controls.Add(linkLabelExZdrojisAny);
			Controls.Add(labelZdrojisAnyError);
			Controls.Add(label_comboBoxTypedKod_firmy);
			Controls.Add(comboBoxTypedKod_firmy);
			Controls.Add(linkLabelKod_firmy_RefResolver);
			Controls.Add(linkLabelKod_firmy_RefResolver2);
			Controls.Add(labelKod_firmyError);
			Controls.Add(label_textBoxKod_prog);
			Controls.Add(textBoxKod_prog);
			Controls.Add(labelKod_progError);
			Controls.Add(checkBox_textBoxVerze_prog);
			Controls.Add(textBoxVerze_prog);
			Controls.Add(labelVerze_progError);
			Controls.Add(checkBox_textBoxLiccis_prog);
			Controls.Add(textBoxLiccis_prog);
			Controls.Add(labelLiccis_progError);

			// 
			// checkBox_linkLabelExZdrojisAny
			// 
			this.checkBox_linkLabelExZdrojisAny.Name = "checkBox_linkLabelExZdrojisAny";
			this.checkBox_linkLabelExZdrojisAny.Location = new System.Drawing.Point(5, 5);
			this.checkBox_linkLabelExZdrojisAny.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExZdrojisAny.Text = "firemní blok";
			this.checkBox_linkLabelExZdrojisAny.AutoEllipsis = true;
			this.checkBox_linkLabelExZdrojisAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
			this.checkBox_linkLabelExZdrojisAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExZdrojisAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExZdrojisAny
			// 
			this.linkLabelExZdrojisAny.Name = "linkLabelExZdrojisAny";
			this.linkLabelExZdrojisAny.Location = new System.Drawing.Point(156, 5);
			this.linkLabelExZdrojisAny.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExZdrojisAny.Text = "Zobrazit";
			this.linkLabelExZdrojisAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
			this.linkLabelExZdrojisAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExZdrojisAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelZdrojisAnyError
			// 
			this.labelZdrojisAnyError.Name = "labelZdrojisAnyError";
			this.labelZdrojisAnyError.Location = new System.Drawing.Point(457, 5);
			this.labelZdrojisAnyError.Size = new System.Drawing.Size(150, 21);
			this.labelZdrojisAnyError.AutoEllipsis = true;
			this.labelZdrojisAnyError.ForeColor = System.Drawing.Color.Red;
			this.labelZdrojisAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelZdrojisAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_comboBoxTypedKod_firmy
			// 
			this.label_comboBoxTypedKod_firmy.Name = "label_comboBoxTypedKod_firmy";
			this.label_comboBoxTypedKod_firmy.Location = new System.Drawing.Point(5, 26);
			this.label_comboBoxTypedKod_firmy.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedKod_firmy.Text = "kód firmy, jejímž programem byl vytvořen (tento) soubor";
			this.label_comboBoxTypedKod_firmy.AutoEllipsis = true;
			this.label_comboBoxTypedKod_firmy.SetToolTip("pokyny: 1. informace důležité pro prohlížecí programy a pro tvorbu ”id_soubor” 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#kod_firmy_pok\">kod_firmy - pokyny</a>");
			this.label_comboBoxTypedKod_firmy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedKod_firmy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedKod_firmy
			// 
			this.comboBoxTypedKod_firmy.Name = "comboBoxTypedKod_firmy";
			this.comboBoxTypedKod_firmy.Location = new System.Drawing.Point(156, 26);
			this.comboBoxTypedKod_firmy.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedKod_firmy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedKod_firmy.DisplayMember = "Text";
			this.comboBoxTypedKod_firmy.ValueMember = "Value";
			this.comboBoxTypedKod_firmy.SetToolTip("pokyny: 1. informace důležité pro prohlížecí programy a pro tvorbu ”id_soubor” 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#kod_firmy_pok\">kod_firmy - pokyny</a>");
			this.comboBoxTypedKod_firmy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedKod_firmy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelKod_firmy_RefResolver
			// 
			this.linkLabelKod_firmy_RefResolver.Name = "linkLabelKod_firmy_RefResolver";
			this.linkLabelKod_firmy_RefResolver.Location = new System.Drawing.Point(457, 26);
			this.linkLabelKod_firmy_RefResolver.Size = new System.Drawing.Size(45, 21);
			this.linkLabelKod_firmy_RefResolver.Text = "Zobrazit";
			this.linkLabelKod_firmy_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelKod_firmy_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelKod_firmy_RefResolver2
			// 
			this.linkLabelKod_firmy_RefResolver2.Name = "linkLabelKod_firmy_RefResolver2";
			this.linkLabelKod_firmy_RefResolver2.Location = new System.Drawing.Point(503, 26);
			this.linkLabelKod_firmy_RefResolver2.Size = new System.Drawing.Size(45, 21);
			this.linkLabelKod_firmy_RefResolver2.Text = "Vybrat";
			this.linkLabelKod_firmy_RefResolver2.Click += (o, e) => {
				var selected = FormItemSelector.SelectItems(Model.kod_firmy_ValueSet, "kod_firmy");
				if (selected != null && selected.Any()) Model.kod_firmy = selected.Select(x => x.klic).First();
			};
			this.linkLabelKod_firmy_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelKod_firmy_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKod_firmyError
			// 
			this.labelKod_firmyError.Name = "labelKod_firmyError";
			this.labelKod_firmyError.Location = new System.Drawing.Point(549, 26);
			this.labelKod_firmyError.Size = new System.Drawing.Size(150, 21);
			this.labelKod_firmyError.AutoEllipsis = true;
			this.labelKod_firmyError.ForeColor = System.Drawing.Color.Red;
			this.labelKod_firmyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKod_firmyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxKod_prog
			// 
			this.label_textBoxKod_prog.Name = "label_textBoxKod_prog";
			this.label_textBoxKod_prog.Location = new System.Drawing.Point(5, 47);
			this.label_textBoxKod_prog.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKod_prog.Text = "kód programu, kterým je soubor vytvořen";
			this.label_textBoxKod_prog.AutoEllipsis = true;
			this.label_textBoxKod_prog.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#kod_prog_pok\">kod_prog - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#spozn01\">01</a>");
			this.label_textBoxKod_prog.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxKod_prog.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxKod_prog
			// 
			this.textBoxKod_prog.Name = "textBoxKod_prog";
			this.textBoxKod_prog.Location = new System.Drawing.Point(156, 47);
			this.textBoxKod_prog.Size = new System.Drawing.Size(300, 21);
			this.textBoxKod_prog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKod_prog.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#kod_prog_pok\">kod_prog - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#spozn01\">01</a>");
			this.textBoxKod_prog.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKod_prog.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKod_progError
			// 
			this.labelKod_progError.Name = "labelKod_progError";
			this.labelKod_progError.Location = new System.Drawing.Point(457, 47);
			this.labelKod_progError.Size = new System.Drawing.Size(150, 21);
			this.labelKod_progError.AutoEllipsis = true;
			this.labelKod_progError.ForeColor = System.Drawing.Color.Red;
			this.labelKod_progError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKod_progError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxVerze_prog
			// 
			this.checkBox_textBoxVerze_prog.Name = "checkBox_textBoxVerze_prog";
			this.checkBox_textBoxVerze_prog.Location = new System.Drawing.Point(5, 68);
			this.checkBox_textBoxVerze_prog.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxVerze_prog.Text = "verze programu, kterým je soubor vytvořen";
			this.checkBox_textBoxVerze_prog.AutoEllipsis = true;
			this.checkBox_textBoxVerze_prog.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#verze_prog_pok\">verze_prog - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#spozn01\">01</a>");
			this.checkBox_textBoxVerze_prog.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxVerze_prog.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxVerze_prog
			// 
			this.textBoxVerze_prog.Name = "textBoxVerze_prog";
			this.textBoxVerze_prog.Location = new System.Drawing.Point(156, 68);
			this.textBoxVerze_prog.Size = new System.Drawing.Size(300, 21);
			this.textBoxVerze_prog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVerze_prog.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#verze_prog_pok\">verze_prog - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#spozn01\">01</a>");
			this.textBoxVerze_prog.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVerze_prog.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelVerze_progError
			// 
			this.labelVerze_progError.Name = "labelVerze_progError";
			this.labelVerze_progError.Location = new System.Drawing.Point(457, 68);
			this.labelVerze_progError.Size = new System.Drawing.Size(150, 21);
			this.labelVerze_progError.AutoEllipsis = true;
			this.labelVerze_progError.ForeColor = System.Drawing.Color.Red;
			this.labelVerze_progError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVerze_progError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxLiccis_prog
			// 
			this.checkBox_textBoxLiccis_prog.Name = "checkBox_textBoxLiccis_prog";
			this.checkBox_textBoxLiccis_prog.Location = new System.Drawing.Point(5, 89);
			this.checkBox_textBoxLiccis_prog.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxLiccis_prog.Text = "licenční číslo programu, kterým je soubor vytvořen";
			this.checkBox_textBoxLiccis_prog.AutoEllipsis = true;
			this.checkBox_textBoxLiccis_prog.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#liccis_prog_pozn\">liccis_prog - poznámky</a>");
			this.checkBox_textBoxLiccis_prog.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxLiccis_prog.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxLiccis_prog
			// 
			this.textBoxLiccis_prog.Name = "textBoxLiccis_prog";
			this.textBoxLiccis_prog.Location = new System.Drawing.Point(156, 89);
			this.textBoxLiccis_prog.Size = new System.Drawing.Size(300, 21);
			this.textBoxLiccis_prog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxLiccis_prog.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm#liccis_prog_pozn\">liccis_prog - poznámky</a>");
			this.textBoxLiccis_prog.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxLiccis_prog.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelLiccis_progError
			// 
			this.labelLiccis_progError.Name = "labelLiccis_progError";
			this.labelLiccis_progError.Location = new System.Drawing.Point(457, 89);
			this.labelLiccis_progError.Size = new System.Drawing.Size(150, 21);
			this.labelLiccis_progError.AutoEllipsis = true;
			this.labelLiccis_progError.ForeColor = System.Drawing.Color.Red;
			this.labelLiccis_progError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelLiccis_progError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			#endregion

			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			Margin = new System.Windows.Forms.Padding(0);
			ClientSize = new Size(700, 115);

			Name = "userControlZdroj_isType";
			Text = "userControlZdroj_isType";

			ResumeLayout(false);
		}

		/// <summary>
		/// string.Concat turns a null field into "", so unassigned fields are removed by the filter
		/// before joining.
		/// </summary>
		public override string ToString()
		{
			// Joins the string form of every child control with ", ", skipping empty ones.
			return LinqUtil.Join(new string[] { string.Concat(components), 
string.Concat(checkBox_linkLabelExZdrojisAny), 
string.Concat(linkLabelExZdrojisAny), 
string.Concat(labelZdrojisAnyError), 
string.Concat(label_comboBoxTypedKod_firmy), 
string.Concat(comboBoxTypedKod_firmy), 
string.Concat(linkLabelKod_firmy_RefResolver), 
string.Concat(linkLabelKod_firmy_RefResolver2), 
string.Concat(labelKod_firmyError), 
string.Concat(label_textBoxKod_prog), 
string.Concat(textBoxKod_prog), 
string.Concat(labelKod_progError), 
string.Concat(checkBox_textBoxVerze_prog), 
string.Concat(textBoxVerze_prog), 
string.Concat(labelVerze_progError), 
string.Concat(checkBox_textBoxLiccis_prog), 
string.Concat(textBoxLiccis_prog), 
string.Concat(labelLiccis_progError) }.Where(o => o != ""), ", ");
		}

	}
}
