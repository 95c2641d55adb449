using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;
using http___www_w3_org_2000_09_xmldsig_=XmlDSig.http___www_w3_org_2000_09_xmldsig_;

namespace XmlDSig {
	
	public class UserControlSignaturePropertiesType : UserControlBaseWithCtx<Ctx> {
		public System.ComponentModel.IContainer components;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAny;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTarget;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId;
		public System.Windows.Forms.GroupBox groupBoxSignatureProperty;
		public System.Windows.Forms.CheckBox checkBox_textBoxId;
		public System.Windows.Forms.TextBox textBoxId;
		public System.Windows.Forms.Label labelIdError;
		public obvaRel.Controls.DataGridViewEx dataGridViewExSignatureProperty;
		public System.Windows.Forms.Button button;
		public System.Windows.Forms.Button button2;
		public System.Windows.Forms.Button button3;
		private bool handlersBound;
		
		public void InitializeComponent() {
			this.dataGridViewTextBoxColumnAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnTarget = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.groupBoxSignatureProperty = new System.Windows.Forms.GroupBox();
			this.checkBox_textBoxId = new System.Windows.Forms.CheckBox();
			this.textBoxId = new System.Windows.Forms.TextBox();
			this.labelIdError = new System.Windows.Forms.Label();
			this.dataGridViewExSignatureProperty = new obvaRel.Controls.DataGridViewEx();
			this.button = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.Controls.Add(this.groupBoxSignatureProperty);
			this.Controls.Add(this.checkBox_textBoxId);
			this.Controls.Add(this.textBoxId);
			this.Controls.Add(this.labelIdError);
			this.dataGridViewTextBoxColumnAny.Name = "dataGridViewTextBoxColumnAny";
			this.dataGridViewTextBoxColumnAny.HeaderText = "any";
			this.dataGridViewTextBoxColumnAny.DataPropertyName = "any";
			this.dataGridViewTextBoxColumnTarget.Name = "dataGridViewTextBoxColumnTarget";
			this.dataGridViewTextBoxColumnTarget.HeaderText = "Target";
			this.dataGridViewTextBoxColumnTarget.DataPropertyName = "Target";
			this.dataGridViewTextBoxColumnId.Name = "dataGridViewTextBoxColumnId";
			this.dataGridViewTextBoxColumnId.HeaderText = "Id";
			this.dataGridViewTextBoxColumnId.DataPropertyName = "Id";
			this.groupBoxSignatureProperty.Name = "groupBoxSignatureProperty";
			this.groupBoxSignatureProperty.Location = new System.Drawing.Point(5, 5);
			this.groupBoxSignatureProperty.Size = new System.Drawing.Size(634, 217);
			this.groupBoxSignatureProperty.Text = "ds:SignatureProperty";
			this.groupBoxSignatureProperty.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.groupBoxSignatureProperty.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.groupBoxSignatureProperty.Controls.Add(this.dataGridViewExSignatureProperty);
			this.groupBoxSignatureProperty.Controls.Add(this.button);
			this.groupBoxSignatureProperty.Controls.Add(this.button2);
			this.groupBoxSignatureProperty.Controls.Add(this.button3);
			this.checkBox_textBoxId.Name = "checkBox_textBoxId";
			this.checkBox_textBoxId.Location = new System.Drawing.Point(5, 222);
			this.checkBox_textBoxId.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxId.Text = "Id";
			this.checkBox_textBoxId.AutoEllipsis = true;
			this.checkBox_textBoxId.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxId.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxId.Name = "textBoxId";
			this.textBoxId.Location = new System.Drawing.Point(155, 222);
			this.textBoxId.Size = new System.Drawing.Size(300, 21);
			this.textBoxId.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxId.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIdError.Name = "labelIdError";
			this.labelIdError.Location = new System.Drawing.Point(455, 222);
			this.labelIdError.Size = new System.Drawing.Size(150, 21);
			this.labelIdError.AutoEllipsis = true;
			this.labelIdError.ForeColor = System.Drawing.Color.Red;
			this.labelIdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExSignatureProperty.Name = "dataGridViewExSignatureProperty";
			this.dataGridViewExSignatureProperty.Location = new System.Drawing.Point(2, 15);
			this.dataGridViewExSignatureProperty.Size = new System.Drawing.Size(550, 200);
			this.dataGridViewExSignatureProperty.AllowUserToAddRows = false;
			this.dataGridViewExSignatureProperty.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.dataGridViewExSignatureProperty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExSignatureProperty.DoubleClick += ((o, e) => {
				if (this.dataGridViewExSignatureProperty.SelectedRows.Count > 0) {
					var model = (http___www_w3_org_2000_09_xmldsig_.SignatureProperty) this.dataGridViewExSignatureProperty.SelectedRows[0].DataBoundItem;
					
					var userControl = new UserControlSignatureProperty {
						Profile = this.Profile,
						Ctx = this.Ctx,
					};
					userControl.BindExact(model);
					var formDialog =
						new FormDialog(userControl) {Text = "ds:SignatureProperty"};
					formDialog.ShowDialog();
				}
			});
			this.dataGridViewExSignatureProperty.Columns.AddRange(
				this.dataGridViewTextBoxColumnAny,
				this.dataGridViewTextBoxColumnTarget,
				this.dataGridViewTextBoxColumnId);
			this.dataGridViewExSignatureProperty.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExSignatureProperty.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.button.Name = "button";
			this.button.Location = new System.Drawing.Point(552, 15);
			this.button.Size = new System.Drawing.Size(80, 21);
			this.button.Text = "Přidat";
			this.button.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.button2.Name = "button2";
			this.button2.Location = new System.Drawing.Point(552, 36);
			this.button2.Size = new System.Drawing.Size(80, 21);
			this.button2.Text = "Upravit";
			this.button2.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.button2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.button2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.button3.Name = "button3";
			this.button3.Location = new System.Drawing.Point(552, 57);
			this.button3.Size = new System.Drawing.Size(80, 21);
			this.button3.Text = "Smazat";
			this.button3.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.button3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.button3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(644, 248);
			this.Name = "userControlSignaturePropertiesType";
			this.Text = "userControlSignaturePropertiesType";
			this.ResumeLayout(false);
			
		}

		public static Action<http___www_w3_org_2000_09_xmldsig_.SignaturePropertiesType> SignaturePropertyAdd { get; set; }
		
		public static Func<http___www_w3_org_2000_09_xmldsig_.SignaturePropertiesType, http___www_w3_org_2000_09_xmldsig_.SignatureProperty, Task<bool>> SignaturePropertyRemove { get; set; }
		
		public http___www_w3_org_2000_09_xmldsig_.SignaturePropertiesType Model { get; set; }
		public override IValidatable Validatable => Model;

		public override ValidationProfile Profile { get; set; }


		public UserControlSignaturePropertiesType() {
			InitializeComponent();
		}
		
		public override void Bind(IValidatable model) {
			BindExact((http___www_w3_org_2000_09_xmldsig_.SignaturePropertiesType) model);
		}
		
		public void BindExact(http___www_w3_org_2000_09_xmldsig_.SignaturePropertiesType model) {
			if (Model == model)
				return;
			Model = model;
			
			if (!this.handlersBound) {
			this.button.Click += (o, e) => {
				if (SignaturePropertyAdd != null) SignaturePropertyAdd(Model);
				else {
					var userControl = new UserControlSignatureProperty {
						Profile = this.Profile,
						Ctx = this.Ctx,
					};
					userControl.BindExact(new http___www_w3_org_2000_09_xmldsig_.SignatureProperty {__Parent = Model});
					var formDialog = new FormDialog(userControl) {
						Text = "ds:SignatureProperty"
					};
					if (formDialog.ShowDialog() == DialogResult.OK)
						Model.SignatureProperty.Add(userControl.Model);
				}
			};
			this.button2.Click += (o, e) => {
				if (this.dataGridViewExSignatureProperty.SelectedRows.Count > 0) {
					var model = (http___www_w3_org_2000_09_xmldsig_.SignatureProperty) this.dataGridViewExSignatureProperty.SelectedRows[0].DataBoundItem;
					
					var userControl = new UserControlSignatureProperty {
						Profile = this.Profile,
						Ctx = this.Ctx,
					};
					userControl.BindExact(model);
					var formDialog =
						new FormDialog(userControl) {Text = "ds:SignatureProperty"};
					formDialog.ShowDialog();
				}
			};
			this.button3.Click += async (o, e) => {
				foreach (DataGridViewRow dataGridViewRow in this.dataGridViewExSignatureProperty.SelectedRows.Cast<DataGridViewRow>()) {
					if (SignaturePropertyRemove == null || await SignaturePropertyRemove(Model, (http___www_w3_org_2000_09_xmldsig_.SignatureProperty) dataGridViewRow.DataBoundItem))
						dataGridViewExSignatureProperty.Rows.Remove(dataGridViewRow);
					else
						break;
				}
			};
			}
			
			this.dataGridViewExSignatureProperty.DataSource           = Model.SignatureProperty;
			
			this.SetValidationResult(Model.ValidateId, this.labelIdError);
			this.textBoxId.Text    = Model.Id;
			this.textBoxId.Enabled = this.checkBox_textBoxId.Checked = Model.Id != null;
			if (!this.handlersBound) {
			this.textBoxId.TextChanged        += (o, e) => TextBoxIdChanged();
			this.textBoxId.KeyUp              += (o,e) => TextBoxIdChanged();
			this.checkBox_textBoxId.CheckedChanged += (e, o) => {
				if (this.checkBox_textBoxId.Checked) Model.Id = this.textBoxId.Text;
				else                                            Model.Id = null;
				this.labelIdError.Visible = this.textBoxId.Enabled = this.checkBox_textBoxId.Checked;
			};
			this.handlersBound = true;
			}
			this.textBoxId.Enabled = this.checkBox_textBoxId.Checked = Model.Id != null;
			
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		public void TextBoxIdChanged() {
			Model.Id = this.textBoxId.Text == "" ? null : this.textBoxId.Text;
			this.checkBox_textBoxId.Checked = Model.Id != null;
			this.SetValidationResult(Model.ValidateId, this.labelIdError);
		}

		public override string ToString() {
			return new[] {
				string.Concat(this.components),
				this.dataGridViewTextBoxColumnAny.ToString(),
				this.dataGridViewTextBoxColumnTarget.ToString(),
				this.groupBoxSignatureProperty.ToString(),
				this.labelIdError.ToString(),
				this.dataGridViewExSignatureProperty.ToString(),
				this.button.ToString(),
				this.button2.ToString(),
				this.button3.ToString(),
			}.Where(o => o != "").Join(", ");
		}
	}
}
