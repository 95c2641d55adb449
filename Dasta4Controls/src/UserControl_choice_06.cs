/*
 * A WinForms control edits a model that holds two alternative groups, each opened in a dialog
 * through a link. BindExact wires click, CheckedChanged and PropertyChanged handlers that keep the
 * radio buttons, link visibility and the model's two group fields in step. The handler delegates
 * are kept in fields so that a later bind can remove them. Edits flow both ways: checking a button
 * writes the model, and a change raised by the model checks the button and rebinds the link.
 * InitializeComponent must run before binding, because the handlers use the controls it creates.
 */
using obvaRel.Util;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
using obvaRel.Xsd;
using static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uksType;
using obvaRel.Controls;

namespace Dasta4
{
    public class UserControl_choice_06 : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        /// <summary>
        /// Each alternative has one row: a radio button, a link that opens its group, and a red
        /// error label.
        /// </summary>
        public RadioButton radioButton_linkLabelEx_sequence_0;
		public LinkLabelEx linkLabelEx_sequence_0;
		public Label label_sequence_0Error;
        public RadioButton radioButton_linkLabelEx_sequence_1;
		public LinkLabelEx linkLabelEx_sequence_1;
		public Label label_sequence_1Error;
		
		public __choiceType_0 Model { get; set; }
		/// <summary>
		/// Validation reads the bound model, so before the first bind this returns null.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }
        public override ValidationProfile Profile { get; set; }
		/// <summary>
		/// Each `+= field = lambda` both subscribes the handler and stores it, which lets the next
		/// bind unsubscribe that exact delegate.
		/// </summary>
		private System.EventHandler _click0, _click1, _checked0, _checked1, _checked0b, _checked1b;
		private PropertyChangedEventHandler _modelChanged;
		
        public UserControl_choice_06()
        {
            InitializeComponent();
        }
		
        public override void Bind(IValidatable model)
        {
            // A model of any type other than __choiceType_0 makes the cast throw
            // InvalidCastException.
            BindExact((__choiceType_0)model);
        }
		
        public void BindExact(__choiceType_0 model)
        {
            // Rebinding the same model returns early; binding a different model first removes the
            // handlers added by the previous bind, so each event runs once.
            if (Model == model) return;
            // On the first bind these fields are still null, and removing a null delegate leaves
            // the event unchanged.
            linkLabelEx_sequence_0.Click -= _click0;
            linkLabelEx_sequence_1.Click -= _click1;
            radioButton_linkLabelEx_sequence_0.CheckedChanged -= _checked0;
            radioButton_linkLabelEx_sequence_1.CheckedChanged -= _checked1;
            radioButton_linkLabelEx_sequence_0.CheckedChanged -= _checked0b;
            radioButton_linkLabelEx_sequence_1.CheckedChanged -= _checked1b;
            // This runs before Model is replaced, because afterwards the old model can no longer
            // be reached here.
            if (Model != null) ((INotifyPropertyChanged)Model).PropertyChanged -= _modelChanged;
            Model = model;

			this.linkLabelEx_sequence_0.Click += _click0 = (o, e) => {
				// With no group selected the link does nothing rather than opening an empty
				// dialog.
				if (this.Model._sequence_0 == null) return;
				// The child control gets the same Profile and Ctx and is bound to the model's own
				// group object.
				var x = new UserControl_sequence_0 { Profile = Profile, Ctx=this.Ctx };
				x.BindExact(this.Model._sequence_0);
				var y = new FormDialog(x);
				y.Text = "_sequence_0";
				y.ShowDialog();
			};
			this.linkLabelEx_sequence_1.Click += _click1 = (o, e) => {
				if (this.Model._sequence_1 == null) return;
				var x = new UserControl_sequence_1 { Profile = Profile, Ctx=this.Ctx };
				x.BindExact(this.Model._sequence_1);
				var y = new FormDialog(x);
				y.Text = "_sequence_1";
				y.ShowDialog();
			};
			
// The Checked values are set before the CheckedChanged handlers below are attached, so
// initialising the buttons does not write back into the model.
if (Model._sequence_0 != null) {
linkLabelEx_sequence_0.BindExact(Model._sequence_0);
}

// Shows the link only for the alternative that already has data; with both null neither radio
// button is checked.
radioButton_linkLabelEx_sequence_0.Checked =
	linkLabelEx_sequence_0.Visible =
		Model._sequence_0 != null;

radioButton_linkLabelEx_sequence_0.CheckedChanged += _checked0 = (o, e) =>
{
	if (radioButton_linkLabelEx_sequence_0.Checked)
	{
		linkLabelEx_sequence_0.Visible = true;
		// Reuses the group last bound to the link before creating an empty one, so switching away
		// and back keeps what the user entered.
		if (Model._sequence_0 == null) Model._sequence_0 = (__choiceType_0.__sequenceType_0_d1)(object)linkLabelEx_sequence_0.Model ?? new __choiceType_0.__sequenceType_0_d1();
		linkLabelEx_sequence_0.BindExact(Model._sequence_0);
	}
	else
	{
		// Unchecking drops the data, so exactly one alternative holds a group at a time.
		Model._sequence_0 = null;
		linkLabelEx_sequence_0.Visible = false;
	}
};
if (Model._sequence_1 != null) {
linkLabelEx_sequence_1.BindExact(Model._sequence_1);
}

radioButton_linkLabelEx_sequence_1.Checked =
	linkLabelEx_sequence_1.Visible =
		Model._sequence_1 != null;

radioButton_linkLabelEx_sequence_1.CheckedChanged += _checked1 = (o, e) =>
{
	if (radioButton_linkLabelEx_sequence_1.Checked)
	{
		linkLabelEx_sequence_1.Visible = true;
		if (Model._sequence_1 == null) Model._sequence_1 = (__choiceType_0.__sequenceType_1_d1)(object)linkLabelEx_sequence_1.Model ?? new __choiceType_0.__sequenceType_1_d1();
		linkLabelEx_sequence_1.BindExact(Model._sequence_1);
	}
	else
	{
		Model._sequence_1 = null;
		linkLabelEx_sequence_1.Visible = false;
	}
};
            // These handlers run after the ones added above, in order of registration: checking
            // alternative 0 first creates its data, then this one copies the link's model back and
            // clears alternative 1, and the cast there may store null if the link was never bound.
            radioButton_linkLabelEx_sequence_0.CheckedChanged += _checked0b = (o, e) => RadioButton_linkLabelEx_sequence_0CheckedChanged();
            radioButton_linkLabelEx_sequence_1.CheckedChanged += _checked1b = (o, e) => RadioButton_linkLabelEx_sequence_1CheckedChanged();
            ((INotifyPropertyChanged)model).PropertyChanged += _modelChanged = (o, e) =>
            {
                // Property was changed outside. Sync it!
if (e.PropertyName == nameof(Model._sequence_0)) {
// Assigning Checked raises CheckedChanged only when the value actually changes; the handlers above
// then run and may write the model again.
radioButton_linkLabelEx_sequence_0.Checked =
	Model._sequence_0 != null;
	
if (Model._sequence_0 != null) {
linkLabelEx_sequence_0.BindExact(Model._sequence_0);
}

}
else
if (e.PropertyName == nameof(Model._sequence_1)) {
radioButton_linkLabelEx_sequence_1.Checked =
	Model._sequence_1 != null;
	
if (Model._sequence_1 != null) {
linkLabelEx_sequence_1.BindExact(Model._sequence_1);
}

}
            };
            // Runs after all bindings so the layout uses the visibility just set.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
		
public void RadioButton_linkLabelEx_sequence_0CheckedChanged()
{
	// The link's Enabled and Visible both follow the radio button, so an unchecked alternative
	// cannot be opened.
	linkLabelEx_sequence_0.Enabled =
		linkLabelEx_sequence_0.Visible =
			radioButton_linkLabelEx_sequence_0.Checked;
	
	if (radioButton_linkLabelEx_sequence_0.Checked)
	{
		Model._sequence_0 = (__choiceType_0.__sequenceType_0_d1)(object)linkLabelEx_sequence_0.Model;
		if (linkLabelEx_sequence_1 != null) linkLabelEx_sequence_1.Enabled = false;
		// The other alternative is cleared here directly, not only through that alternative's own
		// unchecked handler.
		Model._sequence_1 = null;
	}
}
public void RadioButton_linkLabelEx_sequence_1CheckedChanged()
{
	linkLabelEx_sequence_1.Enabled =
		linkLabelEx_sequence_1.Visible =
			radioButton_linkLabelEx_sequence_1.Checked;
	
	if (radioButton_linkLabelEx_sequence_1.Checked)
	{
		Model._sequence_1 = (__choiceType_0.__sequenceType_1_d1)(object)linkLabelEx_sequence_1.Model;
		if (linkLabelEx_sequence_0 != null) linkLabelEx_sequence_0.Enabled = false;
		Model._sequence_0 = null;
	}
}

        /// <summary>
        /// Rows are 21 px tall, so the second row starts at 26 = 5 + 21. The height of 52 is 26 +
        /// 21 plus the 5 px bottom padding. The width of 610 covers the error label's right edge at
        /// 457 + 150 = 607. ResumeLayout(false) forces no layout pass; BindExact later runs
        /// VerticalFlowLayout.
        /// </summary>
        public void InitializeComponent()
        {
            radioButton_linkLabelEx_sequence_0 = new RadioButton();
			linkLabelEx_sequence_0 = new obvaRel.Controls.LinkLabelEx();
			label_sequence_0Error = new Label();
            radioButton_linkLabelEx_sequence_1 = new RadioButton();
			linkLabelEx_sequence_1 = new obvaRel.Controls.LinkLabelEx();
			label_sequence_1Error = new Label();
            base.SuspendLayout();
            Controls.Add(radioButton_linkLabelEx_sequence_0);
			Controls.Add(linkLabelEx_sequence_0);
			Controls.Add(label_sequence_0Error);
            Controls.Add(radioButton_linkLabelEx_sequence_1);
			Controls.Add(linkLabelEx_sequence_1);
			Controls.Add(label_sequence_1Error);
            // 
            // radioButton_linkLabelEx_sequence_0
            // 
            radioButton_linkLabelEx_sequence_0.Name = "radioButton_linkLabelEx_sequence_0";
            radioButton_linkLabelEx_sequence_0.Location = new System.Drawing.Point(5, 5);
			radioButton_linkLabelEx_sequence_0.Size = new System.Drawing.Size(150, 21);
            radioButton_linkLabelEx_sequence_0.Text = "_sequence_0";
			radioButton_linkLabelEx_sequence_0.AutoEllipsis = true;
			radioButton_linkLabelEx_sequence_0.Padding = new Padding(0, 0, 0, 0);
			radioButton_linkLabelEx_sequence_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_sequence_0
            // 
            linkLabelEx_sequence_0.Name = "linkLabelEx_sequence_0";
            linkLabelEx_sequence_0.Location = new System.Drawing.Point(156, 5);
			linkLabelEx_sequence_0.Size = new System.Drawing.Size(300, 21);
            linkLabelEx_sequence_0.Text = "Zobrazit";
			linkLabelEx_sequence_0.Padding = new Padding(0, 0, 0, 0);
			linkLabelEx_sequence_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_sequence_0Error
            // 
            label_sequence_0Error.Name = "label_sequence_0Error";
            label_sequence_0Error.Location = new System.Drawing.Point(457, 5);
            label_sequence_0Error.Size = new System.Drawing.Size(150, 21);
			label_sequence_0Error.AutoEllipsis = true;
            label_sequence_0Error.ForeColor = System.Drawing.Color.Red;
			label_sequence_0Error.Padding = new Padding(0, 0, 0, 0);
			label_sequence_0Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // radioButton_linkLabelEx_sequence_1
            // 
            radioButton_linkLabelEx_sequence_1.Name = "radioButton_linkLabelEx_sequence_1";
            radioButton_linkLabelEx_sequence_1.Location = new System.Drawing.Point(5, 26);
			radioButton_linkLabelEx_sequence_1.Size = new System.Drawing.Size(150, 21);
            radioButton_linkLabelEx_sequence_1.Text = "_sequence_1";
			radioButton_linkLabelEx_sequence_1.AutoEllipsis = true;
			radioButton_linkLabelEx_sequence_1.Padding = new Padding(0, 0, 0, 0);
			radioButton_linkLabelEx_sequence_1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_sequence_1
            // 
            linkLabelEx_sequence_1.Name = "linkLabelEx_sequence_1";
            linkLabelEx_sequence_1.Location = new System.Drawing.Point(156, 26);
			linkLabelEx_sequence_1.Size = new System.Drawing.Size(300, 21);
            linkLabelEx_sequence_1.Text = "Zobrazit";
			linkLabelEx_sequence_1.Padding = new Padding(0, 0, 0, 0);
			linkLabelEx_sequence_1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_sequence_1Error
            // 
            label_sequence_1Error.Name = "label_sequence_1Error";
            label_sequence_1Error.Location = new System.Drawing.Point(457, 26);
            label_sequence_1Error.Size = new System.Drawing.Size(150, 21);
			label_sequence_1Error.AutoEllipsis = true;
            label_sequence_1Error.ForeColor = System.Drawing.Color.Red;
			label_sequence_1Error.Padding = new Padding(0, 0, 0, 0);
			label_sequence_1Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 52);
            this.Name = "userControl_choice_06";
            this.Text = "userControl_choice_06";
            this.ResumeLayout(false);
        }
		
        public override string ToString()
        {
            // Concatenating with "" gives each control's ToString text and gives an empty string
            // for each null field.
            var fields = new []
            {
            components + "",
radioButton_linkLabelEx_sequence_0 + "",
				linkLabelEx_sequence_0 + "",
				label_sequence_0Error + "",
radioButton_linkLabelEx_sequence_1 + "",
				linkLabelEx_sequence_1 + "",
				label_sequence_1Error + ""};
             // Empty strings come from null fields such as components, which is never assigned,
             // and are left out.
             return fields.Where(o => o != "").Join(", ");
        }
    }
}
