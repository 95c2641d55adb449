/*
 * Shows six text codes of one record as rows of caption, text box and red error label, and keeps
 * the boxes and the record in step in both directions. BindExact stores the record, shows each
 * field's validation result, fills each box, attaches the edit handlers, subscribes to the
 * record's PropertyChanged and then lays the panel out. An edit flows from a box through its
 * Changed method into the record, with empty text becoming null, and is revalidated. A change made
 * in the record flows back through ModelPropertyChanged into the box. InitializeComponent must run
 * before binding, because binding writes into the controls it creates.
 */
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;

namespace Dasta4
{
	/// <summary>
	/// Panel for six code fields of one record; each field has a caption, an input box and a red
	/// error label in one row of 21 pixels, starting at y = 5 and stepping by 21 (5, 26, 47, 68,
	/// 89, 110).
	/// </summary>
	public class UserControlHodnoceniZdraviZivotaSocFungovaniType : UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;
		public System.Windows.Forms.Label label_textBoxPsych_zdrav_skol_hodn_kod;
		public System.Windows.Forms.TextBox textBoxPsych_zdrav_skol_hodn_kod;
		public System.Windows.Forms.Label labelPsych_zdrav_skol_hodn_kodError;
		public System.Windows.Forms.Label label_textBoxFyzi_zdrav_skol_hodn_kod;
		public System.Windows.Forms.TextBox textBoxFyzi_zdrav_skol_hodn_kod;
		public System.Windows.Forms.Label labelFyzi_zdrav_skol_hodn_kodError;
		public System.Windows.Forms.Label label_textBoxSoci_situ_skoln_hodn_kod;
		public System.Windows.Forms.TextBox textBoxSoci_situ_skoln_hodn_kod;
		public System.Windows.Forms.Label labelSoci_situ_skoln_hodn_kodError;
		public System.Windows.Forms.Label label_textBoxRodin_situ_skoln_hodn_kod;
		public System.Windows.Forms.TextBox textBoxRodin_situ_skoln_hodn_kod;
		public System.Windows.Forms.Label labelRodin_situ_skoln_hodn_kodError;
		public System.Windows.Forms.Label label_textBoxKonfl_se_zakon_skoln_hodn_kod;
		public System.Windows.Forms.TextBox textBoxKonfl_se_zakon_skoln_hodn_kod;
		public System.Windows.Forms.Label labelKonfl_se_zakon_skoln_hodn_kodError;
		public System.Windows.Forms.Label label_textBoxKval_zivo_skoln_hodn_kod;
		public System.Windows.Forms.TextBox textBoxKval_zivo_skoln_hodn_kod;
		public System.Windows.Forms.Label labelKval_zivo_skoln_hodn_kodError;
		
		urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.hodnoceniZdraviZivotaSocFungovaniType _Model;
		/// <summary>
		/// Assigning Model directly fills no boxes and attaches no handlers. A later BindExact with
		/// that same record then stops at its identity check, so the panel stays unfilled and
		/// unwired.
		/// </summary>
		public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.hodnoceniZdraviZivotaSocFungovaniType Model
		{
			get { return _Model; }
			set { _Model = value; }
		}
		
		/// <summary>
		/// Validation of the panel is delegated wholly to the bound record; before binding this is
		/// null.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable
		{
			get
			{
				return Model;
			}
		}
		
		obvaRel.Xsd.ValidationProfile _Profile = null;
		public override obvaRel.Xsd.ValidationProfile Profile
		{
			get { return _Profile; }
			set { _Profile = value; }
		}
		
		/// <summary>
		/// Only the controls exist after construction. Until BindExact runs, no handler is
		/// attached, so typing into a box changes no record.
		/// </summary>
		public UserControlHodnoceniZdraviZivotaSocFungovaniType()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// The cast throws if the model is not this record type, so callers must pass the matching
		/// record.
		/// </summary>
		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			// A null model passes the cast. On an unbound panel, BindExact then returns at its
			// identity check because null equals null. On a bound panel, Model becomes null and
			// the first validation call throws a NullReferenceException.
			BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.hodnoceniZdraviZivotaSocFungovaniType)model);
		}
		
		/// <summary>
		/// Binds the panel to one record. Handlers attached here are never detached, so binding a
		/// different record later leaves the old record's PropertyChanged still wired to this
		/// panel.
		/// </summary>
		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.hodnoceniZdraviZivotaSocFungovaniType model)
		{
			// Rebinding the same record returns early; otherwise every handler below would be
			// attached a second time and each keystroke would write and validate twice.
			if (Model == model) return;
			Model = model;
			// Validation is shown before the text is set, so the error label reflects the record
			// as it arrived, even before any handler is attached.
			SetValidationResult(Model.ValidatePsych_zdrav_skol_hodn_kod, labelPsych_zdrav_skol_hodn_kodError);
			// Text is set before the handlers below are attached, so filling the box at bind time
			// does not run the Changed handler or write the value back into the record.
			textBoxPsych_zdrav_skol_hodn_kod.Text = Model.psych_zdrav_skol_hodn_kod;
			
			// Both TextChanged and KeyUp call the same handler, so one keystroke usually writes
			// the value and validates twice; the handler must stay idempotent.
			textBoxPsych_zdrav_skol_hodn_kod.TextChanged += (o, e) => TextBoxPsych_zdrav_skol_hodn_kodChanged();
			textBoxPsych_zdrav_skol_hodn_kod.KeyUp += (o, e) => TextBoxPsych_zdrav_skol_hodn_kodChanged();
			
			// The five remaining fields repeat the first field's steps in the same order:
			// validate, fill, then attach, each using its own box, error label and record
			// property.
			SetValidationResult(Model.ValidateFyzi_zdrav_skol_hodn_kod, labelFyzi_zdrav_skol_hodn_kodError);
			textBoxFyzi_zdrav_skol_hodn_kod.Text = Model.fyzi_zdrav_skol_hodn_kod;
			
			textBoxFyzi_zdrav_skol_hodn_kod.TextChanged += (o, e) => TextBoxFyzi_zdrav_skol_hodn_kodChanged();
			textBoxFyzi_zdrav_skol_hodn_kod.KeyUp += (o, e) => TextBoxFyzi_zdrav_skol_hodn_kodChanged();
			
			SetValidationResult(Model.ValidateSoci_situ_skoln_hodn_kod, labelSoci_situ_skoln_hodn_kodError);
			textBoxSoci_situ_skoln_hodn_kod.Text = Model.soci_situ_skoln_hodn_kod;
			
			textBoxSoci_situ_skoln_hodn_kod.TextChanged += (o, e) => TextBoxSoci_situ_skoln_hodn_kodChanged();
			textBoxSoci_situ_skoln_hodn_kod.KeyUp += (o, e) => TextBoxSoci_situ_skoln_hodn_kodChanged();
			
			SetValidationResult(Model.ValidateRodin_situ_skoln_hodn_kod, labelRodin_situ_skoln_hodn_kodError);
			textBoxRodin_situ_skoln_hodn_kod.Text = Model.rodin_situ_skoln_hodn_kod;
			
			textBoxRodin_situ_skoln_hodn_kod.TextChanged += (o, e) => TextBoxRodin_situ_skoln_hodn_kodChanged();
			textBoxRodin_situ_skoln_hodn_kod.KeyUp += (o, e) => TextBoxRodin_situ_skoln_hodn_kodChanged();
			
			SetValidationResult(Model.ValidateKonfl_se_zakon_skoln_hodn_kod, labelKonfl_se_zakon_skoln_hodn_kodError);
			textBoxKonfl_se_zakon_skoln_hodn_kod.Text = Model.konfl_se_zakon_skoln_hodn_kod;
			
			textBoxKonfl_se_zakon_skoln_hodn_kod.TextChanged += (o, e) => TextBoxKonfl_se_zakon_skoln_hodn_kodChanged();
			textBoxKonfl_se_zakon_skoln_hodn_kod.KeyUp += (o, e) => TextBoxKonfl_se_zakon_skoln_hodn_kodChanged();
			
			SetValidationResult(Model.ValidateKval_zivo_skoln_hodn_kod, labelKval_zivo_skoln_hodn_kodError);
			textBoxKval_zivo_skoln_hodn_kod.Text = Model.kval_zivo_skoln_hodn_kod;
			
			textBoxKval_zivo_skoln_hodn_kod.TextChanged += (o, e) => TextBoxKval_zivo_skoln_hodn_kodChanged();
			textBoxKval_zivo_skoln_hodn_kod.KeyUp += (o, e) => TextBoxKval_zivo_skoln_hodn_kodChanged();
			
			
			((INotifyPropertyChanged)model).PropertyChanged += ModelPropertyChanged;
			
			// Layout runs after all texts and error labels are filled, so row positions reflect
			// the bound content.
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			// OnBound runs last, once the record, texts, handlers, subscription and layout are all
			// in place.
			OnBound();
		}
		
		public void TextBoxPsych_zdrav_skol_hodn_kodChanged()
		{
			// An empty box is stored as null, never as "", so clearing the field removes the code
			// from the record rather than saving an empty string.
			Model.psych_zdrav_skol_hodn_kod = textBoxPsych_zdrav_skol_hodn_kod.Text == "" ? null : textBoxPsych_zdrav_skol_hodn_kod.Text;
			// Validation runs after the write, so the label judges the value just stored. For
			// example, typing "7" stores "7" and validates it; clearing the box then stores null
			// and validates the missing value.
			SetValidationResult(Model.ValidatePsych_zdrav_skol_hodn_kod, labelPsych_zdrav_skol_hodn_kodError);
		}
		
		public void TextBoxFyzi_zdrav_skol_hodn_kodChanged()
		{
			Model.fyzi_zdrav_skol_hodn_kod = textBoxFyzi_zdrav_skol_hodn_kod.Text == "" ? null : textBoxFyzi_zdrav_skol_hodn_kod.Text;
			SetValidationResult(Model.ValidateFyzi_zdrav_skol_hodn_kod, labelFyzi_zdrav_skol_hodn_kodError);
		}
		
		public void TextBoxSoci_situ_skoln_hodn_kodChanged()
		{
			Model.soci_situ_skoln_hodn_kod = textBoxSoci_situ_skoln_hodn_kod.Text == "" ? null : textBoxSoci_situ_skoln_hodn_kod.Text;
			SetValidationResult(Model.ValidateSoci_situ_skoln_hodn_kod, labelSoci_situ_skoln_hodn_kodError);
		}
		
		public void TextBoxRodin_situ_skoln_hodn_kodChanged()
		{
			Model.rodin_situ_skoln_hodn_kod = textBoxRodin_situ_skoln_hodn_kod.Text == "" ? null : textBoxRodin_situ_skoln_hodn_kod.Text;
			SetValidationResult(Model.ValidateRodin_situ_skoln_hodn_kod, labelRodin_situ_skoln_hodn_kodError);
		}
		
		/// <summary>
		/// A value of only spaces is not equal to "", so it is stored unchanged and left for the
		/// record's validation to judge.
		/// </summary>
		public void TextBoxKonfl_se_zakon_skoln_hodn_kodChanged()
		{
			Model.konfl_se_zakon_skoln_hodn_kod = textBoxKonfl_se_zakon_skoln_hodn_kod.Text == "" ? null : textBoxKonfl_se_zakon_skoln_hodn_kod.Text;
			SetValidationResult(Model.ValidateKonfl_se_zakon_skoln_hodn_kod, labelKonfl_se_zakon_skoln_hodn_kodError);
		}
		
		public void TextBoxKval_zivo_skoln_hodn_kodChanged()
		{
			Model.kval_zivo_skoln_hodn_kod = textBoxKval_zivo_skoln_hodn_kod.Text == "" ? null : textBoxKval_zivo_skoln_hodn_kod.Text;
			SetValidationResult(Model.ValidateKval_zivo_skoln_hodn_kod, labelKval_zivo_skoln_hodn_kodError);
		}
		
		/// <summary>
		/// The three columns are the caption at x 5 (width 150), the box at x 156 (width 300) and
		/// the error label at x 457 (width 150), so they end at 155, 456 and 607. The last row ends
		/// at 110 + 21 = 131, and adding the 5 pixel padding gives the client height of 136.
		/// SuspendLayout and ResumeLayout(false) bracket the setup so the controls are not laid out
		/// one at a time while being added.
		/// </summary>
		public void InitializeComponent()
		{
			this.label_textBoxPsych_zdrav_skol_hodn_kod = new System.Windows.Forms.Label();
			this.textBoxPsych_zdrav_skol_hodn_kod = new System.Windows.Forms.TextBox();
			this.labelPsych_zdrav_skol_hodn_kodError = new System.Windows.Forms.Label();
			this.label_textBoxFyzi_zdrav_skol_hodn_kod = new System.Windows.Forms.Label();
			this.textBoxFyzi_zdrav_skol_hodn_kod = new System.Windows.Forms.TextBox();
			this.labelFyzi_zdrav_skol_hodn_kodError = new System.Windows.Forms.Label();
			this.label_textBoxSoci_situ_skoln_hodn_kod = new System.Windows.Forms.Label();
			this.textBoxSoci_situ_skoln_hodn_kod = new System.Windows.Forms.TextBox();
			this.labelSoci_situ_skoln_hodn_kodError = new System.Windows.Forms.Label();
			this.label_textBoxRodin_situ_skoln_hodn_kod = new System.Windows.Forms.Label();
			this.textBoxRodin_situ_skoln_hodn_kod = new System.Windows.Forms.TextBox();
			this.labelRodin_situ_skoln_hodn_kodError = new System.Windows.Forms.Label();
			this.label_textBoxKonfl_se_zakon_skoln_hodn_kod = new System.Windows.Forms.Label();
			this.textBoxKonfl_se_zakon_skoln_hodn_kod = new System.Windows.Forms.TextBox();
			this.labelKonfl_se_zakon_skoln_hodn_kodError = new System.Windows.Forms.Label();
			this.label_textBoxKval_zivo_skoln_hodn_kod = new System.Windows.Forms.Label();
			this.textBoxKval_zivo_skoln_hodn_kod = new System.Windows.Forms.TextBox();
			this.labelKval_zivo_skoln_hodn_kodError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label_textBoxPsych_zdrav_skol_hodn_kod
			// 
			this.label_textBoxPsych_zdrav_skol_hodn_kod.Name = "label_textBoxPsych_zdrav_skol_hodn_kod";
			this.label_textBoxPsych_zdrav_skol_hodn_kod.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxPsych_zdrav_skol_hodn_kod.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxPsych_zdrav_skol_hodn_kod.Text = "psych_zdrav_skol_hodn_kod";
			this.label_textBoxPsych_zdrav_skol_hodn_kod.AutoEllipsis = true;
			this.label_textBoxPsych_zdrav_skol_hodn_kod.SetToolTip("Psychické zdraví SkolniHodnoceni");
			this.label_textBoxPsych_zdrav_skol_hodn_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxPsych_zdrav_skol_hodn_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxPsych_zdrav_skol_hodn_kod
			// 
			this.textBoxPsych_zdrav_skol_hodn_kod.Name = "textBoxPsych_zdrav_skol_hodn_kod";
			this.textBoxPsych_zdrav_skol_hodn_kod.Location = new System.Drawing.Point(156, 5);
			this.textBoxPsych_zdrav_skol_hodn_kod.Size = new System.Drawing.Size(300, 21);
			this.textBoxPsych_zdrav_skol_hodn_kod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPsych_zdrav_skol_hodn_kod.SetToolTip("Psychické zdraví SkolniHodnoceni");
			this.textBoxPsych_zdrav_skol_hodn_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPsych_zdrav_skol_hodn_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPsych_zdrav_skol_hodn_kodError
			// 
			this.labelPsych_zdrav_skol_hodn_kodError.Name = "labelPsych_zdrav_skol_hodn_kodError";
			this.labelPsych_zdrav_skol_hodn_kodError.Location = new System.Drawing.Point(457, 5);
			this.labelPsych_zdrav_skol_hodn_kodError.Size = new System.Drawing.Size(150, 21);
			this.labelPsych_zdrav_skol_hodn_kodError.AutoEllipsis = true;
			this.labelPsych_zdrav_skol_hodn_kodError.ForeColor = System.Drawing.Color.Red;
			this.labelPsych_zdrav_skol_hodn_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPsych_zdrav_skol_hodn_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxFyzi_zdrav_skol_hodn_kod
			// 
			this.label_textBoxFyzi_zdrav_skol_hodn_kod.Name = "label_textBoxFyzi_zdrav_skol_hodn_kod";
			this.label_textBoxFyzi_zdrav_skol_hodn_kod.Location = new System.Drawing.Point(5, 26);
			this.label_textBoxFyzi_zdrav_skol_hodn_kod.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxFyzi_zdrav_skol_hodn_kod.Text = "fyzi_zdrav_skol_hodn_kod";
			this.label_textBoxFyzi_zdrav_skol_hodn_kod.AutoEllipsis = true;
			this.label_textBoxFyzi_zdrav_skol_hodn_kod.SetToolTip("Fyzické zdraví SkolniHodnoceni");
			this.label_textBoxFyzi_zdrav_skol_hodn_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxFyzi_zdrav_skol_hodn_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxFyzi_zdrav_skol_hodn_kod
			// 
			this.textBoxFyzi_zdrav_skol_hodn_kod.Name = "textBoxFyzi_zdrav_skol_hodn_kod";
			this.textBoxFyzi_zdrav_skol_hodn_kod.Location = new System.Drawing.Point(156, 26);
			this.textBoxFyzi_zdrav_skol_hodn_kod.Size = new System.Drawing.Size(300, 21);
			this.textBoxFyzi_zdrav_skol_hodn_kod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxFyzi_zdrav_skol_hodn_kod.SetToolTip("Fyzické zdraví SkolniHodnoceni");
			this.textBoxFyzi_zdrav_skol_hodn_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxFyzi_zdrav_skol_hodn_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelFyzi_zdrav_skol_hodn_kodError
			// 
			this.labelFyzi_zdrav_skol_hodn_kodError.Name = "labelFyzi_zdrav_skol_hodn_kodError";
			this.labelFyzi_zdrav_skol_hodn_kodError.Location = new System.Drawing.Point(457, 26);
			this.labelFyzi_zdrav_skol_hodn_kodError.Size = new System.Drawing.Size(150, 21);
			this.labelFyzi_zdrav_skol_hodn_kodError.AutoEllipsis = true;
			this.labelFyzi_zdrav_skol_hodn_kodError.ForeColor = System.Drawing.Color.Red;
			this.labelFyzi_zdrav_skol_hodn_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelFyzi_zdrav_skol_hodn_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxSoci_situ_skoln_hodn_kod
			// 
			this.label_textBoxSoci_situ_skoln_hodn_kod.Name = "label_textBoxSoci_situ_skoln_hodn_kod";
			this.label_textBoxSoci_situ_skoln_hodn_kod.Location = new System.Drawing.Point(5, 47);
			this.label_textBoxSoci_situ_skoln_hodn_kod.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxSoci_situ_skoln_hodn_kod.Text = "soci_situ_skoln_hodn_kod";
			this.label_textBoxSoci_situ_skoln_hodn_kod.AutoEllipsis = true;
			this.label_textBoxSoci_situ_skoln_hodn_kod.SetToolTip("Sociální fungování SkolniHodnoceni");
			this.label_textBoxSoci_situ_skoln_hodn_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxSoci_situ_skoln_hodn_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxSoci_situ_skoln_hodn_kod
			// 
			this.textBoxSoci_situ_skoln_hodn_kod.Name = "textBoxSoci_situ_skoln_hodn_kod";
			this.textBoxSoci_situ_skoln_hodn_kod.Location = new System.Drawing.Point(156, 47);
			this.textBoxSoci_situ_skoln_hodn_kod.Size = new System.Drawing.Size(300, 21);
			this.textBoxSoci_situ_skoln_hodn_kod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSoci_situ_skoln_hodn_kod.SetToolTip("Sociální fungování SkolniHodnoceni");
			this.textBoxSoci_situ_skoln_hodn_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxSoci_situ_skoln_hodn_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelSoci_situ_skoln_hodn_kodError
			// 
			this.labelSoci_situ_skoln_hodn_kodError.Name = "labelSoci_situ_skoln_hodn_kodError";
			this.labelSoci_situ_skoln_hodn_kodError.Location = new System.Drawing.Point(457, 47);
			this.labelSoci_situ_skoln_hodn_kodError.Size = new System.Drawing.Size(150, 21);
			this.labelSoci_situ_skoln_hodn_kodError.AutoEllipsis = true;
			this.labelSoci_situ_skoln_hodn_kodError.ForeColor = System.Drawing.Color.Red;
			this.labelSoci_situ_skoln_hodn_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSoci_situ_skoln_hodn_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxRodin_situ_skoln_hodn_kod
			// 
			this.label_textBoxRodin_situ_skoln_hodn_kod.Name = "label_textBoxRodin_situ_skoln_hodn_kod";
			this.label_textBoxRodin_situ_skoln_hodn_kod.Location = new System.Drawing.Point(5, 68);
			this.label_textBoxRodin_situ_skoln_hodn_kod.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxRodin_situ_skoln_hodn_kod.Text = "rodin_situ_skoln_hodn_kod";
			this.label_textBoxRodin_situ_skoln_hodn_kod.AutoEllipsis = true;
			this.label_textBoxRodin_situ_skoln_hodn_kod.SetToolTip("Vztahy s blízkými SkolniHodnoceni");
			this.label_textBoxRodin_situ_skoln_hodn_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxRodin_situ_skoln_hodn_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxRodin_situ_skoln_hodn_kod
			// 
			this.textBoxRodin_situ_skoln_hodn_kod.Name = "textBoxRodin_situ_skoln_hodn_kod";
			this.textBoxRodin_situ_skoln_hodn_kod.Location = new System.Drawing.Point(156, 68);
			this.textBoxRodin_situ_skoln_hodn_kod.Size = new System.Drawing.Size(300, 21);
			this.textBoxRodin_situ_skoln_hodn_kod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxRodin_situ_skoln_hodn_kod.SetToolTip("Vztahy s blízkými SkolniHodnoceni");
			this.textBoxRodin_situ_skoln_hodn_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxRodin_situ_skoln_hodn_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelRodin_situ_skoln_hodn_kodError
			// 
			this.labelRodin_situ_skoln_hodn_kodError.Name = "labelRodin_situ_skoln_hodn_kodError";
			this.labelRodin_situ_skoln_hodn_kodError.Location = new System.Drawing.Point(457, 68);
			this.labelRodin_situ_skoln_hodn_kodError.Size = new System.Drawing.Size(150, 21);
			this.labelRodin_situ_skoln_hodn_kodError.AutoEllipsis = true;
			this.labelRodin_situ_skoln_hodn_kodError.ForeColor = System.Drawing.Color.Red;
			this.labelRodin_situ_skoln_hodn_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelRodin_situ_skoln_hodn_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxKonfl_se_zakon_skoln_hodn_kod
			// 
			this.label_textBoxKonfl_se_zakon_skoln_hodn_kod.Name = "label_textBoxKonfl_se_zakon_skoln_hodn_kod";
			this.label_textBoxKonfl_se_zakon_skoln_hodn_kod.Location = new System.Drawing.Point(5, 89);
			this.label_textBoxKonfl_se_zakon_skoln_hodn_kod.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKonfl_se_zakon_skoln_hodn_kod.Text = "konfl_se_zakon_skoln_hodn_kod";
			this.label_textBoxKonfl_se_zakon_skoln_hodn_kod.AutoEllipsis = true;
			this.label_textBoxKonfl_se_zakon_skoln_hodn_kod.SetToolTip("Konflikt se zákonem SkolniHodnoceni");
			this.label_textBoxKonfl_se_zakon_skoln_hodn_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxKonfl_se_zakon_skoln_hodn_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxKonfl_se_zakon_skoln_hodn_kod
			// 
			this.textBoxKonfl_se_zakon_skoln_hodn_kod.Name = "textBoxKonfl_se_zakon_skoln_hodn_kod";
			this.textBoxKonfl_se_zakon_skoln_hodn_kod.Location = new System.Drawing.Point(156, 89);
			this.textBoxKonfl_se_zakon_skoln_hodn_kod.Size = new System.Drawing.Size(300, 21);
			this.textBoxKonfl_se_zakon_skoln_hodn_kod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKonfl_se_zakon_skoln_hodn_kod.SetToolTip("Konflikt se zákonem SkolniHodnoceni");
			this.textBoxKonfl_se_zakon_skoln_hodn_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKonfl_se_zakon_skoln_hodn_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKonfl_se_zakon_skoln_hodn_kodError
			// 
			this.labelKonfl_se_zakon_skoln_hodn_kodError.Name = "labelKonfl_se_zakon_skoln_hodn_kodError";
			this.labelKonfl_se_zakon_skoln_hodn_kodError.Location = new System.Drawing.Point(457, 89);
			this.labelKonfl_se_zakon_skoln_hodn_kodError.Size = new System.Drawing.Size(150, 21);
			this.labelKonfl_se_zakon_skoln_hodn_kodError.AutoEllipsis = true;
			this.labelKonfl_se_zakon_skoln_hodn_kodError.ForeColor = System.Drawing.Color.Red;
			this.labelKonfl_se_zakon_skoln_hodn_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKonfl_se_zakon_skoln_hodn_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxKval_zivo_skoln_hodn_kod
			// 
			this.label_textBoxKval_zivo_skoln_hodn_kod.Name = "label_textBoxKval_zivo_skoln_hodn_kod";
			this.label_textBoxKval_zivo_skoln_hodn_kod.Location = new System.Drawing.Point(5, 110);
			this.label_textBoxKval_zivo_skoln_hodn_kod.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKval_zivo_skoln_hodn_kod.Text = "kval_zivo_skoln_hodn_kod";
			this.label_textBoxKval_zivo_skoln_hodn_kod.AutoEllipsis = true;
			this.label_textBoxKval_zivo_skoln_hodn_kod.SetToolTip("Kvalita života SkolniHodnoceni");
			this.label_textBoxKval_zivo_skoln_hodn_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxKval_zivo_skoln_hodn_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxKval_zivo_skoln_hodn_kod
			// 
			this.textBoxKval_zivo_skoln_hodn_kod.Name = "textBoxKval_zivo_skoln_hodn_kod";
			this.textBoxKval_zivo_skoln_hodn_kod.Location = new System.Drawing.Point(156, 110);
			this.textBoxKval_zivo_skoln_hodn_kod.Size = new System.Drawing.Size(300, 21);
			this.textBoxKval_zivo_skoln_hodn_kod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKval_zivo_skoln_hodn_kod.SetToolTip("Kvalita života SkolniHodnoceni");
			this.textBoxKval_zivo_skoln_hodn_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKval_zivo_skoln_hodn_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKval_zivo_skoln_hodn_kodError
			// 
			this.labelKval_zivo_skoln_hodn_kodError.Name = "labelKval_zivo_skoln_hodn_kodError";
			this.labelKval_zivo_skoln_hodn_kodError.Location = new System.Drawing.Point(457, 110);
			this.labelKval_zivo_skoln_hodn_kodError.Size = new System.Drawing.Size(150, 21);
			this.labelKval_zivo_skoln_hodn_kodError.AutoEllipsis = true;
			this.labelKval_zivo_skoln_hodn_kodError.ForeColor = System.Drawing.Color.Red;
			this.labelKval_zivo_skoln_hodn_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKval_zivo_skoln_hodn_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// userControlHodnoceniZdraviZivotaSocFungovaniType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label_textBoxPsych_zdrav_skol_hodn_kod);
			this.Controls.Add(this.textBoxPsych_zdrav_skol_hodn_kod);
			this.Controls.Add(this.labelPsych_zdrav_skol_hodn_kodError);
			this.Controls.Add(this.label_textBoxFyzi_zdrav_skol_hodn_kod);
			this.Controls.Add(this.textBoxFyzi_zdrav_skol_hodn_kod);
			this.Controls.Add(this.labelFyzi_zdrav_skol_hodn_kodError);
			this.Controls.Add(this.label_textBoxSoci_situ_skoln_hodn_kod);
			this.Controls.Add(this.textBoxSoci_situ_skoln_hodn_kod);
			this.Controls.Add(this.labelSoci_situ_skoln_hodn_kodError);
			this.Controls.Add(this.label_textBoxRodin_situ_skoln_hodn_kod);
			this.Controls.Add(this.textBoxRodin_situ_skoln_hodn_kod);
			this.Controls.Add(this.labelRodin_situ_skoln_hodn_kodError);
			this.Controls.Add(this.label_textBoxKonfl_se_zakon_skoln_hodn_kod);
			this.Controls.Add(this.textBoxKonfl_se_zakon_skoln_hodn_kod);
			this.Controls.Add(this.labelKonfl_se_zakon_skoln_hodn_kodError);
			this.Controls.Add(this.label_textBoxKval_zivo_skoln_hodn_kod);
			this.Controls.Add(this.textBoxKval_zivo_skoln_hodn_kod);
			this.Controls.Add(this.labelKval_zivo_skoln_hodn_kodError);
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 136);
			this.Name = "userControlHodnoceniZdraviZivotaSocFungovaniType";
			this.Text = "userControlHodnoceniZdraviZivotaSocFungovaniType";
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// string.Concat on the components container yields its ToString text, or an empty string
		/// when it is null, and the filter then drops that empty entry. Windows Forms labels and
		/// text boxes include their text in ToString, so the result carries the captions, the
		/// current box values and any error texts.
		/// </summary>
		public override string ToString()
		{
			// Entries that render as empty strings are dropped before joining, so the result never
			// contains ", , ".
			return
				new string[]
				{
					string.Concat(components),
					label_textBoxPsych_zdrav_skol_hodn_kod.ToString(),
					textBoxPsych_zdrav_skol_hodn_kod.ToString(),
					labelPsych_zdrav_skol_hodn_kodError.ToString(),
					label_textBoxFyzi_zdrav_skol_hodn_kod.ToString(),
					textBoxFyzi_zdrav_skol_hodn_kod.ToString(),
					labelFyzi_zdrav_skol_hodn_kodError.ToString(),
					label_textBoxSoci_situ_skoln_hodn_kod.ToString(),
					textBoxSoci_situ_skoln_hodn_kod.ToString(),
					labelSoci_situ_skoln_hodn_kodError.ToString(),
					label_textBoxRodin_situ_skoln_hodn_kod.ToString(),
					textBoxRodin_situ_skoln_hodn_kod.ToString(),
					labelRodin_situ_skoln_hodn_kodError.ToString(),
					label_textBoxKonfl_se_zakon_skoln_hodn_kod.ToString(),
					textBoxKonfl_se_zakon_skoln_hodn_kod.ToString(),
					labelKonfl_se_zakon_skoln_hodn_kodError.ToString(),
					label_textBoxKval_zivo_skoln_hodn_kod.ToString(),
					textBoxKval_zivo_skoln_hodn_kod.ToString(),
					labelKval_zivo_skoln_hodn_kodError.ToString(),
				}
				.Where(o=>o != "").Join(", ");
		}
		
		/// <summary>
		/// Property names are matched as literal strings, so renaming a record property silently
		/// stops that box from updating.
		/// </summary>
		void ModelPropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Setting a box's Text here raises TextChanged when the text differs. That runs the
			// field's Changed handler, which writes the value back into the record and validates a
			// second time. A null or empty PropertyName matches none of the six names, so no box
			// refreshes.
			if (e.PropertyName == "psych_zdrav_skol_hodn_kod")
			{
				// A null code from the record shows as an empty box, matching the empty-to-null
				// rule in the change handlers.
				textBoxPsych_zdrav_skol_hodn_kod.Text = Model.psych_zdrav_skol_hodn_kod;
				// Validation follows the text update, so the error label matches the value now
				// shown in the box.
				SetValidationResult(Model.ValidatePsych_zdrav_skol_hodn_kod, labelPsych_zdrav_skol_hodn_kodError);
			}
			// These are separate ifs rather than else-if, but because the six names differ, at
			// most one block runs for each event.
			if (e.PropertyName == "fyzi_zdrav_skol_hodn_kod")
			{
				textBoxFyzi_zdrav_skol_hodn_kod.Text = Model.fyzi_zdrav_skol_hodn_kod;
				SetValidationResult(Model.ValidateFyzi_zdrav_skol_hodn_kod, labelFyzi_zdrav_skol_hodn_kodError);
			}
			if (e.PropertyName == "soci_situ_skoln_hodn_kod")
			{
				textBoxSoci_situ_skoln_hodn_kod.Text = Model.soci_situ_skoln_hodn_kod;
				SetValidationResult(Model.ValidateSoci_situ_skoln_hodn_kod, labelSoci_situ_skoln_hodn_kodError);
			}
			if (e.PropertyName == "rodin_situ_skoln_hodn_kod")
			{
				textBoxRodin_situ_skoln_hodn_kod.Text = Model.rodin_situ_skoln_hodn_kod;
				SetValidationResult(Model.ValidateRodin_situ_skoln_hodn_kod, labelRodin_situ_skoln_hodn_kodError);
			}
			if (e.PropertyName == "konfl_se_zakon_skoln_hodn_kod")
			{
				textBoxKonfl_se_zakon_skoln_hodn_kod.Text = Model.konfl_se_zakon_skoln_hodn_kod;
				SetValidationResult(Model.ValidateKonfl_se_zakon_skoln_hodn_kod, labelKonfl_se_zakon_skoln_hodn_kodError);
			}
			if (e.PropertyName == "kval_zivo_skoln_hodn_kod")
			{
				textBoxKval_zivo_skoln_hodn_kod.Text = Model.kval_zivo_skoln_hodn_kod;
				SetValidationResult(Model.ValidateKval_zivo_skoln_hodn_kod, labelKval_zivo_skoln_hodn_kodError);
			}
		}
	}
}
