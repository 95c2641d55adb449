/*
 * Keeps the on-screen fields in step with the bound model. The model raises PropertyChanged, and
 * for each known property name the handler copies the new value into that field's text box or date
 * picker. It then re-runs the field's validation into its error label. Property names that are not
 * listed are ignored.
 */
namespace Dasta4 {
    using System.ComponentModel;
    using System.Windows.Forms;
    using Dasta4.Nclp;
    using obvaRel.Controls;
    using obvaRel.Xsd;
    
    public partial class UserControlNclpnduvVetaType: UserControlBaseWithCtx<Ctx> {
        #region "Methods"
        /// <summary>
        /// BindExact subscribes this handler. Setting a control's Text or Value here can fire that
        /// control's change handler, which writes the same value back to the model.
        /// </summary>
        private void ModelPropertyChanged(object o, PropertyChangedEventArgs e) {
            if (e.PropertyName == "klic") {
                textBoxKlic.Text = Model.klic;
                SetValidationResult(Model.ValidateKlic, labelKlicError);
            } else if (e.PropertyName == "n32") {
                textBoxN32.Text = Model.n32;
                SetValidationResult(Model.ValidateN32, labelN32Error);
            } else if (e.PropertyName == "n55") {
                textBoxN55.Text = Model.n55;
                SetValidationResult(Model.ValidateN55, labelN55Error);
            } else if (e.PropertyName == "poradi") {
                textBoxPoradi.Text = Model.poradi;
                SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            } else if (e.PropertyName == "plati_od") {
                // A null date is assigned here too, whereas BindExact sets the picker only when a
                // date is present.
                nullableDatePickerPlati_od.Value = Model.plati_od;
                SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            } else if (e.PropertyName == "plati_do") {
                nullableDatePickerPlati_do.Value = Model.plati_do;
                SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            }
        }
        #endregion
    }
}
