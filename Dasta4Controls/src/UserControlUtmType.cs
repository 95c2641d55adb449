/*
 * Edits one utmType model through a WinForms panel of seven rows, each with a caption or checkbox,
 * an editor and a red error label. BindExact first copies each model value into its control and
 * only then attaches the change handlers, so user edits write straight into the model and rerun
 * that field's validator. Optional elements follow their row checkbox: ticking creates or reuses
 * an object, and unticking sets the model property to null. _ModelPropertyChanged carries later
 * model changes back into the controls, and the autor and utmAny links open nested editors in
 * modal dialogs.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Xsd;
using obvaRel.Controls;
using obvaRel.Util;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4
{
    /// <summary>
    /// Editor panel for one utmType: every field writes straight into the bound model and shows
    /// that field's validation result in the red label on the same row.
    /// </summary>
    public class UserControlUtmType : UserControlBaseWithCtx<Ctx>
    {

        #region designer

        // Required designer variable.
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// In each row the first control is either a plain label, for a value that is always shown,
        /// or a checkbox, for an optional element whose tick state matches whether the model holds
        /// it.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxU_tm;
        public System.Windows.Forms.TextBox textBoxU_tm;
        public System.Windows.Forms.Label labelU_tmError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExAutor;
        public obvaRel.Controls.LinkLabelEx linkLabelExAutor;
        public System.Windows.Forms.Label labelAutorError;
        public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_du;
        public obvaRel.Controls.DatDuPicker dateTimePickerWithPrecisionDat_du;
        public System.Windows.Forms.Label labelDat_duError;
        public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_ak;
        public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_ak;
        public System.Windows.Forms.Label labelDat_akError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExUtmAny;
        public obvaRel.Controls.LinkLabelEx linkLabelExUtmAny;
        public System.Windows.Forms.Label labelUtmAnyError;
        public System.Windows.Forms.CheckBox checkBox_nullableDateTimePickerExDat_ab;
        public obvaRel.Controls.NullableDateTimePickerEx nullableDateTimePickerExDat_ab;
        public System.Windows.Forms.Label labelDat_abError;
        public System.Windows.Forms.Label label_comboBoxTypedInd_oprav_sd;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedInd_oprav_sd;
        public System.Windows.Forms.Label labelInd_oprav_sdError;

        #endregion

        /// <summary>
        /// Holds the utmType being edited. Every handler reads it through Model when it runs, not
        /// when it was attached, so the handlers act on whichever instance is current.
        /// </summary>
        urn_cz__mzcr_ns_dasta_ds4_ds_ip.utmType boundModel;
        public urn_cz__mzcr_ns_dasta_ds4_ds_ip.utmType Model {get { return boundModel;} set {boundModel = value;} }
        /// <summary>
        /// Hands the bound model to the base class as the object to validate; it is null until the
        /// first bind.
        /// </summary>
        public override IValidatable Validatable {get{ return Model;}}

        /// <summary>
        /// The click handlers pass this, with Ctx, to the nested autor and utmAny editors so that
        /// they use the same profile.
        /// </summary>
        ValidationProfile validationProfile ;
        public override ValidationProfile Profile { get { return validationProfile;} set { validationProfile = value;} }

        public UserControlUtmType()
        {
            // Builds the controls only. No handlers are attached until BindExact, so edits made
            // before binding do not reach any model.
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws InvalidCastException if the model is not a utmType.
        /// </summary>
        public override void Bind(IValidatable model) { BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.utmType)model);}

        /// <summary>
        /// Each row follows a fixed order: validate, fill the control from the model, then attach
        /// handlers. Filling first means loading values does not run the handlers, which would
        /// otherwise write back or create empty optional objects. Layout and OnBound come last.
        /// </summary>
        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.utmType model)
        {
            // Binding the same instance again does nothing. Without this, a second call would
            // attach every event handler again.
            if (Model == model) return;
            Model = model;
           	// Opens a modal editor for the current autor, and the nested control gets this panel's
           	// Profile and Ctx.
           	linkLabelExAutor.Click+= delegate
			{
				if (Model.autor==null) return;
				// The dialog edits the same autor instance as the model, so its changes apply
				// directly, with no copy-back.
				var uc = new UserControlAutorType{ Profile=Profile, Ctx= Ctx};
				uc.BindExact(Model.autor);
				FormDialog dg = new FormDialog(uc)
				{
					Text = "autor vložení nebo aktualizace údaje ”trvalá medikace”",
				};
				dg.ShowDialog();
			};
           	// Mirrors the autor handler for the utmAny block, using UserControlAnyType and its own
           	// dialog title.
           	linkLabelExUtmAny.Click+= delegate
			{
				if (Model.utmAny==null) return;
				var uc = new UserControlAnyType{ Profile=Profile, Ctx= Ctx};
				uc.BindExact(Model.utmAny);
				FormDialog dg = new FormDialog(uc)
				{
					Text = "firemní blok",
				};
				dg.ShowDialog();
			};

            SetValidationResult(Model.ValidateU_tm, labelU_tmError);
            // The text is assigned before TextChanged is hooked, so loading does not run
            // TextBoxU_tmChanged. A stored empty u_tm therefore stays "" until the user edits,
            // instead of being turned into null.
            textBoxU_tm.Text = Model.u_tm;
            // KeyUp also triggers the update, so the model and the error label follow each
            // keystroke.
            textBoxU_tm.TextChanged+= (o,e) => TextBoxU_tmChanged();
            textBoxU_tm.KeyUp+= (o,e) => TextBoxU_tmChanged();
            
            //custom minOccurs=0
            if (Model.autor!=null)
            {
                // When autor is absent the label is not bound, so it keeps any object it held
                // before, and the tick handler reuses that object.
                linkLabelExAutor.BindExact(Model.autor);
            }
            // The checkbox is set before its CheckedChanged handler is attached, so binding does
            // not run the handler or create an empty autor.
            linkLabelExAutor.Visible = checkBox_linkLabelExAutor.Checked = Model.autor!=null;
checkBox_linkLabelExAutor.CheckedChanged+= delegate
            {
                if (checkBox_linkLabelExAutor.Checked)
                {
                    linkLabelExAutor.Visible = true;
                    // When the box is ticked again, the object the link label still holds is
                    // reused. Untick-then-tick restores the earlier author rather than a blank
                    // one.
                    if (Model.autor==null) Model.autor = (urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType)linkLabelExAutor.Model??new urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType();
                    // Rebinding keeps the label on the object the model now holds, whether that
                    // object was reused from the label or newly created.
                    linkLabelExAutor.BindExact(Model.autor);
                }
                else
                {
                    // Unticking removes the element from the model, but the link label keeps its
                    // old object for the reuse above.
                    Model.autor=null;  
                    linkLabelExAutor.Visible=false;
                }
            };
            
            //custom minOccurs=0
            if (Model.dat_du!=null)
            {
                // The date picker is not built in InitializeComponent. It exists only once a value
                // or a ticked box needs it, so check it for null before use.
                if (dateTimePickerWithPrecisionDat_du==null) Init_dateTimePickerWithPrecisionDat_du();
                dateTimePickerWithPrecisionDat_du.BindExact(Model.dat_du);
                // This tick runs before the CheckedChanged handler below is attached, so it only
                // records the state and does not rebind or replace dat_du. When dat_du is null the
                // picker is not created and the box stays unticked.
                checkBox_dateTimePickerWithPrecisionDat_du.Checked = true;
            }
            checkBox_dateTimePickerWithPrecisionDat_du.CheckedChanged+= delegate
            {
                if (checkBox_dateTimePickerWithPrecisionDat_du.Checked)
                {
                    // On the first tick for a model that had no dat_du, the picker does not exist
                    // yet.
                    if (dateTimePickerWithPrecisionDat_du==null)
                    {
                        Init_dateTimePickerWithPrecisionDat_du();
                    }
                    dateTimePickerWithPrecisionDat_du.Visible = true;
                    // Same reuse rule as autor: the picker's previous object is used before a new
                    // empty dat_duType.
                    if (Model.dat_du==null) Model.dat_du = (urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType)dateTimePickerWithPrecisionDat_du.Model??new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType();
                    dateTimePickerWithPrecisionDat_du.BindExact(Model.dat_du);
                }
                else
                {
                    Model.dat_du=null;  
                    dateTimePickerWithPrecisionDat_du.Visible=false;
                }
            };
            
            //custom minOccurs=0
            if (Model.dat_ak!=null)
            {
                // Same lazy creation and early tick as for dat_du, using a DatXxPicker.
                if (dateTimePickerWithPrecisionDat_ak==null) Init_dateTimePickerWithPrecisionDat_ak();
                dateTimePickerWithPrecisionDat_ak.BindExact(Model.dat_ak);
                checkBox_dateTimePickerWithPrecisionDat_ak.Checked = true;
            }
            checkBox_dateTimePickerWithPrecisionDat_ak.CheckedChanged+= delegate
            {
                if (checkBox_dateTimePickerWithPrecisionDat_ak.Checked)
                {
                    // As with dat_du, the first tick on a model without dat_ak must create the
                    // picker.
                    if (dateTimePickerWithPrecisionDat_ak==null)
                    {
                        Init_dateTimePickerWithPrecisionDat_ak();
                    }
                    dateTimePickerWithPrecisionDat_ak.Visible = true;
                    // Same reuse rule as dat_du, with a dat_xxType.
                    if (Model.dat_ak==null) Model.dat_ak = (urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType)dateTimePickerWithPrecisionDat_ak.Model??new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
                    dateTimePickerWithPrecisionDat_ak.BindExact(Model.dat_ak);
                }
                else
                {
                    Model.dat_ak=null;  
                    dateTimePickerWithPrecisionDat_ak.Visible=false;
                }
            };
            
            //custom minOccurs=0
            if (Model.utmAny!=null)
            {
                linkLabelExUtmAny.BindExact(Model.utmAny);
            }
            // As for autor, the tick and the visibility are set together from whether utmAny
            // exists, before the handler is hooked.
            linkLabelExUtmAny.Visible = checkBox_linkLabelExUtmAny.Checked = Model.utmAny!=null;
checkBox_linkLabelExUtmAny.CheckedChanged+= delegate
            {
                if (checkBox_linkLabelExUtmAny.Checked)
                {
                    linkLabelExUtmAny.Visible = true;
                    // Same reuse rule as autor, with an AnyType.
                    if (Model.utmAny==null) Model.utmAny = (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExUtmAny.Model??new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
                    linkLabelExUtmAny.BindExact(Model.utmAny);
                }
                else
                {
                    Model.utmAny=null;  
                    linkLabelExUtmAny.Visible=false;
                }
            };
            
            SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
            // The picker is written only when a value exists, so a null dat_ab leaves the picker's
            // own value untouched.
            if (Model.dat_ab.HasValue) nullableDateTimePickerExDat_ab.Value = Model.dat_ab.Value;
            // Example: a model with a null dat_ab gets an unticked box and a hidden picker. A
            // model with a value gets both shown, with the picker set to that value.
            nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab.HasValue;
            nullableDateTimePickerExDat_ab.ValueChanged+= (o,e) => NullableDateTimePickerExDat_abChanged();
            checkBox_nullableDateTimePickerExDat_ab.CheckedChanged+= delegate(object e, EventArgs o)
            {
                // The error label is hidden along with the picker, so no stale error stays on
                // screen for an omitted date.
                labelDat_abError.Visible = nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked;
                if (checkBox_nullableDateTimePickerExDat_ab.Checked) {
                    // Ticking the box copies the picker's current value into the model at once, so
                    // the date is set without further editing.
                    Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
        			// Select moves focus to the picker so the date can be adjusted straight away.
        			nullableDateTimePickerExDat_ab.Select();
        		}
                else Model.dat_ab = null;
            };
            // This repeats the state set above. The value is unchanged, so CheckedChanged does not
            // fire during binding.
            nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab.HasValue;
            SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
            // This is set before TextChanged and SelectedValueChanged are hooked, so loading the
            // stored code does not run ComboBoxTypedInd_oprav_sdChanged.
            comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
            comboBoxTypedInd_oprav_sd.TextChanged+= (o,e) => ComboBoxTypedInd_oprav_sdChanged();
            // Both events are hooked so the model follows a change from either source. The handler
            // is idempotent: if both events fire for one change, the second run writes the same
            // value and validates again.
            comboBoxTypedInd_oprav_sd.SelectedValueChanged+= (o,e) => ComboBoxTypedInd_oprav_sdChanged();

			// Changes made to the model elsewhere flow back into the controls through
			// _ModelPropertyChanged.
			model.PropertyChanged+= _ModelPropertyChanged;
            // Layout runs after every row's visibility is known, so hidden optional rows take no
            // space.
            VerticalFlowLayout.DoLayout(this);
            // Called last, once every handler and the layout are in place.
            OnBound();
        }





        

        //методы отслеживания изменения значений
        				
		public void TextBoxU_tmChanged()
		{
		    // Empty text is stored as null, so the element is omitted instead of written as an
		    // empty string.
		    Model.u_tm = textBoxU_tm.Text == "" ? null : textBoxU_tm.Text;
            // Validation runs after the write, so the label reports the value just stored. For
            // example, clearing the box stores null and shows what ValidateU_tm says about a
            // missing u_tm.
            SetValidationResult(Model.ValidateU_tm, labelU_tmError);
		}

		/// <summary>
		/// Keeps dat_ab in step with the picker on every value change, and keeps the checkbox in
		/// step with dat_ab.
		/// </summary>
		public void NullableDateTimePickerExDat_abChanged()
		{
		    Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
		    // Clearing the picker unticks the box. Its handler then nulls dat_ab again and hides
		    // the picker.
		    checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab.HasValue;
		    // Validation runs last, after the checkbox handler may have reset dat_ab, so it
		    // reports the final state.
		    SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
		}

		public void ComboBoxTypedInd_oprav_sdChanged()
		{
		    // The blank first combo entry maps to null, which leaves ind_oprav_sd out of the
		    // model.
		    Model.ind_oprav_sd = comboBoxTypedInd_oprav_sd.Value == "" ? null : comboBoxTypedInd_oprav_sd.Value;
		    // Example: picking the entry whose value is E stores "E" and validates it, while
		    // picking the blank entry stores null.
		    SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
		}


        #region designer xxx

        /// <summary>
        /// Lays out seven rows, each 21 pixels high, at y 5, 26, 47, 68, 89, 110 and 131. Each row
        /// has three columns: x 5 for the caption (150 wide), x 156 for the editor (300 wide) and x
        /// 457 for the error (150 wide). The height of 157 is the last row's 131, plus 21, plus the
        /// 5-pixel bottom padding. The two precision date pickers are not created here. The combo
        /// list starts with an entry whose Value is null and whose text is blank, followed by N, E
        /// and S, and DropDownList blocks free typing.
        /// </summary>
        public void InitializeComponent()
        {
            this.label_textBoxU_tm = new System.Windows.Forms.Label();
            this.textBoxU_tm = new System.Windows.Forms.TextBox();
            this.labelU_tmError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExAutor = new System.Windows.Forms.CheckBox();
            this.linkLabelExAutor = new obvaRel.Controls.LinkLabelEx();
            this.labelAutorError = new System.Windows.Forms.Label();
            this.checkBox_dateTimePickerWithPrecisionDat_du = new System.Windows.Forms.CheckBox();
            this.labelDat_duError = new System.Windows.Forms.Label();
            this.checkBox_dateTimePickerWithPrecisionDat_ak = new System.Windows.Forms.CheckBox();
            this.labelDat_akError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExUtmAny = new System.Windows.Forms.CheckBox();
            this.linkLabelExUtmAny = new obvaRel.Controls.LinkLabelEx();
            this.labelUtmAnyError = new System.Windows.Forms.Label();
            this.checkBox_nullableDateTimePickerExDat_ab = new System.Windows.Forms.CheckBox();
            this.nullableDateTimePickerExDat_ab = new obvaRel.Controls.NullableDateTimePickerEx();
            this.labelDat_abError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedInd_oprav_sd = new System.Windows.Forms.Label();
            this.comboBoxTypedInd_oprav_sd = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelInd_oprav_sdError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // label_textBoxU_tm
            this.Controls.Add(this.label_textBoxU_tm);
            this.label_textBoxU_tm.Name = "label_textBoxU_tm";
            this.label_textBoxU_tm.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxU_tm.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxU_tm.Text = "trvalá medikace";
            this.label_textBoxU_tm.AutoEllipsis = true;
            this.label_textBoxU_tm.SetToolTip("pokyny: 1. neformalizovaný zápis 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAT.htm#u_tm_pok\">u_tm - pokyny</a>");
            this.label_textBoxU_tm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxU_tm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxU_tm
            this.Controls.Add(this.textBoxU_tm);
            this.textBoxU_tm.Name = "textBoxU_tm";
            this.textBoxU_tm.Location = new System.Drawing.Point(156, 5);
            this.textBoxU_tm.Size = new System.Drawing.Size(300, 21);
            this.textBoxU_tm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxU_tm.SetToolTip("pokyny: 1. neformalizovaný zápis 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAT.htm#u_tm_pok\">u_tm - pokyny</a>");
            this.textBoxU_tm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxU_tm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelU_tmError
            this.Controls.Add(this.labelU_tmError);
            this.labelU_tmError.Name = "labelU_tmError";
            this.labelU_tmError.Location = new System.Drawing.Point(457, 5);
            this.labelU_tmError.Size = new System.Drawing.Size(150, 21);
            this.labelU_tmError.AutoEllipsis = true;
            this.labelU_tmError.ForeColor = System.Drawing.Color.Red;
            this.labelU_tmError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelU_tmError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_linkLabelExAutor
            this.Controls.Add(this.checkBox_linkLabelExAutor);
            this.checkBox_linkLabelExAutor.Name = "checkBox_linkLabelExAutor";
            this.checkBox_linkLabelExAutor.Location = new System.Drawing.Point(5, 26);
            this.checkBox_linkLabelExAutor.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExAutor.Text = "autor vložení nebo aktualizace údaje ”trvalá medikace”";
            this.checkBox_linkLabelExAutor.AutoEllipsis = true;
            this.checkBox_linkLabelExAutor.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAT.htm#autor_pok\">autor - pokyny</a>");
            this.checkBox_linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // linkLabelExAutor
            this.Controls.Add(this.linkLabelExAutor);
            this.linkLabelExAutor.Name = "linkLabelExAutor";
            this.linkLabelExAutor.Location = new System.Drawing.Point(156, 26);
            this.linkLabelExAutor.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExAutor.Text = "Zobrazit";
            this.linkLabelExAutor.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAT.htm#autor_pok\">autor - pokyny</a>");
            this.linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelAutorError
            this.Controls.Add(this.labelAutorError);
            this.labelAutorError.Name = "labelAutorError";
            this.labelAutorError.Location = new System.Drawing.Point(457, 26);
            this.labelAutorError.Size = new System.Drawing.Size(150, 21);
            this.labelAutorError.AutoEllipsis = true;
            this.labelAutorError.ForeColor = System.Drawing.Color.Red;
            this.labelAutorError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAutorError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_dateTimePickerWithPrecisionDat_du
            this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_du);
            this.checkBox_dateTimePickerWithPrecisionDat_du.Name = "checkBox_dateTimePickerWithPrecisionDat_du";
            this.checkBox_dateTimePickerWithPrecisionDat_du.Location = new System.Drawing.Point(5, 47);
            this.checkBox_dateTimePickerWithPrecisionDat_du.Size = new System.Drawing.Size(150, 21);
            this.checkBox_dateTimePickerWithPrecisionDat_du.Text = "datum zavedení medikace";
            this.checkBox_dateTimePickerWithPrecisionDat_du.AutoEllipsis = true;
            this.checkBox_dateTimePickerWithPrecisionDat_du.SetToolTip("pokyny: od kdy je lék trvale podáván, je-li známo");
            this.checkBox_dateTimePickerWithPrecisionDat_du.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_dateTimePickerWithPrecisionDat_du.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelDat_duError
            this.Controls.Add(this.labelDat_duError);
            this.labelDat_duError.Name = "labelDat_duError";
            this.labelDat_duError.Location = new System.Drawing.Point(457, 47);
            this.labelDat_duError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_duError.AutoEllipsis = true;
            this.labelDat_duError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_duError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_duError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_dateTimePickerWithPrecisionDat_ak
            this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_ak);
            this.checkBox_dateTimePickerWithPrecisionDat_ak.Name = "checkBox_dateTimePickerWithPrecisionDat_ak";
            this.checkBox_dateTimePickerWithPrecisionDat_ak.Location = new System.Drawing.Point(5, 68);
            this.checkBox_dateTimePickerWithPrecisionDat_ak.Size = new System.Drawing.Size(150, 21);
            this.checkBox_dateTimePickerWithPrecisionDat_ak.Text = "datum a čas aktualizace na elektronické kartě";
            this.checkBox_dateTimePickerWithPrecisionDat_ak.AutoEllipsis = true;
            this.checkBox_dateTimePickerWithPrecisionDat_ak.SetToolTip("nevyužívá se, projekt nebyl realizován");
            this.checkBox_dateTimePickerWithPrecisionDat_ak.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_dateTimePickerWithPrecisionDat_ak.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelDat_akError
            this.Controls.Add(this.labelDat_akError);
            this.labelDat_akError.Name = "labelDat_akError";
            this.labelDat_akError.Location = new System.Drawing.Point(457, 68);
            this.labelDat_akError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_akError.AutoEllipsis = true;
            this.labelDat_akError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_akError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_akError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_linkLabelExUtmAny
            this.Controls.Add(this.checkBox_linkLabelExUtmAny);
            this.checkBox_linkLabelExUtmAny.Name = "checkBox_linkLabelExUtmAny";
            this.checkBox_linkLabelExUtmAny.Location = new System.Drawing.Point(5, 89);
            this.checkBox_linkLabelExUtmAny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExUtmAny.Text = "firemní blok";
            this.checkBox_linkLabelExUtmAny.AutoEllipsis = true;
            this.checkBox_linkLabelExUtmAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.checkBox_linkLabelExUtmAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExUtmAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // linkLabelExUtmAny
            this.Controls.Add(this.linkLabelExUtmAny);
            this.linkLabelExUtmAny.Name = "linkLabelExUtmAny";
            this.linkLabelExUtmAny.Location = new System.Drawing.Point(156, 89);
            this.linkLabelExUtmAny.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExUtmAny.Text = "Zobrazit";
            this.linkLabelExUtmAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.linkLabelExUtmAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExUtmAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelUtmAnyError
            this.Controls.Add(this.labelUtmAnyError);
            this.labelUtmAnyError.Name = "labelUtmAnyError";
            this.labelUtmAnyError.Location = new System.Drawing.Point(457, 89);
            this.labelUtmAnyError.Size = new System.Drawing.Size(150, 21);
            this.labelUtmAnyError.AutoEllipsis = true;
            this.labelUtmAnyError.ForeColor = System.Drawing.Color.Red;
            this.labelUtmAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUtmAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_nullableDateTimePickerExDat_ab
            this.Controls.Add(this.checkBox_nullableDateTimePickerExDat_ab);
            this.checkBox_nullableDateTimePickerExDat_ab.Name = "checkBox_nullableDateTimePickerExDat_ab";
            this.checkBox_nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(5, 110);
            this.checkBox_nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDateTimePickerExDat_ab.Text = "datum a čas aktualizace bloku rizikové faktory";
            this.checkBox_nullableDateTimePickerExDat_ab.AutoEllipsis = true;
            this.checkBox_nullableDateTimePickerExDat_ab.SetToolTip("pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení");
            this.checkBox_nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // nullableDateTimePickerExDat_ab
            this.Controls.Add(this.nullableDateTimePickerExDat_ab);
            this.nullableDateTimePickerExDat_ab.Name = "nullableDateTimePickerExDat_ab";
            this.nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(156, 110);
            this.nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(300, 21);
            this.nullableDateTimePickerExDat_ab.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.nullableDateTimePickerExDat_ab.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.nullableDateTimePickerExDat_ab.SetToolTip("pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení");
            this.nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelDat_abError
            this.Controls.Add(this.labelDat_abError);
            this.labelDat_abError.Name = "labelDat_abError";
            this.labelDat_abError.Location = new System.Drawing.Point(457, 110);
            this.labelDat_abError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_abError.AutoEllipsis = true;
            this.labelDat_abError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_abError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_abError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // label_comboBoxTypedInd_oprav_sd
            this.Controls.Add(this.label_comboBoxTypedInd_oprav_sd);
            this.label_comboBoxTypedInd_oprav_sd.Name = "label_comboBoxTypedInd_oprav_sd";
            this.label_comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(5, 131);
            this.label_comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedInd_oprav_sd.Text = "indikace opravného sdělení";
            this.label_comboBoxTypedInd_oprav_sd.AutoEllipsis = true;
            this.label_comboBoxTypedInd_oprav_sd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedInd_oprav_sd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // comboBoxTypedInd_oprav_sd
            this.Controls.Add(this.comboBoxTypedInd_oprav_sd);
            this.comboBoxTypedInd_oprav_sd.Name = "comboBoxTypedInd_oprav_sd";
            this.comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(156, 131);
            this.comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedInd_oprav_sd.DataSource = new TextValue[]{new TextValue{Value=null, Text=""},new TextValue{Value="N", Text="nejedná se o opravu"}, new TextValue{Value="E", Text="sděluje se opětovně, jedná se o opravu původního chybného sdělení"}, new TextValue{Value="S", Text="původní sdělení stornovat! (bez dodání nové hodnoty)"}};
            this.comboBoxTypedInd_oprav_sd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedInd_oprav_sd.DisplayMember = "Text";
            this.comboBoxTypedInd_oprav_sd.ValueMember = "Value";
            this.comboBoxTypedInd_oprav_sd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedInd_oprav_sd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelInd_oprav_sdError
            this.Controls.Add(this.labelInd_oprav_sdError);
            this.labelInd_oprav_sdError.Name = "labelInd_oprav_sdError";
            this.labelInd_oprav_sdError.Location = new System.Drawing.Point(457, 131);
            this.labelInd_oprav_sdError.Size = new System.Drawing.Size(150, 21);
            this.labelInd_oprav_sdError.AutoEllipsis = true;
            this.labelInd_oprav_sdError.ForeColor = System.Drawing.Color.Red;
            this.labelInd_oprav_sdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelInd_oprav_sdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new Size(610, 157);
            this.Name = "userControlUtmType";
    // this.Size set by automaxsize
            this.Text = "userControlUtmType";
            this.ResumeLayout(false);
        }
		
		/// <summary>
		/// The picker sits at the same row position as its checkbox (y 47). It is created on demand
		/// and added to Controls here.
		/// </summary>
		public void Init_dateTimePickerWithPrecisionDat_du()
		{ 
            // Each call builds a new picker and adds it to Controls. Every call site in this class
            // checks the field for null first, so one picker is made per panel.
            this.dateTimePickerWithPrecisionDat_du = new obvaRel.Controls.DatDuPicker();
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_du);
            this.dateTimePickerWithPrecisionDat_du.Name = "dateTimePickerWithPrecisionDat_du";
            this.dateTimePickerWithPrecisionDat_du.Location = new System.Drawing.Point(156, 47);
            this.dateTimePickerWithPrecisionDat_du.Size = new System.Drawing.Size(300, 21);
            this.dateTimePickerWithPrecisionDat_du.SetToolTip("pokyny: od kdy je lék trvale podáván, je-li známo");
            this.dateTimePickerWithPrecisionDat_du.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dateTimePickerWithPrecisionDat_du.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		}
		
		/// <summary>
		/// Same as Init_dateTimePickerWithPrecisionDat_du, on the dat_ak row (y 68).
		/// </summary>
		public void Init_dateTimePickerWithPrecisionDat_ak()
		{ 
            // Every call site in this class likewise checks this field for null before calling.
            this.dateTimePickerWithPrecisionDat_ak = new obvaRel.Controls.DatXxPicker();
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_ak);
            this.dateTimePickerWithPrecisionDat_ak.Name = "dateTimePickerWithPrecisionDat_ak";
            this.dateTimePickerWithPrecisionDat_ak.Location = new System.Drawing.Point(156, 68);
            this.dateTimePickerWithPrecisionDat_ak.Size = new System.Drawing.Size(300, 21);
            this.dateTimePickerWithPrecisionDat_ak.SetToolTip("nevyužívá se, projekt nebyl realizován");
            this.dateTimePickerWithPrecisionDat_ak.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dateTimePickerWithPrecisionDat_ak.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		}

        /// <summary>
        /// Null controls turn into "" and are filtered out, so pickers not yet created do not show
        /// up in the list.
        /// </summary>
        public override string ToString() { return new []{""+components
		,""+label_textBoxU_tm
		,""+textBoxU_tm
		,""+labelU_tmError
		,""+checkBox_linkLabelExAutor
		,""+linkLabelExAutor
		,""+labelAutorError
		,""+checkBox_dateTimePickerWithPrecisionDat_du
		,""+dateTimePickerWithPrecisionDat_du
		,""+labelDat_duError
		,""+checkBox_dateTimePickerWithPrecisionDat_ak
		,""+dateTimePickerWithPrecisionDat_ak
		,""+labelDat_akError
		,""+checkBox_linkLabelExUtmAny
		,""+linkLabelExUtmAny
		,""+labelUtmAnyError
		,""+checkBox_nullableDateTimePickerExDat_ab
		,""+nullableDateTimePickerExDat_ab
		,""+labelDat_abError
		,""+label_comboBoxTypedInd_oprav_sd
		,""+comboBoxTypedInd_oprav_sd
		,""+labelInd_oprav_sdError
        }.Where(o => o!="").Join(", ");}

        #endregion
		
		/// <summary>
		/// Matches on the property name, and names outside these seven are ignored.
		/// </summary>
		private void _ModelPropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Each branch writes to a control. That control's change handler then writes the same
			// value back to the model and validates it again.
			if (e.PropertyName=="u_tm")
			{
                textBoxU_tm.Text = Model.u_tm;
                SetValidationResult(Model.ValidateU_tm, labelU_tmError);
			}
			else if (e.PropertyName=="autor")
			{
				// Setting Checked runs the checkbox handler only when the state flips, which shows
				// or hides the link. The bind afterwards covers a box that was already ticked
				// while the object changed.
				checkBox_linkLabelExAutor.Checked = Model.autor!=null;
                if (Model.autor!=null) linkLabelExAutor.BindExact(Model.autor);
			}
			else if (e.PropertyName=="dat_du")
			{
				checkBox_dateTimePickerWithPrecisionDat_du.Checked = Model.dat_du!=null;
                if (Model.dat_du!=null) dateTimePickerWithPrecisionDat_du.BindExact(Model.dat_du);
			}
			else if (e.PropertyName=="dat_ak")
			{
				checkBox_dateTimePickerWithPrecisionDat_ak.Checked = Model.dat_ak!=null;
                if (Model.dat_ak!=null) dateTimePickerWithPrecisionDat_ak.BindExact(Model.dat_ak);
			}
			else if (e.PropertyName=="utmAny")
			{
				checkBox_linkLabelExUtmAny.Checked = Model.utmAny!=null;
                if (Model.utmAny!=null) linkLabelExUtmAny.BindExact(Model.utmAny);
			}
			else if (e.PropertyName=="dat_ab")
			{
                // Unlike binding, which writes the picker only when a value exists, this passes
                // the nullable value through as it is.
                nullableDateTimePickerExDat_ab.Value = Model.dat_ab;
                SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
			}
			else if (e.PropertyName=="ind_oprav_sd")
			{
                comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
                // Same write-then-validate order as the user-side handler for the combo.
                SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
			}
		}
    }
}
