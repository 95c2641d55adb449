/*
 * Edits a pv_kuType model in a Windows Forms panel: a nested choice editor that is built only when
 * first needed, two optional link labels that open modal dialogs, a drop-down list and an optional
 * date picker, each with a red error label. The constructor only builds the fixed controls, and
 * BindExact must run before any handler fires, since every handler reads Model. Control handlers
 * write edits into Model and revalidate. The model's PropertyChanged handler pushes outside
 * changes back into the controls, so the two sides stay in step in both directions.
 */
using System.Linq;
using obvaRel.Controls;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
using obvaRel.Util;
using System.Windows.Forms;
using System.ComponentModel;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4
{
	public class UserControlPv_kuType : UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;
		/// <summary>
		/// Each optional model field has a checkbox that adds it to the model or removes it, an
		/// editor that is shown only while the box is ticked, and a label that shows that field's
		/// validation message.
		/// </summary>
		public CheckBox checkBox_userControl_choice_0;
		public GroupBox groupBox_choice_0;
		public CheckBox checkBox_linkLabelExA;
		public LinkLabelEx linkLabelExA;
		public Label labelAError;
		public CheckBox checkBox_linkLabelExPv_kuAny;
		public LinkLabelEx linkLabelExPv_kuAny;
		public Label labelPv_kuAnyError;
		public Label label_comboBoxTypedTyp_pv;
		public ComboBoxTyped<string> comboBoxTypedTyp_pv;
		public Label labelTyp_pvError;
		public CheckBox checkBox_nullableDateTimePickerExDat_ab;
		public NullableDateTimePickerEx nullableDateTimePickerExDat_ab;
		public Label labelDat_abError;
		/// <summary>
		/// Stays null until the choice is first bound or ticked. See Init_userControl_choice_0.
		/// </summary>
		public UserControl_choice_010 userControl_choice_0;
		
		pv_kuType _model;
		public pv_kuType Model { get => _model; set => _model = value; }
		/// <summary>
		/// Validation runs against the bound model, so it is null until BindExact has run.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }
		ValidationProfile _profile; public override ValidationProfile Profile { get => _profile;  set => _profile = value; }
		/// <summary>
		/// handlersAttached keeps control handlers from being added again on later binds. The
		/// stored delegate lets a rebind detach the listener from the old model.
		/// </summary>
		bool handlersAttached; PropertyChangedEventHandler modelChangedHandler;
		
		public UserControlPv_kuType()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Throws InvalidCastException when given a model of any other type.
		/// </summary>
		public override void Bind(IValidatable model) { BindExact((pv_kuType) model); }

		public void BindExact(pv_kuType model)
		{
			// Binding the model already bound is a no-op. The control handlers below are attached on
			// the first bind only, and the change listener moves from the previous model to the new one.
			if (Model == model) return; 
			if (Model != null) Model.PropertyChanged -= modelChangedHandler;
			Model = model;
	
			// The lambda reads Model when clicked, not when attached, so after a rebind it opens
			// the current model's address. The dialog takes Profile and Ctx as they are at click
			// time.
			if (!handlersAttached) linkLabelExA.Click += (o, e) => { //. show editable model
				if (Model.a == null) return;
				var dialogueUserControl = new UserControlAType { Profile = Profile, Ctx = Ctx };
				dialogueUserControl.BindExact(Model.a);
				// ShowDialog blocks until the user closes the dialog.
				var dg = new FormDialog(dialogueUserControl) { Text = "adresa plátce" };
				dg.ShowDialog();
			}; 
			if (!handlersAttached) linkLabelExPv_kuAny.Click += (o, e) => { //. show editable model
				if (Model.pv_kuAny == null) return;
				var dialogueUserControl = new UserControlAnyType { Profile = Profile, Ctx = Ctx };
				dialogueUserControl.BindExact(Model.pv_kuAny);
				var dg = new FormDialog(dialogueUserControl) { Text = "pv_kuAny" };
				dg.ShowDialog();
			}; 

			if (Model._choice_0 != null)
			{
				if (userControl_choice_0 == null) Init_userControl_choice_0();
				// The nested editor is rebound on every bind that has a choice, so it does not
				// keep showing the previous model's data.
				userControl_choice_0.BindExact(Model._choice_0);
			}
			// On the first bind the checkbox is set before its CheckedChanged handler is attached; on
			// later binds the handler runs but finds the choice already matching, so restoring the
			// state here does not create or clear the model's choice.
			checkBox_userControl_choice_0.Checked = groupBox_choice_0.Visible = Model._choice_0 != null;

			if (!handlersAttached) checkBox_userControl_choice_0.CheckedChanged += (o, e) => 
			{
				if (checkBox_userControl_choice_0.Checked)
				{
					groupBox_choice_0.Visible = true;
					if (userControl_choice_0 == null)
					{
						Init_userControl_choice_0();
					}
					// Reuses the nested control's existing model, when there is one, before
					// creating an empty choice, so unchecking and rechecking keeps what was typed.
					if (Model._choice_0 == null) Model._choice_0 = userControl_choice_0.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_kuType.__choiceType_0();
					userControl_choice_0.BindExact(Model._choice_0);
				}  
				else
				{
					// Only the reference in the model is cleared. The nested editor keeps its
					// model, which is what the checked branch reuses when the box is ticked again.
					Model._choice_0 = null;
					groupBox_choice_0.Visible = false; 
				}
				VerticalFlowLayout.DoLayout(this);
			};
		
			if (Model.a != null)
			{
				linkLabelExA.BindExact(Model.a);
			}
			// Checked is assigned first and Visible takes the same value. On later binds this runs
			// the checkbox handler, which finds Model.a already matching.
			linkLabelExA.Visible = checkBox_linkLabelExA.Checked = Model.a != null;

			if (!handlersAttached) checkBox_linkLabelExA.CheckedChanged += (o, e) => 
			{
				if (checkBox_linkLabelExA.Checked)
				{
					linkLabelExA.Visible = true;
					// Reuses the model the link label already holds, when there is one, so the
					// address entered earlier comes back after unchecking and rechecking.
					if (Model.a == null) Model.a = (a)linkLabelExA.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a(); 
					linkLabelExA.BindExact(Model.a); 
				}  
				else  
				{
					// Unchecking drops the address from the model itself, not only from view.
					Model.a = null;
					linkLabelExA.Visible = false; 
				}
			}; 
		
			if (Model.pv_kuAny != null)
			{
				linkLabelExPv_kuAny.BindExact(Model.pv_kuAny);
			}
			linkLabelExPv_kuAny.Visible = checkBox_linkLabelExPv_kuAny.Checked = Model.pv_kuAny != null;

			if (!handlersAttached) checkBox_linkLabelExPv_kuAny.CheckedChanged += (o, e) => 
			{
				if (checkBox_linkLabelExPv_kuAny.Checked)
				{
					linkLabelExPv_kuAny.Visible = true;
					// Same reuse pattern as for the address: the label's held model comes back
					// before a new AnyType is made.
					if (Model.pv_kuAny == null) Model.pv_kuAny = (AnyType)linkLabelExPv_kuAny.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType(); 
					linkLabelExPv_kuAny.BindExact(Model.pv_kuAny); 
				}  
				else  
				{
					Model.pv_kuAny = null;
					linkLabelExPv_kuAny.Visible = false; 
				}
			}; 
		
			// Shows the stored value's validation result before any edit, so a value that was
			// invalid on load is flagged at once.
			SetValidationResult(Model.ValidateTyp_pv, labelTyp_pvError);

			// On a rebind this assignment can fire the handlers below, which write the same value
			// back through ComboBoxTypedTyp_pvChanged.
			comboBoxTypedTyp_pv.Value = Model.typ_pv;
			if (!handlersAttached) comboBoxTypedTyp_pv.TextChanged += (o, e) => ComboBoxTypedTyp_pvChanged();
			// Both events lead to one method, so a single selection may write and validate twice
			// with the same value.
			if (!handlersAttached) comboBoxTypedTyp_pv.SelectedValueChanged += (o, e) => ComboBoxTypedTyp_pvChanged();
		 
			SetValidationResult(Model.ValidateDat_ab, labelDat_abError);

			// A null date leaves the picker showing its previous value. That value is what the
			// checkbox handler stores when the box is ticked again.
			if (Model.dat_ab != null)
				nullableDateTimePickerExDat_ab.Value = Model.dat_ab.Value;

			nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;
			if (!handlersAttached) nullableDateTimePickerExDat_ab.ValueChanged += (o, e) => NullableDateTimePickerExDat_abChanged();
			if (!handlersAttached) checkBox_nullableDateTimePickerExDat_ab.CheckedChanged += (e, o) => {

				// Hiding the date also hides its error label, so a stale message is not shown for
				// a removed field.
				labelDat_abError.Visible = nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked;
				if (checkBox_nullableDateTimePickerExDat_ab.Checked)
				{
					// Rechecking stores whatever the picker currently shows, so a date comes back
					// without being picked again.
					Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
					nullableDateTimePickerExDat_ab.Select();
				}
				else
					Model.dat_ab = null;
			};
			
			// Repeats the visibility and checkbox setup done above. The picker's ValueChanged
			// handler is attached by this point, and the checkbox handler here also shows or hides
			// the error label.
			nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;
		
			// Refreshes the editors when the model is changed elsewhere, for example from one of
			// the dialogs. Property names are compared as literal strings, so renaming a model
			// property needs a matching change here.
			if (modelChangedHandler == null) modelChangedHandler = (o, e) =>
			{
				if (e.PropertyName == "a")
				{
					// Setting Checked runs the checkbox handler, which shows or hides the link
					// label and, when unchecked, clears Model.a.
					checkBox_linkLabelExA.Checked = Model.a != null;
					if (Model.a != null) linkLabelExA.BindExact(Model.a);
				}
				else if (e.PropertyName == "pv_kuAny")
				{
					checkBox_linkLabelExPv_kuAny.Checked = Model.pv_kuAny != null;
					if (Model.pv_kuAny != null) linkLabelExPv_kuAny.BindExact(Model.pv_kuAny);
				}
				else if (e.PropertyName == "typ_pv")
				{
					// Setting the combo value can fire its change handlers, which write the same
					// value back to the model.
					comboBoxTypedTyp_pv.Value = Model.typ_pv;
					SetValidationResult(Model.ValidateTyp_pv, labelTyp_pvError);
				}
				else if (e.PropertyName == "dat_ab")
				{
					// The nullable value is passed as it is, so a null date reaches the picker
					// too. The picker then raises ValueChanged, which updates the checkbox.
					nullableDateTimePickerExDat_ab.Value = Model.dat_ab;
					SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
				}
				else if (e.PropertyName == "_choice_0")
				{
					checkBox_userControl_choice_0.Checked = Model._choice_0 != null;
					// This assumes the nested choice control already exists. Setting the checkbox
					// one line earlier runs its handler, which creates that control when needed.
					if (Model._choice_0 != null) userControl_choice_0.BindExact(Model._choice_0);
				}
			};
			// model is the same object just stored in Model, so the listener is attached to the
			// current model.
			model.PropertyChanged += modelChangedHandler;
			// Set only after every control handler has been attached, so the guards above apply
			// from the second bind on.
			handlersAttached = true;
			// Lays the rows out again, since bind has changed which editors are visible.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		
		public void ComboBoxTypedTyp_pvChanged()
		{
			// The blank first item in the list stands for "no value", so an empty selection is
			// stored as null rather than as an empty string.
			Model.typ_pv = comboBoxTypedTyp_pv.Value == "" ? null : comboBoxTypedTyp_pv.Value;
			SetValidationResult(Model.ValidateTyp_pv, labelTyp_pvError);
		}
		
		public void NullableDateTimePickerExDat_abChanged()
		{
			// The picker's value goes straight into the model, null included.
			Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
			// Keeps the checkbox in step with the picker, since the nullable picker can report no
			// value and the date is then removed from the model.
			checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;
			SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
		}
				
		/// <summary>
		/// Builds every control except the nested choice editor. Each row has a checkbox or caption
		/// at x 5, an editor at x 156 and an error label at x 457. The drop-down's first item has a
		/// null value and empty text, which gives the "no value" choice.
		/// </summary>
		public void InitializeComponent()
		{
			this.checkBox_userControl_choice_0 = new System.Windows.Forms.CheckBox();
			this.groupBox_choice_0 = new System.Windows.Forms.GroupBox();
			this.checkBox_linkLabelExA = new System.Windows.Forms.CheckBox();
			this.linkLabelExA = new obvaRel.Controls.LinkLabelEx();
			this.labelAError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExPv_kuAny = new System.Windows.Forms.CheckBox();
			this.linkLabelExPv_kuAny = new obvaRel.Controls.LinkLabelEx();
			this.labelPv_kuAnyError = new System.Windows.Forms.Label();
			this.label_comboBoxTypedTyp_pv = new System.Windows.Forms.Label();
			this.comboBoxTypedTyp_pv = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelTyp_pvError = new System.Windows.Forms.Label();
			this.checkBox_nullableDateTimePickerExDat_ab = new System.Windows.Forms.CheckBox();
			this.nullableDateTimePickerExDat_ab = new obvaRel.Controls.NullableDateTimePickerEx();
			this.labelDat_abError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// checkBox_userControl_choice_0
			// 
			this.checkBox_userControl_choice_0.Name = "checkBox_userControl_choice_0";
			this.checkBox_userControl_choice_0.Location = new System.Drawing.Point(5, 5);
			this.checkBox_userControl_choice_0.Size = new System.Drawing.Size(300, 21);
			this.checkBox_userControl_choice_0.Text = "_choice_0";
			this.checkBox_userControl_choice_0.AutoEllipsis = true;
			this.checkBox_userControl_choice_0.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_userControl_choice_0.Margin = new System.Windows.Forms.Padding(0);
			// 
			// groupBox_choice_0
			// 
			this.groupBox_choice_0.Name = "groupBox_choice_0";
			this.groupBox_choice_0.Location = new System.Drawing.Point(5, 26);
			this.groupBox_choice_0.Size = new System.Drawing.Size(614, 124);
			this.groupBox_choice_0.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox_choice_0.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_linkLabelExA
			// 
			this.checkBox_linkLabelExA.Name = "checkBox_linkLabelExA";
			this.checkBox_linkLabelExA.Location = new System.Drawing.Point(5, 26);
			this.checkBox_linkLabelExA.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExA.Text = "adresa plátce";
			this.checkBox_linkLabelExA.AutoEllipsis = true;
			this.checkBox_linkLabelExA.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm#a_pok\"" +
        ">a - pokyny</a>");
			this.checkBox_linkLabelExA.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_linkLabelExA.Margin = new System.Windows.Forms.Padding(0);
			// 
			// linkLabelExA
			// 
			this.linkLabelExA.Name = "linkLabelExA";
			this.linkLabelExA.Location = new System.Drawing.Point(156, 26);
			this.linkLabelExA.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExA.Text = "Zobrazit";
			this.linkLabelExA.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm#a_pok\"" +
        ">a - pokyny</a>");
			this.linkLabelExA.Padding = new System.Windows.Forms.Padding(0);
			this.linkLabelExA.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelAError
			// 
			this.labelAError.Name = "labelAError";
			this.labelAError.Location = new System.Drawing.Point(457, 26);
			this.labelAError.Size = new System.Drawing.Size(150, 21);
			this.labelAError.AutoEllipsis = true;
			this.labelAError.ForeColor = System.Drawing.Color.Red;
			this.labelAError.Padding = new System.Windows.Forms.Padding(0);
			this.labelAError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_linkLabelExPv_kuAny
			// 
			this.checkBox_linkLabelExPv_kuAny.Name = "checkBox_linkLabelExPv_kuAny";
			this.checkBox_linkLabelExPv_kuAny.Location = new System.Drawing.Point(5, 47);
			this.checkBox_linkLabelExPv_kuAny.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExPv_kuAny.Text = "pv_kuAny";
			this.checkBox_linkLabelExPv_kuAny.AutoEllipsis = true;
			this.checkBox_linkLabelExPv_kuAny.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_linkLabelExPv_kuAny.Margin = new System.Windows.Forms.Padding(0);
			// 
			// linkLabelExPv_kuAny
			// 
			this.linkLabelExPv_kuAny.Name = "linkLabelExPv_kuAny";
			this.linkLabelExPv_kuAny.Location = new System.Drawing.Point(156, 47);
			this.linkLabelExPv_kuAny.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExPv_kuAny.Text = "Zobrazit";
			this.linkLabelExPv_kuAny.Padding = new System.Windows.Forms.Padding(0);
			this.linkLabelExPv_kuAny.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelPv_kuAnyError
			// 
			this.labelPv_kuAnyError.Name = "labelPv_kuAnyError";
			this.labelPv_kuAnyError.Location = new System.Drawing.Point(457, 47);
			this.labelPv_kuAnyError.Size = new System.Drawing.Size(150, 21);
			this.labelPv_kuAnyError.AutoEllipsis = true;
			this.labelPv_kuAnyError.ForeColor = System.Drawing.Color.Red;
			this.labelPv_kuAnyError.Padding = new System.Windows.Forms.Padding(0);
			this.labelPv_kuAnyError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// label_comboBoxTypedTyp_pv
			// 
			this.label_comboBoxTypedTyp_pv.Name = "label_comboBoxTypedTyp_pv";
			this.label_comboBoxTypedTyp_pv.Location = new System.Drawing.Point(5, 68);
			this.label_comboBoxTypedTyp_pv.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedTyp_pv.Text = "typ platebního vztahu";
			this.label_comboBoxTypedTyp_pv.AutoEllipsis = true;
			this.label_comboBoxTypedTyp_pv.SetToolTip("podmínky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm#typ_pv_p" +
        "odm\">typ_pv - podmínky</a>");
			this.label_comboBoxTypedTyp_pv.Padding = new System.Windows.Forms.Padding(0);
			this.label_comboBoxTypedTyp_pv.Margin = new System.Windows.Forms.Padding(0);
			// 
			// comboBoxTypedTyp_pv
			// 
			this.comboBoxTypedTyp_pv.Name = "comboBoxTypedTyp_pv";
			this.comboBoxTypedTyp_pv.Location = new System.Drawing.Point(156, 68);
			this.comboBoxTypedTyp_pv.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedTyp_pv.DataSource = new obvaRel.Controls.TextValue[] { new obvaRel.Controls.TextValue { Value = null, Text = "" }, new obvaRel.Controls.TextValue { Value = "ZP", Text = "pacientova tuzemská zdravotní pojišťovna" }, new obvaRel.Controls.TextValue { Value = "ZPEU", Text = "pacientova zahraniční zdravotní pojišťovna v rámci EU" }, new obvaRel.Controls.TextValue { Value = "JP", Text = "jiný plátce" }, new obvaRel.Controls.TextValue { Value = "ST", Text = "studie" }, new obvaRel.Controls.TextValue { Value = "SM", Text = "samoplátce" }, new obvaRel.Controls.TextValue { Value = "N", Text = "neznámý plátce" }, new obvaRel.Controls.TextValue { Value = "X", Text = "bez úhrady" } };
			this.comboBoxTypedTyp_pv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedTyp_pv.DisplayMember = "Text";
			this.comboBoxTypedTyp_pv.ValueMember = "Value";
			this.comboBoxTypedTyp_pv.SetToolTip("podmínky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm#typ_pv_p" +
        "odm\">typ_pv - podmínky</a>");
			this.comboBoxTypedTyp_pv.Padding = new System.Windows.Forms.Padding(0);
			this.comboBoxTypedTyp_pv.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelTyp_pvError
			// 
			this.labelTyp_pvError.Name = "labelTyp_pvError";
			this.labelTyp_pvError.Location = new System.Drawing.Point(457, 68);
			this.labelTyp_pvError.Size = new System.Drawing.Size(150, 21);
			this.labelTyp_pvError.AutoEllipsis = true;
			this.labelTyp_pvError.ForeColor = System.Drawing.Color.Red;
			this.labelTyp_pvError.Padding = new System.Windows.Forms.Padding(0);
			this.labelTyp_pvError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_nullableDateTimePickerExDat_ab
			// 
			this.checkBox_nullableDateTimePickerExDat_ab.Name = "checkBox_nullableDateTimePickerExDat_ab";
			this.checkBox_nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(5, 89);
			this.checkBox_nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDateTimePickerExDat_ab.Text = "datum aktualizace bloku";
			this.checkBox_nullableDateTimePickerExDat_ab.AutoEllipsis = true;
			this.checkBox_nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0);
			// 
			// nullableDateTimePickerExDat_ab
			// 
			this.nullableDateTimePickerExDat_ab.Name = "nullableDateTimePickerExDat_ab";
			this.nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(156, 89);
			this.nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(300, 21);
			this.nullableDateTimePickerExDat_ab.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.nullableDateTimePickerExDat_ab.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0);
			this.nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelDat_abError
			// 
			this.labelDat_abError.Name = "labelDat_abError";
			this.labelDat_abError.Location = new System.Drawing.Point(457, 89);
			this.labelDat_abError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_abError.AutoEllipsis = true;
			this.labelDat_abError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_abError.Padding = new System.Windows.Forms.Padding(0);
			this.labelDat_abError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// UserControlPv_kuType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.checkBox_userControl_choice_0);
			this.Controls.Add(this.groupBox_choice_0);
			this.Controls.Add(this.checkBox_linkLabelExA);
			this.Controls.Add(this.linkLabelExA);
			this.Controls.Add(this.labelAError);
			this.Controls.Add(this.checkBox_linkLabelExPv_kuAny);
			this.Controls.Add(this.linkLabelExPv_kuAny);
			this.Controls.Add(this.labelPv_kuAnyError);
			this.Controls.Add(this.label_comboBoxTypedTyp_pv);
			this.Controls.Add(this.comboBoxTypedTyp_pv);
			this.Controls.Add(this.labelTyp_pvError);
			this.Controls.Add(this.checkBox_nullableDateTimePickerExDat_ab);
			this.Controls.Add(this.nullableDateTimePickerExDat_ab);
			this.Controls.Add(this.labelDat_abError);
			this.Padding = new System.Windows.Forms.Padding(5);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "userControlPv_kuType";
			this.ClientSize = new System.Drawing.Size(610, 115);
			this.Text = "userControlPv_kuType";
			this.ResumeLayout(false);

		}
		
		/// <summary>
		/// Creates the nested choice editor only when first needed. It copies the profile and
		/// context as they are at that moment.
		/// </summary>
		public void Init_userControl_choice_0()
		{
			// Profile and Ctx are copied once here. Later changes to this control's values do not
			// reach the nested editor.
			this.userControl_choice_0 = new UserControl_choice_010 { Profile = Profile, Ctx = Ctx};
			// Hosting the nested editor inside the group box lets the choice checkbox hide it
			// through the group's Visible.
			this.groupBox_choice_0.Controls.Add(this.userControl_choice_0);
			this.userControl_choice_0.Name = "userControl_choice_0";
			this.userControl_choice_0.Location = new System.Drawing.Point(2, 7);
			this.userControl_choice_0.Size = new System.Drawing.Size(610, 115);
		}
		
		/// <summary>
		/// Lists the text of each control, skipping empty ones. Controls that were never created,
		/// such as the lazily built choice editor, give an empty string and are left out.
		/// </summary>
		public override string ToString()
		{
			// Concatenating with "" turns a null field into an empty string instead of throwing,
			// so controls that are not created yet drop out at the next step.
			var e = new string[] { components + "", checkBox_userControl_choice_0 + "", groupBox_choice_0 + "", checkBox_linkLabelExA + "", linkLabelExA + "", labelAError + "", checkBox_linkLabelExPv_kuAny + "", linkLabelExPv_kuAny + "", labelPv_kuAnyError + "", label_comboBoxTypedTyp_pv + "", comboBoxTypedTyp_pv + "", labelTyp_pvError + "", checkBox_nullableDateTimePickerExDat_ab + "", nullableDateTimePickerExDat_ab + "", labelDat_abError + "", userControl_choice_0 + "" };
			return e.Where(o => o != "").Join(", ");
		}
	}
}
