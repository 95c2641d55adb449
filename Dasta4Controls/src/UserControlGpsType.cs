/*
 * Edits the latitude and longitude of a gpsType record through a WinForms panel. BindExact stores
 * the record and fills each decimal box and checkbox from it. It then links box edits, checkbox
 * toggles and the record's PropertyChanged in both directions, so the panel and the record follow
 * each other. Each write revalidates the coordinate with the record's ValidateLat or ValidateLon
 * and shows the result on the matching red label. The constructor runs InitializeComponent first,
 * because binding uses the controls it creates.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using  Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;


namespace Dasta4
{
	/// <summary>
	/// Editor panel for a gpsType record: each coordinate has a checkbox that switches it between a
	/// value and null, a decimal box and a red error label.
	/// </summary>
	public class UserControlGpsType
		: UserControlBaseWithCtx<Ctx>
	{
		public IContainer components;
		public CheckBox checkBox_nullableDecimalTextBoxLat;
		public NullableDecimalTextBox nullableDecimalTextBoxLat;
		public Label labelLatError;
		public CheckBox checkBox_nullableDecimalTextBoxLon;
		public NullableDecimalTextBox nullableDecimalTextBoxLon;
		public Label labelLonError;


		public gpsType Model
		{
			get { return _model; }
			set { _model = value; }
		}
		gpsType _model;
		/// <summary>
		/// The base class validates through this property, so it returns the bound record, which is
		/// null before any bind.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }

		public override ValidationProfile Profile
		{
			get { return _profile; }
			set { _profile = value; }
		}
		ValidationProfile _profile;

		public UserControlGpsType()
		{
			InitializeComponent();
		}

		public override void Bind(IValidatable model)
		{
			// A null model passes the cast. On the first bind it equals the unset Model, so
			// BindExact returns at once.
			BindExact((gpsType)model);
		}

		public void BindExact(gpsType model)
		{
			// Rebinding the same record is skipped because every bind adds new event handlers; a
			// different record still stacks handlers onto the same controls.
			if (Model == model) return;
			Model = model;

			SetValidationResult(Model.ValidateLat, labelLatError);
			// The box is always filled from the record, so a null coordinate clears it.
			nullableDecimalTextBoxLat.Value = Model.lat;
			// The chained assignment sets Enabled first, then copies the same bool into Checked.
			checkBox_nullableDecimalTextBoxLat.Checked =
				nullableDecimalTextBoxLat.Enabled = Model.lat != null;
			// TextChanged and KeyUp both call the same handler, so one keystroke can write the
			// same value to the record twice.
			nullableDecimalTextBoxLat.TextChanged += (o, e) => NullableDecimalTextBoxLatChanged();
			nullableDecimalTextBoxLat.KeyUp += (o, e) => NullableDecimalTextBoxLatChanged();
			checkBox_nullableDecimalTextBoxLat.CheckedChanged += (e, o) =>
			{
				// Unchecking hides the error label and stores null; checking copies the box's
				// current value into the record.
				labelLatError.Visible = nullableDecimalTextBoxLat.Enabled = checkBox_nullableDecimalTextBoxLat.Checked;
				if (checkBox_nullableDecimalTextBoxLat.Checked)
				{
					Model.lat = nullableDecimalTextBoxLat.Value;
					nullableDecimalTextBoxLat.Select();
				}
				else Model.lat = null;
			};
			// Set again after the handlers are attached so that, if Checked changes here, the
			// CheckedChanged handler applies the state to the record.
			nullableDecimalTextBoxLat.Enabled =
				checkBox_nullableDecimalTextBoxLat.Checked = Model.lat != null;
			SetValidationResult(Model.ValidateLon, labelLonError);
			if (Model.lon != null) nullableDecimalTextBoxLon.Value = Model.lon.Value;
			checkBox_nullableDecimalTextBoxLon.Checked =
				nullableDecimalTextBoxLon.Enabled = Model.lon != null;
			nullableDecimalTextBoxLon.TextChanged += (o, e) => NullableDecimalTextBoxLonChanged();
			nullableDecimalTextBoxLon.KeyUp += (o, e) => NullableDecimalTextBoxLonChanged();
			checkBox_nullableDecimalTextBoxLon.CheckedChanged += (e, o) =>
			{
				labelLonError.Visible = nullableDecimalTextBoxLon.Enabled = checkBox_nullableDecimalTextBoxLon.Checked;
				if (checkBox_nullableDecimalTextBoxLon.Checked)
				{
					Model.lon = nullableDecimalTextBoxLon.Value;
					nullableDecimalTextBoxLon.Select();
				}
				else Model.lon = null;
			};
			nullableDecimalTextBoxLon.Enabled =
				checkBox_nullableDecimalTextBoxLon.Checked = Model.lon != null;
			// Writes made elsewhere to lat or lon are pushed back into the boxes and revalidated,
			// so the panel follows the record.
			Model.PropertyChanged += delegate (object o, PropertyChangedEventArgs e)
			{
				if (e.PropertyName == "lat")
				{
					nullableDecimalTextBoxLat.Value = Model.lat;
					SetValidationResult(Model.ValidateLat, labelLatError);
				}
				else if (e.PropertyName == "lon")
				{
					nullableDecimalTextBoxLon.Value = Model.lon;
					SetValidationResult(Model.ValidateLon, labelLonError);
				}
			};
			// Layout and OnBound run only when the record actually changes, after every handler is
			// attached.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		/// <summary>
		/// Runs on every text change and key release; a box that parses to null also unchecks its
		/// checkbox.
		/// </summary>
		public void NullableDecimalTextBoxLatChanged()
		{
			Model.lat = nullableDecimalTextBoxLat.Value;
			// Example: if the box's Value becomes null, the checkbox unchecks. Its CheckedChanged
			// handler then stores null again, hides the error label and disables the box until the
			// checkbox is checked again. A Value of 45.5 leaves the checkbox checked.
			checkBox_nullableDecimalTextBoxLat.Checked = Model.lat != null;
			SetValidationResult(Model.ValidateLat, labelLatError);
		}

		public void NullableDecimalTextBoxLonChanged()
		{
			// Same steps as the latitude handler, applied to lon and ValidateLon.
			Model.lon = nullableDecimalTextBoxLon.Value;
			checkBox_nullableDecimalTextBoxLon.Checked = Model.lon != null;
			SetValidationResult(Model.ValidateLon, labelLonError);
		}


		#region Generated Code
		/// <summary>
		/// The positions set two rows, latitude at y 5 and longitude at y 26, with columns at x 5,
		/// 156 and 457 inside a 610 by 52 client area.
		/// </summary>
		public void InitializeComponent()
		{
			this.checkBox_nullableDecimalTextBoxLat = new System.Windows.Forms.CheckBox();
			this.nullableDecimalTextBoxLat = new obvaRel.Controls.NullableDecimalTextBox();
			this.labelLatError = new System.Windows.Forms.Label();
			this.checkBox_nullableDecimalTextBoxLon = new System.Windows.Forms.CheckBox();
			this.nullableDecimalTextBoxLon = new obvaRel.Controls.NullableDecimalTextBox();
			this.labelLonError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.Controls.Add(this.checkBox_nullableDecimalTextBoxLat);
			this.Controls.Add(this.nullableDecimalTextBoxLat);
			this.Controls.Add(this.labelLatError);
			this.Controls.Add(this.checkBox_nullableDecimalTextBoxLon);
			this.Controls.Add(this.nullableDecimalTextBoxLon);
			this.Controls.Add(this.labelLonError);
			// 
			// checkBox_nullableDecimalTextBoxLat
			// 
			this.checkBox_nullableDecimalTextBoxLat.Name = "checkBox_nullableDecimalTextBoxLat";
			this.checkBox_nullableDecimalTextBoxLat.Location = new System.Drawing.Point(5, 5);
			this.checkBox_nullableDecimalTextBoxLat.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDecimalTextBoxLat.Text = "zeměpisná šířka";
			this.checkBox_nullableDecimalTextBoxLat.AutoEllipsis = true;
			this.checkBox_nullableDecimalTextBoxLat.SetToolTip("pokyny: zeměpisná šířka v rozsahu od -90,0 do 90,0");
			this.checkBox_nullableDecimalTextBoxLat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDecimalTextBoxLat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDecimalTextBoxLat
			// 
			this.nullableDecimalTextBoxLat.Name = "nullableDecimalTextBoxLat";
			this.nullableDecimalTextBoxLat.Location = new System.Drawing.Point(156, 5);
			this.nullableDecimalTextBoxLat.Size = new System.Drawing.Size(300, 21);
			this.nullableDecimalTextBoxLat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableDecimalTextBoxLat.SetToolTip("pokyny: zeměpisná šířka v rozsahu od -90,0 do 90,0");
			this.nullableDecimalTextBoxLat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDecimalTextBoxLat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelLatError
			// 
			this.labelLatError.Name = "labelLatError";
			this.labelLatError.Location = new System.Drawing.Point(457, 5);
			this.labelLatError.Size = new System.Drawing.Size(150, 21);
			this.labelLatError.AutoEllipsis = true;
			this.labelLatError.ForeColor = System.Drawing.Color.Red;
			this.labelLatError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelLatError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDecimalTextBoxLon
			// 
			this.checkBox_nullableDecimalTextBoxLon.Name = "checkBox_nullableDecimalTextBoxLon";
			this.checkBox_nullableDecimalTextBoxLon.Location = new System.Drawing.Point(5, 26);
			this.checkBox_nullableDecimalTextBoxLon.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDecimalTextBoxLon.Text = "zeměpisná délka";
			this.checkBox_nullableDecimalTextBoxLon.AutoEllipsis = true;
			this.checkBox_nullableDecimalTextBoxLon.SetToolTip("pokyny: zeměpisná délka v rozsahu od -180,0 do 180,0");
			this.checkBox_nullableDecimalTextBoxLon.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDecimalTextBoxLon.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDecimalTextBoxLon
			// 
			this.nullableDecimalTextBoxLon.Name = "nullableDecimalTextBoxLon";
			this.nullableDecimalTextBoxLon.Location = new System.Drawing.Point(156, 26);
			this.nullableDecimalTextBoxLon.Size = new System.Drawing.Size(300, 21);
			this.nullableDecimalTextBoxLon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableDecimalTextBoxLon.SetToolTip("pokyny: zeměpisná délka v rozsahu od -180,0 do 180,0");
			this.nullableDecimalTextBoxLon.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDecimalTextBoxLon.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelLonError
			// 
			this.labelLonError.Name = "labelLonError";
			this.labelLonError.Location = new System.Drawing.Point(457, 26);
			this.labelLonError.Size = new System.Drawing.Size(150, 21);
			this.labelLonError.AutoEllipsis = true;
			this.labelLonError.ForeColor = System.Drawing.Color.Red;
			this.labelLonError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelLonError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// userControlGpsType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 52);
			this.Name = "userControlGpsType";
			this.Text = "userControlGpsType";
			this.ResumeLayout(false);
		}
		#endregion


		/// <summary>
		/// A null field such as the unassigned components becomes "" through the + "" concatenation
		/// and is filtered out.
		/// </summary>
		public override string ToString()
		{
			// Lists the non-empty string forms of the child controls, separated by commas.
			return new[]
			{
				components + "",
				checkBox_nullableDecimalTextBoxLat + "",
				nullableDecimalTextBoxLat + "",
				labelLatError + "",
				checkBox_nullableDecimalTextBoxLon + "",
				nullableDecimalTextBoxLon + "",
				labelLonError + "",
			}.Where(o => o != "").Join(", ");
		}
	}
}
