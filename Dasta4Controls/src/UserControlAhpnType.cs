/*
 * Binds one ahpnType object to a fixed grid of WinForms controls and keeps the two in step in both
 * directions. BindExact stores the model and attaches the link click handlers once per control
 * instance; those handlers open the nested a and date editors in modal dialogs. For each optional
 * element it then loads the control from the model, hooks the control and checkbox events that
 * write back into the model, and subscribes to the model's PropertyChanged to push outside changes
 * into the controls. The four *Changed methods are the shared write path: each stores an empty
 * input as null, syncs the checkbox and refreshes the red error label. InitializeComponent creates
 * the controls in three fixed columns; they must exist before BindExact runs.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Linq;

namespace Dasta4
{
/// <summary>
/// Editor panel for one ahpnType. Each optional element has a checkbox, an input control and a red
/// error label. The checkbox decides whether the element is present (non-null) in the model.
/// </summary>
public class UserControlAhpnType : UserControlBaseWithCtx<Ctx>
{
    /// <summary>
    /// InitializeComponent does not create this container, so unless something else sets it,
    /// ToString renders it as "" and drops it.
    /// </summary>
    public System.ComponentModel.IContainer components;
    /// <summary>
    /// The a row has a plain label instead of a checkbox, so this panel cannot add or remove a; its
    /// link only opens an editor when a already exists.
    /// </summary>
    public System.Windows.Forms.Label label_linkLabelExA;
    public obvaRel.Controls.LinkLabelEx linkLabelExA;
    public System.Windows.Forms.Label labelAError;
    public System.Windows.Forms.CheckBox checkBox_textBoxAstat;
    public System.Windows.Forms.TextBox textBoxAstat;
    public System.Windows.Forms.Label labelAstatError;
    public System.Windows.Forms.CheckBox checkBox_linkLabelExDath_od;
    public obvaRel.Controls.LinkLabelEx linkLabelExDath_od;
    public System.Windows.Forms.Label labelDath_odError;
    public System.Windows.Forms.CheckBox checkBox_linkLabelExDath_do;
    public obvaRel.Controls.LinkLabelEx linkLabelExDath_do;
    public System.Windows.Forms.Label labelDath_doError;
    public System.Windows.Forms.CheckBox checkBox_textBoxAcp;
    public System.Windows.Forms.TextBox textBoxAcp;
    public System.Windows.Forms.Label labelAcpError;
    public System.Windows.Forms.CheckBox checkBox_textBoxAco;
    public System.Windows.Forms.TextBox textBoxAco;
    public System.Windows.Forms.Label labelAcoError;
    public System.Windows.Forms.CheckBox checkBox_comboBoxTypedAz;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedAz;
    public System.Windows.Forms.Label labelAzError;

    /// <summary>
    /// Declared with new, so it hides the base class member of the same name; code that reads Model
    /// through the base type does not see this field.
    /// </summary>
    public new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ahpnType Model
    {
        get { return model; }
        set { model = value; }
    }
    private urn_cz__mzcr_ns_dasta_ds4_ds_ip.ahpnType model;
    /// <summary>
    /// Set on the first BindExact so the three link click handlers are attached once per panel,
    /// even when it is rebound to other models.
    /// </summary>
    private bool clicksAttached;

    /// <summary>
    /// Returns the bound model, which is null until the first bind.
    /// </summary>
    public override IValidatable Validatable
    {
        get { return Model; }
    }

    /// <summary>
    /// \brief Nahradí profil kontroly prvků v pohledu. Profil mmůže nabýt null.
    /// </summary>
    public override ValidationProfile Profile
    {
        get { return profile; }
        set { profile = value; }
    }
    /// <summary>
    /// Held only so it can be handed to the nested editors opened from the link labels, together
    /// with Ctx.
    /// </summary>
    private ValidationProfile profile;

    /// <summary>
    /// Only builds the controls; every event handler dereferences Model, so BindExact has to run
    /// before the user can interact with the panel.
    /// </summary>
    public UserControlAhpnType()
	{
        InitializeComponent();
    }

	public override void Bind(IValidatable model)
    {
        // A model of another type throws InvalidCastException here. A null passes the cast, and on
        // a panel never bound it returns at once in BindExact because Model also starts as null.
        BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.ahpnType)model);
    }

	/// <summary>
	/// Binds the panel to an ahpnType and subscribes to both the control events and the model's
	/// PropertyChanged. Binding the same instance again returns at once, so its handlers are not
	/// attached a second time.
	/// </summary>
	public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ahpnType model)
    {
        if (Model == model)
            return;
        Model = model;

        // The handlers read Model when clicked, not when attached, so they act on whatever model
        // is bound at that moment. With no a, dath_od or dath_do present, a click does nothing.
        if (!clicksAttached)
        {
        clicksAttached = true;
        // Clicking a link label opens a modal editor for that child object.
        linkLabelExA.Click += (o, e) =>
        {
            if (Model.a == null)
                return;
            // The nested editor gets the same Profile and Ctx and edits the child object in place.
            // Nothing is copied back after the dialog closes.
            var c = new UserControlAType { Profile = Profile, Ctx = this.Ctx };
            c.BindExact(Model.a);
            var d = new FormDialog(c);
            d.Text = "adresa";
            // ShowDialog is modal, so this panel cannot be edited while the nested editor is open.
            d.ShowDialog();
        };
        linkLabelExDath_od.Click += (o, e) =>
        {
            if (Model.dath_od == null)
                return;
            var c = new UserControlDath_xxType { Profile = Profile, Ctx = this.Ctx };
            c.BindExact(Model.dath_od);
            var d = new FormDialog(c);
            d.Text = "datum začátku platnosti adresy";
            d.ShowDialog();
        };
        linkLabelExDath_do.Click += (o, e) =>
        {
            if (Model.dath_do == null)
                return;
            var c = new UserControlDath_xxType { Profile = Profile, Ctx = this.Ctx };
            c.BindExact(Model.dath_do);
            var d = new FormDialog(c);
            d.Text = "datum konce platnosti adresy";
            d.ShowDialog();
        };
        }

        // label|data[|dangle][|error]*
        linkLabelExA.BindExact(Model.a);
        // Validation runs before the controls are filled, so the error label shows the model's
        // state as it was loaded.
        SetValidationResult(Model.ValidateAstat, labelAstatError);
        // Text is filled before the change handlers below are attached, so on the first bind
        // loading the value does not run TextBoxAstatChanged.
        textBoxAstat.Text = Model.astat;
        bool b;
        textBoxAstat.Enabled = checkBox_textBoxAstat.Checked = b = Model.astat != null;
        textBoxAstat.TextChanged += (o, e) => TextBoxAstatChanged();
        textBoxAstat.KeyUp += (o, e) => TextBoxAstatChanged();
        checkBox_textBoxAstat.CheckedChanged += (e, o) =>
        {
            labelAstatError.Visible = textBoxAstat.Enabled = checkBox_textBoxAstat.Checked;
            if (checkBox_textBoxAstat.Checked)
            {
                // Checking the box with an empty text box stores "" in the model, not null. The
                // next text change turns it back into null.
                Model.astat = textBoxAstat.Text;
                // Moves focus into the text box so the user can type right after ticking the box.
                textBoxAstat.Select();
            }
            else
                Model.astat = null;
        };
        textBoxAstat.Enabled = checkBox_textBoxAstat.Checked = Model.astat != null;

        if (Model.dath_od != null)
        {
            linkLabelExDath_od.BindExact(Model.dath_od);
        }
        else
            linkLabelExDath_od.BindExact(null);
        // For the date rows, presence is shown by hiding the link label rather than disabling it.
        linkLabelExDath_od.Visible = checkBox_linkLabelExDath_od.Checked = Model.dath_od != null;
        // Also runs when the PropertyChanged handler sets Checked from code, not only on a user
        // click.
        checkBox_linkLabelExDath_od.CheckedChanged += (o, e) =>
        {
            if (checkBox_linkLabelExDath_od.Checked)
            {
                linkLabelExDath_od.Visible = true;
                // Reuses the object the link label held before the box was unchecked, so
                // unchecking and then rechecking brings back the earlier date instead of an empty
                // one. A new dath_xxType is created only when the label holds no date for this model.
                if (Model.dath_od == null)
                    Model.dath_od = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType)linkLabelExDath_od.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType();
                // Rebinding makes the label show the object now stored in the model, whether
                // reused or new.
                linkLabelExDath_od.BindExact(Model.dath_od);
            }
            else
            {
                // Unchecking drops the date from the model, but the link label keeps its old
                // object, which the line above can restore.
                Model.dath_od = null;
                linkLabelExDath_od.Visible = false;
            }
        };
        if (Model.dath_do != null)
        {
            linkLabelExDath_do.BindExact(Model.dath_do);
        }
        linkLabelExDath_do.Visible = checkBox_linkLabelExDath_do.Checked = Model.dath_do != null;
        checkBox_linkLabelExDath_do.CheckedChanged += (o, e) =>
        {
            if (checkBox_linkLabelExDath_do.Checked)
            {
                linkLabelExDath_do.Visible = true;
                if (Model.dath_do == null)
                    Model.dath_do = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType)linkLabelExDath_do.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType();
                linkLabelExDath_do.BindExact(Model.dath_do);
            }
            else
            {
                Model.dath_do = null;
                linkLabelExDath_do.Visible = false;
            }
        };

        // label|data[|dangle][|error]*
        SetValidationResult(Model.ValidateAcp, labelAcpError);
        // Same load, wiring and null rules as astat, applied to acp.
        textBoxAcp.Text = Model.acp;
        textBoxAcp.Enabled = checkBox_textBoxAcp.Checked = Model.acp != null;
        textBoxAcp.TextChanged += (o, e) => TextBoxAcpChanged();
        textBoxAcp.KeyUp += (o, e) => TextBoxAcpChanged();
        checkBox_textBoxAcp.CheckedChanged += (e, o) =>
        {
            labelAcpError.Visible = textBoxAcp.Enabled = checkBox_textBoxAcp.Checked;
            if (checkBox_textBoxAcp.Checked)
            {
                Model.acp = textBoxAcp.Text;
                textBoxAcp.Select();
            }
            else
                Model.acp = null;
        };
        textBoxAcp.Enabled = checkBox_textBoxAcp.Checked = Model.acp != null;

        // label|data[|dangle][|error]*
        SetValidationResult(Model.ValidateAco, labelAcoError);
        // Same load, wiring and null rules as astat, applied to aco.
        textBoxAco.Text = Model.aco;
        textBoxAco.Enabled = checkBox_textBoxAco.Checked = Model.aco != null;
        textBoxAco.TextChanged += (o, e) => TextBoxAcoChanged();
        textBoxAco.KeyUp += (o, e) => TextBoxAcoChanged();
        checkBox_textBoxAco.CheckedChanged += (e, o) =>
        {
            labelAcoError.Visible = textBoxAco.Enabled = checkBox_textBoxAco.Checked;
            if (checkBox_textBoxAco.Checked)
            {
                Model.aco = textBoxAco.Text;
                textBoxAco.Select();
            }
            else
                Model.aco = null;
        };
        textBoxAco.Enabled = checkBox_textBoxAco.Checked = Model.aco != null;

        // label|data[|dangle][|error]*
        SetValidationResult(Model.ValidateAz, labelAzError);
        comboBoxTypedAz.Value = Model.az;
        // Unlike the text boxes, an absent az hides the combo entirely instead of only disabling
        // it.
        comboBoxTypedAz.Visible = checkBox_comboBoxTypedAz.Checked = Model.az != null;
        comboBoxTypedAz.TextChanged += (o, e) => ComboBoxTypedAzChanged();
        comboBoxTypedAz.SelectedValueChanged += (o, e) => ComboBoxTypedAzChanged();
        checkBox_comboBoxTypedAz.CheckedChanged += (e, o) =>
        {
            // Checking the box while the blank entry is selected stores that entry's Value, which
            // the data source defines as null, so the model stays without az until A or N is
            // chosen.
            labelAzError.Visible = comboBoxTypedAz.Visible = checkBox_comboBoxTypedAz.Checked;
            if (checkBox_comboBoxTypedAz.Checked)
            {
                Model.az = comboBoxTypedAz.Value;
                comboBoxTypedAz.Select();
            }
            else
                Model.az = null;
        };
        comboBoxTypedAz.Visible = checkBox_comboBoxTypedAz.Checked = Model.az != null;

        // Pushes changes made elsewhere, for example in a nested dialog or by code, back into the
        // controls. Writing Text here raises TextChanged, which writes the same value to the model
        // again.
        model.PropertyChanged += (o, e) =>
        {
            // Cases match the model's property names as plain strings; a renamed property stops
            // refreshing its control, and unknown names are ignored.
            switch (e.PropertyName)
            {
                case "astat":
                    textBoxAstat.Text = Model.astat;
                    SetValidationResult(Model.ValidateAstat, labelAstatError);
                    break;
                case "dath_od":
                    // Setting Checked raises the checkbox handler, which creates or clears dath_od
                    // the same way a user click would. The explicit BindExact below also covers
                    // the case where Checked did not change.
                    checkBox_linkLabelExDath_od.Checked = Model.dath_od != null;
                    if (Model.dath_od != null)
                        linkLabelExDath_od.BindExact(Model.dath_od);
                    break;
                case "dath_do":
                    checkBox_linkLabelExDath_do.Checked = Model.dath_do != null;
                    if (Model.dath_do != null)
                        linkLabelExDath_do.BindExact(Model.dath_do);
                    break;
                case "acp":
                    textBoxAcp.Text = Model.acp;
                    SetValidationResult(Model.ValidateAcp, labelAcpError);
                    break;
                case "aco":
                    textBoxAco.Text = Model.aco;
                    SetValidationResult(Model.ValidateAco, labelAcoError);
                    break;
                case "az":
                    comboBoxTypedAz.Value = Model.az;
                    SetValidationResult(Model.ValidateAz, labelAzError);
                    break;
            }
        };
        // Positions are recalculated only after every optional control's visibility has been set
        // from the model.
        VerticalFlowLayout.DoLayout(this);
        // Called last, once the controls, handlers and layout all reflect the new model.
        OnBound();
    }

    /// <summary>
    /// Reached from both TextChanged and KeyUp, so a single keystroke can run it twice; the second
    /// run writes the same value and is harmless.
    /// </summary>
    public void TextBoxAstatChanged()
    {
        // An empty text box means the element is absent: it is stored as null, not as "". Clearing
        // the box therefore also clears its checkbox.
        Model.astat = textBoxAstat.Text == "" ? null : textBoxAstat.Text;
        // Changing Checked here raises the checkbox's CheckedChanged handler, which sets Enabled,
        // error-label visibility and the model value again. With empty text that handler also
        // writes null, so the result matches.
        checkBox_textBoxAstat.Checked = Model.astat != null;
        SetValidationResult(Model.ValidateAstat, labelAstatError);
    }

    public void TextBoxAcpChanged()
    {
        // Example: typing "12" stores "12" and ticks the box; deleting back to an empty box stores
        // null and unticks it.
        Model.acp = textBoxAcp.Text == "" ? null : textBoxAcp.Text;
        checkBox_textBoxAcp.Checked = Model.acp != null;
        SetValidationResult(Model.ValidateAcp, labelAcpError);
    }

    public void TextBoxAcoChanged()
    {
        Model.aco = textBoxAco.Text == "" ? null : textBoxAco.Text;
        checkBox_textBoxAco.Checked = Model.aco != null;
        SetValidationResult(Model.ValidateAco, labelAcoError);
    }

    /// <summary>
    /// Reached from both TextChanged and SelectedValueChanged, so one selection can run it twice
    /// with the same result.
    /// </summary>
    public void ComboBoxTypedAzChanged()
    {
        // The combo's blank entry has a null Value. This also maps an empty string to null, so "no
        // flag" is always stored as null and only "A" or "N" reach the model.
        Model.az = comboBoxTypedAz.Value == "" ? null : comboBoxTypedAz.Value;
        checkBox_comboBoxTypedAz.Checked = Model.az != null;
        SetValidationResult(Model.ValidateAz, labelAzError);
    }

    /// <summary>
    /// Rows sit 21 px apart from y = 5 (5, 26, 47, … 131), with columns at x = 5, 156 and 457 and
    /// widths of 150, 300 and 150. The last row ends at 131 + 21 = 152, and adding the 5 px padding
    /// gives the client height of 157. BindExact later repositions the rows through
    /// VerticalFlowLayout.
    /// </summary>
    public void InitializeComponent()
    {
        this.label_linkLabelExA = new System.Windows.Forms.Label();
        this.linkLabelExA = new obvaRel.Controls.LinkLabelEx();
        this.labelAError = new System.Windows.Forms.Label();
        this.checkBox_textBoxAstat = new System.Windows.Forms.CheckBox();
        this.textBoxAstat = new System.Windows.Forms.TextBox();
        this.labelAstatError = new System.Windows.Forms.Label();
        this.checkBox_linkLabelExDath_od = new System.Windows.Forms.CheckBox();
        this.linkLabelExDath_od = new obvaRel.Controls.LinkLabelEx();
        this.labelDath_odError = new System.Windows.Forms.Label();
        this.checkBox_linkLabelExDath_do = new System.Windows.Forms.CheckBox();
        this.linkLabelExDath_do = new obvaRel.Controls.LinkLabelEx();
        this.labelDath_doError = new System.Windows.Forms.Label();
        this.checkBox_textBoxAcp = new System.Windows.Forms.CheckBox();
        this.textBoxAcp = new System.Windows.Forms.TextBox();
        this.labelAcpError = new System.Windows.Forms.Label();
        this.checkBox_textBoxAco = new System.Windows.Forms.CheckBox();
        this.textBoxAco = new System.Windows.Forms.TextBox();
        this.labelAcoError = new System.Windows.Forms.Label();
        this.checkBox_comboBoxTypedAz = new System.Windows.Forms.CheckBox();
        this.comboBoxTypedAz = new obvaRel.Controls.ComboBoxTyped<string>();
        this.labelAzError = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // label_linkLabelExA
        // 
        this.label_linkLabelExA.Name = "label_linkLabelExA";
        this.label_linkLabelExA.Location = new System.Drawing.Point(5, 5);
        this.label_linkLabelExA.Size = new System.Drawing.Size(150, 21);
        this.label_linkLabelExA.Text = "adresa";
        this.label_linkLabelExA.AutoEllipsis = true;
        ControlExtensions.SetToolTip(this.label_linkLabelExA, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEF.htm#a_pok\">a - pokyny</a>", null);
        this.label_linkLabelExA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.label_linkLabelExA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // linkLabelExA
        // 
        this.linkLabelExA.Name = "linkLabelExA";
        this.linkLabelExA.Location = new System.Drawing.Point(156, 5);
        this.linkLabelExA.Size = new System.Drawing.Size(300, 21);
        this.linkLabelExA.Text = "Zobrazit";
        ControlExtensions.SetToolTip(this.linkLabelExA, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEF.htm#a_pok\">a - pokyny</a>", null);
        this.linkLabelExA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.linkLabelExA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelAError
        // 
        this.labelAError.Name = "labelAError";
        this.labelAError.Location = new System.Drawing.Point(457, 5);
        this.labelAError.Size = new System.Drawing.Size(150, 21);
        this.labelAError.AutoEllipsis = true;
        this.labelAError.ForeColor = System.Drawing.Color.Red;
        this.labelAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelAError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxAstat
        // 
        this.checkBox_textBoxAstat.Name = "checkBox_textBoxAstat";
        this.checkBox_textBoxAstat.Location = new System.Drawing.Point(5, 26);
        this.checkBox_textBoxAstat.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxAstat.Text = "kód státu";
        this.checkBox_textBoxAstat.AutoEllipsis = true;
        ControlExtensions.SetToolTip(this.checkBox_textBoxAstat, "poznámky: číselník není součástí DS", null);
        this.checkBox_textBoxAstat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_textBoxAstat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxAstat
        // 
        this.textBoxAstat.Name = "textBoxAstat";
        this.textBoxAstat.Location = new System.Drawing.Point(156, 26);
        this.textBoxAstat.Size = new System.Drawing.Size(300, 21);
        this.textBoxAstat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        ControlExtensions.SetToolTip(this.textBoxAstat, "poznámky: číselník není součástí DS", null);
        this.textBoxAstat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxAstat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelAstatError
        // 
        this.labelAstatError.Name = "labelAstatError";
        this.labelAstatError.Location = new System.Drawing.Point(457, 26);
        this.labelAstatError.Size = new System.Drawing.Size(150, 21);
        this.labelAstatError.AutoEllipsis = true;
        this.labelAstatError.ForeColor = System.Drawing.Color.Red;
        this.labelAstatError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelAstatError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_linkLabelExDath_od
        // 
        this.checkBox_linkLabelExDath_od.Name = "checkBox_linkLabelExDath_od";
        this.checkBox_linkLabelExDath_od.Location = new System.Drawing.Point(5, 47);
        this.checkBox_linkLabelExDath_od.Size = new System.Drawing.Size(150, 21);
        this.checkBox_linkLabelExDath_od.Text = "datum začátku platnosti adresy";
        this.checkBox_linkLabelExDath_od.AutoEllipsis = true;
        ControlExtensions.SetToolTip(this.checkBox_linkLabelExDath_od, "pokyny: pro HPN při změně adresy", null);
        this.checkBox_linkLabelExDath_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_linkLabelExDath_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // linkLabelExDath_od
        // 
        this.linkLabelExDath_od.Name = "linkLabelExDath_od";
        this.linkLabelExDath_od.Location = new System.Drawing.Point(156, 47);
        this.linkLabelExDath_od.Size = new System.Drawing.Size(300, 21);
        this.linkLabelExDath_od.Text = "Zobrazit";
        ControlExtensions.SetToolTip(this.linkLabelExDath_od, "pokyny: pro HPN při změně adresy", null);
        this.linkLabelExDath_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.linkLabelExDath_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelDath_odError
        // 
        this.labelDath_odError.Name = "labelDath_odError";
        this.labelDath_odError.Location = new System.Drawing.Point(457, 47);
        this.labelDath_odError.Size = new System.Drawing.Size(150, 21);
        this.labelDath_odError.AutoEllipsis = true;
        this.labelDath_odError.ForeColor = System.Drawing.Color.Red;
        this.labelDath_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelDath_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_linkLabelExDath_do
        // 
        this.checkBox_linkLabelExDath_do.Name = "checkBox_linkLabelExDath_do";
        this.checkBox_linkLabelExDath_do.Location = new System.Drawing.Point(5, 68);
        this.checkBox_linkLabelExDath_do.Size = new System.Drawing.Size(150, 21);
        this.checkBox_linkLabelExDath_do.Text = "datum konce platnosti adresy";
        this.checkBox_linkLabelExDath_do.AutoEllipsis = true;
        ControlExtensions.SetToolTip(this.checkBox_linkLabelExDath_do, "pokyny: pro HPN při změně adresy", null);
        this.checkBox_linkLabelExDath_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_linkLabelExDath_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // linkLabelExDath_do
        // 
        this.linkLabelExDath_do.Name = "linkLabelExDath_do";
        this.linkLabelExDath_do.Location = new System.Drawing.Point(156, 68);
        this.linkLabelExDath_do.Size = new System.Drawing.Size(300, 21);
        this.linkLabelExDath_do.Text = "Zobrazit";
        ControlExtensions.SetToolTip(this.linkLabelExDath_do, "pokyny: pro HPN při změně adresy", null);
        this.linkLabelExDath_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.linkLabelExDath_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelDath_doError
        // 
        this.labelDath_doError.Name = "labelDath_doError";
        this.labelDath_doError.Location = new System.Drawing.Point(457, 68);
        this.labelDath_doError.Size = new System.Drawing.Size(150, 21);
        this.labelDath_doError.AutoEllipsis = true;
        this.labelDath_doError.ForeColor = System.Drawing.Color.Red;
        this.labelDath_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelDath_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxAcp
        // 
        this.checkBox_textBoxAcp.Name = "checkBox_textBoxAcp";
        this.checkBox_textBoxAcp.Location = new System.Drawing.Point(5, 89);
        this.checkBox_textBoxAcp.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxAcp.Text = "číslo popisné";
        this.checkBox_textBoxAcp.AutoEllipsis = true;
        this.checkBox_textBoxAcp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_textBoxAcp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxAcp
        // 
        this.textBoxAcp.Name = "textBoxAcp";
        this.textBoxAcp.Location = new System.Drawing.Point(156, 89);
        this.textBoxAcp.Size = new System.Drawing.Size(300, 21);
        this.textBoxAcp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxAcp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxAcp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelAcpError
        // 
        this.labelAcpError.Name = "labelAcpError";
        this.labelAcpError.Location = new System.Drawing.Point(457, 89);
        this.labelAcpError.Size = new System.Drawing.Size(150, 21);
        this.labelAcpError.AutoEllipsis = true;
        this.labelAcpError.ForeColor = System.Drawing.Color.Red;
        this.labelAcpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelAcpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxAco
        // 
        this.checkBox_textBoxAco.Name = "checkBox_textBoxAco";
        this.checkBox_textBoxAco.Location = new System.Drawing.Point(5, 110);
        this.checkBox_textBoxAco.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxAco.Text = "číslo orientační";
        this.checkBox_textBoxAco.AutoEllipsis = true;
        this.checkBox_textBoxAco.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_textBoxAco.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxAco
        // 
        this.textBoxAco.Name = "textBoxAco";
        this.textBoxAco.Location = new System.Drawing.Point(156, 110);
        this.textBoxAco.Size = new System.Drawing.Size(300, 21);
        this.textBoxAco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxAco.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxAco.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelAcoError
        // 
        this.labelAcoError.Name = "labelAcoError";
        this.labelAcoError.Location = new System.Drawing.Point(457, 110);
        this.labelAcoError.Size = new System.Drawing.Size(150, 21);
        this.labelAcoError.AutoEllipsis = true;
        this.labelAcoError.ForeColor = System.Drawing.Color.Red;
        this.labelAcoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelAcoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_comboBoxTypedAz
        // 
        this.checkBox_comboBoxTypedAz.Name = "checkBox_comboBoxTypedAz";
        this.checkBox_comboBoxTypedAz.Location = new System.Drawing.Point(5, 131);
        this.checkBox_comboBoxTypedAz.Size = new System.Drawing.Size(150, 21);
        this.checkBox_comboBoxTypedAz.Text = "příznak změny";
        this.checkBox_comboBoxTypedAz.AutoEllipsis = true;
        ControlExtensions.SetToolTip(this.checkBox_comboBoxTypedAz, "pokyny: Pro HPN HOL při změně adresy", null);
        this.checkBox_comboBoxTypedAz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_comboBoxTypedAz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // comboBoxTypedAz
        // 
        this.comboBoxTypedAz.Name = "comboBoxTypedAz";
        this.comboBoxTypedAz.Location = new System.Drawing.Point(156, 131);
        this.comboBoxTypedAz.Size = new System.Drawing.Size(300, 21);
        this.comboBoxTypedAz.DataSource = new obvaRel.Controls.TextValue[]
        {
        new obvaRel.Controls.TextValue { Value = null, Text = "" },
        new obvaRel.Controls.TextValue { Value = "A", Text = "A" },
        new obvaRel.Controls.TextValue { Value = "N", Text = "N" },
        };
        this.comboBoxTypedAz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxTypedAz.DisplayMember = "Text";
        this.comboBoxTypedAz.ValueMember = "Value";
        ControlExtensions.SetToolTip(this.comboBoxTypedAz, "pokyny: Pro HPN HOL při změně adresy", null);
        this.comboBoxTypedAz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.comboBoxTypedAz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelAzError
        // 
        this.labelAzError.Name = "labelAzError";
        this.labelAzError.Location = new System.Drawing.Point(457, 131);
        this.labelAzError.Size = new System.Drawing.Size(150, 21);
        this.labelAzError.AutoEllipsis = true;
        this.labelAzError.ForeColor = System.Drawing.Color.Red;
        this.labelAzError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelAzError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // userControlAhpnType
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
        this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.ClientSize = new System.Drawing.Size(610, 157);
        this.Controls.Add(this.label_linkLabelExA);
        this.Controls.Add(this.linkLabelExA);
        this.Controls.Add(this.labelAError);
        this.Controls.Add(this.checkBox_textBoxAstat);
        this.Controls.Add(this.textBoxAstat);
        this.Controls.Add(this.labelAstatError);
        this.Controls.Add(this.checkBox_linkLabelExDath_od);
        this.Controls.Add(this.linkLabelExDath_od);
        this.Controls.Add(this.labelDath_odError);
        this.Controls.Add(this.checkBox_linkLabelExDath_do);
        this.Controls.Add(this.linkLabelExDath_do);
        this.Controls.Add(this.labelDath_doError);
        this.Controls.Add(this.checkBox_textBoxAcp);
        this.Controls.Add(this.textBoxAcp);
        this.Controls.Add(this.labelAcpError);
        this.Controls.Add(this.checkBox_textBoxAco);
        this.Controls.Add(this.textBoxAco);
        this.Controls.Add(this.labelAcoError);
        this.Controls.Add(this.checkBox_comboBoxTypedAz);
        this.Controls.Add(this.comboBoxTypedAz);
        this.Controls.Add(this.labelAzError);
        this.Name = "userControlAhpnType";
        this.Text = "userControlAhpnType";
        this.ResumeLayout(false);
    }

	/// <summary>
	/// String concatenation turns a null field into "", and those entries are dropped. The result
	/// lists only the controls that exist, separated by ", ".
	/// </summary>
	public override string ToString()
    {
        // Each control contributes its WinForms ToString text, which begins with its type name, so
        // the result describes the live controls rather than the model.
        return LinqUtil.Join(new[] {
"" + components,
"" + label_linkLabelExA,
"" + linkLabelExA,
"" + labelAError,
"" + checkBox_textBoxAstat,
"" + textBoxAstat,
"" + labelAstatError,
"" + checkBox_linkLabelExDath_od,
"" + linkLabelExDath_od,
"" + labelDath_odError,
"" + checkBox_linkLabelExDath_do,
"" + linkLabelExDath_do,
"" + labelDath_doError,
"" + checkBox_textBoxAcp,
"" + textBoxAcp,
"" + labelAcpError,
"" + checkBox_textBoxAco,
"" + textBoxAco,
"" + labelAcoError,
"" + checkBox_comboBoxTypedAz,
"" + comboBoxTypedAz,
"" + labelAzError,
}.Where(o => o != ""), ", ");
    }
}
}
