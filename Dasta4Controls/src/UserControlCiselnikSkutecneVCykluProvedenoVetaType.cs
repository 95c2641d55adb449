/*
 * Edits one ciselnikSkutecneVCykluProvedenoVetaType model through a WinForms form with one row per
 * field: a caption or checkbox, an editor and a red error label. Bind casts the model and hands it
 * to BindExact, which fills the editors, shows each field's validation result and wires two-way
 * sync. Editor events write back to the model and revalidate, and the model's PropertyChanged
 * pushes values back into the editors. kod and popis are always editable, while plati_od,
 * plati_do, poradi and cil_cyklu are optional, with a checkbox that tracks whether the model value
 * is non-null. The constructor runs InitializeComponent, so every control exists before BindExact
 * touches it.
 */
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

using Dasta4.Uzis;

namespace Dasta4
{
	public class UserControlCiselnikSkutecneVCykluProvedenoVetaType : UserControlBaseWithCtx<Ctx>
		{
		public IContainer components;

		public Label label_textBoxKod;
		public TextBox textBoxKod;
		public Label labelKodError;
		public Label label_textBoxPopis;
		public TextBox textBoxPopis;
		public Label labelPopisError;
		public CheckBox checkBox_nullableDatePickerPlati_od;
		public NullableDatePicker nullableDatePickerPlati_od;
		public Label labelPlati_odError;
		public CheckBox checkBox_nullableDatePickerPlati_do;
		public NullableDatePicker nullableDatePickerPlati_do;
		public Label labelPlati_doError;
		public CheckBox checkBox_textBoxPoradi;
		public TextBox textBoxPoradi;
		public Label labelPoradiError;
		public CheckBox checkBox_textBoxCil_cyklu;
		public TextBox textBoxCil_cyklu;
		public Label labelCil_cykluError;

		/// <summary>
		/// The bound model, set by BindExact and read by every handler, so the handlers assume a
		/// model has already been bound.
		/// </summary>
		public ciselnikSkutecneVCykluProvedenoVetaType Model { get{return boundModel; } set{boundModel = value;} }
			ciselnikSkutecneVCykluProvedenoVetaType boundModel;

		/// <summary>
		/// Exposes the bound model to the base class as the object to validate.
		/// </summary>
		public override IValidatable Validatable
			{
			get{
				return Model;
				}
			}

		public override ValidationProfile Profile { get{return profile; } set{profile = value;} }
			ValidationProfile profile;


		public UserControlCiselnikSkutecneVCykluProvedenoVetaType()
			{
			InitializeComponent();
			}

		public override void Bind(IValidatable model)
			{
			// The cast throws InvalidCastException if a model of another type is passed.
			BindExact((ciselnikSkutecneVCykluProvedenoVetaType)model);
			}

		public void BindExact(ciselnikSkutecneVCykluProvedenoVetaType model)
			{
			// Binding the same model again does nothing, so its handlers and model subscription
			// are not added a second time.
			if( Model==model ) return;

			Model = model;

			SetValidationResult(Model.ValidateKod, labelKodError);
			textBoxKod.Text = Model.kod;
			// TextChanged and KeyUp both route to the same handler, which turns an empty box into
			// a null kod and revalidates.
			textBoxKod.TextChanged += (o,e)=>TextBoxKodChanged();
			textBoxKod.KeyUp += (o,e)=>TextBoxKodChanged();

			SetValidationResult(Model.ValidatePopis, labelPopisError);
			textBoxPopis.Text = Model.popis;
			textBoxPopis.TextChanged += (o,e)=>TextBoxPopisChanged();
			textBoxPopis.KeyUp += (o,e)=>TextBoxPopisChanged();

			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			if( Model.plati_od!=null ) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
			checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od!=null;
			nullableDatePickerPlati_od.ValueChanged += (o,e)=>NullableDatePickerPlati_odChanged();
			// Checking shows the picker and its error label, copies the picker's current value
			// into the model and focuses the picker; unchecking hides both and sets plati_od to
			// null.
			checkBox_nullableDatePickerPlati_od.CheckedChanged += (e,o)=>
			{
			if( labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked )
				{
				Model.plati_od = nullableDatePickerPlati_od.Value;// pokud uživatel zaškrne, pak vždy je plati_od buď zachované, u default nová hodnota.
																  // Hodnota nikdy nada null. Pokud až bude chtít, pak zakliknou zpět.
				nullableDatePickerPlati_od.Select();
				}
			else
				Model.plati_od = null;
			};
			checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od!=null;

			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			if( Model.plati_do!=null ) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do!=null;
			nullableDatePickerPlati_do.ValueChanged += (o,e)=>NullableDatePickerPlati_doChanged();
			checkBox_nullableDatePickerPlati_do.CheckedChanged += (e,o)=>
			{
			if( labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked )
				{
				Model.plati_do = nullableDatePickerPlati_do.Value;// pokud uživatel zaškrne, pak vždy je plati_do buď zachované, u default nová hodnota.
																  // Hodnota nikdy nada null. Pokud až bude chtít, pak zakliknou zpět.
				nullableDatePickerPlati_do.Select();
				}
			else
				Model.plati_do = null;
			};
			checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do!=null;

			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			textBoxPoradi.Text = Model.poradi;
			// For optional text fields the checkbox enables the box instead of showing it, so a
			// null poradi leaves the box disabled and the checkbox unchecked.
			checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi!=null;
			textBoxPoradi.TextChanged += (o,e)=>TextBoxPoradiChanged();
			textBoxPoradi.KeyUp += (o,e)=>TextBoxPoradiChanged();
			checkBox_textBoxPoradi.CheckedChanged += (e,o)=>
			{
			if( labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked )
				{
				Model.poradi = textBoxPoradi.Text;// pokud uživatel zaškrne, pak vždy je poradi buď zachované, u default nová hodnota.
																  // Hodnota nikdy nada null. Pokud až bude chtít, pak zakliknou zpět.
				textBoxPoradi.Select();
				}
			else
				Model.poradi = null;
			};
			checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi!=null;

			SetValidationResult(Model.ValidateCil_cyklu, labelCil_cykluError);
			textBoxCil_cyklu.Text = Model.cil_cyklu;
			checkBox_textBoxCil_cyklu.Checked = textBoxCil_cyklu.Enabled = Model.cil_cyklu!=null;
			textBoxCil_cyklu.TextChanged += (o,e)=>TextBoxCil_cykluChanged();
			textBoxCil_cyklu.KeyUp += (o,e)=>TextBoxCil_cykluChanged();
			checkBox_textBoxCil_cyklu.CheckedChanged += (e,o)=>
			{
			if( labelCil_cykluError.Visible = textBoxCil_cyklu.Enabled = checkBox_textBoxCil_cyklu.Checked )
				{
				Model.cil_cyklu = textBoxCil_cyklu.Text;// pokud uživatel zaškrne, pak vždy je cil_cyklu buď zachované, u default nová hodnota.
																  // Hodnota nikdy nada null. Pokud až bude chtít, pak zakliknou zpět.
				textBoxCil_cyklu.Select();
				}
			else
				Model.cil_cyklu = null;
			};
			checkBox_textBoxCil_cyklu.Checked = textBoxCil_cyklu.Enabled = Model.cil_cyklu!=null;

			// From here on, changes made to the model elsewhere flow back into the editors through
			// ModelPropertyChanged.
			model.PropertyChanged += ModelPropertyChanged;

			VerticalFlowLayout.DoLayout(this);
			// Layout runs only after every editor has its value and visibility.
			OnBound();
			}

		public void TextBoxKodChanged()
			{
			Model.kod = textBoxKod.Text==""?null: textBoxKod.Text;// "" je null

			SetValidationResult(Model.ValidateKod, labelKodError);
			}

		public void TextBoxPopisChanged()
			{
			Model.popis = textBoxPopis.Text==""?null: textBoxPopis.Text;// "" je null

			SetValidationResult(Model.ValidatePopis, labelPopisError);
			}

		public void NullableDatePickerPlati_odChanged()
			{
			Model.plati_od = nullableDatePickerPlati_od.Value;
			// Keeps the checkbox in step with the model: a null picker value unchecks it, and the
			// CheckedChanged handler then hides the picker and error label.
			checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od!=null;

			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			}

		public void NullableDatePickerPlati_doChanged()
			{
			Model.plati_do = nullableDatePickerPlati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do!=null;

			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			}

		public void TextBoxPoradiChanged()
			{
			Model.poradi = textBoxPoradi.Text==""?null: textBoxPoradi.Text;// "" je null
			// Example: deleting the last character leaves "", so poradi becomes null and the
			// checkbox unchecks. Its CheckedChanged handler then disables the box, hides the error
			// label and sets poradi to null again.
			checkBox_textBoxPoradi.Checked = Model.poradi!=null;

			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			}

		public void TextBoxCil_cykluChanged()
			{
			Model.cil_cyklu = textBoxCil_cyklu.Text==""?null: textBoxCil_cyklu.Text;// "" je null
			checkBox_textBoxCil_cyklu.Checked = Model.cil_cyklu!=null;

			SetValidationResult(Model.ValidateCil_cyklu, labelCil_cykluError);
			}

		#region Windows Form Designer generated code

		/// <summary>
		/// Lays out six rows 21 pixels apart at y = 5, 26, 47, 68, 89 and 110. Each row has the
		/// caption at x=5 (150 wide), the editor at x=156 (300 wide) and the error label at x=457
		/// (150 wide). The last row ends at 131, and the bottom padding of 5 gives the client
		/// height of 136.
		/// </summary>
		public void InitializeComponent()
			{
			label_textBoxKod = new Label();
			textBoxKod = new TextBox();
			labelKodError = new Label();

			label_textBoxPopis = new Label();
			textBoxPopis = new TextBox();
			labelPopisError = new Label();

			checkBox_nullableDatePickerPlati_od = new CheckBox();
			nullableDatePickerPlati_od = new NullableDatePicker();
			labelPlati_odError = new Label();

			checkBox_nullableDatePickerPlati_do = new CheckBox();
			nullableDatePickerPlati_do = new NullableDatePicker();
			labelPlati_doError = new Label();

			checkBox_textBoxPoradi = new CheckBox();
			textBoxPoradi = new TextBox();
			labelPoradiError = new Label();

			checkBox_textBoxCil_cyklu = new CheckBox();
			textBoxCil_cyklu = new TextBox();
			labelCil_cykluError = new Label();


			this.SuspendLayout();

			Controls.Add(label_textBoxKod);
			Controls.Add(textBoxKod);
			Controls.Add(labelKodError);

			Controls.Add(label_textBoxPopis);
			Controls.Add(textBoxPopis);
			Controls.Add(labelPopisError);

			Controls.Add(checkBox_nullableDatePickerPlati_od);
			Controls.Add(nullableDatePickerPlati_od);
			Controls.Add(labelPlati_odError);

			Controls.Add(checkBox_nullableDatePickerPlati_do);
			Controls.Add(nullableDatePickerPlati_do);
			Controls.Add(labelPlati_doError);

			Controls.Add(checkBox_textBoxPoradi);
			Controls.Add(textBoxPoradi);
			Controls.Add(labelPoradiError);

			Controls.Add(checkBox_textBoxCil_cyklu);
			Controls.Add(textBoxCil_cyklu);
			Controls.Add(labelCil_cykluError);


			label_textBoxKod.Name = "label_textBoxKod";
			label_textBoxKod.Location = new System.Drawing.Point(5, 5);
			label_textBoxKod.Size = new System.Drawing.Size(150, 21);
			label_textBoxKod.Text = "kod";
			label_textBoxKod.AutoEllipsis = true;
			ControlExtensions.SetToolTip(label_textBoxKod, "Kód položky", null);
			label_textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0,0, 0);

			textBoxKod.Name = "textBoxKod";
			textBoxKod.Location = new System.Drawing.Point(156, 5);
			textBoxKod.Size = new System.Drawing.Size(300, 21);
			textBoxKod.BorderStyle = BorderStyle.FixedSingle;
			ControlExtensions.SetToolTip(textBoxKod, "Kód položky", null);
			textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0,0, 0);

			labelKodError.Name = "labelKodError";
			labelKodError.Location = new System.Drawing.Point(457, 5);
			labelKodError.Size = new System.Drawing.Size(150, 21);
			labelKodError.AutoEllipsis = true;
			labelKodError.ForeColor = System.Drawing.Color.Red;
			labelKodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelKodError.Margin = new System.Windows.Forms.Padding(0, 0,0, 0);


			label_textBoxPopis.Name = "label_textBoxPopis";
			label_textBoxPopis.Location = new System.Drawing.Point(5, 26);
			label_textBoxPopis.Size = new System.Drawing.Size(150, 21);
			label_textBoxPopis.Text = "popis";
			label_textBoxPopis.AutoEllipsis = true;
			ControlExtensions.SetToolTip(label_textBoxPopis, "Popis položky", null);
			label_textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0,0, 0);

			textBoxPopis.Name = "textBoxPopis";
			textBoxPopis.Location = new System.Drawing.Point(156, 26);
			textBoxPopis.Size = new System.Drawing.Size(300, 21);
			textBoxPopis.BorderStyle = BorderStyle.FixedSingle;
			ControlExtensions.SetToolTip(textBoxPopis, "Popis položky", null);
			textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0,0, 0);

			labelPopisError.Name = "labelPopisError";
			labelPopisError.Location = new System.Drawing.Point(457, 26);
			labelPopisError.Size = new System.Drawing.Size(150, 21);
			labelPopisError.AutoEllipsis = true;
			labelPopisError.ForeColor = System.Drawing.Color.Red;
			labelPopisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelPopisError.Margin = new System.Windows.Forms.Padding(0, 0,0, 0);


			checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 47);
			checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
			checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			ControlExtensions.SetToolTip(checkBox_nullableDatePickerPlati_od, "Platnost od", null);
			checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0,0, 0);

			nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 47);
			nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
			ControlExtensions.SetToolTip(nullableDatePickerPlati_od, "Platnost od", null);
			nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0,0, 0);

			labelPlati_odError.Name = "labelPlati_odError";
			labelPlati_odError.Location = new System.Drawing.Point(457, 47);
			labelPlati_odError.Size = new System.Drawing.Size(150, 21);
			labelPlati_odError.AutoEllipsis = true;
			labelPlati_odError.ForeColor = System.Drawing.Color.Red;
			labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0,0, 0);


			checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 68);
			checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
			checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0,0, 0);

			nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 68);
			nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
			nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0,0, 0);

			labelPlati_doError.Name = "labelPlati_doError";
			labelPlati_doError.Location = new System.Drawing.Point(457, 68);
			labelPlati_doError.Size = new System.Drawing.Size(150, 21);
			labelPlati_doError.AutoEllipsis = true;
			labelPlati_doError.ForeColor = System.Drawing.Color.Red;
			labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0,0, 0);


			checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 89);
			checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxPoradi.Text = "poradi";
			checkBox_textBoxPoradi.AutoEllipsis = true;
			ControlExtensions.SetToolTip(checkBox_textBoxPoradi, "Logické pořadí", null);
			checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0,0, 0);

			textBoxPoradi.Name = "textBoxPoradi";
			textBoxPoradi.Location = new System.Drawing.Point(156, 89);
			textBoxPoradi.Size = new System.Drawing.Size(300, 21);
			textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
			ControlExtensions.SetToolTip(textBoxPoradi, "Logické pořadí", null);
			textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0,0, 0);

			labelPoradiError.Name = "labelPoradiError";
			labelPoradiError.Location = new System.Drawing.Point(457, 89);
			labelPoradiError.Size = new System.Drawing.Size(150, 21);
			labelPoradiError.AutoEllipsis = true;
			labelPoradiError.ForeColor = System.Drawing.Color.Red;
			labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0,0, 0);


			checkBox_textBoxCil_cyklu.Name = "checkBox_textBoxCil_cyklu";
			checkBox_textBoxCil_cyklu.Location = new System.Drawing.Point(5, 110);
			checkBox_textBoxCil_cyklu.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxCil_cyklu.Text = "cil_cyklu";
			checkBox_textBoxCil_cyklu.AutoEllipsis = true;
			ControlExtensions.SetToolTip(checkBox_textBoxCil_cyklu, "Cíl cyklu", null);
			checkBox_textBoxCil_cyklu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxCil_cyklu.Margin = new System.Windows.Forms.Padding(0, 0,0, 0);

			textBoxCil_cyklu.Name = "textBoxCil_cyklu";
			textBoxCil_cyklu.Location = new System.Drawing.Point(156, 110);
			textBoxCil_cyklu.Size = new System.Drawing.Size(300, 21);
			textBoxCil_cyklu.BorderStyle = BorderStyle.FixedSingle;
			ControlExtensions.SetToolTip(textBoxCil_cyklu, "Cíl cyklu", null);
			textBoxCil_cyklu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxCil_cyklu.Margin = new System.Windows.Forms.Padding(0, 0,0, 0);

			labelCil_cykluError.Name = "labelCil_cykluError";
			labelCil_cykluError.Location = new System.Drawing.Point(457, 110);
			labelCil_cykluError.Size = new System.Drawing.Size(150, 21);
			labelCil_cykluError.AutoEllipsis = true;
			labelCil_cykluError.ForeColor = System.Drawing.Color.Red;
			labelCil_cykluError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelCil_cykluError.Margin = new System.Windows.Forms.Padding(0, 0,0, 0);


			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 136);
			this.Name = "userControlCiselnikSkutecneVCykluProvedenoVetaType";
			this.Text = "userControlCiselnikSkutecneVCykluProvedenoVetaType";
			this.ResumeLayout(false);
			}
		#endregion

		public override string ToString()
			{
			// A null entry, such as components while unassigned, becomes "" through string
			// concatenation and is filtered out before joining.
			var texts = new string[]{components+"", label_textBoxKod+"", textBoxKod+"", labelKodError+"", label_textBoxPopis+"", textBoxPopis+"", labelPopisError+"", checkBox_nullableDatePickerPlati_od+"", nullableDatePickerPlati_od+"", labelPlati_odError+"", checkBox_nullableDatePickerPlati_do+"", nullableDatePickerPlati_do+"", labelPlati_doError+"", checkBox_textBoxPoradi+"", textBoxPoradi+"", labelPoradiError+"", checkBox_textBoxCil_cyklu+"", textBoxCil_cyklu+"", labelCil_cykluError+""};
			return texts.Where(o=>o!="").Join(", ");
			}

		/// <summary>
		/// Mirrors a model change into the matching editor and refreshes that field's error label;
		/// any other property name is ignored.
		/// </summary>
		void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
		{
			if( e.PropertyName=="kod" )
			{
				// When the new text differs, the assignment raises TextChanged, so
				// TextBoxKodChanged runs and writes the value back to the model.
				textBoxKod.Text = Model.kod;
				SetValidationResult(Model.ValidateKod, labelKodError);
			}
			else
			if( e.PropertyName=="popis" )
			{
				textBoxPopis.Text = Model.popis;
				SetValidationResult(Model.ValidatePopis, labelPopisError);
			}
			else
			if( e.PropertyName=="plati_od" )
			{
				// Unlike BindExact, this assigns the picker value even when it is null and leaves
				// the checkbox alone.
				nullableDatePickerPlati_od.Value = Model.plati_od;
				SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			}
			else
			if( e.PropertyName=="plati_do" )
			{
				nullableDatePickerPlati_do.Value = Model.plati_do;
				SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			}
			else
			if( e.PropertyName=="poradi" )
			{
				textBoxPoradi.Text = Model.poradi;
				SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			}
			else
			if( e.PropertyName=="cil_cyklu" )
			{
				textBoxCil_cyklu.Text = Model.cil_cyklu;
				SetValidationResult(Model.ValidateCil_cyklu, labelCil_cykluError);
			}
		}
		}
} // namespace Dasta4
