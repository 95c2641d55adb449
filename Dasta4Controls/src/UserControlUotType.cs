/*
 * Edits one uotType record in a Windows Forms control. Each field gets a row with a caption, an
 * editor and a red error label, and optional fields use a check box whose state means the field is
 * present. The constructor only builds the controls; BindExact does the wiring. It stores the
 * model, attaches every event handler, fills the editors, subscribes to the model's
 * PropertyChanged, lays out the control and calls OnBound. Edits flow from the editors into the
 * model and model changes flow back to the editors. Sub-blocks open in a modal dialog holding a
 * nested control bound to the same sub-object.
 */
using System.Linq;
using obvaRel.Controls;

namespace Dasta4
{
    public class UserControlUotType : obvaRel.Controls.UserControlBaseWithCtx<Dasta4.Ctx>
    {
        /// <summary>
        /// Hides the base class member of the same name. Nothing here assigns it, so it stays null
        /// and ToString drops it from its output.
        /// </summary>
        public new System.ComponentModel.IContainer components;

        /// <summary>
        /// Each field has one row of three controls at x = 5, 156 and 457, with rows 21 pixels
        /// apart starting at y = 5. The sixth row, dat_ab, therefore starts at 5 + 5 × 21 = 110.
        /// </summary>
        public System.Windows.Forms.Label label_dateTimePickerWithPrecisionDat_du;
        public obvaRel.Controls.DatDuPicker dateTimePickerWithPrecisionDat_du;
        public System.Windows.Forms.Label labelDat_duError;

        /// <summary>
        /// For optional fields the caption is a check box instead of a label. Checked means the
        /// field is present in the model, and unchecked means it is null.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_linkLabelExAutor;
        public obvaRel.Controls.LinkLabelEx linkLabelExAutor;
        public System.Windows.Forms.Label labelAutorError;

        public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_ak;
        /// <summary>
        /// Declared like the other editors but left null by InitializeComponent.
        /// Init_dateTimePickerWithPrecisionDat_ak creates it on demand.
        /// </summary>
        public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_ak;
        public System.Windows.Forms.Label labelDat_akError;

        public System.Windows.Forms.CheckBox checkBox_linkLabelExIid;
        public obvaRel.Controls.LinkLabelEx linkLabelExIid;
        public System.Windows.Forms.Label labelIidError;

        public System.Windows.Forms.CheckBox checkBox_linkLabelExUotAny;
        public obvaRel.Controls.LinkLabelEx linkLabelExUotAny;
        public System.Windows.Forms.Label labelUotAnyError;

        public System.Windows.Forms.CheckBox checkBox_nullableDateTimePickerExDat_ab;
        public obvaRel.Controls.NullableDateTimePickerEx nullableDateTimePickerExDat_ab;
        public System.Windows.Forms.Label labelDat_abError;

        public System.Windows.Forms.Label label_comboBoxTypedInd_oprav_sd;
        /// <summary>
        /// Holds the code as a string. Its list starts with a blank entry whose value is null,
        /// followed by the entries N, E and S.
        /// </summary>
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedInd_oprav_sd;
        public System.Windows.Forms.Label labelInd_oprav_sdError;

    /// <summary>
    /// Null until BindExact stores the bound record. The base class reaches the same object through
    /// Validatable.
    /// </summary>
    public urn_cz__mzcr_ns_dasta_ds4_ds_ip.uotType Model { get; set; }

    public override obvaRel.Xsd.IValidatable Validatable
    {
        get { return Model; }
    }

    /// <summary>
    /// Passed on to every nested control opened from a link label, so nested controls share this
    /// control's profile.
    /// </summary>
    public override obvaRel.Xsd.ValidationProfile Profile { get; set; }

    /// <summary>
    /// Only builds the controls. The editors are not tied to any data until BindExact attaches the
    /// handlers.
    /// </summary>
    public UserControlUotType()
    {
      InitializeComponent();
    }
    
    /// <summary>
    /// This is an explicit reference cast, so a model of any other IValidatable type throws
    /// InvalidCastException before anything is bound.
    /// </summary>
    public override void Bind( obvaRel.Xsd.IValidatable model )
    {
        BindExact( ( urn_cz__mzcr_ns_dasta_ds4_ds_ip.uotType )model );
    }

    public void BindExact( urn_cz__mzcr_ns_dasta_ds4_ds_ip.uotType model )
    {
            // Binding the same model again is a no-op; this check keeps the Click, CheckedChanged
            // and PropertyChanged handlers below from being attached a second time. Binding a
            // different model still adds a further set of handlers, and each closure reads Model
            // at run time.
            if( Model == model ) return;
            // Model is set before any handler is attached, so handlers that fire during the rest
            // of binding already see the new record.
            Model = model;
            
            // Each Click handler builds a new nested control and hands it the model's own
            // sub-object plus this control's Profile and Ctx. ShowDialog then blocks until the
            // dialog is closed.
            linkLabelExAutor.Click += ( object o, System.EventArgs e ) =>
            {
                // With no autor there is nothing to show, so the click does nothing.
                if( Model.autor == null ) return;
                var c = new UserControlAutorType { Profile = Profile, Ctx = this.Ctx };
                c.BindExact( Model.autor );
                var dg = new obvaRel.Controls.FormDialog( c ) { Text = "autor vložení nebo aktualizace údajů ”očkování proti tetanu”" };
                dg.ShowDialog();
            };
            
            linkLabelExIid.Click += ( object o, System.EventArgs e ) =>
            {
                if( Model.iid == null ) return;
                var c = new UserControlIidType { Profile = Profile, Ctx = this.Ctx };
                c.BindExact( Model.iid );
                var dg = new obvaRel.Controls.FormDialog( c ) { Text = "instance identifikátor" };
                dg.ShowDialog();
            };
            
            linkLabelExUotAny.Click += ( object o, System.EventArgs e ) =>
            {
                if( Model.uotAny == null ) return;
                var c = new UserControlAnyType { Profile = Profile, Ctx = this.Ctx };
                c.BindExact( Model.uotAny );
                var dg = new obvaRel.Controls.FormDialog( c ) { Text = "firemní blok" };
                dg.ShowDialog();
            };
            
            // dat_du has no check box and is bound unconditionally, so it is the only field of
            // this record that is always shown.
            dateTimePickerWithPrecisionDat_du.BindExact( Model.dat_du );

            if( Model.autor != null )
            {
                linkLabelExAutor.BindExact( Model.autor );
            }
            { var t = linkLabelExAutor; checkBox_linkLabelExAutor.Checked = t.Visible = Model.autor != null; };
            checkBox_linkLabelExAutor.CheckedChanged += ( object o, System.EventArgs e ) =>
            {
                if( checkBox_linkLabelExAutor.Checked )
                {
                    linkLabelExAutor.Visible = true;
                    // Re-checking the box restores the instance this link label was last bound to,
                    // when there is one, so an author block that was unchecked and then checked
                    // again keeps its old contents instead of starting empty.
                    if( Model.autor == null ) Model.autor = ( urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType )linkLabelExAutor.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType();
                    linkLabelExAutor.BindExact( Model.autor );
                }
                else
                {
                    // Unchecking clears the field in the model but leaves the link label bound to
                    // the old object, which is what the restore on re-check reads.
                    Model.autor = null;
                    linkLabelExAutor.Visible = false;
                }
            };

            // Unlike the link-label rows, the picker's visibility is not set here. When dat_ak is
            // null the picker is not created at all and the check box stays unchecked.
            if( Model.dat_ak != null )
            {
                // The dat_ak picker is not made in InitializeComponent, so it is null until it is
                // needed. Any code that touches it has to call
                // Init_dateTimePickerWithPrecisionDat_ak first.
                if( dateTimePickerWithPrecisionDat_ak == null ) Init_dateTimePickerWithPrecisionDat_ak();
                dateTimePickerWithPrecisionDat_ak.BindExact( Model.dat_ak );
                // Setting Checked here, before the CheckedChanged handler below is attached, marks
                // the field present without running that handler.
                checkBox_dateTimePickerWithPrecisionDat_ak.Checked = true;
            }
            checkBox_dateTimePickerWithPrecisionDat_ak.CheckedChanged += ( object o, System.EventArgs e ) =>
            {
                if( checkBox_dateTimePickerWithPrecisionDat_ak.Checked )
                {
                    // Create the picker on first use, because the box can be checked before dat_ak
                    // ever had a value.
                    if( dateTimePickerWithPrecisionDat_ak == null ) { Init_dateTimePickerWithPrecisionDat_ak(); }
                    dateTimePickerWithPrecisionDat_ak.Visible = true;
                    // Reuses the picker's last model if it has one, so unchecking and then
                    // re-checking keeps the earlier date.
                    if( Model.dat_ak == null ) Model.dat_ak = dateTimePickerWithPrecisionDat_ak.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
                    dateTimePickerWithPrecisionDat_ak.BindExact( Model.dat_ak );
                }
                else
                {
                    Model.dat_ak = null;
                    dateTimePickerWithPrecisionDat_ak.Visible = false;
                }
            };

            // The iid and uotAny rows repeat the autor pattern. Each binds when its value is
            // present, sets the check box and visibility, then attaches a handler that restores or
            // clears the field.
            if( Model.iid != null )
            {
                linkLabelExIid.BindExact( Model.iid );
            }
            { var t = linkLabelExIid; checkBox_linkLabelExIid.Checked = t.Visible = Model.iid != null; };
            checkBox_linkLabelExIid.CheckedChanged += ( object o, System.EventArgs e ) =>
            {
                if( checkBox_linkLabelExIid.Checked )
                {
                    linkLabelExIid.Visible = true;
                    if( Model.iid == null ) Model.iid = ( urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType )linkLabelExIid.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType();
                    linkLabelExIid.BindExact( Model.iid );
                }
                else
                {
                    Model.iid = null;
                    linkLabelExIid.Visible = false;
                }
            };

            if( Model.uotAny != null )
            {
                linkLabelExUotAny.BindExact( Model.uotAny );
            }
            { var t = linkLabelExUotAny; checkBox_linkLabelExUotAny.Checked = t.Visible = Model.uotAny != null; };
            checkBox_linkLabelExUotAny.CheckedChanged += ( object o, System.EventArgs e ) =>
            {
                if( checkBox_linkLabelExUotAny.Checked )
                {
                    linkLabelExUotAny.Visible = true;
                    if( Model.uotAny == null ) Model.uotAny = ( urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType )linkLabelExUotAny.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
                    linkLabelExUotAny.BindExact( Model.uotAny );
                }
                else
                {
                    Model.uotAny = null;
                    linkLabelExUotAny.Visible = false;
                }
            };

            // Validation runs before the picker and check box are filled, so the error label shows
            // the state of the model as it was loaded, before any handler fires.
            SetValidationResult( Model.ValidateDat_ab, labelDat_abError );
            // dat_ab is nullable, so the picker value is copied only when there is one. Otherwise
            // the picker keeps its initial value, which the CheckedChanged handler takes over if
            // the box is later checked.
            if( Model.dat_ab != null ) nullableDateTimePickerExDat_ab.Value = Model.dat_ab.Value;
            checkBox_nullableDateTimePickerExDat_ab.Checked = nullableDateTimePickerExDat_ab.Visible = Model.dat_ab != null;
            // This handler is attached before the CheckedChanged handler and before the Checked
            // assignment below. That way a later change to the picker value writes back to
            // Model.dat_ab and sets the check box again.
            nullableDateTimePickerExDat_ab.ValueChanged += ( object o, System.EventArgs e ) => NullableDateTimePickerExDat_abChanged();
            checkBox_nullableDateTimePickerExDat_ab.CheckedChanged += new System.EventHandler( ( object e, System.EventArgs o ) =>
            {
                // The error label is hidden along with the picker, so an old error does not stay
                // visible for a field that has been switched off.
                labelDat_abError.Visible = nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked;
                // Checking the box takes the picker's current value as the new dat_ab, so a newly
                // enabled field gets whatever the picker already shows rather than staying null.
                if( checkBox_nullableDateTimePickerExDat_ab.Checked ) { Model.dat_ab = nullableDateTimePickerExDat_ab.Value; nullableDateTimePickerExDat_ab.Select(); }
                else Model.dat_ab = null;
            } );
            // This repeats the assignment made just before the handlers were attached. With the
            // handlers now in place, the check box, the picker's visibility and Model.dat_ab end
            // up agreeing.
            checkBox_nullableDateTimePickerExDat_ab.Checked = nullableDateTimePickerExDat_ab.Visible = Model.dat_ab != null;

            // Same order as for dat_ab: validation first, then the combo box value, and only then
            // the two change handlers. Loading the value therefore does not write it back into the
            // model.
            SetValidationResult( Model.ValidateInd_oprav_sd, labelInd_oprav_sdError );
            comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
            comboBoxTypedInd_oprav_sd.TextChanged += new System.EventHandler( ( object o, System.EventArgs e ) => ComboBoxTypedInd_oprav_sdChanged() );
            comboBoxTypedInd_oprav_sd.SelectedValueChanged += ( object o, System.EventArgs e ) => ComboBoxTypedInd_oprav_sdChanged();
            // The subscription goes on the incoming model, so changes made in code or in a nested
            // dialog show up in this form. Every branch reads Model only at the moment the event
            // arrives.
            model.PropertyChanged += ( object o, System.ComponentModel.PropertyChangedEventArgs e ) =>
            {
                // Only the six property names below are handled. A PropertyChanged for any other
                // name, dat_du included, changes nothing in this control.
                if( e.PropertyName == "autor" )
                {
                    // Setting Checked raises CheckedChanged, which binds the link label again or
                    // clears the field. Those writes happen only when the check box state actually
                    // changes.
                    checkBox_linkLabelExAutor.Checked = Model.autor != null;
                    if( Model.autor != null ) linkLabelExAutor.BindExact( Model.autor );
                }
                else if( e.PropertyName == "dat_ak" )
                {
                    // The Checked assignment runs first. When it flips to true, the CheckedChanged
                    // handler creates the picker, so the BindExact call after it has a picker to
                    // bind.
                    checkBox_dateTimePickerWithPrecisionDat_ak.Checked = Model.dat_ak != null;
                    if( Model.dat_ak != null ) dateTimePickerWithPrecisionDat_ak.BindExact( Model.dat_ak );
                }
                else if( e.PropertyName == "iid" )
                {
                    checkBox_linkLabelExIid.Checked = Model.iid != null;
                    if( Model.iid != null ) linkLabelExIid.BindExact( Model.iid );
                }
                else if( e.PropertyName == "uotAny" )
                {
                    checkBox_linkLabelExUotAny.Checked = Model.uotAny != null;
                    if( Model.uotAny != null ) linkLabelExUotAny.BindExact( Model.uotAny );
                }
                else if( e.PropertyName == "dat_ab" )
                {
                    // Assigning the picker here raises ValueChanged, which writes the same value
                    // back into Model.dat_ab. Any change to that flow needs to keep the write
                    // idempotent so it does not loop.
                    nullableDateTimePickerExDat_ab.Value = Model.dat_ab;
                    SetValidationResult( Model.ValidateDat_ab, labelDat_abError );
                }
                else if( e.PropertyName == "ind_oprav_sd" )
                {
                    // Validation runs again after the combo box is updated, so the error label
                    // matches the value that came from the model.
                    comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
                    SetValidationResult( Model.ValidateInd_oprav_sd, labelInd_oprav_sdError );
                }
            };

            // Layout runs last, after every row has been filled and shown or hidden.
            obvaRel.Controls.VerticalFlowLayout.DoLayout( this );
            OnBound();
    }

    /// <summary>
    /// This copies the picker into Model.dat_ab and keeps the check box in step with it. A null
    /// picker value unchecks the box, which in turn hides the picker.
    /// </summary>
    public void NullableDateTimePickerExDat_abChanged()
    {
            Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
            // Setting Checked raises CheckedChanged only when the value flips. Turning it on makes
            // that handler assign the picker's value to Model.dat_ab a second time, with the same
            // value.
            checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;
            SetValidationResult( Model.ValidateDat_ab, labelDat_abError );
    }

    /// <summary>
    /// The combo box is wired to both TextChanged and SelectedValueChanged, so this can run twice
    /// for one edit. It only assigns and validates, so a second run has no further effect.
    /// </summary>
    public void ComboBoxTypedInd_oprav_sdChanged()
    {
            // The empty first entry maps to null, so ind_oprav_sd is left out of the model rather
            // than stored as "". For example, choosing "E" stores "E", and choosing the blank row
            // stores null.
            Model.ind_oprav_sd = comboBoxTypedInd_oprav_sd.Value == "" ? null : comboBoxTypedInd_oprav_sd.Value;
            // Validation reads the value just stored, so the error label follows every selection,
            // the blank one included.
            SetValidationResult( Model.ValidateInd_oprav_sd, labelInd_oprav_sdError );
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    public void InitializeComponent()
    {
      this.label_dateTimePickerWithPrecisionDat_du = new System.Windows.Forms.Label();
      this.dateTimePickerWithPrecisionDat_du = new obvaRel.Controls.DatDuPicker();
      this.labelDat_duError = new System.Windows.Forms.Label();
      this.checkBox_linkLabelExAutor = new System.Windows.Forms.CheckBox();
      this.linkLabelExAutor = new obvaRel.Controls.LinkLabelEx();
      this.labelAutorError = new System.Windows.Forms.Label();
      this.checkBox_dateTimePickerWithPrecisionDat_ak = new System.Windows.Forms.CheckBox();
      this.labelDat_akError = new System.Windows.Forms.Label();
      this.checkBox_linkLabelExIid = new System.Windows.Forms.CheckBox();
      this.linkLabelExIid = new obvaRel.Controls.LinkLabelEx();
      this.labelIidError = new System.Windows.Forms.Label();
      this.checkBox_linkLabelExUotAny = new System.Windows.Forms.CheckBox();
      this.linkLabelExUotAny = new obvaRel.Controls.LinkLabelEx();
      this.labelUotAnyError = new System.Windows.Forms.Label();
      this.checkBox_nullableDateTimePickerExDat_ab = new System.Windows.Forms.CheckBox();
      this.nullableDateTimePickerExDat_ab = new obvaRel.Controls.NullableDateTimePickerEx();
      this.labelDat_abError = new System.Windows.Forms.Label();
      this.label_comboBoxTypedInd_oprav_sd = new System.Windows.Forms.Label();
      this.comboBoxTypedInd_oprav_sd = new obvaRel.Controls.ComboBoxTyped<string>();
      this.labelInd_oprav_sdError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // label_dateTimePickerWithPrecisionDat_du
      // 
      this.label_dateTimePickerWithPrecisionDat_du.Name = "label_dateTimePickerWithPrecisionDat_du";
      this.label_dateTimePickerWithPrecisionDat_du.Location = new System.Drawing.Point( 5, 5 );
      this.label_dateTimePickerWithPrecisionDat_du.Size = new System.Drawing.Size( 150, 21 );
      this.label_dateTimePickerWithPrecisionDat_du.Text = "datum očkování proti tetanu";
      this.label_dateTimePickerWithPrecisionDat_du.AutoEllipsis = true;
      this.label_dateTimePickerWithPrecisionDat_du.SetToolTip( "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAV.htm#dat_du_pok\">dat_du - pokyny</a>" );
      this.label_dateTimePickerWithPrecisionDat_du.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      this.label_dateTimePickerWithPrecisionDat_du.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      // 
      // dateTimePickerWithPrecisionDat_du
      // 
      this.dateTimePickerWithPrecisionDat_du.Name = "dateTimePickerWithPrecisionDat_du";
      this.dateTimePickerWithPrecisionDat_du.Location = new System.Drawing.Point( 156, 5 );
      this.dateTimePickerWithPrecisionDat_du.Size = new System.Drawing.Size( 300, 21 );
      this.dateTimePickerWithPrecisionDat_du.SetToolTip( "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAV.htm#dat_du_pok\">dat_du - pokyny</a>" );
      this.dateTimePickerWithPrecisionDat_du.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      this.dateTimePickerWithPrecisionDat_du.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      // 
      // labelDat_duError
      // 
      this.labelDat_duError.Name = "labelDat_duError";
      this.labelDat_duError.Location = new System.Drawing.Point( 457, 5 );
      this.labelDat_duError.Size = new System.Drawing.Size( 150, 21 );
      this.labelDat_duError.AutoEllipsis = true;
      this.labelDat_duError.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(0)), ((byte)(0)));
      this.labelDat_duError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      this.labelDat_duError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      // 
      // checkBox_linkLabelExAutor
      // 
      this.checkBox_linkLabelExAutor.Name = "checkBox_linkLabelExAutor";
      this.checkBox_linkLabelExAutor.Location = new System.Drawing.Point( 5, 26 );
      this.checkBox_linkLabelExAutor.Size = new System.Drawing.Size( 150, 21 );
      this.checkBox_linkLabelExAutor.Text = "autor vložení nebo aktualizace údajů ”očkování proti tetanu”";
      this.checkBox_linkLabelExAutor.AutoEllipsis = true;
      this.checkBox_linkLabelExAutor.SetToolTip( "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAV.htm#autor_pok\">autor - pokyny</a>" );
      this.checkBox_linkLabelExAutor.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      this.checkBox_linkLabelExAutor.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      // 
      // linkLabelExAutor
      // 
      this.linkLabelExAutor.Name = "linkLabelExAutor";
      this.linkLabelExAutor.Location = new System.Drawing.Point( 156, 26 );
      this.linkLabelExAutor.Size = new System.Drawing.Size( 300, 21 );
      this.linkLabelExAutor.Text = "Zobrazit";
      this.linkLabelExAutor.SetToolTip( "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAV.htm#autor_pok\">autor - pokyny</a>" );
      this.linkLabelExAutor.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      this.linkLabelExAutor.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      // 
      // labelAutorError
      // 
      this.labelAutorError.Name = "labelAutorError";
      this.labelAutorError.Location = new System.Drawing.Point( 457, 26 );
      this.labelAutorError.Size = new System.Drawing.Size( 150, 21 );
      this.labelAutorError.AutoEllipsis = true;
      this.labelAutorError.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(0)), ((byte)(0)));
      this.labelAutorError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      this.labelAutorError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      // 
      // checkBox_dateTimePickerWithPrecisionDat_ak
      // 
      this.checkBox_dateTimePickerWithPrecisionDat_ak.Name = "checkBox_dateTimePickerWithPrecisionDat_ak";
      this.checkBox_dateTimePickerWithPrecisionDat_ak.Location = new System.Drawing.Point( 5, 47 );
      this.checkBox_dateTimePickerWithPrecisionDat_ak.Size = new System.Drawing.Size( 150, 21 );
      this.checkBox_dateTimePickerWithPrecisionDat_ak.Text = "dat_ak";
      this.checkBox_dateTimePickerWithPrecisionDat_ak.AutoEllipsis = true;
      this.checkBox_dateTimePickerWithPrecisionDat_ak.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      this.checkBox_dateTimePickerWithPrecisionDat_ak.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      // 
      // labelDat_akError
      // 
      this.labelDat_akError.Name = "labelDat_akError";
      this.labelDat_akError.Location = new System.Drawing.Point( 457, 47 );
      this.labelDat_akError.Size = new System.Drawing.Size( 150, 21 );
      this.labelDat_akError.AutoEllipsis = true;
      this.labelDat_akError.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(0)), ((byte)(0)));
      this.labelDat_akError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      this.labelDat_akError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      // 
      // checkBox_linkLabelExIid
      // 
      this.checkBox_linkLabelExIid.Name = "checkBox_linkLabelExIid";
      this.checkBox_linkLabelExIid.Location = new System.Drawing.Point( 5, 68 );
      this.checkBox_linkLabelExIid.Size = new System.Drawing.Size( 150, 21 );
      this.checkBox_linkLabelExIid.Text = "instance identifikátor";
      this.checkBox_linkLabelExIid.AutoEllipsis = true;
      this.checkBox_linkLabelExIid.SetToolTip( "pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele" );
      this.checkBox_linkLabelExIid.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      this.checkBox_linkLabelExIid.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      // 
      // linkLabelExIid
      // 
      this.linkLabelExIid.Name = "linkLabelExIid";
      this.linkLabelExIid.Location = new System.Drawing.Point( 156, 68 );
      this.linkLabelExIid.Size = new System.Drawing.Size( 300, 21 );
      this.linkLabelExIid.Text = "Zobrazit";
      this.linkLabelExIid.SetToolTip( "pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele" );
      this.linkLabelExIid.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      this.linkLabelExIid.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      // 
      // labelIidError
      // 
      this.labelIidError.Name = "labelIidError";
      this.labelIidError.Location = new System.Drawing.Point( 457, 68 );
      this.labelIidError.Size = new System.Drawing.Size( 150, 21 );
      this.labelIidError.AutoEllipsis = true;
      this.labelIidError.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(0)), ((byte)(0)));
      this.labelIidError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      this.labelIidError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      // 
      // checkBox_linkLabelExUotAny
      // 
      this.checkBox_linkLabelExUotAny.Name = "checkBox_linkLabelExUotAny";
      this.checkBox_linkLabelExUotAny.Location = new System.Drawing.Point( 5, 89 );
      this.checkBox_linkLabelExUotAny.Size = new System.Drawing.Size( 150, 21 );
      this.checkBox_linkLabelExUotAny.Text = "firemní blok";
      this.checkBox_linkLabelExUotAny.AutoEllipsis = true;
      this.checkBox_linkLabelExUotAny.SetToolTip( "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>" );
      this.checkBox_linkLabelExUotAny.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      this.checkBox_linkLabelExUotAny.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      // 
      // linkLabelExUotAny
      // 
      this.linkLabelExUotAny.Name = "linkLabelExUotAny";
      this.linkLabelExUotAny.Location = new System.Drawing.Point( 156, 89 );
      this.linkLabelExUotAny.Size = new System.Drawing.Size( 300, 21 );
      this.linkLabelExUotAny.Text = "Zobrazit";
      this.linkLabelExUotAny.SetToolTip( "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>" );
      this.linkLabelExUotAny.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      this.linkLabelExUotAny.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      // 
      // labelUotAnyError
      // 
      this.labelUotAnyError.Name = "labelUotAnyError";
      this.labelUotAnyError.Location = new System.Drawing.Point( 457, 89 );
      this.labelUotAnyError.Size = new System.Drawing.Size( 150, 21 );
      this.labelUotAnyError.AutoEllipsis = true;
      this.labelUotAnyError.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(0)), ((byte)(0)));
      this.labelUotAnyError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      this.labelUotAnyError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      // 
      // checkBox_nullableDateTimePickerExDat_ab
      // 
      this.checkBox_nullableDateTimePickerExDat_ab.Name = "checkBox_nullableDateTimePickerExDat_ab";
      this.checkBox_nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point( 5, 110 );
      this.checkBox_nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size( 150, 21 );
      this.checkBox_nullableDateTimePickerExDat_ab.Text = "datum a čas aktualizace bloku očkování proti tetanu";
      this.checkBox_nullableDateTimePickerExDat_ab.AutoEllipsis = true;
      this.checkBox_nullableDateTimePickerExDat_ab.SetToolTip( "pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení" );
      this.checkBox_nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      this.checkBox_nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      // 
      // nullableDateTimePickerExDat_ab
      // 
      this.nullableDateTimePickerExDat_ab.Name = "nullableDateTimePickerExDat_ab";
      this.nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point( 156, 110 );
      this.nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size( 300, 21 );
      this.nullableDateTimePickerExDat_ab.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.nullableDateTimePickerExDat_ab.CustomFormat = "dd.MM.yyyy HH:mm:ss";
      this.nullableDateTimePickerExDat_ab.SetToolTip( "pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení" );
      this.nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      this.nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      // 
      // labelDat_abError
      // 
      this.labelDat_abError.Name = "labelDat_abError";
      this.labelDat_abError.Location = new System.Drawing.Point( 457, 110 );
      this.labelDat_abError.Size = new System.Drawing.Size( 150, 21 );
      this.labelDat_abError.AutoEllipsis = true;
      this.labelDat_abError.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(0)), ((byte)(0)));
      this.labelDat_abError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      this.labelDat_abError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      // 
      // label_comboBoxTypedInd_oprav_sd
      // 
      this.label_comboBoxTypedInd_oprav_sd.Name = "label_comboBoxTypedInd_oprav_sd";
      this.label_comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point( 5, 131 );
      this.label_comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size( 150, 21 );
      this.label_comboBoxTypedInd_oprav_sd.Text = "indikace opravného sdělení";
      this.label_comboBoxTypedInd_oprav_sd.AutoEllipsis = true;
      this.label_comboBoxTypedInd_oprav_sd.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      this.label_comboBoxTypedInd_oprav_sd.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      // 
      // comboBoxTypedInd_oprav_sd
      // 
      this.comboBoxTypedInd_oprav_sd.Name = "comboBoxTypedInd_oprav_sd";
      this.comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point( 156, 131 );
      this.comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size( 300, 21 );
      this.comboBoxTypedInd_oprav_sd.DataSource = new obvaRel.Controls.TextValue[] { new obvaRel.Controls.TextValue { Value = null, Text = "" }, new obvaRel.Controls.TextValue { Value = "N", Text = "nejedná se o opravu" }, new obvaRel.Controls.TextValue { Value = "E", Text = "sděluje se opětovně, jedná se o opravu původního chybného sdělení" }, new obvaRel.Controls.TextValue { Value = "S", Text = "původní sdělení stornovat! (bez dodání nové hodnoty)" } };
      this.comboBoxTypedInd_oprav_sd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxTypedInd_oprav_sd.DisplayMember = "Text";
      this.comboBoxTypedInd_oprav_sd.ValueMember = "Value";
      this.comboBoxTypedInd_oprav_sd.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      this.comboBoxTypedInd_oprav_sd.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      // 
      // labelInd_oprav_sdError
      // 
      this.labelInd_oprav_sdError.Name = "labelInd_oprav_sdError";
      this.labelInd_oprav_sdError.Location = new System.Drawing.Point( 457, 131 );
      this.labelInd_oprav_sdError.Size = new System.Drawing.Size( 150, 21 );
      this.labelInd_oprav_sdError.AutoEllipsis = true;
      this.labelInd_oprav_sdError.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(0)), ((byte)(0)));
      this.labelInd_oprav_sdError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      this.labelInd_oprav_sdError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add( this.label_dateTimePickerWithPrecisionDat_du );
      this.Controls.Add( this.dateTimePickerWithPrecisionDat_du );
      this.Controls.Add( this.labelDat_duError );
      this.Controls.Add( this.checkBox_linkLabelExAutor );
      this.Controls.Add( this.linkLabelExAutor );
      this.Controls.Add( this.labelAutorError );
      this.Controls.Add( this.checkBox_dateTimePickerWithPrecisionDat_ak );
      this.Controls.Add( this.dateTimePickerWithPrecisionDat_ak );
      this.Controls.Add( this.labelDat_akError );
      this.Controls.Add( this.checkBox_linkLabelExIid );
      this.Controls.Add( this.linkLabelExIid );
      this.Controls.Add( this.labelIidError );
      this.Controls.Add( this.checkBox_linkLabelExUotAny );
      this.Controls.Add( this.linkLabelExUotAny );
      this.Controls.Add( this.labelUotAnyError );
      this.Controls.Add( this.checkBox_nullableDateTimePickerExDat_ab );
      this.Controls.Add( this.nullableDateTimePickerExDat_ab );
      this.Controls.Add( this.labelDat_abError );
      this.Controls.Add( this.label_comboBoxTypedInd_oprav_sd );
      this.Controls.Add( this.comboBoxTypedInd_oprav_sd );
      this.Controls.Add( this.labelInd_oprav_sdError );
      this.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      this.Name = "userControlUotType";
      this.Text = "userControlUotType";
      this.Padding = new System.Windows.Forms.Padding( 5, 5, 5, 5 );
      this.ClientSize = new System.Drawing.Size( 610, 157 );
      this.ResumeLayout( false );
    }

    /// <summary>
    /// This builds the dat_ak picker outside the designer code, at the same column and row (156,
    /// 47) that the designer layout reserves for it between the check box and the error label. It
    /// also adds the picker to Controls, so it must run only once per control.
    /// </summary>
    public void Init_dateTimePickerWithPrecisionDat_ak()
    {
      this.dateTimePickerWithPrecisionDat_ak = new obvaRel.Controls.DatXxPicker();
      this.Controls.Add( this.dateTimePickerWithPrecisionDat_ak );
      this.dateTimePickerWithPrecisionDat_ak.Name = "dateTimePickerWithPrecisionDat_ak";
      // x = 156 is the editor column and y = 47 is the third row. This matches
      // checkBox_dateTimePickerWithPrecisionDat_ak at (5, 47) and labelDat_akError at (457, 47).
      this.dateTimePickerWithPrecisionDat_ak.Location = new System.Drawing.Point( 156, 47 );
      this.dateTimePickerWithPrecisionDat_ak.Size = new System.Drawing.Size( 300, 21 );
      this.dateTimePickerWithPrecisionDat_ak.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
      this.dateTimePickerWithPrecisionDat_ak.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
    }
    #endregion

    /// <summary>
    /// Fields that are still null produce "", and those entries are filtered out. An unbuilt dat_ak
    /// picker therefore leaves no empty entry in the joined string.
    /// </summary>
    public override string ToString()
    {
      // The array has 22 entries. With components and the unbuilt dat_ak picker both null, at most
      // 20 entries remain, each separated from the next by ", ".
      return obvaRel.Util.LinqUtil.Join(
        ( new string[] {
          "" + this.components,
          "" + this.label_dateTimePickerWithPrecisionDat_du,
          "" + this.dateTimePickerWithPrecisionDat_du,
          "" + this.labelDat_duError,
          "" + this.checkBox_linkLabelExAutor,
          "" + this.linkLabelExAutor,
          "" + this.labelAutorError,
          "" + this.checkBox_dateTimePickerWithPrecisionDat_ak,
          "" + this.dateTimePickerWithPrecisionDat_ak,
          "" + this.labelDat_akError,
          "" + this.checkBox_linkLabelExIid,
          "" + this.linkLabelExIid,
          "" + this.labelIidError,
          "" + this.checkBox_linkLabelExUotAny,
          "" + this.linkLabelExUotAny,
          "" + this.labelUotAnyError,
          "" + this.checkBox_nullableDateTimePickerExDat_ab,
          "" + this.nullableDateTimePickerExDat_ab,
          "" + this.labelDat_abError,
          "" + this.label_comboBoxTypedInd_oprav_sd,
          "" + this.comboBoxTypedInd_oprav_sd,
          "" + this.labelInd_oprav_sdError,
        } ).Where( o => o != "" ),
        ", " );
    }

  }
}
