/*
 * A Windows Forms control edits a model that holds one of two alternatives: free text in u_niz, or
 * a structured unizf object. A radio button selects each alternative. BindExact copies the model's
 * state into the controls and attaches the control event handlers on the first bind only. It also
 * subscribes to the model's PropertyChanged, so changes flow both ways. Selecting either radio
 * button writes that side into the model and sets the other member to null. Clicking the link
 * opens a dialog whose nested editor binds to the same unizf instance.
 */
using static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.unizType;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4
{
	public class UserControl_choice_05 : UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;
		public RadioButton radioButton_textBoxU_niz;
		public TextBox textBoxU_niz;
		public Label labelU_nizError;
		public RadioButton radioButton_linkLabelExUnizf;
		public LinkLabelEx linkLabelExUnizf;
		public Label labelUnizfError;

		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.unizType.__choiceType_0 Model { get; set; }
		/// <summary>
		/// Validation goes through the bound model, so this stays null until Bind has run.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }

		private ValidationProfile profile;
		private bool handlersAttached;
		public override ValidationProfile Profile { get => profile; set => profile = value; }
		public UserControl_choice_05()
		{
			InitializeComponent();
		}

		public override void Bind(IValidatable model)
		{
			// The cast goes through object, so a model of any other type throws
			// InvalidCastException here.
			BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.unizType.__choiceType_0)(object)model);
		}

		public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.unizType.__choiceType_0 model)
		{
			// Binding the same instance again returns early; the control handlers below are
			// attached only on the first bind, while the model handler is attached once per
			// model.
			if (Model == model) return;
			Model = model;
			// Later binds to a different model reuse the existing control handlers. Those handlers
			// read Model when the event fires, so they always act on the most recently bound
			// model.
			bool attach = !handlersAttached;
			handlersAttached = true;

			if (attach) linkLabelExUnizf.Click += (o, e) =>
			{
				// The nested control binds the same unizf instance, so edits in the dialog change
				// Model.unizf in place.
				if (Model.unizf == null) return;
				UserControlUnizfType control = new UserControlUnizfType { Profile = Profile, Ctx = this.Ctx };
				control.BindExact(Model.unizf);
				FormDialog dialog = new FormDialog(control) { Text = "náhrady, implantáty, zařízení - formalizovaně" };
				dialog.ShowDialog();
			};
			SetValidationResult(Model.ValidateU_niz, labelU_nizError);
			textBoxU_niz.Text = Model.u_niz;
			bool b;
			// The text box is enabled only when u_niz is non-null, so an empty string still counts
			// as the chosen alternative.
			radioButton_textBoxU_niz.Checked = b = textBoxU_niz.Enabled = Model.u_niz != null;
			if (attach) textBoxU_niz.TextChanged += (o, e) => TextBoxU_nizChanged();
			if (attach) textBoxU_niz.KeyUp += (o, e) => TextBoxU_nizChanged();

			if (Model.unizf != null)
			{
				linkLabelExUnizf.BindExact(Model.unizf);
			}

			radioButton_linkLabelExUnizf.Checked = linkLabelExUnizf.Visible = b = Model.unizf != null;
			if (attach) radioButton_linkLabelExUnizf.CheckedChanged += (o, e) =>
			{
				if (radioButton_linkLabelExUnizf.Checked)
				{
					linkLabelExUnizf.Visible = true;
					// Switching back reuses the object last bound to the link label, keeping
					// earlier structured input. A new empty object is created only when the label
					// holds none.
					if (Model.unizf == null) Model.unizf = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.unizfType)linkLabelExUnizf.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.unizfType();
					linkLabelExUnizf.BindExact(Model.unizf);
				}
				else
				{
					Model.unizf = null;
					linkLabelExUnizf.Visible = false;
				}
			};

			if (attach) radioButton_textBoxU_niz.CheckedChanged += (o, e) => RadioButton_textBoxU_nizCheckedChanged();
			if (attach) radioButton_linkLabelExUnizf.CheckedChanged += (o, e) => RadioButton_linkLabelExUnizfCheckedChanged();
			// Changes made on the model side, for example by the nested dialog, flow back into the
			// controls here.
			model.PropertyChanged += (o, e) =>
			{
				if (e.PropertyName == nameof(Model.u_niz))
				{
					textBoxU_niz.Text = Model.u_niz;
					SetValidationResult(Model.ValidateU_niz, labelU_nizError);
				}
				else if (e.PropertyName == nameof(Model.unizf))
				{
					// Setting Checked raises the CheckedChanged handlers attached above, and those
					// handlers can write back into Model.
					radioButton_linkLabelExUnizf.Checked = Model.unizf != null;
					if (Model.unizf != null) linkLabelExUnizf.BindExact(Model.unizf);
				}
			};

			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		public void RadioButton_textBoxU_nizCheckedChanged()
		{
			textBoxU_niz.Enabled = textBoxU_niz.Visible = radioButton_textBoxU_niz.Checked;
			if (radioButton_textBoxU_niz.Checked)
			{
				// The current box text is copied into the model, and clearing unizf keeps at most
				// one alternative filled.
				Model.u_niz = textBoxU_niz.Text;
				if (linkLabelExUnizf != null) linkLabelExUnizf.Enabled = false;
				Model.unizf = null;
			}
		}

		public void RadioButton_linkLabelExUnizfCheckedChanged()
		{
			linkLabelExUnizf.Enabled = linkLabelExUnizf.Visible = radioButton_linkLabelExUnizf.Checked;
			if (radioButton_linkLabelExUnizf.Checked)
			{
				// If nothing was ever bound to the link label, its Model is null and unizf ends up
				// null.
				Model.unizf = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.unizfType)linkLabelExUnizf.Model;
				if (textBoxU_niz != null) textBoxU_niz.Enabled = false;
				Model.u_niz = null;
			}
		}

		public void TextBoxU_nizChanged()
		{
			// An empty box maps to null, so typing "a" and then deleting it unsets u_niz instead
			// of storing "".
			Model.u_niz = textBoxU_niz.Text=="" ? null : textBoxU_niz.Text;
			SetValidationResult(Model.ValidateU_niz, labelU_nizError);
		}

		public void InitializeComponent()
		{
			radioButton_textBoxU_niz = new RadioButton();
			textBoxU_niz = new TextBox();
			labelU_nizError = new Label();
			radioButton_linkLabelExUnizf = new RadioButton();
			linkLabelExUnizf = new LinkLabelEx();
			labelUnizfError = new Label();
			SuspendLayout();
			Controls.Add(radioButton_textBoxU_niz);
			Controls.Add(textBoxU_niz);
			Controls.Add(labelU_nizError);
			Controls.Add(radioButton_linkLabelExUnizf);
			Controls.Add(linkLabelExUnizf);
			Controls.Add(labelUnizfError);
			radioButton_textBoxU_niz.Name = "radioButton_textBoxU_niz";
			radioButton_textBoxU_niz.Location = new Point(5, 5);
			radioButton_textBoxU_niz.Size = new Size(150, 21);
			radioButton_textBoxU_niz.Text = "náhrady, implantáty, zařízení - volným textem";
			radioButton_textBoxU_niz.AutoEllipsis = true;
			radioButton_textBoxU_niz.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBGC.htm#typ_pok"">typ - pokyny</a> Buď vyplněno u_niz, nebo unizf.");
			radioButton_textBoxU_niz.Padding = new Padding(0,0,0,0);
			radioButton_textBoxU_niz.Margin = new Padding(0);
			textBoxU_niz.Name = "textBoxU_niz";
			textBoxU_niz.Location = new Point(156, 5);
			textBoxU_niz.Size = new Size(300, 21);
			textBoxU_niz.BorderStyle = BorderStyle.FixedSingle;
			textBoxU_niz.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBGC.htm#typ_pok"">typ - pokyny</a> Buď vyplněno u_niz, nebo unizf.");
			textBoxU_niz.Padding = new Padding(0,0,0,0);
			textBoxU_niz.Margin = new Padding(0);
			labelU_nizError.Name = "labelU_nizError";
			labelU_nizError.Location = new Point(457, 5);
			labelU_nizError.Size = new Size(150, 21);
			labelU_nizError.AutoEllipsis = true;
			labelU_nizError.ForeColor = Color.Red;
			labelU_nizError.Padding = new Padding(0,0,0,0);
			labelU_nizError.Margin = new Padding(0);
			radioButton_linkLabelExUnizf.Name = "radioButton_linkLabelExUnizf";
			radioButton_linkLabelExUnizf.Location = new Point(5, 26);
			radioButton_linkLabelExUnizf.Size = new Size(150, 21);
			radioButton_linkLabelExUnizf.Text = "náhrady, implantáty, zařízení - formalizovaně";
			radioButton_linkLabelExUnizf.AutoEllipsis = true;
			radioButton_linkLabelExUnizf.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBGC.htm#typ_pok"">typ - pokyny</a> Buď vyplněno u_niz, nebo unizf.");
			radioButton_linkLabelExUnizf.Padding = new Padding(0,0,0,0);
			radioButton_linkLabelExUnizf.Margin = new Padding(0);
			linkLabelExUnizf.Name = "linkLabelExUnizf";
			linkLabelExUnizf.Location = new Point(156, 26);
			linkLabelExUnizf.Size = new Size(300, 21);
			linkLabelExUnizf.Text = "Zobrazit";
			linkLabelExUnizf.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBGC.htm#typ_pok"">typ - pokyny</a> Buď vyplněno u_niz, nebo unizf.");
			linkLabelExUnizf.Padding = new Padding(0,0,0,0);
			linkLabelExUnizf.Margin = new Padding(0);
			labelUnizfError.Name = "labelUnizfError";
			labelUnizfError.Location = new Point(457, 26);
			labelUnizfError.Size = new Size(150, 21);
			labelUnizfError.AutoEllipsis = true;
			labelUnizfError.ForeColor = Color.Red;
			labelUnizfError.Padding = new Padding(0,0,0,0);
			labelUnizfError.Margin = new Padding(0);
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Padding = new Padding(5);
			Margin = new Padding(0);
			ClientSize = new Size(610, 52);
			Name = "userControl_choice_05";
			Text = "userControl_choice_05";
			ResumeLayout(false);
		}

		public override string ToString()
		{
			// Null fields concatenate to "" and are filtered out. The remaining control strings
			// are joined with ", ".
			return new[]
			{
				""+components,
				""+radioButton_textBoxU_niz,
				""+textBoxU_niz,
				""+labelU_nizError,
				""+radioButton_linkLabelExUnizf,
				""+linkLabelExUnizf,
				""+labelUnizfError
			}.Where(o => o != "").Join(", ");
		}
	}
}
