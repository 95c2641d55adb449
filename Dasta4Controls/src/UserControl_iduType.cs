/*
 * Shows one link for the model's nr entry; clicking it, when nr is non-null, opens a modal dialog
 * holding a new nr editor bound to that same object. BindExact stores the model, attaches the
 * click handler once for the life of the control, binds the link to nr, then lays out and calls
 * OnBound. The handler reads Model when clicked, so it follows whichever model was bound last.
 */
namespace Dasta4 {
	using obvaRel.Controls;
	using obvaRel.Util;
	using System.ComponentModel;
	using System.Linq;
	using System.Windows.Forms;
	using obvaRel.Xsd;
	/// <summary>
	/// Panel showing the national-registry entry as a link that opens a detail dialog.
	/// </summary>
	public class UserControl_iduType : UserControlBaseWithCtx<Ctx> {
		public IContainer components;
		
		public Label label_linkLabelExNr;
		public LinkLabelEx linkLabelExNr;
		public Label labelNrError;
		
		urn_cz__mzcr_ns_dasta_ds4_ds_idu._iduType model;
		/// <summary>
		/// Set after the first bind, so later binds to other models reuse the single click handler.
		/// </summary>
		bool nrClickHooked;
		public urn_cz__mzcr_ns_dasta_ds4_ds_idu._iduType Model { get { return this.model; } set { this.model = value; } }
		public override IValidatable Validatable { get { return this.Model; } }
		ValidationProfile profile;
		public override ValidationProfile Profile { get { return this.profile; } set { this.profile = value; } }
		
		public UserControl_iduType() {
			InitializeComponent();
		}
		
		public override void Bind(IValidatable model) {
			this.BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu._iduType)model);
		}		
		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu._iduType model) {
			// Returning early on the same model also skips the link rebind, layout and OnBound.
			if(this.Model == model) return;
			this.Model = model;
			
			if(!this.nrClickHooked) this.linkLabelExNr.Click += delegate {
				// A null nr leaves the link inert instead of opening an empty dialog.
				if(this.Model.nr == null) return;
				// Each click builds a new editor bound to the same nr object, so dialog edits go
				// straight into the model.
				var userControlNrType = new UserControl_nrType() { Profile = this.Profile, Ctx = this.Ctx };
				userControlNrType.BindExact(this.Model.nr);
				new FormDialog(userControlNrType) { Text = "nĂˇrodnĂ\u00AD registry" }.ShowDialog();
			};
			this.nrClickHooked = true;
			// Bound even when nr is null, unlike the optional links in the other panels, which
			// bind only when a value exists.
			this.linkLabelExNr.BindExact(this.Model.nr);
			
			// INotifyPropertyChanged
			((INotifyPropertyChanged)model).PropertyChanged += delegate(object o, PropertyChangedEventArgs e) {
			};
			
			VerticalFlowLayout.DoLayout(this);
			this.OnBound();
		}
		public void InitializeComponent() {
			this.label_linkLabelExNr = new Label();
			this.linkLabelExNr = new LinkLabelEx();
			this.labelNrError = new Label();
			
			this.SuspendLayout();
			this.Controls.Add(this.label_linkLabelExNr);
			this.Controls.Add(this.linkLabelExNr);
			this.Controls.Add(this.labelNrError);
			
			// label_linkLabelExNr
			this.label_linkLabelExNr.Name = "label_linkLabelExNr";
			this.label_linkLabelExNr.Location = new System.Drawing.Point(5, 5);
			this.label_linkLabelExNr.Size = new System.Drawing.Size(150, 21);
			
			// this.label_linkLabelExNr.Text
			this.label_linkLabelExNr.Text = "nĂˇrodnĂ\u00AD registry";
			this.label_linkLabelExNr.AutoEllipsis = true;
			this.label_linkLabelExNr.Padding = new Padding(0, 0, 0, 0);
			this.label_linkLabelExNr.Margin = new Padding(0, 0, 0, 0);
			// linkLabelExNr 
			this.linkLabelExNr.Name = "linkLabelExNr";
			this.linkLabelExNr.Location = new System.Drawing.Point(156, 5);
			this.linkLabelExNr.Size = new System.Drawing.Size(300, 21);
			
			// this.linkLabelExNr.Text
			this.linkLabelExNr.Text = "Zobrazit";
			this.linkLabelExNr.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelExNr.Margin = new Padding(0, 0, 0, 0);
			// labelNrError
			this.labelNrError.Name = "labelNrError";
			this.labelNrError.Location = new System.Drawing.Point(457, 5);
			this.labelNrError.Size = new System.Drawing.Size(150, 21);
			this.labelNrError.AutoEllipsis = true;
			this.labelNrError.ForeColor = System.Drawing.Color.Red;
			this.labelNrError.Padding = new Padding(0, 0, 0, 0);
			this.labelNrError.Margin = new Padding(0, 0, 0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 31);
			this.Name = "userControl_iduType";
			this.Text = "userControl_iduType";			this.ResumeLayout(false);
		}
		/// <summary>
		/// Each field is turned into text with +"", so a null field becomes "" and the filter drops
		/// it; the result joins the remaining texts with ", ".
		/// </summary>
		public override string ToString() {
			var es = new string[]{this.components+"", this.label_linkLabelExNr+"", this.linkLabelExNr+"", this.labelNrError+""};
			return es.Where(o=>o!="").Join(", ");
		}
	}
}
