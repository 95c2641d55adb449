namespace Dasta4
{
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv;
    using obvaRel.Controls;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    public partial class UserControlNrvsType : global::obvaRel.Controls.UserControlBaseWithCtx<global::Dasta4.Ctx>
    {
        private void OnVmetodaListChanged(object o, global::System.ComponentModel.ListChangedEventArgs e)
        {
            this.linkLabelEx2.Text = "vmetoda" + (this.Model.vmetoda.Any() ? " (" + this.Model.vmetoda.Count() + ")" : "");
        }
        private void OnVvysetrListChanged(object o, global::System.ComponentModel.ListChangedEventArgs e)
        {
            this.linkLabelEx3.Text = "vvysetr" + (this.Model.vvysetr.Any() ? " (" + this.Model.vvysetr.Count() + ")" : "");
        }
        private void OnVpredneListChanged(object o, global::System.ComponentModel.ListChangedEventArgs e)
        {
            this.linkLabelEx4.Text = "vpredne" + (this.Model.vpredne.Any() ? " (" + this.Model.vpredne.Count() + ")" : "");
        }
        private void OnVpostdgListChanged(object o, global::System.ComponentModel.ListChangedEventArgs e)
        {
            this.linkLabelEx5.Text = "vpostdg" + (this.Model.vpostdg.Any() ? " (" + this.Model.vpostdg.Count() + ")" : "");
        }
        private void OnVvyspostListChanged(object o, global::System.ComponentModel.ListChangedEventArgs e)
        {
            this.linkLabelEx6.Text = "vvyspost" + (this.Model.vvyspost.Any() ? " (" + this.Model.vvyspost.Count() + ")" : "");
        }
        private void OnNrvvrListChanged(object o, global::System.ComponentModel.ListChangedEventArgs e)
        {
            this.linkLabelEx7.Text = "nrvvr" + (this.Model.nrvvr.Any() ? " (" + this.Model.nrvvr.Count() + ")" : "");
        }
        private void OnVduvneprListChanged(object o, global::System.ComponentModel.ListChangedEventArgs e)
        {
            this.linkLabelEx8.Text = "vduvnepr" + (this.Model.vduvnepr.Any() ? " (" + this.Model.vduvnepr.Count() + ")" : "");
        }
        private void OnVlekListChanged(object o, global::System.ComponentModel.ListChangedEventArgs e)
        {
            this.linkLabelEx9.Text = "vlek" + (this.Model.vlek.Any() ? " (" + this.Model.vlek.Count() + ")" : "");
        }

        private void OnModelPropertyChanged(object o, global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "vasrepr")
            {
                this.nullableBigIntegerTextBoxVasrepr.Value = this.Model.vasrepr;
                SetValidationResult(Model.ValidateVasrepr, this.labelVasreprError);
            }
            else if (e.PropertyName == "vprendiag")
            {
                this.textBoxVprendiag.Text = this.Model.vprendiag;
                SetValidationResult(Model.ValidateVprendiag, this.labelVprendiagError);
            }
            else if (e.PropertyName == "vprendiagin")
            {
                this.nullableBigIntegerTextBoxVprendiagin.Value = this.Model.vprendiagin;
                SetValidationResult(Model.ValidateVprendiagin, this.labelVprendiaginError);
            }
            else if (e.PropertyName == "vscreen")
            {
                this.nullableBigIntegerTextBoxVscreen.Value = this.Model.vscreen;
                SetValidationResult(Model.ValidateVscreen, this.labelVscreenError);
            }
            else if (e.PropertyName == "vuidm")
            {
                this.textBoxVuidm.Text = this.Model.vuidm;
                SetValidationResult(Model.ValidateVuidm, this.labelVuidmError);
            }
            else if (e.PropertyName == "vobec")
            {
                this.textBoxVobec.Text = this.Model.vobec;
                SetValidationResult(Model.ValidateVobec, this.labelVobecError);
            }
            else if (e.PropertyName == "vbydl")
            {
                this.textBoxVbydl.Text = this.Model.vbydl;
                SetValidationResult(Model.ValidateVbydl, this.labelVbydlError);
            }
            else if (e.PropertyName == "vorp")
            {
                this.textBoxVorp.Text = this.Model.vorp;
                SetValidationResult(Model.ValidateVorp, this.labelVorpError);
            }
            else if (e.PropertyName == "vstaobcm")
            {
                this.textBoxVstaobcm.Text = this.Model.vstaobcm;
                SetValidationResult(Model.ValidateVstaobcm, this.labelVstaobcmError);
            }
            else if (e.PropertyName == "vvzdelm")
            {
                this.textBoxVvzdelm.Text = this.Model.vvzdelm;
                SetValidationResult(Model.ValidateVvzdelm, this.labelVvzdelmError);
            }
            else if (e.PropertyName == "vkzamm")
            {
                this.nullableBigIntegerTextBoxVkzamm.Value = this.Model.vkzamm;
                SetValidationResult(Model.ValidateVkzamm, this.labelVkzammError);
            }
            else if (e.PropertyName == "vrostav")
            {
                this.textBoxVrostav.Text = this.Model.vrostav;
                SetValidationResult(Model.ValidateVrostav, this.labelVrostavError);
            }
            else if (e.PropertyName == "vtytehd")
            {
                this.nullableBigIntegerTextBoxVtytehd.Value = this.Model.vtytehd;
                SetValidationResult(Model.ValidateVtytehd, this.labelVtytehdError);
            }
            else if (e.PropertyName == "vdatnarm")
            {
                this.nullableDatePickerVdatnarm.Value = this.Model.vdatnarm;
                SetValidationResult(Model.ValidateVdatnarm, this.labelVdatnarmError);
            }
            else if (e.PropertyName == "vdatnarmr")
            {
                this.nullableBigIntegerTextBoxVdatnarmr.Value = this.Model.vdatnarmr;
                SetValidationResult(Model.ValidateVdatnarmr, this.labelVdatnarmrError);
            }
            else if (e.PropertyName == "vcetteh")
            {
                this.textBoxVcetteh.Text = this.Model.vcetteh;
                SetValidationResult(Model.ValidateVcetteh, this.labelVcettehError);
            }
            else if (e.PropertyName == "vcettehdv")
            {
                this.nullableBigIntegerTextBoxVcettehdv.Value = this.Model.vcettehdv;
                SetValidationResult(Model.ValidateVcettehdv, this.labelVcettehdvError);
            }
            else if (e.PropertyName == "vonem1")
            {
                this.comboBoxTypedVonem1.Value = this.Model.vonem1;
                SetValidationResult(Model.ValidateVonem1, this.labelVonem1Error);
            }
            else if (e.PropertyName == "vonem1dg")
            {
                this.textBoxVonem1dg.Text = this.Model.vonem1dg;
                SetValidationResult(Model.ValidateVonem1dg, this.labelVonem1dgError);
            }
            else if (e.PropertyName == "vonem2")
            {
                this.comboBoxTypedVonem2.Value = this.Model.vonem2;
                SetValidationResult(Model.ValidateVonem2, this.labelVonem2Error);
            }
            else if (e.PropertyName == "vonem2dg")
            {
                this.textBoxVonem2dg.Text = this.Model.vonem2dg;
                SetValidationResult(Model.ValidateVonem2dg, this.labelVonem2dgError);
            }
            else if (e.PropertyName == "vuzkys")
            {
                this.nullableBigIntegerTextBoxVuzkys.Value = this.Model.vuzkys;
                SetValidationResult(Model.ValidateVuzkys, this.labelVuzkysError);
            }
            else if (e.PropertyName == "vporgra")
            {
                this.nullableBigIntegerTextBoxVporgra.Value = this.Model.vporgra;
                SetValidationResult(Model.ValidateVporgra, this.labelVporgraError);
            }
            else if (e.PropertyName == "vporpar")
            {
                this.nullableBigIntegerTextBoxVporpar.Value = this.Model.vporpar;
                SetValidationResult(Model.ValidateVporpar, this.labelVporparError);
            }
            else if (e.PropertyName == "vposap")
            {
                this.nullableBigIntegerTextBoxVposap.Value = this.Model.vposap;
                SetValidationResult(Model.ValidateVposap, this.labelVposapError);
            }
            else if (e.PropertyName == "vpoint")
            {
                this.nullableBigIntegerTextBoxVpoint.Value = this.Model.vpoint;
                SetValidationResult(Model.ValidateVpoint, this.labelVpointError);
            }
            else if (e.PropertyName == "vveko")
            {
                this.nullableBigIntegerTextBoxVveko.Value = this.Model.vveko;
                SetValidationResult(Model.ValidateVveko, this.labelVvekoError);
            }
            else if (e.PropertyName == "vkzamo")
            {
                this.nullableBigIntegerTextBoxVkzamo.Value = this.Model.vkzamo;
                SetValidationResult(Model.ValidateVkzamo, this.labelVkzamoError);
            }
        }
    }
}
