/*
 * Presents a RestEndpoint for editing as rows of controls: a verb text box, a path text box and a
 * ReturnsArray checkbox, each beside a red error label. Bind stores the model, shows each
 * property's validation result and current value, and then subscribes change handlers. Each
 * handler writes its control's value back into the model and re-runs that property's validation
 * into the matching label.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Xsd.https___belrolix_net_wsdl;
using obvaRel.Controls;
using obvaRel.Wsdl;

namespace obvaRel.Xsd
{
	[Field(NodeUri = "obvaRel.Xsd:UserControlRestEndpoint")]
	public class UserControlRestEndpoint : UserControlBase
	{
		public IContainer components;
		public Label                     label_textBoxVerb;
		public TextBox                   textBoxVerb;
		public Label                     labelVerbError;
		public Label                     label_textBoxPath;
		public TextBox                   textBoxPath;
		public Label                     labelPathError;
		public NullableCheckBoxEx        nullableCheckBoxExReturnsArray;
		public Label                     labelReturnsArrayError;

		public RestEndpoint Model { get; set; }

		public override IValidatable  Validatable { get { return Model; } } 
		public override ValidationProfile Profile { get; set; }

		public UserControlRestEndpoint()
		{
			InitializeComponent();
		}

		public override void Bind(IValidatable model)
		{
			Bind((RestEndpoint)model);
		}

		public void Bind(RestEndpoint model)
		{
			Model = model;
			// Validation is shown before the value is copied in, so the label reflects the model
			// as it was received.
			SetValidationResult(Model.ValidateVerb, labelVerbError);
			textBoxVerb.Text            = Model.Verb;
			// Handlers are attached only after Text is set, so loading the model's value does not
			// write it back. TextChanged and KeyUp can both fire for one edit, which just repeats
			// the same copy and validation.
			textBoxVerb.TextChanged += (o,e) => TextBoxVerbChanged();
			textBoxVerb.KeyUp       += (o,e) => TextBoxVerbChanged();
			SetValidationResult(Model.ValidatePath, labelPathError);
			textBoxPath.Text            = Model.Path;
			textBoxPath.TextChanged += (o,e) => TextBoxPathChanged();
			textBoxPath.KeyUp       += (o,e) => TextBoxPathChanged();
			SetValidationResult(Model.ValidateReturnsArray, labelReturnsArrayError);
			// A null ReturnsArray leaves the checkbox in its initial state.
			if (Model.ReturnsArray.HasValue) nullableCheckBoxExReturnsArray.Checked = Model.ReturnsArray.Value;
			nullableCheckBoxExReturnsArray.CheckedChanged += (o,e) => NullableCheckBoxExReturnsArrayChanged();
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		public void TextBoxVerbChanged()
		{
			// An empty box sets Verb to null rather than to an empty string.
			Model.Verb = textBoxVerb.Text == "" ? null : textBoxVerb.Text;
			SetValidationResult(Model.ValidateVerb, labelVerbError);
		}

		public void TextBoxPathChanged()
		{
			// As with Verb, an empty box clears Path to null.
			Model.Path = textBoxPath.Text == "" ? null : textBoxPath.Text;
			SetValidationResult(Model.ValidatePath, labelPathError);
		}

		public void NullableCheckBoxExReturnsArrayChanged()
		{
			Model.ReturnsArray = nullableCheckBoxExReturnsArray.Checked;
			SetValidationResult(Model.ValidateReturnsArray, labelReturnsArrayError);
		}

		public void InitializeComponent()
		{
			this.label_textBoxVerb          = new System.Windows.Forms.Label();
			this.textBoxVerb                = new System.Windows.Forms.TextBox();
			this.labelVerbError             = new System.Windows.Forms.Label();
			this.label_textBoxPath          = new System.Windows.Forms.Label();
			this.textBoxPath                = new System.Windows.Forms.TextBox();
			this.labelPathError             = new System.Windows.Forms.Label();
			this.nullableCheckBoxExReturnsArray = new obvaRel.Controls.NullableCheckBoxEx();
			this.labelReturnsArrayError     = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.Controls.Add(this.label_textBoxVerb);
			this.Controls.Add(this.textBoxVerb);
			this.Controls.Add(this.labelVerbError);
			this.Controls.Add(this.label_textBoxPath);
			this.Controls.Add(this.textBoxPath);
			this.Controls.Add(this.labelPathError);
			this.Controls.Add(this.nullableCheckBoxExReturnsArray);
			this.Controls.Add(this.labelReturnsArrayError);
			// label_textBoxVerb
			this.label_textBoxVerb.Name     = "label_textBoxVerb";
			this.label_textBoxVerb.Location = new System.Drawing.Point(005,005);
			this.label_textBoxVerb.Size     = new System.Drawing.Size(150,021);
			this.label_textBoxVerb.Text     = "Verb";
			this.label_textBoxVerb.AutoEllipsis = true;
			this.label_textBoxVerb.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.label_textBoxVerb.Margin = new Padding(0,0,0,0);
			// textBoxVerb
			this.textBoxVerb.Name     = "textBoxVerb";
			this.textBoxVerb.Location = new System.Drawing.Point(155,005);
			this.textBoxVerb.Size     = new System.Drawing.Size(300,021);
			this.textBoxVerb.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxVerb.Margin = new Padding(0,0,0,0);
			// labelVerbError
			this.labelVerbError.Name      = "labelVerbError";
			this.labelVerbError.Location  = new System.Drawing.Point(455,005);
			this.labelVerbError.Size      = new System.Drawing.Size(150,021);
			this.labelVerbError.AutoEllipsis = true;
			this.labelVerbError.ForeColor = System.Drawing.Color.Red;
			this.labelVerbError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelVerbError.Margin = new Padding(0,0,0,0);
			// label_textBoxPath
			this.label_textBoxPath.Name     = "label_textBoxPath";
			this.label_textBoxPath.Location = new System.Drawing.Point(005,026);
			this.label_textBoxPath.Size     = new System.Drawing.Size(150,021);
			this.label_textBoxPath.Text     = "Path";
			this.label_textBoxPath.AutoEllipsis = true;
			this.label_textBoxPath.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.label_textBoxPath.Margin = new Padding(0,0,0,0);
			// textBoxPath
			this.textBoxPath.Name     = "textBoxPath";
			this.textBoxPath.Location = new System.Drawing.Point(155,026);
			this.textBoxPath.Size     = new System.Drawing.Size(300,021);
			this.textBoxPath.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxPath.Margin = new Padding(0,0,0,0);
			// labelPathError
			this.labelPathError.Name      = "labelPathError";
			this.labelPathError.Location  = new System.Drawing.Point(455,026);
			this.labelPathError.Size      = new System.Drawing.Size(150,021);
			this.labelPathError.AutoEllipsis = true;
			this.labelPathError.ForeColor = System.Drawing.Color.Red;
			this.labelPathError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelPathError.Margin = new Padding(0,0,0,0);
			// nullableCheckBoxExReturnsArray
			this.nullableCheckBoxExReturnsArray.Name      = "nullableCheckBoxExReturnsArray";
			this.nullableCheckBoxExReturnsArray.Location  = new System.Drawing.Point(005,047);
			this.nullableCheckBoxExReturnsArray.Size      = new System.Drawing.Size(450,021);
			this.nullableCheckBoxExReturnsArray.Text      = "ReturnsArray";
			this.nullableCheckBoxExReturnsArray.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.nullableCheckBoxExReturnsArray.Margin = new Padding(0,0,0,0);
			// labelReturnsArrayError
			this.labelReturnsArrayError.Name      = "labelReturnsArrayError";
			this.labelReturnsArrayError.Location  = new System.Drawing.Point(455,047);
			this.labelReturnsArrayError.Size      = new System.Drawing.Size(150,021);
			this.labelReturnsArrayError.AutoEllipsis = true;
			this.labelReturnsArrayError.ForeColor = System.Drawing.Color.Red;
			this.labelReturnsArrayError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelReturnsArrayError.Margin = new Padding(0,0,0,0);
			// userControlRestEndpoint

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize  = new System.Drawing.Size(610,073);
			this.Name = "userControlRestEndpoint";
			this.Text = "userControlRestEndpoint";
			this.ResumeLayout(false);
		}
		public override string ToString()
		{
			var s=new[]{
			"" + components,
			"" + label_textBoxVerb,
			"" + textBoxVerb,
			"" + labelVerbError,
			"" + label_textBoxPath,
			"" + textBoxPath,
			"" + labelPathError,
			"" + nullableCheckBoxExReturnsArray,
			"" + labelReturnsArrayError,
		};
			// Fields that concatenate to "", such as a null components, are dropped before joining
			// with commas.
			return LinqUtil.Join(s.Where(o=>o!=""), ", ");
		}

	}
}
