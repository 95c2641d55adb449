/*
 * A WinForms control shows the Identity of a UserAccessControlType inside a group box titled
 * "Identity" and has no input controls of its own. Bind stores the model and passes Model.Identity
 * to a child UserControlIdentityType. It then runs a vertical flow layout pass and OnBound.
 * Validation exposes the whole model through Validatable.
 */
using System.Linq;
using System.Windows.Forms;
using https___ezprava_net_xsd         = obvaRel.Xsd.https___ezprava_net_xsd;

namespace obvaRel.Xsd
{
	public class UserControlUserAccessControlType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;
		public GroupBox groupBoxIdentity;
		public UserControlIdentityType userControlIdentity;

		private https___ezprava_net_xsd.UserAccessControlType model;
		public  https___ezprava_net_xsd.UserAccessControlType Model
		{
			get { return model; }
			set {                        model = value; }
		}
		/// <summary>
		/// Returns the stored model, so it stays null until Bind has run.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }

		private ValidationProfile profile;
		public  override ValidationProfile Profile
		{
			get { return profile; }
			set {                        profile = value; }
		}

		public UserControlUserAccessControlType()
		{
			InitializeComponent();
		
		}

		public override void Bind(IValidatable model)
		{
			// The cast selects the typed overload, so this is not recursion. Another model type
			// throws InvalidCastException.
			Bind((https___ezprava_net_xsd.UserAccessControlType)model);
		}
	
		public void Bind(https___ezprava_net_xsd.UserAccessControlType model)
		{
			Model = model;

			// There is no same-model check, so every call rebinds the child. A null model throws
			// here.
			userControlIdentity.Bind(Model.Identity);
		

			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			this.OnBound();
		}
	
		/// <summary>
		/// The child at (2,15), sized 610x52, fills the 614x69 group box with 2 padding. The box at
		/// (5,5) plus 5 padding gives a 624x79 client.
		/// </summary>
		public void InitializeComponent()
		{

			this.groupBoxIdentity = new System.Windows.Forms.GroupBox();
			this.userControlIdentity = new obvaRel.Xsd.UserControlIdentityType();
			this.SuspendLayout();
			

			this.Controls.Add(this.groupBoxIdentity);
			
			// 
			// groupBoxIdentity
			// 
			this.groupBoxIdentity.Name = "groupBoxIdentity";
			this.groupBoxIdentity.Location = new System.Drawing.Point(5, 5);
			this.groupBoxIdentity.Size = new System.Drawing.Size(614, 69);
			this.groupBoxIdentity.Text = "Identity";
			this.groupBoxIdentity.Padding = new Padding(2, 2, 2, 2);
			this.groupBoxIdentity.Margin = new Padding(0, 0, 0, 0);
			
			this.groupBoxIdentity.Controls.Add(this.userControlIdentity);
			
			// 
			// userControlIdentity
			// 
			this.userControlIdentity.Name = "userControlIdentity";
			this.userControlIdentity.Location = new System.Drawing.Point(2, 15);
			this.userControlIdentity.Size = new System.Drawing.Size(610, 52);


			// 
			// UserControlUserAccessControlType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode       = System.Windows.Forms.AutoScaleMode.Font;
			
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin  = new Padding(0, 0, 0, 0);

			this.ClientSize = new System.Drawing.Size(624, 79);
			this.Name = "userControlUserAccessControlType";
			this.Text = "userControlUserAccessControlType";

			this.ResumeLayout(false);
		}

		/// <summary>
		/// Lists the non-null fields, comma-separated, such as the group box and the child identity
		/// control.
		/// </summary>
		public override string ToString()
		{
			string[] parts = new string[] {
			
				"" + components,
			
				"" + this.groupBoxIdentity,
				"" + this.userControlIdentity,

			};
			return Util.LinqUtil.Join(parts.Where(o => o != ""), ", ");
		}
	}
}
