#pragma warning disable 1591
namespace Dasta4 {
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
public partial class UserControlKu_z_propz_prubh_sType: UserControlBaseWithCtx<Ctx> {
	public IContainer components;
	public Label label_textBoxKs_popis;
	public TextBox textBoxKs_popis;
	public Label labelKs_popisError;
	public Label label_textBoxKs_duv_prub_h;
	public TextBox textBoxKs_duv_prub_h;
	public Label labelKs_duv_prub_hError;
	public CheckBox checkBox_textBoxKs_klin_uvaha;
	public TextBox textBoxKs_klin_uvaha;
	public Label labelKs_klin_uvahaError;
	
	
	/// <summary>
	/// Implementace navázána na mµj model
	/// </summary>
	public ku_z_propz_prubh_sType Model { get; set; }
	public override IValidatable Validatable {
		get {
			return Model;
		}
	}
	ValidationProfile profile;
	public override ValidationProfile Profile { get { return profile; } set { profile = value; } }
	
public UserControlKu_z_propz_prubh_sType() {
	this.InitializeComponent();
}
	public override void Bind(IValidatable model) {
		BindExact((ku_z_propz_prubh_sType)model);
	}
	
	/// <summary>
	/// Metoda pro navázání modelu na tento selekt
	/// </summary>
	/// <param name="model">model</param>
	public void BindExact(ku_z_propz_prubh_sType model) {
		if ((object)Model == model)
			return;
		Model = model;
		// Control initialization										// EditBoxKs_popiseProps: ks_popis
		this.SetValidationResult(Model.ValidateKs_popis, labelKs_popisError);
		this.textBoxKs_popis.Text = Model.ks_popis;
		this.textBoxKs_popis.TextChanged += (sender, e) => this.TextBoxKs_popisChanged();
		this.textBoxKs_popis.KeyUp += (sender, e) => this.TextBoxKs_popisChanged();
		
		// Control initialization										// EditBoxKs_duv_prub_hepsProps: ks_duv_prub_h
		this.SetValidationResult(Model.ValidateKs_duv_prub_h, labelKs_duv_prub_hError);
		this.textBoxKs_duv_prub_h.Text = Model.ks_duv_prub_h;
		this.textBoxKs_duv_prub_h.TextChanged += (sender, e) => this.TextBoxKs_duv_prub_hChanged();
		this.textBoxKs_duv_prub_h.KeyUp += (sender, e) => this.TextBoxKs_duv_prub_hChanged();
		
		// Control initialization										// VerticalFlowLayoutKs_klin_uvahaEpsProps: ks_klin_uvaha
		this.SetValidationResult(Model.ValidateKs_klin_uvaha, labelKs_klin_uvahaError);
		this.textBoxKs_klin_uvaha.Text = Model.ks_klin_uvaha;
		checkBox_textBoxKs_klin_uvaha.Checked = textBoxKs_klin_uvaha.Enabled = 
			Model.ks_klin_uvaha != null;
		this.textBoxKs_klin_uvaha.TextChanged += (sender, e) => this.TextBoxKs_klin_uvahaChanged();
		this.textBoxKs_klin_uvaha.KeyUp += (sender, e) => this.TextBoxKs_klin_uvahaChanged();
		this.checkBox_textBoxKs_klin_uvaha.CheckedChanged += (o, e) => {
			labelKs_klin_uvahaError.Visible = textBoxKs_klin_uvaha.Enabled = 
				checkBox_textBoxKs_klin_uvaha.Checked;
			if (checkBox_textBoxKs_klin_uvaha.Checked) {
				Model.ks_klin_uvaha = this.textBoxKs_klin_uvaha.Text;
				textBoxKs_klin_uvaha.Select();
			}
			else
				Model.ks_klin_uvaha = null;
		};
		this.textBoxKs_klin_uvaha.Enabled = checkBox_textBoxKs_klin_uvaha.Checked = 
			Model.ks_klin_uvaha != null;
		
		((INotifyPropertyChanged)Model).PropertyChanged += (o, e) => {
			switch (e.PropertyName) {
				case "ks_popis":
					this.textBoxKs_popis.Text = Model.ks_popis;
					this.SetValidationResult(Model.ValidateKs_popis, labelKs_popisError);
					break;
				case "ks_duv_prub_h":
					this.textBoxKs_duv_prub_h.Text = Model.ks_duv_prub_h;
					this.SetValidationResult(Model.ValidateKs_duv_prub_h, labelKs_duv_prub_hError);
					break;
				case "ks_klin_uvaha":
					this.textBoxKs_klin_uvaha.Text = Model.ks_klin_uvaha;
					this.SetValidationResult(Model.ValidateKs_klin_uvaha, labelKs_klin_uvahaError);
					break;
			}
		};
		
		// Parent(s) initialization
		VerticalFlowLayout.DoLayout(this);
		// Custom code
		this.OnBound();
	}
	
	public void TextBoxKs_popisChanged() {
		Model.ks_popis = this.textBoxKs_popis.Text == "" ? null : textBoxKs_popis.Text;
		this.SetValidationResult(Model.ValidateKs_popis, labelKs_popisError);
	}
	public void TextBoxKs_duv_prub_hChanged() {
		Model.ks_duv_prub_h = this.textBoxKs_duv_prub_h.Text == "" ? null : textBoxKs_duv_prub_h.Text;
		this.SetValidationResult(Model.ValidateKs_duv_prub_h, labelKs_duv_prub_hError);
	}
	public void TextBoxKs_klin_uvahaChanged() {
		Model.ks_klin_uvaha = this.textBoxKs_klin_uvaha.Text == "" ? null : textBoxKs_klin_uvaha.Text;
		checkBox_textBoxKs_klin_uvaha.Checked = 
			Model.ks_klin_uvaha != null;
		this.SetValidationResult(Model.ValidateKs_klin_uvaha, labelKs_klin_uvahaError);
	}
	public void InitializeComponent() {
		this.label_textBoxKs_popis = new System.Windows.Forms.Label();
		this.textBoxKs_popis = new System.Windows.Forms.TextBox();
		this.labelKs_popisError = new System.Windows.Forms.Label();
		this.label_textBoxKs_duv_prub_h = new System.Windows.Forms.Label();
		this.textBoxKs_duv_prub_h = new System.Windows.Forms.TextBox();
		this.labelKs_duv_prub_hError = new System.Windows.Forms.Label();
		this.checkBox_textBoxKs_klin_uvaha = new System.Windows.Forms.CheckBox();
		this.textBoxKs_klin_uvaha = new System.Windows.Forms.TextBox();
		this.labelKs_klin_uvahaError = new System.Windows.Forms.Label();
		this.SuspendLayout();
		this.Controls.Add(this.label_textBoxKs_popis);
		this.Controls.Add(this.textBoxKs_popis);
		this.Controls.Add(this.labelKs_popisError);
		this.Controls.Add(this.label_textBoxKs_duv_prub_h);
		this.Controls.Add(this.textBoxKs_duv_prub_h);
		this.Controls.Add(this.labelKs_duv_prub_hError);
		this.Controls.Add(this.checkBox_textBoxKs_klin_uvaha);
		this.Controls.Add(this.textBoxKs_klin_uvaha);
		this.Controls.Add(this.labelKs_klin_uvahaError);
		this.label_textBoxKs_popis.Name = "label_textBoxKs_popis";
		this.label_textBoxKs_popis.Location = new System.Drawing.Point(5, 5);
		this.label_textBoxKs_popis.Size = new System.Drawing.Size(150, 21);
		this.label_textBoxKs_popis.Text = "popis problému A.2.7.7.1.1";
		this.label_textBoxKs_popis.AutoEllipsis = true;
		this.label_textBoxKs_popis.SetToolTip("Popis problému volným textem. (povinné)");
		this.label_textBoxKs_popis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.label_textBoxKs_popis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.textBoxKs_popis.Name = "textBoxKs_popis";
		this.textBoxKs_popis.Location = new System.Drawing.Point(156, 5);
		this.textBoxKs_popis.Size = new System.Drawing.Size(300, 21);
		this.textBoxKs_popis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.textBoxKs_popis.SetToolTip("Popis problému volným textem. (povinné)");
		this.textBoxKs_popis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.textBoxKs_popis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelKs_popisError.Name = "labelKs_popisError";
		this.labelKs_popisError.Location = new System.Drawing.Point(457, 5);
		this.labelKs_popisError.Size = new System.Drawing.Size(150, 21);
		this.labelKs_popisError.AutoEllipsis = true;
		this.labelKs_popisError.ForeColor = System.Drawing.Color.Red;
		this.labelKs_popisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelKs_popisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.label_textBoxKs_duv_prub_h.Name = "label_textBoxKs_duv_prub_h";
		this.label_textBoxKs_duv_prub_h.Location = new System.Drawing.Point(5, 26);
		this.label_textBoxKs_duv_prub_h.Size = new System.Drawing.Size(150, 21);
		this.label_textBoxKs_duv_prub_h.Text = "důvod a průběh hospitalizace A.2.7.7.1.2";
		this.label_textBoxKs_duv_prub_h.AutoEllipsis = true;
		this.label_textBoxKs_duv_prub_h.SetToolTip("Podrobný popis důvodu a průběhu hospitalizace (za celou hospitalizaci). (povinné)");
		this.label_textBoxKs_duv_prub_h.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.label_textBoxKs_duv_prub_h.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.textBoxKs_duv_prub_h.Name = "textBoxKs_duv_prub_h";
		this.textBoxKs_duv_prub_h.Location = new System.Drawing.Point(156, 26);
		this.textBoxKs_duv_prub_h.Size = new System.Drawing.Size(300, 21);
		this.textBoxKs_duv_prub_h.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.textBoxKs_duv_prub_h.SetToolTip("Podrobný popis důvodu a průběhu hospitalizace (za celou hospitalizaci). (povinné)");
		this.textBoxKs_duv_prub_h.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.textBoxKs_duv_prub_h.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelKs_duv_prub_hError.Name = "labelKs_duv_prub_hError";
		this.labelKs_duv_prub_hError.Location = new System.Drawing.Point(457, 26);
		this.labelKs_duv_prub_hError.Size = new System.Drawing.Size(150, 21);
		this.labelKs_duv_prub_hError.AutoEllipsis = true;
		this.labelKs_duv_prub_hError.ForeColor = System.Drawing.Color.Red;
		this.labelKs_duv_prub_hError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelKs_duv_prub_hError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.checkBox_textBoxKs_klin_uvaha.Name = "checkBox_textBoxKs_klin_uvaha";
		this.checkBox_textBoxKs_klin_uvaha.Location = new System.Drawing.Point(5, 47);
		this.checkBox_textBoxKs_klin_uvaha.Size = new System.Drawing.Size(150, 21);
		this.checkBox_textBoxKs_klin_uvaha.Text = "klinická úvaha A.2.7.7.2";
		this.checkBox_textBoxKs_klin_uvaha.AutoEllipsis = true;
		this.checkBox_textBoxKs_klin_uvaha.SetToolTip("Klinické shrnutí může být zakončeno klinickou úvahou (dif. diagnostika, vysvětlení souvislostí apod.) u klinicky složitých stavů. (volitelné)");
		this.checkBox_textBoxKs_klin_uvaha.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.checkBox_textBoxKs_klin_uvaha.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.textBoxKs_klin_uvaha.Name = "textBoxKs_klin_uvaha";
		this.textBoxKs_klin_uvaha.Location = new System.Drawing.Point(156, 47);
		this.textBoxKs_klin_uvaha.Size = new System.Drawing.Size(300, 21);
		this.textBoxKs_klin_uvaha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.textBoxKs_klin_uvaha.SetToolTip("Klinické shrnutí může být zakončeno klinickou úvahou (dif. diagnostika, vysvětlení souvislostí apod.) u klinicky složitých stavů. (volitelné)");
		this.textBoxKs_klin_uvaha.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.textBoxKs_klin_uvaha.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelKs_klin_uvahaError.Name = "labelKs_klin_uvahaError";
		this.labelKs_klin_uvahaError.Location = new System.Drawing.Point(457, 47);
		this.labelKs_klin_uvahaError.Size = new System.Drawing.Size(150, 21);
		this.labelKs_klin_uvahaError.AutoEllipsis = true;
		this.labelKs_klin_uvahaError.ForeColor = System.Drawing.Color.Red;
		this.labelKs_klin_uvahaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelKs_klin_uvahaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
		this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.ClientSize = new System.Drawing.Size(610, 73);
		this.Name = "userControlKu_z_propz_prubh_sType";
		this.Text = "userControlKu_z_propz_prubh_sType";
		this.ResumeLayout(false);
	}
	public override string ToString() {
		var shownMembers = new[]{
			this.components + "",
			this.label_textBoxKs_popis + "",
			this.textBoxKs_popis + "",
			this.labelKs_popisError + "",
			this.label_textBoxKs_duv_prub_h + "",
			this.textBoxKs_duv_prub_h + "",
			this.labelKs_duv_prub_hError + "",
			this.checkBox_textBoxKs_klin_uvaha + "",
			this.textBoxKs_klin_uvaha + "",
			this.labelKs_klin_uvahaError + ""}.Where(o => o != "");
		return LinqUtil.Join(shownMembers, ", ");
	}
}
}
#pragma warning restore 1591
