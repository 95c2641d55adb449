/*
 * Edits a WatchDogConnectionConfigType model through one text box and two Int32TextBox fields,
 * each row paired with a red error label. Bind casts the incoming model and hands it to BindExact.
 * BindExact loads the boxes, attaches handlers that write each edit into the model and revalidate,
 * and subscribes to the model's PropertyChanged so changes made elsewhere flow back into the
 * boxes. RevalidateAll sends the model's three validations into their labels through the base
 * class's SetValidationResult. The constructor's InitializeComponent must run before any bind,
 * since BindExact uses the controls it creates.
 */
using System.Linq;
using obvaRel.Controls;
using obvaRel.Util;

namespace rensaVik
{
	/// <summary>User control for type 'WatchDogConnectionConfigType'.</summary>
	public class UserControlWatchDogConnectionConfigType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>Required designer variable.</summary>
		public System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Each field is one row of caption, input and error label at x 5, 205 and 505, with rows
		/// 21 pixels apart at y 5, 26 and 47; the client size of 660 by 73 is 505 + 150 + 5 padding
		/// wide and 47 + 21 + 5 padding high.
		/// </summary>
		public System.Windows.Forms.Label label_textBoxIcp;
		public System.Windows.Forms.TextBox textBoxIcp;
		public System.Windows.Forms.Label labelIcpError;
		public System.Windows.Forms.Label label_int32TextBoxInterval_minutes;
		public Int32TextBox int32TextBoxInterval_minutes;
		public System.Windows.Forms.Label labelInterval_minutesError;
		public System.Windows.Forms.Label label_int32TextBoxWaitBeforeAlarm_minutes;
		public Int32TextBox int32TextBoxWaitBeforeAlarm_minutes;
		public System.Windows.Forms.Label labelWaitBeforeAlarm_minutesError;

		/// <summary>
		/// Stays null until BindExact runs; RevalidateAll and the three change handlers read
		/// through Model, so they need a bound model.
		/// </summary>
		private https___ezprava_net_eZpravaWindowsServiceGui.WatchDogConnectionConfigType _model = null;
		public https___ezprava_net_eZpravaWindowsServiceGui.WatchDogConnectionConfigType Model { get { return _model; } set { _model = value; } }
		public override obvaRel.Xsd.IValidatable Validatable
		{
			get { return Model; }
		}
		/// <summary>
		/// Only stored and returned by Profile; nothing in this class reads it.
		/// </summary>
		private obvaRel.Xsd.ValidationProfile _profile;
		public override obvaRel.Xsd.ValidationProfile Profile { get { return _profile; } set { _profile = value; } }

		public UserControlWatchDogConnectionConfigType()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			// A model of any other type makes the cast throw InvalidCastException. A null model
			// passes the cast, and before any bind it equals the null Model, so BindExact returns
			// without doing anything.
			BindExact((https___ezprava_net_eZpravaWindowsServiceGui.WatchDogConnectionConfigType)(object)model);
		}
		#pragma warning disable 1591
		public void BindExact(https___ezprava_net_eZpravaWindowsServiceGui.WatchDogConnectionConfigType model)
		{
			// Returning early for the same instance keeps the handlers below from being attached a
			// second time to the same boxes and model.
			if (this.Model == model) return;
			this.Model = model;
			// Each box is filled before its change handlers are attached, so the initial fill does
			// not write back into the model.
			textBoxIcp.Text = Model.Icp;
			// TextChanged and KeyUp both call the same handler, so one keystroke may run it twice;
			// repeating the assignment only revalidates again.
			textBoxIcp.TextChanged += (o, e) => this.TextBoxIcpChanged();
			textBoxIcp.KeyUp += (o, e) => this.TextBoxIcpChanged();
			// Integer fields are copied through Value rather than Text, and their handlers write
			// Value back with no empty-to-null step.
			int32TextBoxInterval_minutes.Value = Model.Interval_minutes;
			int32TextBoxInterval_minutes.TextChanged += (o, e) => this.Int32TextBoxInterval_minutesChanged();
			int32TextBoxInterval_minutes.KeyUp += (o, e) => this.Int32TextBoxInterval_minutesChanged();
			int32TextBoxWaitBeforeAlarm_minutes.Value = Model.WaitBeforeAlarm_minutes;
			int32TextBoxWaitBeforeAlarm_minutes.TextChanged += (o, e) => this.Int32TextBoxWaitBeforeAlarm_minutesChanged();
			int32TextBoxWaitBeforeAlarm_minutes.KeyUp += (o, e) => this.Int32TextBoxWaitBeforeAlarm_minutesChanged();
			// Pushes changes made elsewhere back into the boxes. The names compared must match the
			// model's property names exactly, or that field stops refreshing.
			model.PropertyChanged += (o, e) => {
				// Each branch refreshes only the changed field's label, not all three. Assigning
				// the box here can raise its TextChanged, which runs the box handler, writes the
				// same value back to Model and then revalidates every field.
				if (e.PropertyName == "Icp")
				{
					textBoxIcp.Text = Model.Icp;
					base.SetValidationResult(Model.ValidateIcp, labelIcpError);
				}
				else if (e.PropertyName == "Interval_minutes")
				{
					int32TextBoxInterval_minutes.Value = Model.Interval_minutes;
					base.SetValidationResult(Model.ValidateInterval_minutes, labelInterval_minutesError);
				}
				else if (e.PropertyName == "WaitBeforeAlarm_minutes")
				{
					int32TextBoxWaitBeforeAlarm_minutes.Value = Model.WaitBeforeAlarm_minutes;
					base.SetValidationResult(Model.ValidateWaitBeforeAlarm_minutes, labelWaitBeforeAlarm_minutesError);
				}
			};
			// Layout runs before validation so the error labels are filled after the rows are
			// placed; OnBound is raised only once the control is fully wired.
			VerticalFlowLayout.DoLayout(this);
			RevalidateAll();
			this.OnBound();
		}
		
		#pragma warning restore 1591
		/// <summary>
		/// Every edit refreshes all three error labels, not only the label of the field that
		/// changed.
		/// </summary>
		public void RevalidateAll()
		{
			base.SetValidationResult(Model.ValidateIcp, labelIcpError);
			base.SetValidationResult(Model.ValidateInterval_minutes, labelInterval_minutesError);
			base.SetValidationResult(Model.ValidateWaitBeforeAlarm_minutes, labelWaitBeforeAlarm_minutesError);
		}

		public void TextBoxIcpChanged()
		{
			// An empty box is stored as null, so a cleared field and a missing value look the same
			// to the validator.
			Model.Icp = textBoxIcp.Text == "" ? null : textBoxIcp.Text;
			RevalidateAll();
		}
		public void Int32TextBoxInterval_minutesChanged()
		{
			Model.Interval_minutes = int32TextBoxInterval_minutes.Value;
			RevalidateAll();
		}
		public void Int32TextBoxWaitBeforeAlarm_minutesChanged()
		{
			Model.WaitBeforeAlarm_minutes = int32TextBoxWaitBeforeAlarm_minutes.Value;
			RevalidateAll();
		}




		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		public void InitializeComponent()
		{
			this.label_textBoxIcp = new System.Windows.Forms.Label();
			this.textBoxIcp = new System.Windows.Forms.TextBox();
			this.labelIcpError = new System.Windows.Forms.Label();
			this.label_int32TextBoxInterval_minutes = new System.Windows.Forms.Label();
			this.int32TextBoxInterval_minutes = new Int32TextBox();
			this.labelInterval_minutesError = new System.Windows.Forms.Label();
			this.label_int32TextBoxWaitBeforeAlarm_minutes = new System.Windows.Forms.Label();
			this.int32TextBoxWaitBeforeAlarm_minutes = new Int32TextBox();
			this.labelWaitBeforeAlarm_minutesError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label_textBoxIcp
			// 
			this.Controls.Add(this.label_textBoxIcp);
			this.label_textBoxIcp.Name = "label_textBoxIcp";
			this.label_textBoxIcp.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxIcp.Size = new System.Drawing.Size(200, 21);
			this.label_textBoxIcp.Text = "I\u010CP serveru";
			this.label_textBoxIcp.AutoEllipsis = true;
			this.label_textBoxIcp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxIcp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxIcp
			// 
			this.Controls.Add(this.textBoxIcp);
			this.textBoxIcp.Name = "textBoxIcp";
			this.textBoxIcp.Location = new System.Drawing.Point(205, 5);
			this.textBoxIcp.Size = new System.Drawing.Size(300, 21);
			this.textBoxIcp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxIcp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelIcpError
			// 
			this.Controls.Add(this.labelIcpError);
			this.labelIcpError.Name = "labelIcpError";
			this.labelIcpError.Location = new System.Drawing.Point(505, 5);
			this.labelIcpError.Size = new System.Drawing.Size(150, 21);
			this.labelIcpError.AutoEllipsis = true;
			this.labelIcpError.ForeColor = System.Drawing.Color.Red;
			this.labelIcpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIcpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_int32TextBoxInterval_minutes
			// 
			this.Controls.Add(this.label_int32TextBoxInterval_minutes);
			this.label_int32TextBoxInterval_minutes.Name = "label_int32TextBoxInterval_minutes";
			this.label_int32TextBoxInterval_minutes.Location = new System.Drawing.Point(5, 26);
			this.label_int32TextBoxInterval_minutes.Size = new System.Drawing.Size(200, 21);
			this.label_int32TextBoxInterval_minutes.Text = "Interval kontroly v minut\u00E1ch";
			this.label_int32TextBoxInterval_minutes.AutoEllipsis = true;
			this.label_int32TextBoxInterval_minutes.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_int32TextBoxInterval_minutes.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// int32TextBoxInterval_minutes
			// 
			this.Controls.Add(this.int32TextBoxInterval_minutes);
			this.int32TextBoxInterval_minutes.Name = "int32TextBoxInterval_minutes";
			this.int32TextBoxInterval_minutes.Location = new System.Drawing.Point(205, 26);
			this.int32TextBoxInterval_minutes.Size = new System.Drawing.Size(300, 21);
			this.int32TextBoxInterval_minutes.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.int32TextBoxInterval_minutes.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelInterval_minutesError
			// 
			this.Controls.Add(this.labelInterval_minutesError);
			this.labelInterval_minutesError.Name = "labelInterval_minutesError";
			this.labelInterval_minutesError.Location = new System.Drawing.Point(505, 26);
			this.labelInterval_minutesError.Size = new System.Drawing.Size(150, 21);
			this.labelInterval_minutesError.AutoEllipsis = true;
			this.labelInterval_minutesError.ForeColor = System.Drawing.Color.Red;
			this.labelInterval_minutesError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelInterval_minutesError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_int32TextBoxWaitBeforeAlarm_minutes
			// 
			this.Controls.Add(this.label_int32TextBoxWaitBeforeAlarm_minutes);
			this.label_int32TextBoxWaitBeforeAlarm_minutes.Name = "label_int32TextBoxWaitBeforeAlarm_minutes";
			this.label_int32TextBoxWaitBeforeAlarm_minutes.Location = new System.Drawing.Point(5, 47);
			this.label_int32TextBoxWaitBeforeAlarm_minutes.Size = new System.Drawing.Size(200, 21);
			this.label_int32TextBoxWaitBeforeAlarm_minutes.Text = "Povolen\u00E9 p\u0159ekro\u010Den\u00ED intervalu v minut\u00E1ch";
			this.label_int32TextBoxWaitBeforeAlarm_minutes.AutoEllipsis = true;
			this.label_int32TextBoxWaitBeforeAlarm_minutes.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_int32TextBoxWaitBeforeAlarm_minutes.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// int32TextBoxWaitBeforeAlarm_minutes
			// 
			this.Controls.Add(this.int32TextBoxWaitBeforeAlarm_minutes);
			this.int32TextBoxWaitBeforeAlarm_minutes.Name = "int32TextBoxWaitBeforeAlarm_minutes";
			this.int32TextBoxWaitBeforeAlarm_minutes.Location = new System.Drawing.Point(205, 47);
			this.int32TextBoxWaitBeforeAlarm_minutes.Size = new System.Drawing.Size(300, 21);
			this.int32TextBoxWaitBeforeAlarm_minutes.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.int32TextBoxWaitBeforeAlarm_minutes.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelWaitBeforeAlarm_minutesError
			// 
			this.Controls.Add(this.labelWaitBeforeAlarm_minutesError);
			this.labelWaitBeforeAlarm_minutesError.Name = "labelWaitBeforeAlarm_minutesError";
			this.labelWaitBeforeAlarm_minutesError.Location = new System.Drawing.Point(505, 47);
			this.labelWaitBeforeAlarm_minutesError.Size = new System.Drawing.Size(150, 21);
			this.labelWaitBeforeAlarm_minutesError.AutoEllipsis = true;
			this.labelWaitBeforeAlarm_minutesError.ForeColor = System.Drawing.Color.Red;
			this.labelWaitBeforeAlarm_minutesError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelWaitBeforeAlarm_minutesError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// userControlWatchDogConnectionConfigType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(660, 73);
			this.Name = "userControlWatchDogConnectionConfigType";
			this.Text = "userControlWatchDogConnectionConfigType";
			this.ResumeLayout(false);
		}

		public override string ToString()
		{
			// A null member concatenated with "" gives "", so unset controls and the null
			// container are dropped from the list.
			return new[] { components + "", label_textBoxIcp + "", textBoxIcp + "", labelIcpError + "", label_int32TextBoxInterval_minutes + "", int32TextBoxInterval_minutes + "", labelInterval_minutesError + "", label_int32TextBoxWaitBeforeAlarm_minutes + "", int32TextBoxWaitBeforeAlarm_minutes + "", labelWaitBeforeAlarm_minutesError + "" }.Where(o => o != "").Join(", ");
		}
	}
}
