/*
 * Edits the optional _choice_0 part of an _idoType model. A check box marks whether the part is
 * present and shows or hides a group box holding a nested UserControl_choice_024 editor. That
 * editor is created only when first needed and shares this control's Profile and Ctx. BindExact
 * keeps the check box, the model and the nested editor in step through CheckedChanged and
 * PropertyChanged, then lays the control out again.
 */
namespace Dasta4 {
	using obvaRel.Controls;
	using obvaRel.Util;
	using System.ComponentModel;
	using System.Linq;
	using System.Windows.Forms;
	using obvaRel.Xsd;
	public class UserControl_idoType : UserControlBaseWithCtx<Ctx> {
		public IContainer components;
		
		public CheckBox checkBox_userControl_choice_0;
		public GroupBox groupBox_choice_0;
		public UserControl_choice_024 userControl_choice_0;
		
		urn_cz__mzcr_ns_dasta_ds4_ds_ido._idoType model;
		public urn_cz__mzcr_ns_dasta_ds4_ds_ido._idoType Model { get { return this.model; } set { this.model = value; } }
		public override IValidatable Validatable { get { return this.Model; } }
		ValidationProfile profile;
		public override ValidationProfile Profile { get { return this.profile; } set { this.profile = value; } }
		
		
		public UserControl_idoType() {
			InitializeComponent();
		}
		
		public override void Bind(IValidatable model) {
			this.BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido._idoType)model);
		}		
		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ido._idoType model) {
			// Rebinding the same instance returns at once, so no more handlers are added and
			// layout is not redone.
			if(this.Model == model) return;
			this.Model = model;
			
			if(this.Model._choice_0 != null) {
				if(this.userControl_choice_0 == null) this.Init_userControl_choice_0();
				this.userControl_choice_0.BindExact(this.Model._choice_0);
			} else if(this.userControl_choice_0 != null) {
				// Gives the existing nested editor a fresh empty choice, so it does not keep
				// showing the previous model's values.
				this.userControl_choice_0.BindExact(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido._idoType.__choiceType_0());
			}
			// Set before the handler below is attached, so this assignment does not run that
			// handler.
			this.groupBox_choice_0.Visible = this.checkBox_userControl_choice_0.Checked = (this.Model._choice_0 != null);
			this.checkBox_userControl_choice_0.CheckedChanged += delegate {
				if(this.checkBox_userControl_choice_0.Checked) {
					this.groupBox_choice_0.Visible = true;
					if(this.userControl_choice_0 == null) {
						this.Init_userControl_choice_0();
					}
					// Reuses the nested editor's model if there is one, so unchecking and then
					// checking again brings back the earlier values. Unchecking only nulls the
					// parent's field.
					if(this.Model._choice_0 == null) this.Model._choice_0 = this.userControl_choice_0.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido._idoType.__choiceType_0();
					this.userControl_choice_0.BindExact(this.Model._choice_0);
				} else {
					this.Model._choice_0 = null;
					this.groupBox_choice_0.Visible = false;
				}
				VerticalFlowLayout.DoLayout(this);
			};
			
			// INotifyPropertyChanged
			((INotifyPropertyChanged)model).PropertyChanged += delegate(object o, PropertyChangedEventArgs e) {
				// Only changes to _choice_0 are mirrored here.
				if(e.PropertyName == "_choice_0") {
					this.checkBox_userControl_choice_0.Checked = (this.Model._choice_0 != null);
					if(this.Model._choice_0 != null) this.userControl_choice_0.BindExact(this.Model._choice_0);
				}
			};
			
			VerticalFlowLayout.DoLayout(this);
			this.OnBound();
		}
		public void InitializeComponent() {
			this.checkBox_userControl_choice_0 = new CheckBox();
			this.groupBox_choice_0 = new GroupBox();
			
			this.SuspendLayout();
			this.Controls.Add(this.checkBox_userControl_choice_0);
			this.Controls.Add(this.groupBox_choice_0);
			
			// checkBox_userControl_choice_0
			this.checkBox_userControl_choice_0.Name = "checkBox_userControl_choice_0";
			this.checkBox_userControl_choice_0.Location = new System.Drawing.Point(5, 5);
			this.checkBox_userControl_choice_0.Size = new System.Drawing.Size(300, 21);
			
			// this.checkBox_userControl_choice_0.Text
			this.checkBox_userControl_choice_0.Text = "_choice_0";
			this.checkBox_userControl_choice_0.AutoEllipsis = true;
			this.checkBox_userControl_choice_0.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_userControl_choice_0.Margin = new Padding(0, 0, 0, 0);
			// groupBox_choice_0 
			this.groupBox_choice_0.Name = "groupBox_choice_0";
			this.groupBox_choice_0.Location = new System.Drawing.Point(5, 26);
			this.groupBox_choice_0.Size = new System.Drawing.Size(648, 299);
			this.groupBox_choice_0.Padding = new Padding(2, 2, 2, 2);
			this.groupBox_choice_0.Margin = new Padding(0, 0, 0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(310, 31);
			this.Name = "userControl_idoType";
			this.Text = "userControl_idoType";			this.ResumeLayout(false);
		}
		public void Init_userControl_choice_0() {
			// userControl_choice_0
			this.userControl_choice_0 = new UserControl_choice_024() { Profile = this.Profile, Ctx = this.Ctx };
			this.groupBox_choice_0.Controls.Add(this.userControl_choice_0);
			this.userControl_choice_0.Name = "userControl_choice_0";
			this.userControl_choice_0.Location = new System.Drawing.Point(2, 7);
			this.userControl_choice_0.Size = new System.Drawing.Size(644, 290);
		}
		public override string ToString() {
			var es = new string[]{this.components+"", this.checkBox_userControl_choice_0+"", this.groupBox_choice_0+"", this.userControl_choice_0+""};
			// Null fields become "" through +"" and are dropped, so controls that have not been
			// created yet are left out.
			return es.Where(o=>o!="").Join(", ");
		}
	}
}
