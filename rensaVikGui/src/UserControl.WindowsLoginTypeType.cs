/*
 * Edits a WindowsLoginTypeType model holding an optional domain, a user name and a masked
 * password, each with a red error label. BindExact loads the boxes and wires the domain checkbox
 * so that its tick state, the domain box's Enabled state and whether Domain is null stay in step.
 * It also attaches text handlers that store empty text as null, and subscribes to PropertyChanged
 * to pull outside changes back into the boxes. Every text handler ends in RevalidateAll, which
 * refreshes all three error labels. InitializeComponent runs in the constructor and must come
 * before binding.
 */
using System.Linq;
using obvaRel.Controls;
using obvaRel.Util;

namespace rensaVik
{
	/// <summary>User control for type 'WindowsLoginTypeType'.</summary>
	public class UserControlWindowsLoginTypeType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>Required designer variable.</summary>
		public System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The domain row uses a checkbox in place of a caption; unticked means Domain is null and
		/// the box is disabled. Rows sit at y 5, 26 and 47, with inputs at x 205 and error labels
		/// at x 505.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxDomain;
		public System.Windows.Forms.TextBox textBoxDomain;
		public System.Windows.Forms.Label labelDomainError;
		public System.Windows.Forms.Label label_textBoxUsername;
		public System.Windows.Forms.TextBox textBoxUsername;
		public System.Windows.Forms.Label labelUsernameError;
		public System.Windows.Forms.Label label_textBoxPassword;
		public System.Windows.Forms.TextBox textBoxPassword;
		public System.Windows.Forms.Label labelPasswordError;

		private https___ezprava_net_eZpravaWindowsServiceGui.WindowsLoginTypeType _model = null;
		public https___ezprava_net_eZpravaWindowsServiceGui.WindowsLoginTypeType Model { get { return _model; } set { _model = value; } }
		public override obvaRel.Xsd.IValidatable Validatable
		{
			get { return Model; }
		}
		private obvaRel.Xsd.ValidationProfile _profile;
		public override obvaRel.Xsd.ValidationProfile Profile { get { return _profile; } set { _profile = value; } }

		public UserControlWindowsLoginTypeType()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			BindExact((https___ezprava_net_eZpravaWindowsServiceGui.WindowsLoginTypeType)(object)model);
		}
		#pragma warning disable 1591
		public void BindExact(https___ezprava_net_eZpravaWindowsServiceGui.WindowsLoginTypeType model)
		{
			if (this.Model == model) return;
			this.Model = model;
			// A null Domain leaves the box empty.
			textBoxDomain.Text = Model.Domain;
			// The checkbox and the box's enabled state mirror whether a domain is present. They
			// are set here before the CheckedChanged handler is attached, so this first assignment
			// does not change the model.
			checkBox_textBoxDomain.Checked = textBoxDomain.Enabled = Model.Domain != null;
			textBoxDomain.TextChanged += (o, e) => this.TextBoxDomainChanged();
			textBoxDomain.KeyUp += (o, e) => this.TextBoxDomainChanged();
			// Ticking copies the current text into Domain as it stands, so an empty box gives ""
			// rather than null. Unticking sets Domain to null. The error label is shown only while
			// the box is ticked.
			checkBox_textBoxDomain.CheckedChanged += (e, o) => {
				// The chained assignment runs right to left: Enabled and then Visible take the new
				// Checked value.
				labelDomainError.Visible = textBoxDomain.Enabled = checkBox_textBoxDomain.Checked;
				if (checkBox_textBoxDomain.Checked) {
					Model.Domain = textBoxDomain.Text;
					// Focus moves into the box once it is enabled, so the domain can be typed
					// straight away.
					textBoxDomain.Select();
				} else Model.Domain = null;
			};
			// Checked already holds this value from the earlier assignment, so CheckedChanged,
			// which a CheckBox raises only when the value changes, does not fire and the model
			// stays as loaded.
			textBoxDomain.Enabled = checkBox_textBoxDomain.Checked = Model.Domain != null;
			textBoxUsername.Text = Model.Username;
			textBoxUsername.TextChanged += (o, e) => this.TextBoxUsernameChanged();
			textBoxUsername.KeyUp += (o, e) => this.TextBoxUsernameChanged();
			// The stored password is loaded as text into the box, which InitializeComponent masks
			// with UseSystemPasswordChar.
			textBoxPassword.Text = Model.Password;
			textBoxPassword.TextChanged += (o, e) => this.TextBoxPasswordChanged();
			textBoxPassword.KeyUp += (o, e) => this.TextBoxPasswordChanged();
			// Pushes outside changes back into the boxes. The names compared must match the
			// model's property names exactly.
			model.PropertyChanged += (o, e) => {
				if (e.PropertyName == "Domain")
				{
					// Example: with "corp" in the box and Domain set to null elsewhere, this
					// clears the box; TextChanged runs TextBoxDomainChanged, which stores null and
					// unticks the checkbox, and CheckedChanged then disables the box and hides its
					// error label.
					textBoxDomain.Text = Model.Domain;
					base.SetValidationResult(Model.ValidateDomain, labelDomainError);
				}
				else if (e.PropertyName == "Username")
				{
					textBoxUsername.Text = Model.Username;
					base.SetValidationResult(Model.ValidateUsername, labelUsernameError);
				}
				else if (e.PropertyName == "Password")
				{
					textBoxPassword.Text = Model.Password;
					base.SetValidationResult(Model.ValidatePassword, labelPasswordError);
				}
			};
			VerticalFlowLayout.DoLayout(this);
			RevalidateAll();
			this.OnBound();
		}
		
		#pragma warning restore 1591
		public void RevalidateAll()
		{
			// The domain result is set even while its label is hidden by an unticked checkbox.
			base.SetValidationResult(Model.ValidateDomain, labelDomainError);
			base.SetValidationResult(Model.ValidateUsername, labelUsernameError);
			base.SetValidationResult(Model.ValidatePassword, labelPasswordError);
		}

		public void TextBoxDomainChanged()
		{
			Model.Domain = textBoxDomain.Text == "" ? null : textBoxDomain.Text;
			// Typing ticks the checkbox. Clearing the text makes Domain null and unticks it, and
			// the CheckedChanged handler then disables the box and hides its error.
			checkBox_textBoxDomain.Checked = Model.Domain != null;
			RevalidateAll();
		}
		public void TextBoxUsernameChanged()
		{
			// As with the other fields, empty text becomes null so the validator sees an absent
			// value.
			Model.Username = textBoxUsername.Text == "" ? null : textBoxUsername.Text;
			RevalidateAll();
		}
		public void TextBoxPasswordChanged()
		{
			// An empty password is stored as null, not as "".
			Model.Password = textBoxPassword.Text == "" ? null : textBoxPassword.Text;
			RevalidateAll();
		}




		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		public void InitializeComponent()
		{
			this.checkBox_textBoxDomain = new System.Windows.Forms.CheckBox();
			this.textBoxDomain = new System.Windows.Forms.TextBox();
			this.labelDomainError = new System.Windows.Forms.Label();
			this.label_textBoxUsername = new System.Windows.Forms.Label();
			this.textBoxUsername = new System.Windows.Forms.TextBox();
			this.labelUsernameError = new System.Windows.Forms.Label();
			this.label_textBoxPassword = new System.Windows.Forms.Label();
			this.textBoxPassword = new System.Windows.Forms.TextBox();
			this.labelPasswordError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// checkBox_textBoxDomain
			// 
			this.Controls.Add(this.checkBox_textBoxDomain);
			this.checkBox_textBoxDomain.Name = "checkBox_textBoxDomain";
			this.checkBox_textBoxDomain.Location = new System.Drawing.Point(5, 5);
			this.checkBox_textBoxDomain.Size = new System.Drawing.Size(200, 21);
			this.checkBox_textBoxDomain.Text = "Dom\u00E9na";
			this.checkBox_textBoxDomain.AutoEllipsis = true;
			ControlExtensions.SetToolTip(this.checkBox_textBoxDomain, "Dom\u00E9na \u00FA\u010Dtu. M\u016F\u017E b\u00FDt pr\u00E1zdn\u00E1.");
			this.checkBox_textBoxDomain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxDomain.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxDomain
			// 
			this.Controls.Add(this.textBoxDomain);
			this.textBoxDomain.Name = "textBoxDomain";
			this.textBoxDomain.Location = new System.Drawing.Point(205, 5);
			this.textBoxDomain.Size = new System.Drawing.Size(300, 21);
			ControlExtensions.SetToolTip(this.textBoxDomain, "Dom\u00E9na \u00FA\u010Dtu. M\u016F\u017E b\u00FDt pr\u00E1zdn\u00E1.");
			this.textBoxDomain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxDomain.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelDomainError
			// 
			this.Controls.Add(this.labelDomainError);
			this.labelDomainError.Name = "labelDomainError";
			this.labelDomainError.Location = new System.Drawing.Point(505, 5);
			this.labelDomainError.Size = new System.Drawing.Size(150, 21);
			this.labelDomainError.AutoEllipsis = true;
			this.labelDomainError.ForeColor = System.Drawing.Color.Red;
			this.labelDomainError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDomainError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxUsername
			// 
			this.Controls.Add(this.label_textBoxUsername);
			this.label_textBoxUsername.Name = "label_textBoxUsername";
			this.label_textBoxUsername.Location = new System.Drawing.Point(5, 26);
			this.label_textBoxUsername.Size = new System.Drawing.Size(200, 21);
			this.label_textBoxUsername.Text = "U\u017Eivatelsk\u00E9 jm\u00E9no";
			this.label_textBoxUsername.AutoEllipsis = true;
			ControlExtensions.SetToolTip(this.label_textBoxUsername, "Zadejte n\u00E1zev \u00FA\u010Dtu Windows, pod kter\u00FDm slu\u017Eba pob\u011B\u017E\u00ED.");
			this.label_textBoxUsername.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxUsername.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxUsername
			// 
			this.Controls.Add(this.textBoxUsername);
			this.textBoxUsername.Name = "textBoxUsername";
			this.textBoxUsername.Location = new System.Drawing.Point(205, 26);
			this.textBoxUsername.Size = new System.Drawing.Size(300, 21);
			ControlExtensions.SetToolTip(this.textBoxUsername, "Zadejte n\u00E1zev \u00FA\u010Dtu Windows, pod kter\u00FDm slu\u017Eba pob\u011B\u017E\u00ED.");
			this.textBoxUsername.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxUsername.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelUsernameError
			// 
			this.Controls.Add(this.labelUsernameError);
			this.labelUsernameError.Name = "labelUsernameError";
			this.labelUsernameError.Location = new System.Drawing.Point(505, 26);
			this.labelUsernameError.Size = new System.Drawing.Size(150, 21);
			this.labelUsernameError.AutoEllipsis = true;
			this.labelUsernameError.ForeColor = System.Drawing.Color.Red;
			this.labelUsernameError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelUsernameError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxPassword
			// 
			this.Controls.Add(this.label_textBoxPassword);
			this.label_textBoxPassword.Name = "label_textBoxPassword";
			this.label_textBoxPassword.Location = new System.Drawing.Point(5, 47);
			this.label_textBoxPassword.Size = new System.Drawing.Size(200, 21);
			this.label_textBoxPassword.Text = "Heslo";
			this.label_textBoxPassword.AutoEllipsis = true;
			this.label_textBoxPassword.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxPassword.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxPassword
			// 
			this.Controls.Add(this.textBoxPassword);
			this.textBoxPassword.Name = "textBoxPassword";
			this.textBoxPassword.Location = new System.Drawing.Point(205, 47);
			this.textBoxPassword.Size = new System.Drawing.Size(300, 21);
			this.textBoxPassword.UseSystemPasswordChar = true;
			this.textBoxPassword.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPassword.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPasswordError
			// 
			this.Controls.Add(this.labelPasswordError);
			this.labelPasswordError.Name = "labelPasswordError";
			this.labelPasswordError.Location = new System.Drawing.Point(505, 47);
			this.labelPasswordError.Size = new System.Drawing.Size(150, 21);
			this.labelPasswordError.AutoEllipsis = true;
			this.labelPasswordError.ForeColor = System.Drawing.Color.Red;
			this.labelPasswordError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPasswordError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// userControlWindowsLoginTypeType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(660, 73);
			this.Name = "userControlWindowsLoginTypeType";
			this.Text = "userControlWindowsLoginTypeType";
			this.ResumeLayout(false);
		}

		public override string ToString()
		{
			// Null members become "" and are filtered out, so only created controls appear in the
			// list.
			return new[] { components + "", checkBox_textBoxDomain + "", textBoxDomain + "", labelDomainError + "", label_textBoxUsername + "", textBoxUsername + "", labelUsernameError + "", label_textBoxPassword + "", textBoxPassword + "", labelPasswordError + "" }.Where(o => o != "").Join(", ");
		}
	}
}
