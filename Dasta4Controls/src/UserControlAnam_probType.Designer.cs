namespace Dasta4
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows.Forms;
	
	using obvaRel.Controls;
	using obvaRel.Util;
	using obvaRel.Xsd;

	public class UserControlAnam_probType: UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;
		public Label label_textBoxProb_popis;
		public TextBox textBoxProb_popis;
		public Label labelProb_popisError;
		public LinkLabelEx linkLabelEx;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod_syst;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod_text;
		public DataGridViewEx dataGridViewExProb_kod;
		public Label label_dateTimePickerWithPrecisionProb_dat_od;
		public DatXxPicker dateTimePickerWithPrecisionProb_dat_od;
		public Label labelProb_dat_odError;
		public CheckBox checkBox_dateTimePickerWithPrecisionProb_dat_do;
		public DatXxPicker dateTimePickerWithPrecisionProb_dat_do;
		public Label labelProb_dat_doError;
		public CheckBox checkBox_comboBoxTypedProb_klin;
		public ComboBoxTyped<string> comboBoxTypedProb_klin;
		public Label labelProb_klinError;
		public CheckBox checkBox_textBoxProb_okol;
		public TextBox textBoxProb_okol;
		public Label labelProb_okolError;
		public CheckBox checkBox_textBoxProb_zav_text;
		public TextBox textBoxProb_zav_text;
		public Label labelProb_zav_textError;
		public CheckBox checkBox_textBoxProb_stad_text;
		public TextBox textBoxProb_stad_text;
		public Label labelProb_stad_textError;
		public LinkLabelEx linkLabelEx2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod_syst2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod_text2;
		public DataGridViewEx dataGridViewExProb_stad_kod;

		private static Action<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_probType> _prob_kodAdd;
		public static Action<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_probType> prob_kodAdd 
		{
			get => _prob_kodAdd;
			set => _prob_kodAdd = value;
		}
		private static Func<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_probType, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType, System.Threading.Tasks.Task<bool>> _prob_kodRemove;
		public static Func<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_probType, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType, System.Threading.Tasks.Task<bool>> prob_kodRemove 
		{
			get => _prob_kodRemove;
			set => _prob_kodRemove = value;
		}
		private static Action<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_probType> _prob_stad_kodAdd;
		public static Action<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_probType> prob_stad_kodAdd 
		{
			get => _prob_stad_kodAdd;
			set => _prob_stad_kodAdd = value;
		}
		private static Func<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_probType, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType, System.Threading.Tasks.Task<bool>> _prob_stad_kodRemove;
		public static Func<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_probType, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType, System.Threading.Tasks.Task<bool>> prob_stad_kodRemove 
		{
			get => _prob_stad_kodRemove;
			set => _prob_stad_kodRemove = value;
		}

		private bool _handlersAttached;

		private Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_probType _model;
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_probType Model 
		{
			get => _model;
			set => _model = value;
		}

		public override IValidatable Validatable => Model;

		private ValidationProfile _profile;
		public override ValidationProfile Profile 
		{
			get => _profile;
			set => _profile = value;
		}

		public UserControlAnam_probType()
		{
			InitializeComponent();
		}

		public override void Bind(IValidatable model)
		{
			BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_probType) model);
		}

        public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_probType model)
		{
			if (Model == model) return;
			
			Model = model;

			if (!_handlersAttached) linkLabelEx.Click += (o2, e2) =>
			{
				var ucdgv = new UserControlDataGridView
				{
					Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
				};
				var edit = new Action(() =>
				{
					if (dataGridViewExProb_kod.SelectedRows.Count > 0)
					{
						var obj = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType) dataGridViewExProb_kod.SelectedRows[0].DataBoundItem;
						var ucAa = new UserControlMknorphaType { Profile = Profile, Ctx = Ctx };
						ucAa.BindExact(obj);
						var dg = new FormDialog(ucAa) { Text = "kód popisovaného problému" };
						dg.ShowDialog();
					}
				});
				EventHandler gridDoubleClick = (o, e) =>
				{
					edit();
				};
				dataGridViewExProb_kod.DoubleClick += gridDoubleClick;
				ucdgv.ButtonEdit.Click += (o, e) =>
				{
					edit();
				};
				ucdgv.ButtonAdd.Click += (o, e) =>
				{
					var ucAa = new UserControlMknorphaType { Profile = Profile, Ctx = Ctx };
					ucAa.BindExact(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType { __Parent = Model });
					var dg = new FormDialog(ucAa) { Text = "kód popisovaného problému" };
					if (dg.ShowDialog() == DialogResult.OK)
						Model.prob_kod.Add(ucAa.Model);
				};
				ucdgv.ButtonDelete.Click += (o, e) =>
				{
					foreach (var i in dataGridViewExProb_kod.SelectedRows.Cast<DataGridViewRow>())
					{
						dataGridViewExProb_kod.Rows.Remove(i);
					}
				};

				dataGridViewExProb_kod.Dock = DockStyle.Fill;
				ucdgv.PanelDgv.Controls.Add(dataGridViewExProb_kod);

				var dgGrid = new FormDialog(ucdgv) { Text = "kód popisovaného problému" };
				dgGrid.ShowDialog();
				dataGridViewExProb_kod.DoubleClick -= gridDoubleClick;
			};
			if (!_handlersAttached) linkLabelEx2.Click += (o2, e2) =>
			{
				var ucdgv = new UserControlDataGridView
				{
					Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
				};
				var edit = new Action(() =>
				{
					if (dataGridViewExProb_stad_kod.SelectedRows.Count > 0)
					{
						var obj = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType) dataGridViewExProb_stad_kod.SelectedRows[0].DataBoundItem;
						var ucAa = new UserControlMknorphaType { Profile = Profile, Ctx = Ctx };
						ucAa.BindExact(obj);
						var dg = new FormDialog(ucAa) { Text = "stádium onemocnění - kód" };
						dg.ShowDialog();
					}
				});
				EventHandler gridDoubleClick = (o, e) =>
				{
					edit();
				};
				dataGridViewExProb_stad_kod.DoubleClick += gridDoubleClick;
				ucdgv.ButtonEdit.Click += (o, e) =>
				{
					edit();
				};
				ucdgv.ButtonAdd.Click += (o, e) =>
				{
					var ucAa = new UserControlMknorphaType { Profile = Profile, Ctx = Ctx };
					ucAa.BindExact(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType { __Parent = Model });
					var dg = new FormDialog(ucAa) { Text = "stádium onemocnění - kód" };
					if (dg.ShowDialog() == DialogResult.OK)
						Model.prob_stad_kod.Add(ucAa.Model);
				};
				ucdgv.ButtonDelete.Click += (o, e) =>
				{
					foreach (var i in dataGridViewExProb_stad_kod.SelectedRows.Cast<DataGridViewRow>())
					{
						dataGridViewExProb_stad_kod.Rows.Remove(i);
					}
				};

				dataGridViewExProb_stad_kod.Dock = DockStyle.Fill;
				ucdgv.PanelDgv.Controls.Add(dataGridViewExProb_stad_kod);

				var dgGrid = new FormDialog(ucdgv) { Text = "stádium onemocnění - kód" };
				dgGrid.ShowDialog();
				dataGridViewExProb_stad_kod.DoubleClick -= gridDoubleClick;
			};

			SetValidationResult(Model.ValidateProb_popis, labelProb_popisError);
			textBoxProb_popis.Text = Model.prob_popis;
			if (!_handlersAttached) textBoxProb_popis.TextChanged += (o, e) => TextBoxProb_popisChanged();
			if (!_handlersAttached) textBoxProb_popis.KeyUp += (o, e) => TextBoxProb_popisChanged();

			dataGridViewExProb_kod.DataSource = Model.prob_kod;
	
			dateTimePickerWithPrecisionProb_dat_od.BindExact(Model.prob_dat_od);
			if (Model.prob_dat_do != null)
			{
				if (dateTimePickerWithPrecisionProb_dat_do == null)
					Init_dateTimePickerWithPrecisionProb_dat_do();
				dateTimePickerWithPrecisionProb_dat_do.BindExact(Model.prob_dat_do);
				checkBox_dateTimePickerWithPrecisionProb_dat_do.Checked = true;
			}
			if (!_handlersAttached) checkBox_dateTimePickerWithPrecisionProb_dat_do.CheckedChanged += (o, e) =>
			{
				if (checkBox_dateTimePickerWithPrecisionProb_dat_do.Checked)
				{
					if (dateTimePickerWithPrecisionProb_dat_do == null)
					{
						Init_dateTimePickerWithPrecisionProb_dat_do();
					}
					dateTimePickerWithPrecisionProb_dat_do.Visible = true;
					if (Model.prob_dat_do == null) Model.prob_dat_do = dateTimePickerWithPrecisionProb_dat_do.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
					dateTimePickerWithPrecisionProb_dat_do.BindExact(Model.prob_dat_do);
				}
				else
				{
					Model.prob_dat_do = null;
					dateTimePickerWithPrecisionProb_dat_do.Visible = false;
				}
			};

			SetValidationResult(Model.ValidateProb_klin, labelProb_klinError);
			comboBoxTypedProb_klin.Value = Model.prob_klin;
			checkBox_comboBoxTypedProb_klin.Checked = comboBoxTypedProb_klin.Visible = Model.prob_klin != null;
			if (!_handlersAttached) comboBoxTypedProb_klin.TextChanged += (o, e) => ComboBoxTypedProb_klinChanged();
			if (!_handlersAttached) comboBoxTypedProb_klin.SelectedValueChanged += (o, e) => ComboBoxTypedProb_klinChanged();
			if (!_handlersAttached) checkBox_comboBoxTypedProb_klin.CheckedChanged += (e, o) => 
			{ 
				labelProb_klinError.Visible = comboBoxTypedProb_klin.Visible = checkBox_comboBoxTypedProb_klin.Checked;
				if (checkBox_comboBoxTypedProb_klin.Checked)
				{
					Model.prob_klin = comboBoxTypedProb_klin.Value;
					comboBoxTypedProb_klin.Select();
				}
				else Model.prob_klin = null;
			};
			comboBoxTypedProb_klin.Visible = checkBox_comboBoxTypedProb_klin.Checked = Model.prob_klin != null;

			SetValidationResult(Model.ValidateProb_okol, labelProb_okolError);
			textBoxProb_okol.Text = Model.prob_okol;
			checkBox_textBoxProb_okol.Checked = textBoxProb_okol.Enabled = Model.prob_okol != null;
			if (!_handlersAttached) textBoxProb_okol.TextChanged += (o, e) => TextBoxProb_okolChanged();
			if (!_handlersAttached) textBoxProb_okol.KeyUp += (o, e) => TextBoxProb_okolChanged();
			if (!_handlersAttached) checkBox_textBoxProb_okol.CheckedChanged += (e, o) => 
			{ 
				labelProb_okolError.Visible = textBoxProb_okol.Enabled = checkBox_textBoxProb_okol.Checked;
				if (checkBox_textBoxProb_okol.Checked)
				{
					Model.prob_okol = textBoxProb_okol.Text;
					textBoxProb_okol.Select();
				}
				else Model.prob_okol = null;
			};
			textBoxProb_okol.Enabled = checkBox_textBoxProb_okol.Checked = Model.prob_okol != null;

			SetValidationResult(Model.ValidateProb_zav_text, labelProb_zav_textError);
			textBoxProb_zav_text.Text = Model.prob_zav_text;
			checkBox_textBoxProb_zav_text.Checked = textBoxProb_zav_text.Enabled = Model.prob_zav_text != null;
			if (!_handlersAttached) textBoxProb_zav_text.TextChanged += (o, e) => TextBoxProb_zav_textChanged();
			if (!_handlersAttached) textBoxProb_zav_text.KeyUp += (o, e) => TextBoxProb_zav_textChanged();
			if (!_handlersAttached) checkBox_textBoxProb_zav_text.CheckedChanged += (e, o) => 
			{ 
				labelProb_zav_textError.Visible = textBoxProb_zav_text.Enabled = checkBox_textBoxProb_zav_text.Checked;
				if (checkBox_textBoxProb_zav_text.Checked)
				{
					Model.prob_zav_text = textBoxProb_zav_text.Text;
					textBoxProb_zav_text.Select();
				}
				else Model.prob_zav_text = null;
			};
			textBoxProb_zav_text.Enabled = checkBox_textBoxProb_zav_text.Checked = Model.prob_zav_text != null;

			SetValidationResult(Model.ValidateProb_stad_text, labelProb_stad_textError);
			textBoxProb_stad_text.Text = Model.prob_stad_text;
			checkBox_textBoxProb_stad_text.Checked = textBoxProb_stad_text.Enabled = Model.prob_stad_text != null;
			if (!_handlersAttached) textBoxProb_stad_text.TextChanged += (o, e) => TextBoxProb_stad_textChanged();
			if (!_handlersAttached) textBoxProb_stad_text.KeyUp += (o, e) => TextBoxProb_stad_textChanged();
			if (!_handlersAttached) checkBox_textBoxProb_stad_text.CheckedChanged += (e, o) => 
			{ 
				labelProb_stad_textError.Visible = textBoxProb_stad_text.Enabled = checkBox_textBoxProb_stad_text.Checked;
				if (checkBox_textBoxProb_stad_text.Checked)
				{
					Model.prob_stad_text = textBoxProb_stad_text.Text;
					textBoxProb_stad_text.Select();
				}
				else Model.prob_stad_text = null;
			};
			textBoxProb_stad_text.Enabled = checkBox_textBoxProb_stad_text.Checked = Model.prob_stad_text != null;

			dataGridViewExProb_stad_kod.DataSource = Model.prob_stad_kod;

			linkLabelEx.Text = $"prob_kod{(Model.prob_kod.Any() ? $" ({Model.prob_kod.Count()})" : "")}";

			Model.prob_kod.ListChanged += (o, e) =>
			{
				linkLabelEx.Text = $"prob_kod{(Model.prob_kod.Any() ? $" ({Model.prob_kod.Count()})" : "")}";
			};

			linkLabelEx2.Text = $"prob_stad_kod{(Model.prob_stad_kod.Any() ? $" ({Model.prob_stad_kod.Count()})" : "")}";

			Model.prob_stad_kod.ListChanged += (o, e) =>
			{
				linkLabelEx2.Text = $"prob_stad_kod{(Model.prob_stad_kod.Any() ? $" ({Model.prob_stad_kod.Count()})" : "")}";
			};
			
			((System.ComponentModel.INotifyPropertyChanged) model).PropertyChanged += (o, e) =>
			{
				if (e.PropertyName == nameof(Model.prob_popis))
				{
					textBoxProb_popis.Text = Model.prob_popis;
					SetValidationResult(Model.ValidateProb_popis, labelProb_popisError);
				}
				else if (e.PropertyName == nameof(Model.prob_dat_do))
				{
					checkBox_dateTimePickerWithPrecisionProb_dat_do.Checked = Model.prob_dat_do != null;
					if (Model.prob_dat_do != null) dateTimePickerWithPrecisionProb_dat_do.BindExact(Model.prob_dat_do);
				}
				else if (e.PropertyName == nameof(Model.prob_klin))
				{
					comboBoxTypedProb_klin.Value = Model.prob_klin;
					SetValidationResult(Model.ValidateProb_klin, labelProb_klinError);
				}
				else if (e.PropertyName == nameof(Model.prob_okol))
				{
					textBoxProb_okol.Text = Model.prob_okol;
					SetValidationResult(Model.ValidateProb_okol, labelProb_okolError);
				}
				else if (e.PropertyName == nameof(Model.prob_zav_text))
				{
					textBoxProb_zav_text.Text = Model.prob_zav_text;
					SetValidationResult(Model.ValidateProb_zav_text, labelProb_zav_textError);
				}
				else if (e.PropertyName == nameof(Model.prob_stad_text))
				{
					textBoxProb_stad_text.Text = Model.prob_stad_text;
					SetValidationResult(Model.ValidateProb_stad_text, labelProb_stad_textError);
				}
			};

			_handlersAttached = true;

			VerticalFlowLayout.DoLayout(this);

			OnBound();
		}
		
		public void TextBoxProb_popisChanged()
		{
			Model.prob_popis = textBoxProb_popis.Text == "" ? null : textBoxProb_popis.Text;
			SetValidationResult(Model.ValidateProb_popis, labelProb_popisError);
		}
		
		public void ComboBoxTypedProb_klinChanged()
		{
			Model.prob_klin = comboBoxTypedProb_klin.Value == "" ? null : comboBoxTypedProb_klin.Value;
			checkBox_comboBoxTypedProb_klin.Checked = Model.prob_klin != null;
			SetValidationResult(Model.ValidateProb_klin, labelProb_klinError);
		}
		
		public void TextBoxProb_okolChanged()
		{
			Model.prob_okol = textBoxProb_okol.Text == "" ? null : textBoxProb_okol.Text;
			checkBox_textBoxProb_okol.Checked = Model.prob_okol != null;
			SetValidationResult(Model.ValidateProb_okol, labelProb_okolError);
		}
		
		public void TextBoxProb_zav_textChanged()
		{
			Model.prob_zav_text = textBoxProb_zav_text.Text == "" ? null : textBoxProb_zav_text.Text;
			checkBox_textBoxProb_zav_text.Checked = Model.prob_zav_text != null;
			SetValidationResult(Model.ValidateProb_zav_text, labelProb_zav_textError);
		}
		
		public void TextBoxProb_stad_textChanged()
		{
			Model.prob_stad_text = textBoxProb_stad_text.Text == "" ? null : textBoxProb_stad_text.Text;
			checkBox_textBoxProb_stad_text.Checked = Model.prob_stad_text != null;
			SetValidationResult(Model.ValidateProb_stad_text, labelProb_stad_textError);
		}
		
		#region Windows Form Designer generated code

		#region eZprava designer generated code

		public void InitializeComponent()
		{
			this.label_textBoxProb_popis = new System.Windows.Forms.Label();
			this.textBoxProb_popis = new System.Windows.Forms.TextBox();
			this.labelProb_popisError = new System.Windows.Forms.Label();
			this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnKod_syst = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnKod_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExProb_kod = new obvaRel.Controls.DataGridViewEx();
			this.label_dateTimePickerWithPrecisionProb_dat_od = new System.Windows.Forms.Label();
			this.dateTimePickerWithPrecisionProb_dat_od = new obvaRel.Controls.DatXxPicker();
			this.labelProb_dat_odError = new System.Windows.Forms.Label();
			this.checkBox_dateTimePickerWithPrecisionProb_dat_do = new System.Windows.Forms.CheckBox();
			this.labelProb_dat_doError = new System.Windows.Forms.Label();
			this.checkBox_comboBoxTypedProb_klin = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedProb_klin = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelProb_klinError = new System.Windows.Forms.Label();
			this.checkBox_textBoxProb_okol = new System.Windows.Forms.CheckBox();
			this.textBoxProb_okol = new System.Windows.Forms.TextBox();
			this.labelProb_okolError = new System.Windows.Forms.Label();
			this.checkBox_textBoxProb_zav_text = new System.Windows.Forms.CheckBox();
			this.textBoxProb_zav_text = new System.Windows.Forms.TextBox();
			this.labelProb_zav_textError = new System.Windows.Forms.Label();
			this.checkBox_textBoxProb_stad_text = new System.Windows.Forms.CheckBox();
			this.textBoxProb_stad_text = new System.Windows.Forms.TextBox();
			this.labelProb_stad_textError = new System.Windows.Forms.Label();
			this.linkLabelEx2 = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnKod_syst2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnKod2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnKod_text2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExProb_stad_kod = new obvaRel.Controls.DataGridViewEx();
			this.SuspendLayout();
			this.Controls.Add(this.label_textBoxProb_popis);
			this.Controls.Add(this.textBoxProb_popis);
			this.Controls.Add(this.labelProb_popisError);
			this.Controls.Add(this.linkLabelEx);
			this.Controls.Add(this.label_dateTimePickerWithPrecisionProb_dat_od);
			this.Controls.Add(this.dateTimePickerWithPrecisionProb_dat_od);
			this.Controls.Add(this.labelProb_dat_odError);
			this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionProb_dat_do);
			this.Controls.Add(this.dateTimePickerWithPrecisionProb_dat_do);
			this.Controls.Add(this.labelProb_dat_doError);
			this.Controls.Add(this.checkBox_comboBoxTypedProb_klin);
			this.Controls.Add(this.comboBoxTypedProb_klin);
			this.Controls.Add(this.labelProb_klinError);
			this.Controls.Add(this.checkBox_textBoxProb_okol);
			this.Controls.Add(this.textBoxProb_okol);
			this.Controls.Add(this.labelProb_okolError);
			this.Controls.Add(this.checkBox_textBoxProb_zav_text);
			this.Controls.Add(this.textBoxProb_zav_text);
			this.Controls.Add(this.labelProb_zav_textError);
			this.Controls.Add(this.checkBox_textBoxProb_stad_text);
			this.Controls.Add(this.textBoxProb_stad_text);
			this.Controls.Add(this.labelProb_stad_textError);
			this.Controls.Add(this.linkLabelEx2);

			// 
			// label_textBoxProb_popis
			// 
			this.label_textBoxProb_popis.Name = "label_textBoxProb_popis";
			this.label_textBoxProb_popis.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxProb_popis.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxProb_popis.Text = "popis problému";
			this.label_textBoxProb_popis.AutoEllipsis = true;
			this.label_textBoxProb_popis.SetToolTip("(povinné)");
			this.label_textBoxProb_popis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxProb_popis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// textBoxProb_popis
			// 
			this.textBoxProb_popis.Name = "textBoxProb_popis";
			this.textBoxProb_popis.Location = new System.Drawing.Point(156, 5);
			this.textBoxProb_popis.Size = new System.Drawing.Size(300, 21);
			this.textBoxProb_popis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxProb_popis.SetToolTip("(povinné)");
			this.textBoxProb_popis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxProb_popis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// labelProb_popisError
			// 
			this.labelProb_popisError.Name = "labelProb_popisError";
			this.labelProb_popisError.Location = new System.Drawing.Point(457, 5);
			this.labelProb_popisError.Size = new System.Drawing.Size(150, 21);
			this.labelProb_popisError.AutoEllipsis = true;
			this.labelProb_popisError.ForeColor = System.Drawing.Color.Red;
			this.labelProb_popisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelProb_popisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx
			// 
			this.linkLabelEx.Name = "linkLabelEx";
			this.linkLabelEx.Location = new System.Drawing.Point(5, 26);
			this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text = "kód popisovaného problému";
			this.linkLabelEx.AutoEllipsis = true;
			this.linkLabelEx.SetToolTip("Datový blok mknorpha. (volitelné)");
			this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// dataGridViewTextBoxColumnKod_syst
			// 
			this.dataGridViewTextBoxColumnKod_syst.Name = "dataGridViewTextBoxColumnKod_syst";
			this.dataGridViewTextBoxColumnKod_syst.HeaderText = "kódovací systém";
			this.dataGridViewTextBoxColumnKod_syst.DataPropertyName = "kod_syst";

			// 
			// dataGridViewTextBoxColumnKod
			// 
			this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
			this.dataGridViewTextBoxColumnKod.HeaderText = "kód z uvedeného kódovacího systému";
			this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";

			// 
			// dataGridViewTextBoxColumnKod_text
			// 
			this.dataGridViewTextBoxColumnKod_text.Name = "dataGridViewTextBoxColumnKod_text";
			this.dataGridViewTextBoxColumnKod_text.HeaderText = "text k příslušnému kódu";
			this.dataGridViewTextBoxColumnKod_text.DataPropertyName = "kod_text";

			// 
			// dataGridViewExProb_kod
			// 
			this.dataGridViewExProb_kod.Name = "dataGridViewExProb_kod";
			this.dataGridViewExProb_kod.Location = new System.Drawing.Point(5, 47);
			this.dataGridViewExProb_kod.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExProb_kod.AllowUserToAddRows = false;
			this.dataGridViewExProb_kod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.dataGridViewExProb_kod.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExProb_kod.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExProb_kod.InitDragDropSupport();
			this.dataGridViewExProb_kod.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.dataGridViewTextBoxColumnKod_syst,
				this.dataGridViewTextBoxColumnKod,
				this.dataGridViewTextBoxColumnKod_text
				});
			this.dataGridViewExProb_kod.SetToolTip("Datový blok mknorpha. (volitelné)");
			this.dataGridViewExProb_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExProb_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// label_dateTimePickerWithPrecisionProb_dat_od
			// 
			this.label_dateTimePickerWithPrecisionProb_dat_od.Name = "label_dateTimePickerWithPrecisionProb_dat_od";
			this.label_dateTimePickerWithPrecisionProb_dat_od.Location = new System.Drawing.Point(5, 47);
			this.label_dateTimePickerWithPrecisionProb_dat_od.Size = new System.Drawing.Size(150, 21);
			this.label_dateTimePickerWithPrecisionProb_dat_od.Text = "datum vzniku onemocnění";
			this.label_dateTimePickerWithPrecisionProb_dat_od.AutoEllipsis = true;
			this.label_dateTimePickerWithPrecisionProb_dat_od.SetToolTip("Datový blok dat_xx. Přesné nebo přibližné datum. (požadované)");
			this.label_dateTimePickerWithPrecisionProb_dat_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_dateTimePickerWithPrecisionProb_dat_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// dateTimePickerWithPrecisionProb_dat_od
			// 
			this.dateTimePickerWithPrecisionProb_dat_od.Name = "dateTimePickerWithPrecisionProb_dat_od";
			this.dateTimePickerWithPrecisionProb_dat_od.Location = new System.Drawing.Point(156, 47);
			this.dateTimePickerWithPrecisionProb_dat_od.Size = new System.Drawing.Size(300, 21);
			this.dateTimePickerWithPrecisionProb_dat_od.SetToolTip("Datový blok dat_xx. Přesné nebo přibližné datum. (požadované)");
			this.dateTimePickerWithPrecisionProb_dat_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dateTimePickerWithPrecisionProb_dat_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// labelProb_dat_odError
			// 
			this.labelProb_dat_odError.Name = "labelProb_dat_odError";
			this.labelProb_dat_odError.Location = new System.Drawing.Point(457, 47);
			this.labelProb_dat_odError.Size = new System.Drawing.Size(150, 21);
			this.labelProb_dat_odError.AutoEllipsis = true;
			this.labelProb_dat_odError.ForeColor = System.Drawing.Color.Red;
			this.labelProb_dat_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelProb_dat_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// checkBox_dateTimePickerWithPrecisionProb_dat_do
			// 
			this.checkBox_dateTimePickerWithPrecisionProb_dat_do.Name = "checkBox_dateTimePickerWithPrecisionProb_dat_do";
			this.checkBox_dateTimePickerWithPrecisionProb_dat_do.Location = new System.Drawing.Point(5, 68);
			this.checkBox_dateTimePickerWithPrecisionProb_dat_do.Size = new System.Drawing.Size(150, 21);
			this.checkBox_dateTimePickerWithPrecisionProb_dat_do.Text = "datum vyřešení či remise";
			this.checkBox_dateTimePickerWithPrecisionProb_dat_do.AutoEllipsis = true;
			this.checkBox_dateTimePickerWithPrecisionProb_dat_do.SetToolTip("Datový blok dat_xx. Přesné nebo přibližné datum. (požadované)");
			this.checkBox_dateTimePickerWithPrecisionProb_dat_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_dateTimePickerWithPrecisionProb_dat_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// labelProb_dat_doError
			// 
			this.labelProb_dat_doError.Name = "labelProb_dat_doError";
			this.labelProb_dat_doError.Location = new System.Drawing.Point(457, 68);
			this.labelProb_dat_doError.Size = new System.Drawing.Size(150, 21);
			this.labelProb_dat_doError.AutoEllipsis = true;
			this.labelProb_dat_doError.ForeColor = System.Drawing.Color.Red;
			this.labelProb_dat_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelProb_dat_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// checkBox_comboBoxTypedProb_klin
			// 
			this.checkBox_comboBoxTypedProb_klin.Name = "checkBox_comboBoxTypedProb_klin";
			this.checkBox_comboBoxTypedProb_klin.Location = new System.Drawing.Point(5, 89);
			this.checkBox_comboBoxTypedProb_klin.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedProb_klin.Text = "klinický stav problému";
			this.checkBox_comboBoxTypedProb_klin.AutoEllipsis = true;
			this.checkBox_comboBoxTypedProb_klin.SetToolTip("Interní číselník: A, N. (volitelné)");
			this.checkBox_comboBoxTypedProb_klin.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedProb_klin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// comboBoxTypedProb_klin
			// 
			this.comboBoxTypedProb_klin.Name = "comboBoxTypedProb_klin";
			this.comboBoxTypedProb_klin.Location = new System.Drawing.Point(156, 89);
			this.comboBoxTypedProb_klin.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedProb_klin.DataSource = new obvaRel.Controls.TextValue[]{new obvaRel.Controls.TextValue{ Value = null, Text = "" }, new obvaRel.Controls.TextValue{ Value = "A", Text = "A" }, new obvaRel.Controls.TextValue{ Value = "N", Text = "N" }};
			this.comboBoxTypedProb_klin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedProb_klin.DisplayMember = "Text";
			this.comboBoxTypedProb_klin.ValueMember = "Value";
			this.comboBoxTypedProb_klin.SetToolTip("Interní číselník: A, N. (volitelné)");
			this.comboBoxTypedProb_klin.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedProb_klin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// labelProb_klinError
			// 
			this.labelProb_klinError.Name = "labelProb_klinError";
			this.labelProb_klinError.Location = new System.Drawing.Point(457, 89);
			this.labelProb_klinError.Size = new System.Drawing.Size(150, 21);
			this.labelProb_klinError.AutoEllipsis = true;
			this.labelProb_klinError.ForeColor = System.Drawing.Color.Red;
			this.labelProb_klinError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelProb_klinError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// checkBox_textBoxProb_okol
			// 
			this.checkBox_textBoxProb_okol.Name = "checkBox_textBoxProb_okol";
			this.checkBox_textBoxProb_okol.Location = new System.Drawing.Point(5, 110);
			this.checkBox_textBoxProb_okol.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxProb_okol.Text = "okolnosti vyřešení";
			this.checkBox_textBoxProb_okol.AutoEllipsis = true;
			this.checkBox_textBoxProb_okol.SetToolTip("Důvod, pro který se stav problému změnil na neaktivní. Takovým důvodem může být např. chirurgický zákrok, lékařské ošetření apod. Toto pole obsahuje „volný text“, který je uveden pouze, pokud nejsou okolnosti řešení zahrnuty v jiných oblastech PZ (výkony, implantáty apod.). (volitelné)");
			this.checkBox_textBoxProb_okol.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxProb_okol.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// textBoxProb_okol
			// 
			this.textBoxProb_okol.Name = "textBoxProb_okol";
			this.textBoxProb_okol.Location = new System.Drawing.Point(156, 110);
			this.textBoxProb_okol.Size = new System.Drawing.Size(300, 21);
			this.textBoxProb_okol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxProb_okol.SetToolTip("Důvod, pro který se stav problému změnil na neaktivní. Takovým důvodem může být např. chirurgický zákrok, lékařské ošetření apod. Toto pole obsahuje „volný text“, který je uveden pouze, pokud nejsou okolnosti řešení zahrnuty v jiných oblastech PZ (výkony, implantáty apod.). (volitelné)");
			this.textBoxProb_okol.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxProb_okol.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// labelProb_okolError
			// 
			this.labelProb_okolError.Name = "labelProb_okolError";
			this.labelProb_okolError.Location = new System.Drawing.Point(457, 110);
			this.labelProb_okolError.Size = new System.Drawing.Size(150, 21);
			this.labelProb_okolError.AutoEllipsis = true;
			this.labelProb_okolError.ForeColor = System.Drawing.Color.Red;
			this.labelProb_okolError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelProb_okolError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// checkBox_textBoxProb_zav_text
			// 
			this.checkBox_textBoxProb_zav_text.Name = "checkBox_textBoxProb_zav_text";
			this.checkBox_textBoxProb_zav_text.Location = new System.Drawing.Point(5, 131);
			this.checkBox_textBoxProb_zav_text.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxProb_zav_text.Text = "závažnost - text";
			this.checkBox_textBoxProb_zav_text.AutoEllipsis = true;
			this.checkBox_textBoxProb_zav_text.SetToolTip("Subjektivní hodnocení závažnosti problému klinikem. (volitelné)");
			this.checkBox_textBoxProb_zav_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxProb_zav_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// textBoxProb_zav_text
			// 
			this.textBoxProb_zav_text.Name = "textBoxProb_zav_text";
			this.textBoxProb_zav_text.Location = new System.Drawing.Point(156, 131);
			this.textBoxProb_zav_text.Size = new System.Drawing.Size(300, 21);
			this.textBoxProb_zav_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxProb_zav_text.SetToolTip("Subjektivní hodnocení závažnosti problému klinikem. (volitelné)");
			this.textBoxProb_zav_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxProb_zav_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// labelProb_zav_textError
			// 
			this.labelProb_zav_textError.Name = "labelProb_zav_textError";
			this.labelProb_zav_textError.Location = new System.Drawing.Point(457, 131);
			this.labelProb_zav_textError.Size = new System.Drawing.Size(150, 21);
			this.labelProb_zav_textError.AutoEllipsis = true;
			this.labelProb_zav_textError.ForeColor = System.Drawing.Color.Red;
			this.labelProb_zav_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelProb_zav_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// checkBox_textBoxProb_stad_text
			// 
			this.checkBox_textBoxProb_stad_text.Name = "checkBox_textBoxProb_stad_text";
			this.checkBox_textBoxProb_stad_text.Location = new System.Drawing.Point(5, 152);
			this.checkBox_textBoxProb_stad_text.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxProb_stad_text.Text = "stádium onemocnění - text";
			this.checkBox_textBoxProb_stad_text.AutoEllipsis = true;
			this.checkBox_textBoxProb_stad_text.SetToolTip("Stadium/grading problému dle zvolené škály textem a/nebo kódem. (volitelné)");
			this.checkBox_textBoxProb_stad_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxProb_stad_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// textBoxProb_stad_text
			// 
			this.textBoxProb_stad_text.Name = "textBoxProb_stad_text";
			this.textBoxProb_stad_text.Location = new System.Drawing.Point(156, 152);
			this.textBoxProb_stad_text.Size = new System.Drawing.Size(300, 21);
			this.textBoxProb_stad_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxProb_stad_text.SetToolTip("Stadium/grading problému dle zvolené škály textem a/nebo kódem. (volitelné)");
			this.textBoxProb_stad_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxProb_stad_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// labelProb_stad_textError
			// 
			this.labelProb_stad_textError.Name = "labelProb_stad_textError";
			this.labelProb_stad_textError.Location = new System.Drawing.Point(457, 152);
			this.labelProb_stad_textError.Size = new System.Drawing.Size(150, 21);
			this.labelProb_stad_textError.AutoEllipsis = true;
			this.labelProb_stad_textError.ForeColor = System.Drawing.Color.Red;
			this.labelProb_stad_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelProb_stad_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx2
			// 
			this.linkLabelEx2.Name = "linkLabelEx2";
			this.linkLabelEx2.Location = new System.Drawing.Point(5, 173);
			this.linkLabelEx2.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx2.Text = "stádium onemocnění - kód";
			this.linkLabelEx2.AutoEllipsis = true;
			this.linkLabelEx2.SetToolTip("Datový blok mknorpha. (volitelné)");
			this.linkLabelEx2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// dataGridViewTextBoxColumnKod_syst2
			// 
			this.dataGridViewTextBoxColumnKod_syst2.Name = "dataGridViewTextBoxColumnKod_syst2";
			this.dataGridViewTextBoxColumnKod_syst2.HeaderText = "kódovací systém";
			this.dataGridViewTextBoxColumnKod_syst2.DataPropertyName = "kod_syst";

			// 
			// dataGridViewTextBoxColumnKod2
			// 
			this.dataGridViewTextBoxColumnKod2.Name = "dataGridViewTextBoxColumnKod2";
			this.dataGridViewTextBoxColumnKod2.HeaderText = "kód z uvedeného kódovacího systému";
			this.dataGridViewTextBoxColumnKod2.DataPropertyName = "kod";

			// 
			// dataGridViewTextBoxColumnKod_text2
			// 
			this.dataGridViewTextBoxColumnKod_text2.Name = "dataGridViewTextBoxColumnKod_text2";
			this.dataGridViewTextBoxColumnKod_text2.HeaderText = "text k příslušnému kódu";
			this.dataGridViewTextBoxColumnKod_text2.DataPropertyName = "kod_text";

			// 
			// dataGridViewExProb_stad_kod
			// 
			this.dataGridViewExProb_stad_kod.Name = "dataGridViewExProb_stad_kod";
			this.dataGridViewExProb_stad_kod.Location = new System.Drawing.Point(5, 194);
			this.dataGridViewExProb_stad_kod.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExProb_stad_kod.AllowUserToAddRows = false;
			this.dataGridViewExProb_stad_kod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.dataGridViewExProb_stad_kod.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExProb_stad_kod.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExProb_stad_kod.InitDragDropSupport();
			this.dataGridViewExProb_stad_kod.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.dataGridViewTextBoxColumnKod_syst2,
				this.dataGridViewTextBoxColumnKod2,
				this.dataGridViewTextBoxColumnKod_text2
				});
			this.dataGridViewExProb_stad_kod.SetToolTip("Datový blok mknorpha. (volitelné)");
			this.dataGridViewExProb_stad_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExProb_stad_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 199);
			this.Name = "userControlAnam_probType";
			this.Text = "userControlAnam_probType";
			this.ResumeLayout(false);
		}

		public void Init_dateTimePickerWithPrecisionProb_dat_do()
		{
			dateTimePickerWithPrecisionProb_dat_do = new obvaRel.Controls.DatXxPicker();
			this.Controls.Add(dateTimePickerWithPrecisionProb_dat_do);
			// 
			// dateTimePickerWithPrecisionProb_dat_do
			// 
			this.dateTimePickerWithPrecisionProb_dat_do.Name = "dateTimePickerWithPrecisionProb_dat_do";
			this.dateTimePickerWithPrecisionProb_dat_do.Location = new System.Drawing.Point(156, 68);
			this.dateTimePickerWithPrecisionProb_dat_do.Size = new System.Drawing.Size(300, 21);
			this.dateTimePickerWithPrecisionProb_dat_do.SetToolTip("Datový blok dat_xx. Přesné nebo přibližné datum. (požadované)");
			this.dateTimePickerWithPrecisionProb_dat_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dateTimePickerWithPrecisionProb_dat_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		}

		public override string ToString()
		{
			return new object[] { components, label_textBoxProb_popis, textBoxProb_popis, labelProb_popisError, linkLabelEx, dataGridViewTextBoxColumnKod_syst, dataGridViewTextBoxColumnKod, dataGridViewTextBoxColumnKod_text, dataGridViewExProb_kod, label_dateTimePickerWithPrecisionProb_dat_od, dateTimePickerWithPrecisionProb_dat_od, labelProb_dat_odError, checkBox_dateTimePickerWithPrecisionProb_dat_do, dateTimePickerWithPrecisionProb_dat_do, labelProb_dat_doError, checkBox_comboBoxTypedProb_klin, comboBoxTypedProb_klin, labelProb_klinError, checkBox_textBoxProb_okol, textBoxProb_okol, labelProb_okolError, checkBox_textBoxProb_zav_text, textBoxProb_zav_text, labelProb_zav_textError, checkBox_textBoxProb_stad_text, textBoxProb_stad_text, labelProb_stad_textError, linkLabelEx2, dataGridViewTextBoxColumnKod_syst2, dataGridViewTextBoxColumnKod2, dataGridViewTextBoxColumnKod_text2, dataGridViewExProb_stad_kod }
			.Select(o => string.Concat(o)).Where(o => o != "").Join(", "); }

		#endregion

		#endregion
	}
}
