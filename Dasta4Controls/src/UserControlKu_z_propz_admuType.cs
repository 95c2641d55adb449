/*
 * Edits one ku_z_propz_admuType record in a WinForms panel. Each field has a row with a label or
 * checkbox, an input and a red error label. The constructor builds the controls, and Bind or
 * BindExact then loads the model into them and attaches handlers in that order, so loading values
 * does not write back. User edits flow from control handlers into the model and revalidate the
 * field, while ModelPropertyChanged carries model changes back into the controls. Optional blocks
 * open nested pracovnik or pracoviste editors in modal dialogs, and two date pickers are created
 * only when first needed, so their fields may be null.
 */
using System;
using System.Linq;
using System.Xml.Schema;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Controls;
using MD = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using IP = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4;

namespace Dasta4 {
	/// <summary>
	/// Editor panel for one ku_z_propz_admuType. Optional blocks each have a checkbox that adds or
	/// removes the block in the model. Mandatory author fields have a plain label and are always
	/// bound.
	/// </summary>
	public class UserControlKu_z_propz_admuType : UserControlBaseWithCtx<Ctx> {
		public UserControlKu_z_propz_admuType() {
			// After this call every control exists except the verification and authorisation date
			// pickers. The panel shows empty controls and has no model until Bind or BindExact
			// runs.
			InitializeComponent();
		}

		/// <summary>
		/// The cast throws InvalidCastException if the model is not a ku_z_propz_admuType.
		/// </summary>
		public override void Bind(IValidatable model) {
			// Lets callers that hold only an IValidatable reach the typed binding path.
			BindExact((IP.ku_z_propz_admuType)model);
		}

		/// <summary>
		/// The order inside matters throughout. Each field is loaded into its control first and its
		/// change handler is attached afterwards. Then the model's PropertyChanged is subscribed,
		/// the panel is laid out and OnBound runs.
		/// </summary>
		public void BindExact(IP.ku_z_propz_admuType model) {
			// Binding the same instance again returns at once, so its handlers are not attached a
			// second time.
			if (Model == model) return;
			// Assigned before any handler is attached. The handlers read Model when they run, not
			// when they are created, so they act on the object bound most recently.
			Model = model;

			// Each dialog edits the referenced block object itself, with no copy. The null guard
			// covers a link clicked after its checkbox cleared the block.
			linkLabelExP_pracovnik.Click += delegate (object o, EventArgs e) {
				if (Model.p_pracovnik == null) return;
				// The nested editor receives this panel's Profile and Ctx and is bound to the
				// block itself, so its edits are already in this model when the dialog closes.
				var c = new Dasta4.UserControlPracovnikType() { Profile = Profile, Ctx = Ctx };
				c.BindExact(Model.p_pracovnik);
				var f = new FormDialog(c);
				f.Text = "příjemce dokumentu - pracovník";
				// ShowDialog is modal, so the click handler returns only after the user closes the
				// dialog.
				f.ShowDialog();
			};
			linkLabelExP_pracoviste.Click += delegate (object o, EventArgs e) {
				if (Model.p_pracoviste == null) return;
				var c = new Dasta4.UserControlPracovisteType() { Profile = Profile, Ctx = Ctx };
				c.BindExact(Model.p_pracoviste);
				var f = new FormDialog(c);
				f.Text = "příjemce dokumentu - pracoviště";
				f.ShowDialog();
			};
			// The author blocks have no checkbox, but the same null guard applies: if a_pracovnik
			// is null in the model, this link does nothing.
			linkLabelExA_pracovnik.Click += delegate (object o, EventArgs e) {
				if (Model.a_pracovnik == null) return;
				var c = new Dasta4.UserControlPracovnikType() { Profile = Profile, Ctx = Ctx };
				c.BindExact(Model.a_pracovnik);
				var f = new FormDialog(c);
				f.Text = "autor dokumentu - pracovník";
				f.ShowDialog();
			};
			linkLabelExA_pracoviste.Click += delegate (object o, EventArgs e) {
				if (Model.a_pracoviste == null) return;
				var c = new Dasta4.UserControlPracovisteType() { Profile = Profile, Ctx = Ctx };
				c.BindExact(Model.a_pracoviste);
				var f = new FormDialog(c);
				f.Text = "autor dokumentu - pracoviště";
				f.ShowDialog();
			};
			linkLabelExO_pracovnik.Click += delegate (object o, EventArgs e) {
				if (Model.o_pracovnik == null) return;
				var c = new Dasta4.UserControlPracovnikType() { Profile = Profile, Ctx = Ctx };
				c.BindExact(Model.o_pracovnik);
				var f = new FormDialog(c);
				f.Text = "ověření dokumentu - pracovník";
				f.ShowDialog();
			};
			linkLabelExO_pracoviste.Click += delegate (object o, EventArgs e) {
				if (Model.o_pracoviste == null) return;
				var c = new Dasta4.UserControlPracovisteType() { Profile = Profile, Ctx = Ctx };
				c.BindExact(Model.o_pracoviste);
				var f = new FormDialog(c);
				f.Text = "ověření dokumentu - pracoviště";
				f.ShowDialog();
			};
			// The responsible worker and department dialogs follow the same pattern; only the
			// block they edit and the dialog title differ.
			linkLabelExZ_pracovnik.Click += delegate (object o, EventArgs e) {
				if (Model.z_pracovnik == null) return;
				var c = new Dasta4.UserControlPracovnikType() { Profile = Profile, Ctx = Ctx };
				c.BindExact(Model.z_pracovnik);
				var f = new FormDialog(c);
				f.Text = "zodpovídající pracovník";
				f.ShowDialog();
			};
			linkLabelExZ_pracoviste.Click += delegate (object o, EventArgs e) {
				if (Model.z_pracoviste == null) return;
				var c = new Dasta4.UserControlPracovisteType() { Profile = Profile, Ctx = Ctx };
				c.BindExact(Model.z_pracoviste);
				var f = new FormDialog(c);
				f.Text = "zodpovídající pracoviště";
				f.ShowDialog();
			};
			// The link is bound only when the block exists. Otherwise it keeps whatever Model it
			// already had.
			if (Model.p_pracovnik != null) {
				linkLabelExP_pracovnik.BindExact(Model.p_pracovnik);
			}
			// Sets the checkbox before its CheckedChanged handler is attached, so loading does not
			// write back into the model.
			linkLabelExP_pracovnik.Visible = checkBox_linkLabelExP_pracovnik.Checked = Model.p_pracovnik != null;
			// Only user actions or the ModelPropertyChanged path reach this handler, because the
			// initial Checked value was assigned before it existed.
			checkBox_linkLabelExP_pracovnik.CheckedChanged += delegate (object o, EventArgs e) {
				if (checkBox_linkLabelExP_pracovnik.Checked) {
					linkLabelExP_pracovnik.Visible = true;
					// Rechecking reuses the object the link still holds from before it was
					// unchecked. A user who toggles the checkbox off and on gets the earlier data
					// back instead of an empty block. A new block is created only if the link
					// never had one.
					if (Model.p_pracovnik == null) Model.p_pracovnik = (IP.pracovnikType)linkLabelExP_pracovnik.Model ?? new IP.pracovnikType();
					// After this call the link and the model share one object, which the recheck
					// path relies on the next time the box is unchecked and checked.
					linkLabelExP_pracovnik.BindExact(Model.p_pracovnik);
				} else {
					// Clearing the property removes the optional element from the model. The link
					// keeps its old object for a later recheck.
					Model.p_pracovnik = null;
					linkLabelExP_pracovnik.Visible = false;
				}
			};

			if (Model.p_pracoviste != null) {
				linkLabelExP_pracoviste.BindExact(Model.p_pracoviste);
			}
			linkLabelExP_pracoviste.Visible = checkBox_linkLabelExP_pracoviste.Checked = Model.p_pracoviste != null;
			checkBox_linkLabelExP_pracoviste.CheckedChanged += delegate (object o, EventArgs e) {
				if (checkBox_linkLabelExP_pracoviste.Checked) {
					linkLabelExP_pracoviste.Visible = true;
					// The cast expects the link to hold a pracovisteType or null. In this class
					// the link is bound only to p_pracoviste, which keeps that true.
					if (Model.p_pracoviste == null) Model.p_pracoviste = (IP.pracovisteType)linkLabelExP_pracoviste.Model ?? new IP.pracovisteType();
					linkLabelExP_pracoviste.BindExact(Model.p_pracoviste);
				} else {
					Model.p_pracoviste = null;
					linkLabelExP_pracoviste.Visible = false;
				}
			};

			// Author worker, author department and the last-modified date are mandatory. They are
			// bound unconditionally and have no checkbox.
			linkLabelExA_pracovnik.BindExact(Model.a_pracovnik);

			linkLabelExA_pracoviste.BindExact(Model.a_pracoviste);

			// The modification date picker is built in InitializeComponent, so unlike the
			// verification and authorisation pickers it needs no creation step before binding.
			dateTimePickerWithPrecisionDat_a_mod.BindExact(Model.dat_a_mod);

			if (Model.o_pracovnik != null) {
				linkLabelExO_pracovnik.BindExact(Model.o_pracovnik);
			}
			linkLabelExO_pracovnik.Visible = checkBox_linkLabelExO_pracovnik.Checked = Model.o_pracovnik != null;
			// Worked trace: when a model is loaded with o_pracovnik null, the box is unchecked and
			// the link hidden. Checking the box finds the link's Model still null, so a new
			// pracovnikType is put into the model and bound.
			checkBox_linkLabelExO_pracovnik.CheckedChanged += delegate (object o, EventArgs e) {
				if (checkBox_linkLabelExO_pracovnik.Checked) {
					linkLabelExO_pracovnik.Visible = true;
					if (Model.o_pracovnik == null) Model.o_pracovnik = (IP.pracovnikType)linkLabelExO_pracovnik.Model ?? new IP.pracovnikType();
					linkLabelExO_pracovnik.BindExact(Model.o_pracovnik);
				} else {
					Model.o_pracovnik = null;
					linkLabelExO_pracovnik.Visible = false;
				}
			};

			if (Model.o_pracoviste != null) {
				linkLabelExO_pracoviste.BindExact(Model.o_pracoviste);
			}
			linkLabelExO_pracoviste.Visible = checkBox_linkLabelExO_pracoviste.Checked = Model.o_pracoviste != null;
			checkBox_linkLabelExO_pracoviste.CheckedChanged += delegate (object o, EventArgs e) {
				if (checkBox_linkLabelExO_pracoviste.Checked) {
					linkLabelExO_pracoviste.Visible = true;
					if (Model.o_pracoviste == null) Model.o_pracoviste = (IP.pracovisteType)linkLabelExO_pracoviste.Model ?? new IP.pracovisteType();
					linkLabelExO_pracoviste.BindExact(Model.o_pracoviste);
				} else {
					Model.o_pracoviste = null;
					linkLabelExO_pracoviste.Visible = false;
				}
			};

			// The verification date picker is not built in InitializeComponent. It is created here
			// only when the model already has a date, so the field can be null until then.
			if (Model.dat_overeni != null) {
				if (dateTimePickerWithPrecisionDat_overeni == null) Init_dateTimePickerWithPrecisionDat_overeni();
				dateTimePickerWithPrecisionDat_overeni.BindExact(Model.dat_overeni);
				// Checked is set while no handler is attached yet, so nothing runs. The newly
				// created picker is already visible, so no Visible assignment is needed here.
				checkBox_dateTimePickerWithPrecisionDat_overeni.Checked = true;
			}
			// Checking the box may be the first point where the picker is needed, so it is created
			// on demand before use.
			checkBox_dateTimePickerWithPrecisionDat_overeni.CheckedChanged += delegate (object o, EventArgs e) {
				if (checkBox_dateTimePickerWithPrecisionDat_overeni.Checked) {
					if (dateTimePickerWithPrecisionDat_overeni == null) {
						Init_dateTimePickerWithPrecisionDat_overeni();
					}
					dateTimePickerWithPrecisionDat_overeni.Visible = true;
					// Picker.Model is preferred over a new dat_xxType, so a date entered before
					// unchecking comes back when the box is checked again.
					if (Model.dat_overeni == null) Model.dat_overeni = dateTimePickerWithPrecisionDat_overeni.Model ?? new MD.dat_xxType();
					dateTimePickerWithPrecisionDat_overeni.BindExact(Model.dat_overeni);
				} else {
					// The picker is never null at this point. The box can be unchecked only after
					// it was checked, either at load, which created the picker above, or by the
					// user, which ran the creation branch of this handler.
					Model.dat_overeni = null;
					dateTimePickerWithPrecisionDat_overeni.Visible = false;
				}
			};

			if (Model.z_pracovnik != null) {
				linkLabelExZ_pracovnik.BindExact(Model.z_pracovnik);
			}
			linkLabelExZ_pracovnik.Visible = checkBox_linkLabelExZ_pracovnik.Checked = Model.z_pracovnik != null;
			checkBox_linkLabelExZ_pracovnik.CheckedChanged += delegate (object o, EventArgs e) {
				if (checkBox_linkLabelExZ_pracovnik.Checked) {
					linkLabelExZ_pracovnik.Visible = true;
					if (Model.z_pracovnik == null) Model.z_pracovnik = (IP.pracovnikType)linkLabelExZ_pracovnik.Model ?? new IP.pracovnikType();
					linkLabelExZ_pracovnik.BindExact(Model.z_pracovnik);
				} else {
					Model.z_pracovnik = null;
					linkLabelExZ_pracovnik.Visible = false;
				}
			};

			if (Model.z_pracoviste != null) {
				linkLabelExZ_pracoviste.BindExact(Model.z_pracoviste);
			}
			linkLabelExZ_pracoviste.Visible = checkBox_linkLabelExZ_pracoviste.Checked = Model.z_pracoviste != null;
			checkBox_linkLabelExZ_pracoviste.CheckedChanged += delegate (object o, EventArgs e) {
				if (checkBox_linkLabelExZ_pracoviste.Checked) {
					linkLabelExZ_pracoviste.Visible = true;
					if (Model.z_pracoviste == null) Model.z_pracoviste = (IP.pracovisteType)linkLabelExZ_pracoviste.Model ?? new IP.pracovisteType();
					linkLabelExZ_pracoviste.BindExact(Model.z_pracoviste);
				} else {
					Model.z_pracoviste = null;
					linkLabelExZ_pracoviste.Visible = false;
				}
			};

			// Same lazy creation as the verification date. The picker stays null until a date
			// exists or the box is checked.
			if (Model.dat_autorizace != null) {
				if (dateTimePickerWithPrecisionDat_autorizace == null) Init_dateTimePickerWithPrecisionDat_autorizace();
				dateTimePickerWithPrecisionDat_autorizace.BindExact(Model.dat_autorizace);
				checkBox_dateTimePickerWithPrecisionDat_autorizace.Checked = true;
			}
			checkBox_dateTimePickerWithPrecisionDat_autorizace.CheckedChanged += delegate (object o, EventArgs e) {
				if (checkBox_dateTimePickerWithPrecisionDat_autorizace.Checked) {
					if (dateTimePickerWithPrecisionDat_autorizace == null) {
						Init_dateTimePickerWithPrecisionDat_autorizace();
					}
					dateTimePickerWithPrecisionDat_autorizace.Visible = true;
					// As with the verification date, a date the picker kept after an uncheck is
					// put back into the model instead of a fresh dat_xxType.
					if (Model.dat_autorizace == null) Model.dat_autorizace = dateTimePickerWithPrecisionDat_autorizace.Model ?? new MD.dat_xxType();
					dateTimePickerWithPrecisionDat_autorizace.BindExact(Model.dat_autorizace);
				} else {
					Model.dat_autorizace = null;
					dateTimePickerWithPrecisionDat_autorizace.Visible = false;
				}
			};

			// The validation label is filled before the text is set. TextChanged is attached only
			// afterwards, so this initial assignment does not call TextBoxKat_dokumChanged.
			SetValidationResult(Model.ValidateKat_dokum, labelKat_dokumError);
			// Assigning null to a TextBox shows an empty box, which the change handler maps back
			// to null.
			textBoxKat_dokum.Text = Model.kat_dokum;

			// TextChanged and KeyUp both call the same handler. It only copies the current text
			// and revalidates, so running it twice for one keystroke gives the same result.
			textBoxKat_dokum.TextChanged += delegate (object o, EventArgs e) { TextBoxKat_dokumChanged(); };
			textBoxKat_dokum.KeyUp += delegate (object o, KeyEventArgs e) { TextBoxKat_dokumChanged(); };

			// The status uses the same order as the category: validation label first, then the
			// value, then the handlers.
			SetValidationResult(Model.ValidateStav_dokum, labelStav_dokumError);
			// Value is set before the change handlers are attached, so loading a null status does
			// not write back into the model.
			comboBoxTypedStav_dokum.Value = Model.stav_dokum;

			// With the DropDownList style the user can pick only the blank, P, F or Z entries.
			// Both events lead to the same write and revalidation.
			comboBoxTypedStav_dokum.TextChanged += delegate (object o, EventArgs e) { ComboBoxTypedStav_dokumChanged(); };
			comboBoxTypedStav_dokum.SelectedValueChanged += delegate (object o, EventArgs e) { ComboBoxTypedStav_dokumChanged(); };			

			// The creation date has no checkbox and is bound directly, like the other mandatory
			// date.
			dateTimePickerWithPrecisionDat_dokum.BindExact(Model.dat_dokum);

			SetValidationResult(Model.ValidateVerze_dokum, labelVerze_dokumError);
			// Loaded before its handlers are attached, so the initial text never triggers
			// TextBoxVerze_dokumChanged.
			textBoxVerze_dokum.Text = Model.verze_dokum;

			// The checkbox and the enabled state both follow whether a version is present. A null
			// version leaves the textbox disabled.
			checkBox_textBoxVerze_dokum.Checked = textBoxVerze_dokum.Enabled = Model.verze_dokum != null;

			textBoxVerze_dokum.TextChanged += delegate (object o, EventArgs e) { TextBoxVerze_dokumChanged(); };
			// This handler can change the checkbox. A keystroke that empties the box therefore
			// also disables it through the CheckedChanged handler below.
			textBoxVerze_dokum.KeyUp += delegate (object o, KeyEventArgs e) { TextBoxVerze_dokumChanged(); };

			checkBox_textBoxVerze_dokum.CheckedChanged += delegate (object o, EventArgs e) {
				// The error label is hidden together with the disabled textbox, so no error shows
				// for a version the user chose to omit.
				labelVerze_dokumError.Visible = textBoxVerze_dokum.Enabled = checkBox_textBoxVerze_dokum.Checked;
				if (checkBox_textBoxVerze_dokum.Checked) {
					// Rechecking copies the textbox text as it is, including an empty string, and
					// focuses the box for typing.
					Model.verze_dokum = textBoxVerze_dokum.Text;
					textBoxVerze_dokum.Select();
				} else Model.verze_dokum = null;
			};

			// Repeats the state set above, after the handlers are attached. Because the value is
			// unchanged, CheckedChanged does not fire.
			textBoxVerze_dokum.Enabled = checkBox_textBoxVerze_dokum.Checked = Model.verze_dokum != null;

			SetValidationResult(Model.ValidateSpr_dokum, labelSpr_dokumError);
			// spr_dokum has no checkbox; clearing the box alone removes the value from the model.
			textBoxSpr_dokum.Text = Model.spr_dokum;

			textBoxSpr_dokum.TextChanged += delegate (object o, EventArgs e) { TextBoxSpr_dokumChanged(); };
			textBoxSpr_dokum.KeyUp += delegate (object o, KeyEventArgs e) { TextBoxSpr_dokumChanged(); };

			// Subscribed last, so model changes during binding do not call back into controls that
			// are not yet initialised.
			model.PropertyChanged += ModelPropertyChanged;

			// Layout runs after the lazily created date pickers may have been added, so they take
			// part in the flow.
			VerticalFlowLayout.DoLayout(this);

			// Runs last, after the subscription and the layout, so it sees the panel fully bound.
			OnBound();
		}

		/// <summary>
		/// Public, so callers can push the current text into the model and refresh the error label
		/// without a key event.
		/// </summary>
		public void TextBoxKat_dokumChanged() {
			// An empty textbox becomes null, which omits the element rather than storing an empty
			// string. The same rule applies to the other text fields below.
			Model.kat_dokum = textBoxKat_dokum.Text == "" ? null : textBoxKat_dokum.Text;
			SetValidationResult(Model.ValidateKat_dokum, labelKat_dokumError);
		}
		public void ComboBoxTypedStav_dokumChanged() {
			// The blank first combo entry has a null Value. Both null and "" end up as null in the
			// model.
			Model.stav_dokum = comboBoxTypedStav_dokum.Value == "" ? null : comboBoxTypedStav_dokum.Value;
			// Validation runs after the write, so the error label reflects the value just stored.
			SetValidationResult(Model.ValidateStav_dokum, labelStav_dokumError);
		}
		/// <summary>
		/// Worked trace: with "1" in the box, the user deletes it, so the model gets null, the box
		/// is unchecked and the textbox is disabled. Checking the box again stores the empty text
		/// "" and focuses the textbox, and typing "2" then stores "2".
		/// </summary>
		public void TextBoxVerze_dokumChanged() {
			Model.verze_dokum = textBoxVerze_dokum.Text == "" ? null : textBoxVerze_dokum.Text;
			// Emptying the text unchecks the box. Its CheckedChanged handler then disables the
			// textbox and hides the error label. Typing again rechecks it.
			checkBox_textBoxVerze_dokum.Checked = Model.verze_dokum != null;
			SetValidationResult(Model.ValidateVerze_dokum, labelVerze_dokumError);
		}
		public void TextBoxSpr_dokumChanged() {
			// Unlike the version field, clearing this text changes no other control.
			Model.spr_dokum = textBoxSpr_dokum.Text == "" ? null : textBoxSpr_dokum.Text;
			SetValidationResult(Model.ValidateSpr_dokum, labelSpr_dokumError);
		}

		/// <summary>
		/// Backing field for Model. BindExact compares against it to detect a repeat bind.
		/// </summary>
		private IP.ku_z_propz_admuType model;
		/// <summary>
		/// Backing field for Profile. The click handlers copy it into each nested editor together
		/// with Ctx.
		/// </summary>
		private ValidationProfile profile;

		/// <summary>
		/// Every handler reads this property when it runs. Assigning it directly sends later edits
		/// to the new object, but it neither reloads the controls nor moves the PropertyChanged
		/// subscription. BindExact is the path that does both.
		/// </summary>
		public IP.ku_z_propz_admuType Model {
			get { return model; }
			set { model = value; }
			}

		/// <summary>
		/// Returns the bound model, which is null until the first BindExact.
		/// </summary>
		public override IValidatable Validatable {
			get { return Model; }
		}
		public override ValidationProfile Profile {
			get { return profile; }
			set { profile = value; }
		}

		public System.ComponentModel.IContainer components;
		/// <summary>
		/// Fields come in rows of three: a checkbox for an optional field or a label for a
		/// mandatory one, the input control, and an error label. Their order matches the rows built
		/// in InitializeComponent.
		/// </summary>
		public CheckBox checkBox_linkLabelExP_pracovnik;
		public LinkLabelEx linkLabelExP_pracovnik;
		public Label labelP_pracovnikError;
		public CheckBox checkBox_linkLabelExP_pracoviste;
		public LinkLabelEx linkLabelExP_pracoviste;
		public Label labelP_pracovisteError;
		public Label label_linkLabelExA_pracovnik;
		public LinkLabelEx linkLabelExA_pracovnik;
		public Label labelA_pracovnikError;
		public Label label_linkLabelExA_pracoviste;
		public LinkLabelEx linkLabelExA_pracoviste;
		public Label labelA_pracovisteError;
		public Label label_dateTimePickerWithPrecisionDat_a_mod;
		public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_a_mod;
		public Label labelDat_a_modError;
		public CheckBox checkBox_linkLabelExO_pracovnik;
		public LinkLabelEx linkLabelExO_pracovnik;
		public Label labelO_pracovnikError;
		public CheckBox checkBox_linkLabelExO_pracoviste;
		public LinkLabelEx linkLabelExO_pracoviste;
		public Label labelO_pracovisteError;
		public CheckBox checkBox_dateTimePickerWithPrecisionDat_overeni;
		/// <summary>
		/// Null until Init_dateTimePickerWithPrecisionDat_overeni runs, so code that reads it must
		/// create it first or check for null.
		/// </summary>
		public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_overeni;
		public Label labelDat_overeniError;
		public CheckBox checkBox_linkLabelExZ_pracovnik;
		public LinkLabelEx linkLabelExZ_pracovnik;
		public Label labelZ_pracovnikError;
		public CheckBox checkBox_linkLabelExZ_pracoviste;
		public LinkLabelEx linkLabelExZ_pracoviste;
		public Label labelZ_pracovisteError;
		public CheckBox checkBox_dateTimePickerWithPrecisionDat_autorizace;
		/// <summary>
		/// Null until Init_dateTimePickerWithPrecisionDat_autorizace runs. BindExact and the
		/// checkbox handler create it on demand.
		/// </summary>
		public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_autorizace;
		public Label labelDat_autorizaceError;
		public Label label_textBoxKat_dokum;
		public TextBox textBoxKat_dokum;
		public Label labelKat_dokumError;
		public Label label_comboBoxTypedStav_dokum;
		/// <summary>
		/// Holds the status code as a string; its blank entry carries a null Value.
		/// </summary>
		public ComboBoxTyped<string> comboBoxTypedStav_dokum;
		public Label labelStav_dokumError;
		public Label label_dateTimePickerWithPrecisionDat_dokum;
		public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_dokum;
		public Label labelDat_dokumError;
		public CheckBox checkBox_textBoxVerze_dokum;
		public TextBox textBoxVerze_dokum;
		public Label labelVerze_dokumError;
		public Label label_textBoxSpr_dokum;
		public TextBox textBoxSpr_dokum;
		public Label labelSpr_dokumError;

		/// <summary>
		/// Creates every control except the two lazily built date pickers, adds them to the panel
		/// and places them on a grid. The label or checkbox sits at x=5 and is 150 wide, the input
		/// at x=156 and 300 wide, and the error label at x=457 and 150 wide. Rows are 21 pixels
		/// apart starting at y=5, so the sixteenth row starts at 5+15*21=320. The client height of
		/// 346 is that row's bottom at 341 plus the 5 pixel padding.
		/// </summary>
		public void InitializeComponent() {
			this.checkBox_linkLabelExP_pracovnik = new System.Windows.Forms.CheckBox();
			this.linkLabelExP_pracovnik = new obvaRel.Controls.LinkLabelEx();
			this.labelP_pracovnikError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExP_pracoviste = new System.Windows.Forms.CheckBox();
			this.linkLabelExP_pracoviste = new obvaRel.Controls.LinkLabelEx();
			this.labelP_pracovisteError = new System.Windows.Forms.Label();
			this.label_linkLabelExA_pracovnik = new System.Windows.Forms.Label();
			this.linkLabelExA_pracovnik = new obvaRel.Controls.LinkLabelEx();
			this.labelA_pracovnikError = new System.Windows.Forms.Label();
			this.label_linkLabelExA_pracoviste = new System.Windows.Forms.Label();
			this.linkLabelExA_pracoviste = new obvaRel.Controls.LinkLabelEx();
			this.labelA_pracovisteError = new System.Windows.Forms.Label();
			this.label_dateTimePickerWithPrecisionDat_a_mod = new System.Windows.Forms.Label();
			this.dateTimePickerWithPrecisionDat_a_mod = new obvaRel.Controls.DatXxPicker();
			this.labelDat_a_modError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExO_pracovnik = new System.Windows.Forms.CheckBox();
			this.linkLabelExO_pracovnik = new obvaRel.Controls.LinkLabelEx();
			this.labelO_pracovnikError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExO_pracoviste = new System.Windows.Forms.CheckBox();
			this.linkLabelExO_pracoviste = new obvaRel.Controls.LinkLabelEx();
			this.labelO_pracovisteError = new System.Windows.Forms.Label();
			this.checkBox_dateTimePickerWithPrecisionDat_overeni = new System.Windows.Forms.CheckBox();
			this.labelDat_overeniError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExZ_pracovnik = new System.Windows.Forms.CheckBox();
			this.linkLabelExZ_pracovnik = new obvaRel.Controls.LinkLabelEx();
			this.labelZ_pracovnikError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExZ_pracoviste = new System.Windows.Forms.CheckBox();
			this.linkLabelExZ_pracoviste = new obvaRel.Controls.LinkLabelEx();
			this.labelZ_pracovisteError = new System.Windows.Forms.Label();
			this.checkBox_dateTimePickerWithPrecisionDat_autorizace = new System.Windows.Forms.CheckBox();
			this.labelDat_autorizaceError = new System.Windows.Forms.Label();
			this.label_textBoxKat_dokum = new System.Windows.Forms.Label();
			this.textBoxKat_dokum = new System.Windows.Forms.TextBox();
			this.labelKat_dokumError = new System.Windows.Forms.Label();
			this.label_comboBoxTypedStav_dokum = new System.Windows.Forms.Label();
			this.comboBoxTypedStav_dokum = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelStav_dokumError = new System.Windows.Forms.Label();
			this.label_dateTimePickerWithPrecisionDat_dokum = new System.Windows.Forms.Label();
			this.dateTimePickerWithPrecisionDat_dokum = new obvaRel.Controls.DatXxPicker();
			this.labelDat_dokumError = new System.Windows.Forms.Label();
			this.checkBox_textBoxVerze_dokum = new System.Windows.Forms.CheckBox();
			this.textBoxVerze_dokum = new System.Windows.Forms.TextBox();
			this.labelVerze_dokumError = new System.Windows.Forms.Label();
			this.label_textBoxSpr_dokum = new System.Windows.Forms.Label();
			this.textBoxSpr_dokum = new System.Windows.Forms.TextBox();
			this.labelSpr_dokumError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.Controls.Add( this.checkBox_linkLabelExP_pracovnik );
			this.Controls.Add( this.linkLabelExP_pracovnik );
			this.Controls.Add( this.labelP_pracovnikError );
			this.Controls.Add( this.checkBox_linkLabelExP_pracoviste );
			this.Controls.Add( this.linkLabelExP_pracoviste );
			this.Controls.Add( this.labelP_pracovisteError );
			this.Controls.Add( this.label_linkLabelExA_pracovnik );
			this.Controls.Add( this.linkLabelExA_pracovnik );
			this.Controls.Add( this.labelA_pracovnikError );
			this.Controls.Add( this.label_linkLabelExA_pracoviste );
			this.Controls.Add( this.linkLabelExA_pracoviste );
			this.Controls.Add( this.labelA_pracovisteError );
			this.Controls.Add( this.label_dateTimePickerWithPrecisionDat_a_mod );
			this.Controls.Add( this.dateTimePickerWithPrecisionDat_a_mod );
			this.Controls.Add( this.labelDat_a_modError );
			this.Controls.Add( this.checkBox_linkLabelExO_pracovnik );
			this.Controls.Add( this.linkLabelExO_pracovnik );
			this.Controls.Add( this.labelO_pracovnikError );
			this.Controls.Add( this.checkBox_linkLabelExO_pracoviste );
			this.Controls.Add( this.linkLabelExO_pracoviste );
			this.Controls.Add( this.labelO_pracovisteError );
			this.Controls.Add( this.checkBox_dateTimePickerWithPrecisionDat_overeni );
			this.Controls.Add( this.dateTimePickerWithPrecisionDat_overeni );
			this.Controls.Add( this.labelDat_overeniError );
			this.Controls.Add( this.checkBox_linkLabelExZ_pracovnik );
			this.Controls.Add( this.linkLabelExZ_pracovnik );
			this.Controls.Add( this.labelZ_pracovnikError );
			this.Controls.Add( this.checkBox_linkLabelExZ_pracoviste );
			this.Controls.Add( this.linkLabelExZ_pracoviste );
			this.Controls.Add( this.labelZ_pracovisteError );
			this.Controls.Add( this.checkBox_dateTimePickerWithPrecisionDat_autorizace );
			this.Controls.Add( this.dateTimePickerWithPrecisionDat_autorizace );
			this.Controls.Add( this.labelDat_autorizaceError );
			this.Controls.Add( this.label_textBoxKat_dokum );
			this.Controls.Add( this.textBoxKat_dokum );
			this.Controls.Add( this.labelKat_dokumError );
			this.Controls.Add( this.label_comboBoxTypedStav_dokum );
			this.Controls.Add( this.comboBoxTypedStav_dokum );
			this.Controls.Add( this.labelStav_dokumError );
			this.Controls.Add( this.label_dateTimePickerWithPrecisionDat_dokum );
			this.Controls.Add( this.dateTimePickerWithPrecisionDat_dokum );
			this.Controls.Add( this.labelDat_dokumError );
			this.Controls.Add( this.checkBox_textBoxVerze_dokum );
			this.Controls.Add( this.textBoxVerze_dokum );
			this.Controls.Add( this.labelVerze_dokumError );
			this.Controls.Add( this.label_textBoxSpr_dokum );
			this.Controls.Add( this.textBoxSpr_dokum );
			this.Controls.Add( this.labelSpr_dokumError );
			this.checkBox_linkLabelExP_pracovnik.Name = "checkBox_linkLabelExP_pracovnik";
			this.checkBox_linkLabelExP_pracovnik.Location = new System.Drawing.Point( 5, 5 );
			this.checkBox_linkLabelExP_pracovnik.Size = new System.Drawing.Size( 150, 21 );
			this.checkBox_linkLabelExP_pracovnik.Text = "příjemce dokumentu - pracovník";
			this.checkBox_linkLabelExP_pracovnik.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExP_pracovnik, "Datový blok pracovník. Identifikační číslo zdravotnického pracovníka. V případě, kdy příjemcem není zdravotnický pracovník, např. pacient, měl by být použit vhodný osobní identifikátor. (požadované)", null);
			this.checkBox_linkLabelExP_pracovnik.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.checkBox_linkLabelExP_pracovnik.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.linkLabelExP_pracovnik.Name = "linkLabelExP_pracovnik";
			this.linkLabelExP_pracovnik.Location = new System.Drawing.Point( 156, 5 );
			this.linkLabelExP_pracovnik.Size = new System.Drawing.Size( 300, 21 );
			this.linkLabelExP_pracovnik.Text = "Zobrazit";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExP_pracovnik, "Datový blok pracovník. Identifikační číslo zdravotnického pracovníka. V případě, kdy příjemcem není zdravotnický pracovník, např. pacient, měl by být použit vhodný osobní identifikátor. (požadované)", null);
			this.linkLabelExP_pracovnik.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.linkLabelExP_pracovnik.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelP_pracovnikError.Name = "labelP_pracovnikError";
			this.labelP_pracovnikError.Location = new System.Drawing.Point( 457, 5 );
			this.labelP_pracovnikError.Size = new System.Drawing.Size( 150, 21 );
			this.labelP_pracovnikError.AutoEllipsis = true;
			this.labelP_pracovnikError.ForeColor = System.Drawing.Color.Red;
			this.labelP_pracovnikError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelP_pracovnikError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.checkBox_linkLabelExP_pracoviste.Name = "checkBox_linkLabelExP_pracoviste";
			this.checkBox_linkLabelExP_pracoviste.Location = new System.Drawing.Point( 5, 26 );
			this.checkBox_linkLabelExP_pracoviste.Size = new System.Drawing.Size( 150, 21 );
			this.checkBox_linkLabelExP_pracoviste.Text = "příjemce dokumentu - pracoviště";
			this.checkBox_linkLabelExP_pracoviste.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExP_pracoviste, "Datový blok pracoviste. (požadované)", null);
			this.checkBox_linkLabelExP_pracoviste.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.checkBox_linkLabelExP_pracoviste.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.linkLabelExP_pracoviste.Name = "linkLabelExP_pracoviste";
			this.linkLabelExP_pracoviste.Location = new System.Drawing.Point( 156, 26 );
			this.linkLabelExP_pracoviste.Size = new System.Drawing.Size( 300, 21 );
			this.linkLabelExP_pracoviste.Text = "Zobrazit";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExP_pracoviste, "Datový blok pracoviste. (požadované)", null);
			this.linkLabelExP_pracoviste.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.linkLabelExP_pracoviste.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelP_pracovisteError.Name = "labelP_pracovisteError";
			this.labelP_pracovisteError.Location = new System.Drawing.Point( 457, 26 );
			this.labelP_pracovisteError.Size = new System.Drawing.Size( 150, 21 );
			this.labelP_pracovisteError.AutoEllipsis = true;
			this.labelP_pracovisteError.ForeColor = System.Drawing.Color.Red;
			this.labelP_pracovisteError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelP_pracovisteError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.label_linkLabelExA_pracovnik.Name = "label_linkLabelExA_pracovnik";
			this.label_linkLabelExA_pracovnik.Location = new System.Drawing.Point( 5, 47 );
			this.label_linkLabelExA_pracovnik.Size = new System.Drawing.Size( 150, 21 );
			this.label_linkLabelExA_pracovnik.Text = "autor dokumentu - pracovník";
			this.label_linkLabelExA_pracovnik.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.label_linkLabelExA_pracovnik, "Datový blok pracovník. Autor dokumentu dle zákona 372/2011 §54 odst. (3) Identifikační číslo zdravotnického pracovníka (nebo informačního systému), který provedl zápis do zdravotnické dokumentace. (povinné)", null);
			this.label_linkLabelExA_pracovnik.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.label_linkLabelExA_pracovnik.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.linkLabelExA_pracovnik.Name = "linkLabelExA_pracovnik";
			this.linkLabelExA_pracovnik.Location = new System.Drawing.Point( 156, 47 );
			this.linkLabelExA_pracovnik.Size = new System.Drawing.Size( 300, 21 );
			this.linkLabelExA_pracovnik.Text = "Zobrazit";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExA_pracovnik, "Datový blok pracovník. Autor dokumentu dle zákona 372/2011 §54 odst. (3) Identifikační číslo zdravotnického pracovníka (nebo informačního systému), který provedl zápis do zdravotnické dokumentace. (povinné)", null);
			this.linkLabelExA_pracovnik.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.linkLabelExA_pracovnik.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelA_pracovnikError.Name = "labelA_pracovnikError";
			this.labelA_pracovnikError.Location = new System.Drawing.Point( 457, 47 );
			this.labelA_pracovnikError.Size = new System.Drawing.Size( 150, 21 );
			this.labelA_pracovnikError.AutoEllipsis = true;
			this.labelA_pracovnikError.ForeColor = System.Drawing.Color.Red;
			this.labelA_pracovnikError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelA_pracovnikError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.label_linkLabelExA_pracoviste.Name = "label_linkLabelExA_pracoviste";
			this.label_linkLabelExA_pracoviste.Location = new System.Drawing.Point( 5, 68 );
			this.label_linkLabelExA_pracoviste.Size = new System.Drawing.Size( 150, 21 );
			this.label_linkLabelExA_pracoviste.Text = "autor dokumentu - pracoviště";
			this.label_linkLabelExA_pracoviste.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.label_linkLabelExA_pracoviste, "Datový blok pracoviste. Název a identifikační údaje zdravotnického zařízení, které je reprezentováno autorem dokumentu. (povinné)", null);
			this.label_linkLabelExA_pracoviste.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.label_linkLabelExA_pracoviste.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.linkLabelExA_pracoviste.Name = "linkLabelExA_pracoviste";
			this.linkLabelExA_pracoviste.Location = new System.Drawing.Point( 156, 68 );
			this.linkLabelExA_pracoviste.Size = new System.Drawing.Size( 300, 21 );
			this.linkLabelExA_pracoviste.Text = "Zobrazit";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExA_pracoviste, "Datový blok pracoviste. Název a identifikační údaje zdravotnického zařízení, které je reprezentováno autorem dokumentu. (povinné)", null);
			this.linkLabelExA_pracoviste.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.linkLabelExA_pracoviste.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelA_pracovisteError.Name = "labelA_pracovisteError";
			this.labelA_pracovisteError.Location = new System.Drawing.Point( 457, 68 );
			this.labelA_pracovisteError.Size = new System.Drawing.Size( 150, 21 );
			this.labelA_pracovisteError.AutoEllipsis = true;
			this.labelA_pracovisteError.ForeColor = System.Drawing.Color.Red;
			this.labelA_pracovisteError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelA_pracovisteError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.label_dateTimePickerWithPrecisionDat_a_mod.Name = "label_dateTimePickerWithPrecisionDat_a_mod";
			this.label_dateTimePickerWithPrecisionDat_a_mod.Location = new System.Drawing.Point( 5, 89 );
			this.label_dateTimePickerWithPrecisionDat_a_mod.Size = new System.Drawing.Size( 150, 21 );
			this.label_dateTimePickerWithPrecisionDat_a_mod.Text = "datum a čas poslední modifikace autorem";
			this.label_dateTimePickerWithPrecisionDat_a_mod.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.label_dateTimePickerWithPrecisionDat_a_mod, "Datový blok dat_xx. (povinné)", null);
			this.label_dateTimePickerWithPrecisionDat_a_mod.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.label_dateTimePickerWithPrecisionDat_a_mod.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.dateTimePickerWithPrecisionDat_a_mod.Name = "dateTimePickerWithPrecisionDat_a_mod";
			this.dateTimePickerWithPrecisionDat_a_mod.Location = new System.Drawing.Point( 156, 89 );
			this.dateTimePickerWithPrecisionDat_a_mod.Size = new System.Drawing.Size( 300, 21 );
			obvaRel.Controls.ControlExtensions.SetToolTip(this.dateTimePickerWithPrecisionDat_a_mod, "Datový blok dat_xx. (povinné)", null);
			this.dateTimePickerWithPrecisionDat_a_mod.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.dateTimePickerWithPrecisionDat_a_mod.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelDat_a_modError.Name = "labelDat_a_modError";
			this.labelDat_a_modError.Location = new System.Drawing.Point( 457, 89 );
			this.labelDat_a_modError.Size = new System.Drawing.Size( 150, 21 );
			this.labelDat_a_modError.AutoEllipsis = true;
			this.labelDat_a_modError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_a_modError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelDat_a_modError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.checkBox_linkLabelExO_pracovnik.Name = "checkBox_linkLabelExO_pracovnik";
			this.checkBox_linkLabelExO_pracovnik.Location = new System.Drawing.Point( 5, 110 );
			this.checkBox_linkLabelExO_pracovnik.Size = new System.Drawing.Size( 150, 21 );
			this.checkBox_linkLabelExO_pracovnik.Text = "ověření dokumentu - pracovník";
			this.checkBox_linkLabelExO_pracovnik.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExO_pracovnik, "Datový blok pracovník. Identifikační číslo zdravotnického pracovníka, který ověřil dokument. Osoba ověřující dokument se uvádí pouze pokud je odlišná od autora dokumentu. V případě propouštěcí zprávy jde o ošetřujícího lékaře, který měl pacienta v péči na propouštějícím oddělení. (požadované)", null);
			this.checkBox_linkLabelExO_pracovnik.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.checkBox_linkLabelExO_pracovnik.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.linkLabelExO_pracovnik.Name = "linkLabelExO_pracovnik";
			this.linkLabelExO_pracovnik.Location = new System.Drawing.Point( 156, 110 );
			this.linkLabelExO_pracovnik.Size = new System.Drawing.Size( 300, 21 );
			this.linkLabelExO_pracovnik.Text = "Zobrazit";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExO_pracovnik, "Datový blok pracovník. Identifikační číslo zdravotnického pracovníka, který ověřil dokument. Osoba ověřující dokument se uvádí pouze pokud je odlišná od autora dokumentu. V případě propouštěcí zprávy jde o ošetřujícího lékaře, který měl pacienta v péči na propouštějícím oddělení. (požadované)", null);
			this.linkLabelExO_pracovnik.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.linkLabelExO_pracovnik.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelO_pracovnikError.Name = "labelO_pracovnikError";
			this.labelO_pracovnikError.Location = new System.Drawing.Point( 457, 110 );
			this.labelO_pracovnikError.Size = new System.Drawing.Size( 150, 21 );
			this.labelO_pracovnikError.AutoEllipsis = true;
			this.labelO_pracovnikError.ForeColor = System.Drawing.Color.Red;
			this.labelO_pracovnikError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelO_pracovnikError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.checkBox_linkLabelExO_pracoviste.Name = "checkBox_linkLabelExO_pracoviste";
			this.checkBox_linkLabelExO_pracoviste.Location = new System.Drawing.Point( 5, 131 );
			this.checkBox_linkLabelExO_pracoviste.Size = new System.Drawing.Size( 150, 21 );
			this.checkBox_linkLabelExO_pracoviste.Text = "ověření dokumentu - pracoviště";
			this.checkBox_linkLabelExO_pracoviste.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExO_pracoviste, "Datový blok pracoviste. Název a identifikační údaje zdravotnického zařízení, které je reprezentováno osobou, která dokument ověřila. (požadované)", null);
			this.checkBox_linkLabelExO_pracoviste.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.checkBox_linkLabelExO_pracoviste.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.linkLabelExO_pracoviste.Name = "linkLabelExO_pracoviste";
			this.linkLabelExO_pracoviste.Location = new System.Drawing.Point( 156, 131 );
			this.linkLabelExO_pracoviste.Size = new System.Drawing.Size( 300, 21 );
			this.linkLabelExO_pracoviste.Text = "Zobrazit";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExO_pracoviste, "Datový blok pracoviste. Název a identifikační údaje zdravotnického zařízení, které je reprezentováno osobou, která dokument ověřila. (požadované)", null);
			this.linkLabelExO_pracoviste.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.linkLabelExO_pracoviste.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelO_pracovisteError.Name = "labelO_pracovisteError";
			this.labelO_pracovisteError.Location = new System.Drawing.Point( 457, 131 );
			this.labelO_pracovisteError.Size = new System.Drawing.Size( 150, 21 );
			this.labelO_pracovisteError.AutoEllipsis = true;
			this.labelO_pracovisteError.ForeColor = System.Drawing.Color.Red;
			this.labelO_pracovisteError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelO_pracovisteError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.checkBox_dateTimePickerWithPrecisionDat_overeni.Name = "checkBox_dateTimePickerWithPrecisionDat_overeni";
			this.checkBox_dateTimePickerWithPrecisionDat_overeni.Location = new System.Drawing.Point( 5, 152 );
			this.checkBox_dateTimePickerWithPrecisionDat_overeni.Size = new System.Drawing.Size( 150, 21 );
			this.checkBox_dateTimePickerWithPrecisionDat_overeni.Text = "datum a čas ověření dokumentu";
			this.checkBox_dateTimePickerWithPrecisionDat_overeni.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_dateTimePickerWithPrecisionDat_overeni, "Datový blok dat_xx. (požadované)", null);
			this.checkBox_dateTimePickerWithPrecisionDat_overeni.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.checkBox_dateTimePickerWithPrecisionDat_overeni.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelDat_overeniError.Name = "labelDat_overeniError";
			this.labelDat_overeniError.Location = new System.Drawing.Point( 457, 152 );
			this.labelDat_overeniError.Size = new System.Drawing.Size( 150, 21 );
			this.labelDat_overeniError.AutoEllipsis = true;
			this.labelDat_overeniError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_overeniError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelDat_overeniError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.checkBox_linkLabelExZ_pracovnik.Name = "checkBox_linkLabelExZ_pracovnik";
			this.checkBox_linkLabelExZ_pracovnik.Location = new System.Drawing.Point( 5, 173 );
			this.checkBox_linkLabelExZ_pracovnik.Size = new System.Drawing.Size( 150, 21 );
			this.checkBox_linkLabelExZ_pracovnik.Text = "zodpovídající pracovník";
			this.checkBox_linkLabelExZ_pracovnik.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExZ_pracovnik, "Datový blok pracovník. Identifikační číslo zdravotnického pracovníka, který zodpovídá za celkový obsah dokumentu. Primář či vedoucí oddělení, který zodpovídá za propouštěcí zprávu jako celek. Může být totožný s ověřujícím pracovníkem. (požadované)", null);
			this.checkBox_linkLabelExZ_pracovnik.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.checkBox_linkLabelExZ_pracovnik.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.linkLabelExZ_pracovnik.Name = "linkLabelExZ_pracovnik";
			this.linkLabelExZ_pracovnik.Location = new System.Drawing.Point( 156, 173 );
			this.linkLabelExZ_pracovnik.Size = new System.Drawing.Size( 300, 21 );
			this.linkLabelExZ_pracovnik.Text = "Zobrazit";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExZ_pracovnik, "Datový blok pracovník. Identifikační číslo zdravotnického pracovníka, který zodpovídá za celkový obsah dokumentu. Primář či vedoucí oddělení, který zodpovídá za propouštěcí zprávu jako celek. Může být totožný s ověřujícím pracovníkem. (požadované)", null);
			this.linkLabelExZ_pracovnik.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.linkLabelExZ_pracovnik.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelZ_pracovnikError.Name = "labelZ_pracovnikError";
			this.labelZ_pracovnikError.Location = new System.Drawing.Point( 457, 173 );
			this.labelZ_pracovnikError.Size = new System.Drawing.Size( 150, 21 );
			this.labelZ_pracovnikError.AutoEllipsis = true;
			this.labelZ_pracovnikError.ForeColor = System.Drawing.Color.Red;
			this.labelZ_pracovnikError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelZ_pracovnikError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.checkBox_linkLabelExZ_pracoviste.Name = "checkBox_linkLabelExZ_pracoviste";
			this.checkBox_linkLabelExZ_pracoviste.Location = new System.Drawing.Point( 5, 194 );
			this.checkBox_linkLabelExZ_pracoviste.Size = new System.Drawing.Size( 150, 21 );
			this.checkBox_linkLabelExZ_pracoviste.Text = "zodpovídající pracoviště";
			this.checkBox_linkLabelExZ_pracoviste.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExZ_pracoviste, "Datový blok pracoviste. Název a identifikační údaje zdravotnického zařízení, které je reprezentováno osobou, která zodpovídá za obsah dokumentu. (požadované)", null);
			this.checkBox_linkLabelExZ_pracoviste.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.checkBox_linkLabelExZ_pracoviste.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.linkLabelExZ_pracoviste.Name = "linkLabelExZ_pracoviste";
			this.linkLabelExZ_pracoviste.Location = new System.Drawing.Point( 156, 194 );
			this.linkLabelExZ_pracoviste.Size = new System.Drawing.Size( 300, 21 );
			this.linkLabelExZ_pracoviste.Text = "Zobrazit";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExZ_pracoviste, "Datový blok pracoviste. Název a identifikační údaje zdravotnického zařízení, které je reprezentováno osobou, která zodpovídá za obsah dokumentu. (požadované)", null);
			this.linkLabelExZ_pracoviste.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.linkLabelExZ_pracoviste.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelZ_pracovisteError.Name = "labelZ_pracovisteError";
			this.labelZ_pracovisteError.Location = new System.Drawing.Point( 457, 194 );
			this.labelZ_pracovisteError.Size = new System.Drawing.Size( 150, 21 );
			this.labelZ_pracovisteError.AutoEllipsis = true;
			this.labelZ_pracovisteError.ForeColor = System.Drawing.Color.Red;
			this.labelZ_pracovisteError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelZ_pracovisteError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.checkBox_dateTimePickerWithPrecisionDat_autorizace.Name = "checkBox_dateTimePickerWithPrecisionDat_autorizace";
			this.checkBox_dateTimePickerWithPrecisionDat_autorizace.Location = new System.Drawing.Point( 5, 215 );
			this.checkBox_dateTimePickerWithPrecisionDat_autorizace.Size = new System.Drawing.Size( 150, 21 );
			this.checkBox_dateTimePickerWithPrecisionDat_autorizace.Text = "datum a čas autorizace dokumentu";
			this.checkBox_dateTimePickerWithPrecisionDat_autorizace.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_dateTimePickerWithPrecisionDat_autorizace, "Datový blok dat_xx. (požadované)", null);
			this.checkBox_dateTimePickerWithPrecisionDat_autorizace.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.checkBox_dateTimePickerWithPrecisionDat_autorizace.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelDat_autorizaceError.Name = "labelDat_autorizaceError";
			this.labelDat_autorizaceError.Location = new System.Drawing.Point( 457, 215 );
			this.labelDat_autorizaceError.Size = new System.Drawing.Size( 150, 21 );
			this.labelDat_autorizaceError.AutoEllipsis = true;
			this.labelDat_autorizaceError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_autorizaceError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelDat_autorizaceError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.label_textBoxKat_dokum.Name = "label_textBoxKat_dokum";
			this.label_textBoxKat_dokum.Location = new System.Drawing.Point( 5, 236 );
			this.label_textBoxKat_dokum.Size = new System.Drawing.Size( 150, 21 );
			this.label_textBoxKat_dokum.Text = "kategorie dokumentu kódem A.1.8.2";
			this.label_textBoxKat_dokum.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.label_textBoxKat_dokum, "Kód dle LOINC, vkládá se fixně: 34105-7 (povinné)", null);
			this.label_textBoxKat_dokum.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.label_textBoxKat_dokum.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.textBoxKat_dokum.Name = "textBoxKat_dokum";
			this.textBoxKat_dokum.Location = new System.Drawing.Point( 156, 236 );
			this.textBoxKat_dokum.Size = new System.Drawing.Size( 300, 21 );
			this.textBoxKat_dokum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxKat_dokum, "Kód dle LOINC, vkládá se fixně: 34105-7 (povinné)", null);
			this.textBoxKat_dokum.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.textBoxKat_dokum.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelKat_dokumError.Name = "labelKat_dokumError";
			this.labelKat_dokumError.Location = new System.Drawing.Point( 457, 236 );
			this.labelKat_dokumError.Size = new System.Drawing.Size( 150, 21 );
			this.labelKat_dokumError.AutoEllipsis = true;
			this.labelKat_dokumError.ForeColor = System.Drawing.Color.Red;
			this.labelKat_dokumError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelKat_dokumError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.label_comboBoxTypedStav_dokum.Name = "label_comboBoxTypedStav_dokum";
			this.label_comboBoxTypedStav_dokum.Location = new System.Drawing.Point( 5, 257 );
			this.label_comboBoxTypedStav_dokum.Size = new System.Drawing.Size( 150, 21 );
			this.label_comboBoxTypedStav_dokum.Text = "stav dokumentu A.1.8.3";
			this.label_comboBoxTypedStav_dokum.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.label_comboBoxTypedStav_dokum, "Interní číselník: P, F, Z. V DASTA svázáno s typem KU: P - H.PROPPREDBZF F - H.PROPZF Z - doplnění, změna pro obě KU (povinné)", null);
			this.label_comboBoxTypedStav_dokum.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.label_comboBoxTypedStav_dokum.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.comboBoxTypedStav_dokum.Name = "comboBoxTypedStav_dokum";
			this.comboBoxTypedStav_dokum.Location = new System.Drawing.Point( 156, 257 );
			this.comboBoxTypedStav_dokum.Size = new System.Drawing.Size( 300, 21 );
			this.comboBoxTypedStav_dokum.DataSource = new obvaRel.Controls.TextValue[] {
				new obvaRel.Controls.TextValue() {Value = null, Text = ""},
				new obvaRel.Controls.TextValue() {Value = "P", Text = "P"},
				new obvaRel.Controls.TextValue() {Value = "F", Text = "F"},
				new obvaRel.Controls.TextValue() {Value = "Z", Text = "Z"}
			};
			this.comboBoxTypedStav_dokum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedStav_dokum.DisplayMember = "Text";
			this.comboBoxTypedStav_dokum.ValueMember = "Value";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.comboBoxTypedStav_dokum, "Interní číselník: P, F, Z. V DASTA svázáno s typem KU: P - H.PROPPREDBZF F - H.PROPZF Z - doplnění, změna pro obě KU (povinné)", null);
			this.comboBoxTypedStav_dokum.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.comboBoxTypedStav_dokum.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelStav_dokumError.Name = "labelStav_dokumError";
			this.labelStav_dokumError.Location = new System.Drawing.Point( 457, 257 );
			this.labelStav_dokumError.Size = new System.Drawing.Size( 150, 21 );
			this.labelStav_dokumError.AutoEllipsis = true;
			this.labelStav_dokumError.ForeColor = System.Drawing.Color.Red;
			this.labelStav_dokumError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelStav_dokumError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.label_dateTimePickerWithPrecisionDat_dokum.Name = "label_dateTimePickerWithPrecisionDat_dokum";
			this.label_dateTimePickerWithPrecisionDat_dokum.Location = new System.Drawing.Point( 5, 278 );
			this.label_dateTimePickerWithPrecisionDat_dokum.Size = new System.Drawing.Size( 150, 21 );
			this.label_dateTimePickerWithPrecisionDat_dokum.Text = "datum a čas vytvoření dokumentu A.1.8.4";
			this.label_dateTimePickerWithPrecisionDat_dokum.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.label_dateTimePickerWithPrecisionDat_dokum, "Datový blok dat_xx. Vztahuje se k celé propouštěcí zprávě, čili k bloku ku_z_propoz. (povinné)", null);
			this.label_dateTimePickerWithPrecisionDat_dokum.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.label_dateTimePickerWithPrecisionDat_dokum.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.dateTimePickerWithPrecisionDat_dokum.Name = "dateTimePickerWithPrecisionDat_dokum";
			this.dateTimePickerWithPrecisionDat_dokum.Location = new System.Drawing.Point( 156, 278 );
			this.dateTimePickerWithPrecisionDat_dokum.Size = new System.Drawing.Size( 300, 21 );
			obvaRel.Controls.ControlExtensions.SetToolTip(this.dateTimePickerWithPrecisionDat_dokum, "Datový blok dat_xx. Vztahuje se k celé propouštěcí zprávě, čili k bloku ku_z_propoz. (povinné)", null);
			this.dateTimePickerWithPrecisionDat_dokum.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.dateTimePickerWithPrecisionDat_dokum.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelDat_dokumError.Name = "labelDat_dokumError";
			this.labelDat_dokumError.Location = new System.Drawing.Point( 457, 278 );
			this.labelDat_dokumError.Size = new System.Drawing.Size( 150, 21 );
			this.labelDat_dokumError.AutoEllipsis = true;
			this.labelDat_dokumError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_dokumError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelDat_dokumError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.checkBox_textBoxVerze_dokum.Name = "checkBox_textBoxVerze_dokum";
			this.checkBox_textBoxVerze_dokum.Location = new System.Drawing.Point( 5, 299 );
			this.checkBox_textBoxVerze_dokum.Size = new System.Drawing.Size( 150, 21 );
			this.checkBox_textBoxVerze_dokum.Text = "verze dokumentu A.1.8.9";
			this.checkBox_textBoxVerze_dokum.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxVerze_dokum, "(požadované)", null);
			this.checkBox_textBoxVerze_dokum.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.checkBox_textBoxVerze_dokum.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.textBoxVerze_dokum.Name = "textBoxVerze_dokum";
			this.textBoxVerze_dokum.Location = new System.Drawing.Point( 156, 299 );
			this.textBoxVerze_dokum.Size = new System.Drawing.Size( 300, 21 );
			this.textBoxVerze_dokum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxVerze_dokum, "(požadované)", null);
			this.textBoxVerze_dokum.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.textBoxVerze_dokum.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelVerze_dokumError.Name = "labelVerze_dokumError";
			this.labelVerze_dokumError.Location = new System.Drawing.Point( 457, 299 );
			this.labelVerze_dokumError.Size = new System.Drawing.Size( 150, 21 );
			this.labelVerze_dokumError.AutoEllipsis = true;
			this.labelVerze_dokumError.ForeColor = System.Drawing.Color.Red;
			this.labelVerze_dokumError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelVerze_dokumError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.label_textBoxSpr_dokum.Name = "label_textBoxSpr_dokum";
			this.label_textBoxSpr_dokum.Location = new System.Drawing.Point( 5, 320 );
			this.label_textBoxSpr_dokum.Size = new System.Drawing.Size( 150, 21 );
			this.label_textBoxSpr_dokum.Text = "správce dokumentu A.1.8.6";
			this.label_textBoxSpr_dokum.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.label_textBoxSpr_dokum, "Datový blok pracoviste. Název a identifikační údaje subjektu, který dokument spravuje. Alias technický správce dokumentu. (organizace, nemocnice) (volitelné)", null);
			this.label_textBoxSpr_dokum.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.label_textBoxSpr_dokum.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.textBoxSpr_dokum.Name = "textBoxSpr_dokum";
			this.textBoxSpr_dokum.Location = new System.Drawing.Point( 156, 320 );
			this.textBoxSpr_dokum.Size = new System.Drawing.Size( 300, 21 );
			this.textBoxSpr_dokum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxSpr_dokum, "Datový blok pracoviste. Název a identifikační údaje subjektu, který dokument spravuje. Alias technický správce dokumentu. (organizace, nemocnice) (volitelné)", null);
			this.textBoxSpr_dokum.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.textBoxSpr_dokum.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelSpr_dokumError.Name = "labelSpr_dokumError";
			this.labelSpr_dokumError.Location = new System.Drawing.Point( 457, 320 );
			this.labelSpr_dokumError.Size = new System.Drawing.Size( 150, 21 );
			this.labelSpr_dokumError.AutoEllipsis = true;
			this.labelSpr_dokumError.ForeColor = System.Drawing.Color.Red;
			this.labelSpr_dokumError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.labelSpr_dokumError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding( 5, 5, 5, 5 );
			this.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.ClientSize = new System.Drawing.Size( 610, 346 );
			this.Name = "userControlKu_z_propz_admuType";
			this.Text = "userControlKu_z_propz_admuType";
			this.ResumeLayout( false );
	}

		/// <summary>
		/// Placed at y=152, the same row as the verification date checkbox and its error label, at
		/// the input column x=156.
		/// </summary>
		public void Init_dateTimePickerWithPrecisionDat_overeni() {
			this.dateTimePickerWithPrecisionDat_overeni = new obvaRel.Controls.DatXxPicker();
			// Added to the panel before its properties are set. The checkbox and error label of
			// the same row already exist from InitializeComponent.
			this.Controls.Add( this.dateTimePickerWithPrecisionDat_overeni );
			this.dateTimePickerWithPrecisionDat_overeni.Name = "dateTimePickerWithPrecisionDat_overeni";
			this.dateTimePickerWithPrecisionDat_overeni.Location = new System.Drawing.Point( 156, 152 );
			this.dateTimePickerWithPrecisionDat_overeni.Size = new System.Drawing.Size( 300, 21 );
			obvaRel.Controls.ControlExtensions.SetToolTip(this.dateTimePickerWithPrecisionDat_overeni, "Datový blok dat_xx. (požadované)", null);
			this.dateTimePickerWithPrecisionDat_overeni.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.dateTimePickerWithPrecisionDat_overeni.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
		}

		/// <summary>
		/// Placed at y=215, the row of the authorisation date checkbox, at the same column as the
		/// other inputs.
		/// </summary>
		public void Init_dateTimePickerWithPrecisionDat_autorizace() {
			this.dateTimePickerWithPrecisionDat_autorizace = new obvaRel.Controls.DatXxPicker();
			// Mirrors Init_dateTimePickerWithPrecisionDat_overeni apart from the name and the row.
			this.Controls.Add( this.dateTimePickerWithPrecisionDat_autorizace );
			this.dateTimePickerWithPrecisionDat_autorizace.Name = "dateTimePickerWithPrecisionDat_autorizace";
			this.dateTimePickerWithPrecisionDat_autorizace.Location = new System.Drawing.Point( 156, 215 );
			this.dateTimePickerWithPrecisionDat_autorizace.Size = new System.Drawing.Size( 300, 21 );
			obvaRel.Controls.ControlExtensions.SetToolTip(this.dateTimePickerWithPrecisionDat_autorizace, "Datový blok dat_xx. (požadované)", null);
			this.dateTimePickerWithPrecisionDat_autorizace.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			this.dateTimePickerWithPrecisionDat_autorizace.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
		}

		/// <summary>
		/// A null control concatenated with "" gives "", and the Where drops those. Pickers that
		/// were never created therefore leave no empty slot in the joined list.
		/// </summary>
		public override string ToString() {
			// The joined parts follow the field declaration order above.
			return LinqUtil.Join( new [] {
				components+"",
				checkBox_linkLabelExP_pracovnik+"",
				linkLabelExP_pracovnik+"",
				labelP_pracovnikError+"",
				checkBox_linkLabelExP_pracoviste+"",
				linkLabelExP_pracoviste+"",
				labelP_pracovisteError+"",
				label_linkLabelExA_pracovnik+"",
				linkLabelExA_pracovnik+"",
				labelA_pracovnikError+"",
				label_linkLabelExA_pracoviste+"",
				linkLabelExA_pracoviste+"",
				labelA_pracovisteError+"",
				label_dateTimePickerWithPrecisionDat_a_mod+"",
				dateTimePickerWithPrecisionDat_a_mod+"",
				labelDat_a_modError+"",
				checkBox_linkLabelExO_pracovnik+"",
				linkLabelExO_pracovnik+"",
				labelO_pracovnikError+"",
				checkBox_linkLabelExO_pracoviste+"",
				linkLabelExO_pracoviste+"",
				labelO_pracovisteError+"",
				checkBox_dateTimePickerWithPrecisionDat_overeni+"",
				dateTimePickerWithPrecisionDat_overeni+"",
				labelDat_overeniError+"",
				checkBox_linkLabelExZ_pracovnik+"",
				linkLabelExZ_pracovnik+"",
				labelZ_pracovnikError+"",
				checkBox_linkLabelExZ_pracoviste+"",
				linkLabelExZ_pracoviste+"",
				labelZ_pracovisteError+"",
				checkBox_dateTimePickerWithPrecisionDat_autorizace+"",
				dateTimePickerWithPrecisionDat_autorizace+"",
				labelDat_autorizaceError+"",
				label_textBoxKat_dokum+"",
				textBoxKat_dokum+"",
				labelKat_dokumError+"",
				label_comboBoxTypedStav_dokum+"",
				comboBoxTypedStav_dokum+"",
				labelStav_dokumError+"",
				label_dateTimePickerWithPrecisionDat_dokum+"",
				dateTimePickerWithPrecisionDat_dokum+"",
				labelDat_dokumError+"",
				checkBox_textBoxVerze_dokum+"",
				textBoxVerze_dokum+"",
				labelVerze_dokumError+"",
				label_textBoxSpr_dokum+"",
				textBoxSpr_dokum+"",
				labelSpr_dokumError+""
			}.Where(o=>o!=""), ", ");
		}

		/// <summary>
		/// Keeps the panel in step when the model is changed from outside the panel. Setting
		/// Checked fires the CheckedChanged handlers attached in BindExact, but only when the value
		/// actually changes. Those handlers show or hide the control and create a lazy picker
		/// before the BindExact call that follows.
		/// </summary>
		private void ModelPropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e) {
			// Matches on exact property-name strings. a_pracovnik, a_pracoviste, dat_a_mod and
			// dat_dokum are not listed, so changes to them do not refresh their controls.
			if (e.PropertyName == "p_pracovnik") {
				// Worked trace: if p_pracovnik is set to null from outside, Checked turns false,
				// the handler hides the link and the bind step is skipped. If it is replaced by
				// another object while the box is already checked, Checked does not change and
				// only BindExact rebinds the link.
				checkBox_linkLabelExP_pracovnik.Checked = Model.p_pracovnik != null;
				if (Model.p_pracovnik != null) linkLabelExP_pracovnik.BindExact(Model.p_pracovnik);
			} else if (e.PropertyName == "p_pracoviste") {
				checkBox_linkLabelExP_pracoviste.Checked = Model.p_pracoviste != null;
				if (Model.p_pracoviste != null) linkLabelExP_pracoviste.BindExact(Model.p_pracoviste);
			} else if (e.PropertyName == "o_pracovnik") {
				checkBox_linkLabelExO_pracovnik.Checked = Model.o_pracovnik != null;
				if (Model.o_pracovnik != null) linkLabelExO_pracovnik.BindExact(Model.o_pracovnik);
			} else if (e.PropertyName == "o_pracoviste") {
				checkBox_linkLabelExO_pracoviste.Checked = Model.o_pracoviste != null;
				if (Model.o_pracoviste != null) linkLabelExO_pracoviste.BindExact(Model.o_pracoviste);
			} else if (e.PropertyName == "dat_overeni") {
				checkBox_dateTimePickerWithPrecisionDat_overeni.Checked = Model.dat_overeni != null;
				// When dat_overeni becomes non-null, setting Checked to true first runs the
				// handler that creates the picker. The BindExact call then has a control to bind
				// to.
				if (Model.dat_overeni != null) dateTimePickerWithPrecisionDat_overeni.BindExact(Model.dat_overeni);
			} else if (e.PropertyName == "z_pracovnik") {
				checkBox_linkLabelExZ_pracovnik.Checked = Model.z_pracovnik != null;
				if (Model.z_pracovnik != null) linkLabelExZ_pracovnik.BindExact(Model.z_pracovnik);
			} else if (e.PropertyName == "z_pracoviste") {
				checkBox_linkLabelExZ_pracoviste.Checked = Model.z_pracoviste != null;
				if (Model.z_pracoviste != null) linkLabelExZ_pracoviste.BindExact(Model.z_pracoviste);
			} else if (e.PropertyName == "dat_autorizace") {
				checkBox_dateTimePickerWithPrecisionDat_autorizace.Checked = Model.dat_autorizace != null;
				// Same order as the verification date: a change to Checked creates the picker if
				// needed before it is bound.
				if (Model.dat_autorizace != null) dateTimePickerWithPrecisionDat_autorizace.BindExact(Model.dat_autorizace);
			} else if (e.PropertyName == "kat_dokum") {
				// Setting Text fires TextChanged. That writes the same value back, with "" turned
				// into null, and revalidates.
				textBoxKat_dokum.Text = Model.kat_dokum;
				SetValidationResult(Model.ValidateKat_dokum, labelKat_dokumError);
			} else if (e.PropertyName == "stav_dokum") {
				// The status is pushed into the combo and then revalidated, as for the text
				// fields.
				comboBoxTypedStav_dokum.Value = Model.stav_dokum;
				SetValidationResult(Model.ValidateStav_dokum, labelStav_dokumError);
			} else if (e.PropertyName == "verze_dokum") {
				// An empty version here also unchecks the box through TextBoxVerze_dokumChanged.
				textBoxVerze_dokum.Text = Model.verze_dokum;
				SetValidationResult(Model.ValidateVerze_dokum, labelVerze_dokumError);
			} else if (e.PropertyName == "spr_dokum") {
				// A TextBox raises TextChanged only when the text actually differs. An unchanged
				// value leaves only the validation call below to run.
				textBoxSpr_dokum.Text = Model.spr_dokum;
				SetValidationResult(Model.ValidateSpr_dokum, labelSpr_dokumError);
			}
		}
	}
}
