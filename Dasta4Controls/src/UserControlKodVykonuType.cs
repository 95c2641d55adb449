/*
 * Edits the kod string of a kodVykonuType model through one text box, with a red label showing the
 * model's ValidateKod result. Bind casts the general model and passes it to BindExact, which
 * stores it, validates it, copies kod into the box and subscribes to box and model events. After
 * that, edits in the box are written to the model and revalidated, and a kod change reported by
 * the model refreshes both box and label.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4
{
    /// <summary>
    /// Kód výkonu dle číselníku CisloVykonu
    /// </summary>
    public class UserControlKodVykonuType: UserControlBaseWithCtx<Ctx>
    {
        urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar.kodVykonuType model;
        public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar.kodVykonuType Model { get => model; set => model = value; }

        public override IValidatable Validatable { get { return Model; } }

        ValidationProfile profile;
        public override ValidationProfile Profile { get => profile; set => profile = value; }

        public UserControlKodVykonuType()
        {
            InitializeComponent();
        }

        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar.kodVykonuType)model);
        }

        // Statický typovaný bind pro volání přímé.

        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar.kodVykonuType model)
        {
            // Check.

            if (Model == model) return;

            // Set.

            Model = model;

            // Validation runs before the box is filled, so the error label reflects kod exactly as
            // the model arrived.
            SetValidationResult(Model.ValidateKod, labelKodError);

            // Init.

            textBoxKod.Text = Model.kod;
            textBoxKod.TextChanged += (o, e) => TextBoxKodChanged();
            textBoxKod.KeyUp += (o, e) => TextBoxKodChanged();


            ((INotifyPropertyChanged)model).PropertyChanged += Model_PropertyChanged;

            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        public void TextBoxKodChanged()
        {
            // An empty box is stored as null rather than an empty string, e.g. clearing "123"
            // leaves kod null, while any other text, including spaces, is kept as typed.
            Model.kod = textBoxKod.Text == "" ? null : textBoxKod.Text;
            SetValidationResult(Model.ValidateKod, labelKodError);
        }

        private void TextBoxKod_TextChanged(object o, EventArgs e) => TextBoxKodChanged();
        private void TextBoxKod_KeyUp(object o, KeyEventArgs e) => TextBoxKodChanged();

        private void Model_PropertyChanged(object o, PropertyChangedEventArgs e)
        {
            // Only kod changes are mirrored into the box; other property names are ignored.
            if (e.PropertyName == "kod")
            {
                textBoxKod.Text = Model.kod;
                SetValidationResult(Model.ValidateKod, labelKodError);
            }
        }
        #region userControlKodVykonu part from obvaRel.Controls.Designer

        public IContainer components;
        public Label label_textBoxKod;
        public TextBox textBoxKod;
        public Label labelKodError;

        public void InitializeComponent()
        {
            label_textBoxKod = new Label();
            textBoxKod = new TextBox();
            labelKodError = new Label();
            SuspendLayout();

            Controls.Add(label_textBoxKod);
            Controls.Add(textBoxKod);
            Controls.Add(labelKodError);


            label_textBoxKod.Name = "label_textBoxKod";
            label_textBoxKod.Location = new System.Drawing.Point(5, 5);
            label_textBoxKod.Size = new System.Drawing.Size(150, 21);
            label_textBoxKod.Text = "kod";
            label_textBoxKod.AutoEllipsis = true;
            label_textBoxKod.SetToolTip("Kód výkonu dle číselníku CisloVykonu", null);
            label_textBoxKod.Padding = new Padding(0, 0, 0, 0);
            label_textBoxKod.Margin = new Padding(0, 0, 0, 0);

            textBoxKod.Name = "textBoxKod";
            textBoxKod.Location = new System.Drawing.Point(156, 5);
            textBoxKod.Size = new System.Drawing.Size(300, 21);
            textBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxKod.SetToolTip("Kód výkonu dle číselníku CisloVykonu", null);
            textBoxKod.Padding = new Padding(0, 0, 0, 0);
            textBoxKod.Margin = new Padding(0, 0, 0, 0);

            labelKodError.Name = "labelKodError";
            labelKodError.Location = new System.Drawing.Point(457, 5);
            labelKodError.Size = new System.Drawing.Size(150, 21);
            labelKodError.AutoEllipsis = true;
            labelKodError.ForeColor = System.Drawing.Color.Red;
            labelKodError.Padding = new Padding(0, 0, 0, 0);
            labelKodError.Margin = new Padding(0, 0, 0, 0);

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(0, 0, 0, 0);
            ClientSize = new System.Drawing.Size(610, 31);
            Name = "userControlKodVykonuType";
            Text = "userControlKodVykonuType";
            ResumeLayout(false);
        }
        #endregion userControlKodVykonu part from obvaRel.Controls.Designer

        public override string ToString()
        {
            // A null field becomes "" through + "" and is dropped by the Where filter before
            // joining, e.g. with components null only the three controls remain.
            return LinqUtil.Join(new string[] {
                components + "",
                label_textBoxKod + "",
                textBoxKod + "",
                labelKodError + ""
            }.Where(o => o != ""), ", ");
        }
    }
}
