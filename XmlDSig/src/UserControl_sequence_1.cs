/*
 * A control that edits the Seed and PgenCounter values of a DSAKeyValueType sequence model, each
 * with a label, a FilePicker and a red error label. BindExact stores the model, shows each value's
 * validation result, copies the value into its picker and subscribes to that picker's
 * ValueChanged. Each change handler writes the picker's value back to the model and validates it
 * again.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace XmlDSig {
	public class UserControl_sequence_1 : UserControlBaseWithCtx<Ctx> {
		public System.ComponentModel.IContainer components;
		public Label label_filePickerSeed;
		public FilePicker filePickerSeed;
		public Label labelSeedError;
		public Label label_filePickerPgenCounter;
		public FilePicker filePickerPgenCounter;
		public Label labelPgenCounterError;

		public http___www_w3_org_2000_09_xmldsig_.DSAKeyValueType.__sequenceType_1 Model { get; set; }

		public override IValidatable Validatable {
			get {
				return Model;
			}
		}

		public override ValidationProfile Profile { get; set; }

		public UserControl_sequence_1() {
			InitializeComponent();
		}

		public override void Bind(IValidatable model) {
			BindExact((http___www_w3_org_2000_09_xmldsig_.DSAKeyValueType.__sequenceType_1)model);
		}

		public void BindExact(http___www_w3_org_2000_09_xmldsig_.DSAKeyValueType.__sequenceType_1 model) {
			// Binding the same instance again returns early, so no further handlers are attached
			// and layout does not rerun.
			if (ReferenceEquals(Model, model)) return;
			Model = model;
			base.SetValidationResult(new Action<ValidationContext, string>(Model.ValidateSeed), labelSeedError);
			// The value is assigned before the handler is subscribed, so loading it does not
			// trigger this bind's write-back handler.
			filePickerSeed.Value = Model.Seed;
			filePickerSeed.ValueChanged += (o, e) => FilePickerSeedChanged();
			base.SetValidationResult(new Action<ValidationContext, string>(Model.ValidatePgenCounter), labelPgenCounterError);
			filePickerPgenCounter.Value = Model.PgenCounter;
			filePickerPgenCounter.ValueChanged += (o, e) => FilePickerPgenCounterChanged();
			VerticalFlowLayout.DoLayout(this);
			this.OnBound();
		}

		/// <summary>
		/// The model is updated before ValidateSeed runs, because the validator checks the model
		/// and not the picker.
		/// </summary>
		public void FilePickerSeedChanged() {
			Model.Seed = filePickerSeed.Value;
			base.SetValidationResult(new Action<ValidationContext, string>(Model.ValidateSeed), labelSeedError);
		}

		public void FilePickerPgenCounterChanged() {
			Model.PgenCounter = filePickerPgenCounter.Value;
			base.SetValidationResult(new Action<ValidationContext, string>(Model.ValidatePgenCounter), labelPgenCounterError);
		}

		/// <summary>
		/// Rows start at y 5 and 26 and are 21 high, with columns at x 5, 155 and 455. The client
		/// width of 610 is 455 + 150 + 5 padding, and the height of 52 is 26 + 21 + 5.
		/// </summary>
		public void InitializeComponent() {
			label_filePickerSeed = new Label();
			filePickerSeed = new FilePicker();
			labelSeedError = new Label();
			label_filePickerPgenCounter = new Label();
			filePickerPgenCounter = new FilePicker();
			labelPgenCounterError = new Label();
			this.SuspendLayout();
			this.Controls.Add(label_filePickerSeed);
			this.Controls.Add(filePickerSeed);
			this.Controls.Add(labelSeedError);
			this.Controls.Add(label_filePickerPgenCounter);
			this.Controls.Add(filePickerPgenCounter);
			this.Controls.Add(labelPgenCounterError);
			label_filePickerSeed.Name = "label_filePickerSeed";
			label_filePickerSeed.Location = new Point(5, 5);
			label_filePickerSeed.Size = new Size(150, 21);
			label_filePickerSeed.Text = "Seed";
			label_filePickerSeed.AutoEllipsis = true;
			label_filePickerSeed.Padding = new Padding(0, 0, 0, 0);
			label_filePickerSeed.Margin = new Padding(0, 0, 0, 0);
			filePickerSeed.Name = "filePickerSeed";
			filePickerSeed.Location = new Point(155, 5);
			filePickerSeed.Size = new Size(300, 21);
			filePickerSeed.Padding = new Padding(0, 0, 0, 0);
			filePickerSeed.Margin = new Padding(0, 0, 0, 0);
			labelSeedError.Name = "labelSeedError";
			labelSeedError.Location = new Point(455, 5);
			labelSeedError.Size = new Size(150, 21);
			labelSeedError.AutoEllipsis = true;
			labelSeedError.ForeColor = Color.Red;
			labelSeedError.Padding = new Padding(0, 0, 0, 0);
			labelSeedError.Margin = new Padding(0, 0, 0, 0);
			label_filePickerPgenCounter.Name = "label_filePickerPgenCounter";
			label_filePickerPgenCounter.Location = new Point(5, 26);
			label_filePickerPgenCounter.Size = new Size(150, 21);
			label_filePickerPgenCounter.Text = "PgenCounter";
			label_filePickerPgenCounter.AutoEllipsis = true;
			label_filePickerPgenCounter.Padding = new Padding(0, 0, 0, 0);
			label_filePickerPgenCounter.Margin = new Padding(0, 0, 0, 0);
			filePickerPgenCounter.Name = "filePickerPgenCounter";
			filePickerPgenCounter.Location = new Point(155, 26);
			filePickerPgenCounter.Size = new Size(300, 21);
			filePickerPgenCounter.Padding = new Padding(0, 0, 0, 0);
			filePickerPgenCounter.Margin = new Padding(0, 0, 0, 0);
			labelPgenCounterError.Name = "labelPgenCounterError";
			labelPgenCounterError.Location = new Point(455, 26);
			labelPgenCounterError.Size = new Size(150, 21);
			labelPgenCounterError.AutoEllipsis = true;
			labelPgenCounterError.ForeColor = Color.Red;
			labelPgenCounterError.Padding = new Padding(0, 0, 0, 0);
			labelPgenCounterError.Margin = new Padding(0, 0, 0, 0);
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new Size(610, 52);
			this.Name = "userControl_sequence_1";
			this.Text = "userControl_sequence_1";
			this.ResumeLayout(false);
		}

		public override string ToString() {
			string[] parts = new string[] {
				string.Concat(components),
				string.Concat(label_filePickerSeed),
				string.Concat(filePickerSeed),
				string.Concat(labelSeedError),
				string.Concat(label_filePickerPgenCounter),
				string.Concat(filePickerPgenCounter),
				string.Concat(labelPgenCounterError)
			};
			// Null fields concatenate to empty strings and are filtered out before joining.
			return LinqUtil.Join(parts.Where(o => o != ""), ", ");
		}
	}
}
