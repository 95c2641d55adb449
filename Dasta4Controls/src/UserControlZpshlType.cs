/*
 * Binds a zpshlType record to the designer-built controls and keeps ssz_kod in sync both ways.
 * Text box edits write to the model and revalidate, while a PropertyChanged for ssz_kod writes
 * back to the box and revalidates. The link label opens a dialog editing dath_vy. BindExact must
 * run before any handler fires, since every handler reads Model.
 */
using System.Windows.Forms;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
    public partial class UserControlZpshlType : UserControlBaseWithCtx<Ctx>
    {
        #region Properties

        public zpshlType Model { get; set; }
        public override IValidatable Validatable { get { return Model; } }
        public override ValidationProfile Profile { get; set; }
        /// <summary>
        /// Ensures the click handler is attached only once per control; it reads Model when
        /// clicked, so it follows the latest bound record.
        /// </summary>
        private bool linkLabelExDath_vyClickAttached;

        #endregion

        #region Constructors

        public UserControlZpshlType()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        public override void Bind(IValidatable model)
        {
            // The cast throws InvalidCastException when model is not a zpshlType.
            BindExact((zpshlType)model);
        }

        public void BindExact(zpshlType model)
        {
            // Rebinding the same record is skipped so the handlers below are not attached twice;
            // binding a different record adds another set of the text box handlers to the controls.
            if (Model == model) return;

            Model = model;

            if (!linkLabelExDath_vyClickAttached)
            {
            linkLabelExDath_vyClickAttached = true;
            linkLabelExDath_vy.Click += (o, e) =>
            {
                // With no dath_vy record, clicking opens nothing.
                if (Model.dath_vy == null) return;
                var Control = new UserControlDath_xxType() { Profile = Profile, Ctx = Ctx };
                Control.BindExact(Model.dath_vy);
                new FormDialog(Control) { Text = "dath_vy" }.ShowDialog();
            };
            }

            linkLabelExDath_vy.BindExact(Model.dath_vy);

            SetValidationResult(Model.ValidateSsz_kod, labelSsz_kodError);

            textBoxSsz_kod.Text = Model.ssz_kod;
            textBoxSsz_kod.TextChanged += (o, e) => TextBoxSsz_kodChanged();
            textBoxSsz_kod.KeyUp += (o, e) => TextBoxSsz_kodChanged();
            Model.PropertyChanged += (o, e) =>
            {
                if (e.PropertyName == "ssz_kod")
                {
                    // When the text differs, this raises TextChanged, so TextBoxSsz_kodChanged
                    // writes the box value back to the model.
                    textBoxSsz_kod.Text = Model.ssz_kod;
                    SetValidationResult(Model.ValidateSsz_kod, labelSsz_kodError);
                }
            };

            VerticalFlowLayout.DoLayout(this);

            this.OnBound();
        }

        public void TextBoxSsz_kodChanged()
        {
            // An empty box is stored as null, not as an empty string.
            Model.ssz_kod = textBoxSsz_kod.Text != "" ? textBoxSsz_kod.Text : null;
            
            SetValidationResult(Model.ValidateSsz_kod, labelSsz_kodError);
        }

        #endregion
    }
}
