/*
 * Binds an osType model's obsah2 and typ members to a text box and a typed combo box in both
 * directions. BindExact stores the model, loads each field into its control, shows its validation
 * result, and subscribes to control edits and to the model's PropertyChanged. Control edits write
 * back to the model, storing an empty string as null, and revalidate. Model changes push values
 * back into the controls. Layout and OnBound run after the bindings are set up.
 */
using System.ComponentModel;
using System.Windows.Forms;

using obvaRel.Controls;
using obvaRel.Xsd;

namespace Dasta4
{
    // userControl
    public partial class UserControlOsType
        : UserControlBaseWithCtx<Ctx>
    {
        public urn_cz__mzcr_ns_dasta_ds4_ds_dasta.osType Model { get; set; }

        public override IValidatable Validatable
        {
            // Validation runs against the bound model itself, which stays null until BindExact
            // sets it.
            get { return Model; }
        }

        public override ValidationProfile Profile { get; set; }

        public UserControlOsType()
        {
            InitializeComponent();
        }

        // osType Bind
        public override void Bind(IValidatable model) { BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_dasta.osType)model); }

        // osType
        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_dasta.osType model)
        {
            // Binding the same instance again returns here, so its handlers are not attached a
            // second time.
            if (Model == model) return;
            Model = model;
            

            // member obsah2
            SetValidationResult(Model.ValidateObsah2, labelObsah2Error);
            textBoxObsah2.Text = Model.obsah2;
            textBoxObsah2.TextChanged += (o, e) => TextBoxObsah2Changed();
            textBoxObsah2.KeyUp += (o, e) => TextBoxObsah2Changed();

            // member typ
            SetValidationResult(Model.ValidateTyp, labelTypError);
            comboBoxTypedTyp.Value = Model.typ;
            comboBoxTypedTyp.TextChanged += (o, e) => ComboBoxTypedTypChanged();
            comboBoxTypedTyp.SelectedValueChanged += (o, e) => ComboBoxTypedTypChanged();

            ((INotifyPropertyChanged)model).PropertyChanged += ModelPropertyChanged;

            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        // osType TextBoxObsah2Changed
        public void TextBoxObsah2Changed()
        {
            // An emptied text box stores null rather than "", so deleting all the text sets obsah2
            // to null before revalidation.
            Model.obsah2 = textBoxObsah2.Text == "" ? null : textBoxObsah2.Text;
            SetValidationResult(Model.ValidateObsah2, labelObsah2Error);
        }

        // osType ComboBoxTypedTypChanged
        public void ComboBoxTypedTypChanged()
        {
            // A Value of "" is stored as null, the same value the blank list entry carries.
            Model.typ = comboBoxTypedTyp.Value == "" ? null : comboBoxTypedTyp.Value;
            SetValidationResult(Model.ValidateTyp, labelTypError);
        }

        /// <summary>
        /// Matches property names as strings and ignores any other name; each branch refreshes one
        /// control and its error label.
        /// </summary>
        private void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "obsah2")
            {
                textBoxObsah2.Text = Model.obsah2;
                SetValidationResult(Model.ValidateObsah2, labelObsah2Error);
            }
            else if (e.PropertyName == "typ")
            {
                comboBoxTypedTyp.Value = Model.typ;
                SetValidationResult(Model.ValidateTyp, labelTypError);
            }
        }
    }
}
