/*
 * A Windows Forms editor for a vrpType record, laid out as two rows, each with a checkbox, a link
 * label that opens a nested editor in a modal dialog, and a red error label. BindExact binds the
 * record, sets each checkbox and link visibility from whether that part is null, and attaches the
 * click and checkbox handlers on the first bind only. It also subscribes to the record's
 * PropertyChanged so changes made elsewhere update the checkboxes. Layout and the bound
 * notification run last.
 */
using System.Linq;
using obvaRel.Controls;

namespace Dasta4 {
/// <summary>
/// Edits one vrpType record with two optional parts, each switched by a checkbox; a part exists in
/// the model only while its checkbox is ticked.
/// </summary>
public class UserControlVrpType : obvaRel.Controls.UserControlBaseWithCtx<Ctx> { // csType: urn:cz:mzcr:ns:dasta/DS4:DS:IP:vrpType
	public System.ComponentModel.IContainer components;
	public System.Windows.Forms.CheckBox checkBox_linkLabelExNazvy;
	public obvaRel.Controls.LinkLabelEx linkLabelExNazvy;
	public System.Windows.Forms.Label labelNazvyError;
	public System.Windows.Forms.CheckBox checkBox_linkLabelExVrpAny;
	public obvaRel.Controls.LinkLabelEx linkLabelExVrpAny;
	public System.Windows.Forms.Label labelVrpAnyError;
	urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrpType modelValue;
	/// <summary>
	/// Becomes true at the end of the first BindExact; the control-level handlers read Model when
	/// they fire, so handlers attached once keep following whichever record is bound later.
	/// </summary>
	bool handlersAttached;
	public urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrpType Model { get { return modelValue; } set { modelValue = value; } }
	public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
	obvaRel.Xsd.ValidationProfile profileValue;
	public override obvaRel.Xsd.ValidationProfile Profile { get { return profileValue; } set { profileValue = value; } }
	public UserControlVrpType() {
		InitializeComponent();
	}
	public override void Bind(obvaRel.Xsd.IValidatable model) {
		BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrpType)model);
	}
	public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrpType model) {
		// Rebinding the same model is skipped so the handlers below are not attached twice.
		if (Model == model)
			return;
		Model = model;
		if (!handlersAttached)
		linkLabelExNazvy.Click += (o, e) => {
			// A hidden link can still be clicked in code; with no part present there is nothing to
			// open.
			if (Model.nazvy == null) return;
			// The nested editor shares this control's Profile and Ctx and edits Model.nazvy in
			// place; nothing is read back from the dialog.
			var uc = new Dasta4.UserControlNazvyType() { Profile = Profile, Ctx = Ctx };
			uc.BindExact(Model.nazvy);
			var dialog = new obvaRel.Controls.FormDialog(uc) { Text = "nadpisy pro tvorbu nálezů" };
			dialog.ShowDialog();
		};
		if (!handlersAttached)
		linkLabelExVrpAny.Click += (o, e) => {
			if (Model.vrpAny == null) return;
			var uc = new Dasta4.UserControlAnyType() { Profile = Profile, Ctx = Ctx };
			uc.BindExact(Model.vrpAny);
			var dialog = new obvaRel.Controls.FormDialog(uc) { Text = "firemní blok" };
			dialog.ShowDialog();
		};
		linkLabelExNazvy.BindExact(Model.nazvy);
		// On the first bind setting Checked here fires no handler yet because the CheckedChanged
		// handlers are attached only after this line.
		linkLabelExNazvy.Visible = checkBox_linkLabelExNazvy.Checked = Model.nazvy != null;
		if (!handlersAttached)
		checkBox_linkLabelExNazvy.CheckedChanged += (o, e) => {
			if (checkBox_linkLabelExNazvy.Checked) {
				linkLabelExNazvy.Visible = true;
				if (Model.nazvy == null) {
					// Re-ticking reuses the object the link label last held for this record, so
					// content cleared by unticking comes back; a new empty part is made only when
					// none was bound before.
					Model.nazvy = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType)(object)linkLabelExNazvy.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType();
				}
				linkLabelExNazvy.BindExact(Model.nazvy);
			} else {
				// Unticking removes the part from the model, which also raises the model's change
				// event handled below.
				Model.nazvy = null;
				linkLabelExNazvy.Visible = false;
			}
		};
		linkLabelExVrpAny.BindExact(Model.vrpAny);
		// Same pattern as the nazvy row: the checkbox and link visibility follow whether vrpAny is
		// null.
		linkLabelExVrpAny.Visible = checkBox_linkLabelExVrpAny.Checked = Model.vrpAny != null;
		if (!handlersAttached)
		checkBox_linkLabelExVrpAny.CheckedChanged += (o, e) => {
			if (checkBox_linkLabelExVrpAny.Checked) {
				linkLabelExVrpAny.Visible = true;
				if (Model.vrpAny == null) {
					Model.vrpAny = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)(object)linkLabelExVrpAny.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
				}
				linkLabelExVrpAny.BindExact(Model.vrpAny);
			} else {
				Model.vrpAny = null;
				linkLabelExVrpAny.Visible = false;
			}
		};
		handlersAttached = true;
		// Keeps the checkboxes in step when the record is changed elsewhere; setting Checked runs
		// the checkbox handler, which rebinds or clears the same part.
		model.PropertyChanged += (o, e) => { // aktualizujeme
			if (e.PropertyName == "nazvy") {
				// A CheckedChanged event fires only when the value actually changes. If nazvy is
				// swapped for another non-null object, Checked stays true and no handler runs, so
				// the explicit rebind below is what shows the new object.
				checkBox_linkLabelExNazvy.Checked = Model.nazvy != null;
				if (Model.nazvy != null) {
					linkLabelExNazvy.BindExact(Model.nazvy);
				}
			} else if (e.PropertyName == "vrpAny") {
				checkBox_linkLabelExVrpAny.Checked = Model.vrpAny != null;
				if (Model.vrpAny != null) {
					linkLabelExVrpAny.BindExact(Model.vrpAny);
				}
			}
		};
		// Runs after both rows have their final Visible values.
		obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
		this.OnBound();
	}
	/// <summary>
	/// Rows are 21 pixels tall, placed at y 5 and 26. The client height of 52 is the second row's
	/// bottom edge (26 + 21 = 47) plus the 5-pixel padding.
	/// </summary>
	public void InitializeComponent() {
		this.checkBox_linkLabelExNazvy = new System.Windows.Forms.CheckBox();
		this.linkLabelExNazvy = new obvaRel.Controls.LinkLabelEx();
		this.labelNazvyError = new System.Windows.Forms.Label();
		this.checkBox_linkLabelExVrpAny = new System.Windows.Forms.CheckBox();
		this.linkLabelExVrpAny = new obvaRel.Controls.LinkLabelEx();
		this.labelVrpAnyError = new System.Windows.Forms.Label();
		this.SuspendLayout();
		this.Controls.Add(this.checkBox_linkLabelExNazvy);
		this.Controls.Add(this.linkLabelExNazvy);
		this.Controls.Add(this.labelNazvyError);
		this.Controls.Add(this.checkBox_linkLabelExVrpAny);
		this.Controls.Add(this.linkLabelExVrpAny);
		this.Controls.Add(this.labelVrpAnyError);
		this.checkBox_linkLabelExNazvy.Name = "checkBox_linkLabelExNazvy";
		this.checkBox_linkLabelExNazvy.Location = new System.Drawing.Point(5, 5);
		this.checkBox_linkLabelExNazvy.Size = new System.Drawing.Size(150, 21);
		this.checkBox_linkLabelExNazvy.Text = "nadpisy pro tvorbu nálezů";
		this.checkBox_linkLabelExNazvy.AutoEllipsis = true;
		this.checkBox_linkLabelExNazvy.SetToolTip("poznámky: 1. lze přebírat přímo z NČLP 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACG.htm#nazvy_pozn\">nazvy - poznámky</a>", null);
		this.checkBox_linkLabelExNazvy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.checkBox_linkLabelExNazvy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.linkLabelExNazvy.Name = "linkLabelExNazvy";
		this.linkLabelExNazvy.Location = new System.Drawing.Point(156, 5);
		this.linkLabelExNazvy.Size = new System.Drawing.Size(300, 21);
		this.linkLabelExNazvy.Text = "Zobrazit";
		this.linkLabelExNazvy.SetToolTip("poznámky: 1. lze přebírat přímo z NČLP 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACG.htm#nazvy_pozn\">nazvy - poznámky</a>", null);
		this.linkLabelExNazvy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.linkLabelExNazvy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelNazvyError.Name = "labelNazvyError";
		this.labelNazvyError.Location = new System.Drawing.Point(457, 5);
		this.labelNazvyError.Size = new System.Drawing.Size(150, 21);
		this.labelNazvyError.AutoEllipsis = true;
		this.labelNazvyError.ForeColor = System.Drawing.Color.Red;
		this.labelNazvyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelNazvyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.checkBox_linkLabelExVrpAny.Name = "checkBox_linkLabelExVrpAny";
		this.checkBox_linkLabelExVrpAny.Location = new System.Drawing.Point(5, 26);
		this.checkBox_linkLabelExVrpAny.Size = new System.Drawing.Size(150, 21);
		this.checkBox_linkLabelExVrpAny.Text = "firemní blok";
		this.checkBox_linkLabelExVrpAny.AutoEllipsis = true;
		this.checkBox_linkLabelExVrpAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
		this.checkBox_linkLabelExVrpAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.checkBox_linkLabelExVrpAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.linkLabelExVrpAny.Name = "linkLabelExVrpAny";
		this.linkLabelExVrpAny.Location = new System.Drawing.Point(156, 26);
		this.linkLabelExVrpAny.Size = new System.Drawing.Size(300, 21);
		this.linkLabelExVrpAny.Text = "Zobrazit";
		this.linkLabelExVrpAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
		this.linkLabelExVrpAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.linkLabelExVrpAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelVrpAnyError.Name = "labelVrpAnyError";
		this.labelVrpAnyError.Location = new System.Drawing.Point(457, 26);
		this.labelVrpAnyError.Size = new System.Drawing.Size(150, 21);
		this.labelVrpAnyError.AutoEllipsis = true;
		this.labelVrpAnyError.ForeColor = System.Drawing.Color.Red;
		this.labelVrpAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelVrpAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
		this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.ClientSize = new System.Drawing.Size(610, 52);
		this.Name = "userControlVrpType";
		this.Text = "userControlVrpType";
		this.ResumeLayout(false);
	}
	/// <summary>
	/// Drops controls whose text is empty so the joined list has no blank entries.
	/// </summary>
	static System.Func<string, bool> isNotEmpty = (string o) => o != "";
	/// <summary>
	/// A null field such as an unset components becomes an empty string through "" + null, and
	/// isNotEmpty then drops it from the comma-joined result.
	/// </summary>
	public override string ToString() {
		var s = new string[] { 
			"" + this.components,
			"" + this.checkBox_linkLabelExNazvy,
			"" + this.linkLabelExNazvy,
			"" + this.labelNazvyError,
			"" + this.checkBox_linkLabelExVrpAny,
			"" + this.linkLabelExVrpAny,
			"" + this.labelVrpAnyError,
		};
		return obvaRel.Util.LinqUtil.Join(s.Where(isNotEmpty), ", ");
	}
}
} // eof ns
