using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Controls;

using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4
{
public class UserControlLez_alType : UserControlBaseWithCtx<Ctx>
{
	System.ComponentModel.IContainer
		components = null;
	public System.Windows.Forms.CheckBox
		checkBox_textBoxKod_atc = null;
	public System.Windows.Forms.TextBox
		textBoxKod_atc = null;
	public System.Windows.Forms.Label
		labelKod_atcError = null;
	public System.Windows.Forms.CheckBox
		checkBox_textBoxNazev = null;
	public System.Windows.Forms.TextBox
		textBoxNazev = null;
	public System.Windows.Forms.Label
		labelNazevError = null;

	public lez_alType
		Model
	{
		get;
		set;
	}

	public override IValidatable
		Validatable
	{
		get { return Model; }
	}

	public override ValidationProfile
		Profile
	{
		get;
		set;
	}

	// konstruktor
	public UserControlLez_alType ()
	{
		InitializeComponent ();
	}

	// hlavni bind metoda
	public override void Bind (IValidatable model)
	{
		BindExact ((lez_alType) model);
	}

	// konkretni bind metoda
	public void BindExact (lez_alType
		model)
	{
		if (Model == model)
			return;

		Model = model;

		SetValidationResult (Model.ValidateKod_atc, labelKod_atcError);

		textBoxKod_atc.Text =
			Model.kod_atc;

		checkBox_textBoxKod_atc.Checked =
			textBoxKod_atc.Enabled = (Model.kod_atc != null);

		// nastaveni event hanleru

		textBoxKod_atc.TextChanged +=
			(o, e) => TextBoxKod_atcChanged ();

		textBoxKod_atc.KeyUp +=
			(o, e) => TextBoxKod_atcChanged ();

		checkBox_textBoxKod_atc.CheckedChanged +=
			(e, o) =>
			{
				labelKod_atcError.Visible =
					textBoxKod_atc.Enabled = checkBox_textBoxKod_atc.Checked;

				if (checkBox_textBoxKod_atc.Checked) {
					Model.kod_atc = textBoxKod_atc.Text;
					textBoxKod_atc.Select ();
				} else
					Model.kod_atc = null;
			};

		textBoxKod_atc.Enabled =
			checkBox_textBoxKod_atc.Checked = (Model.kod_atc != null);

		SetValidationResult (Model.ValidateNazev, labelNazevError);

		textBoxNazev.Text =
			Model.nazev;

		checkBox_textBoxNazev.Checked =
			textBoxNazev.Enabled = (Model.nazev != null);

		// nastaveni event hanleru

		textBoxNazev.TextChanged +=
			(o, e) => TextBoxNazevChanged ();

		textBoxNazev.KeyUp +=
			(o, e) => TextBoxNazevChanged ();

		checkBox_textBoxNazev.CheckedChanged +=
			(e, o) =>
			{
				labelNazevError.Visible =
					textBoxNazev.Enabled = checkBox_textBoxNazev.Checked;

				if (checkBox_textBoxNazev.Checked) {
					Model.nazev = textBoxNazev.Text;
					textBoxNazev.Select ();
				} else
					Model.nazev = null;
			};

		textBoxNazev.Enabled =
			checkBox_textBoxNazev.Checked = (Model.nazev != null);


		model.PropertyChanged += (o, e) =>
		{
			if (e.PropertyName == "kod_atc") {
				textBoxKod_atc.Text = Model.kod_atc;
				SetValidationResult (Model.ValidateKod_atc, labelKod_atcError);
				return;
			};
			if (e.PropertyName == "nazev") {
				textBoxNazev.Text = Model.nazev;
				SetValidationResult (Model.ValidateNazev, labelNazevError);
				return;
			};
		};

		if (VerticalFlowLayout.GetValueOrDefault (this))
			VerticalFlowLayout.DoLayout (this);

		OnBound ();
	}

	public void
		TextBoxKod_atcChanged ()
	{
		Model.kod_atc =
			textBoxKod_atc.Text == "" ? null : textBoxKod_atc.Text;

		checkBox_textBoxKod_atc.Checked =
			(Model.kod_atc != null);

		SetValidationResult (Model.ValidateKod_atc, labelKod_atcError);
	}

	public void
		TextBoxNazevChanged ()
	{
		Model.nazev =
			textBoxNazev.Text == "" ? null : textBoxNazev.Text;

		checkBox_textBoxNazev.Checked =
			(Model.nazev != null);

		SetValidationResult (Model.ValidateNazev, labelNazevError);
	}

	public void
		InitializeComponent ()
	{
		checkBox_textBoxKod_atc = new System.Windows.Forms.CheckBox ();
		textBoxKod_atc = new System.Windows.Forms.TextBox ();
		labelKod_atcError = new System.Windows.Forms.Label ();
		checkBox_textBoxNazev = new System.Windows.Forms.CheckBox ();
		textBoxNazev = new System.Windows.Forms.TextBox ();
		labelNazevError = new System.Windows.Forms.Label ();
		SuspendLayout ();
		Controls.Add (checkBox_textBoxKod_atc);
		Controls.Add (textBoxKod_atc);
		Controls.Add (labelKod_atcError);
		Controls.Add (checkBox_textBoxNazev);
		Controls.Add (textBoxNazev);
		Controls.Add (labelNazevError);
		// checkBox_textBoxKod_atc
		checkBox_textBoxKod_atc.Name = "checkBox_textBoxKod_atc";
		checkBox_textBoxKod_atc.Location = new System.Drawing.Point (5, 5);
		checkBox_textBoxKod_atc.Size = new System.Drawing.Size (150, 21);
		checkBox_textBoxKod_atc.Text = "kód ATC aktivní látky léku";
		checkBox_textBoxKod_atc.AutoEllipsis = true;
		checkBox_textBoxKod_atc.SetToolTip ("poznámka: databáze SÚKL");
		checkBox_textBoxKod_atc.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
		checkBox_textBoxKod_atc.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
		// textBoxKod_atc
		textBoxKod_atc.Name = "textBoxKod_atc";
		textBoxKod_atc.Location = new System.Drawing.Point (156, 5);
		textBoxKod_atc.Size = new System.Drawing.Size (300, 21);
		textBoxKod_atc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		textBoxKod_atc.SetToolTip ("poznámka: databáze SÚKL");
		textBoxKod_atc.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
		textBoxKod_atc.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
		// labelKod_atcError
		labelKod_atcError.Name = "labelKod_atcError";
		labelKod_atcError.Location = new System.Drawing.Point (457, 5);
		labelKod_atcError.Size = new System.Drawing.Size (150, 21);
		labelKod_atcError.AutoEllipsis = true;
		labelKod_atcError.ForeColor = System.Drawing.Color.Red;
		labelKod_atcError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
		labelKod_atcError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
		// checkBox_textBoxNazev
		checkBox_textBoxNazev.Name = "checkBox_textBoxNazev";
		checkBox_textBoxNazev.Location = new System.Drawing.Point (5, 26);
		checkBox_textBoxNazev.Size = new System.Drawing.Size (150, 21);
		checkBox_textBoxNazev.Text = "název aktivní látky léku";
		checkBox_textBoxNazev.AutoEllipsis = true;
		checkBox_textBoxNazev.SetToolTip ("poznámka: databáze SÚKL");
		checkBox_textBoxNazev.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
		checkBox_textBoxNazev.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
		// textBoxNazev
		textBoxNazev.Name = "textBoxNazev";
		textBoxNazev.Location = new System.Drawing.Point (156, 26);
		textBoxNazev.Size = new System.Drawing.Size (300, 21);
		textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		textBoxNazev.SetToolTip ("poznámka: databáze SÚKL");
		textBoxNazev.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
		textBoxNazev.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
		// labelNazevError
		labelNazevError.Name = "labelNazevError";
		labelNazevError.Location = new System.Drawing.Point (457, 26);
		labelNazevError.Size = new System.Drawing.Size (150, 21);
		labelNazevError.AutoEllipsis = true;
		labelNazevError.ForeColor = System.Drawing.Color.Red;
		labelNazevError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
		labelNazevError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
		AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		Padding = new System.Windows.Forms.Padding (5, 5, 5, 5);
		Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
		ClientSize = new System.Drawing.Size (610, 52);
		Name = "userControlLez_alType";
		Text = "userControlLez_alType";
		ResumeLayout (false);
	}

	public override string
		ToString ()
	{
		string
			[] parts = new String[] {
				"" + components,
				"" + checkBox_textBoxKod_atc,
				"" + textBoxKod_atc,
				"" + labelKod_atcError,
				"" + checkBox_textBoxNazev,
				"" + textBoxNazev,
				"" + labelNazevError,
			};

		return
			parts
				.Where (o => o != "")
				.Join (", ");
	}

}
}
