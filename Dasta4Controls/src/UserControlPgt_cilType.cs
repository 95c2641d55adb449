/*
 * Edits the kod field of a pgt_cilType model through one text box, with the model's validation
 * message shown in a red label beside it. BindExact stores the model, fills the box and wires box
 * edits to TextBoxKodChanged, which writes kod back and revalidates. It also subscribes
 * Model_PropertyChanged, so a reported change to kod refreshes the box. The constructor must run
 * InitializeComponent first, because binding uses the controls it creates.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
    /// <summary>
	/// UserControl generovaný typem http://www.mzcr.cz/xsd/dasta/ds4/ds_idu_nrar:pgt_cilType jako zjednodušené zobrazení typu.
	/// </summary>
    public class UserControlPgt_cilType : UserControlBaseWithCtx<Ctx>
    {
        #region Props
        public System.ComponentModel.IContainer components;

        public System.Windows.Forms.Label label_textBoxKod;
        public System.Windows.Forms.TextBox textBoxKod;

        public System.Windows.Forms.Label labelKodError;

        private Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar.pgt_cilType myModel;

        /// <summary>
		/// Model zobrazený ve formuláři.
		/// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar.pgt_cilType Model { get { return myModel; } set { myModel = value; } }

        private ValidationProfile myProfile;

        /// <summary>
        /// Validovaný model
        /// </summary>
        public override IValidatable Validatable { get { return this.Model; } }

        /// <summary>
        /// Profil validace
        /// </summary>
        public override ValidationProfile Profile { get { return myProfile; } set { myProfile = value; } }
        #endregion

        #region Constructors
        public UserControlPgt_cilType()
            : base()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Nabindování modelu do formuláře
        /// </summary>
        public override void Bind(IValidatable model)
        {
            // The cast throws InvalidCastException for any model of another type.
            this.BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar.pgt_cilType)model);
        }

        /// <summary>
        /// Nabindování modelu do formuláře
        /// </summary>
        public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar.pgt_cilType model)
        {
            // Rebinding the same instance returns here, before the handlers are added again.
            if (Model == model) return;

            Model = model;
            SetValidationResult(Model.ValidateKod, labelKodError);
            textBoxKod.Text = Model.kod;
            // Both TextChanged and KeyUp route here, so one keystroke can write the same text to
            // kod twice.
            textBoxKod.TextChanged += (o, e) => TextBoxKodChanged();
            textBoxKod.KeyUp += (o, e) => TextBoxKodChanged();

            model.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Model_PropertyChanged);

            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        public void TextBoxKodChanged()
        {
            // An empty box stores null rather than "", so clearing the text unsets kod.
            Model.kod = textBoxKod.Text == "" ? null : textBoxKod.Text;
            SetValidationResult(Model.ValidateKod, labelKodError);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            label_textBoxKod = new System.Windows.Forms.Label();
            textBoxKod = new System.Windows.Forms.TextBox();
            labelKodError = new System.Windows.Forms.Label();

            base.SuspendLayout();
            this.Controls.Add(this.label_textBoxKod);
            this.Controls.Add(this.textBoxKod);
            this.Controls.Add(this.labelKodError);
            // 
            // label_textBoxKod
            // 
            this.label_textBoxKod.Name = "label_textBoxKod";
            this.label_textBoxKod.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxKod.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxKod.Text = "kod";
            this.label_textBoxKod.AutoEllipsis = true;
            this.label_textBoxKod.SetToolTip("Cíl PGT dle číselníku CilPGT");
            this.label_textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxKod
            // 
            this.textBoxKod.Name = "textBoxKod";
            this.textBoxKod.Location = new System.Drawing.Point(156, 5);
            this.textBoxKod.Size = new System.Drawing.Size(300, 21);
            this.textBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKod.SetToolTip("Cíl PGT dle číselníku CilPGT");
            this.textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKodError
            // 
            this.labelKodError.Name = "labelKodError";
            this.labelKodError.Location = new System.Drawing.Point(457, 5);
            this.labelKodError.Size = new System.Drawing.Size(150, 21);
            this.labelKodError.AutoEllipsis = true;
            this.labelKodError.ForeColor = System.Drawing.Color.Red;
            this.labelKodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // Properties and Layout
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 31);
            this.Name = "userControlPgt_cilType";
            this.Text = "userControlPgt_cilType";
            base.ResumeLayout(false);
        }
        #endregion

        public override string ToString()
        {
            // A null field concatenated with "" becomes "", so the filter drops it: with
            // components null, only the three controls' strings are joined with ", ".
            return LinqUtil.Join(new[] {
                components+"",
                label_textBoxKod+"",
                textBoxKod+"",
                labelKodError+"",
            }.Where(o => o != ""), ", ");
        }

        void textBoxKod_TextChanged(object o, EventArgs e) { TextBoxKodChanged(); }
        void textBoxKod_KeyUp(object o, KeyEventArgs e) { TextBoxKodChanged(); }

        void Model_PropertyChanged(object o, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "kod")
            {
                // When kod is null the box shows "". Setting Text to a different value raises
                // TextChanged, which writes it back through TextBoxKodChanged.
                textBoxKod.Text = Model.kod;
                SetValidationResult(Model.ValidateKod, labelKodError);
            }
        }
        #endregion
    }
}
