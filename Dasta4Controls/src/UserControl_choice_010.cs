/*
 * Edits a five-way choice whose model holds one optional reference per branch, pairing each branch
 * with a radio button and a link label that opens a modal editor dialog for that branch's value.
 * BindExact wires everything up for one model: click handlers, two CheckedChanged handlers per
 * radio button and a PropertyChanged handler on the model. It then lays out the control and calls
 * OnBound. Selecting a branch first runs a handler that creates or reuses the branch value, then
 * the matching RadioButton_…CheckedChanged method, which disables the other link labels and sets
 * the other branches to null. Every handler captures the model it was attached for and does
 * nothing once Model points elsewhere.
 */
namespace Dasta4
{
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Controls;

using global::System.Windows.Forms;
using global::System.Collections.Specialized;


public partial class UserControl_choice_010 : UserControlBaseWithCtx<Ctx>
{

    ///////////////////////////////////////////////////////////////////

    public  urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_kuType.__choiceType_0 Model { get; set; }
    /// <summary>
    /// Returns Model, so it is null until BindExact has run.
    /// </summary>
    public  override IValidatable Validatable { get { return Model; }}
    /// <summary>
    /// Handed on to every editor control opened from the link labels, so nested editors share this
    /// control's Profile and Ctx.
    /// </summary>
    public  override ValidationProfile Profile { get; set; }

    public UserControl_choice_010()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Casts the untyped model to the choice type. An object of another type throws
    /// InvalidCastException, and null passes through as null.
    /// </summary>
    public override void Bind(IValidatable model)
        { this.BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_kuType.__choiceType_0) model); }

    /// <summary>
    /// Handlers are added on each binding and never removed, so each of them compares Model with
    /// the model it captured and stays inert after a rebind. The order of steps matters: initial
    /// checked states are set before this binding's CheckedChanged handlers exist, and layout and
    /// OnBound come last.
    /// </summary>
    public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_kuType.__choiceType_0 model)
    {
        // Rebinding the same instance returns here, which keeps its handlers from being attached
        // twice. Model starts null, so Bind(null) on a fresh control also stops here.
        if (this.Model == model) return;
        this.Model = model;

        // zpracovat #LinkLabel
        this.linkLabelExPv_zp.Click += (o,e) => 
        {
            // A click reaching a handler from an earlier binding, or a click on a branch that is
            // currently absent, opens nothing.
            if (this.Model != model || this.Model.pv_zp  == null) return;
            // The nested editor receives the branch object itself, together with this control's
            // Profile and Ctx.
            var control = new UserControlPv_zpType { Profile = Profile, Ctx = this.Ctx };
            control.BindExact(this.Model.pv_zp);
            new FormDialog(control) { Text = "pacientova tuzemská zdravotní pojišťovna" }.ShowDialog();
        };

        this.linkLabelExPv_zpeu.Click += (o,e) => 
        {
            if (this.Model != model || this.Model.pv_zpeu  == null) return;
            var control = new UserControlPv_zpeuType { Profile = Profile, Ctx = this.Ctx };
            control.BindExact(this.Model.pv_zpeu);
            new FormDialog(control) { Text = "pacientova zahraniční zdravotní pojišťovna v rámci EU" }.ShowDialog();
        };

        this.linkLabelExPv_jp.Click += (o,e) => 
        {
            if (this.Model != model || this.Model.pv_jp  == null) return;
            var control = new UserControlPv_jpType { Profile = Profile, Ctx = this.Ctx };
            control.BindExact(this.Model.pv_jp);
            new FormDialog(control) { Text = "jiný plátce" }.ShowDialog();
        };

        this.linkLabelExPv_st.Click += (o,e) => 
        {
            if (this.Model != model || this.Model.pv_st  == null) return;
            var control = new UserControlStudieType { Profile = Profile, Ctx = this.Ctx };
            control.BindExact(this.Model.pv_st);
            new FormDialog(control) { Text = "studie" }.ShowDialog();
        };

        this.linkLabelExPv_sm.Click += (o,e) => 
        {
            if (this.Model != model || this.Model.pv_sm  == null) return;
            var control = new UserControlSamoplatceType { Profile = Profile, Ctx = this.Ctx };
            control.BindExact(this.Model.pv_sm);
            new FormDialog(control) { Text = "samoplátce" }.ShowDialog();
        };
        
        // zpracovat #El
        if (this.Model.pv_zp != null)   // zpracovat #BindExactEx
            this.linkLabelExPv_zp.BindExact(this.Model.pv_zp);
        // Sets the initial state before this binding's CheckedChanged handlers are attached, and
        // handlers from an earlier binding ignore any model but their own, so this assignment
        // never writes to the model. A radio button is checked exactly when its branch is present.
        this.linkLabelExPv_zp.Visible = this.radioButton_linkLabelExPv_zp.Checked = this.Model.pv_zp != null;
        
        // This is the first of two handlers for this radio button. It is attached before the one
        // near the end of BindExact, so it runs first, and the branch value is already bound when
        // RadioButton_linkLabelExPv_zpCheckedChanged reads it back.
        this.radioButton_linkLabelExPv_zp.CheckedChanged += (o,e) =>
        {
            if (this.Model != model) return;
            if (this.radioButton_linkLabelExPv_zp.Checked)
            {
                this.linkLabelExPv_zp.Visible = true;
                // Reuses whatever object the link label still holds from an earlier selection, so
                // unchecking and rechecking brings that object back instead of an empty one. A new
                // pv_zpType is created only when the label holds nothing.
                if (this.Model.pv_zp == null) this.Model.pv_zp = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_zpType) this.linkLabelExPv_zp.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_zpType();
                this.linkLabelExPv_zp.BindExact(this.Model.pv_zp);
            }
            else
            {
                // Unchecking removes the branch from the model and hides its link label. The label
                // is not rebound, so it keeps its last object for reuse when the radio button is
                // checked again.
                this.Model.pv_zp = null;
                this.linkLabelExPv_zp.Visible = false;
            }
        };
        
        // zpracovat #El
        if (this.Model.pv_zpeu != null)   // zpracovat #BindExactEx
            this.linkLabelExPv_zpeu.BindExact(this.Model.pv_zpeu);
        this.linkLabelExPv_zpeu.Visible = this.radioButton_linkLabelExPv_zpeu.Checked = this.Model.pv_zpeu != null;
        
        this.radioButton_linkLabelExPv_zpeu.CheckedChanged += (o,e) =>
        {
            if (this.Model != model) return;
            if (this.radioButton_linkLabelExPv_zpeu.Checked)
            {
                this.linkLabelExPv_zpeu.Visible = true;
                if (this.Model.pv_zpeu == null) this.Model.pv_zpeu = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_zpeuType) this.linkLabelExPv_zpeu.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_zpeuType();
                this.linkLabelExPv_zpeu.BindExact(this.Model.pv_zpeu);
            }
            else
            {
                this.Model.pv_zpeu = null;
                this.linkLabelExPv_zpeu.Visible = false;
            }
        };
        
        // zpracovat #El
        if (this.Model.pv_jp != null)   // zpracovat #BindExactEx
            this.linkLabelExPv_jp.BindExact(this.Model.pv_jp);
        this.linkLabelExPv_jp.Visible = this.radioButton_linkLabelExPv_jp.Checked = this.Model.pv_jp != null;
        
        this.radioButton_linkLabelExPv_jp.CheckedChanged += (o,e) =>
        {
            if (this.Model != model) return;
            if (this.radioButton_linkLabelExPv_jp.Checked)
            {
                this.linkLabelExPv_jp.Visible = true;
                if (this.Model.pv_jp == null) this.Model.pv_jp = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_jpType) this.linkLabelExPv_jp.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_jpType();
                this.linkLabelExPv_jp.BindExact(this.Model.pv_jp);
            }
            else
            {
                this.Model.pv_jp = null;
                this.linkLabelExPv_jp.Visible = false;
            }
        };
        
        // zpracovat #El
        if (this.Model.pv_st != null)   // zpracovat #BindExactEx
            this.linkLabelExPv_st.BindExact(this.Model.pv_st);
        this.linkLabelExPv_st.Visible = this.radioButton_linkLabelExPv_st.Checked = this.Model.pv_st != null;
        
        this.radioButton_linkLabelExPv_st.CheckedChanged += (o,e) =>
        {
            if (this.Model != model) return;
            if (this.radioButton_linkLabelExPv_st.Checked)
            {
                this.linkLabelExPv_st.Visible = true;
                if (this.Model.pv_st == null) this.Model.pv_st = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.studieType) this.linkLabelExPv_st.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.studieType();
                this.linkLabelExPv_st.BindExact(this.Model.pv_st);
            }
            else
            {
                this.Model.pv_st = null;
                this.linkLabelExPv_st.Visible = false;
            }
        };
        
        // zpracovat #El
        if (this.Model.pv_sm != null)   // zpracovat #BindExactEx
            this.linkLabelExPv_sm.BindExact(this.Model.pv_sm);
        this.linkLabelExPv_sm.Visible = this.radioButton_linkLabelExPv_sm.Checked = this.Model.pv_sm != null;
        
        this.radioButton_linkLabelExPv_sm.CheckedChanged += (o,e) =>
        {
            if (this.Model != model) return;
            if (this.radioButton_linkLabelExPv_sm.Checked)
            {
                this.linkLabelExPv_sm.Visible = true;
                if (this.Model.pv_sm == null) this.Model.pv_sm = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.samoplatceType) this.linkLabelExPv_sm.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.samoplatceType();
                this.linkLabelExPv_sm.BindExact(this.Model.pv_sm);
            }
            else
            {
                this.Model.pv_sm = null;
                this.linkLabelExPv_sm.Visible = false;
            }
        };
        
        // These second handlers enforce exclusivity after the first handler of the same radio
        // button has run. Wrapping each call in a lambda lets it check the captured model, which
        // the public methods below do not do.
        radioButton_linkLabelExPv_zp.CheckedChanged += (o,e) => { if (this.Model == model) RadioButton_linkLabelExPv_zpCheckedChanged(); };
        radioButton_linkLabelExPv_zpeu.CheckedChanged += (o,e) => { if (this.Model == model) RadioButton_linkLabelExPv_zpeuCheckedChanged(); };
        radioButton_linkLabelExPv_jp.CheckedChanged += (o,e) => { if (this.Model == model) RadioButton_linkLabelExPv_jpCheckedChanged(); };
        radioButton_linkLabelExPv_st.CheckedChanged += (o,e) => { if (this.Model == model) RadioButton_linkLabelExPv_stCheckedChanged(); };
        radioButton_linkLabelExPv_sm.CheckedChanged += (o,e) => { if (this.Model == model) RadioButton_linkLabelExPv_smCheckedChanged(); };

        // Keeps the radio buttons in step with branch changes reported by the model, including the
        // nulling done by the RadioButton_…CheckedChanged methods. For example, when pv_zpeu is
        // selected and pv_zp becomes null, this handler unchecks the pv_zp radio button, whose
        // handlers then hide and disable its link label.
        model.PropertyChanged += (o, e) =>
        {
            if (this.Model != model) return;
            if (e.PropertyName == "pv_zp")
            {
                // Setting Checked raises CheckedChanged only when the value actually changes, so
                // replacing one non-null value with another just rebinds the link label below.
                // Setting a branch from null to a value checks its radio button, and that button's
                // handlers then null the other four branches.
                this.radioButton_linkLabelExPv_zp.Checked = this.Model.pv_zp != null;
                if (this.Model.pv_zp != null) // zpracovat #BindExactEx
                    this.linkLabelExPv_zp.BindExact(this.Model.pv_zp);
            }

            if (e.PropertyName == "pv_zpeu")
            {
                this.radioButton_linkLabelExPv_zpeu.Checked = this.Model.pv_zpeu != null;
                if (this.Model.pv_zpeu != null) // zpracovat #BindExactEx
                    this.linkLabelExPv_zpeu.BindExact(this.Model.pv_zpeu);
            }

            if (e.PropertyName == "pv_jp")
            {
                this.radioButton_linkLabelExPv_jp.Checked = this.Model.pv_jp != null;
                if (this.Model.pv_jp != null) // zpracovat #BindExactEx
                    this.linkLabelExPv_jp.BindExact(this.Model.pv_jp);
            }

            if (e.PropertyName == "pv_st")
            {
                this.radioButton_linkLabelExPv_st.Checked = this.Model.pv_st != null;
                if (this.Model.pv_st != null) // zpracovat #BindExactEx
                    this.linkLabelExPv_st.BindExact(this.Model.pv_st);
            }

            if (e.PropertyName == "pv_sm")
            {
                this.radioButton_linkLabelExPv_sm.Checked = this.Model.pv_sm != null;
                if (this.Model.pv_sm != null) // zpracovat #BindExactEx
                    this.linkLabelExPv_sm.BindExact(this.Model.pv_sm);
            }

        };
        
        // Runs after every link label's Visible has been set from the model, so the layout
        // reflects the bound state; OnBound follows once all handlers are in place.
        VerticalFlowLayout.DoLayout(this);
        this.OnBound();
    }

    ///////////////////////////////////////////////////////////////////


    public void RadioButton_linkLabelExPv_zpCheckedChanged()
    {
        // Checking shows and enables the link label. Unchecking hides and disables it and changes
        // nothing in the model here, because the first handler has already nulled the branch.
        this.linkLabelExPv_zp.Enabled = this.linkLabelExPv_zp.Visible = this.radioButton_linkLabelExPv_zp.Checked;
        if (this.radioButton_linkLabelExPv_zp.Checked)
        {
            // Takes the branch value back from the link label, which the first handler has just
            // bound to the existing or newly created pv_zpType.
            this.Model.pv_zp    = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_zpType)          this.linkLabelExPv_zp.Model;
            // The null checks only skip labels that do not exist. A disabled link label raises no
            // Click, so the dialogs of the other branches cannot be opened.
            if (this.linkLabelExPv_zpeu != null) this.linkLabelExPv_zpeu.Enabled = false;
            if (this.linkLabelExPv_jp != null) this.linkLabelExPv_jp.Enabled = false;
            if (this.linkLabelExPv_st != null) this.linkLabelExPv_st.Enabled = false;
            if (this.linkLabelExPv_sm != null) this.linkLabelExPv_sm.Enabled = false;
            // Nulling the other four branches leaves pv_zp as the only branch set. Each assignment
            // may come back through PropertyChanged and uncheck that branch's radio button.
            this.Model.pv_zpeu  = null;
            this.Model.pv_jp    = null;
            this.Model.pv_st    = null;
            this.Model.pv_sm    = null;
        }
    }


    public void RadioButton_linkLabelExPv_zpeuCheckedChanged()
    {
        // Follows the same steps as the pv_zp method, with pv_zpeu as the branch that is kept.
        this.linkLabelExPv_zpeu.Enabled = this.linkLabelExPv_zpeu.Visible = this.radioButton_linkLabelExPv_zpeu.Checked;
        if (this.radioButton_linkLabelExPv_zpeu.Checked)
        {
            // Reads back the pv_zpeuType that the first handler bound, then disables the other
            // labels and nulls pv_zp, pv_jp, pv_st and pv_sm.
            this.Model.pv_zpeu  = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_zpeuType)        this.linkLabelExPv_zpeu.Model;
            if (this.linkLabelExPv_zp != null) this.linkLabelExPv_zp.Enabled = false;
            if (this.linkLabelExPv_jp != null) this.linkLabelExPv_jp.Enabled = false;
            if (this.linkLabelExPv_st != null) this.linkLabelExPv_st.Enabled = false;
            if (this.linkLabelExPv_sm != null) this.linkLabelExPv_sm.Enabled = false;
            this.Model.pv_zp    = null;
            this.Model.pv_jp    = null;
            this.Model.pv_st    = null;
            this.Model.pv_sm    = null;
        }
    }


    public void RadioButton_linkLabelExPv_jpCheckedChanged()
    {
        // Follows the same steps for pv_jp, which keeps only the other-payer branch set once this
        // radio button is checked.
        this.linkLabelExPv_jp.Enabled = this.linkLabelExPv_jp.Visible = this.radioButton_linkLabelExPv_jp.Checked;
        if (this.radioButton_linkLabelExPv_jp.Checked)
        {
            this.Model.pv_jp    = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_jpType)          this.linkLabelExPv_jp.Model;
            if (this.linkLabelExPv_zp != null) this.linkLabelExPv_zp.Enabled = false;
            if (this.linkLabelExPv_zpeu != null) this.linkLabelExPv_zpeu.Enabled = false;
            if (this.linkLabelExPv_st != null) this.linkLabelExPv_st.Enabled = false;
            if (this.linkLabelExPv_sm != null) this.linkLabelExPv_sm.Enabled = false;
            this.Model.pv_zp    = null;
            this.Model.pv_zpeu  = null;
            this.Model.pv_st    = null;
            this.Model.pv_sm    = null;
        }
    }


    public void RadioButton_linkLabelExPv_stCheckedChanged()
    {
        // Follows the same steps for pv_st, whose value is a studieType rather than a type named
        // after the branch.
        this.linkLabelExPv_st.Enabled = this.linkLabelExPv_st.Visible = this.radioButton_linkLabelExPv_st.Checked;
        if (this.radioButton_linkLabelExPv_st.Checked)
        {
            this.Model.pv_st    = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.studieType)         this.linkLabelExPv_st.Model;
            if (this.linkLabelExPv_zp != null) this.linkLabelExPv_zp.Enabled = false;
            if (this.linkLabelExPv_zpeu != null) this.linkLabelExPv_zpeu.Enabled = false;
            if (this.linkLabelExPv_jp != null) this.linkLabelExPv_jp.Enabled = false;
            if (this.linkLabelExPv_sm != null) this.linkLabelExPv_sm.Enabled = false;
            this.Model.pv_zp    = null;
            this.Model.pv_zpeu  = null;
            this.Model.pv_jp    = null;
            this.Model.pv_sm    = null;
        }
    }


    public void RadioButton_linkLabelExPv_smCheckedChanged()
    {
        // Follows the same steps for pv_sm, whose value is a samoplatceType.
        this.linkLabelExPv_sm.Enabled = this.linkLabelExPv_sm.Visible = this.radioButton_linkLabelExPv_sm.Checked;
        if (this.radioButton_linkLabelExPv_sm.Checked)
        {
            // Reads back the value the first pv_sm handler bound before the other four branches
            // are cleared.
            this.Model.pv_sm    = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.samoplatceType)      this.linkLabelExPv_sm.Model;
            if (this.linkLabelExPv_zp != null) this.linkLabelExPv_zp.Enabled = false;
            if (this.linkLabelExPv_zpeu != null) this.linkLabelExPv_zpeu.Enabled = false;
            if (this.linkLabelExPv_jp != null) this.linkLabelExPv_jp.Enabled = false;
            if (this.linkLabelExPv_st != null) this.linkLabelExPv_st.Enabled = false;
            this.Model.pv_zp    = null;
            this.Model.pv_zpeu  = null;
            this.Model.pv_jp    = null;
            this.Model.pv_st    = null;
        }
    }
}


}
