/*
 * Edits one anam_saType record in a WinForms panel. InitializeComponent builds a fixed grid of
 * rows, and BindExact then copies the record's values into those rows and wires the handlers that
 * keep the controls and the model in step. Typing in a text box or picking in the combo flows
 * through that row's Changed method into the model: empty input becomes null, and the row's switch
 * follows. Turning a switch off writes null, and turning it on writes the current input. Changes
 * raised by the model come back through a single PropertyChanged handler, which rewrites the
 * matching control and reruns its validation. The four lists are edited in modal dialogs that work
 * directly on the model's lists, and ListChanged keeps the count on each link label current.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Controls;
using obvaRel.Util;
namespace Dasta4 {
/// <summary>
/// Editor panel for an anam_saType record. Each scalar field is a switch, an input and an error
/// label. A null value means the field is switched off. The four repeating lists are edited in
/// modal dialogs opened from link labels.
/// </summary>
public class UserControlAnam_saType : obvaRel.Controls.UserControlBaseWithCtx<Ctx> {

/// <summary>
/// Not assigned anywhere in this class. ToString reads it, and while it is null its entry comes out
/// empty and is dropped.
/// </summary>
public System.ComponentModel.IContainer components;
/// <summary>
/// Each scalar row is three controls sharing the field's name: a switch, an input and a red error
/// label. The switch is on exactly when the model value is non-null.
/// </summary>
public System.Windows.Forms.CheckBox checkBox_textBoxSau_prac;
public System.Windows.Forms.TextBox textBoxSau_prac;
public System.Windows.Forms.Label labelSau_pracError;
public System.Windows.Forms.CheckBox checkBox_textBoxSau_zajmy;
public System.Windows.Forms.TextBox textBoxSau_zajmy;
public System.Windows.Forms.Label labelSau_zajmyError;
public System.Windows.Forms.CheckBox checkBox_textBoxSau_soc;
public System.Windows.Forms.TextBox textBoxSau_soc;
public System.Windows.Forms.Label labelSau_socError;
public System.Windows.Forms.CheckBox checkBox_textBoxSav_vzdel;
public System.Windows.Forms.TextBox textBoxSav_vzdel;
public System.Windows.Forms.Label labelSav_vzdelError;
public System.Windows.Forms.CheckBox checkBox_textBoxSav_koment;
public System.Windows.Forms.TextBox textBoxSav_koment;
public System.Windows.Forms.Label labelSav_komentError;
public System.Windows.Forms.CheckBox checkBox_textBoxSab_zpbydl_text;
public System.Windows.Forms.TextBox textBoxSab_zpbydl_text;
public System.Windows.Forms.Label labelSab_zpbydl_textError;
public System.Windows.Forms.CheckBox checkBox_comboBoxTypedSab_zpbydl_kod;
/// <summary>
/// Typed to string because the model stores the code key (klic), not the display text. BindExact
/// fills its items from the model's value set.
/// </summary>
public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedSab_zpbydl_kod;
/// <summary>
/// The Zobrazit link. Its Click handler is attached in BindExact and opens the entry resolved for
/// the current code in a detail editor.
/// </summary>
public System.Windows.Forms.LinkLabel linkLabelSab_zpbydl_kod_RefResolver;
/// <summary>
/// The Vybrat link. Unlike the other links, its Click handler is attached in InitializeComponent,
/// so it exists before any model is bound and reads Model only when clicked.
/// </summary>
public System.Windows.Forms.LinkLabel linkLabelSab_zpbydl_kod_RefResolver2;
public System.Windows.Forms.Label labelSab_zpbydl_kodError;
public System.Windows.Forms.CheckBox checkBox_textBoxSab_prizp_text;
public System.Windows.Forms.TextBox textBoxSab_prizp_text;
public System.Windows.Forms.Label labelSab_prizp_textError;
/// <summary>
/// Opens the list editor for sab_prizp_kod. BindExact rewrites its text with the entry count, and
/// so does every ListChanged on that list.
/// </summary>
public obvaRel.Controls.LinkLabelEx linkLabelEx;
public System.Windows.Forms.CheckBox checkBox_textBoxSab_bariery_text;
public System.Windows.Forms.TextBox textBoxSab_bariery_text;
public System.Windows.Forms.Label labelSab_bariery_textError;
/// <summary>
/// Same role as linkLabelEx, for the sab_bariery_kod list.
/// </summary>
public obvaRel.Controls.LinkLabelEx linkLabelEx2;
public System.Windows.Forms.CheckBox checkBox_textBoxSar_koment;
public System.Windows.Forms.TextBox textBoxSar_koment;
public System.Windows.Forms.Label labelSar_komentError;
public System.Windows.Forms.CheckBox checkBox_textBoxSar_slozrod_text;
public System.Windows.Forms.TextBox textBoxSar_slozrod_text;
public System.Windows.Forms.Label labelSar_slozrod_textError;
public System.Windows.Forms.CheckBox checkBox_textBoxSar_rodstav_text;
public System.Windows.Forms.TextBox textBoxSar_rodstav_text;
public System.Windows.Forms.Label labelSar_rodstav_textError;
public System.Windows.Forms.CheckBox checkBox_textBoxSar_pocdet;
public System.Windows.Forms.TextBox textBoxSar_pocdet;
public System.Windows.Forms.Label labelSar_pocdetError;
public System.Windows.Forms.CheckBox checkBox_textBoxSar_pocdetd;
public System.Windows.Forms.TextBox textBoxSar_pocdetd;
public System.Windows.Forms.Label labelSar_pocdetdError;
/// <summary>
/// Same role as linkLabelEx, for the sar_dite list.
/// </summary>
public obvaRel.Controls.LinkLabelEx linkLabelEx3;
/// <summary>
/// Same role as linkLabelEx, for the sar_pecezc list.
/// </summary>
public obvaRel.Controls.LinkLabelEx linkLabelEx4;

/// <summary>
/// Backing field for Model. It is null until the first BindExact, which compares against it by
/// reference to skip binding the same instance twice.
/// </summary>
anam_saType boundModel;
/// <summary>
/// The setter only stores the reference; it fills no controls and attaches no handlers. If Model is
/// assigned directly and BindExact is then called with the same object, the early return leaves the
/// panel unbound.
/// </summary>
public anam_saType Model {
	get {
		return boundModel;
	}
	set {
		boundModel = value;
	}
}
/// <summary>
/// Held only to be handed on to the editors opened from this panel.
/// </summary>
obvaRel.Xsd.ValidationProfile validationProfile;

/// <summary>
/// Validation runs against the bound model, so it returns null until a model has been bound.
/// </summary>
public override obvaRel.Xsd.IValidatable Validatable {
	get {
		return Model;
	}
}

/// <summary>
/// Read when a dialog opens and copied into the child editor, so a profile set here applies to
/// dialogs opened after that point.
/// </summary>
public override obvaRel.Xsd.ValidationProfile Profile {
	get {
		return validationProfile;
	}
	set {
		validationProfile = value;
	}
}

/// <summary>
/// After construction the controls exist in their fixed layout but show no values. BindExact must
/// run before the panel reflects a record.
/// </summary>
public UserControlAnam_saType() {
	InitializeComponent();
}

/// <summary>
/// The cast throws InvalidCastException when the model is not an anam_saType.
/// </summary>
public override void Bind(obvaRel.Xsd.IValidatable model) {
	// Bind is the untyped entry point used through the base class. All filling and wiring happens
	// in BindExact.
	BindExact(((anam_saType)model));
}

/// <summary>
/// Binds the panel to one record. The handlers below are attached on every call that passes a
/// different model, so binding a second model adds a second set. Every closure reads Model at run
/// time, so each set acts on whatever model is bound now.
/// </summary>
public void BindExact(anam_saType model) {
	// Binding the same instance again returns early. This stops its handlers from being attached a
	// second time.
	if(Model == model) return;
	// Stored before anything else, because every fill step and every closure below reads Model
	// rather than the parameter.
	Model = model;
	
	// Attached in BindExact rather than in InitializeComponent, so the handler reads the bound
	// Model.
	linkLabelSab_zpbydl_kod_RefResolver.Click += delegate {
		// The detail dialog opens only when the model has a resolved entry for the code. Otherwise
		// the click does nothing.
		if(Model.sab_zpbydl_kod_RefResolver == null) return;
		// The detail editor receives this panel's Profile and Ctx, so it runs with the same
		// validation profile and context.
		UserControlZ_zpbydlVetaType dm = new UserControlZ_zpbydlVetaType();
		dm.Profile = Profile;
		dm.Ctx = this.Ctx;
		dm.BindExact(Model.sab_zpbydl_kod_RefResolver);
		obvaRel.Controls.FormDialog dg = new obvaRel.Controls.FormDialog(dm) { Text = "způsob bydlení - kód" };
		// The dialog result is not checked, so nothing is copied back or undone after the dialog
		// closes.
		dg.ShowDialog();
	};
	
	linkLabelEx.Click += delegate {
		// A new list editor is built on every click, so the handlers attached to it below do not
		// pile up over repeated clicks.
		obvaRel.Controls.UserControlListBox uc = new obvaRel.Controls.UserControlListBox() {
			Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right,
		};

		System.Windows.Forms.ListBox lb = uc.ListBox;
		// The list box shows Model.sab_prizp_kod directly. Changes to the list reach the box
		// through that binding, and no copy is made here.
		lb.DataSource = Model.sab_prizp_kod;
		// Edits the selected entry in a copy held by a wrapper. The value is written back at
		// lb.SelectedIndex only when the dialog returns OK, so a cancel leaves the list untouched.
		// With nothing selected it does nothing.
		System.Action edit = delegate {
			if(lb.SelectedItems.Count == 0) return;
			UserControlSab_prizp_kodWrapper dm = new UserControlSab_prizp_kodWrapper();
			dm.Profile = Profile;
			dm.Ctx = this.Ctx;
			// A fresh wrapper carries a copy of the selected string into the editor; the editor
			// never works on the list entry itself.
			Sab_prizp_kodWrapper x = new Sab_prizp_kodWrapper();
			// The list holds plain strings, so the selected item is cast straight to string.
			x.sab_prizp_kod = (string)lb.SelectedItem;
			dm.BindExact(x);
			// On OK the edited string replaces the entry by index. The list then raises
			// ListChanged, which refreshes both the list box and the link label.
			if(new obvaRel.Controls.FormDialog(dm) { Text = "sab_prizp_kod" }.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.sab_prizp_kod[lb.SelectedIndex] = x.sab_prizp_kod;
		};
		
		// Double-click and the Edit button share one routine, so both paths keep the same
		// empty-selection guard and the same OK-only write-back.
		lb.DoubleClick += delegate { edit(); };
		uc.ButtonEdit.Click += delegate { edit(); };
		
		uc.ButtonAdd.Click += delegate {
			UserControlSab_prizp_kodWrapper dm = new UserControlSab_prizp_kodWrapper();
			dm.Profile = Profile;
			dm.Ctx = this.Ctx;
			// The wrapper starts empty, and the editor fills in the value before it is appended.
			Sab_prizp_kodWrapper x = new Sab_prizp_kodWrapper();
			// Only the add path sets __Parent on the wrapper. The edit path binds a wrapper
			// without it.
			x.__Parent = Model;
			dm.BindExact(x);
			// The new entry is appended only on OK. The ListChanged handler further down refreshes
			// the count on the link label.
			if(new obvaRel.Controls.FormDialog(dm) { Text = "sab_prizp_kod" }.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.sab_prizp_kod.Add(x.sab_prizp_kod);
		};
		
		uc.ButtonDelete.Click += delegate {
			// Indices are removed from highest to lowest, so each removal leaves the lower indices
			// unchanged. For example, with items 1 and 3 selected, removing 3 and then 1 deletes
			// the intended pair. In ascending order, removing 1 would shift the old item 3 to
			// index 2, and the second removal would hit the wrong item.
			int[] sel = lb.SelectedIndices.Cast<int>().OrderByDescending(i => i).ToArray();
			foreach (var i in sel) {
				// Each RemoveAt raises ListChanged on its own, so the link label count drops by
				// one for every entry removed.
				Model.sab_prizp_kod.RemoveAt(i);
			}
		};
		
		// The list editor is modal. The button handlers above live only as long as this uc
		// instance.
		new obvaRel.Controls.FormDialog(uc) { Text = "sab_prizp_kod" }.ShowDialog();
	};
	
	// The same list editor as for sab_prizp_kod, working on Model.sab_bariery_kod through its own
	// wrapper and editor types.
	linkLabelEx2.Click += delegate {
		obvaRel.Controls.UserControlListBox uc = new obvaRel.Controls.UserControlListBox() {
			Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right,
		};

		System.Windows.Forms.ListBox lb = uc.ListBox;
		lb.DataSource = Model.sab_bariery_kod;
		System.Action edit = delegate {
			if(lb.SelectedItems.Count == 0) return;
			UserControlSab_bariery_kodWrapper dm = new UserControlSab_bariery_kodWrapper();
			dm.Profile = Profile;
			dm.Ctx = this.Ctx;
			Sab_bariery_kodWrapper x = new Sab_bariery_kodWrapper();
			x.sab_bariery_kod = (string)lb.SelectedItem;
			dm.BindExact(x);
			// As with sab_prizp_kod, the entry is replaced only when the dialog returns OK.
			if(new obvaRel.Controls.FormDialog(dm) { Text = "sab_bariery_kod" }.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.sab_bariery_kod[lb.SelectedIndex] = x.sab_bariery_kod;
		};
		
		lb.DoubleClick += delegate { edit(); };
		uc.ButtonEdit.Click += delegate { edit(); };
		
		uc.ButtonAdd.Click += delegate {
			UserControlSab_bariery_kodWrapper dm = new UserControlSab_bariery_kodWrapper();
			dm.Profile = Profile;
			dm.Ctx = this.Ctx;
			Sab_bariery_kodWrapper x = new Sab_bariery_kodWrapper();
			x.__Parent = Model;
			dm.BindExact(x);
			// Appended only on OK. The ListChanged handler attached later in BindExact updates the
			// count on linkLabelEx2.
			if(new obvaRel.Controls.FormDialog(dm) { Text = "sab_bariery_kod" }.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.sab_bariery_kod.Add(x.sab_bariery_kod);
		};
		
		uc.ButtonDelete.Click += delegate {
			// Removes from the highest index down for the same reason as the sab_prizp_kod list,
			// so earlier indices stay valid.
			int[] sel = lb.SelectedIndices.Cast<int>().OrderByDescending(i => i).ToArray();
			foreach (var i in sel) {
				Model.sab_bariery_kod.RemoveAt(i);
			}
		};
		
		new obvaRel.Controls.FormDialog(uc) { Text = "sab_bariery_kod" }.ShowDialog();
	};
	
	// The same list editor pattern, for Model.sar_dite.
	linkLabelEx3.Click += delegate {
		obvaRel.Controls.UserControlListBox uc = new obvaRel.Controls.UserControlListBox() {
			Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right,
		};

		System.Windows.Forms.ListBox lb = uc.ListBox;
		lb.DataSource = Model.sar_dite;
		System.Action edit = delegate {
			if(lb.SelectedItems.Count == 0) return;
			UserControlSar_diteWrapper dm = new UserControlSar_diteWrapper();
			dm.Profile = Profile;
			dm.Ctx = this.Ctx;
			Sar_diteWrapper x = new Sar_diteWrapper();
			x.sar_dite = (string)lb.SelectedItem;
			dm.BindExact(x);
			// OK writes the edited value back at the selected index; Cancel leaves sar_dite
			// untouched.
			if(new obvaRel.Controls.FormDialog(dm) { Text = "sar_dite" }.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.sar_dite[lb.SelectedIndex] = x.sar_dite;
		};
		
		lb.DoubleClick += delegate { edit(); };
		uc.ButtonEdit.Click += delegate { edit(); };
		
		uc.ButtonAdd.Click += delegate {
			UserControlSar_diteWrapper dm = new UserControlSar_diteWrapper();
			dm.Profile = Profile;
			dm.Ctx = this.Ctx;
			Sar_diteWrapper x = new Sar_diteWrapper();
			x.__Parent = Model;
			dm.BindExact(x);
			// Appended only on OK, with __Parent set on the wrapper as in the other add paths.
			if(new obvaRel.Controls.FormDialog(dm) { Text = "sar_dite" }.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.sar_dite.Add(x.sar_dite);
		};
		
		uc.ButtonDelete.Click += delegate {
			// Removes from the highest index down so the remaining selected indices still point at
			// the chosen children.
			int[] sel = lb.SelectedIndices.Cast<int>().OrderByDescending(i => i).ToArray();
			foreach (var i in sel) {
				Model.sar_dite.RemoveAt(i);
			}
		};
		
		new obvaRel.Controls.FormDialog(uc) { Text = "sar_dite" }.ShowDialog();
	};
	
	// The same list editor pattern, for Model.sar_pecezc, the last of the four lists.
	linkLabelEx4.Click += delegate {
		obvaRel.Controls.UserControlListBox uc = new obvaRel.Controls.UserControlListBox() {
			Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right,
		};

		System.Windows.Forms.ListBox lb = uc.ListBox;
		lb.DataSource = Model.sar_pecezc;
		System.Action edit = delegate {
			if(lb.SelectedItems.Count == 0) return;
			UserControlSar_pecezcWrapper dm = new UserControlSar_pecezcWrapper();
			dm.Profile = Profile;
			dm.Ctx = this.Ctx;
			Sar_pecezcWrapper x = new Sar_pecezcWrapper();
			x.sar_pecezc = (string)lb.SelectedItem;
			dm.BindExact(x);
			// OK replaces the entry at the selected index; Cancel changes nothing.
			if(new obvaRel.Controls.FormDialog(dm) { Text = "sar_pecezc" }.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.sar_pecezc[lb.SelectedIndex] = x.sar_pecezc;
		};
		
		lb.DoubleClick += delegate { edit(); };
		uc.ButtonEdit.Click += delegate { edit(); };
		
		uc.ButtonAdd.Click += delegate {
			UserControlSar_pecezcWrapper dm = new UserControlSar_pecezcWrapper();
			dm.Profile = Profile;
			dm.Ctx = this.Ctx;
			Sar_pecezcWrapper x = new Sar_pecezcWrapper();
			x.__Parent = Model;
			dm.BindExact(x);
			// Appended only on OK, after which the count on linkLabelEx4 updates through
			// ListChanged.
			if(new obvaRel.Controls.FormDialog(dm) { Text = "sar_pecezc" }.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.sar_pecezc.Add(x.sar_pecezc);
		};
		
		uc.ButtonDelete.Click += delegate {
			// Removes from the highest index down so the remaining selected indices still point at
			// the chosen entries.
			int[] sel = lb.SelectedIndices.Cast<int>().OrderByDescending(i => i).ToArray();
			foreach (var i in sel) {
				Model.sar_pecezc.RemoveAt(i);
			}
		};
		
		new obvaRel.Controls.FormDialog(uc) { Text = "sar_pecezc" }.ShowDialog();
	};
	
	// Each text field follows the same sequence: show the validation state, copy the value in, set
	// the switch and enabled state from whether the value is null, then attach the handlers. The
	// switch is set before its CheckedChanged handler exists, so this first assignment writes
	// nothing back to the model.
	SetValidationResult(Model.ValidateSau_prac, labelSau_pracError);
	// Text is also copied before TextChanged is attached, so filling the box does not run
	// TextBoxSau_pracChanged. A null value shows as an empty box.
	textBoxSau_prac.Text = Model.sau_prac;
	// For example, a model holding "" gives a checked switch and an enabled but empty box. Editing
	// the box later and clearing it again would store null instead.
	checkBox_textBoxSau_prac.Checked = Model.sau_prac == null ? false : true;
	textBoxSau_prac.Enabled = Model.sau_prac == null ? false : true;
	// TextChanged and KeyUp both route to the same sync method. Running it twice for one keystroke
	// writes the same value again, which does no harm.
	textBoxSau_prac.TextChanged += (o, e) => TextBoxSau_pracChanged();
	textBoxSau_prac.KeyUp += (o, e) => TextBoxSau_pracChanged();
	
	// Turning the switch on copies the current box text into the model, even when the text is
	// empty. Turning it off stores null. The error label is shown only while the switch is on.
	checkBox_textBoxSau_prac.CheckedChanged += (e, o) => {
		labelSau_pracError.Visible = textBoxSau_prac.Enabled = checkBox_textBoxSau_prac.Checked;
		if(checkBox_textBoxSau_prac.Checked) {
			Model.sau_prac = textBoxSau_prac.Text;
			// Focus moves to the box so typing can follow straight after the row is switched on.
			textBoxSau_prac.Select();
		} else {
			// Switching off does not clear the box. The old text stays in the disabled box and is
			// written back to the model if the switch is turned on again.
			Model.sau_prac = null;
		}
	};
	// The switch and enabled state are assigned again after the handler is attached. The value is
	// the same as before, so CheckedChanged does not fire and the model is not rewritten.
	checkBox_textBoxSau_prac.Checked = Model.sau_prac == null ? false : true;
	textBoxSau_prac.Enabled = Model.sau_prac == null ? false : true;
	
	// The same sequence as sau_prac, for sau_zajmy.
	SetValidationResult(Model.ValidateSau_zajmy, labelSau_zajmyError);
	textBoxSau_zajmy.Text = Model.sau_zajmy;
	checkBox_textBoxSau_zajmy.Checked = Model.sau_zajmy == null ? false : true;
	textBoxSau_zajmy.Enabled = Model.sau_zajmy == null ? false : true;
	textBoxSau_zajmy.TextChanged += (o, e) => TextBoxSau_zajmyChanged();
	textBoxSau_zajmy.KeyUp += (o, e) => TextBoxSau_zajmyChanged();
	
	checkBox_textBoxSau_zajmy.CheckedChanged += (e, o) => {
		labelSau_zajmyError.Visible = textBoxSau_zajmy.Enabled = checkBox_textBoxSau_zajmy.Checked;
		if(checkBox_textBoxSau_zajmy.Checked) {
			Model.sau_zajmy = textBoxSau_zajmy.Text;
			textBoxSau_zajmy.Select();
		} else {
			Model.sau_zajmy = null;
		}
	};
	checkBox_textBoxSau_zajmy.Checked = Model.sau_zajmy == null ? false : true;
	textBoxSau_zajmy.Enabled = Model.sau_zajmy == null ? false : true;
	
	// The same sequence, for sau_soc.
	SetValidationResult(Model.ValidateSau_soc, labelSau_socError);
	textBoxSau_soc.Text = Model.sau_soc;
	checkBox_textBoxSau_soc.Checked = Model.sau_soc == null ? false : true;
	textBoxSau_soc.Enabled = Model.sau_soc == null ? false : true;
	textBoxSau_soc.TextChanged += (o, e) => TextBoxSau_socChanged();
	textBoxSau_soc.KeyUp += (o, e) => TextBoxSau_socChanged();
	
	checkBox_textBoxSau_soc.CheckedChanged += (e, o) => {
		labelSau_socError.Visible = textBoxSau_soc.Enabled = checkBox_textBoxSau_soc.Checked;
		if(checkBox_textBoxSau_soc.Checked) {
			Model.sau_soc = textBoxSau_soc.Text;
			textBoxSau_soc.Select();
		} else {
			Model.sau_soc = null;
		}
	};
	checkBox_textBoxSau_soc.Checked = Model.sau_soc == null ? false : true;
	textBoxSau_soc.Enabled = Model.sau_soc == null ? false : true;
	
	// The same sequence, for sav_vzdel.
	SetValidationResult(Model.ValidateSav_vzdel, labelSav_vzdelError);
	textBoxSav_vzdel.Text = Model.sav_vzdel;
	checkBox_textBoxSav_vzdel.Checked = Model.sav_vzdel == null ? false : true;
	textBoxSav_vzdel.Enabled = Model.sav_vzdel == null ? false : true;
	textBoxSav_vzdel.TextChanged += (o, e) => TextBoxSav_vzdelChanged();
	textBoxSav_vzdel.KeyUp += (o, e) => TextBoxSav_vzdelChanged();
	
	checkBox_textBoxSav_vzdel.CheckedChanged += (e, o) => {
		labelSav_vzdelError.Visible = textBoxSav_vzdel.Enabled = checkBox_textBoxSav_vzdel.Checked;
		if(checkBox_textBoxSav_vzdel.Checked) {
			Model.sav_vzdel = textBoxSav_vzdel.Text;
			textBoxSav_vzdel.Select();
		} else {
			Model.sav_vzdel = null;
		}
	};
	checkBox_textBoxSav_vzdel.Checked = Model.sav_vzdel == null ? false : true;
	textBoxSav_vzdel.Enabled = Model.sav_vzdel == null ? false : true;
	
	// The same sequence, for sav_koment.
	SetValidationResult(Model.ValidateSav_koment, labelSav_komentError);
	textBoxSav_koment.Text = Model.sav_koment;
	checkBox_textBoxSav_koment.Checked = Model.sav_koment == null ? false : true;
	textBoxSav_koment.Enabled = Model.sav_koment == null ? false : true;
	textBoxSav_koment.TextChanged += (o, e) => TextBoxSav_komentChanged();
	textBoxSav_koment.KeyUp += (o, e) => TextBoxSav_komentChanged();
	
	checkBox_textBoxSav_koment.CheckedChanged += (e, o) => {
		labelSav_komentError.Visible = textBoxSav_koment.Enabled = checkBox_textBoxSav_koment.Checked;
		if(checkBox_textBoxSav_koment.Checked) {
			Model.sav_koment = textBoxSav_koment.Text;
			textBoxSav_koment.Select();
		} else {
			Model.sav_koment = null;
		}
	};
	checkBox_textBoxSav_koment.Checked = Model.sav_koment == null ? false : true;
	textBoxSav_koment.Enabled = Model.sav_koment == null ? false : true;
	
	// The same sequence, for sab_zpbydl_text.
	SetValidationResult(Model.ValidateSab_zpbydl_text, labelSab_zpbydl_textError);
	textBoxSab_zpbydl_text.Text = Model.sab_zpbydl_text;
	checkBox_textBoxSab_zpbydl_text.Checked = Model.sab_zpbydl_text == null ? false : true;
	textBoxSab_zpbydl_text.Enabled = Model.sab_zpbydl_text == null ? false : true;
	textBoxSab_zpbydl_text.TextChanged += (o, e) => TextBoxSab_zpbydl_textChanged();
	textBoxSab_zpbydl_text.KeyUp += (o, e) => TextBoxSab_zpbydl_textChanged();
	
	checkBox_textBoxSab_zpbydl_text.CheckedChanged += (e, o) => {
		labelSab_zpbydl_textError.Visible = textBoxSab_zpbydl_text.Enabled = checkBox_textBoxSab_zpbydl_text.Checked;
		if(checkBox_textBoxSab_zpbydl_text.Checked) {
			Model.sab_zpbydl_text = textBoxSab_zpbydl_text.Text;
			textBoxSab_zpbydl_text.Select();
		} else {
			Model.sab_zpbydl_text = null;
		}
	};
	checkBox_textBoxSab_zpbydl_text.Checked = Model.sab_zpbydl_text == null ? false : true;
	textBoxSab_zpbydl_text.Enabled = Model.sab_zpbydl_text == null ? false : true;
	
	// The code field uses a combo box filled from the model's value set. Each entry shows n55 and
	// stores klic.
	SetValidationResult(Model.ValidateSab_zpbydl_kod, labelSab_zpbydl_kodError);
	// ToArray fixes the item list at bind time, so the combo shows the value set as it was then.
	// For example, an entry with klic K and n55 N appears as N, and selecting it stores K.
	comboBoxTypedSab_zpbydl_kod.DataSource = Model.sab_zpbydl_kod_ValueSet.Select(o => new obvaRel.Controls.TextValue { Value = o.klic, Text = o.n55 }).ToArray();
	// This runs before the combo's change handlers are attached, so selecting the stored code here
	// does not call ComboBoxTypedSab_zpbydl_kodChanged.
	comboBoxTypedSab_zpbydl_kod.SetValue(Model.sab_zpbydl_kod);
	checkBox_comboBoxTypedSab_zpbydl_kod.Checked = Model.sab_zpbydl_kod == null ? false : true;
	// This field hides the combo box with Visible, where the text fields use Enabled.
	comboBoxTypedSab_zpbydl_kod.Visible = Model.sab_zpbydl_kod == null ? false : true;
	// Changes to the combo's text and selection both go through the same sync method.
	comboBoxTypedSab_zpbydl_kod.TextChanged += (o, e) => ComboBoxTypedSab_zpbydl_kodChanged();
	comboBoxTypedSab_zpbydl_kod.SelectedValueChanged += (o, e) => ComboBoxTypedSab_zpbydl_kodChanged();
	
	checkBox_comboBoxTypedSab_zpbydl_kod.CheckedChanged += (e, o) => {
		// Turning the switch off hides both the combo and its error label.
		labelSab_zpbydl_kodError.Visible = comboBoxTypedSab_zpbydl_kod.Visible = checkBox_comboBoxTypedSab_zpbydl_kod.Checked;
		if(checkBox_comboBoxTypedSab_zpbydl_kod.Checked) {
			// Switching on takes the combo's current Value, which may be null when no item is
			// selected.
			Model.sab_zpbydl_kod = comboBoxTypedSab_zpbydl_kod.Value;
			comboBoxTypedSab_zpbydl_kod.Select();
		} else {
			Model.sab_zpbydl_kod = null;
		}
	};
	checkBox_comboBoxTypedSab_zpbydl_kod.Checked = Model.sab_zpbydl_kod == null ? false : true;
	comboBoxTypedSab_zpbydl_kod.Visible = Model.sab_zpbydl_kod == null ? false : true;
	
	// The same sequence as the other text rows, for sab_prizp_text. Its matching code list is
	// edited through linkLabelEx instead.
	SetValidationResult(Model.ValidateSab_prizp_text, labelSab_prizp_textError);
	textBoxSab_prizp_text.Text = Model.sab_prizp_text;
	checkBox_textBoxSab_prizp_text.Checked = Model.sab_prizp_text == null ? false : true;
	textBoxSab_prizp_text.Enabled = Model.sab_prizp_text == null ? false : true;
	textBoxSab_prizp_text.TextChanged += (o, e) => TextBoxSab_prizp_textChanged();
	textBoxSab_prizp_text.KeyUp += (o, e) => TextBoxSab_prizp_textChanged();
	
	checkBox_textBoxSab_prizp_text.CheckedChanged += (e, o) => {
		labelSab_prizp_textError.Visible = textBoxSab_prizp_text.Enabled = checkBox_textBoxSab_prizp_text.Checked;
		if(checkBox_textBoxSab_prizp_text.Checked) {
			Model.sab_prizp_text = textBoxSab_prizp_text.Text;
			textBoxSab_prizp_text.Select();
		} else {
			Model.sab_prizp_text = null;
		}
	};
	checkBox_textBoxSab_prizp_text.Checked = Model.sab_prizp_text == null ? false : true;
	textBoxSab_prizp_text.Enabled = Model.sab_prizp_text == null ? false : true;
	
	// The same sequence, for sab_bariery_text. Its matching code list sits behind linkLabelEx2.
	SetValidationResult(Model.ValidateSab_bariery_text, labelSab_bariery_textError);
	textBoxSab_bariery_text.Text = Model.sab_bariery_text;
	checkBox_textBoxSab_bariery_text.Checked = Model.sab_bariery_text == null ? false : true;
	textBoxSab_bariery_text.Enabled = Model.sab_bariery_text == null ? false : true;
	textBoxSab_bariery_text.TextChanged += (o, e) => TextBoxSab_bariery_textChanged();
	textBoxSab_bariery_text.KeyUp += (o, e) => TextBoxSab_bariery_textChanged();
	
	checkBox_textBoxSab_bariery_text.CheckedChanged += (e, o) => {
		labelSab_bariery_textError.Visible = textBoxSab_bariery_text.Enabled = checkBox_textBoxSab_bariery_text.Checked;
		if(checkBox_textBoxSab_bariery_text.Checked) {
			Model.sab_bariery_text = textBoxSab_bariery_text.Text;
			textBoxSab_bariery_text.Select();
		} else {
			Model.sab_bariery_text = null;
		}
	};
	checkBox_textBoxSab_bariery_text.Checked = Model.sab_bariery_text == null ? false : true;
	textBoxSab_bariery_text.Enabled = Model.sab_bariery_text == null ? false : true;
	
	// The same sequence, for sar_koment.
	SetValidationResult(Model.ValidateSar_koment, labelSar_komentError);
	textBoxSar_koment.Text = Model.sar_koment;
	checkBox_textBoxSar_koment.Checked = Model.sar_koment == null ? false : true;
	textBoxSar_koment.Enabled = Model.sar_koment == null ? false : true;
	textBoxSar_koment.TextChanged += (o, e) => TextBoxSar_komentChanged();
	textBoxSar_koment.KeyUp += (o, e) => TextBoxSar_komentChanged();
	
	checkBox_textBoxSar_koment.CheckedChanged += (e, o) => {
		labelSar_komentError.Visible = textBoxSar_koment.Enabled = checkBox_textBoxSar_koment.Checked;
		if(checkBox_textBoxSar_koment.Checked) {
			Model.sar_koment = textBoxSar_koment.Text;
			textBoxSar_koment.Select();
		} else {
			Model.sar_koment = null;
		}
	};
	checkBox_textBoxSar_koment.Checked = Model.sar_koment == null ? false : true;
	textBoxSar_koment.Enabled = Model.sar_koment == null ? false : true;
	
	// The same sequence, for sar_slozrod_text.
	SetValidationResult(Model.ValidateSar_slozrod_text, labelSar_slozrod_textError);
	textBoxSar_slozrod_text.Text = Model.sar_slozrod_text;
	checkBox_textBoxSar_slozrod_text.Checked = Model.sar_slozrod_text == null ? false : true;
	textBoxSar_slozrod_text.Enabled = Model.sar_slozrod_text == null ? false : true;
	textBoxSar_slozrod_text.TextChanged += (o, e) => TextBoxSar_slozrod_textChanged();
	textBoxSar_slozrod_text.KeyUp += (o, e) => TextBoxSar_slozrod_textChanged();
	
	checkBox_textBoxSar_slozrod_text.CheckedChanged += (e, o) => {
		labelSar_slozrod_textError.Visible = textBoxSar_slozrod_text.Enabled = checkBox_textBoxSar_slozrod_text.Checked;
		if(checkBox_textBoxSar_slozrod_text.Checked) {
			Model.sar_slozrod_text = textBoxSar_slozrod_text.Text;
			textBoxSar_slozrod_text.Select();
		} else {
			Model.sar_slozrod_text = null;
		}
	};
	checkBox_textBoxSar_slozrod_text.Checked = Model.sar_slozrod_text == null ? false : true;
	textBoxSar_slozrod_text.Enabled = Model.sar_slozrod_text == null ? false : true;
	
	// The same sequence, for sar_rodstav_text.
	SetValidationResult(Model.ValidateSar_rodstav_text, labelSar_rodstav_textError);
	textBoxSar_rodstav_text.Text = Model.sar_rodstav_text;
	checkBox_textBoxSar_rodstav_text.Checked = Model.sar_rodstav_text == null ? false : true;
	textBoxSar_rodstav_text.Enabled = Model.sar_rodstav_text == null ? false : true;
	textBoxSar_rodstav_text.TextChanged += (o, e) => TextBoxSar_rodstav_textChanged();
	textBoxSar_rodstav_text.KeyUp += (o, e) => TextBoxSar_rodstav_textChanged();
	
	checkBox_textBoxSar_rodstav_text.CheckedChanged += (e, o) => {
		labelSar_rodstav_textError.Visible = textBoxSar_rodstav_text.Enabled = checkBox_textBoxSar_rodstav_text.Checked;
		if(checkBox_textBoxSar_rodstav_text.Checked) {
			Model.sar_rodstav_text = textBoxSar_rodstav_text.Text;
			textBoxSar_rodstav_text.Select();
		} else {
			Model.sar_rodstav_text = null;
		}
	};
	checkBox_textBoxSar_rodstav_text.Checked = Model.sar_rodstav_text == null ? false : true;
	textBoxSar_rodstav_text.Enabled = Model.sar_rodstav_text == null ? false : true;
	
	// The same sequence, for sar_pocdet. The count is kept as text, so whatever the box holds is
	// stored exactly as typed, with no number parsing in this panel.
	SetValidationResult(Model.ValidateSar_pocdet, labelSar_pocdetError);
	textBoxSar_pocdet.Text = Model.sar_pocdet;
	checkBox_textBoxSar_pocdet.Checked = Model.sar_pocdet == null ? false : true;
	textBoxSar_pocdet.Enabled = Model.sar_pocdet == null ? false : true;
	textBoxSar_pocdet.TextChanged += (o, e) => TextBoxSar_pocdetChanged();
	textBoxSar_pocdet.KeyUp += (o, e) => TextBoxSar_pocdetChanged();
	
	checkBox_textBoxSar_pocdet.CheckedChanged += (e, o) => {
		labelSar_pocdetError.Visible = textBoxSar_pocdet.Enabled = checkBox_textBoxSar_pocdet.Checked;
		if(checkBox_textBoxSar_pocdet.Checked) {
			Model.sar_pocdet = textBoxSar_pocdet.Text;
			textBoxSar_pocdet.Select();
		} else {
			Model.sar_pocdet = null;
		}
	};
	checkBox_textBoxSar_pocdet.Checked = Model.sar_pocdet == null ? false : true;
	textBoxSar_pocdet.Enabled = Model.sar_pocdet == null ? false : true;
	
	// The same sequence, for sar_pocdetd, which is also stored as raw text.
	SetValidationResult(Model.ValidateSar_pocdetd, labelSar_pocdetdError);
	textBoxSar_pocdetd.Text = Model.sar_pocdetd;
	checkBox_textBoxSar_pocdetd.Checked = Model.sar_pocdetd == null ? false : true;
	textBoxSar_pocdetd.Enabled = Model.sar_pocdetd == null ? false : true;
	textBoxSar_pocdetd.TextChanged += (o, e) => TextBoxSar_pocdetdChanged();
	textBoxSar_pocdetd.KeyUp += (o, e) => TextBoxSar_pocdetdChanged();
	
	checkBox_textBoxSar_pocdetd.CheckedChanged += (e, o) => {
		labelSar_pocdetdError.Visible = textBoxSar_pocdetd.Enabled = checkBox_textBoxSar_pocdetd.Checked;
		if(checkBox_textBoxSar_pocdetd.Checked) {
			Model.sar_pocdetd = textBoxSar_pocdetd.Text;
			textBoxSar_pocdetd.Select();
		} else {
			Model.sar_pocdetd = null;
		}
	};
	checkBox_textBoxSar_pocdetd.Checked = Model.sar_pocdetd == null ? false : true;
	textBoxSar_pocdetd.Enabled = Model.sar_pocdetd == null ? false : true;


	// The link label shows the item count when the list is non-empty. For example, three entries
	// give "sab_prizp_kod (3)", and an empty list gives "sab_prizp_kod".
	linkLabelEx.Text = "sab_prizp_kod" + (Model.sab_prizp_kod.Any() ? " (" + Model.sab_prizp_kod.Count() + ")" : "");
	// Keeps the count current after adds, edits and deletes made through the list dialog.
	Model.sab_prizp_kod.ListChanged += (o, e) => linkLabelEx.Text = "sab_prizp_kod" + (Model.sab_prizp_kod.Any() ? " (" + Model.sab_prizp_kod.Count() + ")" : "");
	
	// Built the same way as the sab_prizp_kod label. For example, two entries read
	// "sab_bariery_kod (2)".
	linkLabelEx2.Text = "sab_bariery_kod" + (Model.sab_bariery_kod.Any() ? " (" + Model.sab_bariery_kod.Count() + ")" : "");
	// Attached to this model's list object, so it follows the adds, replacements and removals made
	// by the list dialog.
	Model.sab_bariery_kod.ListChanged += (o, e) => linkLabelEx2.Text = "sab_bariery_kod" + (Model.sab_bariery_kod.Any() ? " (" + Model.sab_bariery_kod.Count() + ")" : "");
	
	linkLabelEx3.Text = "sar_dite" + (Model.sar_dite.Any() ? " (" + Model.sar_dite.Count() + ")" : "");
	// Count label for sar_dite, built the same way.
	Model.sar_dite.ListChanged += (o, e) => linkLabelEx3.Text = "sar_dite" + (Model.sar_dite.Any() ? " (" + Model.sar_dite.Count() + ")" : "");
	
	linkLabelEx4.Text = "sar_pecezc" + (Model.sar_pecezc.Any() ? " (" + Model.sar_pecezc.Count() + ")" : "");
	// Count label for sar_pecezc. The count is computed again on every change to the list.
	Model.sar_pecezc.ListChanged += (o, e) => linkLabelEx4.Text = "sar_pecezc" + (Model.sar_pecezc.Any() ? " (" + Model.sar_pecezc.Count() + ")" : "");

	// Pushes changes made elsewhere to the model, such as the Vybrat picker, back into the
	// controls and refreshes validation. Setting the box text raises TextChanged, which writes the
	// same value back to the model.
	model.PropertyChanged += (o, e) => {
		// nameof ties each branch to a model member, so renaming that member changes the compared
		// name too, or stops the build, rather than letting the branch silently stop matching.
		if(e.PropertyName == nameof(Model.sau_prac)) {
			// Through TextChanged and the sync method, the switch follows as well whenever the box
			// text actually changes. For example, a value set to null elsewhere empties the box;
			// the sync method then stores null and unchecks the switch, and CheckedChanged
			// disables the box.
			textBoxSau_prac.Text = Model.sau_prac;
			SetValidationResult(Model.ValidateSau_prac, labelSau_pracError);
		} else
		if(e.PropertyName == nameof(Model.sau_zajmy)) {
			textBoxSau_zajmy.Text = Model.sau_zajmy;
			SetValidationResult(Model.ValidateSau_zajmy, labelSau_zajmyError);
		} else
		if(e.PropertyName == nameof(Model.sau_soc)) {
			textBoxSau_soc.Text = Model.sau_soc;
			SetValidationResult(Model.ValidateSau_soc, labelSau_socError);
		} else
		if(e.PropertyName == nameof(Model.sav_vzdel)) {
			textBoxSav_vzdel.Text = Model.sav_vzdel;
			SetValidationResult(Model.ValidateSav_vzdel, labelSav_vzdelError);
		} else
		if(e.PropertyName == nameof(Model.sav_koment)) {
			textBoxSav_koment.Text = Model.sav_koment;
			SetValidationResult(Model.ValidateSav_koment, labelSav_komentError);
		} else
		if(e.PropertyName == nameof(Model.sab_zpbydl_text)) {
			textBoxSab_zpbydl_text.Text = Model.sab_zpbydl_text;
			SetValidationResult(Model.ValidateSab_zpbydl_text, labelSab_zpbydl_textError);
		} else
		if(e.PropertyName == nameof(Model.sab_zpbydl_kod)) {
			// Assigning Value raises the combo's change events, which sync the model and the
			// switch again.
			comboBoxTypedSab_zpbydl_kod.Value = Model.sab_zpbydl_kod;
			// Revalidated after Value is assigned, so the label shows the state of the code just
			// pushed in.
			SetValidationResult(Model.ValidateSab_zpbydl_kod, labelSab_zpbydl_kodError);
		} else
		if(e.PropertyName == nameof(Model.sab_prizp_text)) {
			textBoxSab_prizp_text.Text = Model.sab_prizp_text;
			SetValidationResult(Model.ValidateSab_prizp_text, labelSab_prizp_textError);
		} else
		if(e.PropertyName == nameof(Model.sab_prizp_kod)) {
			//list of values - already handled
		} else
		if(e.PropertyName == nameof(Model.sab_bariery_text)) {
			textBoxSab_bariery_text.Text = Model.sab_bariery_text;
			SetValidationResult(Model.ValidateSab_bariery_text, labelSab_bariery_textError);
		} else
		if(e.PropertyName == nameof(Model.sab_bariery_kod)) {
			//list of values - already handled
		} else
		if(e.PropertyName == nameof(Model.sar_koment)) {
			textBoxSar_koment.Text = Model.sar_koment;
			SetValidationResult(Model.ValidateSar_koment, labelSar_komentError);
		} else
		if(e.PropertyName == nameof(Model.sar_slozrod_text)) {
			textBoxSar_slozrod_text.Text = Model.sar_slozrod_text;
			SetValidationResult(Model.ValidateSar_slozrod_text, labelSar_slozrod_textError);
		} else
		if(e.PropertyName == nameof(Model.sar_rodstav_text)) {
			textBoxSar_rodstav_text.Text = Model.sar_rodstav_text;
			SetValidationResult(Model.ValidateSar_rodstav_text, labelSar_rodstav_textError);
		} else
		if(e.PropertyName == nameof(Model.sar_pocdet)) {
			textBoxSar_pocdet.Text = Model.sar_pocdet;
			SetValidationResult(Model.ValidateSar_pocdet, labelSar_pocdetError);
		} else
		if(e.PropertyName == nameof(Model.sar_pocdetd)) {
			textBoxSar_pocdetd.Text = Model.sar_pocdetd;
			SetValidationResult(Model.ValidateSar_pocdetd, labelSar_pocdetdError);
		} else
		if(e.PropertyName == nameof(Model.sar_dite)) {
			//list of values - already handled
		} else
		if(e.PropertyName == nameof(Model.sar_pecezc)) {
			//list of values - already handled
		}
	};
	
	// Layout runs after all values are set, so the flow uses the final visibility of every
	// control.
	obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
	// OnBound is called last, once the model, handlers and layout are all in place.
	OnBound();
}

/// <summary>
/// Keeps the field and its switch in step with the text box. Empty text is stored as null, so
/// clearing the box unchecks the switch. That raises CheckedChanged, which disables the box and
/// sets the value to null again. Typing into an empty field checks the switch again, and its
/// handler copies the text and moves focus to the box.
/// </summary>
public void TextBoxSau_pracChanged() {
	// The empty string maps to null, so the model never holds "" from this box.
	Model.sau_prac = textBoxSau_prac.Text == "" ? null : textBoxSau_prac.Text;
	// The switch is updated after the model, so when CheckedChanged fires it copies or clears the
	// value that was just stored.
	checkBox_textBoxSau_prac.Checked = Model.sau_prac == null ? false : true;
	// Validation runs on every call, after the model and the switch have settled.
	SetValidationResult(Model.ValidateSau_prac, labelSau_pracError);
}

/// <summary>
/// The same sync as TextBoxSau_pracChanged, for sau_zajmy.
/// </summary>
public void TextBoxSau_zajmyChanged() {
	Model.sau_zajmy = textBoxSau_zajmy.Text == "" ? null : textBoxSau_zajmy.Text;
	checkBox_textBoxSau_zajmy.Checked = Model.sau_zajmy == null ? false : true;
	SetValidationResult(Model.ValidateSau_zajmy, labelSau_zajmyError);
}

/// <summary>
/// The same sync, for sau_soc.
/// </summary>
public void TextBoxSau_socChanged() {
	Model.sau_soc = textBoxSau_soc.Text == "" ? null : textBoxSau_soc.Text;
	checkBox_textBoxSau_soc.Checked = Model.sau_soc == null ? false : true;
	SetValidationResult(Model.ValidateSau_soc, labelSau_socError);
}

/// <summary>
/// The same sync, for sav_vzdel.
/// </summary>
public void TextBoxSav_vzdelChanged() {
	Model.sav_vzdel = textBoxSav_vzdel.Text == "" ? null : textBoxSav_vzdel.Text;
	checkBox_textBoxSav_vzdel.Checked = Model.sav_vzdel == null ? false : true;
	SetValidationResult(Model.ValidateSav_vzdel, labelSav_vzdelError);
}

/// <summary>
/// The same sync, for sav_koment.
/// </summary>
public void TextBoxSav_komentChanged() {
	Model.sav_koment = textBoxSav_koment.Text == "" ? null : textBoxSav_koment.Text;
	checkBox_textBoxSav_koment.Checked = Model.sav_koment == null ? false : true;
	SetValidationResult(Model.ValidateSav_koment, labelSav_komentError);
}

/// <summary>
/// The same sync, for sab_zpbydl_text.
/// </summary>
public void TextBoxSab_zpbydl_textChanged() {
	Model.sab_zpbydl_text = textBoxSab_zpbydl_text.Text == "" ? null : textBoxSab_zpbydl_text.Text;
	checkBox_textBoxSab_zpbydl_text.Checked = Model.sab_zpbydl_text == null ? false : true;
	SetValidationResult(Model.ValidateSab_zpbydl_text, labelSab_zpbydl_textError);
}

/// <summary>
/// Works like the text sync methods. An empty combo value is stored as null and unchecks the
/// switch, which hides the combo through the CheckedChanged handler.
/// </summary>
public void ComboBoxTypedSab_zpbydl_kodChanged() {
	Model.sab_zpbydl_kod = comboBoxTypedSab_zpbydl_kod.Value == "" ? null : comboBoxTypedSab_zpbydl_kod.Value;
	// Called from both TextChanged and SelectedValueChanged. A second call with the same Value
	// stores the same code and leaves the switch unchanged.
	checkBox_comboBoxTypedSab_zpbydl_kod.Checked = Model.sab_zpbydl_kod == null ? false : true;
	SetValidationResult(Model.ValidateSab_zpbydl_kod, labelSab_zpbydl_kodError);
}

/// <summary>
/// The same sync, for sab_prizp_text.
/// </summary>
public void TextBoxSab_prizp_textChanged() {
	Model.sab_prizp_text = textBoxSab_prizp_text.Text == "" ? null : textBoxSab_prizp_text.Text;
	checkBox_textBoxSab_prizp_text.Checked = Model.sab_prizp_text == null ? false : true;
	SetValidationResult(Model.ValidateSab_prizp_text, labelSab_prizp_textError);
}

/// <summary>
/// The same sync, for sab_bariery_text.
/// </summary>
public void TextBoxSab_bariery_textChanged() {
	Model.sab_bariery_text = textBoxSab_bariery_text.Text == "" ? null : textBoxSab_bariery_text.Text;
	checkBox_textBoxSab_bariery_text.Checked = Model.sab_bariery_text == null ? false : true;
	SetValidationResult(Model.ValidateSab_bariery_text, labelSab_bariery_textError);
}

/// <summary>
/// The same sync, for sar_koment.
/// </summary>
public void TextBoxSar_komentChanged() {
	Model.sar_koment = textBoxSar_koment.Text == "" ? null : textBoxSar_koment.Text;
	checkBox_textBoxSar_koment.Checked = Model.sar_koment == null ? false : true;
	SetValidationResult(Model.ValidateSar_koment, labelSar_komentError);
}

/// <summary>
/// The same sync, for sar_slozrod_text.
/// </summary>
public void TextBoxSar_slozrod_textChanged() {
	Model.sar_slozrod_text = textBoxSar_slozrod_text.Text == "" ? null : textBoxSar_slozrod_text.Text;
	checkBox_textBoxSar_slozrod_text.Checked = Model.sar_slozrod_text == null ? false : true;
	SetValidationResult(Model.ValidateSar_slozrod_text, labelSar_slozrod_textError);
}

/// <summary>
/// The same sync, for sar_rodstav_text.
/// </summary>
public void TextBoxSar_rodstav_textChanged() {
	Model.sar_rodstav_text = textBoxSar_rodstav_text.Text == "" ? null : textBoxSar_rodstav_text.Text;
	checkBox_textBoxSar_rodstav_text.Checked = Model.sar_rodstav_text == null ? false : true;
	SetValidationResult(Model.ValidateSar_rodstav_text, labelSar_rodstav_textError);
}

public void TextBoxSar_pocdetChanged() {
	// sar_pocdet is stored as the raw box text with no parsing; only an empty box maps to null.
	Model.sar_pocdet = textBoxSar_pocdet.Text == "" ? null : textBoxSar_pocdet.Text;
	checkBox_textBoxSar_pocdet.Checked = Model.sar_pocdet == null ? false : true;
	SetValidationResult(Model.ValidateSar_pocdet, labelSar_pocdetError);
}

public void TextBoxSar_pocdetdChanged() {
	// Like sar_pocdet, the value is stored as raw text, and an empty box becomes null.
	Model.sar_pocdetd = textBoxSar_pocdetd.Text == "" ? null : textBoxSar_pocdetd.Text;
	checkBox_textBoxSar_pocdetd.Checked = Model.sar_pocdetd == null ? false : true;
	SetValidationResult(Model.ValidateSar_pocdetd, labelSar_pocdetdError);
}

#region Visual Studio Generated Code
/// <summary>
/// Creates every control at a fixed spot: rows are 21 pixels apart from y 5, and the columns sit at
/// x 5, 156 and 457. For example, row 15, the sar_pocdetd row, is at 5 + 21 × 15 = 320. The code
/// row shifts its tail right: the two 45-pixel links sit at 457 and 503, and the error label moves
/// to 549. The client height of 388 is the last row at 362, plus 21, plus 5 of padding. DoLayout in
/// BindExact reflows these positions later.
/// </summary>
public void InitializeComponent() {
	this.checkBox_textBoxSau_prac = new System.Windows.Forms.CheckBox();
	this.textBoxSau_prac = new System.Windows.Forms.TextBox();
	this.labelSau_pracError = new System.Windows.Forms.Label();
	this.checkBox_textBoxSau_zajmy = new System.Windows.Forms.CheckBox();
	this.textBoxSau_zajmy = new System.Windows.Forms.TextBox();
	this.labelSau_zajmyError = new System.Windows.Forms.Label();
	this.checkBox_textBoxSau_soc = new System.Windows.Forms.CheckBox();
	this.textBoxSau_soc = new System.Windows.Forms.TextBox();
	this.labelSau_socError = new System.Windows.Forms.Label();
	this.checkBox_textBoxSav_vzdel = new System.Windows.Forms.CheckBox();
	this.textBoxSav_vzdel = new System.Windows.Forms.TextBox();
	this.labelSav_vzdelError = new System.Windows.Forms.Label();
	this.checkBox_textBoxSav_koment = new System.Windows.Forms.CheckBox();
	this.textBoxSav_koment = new System.Windows.Forms.TextBox();
	this.labelSav_komentError = new System.Windows.Forms.Label();
	this.checkBox_textBoxSab_zpbydl_text = new System.Windows.Forms.CheckBox();
	this.textBoxSab_zpbydl_text = new System.Windows.Forms.TextBox();
	this.labelSab_zpbydl_textError = new System.Windows.Forms.Label();
	this.checkBox_comboBoxTypedSab_zpbydl_kod = new System.Windows.Forms.CheckBox();
	this.comboBoxTypedSab_zpbydl_kod = new obvaRel.Controls.ComboBoxTyped<string>();
	this.linkLabelSab_zpbydl_kod_RefResolver = new System.Windows.Forms.LinkLabel();
	this.linkLabelSab_zpbydl_kod_RefResolver2 = new System.Windows.Forms.LinkLabel();
	this.labelSab_zpbydl_kodError = new System.Windows.Forms.Label();
	this.checkBox_textBoxSab_prizp_text = new System.Windows.Forms.CheckBox();
	this.textBoxSab_prizp_text = new System.Windows.Forms.TextBox();
	this.labelSab_prizp_textError = new System.Windows.Forms.Label();
	this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
	this.checkBox_textBoxSab_bariery_text = new System.Windows.Forms.CheckBox();
	this.textBoxSab_bariery_text = new System.Windows.Forms.TextBox();
	this.labelSab_bariery_textError = new System.Windows.Forms.Label();
	this.linkLabelEx2 = new obvaRel.Controls.LinkLabelEx();
	this.checkBox_textBoxSar_koment = new System.Windows.Forms.CheckBox();
	this.textBoxSar_koment = new System.Windows.Forms.TextBox();
	this.labelSar_komentError = new System.Windows.Forms.Label();
	this.checkBox_textBoxSar_slozrod_text = new System.Windows.Forms.CheckBox();
	this.textBoxSar_slozrod_text = new System.Windows.Forms.TextBox();
	this.labelSar_slozrod_textError = new System.Windows.Forms.Label();
	this.checkBox_textBoxSar_rodstav_text = new System.Windows.Forms.CheckBox();
	this.textBoxSar_rodstav_text = new System.Windows.Forms.TextBox();
	this.labelSar_rodstav_textError = new System.Windows.Forms.Label();
	this.checkBox_textBoxSar_pocdet = new System.Windows.Forms.CheckBox();
	this.textBoxSar_pocdet = new System.Windows.Forms.TextBox();
	this.labelSar_pocdetError = new System.Windows.Forms.Label();
	this.checkBox_textBoxSar_pocdetd = new System.Windows.Forms.CheckBox();
	this.textBoxSar_pocdetd = new System.Windows.Forms.TextBox();
	this.labelSar_pocdetdError = new System.Windows.Forms.Label();
	this.linkLabelEx3 = new obvaRel.Controls.LinkLabelEx();
	this.linkLabelEx4 = new obvaRel.Controls.LinkLabelEx();
	this.SuspendLayout();
	// 
	// checkBox_textBoxSau_prac
	// 
	this.checkBox_textBoxSau_prac.Name = "checkBox_textBoxSau_prac";
	this.checkBox_textBoxSau_prac.Location = new System.Drawing.Point(5, 5);
	this.checkBox_textBoxSau_prac.Size = new System.Drawing.Size(150, 21);
	this.checkBox_textBoxSau_prac.Text = "pracovní zapojení";
	this.checkBox_textBoxSau_prac.AutoEllipsis = true;
	this.checkBox_textBoxSau_prac.SetToolTip("Pracovním zapojením je myšlena práce v nejširším slova smyslu: činnosti, které prospívají samotnému člověku, jeho okolí nebo společnosti. To zahrnuje placenou i neplacenou činnost. (požadované)");
	this.checkBox_textBoxSau_prac.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.checkBox_textBoxSau_prac.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// textBoxSau_prac
	// 
	this.textBoxSau_prac.Name = "textBoxSau_prac";
	this.textBoxSau_prac.Location = new System.Drawing.Point(156, 5);
	this.textBoxSau_prac.Size = new System.Drawing.Size(300, 21);
	this.textBoxSau_prac.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	this.textBoxSau_prac.SetToolTip("Pracovním zapojením je myšlena práce v nejširším slova smyslu: činnosti, které prospívají samotnému člověku, jeho okolí nebo společnosti. To zahrnuje placenou i neplacenou činnost. (požadované)");
	this.textBoxSau_prac.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.textBoxSau_prac.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// labelSau_pracError
	// 
	this.labelSau_pracError.Name = "labelSau_pracError";
	this.labelSau_pracError.Location = new System.Drawing.Point(457, 5);
	this.labelSau_pracError.Size = new System.Drawing.Size(150, 21);
	this.labelSau_pracError.AutoEllipsis = true;
	this.labelSau_pracError.ForeColor = System.Drawing.Color.Red;
	this.labelSau_pracError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.labelSau_pracError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// checkBox_textBoxSau_zajmy
	// 
	this.checkBox_textBoxSau_zajmy.Name = "checkBox_textBoxSau_zajmy";
	this.checkBox_textBoxSau_zajmy.Location = new System.Drawing.Point(5, 26);
	this.checkBox_textBoxSau_zajmy.Size = new System.Drawing.Size(150, 21);
	this.checkBox_textBoxSau_zajmy.Text = "koníčky";
	this.checkBox_textBoxSau_zajmy.AutoEllipsis = true;
	this.checkBox_textBoxSau_zajmy.SetToolTip("Zájmy (záliby, koníčky), kterým se věnuje ve volném čase. (požadované)");
	this.checkBox_textBoxSau_zajmy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.checkBox_textBoxSau_zajmy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// textBoxSau_zajmy
	// 
	this.textBoxSau_zajmy.Name = "textBoxSau_zajmy";
	this.textBoxSau_zajmy.Location = new System.Drawing.Point(156, 26);
	this.textBoxSau_zajmy.Size = new System.Drawing.Size(300, 21);
	this.textBoxSau_zajmy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	this.textBoxSau_zajmy.SetToolTip("Zájmy (záliby, koníčky), kterým se věnuje ve volném čase. (požadované)");
	this.textBoxSau_zajmy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.textBoxSau_zajmy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// labelSau_zajmyError
	// 
	this.labelSau_zajmyError.Name = "labelSau_zajmyError";
	this.labelSau_zajmyError.Location = new System.Drawing.Point(457, 26);
	this.labelSau_zajmyError.Size = new System.Drawing.Size(150, 21);
	this.labelSau_zajmyError.AutoEllipsis = true;
	this.labelSau_zajmyError.ForeColor = System.Drawing.Color.Red;
	this.labelSau_zajmyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.labelSau_zajmyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// checkBox_textBoxSau_soc
	// 
	this.checkBox_textBoxSau_soc.Name = "checkBox_textBoxSau_soc";
	this.checkBox_textBoxSau_soc.Location = new System.Drawing.Point(5, 47);
	this.checkBox_textBoxSau_soc.Size = new System.Drawing.Size(150, 21);
	this.checkBox_textBoxSau_soc.Text = "sociální síť";
	this.checkBox_textBoxSau_soc.AutoEllipsis = true;
	this.checkBox_textBoxSau_soc.SetToolTip("Popis sociální sítě pacienta, jako je rodina, sousedé a přátelé. (požadované)");
	this.checkBox_textBoxSau_soc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.checkBox_textBoxSau_soc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// textBoxSau_soc
	// 
	this.textBoxSau_soc.Name = "textBoxSau_soc";
	this.textBoxSau_soc.Location = new System.Drawing.Point(156, 47);
	this.textBoxSau_soc.Size = new System.Drawing.Size(300, 21);
	this.textBoxSau_soc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	this.textBoxSau_soc.SetToolTip("Popis sociální sítě pacienta, jako je rodina, sousedé a přátelé. (požadované)");
	this.textBoxSau_soc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.textBoxSau_soc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// labelSau_socError
	// 
	this.labelSau_socError.Name = "labelSau_socError";
	this.labelSau_socError.Location = new System.Drawing.Point(457, 47);
	this.labelSau_socError.Size = new System.Drawing.Size(150, 21);
	this.labelSau_socError.AutoEllipsis = true;
	this.labelSau_socError.ForeColor = System.Drawing.Color.Red;
	this.labelSau_socError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.labelSau_socError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// checkBox_textBoxSav_vzdel
	// 
	this.checkBox_textBoxSav_vzdel.Name = "checkBox_textBoxSav_vzdel";
	this.checkBox_textBoxSav_vzdel.Location = new System.Drawing.Point(5, 68);
	this.checkBox_textBoxSav_vzdel.Size = new System.Drawing.Size(150, 21);
	this.checkBox_textBoxSav_vzdel.Text = "dosažený stupeň vzdělání";
	this.checkBox_textBoxSav_vzdel.AutoEllipsis = true;
	this.checkBox_textBoxSav_vzdel.SetToolTip("Viz hl7: v3.EducationLevel. (volitelné)");
	this.checkBox_textBoxSav_vzdel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.checkBox_textBoxSav_vzdel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// textBoxSav_vzdel
	// 
	this.textBoxSav_vzdel.Name = "textBoxSav_vzdel";
	this.textBoxSav_vzdel.Location = new System.Drawing.Point(156, 68);
	this.textBoxSav_vzdel.Size = new System.Drawing.Size(300, 21);
	this.textBoxSav_vzdel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	this.textBoxSav_vzdel.SetToolTip("Viz hl7: v3.EducationLevel. (volitelné)");
	this.textBoxSav_vzdel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.textBoxSav_vzdel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// labelSav_vzdelError
	// 
	this.labelSav_vzdelError.Name = "labelSav_vzdelError";
	this.labelSav_vzdelError.Location = new System.Drawing.Point(457, 68);
	this.labelSav_vzdelError.Size = new System.Drawing.Size(150, 21);
	this.labelSav_vzdelError.AutoEllipsis = true;
	this.labelSav_vzdelError.ForeColor = System.Drawing.Color.Red;
	this.labelSav_vzdelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.labelSav_vzdelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// checkBox_textBoxSav_koment
	// 
	this.checkBox_textBoxSav_koment.Name = "checkBox_textBoxSav_koment";
	this.checkBox_textBoxSav_koment.Location = new System.Drawing.Point(5, 89);
	this.checkBox_textBoxSav_koment.Size = new System.Drawing.Size(150, 21);
	this.checkBox_textBoxSav_koment.Text = "komentář";
	this.checkBox_textBoxSav_koment.AutoEllipsis = true;
	this.checkBox_textBoxSav_koment.SetToolTip("Upřesnění ve formě volného textu, pokud je relevantní. Např. Studuje zdravotní školu apod. (požadované)");
	this.checkBox_textBoxSav_koment.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.checkBox_textBoxSav_koment.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// textBoxSav_koment
	// 
	this.textBoxSav_koment.Name = "textBoxSav_koment";
	this.textBoxSav_koment.Location = new System.Drawing.Point(156, 89);
	this.textBoxSav_koment.Size = new System.Drawing.Size(300, 21);
	this.textBoxSav_koment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	this.textBoxSav_koment.SetToolTip("Upřesnění ve formě volného textu, pokud je relevantní. Např. Studuje zdravotní školu apod. (požadované)");
	this.textBoxSav_koment.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.textBoxSav_koment.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// labelSav_komentError
	// 
	this.labelSav_komentError.Name = "labelSav_komentError";
	this.labelSav_komentError.Location = new System.Drawing.Point(457, 89);
	this.labelSav_komentError.Size = new System.Drawing.Size(150, 21);
	this.labelSav_komentError.AutoEllipsis = true;
	this.labelSav_komentError.ForeColor = System.Drawing.Color.Red;
	this.labelSav_komentError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.labelSav_komentError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// checkBox_textBoxSab_zpbydl_text
	// 
	this.checkBox_textBoxSab_zpbydl_text.Name = "checkBox_textBoxSab_zpbydl_text";
	this.checkBox_textBoxSab_zpbydl_text.Location = new System.Drawing.Point(5, 110);
	this.checkBox_textBoxSab_zpbydl_text.Size = new System.Drawing.Size(150, 21);
	this.checkBox_textBoxSab_zpbydl_text.Text = "způsob bydlení - text";
	this.checkBox_textBoxSab_zpbydl_text.AutoEllipsis = true;
	this.checkBox_textBoxSab_zpbydl_text.SetToolTip("Druh bydlení, ve kterém pacient žije. (požadované)");
	this.checkBox_textBoxSab_zpbydl_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.checkBox_textBoxSab_zpbydl_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// textBoxSab_zpbydl_text
	// 
	this.textBoxSab_zpbydl_text.Name = "textBoxSab_zpbydl_text";
	this.textBoxSab_zpbydl_text.Location = new System.Drawing.Point(156, 110);
	this.textBoxSab_zpbydl_text.Size = new System.Drawing.Size(300, 21);
	this.textBoxSab_zpbydl_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	this.textBoxSab_zpbydl_text.SetToolTip("Druh bydlení, ve kterém pacient žije. (požadované)");
	this.textBoxSab_zpbydl_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.textBoxSab_zpbydl_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// labelSab_zpbydl_textError
	// 
	this.labelSab_zpbydl_textError.Name = "labelSab_zpbydl_textError";
	this.labelSab_zpbydl_textError.Location = new System.Drawing.Point(457, 110);
	this.labelSab_zpbydl_textError.Size = new System.Drawing.Size(150, 21);
	this.labelSab_zpbydl_textError.AutoEllipsis = true;
	this.labelSab_zpbydl_textError.ForeColor = System.Drawing.Color.Red;
	this.labelSab_zpbydl_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.labelSab_zpbydl_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// checkBox_comboBoxTypedSab_zpbydl_kod
	// 
	this.checkBox_comboBoxTypedSab_zpbydl_kod.Name = "checkBox_comboBoxTypedSab_zpbydl_kod";
	this.checkBox_comboBoxTypedSab_zpbydl_kod.Location = new System.Drawing.Point(5, 131);
	this.checkBox_comboBoxTypedSab_zpbydl_kod.Size = new System.Drawing.Size(150, 21);
	this.checkBox_comboBoxTypedSab_zpbydl_kod.Text = "způsob bydlení - kód";
	this.checkBox_comboBoxTypedSab_zpbydl_kod.AutoEllipsis = true;
	this.checkBox_comboBoxTypedSab_zpbydl_kod.SetToolTip("SNOMED CT: < 365508006 | Finding of residence and accommodation circumstances (finding) Bude doplněn obsah číselníku s mapováním na SNOMED CT. (volitelné)");
	this.checkBox_comboBoxTypedSab_zpbydl_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.checkBox_comboBoxTypedSab_zpbydl_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// comboBoxTypedSab_zpbydl_kod
	// 
	this.comboBoxTypedSab_zpbydl_kod.Name = "comboBoxTypedSab_zpbydl_kod";
	this.comboBoxTypedSab_zpbydl_kod.Location = new System.Drawing.Point(156, 131);
	this.comboBoxTypedSab_zpbydl_kod.Size = new System.Drawing.Size(300, 21);
	this.comboBoxTypedSab_zpbydl_kod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	this.comboBoxTypedSab_zpbydl_kod.DisplayMember = "Text";
	this.comboBoxTypedSab_zpbydl_kod.ValueMember = "Value";
	this.comboBoxTypedSab_zpbydl_kod.SetToolTip("SNOMED CT: < 365508006 | Finding of residence and accommodation circumstances (finding) Bude doplněn obsah číselníku s mapováním na SNOMED CT. (volitelné)");
	this.comboBoxTypedSab_zpbydl_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.comboBoxTypedSab_zpbydl_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// linkLabelSab_zpbydl_kod_RefResolver
	// 
	this.linkLabelSab_zpbydl_kod_RefResolver.Name = "linkLabelSab_zpbydl_kod_RefResolver";
	this.linkLabelSab_zpbydl_kod_RefResolver.Location = new System.Drawing.Point(457, 131);
	this.linkLabelSab_zpbydl_kod_RefResolver.Size = new System.Drawing.Size(45, 21);
	this.linkLabelSab_zpbydl_kod_RefResolver.Text = "Zobrazit";
	this.linkLabelSab_zpbydl_kod_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.linkLabelSab_zpbydl_kod_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// linkLabelSab_zpbydl_kod_RefResolver2
	// 
	this.linkLabelSab_zpbydl_kod_RefResolver2.Name = "linkLabelSab_zpbydl_kod_RefResolver2";
	this.linkLabelSab_zpbydl_kod_RefResolver2.Location = new System.Drawing.Point(503, 131);
	this.linkLabelSab_zpbydl_kod_RefResolver2.Size = new System.Drawing.Size(45, 21);
	this.linkLabelSab_zpbydl_kod_RefResolver2.Text = "Vybrat";
	this.linkLabelSab_zpbydl_kod_RefResolver2.Click += delegate { 
		z_zpbydlVetaType[] sel = obvaRel.Controls.FormItemSelector.SelectItems<z_zpbydlVetaType>(Model.sab_zpbydl_kod_ValueSet, "sab_zpbydl_kod");
		if(sel != null && sel.Any()) Model.sab_zpbydl_kod = sel.Select(x => x.klic).First();
	};
	this.linkLabelSab_zpbydl_kod_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.linkLabelSab_zpbydl_kod_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// labelSab_zpbydl_kodError
	// 
	this.labelSab_zpbydl_kodError.Name = "labelSab_zpbydl_kodError";
	this.labelSab_zpbydl_kodError.Location = new System.Drawing.Point(549, 131);
	this.labelSab_zpbydl_kodError.Size = new System.Drawing.Size(150, 21);
	this.labelSab_zpbydl_kodError.AutoEllipsis = true;
	this.labelSab_zpbydl_kodError.ForeColor = System.Drawing.Color.Red;
	this.labelSab_zpbydl_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.labelSab_zpbydl_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// checkBox_textBoxSab_prizp_text
	// 
	this.checkBox_textBoxSab_prizp_text.Name = "checkBox_textBoxSab_prizp_text";
	this.checkBox_textBoxSab_prizp_text.Location = new System.Drawing.Point(5, 152);
	this.checkBox_textBoxSab_prizp_text.Size = new System.Drawing.Size(150, 21);
	this.checkBox_textBoxSab_prizp_text.Text = "přizpůsobení domácnosti - text";
	this.checkBox_textBoxSab_prizp_text.AutoEllipsis = true;
	this.checkBox_textBoxSab_prizp_text.SetToolTip("Úpravy přítomné v domácnosti, které byly provedeny v souvislosti s nemocí nebo postižením, aby bylo fungování pacienta bezpečnější a pohodlnější a umožnilo nezávislý život. (požadované)");
	this.checkBox_textBoxSab_prizp_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.checkBox_textBoxSab_prizp_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// textBoxSab_prizp_text
	// 
	this.textBoxSab_prizp_text.Name = "textBoxSab_prizp_text";
	this.textBoxSab_prizp_text.Location = new System.Drawing.Point(156, 152);
	this.textBoxSab_prizp_text.Size = new System.Drawing.Size(300, 21);
	this.textBoxSab_prizp_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	this.textBoxSab_prizp_text.SetToolTip("Úpravy přítomné v domácnosti, které byly provedeny v souvislosti s nemocí nebo postižením, aby bylo fungování pacienta bezpečnější a pohodlnější a umožnilo nezávislý život. (požadované)");
	this.textBoxSab_prizp_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.textBoxSab_prizp_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// labelSab_prizp_textError
	// 
	this.labelSab_prizp_textError.Name = "labelSab_prizp_textError";
	this.labelSab_prizp_textError.Location = new System.Drawing.Point(457, 152);
	this.labelSab_prizp_textError.Size = new System.Drawing.Size(150, 21);
	this.labelSab_prizp_textError.AutoEllipsis = true;
	this.labelSab_prizp_textError.ForeColor = System.Drawing.Color.Red;
	this.labelSab_prizp_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.labelSab_prizp_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// linkLabelEx
	// 
	this.linkLabelEx.Name = "linkLabelEx";
	this.linkLabelEx.Location = new System.Drawing.Point(5, 173);
	this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
	this.linkLabelEx.Text = "přizpůsobení domácnosti - kód";
	this.linkLabelEx.AutoEllipsis = true;
	this.linkLabelEx.SetToolTip("SNOMED CT: 467158009| Bath/shower chair 465153004| Stairlift, chair 465302005| Assistive toilet 705401004| Assistive bed 705390009| Home and premises assistive furnishing/adaptation 360303004| Hand rail (volitelné)");
	this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// checkBox_textBoxSab_bariery_text
	// 
	this.checkBox_textBoxSab_bariery_text.Name = "checkBox_textBoxSab_bariery_text";
	this.checkBox_textBoxSab_bariery_text.Location = new System.Drawing.Point(5, 194);
	this.checkBox_textBoxSab_bariery_text.Size = new System.Drawing.Size(150, 21);
	this.checkBox_textBoxSab_bariery_text.Text = "bariéry - text";
	this.checkBox_textBoxSab_bariery_text.AutoEllipsis = true;
	this.checkBox_textBoxSab_bariery_text.SetToolTip("Podmínky, které mají vliv na bezbariérovost domova nebo pobyt v domově. (požadované)");
	this.checkBox_textBoxSab_bariery_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.checkBox_textBoxSab_bariery_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// textBoxSab_bariery_text
	// 
	this.textBoxSab_bariery_text.Name = "textBoxSab_bariery_text";
	this.textBoxSab_bariery_text.Location = new System.Drawing.Point(156, 194);
	this.textBoxSab_bariery_text.Size = new System.Drawing.Size(300, 21);
	this.textBoxSab_bariery_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	this.textBoxSab_bariery_text.SetToolTip("Podmínky, které mají vliv na bezbariérovost domova nebo pobyt v domově. (požadované)");
	this.textBoxSab_bariery_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.textBoxSab_bariery_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// labelSab_bariery_textError
	// 
	this.labelSab_bariery_textError.Name = "labelSab_bariery_textError";
	this.labelSab_bariery_textError.Location = new System.Drawing.Point(457, 194);
	this.labelSab_bariery_textError.Size = new System.Drawing.Size(150, 21);
	this.labelSab_bariery_textError.AutoEllipsis = true;
	this.labelSab_bariery_textError.ForeColor = System.Drawing.Color.Red;
	this.labelSab_bariery_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.labelSab_bariery_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// linkLabelEx2
	// 
	this.linkLabelEx2.Name = "linkLabelEx2";
	this.linkLabelEx2.Location = new System.Drawing.Point(5, 215);
	this.linkLabelEx2.Size = new System.Drawing.Size(300, 21);
	this.linkLabelEx2.Text = "bariéry - kód";
	this.linkLabelEx2.AutoEllipsis = true;
	this.linkLabelEx2.SetToolTip("SNOMED CT: 160708008| Stairs in house 609241003| Lives in apartment with elevator access 715758005| Access to residence by stairs 424948003| Obstructed means of residential entrance 423155007| Housing contains structural barriers to movement 424661000| Cluttered living space 424415008| Dirty living conditions 224152001| Keeps pets 423527000| Unsafe floor covering (volitelné)");
	this.linkLabelEx2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.linkLabelEx2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// checkBox_textBoxSar_koment
	// 
	this.checkBox_textBoxSar_koment.Name = "checkBox_textBoxSar_koment";
	this.checkBox_textBoxSar_koment.Location = new System.Drawing.Point(5, 236);
	this.checkBox_textBoxSar_koment.Size = new System.Drawing.Size(150, 21);
	this.checkBox_textBoxSar_koment.Text = "komentář k rodinné situaci";
	this.checkBox_textBoxSar_koment.AutoEllipsis = true;
	this.checkBox_textBoxSar_koment.SetToolTip("(požadované)");
	this.checkBox_textBoxSar_koment.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.checkBox_textBoxSar_koment.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// textBoxSar_koment
	// 
	this.textBoxSar_koment.Name = "textBoxSar_koment";
	this.textBoxSar_koment.Location = new System.Drawing.Point(156, 236);
	this.textBoxSar_koment.Size = new System.Drawing.Size(300, 21);
	this.textBoxSar_koment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	this.textBoxSar_koment.SetToolTip("(požadované)");
	this.textBoxSar_koment.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.textBoxSar_koment.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// labelSar_komentError
	// 
	this.labelSar_komentError.Name = "labelSar_komentError";
	this.labelSar_komentError.Location = new System.Drawing.Point(457, 236);
	this.labelSar_komentError.Size = new System.Drawing.Size(150, 21);
	this.labelSar_komentError.AutoEllipsis = true;
	this.labelSar_komentError.ForeColor = System.Drawing.Color.Red;
	this.labelSar_komentError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.labelSar_komentError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// checkBox_textBoxSar_slozrod_text
	// 
	this.checkBox_textBoxSar_slozrod_text.Name = "checkBox_textBoxSar_slozrod_text";
	this.checkBox_textBoxSar_slozrod_text.Location = new System.Drawing.Point(5, 257);
	this.checkBox_textBoxSar_slozrod_text.Size = new System.Drawing.Size(150, 21);
	this.checkBox_textBoxSar_slozrod_text.Text = "složení rodiny";
	this.checkBox_textBoxSar_slozrod_text.AutoEllipsis = true;
	this.checkBox_textBoxSar_slozrod_text.SetToolTip("Viz SNOMED CT: < 365481000 | Finding of household composition (finding) (požadované)");
	this.checkBox_textBoxSar_slozrod_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.checkBox_textBoxSar_slozrod_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// textBoxSar_slozrod_text
	// 
	this.textBoxSar_slozrod_text.Name = "textBoxSar_slozrod_text";
	this.textBoxSar_slozrod_text.Location = new System.Drawing.Point(156, 257);
	this.textBoxSar_slozrod_text.Size = new System.Drawing.Size(300, 21);
	this.textBoxSar_slozrod_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	this.textBoxSar_slozrod_text.SetToolTip("Viz SNOMED CT: < 365481000 | Finding of household composition (finding) (požadované)");
	this.textBoxSar_slozrod_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.textBoxSar_slozrod_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// labelSar_slozrod_textError
	// 
	this.labelSar_slozrod_textError.Name = "labelSar_slozrod_textError";
	this.labelSar_slozrod_textError.Location = new System.Drawing.Point(457, 257);
	this.labelSar_slozrod_textError.Size = new System.Drawing.Size(150, 21);
	this.labelSar_slozrod_textError.AutoEllipsis = true;
	this.labelSar_slozrod_textError.ForeColor = System.Drawing.Color.Red;
	this.labelSar_slozrod_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.labelSar_slozrod_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// checkBox_textBoxSar_rodstav_text
	// 
	this.checkBox_textBoxSar_rodstav_text.Name = "checkBox_textBoxSar_rodstav_text";
	this.checkBox_textBoxSar_rodstav_text.Location = new System.Drawing.Point(5, 278);
	this.checkBox_textBoxSar_rodstav_text.Size = new System.Drawing.Size(150, 21);
	this.checkBox_textBoxSar_rodstav_text.Text = "rodinný stav";
	this.checkBox_textBoxSar_rodstav_text.AutoEllipsis = true;
	this.checkBox_textBoxSar_rodstav_text.SetToolTip("Viz hl7: v3-MaritalStatus (požadované)");
	this.checkBox_textBoxSar_rodstav_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.checkBox_textBoxSar_rodstav_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// textBoxSar_rodstav_text
	// 
	this.textBoxSar_rodstav_text.Name = "textBoxSar_rodstav_text";
	this.textBoxSar_rodstav_text.Location = new System.Drawing.Point(156, 278);
	this.textBoxSar_rodstav_text.Size = new System.Drawing.Size(300, 21);
	this.textBoxSar_rodstav_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	this.textBoxSar_rodstav_text.SetToolTip("Viz hl7: v3-MaritalStatus (požadované)");
	this.textBoxSar_rodstav_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.textBoxSar_rodstav_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// labelSar_rodstav_textError
	// 
	this.labelSar_rodstav_textError.Name = "labelSar_rodstav_textError";
	this.labelSar_rodstav_textError.Location = new System.Drawing.Point(457, 278);
	this.labelSar_rodstav_textError.Size = new System.Drawing.Size(150, 21);
	this.labelSar_rodstav_textError.AutoEllipsis = true;
	this.labelSar_rodstav_textError.ForeColor = System.Drawing.Color.Red;
	this.labelSar_rodstav_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.labelSar_rodstav_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// checkBox_textBoxSar_pocdet
	// 
	this.checkBox_textBoxSar_pocdet.Name = "checkBox_textBoxSar_pocdet";
	this.checkBox_textBoxSar_pocdet.Location = new System.Drawing.Point(5, 299);
	this.checkBox_textBoxSar_pocdet.Size = new System.Drawing.Size(150, 21);
	this.checkBox_textBoxSar_pocdet.Text = "počet dětí";
	this.checkBox_textBoxSar_pocdet.AutoEllipsis = true;
	this.checkBox_textBoxSar_pocdet.SetToolTip("Celkový počet dětí, které pacient má včetně nevlastních dětí, dětí v pěstounské děti, vlastních (biologických) a adoptovaných dětí. (požadované)");
	this.checkBox_textBoxSar_pocdet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.checkBox_textBoxSar_pocdet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// textBoxSar_pocdet
	// 
	this.textBoxSar_pocdet.Name = "textBoxSar_pocdet";
	this.textBoxSar_pocdet.Location = new System.Drawing.Point(156, 299);
	this.textBoxSar_pocdet.Size = new System.Drawing.Size(300, 21);
	this.textBoxSar_pocdet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	this.textBoxSar_pocdet.SetToolTip("Celkový počet dětí, které pacient má včetně nevlastních dětí, dětí v pěstounské děti, vlastních (biologických) a adoptovaných dětí. (požadované)");
	this.textBoxSar_pocdet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.textBoxSar_pocdet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// labelSar_pocdetError
	// 
	this.labelSar_pocdetError.Name = "labelSar_pocdetError";
	this.labelSar_pocdetError.Location = new System.Drawing.Point(457, 299);
	this.labelSar_pocdetError.Size = new System.Drawing.Size(150, 21);
	this.labelSar_pocdetError.AutoEllipsis = true;
	this.labelSar_pocdetError.ForeColor = System.Drawing.Color.Red;
	this.labelSar_pocdetError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.labelSar_pocdetError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// checkBox_textBoxSar_pocdetd
	// 
	this.checkBox_textBoxSar_pocdetd.Name = "checkBox_textBoxSar_pocdetd";
	this.checkBox_textBoxSar_pocdetd.Location = new System.Drawing.Point(5, 320);
	this.checkBox_textBoxSar_pocdetd.Size = new System.Drawing.Size(150, 21);
	this.checkBox_textBoxSar_pocdetd.Text = "počet dětí ve spol. domácnosti";
	this.checkBox_textBoxSar_pocdetd.AutoEllipsis = true;
	this.checkBox_textBoxSar_pocdetd.SetToolTip("Počet dětí žijících s pacientem ve společné domácnosti. (požadované)");
	this.checkBox_textBoxSar_pocdetd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.checkBox_textBoxSar_pocdetd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// textBoxSar_pocdetd
	// 
	this.textBoxSar_pocdetd.Name = "textBoxSar_pocdetd";
	this.textBoxSar_pocdetd.Location = new System.Drawing.Point(156, 320);
	this.textBoxSar_pocdetd.Size = new System.Drawing.Size(300, 21);
	this.textBoxSar_pocdetd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	this.textBoxSar_pocdetd.SetToolTip("Počet dětí žijících s pacientem ve společné domácnosti. (požadované)");
	this.textBoxSar_pocdetd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.textBoxSar_pocdetd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// labelSar_pocdetdError
	// 
	this.labelSar_pocdetdError.Name = "labelSar_pocdetdError";
	this.labelSar_pocdetdError.Location = new System.Drawing.Point(457, 320);
	this.labelSar_pocdetdError.Size = new System.Drawing.Size(150, 21);
	this.labelSar_pocdetdError.AutoEllipsis = true;
	this.labelSar_pocdetdError.ForeColor = System.Drawing.Color.Red;
	this.labelSar_pocdetdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.labelSar_pocdetdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// linkLabelEx3
	// 
	this.linkLabelEx3.Name = "linkLabelEx3";
	this.linkLabelEx3.Location = new System.Drawing.Point(5, 341);
	this.linkLabelEx3.Size = new System.Drawing.Size(300, 21);
	this.linkLabelEx3.Text = "podrobnosti o dítěti";
	this.linkLabelEx3.AutoEllipsis = true;
	this.linkLabelEx3.SetToolTip("(volitelné)");
	this.linkLabelEx3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.linkLabelEx3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// linkLabelEx4
	// 
	this.linkLabelEx4.Name = "linkLabelEx4";
	this.linkLabelEx4.Location = new System.Drawing.Point(5, 362);
	this.linkLabelEx4.Size = new System.Drawing.Size(300, 21);
	this.linkLabelEx4.Text = "pečuje o závislého člena";
	this.linkLabelEx4.AutoEllipsis = true;
	this.linkLabelEx4.SetToolTip("Činnosti, které pacient vykonává při péči o závislého člena rodiny. (požadované)");
	this.linkLabelEx4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.linkLabelEx4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	// 
	// UserControlAnam_saType
	// 
	
	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	this.Controls.Add(this.checkBox_textBoxSau_prac);
	this.Controls.Add(this.textBoxSau_prac);
	this.Controls.Add(this.labelSau_pracError);
	this.Controls.Add(this.checkBox_textBoxSau_zajmy);
	this.Controls.Add(this.textBoxSau_zajmy);
	this.Controls.Add(this.labelSau_zajmyError);
	this.Controls.Add(this.checkBox_textBoxSau_soc);
	this.Controls.Add(this.textBoxSau_soc);
	this.Controls.Add(this.labelSau_socError);
	this.Controls.Add(this.checkBox_textBoxSav_vzdel);
	this.Controls.Add(this.textBoxSav_vzdel);
	this.Controls.Add(this.labelSav_vzdelError);
	this.Controls.Add(this.checkBox_textBoxSav_koment);
	this.Controls.Add(this.textBoxSav_koment);
	this.Controls.Add(this.labelSav_komentError);
	this.Controls.Add(this.checkBox_textBoxSab_zpbydl_text);
	this.Controls.Add(this.textBoxSab_zpbydl_text);
	this.Controls.Add(this.labelSab_zpbydl_textError);
	this.Controls.Add(this.checkBox_comboBoxTypedSab_zpbydl_kod);
	this.Controls.Add(this.comboBoxTypedSab_zpbydl_kod);
	this.Controls.Add(this.linkLabelSab_zpbydl_kod_RefResolver);
	this.Controls.Add(this.linkLabelSab_zpbydl_kod_RefResolver2);
	this.Controls.Add(this.labelSab_zpbydl_kodError);
	this.Controls.Add(this.checkBox_textBoxSab_prizp_text);
	this.Controls.Add(this.textBoxSab_prizp_text);
	this.Controls.Add(this.labelSab_prizp_textError);
	this.Controls.Add(this.linkLabelEx);
	this.Controls.Add(this.checkBox_textBoxSab_bariery_text);
	this.Controls.Add(this.textBoxSab_bariery_text);
	this.Controls.Add(this.labelSab_bariery_textError);
	this.Controls.Add(this.linkLabelEx2);
	this.Controls.Add(this.checkBox_textBoxSar_koment);
	this.Controls.Add(this.textBoxSar_koment);
	this.Controls.Add(this.labelSar_komentError);
	this.Controls.Add(this.checkBox_textBoxSar_slozrod_text);
	this.Controls.Add(this.textBoxSar_slozrod_text);
	this.Controls.Add(this.labelSar_slozrod_textError);
	this.Controls.Add(this.checkBox_textBoxSar_rodstav_text);
	this.Controls.Add(this.textBoxSar_rodstav_text);
	this.Controls.Add(this.labelSar_rodstav_textError);
	this.Controls.Add(this.checkBox_textBoxSar_pocdet);
	this.Controls.Add(this.textBoxSar_pocdet);
	this.Controls.Add(this.labelSar_pocdetError);
	this.Controls.Add(this.checkBox_textBoxSar_pocdetd);
	this.Controls.Add(this.textBoxSar_pocdetd);
	this.Controls.Add(this.labelSar_pocdetdError);
	this.Controls.Add(this.linkLabelEx3);
	this.Controls.Add(this.linkLabelEx4);
	this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
	this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.ClientSize = new System.Drawing.Size(700, 388);
	this.Name = "userControlAnam_saType";
	this.Text = "userControlAnam_saType";
	this.ResumeLayout(false);

}
#endregion

/// <summary>
/// Joins the string form of every control with commas. Entries that come out empty are skipped,
/// such as components when it is null.
/// </summary>
public override string ToString() {
	// The ""+ concatenation turns a null reference into an empty string instead of throwing, and
	// the Where filter then removes it. This way a missing control leaves no ", ," gap in the
	// result.
	return LinqUtil.Join((new [] {""+components,""+checkBox_textBoxSau_prac,""+textBoxSau_prac,""+labelSau_pracError,""+checkBox_textBoxSau_zajmy,""+textBoxSau_zajmy,""+labelSau_zajmyError,""+checkBox_textBoxSau_soc,""+textBoxSau_soc,""+labelSau_socError,""+checkBox_textBoxSav_vzdel,""+textBoxSav_vzdel,""+labelSav_vzdelError,""+checkBox_textBoxSav_koment,""+textBoxSav_koment,""+labelSav_komentError,""+checkBox_textBoxSab_zpbydl_text,""+textBoxSab_zpbydl_text,""+labelSab_zpbydl_textError,""+checkBox_comboBoxTypedSab_zpbydl_kod,""+comboBoxTypedSab_zpbydl_kod,""+linkLabelSab_zpbydl_kod_RefResolver,""+linkLabelSab_zpbydl_kod_RefResolver2,""+labelSab_zpbydl_kodError,""+checkBox_textBoxSab_prizp_text,""+textBoxSab_prizp_text,""+labelSab_prizp_textError,""+linkLabelEx,""+checkBox_textBoxSab_bariery_text,""+textBoxSab_bariery_text,""+labelSab_bariery_textError,""+linkLabelEx2,""+checkBox_textBoxSar_koment,""+textBoxSar_koment,""+labelSar_komentError,""+checkBox_textBoxSar_slozrod_text,""+textBoxSar_slozrod_text,""+labelSar_slozrod_textError,""+checkBox_textBoxSar_rodstav_text,""+textBoxSar_rodstav_text,""+labelSar_rodstav_textError,""+checkBox_textBoxSar_pocdet,""+textBoxSar_pocdet,""+labelSar_pocdetError,""+checkBox_textBoxSar_pocdetd,""+textBoxSar_pocdetd,""+labelSar_pocdetdError,""+linkLabelEx3,""+linkLabelEx4}).Where(o => o != ""), ", ");
}

} //class
} //namespace
