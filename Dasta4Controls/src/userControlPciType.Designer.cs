using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Numerics;
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;

namespace Dasta4 {

	public class UserControlPciType : UserControlBaseWithCtx<Ctx> {

		public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pciType> typ_jiny_vykonAdd { get; set; }
		public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pciType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkiJinyVykonType, System.Threading.Tasks.Task<bool>> typ_jiny_vykonRemove { get; set; }

		public IContainer components;
		public LinkLabelEx linkLabelEx;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod_vykonu;
		public DataGridViewEx dataGridViewExTyp_jiny_vykon;
		public CheckBox checkBox_comboBoxTypedSegment;
		public ComboBoxTyped<string> comboBoxTypedSegment;
		public LinkLabel linkLabelSegment_RefResolver;
		public LinkLabel linkLabelSegment_RefResolver2;
		public Label labelSegmentError;
		public CheckBox checkBox_nullableDecimalTextBoxKalibr_cevy;
		public NullableDecimalTextBox nullableDecimalTextBoxKalibr_cevy;
		public Label labelKalibr_cevyError;
		public CheckBox checkBox_nullableBigIntegerTextBoxStenosa_pred;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxStenosa_pred;
		public Label labelStenosa_predError;
		public CheckBox checkBox_textBoxTimi_pred;
		public TextBox textBoxTimi_pred;
		public Label labelTimi_predError;
		public CheckBox checkBox_nullableBigIntegerTextBoxStenosa_po;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxStenosa_po;
		public Label labelStenosa_poError;
		public CheckBox checkBox_textBoxTimi_po;
		public TextBox textBoxTimi_po;
		public Label labelTimi_poError;
		public CheckBox checkBox_textBoxStent;
		public TextBox textBoxStent;
		public Label labelStentError;
		public CheckBox checkBox_comboBoxTypedTyp_stent;
		public ComboBoxTyped<string> comboBoxTypedTyp_stent;
		public LinkLabel linkLabelTyp_stent_RefResolver;
		public LinkLabel linkLabelTyp_stent_RefResolver2;
		public Label labelTyp_stentError;
		public CheckBox checkBox_textBoxJiny_vykon;
		public TextBox textBoxJiny_vykon;
		public Label labelJiny_vykonError;

		private urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pciType _model;
		public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pciType Model {
			get => _model;
			set {
				_model = value;
			}
		}

		public override IValidatable Validatable {
			get {
				return Model;
			}
		}

		private ValidationProfile _profile;
		public override ValidationProfile Profile {
			get => _profile;
			set {
				_profile = value;
			}
		}

		public UserControlPciType() {
			InitializeComponent();
		}

		public override void Bind(IValidatable model) {
			BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pciType)model);
		}

		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pciType model) {
			if (Model == model) return;
			Model = model;

			// Bind events from designer -> model
			linkLabelEx.Click += (o2, e2) => {
				var o3 = new UserControlDataGridView {
					Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
				};
				Action edit = () => {
					if (dataGridViewExTyp_jiny_vykon.SelectedRows.Count > 0) {
						var o4 = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkiJinyVykonType)dataGridViewExTyp_jiny_vykon.SelectedRows[0].DataBoundItem;
						var o4UserControl = new UserControlNrkiJinyVykonType { Profile = Profile, Ctx = Ctx };
						o4UserControl.BindExact(o4);
						new FormDialog(o4UserControl) {
							Text = @"Typ jiného výkonu"
						}.ShowDialog();
					}
				};
				System.EventHandler gridDoubleClick = (o, e) => edit();
				dataGridViewExTyp_jiny_vykon.DoubleClick += gridDoubleClick;     
				o3.ButtonEdit.Click += (o, e) => edit();            
				o3.ButtonAdd.Click += (o, e) => {
					var item = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkiJinyVykonType { __Parent = Model };
					var modelUserControl = new UserControlNrkiJinyVykonType { Profile = Profile, Ctx = Ctx };
					modelUserControl.BindExact(item);
					if (new FormDialog(modelUserControl) {
							Text = @"Typ jiného výkonu"
						}.ShowDialog() == DialogResult.OK)
						Model.typ_jiny_vykon.Add(modelUserControl.Model);
				};

				o3.ButtonDelete.Click += (o, e) => {
					foreach (DataGridViewRow row in dataGridViewExTyp_jiny_vykon.SelectedRows.Cast<DataGridViewRow>()) {
						dataGridViewExTyp_jiny_vykon.Rows.Remove(row);
					}
				};
				dataGridViewExTyp_jiny_vykon.Dock = DockStyle.Fill;
				o3.PanelDgv.Controls.Add(dataGridViewExTyp_jiny_vykon);
				new FormDialog(o3) {
					Text = @"Typ jiného výkonu"
				}.ShowDialog();
				dataGridViewExTyp_jiny_vykon.DoubleClick -= gridDoubleClick;
			};

			linkLabelSegment_RefResolver.Click += (o, e) => {
				if (Model.segment_RefResolver != null) {
					var modelUserControl = new UserControlCiselnikVetaType { Profile = Profile, Ctx = Ctx };
					modelUserControl.BindExact(Model.segment_RefResolver);
					new FormDialog(modelUserControl) {
						Text = @"Segment dle číselníku TypSegmentu"
					}.ShowDialog();
				}
			};

			linkLabelTyp_stent_RefResolver.Click += (o, e) => {
				if (Model.typ_stent_RefResolver != null) {
					var modelUserControl = new UserControlCiselnikVetaType { Profile = Profile, Ctx = Ctx };
					modelUserControl.BindExact(Model.typ_stent_RefResolver);
					new FormDialog(modelUserControl) {
						Text = @"Typ stentu dle číselníku TypStent"
					}.ShowDialog();
				}
			};

			dataGridViewExTyp_jiny_vykon.DataSource = Model.typ_jiny_vykon;

			// Bind events from designer -> model
			SetValidationResult(Model.ValidateSegment, labelSegmentError);
			comboBoxTypedSegment.DataSource = Model.segment_ValueSet.Select(o => new TextValue {
				Value = o.kod,
				Text = o.popis
			}).ToArray();

			ControlUtil.SetValue(comboBoxTypedSegment, Model.segment);
			comboBoxTypedSegment.Visible = checkBox_comboBoxTypedSegment.Checked = Model.segment != null;
			comboBoxTypedSegment.TextChanged += (o, e) => ComboBoxTypedSegmentChanged();
			comboBoxTypedSegment.SelectedValueChanged += (o, e) => ComboBoxTypedSegmentChanged();
			checkBox_comboBoxTypedSegment.CheckedChanged += (e, o) => {
				labelSegmentError.Visible = comboBoxTypedSegment.Visible = checkBox_comboBoxTypedSegment.Checked;
				if (checkBox_comboBoxTypedSegment.Checked) {
					Model.segment = comboBoxTypedSegment.Value;
					comboBoxTypedSegment.Select();
				} else
					Model.segment = null;
			};
			comboBoxTypedSegment.Visible = checkBox_comboBoxTypedSegment.Checked = Model.segment != null;
			SetValidationResult(Model.ValidateKalibr_cevy, labelKalibr_cevyError);
			if (Model.kalibr_cevy.HasValue)
				nullableDecimalTextBoxKalibr_cevy.Value = (decimal)Model.kalibr_cevy.Value;
			nullableDecimalTextBoxKalibr_cevy.Enabled = checkBox_nullableDecimalTextBoxKalibr_cevy.Checked = Model.kalibr_cevy.HasValue;
			nullableDecimalTextBoxKalibr_cevy.TextChanged += (o, e) => NullableDecimalTextBoxKalibr_cevyChanged();
			nullableDecimalTextBoxKalibr_cevy.KeyUp += (o, e) => NullableDecimalTextBoxKalibr_cevyChanged();
			checkBox_nullableDecimalTextBoxKalibr_cevy.CheckedChanged += (e, o) => {
				labelKalibr_cevyError.Visible = nullableDecimalTextBoxKalibr_cevy.Enabled = checkBox_nullableDecimalTextBoxKalibr_cevy.Checked;
				if (checkBox_nullableDecimalTextBoxKalibr_cevy.Checked) {
					Model.kalibr_cevy = nullableDecimalTextBoxKalibr_cevy.Value;
					nullableDecimalTextBoxKalibr_cevy.Select();
				} else
					Model.kalibr_cevy = null;
			};
			nullableDecimalTextBoxKalibr_cevy.Enabled = checkBox_nullableDecimalTextBoxKalibr_cevy.Checked = Model.kalibr_cevy.HasValue;
			SetValidationResult(Model.ValidateStenosa_pred, labelStenosa_predError);
			if (Model.stenosa_pred.HasValue)
				nullableBigIntegerTextBoxStenosa_pred.Value = (BigInteger)Model.stenosa_pred.Value;
			nullableBigIntegerTextBoxStenosa_pred.Enabled = checkBox_nullableBigIntegerTextBoxStenosa_pred.Checked = Model.stenosa_pred.HasValue;
			nullableBigIntegerTextBoxStenosa_pred.TextChanged += (o, e) => NullableBigIntegerTextBoxStenosa_predChanged();
			nullableBigIntegerTextBoxStenosa_pred.KeyUp += (o, e) => NullableBigIntegerTextBoxStenosa_predChanged();
			checkBox_nullableBigIntegerTextBoxStenosa_pred.CheckedChanged += (e, o) => {
				labelStenosa_predError.Visible = nullableBigIntegerTextBoxStenosa_pred.Enabled = checkBox_nullableBigIntegerTextBoxStenosa_pred.Checked;
				if (checkBox_nullableBigIntegerTextBoxStenosa_pred.Checked) {
					Model.stenosa_pred = nullableBigIntegerTextBoxStenosa_pred.Value;
					nullableBigIntegerTextBoxStenosa_pred.Select();
				} else
					Model.stenosa_pred = null;
			};
			nullableBigIntegerTextBoxStenosa_pred.Enabled = checkBox_nullableBigIntegerTextBoxStenosa_pred.Checked = Model.stenosa_pred.HasValue;
			SetValidationResult(Model.ValidateTimi_pred, labelTimi_predError);
			textBoxTimi_pred.Text = Model.timi_pred;
			textBoxTimi_pred.Enabled = checkBox_textBoxTimi_pred.Checked = Model.timi_pred != null;
			textBoxTimi_pred.TextChanged += (o, e) => TextBoxTimi_predChanged();
			textBoxTimi_pred.KeyUp += (o, e) => TextBoxTimi_predChanged();
			checkBox_textBoxTimi_pred.CheckedChanged += (e, o) => {
				labelTimi_predError.Visible = textBoxTimi_pred.Enabled = checkBox_textBoxTimi_pred.Checked;
				if (checkBox_textBoxTimi_pred.Checked) {
					Model.timi_pred = textBoxTimi_pred.Text;
					textBoxTimi_pred.Select();
				} else
					Model.timi_pred = null;
			};
			textBoxTimi_pred.Enabled = checkBox_textBoxTimi_pred.Checked = Model.timi_pred != null;
			SetValidationResult(Model.ValidateStenosa_po, labelStenosa_poError);
			if (Model.stenosa_po.HasValue)
				nullableBigIntegerTextBoxStenosa_po.Value = (BigInteger)Model.stenosa_po.Value;
			nullableBigIntegerTextBoxStenosa_po.Enabled = checkBox_nullableBigIntegerTextBoxStenosa_po.Checked = Model.stenosa_po.HasValue;
			nullableBigIntegerTextBoxStenosa_po.TextChanged += (o, e) => NullableBigIntegerTextBoxStenosa_poChanged();
			nullableBigIntegerTextBoxStenosa_po.KeyUp += (o, e) => NullableBigIntegerTextBoxStenosa_poChanged();
			checkBox_nullableBigIntegerTextBoxStenosa_po.CheckedChanged += (e, o) => {
				labelStenosa_poError.Visible = nullableBigIntegerTextBoxStenosa_po.Enabled = checkBox_nullableBigIntegerTextBoxStenosa_po.Checked;
				if (checkBox_nullableBigIntegerTextBoxStenosa_po.Checked) {
					Model.stenosa_po = nullableBigIntegerTextBoxStenosa_po.Value;
					nullableBigIntegerTextBoxStenosa_po.Select();
				} else
					Model.stenosa_po = null;
			};
			nullableBigIntegerTextBoxStenosa_po.Enabled = checkBox_nullableBigIntegerTextBoxStenosa_po.Checked = Model.stenosa_po.HasValue;
			SetValidationResult(Model.ValidateTimi_po, labelTimi_poError);
			textBoxTimi_po.Text = Model.timi_po;
			textBoxTimi_po.Enabled = checkBox_textBoxTimi_po.Checked = Model.timi_po != null;
			textBoxTimi_po.TextChanged += (o, e) => TextBoxTimi_poChanged();
			textBoxTimi_po.KeyUp += (o, e) => TextBoxTimi_poChanged();
			checkBox_textBoxTimi_po.CheckedChanged += (e, o) => {
				labelTimi_poError.Visible = textBoxTimi_po.Enabled = checkBox_textBoxTimi_po.Checked;
				if (checkBox_textBoxTimi_po.Checked) {
					Model.timi_po = textBoxTimi_po.Text;
					textBoxTimi_po.Select();
				} else
					Model.timi_po = null;
			};
			textBoxTimi_po.Enabled = checkBox_textBoxTimi_po.Checked = Model.timi_po != null;
			SetValidationResult(Model.ValidateStent, labelStentError);
			textBoxStent.Text = Model.stent;
			textBoxStent.Enabled = checkBox_textBoxStent.Checked = Model.stent != null;
			textBoxStent.TextChanged += (o, e) => TextBoxStentChanged();
			textBoxStent.KeyUp += (o, e) => TextBoxStentChanged();
			checkBox_textBoxStent.CheckedChanged += (e, o) => {
				labelStentError.Visible = textBoxStent.Enabled = checkBox_textBoxStent.Checked;
				if (checkBox_textBoxStent.Checked) {
					Model.stent = textBoxStent.Text;
					textBoxStent.Select();
				} else
					Model.stent = null;
			};
			textBoxStent.Enabled = checkBox_textBoxStent.Checked = Model.stent != null;
			SetValidationResult(Model.ValidateTyp_stent, labelTyp_stentError);
			comboBoxTypedTyp_stent.DataSource = Model.typ_stent_ValueSet.Select(o => new TextValue {
				Value = o.kod,
				Text = o.popis
			}).ToArray();

			ControlUtil.SetValue(comboBoxTypedTyp_stent, Model.typ_stent);
			comboBoxTypedTyp_stent.Visible = checkBox_comboBoxTypedTyp_stent.Checked = Model.typ_stent != null;
			comboBoxTypedTyp_stent.TextChanged += (o, e) => ComboBoxTypedTyp_stentChanged();
			comboBoxTypedTyp_stent.SelectedValueChanged += (o, e) => ComboBoxTypedTyp_stentChanged();
			checkBox_comboBoxTypedTyp_stent.CheckedChanged += (e, o) => {
				labelTyp_stentError.Visible = comboBoxTypedTyp_stent.Visible = checkBox_comboBoxTypedTyp_stent.Checked;
				if (checkBox_comboBoxTypedTyp_stent.Checked) {
					Model.typ_stent = comboBoxTypedTyp_stent.Value;
					comboBoxTypedTyp_stent.Select();
				} else
					Model.typ_stent = null;
			};
			comboBoxTypedTyp_stent.Visible = checkBox_comboBoxTypedTyp_stent.Checked = Model.typ_stent != null;
			SetValidationResult(Model.ValidateJiny_vykon, labelJiny_vykonError);
			textBoxJiny_vykon.Text = Model.jiny_vykon;
			textBoxJiny_vykon.Enabled = checkBox_textBoxJiny_vykon.Checked = Model.jiny_vykon != null;
			textBoxJiny_vykon.TextChanged += (o, e) => TextBoxJiny_vykonChanged();
			textBoxJiny_vykon.KeyUp += (o, e) => TextBoxJiny_vykonChanged();
			checkBox_textBoxJiny_vykon.CheckedChanged += (e, o) => {
				labelJiny_vykonError.Visible = textBoxJiny_vykon.Enabled = checkBox_textBoxJiny_vykon.Checked;
				if (checkBox_textBoxJiny_vykon.Checked) {
					Model.jiny_vykon = textBoxJiny_vykon.Text;
					textBoxJiny_vykon.Select();
				} else
					Model.jiny_vykon = null;
			};
			textBoxJiny_vykon.Enabled = checkBox_textBoxJiny_vykon.Checked = Model.jiny_vykon != null;

			// Bind events from model -> designer
			linkLabelEx.Text = "typ_jiny_vykon" + (Model.typ_jiny_vykon.Any() ? $" ({Model.typ_jiny_vykon.Count()})" : "");
			Model.typ_jiny_vykon.ListChanged += (o, e) => linkLabelEx.Text = "typ_jiny_vykon" + (Model.typ_jiny_vykon.Any() ? $" ({Model.typ_jiny_vykon.Count()})" : "");
			model.PropertyChanged += (o, e) => {
				if (e.PropertyName == "segment") {
					comboBoxTypedSegment.Value = Model.segment;
					SetValidationResult(Model.ValidateSegment, labelSegmentError);
				} else if (e.PropertyName == "kalibr_cevy") {
					nullableDecimalTextBoxKalibr_cevy.Value = Model.kalibr_cevy;
					SetValidationResult(Model.ValidateKalibr_cevy, labelKalibr_cevyError);
				} else if (e.PropertyName == "stenosa_pred") {
					nullableBigIntegerTextBoxStenosa_pred.Value = Model.stenosa_pred;
					SetValidationResult(Model.ValidateStenosa_pred, labelStenosa_predError);
				} else if (e.PropertyName == "timi_pred") {
					textBoxTimi_pred.Text = Model.timi_pred;
					SetValidationResult(Model.ValidateTimi_pred, labelTimi_predError);
				} else if (e.PropertyName == "stenosa_po") {
					nullableBigIntegerTextBoxStenosa_po.Value = Model.stenosa_po;
					SetValidationResult(Model.ValidateStenosa_po, labelStenosa_poError);
				} else if (e.PropertyName == "timi_po") {
					textBoxTimi_po.Text = Model.timi_po;
					SetValidationResult(Model.ValidateTimi_po, labelTimi_poError);
				} else if (e.PropertyName == "stent") {
					textBoxStent.Text = Model.stent;
					SetValidationResult(Model.ValidateStent, labelStentError);
				} else if (e.PropertyName == "typ_stent") {
					comboBoxTypedTyp_stent.Value = Model.typ_stent;
					SetValidationResult(Model.ValidateTyp_stent, labelTyp_stentError);
				} else if (e.PropertyName == "jiny_vykon") {
					textBoxJiny_vykon.Text = Model.jiny_vykon;
					SetValidationResult(Model.ValidateJiny_vykon, labelJiny_vykonError);
				}
			};
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		public void ComboBoxTypedSegmentChanged() {
			Model.segment = comboBoxTypedSegment.Value == "" ? null : comboBoxTypedSegment.Value;
			checkBox_comboBoxTypedSegment.Checked = (Model.segment != null);
			SetValidationResult(Model.ValidateSegment, labelSegmentError);
		}
		public void NullableDecimalTextBoxKalibr_cevyChanged() {
			Model.kalibr_cevy = nullableDecimalTextBoxKalibr_cevy.Value;
			checkBox_nullableDecimalTextBoxKalibr_cevy.Checked = (Model.kalibr_cevy != null);
			SetValidationResult(Model.ValidateKalibr_cevy, labelKalibr_cevyError);
		}
		public void NullableBigIntegerTextBoxStenosa_predChanged() {
			Model.stenosa_pred = nullableBigIntegerTextBoxStenosa_pred.Value;
			checkBox_nullableBigIntegerTextBoxStenosa_pred.Checked = (Model.stenosa_pred != null);
			SetValidationResult(Model.ValidateStenosa_pred, labelStenosa_predError);
		}
		public void TextBoxTimi_predChanged() {
			Model.timi_pred = textBoxTimi_pred.Text == "" ? null : textBoxTimi_pred.Text;
			checkBox_textBoxTimi_pred.Checked = (Model.timi_pred != null);
			SetValidationResult(Model.ValidateTimi_pred, labelTimi_predError);
		}
		public void NullableBigIntegerTextBoxStenosa_poChanged() {
			Model.stenosa_po = nullableBigIntegerTextBoxStenosa_po.Value;
			checkBox_nullableBigIntegerTextBoxStenosa_po.Checked = (Model.stenosa_po != null);
			SetValidationResult(Model.ValidateStenosa_po, labelStenosa_poError);
		}
		public void TextBoxTimi_poChanged() {
			Model.timi_po = textBoxTimi_po.Text == "" ? null : textBoxTimi_po.Text;
			checkBox_textBoxTimi_po.Checked = (Model.timi_po != null);
			SetValidationResult(Model.ValidateTimi_po, labelTimi_poError);
		}
		public void TextBoxStentChanged() {
			Model.stent = textBoxStent.Text == "" ? null : textBoxStent.Text;
			checkBox_textBoxStent.Checked = (Model.stent != null);
			SetValidationResult(Model.ValidateStent, labelStentError);
		}
		public void ComboBoxTypedTyp_stentChanged() {
			Model.typ_stent = comboBoxTypedTyp_stent.Value == "" ? null : comboBoxTypedTyp_stent.Value;
			checkBox_comboBoxTypedTyp_stent.Checked = (Model.typ_stent != null);
			SetValidationResult(Model.ValidateTyp_stent, labelTyp_stentError);
		}
		public void TextBoxJiny_vykonChanged() {
			Model.jiny_vykon = textBoxJiny_vykon.Text == "" ? null : textBoxJiny_vykon.Text;
			checkBox_textBoxJiny_vykon.Checked = (Model.jiny_vykon != null);
			SetValidationResult(Model.ValidateJiny_vykon, labelJiny_vykonError);
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		public void InitializeComponent() {
			this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnKod_vykonu = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExTyp_jiny_vykon = new obvaRel.Controls.DataGridViewEx();
			this.checkBox_comboBoxTypedSegment = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedSegment = new obvaRel.Controls.ComboBoxTyped<string>();
			this.linkLabelSegment_RefResolver = new System.Windows.Forms.LinkLabel();
			this.linkLabelSegment_RefResolver2 = new System.Windows.Forms.LinkLabel();
			this.labelSegmentError = new System.Windows.Forms.Label();
			this.checkBox_nullableDecimalTextBoxKalibr_cevy = new System.Windows.Forms.CheckBox();
			this.nullableDecimalTextBoxKalibr_cevy = new obvaRel.Controls.NullableDecimalTextBox();
			this.labelKalibr_cevyError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxStenosa_pred = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxStenosa_pred = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelStenosa_predError = new System.Windows.Forms.Label();
			this.checkBox_textBoxTimi_pred = new System.Windows.Forms.CheckBox();
			this.textBoxTimi_pred = new System.Windows.Forms.TextBox();
			this.labelTimi_predError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxStenosa_po = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxStenosa_po = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelStenosa_poError = new System.Windows.Forms.Label();
			this.checkBox_textBoxTimi_po = new System.Windows.Forms.CheckBox();
			this.textBoxTimi_po = new System.Windows.Forms.TextBox();
			this.labelTimi_poError = new System.Windows.Forms.Label();
			this.checkBox_textBoxStent = new System.Windows.Forms.CheckBox();
			this.textBoxStent = new System.Windows.Forms.TextBox();
			this.labelStentError = new System.Windows.Forms.Label();
			this.checkBox_comboBoxTypedTyp_stent = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedTyp_stent = new obvaRel.Controls.ComboBoxTyped<string>();
			this.linkLabelTyp_stent_RefResolver = new System.Windows.Forms.LinkLabel();
			this.linkLabelTyp_stent_RefResolver2 = new System.Windows.Forms.LinkLabel();
			this.labelTyp_stentError = new System.Windows.Forms.Label();
			this.checkBox_textBoxJiny_vykon = new System.Windows.Forms.CheckBox();
			this.textBoxJiny_vykon = new System.Windows.Forms.TextBox();
			this.labelJiny_vykonError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// linkLabelEx
			// 
			this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
			this.linkLabelEx.Name = "linkLabelEx";
			this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text = "Typ jiného výkonu";
			this.linkLabelEx.AutoEllipsis = true;
			this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnKod_vykonu
			// 
			this.dataGridViewTextBoxColumnKod_vykonu.Name = "dataGridViewTextBoxColumnKod_vykonu";
			this.dataGridViewTextBoxColumnKod_vykonu.HeaderText = "Kód jiného výkonu dle číselníku TypJinyVykon";
			this.dataGridViewTextBoxColumnKod_vykonu.DataPropertyName = "kod_vykonu";
			this.dataGridViewTextBoxColumnKod_vykonu.Width = 300;
			// 
			// dataGridViewExTyp_jiny_vykon
			// 
			this.dataGridViewExTyp_jiny_vykon.Name = "dataGridViewExTyp_jiny_vykon";
			this.dataGridViewExTyp_jiny_vykon.Location = new System.Drawing.Point(5, 26);
			this.dataGridViewExTyp_jiny_vykon.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExTyp_jiny_vykon.AllowUserToAddRows = false;
			this.dataGridViewExTyp_jiny_vykon.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.dataGridViewExTyp_jiny_vykon.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExTyp_jiny_vykon.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExTyp_jiny_vykon.InitDragDropSupport();
			this.dataGridViewExTyp_jiny_vykon.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.dataGridViewTextBoxColumnKod_vykonu
			});
			this.dataGridViewExTyp_jiny_vykon.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExTyp_jiny_vykon.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_comboBoxTypedSegment
			// 
			this.checkBox_comboBoxTypedSegment.Name = "checkBox_comboBoxTypedSegment";
			this.checkBox_comboBoxTypedSegment.Location = new System.Drawing.Point(5, 26);
			this.checkBox_comboBoxTypedSegment.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedSegment.Text = "Segment dle číselníku TypSegmentu";
			this.checkBox_comboBoxTypedSegment.AutoEllipsis = true;
			this.checkBox_comboBoxTypedSegment.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedSegment.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedSegment
			// 
			this.comboBoxTypedSegment.Name = "comboBoxTypedSegment";
			this.comboBoxTypedSegment.Location = new System.Drawing.Point(156, 26);
			this.comboBoxTypedSegment.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedSegment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedSegment.DisplayMember = "Text";
			this.comboBoxTypedSegment.ValueMember = "Value";
			this.comboBoxTypedSegment.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedSegment.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelSegment_RefResolver
			// 
			this.linkLabelSegment_RefResolver.Name = "linkLabelSegment_RefResolver";
			this.linkLabelSegment_RefResolver.Location = new System.Drawing.Point(457, 26);
			this.linkLabelSegment_RefResolver.Size = new System.Drawing.Size(45, 21);
			this.linkLabelSegment_RefResolver.Text = "Zobrazit";
			this.linkLabelSegment_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelSegment_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelSegment_RefResolver2
			// 
			this.linkLabelSegment_RefResolver2.Name = "linkLabelSegment_RefResolver2";
			this.linkLabelSegment_RefResolver2.Location = new System.Drawing.Point(503, 26);
			this.linkLabelSegment_RefResolver2.Size = new System.Drawing.Size(45, 21);
			this.linkLabelSegment_RefResolver2.Text = "Vybrat";
			this.linkLabelSegment_RefResolver2.Click += (o, e) => {
				var newItems = FormItemSelector.SelectItems(Model.segment_ValueSet, "segment");
				if (newItems != null && newItems.Any()) Model.segment = newItems.Select(x => x.kod).First();
			};
			this.linkLabelSegment_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelSegment_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelSegmentError
			// 
			this.labelSegmentError.Name = "labelSegmentError";
			this.labelSegmentError.Location = new System.Drawing.Point(549, 26);
			this.labelSegmentError.Size = new System.Drawing.Size(150, 21);
			this.labelSegmentError.AutoEllipsis = true;
			this.labelSegmentError.ForeColor = System.Drawing.Color.Red;
			this.labelSegmentError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSegmentError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDecimalTextBoxKalibr_cevy
			// 
			this.checkBox_nullableDecimalTextBoxKalibr_cevy.Name = "checkBox_nullableDecimalTextBoxKalibr_cevy";
			this.checkBox_nullableDecimalTextBoxKalibr_cevy.Location = new System.Drawing.Point(5, 47);
			this.checkBox_nullableDecimalTextBoxKalibr_cevy.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDecimalTextBoxKalibr_cevy.Text = "Kalibr cévy";
			this.checkBox_nullableDecimalTextBoxKalibr_cevy.AutoEllipsis = true;
			this.checkBox_nullableDecimalTextBoxKalibr_cevy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDecimalTextBoxKalibr_cevy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDecimalTextBoxKalibr_cevy
			// 
			this.nullableDecimalTextBoxKalibr_cevy.Name = "nullableDecimalTextBoxKalibr_cevy";
			this.nullableDecimalTextBoxKalibr_cevy.Location = new System.Drawing.Point(156, 47);
			this.nullableDecimalTextBoxKalibr_cevy.Size = new System.Drawing.Size(300, 21);
			this.nullableDecimalTextBoxKalibr_cevy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableDecimalTextBoxKalibr_cevy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDecimalTextBoxKalibr_cevy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKalibr_cevyError
			// 
			this.labelKalibr_cevyError.Name = "labelKalibr_cevyError";
			this.labelKalibr_cevyError.Location = new System.Drawing.Point(457, 47);
			this.labelKalibr_cevyError.Size = new System.Drawing.Size(150, 21);
			this.labelKalibr_cevyError.AutoEllipsis = true;
			this.labelKalibr_cevyError.ForeColor = System.Drawing.Color.Red;
			this.labelKalibr_cevyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKalibr_cevyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxStenosa_pred
			// 
			this.checkBox_nullableBigIntegerTextBoxStenosa_pred.Name = "checkBox_nullableBigIntegerTextBoxStenosa_pred";
			this.checkBox_nullableBigIntegerTextBoxStenosa_pred.Location = new System.Drawing.Point(5, 68);
			this.checkBox_nullableBigIntegerTextBoxStenosa_pred.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxStenosa_pred.Text = "Stenosa před";
			this.checkBox_nullableBigIntegerTextBoxStenosa_pred.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxStenosa_pred.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxStenosa_pred.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxStenosa_pred
			// 
			this.nullableBigIntegerTextBoxStenosa_pred.Name = "nullableBigIntegerTextBoxStenosa_pred";
			this.nullableBigIntegerTextBoxStenosa_pred.Location = new System.Drawing.Point(156, 68);
			this.nullableBigIntegerTextBoxStenosa_pred.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxStenosa_pred.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxStenosa_pred.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxStenosa_pred.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelStenosa_predError
			// 
			this.labelStenosa_predError.Name = "labelStenosa_predError";
			this.labelStenosa_predError.Location = new System.Drawing.Point(457, 68);
			this.labelStenosa_predError.Size = new System.Drawing.Size(150, 21);
			this.labelStenosa_predError.AutoEllipsis = true;
			this.labelStenosa_predError.ForeColor = System.Drawing.Color.Red;
			this.labelStenosa_predError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelStenosa_predError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxTimi_pred
			// 
			this.checkBox_textBoxTimi_pred.Name = "checkBox_textBoxTimi_pred";
			this.checkBox_textBoxTimi_pred.Location = new System.Drawing.Point(5, 89);
			this.checkBox_textBoxTimi_pred.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxTimi_pred.Text = "TIMI flow před";
			this.checkBox_textBoxTimi_pred.AutoEllipsis = true;
			this.checkBox_textBoxTimi_pred.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxTimi_pred.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxTimi_pred
			// 
			this.textBoxTimi_pred.Name = "textBoxTimi_pred";
			this.textBoxTimi_pred.Location = new System.Drawing.Point(156, 89);
			this.textBoxTimi_pred.Size = new System.Drawing.Size(300, 21);
			this.textBoxTimi_pred.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTimi_pred.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxTimi_pred.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelTimi_predError
			// 
			this.labelTimi_predError.Name = "labelTimi_predError";
			this.labelTimi_predError.Location = new System.Drawing.Point(457, 89);
			this.labelTimi_predError.Size = new System.Drawing.Size(150, 21);
			this.labelTimi_predError.AutoEllipsis = true;
			this.labelTimi_predError.ForeColor = System.Drawing.Color.Red;
			this.labelTimi_predError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTimi_predError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxStenosa_po
			// 
			this.checkBox_nullableBigIntegerTextBoxStenosa_po.Name = "checkBox_nullableBigIntegerTextBoxStenosa_po";
			this.checkBox_nullableBigIntegerTextBoxStenosa_po.Location = new System.Drawing.Point(5, 110);
			this.checkBox_nullableBigIntegerTextBoxStenosa_po.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxStenosa_po.Text = "Stenosa po";
			this.checkBox_nullableBigIntegerTextBoxStenosa_po.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxStenosa_po.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxStenosa_po.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxStenosa_po
			// 
			this.nullableBigIntegerTextBoxStenosa_po.Name = "nullableBigIntegerTextBoxStenosa_po";
			this.nullableBigIntegerTextBoxStenosa_po.Location = new System.Drawing.Point(156, 110);
			this.nullableBigIntegerTextBoxStenosa_po.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxStenosa_po.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxStenosa_po.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxStenosa_po.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelStenosa_poError
			// 
			this.labelStenosa_poError.Name = "labelStenosa_poError";
			this.labelStenosa_poError.Location = new System.Drawing.Point(457, 110);
			this.labelStenosa_poError.Size = new System.Drawing.Size(150, 21);
			this.labelStenosa_poError.AutoEllipsis = true;
			this.labelStenosa_poError.ForeColor = System.Drawing.Color.Red;
			this.labelStenosa_poError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelStenosa_poError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxTimi_po
			// 
			this.checkBox_textBoxTimi_po.Name = "checkBox_textBoxTimi_po";
			this.checkBox_textBoxTimi_po.Location = new System.Drawing.Point(5, 131);
			this.checkBox_textBoxTimi_po.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxTimi_po.Text = "TIMI flow po";
			this.checkBox_textBoxTimi_po.AutoEllipsis = true;
			this.checkBox_textBoxTimi_po.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxTimi_po.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxTimi_po
			// 
			this.textBoxTimi_po.Name = "textBoxTimi_po";
			this.textBoxTimi_po.Location = new System.Drawing.Point(156, 131);
			this.textBoxTimi_po.Size = new System.Drawing.Size(300, 21);
			this.textBoxTimi_po.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTimi_po.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxTimi_po.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelTimi_poError
			// 
			this.labelTimi_poError.Name = "labelTimi_poError";
			this.labelTimi_poError.Location = new System.Drawing.Point(457, 131);
			this.labelTimi_poError.Size = new System.Drawing.Size(150, 21);
			this.labelTimi_poError.AutoEllipsis = true;
			this.labelTimi_poError.ForeColor = System.Drawing.Color.Red;
			this.labelTimi_poError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTimi_poError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxStent
			// 
			this.checkBox_textBoxStent.Name = "checkBox_textBoxStent";
			this.checkBox_textBoxStent.Location = new System.Drawing.Point(5, 152);
			this.checkBox_textBoxStent.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxStent.Text = "Stent (ano / ne)";
			this.checkBox_textBoxStent.AutoEllipsis = true;
			this.checkBox_textBoxStent.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxStent.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxStent
			// 
			this.textBoxStent.Name = "textBoxStent";
			this.textBoxStent.Location = new System.Drawing.Point(156, 152);
			this.textBoxStent.Size = new System.Drawing.Size(300, 21);
			this.textBoxStent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxStent.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxStent.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelStentError
			// 
			this.labelStentError.Name = "labelStentError";
			this.labelStentError.Location = new System.Drawing.Point(457, 152);
			this.labelStentError.Size = new System.Drawing.Size(150, 21);
			this.labelStentError.AutoEllipsis = true;
			this.labelStentError.ForeColor = System.Drawing.Color.Red;
			this.labelStentError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelStentError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_comboBoxTypedTyp_stent
			// 
			this.checkBox_comboBoxTypedTyp_stent.Name = "checkBox_comboBoxTypedTyp_stent";
			this.checkBox_comboBoxTypedTyp_stent.Location = new System.Drawing.Point(5, 173);
			this.checkBox_comboBoxTypedTyp_stent.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedTyp_stent.Text = "Typ stentu dle číselníku TypStent";
			this.checkBox_comboBoxTypedTyp_stent.AutoEllipsis = true;
			this.checkBox_comboBoxTypedTyp_stent.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedTyp_stent.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedTyp_stent
			// 
			this.comboBoxTypedTyp_stent.Name = "comboBoxTypedTyp_stent";
			this.comboBoxTypedTyp_stent.Location = new System.Drawing.Point(156, 173);
			this.comboBoxTypedTyp_stent.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedTyp_stent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedTyp_stent.DisplayMember = "Text";
			this.comboBoxTypedTyp_stent.ValueMember = "Value";
			this.comboBoxTypedTyp_stent.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedTyp_stent.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelTyp_stent_RefResolver
			// 
			this.linkLabelTyp_stent_RefResolver.Name = "linkLabelTyp_stent_RefResolver";
			this.linkLabelTyp_stent_RefResolver.Location = new System.Drawing.Point(457, 173);
			this.linkLabelTyp_stent_RefResolver.Size = new System.Drawing.Size(45, 21);
			this.linkLabelTyp_stent_RefResolver.Text = "Zobrazit";
			this.linkLabelTyp_stent_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelTyp_stent_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelTyp_stent_RefResolver2
			// 
			this.linkLabelTyp_stent_RefResolver2.Name = "linkLabelTyp_stent_RefResolver2";
			this.linkLabelTyp_stent_RefResolver2.Location = new System.Drawing.Point(503, 173);
			this.linkLabelTyp_stent_RefResolver2.Size = new System.Drawing.Size(45, 21);
			this.linkLabelTyp_stent_RefResolver2.Text = "Vybrat";
			this.linkLabelTyp_stent_RefResolver2.Click += (o, e) => {
				var newItems = FormItemSelector.SelectItems(Model.typ_stent_ValueSet, "typ_stent");
				if (newItems != null && newItems.Any()) Model.typ_stent = newItems.Select(x => x.kod).First();
			};
			this.linkLabelTyp_stent_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelTyp_stent_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelTyp_stentError
			// 
			this.labelTyp_stentError.Name = "labelTyp_stentError";
			this.labelTyp_stentError.Location = new System.Drawing.Point(549, 173);
			this.labelTyp_stentError.Size = new System.Drawing.Size(150, 21);
			this.labelTyp_stentError.AutoEllipsis = true;
			this.labelTyp_stentError.ForeColor = System.Drawing.Color.Red;
			this.labelTyp_stentError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTyp_stentError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxJiny_vykon
			// 
			this.checkBox_textBoxJiny_vykon.Name = "checkBox_textBoxJiny_vykon";
			this.checkBox_textBoxJiny_vykon.Location = new System.Drawing.Point(5, 194);
			this.checkBox_textBoxJiny_vykon.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxJiny_vykon.Text = "Jiný výkon (ano / ne)";
			this.checkBox_textBoxJiny_vykon.AutoEllipsis = true;
			this.checkBox_textBoxJiny_vykon.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxJiny_vykon.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxJiny_vykon
			// 
			this.textBoxJiny_vykon.Name = "textBoxJiny_vykon";
			this.textBoxJiny_vykon.Location = new System.Drawing.Point(156, 194);
			this.textBoxJiny_vykon.Size = new System.Drawing.Size(300, 21);
			this.textBoxJiny_vykon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxJiny_vykon.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxJiny_vykon.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelJiny_vykonError
			// 
			this.labelJiny_vykonError.Name = "labelJiny_vykonError";
			this.labelJiny_vykonError.Location = new System.Drawing.Point(457, 194);
			this.labelJiny_vykonError.Size = new System.Drawing.Size(150, 21);
			this.labelJiny_vykonError.AutoEllipsis = true;
			this.labelJiny_vykonError.ForeColor = System.Drawing.Color.Red;
			this.labelJiny_vykonError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelJiny_vykonError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// UserControlPciType
			// 
			this.Controls.Add(this.linkLabelEx);
			this.Controls.Add(this.checkBox_comboBoxTypedSegment);
			this.Controls.Add(this.comboBoxTypedSegment);
			this.Controls.Add(this.linkLabelSegment_RefResolver);
			this.Controls.Add(this.linkLabelSegment_RefResolver2);
			this.Controls.Add(this.labelSegmentError);
			this.Controls.Add(this.checkBox_nullableDecimalTextBoxKalibr_cevy);
			this.Controls.Add(this.nullableDecimalTextBoxKalibr_cevy);
			this.Controls.Add(this.labelKalibr_cevyError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxStenosa_pred);
			this.Controls.Add(this.nullableBigIntegerTextBoxStenosa_pred);
			this.Controls.Add(this.labelStenosa_predError);
			this.Controls.Add(this.checkBox_textBoxTimi_pred);
			this.Controls.Add(this.textBoxTimi_pred);
			this.Controls.Add(this.labelTimi_predError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxStenosa_po);
			this.Controls.Add(this.nullableBigIntegerTextBoxStenosa_po);
			this.Controls.Add(this.labelStenosa_poError);
			this.Controls.Add(this.checkBox_textBoxTimi_po);
			this.Controls.Add(this.textBoxTimi_po);
			this.Controls.Add(this.labelTimi_poError);
			this.Controls.Add(this.checkBox_textBoxStent);
			this.Controls.Add(this.textBoxStent);
			this.Controls.Add(this.labelStentError);
			this.Controls.Add(this.checkBox_comboBoxTypedTyp_stent);
			this.Controls.Add(this.comboBoxTypedTyp_stent);
			this.Controls.Add(this.linkLabelTyp_stent_RefResolver);
			this.Controls.Add(this.linkLabelTyp_stent_RefResolver2);
			this.Controls.Add(this.labelTyp_stentError);
			this.Controls.Add(this.checkBox_textBoxJiny_vykon);
			this.Controls.Add(this.textBoxJiny_vykon);
			this.Controls.Add(this.labelJiny_vykonError);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(700, 220);
			this.Name = "userControlPciType";
			this.Text = "userControlPciType";
			this.ResumeLayout(false);
		}

		public override string ToString() {
			var name = new string[] { string.Concat(components), linkLabelEx.ToString(), dataGridViewTextBoxColumnKod_vykonu.ToString(), dataGridViewExTyp_jiny_vykon.ToString(), checkBox_comboBoxTypedSegment.ToString(), comboBoxTypedSegment.ToString(), linkLabelSegment_RefResolver.ToString(), linkLabelSegment_RefResolver2.ToString(), labelSegmentError.ToString(), checkBox_nullableDecimalTextBoxKalibr_cevy.ToString(), nullableDecimalTextBoxKalibr_cevy.ToString(), labelKalibr_cevyError.ToString(), checkBox_nullableBigIntegerTextBoxStenosa_pred.ToString(), nullableBigIntegerTextBoxStenosa_pred.ToString(), labelStenosa_predError.ToString(), checkBox_textBoxTimi_pred.ToString(), textBoxTimi_pred.ToString(), labelTimi_predError.ToString(), checkBox_nullableBigIntegerTextBoxStenosa_po.ToString(), nullableBigIntegerTextBoxStenosa_po.ToString(), labelStenosa_poError.ToString(), checkBox_textBoxTimi_po.ToString(), textBoxTimi_po.ToString(), labelTimi_poError.ToString(), checkBox_textBoxStent.ToString(), textBoxStent.ToString(), labelStentError.ToString(), checkBox_comboBoxTypedTyp_stent.ToString(), comboBoxTypedTyp_stent.ToString(), linkLabelTyp_stent_RefResolver.ToString(), linkLabelTyp_stent_RefResolver2.ToString(), labelTyp_stentError.ToString(), checkBox_textBoxJiny_vykon.ToString(), textBoxJiny_vykon.ToString(), labelJiny_vykonError.ToString() };
			return (LinqUtil.Join(name.Where(o => o != ""), ", "));
		}
	}
}
