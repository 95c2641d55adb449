/*
 * Edits one functional-limitation record by binding check boxes, a lazily created date picker and
 * three link labels to the model's four members. BindExact stores the model and wires the widget
 * handlers once. It then syncs every widget to the model and subscribes to the model's property
 * changes. Data flows both ways: ticking or unticking a box creates or clears an optional member,
 * and model change events push values back into the boxes and editors. Each link opens a modal
 * text editor on its member. InitializeComponent must run before binding, and
 * Init_dateTimePickerWithPrecisionDat_vzn_fo must run before the picker is used.
 */
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4 {
/// <summary>
/// DastaGUI vys_fs_formType
/// </summary>
public class UserControlVys_fs_formType : UserControlBaseWithCtx<Ctx> {

    public System.ComponentModel.IContainer components;
    public System.Windows.Forms.CheckBox                               checkBox_dateTimePickerWithPrecisionDat_vzn_fo;
    public DatXxPicker                                                 dateTimePickerWithPrecisionDat_vzn_fo;

    public System.Windows.Forms.Label labelDat_vzn_foError;

    public System.Windows.Forms.CheckBox                               checkBox_linkLabelExVys_fo_text;
    public LinkLabelEx                                                 linkLabelExVys_fo_text;

    public System.Windows.Forms.Label labelVys_fo_textError;

    public System.Windows.Forms.Label                                  label_linkLabelExVys_fo_popis;
    public LinkLabelEx                                                 linkLabelExVys_fo_popis;

    public System.Windows.Forms.Label labelVys_fo_popisError;

    public System.Windows.Forms.Label                                  label_linkLabelExVys_fo_form;
    public LinkLabelEx                                                 linkLabelExVys_fo_form;

    public System.Windows.Forms.Label labelVys_fo_formError;

    private urn_cz__mzcr_ns_dasta_ds4_ds_ip.vys_fs_formType _Model;
    /// <summary>
    /// Set true at the end of the first BindExact call, so later binds do not attach the control
    /// handlers again. Those handlers read Model when they fire, so they always act on the
    /// currently bound model.
    /// </summary>
    private bool _handlersAttached;
    public urn_cz__mzcr_ns_dasta_ds4_ds_ip.vys_fs_formType Model {
	get { return _Model; }
	set { _Model = value; }
    }
    /// <summary>
    /// Null until the first bind.
    /// </summary>
    public override IValidatable Validatable {
	get {
	    return Model;
	}
    }
    private ValidationProfile _Profile;
    public override ValidationProfile Profile {
	get { return _Profile; }
	set { _Profile = value; }
    }

    public UserControlVys_fs_formType() {
	InitializeComponent();
    }

    /// <summary>
    /// A model of any other type makes the cast throw.
    /// </summary>
    public override void Bind(IValidatable model) {
	BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.vys_fs_formType)model);
    }
    /// <summary>
    /// Of the four fields, the onset date and the text entry are optional and toggled by check
    /// boxes; the description and coded entries are always bound and shown.
    /// </summary>
    public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.vys_fs_formType model) {
	// Binding the same instance again returns here, before a second PropertyChanged subscription
	// is added to it.
	if (Model == model) return;
	Model = model;
	// Each link opens a modal editor on the current model's value and does nothing while that
	// value is null.
	if (!_handlersAttached) this.linkLabelExVys_fo_text.Click += (o,e) => {
	    if (Model.vys_fo_text == null) return;
	    // The editor is given this control's Profile and Ctx. The dialog blocks until it closes.
	    var ctl1 = new UserControlTextType() { Profile = Profile, Ctx = Ctx };
	    ctl1.BindExact(Model.vys_fo_text);
	    var dialog1 = new FormDialog(ctl1) { Text = "vyšetření funkčního omezení - text A.2.4.2.4.2 + A.2.8.2.4.2"};
	    dialog1.ShowDialog();
	};
	if (!_handlersAttached) this.linkLabelExVys_fo_popis.Click += (o,e) => {
	    if (Model.vys_fo_popis == null) return;
	    var ctl1 = new UserControlTextType() { Profile = Profile, Ctx = Ctx };
	    ctl1.BindExact(Model.vys_fo_popis);
	    var dialog1 = new FormDialog(ctl1) { Text = "vyšetření funkčního omezení - popis A.2.4.2.4.3 + A.2.8.2.4.3 Zadává lékař (formulář)."};
	    dialog1.ShowDialog();
	};
	if (!_handlersAttached) this.linkLabelExVys_fo_form.Click += (o,e) => {
	    if (Model.vys_fo_form == null) return;
	    var ctl1 = new UserControlTextType() { Profile = Profile, Ctx = Ctx };
	    ctl1.BindExact(Model.vys_fo_form);
	    var dialog1 = new FormDialog(ctl1) { Text = "vyšetření funkčního omezení - formalizovaně A.2.4.2.4.4 + A.2.8.2.4.4 Zadává lékař výběrem ze sezamu."};
	    dialog1.ShowDialog();
	};

	// The date picker is created lazily, only when a date exists or the box is ticked, so the
	// field can be null whenever no date is present.
	if (Model.dat_vzn_fo != null) {
	    // The picker must exist before BindExact is called on it, because a model with no date
	    // leaves the field null.
	    if (dateTimePickerWithPrecisionDat_vzn_fo == null) Init_dateTimePickerWithPrecisionDat_vzn_fo();
	    dateTimePickerWithPrecisionDat_vzn_fo.BindExact(Model.dat_vzn_fo);
	    // On the first bind no CheckedChanged handler is attached yet, so this only sets the box.
	    // On a rebind from an unticked box, the handler fires, makes the picker visible and binds
	    // it, leaving the non-null date unchanged.
	    checkBox_dateTimePickerWithPrecisionDat_vzn_fo.Checked = true;
	}
	if (!_handlersAttached) this.checkBox_dateTimePickerWithPrecisionDat_vzn_fo.CheckedChanged += (o,e) => {
	    if (this.checkBox_dateTimePickerWithPrecisionDat_vzn_fo.Checked) {
		if (dateTimePickerWithPrecisionDat_vzn_fo == null) { Init_dateTimePickerWithPrecisionDat_vzn_fo(); }
		this.dateTimePickerWithPrecisionDat_vzn_fo.Visible = true;
		// Reuses the date object the picker already holds, so unticking and ticking again restores
		// the earlier value instead of starting blank.
		if (Model.dat_vzn_fo == null) Model.dat_vzn_fo = dateTimePickerWithPrecisionDat_vzn_fo.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
		dateTimePickerWithPrecisionDat_vzn_fo.BindExact(Model.dat_vzn_fo);
	    } else {
		// Unticking drops the date from the model; the picker keeps its object for reuse.
		Model.dat_vzn_fo = null;
		this.dateTimePickerWithPrecisionDat_vzn_fo.Visible = false;
	    }
	};
	// On a rebind to a model without a date, this unticks a previously ticked box. The handler
	// then nulls the already-null date and hides the picker, which exists because the box was
	// ticked.
	this.checkBox_dateTimePickerWithPrecisionDat_vzn_fo.Checked = (Model.dat_vzn_fo != null);
	if (Model.vys_fo_text != null) {
	    linkLabelExVys_fo_text.BindExact(Model.vys_fo_text);
	}
	// The check box is set to match the model's text, so this initial state
	// does not write a new text object into the model.
	this.linkLabelExVys_fo_text.Visible = this.checkBox_linkLabelExVys_fo_text.Checked = (Model.vys_fo_text != null);
	if (!_handlersAttached) this.checkBox_linkLabelExVys_fo_text.CheckedChanged += (o,e) => {
	    if (this.checkBox_linkLabelExVys_fo_text.Checked) {
		this.linkLabelExVys_fo_text.Visible = true;
		// The cast assumes the link label's model is a textType or null; any other type would
		// throw here.
		if (Model.vys_fo_text == null) Model.vys_fo_text = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType)linkLabelExVys_fo_text.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType();
		linkLabelExVys_fo_text.BindExact(Model.vys_fo_text);
	    } else {
		Model.vys_fo_text = null;
		this.linkLabelExVys_fo_text.Visible = false;
	    }
	};

	_handlersAttached = true;
	// The description and coded entries are bound even when null. Their click handlers then return
	// without opening a dialog.
	linkLabelExVys_fo_popis.BindExact(Model.vys_fo_popis);

	linkLabelExVys_fo_form.BindExact(Model.vys_fo_form);
	((INotifyPropertyChanged)model).PropertyChanged += (o, e) => {
	    switch (e.PropertyName) {
	    case "dat_vzn_fo":
		// Setting Checked fires the handler above, which creates the picker if needed or clears
		// the date, before the rebind on the next line runs.
		this.checkBox_dateTimePickerWithPrecisionDat_vzn_fo.Checked = Model.dat_vzn_fo != null;
		// When the box was already ticked no CheckedChanged fires, so this rebind is what shows
		// the new date.
		if (Model.dat_vzn_fo != null) dateTimePickerWithPrecisionDat_vzn_fo.BindExact(Model.dat_vzn_fo);
		break;
		// Ticking the box here keeps the model's non-null text, because the check-box handler only
		// fills a null member. The rebind below covers the case where the box was already ticked.
		case "vys_fo_text":
		    this.checkBox_linkLabelExVys_fo_text.Checked = Model.vys_fo_text != null;
		    if (Model.vys_fo_text != null) {
		    linkLabelExVys_fo_text.BindExact(Model.vys_fo_text);
		}
		break;
	    // Changes to the description and coded entries are not pushed back to their link labels.
	    default:
		break;
	    }
	};

	// Runs after all visibility settings above are final, and before OnBound.
	VerticalFlowLayout.DoLayout(this);
	this.OnBound();
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Lays the controls out in three columns at x = 5 (captions), 156 (editors) and 457 (error
    /// labels), with rows 21 pixels apart at y = 5, 26, 47 and 68. The height is 68 + 21 + 5 bottom
    /// padding = 94. The date picker is only created later, so its Controls.Add here receives the
    /// field while it is still null.
    /// </summary>
    public void InitializeComponent() {
	this.checkBox_dateTimePickerWithPrecisionDat_vzn_fo              = new System.Windows.Forms.CheckBox();
	this.labelDat_vzn_foError      = new System.Windows.Forms.Label();
	this.checkBox_linkLabelExVys_fo_text                             = new System.Windows.Forms.CheckBox();
	this.linkLabelExVys_fo_text                                      = new obvaRel.Controls.LinkLabelEx();
	this.labelVys_fo_textError           = new System.Windows.Forms.Label();
	this.label_linkLabelExVys_fo_popis           = new System.Windows.Forms.Label();
	this.linkLabelExVys_fo_popis        = new obvaRel.Controls.LinkLabelEx();
	this.labelVys_fo_popisError           = new System.Windows.Forms.Label();
	this.label_linkLabelExVys_fo_form           = new System.Windows.Forms.Label();
	this.linkLabelExVys_fo_form        = new obvaRel.Controls.LinkLabelEx();
	this.labelVys_fo_formError           = new System.Windows.Forms.Label();
	this.SuspendLayout();
	this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_vzn_fo);
	this.Controls.Add(this.dateTimePickerWithPrecisionDat_vzn_fo);
	this.Controls.Add(this.labelDat_vzn_foError);
	this.Controls.Add(this.checkBox_linkLabelExVys_fo_text);
	this.Controls.Add(this.linkLabelExVys_fo_text);
	this.Controls.Add(this.labelVys_fo_textError);
	this.Controls.Add(this.label_linkLabelExVys_fo_popis);
	this.Controls.Add(this.linkLabelExVys_fo_popis);
	this.Controls.Add(this.labelVys_fo_popisError);
	this.Controls.Add(this.label_linkLabelExVys_fo_form);
	this.Controls.Add(this.linkLabelExVys_fo_form);
	this.Controls.Add(this.labelVys_fo_formError);
	//
	// checkBox_dateTimePickerWithPrecisionDat_vzn_fo
	//
	this.checkBox_dateTimePickerWithPrecisionDat_vzn_fo.Name                    = "checkBox_dateTimePickerWithPrecisionDat_vzn_fo";
	this.checkBox_dateTimePickerWithPrecisionDat_vzn_fo.Location                        = new System.Drawing.Point(5, 5);
	this.checkBox_dateTimePickerWithPrecisionDat_vzn_fo.Size                            = new System.Drawing.Size(150, 21);
	this.checkBox_dateTimePickerWithPrecisionDat_vzn_fo.Text                    = "datum vzniku funkčního omezení A.2.4.2.4.1 + A.2.8.2.4.1";
	this.checkBox_dateTimePickerWithPrecisionDat_vzn_fo.AutoEllipsis            = true;
	this.checkBox_dateTimePickerWithPrecisionDat_vzn_fo.SetToolTip("Datový blok dat_xx. Datum vzniku funkčního omezení. (požadované)");
	this.checkBox_dateTimePickerWithPrecisionDat_vzn_fo.Padding                             = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.checkBox_dateTimePickerWithPrecisionDat_vzn_fo.Margin                              = new System.Windows.Forms.Padding(0, 0, 0, 0);
	//
	// labelDat_vzn_foError
	//
	this.labelDat_vzn_foError.Name                    = "labelDat_vzn_foError";
	this.labelDat_vzn_foError.Location                = new System.Drawing.Point(457, 5);
	this.labelDat_vzn_foError.Size                    = new System.Drawing.Size(150, 21);
	this.labelDat_vzn_foError.AutoEllipsis            = true;
	this.labelDat_vzn_foError.ForeColor               = System.Drawing.Color.Red;
	this.labelDat_vzn_foError.Padding                 = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.labelDat_vzn_foError.Margin                  = new System.Windows.Forms.Padding(0, 0, 0, 0);
	//
	// checkBox_linkLabelExVys_fo_text
	//
	this.checkBox_linkLabelExVys_fo_text.Name                    = "checkBox_linkLabelExVys_fo_text";
	this.checkBox_linkLabelExVys_fo_text.Location                        = new System.Drawing.Point(5, 26);
	this.checkBox_linkLabelExVys_fo_text.Size                            = new System.Drawing.Size(150, 21);
	this.checkBox_linkLabelExVys_fo_text.Text                    = "vyšetření funkčního omezení - text A.2.4.2.4.2 + A.2.8.2.4.2";
	this.checkBox_linkLabelExVys_fo_text.AutoEllipsis            = true;
	this.checkBox_linkLabelExVys_fo_text.SetToolTip("Datový blok text. Textový zápis vyšetření zadaný lékařem při příjmu. (volitelné)");
	this.checkBox_linkLabelExVys_fo_text.Padding                             = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.checkBox_linkLabelExVys_fo_text.Margin                              = new System.Windows.Forms.Padding(0, 0, 0, 0);
	//
	// linkLabelExVys_fo_text
	//
	this.linkLabelExVys_fo_text.Name                           = "linkLabelExVys_fo_text";
	this.linkLabelExVys_fo_text.Location                       = new System.Drawing.Point(156, 26);
	this.linkLabelExVys_fo_text.Size                           = new System.Drawing.Size(300, 21);
	this.linkLabelExVys_fo_text.Text                           = "Zobrazit";
	this.linkLabelExVys_fo_text.SetToolTip("Datový blok text. Textový zápis vyšetření zadaný lékařem při příjmu. (volitelné)");
	this.linkLabelExVys_fo_text.Padding                        = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.linkLabelExVys_fo_text.Margin                         = new System.Windows.Forms.Padding(0, 0, 0, 0);
	//
	// labelVys_fo_textError
	//
	this.labelVys_fo_textError.Name                        = "labelVys_fo_textError";
	this.labelVys_fo_textError.Location                    = new System.Drawing.Point(457, 26);
	this.labelVys_fo_textError.Size                        = new System.Drawing.Size(150, 21);
	this.labelVys_fo_textError.AutoEllipsis                = true;
	this.labelVys_fo_textError.ForeColor                   = System.Drawing.Color.Red;
	this.labelVys_fo_textError.Padding                     = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.labelVys_fo_textError.Margin                      = new System.Windows.Forms.Padding(0, 0, 0, 0);
	//
	// label_linkLabelExVys_fo_popis
	//
	this.label_linkLabelExVys_fo_popis.Name                      = "label_linkLabelExVys_fo_popis";
	this.label_linkLabelExVys_fo_popis.Location                  = new System.Drawing.Point(5, 47);
	this.label_linkLabelExVys_fo_popis.Size                      = new System.Drawing.Size(150, 21);
	this.label_linkLabelExVys_fo_popis.Text                      = "vyšetření funkčního omezení - popis A.2.4.2.4.3 + A.2.8.2.4.3 Zadává lékař (formulář).";
	this.label_linkLabelExVys_fo_popis.AutoEllipsis              = true;
	this.label_linkLabelExVys_fo_popis.SetToolTip("Datový blok text. Popis vyšetření. Jako výchozí systém pro hodnocení funkčního stavu byl zvolen mezinárodní klasifikační systém MKF. Další typy hodnotících škál mohou být doplněny v budoucích verzích standardu na základě potřeby a konsenzu odborné veřejnosti. (požadované)");
	this.label_linkLabelExVys_fo_popis.Padding                   = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.label_linkLabelExVys_fo_popis.Margin                    = new System.Windows.Forms.Padding(0, 0, 0, 0);
	//
	// linkLabelExVys_fo_popis
	//
	this.linkLabelExVys_fo_popis.Name                         = "linkLabelExVys_fo_popis";
	this.linkLabelExVys_fo_popis.Location                     = new System.Drawing.Point(156, 47);
	this.linkLabelExVys_fo_popis.Size                         = new System.Drawing.Size(300, 21);
	this.linkLabelExVys_fo_popis.Text                         = "Zobrazit";
	this.linkLabelExVys_fo_popis.SetToolTip("Datový blok text. Popis vyšetření. Jako výchozí systém pro hodnocení funkčního stavu byl zvolen mezinárodní klasifikační systém MKF. Další typy hodnotících škál mohou být doplněny v budoucích verzích standardu na základě potřeby a konsenzu odborné veřejnosti. (požadované)");
	this.linkLabelExVys_fo_popis.Padding                      = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.linkLabelExVys_fo_popis.Margin                       = new System.Windows.Forms.Padding(0, 0, 0, 0);
	//
	// labelVys_fo_popisError
	//
	this.labelVys_fo_popisError.Name                      = "labelVys_fo_popisError";
	this.labelVys_fo_popisError.Location                  = new System.Drawing.Point(457, 47);
	this.labelVys_fo_popisError.Size                      = new System.Drawing.Size(150, 21);
	this.labelVys_fo_popisError.AutoEllipsis              = true;
	this.labelVys_fo_popisError.ForeColor                 = System.Drawing.Color.Red;
	this.labelVys_fo_popisError.Padding                   = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.labelVys_fo_popisError.Margin                    = new System.Windows.Forms.Padding(0, 0, 0, 0);
	//
	// label_linkLabelExVys_fo_form
	//
	this.label_linkLabelExVys_fo_form.Name                      = "label_linkLabelExVys_fo_form";
	this.label_linkLabelExVys_fo_form.Location                  = new System.Drawing.Point(5, 68);
	this.label_linkLabelExVys_fo_form.Size                      = new System.Drawing.Size(150, 21);
	this.label_linkLabelExVys_fo_form.Text                      = "vyšetření funkčního omezení - formalizovaně A.2.4.2.4.4 + A.2.8.2.4.4 Zadává lékař výběrem ze sezamu.";
	this.label_linkLabelExVys_fo_form.AutoEllipsis              = true;
	this.label_linkLabelExVys_fo_form.SetToolTip("Datový blok text. Výsledek hodnocení funkčního stavu v dané kategorii hodnocení. (požadované)");
	this.label_linkLabelExVys_fo_form.Padding                   = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.label_linkLabelExVys_fo_form.Margin                    = new System.Windows.Forms.Padding(0, 0, 0, 0);
	//
	// linkLabelExVys_fo_form
	//
	this.linkLabelExVys_fo_form.Name                         = "linkLabelExVys_fo_form";
	this.linkLabelExVys_fo_form.Location                     = new System.Drawing.Point(156, 68);
	this.linkLabelExVys_fo_form.Size                         = new System.Drawing.Size(300, 21);
	this.linkLabelExVys_fo_form.Text                         = "Zobrazit";
	this.linkLabelExVys_fo_form.SetToolTip("Datový blok text. Výsledek hodnocení funkčního stavu v dané kategorii hodnocení. (požadované)");
	this.linkLabelExVys_fo_form.Padding                      = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.linkLabelExVys_fo_form.Margin                       = new System.Windows.Forms.Padding(0, 0, 0, 0);
	//
	// labelVys_fo_formError
	//
	this.labelVys_fo_formError.Name                      = "labelVys_fo_formError";
	this.labelVys_fo_formError.Location                  = new System.Drawing.Point(457, 68);
	this.labelVys_fo_formError.Size                      = new System.Drawing.Size(150, 21);
	this.labelVys_fo_formError.AutoEllipsis              = true;
	this.labelVys_fo_formError.ForeColor                 = System.Drawing.Color.Red;
	this.labelVys_fo_formError.Padding                   = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.labelVys_fo_formError.Margin                    = new System.Windows.Forms.Padding(0, 0, 0, 0);
	//
	this.AutoScaleDimensions = new SizeF(6F, 13F);
	this.AutoScaleMode       = AutoScaleMode.Font;
	this.Padding             = new System.Windows.Forms.Padding(5, 5, 5, 5);
	this.Margin              = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.ClientSize          = new System.Drawing.Size(610, 94);
	this.Name                = "userControlVys_fs_formType";
	this.Text                = "userControlVys_fs_formType";
	this.ResumeLayout(false);
    }

    /// <summary>
    /// Placed at the same row as the check box, in the middle column beside it, because the picker
    /// exists only when a date is in use.
    /// </summary>
    public void Init_dateTimePickerWithPrecisionDat_vzn_fo() {
	// Each call creates and adds a new picker, so callers check the field for null first.
	this.dateTimePickerWithPrecisionDat_vzn_fo = new obvaRel.Controls.DatXxPicker();
	this.Controls.Add(this.dateTimePickerWithPrecisionDat_vzn_fo);
	//
	// dateTimePickerWithPrecisionDat_vzn_fo
	//
	this.dateTimePickerWithPrecisionDat_vzn_fo.Name                          = "dateTimePickerWithPrecisionDat_vzn_fo";
	// Uses the top row, next to the date check box, at the same x = 156 and width 300 as the link
	// labels.
	this.dateTimePickerWithPrecisionDat_vzn_fo.Location                      = new System.Drawing.Point(156, 5);
	this.dateTimePickerWithPrecisionDat_vzn_fo.Size                          = new System.Drawing.Size(300, 21);
	this.dateTimePickerWithPrecisionDat_vzn_fo.SetToolTip("Datový blok dat_xx. Datum vzniku funkčního omezení. (požadované)");
	this.dateTimePickerWithPrecisionDat_vzn_fo.Padding                       = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.dateTimePickerWithPrecisionDat_vzn_fo.Margin                        = new System.Windows.Forms.Padding(0, 0, 0, 0);
    }
    #endregion

    /// <summary>
    /// Concatenating a null control with "" yields an empty string. The filter below therefore
    /// drops the components field, which is never assigned here, and the picker before it is
    /// created.
    /// </summary>
    public override string ToString() {
	var arr = new [] { 
	"" + components
	,"" + checkBox_dateTimePickerWithPrecisionDat_vzn_fo
	,"" + dateTimePickerWithPrecisionDat_vzn_fo
	,"" + labelDat_vzn_foError
	,"" + checkBox_linkLabelExVys_fo_text
	,"" + linkLabelExVys_fo_text
	,"" + labelVys_fo_textError
	,"" + label_linkLabelExVys_fo_popis
	,"" + linkLabelExVys_fo_popis
	,"" + labelVys_fo_popisError
	,"" + label_linkLabelExVys_fo_form
	,"" + linkLabelExVys_fo_form
	,"" + labelVys_fo_formError
	};
	// The remaining control strings are joined with ", ".
	return arr.Where(o => o != "").Join(", ");
    }
}
}
