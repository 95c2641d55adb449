/*
 * Edits one fzsType record through a form of child controls that mirror its fields in both
 * directions. BindExact stores the record, attaches handlers that write user edits into it, fills
 * each control from the current values and subscribes to the record's PropertyChanged so that
 * outside changes flow back into the controls. Each of the nested parts autor, iid and fzsAny has
 * a check box that creates or clears the part and a link that opens a dialog with the matching
 * nested editor, which shares this control's Profile and Ctx. After every scalar write, the
 * matching Validate member is passed with its error label to SetValidationResult.
 * InitializeComponent must run before BindExact, because binding touches every control it creates.
 */
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Dasta4 
{
	public class UserControlFzsType : UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.CheckBox checkBox_linkLabelExAutor;
		public obvaRel.Controls.LinkLabelEx linkLabelExAutor;
		public System.Windows.Forms.Label labelAutorError;
		public System.Windows.Forms.CheckBox checkBox_linkLabelExIid;
		public obvaRel.Controls.LinkLabelEx linkLabelExIid;
		public System.Windows.Forms.Label labelIidError;
		public System.Windows.Forms.CheckBox checkBox_linkLabelExFzsAny;
		public obvaRel.Controls.LinkLabelEx linkLabelExFzsAny;
		public System.Windows.Forms.Label labelFzsAnyError;
		public System.Windows.Forms.Label label_comboBoxTypedTyp;
		public obvaRel.Controls.ComboBoxTyped<System.String> comboBoxTypedTyp;
		public System.Windows.Forms.Label labelTypError;
		public System.Windows.Forms.CheckBox checkBox_nullableDateTimePickerExDat_ab;
		public obvaRel.Controls.NullableDateTimePickerEx nullableDateTimePickerExDat_ab;
		public System.Windows.Forms.Label labelDat_abError;
		public System.Windows.Forms.Label label_comboBoxTypedInd_oprav_sd;
		public obvaRel.Controls.ComboBoxTyped<System.String> comboBoxTypedInd_oprav_sd;
		public System.Windows.Forms.Label labelInd_oprav_sdError;

		/// <summary>
		/// Record being edited, null until BindExact. Every handler reads this property when it
		/// fires rather than capturing a copy.
		/// </summary>
		public urn_cz__mzcr_ns_dasta_ds4_ds_ip.fzsType Model { get; set; }
		/// <summary>
		/// Hands the bound record to the base class, so its validation sees the same object this
		/// editor writes to.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
		public override obvaRel.Xsd.ValidationProfile Profile { get; set; }

		public UserControlFzsType()
		{
			InitializeComponent();
		}

		/// <summary>
		/// A model of another type fails the cast. A null model passes the cast, and before any
		/// binding BindExact then returns at once because Model is still null.
		/// </summary>
		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.fzsType)model);
		}

		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.fzsType model)
		{
			// Binding the same instance again stops here, so its handlers are not attached a
			// second time.
			if (Model == model) return;
			Model = model;
			// Each click builds a fresh nested editor bound to the current part and shows it
			// modally. If the part is unset, the click does nothing.
			linkLabelExAutor.Click += (o, e) =>
			{
				if (Model.autor == null) return;
				UserControlAutorType control = new UserControlAutorType { Profile = this.Profile, Ctx = this.Ctx };
				control.BindExact(Model.autor);
				FormDialog dialog = new FormDialog(control) { Text = "autor vložení nebo aktualizace údaje" };
				dialog.ShowDialog();
			};
			linkLabelExIid.Click += (o, e) =>
			{
				if (Model.iid == null) return;
				UserControlIidType control = new UserControlIidType { Profile = this.Profile, Ctx = this.Ctx };
				control.BindExact(Model.iid);
				FormDialog dialog = new FormDialog(control) { Text = "instance identifikátor" };
				dialog.ShowDialog();
			};
			linkLabelExFzsAny.Click += (o, e) =>
			{
				if (Model.fzsAny == null) return;
				UserControlAnyType control = new UserControlAnyType { Profile = this.Profile, Ctx = this.Ctx };
				control.BindExact(Model.fzsAny);
				FormDialog dialog = new FormDialog(control) { Text = "firemní blok" };
				dialog.ShowDialog();
			};
			if (Model.autor != null)
			{
				this.linkLabelExAutor.BindExact(Model.autor);
			}
			// Checked is assigned before the CheckedChanged handler below is attached, so this
			// initial state neither creates nor clears the part.
			linkLabelExAutor.Visible = checkBox_linkLabelExAutor.Checked = Model.autor != null;
			checkBox_linkLabelExAutor.CheckedChanged += (o, e) =>
			{
				if (checkBox_linkLabelExAutor.Checked)
				{
					linkLabelExAutor.Visible = true;
					// Checking the box again first reuses the object the link last held, so an
					// autor cleared by unchecking comes back with its data. A new empty autorType
					// is made only when the link never held one.
					if (Model.autor == null) Model.autor = (urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType)this.linkLabelExAutor.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType();
					this.linkLabelExAutor.BindExact(Model.autor);
				}
				else
				{
					// Only the record loses the part. The link keeps its last model, which the
					// next check reuses.
					Model.autor = null;
					linkLabelExAutor.Visible = false;
				}
			};
			if (Model.iid != null)
			{
				this.linkLabelExIid.BindExact(Model.iid);
			}
			linkLabelExIid.Visible = checkBox_linkLabelExIid.Checked = Model.iid != null;
			checkBox_linkLabelExIid.CheckedChanged += (o, e) =>
			{
				if (checkBox_linkLabelExIid.Checked)
				{
					linkLabelExIid.Visible = true;
					if (Model.iid == null) Model.iid = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType)this.linkLabelExIid.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType();
					this.linkLabelExIid.BindExact(Model.iid);
				}
				else
				{
					Model.iid = null;
					linkLabelExIid.Visible = false;
				}
			};
			if (Model.fzsAny != null)
			{
				this.linkLabelExFzsAny.BindExact(Model.fzsAny);
			}
			linkLabelExFzsAny.Visible = checkBox_linkLabelExFzsAny.Checked = Model.fzsAny != null;
			checkBox_linkLabelExFzsAny.CheckedChanged += (o, e) =>
			{
				if (checkBox_linkLabelExFzsAny.Checked)
				{
					linkLabelExFzsAny.Visible = true;
					if (Model.fzsAny == null) Model.fzsAny = (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)this.linkLabelExFzsAny.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
					this.linkLabelExFzsAny.BindExact(Model.fzsAny);
				}
				else
				{
					Model.fzsAny = null;
					linkLabelExFzsAny.Visible = false;
				}
			};
			// Shows the validation result for the value already in the record before any user
			// edit.
			SetValidationResult(Model.ValidateTyp, labelTypError);
			this.comboBoxTypedTyp.Value = Model.typ;
			// Both events route to the same writer, so one selection may write and validate twice
			// with the same value.
			this.comboBoxTypedTyp.TextChanged += (o, e) => ComboBoxTypedTypChanged();
			this.comboBoxTypedTyp.SelectedValueChanged += (o, e) => ComboBoxTypedTypChanged();
			SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
			// The picker takes the stored time only when one exists. Otherwise it keeps its own
			// value, which a later check of the box copies into dat_ab.
			if (Model.dat_ab != null) this.nullableDateTimePickerExDat_ab.Value = Model.dat_ab.Value;
			this.checkBox_nullableDateTimePickerExDat_ab.Checked = this.nullableDateTimePickerExDat_ab.Visible = Model.dat_ab != null;
			this.nullableDateTimePickerExDat_ab.ValueChanged += (o, e) => NullableDateTimePickerExDat_abChanged();
			this.checkBox_nullableDateTimePickerExDat_ab.CheckedChanged += (e, o) =>
			{
				this.labelDat_abError.Visible = this.nullableDateTimePickerExDat_ab.Visible = this.checkBox_nullableDateTimePickerExDat_ab.Checked;
				// Checking the box copies the picker's current value into dat_ab and focuses the
				// picker. Unchecking sets dat_ab to null and hides the error label together with
				// the picker.
				if (this.checkBox_nullableDateTimePickerExDat_ab.Checked) { Model.dat_ab = this.nullableDateTimePickerExDat_ab.Value; this.nullableDateTimePickerExDat_ab.Select(); }
				else Model.dat_ab = null;
			};
			this.nullableDateTimePickerExDat_ab.Visible = this.checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;
			SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
			this.comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
			this.comboBoxTypedInd_oprav_sd.TextChanged += (o, e) => ComboBoxTypedInd_oprav_sdChanged();
			this.comboBoxTypedInd_oprav_sd.SelectedValueChanged += (o, e) => ComboBoxTypedInd_oprav_sdChanged();
			// The passed model is the same object as Model here, because the early return above
			// rules out any other case.
			model.PropertyChanged += ModelPropertyChanged;
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		public void ComboBoxTypedTypChanged()
		{
			// A Value of "" becomes null, so the blank first entry removes typ instead of storing
			// an empty string. For example, choosing the row whose value is "U" stores "U".
			Model.typ = this.comboBoxTypedTyp.Value == "" ? null : this.comboBoxTypedTyp.Value;
			SetValidationResult(Model.ValidateTyp, labelTypError);
		}

		public void NullableDateTimePickerExDat_abChanged()
		{
			// Writes whatever the picker holds, possibly null, and ticks the box to match. If that
			// changes the box, its handler writes the same value into dat_ab again.
			Model.dat_ab = this.nullableDateTimePickerExDat_ab.Value;
			this.checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;
			SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
		}

		public void ComboBoxTypedInd_oprav_sdChanged()
		{
			// Same "" to null mapping as for typ. For example, the blank row clears ind_oprav_sd
			// and the "E" row stores "E".
			Model.ind_oprav_sd = this.comboBoxTypedInd_oprav_sd.Value == "" ? null : this.comboBoxTypedInd_oprav_sd.Value;
			SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
		}

		/// <summary>
		/// Brings the controls in line with changes made to the record elsewhere, matched by
		/// property name; names not listed here are ignored. Setting a check box fires its
		/// CheckedChanged handler, which rebinds the link for a present part or sets an absent part
		/// to null again.
		/// </summary>
		private void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "autor")
			{
				this.checkBox_linkLabelExAutor.Checked = Model.autor != null;
				if (Model.autor != null) this.linkLabelExAutor.BindExact(Model.autor);
			}
			else if (e.PropertyName == "iid")
			{
				this.checkBox_linkLabelExIid.Checked = Model.iid != null;
				if (Model.iid != null) this.linkLabelExIid.BindExact(Model.iid);
			}
			else if (e.PropertyName == "fzsAny")
			{
				this.checkBox_linkLabelExFzsAny.Checked = Model.fzsAny != null;
				if (Model.fzsAny != null) this.linkLabelExFzsAny.BindExact(Model.fzsAny);
			}
			else if (e.PropertyName == "typ")
			{
				this.comboBoxTypedTyp.Value = Model.typ;
				SetValidationResult(Model.ValidateTyp, labelTypError);
			}
			else if (e.PropertyName == "dat_ab")
			{
				this.nullableDateTimePickerExDat_ab.Value = Model.dat_ab;
				SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
			}
			else if (e.PropertyName == "ind_oprav_sd")
			{
				this.comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
				SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
			}
		}

		/// <summary>
		/// Creates the child controls and places them in six rows 21 pixels apart starting at y 5
		/// (5, 26, 47, 68, 89, 110). Each row has a caption or check box at x 5, the editor at x
		/// 156 and a red error label at x 457. Both combo boxes are drop-down lists whose first
		/// entry has a null value and empty text, so the field can stay unset.
		/// </summary>
		public void InitializeComponent()
		{
			this.checkBox_linkLabelExAutor = new System.Windows.Forms.CheckBox();
			this.linkLabelExAutor = new obvaRel.Controls.LinkLabelEx();
			this.labelAutorError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExIid = new System.Windows.Forms.CheckBox();
			this.linkLabelExIid = new obvaRel.Controls.LinkLabelEx();
			this.labelIidError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExFzsAny = new System.Windows.Forms.CheckBox();
			this.linkLabelExFzsAny = new obvaRel.Controls.LinkLabelEx();
			this.labelFzsAnyError = new System.Windows.Forms.Label();
			this.label_comboBoxTypedTyp = new System.Windows.Forms.Label();
			this.comboBoxTypedTyp = new obvaRel.Controls.ComboBoxTyped<System.String>();
			this.labelTypError = new System.Windows.Forms.Label();
			this.checkBox_nullableDateTimePickerExDat_ab = new System.Windows.Forms.CheckBox();
			this.nullableDateTimePickerExDat_ab = new obvaRel.Controls.NullableDateTimePickerEx();
			this.labelDat_abError = new System.Windows.Forms.Label();
			this.label_comboBoxTypedInd_oprav_sd = new System.Windows.Forms.Label();
			this.comboBoxTypedInd_oprav_sd = new obvaRel.Controls.ComboBoxTyped<System.String>();
			this.labelInd_oprav_sdError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			// this
			//
			this.Controls.Add(this.checkBox_linkLabelExAutor);
			this.Controls.Add(this.linkLabelExAutor);
			this.Controls.Add(this.labelAutorError);
			this.Controls.Add(this.checkBox_linkLabelExIid);
			this.Controls.Add(this.linkLabelExIid);
			this.Controls.Add(this.labelIidError);
			this.Controls.Add(this.checkBox_linkLabelExFzsAny);
			this.Controls.Add(this.linkLabelExFzsAny);
			this.Controls.Add(this.labelFzsAnyError);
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
			// checkBox_linkLabelExAutor
			//
			this.checkBox_linkLabelExAutor.Name = "checkBox_linkLabelExAutor";
			this.checkBox_linkLabelExAutor.Location = new System.Drawing.Point(5, 5);
			this.checkBox_linkLabelExAutor.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExAutor.Text = "autor vložení nebo aktualizace údaje";
			this.checkBox_linkLabelExAutor.AutoEllipsis = true;
			this.checkBox_linkLabelExAutor.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZL.htm#autor_pok\">autor - pokyny</a>");
			this.checkBox_linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// linkLabelExAutor
			//
			this.linkLabelExAutor.Name = "linkLabelExAutor";
			this.linkLabelExAutor.Location = new System.Drawing.Point(156, 5);
			this.linkLabelExAutor.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExAutor.Text = "Zobrazit";
			this.linkLabelExAutor.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZL.htm#autor_pok\">autor - pokyny</a>");
			this.linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelAutorError
			//
			this.labelAutorError.Name = "labelAutorError";
			this.labelAutorError.Location = new System.Drawing.Point(457, 5);
			this.labelAutorError.Size = new System.Drawing.Size(150, 21);
			this.labelAutorError.AutoEllipsis = true;
			this.labelAutorError.ForeColor = System.Drawing.Color.Red;
			this.labelAutorError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelAutorError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_linkLabelExIid
			//
			this.checkBox_linkLabelExIid.Name = "checkBox_linkLabelExIid";
			this.checkBox_linkLabelExIid.Location = new System.Drawing.Point(5, 26);
			this.checkBox_linkLabelExIid.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExIid.Text = "instance identifikátor";
			this.checkBox_linkLabelExIid.AutoEllipsis = true;
			this.checkBox_linkLabelExIid.SetToolTip("pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele");
			this.checkBox_linkLabelExIid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExIid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// linkLabelExIid
			//
			this.linkLabelExIid.Name = "linkLabelExIid";
			this.linkLabelExIid.Location = new System.Drawing.Point(156, 26);
			this.linkLabelExIid.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExIid.Text = "Zobrazit";
			this.linkLabelExIid.SetToolTip("pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele");
			this.linkLabelExIid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExIid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelIidError
			//
			this.labelIidError.Name = "labelIidError";
			this.labelIidError.Location = new System.Drawing.Point(457, 26);
			this.labelIidError.Size = new System.Drawing.Size(150, 21);
			this.labelIidError.AutoEllipsis = true;
			this.labelIidError.ForeColor = System.Drawing.Color.Red;
			this.labelIidError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIidError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_linkLabelExFzsAny
			//
			this.checkBox_linkLabelExFzsAny.Name = "checkBox_linkLabelExFzsAny";
			this.checkBox_linkLabelExFzsAny.Location = new System.Drawing.Point(5, 47);
			this.checkBox_linkLabelExFzsAny.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExFzsAny.Text = "firemní blok";
			this.checkBox_linkLabelExFzsAny.AutoEllipsis = true;
			this.checkBox_linkLabelExFzsAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
			this.checkBox_linkLabelExFzsAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExFzsAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// linkLabelExFzsAny
			//
			this.linkLabelExFzsAny.Name = "linkLabelExFzsAny";
			this.linkLabelExFzsAny.Location = new System.Drawing.Point(156, 47);
			this.linkLabelExFzsAny.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExFzsAny.Text = "Zobrazit";
			this.linkLabelExFzsAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
			this.linkLabelExFzsAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExFzsAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelFzsAnyError
			//
			this.labelFzsAnyError.Name = "labelFzsAnyError";
			this.labelFzsAnyError.Location = new System.Drawing.Point(457, 47);
			this.labelFzsAnyError.Size = new System.Drawing.Size(150, 21);
			this.labelFzsAnyError.AutoEllipsis = true;
			this.labelFzsAnyError.ForeColor = System.Drawing.Color.Red;
			this.labelFzsAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelFzsAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// label_comboBoxTypedTyp
			//
			this.label_comboBoxTypedTyp.Name = "label_comboBoxTypedTyp";
			this.label_comboBoxTypedTyp.Location = new System.Drawing.Point(5, 68);
			this.label_comboBoxTypedTyp.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedTyp.Text = "typ informace";
			this.label_comboBoxTypedTyp.AutoEllipsis = true;
			this.label_comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// comboBoxTypedTyp
			//
			this.comboBoxTypedTyp.Name = "comboBoxTypedTyp";
			this.comboBoxTypedTyp.Location = new System.Drawing.Point(156, 68);
			this.comboBoxTypedTyp.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedTyp.DataSource = new obvaRel.Controls.TextValue[]{
				new obvaRel.Controls.TextValue {Value = null, Text = ""},
				new obvaRel.Controls.TextValue {Value = "U", Text = "neznámá informace (není známo, informace nedostupná - tj. mohou i nemusí být patřičné údaje)"},
				new obvaRel.Controls.TextValue {Value = "N", Text = "nebyly dosud žádné zaznamenatelné faktory životního stylu"},
				new obvaRel.Controls.TextValue {Value = "A", Text = "sdělované faktory životního stylu"},
			};
			this.comboBoxTypedTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedTyp.DisplayMember = "Text";
			this.comboBoxTypedTyp.ValueMember = "Value";
			this.comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelTypError
			//
			this.labelTypError.Name = "labelTypError";
			this.labelTypError.Location = new System.Drawing.Point(457, 68);
			this.labelTypError.Size = new System.Drawing.Size(150, 21);
			this.labelTypError.AutoEllipsis = true;
			this.labelTypError.ForeColor = System.Drawing.Color.Red;
			this.labelTypError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTypError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_nullableDateTimePickerExDat_ab
			//
			this.checkBox_nullableDateTimePickerExDat_ab.Name = "checkBox_nullableDateTimePickerExDat_ab";
			this.checkBox_nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(5, 89);
			this.checkBox_nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDateTimePickerExDat_ab.Text = "datum a čas aktualizace údajů";
			this.checkBox_nullableDateTimePickerExDat_ab.AutoEllipsis = true;
			this.checkBox_nullableDateTimePickerExDat_ab.SetToolTip("pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení");
			this.checkBox_nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// nullableDateTimePickerExDat_ab
			//
			this.nullableDateTimePickerExDat_ab.Name = "nullableDateTimePickerExDat_ab";
			this.nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(156, 89);
			this.nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(300, 21);
			this.nullableDateTimePickerExDat_ab.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.nullableDateTimePickerExDat_ab.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.nullableDateTimePickerExDat_ab.SetToolTip("pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení");
			this.nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelDat_abError
			//
			this.labelDat_abError.Name = "labelDat_abError";
			this.labelDat_abError.Location = new System.Drawing.Point(457, 89);
			this.labelDat_abError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_abError.AutoEllipsis = true;
			this.labelDat_abError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_abError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_abError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// label_comboBoxTypedInd_oprav_sd
			//
			this.label_comboBoxTypedInd_oprav_sd.Name = "label_comboBoxTypedInd_oprav_sd";
			this.label_comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(5, 110);
			this.label_comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedInd_oprav_sd.Text = "indikace opravného sdělení";
			this.label_comboBoxTypedInd_oprav_sd.AutoEllipsis = true;
			this.label_comboBoxTypedInd_oprav_sd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedInd_oprav_sd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// comboBoxTypedInd_oprav_sd
			//
			this.comboBoxTypedInd_oprav_sd.Name = "comboBoxTypedInd_oprav_sd";
			this.comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(156, 110);
			this.comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedInd_oprav_sd.DataSource = new obvaRel.Controls.TextValue[]{
				new obvaRel.Controls.TextValue {Value = null, Text = ""},
				new obvaRel.Controls.TextValue {Value = "N", Text = "nejedná se o opravu"},
				new obvaRel.Controls.TextValue {Value = "E", Text = "sděluje se opětovně, jedná se o opravu původního chybného sdělení"},
				new obvaRel.Controls.TextValue {Value = "S", Text = "původní sdělení stornovat! (bez dodání nové hodnoty)"},
			};
			this.comboBoxTypedInd_oprav_sd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedInd_oprav_sd.DisplayMember = "Text";
			this.comboBoxTypedInd_oprav_sd.ValueMember = "Value";
			this.comboBoxTypedInd_oprav_sd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedInd_oprav_sd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelInd_oprav_sdError
			//
			this.labelInd_oprav_sdError.Name = "labelInd_oprav_sdError";
			this.labelInd_oprav_sdError.Location = new System.Drawing.Point(457, 110);
			this.labelInd_oprav_sdError.Size = new System.Drawing.Size(150, 21);
			this.labelInd_oprav_sdError.AutoEllipsis = true;
			this.labelInd_oprav_sdError.ForeColor = System.Drawing.Color.Red;
			this.labelInd_oprav_sdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelInd_oprav_sdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// userControlFzsType
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 136);
			this.Name = "userControlFzsType";
			this.Text = "userControlFzsType";
			this.ResumeLayout(false);
		}
		#region " ToString "
		/// <summary>
		/// Builds a text from the ToString of each child control. Null fields become empty strings,
		/// which are dropped, and the remaining parts are joined with ", ".
		/// </summary>
		public override string ToString()
		{
			string[] parts = {
				this.components == null ? "" : this.components.ToString(),
				this.checkBox_linkLabelExAutor == null ? "" : this.checkBox_linkLabelExAutor.ToString(),
				this.linkLabelExAutor == null ? "" : this.linkLabelExAutor.ToString(),
				this.labelAutorError == null ? "" : this.labelAutorError.ToString(),
				this.checkBox_linkLabelExIid == null ? "" : this.checkBox_linkLabelExIid.ToString(),
				this.linkLabelExIid == null ? "" : this.linkLabelExIid.ToString(),
				this.labelIidError == null ? "" : this.labelIidError.ToString(),
				this.checkBox_linkLabelExFzsAny == null ? "" : this.checkBox_linkLabelExFzsAny.ToString(),
				this.linkLabelExFzsAny == null ? "" : this.linkLabelExFzsAny.ToString(),
				this.labelFzsAnyError == null ? "" : this.labelFzsAnyError.ToString(),
				this.label_comboBoxTypedTyp == null ? "" : this.label_comboBoxTypedTyp.ToString(),
				this.comboBoxTypedTyp == null ? "" : this.comboBoxTypedTyp.ToString(),
				this.labelTypError == null ? "" : this.labelTypError.ToString(),
				this.checkBox_nullableDateTimePickerExDat_ab == null ? "" : this.checkBox_nullableDateTimePickerExDat_ab.ToString(),
				this.nullableDateTimePickerExDat_ab == null ? "" : this.nullableDateTimePickerExDat_ab.ToString(),
				this.labelDat_abError == null ? "" : this.labelDat_abError.ToString(),
				this.label_comboBoxTypedInd_oprav_sd == null ? "" : this.label_comboBoxTypedInd_oprav_sd.ToString(),
				this.comboBoxTypedInd_oprav_sd == null ? "" : this.comboBoxTypedInd_oprav_sd.ToString(),
				this.labelInd_oprav_sdError == null ? "" : this.labelInd_oprav_sdError.ToString(),
			};
			return parts.Where(o => o != "").Join(", ");
		}
		#endregion
	}
}
