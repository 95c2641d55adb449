/*
 * Edits one aoType record in a Windows Forms user control. The record has ten optional scalar
 * fields, seven numeric and three text, and each one is shown as a checkbox, an input box and a
 * red error label. It also has a patol_nativni list of code items, which opens in a dialog from a
 * link. After construction, BindExact stores the model, fills the controls and then wires both
 * directions. Typing or toggling writes into Model and reruns that field's validation, while the
 * model's PropertyChanged pushes values back into the boxes. A ticked checkbox means the field
 * holds a value, and unticking stores null. The list dialog reuses one grid bound to the model's
 * own list and opens a child editor per item, passing on this control's Profile and Ctx.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
namespace Dasta4
{
	/// <summary>
	/// Typy pro aortální chlopeň
	/// </summary>
	public class UserControlAoType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// The profile is stored as given and handed to every child editor opened from the
		/// patol_nativni dialogs.
		/// </summary>
		private obvaRel.Xsd.ValidationProfile profile;

		/// <summary>
		/// Patologie nativní chlopně dle číselníku PatologieNativniChlopne(kódy 21, 22)
		/// </summary>
		public static System.Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrchlopType> patol_nativniAdd { get; set; }
		public static System.Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrchlopType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType, System.Threading.Tasks.Task<bool>> patol_nativniRemove { get; set; }

		/// <summary>
		/// Handlers attached by BindExact read this property when they fire, not the value it had
		/// at bind time, so they write into whatever record Model holds at that moment. The
		/// PropertyChanged subscription, by contrast, is made on the object passed to BindExact.
		/// </summary>
		public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.aoType Model { get; set; }
		/// <summary>
		/// This returns null until a model has been bound.
		/// </summary>
		public override IValidatable Validatable
		{
			get
			{
				// The bound aoType itself is handed out as IValidatable, so validation runs on the
				// same object the controls write into.
				return Model;
			}
		}
		/// <summary>
		/// BindExact never reads this property. The item dialogs copy it when they are created, so
		/// a profile set after binding still reaches dialogs opened later.
		/// </summary>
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

		public UserControlAoType()
		{
			// InitializeComponent creates every child control, and BindExact uses them all.
			// Binding must therefore happen after construction.
			InitializeComponent();
		}
		
		/// <summary>
		/// The cast throws InvalidCastException if the model is not an aoType. It does nothing if
		/// the model is already bound.
		/// </summary>
		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			BindExact(((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.aoType)(model)));
		}
		
		/// <summary>
		/// Passing null while nothing is bound returns at once, because Model still starts as null.
		/// For each field, the steps run in this order: show the validation result, copy the model
		/// value into the box, set the checkbox and enabled state, attach the box and checkbox
		/// handlers, then repeat the state. The list caption, the PropertyChanged handler, layout
		/// and OnBound follow.
		/// </summary>
		public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.aoType model)
		{
			// Binding the same model again returns here, so its handlers are not attached a second
			// time.
			if (Model == model) return;
			// Model is set before any handler is attached, because every handler reads it.
			this.Model = model;
			
			// binding enumerable property as LinkLabelEx with UserControlDataGridView listbox
			linkLabelEx.Click += (o2, e2) =>
			{
				// A fresh wrapper is built on each click, so the button handlers attached to it
				// below belong to that click's dialog only.
				var ucDgv = new UserControlDataGridView
				{
					Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
				};

				// Only the first selected row is edited. The dialog works on the bound item
				// itself, so changes apply whatever button closes it.
				Action edit = () =>
				{
					// With no row selected, the edit action does nothing and no dialog opens.
					if (dataGridViewExPatol_nativni.SelectedRows.Count > 0)
					{
						// DataBoundItem is the list element behind the row, because the grid's
						// DataSource is Model.patol_nativni.
						var item = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType)dataGridViewExPatol_nativni.SelectedRows[0].DataBoundItem;
						// The child editor takes Profile and Ctx from this control at the moment
						// of the click, not at bind time.
						var UserControlPolozkaCiselnikaType1 = new UserControlPolozkaCiselnikaType()
						{
							Profile = this.Profile,
							Ctx = this.Ctx
						};
						UserControlPolozkaCiselnikaType1.BindExact(item);
						// Each edit opens a new FormDialog around a new editor. Nothing is reused
						// between edits.
						var uc = new FormDialog(UserControlPolozkaCiselnikaType1) { Text = "patol_nativni" };
						uc.ShowDialog();
					}
				};

				// These handlers are attached each time the link is clicked. The grid's handler is
				// removed again when the dialog closes.
				EventHandler doubleClick = (o, e) => edit();
				// The double-click handler is kept in a variable so the same delegate can be
				// detached later. The grid outlives the dialog, while ucDgv and its button
				// handlers do not.
				dataGridViewExPatol_nativni.DoubleClick += doubleClick;
				// Double-click and the Edit button run the same edit action on the first selected
				// row.
				ucDgv.ButtonEdit.Click += (o, e) => edit();
				ucDgv.ButtonAdd.Click += (o, e) =>
				{
					var UserControlPolozkaCiselnikaType1 = new UserControlPolozkaCiselnikaType()
					{
						Profile = this.Profile,
						Ctx = this.Ctx
					};
					// The new item gets its parent before the dialog opens, so it can see the
					// aortic record while it is being edited.
					var newValue = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType()
					{
						__Parent = this.Model
					};
					// The add dialog edits the new object directly, so on OK the exact instance
					// shown in the dialog is appended.
					UserControlPolozkaCiselnikaType1.BindExact(newValue);
					var uc = new FormDialog(UserControlPolozkaCiselnikaType1) { Text = "patol_nativni" };
					// The item is added to the list only when the dialog closes with OK. If the
					// dialog is cancelled, it is discarded.
					if (uc.ShowDialog() == DialogResult.OK)
						this.Model.patol_nativni.Add(UserControlPolozkaCiselnikaType1.Model);
				};

				// Delete acts on the grid rows, not on the list directly. Because the grid is
				// bound to Model.patol_nativni, a removed row takes its item out of that list,
				// which raises ListChanged and refreshes the link caption.
				ucDgv.ButtonDelete.Click += (o, e) =>
				{
					// Every selected row is removed, not only the first, because the grid uses
					// FullRowSelect.
					foreach (var item in dataGridViewExPatol_nativni.SelectedRows.Cast<DataGridViewRow>())
					{
						dataGridViewExPatol_nativni.Rows.Remove(item);
					}
				};

				// InitializeComponent creates the grid but does not add it to this control's
				// Controls, so it appears only inside the list dialog, where Fill makes it cover
				// PanelDgv. On the next click it is taken from the old panel into the new one.
				dataGridViewExPatol_nativni.Dock = DockStyle.Fill;
				// The grid is moved out of this control into the dialog's panel and is not put
				// back when the dialog closes.
				ucDgv.PanelDgv.Controls.Add(dataGridViewExPatol_nativni);
				// The list dialog wraps this click's ucDgv, and its title is the link text without
				// the count.
				var f = new FormDialog(ucDgv) { Text = "patol_nativni" };

				// The double-click handler is detached only after this modal call returns, so it
				// stays active for as long as the list dialog is open.
				f.ShowDialog();
				dataGridViewExPatol_nativni.DoubleClick -= doubleClick;
			};
			// The grid shows the model's own list, so items added through the dialog appear as
			// rows without copying.
			dataGridViewExPatol_nativni.DataSource = Model.patol_nativni;


			// binding for nullable nkrchlopType.patologie [nkrchlop.patologie]
			SetValidationResult(Model.ValidatePatologie, labelPatologieError);
			
			// The box is filled only when the model has a value. With null, it keeps whatever text
			// it already had.
			if (Model.patologie.HasValue) nullableBigIntegerTextBoxPatologie.Value = Model.patologie.Value;
			// The checkbox is set before its CheckedChanged handler exists, so this first
			// assignment does not write back into the model.
			checkBox_nullableBigIntegerTextBoxPatologie.Checked = nullableBigIntegerTextBoxPatologie.Enabled = Model.patologie.HasValue;

			// The box writes back on both TextChanged and KeyUp, so the same value may be written
			// twice for one keystroke.
			nullableBigIntegerTextBoxPatologie.TextChanged += (o, e) => NullableBigIntegerTextBoxPatologieChanged();
			nullableBigIntegerTextBoxPatologie.KeyUp += (o, e) => NullableBigIntegerTextBoxPatologieChanged();

			// This handler only toggles the field between absent and present. The box handlers
			// above keep the value current while the field is on.
			checkBox_nullableBigIntegerTextBoxPatologie.CheckedChanged += (e, o) =>
			{
				// Unchecking hides the error label and disables the box. A field that is switched
				// off shows no validation message.
				labelPatologieError.Visible = nullableBigIntegerTextBoxPatologie.Enabled = checkBox_nullableBigIntegerTextBoxPatologie.Checked;
				// Ticking with an empty or unparsed box writes null, and the checkbox stays ticked
				// until the next typing event sets it from HasValue again.
				if (checkBox_nullableBigIntegerTextBoxPatologie.Checked)
				{
					// Checking copies the box's current value into the model, and that value may
					// be null. Select then moves the caret into the box for typing.
					Model.patologie = nullableBigIntegerTextBoxPatologie.Value;
					nullableBigIntegerTextBoxPatologie.Select();
				}
				else
					Model.patologie = null;
			};

			// This repeats the state now that the handler is attached. CheckedChanged fires only
			// if the value differs, which it does not here.
			nullableBigIntegerTextBoxPatologie.Enabled = checkBox_nullableBigIntegerTextBoxPatologie.Checked = Model.patologie.HasValue;


			// binding for nullable nkrchlopType.nativni [nkrchlop.nativni]
			SetValidationResult(Model.ValidateNativni, labelNativniError);
			
			// nativni follows the patologie pattern. A null value leaves any text already in the
			// box untouched.
			if (Model.nativni.HasValue) nullableBigIntegerTextBoxNativni.Value = Model.nativni.Value;
			checkBox_nullableBigIntegerTextBoxNativni.Checked = nullableBigIntegerTextBoxNativni.Enabled = Model.nativni.HasValue;

			nullableBigIntegerTextBoxNativni.TextChanged += (o, e) => NullableBigIntegerTextBoxNativniChanged();
			nullableBigIntegerTextBoxNativni.KeyUp += (o, e) => NullableBigIntegerTextBoxNativniChanged();

			// Unticking stores null but leaves the number in the now disabled box, so ticking
			// again copies that old number back into the model.
			checkBox_nullableBigIntegerTextBoxNativni.CheckedChanged += (e, o) =>
			{
				labelNativniError.Visible = nullableBigIntegerTextBoxNativni.Enabled = checkBox_nullableBigIntegerTextBoxNativni.Checked;
				if (checkBox_nullableBigIntegerTextBoxNativni.Checked)
				{
					Model.nativni = nullableBigIntegerTextBoxNativni.Value;
					nullableBigIntegerTextBoxNativni.Select();
				}
				else
					Model.nativni = null;
			};

			nullableBigIntegerTextBoxNativni.Enabled = checkBox_nullableBigIntegerTextBoxNativni.Checked = Model.nativni.HasValue;


			// binding for nullable nkrchlopType.explantace [nkrchlop.explantace]
			SetValidationResult(Model.ValidateExplantace, labelExplantaceError);
			
			// explantace, duvod_op, operace, nahrada and velikost repeat the same numeric binding,
			// each with its own validator and label.
			if (Model.explantace.HasValue) nullableBigIntegerTextBoxExplantace.Value = Model.explantace.Value;
			checkBox_nullableBigIntegerTextBoxExplantace.Checked = nullableBigIntegerTextBoxExplantace.Enabled = Model.explantace.HasValue;

			nullableBigIntegerTextBoxExplantace.TextChanged += (o, e) => NullableBigIntegerTextBoxExplantaceChanged();
			nullableBigIntegerTextBoxExplantace.KeyUp += (o, e) => NullableBigIntegerTextBoxExplantaceChanged();

			checkBox_nullableBigIntegerTextBoxExplantace.CheckedChanged += (e, o) =>
			{
				labelExplantaceError.Visible = nullableBigIntegerTextBoxExplantace.Enabled = checkBox_nullableBigIntegerTextBoxExplantace.Checked;
				if (checkBox_nullableBigIntegerTextBoxExplantace.Checked)
				{
					Model.explantace = nullableBigIntegerTextBoxExplantace.Value;
					nullableBigIntegerTextBoxExplantace.Select();
				}
				else
					Model.explantace = null;
			};

			nullableBigIntegerTextBoxExplantace.Enabled = checkBox_nullableBigIntegerTextBoxExplantace.Checked = Model.explantace.HasValue;


			// binding for nullable nkrchlopType.duvod_op [nkrchlop.duvod_op]
			SetValidationResult(Model.ValidateDuvod_op, labelDuvod_opError);
			
			if (Model.duvod_op.HasValue) nullableBigIntegerTextBoxDuvod_op.Value = Model.duvod_op.Value;
			checkBox_nullableBigIntegerTextBoxDuvod_op.Checked = nullableBigIntegerTextBoxDuvod_op.Enabled = Model.duvod_op.HasValue;

			nullableBigIntegerTextBoxDuvod_op.TextChanged += (o, e) => NullableBigIntegerTextBoxDuvod_opChanged();
			nullableBigIntegerTextBoxDuvod_op.KeyUp += (o, e) => NullableBigIntegerTextBoxDuvod_opChanged();

			checkBox_nullableBigIntegerTextBoxDuvod_op.CheckedChanged += (e, o) =>
			{
				labelDuvod_opError.Visible = nullableBigIntegerTextBoxDuvod_op.Enabled = checkBox_nullableBigIntegerTextBoxDuvod_op.Checked;
				if (checkBox_nullableBigIntegerTextBoxDuvod_op.Checked)
				{
					// Focus moves to the box only when the field is ticked. Unticking leaves focus
					// on the checkbox.
					Model.duvod_op = nullableBigIntegerTextBoxDuvod_op.Value;
					nullableBigIntegerTextBoxDuvod_op.Select();
				}
				else
					Model.duvod_op = null;
			};

			nullableBigIntegerTextBoxDuvod_op.Enabled = checkBox_nullableBigIntegerTextBoxDuvod_op.Checked = Model.duvod_op.HasValue;


			// binding for nullable nkrchlopType.operace [nkrchlop.operace]
			SetValidationResult(Model.ValidateOperace, labelOperaceError);
			
			// For operace, as above, a number already in the box stays when the model value is
			// null, but the checkbox and enabled state still show the field as off.
			if (Model.operace.HasValue) nullableBigIntegerTextBoxOperace.Value = Model.operace.Value;
			checkBox_nullableBigIntegerTextBoxOperace.Checked = nullableBigIntegerTextBoxOperace.Enabled = Model.operace.HasValue;

			nullableBigIntegerTextBoxOperace.TextChanged += (o, e) => NullableBigIntegerTextBoxOperaceChanged();
			nullableBigIntegerTextBoxOperace.KeyUp += (o, e) => NullableBigIntegerTextBoxOperaceChanged();

			checkBox_nullableBigIntegerTextBoxOperace.CheckedChanged += (e, o) =>
			{
				labelOperaceError.Visible = nullableBigIntegerTextBoxOperace.Enabled = checkBox_nullableBigIntegerTextBoxOperace.Checked;
				if (checkBox_nullableBigIntegerTextBoxOperace.Checked)
				{
					Model.operace = nullableBigIntegerTextBoxOperace.Value;
					nullableBigIntegerTextBoxOperace.Select();
				}
				else
					Model.operace = null;
			};

			nullableBigIntegerTextBoxOperace.Enabled = checkBox_nullableBigIntegerTextBoxOperace.Checked = Model.operace.HasValue;


			// binding for nullable nkrchlopType.nahrada [nkrchlop.nahrada]
			SetValidationResult(Model.ValidateNahrada, labelNahradaError);
			
			if (Model.nahrada.HasValue) nullableBigIntegerTextBoxNahrada.Value = Model.nahrada.Value;
			checkBox_nullableBigIntegerTextBoxNahrada.Checked = nullableBigIntegerTextBoxNahrada.Enabled = Model.nahrada.HasValue;

			nullableBigIntegerTextBoxNahrada.TextChanged += (o, e) => NullableBigIntegerTextBoxNahradaChanged();
			nullableBigIntegerTextBoxNahrada.KeyUp += (o, e) => NullableBigIntegerTextBoxNahradaChanged();

			checkBox_nullableBigIntegerTextBoxNahrada.CheckedChanged += (e, o) =>
			{
				labelNahradaError.Visible = nullableBigIntegerTextBoxNahrada.Enabled = checkBox_nullableBigIntegerTextBoxNahrada.Checked;
				if (checkBox_nullableBigIntegerTextBoxNahrada.Checked)
				{
					Model.nahrada = nullableBigIntegerTextBoxNahrada.Value;
					nullableBigIntegerTextBoxNahrada.Select();
				}
				else
					Model.nahrada = null;
			};

			nullableBigIntegerTextBoxNahrada.Enabled = checkBox_nullableBigIntegerTextBoxNahrada.Checked = Model.nahrada.HasValue;


			// binding for nullable nkrchlopType.typ_nahrady_bioproteza [nkrchlop.typ_nahrady_bioproteza]
			SetValidationResult(Model.ValidateTyp_nahrady_bioproteza, labelTyp_nahrady_bioprotezaError);
			
			// Text fields are enabled by a non-null value. An empty string counts as set here,
			// although typing into the box later turns it into null.
			textBoxTyp_nahrady_bioproteza.Text = Model.typ_nahrady_bioproteza;
			// The text box's TextChanged handler is not attached yet, so filling the box here does
			// not write back into the model.
			checkBox_textBoxTyp_nahrady_bioproteza.Checked = textBoxTyp_nahrady_bioproteza.Enabled = Model.typ_nahrady_bioproteza != null;

			textBoxTyp_nahrady_bioproteza.TextChanged += (o, e) => TextBoxTyp_nahrady_bioprotezaChanged();
			textBoxTyp_nahrady_bioproteza.KeyUp += (o, e) => TextBoxTyp_nahrady_bioprotezaChanged();

			checkBox_textBoxTyp_nahrady_bioproteza.CheckedChanged += (e, o) =>
			{
				labelTyp_nahrady_bioprotezaError.Visible = textBoxTyp_nahrady_bioproteza.Enabled = checkBox_textBoxTyp_nahrady_bioproteza.Checked;
				if (checkBox_textBoxTyp_nahrady_bioproteza.Checked)
				{
					// TextBox.Text is never null, so ticking an empty box stores "" here. The next
					// keystroke or text change turns that into null and unticks the box again.
					Model.typ_nahrady_bioproteza = textBoxTyp_nahrady_bioproteza.Text;
					textBoxTyp_nahrady_bioproteza.Select();
				}
				else
					Model.typ_nahrady_bioproteza = null;
			};

			textBoxTyp_nahrady_bioproteza.Enabled = checkBox_textBoxTyp_nahrady_bioproteza.Checked = Model.typ_nahrady_bioproteza != null;


			// binding for nullable nkrchlopType.velikost [nkrchlop.velikost]
			SetValidationResult(Model.ValidateVelikost, labelVelikostError);
			
			// velikost is numeric like patologie, even though it sits between the text fields in
			// the form.
			if (Model.velikost.HasValue) nullableBigIntegerTextBoxVelikost.Value = Model.velikost.Value;
			checkBox_nullableBigIntegerTextBoxVelikost.Checked = nullableBigIntegerTextBoxVelikost.Enabled = Model.velikost.HasValue;

			nullableBigIntegerTextBoxVelikost.TextChanged += (o, e) => NullableBigIntegerTextBoxVelikostChanged();
			nullableBigIntegerTextBoxVelikost.KeyUp += (o, e) => NullableBigIntegerTextBoxVelikostChanged();

			checkBox_nullableBigIntegerTextBoxVelikost.CheckedChanged += (e, o) =>
			{
				labelVelikostError.Visible = nullableBigIntegerTextBoxVelikost.Enabled = checkBox_nullableBigIntegerTextBoxVelikost.Checked;
				if (checkBox_nullableBigIntegerTextBoxVelikost.Checked)
				{
					Model.velikost = nullableBigIntegerTextBoxVelikost.Value;
					nullableBigIntegerTextBoxVelikost.Select();
				}
				else
					Model.velikost = null;
			};

			nullableBigIntegerTextBoxVelikost.Enabled = checkBox_nullableBigIntegerTextBoxVelikost.Checked = Model.velikost.HasValue;


			// binding for nullable nkrchlopType.implantat [nkrchlop.implantat]
			SetValidationResult(Model.ValidateImplantat, labelImplantatError);
			
			// A null implantat shows as an empty box, because a TextBox displays null as empty
			// text.
			textBoxImplantat.Text = Model.implantat;
			checkBox_textBoxImplantat.Checked = textBoxImplantat.Enabled = Model.implantat != null;

			textBoxImplantat.TextChanged += (o, e) => TextBoxImplantatChanged();
			textBoxImplantat.KeyUp += (o, e) => TextBoxImplantatChanged();

			checkBox_textBoxImplantat.CheckedChanged += (e, o) =>
			{
				// Unticking keeps the text in the disabled box but stores null, so ticking again
				// reuses that text as the value.
				labelImplantatError.Visible = textBoxImplantat.Enabled = checkBox_textBoxImplantat.Checked;
				if (checkBox_textBoxImplantat.Checked)
				{
					Model.implantat = textBoxImplantat.Text;
					textBoxImplantat.Select();
				}
				else
					Model.implantat = null;
			};

			textBoxImplantat.Enabled = checkBox_textBoxImplantat.Checked = Model.implantat != null;


			// binding for nullable nkrchlopType.typ_nahrady_prstenec [nkrchlop.typ_nahrady_prstenec]
			SetValidationResult(Model.ValidateTyp_nahrady_prstenec, labelTyp_nahrady_prstenecError);
			
			textBoxTyp_nahrady_prstenec.Text = Model.typ_nahrady_prstenec;
			checkBox_textBoxTyp_nahrady_prstenec.Checked = textBoxTyp_nahrady_prstenec.Enabled = Model.typ_nahrady_prstenec != null;

			textBoxTyp_nahrady_prstenec.TextChanged += (o, e) => TextBoxTyp_nahrady_prstenecChanged();
			textBoxTyp_nahrady_prstenec.KeyUp += (o, e) => TextBoxTyp_nahrady_prstenecChanged();

			checkBox_textBoxTyp_nahrady_prstenec.CheckedChanged += (e, o) =>
			{
				labelTyp_nahrady_prstenecError.Visible = textBoxTyp_nahrady_prstenec.Enabled = checkBox_textBoxTyp_nahrady_prstenec.Checked;
				if (checkBox_textBoxTyp_nahrady_prstenec.Checked)
				{
					Model.typ_nahrady_prstenec = textBoxTyp_nahrady_prstenec.Text;
					textBoxTyp_nahrady_prstenec.Select();
				}
				else
					Model.typ_nahrady_prstenec = null;
			};

			textBoxTyp_nahrady_prstenec.Enabled = checkBox_textBoxTyp_nahrady_prstenec.Checked = Model.typ_nahrady_prstenec != null;

			// enumerable+add+remove
			linkLabelEx.Text = "patol_nativni" + (Model.patol_nativni.Any() ? " (" + Model.patol_nativni.Count() + ")" : "");
			// The link caption tracks the list size. For example, three items show "patol_nativni
			// (3)", and an empty list shows just "patol_nativni".
			Model.patol_nativni.ListChanged += (o, e) => linkLabelEx.Text = "patol_nativni" + (Model.patol_nativni.Any() ? " (" + Model.patol_nativni.Count() + ")" : "");


			// Changes made to the model elsewhere are pushed back into the controls and
			// revalidated.
			INotifyPropertyChanged npc = model;
			// Only the ten scalar property names are matched. Any other name, including the list
			// property, falls through without effect.
			npc.PropertyChanged += (o, e) =>
			{
				// Names are compared as plain strings, so they must match the names the model
				// raises exactly. A renamed model property would stop refreshing its box without
				// any error.
				if (e.PropertyName == "patologie")
				{
					// Writing the value back raises the box's TextChanged, which stores the same
					// value in the model again.
					nullableBigIntegerTextBoxPatologie.Value = Model.patologie;
					SetValidationResult(Model.ValidatePatologie, labelPatologieError);
				}
				else if (e.PropertyName == "nativni")
				{
					nullableBigIntegerTextBoxNativni.Value = Model.nativni;
					SetValidationResult(Model.ValidateNativni, labelNativniError);
				}
				else if (e.PropertyName == "explantace")
				{
					nullableBigIntegerTextBoxExplantace.Value = Model.explantace;
					SetValidationResult(Model.ValidateExplantace, labelExplantaceError);
				}
				else if (e.PropertyName == "duvod_op")
				{
					nullableBigIntegerTextBoxDuvod_op.Value = Model.duvod_op;
					SetValidationResult(Model.ValidateDuvod_op, labelDuvod_opError);
				}
				else if (e.PropertyName == "operace")
				{
					nullableBigIntegerTextBoxOperace.Value = Model.operace;
					SetValidationResult(Model.ValidateOperace, labelOperaceError);
				}
				else if (e.PropertyName == "nahrada")
				{
					nullableBigIntegerTextBoxNahrada.Value = Model.nahrada;
					SetValidationResult(Model.ValidateNahrada, labelNahradaError);
				}
				else if (e.PropertyName == "typ_nahrady_bioproteza")
				{
					// A null string empties the box. If that changes the text, TextChanged runs
					// the Changed method, which stores null again and unticks the checkbox.
					textBoxTyp_nahrady_bioproteza.Text = Model.typ_nahrady_bioproteza;
					SetValidationResult(Model.ValidateTyp_nahrady_bioproteza, labelTyp_nahrady_bioprotezaError);
				}
				else if (e.PropertyName == "velikost")
				{
					nullableBigIntegerTextBoxVelikost.Value = Model.velikost;
					SetValidationResult(Model.ValidateVelikost, labelVelikostError);
				}
				else if (e.PropertyName == "implantat")
				{
					textBoxImplantat.Text = Model.implantat;
					SetValidationResult(Model.ValidateImplantat, labelImplantatError);
				}
				else if (e.PropertyName == "typ_nahrady_prstenec")
				{
					textBoxTyp_nahrady_prstenec.Text = Model.typ_nahrady_prstenec;
					SetValidationResult(Model.ValidateTyp_nahrady_prstenec, labelTyp_nahrady_prstenecError);
				}
			};
			// Layout runs after all values and visibility flags are set, so the positions reflect
			// the bound state.
			VerticalFlowLayout.DoLayout(this);
			// OnBound is called only after all handlers are in place.
			OnBound();
		}

		// event for nullable nkrchlopType.patologie [nkrchlop.patologie]
		public void NullableBigIntegerTextBoxPatologieChanged()
		{
			// Typing updates the model immediately. A box that does not parse to a number gives
			// null, which unchecks the field.
			Model.patologie = nullableBigIntegerTextBoxPatologie.Value;
			// Unchecking here runs CheckedChanged, which sets the model to null again and hides
			// the error label. Typing a value checks the box and shows it.
			checkBox_nullableBigIntegerTextBoxPatologie.Checked = Model.patologie.HasValue;
			// Validation runs after the checkbox update, so the label is judged against the value
			// just stored.
			SetValidationResult(Model.ValidatePatologie, labelPatologieError);
		}
		
		// event for nullable nkrchlopType.nativni [nkrchlop.nativni]
		public void NullableBigIntegerTextBoxNativniChanged()
		{
			// Each numeric Changed method runs the same three steps for its own field: store
			// Value, set the checkbox from HasValue, revalidate.
			Model.nativni = nullableBigIntegerTextBoxNativni.Value;
			checkBox_nullableBigIntegerTextBoxNativni.Checked = Model.nativni.HasValue;
			SetValidationResult(Model.ValidateNativni, labelNativniError);
		}
		
		// event for nullable nkrchlopType.explantace [nkrchlop.explantace]
		public void NullableBigIntegerTextBoxExplantaceChanged()
		{
			Model.explantace = nullableBigIntegerTextBoxExplantace.Value;
			checkBox_nullableBigIntegerTextBoxExplantace.Checked = Model.explantace.HasValue;
			SetValidationResult(Model.ValidateExplantace, labelExplantaceError);
		}
		
		// event for nullable nkrchlopType.duvod_op [nkrchlop.duvod_op]
		public void NullableBigIntegerTextBoxDuvod_opChanged()
		{
			// If Value is null here, the checkbox unticks and its handler disables the box. The
			// user then cannot type into duvod_op until it is ticked again.
			Model.duvod_op = nullableBigIntegerTextBoxDuvod_op.Value;
			checkBox_nullableBigIntegerTextBoxDuvod_op.Checked = Model.duvod_op.HasValue;
			SetValidationResult(Model.ValidateDuvod_op, labelDuvod_opError);
		}
		
		// event for nullable nkrchlopType.operace [nkrchlop.operace]
		public void NullableBigIntegerTextBoxOperaceChanged()
		{
			Model.operace = nullableBigIntegerTextBoxOperace.Value;
			checkBox_nullableBigIntegerTextBoxOperace.Checked = Model.operace.HasValue;
			SetValidationResult(Model.ValidateOperace, labelOperaceError);
		}
		
		// event for nullable nkrchlopType.nahrada [nkrchlop.nahrada]
		public void NullableBigIntegerTextBoxNahradaChanged()
		{
			Model.nahrada = nullableBigIntegerTextBoxNahrada.Value;
			checkBox_nullableBigIntegerTextBoxNahrada.Checked = Model.nahrada.HasValue;
			SetValidationResult(Model.ValidateNahrada, labelNahradaError);
		}
		
		// event for nullable nkrchlopType.typ_nahrady_bioproteza [nkrchlop.typ_nahrady_bioproteza]
		public void TextBoxTyp_nahrady_bioprotezaChanged()
		{
			// An empty box is stored as null, so clearing the text switches the field off.
			// Whitespace alone is kept as a value.
			Model.typ_nahrady_bioproteza = textBoxTyp_nahrady_bioproteza.Text == "" ? null : textBoxTyp_nahrady_bioproteza.Text;
			// If this changes the checkbox, its CheckedChanged handler copies the text into the
			// model once more.
			checkBox_textBoxTyp_nahrady_bioproteza.Checked = Model.typ_nahrady_bioproteza != null;
			SetValidationResult(Model.ValidateTyp_nahrady_bioproteza, labelTyp_nahrady_bioprotezaError);
		}
		
		// event for nullable nkrchlopType.velikost [nkrchlop.velikost]
		public void NullableBigIntegerTextBoxVelikostChanged()
		{
			// velikost is handled the same way as the other numeric fields. Its box is the only
			// input for this value.
			Model.velikost = nullableBigIntegerTextBoxVelikost.Value;
			checkBox_nullableBigIntegerTextBoxVelikost.Checked = Model.velikost.HasValue;
			SetValidationResult(Model.ValidateVelikost, labelVelikostError);
		}
		
		// event for nullable nkrchlopType.implantat [nkrchlop.implantat]
		public void TextBoxImplantatChanged()
		{
			// As with the other text fields, "" becomes null, and the checkbox follows whether a
			// value is present.
			Model.implantat = textBoxImplantat.Text == "" ? null : textBoxImplantat.Text;
			checkBox_textBoxImplantat.Checked = Model.implantat != null;
			SetValidationResult(Model.ValidateImplantat, labelImplantatError);
		}
		
		// event for nullable nkrchlopType.typ_nahrady_prstenec [nkrchlop.typ_nahrady_prstenec]
		public void TextBoxTyp_nahrady_prstenecChanged()
		{
			// "" becomes null here too, so the model never holds an empty string from typing.
			Model.typ_nahrady_prstenec = textBoxTyp_nahrady_prstenec.Text == "" ? null : textBoxTyp_nahrady_prstenec.Text;
			checkBox_textBoxTyp_nahrady_prstenec.Checked = Model.typ_nahrady_prstenec != null;
			SetValidationResult(Model.ValidateTyp_nahrady_prstenec, labelTyp_nahrady_prstenecError);
		}

		/// <summary>
		/// Required designer variable.
		/// </summary>
		public System.ComponentModel.IContainer components = null;

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		public void InitializeComponent()
		{
			linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewExPatol_nativni = new obvaRel.Controls.DataGridViewEx();
			checkBox_nullableBigIntegerTextBoxPatologie = new System.Windows.Forms.CheckBox();
			nullableBigIntegerTextBoxPatologie = new obvaRel.Controls.NullableBigIntegerTextBox();
			labelPatologieError = new System.Windows.Forms.Label();
			checkBox_nullableBigIntegerTextBoxNativni = new System.Windows.Forms.CheckBox();
			nullableBigIntegerTextBoxNativni = new obvaRel.Controls.NullableBigIntegerTextBox();
			labelNativniError = new System.Windows.Forms.Label();
			checkBox_nullableBigIntegerTextBoxExplantace = new System.Windows.Forms.CheckBox();
			nullableBigIntegerTextBoxExplantace = new obvaRel.Controls.NullableBigIntegerTextBox();
			labelExplantaceError = new System.Windows.Forms.Label();
			checkBox_nullableBigIntegerTextBoxDuvod_op = new System.Windows.Forms.CheckBox();
			nullableBigIntegerTextBoxDuvod_op = new obvaRel.Controls.NullableBigIntegerTextBox();
			labelDuvod_opError = new System.Windows.Forms.Label();
			checkBox_nullableBigIntegerTextBoxOperace = new System.Windows.Forms.CheckBox();
			nullableBigIntegerTextBoxOperace = new obvaRel.Controls.NullableBigIntegerTextBox();
			labelOperaceError = new System.Windows.Forms.Label();
			checkBox_nullableBigIntegerTextBoxNahrada = new System.Windows.Forms.CheckBox();
			nullableBigIntegerTextBoxNahrada = new obvaRel.Controls.NullableBigIntegerTextBox();
			labelNahradaError = new System.Windows.Forms.Label();
			checkBox_textBoxTyp_nahrady_bioproteza = new System.Windows.Forms.CheckBox();
			textBoxTyp_nahrady_bioproteza = new System.Windows.Forms.TextBox();
			labelTyp_nahrady_bioprotezaError = new System.Windows.Forms.Label();
			checkBox_nullableBigIntegerTextBoxVelikost = new System.Windows.Forms.CheckBox();
			nullableBigIntegerTextBoxVelikost = new obvaRel.Controls.NullableBigIntegerTextBox();
			labelVelikostError = new System.Windows.Forms.Label();
			checkBox_textBoxImplantat = new System.Windows.Forms.CheckBox();
			textBoxImplantat = new System.Windows.Forms.TextBox();
			labelImplantatError = new System.Windows.Forms.Label();
			checkBox_textBoxTyp_nahrady_prstenec = new System.Windows.Forms.CheckBox();
			textBoxTyp_nahrady_prstenec = new System.Windows.Forms.TextBox();
			labelTyp_nahrady_prstenecError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// linkLabelEx
			// 
			this.Controls.Add(this.linkLabelEx);
			this.linkLabelEx.Name = "linkLabelEx";
			this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
			this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text = "patol_nativni";
			this.linkLabelEx.AutoEllipsis = true;
			this.linkLabelEx.SetToolTip("Patologie nativní chlopně dle číselníku PatologieNativniChlopne(kódy 21, 22)", null);
			this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnKod
			// 
			this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
			this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
			this.dataGridViewTextBoxColumnKod.Width = 300;
			// 
			// dataGridViewExPatol_nativni
			// 
			this.dataGridViewExPatol_nativni.Name = "dataGridViewExPatol_nativni";
			this.dataGridViewExPatol_nativni.Location = new System.Drawing.Point(5, 26);
			this.dataGridViewExPatol_nativni.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExPatol_nativni.AllowUserToAddRows = false;
			this.dataGridViewExPatol_nativni.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.dataGridViewExPatol_nativni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExPatol_nativni.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExPatol_nativni.InitDragDropSupport();
			this.dataGridViewExPatol_nativni.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{
				this.dataGridViewTextBoxColumnKod,
			});
			this.dataGridViewExPatol_nativni.SetToolTip("Patologie nativní chlopně dle číselníku PatologieNativniChlopne(kódy 21, 22)", null);
			this.dataGridViewExPatol_nativni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExPatol_nativni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxPatologie
			// 
			this.checkBox_nullableBigIntegerTextBoxPatologie.Name = "checkBox_nullableBigIntegerTextBoxPatologie";
			this.checkBox_nullableBigIntegerTextBoxPatologie.Location = new System.Drawing.Point(5, 26);
			this.checkBox_nullableBigIntegerTextBoxPatologie.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxPatologie.Text = "patologie";
			this.checkBox_nullableBigIntegerTextBoxPatologie.SetToolTip("Hemodynamická patologie dle číselníku HemodynamickaPatologie (povinné pro uzavřený záznam)", null);
			this.checkBox_nullableBigIntegerTextBoxPatologie.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPatologie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPatologie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxPatologie
			// 
			this.nullableBigIntegerTextBoxPatologie.Name = "nullableBigIntegerTextBoxPatologie";
			this.nullableBigIntegerTextBoxPatologie.Location = new System.Drawing.Point(156, 26);
			this.nullableBigIntegerTextBoxPatologie.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPatologie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPatologie.SetToolTip("Hemodynamická patologie dle číselníku HemodynamickaPatologie (povinné pro uzavřený záznam)", null);
			this.nullableBigIntegerTextBoxPatologie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPatologie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPatologieError
			// 
			this.labelPatologieError.Name = "labelPatologieError";
			this.labelPatologieError.Location = new System.Drawing.Point(457, 26);
			this.labelPatologieError.Size = new System.Drawing.Size(150, 21);
			this.labelPatologieError.AutoEllipsis = true;
			this.labelPatologieError.ForeColor = System.Drawing.Color.Red;
			this.labelPatologieError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPatologieError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxNativni
			// 
			this.checkBox_nullableBigIntegerTextBoxNativni.Name = "checkBox_nullableBigIntegerTextBoxNativni";
			this.checkBox_nullableBigIntegerTextBoxNativni.Location = new System.Drawing.Point(5, 47);
			this.checkBox_nullableBigIntegerTextBoxNativni.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxNativni.Text = "nativni";
			this.checkBox_nullableBigIntegerTextBoxNativni.SetToolTip("Patologie nativní chlopně dle číselníku PatologieNativniChlopne (povinné pro uzavřený záznam)", null);
			this.checkBox_nullableBigIntegerTextBoxNativni.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxNativni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxNativni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNativni
			// 
			this.nullableBigIntegerTextBoxNativni.Name = "nullableBigIntegerTextBoxNativni";
			this.nullableBigIntegerTextBoxNativni.Location = new System.Drawing.Point(156, 47);
			this.nullableBigIntegerTextBoxNativni.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxNativni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxNativni.SetToolTip("Patologie nativní chlopně dle číselníku PatologieNativniChlopne (povinné pro uzavřený záznam)", null);
			this.nullableBigIntegerTextBoxNativni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxNativni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNativniError
			// 
			this.labelNativniError.Name = "labelNativniError";
			this.labelNativniError.Location = new System.Drawing.Point(457, 47);
			this.labelNativniError.Size = new System.Drawing.Size(150, 21);
			this.labelNativniError.AutoEllipsis = true;
			this.labelNativniError.ForeColor = System.Drawing.Color.Red;
			this.labelNativniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNativniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxExplantace
			// 
			this.checkBox_nullableBigIntegerTextBoxExplantace.Name = "checkBox_nullableBigIntegerTextBoxExplantace";
			this.checkBox_nullableBigIntegerTextBoxExplantace.Location = new System.Drawing.Point(5, 68);
			this.checkBox_nullableBigIntegerTextBoxExplantace.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxExplantace.Text = "explantace";
			this.checkBox_nullableBigIntegerTextBoxExplantace.SetToolTip("Explantace dle číselníku Explantace", null);
			this.checkBox_nullableBigIntegerTextBoxExplantace.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxExplantace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxExplantace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxExplantace
			// 
			this.nullableBigIntegerTextBoxExplantace.Name = "nullableBigIntegerTextBoxExplantace";
			this.nullableBigIntegerTextBoxExplantace.Location = new System.Drawing.Point(156, 68);
			this.nullableBigIntegerTextBoxExplantace.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxExplantace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxExplantace.SetToolTip("Explantace dle číselníku Explantace", null);
			this.nullableBigIntegerTextBoxExplantace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxExplantace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelExplantaceError
			// 
			this.labelExplantaceError.Name = "labelExplantaceError";
			this.labelExplantaceError.Location = new System.Drawing.Point(457, 68);
			this.labelExplantaceError.Size = new System.Drawing.Size(150, 21);
			this.labelExplantaceError.AutoEllipsis = true;
			this.labelExplantaceError.ForeColor = System.Drawing.Color.Red;
			this.labelExplantaceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelExplantaceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxDuvod_op
			// 
			this.checkBox_nullableBigIntegerTextBoxDuvod_op.Name = "checkBox_nullableBigIntegerTextBoxDuvod_op";
			this.checkBox_nullableBigIntegerTextBoxDuvod_op.Location = new System.Drawing.Point(5, 89);
			this.checkBox_nullableBigIntegerTextBoxDuvod_op.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxDuvod_op.Text = "duvod_op";
			this.checkBox_nullableBigIntegerTextBoxDuvod_op.SetToolTip("Hlavní důvod pro reoperaci dle číselníku HlavniDuvodProReoperaci (povinné pro uzavřený záznam)", null);
			this.checkBox_nullableBigIntegerTextBoxDuvod_op.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxDuvod_op.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxDuvod_op.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxDuvod_op
			// 
			this.nullableBigIntegerTextBoxDuvod_op.Name = "nullableBigIntegerTextBoxDuvod_op";
			this.nullableBigIntegerTextBoxDuvod_op.Location = new System.Drawing.Point(156, 89);
			this.nullableBigIntegerTextBoxDuvod_op.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxDuvod_op.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxDuvod_op.SetToolTip("Hlavní důvod pro reoperaci dle číselníku HlavniDuvodProReoperaci (povinné pro uzavřený záznam)", null);
			this.nullableBigIntegerTextBoxDuvod_op.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxDuvod_op.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelDuvod_opError
			// 
			this.labelDuvod_opError.Name = "labelDuvod_opError";
			this.labelDuvod_opError.Location = new System.Drawing.Point(457, 89);
			this.labelDuvod_opError.Size = new System.Drawing.Size(150, 21);
			this.labelDuvod_opError.AutoEllipsis = true;
			this.labelDuvod_opError.ForeColor = System.Drawing.Color.Red;
			this.labelDuvod_opError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDuvod_opError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxOperace
			// 
			this.checkBox_nullableBigIntegerTextBoxOperace.Name = "checkBox_nullableBigIntegerTextBoxOperace";
			this.checkBox_nullableBigIntegerTextBoxOperace.Location = new System.Drawing.Point(5, 110);
			this.checkBox_nullableBigIntegerTextBoxOperace.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxOperace.Text = "operace";
			this.checkBox_nullableBigIntegerTextBoxOperace.SetToolTip("Typ operace dle číselníku TypOperaceChlopen (povinné pro uzavřený záznam)", null);
			this.checkBox_nullableBigIntegerTextBoxOperace.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxOperace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxOperace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxOperace
			// 
			this.nullableBigIntegerTextBoxOperace.Name = "nullableBigIntegerTextBoxOperace";
			this.nullableBigIntegerTextBoxOperace.Location = new System.Drawing.Point(156, 110);
			this.nullableBigIntegerTextBoxOperace.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxOperace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxOperace.SetToolTip("Typ operace dle číselníku TypOperaceChlopen (povinné pro uzavřený záznam)", null);
			this.nullableBigIntegerTextBoxOperace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxOperace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelOperaceError
			// 
			this.labelOperaceError.Name = "labelOperaceError";
			this.labelOperaceError.Location = new System.Drawing.Point(457, 110);
			this.labelOperaceError.Size = new System.Drawing.Size(150, 21);
			this.labelOperaceError.AutoEllipsis = true;
			this.labelOperaceError.ForeColor = System.Drawing.Color.Red;
			this.labelOperaceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelOperaceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxNahrada
			// 
			this.checkBox_nullableBigIntegerTextBoxNahrada.Name = "checkBox_nullableBigIntegerTextBoxNahrada";
			this.checkBox_nullableBigIntegerTextBoxNahrada.Location = new System.Drawing.Point(5, 131);
			this.checkBox_nullableBigIntegerTextBoxNahrada.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxNahrada.Text = "nahrada";
			this.checkBox_nullableBigIntegerTextBoxNahrada.SetToolTip("Typ náhrady dle číselníku TypNahrady (povinné pro uzavřený záznam)", null);
			this.checkBox_nullableBigIntegerTextBoxNahrada.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxNahrada.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxNahrada.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNahrada
			// 
			this.nullableBigIntegerTextBoxNahrada.Name = "nullableBigIntegerTextBoxNahrada";
			this.nullableBigIntegerTextBoxNahrada.Location = new System.Drawing.Point(156, 131);
			this.nullableBigIntegerTextBoxNahrada.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxNahrada.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxNahrada.SetToolTip("Typ náhrady dle číselníku TypNahrady (povinné pro uzavřený záznam)", null);
			this.nullableBigIntegerTextBoxNahrada.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxNahrada.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNahradaError
			// 
			this.labelNahradaError.Name = "labelNahradaError";
			this.labelNahradaError.Location = new System.Drawing.Point(457, 131);
			this.labelNahradaError.Size = new System.Drawing.Size(150, 21);
			this.labelNahradaError.AutoEllipsis = true;
			this.labelNahradaError.ForeColor = System.Drawing.Color.Red;
			this.labelNahradaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNahradaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxTyp_nahrady_bioproteza
			// 
			this.checkBox_textBoxTyp_nahrady_bioproteza.Name = "checkBox_textBoxTyp_nahrady_bioproteza";
			this.checkBox_textBoxTyp_nahrady_bioproteza.Location = new System.Drawing.Point(5, 152);
			this.checkBox_textBoxTyp_nahrady_bioproteza.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxTyp_nahrady_bioproteza.Text = "typ_nahrady_bioproteza";
			this.checkBox_textBoxTyp_nahrady_bioproteza.SetToolTip("Bioprotéza pro katetrizační implantaci (ano / ne)", null);
			this.checkBox_textBoxTyp_nahrady_bioproteza.AutoEllipsis = true;
			this.checkBox_textBoxTyp_nahrady_bioproteza.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxTyp_nahrady_bioproteza.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxTyp_nahrady_bioproteza
			// 
			this.textBoxTyp_nahrady_bioproteza.Name = "textBoxTyp_nahrady_bioproteza";
			this.textBoxTyp_nahrady_bioproteza.Location = new System.Drawing.Point(156, 152);
			this.textBoxTyp_nahrady_bioproteza.Size = new System.Drawing.Size(300, 21);
			this.textBoxTyp_nahrady_bioproteza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTyp_nahrady_bioproteza.SetToolTip("Bioprotéza pro katetrizační implantaci (ano / ne)", null);
			this.textBoxTyp_nahrady_bioproteza.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxTyp_nahrady_bioproteza.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelTyp_nahrady_bioprotezaError
			// 
			this.labelTyp_nahrady_bioprotezaError.Name = "labelTyp_nahrady_bioprotezaError";
			this.labelTyp_nahrady_bioprotezaError.Location = new System.Drawing.Point(457, 152);
			this.labelTyp_nahrady_bioprotezaError.Size = new System.Drawing.Size(150, 21);
			this.labelTyp_nahrady_bioprotezaError.AutoEllipsis = true;
			this.labelTyp_nahrady_bioprotezaError.ForeColor = System.Drawing.Color.Red;
			this.labelTyp_nahrady_bioprotezaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTyp_nahrady_bioprotezaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxVelikost
			// 
			this.checkBox_nullableBigIntegerTextBoxVelikost.Name = "checkBox_nullableBigIntegerTextBoxVelikost";
			this.checkBox_nullableBigIntegerTextBoxVelikost.Location = new System.Drawing.Point(5, 173);
			this.checkBox_nullableBigIntegerTextBoxVelikost.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxVelikost.Text = "velikost";
			this.checkBox_nullableBigIntegerTextBoxVelikost.SetToolTip("Velikost použité chlopně či prstence", null);
			this.checkBox_nullableBigIntegerTextBoxVelikost.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxVelikost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxVelikost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxVelikost
			// 
			this.nullableBigIntegerTextBoxVelikost.Name = "nullableBigIntegerTextBoxVelikost";
			this.nullableBigIntegerTextBoxVelikost.Location = new System.Drawing.Point(156, 173);
			this.nullableBigIntegerTextBoxVelikost.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxVelikost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxVelikost.SetToolTip("Velikost použité chlopně či prstence", null);
			this.nullableBigIntegerTextBoxVelikost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxVelikost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelVelikostError
			// 
			this.labelVelikostError.Name = "labelVelikostError";
			this.labelVelikostError.Location = new System.Drawing.Point(457, 173);
			this.labelVelikostError.Size = new System.Drawing.Size(150, 21);
			this.labelVelikostError.AutoEllipsis = true;
			this.labelVelikostError.ForeColor = System.Drawing.Color.Red;
			this.labelVelikostError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVelikostError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxImplantat
			// 
			this.checkBox_textBoxImplantat.Name = "checkBox_textBoxImplantat";
			this.checkBox_textBoxImplantat.Location = new System.Drawing.Point(5, 194);
			this.checkBox_textBoxImplantat.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxImplantat.Text = "implantat";
			this.checkBox_textBoxImplantat.SetToolTip("Kód implantátu dle číselníku KodImplantatu", null);
			this.checkBox_textBoxImplantat.AutoEllipsis = true;
			this.checkBox_textBoxImplantat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxImplantat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxImplantat
			// 
			this.textBoxImplantat.Name = "textBoxImplantat";
			this.textBoxImplantat.Location = new System.Drawing.Point(156, 194);
			this.textBoxImplantat.Size = new System.Drawing.Size(300, 21);
			this.textBoxImplantat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxImplantat.SetToolTip("Kód implantátu dle číselníku KodImplantatu", null);
			this.textBoxImplantat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxImplantat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelImplantatError
			// 
			this.labelImplantatError.Name = "labelImplantatError";
			this.labelImplantatError.Location = new System.Drawing.Point(457, 194);
			this.labelImplantatError.Size = new System.Drawing.Size(150, 21);
			this.labelImplantatError.AutoEllipsis = true;
			this.labelImplantatError.ForeColor = System.Drawing.Color.Red;
			this.labelImplantatError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelImplantatError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxTyp_nahrady_prstenec
			// 
			this.checkBox_textBoxTyp_nahrady_prstenec.Name = "checkBox_textBoxTyp_nahrady_prstenec";
			this.checkBox_textBoxTyp_nahrady_prstenec.Location = new System.Drawing.Point(5, 215);
			this.checkBox_textBoxTyp_nahrady_prstenec.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxTyp_nahrady_prstenec.Text = "typ_nahrady_prstenec";
			this.checkBox_textBoxTyp_nahrady_prstenec.SetToolTip("Typ náhrady - prstenec (ano / ne)", null);
			this.checkBox_textBoxTyp_nahrady_prstenec.AutoEllipsis = true;
			this.checkBox_textBoxTyp_nahrady_prstenec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxTyp_nahrady_prstenec.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxTyp_nahrady_prstenec
			// 
			this.textBoxTyp_nahrady_prstenec.Name = "textBoxTyp_nahrady_prstenec";
			this.textBoxTyp_nahrady_prstenec.Location = new System.Drawing.Point(156, 215);
			this.textBoxTyp_nahrady_prstenec.Size = new System.Drawing.Size(300, 21);
			this.textBoxTyp_nahrady_prstenec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTyp_nahrady_prstenec.SetToolTip("Typ náhrady - prstenec (ano / ne)", null);
			this.textBoxTyp_nahrady_prstenec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxTyp_nahrady_prstenec.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelTyp_nahrady_prstenecError
			// 
			this.labelTyp_nahrady_prstenecError.Name = "labelTyp_nahrady_prstenecError";
			this.labelTyp_nahrady_prstenecError.Location = new System.Drawing.Point(457, 215);
			this.labelTyp_nahrady_prstenecError.Size = new System.Drawing.Size(150, 21);
			this.labelTyp_nahrady_prstenecError.AutoEllipsis = true;
			this.labelTyp_nahrady_prstenecError.ForeColor = System.Drawing.Color.Red;
			this.labelTyp_nahrady_prstenecError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTyp_nahrady_prstenecError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// UserControlAoType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 241);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPatologie);
			this.Controls.Add(this.nullableBigIntegerTextBoxPatologie);
			this.Controls.Add(this.labelPatologieError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxNativni);
			this.Controls.Add(this.nullableBigIntegerTextBoxNativni);
			this.Controls.Add(this.labelNativniError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxExplantace);
			this.Controls.Add(this.nullableBigIntegerTextBoxExplantace);
			this.Controls.Add(this.labelExplantaceError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxDuvod_op);
			this.Controls.Add(this.nullableBigIntegerTextBoxDuvod_op);
			this.Controls.Add(this.labelDuvod_opError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxOperace);
			this.Controls.Add(this.nullableBigIntegerTextBoxOperace);
			this.Controls.Add(this.labelOperaceError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxNahrada);
			this.Controls.Add(this.nullableBigIntegerTextBoxNahrada);
			this.Controls.Add(this.labelNahradaError);
			this.Controls.Add(this.checkBox_textBoxTyp_nahrady_bioproteza);
			this.Controls.Add(this.textBoxTyp_nahrady_bioproteza);
			this.Controls.Add(this.labelTyp_nahrady_bioprotezaError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxVelikost);
			this.Controls.Add(this.nullableBigIntegerTextBoxVelikost);
			this.Controls.Add(this.labelVelikostError);
			this.Controls.Add(this.checkBox_textBoxImplantat);
			this.Controls.Add(this.textBoxImplantat);
			this.Controls.Add(this.labelImplantatError);
			this.Controls.Add(this.checkBox_textBoxTyp_nahrady_prstenec);
			this.Controls.Add(this.textBoxTyp_nahrady_prstenec);
			this.Controls.Add(this.labelTyp_nahrady_prstenecError);
			this.Name = "userControlAoType";
			this.Text = "userControlAoType";
			this.ResumeLayout(false);
		}
		/// <summary>
		/// The result is built from each control's own ToString output, in the order the fields are
		/// declared below.
		/// </summary>
		public override string ToString()
		{
			// components is null here, and string.Concat of null gives "", which the filter below
			// drops.
			var l = new[]
			{
				string.Concat(this.components),
				this.linkLabelEx.ToString(),
				this.dataGridViewTextBoxColumnKod.ToString(),
				this.dataGridViewExPatol_nativni.ToString(),
				this.checkBox_nullableBigIntegerTextBoxPatologie.ToString(),
				this.nullableBigIntegerTextBoxPatologie.ToString(),
				this.labelPatologieError.ToString(),
				this.checkBox_nullableBigIntegerTextBoxNativni.ToString(),
				this.nullableBigIntegerTextBoxNativni.ToString(),
				this.labelNativniError.ToString(),
				this.checkBox_nullableBigIntegerTextBoxExplantace.ToString(),
				this.nullableBigIntegerTextBoxExplantace.ToString(),
				this.labelExplantaceError.ToString(),
				this.checkBox_nullableBigIntegerTextBoxDuvod_op.ToString(),
				this.nullableBigIntegerTextBoxDuvod_op.ToString(),
				this.labelDuvod_opError.ToString(),
				this.checkBox_nullableBigIntegerTextBoxOperace.ToString(),
				this.nullableBigIntegerTextBoxOperace.ToString(),
				this.labelOperaceError.ToString(),
				this.checkBox_nullableBigIntegerTextBoxNahrada.ToString(),
				this.nullableBigIntegerTextBoxNahrada.ToString(),
				this.labelNahradaError.ToString(),
				this.checkBox_textBoxTyp_nahrady_bioproteza.ToString(),
				this.textBoxTyp_nahrady_bioproteza.ToString(),
				this.labelTyp_nahrady_bioprotezaError.ToString(),
				this.checkBox_nullableBigIntegerTextBoxVelikost.ToString(),
				this.nullableBigIntegerTextBoxVelikost.ToString(),
				this.labelVelikostError.ToString(),
				this.checkBox_textBoxImplantat.ToString(),
				this.textBoxImplantat.ToString(),
				this.labelImplantatError.ToString(),
				this.checkBox_textBoxTyp_nahrady_prstenec.ToString(),
				this.textBoxTyp_nahrady_prstenec.ToString(),
				this.labelTyp_nahrady_prstenecError.ToString()
			}.Where(o => o != "");
			// Only non-empty control descriptions are joined, separated by ", ".
			return l.Join(", ");
		}
		#endregion

		/// <summary>
		/// The fields are public so that code outside the control can reach the controls directly.
		/// </summary>
		public obvaRel.Controls.LinkLabelEx linkLabelEx;
		/// <summary>
		/// This column shows the kod property of each list item, and it is the grid's only column.
		/// </summary>
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
		/// <summary>
		/// This grid is created once per control and reparented into each patol_nativni dialog.
		/// </summary>
		public obvaRel.Controls.DataGridViewEx dataGridViewExPatol_nativni;
		/// <summary>
		/// Fields come in triplets per model property. InitializeComponent places the checkbox at x
		/// 5, the input at x 156 and the error label at x 457, with each row 21 pixels below the
		/// last. For example, the tenth row is at 26 + 9 × 21 = 215.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPatologie;
		/// <summary>
		/// The numeric boxes expose a nullable Value, which BindExact and the Changed methods read
		/// and write instead of Text.
		/// </summary>
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPatologie;
		/// <summary>
		/// Error labels are drawn in red. The checkbox handler shows or hides them together with
		/// the box's enabled state.
		/// </summary>
		public System.Windows.Forms.Label labelPatologieError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNativni;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxNativni;
		public System.Windows.Forms.Label labelNativniError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxExplantace;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxExplantace;
		public System.Windows.Forms.Label labelExplantaceError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxDuvod_op;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxDuvod_op;
		public System.Windows.Forms.Label labelDuvod_opError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxOperace;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxOperace;
		public System.Windows.Forms.Label labelOperaceError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNahrada;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxNahrada;
		public System.Windows.Forms.Label labelNahradaError;
		/// <summary>
		/// The three text fields use a plain TextBox, and an empty text maps to null in the model.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxTyp_nahrady_bioproteza;
		public System.Windows.Forms.TextBox textBoxTyp_nahrady_bioproteza;
		public System.Windows.Forms.Label labelTyp_nahrady_bioprotezaError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxVelikost;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxVelikost;
		public System.Windows.Forms.Label labelVelikostError;
		public System.Windows.Forms.CheckBox checkBox_textBoxImplantat;
		public System.Windows.Forms.TextBox textBoxImplantat;
		public System.Windows.Forms.Label labelImplantatError;
		public System.Windows.Forms.CheckBox checkBox_textBoxTyp_nahrady_prstenec;
		public System.Windows.Forms.TextBox textBoxTyp_nahrady_prstenec;
		/// <summary>
		/// The designer's ClientSize height of 241 equals the last row's top (215), plus its height
		/// (21), plus the bottom padding (5).
		/// </summary>
		public System.Windows.Forms.Label labelTyp_nahrady_prstenecError;
	}
}
