/*
 * Edits one auzkuType record in a Windows Forms panel and keeps each field and its control in step
 * in both directions. InitializeComponent builds a fixed grid of rows, and BindExact, called
 * directly or through Bind, must then load the model's values, attach the control handlers once
 * and subscribe to the model's PropertyChanged. The …Changed methods carry user edits into the
 * model, storing empty input as null, and refresh the red error label through SetValidationResult.
 * The PropertyChanged handler carries changes the other way. Optional elements use a checkbox
 * caption whose state tracks whether the model value is non-null, and nested blocks open in a
 * modal FormDialog that holds a child edit control.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

using obvaRel.Xsd;
using obvaRel.Controls;
using obvaRel.Util;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4
{
	/// <summary>
	/// Edit panel bound to one auzkuType model. Controls write to the model as the user types, and
	/// model PropertyChanged events update the controls.
	/// </summary>
	public class UserControlAuzkuType : UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;
		/// <summary>
		/// Each model element gets one row of three controls: a caption, an editor and a red error
		/// label. A CheckBox caption instead of a Label marks an optional element whose presence
		/// follows the box.
		/// </summary>
		public Label label_dateTimePickerWithPrecisionDat_du;
		public DatDuPicker dateTimePickerWithPrecisionDat_du;
		public Label labelDat_duError;
		public GroupBox groupBox_choice_0;
		public Label label_linkLabelExP_pracoviste;
		public LinkLabelEx linkLabelExP_pracoviste;
		public Label labelP_pracovisteError;
		public CheckBox checkBox_linkLabelExP_pracovnik;
		public LinkLabelEx linkLabelExP_pracovnik;
		public Label labelP_pracovnikError;
		public CheckBox checkBox_textBoxPozn;
		public TextBox textBoxPozn;
		public Label labelPoznError;
		public CheckBox checkBox_linkLabelExAuzkuAny;
		public LinkLabelEx linkLabelExAuzkuAny;
		public Label labelAuzkuAnyError;
		public Label label_comboBoxTypedIndikace;
		public ComboBoxTyped<string> comboBoxTypedIndikace;
		public Label labelIndikaceError;
		public CheckBox checkBox_textBoxDoklad_typ;
		public TextBox textBoxDoklad_typ;
		public Label labelDoklad_typError;
		public CheckBox checkBox_textBoxDoklad_kod;
		public TextBox textBoxDoklad_kod;
		public Label labelDoklad_kodError;
		public Label label_comboBoxTypedTyppol_vz;
		public ComboBoxTyped<string> comboBoxTypedTyppol_vz;
		public Label labelTyppol_vzError;
		public Label label_comboBoxTypedDiag;
		public ComboBoxTyped<string> comboBoxTypedDiag;
		/// <summary>
		/// The diagnosis row has two links: "Zobrazit" opens the code-list entry resolved from the
		/// current code, and "Vybrat" opens a selector over the value set.
		/// </summary>
		public LinkLabel linkLabelDiag_RefResolver;
		public LinkLabel linkLabelDiag_RefResolver2;
		public Label labelDiagError;
		public CheckBox checkBox_textBoxElabidzad_sk;
		public TextBox textBoxElabidzad_sk;
		public Label labelElabidzad_skError;
		/// <summary>
		/// The choice control is not added to this control's Controls directly; InitializeComponent
		/// places it inside groupBox_choice_0.
		/// </summary>
		public UserControl_choice_019 userControl_choice_0;

		urn_cz__mzcr_ns_dasta_ds4_ds_ip.auzkuType _model;
		/// <summary>
		/// Guards every control-event subscription in BindExact, so a second bind only reloads
		/// values. The handlers read the Model property when they fire rather than capturing the
		/// parameter, so after a rebind they act on the new model.
		/// </summary>
		bool _handlersAttached;
		/// <summary>
		/// Kept in a field so that the same delegate instance can be removed from the old model on
		/// rebind. It is created only once, on the first bind.
		/// </summary>
		PropertyChangedEventHandler _modelPropertyChanged;
		
		// XmlSerializableUserControlGenerator - public Property
		public urn_cz__mzcr_ns_dasta_ds4_ds_ip.auzkuType Model
		{
		 	// Plain field access with no side effects; the controls and the event subscription
		 	// change only through BindExact.
		 	get => _model;
		 	set => _model = value;
		}
		
		// XmlSerializableUserControlGenerator - override ValidationRoot
		public override IValidatable Validatable => Model;
		
		// XmlSerializableUserControlGenerator - private Profile field memebr
		obvaRel.Xsd.ValidationProfile _profile;
		
		// XmlSerializableUserControlGenerator - Profile property 
		override public obvaRel.Xsd.ValidationProfile Profile { get => _profile; set => _profile = value; }

		/// <summary>
		/// Only builds and places the controls. No model is bound, and most event handlers are not
		/// attached until Bind or BindExact runs.
		/// </summary>
		public UserControlAuzkuType()
		{
			InitializeComponent();
		}

		// XmlSerializableUserControlGenerator - Bind to object using dynamic type check
		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			// The cast throws InvalidCastException if the model passed in is not an auzkuType.
			BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.auzkuType)model);
		}

       		// XmlSerializableUserControlGenerator - Bind to object using exact type check 
		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.auzkuType model)
		{
			// Rebinding the same instance returns early. Control handlers are attached only on the
			// first bind, and the PropertyChanged handler moves from the old model to the new one.
			if (Model == model) return;
			// On the first bind both Model and _modelPropertyChanged are null, so nothing is
			// removed.
			if (Model != null) ((INotifyPropertyChanged)Model).PropertyChanged -= _modelPropertyChanged;
			// Model is set before any control is touched, because the handlers attached below read
			// it when they run.
			Model = model;
			
			// Controls for dat_du
			dateTimePickerWithPrecisionDat_du.BindExact(Model.dat_du);
			
			// Control ChoiceItemType for _choice_0
			userControl_choice_0.BindExact(Model._choice_0);
			
			// Control p_pracovisteType
			if (!_handlersAttached) linkLabelExP_pracoviste.Click += (o,e) => {
		 		// Clicking the link before a workplace object exists does nothing, because there
		 		// is nothing yet to open for editing.
		 		if(Model.p_pracoviste == null) return;
		 		// The child control gets this panel's Profile and Ctx, so the nested block is
		 		// validated under the same profile and context.
		 		var uc = new UserControlPracovisteType() { Profile = this.Profile, Ctx = this.Ctx };
		 		uc.BindExact(Model.p_pracoviste);
		 		var fd = new FormDialog(uc) { Text = "provádějící pracoviště výkonu nebo ZÚMu" };
		 		// ShowDialog blocks until the dialog closes, and its DialogResult is not read.
		 		fd.ShowDialog();
			};
			
			// Unlike p_pracovnik, this link has no checkbox and is bound without a null check, so
			// it stays visible even when the workplace is null; the click guard above handles that
			// case.
			linkLabelExP_pracoviste.BindExact(Model.p_pracoviste);
			
			// Control p_pracovnikType
			if (!_handlersAttached) linkLabelExP_pracovnik.Click += (o,e) => {
		 		if(Model.p_pracovnik == null) return;
		 		var uc = new UserControlPracovnikType() { Profile = this.Profile, Ctx = this.Ctx };
		 		uc.BindExact(Model.p_pracovnik);
		 		var fd = new FormDialog(uc) { Text = "provádějící pracovník výkonu nebo ZÚMu" };
		 		fd.ShowDialog();
			};
			// Bind to OptionalControl
			
			if(Model.p_pracovnik != null) {
				// When the value is null the link label is left bound to whatever object it held
				// before, and the checkbox handler below can reuse that object.
				linkLabelExP_pracovnik.BindExact(Model.p_pracovnik);
			}
			// On the first bind, visibility and the checkbox are set before the CheckedChanged
			// handler is attached, so this initial state does not run the writeback logic.
			linkLabelExP_pracovnik.Visible = checkBox_linkLabelExP_pracovnik.Checked = Model.p_pracovnik != null; 
			if (!_handlersAttached) checkBox_linkLabelExP_pracovnik.CheckedChanged += (o,e) => {
				if(checkBox_linkLabelExP_pracovnik.Checked) {
					linkLabelExP_pracovnik.Visible = true;
					
					// When the checkbox is ticked again, the object last shown by the link label
					// is reused if it has one. Entered details therefore survive an uncheck and
					// recheck, and a fresh empty object is created only the first time.
					if(Model.p_pracovnik == null) Model.p_pracovnik = (pracovnikType)linkLabelExP_pracovnik.Model ?? new pracovnikType();
					
					// The link is rebound even when the model already held an object, so the label
					// always shows the object now in the model.
					linkLabelExP_pracovnik.BindExact(Model.p_pracovnik);
				}
				else
				{
					// Unchecking only clears the model reference. The link label keeps its bound
					// object, so the data can be restored if the box is checked again.
					Model.p_pracovnik = null;
					linkLabelExP_pracovnik.Visible = false;
				}
			};
			
			// Control p_pozntString
			SetValidationResult(Model.ValidatePozn, labelPoznError);
			// Validation is shown for the value as loaded, before the user edits anything. On a
			// rebind the TextChanged handler is already attached, so this assignment can run
			// TextBoxPoznChanged when the new text differs from the old.
			textBoxPozn.Text = Model.pozn;
			// The checkbox and the text box's enabled state both follow whether the model value is
			// non-null, so an empty-string note still counts as present here until the user edits
			// it.
			checkBox_textBoxPozn.Checked = textBoxPozn.Enabled = Model.pozn != null;
			// TextChanged and KeyUp both call the same method. It only reads the current text, so
			// a second call writes the same value again.
			if (!_handlersAttached) textBoxPozn.TextChanged += (o,e) => TextBoxPoznChanged();
			if (!_handlersAttached) textBoxPozn.KeyUp += (o,e) => TextBoxPoznChanged();
	
			if (!_handlersAttached) checkBox_textBoxPozn.CheckedChanged += (e,o) => {
		 		// writeback
		 		labelPoznError.Visible = textBoxPozn.Enabled = checkBox_textBoxPozn.Checked;
		 		if(checkBox_textBoxPozn.Checked) {
		 			// Rechecking writes the current text back to the model, even if that text is
		 			// empty.
		 			Model.pozn = textBoxPozn.Text;
		 			// Moves focus into the text box so the user can type right after ticking the
		 			// box.
		 			textBoxPozn.Select();
		 		}
		 		else Model.pozn = null;
			};
			// This assignment repeats the state set above, now with the CheckedChanged handler
			// attached; if the Checked value does change here, the handler runs and writes the
			// model back.
			textBoxPozn.Enabled = checkBox_textBoxPozn.Checked = Model.pozn != null;
			
			// Control firemniAnyType -- auzkuAny
			if (!_handlersAttached) linkLabelExAuzkuAny.Click += (o,e) => {
		 		if(Model.auzkuAny == null) return;
		 		var uc = new UserControlAnyType() { Profile = this.Profile, Ctx = this.Ctx };
		 		uc.BindExact(Model.auzkuAny);
		 		var fd = new FormDialog(uc) { Text = "firemní blok" };
		 		fd.ShowDialog();
			};
			// Bind to OptionalControl
			
			if(Model.auzkuAny != null) {
				linkLabelExAuzkuAny.BindExact(Model.auzkuAny);
			}
			// Same ordering as for the staff member: on the first bind, visibility and the
			// checkbox are set before their CheckedChanged handler exists.
			linkLabelExAuzkuAny.Visible = checkBox_linkLabelExAuzkuAny.Checked = Model.auzkuAny != null; 
			if (!_handlersAttached) checkBox_linkLabelExAuzkuAny.CheckedChanged += (o,e) => {
				if(checkBox_linkLabelExAuzkuAny.Checked) {
					linkLabelExAuzkuAny.Visible = true;
					
					// The firemní blok follows the same reuse rule as the staff member: the
					// previously bound AnyType is taken back before a new empty one is created.
					if(Model.auzkuAny == null) Model.auzkuAny = (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExAuzkuAny.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
					
					linkLabelExAuzkuAny.BindExact(Model.auzkuAny);
				}
				else
				{
					Model.auzkuAny = null;
					linkLabelExAuzkuAny.Visible = false;
				}
			};
			
			// Control indikaceType -- indikace
			SetValidationResult(Model.ValidateIndikace, labelIndikaceError);
			// indikace has no checkbox. The blank first entry of the list stands for an absent
			// value.
			comboBoxTypedIndikace.Value = Model.indikace;
			if (!_handlersAttached) comboBoxTypedIndikace.TextChanged += (o,e) => 
				ComboBoxTypedIndikaceChanged();
			if (!_handlersAttached) comboBoxTypedIndikace.SelectedValueChanged += (o,e) =>
				ComboBoxTypedIndikaceChanged();
			
			// Control dokladType_typ -- doklad_typ
			SetValidationResult(Model.ValidateDoklad_typ, labelDoklad_typError);
			textBoxDoklad_typ.Text = Model.doklad_typ;
			// doklad_typ follows the pozn pattern: the checkbox marks the element as present, and
			// the text box can be edited only while it is ticked.
			checkBox_textBoxDoklad_typ.Checked = textBoxDoklad_typ.Enabled = Model.doklad_typ != null;
			if (!_handlersAttached) textBoxDoklad_typ.TextChanged += (o,e) => TextBoxDoklad_typChanged();
			if (!_handlersAttached) textBoxDoklad_typ.KeyUp += (o,e) => TextBoxDoklad_typChanged();
	
			if (!_handlersAttached) checkBox_textBoxDoklad_typ.CheckedChanged += (e,o) => {
		 		// writeback
		 		labelDoklad_typError.Visible = textBoxDoklad_typ.Enabled = checkBox_textBoxDoklad_typ.Checked;
		 		if(checkBox_textBoxDoklad_typ.Checked) {
		 			Model.doklad_typ = textBoxDoklad_typ.Text;
		 			textBoxDoklad_typ.Select();
		 		}
		 		else Model.doklad_typ = null;
			};
			textBoxDoklad_typ.Enabled = checkBox_textBoxDoklad_typ.Checked = Model.doklad_typ != null;
			
			// Control dokladType_kod -- doklad_kod
			SetValidationResult(Model.ValidateDoklad_kod, labelDoklad_kodError);
			textBoxDoklad_kod.Text = Model.doklad_kod;
			checkBox_textBoxDoklad_kod.Checked = textBoxDoklad_kod.Enabled = Model.doklad_kod != null;
			if (!_handlersAttached) textBoxDoklad_kod.TextChanged += (o,e) => TextBoxDoklad_kodChanged();
			if (!_handlersAttached) textBoxDoklad_kod.KeyUp += (o,e) => TextBoxDoklad_kodChanged();
	
			if (!_handlersAttached) checkBox_textBoxDoklad_kod.CheckedChanged += (e,o) => {
		 		// writeback
		 		labelDoklad_kodError.Visible = textBoxDoklad_kod.Enabled = checkBox_textBoxDoklad_kod.Checked;
		 		if(checkBox_textBoxDoklad_kod.Checked) {
		 			Model.doklad_kod = textBoxDoklad_kod.Text;
		 			textBoxDoklad_kod.Select();
		 		}
		 		else Model.doklad_kod = null;
			};
			textBoxDoklad_kod.Enabled = checkBox_textBoxDoklad_kod.Checked = Model.doklad_kod != null;
			
			// Control typpolVyrType -- typpol_vz
			SetValidationResult(Model.ValidateTyppol_vz, labelTyppol_vzError);
			// The list offers only the blank entry, "V" and "Z", so the user can pick nothing
			// else.
			comboBoxTypedTyppol_vz.Value = Model.typpol_vz;
			if (!_handlersAttached) comboBoxTypedTyppol_vz.TextChanged += (o,e) => 
				ComboBoxTypedTyppol_vzChanged();
			if (!_handlersAttached) comboBoxTypedTyppol_vz.SelectedValueChanged += (o,e) =>
				ComboBoxTypedTyppol_vzChanged();
			
			// Control ciselnikMkn10_5VetaType / diag_RefResolver
			SetValidationResult(Model.ValidateDiag, labelDiagError);
			// The diagnosis list comes from the model's value set, so it must be loaded before
			// SetValue. A code that is not in the set cannot be selected from this drop-down list.
			comboBoxTypedDiag.DataSource = Model.diag_ValueSet.Select(o => new TextValue{ Value = o.kod, Text = o.naz }).ToArray();
			comboBoxTypedDiag.SetValue(Model.diag);
			if (!_handlersAttached) comboBoxTypedDiag.TextChanged += (o,e) => 
				ComboBoxTypedDiagChanged();
			if (!_handlersAttached) comboBoxTypedDiag.SelectedValueChanged += (o,e) =>
				ComboBoxTypedDiagChanged();
			// The dialog opens only when the model can resolve the current code to a code-list
			// entry; if there is none, the click does nothing.
			if (!_handlersAttached) linkLabelDiag_RefResolver.Click += (o,e) => {
		 		if(Model.diag_RefResolver == null) return;
		 		var uc = new UserControlCiselnikMkn10_5VetaType() { Profile = this.Profile, Ctx = this.Ctx };
		 		uc.BindExact(Model.diag_RefResolver);
		 		var fd = new FormDialog(uc) { Text = "diagnóza pro výkon, ZÚM" };
		 		fd.ShowDialog();
			};

			
			// Control elabidzad_skString
			SetValidationResult(Model.ValidateElabidzad_sk, labelElabidzad_skError);
			// elabidzad_sk uses the same optional text pattern as pozn and doklad_typ.
			textBoxElabidzad_sk.Text = Model.elabidzad_sk;
			checkBox_textBoxElabidzad_sk.Checked = textBoxElabidzad_sk.Enabled = Model.elabidzad_sk != null;
			if (!_handlersAttached) textBoxElabidzad_sk.TextChanged += (o,e) => TextBoxElabidzad_skChanged();
			if (!_handlersAttached) textBoxElabidzad_sk.KeyUp += (o,e) => TextBoxElabidzad_skChanged();
	
			if (!_handlersAttached) checkBox_textBoxElabidzad_sk.CheckedChanged += (e,o) => {
		 		// writeback
		 		labelElabidzad_skError.Visible = textBoxElabidzad_sk.Enabled = checkBox_textBoxElabidzad_sk.Checked;
		 		if(checkBox_textBoxElabidzad_sk.Checked) {
		 			Model.elabidzad_sk = textBoxElabidzad_sk.Text;
		 			textBoxElabidzad_sk.Select();
		 		}
		 		else Model.elabidzad_sk = null;
			};
			textBoxElabidzad_sk.Enabled = checkBox_textBoxElabidzad_sk.Checked = Model.elabidzad_sk != null;
			
			// Events handling - redirecting from model to controls
			if (_modelPropertyChanged == null) _modelPropertyChanged = (o,e) => {
				// When a staff member is assigned from code, setting the checkbox runs its
				// handler. That handler finds a non-null model value and keeps it, so the rebind
				// that follows keeps the link label and the model in step.
				if (e.PropertyName == "p_pracovnik") {
					checkBox_linkLabelExP_pracovnik.Checked = Model.p_pracovnik != null;
					// The link is rebound whenever a non-null object arrives, so swapping one
					// staff member for another updates the label even when the checkbox was
					// already ticked.
					if (Model.p_pracovnik != null) linkLabelExP_pracovnik.BindExact(Model.p_pracovnik);
				} else 				if (e.PropertyName == "pozn") {
					// If the model value equals the current text, the Text setter raises no
					// TextChanged, which ends the round trip between the control and the model.
					textBoxPozn.Text = Model.pozn;
					SetValidationResult(Model.ValidatePozn, labelPoznError);
				} else 				if (e.PropertyName == "auzkuAny") {
					checkBox_linkLabelExAuzkuAny.Checked = Model.auzkuAny != null;
					if (Model.auzkuAny != null) linkLabelExAuzkuAny.BindExact(Model.auzkuAny);
				} else 				if (e.PropertyName == "indikace") {
					comboBoxTypedIndikace.Value = Model.indikace;
					SetValidationResult(Model.ValidateIndikace, labelIndikaceError);
				} else 				if (e.PropertyName == "doklad_typ") {
					textBoxDoklad_typ.Text = Model.doklad_typ;
					SetValidationResult(Model.ValidateDoklad_typ, labelDoklad_typError);
				} else 				if (e.PropertyName == "doklad_kod") {
					textBoxDoklad_kod.Text = Model.doklad_kod;
					SetValidationResult(Model.ValidateDoklad_kod, labelDoklad_kodError);
				} else 				if (e.PropertyName == "typpol_vz") {
					comboBoxTypedTyppol_vz.Value = Model.typpol_vz;
					SetValidationResult(Model.ValidateTyppol_vz, labelTyppol_vzError);
				} else 				if (e.PropertyName == "diag") {
					// The diagnosis is assigned through Value here, and at bind time through
					// SetValue. The "Vybrat" selector also writes Model.diag directly and relies
					// on this branch to refresh the combo box.
					comboBoxTypedDiag.Value = Model.diag;
					SetValidationResult(Model.ValidateDiag, labelDiagError);
				} else 				if (e.PropertyName == "elabidzad_sk") {
					textBoxElabidzad_sk.Text = Model.elabidzad_sk;
					SetValidationResult(Model.ValidateElabidzad_sk, labelElabidzad_skError);
				}
			};
			((INotifyPropertyChanged)model).PropertyChanged += _modelPropertyChanged;
			// Set only after every control handler above has been attached.
			_handlersAttached = true;
			
			// Layout and OnBound run last so that visibility changes made during binding are
			// reflected in the flow layout.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		// controls redirecting to model
		
		public void TextBoxPoznChanged()
		{
			// An empty text box is stored as null rather than "", so clearing the text unchecks
			// the optional checkbox on the next line and the element is dropped from the model.
			Model.pozn = textBoxPozn.Text == "" ? null : textBoxPozn.Text;
			// Example: the user deletes "abc". The text becomes "", pozn becomes null and the box
			// unticks. Its handler then disables the text box and hides the error label, so the
			// box must be ticked again before typing.
			checkBox_textBoxPozn.Checked = Model.pozn != null;
			SetValidationResult(Model.ValidatePozn, labelPoznError);
		}
		
		/// <summary>
		/// The combo-box handlers have no checkbox to update. The presence of the value depends
		/// only on the selected entry.
		/// </summary>
		public void ComboBoxTypedIndikaceChanged()
		{
			// Choosing the blank entry at the top of the list yields an empty or null value, and
			// either is stored as null, so the optional field is removed instead of being saved as
			// an empty string.
			Model.indikace = comboBoxTypedIndikace.Value == "" ? null : comboBoxTypedIndikace.Value;
			SetValidationResult(Model.ValidateIndikace, labelIndikaceError);
		}
		
		public void TextBoxDoklad_typChanged()
		{
			// Same rule as TextBoxPoznChanged: clearing the text removes doklad_typ and unticks
			// its checkbox, which disables the text box.
			Model.doklad_typ = textBoxDoklad_typ.Text == "" ? null : textBoxDoklad_typ.Text;
			checkBox_textBoxDoklad_typ.Checked = Model.doklad_typ != null;
			SetValidationResult(Model.ValidateDoklad_typ, labelDoklad_typError);
		}
		
		public void TextBoxDoklad_kodChanged()
		{
			// Same empty-to-null and untick behaviour as the other optional text fields.
			Model.doklad_kod = textBoxDoklad_kod.Text == "" ? null : textBoxDoklad_kod.Text;
			checkBox_textBoxDoklad_kod.Checked = Model.doklad_kod != null;
			SetValidationResult(Model.ValidateDoklad_kod, labelDoklad_kodError);
		}
		
		public void ComboBoxTypedTyppol_vzChanged()
		{
			// Choosing the blank entry clears typpol_vz to null, as for indikace.
			Model.typpol_vz = comboBoxTypedTyppol_vz.Value == "" ? null : comboBoxTypedTyppol_vz.Value;
			SetValidationResult(Model.ValidateTyppol_vz, labelTyppol_vzError);
		}
		
		public void ComboBoxTypedDiagChanged()
		{
			// This runs both for picks in the drop-down list and when the "Vybrat" selector's
			// change is pushed back into the combo box. The second write stores the same code
			// again.
			Model.diag = comboBoxTypedDiag.Value == "" ? null : comboBoxTypedDiag.Value;
			SetValidationResult(Model.ValidateDiag, labelDiagError);
		}
		
		public void TextBoxElabidzad_skChanged()
		{
			// Same empty-to-null and untick behaviour as the other optional text fields.
			Model.elabidzad_sk = textBoxElabidzad_sk.Text == "" ? null : textBoxElabidzad_sk.Text;
			checkBox_textBoxElabidzad_sk.Checked = Model.elabidzad_sk != null;
			SetValidationResult(Model.ValidateElabidzad_sk, labelElabidzad_skError);
		}

		/// <summary>
		/// Rows are laid out at fixed positions 21 px apart. The caption is at x=5 and 150 px wide,
		/// the editor at 156 and 300 px wide, and the error label at 457. The choice group box is
		/// 61 px high at y=26, so the next row starts at 87. The diagnosis row's two 45 px links at
		/// 457 and 503 move its error label to 549. The last row ends at 276+21=297, and the bottom
		/// padding of 5 gives a ClientSize height of 302. The "Vybrat" click handler is attached
		/// here rather than in BindExact.
		/// </summary>
		public void InitializeComponent()
		{
			label_dateTimePickerWithPrecisionDat_du = new Label();
			dateTimePickerWithPrecisionDat_du = new DatDuPicker();
			labelDat_duError = new Label();
			groupBox_choice_0 = new GroupBox();
			label_linkLabelExP_pracoviste = new Label();
			linkLabelExP_pracoviste = new LinkLabelEx();
			labelP_pracovisteError = new Label();
			checkBox_linkLabelExP_pracovnik = new CheckBox();
			linkLabelExP_pracovnik = new LinkLabelEx();
			labelP_pracovnikError = new Label();
			checkBox_textBoxPozn = new CheckBox();
			textBoxPozn = new TextBox();
			labelPoznError = new Label();
			checkBox_linkLabelExAuzkuAny = new CheckBox();
			linkLabelExAuzkuAny = new LinkLabelEx();
			labelAuzkuAnyError = new Label();
			label_comboBoxTypedIndikace = new Label();
			comboBoxTypedIndikace = new ComboBoxTyped<string>();
			labelIndikaceError = new Label();
			checkBox_textBoxDoklad_typ = new CheckBox();
			textBoxDoklad_typ = new TextBox();
			labelDoklad_typError = new Label();
			checkBox_textBoxDoklad_kod = new CheckBox();
			textBoxDoklad_kod = new TextBox();
			labelDoklad_kodError = new Label();
			label_comboBoxTypedTyppol_vz = new Label();
			comboBoxTypedTyppol_vz = new ComboBoxTyped<string>();
			labelTyppol_vzError = new Label();
			label_comboBoxTypedDiag = new Label();
			comboBoxTypedDiag = new ComboBoxTyped<string>();
			linkLabelDiag_RefResolver = new LinkLabel();
			linkLabelDiag_RefResolver2 = new LinkLabel();
			labelDiagError = new Label();
			checkBox_textBoxElabidzad_sk = new CheckBox();
			textBoxElabidzad_sk = new TextBox();
			labelElabidzad_skError = new Label();
			userControl_choice_0 = new UserControl_choice_019();
			SuspendLayout();

			Controls.Add(label_dateTimePickerWithPrecisionDat_du);
			Controls.Add(dateTimePickerWithPrecisionDat_du);
			Controls.Add(labelDat_duError);
			Controls.Add(groupBox_choice_0);
			Controls.Add(label_linkLabelExP_pracoviste);
			Controls.Add(linkLabelExP_pracoviste);
			Controls.Add(labelP_pracovisteError);
			Controls.Add(checkBox_linkLabelExP_pracovnik);
			Controls.Add(linkLabelExP_pracovnik);
			Controls.Add(labelP_pracovnikError);
			Controls.Add(checkBox_textBoxPozn);
			Controls.Add(textBoxPozn);
			Controls.Add(labelPoznError);
			Controls.Add(checkBox_linkLabelExAuzkuAny);
			Controls.Add(linkLabelExAuzkuAny);
			Controls.Add(labelAuzkuAnyError);
			Controls.Add(label_comboBoxTypedIndikace);
			Controls.Add(comboBoxTypedIndikace);
			Controls.Add(labelIndikaceError);
			Controls.Add(checkBox_textBoxDoklad_typ);
			Controls.Add(textBoxDoklad_typ);
			Controls.Add(labelDoklad_typError);
			Controls.Add(checkBox_textBoxDoklad_kod);
			Controls.Add(textBoxDoklad_kod);
			Controls.Add(labelDoklad_kodError);
			Controls.Add(label_comboBoxTypedTyppol_vz);
			Controls.Add(comboBoxTypedTyppol_vz);
			Controls.Add(labelTyppol_vzError);
			Controls.Add(label_comboBoxTypedDiag);
			Controls.Add(comboBoxTypedDiag);
			Controls.Add(linkLabelDiag_RefResolver);
			Controls.Add(linkLabelDiag_RefResolver2);
			Controls.Add(labelDiagError);
			Controls.Add(checkBox_textBoxElabidzad_sk);
			Controls.Add(textBoxElabidzad_sk);
			Controls.Add(labelElabidzad_skError);

			// dat_du
			label_dateTimePickerWithPrecisionDat_du.Name = "label_dateTimePickerWithPrecisionDat_du";
			label_dateTimePickerWithPrecisionDat_du.Location = new Point(5, 5);
			label_dateTimePickerWithPrecisionDat_du.Size = new Size(150, 21);
			label_dateTimePickerWithPrecisionDat_du.Text = "datum výkonu, ZÚMu";
			label_dateTimePickerWithPrecisionDat_du.AutoEllipsis = true;
			label_dateTimePickerWithPrecisionDat_du.Padding = new Padding(0);
			label_dateTimePickerWithPrecisionDat_du.Margin = new Padding(0);
			dateTimePickerWithPrecisionDat_du.Name = "dateTimePickerWithPrecisionDat_du";
			dateTimePickerWithPrecisionDat_du.Location = new Point(156, 5);
			dateTimePickerWithPrecisionDat_du.Size = new Size(300, 21);
			dateTimePickerWithPrecisionDat_du.Padding = new Padding(0);
			dateTimePickerWithPrecisionDat_du.Margin = new Padding(0);
			labelDat_duError.Name = "labelDat_duError";
			labelDat_duError.Location = new Point(457, 5);
			labelDat_duError.Size = new Size(150, 21);
			labelDat_duError.AutoEllipsis = true;
			labelDat_duError.ForeColor = Color.Red;
			labelDat_duError.Padding = new Padding(0);
			labelDat_duError.Margin = new Padding(0);

			// _choice_0
			groupBox_choice_0.Name = "groupBox_choice_0";
			groupBox_choice_0.Location = new Point(5, 26);
			groupBox_choice_0.Size = new Size(614, 61);
			groupBox_choice_0.Padding = new Padding(2);
			groupBox_choice_0.Margin = new Padding(0);
			groupBox_choice_0.Controls.Add(userControl_choice_0);

			// p_pracoviste
			label_linkLabelExP_pracoviste.Name = "label_linkLabelExP_pracoviste";
			label_linkLabelExP_pracoviste.Location = new Point(5, 87);
			label_linkLabelExP_pracoviste.Size = new Size(150, 21);
			label_linkLabelExP_pracoviste.Text = "provádějící pracoviště výkonu nebo ZÚMu";
			label_linkLabelExP_pracoviste.AutoEllipsis = true;
			label_linkLabelExP_pracoviste.SetToolTip("poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a>", null);
			label_linkLabelExP_pracoviste.Padding = new Padding(0);
			label_linkLabelExP_pracoviste.Margin = new Padding(0);
			linkLabelExP_pracoviste.Name = "linkLabelExP_pracoviste";
			linkLabelExP_pracoviste.Location = new Point(156, 87);
			linkLabelExP_pracoviste.Size = new Size(300, 21);
			linkLabelExP_pracoviste.Text = "Zobrazit";
			linkLabelExP_pracoviste.SetToolTip("poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a>", null);
			linkLabelExP_pracoviste.Padding = new Padding(0);
			linkLabelExP_pracoviste.Margin = new Padding(0);
			labelP_pracovisteError.Name = "labelP_pracovisteError";
			labelP_pracovisteError.Location = new Point(457, 87);
			labelP_pracovisteError.Size = new Size(150, 21);
			labelP_pracovisteError.AutoEllipsis = true;
			labelP_pracovisteError.ForeColor = Color.Red;
			labelP_pracovisteError.Padding = new Padding(0);
			labelP_pracovisteError.Margin = new Padding(0);

			// p_pracovnik
			checkBox_linkLabelExP_pracovnik.Name = "checkBox_linkLabelExP_pracovnik";
			checkBox_linkLabelExP_pracovnik.Location = new Point(5, 108);
			checkBox_linkLabelExP_pracovnik.Size = new Size(150, 21);
			checkBox_linkLabelExP_pracovnik.Text = "provádějící pracovník výkonu nebo ZÚMu";
			checkBox_linkLabelExP_pracovnik.AutoEllipsis = true;
			checkBox_linkLabelExP_pracovnik.SetToolTip("poznámky: 1. pracovník, odborník, lékař 2. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a>", null);
			checkBox_linkLabelExP_pracovnik.Padding = new Padding(0);
			checkBox_linkLabelExP_pracovnik.Margin = new Padding(0);
			linkLabelExP_pracovnik.Name = "linkLabelExP_pracovnik";
			linkLabelExP_pracovnik.Location = new Point(156, 108);
			linkLabelExP_pracovnik.Size = new Size(300, 21);
			linkLabelExP_pracovnik.Text = "Zobrazit";
			linkLabelExP_pracovnik.SetToolTip("poznámky: 1. pracovník, odborník, lékař 2. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a>", null);
			linkLabelExP_pracovnik.Padding = new Padding(0);
			linkLabelExP_pracovnik.Margin = new Padding(0);
			labelP_pracovnikError.Name = "labelP_pracovnikError";
			labelP_pracovnikError.Location = new Point(457, 108);
			labelP_pracovnikError.Size = new Size(150, 21);
			labelP_pracovnikError.AutoEllipsis = true;
			labelP_pracovnikError.ForeColor = Color.Red;
			labelP_pracovnikError.Padding = new Padding(0);
			labelP_pracovnikError.Margin = new Padding(0);

			// pozn
			checkBox_textBoxPozn.Name = "checkBox_textBoxPozn";
			checkBox_textBoxPozn.Location = new Point(5, 129);
			checkBox_textBoxPozn.Size = new Size(150, 21);
			checkBox_textBoxPozn.Text = "poznámka k bloku";
			checkBox_textBoxPozn.AutoEllipsis = true;
			checkBox_textBoxPozn.SetToolTip("poznámky: zcela fakultativní použití", null);
			checkBox_textBoxPozn.Padding = new Padding(0);
			checkBox_textBoxPozn.Margin = new Padding(0);
			textBoxPozn.Name = "textBoxPozn";
			textBoxPozn.Location = new Point(156, 129);
			textBoxPozn.Size = new Size(300, 21);
			textBoxPozn.BorderStyle = BorderStyle.FixedSingle;
			textBoxPozn.SetToolTip("poznámky: zcela fakultativní použití", null);
			textBoxPozn.Padding = new Padding(0);
			textBoxPozn.Margin = new Padding(0);
			labelPoznError.Name = "labelPoznError";
			labelPoznError.Location = new Point(457, 129);
			labelPoznError.Size = new Size(150, 21);
			labelPoznError.AutoEllipsis = true;
			labelPoznError.ForeColor = Color.Red;
			labelPoznError.Padding = new Padding(0);
			labelPoznError.Margin = new Padding(0);

			// auzkuAny
			checkBox_linkLabelExAuzkuAny.Name = "checkBox_linkLabelExAuzkuAny";
			checkBox_linkLabelExAuzkuAny.Location = new Point(5, 150);
			checkBox_linkLabelExAuzkuAny.Size = new Size(150, 21);
			checkBox_linkLabelExAuzkuAny.Text = "firemní blok";
			checkBox_linkLabelExAuzkuAny.AutoEllipsis = true;
			checkBox_linkLabelExAuzkuAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
			checkBox_linkLabelExAuzkuAny.Padding = new Padding(0);
			checkBox_linkLabelExAuzkuAny.Margin = new Padding(0);
			linkLabelExAuzkuAny.Name = "linkLabelExAuzkuAny";
			linkLabelExAuzkuAny.Location = new Point(156, 150);
			linkLabelExAuzkuAny.Size = new Size(300, 21);
			linkLabelExAuzkuAny.Text = "Zobrazit";
			linkLabelExAuzkuAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
			linkLabelExAuzkuAny.Padding = new Padding(0);
			linkLabelExAuzkuAny.Margin = new Padding(0);
			labelAuzkuAnyError.Name = "labelAuzkuAnyError";
			labelAuzkuAnyError.Location = new Point(457, 150);
			labelAuzkuAnyError.Size = new Size(150, 21);
			labelAuzkuAnyError.AutoEllipsis = true;
			labelAuzkuAnyError.ForeColor = Color.Red;
			labelAuzkuAnyError.Padding = new Padding(0);
			labelAuzkuAnyError.Margin = new Padding(0);

			// indikace
			label_comboBoxTypedIndikace.Name = "label_comboBoxTypedIndikace";
			label_comboBoxTypedIndikace.Location = new Point(5, 171);
			label_comboBoxTypedIndikace.Size = new Size(150, 21);
			label_comboBoxTypedIndikace.Text = "indikace";
			label_comboBoxTypedIndikace.AutoEllipsis = true;
			label_comboBoxTypedIndikace.Padding = new Padding(0);
			label_comboBoxTypedIndikace.Margin = new Padding(0);
			comboBoxTypedIndikace.Name = "comboBoxTypedIndikace";
			comboBoxTypedIndikace.Location = new Point(156, 171);
			comboBoxTypedIndikace.Size = new Size(300, 21);
			comboBoxTypedIndikace.DataSource = new TextValue[] {
				new TextValue { Value = null, Text = "" },
				new TextValue { Value = "I", Text = "úhrada PV (platebním vztahem)" },
				new TextValue { Value = "C", Text = "částečná úhrada PV (platebním vztahem)" },
				new TextValue { Value = "P", Text = "úhrada pacientem dle privátní ceny" },
				new TextValue { Value = "Z", Text = "úhrada pacientem dle ceny ZP" },
				new TextValue { Value = "X", Text = "bez úhrady" },
				new TextValue { Value = "vztahem", Text = "viz\u00A0 pv_pac\u00A0 a\u00A0 pv_ku ." },
			};
			comboBoxTypedIndikace.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxTypedIndikace.DisplayMember = "Text";
			comboBoxTypedIndikace.ValueMember = "Value";
			comboBoxTypedIndikace.Padding = new Padding(0);
			comboBoxTypedIndikace.Margin = new Padding(0);
			labelIndikaceError.Name = "labelIndikaceError";
			labelIndikaceError.Location = new Point(457, 171);
			labelIndikaceError.Size = new Size(150, 21);
			labelIndikaceError.AutoEllipsis = true;
			labelIndikaceError.ForeColor = Color.Red;
			labelIndikaceError.Padding = new Padding(0);
			labelIndikaceError.Margin = new Padding(0);

			// doklad_typ
			checkBox_textBoxDoklad_typ.Name = "checkBox_textBoxDoklad_typ";
			checkBox_textBoxDoklad_typ.Location = new Point(5, 192);
			checkBox_textBoxDoklad_typ.Size = new Size(150, 21);
			checkBox_textBoxDoklad_typ.Text = "typ dokladu";
			checkBox_textBoxDoklad_typ.AutoEllipsis = true;
			checkBox_textBoxDoklad_typ.SetToolTip("pokyny: dle metodiky VZP", null);
			checkBox_textBoxDoklad_typ.Padding = new Padding(0);
			checkBox_textBoxDoklad_typ.Margin = new Padding(0);
			textBoxDoklad_typ.Name = "textBoxDoklad_typ";
			textBoxDoklad_typ.Location = new Point(156, 192);
			textBoxDoklad_typ.Size = new Size(300, 21);
			textBoxDoklad_typ.BorderStyle = BorderStyle.FixedSingle;
			textBoxDoklad_typ.SetToolTip("pokyny: dle metodiky VZP", null);
			textBoxDoklad_typ.Padding = new Padding(0);
			textBoxDoklad_typ.Margin = new Padding(0);
			labelDoklad_typError.Name = "labelDoklad_typError";
			labelDoklad_typError.Location = new Point(457, 192);
			labelDoklad_typError.Size = new Size(150, 21);
			labelDoklad_typError.AutoEllipsis = true;
			labelDoklad_typError.ForeColor = Color.Red;
			labelDoklad_typError.Padding = new Padding(0);
			labelDoklad_typError.Margin = new Padding(0);

			// doklad_kod
			checkBox_textBoxDoklad_kod.Name = "checkBox_textBoxDoklad_kod";
			checkBox_textBoxDoklad_kod.Location = new Point(5, 213);
			checkBox_textBoxDoklad_kod.Size = new Size(150, 21);
			checkBox_textBoxDoklad_kod.Text = "číselný kód dokladu";
			checkBox_textBoxDoklad_kod.AutoEllipsis = true;
			checkBox_textBoxDoklad_kod.SetToolTip("pokyny: dle metodiky VZP", null);
			checkBox_textBoxDoklad_kod.Padding = new Padding(0);
			checkBox_textBoxDoklad_kod.Margin = new Padding(0);
			textBoxDoklad_kod.Name = "textBoxDoklad_kod";
			textBoxDoklad_kod.Location = new Point(156, 213);
			textBoxDoklad_kod.Size = new Size(300, 21);
			textBoxDoklad_kod.BorderStyle = BorderStyle.FixedSingle;
			textBoxDoklad_kod.SetToolTip("pokyny: dle metodiky VZP", null);
			textBoxDoklad_kod.Padding = new Padding(0);
			textBoxDoklad_kod.Margin = new Padding(0);
			labelDoklad_kodError.Name = "labelDoklad_kodError";
			labelDoklad_kodError.Location = new Point(457, 213);
			labelDoklad_kodError.Size = new Size(150, 21);
			labelDoklad_kodError.AutoEllipsis = true;
			labelDoklad_kodError.ForeColor = Color.Red;
			labelDoklad_kodError.Padding = new Padding(0);
			labelDoklad_kodError.Margin = new Padding(0);

			// typpol_vz
			label_comboBoxTypedTyppol_vz.Name = "label_comboBoxTypedTyppol_vz";
			label_comboBoxTypedTyppol_vz.Location = new Point(5, 234);
			label_comboBoxTypedTyppol_vz.Size = new Size(150, 21);
			label_comboBoxTypedTyppol_vz.Text = "typ položky - výkon nebo ZÚM";
			label_comboBoxTypedTyppol_vz.AutoEllipsis = true;
			label_comboBoxTypedTyppol_vz.SetToolTip("poznámky: Dle této hodnoty se volí následující blok vykon nebo zum", null);
			label_comboBoxTypedTyppol_vz.Padding = new Padding(0);
			label_comboBoxTypedTyppol_vz.Margin = new Padding(0);
			comboBoxTypedTyppol_vz.Name = "comboBoxTypedTyppol_vz";
			comboBoxTypedTyppol_vz.Location = new Point(156, 234);
			comboBoxTypedTyppol_vz.Size = new Size(300, 21);
			comboBoxTypedTyppol_vz.DataSource = new TextValue[] {
				new TextValue { Value = null, Text = "" },
				new TextValue { Value = "V", Text = "výkon" },
				new TextValue { Value = "Z", Text = "ZÚM" },
			};
			comboBoxTypedTyppol_vz.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxTypedTyppol_vz.DisplayMember = "Text";
			comboBoxTypedTyppol_vz.ValueMember = "Value";
			comboBoxTypedTyppol_vz.SetToolTip("poznámky: Dle této hodnoty se volí následující blok vykon nebo zum", null);
			comboBoxTypedTyppol_vz.Padding = new Padding(0);
			comboBoxTypedTyppol_vz.Margin = new Padding(0);
			labelTyppol_vzError.Name = "labelTyppol_vzError";
			labelTyppol_vzError.Location = new Point(457, 234);
			labelTyppol_vzError.Size = new Size(150, 21);
			labelTyppol_vzError.AutoEllipsis = true;
			labelTyppol_vzError.ForeColor = Color.Red;
			labelTyppol_vzError.Padding = new Padding(0);
			labelTyppol_vzError.Margin = new Padding(0);

			// diag
			label_comboBoxTypedDiag.Name = "label_comboBoxTypedDiag";
			label_comboBoxTypedDiag.Location = new Point(5, 255);
			label_comboBoxTypedDiag.Size = new Size(150, 21);
			label_comboBoxTypedDiag.Text = "diagnóza pro výkon, ZÚM";
			label_comboBoxTypedDiag.AutoEllipsis = true;
			label_comboBoxTypedDiag.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVG.htm#diag_pok\">diag - pokyny</a>", null);
			label_comboBoxTypedDiag.Padding = new Padding(0);
			label_comboBoxTypedDiag.Margin = new Padding(0);
			comboBoxTypedDiag.Name = "comboBoxTypedDiag";
			comboBoxTypedDiag.Location = new Point(156, 255);
			comboBoxTypedDiag.Size = new Size(300, 21);
			comboBoxTypedDiag.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxTypedDiag.DisplayMember = "Text";
			comboBoxTypedDiag.ValueMember = "Value";
			comboBoxTypedDiag.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVG.htm#diag_pok\">diag - pokyny</a>", null);
			comboBoxTypedDiag.Padding = new Padding(0);
			comboBoxTypedDiag.Margin = new Padding(0);
			linkLabelDiag_RefResolver.Name = "linkLabelDiag_RefResolver";
			linkLabelDiag_RefResolver.Location = new Point(457, 255);
			linkLabelDiag_RefResolver.Size = new Size(45, 21);
			linkLabelDiag_RefResolver.Text = "Zobrazit";
			linkLabelDiag_RefResolver.Padding = new Padding(0);
			linkLabelDiag_RefResolver.Margin = new Padding(0);
			linkLabelDiag_RefResolver2.Name = "linkLabelDiag_RefResolver2";
			linkLabelDiag_RefResolver2.Location = new Point(503, 255);
			linkLabelDiag_RefResolver2.Size = new Size(45, 21);
			linkLabelDiag_RefResolver2.Text = "Vybrat";
			linkLabelDiag_RefResolver2.Click += (o,e) => {
		 		var selectedItems = FormItemSelector.SelectItems(Model.diag_ValueSet, "diag");
		 		if(selectedItems != null && selectedItems.Any())  Model.diag = selectedItems.Select(x => x.kod).First();
			};
			linkLabelDiag_RefResolver2.Padding = new Padding(0);
			linkLabelDiag_RefResolver2.Margin = new Padding(0);
			labelDiagError.Name = "labelDiagError";
			labelDiagError.Location = new Point(549, 255);
			labelDiagError.Size = new Size(150, 21);
			labelDiagError.AutoEllipsis = true;
			labelDiagError.ForeColor = Color.Red;
			labelDiagError.Padding = new Padding(0);
			labelDiagError.Margin = new Padding(0);

			// elabidzad_sk
			checkBox_textBoxElabidzad_sk.Name = "checkBox_textBoxElabidzad_sk";
			checkBox_textBoxElabidzad_sk.Location = new Point(5, 276);
			checkBox_textBoxElabidzad_sk.Size = new Size(150, 21);
			checkBox_textBoxElabidzad_sk.Text = "ID lab. žádanky NZIS pro SR (určeno pouze pro SR)";
			checkBox_textBoxElabidzad_sk.AutoEllipsis = true;
			checkBox_textBoxElabidzad_sk.SetToolTip("poznámka: pouze pro SR (využívají IS používané na Slovensku, v ČR bezpředmětné)", null);
			checkBox_textBoxElabidzad_sk.Padding = new Padding(0);
			checkBox_textBoxElabidzad_sk.Margin = new Padding(0);
			textBoxElabidzad_sk.Name = "textBoxElabidzad_sk";
			textBoxElabidzad_sk.Location = new Point(156, 276);
			textBoxElabidzad_sk.Size = new Size(300, 21);
			textBoxElabidzad_sk.BorderStyle = BorderStyle.FixedSingle;
			textBoxElabidzad_sk.SetToolTip("poznámka: pouze pro SR (využívají IS používané na Slovensku, v ČR bezpředmětné)", null);
			textBoxElabidzad_sk.Padding = new Padding(0);
			textBoxElabidzad_sk.Margin = new Padding(0);
			labelElabidzad_skError.Name = "labelElabidzad_skError";
			labelElabidzad_skError.Location = new Point(457, 276);
			labelElabidzad_skError.Size = new Size(150, 21);
			labelElabidzad_skError.AutoEllipsis = true;
			labelElabidzad_skError.ForeColor = Color.Red;
			labelElabidzad_skError.Padding = new Padding(0);
			labelElabidzad_skError.Margin = new Padding(0);

			// choice control inside the group box
			userControl_choice_0.Name = "userControl_choice_0";
			userControl_choice_0.Location = new Point(2, 7);
			userControl_choice_0.Size = new Size(610, 52);

			// this control
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Padding = new Padding(5);
			Margin = new Padding(0);
			ClientSize = new Size(700, 302);
			Name = "userControlAuzkuType";
			Text = "userControlAuzkuType";
			ResumeLayout(false);
		}

		/// <summary>
		/// The text is made from the string form of every child control, with empty entries
		/// dropped, joined with ", ".
		/// </summary>
		public override string ToString()
		{
			// The array lists every control field in declaration order, plus components. The order
			// follows the panel's rows from top to bottom, except that the choice control comes
			// last.
			var parts = new object[] {
				components,
				label_dateTimePickerWithPrecisionDat_du, dateTimePickerWithPrecisionDat_du, labelDat_duError,
				groupBox_choice_0,
				label_linkLabelExP_pracoviste, linkLabelExP_pracoviste, labelP_pracovisteError,
				checkBox_linkLabelExP_pracovnik, linkLabelExP_pracovnik, labelP_pracovnikError,
				checkBox_textBoxPozn, textBoxPozn, labelPoznError,
				checkBox_linkLabelExAuzkuAny, linkLabelExAuzkuAny, labelAuzkuAnyError,
				label_comboBoxTypedIndikace, comboBoxTypedIndikace, labelIndikaceError,
				checkBox_textBoxDoklad_typ, textBoxDoklad_typ, labelDoklad_typError,
				checkBox_textBoxDoklad_kod, textBoxDoklad_kod, labelDoklad_kodError,
				label_comboBoxTypedTyppol_vz, comboBoxTypedTyppol_vz, labelTyppol_vzError,
				label_comboBoxTypedDiag, comboBoxTypedDiag, linkLabelDiag_RefResolver, linkLabelDiag_RefResolver2, labelDiagError,
				checkBox_textBoxElabidzad_sk, textBoxElabidzad_sk, labelElabidzad_skError,
				userControl_choice_0,
			};
			// string.Concat turns null into "", so null parts are filtered out together with
			// controls whose text is empty.
			return LinqUtil.Join(parts.Select(o => string.Concat(o)).Where(o => o != ""), ", ");
		}
		
	}
}
