/*
 * Shows and edits the kod field of an nkr polozkaCiselnikaType model. A check box marks kod as
 * present, a big-integer text box holds its value and a red label shows the ValidateKod result.
 * BindExact sets the controls from the model before subscribing any handlers. After that, text
 * edits, check box toggles and model PropertyChanged notifications keep kod, the controls and the
 * label in step.
 */
using System.Linq;
using System.Windows.Forms;

using Dasta4;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
	public class UserControlPolozkaCiselnikaType : UserControlBaseWithCtx<Ctx>
	{
		#region Controls' variables
		public System.ComponentModel.IContainer components;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxKod;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxKod;
		public System.Windows.Forms.Label labelKodError;
			#endregion

		Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType model;
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType Model { get => model; set => model = value; }
		public override IValidatable Validatable { get { return Model; } }

		ValidationProfile profile;
		public override ValidationProfile Profile { get => profile; set => profile = value; }

		public UserControlPolozkaCiselnikaType() { InitializeComponent(); }

		public override void Bind(IValidatable model) { BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType)model); }
		public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType model)
		{
			// Binding the instance that is already bound does nothing. Without this check every
			// event handler would be attached again, and each edit would run twice.
			if (Model == model) return;
			Model = model;

			SetValidationResult(Model.ValidateKod, labelKodError);

			if (Model.kod != null) nullableBigIntegerTextBoxKod.Value = (System.Numerics.BigInteger)Model.kod;
			// Checked and Enabled are both derived from whether kod exists. For example, a null
			// kod leaves the box unticked and the text box disabled.
			checkBox_nullableBigIntegerTextBoxKod.Checked = nullableBigIntegerTextBoxKod.Enabled = (Model.kod != null);
			nullableBigIntegerTextBoxKod.TextChanged += (o, e) => NullableBigIntegerTextBoxKodChanged();
			nullableBigIntegerTextBoxKod.KeyUp += (o, e) => NullableBigIntegerTextBoxKodChanged();
			// The parameter names are swapped here, but both go unused; the handler reads only the
			// check box state.
			checkBox_nullableBigIntegerTextBoxKod.CheckedChanged += (e, o) =>
			{
				labelKodError.Visible = nullableBigIntegerTextBoxKod.Enabled = checkBox_nullableBigIntegerTextBoxKod.Checked;
				if (checkBox_nullableBigIntegerTextBoxKod.Checked) { Model.kod = nullableBigIntegerTextBoxKod.Value; nullableBigIntegerTextBoxKod.Select(); }
				else Model.kod = null;
			};
			checkBox_nullableBigIntegerTextBoxKod.Checked = nullableBigIntegerTextBoxKod.Enabled = (Model.kod != null);

			// Keeps the text box in sync when kod is set outside this control, and revalidates it.
			model.PropertyChanged += ((o, e) =>
			{
				switch (e.PropertyName)
				{
					case "kod":
						nullableBigIntegerTextBoxKod.Value = Model.kod; this.SetValidationResult(Model.ValidateKod, labelKodError);
						break;
				}
			});

			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		/// <summary>
		/// Called from both TextChanged and KeyUp, so a single keystroke can store the same value
		/// into kod twice.
		/// </summary>
		public void NullableBigIntegerTextBoxKodChanged() { Model.kod = nullableBigIntegerTextBoxKod.Value; checkBox_nullableBigIntegerTextBoxKod.Checked = (Model.kod != null); this.SetValidationResult(Model.ValidateKod, labelKodError); }

		#region Windows Form Designer generated code

		/// <summary>
		/// The label's ForeColor is red and AutoEllipsis shortens a long validation message to fit
		/// its 150-pixel width.
		/// </summary>
		public void InitializeComponent()
		{
			this.checkBox_nullableBigIntegerTextBoxKod = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxKod = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelKodError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			// userControlPolozkaCiselnikaType
			//
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxKod);
			this.Controls.Add(this.nullableBigIntegerTextBoxKod);
			this.Controls.Add(this.labelKodError);
			// 
			// checkBox_nullableBigIntegerTextBoxKod
			//
			this.checkBox_nullableBigIntegerTextBoxKod.Name = "checkBox_nullableBigIntegerTextBoxKod";
			this.checkBox_nullableBigIntegerTextBoxKod.Location = new System.Drawing.Point(5, 5);
			this.checkBox_nullableBigIntegerTextBoxKod.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxKod.Text = "kod";
			this.checkBox_nullableBigIntegerTextBoxKod.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxKod.SetToolTip("Kód číselníkové položky");
			this.checkBox_nullableBigIntegerTextBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxKod
			//
			this.nullableBigIntegerTextBoxKod.Name = "nullableBigIntegerTextBoxKod";
			this.nullableBigIntegerTextBoxKod.Location = new System.Drawing.Point(156, 5);
			this.nullableBigIntegerTextBoxKod.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxKod.SetToolTip("Kód číselníkové položky");
			this.nullableBigIntegerTextBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKodError
			//
			this.labelKodError.Name = "labelKodError";
			this.labelKodError.Location = new System.Drawing.Point(457, 5);
			this.labelKodError.Size = new System.Drawing.Size(150, 21);
			this.labelKodError.AutoEllipsis = true;
			this.labelKodError.ForeColor = System.Drawing.Color.Red;
			this.labelKodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// UserControlBaseWithCtx
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 31);
			this.Name = "userControlPolozkaCiselnikaType";
			this.Text = "userControlPolozkaCiselnikaType";
			this.ResumeLayout(false);
		}

		#endregion

        public override string ToString()
        {
            // Empty strings come from null fields and are filtered out before joining with ", ".
            return LinqUtil.Join(new string[] { "" + components, "" + checkBox_nullableBigIntegerTextBoxKod, "" + nullableBigIntegerTextBoxKod, "" + labelKodError }.Where(o => o != ""), ", ");
        }
    }
}
