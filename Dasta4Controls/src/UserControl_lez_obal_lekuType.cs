/*
 * Edits a model object with two optional string fields: a key picked in a combo box and a free
 * text in a text box, each paired with a check box that marks whether the field is set. BindExact
 * copies the model's values into the controls and attaches the control handlers once. It also
 * subscribes a model handler that pushes later model changes back into the controls and refreshes
 * the red error labels. Control edits flow back through the two Changed methods.
 * InitializeComponent runs in the constructor, so the controls exist before any binding.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using obvaRel.Controls;
using System.ComponentModel;

namespace Dasta4
{
	public class UserControl_lez_obal_lekuType : UserControlBaseWithCtx<Ctx>
	{
		public IContainer components;

		public CheckBox checkBox_comboBoxTypedObal_klic;
		public ComboBoxTyped<string> comboBoxTypedObal_klic;
		public LinkLabel linkLabelObal_klic_RefResolver;
		public LinkLabel linkLabelObal_klic_RefResolver2;
		public Label labelObal_klicError;
		public CheckBox checkBox_textBoxObal_text;
		public TextBox textBoxObal_text;
		public Label labelObal_textError;

		private _lezType._lez_obal_lekuType _Model;
		public _lezType._lez_obal_lekuType Model { get { return _Model; } set { _Model = value; } }
		private bool _handlersAttached;
		private PropertyChangedEventHandler _modelChanged;

		public override IValidatable Validatable { get { return Model; } }
		private ValidationProfile _Profile;
		public override ValidationProfile Profile { get { return _Profile; } set { _Profile = value; } }
		public UserControl_lez_obal_lekuType()
		{
			InitializeComponent();
		}
		public override void Bind(IValidatable model)
		{
			BindExact((_lezType._lez_obal_lekuType) model);
		}
		public void BindExact(_lezType._lez_obal_lekuType model)
		{
			// Rebinding the same model returns early; the control handlers are attached once and
			// the model handler moves from the old model to the new one.
			if (Model == model) return;
			// Detaches the shared handler from the previous model so that model stops updating
			// these controls.
			if (Model != null && _modelChanged != null) Model.PropertyChanged -= _modelChanged;
			Model = model;
			// Control handlers are attached only on the first bind. They read Model when they
			// fire, so after a rebind they act on the new model.
			if (!_handlersAttached) linkLabelObal_klic_RefResolver.Click +=
				(o, e) =>
				{
					// With no referenced record the link does nothing; otherwise a nested control
					// sharing this Profile and Ctx opens in a modal dialog.
					if (Model.obal_klic_RefResolver == null) return;
					var uc = new UserControlEpackVetaType { Profile = Profile, Ctx = Ctx };
					uc.BindExact(Model.obal_klic_RefResolver);
					var fd = new FormDialog(uc);
					fd.Text = "balení léku - klíč";
					fd.ShowDialog();
				};
			SetValidationResult(Model.ValidateObal_klic, labelObal_klicError);
			// Each value-set entry becomes a TextValue, with klic as Value and nazev as Text, to
			// match the DisplayMember and ValueMember set in InitializeComponent.
			comboBoxTypedObal_klic.DataSource = Model.obal_klic_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.nazev }).ToArray();
			comboBoxTypedObal_klic.SetValue(Model.obal_klic);
			comboBoxTypedObal_klic.Visible = checkBox_comboBoxTypedObal_klic.Checked = Model.obal_klic != null;
			if (!_handlersAttached) comboBoxTypedObal_klic.TextChanged += (o, e) => ComboBoxTypedObal_klicChanged();
			if (!_handlersAttached) comboBoxTypedObal_klic.SelectedValueChanged += (o, e) => ComboBoxTypedObal_klicChanged();
			if (!_handlersAttached) checkBox_comboBoxTypedObal_klic.CheckedChanged +=
				(e, o) =>
				{
					labelObal_klicError.Visible = comboBoxTypedObal_klic.Visible = checkBox_comboBoxTypedObal_klic.Checked;
					// Checking writes the combo's current value into the model; unchecking clears
					// the field to null.
					if (checkBox_comboBoxTypedObal_klic.Checked) { Model.obal_klic = comboBoxTypedObal_klic.Value; comboBoxTypedObal_klic.Select(); }
					else Model.obal_klic = null;
				};
			comboBoxTypedObal_klic.Visible = checkBox_comboBoxTypedObal_klic.Checked = Model.obal_klic != null;
			SetValidationResult(Model.ValidateObal_text, labelObal_textError);
			textBoxObal_text.Text = Model.obal_text;
			textBoxObal_text.Enabled = checkBox_textBoxObal_text.Checked = Model.obal_text != null;
			if (!_handlersAttached) textBoxObal_text.TextChanged += (o, e) => TextBoxObal_textChanged();
			if (!_handlersAttached) textBoxObal_text.KeyUp += (o, e) => TextBoxObal_textChanged();
			if (!_handlersAttached) checkBox_textBoxObal_text.CheckedChanged +=
				(e, o) =>
				{
					labelObal_textError.Visible = textBoxObal_text.Enabled = checkBox_textBoxObal_text.Checked;
					if (checkBox_textBoxObal_text.Checked) { Model.obal_text = textBoxObal_text.Text; textBoxObal_text.Select(); }
					else Model.obal_text = null;
				};
			textBoxObal_text.Enabled = checkBox_textBoxObal_text.Checked = Model.obal_text != null;
			// The delegate is built once and kept, so the same instance can later be removed from
			// an old model.
			if (_modelChanged == null) _modelChanged =
				(o, e) =>
				{
					// Only these two property names update controls; any other change is ignored.
					if (e.PropertyName == "obal_klic")
					{
						comboBoxTypedObal_klic.Value = Model.obal_klic;
						SetValidationResult(Model.ValidateObal_klic, labelObal_klicError);
					}
					else if (e.PropertyName == "obal_text")
					{
						textBoxObal_text.Text = Model.obal_text;
						SetValidationResult(Model.ValidateObal_text, labelObal_textError);
					}
				}
			;
			model.PropertyChanged += _modelChanged;
			_handlersAttached = true;
			this.DoLayout();
			OnBound();
		}
		
		public void ComboBoxTypedObal_klicChanged()
		{
			// An empty value is stored as null, so clearing the field also unchecks its box.
			Model.obal_klic = comboBoxTypedObal_klic.Value == "" ? null : comboBoxTypedObal_klic.Value;
			checkBox_comboBoxTypedObal_klic.Checked = Model.obal_klic != null;
			SetValidationResult(Model.ValidateObal_klic, labelObal_klicError);
		}
		public void TextBoxObal_textChanged()
		{
			Model.obal_text = textBoxObal_text.Text == "" ? null : textBoxObal_text.Text;
			// Runs on both TextChanged and KeyUp.
			checkBox_textBoxObal_text.Checked = Model.obal_text != null;
			SetValidationResult(Model.ValidateObal_text, labelObal_textError);
		}
		
		/// <summary>
		/// Lays out two rows at y 5 and 26. The "Vybrat" link's handler is attached here, not in
		/// BindExact; it sets obal_klic to the first key of a non-empty selection.
		/// </summary>
		public void InitializeComponent()
		{
			this.checkBox_comboBoxTypedObal_klic = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedObal_klic = new obvaRel.Controls.ComboBoxTyped<string>();
			this.linkLabelObal_klic_RefResolver = new System.Windows.Forms.LinkLabel();
			this.linkLabelObal_klic_RefResolver2 = new System.Windows.Forms.LinkLabel();
			this.labelObal_klicError = new System.Windows.Forms.Label();
			this.checkBox_textBoxObal_text = new System.Windows.Forms.CheckBox();
			this.textBoxObal_text = new System.Windows.Forms.TextBox();
			this.labelObal_textError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.Controls.Add(this.checkBox_comboBoxTypedObal_klic);
			this.Controls.Add(this.comboBoxTypedObal_klic);
			this.Controls.Add(this.linkLabelObal_klic_RefResolver);
			this.Controls.Add(this.linkLabelObal_klic_RefResolver2);
			this.Controls.Add(this.labelObal_klicError);
			this.Controls.Add(this.checkBox_textBoxObal_text);
			this.Controls.Add(this.textBoxObal_text);
			this.Controls.Add(this.labelObal_textError);
			// 
			// checkBox_comboBoxTypedObal_klic
			// 
			this.checkBox_comboBoxTypedObal_klic.Name = "checkBox_comboBoxTypedObal_klic";
			this.checkBox_comboBoxTypedObal_klic.Location = new System.Drawing.Point(5, 5);
			this.checkBox_comboBoxTypedObal_klic.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedObal_klic.Text = "balení léku - klíč";
			this.checkBox_comboBoxTypedObal_klic.AutoEllipsis = true;
			this.checkBox_comboBoxTypedObal_klic.SetToolTip("pokyny: 1. zadává se údaj z číselníku 2. povinné pro PatSum");
			this.checkBox_comboBoxTypedObal_klic.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedObal_klic.Margin = new Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedObal_klic
			// 
			this.comboBoxTypedObal_klic.Name = "comboBoxTypedObal_klic";
			this.comboBoxTypedObal_klic.Location = new System.Drawing.Point(156, 5);
			this.comboBoxTypedObal_klic.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedObal_klic.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxTypedObal_klic.DisplayMember = "Text";
			this.comboBoxTypedObal_klic.ValueMember = "Value";
			this.comboBoxTypedObal_klic.SetToolTip("pokyny: 1. zadává se údaj z číselníku 2. povinné pro PatSum");
			this.comboBoxTypedObal_klic.Padding = new Padding(0, 0, 0, 0);
			this.comboBoxTypedObal_klic.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelObal_klic_RefResolver
			// 
			this.linkLabelObal_klic_RefResolver.Name = "linkLabelObal_klic_RefResolver";
			this.linkLabelObal_klic_RefResolver.Location = new System.Drawing.Point(457, 5);
			this.linkLabelObal_klic_RefResolver.Size = new System.Drawing.Size(45, 21);
			this.linkLabelObal_klic_RefResolver.Text = "Zobrazit";
			this.linkLabelObal_klic_RefResolver.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelObal_klic_RefResolver.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelObal_klic_RefResolver2
			// 
			this.linkLabelObal_klic_RefResolver2.Name = "linkLabelObal_klic_RefResolver2";
			this.linkLabelObal_klic_RefResolver2.Location = new System.Drawing.Point(503, 5);
			this.linkLabelObal_klic_RefResolver2.Size = new System.Drawing.Size(45, 21);
			this.linkLabelObal_klic_RefResolver2.Text = "Vybrat";
			this.linkLabelObal_klic_RefResolver2.Click +=
				(o, e) =>
				{
					var items = FormItemSelector.SelectItems(Model.obal_klic_ValueSet, "obal_klic");
					if (items != null && items.Any()) Model.obal_klic = items.Select(x => x.klic).First();
				};
			this.linkLabelObal_klic_RefResolver2.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelObal_klic_RefResolver2.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelObal_klicError
			// 
			this.labelObal_klicError.Name = "labelObal_klicError";
			this.labelObal_klicError.Location = new System.Drawing.Point(549, 5);
			this.labelObal_klicError.Size = new System.Drawing.Size(150, 21);
			this.labelObal_klicError.AutoEllipsis = true;
			this.labelObal_klicError.ForeColor = Color.Red;
			this.labelObal_klicError.Padding = new Padding(0, 0, 0, 0);
			this.labelObal_klicError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxObal_text
			// 
			this.checkBox_textBoxObal_text.Name = "checkBox_textBoxObal_text";
			this.checkBox_textBoxObal_text.Location = new System.Drawing.Point(5, 26);
			this.checkBox_textBoxObal_text.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxObal_text.Text = "balení léku - text";
			this.checkBox_textBoxObal_text.AutoEllipsis = true;
			this.checkBox_textBoxObal_text.SetToolTip("pokyny: zadává se odpovídající text k položce obal_klic");
			this.checkBox_textBoxObal_text.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxObal_text.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxObal_text
			// 
			this.textBoxObal_text.Name = "textBoxObal_text";
			this.textBoxObal_text.Location = new System.Drawing.Point(156, 26);
			this.textBoxObal_text.Size = new System.Drawing.Size(300, 21);
			this.textBoxObal_text.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxObal_text.SetToolTip("pokyny: zadává se odpovídající text k položce obal_klic");
			this.textBoxObal_text.Padding = new Padding(0, 0, 0, 0);
			this.textBoxObal_text.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelObal_textError
			// 
			this.labelObal_textError.Name = "labelObal_textError";
			this.labelObal_textError.Location = new System.Drawing.Point(457, 26);
			this.labelObal_textError.Size = new System.Drawing.Size(150, 21);
			this.labelObal_textError.AutoEllipsis = true;
			this.labelObal_textError.ForeColor = Color.Red;
			this.labelObal_textError.Padding = new Padding(0, 0, 0, 0);
			this.labelObal_textError.Margin = new Padding(0, 0, 0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(700, 52);
			this.Name = "userControl_lez_obal_lekuType";
			this.Text = "userControl_lez_obal_lekuType";
			this.ResumeLayout(false);
		}

		public override string ToString()
		{
			var items = new[] {
				components + "",
				checkBox_comboBoxTypedObal_klic + "",
				comboBoxTypedObal_klic + "",
				linkLabelObal_klic_RefResolver + "",
				linkLabelObal_klic_RefResolver2 + "",
				labelObal_klicError + "",
				checkBox_textBoxObal_text + "",
				textBoxObal_text + "",
				labelObal_textError + "",
			};
			// Null fields concatenate to "" and are dropped before joining.
			return items.Where(o => o != "").Join(", ");
		}
	}
}
