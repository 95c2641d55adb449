/*
 * Edits one choice group of a patient record, whose four fields pv_zp, pv_zpeu, pv_jp and pv_st
 * each get a row with a radio button, a link and a red error label. BindExact stores the group and
 * sets each row from whether its field is non-null. It attaches the control-event handlers on the
 * first call only, and subscribes to the group's PropertyChanged. Checking a radio runs two
 * handlers in turn: the first makes sure an entry exists and is bound to the link, and the second
 * stores it and nulls the other three fields. Changes made to the group elsewhere come back to the
 * radios through the PropertyChanged listener.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using System.ComponentModel;
using System.Drawing;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;


namespace Dasta4
{
    public partial class UserControl_choice_02
        : UserControlBaseWithCtx<Ctx>
    {
        public UserControl_choice_02()
        {
            // Only the child controls are built here, so Model and Validatable stay null until
            // BindExact is called.
            InitializeComponent();
        }

        /// <summary>
        /// This is the single choice group of the patient record that this panel edits. It is null
        /// until BindExact runs, and every handler reads it at the time the event fires.
        /// </summary>
        urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_pacType.__choiceType_0 boundModel;
        /// <summary>
        /// This is set once the click and CheckedChanged handlers have been attached, so later
        /// binds skip attaching them. Those handlers read Model when they fire, so the single set
        /// of handlers follows each newly bound record.
        /// </summary>
        bool handlersAttached;
        /// <summary>
        /// The listener is kept in a field so that the next BindExact can remove it from the record
        /// it was added to.
        /// </summary>
        PropertyChangedEventHandler modelPropertyChanged;
        /// <summary>
        /// Assigning this property directly only swaps the field. It does not move the
        /// PropertyChanged listener or refresh the radios and links, which only BindExact does.
        /// </summary>
        public urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_pacType.__choiceType_0 Model
        {
            get { return boundModel; }
            set { boundModel = value; }
        }

        /// <summary>
        /// Validation works on the bound choice group itself, so before any bind this returns null.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable
        {
            get { return Model; }
        }

        obvaRel.Xsd.ValidationProfile validationProfile;
        /// <summary>
        /// The profile is read when a link is clicked and is handed to the editor that the click
        /// creates. A change made here after binding applies to the next dialog opened.
        /// </summary>
        public override obvaRel.Xsd.ValidationProfile Profile
        {
            get { return validationProfile; }
            set { validationProfile = value; }
        }

        /// <summary>
        /// The cast throws if a model of any other type is passed in.
        /// </summary>
        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_pacType.__choiceType_0)model);
        }

        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_pacType.__choiceType_0 model)
        {
            // Binding the same model instance again returns at once, so the handlers below are not
            // attached twice for it.
            if (Model == model) return;
            // Without this step the earlier record would keep raising events into the listener,
            // and the listener reads the current Model, not the record that raised the event.
            if (Model != null && modelPropertyChanged != null)
                Model.PropertyChanged -= modelPropertyChanged;
            // Model is set before anything below runs, because every binding and handler from here
            // on reads Model rather than the model parameter.
            Model = model;


            // The guard covers only the single statement that follows it. The same pattern repeats
            // for each handler below.
            if (!handlersAttached)
            linkLabelExPv_zp.Click += (object o, EventArgs e) =>
            {
                // With no entry for this option, a click does nothing. The dialog edits the entry
                // held in the record, not a copy made here.
                if (Model.pv_zp == null) return;
                // A new editor is built on every click and gets this panel's Profile and Ctx as
                // they are at that moment.
                UserControlPv_zpType uc = new UserControlPv_zpType() {Profile = this.Profile, Ctx = this.Ctx};
                uc.BindExact(Model.pv_zp);
                FormDialog f = new FormDialog(uc) {Text = "pacientova tuzemská zdravotní pojišťovna"};
                // ShowDialog blocks until the dialog closes, and its result is not read here.
                f.ShowDialog();
            };

            if (!handlersAttached)
            linkLabelExPv_zpeu.Click += (object o, EventArgs e) =>
            {
                // The zpeu link follows the same rule as zp: a null field means the click does
                // nothing.
                if (Model.pv_zpeu == null) return;
                UserControlPv_zpeuType uc = new UserControlPv_zpeuType() {Profile = this.Profile, Ctx = this.Ctx};
                uc.BindExact(Model.pv_zpeu);
                FormDialog f = new FormDialog(uc) {Text = "pacientova zahraniční zdravotní pojišťovna v rámci EU"};
                f.ShowDialog();
            };

            if (!handlersAttached)
            linkLabelExPv_jp.Click += (object o, EventArgs e) =>
            {
                if (Model.pv_jp == null) return;
                UserControlPv_jpType uc = new UserControlPv_jpType() {Profile = this.Profile, Ctx = this.Ctx};
                uc.BindExact(Model.pv_jp);
                FormDialog f = new FormDialog(uc) {Text = "jiný plátce"};
                f.ShowDialog();
            };

            if (!handlersAttached)
            linkLabelExPv_st.Click += (object o, EventArgs e) =>
            {
                if (Model.pv_st == null) return;
                UserControlStudieType uc = new UserControlStudieType() {Profile = this.Profile, Ctx = this.Ctx};
                uc.BindExact(Model.pv_st);
                FormDialog f = new FormDialog(uc) {Text = "studie"};
                f.ShowDialog();
            };


            // The link is bound to the entry, or to nothing for a null field, so it holds no entry
            // of an earlier record.
            linkLabelExPv_zp.BindExact(Model.pv_zp);
            // Visibility and the radio state both follow whether the record already holds this
            // option. A null field shows an unchecked radio and a hidden link.
            linkLabelExPv_zp.Visible = radioButton_linkLabelExPv_zp.Checked = (Model.pv_zp != null);
            // On check, the option reuses the entry already held by its link, if there is one,
            // before making a new empty one. Switching away and back then brings back what was
            // entered before. On uncheck, the field is set to null, so the record never keeps an
            // option the user left.
            if (!handlersAttached)
            radioButton_linkLabelExPv_zp.CheckedChanged += (object o, EventArgs e) =>
            {
                if (radioButton_linkLabelExPv_zp.Checked)
                {
                    linkLabelExPv_zp.Visible = true;
                    // For example, check zp and fill in entry A, then check jp. The jp handler
                    // sets pv_zp to null, but the zp link still holds A. If zp is checked again,
                    // pv_zp is null and the link's Model is A, so A is put back. The cast expects
                    // the link to hold a pv_zpType or null.
                    if (Model.pv_zp == null)
                        Model.pv_zp = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_zpType)linkLabelExPv_zp.Model ??

                            new urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_zpType();
                    linkLabelExPv_zp.BindExact(Model.pv_zp);
                }
                else
                {
                    // The link is hidden but not rebound, so it keeps the entry that the reuse
                    // step above can restore.
                    Model.pv_zp = null;
                    linkLabelExPv_zp.Visible = false;
                }
            };

            // The zpeu row follows the same steps as zp: bind the link, then set visibility and
            // the radio from the field.
            linkLabelExPv_zpeu.BindExact(Model.pv_zpeu);
            linkLabelExPv_zpeu.Visible = radioButton_linkLabelExPv_zpeu.Checked = (Model.pv_zpeu != null);
            if (!handlersAttached)
            radioButton_linkLabelExPv_zpeu.CheckedChanged += (object o, EventArgs e) =>
            {
                if (radioButton_linkLabelExPv_zpeu.Checked)
                {
                    linkLabelExPv_zpeu.Visible = true;
                    if (Model.pv_zpeu == null)
                        Model.pv_zpeu = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_zpeuType)linkLabelExPv_zpeu.Model ??

                            new urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_zpeuType();
                    linkLabelExPv_zpeu.BindExact(Model.pv_zpeu);
                }
                else
                {
                    Model.pv_zpeu = null;
                    linkLabelExPv_zpeu.Visible = false;
                }
            };

            linkLabelExPv_jp.BindExact(Model.pv_jp);
            linkLabelExPv_jp.Visible = radioButton_linkLabelExPv_jp.Checked = (Model.pv_jp != null);
            if (!handlersAttached)
            radioButton_linkLabelExPv_jp.CheckedChanged += (object o, EventArgs e) =>
            {
                if (radioButton_linkLabelExPv_jp.Checked)
                {
                    linkLabelExPv_jp.Visible = true;
                    if (Model.pv_jp == null)
                        Model.pv_jp = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_jpType)linkLabelExPv_jp.Model ??

                            new urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_jpType();
                    linkLabelExPv_jp.BindExact(Model.pv_jp);
                }
                else
                {
                    Model.pv_jp = null;
                    linkLabelExPv_jp.Visible = false;
                }
            };

            linkLabelExPv_st.BindExact(Model.pv_st);
            linkLabelExPv_st.Visible = radioButton_linkLabelExPv_st.Checked = (Model.pv_st != null);
            if (!handlersAttached)
            radioButton_linkLabelExPv_st.CheckedChanged += (object o, EventArgs e) =>
            {
                if (radioButton_linkLabelExPv_st.Checked)
                {
                    linkLabelExPv_st.Visible = true;
                    if (Model.pv_st == null)
                        Model.pv_st = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.studieType)linkLabelExPv_st.Model ??

                            new urn_cz__mzcr_ns_dasta_ds4_ds_ip.studieType();
                    linkLabelExPv_st.BindExact(Model.pv_st);
                }
                else
                {
                    Model.pv_st = null;
                    linkLabelExPv_st.Visible = false;
                }
            };


            // These handlers are added after the per-option handlers above, so for the same radio
            // button they run second. By then the option's entry has been created or reused and
            // bound to its link. This pass then clears the other three options, which keeps only
            // one payer choice in the record.
            if (!handlersAttached)
            {
                radioButton_linkLabelExPv_zp.CheckedChanged +=
                    (object o, EventArgs e) => RadioButton_linkLabelExPv_zpCheckedChanged();
                radioButton_linkLabelExPv_zpeu.CheckedChanged +=
                    (object o, EventArgs e) => RadioButton_linkLabelExPv_zpeuCheckedChanged();
                radioButton_linkLabelExPv_jp.CheckedChanged +=
                    (object o, EventArgs e) => RadioButton_linkLabelExPv_jpCheckedChanged();
                radioButton_linkLabelExPv_st.CheckedChanged +=
                    (object o, EventArgs e) => RadioButton_linkLabelExPv_stCheckedChanged();
            }
            // This flag is set only after every guarded attachment above. On a later BindExact,
            // each radio and link therefore keeps one handler of each kind.
            handlersAttached = true;


            // This mirrors changes made to the record elsewhere onto the panel. Setting Checked
            // can raise CheckedChanged again. In that case the handlers above run, and they only
            // act on the option being checked or unchecked.
            modelPropertyChanged = (object o, PropertyChangedEventArgs e) =>
            {
                // Property names are compared as exact strings. An event whose name is null, empty
                // or any other name matches none of the four, so nothing is refreshed.
                if (e.PropertyName == "pv_zp")
                {
                    // When the field was nulled by another option's handler, this unchecks the
                    // radio. Its per-option handler then sets the same field to null again and
                    // hides the link.
                    radioButton_linkLabelExPv_zp.Checked = (Model.pv_zp != null);
                    // The link is rebound only for a non-null entry. On null it keeps its last
                    // entry for the reuse rule.
                    if (Model.pv_zp != null)
                    {
                        linkLabelExPv_zp.BindExact(Model.pv_zp);
                    }
                }

                else

                if (e.PropertyName == "pv_zpeu")
                {
                    radioButton_linkLabelExPv_zpeu.Checked = (Model.pv_zpeu != null);
                    if (Model.pv_zpeu != null)
                    {
                        linkLabelExPv_zpeu.BindExact(Model.pv_zpeu);
                    }
                }

                else

                if (e.PropertyName == "pv_jp")
                {
                    radioButton_linkLabelExPv_jp.Checked = (Model.pv_jp != null);
                    if (Model.pv_jp != null)
                    {
                        linkLabelExPv_jp.BindExact(Model.pv_jp);
                    }
                }

                else

                if (e.PropertyName == "pv_st")
                {
                    radioButton_linkLabelExPv_st.Checked = (Model.pv_st != null);
                    if (Model.pv_st != null)
                    {
                        linkLabelExPv_st.BindExact(Model.pv_st);
                    }
                }

         };
            // The listener is added only after the radio states above are set, so model changes
            // made during this setup are not echoed back through it.
            model.PropertyChanged += modelPropertyChanged;



            // Layout runs after the initial visibility is set, so hidden links are accounted for
            // in the flow.
            VerticalFlowLayout.DoLayout(this);
            // OnBound runs last, once the layout above has run.
            OnBound();
        }

        /// <summary>
        /// This is called after the per-option handler whenever the zp radio changes. When the
        /// radio is unchecked, it only hides and disables the link and leaves the record to the
        /// earlier handler.
        /// </summary>
        public void RadioButton_linkLabelExPv_zpCheckedChanged()
        {
            // The chained assignment gives Visible and then Enabled the radio's state, so an
            // unchecked option's link is both hidden and disabled.
            linkLabelExPv_zp.Enabled = linkLabelExPv_zp.Visible = radioButton_linkLabelExPv_zp.Checked;
            if (radioButton_linkLabelExPv_zp.Checked)
            {
                // This reads back the object the earlier handler just bound to the link, so
                // Model.pv_zp keeps the same instance rather than being replaced.
                Model.pv_zp = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_zpType)linkLabelExPv_zp.Model;
                // The sibling links are disabled as well as cleared, so a hidden option cannot be
                // opened while another is chosen.
                if (linkLabelExPv_zpeu != null)
                    linkLabelExPv_zpeu.Enabled = false;
                if (linkLabelExPv_jp != null)
                    linkLabelExPv_jp.Enabled = false;
                if (linkLabelExPv_st != null)
                    linkLabelExPv_st.Enabled = false;
                // Clearing the other options goes through the model's setters. If those raise
                // PropertyChanged, the listener below unchecks the matching radio buttons.
                Model.pv_zpeu = null;
                Model.pv_jp = null;
                Model.pv_st = null;
            }
        }

        /// <summary>
        /// This follows the same rule as the zp case. Choosing the EU insurer clears the other
        /// three options.
        /// </summary>
        public void RadioButton_linkLabelExPv_zpeuCheckedChanged()
        {
            linkLabelExPv_zpeu.Enabled = linkLabelExPv_zpeu.Visible = radioButton_linkLabelExPv_zpeu.Checked;
            if (radioButton_linkLabelExPv_zpeu.Checked)
            {
                // As with zp, the earlier handler has already bound this entry to the link, so the
                // field keeps the same object.
                Model.pv_zpeu = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_zpeuType)linkLabelExPv_zpeu.Model;
                if (linkLabelExPv_zp != null)
                    linkLabelExPv_zp.Enabled = false;
                if (linkLabelExPv_jp != null)
                    linkLabelExPv_jp.Enabled = false;
                if (linkLabelExPv_st != null)
                    linkLabelExPv_st.Enabled = false;
                Model.pv_zp = null;
                Model.pv_jp = null;
                Model.pv_st = null;
            }
        }

        /// <summary>
        /// This follows the same rule. Choosing another payer clears the other three options.
        /// </summary>
        public void RadioButton_linkLabelExPv_jpCheckedChanged()
        {
            linkLabelExPv_jp.Enabled = linkLabelExPv_jp.Visible = radioButton_linkLabelExPv_jp.Checked;
            if (radioButton_linkLabelExPv_jp.Checked)
            {
                // The jp entry read back here is the one the jp per-option handler created or
                // reused a moment earlier.
                Model.pv_jp = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_jpType)linkLabelExPv_jp.Model;
                if (linkLabelExPv_zp != null)
                    linkLabelExPv_zp.Enabled = false;
                if (linkLabelExPv_zpeu != null)
                    linkLabelExPv_zpeu.Enabled = false;
                if (linkLabelExPv_st != null)
                    linkLabelExPv_st.Enabled = false;
                Model.pv_zp = null;
                Model.pv_zpeu = null;
                Model.pv_st = null;
            }
        }

        /// <summary>
        /// This follows the same rule. Choosing a study clears the other three options.
        /// </summary>
        public void RadioButton_linkLabelExPv_stCheckedChanged()
        {
            linkLabelExPv_st.Enabled = linkLabelExPv_st.Visible = radioButton_linkLabelExPv_st.Checked;
            if (radioButton_linkLabelExPv_st.Checked)
            {
                // The cast expects the st link to hold a studieType, which its per-option handler
                // bound just before.
                Model.pv_st = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.studieType)linkLabelExPv_st.Model;
                if (linkLabelExPv_zp != null)
                    linkLabelExPv_zp.Enabled = false;
                if (linkLabelExPv_zpeu != null)
                    linkLabelExPv_zpeu.Enabled = false;
                if (linkLabelExPv_jp != null)
                    linkLabelExPv_jp.Enabled = false;
                Model.pv_zp = null;
                Model.pv_zpeu = null;
                Model.pv_jp = null;
            }
        }

#region Designer

        /// <summary>
        /// This container is not created in InitializeComponent. ToString includes it only when it
        /// is non-null.
        /// </summary>
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Each option has three public controls on one row: its radio button, its link and its
        /// error label. The pattern repeats for all four options below.
        /// </summary>
        public System.Windows.Forms.RadioButton radioButton_linkLabelExPv_zp;
        public LinkLabelEx linkLabelExPv_zp;
        public System.Windows.Forms.Label labelPv_zpError;
        public System.Windows.Forms.RadioButton radioButton_linkLabelExPv_zpeu;
        public LinkLabelEx linkLabelExPv_zpeu;
        public System.Windows.Forms.Label labelPv_zpeuError;
        public System.Windows.Forms.RadioButton radioButton_linkLabelExPv_jp;
        public LinkLabelEx linkLabelExPv_jp;
        public System.Windows.Forms.Label labelPv_jpError;
        public System.Windows.Forms.RadioButton radioButton_linkLabelExPv_st;
        public LinkLabelEx linkLabelExPv_st;
        public System.Windows.Forms.Label labelPv_stError;

        /// <summary>
        /// The rows sit 21 pixels apart at y = 5, 26, 47 and 68. In each row the radio spans x 5 to
        /// 155, the link 156 to 456 and the error label 457 to 607. That fits the 610-wide client
        /// area, and the last row ends at 68 + 21 = 89, which plus the 5-pixel padding gives the
        /// height of 94. All four radio buttons share this control as their parent, so checking one
        /// lets WinForms uncheck the others.
        /// </summary>
        public void InitializeComponent()
        {
            this.radioButton_linkLabelExPv_zp = new System.Windows.Forms.RadioButton();
            this.linkLabelExPv_zp = new obvaRel.Controls.LinkLabelEx();
            this.labelPv_zpError = new System.Windows.Forms.Label();
            this.radioButton_linkLabelExPv_zpeu = new System.Windows.Forms.RadioButton();
            this.linkLabelExPv_zpeu = new obvaRel.Controls.LinkLabelEx();
            this.labelPv_zpeuError = new System.Windows.Forms.Label();
            this.radioButton_linkLabelExPv_jp = new System.Windows.Forms.RadioButton();
            this.linkLabelExPv_jp = new obvaRel.Controls.LinkLabelEx();
            this.labelPv_jpError = new System.Windows.Forms.Label();
            this.radioButton_linkLabelExPv_st = new System.Windows.Forms.RadioButton();
            this.linkLabelExPv_st = new obvaRel.Controls.LinkLabelEx();
            this.labelPv_stError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // radioButton_linkLabelExPv_zp
            // 
            this.radioButton_linkLabelExPv_zp.Name = "radioButton_linkLabelExPv_zp";
            this.radioButton_linkLabelExPv_zp.Location = new System.Drawing.Point(5, 5);
            this.radioButton_linkLabelExPv_zp.Size = new System.Drawing.Size(150, 21);
            this.radioButton_linkLabelExPv_zp.Text = "pacientova tuzemská zdravotní pojišťovna";
            this.radioButton_linkLabelExPv_zp.AutoEllipsis = true;
            this.radioButton_linkLabelExPv_zp.SetToolTip("pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#pv_zp_pok\">pv_zp - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#spok01\">01</a>");
            this.radioButton_linkLabelExPv_zp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_linkLabelExPv_zp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExPv_zp
            // 
            this.linkLabelExPv_zp.Name = "linkLabelExPv_zp";
            this.linkLabelExPv_zp.Location = new System.Drawing.Point(156, 5);
            this.linkLabelExPv_zp.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExPv_zp.Text = "Zobrazit";
            this.linkLabelExPv_zp.SetToolTip("pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#pv_zp_pok\">pv_zp - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#spok01\">01</a>");
            this.linkLabelExPv_zp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExPv_zp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPv_zpError
            // 
            this.labelPv_zpError.Name = "labelPv_zpError";
            this.labelPv_zpError.Location = new System.Drawing.Point(457, 5);
            this.labelPv_zpError.Size = new System.Drawing.Size(150, 21);
            this.labelPv_zpError.AutoEllipsis = true;
            this.labelPv_zpError.ForeColor = System.Drawing.Color.Red;
            this.labelPv_zpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPv_zpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // radioButton_linkLabelExPv_zpeu
            // 
            this.radioButton_linkLabelExPv_zpeu.Name = "radioButton_linkLabelExPv_zpeu";
            this.radioButton_linkLabelExPv_zpeu.Location = new System.Drawing.Point(5, 26);
            this.radioButton_linkLabelExPv_zpeu.Size = new System.Drawing.Size(150, 21);
            this.radioButton_linkLabelExPv_zpeu.Text = "pacientova zahraniční zdravotní pojišťovna v rámci EU";
            this.radioButton_linkLabelExPv_zpeu.AutoEllipsis = true;
            this.radioButton_linkLabelExPv_zpeu.SetToolTip("pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#pv_zpeu_pok\">pv_zpeu - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#spok01\">01</a>");
            this.radioButton_linkLabelExPv_zpeu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_linkLabelExPv_zpeu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExPv_zpeu
            // 
            this.linkLabelExPv_zpeu.Name = "linkLabelExPv_zpeu";
            this.linkLabelExPv_zpeu.Location = new System.Drawing.Point(156, 26);
            this.linkLabelExPv_zpeu.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExPv_zpeu.Text = "Zobrazit";
            this.linkLabelExPv_zpeu.SetToolTip("pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#pv_zpeu_pok\">pv_zpeu - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#spok01\">01</a>");
            this.linkLabelExPv_zpeu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExPv_zpeu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPv_zpeuError
            // 
            this.labelPv_zpeuError.Name = "labelPv_zpeuError";
            this.labelPv_zpeuError.Location = new System.Drawing.Point(457, 26);
            this.labelPv_zpeuError.Size = new System.Drawing.Size(150, 21);
            this.labelPv_zpeuError.AutoEllipsis = true;
            this.labelPv_zpeuError.ForeColor = System.Drawing.Color.Red;
            this.labelPv_zpeuError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPv_zpeuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // radioButton_linkLabelExPv_jp
            // 
            this.radioButton_linkLabelExPv_jp.Name = "radioButton_linkLabelExPv_jp";
            this.radioButton_linkLabelExPv_jp.Location = new System.Drawing.Point(5, 47);
            this.radioButton_linkLabelExPv_jp.Size = new System.Drawing.Size(150, 21);
            this.radioButton_linkLabelExPv_jp.Text = "jiný plátce";
            this.radioButton_linkLabelExPv_jp.AutoEllipsis = true;
            this.radioButton_linkLabelExPv_jp.SetToolTip("pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#pv_jp_pok\">pv_jp - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#spok01\">01</a>");
            this.radioButton_linkLabelExPv_jp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_linkLabelExPv_jp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExPv_jp
            // 
            this.linkLabelExPv_jp.Name = "linkLabelExPv_jp";
            this.linkLabelExPv_jp.Location = new System.Drawing.Point(156, 47);
            this.linkLabelExPv_jp.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExPv_jp.Text = "Zobrazit";
            this.linkLabelExPv_jp.SetToolTip("pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#pv_jp_pok\">pv_jp - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#spok01\">01</a>");
            this.linkLabelExPv_jp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExPv_jp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPv_jpError
            // 
            this.labelPv_jpError.Name = "labelPv_jpError";
            this.labelPv_jpError.Location = new System.Drawing.Point(457, 47);
            this.labelPv_jpError.Size = new System.Drawing.Size(150, 21);
            this.labelPv_jpError.AutoEllipsis = true;
            this.labelPv_jpError.ForeColor = System.Drawing.Color.Red;
            this.labelPv_jpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPv_jpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // radioButton_linkLabelExPv_st
            // 
            this.radioButton_linkLabelExPv_st.Name = "radioButton_linkLabelExPv_st";
            this.radioButton_linkLabelExPv_st.Location = new System.Drawing.Point(5, 68);
            this.radioButton_linkLabelExPv_st.Size = new System.Drawing.Size(150, 21);
            this.radioButton_linkLabelExPv_st.Text = "studie";
            this.radioButton_linkLabelExPv_st.AutoEllipsis = true;
            this.radioButton_linkLabelExPv_st.SetToolTip("pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#pv_st_pok\">pv_st - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#spok01\">01</a>");
            this.radioButton_linkLabelExPv_st.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_linkLabelExPv_st.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExPv_st
            // 
            this.linkLabelExPv_st.Name = "linkLabelExPv_st";
            this.linkLabelExPv_st.Location = new System.Drawing.Point(156, 68);
            this.linkLabelExPv_st.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExPv_st.Text = "Zobrazit";
            this.linkLabelExPv_st.SetToolTip("pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#pv_st_pok\">pv_st - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#spok01\">01</a>");
            this.linkLabelExPv_st.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExPv_st.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPv_stError
            // 
            this.labelPv_stError.Name = "labelPv_stError";
            this.labelPv_stError.Location = new System.Drawing.Point(457, 68);
            this.labelPv_stError.Size = new System.Drawing.Size(150, 21);
            this.labelPv_stError.AutoEllipsis = true;
            this.labelPv_stError.ForeColor = System.Drawing.Color.Red;
            this.labelPv_stError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPv_stError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControl_choice_02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.radioButton_linkLabelExPv_zp);
            this.Controls.Add(this.linkLabelExPv_zp);
            this.Controls.Add(this.labelPv_zpError);
            this.Controls.Add(this.radioButton_linkLabelExPv_zpeu);
            this.Controls.Add(this.linkLabelExPv_zpeu);
            this.Controls.Add(this.labelPv_zpeuError);
            this.Controls.Add(this.radioButton_linkLabelExPv_jp);
            this.Controls.Add(this.linkLabelExPv_jp);
            this.Controls.Add(this.labelPv_jpError);
            this.Controls.Add(this.radioButton_linkLabelExPv_st);
            this.Controls.Add(this.linkLabelExPv_st);
            this.Controls.Add(this.labelPv_stError);
            this.ClientSize = new System.Drawing.Size(610, 94);
            this.Name = "userControl_choice_02";
            this.Text = "userControl_choice_02";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Null fields concatenate to an empty string and are filtered out, so only existing
        /// controls appear in the list.
        /// </summary>
        public override string ToString()
        {
            // For example, when components is null its entry becomes "", so it is dropped, and the
            // text begins with the first radio button's string. All non-null entries are joined
            // with ", " in the order the controls were declared.
            return string.Join(", ", new string[] 
                {
                    this.components +"" 
                        , this.radioButton_linkLabelExPv_zp +"" 
                        , this.linkLabelExPv_zp +"" 
                        , this.labelPv_zpError +"" 
                        , this.radioButton_linkLabelExPv_zpeu +"" 
                        , this.linkLabelExPv_zpeu +"" 
                        , this.labelPv_zpeuError +"" 
                        , this.radioButton_linkLabelExPv_jp +"" 
                        , this.linkLabelExPv_jp +"" 
                        , this.labelPv_jpError +"" 
                        , this.radioButton_linkLabelExPv_st +"" 
                        , this.linkLabelExPv_st +"" 
                        , this.labelPv_stError +"" 
                    
                }.Where(o => o != ""));
        }

        #endregion
    }
}
