/*
 * Shows a generatoryType record as eight rows, one per optional part, and keeps the rows and the
 * record in step in both directions. The constructor builds a fixed layout. Bind or BindExact then
 * attaches a record: each row's link is bound to its part, and each check box mirrors whether that
 * part exists. Handlers are attached so that ticking a box adds or restores the part, clearing it
 * removes the part, and clicking the link opens the part's editor in a modal dialog. A listener on
 * the record's PropertyChanged event carries changes made from code back into the check boxes and
 * links. The handlers read the record, Profile and Ctx when they run, so later changes to these
 * reach them.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Xsd;
using obvaRel.Controls;
using obvaRel.Util;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;

namespace Dasta4
{
    /// <summary>
    /// Form section for a generatoryType record: eight optional parts, each with a check box that
    /// switches it on or off, a link that opens that part's own editor, and a red error label.
    /// </summary>
    public class UserControlGeneratoryType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Included first in ToString. InitializeComponent does not assign it, so it stays null
        /// unless set from outside, and while null it adds nothing to that string.
        /// </summary>
        public    IContainer components;
        /// <summary>
        /// Each part has three fields in the same order: a check box at x = 5, a link at x = 156
        /// and an error label at x = 457, all on one row. BindExact reads and writes only the first
        /// two of each triple.
        /// </summary>
        public    CheckBox checkBox_linkLabelExKlinika_gen;
        public    LinkLabelEx linkLabelExKlinika_gen;
        /// <summary>
        /// Error labels are red and 150 pixels wide, and clip long text with an ellipsis; nothing
        /// in BindExact writes to them.
        /// </summary>
        public    Label labelKlinika_genError;
        public    CheckBox checkBox_linkLabelExPredchozi_gen;
        public    LinkLabelEx linkLabelExPredchozi_gen;
        public    Label labelPredchozi_genError;
        public    CheckBox checkBox_linkLabelExDiagnostika_gen;
        public    LinkLabelEx linkLabelExDiagnostika_gen;
        public    Label labelDiagnostika_genError;
        public    CheckBox checkBox_linkLabelExVykon_gen;
        public    LinkLabelEx linkLabelExVykon_gen;
        public    Label labelVykon_genError;
        public    CheckBox checkBox_linkLabelExImplantace_gen;
        public    LinkLabelEx linkLabelExImplantace_gen;
        public    Label labelImplantace_genError;
        public    CheckBox checkBox_linkLabelExImplantace_el;
        public    LinkLabelEx linkLabelExImplantace_el;
        public    Label labelImplantace_elError;
        public    CheckBox checkBox_linkLabelExExplantace_gen;
        public    LinkLabelEx linkLabelExExplantace_gen;
        public    Label labelExplantace_genError;
        public    CheckBox checkBox_linkLabelExExplantace_el;
        public    LinkLabelEx linkLabelExExplantace_el;
        public    Label labelExplantace_elError;
        /// <summary>
        /// Backing field of Model, null until the first bind. The public Model setter only assigns
        /// it and rewires nothing, so setting Model directly leaves the check boxes and links
        /// showing the previous record's state, while the handlers already act on the new one.
        /// </summary>
        private       generatoryType boundModel;
        /// <summary>
        /// Raised on the first BindExact, so the eight click handlers are subscribed only once per
        /// control, however many records it is later bound to.
        /// </summary>
        private       bool clickHandlersAdded;
 // model type
        public    generatoryType Model { get { return this.boundModel; } set { this.boundModel = value; } }
        /// <summary>
        /// Validation runs on the bound model. Before the first bind this is null.
        /// </summary>
        public override IValidatable Validatable { get { return this.Model; } }
        /// <summary>
        /// Handed to every dialog editor at click time, so a Profile set after binding still
        /// reaches editors opened later.
        /// </summary>
        private       ValidationProfile validationProfile;
        public override ValidationProfile Profile { get { return this.validationProfile; } set { this.validationProfile = value; } }

        public UserControlGeneratoryType()
        {
            // Creates and places all child controls. This has to run before any bind, because
            // BindExact dereferences each check box and link without null checks.
            InitializeComponent();
        }
        /// <summary>
        /// Untyped entry point for callers that only know the base type; it casts and forwards, so
        /// all binding logic sits in BindExact.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            // A model of another type throws InvalidCastException here. A null model passes the
            // cast, and while Model is still null, BindExact returns at once.
            BindExact((generatoryType)model);
        }
        /// <summary>
        /// All eight parts are wired the same way: click to edit, a check box to add or remove the
        /// part, and a model listener to mirror changes made elsewhere.
        /// </summary>
        public    void BindExact(generatoryType model)
        {
            // Binding the same model again does nothing. The click handlers below are added on the
            // first bind, the others on every bind to a different model. They read Model when they run, not when they are added,
            // so they always act on the model bound last.
            if (Model == model) return;
            // Model is switched before any Checked is set below. On a rebind, handlers from the
            // earlier bind are still attached and fire when a box flips; since they read Model,
            // they see the new record. A box turning off sets an already-null part to null; a box
            // turning on finds the part present and only rebinds. So mirroring still creates or
            // clears nothing.
            this.Model = model;

            // With no part present the click opens nothing. The dialog editor is bound to the
            // record's own object, so its edits land in the record directly. It also gets this
            // control's Profile and Ctx.
            if (!this.clickHandlersAdded)
            {
            // The flag is raised before the handlers are added. The lambdas capture this control,
            // not the model, which is why one set of them serves every later record.
            this.clickHandlersAdded = true;
            // Example: with klinika_gen present, a click builds a fresh editor, copies Profile and
            // Ctx into it, binds it to that same object, and blocks in ShowDialog until the dialog
            // closes. Nothing is rebound afterwards; the link is bound to this same object, so it
            // sees the edits. The dialog title is the property name.
            linkLabelExKlinika_gen.Click += (o, e) => { if (Model.klinika_gen == null) return; var w = new UserControlGenklinikaType { Profile = this.Profile, Ctx = this.Ctx }; w.BindExact(Model.klinika_gen); var f = new FormDialog(w); f.Text = "klinika_gen"; f.ShowDialog(); };
            linkLabelExPredchozi_gen.Click += (o, e) => { if (Model.predchozi_gen == null) return; var w = new UserControlGenpredchoziType { Profile = this.Profile, Ctx = this.Ctx }; w.BindExact(Model.predchozi_gen); var f = new FormDialog(w); f.Text = "predchozi_gen"; f.ShowDialog(); };
            linkLabelExDiagnostika_gen.Click += (o, e) => { if (Model.diagnostika_gen == null) return; var w = new UserControlGendiagType { Profile = this.Profile, Ctx = this.Ctx }; w.BindExact(Model.diagnostika_gen); var f = new FormDialog(w); f.Text = "diagnostika_gen"; f.ShowDialog(); };
            linkLabelExVykon_gen.Click += (o, e) => { if (Model.vykon_gen == null) return; var w = new UserControlGenvykonType { Profile = this.Profile, Ctx = this.Ctx }; w.BindExact(Model.vykon_gen); var f = new FormDialog(w); f.Text = "vykon_gen"; f.ShowDialog(); };
            linkLabelExImplantace_gen.Click += (o, e) => { if (Model.implantace_gen == null) return; var w = new UserControlGenimplantaceType { Profile = this.Profile, Ctx = this.Ctx }; w.BindExact(Model.implantace_gen); var f = new FormDialog(w); f.Text = "implantace_gen"; f.ShowDialog(); };
            // implantace_el and explantace_el open El editors; the other six parts open Gen
            // editors, each matching its property's type for BindExact.
            linkLabelExImplantace_el.Click += (o, e) => { if (Model.implantace_el == null) return; var w = new UserControlElimplantaceType { Profile = this.Profile, Ctx = this.Ctx }; w.BindExact(Model.implantace_el); var f = new FormDialog(w); f.Text = "implantace_el"; f.ShowDialog(); };
            linkLabelExExplantace_gen.Click += (o, e) => { if (Model.explantace_gen == null) return; var w = new UserControlGenexplantaceType { Profile = this.Profile, Ctx = this.Ctx }; w.BindExact(Model.explantace_gen); var f = new FormDialog(w); f.Text = "explantace_gen"; f.ShowDialog(); };
            linkLabelExExplantace_el.Click += (o, e) => { if (Model.explantace_el == null) return; var w = new UserControlElexplantaceType { Profile = this.Profile, Ctx = this.Ctx }; w.BindExact(Model.explantace_el); var f = new FormDialog(w); f.Text = "explantace_el"; f.ShowDialog(); };
            }

            // The link is always bound to something: the record's own part or, when the part is
            // missing, a new empty object that is not put into the record. That empty object is
            // what a later tick can adopt through the link's Model.
            this.linkLabelExKlinika_gen.BindExact(Model.klinika_gen ?? new genklinikaType());
            // Checked is set here before the CheckedChanged handler below is subscribed. This way
            // the initial state only mirrors the record and never creates or clears a part. Every
            // other part follows the same order.
            this.linkLabelExKlinika_gen.Visible = checkBox_linkLabelExKlinika_gen.Checked = !(Model.klinika_gen == null);
            // Runs for user clicks and also whenever code flips Checked, including the
            // PropertyChanged listener below and the mirroring lines of a later bind. Setting
            // Checked to the value it already has raises no CheckedChanged in Windows Forms, so
            // this handler does not run then.
            checkBox_linkLabelExKlinika_gen.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExKlinika_gen.Checked)
                {
                    linkLabelExKlinika_gen.Visible = true;
                    // The link keeps the object it was last bound to. Unchecking and then checking
                    // again puts the earlier data back; a record bound without the part starts
                    // from a new empty object.
                    if (Model.klinika_gen == null) Model.klinika_gen = (genklinikaType)linkLabelExKlinika_gen.Model ?? new genklinikaType();
                    // Rebinding points the link at the exact object now in the record. When the
                    // part was already present, this just binds the link to it again.
                    this.linkLabelExKlinika_gen.BindExact(Model.klinika_gen);
                }
                else
                {
                    // Unchecking removes the part from the record itself, not just from view. The
                    // link still holds the removed object so it can be restored.
                    Model.klinika_gen = null;
                    // Only the link is hidden; the check box and error label stay, and this
                    // handler runs no layout pass.
                    linkLabelExKlinika_gen.Visible = false;
                }
            };
            // Same pattern as klinika_gen: mirror first, then subscribe.
            this.linkLabelExPredchozi_gen.BindExact(Model.predchozi_gen ?? new genpredchoziType());
            this.linkLabelExPredchozi_gen.Visible = checkBox_linkLabelExPredchozi_gen.Checked = !(Model.predchozi_gen == null);
            checkBox_linkLabelExPredchozi_gen.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExPredchozi_gen.Checked)
                {
                    linkLabelExPredchozi_gen.Visible = true;
                    // Reuses the previously bound object when present, as for klinika_gen.
                    if (Model.predchozi_gen == null) Model.predchozi_gen = (genpredchoziType)linkLabelExPredchozi_gen.Model ?? new genpredchoziType();
                    this.linkLabelExPredchozi_gen.BindExact(Model.predchozi_gen);
                }
                else
                {
                    // Clears the part in the record; the link still holds the object.
                    Model.predchozi_gen = null;
                    linkLabelExPredchozi_gen.Visible = false;
                }
            };
            // diagnostika_gen holds a gendiagType, so both the empty placeholder here and the cast
            // in its tick handler use that type.
            this.linkLabelExDiagnostika_gen.BindExact(Model.diagnostika_gen ?? new gendiagType());
            this.linkLabelExDiagnostika_gen.Visible = checkBox_linkLabelExDiagnostika_gen.Checked = !(Model.diagnostika_gen == null);
            checkBox_linkLabelExDiagnostika_gen.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExDiagnostika_gen.Checked)
                {
                    linkLabelExDiagnostika_gen.Visible = true;
                    // Reuses the previously bound object when present, as for klinika_gen.
                    if (Model.diagnostika_gen == null) Model.diagnostika_gen = (gendiagType)linkLabelExDiagnostika_gen.Model ?? new gendiagType();
                    this.linkLabelExDiagnostika_gen.BindExact(Model.diagnostika_gen);
                }
                else
                {
                    Model.diagnostika_gen = null;
                    linkLabelExDiagnostika_gen.Visible = false;
                }
            };
            this.linkLabelExVykon_gen.BindExact(Model.vykon_gen ?? new genvykonType());
            this.linkLabelExVykon_gen.Visible = checkBox_linkLabelExVykon_gen.Checked = !(Model.vykon_gen == null);
            checkBox_linkLabelExVykon_gen.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExVykon_gen.Checked)
                {
                    linkLabelExVykon_gen.Visible = true;
                    // Reuses the previously bound object when present, as for klinika_gen.
                    if (Model.vykon_gen == null) Model.vykon_gen = (genvykonType)linkLabelExVykon_gen.Model ?? new genvykonType();
                    this.linkLabelExVykon_gen.BindExact(Model.vykon_gen);
                }
                else
                {
                    Model.vykon_gen = null;
                    linkLabelExVykon_gen.Visible = false;
                }
            };
            this.linkLabelExImplantace_gen.BindExact(Model.implantace_gen ?? new genimplantaceType());
            this.linkLabelExImplantace_gen.Visible = checkBox_linkLabelExImplantace_gen.Checked = !(Model.implantace_gen == null);
            checkBox_linkLabelExImplantace_gen.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExImplantace_gen.Checked)
                {
                    linkLabelExImplantace_gen.Visible = true;
                    // Reuses the previously bound object when present, as for klinika_gen.
                    if (Model.implantace_gen == null) Model.implantace_gen = (genimplantaceType)linkLabelExImplantace_gen.Model ?? new genimplantaceType();
                    this.linkLabelExImplantace_gen.BindExact(Model.implantace_gen);
                }
                else
                {
                    Model.implantace_gen = null;
                    linkLabelExImplantace_gen.Visible = false;
                }
            };
            // The two _el parts follow the same steps, with their el types for the placeholder and
            // the cast.
            this.linkLabelExImplantace_el.BindExact(Model.implantace_el ?? new elimplantaceType());
            this.linkLabelExImplantace_el.Visible = checkBox_linkLabelExImplantace_el.Checked = !(Model.implantace_el == null);
            checkBox_linkLabelExImplantace_el.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExImplantace_el.Checked)
                {
                    linkLabelExImplantace_el.Visible = true;
                    // Reuses the previously bound object when present, as for klinika_gen.
                    if (Model.implantace_el == null) Model.implantace_el = (elimplantaceType)linkLabelExImplantace_el.Model ?? new elimplantaceType();
                    this.linkLabelExImplantace_el.BindExact(Model.implantace_el);
                }
                else
                {
                    Model.implantace_el = null;
                    linkLabelExImplantace_el.Visible = false;
                }
            };
            this.linkLabelExExplantace_gen.BindExact(Model.explantace_gen ?? new genexplantaceType());
            this.linkLabelExExplantace_gen.Visible = checkBox_linkLabelExExplantace_gen.Checked = !(Model.explantace_gen == null);
            checkBox_linkLabelExExplantace_gen.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExExplantace_gen.Checked)
                {
                    linkLabelExExplantace_gen.Visible = true;
                    // Reuses the previously bound object when present, as for klinika_gen.
                    if (Model.explantace_gen == null) Model.explantace_gen = (genexplantaceType)linkLabelExExplantace_gen.Model ?? new genexplantaceType();
                    this.linkLabelExExplantace_gen.BindExact(Model.explantace_gen);
                }
                else
                {
                    Model.explantace_gen = null;
                    linkLabelExExplantace_gen.Visible = false;
                }
            };
            this.linkLabelExExplantace_el.BindExact(Model.explantace_el ?? new elexplantaceType());
            this.linkLabelExExplantace_el.Visible = checkBox_linkLabelExExplantace_el.Checked = !(Model.explantace_el == null);
            checkBox_linkLabelExExplantace_el.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExExplantace_el.Checked)
                {
                    linkLabelExExplantace_el.Visible = true;
                    // Reuses the previously bound object when present, as for klinika_gen.
                    if (Model.explantace_el == null) Model.explantace_el = (elexplantaceType)linkLabelExExplantace_el.Model ?? new elexplantaceType();
                    this.linkLabelExExplantace_el.BindExact(Model.explantace_el);
                }
                else
                {
                    Model.explantace_el = null;
                    linkLabelExExplantace_el.Visible = false;
                }
            };

            // Keeps the check boxes in step when a part is replaced or cleared from code. Setting
            // Checked here also fires the CheckedChanged handler above. For a non-null part that
            // handler keeps the existing object and only rebinds. For null it sets the part to
            // null again and hides the link. Property names must match the model's property names
            // exactly, or the change is ignored.
            model.PropertyChanged += (o, e) =>
            {
                // Names are compared as exact, case-sensitive strings. Any other property name,
                // including a null or empty one, matches no branch and leaves the rows as they
                // are.
                if (e.PropertyName == "klinika_gen")
                {
                    // When a part is cleared from code, Checked turns false and the tick handler
                    // then hides the link. If the box was already unchecked, nothing fires and the
                    // link stays as it is.
                    this.checkBox_linkLabelExKlinika_gen.Checked = !(Model.klinika_gen == null);
                    // This explicit rebind matters when one part object is replaced by another.
                    // Checked is already true, so no CheckedChanged fires, and only this line
                    // moves the link. Example: klinika_gen goes from A to B, Checked stays true,
                    // and here the link is bound to B.
                    if (Model.klinika_gen != null) { this.linkLabelExKlinika_gen.BindExact(Model.klinika_gen); }
                }
                else if (e.PropertyName == "predchozi_gen")
                {
                    this.checkBox_linkLabelExPredchozi_gen.Checked = !(Model.predchozi_gen == null);
                    if (Model.predchozi_gen != null) { this.linkLabelExPredchozi_gen.BindExact(Model.predchozi_gen); }
                }
                else if (e.PropertyName == "diagnostika_gen")
                {
                    this.checkBox_linkLabelExDiagnostika_gen.Checked = !(Model.diagnostika_gen == null);
                    if (Model.diagnostika_gen != null) { this.linkLabelExDiagnostika_gen.BindExact(Model.diagnostika_gen); }
                }
                else if (e.PropertyName == "vykon_gen")
                {
                    this.checkBox_linkLabelExVykon_gen.Checked = !(Model.vykon_gen == null);
                    if (Model.vykon_gen != null) { this.linkLabelExVykon_gen.BindExact(Model.vykon_gen); }
                }
                else if (e.PropertyName == "implantace_gen")
                {
                    this.checkBox_linkLabelExImplantace_gen.Checked = !(Model.implantace_gen == null);
                    if (Model.implantace_gen != null) { this.linkLabelExImplantace_gen.BindExact(Model.implantace_gen); }
                }
                else if (e.PropertyName == "implantace_el")
                {
                    this.checkBox_linkLabelExImplantace_el.Checked = !(Model.implantace_el == null);
                    if (Model.implantace_el != null) { this.linkLabelExImplantace_el.BindExact(Model.implantace_el); }
                }
                else if (e.PropertyName == "explantace_gen")
                {
                    this.checkBox_linkLabelExExplantace_gen.Checked = !(Model.explantace_gen == null);
                    if (Model.explantace_gen != null) { this.linkLabelExExplantace_gen.BindExact(Model.explantace_gen); }
                }
                else if (e.PropertyName == "explantace_el")
                {
                    this.checkBox_linkLabelExExplantace_el.Checked = !(Model.explantace_el == null);
                    if (Model.explantace_el != null) { this.linkLabelExExplantace_el.BindExact(Model.explantace_el); }
                }
            };


            // Layout runs only after every link's visibility matches the record, so it sees the
            // final set of visible rows. OnBound is raised last, once the control is fully set up.
            VerticalFlowLayout.DoLayout(this);
            // A bind with the same record returns early, before this point, so neither layout nor
            // OnBound runs again for it.
            this.OnBound();
        }

        /// <summary>
        /// Rows are 21 pixels apart, starting at 5, so row i sits at y = 5 + 21 * i. For example,
        /// explantace_gen is row 6, at 5 + 126 = 131. The columns are at x = 5 (check box), 156
        /// (link) and 457 (error label). The client size of 610 by 178 fits eight rows: the last
        /// ends at 152 + 21 = 173, plus 5 padding.
        /// </summary>
        public void InitializeComponent()
        {
            this.checkBox_linkLabelExKlinika_gen = new System.Windows.Forms.CheckBox();
            this.linkLabelExKlinika_gen = new obvaRel.Controls.LinkLabelEx();
            this.labelKlinika_genError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExPredchozi_gen = new System.Windows.Forms.CheckBox();
            this.linkLabelExPredchozi_gen = new obvaRel.Controls.LinkLabelEx();
            this.labelPredchozi_genError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExDiagnostika_gen = new System.Windows.Forms.CheckBox();
            this.linkLabelExDiagnostika_gen = new obvaRel.Controls.LinkLabelEx();
            this.labelDiagnostika_genError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExVykon_gen = new System.Windows.Forms.CheckBox();
            this.linkLabelExVykon_gen = new obvaRel.Controls.LinkLabelEx();
            this.labelVykon_genError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExImplantace_gen = new System.Windows.Forms.CheckBox();
            this.linkLabelExImplantace_gen = new obvaRel.Controls.LinkLabelEx();
            this.labelImplantace_genError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExImplantace_el = new System.Windows.Forms.CheckBox();
            this.linkLabelExImplantace_el = new obvaRel.Controls.LinkLabelEx();
            this.labelImplantace_elError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExExplantace_gen = new System.Windows.Forms.CheckBox();
            this.linkLabelExExplantace_gen = new obvaRel.Controls.LinkLabelEx();
            this.labelExplantace_genError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExExplantace_el = new System.Windows.Forms.CheckBox();
            this.linkLabelExExplantace_el = new obvaRel.Controls.LinkLabelEx();
            this.labelExplantace_elError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // checkBox_linkLabelExKlinika_gen
            // 
            this.checkBox_linkLabelExKlinika_gen.Name = "checkBox_linkLabelExKlinika_gen";
            this.checkBox_linkLabelExKlinika_gen.Location = new System.Drawing.Point(5, 5);
            this.checkBox_linkLabelExKlinika_gen.AutoEllipsis = true;
            this.checkBox_linkLabelExKlinika_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExKlinika_gen.Text = "klinika_gen";
            this.checkBox_linkLabelExKlinika_gen.SetToolTip("Anamnéza a klinické charakteristiky pacienta", null);
            this.checkBox_linkLabelExKlinika_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExKlinika_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExKlinika_gen
            // 
            this.linkLabelExKlinika_gen.Name = "linkLabelExKlinika_gen";
            this.linkLabelExKlinika_gen.Location = new System.Drawing.Point(156, 5);
            this.linkLabelExKlinika_gen.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExKlinika_gen.Text = "Zobrazit";
            this.linkLabelExKlinika_gen.SetToolTip("Anamnéza a klinické charakteristiky pacienta", null);
            this.linkLabelExKlinika_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExKlinika_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKlinika_genError
            // 
            this.labelKlinika_genError.Name = "labelKlinika_genError";
            this.labelKlinika_genError.Location = new System.Drawing.Point(457, 5);
            this.labelKlinika_genError.AutoEllipsis = true;
            this.labelKlinika_genError.Size = new System.Drawing.Size(150, 21);
            this.labelKlinika_genError.ForeColor = System.Drawing.Color.Red;
            this.labelKlinika_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKlinika_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExPredchozi_gen
            // 
            this.checkBox_linkLabelExPredchozi_gen.Name = "checkBox_linkLabelExPredchozi_gen";
            this.checkBox_linkLabelExPredchozi_gen.Location = new System.Drawing.Point(5, 26);
            this.checkBox_linkLabelExPredchozi_gen.AutoEllipsis = true;
            this.checkBox_linkLabelExPredchozi_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExPredchozi_gen.Text = "predchozi_gen";
            this.checkBox_linkLabelExPredchozi_gen.SetToolTip("Přidružená onemocnění a předchozí výkony", null);
            this.checkBox_linkLabelExPredchozi_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExPredchozi_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExPredchozi_gen
            // 
            this.linkLabelExPredchozi_gen.Name = "linkLabelExPredchozi_gen";
            this.linkLabelExPredchozi_gen.Location = new System.Drawing.Point(156, 26);
            this.linkLabelExPredchozi_gen.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExPredchozi_gen.Text = "Zobrazit";
            this.linkLabelExPredchozi_gen.SetToolTip("Přidružená onemocnění a předchozí výkony", null);
            this.linkLabelExPredchozi_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExPredchozi_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPredchozi_genError
            // 
            this.labelPredchozi_genError.Name = "labelPredchozi_genError";
            this.labelPredchozi_genError.Location = new System.Drawing.Point(457, 26);
            this.labelPredchozi_genError.AutoEllipsis = true;
            this.labelPredchozi_genError.Size = new System.Drawing.Size(150, 21);
            this.labelPredchozi_genError.ForeColor = System.Drawing.Color.Red;
            this.labelPredchozi_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPredchozi_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExDiagnostika_gen
            // 
            this.checkBox_linkLabelExDiagnostika_gen.Name = "checkBox_linkLabelExDiagnostika_gen";
            this.checkBox_linkLabelExDiagnostika_gen.Location = new System.Drawing.Point(5, 47);
            this.checkBox_linkLabelExDiagnostika_gen.AutoEllipsis = true;
            this.checkBox_linkLabelExDiagnostika_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExDiagnostika_gen.Text = "diagnostika_gen";
            this.checkBox_linkLabelExDiagnostika_gen.SetToolTip("Diagnostika EKG a vyšetření levé komory (LK)", null);
            this.checkBox_linkLabelExDiagnostika_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExDiagnostika_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExDiagnostika_gen
            // 
            this.linkLabelExDiagnostika_gen.Name = "linkLabelExDiagnostika_gen";
            this.linkLabelExDiagnostika_gen.Location = new System.Drawing.Point(156, 47);
            this.linkLabelExDiagnostika_gen.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExDiagnostika_gen.Text = "Zobrazit";
            this.linkLabelExDiagnostika_gen.SetToolTip("Diagnostika EKG a vyšetření levé komory (LK)", null);
            this.linkLabelExDiagnostika_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExDiagnostika_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDiagnostika_genError
            // 
            this.labelDiagnostika_genError.Name = "labelDiagnostika_genError";
            this.labelDiagnostika_genError.Location = new System.Drawing.Point(457, 47);
            this.labelDiagnostika_genError.AutoEllipsis = true;
            this.labelDiagnostika_genError.Size = new System.Drawing.Size(150, 21);
            this.labelDiagnostika_genError.ForeColor = System.Drawing.Color.Red;
            this.labelDiagnostika_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDiagnostika_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExVykon_gen
            // 
            this.checkBox_linkLabelExVykon_gen.Name = "checkBox_linkLabelExVykon_gen";
            this.checkBox_linkLabelExVykon_gen.Location = new System.Drawing.Point(5, 68);
            this.checkBox_linkLabelExVykon_gen.AutoEllipsis = true;
            this.checkBox_linkLabelExVykon_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExVykon_gen.Text = "vykon_gen";
            this.checkBox_linkLabelExVykon_gen.SetToolTip("Popis vykonu implantace/explantace", null);
            this.checkBox_linkLabelExVykon_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExVykon_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExVykon_gen
            // 
            this.linkLabelExVykon_gen.Name = "linkLabelExVykon_gen";
            this.linkLabelExVykon_gen.Location = new System.Drawing.Point(156, 68);
            this.linkLabelExVykon_gen.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExVykon_gen.Text = "Zobrazit";
            this.linkLabelExVykon_gen.SetToolTip("Popis vykonu implantace/explantace", null);
            this.linkLabelExVykon_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExVykon_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelVykon_genError
            // 
            this.labelVykon_genError.Name = "labelVykon_genError";
            this.labelVykon_genError.Location = new System.Drawing.Point(457, 68);
            this.labelVykon_genError.AutoEllipsis = true;
            this.labelVykon_genError.Size = new System.Drawing.Size(150, 21);
            this.labelVykon_genError.ForeColor = System.Drawing.Color.Red;
            this.labelVykon_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVykon_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExImplantace_gen
            // 
            this.checkBox_linkLabelExImplantace_gen.Name = "checkBox_linkLabelExImplantace_gen";
            this.checkBox_linkLabelExImplantace_gen.Location = new System.Drawing.Point(5, 89);
            this.checkBox_linkLabelExImplantace_gen.AutoEllipsis = true;
            this.checkBox_linkLabelExImplantace_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExImplantace_gen.Text = "implantace_gen";
            this.checkBox_linkLabelExImplantace_gen.SetToolTip("Implantace generátoru", null);
            this.checkBox_linkLabelExImplantace_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExImplantace_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExImplantace_gen
            // 
            this.linkLabelExImplantace_gen.Name = "linkLabelExImplantace_gen";
            this.linkLabelExImplantace_gen.Location = new System.Drawing.Point(156, 89);
            this.linkLabelExImplantace_gen.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExImplantace_gen.Text = "Zobrazit";
            this.linkLabelExImplantace_gen.SetToolTip("Implantace generátoru", null);
            this.linkLabelExImplantace_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExImplantace_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelImplantace_genError
            // 
            this.labelImplantace_genError.Name = "labelImplantace_genError";
            this.labelImplantace_genError.Location = new System.Drawing.Point(457, 89);
            this.labelImplantace_genError.AutoEllipsis = true;
            this.labelImplantace_genError.Size = new System.Drawing.Size(150, 21);
            this.labelImplantace_genError.ForeColor = System.Drawing.Color.Red;
            this.labelImplantace_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelImplantace_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExImplantace_el
            // 
            this.checkBox_linkLabelExImplantace_el.Name = "checkBox_linkLabelExImplantace_el";
            this.checkBox_linkLabelExImplantace_el.Location = new System.Drawing.Point(5, 110);
            this.checkBox_linkLabelExImplantace_el.AutoEllipsis = true;
            this.checkBox_linkLabelExImplantace_el.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExImplantace_el.Text = "implantace_el";
            this.checkBox_linkLabelExImplantace_el.SetToolTip("Implantace elektrody (max 3 elektrody)", null);
            this.checkBox_linkLabelExImplantace_el.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExImplantace_el.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExImplantace_el
            // 
            this.linkLabelExImplantace_el.Name = "linkLabelExImplantace_el";
            this.linkLabelExImplantace_el.Location = new System.Drawing.Point(156, 110);
            this.linkLabelExImplantace_el.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExImplantace_el.Text = "Zobrazit";
            this.linkLabelExImplantace_el.SetToolTip("Implantace elektrody (max 3 elektrody)", null);
            this.linkLabelExImplantace_el.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExImplantace_el.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelImplantace_elError
            // 
            this.labelImplantace_elError.Name = "labelImplantace_elError";
            this.labelImplantace_elError.Location = new System.Drawing.Point(457, 110);
            this.labelImplantace_elError.AutoEllipsis = true;
            this.labelImplantace_elError.Size = new System.Drawing.Size(150, 21);
            this.labelImplantace_elError.ForeColor = System.Drawing.Color.Red;
            this.labelImplantace_elError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelImplantace_elError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExExplantace_gen
            // 
            this.checkBox_linkLabelExExplantace_gen.Name = "checkBox_linkLabelExExplantace_gen";
            this.checkBox_linkLabelExExplantace_gen.Location = new System.Drawing.Point(5, 131);
            this.checkBox_linkLabelExExplantace_gen.AutoEllipsis = true;
            this.checkBox_linkLabelExExplantace_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExExplantace_gen.Text = "explantace_gen";
            this.checkBox_linkLabelExExplantace_gen.SetToolTip("Explantace generátoru", null);
            this.checkBox_linkLabelExExplantace_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExExplantace_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExExplantace_gen
            // 
            this.linkLabelExExplantace_gen.Name = "linkLabelExExplantace_gen";
            this.linkLabelExExplantace_gen.Location = new System.Drawing.Point(156, 131);
            this.linkLabelExExplantace_gen.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExExplantace_gen.Text = "Zobrazit";
            this.linkLabelExExplantace_gen.SetToolTip("Explantace generátoru", null);
            this.linkLabelExExplantace_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExExplantace_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelExplantace_genError
            // 
            this.labelExplantace_genError.Name = "labelExplantace_genError";
            this.labelExplantace_genError.Location = new System.Drawing.Point(457, 131);
            this.labelExplantace_genError.AutoEllipsis = true;
            this.labelExplantace_genError.Size = new System.Drawing.Size(150, 21);
            this.labelExplantace_genError.ForeColor = System.Drawing.Color.Red;
            this.labelExplantace_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelExplantace_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExExplantace_el
            // 
            this.checkBox_linkLabelExExplantace_el.Name = "checkBox_linkLabelExExplantace_el";
            this.checkBox_linkLabelExExplantace_el.Location = new System.Drawing.Point(5, 152);
            this.checkBox_linkLabelExExplantace_el.AutoEllipsis = true;
            this.checkBox_linkLabelExExplantace_el.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExExplantace_el.Text = "explantace_el";
            this.checkBox_linkLabelExExplantace_el.SetToolTip("Explantace/extrakce elektrody (popis max 5 elektrod)", null);
            this.checkBox_linkLabelExExplantace_el.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExExplantace_el.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExExplantace_el
            // 
            this.linkLabelExExplantace_el.Name = "linkLabelExExplantace_el";
            this.linkLabelExExplantace_el.Location = new System.Drawing.Point(156, 152);
            this.linkLabelExExplantace_el.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExExplantace_el.Text = "Zobrazit";
            this.linkLabelExExplantace_el.SetToolTip("Explantace/extrakce elektrody (popis max 5 elektrod)", null);
            this.linkLabelExExplantace_el.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExExplantace_el.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelExplantace_elError
            // 
            this.labelExplantace_elError.Name = "labelExplantace_elError";
            this.labelExplantace_elError.Location = new System.Drawing.Point(457, 152);
            this.labelExplantace_elError.AutoEllipsis = true;
            this.labelExplantace_elError.Size = new System.Drawing.Size(150, 21);
            this.labelExplantace_elError.ForeColor = System.Drawing.Color.Red;
            this.labelExplantace_elError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelExplantace_elError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // UserControlGeneratoryType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 178);
            this.Controls.Add(this.checkBox_linkLabelExKlinika_gen);
            this.Controls.Add(this.linkLabelExKlinika_gen);
            this.Controls.Add(this.labelKlinika_genError);
            this.Controls.Add(this.checkBox_linkLabelExPredchozi_gen);
            this.Controls.Add(this.linkLabelExPredchozi_gen);
            this.Controls.Add(this.labelPredchozi_genError);
            this.Controls.Add(this.checkBox_linkLabelExDiagnostika_gen);
            this.Controls.Add(this.linkLabelExDiagnostika_gen);
            this.Controls.Add(this.labelDiagnostika_genError);
            this.Controls.Add(this.checkBox_linkLabelExVykon_gen);
            this.Controls.Add(this.linkLabelExVykon_gen);
            this.Controls.Add(this.labelVykon_genError);
            this.Controls.Add(this.checkBox_linkLabelExImplantace_gen);
            this.Controls.Add(this.linkLabelExImplantace_gen);
            this.Controls.Add(this.labelImplantace_genError);
            this.Controls.Add(this.checkBox_linkLabelExImplantace_el);
            this.Controls.Add(this.linkLabelExImplantace_el);
            this.Controls.Add(this.labelImplantace_elError);
            this.Controls.Add(this.checkBox_linkLabelExExplantace_gen);
            this.Controls.Add(this.linkLabelExExplantace_gen);
            this.Controls.Add(this.labelExplantace_genError);
            this.Controls.Add(this.checkBox_linkLabelExExplantace_el);
            this.Controls.Add(this.linkLabelExExplantace_el);
            this.Controls.Add(this.labelExplantace_elError);
            this.Name = "userControlGeneratoryType";
            this.Text = "userControlGeneratoryType";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Joins the text of every field, separated by commas. Fields that are null give an empty
        /// string and are left out, so an uninitialised control yields fewer entries.
        /// </summary>
        public override string ToString()
        {
            // ""+x turns a null field into an empty string and otherwise uses the object's own
            // ToString. The Where step drops empty strings, and Join puts ", " between the rest.
            // Example: while components is null, at most 24 of the 25 slots remain, one per child
            // control.
            return (new[]{""+this.components, ""+this.checkBox_linkLabelExKlinika_gen, ""+this.linkLabelExKlinika_gen, ""+this.labelKlinika_genError, ""+this.checkBox_linkLabelExPredchozi_gen, ""+this.linkLabelExPredchozi_gen, ""+this.labelPredchozi_genError, ""+this.checkBox_linkLabelExDiagnostika_gen, ""+this.linkLabelExDiagnostika_gen, ""+this.labelDiagnostika_genError, ""+this.checkBox_linkLabelExVykon_gen, ""+this.linkLabelExVykon_gen, ""+this.labelVykon_genError, ""+this.checkBox_linkLabelExImplantace_gen, ""+this.linkLabelExImplantace_gen, ""+this.labelImplantace_genError, ""+this.checkBox_linkLabelExImplantace_el, ""+this.linkLabelExImplantace_el, ""+this.labelImplantace_elError, ""+this.checkBox_linkLabelExExplantace_gen, ""+this.linkLabelExExplantace_gen, ""+this.labelExplantace_genError, ""+this.checkBox_linkLabelExExplantace_el, ""+this.linkLabelExExplantace_el, ""+this.labelExplantace_elError,}).Where(o => o != "").Join(", ");
        }
    }
}
