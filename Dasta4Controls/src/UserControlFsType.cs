/*
 * Pushes model changes back into the controls: BindExact subscribes ViewChanged to the bound
 * model's PropertyChanged. Each known property name is routed to its own control, and unknown
 * names are ignored. Optional child blocks update their checkbox and rebind their link label,
 * while typ, dat_ab and ind_oprav_sd copy the value and refresh their red error label.
 */
using System.Windows.Forms;
using obvaRel.Controls;

namespace Dasta4
{
    public partial class UserControlFsType
    {
        void ViewChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "text")
            {
                // Changing Checked runs the CheckedChanged handler from BindExact, which shows or
                // hides the link label and clears Model.text when unchecked.
                this.checkBox_linkLabelExText.Checked = Model.text != null;
                if (Model.text != null) this.linkLabelExText.BindExact(Model.text);
            }
            else if (e.PropertyName == "autor")
            {
                this.checkBox_linkLabelExAutor.Checked = Model.autor != null;
                if (Model.autor != null) this.linkLabelExAutor.BindExact(Model.autor);
            }
            else if (e.PropertyName == "iid")
            {
                this.checkBox_linkLabelExIid.Checked = Model.iid != null;
                if (Model.iid != null) this.linkLabelExIid.BindExact(Model.iid);
            }
            else if (e.PropertyName == "fsAny")
            {
                this.checkBox_linkLabelExFsAny.Checked = Model.fsAny != null;
                if (Model.fsAny != null) this.linkLabelExFsAny.BindExact(Model.fsAny);
            }
            else if (e.PropertyName == "typ")
            {
                this.comboBoxTypedTyp.Value = Model.typ;
                SetValidationResult(Model.ValidateTyp, labelTypError);
            }
            else if (e.PropertyName == "dat_ab")
            {
                // Model.dat_ab may be null here, unlike in BindExact, which only assigns a
                // non-null value.
                this.nullableDateTimePickerExDat_ab.Value = Model.dat_ab;
                SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
            }
            else if (e.PropertyName == "ind_oprav_sd")
            {
                this.comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
                SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
            }
        }
    }
}
