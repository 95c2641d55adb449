/*
 * Pushes model changes back to the screen: when the bound model reports krevskup or rh changed,
 * the matching text box is refreshed and that field is revalidated into its error label.
 */
using System;
using obvaRel.Controls;
using obvaRel.Xsd;
using global::System.Windows.Forms;
using global::System.Drawing;

namespace Dasta4 {
public partial class UserControl_sequence_1 : UserControlBaseWithCtx<Ctx> {

	private void 
	OnModelPropertyChanged(Object o, System.ComponentModel.PropertyChangedEventArgs e) {
        // Events naming any other property match neither test and change nothing.
        if (e.PropertyName == "krevskup") {
                    	textBoxKrevskup.Text = Model.krevskup;
                SetValidationResult(Model.ValidateKrevskup, labelKrevskupError);
        } else 
        if (e.PropertyName == "rh") {
                    	textBoxRh.Text = Model.rh;
                SetValidationResult(Model.ValidateRh, labelRhError);
        }
    }
}

}
