/*
 * Two WinForms editor controls each bind a model to rows made of a caption, a text box and a red
 * error label. InitializeComponent builds and places the controls, and the constructor calls it
 * before any binding, because BindExact's handlers use those fields. BindExact stores the model,
 * copies its values into the text boxes and wires both directions. Text edits write the model and
 * re-run that field's validator into its error label. A PropertyChanged event naming the field
 * pushes the model value back into the box. It then runs VerticalFlowLayout.DoLayout and OnBound.
 */
using System.Linq;
using obvaRel.Controls;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
namespace Dasta4 {
public class UserControlKu_prilohyWrapper: obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
	#region ComponentDesigner
	public System.ComponentModel.IContainer components = null;
	public System.Windows.Forms.Label label_textBoxKu_prilohy;
	public System.Windows.Forms.TextBox textBoxKu_prilohy;
	public System.Windows.Forms.Label labelKu_prilohyError;

	public void InitializeComponent() {
		this.label_textBoxKu_prilohy = new System.Windows.Forms.Label();
		this.textBoxKu_prilohy = new System.Windows.Forms.TextBox();
		this.labelKu_prilohyError = new System.Windows.Forms.Label();
		this.SuspendLayout();


		this.Controls.Add(this.label_textBoxKu_prilohy);
		this.Controls.Add(this.textBoxKu_prilohy);
		this.Controls.Add(this.labelKu_prilohyError);
		//~ 
		//~ label_textBoxKu_prilohy
		// 
		this.label_textBoxKu_prilohy.Name = "label_textBoxKu_prilohy";
		this.label_textBoxKu_prilohy.Location = new System.Drawing.Point(5, 5);
		this.label_textBoxKu_prilohy.Size = new System.Drawing.Size(150, 21);
		this.label_textBoxKu_prilohy.Text = "přílohové klinické události - výčet (fyzicky vložené do bloku ku)";
		this.label_textBoxKu_prilohy.AutoEllipsis = true;
		this.label_textBoxKu_prilohy.SetToolTip($@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#ku_prilohy_pok"">ku_prilohy - pokyny</a>", null);
		this.label_textBoxKu_prilohy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.label_textBoxKu_prilohy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// textBoxKu_prilohy
		// 
		this.textBoxKu_prilohy.Name = "textBoxKu_prilohy";
		this.textBoxKu_prilohy.Location = new System.Drawing.Point(156, 5);
		this.textBoxKu_prilohy.Size = new System.Drawing.Size(300, 21);
		this.textBoxKu_prilohy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.textBoxKu_prilohy.SetToolTip($@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#ku_prilohy_pok"">ku_prilohy - pokyny</a>", null);
		this.textBoxKu_prilohy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.textBoxKu_prilohy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// labelKu_prilohyError
		// 
		this.labelKu_prilohyError.Name = "labelKu_prilohyError";
		this.labelKu_prilohyError.Location = new System.Drawing.Point(457, 5);
		this.labelKu_prilohyError.Size = new System.Drawing.Size(150, 21);
		this.labelKu_prilohyError.AutoEllipsis = true;
		this.labelKu_prilohyError.ForeColor = System.Drawing.Color.Red;
		this.labelKu_prilohyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelKu_prilohyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		
		// 
		// userControlKu_prilohyWrapper
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
		this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.ClientSize = new System.Drawing.Size(610, 31);
		this.Name = "userControlKu_prilohyWrapper";
		this.Text = "userControlKu_prilohyWrapper";
		this.ResumeLayout(false);

	}
	public override string ToString() {
		string[] topStrings = new [] {
			components?.ToString() ?? "",
			label_textBoxKu_prilohy?.ToString() ?? "",
			textBoxKu_prilohy?.ToString() ?? "",
			labelKu_prilohyError?.ToString() ?? ""
		};
		// Null controls become "" and are filtered out, so the joined text has no empty items
		// between commas.
		return string.Join(", ", topStrings.Where(o => o != ""));
	}
	#endregion

	public Ku_prilohyWrapper Model { get; set; }
	public override obvaRel.Xsd.IValidatable Validatable { get => Model; }
	public override obvaRel.Xsd.ValidationProfile Profile { get; set; }

	public UserControlKu_prilohyWrapper() {
		InitializeComponent();
	}

	public override void Bind(obvaRel.Xsd.IValidatable model) {
		BindExact((Ku_prilohyWrapper)model);
	}

	public void BindExact(Ku_prilohyWrapper model) {
		// Rebinding the same instance returns before any handlers are attached, so they are not
		// added a second time.
		if (Model == model) return;
		Model = model;

		SetValidationResult(Model.ValidateKu_prilohy, labelKu_prilohyError);
		textBoxKu_prilohy.Text = Model.ku_prilohy;
		// Both TextChanged and KeyUp call the same handler, so one keystroke can run it more than
		// once; each run only rewrites the same value.
		textBoxKu_prilohy.TextChanged += (o, e) => TextBoxKu_prilohyChanged();
		textBoxKu_prilohy.KeyUp += (o, e) => TextBoxKu_prilohyChanged();


		((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += (o, e) => {
			if (e.PropertyName == "ku_prilohy") {
				textBoxKu_prilohy.Text = Model.ku_prilohy;
				SetValidationResult(Model.ValidateKu_prilohy, labelKu_prilohyError);
			}
		};

		obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
		OnBound();
	}

	public void TextBoxKu_prilohyChanged() {
		// An empty box stores null rather than "", so a cleared field reads as absent to the
		// validator.
		if (textBoxKu_prilohy.Text == "") Model.ku_prilohy = null;
		else Model.ku_prilohy = textBoxKu_prilohy.Text;
		SetValidationResult(Model.ValidateKu_prilohy, labelKu_prilohyError);
	}
}
public class UserControlKu_pType: obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
	#region ComponentDesigner
	public System.ComponentModel.IContainer components = null;
	public System.Windows.Forms.Label label_textBoxIdku;
	public System.Windows.Forms.TextBox textBoxIdku;
	public System.Windows.Forms.Label labelIdkuError;
	public System.Windows.Forms.CheckBox checkBox_textBoxId_pac_puv;
	public System.Windows.Forms.TextBox textBoxId_pac_puv;
	public System.Windows.Forms.Label labelId_pac_puvError;

	public void InitializeComponent() {
		this.label_textBoxIdku = new System.Windows.Forms.Label();
		this.textBoxIdku = new System.Windows.Forms.TextBox();
		this.labelIdkuError = new System.Windows.Forms.Label();
		this.checkBox_textBoxId_pac_puv = new System.Windows.Forms.CheckBox();
		this.textBoxId_pac_puv = new System.Windows.Forms.TextBox();
		this.labelId_pac_puvError = new System.Windows.Forms.Label();
		this.SuspendLayout();


		this.Controls.Add(this.label_textBoxIdku);
		this.Controls.Add(this.textBoxIdku);
		this.Controls.Add(this.labelIdkuError);
		this.Controls.Add(this.checkBox_textBoxId_pac_puv);
		this.Controls.Add(this.textBoxId_pac_puv);
		this.Controls.Add(this.labelId_pac_puvError);
		//~ 
		//~ label_textBoxIdku
		// 
		this.label_textBoxIdku.Name = "label_textBoxIdku";
		this.label_textBoxIdku.Location = new System.Drawing.Point(5, 5);
		this.label_textBoxIdku.Size = new System.Drawing.Size(150, 21);
		this.label_textBoxIdku.Text = "ID původně sdělené KU";
		this.label_textBoxIdku.AutoEllipsis = true;
		this.label_textBoxIdku.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.label_textBoxIdku.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// textBoxIdku
		// 
		this.textBoxIdku.Name = "textBoxIdku";
		this.textBoxIdku.Location = new System.Drawing.Point(156, 5);
		this.textBoxIdku.Size = new System.Drawing.Size(300, 21);
		this.textBoxIdku.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.textBoxIdku.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.textBoxIdku.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// labelIdkuError
		// 
		this.labelIdkuError.Name = "labelIdkuError";
		this.labelIdkuError.Location = new System.Drawing.Point(457, 5);
		this.labelIdkuError.Size = new System.Drawing.Size(150, 21);
		this.labelIdkuError.AutoEllipsis = true;
		this.labelIdkuError.ForeColor = System.Drawing.Color.Red;
		this.labelIdkuError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelIdkuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// checkBox_textBoxId_pac_puv
		// 
		this.checkBox_textBoxId_pac_puv.Name = "checkBox_textBoxId_pac_puv";
		this.checkBox_textBoxId_pac_puv.Location = new System.Drawing.Point(5, 26);
		this.checkBox_textBoxId_pac_puv.Size = new System.Drawing.Size(150, 21);
		this.checkBox_textBoxId_pac_puv.Text = "původní ID pacienta";
		this.checkBox_textBoxId_pac_puv.AutoEllipsis = true;
		this.checkBox_textBoxId_pac_puv.SetToolTip("Pokyny: Údaj je nepovinný, je doporučeno jeho uvádění vždy, pokud to systém odesílatele umožňuje!", null);
		this.checkBox_textBoxId_pac_puv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.checkBox_textBoxId_pac_puv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// textBoxId_pac_puv
		// 
		this.textBoxId_pac_puv.Name = "textBoxId_pac_puv";
		this.textBoxId_pac_puv.Location = new System.Drawing.Point(156, 26);
		this.textBoxId_pac_puv.Size = new System.Drawing.Size(300, 21);
		this.textBoxId_pac_puv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.textBoxId_pac_puv.SetToolTip("Pokyny: Údaj je nepovinný, je doporučeno jeho uvádění vždy, pokud to systém odesílatele umožňuje!", null);
		this.textBoxId_pac_puv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.textBoxId_pac_puv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// labelId_pac_puvError
		// 
		this.labelId_pac_puvError.Name = "labelId_pac_puvError";
		this.labelId_pac_puvError.Location = new System.Drawing.Point(457, 26);
		this.labelId_pac_puvError.Size = new System.Drawing.Size(150, 21);
		this.labelId_pac_puvError.AutoEllipsis = true;
		this.labelId_pac_puvError.ForeColor = System.Drawing.Color.Red;
		this.labelId_pac_puvError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelId_pac_puvError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		
		// 
		// userControlKu_pType
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
		this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.ClientSize = new System.Drawing.Size(610, 52);
		this.Name = "userControlKu_pType";
		this.Text = "userControlKu_pType";
		this.ResumeLayout(false);

	}
	public override string ToString() {
		string[] topStrings = new [] {
			components?.ToString() ?? "",
			label_textBoxIdku?.ToString() ?? "",
			textBoxIdku?.ToString() ?? "",
			labelIdkuError?.ToString() ?? "",
			checkBox_textBoxId_pac_puv?.ToString() ?? "",
			textBoxId_pac_puv?.ToString() ?? "",
			labelId_pac_puvError?.ToString() ?? ""
		};
		return string.Join(", ", topStrings.Where(o => o != ""));
	}
	#endregion

	public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pType Model { get; set; }
	public override obvaRel.Xsd.IValidatable Validatable { get => Model; }
	public override obvaRel.Xsd.ValidationProfile Profile { get; set; }

	public UserControlKu_pType() {
		InitializeComponent();
	}

	public override void Bind(obvaRel.Xsd.IValidatable model) {
		BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pType)model);
	}

	public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pType model) {
		if (Model == model) return;
		Model = model;

		SetValidationResult(Model.ValidateIdku, labelIdkuError);
		textBoxIdku.Text = Model.idku;
		textBoxIdku.TextChanged += (o, e) => TextBoxIdkuChanged();
		textBoxIdku.KeyUp += (o, e) => TextBoxIdkuChanged();
		SetValidationResult(Model.ValidateId_pac_puv, labelId_pac_puvError);
		textBoxId_pac_puv.Text = Model.id_pac_puv;
		// The check box and the box's Enabled state follow whether the optional value exists: a
		// null id_pac_puv leaves the box unchecked and disabled.
		checkBox_textBoxId_pac_puv.Checked = textBoxId_pac_puv.Enabled = Model.id_pac_puv != null;
		textBoxId_pac_puv.TextChanged += (o, e) => TextBoxId_pac_puvChanged();
		textBoxId_pac_puv.KeyUp += (o, e) => TextBoxId_pac_puvChanged();

		// Checking copies the current text into the model, even "", and focuses the box.
		// Unchecking stores null and hides the error label.
		checkBox_textBoxId_pac_puv.CheckedChanged += (e, o) => {
			labelId_pac_puvError.Visible = textBoxId_pac_puv.Enabled = checkBox_textBoxId_pac_puv.Checked;
			if (checkBox_textBoxId_pac_puv.Checked) {
				Model.id_pac_puv = textBoxId_pac_puv.Text;
				textBoxId_pac_puv.Select();
			} else Model.id_pac_puv = null;
		};
		textBoxId_pac_puv.Enabled = checkBox_textBoxId_pac_puv.Checked = Model.id_pac_puv != null;


		((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += (o, e) => {
			if (e.PropertyName == "idku") {
				textBoxIdku.Text = Model.idku;
				SetValidationResult(Model.ValidateIdku, labelIdkuError);
			} else if (e.PropertyName == "id_pac_puv") {
				textBoxId_pac_puv.Text = Model.id_pac_puv;
				SetValidationResult(Model.ValidateId_pac_puv, labelId_pac_puvError);
			}
		};

		obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
		OnBound();
	}

	public void TextBoxIdkuChanged() {
		if (textBoxIdku.Text == "") Model.idku = null;
		else Model.idku = textBoxIdku.Text;
		SetValidationResult(Model.ValidateIdku, labelIdkuError);
	}

	public void TextBoxId_pac_puvChanged() {
		if (textBoxId_pac_puv.Text == "") Model.id_pac_puv = null;
		else Model.id_pac_puv = textBoxId_pac_puv.Text;
		// Deleting the last character stores null and unchecks the box. Through the CheckedChanged
		// handler, that disables the text box and hides its error label.
		checkBox_textBoxId_pac_puv.Checked = Model.id_pac_puv != null;
		SetValidationResult(Model.ValidateId_pac_puv, labelId_pac_puvError);
	}
}
}
