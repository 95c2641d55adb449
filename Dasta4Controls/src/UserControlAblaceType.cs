/*
 * Shows an ablation record as three optional parts, each on one row with a checkbox, a link and a
 * red label. The constructor builds the rows, and BindExact then attaches a record: each link
 * opens a modal dialog on its part, each checkbox creates or clears its part, and the record's
 * PropertyChanged events update the checkboxes. Model is the state all these handlers share. They
 * read it when they fire, not when they are created.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
	/** A generated control. Do not change manually. */
	public class UserControlAblaceType: UserControlBaseWithCtx<Ctx>
	{
		public IContainer components;
		/// <summary>
		/// Each of the three parts has the same triple of fields: a checkbox saying whether the
		/// part exists, a link that opens it, and a red label placed at the right end of the row.
		/// </summary>
		public CheckBox checkBox_linkLabelExKlinika_abl;
		public LinkLabelEx linkLabelExKlinika_abl;
		public Label labelKlinika_ablError;
		public CheckBox checkBox_linkLabelExArytmie_abl;
		public LinkLabelEx linkLabelExArytmie_abl;
		public Label labelArytmie_ablError;
		public CheckBox checkBox_linkLabelExVykon_abl;
		public LinkLabelEx linkLabelExVykon_abl;
		public Label labelVykon_ablError;
		
		public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ablaceType Model { get { return _model; } set { _model = value; } }
		private urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ablaceType _model;
		
		/// <summary>
		/// Validation works on the bound record itself, so it sees the same object the checkboxes
		/// add parts to and remove them from.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }
		/// <summary>
		/// The profile set here is copied into every child control created for a dialog.
		/// </summary>
		public override ValidationProfile Profile { get { return _profile; } set { _profile = value; } }
		private ValidationProfile _profile;
		
		/// <summary>
		/// The controls exist once the constructor returns, so a later Bind or BindExact call can
		/// use them.
		/// </summary>
		public UserControlAblaceType()
		{
			InitializeComponent();
		}
		
		public override void Bind(IValidatable model)
		{
			// A model of any other type throws InvalidCastException here.
			BindExact(((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ablaceType) model));
		}
		
		/// <summary>
		/// The order is model first, then link handlers, then for each part the initial sync before
		/// its CheckedChanged subscription, then PropertyChanged, layout and OnBound. _model starts
		/// null, so a first call with null returns at once without wiring anything.
		/// </summary>
		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ablaceType model)
		{
			// Binding the same instance again returns here, so its handlers are not subscribed a
			// second time.
			if (Model == model) return;
			Model = model;
			// Each click builds a new child control and dialog bound to the part object Model
			// holds at that moment. ShowDialog blocks until the dialog is closed.
			linkLabelExKlinika_abl.Click += (o, e) =>
			{
				// The link is hidden while the part is null, but the guard still stops a dialog
				// from opening without data.
				if (Model.klinika_abl == null) return;
				// The child control gets this panel's profile and context, so the dialog validates
				// the same way this panel does.
				var uc = new UserControlAklinikaType { Profile = this.Profile, Ctx = this.Ctx };
				uc.BindExact(Model.klinika_abl);
				var dlg = new FormDialog(uc);
				// The dialog title repeats the text of the matching checkbox.
				dlg.Text = "AnamnĂ©za a klinickĂ© charakteristiky pacienta";
				dlg.ShowDialog();
			};
			linkLabelExArytmie_abl.Click += (o, e) =>
			{
				if (Model.arytmie_abl == null) return;
				var uc = new UserControlAarytmieType { Profile = this.Profile, Ctx = this.Ctx };
				uc.BindExact(Model.arytmie_abl);
				var dlg = new FormDialog(uc);
				dlg.Text = "IntervenovanĂ© arytmie";
				dlg.ShowDialog();
			};
			linkLabelExVykon_abl.Click += (o, e) =>
			{
				if (Model.vykon_abl == null) return;
				var uc = new UserControlAvykonType { Profile = this.Profile, Ctx = this.Ctx };
				uc.BindExact(Model.vykon_abl);
				var dlg = new FormDialog(uc);
				dlg.Text = "Popis vĂ˝konu ablace";
				dlg.ShowDialog();
			};
			// With a null part the link label keeps whatever model it had. The CheckedChanged
			// handler binds it once the box is ticked.
			if (Model.klinika_abl != null)
			{
			linkLabelExKlinika_abl.BindExact(Model.klinika_abl);
			}
			// Checked is set before CheckedChanged is subscribed, so this initial sync does not
			// run the handler and create an empty part.
			linkLabelExKlinika_abl.Visible = checkBox_linkLabelExKlinika_abl.Checked = Model.klinika_abl != null;
			checkBox_linkLabelExKlinika_abl.CheckedChanged += (o, e) =>
			{
				if (checkBox_linkLabelExKlinika_abl.Checked)
				{
					linkLabelExKlinika_abl.Visible = true;
					// Re-checking reuses the object the link label last held, so data entered
					// before unchecking comes back instead of a blank part.
					if (Model.klinika_abl == null) Model.klinika_abl = ((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.aklinikaType) linkLabelExKlinika_abl.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.aklinikaType());
					linkLabelExKlinika_abl.BindExact(Model.klinika_abl);
				}
				else
				{
					// Unchecking removes the part from the record. The link label keeps its old
					// model, which the re-check step above relies on.
					Model.klinika_abl = null;
					linkLabelExKlinika_abl.Visible = false;
				}
			};
			if (Model.arytmie_abl != null)
			{
			linkLabelExArytmie_abl.BindExact(Model.arytmie_abl);
			}
			linkLabelExArytmie_abl.Visible = checkBox_linkLabelExArytmie_abl.Checked = Model.arytmie_abl != null;
			// The arrhythmia part follows the same create, reuse and clear steps as the first
			// part.
			checkBox_linkLabelExArytmie_abl.CheckedChanged += (o, e) =>
			{
				if (checkBox_linkLabelExArytmie_abl.Checked)
				{
					linkLabelExArytmie_abl.Visible = true;
					if (Model.arytmie_abl == null) Model.arytmie_abl = ((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.aarytmieType) linkLabelExArytmie_abl.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.aarytmieType());
					linkLabelExArytmie_abl.BindExact(Model.arytmie_abl);
				}
				else
				{
					Model.arytmie_abl = null;
					linkLabelExArytmie_abl.Visible = false;
				}
			};
			if (Model.vykon_abl != null)
			{
			linkLabelExVykon_abl.BindExact(Model.vykon_abl);
			}
			linkLabelExVykon_abl.Visible = checkBox_linkLabelExVykon_abl.Checked = Model.vykon_abl != null;
			// The procedure part follows the same create, reuse and clear steps as the first part.
			checkBox_linkLabelExVykon_abl.CheckedChanged += (o, e) =>
			{
				if (checkBox_linkLabelExVykon_abl.Checked)
				{
					linkLabelExVykon_abl.Visible = true;
					if (Model.vykon_abl == null) Model.vykon_abl = ((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.avykonType) linkLabelExVykon_abl.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.avykonType());
					linkLabelExVykon_abl.BindExact(Model.vykon_abl);
				}
				else
				{
					Model.vykon_abl = null;
					linkLabelExVykon_abl.Visible = false;
				}
			};
			((INotifyPropertyChanged) Model).PropertyChanged += (o, e) =>
			{
				// This keeps the checkbox in step when the part is set from outside this panel.
				// Setting Checked raises CheckedChanged. With a non-null part that handler keeps
				// the existing object, and with null it clears the part again.
				if (e.PropertyName == "klinika_abl")
				{
					// Example: if outside code replaces a present part with a new object X,
					// Checked stays true and CheckedChanged does not fire, so the next line alone
					// moves the link to X.
					checkBox_linkLabelExKlinika_abl.Checked = Model.klinika_abl != null;
					if (Model.klinika_abl != null)
						linkLabelExKlinika_abl.BindExact(Model.klinika_abl);
				}
				else if (e.PropertyName == "arytmie_abl")
				{
					checkBox_linkLabelExArytmie_abl.Checked = Model.arytmie_abl != null;
					if (Model.arytmie_abl != null)
						linkLabelExArytmie_abl.BindExact(Model.arytmie_abl);
				}
				else if (e.PropertyName == "vykon_abl")
				{
					checkBox_linkLabelExVykon_abl.Checked = Model.vykon_abl != null;
					if (Model.vykon_abl != null)
						linkLabelExVykon_abl.BindExact(Model.vykon_abl);
				}
			};
			// Layout runs after the visibility of each row is settled, so hidden links do not
			// leave gaps.
			VerticalFlowLayout.DoLayout(this);
			// OnBound runs only after every handler is wired and the rows are laid out.
			this.OnBound();
		}
		
		/// <summary>
		/// Lays out three rows 21 pixels high at y 5, 26 and 47, with columns at x 5, 156 and 457.
		/// The last row ends at 47 + 21 = 68, and the bottom padding of 5 gives the client height
		/// of 73. SuspendLayout and ResumeLayout(false) group the changes so layout does not run
		/// after each one.
		/// </summary>
		public void InitializeComponent()
		{
			checkBox_linkLabelExKlinika_abl = new CheckBox();
			linkLabelExKlinika_abl = new LinkLabelEx();
			labelKlinika_ablError = new Label();
			checkBox_linkLabelExArytmie_abl = new CheckBox();
			linkLabelExArytmie_abl = new LinkLabelEx();
			labelArytmie_ablError = new Label();
			checkBox_linkLabelExVykon_abl = new CheckBox();
			linkLabelExVykon_abl = new LinkLabelEx();
			labelVykon_ablError = new Label();
			this.SuspendLayout();
			this.Controls.Add(checkBox_linkLabelExKlinika_abl);
			this.Controls.Add(linkLabelExKlinika_abl);
			this.Controls.Add(labelKlinika_ablError);
			this.Controls.Add(checkBox_linkLabelExArytmie_abl);
			this.Controls.Add(linkLabelExArytmie_abl);
			this.Controls.Add(labelArytmie_ablError);
			this.Controls.Add(checkBox_linkLabelExVykon_abl);
			this.Controls.Add(linkLabelExVykon_abl);
			this.Controls.Add(labelVykon_ablError);
			
			checkBox_linkLabelExKlinika_abl.Name = "checkBox_linkLabelExKlinika_abl";
			checkBox_linkLabelExKlinika_abl.Location = new Point(5, 5);
			checkBox_linkLabelExKlinika_abl.Size = new Size(150, 21);
			checkBox_linkLabelExKlinika_abl.Text = "AnamnĂ©za a klinickĂ© charakteristiky pacienta";
			checkBox_linkLabelExKlinika_abl.AutoEllipsis = true;
			checkBox_linkLabelExKlinika_abl.Padding = new Padding(0, 0, 0, 0);
			checkBox_linkLabelExKlinika_abl.Margin = new Padding(0, 0, 0, 0);
			
			linkLabelExKlinika_abl.Name = "linkLabelExKlinika_abl";
			linkLabelExKlinika_abl.Location = new Point(156, 5);
			linkLabelExKlinika_abl.Size = new Size(300, 21);
			linkLabelExKlinika_abl.Text = "Zobrazit";
			linkLabelExKlinika_abl.Padding = new Padding(0, 0, 0, 0);
			linkLabelExKlinika_abl.Margin = new Padding(0, 0, 0, 0);
			
			labelKlinika_ablError.Name = "labelKlinika_ablError";
			labelKlinika_ablError.Location = new Point(457, 5);
			labelKlinika_ablError.Size = new Size(150, 21);
			labelKlinika_ablError.AutoEllipsis = true;
			labelKlinika_ablError.ForeColor = Color.Red;
			labelKlinika_ablError.Padding = new Padding(0, 0, 0, 0);
			labelKlinika_ablError.Margin = new Padding(0, 0, 0, 0);
			
			checkBox_linkLabelExArytmie_abl.Name = "checkBox_linkLabelExArytmie_abl";
			checkBox_linkLabelExArytmie_abl.Location = new Point(5, 26);
			checkBox_linkLabelExArytmie_abl.Size = new Size(150, 21);
			checkBox_linkLabelExArytmie_abl.Text = "IntervenovanĂ© arytmie";
			checkBox_linkLabelExArytmie_abl.AutoEllipsis = true;
			checkBox_linkLabelExArytmie_abl.Padding = new Padding(0, 0, 0, 0);
			checkBox_linkLabelExArytmie_abl.Margin = new Padding(0, 0, 0, 0);
			
			linkLabelExArytmie_abl.Name = "linkLabelExArytmie_abl";
			linkLabelExArytmie_abl.Location = new Point(156, 26);
			linkLabelExArytmie_abl.Size = new Size(300, 21);
			linkLabelExArytmie_abl.Text = "Zobrazit";
			linkLabelExArytmie_abl.Padding = new Padding(0, 0, 0, 0);
			linkLabelExArytmie_abl.Margin = new Padding(0, 0, 0, 0);
			
			labelArytmie_ablError.Name = "labelArytmie_ablError";
			labelArytmie_ablError.Location = new Point(457, 26);
			labelArytmie_ablError.Size = new Size(150, 21);
			labelArytmie_ablError.AutoEllipsis = true;
			labelArytmie_ablError.ForeColor = Color.Red;
			labelArytmie_ablError.Padding = new Padding(0, 0, 0, 0);
			labelArytmie_ablError.Margin = new Padding(0, 0, 0, 0);
			
			checkBox_linkLabelExVykon_abl.Name = "checkBox_linkLabelExVykon_abl";
			checkBox_linkLabelExVykon_abl.Location = new Point(5, 47);
			checkBox_linkLabelExVykon_abl.Size = new Size(150, 21);
			checkBox_linkLabelExVykon_abl.Text = "Popis vĂ˝konu ablace";
			checkBox_linkLabelExVykon_abl.AutoEllipsis = true;
			checkBox_linkLabelExVykon_abl.Padding = new Padding(0, 0, 0, 0);
			checkBox_linkLabelExVykon_abl.Margin = new Padding(0, 0, 0, 0);
			
			linkLabelExVykon_abl.Name = "linkLabelExVykon_abl";
			linkLabelExVykon_abl.Location = new Point(156, 47);
			linkLabelExVykon_abl.Size = new Size(300, 21);
			linkLabelExVykon_abl.Text = "Zobrazit";
			linkLabelExVykon_abl.Padding = new Padding(0, 0, 0, 0);
			linkLabelExVykon_abl.Margin = new Padding(0, 0, 0, 0);
			
			labelVykon_ablError.Name = "labelVykon_ablError";
			labelVykon_ablError.Location = new Point(457, 47);
			labelVykon_ablError.Size = new Size(150, 21);
			labelVykon_ablError.AutoEllipsis = true;
			labelVykon_ablError.ForeColor = Color.Red;
			labelVykon_ablError.Padding = new Padding(0, 0, 0, 0);
			labelVykon_ablError.Margin = new Padding(0, 0, 0, 0);
			
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new Size(610, 73);
			this.Name = "userControlAblaceType";
			this.Text = "userControlAblaceType";
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Joins the ToString text of each field with ", ", in the order the fields are declared.
		/// </summary>
		public override string ToString()
		{
			var o = new[] { components + "", checkBox_linkLabelExKlinika_abl + "", linkLabelExKlinika_abl + "", labelKlinika_ablError + "", checkBox_linkLabelExArytmie_abl + "", linkLabelExArytmie_abl + "", labelArytmie_ablError + "", checkBox_linkLabelExVykon_abl + "", linkLabelExVykon_abl + "", labelVykon_ablError + "", };
			// Null controls turn into empty strings through concatenation and are dropped here.
			return LinqUtil.Join(o.Where(e => e != ""), ", ");
		}
		
	}
}
