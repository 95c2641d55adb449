/*
 * Shows one code-list field of the bound model in one row: a caption, a drop-down list and a red
 * error label. BindExact loads the model value into the list, sends list changes back to the
 * model, and sends the model's PropertyChanged notifications back to the list, running the field
 * validator into the error label after each transfer.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Controls;
namespace Dasta4
{
	public class UserControlSamoplatceType : UserControlBaseWithCtx<Ctx>
	{
		#region Designer
		public System.ComponentModel.IContainer components;
		public System.Windows.Forms.Label label_comboBoxTypedTyp_platby;
		public ComboBoxTyped<string> comboBoxTypedTyp_platby;
		public System.Windows.Forms.Label labelTyp_platbyError;
		/// <summary>
		/// Columns sit side by side with a 1-pixel gap. The caption runs from 5 to 155, the list
		/// from 156 to 456 and the error label from 457 to 607, inside a 610 by 31 client area (5
		/// padding + 21 row + 5 padding).
		/// </summary>
		public void InitializeComponent()
		{
			this.label_comboBoxTypedTyp_platby = new System.Windows.Forms.Label();
			this.comboBoxTypedTyp_platby = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelTyp_platbyError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.Controls.Add(this.label_comboBoxTypedTyp_platby);
			this.Controls.Add(this.comboBoxTypedTyp_platby);
			this.Controls.Add(this.labelTyp_platbyError);
			// 
			// label_comboBoxTypedTyp_platby
			// 
			this.label_comboBoxTypedTyp_platby.Name = "label_comboBoxTypedTyp_platby";
			this.label_comboBoxTypedTyp_platby.Location = new System.Drawing.Point(5, 5);
			this.label_comboBoxTypedTyp_platby.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedTyp_platby.Text = "typ_platby";
			this.label_comboBoxTypedTyp_platby.AutoEllipsis = true;
			this.label_comboBoxTypedTyp_platby.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedTyp_platby.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedTyp_platby
			// 
			this.comboBoxTypedTyp_platby.Name = "comboBoxTypedTyp_platby";
			this.comboBoxTypedTyp_platby.Location = new System.Drawing.Point(156, 5);
			this.comboBoxTypedTyp_platby.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedTyp_platby.DataSource = new TextValue[] {
			new obvaRel.Controls.TextValue() {Value=null, Text=""},
			new obvaRel.Controls.TextValue() {Value="HO", Text="HO"},
			new obvaRel.Controls.TextValue() {Value="PK", Text="PK"},
			new obvaRel.Controls.TextValue() {Value="FA", Text="FA"},
			new obvaRel.Controls.TextValue() {Value="KU", Text="KU"}
		};
			this.comboBoxTypedTyp_platby.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedTyp_platby.DisplayMember = "Text";
			this.comboBoxTypedTyp_platby.ValueMember = "Value";
			this.comboBoxTypedTyp_platby.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedTyp_platby.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelTyp_platbyError
			// 
			this.labelTyp_platbyError.Name = "labelTyp_platbyError";
			this.labelTyp_platbyError.Location = new System.Drawing.Point(457, 5);
			this.labelTyp_platbyError.Size = new System.Drawing.Size(150, 21);
			this.labelTyp_platbyError.AutoEllipsis = true;
			this.labelTyp_platbyError.ForeColor = System.Drawing.Color.Red;
			this.labelTyp_platbyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTyp_platbyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// UserControlSamoplatceType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 31);
			this.Name = "userControlSamoplatceType";
			this.Text = "userControlSamoplatceType";
			this.ResumeLayout(false);
		}
		public override string ToString()
		{
			// Null members such as components become empty strings through concatenation and are
			// dropped, so only controls that exist are listed.
			return ((new string[] { "" + components, "" + label_comboBoxTypedTyp_platby, "" + comboBoxTypedTyp_platby, "" + labelTyp_platbyError }).Where(o => o != "")).Join(", ");
		}
		#endregion

		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.samoplatceType Model { get; set; }
		public override obvaRel.Xsd.IValidatable Validatable
		{
			get
			{
				return Model;
			}
		}
		public override ValidationProfile Profile { get; set; }
		
		public UserControlSamoplatceType()
		{
			InitializeComponent();
		}

		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.samoplatceType)model);
		}
		
		public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.samoplatceType model)
		{
			// Binding the same instance again returns at once, so its handlers are not attached a
			// second time.
			if (Model == model) return;
			this.Model = model;
			// pripraveni prazdnych chybovych hlasek
			SetValidationResult(Model.ValidateTyp_platby, labelTyp_platbyError);
			// vlastni bindovani
			comboBoxTypedTyp_platby.Value = Model.typ_platby;
			this.comboBoxTypedTyp_platby.TextChanged += (o, e)=>ComboBoxTypedTyp_platbyChanged();
			this.comboBoxTypedTyp_platby.SelectedValueChanged += (o, e)=>ComboBoxTypedTyp_platbyChanged();
			// vlastni ukazatele
			if (model is System.ComponentModel.INotifyPropertyChanged)
				(model as System.ComponentModel.INotifyPropertyChanged).PropertyChanged += this.OnModelPropertyChanged;
			// pozicovani a zavrseni
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		public void ComboBoxTypedTyp_platbyChanged()
		{
			// An empty selection is stored as null rather than "", which matches the list's blank
			// entry whose Value is null.
			Model.typ_platby = comboBoxTypedTyp_platby.Value == "" ? null : comboBoxTypedTyp_platby.Value;
			SetValidationResult(Model.ValidateTyp_platby, labelTyp_platbyError);
		}
		private void OnModelPropertyChanged(object o, PropertyChangedEventArgs e)
		{
            if (e.PropertyName == "typ_platby")
            {
				comboBoxTypedTyp_platby.Value = Model.typ_platby;
				SetValidationResult(Model.ValidateTyp_platby, labelTyp_platbyError);
            }
        }
    }
}
