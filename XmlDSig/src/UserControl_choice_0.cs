/*
 * A WinForms editor for a two-way choice in a transform model: either an "any" value edited in a
 * nested UserControlAny, or an XPath string typed into a text box. BindExact stores the model,
 * shows the branch that is already set, fills the text box and its error label, and attaches the
 * event handlers. Checking a radio button writes that branch into the model and sets the other
 * branch to null. The nested control is created lazily by Init_userControlAny, which copies
 * Profile and Ctx at creation.
 */
using System.Linq;
using obvaRel.Util;
#pragma warning disable 108
namespace XmlDSig
{
	public class UserControl_choice_0 : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;
		public System.Windows.Forms.RadioButton radioButton_userControlAny;
		public System.Windows.Forms.GroupBox groupBoxAny;
		public System.Windows.Forms.RadioButton radioButton_textBoxXPath;
		public System.Windows.Forms.TextBox textBoxXPath;
		public System.Windows.Forms.Label labelXPathError;

		public UserControlAny userControlAny;


		XmlDSig.http___www_w3_org_2000_09_xmldsig_.TransformType.__choiceType_0 model;

		public XmlDSig.http___www_w3_org_2000_09_xmldsig_.TransformType.__choiceType_0 Model {
			get { return model; }
			set { model = value; }
		}

		obvaRel.Xsd.ValidationProfile profile;

		/// <summary>
		/// The bound model is the object that validation runs against.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable {
			get { return Model; }
		}

		public override obvaRel.Xsd.ValidationProfile Profile {
			get { return profile; }
			set { profile = value; }
		}

		public UserControl_choice_0 ()
		{
			InitializeComponent ();
		}

		/// <summary>
		/// A model of any other type fails the cast and throws.
		/// </summary>
		public override void Bind(obvaRel.Xsd.IValidatable model)
		{ BindExact((http___www_w3_org_2000_09_xmldsig_.TransformType.__choiceType_0)model); }

		public void BindExact(XmlDSig.http___www_w3_org_2000_09_xmldsig_.TransformType.__choiceType_0 model)
		{
			// Rebinding the same instance returns here, so its handlers are not attached a second
			// time.
			if (Model == model) return;
			Model = model;
			if (Model.any != null) {
				if (userControlAny == null) Init_userControlAny ();
				userControlAny.BindExact (Model.any);
			}

			// The radio button's checked state and the group's visibility both follow whether any
			// is set.
			groupBoxAny.Visible = radioButton_userControlAny.Checked = Model.any != null;
			radioButton_userControlAny.CheckedChanged += (o, e) => {
				if (radioButton_userControlAny.Checked) {
					groupBoxAny.Visible = true;
					if (userControlAny == null) {
						Init_userControlAny ();
					}
					// When switching to any with no value, the nested control's model is stored
					// into Model through Ctx before rebinding.
					if (Model.any == null) Ctx.TransformType_any_Set (Model, userControlAny.Model);
					userControlAny.BindExact (Model.any);
				} else {
					Model.any = null;
					groupBoxAny.Visible = false;
				}

				// Visibility of the group changed, so the vertical layout is redone.
				obvaRel.Controls.VerticalFlowLayout.DoLayout (this);
			};

			SetValidationResult (Model.ValidateXPath, labelXPathError);
			textBoxXPath.Text = Model.XPath;
			// The text box is editable only while XPath is non-null.
			radioButton_textBoxXPath.Checked = textBoxXPath.Enabled = Model.XPath != null;
			textBoxXPath.TextChanged += (o, e) => TextBoxXPathChanged();
			textBoxXPath.KeyUp += (o, e) => TextBoxXPathChanged();
			radioButton_userControlAny.CheckedChanged += (o, e) => RadioButton_userControlAnyCheckedChanged();
			radioButton_textBoxXPath.CheckedChanged += (o, e) => RadioButton_textBoxXPathCheckedChanged();

			obvaRel.Controls.VerticalFlowLayout.DoLayout (this);
			OnBound();
		}

		public void RadioButton_userControlAnyCheckedChanged()
		{
			userControlAny.Enabled = userControlAny.Visible = radioButton_userControlAny.Checked;
			if (radioButton_userControlAny.Checked) {
				if (userControlAny == null) {
					Init_userControlAny ();
					userControlAny.BindExact (Model.any);
				} else {
					// The existing nested control's model is put back into Model, restoring a
					// value cleared by choosing XPath.
					Ctx.TransformType_any_Set (Model, userControlAny.Model);
				}

				if (textBoxXPath != null) textBoxXPath.Enabled = false;
				Model.XPath = null;
			}
		}

		public void RadioButton_textBoxXPathCheckedChanged()
		{
			textBoxXPath.Enabled = textBoxXPath.Visible = radioButton_textBoxXPath.Checked;
			if (radioButton_textBoxXPath.Checked) {
				// The raw text is copied here, so an empty box stores "" rather than null.
				Model.XPath = textBoxXPath.Text;
				if (userControlAny != null) userControlAny.Enabled = false;
				Model.any = null;
			}
		}

		public void TextBoxXPathChanged()
		{
			// Clearing the box stores null, for example "" gives null, and validation then runs
			// again on that value.
			Model.XPath = textBoxXPath.Text == "" ? null : textBoxXPath.Text;
			SetValidationResult (Model.ValidateXPath, labelXPathError);
		}

		public void InitializeComponent()
		{
			this.radioButton_userControlAny = new System.Windows.Forms.RadioButton();
			this.groupBoxAny = new System.Windows.Forms.GroupBox();
			this.radioButton_textBoxXPath = new System.Windows.Forms.RadioButton();
			this.textBoxXPath = new System.Windows.Forms.TextBox();
			this.labelXPathError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.Controls.Add(this.radioButton_userControlAny);
			this.Controls.Add(this.groupBoxAny);
			this.Controls.Add(this.radioButton_textBoxXPath);
			this.Controls.Add(this.textBoxXPath);
			this.Controls.Add(this.labelXPathError);
			this.radioButton_userControlAny.Name = "radioButton_userControlAny";
			this.radioButton_userControlAny.Location = new System.Drawing.Point(5, 5);
			this.radioButton_userControlAny.Size = new System.Drawing.Size(150, 21);
			this.radioButton_userControlAny.Text = "any";
			this.radioButton_userControlAny.AutoEllipsis = true;
			this.radioButton_userControlAny.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.radioButton_userControlAny.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.groupBoxAny.Name = "groupBoxAny";
			this.groupBoxAny.Location = new System.Drawing.Point(5, 26);
			this.groupBoxAny.Size = new System.Drawing.Size(104, 30);
			this.groupBoxAny.Padding = new System.Windows.Forms.Padding (2, 2, 2, 2);
			this.groupBoxAny.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.radioButton_textBoxXPath.Name = "radioButton_textBoxXPath";
			this.radioButton_textBoxXPath.Location = new System.Drawing.Point(5, 26);
			this.radioButton_textBoxXPath.Size = new System.Drawing.Size(150, 21);
			this.radioButton_textBoxXPath.Text = "XPath";
			this.radioButton_textBoxXPath.AutoEllipsis = true;
			this.radioButton_textBoxXPath.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.radioButton_textBoxXPath.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.textBoxXPath.Name = "textBoxXPath";
			this.textBoxXPath.Location = new System.Drawing.Point(155, 26);
			this.textBoxXPath.Size = new System.Drawing.Size(300, 21);
			this.textBoxXPath.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.textBoxXPath.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.labelXPathError.Name = "labelXPathError";
			this.labelXPathError.Location = new System.Drawing.Point(455, 26);
			this.labelXPathError.Size = new System.Drawing.Size(150, 21);
			this.labelXPathError.AutoEllipsis = true;
			this.labelXPathError.ForeColor = System.Drawing.Color.Red;
			this.labelXPathError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.labelXPathError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding (5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 52);
			this.Name = "userControl_choice_0";
			this.Text = "userControl_choice_0";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Profile and Ctx are copied only once, here, so both must be set before this runs.
		/// </summary>
		public void Init_userControlAny()
		{
			userControlAny = new UserControlAny ();
			userControlAny.Profile = Profile;
			userControlAny.Ctx = Ctx;
			groupBoxAny.Controls.Add(userControlAny);
			userControlAny.Name = "userControlAny";
			userControlAny.Location = new System.Drawing.Point(2, 7);
			userControlAny.Size = new System.Drawing.Size(100, 21);
		}

		public override string ToString()
		{
			var items = new[] {
				"" + components,
				"" + radioButton_userControlAny,
				"" + groupBoxAny,
				"" + radioButton_textBoxXPath,
				"" + textBoxXPath,
				"" + labelXPathError,
				"" + userControlAny
			};

			// Null members concatenate to "" and are dropped; the rest are joined with ", ".
			return items.Where (o => o != "").Join (", ");
		}

	}
}
