/*
 * Edits one pmType through a fixed grid of WinForms rows, each made of a caption or presence
 * checkbox, an editor and a red error label. BindExact is the entry point: it detaches the
 * previous model's PropertyChanged handler, fills every editor from the new model, attaches
 * control handlers only on the first bind, subscribes to the new model, and then lays the panel
 * out and calls OnBound. After that, data moves both ways: editor and checkbox events write the
 * model and rerun that field's validator into its error label, and model PropertyChanged events
 * push values back into the editors. The three nested blocks open in a modal dialog whose child
 * editor gets this panel's Profile and Ctx. Every handler reads Model when it fires, so nothing
 * that touches the model may run before BindExact.
 */
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Controls;
using Dasta4;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
namespace Dasta4
{
	/// <summary>
	/// Editor panel for a pmType. Each optional element has a checkbox that decides whether it is
	/// present: unchecked means null in the model, and checked means a value, possibly empty.
	/// </summary>
	public class UserControlPmType : UserControlBaseWithCtx<Ctx>
	{
		public IContainer components;
		public Label label_linkLabelEx_as;
		public LinkLabelEx linkLabelEx_as;
		public Label label_asError;
		public CheckBox checkBox_linkLabelExA;
		public LinkLabelEx linkLabelExA;
		public Label labelAError;
		public CheckBox checkBox_linkLabelExPmAny;
		public LinkLabelEx linkLabelExPmAny;
		public Label labelPmAnyError;
		public CheckBox checkBox_textBoxIco;
		public TextBox textBoxIco;
		public Label labelIcoError;
		public CheckBox checkBox_textBoxIcz;
		public TextBox textBoxIcz;
		public Label labelIczError;
		public CheckBox checkBox_textBoxIcp;
		public TextBox textBoxIcp;
		public Label labelIcpError;
		public CheckBox checkBox_textBoxIcl;
		public TextBox textBoxIcl;
		public Label labelIclError;
		public CheckBox checkBox_textBoxPcz;
		public TextBox textBoxPcz;
		public Label labelPczError;
		public CheckBox checkBox_textBoxOddel;
		public TextBox textBoxOddel;
		public Label labelOddelError;
		public CheckBox checkBox_comboBoxTypedSr_typ;
		public ComboBoxTyped<string> comboBoxTypedSr_typ;
		public Label labelSr_typError;
		public CheckBox checkBox_textBoxSr_pois;
		public TextBox textBoxSr_pois;
		public Label labelSr_poisError;
		public CheckBox checkBox_textBoxSr_kod;
		public TextBox textBoxSr_kod;
		public Label labelSr_kodError;
		public CheckBox checkBox_textBoxSr_lekar;
		public TextBox textBoxSr_lekar;
		public Label labelSr_lekarError;
		/// <summary>
		/// Backing store for Model. None of the handlers captures the pmType itself; each reads
		/// this field when it runs, so rebinding redirects all of them at once.
		/// </summary>
		pmType model;
		/// <summary>
		/// Set to true only at the end of the first BindExact. Every += in BindExact checks it, so
		/// a second bind with another model adds no duplicate click, text or checkbox handlers.
		/// </summary>
		bool handlersAttached;
		/// <summary>
		/// Kept in a field so that the same delegate instance can be removed from the old model
		/// when another one is bound. It is created once and then subscribed to each new model in
		/// turn.
		/// </summary>
		PropertyChangedEventHandler modelPropertyChanged;
		/// <summary>
		/// The setter only swaps the reference. It neither moves the PropertyChanged subscription
		/// nor refreshes the controls, so BindExact is the path that keeps the model and the
		/// controls in step.
		/// </summary>
		public pmType Model
		{
			get => model;
			set => model = value;
		}
		/// <summary>
		/// Validation runs on the bound model, so this is null until Bind has been called.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable
		{
			get
			{
				return Model;
			}
		}
		ValidationProfile profile;
		/// <summary>
		/// Passed on to every child editor opened from a link label, so nested blocks are checked
		/// with the same profile as this panel.
		/// </summary>
		public override ValidationProfile Profile
		{
			get => profile;
			set => profile = value;
		}
		/// <summary>
		/// Only builds the controls. No event handlers exist until the first BindExact, so input
		/// before binding does not touch a model.
		/// </summary>
		public UserControlPmType()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Throws InvalidCastException if the model is not a pmType.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			BindExact((pmType)model);
		}
		/// <summary>
		/// If the first bind passes null, it returns at once because Model is still null. If null
		/// is passed after a real model, Model becomes null and the Model.@as access below throws
		/// NullReferenceException.
		/// </summary>
		public void BindExact(pmType model)
		{
			// A repeated bind of the same instance returns here, which keeps the field and
			// PropertyChanged handlers from being attached twice.
			if (Model == model) return;
			// Without this, edits made elsewhere to the previous pmType would keep rewriting this
			// panel's editors after a rebind.
			if (Model != null) ((INotifyPropertyChanged)Model).PropertyChanged -= modelPropertyChanged;
			Model = model;
			// Each handler captures this control and reads Model when the click happens, so it
			// always opens whatever block is bound at that moment. The handlers are attached on the
			// first bind only, so binding a different model reuses them.
			if (!handlersAttached) linkLabelEx_as.Click += delegate
			{
				// The as row has no presence checkbox. A click while the block is null does
				// nothing, and no dialog or new block is created.
				if (Model.@as == null) return;
				// The child editor shares Ctx and Profile, so its validation runs with the same
				// context as this panel's. ShowDialog blocks until the dialog closes.
				var control = new UserControlAsType() { Profile = Profile, Ctx = Ctx };
				control.BindExact(Model.@as);
				var dialog = new FormDialog(control) { Text = "adresa příjemce - spojení" };
				dialog.ShowDialog();
			};
			if (!handlersAttached) linkLabelExA.Click += delegate
			{
				if (Model.a == null) return;
				var control = new UserControlAType() { Profile = Profile, Ctx = Ctx };
				control.BindExact(Model.a);
				var dialog = new FormDialog(control) { Text = "adresa příjemce" };
				dialog.ShowDialog();
			};
			if (!handlersAttached) linkLabelExPmAny.Click += delegate
			{
				if (Model.pmAny == null) return;
				var control = new UserControlAnyType() { Profile = Profile, Ctx = Ctx };
				control.BindExact(Model.pmAny);
				var dialog = new FormDialog(control) { Text = "firemní blok" };
				dialog.ShowDialog();
			};
			// Unlike a and pmAny, the as link label is bound even when the block is null.
			linkLabelEx_as.BindExact(Model.@as);
			// Binding only a non-null block leaves the link label holding whatever it was last
			// given, possibly a block from a previously bound pmType. The checkbox handler below
			// relies on this when it restores a block.
			if (Model.a != null)
			{
				linkLabelExA.BindExact(Model.a);
			}
			// The checkbox state is set before its CheckedChanged handler is attached, so this
			// initial sync does not write back to the model.
			linkLabelExA.Visible = checkBox_linkLabelExA.Checked = Model.a != null;
			if (!handlersAttached) checkBox_linkLabelExA.CheckedChanged += delegate
			{
				if (checkBox_linkLabelExA.Checked)
				{
					linkLabelExA.Visible = true;
					// When the block is switched back on, the instance the link label last held is
					// reused if there is one, so a sub-block the user filled in and then unticked
					// comes back with its contents instead of starting empty.
					if (Model.a == null) Model.a = (aType)linkLabelExA.Model ?? new aType();
					linkLabelExA.BindExact(Model.a);
				}
				else
				{
					// The link label keeps its reference to the block after this, which is what
					// lets a later tick bring the same instance back.
					Model.a = null;
					linkLabelExA.Visible = false;
				}
			};
			if (Model.pmAny != null)
			{
				linkLabelExPmAny.BindExact(Model.pmAny);
			}
			// Same initial sync as the address block: checkbox and link visibility both follow
			// whether pmAny is present.
			linkLabelExPmAny.Visible = checkBox_linkLabelExPmAny.Checked = Model.pmAny != null;
			if (!handlersAttached) checkBox_linkLabelExPmAny.CheckedChanged += delegate
			{
				if (checkBox_linkLabelExPmAny.Checked)
				{
					linkLabelExPmAny.Visible = true;
					// Same reuse rule as the address block: the last instance bound to the link
					// label is restored before a fresh one is created.
					if (Model.pmAny == null) Model.pmAny = (AnyType)linkLabelExPmAny.Model ?? new AnyType();
					linkLabelExPmAny.BindExact(Model.pmAny);
				}
				else
				{
					Model.pmAny = null;
					linkLabelExPmAny.Visible = false;
				}
			};
			// Validation runs before the text is filled, so the error label reflects the model as
			// loaded rather than the editor.
			SetValidationResult((ctx, s) => Model.ValidateIco(ctx, s), labelIcoError);
			// Assigning null here leaves an empty box in WinForms. On a rebind the TextChanged
			// handler is already attached, so when the text actually changes this line runs
			// TextBoxIcoChanged, which writes the text back into the new model, turning an empty
			// string into null.
			textBoxIco.Text = Model.ico;
			// This assignment runs before the CheckedChanged handler below is attached; the repeat
			// after the handler does fire it when the state changes, which copies the box text
			// into the model or nulls it.
			textBoxIco.Enabled = checkBox_textBoxIco.Checked = Model.ico != null;
			// TextChanged and KeyUp both call the same method, so one keystroke usually runs it
			// twice. That is harmless because it recomputes everything from the current text.
			// KeyUp also fires for keys such as arrows that change no text.
			if (!handlersAttached) textBoxIco.TextChanged += (o, e) => TextBoxIcoChanged();
			if (!handlersAttached) textBoxIco.KeyUp += (object o, KeyEventArgs e) => TextBoxIcoChanged();
			if (!handlersAttached) checkBox_textBoxIco.CheckedChanged += delegate
			{
				// Hiding the error label together with disabling the box keeps a stale message
				// from showing for a field that is switched off.
				labelIcoError.Visible = textBoxIco.Enabled = checkBox_textBoxIco.Checked;
				if (checkBox_textBoxIco.Checked)
				{
					// Ticking the box copies the current text, which may be empty, into the model.
					// An empty string here is a present but empty value, unlike typing, which
					// turns empty into null.
					Model.ico = textBoxIco.Text;
					// Focus moves into the box that was just switched on, so the user can type
					// without another click.
					textBoxIco.Select();
				}
				else Model.ico = null;
			};
			// Runs after the handler is attached. The state has already been set above, so
			// normally no event fires and the model is left as loaded.
			textBoxIco.Enabled = checkBox_textBoxIco.Checked = Model.ico != null;
			// Same sequence as ico: validate, fill the box, sync the checkbox, attach handlers
			// once, and sync again.
			SetValidationResult((ctx, s) => Model.ValidateIcz(ctx, s), labelIczError);
			textBoxIcz.Text = Model.icz;
			textBoxIcz.Enabled = checkBox_textBoxIcz.Checked = Model.icz != null;
			if (!handlersAttached) textBoxIcz.TextChanged += (o, e) => TextBoxIczChanged();
			if (!handlersAttached) textBoxIcz.KeyUp += (object o, KeyEventArgs e) => TextBoxIczChanged();
			if (!handlersAttached) checkBox_textBoxIcz.CheckedChanged += delegate
			{
				labelIczError.Visible = textBoxIcz.Enabled = checkBox_textBoxIcz.Checked;
				if (checkBox_textBoxIcz.Checked)
				{
					Model.icz = textBoxIcz.Text;
					textBoxIcz.Select();
				}
				else Model.icz = null;
			};
			textBoxIcz.Enabled = checkBox_textBoxIcz.Checked = Model.icz != null;
			// Same per-field pattern, applied to icp.
			SetValidationResult((ctx, s) => Model.ValidateIcp(ctx, s), labelIcpError);
			textBoxIcp.Text = Model.icp;
			textBoxIcp.Enabled = checkBox_textBoxIcp.Checked = Model.icp != null;
			if (!handlersAttached) textBoxIcp.TextChanged += (o, e) => TextBoxIcpChanged();
			if (!handlersAttached) textBoxIcp.KeyUp += (object o, KeyEventArgs e) => TextBoxIcpChanged();
			if (!handlersAttached) checkBox_textBoxIcp.CheckedChanged += delegate
			{
				labelIcpError.Visible = textBoxIcp.Enabled = checkBox_textBoxIcp.Checked;
				if (checkBox_textBoxIcp.Checked)
				{
					Model.icp = textBoxIcp.Text;
					textBoxIcp.Select();
				}
				else Model.icp = null;
			};
			textBoxIcp.Enabled = checkBox_textBoxIcp.Checked = Model.icp != null;
			SetValidationResult((ctx, s) => Model.ValidateIcl(ctx, s), labelIclError);
			textBoxIcl.Text = Model.icl;
			textBoxIcl.Enabled = checkBox_textBoxIcl.Checked = Model.icl != null;
			if (!handlersAttached) textBoxIcl.TextChanged += (o, e) => TextBoxIclChanged();
			if (!handlersAttached) textBoxIcl.KeyUp += (object o, KeyEventArgs e) => TextBoxIclChanged();
			if (!handlersAttached) checkBox_textBoxIcl.CheckedChanged += delegate
			{
				labelIclError.Visible = textBoxIcl.Enabled = checkBox_textBoxIcl.Checked;
				if (checkBox_textBoxIcl.Checked)
				{
					Model.icl = textBoxIcl.Text;
					textBoxIcl.Select();
				}
				else Model.icl = null;
			};
			textBoxIcl.Enabled = checkBox_textBoxIcl.Checked = Model.icl != null;
			// Same pattern for pcz. The box text and the checkbox are set before the handlers so
			// the loaded value is not rewritten.
			SetValidationResult((ctx, s) => Model.ValidatePcz(ctx, s), labelPczError);
			textBoxPcz.Text = Model.pcz;
			textBoxPcz.Enabled = checkBox_textBoxPcz.Checked = Model.pcz != null;
			if (!handlersAttached) textBoxPcz.TextChanged += (o, e) => TextBoxPczChanged();
			if (!handlersAttached) textBoxPcz.KeyUp += (object o, KeyEventArgs e) => TextBoxPczChanged();
			if (!handlersAttached) checkBox_textBoxPcz.CheckedChanged += delegate
			{
				labelPczError.Visible = textBoxPcz.Enabled = checkBox_textBoxPcz.Checked;
				if (checkBox_textBoxPcz.Checked)
				{
					Model.pcz = textBoxPcz.Text;
					textBoxPcz.Select();
				}
				else Model.pcz = null;
			};
			textBoxPcz.Enabled = checkBox_textBoxPcz.Checked = Model.pcz != null;
			SetValidationResult((ctx, s) => Model.ValidateOddel(ctx, s), labelOddelError);
			textBoxOddel.Text = Model.oddel;
			textBoxOddel.Enabled = checkBox_textBoxOddel.Checked = Model.oddel != null;
			if (!handlersAttached) textBoxOddel.TextChanged += (o, e) => TextBoxOddelChanged();
			if (!handlersAttached) textBoxOddel.KeyUp += (object o, KeyEventArgs e) => TextBoxOddelChanged();
			if (!handlersAttached) checkBox_textBoxOddel.CheckedChanged += delegate
			{
				labelOddelError.Visible = textBoxOddel.Enabled = checkBox_textBoxOddel.Checked;
				if (checkBox_textBoxOddel.Checked)
				{
					Model.oddel = textBoxOddel.Text;
					textBoxOddel.Select();
				}
				else Model.oddel = null;
			};
			textBoxOddel.Enabled = checkBox_textBoxOddel.Checked = Model.oddel != null;
			SetValidationResult((ctx, s) => Model.ValidateSr_typ(ctx, s), labelSr_typError);
			comboBoxTypedSr_typ.Value = Model.sr_typ;
			// The combo is hidden rather than disabled when switched off, unlike the text boxes.
			comboBoxTypedSr_typ.Visible = checkBox_comboBoxTypedSr_typ.Checked = Model.sr_typ != null;
			// With a DropDownList style the text changes only through a selection, so both events
			// usually fire together and run the same idempotent method.
			if (!handlersAttached) comboBoxTypedSr_typ.TextChanged += (o, e) => ComboBoxTypedSr_typChanged();
			if (!handlersAttached) comboBoxTypedSr_typ.SelectedValueChanged += (o, e) => ComboBoxTypedSr_typChanged();
			if (!handlersAttached) checkBox_comboBoxTypedSr_typ.CheckedChanged += delegate
			{
				labelSr_typError.Visible = comboBoxTypedSr_typ.Visible = checkBox_comboBoxTypedSr_typ.Checked;
				if (checkBox_comboBoxTypedSr_typ.Checked)
				{
					// Value may be null when the blank first entry is selected, so ticking the box
					// can still leave sr_typ null until the user picks an entry.
					Model.sr_typ = comboBoxTypedSr_typ.Value;
					comboBoxTypedSr_typ.Select();
				}
				else Model.sr_typ = null;
			};
			// Repeated after the handler is attached, as for the text boxes. Visibility, not
			// Enabled, tracks the checkbox here.
			comboBoxTypedSr_typ.Visible = checkBox_comboBoxTypedSr_typ.Checked = Model.sr_typ != null;
			// Remaining text fields follow the ico pattern exactly.
			SetValidationResult((ctx, s) => Model.ValidateSr_pois(ctx, s), labelSr_poisError);
			textBoxSr_pois.Text = Model.sr_pois;
			textBoxSr_pois.Enabled = checkBox_textBoxSr_pois.Checked = Model.sr_pois != null;
			if (!handlersAttached) textBoxSr_pois.TextChanged += (o, e) => TextBoxSr_poisChanged();
			if (!handlersAttached) textBoxSr_pois.KeyUp += (object o, KeyEventArgs e) => TextBoxSr_poisChanged();
			if (!handlersAttached) checkBox_textBoxSr_pois.CheckedChanged += delegate
			{
				labelSr_poisError.Visible = textBoxSr_pois.Enabled = checkBox_textBoxSr_pois.Checked;
				if (checkBox_textBoxSr_pois.Checked)
				{
					Model.sr_pois = textBoxSr_pois.Text;
					textBoxSr_pois.Select();
				}
				else Model.sr_pois = null;
			};
			textBoxSr_pois.Enabled = checkBox_textBoxSr_pois.Checked = Model.sr_pois != null;
			SetValidationResult((ctx, s) => Model.ValidateSr_kod(ctx, s), labelSr_kodError);
			textBoxSr_kod.Text = Model.sr_kod;
			textBoxSr_kod.Enabled = checkBox_textBoxSr_kod.Checked = Model.sr_kod != null;
			if (!handlersAttached) textBoxSr_kod.TextChanged += (o, e) => TextBoxSr_kodChanged();
			if (!handlersAttached) textBoxSr_kod.KeyUp += (object o, KeyEventArgs e) => TextBoxSr_kodChanged();
			if (!handlersAttached) checkBox_textBoxSr_kod.CheckedChanged += delegate
			{
				labelSr_kodError.Visible = textBoxSr_kod.Enabled = checkBox_textBoxSr_kod.Checked;
				if (checkBox_textBoxSr_kod.Checked)
				{
					Model.sr_kod = textBoxSr_kod.Text;
					textBoxSr_kod.Select();
				}
				else Model.sr_kod = null;
			};
			textBoxSr_kod.Enabled = checkBox_textBoxSr_kod.Checked = Model.sr_kod != null;
			SetValidationResult((ctx, s) => Model.ValidateSr_lekar(ctx, s), labelSr_lekarError);
			textBoxSr_lekar.Text = Model.sr_lekar;
			textBoxSr_lekar.Enabled = checkBox_textBoxSr_lekar.Checked = Model.sr_lekar != null;
			if (!handlersAttached) textBoxSr_lekar.TextChanged += (o, e) => TextBoxSr_lekarChanged();
			if (!handlersAttached) textBoxSr_lekar.KeyUp += (object o, KeyEventArgs e) => TextBoxSr_lekarChanged();
			if (!handlersAttached) checkBox_textBoxSr_lekar.CheckedChanged += delegate
			{
				labelSr_lekarError.Visible = textBoxSr_lekar.Enabled = checkBox_textBoxSr_lekar.Checked;
				if (checkBox_textBoxSr_lekar.Checked)
				{
					Model.sr_lekar = textBoxSr_lekar.Text;
					textBoxSr_lekar.Select();
				}
				else Model.sr_lekar = null;
			};
			textBoxSr_lekar.Enabled = checkBox_textBoxSr_lekar.Checked = Model.sr_lekar != null;
			// The delegate dispatches on the property name string, so each literal must match the
			// model's property name exactly. A name with no branch, including as, changes no
			// control.
			if (!handlersAttached) modelPropertyChanged = (o, e) =>
			{
				if (e.PropertyName == "a")
				{
					// Changing the checkbox runs its CheckedChanged handler, which can create or
					// clear Model.a again. For a null value that handler sets it to null once
					// more.
					checkBox_linkLabelExA.Checked = Model.a != null;
					if (Model.a != null) linkLabelExA.BindExact(Model.a);
					return;
				}
				if (e.PropertyName == "pmAny")
				{
					checkBox_linkLabelExPmAny.Checked = Model.pmAny != null;
					if (Model.pmAny != null) linkLabelExPmAny.BindExact(Model.pmAny);
					return;
				}
				if (e.PropertyName == "ico")
				{
					// Setting the text runs TextChanged when the text differs, and that writes the
					// box text back to Model.ico. A non-empty value comes back as the same string,
					// but an empty string is stored back as null.
					textBoxIco.Text = Model.ico;
					// The value may come from outside the editor, so the error label is refreshed
					// here rather than only on typing.
					SetValidationResult((ctx, s) => Model.ValidateIco(ctx, s), labelIcoError); 
					return;
				}
				if (e.PropertyName == "icz")
				{
					textBoxIcz.Text = Model.icz;
					SetValidationResult((ctx, s) => Model.ValidateIcz(ctx, s), labelIczError); 
					return;
				}
				if (e.PropertyName == "icp")
				{
					textBoxIcp.Text = Model.icp;
					SetValidationResult((ctx, s) => Model.ValidateIcp(ctx, s), labelIcpError); 
					return;
				}
				if (e.PropertyName == "icl")
				{
					textBoxIcl.Text = Model.icl;
					SetValidationResult((ctx, s) => Model.ValidateIcl(ctx, s), labelIclError); 
					return;
				}
				if (e.PropertyName == "pcz")
				{
					textBoxPcz.Text = Model.pcz;
					SetValidationResult((ctx, s) => Model.ValidatePcz(ctx, s), labelPczError); 
					return;
				}
				if (e.PropertyName == "oddel")
				{
					textBoxOddel.Text = Model.oddel;
					SetValidationResult((ctx, s) => Model.ValidateOddel(ctx, s), labelOddelError); 
					return;
				}
				if (e.PropertyName == "sr_typ")
				{
					// Assigning Value moves the selection, which runs ComboBoxTypedSr_typChanged
					// and writes the selected value back into sr_typ.
					comboBoxTypedSr_typ.Value = Model.sr_typ;
					SetValidationResult((ctx, s) => Model.ValidateSr_typ(ctx, s), labelSr_typError); 
					return;
				}
				if (e.PropertyName == "sr_pois")
				{
					textBoxSr_pois.Text = Model.sr_pois;
					SetValidationResult((ctx, s) => Model.ValidateSr_pois(ctx, s), labelSr_poisError); 
					return;
				}
				if (e.PropertyName == "sr_kod")
				{
					textBoxSr_kod.Text = Model.sr_kod;
					SetValidationResult((ctx, s) => Model.ValidateSr_kod(ctx, s), labelSr_kodError); 
					return;
				}
				if (e.PropertyName == "sr_lekar")
				{
					textBoxSr_lekar.Text = Model.sr_lekar;
					SetValidationResult((ctx, s) => Model.ValidateSr_lekar(ctx, s), labelSr_lekarError); 
					return;
				}
			};
			((INotifyPropertyChanged)model).PropertyChanged += modelPropertyChanged;
			// From here on, every later bind skips the += blocks above and only refreshes values
			// and the model subscription.
			handlersAttached = true;
			// Layout is done only after every control has its visibility and state, because hidden
			// controls change the vertical flow.
			VerticalFlowLayout.DoLayout(this);
			// Derived handling runs last, once the model and all controls are bound.
			this.OnBound();
		}
		/// <summary>
		/// Called on every text change and key release. An empty box is stored as null, so clearing
		/// the text also unticks the field's checkbox; the checkbox handler then writes null again.
		/// </summary>
		public void TextBoxIcoChanged()
		{
			Model.ico = textBoxIco.Text == "" ? null : textBoxIco.Text;
			// Unticking through this path disables the box the user is typing in, so deleting the
			// last character switches the field off.
			checkBox_textBoxIco.Checked = Model.ico != null;
			// Validation runs after the model is updated, so it judges the stored value, null
			// included. Example: typing "1" into an empty, unticked box stores "1", ticks the
			// checkbox, and then validates "1".
			SetValidationResult((ctx, s) => Model.ValidateIco(ctx, s), labelIcoError);
		}
		public void TextBoxIczChanged()
		{
			// Same rule as ico: an empty box means absent, and the checkbox follows.
			Model.icz = textBoxIcz.Text == "" ? null : textBoxIcz.Text;
			checkBox_textBoxIcz.Checked = Model.icz != null;
			SetValidationResult((ctx, s) => Model.ValidateIcz(ctx, s), labelIczError);
		}
		public void TextBoxIcpChanged()
		{
			// Deleting the last character stores null and unticks the box, and the checkbox
			// handler then disables it.
			Model.icp = textBoxIcp.Text == "" ? null : textBoxIcp.Text;
			checkBox_textBoxIcp.Checked = Model.icp != null;
			SetValidationResult((ctx, s) => Model.ValidateIcp(ctx, s), labelIcpError);
		}
		public void TextBoxIclChanged()
		{
			Model.icl = textBoxIcl.Text == "" ? null : textBoxIcl.Text;
			checkBox_textBoxIcl.Checked = Model.icl != null;
			SetValidationResult((ctx, s) => Model.ValidateIcl(ctx, s), labelIclError);
		}
		public void TextBoxPczChanged()
		{
			// An empty string never reaches pcz through typing. Only ticking the checkbox over an
			// empty box stores "".
			Model.pcz = textBoxPcz.Text == "" ? null : textBoxPcz.Text;
			checkBox_textBoxPcz.Checked = Model.pcz != null;
			SetValidationResult((ctx, s) => Model.ValidatePcz(ctx, s), labelPczError);
		}
		public void TextBoxOddelChanged()
		{
			Model.oddel = textBoxOddel.Text == "" ? null : textBoxOddel.Text;
			checkBox_textBoxOddel.Checked = Model.oddel != null;
			SetValidationResult((ctx, s) => Model.ValidateOddel(ctx, s), labelOddelError);
		}
		public void ComboBoxTypedSr_typChanged()
		{
			// The blank first entry of the data source has a null Value; an empty string is mapped
			// to null as well, so both mean absent.
			Model.sr_typ = comboBoxTypedSr_typ.Value == "" ? null : comboBoxTypedSr_typ.Value;
			checkBox_comboBoxTypedSr_typ.Checked = Model.sr_typ != null;
			SetValidationResult((ctx, s) => Model.ValidateSr_typ(ctx, s), labelSr_typError);
		}
		public void TextBoxSr_poisChanged()
		{
			// Same empty-to-null rule for sr_pois.
			Model.sr_pois = textBoxSr_pois.Text == "" ? null : textBoxSr_pois.Text;
			checkBox_textBoxSr_pois.Checked = Model.sr_pois != null;
			SetValidationResult((ctx, s) => Model.ValidateSr_pois(ctx, s), labelSr_poisError);
		}
		public void TextBoxSr_kodChanged()
		{
			// Same rule for sr_kod.
			Model.sr_kod = textBoxSr_kod.Text == "" ? null : textBoxSr_kod.Text;
			checkBox_textBoxSr_kod.Checked = Model.sr_kod != null;
			SetValidationResult((ctx, s) => Model.ValidateSr_kod(ctx, s), labelSr_kodError);
		}
		public void TextBoxSr_lekarChanged()
		{
			// Same rule for sr_lekar, the last row of the grid.
			Model.sr_lekar = textBoxSr_lekar.Text == "" ? null : textBoxSr_lekar.Text;
			checkBox_textBoxSr_lekar.Checked = Model.sr_lekar != null;
			SetValidationResult((ctx, s) => Model.ValidateSr_lekar(ctx, s), labelSr_lekarError);
		}
		/// <summary>
		/// Places 13 rows 21 px apart, starting at y = 5, so the last row sits at 5 + 12 × 21 = 257
		/// and ends at 278. With the 5 px padding, that gives the client height of 283. Each row
		/// has a 150 px caption at x = 5, a 300 px editor at x = 156 and a 150 px red error label
		/// at x = 457. The combo's data source starts with a blank entry whose Value is null, which
		/// is how sr_typ can be left absent. ResumeLayout(false) does not force a layout pass.
		/// Final positions come from VerticalFlowLayout.DoLayout in BindExact.
		/// </summary>
		public void InitializeComponent()
		{
			this.label_linkLabelEx_as = new System.Windows.Forms.Label();
			this.linkLabelEx_as = new obvaRel.Controls.LinkLabelEx();
			this.label_asError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExA = new System.Windows.Forms.CheckBox();
			this.linkLabelExA = new obvaRel.Controls.LinkLabelEx();
			this.labelAError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExPmAny = new System.Windows.Forms.CheckBox();
			this.linkLabelExPmAny = new obvaRel.Controls.LinkLabelEx();
			this.labelPmAnyError = new System.Windows.Forms.Label();
			this.checkBox_textBoxIco = new System.Windows.Forms.CheckBox();
			this.textBoxIco = new System.Windows.Forms.TextBox();
			this.labelIcoError = new System.Windows.Forms.Label();
			this.checkBox_textBoxIcz = new System.Windows.Forms.CheckBox();
			this.textBoxIcz = new System.Windows.Forms.TextBox();
			this.labelIczError = new System.Windows.Forms.Label();
			this.checkBox_textBoxIcp = new System.Windows.Forms.CheckBox();
			this.textBoxIcp = new System.Windows.Forms.TextBox();
			this.labelIcpError = new System.Windows.Forms.Label();
			this.checkBox_textBoxIcl = new System.Windows.Forms.CheckBox();
			this.textBoxIcl = new System.Windows.Forms.TextBox();
			this.labelIclError = new System.Windows.Forms.Label();
			this.checkBox_textBoxPcz = new System.Windows.Forms.CheckBox();
			this.textBoxPcz = new System.Windows.Forms.TextBox();
			this.labelPczError = new System.Windows.Forms.Label();
			this.checkBox_textBoxOddel = new System.Windows.Forms.CheckBox();
			this.textBoxOddel = new System.Windows.Forms.TextBox();
			this.labelOddelError = new System.Windows.Forms.Label();
			this.checkBox_comboBoxTypedSr_typ = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedSr_typ = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelSr_typError = new System.Windows.Forms.Label();
			this.checkBox_textBoxSr_pois = new System.Windows.Forms.CheckBox();
			this.textBoxSr_pois = new System.Windows.Forms.TextBox();
			this.labelSr_poisError = new System.Windows.Forms.Label();
			this.checkBox_textBoxSr_kod = new System.Windows.Forms.CheckBox();
			this.textBoxSr_kod = new System.Windows.Forms.TextBox();
			this.labelSr_kodError = new System.Windows.Forms.Label();
			this.checkBox_textBoxSr_lekar = new System.Windows.Forms.CheckBox();
			this.textBoxSr_lekar = new System.Windows.Forms.TextBox();
			this.labelSr_lekarError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.Controls.Add(this.label_linkLabelEx_as);
			this.Controls.Add(this.linkLabelEx_as);
			this.Controls.Add(this.label_asError);
			this.Controls.Add(this.checkBox_linkLabelExA);
			this.Controls.Add(this.linkLabelExA);
			this.Controls.Add(this.labelAError);
			this.Controls.Add(this.checkBox_linkLabelExPmAny);
			this.Controls.Add(this.linkLabelExPmAny);
			this.Controls.Add(this.labelPmAnyError);
			this.Controls.Add(this.checkBox_textBoxIco);
			this.Controls.Add(this.textBoxIco);
			this.Controls.Add(this.labelIcoError);
			this.Controls.Add(this.checkBox_textBoxIcz);
			this.Controls.Add(this.textBoxIcz);
			this.Controls.Add(this.labelIczError);
			this.Controls.Add(this.checkBox_textBoxIcp);
			this.Controls.Add(this.textBoxIcp);
			this.Controls.Add(this.labelIcpError);
			this.Controls.Add(this.checkBox_textBoxIcl);
			this.Controls.Add(this.textBoxIcl);
			this.Controls.Add(this.labelIclError);
			this.Controls.Add(this.checkBox_textBoxPcz);
			this.Controls.Add(this.textBoxPcz);
			this.Controls.Add(this.labelPczError);
			this.Controls.Add(this.checkBox_textBoxOddel);
			this.Controls.Add(this.textBoxOddel);
			this.Controls.Add(this.labelOddelError);
			this.Controls.Add(this.checkBox_comboBoxTypedSr_typ);
			this.Controls.Add(this.comboBoxTypedSr_typ);
			this.Controls.Add(this.labelSr_typError);
			this.Controls.Add(this.checkBox_textBoxSr_pois);
			this.Controls.Add(this.textBoxSr_pois);
			this.Controls.Add(this.labelSr_poisError);
			this.Controls.Add(this.checkBox_textBoxSr_kod);
			this.Controls.Add(this.textBoxSr_kod);
			this.Controls.Add(this.labelSr_kodError);
			this.Controls.Add(this.checkBox_textBoxSr_lekar);
			this.Controls.Add(this.textBoxSr_lekar);
			this.Controls.Add(this.labelSr_lekarError);
			this.label_linkLabelEx_as.Name = "label_linkLabelEx_as";
			this.label_linkLabelEx_as.Location = new System.Drawing.Point(5, 5);
			this.label_linkLabelEx_as.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_as.Text = "adresa příjemce - spojení";
			this.label_linkLabelEx_as.AutoEllipsis = true;
			this.label_linkLabelEx_as.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#as_pok\">as_pokyny</a>");
			this.label_linkLabelEx_as.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_as.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_as.Name = "linkLabelEx_as";
			this.linkLabelEx_as.Location = new System.Drawing.Point(156, 5);
			this.linkLabelEx_as.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_as.Text = "Zobrazit";
			this.linkLabelEx_as.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#as_pok\">as_pokyny</a>");
			this.linkLabelEx_as.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_as.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_asError.Name = "label_asError";
			this.label_asError.Location = new System.Drawing.Point(457, 5);
			this.label_asError.Size = new System.Drawing.Size(150, 21);
			this.label_asError.AutoEllipsis = true;
			this.label_asError.ForeColor = System.Drawing.Color.Red;
			this.label_asError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_asError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExA.Name = "checkBox_linkLabelExA";
			this.checkBox_linkLabelExA.Location = new System.Drawing.Point(5, 26);
			this.checkBox_linkLabelExA.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExA.Text = "adresa příjemce";
			this.checkBox_linkLabelExA.AutoEllipsis = true;
			this.checkBox_linkLabelExA.SetToolTip("pokyny: 1. typ adresy = ”P” 2. pokud v bloku \"dasta\" ur=\"N\", musí být element \"a\" použit právě jedenkrát 3. pokud v bloku \"dasta\" ur=\"N\", musí být v elementu \"jmeno\" název SSZ");
			this.checkBox_linkLabelExA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExA.Name = "linkLabelExA";
			this.linkLabelExA.Location = new System.Drawing.Point(156, 26);
			this.linkLabelExA.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExA.Text = "Zobrazit";
			this.linkLabelExA.SetToolTip("pokyny: 1. typ adresy = ”P” 2. pokud v bloku \"dasta\" ur=\"N\", musí být element \"a\" použit právě jedenkrát 3. pokud v bloku \"dasta\" ur=\"N\", musí být v elementu \"jmeno\" název SSZ");
			this.linkLabelExA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelAError.Name = "labelAError";
			this.labelAError.Location = new System.Drawing.Point(457, 26);
			this.labelAError.Size = new System.Drawing.Size(150, 21);
			this.labelAError.AutoEllipsis = true;
			this.labelAError.ForeColor = System.Drawing.Color.Red;
			this.labelAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelAError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExPmAny.Name = "checkBox_linkLabelExPmAny";
			this.checkBox_linkLabelExPmAny.Location = new System.Drawing.Point(5, 47);
			this.checkBox_linkLabelExPmAny.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExPmAny.Text = "firemní blok";
			this.checkBox_linkLabelExPmAny.AutoEllipsis = true;
			this.checkBox_linkLabelExPmAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
			this.checkBox_linkLabelExPmAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExPmAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExPmAny.Name = "linkLabelExPmAny";
			this.linkLabelExPmAny.Location = new System.Drawing.Point(156, 47);
			this.linkLabelExPmAny.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExPmAny.Text = "Zobrazit";
			this.linkLabelExPmAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
			this.linkLabelExPmAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExPmAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPmAnyError.Name = "labelPmAnyError";
			this.labelPmAnyError.Location = new System.Drawing.Point(457, 47);
			this.labelPmAnyError.Size = new System.Drawing.Size(150, 21);
			this.labelPmAnyError.AutoEllipsis = true;
			this.labelPmAnyError.ForeColor = System.Drawing.Color.Red;
			this.labelPmAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPmAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxIco.Name = "checkBox_textBoxIco";
			this.checkBox_textBoxIco.Location = new System.Drawing.Point(5, 68);
			this.checkBox_textBoxIco.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxIco.Text = "IČ - identifikace právního subjektu ZZ příjemce";
			this.checkBox_textBoxIco.AutoEllipsis = true;
			this.checkBox_textBoxIco.SetToolTip("pokyny: určeno pouze pro ČR, uvádějte vždy, je-li dostupné poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#spozn01\">01</a>");
			this.checkBox_textBoxIco.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxIco.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxIco.Name = "textBoxIco";
			this.textBoxIco.Location = new System.Drawing.Point(156, 68);
			this.textBoxIco.Size = new System.Drawing.Size(300, 21);
			this.textBoxIco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxIco.SetToolTip("pokyny: určeno pouze pro ČR, uvádějte vždy, je-li dostupné poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#spozn01\">01</a>");
			this.textBoxIco.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxIco.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIcoError.Name = "labelIcoError";
			this.labelIcoError.Location = new System.Drawing.Point(457, 68);
			this.labelIcoError.Size = new System.Drawing.Size(150, 21);
			this.labelIcoError.AutoEllipsis = true;
			this.labelIcoError.ForeColor = System.Drawing.Color.Red;
			this.labelIcoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIcoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxIcz.Name = "checkBox_textBoxIcz";
			this.checkBox_textBoxIcz.Location = new System.Drawing.Point(5, 89);
			this.checkBox_textBoxIcz.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxIcz.Text = "identifikační číslo ZZ pracoviště příjemce";
			this.checkBox_textBoxIcz.AutoEllipsis = true;
			this.checkBox_textBoxIcz.SetToolTip("pokyny: určeno pouze pro ČR, uvádějte vždy, je-li dostupné poznámky: 1. především pro pojišťovny 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#spozn01\">01</a>");
			this.checkBox_textBoxIcz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxIcz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxIcz.Name = "textBoxIcz";
			this.textBoxIcz.Location = new System.Drawing.Point(156, 89);
			this.textBoxIcz.Size = new System.Drawing.Size(300, 21);
			this.textBoxIcz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxIcz.SetToolTip("pokyny: určeno pouze pro ČR, uvádějte vždy, je-li dostupné poznámky: 1. především pro pojišťovny 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#spozn01\">01</a>");
			this.textBoxIcz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxIcz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIczError.Name = "labelIczError";
			this.labelIczError.Location = new System.Drawing.Point(457, 89);
			this.labelIczError.Size = new System.Drawing.Size(150, 21);
			this.labelIczError.AutoEllipsis = true;
			this.labelIczError.ForeColor = System.Drawing.Color.Red;
			this.labelIczError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIczError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxIcp.Name = "checkBox_textBoxIcp";
			this.checkBox_textBoxIcp.Location = new System.Drawing.Point(5, 110);
			this.checkBox_textBoxIcp.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxIcp.Text = "identifikační číslo pracoviště příjemce";
			this.checkBox_textBoxIcp.AutoEllipsis = true;
			this.checkBox_textBoxIcp.SetToolTip("pokyny: určeno pouze pro ČR poznámky: 1. především pro pojišťovny 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#spozn01\">01</a>");
			this.checkBox_textBoxIcp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxIcp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxIcp.Name = "textBoxIcp";
			this.textBoxIcp.Location = new System.Drawing.Point(156, 110);
			this.textBoxIcp.Size = new System.Drawing.Size(300, 21);
			this.textBoxIcp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxIcp.SetToolTip("pokyny: určeno pouze pro ČR poznámky: 1. především pro pojišťovny 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#spozn01\">01</a>");
			this.textBoxIcp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxIcp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIcpError.Name = "labelIcpError";
			this.labelIcpError.Location = new System.Drawing.Point(457, 110);
			this.labelIcpError.Size = new System.Drawing.Size(150, 21);
			this.labelIcpError.AutoEllipsis = true;
			this.labelIcpError.ForeColor = System.Drawing.Color.Red;
			this.labelIcpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIcpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxIcl.Name = "checkBox_textBoxIcl";
			this.checkBox_textBoxIcl.Location = new System.Drawing.Point(5, 131);
			this.checkBox_textBoxIcl.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxIcl.Text = "identifikační číslo lékaře příjemce";
			this.checkBox_textBoxIcl.AutoEllipsis = true;
			this.checkBox_textBoxIcl.SetToolTip("pokyny: určeno pouze pro ČR poznámky: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#icl_pozn\">icl_pozn</a> 2. především pro pojišťovny 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#spozn01\">01</a>");
			this.checkBox_textBoxIcl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxIcl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxIcl.Name = "textBoxIcl";
			this.textBoxIcl.Location = new System.Drawing.Point(156, 131);
			this.textBoxIcl.Size = new System.Drawing.Size(300, 21);
			this.textBoxIcl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxIcl.SetToolTip("pokyny: určeno pouze pro ČR poznámky: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#icl_pozn\">icl_pozn</a> 2. především pro pojišťovny 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#spozn01\">01</a>");
			this.textBoxIcl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxIcl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIclError.Name = "labelIclError";
			this.labelIclError.Location = new System.Drawing.Point(457, 131);
			this.labelIclError.Size = new System.Drawing.Size(150, 21);
			this.labelIclError.AutoEllipsis = true;
			this.labelIclError.ForeColor = System.Drawing.Color.Red;
			this.labelIclError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIclError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPcz.Name = "checkBox_textBoxPcz";
			this.checkBox_textBoxPcz.Location = new System.Drawing.Point(5, 152);
			this.checkBox_textBoxPcz.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPcz.Text = "pořadové číslo ZZ pracoviště příjemce";
			this.checkBox_textBoxPcz.AutoEllipsis = true;
			this.checkBox_textBoxPcz.SetToolTip("pokyny: určeno pouze pro ČR poznámky: 1. především pro ÚZIS ČR 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#spozn01\">01</a>");
			this.checkBox_textBoxPcz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPcz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPcz.Name = "textBoxPcz";
			this.textBoxPcz.Location = new System.Drawing.Point(156, 152);
			this.textBoxPcz.Size = new System.Drawing.Size(300, 21);
			this.textBoxPcz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPcz.SetToolTip("pokyny: určeno pouze pro ČR poznámky: 1. především pro ÚZIS ČR 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#spozn01\">01</a>");
			this.textBoxPcz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPcz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPczError.Name = "labelPczError";
			this.labelPczError.Location = new System.Drawing.Point(457, 152);
			this.labelPczError.Size = new System.Drawing.Size(150, 21);
			this.labelPczError.AutoEllipsis = true;
			this.labelPczError.ForeColor = System.Drawing.Color.Red;
			this.labelPczError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPczError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxOddel.Name = "checkBox_textBoxOddel";
			this.checkBox_textBoxOddel.Location = new System.Drawing.Point(5, 173);
			this.checkBox_textBoxOddel.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxOddel.Text = "oddělení příjemce";
			this.checkBox_textBoxOddel.AutoEllipsis = true;
			this.checkBox_textBoxOddel.SetToolTip("pokyny: určeno pouze pro ČR poznámky: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#oddel_pozn\">oddel_pozn</a> 2. především pro ÚZIS ČR 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#spozn01\">01</a>");
			this.checkBox_textBoxOddel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxOddel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxOddel.Name = "textBoxOddel";
			this.textBoxOddel.Location = new System.Drawing.Point(156, 173);
			this.textBoxOddel.Size = new System.Drawing.Size(300, 21);
			this.textBoxOddel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxOddel.SetToolTip("pokyny: určeno pouze pro ČR poznámky: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#oddel_pozn\">oddel_pozn</a> 2. především pro ÚZIS ČR 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm#spozn01\">01</a>");
			this.textBoxOddel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxOddel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelOddelError.Name = "labelOddelError";
			this.labelOddelError.Location = new System.Drawing.Point(457, 173);
			this.labelOddelError.Size = new System.Drawing.Size(150, 21);
			this.labelOddelError.AutoEllipsis = true;
			this.labelOddelError.ForeColor = System.Drawing.Color.Red;
			this.labelOddelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelOddelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedSr_typ.Name = "checkBox_comboBoxTypedSr_typ";
			this.checkBox_comboBoxTypedSr_typ.Location = new System.Drawing.Point(5, 194);
			this.checkBox_comboBoxTypedSr_typ.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedSr_typ.Text = "typ příjemce (SR)";
			this.checkBox_comboBoxTypedSr_typ.AutoEllipsis = true;
			this.checkBox_comboBoxTypedSr_typ.SetToolTip("pokyny: určeno pouze pro SR v současné době se uvádí „O“");
			this.checkBox_comboBoxTypedSr_typ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedSr_typ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedSr_typ.Name = "comboBoxTypedSr_typ";
			this.comboBoxTypedSr_typ.Location = new System.Drawing.Point(156, 194);
			this.comboBoxTypedSr_typ.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedSr_typ.DataSource = new TextValue[]
			{
				new TextValue() { Value = null, Text = "" },
				new TextValue() { Value = "L", Text = "lékař" },
				new TextValue() { Value = "O", Text = "oddělení" }
			};
			this.comboBoxTypedSr_typ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedSr_typ.DisplayMember = "Text";
			this.comboBoxTypedSr_typ.ValueMember = "Value";
			this.comboBoxTypedSr_typ.SetToolTip("pokyny: určeno pouze pro SR v současné době se uvádí „O“");
			this.comboBoxTypedSr_typ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedSr_typ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSr_typError.Name = "labelSr_typError";
			this.labelSr_typError.Location = new System.Drawing.Point(457, 194);
			this.labelSr_typError.Size = new System.Drawing.Size(150, 21);
			this.labelSr_typError.AutoEllipsis = true;
			this.labelSr_typError.ForeColor = System.Drawing.Color.Red;
			this.labelSr_typError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSr_typError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxSr_pois.Name = "checkBox_textBoxSr_pois";
			this.checkBox_textBoxSr_pois.Location = new System.Drawing.Point(5, 215);
			this.checkBox_textBoxSr_pois.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxSr_pois.Text = "kód pojišťovny příjemce (SR)";
			this.checkBox_textBoxSr_pois.AutoEllipsis = true;
			this.checkBox_textBoxSr_pois.SetToolTip("pokyny: určeno pouze pro SR údaj se již neužívá (historický)");
			this.checkBox_textBoxSr_pois.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxSr_pois.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxSr_pois.Name = "textBoxSr_pois";
			this.textBoxSr_pois.Location = new System.Drawing.Point(156, 215);
			this.textBoxSr_pois.Size = new System.Drawing.Size(300, 21);
			this.textBoxSr_pois.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSr_pois.SetToolTip("pokyny: určeno pouze pro SR údaj se již neužívá (historický)");
			this.textBoxSr_pois.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxSr_pois.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSr_poisError.Name = "labelSr_poisError";
			this.labelSr_poisError.Location = new System.Drawing.Point(457, 215);
			this.labelSr_poisError.Size = new System.Drawing.Size(150, 21);
			this.labelSr_poisError.AutoEllipsis = true;
			this.labelSr_poisError.ForeColor = System.Drawing.Color.Red;
			this.labelSr_poisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSr_poisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxSr_kod.Name = "checkBox_textBoxSr_kod";
			this.checkBox_textBoxSr_kod.Location = new System.Drawing.Point(5, 236);
			this.checkBox_textBoxSr_kod.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxSr_kod.Text = "kód PZS příjemce (SR)";
			this.checkBox_textBoxSr_kod.AutoEllipsis = true;
			this.checkBox_textBoxSr_kod.SetToolTip("pokyny 1. přiděluje UDZS 2. určeno pouze pro SR");
			this.checkBox_textBoxSr_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxSr_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxSr_kod.Name = "textBoxSr_kod";
			this.textBoxSr_kod.Location = new System.Drawing.Point(156, 236);
			this.textBoxSr_kod.Size = new System.Drawing.Size(300, 21);
			this.textBoxSr_kod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSr_kod.SetToolTip("pokyny 1. přiděluje UDZS 2. určeno pouze pro SR");
			this.textBoxSr_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxSr_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSr_kodError.Name = "labelSr_kodError";
			this.labelSr_kodError.Location = new System.Drawing.Point(457, 236);
			this.labelSr_kodError.Size = new System.Drawing.Size(150, 21);
			this.labelSr_kodError.AutoEllipsis = true;
			this.labelSr_kodError.ForeColor = System.Drawing.Color.Red;
			this.labelSr_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSr_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxSr_lekar.Name = "checkBox_textBoxSr_lekar";
			this.checkBox_textBoxSr_lekar.Location = new System.Drawing.Point(5, 257);
			this.checkBox_textBoxSr_lekar.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxSr_lekar.Text = "kód lékaře příjemce (SR)";
			this.checkBox_textBoxSr_lekar.AutoEllipsis = true;
			this.checkBox_textBoxSr_lekar.SetToolTip("pokyny 1. přiděluje UDZS 2. určeno pouze pro SR");
			this.checkBox_textBoxSr_lekar.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxSr_lekar.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxSr_lekar.Name = "textBoxSr_lekar";
			this.textBoxSr_lekar.Location = new System.Drawing.Point(156, 257);
			this.textBoxSr_lekar.Size = new System.Drawing.Size(300, 21);
			this.textBoxSr_lekar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSr_lekar.SetToolTip("pokyny 1. přiděluje UDZS 2. určeno pouze pro SR");
			this.textBoxSr_lekar.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxSr_lekar.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSr_lekarError.Name = "labelSr_lekarError";
			this.labelSr_lekarError.Location = new System.Drawing.Point(457, 257);
			this.labelSr_lekarError.Size = new System.Drawing.Size(150, 21);
			this.labelSr_lekarError.AutoEllipsis = true;
			this.labelSr_lekarError.ForeColor = System.Drawing.Color.Red;
			this.labelSr_lekarError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSr_lekarError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 283);
			this.Name = "userControlPmType";
			this.Text = "userControlPmType";
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Joins the text form of every control with ", " and leaves out controls whose text is
		/// empty; components is never assigned here, so it adds nothing.
		/// </summary>
		public override string ToString()
		{
			// Concatenating with "" turns a null field into an empty string, so the Where filter
			// drops it together with controls whose own text form is empty. Each control
			// contributes its own ToString result.
			return LinqUtil.Join(new[]
			{
				components + "",
				label_linkLabelEx_as + "",
				linkLabelEx_as + "",
				label_asError + "",
				checkBox_linkLabelExA + "",
				linkLabelExA + "",
				labelAError + "",
				checkBox_linkLabelExPmAny + "",
				linkLabelExPmAny + "",
				labelPmAnyError + "",
				checkBox_textBoxIco + "",
				textBoxIco + "",
				labelIcoError + "",
				checkBox_textBoxIcz + "",
				textBoxIcz + "",
				labelIczError + "",
				checkBox_textBoxIcp + "",
				textBoxIcp + "",
				labelIcpError + "",
				checkBox_textBoxIcl + "",
				textBoxIcl + "",
				labelIclError + "",
				checkBox_textBoxPcz + "",
				textBoxPcz + "",
				labelPczError + "",
				checkBox_textBoxOddel + "",
				textBoxOddel + "",
				labelOddelError + "",
				checkBox_comboBoxTypedSr_typ + "",
				comboBoxTypedSr_typ + "",
				labelSr_typError + "",
				checkBox_textBoxSr_pois + "",
				textBoxSr_pois + "",
				labelSr_poisError + "",
				checkBox_textBoxSr_kod + "",
				textBoxSr_kod + "",
				labelSr_kodError + "",
				checkBox_textBoxSr_lekar + "",
				textBoxSr_lekar + "",
				labelSr_lekarError + ""
			}.Where(o => o != ""), ", ");
		}
	}
}
