/*
 * Edits a nejistotaType model that has three optional children, each shown as a row of a checkbox,
 * a link label and a red error label. BindExact must run before the controls are used. It attaches
 * the click handlers once, sets each checkbox and link to match whether its child is non-null, and
 * wires CheckedChanged and the model's PropertyChanged so checkbox and model follow each other.
 * Clicking a link opens a modal FormDialog whose nested control is bound to that child and gets
 * this control's Profile and Ctx.
 */
using System;
using System.Windows.Forms;
using obvaRel.Controls;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Xsd;
using obvaRel.Util;
using System.Linq;
using System.ComponentModel.Design;
using System.Net.Mime;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using System.Security;
using System.Runtime.Versioning;
using System.Windows.Forms.VisualStyles;
using System.Windows.Forms.Layout;
using System.Drawing;

namespace Dasta4 {
	public class UserControlNejistotaType : obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
        public IContainer components;
        public CheckBox checkBox_linkLabelExNejist_var1;
        public obvaRel.Controls.LinkLabelEx linkLabelExNejist_var1;
        public Label labelNejist_var1Error;
        public CheckBox checkBox_linkLabelExNejist_var2;
        public obvaRel.Controls.LinkLabelEx linkLabelExNejist_var2;
        public Label labelNejist_var2Error;
        public CheckBox checkBox_linkLabelExNejistotaAny;
        public obvaRel.Controls.LinkLabelEx linkLabelExNejistotaAny;
        public Label labelNejistotaAnyError;

				private nejistotaType _model; // should be undefined until BindExact()!
		public nejistotaType Model { get { return _model; } set { _model = value; } }
		/// <summary>
		/// Guards the click delegates so they are added only on the first bind; they read Model
		/// when clicked, so after a rebind they act on the new model.
		/// </summary>
		private bool _clickHandlersAttached;

		/// <summary>
		/// Before BindExact this returns null, since the model field is unset.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }
		ValidationProfile _profile;
		public override ValidationProfile Profile { get { return _profile; } set { _profile = value; } }

		public UserControlNejistotaType() {
			InitializeComponent();
		}

		/// <summary>
		/// A model that is not a nejistotaType makes the cast throw InvalidCastException.
		/// </summary>
		public override void Bind(IValidatable model) { BindExact((nejistotaType)model); }

		/// <summary>
		/// Model is assigned before anything else because every handler and sync step below reads
		/// it; layout and OnBound run last, after all three rows have their final visibility.
		/// </summary>
		public void BindExact(nejistotaType model) {
						// Binding the same model again is skipped because every pass attaches
						// another set of click, CheckedChanged and PropertyChanged handlers;
						// rebinding with a different model still adds the CheckedChanged and
						// PropertyChanged ones on top of the old ones; click handlers are added once.
						if (ReferenceEquals(Model, model)) return; // shortcut
			Model = model;

			// connects event handlers for events fired by controls of child nodes:
			if (!_clickHandlersAttached) {
			linkLabelExNejist_var1.Click += delegate (object o, EventArgs e) {
				// A missing child makes the click a no-op, so no dialog opens for an unchecked
				// row.
				if (Model.nejist_var1 == null) return;
				// The nested editor is bound to the child object itself and shares this control's
				// Profile and Ctx.
				var control = new UserControl_nejist_var1Type() {Profile = Profile, Ctx = Ctx};
				control.BindExact(Model.nejist_var1);
				(new obvaRel.Controls.FormDialog(control) {Text="nejistoty stanovení výsledku - varianta 1"}).ShowDialog();
			};
			linkLabelExNejist_var2.Click += delegate (object o, EventArgs e) {
				if (Model.nejist_var2 == null) return;
				var control = new UserControl_nejist_var2Type() {Profile = Profile, Ctx = Ctx};
				control.BindExact(Model.nejist_var2);
				(new obvaRel.Controls.FormDialog(control) {Text="nejistoty stanovení výsledku - varianta 2"}).ShowDialog();
			};
			linkLabelExNejistotaAny.Click += delegate (object o, EventArgs e) {
				if (Model.nejistotaAny == null) return;
				var control = new UserControlAnyType() {Profile = Profile, Ctx = Ctx};
				control.BindExact(Model.nejistotaAny);
				(new obvaRel.Controls.FormDialog(control) {Text="firemní blok"}).ShowDialog();
			};
			_clickHandlersAttached = true;
			}

			// model exists, so bind container and check the checkbox to make it visible: 
			if (Model.nejist_var1 != null) {
				linkLabelExNejist_var1.BindExact(Model.nejist_var1);
			}
			// Checked is set before this pass subscribes to CheckedChanged, so this pass's handler
			// does not run for the initial sync; handlers from earlier binds still do.
			linkLabelExNejist_var1.Visible = checkBox_linkLabelExNejist_var1.Checked = (Model.nejist_var1 != null);
			checkBox_linkLabelExNejist_var1.CheckedChanged += delegate (object o, EventArgs e) {
				if(checkBox_linkLabelExNejist_var1.Checked) {
					linkLabelExNejist_var1.Visible = true;
					// On re-check, the model last bound to the link label is reused, so data
					// survives an uncheck and re-check; only when the label has none is an empty
					// instance created.
					if(Model.nejist_var1==null) Model.nejist_var1 = (nejistotaType._nejist_var1Type)linkLabelExNejist_var1.Model ?? new nejistotaType._nejist_var1Type();
					linkLabelExNejist_var1.BindExact(Model.nejist_var1);
				}
				else // if not checked any more:
				{
					Model.nejist_var1 = null; // gives null as a result and erases the old model
					linkLabelExNejist_var1.Visible = false;
				}
			};
			// model exists, so bind container and check the checkbox to make it visible: 
			if (Model.nejist_var2 != null) {
				linkLabelExNejist_var2.BindExact(Model.nejist_var2);
			}
			linkLabelExNejist_var2.Visible = checkBox_linkLabelExNejist_var2.Checked = (Model.nejist_var2 != null);
			checkBox_linkLabelExNejist_var2.CheckedChanged += delegate (object o, EventArgs e) {
				if(checkBox_linkLabelExNejist_var2.Checked) {
					linkLabelExNejist_var2.Visible = true;
					if(Model.nejist_var2==null) Model.nejist_var2 = (nejistotaType._nejist_var2Type)linkLabelExNejist_var2.Model ?? new nejistotaType._nejist_var2Type();
					linkLabelExNejist_var2.BindExact(Model.nejist_var2);
				}
				else // if not checked any more:
				{
					Model.nejist_var2 = null; // gives null as a result and erases the old model
					linkLabelExNejist_var2.Visible = false;
				}
			};
			// model exists, so bind container and check the checkbox to make it visible: 
			if (Model.nejistotaAny != null) {
				linkLabelExNejistotaAny.BindExact(Model.nejistotaAny);
			}
			linkLabelExNejistotaAny.Visible = checkBox_linkLabelExNejistotaAny.Checked = (Model.nejistotaAny != null);
			checkBox_linkLabelExNejistotaAny.CheckedChanged += delegate (object o, EventArgs e) {
				if(checkBox_linkLabelExNejistotaAny.Checked) {
					linkLabelExNejistotaAny.Visible = true;
					if(Model.nejistotaAny==null) Model.nejistotaAny = (AnyType)linkLabelExNejistotaAny.Model ?? new AnyType();
					linkLabelExNejistotaAny.BindExact(Model.nejistotaAny);
				}
				else // if not checked any more:
				{
					Model.nejistotaAny = null; // gives null as a result and erases the old model
					linkLabelExNejistotaAny.Visible = false;
				}
			};
			// Keeps the checkboxes in step when a child is replaced or cleared through the model.
			// A changed Checked value fires the CheckedChanged handlers, which rebind or null the
			// child.
			Model.PropertyChanged += delegate (object o, PropertyChangedEventArgs e) {
				// one of child nodes changed, so rebind the container/add/delete/replace the right single control:
				if (e.PropertyName == "nejist_var1") {
					checkBox_linkLabelExNejist_var1.Checked = (Model.nejist_var1 != null);
					if (Model.nejist_var1 != null) {
						linkLabelExNejist_var1.BindExact(Model.nejist_var1);
					}
				}
				else if (e.PropertyName == "nejist_var2") {
					checkBox_linkLabelExNejist_var2.Checked = (Model.nejist_var2 != null);
					if (Model.nejist_var2 != null) {
						linkLabelExNejist_var2.BindExact(Model.nejist_var2);
					}
				}
				else if (e.PropertyName == "nejistotaAny") {
					checkBox_linkLabelExNejistotaAny.Checked = (Model.nejistotaAny != null);
					if (Model.nejistotaAny != null) {
						linkLabelExNejistotaAny.BindExact(Model.nejistotaAny);
					}
				}
			};
			
			// Runs only after all three rows have their visibility set, so the layout pass sees
			// the final visible and hidden rows.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
	
		/// <summary>
		/// Each row is 21 pixels high, at y = 5, 26 and 47. The columns follow the widths: the
		/// checkbox spans 5 to 155 and the link starts at 156; the link spans 156 to 456 and the
		/// error label starts at 457. The last row ends at 47 + 21 = 68, and the bottom padding of
		/// 5 gives the client height of 73.
		/// </summary>
		public void InitializeComponent()
		{ 
 
			this.checkBox_linkLabelExNejist_var1 = new System.Windows.Forms.CheckBox();
			this.linkLabelExNejist_var1 = new obvaRel.Controls.LinkLabelEx();
			this.labelNejist_var1Error = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExNejist_var2 = new System.Windows.Forms.CheckBox();
			this.linkLabelExNejist_var2 = new obvaRel.Controls.LinkLabelEx();
			this.labelNejist_var2Error = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExNejistotaAny = new System.Windows.Forms.CheckBox();
			this.linkLabelExNejistotaAny = new obvaRel.Controls.LinkLabelEx();
			this.labelNejistotaAnyError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			// linkLabel_nejist_var1 (autogenerated)
			//
			this.Controls.Add(this.checkBox_linkLabelExNejist_var1);
			this.Controls.Add(this.linkLabelExNejist_var1);
			this.Controls.Add(this.labelNejist_var1Error);
			this.checkBox_linkLabelExNejist_var1.Name = "checkBox_linkLabelExNejist_var1";
			this.checkBox_linkLabelExNejist_var1.Location = new System.Drawing.Point(5,5);
			this.checkBox_linkLabelExNejist_var1.Size = new System.Drawing.Size(150,21);
   		    this.checkBox_linkLabelExNejist_var1.Text = "nejistoty stanovení výsledku - varianta 1";
            this.checkBox_linkLabelExNejist_var1.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExNejist_var1, "poznámky: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDV.htm#nejist_var1_pozn\">nejist_var1 - poznámky</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDV.htm#spozn01\">01</a>", null);
            this.checkBox_linkLabelExNejist_var1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExNejist_var1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExNejist_var1.Name = "linkLabelExNejist_var1";
			this.linkLabelExNejist_var1.Location = new System.Drawing.Point(156,5);
			this.linkLabelExNejist_var1.Size = new System.Drawing.Size(300,21);
			this.linkLabelExNejist_var1.Text = "Zobrazit";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExNejist_var1, "poznámky: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDV.htm#nejist_var1_pozn\">nejist_var1 - poznámky</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDV.htm#spozn01\">01</a>", null);
            this.linkLabelExNejist_var1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExNejist_var1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNejist_var1Error.Name = "labelNejist_var1Error";
			this.labelNejist_var1Error.Location = new System.Drawing.Point(457,5);
			this.labelNejist_var1Error.Size = new System.Drawing.Size(150,21);
            this.labelNejist_var1Error.AutoEllipsis = true;
			this.labelNejist_var1Error.ForeColor = System.Drawing.Color.Red;
            this.labelNejist_var1Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNejist_var1Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// linkLabel_nejist_var2 (autogenerated)
			//
			this.Controls.Add(this.checkBox_linkLabelExNejist_var2);
			this.Controls.Add(this.linkLabelExNejist_var2);
			this.Controls.Add(this.labelNejist_var2Error);
			this.checkBox_linkLabelExNejist_var2.Name = "checkBox_linkLabelExNejist_var2";
			this.checkBox_linkLabelExNejist_var2.Location = new System.Drawing.Point(5,26);
			this.checkBox_linkLabelExNejist_var2.Size = new System.Drawing.Size(150,21);
   		    this.checkBox_linkLabelExNejist_var2.Text = "nejistoty stanovení výsledku - varianta 2";
            this.checkBox_linkLabelExNejist_var2.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExNejist_var2, "poznámky: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDV.htm#nejist_var2_pozn\">nejist_var2 - poznámky</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDV.htm#spozn01\">01</a>", null);
            this.checkBox_linkLabelExNejist_var2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExNejist_var2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExNejist_var2.Name = "linkLabelExNejist_var2";
			this.linkLabelExNejist_var2.Location = new System.Drawing.Point(156,26);
			this.linkLabelExNejist_var2.Size = new System.Drawing.Size(300,21);
			this.linkLabelExNejist_var2.Text = "Zobrazit";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExNejist_var2, "poznámky: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDV.htm#nejist_var2_pozn\">nejist_var2 - poznámky</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDV.htm#spozn01\">01</a>", null);
            this.linkLabelExNejist_var2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExNejist_var2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNejist_var2Error.Name = "labelNejist_var2Error";
			this.labelNejist_var2Error.Location = new System.Drawing.Point(457,26);
			this.labelNejist_var2Error.Size = new System.Drawing.Size(150,21);
            this.labelNejist_var2Error.AutoEllipsis = true;
			this.labelNejist_var2Error.ForeColor = System.Drawing.Color.Red;
            this.labelNejist_var2Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNejist_var2Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// linkLabel_nejistotaAny (autogenerated)
			//
			this.Controls.Add(this.checkBox_linkLabelExNejistotaAny);
			this.Controls.Add(this.linkLabelExNejistotaAny);
			this.Controls.Add(this.labelNejistotaAnyError);
			this.checkBox_linkLabelExNejistotaAny.Name = "checkBox_linkLabelExNejistotaAny";
			this.checkBox_linkLabelExNejistotaAny.Location = new System.Drawing.Point(5,47);
			this.checkBox_linkLabelExNejistotaAny.Size = new System.Drawing.Size(150,21);
   		    this.checkBox_linkLabelExNejistotaAny.Text = "firemní blok";
            this.checkBox_linkLabelExNejistotaAny.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExNejistotaAny, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
            this.checkBox_linkLabelExNejistotaAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExNejistotaAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExNejistotaAny.Name = "linkLabelExNejistotaAny";
			this.linkLabelExNejistotaAny.Location = new System.Drawing.Point(156,47);
			this.linkLabelExNejistotaAny.Size = new System.Drawing.Size(300,21);
			this.linkLabelExNejistotaAny.Text = "Zobrazit";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExNejistotaAny, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
            this.linkLabelExNejistotaAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExNejistotaAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNejistotaAnyError.Name = "labelNejistotaAnyError";
			this.labelNejistotaAnyError.Location = new System.Drawing.Point(457,47);
			this.labelNejistotaAnyError.Size = new System.Drawing.Size(150,21);
            this.labelNejistotaAnyError.AutoEllipsis = true;
			this.labelNejistotaAnyError.ForeColor = System.Drawing.Color.Red;
            this.labelNejistotaAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNejistotaAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// userControlNejistotaType (autogenerated)
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 73);
			this.Name = "userControlNejistotaType";
			this.Text = "userControlNejistotaType";
			this.ResumeLayout(false);
		}

	    /// <summary>
	    /// Joins the text of components and the nine child controls with ", ". A null field
	    /// concatenates to an empty string, which the Where filter then drops.
	    /// </summary>
	    public override string ToString() { return new string[]{
	      this.components+"", 
	      this.checkBox_linkLabelExNejist_var1+"", 
	      this.linkLabelExNejist_var1+"", 
	      this.labelNejist_var1Error+"", 
	      this.checkBox_linkLabelExNejist_var2+"", 
	      this.linkLabelExNejist_var2+"", 
	      this.labelNejist_var2Error+"", 
	      this.checkBox_linkLabelExNejistotaAny+"", 
	      this.linkLabelExNejistotaAny+"", 
	      this.labelNejistotaAnyError+""
	    }.Where(o=>o!="").Join(", "); }
	}
}
