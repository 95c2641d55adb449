/*
 * A WinForms control edits the PrevBlockHashes value of a PrevBlockHashesWrapper through a file
 * picker, with a caption label on the left and a red error label on the right. The constructor
 * builds the child controls first, since binding writes to them. Bind casts the model and hands it
 * to BindExact, which shows the model's validation result, loads the picker and then listens for
 * picker edits. Each edit writes the picker value back into the model and shows the new validation
 * result. Binding ends with a vertical flow layout pass and OnBound.
 */
using System.Linq;
using System.Windows.Forms;
using https___ezprava_net_xsd         = obvaRel.Xsd.https___ezprava_net_xsd;

namespace obvaRel.Xsd
{
	public class UserControlPrevBlockHashesWrapper : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;
		public Label label_filePickerPrevBlockHashes;
		public obvaRel.Controls.FilePicker filePickerPrevBlockHashes;
		public Label labelPrevBlockHashesError;

		private PrevBlockHashesWrapper model;
		public  PrevBlockHashesWrapper Model
		{
			get { return model; }
			set {        model = value; }
		}
		/// <summary>
		/// Returns the bound wrapper, so it stays null until BindExact has run.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }

		private ValidationProfile profile;
		public  override ValidationProfile Profile
		{
			get { return profile; }
			set {                 profile = value; }
		}

		public UserControlPrevBlockHashesWrapper()
		{
			InitializeComponent();
		
		}

		/// <summary>
		/// A model of any other type throws InvalidCastException at the cast.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			BindExact((PrevBlockHashesWrapper)model);
		}
	
		public void BindExact(PrevBlockHashesWrapper model)
		{
			// Rebinding the same model returns early, so the picker gets no second ValueChanged
			// handler.
			if (Model == model) return;
			Model = model;

			{
				SetValidationResult(Model.ValidatePrevBlockHashes, labelPrevBlockHashesError);

				filePickerPrevBlockHashes.Value = Model.PrevBlockHashes;
				// Subscribed after Value is set, so loading the initial value is not handled as an
				// edit.
				filePickerPrevBlockHashes.ValueChanged += (o, e) => FilePickerPrevBlockHashesChanged();
			}

			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			this.OnBound();
		}

		/// <summary>
		/// Runs on each picker ValueChanged after binding and keeps the model in step with the
		/// picker.
		/// </summary>
		public void FilePickerPrevBlockHashesChanged()
		{
			// The model is updated first so validation checks the new value.
			Model.PrevBlockHashes = filePickerPrevBlockHashes.Value;

			SetValidationResult(Model.ValidatePrevBlockHashes, labelPrevBlockHashesError);
		}

		/// <summary>
		/// Widths 150+300+150 from x=5 end at 605, so with 5 padding the client is 610 wide and
		/// 5+21+5=31 tall.
		/// </summary>
		public void InitializeComponent()
		{

			this.label_filePickerPrevBlockHashes = new System.Windows.Forms.Label();
			this.filePickerPrevBlockHashes = new obvaRel.Controls.FilePicker();
			this.labelPrevBlockHashesError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			

			this.Controls.Add(this.label_filePickerPrevBlockHashes);
			this.Controls.Add(this.filePickerPrevBlockHashes);
			this.Controls.Add(this.labelPrevBlockHashesError);
			
			// 
			// label_filePickerPrevBlockHashes
			// 
			this.label_filePickerPrevBlockHashes.Name = "label_filePickerPrevBlockHashes";
			this.label_filePickerPrevBlockHashes.Location = new System.Drawing.Point(5, 5);
			this.label_filePickerPrevBlockHashes.Size = new System.Drawing.Size(150, 21);
			this.label_filePickerPrevBlockHashes.Text = "PrevBlockHashes";
			this.label_filePickerPrevBlockHashes.AutoEllipsis = true;
			
			this.label_filePickerPrevBlockHashes.Padding = new Padding(0, 0, 0, 0);
			this.label_filePickerPrevBlockHashes.Margin  = new Padding(0, 0, 0, 0);
			
			// 
			// filePickerPrevBlockHashes
			// 
			this.filePickerPrevBlockHashes.Name = "filePickerPrevBlockHashes";
			this.filePickerPrevBlockHashes.Location = new System.Drawing.Point(155, 5);
			this.filePickerPrevBlockHashes.Size = new System.Drawing.Size(300, 21);
			
			this.filePickerPrevBlockHashes.Padding = new Padding(0, 0, 0, 0);
			this.filePickerPrevBlockHashes.Margin  = new Padding(0, 0, 0, 0);
			
			// 
			// labelPrevBlockHashesError
			// 
			this.labelPrevBlockHashesError.Name = "labelPrevBlockHashesError";
            this.labelPrevBlockHashesError.Location = new System.Drawing.Point(455, 5);
			this.labelPrevBlockHashesError.Size = new System.Drawing.Size(150, 21);
			this.labelPrevBlockHashesError.AutoEllipsis = true;
			this.labelPrevBlockHashesError.ForeColor = System.Drawing.Color.Red;
			
			this.labelPrevBlockHashesError.Padding = new Padding(0, 0, 0, 0);
			this.labelPrevBlockHashesError.Margin  = new Padding(0, 0, 0, 0);


			// 
			// UserControlPrevBlockHashesWrapper
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode       = System.Windows.Forms.AutoScaleMode.Font;
			
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin  = new Padding(0, 0, 0, 0);

			this.ClientSize = new System.Drawing.Size(610, 31);
			this.Name = "userControlPrevBlockHashesWrapper";
			this.Text = "userControlPrevBlockHashesWrapper";

			this.ResumeLayout(false);
		}

		public override string ToString()
		{
			string[] parts = new string[] {
			
				"" + components,
			
				"" + this.label_filePickerPrevBlockHashes,
				"" + this.filePickerPrevBlockHashes,
				"" + this.labelPrevBlockHashesError,

			};
			// Null fields become "" and are dropped before joining.
			return Util.LinqUtil.Join(parts.Where(o => o != ""), ", ");
		}
	}
}
