/*
 * Edits an ldType model in a WinForms panel. The four optional sub-objects text, autor, iid and
 * ldAny each get a checkbox and a link that opens a nested editor dialog. The typ and ind_oprav_sd
 * codes use drop-downs, and dat_ab uses a nullable date picker. BindExact copies model values into
 * the controls, wires control events that write back to the model and re-validate, and subscribes
 * to the model's PropertyChanged so changes made elsewhere reach the controls. Each field has a
 * red label that SetValidationResult fills from the model's matching Validate member.
 * InitializeComponent must run before binding, because the handlers use its controls.
 */
using System.Drawing;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;
using System.ComponentModel;
using System.Linq;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4
{
	public class UserControlLdType : UserControlBaseWithCtx<Ctx>
	{
		public IContainer components;
		public CheckBox checkBox_linkLabelExText;
		public LinkLabelEx linkLabelExText;
		public Label labelTextError;
		public CheckBox checkBox_linkLabelExAutor;
		public LinkLabelEx linkLabelExAutor;
		public Label labelAutorError;
		public CheckBox checkBox_linkLabelExIid;
		public LinkLabelEx linkLabelExIid;
		public Label labelIidError;
		public CheckBox checkBox_linkLabelExLdAny;
		public LinkLabelEx linkLabelExLdAny;
		public Label labelLdAnyError;
		public Label label_comboBoxTypedTyp;
		public ComboBoxTyped<string> comboBoxTypedTyp;
		public Label labelTypError;
		public CheckBox checkBox_nullableDateTimePickerExDat_ab;
		public NullableDateTimePickerEx nullableDateTimePickerExDat_ab;
		public Label labelDat_abError;
		public Label label_comboBoxTypedInd_oprav_sd;
		public ComboBoxTyped<string> comboBoxTypedInd_oprav_sd;
		public Label labelInd_oprav_sdError;

		/// <summary>
		/// The bound model, which is null until BindExact runs. Validatable exposes this same
		/// object for validation.
		/// </summary>
		public ldType Model { get; set; }
		public override IValidatable Validatable { get { return Model; } }
		public override ValidationProfile Profile { get; set; }
		public UserControlLdType()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The cast throws InvalidCastException when the model is not an ldType.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			BindExact((ldType)model);
		}

		public void BindExact(ldType model)
		{
			// Rebinding the same instance returns early, so its event handlers are not attached a
			// second time.
			if (Model == model) return;
			Model = model;
			// Each click handler builds a fresh child editor with this control's Profile and Ctx
			// and binds it to the model's own sub-object, so edits in the modal dialog change that
			// object in place. While the sub-object is null, no dialog opens.
			linkLabelExText.Click += (o, e) =>
			{
				if (Model.text == null) return;
				var model_ = new UserControlTextType { Profile = Profile, Ctx = Ctx };
				model_.BindExact(Model.text);
				var dg = new FormDialog(model_) { Text = "vlastní text sdělení" };
				dg.ShowDialog();
			};
			linkLabelExAutor.Click += (o, e) =>
			{
				if (Model.autor == null) return;
				var model_ = new UserControlAutorType { Profile = Profile, Ctx = Ctx };
				model_.BindExact(Model.autor);
				var dg = new FormDialog(model_) { Text = "autor vložení nebo aktualizace údaje" };
				dg.ShowDialog();
			};
			linkLabelExIid.Click += (o, e) =>
			{
				if (Model.iid == null) return;
				var model_ = new UserControlIidType { Profile = Profile, Ctx = Ctx };
				model_.BindExact(Model.iid);
				var dg = new FormDialog(model_) { Text = "instance identifikátor" };
				dg.ShowDialog();
			};
			linkLabelExLdAny.Click += (o, e) =>
			{
				if (Model.ldAny == null) return;
				var model_ = new UserControlAnyType { Profile = Profile, Ctx = Ctx };
				model_.BindExact(Model.ldAny);
				var dg = new FormDialog(model_) { Text = "firemní blok" };
				dg.ShowDialog();
			};
			if (Model.text != null)
			{
				linkLabelExText.BindExact(Model.text);
			}
			// Checked is set before the CheckedChanged handler below is attached, so this initial
			// sync does not run the handler or write to the model.
			linkLabelExText.Visible = checkBox_linkLabelExText.Checked = Model.text != null;
			checkBox_linkLabelExText.CheckedChanged += (o, e) =>
			{
				if (checkBox_linkLabelExText.Checked)
				{
					linkLabelExText.Visible = true;
					// On re-check, the object last bound to the link label is reused when there is
					// one, so unchecking and then checking again restores the earlier text instead
					// of an empty textType.
					if (Model.text == null) Model.text = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType)linkLabelExText.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType();
					linkLabelExText.BindExact(Model.text);
				}
				else
				{
					Model.text = null;
					linkLabelExText.Visible = false;
				}
			};
			if (Model.autor != null)
			{
				linkLabelExAutor.BindExact(Model.autor);
			}
			linkLabelExAutor.Visible = checkBox_linkLabelExAutor.Checked = Model.autor != null;
			checkBox_linkLabelExAutor.CheckedChanged += (o, e) =>
			{
				if (checkBox_linkLabelExAutor.Checked)
				{
					linkLabelExAutor.Visible = true;
					if (Model.autor == null) Model.autor = (urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType)linkLabelExAutor.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType();
					linkLabelExAutor.BindExact(Model.autor);
				}
				else
				{
					Model.autor = null;
					linkLabelExAutor.Visible = false;
				}
			};
			if (Model.iid != null)
			{
				linkLabelExIid.BindExact(Model.iid);
			}
			linkLabelExIid.Visible = checkBox_linkLabelExIid.Checked = Model.iid != null;
			checkBox_linkLabelExIid.CheckedChanged += (o, e) =>
			{
				if (checkBox_linkLabelExIid.Checked)
				{
					linkLabelExIid.Visible = true;
					if (Model.iid == null) Model.iid = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType)linkLabelExIid.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType();
					linkLabelExIid.BindExact(Model.iid);
				}
				else
				{
					Model.iid = null;
					linkLabelExIid.Visible = false;
				}
			};
			if (Model.ldAny != null)
			{
				linkLabelExLdAny.BindExact(Model.ldAny);
			}
			linkLabelExLdAny.Visible = checkBox_linkLabelExLdAny.Checked = Model.ldAny != null;
			checkBox_linkLabelExLdAny.CheckedChanged += (o, e) =>
			{
				if (checkBox_linkLabelExLdAny.Checked)
				{
					linkLabelExLdAny.Visible = true;
					if (Model.ldAny == null) Model.ldAny = (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExLdAny.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
					linkLabelExLdAny.BindExact(Model.ldAny);
				}
				else
				{
					Model.ldAny = null;
					linkLabelExLdAny.Visible = false;
				}
			};
			// The error label is filled before the value is shown. Value is assigned before the
			// change handlers are attached, so ComboBoxTypedTypChanged does not run during
			// binding.
			SetValidationResult(Model.ValidateTyp, labelTypError);
			comboBoxTypedTyp.Value = Model.typ;
			comboBoxTypedTyp.TextChanged += (o, e) => ComboBoxTypedTypChanged();
			comboBoxTypedTyp.SelectedValueChanged += (o, e) => ComboBoxTypedTypChanged();
			SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
			// The picker only receives a value when dat_ab has one. Otherwise it keeps its own
			// value, which checking the box then copies into the model.
			if(Model.dat_ab != null) nullableDateTimePickerExDat_ab.Value = Model.dat_ab.Value;
			nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;
			nullableDateTimePickerExDat_ab.ValueChanged += (o, e) => NullableDateTimePickerExDat_abChanged();
			// The picker and its error label are shown or hidden together. Checking the box stores
			// the picker's current value and focuses the picker, and unchecking clears dat_ab.
			checkBox_nullableDateTimePickerExDat_ab.CheckedChanged += (e, o) =>
			{
				labelDat_abError.Visible = nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked;
				if (checkBox_nullableDateTimePickerExDat_ab.Checked)
				{
					Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
					nullableDateTimePickerExDat_ab.Select();
				}
				else Model.dat_ab = null;
			};
			nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;
			SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
			comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
			comboBoxTypedInd_oprav_sd.TextChanged += (o, e) => ComboBoxTypedInd_oprav_sdChanged();
			comboBoxTypedInd_oprav_sd.SelectedValueChanged += (o, e) => ComboBoxTypedInd_oprav_sdChanged();
			// Model changes from other code, such as a child dialog or another editor, flow back
			// through the PropertyChanged method below.
			model.PropertyChanged += PropertyChanged;
			// Runs after all the visibility flags are set, so the layout reflects which optional
			// rows are present.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		public void ComboBoxTypedTypChanged()
		{
			// The list's first entry has a null Value and empty text. A Value of "" is stored as
			// null, so picking that entry removes typ from the model instead of storing an empty
			// code.
			Model.typ = comboBoxTypedTyp.Value == "" ? null : comboBoxTypedTyp.Value;
			SetValidationResult(Model.ValidateTyp, labelTypError);
		}
		public void NullableDateTimePickerExDat_abChanged()
		{
			Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
			// If the picker reports null, the box is unchecked, and its handler then hides the
			// picker and sets dat_ab to null.
			checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;
			SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
		}
		public void ComboBoxTypedInd_oprav_sdChanged()
		{
			Model.ind_oprav_sd = comboBoxTypedInd_oprav_sd.Value == "" ? null : comboBoxTypedInd_oprav_sd.Value;
			SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
		}
		/// <summary>
		/// Each branch matches one model property name. Setting Checked or Value here can re-enter
		/// the control handlers above, which write the current model value back and bind or clear
		/// the sub-object again.
		/// </summary>
		void PropertyChanged(object o, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "text")
			{
				checkBox_linkLabelExText.Checked = Model.text != null;
				if (Model.text != null) linkLabelExText.BindExact(Model.text);
			}
			else if (e.PropertyName == "autor")
			{
				checkBox_linkLabelExAutor.Checked = Model.autor != null;
				if (Model.autor != null) linkLabelExAutor.BindExact(Model.autor);
			}
			else if (e.PropertyName == "iid")
			{
				checkBox_linkLabelExIid.Checked = Model.iid != null;
				if (Model.iid != null) linkLabelExIid.BindExact(Model.iid);
			}
			else if (e.PropertyName == "ldAny")
			{
				checkBox_linkLabelExLdAny.Checked = Model.ldAny != null;
				if (Model.ldAny != null) linkLabelExLdAny.BindExact(Model.ldAny);
			}
			else if (e.PropertyName == "typ")
			{
				comboBoxTypedTyp.Value = Model.typ;
				SetValidationResult(Model.ValidateTyp, labelTypError);
			}
			else if (e.PropertyName == "dat_ab")
			{
				nullableDateTimePickerExDat_ab.Value = Model.dat_ab;
				SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
			}
			else if (e.PropertyName == "ind_oprav_sd")
			{
				comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
				SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
			}
		}

		/// <summary>
		/// Lays out fixed rows 21 px apart (y = 5, 26, 47, …, 131) in three columns at x = 5, 156
		/// and 457: checkbox or label, editor, error label. Each drop-down starts with a
		/// null-valued empty entry, so "no value" can be selected.
		/// </summary>
		public void InitializeComponent()
		{
			this.checkBox_linkLabelExText = new CheckBox();
			this.linkLabelExText = new LinkLabelEx();
			this.labelTextError = new Label();
			this.checkBox_linkLabelExAutor = new CheckBox();
			this.linkLabelExAutor = new LinkLabelEx();
			this.labelAutorError = new Label();
			this.checkBox_linkLabelExIid = new CheckBox();
			this.linkLabelExIid = new LinkLabelEx();
			this.labelIidError = new Label();
			this.checkBox_linkLabelExLdAny = new CheckBox();
			this.linkLabelExLdAny = new LinkLabelEx();
			this.labelLdAnyError = new Label();
			this.label_comboBoxTypedTyp = new Label();
			this.comboBoxTypedTyp = new ComboBoxTyped<string>();
			this.labelTypError = new Label();
			this.checkBox_nullableDateTimePickerExDat_ab = new CheckBox();
			this.nullableDateTimePickerExDat_ab = new NullableDateTimePickerEx();
			this.labelDat_abError = new Label();
			this.label_comboBoxTypedInd_oprav_sd = new Label();
			this.comboBoxTypedInd_oprav_sd = new ComboBoxTyped<string>();
			this.labelInd_oprav_sdError = new Label();
			this.SuspendLayout();
			this.Controls.Add(this.checkBox_linkLabelExText);
			this.Controls.Add(this.linkLabelExText);
			this.Controls.Add(this.labelTextError);
			this.Controls.Add(this.checkBox_linkLabelExAutor);
			this.Controls.Add(this.linkLabelExAutor);
			this.Controls.Add(this.labelAutorError);
			this.Controls.Add(this.checkBox_linkLabelExIid);
			this.Controls.Add(this.linkLabelExIid);
			this.Controls.Add(this.labelIidError);
			this.Controls.Add(this.checkBox_linkLabelExLdAny);
			this.Controls.Add(this.linkLabelExLdAny);
			this.Controls.Add(this.labelLdAnyError);
			this.Controls.Add(this.label_comboBoxTypedTyp);
			this.Controls.Add(this.comboBoxTypedTyp);
			this.Controls.Add(this.labelTypError);
			this.Controls.Add(this.checkBox_nullableDateTimePickerExDat_ab);
			this.Controls.Add(this.nullableDateTimePickerExDat_ab);
			this.Controls.Add(this.labelDat_abError);
			this.Controls.Add(this.label_comboBoxTypedInd_oprav_sd);
			this.Controls.Add(this.comboBoxTypedInd_oprav_sd);
			this.Controls.Add(this.labelInd_oprav_sdError);
			// 
			// checkBox_linkLabelExText
			// 
			this.checkBox_linkLabelExText.Name = "checkBox_linkLabelExText";
			this.checkBox_linkLabelExText.Location = new Point(5, 5);
			this.checkBox_linkLabelExText.Size = new Size(150, 21);
			this.checkBox_linkLabelExText.Text = "vlastní text sdělení";
			this.checkBox_linkLabelExText.AutoEllipsis = true;
			ControlExtensions.SetToolTip(this.checkBox_linkLabelExText, "pokyny: sděluje se jako volný text (pdf, rtf, atd.)", null);
			this.checkBox_linkLabelExText.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExText.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelExText
			// 
			this.linkLabelExText.Name = "linkLabelExText";
			this.linkLabelExText.Location = new Point(156, 5);
			this.linkLabelExText.Size = new Size(300, 21);
			this.linkLabelExText.Text = "Zobrazit";
			ControlExtensions.SetToolTip(this.linkLabelExText, "pokyny: sděluje se jako volný text (pdf, rtf, atd.)", null);
			this.linkLabelExText.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelExText.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelTextError
			// 
			this.labelTextError.Name = "labelTextError";
			this.labelTextError.Location = new Point(457, 5);
			this.labelTextError.Size = new Size(150, 21);
			this.labelTextError.AutoEllipsis = true;
			this.labelTextError.ForeColor = Color.Red;
			this.labelTextError.Padding = new Padding(0, 0, 0, 0);
			this.labelTextError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExAutor
			// 
			this.checkBox_linkLabelExAutor.Name = "checkBox_linkLabelExAutor";
			this.checkBox_linkLabelExAutor.Location = new Point(5, 26);
			this.checkBox_linkLabelExAutor.Size = new Size(150, 21);
			this.checkBox_linkLabelExAutor.Text = "autor vložení nebo aktualizace údaje";
			this.checkBox_linkLabelExAutor.AutoEllipsis = true;
			ControlExtensions.SetToolTip(this.checkBox_linkLabelExAutor, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZQ.htm#autor_pok\">autor - pokyny</a>", null);
			this.checkBox_linkLabelExAutor.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExAutor.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelExAutor
			// 
			this.linkLabelExAutor.Name = "linkLabelExAutor";
			this.linkLabelExAutor.Location = new Point(156, 26);
			this.linkLabelExAutor.Size = new Size(300, 21);
			this.linkLabelExAutor.Text = "Zobrazit";
			ControlExtensions.SetToolTip(this.linkLabelExAutor, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZQ.htm#autor_pok\">autor - pokyny</a>", null);
			this.linkLabelExAutor.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelExAutor.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelAutorError
			// 
			this.labelAutorError.Name = "labelAutorError";
			this.labelAutorError.Location = new Point(457, 26);
			this.labelAutorError.Size = new Size(150, 21);
			this.labelAutorError.AutoEllipsis = true;
			this.labelAutorError.ForeColor = Color.Red;
			this.labelAutorError.Padding = new Padding(0, 0, 0, 0);
			this.labelAutorError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExIid
			// 
			this.checkBox_linkLabelExIid.Name = "checkBox_linkLabelExIid";
			this.checkBox_linkLabelExIid.Location = new Point(5, 47);
			this.checkBox_linkLabelExIid.Size = new Size(150, 21);
			this.checkBox_linkLabelExIid.Text = "instance identifikátor";
			this.checkBox_linkLabelExIid.AutoEllipsis = true;
			ControlExtensions.SetToolTip(this.checkBox_linkLabelExIid, "pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", null);
			this.checkBox_linkLabelExIid.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExIid.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelExIid
			// 
			this.linkLabelExIid.Name = "linkLabelExIid";
			this.linkLabelExIid.Location = new Point(156, 47);
			this.linkLabelExIid.Size = new Size(300, 21);
			this.linkLabelExIid.Text = "Zobrazit";
			ControlExtensions.SetToolTip(this.linkLabelExIid, "pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", null);
			this.linkLabelExIid.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelExIid.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelIidError
			// 
			this.labelIidError.Name = "labelIidError";
			this.labelIidError.Location = new Point(457, 47);
			this.labelIidError.Size = new Size(150, 21);
			this.labelIidError.AutoEllipsis = true;
			this.labelIidError.ForeColor = Color.Red;
			this.labelIidError.Padding = new Padding(0, 0, 0, 0);
			this.labelIidError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExLdAny
			// 
			this.checkBox_linkLabelExLdAny.Name = "checkBox_linkLabelExLdAny";
			this.checkBox_linkLabelExLdAny.Location = new Point(5, 68);
			this.checkBox_linkLabelExLdAny.Size = new Size(150, 21);
			this.checkBox_linkLabelExLdAny.Text = "firemní blok";
			this.checkBox_linkLabelExLdAny.AutoEllipsis = true;
			ControlExtensions.SetToolTip(this.checkBox_linkLabelExLdAny, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
			this.checkBox_linkLabelExLdAny.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExLdAny.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelExLdAny
			// 
			this.linkLabelExLdAny.Name = "linkLabelExLdAny";
			this.linkLabelExLdAny.Location = new Point(156, 68);
			this.linkLabelExLdAny.Size = new Size(300, 21);
			this.linkLabelExLdAny.Text = "Zobrazit";
			ControlExtensions.SetToolTip(this.linkLabelExLdAny, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
			this.linkLabelExLdAny.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelExLdAny.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelLdAnyError
			// 
			this.labelLdAnyError.Name = "labelLdAnyError";
			this.labelLdAnyError.Location = new Point(457, 68);
			this.labelLdAnyError.Size = new Size(150, 21);
			this.labelLdAnyError.AutoEllipsis = true;
			this.labelLdAnyError.ForeColor = Color.Red;
			this.labelLdAnyError.Padding = new Padding(0, 0, 0, 0);
			this.labelLdAnyError.Margin = new Padding(0, 0, 0, 0);
			// 
			// label_comboBoxTypedTyp
			// 
			this.label_comboBoxTypedTyp.Name = "label_comboBoxTypedTyp";
			this.label_comboBoxTypedTyp.Location = new Point(5, 89);
			this.label_comboBoxTypedTyp.Size = new Size(150, 21);
			this.label_comboBoxTypedTyp.Text = "typ informace";
			this.label_comboBoxTypedTyp.AutoEllipsis = true;
			this.label_comboBoxTypedTyp.Padding = new Padding(0, 0, 0, 0);
			this.label_comboBoxTypedTyp.Margin = new Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedTyp
			// 
			this.comboBoxTypedTyp.Name = "comboBoxTypedTyp";
			this.comboBoxTypedTyp.Location = new Point(156, 89);
			this.comboBoxTypedTyp.Size = new Size(300, 21);
			this.comboBoxTypedTyp.DataSource = new TextValue[]
			{
				new TextValue { Value = null, Text = "" },
				new TextValue { Value = "U", Text = "neznámá informace (informace nedostupná - tj. mohou i nemusí být patřičné údaje)" },
				new TextValue { Value = "N", Text = "nebyla dosud žádné zaznamenatelné léčebná doporučení" },
				new TextValue { Value = "A", Text = "sdělovaná léčebná doporučení" },
			};
			this.comboBoxTypedTyp.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxTypedTyp.DisplayMember = "Text";
			this.comboBoxTypedTyp.ValueMember = "Value";
			this.comboBoxTypedTyp.Padding = new Padding(0, 0, 0, 0);
			this.comboBoxTypedTyp.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelTypError
			// 
			this.labelTypError.Name = "labelTypError";
			this.labelTypError.Location = new Point(457, 89);
			this.labelTypError.Size = new Size(150, 21);
			this.labelTypError.AutoEllipsis = true;
			this.labelTypError.ForeColor = Color.Red;
			this.labelTypError.Padding = new Padding(0, 0, 0, 0);
			this.labelTypError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDateTimePickerExDat_ab
			// 
			this.checkBox_nullableDateTimePickerExDat_ab.Name = "checkBox_nullableDateTimePickerExDat_ab";
			this.checkBox_nullableDateTimePickerExDat_ab.Location = new Point(5, 110);
			this.checkBox_nullableDateTimePickerExDat_ab.Size = new Size(150, 21);
			this.checkBox_nullableDateTimePickerExDat_ab.Text = "datum a čas aktualizace údaje";
			this.checkBox_nullableDateTimePickerExDat_ab.AutoEllipsis = true;
			ControlExtensions.SetToolTip(this.checkBox_nullableDateTimePickerExDat_ab, "pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", null);
			this.checkBox_nullableDateTimePickerExDat_ab.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDateTimePickerExDat_ab.Margin = new Padding(0, 0, 0, 0);
			// 
			// nullableDateTimePickerExDat_ab
			// 
			this.nullableDateTimePickerExDat_ab.Name = "nullableDateTimePickerExDat_ab";
			this.nullableDateTimePickerExDat_ab.Location = new Point(156, 110);
			this.nullableDateTimePickerExDat_ab.Size = new Size(300, 21);
			this.nullableDateTimePickerExDat_ab.Format = DateTimePickerFormat.Custom;
			this.nullableDateTimePickerExDat_ab.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			ControlExtensions.SetToolTip(this.nullableDateTimePickerExDat_ab, "pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", null);
			this.nullableDateTimePickerExDat_ab.Padding = new Padding(0, 0, 0, 0);
			this.nullableDateTimePickerExDat_ab.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelDat_abError
			// 
			this.labelDat_abError.Name = "labelDat_abError";
			this.labelDat_abError.Location = new Point(457, 110);
			this.labelDat_abError.Size = new Size(150, 21);
			this.labelDat_abError.AutoEllipsis = true;
			this.labelDat_abError.ForeColor = Color.Red;
			this.labelDat_abError.Padding = new Padding(0, 0, 0, 0);
			this.labelDat_abError.Margin = new Padding(0, 0, 0, 0);
			// 
			// label_comboBoxTypedInd_oprav_sd
			// 
			this.label_comboBoxTypedInd_oprav_sd.Name = "label_comboBoxTypedInd_oprav_sd";
			this.label_comboBoxTypedInd_oprav_sd.Location = new Point(5, 131);
			this.label_comboBoxTypedInd_oprav_sd.Size = new Size(150, 21);
			this.label_comboBoxTypedInd_oprav_sd.Text = "indikace opravného sdělení";
			this.label_comboBoxTypedInd_oprav_sd.AutoEllipsis = true;
			this.label_comboBoxTypedInd_oprav_sd.Padding = new Padding(0, 0, 0, 0);
			this.label_comboBoxTypedInd_oprav_sd.Margin = new Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedInd_oprav_sd
			// 
			this.comboBoxTypedInd_oprav_sd.Name = "comboBoxTypedInd_oprav_sd";
			this.comboBoxTypedInd_oprav_sd.Location = new Point(156, 131);
			this.comboBoxTypedInd_oprav_sd.Size = new Size(300, 21);
			this.comboBoxTypedInd_oprav_sd.DataSource = new TextValue[]
			{
				new TextValue { Value = null, Text = "" },
				new TextValue { Value = "N", Text = "nejedná se o opravu" },
				new TextValue { Value = "E", Text = "sděluje se opětovně, jedná se o opravu původního chybného sdělení" },
				new TextValue { Value = "S", Text = "původní sdělení stornovat! (bez dodání nové hodnoty)" },
			};
			this.comboBoxTypedInd_oprav_sd.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxTypedInd_oprav_sd.DisplayMember = "Text";
			this.comboBoxTypedInd_oprav_sd.ValueMember = "Value";
			this.comboBoxTypedInd_oprav_sd.Padding = new Padding(0, 0, 0, 0);
			this.comboBoxTypedInd_oprav_sd.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelInd_oprav_sdError
			// 
			this.labelInd_oprav_sdError.Name = "labelInd_oprav_sdError";
			this.labelInd_oprav_sdError.Location = new Point(457, 131);
			this.labelInd_oprav_sdError.Size = new Size(150, 21);
			this.labelInd_oprav_sdError.AutoEllipsis = true;
			this.labelInd_oprav_sdError.ForeColor = Color.Red;
			this.labelInd_oprav_sdError.Padding = new Padding(0, 0, 0, 0);
			this.labelInd_oprav_sdError.Margin = new Padding(0, 0, 0, 0);
			// 
			// userControlLdType
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new Size(610, 157);
			this.Name = "userControlLdType";
			this.Text = "userControlLdType";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// string.Concat of a null field returns "", so unassigned fields such as components
		/// produce empty parts.
		/// </summary>
		public override string ToString()
		{
			var parts = new[]
			{
				string.Concat(components),
				string.Concat(checkBox_linkLabelExText),
				string.Concat(linkLabelExText),
				string.Concat(labelTextError),
				string.Concat(checkBox_linkLabelExAutor),
				string.Concat(linkLabelExAutor),
				string.Concat(labelAutorError),
				string.Concat(checkBox_linkLabelExIid),
				string.Concat(linkLabelExIid),
				string.Concat(labelIidError),
				string.Concat(checkBox_linkLabelExLdAny),
				string.Concat(linkLabelExLdAny),
				string.Concat(labelLdAnyError),
				string.Concat(label_comboBoxTypedTyp),
				string.Concat(comboBoxTypedTyp),
				string.Concat(labelTypError),
				string.Concat(checkBox_nullableDateTimePickerExDat_ab),
				string.Concat(nullableDateTimePickerExDat_ab),
				string.Concat(labelDat_abError),
				string.Concat(label_comboBoxTypedInd_oprav_sd),
				string.Concat(comboBoxTypedInd_oprav_sd),
				string.Concat(labelInd_oprav_sdError),
			};
			// The empty parts are filtered out before joining, so the result never contains
			// consecutive ", " separators.
			return LinqUtil.Join(parts.Where(o => o != ""), ", ");
		}
	}
}
