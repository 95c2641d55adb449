using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Controls;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ilb;

namespace Dasta4
{
	public class UserControlLpType : UserControlBaseWithCtx<Ctx>
	{
	#region React
		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			BindExact((lpType)model);
		}

		public void BindExact(lpType model)
		{
			if (Model == model) return;
			Model = model;

			linkLabelExLp_zp.Click += Lp_zpClick;
			linkLabelExLp_zp.BindExact(Model.lp_zp);

			SetValidationResult(Model.ValidateDat_vb, labelDat_vbError);
			if (Model.dat_vb.HasValue) nullableDateTimePickerExDat_vb.Value = Model.dat_vb.Value;
			checkBox_nullableDateTimePickerExDat_vb.Checked = nullableDateTimePickerExDat_vb.Visible = Model.dat_vb.HasValue;
			nullableDateTimePickerExDat_vb.ValueChanged += delegate { NullableDateTimePickerExDat_vbChanged(); };
			checkBox_nullableDateTimePickerExDat_vb.CheckedChanged += delegate
			{
				labelDat_vbError.Visible = nullableDateTimePickerExDat_vb.Visible = checkBox_nullableDateTimePickerExDat_vb.Checked;
				if (checkBox_nullableDateTimePickerExDat_vb.Checked) { Model.dat_vb = nullableDateTimePickerExDat_vb.Value; nullableDateTimePickerExDat_vb.Select(); }
				else Model.dat_vb = null;
			};
			checkBox_nullableDateTimePickerExDat_vb.Checked = nullableDateTimePickerExDat_vb.Visible = Model.dat_vb.HasValue;

			SetValidationResult(Model.ValidateTyp_s_lp, labelTyp_s_lpError);
			comboBoxTypedTyp_s_lp.Value = Model.typ_s_lp;
			comboBoxTypedTyp_s_lp.TextChanged += delegate { ComboBoxTypedTyp_s_lpChanged(); };
			comboBoxTypedTyp_s_lp.SelectedValueChanged += delegate { ComboBoxTypedTyp_s_lpChanged(); };

			SetValidationResult(Model.ValidateDuvod, labelDuvodError);
			textBoxDuvod.Text = Model.duvod;
			textBoxDuvod.Enabled = checkBox_textBoxDuvod.Checked = Model.duvod != null;
			textBoxDuvod.TextChanged += delegate { TextBoxDuvodChanged(); };
			textBoxDuvod.KeyUp += delegate { TextBoxDuvodChanged(); };
			checkBox_textBoxDuvod.CheckedChanged += delegate
			{
				labelDuvodError.Visible = textBoxDuvod.Enabled = checkBox_textBoxDuvod.Checked;
				if (checkBox_textBoxDuvod.Checked) { Model.duvod = textBoxDuvod.Text; textBoxDuvod.Select(); }
				else Model.duvod = null;
			};
			textBoxDuvod.Enabled = checkBox_textBoxDuvod.Checked = Model.duvod != null;

			((INotifyPropertyChanged)model).PropertyChanged += ViewModel_PropertyChanged;
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		private void Lp_zpClick(object o, EventArgs e)
		{
			if (Model.lp_zp == null) return;
			var userControl_lp_zpType = new UserControl_lp_zpType { Profile = Profile, Ctx = Ctx };
			userControl_lp_zpType.BindExact(Model.lp_zp);
			var formDialog = new FormDialog(userControl_lp_zpType) { Text = "vlastní záznam z tabulky položek LP" };
			formDialog.ShowDialog();
		}

		public void NullableDateTimePickerExDat_vbChanged()
		{
			Model.dat_vb = nullableDateTimePickerExDat_vb.Value;
			checkBox_nullableDateTimePickerExDat_vb.Checked = Model.dat_vb.HasValue;
			SetValidationResult(Model.ValidateDat_vb, labelDat_vbError);
		}

		public void ComboBoxTypedTyp_s_lpChanged()
		{
			Model.typ_s_lp = comboBoxTypedTyp_s_lp.Value == "" ? null : comboBoxTypedTyp_s_lp.Value;
			SetValidationResult(Model.ValidateTyp_s_lp, labelTyp_s_lpError);
		}

		public void TextBoxDuvodChanged()
		{
			Model.duvod = textBoxDuvod.Text == "" ? null : textBoxDuvod.Text;
			checkBox_textBoxDuvod.Checked = Model.duvod != null;
			SetValidationResult(Model.ValidateDuvod, labelDuvodError);
		}

		private void ViewModel_PropertyChanged(object o, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "dat_vb")
			{
				nullableDateTimePickerExDat_vb.Value = Model.dat_vb;
				SetValidationResult(Model.ValidateDat_vb, labelDat_vbError);
			}
			else if (e.PropertyName == "typ_s_lp")
			{
				comboBoxTypedTyp_s_lp.Value = Model.typ_s_lp;
				SetValidationResult(Model.ValidateTyp_s_lp, labelTyp_s_lpError);
			}
			else if (e.PropertyName == "duvod")
			{
				textBoxDuvod.Text = Model.duvod;
				SetValidationResult(Model.ValidateDuvod, labelDuvodError);
			}
		}
	#endregion React

	#region Constructor
		private obvaRel.Xsd.ValidationProfile profile;

		public lpType Model { get; set; }

		public override obvaRel.Xsd.IValidatable Validatable
		{
			get
			{
				return Model;
			}
		}

		public override obvaRel.Xsd.ValidationProfile Profile
		{
			get
			{
				return profile;
			}
			set
			{
				profile = value;
			}
		}

		public UserControlLpType()
		{
			InitializeComponent();
		}
	#endregion Constructor

	#region Components
		public IContainer components = null;

		public Label label_linkLabelExLp_zp;
		public LinkLabelEx linkLabelExLp_zp;
		public Label labelLp_zpError;

		public CheckBox checkBox_nullableDateTimePickerExDat_vb;
		public NullableDateTimePickerEx nullableDateTimePickerExDat_vb;
		public Label labelDat_vbError;

		public Label label_comboBoxTypedTyp_s_lp;
		public ComboBoxTyped<string> comboBoxTypedTyp_s_lp;
		public Label labelTyp_s_lpError;

		public CheckBox checkBox_textBoxDuvod;
		public TextBox textBoxDuvod;
		public Label labelDuvodError;

		public void InitializeComponent()
		{
			label_linkLabelExLp_zp = new Label();
			linkLabelExLp_zp = new LinkLabelEx();
			labelLp_zpError = new Label();
			checkBox_nullableDateTimePickerExDat_vb = new CheckBox();
			nullableDateTimePickerExDat_vb = new NullableDateTimePickerEx();
			labelDat_vbError = new Label();
			label_comboBoxTypedTyp_s_lp = new Label();
			comboBoxTypedTyp_s_lp = new ComboBoxTyped<string>();
			labelTyp_s_lpError = new Label();
			checkBox_textBoxDuvod = new CheckBox();
			textBoxDuvod = new TextBox();
			labelDuvodError = new Label();

			SuspendLayout();

			Controls.Add(label_linkLabelExLp_zp);
			Controls.Add(linkLabelExLp_zp);
			Controls.Add(labelLp_zpError);
			Controls.Add(checkBox_nullableDateTimePickerExDat_vb);
			Controls.Add(nullableDateTimePickerExDat_vb);
			Controls.Add(labelDat_vbError);
			Controls.Add(label_comboBoxTypedTyp_s_lp);
			Controls.Add(comboBoxTypedTyp_s_lp);
			Controls.Add(labelTyp_s_lpError);
			Controls.Add(checkBox_textBoxDuvod);
			Controls.Add(textBoxDuvod);
			Controls.Add(labelDuvodError);

			label_linkLabelExLp_zp.Name = "label_linkLabelExLp_zp";
			label_linkLabelExLp_zp.Location = new System.Drawing.Point(5, 5);
			label_linkLabelExLp_zp.Size = new System.Drawing.Size(150, 21);
			label_linkLabelExLp_zp.Text = "vlastní záznam z tabulky položek LP";
			label_linkLabelExLp_zp.AutoEllipsis = true;
			label_linkLabelExLp_zp.SetToolTip("pokyny: opakuje se pro každý záznam z LP", null);
			label_linkLabelExLp_zp.Padding = new Padding(0, 0, 0, 0);
			label_linkLabelExLp_zp.Margin = new Padding(0, 0, 0, 0);

			linkLabelExLp_zp.Name = "linkLabelExLp_zp";
			linkLabelExLp_zp.Location = new System.Drawing.Point(156, 5);
			linkLabelExLp_zp.Size = new System.Drawing.Size(300, 21);
			linkLabelExLp_zp.Text = "Zobrazit";
			linkLabelExLp_zp.SetToolTip("pokyny: opakuje se pro každý záznam z LP", null);
			linkLabelExLp_zp.Padding = new Padding(0, 0, 0, 0);
			linkLabelExLp_zp.Margin = new Padding(0, 0, 0, 0);

			labelLp_zpError.Name = "labelLp_zpError";
			labelLp_zpError.Location = new System.Drawing.Point(457, 5);
			labelLp_zpError.Size = new System.Drawing.Size(150, 21);
			labelLp_zpError.AutoEllipsis = true;
			labelLp_zpError.ForeColor = System.Drawing.Color.Red;
			labelLp_zpError.Padding = new Padding(0, 0, 0, 0);
			labelLp_zpError.Margin = new Padding(0, 0, 0, 0);

			checkBox_nullableDateTimePickerExDat_vb.Name = "checkBox_nullableDateTimePickerExDat_vb";
			checkBox_nullableDateTimePickerExDat_vb.Location = new System.Drawing.Point(5, 26);
			checkBox_nullableDateTimePickerExDat_vb.Size = new System.Drawing.Size(150, 21);
			checkBox_nullableDateTimePickerExDat_vb.Text = "datum a čas vytvoření bloku";
			checkBox_nullableDateTimePickerExDat_vb.AutoEllipsis = true;
			checkBox_nullableDateTimePickerExDat_vb.Padding = new Padding(0, 0, 0, 0);
			checkBox_nullableDateTimePickerExDat_vb.Margin = new Padding(0, 0, 0, 0);

			nullableDateTimePickerExDat_vb.Name = "nullableDateTimePickerExDat_vb";
			nullableDateTimePickerExDat_vb.Location = new System.Drawing.Point(156, 26);
			nullableDateTimePickerExDat_vb.Size = new System.Drawing.Size(300, 21);
			nullableDateTimePickerExDat_vb.Format = DateTimePickerFormat.Custom;
			nullableDateTimePickerExDat_vb.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			nullableDateTimePickerExDat_vb.Padding = new Padding(0, 0, 0, 0);
			nullableDateTimePickerExDat_vb.Margin = new Padding(0, 0, 0, 0);

			labelDat_vbError.Name = "labelDat_vbError";
			labelDat_vbError.Location = new System.Drawing.Point(457, 26);
			labelDat_vbError.Size = new System.Drawing.Size(150, 21);
			labelDat_vbError.AutoEllipsis = true;
			labelDat_vbError.ForeColor = System.Drawing.Color.Red;
			labelDat_vbError.Padding = new Padding(0, 0, 0, 0);
			labelDat_vbError.Margin = new Padding(0, 0, 0, 0);

			label_comboBoxTypedTyp_s_lp.Name = "label_comboBoxTypedTyp_s_lp";
			label_comboBoxTypedTyp_s_lp.Location = new System.Drawing.Point(5, 47);
			label_comboBoxTypedTyp_s_lp.Size = new System.Drawing.Size(150, 21);
			label_comboBoxTypedTyp_s_lp.Text = "typ sdělení";
			label_comboBoxTypedTyp_s_lp.AutoEllipsis = true;
			label_comboBoxTypedTyp_s_lp.SetToolTip("pokyny: 1. co se sděluje a jak sdělení zpracovat 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDF.htm#typ_s_lp_pok\">typ_s_lp - pokyny</a>", null);
			label_comboBoxTypedTyp_s_lp.Padding = new Padding(0, 0, 0, 0);
			label_comboBoxTypedTyp_s_lp.Margin = new Padding(0, 0, 0, 0);

			comboBoxTypedTyp_s_lp.Name = "comboBoxTypedTyp_s_lp";
			comboBoxTypedTyp_s_lp.Location = new System.Drawing.Point(156, 47);
			comboBoxTypedTyp_s_lp.Size = new System.Drawing.Size(300, 21);
			comboBoxTypedTyp_s_lp.DataSource = new[] {
				new TextValue() { Value = null, Text = "" },
				new TextValue() { Value = "B", Text = "sděluje se celá množina záznamů o položkách LČLP z LP" },
				new TextValue() { Value = "V", Text = "sděluje se pouze účelově vybraná množina záznamů o položkách LČLP z LP" },
			};
			comboBoxTypedTyp_s_lp.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxTypedTyp_s_lp.DisplayMember = "Text";
			comboBoxTypedTyp_s_lp.ValueMember = "Value";
			comboBoxTypedTyp_s_lp.SetToolTip("pokyny: 1. co se sděluje a jak sdělení zpracovat 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDF.htm#typ_s_lp_pok\">typ_s_lp - pokyny</a>", null);
			comboBoxTypedTyp_s_lp.Padding = new Padding(0, 0, 0, 0);
			comboBoxTypedTyp_s_lp.Margin = new Padding(0, 0, 0, 0);

			labelTyp_s_lpError.Name = "labelTyp_s_lpError";
			labelTyp_s_lpError.Location = new System.Drawing.Point(457, 47);
			labelTyp_s_lpError.Size = new System.Drawing.Size(150, 21);
			labelTyp_s_lpError.AutoEllipsis = true;
			labelTyp_s_lpError.ForeColor = System.Drawing.Color.Red;
			labelTyp_s_lpError.Padding = new Padding(0, 0, 0, 0);
			labelTyp_s_lpError.Margin = new Padding(0, 0, 0, 0);

			checkBox_textBoxDuvod.Name = "checkBox_textBoxDuvod";
			checkBox_textBoxDuvod.Location = new System.Drawing.Point(5, 68);
			checkBox_textBoxDuvod.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxDuvod.Text = "důvod sdělení";
			checkBox_textBoxDuvod.AutoEllipsis = true;
			checkBox_textBoxDuvod.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDF.htm#duvod_pok\">duvod - pokyny</a>", null);
			checkBox_textBoxDuvod.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxDuvod.Margin = new Padding(0, 0, 0, 0);

			textBoxDuvod.Name = "textBoxDuvod";
			textBoxDuvod.Location = new System.Drawing.Point(156, 68);
			textBoxDuvod.Size = new System.Drawing.Size(300, 21);
			textBoxDuvod.BorderStyle = BorderStyle.FixedSingle;
			textBoxDuvod.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDF.htm#duvod_pok\">duvod - pokyny</a>", null);
			textBoxDuvod.Padding = new Padding(0, 0, 0, 0);
			textBoxDuvod.Margin = new Padding(0, 0, 0, 0);

			labelDuvodError.Name = "labelDuvodError";
			labelDuvodError.Location = new System.Drawing.Point(457, 68);
			labelDuvodError.Size = new System.Drawing.Size(150, 21);
			labelDuvodError.AutoEllipsis = true;
			labelDuvodError.ForeColor = System.Drawing.Color.Red;
			labelDuvodError.Padding = new Padding(0, 0, 0, 0);
			labelDuvodError.Margin = new Padding(0, 0, 0, 0);

			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Padding = new Padding(5, 5, 5, 5);
			Margin = new Padding(0, 0, 0, 0);
			ClientSize = new System.Drawing.Size(610, 94);
			Name = "userControlLpType";
			Text = "userControlLpType";

			ResumeLayout(false);
		}

		public override string ToString()
		{
			var texts = new string[]
			{
				components + "",

				label_linkLabelExLp_zp + "",
				linkLabelExLp_zp + "",
				labelLp_zpError + "",

				checkBox_nullableDateTimePickerExDat_vb + "",
				nullableDateTimePickerExDat_vb + "",
				labelDat_vbError + "",

				label_comboBoxTypedTyp_s_lp + "",
				comboBoxTypedTyp_s_lp + "",
				labelTyp_s_lpError + "",

				checkBox_textBoxDuvod + "",
				textBoxDuvod + "",
				labelDuvodError + "",

			};
			return texts.Where(o => o != "").Join(", ");
		}
	#endregion Components
	}
}
