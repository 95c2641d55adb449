/*
 * Edits one LdapAuthorizationType: a text box holds its MemberOf value and a grid lists its
 * Authorization entries, with add and delete buttons wired by UserControlConfigType.BindList. Bind
 * casts the model for BindExact, which attaches it, fills the controls, hooks text and list
 * changes to RevalidateAll, lays the controls out and calls OnBound. Each edit goes straight into
 * the model and reruns both field checks, whose results land in the red error labels.
 */
using obvaRel.Controls;
using obvaRel.Xsd;
using System.Windows.Forms;
using rensaVik.https___ezprava_net_eZpravaWindowsServiceGui;

namespace rensaVik {
	/// <summary>
	/// Editor of one LDAP group authorization: the group's DN and the ICPs its members may reach.
	/// </summary>
	public class UserControlLdapAuthorizationType : UserControlBaseWithCtx<Ctx> {
		public LdapAuthorizationType Model { get; set; }
		public override IValidatable Validatable { get { return Model; } }
		public override ValidationProfile Profile { get; set; }

		public UserControlLdapAuthorizationType() {
			this.InitializeComponent();
		}

		public override void Bind(IValidatable model) {
			BindExact((LdapAuthorizationType)model);
		}

		public void BindExact(LdapAuthorizationType model) {
			// Rebinding the same model returns early, so its handlers are not hooked twice.
			if (Model == model) return;
			Model = model;

			this.textBoxMemberOf.Text = Model.MemberOf;
			this.textBoxMemberOf.TextChanged += (o, e) => TextBoxMemberOfChanged();
			this.textBoxMemberOf.KeyUp += (o, e) => TextBoxMemberOfChanged();
			UserControlConfigType.BindList(this.dataGridViewExAuthorization, this.button, this.button2, Model.Authorization, () => new IcpAuthorizationType());
			// Adding or deleting a row changes the list, which refreshes both error labels.
			Model.Authorization.ListChanged += (o, e) => RevalidateAll();

			VerticalFlowLayout.DoLayout(this);
			this.RevalidateAll();
			OnBound();
		}

		public void RevalidateAll() {
			SetValidationResult(Model.ValidateMemberOf, labelMemberOfError);
			SetValidationResult(Model.ValidateAuthorization, labelAuthorizationError);
		}

		public void TextBoxMemberOfChanged() {
			// An emptied box is stored as null, not as an empty string.
			Model.MemberOf = (this.textBoxMemberOf.Text == "") ? null : this.textBoxMemberOf.Text;
			RevalidateAll();
		}

		public System.ComponentModel.IContainer components;
		public Label label_textBoxMemberOf;
		public TextBox textBoxMemberOf;
		public Label labelMemberOfError;
		public GroupBox groupBoxAuthorization;
		public DataGridViewEx dataGridViewExAuthorization;
		public Button button;
		public Button button2;
		public Label labelAuthorizationError;

		public void InitializeComponent() {
			this.label_textBoxMemberOf = new Label();
			this.textBoxMemberOf = new TextBox();
			this.labelMemberOfError = new Label();
			this.groupBoxAuthorization = new GroupBox();
			this.dataGridViewExAuthorization = new DataGridViewEx();
			this.button = new Button();
			this.button2 = new Button();
			this.labelAuthorizationError = new Label();
			this.SuspendLayout();
			UserControlConfigType.InitRow(this, this.label_textBoxMemberOf, this.textBoxMemberOf, null, "MemberOf", 5);
			this.textBoxMemberOf.SetToolTip("Např. CN=ADMIN,OU=abc,DC=zentavan,DC=local. DN skupiny, jíž musí být uživatel členem.");
			this.labelMemberOfError.Location = new System.Drawing.Point(505, 5);
			this.labelMemberOfError.Size = new System.Drawing.Size(150, 21);
			this.labelMemberOfError.AutoEllipsis = true;
			this.labelMemberOfError.ForeColor = System.Drawing.Color.Red;
			this.Controls.Add(this.labelMemberOfError);
			UserControlConfigType.InitGroup(this, this.groupBoxAuthorization, "IČP", 26, this.dataGridViewExAuthorization, new[] { this.button, this.button2 }, new[] { "Přidat", "Smazat" }, "Icp|IČP");
			this.groupBoxAuthorization.SetToolTip("Nastavte, ke kterým IČP smí člen této skupiny přistupovat.");
			this.labelAuthorizationError.Location = new System.Drawing.Point(5, 143);
			this.labelAuthorizationError.Size = new System.Drawing.Size(634, 21);
			this.labelAuthorizationError.AutoEllipsis = true;
			this.labelAuthorizationError.ForeColor = System.Drawing.Color.Red;
			this.Controls.Add(this.labelAuthorizationError);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(660, 169);
			this.Name = "userControlLdapAuthorizationType";
			this.Text = "userControlLdapAuthorizationType";
			this.ResumeLayout(false);
		}
	}
}
