/*
 * Three optional rows, lp, lph and ehk, each tie a checkbox, a link and an error label to one
 * property of the bound model. Ticking a box fills that property with the link's previous object
 * if it has one, else a new one, and shows the link; unticking sets the property to null and hides
 * the link. Clicking a link whose property is non-null opens a modal dialog with a new editor
 * bound to that same object. PropertyChanged events for the three names push the model's state
 * back into the checkboxes and links.
 */
namespace Dasta4 {
	using obvaRel.Controls;
	using obvaRel.Util;
	using System.ComponentModel;
	using System.Linq;
	using System.Windows.Forms;
	using obvaRel.Xsd;
	/// <summary>
	/// Panel for three optional entries, lp, lph and ehk, each with a checkbox, a link to its
	/// detail dialog and an error label.
	/// </summary>
	public class UserControl_ilbType : UserControlBaseWithCtx<Ctx> {
		public IContainer components;
		
		public CheckBox checkBox_linkLabelExLp;
		public LinkLabelEx linkLabelExLp;
		public Label labelLpError;
		public CheckBox checkBox_linkLabelExLph;
		public LinkLabelEx linkLabelExLph;
		public Label labelLphError;
		public CheckBox checkBox_linkLabelExEhk;
		public LinkLabelEx linkLabelExEhk;
		public Label labelEhkError;
		
		urn_cz__mzcr_ns_dasta_ds4_ds_ilb._ilbType model;
		public urn_cz__mzcr_ns_dasta_ds4_ds_ilb._ilbType Model { get { return this.model; } set { this.model = value; } }
		public override IValidatable Validatable { get { return this.Model; } }
		ValidationProfile profile;
		/// <summary>
		/// Makes the three link click handlers attach on the first bind only; they read Model when
		/// clicked, so they follow the current model.
		/// </summary>
		bool clickHandlersAttached;
		public override ValidationProfile Profile { get { return this.profile; } set { this.profile = value; } }
		
		public UserControl_ilbType() {
			InitializeComponent();
		}
		
		public override void Bind(IValidatable model) {
			this.BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ilb._ilbType)model);
		}		
		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ilb._ilbType model) {
			if(this.Model == model) return;
			this.Model = model;
			if(!this.clickHandlersAttached) {
			this.clickHandlersAttached = true;
			
			this.linkLabelExLp.Click += delegate {
				if(this.Model.lp == null) return;
				// Each click builds a new editor that takes Profile and Ctx as they are at click
				// time, not at bind time.
				var userControlUserControlLpType = new UserControlLpType() { Profile = this.Profile, Ctx = this.Ctx };
				userControlUserControlLpType.BindExact(this.Model.lp);
				new FormDialog(userControlUserControlLpType) { Text = "laboratorní příručka XML" }.ShowDialog();
			};
			this.linkLabelExLph.Click += delegate {
				if(this.Model.lph == null) return;
				var userControlUserControlLphType = new UserControlLphType() { Profile = this.Profile, Ctx = this.Ctx };
				userControlUserControlLphType.BindExact(this.Model.lph);
				new FormDialog(userControlUserControlLphType) { Text = "laboratorní příručka HTML" }.ShowDialog();
			};
			this.linkLabelExEhk.Click += delegate {
				if(this.Model.ehk == null) return;
				var userControlUserControlEhkType = new UserControlEhkType() { Profile = this.Profile, Ctx = this.Ctx };
				userControlUserControlEhkType.BindExact(this.Model.ehk);
				new FormDialog(userControlUserControlEhkType) { Text = "hodnocení kontrolního cyklu EQA" }.ShowDialog();
			};
			}
			// The link is bound only to a non-null lp; with lp null it keeps whatever object it
			// was bound to before.
			if(this.Model.lp != null) {
				this.linkLabelExLp.BindExact(this.Model.lp);
			}
			// This runs before the handler is attached, so the initial state does not create an
			// entry.
			this.checkBox_linkLabelExLp.Checked = this.linkLabelExLp.Visible = (this.Model.lp != null);
			this.checkBox_linkLabelExLp.CheckedChanged += delegate {
				if(this.checkBox_linkLabelExLp.Checked) {
					this.linkLabelExLp.Visible = true;
					// The cast is needed because the link's Model is untyped. Reusing it keeps
					// earlier input after untick and retick.
					if(this.Model.lp == null) this.Model.lp = (urn_cz__mzcr_ns_dasta_ds4_ds_ilb.lpType)this.linkLabelExLp.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ilb.lpType();
					this.linkLabelExLp.BindExact(this.Model.lp);
				} else {
					// Unticking removes the entry from the model, but the link keeps its old
					// object for a later retick.
					this.Model.lp = null;
					this.linkLabelExLp.Visible = false;
				}
			};
			if(this.Model.lph != null) {
				this.linkLabelExLph.BindExact(this.Model.lph);
			}
			// Mirrors the lp row above, with lphType in place of lpType.
			this.checkBox_linkLabelExLph.Checked = this.linkLabelExLph.Visible = (this.Model.lph != null);
			this.checkBox_linkLabelExLph.CheckedChanged += delegate {
				if(this.checkBox_linkLabelExLph.Checked) {
					this.linkLabelExLph.Visible = true;
					// Example: ticking lph on a model whose lph is null, with a link that was
					// never bound, finds the link's Model null, so a new lphType is created,
					// stored in the model and bound to the link.
					if(this.Model.lph == null) this.Model.lph = (urn_cz__mzcr_ns_dasta_ds4_ds_ilb.lphType)this.linkLabelExLph.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ilb.lphType();
					this.linkLabelExLph.BindExact(this.Model.lph);
				} else {
					this.Model.lph = null;
					this.linkLabelExLph.Visible = false;
				}
			};
			if(this.Model.ehk != null) {
				this.linkLabelExEhk.BindExact(this.Model.ehk);
			}
			this.checkBox_linkLabelExEhk.Checked = this.linkLabelExEhk.Visible = (this.Model.ehk != null);
			this.checkBox_linkLabelExEhk.CheckedChanged += delegate {
				if(this.checkBox_linkLabelExEhk.Checked) {
					this.linkLabelExEhk.Visible = true;
					// Unticking ehk and ticking it again with no rebind in between restores the
					// same ehkType object, because the link still holds it after the property was
					// set to null.
					if(this.Model.ehk == null) this.Model.ehk = (urn_cz__mzcr_ns_dasta_ds4_ds_ilb.ehkType)this.linkLabelExEhk.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ilb.ehkType();
					this.linkLabelExEhk.BindExact(this.Model.ehk);
				} else {
					this.Model.ehk = null;
					this.linkLabelExEhk.Visible = false;
				}
			};
			
			// INotifyPropertyChanged
			((INotifyPropertyChanged)model).PropertyChanged += delegate(object o, PropertyChangedEventArgs e) {
				// Property names must match the model's own names exactly, or external changes are
				// missed silently.
				if(e.PropertyName == "lp") {
					// Unlike the ido panel, this handler does not call DoLayout, so toggles of
					// these rows do not relayout.
					this.checkBox_linkLabelExLp.Checked = (this.Model.lp != null);
					// Setting Checked to its current value raises no CheckedChanged, so when lp is
					// replaced while the box is already ticked, this call is what binds the link
					// to the new object.
					if(this.Model.lp != null) {
						this.linkLabelExLp.BindExact(this.Model.lp);
					}
				} else if(e.PropertyName == "lph") {
					this.checkBox_linkLabelExLph.Checked = (this.Model.lph != null);
					if(this.Model.lph != null) {
						this.linkLabelExLph.BindExact(this.Model.lph);
					}
				} else if(e.PropertyName == "ehk") {
					this.checkBox_linkLabelExEhk.Checked = (this.Model.ehk != null);
					if(this.Model.ehk != null) {
						this.linkLabelExEhk.BindExact(this.Model.ehk);
					}
				}
			};
			
			VerticalFlowLayout.DoLayout(this);
			this.OnBound();
		}
		/// <summary>
		/// Rows sit 21 pixels apart at y = 5, 26 and 47, in columns at x = 5, 156 and 457;
		/// ClientSize height 73 is the last row's 47 plus its height 21 plus the bottom padding 5.
		/// </summary>
		public void InitializeComponent() {
			this.checkBox_linkLabelExLp = new CheckBox();
			this.linkLabelExLp = new LinkLabelEx();
			this.labelLpError = new Label();
			this.checkBox_linkLabelExLph = new CheckBox();
			this.linkLabelExLph = new LinkLabelEx();
			this.labelLphError = new Label();
			this.checkBox_linkLabelExEhk = new CheckBox();
			this.linkLabelExEhk = new LinkLabelEx();
			this.labelEhkError = new Label();
			
			this.SuspendLayout();
			this.Controls.Add(this.checkBox_linkLabelExLp);
			this.Controls.Add(this.linkLabelExLp);
			this.Controls.Add(this.labelLpError);
			this.Controls.Add(this.checkBox_linkLabelExLph);
			this.Controls.Add(this.linkLabelExLph);
			this.Controls.Add(this.labelLphError);
			this.Controls.Add(this.checkBox_linkLabelExEhk);
			this.Controls.Add(this.linkLabelExEhk);
			this.Controls.Add(this.labelEhkError);
			
			// checkBox_linkLabelExLp
			this.checkBox_linkLabelExLp.Name = "checkBox_linkLabelExLp";
			this.checkBox_linkLabelExLp.Location = new System.Drawing.Point(5, 5);
			this.checkBox_linkLabelExLp.Size = new System.Drawing.Size(150, 21);
			
			// this.checkBox_linkLabelExLp.Text
			this.checkBox_linkLabelExLp.Text = "laboratorní příručka XML";
			this.checkBox_linkLabelExLp.AutoEllipsis = true;
			// checkBox_linkLabelExLp.ToolTip
			this.checkBox_linkLabelExLp.SetToolTip("pokyny: pro řídící orgány (sděluje laboratoř) poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDG.htm#spozn01\">01</a>", null);
			this.checkBox_linkLabelExLp.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExLp.Margin = new Padding(0, 0, 0, 0);
			// linkLabelExLp 
			this.linkLabelExLp.Name = "linkLabelExLp";
			this.linkLabelExLp.Location = new System.Drawing.Point(156, 5);
			this.linkLabelExLp.Size = new System.Drawing.Size(300, 21);
			
			// this.linkLabelExLp.Text
			this.linkLabelExLp.Text = "Zobrazit";
			// linkLabelExLp.ToolTip
			this.linkLabelExLp.SetToolTip("pokyny: pro řídící orgány (sděluje laboratoř) poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDG.htm#spozn01\">01</a>", null);
			this.linkLabelExLp.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelExLp.Margin = new Padding(0, 0, 0, 0);
			// labelLpError
			this.labelLpError.Name = "labelLpError";
			this.labelLpError.Location = new System.Drawing.Point(457, 5);
			this.labelLpError.Size = new System.Drawing.Size(150, 21);
			this.labelLpError.AutoEllipsis = true;
			this.labelLpError.ForeColor = System.Drawing.Color.Red;
			this.labelLpError.Padding = new Padding(0, 0, 0, 0);
			this.labelLpError.Margin = new Padding(0, 0, 0, 0);
			// checkBox_linkLabelExLph
			this.checkBox_linkLabelExLph.Name = "checkBox_linkLabelExLph";
			this.checkBox_linkLabelExLph.Location = new System.Drawing.Point(5, 26);
			this.checkBox_linkLabelExLph.Size = new System.Drawing.Size(150, 21);
			
			// this.checkBox_linkLabelExLph.Text
			this.checkBox_linkLabelExLph.Text = "laboratorní příručka HTML";
			this.checkBox_linkLabelExLph.AutoEllipsis = true;
			// checkBox_linkLabelExLph.ToolTip
			this.checkBox_linkLabelExLph.SetToolTip("pokyny: pro uživatele laboratorních služeb (sděluje laboratoř) poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDG.htm#spozn01\">01</a>", null);
			this.checkBox_linkLabelExLph.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExLph.Margin = new Padding(0, 0, 0, 0);
			// linkLabelExLph 
			this.linkLabelExLph.Name = "linkLabelExLph";
			this.linkLabelExLph.Location = new System.Drawing.Point(156, 26);
			this.linkLabelExLph.Size = new System.Drawing.Size(300, 21);
			
			// this.linkLabelExLph.Text
			this.linkLabelExLph.Text = "Zobrazit";
			// linkLabelExLph.ToolTip
			this.linkLabelExLph.SetToolTip("pokyny: pro uživatele laboratorních služeb (sděluje laboratoř) poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDG.htm#spozn01\">01</a>", null);
			this.linkLabelExLph.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelExLph.Margin = new Padding(0, 0, 0, 0);
			// labelLphError
			this.labelLphError.Name = "labelLphError";
			this.labelLphError.Location = new System.Drawing.Point(457, 26);
			this.labelLphError.Size = new System.Drawing.Size(150, 21);
			this.labelLphError.AutoEllipsis = true;
			this.labelLphError.ForeColor = System.Drawing.Color.Red;
			this.labelLphError.Padding = new Padding(0, 0, 0, 0);
			this.labelLphError.Margin = new Padding(0, 0, 0, 0);
			// checkBox_linkLabelExEhk
			this.checkBox_linkLabelExEhk.Name = "checkBox_linkLabelExEhk";
			this.checkBox_linkLabelExEhk.Location = new System.Drawing.Point(5, 47);
			this.checkBox_linkLabelExEhk.Size = new System.Drawing.Size(150, 21);
			
			// this.checkBox_linkLabelExEhk.Text
			this.checkBox_linkLabelExEhk.Text = "hodnocení kontrolního cyklu EQA";
			this.checkBox_linkLabelExEhk.AutoEllipsis = true;
			// checkBox_linkLabelExEhk.ToolTip
			this.checkBox_linkLabelExEhk.SetToolTip("pokyny: pro sdělování hodnocení EQA laboratořím poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDG.htm#spozn01\">01</a>", null);
			this.checkBox_linkLabelExEhk.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExEhk.Margin = new Padding(0, 0, 0, 0);
			// linkLabelExEhk 
			this.linkLabelExEhk.Name = "linkLabelExEhk";
			this.linkLabelExEhk.Location = new System.Drawing.Point(156, 47);
			this.linkLabelExEhk.Size = new System.Drawing.Size(300, 21);
			
			// this.linkLabelExEhk.Text
			this.linkLabelExEhk.Text = "Zobrazit";
			// linkLabelExEhk.ToolTip
			this.linkLabelExEhk.SetToolTip("pokyny: pro sdělování hodnocení EQA laboratořím poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDG.htm#spozn01\">01</a>", null);
			this.linkLabelExEhk.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelExEhk.Margin = new Padding(0, 0, 0, 0);
			// labelEhkError
			this.labelEhkError.Name = "labelEhkError";
			this.labelEhkError.Location = new System.Drawing.Point(457, 47);
			this.labelEhkError.Size = new System.Drawing.Size(150, 21);
			this.labelEhkError.AutoEllipsis = true;
			this.labelEhkError.ForeColor = System.Drawing.Color.Red;
			this.labelEhkError.Padding = new Padding(0, 0, 0, 0);
			this.labelEhkError.Margin = new Padding(0, 0, 0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 73);
			this.Name = "userControl_ilbType";
			this.Text = "userControl_ilbType";			this.ResumeLayout(false);
		}
		/// <summary>
		/// Builds its text the same way as the other panels: null fields drop out and the rest are
		/// joined with ", ".
		/// </summary>
		public override string ToString() {
			var es = new string[]{this.components+"", this.checkBox_linkLabelExLp+"", this.linkLabelExLp+"", this.labelLpError+"", this.checkBox_linkLabelExLph+"", this.linkLabelExLph+"", this.labelLphError+"", this.checkBox_linkLabelExEhk+"", this.linkLabelExEhk+"", this.labelEhkError+""};
			return es.Where(o=>o!="").Join(", ");
		}
	}
}
