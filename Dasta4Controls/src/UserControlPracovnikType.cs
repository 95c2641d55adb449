/*
 * Builds a WinForms editor for one pracovnikType record, laid out as thirteen rows, each holding a
 * checkbox or plain label, an input and a red error label. BindExact copies the record into the
 * inputs and runs each field's validator into its error label. It then attaches handlers, so
 * typing, checking or unchecking writes straight back to the model, and an empty input is stored
 * as null. The address, firm block and resolved role entry open in modal dialogs that edit those
 * objects in place. The model's PropertyChanged event drives the other direction, refreshing an
 * input and its error label.
 */
namespace Dasta4
{
	using obvaRel.Controls;
	using obvaRel.Util;
	using obvaRel.Xsd;

	using System;
	using System.ComponentModel;
	using System.Linq;
	using System.Windows.Forms;

	/// <summary>
	/// Editor for one pracovnikType record. Each optional field is a checkbox, an input and an
	/// error label; checking the box writes the input's current value into the model, unchecking
	/// writes null. Only prijmeni has a plain label instead of a checkbox, so it cannot be switched
	/// off here.
	/// </summary>
	public class UserControlPracovnikType : UserControlBaseWithCtx<Ctx>
	{
		public IContainer components;
		/// <summary>
		/// Each optional field has three controls declared together: a checkbox that marks it
		/// present, the input, and a label for its validation message. prijmeni uses a plain Label
		/// in place of the checkbox, and role_klic adds two link labels between its combo box and
		/// its error label.
		/// </summary>
		public CheckBox checkBox_textBoxTitul_pred;
		public TextBox textBoxTitul_pred;
		public Label labelTitul_predError;
		public CheckBox checkBox_textBoxJmeno;
		public TextBox textBoxJmeno;
		public Label labelJmenoError;
		public Label label_textBoxPrijmeni;
		public TextBox textBoxPrijmeni;
		public Label labelPrijmeniError;
		public CheckBox checkBox_textBoxTitul_za;
		public TextBox textBoxTitul_za;
		public Label labelTitul_zaError;
		public CheckBox checkBox_linkLabelExA;
		/// <summary>
		/// LinkLabelEx keeps a reference to a nested object, set through BindExact and read back
		/// through Model. The checkbox handlers in BindExact rely on that stored reference to
		/// restore an object after it was unchecked.
		/// </summary>
		public LinkLabelEx linkLabelExA;
		public Label labelAError;
		public CheckBox checkBox_linkLabelExPracovnikAny;
		public LinkLabelEx linkLabelExPracovnikAny;
		public Label labelPracovnikAnyError;
		public CheckBox checkBox_textBoxId_zp;
		public TextBox textBoxId_zp;
		public Label labelId_zpError;
		public CheckBox checkBox_textBoxIcl;
		public TextBox textBoxIcl;
		public Label labelIclError;
		public CheckBox checkBox_textBoxOdbornost;
		public TextBox textBoxOdbornost;
		public Label labelOdbornostError;
		public CheckBox checkBox_textBoxId_pracovnik;
		public TextBox textBoxId_pracovnik;
		public Label labelId_pracovnikError;
		public CheckBox checkBox_textBoxId_clk;
		public TextBox textBoxId_clk;
		public Label labelId_clkError;
		public CheckBox checkBox_comboBoxTypedRole_klic;
		/// <summary>
		/// Combo box whose Value is the selected code-list key as a string. BindExact fills its
		/// items and moves the key in with SetValue; the change handlers read it back through
		/// Value.
		/// </summary>
		public ComboBoxTyped<string> comboBoxTypedRole_klic;
		public LinkLabel linkLabelRole_klic_RefResolver;
		/// <summary>
		/// Opens a selector over the whole code list. Its click handler is attached once, in
		/// InitializeComponent, rather than in BindExact, and it writes the chosen key into Model.
		/// </summary>
		public LinkLabel linkLabelRole_klic_RefResolver2;
		public Label labelRole_klicError;
		public CheckBox checkBox_textBoxRole_text;
		public TextBox textBoxRole_text;
		public Label labelRole_textError;

		/// <summary>
		/// Backing field for Model, null until the first BindExact. The handlers read Model when
		/// they run rather than capturing it, so each one acts on the record that is bound at that
		/// moment.
		/// </summary>
		urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType model;
		public urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType Model { get => model; set => model = value; }

		/// <summary>
		/// Hands the bound record to the base class as the object to validate. It is null before
		/// binding.
		/// </summary>
		public override IValidatable Validatable => Model;

		/// <summary>
		/// Profile is only stored here and passed on, together with Ctx, to each nested editor that
		/// the link labels create.
		/// </summary>
		ValidationProfile profile;
		public override ValidationProfile Profile { get => profile; set => profile = value; }

		public UserControlPracovnikType(): base()
		{
			// Only the child controls are built here. No edit reaches a model until BindExact
			// attaches its handlers; the one exception is the selector link, whose handler is
			// attached in InitializeComponent and reads Model when clicked.
			this.InitializeComponent();
			return;
		}

		/// <summary>
		/// Any model of another type makes the cast throw InvalidCastException. A null passes the
		/// cast, and on a fresh control BindExact then returns at once, because null equals the
		/// still-unset Model.
		/// </summary>
		public override void Bind(IValidatable model) => this.BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType)model);

		/// <summary>
		/// Each text field goes through the same steps in the same order. It validates into the
		/// error label, fills the input, and sets the checkbox and Enabled from whether the value
		/// is null. It then attaches the input and checkbox handlers and sets the state once more.
		/// The links and the combo box vary this pattern, and the PropertyChanged subscription,
		/// layout and OnBound come last.
		/// </summary>
		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType model)
		{
			// Rebinding the same instance is skipped. Every handler below is attached with +=, so
			// binding a different model adds a second set of handlers on top of the first and each
			// edit then runs once per bind.
			if(this.Model == model) return;
			// Model is assigned before any handler is attached, because every lambda below reads
			// it through this.Model.
			this.Model = model;

			// The dialog edits Model.a itself rather than a copy, so changes made there are
			// already in this record when it closes. With no address present the click does
			// nothing.
			this.linkLabelExA.Click	+= (o, e) =>
			{
				if(this.Model.a == null) return;
				// The nested editor gets this control's Profile and Ctx, so validation settings
				// and context carry down into the address editor.
				var ctrl = new UserControlAType { Profile = this.Profile, Ctx = this.Ctx };
				ctrl.BindExact(this.Model.a);
				var form = new FormDialog(ctrl) { Text = "adresa pracovníka" };
				// ShowDialog is modal and blocks until the dialog closes. Edits reach Model.a
				// directly, so nothing needs to be copied back afterwards.
				form.ShowDialog();
			};

			this.linkLabelExPracovnikAny.Click	+= (o, e) =>
			{
				// Same as the address link: with no firm block present the click does nothing, and
				// otherwise the block is edited in place in a modal dialog.
				if(this.Model.pracovnikAny == null) return;
				var ctrl = new UserControlAnyType { Profile = this.Profile, Ctx = this.Ctx };
				ctrl.BindExact(this.Model.pracovnikAny);
				var form = new FormDialog(ctrl) { Text = "firemní blok" };
				form.ShowDialog();
			};

			// This link is never hidden or disabled by the shown code; it opens only when the
			// model has already resolved role_klic to a code-list entry.
			this.linkLabelRole_klic_RefResolver.Click	+= (o, e) =>
			{
				if(this.Model.role_klic_RefResolver == null) return;
				var ctrl = new UserControlEzdrroleVetaType { Profile = this.Profile, Ctx = this.Ctx };
				ctrl.BindExact(this.Model.role_klic_RefResolver);
				var form = new FormDialog(ctrl) { Text = "profesní role pracovníka - klíč" };
				form.ShowDialog();
			};

			// Validation runs before the text box is filled so the error label shows the model's
			// state as loaded, not as typed.
			this.SetValidationResult(
				new Action<ValidationContext, string>(this.Model.ValidateTitul_pred),
				this.labelTitul_predError
			);

			// A null model value becomes an empty text box, because WinForms stores a null Text as
			// "". The TextChanged handler is not attached yet, so filling the box here writes
			// nothing back.
			this.textBoxTitul_pred.Text		= this.Model.titul_pred;
			// A field counts as present exactly when the model value is non-null; an empty string
			// still checks the box.
			this.textBoxTitul_pred.Enabled	= this.checkBox_textBoxTitul_pred.Checked	= this.Model.titul_pred != null;

			// Both TextChanged and KeyUp update the model. The handler is idempotent, so running
			// twice per keystroke only revalidates again.
			this.textBoxTitul_pred.TextChanged	+= (o , e) => this.TextBoxTitul_predChanged();
			this.textBoxTitul_pred.KeyUp		+= (o , e) => this.TextBoxTitul_predChanged();

			this.checkBox_textBoxTitul_pred.CheckedChanged	+= (e , o) =>
			{
				// The error label is tied to the checkbox: an unchecked field hides its message
				// even if the model still reports one.
				this.labelTitul_predError.Visible =
				this.textBoxTitul_pred.Enabled = this.checkBox_textBoxTitul_pred.Checked;

				// Checked has just been applied to Enabled and to the error label's Visible, so
				// the branch below runs with the box already enabled.
				if(this.checkBox_textBoxTitul_pred.Checked)
				{
					// Rechecking restores whatever text the box still holds, so unchecking and
					// checking again does not lose what was typed. If the box is empty this stores
					// an empty string, not null.
					this.Model.titul_pred = this.textBoxTitul_pred.Text;
					// Select moves focus into the newly enabled box so typing can start at once.
					this.textBoxTitul_pred.Select();
				}
				else
					this.Model.titul_pred = null;
			};

			// Repeats the state from above now that the CheckedChanged handler is attached. The
			// model is already non-null exactly when the box was checked, so the handler writes
			// back the same value.
			this.textBoxTitul_pred.Enabled	= this.checkBox_textBoxTitul_pred.Checked	= this.Model.titul_pred != null;

			// jmeno repeats the titul_pred steps exactly, with its own validator, text box,
			// checkbox and error label.
			this.SetValidationResult(
				new Action<ValidationContext, string>(this.Model.ValidateJmeno),
				this.labelJmenoError
			);

			this.textBoxJmeno.Text		= this.Model.jmeno;
			this.textBoxJmeno.Enabled	= this.checkBox_textBoxJmeno.Checked	= this.Model.jmeno != null;

			this.textBoxJmeno.TextChanged	+= (o , e) => this.TextBoxJmenoChanged();
			this.textBoxJmeno.KeyUp			+= (o , e) => this.TextBoxJmenoChanged();

			this.checkBox_textBoxJmeno.CheckedChanged	+= (e , o) =>
			{
				this.labelJmenoError.Visible =
				this.textBoxJmeno.Enabled = this.checkBox_textBoxJmeno.Checked;

				if(this.checkBox_textBoxJmeno.Checked)
				{
					this.Model.jmeno = this.textBoxJmeno.Text;
					this.textBoxJmeno.Select();
				}
				else
					this.Model.jmeno = null;
			};

			this.textBoxJmeno.Enabled	= this.checkBox_textBoxJmeno.Checked	= this.Model.jmeno != null;

			// prijmeni has no checkbox, so its input stays enabled and only validation, text and
			// change handlers are set up.
			this.SetValidationResult(
				new Action<ValidationContext, string>(this.Model.ValidatePrijmeni),
				this.labelPrijmeniError
			);

			// Surname is always shown; an empty box maps to null in the model in
			// TextBoxPrijmeniChanged.
			this.textBoxPrijmeni.Text = this.Model.prijmeni;

			// Both events call TextBoxPrijmeniChanged, which stores null for an empty box.
			// Clearing the surname therefore removes it from the model even though no checkbox
			// shows that.
			this.textBoxPrijmeni.TextChanged	+= (o , e) => this.TextBoxPrijmeniChanged();
			this.textBoxPrijmeni.KeyUp			+= (o , e) => this.TextBoxPrijmeniChanged();

			// titul_za follows the same steps as titul_pred.
			this.SetValidationResult(
				new Action<ValidationContext, string>(this.Model.ValidateTitul_za),
				this.labelTitul_zaError
			);

			this.textBoxTitul_za.Text		= this.Model.titul_za;
			this.textBoxTitul_za.Enabled	= this.checkBox_textBoxTitul_za.Checked	= this.Model.titul_za != null;

			this.textBoxTitul_za.TextChanged	+= (o , e) => this.TextBoxTitul_zaChanged();
			this.textBoxTitul_za.KeyUp			+= (o , e) => this.TextBoxTitul_zaChanged();

			this.checkBox_textBoxTitul_za.CheckedChanged	+= (e , o) =>
			{
				this.labelTitul_zaError.Visible =
				this.textBoxTitul_za.Enabled = this.checkBox_textBoxTitul_za.Checked;

				if(this.checkBox_textBoxTitul_za.Checked)
				{
					this.Model.titul_za = this.textBoxTitul_za.Text;
					this.textBoxTitul_za.Select();
				}
				else
					this.Model.titul_za = null;
			};

			this.textBoxTitul_za.Enabled	= this.checkBox_textBoxTitul_za.Checked	= this.Model.titul_za != null;

			// The link label is bound only when an address exists. Otherwise it keeps whatever
			// object it already held, which the checkbox handler below can reuse.
			if(this.Model.a != null)
			{
				this.linkLabelExA.BindExact(this.Model.a);
			}

			// Link visibility and checkbox state are set together, so an absent address shows
			// neither an active link nor an unchecked box with a stale link.
			this.checkBox_linkLabelExA.Checked = this.linkLabelExA.Visible = this.Model.a != null;

			this.checkBox_linkLabelExA.CheckedChanged	+= (o , e) =>
			{
				if(this.checkBox_linkLabelExA.Checked)
				{
					this.linkLabelExA.Visible = true;

					// Reuses the object the link label still holds from an earlier check, so
					// unchecking and rechecking keeps the address already entered instead of
					// starting blank.
					if(this.Model.a == null)
						this.Model.a = this.linkLabelExA.Model as urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a ?? new urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a();

					this.linkLabelExA.BindExact(this.Model.a);
				}
				else
				{
					// Only the model reference is dropped; linkLabelExA keeps its Model, which the
					// branch above picks up again.
					this.Model.a = null;
					this.linkLabelExA.Visible = false;
				}
			};

			// The firm block is bound to its link label under the same rule as the address.
			if(this.Model.pracovnikAny != null)
			{
				this.linkLabelExPracovnikAny.BindExact(this.Model.pracovnikAny);
			}

			// Checked is set before the CheckedChanged handler is attached, so binding never
			// creates an empty firm block.
			this.checkBox_linkLabelExPracovnikAny.Checked = this.linkLabelExPracovnikAny.Visible = this.Model.pracovnikAny != null;

			this.checkBox_linkLabelExPracovnikAny.CheckedChanged	+= (o , e) =>
			{
				if(this.checkBox_linkLabelExPracovnikAny.Checked)
				{
					this.linkLabelExPracovnikAny.Visible = true;

					// Same reuse rule as for the address: the previous firm block comes back on
					// recheck.
					if(this.Model.pracovnikAny == null)
						this.Model.pracovnikAny = this.linkLabelExPracovnikAny.Model as urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();

					this.linkLabelExPracovnikAny.BindExact(this.Model.pracovnikAny);
				}
				else
				{
					this.Model.pracovnikAny = null;
					this.linkLabelExPracovnikAny.Visible = false;
				}
			};

			// id_zp, icl, odbornost, id_pracovnik and id_clk below all use the titul_pred pattern
			// unchanged, differing only in the property and the validator.
			this.SetValidationResult(
				new Action<ValidationContext, string>(this.Model.ValidateId_zp),
				this.labelId_zpError
			);

			this.textBoxId_zp.Text			= this.Model.id_zp;
			this.textBoxId_zp.Enabled		= this.checkBox_textBoxId_zp.Checked	= this.Model.id_zp != null;

			this.textBoxId_zp.TextChanged	+= (o , e) => this.TextBoxId_zpChanged();
			this.textBoxId_zp.KeyUp			+= (o , e) => this.TextBoxId_zpChanged();

			this.checkBox_textBoxId_zp.CheckedChanged	+= (e , o) =>
			{
				this.labelId_zpError.Visible =
				this.textBoxId_zp.Enabled = this.checkBox_textBoxId_zp.Checked;

				if(this.checkBox_textBoxId_zp.Checked)
				{
					this.Model.id_zp = this.textBoxId_zp.Text;
					this.textBoxId_zp.Select();
				}
				else
					this.Model.id_zp = null;
			};

			this.textBoxId_zp.Enabled		= this.checkBox_textBoxId_zp.Checked	= this.Model.id_zp != null;

			this.SetValidationResult(
				new Action<ValidationContext, string>(this.Model.ValidateIcl),
				this.labelIclError
			);

			this.textBoxIcl.Text		= this.Model.icl;
			this.textBoxIcl.Enabled		= this.checkBox_textBoxIcl.Checked	= this.Model.icl != null;

			this.textBoxIcl.TextChanged	+= (o , e) => this.TextBoxIclChanged();
			this.textBoxIcl.KeyUp		+= (o , e) => this.TextBoxIclChanged();

			this.checkBox_textBoxIcl.CheckedChanged	+= (e , o) =>
			{
				this.labelIclError.Visible =
				this.textBoxIcl.Enabled = this.checkBox_textBoxIcl.Checked;

				if(this.checkBox_textBoxIcl.Checked)
				{
					this.Model.icl = this.textBoxIcl.Text;
					this.textBoxIcl.Select();
				}
				else
					this.Model.icl = null;
			};

			this.textBoxIcl.Enabled		= this.checkBox_textBoxIcl.Checked	= this.Model.icl != null;

			this.SetValidationResult(
				new Action<ValidationContext, string>(this.Model.ValidateOdbornost),
				this.labelOdbornostError
			);

			this.textBoxOdbornost.Text		= this.Model.odbornost;
			this.textBoxOdbornost.Enabled	= this.checkBox_textBoxOdbornost.Checked = this.Model.odbornost != null;

			this.textBoxOdbornost.TextChanged	+= (o , e) => this.TextBoxOdbornostChanged();
			this.textBoxOdbornost.KeyUp			+= (o , e) => this.TextBoxOdbornostChanged();

			this.checkBox_textBoxOdbornost.CheckedChanged	+= (e , o) =>
			{
				this.labelOdbornostError.Visible =
				this.textBoxOdbornost.Enabled = this.checkBox_textBoxOdbornost.Checked;

				if(this.checkBox_textBoxOdbornost.Checked)
				{
					this.Model.odbornost = this.textBoxOdbornost.Text;
					this.textBoxOdbornost.Select();
				}
				else
					this.Model.odbornost = null;
			};

			this.textBoxOdbornost.Enabled	= this.checkBox_textBoxOdbornost.Checked = this.Model.odbornost != null;

			this.SetValidationResult(
				new Action<ValidationContext, string>(this.Model.ValidateId_pracovnik),
				this.labelId_pracovnikError
			);

			this.textBoxId_pracovnik.Text			= this.Model.id_pracovnik;
			this.textBoxId_pracovnik.Enabled		= this.checkBox_textBoxId_pracovnik.Checked	= this.Model.id_pracovnik != null;

			this.textBoxId_pracovnik.TextChanged	+= (o , e) => this.TextBoxId_pracovnikChanged();
			this.textBoxId_pracovnik.KeyUp			+= (o , e) => this.TextBoxId_pracovnikChanged();

			this.checkBox_textBoxId_pracovnik.CheckedChanged	+= (e , o) =>
			{
				this.labelId_pracovnikError.Visible =
				this.textBoxId_pracovnik.Enabled = this.checkBox_textBoxId_pracovnik.Checked;

				if(this.checkBox_textBoxId_pracovnik.Checked)
				{
					this.Model.id_pracovnik = this.textBoxId_pracovnik.Text;
					this.textBoxId_pracovnik.Select();
				}
				else
					this.Model.id_pracovnik = null;
			};

			this.textBoxId_pracovnik.Enabled		= this.checkBox_textBoxId_pracovnik.Checked	= this.Model.id_pracovnik != null;

			this.SetValidationResult(
				new Action<ValidationContext, string>(this.Model.ValidateId_clk),
				this.labelId_clkError
			);

			this.textBoxId_clk.Text			= this.Model.id_clk;
			this.textBoxId_clk.Enabled		= this.checkBox_textBoxId_clk.Checked	= this.Model.id_clk != null;

			this.textBoxId_clk.TextChanged	+= (o , e) => this.TextBoxId_clkChanged();
			this.textBoxId_clk.KeyUp		+= (o , e) => this.TextBoxId_clkChanged();

			this.checkBox_textBoxId_clk.CheckedChanged	+= (e , o) =>
			{
				this.labelId_clkError.Visible =
				this.textBoxId_clk.Enabled = this.checkBox_textBoxId_clk.Checked;

				if(this.checkBox_textBoxId_clk.Checked)
				{
					this.Model.id_clk = this.textBoxId_clk.Text;
					this.textBoxId_clk.Select();
				}
				else
					this.Model.id_clk = null;
			};

			this.textBoxId_clk.Enabled		= this.checkBox_textBoxId_clk.Checked	= this.Model.id_clk != null;

			// Validation of role_klic runs first, as for the text fields. The combo box's items
			// are then built from role_klic_ValueSet, one entry per code-list row. An empty value
			// set leaves the drop-down with no choices.
			this.SetValidationResult(
				new Action<ValidationContext, string>(this.Model.ValidateRole_klic),
				this.labelRole_klicError
			);

			// The drop-down lists the role code list as key/name pairs; DisplayMember and
			// ValueMember in InitializeComponent point at Text and Value. Its contents are fixed
			// at bind time.
			this.comboBoxTypedRole_klic.DataSource = this.Model.role_klic_ValueSet
				.Select(
					o => new TextValue
					{
						Value	= o.klic,
						Text	= o.nazev,
					}
				)
				.ToArray();

			// SetValue runs before the change handlers are attached, so loading the stored key
			// does not write back into the model.
			this.comboBoxTypedRole_klic.SetValue(this.Model.role_klic);
			// For the combo box the checkbox toggles Visible, not Enabled as for the text boxes.
			this.checkBox_comboBoxTypedRole_klic.Checked = this.comboBoxTypedRole_klic.Visible = this.Model.role_klic != null;

			// The combo box uses DropDownList style, so its text changes only through selection.
			// Both events therefore report the same change, and the handler may run twice for one
			// pick.
			this.comboBoxTypedRole_klic.TextChanged				+= (o, e) => this.ComboBoxTypedRole_klicChanged();
			this.comboBoxTypedRole_klic.SelectedValueChanged	+= (o, e) => this.ComboBoxTypedRole_klicChanged();

			this.checkBox_comboBoxTypedRole_klic.CheckedChanged	+= (e , o) =>
			{
				this.labelRole_klicError.Visible =
				this.comboBoxTypedRole_klic.Visible = this.checkBox_comboBoxTypedRole_klic.Checked;

				// Visible is already set from Checked at this point, so the combo box is shown
				// before it is selected.
				if(this.checkBox_comboBoxTypedRole_klic.Checked)
				{
					// Rechecking takes the combo box's current selection, which may differ from
					// the value that was cleared.
					this.Model.role_klic = this.comboBoxTypedRole_klic.Value;
					this.comboBoxTypedRole_klic.Select();
				}
				else
					this.Model.role_klic = null;
			};

			// Restates the state after the handler is attached, in the same order as the text
			// fields but assigning Visible rather than Enabled.
			this.comboBoxTypedRole_klic.Visible = this.checkBox_comboBoxTypedRole_klic.Checked = this.Model.role_klic != null;

			this.SetValidationResult(
				new Action<ValidationContext, string>(this.Model.ValidateRole_text),
				this.labelRole_textError
			);

			// role_text is edited on its own; nothing here copies the name of the chosen role_klic
			// entry into it.
			this.textBoxRole_text.Text		= this.Model.role_text;
			this.textBoxRole_text.Enabled	= this.checkBox_textBoxRole_text.Checked	= this.Model.role_text != null;

			this.textBoxRole_text.TextChanged	+= (o , e) => this.TextBoxRole_textChanged();
			this.textBoxRole_text.KeyUp			+= (o , e) => this.TextBoxRole_textChanged();

			this.checkBox_textBoxRole_text.CheckedChanged	+= (e , o) =>
			{
				this.labelRole_textError.Visible =
				this.textBoxRole_text.Enabled = this.checkBox_textBoxRole_text.Checked;

				if(this.checkBox_textBoxRole_text.Checked)
				{
					this.Model.role_text = this.textBoxRole_text.Text;
					this.textBoxRole_text.Select();
				}
				else
					this.Model.role_text = null;
			};

			this.textBoxRole_text.Enabled	= this.checkBox_textBoxRole_text.Checked	= this.Model.role_text != null;

			// zobrazit chybu

			model.PropertyChanged	+= (o, e) =>
			{
				// The subscription is made on the instance passed to BindExact, while the body
				// reads this.Model. Each branch matches one exact property name string, so a
				// property that is renamed in the model would no longer refresh its control here.
				// Text fields refresh the input first and then revalidate, so the error label
				// matches what is now shown.
				if(e.PropertyName == "titul_pred")
				{
					this.textBoxTitul_pred.Text = this.Model.titul_pred;
					this.SetValidationResult(
						new Action<ValidationContext, string>(this.Model.ValidateTitul_pred),
						this.labelTitul_predError
					);
				}

				if(e.PropertyName == "jmeno")
				{
					this.textBoxJmeno.Text = this.Model.jmeno;
					this.SetValidationResult(
						new Action<ValidationContext, string>(this.Model.ValidateJmeno),
						this.labelJmenoError
					);
				}

				if(e.PropertyName == "prijmeni")
				{
					this.textBoxPrijmeni.Text = this.Model.prijmeni;
					this.SetValidationResult(
						new Action<ValidationContext, string>(this.Model.ValidatePrijmeni),
						this.labelPrijmeniError
					);
				}

				if(e.PropertyName == "titul_za")
				{
					this.textBoxTitul_za.Text = this.Model.titul_za;
					this.SetValidationResult(
						new Action<ValidationContext, string>(this.Model.ValidateTitul_za),
						this.labelTitul_zaError
					);
				}

				// Address and firm block have no text to refresh; setting Checked fires the
				// checkbox handler, which shows or hides the link and rebinds it.
				if(e.PropertyName == "a")
				{
					// WinForms raises CheckedChanged only when the value actually changes. If the
					// box was already checked and a different address is assigned, no event fires,
					// so the rebind on the next line is what points the link at the new object.
					this.checkBox_linkLabelExA.Checked = this.Model.a != null;
					if(this.Model.a != null) this.linkLabelExA.BindExact(this.Model.a);
				}

				if(e.PropertyName == "pracovnikAny")
				{
					this.checkBox_linkLabelExPracovnikAny.Checked = this.Model.pracovnikAny != null;
					if(this.Model.pracovnikAny != null) this.linkLabelExPracovnikAny.BindExact(this.Model.pracovnikAny);
				}

				if(e.PropertyName == "id_zp")
				{
					this.textBoxId_zp.Text = this.Model.id_zp;
					this.SetValidationResult(
						new Action<ValidationContext, string>(this.Model.ValidateId_zp),
						this.labelId_zpError
					);
				}

				if(e.PropertyName == "icl")
				{
					this.textBoxIcl.Text = this.Model.icl;
					this.SetValidationResult(
						new Action<ValidationContext, string>(this.Model.ValidateIcl),
						this.labelIclError
					);
				}

				if(e.PropertyName == "odbornost")
				{
					this.textBoxOdbornost.Text = this.Model.odbornost;
					this.SetValidationResult(
						new Action<ValidationContext, string>(this.Model.ValidateOdbornost),
						this.labelOdbornostError
					);
				}

				if(e.PropertyName == "id_pracovnik")
				{
					this.textBoxId_pracovnik.Text = this.Model.id_pracovnik;
					this.SetValidationResult(
						new Action<ValidationContext, string>(this.Model.ValidateId_pracovnik),
						this.labelId_pracovnikError
					);
				}

				if(e.PropertyName == "id_clk")
				{
					this.textBoxId_clk.Text = this.Model.id_clk;
					this.SetValidationResult(
						new Action<ValidationContext, string>(this.Model.ValidateId_clk),
						this.labelId_clkError
					);
				}

				if(e.PropertyName == "role_klic")
				{
					// The combo box's Value is set directly, with no check of the checkbox or
					// visibility. Validation runs next so its label reflects the new key.
					this.comboBoxTypedRole_klic.Value = this.Model.role_klic;
					this.SetValidationResult(
						new Action<ValidationContext, string>(this.Model.ValidateRole_klic),
						this.labelRole_klicError
					);
				}

				if(e.PropertyName == "role_text")
				{
					this.textBoxRole_text.Text = this.Model.role_text;
					this.SetValidationResult(
						new Action<ValidationContext, string>(this.Model.ValidateRole_text),
						this.labelRole_textError
					);
				}

			};

			// Layout runs once after all visibility flags are set, so hidden optional rows are
			// collapsed from the start.
			VerticalFlowLayout.DoLayout(this);
			// Called last, once every handler and the layout are in place.
			this.OnBound();
		}

		/// <summary>
		/// An empty text box means absent: the model gets null, not "", and the checkbox follows.
		/// Clearing the text therefore unchecks the field, which disables the box until it is
		/// checked again.
		/// </summary>
		public void TextBoxTitul_predChanged()
		{
			// For example, typing "abc" stores "abc" and keeps the box checked, while deleting the
			// last character stores null and unchecks it. Validation then runs against the stored
			// value, so the error label matches the model and not the raw text.
			this.Model.titul_pred = this.textBoxTitul_pred.Text == "" ? null : this.textBoxTitul_pred.Text;
			this.checkBox_textBoxTitul_pred.Checked = this.Model.titul_pred != null;
            this.SetValidationResult(
                new Action<ValidationContext, string>(this.Model.ValidateTitul_pred),
                this.labelTitul_predError
            );
		}
		/// <summary>
		/// Same empty-to-null rule and checkbox sync as TextBoxTitul_predChanged, applied to jmeno.
		/// </summary>
		public void TextBoxJmenoChanged()
		{
			this.Model.jmeno = this.textBoxJmeno.Text == "" ? null : this.textBoxJmeno.Text;
			this.checkBox_textBoxJmeno.Checked = this.Model.jmeno != null;
            this.SetValidationResult(
                new Action<ValidationContext, string>(this.Model.ValidateJmeno),
                this.labelJmenoError
            );
		}
		/// <summary>
		/// Same empty-to-null rule, but with no checkbox to update because surname has none.
		/// </summary>
		public void TextBoxPrijmeniChanged()
		{
			// Whitespace is not trimmed, so " " is stored as a one-character surname, and only the
			// exact empty string becomes null.
			this.Model.prijmeni = this.textBoxPrijmeni.Text == "" ? null : this.textBoxPrijmeni.Text;
            this.SetValidationResult(
                new Action<ValidationContext, string>(this.Model.ValidatePrijmeni),
                this.labelPrijmeniError
            );
		}
		/// <summary>
		/// Same rule applied to titul_za.
		/// </summary>
		public void TextBoxTitul_zaChanged()
		{
			this.Model.titul_za = this.textBoxTitul_za.Text == "" ? null : this.textBoxTitul_za.Text;
			this.checkBox_textBoxTitul_za.Checked = this.Model.titul_za != null;
            this.SetValidationResult(
                new Action<ValidationContext, string>(this.Model.ValidateTitul_za),
                this.labelTitul_zaError
            );
		}
		/// <summary>
		/// Same rule applied to id_zp; the text is stored as typed with no format check, and any
		/// complaint comes from ValidateId_zp.
		/// </summary>
		public void TextBoxId_zpChanged()
		{
			this.Model.id_zp = this.textBoxId_zp.Text == "" ? null : this.textBoxId_zp.Text;
			this.checkBox_textBoxId_zp.Checked = this.Model.id_zp != null;
            this.SetValidationResult(
                new Action<ValidationContext, string>(this.Model.ValidateId_zp),
                this.labelId_zpError
            );
		}
		/// <summary>
		/// Same rule applied to icl.
		/// </summary>
		public void TextBoxIclChanged()
		{
			this.Model.icl = this.textBoxIcl.Text == "" ? null : this.textBoxIcl.Text;
			this.checkBox_textBoxIcl.Checked = this.Model.icl != null;
            this.SetValidationResult(
                new Action<ValidationContext, string>(this.Model.ValidateIcl),
                this.labelIclError
            );
		}
		/// <summary>
		/// Same rule applied to odbornost.
		/// </summary>
		public void TextBoxOdbornostChanged()
		{
			this.Model.odbornost = this.textBoxOdbornost.Text == "" ? null : this.textBoxOdbornost.Text;
			this.checkBox_textBoxOdbornost.Checked = this.Model.odbornost != null;
            this.SetValidationResult(
                new Action<ValidationContext, string>(this.Model.ValidateOdbornost),
                this.labelOdbornostError
            );
		}
		/// <summary>
		/// Same rule applied to id_pracovnik.
		/// </summary>
		public void TextBoxId_pracovnikChanged()
		{
			this.Model.id_pracovnik = this.textBoxId_pracovnik.Text == "" ? null : this.textBoxId_pracovnik.Text;
			this.checkBox_textBoxId_pracovnik.Checked = this.Model.id_pracovnik != null;
            this.SetValidationResult(
                new Action<ValidationContext, string>(this.Model.ValidateId_pracovnik),
                this.labelId_pracovnikError
            );
		}
		/// <summary>
		/// Same rule applied to id_clk.
		/// </summary>
		public void TextBoxId_clkChanged()
		{
			this.Model.id_clk = this.textBoxId_clk.Text == "" ? null : this.textBoxId_clk.Text;
			this.checkBox_textBoxId_clk.Checked = this.Model.id_clk != null;
            this.SetValidationResult(
                new Action<ValidationContext, string>(this.Model.ValidateId_clk),
                this.labelId_clkError
            );
		}
		/// <summary>
		/// An empty key from the combo box is treated as no role, which also unchecks and hides the
		/// combo box.
		/// </summary>
		public void ComboBoxTypedRole_klicChanged()
		{
			// Value is read twice, once for the empty check and once to store. A key that equals
			// "" therefore becomes null, and any other selected key is stored as is.
			this.Model.role_klic = this.comboBoxTypedRole_klic.Value == "" ? null : this.comboBoxTypedRole_klic.Value;
			this.checkBox_comboBoxTypedRole_klic.Checked = this.Model.role_klic != null;
            this.SetValidationResult(
                new Action<ValidationContext, string>(this.Model.ValidateRole_klic),
                this.labelRole_klicError
            );
		}
		/// <summary>
		/// Same rule applied to role_text.
		/// </summary>
		public void TextBoxRole_textChanged()
		{
			this.Model.role_text = this.textBoxRole_text.Text == "" ? null : this.textBoxRole_text.Text;
			this.checkBox_textBoxRole_text.Checked = this.Model.role_text != null;
            this.SetValidationResult(
                new Action<ValidationContext, string>(this.Model.ValidateRole_text),
                this.labelRole_textError
            );
		}

		/// <summary>
		/// Lays out the rows on a fixed grid. Rows start at y = 5 and step by 21, so the thirteenth
		/// row sits at 5 + 12 × 21 = 257. The columns start at x = 5, 156 and 457, with widths 150,
		/// 300 and 150. In the role_klic row, the two 45-wide links take x = 457 and 503, which
		/// pushes its error label to 549, and 549 + 150 gives about the 700 client width. The
		/// height is 257 + 21 + 5 = 283. The selector link's handler stores only the first key when
		/// several are picked, and leaves role_klic unchanged when the selection is null or empty.
		/// </summary>
		public void InitializeComponent()
		{
			this.checkBox_textBoxTitul_pred = new System.Windows.Forms.CheckBox();
			this.textBoxTitul_pred = new System.Windows.Forms.TextBox();
			this.labelTitul_predError = new System.Windows.Forms.Label();
			this.checkBox_textBoxJmeno = new System.Windows.Forms.CheckBox();
			this.textBoxJmeno = new System.Windows.Forms.TextBox();
			this.labelJmenoError = new System.Windows.Forms.Label();
			this.label_textBoxPrijmeni = new System.Windows.Forms.Label();
			this.textBoxPrijmeni = new System.Windows.Forms.TextBox();
			this.labelPrijmeniError = new System.Windows.Forms.Label();
			this.checkBox_textBoxTitul_za = new System.Windows.Forms.CheckBox();
			this.textBoxTitul_za = new System.Windows.Forms.TextBox();
			this.labelTitul_zaError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExA = new System.Windows.Forms.CheckBox();
			this.linkLabelExA = new obvaRel.Controls.LinkLabelEx();
			this.labelAError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExPracovnikAny = new System.Windows.Forms.CheckBox();
			this.linkLabelExPracovnikAny = new obvaRel.Controls.LinkLabelEx();
			this.labelPracovnikAnyError = new System.Windows.Forms.Label();
			this.checkBox_textBoxId_zp = new System.Windows.Forms.CheckBox();
			this.textBoxId_zp = new System.Windows.Forms.TextBox();
			this.labelId_zpError = new System.Windows.Forms.Label();
			this.checkBox_textBoxIcl = new System.Windows.Forms.CheckBox();
			this.textBoxIcl = new System.Windows.Forms.TextBox();
			this.labelIclError = new System.Windows.Forms.Label();
			this.checkBox_textBoxOdbornost = new System.Windows.Forms.CheckBox();
			this.textBoxOdbornost = new System.Windows.Forms.TextBox();
			this.labelOdbornostError = new System.Windows.Forms.Label();
			this.checkBox_textBoxId_pracovnik = new System.Windows.Forms.CheckBox();
			this.textBoxId_pracovnik = new System.Windows.Forms.TextBox();
			this.labelId_pracovnikError = new System.Windows.Forms.Label();
			this.checkBox_textBoxId_clk = new System.Windows.Forms.CheckBox();
			this.textBoxId_clk = new System.Windows.Forms.TextBox();
			this.labelId_clkError = new System.Windows.Forms.Label();
			this.checkBox_comboBoxTypedRole_klic = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedRole_klic = new obvaRel.Controls.ComboBoxTyped<string>();
			this.linkLabelRole_klic_RefResolver = new System.Windows.Forms.LinkLabel();
			this.linkLabelRole_klic_RefResolver2 = new System.Windows.Forms.LinkLabel();
			this.labelRole_klicError = new System.Windows.Forms.Label();
			this.checkBox_textBoxRole_text = new System.Windows.Forms.CheckBox();
			this.textBoxRole_text = new System.Windows.Forms.TextBox();
			this.labelRole_textError = new System.Windows.Forms.Label();
			this.SuspendLayout();

			// 
			// controls
			//

			this.Controls.Add(this.checkBox_textBoxTitul_pred);
			this.Controls.Add(this.textBoxTitul_pred);
			this.Controls.Add(this.labelTitul_predError);
			this.Controls.Add(this.checkBox_textBoxJmeno);
			this.Controls.Add(this.textBoxJmeno);
			this.Controls.Add(this.labelJmenoError);
			this.Controls.Add(this.label_textBoxPrijmeni);
			this.Controls.Add(this.textBoxPrijmeni);
			this.Controls.Add(this.labelPrijmeniError);
			this.Controls.Add(this.checkBox_textBoxTitul_za);
			this.Controls.Add(this.textBoxTitul_za);
			this.Controls.Add(this.labelTitul_zaError);
			this.Controls.Add(this.checkBox_linkLabelExA);
			this.Controls.Add(this.linkLabelExA);
			this.Controls.Add(this.labelAError);
			this.Controls.Add(this.checkBox_linkLabelExPracovnikAny);
			this.Controls.Add(this.linkLabelExPracovnikAny);
			this.Controls.Add(this.labelPracovnikAnyError);
			this.Controls.Add(this.checkBox_textBoxId_zp);
			this.Controls.Add(this.textBoxId_zp);
			this.Controls.Add(this.labelId_zpError);
			this.Controls.Add(this.checkBox_textBoxIcl);
			this.Controls.Add(this.textBoxIcl);
			this.Controls.Add(this.labelIclError);
			this.Controls.Add(this.checkBox_textBoxOdbornost);
			this.Controls.Add(this.textBoxOdbornost);
			this.Controls.Add(this.labelOdbornostError);
			this.Controls.Add(this.checkBox_textBoxId_pracovnik);
			this.Controls.Add(this.textBoxId_pracovnik);
			this.Controls.Add(this.labelId_pracovnikError);
			this.Controls.Add(this.checkBox_textBoxId_clk);
			this.Controls.Add(this.textBoxId_clk);
			this.Controls.Add(this.labelId_clkError);
			this.Controls.Add(this.checkBox_comboBoxTypedRole_klic);
			this.Controls.Add(this.comboBoxTypedRole_klic);
			this.Controls.Add(this.linkLabelRole_klic_RefResolver);
			this.Controls.Add(this.linkLabelRole_klic_RefResolver2);
			this.Controls.Add(this.labelRole_klicError);
			this.Controls.Add(this.checkBox_textBoxRole_text);
			this.Controls.Add(this.textBoxRole_text);
			this.Controls.Add(this.labelRole_textError);

			// 
			// controls.datail
			//

			this.checkBox_textBoxTitul_pred.Name			= "checkBox_textBoxTitul_pred";
			this.checkBox_textBoxTitul_pred.Location		= new System.Drawing.Point(5, 5);
			this.checkBox_textBoxTitul_pred.Size			= new System.Drawing.Size(150, 21);
			this.checkBox_textBoxTitul_pred.Text				= "titul(y) před jménem";
			this.checkBox_textBoxTitul_pred.AutoEllipsis		= true;
			this.checkBox_textBoxTitul_pred.Padding			= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxTitul_pred.Margin			= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.textBoxTitul_pred.Name					= "textBoxTitul_pred";
			this.textBoxTitul_pred.Location				= new System.Drawing.Point(156, 5);
			this.textBoxTitul_pred.Size					= new System.Drawing.Size(300, 21);
			this.textBoxTitul_pred.BorderStyle			= System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTitul_pred.Padding				= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxTitul_pred.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.labelTitul_predError.Name				= "labelTitul_predError";
			this.labelTitul_predError.Location			= new System.Drawing.Point(457, 5);
			this.labelTitul_predError.Size				= new System.Drawing.Size(150, 21);
			this.labelTitul_predError.AutoEllipsis		= true;
			this.labelTitul_predError.ForeColor			= System.Drawing.Color.Red;
			this.labelTitul_predError.Padding			= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTitul_predError.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.checkBox_textBoxJmeno.Name			= "checkBox_textBoxJmeno";
			this.checkBox_textBoxJmeno.Location		= new System.Drawing.Point(5, 26);
			this.checkBox_textBoxJmeno.Size			= new System.Drawing.Size(150, 21);
			this.checkBox_textBoxJmeno.Text				= "jméno";
			this.checkBox_textBoxJmeno.AutoEllipsis		= true;
			this.checkBox_textBoxJmeno.Padding			= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxJmeno.Margin			= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.textBoxJmeno.Name					= "textBoxJmeno";
			this.textBoxJmeno.Location				= new System.Drawing.Point(156, 26);
			this.textBoxJmeno.Size					= new System.Drawing.Size(300, 21);
			this.textBoxJmeno.BorderStyle			= System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxJmeno.Padding				= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxJmeno.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.labelJmenoError.Name				= "labelJmenoError";
			this.labelJmenoError.Location			= new System.Drawing.Point(457, 26);
			this.labelJmenoError.Size				= new System.Drawing.Size(150, 21);
			this.labelJmenoError.AutoEllipsis		= true;
			this.labelJmenoError.ForeColor			= System.Drawing.Color.Red;
			this.labelJmenoError.Padding			= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelJmenoError.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.label_textBoxPrijmeni.Name			= "label_textBoxPrijmeni";
			this.label_textBoxPrijmeni.Location		= new System.Drawing.Point(5, 47);
			this.label_textBoxPrijmeni.Size			= new System.Drawing.Size(150, 21);
			this.label_textBoxPrijmeni.Text			= "příjmení";
			this.label_textBoxPrijmeni.AutoEllipsis	= true;
			this.label_textBoxPrijmeni.Padding			= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxPrijmeni.Margin			= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.textBoxPrijmeni.Name				= "textBoxPrijmeni";
			this.textBoxPrijmeni.Location			= new System.Drawing.Point(156, 47);
			this.textBoxPrijmeni.Size				= new System.Drawing.Size(300, 21);
			this.textBoxPrijmeni.BorderStyle		= System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPrijmeni.Padding			= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPrijmeni.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.labelPrijmeniError.Name			= "labelPrijmeniError";
			this.labelPrijmeniError.Location		= new System.Drawing.Point(457, 47);
			this.labelPrijmeniError.Size			= new System.Drawing.Size(150, 21);
			this.labelPrijmeniError.AutoEllipsis	= true;
			this.labelPrijmeniError.ForeColor		= System.Drawing.Color.Red;
			this.labelPrijmeniError.Padding			= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPrijmeniError.Margin			= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.checkBox_textBoxTitul_za.Name			= "checkBox_textBoxTitul_za";
			this.checkBox_textBoxTitul_za.Location		= new System.Drawing.Point(5, 68);
			this.checkBox_textBoxTitul_za.Size			= new System.Drawing.Size(150, 21);
			this.checkBox_textBoxTitul_za.Text				= "titul(y) za jménem";
			this.checkBox_textBoxTitul_za.AutoEllipsis		= true;
			this.checkBox_textBoxTitul_za.Padding			= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxTitul_za.Margin			= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.textBoxTitul_za.Name					= "textBoxTitul_za";
			this.textBoxTitul_za.Location				= new System.Drawing.Point(156, 68);
			this.textBoxTitul_za.Size					= new System.Drawing.Size(300, 21);
			this.textBoxTitul_za.BorderStyle			= System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTitul_za.Padding				= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxTitul_za.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.labelTitul_zaError.Name				= "labelTitul_zaError";
			this.labelTitul_zaError.Location			= new System.Drawing.Point(457, 68);
			this.labelTitul_zaError.Size				= new System.Drawing.Size(150, 21);
			this.labelTitul_zaError.AutoEllipsis		= true;
			this.labelTitul_zaError.ForeColor			= System.Drawing.Color.Red;
			this.labelTitul_zaError.Padding			= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTitul_zaError.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.checkBox_linkLabelExA.Name					= "checkBox_linkLabelExA";
			this.checkBox_linkLabelExA.Location				= new System.Drawing.Point(5, 89);
			this.checkBox_linkLabelExA.Size					= new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExA.Text					= "adresa pracovníka";
			this.checkBox_linkLabelExA.AutoEllipsis			= true;
			this.checkBox_linkLabelExA.SetToolTip("pokyny: uvádí se adresa a spojení, (vyplňují se pouze prakticky potřebné údaje ve vazbě na KU)", null);
			this.checkBox_linkLabelExA.Padding				= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExA.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

				this.linkLabelExA.Name					= "linkLabelExA";
				this.linkLabelExA.Location				= new System.Drawing.Point(156, 89);
				this.linkLabelExA.Size					= new System.Drawing.Size(300, 21);
				this.linkLabelExA.Text					= "Zobrazit";
				this.linkLabelExA.SetToolTip("pokyny: uvádí se adresa a spojení, (vyplňují se pouze prakticky potřebné údaje ve vazbě na KU)", null);
				this.linkLabelExA.Padding				= new System.Windows.Forms.Padding(0, 0, 0, 0);
				this.linkLabelExA.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

				this.labelAError.Name					= "labelAError";
				this.labelAError.Location				= new System.Drawing.Point(457, 89);
				this.labelAError.Size					= new System.Drawing.Size(150, 21);
				this.labelAError.AutoEllipsis			= true;
				this.labelAError.ForeColor				= System.Drawing.Color.Red;
				this.labelAError.Padding				= new System.Windows.Forms.Padding(0, 0, 0, 0);
				this.labelAError.Margin					= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.checkBox_linkLabelExPracovnikAny.Name					= "checkBox_linkLabelExPracovnikAny";
			this.checkBox_linkLabelExPracovnikAny.Location				= new System.Drawing.Point(5, 110);
			this.checkBox_linkLabelExPracovnikAny.Size					= new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExPracovnikAny.Text					= "firemní blok";
			this.checkBox_linkLabelExPracovnikAny.AutoEllipsis			= true;
			this.checkBox_linkLabelExPracovnikAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
			this.checkBox_linkLabelExPracovnikAny.Padding				= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExPracovnikAny.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

				this.linkLabelExPracovnikAny.Name					= "linkLabelExPracovnikAny";
				this.linkLabelExPracovnikAny.Location				= new System.Drawing.Point(156, 110);
				this.linkLabelExPracovnikAny.Size					= new System.Drawing.Size(300, 21);
				this.linkLabelExPracovnikAny.Text					= "Zobrazit";
				this.linkLabelExPracovnikAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
				this.linkLabelExPracovnikAny.Padding				= new System.Windows.Forms.Padding(0, 0, 0, 0);
				this.linkLabelExPracovnikAny.Margin					= new System.Windows.Forms.Padding(0, 0, 0, 0);

				this.labelPracovnikAnyError.Name					= "labelPracovnikAnyError";
				this.labelPracovnikAnyError.Location				= new System.Drawing.Point(457, 110);
				this.labelPracovnikAnyError.Size					= new System.Drawing.Size(150, 21);
				this.labelPracovnikAnyError.AutoEllipsis			= true;
				this.labelPracovnikAnyError.ForeColor				= System.Drawing.Color.Red;
				this.labelPracovnikAnyError.Padding					= new System.Windows.Forms.Padding(0, 0, 0, 0);
				this.labelPracovnikAnyError.Margin					= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.checkBox_textBoxId_zp.Name			= "checkBox_textBoxId_zp";
			this.checkBox_textBoxId_zp.Location		= new System.Drawing.Point(5, 131);
			this.checkBox_textBoxId_zp.Size			= new System.Drawing.Size(150, 21);
			this.checkBox_textBoxId_zp.Text				= "identifikace ZP";
			this.checkBox_textBoxId_zp.AutoEllipsis		= true;
			this.checkBox_textBoxId_zp.SetToolTip("pokyny: 1. nyní ID dle Národního registru zdravotnických pracovníků (ÚZIS), v další verzi bude upraveno - zobecněno 2. po spuštění registru NRZP bude údaj povinný, nebo zůstane nepovinný a bude připojena příslušná el. identita z portálu NIA (bude dořešeno) 3. s ohledem na PS bude zřejmě připojena informace o kódovém systému", null);
			this.checkBox_textBoxId_zp.Padding			= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxId_zp.Margin			= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.textBoxId_zp.Name					= "textBoxId_zp";
			this.textBoxId_zp.Location				= new System.Drawing.Point(156, 131);
			this.textBoxId_zp.Size					= new System.Drawing.Size(300, 21);
			this.textBoxId_zp.BorderStyle			= System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxId_zp.SetToolTip("pokyny: 1. nyní ID dle Národního registru zdravotnických pracovníků (ÚZIS), v další verzi bude upraveno - zobecněno 2. po spuštění registru NRZP bude údaj povinný, nebo zůstane nepovinný a bude připojena příslušná el. identita z portálu NIA (bude dořešeno) 3. s ohledem na PS bude zřejmě připojena informace o kódovém systému", null);
			this.textBoxId_zp.Padding				= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxId_zp.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.labelId_zpError.Name					= "labelId_zpError";
			this.labelId_zpError.Location				= new System.Drawing.Point(457, 131);
			this.labelId_zpError.Size					= new System.Drawing.Size(150, 21);
			this.labelId_zpError.AutoEllipsis			= true;
			this.labelId_zpError.ForeColor				= System.Drawing.Color.Red;
			this.labelId_zpError.Padding				= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelId_zpError.Margin					= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.checkBox_textBoxIcl.Name			= "checkBox_textBoxIcl";
			this.checkBox_textBoxIcl.Location		= new System.Drawing.Point(5, 152);
			this.checkBox_textBoxIcl.Size			= new System.Drawing.Size(150, 21);
			this.checkBox_textBoxIcl.Text				= "IČL identifikační číslo lékaře";
			this.checkBox_textBoxIcl.AutoEllipsis		= true;
			this.checkBox_textBoxIcl.SetToolTip("poznámky: bývalé označení, které VZP sice zrušila a nahradila IČP, ale které je stále v praxi lokálně využíváno a může být v budoucnosti opět zavedeno; fakultativní údaj", null);
			this.checkBox_textBoxIcl.Padding			= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxIcl.Margin			= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.textBoxIcl.Name					= "textBoxIcl";
			this.textBoxIcl.Location				= new System.Drawing.Point(156, 152);
			this.textBoxIcl.Size					= new System.Drawing.Size(300, 21);
			this.textBoxIcl.BorderStyle			= System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxIcl.SetToolTip("poznámky: bývalé označení, které VZP sice zrušila a nahradila IČP, ale které je stále v praxi lokálně využíváno a může být v budoucnosti opět zavedeno; fakultativní údaj", null);
			this.textBoxIcl.Padding				= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxIcl.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.labelIclError.Name					= "labelIclError";
			this.labelIclError.Location				= new System.Drawing.Point(457, 152);
			this.labelIclError.Size					= new System.Drawing.Size(150, 21);
			this.labelIclError.AutoEllipsis			= true;
			this.labelIclError.ForeColor				= System.Drawing.Color.Red;
			this.labelIclError.Padding				= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIclError.Margin					= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.checkBox_textBoxOdbornost.Name					= "checkBox_textBoxOdbornost";
			this.checkBox_textBoxOdbornost.Location				= new System.Drawing.Point(5, 173);
			this.checkBox_textBoxOdbornost.Size					= new System.Drawing.Size(150, 21);
			this.checkBox_textBoxOdbornost.Text					= "odbornost pracovníka";
			this.checkBox_textBoxOdbornost.AutoEllipsis			= true;
			this.checkBox_textBoxOdbornost.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm#odbornost_pozn\">odbornost - poznámky</a>", null);
			this.checkBox_textBoxOdbornost.Padding				= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxOdbornost.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.textBoxOdbornost.Name					= "textBoxOdbornost";
			this.textBoxOdbornost.Location				= new System.Drawing.Point(156, 173);
			this.textBoxOdbornost.Size					= new System.Drawing.Size(300, 21);
			this.textBoxOdbornost.BorderStyle			= System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxOdbornost.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm#odbornost_pozn\">odbornost - poznámky</a>", null);
			this.textBoxOdbornost.Padding				= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxOdbornost.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.labelOdbornostError.Name					= "labelOdbornostError";
			this.labelOdbornostError.Location				= new System.Drawing.Point(457, 173);
			this.labelOdbornostError.Size					= new System.Drawing.Size(150, 21);
			this.labelOdbornostError.AutoEllipsis			= true;
			this.labelOdbornostError.ForeColor				= System.Drawing.Color.Red;
			this.labelOdbornostError.Padding				= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelOdbornostError.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.checkBox_textBoxId_pracovnik.Name					= "checkBox_textBoxId_pracovnik";
			this.checkBox_textBoxId_pracovnik.Location				= new System.Drawing.Point(5, 194);
			this.checkBox_textBoxId_pracovnik.Size					= new System.Drawing.Size(150, 21);
			this.checkBox_textBoxId_pracovnik.Text					= "identifikace pracovníka lokální";
			this.checkBox_textBoxId_pracovnik.AutoEllipsis			= true;
			this.checkBox_textBoxId_pracovnik.SetToolTip("pokyny: zadává se údaj dle domluvy komunikujících stran", null);
			this.checkBox_textBoxId_pracovnik.Padding				= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxId_pracovnik.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.textBoxId_pracovnik.Name					= "textBoxId_pracovnik";
			this.textBoxId_pracovnik.Location				= new System.Drawing.Point(156, 194);
			this.textBoxId_pracovnik.Size					= new System.Drawing.Size(300, 21);
			this.textBoxId_pracovnik.BorderStyle			= System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxId_pracovnik.SetToolTip("pokyny: zadává se údaj dle domluvy komunikujících stran", null);
			this.textBoxId_pracovnik.Padding				= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxId_pracovnik.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.labelId_pracovnikError.Name				= "labelId_pracovnikError";
			this.labelId_pracovnikError.Location			= new System.Drawing.Point(457, 194);
			this.labelId_pracovnikError.Size				= new System.Drawing.Size(150, 21);
			this.labelId_pracovnikError.AutoEllipsis		= true;
			this.labelId_pracovnikError.ForeColor			= System.Drawing.Color.Red;
			this.labelId_pracovnikError.Padding			= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelId_pracovnikError.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.checkBox_textBoxId_clk.Name					= "checkBox_textBoxId_clk";
			this.checkBox_textBoxId_clk.Location				= new System.Drawing.Point(5, 215);
			this.checkBox_textBoxId_clk.Size					= new System.Drawing.Size(150, 21);
			this.checkBox_textBoxId_clk.Text					= "ID přidělované ČLK";
			this.checkBox_textBoxId_clk.AutoEllipsis			= true;
			this.checkBox_textBoxId_clk.SetToolTip("pokyny: 1. tzv. evidenční číslo 2. fakultativní údaj", null);
			this.checkBox_textBoxId_clk.Padding				= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxId_clk.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.textBoxId_clk.Name					= "textBoxId_clk";
			this.textBoxId_clk.Location				= new System.Drawing.Point(156, 215);
			this.textBoxId_clk.Size					= new System.Drawing.Size(300, 21);
			this.textBoxId_clk.BorderStyle			= System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxId_clk.SetToolTip("pokyny: 1. tzv. evidenční číslo 2. fakultativní údaj", null);
			this.textBoxId_clk.Padding				= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxId_clk.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.labelId_clkError.Name					= "labelId_clkError";
			this.labelId_clkError.Location				= new System.Drawing.Point(457, 215);
			this.labelId_clkError.Size					= new System.Drawing.Size(150, 21);
			this.labelId_clkError.AutoEllipsis			= true;
			this.labelId_clkError.ForeColor				= System.Drawing.Color.Red;
			this.labelId_clkError.Padding				= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelId_clkError.Margin					= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.checkBox_comboBoxTypedRole_klic.Name				= "checkBox_comboBoxTypedRole_klic";
			this.checkBox_comboBoxTypedRole_klic.Location			= new System.Drawing.Point(5, 236);
			this.checkBox_comboBoxTypedRole_klic.Size				= new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedRole_klic.Text				= "profesní role pracovníka - klíč";
			this.checkBox_comboBoxTypedRole_klic.AutoEllipsis		= true;
			this.checkBox_comboBoxTypedRole_klic.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm#role_klic_pozn\">role_klic - poznámky</a>", null);
			this.checkBox_comboBoxTypedRole_klic.Padding				= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedRole_klic.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.comboBoxTypedRole_klic.Name				= "comboBoxTypedRole_klic";
			this.comboBoxTypedRole_klic.Location			= new System.Drawing.Point(156, 236);
			this.comboBoxTypedRole_klic.Size				= new System.Drawing.Size(300, 21);
			this.comboBoxTypedRole_klic.DropDownStyle		= System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedRole_klic.DisplayMember		= "Text";
			this.comboBoxTypedRole_klic.ValueMember		= "Value";
			this.comboBoxTypedRole_klic.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm#role_klic_pozn\">role_klic - poznámky</a>", null);
			this.comboBoxTypedRole_klic.Padding			= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedRole_klic.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.linkLabelRole_klic_RefResolver.Name				= "linkLabelRole_klic_RefResolver";
			this.linkLabelRole_klic_RefResolver.Location			= new System.Drawing.Point(457, 236);
			this.linkLabelRole_klic_RefResolver.Size				= new System.Drawing.Size(45, 21);
			this.linkLabelRole_klic_RefResolver.Text				= "Zobrazit";
			this.linkLabelRole_klic_RefResolver.Padding				= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelRole_klic_RefResolver.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.linkLabelRole_klic_RefResolver2.Name				= "linkLabelRole_klic_RefResolver2";
			this.linkLabelRole_klic_RefResolver2.Location			= new System.Drawing.Point(503, 236);
			this.linkLabelRole_klic_RefResolver2.Size				= new System.Drawing.Size(45, 21);
			this.linkLabelRole_klic_RefResolver2.Text				= "Vybrat";
			this.linkLabelRole_klic_RefResolver2.Click			+= (o, e) =>
			{
				var tmp = FormItemSelector.SelectItems(this.Model.role_klic_ValueSet, "role_klic");
				if(tmp != null && tmp.Any()) this.Model.role_klic = tmp.Select(x => x.klic).First();
			};
			this.linkLabelRole_klic_RefResolver2.Padding				= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelRole_klic_RefResolver2.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.labelRole_klicError.Name				= "labelRole_klicError";
			this.labelRole_klicError.Location			= new System.Drawing.Point(549, 236);
			this.labelRole_klicError.Size				= new System.Drawing.Size(150, 21);
			this.labelRole_klicError.AutoEllipsis		= true;
			this.labelRole_klicError.ForeColor			= System.Drawing.Color.Red;
			this.labelRole_klicError.Padding			= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelRole_klicError.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.checkBox_textBoxRole_text.Name				= "checkBox_textBoxRole_text";
			this.checkBox_textBoxRole_text.Location			= new System.Drawing.Point(5, 257);
			this.checkBox_textBoxRole_text.Size				= new System.Drawing.Size(150, 21);
			this.checkBox_textBoxRole_text.Text				= "profesní role pracovníka - text";
			this.checkBox_textBoxRole_text.AutoEllipsis		= true;
			this.checkBox_textBoxRole_text.SetToolTip("pokyny: textem údaj z číselníku odpovídající sdělovanému atributu \"role_klic\" poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm#role_klic_pozn\">role_klic - poznámky</a>", null);
			this.checkBox_textBoxRole_text.Padding			= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxRole_text.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.textBoxRole_text.Name					= "textBoxRole_text";
			this.textBoxRole_text.Location				= new System.Drawing.Point(156, 257);
			this.textBoxRole_text.Size					= new System.Drawing.Size(300, 21);
			this.textBoxRole_text.BorderStyle			= System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxRole_text.SetToolTip("pokyny: textem údaj z číselníku odpovídající sdělovanému atributu \"role_klic\" poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm#role_klic_pozn\">role_klic - poznámky</a>", null);
			this.textBoxRole_text.Padding				= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxRole_text.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.labelRole_textError.Name					= "labelRole_textError";
			this.labelRole_textError.Location				= new System.Drawing.Point(457, 257);
			this.labelRole_textError.Size					= new System.Drawing.Size(150, 21);
			this.labelRole_textError.AutoEllipsis			= true;
			this.labelRole_textError.ForeColor				= System.Drawing.Color.Red;
			this.labelRole_textError.Padding				= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelRole_textError.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);

			//

			this.AutoScaleDimensions	= new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode			= System.Windows.Forms.AutoScaleMode.Font;
			this.Padding				= new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin				= new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize				= new System.Drawing.Size(700, 283);
			this.Name					= "userControlPracovnikType";
			this.Text					= "userControlPracovnikType";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Describes the editor by its child controls, each through its own ToString. No model
		/// values appear except where a control's string form happens to include its current text.
		/// </summary>
		public override string ToString()
		{
			// Concatenating with "" turns null references into "", so the Where below drops
			// controls that do not exist, such as components, which InitializeComponent never
			// creates.
			var strs	=
				new[]
				{
					"" + components,
					"" + checkBox_textBoxTitul_pred,
					"" + textBoxTitul_pred,
					"" + labelTitul_predError,
					"" + checkBox_textBoxJmeno,
					"" + textBoxJmeno,
					"" + labelJmenoError,
					"" + label_textBoxPrijmeni,
					"" + textBoxPrijmeni,
					"" + labelPrijmeniError,
					"" + checkBox_textBoxTitul_za,
					"" + textBoxTitul_za,
					"" + labelTitul_zaError,
					"" + checkBox_linkLabelExA,
					"" + linkLabelExA,
					"" + labelAError,
					"" + checkBox_linkLabelExPracovnikAny,
					"" + linkLabelExPracovnikAny,
					"" + labelPracovnikAnyError,
					"" + checkBox_textBoxId_zp,
					"" + textBoxId_zp,
					"" + labelId_zpError,
					"" + checkBox_textBoxIcl,
					"" + textBoxIcl,
					"" + labelIclError,
					"" + checkBox_textBoxOdbornost,
					"" + textBoxOdbornost,
					"" + labelOdbornostError,
					"" + checkBox_textBoxId_pracovnik,
					"" + textBoxId_pracovnik,
					"" + labelId_pracovnikError,
					"" + checkBox_textBoxId_clk,
					"" + textBoxId_clk,
					"" + labelId_clkError,
					"" + checkBox_comboBoxTypedRole_klic,
					"" + comboBoxTypedRole_klic,
					"" + linkLabelRole_klic_RefResolver,
					"" + linkLabelRole_klic_RefResolver2,
					"" + labelRole_klicError,
					"" + checkBox_textBoxRole_text,
					"" + textBoxRole_text,
					"" + labelRole_textError
				}
				.Where(o => o != "")
			;
			// Joins the string form of each existing control with commas, in the order of the list
			// above.
			return LinqUtil.Join(strs, ", ");
		}
	}
}
