/*
 * Binds an emptyType, whose schema has an empty sequence, so the control holds the model for
 * validation and shows no fields of its own.
 */
using eP = obvaRel;
using eC = obvaRel.Controls;


namespace Dasta4
{
  // <complexType name="emptyType">
  // <sequence/>
  // </complexType>
  public partial class UserControlEmptyType : eC::UserControlBaseWithCtx<Ctx>
  {

    urn_cz__mzcr_ns_dasta_ds4_ds_type.emptyType model;
    public urn_cz__mzcr_ns_dasta_ds4_ds_type.emptyType Model {
      get => model;
      set => this.model = value;
    }

    public override eP::Xsd.IValidatable Validatable
    {
      get
      {
        return Model;
      }
    }

    eP::Xsd.ValidationProfile profile;
    public override eP::Xsd.ValidationProfile Profile {
      get => profile;
      set => this.profile = value;
    }

    public UserControlEmptyType()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Casts to emptyType, so a model of any other type throws InvalidCastException.
    /// </summary>
    public override void Bind(eP.Xsd.IValidatable model)
    {
      BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_type.emptyType)model);
    }

    public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_type.emptyType model)
    {
      // Rebinding the same instance returns at once. A new model is stored, laid out and then
      // reported through OnBound.
      if (Model == model) return;
      Model = model;

      (model as System.ComponentModel.INotifyPropertyChanged).PropertyChanged += (o, e) => {
      };
      obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
      OnBound();
    }
  }
}
