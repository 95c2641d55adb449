/*
 * Binds one ciselnikValriviaVetaType record to a panel of text boxes and date pickers, each with a
 * red error label beside it. BindExact copies each property into its control. It then wires
 * control events that write edits back into the model and rerun that field's validator. It also
 * subscribes to the model's PropertyChanged so that changes made elsewhere reach the controls. The
 * constructor runs InitializeComponent, which creates the controls before any binding touches
 * them.
 */
using obvaRel.Controls;
using obvaRel.Xsd;
using Dasta4.Uzis;
using System.Windows.Forms;
using obvaRel.Xsd.AtomicTypes;
using Dasta4;
using obvaRel.Util;
using System.Linq;

namespace Dasta4
{
	/// <summary>
	/// Editor panel for one ciselnikValriviaVetaType record. Only valrivia is always present; krokn, krok,
	/// naz, plati_od and plati_do are each switched on and off by a checkbox, and an unchecked box
	/// means the model property is null.
	/// </summary>
	public class UserControlCiselnikValriviaVetaType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// Assigning this property only stores the reference; no control is filled and no handler
		/// is attached until BindExact runs.
		/// </summary>
		public ciselnikValriviaVetaType	Model
		{
			get => _model;
			set => _model = value;
		}
		ciselnikValriviaVetaType			_model;
		/// <summary>
		/// The base class validates the same object that this panel edits.
		/// </summary>
		public override IValidatable Validatable
		{
			get
			{
				return Model;
			}
		}
		public override ValidationProfile Profile
		{
			get => _profile;
			set => _profile = value;
		}
		ValidationProfile			_profile;

		public UserControlCiselnikValriviaVetaType()
		{
			InitializeComponent();
		}

		public override void Bind( IValidatable model )
		{
			// An explicit cast, so binding an IValidatable of any other type throws
			// InvalidCastException before anything is wired.
			BindExact( (ciselnikValriviaVetaType) model );
		}
		public			void BindExact( ciselnikValriviaVetaType model )
		{
			// Returning here stops a repeated bind of the same record from attaching every handler
			// a second time, which would run each change handler twice per event.
			if( object.ReferenceEquals( Model, model )) return;
			Model = model;

			// valrivia

			SetValidationResult( Model.ValidateValrivia, labelValriviaError );

			// The box is filled before TextChanged is subscribed, so the initial fill does not
			// call TextBoxValriviaChanged.
			textBoxValrivia.Text = Model.valrivia;
			textBoxValrivia.TextChanged += ( o, e ) => TextBoxValriviaChanged();
			// Both events call the same handler, which recomputes everything from the current
			// text, so running it twice per keystroke gives the same result.
			textBoxValrivia.KeyUp += ( o , e ) => TextBoxValriviaChanged();

			// krokn

			SetValidationResult( Model.ValidateKrokn, labelKroknError );

			textBoxKrokn.Text = Model.krokn;
			// The checkbox is set before its CheckedChanged handler exists, so this initial state
			// does not write back into the model.
			checkBox_textBoxKrokn.Checked = textBoxKrokn.Enabled = Model.krokn != null;
			textBoxKrokn.TextChanged += ( o, e ) => TextBoxKroknChanged();
			textBoxKrokn.KeyUp += ( o , e ) => TextBoxKroknChanged();
			checkBox_textBoxKrokn.CheckedChanged += ( e, o ) =>
			{
				// While unticked, the box is disabled and its error label hidden, so a field the
				// user has switched off shows no validation message.
				labelKroknError.Visible = textBoxKrokn.Enabled = checkBox_textBoxKrokn.Checked;
				if( checkBox_textBoxKrokn.Checked )
				{
					// Ticking restores whatever text is still in the disabled box, so a value
					// typed earlier comes back when the field is switched on again.
					Model.krokn = textBoxKrokn.Text;
					textBoxKrokn.Select();
				}
				else
					Model.krokn = null;
			};
			// This repeats the value assigned above, so Checked does not change and the handler
			// just attached is not raised.
			textBoxKrokn.Enabled = checkBox_textBoxKrokn.Checked = Model.krokn != null;

			// krok

			SetValidationResult( Model.ValidateKrok, labelKrokError );

			textBoxKrok.Text = Model.krok;
			checkBox_textBoxKrok.Checked = textBoxKrok.Enabled = Model.krok != null;
			textBoxKrok.TextChanged += ( o, e ) => TextBoxKrokChanged();
			textBoxKrok.KeyUp += ( o , e ) => TextBoxKrokChanged();
			checkBox_textBoxKrok.CheckedChanged += ( e, o ) =>
			{
				labelKrokError.Visible = textBoxKrok.Enabled = checkBox_textBoxKrok.Checked;
				if( checkBox_textBoxKrok.Checked )
				{
					Model.krok = textBoxKrok.Text;
					textBoxKrok.Select();
				}
				else
					Model.krok = null;
			};
			textBoxKrok.Enabled = checkBox_textBoxKrok.Checked = Model.krok != null;

			// naz

			SetValidationResult( Model.ValidateNaz, labelNazError );

			textBoxNaz.Text = Model.naz;
			checkBox_textBoxNaz.Checked = textBoxNaz.Enabled = Model.naz != null;
			textBoxNaz.TextChanged += ( o, e ) => TextBoxNazChanged();
			textBoxNaz.KeyUp += ( o , e ) => TextBoxNazChanged();
			checkBox_textBoxNaz.CheckedChanged += ( e, o ) =>
			{
				labelNazError.Visible = textBoxNaz.Enabled = checkBox_textBoxNaz.Checked;
				if( checkBox_textBoxNaz.Checked )
				{
					Model.naz = textBoxNaz.Text;
					textBoxNaz.Select();
				}
				else
					Model.naz = null;
			};
			textBoxNaz.Enabled = checkBox_textBoxNaz.Checked = Model.naz != null;

			// plati_od

			SetValidationResult( Model.ValidatePlati_od, labelPlati_odError );

			// A null plati_od leaves the picker at its existing value; the picker is hidden
			// instead, through the checkbox below.
			if( Model.plati_od != null ) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
			checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
			nullableDatePickerPlati_od.ValueChanged += ( o, e ) => NullableDatePickerPlati_odChanged();
			checkBox_nullableDatePickerPlati_od.CheckedChanged += ( e, o ) =>
			{
				labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
				if( checkBox_nullableDatePickerPlati_od.Checked )
				{
					// Ticking takes the picker's current value, which is the stored date or the
					// value the picker already held.
					Model.plati_od = nullableDatePickerPlati_od.Value;
					nullableDatePickerPlati_od.Select();
				}
				else
					Model.plati_od = null;
			};
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;

			// plati_do

			SetValidationResult( Model.ValidatePlati_do, labelPlati_doError );

			if( Model.plati_do != null ) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
			nullableDatePickerPlati_do.ValueChanged += ( o, e ) => NullableDatePickerPlati_doChanged();
			checkBox_nullableDatePickerPlati_do.CheckedChanged += ( e, o ) =>
			{
				labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
				if( checkBox_nullableDatePickerPlati_do.Checked )
				{
					Model.plati_do = nullableDatePickerPlati_do.Value;
					nullableDatePickerPlati_do.Select();
				}
				else
					Model.plati_do = null;
			};
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;

			// Model.PropertyChanged

			Model.PropertyChanged += ( o, e ) =>
			{
				// Property names are compared as literal strings, so they must match the model's
				// names exactly; any other name is ignored.
				if( e.PropertyName == "valrivia"	)
				{
					// Setting Text to a different value raises TextChanged, so
					// TextBoxValriviaChanged also runs and stores the text back into the model.
					textBoxValrivia.Text = Model .valrivia;
					SetValidationResult( Model.ValidateValrivia, labelValriviaError );
				}
				else if( e.PropertyName == "krokn"	)
				{
					textBoxKrokn.Text = Model .krokn;
					SetValidationResult( Model.ValidateKrokn, labelKroknError );
				}
				else if( e.PropertyName == "krok"	)
				{
					textBoxKrok.Text = Model .krok;
					SetValidationResult( Model.ValidateKrok, labelKrokError );
				}
				else if( e.PropertyName == "naz"	)
				{
					textBoxNaz.Text = Model .naz;
					SetValidationResult( Model.ValidateNaz, labelNazError );
				}
				else if( e.PropertyName == "plati_od")
				{
					// Unlike the bind step, a null value is passed to the picker directly here.
					nullableDatePickerPlati_od.Value = Model.plati_od;
					SetValidationResult( Model.ValidatePlati_od, labelPlati_odError );
				}
				else if( e.PropertyName == "plati_do")
				{
					nullableDatePickerPlati_do.Value = Model.plati_do;
					SetValidationResult( Model.ValidatePlati_do, labelPlati_doError );
				}
			};

			// layout

			VerticalFlowLayout.DoLayout( this );

			// Bound

			OnBound();
		}

		#region Event

		public void TextBoxValriviaChanged()
		{
			// An empty box is stored as null, never as an empty string, so a cleared valrivia counts as
			// absent for validation.
			Model.valrivia = textBoxValrivia.Text == "" ? null : textBoxValrivia.Text;
			SetValidationResult( Model.ValidateValrivia, labelValriviaError );
		}
		public void TextBoxKroknChanged()
		{
			Model.krokn = textBoxKrokn.Text == "" ? null : textBoxKrokn.Text;
			// Clearing the box unticks the checkbox. Example: deleting the last character stores
			// null, sets Checked to false, and the CheckedChanged handler then disables the box
			// and hides labelKroknError.
			checkBox_textBoxKrokn.Checked = Model.krokn != null;
			SetValidationResult( Model.ValidateKrokn, labelKroknError );
		}
		public void TextBoxKrokChanged()
		{
			Model.krok = textBoxKrok.Text == "" ? null : textBoxKrok.Text;
			checkBox_textBoxKrok.Checked = Model.krok != null;
			SetValidationResult( Model.ValidateKrok, labelKrokError );
		}
		public void TextBoxNazChanged()
		{
			Model.naz = textBoxNaz.Text == "" ? null : textBoxNaz.Text;
			checkBox_textBoxNaz.Checked = Model.naz != null;
			SetValidationResult( Model.ValidateNaz, labelNazError );
		}
		public void NullableDatePickerPlati_odChanged()
		{
			// The picker's value is copied as it is, and a null value unticks the checkbox, which
			// then hides the picker.
			Model.plati_od = nullableDatePickerPlati_od.Value;
			checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
			SetValidationResult( Model.ValidatePlati_od, labelPlati_odError );
		}
		public void NullableDatePickerPlati_doChanged()
		{
			Model.plati_do = nullableDatePickerPlati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
			SetValidationResult( Model.ValidatePlati_do, labelPlati_doError );
		}
		#endregion

		#region Designer
		public System.ComponentModel.IContainer	components;
		public System.Windows.Forms.Label		label_textBoxValrivia;
		public System.Windows.Forms.TextBox		textBoxValrivia;
		public System.Windows.Forms.Label		labelValriviaError;
		public System.Windows.Forms.CheckBox	checkBox_textBoxKrokn;
		public System.Windows.Forms.TextBox		textBoxKrokn;
		public System.Windows.Forms.Label		labelKroknError;
		public System.Windows.Forms.CheckBox	checkBox_textBoxKrok;
		public System.Windows.Forms.TextBox		textBoxKrok;
		public System.Windows.Forms.Label		labelKrokError;
		public System.Windows.Forms.CheckBox	checkBox_textBoxNaz;
		public System.Windows.Forms.TextBox		textBoxNaz;
		public System.Windows.Forms.Label		labelNazError;
		public System.Windows.Forms.CheckBox	checkBox_nullableDatePickerPlati_od;
		public NullableDatePicker				nullableDatePickerPlati_od;
		public System.Windows.Forms.Label		labelPlati_odError;
		public System.Windows.Forms.CheckBox	checkBox_nullableDatePickerPlati_do;
		public NullableDatePicker				nullableDatePickerPlati_do;
		public System.Windows.Forms.Label		labelPlati_doError;

		/// <summary>
		/// Lays out six rows 21 pixels apart, at y = 5, 26, 47, 68, 89 and 110. Each row has a
		/// caption or checkbox at x = 5, the editor at x = 156 and the error label at x = 457.
		/// Every control is 21 pixels high, and the 610 by 136 client size fits the last row.
		/// </summary>
		public void InitializeComponent()
		{
			label_textBoxValrivia = new System.Windows.Forms.Label();
			textBoxValrivia = new System.Windows.Forms.TextBox();
			labelValriviaError = new System.Windows.Forms.Label();
			checkBox_textBoxKrokn = new System.Windows.Forms.CheckBox();
			textBoxKrokn = new System.Windows.Forms.TextBox();
			labelKroknError = new System.Windows.Forms.Label();
			checkBox_textBoxKrok = new System.Windows.Forms.CheckBox();
			textBoxKrok = new System.Windows.Forms.TextBox();
			labelKrokError = new System.Windows.Forms.Label();
			checkBox_textBoxNaz = new System.Windows.Forms.CheckBox();
			textBoxNaz = new System.Windows.Forms.TextBox();
			labelNazError = new System.Windows.Forms.Label();
			checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
			nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
			labelPlati_odError = new System.Windows.Forms.Label();
			checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
			nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
			labelPlati_doError = new System.Windows.Forms.Label();
			SuspendLayout();

			Controls.Add(label_textBoxValrivia);
			Controls.Add(textBoxValrivia);
			Controls.Add(labelValriviaError);
			Controls.Add(checkBox_textBoxKrokn);
			Controls.Add(textBoxKrokn);
			Controls.Add(labelKroknError);
			Controls.Add(checkBox_textBoxKrok);
			Controls.Add(textBoxKrok);
			Controls.Add(labelKrokError);
			Controls.Add(checkBox_textBoxNaz);
			Controls.Add(textBoxNaz);
			Controls.Add(labelNazError);
			Controls.Add(checkBox_nullableDatePickerPlati_od);
			Controls.Add(nullableDatePickerPlati_od);
			Controls.Add(labelPlati_odError);
			Controls.Add(checkBox_nullableDatePickerPlati_do);
			Controls.Add(nullableDatePickerPlati_do);
			Controls.Add(labelPlati_doError);

			label_textBoxValrivia.Name = "label_textBoxValrivia";
			label_textBoxValrivia.Location = new System.Drawing.Point(5, 5);
			label_textBoxValrivia.Size = new System.Drawing.Size(150, 21);
			label_textBoxValrivia.Text = "valrivia";
			label_textBoxValrivia.AutoEllipsis = true;
			label_textBoxValrivia.SetToolTip("Kod");
			label_textBoxValrivia.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_textBoxValrivia.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			textBoxValrivia.Name = "textBoxValrivia";
			textBoxValrivia.Location = new System.Drawing.Point(156, 5);
			textBoxValrivia.Size = new System.Drawing.Size(300, 21);
			textBoxValrivia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxValrivia.SetToolTip("Kod");
			textBoxValrivia.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxValrivia.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			labelValriviaError.Name = "labelValriviaError";
			labelValriviaError.Location = new System.Drawing.Point(457, 5);
			labelValriviaError.Size = new System.Drawing.Size(150, 21);
			labelValriviaError.AutoEllipsis = true;
			labelValriviaError.ForeColor = System.Drawing.Color.Red;
			labelValriviaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelValriviaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			checkBox_textBoxKrokn.Name = "checkBox_textBoxKrokn";
			checkBox_textBoxKrokn.Location = new System.Drawing.Point(5, 26);
			checkBox_textBoxKrokn.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxKrokn.Text = "krokn";
			checkBox_textBoxKrokn.AutoEllipsis = true;
			checkBox_textBoxKrokn.SetToolTip("KrajOkresKod");
			checkBox_textBoxKrokn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxKrokn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			textBoxKrokn.Name = "textBoxKrokn";
			textBoxKrokn.Location = new System.Drawing.Point(156, 26);
			textBoxKrokn.Size = new System.Drawing.Size(300, 21);
			textBoxKrokn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxKrokn.SetToolTip("KrajOkresKod");
			textBoxKrokn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxKrokn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			labelKroknError.Name = "labelKroknError";
			labelKroknError.Location = new System.Drawing.Point(457, 26);
			labelKroknError.Size = new System.Drawing.Size(150, 21);
			labelKroknError.AutoEllipsis = true;
			labelKroknError.ForeColor = System.Drawing.Color.Red;
			labelKroknError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelKroknError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			checkBox_textBoxKrok.Name = "checkBox_textBoxKrok";
			checkBox_textBoxKrok.Location = new System.Drawing.Point(5, 47);
			checkBox_textBoxKrok.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxKrok.Text = "krok";
			checkBox_textBoxKrok.AutoEllipsis = true;
			checkBox_textBoxKrok.SetToolTip("KrajOkres1960Kod");
			checkBox_textBoxKrok.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxKrok.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			textBoxKrok.Name = "textBoxKrok";
			textBoxKrok.Location = new System.Drawing.Point(156, 47);
			textBoxKrok.Size = new System.Drawing.Size(300, 21);
			textBoxKrok.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxKrok.SetToolTip("KrajOkres1960Kod");
			textBoxKrok.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxKrok.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			labelKrokError.Name = "labelKrokError";
			labelKrokError.Location = new System.Drawing.Point(457, 47);
			labelKrokError.Size = new System.Drawing.Size(150, 21);
			labelKrokError.AutoEllipsis = true;
			labelKrokError.ForeColor = System.Drawing.Color.Red;
			labelKrokError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelKrokError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			checkBox_textBoxNaz.Name = "checkBox_textBoxNaz";
			checkBox_textBoxNaz.Location = new System.Drawing.Point(5, 68);
			checkBox_textBoxNaz.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxNaz.Text = "naz";
			checkBox_textBoxNaz.AutoEllipsis = true;
			checkBox_textBoxNaz.SetToolTip("Nazev");
			checkBox_textBoxNaz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxNaz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			textBoxNaz.Name = "textBoxNaz";
			textBoxNaz.Location = new System.Drawing.Point(156, 68);
			textBoxNaz.Size = new System.Drawing.Size(300, 21);
			textBoxNaz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxNaz.SetToolTip("Nazev");
			textBoxNaz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxNaz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			labelNazError.Name = "labelNazError";
			labelNazError.Location = new System.Drawing.Point(457, 68);
			labelNazError.Size = new System.Drawing.Size(150, 21);
			labelNazError.AutoEllipsis = true;
			labelNazError.ForeColor = System.Drawing.Color.Red;
			labelNazError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelNazError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
			checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
			checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
			nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
			nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			labelPlati_odError.Name = "labelPlati_odError";
			labelPlati_odError.Location = new System.Drawing.Point(457, 89);
			labelPlati_odError.Size = new System.Drawing.Size(150, 21);
			labelPlati_odError.AutoEllipsis = true;
			labelPlati_odError.ForeColor = System.Drawing.Color.Red;
			labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
			checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
			checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
			nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
			nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			labelPlati_doError.Name = "labelPlati_doError";
			labelPlati_doError.Location = new System.Drawing.Point(457, 110);
			labelPlati_doError.Size = new System.Drawing.Size(150, 21);
			labelPlati_doError.AutoEllipsis = true;
			labelPlati_doError.ForeColor = System.Drawing.Color.Red;
			labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// userControlCiselnikValriviaVetaType

			AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Padding = new System.Windows.Forms.Padding( 5, 5, 5, 5 );
			Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
			ClientSize = new System.Drawing.Size(610, 136);
			Name = "userControlCiselnikValriviaVetaType";
			Text = "userControlCiselnikValriviaVetaType";
			ResumeLayout( false );
		}
		#endregion

		/// <summary>
		/// Lists the string form of each child control and skips entries that are empty, such as a
		/// field that is still null.
		/// </summary>
		public override string ToString()
		{
			string[] lines =
			{
				"" + components					,
				"" + label_textBoxValrivia			,
				"" + textBoxValrivia					,
				"" + labelValriviaError				,
				"" + checkBox_textBoxKrokn		,
				"" + textBoxKrokn				,
				"" + labelKroknError			,
				"" + checkBox_textBoxKrok		,
				"" + textBoxKrok				,
				"" + labelKrokError				,
				"" + checkBox_textBoxNaz		,
				"" + textBoxNaz					,
				"" + labelNazError				,
				"" + checkBox_nullableDatePickerPlati_od,
				"" + nullableDatePickerPlati_od	,
				"" + labelPlati_odError			,
				"" + checkBox_nullableDatePickerPlati_do,
				"" + nullableDatePickerPlati_do	,
				"" + labelPlati_doError			,
			};
			// The Where step drops empty strings; the Join extension then concatenates the
			// remaining entries with a comma and a space.
			return lines.Where( o => o != "" ).Join(", ");
		}
	}
}
