/*
 * Edits one _lohpvlType record in a Windows Forms panel: a date and a time field, each switched on
 * and off by a checkbox, two text fields with plain labels, five checkbox-switched text fields,
 * and the VETA list of lohpvlVetaType entries. InitializeComponent builds the controls at fixed
 * positions. BindExact then loads each field from the model, shows its validation result and
 * attaches handlers. Edits flow back into the model, and the model's PropertyChanged events flow
 * back to the controls. The VETA grid appears only in a modal dialog opened from the link label,
 * where entries are added, edited through UserControlLohpvlVetaType, or deleted.
 */
namespace Dasta4
{
    using obvaRel.Controls;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using obvaRel.Util;
    
    /// <summary>
    /// Each model field gets one row of controls: a checkbox or plain label, an editor, and a red
    /// label showing its validation result. The VETA list instead gets a link label and a grid.
    /// </summary>
    public class UserControl_lohpvlType : UserControlBaseWithCtx<Ctx>
    {
        
        public System.ComponentModel.IContainer components;
        
        private static Action<_lohpvlType> vetaAdd;
        
        public static Action<_lohpvlType> VETAAdd
        {
            get
            {
                return vetaAdd;
            }
            set
            {
                vetaAdd = value;
            }
        }
        
        /// <summary>
        /// This link is the only on-screen way into the VETA list. BindExact keeps its text showing
        /// the entry count and hooks its Click to open the grid dialog.
        /// </summary>
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        
        private static Func<_lohpvlType, lohpvlVetaType, Task<bool>> vetaRemove;
        
        public static Func<_lohpvlType, lohpvlVetaType, Task<bool>> VETARemove
        {
            get
            {
                return vetaRemove;
            }
            set
            {
                vetaRemove = value;
            }
        }
        
        /// <summary>
        /// Each column's DataPropertyName ties it to the lohpvlVetaType property of the same name,
        /// klic through plati_do, once the grid's DataSource is set to VETA.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
        
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
        
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
        
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
        
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
        
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
        
        /// <summary>
        /// The grid is configured in InitializeComponent but is not added to this control's
        /// Controls. It is only shown inside the VETA dialog's panel.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
        
        /// <summary>
        /// For checkbox-switched fields, the checkbox state means "value present". Unticking writes
        /// null into the model and ticking writes the editor's current value.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
        
        public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
        
        public System.Windows.Forms.Label labelDat_genError;
        
        public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
        
        public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
        
        public System.Windows.Forms.Label labelCas_genError;
        
        /// <summary>
        /// ver_nclp and ver_ds get a plain label in place of a checkbox, so only their text decides
        /// whether they are null.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxVer_nclp;
        
        public System.Windows.Forms.TextBox textBoxVer_nclp;
        
        public System.Windows.Forms.Label labelVer_nclpError;
        
        public System.Windows.Forms.Label label_textBoxVer_ds;
        
        public System.Windows.Forms.TextBox textBoxVer_ds;
        
        public System.Windows.Forms.Label labelVer_dsError;
        
        public System.Windows.Forms.CheckBox checkBox_textBoxUzivatel;
        
        public System.Windows.Forms.TextBox textBoxUzivatel;
        
        public System.Windows.Forms.Label labelUzivatelError;
        
        public System.Windows.Forms.CheckBox checkBox_textBoxCis_klic;
        
        public System.Windows.Forms.TextBox textBoxCis_klic;
        
        public System.Windows.Forms.Label labelCis_klicError;
        
        public System.Windows.Forms.CheckBox checkBox_textBoxE_vsid;
        
        public System.Windows.Forms.TextBox textBoxE_vsid;
        
        public System.Windows.Forms.Label labelE_vsidError;
        
        public System.Windows.Forms.CheckBox checkBox_textBoxE_vsname;
        
        public System.Windows.Forms.TextBox textBoxE_vsname;
        
        public System.Windows.Forms.Label labelE_vsnameError;
        
        public System.Windows.Forms.CheckBox checkBox_textBoxE_vsverid;
        
        public System.Windows.Forms.TextBox textBoxE_vsverid;
        
        public System.Windows.Forms.Label labelE_vsveridError;
        
        /// <summary>
        /// This is null until BindExact first assigns it. Every handler that BindExact attaches
        /// reads it through Model when the handler runs, not when it is attached.
        /// </summary>
        private _lohpvlType model;
        
        /// <summary>
        /// The field holds the current link Click handler so the next BindExact can remove exactly
        /// that delegate before attaching a new one. On the first bind it is null, and removing a
        /// null handler does nothing.
        /// </summary>
        private EventHandler linkClick;
        
        /// <summary>
        /// The setter only stores the reference and binds nothing. If a model is assigned here and
        /// the same model is then passed to BindExact, BindExact returns at its equality check and
        /// the controls stay unbound.
        /// </summary>
        public _lohpvlType Model
        {
            get
            {
                return this.model;
            }
            set
            {
                this.model = value;
            }
        }
        
        /// <summary>
        /// After construction the controls exist but hold no data. Bind or BindExact must run
        /// before use, since Model and Validatable are null until then.
        /// </summary>
        public UserControl_lohpvlType()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The profile is stored here and handed to each VETA record editor that BindExact creates,
        /// so child records are validated under the same profile.
        /// </summary>
        private obvaRel.Xsd.ValidationProfile profile;
        
        /// <summary>
        /// This returns the bound model itself, so it is null before the first bind.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable
        {
            get
            {
                return this.Model;
            }
        }
        
        public override obvaRel.Xsd.ValidationProfile Profile
        {
            get
            {
                return this.profile;
            }
            set
            {
                this.profile = value;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException for any other IValidatable type. A null passed
        /// before any model is bound returns at once inside BindExact, because Model is also null.
        /// </summary>
        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            this.BindExact(((_lohpvlType)(model)));
        }
        
        public void BindExact(_lohpvlType model)
        {
            // Each click on the link subscribes a fresh edit handler to the grid's DoubleClick and
            // unsubscribes it after the dialog closes, so double-click editing exists only while
            // the list dialog is open. The handler chain on the link is attached only once per
            // distinct model, because BindExact returns early when the same model is bound again.
            if ((Model == model))
            {
                return;
            }
            // Model is set before any handler is attached, because the handlers read this.Model
            // when they run rather than capturing the parameter.
            this.Model = model;
            // This Click handler replaces the one attached for the previously bound model, so one
            // click opens the list dialog once.
            this.linkLabelEx.Click -= this.linkClick;
            this.linkClick = delegate(object o2, EventArgs e2)
                                          {
                                              Action edit = null;
                                              // A new wrapper is built on every click, anchored on
                                              // all four sides so it resizes with the dialog. Its
                                              // buttons get fresh handlers each time, and those
                                              // handlers are dropped with it.
                                              var udgv = new UserControlDataGridView
                                                             {
                                                                 Anchor =
                                                                     (AnchorStyles.Top | AnchorStyles.Bottom
                                                                      | AnchorStyles.Left) | AnchorStyles.Right
                                                             };
                                              // Edit acts only on the first selected row and does
                                              // nothing when no row is selected. The record is
                                              // edited in place through its own bound control, so
                                              // the dialog result is not checked and changes stay
                                              // even if the dialog is cancelled.
                                              edit = (() => {
                                                          if ((this.dataGridViewExVETA.SelectedRows.Count > 0))
                                                          {
                                                              // The grid's DataSource is VETA, so each row's
                                                              // DataBoundItem is the list element itself. Editing
                                                              // it changes the entry inside VETA directly.
                                                              var x =
                                                                  ((lohpvlVetaType)(this.dataGridViewExVETA.SelectedRows[0].DataBoundItem));
                                                              // The child editor shares this control's Profile and
                                                              // Ctx, so its validation and context match the
                                                              // parent's.
                                                              var form = new UserControlLohpvlVetaType {Profile = this.Profile, Ctx = this.Ctx};
                                                              form.BindExact(x);
                                                              var dg = new FormDialog(form) {Text = "VETA"};
                                                              dg.ShowDialog();
                                                          }
                                                      });
                                              // The handler is kept in a local so the same
                                              // delegate can be unsubscribed once the dialog
                                              // closes. The ButtonEdit handler needs no removal
                                              // because udgv is created anew for each click.
                                              EventHandler doubleClick = (o, e) => edit();
                                              this.dataGridViewExVETA.DoubleClick += doubleClick;
                                              udgv.ButtonEdit.Click += (o, e) => edit();
                                              // A new entry gets __Parent set to this model before
                                              // it is bound, so its own validation can reach the
                                              // parent. It is appended to VETA only when the
                                              // dialog returns OK, and the grid picks it up
                                              // through the DataSource binding.
                                              udgv.ButtonAdd.Click += (o, e) => {
                                                                          var form = new UserControlLohpvlVetaType {Profile = this.Profile, Ctx = this.Ctx};
                                                                          form.BindExact(new lohpvlVetaType {__Parent = this.Model});
                                                                          var dg = new FormDialog(form) {Text = "VETA"};
                                                                          // On Cancel the new record is discarded and VETA is
                                                                          // unchanged. On OK the Add raises ListChanged, which
                                                                          // updates the link's count.
                                                                          if ((dg.ShowDialog() == DialogResult.OK))
                                                                              this.Model.VETA.Add(form.Model);
                                                                  };
                                              // Rows are removed through the grid, which removes
                                              // the bound items from VETA. The selected rows are
                                              // enumerated while they are being removed from the
                                              // grid.
                                              udgv.ButtonDelete.Click += (o, e) => {
                                                                             // Cast turns the non-generic SelectedRowCollection
                                                                             // into a typed sequence for foreach. FullRowSelect,
                                                                             // set in InitializeComponent, is what fills
                                                                             // SelectedRows when the user clicks cells.
                                                                             foreach (var item in this.dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
                                                                                         this.dataGridViewExVETA.Rows.Remove(item);
                                                                  };
                                              // The grid is moved out of this control into the
                                              // dialog's panel and is never put back after the
                                              // dialog closes. It is filled to the panel because
                                              // its designer height is zero.
                                              this.dataGridViewExVETA.Dock = System.Windows.Forms.DockStyle.Fill;
                                              // The first click gives the grid its first parent.
                                              // On later clicks the grid still sits in the
                                              // previous, closed dialog's panel, and Controls.Add
                                              // moves it into the new panel, since a control has
                                              // only one parent.
                                              udgv.PanelDgv.Controls.Add(this.dataGridViewExVETA);
                                              var fd = new FormDialog(udgv) {Text = "VETA"};
                                              // ShowDialog blocks until the dialog closes, so the
                                              // DoubleClick removal below runs only after all list
                                              // editing is finished.
                                              fd.ShowDialog();
                                              this.dataGridViewExVETA.DoubleClick -= doubleClick;
                                          };
            this.linkLabelEx.Click += this.linkClick;
            // The grid is bound before the field values are loaded, so the VETA count label and
            // the grid reflect the same list instance.
            this.dataGridViewExVETA.DataSource = this.Model.VETA;
            // Validation is shown before the value is loaded. This keeps the error label correct
            // even when the picker's ValueChanged handler is not yet attached and so does not fire
            // for the initial value.
            this.SetValidationResult(this.Model.ValidateDat_gen, this.labelDat_genError);
            // A null dat_gen leaves the picker at whatever value it already holds. Only a present
            // value is wrapped into Date? and assigned.
            if (this.Model.dat_gen.HasValue)
                this.nullableDatePickerDat_gen.Value = new obvaRel.Xsd.AtomicTypes.Date?(this.Model.dat_gen.Value);
            // The checkbox is set here before its CheckedChanged handler is attached, so the
            // initial state does not write back into the model. The assignment is repeated after
            // the handler is attached, and that repeat does not fire the handler because the value
            // is unchanged. The local visible is written but never read.
            bool visible = (this.checkBox_nullableDatePickerDat_gen.Checked = this.nullableDatePickerDat_gen.Visible = this.Model.dat_gen.HasValue);
            this.nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
            // Checking the box copies the picker's current value into the model, which may still
            // be null. Unchecking clears the model field, while the picker keeps its value so that
            // checking again restores it.
            this.checkBox_nullableDatePickerDat_gen.CheckedChanged += delegate {
                                       // The error label is hidden together with the picker, so a
                                       // switched-off field shows no validation message.
                                       this.labelDat_genError.Visible =
                                           this.nullableDatePickerDat_gen.Visible =
                                           this.checkBox_nullableDatePickerDat_gen.Checked;
                                       if ((this.checkBox_nullableDatePickerDat_gen.Checked))
                                       {
                                           this.Model.dat_gen = this.nullableDatePickerDat_gen.Value;
                                           // Focus moves to the picker so a date can be entered
                                           // right after ticking.
                                           this.nullableDatePickerDat_gen.Select();
                                       }
                                       else
                                       {
                                           this.Model.dat_gen = null;
                                       }
                               };
            this.checkBox_nullableDatePickerDat_gen.Checked =
                this.nullableDatePickerDat_gen.Visible = this.Model.dat_gen.HasValue;
            // The time field follows the same order as the date field: validate, load, set the
            // checkbox, then attach the handlers.
            this.SetValidationResult(this.Model.ValidateCas_gen, this.labelCas_genError);
            if (this.Model.cas_gen.HasValue)
                this.nullableTimePickerCas_gen.Value = new obvaRel.Xsd.AtomicTypes.Time?(this.Model.cas_gen.Value);
            visible = (this.checkBox_nullableTimePickerCas_gen.Checked = this.nullableTimePickerCas_gen.Visible = this.Model.cas_gen.HasValue);
            this.nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
            // This mirrors the dat_gen checkbox handler, using cas_gen, the time picker and
            // labelCas_genError.
            this.checkBox_nullableTimePickerCas_gen.CheckedChanged += delegate {
                                       this.labelCas_genError.Visible =
                                           this.nullableTimePickerCas_gen.Visible =
                                           this.checkBox_nullableTimePickerCas_gen.Checked;
                                       if ((this.checkBox_nullableTimePickerCas_gen.Checked))
                                       {
                                           this.Model.cas_gen = this.nullableTimePickerCas_gen.Value;
                                           this.nullableTimePickerCas_gen.Select();
                                       }
                                       else
                                       {
                                           this.Model.cas_gen = null;
                                       }
                               };
            this.checkBox_nullableTimePickerCas_gen.Checked =
                this.nullableTimePickerCas_gen.Visible = this.Model.cas_gen.HasValue;
            // The validator is passed as a method group, not called here. SetValidationResult
            // receives it together with the label that shows its result.
            this.SetValidationResult(this.Model.ValidateVer_nclp, this.labelVer_nclpError);
            // ver_nclp and ver_ds have plain labels rather than checkboxes, so they cannot be
            // switched off. Only clearing the text turns them into null, as described in
            // TextBoxVer_nclpChanged.
            this.textBoxVer_nclp.Text = this.Model.ver_nclp;
            // Both TextChanged and KeyUp write back, so each keystroke updates the model twice.
            // The second write stores the same value, so it does not change the result.
            this.textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
            this.textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();
            this.SetValidationResult(this.Model.ValidateVer_ds, this.labelVer_dsError);
            // Assigning Text here runs no write-back, since TextBoxVer_dsChanged is attached only
            // on the next lines. A null ver_ds shows as an empty box, because Control.Text turns
            // null into an empty string.
            this.textBoxVer_ds.Text = this.Model.ver_ds;
            this.textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
            this.textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();
            this.SetValidationResult(this.Model.ValidateUzivatel, this.labelUzivatelError);
            // As with ver_ds, no write-back runs here. The checkbox and Enabled state are set on
            // the next line from the same model value.
            this.textBoxUzivatel.Text = this.Model.uzivatel;
            // For the optional text fields, the checkbox controls Enabled rather than Visible, so
            // unchecked text remains on screen but cannot be edited. The checkbox is ticked
            // exactly when the model value is non-null, and an empty string counts as ticked.
            visible = (this.checkBox_textBoxUzivatel.Checked = this.textBoxUzivatel.Enabled = !((object)this.Model.uzivatel == null));
            this.textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
            this.textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
            // Checking the box stores the box's current text even when that text is empty. The
            // next edit then turns an empty value into null and unticks the box again, as
            // described in TextBoxUzivatelChanged.
            this.checkBox_textBoxUzivatel.CheckedChanged += delegate {
                                         this.labelUzivatelError.Visible =
                                             this.textBoxUzivatel.Enabled =
                                             this.checkBox_textBoxUzivatel.Checked;
                                         if ((this.checkBox_textBoxUzivatel.Checked))
                                         {
                                             this.Model.uzivatel = this.textBoxUzivatel.Text;
                                             this.textBoxUzivatel.Select();
                                         }
                                         else
                                         {
                                             this.Model.uzivatel = null;
                                         }
                                 };
            this.checkBox_textBoxUzivatel.Checked =
                this.textBoxUzivatel.Enabled = !((object)this.Model.uzivatel == null);
            // cis_klic, e_vsid, e_vsname and e_vsverid repeat the uzivatel steps exactly:
            // validate, load the text, set the checkbox and Enabled, attach TextChanged, KeyUp and
            // CheckedChanged, then set the checkbox again.
            this.SetValidationResult(this.Model.ValidateCis_klic, this.labelCis_klicError);
            this.textBoxCis_klic.Text = this.Model.cis_klic;
            // Casting to object makes this a plain reference test for null, with no operator
            // overloading involved.
            visible = (this.checkBox_textBoxCis_klic.Checked = this.textBoxCis_klic.Enabled = !((object)this.Model.cis_klic == null));
            this.textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
            this.textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
            this.checkBox_textBoxCis_klic.CheckedChanged += delegate {
                                         this.labelCis_klicError.Visible =
                                             this.textBoxCis_klic.Enabled =
                                             this.checkBox_textBoxCis_klic.Checked;
                                         if ((this.checkBox_textBoxCis_klic.Checked))
                                         {
                                             this.Model.cis_klic = this.textBoxCis_klic.Text;
                                             this.textBoxCis_klic.Select();
                                         }
                                         else
                                         {
                                             this.Model.cis_klic = null;
                                         }
                                 };
            this.checkBox_textBoxCis_klic.Checked =
                this.textBoxCis_klic.Enabled = !((object)this.Model.cis_klic == null);
            // For example, a null e_vsid loads as an empty, disabled box with its checkbox clear.
            this.SetValidationResult(this.Model.ValidateE_vsid, this.labelE_vsidError);
            this.textBoxE_vsid.Text = this.Model.e_vsid;
            visible = (this.checkBox_textBoxE_vsid.Checked = this.textBoxE_vsid.Enabled = !((object)this.Model.e_vsid == null));
            this.textBoxE_vsid.TextChanged += (o, e) => TextBoxE_vsidChanged();
            this.textBoxE_vsid.KeyUp += (o, e) => TextBoxE_vsidChanged();
            this.checkBox_textBoxE_vsid.CheckedChanged += delegate {
                                       this.labelE_vsidError.Visible =
                                           this.textBoxE_vsid.Enabled = this.checkBox_textBoxE_vsid.Checked;
                                       if ((this.checkBox_textBoxE_vsid.Checked))
                                       {
                                           this.Model.e_vsid = this.textBoxE_vsid.Text;
                                           this.textBoxE_vsid.Select();
                                       }
                                       else
                                       {
                                           this.Model.e_vsid = null;
                                       }
                               };
            this.checkBox_textBoxE_vsid.Checked =
                this.textBoxE_vsid.Enabled = !((object)this.Model.e_vsid == null);
            // For example, an empty-string e_vsname loads ticked, enabled and empty. If the user
            // types "x" and deletes it, the model gets null and the box is unticked and disabled.
            this.SetValidationResult(this.Model.ValidateE_vsname, this.labelE_vsnameError);
            this.textBoxE_vsname.Text = this.Model.e_vsname;
            visible = (this.checkBox_textBoxE_vsname.Checked = this.textBoxE_vsname.Enabled = !((object)this.Model.e_vsname == null));
            this.textBoxE_vsname.TextChanged += (o, e) => TextBoxE_vsnameChanged();
            this.textBoxE_vsname.KeyUp += (o, e) => TextBoxE_vsnameChanged();
            this.checkBox_textBoxE_vsname.CheckedChanged += delegate {
                                         this.labelE_vsnameError.Visible =
                                             this.textBoxE_vsname.Enabled =
                                             this.checkBox_textBoxE_vsname.Checked;
                                         if ((this.checkBox_textBoxE_vsname.Checked))
                                         {
                                             this.Model.e_vsname = this.textBoxE_vsname.Text;
                                             this.textBoxE_vsname.Select();
                                         }
                                         else
                                         {
                                             this.Model.e_vsname = null;
                                         }
                                 };
            this.checkBox_textBoxE_vsname.Checked =
                this.textBoxE_vsname.Enabled = !((object)this.Model.e_vsname == null);
            this.SetValidationResult(this.Model.ValidateE_vsverid, this.labelE_vsveridError);
            this.textBoxE_vsverid.Text = this.Model.e_vsverid;
            visible = (this.checkBox_textBoxE_vsverid.Checked = this.textBoxE_vsverid.Enabled = !((object)this.Model.e_vsverid == null));
            this.textBoxE_vsverid.TextChanged += (o, e) => TextBoxE_vsveridChanged();
            this.textBoxE_vsverid.KeyUp += (o, e) => TextBoxE_vsveridChanged();
            this.checkBox_textBoxE_vsverid.CheckedChanged += delegate {
                                         this.labelE_vsveridError.Visible =
                                             this.textBoxE_vsverid.Enabled =
                                             this.checkBox_textBoxE_vsverid.Checked;
                                         if ((this.checkBox_textBoxE_vsverid.Checked))
                                         {
                                             this.Model.e_vsverid = this.textBoxE_vsverid.Text;
                                             this.textBoxE_vsverid.Select();
                                         }
                                         else
                                         {
                                             this.Model.e_vsverid = null;
                                         }
                                 };
            this.checkBox_textBoxE_vsverid.Checked =
                this.textBoxE_vsverid.Enabled = !((object)this.Model.e_vsverid == null);
            // The link shows the entry count only when the list is non-empty, for example "VETA
            // (3)", and plain "VETA" when it is empty. ListChanged keeps this text current after
            // adds and deletes.
            this.linkLabelEx.Text = "VETA" + (this.Model.VETA.Any() ? " (" + this.Model.VETA.Count() + ")" : "");
            // The count is recomputed from the list on every change. With three entries, deleting
            // one shows "VETA (2)", and deleting the last shows "VETA".
            this.Model.VETA.ListChanged += (o, e) => this.linkLabelEx.Text =
                                                     "VETA" +
                                                     (this.Model.VETA.Any()
                                                          ? " (" + this.Model.VETA.Count() + ")"
                                                          : "");
            ((INotifyPropertyChanged)model).PropertyChanged += delegate (object o, PropertyChangedEventArgs e) {
                                         // This dispatches on exact property-name strings, such as
                                         // "dat_gen". A model property whose raised name differs
                                         // from these strings is not refreshed in the controls.
                                         // The VETA list is not handled here and relies on
                                         // ListChanged instead.
                                         if ((e.PropertyName == "dat_gen"))
                                         {
                                             // Unlike the load step above, a null value is passed
                                             // straight to the picker here, so clearing dat_gen in
                                             // the model also clears the picker. Validation is
                                             // rerun so the label matches the new value.
                                             this.nullableDatePickerDat_gen.Value = this.Model.dat_gen;
                                             this.SetValidationResult(
                                                 this.Model.ValidateDat_gen, this.labelDat_genError);
                                         }
                                         else if ((e.PropertyName == "cas_gen"))
                                         {
                                             this.nullableTimePickerCas_gen.Value = this.Model.cas_gen;
                                             this.SetValidationResult(
                                                 this.Model.ValidateCas_gen, this.labelCas_genError);
                                         }
                                         else if ((e.PropertyName == "ver_nclp"))
                                         {
                                             // Writing the model's value into the box can raise
                                             // TextChanged. That runs TextBoxVer_nclpChanged,
                                             // which stores the same value again, or null for an
                                             // empty box.
                                             this.textBoxVer_nclp.Text = this.Model.ver_nclp;
                                             this.SetValidationResult(this.Model.ValidateVer_nclp, this.labelVer_nclpError);
                                         }
                                         else if ((e.PropertyName == "ver_ds"))
                                         {
                                             this.textBoxVer_ds.Text = this.Model.ver_ds;
                                             this.SetValidationResult(this.Model.ValidateVer_ds, this.labelVer_dsError);
                                         }
                                         else if ((e.PropertyName == "uzivatel"))
                                         {
                                             // For example, if uzivatel becomes null while the box
                                             // shows "abc", the box is emptied. TextChanged then
                                             // stores null and unticks the checkbox, which
                                             // disables the box.
                                             this.textBoxUzivatel.Text = this.Model.uzivatel;
                                             this.SetValidationResult(this.Model.ValidateUzivatel, this.labelUzivatelError);
                                         }
                                         else if ((e.PropertyName == "cis_klic"))
                                         {
                                             this.textBoxCis_klic.Text = this.Model.cis_klic;
                                             this.SetValidationResult(this.Model.ValidateCis_klic, this.labelCis_klicError);
                                         }
                                         else if ((e.PropertyName == "e_vsid"))
                                         {
                                             this.textBoxE_vsid.Text = this.Model.e_vsid;
                                             this.SetValidationResult(this.Model.ValidateE_vsid, this.labelE_vsidError);
                                         }
                                         else if ((e.PropertyName == "e_vsname"))
                                         {
                                             this.textBoxE_vsname.Text = this.Model.e_vsname;
                                             this.SetValidationResult(this.Model.ValidateE_vsname, this.labelE_vsnameError);
                                         }
                                         else if ((e.PropertyName == "e_vsverid"))
                                         {
                                             this.textBoxE_vsverid.Text = this.Model.e_vsverid;
                                             this.SetValidationResult(this.Model.ValidateE_vsverid, this.labelE_vsveridError);
                                         }
                                 };
            // Layout runs after every field's visibility has been set from the model, so hidden
            // date and time pickers do not leave gaps.
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            // OnBound is called last, after every handler is attached and the layout is done.
            this.OnBound();
        }
        
        /// <summary>
        /// The checkbox follows the picker: clearing the date unticks the box. Unticking also hides
        /// the picker and sets dat_gen to null a second time.
        /// </summary>
        public void NullableDatePickerDat_genChanged()
        {
            this.Model.dat_gen = this.nullableDatePickerDat_gen.Value;
            // For example, clearing the picker gives a null Value, which stores null and unticks
            // the box. Picking a date while the box is unticked ticks it, and CheckedChanged
            // copies the same date in again and focuses the picker.
            this.checkBox_nullableDatePickerDat_gen.Checked = this.Model.dat_gen.HasValue;
            // Validation runs after the checkbox update, so the label reflects the model's final
            // value.
            this.SetValidationResult(this.Model.ValidateDat_gen, this.labelDat_genError);
        }
        
        /// <summary>
        /// This is the time counterpart of NullableDatePickerDat_genChanged. The picker's Time? is
        /// stored, the checkbox follows HasValue, and cas_gen is revalidated.
        /// </summary>
        public void NullableTimePickerCas_genChanged()
        {
            this.Model.cas_gen = this.nullableTimePickerCas_gen.Value;
            this.checkBox_nullableTimePickerCas_gen.Checked = this.Model.cas_gen.HasValue;
            this.SetValidationResult(this.Model.ValidateCas_gen, this.labelCas_genError);
        }
        
        /// <summary>
        /// Unlike the checkbox-switched text fields, this updates no checkbox, because ver_nclp has
        /// only a plain label.
        /// </summary>
        public void TextBoxVer_nclpChanged()
        {
            // An empty text box is stored as null, never as an empty string. This lets the model
            // treat an empty entry as absent.
            this.Model.ver_nclp = ((this.textBoxVer_nclp.Text == "") ? null : this.textBoxVer_nclp.Text);
            this.SetValidationResult(this.Model.ValidateVer_nclp, this.labelVer_nclpError);
        }
        
        /// <summary>
        /// This applies the same empty-to-null rule as ver_nclp. For example, "" stores null and "
        /// " stores a single space, since only an exact empty string is mapped.
        /// </summary>
        public void TextBoxVer_dsChanged()
        {
            this.Model.ver_ds = ((this.textBoxVer_ds.Text == "") ? null : this.textBoxVer_ds.Text);
            this.SetValidationResult(this.Model.ValidateVer_ds, this.labelVer_dsError);
        }
        
        public void TextBoxUzivatelChanged()
        {
            // The text box drives the checkbox: deleting all text stores null, which unticks the
            // box and disables the text box. Typing after that needs the box to be ticked again
            // first.
            this.Model.uzivatel = ((this.textBoxUzivatel.Text == "") ? null : this.textBoxUzivatel.Text);
            // The checkbox is set after the model value, so a null value fires CheckedChanged,
            // which disables the box and writes null again.
            this.checkBox_textBoxUzivatel.Checked = !((object)this.Model.uzivatel == null);
            this.SetValidationResult(this.Model.ValidateUzivatel, this.labelUzivatelError);
        }
        
        /// <summary>
        /// This follows TextBoxUzivatelChanged for cis_klic: empty text stores null and unticks,
        /// and any other text stores that text and keeps the box ticked.
        /// </summary>
        public void TextBoxCis_klicChanged()
        {
            this.Model.cis_klic = ((this.textBoxCis_klic.Text == "") ? null : this.textBoxCis_klic.Text);
            this.checkBox_textBoxCis_klic.Checked = !((object)this.Model.cis_klic == null);
            this.SetValidationResult(this.Model.ValidateCis_klic, this.labelCis_klicError);
        }
        
        /// <summary>
        /// For example, text "A1" stores "A1" and leaves the box ticked. Deleting the last
        /// character stores null, which unticks and disables the box.
        /// </summary>
        public void TextBoxE_vsidChanged()
        {
            this.Model.e_vsid = ((this.textBoxE_vsid.Text == "") ? null : this.textBoxE_vsid.Text);
            this.checkBox_textBoxE_vsid.Checked = !((object)this.Model.e_vsid == null);
            this.SetValidationResult(this.Model.ValidateE_vsid, this.labelE_vsidError);
        }
        
        /// <summary>
        /// This follows the same empty-to-null and checkbox rule for e_vsname.
        /// </summary>
        public void TextBoxE_vsnameChanged()
        {
            this.Model.e_vsname = ((this.textBoxE_vsname.Text == "") ? null : this.textBoxE_vsname.Text);
            this.checkBox_textBoxE_vsname.Checked = !((object)this.Model.e_vsname == null);
            this.SetValidationResult(this.Model.ValidateE_vsname, this.labelE_vsnameError);
        }
        
        /// <summary>
        /// This follows the same empty-to-null and checkbox rule for e_vsverid, the last
        /// checkbox-switched field.
        /// </summary>
        public void TextBoxE_vsveridChanged()
        {
            this.Model.e_vsverid = ((this.textBoxE_vsverid.Text == "") ? null : this.textBoxE_vsverid.Text);
            this.checkBox_textBoxE_vsverid.Checked = !((object)this.Model.e_vsverid == null);
            this.SetValidationResult(this.Model.ValidateE_vsverid, this.labelE_vsveridError);
        }
        
        /// <summary>
        /// Rows sit 21 pixels apart, with Y values 5, 26, 47 and so on up to 194. Each row has a
        /// 150-wide label or checkbox at X 5, a 300-wide editor at X 156 (5 + 150 + 1) and a
        /// 150-wide red error label at X 457 (156 + 300 + 1). The ClientSize height of 220 is the
        /// last row's 194 + 21 plus 5 padding. SuspendLayout and ResumeLayout(false) defer layout,
        /// and the final arrangement comes from VerticalFlowLayout.DoLayout in BindExact.
        /// AllowUserToAddRows false hides the grid's blank new row.
        /// </summary>
        public void InitializeComponent()
        {
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnN32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnN55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx();
            this.checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerDat_gen = new obvaRel.Controls.NullableDatePicker();
            this.labelDat_genError = new System.Windows.Forms.Label();
            this.checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox();
            this.nullableTimePickerCas_gen = new obvaRel.Controls.NullableTimePicker();
            this.labelCas_genError = new System.Windows.Forms.Label();
            this.label_textBoxVer_nclp = new System.Windows.Forms.Label();
            this.textBoxVer_nclp = new System.Windows.Forms.TextBox();
            this.labelVer_nclpError = new System.Windows.Forms.Label();
            this.label_textBoxVer_ds = new System.Windows.Forms.Label();
            this.textBoxVer_ds = new System.Windows.Forms.TextBox();
            this.labelVer_dsError = new System.Windows.Forms.Label();
            this.checkBox_textBoxUzivatel = new System.Windows.Forms.CheckBox();
            this.textBoxUzivatel = new System.Windows.Forms.TextBox();
            this.labelUzivatelError = new System.Windows.Forms.Label();
            this.checkBox_textBoxCis_klic = new System.Windows.Forms.CheckBox();
            this.textBoxCis_klic = new System.Windows.Forms.TextBox();
            this.labelCis_klicError = new System.Windows.Forms.Label();
            this.checkBox_textBoxE_vsid = new System.Windows.Forms.CheckBox();
            this.textBoxE_vsid = new System.Windows.Forms.TextBox();
            this.labelE_vsidError = new System.Windows.Forms.Label();
            this.checkBox_textBoxE_vsname = new System.Windows.Forms.CheckBox();
            this.textBoxE_vsname = new System.Windows.Forms.TextBox();
            this.labelE_vsnameError = new System.Windows.Forms.Label();
            this.checkBox_textBoxE_vsverid = new System.Windows.Forms.CheckBox();
            this.textBoxE_vsverid = new System.Windows.Forms.TextBox();
            this.labelE_vsveridError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(this.linkLabelEx);
            this.Controls.Add(this.checkBox_nullableDatePickerDat_gen);
            this.Controls.Add(this.nullableDatePickerDat_gen);
            this.Controls.Add(this.labelDat_genError);
            this.Controls.Add(this.checkBox_nullableTimePickerCas_gen);
            this.Controls.Add(this.nullableTimePickerCas_gen);
            this.Controls.Add(this.labelCas_genError);
            this.Controls.Add(this.label_textBoxVer_nclp);
            this.Controls.Add(this.textBoxVer_nclp);
            this.Controls.Add(this.labelVer_nclpError);
            this.Controls.Add(this.label_textBoxVer_ds);
            this.Controls.Add(this.textBoxVer_ds);
            this.Controls.Add(this.labelVer_dsError);
            this.Controls.Add(this.checkBox_textBoxUzivatel);
            this.Controls.Add(this.textBoxUzivatel);
            this.Controls.Add(this.labelUzivatelError);
            this.Controls.Add(this.checkBox_textBoxCis_klic);
            this.Controls.Add(this.textBoxCis_klic);
            this.Controls.Add(this.labelCis_klicError);
            this.Controls.Add(this.checkBox_textBoxE_vsid);
            this.Controls.Add(this.textBoxE_vsid);
            this.Controls.Add(this.labelE_vsidError);
            this.Controls.Add(this.checkBox_textBoxE_vsname);
            this.Controls.Add(this.textBoxE_vsname);
            this.Controls.Add(this.labelE_vsnameError);
            this.Controls.Add(this.checkBox_textBoxE_vsverid);
            this.Controls.Add(this.textBoxE_vsverid);
            this.Controls.Add(this.labelE_vsveridError);
            // 
            // linkLabelEx
            // 
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "VETA";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnKlic
            // 
            this.dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
            this.dataGridViewTextBoxColumnKlic.HeaderText = "klic";
            this.dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
            // 
            // dataGridViewTextBoxColumnN32
            // 
            this.dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";
            this.dataGridViewTextBoxColumnN32.HeaderText = "n32";
            this.dataGridViewTextBoxColumnN32.DataPropertyName = "n32";
            // 
            // dataGridViewTextBoxColumnN55
            // 
            this.dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
            this.dataGridViewTextBoxColumnN55.HeaderText = "n55";
            this.dataGridViewTextBoxColumnN55.DataPropertyName = "n55";
            // 
            // dataGridViewTextBoxColumnPoradi
            // 
            this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
            this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
            this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
            // 
            // dataGridViewTextBoxColumnPlati_od
            // 
            this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
            this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
            this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
            // 
            // dataGridViewTextBoxColumnPlati_do
            // 
            this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
            this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
            this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
            // 
            // dataGridViewExVETA
            // 
            this.dataGridViewExVETA.Name = "dataGridViewExVETA";
            this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
            this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExVETA.AllowUserToAddRows = false;
            this.dataGridViewExVETA.Anchor =
                ((System.Windows.Forms.AnchorStyles)
                 ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                   | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewExVETA.ColumnHeadersHeightSizeMode =
                System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExVETA.InitDragDropSupport();
            this.dataGridViewExVETA.Columns.AddRange(
                new System.Windows.Forms.DataGridViewColumn[]
                    {
                        this.dataGridViewTextBoxColumnKlic,
                        this.dataGridViewTextBoxColumnN32,
                        this.dataGridViewTextBoxColumnN55,
                        this.dataGridViewTextBoxColumnPoradi,
                        this.dataGridViewTextBoxColumnPlati_od,
                        this.dataGridViewTextBoxColumnPlati_do
                    });
            this.dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerDat_gen
            // 
            this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
            this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
            this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
            this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
            this.checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerDat_gen
            // 
            this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
            this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
            this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_genError
            // 
            this.labelDat_genError.Name = "labelDat_genError";
            this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
            this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_genError.AutoEllipsis = true;
            this.labelDat_genError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableTimePickerCas_gen
            // 
            this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
            this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
            this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
            this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
            this.checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableTimePickerCas_gen
            // 
            this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
            this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
            this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelCas_genError
            // 
            this.labelCas_genError.Name = "labelCas_genError";
            this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
            this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
            this.labelCas_genError.AutoEllipsis = true;
            this.labelCas_genError.ForeColor = System.Drawing.Color.Red;
            this.labelCas_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCas_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxVer_nclp
            // 
            this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
            this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
            this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_nclp.Text = "ver_nclp";
            this.label_textBoxVer_nclp.AutoEllipsis = true;
            this.label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxVer_nclp
            // 
            this.textBoxVer_nclp.Name = "textBoxVer_nclp";
            this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
            this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelVer_nclpError
            // 
            this.labelVer_nclpError.Name = "labelVer_nclpError";
            this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
            this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_nclpError.AutoEllipsis = true;
            this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
            this.labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxVer_ds
            // 
            this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
            this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
            this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_ds.Text = "ver_ds";
            this.label_textBoxVer_ds.AutoEllipsis = true;
            this.label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxVer_ds
            // 
            this.textBoxVer_ds.Name = "textBoxVer_ds";
            this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
            this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelVer_dsError
            // 
            this.labelVer_dsError.Name = "labelVer_dsError";
            this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
            this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_dsError.AutoEllipsis = true;
            this.labelVer_dsError.ForeColor = System.Drawing.Color.Red;
            this.labelVer_dsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVer_dsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxUzivatel
            // 
            this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
            this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxUzivatel.Text = "uzivatel";
            this.checkBox_textBoxUzivatel.AutoEllipsis = true;
            this.checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxUzivatel
            // 
            this.textBoxUzivatel.Name = "textBoxUzivatel";
            this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
            this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
            this.textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelUzivatelError
            // 
            this.labelUzivatelError.Name = "labelUzivatelError";
            this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
            this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
            this.labelUzivatelError.AutoEllipsis = true;
            this.labelUzivatelError.ForeColor = System.Drawing.Color.Red;
            this.labelUzivatelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUzivatelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxCis_klic
            // 
            this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
            this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxCis_klic.Text = "cis_klic";
            this.checkBox_textBoxCis_klic.AutoEllipsis = true;
            this.checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxCis_klic
            // 
            this.textBoxCis_klic.Name = "textBoxCis_klic";
            this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
            this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
            this.textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelCis_klicError
            // 
            this.labelCis_klicError.Name = "labelCis_klicError";
            this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
            this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
            this.labelCis_klicError.AutoEllipsis = true;
            this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;
            this.labelCis_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCis_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxE_vsid
            // 
            this.checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
            this.checkBox_textBoxE_vsid.Location = new System.Drawing.Point(5, 152);
            this.checkBox_textBoxE_vsid.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_vsid.Text = "e_vsid";
            this.checkBox_textBoxE_vsid.AutoEllipsis = true;
            this.checkBox_textBoxE_vsid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_vsid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxE_vsid
            // 
            this.textBoxE_vsid.Name = "textBoxE_vsid";
            this.textBoxE_vsid.Location = new System.Drawing.Point(156, 152);
            this.textBoxE_vsid.Size = new System.Drawing.Size(300, 21);
            this.textBoxE_vsid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxE_vsid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxE_vsid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelE_vsidError
            // 
            this.labelE_vsidError.Name = "labelE_vsidError";
            this.labelE_vsidError.Location = new System.Drawing.Point(457, 152);
            this.labelE_vsidError.Size = new System.Drawing.Size(150, 21);
            this.labelE_vsidError.AutoEllipsis = true;
            this.labelE_vsidError.ForeColor = System.Drawing.Color.Red;
            this.labelE_vsidError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelE_vsidError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxE_vsname
            // 
            this.checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
            this.checkBox_textBoxE_vsname.Location = new System.Drawing.Point(5, 173);
            this.checkBox_textBoxE_vsname.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_vsname.Text = "e_vsname";
            this.checkBox_textBoxE_vsname.AutoEllipsis = true;
            this.checkBox_textBoxE_vsname.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_vsname.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxE_vsname
            // 
            this.textBoxE_vsname.Name = "textBoxE_vsname";
            this.textBoxE_vsname.Location = new System.Drawing.Point(156, 173);
            this.textBoxE_vsname.Size = new System.Drawing.Size(300, 21);
            this.textBoxE_vsname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxE_vsname.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxE_vsname.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelE_vsnameError
            // 
            this.labelE_vsnameError.Name = "labelE_vsnameError";
            this.labelE_vsnameError.Location = new System.Drawing.Point(457, 173);
            this.labelE_vsnameError.Size = new System.Drawing.Size(150, 21);
            this.labelE_vsnameError.AutoEllipsis = true;
            this.labelE_vsnameError.ForeColor = System.Drawing.Color.Red;
            this.labelE_vsnameError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelE_vsnameError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxE_vsverid
            // 
            this.checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
            this.checkBox_textBoxE_vsverid.Location = new System.Drawing.Point(5, 194);
            this.checkBox_textBoxE_vsverid.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_vsverid.Text = "e_vsverid";
            this.checkBox_textBoxE_vsverid.AutoEllipsis = true;
            this.checkBox_textBoxE_vsverid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_vsverid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxE_vsverid
            // 
            this.textBoxE_vsverid.Name = "textBoxE_vsverid";
            this.textBoxE_vsverid.Location = new System.Drawing.Point(156, 194);
            this.textBoxE_vsverid.Size = new System.Drawing.Size(300, 21);
            this.textBoxE_vsverid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxE_vsverid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxE_vsverid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelE_vsveridError
            // 
            this.labelE_vsveridError.Name = "labelE_vsveridError";
            this.labelE_vsveridError.Location = new System.Drawing.Point(457, 194);
            this.labelE_vsveridError.Size = new System.Drawing.Size(150, 21);
            this.labelE_vsveridError.AutoEllipsis = true;
            this.labelE_vsveridError.ForeColor = System.Drawing.Color.Red;
            this.labelE_vsveridError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelE_vsveridError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControl_lohpvlType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 220);
            this.Name = "userControl_lohpvlType";
            this.Text = "userControl_lohpvlType";
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Only the non-empty control strings are joined, separated by a comma and a space.
        /// components is never assigned in this class and is skipped when it is null, because null
        /// plus "" gives an empty string.
        /// </summary>
        public override string ToString()
        {
            // Entries follow the array order, which matches the field declaration order: the link,
            // the six grid columns, the grid, then each field's controls row by row.
            return LinqUtil.Join(
                new[]
                    {
                        components + "",
                        linkLabelEx + "",
                        dataGridViewTextBoxColumnKlic + "",
                        dataGridViewTextBoxColumnN32 + "",
                        dataGridViewTextBoxColumnN55 + "",
                        dataGridViewTextBoxColumnPoradi + "",
                        dataGridViewTextBoxColumnPlati_od + "",
                        dataGridViewTextBoxColumnPlati_do + "",
                        dataGridViewExVETA + "",
                        checkBox_nullableDatePickerDat_gen + "",
                        nullableDatePickerDat_gen + "",
                        labelDat_genError + "",
                        checkBox_nullableTimePickerCas_gen + "",
                        nullableTimePickerCas_gen + "",
                        labelCas_genError + "",
                        label_textBoxVer_nclp + "",
                        textBoxVer_nclp + "",
                        labelVer_nclpError + "",
                        label_textBoxVer_ds + "",
                        textBoxVer_ds + "",
                        labelVer_dsError + "",
                        checkBox_textBoxUzivatel + "",
                        textBoxUzivatel + "",
                        labelUzivatelError + "",
                        checkBox_textBoxCis_klic + "",
                        textBoxCis_klic + "",
                        labelCis_klicError + "",
                        checkBox_textBoxE_vsid + "",
                        textBoxE_vsid + "",
                        labelE_vsidError + "",
                        checkBox_textBoxE_vsname + "",
                        textBoxE_vsname + "",
                        labelE_vsnameError + "",
                        checkBox_textBoxE_vsverid + "",
                        textBoxE_vsverid + "",
                        labelE_vsveridError + ""
                    }.Where(o => o != ""),
                ", ");
        }
    }
}
