/*
 * Edits one vchzType record in a WinForms panel. Each row holds a checkbox, an editor and a red
 * error label, covering an optional start date, four text fields and two indicator fields.
 * BindExact copies the model into the controls, attaches the control handlers on the first bind
 * only, subscribes to the model's PropertyChanged, then lays out the rows and raises OnBound.
 * After that, user edits go from a control through its sync method into the model and its
 * validator, and changes made elsewhere come back through Model_PropertyChanged. A ticked checkbox
 * means the field is present, and unticking writes null into the model.
 */
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4
{
    /// <summary>
    /// Ctx comes from the base class and is only passed on to the date dialog. Profile is passed on
    /// the same way.
    /// </summary>
    public class UserControlVchzType: UserControlBaseWithCtx<Ctx>
    {
        #region Properties

        /// <summary>
        /// Null until BindExact runs. The handlers and Validatable all read it, so none of them may
        /// run before binding.
        /// </summary>
        public vchzType Model { get; set; }

        /// <summary>
        /// Set at the end of the first BindExact and never reset, so each control handler is
        /// attached once however many models are bound. The lambdas read the Model property when
        /// they run, so after a rebind they act on the newest model.
        /// </summary>
        private bool handlersAttached;

            #region UserControlBase

            /// <summary>
            /// Validation goes through the bound model, so the panel reports nothing until a model
            /// is bound.
            /// </summary>
            override public IValidatable Validatable => Model;

            /// <summary>
            /// Handed to the nested date editor opened from the link label, so that editor
            /// validates with the same profile as this panel.
            /// </summary>
            override public ValidationProfile Profile { get; set; }

            #endregion UserControlBase

        #endregion Properties

        /// <summary>
        /// Only builds the controls. Nothing is bound here, so Model stays null and no handler
        /// exists until BindExact runs.
        /// </summary>
        public UserControlVchzType()
        {
            InitializeComponent();
        }

        #region UserControlBase

        /// <summary>
        /// Callers working through the base type land here, so BindExact is the single binding
        /// path.
        /// </summary>
        override public void Bind(IValidatable model)
        {
            // A model that is not a vchzType throws InvalidCastException here instead of binding
            // partly.
            BindExact((vchzType)model);
        }
        /// <summary>
        /// The model must be non-null, because every block below reads its fields directly. Each
        /// field block keeps the same order: validate, copy the value into the control, set the
        /// checkbox and editor state, attach handlers on the first bind only, then set the state
        /// again.
        /// </summary>
        public void BindExact( vchzType model )
        {
            // Binding the same instance again returns here, so the handlers below are attached
            // only once for that model.
            if(Model == model)
                return;

            // Unsubscribing from the previous model stops its later changes from rewriting
            // controls that now show another model.
            if (Model != null)
                Model.PropertyChanged -= Model_PropertyChanged;
            // Assigned before any control is touched. On a rebind, setting Text or Checked below
            // fires handlers that read Model, and they must write into the new instance, not the
            // old one.
            Model = model;

            #region linkLabelExDath_od
            if (!handlersAttached)
            linkLabelExDath_od.Click +=
            ( o, e ) =>
                {
                    // With no start date there is nothing to edit, so the click opens no dialog.
                    if (Model.dath_od == null)
                        return;
                    // The dialog gets the same profile and context so the nested date is checked
                    // by the same rules as this panel.
                    var userControl = new UserControlDath_xxType { Profile = Profile, Ctx = Ctx };
                    userControl.BindExact( Model.dath_od );
                    // The dialog's result is not read. Whatever the nested editor changed is left
                    // as it is once ShowDialog returns.
                    new FormDialog( userControl )
                    {
                        // The dialog title is the same caption as the checkbox of this row.
                        Text = "datum začátku vycházek",
                    }.ShowDialog();
                };
            // Model
            if (Model.dath_od != null)
            {
                // Only a present date is bound. With none, the label keeps whatever model it
                // already had, and the checkbox handler can reuse that model on a later tick.
                linkLabelExDath_od.BindExact( Model.dath_od );
            }
            // View
            linkLabelExDath_od.Visible = checkBox_linkLabelExDath_od.Checked = ( Model.dath_od == null ? false : true );
            //
            if (!handlersAttached)
            checkBox_linkLabelExDath_od.CheckedChanged +=
            ( o, e ) =>
                {
                    if (checkBox_linkLabelExDath_od.Checked == true)
                    {
                        linkLabelExDath_od.Visible = true;
                        // Reusing the label's last model means a date removed by unticking
                        // reappears when the box is ticked again. A new empty dath_xxType is
                        // created only when the label has no model.
                        if (Model.dath_od == null)
                            Model.dath_od = (dath_xxType)linkLabelExDath_od.Model ?? new dath_xxType();
                        // Rebinding on every tick makes the label show the date just stored,
                        // whether it was reused or newly created.
                        linkLabelExDath_od.BindExact( Model.dath_od );
                    }
                    else
                    {
                        // The model field is cleared here, but the label keeps its old model. The
                        // label object therefore outlives the field and is what makes re-ticking
                        // restore the date.
                        Model.dath_od = null;

                        linkLabelExDath_od.Visible = false;
                    }
                };
            #endregion linkLabelExDath_od

            #region textBoxVch1_od
            // validation
            SetValidationResult( Model.ValidateVch1_od, labelVch1_odError );
            // Model
            textBoxVch1_od.Text = Model.vch1_od;
            // view
            checkBox_textBoxVch1_od.Checked =
            textBoxVch1_od.Enabled = ( Model.vch1_od == null ? false : true );
            // event handlers
            if (!handlersAttached)
            textBoxVch1_od.TextChanged +=
                ( o, e ) => TextBoxVch1_odChanged();
            // KeyUp runs the same sync as TextChanged, so the model and the error label are
            // refreshed after every key, not only when the text actually changes.
            if (!handlersAttached)
            textBoxVch1_od.KeyUp +=
                ( o, e ) => TextBoxVch1_odChanged();
            //
            if (!handlersAttached)
            checkBox_textBoxVch1_od.CheckedChanged +=
            ( e, o ) =>
                {
                    // Unticking also hides the error label, so a message about a field that is now
                    // absent is not left on screen.
                    labelVch1_odError.Visible =
                        textBoxVch1_od.Enabled = checkBox_textBoxVch1_od.Checked;
                    // Ticking hands the value back to the model and focuses the box. Unticking
                    // sets the field to null, and the text stays in the box so re-ticking brings
                    // it back.
                    if(checkBox_textBoxVch1_od.Checked == true)
                    {
                        // The current text goes into the model unchanged, even when it is empty.
                        // Only later typing turns an empty box into null.
                        Model.vch1_od = textBoxVch1_od.Text;
                        // Select moves the focus into the re-enabled box so the user can type
                        // straight away.
                        textBoxVch1_od.Select();
                    }
                    else
                        Model.vch1_od = null;
                };
            //
            textBoxVch1_od.Enabled =
            checkBox_textBoxVch1_od.Checked = ( Model.vch1_od == null ? false : true );
            #endregion textBoxVch1_od

            #region textBoxVch1_do
            // validation
            SetValidationResult( Model.ValidateVch1_do, labelVch1_doError );
            // Model
            textBoxVch1_do.Text = Model.vch1_do;
            // view
            checkBox_textBoxVch1_do.Checked =
            textBoxVch1_do.Enabled = ( Model.vch1_do == null ? false : true );
            // event handlers
            if (!handlersAttached)
            textBoxVch1_do.TextChanged +=
                ( o, e ) => TextBoxVch1_doChanged();
            if (!handlersAttached)
            textBoxVch1_do.KeyUp +=
                ( o, e ) => TextBoxVch1_doChanged();
            //
            if (!handlersAttached)
            checkBox_textBoxVch1_do.CheckedChanged +=
            ( e, o ) =>
                {
                    // This row works like vch1_od: the error label follows the checkbox, and the
                    // box is enabled only while ticked.
                    labelVch1_doError.Visible =
                        textBoxVch1_do.Enabled = checkBox_textBoxVch1_do.Checked;
                    if(checkBox_textBoxVch1_do.Checked == true)
                    {
                        // Example: the box is disabled, still holding "abc", and vch1_do is null.
                        // Ticking stores "abc" back into vch1_do without any typing.
                        Model.vch1_do = textBoxVch1_do.Text;
                        textBoxVch1_do.Select();
                    }
                    else
                        Model.vch1_do = null;
                };
            //
            textBoxVch1_do.Enabled =
            checkBox_textBoxVch1_do.Checked = ( Model.vch1_do == null ? false : true );
            #endregion textBoxVch1_do

            #region textBoxVch2_od
            // validation
            SetValidationResult( Model.ValidateVch2_od, labelVch2_odError );
            // Model
            textBoxVch2_od.Text = Model.vch2_od;
            // view
            checkBox_textBoxVch2_od.Checked =
            textBoxVch2_od.Enabled = ( Model.vch2_od == null ? false : true );
            // event handlers
            if (!handlersAttached)
            textBoxVch2_od.TextChanged +=
                ( o, e ) => TextBoxVch2_odChanged();
            // Every text row wires three handlers: TextChanged and KeyUp both run the row's sync
            // method, and CheckedChanged toggles whether the field is present.
            if (!handlersAttached)
            textBoxVch2_od.KeyUp +=
                ( o, e ) => TextBoxVch2_odChanged();
            //
            if (!handlersAttached)
            checkBox_textBoxVch2_od.CheckedChanged +=
            ( e, o ) =>
                {
                    labelVch2_odError.Visible =
                        textBoxVch2_od.Enabled = checkBox_textBoxVch2_od.Checked;
                    if(checkBox_textBoxVch2_od.Checked == true)
                    {
                        // Example: while unticked, the box keeps its text "x" and vch2_od is null.
                        // Ticking stores "x" again and focuses the box.
                        Model.vch2_od = textBoxVch2_od.Text;
                        textBoxVch2_od.Select();
                    }
                    else
                        Model.vch2_od = null;
                };
            //
            textBoxVch2_od.Enabled =
            checkBox_textBoxVch2_od.Checked = ( Model.vch2_od == null ? false : true );
            #endregion textBoxVch2_od

            #region textBoxVch2_do
            // validation
            SetValidationResult( Model.ValidateVch2_do, labelVch2_doError );
            // Model
            textBoxVch2_do.Text = Model.vch2_do;
            // view
            checkBox_textBoxVch2_do.Checked =
            textBoxVch2_do.Enabled = ( Model.vch2_do == null ? false : true );
            // event handlers
            if (!handlersAttached)
            textBoxVch2_do.TextChanged +=
                ( o, e ) => TextBoxVch2_doChanged();
            if (!handlersAttached)
            textBoxVch2_do.KeyUp +=
                ( o, e ) => TextBoxVch2_doChanged();
            //
            if (!handlersAttached)
            checkBox_textBoxVch2_do.CheckedChanged +=
            ( e, o ) =>
                {
                    labelVch2_doError.Visible =
                        textBoxVch2_do.Enabled = checkBox_textBoxVch2_do.Checked;
                    if(checkBox_textBoxVch2_do.Checked == true)
                    {
                        Model.vch2_do = textBoxVch2_do.Text;
                        textBoxVch2_do.Select();
                    }
                    else
                        Model.vch2_do = null;
                };
            //
            textBoxVch2_do.Enabled =
            checkBox_textBoxVch2_do.Checked = ( Model.vch2_do == null ? false : true );
            #endregion textBoxVch2_do

            #region comboBoxTypedInd_vch_pvl
            // validation
            SetValidationResult( Model.ValidateInd_vch_pvl, labelInd_vch_pvlError );
            // Model
            comboBoxTypedInd_vch_pvl.Value = Model.ind_vch_pvl;
            // View
            checkBox_comboBoxTypedInd_vch_pvl.Checked =
            comboBoxTypedInd_vch_pvl.Visible = ( Model.ind_vch_pvl == null ? false : true );
            //
            if (!handlersAttached)
            comboBoxTypedInd_vch_pvl.TextChanged +=
                ( o, e ) => ComboBoxTypedInd_vch_pvlChanged();
            // In a DropDownList both events can fire for one pick. The sync is idempotent, so
            // running it twice does no harm.
            if (!handlersAttached)
            comboBoxTypedInd_vch_pvl.SelectedValueChanged +=
                ( o, e ) => ComboBoxTypedInd_vch_pvlChanged();
            //
            if (!handlersAttached)
            checkBox_comboBoxTypedInd_vch_pvl.CheckedChanged +=
            ( e, o ) =>
                {
                    // The combo boxes are hidden rather than disabled when unticked, unlike the
                    // text boxes.
                    labelInd_vch_pvlError.Visible =
                    comboBoxTypedInd_vch_pvl.Visible = checkBox_comboBoxTypedInd_vch_pvl.Checked;

                    // Ticking shows the combo, and unticking hides it together with its error
                    // label.
                    if (checkBox_comboBoxTypedInd_vch_pvl.Checked == true)
                    {
                        // Ticking stores whatever entry is selected, which can be the blank one,
                        // so the field may be null while the checkbox shows ticked.
                        Model.ind_vch_pvl = comboBoxTypedInd_vch_pvl.Value;
                        comboBoxTypedInd_vch_pvl.Select();
                    }
                    else
                        Model.ind_vch_pvl = null;
                };
            //
            comboBoxTypedInd_vch_pvl.Visible =
            checkBox_comboBoxTypedInd_vch_pvl.Checked = ( Model.ind_vch_pvl == null ? false : true );
            #endregion comboBoxTypedInd_vch_pvl

            #region comboBoxTypedInd_vch_zrs
            // validation
            SetValidationResult( Model.ValidateInd_vch_zrs, labelInd_vch_zrsError );
            // Model
            comboBoxTypedInd_vch_zrs.Value = Model.ind_vch_zrs;
            // View
            checkBox_comboBoxTypedInd_vch_zrs.Checked =
            comboBoxTypedInd_vch_zrs.Visible = ( Model.ind_vch_zrs == null ? false : true );
            //
            if (!handlersAttached)
            comboBoxTypedInd_vch_zrs.TextChanged +=
                ( o, e ) => ComboBoxTypedInd_vch_zrsChanged();
            // Both events feed the same sync method, exactly as for ind_vch_pvl.
            if (!handlersAttached)
            comboBoxTypedInd_vch_zrs.SelectedValueChanged +=
                ( o, e ) => ComboBoxTypedInd_vch_zrsChanged();
            //
            if (!handlersAttached)
            checkBox_comboBoxTypedInd_vch_zrs.CheckedChanged +=
            ( e, o ) =>
                {
                    // Hiding rather than disabling means an absent indicator shows no editor at
                    // all, only its checkbox.
                    labelInd_vch_zrsError.Visible =
                    comboBoxTypedInd_vch_zrs.Visible = checkBox_comboBoxTypedInd_vch_zrs.Checked;

                    if (checkBox_comboBoxTypedInd_vch_zrs.Checked == true)
                    {
                        // Example: with "N" selected, ticking stores "N". With the blank entry
                        // selected, Value is null, so the field stays absent even though the box
                        // is ticked.
                        Model.ind_vch_zrs = comboBoxTypedInd_vch_zrs.Value;
                        comboBoxTypedInd_vch_zrs.Select();
                    }
                    else
                        Model.ind_vch_zrs = null;
                };
            //
            comboBoxTypedInd_vch_zrs.Visible =
            checkBox_comboBoxTypedInd_vch_zrs.Checked = ( Model.ind_vch_zrs == null ? false : true );
            #endregion comboBoxTypedInd_vch_zrs

            // event handlers

            handlersAttached = true;
            // Subscribed only after all controls are filled. The model writes made by control
            // handlers during this bind therefore do not loop back through Model_PropertyChanged.
            // The parameter is the same instance as Model at this point.
            model.PropertyChanged += Model_PropertyChanged;

            // Layout runs only after every control's Visible state is final, so hidden rows can be
            // skipped by the vertical flow.
            VerticalFlowLayout.DoLayout( this );

            // Called last, so anything reacting to the bound event sees the model, the handlers
            // and the layout all in place.
            OnBound();
        }

        #endregion UserControlBase

        #region Methods

        /// <summary>
        /// Typing and ticking treat empty input differently. Here an empty box becomes null, and
        /// null unticks the checkbox, so clearing the text also drops the field from the model.
        /// Ticking an empty box stores the empty string as it stands.
        /// </summary>
        public void TextBoxVch1_odChanged() {
            Model.vch1_od             = textBoxVch1_od.Text == "" ? null : textBoxVch1_od.Text;
            // Setting Checked to its current value raises no event. Example: the user deletes the
            // last character, so the text "" gives null and the checkbox unticks. Its handler then
            // disables the box and hides the error label, so the user must tick again before
            // typing.
            checkBox_textBoxVch1_od.Checked = Model.vch1_od != null;
            // Validation runs after the model write, so the label reflects the stored value, which
            // is null for an empty box.
            SetValidationResult( Model.ValidateVch1_od, labelVch1_odError );
        }

        /// <summary>
        /// Runs on both TextChanged and KeyUp. Each call rebuilds the model value, the checkbox and
        /// the error label from the box's current text alone.
        /// </summary>
        public void TextBoxVch1_doChanged() {
            Model.vch1_do             = textBoxVch1_do.Text == "" ? null : textBoxVch1_do.Text;
            checkBox_textBoxVch1_do.Checked = Model.vch1_do != null;
            SetValidationResult( Model.ValidateVch1_do, labelVch1_doError );
        }

        /// <summary>
        /// Same sync as the other text rows. Its result depends only on the text at the moment of
        /// the call, so repeated calls leave the same state.
        /// </summary>
        public void TextBoxVch2_odChanged() {
            Model.vch2_od             = textBoxVch2_od.Text == "" ? null : textBoxVch2_od.Text;
            checkBox_textBoxVch2_od.Checked = Model.vch2_od != null;
            SetValidationResult( Model.ValidateVch2_od, labelVch2_odError );
        }

        /// <summary>
        /// As with the other text rows, an empty box here unticks its own checkbox and so disables
        /// itself.
        /// </summary>
        public void TextBoxVch2_doChanged() {
            Model.vch2_do             = textBoxVch2_do.Text == "" ? null : textBoxVch2_do.Text;
            checkBox_textBoxVch2_do.Checked = Model.vch2_do != null;
            SetValidationResult( Model.ValidateVch2_do, labelVch2_doError );
        }

        public void ComboBoxTypedInd_vch_pvlChanged() {
            // The blank first entry in the list clears the field. Either a null or an empty Value
            // is stored as null, and that unticks the checkbox.
            Model.ind_vch_pvl         = comboBoxTypedInd_vch_pvl.Value == "" ? null : comboBoxTypedInd_vch_pvl.Value;
            // Example: the blank entry is picked while the box is ticked. null is stored, the
            // checkbox unticks, and its handler hides the combo and its error label.
            checkBox_comboBoxTypedInd_vch_pvl.Checked = Model.ind_vch_pvl != null;
            SetValidationResult( Model.ValidateInd_vch_pvl, labelInd_vch_pvlError );
        }

        /// <summary>
        /// Same rule as ind_vch_pvl. The list offers only the blank entry, "A" and "N", so the
        /// stored value is null, "A" or "N".
        /// </summary>
        public void ComboBoxTypedInd_vch_zrsChanged() {
            Model.ind_vch_zrs         = comboBoxTypedInd_vch_zrs.Value == "" ? null : comboBoxTypedInd_vch_zrs.Value;
            checkBox_comboBoxTypedInd_vch_zrs.Checked = Model.ind_vch_zrs != null;
            SetValidationResult( Model.ValidateInd_vch_zrs, labelInd_vch_zrsError );
        }
        #endregion Methods

        #region InitializeComponent
        /// <summary>
        /// Rows are 21 px high and start at y = 5, so the six rows sit at 5, 26, 47, 68, 89 and
        /// 110, with the flags at 131. The client height 157 is 131 + 21 + the 5 px padding. The
        /// columns are checkbox at x 5, editor at 156 and error label at 457.
        /// </summary>
        public void InitializeComponent()
        {
            // checkBox_linkLabelExDath_od
            checkBox_linkLabelExDath_od = new CheckBox();
            // linkLabelExDath_od
            linkLabelExDath_od = new LinkLabelEx();
            // labelDath_odError
            labelDath_odError = new Label();
            // checkBox_textBoxVch1_od
            checkBox_textBoxVch1_od = new CheckBox();
            // textBoxVch1_od
            textBoxVch1_od = new TextBox();
            // labelVch1_odError
            labelVch1_odError = new Label();
            // checkBox_textBoxVch1_do
            checkBox_textBoxVch1_do = new CheckBox();
            // textBoxVch1_do
            textBoxVch1_do = new TextBox();
            // labelVch1_doError
            labelVch1_doError = new Label();
            // checkBox_textBoxVch2_od
            checkBox_textBoxVch2_od = new CheckBox();
            // textBoxVch2_od
            textBoxVch2_od = new TextBox();
            // labelVch2_odError
            labelVch2_odError = new Label();
            // checkBox_textBoxVch2_do
            checkBox_textBoxVch2_do = new CheckBox();
            // textBoxVch2_do
            textBoxVch2_do = new TextBox();
            // labelVch2_doError
            labelVch2_doError = new Label();
            // checkBox_comboBoxTypedInd_vch_pvl
            checkBox_comboBoxTypedInd_vch_pvl = new CheckBox();
            // comboBoxTypedInd_vch_pvl
            comboBoxTypedInd_vch_pvl = new ComboBoxTyped<string>();
            // labelInd_vch_pvlError
            labelInd_vch_pvlError = new Label();
            // checkBox_comboBoxTypedInd_vch_zrs
            checkBox_comboBoxTypedInd_vch_zrs = new CheckBox();
            // comboBoxTypedInd_vch_zrs
            comboBoxTypedInd_vch_zrs = new ComboBoxTyped<string>();
            // labelInd_vch_zrsError
            labelInd_vch_zrsError = new Label();
            //
            SuspendLayout();
            //
            Controls.Add( checkBox_linkLabelExDath_od );
            Controls.Add( linkLabelExDath_od );
            Controls.Add( labelDath_odError );
            Controls.Add( checkBox_textBoxVch1_od );
            Controls.Add( textBoxVch1_od );
            Controls.Add( labelVch1_odError );
            Controls.Add( checkBox_textBoxVch1_do );
            Controls.Add( textBoxVch1_do );
            Controls.Add( labelVch1_doError );
            Controls.Add( checkBox_textBoxVch2_od );
            Controls.Add( textBoxVch2_od );
            Controls.Add( labelVch2_odError );
            Controls.Add( checkBox_textBoxVch2_do );
            Controls.Add( textBoxVch2_do );
            Controls.Add( labelVch2_doError );
            Controls.Add( checkBox_comboBoxTypedInd_vch_pvl );
            Controls.Add( comboBoxTypedInd_vch_pvl );
            Controls.Add( labelInd_vch_pvlError );
            Controls.Add( checkBox_comboBoxTypedInd_vch_zrs );
            Controls.Add( comboBoxTypedInd_vch_zrs );
            Controls.Add( labelInd_vch_zrsError );
            //
            // checkBox_linkLabelExDath_od
            //
            checkBox_linkLabelExDath_od.Name = "checkBox_linkLabelExDath_od";
            checkBox_linkLabelExDath_od.Location = new Point( 5, 5 );
            checkBox_linkLabelExDath_od.Size = new System.Drawing.Size( 150, 21 );
            checkBox_linkLabelExDath_od.Text = "datum začátku vycházek";
            checkBox_linkLabelExDath_od.AutoEllipsis = true;
            checkBox_linkLabelExDath_od.SetToolTip( "poznámka: zrušení povinnosti v DS 3.18.01 a DS 4.09.01 je provizorním řešením chyby portálu ČSSZ" );
            checkBox_linkLabelExDath_od.Padding = new Padding( 0, 0, 0, 0 );
            checkBox_linkLabelExDath_od.Margin = new Padding( 0, 0, 0, 0 );
            //
            // linkLabelExDath_od
            //
            linkLabelExDath_od.Name = "linkLabelExDath_od";
            linkLabelExDath_od.Location = new Point( 156, 5 );
            linkLabelExDath_od.Size = new System.Drawing.Size( 300, 21 );
            linkLabelExDath_od.Text = "Zobrazit";
            linkLabelExDath_od.SetToolTip( "poznámka: zrušení povinnosti v DS 3.18.01 a DS 4.09.01 je provizorním řešením chyby portálu ČSSZ" );
            linkLabelExDath_od.Padding = new Padding( 0, 0, 0, 0 );
            linkLabelExDath_od.Margin = new Padding( 0, 0, 0, 0 );
            //
            // labelDath_odError
            //
            labelDath_odError.Name = "labelDath_odError";
            labelDath_odError.Location = new Point( 457, 5 );
            labelDath_odError.Size = new Size( 150, 21 );
            labelDath_odError.AutoEllipsis = true;
            labelDath_odError.ForeColor = Color.Red;
            labelDath_odError.Padding = new Padding( 0, 0, 0, 0 );
            labelDath_odError.Margin = new Padding( 0, 0, 0, 0 );
            //
            // checkBox_textBoxVch1_od
            //
            checkBox_textBoxVch1_od.Name = "checkBox_textBoxVch1_od";
            checkBox_textBoxVch1_od.Location = new Point( 5, 26 );
            checkBox_textBoxVch1_od.Size = new System.Drawing.Size( 150, 21 );
            checkBox_textBoxVch1_od.Text = "čas začátku první vycházky";
            checkBox_textBoxVch1_od.AutoEllipsis = true;
            checkBox_textBoxVch1_od.SetToolTip( "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEI.htm#pok01\">01</a>" );
            checkBox_textBoxVch1_od.Padding = new Padding( 0, 0, 0, 0 );
            checkBox_textBoxVch1_od.Margin = new Padding( 0, 0, 0, 0 );
            //
            // textBoxVch1_od
            //
            textBoxVch1_od.Name = "textBoxVch1_od";
            textBoxVch1_od.Location = new Point( 156, 26 );
            textBoxVch1_od.Size = new System.Drawing.Size( 300, 21 );
            textBoxVch1_od.BorderStyle = BorderStyle.FixedSingle;
            textBoxVch1_od.SetToolTip( "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEI.htm#pok01\">01</a>" );
            textBoxVch1_od.Padding = new Padding( 0, 0, 0, 0 );
            textBoxVch1_od.Margin = new Padding( 0, 0, 0, 0 );
            //
            // labelVch1_odError
            //
            labelVch1_odError.Name = "labelVch1_odError";
            labelVch1_odError.Location = new Point( 457, 26 );
            labelVch1_odError.Size = new Size( 150, 21 );
            labelVch1_odError.AutoEllipsis = true;
            labelVch1_odError.ForeColor = Color.Red;
            labelVch1_odError.Padding = new Padding( 0, 0, 0, 0 );
            labelVch1_odError.Margin = new Padding( 0, 0, 0, 0 );
            //
            // checkBox_textBoxVch1_do
            //
            checkBox_textBoxVch1_do.Name = "checkBox_textBoxVch1_do";
            checkBox_textBoxVch1_do.Location = new Point( 5, 47 );
            checkBox_textBoxVch1_do.Size = new System.Drawing.Size( 150, 21 );
            checkBox_textBoxVch1_do.Text = "čas konce první vycházky";
            checkBox_textBoxVch1_do.AutoEllipsis = true;
            checkBox_textBoxVch1_do.SetToolTip( "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEI.htm#pok01\">01</a>" );
            checkBox_textBoxVch1_do.Padding = new Padding( 0, 0, 0, 0 );
            checkBox_textBoxVch1_do.Margin = new Padding( 0, 0, 0, 0 );
            //
            // textBoxVch1_do
            //
            textBoxVch1_do.Name = "textBoxVch1_do";
            textBoxVch1_do.Location = new Point( 156, 47 );
            textBoxVch1_do.Size = new System.Drawing.Size( 300, 21 );
            textBoxVch1_do.BorderStyle = BorderStyle.FixedSingle;
            textBoxVch1_do.SetToolTip( "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEI.htm#pok01\">01</a>" );
            textBoxVch1_do.Padding = new Padding( 0, 0, 0, 0 );
            textBoxVch1_do.Margin = new Padding( 0, 0, 0, 0 );
            //
            // labelVch1_doError
            //
            labelVch1_doError.Name = "labelVch1_doError";
            labelVch1_doError.Location = new Point( 457, 47 );
            labelVch1_doError.Size = new Size( 150, 21 );
            labelVch1_doError.AutoEllipsis = true;
            labelVch1_doError.ForeColor = Color.Red;
            labelVch1_doError.Padding = new Padding( 0, 0, 0, 0 );
            labelVch1_doError.Margin = new Padding( 0, 0, 0, 0 );
            //
            // checkBox_textBoxVch2_od
            //
            checkBox_textBoxVch2_od.Name = "checkBox_textBoxVch2_od";
            checkBox_textBoxVch2_od.Location = new Point( 5, 68 );
            checkBox_textBoxVch2_od.Size = new System.Drawing.Size( 150, 21 );
            checkBox_textBoxVch2_od.Text = "čas začátku druhé vycházky";
            checkBox_textBoxVch2_od.AutoEllipsis = true;
            checkBox_textBoxVch2_od.SetToolTip( "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEI.htm#pok01\">01</a>" );
            checkBox_textBoxVch2_od.Padding = new Padding( 0, 0, 0, 0 );
            checkBox_textBoxVch2_od.Margin = new Padding( 0, 0, 0, 0 );
            //
            // textBoxVch2_od
            //
            textBoxVch2_od.Name = "textBoxVch2_od";
            textBoxVch2_od.Location = new Point( 156, 68 );
            textBoxVch2_od.Size = new System.Drawing.Size( 300, 21 );
            textBoxVch2_od.BorderStyle = BorderStyle.FixedSingle;
            textBoxVch2_od.SetToolTip( "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEI.htm#pok01\">01</a>" );
            textBoxVch2_od.Padding = new Padding( 0, 0, 0, 0 );
            textBoxVch2_od.Margin = new Padding( 0, 0, 0, 0 );
            //
            // labelVch2_odError
            //
            labelVch2_odError.Name = "labelVch2_odError";
            labelVch2_odError.Location = new Point( 457, 68 );
            labelVch2_odError.Size = new Size( 150, 21 );
            labelVch2_odError.AutoEllipsis = true;
            labelVch2_odError.ForeColor = Color.Red;
            labelVch2_odError.Padding = new Padding( 0, 0, 0, 0 );
            labelVch2_odError.Margin = new Padding( 0, 0, 0, 0 );
            //
            // checkBox_textBoxVch2_do
            //
            checkBox_textBoxVch2_do.Name = "checkBox_textBoxVch2_do";
            checkBox_textBoxVch2_do.Location = new Point( 5, 89 );
            checkBox_textBoxVch2_do.Size = new System.Drawing.Size( 150, 21 );
            checkBox_textBoxVch2_do.Text = "čas konce druhé vycházky";
            checkBox_textBoxVch2_do.AutoEllipsis = true;
            checkBox_textBoxVch2_do.SetToolTip( "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEI.htm#pok01\">01</a>" );
            checkBox_textBoxVch2_do.Padding = new Padding( 0, 0, 0, 0 );
            checkBox_textBoxVch2_do.Margin = new Padding( 0, 0, 0, 0 );
            //
            // textBoxVch2_do
            //
            textBoxVch2_do.Name = "textBoxVch2_do";
            textBoxVch2_do.Location = new Point( 156, 89 );
            textBoxVch2_do.Size = new System.Drawing.Size( 300, 21 );
            textBoxVch2_do.BorderStyle = BorderStyle.FixedSingle;
            textBoxVch2_do.SetToolTip( "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEI.htm#pok01\">01</a>" );
            textBoxVch2_do.Padding = new Padding( 0, 0, 0, 0 );
            textBoxVch2_do.Margin = new Padding( 0, 0, 0, 0 );
            //
            // labelVch2_doError
            //
            labelVch2_doError.Name = "labelVch2_doError";
            labelVch2_doError.Location = new Point( 457, 89 );
            labelVch2_doError.Size = new Size( 150, 21 );
            labelVch2_doError.AutoEllipsis = true;
            labelVch2_doError.ForeColor = Color.Red;
            labelVch2_doError.Padding = new Padding( 0, 0, 0, 0 );
            labelVch2_doError.Margin = new Padding( 0, 0, 0, 0 );
            //
            // checkBox_comboBoxTypedInd_vch_pvl
            //
            checkBox_comboBoxTypedInd_vch_pvl.Name = "checkBox_comboBoxTypedInd_vch_pvl";
            checkBox_comboBoxTypedInd_vch_pvl.Location = new Point( 5, 110 );
            checkBox_comboBoxTypedInd_vch_pvl.Size = new System.Drawing.Size( 150, 21 );
            checkBox_comboBoxTypedInd_vch_pvl.Text = "indikátor povolení vycházek";
            checkBox_comboBoxTypedInd_vch_pvl.AutoEllipsis = true;
            checkBox_comboBoxTypedInd_vch_pvl.SetToolTip( "pokyny: pouze HOL při povolení vycházek");
            checkBox_comboBoxTypedInd_vch_pvl.Padding = new Padding( 0, 0, 0, 0 );
            checkBox_comboBoxTypedInd_vch_pvl.Margin = new Padding( 0, 0, 0, 0 );
            //
            // comboBoxTypedInd_vch_pvl
            //
            comboBoxTypedInd_vch_pvl.Name = "comboBoxTypedInd_vch_pvl";
            comboBoxTypedInd_vch_pvl.Location = new Point( 156, 110 );
            comboBoxTypedInd_vch_pvl.Size = new System.Drawing.Size( 300, 21 );
            comboBoxTypedInd_vch_pvl.DataSource = new[]
            {
                new TextValue{ Value = null, Text = "" }
                ,new TextValue{ Value = "A", Text = "A" }
                ,new TextValue{ Value = "N", Text = "N" }
            };
            comboBoxTypedInd_vch_pvl.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTypedInd_vch_pvl.DisplayMember = "Text";
            comboBoxTypedInd_vch_pvl.ValueMember = "Value";
            comboBoxTypedInd_vch_pvl.SetToolTip( "pokyny: pouze HOL při povolení vycházek");
            comboBoxTypedInd_vch_pvl.Padding = new Padding( 0, 0, 0, 0 );
            comboBoxTypedInd_vch_pvl.Margin = new Padding( 0, 0, 0, 0 );
            //
            // labelInd_vch_pvlError
            //
            labelInd_vch_pvlError.Name = "labelInd_vch_pvlError";
            labelInd_vch_pvlError.Location = new Point( 457, 110 );
            labelInd_vch_pvlError.Size = new Size( 150, 21 );
            labelInd_vch_pvlError.AutoEllipsis = true;
            labelInd_vch_pvlError.ForeColor = Color.Red;
            labelInd_vch_pvlError.Padding = new Padding( 0, 0, 0, 0 );
            labelInd_vch_pvlError.Margin = new Padding( 0, 0, 0, 0 );
            //
            // checkBox_comboBoxTypedInd_vch_zrs
            //
            checkBox_comboBoxTypedInd_vch_zrs.Name = "checkBox_comboBoxTypedInd_vch_zrs";
            checkBox_comboBoxTypedInd_vch_zrs.Location = new Point( 5, 131 );
            checkBox_comboBoxTypedInd_vch_zrs.Size = new System.Drawing.Size( 150, 21 );
            checkBox_comboBoxTypedInd_vch_zrs.Text = "indikátor zrušení vycházek";
            checkBox_comboBoxTypedInd_vch_zrs.AutoEllipsis = true;
            checkBox_comboBoxTypedInd_vch_zrs.SetToolTip( "pokyny: pouze HOL při zrušení vycházek");
            checkBox_comboBoxTypedInd_vch_zrs.Padding = new Padding( 0, 0, 0, 0 );
            checkBox_comboBoxTypedInd_vch_zrs.Margin = new Padding( 0, 0, 0, 0 );
            //
            // comboBoxTypedInd_vch_zrs
            //
            comboBoxTypedInd_vch_zrs.Name = "comboBoxTypedInd_vch_zrs";
            comboBoxTypedInd_vch_zrs.Location = new Point( 156, 131 );
            comboBoxTypedInd_vch_zrs.Size = new System.Drawing.Size( 300, 21 );
            comboBoxTypedInd_vch_zrs.DataSource = new[]
            {
                new TextValue{ Value = null, Text = "" }
                ,new TextValue{ Value = "A", Text = "A" }
                ,new TextValue{ Value = "N", Text = "N" }
            };
            comboBoxTypedInd_vch_zrs.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTypedInd_vch_zrs.DisplayMember = "Text";
            comboBoxTypedInd_vch_zrs.ValueMember = "Value";
            comboBoxTypedInd_vch_zrs.SetToolTip( "pokyny: pouze HOL při zrušení vycházek");
            comboBoxTypedInd_vch_zrs.Padding = new Padding( 0, 0, 0, 0 );
            comboBoxTypedInd_vch_zrs.Margin = new Padding( 0, 0, 0, 0 );
            //
            // labelInd_vch_zrsError
            //
            labelInd_vch_zrsError.Name = "labelInd_vch_zrsError";
            labelInd_vch_zrsError.Location = new Point( 457, 131 );
            labelInd_vch_zrsError.Size = new Size( 150, 21 );
            labelInd_vch_zrsError.AutoEllipsis = true;
            labelInd_vch_zrsError.ForeColor = Color.Red;
            labelInd_vch_zrsError.Padding = new Padding( 0, 0, 0, 0 );
            labelInd_vch_zrsError.Margin = new Padding( 0, 0, 0, 0 );
            //
            // userControlVchzType
            //
            AutoScaleDimensions = new SizeF( 6f, 13f );
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Padding = new System.Windows.Forms.Padding( 5, 5, 5, 5 );
            Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            ClientSize = new Size( 610, 157 );
            Name = "userControlVchzType";
            Text = "userControlVchzType";
            //
            ResumeLayout( false );
        }
        #endregion InitializeComponent

        #region Components
        public IContainer components;
        /// <summary>
        /// All control fields are public and created once by InitializeComponent. BindExact and
        /// every handler assume they are non-null.
        /// </summary>
        public CheckBox checkBox_linkLabelExDath_od;
        public LinkLabelEx linkLabelExDath_od;
        public Label labelDath_odError;
        public CheckBox checkBox_textBoxVch1_od;
        public TextBox textBoxVch1_od;
        public Label labelVch1_odError;
        public CheckBox checkBox_textBoxVch1_do;
        public TextBox textBoxVch1_do;
        public Label labelVch1_doError;
        public CheckBox checkBox_textBoxVch2_od;
        public TextBox textBoxVch2_od;
        public Label labelVch2_odError;
        public CheckBox checkBox_textBoxVch2_do;
        public TextBox textBoxVch2_do;
        public Label labelVch2_doError;
        public CheckBox checkBox_comboBoxTypedInd_vch_pvl;
        /// <summary>
        /// Typed combo whose Value is a string. With DropDownList style, only entries from its list
        /// can be chosen.
        /// </summary>
        public ComboBoxTyped<string> comboBoxTypedInd_vch_pvl;
        public Label labelInd_vch_pvlError;
        public CheckBox checkBox_comboBoxTypedInd_vch_zrs;
        public ComboBoxTyped<string> comboBoxTypedInd_vch_zrs;
        public Label labelInd_vch_zrsError;
        #endregion Components

        #region ToString
        /// <summary>
        /// Concatenating with the empty string turns a null control into "". The filter then drops
        /// it, so unassigned members such as components leave no empty entries between the commas.
        /// </summary>
        public override string ToString()
        {
            // Example: with all 21 controls created and components null, the result is the 21
            // control strings joined by ", ".
            return new[] {
                "" + components
                ,"" + checkBox_linkLabelExDath_od
                ,"" + linkLabelExDath_od
                ,"" + labelDath_odError
                ,"" + checkBox_textBoxVch1_od
                ,"" + textBoxVch1_od
                ,"" + labelVch1_odError
                ,"" + checkBox_textBoxVch1_do
                ,"" + textBoxVch1_do
                ,"" + labelVch1_doError
                ,"" + checkBox_textBoxVch2_od
                ,"" + textBoxVch2_od
                ,"" + labelVch2_odError
                ,"" + checkBox_textBoxVch2_do
                ,"" + textBoxVch2_do
                ,"" + labelVch2_doError
                ,"" + checkBox_comboBoxTypedInd_vch_pvl
                ,"" + comboBoxTypedInd_vch_pvl
                ,"" + labelInd_vch_pvlError
                ,"" + checkBox_comboBoxTypedInd_vch_zrs
                ,"" + comboBoxTypedInd_vch_zrs
                ,"" + labelInd_vch_zrsError
            }.Where( o => o != "" ).Join( ", " );
        }
        #endregion ToString
        #region EventHandlers

        /// <summary>
        /// Same behaviour as the click lambda attached in BindExact.
        /// </summary>
        void LinkLabelExDath_od_Click(object o, EventArgs e)
        {if (Model.dath_od == null)
                    return;
                    // A fresh editor is built on every click, carrying this panel's profile and
                    // context.
                    var userControl = new UserControlDath_xxType { Profile = Profile, Ctx = Ctx };
                    userControl.BindExact( Model.dath_od );
                    new FormDialog( userControl )
                    {
                        Text = "datum začátku vycházek",
                    }.ShowDialog();
        }

        /// <summary>
        /// Same behaviour as the checkbox lambda for the start date in BindExact. The label's
        /// previous model is reused when ticking again.
        /// </summary>
        void CheckBox_linkLabelExDath_od_CheckedChanged(object o, EventArgs e)
        {if (checkBox_linkLabelExDath_od.Checked == true)
                    {
                        linkLabelExDath_od.Visible = true;
                        if (Model.dath_od == null)
                            Model.dath_od = (dath_xxType)linkLabelExDath_od.Model ?? new dath_xxType();
                        linkLabelExDath_od.BindExact( Model.dath_od );
                    }
                    else
                    {
                        Model.dath_od = null;

                        linkLabelExDath_od.Visible = false;
                    }
        }

        /// <summary>
        /// Adapter with the TextChanged signature; the work is done in TextBoxVch1_odChanged.
        /// </summary>
        void TextBoxVch1_od_TextChanged(object o, EventArgs e) => TextBoxVch1_odChanged();

        /// <summary>
        /// The key pressed is ignored. Any key release re-runs the full sync.
        /// </summary>
        void TextBoxVch1_od_KeyUp(object o, KeyEventArgs e) => TextBoxVch1_odChanged();

        /// <summary>
        /// Mirrors the vch1_od checkbox lambda. Ticking copies the text as is, and unticking nulls
        /// the field.
        /// </summary>
        void CheckBox_textBoxVch1_od_CheckedChanged(object e, EventArgs o)
        {labelVch1_odError.Visible =
                        textBoxVch1_od.Enabled = checkBox_textBoxVch1_od.Checked;
                    if(checkBox_textBoxVch1_od.Checked == true)
                    {
                        Model.vch1_od = textBoxVch1_od.Text;
                        textBoxVch1_od.Select();
                    }
                    else
                        Model.vch1_od = null;
        }

        void TextBoxVch1_do_TextChanged(object o, EventArgs e) => TextBoxVch1_doChanged();

        void TextBoxVch1_do_KeyUp(object o, KeyEventArgs e) => TextBoxVch1_doChanged();

        void CheckBox_textBoxVch1_do_CheckedChanged(object e, EventArgs o)
        {labelVch1_doError.Visible =
                        textBoxVch1_do.Enabled = checkBox_textBoxVch1_do.Checked;
                    if(checkBox_textBoxVch1_do.Checked == true)
                    {
                        Model.vch1_do = textBoxVch1_do.Text;
                        textBoxVch1_do.Select();
                    }
                    else
                        Model.vch1_do = null;
        }

        void TextBoxVch2_od_TextChanged(object o, EventArgs e) => TextBoxVch2_odChanged();

        void TextBoxVch2_od_KeyUp(object o, KeyEventArgs e) => TextBoxVch2_odChanged();

        /// <summary>
        /// Same steps as the vch1_od handler, applied to the second start field.
        /// </summary>
        void CheckBox_textBoxVch2_od_CheckedChanged(object e, EventArgs o)
        {
            labelVch2_odError.Visible =
                        textBoxVch2_od.Enabled = checkBox_textBoxVch2_od.Checked;
                    if(checkBox_textBoxVch2_od.Checked == true)
                    {
                        Model.vch2_od = textBoxVch2_od.Text;
                        textBoxVch2_od.Select();
                    }
                    else
                        Model.vch2_od = null;}

        void TextBoxVch2_do_TextChanged(object o, EventArgs e) => TextBoxVch2_doChanged();

        void TextBoxVch2_do_KeyUp(object o, KeyEventArgs e) => TextBoxVch2_doChanged();

        void CheckBox_textBoxVch2_do_CheckedChanged(object e, EventArgs o)
        {
            labelVch2_doError.Visible =
                        textBoxVch2_do.Enabled = checkBox_textBoxVch2_do.Checked;
                    if(checkBox_textBoxVch2_do.Checked == true)
                    {
                        Model.vch2_do = textBoxVch2_do.Text;
                        textBoxVch2_do.Select();
                    }
                    else
                        Model.vch2_do = null;
        }

        void ComboBoxTypedInd_vch_pvl_TextChanged(object o, EventArgs e) => ComboBoxTypedInd_vch_pvlChanged();

        void ComboBoxTypedInd_vch_pvl_SelectedValueChanged(object o, EventArgs e) => ComboBoxTypedInd_vch_pvlChanged();

        /// <summary>
        /// Mirrors the ind_vch_pvl checkbox lambda. The combo is hidden, not disabled, when
        /// unticked.
        /// </summary>
        void CheckBox_comboBoxTypedInd_vch_pvl_CheckedChanged(object e, EventArgs o)
        {
            labelInd_vch_pvlError.Visible =
                    comboBoxTypedInd_vch_pvl.Visible = checkBox_comboBoxTypedInd_vch_pvl.Checked;

                    if (checkBox_comboBoxTypedInd_vch_pvl.Checked == true)
                    {
                        Model.ind_vch_pvl = comboBoxTypedInd_vch_pvl.Value;
                        comboBoxTypedInd_vch_pvl.Select();
                    }
                    else
                        Model.ind_vch_pvl = null;
        }

        void ComboBoxTypedInd_vch_zrs_TextChanged(object o, EventArgs e) => ComboBoxTypedInd_vch_zrsChanged();

        void ComboBoxTypedInd_vch_zrs_SelectedValueChanged(object o, EventArgs e) => ComboBoxTypedInd_vch_zrsChanged();

        void CheckBox_comboBoxTypedInd_vch_zrs_CheckedChanged(object e, EventArgs o)
        {
            labelInd_vch_zrsError.Visible =
                    comboBoxTypedInd_vch_zrs.Visible = checkBox_comboBoxTypedInd_vch_zrs.Checked;

                    if (checkBox_comboBoxTypedInd_vch_zrs.Checked == true)
                    {
                        Model.ind_vch_zrs = comboBoxTypedInd_vch_zrs.Value;
                        comboBoxTypedInd_vch_zrs.Select();
                    }
                    else
                        Model.ind_vch_zrs = null;
        }

        /// <summary>
        /// Keeps the view in step when the model is changed from outside this panel. For the text
        /// fields, setting Text raises TextChanged when the text differs, and that path re-derives
        /// the checkbox. The start date has no such path, so its checkbox is set directly.
        /// </summary>
        void Model_PropertyChanged(object o, PropertyChangedEventArgs e)
        {if (e.PropertyName == "dath_od")
            {
                // Setting Checked raises CheckedChanged, which shows or hides the link label and
                // creates or clears the date on the model to match.
                checkBox_linkLabelExDath_od.Checked = ( Model.dath_od == null ? false : true );
                // Rebinding after the checkbox update keeps the label on the model's current date
                // object. This covers the case where the checkbox was already ticked and so raised
                // no event.
                if (Model.dath_od != null)
                    linkLabelExDath_od.BindExact( Model.dath_od );
            }
            else
            if (e.PropertyName == "vch1_od")
            {
                // A null value shows as an empty box. Example: an external "" replacing "x"
                // changes the text, so the sync stores null and unticks the box.
                textBoxVch1_od.Text = Model.vch1_od;
                // Validation is repeated here because an unchanged text raises no TextChanged, so
                // the sync would not refresh the label.
                SetValidationResult( Model.ValidateVch1_od, labelVch1_odError );
            }
            else
            if (e.PropertyName == "vch1_do")
            {
                textBoxVch1_do.Text = Model.vch1_do;
                SetValidationResult( Model.ValidateVch1_do, labelVch1_doError );
            }
            else
            if (e.PropertyName == "vch2_od")
            {
                textBoxVch2_od.Text = Model.vch2_od;
                SetValidationResult( Model.ValidateVch2_od, labelVch2_odError );
            }
            else
            if (e.PropertyName == "vch2_do")
            {
                textBoxVch2_do.Text = Model.vch2_do;
                SetValidationResult( Model.ValidateVch2_do, labelVch2_doError );
            }
            else
            if (e.PropertyName == "ind_vch_pvl")
            {
                // Assigning Value can raise SelectedValueChanged. That re-runs the sync and ticks
                // or unticks the checkbox from the new value.
                comboBoxTypedInd_vch_pvl.Value = Model.ind_vch_pvl;
                SetValidationResult( Model.ValidateInd_vch_pvl, labelInd_vch_pvlError );
            }
            else
            if (e.PropertyName == "ind_vch_zrs")
            {
                // As for ind_vch_pvl, the label is validated directly here, because an unchanged
                // selection runs no sync.
                comboBoxTypedInd_vch_zrs.Value = Model.ind_vch_zrs;
                SetValidationResult( Model.ValidateInd_vch_zrs, labelInd_vch_zrsError );
            }}
        #endregion EventHandlers
    }
}
